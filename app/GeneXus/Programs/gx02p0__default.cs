/*
 * Builds and runs two Oracle-style queries over table imt003 for a filtered, paged list. One query
 * returns the photo-name, name and code columns of one page of rows ordered by code. The other
 * counts the rows that match the same filters. getDynamicStatement sends cursor 0 or 1 to its
 * conditional_ builder, which adds the name and photo-name LIKE filters only when their values are
 * non-blank and flags each left-out placeholder with 1. cursorDefinitions fills the shared static
 * def array that getCursors wraps, setParameters binds only unflagged values in placeholder order,
 * and getResults copies fetched columns into caller buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Web;
using System.Web.UI;

namespace GeneXus.Programs
{
    #region Cursors methods
    public class gx02p0__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Shared by every instance and built once by cursorDefinitions; index 0 is the paged query
        /// H00JD2 and index 1 is the count H00JD3.
        /// </summary>
        private static CursorDef[] def;

        protected Object[] conditional_H00JD2(IGxContext context, string AV7cT01UsbNom,
                                              string AV8cT01UsbNomFoto, string A189T01UsbNom, string A930T01UsbNomF, string A188T01UsbCod,
                                              string AV6cT01UsbCod)
        {
            string scmdbuf;
            // One skip flag per entry of prmH00JD2 (8 in all), in placeholder order; 0 means bind
            // and 1 means the placeholder isn't in the SQL. Only indexes 1 and 2 can become 1,
            // since the code filter and paging placeholders are always present.
            short[] GXv_int1= new short[8];
            Object[] GXv_Object2=new Object[2];
            // The hint comes first in this text because the paging wrapper below puts SELECT in
            // front of it.
            scmdbuf = " /*+ FIRST_ROWS(11) */ T01UsbNomF, T01UsbNom, T01UsbCod";
            string vWHERE;
            string vORDER;
            scmdbuf += " FROM imt003";
            vWHERE = "";
            // The code filter is unconditional, so lV6cT01UsbCod is bound even when the code
            // pattern is empty.
            vWHERE += " WHERE (T01UsbCod like :lV6cT01UsbCod)";
            // RTrim makes a value of only spaces count as blank, so padding alone never adds the
            // name filter.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cT01UsbNom)) )
            {
               vWHERE += " and (T01UsbNom like :lV7cT01UsbNom)";
            }
            else
            {
               GXv_int1[1] = 1;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cT01UsbNomFoto)) )
            {
               vWHERE += " and (T01UsbNomF like :lV8cT01UsbNomFoto)";
            }
            else
            {
               GXv_int1[2] = 1;
            }
            vORDER = "";
            vORDER += " ORDER BY T01UsbCod";
            scmdbuf += vWHERE;
            scmdbuf += vORDER;
            // Numbers the ordered rows with ROWNUM and keeps one page. With From 11 and To 20,
            // rows 11 to 20 come back. When To is below From, for example From 11 and To 0, the OR
            // branch returns every row from 11 on. The placeholders appear here as From, To, To,
            // From, From, and prmH00JD2 repeats that order.
            scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
            GXv_Object2[0] = scmdbuf;
            GXv_Object2[1] = GXv_int1;
            return GXv_Object2 ;
         }

        protected Object[] conditional_H00JD3(IGxContext context, string AV7cT01UsbNom,
                                              string AV8cT01UsbNomFoto, string A189T01UsbNom, string A930T01UsbNomF, string A188T01UsbCod,
                                              string AV6cT01UsbCod)
        {
            string scmdbuf;
            // Three flags for the three placeholders of prmH00JD3; index 0 stays 0 because the
            // code filter is always in the SQL.
            short[] GXv_int3= new short[3];
            Object[] GXv_Object4=new Object[2];
            scmdbuf = "SELECT COUNT(*) FROM imt003";
            string vWHERE;
            vWHERE = "";
            // WHERE goes straight into scmdbuf here, so the optional clauses gathered in vWHERE
            // start with and and are appended after it.
            scmdbuf += " WHERE (T01UsbCod like :lV6cT01UsbCod)";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cT01UsbNom)) )
            {
               vWHERE += " and (T01UsbNom like :lV7cT01UsbNom)";
            }
            else
            {
               GXv_int3[1] = 1;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cT01UsbNomFoto)) )
            {
               vWHERE += " and (T01UsbNomF like :lV8cT01UsbNomFoto)";
            }
            else
            {
               GXv_int3[2] = 1;
            }
            scmdbuf += vWHERE;
            scmdbuf = scmdbuf + "";
            GXv_Object4[0] = scmdbuf;
            GXv_Object4[1] = GXv_int3;
            return GXv_Object4 ;
         }

        /// <summary>
        /// dynConstraints must hold the name and photo-name filters first and the code pattern
        /// last, as the casts expect; any cursor number other than 0 or 1 falls back to the base
        /// helper.
        /// </summary>
        public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
        {
            switch ( cursor )
            {
                  case 0 :
                      return conditional_H00JD2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
                  case 1 :
                      return conditional_H00JD3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
            }
            return base.getDynamicStatement(cursor, context, dynConstraints);
        }

        public ICursor[] getCursors( )
        {
            // def is indexed just below, so the definitions must be built first.
            cursorDefinitions();
            return new Cursor[] {
                 new ForEachCursor(def[0])
                ,new ForEachCursor(def[1])
            };
         }

        private void cursorDefinitions( )
        {
            // Builds the definitions only while def is null; since the array is static, later
            // calls and other instances reuse it.
            if ( def == null )
            {
               Object[] prmH00JD2;
                // Entries must follow the placeholder order of the SQL, repeats included, because
                // setParameters binds by position. Lengths 15, 38 and 12 match the code, name and
                // photo-name widths read in getResults.
                prmH00JD2 = new Object[] {
                new Object[] {"lV6cT01UsbCod",GXType.NChar,15,0} ,
                new Object[] {"lV7cT01UsbNom",GXType.NChar,38,0} ,
                new Object[] {"lV8cT01UsbNomFoto",GXType.NChar,12,0} ,
                new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
                new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
                new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
                new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
                new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
                } ;
               Object[] prmH00JD3;
                prmH00JD3 = new Object[] {
                new Object[] {"lV6cT01UsbCod",GXType.NChar,15,0} ,
                new Object[] {"lV7cT01UsbNom",GXType.NChar,38,0} ,
                new Object[] {"lV8cT01UsbNomFoto",GXType.NChar,12,0}
                } ;
               // Position in this array is the cursor number used by getDynamicStatement,
               // getCursors, getResults and setParameters, so the order must stay the same.
               def = new CursorDef[] {
                   new CursorDef("H00JD2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JD2, 11,GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00JD3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JD3, 1,GxCacheFrequency.OFF ,false,false )
               };
            }
         }

        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
              switch ( cursor )
              {
                       // Columns arrive in select order: photo name (12), name (38), code (15).
                       // Each buf entry is a one-element array that is filled in place.
                       case 0 :
                          ((string[]) buf[0])[0] = rslt.getString(1, 12);
                          ((string[]) buf[1])[0] = rslt.getString(2, 38);
                          ((string[]) buf[2])[0] = rslt.getString(3, 15);
                          break;
                       // The count query returns a single long in column 1.
                       case 1 :
                          ((long[]) buf[0])[0] = rslt.getLong(1);
                          break;
              }
         }

        public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
        {
              short sIdx;
              switch ( cursor )
              {
                       case 0 :
                          // parms holds 8 skip flags and then the 8 values at indexes 8 to 15.
                          // sIdx advances only for bound values, so positions close up when a
                          // filter is left out. With a blank name, the code binds at 1, the photo
                          // name at 2 and the paging values at 3 to 7.
                          sIdx = 0;
                          if ( (short)(Convert.ToInt32(parms[0])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameterChar((int)(sIdx), (string)parms[8]);
                          }
                          if ( (short)(Convert.ToInt32(parms[1])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameterChar((int)(sIdx), (string)parms[9]);
                          }
                          if ( (short)(Convert.ToInt32(parms[2])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameterChar((int)(sIdx), (string)parms[10]);
                          }
                          if ( (short)(Convert.ToInt32(parms[3])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameter((int)(sIdx), (int)parms[11]);
                          }
                          if ( (short)(Convert.ToInt32(parms[4])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameter((int)(sIdx), (int)parms[12]);
                          }
                          if ( (short)(Convert.ToInt32(parms[5])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameter((int)(sIdx), (int)parms[13]);
                          }
                          if ( (short)(Convert.ToInt32(parms[6])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameter((int)(sIdx), (int)parms[14]);
                          }
                          if ( (short)(Convert.ToInt32(parms[7])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameter((int)(sIdx), (int)parms[15]);
                          }
                          break;
                       case 1 :
                          // Same scheme with 3 flags and values at indexes 3 to 5; when both
                          // filters are blank, only the code pattern binds, at position 1.
                          sIdx = 0;
                          if ( (short)(Convert.ToInt32(parms[0])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameterChar((int)(sIdx), (string)parms[3]);
                          }
                          if ( (short)(Convert.ToInt32(parms[1])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameterChar((int)(sIdx), (string)parms[4]);
                          }
                          if ( (short)(Convert.ToInt32(parms[2])) == 0 )
                          {
                             sIdx = (short)(sIdx + 1);
                             stmt.SetParameterChar((int)(sIdx), (string)parms[5]);
                          }
                          break;
              }
         }

    }

    #endregion
}
