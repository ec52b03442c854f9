/*
 * Supplies the data access for a paged, filtered lookup of rows in table MAT002. One cursor
 * returns a page of subfield rows, and the other counts every row that matches the same filters.
 * getCursors builds the shared cursor definitions once, getDynamicStatement assembles each
 * cursor's SQL for the current filters, setParameters binds values to that SQL, and getResults
 * copies a fetched row into caller buffers. The SQL builders and setParameters stay in step
 * through a short array of flags: a blank filter drops its LIKE predicate and marks its value as
 * skipped, so later binding positions shift down by one.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs {
	public class gx02z2__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The definitions are built first because the ForEachCursor constructors read def entries,
		/// which stay null until cursorDefinitions runs. Index 0 is the paged row query and index 1
		/// is the count, matching the cursor numbers used by every switch below.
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
		/// Static, so all instances share it; it is filled only while still null, which makes the
		/// first getCursors call build it and later calls reuse it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Descriptor order must match the placeholder order in the SQL from
				 // conditional_H00JF2: the three fixed key values, the four LIKE filters, then
				 // five paging entries for the paging placeholders in their From, To, To, From,
				 // From order.
				 Object[] prmH00JF2;
				 prmH00JF2 = new Object[] {
				new Object[] {"AV11pDicTipMaterial",GeneXus.Data.GXType.NChar,3,0} ,
				new Object[] {"AV12pDicNroSequencia",GeneXus.Data.GXType.Number,4,0} ,
				new Object[] {"AV6cDisNroSequenciaSubcampo",GeneXus.Data.GXType.Number,3,0} ,
				new Object[] {"lV7cDisIndAtivo",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"lV8cDisNomSubcampo",GeneXus.Data.GXType.NChar,75,0} ,
				new Object[] {"lV9cDisCodSubcampo",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"lV10cDisIndSubcampoRepetitivo",GeneXus.Data.GXType.NChar,2,0} ,
				new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0}
				} ;
				// Same seven filter descriptors as the row query but no paging entries, because
				// the count statement has no paging placeholders.
				Object[] prmH00JF3;
				 prmH00JF3 = new Object[] {
				new Object[] {"AV11pDicTipMaterial",GeneXus.Data.GXType.NChar,3,0} ,
				new Object[] {"AV12pDicNroSequencia",GeneXus.Data.GXType.Number,4,0} ,
				new Object[] {"AV6cDisNroSequenciaSubcampo",GeneXus.Data.GXType.Number,3,0} ,
				new Object[] {"lV7cDisIndAtivo",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"lV8cDisNomSubcampo",GeneXus.Data.GXType.NChar,75,0} ,
				new Object[] {"lV9cDisCodSubcampo",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"lV10cDisIndSubcampoRepetitivo",GeneXus.Data.GXType.NChar,2,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("H00JF2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JF2,11, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00JF3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JF3,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Column numbers follow the select list built in conditional_H00JF2. buf[0] gets
		/// DisIndSubc (2 chars), buf[1] DicNroSequ, buf[2] DicTipMate (3), buf[3] DisCodSubc,
		/// buf[4] DisNomSubc (75), buf[5] DisIndAtiv and buf[6] DisNroSequ. Reordering that select
		/// list means changing these indices as well.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 75);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
				// The count statement yields one COUNT(*) column, read as a long.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		/// <summary>
		/// parms holds the skip flags first and the values after them. A flag of 0 binds its value,
		/// and any other value leaves it out. The flag layout matches the short array that the
		/// matching conditional builder returns, where 1 marks a filter left blank.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				case 0 :
					// sIdx counts only the values actually bound, so each value goes to the next
					// placeholder that exists in the built text.
					sIdx = 0;
					if ( (short)(((short)parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[12]));
					}
					if ( (short)(((short)parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)(parms[13]));
					}
					if ( (short)(((short)parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)(parms[14]));
					}
					if ( (short)(((short)parms[3])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[15]));
					}
					// For example, if only the subfield name filter is blank, flag 4 is 1:
					// DisIndAtiv binds at position 4, DisCodSubc at 5, DisIndSubc at 6 and the
					// five paging values at 7 through 11.
					if ( (short)(((short)parms[4])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[16]));
					}
					if ( (short)(((short)parms[5])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[17]));
					}
					if ( (short)(((short)parms[6])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[18]));
					}
					// The last five values are the paging bounds, in the From, To, To, From, From
					// order of the paging clause. The builder never sets these flags, so they stay
					// 0 and these values are bound.
					if ( (short)(((short)parms[7])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)(parms[19]));
					}
					if ( (short)(((short)parms[8])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)(parms[20]));
					}
					if ( (short)(((short)parms[9])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)(parms[21]));
					}
					if ( (short)(((short)parms[10])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)(parms[22]));
					}
					if ( (short)(((short)parms[11])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)(parms[23]));
					}
					break;
				// Count cursor: flags are in parms[0..6] and values in parms[7..13], in the same
				// order as the row cursor's first seven, with no paging.
				case 1 :
					sIdx = 0;
					if ( (short)(((short)parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[7]));
					}
					if ( (short)(((short)parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)(parms[8]));
					}
					if ( (short)(((short)parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)(parms[9]));
					}
					if ( (short)(((short)parms[3])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[10]));
					}
					if ( (short)(((short)parms[4])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[11]));
					}
					if ( (short)(((short)parms[5])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[12]));
					}
					if ( (short)(((short)parms[6])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)(parms[13]));
					}
					break;
			}
		}

		/// <summary>
		/// Returns a two-element array: the SQL text and a 12-slot flag array that setParameters
		/// reads. Slots 0 to 2 and 7 to 11 are left at 0, and slots 3 to 6 become 1 for each blank
		/// filter.
		/// </summary>
		protected Object[] conditional_H00JF2( IGxContext context ,
                                              String AV7cDisIndAtivo ,
                                              String AV8cDisNomSubcampo ,
                                              String AV9cDisCodSubcampo ,
                                              String AV10cDisIndSubcampoRepetitivo ,
                                              String A475DisIndAtiv ,
                                              String A479DisNomSubc ,
                                              String A203DisCodSubc ,
                                              String A478DisIndSubc ,
                                              String AV11pDicTipMaterial ,
                                              short AV12pDicNroSequencia ,
                                              short AV6cDisNroSequenciaSubcampo ,
                                              String A198DicTipMate ,
                                              short A199DicNroSequ )
		{
			 String sWhereString = "";
			 short[] GXv_int2 = new short[12];
			 Object[] GXv_Object3 = new Object[2];
			 String scmdbuf;
			 String sSelectString;
			 String sFromString;
			 String sOrderString;
			 // The Oracle FIRST_ROWS hint asks the optimizer to favour returning the first rows
			 // quickly. The column order here fixes the column numbers read in getResults.
			 sSelectString = " /*+ FIRST_ROWS(11) */ DisIndSubc, DicNroSequ, DicTipMate, DisCodSubc, DisNomSubc, DisIndAtiv, DisNroSequ";
			 sFromString = " FROM MAT002";
			 sOrderString = "";
			 // These three key conditions are always present, so their values always take binding
			 // positions 1 to 3.
			 sWhereString = sWhereString + " WHERE (DicTipMate = :AV11pDicTipMaterial and DicNroSequ = :AV12pDicNroSequencia and DisNroSequ >= :AV6cDisNroSequenciaSubcampo)";
			 // A filter counts as blank after RTrim, so a value of only spaces adds no predicate.
			 // Its flag is then set so that setParameters skips its value instead of binding it to
			 // a placeholder that does not exist.
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cDisIndAtivo))) )
			 {
				sWhereString = sWhereString + " and (DisIndAtiv like :lV7cDisIndAtivo)";
			 }
			 else
			 {
				GXv_int2[3] = 1;
			 }
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cDisNomSubcampo))) )
			 {
				sWhereString = sWhereString + " and (DisNomSubc like :lV8cDisNomSubcampo)";
			 }
			 else
			 {
				GXv_int2[4] = 1;
			 }
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9cDisCodSubcampo))) )
			 {
				sWhereString = sWhereString + " and (DisCodSubc like :lV9cDisCodSubcampo)";
			 }
			 else
			 {
				GXv_int2[5] = 1;
			 }
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cDisIndSubcampoRepetitivo))) )
			 {
				sWhereString = sWhereString + " and (DisIndSubc like :lV10cDisIndSubcampoRepetitivo)";
			 }
			 else
			 {
				GXv_int2[6] = 1;
			 }
			 // Rows are ordered by the full key, so ROWNUM numbers them in this order and page
			 // boundaries stay stable between requests.
			 sOrderString = sOrderString + " ORDER BY DicTipMate, DicNroSequ, DisNroSequ";
			 // ROWNUM is taken over the already ordered inner query and then filtered. With From=1
			 // and To=10, rows 1 to 10 are returned. When To is less than From, for example
			 // From=11 and To=0, every row from 11 onward is returned.
			 scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			 GXv_Object3[0] = scmdbuf;
			 GXv_Object3[1] = GXv_int2;
			 return GXv_Object3 ;
		}

		/// <summary>
		/// Builds the count for the same filter set. It returns the SQL and a 7-slot flag array
		/// whose slots 3 to 6 mark blank filters, exactly as in the row builder.
		/// </summary>
		protected Object[] conditional_H00JF3( IGxContext context ,
                                              String AV7cDisIndAtivo ,
                                              String AV8cDisNomSubcampo ,
                                              String AV9cDisCodSubcampo ,
                                              String AV10cDisIndSubcampoRepetitivo ,
                                              String A475DisIndAtiv ,
                                              String A479DisNomSubc ,
                                              String A203DisCodSubc ,
                                              String A478DisIndSubc ,
                                              String AV11pDicTipMaterial ,
                                              short AV12pDicNroSequencia ,
                                              short AV6cDisNroSequenciaSubcampo ,
                                              String A198DicTipMate ,
                                              short A199DicNroSequ )
		{
			 String sWhereString = "";
			 short[] GXv_int4 = new short[7];
			 Object[] GXv_Object5 = new Object[2];
			 String scmdbuf;
			 // Same fixed conditions and optional predicates as the row query, but with no ORDER
			 // BY or paging, so the count covers every matching row and not just one page.
			 scmdbuf = "SELECT COUNT(*) FROM MAT002";
			 scmdbuf = scmdbuf + " WHERE (DicTipMate = :AV11pDicTipMaterial and DicNroSequ = :AV12pDicNroSequencia and DisNroSequ >= :AV6cDisNroSequenciaSubcampo)";
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cDisIndAtivo))) )
			 {
				sWhereString = sWhereString + " and (DisIndAtiv like :lV7cDisIndAtivo)";
			 }
			 else
			 {
				GXv_int4[3] = 1;
			 }
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cDisNomSubcampo))) )
			 {
				sWhereString = sWhereString + " and (DisNomSubc like :lV8cDisNomSubcampo)";
			 }
			 else
			 {
				GXv_int4[4] = 1;
			 }
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9cDisCodSubcampo))) )
			 {
				sWhereString = sWhereString + " and (DisCodSubc like :lV9cDisCodSubcampo)";
			 }
			 else
			 {
				GXv_int4[5] = 1;
			 }
			 if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cDisIndSubcampoRepetitivo))) )
			 {
				sWhereString = sWhereString + " and (DisIndSubc like :lV10cDisIndSubcampoRepetitivo)";
			 }
			 else
			 {
				GXv_int4[6] = 1;
			 }
			 scmdbuf = scmdbuf + sWhereString;
			 scmdbuf = scmdbuf + "";
			 GXv_Object5[0] = scmdbuf;
			 GXv_Object5[1] = GXv_int4;
			 return GXv_Object5;
		}

		/// <summary>
		/// dynConstraints positions 0 to 12 map in order onto the builder parameters. These are the
		/// four filter strings, four row-value strings, the material type, two shorts, a string and
		/// a short; a wrong type at any position makes its cast throw.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					{
						return conditional_H00JF2(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (String)dynConstraints[11] , (short)dynConstraints[12] );
					}
					case 1 :
					{
						return conditional_H00JF3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (String)dynConstraints[11] , (short)dynConstraints[12] );
					}
			}
			// Cursor numbers other than 0 and 1 are passed to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

	}

}
