/*
 * Reads one T0049 row by its full key and hands back its DoeNroAssi through a ref parameter.
 * execute copies the arguments into fields and initialize creates the provider around a
 * one-element buffer. executePrivate then opens the single cursor of pimp035__default, takes at
 * most one row, closes the cursor and calls cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// The subscription a copy came in by (T0049's DoeNroAssi), from the copy's document, unit and
	/// sequence; 0 when the copy has none or does not exist. The copy's key comes back as given.
	/// </summary>
	public class pimp035 : GXProcedure {
		/// <summary>
		/// Standalone entry point: it creates its own context, and IsMain true makes cleanup close
		/// that context's connections.
		/// </summary>
		public pimp035() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		/// <summary>
		/// Runs inside a caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public pimp035(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(ref int aP0_DocNro, ref short aP1_UndCod, ref short aP2_DoeNroSequencia, ref int aP3_DoeNroAssinatura) {
			this.AV8DocNro = aP0_DocNro;
			this.AV9UndCod = aP1_UndCod;
			this.AV10DoeNroSequencia = aP2_DoeNroSequencia;
			// Preset to 0 so a key with no row returns 0. The SQL's COALESCE also turns a null
			// DoeNroAssi into 0.
			this.AV11DoeNroAssinatura = 0;
			initialize();
			executePrivate();
			aP0_DocNro = this.AV8DocNro;
			aP1_UndCod = this.AV9UndCod;
			aP2_DoeNroSequencia = this.AV10DoeNroSequencia;
			aP3_DoeNroAssinatura = this.AV11DoeNroAssinatura;
		}

		void executePrivate() {
			/* Using cursor P01NV2 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequencia});
			// Loops while the status is not 101 and breaks after the first pass, so at most one
			// row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV11DoeNroAssinatura = P01NV2_A21DoeNroAssi[0];
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// cleanup runs at the end of every execute, so a standalone instance closes its
			// connections after each call.
			cleanup();
		}

		public override void cleanup() {
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			// This array is passed to the provider and is the buf[0] that getResults fills, which
			// is how executePrivate sees the fetched value.
			P01NV2_A21DoeNroAssi = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimp035__default(),
				new Object[][] {
					new Object[] {
					P01NV2_A21DoeNroAssi
					}
				});
			context.Gx_err = 0;
		}
		private short AV9UndCod ;
		private short AV10DoeNroSequencia ;
		private int AV8DocNro ;
		private int AV11DoeNroAssinatura ;
		private int[] P01NV2_A21DoeNroAssi ;
		private IDataStoreProvider pr_default ;
	}

	public class pimp035__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP01NV2;
				prmP01NV2 = new Object[] {
					new Object[] {"DocNro",GXType.Int32,6,0} ,
					new Object[] {"UndCod",GXType.Int16,3,0} ,
					new Object[] {"DoeNroSequ",GXType.Int16,4,0}
				};
				def = new CursorDef[] {
					new CursorDef("P01NV2", "SELECT COALESCE(DoeNroAssi, 0) FROM T0049 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ ORDER BY DocNro, UndCod, DoeNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NV2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The parms order is the array executePrivate passes: document, unit,
					// sequence.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
			}
		}
	}

}
