/*
 * Supplies the data layer with two cursors over table Emt012: a paged row query ordered by
 * sequence number and a COUNT(*) query with the same filters. getDynamicStatement builds each
 * cursor's SQL from the filter values, adding a WHERE term only for filters that are set, and
 * returns a short[] mask whose entries of 1 mark the placeholders it left out. setParameters reads
 * matching flags from the front of parms and binds the remaining values by position, and
 * getResults copies each fetched row into the caller's buffers. The parameter lists in
 * cursorDefinitions fix the order that placeholders, flags and values must follow.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
  public class gx00l0__default : DataStoreHelperBase, IDataStoreHelper
  {
    /// <summary>
    /// Builds the shared definitions first, so each ForEachCursor wraps a non-null CursorDef; index
    /// 0 is the paged query and index 1 the count, matching the case numbers in the other methods.
    /// </summary>
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      };
    }
    /// <summary>
    /// Static, so it is filled once by cursorDefinitions and shared by every instance of this
    /// class.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // Only the first call fills def; later calls reuse the same array.
      if ( def == null )
      {
         Object[] prmH00H92;
         // Entries follow the placeholder order of the paged query: sequence, date, the four text
         // filters, then the five paging values in the order From, To, To, From, From in which the
         // paging clause uses them. A value's position in this list decides which bind slot it
         // fills.
         prmH00H92 = new Object[] {
         new Object[] {"AV6cEptNroSequencia",GXType.Number,10,0} ,
         new Object[] {"AV7cEptDatRetirada",GXType.DateTime,10,5} ,
         new Object[] {"lV8cUsbCod",GXType.NVarChar,14,0} ,
         new Object[] {"lV9cEptCodUsuarioResponsavel",GXType.NVarChar,6,0} ,
         new Object[] {"lV10cEptHorRetirada",GXType.NVarChar,8,0} ,
         new Object[] {"lV11cEptTipEmprestimo",GXType.NVarChar,1,0} ,
         new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
         new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
         new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
         new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
         new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
         } ;
         Object[] prmH00H93;
         // The same six filters without paging, in the same order, for the count query.
         prmH00H93 = new Object[] {
         new Object[] {"AV6cEptNroSequencia",GXType.Number,10,0} ,
         new Object[] {"AV7cEptDatRetirada",GXType.DateTime,10,5} ,
         new Object[] {"lV8cUsbCod",GXType.NVarChar,14,0} ,
         new Object[] {"lV9cEptCodUsuarioResponsavel",GXType.NVarChar,6,0} ,
         new Object[] {"lV10cEptHorRetirada",GXType.NVarChar,8,0} ,
         new Object[] {"lV11cEptTipEmprestimo",GXType.NVarChar,1,0}
         } ;
         // The 11 given to H00H92 equals the FIRST_ROWS(11) hint in its select list; H00H93 gets
         // 1, since a count query returns a single row.
         def= new CursorDef[] {
             new CursorDef("H00H92", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00H92, 11,GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("H00H93", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00H93, 1,GxCacheFrequency.OFF ,false,false )
         };
      }
    }
    /// <summary>
    /// Copies the current row into the one-element arrays in buf, reading columns by their position
    /// in the select list.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
            // Column order follows sSelectString: type (length 1), time (8), responsible user (6),
            // UsbCod (14), date, then the sequence number.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 1);
               ((String[]) buf[1])[0] = rslt.getString(2, 8);
               ((String[]) buf[2])[0] = rslt.getString(3, 6);
               ((String[]) buf[3])[0] = rslt.getString(4, 14);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((long[]) buf[5])[0] = rslt.getLong(6);
               return;
            // The count is the only column of the COUNT(*) query.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
      }
    }

    /// <summary>
    /// parms holds first the omit flags (11 for cursor 0, 6 for cursor 1), then the values in the
    /// same order; a flag of 0 binds its value and any other flag skips it.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
      short sIdx;
      switch ( cursor )
      {
            case 0 :
               // sIdx counts only bound values, so each value lands on the next placeholder
               // actually present in the SQL. Example: with the date and UsbCod filters blank,
               // flags 1 and 2 are 1, so the user code from parms[14] binds as parameter 2, right
               // after the sequence.
               sIdx = 0;
               if ( (short)(parms[0]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter((int)(sIdx), (long)parms[11]);
               }
               if ( (short)(parms[1]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterDatetime((int)(sIdx), (DateTime)parms[12]);
               }
               if ( (short)(parms[2]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterChar((int)(sIdx), (String)parms[13]);
               }
               if ( (short)(parms[3]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterChar((int)(sIdx), (String)parms[14]);
               }
               if ( (short)(parms[4]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterChar((int)(sIdx), (String)parms[15]);
               }
               if ( (short)(parms[5]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterChar((int)(sIdx), (String)parms[16]);
               }
               // conditional_H00H92 never sets mask entries 6 to 10, so all five paging values are
               // always bound.
               if ( (short)(parms[6]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter((int)(sIdx), (int)parms[17]);
               }
               if ( (short)(parms[7]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter((int)(sIdx), (int)parms[18]);
               }
               if ( (short)(parms[8]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter((int)(sIdx), (int)parms[19]);
               }
               if ( (short)(parms[9]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter((int)(sIdx), (int)parms[20]);
               }
               if ( (short)(parms[10]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter((int)(sIdx), (int)parms[21]);
               }
               return;
            case 1 :
               // Values start at parms[6], right after the six flags.
               sIdx = 0;
               if ( (short)(parms[0]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameter((int)(sIdx), (long)parms[6]);
               }
               if ( (short)(parms[1]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterDatetime((int)(sIdx), (DateTime)parms[7]);
               }
               if ( (short)(parms[2]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterChar((int)(sIdx), (String)parms[8]);
               }
               if ( (short)(parms[3]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterChar((int)(sIdx), (String)parms[9]);
               }
               if ( (short)(parms[4]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterChar((int)(sIdx), (String)parms[10]);
               }
               if ( (short)(parms[5]) == 0 )
               {
                  sIdx = (short)(sIdx+1);
                  stmt.SetParameterChar((int)(sIdx), (String)parms[11]);
               }
               return;
      }
    }

    /// <summary>
    /// Returns a two-element array holding the SQL text and the omit mask. dynConstraints carries
    /// the five filters, the row values and, last, the sequence bound; cursor numbers other than 0
    /// and 1 go to the base class.
    /// </summary>
    public override Object[] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object[] dynConstraints )
    {
      switch ( cursor )
      {
            case 0 :
                  return conditional_H00H92(context, (DateTime)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (long)dynConstraints[10] );
            case 1 :
                  return conditional_H00H93(context, (DateTime)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (long)dynConstraints[10] );
      }
      return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    protected Object[] conditional_H00H92(IGxContext context, DateTime AV7cEptDatRetirada ,
                                          string AV8cUsbCod ,
                                          string AV9cEptCodUsuarioResponsavel ,
                                          string AV10cEptHorRetirada ,
                                          string AV11cEptTipEmprestimo ,
                                          DateTime A62EptDatReti ,
                                          string A52UsbCod ,
                                          string A582EptCodUsua ,
                                          string A583EptHorReti ,
                                          string A584EptTipEmpr ,
                                          long AV6cEptNroSequencia )
    {
      String sWhereString = "";
      String scmdbuf;
      // Each entry matches one parameter in prmH00H92, and 1 means that placeholder is absent.
      // Entries 0 and 6 to 10 stay 0 because the sequence test and the paging clause are always
      // present.
      short[] GXv_int13 = new short[11];
      Object[] GXv_Object14 = new Object[2];
      String sSelectString;
      String sFromString;
      String sOrderString;
      sSelectString = " /*+ FIRST_ROWS(11) */ EptTipEmpr, EptHorReti, EptCodUsua, UsbCod, EptDatReti, EptNroSequ";
      sFromString = " FROM Emt012";
      sOrderString = "";
      // The sequence lower bound is always present, so every optional term after it can start with
      // and.
      sWhereString = sWhereString + " WHERE (EptNroSequ >= :AV6cEptNroSequencia)";
      // DateTime.MinValue means no date filter was given, so no date term is added.
      if ( ! (DateTime.MinValue==AV7cEptDatRetirada) )
      {
         sWhereString = sWhereString + " and (EptDatReti >= :AV7cEptDatRetirada)";
      }
      else
      {
         GXv_int13[1] = 1;
      }
      // RTrim makes a value of only spaces count as blank, so such a value adds no LIKE term.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cUsbCod)) )
      {
         sWhereString = sWhereString + " and (UsbCod like :lV8cUsbCod)";
      }
      else
      {
         GXv_int13[2] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cEptCodUsuarioResponsavel)) )
      {
         sWhereString = sWhereString + " and (EptCodUsua like :lV9cEptCodUsuarioResponsavel)";
      }
      else
      {
         GXv_int13[3] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cEptHorRetirada)) )
      {
         sWhereString = sWhereString + " and (EptHorReti like :lV10cEptHorRetirada)";
      }
      else
      {
         GXv_int13[4] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cEptTipEmprestimo)) )
      {
         sWhereString = sWhereString + " and (EptTipEmpr like :lV11cEptTipEmprestimo)";
      }
      else
      {
         GXv_int13[5] = 1;
      }
      // ROWNUM is assigned in the outer query after this ORDER BY, so row numbers follow sequence
      // order.
      sOrderString = sOrderString + " ORDER BY EptNroSequ";
      // Returns rows numbered From to To; if To is below From, the BETWEEN matches nothing and the
      // OR branch returns every row from From on. Example: From 11, To 20 gives rows 11 to 20;
      // From 11, To 0 gives row 11 onward.
      scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
      GXv_Object14[0] = scmdbuf;
      GXv_Object14[1] = GXv_int13;
      return GXv_Object14 ;
    }

    /// <summary>
    /// Applies the same filter rules as conditional_H00H92 but without paging or ordering, so the
    /// count covers the same rows as all pages taken together.
    /// </summary>
    protected Object[] conditional_H00H93(IGxContext context, DateTime AV7cEptDatRetirada ,
                                          string AV8cUsbCod ,
                                          string AV9cEptCodUsuarioResponsavel ,
                                          string AV10cEptHorRetirada ,
                                          string AV11cEptTipEmprestimo ,
                                          DateTime A62EptDatReti ,
                                          string A52UsbCod ,
                                          string A582EptCodUsua ,
                                          string A583EptHorReti ,
                                          string A584EptTipEmpr ,
                                          long AV6cEptNroSequencia )
    {
      String sWhereString = "";
      String scmdbuf;
      // Six entries, one per prmH00H93 parameter; entry 0 stays 0 because the sequence test is
      // always present.
      short[] GXv_int15 = new short[6];
      Object[] GXv_Object16 = new Object[2];
      scmdbuf = "SELECT COUNT(*) FROM Emt012";
      scmdbuf = scmdbuf + " WHERE (EptNroSequ >= :AV6cEptNroSequencia)";
      if ( ! (DateTime.MinValue==AV7cEptDatRetirada) )
      {
         sWhereString = sWhereString + " and (EptDatReti >= :AV7cEptDatRetirada)";
      }
      else
      {
         GXv_int15[1] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cUsbCod)) )
      {
         sWhereString = sWhereString + " and (UsbCod like :lV8cUsbCod)";
      }
      else
      {
         GXv_int15[2] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cEptCodUsuarioResponsavel)) )
      {
         sWhereString = sWhereString + " and (EptCodUsua like :lV9cEptCodUsuarioResponsavel)";
      }
      else
      {
         GXv_int15[3] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cEptHorRetirada)) )
      {
         sWhereString = sWhereString + " and (EptHorReti like :lV10cEptHorRetirada)";
      }
      else
      {
         GXv_int15[4] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cEptTipEmprestimo)) )
      {
         sWhereString = sWhereString + " and (EptTipEmpr like :lV11cEptTipEmprestimo)";
      }
      else
      {
         GXv_int15[5] = 1;
      }
      // The optional terms follow the fixed WHERE clause, in the same order as in the paged query.
      scmdbuf = scmdbuf + sWhereString;
      scmdbuf = scmdbuf + "";
      GXv_Object16[0] = scmdbuf;
      GXv_Object16[1] = GXv_int15;
      return GXv_Object16 ;
    }

 }

}
