/*
 * Builds and runs two SQL statements over table MAT013 that share one set of optional filters: a
 * paged row query and a matching COUNT(*). getDynamicStatement sends a cursor number to
 * conditional_H00K12 or conditional_H00K13, which build the SQL text and a short array with one
 * flag per placeholder, set to 1 where a filter was left out. setParameters then binds values only
 * for placeholders whose flag is 0, and getResults copies each fetched row into typed buffers.
 * Cursor definitions are built once into a static array and reused by every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class gx03v0__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Cursor 0 builds the paged query and cursor 1 the count. Both expect dynConstraints to hold
      /// ten strings at indexes 0 to 9 and a boxed int at index 10. The casts unbox exactly, so any
      /// other boxed type throws InvalidCastException. Other cursor numbers go to the base helper.
      /// </summary>
      public override object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00K12(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] );
               case 1 :
                     return conditional_H00K13(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // def must be filled before the cursors wrap def[0] and def[1], so this call has to come
         // first.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[]{
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so it is shared across instances and built on first use by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // A null check makes later calls reuse the array that was built first.
         if ( def == null )
         {
            Object[] prmH00K12;
            // The entries follow the order of the placeholders in the paged SQL. That is the
            // attribute filter, then the five LIKE filters, then the five paging placeholders in
            // the order From, To, To, From, From, as they appear in the BETWEEN … OR … clause.
            prmH00K12 = new Object[] {
            new Object[] {"AV6cAtdNro",GXType.Int32,6,0} ,
            new Object[] {"lV7cAtdValOrdenacao",GXType.Char,50,0} ,
            new Object[] {"lV8cAtdCodCampo",GXType.Char,3,0} ,
            new Object[] {"lV9cAtdValCampo008",GXType.Char,40,0} ,
            new Object[] {"lV10cAtdIndRotear",GXType.Char,1,0} ,
            new Object[] {"lV11cAtdCampo1Livre",GXType.Char,30,0} ,
            new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
            new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
            new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
            new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
            new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
            };
            Object[] prmH00K13;
            // This has the same six filter placeholders as the paged query and no paging entries,
            // because the count statement has no paging.
            prmH00K13 = new Object[] {
            new Object[] {"AV6cAtdNro",GXType.Int32,6,0} ,
            new Object[] {"lV7cAtdValOrdenacao",GXType.Char,50,0} ,
            new Object[] {"lV8cAtdCodCampo",GXType.Char,3,0} ,
            new Object[] {"lV9cAtdValCampo008",GXType.Char,40,0} ,
            new Object[] {"lV10cAtdIndRotear",GXType.Char,1,0} ,
            new Object[] {"lV11cAtdCampo1Livre",GXType.Char,30,0}
            };
            // The statement text "scmdbuf" names the variable that the conditional methods build.
            // The 11 given to H00K12 matches its FIRST_ROWS(11) hint, and H00K13 gets 1 because
            // its query returns a single count.
            def= new CursorDef[] {
                new CursorDef("H00K12", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00K12, 11,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00K13", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00K13, 1,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read in SELECT order. Each string length matches the declared length
               // of the filter on the same column: AtdCampo1L 30, AtdIndRote 1, AtdValCamp 40,
               // AtdCodCamp 3, AtdValOrde 50. The seventh column, GX_ROW_NUMBER, is not read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((string[]) buf[4])[0] = rslt.getString(5, 50);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         // sIdx counts only the parameters actually bound, so positions stay consecutive and match
         // the placeholders left in the SQL after filters were dropped.
         short sIdx;
         switch ( cursor )
         {
               // parms[0..10] are short flags, laid out like the array returned by
               // conditional_H00K12, and the values start at parms[11]. For example, if only the
               // first LIKE filter was empty, parms[1] is 1 and parms[12] is skipped, so parms[13]
               // binds as parameter 2.
               case 0 :
                  sIdx = 0;
                  // Flag 0 is never set by the query builder, so the AtdNro bound is bound as
                  // parameter 1 whenever the flag is unboxed as 0. The unboxing cast needs a boxed
                  // short here.
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[11]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[12]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[13]);
                  }
                  if ( (short)((short)parms[3]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[14]);
                  }
                  if ( (short)((short)parms[4]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[15]);
                  }
                  if ( (short)((short)parms[5]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[16]);
                  }
                  // Flags 6 to 10 belong to the paging placeholders, which the builder never
                  // drops. All five are bound when their flags are 0.
                  if ( (short)((short)parms[6]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[17]);
                  }
                  if ( (short)((short)parms[7]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[18]);
                  }
                  if ( (short)((short)parms[8]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[19]);
                  }
                  if ( (short)((short)parms[9]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[20]);
                  }
                  if ( (short)((short)parms[10]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[21]);
                  }
                  return;
               case 1 :
                  // This has the same scheme with six flags, so the values start at parms[6].
                  sIdx = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[6]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[7]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[8]);
                  }
                  if ( (short)((short)parms[3]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[9]);
                  }
                  if ( (short)((short)parms[4]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[10]);
                  }
                  if ( (short)((short)parms[5]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)parms[11]);
                  }
                  return;
         }
      }

      /// <summary>
      /// The A-prefixed column arguments are accepted but do not affect the text built here. Only
      /// the AV-prefixed values decide which clauses appear.
      /// </summary>
      protected Object[] conditional_H00K12( IGxContext context ,
                                             string AV7cAtdValOrdenacao ,
                                             string AV8cAtdCodCampo ,
                                             string AV9cAtdValCampo008 ,
                                             string AV10cAtdIndRotear ,
                                             string AV11cAtdCampo1Livre ,
                                             string A257AtdValOrde ,
                                             string A256AtdCodCamp ,
                                             string A381AtdValCamp ,
                                             string A258AtdIndRote ,
                                             string A379AtdCampo1L ,
                                             int AV6cAtdNro )
      {
         String sWhereString = "";
         String scmdbuf;
         // Index i flags placeholder i of prmH00K12. Entries stay 0, which means keep, unless a
         // filter is dropped below. Indexes 0 and 6 to 10 are never changed.
         short[] GXv_int1 = new short[11];
         Object[] GXv_Object2 = new Object[2];
         // The text starts without SELECT because the paging wrapper below adds "SELECT " in front
         // of it, putting the optimizer hint right after the keyword.
         scmdbuf = " /*+ FIRST_ROWS(11) */ AtdCampo1L, AtdIndRote, AtdValCamp, AtdCodCamp, AtdValOrde, AtdNro";
         scmdbuf = scmdbuf + " FROM MAT013";
         String sOrderString = "";
         // The AtdNro lower bound is unconditional, which gives the later "and" clauses a WHERE to
         // attach to.
         sWhereString = sWhereString + " WHERE (AtdNro >= :AV6cAtdNro)";
         // RTrim before the emptiness check means a value of only spaces counts as empty. For
         // example, "   " drops the clause and sets flag 1.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cAtdValOrdenacao)) )
         {
            sWhereString = sWhereString + " and (AtdValOrde like :lV7cAtdValOrdenacao)";
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cAtdCodCampo)) )
         {
            sWhereString = sWhereString + " and (AtdCodCamp like :lV8cAtdCodCampo)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cAtdValCampo008)) )
         {
            sWhereString = sWhereString + " and (AtdValCamp like :lV9cAtdValCampo008)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cAtdIndRotear)) )
         {
            sWhereString = sWhereString + " and (AtdIndRote like :lV10cAtdIndRotear)";
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cAtdCampo1Livre)) )
         {
            sWhereString = sWhereString + " and (AtdCampo1L like :lV11cAtdCampo1Livre)";
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Ordering happens inside the inner query, so ROWNUM is assigned after sorting and row
         // numbers follow AtdNro order.
         sOrderString = sOrderString + " ORDER BY AtdNro";
         // Rows From to To are returned, or every row from From onward when To is less than From.
         // For example, From=11 and To=20 gives rows 11–20, while From=11 and To=0 gives row 11
         // and all later rows.
         scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
         // The result pairs the SQL text at index 0 with the flag array at index 1.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// This applies the same filters as conditional_H00K12 so the count matches the rows the
      /// paged query can return, but it has no ordering or paging.
      /// </summary>
      protected Object[] conditional_H00K13( IGxContext context ,
                                             string AV7cAtdValOrdenacao ,
                                             string AV8cAtdCodCampo ,
                                             string AV9cAtdValCampo008 ,
                                             string AV10cAtdIndRotear ,
                                             string AV11cAtdCampo1Livre ,
                                             string A257AtdValOrde ,
                                             string A256AtdCodCamp ,
                                             string A381AtdValCamp ,
                                             string A258AtdIndRote ,
                                             string A379AtdCampo1L ,
                                             int AV6cAtdNro )
      {
         String sWhereString = "";
         String scmdbuf;
         // There are six flags, one per placeholder of prmH00K13, and index 0, the AtdNro bound,
         // is never set.
         short[] GXv_int3 = new short[6];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM MAT013";
         sWhereString = sWhereString + " WHERE (AtdNro >= :AV6cAtdNro)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cAtdValOrdenacao)) )
         {
            sWhereString = sWhereString + " and (AtdValOrde like :lV7cAtdValOrdenacao)";
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cAtdCodCampo)) )
         {
            sWhereString = sWhereString + " and (AtdCodCamp like :lV8cAtdCodCampo)";
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cAtdValCampo008)) )
         {
            sWhereString = sWhereString + " and (AtdValCamp like :lV9cAtdValCampo008)";
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cAtdIndRotear)) )
         {
            sWhereString = sWhereString + " and (AtdIndRote like :lV10cAtdIndRotear)";
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cAtdCampo1Livre)) )
         {
            sWhereString = sWhereString + " and (AtdCampo1L like :lV11cAtdCampo1Livre)";
         }
         else
         {
            GXv_int3[5] = 1;
         }
         // No ORDER BY is appended, since it would not change a count.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + "";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

   }

}
