/*
 * Decides whether labels are grouped from a style code and a form type. The result is false only
 * when the style is "1" and the form type is anything other than "D"; otherwise it is true.
 * execute copies both inputs into fields, resets the result to false, runs initialize and then
 * executePrivate, and copies the result field into the out parameter. executeUdp wraps execute so
 * the flag comes back as a return value, while executeSubmit hands a newly built instance to a
 * thread-pool worker. executePrivate always ends by calling cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Forms;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Service;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class indicaseetiquetassaoagrupadas : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks the instance as main, so cleanup will later close that
		/// context's connections.
		/// </summary>
		public indicaseetiquetassaoagrupadas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Reuses the caller's context, and IsMain false leaves its connections open for the
		/// caller.
		/// </summary>
		public indicaseetiquetassaoagrupadas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		public void execute( string aP0_ParmIndEstilo ,
							 string aP1_ParmTipFormulario ,
							 out bool aP2_ParmIndEtiquetasAgrupadas )
		{
			this.AV8ParmIndEstilo = aP0_ParmIndEstilo;
			this.AV9ParmTipFormulario = aP1_ParmTipFormulario;
			this.AV10ParmIndEtiquetasAgrupadas = false ;
			initialize();
			executePrivate();
			aP2_ParmIndEtiquetasAgrupadas=this.AV10ParmIndEtiquetasAgrupadas;
		}
		public bool executeUdp( string aP0_ParmIndEstilo ,
								string aP1_ParmTipFormulario )
		{
			// The out argument goes into a field that is not read afterwards; the value returned
			// is AV10, which execute sets.
			execute(aP0_ParmIndEstilo, aP1_ParmTipFormulario, out aP2_ParmIndEtiquetasAgrupadas);
			return AV10ParmIndEtiquetasAgrupadas ;
		}
		public void executeSubmit( string aP0_ParmIndEstilo ,
								   string aP1_ParmTipFormulario ,
								   out bool aP2_ParmIndEtiquetasAgrupadas )
		{
			indicaseetiquetassaoagrupadas objindicaseetiquetassaoagrupadas;
			objindicaseetiquetassaoagrupadas = new indicaseetiquetassaoagrupadas();
			objindicaseetiquetassaoagrupadas.AV8ParmIndEstilo = aP0_ParmIndEstilo;
			objindicaseetiquetassaoagrupadas.AV9ParmTipFormulario = aP1_ParmTipFormulario;
			objindicaseetiquetassaoagrupadas.AV10ParmIndEtiquetasAgrupadas = false ;
			objindicaseetiquetassaoagrupadas.context.SetSubmitInitialConfig(context);
			objindicaseetiquetassaoagrupadas.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objindicaseetiquetassaoagrupadas);
			aP2_ParmIndEtiquetasAgrupadas=this.AV10ParmIndEtiquetasAgrupadas;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((indicaseetiquetassaoagrupadas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			if ( ! ( StringUtil.StrCmp(AV8ParmIndEstilo, "1") == 0 ) )
			{
				AV10ParmIndEtiquetasAgrupadas = true;
			}
			else
			{
				if ( ( StringUtil.StrCmp(AV9ParmTipFormulario, "D") == 0 ) )
				{
					AV10ParmIndEtiquetasAgrupadas = true;
				}
				else
				{
					AV10ParmIndEtiquetasAgrupadas = false;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
			/* Optimized cursor close on exit. */
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8ParmIndEstilo ;
		private string AV9ParmTipFormulario ;
		private bool AV10ParmIndEtiquetasAgrupadas ;
		private bool aP2_ParmIndEtiquetasAgrupadas ;
	}

}
