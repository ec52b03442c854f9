using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of incluiouatualizadocumento, in the order its code opens them.
   /// </summary>
   public class incluiouatualizadocumento__default : DataStoreHelperBase, IDataStoreHelper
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

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CE2;
          prmP00CE2 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0}
          };
          Object[] prmP00CE3;
          prmP00CE3 = new Object[] {
          new Object[] {"TidCod",GXType.Char,3,0} ,
          new Object[] {"DocDatInse",GXType.Date,8,0} ,
          new Object[] {"DocIndDivu",GXType.Char,1,0} ,
          new Object[] {"AcoNro",GXType.Int16,4,0} ,
          new Object[] {"SacNro",GXType.Int16,4,0} ,
          new Object[] {"RpiNroSequ",GXType.Int32,8,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0}
          };
          Object[] prmP00CE4;
          prmP00CE4 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"TidCod",GXType.Char,3,0} ,
          new Object[] {"DocDatInse",GXType.Date,8,0} ,
          new Object[] {"DocIndDivu",GXType.Char,1,0} ,
          new Object[] {"AcoNro",GXType.Int16,4,0} ,
          new Object[] {"SacNro",GXType.Int16,4,0} ,
          new Object[] {"RpiNroSequ",GXType.Int32,8,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00CE2", "SELECT DocNro FROM T0008 WHERE DocNro = :AV8DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00CE3", "UPDATE T0008 SET TidCod=:TidCod, DocDatInse=:DocDatInse, DocIndDivu=:DocIndDivu, AcoNro=:AcoNro, SacNro=:SacNro, RpiNroSequ=:RpiNroSequ  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK,prmP00CE3)
             ,new CursorDef("P00CE4", "INSERT INTO T0008(DocNro, TidCod, DocDatInse, DocIndDivu, AcoNro, SacNro, RpiNroSequ) VALUES(:DocNro, :TidCod, :DocDatInse, :DocIndDivu, :AcoNro, :SacNro, :RpiNroSequ)", GxErrorMask.GX_NOMASK,prmP00CE4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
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
             case 1 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameterChar(3, (String)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameter(7, (int)parms[6]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameter(3, (DateTime)parms[2]);
                stmt.SetParameterChar(4, (String)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (int)parms[6]);
                return;
       }
    }

 }

}
