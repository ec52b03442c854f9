/*
 * Builds and runs the SQL for a filtered, paged lookup over table T0075 and for a matching row
 * count, through two cursors. getCursors first fills the shared cursor definitions. The data layer
 * then takes each cursor's SQL text and a flag array from getDynamicStatement, binds values with
 * setParameters and reads rows with getResults. Filters on TcaTipTabe and TcaNomAbre are always in
 * the WHERE clause; filters on TcaCodAuto and TcaCampo1L are added only when their search value is
 * not blank. A flag of 1 marks a placeholder that was left out, and setParameters skips the
 * matching value.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public class gx01p0__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
        /// <summary>
        /// Static, so cursorDefinitions builds it once and every instance shares it; index 0 is the
        /// paged select and index 1 the count.
        /// </summary>
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;

        /// <summary>
        /// dynConstraints must hold at least eight strings in the order the builders declare them;
        /// any other cursor number falls through to the base class.
        /// </summary>
        public override object[] getDynamicStatement(int cursor, GeneXus.Application.IGxContext context, object[] dynConstraints) {
            switch (cursor)
            {
                case 0:
                    return conditional_H00ID2(context, (string)dynConstraints[0], (string)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (string)dynConstraints[7]);
                case 1:
                    return conditional_H00ID3(context, (string)dynConstraints[0], (string)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (string)dynConstraints[7]);
            }
            return base.getDynamicStatement(cursor, context, dynConstraints);
        }

        /// <summary>
        /// cursorDefinitions must run first because the cursors are built from def, and the order
        /// of this array fixes the cursor numbers the other methods switch on.
        /// </summary>
        public GeneXus.Data.NTier.ICursor[] getCursors() {
            cursorDefinitions();
            return new GeneXus.Data.NTier.ADO.Cursor[] {
                new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]),
                new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
            };
        }

        private void cursorDefinitions() {
            if (def == null)
            {
                Object[] prmH00ID2;
				// Entries follow the placeholder order in the SQL text, where the paging clause
				// names From, To, To, From, From, so the paging values are listed five times.
				prmH00ID2 = new Object[] {
				new object[] {"lV6cTcaTipTabela",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[] {"lV7cTcaNomAbreviado",GeneXus.Data.GXType.NVarChar,20,0} ,
				new object[] {"lV8cTcaCodAutor",GeneXus.Data.GXType.NVarChar,7,0} ,
				new object[] {"lV9cTcaCampo1Livre",GeneXus.Data.GXType.NVarChar,20,0} ,
				new object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
				new object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0} ,
				new object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0} ,
				new object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
				new object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} 
				} ;
				Object[] prmH00ID3;
				prmH00ID3 = new Object[] {
				new object[] {"lV6cTcaTipTabela",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[] {"lV7cTcaNomAbreviado",GeneXus.Data.GXType.NVarChar,20,0} ,
				new object[] {"lV8cTcaCodAutor",GeneXus.Data.GXType.NVarChar,7,0} ,
				new object[] {"lV9cTcaCampo1Livre",GeneXus.Data.GXType.NVarChar,20,0}
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00ID2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00ID2, 11,GxCacheFrequency.OFF,false,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00ID3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00ID3, 1,GxCacheFrequency.OFF,false,false )
				};
            }
        }

        protected Object[] conditional_H00ID2(GeneXus.Application.IGxContext context, string AV8cTcaCodAutor, string AV9cTcaCampo1Livre, string A934TcaCodAuto, string A933TcaCampo1L, string A129TcaTipTabe, string AV6cTcaTipTabela, string A130TcaNomAbre, string AV7cTcaNomAbreviado)
        {
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int1 = new short[9];
			Object[] GXv_Object2 = new Object[2];
			string sSelectString;
			string sFromString;
			string sOrderString;

			sSelectString = "" +" /*+ FIRST_ROWS(11) */ TcaCampo1L, TcaCodAuto, TcaNomAbre, TcaTipTabe";
			sFromString = " FROM T0075";
			sOrderString = "";
			// The type and name filters are always present, so flag entries 0 and 1 stay 0 and
			// their values are always bound.
			sWhereString = sWhereString + " WHERE (TcaTipTabe like :lV6cTcaTipTabela)";
			sWhereString = sWhereString + " and (TcaNomAbre like :lV7cTcaNomAbreviado)";
			// RTrim runs first, so a value of only spaces counts as blank: for "   " the filter is
			// dropped and entry 2 is set to 1, so setParameters skips that value.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cTcaCodAutor))) )
			{
				sWhereString = sWhereString + " and (TcaCodAuto like :lV8cTcaCodAutor)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9cTcaCampo1Livre))) )
			{
				sWhereString = sWhereString + " and (TcaCampo1L like :lV9cTcaCampo1Livre)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			sOrderString = sOrderString + " ORDER BY TcaTipTabe, TcaNomAbre";
			// ROWNUM is numbered over the already ordered inner query, so the outer filter picks a
			// page in sort order. With From 11 and To 20, rows 11 to 20 are returned; if To is
			// below From, say To 0, the OR branch returns every row from 11 on. Paging flags 4 to
			// 8 stay 0.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object2[0] = scmdbuf;
			// Element 0 is the SQL text and element 1 the flags, one per declared parameter.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2;
        }

        protected Object[] conditional_H00ID3(GeneXus.Application.IGxContext context, string AV8cTcaCodAutor, string AV9cTcaCampo1Livre, string A934TcaCodAuto, string A933TcaCampo1L, string A129TcaTipTabe, string AV6cTcaTipTabela, string A130TcaNomAbre, string AV7cTcaNomAbreviado)
        {
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int3 = new short[4];
			Object[] GXv_Object4 = new Object[2];
			// Counts rows under the same filters as the paged select, with no ordering or paging,
			// so it has four flags and no paging values.
			scmdbuf = "SELECT COUNT(*) FROM T0075";
			scmdbuf = scmdbuf + " WHERE (TcaTipTabe like :lV6cTcaTipTabela)";
			scmdbuf = scmdbuf + " and (TcaNomAbre like :lV7cTcaNomAbreviado)";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cTcaCodAutor))) )
			{
				sWhereString = sWhereString + " and (TcaCodAuto like :lV8cTcaCodAutor)";
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9cTcaCampo1Livre))) )
			{
				sWhereString = sWhereString + " and (TcaCampo1L like :lV9cTcaCampo1Livre)";
			}
			else
			{
				GXv_int3[3] = 1;
			}
			// The optional filters collected in sWhereString go after the two fixed ones, matching
			// the placeholder order of the parameter list.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4;
        }

        /// <summary>
        /// Copies the current row into slot 0 of each buffer array, reading columns by position.
        /// </summary>
        public void getResults(int cursor, IFieldGetter rslt, Object[] buf) {
            switch ( cursor )
				{
					// Columns come in the select order TcaCampo1L, TcaCodAuto, TcaNomAbre,
					// TcaTipTabe, each read with the size declared for it.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 7);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					break;
					// The count is the only column.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
        }
        /// <summary>
        /// parms starts with one flag per declared parameter, followed by the values in the same
        /// order.
        /// </summary>
        public void setParameters(int cursor, IFieldSetter stmt, Object[] parms ) {
            switch ( cursor )
			{
				case 0 :
				short gxdynstmtprmindex;
				// The bind position grows only when a value is bound, so skipped filters leave no
				// gap: with the author filter omitted, the free-field value parms[12] becomes
				// parameter 3 instead of 4.
				gxdynstmtprmindex = 0;
				if ( ((short)parms[0]) == 0 )
				{
					gxdynstmtprmindex = (short)(gxdynstmtprmindex + 1);
					stmt.SetParameterChar(gxdynstmtprmindex, (string)parms[9]);
				}
				if ( ((short)parms[1]) == 0 )
				{
					gxdynstmtprmindex = (short)(gxdynstmtprmindex + 1);
					stmt.SetParameterChar(gxdynstmtprmindex, (string)parms[10]);
				}
				if ( ((short)parms[2]) == 0 )
				{
					gxdynstmtprmindex = (short)(gxdynstmtprmindex + 1);
					stmt.SetParameterChar(gxdynstmtprmindex, (string)parms[11]);
				}
				if ( ((short)parms[3]) == 0 )
				{
					gxdynstmtprmindex = (short)(gxdynstmtprmindex + 1);
					stmt.SetParameterChar(gxdynstmtprmindex, (string)parms[12]);
				}
				// The five paging values in parms[13] to parms[17] are bound in the order their
				// placeholders appear in the paging clause.
				if ( ((short)parms[4]) == 0 )
				{
					gxdynstmtprmindex = (short)(gxdynstmtprmindex + 1);
					stmt.SetParameter(gxdynstmtprmindex, (int)parms[13]);
				}
				if ( ((short)parms[5]) == 0 )
				{
					gxdynstmtprmindex = (short)(gxdynstmtprmindex + 1);
					stmt.SetParameter(gxdynstmtprmindex, (int)parms[14]);
				}
				if ( ((short)parms[6]) == 0 )
				{
					gxdynstmtprmindex = (short)(gxdynstmtprmindex + 1);
					stmt.SetParameter(gxdynstmtprmindex, (int)parms[15]);
				}
				if ( ((short)parms[7]) == 0 )
				{
					gxdynstmtprmindex = (short)(gxdynstmtprmindex + 1);
					stmt.SetParameter(gxdynstmtprmindex, (int)parms[16]);
				}
				if ( ((short)parms[8]) == 0 )
				{
					gxdynstmtprmindex = (short)(gxdynstmtprmindex + 1);
					stmt.SetParameter(gxdynstmtprmindex, (int)parms[17]);
				}
				break;
				case 1 :
				short gxdynstmtprec;
				// Uses the same scheme with four flags and the values in parms[4] to parms[7].
				gxdynstmtprec = 0;
				if ( ((short)parms[0]) == 0 )
				{
					gxdynstmtprec = (short)(gxdynstmtprec + 1);
					stmt.SetParameterChar(gxdynstmtprec, (string)parms[4]);
				}
				if ( ((short)parms[1]) == 0 )
				{
					gxdynstmtprec = (short)(gxdynstmtprec + 1);
					stmt.SetParameterChar(gxdynstmtprec, (string)parms[5]);
				}
				if ( ((short)parms[2]) == 0 )
				{
					gxdynstmtprec = (short)(gxdynstmtprec + 1);
					stmt.SetParameterChar(gxdynstmtprec, (string)parms[6]);
				}
				if ( ((short)parms[3]) == 0 )
				{
					gxdynstmtprec = (short)(gxdynstmtprec + 1);
					stmt.SetParameterChar(gxdynstmtprec, (string)parms[7]);
				}
				break;
			}
        }
    }
}
