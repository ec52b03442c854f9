/*
 * Deletes the T0120 rows whose entity type, entity code and field name equal the three given
 * values. execute stores the arguments, initialize builds the data store provider, and
 * executePrivate runs the single delete cursor and then cleanup. The helper class defines that
 * cursor and binds the three values in placeholder order.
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
	/// Removes one complementary field (T0120) of an entity, named by entity type, entity code and
	/// field name.
	/// </summary>
	public class eliminacampodecomplementodeentidades : GXProcedure {
		public eliminacampodecomplementodeentidades() {
			// In standalone mode this creates its own context and loads the data stores; IsMain
			// true makes cleanup commit and close the connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		/// <summary>
		/// This constructor is for calls from another program. With IsMain false, cleanup neither
		/// commits nor closes, so the caller's context decides when the delete is committed.
		/// </summary>
		public eliminacampodecomplementodeentidades(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void execute(string aP0_CpeTipEntidade, string aP1_CpeCodEntidade, string aP2_CpeNomCampo) {
			this.AV8CpeTipEntidade = aP0_CpeTipEntidade;
			this.AV9CpeCodEntidade = aP1_CpeCodEntidade;
			this.AV10CpeNomCampo = aP2_CpeNomCampo;
			// initialize must run before executePrivate, because it creates pr_default.
			initialize();
			executePrivate();

		}

		void executePrivate() {
			/* Using cursor P01NS2 */
			pr_default.execute(0, new Object[] {AV8CpeTipEntidade, AV9CpeCodEntidade, AV10CpeNomCampo});
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup() {
			if ( IsMain )
			{
				context.CommitDataStores( "eliminacampodecomplementodeentidades",pr_default);
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			// The one empty buffer set belongs to the single delete cursor, which returns no rows.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.eliminacampodecomplementodeentidades__default(),
				new Object[][] {
					new Object[] {
					}
				});
			context.Gx_err = 0;
		}
		private string AV8CpeTipEntidade ;
		private string AV9CpeCodEntidade ;
		private string AV10CpeNomCampo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class eliminacampodecomplementodeentidades__default : DataStoreHelperBase, IDataStoreHelper {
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
				Object[] prmP01NS2;
				// Type is Char of length 2, while code and field name are VarChar of length 40.
				// The order matches both the placeholders and setParameters.
				prmP01NS2 = new Object[] {
					new Object[] {"AV8CpeTipEntidade",GXType.Char,2,0} ,
					new Object[] {"AV9CpeCodEntidade",GXType.VarChar,40,0} ,
					new Object[] {"AV10CpeNomCampo",GXType.VarChar,40,0}
				};
				def = new CursorDef[] {
					new CursorDef("P01NS2", "DELETE FROM T0120  WHERE CpeTipEnti = :AV8CpeTipEntidade and CpeCodEnti = :AV9CpeCodEntidade and CpeNomCamp = :AV10CpeNomCampo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NS2)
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
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
			}
		}
	}

}
