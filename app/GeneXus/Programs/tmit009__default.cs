/*
 * Defines the ten cursors that tmit009 runs against T0032 in SQL Server syntax, and moves values
 * between them and the program's buffers. getCursors builds the shared definitions once and wraps
 * each one at the index the program passes to pr_default.execute. setParameters and getResults
 * then switch on that same index, so each case must agree with the placeholders or columns of its
 * SQL.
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
   /// Cursors of tmit009, the keywords (T0032: number, keyword, its unaccented form), in the order
   /// its pr_default.execute numbers them: 0 locked read, 1 read by key, 2 load, 3 key check,
   /// 4 next key, 5 previous key, 6 insert, 7 update, 8 delete, 9 all keys.
   /// </summary>
   public class tmit009__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indices 6 to 8 run INSERT, UPDATE and DELETE and so are UpdateCursors; the rest are read
      /// as row sets. Each entry's position must equal its def index.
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
       };
    }

    /// <summary>
    /// The field is static, so the first getCursors call builds the definitions and every instance
    /// shares them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each entry gives a placeholder's name, its SqlDbType and two size figures. A list must
          // follow the order in which its statement's placeholders appear.
          Object[] prmKey = new Object[] {
          new Object[] {"@PchNro",SqlDbType.Int,6,0}
          };
          Object[] prmNone = new Object[] {
          };
          Object[] prmIns = new Object[] {
          new Object[] {"@PchNro",SqlDbType.Int,6,0} ,
          new Object[] {"@PchDes",SqlDbType.Char,60,0} ,
          new Object[] {"@PchDesSemA",SqlDbType.Char,60,0}
          };
          // PchNro comes last because it is the WHERE placeholder that follows the SET list.
          Object[] prmUpd = new Object[] {
          new Object[] {"@PchDes",SqlDbType.Char,60,0} ,
          new Object[] {"@PchDesSemA",SqlDbType.Char,60,0} ,
          new Object[] {"@PchNro",SqlDbType.Int,6,0}
          };
          // Cursors 0 and 1 share this column list. Cursor 0 puts WITH (UPDLOCK) between the table
          // and the WHERE, so its read takes an update lock on the row.
          string row = "SELECT [PchNro], [PchDes], [PchDesSemA] FROM [T0032]";
          // Cursors 4 and 5 use TOP 1 with > and < to find the neighbouring key, so no row comes
          // back at either end. Cursor 9 carries the FAST 100 hint, which asks SQL Server to
          // favour returning the first 100 rows quickly.
          def = new CursorDef[] {
              new CursorDef("T004I2", row + " WITH (UPDLOCK) WHERE [PchNro] = @PchNro ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
             ,new CursorDef("T004I3", row + " WHERE [PchNro] = @PchNro ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
             ,new CursorDef("T004I4", "SELECT TM1.[PchNro], TM1.[PchDes], TM1.[PchDesSemA] FROM [T0032] TM1 WHERE TM1.[PchNro] = @PchNro ORDER BY TM1.[PchNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100,0,true,false )
             ,new CursorDef("T004I5", "SELECT [PchNro] FROM [T0032] WHERE [PchNro] = @PchNro ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
             ,new CursorDef("T004I6", "SELECT TOP 1 [PchNro] FROM [T0032] WHERE ( [PchNro] > @PchNro) ORDER BY [PchNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
             ,new CursorDef("T004I7", "SELECT TOP 1 [PchNro] FROM [T0032] WHERE ( [PchNro] < @PchNro) ORDER BY [PchNro] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,true )
             ,new CursorDef("T004I8", "INSERT INTO [T0032]([PchNro], [PchDes], [PchDesSemA]) VALUES(@PchNro, @PchDes, @PchDesSemA)", GxErrorMask.GX_NOMASK,prmIns)
             ,new CursorDef("T004I9", "UPDATE [T0032] SET [PchDes]=@PchDes, [PchDesSemA]=@PchDesSemA  WHERE [PchNro] = @PchNro", GxErrorMask.GX_NOMASK,prmUpd)
             ,new CursorDef("T004I10", "DELETE FROM [T0032]  WHERE [PchNro] = @PchNro", GxErrorMask.GX_NOMASK,prmKey)
             ,new CursorDef("T004I11", "SELECT [PchNro] FROM [T0032] ORDER BY [PchNro]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmNone,100,0,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors 6 to 8 return no rows and have no case; any unlisted number leaves buf untouched.
       switch ( cursor )
       {
             // Cursors 0 to 2 return the same three columns. Each text column is read with
             // getString at its length of 60, and then wasNull takes its null flag on that same
             // column.
             case 0 :
             case 1 :
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 60);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 60);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // These cursors select only the key.
             case 3 :
             case 4 :
             case 5 :
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    /// <summary>Binds the values; a nullable value comes after its null flag and is sent as NULL when the flag is set.</summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Cursor 9 has no placeholder and so no case.
       switch ( cursor )
       {
             case 0 :
             case 1 :
             case 2 :
             case 3 :
             case 4 :
             case 5 :
             case 8 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // For the insert, parms is {PchNro, flag, PchDes, flag, PchDesSemA}, so the flags sit
             // at 1 and 3.
             case 6 :
                stmt.SetParameter(1, (int)parms[0]);
                setNullable(stmt, 2, parms, 1);
                setNullable(stmt, 3, parms, 3);
                return;
             // For the update, parms is {flag, PchDes, flag, PchDesSemA, PchNro}, with the key
             // last to match the WHERE placeholder.
             case 7 :
                setNullable(stmt, 1, parms, 0);
                setNullable(stmt, 2, parms, 2);
                stmt.SetParameter(3, (int)parms[4]);
                return;
       }
    }

    /// <summary>
    /// Binds placeholder id from a flag/value pair. parms[flag] says whether the value is null, and
    /// parms[flag+1] holds the value, which is ignored when the flag is true.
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
       else
       {
          stmt.SetParameter(id, parms[flag+1]);
       }
    }

 }

}
