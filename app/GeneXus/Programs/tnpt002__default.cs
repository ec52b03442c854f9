/*
 * Holds the Oracle SQL statements for a GeneXus data store helper that works on pet0031 and pet005
 * rows, along with the code that binds their inputs and reads their rows; it also looks up pet003,
 * pet009, pet008 and pet004. getCursors first has cursorDefinitions fill the shared static def
 * array once. It then wraps each definition in a read cursor, or in an update cursor for the six
 * insert, update and delete statements. After that the runtime names a statement by its index:
 * setParameters copies input values into its placeholders, and getResults copies each fetched row
 * into caller buffers. A statement's index in def, in getCursors and in both switches must
 * therefore stay the same.
 */
using Microsoft.VisualBasic;
using GeneXus.Management;
using GeneXus.Application;
using System.Security;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Programs;
using System;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps no per-instance state; the only field is the static statement table, so every instance
   /// hands out cursors over the same definitions.
   /// </summary>
   public class tnpt002__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Entry i is the statement named T0050 followed by i+2, so def[0] is T00502 and def[9] is
      /// T005011; that offset maps a switch case number to a statement name.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Returns a new array of 27 cursors on each call, in def order, so a cursor's position in
      /// the returned array equals the case number used by setParameters and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def is only filled here, so without this call the def[...] lookups below would fail on
         // a null array.
         cursorDefinitions();
         // Positions 12 to 14 and 21 to 23 hold the INSERT, UPDATE and DELETE statements and get
         // UpdateCursor; every other position is a SELECT and gets ForEachCursor. Changing the
         // kind at a position without changing its statement would pair a query with the wrong
         // cursor type.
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
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
       };
    }

    /// <summary>
    /// Builds one parameter descriptor array per statement, then the def table that ties each SQL
    /// text to its descriptors.
    /// </summary>
    private void cursorDefinitions( )
    {
            // The null check makes the table build-once: the first call from any instance builds
            // it, and later calls reuse it.
            if ( def == null )
            {
               // Each descriptor gives a placeholder name, its Oracle type and two numbers. The
               // numbers follow the column shapes used elsewhere in this class: CctCod is Char 8
               // here and is read back with getString(5, 8), and AexValTota is Decimal 10,2.
               Object[] prmT00502;
               prmT00502 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0} ,
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT00503;
               prmT00503 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0} ,
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT00504;
               prmT00504 = new Object[] {
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT00505;
               prmT00505 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT00506;
               prmT00506 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT00507;
               prmT00507 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0}
               };
               Object[] prmT00508;
               prmT00508 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT00509;
               prmT00509 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0}
               };
               Object[] prmT005010;
               prmT005010 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT005011;
               prmT005011 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT005012;
               prmT005012 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT005013;
               prmT005013 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT005014;
               // Listed in the same order as the VALUES list of T005014 (AexNroExer, AexValTota,
               // AssNro), which is also the order setParameters case 12 binds them in.
               prmT005014 = new Object[] {
               new Object[] {"AexNroExer",OracleDbType.Char,4,0} ,
               new Object[] {"AexValTota",OracleDbType.Decimal,10,2} ,
               new Object[] {"AssNro",OracleDbType.Int32,5,0}
               };
               Object[] prmT005015;
               // For the UPDATE the new AexValTota comes first, because its placeholder sits in
               // the SET clause ahead of the key placeholders in the WHERE clause.
               prmT005015 = new Object[] {
               new Object[] {"AexValTota",OracleDbType.Decimal,10,2} ,
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT005016;
               prmT005016 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT005017;
               prmT005017 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT005018;
               prmT005018 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT005019;
               // Empty because T005019 reads every pet0031 key and has no placeholders, which is
               // also why setParameters has no case 17.
               prmT005019 = new Object[] {
               };
               Object[] prmT005020;
               prmT005020 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0} ,
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT005021;
               prmT005021 = new Object[] {
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT005022;
               prmT005022 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0} ,
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT005023;
               // Matches the column order of the pet005 INSERT in T005023, with AscPctADeb as
               // Decimal 5,1 and AscCampo1L as Char 30.
               prmT005023 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0} ,
               new Object[] {"AscPctADeb",OracleDbType.Decimal,5,1} ,
               new Object[] {"AscCampo1L",OracleDbType.Char,30,0} ,
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT005024;
               // The SET values (AscPctADeb, AscCampo1L) again come before the three key values of
               // the WHERE clause; setParameters case 22 binds them in the same order.
               prmT005024 = new Object[] {
               new Object[] {"AscPctADeb",OracleDbType.Decimal,5,1} ,
               new Object[] {"AscCampo1L",OracleDbType.Char,30,0} ,
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0} ,
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT005025;
               prmT005025 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0} ,
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT005026;
               prmT005026 = new Object[] {
               new Object[] {"CctCod",OracleDbType.Char,8,0}
               };
               Object[] prmT005027;
               prmT005027 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
               new Object[] {"AexNroExer",OracleDbType.Char,4,0}
               };
               Object[] prmT005028;
               prmT005028 = new Object[] {
               new Object[] {"AssNro",OracleDbType.Int32,5,0}
               };
               // SELECT entries use the long constructor, which also passes this helper in, while
               // INSERT, UPDATE and DELETE entries use the short form with only SQL text, error
               // mask and descriptors. Some SQL texts appear more than once: the pet009 name
               // lookup sits at indices 2, 19 and 24, and the pet003 check at 5, 7 and 26. Each
               // copy is still a separate cursor with its own index.
               def= new CursorDef[] {
                   new CursorDef("T00502", "SELECT AssNro, AexNroExer, AscPctADeb, AscCampo1L, CctCod FROM pet005 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND CctCod = :CctCod  FOR UPDATE OF AscPctADeb, AscCampo1L NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00502,1,0,true,false )
               ,new CursorDef("T00503", "SELECT AssNro, AexNroExer, AscPctADeb, AscCampo1L, CctCod FROM pet005 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND CctCod = :CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00503,1,0,true,false )
               ,new CursorDef("T00504", "SELECT CctNomCent FROM pet009 WHERE CctCod = :CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00504,1,0,true,false )
               ,new CursorDef("T00505", "SELECT AexNroExer, AexValTota, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer  FOR UPDATE OF AexValTota NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00505,1,0,true,false )
               ,new CursorDef("T00506", "SELECT AexNroExer, AexValTota, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer ", true, GxErrorMask.GX_NOMASK, false, this,prmT00506,1,0,true,false )
               ,new CursorDef("T00507", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT00507,1,0,true,false )
               ,new CursorDef("T00508", "SELECT /*+ FIRST_ROWS(10) */ TM1.AexNroExer, TM1.AexValTota, TM1.AssNro FROM pet0031 TM1 WHERE TM1.AssNro = :AssNro and TM1.AexNroExer = :AexNroExer ORDER BY TM1.AssNro, TM1.AexNroExer ", true, GxErrorMask.GX_NOMASK, false, this,prmT00508,10,0,true,false )
               ,new CursorDef("T00509", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT00509,1,0,true,false )
               ,new CursorDef("T005010", "SELECT /*+ FIRST_ROWS(1) */ AssNro, AexNroExer FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer ", true, GxErrorMask.GX_NOMASK, false, this,prmT005010,1,0,true,false )
               ,new CursorDef("T005011", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ AssNro, AexNroExer FROM pet0031 WHERE ( AssNro > :AssNro or AssNro = :AssNro and AexNroExer > :AexNroExer) ORDER BY AssNro, AexNroExer) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT005011,1,0,true,true )
               ,new CursorDef("T005012", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ AssNro, AexNroExer FROM pet0031 WHERE ( AssNro < :AssNro or AssNro = :AssNro and AexNroExer < :AexNroExer) ORDER BY AssNro DESC, AexNroExer DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT005012,1,0,true,true )
               ,new CursorDef("T005013", "SELECT AexNroExer, AexValTota, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer  FOR UPDATE OF AexValTota NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT005013,1,0,true,false )
               ,new CursorDef("T005014", "INSERT INTO pet0031 (AexNroExer, AexValTota, AssNro, AexDatAssi, AexDatInic, AexQtdMese, AexDatFimR, AexQtdParc, AexNroAuto, ForCod, AexIndVige, AexCampo1L) VALUES (:AexNroExer, :AexValTota, :AssNro, TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, ' ', 0, ' ', ' ')", GxErrorMask.GX_NOMASK,prmT005014)
               ,new CursorDef("T005015", "UPDATE pet0031 SET AexValTota=:AexValTota  WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK,prmT005015)
               ,new CursorDef("T005016", "DELETE FROM pet0031  WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK,prmT005016)
               ,new CursorDef("T005017", "SELECT * FROM (SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT005017,1,0,true,true )
               ,new CursorDef("T005018", "SELECT * FROM (SELECT AssNro, AexNroExer, AspNroParc FROM pet004 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT005018,1,0,true,true )
               ,new CursorDef("T005019", "SELECT /*+ FIRST_ROWS(10) */ AssNro, AexNroExer FROM pet0031 ORDER BY AssNro, AexNroExer ", true, GxErrorMask.GX_NOMASK, false, this,prmT005019,10,0,true,false )
               ,new CursorDef("T005020", "SELECT T1.AssNro, T1.AexNroExer, T2.CctNomCent, T1.AscPctADeb, T1.AscCampo1L, T1.CctCod FROM (pet005 T1 INNER JOIN pet009 T2 ON T2.CctCod = T1.CctCod) WHERE T1.AssNro = :AssNro and T1.AexNroExer = :AexNroExer and T1.CctCod = :CctCod ORDER BY T1.AssNro, T1.AexNroExer, T1.CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT005020,11,0,true,false )
               ,new CursorDef("T005021", "SELECT CctNomCent FROM pet009 WHERE CctCod = :CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT005021,1,0,true,false )
               ,new CursorDef("T005022", "SELECT AssNro, AexNroExer, CctCod FROM pet005 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND CctCod = :CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT005022,1,0,true,false )
               ,new CursorDef("T005023", "INSERT INTO pet005 (AssNro, AexNroExer, AscPctADeb, AscCampo1L, CctCod) VALUES (:AssNro, :AexNroExer, :AscPctADeb, :AscCampo1L, :CctCod)", GxErrorMask.GX_NOMASK,prmT005023)
               ,new CursorDef("T005024", "UPDATE pet005 SET AscPctADeb=:AscPctADeb, AscCampo1L=:AscCampo1L  WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND CctCod = :CctCod", GxErrorMask.GX_NOMASK,prmT005024)
               ,new CursorDef("T005025", "DELETE FROM pet005  WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND CctCod = :CctCod", GxErrorMask.GX_NOMASK,prmT005025)
               ,new CursorDef("T005026", "SELECT CctNomCent FROM pet009 WHERE CctCod = :CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT005026,1,0,true,false )
               ,new CursorDef("T005027", "SELECT AssNro, AexNroExer, CctCod FROM pet005 WHERE AssNro = :AssNro and AexNroExer = :AexNroExer ORDER BY AssNro, AexNroExer, CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT005027,11,0,true,false )
               ,new CursorDef("T005028", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT005028,1,0,true,false )
           };
     }

    }

    /// <summary>
    /// Copies the current row of a read cursor into buf, one single-element typed array per
    /// selected column, in SELECT order. Each cast must match the array type the caller allocated,
    /// or it throws InvalidCastException. getString is given the column's length: 4 for AexNroExer,
    /// 8 for CctCod, 30 for AscCampo1L and 35 for CctCod's name CctNomCent.
    /// </summary>
    public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
    {
          // Cursor numbers 12 to 14 and 21 to 23 have no case because their statements return no
          // rows; any such number, or one outside 0 to 26, leaves buf untouched.
          switch ( cursor )
          {
                // Cursors 0 and 1 return the same pet005 columns. Cursor 0 is the FOR UPDATE ...
                // NOWAIT variant, which locks the row and makes Oracle raise an error at once,
                // rather than wait, if another session already holds it.
                case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                ((string[]) buf[4])[0] = rslt.getString(5, 8);
                return;
                case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                ((string[]) buf[4])[0] = rslt.getString(5, 8);
                return;
                // For the pet009 name lookup the null flag goes into the slot right after the
                // name, so the caller can tell a database null in CctNomCent from a returned
                // value; cursors 19 and 24 repeat this layout.
                case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 35);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
                // The pet0031 SELECTs list AexNroExer before AexValTota and AssNro, so here buf[0]
                // is the string and buf[2] the int, unlike the pet005 cursors where AssNro comes
                // first. Cursor 3 is the locking variant, like cursor 11.
                case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
                case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
                // Cursors 5, 7 and 26 run the same pet003 check and read back only AssNro.
                case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
                // Cursor 6 fills the same three slots as cursors 3, 4 and 11; since every case
                // writes element 0, each row fetched overwrites the previous one in the buffers.
                case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
                case 7 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
                // Cursor 8 only reports whether the given pet0031 key exists, so it reads back
                // just the two key columns.
                case 8 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                return;
                // Cursor 9 returns the first pet0031 key after the given one in (AssNro,
                // AexNroExer) order, and cursor 10 the last key before it. With keys (1,'0001'),
                // (1,'0002') and (2,'0001'), starting from (1,'0002'), cursor 9 yields (2,'0001')
                // and cursor 10 yields (1,'0001'); at either end the query returns no row. The
                // ORDER BY sits in an inner query because Oracle assigns rownum before sorting
                // within the same query.
                case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                return;
                case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                return;
                case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
                // Cursor 15 reads at most one pet008 row for the pet0031 key, with AsfNroSequ as a
                // short and AsfTipFasc as a two-character string; any row here shows pet008 still
                // holds data under that key.
                case 15 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                return;
                // Cursor 16 does the same for pet004, reading AspNroParc as a short.
                case 16 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
                // Cursor 17 walks every pet0031 key in key order.
                case 17 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                return;
                // The joined pet005/pet009 row has six columns but seven slots, because the null
                // flag for CctNomCent is inserted right after it. Column 3 fills buf[2] and
                // buf[3], and columns 4 to 6 fill buf[4] to buf[6]. The join is an inner join, so
                // only rows whose CctCod has a matching pet009 row come back.
                case 18 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                ((string[]) buf[2])[0] = rslt.getString(3, 35);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 30);
                ((string[]) buf[6])[0] = rslt.getString(6, 8);
                return;
                case 19 :
                ((string[]) buf[0])[0] = rslt.getString(1, 35);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
                // Cursor 20 only confirms that the pet005 row with the given three-part key
                // exists.
                case 20 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                ((string[]) buf[2])[0] = rslt.getString(3, 8);
                return;
                case 24 :
                ((string[]) buf[0])[0] = rslt.getString(1, 35);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
                // Cursor 25 lists every pet005 row under one pet0031 key, ordered by CctCod,
                // reading the same three key columns.
                case 25 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                ((string[]) buf[2])[0] = rslt.getString(3, 8);
                return;
                // Cursor 26 is the third copy of the pet003 check.
                case 26 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    /// <summary>
    /// Binds the input values for one cursor. parms holds them in the order of that statement's
    /// descriptor array, and each value goes to the matching position.
    /// </summary>
    public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
    {
          // Cursor 17 has no case because T005019 has no placeholders; an unknown cursor number
          // binds nothing.
          switch ( cursor )
          {
                case 0 :
                // Casting an object to int unboxes it, so the caller must supply a boxed int. A
                // boxed short or long here throws InvalidCastException, and a null throws
                // NullReferenceException.
                stmt.SetParameter(1, (int)parms[0]);
                // Char columns are bound with SetParameterChar, and numeric ones with SetParameter
                // taking an int or a decimal.
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
                case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
                // Cursor 2 needs only CctCod to look up the pet009 name.
                case 2 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
                case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
                case 6 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                case 7 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
                case 8 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                // Cursors 9 and 10 take the current key as the starting point of the next and
                // previous search.
                case 9 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                case 10 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                case 11 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                // The pet0031 INSERT binds AexNroExer, AexValTota and AssNro, as in its VALUES
                // list. The remaining columns get fixed values in the SQL itself:
                // TO_DATE('0001-01-01', 'YYYY-MM-DD') for the date columns, and 0 or a single
                // space for the others.
                case 12 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (decimal)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
                // The UPDATE takes the new AexValTota first and the key after it; swapping them
                // would bind a decimal where the WHERE clause expects AssNro.
                case 13 :
                stmt.SetParameter(1, (decimal)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
                // The DELETE removes one pet0031 row by its two-part key; cursors 15 and 16 are
                // the reads that report pet008 and pet004 rows under the same key.
                case 14 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                case 15 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                case 16 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                case 18 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
                case 19 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
                case 20 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
                // The pet005 INSERT binds all five columns in VALUES order: the key parts AssNro
                // and AexNroExer, then AscPctADeb, AscCampo1L and finally CctCod.
                case 21 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameter(3, (decimal)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                return;
                // For the pet005 UPDATE the two changed values come first and the three key parts
                // last, matching the SET-then-WHERE order of T005024.
                case 22 :
                stmt.SetParameter(1, (decimal)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                return;
                // The pet005 DELETE matches one row by all three key parts.
                case 23 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
                case 24 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
                // Cursor 25 binds only the pet0031 key, because it lists every CctCod under it.
                case 25 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
                // Cursor 26 binds just AssNro for the pet003 check.
                case 26 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
