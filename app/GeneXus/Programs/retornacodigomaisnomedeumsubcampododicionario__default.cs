/*
 * Defines cursor P00CH2 for the subfield lookup: a SELECT over MAT002 filtered by material type,
 * field sequence and subfield sequence. It binds the three keys in the order execute passes them
 * and copies the two columns into the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornacodigomaisnomedeumsubcampododicionario, in the order its code opens them.
   /// </summary>
   public class retornacodigomaisnomedeumsubcampododicionario__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so it is built on the first getCursors call and then shared by every
       // instance.
       if ( def == null )
       {
          Object[] prmP00CH2;
          prmP00CH2 = new Object[] {
          new Object[] {"AV8DicTipMaterial",GXType.Char,3,0} ,
          new Object[] {"AV9DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV10DisNroSequencia",GXType.Int16,4,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00CH2", "SELECT DisCodSubc, DisNomSubc FROM MAT002 WHERE DicTipMate = :AV8DicTipMaterial and DicNroSequ = :AV9DicNroSequencia and DisNroSequ = :AV10DisNroSequencia ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CH2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The subfield code is read with length 1 and the name with length 75, into buf[0]
             // and buf[1].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((String[]) buf[1])[0] = rslt.getString(2, 75);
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
                // Positions 1 to 3 follow the placeholders: a Char for the material type, then two
                // shorts. The casts must match the boxed types that execute passes, or unboxing
                // throws InvalidCastException.
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
