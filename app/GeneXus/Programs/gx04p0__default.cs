/*
 * Builds and runs two queries over table T0114: a paged list of four columns and a row count, both
 * sharing the same filters. Each filters on a minimum sequence number and a LIKE on the entity
 * code, plus LIKE filters on the two indicator columns only when those filter values are
 * non-blank. getDynamicStatement picks the SQL builder by cursor index, and each builder returns
 * the command text together with an array of skip flags. setParameters reads those flags from the
 * front of its parms and binds only the values whose flag is zero. getResults copies each fetched
 * row into the caller's buffers, and cursorDefinitions builds the static cursor table on first
 * use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class gx04p0__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns the paged SELECT text and its skip flags; of the arguments, only AV8cEqdInd1 and
      /// AV9cEqdInd2 change the text, while the sequence and entity-code clauses are always
      /// present.
      /// </summary>
      protected Object[] conditional_H00KU2( GeneXus.Application.IGxContext context ,
                                             string AV8cEqdInd1 ,
                                             string AV9cEqdInd2 ,
                                             string A1173EqdInd1 ,
                                             string A1174EqdInd2 ,
                                             string A308EqdCodEnti ,
                                             string AV7cEqdCodEntidade ,
                                             int AV6cEqtNroSequencia )
      {
         string sWhereString = "";
         string scmdbuf;
         // One flag per entry of prmH00KU2, in the same order; 0 means bind and 1 means leave out,
         // and only slots 2 and 3 can be set here.
         short[] skippedParameters = new short[9];
         Object[] statement = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         // The FIRST_ROWS(11) optimizer hint matches the 11 given to the H00KU2 CursorDef in
         // cursorDefinitions.
         sSelectString = " /*+ FIRST_ROWS(11) */ EqdInd2, EqdInd1, EqdCodEnti, EqtNroSequ";
         sFromString = " FROM T0114";
         sOrderString = "";
         sWhereString = sWhereString + " WHERE (EqtNroSequ >= :AV6cEqtNroSequencia)";
         sWhereString = sWhereString + " and (EqdCodEnti like :lV7cEqdCodEntidade)";
         // RTrim makes an all-space filter count as empty: "  " skips this clause and sets flag 2,
         // so setParameters does not bind lV8cEqdInd1.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cEqdInd1)) )
         {
            sWhereString = sWhereString + " and (EqdInd1 like :lV8cEqdInd1)";
         }
         else
         {
            skippedParameters[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cEqdInd2)) )
         {
            sWhereString = sWhereString + " and (EqdInd2 like :lV9cEqdInd2)";
         }
         else
         {
            skippedParameters[3] = 1;
         }
         sOrderString = sOrderString + " ORDER BY EqtNroSequ, EqdCodEnti";
         // ROWNUM is numbered over the already-ordered inner query. Since AND binds tighter than
         // OR, From=11 and To=20 keeps rows 11–20, while To=0 with From=11 keeps every row from 11
         // on. The five paging placeholders occur in the order From, To, To, From, From, which is
         // the order of the last five entries of prmH00KU2.
         scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
         statement[0] = scmdbuf;
         statement[1] = skippedParameters;
         return statement ;
      }

      /// <summary>
      /// Count query with the same filters as conditional_H00KU2 but with no ordering or paging, so
      /// it needs only four flags, matching the four entries of prmH00KU3.
      /// </summary>
      protected Object[] conditional_H00KU3( GeneXus.Application.IGxContext context ,
                                             string AV8cEqdInd1 ,
                                             string AV9cEqdInd2 ,
                                             string A1173EqdInd1 ,
                                             string A1174EqdInd2 ,
                                             string A308EqdCodEnti ,
                                             string AV7cEqdCodEntidade ,
                                             int AV6cEqtNroSequencia )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] skippedParameters = new short[4];
         Object[] statement = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM T0114";
         scmdbuf = scmdbuf + " WHERE (EqtNroSequ >= :AV6cEqtNroSequencia)";
         scmdbuf = scmdbuf + " and (EqdCodEnti like :lV7cEqdCodEntidade)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cEqdInd1)) )
         {
            sWhereString = sWhereString + " and (EqdInd1 like :lV8cEqdInd1)";
         }
         else
         {
            skippedParameters[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cEqdInd2)) )
         {
            sWhereString = sWhereString + " and (EqdInd2 like :lV9cEqdInd2)";
         }
         else
         {
            skippedParameters[3] = 1;
         }
         // The optional clauses are collected apart and appended last, after the two fixed
         // conditions.
         scmdbuf = scmdbuf + sWhereString;
         statement[0] = scmdbuf;
         statement[1] = skippedParameters;
         return statement ;
      }

      /// <summary>
      /// dynConstraints must hold, in order, AV8cEqdInd1, AV9cEqdInd2, A1173EqdInd1, A1174EqdInd2,
      /// A308EqdCodEnti, AV7cEqdCodEntidade and AV6cEqtNroSequencia; a value of another type makes
      /// the cast throw. Cursor indexes other than 0 and 1 go to the base class.
      /// </summary>
      public override object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00KU2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] );
               case 1 :
                     return conditional_H00KU3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] );
               default :
                     return base.getDynamicStatement(cursor, context, dynConstraints);
         }
      }

      /// <summary>
      /// cursorDefinitions runs first so def is filled before it is indexed; array position 0 is
      /// the paged list and 1 is the count, the same numbering that getDynamicStatement, getResults
      /// and setParameters switch on.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so every instance shares the one table, which is built once while it is still null.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmH00KU2;
           // Entry order must follow the order of the placeholders in the command text, because
           // setParameters binds by position, not by name.
           prmH00KU2 = new Object[] {
           new Object[] {"AV6cEqtNroSequencia",GXType.Int32,6,0} ,
           new Object[] {"lV7cEqdCodEntidade",GXType.NChar,20,0} ,
           new Object[] {"lV8cEqdInd1",GXType.NChar,1,0} ,
           new Object[] {"lV9cEqdInd2",GXType.NChar,1,0} ,
           new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
           new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
           new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
           new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
           new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
           };
           Object[] prmH00KU3;
           prmH00KU3 = new Object[] {
           new Object[] {"AV6cEqtNroSequencia",GXType.Int32,6,0} ,
           new Object[] {"lV7cEqdCodEntidade",GXType.NChar,20,0} ,
           new Object[] {"lV8cEqdInd1",GXType.NChar,1,0} ,
           new Object[] {"lV9cEqdInd2",GXType.NChar,1,0}
           };
           def= new CursorDef[] {
               new CursorDef("H00KU2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KU2,11, GxCacheFrequency.OFF ,false,false )
              ,new CursorDef("H00KU3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KU3,1, GxCacheFrequency.OFF ,false,false )
           };
        }
     }

     /// <summary>
     /// For cursor 0 the columns arrive in SELECT order (EqdInd2, EqdInd1, EqdCodEnti, EqtNroSequ).
     /// The two indicator columns each get a null flag in the buf slot after them, so buf needs six
     /// one-element arrays of the types cast here.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((string[]) buf[2])[0] = rslt.getString(2, 1);
                 ((bool[]) buf[3])[0] = rslt.wasNull(2);
                 ((string[]) buf[4])[0] = rslt.getString(3, 20);
                 ((int[]) buf[5])[0] = rslt.getInt(4);
                 return;
              // The count is read as a long into buf[0].
              case 1 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
        }
     }

     /// <summary>
     /// parms starts with the skip flags (nine for cursor 0, four for cursor 1) and then holds the
     /// values at the matching offsets. sIdx counts only bound values, so the positions stay
     /// contiguous. For example, with only flag 2 set on cursor 0, parms[9] binds at 1, parms[10]
     /// at 2, parms[11] is dropped, parms[12] binds at 3 and the paging values at 4–8.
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
                 if ( (short)(Convert.ToInt16(parms[0])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameter((int)sIdx, (int)parms[9]);
                 }
                 if ( (short)(Convert.ToInt16(parms[1])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameterChar((int)sIdx, (string)parms[10]);
                 }
                 if ( (short)(Convert.ToInt16(parms[2])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameterChar((int)sIdx, (string)parms[11]);
                 }
                 if ( (short)(Convert.ToInt16(parms[3])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameterChar((int)sIdx, (string)parms[12]);
                 }
                 if ( (short)(Convert.ToInt16(parms[4])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    // The next five binds supply the paging values in the From, To, To, From, From
                    // order the command text repeats them.
                    stmt.SetParameter((int)sIdx, (int)parms[13]);
                 }
                 if ( (short)(Convert.ToInt16(parms[5])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameter((int)sIdx, (int)parms[14]);
                 }
                 if ( (short)(Convert.ToInt16(parms[6])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameter((int)sIdx, (int)parms[15]);
                 }
                 if ( (short)(Convert.ToInt16(parms[7])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameter((int)sIdx, (int)parms[16]);
                 }
                 if ( (short)(Convert.ToInt16(parms[8])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameter((int)sIdx, (int)parms[17]);
                 }
                 return;
              case 1 :
                 // For cursor 1 the values begin at parms[4], right after its four flags.
                 sIdx = 0;
                 if ( (short)(Convert.ToInt16(parms[0])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameter((int)sIdx, (int)parms[4]);
                 }
                 if ( (short)(Convert.ToInt16(parms[1])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameterChar((int)sIdx, (string)parms[5]);
                 }
                 if ( (short)(Convert.ToInt16(parms[2])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameterChar((int)sIdx, (string)parms[6]);
                 }
                 if ( (short)(Convert.ToInt16(parms[3])) == 0 )
                 {
                    sIdx = (short)(sIdx+1);
                    stmt.SetParameterChar((int)sIdx, (string)parms[7]);
                 }
                 return;
        }
     }

  }

}
