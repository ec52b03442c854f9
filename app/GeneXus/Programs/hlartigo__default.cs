/*
 * Gives three cursors used around an article of a document item. The first finds a subfield row of
 * the article in MAT012, the second fetches the MAT005 row for a CvdNro, and the third lists the
 * MAT011 rows of the article given as AV27NroArtigoApagar. getCursors builds the shared static
 * definitions once and wraps them in cursor objects. Their positions match the case numbers in
 * setParameters and getResults. Cursors 0 and 2 take the same document and item parameters, while
 * cursor 1 takes only the CvdNro key.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the article list of a document item: H00262 the first text subfield of an
   /// article (its code is the number of the text in MAT005), H00263 that text, H00264 the fields of
   /// an article that is deleted.
   /// </summary>
   public class hlartigo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Needed so def is filled before def[0] to def[2] are read.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00262 ;
          prmH00262 = new Object[] {
          new Object[] {"AV14DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV15DvoNroVolume",GXType.Int32,8,0} ,
          new Object[] {"AV24CedNroArtigo",GXType.Int16,4,0}
          } ;
          Object[] prmH00263 ;
          prmH00263 = new Object[] {
          new Object[] {"AV16CvdNro",GXType.Int32,8,0}
          } ;
          Object[] prmH00264 ;
          prmH00264 = new Object[] {
          new Object[] {"AV14DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV15DvoNroVolume",GXType.Int32,8,0} ,
          new Object[] {"AV27NroArtigoApagar",GXType.Int16,4,0}
          } ;
          // Cursor 0 also requires the literal ScdTipEnti value in its WHERE clause. It sorts by
          // the full key, so the first row read has the lowest CedNroSeqC, then CedNroRepC,
          // ScdNroAgru, ScdNroSeqS and ScdNroRepS.
          def= new CursorDef[] {
              new CursorDef("H00262", "SELECT ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdCodEnti FROM MAT012 WHERE DocNro = :AV14DocNro and CedNroItem = :AV15DvoNroVolume and CedNroArti = :AV24CedNroArtigo and ScdTipEnti = 'NU' ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00262,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00263", "SELECT CvdValCont, CvdNro FROM MAT005 WHERE CvdNro = :AV16CvdNro ORDER BY CvdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00263,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00264", "SELECT CedNroArti, CedNroItem, DocNro, CedVal1Ind, CedNroRepC, CedNroSeqC FROM MAT011 WHERE DocNro = :AV14DocNro and CedNroItem = :AV15DvoNroVolume and CedNroArti = :AV27NroArtigoApagar ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00264,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // No column is null-checked, so column n goes to buf[n-1]. The six short keys fill
             // buf[0] to buf[5], then CedNroItem and DocNro follow as ints, and ScdCodEnti as text
             // in buf[8].
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                ((int[]) buf[6])[0] = rslt.getInt(7) ;
                ((int[]) buf[7])[0] = rslt.getInt(8) ;
                ((String[]) buf[8])[0] = rslt.getVarchar(9) ;
                return;
             // The text CvdValCont comes first and its key CvdNro second.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                return;
             // Column 3, DocNro, sits in buf[2] and CedVal1Ind in buf[3]; the sequence and repeat
             // numbers follow as shorts.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Document and item are boxed ints and the article number a boxed short; any other
             // boxed type makes the unboxing throw InvalidCastException.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             // Only the CvdNro key is bound.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Same layout as cursor 0, with the third value filling the AV27NroArtigoApagar
             // placeholder.
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
