/*
 * Defines four parameterized queries over the tables MAT001 and MAT002 and maps their parameters
 * and result columns by cursor index. H00AX2 lists MAT001 rows of one material type ordered by
 * tag. H00AX3 lists MAT002 rows for one type and sequence. H00AX4 and H00AX5 each fetch at most
 * one MAT001 row for a type. The position of each definition in def is the cursor index that
 * getCursors, getResults and setParameters all use, so the order in these four places must match.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class zenlalix__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so it is built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are created only on the first call; later calls reuse the existing
         // array.
         if ( def == null )
         {
            Object[] prmH00AX2;
            prmH00AX2 = new Object[] {
            new Object[] {"AV11DicTipMaterial",GXType.Char,3,0}
            };
            Object[] prmH00AX3;
            prmH00AX3 = new Object[] {
            new Object[] {"DicTipMate",GXType.Char,3,0} ,
            new Object[] {"DicNroSequ",GXType.Int16,4,0}
            };
            Object[] prmH00AX4;
            prmH00AX4 = new Object[] {
            new Object[] {"AV38DicTipDe",GXType.Char,3,0}
            };
            Object[] prmH00AX5;
            prmH00AX5 = new Object[] {
            new Object[] {"AV41DicTipMaterialEliminar",GXType.Char,3,0}
            };
            // The "rownum <= 1" wrapper on the last two queries keeps only the first row of the
            // ordered result.
            def = new CursorDef[] {
                new CursorDef("H00AX2", "SELECT DicIndCamp, DicNomCamp, DicNroEtiq, DicNroSequ, DicTipMate FROM MAT001 WHERE DicTipMate = :AV11DicTipMaterial ORDER BY DicTipMate, DicNroEtiq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AX2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00AX3", "SELECT DicTipMate, DicNroSequ, DisIndSubc, DisNomSubc, DisCodSubc, DisNroSequ FROM MAT002 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ, DisNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AX3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00AX4", "SELECT * FROM (SELECT DicNroSequ, DicTipMate, DicIndAtiv FROM MAT001 WHERE DicTipMate = :AV38DicTipDe ORDER BY DicTipMate) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AX4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00AX5", "SELECT * FROM (SELECT DicNroSequ, DicTipMate, DicIndAtiv FROM MAT001 WHERE DicTipMate = :AV41DicTipMaterialEliminar ORDER BY DicTipMate) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AX5,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the first element of each buffer array, with buffer k taking
      /// select column k+1; for cursor 0, DicIndCamp (length 2) goes to buf[0] and DicTipMate to
      /// buf[4].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 70);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 3);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((string[]) buf[3])[0] = rslt.getString(4, 75);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  break;
               // Cursors 2 and 3 read the same three columns, so their cases are identical.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  break;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  break;
         }
      }

      /// <summary>
      /// Binds the values positionally: parms[0] fills the first placeholder in the query text and,
      /// for cursor 1, parms[1] fills DicNroSequ as a short.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  break;
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 3 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }

   }

}
