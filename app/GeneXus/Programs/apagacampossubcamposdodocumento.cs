/*
 * Removes all the catalogue subfield rows and then all the field rows of one document number, with
 * no filter by copy or article. The procedure runs the helper's two DELETE cursors in that order
 * and marks each table as updated in the smart cache. It commits only when it runs as the main
 * program, so a caller that passes its context must commit the deletions itself.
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
	/// Deletes a document's catalogue subfields (MAT012) and fields (MAT011), of every copy and
	/// article.
	/// </summary>
	public class apagacampossubcamposdodocumento : GXProcedure {
		public apagacampossubcamposdodocumento() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		public apagacampossubcamposdodocumento(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// A document number with no rows deletes nothing.
		/// </summary>
		public void execute(int aP0_DocNro) {
			this.AV8DocNro = aP0_DocNro;
			initialize();
			executePrivate();

		}

		void executePrivate() {
			/* Using cursor P01NT2 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
			/* Using cursor P01NT3 */
			pr_default.execute(1, new Object[] {AV8DocNro});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
			cleanup();
		}

		/// <summary>
		/// When not main there is no commit and no connection close, so the deletions stay pending
		/// on the caller's context.
		/// </summary>
		public override void cleanup() {
			if ( IsMain )
			{
				context.CommitDataStores( "apagacampossubcamposdodocumento",pr_default);
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.apagacampossubcamposdodocumento__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				});
			context.Gx_err = 0;
		}
		private int AV8DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class apagacampossubcamposdodocumento__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP01NT2;
				prmP01NT2 = new Object[] {
					new Object[] {"AV8DocNro",GXType.Int32,6,0}
				};
				def = new CursorDef[] {
					new CursorDef("P01NT2", "DELETE FROM MAT012  WHERE DocNro = :AV8DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NT2)
					,new CursorDef("P01NT3", "DELETE FROM MAT011  WHERE DocNro = :AV8DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NT2)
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
				// One int binding serves both deletes.
				case 0 :
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}
	}

}
