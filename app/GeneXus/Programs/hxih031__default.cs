/*
 * Defines two read-only SQL cursors and the code that binds their parameters and copies their
 * rows. Cursor 0 selects ABT0311 rows for one CarNro value, and cursor 1 selects the GST017 row
 * whose code is CORBACKWEB. The cursor index passed to setParameters and getResults matches the
 * position in the array that getCursors returns.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data;
   public class hxih031__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one set of definitions, built on the first getCursors
      /// call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) };
      }

      private void cursorDefinitions( )
      {
         // Later calls skip the build and reuse the existing definitions.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new CursorDef("H00632", "SELECT [CadNroSeq], [CarNro], [CadDescric] FROM [ABT0311] WITH (NOLOCK) WHERE [CarNro] = @CarNro ORDER BY [CarNro] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{ "@CarNro",SqlDbType.SmallInt,3,0}} , 100, 0, true,false )
               ,new CursorDef("H00633", "SELECT [CfgCod], [CfgValCont] FROM [GST017] WITH (NOLOCK) WHERE [CfgCod] = 'CORBACKWEB' ORDER BY [CfgCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, 0, false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each buf slot is a one-element array written in place, and buf[3] records whether
               // the description came back null.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((String[]) buf[2])[0] = rslt.getString(3, 80) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  break;
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 90) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // This is cursor 0's only parameter, and parms[0] must be a boxed short or the
                  // cast throws. Cursor 1 takes no parameters, so it has no case here.
                  stmt.SetParameter(1, (short)parms[0]);
                  break;
         }
      }

   }

}
