/*
 * Defines two read queries for its owning procedure, created once in a shared static array on the
 * first getCursors call. Cursor 0 lists the field rows of one document, item and article from
 * MAT011, ordered by field sequence and then by repetition. Cursor 1 looks up a single dictionary
 * row in MAT001 by dictionary code and field sequence, returning its tag. setParameters and
 * getResults switch on the cursor index, which is the position in that array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of retornacamposordenadosdoregistrobibliografico: the fields of a document's copy or
   /// article (MAT011) and a field's tag in the document type's dictionary (MAT001).
   /// </summary>
   public class retornacamposordenadosdoregistrobibliografico__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01812;
          prmP01812 = new Object[] {
          new Object[] {"AV10DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV9CedNroItem",GXType.Int32,6,0} ,
          new Object[] {"AV8CedNroArtigo",GXType.Int16,4,0}
          };
          // The second parameter carries the name of the CedNroSeqC column that cursor 0 returns
          // and is compared with the dictionary's DicNroSequ.
          Object[] prmP01813;
          prmP01813 = new Object[] {
          new Object[] {"AV16TidCodDicionarioMarc",GXType.VarChar,3,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0}
          };
          def= new CursorDef[] {
              new CursorDef("P01812", "SELECT CedNroSeqC, CedNroArti, CedNroItem, DocNro, CedVal1Ind, CedNroRepC FROM MAT011 WHERE DocNro = :AV10DocNro and CedNroItem = :AV9CedNroItem and CedNroArti = :AV8CedNroArtigo ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01812,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01813", "SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM MAT001 WHERE DicTipMate = :AV16TidCodDicionarioMarc and DicNroSequ = :CedNroSeqC ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01813,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The buffer slots follow the SELECT column order: CedNroSeqC, CedNroArti,
             // CedNroItem, DocNro, CedVal1Ind, CedNroRepC.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // DicNroSequ comes first, then DicTipMate and DicNroEtiq, again in SELECT order.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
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
                // The document and item are bound as int and the article as short, matching the
                // Int32 and Int16 declarations.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 1 :
                // The dictionary code, declared VarChar, is bound with the generic SetParameter.
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }

 }

}
