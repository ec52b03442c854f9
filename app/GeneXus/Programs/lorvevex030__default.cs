/*
 * Holds the SQL behind three read cursors over table Emt011. The first two select rows within
 * ranges of user code, type code and registration date, where UsbIndAtiv = 'S'; one orders by
 * UsbCod, the other by UsbNomSemA and returns that column too. The third fetches one user code
 * joined to Emt010 for the type description. The data layer calls setParameters to bind a cursor's
 * inputs and getResults to copy each fetched row into the caller's buffers, both keyed by the
 * cursor's index in def.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class lorvevex030__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( ) {
			// The cursor at position n wraps def[n], and that same n is the switch key in
			// setParameters and getResults.
			cursorDefinitions();
			return new Cursor[] {
					 new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
					,new ForEachCursor(def[2])
				};
		}

		/// <summary>
		/// Static, so it is built once, on the first getCursors call, and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( ) {
			if ( def == null )
			{
				// Each entry gives name, type, length and decimals in the order the :placeholders
				// appear in the SQL; setParameters binds by that same position.
				Object[] prmP01472;
				 prmP01472 = new Object[] {
				new Object[] {"AV55UsrIni",GXType.NChar,14,0} ,
				new Object[] {"AV43TipUsrIni",GXType.NChar,3,0} ,
				new Object[] {"AV42TipUsrFim",GXType.NChar,3,0} ,
				new Object[] {"AV10DatCadIni",GXType.Date,8,0} ,
				new Object[] {"AV9DatCadFim",GXType.Date,8,0} ,
				new Object[] {"AV54UsrFim",GXType.NChar,14,0}
				};
				Object[] prmP01473;
				 prmP01473 = new Object[] {
				new Object[] {"AV43TipUsrIni",GXType.NChar,3,0} ,
				new Object[] {"AV42TipUsrFim",GXType.NChar,3,0} ,
				new Object[] {"AV55UsrIni",GXType.NChar,14,0} ,
				new Object[] {"AV54UsrFim",GXType.NChar,14,0} ,
				new Object[] {"AV10DatCadIni",GXType.Date,8,0} ,
				new Object[] {"AV9DatCadFim",GXType.Date,8,0}
				};
				Object[] prmP01474;
				 prmP01474 = new Object[] {
				new Object[] {"AV49UsbCodAux",GXType.NChar,14,0}
				};
				def= new CursorDef[] {
					new CursorDef("P01472", "SELECT UsbDatCada, UsbTurma, UsbCod, TiuCod, UsbIndAtiv, UsbNom FROM Emt011 WHERE (UsbCod >= :AV55UsrIni) AND (TiuCod >= :AV43TipUsrIni) AND (TiuCod <= :AV42TipUsrFim) AND (UsbDatCada >= :AV10DatCadIni) AND (UsbDatCada <= :AV9DatCadFim) AND (UsbIndAtiv = 'S') AND (UsbCod <= :AV54UsrFim) ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01472,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01473", "SELECT UsbDatCada, UsbTurma, UsbCod, TiuCod, UsbIndAtiv, UsbNom, UsbNomSemA FROM Emt011 WHERE (TiuCod >= :AV43TipUsrIni) AND (TiuCod <= :AV42TipUsrFim) AND (UsbCod >= :AV55UsrIni) AND (UsbCod <= :AV54UsrFim) AND (UsbDatCada >= :AV10DatCadIni) AND (UsbDatCada <= :AV9DatCadFim) AND (UsbIndAtiv = 'S') ORDER BY UsbNomSemA ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01473,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01474", "SELECT T1.TiuCod, T1.UsbCod, T1.UsbNom, T2.TiuDes, T1.UsbTurma FROM (Emt011 T1 INNER JOIN Emt010 T2 ON T2.TiuCod = T1.TiuCod) WHERE T1.UsbCod = :AV49UsbCodAux ORDER BY T1.UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01474,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Column numbers are 1-based and follow the SELECT order. buf[k] is a one-element array,
		/// and each fetched row overwrites its element. The second argument of getString is the
		/// field length, e.g. 14 for UsbCod and 80 for UsbNom.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 14);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((string[]) buf[5])[0] = rslt.getString(6, 80);
				return;
					case 1 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 14);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((string[]) buf[5])[0] = rslt.getString(6, 80);
						((string[]) buf[6])[0] = rslt.getString(7, 35);
				return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 14);
						((string[]) buf[2])[0] = rslt.getString(3, 80);
						((string[]) buf[3])[0] = rslt.getString(4, 30);
						((string[]) buf[4])[0] = rslt.getString(5, 20);
				return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					// Positions 4 and 5 are the two dates because in P01472 the date bounds come
					// before the upper user code.
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (DateTime)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
				return;
					// In P01473 the type and user ranges come first, so the four char parameters
					// precede the two dates.
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (DateTime)parms[5]);
				return;
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
				return;
			}
		}

	}

}
