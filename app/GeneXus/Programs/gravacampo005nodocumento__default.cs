/*
 * Defines the SQL of the three cursors the stamping procedure uses: a SELECT that tests for the
 * document's TAG005 row, an UPDATE that replaces its value and an INSERT that creates it. Cursor
 * indexes follow the array order in getCursors. setParameters binds each parms array by position,
 * in the order the procedure builds it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of gravacampo005nodocumento, in the order its code opens them.
   /// </summary>
   public class gravacampo005nodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00E32;
          prmP00E32 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0}
          };
          Object[] prmP00E33;
          // The value is a 150-character Char, wide enough for the 16-character stamp.
          prmP00E33 = new Object[] {
          new Object[] {"CmdValComp",GXType.Char,150,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0}
          };
          Object[] prmP00E34;
          prmP00E34 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"CmdValComp",GXType.Char,150,0}
          };
          // TAG005 is fixed in the SQL text, so only the document number and the value are bound.
          def= new CursorDef[] {
              new CursorDef("P00E32", "SELECT DocNro FROM T0044 WHERE DocNro = :AV8DocNro and CmdCodSist = 'TAG005' ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E32,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00E33", "UPDATE T0044 SET CmdValComp=:CmdValComp  WHERE DocNro = :DocNro and CmdCodSist = 'TAG005'", GxErrorMask.GX_NOMASK,prmP00E33)
             ,new CursorDef("P00E34", "INSERT INTO T0044(DocNro, CmdCodSist, CmdValComp) VALUES(:DocNro, 'TAG005', :CmdValComp)", GxErrorMask.GX_NOMASK,prmP00E34)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 0 returns a column; the UPDATE and INSERT return nothing to read.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Cursor 1 binds the value first and the document second, following SET before WHERE.
             case 1 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             // Cursor 2 binds the document first, following the INSERT column list.
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                return;
       }
    }

 }

}
