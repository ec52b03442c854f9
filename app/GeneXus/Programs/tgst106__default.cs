/*
 * Defines the Oracle SQL statements, and their parameter and result layouts, for one data-access
 * unit over two tables: GST002, keyed by UsuCod and DirCod, and T0017, keyed by UsuCod. It also
 * reads lookups from gst001 and single-row probes from T0026, T0108, T0088, T0023 and T0067.
 * cursorDefinitions fills the static def array once. getCursors wraps each definition in a
 * ForEachCursor for queries or an UpdateCursor for INSERT, UPDATE and DELETE. setParameters binds
 * inputs and getResults copies fetched columns back, both keyed by the same cursor index, so a
 * statement's position in def, in getCursors and in both switches must stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Web.Services;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds no instance state of its own; every instance works from the static def and the fixed
	/// case tables in the two switch methods.
	/// </summary>
	public class tgst106__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Static, so it is shared by every instance; it stays null until the first cursorDefinitions
      /// call, and after that the same definitions are reused. Index n holds statement T002H(n+2),
      /// so def[7] is T002H9.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Returns 27 cursors, one per definition and in def order; each array index is the cursor
      /// number later passed to setParameters and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come first, because def is null on the first call and indexing it before it is
         // filled would throw.
         cursorDefinitions();
         // Entries 10 to 12 and 22 to 24 are the INSERT, UPDATE and DELETE statements, so they get
         // UpdateCursor, and every other entry is a SELECT and gets ForEachCursor. Moving an entry
         // would pair it with the wrong case in the switches below.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
       };
      }

      /// <summary>
      /// Builds the parameter descriptors and the statement list. Each descriptor gives a name, an
      /// Oracle type, a length and a zero, and its order must match the order of the :name
      /// placeholders in its SQL, because setParameters binds by index.
      /// </summary>
      private void cursorDefinitions( )
      {
                                               // Makes the build happen once per process; later
                                               // calls return at once.
                                               if ( def == null )
         {
             // Key pair for the GST002 row that T002H2 reads and locks.
             Object[] prmT002H2;
             prmT002H2 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             Object[] prmT002H3;
             prmT002H3 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             // DirCod alone, for the gst001 lookup of description and DirIndSegu.
             Object[] prmT002H4;
             prmT002H4 = new Object[] {
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             Object[] prmT002H5;
             prmT002H5 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H6;
             prmT002H6 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H7;
             prmT002H7 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H8;
             prmT002H8 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H9;
             prmT002H9 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H10;
             prmT002H10 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H11;
             prmT002H11 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             // Key first, then the two data columns, matching the VALUES list; the SQL itself
             // writes the other T0017 columns as single blanks and UsuCodUnid as 0.
             Object[] prmT002H12;
             prmT002H12 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
             new Object[] {"UsuNom",OracleDbType.Char,50,0} ,
             new Object[] {"UsuIndPriv",OracleDbType.Char,1,0}
             };
             // The key comes last because the SET placeholders come before the WHERE clause, so
             // parms {name, flag, code} fill :UsuNom, :UsuIndPriv and :UsuCod in that order.
             Object[] prmT002H13;
             prmT002H13 = new Object[] {
             new Object[] {"UsuNom",OracleDbType.Char,50,0} ,
             new Object[] {"UsuIndPriv",OracleDbType.Char,1,0} ,
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H14;
             prmT002H14 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H15;
             prmT002H15 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H16;
             prmT002H16 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H17;
             prmT002H17 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H18;
             prmT002H18 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             Object[] prmT002H19;
             prmT002H19 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             // Empty because the full ordered scan of T0017 codes takes no input, which is why
             // setParameters has no case 18.
             Object[] prmT002H20;
             prmT002H20 = new Object[] {
             };
             Object[] prmT002H21;
             prmT002H21 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             Object[] prmT002H22;
             prmT002H22 = new Object[] {
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             Object[] prmT002H23;
             prmT002H23 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             // GST002 insert, with UsuCod first and DirCod last to follow the column list.
             Object[] prmT002H24;
             prmT002H24 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
             new Object[] {"UspIndAces",OracleDbType.Char,1,0} ,
             new Object[] {"UspTipAces",OracleDbType.Char,1,0} ,
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             // GST002 update, with the two access columns first and the composite key last for the
             // WHERE clause.
             Object[] prmT002H25;
             prmT002H25 = new Object[] {
             new Object[] {"UspIndAces",OracleDbType.Char,1,0} ,
             new Object[] {"UspTipAces",OracleDbType.Char,1,0} ,
             new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             Object[] prmT002H26;
             prmT002H26 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             Object[] prmT002H27;
             prmT002H27 = new Object[] {
             new Object[] {"DirCod",OracleDbType.Char,7,0}
             };
             Object[] prmT002H28;
             prmT002H28 = new Object[] {
             new Object[] {"UsuCod",OracleDbType.Char,6,0}
             };
             // The SELECTs with FOR UPDATE ... NOWAIT (T002H2, T002H5, T002H11) lock the row they
             // read, and Oracle raises an error at once instead of waiting if another session
             // holds that lock. T002H9 and T002H10 return the next and the previous UsuCod: the
             // inner query orders the candidates and the outer rownum <= 1 keeps only the first.
             // With codes 000001, 000002 and 000003 and input 000002, they yield 000003 and
             // 000001. T002H15 to T002H19 fetch at most one row each, so a row found means that
             // table still references the UsuCod.
             def = new CursorDef[] {
                 new CursorDef("T002H2", "SELECT UsuCod, UspIndAces, UspTipAces, DirCod FROM GST002 WHERE UsuCod = :UsuCod AND DirCod = :DirCod  FOR UPDATE OF UspIndAces, UspTipAces NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002H2,1,0,true,false )
                ,new CursorDef("T002H3", "SELECT UsuCod, UspIndAces, UspTipAces, DirCod FROM GST002 WHERE UsuCod = :UsuCod AND DirCod = :DirCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H3,1,0,true,false )
                ,new CursorDef("T002H4", "SELECT DirDes, DirIndSegu FROM gst001 WHERE DirCod = :DirCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H4,1,0,true,false )
                ,new CursorDef("T002H5", "SELECT UsuCod, UsuNom, UsuIndPriv FROM T0017 WHERE UsuCod = :UsuCod  FOR UPDATE OF UsuNom, UsuIndPriv NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002H5,1,0,true,false )
                ,new CursorDef("T002H6", "SELECT UsuCod, UsuNom, UsuIndPriv FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H6,1,0,true,false )
                ,new CursorDef("T002H7", "SELECT /*+ FIRST_ROWS(10) */ TM1.UsuCod, TM1.UsuNom, TM1.UsuIndPriv FROM T0017 TM1 WHERE TM1.UsuCod = :UsuCod ORDER BY TM1.UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H7,10,0,true,false )
                ,new CursorDef("T002H8", "SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H8,1,0,true,false )
                ,new CursorDef("T002H9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE ( UsuCod > :UsuCod) ORDER BY UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H9,1,0,true,true )
                ,new CursorDef("T002H10", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE ( UsuCod < :UsuCod) ORDER BY UsuCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H10,1,0,true,true )
                ,new CursorDef("T002H11", "SELECT UsuCod, UsuNom, UsuIndPriv FROM T0017 WHERE UsuCod = :UsuCod  FOR UPDATE OF UsuNom, UsuIndPriv NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002H11,1,0,true,false )
                ,new CursorDef("T002H12", "INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodSexo, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua, UsuIndGera) VALUES (:UsuCod, :UsuNom, :UsuIndPriv, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK, prmT002H12)
                ,new CursorDef("T002H13", "UPDATE T0017 SET UsuNom=:UsuNom, UsuIndPriv=:UsuIndPriv  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK, prmT002H13)
                ,new CursorDef("T002H14", "DELETE FROM T0017  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK, prmT002H14)
                ,new CursorDef("T002H15", "SELECT * FROM (SELECT TrnCod FROM T0026 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H15,1,0,true,true )
                ,new CursorDef("T002H16", "SELECT * FROM (SELECT UsuCod, CpoTipComp FROM T0108 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H16,1,0,true,true )
                ,new CursorDef("T002H17", "SELECT * FROM (SELECT UsuCod, UndCod FROM T0088 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H17,1,0,true,true )
                ,new CursorDef("T002H18", "SELECT * FROM (SELECT UsuCod, PrgCod FROM T0023 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H18,1,0,true,true )
                ,new CursorDef("T002H19", "SELECT * FROM (SELECT UsuCod, LocCod FROM T0067 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H19,1,0,true,true )
                ,new CursorDef("T002H20", "SELECT /*+ FIRST_ROWS(10) */ UsuCod FROM T0017 ORDER BY UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H20,10,0,true,false )
                ,new CursorDef("T002H21", "SELECT T1.UsuCod, T2.DirDes, T2.DirIndSegu, T1.UspIndAces, T1.UspTipAces, T1.DirCod FROM (GST002 T1 INNER JOIN gst001 T2 ON T2.DirCod = T1.DirCod) WHERE T1.UsuCod = :UsuCod and T1.DirCod = :DirCod ORDER BY T1.UsuCod, T1.DirCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H21,11,0,true,false )
                ,new CursorDef("T002H22", "SELECT DirDes, DirIndSegu FROM gst001 WHERE DirCod = :DirCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H22,1,0,true,false )
                ,new CursorDef("T002H23", "SELECT UsuCod, DirCod FROM GST002 WHERE UsuCod = :UsuCod AND DirCod = :DirCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H23,1,0,true,false )
                ,new CursorDef("T002H24", "INSERT INTO GST002 (UsuCod, UspIndAces, UspTipAces, DirCod) VALUES (:UsuCod, :UspIndAces, :UspTipAces, :DirCod)", GxErrorMask.GX_NOMASK, prmT002H24)
                ,new CursorDef("T002H25", "UPDATE GST002 SET UspIndAces=:UspIndAces, UspTipAces=:UspTipAces  WHERE UsuCod = :UsuCod AND DirCod = :DirCod", GxErrorMask.GX_NOMASK, prmT002H25)
                ,new CursorDef("T002H26", "DELETE FROM GST002  WHERE UsuCod = :UsuCod AND DirCod = :DirCod", GxErrorMask.GX_NOMASK, prmT002H26)
                ,new CursorDef("T002H27", "SELECT DirDes, DirIndSegu FROM gst001 WHERE DirCod = :DirCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H27,1,0,true,false )
                ,new CursorDef("T002H28", "SELECT UsuCod, DirCod FROM GST002 WHERE UsuCod = :UsuCod ORDER BY UsuCod, DirCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002H28,11,0,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, where each buf[i] is a one-element
      /// array that the caller reads back. Column i+1 goes to buf[i], and the width passed to
      /// getString matches the column: 6 for UsuCod, 7 for DirCod, 40 for DirDes and 50 for UsuNom.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 10 to 12 and 22 to 24 are write statements that return no rows, so they have no
         // case here; an index without a case leaves buf unchanged.
         switch ( cursor )
         {
               // T002H2, the locked GST002 read, gives four columns in SELECT order; case 1 is the
               // same read without the lock.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 7);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 7);
                  return;
               // T002H4 reads from gst001 the description and the one-character DirIndSegu.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
               // Cases 3 to 5 read T0017 code, name and privilege flag from T002H5 (locked),
               // T002H6 and T002H7.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
               // Cases 6 to 8 select only UsuCod: the existence check T002H8 and the next and
               // previous probes T002H9 and T002H10.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  return;
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  return;
               // T002H11, the locked re-read of the T0017 row, uses the same layout as cases 3 to
               // 5.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
               // Cases 13 to 17 read the single probe rows of T0026, T0108, T0088, T0023 and
               // T0067; here that is TrnCod with width 16.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  return;
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
               // UndCod comes back as a short, so buf[1] must be a short[] rather than a string[];
               // the same holds for LocCod in case 17.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // PrgCod from T0023 is read with width 8.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  return;
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // T002H20, the ordered scan of all T0017 codes, fills only buf[0].
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  return;
               // T002H21 joins GST002 to gst001, so buf gets six entries in SELECT order: UsuCod,
               // DirDes, DirIndSegu, UspIndAces, UspTipAces and DirCod.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 7);
                  return;
               // T002H22 repeats the gst001 lookup of case 2.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
               // T002H23 re-reads only the GST002 key pair.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 7);
                  return;
               // T002H27 is the same gst001 lookup as cases 2 and 20.
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
               // T002H28 yields one row per DirCod of a single UsuCod, ordered by DirCod.
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 7);
                  return;
      }
   }

      /// <summary>
      /// Binds parms into the statement by index: parms[k] becomes placeholder k+1, and every value
      /// is a CHAR. The caller must therefore pass strings in the order of that cursor's prmT002H
      /// array; a non-string element makes the cast throw.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Key pair for the locked GST002 read; case 1 binds the same pair for the unlocked
               // read.
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               // T002H4 takes only DirCod.
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 4 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 6 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 7 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 8 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 9 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // T002H12 insert into T0017 binds code, name and privilege flag.
               case 10 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  return;
               // T002H13 update: parms[2] is the UsuCod used in the WHERE clause, so the key
               // travels last.
               case 11 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  return;
               // T002H14 deletes the T0017 row by UsuCod.
               case 12 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // Cases 13 to 17 bind the one UsuCod each related-table probe needs.
               case 13 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 14 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 15 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 16 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 17 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // Case 18 is absent because T002H20 has no placeholders; this case binds the key
               // pair of the join.
               case 19 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               case 20 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 21 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               // T002H24 insert binds UsuCod, UspIndAces, UspTipAces and DirCod in column-list
               // order.
               case 22 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  return;
               // T002H25 update binds UspIndAces, UspTipAces, then the key UsuCod and DirCod.
               // Passing values in the insert's order would put them on the wrong placeholders.
               case 23 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  return;
               // T002H26 deletes one GST002 row by its key pair.
               case 24 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               // T002H27 takes DirCod for the gst001 lookup.
               case 25 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // T002H28 takes only UsuCod and returns every GST002 row of that user.
               case 26 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
      }
   }

	}
}
