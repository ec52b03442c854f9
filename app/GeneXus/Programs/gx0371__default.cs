/*
 * Builds and runs two dynamic queries over table T0094 that share one filter. Cursor 0 returns a
 * page of rows and cursor 1 counts the matching rows. For each cursor, getDynamicStatement turns
 * the filter values into SQL text plus a skip mask whose slots follow the parameter lists that
 * cursorDefinitions declares. setParameters then reads that mask in the same order and binds only
 * the parameters the text really contains. getResults copies each fetched row into typed
 * one-element buffers.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	public class gx0371__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Shared by every instance and filled once by cursorDefinitions; getCursors relies on it
		/// being set before it builds the cursors.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns the SQL text and a 10-slot skip mask whose slots follow the order of prmH00JI2.
		/// A slot set to 1 tells setParameters to skip that parameter because the text has no
		/// placeholder for it.
		/// </summary>
		protected Object[] conditional_H00JI2( IGxContext context ,
													 DateTime AV7cCmtDthRegistro ,
													 String AV8cCmtCodLeitor ,
													 String AV9cCmtIndAtivo ,
													 DateTime A235CmtDthRegi ,
													 String A428CmtCodLeit ,
													 String A1061CmtIndAtiv ,
													 int AV10pDocNro ,
													 int AV6cCmtNroSequencia ,
													 int A5DocNro )
		{
			System.String sWhereString = "";
			System.String scmdbuf;
			System.String sSelectString;
			System.String sFromString;
			System.String sOrderString;
			short[] GXv_int2 = new short[10];
			Object[] GXv_Object3 = new Object[2];
			// The select order fixes the column numbers that getResults reads for cursor 0.
			sSelectString = " /*+ FIRST_ROWS(11) */ DocNro, CmtIndAtiv, CmtCodLeit, CmtDthRegi, CmtNroSequ" ;
			sFromString = " FROM T0094";
			sOrderString = "" ;
			// The document-number and starting-sequence conditions are always present, so mask
			// slots 0 and 1 stay 0.
			sWhereString = sWhereString + " WHERE (DocNro = :AV10pDocNro and CmtNroSequ >= :AV6cCmtNroSequencia)";
			// DateTime.MinValue means no date filter. The condition is then left out and slot 2 is
			// set so the date parameter is not bound.
			if ( ! (DateTime.MinValue==AV7cCmtDthRegistro) )
			{
				sWhereString = sWhereString + " and (CmtDthRegi >= :AV7cCmtDthRegistro)";
			}
			else
			{
				GXv_int2[2] = 1;
			}
			// RTrim makes an all-blank string count as empty, so a value of spaces adds no
			// condition.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cCmtCodLeitor)) )
			{
				sWhereString = sWhereString + " and (CmtCodLeit like :lV8cCmtCodLeitor)";
			}
			else
			{
				GXv_int2[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cCmtIndAtivo)) )
			{
				sWhereString = sWhereString + " and (CmtIndAtiv like :lV9cCmtIndAtivo)";
			}
			else
			{
				GXv_int2[4] = 1;
			}
			sOrderString = sOrderString + " ORDER BY DocNro, CmtNroSequ";
			// Wraps the ordered query so ROWNUM numbers rows only after sorting. Pagination
			// therefore follows DocNro, CmtNroSequ order.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString;
			// AND binds tighter than OR. With From=11 and To=20 the query returns rows 11 to 20.
			// With From=11 and To=0 the second branch returns every row from 11 onward.
			// Placeholders are bound by position, so From, To, To, From, From each need their own
			// value, matching the last five entries of prmH00JI2.
			scmdbuf = scmdbuf + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object3[0] = scmdbuf;
			// Slot 0 holds the command text and slot 1 holds the skip mask.
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Counts the rows that match the same filter as conditional_H00JI2, with no paging and no
		/// ordering. Its 5-slot mask follows prmH00JI3.
		/// </summary>
		protected Object[] conditional_H00JI3( IGxContext context ,
													 DateTime AV7cCmtDthRegistro ,
													 String AV8cCmtCodLeitor ,
													 String AV9cCmtIndAtivo ,
													 DateTime A235CmtDthRegi ,
													 String A428CmtCodLeit ,
													 String A1061CmtIndAtiv ,
													 int AV10pDocNro ,
													 int AV6cCmtNroSequencia ,
													 int A5DocNro )
		{
			System.String sWhereString = "";
			System.String scmdbuf;
			System.String sOrderString = "";
			short[] GXv_int4 = new short[5];
			Object[] GXv_Object5 = new Object[2];
			// Returns one value, which getResults reads as a long.
			scmdbuf = "SELECT COUNT(*) FROM T0094";
			sWhereString = sWhereString + " WHERE (DocNro = :AV10pDocNro and CmtNroSequ >= :AV6cCmtNroSequencia)";
			if ( ! (DateTime.MinValue==AV7cCmtDthRegistro) )
			{
				sWhereString = sWhereString + " and (CmtDthRegi >= :AV7cCmtDthRegistro)";
			}
			else
			{
				GXv_int4[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cCmtCodLeitor)) )
			{
				sWhereString = sWhereString + " and (CmtCodLeit like :lV8cCmtCodLeitor)";
			}
			else
			{
				GXv_int4[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cCmtIndAtivo)) )
			{
				sWhereString = sWhereString + " and (CmtIndAtiv like :lV9cCmtIndAtivo)";
			}
			else
			{
				GXv_int4[4] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + sOrderString;
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		/// <summary>
		/// Dispatches on the cursor index. dynConstraints must hold the nine filter values in the
		/// order of the cast list, or the casts throw.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													 IGxContext context ,
													 Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H00JI2(context, (DateTime)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (DateTime)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] );
					case 1 :
						return conditional_H00JI3(context, (DateTime)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (DateTime)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] );
			}
			// Any other cursor index falls back to the base helper.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Fresh cursor objects are created on each call, but they share the static definitions.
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
		/// Lazily fills def. After the first call it only reads the existing definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH00JI2;
				 // Each entry lists a name, type, length and decimals. Entry order must equal
				 // placeholder order in the text, because binding is positional.
				 prmH00JI2 = new Object[] {
				new Object[] {"AV10pDocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"AV6cCmtNroSequencia",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"AV7cCmtDthRegistro",GeneXus.Data.GXType.DateTime,8,5} ,
				new Object[] {"lV8cCmtCodLeitor",GeneXus.Data.GXType.VarChar,14,0} ,
				new Object[] {"lV9cCmtIndAtivo",GeneXus.Data.GXType.VarChar,1,0} ,
				new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0}
				} ;
				 Object[] prmH00JI3;
				 prmH00JI3 = new Object[] {
				new Object[] {"AV10pDocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"AV6cCmtNroSequencia",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"AV7cCmtDthRegistro",GeneXus.Data.GXType.DateTime,8,5} ,
				new Object[] {"lV8cCmtCodLeitor",GeneXus.Data.GXType.VarChar,14,0} ,
				new Object[] {"lV9cCmtIndAtivo",GeneXus.Data.GXType.VarChar,1,0}
				} ;
				// "scmdbuf" marks the statement text as dynamic, to be taken from
				// getDynamicStatement. The 11 for H00JI2 matches its FIRST_ROWS(11) hint.
				def= new CursorDef[] {
					new CursorDef("H00JI2", "scmdbuf", false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JI2, 11,GxCacheFrequency.OFF,false,false )
					,new CursorDef("H00JI3", "scmdbuf", false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JI3, 1,GxCacheFrequency.OFF,false,false )
				 };
			}
		}

		/// <summary>
		/// Each buf slot is an array of length one that receives one column of the current row.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// buf[2] receives the null flag for column 2, so later buffers are one slot
					// past their column number.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getString(3, 14);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						break;
					// COUNT(*) has a single column.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						break;
			}
		}

		/// <summary>
		/// parms holds the skip flags first and then the values, so flag i pairs with value i+10
		/// for cursor 0 and i+5 for cursor 1. sIdx advances only for bound parameters, which keeps
		/// placeholder positions contiguous.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						// For example, with no date filter, slot 2 is set. The two strings then
						// take positions 3 and 4, and the paging values take positions 5 to 9.
						sIdx = 0;
						if ( (short)((short)parms[0]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (int)parms[10]);
						}
						if ( (short)((short)parms[1]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (int)parms[11]);
						}
						if ( (short)((short)parms[2]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameterDatetime(sIdx, (DateTime)parms[12]);
						}
						if ( (short)((short)parms[3]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameterChar(sIdx, (String)parms[13]);
						}
						if ( (short)((short)parms[4]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameterChar(sIdx, (String)parms[14]);
						}
						if ( (short)((short)parms[5]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (int)parms[15]);
						}
						if ( (short)((short)parms[6]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (int)parms[16]);
						}
						if ( (short)((short)parms[7]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (int)parms[17]);
						}
						if ( (short)((short)parms[8]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (int)parms[18]);
						}
						if ( (short)((short)parms[9]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (int)parms[19]);
						}
						break;
					// Same as cursor 0 without the paging parameters. Values start at parms[5].
					case 1 :
						sIdx = 0;
						if ( (short)((short)parms[0]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (int)parms[5]);
						}
						if ( (short)((short)parms[1]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (int)parms[6]);
						}
						if ( (short)((short)parms[2]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameterDatetime(sIdx, (DateTime)parms[7]);
						}
						if ( (short)((short)parms[3]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameterChar(sIdx, (String)parms[8]);
						}
						if ( (short)((short)parms[4]) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameterChar(sIdx, (String)parms[9]);
						}
						break;
			}
		}

	}

}
