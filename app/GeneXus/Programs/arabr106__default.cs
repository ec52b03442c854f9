/*
 * Holds the three SQL cursors that this data-store helper serves, and for each one binds its
 * parameters and copies row columns into caller buffers. getCursors builds the shared definitions
 * once and wraps each in a ForEachCursor. setParameters and getResults are then selected by the
 * cursor index 0, 1 or 2. Cursor 0 lists T0008 documents for an AcoNro/SacNro pair, cursor 1 reads
 * the T0049 rows of one DocNro, and cursor 2 reads the T0050 rows of one DocNro/UndCod/DoeNroSequ
 * key. The position of a cursor in def, in the cursors array and in both switch statements must
 * stay the same.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs {
	public class arabr106__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; cursorDefinitions fills it while it is null and
		/// reuses it after that.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each slot here matches the def slot and case number of the same index in
			// setParameters and getResults.
			Cursor[] cursors = new Cursor[3];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01262;
				// Each entry gives a placeholder name, type, length and decimals, in the order
				// setParameters binds them.
				prmP01262 = new Object[] {
					new Object[] {"AV12AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
					new Object[] {"AV13SacNro",GeneXus.Data.GXType.Int16,3,0} ,
					new Object[] {"AV79TodosTipos",GeneXus.Data.GXType.Char,1,0} ,
					new Object[] {"AV67TidCod01",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV68TidCod02",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV69TidCod03",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV70TidCod04",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV71TidCod05",GeneXus.Data.GXType.Char,3,0}
				} ;
				Object[] prmP01263;
				// When AV81UndCodParm is 0 the SQL drops the unit test, so every T0049 row of the
				// document is returned.
				prmP01263 = new Object[] {
					new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
					new Object[] {"AV81UndCodParm",GeneXus.Data.GXType.Int16,3,0}
				} ;
				Object[] prmP01264;
				// TidCod is bound as a value here, not read as a T0050 column, so the caller
				// passes the type code from the cursor 0 row.
				prmP01264 = new Object[] {
					new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
					new Object[] {"UndCod",GeneXus.Data.GXType.Int16,3,0} ,
					new Object[] {"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
					new Object[] {"AV79TodosTipos",GeneXus.Data.GXType.Char,1,0} ,
					new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV67TidCod01",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV68TidCod02",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV69TidCod03",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV70TidCod04",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV71TidCod05",GeneXus.Data.GXType.Char,3,0} ,
					new Object[] {"AV80DataNula",GeneXus.Data.GXType.DateTime,8,0} ,
					new Object[] {"AV9DatAquiIni",GeneXus.Data.GXType.DateTime,8,0} ,
					new Object[] {"AV10DatAquiFim",GeneXus.Data.GXType.DateTime,8,0}
				} ;
				// Cursors 0 and 2 pass the type test for any code when AV79TodosTipos is 'S'. With
				// any other flag the type must equal one of five codes; for example, with 'N' and
				// A01 as the only code that matches, only A01 rows are kept. Cursor 2 also
				// requires DvoDatbaix to equal AV80DataNula and DvoDatEfet to lie in the inclusive
				// range from AV9DatAquiIni to AV10DatAquiFim.
				def= new CursorDef[] {
						new CursorDef("P01262", "SELECT TidCod, DocNro, SacNro, AcoNro, DocDesEdic, DocDesL1Ti, DocDesTitu FROM T0008 WHERE (AcoNro = :AV12AcoNro and SacNro = :AV13SacNro) AND (:AV79TodosTipos = 'S' or TidCod = :AV67TidCod01 or TidCod = :AV68TidCod02 or TidCod = :AV69TidCod03 or TidCod = :AV70TidCod04 or TidCod = :AV71TidCod05) ORDER BY AcoNro, SacNro, DocDesTitu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this ,prmP01262,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P01263", "SELECT DocNro, DoeNroSequ, UndCod FROM T0049 WHERE (DocNro = :DocNro) AND (UndCod = :AV81UndCodParm or (:AV81UndCodParm = 0)) ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this ,prmP01263,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P01264", "SELECT DocNro, UndCod, DoeNroSequ, DvoDatbaix, DvoDatEfet, DvoNroTomb, DvoNroVolu, DvoNroTomo FROM T0050 WHERE (DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ) AND (:AV79TodosTipos = 'S' or :TidCod = :AV67TidCod01 or :TidCod = :AV68TidCod02 or :TidCod = :AV69TidCod03 or :TidCod = :AV70TidCod04 or :TidCod = :AV71TidCod05) AND (DvoDatbaix = :AV80DataNula) AND (DvoDatEfet >= :AV9DatAquiIni) AND (DvoDatEfet <= :AV10DatAquiFim) ORDER BY DocNro, UndCod, DoeNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this ,prmP01264,100, GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					// SacNro and AcoNro each get a null flag in the slot right after their value,
					// so seven columns fill nine slots. Strings are read at fixed lengths of 3,
					// 30, 250 and 58.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 30);
						((string[]) buf[7])[0] = rslt.getString(6, 250);
						((string[]) buf[8])[0] = rslt.getString(7, 58);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					// The eight slots follow the eight selected columns in order with no null
					// flags, and columns 4 and 5 are read as dates.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						return;
			}
		}

		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			switch ( cursor )
			{
					// The parms order follows prmP01262. Unboxing with a cast throws
					// InvalidCastException if a slot holds some other boxed type, such as an int
					// where a short is expected.
					case 0 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (String)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						stmt.SetParameterChar(5, (String)parms[4]);
						stmt.SetParameterChar(6, (String)parms[5]);
						stmt.SetParameterChar(7, (String)parms[6]);
						stmt.SetParameterChar(8, (String)parms[7]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
					case 2 :
						// All 13 values are bound in prmP01264 order: parms[4] is the type code
						// from cursor 0, and parms[10] to parms[12] are the three DateTime filter
						// values.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						stmt.SetParameterChar(5, (String)parms[4]);
						stmt.SetParameterChar(6, (String)parms[5]);
						stmt.SetParameterChar(7, (String)parms[6]);
						stmt.SetParameterChar(8, (String)parms[7]);
						stmt.SetParameterChar(9, (String)parms[8]);
						stmt.SetParameterChar(10, (String)parms[9]);
						stmt.SetParameter(11, (DateTime)parms[10]);
						stmt.SetParameter(12, (DateTime)parms[11]);
						stmt.SetParameter(13, (DateTime)parms[12]);
						return;
			}
		}

	}

}
