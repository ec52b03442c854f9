 /*
  * Defines the one cursor that lists document numbers in T0008 greater than a given base, in
  * ascending order. The first row fetched is therefore the next document after the base. The
  * definition is built once into a static array, and cursor index 0 is the only one that
  * getResults and setParameters handle.
  */
 using System;
 using GeneXus.Data;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 namespace GeneXus.Programs {
 public class retornaproximodocumentoparabireme__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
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
		 if ( def == null )
		 {
				Object[] prmP01ND2;
				prmP01ND2 = new Object[] {
				new Object[] {"AV9DocNroBase",GXType.Int32,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P01ND2", "SELECT DocNro FROM T0008 WHERE DocNro > :AV9DocNroBase ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ND2,100, GxCacheFrequency.OFF ,true,false )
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
                // The single parameter is the base document number, cast to int from the parms
                // array.
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
