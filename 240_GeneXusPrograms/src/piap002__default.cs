using System;
using GeneXus.Data;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Programs ;
using GeneXus.Application ;
namespace GeneXus.Programs {
   public class piap002__default : DataStoreHelperBase , IDataStoreHelper
   {
      public ICursor [] getCursors( )
      {
         // The definitions are built before any cursor is created, because each cursor below takes
         // its definition by index from def.
         cursorDefinitions();
         // The position of each cursor in this array is the cursor number that getResults and
         // setParameters switch on, so the order here must match def and both switches.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// This is static, so it is filled once and then shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check limits the building of definitions to the first call; later calls reuse
       // the array already built.
       if ( def == null )
       {
          Object[] prmP00S52;
          // Each entry gives a parameter name, its GXType and two size figures: 7 and 0 for the
          // integer sequence, and 3 or 200 for the fixed-width text fields.
          prmP00S52 = new Object[] {
          new Object[] {"AV8RegNroSeq",GeneXus.Data.GXType.Int32,7,0}
          };
          Object[] prmP00S53;
          prmP00S53 = new Object[] {
          new Object[] {"RegNroSeq",GeneXus.Data.GXType.Int32,7,0}
          };
          Object[] prmP00S54;
          prmP00S54 = new Object[] {
          new Object[] {"AV8RegNroSeq",GeneXus.Data.GXType.Int32,7,0} ,
          new Object[] {"AV9Etiqueta",GeneXus.Data.GXType.NChar,3,0}
          };
          Object[] prmP00S55;
          // These entries follow the placeholder order of the UPDATE in P00S55. The five
          // descriptions come first, from 5 down to 1, and the two key columns come last.
          prmP00S55 = new Object[] {
          new Object[] {"RetDes5Con",GeneXus.Data.GXType.NChar,200,0} ,
          new Object[] {"RetDes4Con",GeneXus.Data.GXType.NChar,200,0} ,
          new Object[] {"RetDes3Con",GeneXus.Data.GXType.NChar,200,0} ,
          new Object[] {"RetDes2Con",GeneXus.Data.GXType.NChar,200,0} ,
          new Object[] {"RetDes1Con",GeneXus.Data.GXType.NChar,200,0} ,
          new Object[] {"RegNroSeq",GeneXus.Data.GXType.Int32,7,0} ,
          new Object[] {"RetCodEtiq",GeneXus.Data.GXType.NChar,3,0}
          };
          Object[] prmP00S56;
          prmP00S56 = new Object[] {
          new Object[] {"RegNroSeq",GeneXus.Data.GXType.Int32,7,0} ,
          new Object[] {"RetCodEtiq",GeneXus.Data.GXType.NChar,3,0} ,
          new Object[] {"RetDes1Con",GeneXus.Data.GXType.NChar,200,0} ,
          new Object[] {"RetDes2Con",GeneXus.Data.GXType.NChar,200,0} ,
          new Object[] {"RetDes3Con",GeneXus.Data.GXType.NChar,200,0} ,
          new Object[] {"RetDes4Con",GeneXus.Data.GXType.NChar,200,0} ,
          new Object[] {"RetDes5Con",GeneXus.Data.GXType.NChar,200,0}
          };
          // The array holds three table actions. P00S52 and P00S53 check for and insert a row in
          // IAT002. P00S54 reads and locks a labelled row in IAT0021 with NOWAIT, P00S55 rewrites
          // its five descriptions, and P00S56 inserts one.
          def= new CursorDef[] {
              new CursorDef("P00S52", "SELECT RegNroSeq FROM IAT002 WHERE RegNroSeq = :AV8RegNroSeq ORDER BY RegNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S52,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00S53", "INSERT INTO IAT002(RegNroSeq) VALUES(:RegNroSeq)", GxErrorMask.GX_NOMASK,prmP00S53)
             ,new CursorDef("P00S54", "SELECT RetCodEtiq, RegNroSeq, RetDes5Con, RetDes4Con, RetDes3Con, RetDes2Con, RetDes1Con FROM IAT0021 WHERE RegNroSeq = :AV8RegNroSeq and RetCodEtiq = :AV9Etiqueta ORDER BY RegNroSeq, RetCodEtiq  FOR UPDATE OF RetDes5Con, RetDes4Con, RetDes3Con, RetDes2Con, RetDes1Con NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S54,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00S55", "UPDATE IAT0021 SET RetDes5Con=:RetDes5Con, RetDes4Con=:RetDes4Con, RetDes3Con=:RetDes3Con, RetDes2Con=:RetDes2Con, RetDes1Con=:RetDes1Con  WHERE RegNroSeq = :RegNroSeq AND RetCodEtiq = :RetCodEtiq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S55)
             ,new CursorDef("P00S56", "INSERT INTO IAT0021(RegNroSeq, RetCodEtiq, RetDes1Con, RetDes2Con, RetDes3Con, RetDes4Con, RetDes5Con) VALUES(:RegNroSeq, :RetCodEtiq, :RetDes1Con, :RetDes2Con, :RetDes3Con, :RetDes4Con, :RetDes5Con)", GxErrorMask.GX_NOMASK,prmP00S56)
          };
       }
    }

    /// <summary>
    /// Only the two SELECT cursors, 0 and 2, return rows; any other cursor number falls through the
    /// switch and leaves buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // The columns come back in the SELECT order of P00S54, so buf[2] receives RetDes5Con
             // and buf[6] receives RetDes1Con. The label is read as 3 characters and each
             // description as 200.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 200) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 200) ;
                ((string[]) buf[4])[0] = rslt.getString(5, 200) ;
                ((string[]) buf[5])[0] = rslt.getString(6, 200) ;
                ((string[]) buf[6])[0] = rslt.getString(7, 200) ;
                return;
       }
    }

    /// <summary>
    /// Each case copies parms into positional placeholders starting at 1, casting the integer
    /// sequence with SetParameter and text with SetParameterChar. The order of parms must match the
    /// placeholder order of that cursor's SQL.
    /// </summary>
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
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // For example, with sequence 1234 and label ABC, position 1 binds 1234 and position 2
             // binds ABC for the WHERE clause of P00S54.
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
             // Positions 1 to 5 are the descriptions in the order 5 down to 1, and positions 6 and
             // 7 are the WHERE keys RegNroSeq and RetCodEtiq.
             case 3 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                return;
             // The INSERT lists the key columns first and then the descriptions from 1 up to 5.
             // This is the reverse of the UPDATE, so the same parms order cannot serve both
             // cursors.
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                return;
       }
    }

 }

}
