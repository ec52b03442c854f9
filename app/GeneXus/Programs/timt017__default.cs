/*
 * Defines the 18 SQL cursors for two tables and moves values in and out of them: T0077, keyed by
 * CgaCod, and T0078, keyed by CgaCod plus ScaCod. getCursors builds the static CursorDef table
 * once and wraps each entry in a ForEachCursor for queries or an UpdateCursor for INSERT, UPDATE
 * and DELETE. setParameters then binds a caller's parms array to the numbered placeholders, and
 * getResults copies a fetched row into the caller's buffers. All three methods use the same cursor
 * index, so entry N of def, cmd[N] and case N must describe the same statement.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mock;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class timt017__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled only on the first getCursors call, so the SQL text and
      /// parameter lists are built once and reused afterwards.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns a fresh cursor array on each call, although every array is built over the same
      /// shared definitions. Slots 8–10 and 14–16 hold the data-changing statements and use
      /// UpdateCursor; every other slot is a row-returning query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because the slots below read def, which stays null until this call
         // fills it.
         cursorDefinitions();
         // The size and the order of these slots must match the def array exactly; adding a
         // statement means updating this array, def, setParameters and, for a query, getResults.
         Cursor[] cmd = new Cursor[18];
         cmd[0] = new ForEachCursor(def[0]);
         cmd[1] = new ForEachCursor(def[1]);
         cmd[2] = new ForEachCursor(def[2]);
         cmd[3] = new ForEachCursor(def[3]);
         cmd[4] = new ForEachCursor(def[4]);
         cmd[5] = new ForEachCursor(def[5]);
         cmd[6] = new ForEachCursor(def[6]);
         cmd[7] = new ForEachCursor(def[7]);
         cmd[8] = new UpdateCursor(def[8]);
         cmd[9] = new UpdateCursor(def[9]);
         cmd[10] = new UpdateCursor(def[10]);
         cmd[11] = new ForEachCursor(def[11]);
         cmd[12] = new ForEachCursor(def[12]);
         cmd[13] = new ForEachCursor(def[13]);
         cmd[14] = new UpdateCursor(def[14]);
         cmd[15] = new UpdateCursor(def[15]);
         cmd[16] = new UpdateCursor(def[16]);
         cmd[17] = new ForEachCursor(def[17]);
         return cmd;
      }

      /// <summary>
      /// Builds each statement's parameter list and then the CursorDef table, where each array
      /// position is the index that callers pass back to setParameters and getResults.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Rebuilds nothing once def is set, so changes to the SQL below only take effect after a
         // restart.
         if ( def == null )
         {
            Object[] prmT00342;
            // Each ParDef names a placeholder with its type and width; the text columns are NChar
            // 12 for the codes and NChar 100 for the descriptions, and the same widths are used
            // again in getResults.
            prmT00342 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0) ,
            new ParDef("ScaCod",GXType.NChar,12,0)
            };
            Object[] prmT00343;
            prmT00343 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0) ,
            new ParDef("ScaCod",GXType.NChar,12,0)
            };
            Object[] prmT00344;
            prmT00344 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            Object[] prmT00345;
            prmT00345 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            Object[] prmT00346;
            prmT00346 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            Object[] prmT00347;
            prmT00347 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            Object[] prmT00348;
            prmT00348 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            Object[] prmT00349;
            prmT00349 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            Object[] prmT003410;
            prmT003410 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0) ,
            new ParDef("CgaDsc",GXType.NChar,100,0) ,
            new ParDef("CgaDscPubl",GXType.NChar,100,0)
            };
            // The list follows the placeholder order of the UPDATE text, with the SET columns
            // first and the key CgaCod last, not the column order of the table; setParameters case
            // 9 binds in this order.
            Object[] prmT003411;
            prmT003411 = new Object[] {
            new ParDef("CgaDsc",GXType.NChar,100,0) ,
            new ParDef("CgaDscPubl",GXType.NChar,100,0) ,
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            Object[] prmT003412;
            prmT003412 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            Object[] prmT003413;
            prmT003413 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            Object[] prmT003414;
            prmT003414 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0) ,
            new ParDef("ScaCod",GXType.NChar,12,0)
            };
            Object[] prmT003415;
            prmT003415 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0) ,
            new ParDef("ScaCod",GXType.NChar,12,0)
            };
            Object[] prmT003416;
            // ScaNroSequ is the only numeric column, an Int32 declared with 6 digits, so
            // setParameters binds it with SetParameter rather than SetParameterChar.
            prmT003416 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0) ,
            new ParDef("ScaCod",GXType.NChar,12,0) ,
            new ParDef("ScaDsc",GXType.NChar,100,0) ,
            new ParDef("ScaNroSequ",GXType.Int32,6,0)
            };
            Object[] prmT003417;
            // As with the T0077 update, the new values come first and the two key columns last,
            // matching the placeholders of the UPDATE for T0078.
            prmT003417 = new Object[] {
            new ParDef("ScaDsc",GXType.NChar,100,0) ,
            new ParDef("ScaNroSequ",GXType.Int32,6,0) ,
            new ParDef("CgaCod",GXType.NChar,12,0) ,
            new ParDef("ScaCod",GXType.NChar,12,0)
            };
            Object[] prmT003418;
            prmT003418 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0) ,
            new ParDef("ScaCod",GXType.NChar,12,0)
            };
            Object[] prmT003419;
            prmT003419 = new Object[] {
            new ParDef("CgaCod",GXType.NChar,12,0)
            };
            // The FOR UPDATE ... NOWAIT forms (entries 0 and 2) lock the row they read and fail at
            // once if another session holds it, while entries 1 and 3 read the same row without a
            // lock. Entries 6 and 7 find the next and the previous key: with keys A, B and C and
            // the parameter B, entry 6 filters on CgaCod > B, sorts ascending and keeps rownum <=
            // 1, which gives C; entry 7 sorts descending and gives A. Entries 13 and 17 select
            // only key columns, to check whether a T0078 row exists and to list the ScaCod values
            // under one CgaCod.
            def = new CursorDef[] {
                new CursorDef("T00342", "SELECT CgaCod, ScaCod, ScaDsc, ScaNroSequ FROM T0078 WHERE CgaCod = :CgaCod AND ScaCod = :ScaCod  FOR UPDATE OF ScaDsc, ScaNroSequ NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00342,1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("T00343", "SELECT CgaCod, ScaCod, ScaDsc, ScaNroSequ FROM T0078 WHERE CgaCod = :CgaCod AND ScaCod = :ScaCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00343,1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("T00344", "SELECT CgaCod, CgaDsc, CgaDscPubl FROM T0077 WHERE CgaCod = :CgaCod  FOR UPDATE OF CgaDsc, CgaDscPubl NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00344,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00345", "SELECT CgaCod, CgaDsc, CgaDscPubl FROM T0077 WHERE CgaCod = :CgaCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00345,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00346", "SELECT /*+ FIRST_ROWS(1) */ TM1.CgaCod, TM1.CgaDsc, TM1.CgaDscPubl FROM T0077 TM1 WHERE TM1.CgaCod = :CgaCod ORDER BY TM1.CgaCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00346,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00347", "SELECT /*+ FIRST_ROWS(1) */ CgaCod FROM T0077 WHERE CgaCod = :CgaCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00347,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00348", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CgaCod FROM T0077 WHERE CgaCod > :CgaCod ORDER BY CgaCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT00348,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00349", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CgaCod FROM T0077 WHERE CgaCod < :CgaCod ORDER BY CgaCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT00349,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T003410", "INSERT INTO T0077(CgaCod, CgaDsc, CgaDscPubl) VALUES(:CgaCod, :CgaDsc, :CgaDscPubl)", GxErrorMask.GX_NOMASK,prmT003410)
               ,new CursorDef("T003411", "UPDATE T0077 SET CgaDsc=:CgaDsc, CgaDscPubl=:CgaDscPubl  WHERE CgaCod = :CgaCod", GxErrorMask.GX_NOMASK,prmT003411)
               ,new CursorDef("T003412", "DELETE FROM T0077  WHERE CgaCod = :CgaCod", GxErrorMask.GX_NOMASK,prmT003412)
               ,new CursorDef("T003413", "SELECT /*+ FIRST_ROWS(100) */ CgaCod FROM T0077 WHERE CgaCod = :CgaCod ORDER BY CgaCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003413,100,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T003414", "SELECT CgaCod, ScaCod, ScaDsc, ScaNroSequ FROM T0078 WHERE CgaCod = :CgaCod and ScaCod = :ScaCod ORDER BY CgaCod, ScaCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003414,11,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("T003415", "SELECT CgaCod, ScaCod FROM T0078 WHERE CgaCod = :CgaCod AND ScaCod = :ScaCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003415,1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("T003416", "INSERT INTO T0078(CgaCod, ScaCod, ScaDsc, ScaNroSequ) VALUES(:CgaCod, :ScaCod, :ScaDsc, :ScaNroSequ)", GxErrorMask.GX_NOMASK,prmT003416)
               ,new CursorDef("T003417", "UPDATE T0078 SET ScaDsc=:ScaDsc, ScaNroSequ=:ScaNroSequ  WHERE CgaCod = :CgaCod AND ScaCod = :ScaCod", GxErrorMask.GX_NOMASK,prmT003417)
               ,new CursorDef("T003418", "DELETE FROM T0078  WHERE CgaCod = :CgaCod AND ScaCod = :ScaCod", GxErrorMask.GX_NOMASK,prmT003418)
               ,new CursorDef("T003419", "SELECT CgaCod, ScaCod FROM T0078 WHERE CgaCod = :CgaCod ORDER BY CgaCod, ScaCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003419,11,GxCacheFrequency.OFF,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a query cursor into buf, where each element is a one-element
      /// array that the caller reads after the call; index 0 is written so the value reaches the
      /// caller through the shared array.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No case exists for 8–10 or 14–16, because those INSERT, UPDATE and DELETE statements
         // return no rows. An unknown index leaves buf unchanged.
         switch ( cursor )
         {
               // Column positions start at 1 and follow the SELECT list. Here they are CgaCod,
               // ScaCod, ScaDsc and the integer ScaNroSequ, so buf[3] must be an int[] or the cast
               // fails.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  break;
               // The T0077 row queries (cases 2–4) share one layout: a 12-wide code and two
               // 100-wide descriptions.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  break;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  break;
               // Cases 5, 6, 7 and 11 select only CgaCod, so a single 12-wide column is read.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  break;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  break;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  break;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  break;
               // Same four-column layout as cases 0 and 1, read here for the ordered T0078 query.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  break;
               // Cases 13 and 17 return only the two key columns of T0078, so buf needs only two
               // slots.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  break;
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  break;
         }
      }

      /// <summary>
      /// Binds parms to the placeholders of the chosen cursor by position, with parameter numbers
      /// starting at 1. Each parms entry must already hold the exact runtime type being cast, a
      /// string or a boxed int, or the cast throws.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // An index with no case binds nothing, which would leave the statement's placeholders
         // unset.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 3 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 4 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 5 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 6 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 7 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               // Insert into T0077: the key and both descriptions, in the same order as the VALUES
               // list.
               case 8 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  break;
               // Update of T0077: parms[0] and parms[1] are the new CgaDsc and CgaDscPubl, and
               // parms[2] is the CgaCod that picks the row.
               case 9 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  break;
               case 10 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 11 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 12 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               case 13 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               // Insert into T0078: parms[3] is ScaNroSequ and must be a boxed int.
               case 14 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  break;
               // Update of T0078: the integer sits at position 2, after ScaDsc, and the two keys
               // come last, so parms follows the same order as the SET and WHERE clauses.
               case 15 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  break;
               // Delete from T0078 needs both key parts; passing only CgaCod would leave ScaCod
               // unbound.
               case 16 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               // Lists the child rows of T0078 for one CgaCod, so only the parent key is bound.
               case 17 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }

   }

}
