/*
 * Supplies the data-access layer with the fourteen SQL statements for the T0086 suggestion table
 * and moves values between those statements and the caller's buffers. getCursors builds the
 * statement list once through cursorDefinitions and wraps each statement in a cursor object. The
 * cursor's array position is the number the caller executes. Before a statement runs,
 * setParameters binds the caller's parms in the order that statement's parameter list declares.
 * After each fetched row, getResults copies the columns into buf, following each nullable value
 * with its null flag, so the three methods must agree on the numbering and on every column and
 * parameter order.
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
   /// Cursors of timt082, the indexing suggestions left by readers (T0086), in the order its
   /// pr_default.execute numbers them: 0 locked read, 1 read by key, 2 and 4 and 11 the reader's
   /// name, 3 the row with the reader's name, 5 key check, 6 next key, 7 previous key, 8 insert,
   /// 9 update, 10 delete, 12 the suggestion's notes (T0087) that forbid a delete, 13 all keys.
   /// </summary>
   public class timt082__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until then. Positions 8 to 10 become
      /// UpdateCursor for the insert, update and delete, and every other position becomes a
      /// ForEachCursor. A new statement must therefore take the same index here and in def.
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
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
       };
    }

    /// <summary>
    /// Static, so every instance of this helper shares one set of definitions, built on the first
    /// cursorDefinitions call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each entry holds the name, SQL type, length and scale of one placeholder. prmKey
          // serves every statement that filters by the sequence key alone.
          Object[] prmKey = new Object[] {
          new Object[] {"@SgiNroSequ",SqlDbType.Int,8,0}
          };
          Object[] prmLeit = new Object[] {
          new Object[] {"@SgiCodLeit",SqlDbType.Char,14,0}
          };
          Object[] prmNone = new Object[] {
          };
          // Insert parameters follow the column order in cols, so setParameters case 8 binds the
          // key first and the seven other columns as positions 2 to 8.
          Object[] prmIns = new Object[] {
          new Object[] {"@SgiNroSequ",SqlDbType.Int,8,0} ,
          new Object[] {"@SgiCodLeit",SqlDbType.Char,14,0} ,
          new Object[] {"@SgiDthInse",SqlDbType.DateTime,8,5} ,
          new Object[] {"@SgiNroDocu",SqlDbType.Int,6,0} ,
          new Object[] {"@SgiNroItem",SqlDbType.Int,8,0} ,
          new Object[] {"@SgiNroArti",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SgiIndSitu",SqlDbType.Char,1,0} ,
          new Object[] {"@SgiCampoLi",SqlDbType.Char,20,0}
          };
          // Holds the same columns as prmIns but puts the key last, because the UPDATE's WHERE
          // placeholder comes after the seven SET placeholders.
          Object[] prmUpd = new Object[] {
          new Object[] {"@SgiCodLeit",SqlDbType.Char,14,0} ,
          new Object[] {"@SgiDthInse",SqlDbType.DateTime,8,5} ,
          new Object[] {"@SgiNroDocu",SqlDbType.Int,6,0} ,
          new Object[] {"@SgiNroItem",SqlDbType.Int,8,0} ,
          new Object[] {"@SgiNroArti",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SgiIndSitu",SqlDbType.Char,1,0} ,
          new Object[] {"@SgiCampoLi",SqlDbType.Char,20,0} ,
          new Object[] {"@SgiNroSequ",SqlDbType.Int,8,0}
          };
          // Shared column list for the two key reads and the insert. getResults cases 0 and 1
          // depend on this order: the key first, then the seven columns that getRow reads from
          // column 2.
          string cols = "[SgiNroSequ], [SgiCodLeit], [SgiDthInse], [SgiNroDocu], [SgiNroItem], [SgiNroArti], [SgiIndSitu], [SgiCampoLi]";
          // One lookup shared by cursors 2, 4 and 11. It yields a single column, which getResults
          // reads at length 35.
          string name = "SELECT [UsbNom] AS SgiNomLeit FROM [Emt011] WHERE [UsbCod] = @SgiCodLeit ";
          // Array position is the cursor number. Cursors 6 and 7 find the neighbouring key with
          // TOP 1 and ascending or descending order, so they return no row past the last or first
          // key.
          def = new CursorDef[] {
              new CursorDef("T005E2", "SELECT " + cols + " FROM [T0086] WITH (UPDLOCK) WHERE [SgiNroSequ] = @SgiNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
             ,new CursorDef("T005E3", "SELECT " + cols + " FROM [T0086] WHERE [SgiNroSequ] = @SgiNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
             ,new CursorDef("T005E4", name,true, GxErrorMask.GX_NOMASK, false, this,prmLeit,1,0,true,false )
             ,new CursorDef("T005E5", "SELECT T2.[UsbCod], TM1.[SgiNroSequ], TM1.[SgiCodLeit], TM1.[SgiDthInse], TM1.[SgiNroDocu], TM1.[SgiNroItem], TM1.[SgiNroArti], TM1.[SgiIndSitu], TM1.[SgiCampoLi], T2.[UsbNom] AS SgiNomLeit FROM ([T0086] TM1 LEFT JOIN [Emt011] T2 ON T2.[UsbCod] = TM1.[SgiCodLeit]) WHERE TM1.[SgiNroSequ] = @SgiNroSequ ORDER BY TM1.[SgiNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100,0,true,false )
             ,new CursorDef("T005E6", name,true, GxErrorMask.GX_NOMASK, false, this,prmLeit,1,0,true,false )
             ,new CursorDef("T005E7", "SELECT [SgiNroSequ] FROM [T0086] WHERE [SgiNroSequ] = @SgiNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
             ,new CursorDef("T005E8", "SELECT TOP 1 [SgiNroSequ] FROM [T0086] WHERE ( [SgiNroSequ] > @SgiNroSequ) ORDER BY [SgiNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
             ,new CursorDef("T005E9", "SELECT TOP 1 [SgiNroSequ] FROM [T0086] WHERE ( [SgiNroSequ] < @SgiNroSequ) ORDER BY [SgiNroSequ] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
             ,new CursorDef("T005E10", "INSERT INTO [T0086](" + cols + ") VALUES(@SgiNroSequ, @SgiCodLeit, @SgiDthInse, @SgiNroDocu, @SgiNroItem, @SgiNroArti, @SgiIndSitu, @SgiCampoLi)", GxErrorMask.GX_NOMASK,prmIns)
             ,new CursorDef("T005E11", "UPDATE [T0086] SET [SgiCodLeit]=@SgiCodLeit, [SgiDthInse]=@SgiDthInse, [SgiNroDocu]=@SgiNroDocu, [SgiNroItem]=@SgiNroItem, [SgiNroArti]=@SgiNroArti, [SgiIndSitu]=@SgiIndSitu, [SgiCampoLi]=@SgiCampoLi  WHERE [SgiNroSequ] = @SgiNroSequ", GxErrorMask.GX_NOMASK,prmUpd)
             ,new CursorDef("T005E12", "DELETE FROM [T0086]  WHERE [SgiNroSequ] = @SgiNroSequ", GxErrorMask.GX_NOMASK,prmKey)
             ,new CursorDef("T005E13", name,true, GxErrorMask.GX_NOMASK, false, this,prmLeit,1,0,true,false )
             ,new CursorDef("T005E14", "SELECT TOP 1 [SgiNroSequ], [SiaTipAnot] FROM [T0087] WHERE [SgiNroSequ] = @SgiNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
             ,new CursorDef("T005E15", "SELECT [SgiNroSequ] FROM [T0086] ORDER BY [SgiNroSequ]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100,0,true,false )
          };
       }
    }

    /// <summary>The row of T0086 from column 'first' on: reader, date, document, item, article, situation, field.</summary>
    private static void getRow( IFieldGetter rslt ,
                                Object[] buf ,
                                int b ,
                                int first )
    {
       ((String[]) buf[b])[0] = rslt.getString(first, 14);
       ((bool[]) buf[b+1])[0] = rslt.wasNull(first);
       ((DateTime[]) buf[b+2])[0] = rslt.getGXDateTime(first+1);
       ((bool[]) buf[b+3])[0] = rslt.wasNull(first+1);
       ((int[]) buf[b+4])[0] = rslt.getInt(first+2);
       ((bool[]) buf[b+5])[0] = rslt.wasNull(first+2);
       ((int[]) buf[b+6])[0] = rslt.getInt(first+3);
       ((bool[]) buf[b+7])[0] = rslt.wasNull(first+3);
       ((short[]) buf[b+8])[0] = rslt.getShort(first+4);
       ((bool[]) buf[b+9])[0] = rslt.wasNull(first+4);
       ((String[]) buf[b+10])[0] = rslt.getString(first+5, 1);
       ((bool[]) buf[b+11])[0] = rslt.wasNull(first+5);
       ((String[]) buf[b+12])[0] = rslt.getString(first+6, 20);
       ((bool[]) buf[b+13])[0] = rslt.wasNull(first+6);
    }

    /// <summary>
    /// Copies one fetched row into buf, where each element is a one-slot array written at index 0.
    /// For cursors 0 and 1, buf[0] gets the key from column 1, and getRow then fills buf[1] to
    /// buf[14] as value and flag pairs from columns 2 to 8.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                getRow(rslt, buf, 1, 2);
                return;
             case 2 :
             case 4 :
             case 11 :
                ((String[]) buf[0])[0] = rslt.getString(1, 35);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             // The joined row starts with UsbCod, so the key moves to column 2 and getRow starts
             // at column 3, filling buf[2] to buf[15]. The name from column 10 lands in buf[16]
             // with its flag in buf[17]. The LEFT JOIN keeps the suggestion when no reader row
             // matches, and that name is then null.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 14);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                getRow(rslt, buf, 2, 3);
                ((String[]) buf[16])[0] = rslt.getString(10, 35);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                return;
             // The key check, the neighbour lookups and the full scan each return only the
             // sequence number.
             case 5 :
             case 6 :
             case 7 :
             case 13 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // Reads the note's key and, from column 2, its one-character SiaTipAnot.
             case 12 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                return;
       }
    }

    /// <summary>Binds the values; a nullable value comes after its null flag and is sent as NULL when the flag is set.</summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Every statement filtered only by the sequence key takes that key from parms[0] as
             // parameter 1.
             case 0 :
             case 1 :
             case 3 :
             case 5 :
             case 6 :
             case 7 :
             case 10 :
             case 12 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // The reader code is nullable, so parms[0] holds its flag and parms[1] holds its
             // value.
             case 2 :
             case 4 :
             case 11 :
                setNullable(stmt, 1, parms, 0);
                return;
             // The insert binds the key from parms[0] as parameter 1, then the pairs in parms[1]
             // to parms[14]. For i = 0 the flag is parms[1] and the value parms[2], bound as
             // parameter 2; for i = 6 they are parms[13] and parms[14], bound as parameter 8.
             case 8 :
                stmt.SetParameter(1, (int)parms[0]);
                for ( int i = 0 ; i < 7 ; i++ )
                {
                   setNullable(stmt, i+2, parms, 1+2*i);
                }
                return;
             // The seven update pairs start at parms[0] and bind parameters 1 to 7. The key in
             // parms[14] then binds parameter 8 for the WHERE clause.
             case 9 :
                for ( int i = 0 ; i < 7 ; i++ )
                {
                   setNullable(stmt, i+1, parms, 2*i);
                }
                stmt.SetParameter(8, (int)parms[14]);
                return;
       }
    }

    /// <summary>
    /// Binds parameter id from a flag at parms[flag] and the value right after it. When the flag is
    /// set, NULL is sent and the value is never read.
    /// </summary>
    private static void setNullable( IFieldSetter stmt ,
                                     int id ,
                                     Object[] parms ,
                                     int flag )
    {
       if ( (bool)parms[flag] )
       {
          stmt.setNull( id );
       }
       else if ( parms[flag+1] is DateTime )
       {
          // DateTime values go through SetParameterDatetime rather than the generic overload.
          stmt.SetParameterDatetime(id, (DateTime)parms[flag+1]);
       }
       else
       {
          stmt.SetParameter(id, parms[flag+1]);
       }
    }

 }

}
