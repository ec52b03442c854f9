/*
 * Data-access helper for table pet009 on Oracle. It holds the SQL, the bind parameters and the
 * column readers for 17 statements. cursorDefinitions builds the shared static def array once, and
 * getCursors wraps each entry in a cursor object. setParameters binds a statement's inputs and
 * getResults copies a fetched row into caller buffers. All three methods use the same cursor
 * index, so position i in def, in the getCursors array and in both switch statements must refer to
 * the same statement.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public class tpet009__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by every instance; it stays null until the first getCursors call
		/// fills it through cursorDefinitions.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def ;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must run before def is indexed below; on any later call it returns at once because
			// def is already set.
			cursorDefinitions();
			// The size must equal the number of entries in def, or an index past the end would
			// throw and an index short of it would leave a null cursor.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[17];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			// Entries 9 to 11 are the INSERT, UPDATE and DELETE statements, which return no rows,
			// so they use UpdateCursor; every other entry is a SELECT read through ForEachCursor.
			cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[11]);
			cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
			cursors[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[15]);
			cursors[16] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[16]);
			return cursors;
		}

		/// <summary>
		/// Each buf element is a one-element typed array, and the value is written to its slot [0].
		/// Column ordinals are 1-based, and each getString length equals the column size declared
		/// in the SQL. A nullable column is followed by a wasNull flag in the next buffer slot.
		/// Cursors 9 to 11 have no case because they return no rows, and any index without a case
		/// leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Row from the locking read: CctCod (8), CctNomCent (35) and AreCod (8). buf[2]
				// holds the null flag for column 2 and buf[4] the flag for column 3.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 8);
					((String[]) buf[1])[0] = rslt.getString(2, 35);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getString(3, 8);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 8);
					((String[]) buf[1])[0] = rslt.getString(2, 35);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getString(3, 8);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// AreDes, 30 characters, from pet014.
				case 2 :
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					return;
				// The joined row has four columns: CctCod, CctNomCent, AreDes, AreCod. They fill
				// buf[0], buf[1], buf[3] and buf[4], and the null flags go to buf[2] (column 2)
				// and buf[5] (column 4).
				case 3 :
					((String[]) buf[0])[0] = rslt.getString(1, 8);
					((String[]) buf[1])[0] = rslt.getString(2, 35);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getString(3, 30);
					((String[]) buf[4])[0] = rslt.getString(4, 8);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
				case 4 :
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					return;
				// Cursors 5, 6 and 7 return only the key: an existence check, the next higher key
				// and the next lower key.
				case 5 :
					((String[]) buf[0])[0] = rslt.getString(1, 8);
					return;
				case 6 :
					((String[]) buf[0])[0] = rslt.getString(1, 8);
					return;
				case 7 :
					((String[]) buf[0])[0] = rslt.getString(1, 8);
					return;
				case 8 :
					((String[]) buf[0])[0] = rslt.getString(1, 8);
					((String[]) buf[1])[0] = rslt.getString(2, 35);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getString(3, 8);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// AreDes again, for the cursor that reads pet014 by AreCod.
				case 12 :
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					return;
				// The first SlcNro in aqt001 that carries the given CctCod.
				case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// The first pet005 row for the key: AssNro as an int, AexNroExer as a 4-character
				// string, then CctCod.
				case 14 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 4);
					((String[]) buf[2])[0] = rslt.getString(3, 8);
					return;
				// The first T0079 row for the key: DocNro as an int, columns 2 and 3 as shorts,
				// then CctCod.
				case 15 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((String[]) buf[3])[0] = rslt.getString(4, 8);
					return;
				// One key per row from the full scan of pet009, ordered by CctCod.
				case 16 :
					((String[]) buf[0])[0] = rslt.getString(1, 8);
					return;
			}
		}

		/// <summary>
		/// parms holds pairs, a bool null flag followed by its value, so bind position n reads
		/// parms[2n-2] and parms[2n-1]. When the flag is true the value is ignored and a Char NULL
		/// is bound. Cursor 16 has no case because its statement has no placeholders.
		/// </summary>
		public void setParameters( int cursor ,
                                   GeneXus.Data.NTier.IFieldSetter stmt ,
                                   Object[] parms )
		{
			// One local is reused for every null flag, which is read just before its value is
			// bound.
			bool sVal;
			switch ( cursor )
			{
				case 0 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 1 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 2 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 3 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 4 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 5 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 6 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 7 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 8 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				// Insert: binds CctCod, CctNomCent and AreCod in that order. For example, parms
				// {false,"A",true,null,false,"B"} binds "A", NULL and "B".
				case 9 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					sVal = (bool)(parms[2]) ;
					if ( sVal )
					{
						stmt.setNull( 2 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (String)parms[3]);
					}
					sVal = (bool)(parms[4]) ;
					if ( sVal )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(3, (String)parms[5]);
					}
					return;
				// Update: binding is positional, so the pairs must arrive as CctNomCent, AreCod,
				// then CctCod, which is the order of the SET list followed by the WHERE clause.
				case 10 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					sVal = (bool)(parms[2]) ;
					if ( sVal )
					{
						stmt.setNull( 2 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (String)parms[3]);
					}
					sVal = (bool)(parms[4]) ;
					if ( sVal )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(3, (String)parms[5]);
					}
					return;
				// Delete: one pair for the CctCod in the WHERE clause.
				case 11 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 12 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 13 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 14 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
				case 15 :
					sVal = (bool)(parms[0]) ;
					if ( sVal )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (String)parms[1]);
					}
					return;
			}
		}

		public tpet009__default() : base()
		{
		}

		/// <summary>
		/// Descriptors are built only while def is null, so the arrays below are created once per
		/// process. Each descriptor lists a bind name, its Oracle type, a length (8 or 35) and 0.
		/// Each descriptor array is passed to the def entry at the same position.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmT00592;
				 prmT00592 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT00593;
				 prmT00593 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT00594;
				 prmT00594 = new Object[] {
				new Object[]{"AreCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT00595;
				 prmT00595 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT00596;
				 prmT00596 = new Object[] {
				new Object[]{"AreCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT00597;
				 prmT00597 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT00598;
				 prmT00598 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT00599;
				 prmT00599 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT005910;
				 prmT005910 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT005911;
				 prmT005911 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0} ,
				new Object[]{"CctNomCent" ,Oracle.DataAccess.Client.OracleDbType.Char,35,0} ,
				new Object[]{"AreCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT005912;
				 prmT005912 = new Object[] {
				new Object[]{"CctNomCent" ,Oracle.DataAccess.Client.OracleDbType.Char,35,0} ,
				new Object[]{"AreCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0} ,
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT005913;
				 prmT005913 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT005914;
				 prmT005914 = new Object[] {
				new Object[]{"AreCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT005915;
				 prmT005915 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT005916;
				 prmT005916 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 Object[] prmT005917;
				 prmT005917 = new Object[] {
				new Object[]{"CctCod" ,Oracle.DataAccess.Client.OracleDbType.Char,8,0}
				} ;
				 // An empty descriptor array, because the full key scan has no placeholders.
				 Object[] prmT005918;
				 prmT005918 = new Object[] {
				} ;
				// Entries 0 and 8 lock the row with FOR UPDATE NOWAIT, so a row locked by another
				// session makes the statement fail rather than wait. Entry 3 uses a LEFT JOIN so
				// the pet009 row is returned even with no matching pet014 row. Entries 6 and 7
				// sort in a subquery and apply rownum <= 1 outside it, because Oracle assigns
				// rownum before ORDER BY at the same level. Entries 13 to 15 fetch at most one row
				// that references the key in aqt001, pet005 or T0079.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T00592", "SELECT CctCod, CctNomCent, AreCod FROM pet009 WHERE CctCod = :CctCod  FOR UPDATE OF CctNomCent, AreCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00592,1,0,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("T00593", "SELECT CctCod, CctNomCent, AreCod FROM pet009 WHERE CctCod = :CctCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00593,1,0,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("T00594", "SELECT AreDes FROM pet014 WHERE AreCod = :AreCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00594,1,0,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("T00595", "SELECT /*+ FIRST_ROWS(10) */ TM1.CctCod, TM1.CctNomCent, T2.AreDes, TM1.AreCod FROM (pet009 TM1 LEFT JOIN pet014 T2 ON T2.AreCod = TM1.AreCod) WHERE TM1.CctCod = :CctCod ORDER BY TM1.CctCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00595,10,0,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("T00596", "SELECT AreDes FROM pet014 WHERE AreCod = :AreCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00596,1,0,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("T00597", "SELECT /*+ FIRST_ROWS(1) */ CctCod FROM pet009 WHERE CctCod = :CctCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00597,1,0,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("T00598", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CctCod FROM pet009 WHERE ( CctCod > :CctCod) ORDER BY CctCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT00598,1,0,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T00599", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CctCod FROM pet009 WHERE ( CctCod < :CctCod) ORDER BY CctCod DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT00599,1,0,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T005910", "SELECT CctCod, CctNomCent, AreCod FROM pet009 WHERE CctCod = :CctCod  FOR UPDATE OF CctNomCent, AreCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT005910,1,0,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("T005911", "INSERT INTO pet009 (CctCod, CctNomCent, AreCod) VALUES (:CctCod, :CctNomCent, :AreCod)", GxErrorMask.GX_NOMASK,prmT005911)
				,new GeneXus.Data.NTier.ADO.CursorDef("T005912", "UPDATE pet009 SET CctNomCent=:CctNomCent, AreCod=:AreCod  WHERE CctCod = :CctCod", GxErrorMask.GX_NOMASK,prmT005912)
				,new GeneXus.Data.NTier.ADO.CursorDef("T005913", "DELETE FROM pet009  WHERE CctCod = :CctCod", GxErrorMask.GX_NOMASK,prmT005913)
				,new GeneXus.Data.NTier.ADO.CursorDef("T005914", "SELECT AreDes FROM pet014 WHERE AreCod = :AreCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT005914,1,0,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("T005915", "SELECT * FROM (SELECT SlcNro FROM aqt001 WHERE CctCod = :CctCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT005915,1,0,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T005916", "SELECT * FROM (SELECT AssNro, AexNroExer, CctCod FROM pet005 WHERE CctCod = :CctCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT005916,1,0,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T005917", "SELECT * FROM (SELECT DocNro, UndCod, DoeNroSequ, CctCod FROM T0079 WHERE CctCod = :CctCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT005917,1,0,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T005918", "SELECT /*+ FIRST_ROWS(10) */ CctCod FROM pet009 ORDER BY CctCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT005918,10,0,true,false )
				};
			}
		}
	}
}
