/*
 * Checks whether a location code belongs to a depository unit by looking up Localizacao with both
 * codes. The result starts as an error, and a matching row clears it. Nothing is written and
 * nothing is committed. The helper class holds the single two-parameter select that the procedure
 * runs at index 0.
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
	/// Checks the location given for a new copy: it must be one of the depository unit's locations
	/// (Localizacao). Error flag "S" with the message when it is not, else "N" and no message.
	/// </summary>
	public class garnorex385 : GXProcedure {
		public garnorex385() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		public garnorex385(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// TemErro and the message are reset before the run, and both out values are always
		/// assigned afterwards.
		/// </summary>
		public void execute(short aP0_UndCod, short aP1_LocCod, out string aP2_TemErro, out string aP3_Gx_msg) {
			this.AV8UndCod = aP0_UndCod;
			this.AV9LocCod = aP1_LocCod;
			this.AV10TemErro = "";
			this.Gx_msg = "";
			initialize();
			executePrivate();
			aP2_TemErro = this.AV10TemErro;
			aP3_Gx_msg = this.Gx_msg;
		}

		void executePrivate() {
			// Assumes the pair is missing, so an empty result keeps "S". Unit 5 with location 12
			// gives "Localização (12) sem cadastro na unidade depositária (5)".
			AV10TemErro = "S";
			Gx_msg = "Localização (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9LocCod), 3, 0)) + ") sem cadastro na unidade depositária (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8UndCod), 3, 0)) + ")";
			/* Using cursor P01NX2 */
			pr_default.execute(0, new Object[] {AV8UndCod, AV9LocCod});
			// The loop runs at most once and breaks on the first row, since one matching row
			// proves the pair exists.
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV10TemErro = "N";
				Gx_msg = "";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// No commit, because the procedure only reads.
		/// </summary>
		public override void cleanup() {
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			// A buffer for the LocCod column that the select returns.
			P01NX2_A63LocCod = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex385__default(),
				new Object[][] {
					new Object[] {
					P01NX2_A63LocCod
					}
				});
			context.Gx_err = 0;
		}
		private short AV8UndCod ;
		private short AV9LocCod ;
		private string AV10TemErro ;
		private string Gx_msg ;
		private int[] P01NX2_A63LocCod ;
		private IDataStoreProvider pr_default ;
	}

	public class garnorex385__default : DataStoreHelperBase, IDataStoreHelper {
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
				Object[] prmP01NX2;
				prmP01NX2 = new Object[] {
					new Object[] {"AV8UndCod",GXType.Int16,3,0} ,
					new Object[] {"AV9LocCod",GXType.Int16,3,0}
				};
				def = new CursorDef[] {
					new CursorDef("P01NX2", "SELECT LocCod FROM Localizacao WHERE UndCod = :AV8UndCod and LocCod = :AV9LocCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NX2,1, GxCacheFrequency.OFF ,false,true )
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
					// Unit first, then location, in the order of the :AV8UndCod and :AV9LocCod
					// placeholders.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}
	}

}
