/*
 * Builds and runs two Oracle-style queries over table MAT007 for a given material type and
 * sequence number: a page of option rows and a count of all matching rows. The SQL is assembled at
 * run time because two LIKE filters are added only when their search text is non-blank. Each
 * builder returns the SQL together with a skip-flag array. setParameters uses those flags to bind
 * only the placeholders that actually appear in the SQL. Cursor 0 is the paged row query and
 * cursor 1 is the count. Both share one static set of cursor definitions, built on first use.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Mime;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the data-access side of the lookup: dynamic SQL text, parameter declarations, parameter
   /// binding and result reading for two cursors.
   /// </summary>
   public class gx03p2__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns { sql, skipFlags } for the paged row query, where a flag of 1 means that
      /// parameter's placeholder was left out of the SQL. The A-prefixed arguments are accepted but
      /// not read here.
      /// </summary>
      protected Object[] conditional_H00JW2( IGxContext context ,
                                             string AV8cDoiDesSignificado ,
                                             string AV14cDoiIndPadrao ,
                                             string A533DoiDesSign ,
                                             string A1318DoiIndPadr ,
                                             string A240DoiValOpca ,
                                             string AV7cDoiValOpcao ,
                                             string AV9pDicTipMaterial ,
                                             short AV10pDicNroSequencia ,
                                             short AV6cDoiNroIndicador ,
                                             string A198DicTipMate ,
                                             short A199DicNroSequ )
      {
         String sWhereString = "";
         String scmdbuf;
         // Holds one flag per entry in prmH00JW2 (11 entries), in the same order. Only indexes 4
         // and 5 are ever set, so the other parameters are always bound.
         short[] GXv_int1 = new short[11];
         scmdbuf = " /*+ FIRST_ROWS(11) */ DicNroSequ, DicTipMate, DoiIndPadr, DoiDesSign, DoiValOpca, DoiNroIndi" +
         " FROM MAT007";
         // Type, sequence and the lower bound on DoiNroIndi are always applied, so parameters 0..2
         // are never skipped.
         sWhereString = sWhereString + " WHERE (DicTipMate = :AV9pDicTipMaterial and DicNroSequ = :AV10pDicNroSequencia and DoiNroIndi >= :AV6cDoiNroIndicador)";
         // The DoiValOpca LIKE filter is always present, even when its search text is blank, so
         // parameter 3 is never flagged.
         sWhereString = sWhereString + " and (DoiValOpca like :lV7cDoiValOpcao)";
         // A blank or all-space description drops the DoiDesSign filter. Its flag is then set so
         // setParameters does not bind a value to a placeholder that is no longer there.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cDoiDesSignificado)) )
         {
            sWhereString = sWhereString + " and (DoiDesSign like :lV8cDoiDesSignificado)";
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Same rule for DoiIndPadr as for the description: blank text means no clause, and flag 5
         // is set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14cDoiIndPadrao)) )
         {
            sWhereString = sWhereString + " and (DoiIndPadr like :lV14cDoiIndPadrao)";
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // The ORDER BY must come before the ROWNUM wrapper so that row numbers follow this
         // ordering and pages stay stable.
         scmdbuf += sWhereString + " ORDER BY DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca";
         // Keeps rows From..To. When To < From, it instead keeps every row from From onward, e.g.
         // From=21, To=0 returns row 21 to the end. The five paging placeholders are bound
         // positionally as From, To, To, From, From, matching prmH00JW2 entries 6..10.
         scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
         return new Object[] { scmdbuf, GXv_int1 } ;
      }

      /// <summary>
      /// Returns { sql, skipFlags } for the total-row count, using the same filters as
      /// conditional_H00JW2 but with no ORDER BY and no paging.
      /// </summary>
      protected Object[] conditional_H00JW3( IGxContext context ,
                                             string AV8cDoiDesSignificado ,
                                             string AV14cDoiIndPadrao ,
                                             string A533DoiDesSign ,
                                             string A1318DoiIndPadr ,
                                             string A240DoiValOpca ,
                                             string AV7cDoiValOpcao ,
                                             string AV9pDicTipMaterial ,
                                             short AV10pDicNroSequencia ,
                                             short AV6cDoiNroIndicador ,
                                             string A198DicTipMate ,
                                             short A199DicNroSequ )
      {
         String sWhereString = "";
         String scmdbuf = "";
         // Holds six flags that match the six entries of prmH00JW3.
         short[] GXv_int2 = new short[6];
         scmdbuf = "SELECT COUNT(*) FROM MAT007";
         scmdbuf += " WHERE (DicTipMate = :AV9pDicTipMaterial and DicNroSequ = :AV10pDicNroSequencia and DoiNroIndi >= :AV6cDoiNroIndicador)";
         scmdbuf += " and (DoiValOpca like :lV7cDoiValOpcao)";
         // The optional clauses and flag indexes 4 and 5 mirror the row query, so the count covers
         // exactly the rows that paging walks through.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cDoiDesSignificado)) )
         {
            sWhereString = sWhereString + " and (DoiDesSign like :lV8cDoiDesSignificado)";
         }
         else
         {
            GXv_int2[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14cDoiIndPadrao)) )
         {
            sWhereString = sWhereString + " and (DoiIndPadr like :lV14cDoiIndPadrao)";
         }
         else
         {
            GXv_int2[5] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf = scmdbuf + "";
         return new Object[] { scmdbuf, GXv_int2 } ;
      }

      /// <summary>
      /// Routes cursor 0 to the paged query and cursor 1 to the count. Both receive the same 11
      /// constraint values in the same order, and any other cursor falls through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00JW2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] );
               case 1 :
                     return conditional_H00JW3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Builds the definitions if they are not built yet, then wraps them so that index 0 is the
      /// row query and index 1 is the count, in step with getDynamicStatement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so one definition array is shared by every instance after the first
      /// cursorDefinitions call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00JW2;
            // Declares parameters in the order their placeholders appear in the SQL, with type and
            // declared length. Binding is positional, so this order and the flag indexes must stay
            // aligned.
            prmH00JW2 = new Object[] {
            new object[] {"AV9pDicTipMaterial",GXType.Char,3,0} ,
            new object[] {"AV10pDicNroSequencia",GXType.Int16,4,0} ,
            new object[] {"AV6cDoiNroIndicador",GXType.Int16,1,0} ,
            new object[] {"lV7cDoiValOpcao",GXType.Char,1,0} ,
            new object[] {"lV8cDoiDesSignificado",GXType.Char,60,0} ,
            new object[] {"lV14cDoiIndPadrao",GXType.Char,1,0} ,
            new object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
            new object[] {"GXPagingTo2",GXType.Int32,9,0} ,
            new object[] {"GXPagingTo2",GXType.Int32,9,0} ,
            new object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
            new object[] {"GXPagingFrom2",GXType.Int32,9,0}
            } ;
            Object[] prmH00JW3;
            // Holds the same first six declarations as the row query, without the paging entries,
            // because the count SQL has no ROWNUM wrapper.
            prmH00JW3 = new Object[] {
            new object[] {"AV9pDicTipMaterial",GXType.Char,3,0} ,
            new object[] {"AV10pDicNroSequencia",GXType.Int16,4,0} ,
            new object[] {"AV6cDoiNroIndicador",GXType.Int16,1,0} ,
            new object[] {"lV7cDoiValOpcao",GXType.Char,1,0} ,
            new object[] {"lV8cDoiDesSignificado",GXType.Char,60,0} ,
            new object[] {"lV14cDoiIndPadrao",GXType.Char,1,0}
            } ;
            // "scmdbuf" stands in for the SQL text, which comes from getDynamicStatement. The row
            // cursor passes 11, the same number as the FIRST_ROWS(11) hint, and the count cursor
            // passes 1.
            def= new CursorDef[] {
                new CursorDef("H00JW2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH00JW2, 11,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00JW3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH00JW3, 1,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each caller-supplied array in buf. The array
      /// types must match the column types.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads columns 1..6 in select-list order, using string lengths 3, 1, 60 and 1.
               // Column 7, GX_ROW_NUMBER, is not read.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // The single COUNT(*) column is read as a long into buf[0].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// parms holds the skip flags first, followed by the values in the same order. Each unskipped
      /// value is bound at the next position, so the positions stay contiguous.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  // sIdx counts only the parameters actually bound. With flag 4 set, for example,
                  // DoiIndPadr goes to position 5 and the paging values go to 6..10.
                  sIdx = 0;
                  // For cursor 0, flags are in parms[0..10] and each value sits 11 slots later,
                  // e.g. flag parms[4] guards value parms[15].
                  if ( (short)(((short)parms[0])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)(parms[11]));
                  }
                  if ( (short)(((short)parms[1])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)(((short)parms[12])));
                  }
                  if ( (short)(((short)parms[2])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)(((short)parms[13])));
                  }
                  if ( (short)(((short)parms[3])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)(parms[14]));
                  }
                  if ( (short)(((short)parms[4])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)(parms[15]));
                  }
                  if ( (short)(((short)parms[5])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)(parms[16]));
                  }
                  // These are the paging values in parms[17..21], bound as From, To, To, From,
                  // From to match the placeholder order in the ROWNUM wrapper.
                  if ( (short)(((short)parms[6])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)(((int)parms[17])));
                  }
                  if ( (short)(((short)parms[7])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)(((int)parms[18])));
                  }
                  if ( (short)(((short)parms[8])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)(((int)parms[19])));
                  }
                  if ( (short)(((short)parms[9])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)(((int)parms[20])));
                  }
                  if ( (short)(((short)parms[10])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)(((int)parms[21])));
                  }
                  return;
               // For cursor 1, flags are in parms[0..5] and each value sits 6 slots later. There
               // is no paging, so binding ends after DoiIndPadr.
               case 1 :
                  sIdx = 0;
                  if ( (short)(((short)parms[0])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)(parms[6]));
                  }
                  if ( (short)(((short)parms[1])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)(((short)parms[7])));
                  }
                  if ( (short)(((short)parms[2])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)(((short)parms[8])));
                  }
                  if ( (short)(((short)parms[3])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)(parms[9]));
                  }
                  if ( (short)(((short)parms[4])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)(parms[10]));
                  }
                  if ( (short)(((short)parms[5])) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameterChar(sIdx, (string)(parms[11]));
                  }
                  return;
         }
      }

   }

}
