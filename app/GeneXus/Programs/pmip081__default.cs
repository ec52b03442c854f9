/*
 * Defines the SQL cursors of a data-store helper. One reads the parameter row with ParCod 1, and
 * another reads active reservations (ResIndCanc 'A') not yet notified (ResIndAvis 'N') for a
 * document, volume, tome and SetCod range. A third reads the company row with EmpCod 1, and two
 * identical statements update ResIndAvis and ResDatVali keyed by DocNro and ResNroSeq. A cursor's
 * index is the same in def, getCursors, getResults and setParameters, so the four must be changed
 * together.
 */
using System;
using System.Drawing.Printing;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmip081__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns fresh cursor objects on each call: indices 0 to 2 read rows, and indices 3 and 4
		/// run updates.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			, new UpdateCursor(def[3])
			, new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once by the first call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00DL2;
				 prmP00DL2 = new Object[] {
				};
				 Object[] prmP00DL3;
				 // Each parameter entry gives name, type, length and decimals, listed in the order
				 // setParameters binds them.
				 prmP00DL3 = new Object[] {
				new Object[] {"AV10DocNroAgrupado",GXType.Int32,6,0} ,
				new Object[] {"AV31UndCodReservaIni",GXType.Int16,3,0} ,
				new Object[] {"AV30UndCodReservaFim",GXType.Int16,3,0} ,
				new Object[] {"AV13DvoNroVolume",GXType.Int32,6,0} ,
				new Object[] {"AV12DvoNroTomo",GXType.Int16,2,0}
				};
				 Object[] prmP00DL4;
				 prmP00DL4 = new Object[] {
				};
				 Object[] prmP00DL5;
				 prmP00DL5 = new Object[] {
				new Object[] {"ResIndAvis",GXType.NChar,1,0} ,
				new Object[] {"ResDatVali",GXType.Date,8,0} ,
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"ResNroSeq",GXType.Int32,6,0}
				};
				 Object[] prmP00DL6;
				 prmP00DL6 = new Object[] {
				new Object[] {"ResIndAvis",GXType.NChar,1,0} ,
				new Object[] {"ResDatVali",GXType.Date,8,0} ,
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"ResNroSeq",GXType.Int32,6,0}
				};
				// P00DL3 locks the matched rows with FOR UPDATE NOWAIT so the updates at index 3
				// or 4 can change them; if another session holds a lock, the select reports an
				// error instead of waiting.
				def= new CursorDef[] {
					new CursorDef("P00DL2", "SELECT ParCod, ParQtdDiaR, ParIndDomi, ParIndSaba, ParIndFeri FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DL2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DL3", "SELECT T2.SetCod, T1.ResIndAvis, T1.ResIndCanc, T1.ResNroTomo, T1.ResNroVolu, T1.DocNro, T1.ResDatVali, T1.ResNroSeq, T1.UsbCod FROM (Abt020 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE (T1.DocNro = :AV10DocNroAgrupado) AND (T2.SetCod >= :AV31UndCodReservaIni) AND (T2.SetCod <= :AV30UndCodReservaFim) AND (T1.ResNroVolu = :AV13DvoNroVolume) AND (T1.ResNroTomo = :AV12DvoNroTomo) AND (T1.ResIndCanc = 'A') AND (T1.ResIndAvis = 'N') ORDER BY T1.DocNro, T1.ResNroSeq  FOR UPDATE OF T1.ResIndAvis, T1.ResDatVali NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DL3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DL4", "SELECT EmpCod, EmpNomFant FROM T0016 WHERE EmpCod = 1 ORDER BY EmpCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DL4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DL5", "UPDATE Abt020 SET ResIndAvis=:ResIndAvis, ResDatVali=:ResDatVali  WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DL5)
					,new CursorDef("P00DL6", "UPDATE Abt020 SET ResIndAvis=:ResIndAvis, ResDatVali=:ResDatVali  WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DL6)
				};
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Fills the caller's one-element buffers in select-list order; the three
					// indicator columns are read as one character.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						return;
					// buf[1] carries the null flag of SetCod, so ten slots serve nine columns, and
					// from slot 2 on each slot reads the column of the same number. UsbCod is read
					// as 14 characters.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 1);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((int[]) buf[6])[0] = rslt.getInt(6);
						((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
						((int[]) buf[8])[0] = rslt.getInt(8);
						((string[]) buf[9])[0] = rslt.getString(9, 14);
						return;
					// The company short name is read as up to 15 characters.
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// Cursors 0 and 2 take no parameters, so they have no case here.
			switch ( cursor )
			{
					case 1 :
						// Binds the five placeholders of P00DL3 in query order: document, lower
						// and upper SetCod bound, volume, tome.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						return;
					case 3 :
						// Binds the SET values first, then the WHERE key. Cases 3 and 4 are
						// identical because both updates use the same statement text.
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
			}
		}

	}

}
