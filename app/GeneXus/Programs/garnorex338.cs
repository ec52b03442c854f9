/*
 * Parses the entity code as a number and reads that record's value through cursor 0. It then gets
 * a new number from pmap002 and writes a row with that number and the copied value through cursor
 * 1. The result of the write sets Gx_err and Gx_emsg, cleanup commits the default data store, and
 * execute returns the new number.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class garnorex338 : GXProcedure {
		public garnorex338() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			dsDefault = context.GetDataStore("Default");
		}

		public garnorex338(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release() {
		}

		public void execute(String aP0_ScdCodEntidade, out int aP1_CvdNroNovo) {
			this.AV28ScdCod = aP0_ScdCodEntidade;
			this.AV29CvdNro = 0 ;
			initialize();
			executePrivate();
			aP1_CvdNroNovo=this.AV29CvdNro;
		}

		public void executeSubmit(String aP0_ScdCodEntidade, out int aP1_CvdNroNovo) {
			garnorex338 objpabp338;
			objpabp338 = new garnorex338();
			objpabp338.AV28ScdCod = aP0_ScdCodEntidade;
			objpabp338.AV29CvdNro = 0 ;
			objpabp338.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp338.executePrivateCatch));
			aP1_CvdNroNovo=this.AV29CvdNro;
		}

		private void executePrivateCatch(object stateInfo) {
			try {
				executePrivate();
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate() {
			// Val reads the code with "." as the decimal separator and the cast drops any
			// fraction, so "123" selects record 123.
			AV30CvdNro = (int)(NumberUtil.Val( AV28ScdCod, "."));
			/* Using cursor P00VS2 */
			pr_default.execute(0, new Object[] {AV30CvdNro});
			// The loop breaks after the first row. When no row matches, AV31CvdVal keeps the empty
			// string from initialize, and that empty value is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A705CvdNro = P00VS2_A705CvdNro[0];
				A704CvdVal = P00VS2_A704CvdVal[0];
				n704CvdVal = P00VS2_n704CvdVal[0];
				AV31CvdVal = A704CvdVal;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// The value pmap002 leaves in AV29CvdNro becomes both the new row's key and the number
			// returned to the caller.
			new pmap002(context ).execute( ref AV29CvdNro) ;
			A705CvdNro = AV29CvdNro;
			A704CvdVal = AV31CvdVal;
			// A false null flag stores the value column as a value, even when it is empty.
			n704CvdVal = false;
			pr_default.execute(1, new Object[] {A705CvdNro, n704CvdVal, A704CvdVal});
			pr_default.close(1);
			// Status 1 from the write is reported through the "noupdate" message; any other status
			// clears the error.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = GXResourceManager.GetMessage( "noupdate");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		protected void cleanup() {
			// The commit runs whether or not the write failed.
			context.CommitDataStores( "GarnoRex338");
			CloseOpenCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		public override void initialize() {
			AV30CvdNro = 0;
			scmdbuf = "";
			P00VS2_A705CvdNro = new int[1] ;
			P00VS2_A704CvdVal = new String[] {""} ;
			P00VS2_n704CvdVal = new bool[] {false} ;
			A705CvdNro = 0;
			A704CvdVal = "";
			n704CvdVal = false;
			AV31CvdVal = "";
			GX_INS116 = 0;
			Gx_emsg = "";
			// The provider keeps references to these one-element buffers, which cursor 0 fills;
			// cursor 1 has none.
			pr_default = new DataStoreProvider(context, new garnorex338__default(),
				new Object[][] {
					new Object[] {
					P00VS2_A705CvdNro, P00VS2_A704CvdVal, P00VS2_n704CvdVal
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV30CvdNro;
		private int A705CvdNro;
		private int AV29CvdNro;
		private int GX_INS116;
		private String AV28ScdCod;
		private String scmdbuf;
		private String Gx_emsg;
		private bool n704CvdVal;
		private String A704CvdVal;
		private String AV31CvdVal;
		private IGxDataStore dsDefault ;
		private IDataReader P00VS2;
		private int aP1_CvdNroNovo;
		private IDataStoreProvider pr_default ;
		private int[] P00VS2_A705CvdNro ;
		private String[] P00VS2_A704CvdVal ;
		private bool[] P00VS2_n704CvdVal ;
	}

}
