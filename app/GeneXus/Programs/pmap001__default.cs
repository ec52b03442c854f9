/*
 * Supplies the six cursor definitions, and their parameter and result mappings, that pmap001 uses
 * on MAT012 and MAT005. getCursors fixes each cursor's number by its position, and setParameters
 * and getResults both switch on that number. The SQL, the parameter lists and both switches
 * therefore have to change together. Both reads lock the selected subfield row with FOR UPDATE.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of pmap001 (one catalogue subfield of a document inserted, changed or deleted): the
   /// insert into MAT012, the subfield read for update and its new entity code, the subfield read
   /// for delete, the delete of its free text (MAT005) and of the subfield itself. A subfield is
   /// named by its eight keys: document, item, article, field sequence and repetition, group,
   /// subfield sequence and repetition.
   /// </summary>
   public class pmap001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position is the cursor number: the UpdateCursors at 0, 2, 4 and 5 run the INSERT, UPDATE
      /// and DELETE statements, and the ForEachCursors at 1 and 3 return rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00GN2;
          // Parameter lists are positional: their order must match the placeholders in the SQL and
          // the SetParameter indexes below.
          prmP00GN2 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"CedNroItem",GXType.Int32,6,0} ,
          new Object[] {"CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CedNroRepC",GXType.Int16,4,0} ,
          new Object[] {"ScdNroAgru",GXType.Int16,4,0} ,
          new Object[] {"ScdNroSeqS",GXType.Int16,4,0} ,
          new Object[] {"ScdNroRepS",GXType.Int16,4,0} ,
          new Object[] {"ScdTipEnti",GXType.VarChar,2,0} ,
          new Object[] {"ScdCodEnti",GXType.VarChar,380,0} ,
          new Object[] {"ScdCampo1L",GXType.VarChar,2048,0}
          };
          Object[] prmP00GN3;
          // The eight key columns; P00GN5 and P00GN7 reuse this list because they filter on the
          // same keys.
          prmP00GN3 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"CedNroItem",GXType.Int32,6,0} ,
          new Object[] {"CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CedNroRepC",GXType.Int16,4,0} ,
          new Object[] {"ScdNroAgru",GXType.Int16,4,0} ,
          new Object[] {"ScdNroSeqS",GXType.Int16,4,0} ,
          new Object[] {"ScdNroRepS",GXType.Int16,4,0}
          };
          Object[] prmP00GN4;
          // ScdCodEnti comes first because its SET placeholder precedes the eight WHERE keys in
          // the UPDATE text.
          prmP00GN4 = new Object[] {
          new Object[] {"ScdCodEnti",GXType.VarChar,380,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"CedNroItem",GXType.Int32,6,0} ,
          new Object[] {"CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CedNroRepC",GXType.Int16,4,0} ,
          new Object[] {"ScdNroAgru",GXType.Int16,4,0} ,
          new Object[] {"ScdNroSeqS",GXType.Int16,4,0} ,
          new Object[] {"ScdNroRepS",GXType.Int16,4,0}
          };
          Object[] prmP00GN6;
          // Single key for the MAT005 delete, declared as an 8-digit integer, unlike the 6-digit
          // DocNro and CedNroItem.
          prmP00GN6 = new Object[] {
          new Object[] {"AV20CvdNro",GXType.Int32,8,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00GN2", "INSERT INTO MAT012(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L) VALUES(:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :ScdNroAgru, :ScdNroSeqS, :ScdNroRepS, :ScdTipEnti, :ScdCodEnti, :ScdCampo1L)", GxErrorMask.GX_NOMASK,prmP00GN2)
             ,new CursorDef("P00GN3", "SELECT ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdTipEnti, ScdCodEnti FROM MAT012 WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC and ScdNroAgru = :ScdNroAgru and ScdNroSeqS = :ScdNroSeqS and ScdNroRepS = :ScdNroRepS FOR UPDATE", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GN3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00GN4", "UPDATE MAT012 SET ScdCodEnti=:ScdCodEnti  WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC and ScdNroAgru = :ScdNroAgru and ScdNroSeqS = :ScdNroSeqS and ScdNroRepS = :ScdNroRepS", GxErrorMask.GX_NOMASK,prmP00GN4)
             ,new CursorDef("P00GN5", "SELECT ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdCodEnti FROM MAT012 WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC and ScdNroAgru = :ScdNroAgru and ScdNroSeqS = :ScdNroSeqS and ScdNroRepS = :ScdNroRepS FOR UPDATE", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GN3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00GN6", "DELETE FROM MAT005  WHERE CvdNro = :AV20CvdNro", GxErrorMask.GX_NOMASK,prmP00GN6)
             ,new CursorDef("P00GN7", "DELETE FROM MAT012  WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC and ScdNroAgru = :ScdNroAgru and ScdNroSeqS = :ScdNroSeqS and ScdNroRepS = :ScdNroRepS", GxErrorMask.GX_NOMASK,prmP00GN3)
          };
       }
    }

    /// <summary>
    /// Key columns come back in reverse key order, so buf[0] is ScdNroRepS and buf[7] is DocNro.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 1 :
             // For cursor 1, column 9 is ScdTipEnti and column 10 is ScdCodEnti. Cursor 3 selects
             // no ScdTipEnti, so its column 9, copied into buf[8], is ScdCodEnti, and it has no
             // tenth column.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((string[]) buf[8])[0] = rslt.getVarchar(9);
                // Only cursor 1 has a tenth column; reading one for cursor 3 would go past its
                // SELECT list.
                if ( cursor == 1 )
                {
                   ((string[]) buf[9])[0] = rslt.getVarchar(10);
                }
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The insert takes all eleven values in column order: the eight keys, then
             // ScdTipEnti, ScdCodEnti and ScdCampo1L.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameter(9, (string)parms[8]);
                stmt.SetParameter(10, (string)parms[9]);
                stmt.SetParameter(11, (string)parms[10]);
                return;
             // Both locking reads and the MAT012 delete bind the same eight keys: DocNro and
             // CedNroItem as int, the other six as short.
             case 1 :
             case 3 :
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                return;
             // The new ScdCodEnti goes at position 1, then the keys shifted by one place, so
             // parms[1] is DocNro and parms[8] is ScdNroRepS.
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameter(9, (short)parms[8]);
                return;
             // Binds only the CvdNro value for the MAT005 delete.
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
