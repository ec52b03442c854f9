/*
 * Supplies the SQL and the parameter and column wiring for table T0120, whose rows are keyed by
 * CpeTipEnti, CpeCodEnti and CpeNomCamp. cursorDefinitions builds one static array of ten cursor
 * definitions: locked, plain and ordered reads, an existence check, next and previous key lookups,
 * then INSERT, UPDATE, DELETE and a full key scan. getCursors wraps each definition by index. The
 * data layer then calls setParameters to bind inputs and getResults to copy fetched columns out,
 * passing that same index. The cursor order in def is therefore a contract shared by all three
 * methods.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
/// <summary>
/// Implements the IDataStoreHelper callbacks through which the data layer gets this table's
/// cursors, binds their inputs and reads their rows.
/// </summary>
public class timt118__default : DataStoreHelperBase, IDataStoreHelper
{
    /// <summary>
    /// Built once by cursorDefinitions and then shared by every instance, because the field is
    /// static; it stays null until getCursors runs for the first time.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
    /// <summary>
    /// Returns a new array of cursor objects on each call, but they all wrap the same shared
    /// definitions. Position i in the result is cursor number i in getResults and setParameters.
    /// </summary>
    public GeneXus.Data.NTier.ICursor[] getCursors( )
    {
      // This must run first, because the indexing into def below needs the array to exist.
      cursorDefinitions();
      // Indices 0 to 5 and 9 are SELECTs, wrapped as ForEachCursor so rows can be fetched.
      // Changing the position of any entry shifts the case numbers that the two switch methods
      // rely on.
      return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
      , new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
      , new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
      , new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
      , new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
      , new GeneXus.Data.NTier.ADO.ForEachCursor(def[5])
      , new GeneXus.Data.NTier.ADO.UpdateCursor(def[6])
      , new GeneXus.Data.NTier.ADO.UpdateCursor(def[7])
      , new GeneXus.Data.NTier.ADO.UpdateCursor(def[8])
      , new GeneXus.Data.NTier.ADO.ForEachCursor(def[9])
      };
    }

    /// <summary>
    /// Each prmT0066n array describes, in order, the bind parameters of the statement of the same
    /// name. Each entry holds the parameter name, its GXType, its length and a fourth value that is
    /// 0 throughout.
    /// </summary>
    private void cursorDefinitions( )
    {
      // Later calls skip the whole block, so edits to the definitions only take effect in a
      // process where def is still null.
      if ( def == null )
      {
         Object[] prmT00662 ;
         // The three key columns are fixed-width Char values of lengths 2, 15 and 20. The same
         // triple is repeated for every key-only statement.
         prmT00662 = new Object[] {
         new Object[] {"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
         new Object[] {"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
         new Object[] {"CpeNomCamp",GeneXus.Data.GXType.Char,20,0}
         } ;
         Object[] prmT00663 ;
         prmT00663 = new Object[] {
         new Object[] {"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
         new Object[] {"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
         new Object[] {"CpeNomCamp",GeneXus.Data.GXType.Char,20,0}
         } ;
         Object[] prmT00664 ;
         prmT00664 = new Object[] {
         new Object[] {"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
         new Object[] {"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
         new Object[] {"CpeNomCamp",GeneXus.Data.GXType.Char,20,0}
         } ;
         Object[] prmT00665 ;
         prmT00665 = new Object[] {
         new Object[] {"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
         new Object[] {"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
         new Object[] {"CpeNomCamp",GeneXus.Data.GXType.Char,20,0}
         } ;
         Object[] prmT00666 ;
         prmT00666 = new Object[] {
         new Object[] {"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
         new Object[] {"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
         new Object[] {"CpeNomCamp",GeneXus.Data.GXType.Char,20,0}
         } ;
         Object[] prmT00667 ;
         prmT00667 = new Object[] {
         new Object[] {"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
         new Object[] {"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
         new Object[] {"CpeNomCamp",GeneXus.Data.GXType.Char,20,0}
         } ;
         Object[] prmT00668 ;
         // The INSERT lists all twelve columns in table order: the key first, then the two
         // VarChar(4000) text columns, the Char columns and the two Int32 numbers.
         prmT00668 = new Object[] {
         new Object[] {"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
         new Object[] {"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
         new Object[] {"CpeNomCamp",GeneXus.Data.GXType.Char,20,0} ,
         new Object[] {"CpeValCont",GeneXus.Data.GXType.VarChar,4000,0} ,
         new Object[] {"CpeValRecu",GeneXus.Data.GXType.Char,25,0} ,
         new Object[] {"CpeTipCamp",GeneXus.Data.GXType.Char,1,0} ,
         new Object[] {"CpeDscAjud",GeneXus.Data.GXType.VarChar,4000,0} ,
         new Object[] {"CpeNumero1",GeneXus.Data.GXType.Int32,8,0} ,
         new Object[] {"CpeNumero2",GeneXus.Data.GXType.Int32,8,0} ,
         new Object[] {"CpeInd1",GeneXus.Data.GXType.Char,1,0} ,
         new Object[] {"CpeInd2",GeneXus.Data.GXType.Char,1,0} ,
         new Object[] {"CpeCampoLi",GeneXus.Data.GXType.Char,20,0}
         } ;
         Object[] prmT00669 ;
         // The UPDATE sets the nine non-key columns first and puts the three key columns last,
         // because they belong to its WHERE clause. setParameters case 7 must follow this exact
         // order.
         prmT00669 = new Object[] {
         new Object[] {"CpeValCont",GeneXus.Data.GXType.VarChar,4000,0} ,
         new Object[] {"CpeValRecu",GeneXus.Data.GXType.Char,25,0} ,
         new Object[] {"CpeTipCamp",GeneXus.Data.GXType.Char,1,0} ,
         new Object[] {"CpeDscAjud",GeneXus.Data.GXType.VarChar,4000,0} ,
         new Object[] {"CpeNumero1",GeneXus.Data.GXType.Int32,8,0} ,
         new Object[] {"CpeNumero2",GeneXus.Data.GXType.Int32,8,0} ,
         new Object[] {"CpeInd1",GeneXus.Data.GXType.Char,1,0} ,
         new Object[] {"CpeInd2",GeneXus.Data.GXType.Char,1,0} ,
         new Object[] {"CpeCampoLi",GeneXus.Data.GXType.Char,20,0} ,
         new Object[] {"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
         new Object[] {"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
         new Object[] {"CpeNomCamp",GeneXus.Data.GXType.Char,20,0}
         } ;
         Object[] prmT006610 ;
         prmT006610 = new Object[] {
         new Object[] {"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
         new Object[] {"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
         new Object[] {"CpeNomCamp",GeneXus.Data.GXType.Char,20,0}
         } ;
         Object[] prmT006611 ;
         // The full scan in T006611 has no placeholders, so its parameter list is empty.
         prmT006611 = new Object[] {
         } ;
         // The SQL uses Oracle syntax. T00662 re-reads a row with FOR UPDATE NOWAIT, which locks
         // it or fails at once if another session holds the lock. T00663 reads the row without a
         // lock. T00664 reads it with an ORDER BY. T00665 fetches only the key, to test whether a
         // row exists. In T00666 and T00667, the ORDER BY inside the subquery runs before the
         // outer rownum <= 1. The single row returned is therefore the lowest key the WHERE admits
         // (using > and ascending order), or the highest (using < and descending order).
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("T00662", "SELECT CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont, CpeValRecu, CpeTipCamp, CpeDscAjud, CpeNumero1, CpeNumero2, CpeInd1, CpeInd2, CpeCampoLi FROM T0120 WHERE CpeTipEnti = :CpeTipEnti AND CpeCodEnti = :CpeCodEnti AND CpeNomCamp = :CpeNomCamp  FOR UPDATE OF CpeValCont, CpeValRecu, CpeTipCamp, CpeDscAjud, CpeNumero1, CpeNumero2, CpeInd1, CpeInd2, CpeCampoLi NOWAIT", true, GxErrorMask.GX_NOMASK,false, this,prmT00662,1, GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("T00663", "SELECT CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont, CpeValRecu, CpeTipCamp, CpeDscAjud, CpeNumero1, CpeNumero2, CpeInd1, CpeInd2, CpeCampoLi FROM T0120 WHERE CpeTipEnti = :CpeTipEnti AND CpeCodEnti = :CpeCodEnti AND CpeNomCamp = :CpeNomCamp ",true, GxErrorMask.GX_NOMASK,false, this,prmT00663,1, GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("T00664", "SELECT /*+ FIRST_ROWS(100) */ TM1.CpeTipEnti, TM1.CpeCodEnti, TM1.CpeNomCamp, TM1.CpeValCont, TM1.CpeValRecu, TM1.CpeTipCamp, TM1.CpeDscAjud, TM1.CpeNumero1, TM1.CpeNumero2, TM1.CpeInd1, TM1.CpeInd2, TM1.CpeCampoLi FROM T0120 TM1 WHERE TM1.CpeTipEnti = :CpeTipEnti and TM1.CpeCodEnti = :CpeCodEnti and TM1.CpeNomCamp = :CpeNomCamp ORDER BY TM1.CpeTipEnti, TM1.CpeCodEnti, TM1.CpeNomCamp ",true, GxErrorMask.GX_NOMASK,false, this,prmT00664,100, GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("T00665", "SELECT /*+ FIRST_ROWS(1) */ CpeTipEnti, CpeCodEnti, CpeNomCamp FROM T0120 WHERE CpeTipEnti = :CpeTipEnti AND CpeCodEnti = :CpeCodEnti AND CpeNomCamp = :CpeNomCamp ",true, GxErrorMask.GX_NOMASK,false, this,prmT00665,1, GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("T00666", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CpeTipEnti, CpeCodEnti, CpeNomCamp FROM T0120 WHERE ( CpeTipEnti > :CpeTipEnti or CpeTipEnti = :CpeTipEnti and CpeCodEnti > :CpeCodEnti or CpeCodEnti = :CpeCodEnti and CpeTipEnti = :CpeTipEnti and CpeNomCamp > :CpeNomCamp) ORDER BY CpeTipEnti, CpeCodEnti, CpeNomCamp) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK,false, this,prmT00666,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("T00667", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CpeTipEnti, CpeCodEnti, CpeNomCamp FROM T0120 WHERE ( CpeTipEnti < :CpeTipEnti or CpeTipEnti = :CpeTipEnti and CpeCodEnti < :CpeCodEnti or CpeCodEnti = :CpeCodEnti and CpeTipEnti = :CpeTipEnti and CpeNomCamp < :CpeNomCamp) ORDER BY CpeTipEnti DESC, CpeCodEnti DESC, CpeNomCamp DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK,false, this,prmT00667,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("T00668", "INSERT INTO T0120(CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont, CpeValRecu, CpeTipCamp, CpeDscAjud, CpeNumero1, CpeNumero2, CpeInd1, CpeInd2, CpeCampoLi) VALUES(:CpeTipEnti, :CpeCodEnti, :CpeNomCamp, :CpeValCont, :CpeValRecu, :CpeTipCamp, :CpeDscAjud, :CpeNumero1, :CpeNumero2, :CpeInd1, :CpeInd2, :CpeCampoLi)", GxErrorMask.GX_NOMASK,prmT00668)
             ,new GeneXus.Data.NTier.ADO.CursorDef("T00669", "UPDATE T0120 SET CpeValCont=:CpeValCont, CpeValRecu=:CpeValRecu, CpeTipCamp=:CpeTipCamp, CpeDscAjud=:CpeDscAjud, CpeNumero1=:CpeNumero1, CpeNumero2=:CpeNumero2, CpeInd1=:CpeInd1, CpeInd2=:CpeInd2, CpeCampoLi=:CpeCampoLi  WHERE CpeTipEnti = :CpeTipEnti AND CpeCodEnti = :CpeCodEnti AND CpeNomCamp = :CpeNomCamp", GxErrorMask.GX_NOMASK,prmT00669)
             ,new GeneXus.Data.NTier.ADO.CursorDef("T006610", "DELETE FROM T0120  WHERE CpeTipEnti = :CpeTipEnti AND CpeCodEnti = :CpeCodEnti AND CpeNomCamp = :CpeNomCamp", GxErrorMask.GX_NOMASK,prmT006610)
             ,new GeneXus.Data.NTier.ADO.CursorDef("T006611", "SELECT /*+ FIRST_ROWS(100) */ CpeTipEnti, CpeCodEnti, CpeNomCamp FROM T0120 ORDER BY CpeTipEnti, CpeCodEnti, CpeNomCamp ",true, GxErrorMask.GX_NOMASK,false, this,prmT006611,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a SELECT cursor into caller-owned buffers. Each buf[i] is a
    /// one-element array written at index 0, so the caller sees the value after the call. The
    /// element type must match the cast, or the cast throws.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // There is no default case: an unknown cursor number, or any of the update cursors 6 to 8,
       // leaves buf untouched.
       switch ( cursor )
       {
             // Cursors 0, 1 and 2 select all twelve columns, so buf needs twelve slots. Slots 3
             // and 6 are read with getVarchar, because they hold the VarChar(4000) columns. Slots
             // 7 and 8 must be int[] for CpeNumero1 and CpeNumero2, and every other slot a
             // string[] filled with getString at its declared length. For example, column 5 is
             // read with length 25.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 25);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((int[]) buf[8])[0] = rslt.getInt(9);
                ((string[]) buf[9])[0] = rslt.getString(10, 1);
                ((string[]) buf[10])[0] = rslt.getString(11, 1);
                ((string[]) buf[11])[0] = rslt.getString(12, 20);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 25);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((int[]) buf[8])[0] = rslt.getInt(9);
                ((string[]) buf[9])[0] = rslt.getString(10, 1);
                ((string[]) buf[10])[0] = rslt.getString(11, 1);
                ((string[]) buf[11])[0] = rslt.getString(12, 20);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 25);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((int[]) buf[8])[0] = rslt.getInt(9);
                ((string[]) buf[9])[0] = rslt.getString(10, 1);
                ((string[]) buf[10])[0] = rslt.getString(11, 1);
                ((string[]) buf[11])[0] = rslt.getString(12, 20);
                return;
             // Cursors 3, 4 and 5 select only the three key columns, so only buf[0] to buf[2] are
             // written. For cursor 3, just reaching a row is what reports that the key exists.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                return;
             // The full scan also returns only keys, in ascending key order, read the same way as
             // cursors 3 to 5.
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                return;
       }
    }

    /// <summary>
    /// Binds parms by position, where position n fills the nth placeholder of the SQL, not a
    /// placeholder matched by name. The casts require parms to hold strings and boxed ints of
    /// exactly the declared types.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Cursors 0 to 5 and the DELETE all take the key as three Char values, in the order
             // CpeTipEnti, CpeCodEnti, CpeNomCamp.
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
             case 2 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
             case 3 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
             case 4 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
             case 5 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
             // INSERT binding follows prmT00668. Positions 4 and 7 use SetParameterVChar for the
             // VarChar(4000) columns, and the rest are Char, apart from the two ints.
             case 6 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterVChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterVChar(7, (string)parms[6]);
                // CpeNumero1 and CpeNumero2 are Int32 columns, so parms[7] and parms[8] must be
                // boxed int; a long or a string fails the cast.
                stmt.SetParameter(8, (int)parms[7]);
                stmt.SetParameter(9, (int)parms[8]);
                stmt.SetParameterChar(10, (string)parms[9]);
                stmt.SetParameterChar(11, (string)parms[10]);
                stmt.SetParameterChar(12, (string)parms[11]);
                return;
             // UPDATE binding follows prmT00669: the VarChar values go at positions 1 and 4, and
             // the ints at 5 and 6.
             case 7 :
                stmt.SetParameterVChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterVChar(4, (string)parms[3]);
                stmt.SetParameter(5, (int)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                stmt.SetParameterChar(8, (string)parms[7]);
                stmt.SetParameterChar(9, (string)parms[8]);
                // Positions 10 to 12 carry the key used by the WHERE clause. Swapping them with
                // the SET values would update the wrong row, or no row at all.
                stmt.SetParameterChar(10, (string)parms[9]);
                stmt.SetParameterChar(11, (string)parms[10]);
                stmt.SetParameterChar(12, (string)parms[11]);
                return;
             // The DELETE removes at most the single row matching the three key values; a key that
             // is absent deletes nothing.
             case 8 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
       }
    }

}
}
