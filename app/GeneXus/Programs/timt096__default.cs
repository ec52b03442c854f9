/*
 * Defines the SQL and parameter lists for reading and writing rows of T0100 and T0101, plus
 * lookups of a donation in T0099, and copies each query's columns into caller buffers. getCursors
 * builds the static definition array on first use. It wraps each entry in a ForEachCursor for
 * queries or an UpdateCursor for INSERT, UPDATE and DELETE statements. getResults is then called
 * with a cursor's index to copy the current row into single-element typed arrays. The index order
 * in def, in getCursors and in the switch of getResults must therefore stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of timt096, the items of a donation (T0100, keyed by donation and item) with their fields (T0101, keyed
   /// by donation, item and field code), numbered as its pr_default.execute calls them: 0-1 a field by key (locked,
   /// plain), 2-3 an item by key (locked, plain), 4 19 the donation (T0099), 5 the item loaded, 6 item key check,
   /// 7-8 next and previous item, 9-11 item insert, update and delete, 12 the items of the donation, 13 a field loaded,
   /// 14 field key check, 15-17 field insert, update and delete, 18 the fields of an item.
   /// </summary>
   public class timt096__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition, in the same index order as def. Positions 9, 10, 11,
      /// 15, 16 and 17 hold UpdateCursors because their statements are INSERT, UPDATE or DELETE and
      /// return no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is read below, since def stays null until cursorDefinitions fills
         // it.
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
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The arrays are built only while def is null, so each later call returns at once with
         // the existing definitions.
         if ( def == null )
         {
            // Three-part key of a field row, with lengths matching the columns: RdoNroSequ Int32
            // of length 8, RdiNroSequ Int16 of length 4, RicCodCamp VarChar of length 10.
            Object[] prmKey3 = new Object[] {new ParDef("RdoNroSequ",GXType.Int32,8,0) ,new ParDef("RdiNroSequ",GXType.Int16,4,0) ,new ParDef("RicCodCamp",GXType.VarChar,10,0)};
            Object[] prmKey2 = new Object[] {new ParDef("RdoNroSequ",GXType.Int32,8,0) ,new ParDef("RdiNroSequ",GXType.Int16,4,0)};
            // Same two keys as prmKey2 but with RdiNroSequ first, matching the order in which the
            // placeholders appear in the next-item and previous-item queries.
            Object[] prmKey2r = new Object[] {new ParDef("RdiNroSequ",GXType.Int16,4,0) ,new ParDef("RdoNroSequ",GXType.Int32,8,0)};
            Object[] prmRdo = new Object[] {new ParDef("RdoNroSequ",GXType.Int32,8,0)};
            // Listed in the INSERT column order, item number first and donation last. The three
            // data columns are nullable and the keys are not.
            Object[] prmItemIns = new Object[] {new ParDef("RdiNroSequ",GXType.Int16,4,0) ,new ParDef("RdiNroTomb",GXType.Int32,8,0){Nullable=true} ,new ParDef("RdiInd1",GXType.VarChar,1,0){Nullable=true} ,new ParDef("RdiCampo1L",GXType.VarChar,10,0){Nullable=true} ,new ParDef("RdoNroSequ",GXType.Int32,8,0)};
            // SET values come first and the two keys last, the order in which their placeholders
            // appear in the UPDATE text.
            Object[] prmItemUpd = new Object[] {new ParDef("RdiNroTomb",GXType.Int32,8,0){Nullable=true} ,new ParDef("RdiInd1",GXType.VarChar,1,0){Nullable=true} ,new ParDef("RdiCampo1L",GXType.VarChar,10,0){Nullable=true} ,new ParDef("RdoNroSequ",GXType.Int32,8,0) ,new ParDef("RdiNroSequ",GXType.Int16,4,0)};
            // RicValCont allows up to 4000 characters. Only the three key parameters are
            // non-nullable.
            Object[] prmFieldIns = new Object[] {new ParDef("RdoNroSequ",GXType.Int32,8,0) ,new ParDef("RdiNroSequ",GXType.Int16,4,0) ,new ParDef("RicCodCamp",GXType.VarChar,10,0) ,new ParDef("RicValCont",GXType.VarChar,4000,0){Nullable=true} ,new ParDef("RicCampo1L",GXType.VarChar,10,0){Nullable=true} ,new ParDef("RicInd1",GXType.VarChar,1,0){Nullable=true}};
            // Data values first, then the three keys of the WHERE clause, following the
            // placeholder order of the field UPDATE.
            Object[] prmFieldUpd = new Object[] {new ParDef("RicValCont",GXType.VarChar,4000,0){Nullable=true} ,new ParDef("RicCampo1L",GXType.VarChar,10,0){Nullable=true} ,new ParDef("RicInd1",GXType.VarChar,1,0){Nullable=true} ,new ParDef("RdoNroSequ",GXType.Int32,8,0) ,new ParDef("RdiNroSequ",GXType.Int16,4,0) ,new ParDef("RicCodCamp",GXType.VarChar,10,0)};
            // Base field query. Cursor 0 appends FOR UPDATE to lock the row and cursor 13 appends
            // an ORDER BY, so these six columns fix the slot layout getResults uses for cursors 0,
            // 1 and 13.
            const string field = "SELECT RdoNroSequ, RdiNroSequ, RicCodCamp, RicValCont, RicCampo1L, RicInd1 FROM T0101 WHERE RdoNroSequ = @RdoNroSequ AND RdiNroSequ = @RdiNroSequ AND RicCodCamp = @RicCodCamp";
            // Base item query, reused with FOR UPDATE by cursor 2 and with an ORDER BY by cursor
            // 5. It returns the item number first and the donation number last, which getResults
            // relies on.
            const string item = "SELECT RdiNroSequ, RdiNroTomb, RdiInd1, RdiCampo1L, RdoNroSequ FROM T0100 WHERE RdoNroSequ = @RdoNroSequ AND RdiNroSequ = @RdiNroSequ";
            // Each entry's position is the cursor index used by getCursors and getResults, so
            // inserting or removing one shifts every later index. Cursors 7 and 8 look for the
            // nearest item number above or below the given one within the same donation. For items
            // 1, 3 and 5 of donation 10 with current item 3, cursor 7 yields 5 first, and cursor 8
            // yields 1 first because of its descending order.
            def = new CursorDef[] {
                 new CursorDef("T005M2", field + " FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmKey3,1,0,true,false )
                ,new CursorDef("T005M3", field,true, GxErrorMask.GX_NOMASK, false, this,prmKey3,1,0,true,false )
                ,new CursorDef("T005M4", item + " FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1,0,true,false )
                ,new CursorDef("T005M5", item,true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1,0,true,false )
                ,new CursorDef("T005M6", "SELECT RdoNroSequ FROM T0099 WHERE RdoNroSequ = @RdoNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmRdo,1,0,true,false )
                ,new CursorDef("T005M7", item + " ORDER BY RdoNroSequ, RdiNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,100,0,true,false )
                ,new CursorDef("T005M8", "SELECT RdoNroSequ, RdiNroSequ FROM T0100 WHERE RdoNroSequ = @RdoNroSequ AND RdiNroSequ = @RdiNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1,0,true,false )
                ,new CursorDef("T005M9", "SELECT RdoNroSequ, RdiNroSequ FROM T0100 WHERE ( RdiNroSequ > @RdiNroSequ) and RdoNroSequ = @RdoNroSequ ORDER BY RdoNroSequ, RdiNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmKey2r,1,0,true,false )
                ,new CursorDef("T005M10", "SELECT RdoNroSequ, RdiNroSequ FROM T0100 WHERE ( RdiNroSequ < @RdiNroSequ) and RdoNroSequ = @RdoNroSequ ORDER BY RdoNroSequ DESC, RdiNroSequ DESC",true, GxErrorMask.GX_NOMASK, false, this,prmKey2r,1,0,true,false )
                ,new CursorDef("T005M11", "INSERT INTO T0100(RdiNroSequ, RdiNroTomb, RdiInd1, RdiCampo1L, RdoNroSequ) VALUES(@RdiNroSequ, @RdiNroTomb, @RdiInd1, @RdiCampo1L, @RdoNroSequ)", GxErrorMask.GX_NOMASK,prmItemIns)
                ,new CursorDef("T005M12", "UPDATE T0100 SET RdiNroTomb=@RdiNroTomb, RdiInd1=@RdiInd1, RdiCampo1L=@RdiCampo1L WHERE RdoNroSequ = @RdoNroSequ AND RdiNroSequ = @RdiNroSequ", GxErrorMask.GX_NOMASK,prmItemUpd)
                ,new CursorDef("T005M13", "DELETE FROM T0100 WHERE RdoNroSequ = @RdoNroSequ AND RdiNroSequ = @RdiNroSequ", GxErrorMask.GX_NOMASK,prmKey2)
                ,new CursorDef("T005M14", "SELECT RdoNroSequ, RdiNroSequ FROM T0100 WHERE RdoNroSequ = @RdoNroSequ ORDER BY RdoNroSequ, RdiNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmRdo,100,0,true,false )
                ,new CursorDef("T005M15", field + " ORDER BY RdoNroSequ, RdiNroSequ, RicCodCamp",true, GxErrorMask.GX_NOMASK, false, this,prmKey3,100,0,true,false )
                ,new CursorDef("T005M16", "SELECT RdoNroSequ, RdiNroSequ, RicCodCamp FROM T0101 WHERE RdoNroSequ = @RdoNroSequ AND RdiNroSequ = @RdiNroSequ AND RicCodCamp = @RicCodCamp",true, GxErrorMask.GX_NOMASK, false, this,prmKey3,1,0,true,false )
                ,new CursorDef("T005M17", "INSERT INTO T0101(RdoNroSequ, RdiNroSequ, RicCodCamp, RicValCont, RicCampo1L, RicInd1) VALUES(@RdoNroSequ, @RdiNroSequ, @RicCodCamp, @RicValCont, @RicCampo1L, @RicInd1)", GxErrorMask.GX_NOMASK,prmFieldIns)
                ,new CursorDef("T005M18", "UPDATE T0101 SET RicValCont=@RicValCont, RicCampo1L=@RicCampo1L, RicInd1=@RicInd1 WHERE RdoNroSequ = @RdoNroSequ AND RdiNroSequ = @RdiNroSequ AND RicCodCamp = @RicCodCamp", GxErrorMask.GX_NOMASK,prmFieldUpd)
                ,new CursorDef("T005M19", "DELETE FROM T0101 WHERE RdoNroSequ = @RdoNroSequ AND RdiNroSequ = @RdiNroSequ AND RicCodCamp = @RicCodCamp", GxErrorMask.GX_NOMASK,prmKey3)
                ,new CursorDef("T005M20", "SELECT RdoNroSequ, RdiNroSequ, RicCodCamp FROM T0101 WHERE RdoNroSequ = @RdoNroSequ and RdiNroSequ = @RdiNroSequ ORDER BY RdoNroSequ, RdiNroSequ, RicCodCamp",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,11,0,true,false )
                ,new CursorDef("T005M21", "SELECT RdoNroSequ FROM T0099 WHERE RdoNroSequ = @RdoNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmRdo,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each slot is a one-element array of
      /// exactly the type cast here, and a slot of any other type makes the cast throw. Column
      /// numbers passed to rslt start at 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Indexes with no case here, the insert, update and delete cursors, return no rows and
         // leave buf untouched.
         switch ( cursor )
         {
            // Field rows: slots 0 to 2 take the keys, and each nullable column is followed by its
            // null flag. For example, a NULL RicValCont sets buf[4][0] to true.
            case 0 :
            case 1 :
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((String[]) buf[5])[0] = rslt.getVarchar(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((String[]) buf[7])[0] = rslt.getVarchar(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               return;
            // Item rows in the item query's column order: the item number as a short in slot 0,
            // then RdiNroTomb, RdiInd1 and RdiCampo1L, each with a null flag. The donation number
            // comes last in slot 7 with no flag because it is a key.
            case 2 :
            case 3 :
            case 5 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((String[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((int[]) buf[7])[0] = rslt.getInt(5);
               return;
            // The donation lookup selects only RdoNroSequ, so a single int is copied.
            case 4 :
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Key-only item rows: the donation number as an int, then the item number as a short.
            case 6 :
            case 7 :
            case 8 :
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Key-only field rows, which add the field code in slot 2.
            case 14 :
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
         }
      }
   }
}
