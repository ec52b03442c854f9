/*
 * Holds the fixed set of SQL statements for one table, T0017, and the tables keyed by its UsuCod
 * column, and copies their result rows into caller buffers. cursorDefinitions builds the CursorDef
 * table once into the static def array. getCursors calls it first and wraps each entry in a cursor
 * object: a ForEachCursor for SELECTs and an UpdateCursor for INSERT, UPDATE and DELETE. The
 * runtime then calls getResults with the same position number to copy the current row into typed
 * one-slot arrays. The array position is the only link between a definition, its cursor and its
 * case in getResults, so all three must stay in the same order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors timt030's code opens, in the order of its buffers: each one over the columns the
   /// code reads into its buffers and the values it passes.
   /// </summary>
   public class timt030__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 21 cursors whose positions match def. Positions 8 to 10 are update cursors and the
      /// rest read rows. A new array of cursor objects is built on every call, but all of them
      /// share the one static def table.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This must run before def is indexed. On the first call def is still null and the array
         // initializer below would throw.
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         };
      }

      /// <summary>
      /// Static, so every instance shares it. It stays null until the first getCursors call and is
      /// never rebuilt after that.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def with one CursorDef per statement, each paired with a parameter array. Each
      /// ParDef gives the placeholder name, its GeneXus type and its length, and the values are
      /// bound in array order.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call builds the table; later calls return at once with the existing
         // definitions.
         if ( def == null )
         {
            // Binds the single :UsuCod key of T003Q2 as a varchar of up to 100 characters.
            Object[] prmT003Q2;
            prmT003Q2 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            // TTIMT0301 runs the same full-row SELECT as T003Q2 with the same key, so getResults
            // reads both with an identical layout.
            Object[] prmTTIMT0301;
            prmTTIMT0301 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            // TTIMT0302 looks up the name in Emt011 for a UsbCod equal to the user's UsuCodUsua
            // value. The parameter is declared here as Char 40, while the insert and update bind
            // that column as Char 14.
            Object[] prmTTIMT0302;
            prmTTIMT0302 = new Object[] {
            new ParDef("UsuCodUsua",GXType.Char,40,0)
            };
            // TTIMT0303 reads the full user row joined to its Emt011 name. The LEFT JOIN still
            // returns the user when no Emt011 row matches, and UsuNomLeit then comes back null.
            Object[] prmTTIMT0303;
            prmTTIMT0303 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            // TTIMT0304 is the same Emt011 name lookup as TTIMT0302, with the same Char 40
            // parameter.
            Object[] prmTTIMT0304;
            prmTTIMT0304 = new Object[] {
            new ParDef("UsuCodUsua",GXType.Char,40,0)
            };
            // TTIMT0305 returns only the key when a row with that UsuCod exists, and no row when
            // it does not.
            Object[] prmTTIMT0305;
            prmTTIMT0305 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            // TTIMT0306 finds the next key: it filters UsuCod greater than the parameter and sorts
            // ascending, so the first row is the nearest larger key. For keys A, C and E with C
            // given, the first row is E.
            Object[] prmTTIMT0306;
            prmTTIMT0306 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            // TTIMT0307 finds the previous key: it filters smaller keys and sorts DESC, so the
            // nearest smaller key comes first. For keys A, C and E with C given, the first row is
            // A, not the lowest key in general.
            Object[] prmTTIMT0307;
            prmTTIMT0307 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            // The insert's 25 parameters follow the INSERT column list exactly, with UsuCod first.
            // UsuCodUnid is the only Int16; the rest are varchars or fixed Char widths that match
            // the widths getResults reads back.
            Object[] prmT003Q8;
            prmT003Q8 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0) ,
            new ParDef("UsuNom",GXType.VarChar,50,0) ,
            new ParDef("UsuCodSexo",GXType.Char,1,0) ,
            new ParDef("UsuIndPriv",GXType.Char,1,0) ,
            new ParDef("UsuDesSenh",GXType.Char,30,0) ,
            new ParDef("UsuIndEmpr",GXType.Char,1,0) ,
            new ParDef("UsuIndRela",GXType.Char,1,0) ,
            new ParDef("UsuIndBase",GXType.Char,1,0) ,
            new ParDef("UsuIndFunc",GXType.Char,1,0) ,
            new ParDef("UsuIndSoli",GXType.Char,1,0) ,
            new ParDef("UsuTipAces",GXType.Char,1,0) ,
            new ParDef("UsuInd2",GXType.Char,1,0) ,
            new ParDef("UsuInd3",GXType.Char,1,0) ,
            new ParDef("UsuInd4",GXType.Char,1,0) ,
            new ParDef("UsuCodUnid",GXType.Int16,4,0) ,
            new ParDef("UsuCampo1L",GXType.Char,30,0) ,
            new ParDef("UsuCodUsua",GXType.Char,14,0) ,
            new ParDef("UsuIndGera",GXType.Char,1,0) ,
            new ParDef("UsuIndIncl",GXType.Char,1,0) ,
            new ParDef("UsuIndEdic",GXType.Char,1,0) ,
            new ParDef("UsuIndElim",GXType.Char,1,0) ,
            new ParDef("UsuNroFone",GXType.Char,1,0) ,
            new ParDef("UsuNroCelu",GXType.Char,1,0) ,
            new ParDef("UsuEndEmai",GXType.Char,1,0) ,
            new ParDef("UsuNomSupe",GXType.Char,1,0)
            };
            // The update binds the 24 SET values first and UsuCod last, because the key
            // placeholder comes after the SET list in the statement. Moving UsuCod to the front
            // would shift every value into the wrong column.
            Object[] prmT003Q9;
            prmT003Q9 = new Object[] {
            new ParDef("UsuNom",GXType.VarChar,50,0) ,
            new ParDef("UsuCodSexo",GXType.Char,1,0) ,
            new ParDef("UsuIndPriv",GXType.Char,1,0) ,
            new ParDef("UsuDesSenh",GXType.Char,30,0) ,
            new ParDef("UsuIndEmpr",GXType.Char,1,0) ,
            new ParDef("UsuIndRela",GXType.Char,1,0) ,
            new ParDef("UsuIndBase",GXType.Char,1,0) ,
            new ParDef("UsuIndFunc",GXType.Char,1,0) ,
            new ParDef("UsuIndSoli",GXType.Char,1,0) ,
            new ParDef("UsuTipAces",GXType.Char,1,0) ,
            new ParDef("UsuInd2",GXType.Char,1,0) ,
            new ParDef("UsuInd3",GXType.Char,1,0) ,
            new ParDef("UsuInd4",GXType.Char,1,0) ,
            new ParDef("UsuCodUnid",GXType.Int16,4,0) ,
            new ParDef("UsuCampo1L",GXType.Char,30,0) ,
            new ParDef("UsuCodUsua",GXType.Char,14,0) ,
            new ParDef("UsuIndGera",GXType.Char,1,0) ,
            new ParDef("UsuIndIncl",GXType.Char,1,0) ,
            new ParDef("UsuIndEdic",GXType.Char,1,0) ,
            new ParDef("UsuIndElim",GXType.Char,1,0) ,
            new ParDef("UsuNroFone",GXType.Char,1,0) ,
            new ParDef("UsuNroCelu",GXType.Char,1,0) ,
            new ParDef("UsuEndEmai",GXType.Char,1,0) ,
            new ParDef("UsuNomSupe",GXType.Char,1,0) ,
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            // The delete takes only the key, so it removes at most the one T0017 row whose UsuCod
            // matches.
            Object[] prmT003Q10;
            prmT003Q10 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            // T003Q13 is a third copy of the Emt011 name lookup, with the same Char 40 parameter.
            Object[] prmT003Q13;
            prmT003Q13 = new Object[] {
            new ParDef("UsuCodUsua",GXType.Char,40,0)
            };
            // The lookups in T0109, T0026, T0124, GST002 and T0023 bind UsuCod as Char 6. T0108
            // and T0088 use VarChar 100, and T0067 uses Char 10. Each one reads the rows of one
            // other table that carry the given UsuCod.
            Object[] prmTTIMT03012;
            prmTTIMT03012 = new Object[] {
            new ParDef("UsuCod",GXType.Char,6,0)
            };
            Object[] prmTTIMT03013;
            prmTTIMT03013 = new Object[] {
            new ParDef("UsuCod",GXType.Char,6,0)
            };
            Object[] prmTTIMT03014;
            prmTTIMT03014 = new Object[] {
            new ParDef("UsuCod",GXType.Char,6,0)
            };
            Object[] prmTTIMT03015;
            prmTTIMT03015 = new Object[] {
            new ParDef("UsuCod",GXType.Char,6,0)
            };
            Object[] prmTTIMT03016;
            prmTTIMT03016 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            Object[] prmTTIMT03017;
            prmTTIMT03017 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            Object[] prmTTIMT03018;
            prmTTIMT03018 = new Object[] {
            new ParDef("UsuCod",GXType.Char,6,0)
            };
            Object[] prmTTIMT03019;
            prmTTIMT03019 = new Object[] {
            new ParDef("UsuCod",GXType.Char,10,0)
            };
            // TTIMT03020 repeats the key-only existence check of TTIMT0305 on T0017.
            Object[] prmTTIMT03020;
            prmTTIMT03020 = new Object[] {
            new ParDef("UsuCod",GXType.VarChar,100,0)
            };
            // The position of each CursorDef here is its cursor number in getCursors and
            // getResults. SELECT entries take the longer argument list, ending with the cache
            // setting. INSERT, UPDATE and DELETE entries take only a name, the SQL, the error mask
            // and the parameters.
            def= new CursorDef[] {
              new CursorDef("T003Q2", "SELECT UsuCod, UsuNom, UsuCodSexo, UsuIndPriv, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua, UsuIndGera, UsuIndIncl, UsuIndEdic, UsuIndElim, UsuNroFone, UsuNroCelu, UsuEndEmai, UsuNomSupe FROM T0017 WHERE UsuCod = :UsuCod ORDER BY UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT003Q2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0301", "SELECT UsuCod, UsuNom, UsuCodSexo, UsuIndPriv, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua, UsuIndGera, UsuIndIncl, UsuIndEdic, UsuIndElim, UsuNroFone, UsuNroCelu, UsuEndEmai, UsuNomSupe FROM T0017 WHERE UsuCod = :UsuCod ORDER BY UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0301,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0302", "SELECT UsbNom AS UsuNomLeit FROM Emt011 WHERE UsbCod = :UsuCodUsua ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0302,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0303", "SELECT T2.UsbCod, T1.UsuCod, T1.UsuNom, T1.UsuCodSexo, T1.UsuIndPriv, T1.UsuDesSenh, T1.UsuIndEmpr, T1.UsuIndRela, T1.UsuIndBase, T1.UsuIndFunc, T1.UsuIndSoli, T1.UsuTipAces, T1.UsuInd2, T1.UsuInd3, T1.UsuInd4, T1.UsuCodUnid, T1.UsuCampo1L, T1.UsuCodUsua, T1.UsuIndGera, T1.UsuIndIncl, T1.UsuIndEdic, T1.UsuIndElim, T1.UsuNroFone, T1.UsuNroCelu, T1.UsuEndEmai, T1.UsuNomSupe, T2.UsbNom AS UsuNomLeit FROM (T0017 T1 LEFT JOIN Emt011 T2 ON T2.UsbCod = T1.UsuCodUsua) WHERE T1.UsuCod = :UsuCod ORDER BY T1.UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0303,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0304", "SELECT UsbNom AS UsuNomLeit FROM Emt011 WHERE UsbCod = :UsuCodUsua ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0304,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0305", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ORDER BY UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0305,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0306", "SELECT UsuCod FROM T0017 WHERE ( UsuCod > :UsuCod) ORDER BY UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0306,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0307", "SELECT UsuCod FROM T0017 WHERE ( UsuCod < :UsuCod) ORDER BY UsuCod DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0307,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003Q8", "INSERT INTO T0017(UsuCod, UsuNom, UsuCodSexo, UsuIndPriv, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua, UsuIndGera, UsuIndIncl, UsuIndEdic, UsuIndElim, UsuNroFone, UsuNroCelu, UsuEndEmai, UsuNomSupe) VALUES(:UsuCod, :UsuNom, :UsuCodSexo, :UsuIndPriv, :UsuDesSenh, :UsuIndEmpr, :UsuIndRela, :UsuIndBase, :UsuIndFunc, :UsuIndSoli, :UsuTipAces, :UsuInd2, :UsuInd3, :UsuInd4, :UsuCodUnid, :UsuCampo1L, :UsuCodUsua, :UsuIndGera, :UsuIndIncl, :UsuIndEdic, :UsuIndElim, :UsuNroFone, :UsuNroCelu, :UsuEndEmai, :UsuNomSupe)", GxErrorMask.GX_NOMASK,prmT003Q8)
             ,new CursorDef("T003Q9", "UPDATE T0017 SET UsuNom=:UsuNom, UsuCodSexo=:UsuCodSexo, UsuIndPriv=:UsuIndPriv, UsuDesSenh=:UsuDesSenh, UsuIndEmpr=:UsuIndEmpr, UsuIndRela=:UsuIndRela, UsuIndBase=:UsuIndBase, UsuIndFunc=:UsuIndFunc, UsuIndSoli=:UsuIndSoli, UsuTipAces=:UsuTipAces, UsuInd2=:UsuInd2, UsuInd3=:UsuInd3, UsuInd4=:UsuInd4, UsuCodUnid=:UsuCodUnid, UsuCampo1L=:UsuCampo1L, UsuCodUsua=:UsuCodUsua, UsuIndGera=:UsuIndGera, UsuIndIncl=:UsuIndIncl, UsuIndEdic=:UsuIndEdic, UsuIndElim=:UsuIndElim, UsuNroFone=:UsuNroFone, UsuNroCelu=:UsuNroCelu, UsuEndEmai=:UsuEndEmai, UsuNomSupe=:UsuNomSupe  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK,prmT003Q9)
             ,new CursorDef("T003Q10", "DELETE FROM T0017  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK,prmT003Q10)
             ,new CursorDef("T003Q13", "SELECT UsbNom AS UsuNomLeit FROM Emt011 WHERE UsbCod = :UsuCodUsua ",true, GxErrorMask.GX_NOMASK, false, this,prmT003Q13,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT03012", "SELECT EqtNroSequ FROM T0109 WHERE UsuCod = :UsuCod ORDER BY EqtNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT03012,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT03013", "SELECT TrnCod FROM T0026 WHERE UsuCod = :UsuCod ORDER BY TrnCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT03013,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT03014", "SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod ORDER BY UsuCod, PfnNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT03014,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT03015", "SELECT UsuCod, DirCod FROM GST002 WHERE UsuCod = :UsuCod ORDER BY UsuCod, DirCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT03015,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT03016", "SELECT UsuCod, CpoTipComp FROM T0108 WHERE UsuCod = :UsuCod ORDER BY UsuCod, CpoTipComp ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT03016,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT03017", "SELECT UsuCod, UndCod FROM T0088 WHERE UsuCod = :UsuCod ORDER BY UsuCod, UndCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT03017,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT03018", "SELECT UsuCod, PrgCod FROM T0023 WHERE UsuCod = :UsuCod ORDER BY UsuCod, PrgCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT03018,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT03019", "SELECT UsuCod, LocCod FROM T0067 WHERE UsuCod = :UsuCod ORDER BY UsuCod, LocCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT03019,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT03020", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ORDER BY UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT03020,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of cursor number cursor from rslt into buf. Each buf element must
      /// be a one-element array of the expected type: string[], short[], int[] or bool[]. Columns
      /// in rslt count from 1 and buf slots count from 0. getString(n, len) reads a fixed-width
      /// column of length len, and getVarchar reads a variable-length one. Cursors 8 to 10 have no
      /// case, and any other unmatched number also returns without writing anything.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case must read the columns in the order of its SELECT list. A wrong order or cast
         // type breaks at run time, not at compile time.
         switch ( cursor )
         {
               // Reads the 25 columns of T003Q2 into buf[0] to buf[24]. The widths match the
               // declarations: 30 for UsuDesSenh and UsuCampo1L, 14 for UsuCodUsua, and 1 for the
               // flag columns. UsuCodUnid, column 15, lands as a short in buf[14].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  ((string[]) buf[8])[0] = rslt.getString(9, 1);
                  ((string[]) buf[9])[0] = rslt.getString(10, 1);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 1);
                  ((string[]) buf[13])[0] = rslt.getString(14, 1);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  ((string[]) buf[15])[0] = rslt.getString(16, 30);
                  ((string[]) buf[16])[0] = rslt.getString(17, 14);
                  ((string[]) buf[17])[0] = rslt.getString(18, 1);
                  ((string[]) buf[18])[0] = rslt.getString(19, 1);
                  ((string[]) buf[19])[0] = rslt.getString(20, 1);
                  ((string[]) buf[20])[0] = rslt.getString(21, 1);
                  ((string[]) buf[21])[0] = rslt.getString(22, 1);
                  ((string[]) buf[22])[0] = rslt.getString(23, 1);
                  ((string[]) buf[23])[0] = rslt.getString(24, 1);
                  ((string[]) buf[24])[0] = rslt.getString(25, 1);
                  return;
               // TTIMT0301 uses the same query as cursor 0, so this case is its exact copy; a
               // change to one needs the same change to the other.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  ((string[]) buf[8])[0] = rslt.getString(9, 1);
                  ((string[]) buf[9])[0] = rslt.getString(10, 1);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 1);
                  ((string[]) buf[13])[0] = rslt.getString(14, 1);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  ((string[]) buf[15])[0] = rslt.getString(16, 30);
                  ((string[]) buf[16])[0] = rslt.getString(17, 14);
                  ((string[]) buf[17])[0] = rslt.getString(18, 1);
                  ((string[]) buf[18])[0] = rslt.getString(19, 1);
                  ((string[]) buf[19])[0] = rslt.getString(20, 1);
                  ((string[]) buf[20])[0] = rslt.getString(21, 1);
                  ((string[]) buf[21])[0] = rslt.getString(22, 1);
                  ((string[]) buf[22])[0] = rslt.getString(23, 1);
                  ((string[]) buf[23])[0] = rslt.getString(24, 1);
                  ((string[]) buf[24])[0] = rslt.getString(25, 1);
                  return;
               // Reads the Emt011 name, then records in buf[1] whether that column was null.
               // wasNull(1) must come right after the read of column 1 to refer to it.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // The joined query puts T2.UsbCod before the user columns, so every user field sits
               // one slot later than in case 0. UsuCod is column 2 in buf[1], and UsuCodUnid is
               // column 16 in buf[15]. buf[26] holds UsuNomLeit, and buf[27] is true when it is
               // null, for example when no Emt011 row matched.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 30);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  ((string[]) buf[8])[0] = rslt.getString(9, 1);
                  ((string[]) buf[9])[0] = rslt.getString(10, 1);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 1);
                  ((string[]) buf[13])[0] = rslt.getString(14, 1);
                  ((string[]) buf[14])[0] = rslt.getString(15, 1);
                  ((short[]) buf[15])[0] = rslt.getShort(16);
                  ((string[]) buf[16])[0] = rslt.getString(17, 30);
                  ((string[]) buf[17])[0] = rslt.getString(18, 14);
                  ((string[]) buf[18])[0] = rslt.getString(19, 1);
                  ((string[]) buf[19])[0] = rslt.getString(20, 1);
                  ((string[]) buf[20])[0] = rslt.getString(21, 1);
                  ((string[]) buf[21])[0] = rslt.getString(22, 1);
                  ((string[]) buf[22])[0] = rslt.getString(23, 1);
                  ((string[]) buf[23])[0] = rslt.getString(24, 1);
                  ((string[]) buf[24])[0] = rslt.getString(25, 1);
                  ((string[]) buf[25])[0] = rslt.getString(26, 1);
                  ((string[]) buf[26])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[27])[0] = rslt.wasNull(27);
                  return;
               // Same layout as case 2 for the repeated name lookup TTIMT0304.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Cursors 5, 6 and 7 each return only UsuCod. A caller tells found from not found
               // by whether a row arrives at all.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Same name-plus-null-flag layout as cases 2 and 4, for T003Q13.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // EqtNroSequ from T0109 is read as an int.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // TrnCod from T0026 is read as a 16-character fixed string.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  return;
               // UsuCod comes back as a 6-character fixed string, matching the Char 6 parameter,
               // and PfnNroSequ as a short.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // DirCod from GST002 is read as a 7-character fixed string.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 7);
                  return;
               // For T0108, UsuCod is read as a varchar, matching its VarChar 100 parameter, and
               // CpoTipComp as 10 fixed characters.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  return;
               // UndCod from T0088 is read as a short, with UsuCod again a varchar.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // PrgCod from T0023 is read as an 8-character fixed string.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  return;
               // For T0067, UsuCod is 10 fixed characters, matching the Char 10 parameter, and
               // LocCod is a short.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // The repeated existence check on T0017 fills only buf[0] with the key; no row
               // means the key is absent.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }

}
