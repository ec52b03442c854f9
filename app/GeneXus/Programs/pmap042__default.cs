/*
 * Defines four statements over one document: a query on T0039 for one document and volume, a
 * lookup of one T0038 row by author number, and inserts into MAT011 and MAT012. getCursors wraps
 * each definition in a cursor object, and its position in the array is the cursor number that
 * getResults and setParameters switch on. The definitions are built once and kept in a static
 * array, so every instance shares them. Column order in each SELECT fixes which buffer slot
 * getResults fills, and placeholder order in each statement fixes which position setParameters
 * binds.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of pmap042: the entities recorded for a document item, the author type, and the MARC field and subfield rows written from them.
   /// </summary>
   public class pmap042__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so that def is filled before it is indexed. The two queries
      /// become ForEachCursor and the two inserts become UpdateCursor, at positions 0 to 3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      /// <summary>
      /// Static and built on the first call only. Later calls find it non-null and reuse the same
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00NG2;
            // Each descriptor holds a parameter name, a type, a length and a decimal count. They
            // are listed in the order of the statement's placeholders.
            prmP00NG2 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,6,0}
            };
            Object[] prmP00NG3;
            prmP00NG3 = new Object[] {
            new Object[] {"DenCodEnti",GXType.Int32,7,0}
            };
            // There are eight descriptors for eight placeholders, but setParameters reads nine
            // values for this cursor, because CedVal2Ind arrives as a null flag followed by a
            // value.
            Object[] prmP00NG4;
            prmP00NG4 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"CedNroItem",GXType.Int32,6,0} ,
            new Object[] {"CedNroArti",GXType.Int16,3,0} ,
            new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
            new Object[] {"CedNroRepC",GXType.Int16,4,0} ,
            new Object[] {"CedVal1Ind",GXType.Char,2,0} ,
            new Object[] {"CedVal2Ind",GXType.Char,2,0} ,
            new Object[] {"CedCampo1L",GXType.Char,15,0}
            };
            Object[] prmP00NG5;
            prmP00NG5 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"CedNroItem",GXType.Int32,6,0} ,
            new Object[] {"CedNroArti",GXType.Int16,3,0} ,
            new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
            new Object[] {"CedNroRepC",GXType.Int16,4,0} ,
            new Object[] {"ScdNroAgru",GXType.Int16,4,0} ,
            new Object[] {"ScdNroSeqS",GXType.Int16,4,0} ,
            new Object[] {"ScdNroRepS",GXType.Int16,4,0} ,
            new Object[] {"ScdTipEnti",GXType.Char,2,0} ,
            new Object[] {"ScdCodEnti",GXType.Char,20,0} ,
            new Object[] {"ScdCampo1L",GXType.Char,15,0}
            };
            // P00NG3 compares AutNro with a parameter named DenCodEnti, which matches an author
            // row to an entity code read by P00NG2. P00NG2's ORDER BY returns a volume's entities
            // in DarNroSequ, then DenNroSeqE order.
            def= new CursorDef[] {
             new CursorDef("P00NG2", "SELECT DocNro, DvoNroVolu, DenCodEnti, DenTipEnti, DarNroSequ, DenNroSeqE FROM T0039 WHERE DocNro = :DocNro and DvoNroVolu = :DvoNroVolu ORDER BY DocNro, DvoNroVolu, DarNroSequ, DenNroSeqE",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NG2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00NG3", "SELECT AutNro, AutTipAuto FROM T0038 WHERE AutNro = :DenCodEnti ORDER BY AutNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NG3,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00NG4", "INSERT INTO MAT011(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind, CedCampo1L) VALUES(:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :CedVal1Ind, :CedVal2Ind, :CedCampo1L)", GxErrorMask.GX_NOMASK,prmP00NG4)
            ,new CursorDef("P00NG5", "INSERT INTO MAT012(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L) VALUES(:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :ScdNroAgru, :ScdNroSeqS, :ScdNroRepS, :ScdTipEnti, :ScdCodEnti, :ScdCampo1L)", GxErrorMask.GX_NOMASK,prmP00NG5)
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer array, in SELECT-list order. Cursors
      /// 2 and 3 are inserts and return no rows, so they have no case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
         }
      }

      /// <summary>
      /// Binds values by 1-based placeholder position. Each cast must match the boxed type the
      /// caller put in parms, or the cast throws.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  // parms[6] is a flag. When it is true, CedVal2Ind is written as SQL NULL and
                  // parms[7] is ignored.
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 7 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(7, (string)parms[7]);
                  }
                  // After the flag and value pair, the parms index runs one ahead of the position:
                  // parms[8] fills placeholder 8, CedCampo1L.
                  stmt.SetParameterChar(8, (string)parms[8]);
                  return;
               // Eleven values, bound one for one in the INSERT column order, with no null flags.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (short)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameterChar(10, (string)parms[9]);
                  stmt.SetParameterChar(11, (string)parms[10]);
                  return;
         }
      }

   }
}
