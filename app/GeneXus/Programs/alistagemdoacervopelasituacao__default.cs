/*
 * Supplies the SQL, parameter lists and result mapping for three cursors. The first two read T0106
 * and T0048 and get their SQL at run time from getDynamicStatement, which adds a WHERE filter only
 * for a non-zero number. The third joins T0050 with four other tables for one unit code and one
 * situation number. cursorDefinitions builds the static def array once and getCursors wraps it in
 * the same order, so a cursor index means the same thing in getDynamicStatement, getResults and
 * setParameters.
 */
using System ;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class alistagemdoacervopelasituacao__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Builds the SQL for cursor 0 and returns it with a one-element flag array. For example,
      /// AV13ParmNroSituacao = 3 gives SELECT SteNroSequ, SteDscSitu FROM T0106 WHERE (SteNroSequ =
      /// :AV13ParmNroSituacao) ORDER BY SteNroSequ with flag 0. A value of 0 gives the same query
      /// without WHERE, returning every row, with flag 1.
      /// </summary>
      protected Object[] conditional_P01CR2( IGxContext context ,
                                             short AV13ParmNroSituacao ,
                                             short A26SteNroSequ )
      {
         string sSelectString;
         string sFromString;
         string sOrderString;
         string sWhereString = "";
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         sSelectString = "";
         sFromString = "";
         sOrderString = "";
         sSelectString = "SELECT SteNroSequ, SteDscSitu";
         sFromString = " FROM T0106";
         if ( ! (0==AV13ParmNroSituacao) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (SteNroSequ = :AV13ParmNroSituacao)";
            }
            else
            {
               sWhereString += " (SteNroSequ = :AV13ParmNroSituacao)";
            }
         }
         else
         {
            // Flag 1 marks the filter as left out; setParameters binds a value only when parms[0]
            // is 0.
            GXv_int1[0] = 1;
         }
         // WHERE is added only when a condition was built, so a zero number yields an unfiltered
         // query.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sWhereString)) )
         {
            sFromString += " WHERE" + sWhereString;
         }
         sOrderString += " ORDER BY SteNroSequ";
         GXv_Object2[0] = sSelectString + sFromString + sOrderString;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Same pattern for cursor 1 on T0048: AV14ParmNroUnidade = 5 filters on UndCod =
      /// :AV14ParmNroUnidade, while 0 returns every row ordered by UndCod.
      /// </summary>
      protected Object[] conditional_P01CR3( IGxContext context ,
                                             short AV14ParmNroUnidade ,
                                             short A16UndCod )
      {
         string sSelectString;
         string sFromString;
         string sOrderString;
         string sWhereString = "";
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         sSelectString = "";
         sFromString = "";
         sOrderString = "";
         sSelectString = "SELECT UndCod, UndCampo1L, UndNomComp";
         sFromString = " FROM T0048";
         if ( ! (0==AV14ParmNroUnidade) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (UndCod = :AV14ParmNroUnidade)";
            }
            else
            {
               sWhereString += " (UndCod = :AV14ParmNroUnidade)";
            }
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sWhereString)) )
         {
            sFromString += " WHERE" + sWhereString;
         }
         sOrderString += " ORDER BY UndCod";
         GXv_Object2[0] = sSelectString + sFromString + sOrderString;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// dynConstraints elements are unboxed as short, so they must arrive as boxed shorts; a boxed
      /// int would throw InvalidCastException. Cursor 2 has fixed SQL and falls through to the base
      /// class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P01CR2(context, (short)dynConstraints[0] , (short)dynConstraints[1] );
               case 1 :
                     return conditional_P01CR3(context, (short)dynConstraints[0] , (short)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions runs first so def is filled before it is indexed; the array order fixes
      /// the cursor numbers 0, 1 and 2.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2]) };
      }

      private void cursorDefinitions( )
      {
         // The null check makes the definitions build only on the first call; later calls reuse
         // the static array.
         if ( def == null ) {
            Object[] prmP01CR2;
            prmP01CR2 = new Object[] {
            new Object[] {"AV13ParmNroSituacao",GXType.Int16,4,0}
            } ;
            Object[] prmP01CR3;
            prmP01CR3 = new Object[] {
            new Object[] {"AV14ParmNroUnidade",GXType.Int16,3,0}
            } ;
            // The names match the placeholders :UndCod and :AV27SdtItemSituacoes__Numero in the
            // P01CR4 text, which setParameters binds in that order.
            Object[] prmP01CR4;
            prmP01CR4 = new Object[] {
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"AV27SdtItemSituacoes__Numero",GXType.Int32,9,0}
            } ;
            // In P01CR4 the LEFT JOIN keeps rows of T0050 with no match in T0106, leaving
            // SteDscSitu null. The INNER JOINs drop rows that lack a match in T0008, T0001 or
            // T0060.
            def= new CursorDef[] {
                new CursorDef("P01CR2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01CR2, 100,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01CR3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01CR3, 100,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01CR4", "SELECT T1.UndCod, T1.SteNroSequ, T1.DocNro, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T2.SteDscSitu, T5.DitNroVolu, T5.DitNroTomo, T5.DitValExte, T5.DitAnoEdic, T5.DitNroEdic, T4.TidIndModo, T1.DvoNroTomb, T3.TidCod, T3.DocCodAssu FROM ((((T0050 T1 LEFT JOIN T0106 T2 ON T2.SteNroSequ = T1.SteNroSequ) INNER JOIN T0008 T3 ON T3.DocNro = T1.DocNro) INNER JOIN T0001 T4 ON T4.TidCod = T3.TidCod) INNER JOIN T0060 T5 ON T5.DocNro = T1.DocNro AND T5.DvoNroVolu = T1.DvoNroVolu) WHERE T1.UndCod = :UndCod and T1.SteNroSequ = :AV27SdtItemSituacoes__Numero ORDER BY T1.UndCod, T1.SteNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01CR4, 100,GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Writes each column into slot 0 of the caller's arrays. A null flag takes its own slot, so
      /// buffer indexes run ahead of column numbers: in cursor 2, column 7 goes to buf[7], its null
      /// flag to buf[8], and column 8 to buf[9].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 25) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 100) ;
                  ((String[]) buf[2])[0] = rslt.getString(3, 40) ;
                  return;
               // Column 7 is SteDscSitu from the LEFT JOIN, which is why it carries a null flag.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3) ;
                  ((short[]) buf[4])[0] = rslt.getShort(4) ;
                  ((int[]) buf[5])[0] = rslt.getInt(5) ;
                  ((short[]) buf[6])[0] = rslt.getShort(6) ;
                  ((String[]) buf[7])[0] = rslt.getString(7, 25) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((String[]) buf[9])[0] = rslt.getString(8, 5) ;
                  ((String[]) buf[10])[0] = rslt.getString(9, 3) ;
                  ((String[]) buf[11])[0] = rslt.getString(10, 20) ;
                  ((String[]) buf[12])[0] = rslt.getString(11, 5) ;
                  ((String[]) buf[13])[0] = rslt.getString(12, 12) ;
                  ((String[]) buf[14])[0] = rslt.getString(13, 1) ;
                  ((int[]) buf[15])[0] = rslt.getInt(14) ;
                  ((String[]) buf[16])[0] = rslt.getString(15, 3) ;
                  ((String[]) buf[17])[0] = rslt.getString(16, 25) ;
                  return;
         }
      }

      /// <summary>
      /// For cursors 0 and 1, parms[0] is read as a flag. When it is 0, parms[1] is bound as
      /// parameter 1; otherwise nothing is bound, fitting a query built without a placeholder.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)parms[1]);
                  }
                  return;
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)parms[1]);
                  }
                  return;
               // Binds the unit code as a short and the situation number as an int, in the order
               // of the P01CR4 placeholders; values of any other type would fail the unbox casts.
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
