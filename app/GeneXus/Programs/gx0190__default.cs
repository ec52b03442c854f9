/*
 * Supplies two cursors over table T0060: a paged, filtered listing ordered by DocNro then
 * DvoNroVolu, and a COUNT(*) over the same filter. getCursors builds the static cursor definitions
 * once. getDynamicStatement builds each cursor's SQL per call, together with skip flags for the
 * optional LIKE filters. setParameters binds only the values those flags keep, in placeholder
 * order, and getResults copies fetched columns into caller buffers. The SQL strings, parameter
 * definitions, binding and reading all depend on matching positions, so a change to one SQL string
 * needs matching changes in the other three places.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	#pragma warning disable 168
	#pragma warning disable 162
	public class gx0190__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is populated. Index 0 is the paged listing and
		/// index 1 the count, which is the numbering that getDynamicStatement, setParameters and
		/// getResults switch on.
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
		/// Static, so every instance shares it; it is built only once, on the first getCursors
		/// call.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Returns the listing SQL and a 12-slot flag array, one slot per entry of cmdBufferH00HT2.
		/// A slot set to 1 marks a parameter the SQL leaves out. Slots 0-1 and 7-11 stay 0 because
		/// the two lower bounds and the paging placeholders are always present.
		/// </summary>
		protected Object[] conditional_H00HT2( IGxContext context ,
															  String AV8cDitNroVolume ,
															  String AV9cDitNroTomo ,
															  String AV10cDitValExtensaoPeriodo ,
															  String AV11cDitAnoEdicao ,
															  String AV12cDitNroEdicao ,
															  String A487DitNroVolu ,
															  String A486DitNroTomo ,
															  String A489DitValExte ,
															  String A483DitAnoEdic ,
															  String A485DitNroEdic ,
															  int AV6cDocNro ,
															  int AV7cDvoNroVolume )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int2 = new short[12];
			Object[] GXv_Object3 = new Object[2];
			// The ordered query is wrapped twice so that ROWNUM numbers rows after ORDER BY has
			// sorted them. The FIRST_ROWS(11) hint favours returning the first eleven rows
			// quickly.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + " /*+ FIRST_ROWS(11) */ DitCampo1L, DitTipFasc, DitDatPubl, DitNroEdic, DitAnoEdic, DitValExte, DitNroTomo, DitNroVolu, DvoNroVolu, DocNro" + " FROM T0060";
			sWhereString = sWhereString + " WHERE (DocNro >= :AV6cDocNro and DvoNroVolu >= :AV7cDvoNroVolume)";
			// A filter counts as absent when it is null, empty or only trailing spaces. For
			// example, "   " adds no clause and sets slot 2, so its value is never bound.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cDitNroVolume)) )
			{
				sWhereString = sWhereString + " and (DitNroVolu like :lV8cDitNroVolume)";
			}
			else
			{
				GXv_int2[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cDitNroTomo)) )
			{
				sWhereString = sWhereString + " and (DitNroTomo like :lV9cDitNroTomo)";
			}
			else
			{
				GXv_int2[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cDitValExtensaoPeriodo)) )
			{
				sWhereString = sWhereString + " and (DitValExte like :lV10cDitValExtensaoPeriodo)";
			}
			else
			{
				GXv_int2[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cDitAnoEdicao)) )
			{
				sWhereString = sWhereString + " and (DitAnoEdic like :lV11cDitAnoEdicao)";
			}
			else
			{
				GXv_int2[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cDitNroEdicao)) )
			{
				sWhereString = sWhereString + " and (DitNroEdic like :lV12cDitNroEdicao)";
			}
			else
			{
				GXv_int2[6] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY DocNro, DvoNroVolu";
			// Keeps row numbers From..To. When To is below From, for example From=11 and To=0,
			// there is no upper bound and every row from 11 on is returned. AND binds tighter than
			// OR here. The placeholder order From, To, To, From, From matches the last five
			// parameter definitions.
			scmdbuf = scmdbuf + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Uses the same filters as conditional_H00HT2 but has no ordering or paging, so the count
		/// covers every row the listing can page through. Its 7 flags line up with cmdBufferH00HT3.
		/// </summary>
		protected Object[] conditional_H00HT3( IGxContext context ,
															  String AV8cDitNroVolume ,
															  String AV9cDitNroTomo ,
															  String AV10cDitValExtensaoPeriodo ,
															  String AV11cDitAnoEdicao ,
															  String AV12cDitNroEdicao ,
															  String A487DitNroVolu ,
															  String A486DitNroTomo ,
															  String A489DitValExte ,
															  String A483DitAnoEdic ,
															  String A485DitNroEdic ,
															  int AV6cDocNro ,
															  int AV7cDvoNroVolume )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int4 = new short[7];
			Object[] GXv_Object5 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM T0060";
			scmdbuf = scmdbuf + " WHERE (DocNro >= :AV6cDocNro and DvoNroVolu >= :AV7cDvoNroVolume)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cDitNroVolume)) )
			{
				sWhereString = sWhereString + " and (DitNroVolu like :lV8cDitNroVolume)";
			}
			else
			{
				GXv_int4[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cDitNroTomo)) )
			{
				sWhereString = sWhereString + " and (DitNroTomo like :lV9cDitNroTomo)";
			}
			else
			{
				GXv_int4[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cDitValExtensaoPeriodo)) )
			{
				sWhereString = sWhereString + " and (DitValExte like :lV10cDitValExtensaoPeriodo)";
			}
			else
			{
				GXv_int4[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cDitAnoEdicao)) )
			{
				sWhereString = sWhereString + " and (DitAnoEdic like :lV11cDitAnoEdicao)";
			}
			else
			{
				GXv_int4[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cDitNroEdicao)) )
			{
				sWhereString = sWhereString + " and (DitNroEdic like :lV12cDitNroEdicao)";
			}
			else
			{
				GXv_int4[6] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		/// <summary>
		/// Unpacks dynConstraints by position, ten strings followed by the two int lower bounds,
		/// for cursors 0 and 1. Any other cursor index falls through to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
															     IGxContext context ,
															     Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_H00HT2(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (int)dynConstraints[10] , (int)dynConstraints[11] );
				case 1 :
					return conditional_H00HT3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (int)dynConstraints[10] , (int)dynConstraints[11] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private void cursorDefinitions( )
		{
			// Runs its body only on the first call; later calls reuse the same static definitions.
			if ( def == null )
			{
				 Object[] cmdBufferH00HT2;
				 Object[] cmdBufferH00HT3;
				 // Entry order must equal the placeholder order in the listing SQL, because
				 // setParameters binds by position. GXPagingFrom2 and GXPagingTo2 repeat because
				 // the paging condition names them five times in total.
				 cmdBufferH00HT2=new Object[] {
				new Object[] {"AV6cDocNro",GXType.Int32,6,0} ,
				new Object[] {"AV7cDvoNroVolume",GXType.Int32,6,0} ,
				new Object[] {"lV8cDitNroVolume",GXType.NVarChar,5,0} ,
				new Object[] {"lV9cDitNroTomo",GXType.NVarChar,3,0} ,
				new Object[] {"lV10cDitValExtensaoPeriodo",GXType.NVarChar,20,0} ,
				new Object[] {"lV11cDitAnoEdicao",GXType.NVarChar,5,0} ,
				new Object[] {"lV12cDitNroEdicao",GXType.NVarChar,12,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
				} ;
				 cmdBufferH00HT3=new Object[] {
				new Object[] {"AV6cDocNro",GXType.Int32,6,0} ,
				new Object[] {"AV7cDvoNroVolume",GXType.Int32,6,0} ,
				new Object[] {"lV8cDitNroVolume",GXType.NVarChar,5,0} ,
				new Object[] {"lV9cDitNroTomo",GXType.NVarChar,3,0} ,
				new Object[] {"lV10cDitValExtensaoPeriodo",GXType.NVarChar,20,0} ,
				new Object[] {"lV11cDitAnoEdicao",GXType.NVarChar,5,0} ,
				new Object[] {"lV12cDitNroEdicao",GXType.NVarChar,12,0}
				} ;
				 // Neither definition carries SQL of its own; the text comes from the conditional_
				 // methods. The numeric argument is 11 for the listing, matching the FIRST_ROWS
				 // hint, and 1 for the count.
				 def= new CursorDef[] {
					  new CursorDef("H00HT2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferH00HT2,11, GxCacheFrequency.OFF ,false,false )
					 ,new CursorDef("H00HT3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferH00HT3,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into single-element arrays inside buf. For cursor 0, positions
		/// 1-10 follow the SELECT list, and the string lengths match the sizes in the parameter
		/// definitions. The extra GX_ROW_NUMBER column added by the wrapper is not read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 15);
					((String[]) buf[1])[0] = rslt.getString(2, 1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((String[]) buf[3])[0] = rslt.getString(4, 12);
					((String[]) buf[4])[0] = rslt.getString(5, 5);
					((String[]) buf[5])[0] = rslt.getString(6, 20);
					((String[]) buf[6])[0] = rslt.getString(7, 3);
					((String[]) buf[7])[0] = rslt.getString(8, 5);
					((int[]) buf[8])[0] = rslt.getInt(9);
					((int[]) buf[9])[0] = rslt.getInt(10);
					break;
					// The count query returns a single column, read as long.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
		}

		/// <summary>
		/// Reads parms as a flag list followed by a value list. For cursor 0, parms[0..11] are skip
		/// flags and parms[12..23] the values; for cursor 1 they are parms[0..6] and parms[7..13].
		/// Each flag of 0 binds its value at the next position, so a skipped filter leaves no gap.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
					// Example: when only the tomo filter is given, the flags are
					// 0,0,1,0,1,1,1,0,0,0,0,0. DocNro then binds at position 1, the volume bound
					// at 2, the tomo pattern at 3 and the five paging values at 4 to 8.
					sIdx = 0;
					if ( (short)(Convert.ToInt16(parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[12]);
					}
					if ( (short)(Convert.ToInt16(parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[13]);
					}
					if ( (short)(Convert.ToInt16(parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						// String filters are bound with SetParameterChar, using the lV-prefixed
						// values named in the LIKE clauses.
						stmt.SetParameterChar(sIdx, (String)parms[14]);
					}
					if ( (short)(Convert.ToInt16(parms[3])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[15]);
					}
					if ( (short)(Convert.ToInt16(parms[4])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[16]);
					}
					if ( (short)(Convert.ToInt16(parms[5])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[17]);
					}
					if ( (short)(Convert.ToInt16(parms[6])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[18]);
					}
					if ( (short)(Convert.ToInt16(parms[7])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[19]);
					}
					if ( (short)(Convert.ToInt16(parms[8])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[20]);
					}
					if ( (short)(Convert.ToInt16(parms[9])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[21]);
					}
					if ( (short)(Convert.ToInt16(parms[10])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[22]);
					}
					if ( (short)(Convert.ToInt16(parms[11])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[23]);
					}
					break;
					// Binds the same first seven values as the listing, without the paging values,
					// since the count SQL has no paging placeholders.
					case 1 :
					sIdx = 0;
					if ( (short)(Convert.ToInt16(parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[7]);
					}
					if ( (short)(Convert.ToInt16(parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[8]);
					}
					if ( (short)(Convert.ToInt16(parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[9]);
					}
					if ( (short)(Convert.ToInt16(parms[3])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[10]);
					}
					if ( (short)(Convert.ToInt16(parms[4])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[11]);
					}
					if ( (short)(Convert.ToInt16(parms[5])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[12]);
					}
					if ( (short)(Convert.ToInt16(parms[6])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[13]);
					}
					break;
			}
		}

	}

}
