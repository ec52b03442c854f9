/*
 * Runs two queries over table T0111 with the same filters: one returns a page of rows and the
 * other counts every matching row. getCursors builds the static cursor definitions once.
 * getDynamicStatement assembles each cursor's SQL from the filter values, setParameters binds the
 * values, and getResults copies each fetched row into the caller's buffers. The SQL builders and
 * setParameters share one rule through flags: a blank string filter or a zero quantity drops its
 * clause and gets flag 1, and setParameters skips any value whose flag is not 0. This keeps the
 * positional bind indexes in step with the placeholders that are actually in the SQL.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Attributes;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Security;

namespace GeneXus.Programs {
	public class gx04r1__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Index 0 is the paged row query and index 1 is the count; the same indexes select the
		/// case in the other methods.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions, and it is filled in only while
		/// it is still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH00KV2;
				 // The order here matches the placeholder order in the paged SQL. The five paging
				 // entries repeat From and To exactly as the paging clause names them: From, To,
				 // To, From, From.
				 prmH00KV2 = new Object[] {
				new ParDef("AV12pEqtNroSequencia",GXType.Int32,6,0) ,
				new ParDef("AV6cEqpNroSequencia",GXType.Int16,3,0) ,
				new ParDef("lV7cEqpIndStatus",GXType.NChar,1,0) ,
				new ParDef("lV8cEqpTipApresentacao",GXType.NChar,1,0) ,
				new ParDef("AV9cEqpQtdNotas",GXType.Int16,2,0) ,
				new ParDef("lV10cEqpIndObrigatorio",GXType.NChar,1,0) ,
				new ParDef("lV11cEqpInd1",GXType.NChar,1,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0)
				} ;
				 // Holds the same seven filter parameters without paging, because the count query
				 // has no row window.
				 Object[] prmH00KV3;
				 prmH00KV3 = new Object[] {
				new ParDef("AV12pEqtNroSequencia",GXType.Int32,6,0) ,
				new ParDef("AV6cEqpNroSequencia",GXType.Int16,3,0) ,
				new ParDef("lV7cEqpIndStatus",GXType.NChar,1,0) ,
				new ParDef("lV8cEqpTipApresentacao",GXType.NChar,1,0) ,
				new ParDef("AV9cEqpQtdNotas",GXType.Int16,2,0) ,
				new ParDef("lV10cEqpIndObrigatorio",GXType.NChar,1,0) ,
				new ParDef("lV11cEqpInd1",GXType.NChar,1,0)
				} ;
				 // The 11 given for the row cursor matches the FIRST_ROWS(11) hint in its SELECT.
				 def= new CursorDef[] {
					new CursorDef("H00KV2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KV2,11, GxCacheFrequency.OFF,false,false )
					,new CursorDef("H00KV3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KV3,1, GxCacheFrequency.OFF,false,false )
				};
			}
		}

		/// <summary>
		/// Returns the SQL text and a 12-slot flag array. Slots 0 and 1 (the two mandatory keys)
		/// and slots 7 to 11 (paging) always stay 0, so those values are always bound.
		/// </summary>
		protected Object[] conditional_H00KV2(IGxContext context ,
															  String AV7cEqpIndStatus ,
															  String AV8cEqpTipApresentacao ,
															  short AV9cEqpQtdNotas ,
															  String AV10cEqpIndObrigatorio ,
															  String AV11cEqpInd1 ,
															  String A1162EqpIndStat ,
															  String A1163EqpTipApre ,
															  short A1164EqpQtdNota ,
															  String A1171EqpIndObri ,
															  String A1172EqpInd1 ,
															  int AV12pEqtNroSequencia ,
															  short AV6cEqpNroSequencia ,
															  int A307EqtNroSequ )
		{
			String sWhereString = "";
			String scmdbuf;
			// Slot i is set to 1 when optional clause i is left out, and setParameters then skips
			// value i.
			short[] GXv_int1 = new short[12];
			String sSelectString;
			String sFromString;
			String sOrderString;
			sSelectString = " /*+ FIRST_ROWS(11) */ EqtNroSequ, EqpInd1, EqpIndObri, EqpQtdNota, EqpTipApre, EqpIndStat, EqpNroSequ";
			sFromString = " FROM T0111";
			sOrderString = "";
			/* Using cursor H00KV2 */
			sWhereString = sWhereString + " WHERE (EqtNroSequ = :AV12pEqtNroSequencia and EqpNroSequ >= :AV6cEqpNroSequencia)";
			// RTrim makes a filter made only of spaces count as blank, so the clause is dropped
			// rather than matched.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cEqpIndStatus ))) )
			{
				sWhereString = sWhereString + " and (EqpIndStat like :lV7cEqpIndStatus)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cEqpTipApresentacao ))) )
			{
				sWhereString = sWhereString + " and (EqpTipApre like :lV8cEqpTipApresentacao)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// A zero quantity means no filter. The clause uses >=, so a value of 3 keeps rows with
			// EqpQtdNota of 3 or more.
			if ( ! (0==AV9cEqpQtdNotas) )
			{
				sWhereString = sWhereString + " and (EqpQtdNota >= :AV9cEqpQtdNotas)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cEqpIndObrigatorio ))) )
			{
				sWhereString = sWhereString + " and (EqpIndObri like :lV10cEqpIndObrigatorio)";
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11cEqpInd1 ))) )
			{
				sWhereString = sWhereString + " and (EqpInd1 like :lV11cEqpInd1)";
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// The ORDER BY sits inside the subquery because ROWNUM is numbered before an ORDER BY
			// at the same level; here the numbers follow the sorted order.
			sOrderString = sOrderString + " ORDER BY EqtNroSequ, EqpNroSequ";
			// Rows numbered From to To are returned; when To < From, every row from From onward is
			// returned. For example, From=1 and To=10 gives rows 1 to 10, and From=21 with To=0
			// gives row 21 to the end.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			return new Object[] { scmdbuf, GXv_int1 } ;
		}

		/// <summary>
		/// Builds the count query with the same WHERE logic as the row query, so the total agrees
		/// with the pages. It has 7 flag slots and no paging.
		/// </summary>
		protected Object[] conditional_H00KV3(IGxContext context ,
															  String AV7cEqpIndStatus ,
															  String AV8cEqpTipApresentacao ,
															  short AV9cEqpQtdNotas ,
															  String AV10cEqpIndObrigatorio ,
															  String AV11cEqpInd1 ,
															  String A1162EqpIndStat ,
															  String A1163EqpTipApre ,
															  short A1164EqpQtdNota ,
															  String A1171EqpIndObri ,
															  String A1172EqpInd1 ,
															  int AV12pEqtNroSequencia ,
															  short AV6cEqpNroSequencia ,
															  int A307EqtNroSequ )
		{
			String sWhereString;
			String scmdbuf;
			// Slots 0 and 1 stay 0, and slots 2 to 6 mirror the optional clauses, in the same
			// order as the row query.
			short[] GXv_int2 = new short[7];
			/* Using cursor H00KV3 */
			sWhereString = "";
			scmdbuf = "SELECT COUNT(*) FROM T0111";
			sWhereString = sWhereString + " WHERE (EqtNroSequ = :AV12pEqtNroSequencia and EqpNroSequ >= :AV6cEqpNroSequencia)";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cEqpIndStatus ))) )
			{
				sWhereString = sWhereString + " and (EqpIndStat like :lV7cEqpIndStatus)";
			}
			else
			{
				GXv_int2[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cEqpTipApresentacao ))) )
			{
				sWhereString = sWhereString + " and (EqpTipApre like :lV8cEqpTipApresentacao)";
			}
			else
			{
				GXv_int2[3] = 1;
			}
			if ( ! (0==AV9cEqpQtdNotas) )
			{
				sWhereString = sWhereString + " and (EqpQtdNota >= :AV9cEqpQtdNotas)";
			}
			else
			{
				GXv_int2[4] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cEqpIndObrigatorio ))) )
			{
				sWhereString = sWhereString + " and (EqpIndObri like :lV10cEqpIndObrigatorio)";
			}
			else
			{
				GXv_int2[5] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11cEqpInd1 ))) )
			{
				sWhereString = sWhereString + " and (EqpInd1 like :lV11cEqpInd1)";
			}
			else
			{
				GXv_int2[6] = 1;
			}
			// Without the WHERE text added here, the count would cover the whole table.
			scmdbuf += sWhereString;
			return new Object[] { scmdbuf, GXv_int2 } ;
		}

		/// <summary>
		/// Unpacks dynConstraints positionally into the 13 builder arguments. A value of the wrong
		/// boxed type throws InvalidCastException at its cast.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													IGxContext context ,
													Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H00KV2(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (short)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (int)dynConstraints[10] , (short)dynConstraints[11] , (int)dynConstraints[12] );
					case 1 :
						return conditional_H00KV3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (short)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (int)dynConstraints[10] , (short)dynConstraints[11] , (int)dynConstraints[12] );
			}
			// Cursor indexes other than 0 and 1 are passed to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies one fetched row into single-element arrays inside buf, for the given cursor.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 7 follow the SELECT list order: EqtNroSequ, EqpInd1,
					// EqpIndObri, EqpQtdNota, EqpTipApre, EqpIndStat, EqpNroSequ. Null indicators
					// are kept only for EqpInd1 (buf[2]) and EqpQtdNota (buf[5]).
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getString(3, 1);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((String[]) buf[6])[0] = rslt.getString(5, 1);
						((String[]) buf[7])[0] = rslt.getString(6, 1);
						((short[]) buf[8])[0] = rslt.getShort(7);
						return;
					// COUNT(*) is read as a long into buf[0].
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		/// <summary>
		/// parms starts with one flag per parameter and then holds the values in the same order.
		/// Only the values whose flag is 0 are bound, at consecutive positions starting from 1.
		/// </summary>
		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						// sIdx rises only when a value is bound. Example: with status and quantity
						// blank (flags 2 and 4 set to 1), the keys bind at 1 and 2, EqpTipApre at
						// 3, the two remaining indicators at 4 and 5, and the paging values at 6
						// to 10.
						sIdx = 0;
						// For cursor 0, flags are parms[0..11] and values are parms[12..23], so
						// value k sits at parms[k+12].
						if ( (short)parms[0] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (int)parms[12]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (short)parms[13]);
						}
						if ( (short)parms[2] == 0 )
						{
							sIdx+=1;
							stmt.SetParameterChar((int)sIdx, (String)parms[14]);
						}
						if ( (short)parms[3] == 0 )
						{
							sIdx+=1;
							stmt.SetParameterChar((int)sIdx, (String)parms[15]);
						}
						if ( (short)parms[4] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (short)parms[16]);
						}
						if ( (short)parms[5] == 0 )
						{
							sIdx+=1;
							stmt.SetParameterChar((int)sIdx, (String)parms[17]);
						}
						if ( (short)parms[6] == 0 )
						{
							sIdx+=1;
							stmt.SetParameterChar((int)sIdx, (String)parms[18]);
						}
						if ( (short)parms[7] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (int)parms[19]);
						}
						if ( (short)parms[8] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (int)parms[20]);
						}
						if ( (short)parms[9] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (int)parms[21]);
						}
						if ( (short)parms[10] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (int)parms[22]);
						}
						if ( (short)parms[11] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (int)parms[23]);
						}
						return;
					// For the count cursor, flags are parms[0..6] and values are parms[7..13],
					// with no paging values to bind.
					case 1 :
						sIdx = 0;
						if ( (short)parms[0] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (int)parms[7]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (short)parms[8]);
						}
						if ( (short)parms[2] == 0 )
						{
							sIdx+=1;
							stmt.SetParameterChar((int)sIdx, (String)parms[9]);
						}
						if ( (short)parms[3] == 0 )
						{
							sIdx+=1;
							stmt.SetParameterChar((int)sIdx, (String)parms[10]);
						}
						if ( (short)parms[4] == 0 )
						{
							sIdx+=1;
							stmt.SetParameter((int)sIdx, (short)parms[11]);
						}
						if ( (short)parms[5] == 0 )
						{
							sIdx+=1;
							stmt.SetParameterChar((int)sIdx, (String)parms[12]);
						}
						if ( (short)parms[6] == 0 )
						{
							sIdx+=1;
							stmt.SetParameterChar((int)sIdx, (String)parms[13]);
						}
						return;
			}
		}

	}

}
