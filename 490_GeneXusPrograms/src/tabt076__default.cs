/*
 * Defines the SQL for table T0067, whose rows pair a 6-character UsuCod with a small-integer
 * LocCod, and for lookups of a UsuCod in T0017. It also binds each statement's parameters and
 * copies its result columns into caller buffers. getCursors fills a shared static definition array
 * once and wraps each entry in a cursor object. The array index is the cursor number that
 * setParameters and getResults switch on, so all three must keep the same order.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Data-store helper whose cursor numbers 0 to 11 correspond one-to-one with the entries of def.
   /// </summary>
   public class tabt076__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Runs cursorDefinitions before reading def, so the first call on any instance builds the
      /// shared definitions. Entries 8 and 9 are the INSERT and DELETE and get UpdateCursor; every
      /// SELECT gets ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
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
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
    }

    /// <summary>
    /// Static, so one set of definitions is shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call builds the array; later calls reuse the existing definitions
       // untouched.
       if ( def == null )
       {
          // Each parameter entry gives a name, a GeneXus type and two size figures, here 6 for the
          // character code and 3 for the number.
          Object[] prmT001N2;
          prmT001N2 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0}
          };
          Object[] prmT001N3;
          prmT001N3 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0}
          };
          Object[] prmT001N4;
          prmT001N4 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0}
          };
          Object[] prmT001N5;
          prmT001N5 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0}
          };
          Object[] prmT001N6;
          prmT001N6 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0}
          };
          Object[] prmT001N7;
          prmT001N7 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0}
          };
          Object[] prmT001N8;
          prmT001N8 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0}
          };
          Object[] prmT001N9;
          prmT001N9 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0}
          };
          // Lists LocCod before UsuCod because the INSERT's VALUES clause uses that order;
          // setParameters case 8 binds in the same order.
          Object[] prmT001N10;
          prmT001N10 = new Object[] {
          new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0}
          };
          Object[] prmT001N11;
          prmT001N11 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0}
          };
          // Left empty because T001N12 reads the whole table without a WHERE clause; setParameters
          // has no case 10 and binds nothing for it.
          Object[] prmT001N12;
          prmT001N12 = new Object[] {
          };
          Object[] prmT001N13;
          prmT001N13 = new Object[] {
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0}
          };
          // T001N2 reads the key with FOR UPDATE NOWAIT, so it fails at once instead of waiting if
          // another session holds the row. T001N8 and T001N9 return the neighbouring key in
          // (UsuCod, LocCod) order, limited to one row by rownum. From key (A, 5), T001N8 gives
          // (A, 6) if it exists, else the first row with UsuCod above A. T001N9 gives the nearest
          // key below. The 1 or 100 argument matches each query's FIRST_ROWS hint.
          def = new CursorDef[] {
              new CursorDef("T001N2", "SELECT LocCod, UsuCod FROM T0067 WHERE UsuCod = :UsuCod AND LocCod = :LocCod  FOR UPDATE OF LocCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT001N2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001N3", "SELECT LocCod, UsuCod FROM T0067 WHERE UsuCod = :UsuCod AND LocCod = :LocCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001N4", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001N5", "SELECT /*+ FIRST_ROWS(100) */ TM1.LocCod, TM1.UsuCod FROM T0067 TM1 WHERE TM1.UsuCod = :UsuCod and TM1.LocCod = :LocCod ORDER BY TM1.UsuCod, TM1.LocCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001N6", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001N7", "SELECT /*+ FIRST_ROWS(1) */ UsuCod, LocCod FROM T0067 WHERE UsuCod = :UsuCod AND LocCod = :LocCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001N8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod, LocCod FROM T0067 WHERE ( UsuCod > :UsuCod or UsuCod = :UsuCod and LocCod > :LocCod) ORDER BY UsuCod, LocCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001N9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod, LocCod FROM T0067 WHERE ( UsuCod < :UsuCod or UsuCod = :UsuCod and LocCod < :LocCod) ORDER BY UsuCod DESC, LocCod DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001N10", "INSERT INTO T0067(LocCod, UsuCod) VALUES(:LocCod, :UsuCod)", GxErrorMask.GX_NOMASK,prmT001N10)
             ,new CursorDef("T001N11", "DELETE FROM T0067  WHERE UsuCod = :UsuCod AND LocCod = :LocCod", GxErrorMask.GX_NOMASK,prmT001N11)
             ,new CursorDef("T001N12", "SELECT /*+ FIRST_ROWS(100) */ UsuCod, LocCod FROM T0067 ORDER BY UsuCod, LocCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N12,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001N13", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N13,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of the arrays in buf, following each query's column
    /// order. UsuCod is read as a 6-character string and LocCod as a short. Cursors 8 and 9 return
    /// no rows and have no case, so nothing is copied for them.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // T001N2, T001N3 and T001N5 select LocCod first, so buf[0] must be a short array and
             // buf[1] a string array.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             // Cursors 2, 4 and 11 all check T0017 for a UsuCod and fill only buf[0].
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                return;
             // These queries select UsuCod first, so the buffer types swap: buf[0] is a string
             // array and buf[1] a short array.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // T001N12, the unfiltered full scan ordered by key, reads columns in the same order
             // as cursors 5 to 7.
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                return;
       }
    }

    /// <summary>
    /// Binds parms by position to the statement's placeholders. Each case's cast order must match
    /// the order of that cursor's parameter array, or the casts fail.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // For a key lookup such as ("A", 5), "A" goes to placeholder 1 as a character value
             // and 5 to placeholder 2 as a short.
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 2 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 3 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 4 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 5 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 6 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 7 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             // The INSERT takes LocCod first, so parms[0] must be the short and parms[1] the
             // string.
             case 8 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
             // The DELETE uses the usual UsuCod-then-LocCod order, unlike the INSERT above.
             case 9 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             // There is no case 10: T001N12 has no placeholders, so the switch matches nothing and
             // returns without binding.
             case 11 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
       }
    }

 }

}
