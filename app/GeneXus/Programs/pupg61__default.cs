/*
 * Holds the ten SQL statements a companion procedure runs through the data-store layer, and binds
 * their parameters and reads their rows by cursor index. getCursors wraps a static definition
 * array that is built once: indices 0 to 6 are UPDATE and DELETE statements with no parameters, 7
 * is a SELECT on T0056 by a six-character code, 8 inserts a T0056 row and 9 updates that row.
 * setParameters and getResults switch on the same indices, so positions in def, the cursor array
 * and the switch cases must stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pupg61__default : DataStoreHelperBase, IDataStoreHelper  {
      /// <summary>
      /// Each call creates new cursor objects but shares the one def array. Index 7 is the only
      /// ForEachCursor because it is the only statement that returns rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[10];
         cursors[0] = new UpdateCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new UpdateCursor(def[4]);
         cursors[5] = new UpdateCursor(def[5]);
         cursors[6] = new UpdateCursor(def[6]);
         cursors[7] = new ForEachCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new UpdateCursor(def[9]);
         return cursors ;
      }

      /// <summary>
      /// Static, so every instance shares the same definitions once they are built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions only on the first call. Later calls reuse the existing array.
         if ( def == null )
         {
            // Empty parameter arrays mark statements that bind no values. setParameters has no
            // case for them.
            Object[] prmP00MU2;
            prmP00MU2 = new Object[] {
            };
            Object[] prmP00MU3;
            prmP00MU3 = new Object[] {
            };
            Object[] prmP00MU4;
            prmP00MU4 = new Object[] {
            };
            Object[] prmP00MU5;
            prmP00MU5 = new Object[] {
            };
            Object[] prmP00MU6;
            prmP00MU6 = new Object[] {
            };
            Object[] prmP00MU7;
            prmP00MU7 = new Object[] {
            };
            Object[] prmP00MU8;
            prmP00MU8 = new Object[] {
            };
            Object[] prmP00MU9;
            prmP00MU9 = new Object[] {
            new ParDef("AV9RudCod",GXType.Char,6,0)
            };
            Object[] prmP00MU10;
            prmP00MU10 = new Object[] {
            new ParDef("RudCod",GXType.Char,6,0) ,
            new ParDef("RudIndExec",GXType.Char,1,0)
            };
            Object[] prmP00MU11;
            prmP00MU11 = new Object[] {
            new ParDef("AV9RudCod",GXType.Char,6,0)
            };
            // Array position is the cursor index. For example, P00MU10 sits at 8, which is why
            // setParameters binds two values under case 8. The INSERT is the only statement
            // without GX_MASKLOOPLOCK in its mask.
            def = new CursorDef[] {
                new CursorDef("P00MU2", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MU2)
               ,new CursorDef("P00MU3", "UPDATE cpt005 SET ParInd2='0' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MU3)
               ,new CursorDef("P00MU4", "UPDATE T0017 SET UsuInd2='N' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MU4)
               ,new CursorDef("P00MU5", "UPDATE T0001 SET TidCampo1L='000' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MU5)
               ,new CursorDef("P00MU6", "UPDATE cpt005 SET ParInd3='N'  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MU6)
               ,new CursorDef("P00MU7", "UPDATE GST017 SET CfgValCont=SUBSTR(CfgValCont, 1, 5) || '000000'  WHERE CfgCod = 'OPCCATALOG'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MU7)
               ,new CursorDef("P00MU8", "UPDATE MAT013 SET AtdIndRote='N'  WHERE AtdIndRote <> 'N'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MU8)
               ,new CursorDef("P00MU9", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MU10", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK, prmP00MU10)
               ,new CursorDef("P00MU11", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MU11)
            };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 7 into the caller's buffers. Column 1 is read as six
      /// characters into buf[0][0] and column 2 as one character into buf[1][0], so both entries
      /// must be string arrays. Any other index leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
      }
   }

      /// <summary>
      /// Binds values by position, so the order of parms must match the order of the :names in each
      /// statement's SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 7 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // The INSERT takes the code first and the one-character flag second, matching its
               // column list.
               case 8 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               // Binds only the code. The statement sets the flag to 'S' itself.
               case 9 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
      }
   }

}

}
