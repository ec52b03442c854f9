/*
 * Defines the SQL statements for table T0027 and moves values between them and the caller's
 * buffers. The table is keyed by the smallint StpCod and also holds the date StpDatUltU.
 * getCursors wraps the shared static definition array, building it first through
 * cursorDefinitions. setParameters binds parms into a statement by cursor index, and getResults
 * copies fetched columns into the first element of each typed array in buf. The same index must
 * mean the same statement in all three methods: 6, 7 and 8 change data, and the others read.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// tgst016__default
	/// </summary>
	public class tgst016__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			// This call must come first, because def stays null until cursorDefinitions has built
			// it.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[10];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			// Indices 6 to 8 hold the INSERT, UPDATE and DELETE, so they get UpdateCursor while
			// the queries get ForEachCursor.
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			return cursors ;
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0 to 2 select both StpCod and StpDatUltU, so column 1 goes to buf[0] and
				// column 2 to buf[1], each written at element 0.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
					return;
				// Cursors 3, 4, 5 and 9 select only StpCod. Cursors 6 to 8 return no rows and so
				// have no case here.
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					return;
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					return;
				case 5 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					return;
				case 9 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 2 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				// Cursors 4, 5 and 9 fix the key at 1 in their SQL text and declare no parameters,
				// so nothing is bound for them.
				case 3 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				// Values are bound in the order the placeholders appear in the INSERT text: the
				// key first, then the date.
				case 6 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					return;
				// The UPDATE names the date before the key, so here parms[0] is the DateTime and
				// parms[1] the short, the reverse of cursor 6.
				case 7 :
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 8 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
			}
		}

		/// <summary>
		/// Because the field is static, every instance shares the definitions built on first use.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Each entry names a placeholder and its SqlDbType, listed in the same order
				 // setParameters binds values.
				 Object[] prmT002H2 ;
				 prmT002H2 = new Object[] {
				new Object[] {"@StpCod",SqlDbType.SmallInt,1,0}
				} ;
				 Object[] prmT002H3 ;
				 prmT002H3 = new Object[] {
				new Object[] {"@StpCod",SqlDbType.SmallInt,1,0}
				} ;
				 Object[] prmT002H4 ;
				 prmT002H4 = new Object[] {
				new Object[] {"@StpCod",SqlDbType.SmallInt,1,0}
				} ;
				 Object[] prmT002H5 ;
				 prmT002H5 = new Object[] {
				new Object[] {"@StpCod",SqlDbType.SmallInt,1,0}
				} ;
				 Object[] prmT002H6 ;
				 prmT002H6 = new Object[] {
				} ;
				 Object[] prmT002H7 ;
				 prmT002H7 = new Object[] {
				} ;
				 Object[] prmT002H8 ;
				 prmT002H8 = new Object[] {
				new Object[] {"@StpCod",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@StpDatUltU",SqlDbType.DateTime,8,0}
				} ;
				 Object[] prmT002H9 ;
				 prmT002H9 = new Object[] {
				new Object[] {"@StpDatUltU",SqlDbType.DateTime,8,0} ,
				new Object[] {"@StpCod",SqlDbType.SmallInt,1,0}
				} ;
				 Object[] prmT002H10 ;
				 prmT002H10 = new Object[] {
				new Object[] {"@StpCod",SqlDbType.SmallInt,1,0}
				} ;
				 Object[] prmT002H11 ;
				 prmT002H11 = new Object[] {
				} ;
				// T002H2 reads with UPDLOCK, which holds the row for a later change in the same
				// transaction, while T002H3 reads the same row with NOLOCK. T002H6 and T002H7 take
				// the first row for key 1, in ascending and descending order. The INSERT fills
				// StpCampo02 with integer 0 and the other StpCampo columns with empty strings.
				// T002H11 passes 100 where the other queries pass 1, matching its FAST 100 hint.
				def= new CursorDef[] {
					new CursorDef("T002H2", "SELECT [StpCod], [StpDatUltU] FROM [T0027] WITH (UPDLOCK) WHERE [StpCod] = @StpCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002H2,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002H3", "SELECT [StpCod], [StpDatUltU] FROM [T0027] WITH (NOLOCK) WHERE [StpCod] = @StpCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002H3,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002H4", "SELECT TM1.[StpCod], TM1.[StpDatUltU] FROM [T0027] TM1 WITH (NOLOCK) WHERE TM1.[StpCod] = @StpCod ORDER BY TM1.[StpCod]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002H4,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002H5", "SELECT [StpCod] FROM [T0027] WITH (NOLOCK) WHERE [StpCod] = @StpCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002H5,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002H6", "SELECT TOP 1 [StpCod] FROM [T0027] WITH (NOLOCK) WHERE [StpCod] = 1 ORDER BY [StpCod]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002H6,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002H7", "SELECT TOP 1 [StpCod] FROM [T0027] WITH (NOLOCK) WHERE [StpCod] = 1 ORDER BY [StpCod] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002H7,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002H8", "INSERT INTO [T0027]([StpCod], [StpDatUltU], [StpCampo01], [StpCampo02], [StpCampo03], [StpCampo04], [StpCampo05], [StpCampo06], [StpCampo07], [StpCampo08], [StpCampo09], [StpCampo10], [StpCampo11], [StpCampo12]) VALUES(@StpCod, @StpDatUltU, '', convert(int, 0), '', '', '', '', '', '', '', '', '', '')", GxErrorMask.GX_NOMASK,prmT002H8)
					,new CursorDef("T002H9", "UPDATE [T0027] SET [StpDatUltU]=@StpDatUltU  WHERE [StpCod] = @StpCod", GxErrorMask.GX_NOMASK,prmT002H9)
					,new CursorDef("T002H10", "DELETE FROM [T0027]  WHERE [StpCod] = @StpCod", GxErrorMask.GX_NOMASK,prmT002H10)
					,new CursorDef("T002H11", "SELECT [StpCod] FROM [T0027] WITH (NOLOCK) WHERE [StpCod] = 1 ORDER BY [StpCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT002H11,100, GxCacheFrequency.OFF,true,true )
				};
			}
		}

	}

}
