/*
 * Builds and runs two Oracle queries over table Abt022: a paged, ordered row list (cursor 0) and a
 * matching row count (cursor 1). Both share one filter scheme: ForCod must be at least a given
 * value, and each non-blank text filter adds a LIKE clause. Each conditional_ method returns the
 * SQL text plus a short array of flags, where 1 marks a placeholder that was left out.
 * setParameters binds only unflagged values, numbering them from 1 in order, and getResults copies
 * fetched columns into caller buffers. The cursor number (0 or 1) selects the same query in every
 * method and indexes the static def array built by cursorDefinitions.
 */
namespace GeneXus.Programs {
	using Microsoft.VisualBasic;
	using System;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Application;
	using GeneXus.Search;
	using GeneXus.Utils;
	using GeneXus.Web.Security;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	public class gx00n0__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Unpacks the 13 constraint values in the order the conditional_ methods declare them,
		/// with element 12 cast to int as the ForCod lower bound. Cursor numbers other than 0 and 1
		/// go to the base class.
		/// </summary>
		public override object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_H00GM2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
				case 1 :
					return conditional_H00GM3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// cursorDefinitions must run first so def is filled; array positions 0 and 1 must match
		/// the cursor numbers used in the other methods.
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
		/// Static, so every instance shares one definition set, built on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each parameter list follows the order its placeholders appear in the SQL text.
				// Paging names repeat because the paging clause uses :GXPagingFrom2 three times
				// and :GXPagingTo2 twice, in the order From, To, To, From, From. Text lengths
				// match the column widths read in getResults.
				def = new CursorDef[] {
				new CursorDef("H00GM2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new Object[] {"AV6cForCod",GXType.Int32,6,0} ,
				new Object[] {"lV7cForNomAbreviado",GXType.NChar,15,0} ,
				new Object[] {"lV8cForNomCompleto",GXType.NChar,60,0} ,
				new Object[] {"lV9cForDesEndereco",GXType.NChar,35,0} ,
				new Object[] {"lV10cForNomBairro",GXType.NChar,20,0} ,
				new Object[] {"lV11cForDesCidade",GXType.NChar,25,0} ,
				new Object[] {"lV12cForDesEstado",GXType.NChar,2,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
				}, 11, GxCacheFrequency.OFF ,false,false ),
				new CursorDef("H00GM3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
				new Object[] {"AV6cForCod",GXType.Int32,6,0} ,
				new Object[] {"lV7cForNomAbreviado",GXType.NChar,15,0} ,
				new Object[] {"lV8cForNomCompleto",GXType.NChar,60,0} ,
				new Object[] {"lV9cForDesEndereco",GXType.NChar,35,0} ,
				new Object[] {"lV10cForNomBairro",GXType.NChar,20,0} ,
				new Object[] {"lV11cForDesCidade",GXType.NChar,25,0} ,
				new Object[] {"lV12cForDesEstado",GXType.NChar,2,0}
				}, 1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns come back in SELECT-list order, not declaration order: ForDesCida,
				// ForNomBair, ForDesEsta, ForDesEnde, ForNomComp, ForNomAbre, ForCod. Each buf
				// slot is a one-element array filled in place, so callers keep their array
				// references.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 25) ;
					((string[]) buf[1])[0] = rslt.getString(2, 20) ;
					((string[]) buf[2])[0] = rslt.getString(3, 2) ;
					((string[]) buf[3])[0] = rslt.getString(4, 35) ;
					((string[]) buf[4])[0] = rslt.getString(5, 60) ;
					((string[]) buf[5])[0] = rslt.getString(6, 15) ;
					((int[]) buf[6])[0] = rslt.getInt(7) ;
					return;
				// The count query returns one column, read as a long.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// sIdx counts only the parameters actually bound, so placeholders dropped from the SQL
			// leave no gaps in the numbering.
			short sIdx;
			switch ( cursor )
			{
				// parms[0..11] are flags in the same order as the short array from
				// conditional_H00GM2, and parms[12..23] are the values. A flag of 0 means bind.
				// Example: only the ForNomAbre filter is set, so flags 2 to 6 are 1. ForCod goes
				// to position 1, parms[13] to position 2, and the five paging values to positions
				// 3 to 7.
				case 0 :
					sIdx = 0;
					if ( (short)(((short)parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[12]);
					}
					if ( (short)(((short)parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[13]);
					}
					if ( (short)(((short)parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[14]);
					}
					if ( (short)(((short)parms[3])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[15]);
					}
					if ( (short)(((short)parms[4])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[16]);
					}
					if ( (short)(((short)parms[5])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[17]);
					}
					if ( (short)(((short)parms[6])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[18]);
					}
					// Flags 7 to 11 are never set by conditional_H00GM2, so the five paging values
					// are always bound, matching the five paging placeholders.
					if ( (short)(((short)parms[7])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[19]);
					}
					if ( (short)(((short)parms[8])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[20]);
					}
					if ( (short)(((short)parms[9])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[21]);
					}
					if ( (short)(((short)parms[10])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[22]);
					}
					if ( (short)(((short)parms[11])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[23]);
					}
					return;
				// Same scheme with 7 flags: parms[0..6] are flags, and parms[7..13] hold ForCod
				// and the six filter strings.
				case 1 :
					sIdx = 0;
					if ( (short)(((short)parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[7]);
					}
					if ( (short)(((short)parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[8]);
					}
					if ( (short)(((short)parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[9]);
					}
					if ( (short)(((short)parms[3])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[10]);
					}
					if ( (short)(((short)parms[4])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[11]);
					}
					if ( (short)(((short)parms[5])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[12]);
					}
					if ( (short)(((short)parms[6])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[13]);
					}
					return;
			}
		}

		/// <summary>
		/// Every filter clause is appended in a fixed order. That order must match the parameter
		/// list in def and the binding order in setParameters, or values would land in the wrong
		/// placeholders.
		/// </summary>
		protected Object[] conditional_H00GM2( IGxContext context ,
                                             String AV7cForNomAbreviado ,
                                             String AV8cForNomCompleto ,
                                             String AV9cForDesEndereco ,
                                             String AV10cForNomBairro ,
                                             String AV11cForDesCidade ,
                                             String AV12cForDesEstado ,
                                             String A645ForNomAbre ,
                                             String A68ForNomComp ,
                                             String A640ForDesEnde ,
                                             String A646ForNomBair ,
                                             String A639ForDesCida ,
                                             String A641ForDesEsta ,
                                             int AV6cForCod )
		{
			String scmdbuf;
			short[] GXv_int3;
			// Slot 0 (ForCod) and slots 7 to 11 (paging) stay 0, so they are always bound; slots 1
			// to 6 follow the six text filters.
			GXv_int3 = new short [12] ;
			Object[] GXv_Object4;
			GXv_Object4 = new Object [2] ;
			// The SELECT keyword is left out here because the wrapping paging query adds "(SELECT
			// " in front of this text.
			scmdbuf = " /*+ FIRST_ROWS(11) */ ForDesCida, ForNomBair, ForDesEsta, ForDesEnde, ForNomComp, ForNomAbre, ForCod" ;
			scmdbuf = scmdbuf + " FROM Abt022" ;
			String sWhereString = "" ;
			// The ForCod lower bound is always applied, so the dynamic clauses can each start with
			// " and".
			scmdbuf = scmdbuf + " WHERE (ForCod >= :AV6cForCod)" ;
			// RTrim makes an all-space filter count as empty. In that case no clause is added, and
			// the flag tells setParameters to skip the value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cForNomAbreviado)) )
			{
				sWhereString = sWhereString + " and (ForNomAbre like :lV7cForNomAbreviado)" ;
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cForNomCompleto)) )
			{
				sWhereString = sWhereString + " and (ForNomComp like :lV8cForNomCompleto)" ;
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cForDesEndereco)) )
			{
				sWhereString = sWhereString + " and (ForDesEnde like :lV9cForDesEndereco)" ;
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cForNomBairro)) )
			{
				sWhereString = sWhereString + " and (ForNomBair like :lV10cForNomBairro)" ;
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cForDesCidade)) )
			{
				sWhereString = sWhereString + " and (ForDesCida like :lV11cForDesCidade)" ;
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cForDesEstado)) )
			{
				sWhereString = sWhereString + " and (ForDesEsta like :lV12cForDesEstado)" ;
			}
			else
			{
				GXv_int3[6] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Ordering happens inside the inner query, so ROWNUM is assigned after sorting and
			// page boundaries follow ForCod order.
			scmdbuf = scmdbuf + " ORDER BY ForCod" ;
			// Keeps numbered rows from GXPagingFrom2 to GXPagingTo2. When To is below From, it
			// keeps every row from From onward. Example: From 11, To 20 gives rows 11 to 20; From
			// 11, To 0 gives row 11 onward.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4;
		}

		/// <summary>
		/// Applies the same filters as conditional_H00GM2, in the same order, with no ordering or
		/// paging, so the count covers every matching row rather than one page.
		/// </summary>
		protected Object[] conditional_H00GM3( IGxContext context ,
                                             String AV7cForNomAbreviado ,
                                             String AV8cForNomCompleto ,
                                             String AV9cForDesEndereco ,
                                             String AV10cForNomBairro ,
                                             String AV11cForDesCidade ,
                                             String AV12cForDesEstado ,
                                             String A645ForNomAbre ,
                                             String A68ForNomComp ,
                                             String A640ForDesEnde ,
                                             String A646ForNomBair ,
                                             String A639ForDesCida ,
                                             String A641ForDesEsta ,
                                             int AV6cForCod )
		{
			String scmdbuf;
			short[] GXv_int5;
			// Seven flags: slot 0 for ForCod, always 0, and slots 1 to 6 for the text filters,
			// matching the seven entries of def[1].
			GXv_int5 = new short [7] ;
			Object[] GXv_Object6;
			GXv_Object6 = new Object [2] ;
			scmdbuf = "SELECT COUNT(*) FROM Abt022" ;
			String sWhereString = "" ;
			scmdbuf = scmdbuf + " WHERE (ForCod >= :AV6cForCod)" ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cForNomAbreviado)) )
			{
				sWhereString = sWhereString + " and (ForNomAbre like :lV7cForNomAbreviado)" ;
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cForNomCompleto)) )
			{
				sWhereString = sWhereString + " and (ForNomComp like :lV8cForNomCompleto)" ;
			}
			else
			{
				GXv_int5[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cForDesEndereco)) )
			{
				sWhereString = sWhereString + " and (ForDesEnde like :lV9cForDesEndereco)" ;
			}
			else
			{
				GXv_int5[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cForNomBairro)) )
			{
				sWhereString = sWhereString + " and (ForNomBair like :lV10cForNomBairro)" ;
			}
			else
			{
				GXv_int5[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cForDesCidade)) )
			{
				sWhereString = sWhereString + " and (ForDesCida like :lV11cForDesCidade)" ;
			}
			else
			{
				GXv_int5[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cForDesEstado)) )
			{
				sWhereString = sWhereString + " and (ForDesEsta like :lV12cForDesEstado)" ;
			}
			else
			{
				GXv_int5[6] = 1;
			}
			// The count text ends with the filters; adding ORDER BY or paging here would change
			// its placeholder count away from def[1].
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6;
		}

	}

}
