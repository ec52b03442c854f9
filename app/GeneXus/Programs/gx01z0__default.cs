/*
 * Builds and runs two related queries on table Aqt003: a paged list of CdpCampo1L, CdpDes and
 * CdpCod, and a count of the matching rows. Both keep rows with CdpCod at or above a given code,
 * and add a LIKE filter on description or on CdpCampo1L only when that filter text is not blank.
 * Each builder returns the SQL together with a flag array that marks which parameters the SQL
 * leaves out. setParameters reads the same kind of flags, so it binds only the placeholders the
 * SQL contains, in the order they appear.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
    public class gx01z0__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Builds the paged list query. It returns a pair: index 0 holds the SQL text, and index 1
        /// holds eight flags, one for each entry of prmH00IL2. A flag of 1 means that parameter is
        /// left out of the SQL.
        /// </summary>
        protected object[] conditional_H00IL2( IGxContext context, string AV7cCdpDes ,
                                               string AV8cCdpCampo1Livre ,
                                               string A406CdpDes ,
                                               string A405CdpCampo1L ,
                                               short AV6cCdpCod )
        {
           String sWhereString = "";
           String scmdbuf;
           short[] GXv_int1 = new short[8] ;
           object[] GXv_Object3 = new object[2] ;
           scmdbuf = " /*+ FIRST_ROWS(11) */ CdpCampo1L, CdpDes, CdpCod";
           scmdbuf += " FROM Aqt003";
           sWhereString = sWhereString + " WHERE (CdpCod >= :AV6cCdpCod)";
           // RTrim makes an all-space filter count as empty. An empty filter drops its clause and
           // sets its flag, so no value is bound for it.
           if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV7cCdpDes)) ) )
           {
              sWhereString = sWhereString + " and (CdpDes like :lV7cCdpDes)";
           }
           else
           {
              GXv_int1[1] = 1;
           }
           if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV8cCdpCampo1Livre)) ) )
           {
              sWhereString = sWhereString + " and (CdpCampo1L like :lV8cCdpCampo1Livre)";
           }
           else
           {
              GXv_int1[2] = 1;
           }
           GXv_Object3[1] = GXv_int1;
           // The filtered, ordered select is wrapped in ROWNUM numbering, so paging applies after
           // ORDER BY CdpCod.
           scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf;
           scmdbuf = scmdbuf + sWhereString;
           scmdbuf += " ORDER BY CdpCod";
           // With from=1 and to=11, rows 1 to 11 are returned. If to is smaller than from (for
           // example to=0), only the lower bound applies, so every row from "from" on is returned.
           // The placeholders appear as from, to, to, from, from, which is the order of the last
           // five entries of prmH00IL2.
           scmdbuf += ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
           GXv_Object3[0] = scmdbuf;
           return GXv_Object3 ;
        }

        /// <summary>
        /// Builds the count with the same WHERE logic as conditional_H00IL2 but with no paging. Its
        /// three flags match the three entries of prmH00IL3.
        /// </summary>
        protected object[] conditional_H00IL3( IGxContext context, string AV7cCdpDes ,
                                               string AV8cCdpCampo1Livre ,
                                               string A406CdpDes ,
                                               string A405CdpCampo1L ,
                                               short AV6cCdpCod )
        {
           String sWhereString = "";
           String scmdbuf;
           short[] GXv_int4 = new short[3] ;
           object[] GXv_Object6 = new object[2] ;
           scmdbuf = "SELECT COUNT(*) FROM Aqt003";
           sWhereString = sWhereString + " WHERE (CdpCod >= :AV6cCdpCod)";
           if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV7cCdpDes)) ) )
           {
              sWhereString = sWhereString + " and (CdpDes like :lV7cCdpDes)";
           }
           else
           {
              GXv_int4[1] = 1;
           }
           if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV8cCdpCampo1Livre)) ) )
           {
              sWhereString = sWhereString + " and (CdpCampo1L like :lV8cCdpCampo1Livre)";
           }
           else
           {
              GXv_int4[2] = 1;
           }
           scmdbuf += sWhereString;
           scmdbuf = scmdbuf + "";
           GXv_Object6[0] = scmdbuf;
           GXv_Object6[1] = GXv_int4;
           return GXv_Object6 ;
        }

        /// <summary>
        /// Cursor 0 is the list query and cursor 1 is the count. dynConstraints must hold two
        /// strings, two more strings and then a short, in that order, because the casts would throw
        /// for any other types.
        /// </summary>
        public override object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
        {
           switch ( cursor )
           {
                     case 0 :
                         return conditional_H00IL2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] );
                     case 1 :
                         return conditional_H00IL3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] );
           }
           return base.getDynamicStatement(cursor, context, dynConstraints);
        }
        /// <summary>
        /// cursorDefinitions runs first so that def is filled before the cursors are built from it.
        /// The array order fixes the cursor numbers 0 and 1 used in the other methods.
        /// </summary>
        public ICursor[] getCursors()
        {
          this.cursorDefinitions();
          return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances and built only once: later calls find def non-null
    /// and skip rebuilding.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions()
    {
       if ( def == null )
       {
          Object[] prmH00IL2;
          // Each entry gives a name, a type, a length and a scale. Entry positions line up with
          // the flag positions in the builders and in setParameters.
          prmH00IL2 = new Object[] {
          new Object[] {"AV6cCdpCod",GXType.Int16,3,0} ,
          new Object[] {"lV7cCdpDes",GXType.NVarChar,40,0} ,
          new Object[] {"lV8cCdpCampo1Livre",GXType.NVarChar,60,0} ,
          new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
          };
          Object[] prmH00IL3;
          prmH00IL3 = new Object[] {
          new Object[] {"AV6cCdpCod",GXType.Int16,3,0} ,
          new Object[] {"lV7cCdpDes",GXType.NVarChar,40,0} ,
          new Object[] {"lV8cCdpCampo1Livre",GXType.NVarChar,60,0}
          };
          def= new CursorDef[] {
              new CursorDef("H00IL2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IL2, 11,GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00IL3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IL3, 1,GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the caller's buffers by column position. Each buffer is an
    /// array, and only its element 0 is written.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
           // The columns follow the SELECT order: CdpCampo1L, then CdpDes, then CdpCod. The
           // lengths 60 and 40 match the NVarChar sizes in prmH00IL2.
           case 0 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 60);
                   ((string[]) buf[1])[0] = rslt.getString(2, 40);
                   ((short[]) buf[2])[0] = rslt.getShort(3);
                   return;
           // COUNT(*) is read as a long.
           case 1 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   return;
       }
    }

    /// <summary>
    /// parms starts with skip flags and then holds the values. For cursor 0, flags are at 0 to 7
    /// and values at 8 to 15; for cursor 1, flags are at 0 to 2 and values at 3 to 5. sIdx goes up
    /// only when a value is bound, so positions stay contiguous.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       short sIdx;
       switch ( cursor )
       {
           // Example: description blank, CdpCampo1L filled. Flag 1 is nonzero, so the code is
           // bound at position 1, the CdpCampo1L pattern at 2, and the five paging values at 3 to
           // 7.
           case 0 :
                   sIdx = 0;
                   if ( (short)(parms[0]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameter(sIdx, (short)(parms[8]));
                   }
                   if ( (short)(parms[1]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameterChar(sIdx, (string)(parms[9]));
                   }
                   if ( (short)(parms[2]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameterChar(sIdx, (string)(parms[10]));
                   }
                   if ( (short)(parms[3]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameter(sIdx, (int)(parms[11]));
                   }
                   if ( (short)(parms[4]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameter(sIdx, (int)(parms[12]));
                   }
                   if ( (short)(parms[5]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameter(sIdx, (int)(parms[13]));
                   }
                   if ( (short)(parms[6]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameter(sIdx, (int)(parms[14]));
                   }
                   if ( (short)(parms[7]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameter(sIdx, (int)(parms[15]));
                   }
                   return;
           // Same scheme as cursor 0, but with three values and no paging.
           case 1 :
                   sIdx = 0;
                   if ( (short)(parms[0]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameter(sIdx, (short)(parms[3]));
                   }
                   if ( (short)(parms[1]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameterChar(sIdx, (string)(parms[4]));
                   }
                   if ( (short)(parms[2]) == 0 )
                   {
                       sIdx = (short)(sIdx+1);
                       stmt.SetParameterChar(sIdx, (string)(parms[5]));
                   }
                   return;
       }
    }

 }

}
