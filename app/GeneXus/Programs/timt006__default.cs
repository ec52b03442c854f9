/*
 * Defines the twelve SQL statements against table T0006 and moves values between the database and
 * plain object arrays for them. getCursors wraps each definition in a cursor object. Definitions
 * are built once into the static def array by cursorDefinitions. Callers address a cursor by its
 * index: setParameters binds its inputs and getResults copies a fetched row into buf. The same
 * index must mean the same statement in all three methods. Cursors 6 to 8 insert, update and
 * delete, and the others read.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
namespace GeneXus.Programs {
	public class timt006__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one definition array; it stays null until the first
		/// getCursors call fills it.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
		public GeneXus.Data.NTier.ICursor [] getCursors( )
		{
			cursorDefinitions();
			// Index i wraps def[i]. Indexes 6 to 8 get UpdateCursor because those statements
			// change rows and return no result set; all others get ForEachCursor.
			Cursor[] cursors = new Cursor[12];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			return cursors ;
		}

		private  void cursorDefinitions( )
		{
			// The null check builds the definitions only on the first call; later calls reuse the
			// same array.
			if ( def == null )
			{
				 // Each descriptor lists the statement's bound parameters in placeholder order as
				 // name, GXType, length and a fourth value; TpaCod has length 3 everywhere.
				 Object[] T002T2;
				 T002T2 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 Object[] T002T3;
				 T002T3 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 Object[] T002T4;
				 T002T4 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 Object[] T002T5;
				 T002T5 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 Object[] T002T6;
				 T002T6 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 Object[] T002T7;
				 T002T7 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 // Order follows the INSERT placeholders: TpaCod, TpaDes, TpaDsc.
				 Object[] T002T8;
				 T002T8 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0} ,
				new Object[] {"TpaDes",GXType.Char,10,0} ,
				new Object[] {"TpaDsc",GXType.Char,25,0}
				} ;
				 // Order follows the UPDATE: the SET columns TpaDes and TpaDsc first, then the
				 // WHERE key TpaCod.
				 Object[] T002T9;
				 T002T9 = new Object[] {
				new Object[] {"TpaDes",GXType.Char,10,0} ,
				new Object[] {"TpaDsc",GXType.Char,25,0} ,
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 Object[] T002T10;
				 T002T10 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 Object[] T002T11;
				 T002T11 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 Object[] T002T12;
				 T002T12 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				 Object[] T002T13;
				 T002T13 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0}
				} ;
				// Cursor 0 locks the matched row FOR UPDATE NOWAIT, while 1 and 2 read it without
				// locking. Cursors 4 and 5 fetch the nearest key above or below the given one,
				// limited to one row by rownum. Cursors 9 and 10 fetch at most one row from pet003
				// or T0049 that carries the given TpaCod.
				def= new  GeneXus.Data.NTier.ADO.CursorDef[] {
					new CursorDef("T002T2", "SELECT TpaCod, TpaDes, TpaDsc FROM T0006 WHERE TpaCod = :TpaCod  FOR UPDATE OF TpaDes, TpaDsc NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, T002T2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T002T3", "SELECT TpaCod, TpaDes, TpaDsc FROM T0006 WHERE TpaCod = :TpaCod ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, T002T3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T002T4", "SELECT /*+ FIRST_ROWS(1) */ TM1.TpaCod, TM1.TpaDes, TM1.TpaDsc FROM T0006 TM1 WHERE TM1.TpaCod = :TpaCod ORDER BY TM1.TpaCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, T002T4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T002T5", "SELECT /*+ FIRST_ROWS(1) */ TpaCod FROM T0006 WHERE TpaCod = :TpaCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, T002T5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T002T6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TpaCod FROM T0006 WHERE TpaCod > :TpaCod ORDER BY TpaCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, T002T6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T002T7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TpaCod FROM T0006 WHERE TpaCod < :TpaCod ORDER BY TpaCod DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, T002T7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T002T8", "INSERT INTO T0006(TpaCod, TpaDes, TpaDsc) VALUES(:TpaCod, :TpaDes, :TpaDsc)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,T002T8)
					,new CursorDef("T002T9", "UPDATE T0006 SET TpaDes=:TpaDes, TpaDsc=:TpaDsc  WHERE TpaCod = :TpaCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,T002T9)
					,new CursorDef("T002T10", "DELETE FROM T0006  WHERE TpaCod = :TpaCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,T002T10)
					,new CursorDef("T002T11", "SELECT * FROM (SELECT AssNro FROM pet003 WHERE TpaCod = :TpaCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, T002T11,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T002T12", "SELECT * FROM (SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE TpaCod = :TpaCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, T002T12,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T002T13", "SELECT /*+ FIRST_ROWS(100) */ TpaCod FROM T0006 WHERE TpaCod = :TpaCod ORDER BY TpaCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, T002T13,100, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element typed array that receives one column, using 1-based
		/// column numbers and the widths 3, 10 and 25. Indexes 6 to 8 have no case because they
		/// return no rows, so buf is left untouched for them.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 25);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 25);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 25);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					// Cursors 3 to 5 select only the key, so only buf[0] is filled.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						return;
					// Reads the single AssNro column as an int.
					case 9 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// Reads DocNro as an int, then UndCod and DoeNroSequ as shorts.
					case 10 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					// Only the key is read for cursor 11.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						return;
			}
		}

		/// <summary>
		/// Parameter positions are 1-based and follow the placeholder order in each SQL text. Every
		/// read, and the delete, binds just TpaCod from parms[0].
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 2 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 3 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 4 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 5 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					// For the insert, parms has four entries for three placeholders: parms[2] is a
					// null flag for TpaDsc. For example, {"A01", "Desc", true, "x"} binds "A01",
					// "Desc" and NULL, and "x" is ignored.
					case 6 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(3, (String)parms[3]);
						}
						return;
					// For the update, position 1 is TpaDes, position 2 is TpaDsc and position 3 is
					// the key. parms[1] is the null flag that chooses between NULL and parms[2]
					// for position 2.
					case 7 :
						stmt.SetParameterChar(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(2, (String)parms[2]);
						}
						// The key comes from parms[3], after the flag and the description.
						stmt.SetParameterChar(3, (String)parms[3]);
						return;
					// The delete takes only the key.
					case 8 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 9 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 10 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 11 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
			}
		}

	}

}
