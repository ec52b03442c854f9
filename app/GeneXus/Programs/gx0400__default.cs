/*
 * Builds and runs two queries over table pet001 for a filtered, paged list: cursor 0 fetches one
 * page of rows and cursor 1 counts every row that matches the same filters. getDynamicStatement
 * sends each cursor index to a conditional_ method. That method builds the SQL text from the
 * filter values and returns a flag array that marks which optional parameters were left out.
 * setParameters then reads those flags to bind only the placeholders present in the text, and
 * getResults copies each fetched row into the caller's buffers. The filter logic in the two
 * conditional_ methods must stay identical, or the count will not match the pages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Supplies statements, parameter binding and result reading for the two cursors; cursor indices
   /// 0 and 1 must agree across getDynamicStatement, getCursors, cursorDefinitions, getResults and
   /// setParameters.
   /// </summary>
   public  class gx0400__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and filled lazily on the first getCursors call, so every instance of this helper
      /// shares the same two cursor definitions.
      /// </summary>
      private static CursorDef[] def ;

      protected object[] conditional_H00GJ2( GeneXus.Application.IGxContext context ,
                                             string AV7cPerDesLongoTitulo ,
                                             string AV8cPerDesAbrevTitulo ,
                                             string AV9cPerDesSemAcentoCompleta ,
                                             string AV10cPerNroCcn ,
                                             int AV11cPerCodEditora ,
                                             string AV12cPrdCod ,
                                             string A795PerDesLong ,
                                             string A794PerDesAbre ,
                                             string A269PerDesSemA ,
                                             string A803PerNroCcn ,
                                             int A786PerCodEdit ,
                                             string A266PrdCod ,
                                             int AV6cPerNro )
      {
         // Each active filter appends " and (...)" to this text, which always starts with the
         // PerNro bound, so no branch ever has to decide whether to write WHERE or AND.
         string sWhereString = "";
         string scmdbuf ;
         string sFromString ;
         string sOrderString ;
         // Skip flags, one per entry in cmdBufConstraints0 and in the same order; 1 means the
         // placeholder was left out of the SQL. Slot 0 (PerNro) and slots 7 to 11 (paging) are
         // never set, so those parameters are always bound.
         short[] GXv_int1 = new short[12] ;
         Object[] GXv_Object2 = new Object[2] ;
         // The Oracle FIRST_ROWS(11) hint asks the optimizer to favour returning the first 11 rows
         // quickly.
         scmdbuf = " /*+ FIRST_ROWS(11) */ PerDesSemA, TipCod, PrdCod, PerCodEdit, PerNroCcn, PerDesAbre, PerDesLong, PerNro" ;
         sFromString = " FROM pet001" ;
         sOrderString = "" ;
         sWhereString = sWhereString + " WHERE (PerNro >= :AV6cPerNro)" ;
         // RTrim makes an all-blank value count as empty, so a string of spaces turns the filter
         // off rather than matching padded text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cPerDesLongoTitulo)) )
         {
            sWhereString = sWhereString + " and (PerDesLong like :lV7cPerDesLongoTitulo)" ;
         }
         else
         {
            GXv_int1[1] = 1 ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cPerDesAbrevTitulo)) )
         {
            sWhereString = sWhereString + " and (PerDesAbre like :lV8cPerDesAbrevTitulo)" ;
         }
         else
         {
            GXv_int1[2] = 1 ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cPerDesSemAcentoCompleta)) )
         {
            sWhereString = sWhereString + " and (PerDesSemA like :lV9cPerDesSemAcentoCompleta)" ;
         }
         else
         {
            GXv_int1[3] = 1 ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cPerNroCcn)) )
         {
            sWhereString = sWhereString + " and (PerNroCcn like :lV10cPerNroCcn)" ;
         }
         else
         {
            GXv_int1[4] = 1 ;
         }
         // Unlike the text filters, the publisher code is a lower bound, not a pattern, and zero
         // means no filter; for example 120 keeps rows with PerCodEdit 120 and above.
         if ( ! (0==AV11cPerCodEditora) )
         {
            sWhereString = sWhereString + " and (PerCodEdit >= :AV11cPerCodEditora)" ;
         }
         else
         {
            GXv_int1[5] = 1 ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cPrdCod)) )
         {
            sWhereString = sWhereString + " and (PrdCod like :lV12cPrdCod)" ;
         }
         else
         {
            GXv_int1[6] = 1 ;
         }
         sOrderString = sOrderString + " ORDER BY PerNro" ;
         // ROWNUM is numbered over the already ordered inner query, so the row numbers follow
         // PerNro. AND binds tighter than OR, so with From=11 and To=20 rows 11 to 20 come back,
         // while To=0 and From=11 returns every row from 11 on. The five paging placeholders
         // appear in the order From, To, To, From, From, which is the order of the last five
         // constraint entries.
         scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2" ;
         GXv_Object2[0] = scmdbuf ;
         GXv_Object2[1] = GXv_int1 ;
         return GXv_Object2 ;
      }

      protected object[] conditional_H00GJ3( GeneXus.Application.IGxContext context ,
                                             string AV7cPerDesLongoTitulo ,
                                             string AV8cPerDesAbrevTitulo ,
                                             string AV9cPerDesSemAcentoCompleta ,
                                             string AV10cPerNroCcn ,
                                             int AV11cPerCodEditora ,
                                             string AV12cPrdCod ,
                                             string A795PerDesLong ,
                                             string A794PerDesAbre ,
                                             string A269PerDesSemA ,
                                             string A803PerNroCcn ,
                                             int A786PerCodEdit ,
                                             string A266PrdCod ,
                                             int AV6cPerNro )
      {
         string sWhereString = "";
         string scmdbuf ;
         // Seven flags, because this query has the PerNro bound and the six optional filters but
         // no paging placeholders.
         short[] GXv_int3 = new short[7] ;
         Object[] GXv_Object4 = new Object[2] ;
         // No ORDER BY or row-number window here, so the result is the total number of matching
         // rows, not the size of one page.
         scmdbuf = "SELECT COUNT(*) FROM pet001" ;
         scmdbuf = scmdbuf + " WHERE (PerNro >= :AV6cPerNro)" ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cPerDesLongoTitulo)) )
         {
            sWhereString = sWhereString + " and (PerDesLong like :lV7cPerDesLongoTitulo)" ;
         }
         else
         {
            GXv_int3[1] = 1 ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cPerDesAbrevTitulo)) )
         {
            sWhereString = sWhereString + " and (PerDesAbre like :lV8cPerDesAbrevTitulo)" ;
         }
         else
         {
            GXv_int3[2] = 1 ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cPerDesSemAcentoCompleta)) )
         {
            sWhereString = sWhereString + " and (PerDesSemA like :lV9cPerDesSemAcentoCompleta)" ;
         }
         else
         {
            GXv_int3[3] = 1 ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cPerNroCcn)) )
         {
            sWhereString = sWhereString + " and (PerNroCcn like :lV10cPerNroCcn)" ;
         }
         else
         {
            GXv_int3[4] = 1 ;
         }
         if ( ! (0==AV11cPerCodEditora) )
         {
            sWhereString = sWhereString + " and (PerCodEdit >= :AV11cPerCodEditora)" ;
         }
         else
         {
            GXv_int3[5] = 1 ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cPrdCod)) )
         {
            sWhereString = sWhereString + " and (PrdCod like :lV12cPrdCod)" ;
         }
         else
         {
            GXv_int3[6] = 1 ;
         }
         scmdbuf += sWhereString;
         scmdbuf = scmdbuf + "";
         GXv_Object4[0] = scmdbuf ;
         GXv_Object4[1] = GXv_int3 ;
         return GXv_Object4 ;
      }

      /// <summary>
      /// dynConstraints must hold the 13 values in the order of the conditional_ parameter lists;
      /// an entry of the wrong type makes the cast throw. Any other cursor index falls through to
      /// the base class.
      /// </summary>
      public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00GJ2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
               case 1 :
                     return conditional_H00GJ3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions must run first because def stays null until then. Array position 0 is
      /// the page query and position 1 is the count, which match the case labels elsewhere.
      /// </summary>
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
        }
         ;
      }

      /// <summary>
      /// Builds def only while it is null, so later calls reuse the same definitions. The statement
      /// text here is the name "scmdbuf"; the SQL for both cursors is assembled by the conditional_
      /// methods.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Entries are listed in the order their placeholders appear in the page query, because
            // setParameters numbers bound parameters by position. Each entry gives the placeholder
            // name and its type, followed by size figures.
            Object[] cmdBufConstraints0 = new Object[] {new Object[] {"AV6cPerNro", GXType.Int32, 5, 0},new Object[] {"lV7cPerDesLongoTitulo", GXType.Char, 50, 0} ,new Object[] {"lV8cPerDesAbrevTitulo", GXType.Char, 20, 0} ,new Object[] {"lV9cPerDesSemAcentoCompleta", GXType.Char, 50, 0} ,new Object[] {"lV10cPerNroCcn", GXType.Char, 15, 0} ,new Object[] {"AV11cPerCodEditora", GXType.Int32, 5, 0} ,new Object[] {"lV12cPrdCod", GXType.Char, 3, 0} ,new Object[] {"GXPagingFrom2", GXType.Int32, 9, 0} ,new Object[] {"GXPagingTo2", GXType.Int32, 9, 0} ,new Object[] {"GXPagingTo2", GXType.Int32, 9, 0} ,new Object[] {"GXPagingFrom2", GXType.Int32, 9, 0} ,new Object[] {"GXPagingFrom2", GXType.Int32, 9, 0} };
            Object[] cmdBufConstraints1 ;
            // The same first seven entries as the page cursor, without the paging ones, matching
            // the count query's placeholders.
            cmdBufConstraints1 = new Object[] {new Object[] {"AV6cPerNro", GXType.Int32, 5, 0},new Object[] {"lV7cPerDesLongoTitulo", GXType.Char, 50, 0} ,new Object[] {"lV8cPerDesAbrevTitulo", GXType.Char, 20, 0} ,new Object[] {"lV9cPerDesSemAcentoCompleta", GXType.Char, 50, 0} ,new Object[] {"lV10cPerNroCcn", GXType.Char, 15, 0} ,new Object[] {"AV11cPerCodEditora", GXType.Int32, 5, 0} ,new Object[] {"lV12cPrdCod", GXType.Char, 3, 0} };
            def = new CursorDef[] {
                new CursorDef("H00GJ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this , cmdBufConstraints0 , 11 , GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00GJ3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this , cmdBufConstraints1 , 1 , GxCacheFrequency.OFF ,false,false )
             }
             ;
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         // Reads columns by position in the select list: PerDesSemA, TipCod, PrdCod, PerCodEdit,
         // PerNroCcn, PerDesAbre, PerDesLong, PerNro. The extra GX_ROW_NUMBER column from SELECT *
         // is never read.
         switch ( cursor )
         {
               // Ten buffer slots cover eight columns because TipCod and PrdCod each also get a
               // wasNull flag, in slots 2 and 4.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 15);
                  ((string[]) buf[7])[0] = rslt.getString(6, 20);
                  ((string[]) buf[8])[0] = rslt.getString(7, 50);
                  ((int[]) buf[9])[0] = rslt.getInt(8);
                  return;
               // The single COUNT(*) column is read as a long into slot 0.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// parms holds the skip flags first, then the values in the same order; for cursor 0 that is
      /// flags 0 to 11 and values 12 to 23, and for cursor 1 it is flags 0 to 6 and values 7 to 13.
      /// </summary>
      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         short gxId;
         switch ( cursor )
         {
               case 0 :
                  // gxId grows only when a parameter is actually bound, so positions stay
                  // contiguous even when filters are skipped. For example, if only the long-title
                  // and publisher filters are active, PerNro is bound as 1, the title pattern as
                  // 2, the publisher code as 3 and the paging values as 4 to 8, which matches the
                  // placeholders left in the SQL.
                  gxId = 0;
                  if ( (short)(Convert.ToInt16(parms[0])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameter(gxId, (int)parms[12]);
                  }
                  if ( (short)(Convert.ToInt16(parms[1])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[13]);
                  }
                  if ( (short)(Convert.ToInt16(parms[2])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[14]);
                  }
                  if ( (short)(Convert.ToInt16(parms[3])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[15]);
                  }
                  if ( (short)(Convert.ToInt16(parms[4])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[16]);
                  }
                  if ( (short)(Convert.ToInt16(parms[5])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameter(gxId, (int)parms[17]);
                  }
                  if ( (short)(Convert.ToInt16(parms[6])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[18]);
                  }
                  // Paging flags (parms 7 to 11) are never set by conditional_H00GJ2, so these
                  // five values are always bound, after whatever filters are active.
                  if ( (short)(Convert.ToInt16(parms[7])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameter(gxId, (int)parms[19]);
                  }
                  if ( (short)(Convert.ToInt16(parms[8])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameter(gxId, (int)parms[20]);
                  }
                  if ( (short)(Convert.ToInt16(parms[9])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameter(gxId, (int)parms[21]);
                  }
                  if ( (short)(Convert.ToInt16(parms[10])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameter(gxId, (int)parms[22]);
                  }
                  if ( (short)(Convert.ToInt16(parms[11])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameter(gxId, (int)parms[23]);
                  }
                  return;
               case 1 :
                  // Same scheme as cursor 0, without paging: PerNro is always bound first and the
                  // six optional filters follow only when their flag is 0.
                  gxId = 0;
                  if ( (short)(Convert.ToInt16(parms[0])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameter(gxId, (int)parms[7]);
                  }
                  if ( (short)(Convert.ToInt16(parms[1])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[8]);
                  }
                  if ( (short)(Convert.ToInt16(parms[2])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[9]);
                  }
                  if ( (short)(Convert.ToInt16(parms[3])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[10]);
                  }
                  if ( (short)(Convert.ToInt16(parms[4])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[11]);
                  }
                  if ( (short)(Convert.ToInt16(parms[5])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameter(gxId, (int)parms[12]);
                  }
                  if ( (short)(Convert.ToInt16(parms[6])) == 0 )
                  {
                     gxId = (short)(gxId+1);
                     stmt.SetParameterChar(gxId, (string)parms[13]);
                  }
                  return;
         }
      }

   }

}
