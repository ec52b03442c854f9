/*
 * Holds the SQL of the timt087 transaction and copies each statement's result columns into the
 * callers' buffers. getCursors wraps a static table of definitions, built once on first use, into
 * one cursor per statement, in the order the callers' cursor numbers refer to. getResults then
 * fills the one-element arrays of buf for a fetched row according to the same number. The selects
 * reuse two base statements, adding FOR UPDATE for the locking variants, and share parameter lists
 * whose order follows each statement's placeholders.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of timt087, the loan settings of a unit per reader type (T0092, its overall item limit) and
   /// per loan category (T0093, with the category's name and flags from abt021), numbered as its
   /// pr_default.execute calls them: 0-1 a category rule by key (locked, plain), 2 16 21 the category,
   /// 3-4 the unit setting by key (locked, plain), 5 23 the unit exists (T0048), 6 24 the reader type exists
   /// (Emt010), 7 load of the setting, 8 key check, 9-10 next and previous setting, 11-13 insert, update and
   /// delete of the setting, 14 the setting of the key, 15 a rule with its category, 17 rule key check,
   /// 18-20 insert, update and delete of a rule, 22 the setting's rules.
   /// </summary>
   public class timt087__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built before the array so every wrapper gets its CursorDef; the
         // array index is the cursor number that execute and getResults use.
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
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
         };
      }

      /// <summary>
      /// Static, so all instances share one table once it is built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built on the first call only; later calls reuse the same table.
         if ( def == null )
         {
            // The numbers after each SQL type match the widths read back in getResults, e.g.
            // TiuCod 10 characters and CeuCampo1L 60.
            Object[] prmUnd = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prmTiu = new Object[] {new Object[] {"@TiuCod",SqlDbType.Char,10,0}};
            Object[] prmCae = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prmKey = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@TiuCod",SqlDbType.Char,10,0}};
            Object[] prmRule = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@TiuCod",SqlDbType.Char,10,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            // prmSet lists the values before the keys, which matches both the INSERT column order
            // and the UPDATE's SET coming before its WHERE.
            Object[] prmSet = new Object[] {new Object[] {"@CeuQtdMaxI",SqlDbType.SmallInt,4,0} ,new Object[] {"@CeuCampo1L",SqlDbType.Char,60,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@TiuCod",SqlDbType.Char,10,0}};
            // prm18 follows the INSERT column order, with the unit and reader type first and
            // CaeCod last.
            Object[] prm18 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@TiuCod",SqlDbType.Char,10,0} ,new Object[] {"@CecTipPraz",SqlDbType.Char,1,0} ,new Object[] {"@CecHorSema",SqlDbType.SmallInt,2,0} ,new Object[] {"@CecNroDiaS",SqlDbType.SmallInt,1,0} ,new Object[] {"@CecQtdPraz",SqlDbType.SmallInt,3,0} ,new Object[] {"@CecQtdMaxI",SqlDbType.SmallInt,4,0} ,new Object[] {"@CecQtdSusp",SqlDbType.SmallInt,4,0} ,new Object[] {"@CecMinSema",SqlDbType.SmallInt,2,0} ,new Object[] {"@CecMinSaba",SqlDbType.SmallInt,2,0} ,new Object[] {"@CecHorSaba",SqlDbType.SmallInt,2,0} ,new Object[] {"@CecCampo1L",SqlDbType.Char,20,0} ,new Object[] {"@CecInd1",SqlDbType.Char,1,0} ,new Object[] {"@CedInd2",SqlDbType.Char,1,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            // prm19 lists the SET columns first and the three keys last, in the order of the
            // UPDATE's WHERE.
            Object[] prm19 = new Object[] {new Object[] {"@CecTipPraz",SqlDbType.Char,1,0} ,new Object[] {"@CecHorSema",SqlDbType.SmallInt,2,0} ,new Object[] {"@CecNroDiaS",SqlDbType.SmallInt,1,0} ,new Object[] {"@CecQtdPraz",SqlDbType.SmallInt,3,0} ,new Object[] {"@CecQtdMaxI",SqlDbType.SmallInt,4,0} ,new Object[] {"@CecQtdSusp",SqlDbType.SmallInt,4,0} ,new Object[] {"@CecMinSema",SqlDbType.SmallInt,2,0} ,new Object[] {"@CecMinSaba",SqlDbType.SmallInt,2,0} ,new Object[] {"@CecHorSaba",SqlDbType.SmallInt,2,0} ,new Object[] {"@CecCampo1L",SqlDbType.Char,20,0} ,new Object[] {"@CecInd1",SqlDbType.Char,1,0} ,new Object[] {"@CedInd2",SqlDbType.Char,1,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@TiuCod",SqlDbType.Char,10,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            // rule reads one rule by its three-part key and setting reads one setting by unit and
            // reader type; each is used plain and with FOR UPDATE.
            string rule = "SELECT UndCod, TiuCod, CecTipPraz, CecHorSema, CecNroDiaS, CecQtdPraz, CecQtdMaxI, CecQtdSusp, CecMinSema, CecMinSaba, CecHorSaba, CecCampo1L, CecInd1, CedInd2, CaeCod FROM T0093 WHERE UndCod = @UndCod AND TiuCod = @TiuCod AND CaeCod = @CaeCod";
            string setting = "SELECT CeuQtdMaxI, CeuCampo1L, UndCod, TiuCod FROM T0092 WHERE UndCod = @UndCod AND TiuCod = @TiuCod";
            // The position in this array is the cursor number, and each name runs two ahead of its
            // index (T004C2 at 0). Index 9 takes the first key after the current one in (UndCod,
            // TiuCod) order, so after (5, "A") it finds (5, "B") or else the lowest key of unit 6
            // or higher; index 10 does the same downward with DESC.
            def = new CursorDef[] {
                 new CursorDef("T004C2", rule + " FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmRule,1,0,true,false )
                ,new CursorDef("T004C3", rule,true, GxErrorMask.GX_NOMASK, false, this,prmRule,1,0,true,false )
                ,new CursorDef("T004C4", "SELECT CaeNom, CaeIndAcum, CaeIndVesp FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prmCae,1,0,true,false )
                ,new CursorDef("T004C5", setting + " FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004C6", setting,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004C7", "SELECT UndCod FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prmUnd,1,0,true,false )
                ,new CursorDef("T004C8", "SELECT TiuCod FROM Emt010 WHERE TiuCod = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prmTiu,1,0,true,false )
                ,new CursorDef("T004C9", setting,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004C10", "SELECT UndCod, TiuCod FROM T0092 WHERE UndCod = @UndCod AND TiuCod = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004C11", "SELECT UndCod, TiuCod FROM T0092 WHERE ( UndCod > @UndCod OR UndCod = @UndCod AND TiuCod > @TiuCod) ORDER BY UndCod, TiuCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004C12", "SELECT UndCod, TiuCod FROM T0092 WHERE ( UndCod < @UndCod OR UndCod = @UndCod AND TiuCod < @TiuCod) ORDER BY UndCod DESC, TiuCod DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004C13", "INSERT INTO T0092(CeuQtdMaxI, CeuCampo1L, UndCod, TiuCod) VALUES(@CeuQtdMaxI, @CeuCampo1L, @UndCod, @TiuCod)", GxErrorMask.GX_NOMASK,prmSet)
                ,new CursorDef("T004C14", "UPDATE T0092 SET CeuQtdMaxI=@CeuQtdMaxI, CeuCampo1L=@CeuCampo1L WHERE UndCod = @UndCod AND TiuCod = @TiuCod", GxErrorMask.GX_NOMASK,prmSet)
                ,new CursorDef("T004C15", "DELETE FROM T0092 WHERE UndCod = @UndCod AND TiuCod = @TiuCod", GxErrorMask.GX_NOMASK,prmKey)
                ,new CursorDef("T004C16", "SELECT UndCod, TiuCod FROM T0092 WHERE UndCod = @UndCod AND TiuCod = @TiuCod ORDER BY UndCod, TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100,0,true,false )
                ,new CursorDef("T004C17", "SELECT T1.UndCod, T1.TiuCod, T1.CecTipPraz, T1.CecHorSema, T1.CecNroDiaS, T2.CaeNom, T2.CaeIndAcum, T2.CaeIndVesp, T1.CecQtdPraz, T1.CecQtdMaxI, T1.CecQtdSusp, T1.CecMinSema, T1.CecMinSaba, T1.CecHorSaba, T1.CecCampo1L, T1.CecInd1, T1.CedInd2, T1.CaeCod FROM (T0093 T1 INNER JOIN abt021 T2 ON T2.CaeCod = T1.CaeCod) WHERE T1.UndCod = @UndCod and T1.TiuCod = @TiuCod and T1.CaeCod = @CaeCod ORDER BY T1.UndCod, T1.TiuCod, T1.CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prmRule,100,0,true,false )
                ,new CursorDef("T004C18", "SELECT CaeNom, CaeIndAcum, CaeIndVesp FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prmCae,1,0,true,false )
                ,new CursorDef("T004C19", "SELECT UndCod, TiuCod, CaeCod FROM T0093 WHERE UndCod = @UndCod AND TiuCod = @TiuCod AND CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prmRule,1,0,true,false )
                ,new CursorDef("T004C20", "INSERT INTO T0093(UndCod, TiuCod, CecTipPraz, CecHorSema, CecNroDiaS, CecQtdPraz, CecQtdMaxI, CecQtdSusp, CecMinSema, CecMinSaba, CecHorSaba, CecCampo1L, CecInd1, CedInd2, CaeCod) VALUES(@UndCod, @TiuCod, @CecTipPraz, @CecHorSema, @CecNroDiaS, @CecQtdPraz, @CecQtdMaxI, @CecQtdSusp, @CecMinSema, @CecMinSaba, @CecHorSaba, @CecCampo1L, @CecInd1, @CedInd2, @CaeCod)", GxErrorMask.GX_NOMASK,prm18)
                ,new CursorDef("T004C21", "UPDATE T0093 SET CecTipPraz=@CecTipPraz, CecHorSema=@CecHorSema, CecNroDiaS=@CecNroDiaS, CecQtdPraz=@CecQtdPraz, CecQtdMaxI=@CecQtdMaxI, CecQtdSusp=@CecQtdSusp, CecMinSema=@CecMinSema, CecMinSaba=@CecMinSaba, CecHorSaba=@CecHorSaba, CecCampo1L=@CecCampo1L, CecInd1=@CecInd1, CedInd2=@CedInd2 WHERE UndCod = @UndCod AND TiuCod = @TiuCod AND CaeCod = @CaeCod", GxErrorMask.GX_NOMASK,prm19)
                ,new CursorDef("T004C22", "DELETE FROM T0093 WHERE UndCod = @UndCod AND TiuCod = @TiuCod AND CaeCod = @CaeCod", GxErrorMask.GX_NOMASK,prmRule)
                ,new CursorDef("T004C23", "SELECT CaeNom, CaeIndAcum, CaeIndVesp FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prmCae,1,0,true,false )
                ,new CursorDef("T004C24", "SELECT UndCod, TiuCod, CaeCod FROM T0093 WHERE UndCod = @UndCod and TiuCod = @TiuCod ORDER BY UndCod, TiuCod, CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100,0,true,false )
                ,new CursorDef("T004C25", "SELECT UndCod FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prmUnd,1,0,true,false )
                ,new CursorDef("T004C26", "SELECT TiuCod FROM Emt010 WHERE TiuCod = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prmTiu,1,0,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case fills buf in column order, putting a null flag right after each nullable
         // column, so slot numbers run ahead of column numbers. Numbers without a case, such as
         // the insert, update and delete cursors, leave buf untouched.
         switch ( cursor )
         {
            // Cursors 0 and 1 share the rule select: 15 columns plus the null flags of CecNroDiaS
            // (column 5), CecInd1 (13) and CedInd2 (14) fill slots 0 to 17.
            case 0 :
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 10);
               ((String[]) buf[2])[0] = rslt.getString(3, 1);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((short[]) buf[6])[0] = rslt.getShort(6);
               ((short[]) buf[7])[0] = rslt.getShort(7);
               ((short[]) buf[8])[0] = rslt.getShort(8);
               ((short[]) buf[9])[0] = rslt.getShort(9);
               ((short[]) buf[10])[0] = rslt.getShort(10);
               ((short[]) buf[11])[0] = rslt.getShort(11);
               ((String[]) buf[12])[0] = rslt.getString(12, 20);
               ((String[]) buf[13])[0] = rslt.getString(13, 1);
               ((bool[]) buf[14])[0] = rslt.wasNull(13);
               ((String[]) buf[15])[0] = rslt.getString(14, 1);
               ((bool[]) buf[16])[0] = rslt.wasNull(14);
               ((short[]) buf[17])[0] = rslt.getShort(15);
               return;
            // The category lookups return CaeNom, CaeIndAcum with its null flag, and CaeIndVesp in
            // slots 0 to 3.
            case 2 :
            case 16 :
            case 21 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               return;
            // The setting selects return the item limit, CeuCampo1L read at its 60-character
            // width, then the two keys.
            case 3 :
            case 4 :
            case 7 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 60);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getString(4, 10);
               return;
            // The unit existence checks fetch only the key.
            case 5 :
            case 23 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // The reader type existence checks fetch only the 10-character key.
            case 6 :
            case 24 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            // The key check, next, previous and setting-of-the-key cursors all return just UndCod
            // and TiuCod.
            case 8 :
            case 9 :
            case 10 :
            case 14 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 10);
               return;
            // The rule joined with its category has 18 columns and 4 null flags (columns 5, 7, 16
            // and 17) in slots 0 to 21. For example, CaeNom from column 6 lands in slot 6 and the
            // flag of column 7 in slot 8.
            case 15 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 10);
               ((String[]) buf[2])[0] = rslt.getString(3, 1);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((String[]) buf[6])[0] = rslt.getVarchar(6);
               ((String[]) buf[7])[0] = rslt.getVarchar(7);
               ((bool[]) buf[8])[0] = rslt.wasNull(7);
               ((String[]) buf[9])[0] = rslt.getVarchar(8);
               ((short[]) buf[10])[0] = rslt.getShort(9);
               ((short[]) buf[11])[0] = rslt.getShort(10);
               ((short[]) buf[12])[0] = rslt.getShort(11);
               ((short[]) buf[13])[0] = rslt.getShort(12);
               ((short[]) buf[14])[0] = rslt.getShort(13);
               ((short[]) buf[15])[0] = rslt.getShort(14);
               ((String[]) buf[16])[0] = rslt.getString(15, 20);
               ((String[]) buf[17])[0] = rslt.getString(16, 1);
               ((bool[]) buf[18])[0] = rslt.wasNull(16);
               ((String[]) buf[19])[0] = rslt.getString(17, 1);
               ((bool[]) buf[20])[0] = rslt.wasNull(17);
               ((short[]) buf[21])[0] = rslt.getShort(18);
               return;
            // The rule key check and the setting's rule list return the three key columns.
            case 17 :
            case 22 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 10);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
         }
      }
   }
}
