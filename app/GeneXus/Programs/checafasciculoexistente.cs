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
	/// Whether a periodical already has the issue with this year, volume, number and period (T0060):
	/// "S" with the volume (item) number, else "N" and 0. Values are compared trimmed,
	/// so a blank value matches an issue without it.
	/// </summary>
	public class checafasciculoexistente : GXProcedure {
		public checafasciculoexistente() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		public checafasciculoexistente(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(int aP0_DocNro, string aP1_DitAnoEdicao, string aP2_DitNroVolume, string aP3_DitNroEdicao, string aP4_DitValExtensaoPeriodo, out int aP5_DvoNroVolume, out string aP6_IndFasciculoExistente) {
			this.AV8DocNro = aP0_DocNro;
			this.AV9DitAnoEdicao = aP1_DitAnoEdicao;
			this.AV10DitNroVolume = aP2_DitNroVolume;
			this.AV11DitNroEdicao = aP3_DitNroEdicao;
			this.AV12DitValExtensaoPeriodo = aP4_DitValExtensaoPeriodo;
			this.AV13DvoNroVolume = 0;
			this.AV14IndFasciculoExistente = "";
			initialize();
			executePrivate();
			aP5_DvoNroVolume = this.AV13DvoNroVolume;
			aP6_IndFasciculoExistente = this.AV14IndFasciculoExistente;
		}

		void executePrivate() {
			AV13DvoNroVolume = 0;
			AV14IndFasciculoExistente = "N";
			/* Using cursor P01NY2 */
			pr_default.execute(0, new Object[] {AV8DocNro, StringUtil.Trim( AV9DitAnoEdicao), StringUtil.Trim( AV10DitNroVolume), StringUtil.Trim( AV11DitNroEdicao), StringUtil.Trim( AV12DitValExtensaoPeriodo)});
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV13DvoNroVolume = P01NY2_A22DvoNroVolu[0];
				AV14IndFasciculoExistente = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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
			P01NY2_A22DvoNroVolu = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.checafasciculoexistente__default(),
				new Object[][] {
					new Object[] {
					P01NY2_A22DvoNroVolu
					}
				});
			context.Gx_err = 0;
		}
		private int AV8DocNro ;
		private int AV13DvoNroVolume ;
		private string AV9DitAnoEdicao ;
		private string AV10DitNroVolume ;
		private string AV11DitNroEdicao ;
		private string AV12DitValExtensaoPeriodo ;
		private string AV14IndFasciculoExistente ;
		private int[] P01NY2_A22DvoNroVolu ;
		private IDataStoreProvider pr_default ;
	}

	public class checafasciculoexistente__default : DataStoreHelperBase, IDataStoreHelper {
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
				Object[] prmP01NY2;
				prmP01NY2 = new Object[] {
					new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
					new Object[] {"AV9DitAnoEdicao",GXType.VarChar,10,0} ,
					new Object[] {"AV10DitNroVolume",GXType.VarChar,10,0} ,
					new Object[] {"AV11DitNroEdicao",GXType.VarChar,12,0} ,
					new Object[] {"AV12DitValExtensaoPeriodo",GXType.VarChar,30,0}
				};
				def = new CursorDef[] {
					new CursorDef("P01NY2", "SELECT DvoNroVolu FROM T0060 WHERE DocNro = :AV8DocNro and COALESCE(TRIM(DitAnoEdic), '') = :AV9DitAnoEdicao and COALESCE(TRIM(DitNroVolu), '') = :AV10DitNroVolume and COALESCE(TRIM(DitNroEdic), '') = :AV11DitNroEdicao and COALESCE(TRIM(DitValExte), '') = :AV12DitValExtensaoPeriodo ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NY2,1, GxCacheFrequency.OFF ,false,true )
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
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					return;
			}
		}
	}

}
