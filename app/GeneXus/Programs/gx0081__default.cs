/*
 * Builds and runs two Oracle-style queries over table T0062 for one DocNro: a paged, filtered row
 * listing (cursor 0) and a matching row count (cursor 1). getDynamicStatement sends each cursor
 * index to a conditional_ method. That method assembles the SQL text and a short array of omit
 * flags, one per declared parameter, where 1 means that optional filter was left out.
 * setParameters reads those flags back in the same order and binds only the values whose flag is
 * 0, numbering them consecutively so placeholders and values stay aligned. getResults copies each
 * fetched row into the caller's typed buffers, and the cursor definitions are built once into a
 * static array and reused.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
public class gx0081__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Cursor definitions shared by every instance; filled on the first call to cursorDefinitions
   /// and kept afterwards.
   /// </summary>
   private static CursorDef[] def;
   /// <summary>
   /// Returns two elements: the full SQL text for the paged listing, and a 12-slot short array
   /// marking which parameters declared in prmH00GR2 are absent from that text. Slots 0-2 and the
   /// paging slots 7-11 are never set here, so those values are always bound; only slots 3-6 can
   /// become 1.
   /// </summary>
   protected  Object[] conditional_H00GR2( IGxContext context ,
                                           string AV8cDviTipArquivo ,
                                           string AV9cDviDesVinculo ,
                                           string AV10cDviCampo1Livre ,
                                           int AV11cDviNroRepositorioDigital ,
                                           string A37DviTipArqu ,
                                           string A539DviDesVinc ,
                                           string A538DviCampo1L ,
                                           int A1116DviNroRepo ,
                                           int AV12pDocNro ,
                                           int AV6cDviNroItem ,
                                           short AV7cDviNroVinculo ,
                                           int A5DocNro )
   {
      string sWhereString = "";
      string scmdbuf;
      short[] GXv_int1 = new short [12] ;
      Object[] GXv_Object2 = new Object [2] ;
      // The optimizer hint sits at the head of the column list because the whole string is later
      // prefixed with SELECT.
      scmdbuf = " /*+ FIRST_ROWS(11) */ DocNro, DviNroRepo, DviCampo1L, DviDesVinc, DviTipArqu, DviNroVinc, DviNroItem";
      scmdbuf = scmdbuf + " FROM T0062";
      string sOrder;
      sOrder = "";
      // The document number and the item and link lower bounds are always in the filter, so the
      // listing starts from a given key position.
      sWhereString = sWhereString + " WHERE (DocNro = :AV12pDocNro and DviNroItem >= :AV6cDviNroItem and DviNroVinc >= :AV7cDviNroVinculo)";
      // A filter value that is empty, or only trailing blanks after RTrim, drops its LIKE clause
      // and sets its omit flag instead, so a blank search field matches every row.
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cDviTipArquivo))) )
      {
         sWhereString = sWhereString + " and (DviTipArqu like :lV8cDviTipArquivo)";
      }
      else
      {
         GXv_int1[3] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9cDviDesVinculo))) )
      {
         sWhereString = sWhereString + " and (DviDesVinc like :lV9cDviDesVinculo)";
      }
      else
      {
         GXv_int1[4] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cDviCampo1Livre))) )
      {
         sWhereString = sWhereString + " and (DviCampo1L like :lV10cDviCampo1Livre)";
      }
      else
      {
         GXv_int1[5] = 1;
      }
      // Zero means no repository bound; any other value keeps rows with DviNroRepo at or above it.
      if ( ! ( AV11cDviNroRepositorioDigital == 0 ) )
      {
         sWhereString = sWhereString + " and (DviNroRepo >= :AV11cDviNroRepositorioDigital)";
      }
      else
      {
         GXv_int1[6] = 1;
      }
      // The order is applied in the innermost query so that ROWNUM in the wrapper numbers rows in
      // this order.
      sOrder = sOrder + " ORDER BY DocNro, DviNroItem, DviNroVinc";
      // The middle level numbers rows as GX_ROW_NUMBER, and the outer level keeps rows From
      // through To, or every row from From on when To is smaller than From. For example, From=11
      // and To=20 return rows 11-20, while From=11 and To=0 return row 11 onward. Each placeholder
      // occurrence is bound separately, which is why prmH00GR2 lists the paging names five times
      // in textual order.
      scmdbuf = "SELECT * FROM ( "
      + "SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM ("
      + "SELECT " + scmdbuf + sWhereString + sOrder + ") GX_CTE"
      + ") WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
      GXv_Object2[0] = scmdbuf;
      GXv_Object2[1] = GXv_int1;
      return GXv_Object2 ;
   }

   /// <summary>
   /// Builds the count query with the same filter rules as conditional_H00GR2 but no ordering or
   /// paging, so its 7 flags line up with prmH00GR3 and the count covers the same rows the listing
   /// pages through.
   /// </summary>
   protected  Object[] conditional_H00GR3( IGxContext context ,
                                           string AV8cDviTipArquivo ,
                                           string AV9cDviDesVinculo ,
                                           string AV10cDviCampo1Livre ,
                                           int AV11cDviNroRepositorioDigital ,
                                           string A37DviTipArqu ,
                                           string A539DviDesVinc ,
                                           string A538DviCampo1L ,
                                           int A1116DviNroRepo ,
                                           int AV12pDocNro ,
                                           int AV6cDviNroItem ,
                                           short AV7cDviNroVinculo ,
                                           int A5DocNro )
   {
      string sWhereString = "";
      string scmdbuf;
      short[] GXv_int3 = new short [7] ;
      Object[] GXv_Object4 = new Object [2] ;
      scmdbuf = "SELECT COUNT(*) FROM T0062";
      sWhereString = sWhereString + " WHERE (DocNro = :AV12pDocNro and DviNroItem >= :AV6cDviNroItem and DviNroVinc >= :AV7cDviNroVinculo)";
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cDviTipArquivo))) )
      {
         sWhereString = sWhereString + " and (DviTipArqu like :lV8cDviTipArquivo)";
      }
      else
      {
         GXv_int3[3] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9cDviDesVinculo))) )
      {
         sWhereString = sWhereString + " and (DviDesVinc like :lV9cDviDesVinculo)";
      }
      else
      {
         GXv_int3[4] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cDviCampo1Livre))) )
      {
         sWhereString = sWhereString + " and (DviCampo1L like :lV10cDviCampo1Livre)";
      }
      else
      {
         GXv_int3[5] = 1;
      }
      if ( ! ( AV11cDviNroRepositorioDigital == 0 ) )
      {
         sWhereString = sWhereString + " and (DviNroRepo >= :AV11cDviNroRepositorioDigital)";
      }
      else
      {
         GXv_int3[6] = 1;
      }
      scmdbuf = scmdbuf + sWhereString;
      scmdbuf = scmdbuf + "";
      GXv_Object4[0] = scmdbuf;
      GXv_Object4[1] = GXv_int3;
      return GXv_Object4 ;
   }

   /// <summary>
   /// Cursor index 0 goes to the listing and 1 to the count. dynConstraints must hold twelve values
   /// in exactly the order and types cast here, or the unboxing casts throw; any other index falls
   /// back to the base helper.
   /// </summary>
   public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
   {
      switch ( cursor )
      {
            case 0 :
                  return conditional_H00GR2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (int)dynConstraints[11] );
            case 1 :
                  return conditional_H00GR3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (int)dynConstraints[11] );
      }
      return base.getDynamicStatement(cursor, context, dynConstraints);
   }

   /// <summary>
   /// Index 0 is the listing and index 1 the count, matching the cases in getDynamicStatement,
   /// getResults and setParameters; cursorDefinitions runs first so def is populated.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmH00GR2;
          // Entries follow the placeholder order in the listing text, and the omit flags from
          // conditional_H00GR2 index into this same list. The NChar sizes 2, 30 and 20 match the
          // widths read back in getResults.
          prmH00GR2 = new Object[] {
          new Object[] {"AV12pDocNro",GXType.Int32,6,0} ,
          new Object[] {"AV6cDviNroItem",GXType.Int32,6,0} ,
          new Object[] {"AV7cDviNroVinculo",GXType.Int16,3,0} ,
          new Object[] {"lV8cDviTipArquivo",GXType.NChar,2,0} ,
          new Object[] {"lV9cDviDesVinculo",GXType.NChar,30,0} ,
          new Object[] {"lV10cDviCampo1Livre",GXType.NChar,20,0} ,
          new Object[] {"AV11cDviNroRepositorioDigital",GXType.Int32,5,0} ,
          new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
          } ;
         Object[] prmH00GR3;
          prmH00GR3 = new Object[] {
          new Object[] {"AV12pDocNro",GXType.Int32,6,0} ,
          new Object[] {"AV6cDviNroItem",GXType.Int32,6,0} ,
          new Object[] {"AV7cDviNroVinculo",GXType.Int16,3,0} ,
          new Object[] {"lV8cDviTipArquivo",GXType.NChar,2,0} ,
          new Object[] {"lV9cDviDesVinculo",GXType.NChar,30,0} ,
          new Object[] {"lV10cDviCampo1Livre",GXType.NChar,20,0} ,
          new Object[] {"AV11cDviNroRepositorioDigital",GXType.Int32,5,0}
          } ;
         // The numeric argument is 11 for the listing, matching its FIRST_ROWS(11) hint, and 1 for
         // the single-row count.
         def= new CursorDef[] {
             new CursorDef("H00GR2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GR2, 11,GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00GR3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GR3, 1,GxCacheFrequency.OFF ,false,false )
          };
      }
   }

   /// <summary>
   /// Copies the current row into single-element arrays supplied by the caller.
   /// </summary>
   public  void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
   {
      switch ( cursor )
      {
            // Ordinals follow the SELECT column order from DocNro through DviNroItem, and buf[2]
            // records whether DviNroRepo was NULL. The extra GX_ROW_NUMBER column from the paging
            // wrapper is not read.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getString(3, 20);
               ((string[]) buf[4])[0] = rslt.getString(4, 30);
               ((string[]) buf[5])[0] = rslt.getString(5, 2);
               ((short[]) buf[6])[0] = rslt.getShort(6);
               ((int[]) buf[7])[0] = rslt.getInt(7);
               return;
            // The count comes back as a long.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
      }
   }

   /// <summary>
   /// parms holds the omit flags first, then the values in the same order: for cursor 0, flags at
   /// 0-11 and values at 12-23; for cursor 1, flags at 0-6 and values at 7-13.
   /// </summary>
   public  void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
   {
      // Running 1-based position of the next placeholder; it advances only when a value is bound,
      // so skipped filters leave no gaps.
      short GXv_sdt1;
      switch ( cursor )
      {
            case 0 :
               GXv_sdt1 = 0;
               if ( (short)((short)parms[0]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[12]);
               }
               if ( (short)((short)parms[1]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[13]);
               }
               if ( (short)((short)parms[2]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (short)parms[14]);
               }
               // Example: with a blank file-type filter, flag 3 is 1, so after positions 1-3 the
               // description value parms[16] is bound at position 4, matching a text where the
               // file-type clause is absent.
               if ( (short)((short)parms[3]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameterChar((int)GXv_sdt1, (string)parms[15]);
               }
               if ( (short)((short)parms[4]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameterChar((int)GXv_sdt1, (string)parms[16]);
               }
               if ( (short)((short)parms[5]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameterChar((int)GXv_sdt1, (string)parms[17]);
               }
               if ( (short)((short)parms[6]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[18]);
               }
               // Flags 7-11 are never set by conditional_H00GR2, so all five paging occurrences
               // are bound, following the From, To, To, From, From order of the text.
               if ( (short)((short)parms[7]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[19]);
               }
               if ( (short)((short)parms[8]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[20]);
               }
               if ( (short)((short)parms[9]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[21]);
               }
               if ( (short)((short)parms[10]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[22]);
               }
               if ( (short)((short)parms[11]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[23]);
               }
               return;
            // Same scheme as cursor 0, with the value block starting at index 7 and no paging
            // values.
            case 1 :
               GXv_sdt1 = 0;
               if ( (short)((short)parms[0]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[7]);
               }
               if ( (short)((short)parms[1]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[8]);
               }
               if ( (short)((short)parms[2]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (short)parms[9]);
               }
               if ( (short)((short)parms[3]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameterChar((int)GXv_sdt1, (string)parms[10]);
               }
               if ( (short)((short)parms[4]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameterChar((int)GXv_sdt1, (string)parms[11]);
               }
               if ( (short)((short)parms[5]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameterChar((int)GXv_sdt1, (string)parms[12]);
               }
               if ( (short)((short)parms[6]) == 0 )
               {
                  GXv_sdt1 = (short)(GXv_sdt1+1);
                  stmt.SetParameter((int)GXv_sdt1, (int)parms[13]);
               }
               return;
      }
   }

}

}
