/*
 * Walks every exercise row of one subscription with cursor 0 and writes each row's
 * current-exercise flag with update cursor 1. The flag is "S" only where the trimmed exercise
 * number equals the trimmed given number; every other row gets "N". After each update the pet0031
 * smart cache is marked updated. A commit happens in cleanup only for a standalone run.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Makes one exercise (year) of a subscription the current one: of its exercise rows (pet0031)
	/// that one gets AexIndVige "S" and every other one "N". The caller commits.
	/// </summary>
	public class pnpp002 : GXProcedure {
		public pnpp002() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		public pnpp002(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Both ref values come back unchanged. When no row matches the number, every row of the
		/// subscription ends with "N".
		/// </summary>
		public void execute(ref int aP0_AssNro, ref string aP1_NroExercicioVigente) {
			this.AV8AssNro = aP0_AssNro;
			this.AV9NroExercicioVigente = aP1_NroExercicioVigente;
			initialize();
			executePrivate();
			aP0_AssNro = this.AV8AssNro;
			aP1_NroExercicioVigente = this.AV9NroExercicioVigente;
		}

		void executePrivate() {
			/* Using cursor P00722 */
			pr_default.execute(0, new Object[] {AV8AssNro});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A207AssNro = P00722_A207AssNro[0];
				A208AexNroExer = P00722_A208AexNroExer[0];
				// Both sides are trimmed before comparing, so a given " 3 " matches a row holding
				// "3".
				A340AexIndVige = ( StringUtil.StrCmp(StringUtil.Trim( A208AexNroExer), StringUtil.Trim( AV9NroExercicioVigente)) == 0 ) ? "S" : "N";
				/* Using cursor P00723 */
				pr_default.execute(1, new Object[] {A340AexIndVige, A207AssNro, A208AexNroExer});
				// The update cursor is closed after each row. The row is keyed by subscription and
				// exercise number.
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("pet0031");
				// readNext moves cursor 0 to the next row. Without it the loop would keep handling
				// the same row.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup() {
			if ( IsMain )
			{
				// Only a standalone run commits. A nested call leaves the commit to the caller.
				context.CommitDataStores( "pnpp002",pr_default);
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			// The buffers follow the column order of cursor 0: AssNro, start date, exercise
			// number, flag.
			P00722_A207AssNro = new int[1];
			P00722_A210AexDatInic = new DateTime[] {DateTime.MinValue};
			P00722_A208AexNroExer = new string[] {""};
			P00722_A340AexIndVige = new string[] {""};
			A208AexNroExer = "";
			A340AexIndVige = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnpp002__default(),
				new Object[][] {
					new Object[] {
					P00722_A207AssNro, P00722_A210AexDatInic, P00722_A208AexNroExer, P00722_A340AexIndVige
					}
					, new Object[] {
					}
				});
			context.Gx_err = 0;
		}
		private int AV8AssNro ;
		private string AV9NroExercicioVigente ;
		private int A207AssNro ;
		private string A208AexNroExer ;
		private string A340AexIndVige ;
		private int[] P00722_A207AssNro ;
		private DateTime[] P00722_A210AexDatInic ;
		private string[] P00722_A208AexNroExer ;
		private string[] P00722_A340AexIndVige ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
