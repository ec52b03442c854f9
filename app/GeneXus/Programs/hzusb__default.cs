/*
 * Defines the two queries behind the reader list and moves their values in and out. Cursor 0 reads
 * the matching readers of Emt011 in unaccented-name order, and cursor 1 counts the same rows. Both
 * share one WHERE text and one parameter list, so the count covers exactly the rows the list can
 * return. The caller binds the six filter values through setParameters before a cursor runs, and
 * reads each fetched row back through getResults.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the reader list: readers (Emt011) whose unaccented name lies between the
	/// start name and its upper bound, narrowed by tax number, unit (sector), reader type and
	/// active flag, each only when given (0 or blank means any); and their count.
	/// </summary>
	public class hzusb__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			// The definitions must exist before the cursors wrap def[0] and def[1].
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Each optional clause reads ':X = 0 or column = :X', so a zero or empty filter value
		/// makes the clause true for every row. For example, unit 0 keeps all units, while unit 5
		/// keeps only rows with SetCod 5. The name range is inclusive at both ends.
		/// </summary>
		private const string Filtro = " WHERE (UsbNomSemA >= :AV17UsbNom and UsbNomSemA <= :AV16UsbNom) AND (:AV27UsbNro = 0 or UsbNroCPF = :AV27UsbNro) AND (:AV15UndCod = 0 or SetCod = :AV15UndCod) AND (:AV14TiuCod = '' or TiuCod = :AV14TiuCod) AND (:AV20IndAti = '' or UsbIndAtiv = :AV20IndAti)";
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// def is static, so the definitions are built once and shared by every instance of the
			// helper.
			if ( def == null )
			{
				Object[] prmH006W2 = new Object[] {
					new Object[]{"AV17UsbNom",GXType.Char,35,0} ,
					new Object[]{"AV27UsbNro",GXType.Int64,13,0} ,
					new Object[]{"AV15UndCod",GXType.Int16,3,0} ,
					new Object[]{"AV14TiuCod",GXType.Char,15,0} ,
					new Object[]{"AV20IndAti",GXType.Char,1,0} ,
					new Object[]{"AV16UsbNom",GXType.Char,35,0} };
				// The count reuses prmH006W2, so its parameters are bound exactly as for the list.
				def = new CursorDef[] {
					new CursorDef("H006W2", "SELECT UsbNomSemA, UsbIndAtiv, UsbNroCPF, UsbNomCida, UsbNomBair, UsbDesEnde, UsbDatVali, UsbTurma, SetCod, TiuCod, UsbNom, UsbCod FROM Emt011" + Filtro + " ORDER BY UsbNomSemA ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH006W2, 100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H006W3", "SELECT COUNT(*) FROM Emt011" + Filtro, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH006W2, 1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					// Each column but the code comes with its null flag, in the screen's order.
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 1);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 25);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 25);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6, 45);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((DateTime[]) buf[12])[0] = rslt.getGXDate(7);
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((string[]) buf[14])[0] = rslt.getString(8, 20);
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((int[]) buf[16])[0] = rslt.getInt(9);
					((bool[]) buf[17])[0] = rslt.wasNull(9);
					((string[]) buf[18])[0] = rslt.getVarchar(10);
					((bool[]) buf[19])[0] = rslt.wasNull(10);
					((string[]) buf[20])[0] = rslt.getString(11, 80);
					((bool[]) buf[21])[0] = rslt.wasNull(11);
					((string[]) buf[22])[0] = rslt.getVarchar(12);
					return;
					// COUNT(*) always yields a number, so no null flag is read.
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					// Both cursors share one parameter list, so one set of bindings serves both.
					// Positions follow prmH006W2: start name, tax number, unit, type, active flag
					// and end name.
					case 0 :
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					return;
			}
		}

	}

}
