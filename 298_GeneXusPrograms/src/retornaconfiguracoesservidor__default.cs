/*
 * Defines the single query that retornaconfiguracoesservidor runs and copies each fetched row into
 * the buffer arrays that procedure registered. getCursors builds the definition once, and
 * getResults fills the buffers by index for cursor 0.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper handed to DataStoreProvider in retornaconfiguracoesservidor.initialize.
	/// </summary>
	public class retornaconfiguracoesservidor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built on first use and shared by every instance of the
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007F2 ;
				// One parameter, a 16-bit integer matching the short type code passed to execute.
				prmP007F2 = new Object[] {
					new Object[] {"AV15IaeTipIntegracao",System.Data.DbType.Int16,4,0}
				} ;
				// Rows come ordered by IaeCod; the calling loop keeps only the first row, so the
				// lowest IaeCod for the type wins.
				def = new CursorDef[] {
					new CursorDef("P007F2", "SELECT IaeNomApli, IaeNomServ, IaeNroPort, IaeIndRequ, IaeTipMeto, IaeValBase, IaeIndProt, IaeCodUsua, IaeValSenh, IaeInd1Liv, IaeCampo1L, IaeCampo2L, IaeInd2Liv, IaeDscIden, IaeInd3Liv, IaeInd4Liv, IaeDscEnde, IaeTipInte FROM ATRIBUTOSCONFIGURACOESENTRECOMPONENTES WHERE IaeTipInte = :AV15IaeTipIntegracao ORDER BY IaeCod ",false, GxErrorMask.GX_NOMASK, false, this,prmP007F2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public override void getResults( int cursor ,
                                    short[] isFirst ,
                                    short[] isLast ,
                                    IFieldGetter rslt ,
                                    Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 18 are read in select order into buf 0 to 33. Each of columns 1 to
				// 16 fills a value slot and the following flag slot; for example, column 3 goes to
				// buf[4] with its flag in buf[5]. Column 17 is read as varchar and column 18 as
				// short, both without a flag. The second argument to getString gives each column's
				// length.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 50);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 1);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 30);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6, 50);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((string[]) buf[12])[0] = rslt.getString(7, 1);
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((string[]) buf[14])[0] = rslt.getString(8, 30);
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((string[]) buf[16])[0] = rslt.getString(9, 30);
					((bool[]) buf[17])[0] = rslt.wasNull(9);
					((string[]) buf[18])[0] = rslt.getString(10, 100);
					((bool[]) buf[19])[0] = rslt.wasNull(10);
					((string[]) buf[20])[0] = rslt.getString(11, 100);
					((bool[]) buf[21])[0] = rslt.wasNull(11);
					((string[]) buf[22])[0] = rslt.getString(12, 100);
					((bool[]) buf[23])[0] = rslt.wasNull(12);
					((string[]) buf[24])[0] = rslt.getString(13, 100);
					((bool[]) buf[25])[0] = rslt.wasNull(13);
					((string[]) buf[26])[0] = rslt.getString(14, 100);
					((bool[]) buf[27])[0] = rslt.wasNull(14);
					((string[]) buf[28])[0] = rslt.getString(15, 100);
					((bool[]) buf[29])[0] = rslt.wasNull(15);
					((string[]) buf[30])[0] = rslt.getString(16, 100);
					((bool[]) buf[31])[0] = rslt.wasNull(16);
					((string[]) buf[32])[0] = rslt.getVarchar(17);
					((short[]) buf[33])[0] = rslt.getShort(18);
					return;
			}
		}

	}

}
