/*
 * Writes one row, built from the seven arguments, through cursor 0 of a provider backed by
 * gravaregistronavisaoredundante__default. execute copies the arguments into fields, and
 * initialize builds the provider. executePrivate moves the fields into the column fields, runs the
 * statement, records success or failure in context.Gx_err, and calls cleanup to commit.
 * executeSubmit does the same work on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class gravaregistronavisaoredundante : GXProcedure
	{
		public gravaregistronavisaoredundante( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context, so the commit in cleanup runs on that shared context, and
		/// the caller's connections stay open.
		/// </summary>
		public gravaregistronavisaoredundante( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// There are no output arguments; the caller learns the outcome only from context.Gx_err.
		/// An exception thrown inside reaches the caller, because executePrivate is called here
		/// without a catch.
		/// </summary>
		public void execute( string aP0_DinCodTabela ,
							 int aP1_DinNroDocumento ,
							 string aP2_DinCodCampo ,
							 short aP3_DinNroSequencia ,
							 string aP4_DinInd1 ,
							 string aP5_DinInd2 ,
							 string aP6_DinValConteudo )
		{
			this.AV8DinCodTabela = aP0_DinCodTabela;
			this.AV9DinNroDocumento = aP1_DinNroDocumento;
			this.AV10DinCodCampo = aP2_DinCodCampo;
			this.AV16DinNroSequencia = aP3_DinNroSequencia;
			this.AV12DinInd1 = aP4_DinInd1;
			this.AV13DinInd2 = aP5_DinInd2;
			this.AV14DinValConteudo = aP6_DinValConteudo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_DinCodTabela ,
								   int aP1_DinNroDocumento ,
								   string aP2_DinCodCampo ,
								   short aP3_DinNroSequencia ,
								   string aP4_DinInd1 ,
								   string aP5_DinInd2 ,
								   string aP6_DinValConteudo )
		{
			gravaregistronavisaoredundante objgravaregistronavisaoredundantesubmitobj = new gravaregistronavisaoredundante();
			objgravaregistronavisaoredundantesubmitobj.AV8DinCodTabela = aP0_DinCodTabela;
			objgravaregistronavisaoredundantesubmitobj.AV9DinNroDocumento = aP1_DinNroDocumento;
			objgravaregistronavisaoredundantesubmitobj.AV10DinCodCampo = aP2_DinCodCampo;
			objgravaregistronavisaoredundantesubmitobj.AV16DinNroSequencia = aP3_DinNroSequencia;
			objgravaregistronavisaoredundantesubmitobj.AV12DinInd1 = aP4_DinInd1;
			objgravaregistronavisaoredundantesubmitobj.AV13DinInd2 = aP5_DinInd2;
			objgravaregistronavisaoredundantesubmitobj.AV14DinValConteudo = aP6_DinValConteudo;
			objgravaregistronavisaoredundantesubmitobj.initialize();
			// The copy runs on a pool thread and this call returns at once. Errors from it reach
			// only the event log and the copy's own context.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objgravaregistronavisaoredundantesubmitobj.executePrivateCatch ));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception ex )
			{
				// Runs when executePrivate throws before cleanup. The error is logged and recorded
				// in Gx_err and Gx_emsg, a standalone instance's connections are closed, and no
				// commit is made.
				GXUtil.SaveToEventLog("Design", ex);
				context.Gx_err = 1;
				Gx_emsg = ex.Message;
				CloseOpenCursors();
				if ( IsMain )
				{
					context.CloseConnections();
				}
			}
		}

		private void executePrivate( )
		{
			A1031DinCodTabe = AV8DinCodTabela;
			A1032DinNroDocu = AV9DinNroDocumento;
			A1034DinCodCamp = AV10DinCodCampo;
			A1033DinNroSequ = AV16DinNroSequencia;
			A1035DinInd1 = AV12DinInd1;
			// Each nullable column gets a false null flag, so all three values are sent as
			// present, even when empty.
			n1035DinInd1 = false;
			A1036DinInd2 = AV13DinInd2;
			n1036DinInd2 = false;
			A1037DinValCont = AV14DinValConteudo;
			n1037DinValCont = false;
			// Each null flag comes right before its value, and the sequence number comes before
			// the field code. This order must match the parameter positions the helper binds.
			pr_default.execute(0, new Object[] {A1031DinCodTabe, A1032DinNroDocu, A1033DinNroSequ, A1034DinCodCamp, n1035DinInd1, A1035DinInd1, n1036DinInd2, A1036DinInd2, n1037DinValCont, A1037DinValCont});
			pr_default.close(0);
			// Status 1 is reported as failure through Gx_err = 1 and the GXM_noupdate message;
			// every other status counts as success.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		protected void cleanup( )
		{
			// The commit happens even after status 1, because cleanup is reached on both branches.
			context.CommitDataStores( "GravaRegistroNaVisaoRedundante");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			A1031DinCodTabe = "" ;
			A1034DinCodCamp = "" ;
			A1035DinInd1 = "" ;
			A1036DinInd2 = "" ;
			A1037DinValCont = "" ;
			Gx_emsg = "" ;
			// The single empty buffer row matches cursor 0, which returns no columns.
			pr_default = new DataStoreProvider(context, new gravaregistronavisaoredundante__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV16DinNroSequencia ;
		private short A1033DinNroSequ ;
		private int AV9DinNroDocumento ;
		private int GX_INS158 ;
		private int A1032DinNroDocu ;
		private string AV8DinCodTabela ;
		private string AV10DinCodCampo ;
		private string AV12DinInd1 ;
		private string AV13DinInd2 ;
		private string A1031DinCodTabe ;
		private string A1034DinCodCamp ;
		private string A1035DinInd1 ;
		private string A1036DinInd2 ;
		private string Gx_emsg ;
		private bool n1035DinInd1 ;
		private bool n1036DinInd2 ;
		private bool n1037DinValCont ;
		private string AV14DinValConteudo ;
		private string A1037DinValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
