/*
 * Defines a fixed set of 23 SQL statements and the code that binds their inputs and reads their
 * result rows. The statements copy rows from the lookup table Grt003 into the tables T0069 to
 * T0074, set area and course codes on T0008 and aqt001, edit or delete rows in GST017, and read,
 * insert or flag rows in T0056. getCursors builds the statement table once through
 * cursorDefinitions and wraps each entry in a cursor object. The same position number then picks
 * the case in setParameters and getResults, so the three members must stay aligned.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
  /// <summary>
  /// Has no instance fields, so every instance works from the same static statement table.
  /// </summary>
  public class pupg52__default : DataStoreHelperBase, IDataStoreHelper
  {
     /// <summary>
     /// Position i holds the statement named P00ML followed by i+2, so def[9] is P00ML11. The table
     /// stays null until the first getCursors call.
     /// </summary>
     private static CursorDef[] def;
     /// <summary>
     /// Returns a new array of cursor wrappers on each call, but they share the statement
     /// definitions held in def.
     /// </summary>
     public ICursor[] getCursors( )
     {
       // Must run before def is read below, because def is only filled inside this call.
       cursorDefinitions();
       // The size 23 equals the number of entries in def. SELECT statements get a ForEachCursor
       // and every UPDATE, INSERT or DELETE gets an UpdateCursor, so a new statement needs the
       // matching wrapper at the same index.
       Cursor[] cursors = new Cursor[23];
       cursors[0] = new UpdateCursor(def[0]);
       cursors[1] = new ForEachCursor(def[1]);
       cursors[2] = new UpdateCursor(def[2]);
       cursors[3] = new ForEachCursor(def[3]);
       cursors[4] = new UpdateCursor(def[4]);
       cursors[5] = new ForEachCursor(def[5]);
       cursors[6] = new UpdateCursor(def[6]);
       cursors[7] = new ForEachCursor(def[7]);
       cursors[8] = new UpdateCursor(def[8]);
       cursors[9] = new ForEachCursor(def[9]);
       cursors[10] = new UpdateCursor(def[10]);
       cursors[11] = new ForEachCursor(def[11]);
       cursors[12] = new UpdateCursor(def[12]);
       cursors[13] = new ForEachCursor(def[13]);
       cursors[14] = new UpdateCursor(def[14]);
       cursors[15] = new ForEachCursor(def[15]);
       cursors[16] = new UpdateCursor(def[16]);
       cursors[17] = new ForEachCursor(def[17]);
       cursors[18] = new UpdateCursor(def[18]);
       // def[19] is the DELETE on GST017, so it takes an UpdateCursor like the other write
       // statements.
       cursors[19] = new UpdateCursor(def[19]);
       // def[20] is the lookup of one T0056 row by RudCod, the only SELECT here that takes a
       // parameter.
       cursors[20] = new ForEachCursor(def[20]);
       cursors[21] = new UpdateCursor(def[21]);
       cursors[22] = new UpdateCursor(def[22]);
       return cursors;
     }

     /// <summary>
     /// Builds each parameter list next to the statement that uses it, then assembles them into def
     /// in P00ML order.
     /// </summary>
     private void cursorDefinitions( )
     {
       // Guards the build so it runs once, and later calls reuse the same table.
       if ( def == null )
       {
          // Empty lists belong to statements whose SQL contains only literals. Here that is the
          // UPDATE on GST017, which keeps characters 1 to 6 of CfgValCont, writes 'SN' into
          // positions 7 and 8, and keeps 82 characters from position 9, so the text ends at
          // position 90.
          Object[] prmP00ML2;
          prmP00ML2 = new Object[] {
          };
          Object[] prmP00ML3;
          prmP00ML3 = new Object[] {
          };
          Object[] prmP00ML4;
          // Each entry gives the placeholder name, the GeneXus type, the length and the decimal
          // count. The entries follow the order of the placeholders in the INSERT into T0071,
          // which is also the position order used in setParameters case 2.
          prmP00ML4 = new Object[] {
          new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"AcoCod",GeneXus.Data.GXType.Char,10,0} ,
          new Object[] {"AcoDes",GeneXus.Data.GXType.Char,50,0} ,
          new Object[] {"AcoCampo1L",GeneXus.Data.GXType.Char,40,0}
          };
          Object[] prmP00ML5;
          prmP00ML5 = new Object[] {
          };
          Object[] prmP00ML6;
          // Describes the four inputs of the INSERT into T0072, where the pair AcoNro and SacNro
          // links a sub-area to its area.
          prmP00ML6 = new Object[] {
          new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"SacNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"SacNom",GeneXus.Data.GXType.Char,50,0} ,
          new Object[] {"SacCampo1L",GeneXus.Data.GXType.Char,30,0}
          };
          Object[] prmP00ML7;
          prmP00ML7 = new Object[] {
          };
          Object[] prmP00ML8;
          // Six inputs for the INSERT into T0073. CsaCodIni and CsaCodFim are 25-character bounds
          // stored beside the AcoNro, SacNro and CsaNro key.
          prmP00ML8 = new Object[] {
          new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"SacNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"CsaNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"CsaCodIni",GeneXus.Data.GXType.Char,25,0} ,
          new Object[] {"CsaCodFim",GeneXus.Data.GXType.Char,25,0} ,
          new Object[] {"CsaCampo1L",GeneXus.Data.GXType.Char,20,0}
          };
          Object[] prmP00ML9;
          prmP00ML9 = new Object[] {
          };
          Object[] prmP00ML10;
          // The order is the SET columns first and then the WHERE key AV19DocNro, matching
          // positions 1 to 3 in setParameters case 8.
          prmP00ML10 = new Object[] {
          new Object[] {"SacNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"AV19DocNro",GeneXus.Data.GXType.Int32,6,0}
          };
          Object[] prmP00ML11;
          // Belongs to the SELECT on aqt001 that uses FOR UPDATE OF AcoNro, SacNro NOWAIT. It
          // locks the rows it reads and fails at once, without waiting, if another transaction
          // already holds a lock on them.
          prmP00ML11 = new Object[] {
          };
          Object[] prmP00ML12;
          // Inputs for the UPDATE of aqt001 that writes AcoNro and SacNro into the row chosen by
          // SlcNro, the same column the locking SELECT orders by.
          prmP00ML12 = new Object[] {
          new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"SacNro",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"SlcNro",GeneXus.Data.GXType.Int32,6,0}
          };
          Object[] prmP00ML13;
          prmP00ML13 = new Object[] {
          };
          Object[] prmP00ML14;
          // Inputs for the INSERT into T0069. CurCod is a 5-digit Int32, wider than the Int16 keys
          // used for areas.
          prmP00ML14 = new Object[] {
          new Object[] {"CurCod",GeneXus.Data.GXType.Int32,5,0} ,
          new Object[] {"CurNom",GeneXus.Data.GXType.Char,100,0} ,
          new Object[] {"CurCampo1L",GeneXus.Data.GXType.Char,50,0}
          };
          Object[] prmP00ML15;
          prmP00ML15 = new Object[] {
          };
          Object[] prmP00ML16;
          // Inputs for the INSERT into T0070, keyed by CurCod and DcpNro. DcpCodAbre is limited to
          // 5 characters.
          prmP00ML16 = new Object[] {
          new Object[] {"CurCod",GeneXus.Data.GXType.Int32,5,0} ,
          new Object[] {"DcpNro",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"DcpNom",GeneXus.Data.GXType.Char,80,0} ,
          new Object[] {"DcpCodAbre",GeneXus.Data.GXType.Char,5,0} ,
          new Object[] {"DcpCampo1L",GeneXus.Data.GXType.Char,50,0}
          };
          Object[] prmP00ML17;
          prmP00ML17 = new Object[] {
          };
          Object[] prmP00ML18;
          // Six inputs for the INSERT into T0074. DocNro, UndCod and DoeNroSequ come first,
          // followed by CurCod and DcpNro and a one-character DceTipBibl.
          prmP00ML18 = new Object[] {
          new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
          new Object[] {"UndCod",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"CurCod",GeneXus.Data.GXType.Int32,5,0} ,
          new Object[] {"DcpNro",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"DceTipBibl",GeneXus.Data.GXType.Char,1,0}
          };
          Object[] prmP00ML19;
          // Belongs to the second locking SELECT on aqt001, which locks CurCod and DcpNro instead
          // of the area columns.
          prmP00ML19 = new Object[] {
          };
          Object[] prmP00ML20;
          // Inputs for the UPDATE that writes CurCod and DcpNro into the aqt001 row chosen by
          // SlcNro.
          prmP00ML20 = new Object[] {
          new Object[] {"CurCod",GeneXus.Data.GXType.Int32,5,0} ,
          new Object[] {"DcpNro",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"SlcNro",GeneXus.Data.GXType.Int32,6,0}
          };
          Object[] prmP00ML21;
          // Belongs to the DELETE on GST017. Its literal 'ID-VERSAO ' ends with a space, so keep
          // it exactly as written when editing.
          prmP00ML21 = new Object[] {
          };
          Object[] prmP00ML22;
          // The only SELECT input, a 6-character RudCod that picks one T0056 row.
          prmP00ML22 = new Object[] {
          new Object[] {"AV20RudCod",GeneXus.Data.GXType.Char,6,0}
          };
          Object[] prmP00ML23;
          // Inputs for inserting a T0056 row. RudIndExec is one character, the same column the
          // next UPDATE sets to 'S'.
          prmP00ML23 = new Object[] {
          new Object[] {"RudCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"RudIndExec",GeneXus.Data.GXType.Char,1,0}
          };
          Object[] prmP00ML24;
          prmP00ML24 = new Object[] {
          new Object[] {"AV20RudCod",GeneXus.Data.GXType.Char,6,0}
          };
          // Entry order sets each statement's position number, which getCursors, setParameters and
          // getResults all rely on. Reordering or inserting an entry shifts every later index.
          def= new CursorDef[] {
              new CursorDef("P00ML2", "UPDATE GST017 SET CfgValCont=SUBSTR(CfgValCont, 1, 6) || 'SN' || SUBSTR(CfgValCont, 9, 82)  WHERE CfgCod = 'WEB-PREFER'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ML2)
             ,new CursorDef("P00ML3", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = 'AREACONHEC' ORDER BY TgeCodTabe ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML3,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ML4", "INSERT INTO T0071(AcoNro, AcoCod, AcoDes, AcoCampo1L) VALUES(:AcoNro, :AcoCod, :AcoDes, :AcoCampo1L)", GxErrorMask.GX_NOMASK,prmP00ML4)
             ,new CursorDef("P00ML5", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = 'SUBAREACON' ORDER BY TgeCodTabe ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML5,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ML6", "INSERT INTO T0072(AcoNro, SacNro, SacNom, SacCampo1L) VALUES(:AcoNro, :SacNro, :SacNom, :SacCampo1L)", GxErrorMask.GX_NOMASK,prmP00ML6)
             ,new CursorDef("P00ML7", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = 'CLASUBAREA' ORDER BY TgeCodTabe ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML7,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ML8", "INSERT INTO T0073(AcoNro, SacNro, CsaNro, CsaCodIni, CsaCodFim, CsaCampo1L) VALUES(:AcoNro, :SacNro, :CsaNro, :CsaCodIni, :CsaCodFim, :CsaCampo1L)", GxErrorMask.GX_NOMASK,prmP00ML8)
             ,new CursorDef("P00ML9", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = 'AREA-DOCTO' ORDER BY TgeCodTabe ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML9,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ML10", "UPDATE T0008 SET SacNro=:SacNro, AcoNro=:AcoNro  WHERE DocNro = :AV19DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ML10)
             ,new CursorDef("P00ML11", "SELECT SlcCodAuto, SlcNro, SlcCampo1L, AcoNro, SacNro FROM aqt001 ORDER BY SlcNro  FOR UPDATE OF AcoNro, SacNro NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML11,1, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ML12", "UPDATE aqt001 SET AcoNro=:AcoNro, SacNro=:SacNro  WHERE SlcNro = :SlcNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ML12)
             ,new CursorDef("P00ML13", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = 'ACADCURSOS' ORDER BY TgeCodTabe ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML13,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ML14", "INSERT INTO T0069(CurCod, CurNom, CurCampo1L) VALUES(:CurCod, :CurNom, :CurCampo1L)", GxErrorMask.GX_NOMASK,prmP00ML14)
             ,new CursorDef("P00ML15", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = 'DISCIPLINA' ORDER BY TgeCodTabe ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML15,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ML16", "INSERT INTO T0070(CurCod, DcpNro, DcpNom, DcpCodAbre, DcpCampo1L) VALUES(:CurCod, :DcpNro, :DcpNom, :DcpCodAbre, :DcpCampo1L)", GxErrorMask.GX_NOMASK,prmP00ML16)
             ,new CursorDef("P00ML17", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = 'EXEMPDISCI' ORDER BY TgeCodTabe ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML17,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ML18", "INSERT INTO T0074(DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES(:DocNro, :UndCod, :DoeNroSequ, :CurCod, :DcpNro, :DceTipBibl)", GxErrorMask.GX_NOMASK,prmP00ML18)
             ,new CursorDef("P00ML19", "SELECT SlcCodAuto, SlcNro, SlcCampo1L, CurCod, DcpNro FROM aqt001 ORDER BY SlcNro  FOR UPDATE OF CurCod, DcpNro NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML19,1, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00ML20", "UPDATE aqt001 SET CurCod=:CurCod, DcpNro=:DcpNro  WHERE SlcNro = :SlcNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ML20)
             ,new CursorDef("P00ML21", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ML21)
             ,new CursorDef("P00ML22", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV20RudCod ORDER BY RudCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ML22,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00ML23", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00ML23)
             ,new CursorDef("P00ML24", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV20RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ML24)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a SELECT into the caller's buffers. Each buf entry is a
    /// one-element typed array, and element 0 receives the column value. Positions of write
    /// statements have no case and leave buf unchanged.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only the SELECT positions 1, 3, 5, 7, 9, 11, 13, 15, 17 and 20 have cases here.
       switch ( cursor )
       {
             // Cases 1, 3, 5, 7, 11, 13 and 15 read the same three Grt003 columns, TgeCodTabe,
             // TgeCodChav and TgeValCont, with lengths 10, 30 and 200 in that order.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             // Reads the aqt001 row from the area-locking SELECT. AcoNro and SacNro can be NULL,
             // so each value is followed by a wasNull flag in the next buffer, which is why seven
             // buffers are filled for five columns.
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 5);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             case 13 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             case 15 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             // Same layout as case 9, but for the course-locking SELECT. Column 4, CurCod, is read
             // as int, not short, to match its Int32 type.
             case 17 :
                ((string[]) buf[0])[0] = rslt.getString(1, 5);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
             // Reads RudCod and the single-character RudIndExec from T0056.
             case 20 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
       }
    }

    /// <summary>
    /// Binds inputs for the statement at the given position. A nullable column takes two entries in
    /// parms, a bool that is true for NULL followed by its value, so parms indices run ahead of the
    /// 1-based SQL positions. Positions without a case have no inputs.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // INSERT into T0071. parms[0] set to true sends AcoNro as NULL and ignores parms[1].
             case 2 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                stmt.SetParameterChar(2, (string)parms[2]);
                stmt.SetParameterChar(3, (string)parms[3]);
                stmt.SetParameterChar(4, (string)parms[4]);
                return;
             // INSERT into T0072. SQL positions 1 and 2 each use a flag and value pair (parms 0/1
             // and 2/3), so SacNom comes from parms[4] and SacCampo1L from parms[5].
             case 4 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[3]);
                }
                stmt.SetParameterChar(3, (string)parms[4]);
                stmt.SetParameterChar(4, (string)parms[5]);
                return;
             // INSERT into T0073, with eight parms entries for six columns.
             case 6 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[3]);
                }
                // CsaNro has no null flag, so it is always bound as a value.
                stmt.SetParameter(3, (short)parms[4]);
                stmt.SetParameterChar(4, (string)parms[5]);
                stmt.SetParameterChar(5, (string)parms[6]);
                stmt.SetParameterChar(6, (string)parms[7]);
                return;
             // UPDATE of T0008. The key at position 3 comes from parms[4] after the two nullable
             // pairs.
             case 8 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[3]);
                }
                stmt.SetParameter(3, (int)parms[4]);
                return;
             // UPDATE of aqt001 area columns. The layout matches case 8, but the key is SlcNro.
             case 10 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[3]);
                }
                stmt.SetParameter(3, (int)parms[4]);
                return;
             // INSERT into T0069. A NULL CurCod is sent as SqlDbType.Int, not SmallInt, to match
             // its 5-digit type.
             case 12 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(1, (int)parms[1]);
                }
                stmt.SetParameterChar(2, (string)parms[2]);
                stmt.SetParameterChar(3, (string)parms[3]);
                return;
             // INSERT into T0070, where CurCod is a nullable Int and DcpNro a nullable SmallInt.
             case 14 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(1, (int)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[3]);
                }
                stmt.SetParameterChar(3, (string)parms[4]);
                stmt.SetParameterChar(4, (string)parms[5]);
                stmt.SetParameterChar(5, (string)parms[6]);
                return;
             // INSERT into T0074. The first three key columns are bound directly from parms 0 to
             // 2. Only CurCod and DcpNro use flag and value pairs, so DceTipBibl ends up at
             // parms[7].
             case 16 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 4 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(4, (int)parms[4]);
                }
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 5 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(5, (short)parms[6]);
                }
                stmt.SetParameterChar(6, (string)parms[7]);
                return;
             // UPDATE of aqt001 course columns, with the same pair layout as case 10 but with
             // CurCod bound as Int.
             case 18 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(1, (int)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[3]);
                }
                stmt.SetParameter(3, (int)parms[4]);
                return;
             // Cases 20 and 22 bind the single RudCod key. Case 21 binds RudCod and RudIndExec for
             // the insert.
             case 20 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 21 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
             case 22 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
       }
    }

  }

}
