/*
 * Checks whether a record exists for a five-part key made of document, unit, sequence, volume and
 * tome numbers. If it does, the code returns a number stored on that record. execute copies the
 * key arguments into fields, resets working state through initialize, runs the single lookup in
 * executePrivate and copies everything back. The key arguments return unchanged, and the two out
 * arguments carry the result. Nothing is written, so cleanup does no commit and only closes
 * connections when this instance created its own context. executeSubmit queues the same lookup on
 * a fresh instance and logs exceptions instead of throwing them.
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
	public class garnorex341 : GXProcedure {
		public garnorex341() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			dsDefault = context.GetDataStore("Default");
		}

		public garnorex341(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release() {
		}

		public void execute(ref int aP0_DocNro, ref short aP1_UndCod, ref short aP2_DoeNroSequ, ref int aP3_DvoNroVolu, ref short aP4_DvoNroTomo, out String aP5_IndExiste, out int aP6_DvoNroTombo) {
			this.A68DocNro = aP0_DocNro;
			this.A109UndCod = aP1_UndCod;
			this.A110DoeNro = aP2_DoeNroSequ;
			this.A111DvoNro = aP3_DvoNroVolu;
			this.A182DvoNro = aP4_DvoNroTomo;
			// The out values are given defined starting values here, and executePrivate sets them
			// again before querying.
			this.AV24IndExi = "" ;
			this.AV25DvoNro = 0 ;
			initialize();
			executePrivate();
			aP0_DocNro=this.A68DocNro;
			aP1_UndCod=this.A109UndCod;
			aP2_DoeNroSequ=this.A110DoeNro;
			aP3_DvoNroVolu=this.A111DvoNro;
			aP4_DvoNroTomo=this.A182DvoNro;
			aP5_IndExiste=this.AV24IndExi;
			aP6_DvoNroTombo=this.AV25DvoNro;
		}

		public void executeSubmit(ref int aP0_DocNro, ref short aP1_UndCod, ref short aP2_DoeNroSequ, ref int aP3_DvoNroVolu, ref short aP4_DvoNroTomo, out String aP5_IndExiste, out int aP6_DvoNroTombo) {
			garnorex341 objpabp341;
			objpabp341 = new garnorex341();
			objpabp341.A68DocNro = aP0_DocNro;
			objpabp341.A109UndCod = aP1_UndCod;
			objpabp341.A110DoeNro = aP2_DoeNroSequ;
			objpabp341.A111DvoNro = aP3_DvoNroVolu;
			objpabp341.A182DvoNro = aP4_DvoNroTomo;
			objpabp341.AV24IndExi = "" ;
			objpabp341.AV25DvoNro = 0 ;
			objpabp341.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp341.executePrivateCatch));
			aP0_DocNro=this.A68DocNro;
			aP1_UndCod=this.A109UndCod;
			aP2_DoeNroSequ=this.A110DoeNro;
			aP3_DvoNroVolu=this.A111DvoNro;
			aP4_DvoNroTomo=this.A182DvoNro;
			aP5_IndExiste=this.AV24IndExi;
			aP6_DvoNroTombo=this.AV25DvoNro;
		}

		private void executePrivateCatch(object stateInfo) {
			try {
				executePrivate();
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate() {
			// "N" with 0 is the answer left in place when no row matches.
			AV24IndExi = "N";
			AV25DvoNro = 0;
			/* Using cursor P00X12 */
			pr_default.execute(0, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A111DvoNro, A182DvoNro});
			// The loop ends when the cursor status becomes 101, so an empty result skips the body
			// and leaves "N" and 0. Otherwise only the first matching row is used: it sets the
			// flag to "S" and copies its number, and then the loop breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A341DvoNro = P00X12_A341DvoNro[0];
				n341DvoNro = P00X12_n341DvoNro[0];
				AV24IndExi = "S";
				AV25DvoNro = A341DvoNro;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup() {
			CloseOpenCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		/// <summary>
		/// The one-element arrays are the row buffers the provider fills on each fetch. They must
		/// be created before the provider is constructed, because it keeps references to them. A
		/// single buffer set is registered, matching the one cursor used.
		/// </summary>
		public override void initialize() {
			scmdbuf = "";
			P00X12_A68DocNro = new int[1] ;
			P00X12_A109UndCod = new short[1] ;
			P00X12_A110DoeNro = new short[1] ;
			P00X12_A111DvoNro = new int[1] ;
			P00X12_A182DvoNro = new short[1] ;
			P00X12_A341DvoNro = new int[1] ;
			P00X12_n341DvoNro = new bool[] {false} ;
			A341DvoNro = 0;
			n341DvoNro = false;
			pr_default = new DataStoreProvider(context, new garnorex341__default(),
				new Object[][] {
					new Object[] {
					P00X12_A68DocNro, P00X12_A109UndCod, P00X12_A110DoeNro, P00X12_A111DvoNro, P00X12_A182DvoNro, P00X12_A341DvoNro, P00X12_n341DvoNro
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// The fields prefixed A68, A109, A110, A111 and A182 hold the key passed to the cursor.
		/// execute fills them, and the lookup never changes them.
		/// </summary>
		private short A109UndCod;
		private short A110DoeNro;
		private short A182DvoNro;
		private int A68DocNro;
		private int A111DvoNro;
		private int AV25DvoNro;
		private int A341DvoNro;
		private String AV24IndExi;
		private String scmdbuf;
		private bool n341DvoNro;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro;
		private short aP1_UndCod;
		private short aP2_DoeNroSequ;
		private int aP3_DvoNroVolu;
		private short aP4_DvoNroTomo;
		private IDataReader P00X12;
		private IDataStoreProvider pr_default ;
		private int[] P00X12_A68DocNro ;
		private short[] P00X12_A109UndCod ;
		private short[] P00X12_A110DoeNro ;
		private int[] P00X12_A111DvoNro ;
		private short[] P00X12_A182DvoNro ;
		private int[] P00X12_A341DvoNro ;
		private bool[] P00X12_n341DvoNro ;
		private String aP5_IndExiste;
		private int aP6_DvoNroTombo;
	}

}
