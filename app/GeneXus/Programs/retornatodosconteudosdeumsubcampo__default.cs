/*
 * Data-store side of retornatodosconteudosdeumsubcampo: three read-only queries, their parameter
 * bindings, and the copying of result columns into the arrays the procedure registered. Cursor
 * indices 0, 1 and 2 match each definition's position in def and each array group's position in
 * the procedure's initialize. If one of these is reordered without the others, the wrong
 * parameters are bound or the wrong buffers are filled.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornatodosconteudosdeumsubcampo, in the order its code opens them.
   /// </summary>
   public class retornatodosconteudosdeumsubcampo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so it is built once on first use and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00B72;
          prmP00B72 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0}
          };
          Object[] prmP00B73;
          prmP00B73 = new Object[] {
          new Object[] {"AV17TipMaterial",GXType.Char,3,0} ,
          new Object[] {"AV9CodCampo",GXType.Char,3,0} ,
          new Object[] {"AV10CodSubcampo",GXType.Char,1,0}
          };
          Object[] prmP00B75;
          prmP00B75 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV18DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV19DisNroSequencia",GXType.Int16,4,0}
          };
          // P00B72 joins T0008 to T0001 on TidCod to get TidCodDici. P00B73 joins MAT001 and
          // MAT002 on DicTipMate and DicNroSequ and filters by type, DicNroEtiq and DisCodSubc.
          // P00B75 reads the MAT012 rows with item 0 and article 0 for the two sequence numbers.
          def= new CursorDef[] {
              new CursorDef("P00B72", "SELECT T2.TidCodDici, T1.DocNro, T1.TidCod FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV8DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B72,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00B73", "SELECT T1.DicNroSequ, T2.DisNroSequ, T1.DicTipMate, T1.DicNroEtiq, T2.DisCodSubc FROM (MAT001 T1 INNER JOIN MAT002 T2 ON T2.DicTipMate = T1.DicTipMate AND T2.DicNroSequ = T1.DicNroSequ) WHERE T1.DicTipMate = :AV17TipMaterial and T1.DicNroEtiq = :AV9CodCampo and T2.DisCodSubc = :AV10CodSubcampo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B73,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00B75", "SELECT CedNroRepC, ScdTipEnti, ScdCodEnti FROM MAT012 WHERE DocNro = :AV8DocNro and CedNroItem = 0 and CedNroArti = 0 and CedNroSeqC = :AV18DicNroSequencia and ScdNroSeqS = :AV19DisNroSequencia ORDER BY CedNroRepC, ScdNroAgru, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B75,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills TidCodDici (3 characters), DocNro and TidCod (3 characters) in SELECT order.
             // The procedure reads only the first of these.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // The entity type and code are read at widths 2 and 8, and the procedure passes them
             // to pmap025.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                ((String[]) buf[2])[0] = rslt.getString(3, 8);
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
             // The three values are bound as characters in placeholder order (material type, field
             // tag, subfield code), declared at lengths 3, 3 and 1.
             case 1 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameterChar(3, (String)parms[2]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
