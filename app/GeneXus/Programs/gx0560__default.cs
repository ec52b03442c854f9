/*
 * Builds and runs two parameterized queries over table T0125: a paged row listing and a matching
 * row count. Both apply the same optional filters. getDynamicStatement sends each cursor number to
 * a builder method. The builder assembles SQL text with only the filters whose inputs are set, and
 * returns that text together with a short[] of per-parameter skip flags. setParameters reads those
 * flags back and binds only the values whose placeholders were emitted, in order. getResults then
 * copies fetched columns into caller buffers. Cursor definitions are built once into a static
 * array on the first getCursors call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class gx0560__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Forces the lazy build of def before wrapping entry 0 (paged listing) and entry 1 (count)
		/// as for-each cursors, so cursor numbers here match the switch cases below.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}
		protected object[] conditional_H00PR2(IGxContext context, DateTime AV7cRgiDthEnvio ,
		string AV8cRgiTipInforme ,
		string AV9cRgiCodLeitor ,
		int AV10cRgiNroTombo ,
		string AV11cRgiInd1 ,
		string AV12cRgiInd2 ,
		DateTime A1291RgiDthEnvi ,
		string A1292RgiTipInfo ,
		string A1293RgiCodLeit ,
		int A1294RgiNroTomb ,
		string A1295RgiInd1 ,
		string A1296RgiInd2 ,
		long AV6cRgiNroSequencia )
		{
			string sWhereString = "";
			string scmdbuf;
			// Skip flags, one per entry in prmH00PR2; a 1 means that placeholder was not emitted.
			// Indexes 0 and 7 to 11 are never set, so the sequence bound and all five paging
			// placeholders are always bound.
			short[] GXv_int1 = new short[12];
			Object[] GXv_Object2 = new Object[2];
			// The column list lacks the SELECT keyword because it is spliced after "SELECT "
			// inside the paging wrapper below.
			scmdbuf = " /*+ FIRST_ROWS(11) */ RgiInd2, RgiInd1, RgiNroTomb, RgiCodLeit, RgiTipInfo, RgiDthEnvi, RgiNroSequ" +
			" FROM T0125";
			string sOrderString = "";
			// The sequence lower bound is unconditional, so every later condition can start with "
			// and".
			sWhereString = sWhereString + " WHERE (RgiNroSequ >= :AV6cRgiNroSequencia)";
			// DateTime.MinValue is treated as "no date entered" and drops the filter.
			if ( ! (DateTime.MinValue==AV7cRgiDthEnvio) )
			{
				sWhereString = sWhereString + " and (RgiDthEnvi >= :AV7cRgiDthEnvio)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// RTrim makes an all-space value count as empty, so a blank-padded field also drops
			// the LIKE filter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cRgiTipInforme)) )
			{
				sWhereString = sWhereString + " and (RgiTipInfo like :lV8cRgiTipInforme)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cRgiCodLeitor)) )
			{
				sWhereString = sWhereString + " and (RgiCodLeit like :lV9cRgiCodLeitor)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Zero means "no number entered"; other values become a lower bound, not an exact
			// match.
			if ( ! (0==AV10cRgiNroTombo) )
			{
				sWhereString = sWhereString + " and (RgiNroTomb >= :AV10cRgiNroTombo)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cRgiInd1)) )
			{
				sWhereString = sWhereString + " and (RgiInd1 like :lV11cRgiInd1)";
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cRgiInd2)) )
			{
				sWhereString = sWhereString + " and (RgiInd2 like :lV12cRgiInd2)";
			}
			else
			{
				GXv_int1[6] = 1;
			}
			sOrderString = sOrderString + " ORDER BY RgiNroSequ";
			// Wraps the ordered query so ROWNUM numbers the sorted rows. AND binds tighter than
			// OR. From=11, To=20 yields rows 11 to 20, while From=1, To=0 (To below From) means no
			// upper limit and returns every row from 1 on. The placeholder order From, To, To,
			// From, From must match prmH00PR2.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object2[0] = scmdbuf;
			// Callers receive the SQL text and the skip flags together; setParameters relies on
			// the flags following the same index order.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		protected object[] conditional_H00PR3(IGxContext context, DateTime AV7cRgiDthEnvio ,
		string AV8cRgiTipInforme ,
		string AV9cRgiCodLeitor ,
		int AV10cRgiNroTombo ,
		string AV11cRgiInd1 ,
		string AV12cRgiInd2 ,
		DateTime A1291RgiDthEnvi ,
		string A1292RgiTipInfo ,
		string A1293RgiCodLeit ,
		int A1294RgiNroTomb ,
		string A1295RgiInd1 ,
		string A1296RgiInd2 ,
		long AV6cRgiNroSequencia )
		{
			string sWhereString = "";
			string scmdbuf;
			// Seven flags to match prmH00PR3. Index 0 stays 0, so the sequence bound is always
			// bound; there are no paging placeholders for a count.
			short[] GXv_int3 = new short[7];
			Object[] GXv_Object4 = new Object[2];
			// Counts the rows under the same filters as H00PR2, without ordering or paging, so the
			// two cursors agree on the total.
			scmdbuf = "SELECT COUNT(*) FROM T0125";
			scmdbuf = scmdbuf + " WHERE (RgiNroSequ >= :AV6cRgiNroSequencia)";
			if ( ! (DateTime.MinValue==AV7cRgiDthEnvio) )
			{
				sWhereString = sWhereString + " and (RgiDthEnvi >= :AV7cRgiDthEnvio)";
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cRgiTipInforme)) )
			{
				sWhereString = sWhereString + " and (RgiTipInfo like :lV8cRgiTipInforme)";
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cRgiCodLeitor)) )
			{
				sWhereString = sWhereString + " and (RgiCodLeit like :lV9cRgiCodLeitor)";
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! (0==AV10cRgiNroTombo) )
			{
				sWhereString = sWhereString + " and (RgiNroTomb >= :AV10cRgiNroTombo)";
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cRgiInd1)) )
			{
				sWhereString = sWhereString + " and (RgiInd1 like :lV11cRgiInd1)";
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cRgiInd2)) )
			{
				sWhereString = sWhereString + " and (RgiInd2 like :lV12cRgiInd2)";
			}
			else
			{
				GXv_int3[6] = 1;
			}
			// The optional conditions are appended after the fixed WHERE clause, which already
			// sits in scmdbuf.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Unpacks dynConstraints by fixed position and type, so callers must supply all thirteen
		/// values in this order or the casts throw. Unknown cursor numbers fall through to the base
		/// class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
				return conditional_H00PR2(context, (DateTime)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (int)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (long)dynConstraints[12] );
				case 1 :
				return conditional_H00PR3(context, (DateTime)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (int)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (long)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Static, so all instances share one definition array once it has been built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00PR2;
				// Entries are positional: setParameters binds by a running counter, so this order
				// must match the placeholder order in the SQL text, repeated paging names
				// included.
				prmH00PR2 = new Object[] {
				new Object[] {"AV6cRgiNroSequencia",GXType.Number,10,0} ,
				new Object[] {"AV7cRgiDthEnvio",GXType.DateTime,10,5} ,
				new Object[] {"lV8cRgiTipInforme",GXType.NVarChar,6,0} ,
				new Object[] {"lV9cRgiCodLeitor",GXType.NVarChar,14,0} ,
				new Object[] {"AV10cRgiNroTombo",GXType.Int32,9,0} ,
				new Object[] {"lV11cRgiInd1",GXType.NVarChar,1,0} ,
				new Object[] {"lV12cRgiInd2",GXType.NVarChar,1,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
				};
				Object[] prmH00PR3;
				prmH00PR3 = new Object[] {
				new Object[] {"AV6cRgiNroSequencia",GXType.Number,10,0} ,
				new Object[] {"AV7cRgiDthEnvio",GXType.DateTime,10,5} ,
				new Object[] {"lV8cRgiTipInforme",GXType.NVarChar,6,0} ,
				new Object[] {"lV9cRgiCodLeitor",GXType.NVarChar,14,0} ,
				new Object[] {"AV10cRgiNroTombo",GXType.Int32,9,0} ,
				new Object[] {"lV11cRgiInd1",GXType.NVarChar,1,0} ,
				new Object[] {"lV12cRgiInd2",GXType.NVarChar,1,0}
				};
				// Both statement texts are produced at run time by the conditional builders rather
				// than fixed here.
				def= new CursorDef[] {
					new CursorDef("H00PR2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00PR2,11, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00PR3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00PR3,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Column positions follow the select list of H00PR2. The string lengths 1, 1, 14 and 6
		/// match the NVarChar sizes declared for those filters. The added GX_ROW_NUMBER column is
		/// not read.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 14);
					((string[]) buf[4])[0] = rslt.getString(5, 6);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((long[]) buf[6])[0] = rslt.getLong(7);
					return;
				// The count cursor returns one value, read as a long.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		/// <summary>
		/// For each cursor, parms opens with one skip flag per declared parameter, followed by the
		/// values in the same order. A counter gives the next placeholder position, so skipped
		/// parameters leave no gaps.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			short GXv_int5;
			switch ( cursor )
			{
				case 0 :
					GXv_int5 = 0;
					// For cursor 0, flags occupy parms[0..11] and values parms[12..23]; a flag of
					// 0 means the placeholder is present and must be bound.
					if ( (short)((short)parms[0]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameter(GXv_int5, (long)parms[12]);
					}
					if ( (short)((short)parms[1]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterDatetime(GXv_int5, (DateTime)parms[13]);
					}
					if ( (short)((short)parms[2]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterChar(GXv_int5, (string)parms[14]);
					}
					if ( (short)((short)parms[3]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterChar(GXv_int5, (string)parms[15]);
					}
					if ( (short)((short)parms[4]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameter(GXv_int5, (int)parms[16]);
					}
					if ( (short)((short)parms[5]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterChar(GXv_int5, (string)parms[17]);
					}
					if ( (short)((short)parms[6]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterChar(GXv_int5, (string)parms[18]);
					}
					// The five paging values are bound on each call because their flags are never
					// set by H00PR2.
					if ( (short)((short)parms[7]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameter(GXv_int5, (int)parms[19]);
					}
					if ( (short)((short)parms[8]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameter(GXv_int5, (int)parms[20]);
					}
					if ( (short)((short)parms[9]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameter(GXv_int5, (int)parms[21]);
					}
					if ( (short)((short)parms[10]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameter(GXv_int5, (int)parms[22]);
					}
					if ( (short)((short)parms[11]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameter(GXv_int5, (int)parms[23]);
					}
					return;
				// For cursor 1, flags occupy parms[0..6] and values parms[7..13]. With flags
				// [0,1,0,0,0,1,0], the sequence goes to position 1, TipInfo to 2, CodLeit to 3,
				// NroTombo to 4 and Ind2 to 5.
				case 1 :
					GXv_int5 = 0;
					if ( (short)((short)parms[0]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameter(GXv_int5, (long)parms[7]);
					}
					if ( (short)((short)parms[1]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterDatetime(GXv_int5, (DateTime)parms[8]);
					}
					if ( (short)((short)parms[2]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterChar(GXv_int5, (string)parms[9]);
					}
					if ( (short)((short)parms[3]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterChar(GXv_int5, (string)parms[10]);
					}
					if ( (short)((short)parms[4]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameter(GXv_int5, (int)parms[11]);
					}
					if ( (short)((short)parms[5]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterChar(GXv_int5, (string)parms[12]);
					}
					if ( (short)((short)parms[6]) == 0 )
					{
						GXv_int5 ++;
						stmt.SetParameterChar(GXv_int5, (string)parms[13]);
					}
					return;
			}
		}

	}

}
