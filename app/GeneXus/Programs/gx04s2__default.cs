/*
 * Builds two queries on table T0112 and binds their parameters: a paged row query (cursor 0) and a
 * COUNT(*) (cursor 1). Both filter on one EqtNroSequ and EqpNroSequ pair, with EqvNroSequ at or
 * above a start value, and add a LIKE on EqvDscValo only when the search text is not blank. Each
 * builder returns the SQL text together with a flag array that marks the parameters it left out.
 * getDynamicStatement picks the builder by cursor number, cursorDefinitions lists the parameters
 * in SQL order, setParameters binds only the unflagged ones, and getResults copies fetched columns
 * into caller buffers.
 */
namespace GeneXus.Programs {
   using System;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Programs;
   /// <summary>
   /// Supplies the statement text, parameter binding and result reading for cursors 0 and 1.
   /// </summary>
   public class gx04s2__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns { SQL text, short[9] skip flags } for the paged row query.
      /// </summary>
      protected Object[] conditional_H00KW2( GeneXus.Application.IGxContext context ,
                                             string AV7cEqvDscValor ,
                                             string A1165EqvDscValo ,
                                             int AV8pEqtNroSequencia ,
                                             short AV9pEqpNroSequencia ,
                                             short AV6cEqvNroSequencia ,
                                             int A307EqtNroSequ ,
                                             short A310EqpNroSequ )
      {
         string sWhereString = "";
         string scmdbuf;
         // One slot per entry of prmH00KW2, in the same order. Zero means bind and 1 means skip.
         short[] GXv_int1 = new short[9];
         Object[] GXv_Object2 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         // The hint value 11 matches the row count given to this cursor's CursorDef.
         sSelectString = " /*+ FIRST_ROWS(11) */ EqpNroSequ, EqtNroSequ, EqvDscValo, EqvNroSequ";
         sFromString = " FROM T0112";
         sOrderString = "";
         sWhereString = sWhereString + " WHERE (EqtNroSequ = :AV8pEqtNroSequencia and EqpNroSequ = :AV9pEqpNroSequencia and EqvNroSequ >= :AV6cEqvNroSequencia)";
         // Because of RTrim, text that is all spaces counts as empty, so the LIKE filter is
         // dropped.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cEqvDscValor)) )
         {
            sWhereString = sWhereString + " and (EqvDscValo like :lV7cEqvDscValor)";
         }
         else
         {
            // Slot 3 is lV7cEqvDscValor. Flagging it lets setParameters skip that value, so the
            // paging values move up one bind position to match the shorter SQL.
            GXv_int1[3] = 1;
         }
         sOrderString = sOrderString + " ORDER BY EqtNroSequ, EqpNroSequ, EqvNroSequ";
         // ROWNUM numbers the ordered rows from 1. For From=12 and To=22, rows 12 to 22 are
         // returned. For From=12 and To=0, To is below From, so every row from 12 on is returned.
         // The placeholders occur in the order From, To, To, From, From, which is the order of the
         // last five entries in prmH00KW2.
         scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Returns { SQL text, short[4] skip flags } for the row count under the same filter, without
      /// paging or ordering.
      /// </summary>
      protected Object[] conditional_H00KW3( GeneXus.Application.IGxContext context ,
                                             string AV7cEqvDscValor ,
                                             string A1165EqvDscValo ,
                                             int AV8pEqtNroSequencia ,
                                             short AV9pEqpNroSequencia ,
                                             short AV6cEqvNroSequencia ,
                                             int A307EqtNroSequ ,
                                             short A310EqpNroSequ )
      {
         string sWhereString = "";
         string scmdbuf;
         // Four slots, because this query has no paging parameters.
         short[] GXv_int3 = new short[4];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM T0112";
         scmdbuf = scmdbuf + " WHERE (EqtNroSequ = :AV8pEqtNroSequencia and EqpNroSequ = :AV9pEqpNroSequencia and EqvNroSequ >= :AV6cEqvNroSequencia)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cEqvDscValor)) )
         {
            sWhereString = sWhereString + " and (EqvDscValo like :lV7cEqvDscValor)";
         }
         else
         {
            GXv_int3[3] = 1;
         }
         // The optional LIKE clause is appended after the fixed WHERE group, so the parameter
         // order stays the same as in prmH00KW3.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Chooses the SQL builder by cursor number and passes dynConstraints in a fixed order.
      /// </summary>
      public override object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // These are unboxing casts, so each element must already be the exact type
                     // named. For example, an int boxed in a short slot throws
                     // InvalidCastException.
                     return conditional_H00KW2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (short)dynConstraints[6] );
               case 1 :
                     return conditional_H00KW3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (short)dynConstraints[6] );
         }
         // Cursor numbers other than 0 and 1 are handled by the base helper.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // Fills def first, because the cursors below index into it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions. It is built on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00KW2;
          // Entries are listed in the order their placeholders occur in the built SQL.
          // setParameters counts positions by this same order.
          prmH00KW2 = new Object[] {
          new Object[] {"AV8pEqtNroSequencia",GeneXus.Data.GXType.Int32,6,0} ,
          new Object[] {"AV9pEqpNroSequencia",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"AV6cEqvNroSequencia",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"lV7cEqvDscValor",GeneXus.Data.GXType.Char,100,0} ,
          new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0}
          };
          Object[] prmH00KW3;
          prmH00KW3 = new Object[] {
          new Object[] {"AV8pEqtNroSequencia",GeneXus.Data.GXType.Int32,6,0} ,
          new Object[] {"AV9pEqpNroSequencia",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"AV6cEqvNroSequencia",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"lV7cEqvDscValor",GeneXus.Data.GXType.Char,100,0}
          };
          // Cursor 1 is given 1 here because the count query returns a single row.
          def= new CursorDef[] {
            new CursorDef("H00KW2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KW2, 11,GxCacheFrequency.OFF ,false,false )
           ,new CursorDef("H00KW3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KW3, 1,GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads columns by 1-based position in select-list order: EqpNroSequ, EqtNroSequ,
             // EqvDscValo (up to 100 characters), EqvNroSequ. The GX_ROW_NUMBER column added by
             // the paging wrapper comes fifth and is not read.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // COUNT(*) is read as a long into the first slot of the caller's long[] buffer.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       short iParms ;
       switch ( cursor )
       {
             // parms holds nine flags at indexes 0 to 8, then the nine matching values at 9 to 17.
             // Flag i gates value 9+i.
             case 0 :
                iParms = 0;
                if ( (short)(System.Convert.ToInt16(parms[0])) == 0 )
                {
                   // iParms counts only the values actually bound, so positions stay consecutive.
                   // For example, when flag 3 is set, the value at parms[13] goes to position 4
                   // instead of 5.
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (int)parms[9]);
                }
                if ( (short)(System.Convert.ToInt16(parms[1])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (short)parms[10]);
                }
                if ( (short)(System.Convert.ToInt16(parms[2])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (short)parms[11]);
                }
                if ( (short)(System.Convert.ToInt16(parms[3])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameterChar((int)(iParms), (string)parms[12]);
                }
                if ( (short)(System.Convert.ToInt16(parms[4])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (int)parms[13]);
                }
                if ( (short)(System.Convert.ToInt16(parms[5])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (int)parms[14]);
                }
                if ( (short)(System.Convert.ToInt16(parms[6])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (int)parms[15]);
                }
                if ( (short)(System.Convert.ToInt16(parms[7])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (int)parms[16]);
                }
                if ( (short)(System.Convert.ToInt16(parms[8])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (int)parms[17]);
                }
                return;
             // The same scheme as cursor 0, with four flags at 0 to 3 and their values at 4 to 7.
             case 1 :
                iParms = 0;
                if ( (short)(System.Convert.ToInt16(parms[0])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (int)parms[4]);
                }
                if ( (short)(System.Convert.ToInt16(parms[1])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (short)parms[5]);
                }
                if ( (short)(System.Convert.ToInt16(parms[2])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameter((int)(iParms), (short)parms[6]);
                }
                if ( (short)(System.Convert.ToInt16(parms[3])) == 0 )
                {
                   iParms = (short)(iParms + 1);
                   stmt.SetParameterChar((int)(iParms), (string)parms[7]);
                }
                return;
       }
    }

 }

}
