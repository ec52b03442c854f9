/*
 * Inserts a single T0080 row from five inputs: document, item, article, word type and word number.
 * Nothing is read first, so there is no existence check, and no result or error is returned to the
 * caller. The procedure commits only when it runs with its own context; with a shared context the
 * insert stays pending until that context commits. The helper class holds the one INSERT statement
 * and binds the five values in column order.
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
	/// Links a word of the word register to a document's item and article in the word index (T0080),
	/// so searches by that word find the document.
	/// </summary>
	public class garnorex386 : GXProcedure {
		public garnorex386() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		public garnorex386(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// No out parameters: the caller gets nothing back to say whether the insert worked.
		/// </summary>
		public void execute(int aP0_DocNro, int aP1_MtdNroItem, short aP2_MtdNroArtigo, string aP3_PlrTip, int aP4_PlrNro) {
			this.AV8DocNro = aP0_DocNro;
			this.AV9MtdNroItem = aP1_MtdNroItem;
			this.AV10MtdNroArtigo = aP2_MtdNroArtigo;
			this.AV11PlrTip = aP3_PlrTip;
			this.AV12PlrNro = aP4_PlrNro;
			initialize();
			executePrivate();

		}

		void executePrivate() {
			/* Using cursor P01NQ2 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9MtdNroItem, AV10MtdNroArtigo, AV11PlrTip, AV12PlrNro});
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup() {
			if ( IsMain )
			{
				// The commit sits inside IsMain, so a caller sharing the context must commit the
				// insert itself.
				context.CommitDataStores( "garnorex386",pr_default);
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			// A single empty buffer list, because the INSERT returns no rows.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex386__default(),
				new Object[][] {
					new Object[] {
					}
				});
			context.Gx_err = 0;
		}
		private int AV8DocNro ;
		private int AV9MtdNroItem ;
		private short AV10MtdNroArtigo ;
		private string AV11PlrTip ;
		private int AV12PlrNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class garnorex386__default : DataStoreHelperBase, IDataStoreHelper {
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
				Object[] prmP01NQ2;
				// The widths are document 6 digits, item 6, article 4, word type one character and
				// word number 7.
				prmP01NQ2 = new Object[] {
					new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
					new Object[] {"AV9MtdNroItem",GXType.Int32,6,0} ,
					new Object[] {"AV10MtdNroArtigo",GXType.Int16,4,0} ,
					new Object[] {"AV11PlrTip",GXType.Char,1,0} ,
					new Object[] {"AV12PlrNro",GXType.Int32,7,0}
				};
				def = new CursorDef[] {
					new CursorDef("P01NQ2", "INSERT INTO T0080(DocNro, MtdNroItem, MtdNroArti, PlrTip, PlrNro) VALUES(:AV8DocNro, :AV9MtdNroItem, :AV10MtdNroArtigo, :AV11PlrTip, :AV12PlrNro)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NQ2)
				};
			}
		}

		/// <summary>
		/// Empty because no cursor here reads rows.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					// The article is bound as a short and the others as int or string, matching
					// the parameter definitions.
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					return;
			}
		}
	}

}
