 /*
  * Supplies the single database cursor that reads a document's TAG008 rows from T0044. Each row
  * yields a system code, the document number and a value. The cursor definition is built once into
  * a static array shared by all instances. getResults and setParameters handle only cursor index
  * 0.
  */
 using System;
 using GeneXus.Data;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 namespace GeneXus.Programs {
 public class retornacampo008dedocumento__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
      cursorDefinitions( );
      Cursor[] cursors = new Cursor[1];
      cursors[0] = new ForEachCursor(def[0]);
      return cursors;
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
		 // The definitions are built on the first getCursors call, and the null check lets later
		 // calls reuse them.
		 if ( def == null )
		 {
				Object[] prmP00GT2;
				prmP00GT2 = new Object[] {
				new Object[] {"AV9ParmNroDocumento",GXType.Int32,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00GT2", "SELECT CmdCodSist, DocNro, CmdValComp FROM T0044 WHERE DocNro = :AV9ParmNroDocumento and CmdCodSist = 'TAG008' ORDER BY DocNro, CmdCodSist ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GT2,1, GxCacheFrequency.OFF ,false,true )
				};
		 }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The strings are read with lengths 6 and 150, for the code and the value.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 150);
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
                // The only parameter is the document number, bound as an int.
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
