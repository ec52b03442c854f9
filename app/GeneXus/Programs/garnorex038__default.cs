/*
 * Supplies the SQL, parameter types and column mapping that garnorex038 uses through its
 * DataStoreProvider, indexed by cursor number 0 and 1.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
/// <summary>
/// Data-store helper for garnorex038: cursor 0 selects the expired reservations and locks them, cursor
/// 1 cancels one of them.
/// </summary>
public class garnorex038__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Built once and shared by all instances.
	/// </summary>
	private static CursorDef[] def;
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
         new ForEachCursor(def[0])
		,new UpdateCursor(def[1])
		};
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00A42;
			 prmP00A42 = new Object[] {
			new Object[] {"AV42DocNro",GXType.Int32,6,0} ,
			new Object[] {"AV48UndCodReservaIni",GXType.Int16,3,0} ,
			new Object[] {"AV47UndCodReservaFim",GXType.Int16,3,0} ,
			new Object[] {"AV28DataAtual",GXType.DateTime,8,0} ,
			new Object[] {"AV12DataNula",GXType.DateTime,8,0}
			};
			Object[] prmP00A43;
			 prmP00A43 = new Object[] {
			new Object[] {"ResIndCanc",GXType.Char,1,0} ,
			new Object[] {"DocNro",GXType.Int32,6,0} ,
			new Object[] {"ResNroSeq",GXType.Int32,6,0}
			};
			// Cursor 0 joins each reservation to Emt011 by UsbCod to get SetCod. It filters on the
			// document, the unit range, a validity date before the current date and not equal to
			// the null date, and indicator 'A'. Rows are ordered by document, volume, tomo and
			// sequence. FOR UPDATE NOWAIT locks the indicator column and makes the select fail at
			// once if another transaction holds a lock. Cursor 1 sets the indicator of one row
			// identified by document and sequence.
			def= new CursorDef[] {
				new CursorDef("P00A42", "SELECT T1.UsbCod, T1.ResIndCanc, T1.ResDatVali, T2.SetCod, T1.DocNro, T1.ResIndAvis, T1.ResNroSeq, T1.ResNroTomo, T1.ResNroVolu FROM (Abt020 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE (T1.DocNro = :AV42DocNro) AND (T2.SetCod >= :AV48UndCodReservaIni) AND (T2.SetCod <= :AV47UndCodReservaFim) AND (T1.ResDatVali < :AV28DataAtual) AND (T1.ResDatVali <> :AV12DataNula) AND (T1.ResIndCanc = 'A') ORDER BY T1.DocNro, T1.ResNroVolu, T1.ResNroTomo, T1.ResNroSeq  FOR UPDATE OF T1.ResIndCanc NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A42,1,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00A43", "UPDATE Abt020 SET ResIndCanc=:ResIndCanc  WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00A43)
			};
		}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer indices follow the column order of the select; buffer 4 records whether
               // SetCod was null, and UsbCod is read with a length of 14.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((int[]) buf[9])[0] = rslt.getInt(9);
                  return;
      }
   }

	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
			// Parameter positions follow the order of the array passed to pr_default.execute(0),
			// which matches the five placeholders in the query.
			case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameter(3, (short)parms[2]);
				stmt.SetParameter(4, (DateTime)parms[3]);
				stmt.SetParameter(5, (DateTime)parms[4]);
				return;
			// The indicator is sent as a one-character value, followed by the document and
			// sequence for the WHERE clause.
			case 1 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				stmt.SetParameter(3, (int)parms[2]);
				return;
	}
	}
}
}
