/*
 * Fetches a stored text value for an entity of type "ED" and returns at most its first 100
 * characters. The entity code comes from the number parameter and the field name from the sequence
 * parameter. The value itself is read by retornacampodecomplementodeentidades. Callers may run it
 * synchronously with execute, get the string back from executeUdp, or queue it with executeSubmit.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public class retornaumaremissivadeeditora : GXProcedure {
		public retornaumaremissivadeeditora( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public retornaumaremissivadeeditora( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_ParmNroEditora ,
							 short aP1_ParmNroSequenciaRemissiva ,
							 out string aP2_ParmDscRemissiva )
		{
			this.AV13ParmNroEditora = aP0_ParmNroEditora;
			this.AV14ParmNroSequenciaRemissiva = aP1_ParmNroSequenciaRemissiva;
			this.AV15ParmDscRemissiva = "" ;
			// initialize must run before executePrivate so that the work fields and the context
			// error code start cleared.
			initialize();
			executePrivate();
			aP2_ParmDscRemissiva=this.AV15ParmDscRemissiva;
		}

		public string executeUdp( int aP0_ParmNroEditora ,
								  short aP1_ParmNroSequenciaRemissiva )
		{
			execute(aP0_ParmNroEditora, aP1_ParmNroSequenciaRemissiva, out aP2_ParmDscRemissiva);
			return AV15ParmDscRemissiva ;
		}

		public void executeSubmit( int aP0_ParmNroEditora ,
								   short aP1_ParmNroSequenciaRemissiva ,
								   out string aP2_ParmDscRemissiva )
		{
			retornaumaremissivadeeditora objretornaumaremissivadeeditora;
			objretornaumaremissivadeeditora = new retornaumaremissivadeeditora();
			objretornaumaremissivadeeditora.AV13ParmNroEditora = aP0_ParmNroEditora;
			objretornaumaremissivadeeditora.AV14ParmNroSequenciaRemissiva = aP1_ParmNroSequenciaRemissiva;
			objretornaumaremissivadeeditora.AV15ParmDscRemissiva = "" ;
			objretornaumaremissivadeeditora.context.SetSubmitInitialConfig(context);
			objretornaumaremissivadeeditora.initialize();
			// The copy runs on a pool thread with the current culture carried over, and control
			// returns to the caller without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaumaremissivadeeditora);
			aP2_ParmDscRemissiva=this.AV15ParmDscRemissiva;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaumaremissivadeeditora)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			AV15ParmDscRemissiva = "";
			AV8CpeTipEntidade = "ED";
			// Formats the number as 5 characters with no decimals and trims the padding, so 42
			// becomes "42".
			AV9CpeCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV13ParmNroEditora), 5, 0));
			// The field name is "REMISSIVA" followed by the sequence number formatted as a
			// 4-character string.
			AV10CpeNomCampo = "REMISSIVA" + StringUtil.PadL( StringUtil.Str( (decimal)(AV14ParmNroSequenciaRemissiva), 4, 0), 4, "0");
			new retornacampodecomplementodeentidades(context ).execute( AV8CpeTipEntidade, AV9CpeCodEntidade, AV10CpeNomCampo, out  AV11CpeValConteudo) ;
			// Substring is 1-based here, so this keeps at most the first 100 characters of the
			// looked-up value.
			AV15ParmDscRemissiva = StringUtil.Substring( AV11CpeValConteudo, 1, 100);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this object created its own context through the
			// parameterless constructor.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8CpeTipEntidade = "";
			AV9CpeCodEntidade = "";
			AV10CpeNomCampo = "";
			AV11CpeValConteudo = "";
			context.Gx_err = 0;
		}

		private short AV14ParmNroSequenciaRemissiva ;
		private int AV13ParmNroEditora ;
		private string AV15ParmDscRemissiva ;
		private string AV8CpeTipEntidade ;
		private string AV9CpeCodEntidade ;
		private string AV10CpeNomCampo ;
		private string AV11CpeValConteudo ;
		private string aP2_ParmDscRemissiva ;
	}

}
