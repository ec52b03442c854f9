/*
 * Wraps a procedure that takes eight report parameters, stores them in fields and hands them by
 * name to the class arabr058 in the same namespace, calling its execute method with this object's
 * context. It has two entry points: execute runs on the caller's thread, and executeSubmit runs a
 * fresh instance on a thread-pool thread. After the call, cleanup closes database connections only
 * when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class rabr058 : GXProcedure {
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup later
		/// closes this context's connections.
		/// </summary>
		public rabr058( ) {
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Reuses the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public rabr058( IGxContext context ) {
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( ) {
		}

		/// <summary>
		/// Copies the arguments into fields, resets the error code and runs synchronously on the
		/// calling thread.
		/// </summary>
		public void execute( short aP0_UndCodPadr ,
							 DateTime aP1_DatAbert ,
							 String aP2_IndImprimeEmprestimoRecente ,
							 short aP3_CodLocal ,
							 String aP4_ParmCodClassificacaoInicial ,
							 String aP5_ParmCodClassificacaoFinal ,
							 String aP6_ParmIndSalvarTombos ,
							 String aP7_ParmIndImprimeRelatorio )
		{
			this.AV2UndCodPadr = aP0_UndCodPadr;
			this.AV3DatAbert = aP1_DatAbert;
			this.AV4IndImprimeEmprestimoRecente = aP2_IndImprimeEmprestimoRecente;
			this.AV5CodLocal = aP3_CodLocal;
			this.AV6ParmCodClassificacaoInicial = aP4_ParmCodClassificacaoInicial;
			this.AV7ParmCodClassificacaoFinal = aP5_ParmCodClassificacaoFinal;
			this.AV8ParmIndSalvarTombos = aP6_ParmIndSalvarTombos;
			this.AV9ParmIndImprimeRelatorio = aP7_ParmIndImprimeRelatorio;
			initialize();
			executePrivate();
		}

		public void executeSubmit( short aP0_UndCodPadr ,
								   DateTime aP1_DatAbert ,
								   String aP2_IndImprimeEmprestimoRecente ,
								   short aP3_CodLocal ,
								   String aP4_ParmCodClassificacaoInicial ,
								   String aP5_ParmCodClassificacaoFinal ,
								   String aP6_ParmIndSalvarTombos ,
								   String aP7_ParmIndImprimeRelatorio )
		{
			rabr058 objrabr058;
			// The new instance gets its own context, so it owns and closes its connections; its
			// fields are set, while this instance's fields stay unchanged.
			objrabr058 = new rabr058();
			objrabr058.AV2UndCodPadr = aP0_UndCodPadr;
			objrabr058.AV3DatAbert = aP1_DatAbert;
			objrabr058.AV4IndImprimeEmprestimoRecente = aP2_IndImprimeEmprestimoRecente;
			objrabr058.AV5CodLocal = aP3_CodLocal;
			objrabr058.AV6ParmCodClassificacaoInicial = aP4_ParmCodClassificacaoInicial;
			objrabr058.AV7ParmCodClassificacaoFinal = aP5_ParmCodClassificacaoFinal;
			objrabr058.AV8ParmIndSalvarTombos = aP6_ParmIndSalvarTombos;
			objrabr058.AV9ParmIndImprimeRelatorio = aP7_ParmIndImprimeRelatorio;
			objrabr058.context.SetSubmitInitialConfig(context);
			objrabr058.initialize();
			// Returns at once without waiting for the work; the queued object comes back as
			// stateInfo in executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrabr058);
		}

		private void executePrivateCatch(Object stateInfo){
			try
			{
				((rabr058)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
			}
		}

		private void executePrivate()
		{
			// The order of this array must match the parameter order of the target execute method.
			args = new Object[] {AV2UndCodPadr,AV3DatAbert,AV4IndImprimeEmprestimoRecente,AV5CodLocal,AV6ParmCodClassificacaoInicial,AV7ParmCodClassificacaoFinal,AV8ParmIndSalvarTombos,AV9ParmIndImprimeRelatorio} ;
			GeneXus.Metadata.ClassLoader.Execute("arabr058","GeneXus.Programs","arabr058", new Object[] {context}, "execute", args);
			// Runs only when the call returns normally; an exception skips it.
			cleanup( );
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Clears any error code left in the context from an earlier run.
			context.Gx_err = 0;
		}

		private short AV2UndCodPadr ;
		private short AV5CodLocal ;
		private String AV4IndImprimeEmprestimoRecente ;
		private String AV6ParmCodClassificacaoInicial ;
		private String AV7ParmCodClassificacaoFinal ;
		private String AV8ParmIndSalvarTombos ;
		private String AV9ParmIndImprimeRelatorio ;
		private DateTime AV3DatAbert ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
	}
}
