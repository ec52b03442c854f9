/*
 * Walks up the parent links of an element in T0127 and adds one item per ancestor to a collection
 * the caller passes in. executePrivate first calls S111 on the element itself, only to learn its
 * parent, and then calls it on each parent in turn. S111 sets AV13Achou and AV12NroPaiLido and
 * leaves the row's columns in the P01NU2 buffers. The loop copies those buffers into a new item
 * before the next S111 call overwrites them.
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
	/// Adds to the list the elements of the institutional repository (T0127) above an element, the
	/// nearest first: its parent, the parent's parent and so on up to the repository itself; level 1
	/// is the parent. A chain that loops back is followed no further than 100 levels.
	/// </summary>
	public class retornaestruturasuperiordeelementodorepositorioinstitucional : GXProcedure {
		public retornaestruturasuperiordeelementodorepositorioinstitucional() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		public retornaestruturasuperiordeelementodorepositorioinstitucional(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// The collection is taken by ref and new items are added to that same object, so entries
		/// already in it stay in it.
		/// </summary>
		public void execute(int aP0_ParmNroElemento, ref GXBaseCollection<SdtSdtElementosRepositorioInstitucional> aP1_SdtRolElementos) {
			this.AV8ParmNroElemento = aP0_ParmNroElemento;
			this.AV9SdtRolElementos = aP1_SdtRolElementos;
			initialize();
			executePrivate();
			aP1_SdtRolElementos = this.AV9SdtRolElementos;
		}

		void executePrivate() {
			AV11NroPai = 0;
			/* The element itself gives only its parent. */
			S111( AV8ParmNroElemento);
			// The element itself is never added; only its parent number is kept.
			AV11NroPai = AV12NroPaiLido;
			AV10Nivel = 0;
			// The walk stops when the parent number is 0 or less, or after 100 levels. Example:
			// element 50 has parent 20, 20 has parent 5 and 5 has parent 0. This adds item 20 at
			// level 1 and item 5 at level 2, then stops. If element 50 has no row, nothing is
			// added.
			while ( ( AV11NroPai > 0 ) && ( AV10Nivel < 100 ) )
			{
				AV10Nivel = (short)(AV10Nivel+1);
				S111( AV11NroPai);
				// A parent number with no row in T0127 ends the walk without adding an item.
				if ( ! AV13Achou )
				{
					break;
				}
				AV14SdtItem = new SdtSdtElementosRepositorioInstitucional(context);
				AV14SdtItem.gxTpr_Numero = P01NU2_A1319RpiNroSequ[0];
				AV14SdtItem.gxTpr_Nome = StringUtil.RTrim( P01NU2_A1320RpiNom[0]);
				AV14SdtItem.gxTpr_Tipo = P01NU2_A1323RpiTipElem[0];
				// The raw code goes into Tipo and its display name into Dsctipelemento.
				AV14SdtItem.gxTpr_Dsctipelemento = DescricaoDoTipo( P01NU2_A1323RpiTipElem[0]);
				AV14SdtItem.gxTpr_Descricaogeral = P01NU2_A1321RpiDscGera[0];
				// Numeropai is this ancestor's own parent number, the same column that drives the
				// next step.
				AV14SdtItem.gxTpr_Numeropai = P01NU2_A1324RpiNroElem[0];
				AV14SdtItem.gxTpr_Qtddocumentos = P01NU2_A1325RpiQtdDocu[0];
				AV14SdtItem.gxTpr_Numeronivel = AV10Nivel;
				AV9SdtRolElementos.Add(AV14SdtItem, 0);
				// Reads the parent captured by the S111 call just above, so it must follow the
				// copy of the buffers.
				AV11NroPai = AV12NroPaiLido;
			}
			cleanup();
		}

		/// <summary>Reads one element; AV13Achou tells whether it exists, AV12NroPaiLido is its parent.</summary>
		protected void S111( int AV15Nro )
		{
			// Reset first, so that a missing element leaves found as false and parent as 0.
			AV13Achou = false;
			AV12NroPaiLido = 0;
			/* Using cursor P01NU2 */
			pr_default.execute(0, new Object[] {AV15Nro});
			// The body runs at most once: the break after the first row turns this into a read of
			// the first matching row only.
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV13Achou = true;
				AV12NroPaiLido = P01NU2_A1324RpiNroElem[0];
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Maps the four type codes to display names. Any other code is returned unchanged, so
		/// 'XYZ' gives 'XYZ'.
		/// </summary>
		static string DescricaoDoTipo( string tipo )
		{
			if ( StringUtil.StrCmp(tipo, "RPI") == 0 ) return "Repositório Institucional";
			if ( StringUtil.StrCmp(tipo, "COM") == 0 ) return "Comunidade";
			if ( StringUtil.StrCmp(tipo, "SUB") == 0 ) return "Subcomunidade";
			if ( StringUtil.StrCmp(tipo, "COL") == 0 ) return "Coleção";
			return tipo;
		}

		public override void cleanup() {
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			// Buffer order: sequence, name, type, description, parent and document count. This
			// must match the indexes in getResults.
			P01NU2_A1319RpiNroSequ = new int[1];
			P01NU2_A1320RpiNom = new string[] {""};
			P01NU2_A1323RpiTipElem = new string[] {""};
			P01NU2_A1321RpiDscGera = new string[] {""};
			P01NU2_A1324RpiNroElem = new int[1];
			P01NU2_A1325RpiQtdDocu = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaestruturasuperiordeelementodorepositorioinstitucional__default(),
				new Object[][] {
					new Object[] {
					P01NU2_A1319RpiNroSequ, P01NU2_A1320RpiNom, P01NU2_A1323RpiTipElem, P01NU2_A1321RpiDscGera, P01NU2_A1324RpiNroElem, P01NU2_A1325RpiQtdDocu
					}
				});
			context.Gx_err = 0;
		}
		private short AV10Nivel ;
		private int AV8ParmNroElemento ;
		private int AV11NroPai ;
		private int AV12NroPaiLido ;
		private bool AV13Achou ;
		private GXBaseCollection<SdtSdtElementosRepositorioInstitucional> AV9SdtRolElementos ;
		private SdtSdtElementosRepositorioInstitucional AV14SdtItem ;
		private int[] P01NU2_A1319RpiNroSequ ;
		private string[] P01NU2_A1320RpiNom ;
		private string[] P01NU2_A1323RpiTipElem ;
		private string[] P01NU2_A1321RpiDscGera ;
		private int[] P01NU2_A1324RpiNroElem ;
		private int[] P01NU2_A1325RpiQtdDocu ;
		private IDataStoreProvider pr_default ;
	}

	public class retornaestruturasuperiordeelementodorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once and shared.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP01NU2;
				// One Int32 parameter, the element number that is compared with RpiNroSequ.
				prmP01NU2 = new Object[] {
					new Object[] {"RpiNroSequ",GXType.Int32,9,0}
				};
				def = new CursorDef[] {
					new CursorDef("P01NU2", "SELECT RpiNroSequ, RpiNom, RpiTipElem, RpiDscGera, RpiNroElem, RpiQtdDocu FROM T0127 WHERE RpiNroSequ = :RpiNroSequ ORDER BY RpiNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NU2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// getString reads the name with length 100 and the type with length 3, matching
				// the three-letter codes that DescricaoDoTipo compares.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
			}
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}
	}

}
