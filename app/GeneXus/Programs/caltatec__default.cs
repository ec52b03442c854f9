/*
 * Defines, binds and reads the SQL statements caltatec runs against T0048 and the tables that
 * refer to it. cursorDefinitions builds the static def array once, and getCursors wraps each
 * definition as a read or write cursor in cursor-number order. setParameters binds the values a
 * call passes for a cursor, and getResults copies a fetched row into the caller's buffers. For
 * nullable columns each value travels with a boolean null flag, so parameter and buffer arrays
 * hold flag/value pairs rather than one entry per column.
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
   /// Cursors of caltatec, the depositary units (T0048), numbered as its pr_default.execute calls them:
   /// 0 the unit by key (locked), 1 by key, 2 the unit loaded for the form, 3 key check, 4 and 5 next and
   /// previous unit, 6 to 8 insert, update and delete, 9 to 12 the rows that keep a unit from being deleted
   /// (loan settings per unit T0092, the operator's units T0088, locations T0052, copies T0049), 13 every unit.
   /// </summary>
   public class caltatec__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position is the cursor number: ForEachCursor for the queries (0 to 5, 9 to 13) and
      /// UpdateCursor for the insert, update and delete (6 to 8). Reordering this list changes
      /// which statement each pr_default.execute number runs.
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
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
         };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and shared by all instances after
      /// that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // prmKey serves every statement that binds only UndCod, which is each cursor except 6,
            // 7 and 13.
            Object[] prmKey = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            // Used by cursor 13, which lists all units with no filter.
            Object[] prmNone = new Object[] {};
            // Insert parameters follow the column order of the INSERT, 19 in all, with UndCod
            // first.
            Object[] prmIns = new Object[] {
             new Object[] {"@UndCod",SqlDbType.SmallInt,3,0},
             new Object[] {"@UndCampo1L",SqlDbType.VarChar,100,0},
             new Object[] {"@UndNomComp",SqlDbType.VarChar,100,0},
             new Object[] {"@UndNomSigl",SqlDbType.VarChar,100,0},
             new Object[] {"@UndIndTomb",SqlDbType.Char,1,0},
             new Object[] {"@UndDatFech",SqlDbType.Date,8,0},
             new Object[] {"@UndInd1",SqlDbType.Char,1,0},
             new Object[] {"@UndInd2",SqlDbType.Char,1,0},
             new Object[] {"@UndInd3",SqlDbType.Char,1,0},
             new Object[] {"@UndInd4",SqlDbType.Char,1,0},
             new Object[] {"@UndDatLimi",SqlDbType.Date,8,0},
             new Object[] {"@UndNomResp",SqlDbType.VarChar,100,0},
             new Object[] {"@UndNroFone",SqlDbType.VarChar,100,0},
             new Object[] {"@UndEndEmai",SqlDbType.VarChar,100,0},
             new Object[] {"@UndIndRese",SqlDbType.VarChar,100,0},
             new Object[] {"@UndIndPede",SqlDbType.Char,1,0},
             new Object[] {"@UndEndArqu",SqlDbType.VarChar,100,0},
             new Object[] {"@UndInd5",SqlDbType.Char,1,0},
             new Object[] {"@UndTipNome",SqlDbType.VarChar,100,0}
            };
            // Update parameters list the 18 SET columns first and UndCod last, matching the WHERE
            // clause at the end of the UPDATE.
            Object[] prmUpd = new Object[] {
             new Object[] {"@UndCampo1L",SqlDbType.VarChar,100,0},
             new Object[] {"@UndNomComp",SqlDbType.VarChar,100,0},
             new Object[] {"@UndNomSigl",SqlDbType.VarChar,100,0},
             new Object[] {"@UndIndTomb",SqlDbType.Char,1,0},
             new Object[] {"@UndDatFech",SqlDbType.Date,8,0},
             new Object[] {"@UndInd1",SqlDbType.Char,1,0},
             new Object[] {"@UndInd2",SqlDbType.Char,1,0},
             new Object[] {"@UndInd3",SqlDbType.Char,1,0},
             new Object[] {"@UndInd4",SqlDbType.Char,1,0},
             new Object[] {"@UndDatLimi",SqlDbType.Date,8,0},
             new Object[] {"@UndNomResp",SqlDbType.VarChar,100,0},
             new Object[] {"@UndNroFone",SqlDbType.VarChar,100,0},
             new Object[] {"@UndEndEmai",SqlDbType.VarChar,100,0},
             new Object[] {"@UndIndRese",SqlDbType.VarChar,100,0},
             new Object[] {"@UndIndPede",SqlDbType.Char,1,0},
             new Object[] {"@UndEndArqu",SqlDbType.VarChar,100,0},
             new Object[] {"@UndInd5",SqlDbType.Char,1,0},
             new Object[] {"@UndTipNome",SqlDbType.VarChar,100,0},
             new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}
            };
            // Cursor 0 adds FOR UPDATE so the row is locked while it is read for a change. Cursors
            // 4 and 5 sort and take one row to get the nearest key above or below: with keys 3, 7
            // and 9 and UndCod 7, cursor 4 returns 9 and cursor 5 returns 3. Cursors 9 to 12 take
            // one row because only whether any row exists matters.
            def = new CursorDef[] {
                 new CursorDef("T004D2", "SELECT UndCod, UndCampo1L, UndNomComp, UndNomSigl, UndIndTomb, UndDatFech, UndInd1, UndInd2, UndInd3, UndInd4, UndDatLimi, UndNomResp, UndNroFone, UndEndEmai, UndIndRese, UndIndPede, UndEndArqu, UndInd5, UndTipNome FROM T0048 WHERE UndCod = :UndCod FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004D3", "SELECT UndCod, UndCampo1L, UndNomComp, UndNomSigl, UndIndTomb, UndDatFech, UndInd1, UndInd2, UndInd3, UndInd4, UndDatLimi, UndNomResp, UndNroFone, UndEndEmai, UndIndRese, UndIndPede, UndEndArqu, UndInd5, UndTipNome FROM T0048 WHERE UndCod = :UndCod",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004D4", "SELECT TM1.UndCod, TM1.UndCampo1L, TM1.UndNomComp, TM1.UndNomSigl, TM1.UndIndTomb, TM1.UndDatFech, TM1.UndInd1, TM1.UndInd2, TM1.UndInd3, TM1.UndInd4, TM1.UndDatLimi, TM1.UndNomResp, TM1.UndNroFone, TM1.UndEndEmai, TM1.UndIndRese, TM1.UndIndPede, TM1.UndEndArqu, TM1.UndInd5, TM1.UndTipNome FROM T0048 TM1 WHERE TM1.UndCod = :UndCod ORDER BY TM1.UndCod",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100,0,true,false )
                ,new CursorDef("T004D5", "SELECT UndCod FROM T0048 WHERE UndCod = :UndCod",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004D6", "SELECT UndCod FROM T0048 WHERE UndCod > :UndCod ORDER BY UndCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
                ,new CursorDef("T004D7", "SELECT UndCod FROM T0048 WHERE UndCod < :UndCod ORDER BY UndCod DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
                ,new CursorDef("T004D8", "INSERT INTO T0048 (UndCod, UndCampo1L, UndNomComp, UndNomSigl, UndIndTomb, UndDatFech, UndInd1, UndInd2, UndInd3, UndInd4, UndDatLimi, UndNomResp, UndNroFone, UndEndEmai, UndIndRese, UndIndPede, UndEndArqu, UndInd5, UndTipNome) VALUES (:UndCod, :UndCampo1L, :UndNomComp, :UndNomSigl, :UndIndTomb, :UndDatFech, :UndInd1, :UndInd2, :UndInd3, :UndInd4, :UndDatLimi, :UndNomResp, :UndNroFone, :UndEndEmai, :UndIndRese, :UndIndPede, :UndEndArqu, :UndInd5, :UndTipNome)", GxErrorMask.GX_NOMASK,prmIns)
                ,new CursorDef("T004D9", "UPDATE T0048 SET UndCampo1L=:UndCampo1L, UndNomComp=:UndNomComp, UndNomSigl=:UndNomSigl, UndIndTomb=:UndIndTomb, UndDatFech=:UndDatFech, UndInd1=:UndInd1, UndInd2=:UndInd2, UndInd3=:UndInd3, UndInd4=:UndInd4, UndDatLimi=:UndDatLimi, UndNomResp=:UndNomResp, UndNroFone=:UndNroFone, UndEndEmai=:UndEndEmai, UndIndRese=:UndIndRese, UndIndPede=:UndIndPede, UndEndArqu=:UndEndArqu, UndInd5=:UndInd5, UndTipNome=:UndTipNome WHERE UndCod = :UndCod", GxErrorMask.GX_NOMASK,prmUpd)
                ,new CursorDef("T004D10", "DELETE FROM T0048 WHERE UndCod = :UndCod", GxErrorMask.GX_NOMASK,prmKey)
                ,new CursorDef("T004D11", "SELECT UndCod, TiuCod FROM T0092 WHERE UndCod = :UndCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
                ,new CursorDef("T004D12", "SELECT UsuCod, UndCod FROM T0088 WHERE UndCod = :UndCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
                ,new CursorDef("T004D13", "SELECT UndCod, LocCod FROM T0052 WHERE UndCod = :UndCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
                ,new CursorDef("T004D14", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE UndCod = :UndCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
                ,new CursorDef("T004D15", "SELECT UndCod FROM T0048 ORDER BY UndCod",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100,0,true,false )
            };
         }
      }

      /// <summary>
      /// Result columns are 1-based in SELECT order. buf holds the caller's one-element arrays, and
      /// each case writes element 0 of each.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 to 2 share the full T0048 row layout. The first six columns fill buf[0]
               // to buf[5] alone, UndDatFech included with no null flag. Each later column fills a
               // value slot followed by its wasNull flag, so column 7 goes to buf[6] and buf[7],
               // and column 19 to buf[30] and buf[31].
               case 0 :
               case 1 :
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((string[]) buf[12])[0] = rslt.getString(10, 1);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((string[]) buf[18])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((string[]) buf[20])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((string[]) buf[24])[0] = rslt.getString(16, 1);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[27])[0] = rslt.wasNull(17);
                  ((string[]) buf[28])[0] = rslt.getString(18, 1);
                  ((bool[]) buf[29])[0] = rslt.wasNull(18);
                  ((string[]) buf[30])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[31])[0] = rslt.wasNull(19);
                  return;
               // These cursors select only UndCod (key check, next, previous and the full list),
               // so only buf[0] is filled.
               case 3 :
               case 4 :
               case 5 :
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursor 9 returns UndCod then TiuCod, so buf[0] is the short and buf[1] the text.
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Cursor 10 selects UsuCod before UndCod, so here buf[0] is the text and buf[1] the
               // short, the reverse of cursor 9.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // DocNro is read as int, while UndCod and DoeNroSequ are read as shorts, matching
               // the buffers the caller supplies.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

      /// <summary>
      /// parms is the object array passed with pr_default.execute, and its layout differs per
      /// cursor. Statement positions are 1-based in placeholder order.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Insert: UndCod and the five columns up to UndDatFech are bound directly from
               // parms[0] to parms[5]. From column 7 on, each column takes two entries, a null
               // flag and then the value, so column 7 reads parms[6] and parms[7] and column 19
               // reads parms[30] and parms[31].
               case 6 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameterDatetime(6, (DateTime)parms[5]);
                  // A true flag binds SQL NULL of the column's type, and the value entry next to
                  // it is ignored.
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 7 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 8 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 9 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 10 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(10, (string)parms[13]);
                  }
                  // UndDatLimi is a nullable date, so NULL is sent as SqlDbType.Date and a value
                  // goes through SetParameterDatetime.
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 11 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(11, (DateTime)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 12 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 13 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 14 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 15 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 16 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(16, (string)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 17 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(17, (string)parms[27]);
                  }
                  if ( (bool)parms[28] )
                  {
                     stmt.setNull( 18 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(18, (string)parms[29]);
                  }
                  if ( (bool)parms[30] )
                  {
                     stmt.setNull( 19 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(19, (string)parms[31]);
                  }
                  return;
               // Update: the same pairs, shifted down by one because UndCod is not in the SET
               // list. The first five columns come from parms[0] to parms[4] and the flag/value
               // pairs start at parms[5].
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameterDatetime(5, (DateTime)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 8 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 9 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 10 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(10, (DateTime)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 11 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 12 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 13 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 14 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[22]);
                  }
                  if ( (bool)parms[23] )
                  {
                     stmt.setNull( 15 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[24]);
                  }
                  if ( (bool)parms[25] )
                  {
                     stmt.setNull( 16 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(16, (string)parms[26]);
                  }
                  if ( (bool)parms[27] )
                  {
                     stmt.setNull( 17 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(17, (string)parms[28]);
                  }
                  if ( (bool)parms[29] )
                  {
                     stmt.setNull( 18 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(18, (string)parms[30]);
                  }
                  // The key is bound last, from parms[31], to match the WHERE UndCod placeholder
                  // at the end of the UPDATE.
                  stmt.SetParameter(19, (short)parms[31]);
                  return;
               // The full unit list has no placeholders, so nothing is bound.
               case 13 :
                  return;
               // Every other cursor (0 to 5 and 8 to 12) has a single :UndCod placeholder, taken
               // from parms[0].
               default :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }
   }
}
