/*
 * Supplies the data-access layer with five parameterized SQL cursors and the code that moves
 * values into and out of them. getCursors builds the cursor definitions on first use and wraps
 * each one in a ForEachCursor. A cursor's position in that array is the number that getResults and
 * setParameters switch on, so the three must keep the same order. setParameters binds the caller's
 * values into each statement by position, and getResults copies each fetched row into the caller's
 * one-element typed arrays.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Date;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.MapMaker;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security.Common;
using GeneXus.Security.Crypto;
using GeneXus.Security.JWT;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Controls;
using GeneXus.Web.Notifications;
using GeneXus.Web.Response;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.Workers;
using GeneXus.XML;
using GeneXus.XML.Schema;
using GeneXus.XML.XPath;
using GeneXus.Xml;
using Jayrock.Json;
using Newtonsoft.Json;
using System.Net.Http;
using GeneXus.Programs;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class garnorex014__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
			 };
		}

		/// <summary>
		/// Built lazily by cursorDefinitions and held in a static field, so every instance shares
		/// it. Index 0 to 4 here is the cursor number used by getResults and setParameters.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check means only the first call builds the definitions. The instance passed
			// as this to each CursorDef is whichever one made that first call.
			if ( def == null )
			{
				Object[] prmP00DB2;
				 prmP00DB2 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0}
				};
				Object[] prmP00DB3;
				 prmP00DB3 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0}
				};
				Object[] prmP00DB4;
				 prmP00DB4 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0}
				};
				// Each entry names a parameter and gives its GXType. The order of entries matches
				// the positions bound in setParameters for the same cursor.
				Object[] prmP00DB5;
				 prmP00DB5 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"AV33DoeCodProp",GXType.Char,3,0} ,
				new Object[] {"AV31UndCodSele",GXType.Int16,3,0} ,
				new Object[] {"AV34TpaCod",GXType.Char,3,0}
				};
				Object[] prmP00DB6;
				 prmP00DB6 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"UndCod",GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
				new Object[] {"AV32LocCod",GXType.Int16,3,0} ,
				new Object[] {"AV25DatNula",GXType.DateTime,8,0}
				};
				// P00DB5 treats its last three parameters as optional filters. DoeCodProp is
				// skipped when the trimmed parameter is NULL, UndCod when the parameter is 0, and
				// TpaCod when it is three blanks. Each of these names appears twice in the SQL but
				// is declared and bound once. P00DB6 returns a single COUNT(*) row, and a LocCod
				// parameter of 0 matches any LocCod.
				def= new CursorDef[] {
					new CursorDef("P00DB2", "SELECT T1.TidCod, T1.LpuCod, T1.DocNro, T1.DocCodAssu, T1.DocDesL1Ti, T1.PerNro, T4.PerDesLong, T1.DocDesEdic, T3.LpuNom, T2.TidIndForm, T1.DocNroVolu, T1.DocNroPubl, T1.DocDesPubl, T1.DocAnoEdic, T1.DocDesPagi, T1.DocDesCole, T1.DocDesBibl FROM (((T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) INNER JOIN T0046 T3 ON T3.LpuCod = T1.LpuCod) LEFT JOIN pet001 T4 ON T4.PerNro = T1.PerNro) WHERE T1.DocNro = :DocNro ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB2,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P00DB3", "SELECT T1.AutNro, T1.FunCod, T1.DocNro, T1.DauTipResp, T2.AutNom, T3.FunDesAbre, T1.DauNroSequ FROM ((T0039 T1 INNER JOIN T0038 T2 ON T2.AutNro = T1.AutNro) INNER JOIN T0040 T3 ON T3.FunCod = T1.FunCod) WHERE T1.DocNro = :DocNro ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB3,100, GxCacheFrequency.OFF,false,false )
					,new CursorDef("P00DB4", "SELECT T1.DocNro, T1.EdiNro, T2.EdiNomAbre FROM (T0035 T1 INNER JOIN pet002 T2 ON T2.EdiNro = T1.EdiNro) WHERE T1.DocNro = :DocNro ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB4,100, GxCacheFrequency.OFF,false,false )
					,new CursorDef("P00DB5", "SELECT DocNro, DoeNroSequ, UndCod, DoeCodProp, TpaCod, DoeDesObse FROM T0049 WHERE (DocNro = :DocNro) AND (DoeCodProp = :AV33DoeCodProp or (rtrim(:AV33DoeCodProp) IS NULL)) AND (UndCod = :AV31UndCodSele or (:AV31UndCodSele = 0)) AND (TpaCod = :AV34TpaCod or :AV34TpaCod = '   ') ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB5,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00DB6", "SELECT COUNT(*) FROM T0050 WHERE (DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ) AND (LocCod = :AV32LocCod or (:AV32LocCod = 0)) AND (DvoDatbaix = :AV25DatNula) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB6,1, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Each buf slot is a one-element
		/// array whose element type must match the getter used, or the cast throws. Column numbers
		/// are 1-based.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 fills 18 slots from 17 columns. Columns 1 to 6 go to buf[0] through
				// buf[5], and buf[6] records whether column 6 (T1.PerNro) was null. Columns 7 to
				// 17 then go to buf[7] through buf[17].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 25);
					((string[]) buf[4])[0] = rslt.getString(5, 250);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getString(7, 50);
					((string[]) buf[8])[0] = rslt.getString(8, 30);
					((string[]) buf[9])[0] = rslt.getString(9, 30);
					((string[]) buf[10])[0] = rslt.getString(10, 3);
					((string[]) buf[11])[0] = rslt.getString(11, 10);
					((string[]) buf[12])[0] = rslt.getString(12, 8);
					((string[]) buf[13])[0] = rslt.getString(13, 15);
					((short[]) buf[14])[0] = rslt.getShort(14);
					((string[]) buf[15])[0] = rslt.getString(15, 100);
					((string[]) buf[16])[0] = rslt.getString(16, 150);
					((string[]) buf[17])[0] = rslt.getString(17, 80);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 250);
					((string[]) buf[5])[0] = rslt.getString(6, 12);
					((short[]) buf[6])[0] = rslt.getShort(7);
					break;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 70);
					break;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 3);
					((string[]) buf[5])[0] = rslt.getString(6, 30);
					break;
				// Cursor 4 has one result column, the COUNT(*) value.
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		/// <summary>
		/// Binds parms into the statement by position. Each parms element must be boxed as the
		/// exact type cast here (int, short, string or DateTime), because unboxing to any other
		/// type throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				// Positions 2 to 4 feed the optional filters of P00DB5. A zero UndCod or a
				// three-blank TpaCod therefore lets every row through that filter.
				case 3 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					return;
				// Position 5 is compared for equality with DvoDatbaix, so only rows whose
				// DvoDatbaix equals that exact DateTime are counted.
				case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (DateTime)parms[4]);
					return;
			}
		}

	}

}
