/*
 * Lists the locations of one depository unit as SdtSdtUnidadeDepositariaLocalizacao items. The
 * typed execute creates the collection, initialize builds the provider, and executePrivate walks
 * the cursor row by row, adding one item per row until the status shows no more rows. The second
 * execute runs the typed one and copies its items into a GxObjectCollection. Both forms therefore
 * yield the same items in the same order. The cursor definition is built once in a static field of
 * the helper class.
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
	/// The locations (Localizacao) of one depository unit, in location code order, as unit and
	/// location pairs; an empty list when the unit has none.
	/// </summary>
	public class retornalocalizacoesdaunidadedepositaria : GXProcedure {
		public retornalocalizacoesdaunidadedepositaria() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		public retornalocalizacoesdaunidadedepositaria(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(short aP0_UndCod, out GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> aP1_SdtRolLocalizacoes) {
			this.AV8UndCod = aP0_UndCod;
			// The collection is created before the query, so the out value is a collection even
			// when the cursor yields nothing.
			this.AV9SdtRolLocalizacoes = new GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao>( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo");
			initialize();
			executePrivate();
			aP1_SdtRolLocalizacoes = this.AV9SdtRolLocalizacoes;
		}

		/// <summary>The same list in the untyped collection form the issues list (pelvavia) declares.</summary>
		public void execute(short aP0_UndCod, out GxObjectCollection aP1_SdtRolLocalizacoes) {
			GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> rol;
			// The typed overload does the whole lookup, including initialize and cleanup. This
			// overload only converts the result.
			execute(aP0_UndCod, out rol);
			aP1_SdtRolLocalizacoes = new GxObjectCollection( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo", "SdtSdtUnidadeDepositariaLocalizacao", "GeneXus.Programs");
			// Items are copied in the order the typed call produced, which is location code order.
			foreach ( SdtSdtUnidadeDepositariaLocalizacao item in rol )
			{
				aP1_SdtRolLocalizacoes.Add(item, 0);
			}
		}

		void executePrivate() {
			/* Using cursor P01NW2 */
			pr_default.execute(0, new Object[] {AV8UndCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// A new item is made for each row and filled from the buffers that getResults has
				// just overwritten.
				AV10SdtItem = new SdtSdtUnidadeDepositariaLocalizacao(context);
				AV10SdtItem.gxTpr_Codunidadedepositaria = P01NW2_A16UndCod[0];
				// LocCod is read as int and narrowed to short. The cast keeps only the low 16
				// bits, so codes must stay within -32768..32767 to come through unchanged.
				AV10SdtItem.gxTpr_Codlocalizacao = (short)(P01NW2_A63LocCod[0]);
				AV9SdtRolLocalizacoes.Add(AV10SdtItem, 0);
				// This advances to the next row; without it the loop would keep seeing the same
				// row.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup() {
			// Connections are closed only for a standalone run. The cursor was already closed in
			// executePrivate.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			P01NW2_A16UndCod = new short[1];
			P01NW2_A63LocCod = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornalocalizacoesdaunidadedepositaria__default(),
				new Object[][] {
					new Object[] {
					P01NW2_A16UndCod, P01NW2_A63LocCod
					}
				});
			context.Gx_err = 0;
		}
		private short AV8UndCod ;
		private GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> AV9SdtRolLocalizacoes ;
		private SdtSdtUnidadeDepositariaLocalizacao AV10SdtItem ;
		private short[] P01NW2_A16UndCod ;
		private int[] P01NW2_A63LocCod ;
		private IDataStoreProvider pr_default ;
	}

	public class retornalocalizacoesdaunidadedepositaria__default : DataStoreHelperBase, IDataStoreHelper {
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
				Object[] prmP01NW2;
				prmP01NW2 = new Object[] {
					new Object[] {"AV8UndCod",GXType.Int16,3,0}
				};
				// UndCod is fixed by the filter, so ordering by UndCod, LocCod sorts the rows by
				// LocCod.
				def = new CursorDef[] {
					new CursorDef("P01NW2", "SELECT UndCod, LocCod FROM Localizacao WHERE UndCod = :AV8UndCod ORDER BY UndCod, LocCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NW2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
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
