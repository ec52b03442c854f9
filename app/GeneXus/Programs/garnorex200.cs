/*
 * Deletes, in one statement, the T0080 rows of one document and item whose article number lies in
 * an inclusive range. execute copies the four arguments, and initialize registers the delete
 * cursor with an empty result layout. executePrivate runs the cursor once and closes it. The
 * article bounds are value parameters, so only the document and item are written back.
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
	/// Clears a document item's word index (T0080) for the articles of a range, before the index is
	/// rebuilt from the changed fields; the document and item come back as given.
	/// </summary>
	public class garnorex200 : GXProcedure {
		public garnorex200() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		public garnorex200(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void execute(ref int aP0_DocNro, ref int aP1_MtdNroItem, short aP2_MtdNroArtigoIni, short aP3_MtdNroArtigoFim) {
			this.AV8DocNro = aP0_DocNro;
			this.AV9MtdNroItem = aP1_MtdNroItem;
			this.AV10MtdNroArtigoIni = aP2_MtdNroArtigoIni;
			this.AV11MtdNroArtigoFim = aP3_MtdNroArtigoFim;
			initialize();
			executePrivate();
			aP0_DocNro = this.AV8DocNro;
			aP1_MtdNroItem = this.AV9MtdNroItem;
		}

		void executePrivate() {
			/* Using cursor P01NR2 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9MtdNroItem, AV10MtdNroArtigoIni, AV11MtdNroArtigoFim});
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup() {
			// The delete is committed here only on a standalone run; under a caller's context it
			// is not committed by this procedure.
			if ( IsMain )
			{
				context.CommitDataStores( "garnorex200",pr_default);
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			// The one empty layout matches the single cursor, which returns no columns.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex200__default(),
				new Object[][] {
					new Object[] {
					}
				});
			context.Gx_err = 0;
		}
		private int AV8DocNro ;
		private int AV9MtdNroItem ;
		private short AV10MtdNroArtigoIni ;
		private short AV11MtdNroArtigoFim ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class garnorex200__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP01NR2;
				prmP01NR2 = new Object[] {
					new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
					new Object[] {"AV9MtdNroItem",GXType.Int32,6,0} ,
					new Object[] {"AV10MtdNroArtigoIni",GXType.Int16,4,0} ,
					new Object[] {"AV11MtdNroArtigoFim",GXType.Int16,4,0}
				};
				// Declared as an UpdateCursor because it returns no rows, which is why getResults
				// does nothing.
				def = new CursorDef[] {
					new CursorDef("P01NR2", "DELETE FROM T0080  WHERE DocNro = :AV8DocNro and MtdNroItem = :AV9MtdNroItem and MtdNroArti >= :AV10MtdNroArtigoIni and MtdNroArti <= :AV11MtdNroArtigoFim", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NR2)
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				// The binding order, document, item, start, end, follows the placeholder order in
				// the DELETE.
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					return;
			}
		}
	}

}
