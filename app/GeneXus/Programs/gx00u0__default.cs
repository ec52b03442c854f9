/*
 * Builds and reads two queries over table T0033 that share one set of filters: a paged row list
 * ordered by PlrTip and PlrNro, and a COUNT(*) of the matching rows. getDynamicStatement sends
 * cursor 0 and cursor 1 to their conditional builders. Each builder returns the SQL text together
 * with a short array that holds 1 for each optional filter it left out. setParameters binds a
 * value only where the matching parms flag is 0, and it counts positions as it goes so the values
 * stay aligned with the placeholders. getResults copies the fetched columns into one-element
 * arrays that the caller supplies, and the cursor definitions live in a static array that is built
 * on first use.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web;
namespace GeneXus.Programs
{
	public class gx00u0__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and shared by every instance. Index 0 holds the paged
		/// select H00HG2 and index 1 holds the count H00HG3, matching the cursor numbers used
		/// throughout.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// The PlrTip like and PlrNro &gt;= filters are always present. The description, inverted
		/// description and minimum-occurrence filters are added only when set. For example,
		/// AV8cPlrDes of "  " trims to empty, so its filter is dropped and slot 2 is set to 1.
		/// </summary>
		protected  object[] conditional_H00HG2( GeneXus.Application.IGxContext context ,
		                                        string AV8cPlrDes ,
		                                        string AV9cPlrDesInvertida ,
		                                        int AV12cPlrQtdOcorrencias ,
		                                        string A85PlrDes ,
		                                        string A86PlrDesInve ,
		                                        int A1275PlrQtdOcor ,
		                                        string A83PlrTip ,
		                                        string AV6cPlrTip ,
		                                        int A84PlrNro ,
		                                        int AV7cPlrNro )
		{
			String sWhereString = "";
			String scmdbuf;
			String sSelectString;
			String sFromString;
			String sOrderString;
			// Ten slots, one for each parameter in def[0]. Slots 0, 1 and 5 to 9 are never set, so
			// the tip, number and five paging values are always bound.
			short[] GXv_int1 = new short [10] ;
			sSelectString = " /*+ FIRST_ROWS(11) */ PlrQtdOcor, PlrDesInve, PlrDes, PlrNro, PlrTip";
			sFromString = " FROM T0033";
			sOrderString = "";
			sWhereString = sWhereString + " WHERE (PlrTip like :lV6cPlrTip)";
			sWhereString = sWhereString + " and (PlrNro >= :AV7cPlrNro)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cPlrDes)) )
			{
				sWhereString = sWhereString + " and (PlrDes like :lV8cPlrDes)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cPlrDesInvertida)) )
			{
				sWhereString = sWhereString + " and (PlrDesInve like :lV9cPlrDesInvertida)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Zero means no minimum, so a filter of PlrQtdOcor >= 0 can never be requested.
			if ( ! (0==AV12cPlrQtdOcorrencias) )
			{
				sWhereString = sWhereString + " and (PlrQtdOcor >= :AV12cPlrQtdOcorrencias)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			sOrderString = sOrderString + " ORDER BY PlrTip, PlrNro";
			// Numbers the ordered rows with ROWNUM and keeps those from GXPagingFrom2 to
			// GXPagingTo2. If To is less than From, it keeps every row from From onward. For
			// example, From=11 and To=20 gives rows 11 to 20, while From=11 and To=0 gives row 11
			// onward. The five paging placeholders appear in the order From, To, To, From, From,
			// which is the order listed in def[0].
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			return new Object[] {scmdbuf, GXv_int1 };
		}

		/// <summary>
		/// Uses the same filters and flag slots as conditional_H00HG2 but has no paging or
		/// ordering, so only five slots are needed, matching the five parameters of def[1].
		/// </summary>
		protected  object[] conditional_H00HG3( GeneXus.Application.IGxContext context ,
		                                        string AV8cPlrDes ,
		                                        string AV9cPlrDesInvertida ,
		                                        int AV12cPlrQtdOcorrencias ,
		                                        string A85PlrDes ,
		                                        string A86PlrDesInve ,
		                                        int A1275PlrQtdOcor ,
		                                        string A83PlrTip ,
		                                        string AV6cPlrTip ,
		                                        int A84PlrNro ,
		                                        int AV7cPlrNro )
		{
			String sWhereString = "";
			String sFromString;
			String scmdbuf;
			short[] GXv_int2 = new short [5] ;
			sFromString = "SELECT COUNT(*) FROM T0033";
			sWhereString = sWhereString + " WHERE (PlrTip like :lV6cPlrTip)";
			sWhereString = sWhereString + " and (PlrNro >= :AV7cPlrNro)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cPlrDes)) )
			{
				sWhereString = sWhereString + " and (PlrDes like :lV8cPlrDes)";
			}
			else
			{
				GXv_int2[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cPlrDesInvertida)) )
			{
				sWhereString = sWhereString + " and (PlrDesInve like :lV9cPlrDesInvertida)";
			}
			else
			{
				GXv_int2[3] = 1;
			}
			if ( ! (0==AV12cPlrQtdOcorrencias) )
			{
				sWhereString = sWhereString + " and (PlrQtdOcor >= :AV12cPlrQtdOcorrencias)";
			}
			else
			{
				GXv_int2[4] = 1;
			}
			scmdbuf = sFromString + sWhereString;
			scmdbuf = scmdbuf + "";
			return new Object[] {scmdbuf, GXv_int2 } ;
		}

		/// <summary>
		/// Unpacks dynConstraints positionally for both builders. Any other cursor number goes to
		/// the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_H00HG2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (int)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] );
				case 1 :
					return conditional_H00HG3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (int)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public  GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run first, so that def is populated before it is indexed below.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each parameter entry gives a name, a type and a size. Placeholders are bound by
				// position, so each list must keep the same order as the placeholders in the
				// matching SQL. The 11 in H00HG2 matches the FIRST_ROWS(11) hint.
				def = new  GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00HG2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new Object[]{"lV6cPlrTip",GXType.NVarChar,1,0} ,new Object[]{"AV7cPlrNro",GXType.Int32,7,0} ,new Object[]{"lV8cPlrDes",GXType.NVarChar,40,0} ,new Object[]{"lV9cPlrDesInvertida",GXType.NVarChar,40,0} ,new Object[]{"AV12cPlrQtdOcorrencias",GXType.Int32,8,0} ,new Object[]{"GXPagingFrom2",GXType.Int32,9,0} ,new Object[]{"GXPagingTo2",GXType.Int32,9,0} ,new Object[]{"GXPagingTo2",GXType.Int32,9,0} ,new Object[]{"GXPagingFrom2",GXType.Int32,9,0} ,new Object[]{"GXPagingFrom2",GXType.Int32,9,0}} ,11, GxCacheFrequency.OFF ,false,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00HG3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new Object[]{"lV6cPlrTip",GXType.NVarChar,1,0} ,new Object[]{"AV7cPlrNro",GXType.Int32,7,0} ,new Object[]{"lV8cPlrDes",GXType.NVarChar,40,0} ,new Object[]{"lV9cPlrDesInvertida",GXType.NVarChar,40,0} ,new Object[]{"AV12cPlrQtdOcorrencias",GXType.Int32,8,0}} ,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Reads columns by position, so the order must follow the select list: PlrQtdOcor,
		/// PlrDesInve, PlrDes, PlrNro, PlrTip. The string lengths 40, 40 and 1 match the declared
		/// parameter sizes. For cursor 1, the single COUNT(*) column is read as a long.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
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
					// sIdx advances only for values that are bound, so a skipped filter shifts
					// every later value down by one position. For example, a blank description
					// sets flag 2. Then the tip binds at 1, the number at 2, the inverted
					// description at 3, the occurrences at 4, and the paging values at 5 to 9. The
					// flags are in parms[0..9] and the values in parms[10..19].
					sIdx = 0;
					if ( (short)((short)parms[0]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)(parms[10]));
					}
					if ( (short)((short)parms[1]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)(parms[11]));
					}
					if ( (short)((short)parms[2]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)(parms[12]));
					}
					if ( (short)((short)parms[3]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)(parms[13]));
					}
					if ( (short)((short)parms[4]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)(parms[14]));
					}
					if ( (short)((short)parms[5]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)(parms[15]));
					}
					if ( (short)((short)parms[6]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)(parms[16]));
					}
					if ( (short)((short)parms[7]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)(parms[17]));
					}
					if ( (short)((short)parms[8]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)(parms[18]));
					}
					if ( (short)((short)parms[9]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)(parms[19]));
					}
					return;
				case 1 :
					// Uses the same scheme as cursor 0 but with five flags in parms[0..4] and
					// their values in parms[5..9]. There are no paging values, because the count
					// query has no paging placeholders.
					sIdx = 0;
					if ( (short)((short)parms[0]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)(parms[5]));
					}
					if ( (short)((short)parms[1]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)(parms[6]));
					}
					if ( (short)((short)parms[2]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)(parms[7]));
					}
					if ( (short)((short)parms[3]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)(parms[8]));
					}
					if ( (short)((short)parms[4]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)(parms[9]));
					}
					return;
			}
		}
	}
}
