/*
 * Looks up a letter by number in abt031 and returns its name as stored, without trimming. execute
 * copies the number in, and initialize builds the provider around two one-element buffers.
 * executePrivate then reads at most the first matching row and closes the cursor before calling
 * cleanup. The number is also handed back through the ref parameter unchanged, since nothing in
 * the procedure assigns it after execute copies it in.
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
	/// The name of a letter (text kept in abt031) from its number; empty when no letter has that
	/// number.
	/// </summary>
	public class retornanomecarta : GXProcedure {
		public retornanomecarta() {
			// Standalone run: this uses its own context, and IsMain lets cleanup close the
			// connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		public retornanomecarta(IGxContext context) {
			// Nested run: the caller's context is reused and its connections stay open.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void execute(ref short aP0_CarNro, out string aP1_CarNom) {
			this.AV8CarNro = aP0_CarNro;
			this.AV9CarNom = "";
			initialize();
			executePrivate();
			aP0_CarNro = this.AV8CarNro;
			aP1_CarNom = this.AV9CarNom;
		}

		void executePrivate() {
			/* Using cursor P01NP2 */
			pr_default.execute(0, new Object[] {AV8CarNro});
			// The loop makes at most one pass. The break takes the first row, and status 101 (no
			// row) leaves the name empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV9CarNom = P01NP2_A1CarNom[0];
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup() {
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
			// The buffers are registered in column order, number then name, matching what
			// getResults fills.
			P01NP2_A0CarNro = new short[1];
			P01NP2_A1CarNom = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornanomecarta__default(),
				new Object[][] {
					new Object[] {
					P01NP2_A0CarNro, P01NP2_A1CarNom
					}
				});
			context.Gx_err = 0;
		}
		private short AV8CarNro ;
		private string AV9CarNom ;
		private short[] P01NP2_A0CarNro ;
		private string[] P01NP2_A1CarNom ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class retornanomecarta__default : DataStoreHelperBase, IDataStoreHelper {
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
				Object[] prmP01NP2;
				prmP01NP2 = new Object[] {
					new Object[] {"AV8CarNro",GXType.Int16,4,0}
				};
				// CarNro is the only filter, so even a duplicated number returns a single name.
				def = new CursorDef[] {
					new CursorDef("P01NP2", "SELECT CarNro, CarNom FROM abt031 WHERE CarNro = :AV8CarNro ORDER BY CarNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NP2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// The name is read as varchar with no length argument, and the number as short.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
			}
		}
	}

}
