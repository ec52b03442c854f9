/*
 * Passes one field value for an item to statement 0 of the Default data store, keyed by the two
 * sequence numbers and the field code. execute does the work at once on the caller's thread.
 * executeSubmit copies the arguments into a new instance that has its own context and runs it on a
 * thread pool thread. Both paths call initialize before executePrivate, because initialize builds
 * pr_default. executePrivate sets context.Gx_err and Gx_emsg from the statement status and ends in
 * cleanup, which commits and closes connections only for an instance that owns its context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Runtime;

namespace GeneXus.Programs {
	public class incluicamponoitemdadoacao : GXProcedure {
		/// <summary>
		/// Standalone constructor: it creates and owns a new context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public incluicamponoitemdadoacao() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Embedded constructor: it reuses the caller's context, so cleanup commits on it but
		/// leaves the caller's connections open.
		/// </summary>
		public incluicamponoitemdadoacao(IGxContext context) {
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release() {
		}

		public  void execute( int aP0_RdoNroSequencia ,
			short aP1_RdiNroSequencia ,
			String aP2_RicCodCampo ,
			String aP3_RicValConteudo )
		{
			this.AV10RdoNroSequencia = aP0_RdoNroSequencia;
			this.AV11RdiNroSequencia = aP1_RdiNroSequencia;
			this.AV8RicCodCampo = aP2_RicCodCampo;
			this.AV9RicValConteudo = aP3_RicValConteudo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_RdoNroSequencia ,
			short aP1_RdiNroSequencia ,
			String aP2_RicCodCampo ,
			String aP3_RicValConteudo )
		{
			incluicamponoitemdadoacao objincluicamponoitemdadoacao;
			objincluicamponoitemdadoacao = new incluicamponoitemdadoacao();
			objincluicamponoitemdadoacao.AV10RdoNroSequencia = aP0_RdoNroSequencia;
			objincluicamponoitemdadoacao.AV11RdiNroSequencia = aP1_RdiNroSequencia;
			objincluicamponoitemdadoacao.AV8RicCodCampo = aP2_RicCodCampo;
			objincluicamponoitemdadoacao.AV9RicValConteudo = aP3_RicValConteudo;
			objincluicamponoitemdadoacao.context.SetSubmitInitialConfig(context);
			objincluicamponoitemdadoacao.initialize();
			// The call returns at once. executePrivateCatch catches any exception on the worker
			// thread and only logs it, and the new instance sets Gx_err on its own context, so the
			// caller sees neither.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objincluicamponoitemdadoacao.executePrivateCatch)),objincluicamponoitemdadoacao);
		}

		private void executePrivateCatch(object stateInfo) {
			try {
				((incluicamponoitemdadoacao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			A294RdoNroSequ = AV10RdoNroSequencia;
			A296RdiNroSequ = AV11RdiNroSequencia;
			A297RicCodCamp = AV8RicCodCampo;
			A1091RicValCont = AV9RicValConteudo;
			// Each n flag set to false marks its value column as not null, so the two extra
			// columns are passed as empty strings rather than null.
			n1091RicValCont = false;
			A1092RicCampo1L = "";
			n1092RicCampo1L = false;
			A1093RicInd1 = "";
			n1093RicInd1 = false;
			pr_default.execute(0, new Object[] {A294RdoNroSequ, A296RdiNroSequ, A297RicCodCamp, n1091RicValCont, A1091RicValCont, n1092RicCampo1L, A1092RicCampo1L, n1093RicInd1, A1093RicInd1});
			pr_default.close(0);
			// Marks T0101 as updated in the data store's smart cache right after the statement
			// runs, before the status is checked.
			dsDefault.SmartCacheProvider.SetUpdated("T0101");
			// Status 1 from statement 0 sets Gx_err to 1 with the GXM_noupdate message. Any other
			// status clears the error.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		public override void cleanup() {
			context.CommitDataStores( "incluicamponoitemdadoacao", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		public override void initialize() {
			A297RicCodCamp = "";
			A1091RicValCont = "";
			A1092RicCampo1L = "";
			A1093RicInd1 = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new incluicamponoitemdadoacao__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV11RdiNroSequencia ;
		private short A296RdiNroSequ ;
		private int AV10RdoNroSequencia ;
		private int GX_INS161 ;
		private int A294RdoNroSequ ;
		private String AV8RicCodCampo ;
		private String A297RicCodCamp ;
		private String A1092RicCampo1L ;
		private String A1093RicInd1 ;
		private String Gx_emsg ;
		private bool n1091RicValCont ;
		private bool n1092RicCampo1L ;
		private bool n1093RicInd1 ;
		private String AV9RicValConteudo ;
		private String A1091RicValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
