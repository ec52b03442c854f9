/*
 * Reports whether a user code has any open locker row and whether any of them is overdue, as two
 * "S"/"N" flags. executePrivate resets both flags to "N" and walks cursor 0, bound with the code.
 * The first row sets the open flag, and each row's due day is compared with the date that
 * initialize stores in Gx_date. The loop stops at the first overdue row. garnorex241 calls it
 * through the context constructor, so the shared connection stays open.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs{
	public class garnorex242 : GXProcedure
	{
		public garnorex242( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex242( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All three parameters are ref. The code comes back unchanged, and incoming flag values
		/// are discarded because executePrivate overwrites both.
		/// </summary>
		public void execute( ref string aP0_UsbCod ,
							 ref string aP1_EmAberto ,
							 ref string aP2_EmAtraso )
		{
			this.AV9UsbCod = aP0_UsbCod;
			this.AV12EmAber = aP1_EmAberto;
			this.AV13EmAtra = aP2_EmAtraso;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV9UsbCod;
			aP1_EmAberto=this.AV12EmAber;
			aP2_EmAtraso=this.AV13EmAtra;
		}

		/// <summary>
		/// Queues a new instance on the thread pool and returns at once; the ref values are copied
		/// back from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( ref string aP0_UsbCod ,
								   ref string aP1_EmAberto ,
								   ref string aP2_EmAtraso )
		{
			garnorex242 objpabp242;
			objpabp242 = new garnorex242();
			objpabp242.AV9UsbCod = aP0_UsbCod;
			objpabp242.AV12EmAber = aP1_EmAberto;
			objpabp242.AV13EmAtra = aP2_EmAtraso;
			objpabp242.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp242.executePrivateCatch ));
			aP0_UsbCod=this.AV9UsbCod;
			aP1_EmAberto=this.AV12EmAber;
			aP2_EmAtraso=this.AV13EmAtra;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV12EmAber = "N" ;
			AV13EmAtra = "N" ;
			/* Using cursor P005T2 */
			pr_default.execute(0, new Object[] {AV9UsbCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A316GvlNro = P005T2_A316GvlNro[0];
				n316GvlNro = P005T2_n316GvlNro[0];
				A323MgvInd = P005T2_A323MgvInd[0];
				n323MgvInd = P005T2_n323MgvInd[0];
				A70UsbCod = P005T2_A70UsbCod[0];
				n70UsbCod = P005T2_n70UsbCod[0];
				A317MgvDat = P005T2_A317MgvDat[0];
				n317MgvDat = P005T2_n317MgvDat[0];
				A311GvlTip = P005T2_A311GvlTip[0];
				n311GvlTip = P005T2_n311GvlTip[0];
				A314GvlQtd = P005T2_A314GvlQtd[0];
				n314GvlQtd = P005T2_n314GvlQtd[0];
				A325MgvNro = P005T2_A325MgvNro[0];
				A311GvlTip = P005T2_A311GvlTip[0];
				n311GvlTip = P005T2_n311GvlTip[0];
				A314GvlQtd = P005T2_A314GvlQtd[0];
				n314GvlQtd = P005T2_n314GvlQtd[0];
				// Any row counts as open, whatever its type or date.
				AV12EmAber = "S" ;
				// Type "D": the due day is the start date plus GvlQtd days, and the row is overdue
				// only when that day is strictly before today. A row started 3 days ago with 2
				// days was due yesterday and counts; with 3 days it is due today and does not.
				if ( StringUtil.StrCmp(StringUtil.RTrim( A311GvlTip), StringUtil.RTrim( "D")) == 0 )
				{
					if ( DateTimeUtil.DAdd(A317MgvDat,(int)(A314GvlQtd)) < Gx_date )
					{
						AV13EmAtra = "S" ;
					}
				}
				// Type "M": the stored date itself is the due day, compared directly with today. A
				// row of any other type never sets the overdue flag.
				if ( StringUtil.StrCmp(StringUtil.RTrim( A311GvlTip), StringUtil.RTrim( "M")) == 0 )
				{
					if ( A317MgvDat < Gx_date )
					{
						AV13EmAtra = "S" ;
					}
				}
				// Once overdue is set, both flags are "S" and neither can change, so the remaining
				// rows are skipped.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV13EmAtra), StringUtil.RTrim( "S")) == 0 )
				{
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_UsbCod=this.AV9UsbCod;
			this.aP1_EmAberto=this.AV12EmAber;
			this.aP2_EmAtraso=this.AV13EmAtra;
			CloseOpenCursors();
			// Only a standalone run closes the connections; calls from garnorex241 share its
			// context.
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
			scmdbuf = "";
			P005T2_A316GvlNro = new int[1] ;
			P005T2_n316GvlNro = new bool[] {false} ;
			P005T2_A323MgvInd = new string[] {""} ;
			P005T2_n323MgvInd = new bool[] {false} ;
			P005T2_A70UsbCod = new string[] {""} ;
			P005T2_n70UsbCod = new bool[] {false} ;
			P005T2_A317MgvDat = new DateTime[] {DateTime.MinValue} ;
			P005T2_n317MgvDat = new bool[] {false} ;
			P005T2_A311GvlTip = new string[] {""} ;
			P005T2_n311GvlTip = new bool[] {false} ;
			P005T2_A314GvlQtd = new short[1] ;
			P005T2_n314GvlQtd = new bool[] {false} ;
			P005T2_A325MgvNro = new long[1] ;
			A316GvlNro = 0;
			n316GvlNro = false;
			A323MgvInd = "";
			n323MgvInd = false;
			A70UsbCod = "";
			n70UsbCod = false;
			A317MgvDat = DateTime.MinValue;
			n317MgvDat = false;
			A311GvlTip = "";
			n311GvlTip = false;
			A314GvlQtd = 0;
			n314GvlQtd = false;
			A325MgvNro = 0L;
			Gx_date = DateTime.MinValue;
			// Today's date is fixed when initialize runs, so every row is compared with the same
			// day.
			Gx_date = DateTimeUtil.Today();
			pr_default = new DataStoreProvider(context, new garnorex242__default(),
				new Object[][] {
					new Object[] {
					P005T2_A316GvlNro, P005T2_n316GvlNro, P005T2_A323MgvInd, P005T2_n323MgvInd, P005T2_A70UsbCod, P005T2_n70UsbCod, P005T2_A317MgvDat, P005T2_n317MgvDat, P005T2_A311GvlTip, P005T2_n311GvlTip,
					P005T2_A314GvlQtd, P005T2_n314GvlQtd, P005T2_A325MgvNro
					}
				}
			);
			Gx_date = DateTimeUtil.Today();
			Gx_date = DateTimeUtil.Today();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private short A314GvlQtd ;
		private int A316GvlNro ;
		private long A325MgvNro ;
		private string AV9UsbCod ;
		private string AV12EmAber ;
		private string AV13EmAtra ;
		private string A323MgvInd ;
		private string A70UsbCod ;
		private string A311GvlTip ;
		private DateTime A317MgvDat ;
		private DateTime Gx_date ;
		private bool n316GvlNro ;
		private bool n323MgvInd ;
		private bool n70UsbCod ;
		private bool n317MgvDat ;
		private bool n311GvlTip ;
		private bool n314GvlQtd ;
		private IDataReader P005T2 ;
		private IDataStoreProvider pr_default ;
		private int[] P005T2_A316GvlNro ;
		private bool[] P005T2_n316GvlNro ;
		private string[] P005T2_A323MgvInd ;
		private bool[] P005T2_n323MgvInd ;
		private string[] P005T2_A70UsbCod ;
		private bool[] P005T2_n70UsbCod ;
		private DateTime[] P005T2_A317MgvDat ;
		private bool[] P005T2_n317MgvDat ;
		private string[] P005T2_A311GvlTip ;
		private bool[] P005T2_n311GvlTip ;
		private short[] P005T2_A314GvlQtd ;
		private bool[] P005T2_n314GvlQtd ;
		private long[] P005T2_A325MgvNro ;
		private string aP0_UsbCod ;
		private string aP1_EmAberto ;
		private string aP2_EmAtraso ;
		private IGxDataStore dsDefault ;
	}
}
