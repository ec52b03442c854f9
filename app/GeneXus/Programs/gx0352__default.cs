/*
 * Builds and runs two queries over table pet005 for a paged lookup list: one fetches a page of
 * rows, the other counts every matching row. For each cursor, getDynamicStatement picks a builder
 * that writes the SQL text and returns a flag array. setParameters then uses that array to bind
 * only the placeholders the text really contains. getResults copies each fetched row into the
 * caller's buffers. The cursor definitions are held in a static array that getCursors fills on
 * first use and shares across instances.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebPanels;
namespace GeneXus.Programs {
	public class gx0352__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Filled once by cursorDefinitions and shared by every instance; index 0 is the page query
		/// and index 1 is the count query.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// dynConstraints must hold, in this order, the values each builder's signature expects; a
		/// wrong type fails at the cast.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_H00JK2(context, (decimal)dynConstraints[0] , (string)dynConstraints[1] , (decimal)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (string)dynConstraints[7] , (int)dynConstraints[8] , (string)dynConstraints[9] );
				case 1 :
					return conditional_H00JK3(context, (decimal)dynConstraints[0] , (string)dynConstraints[1] , (decimal)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (string)dynConstraints[7] , (int)dynConstraints[8] , (string)dynConstraints[9] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// cursorDefinitions must run before def is indexed, so a first call on a fresh process
		/// still finds both definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00JK2;
				 // Entries follow the order in which placeholders appear in the finished SQL text,
				 // paging names included, so GXPagingFrom2 and GXPagingTo2 appear as many times as
				 // the text uses them.
				 prmH00JK2 = new Object[] {
				new Object[] {"AV9pAssNro",GXType.Int32,5,0} ,
				new Object[] {"AV10pAexNroExercicio",GXType.NChar,4,0} ,
				new Object[] {"lV6cCctCod",GXType.NChar,8,0} ,
				new Object[] {"AV7cAscPctADebitar",GXType.Number,5,1} ,
				new Object[] {"lV8cAscCampo1Livre",GXType.NChar,30,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
				} ;
				Object[] prmH00JK3;
				 prmH00JK3 = new Object[] {
				new Object[] {"AV9pAssNro",GXType.Int32,5,0} ,
				new Object[] {"AV10pAexNroExercicio",GXType.NChar,4,0} ,
				new Object[] {"lV6cCctCod",GXType.NChar,8,0} ,
				new Object[] {"AV7cAscPctADebitar",GXType.Number,5,1} ,
				new Object[] {"lV8cAscCampo1Livre",GXType.NChar,30,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("H00JK2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JK2, 11,GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00JK3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JK3, 1,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Each buf slot is a one-element array whose type must match the column read into it.
			switch ( cursor )
			{
					// Column order follows the select list of conditional_H00JK2: AexNroExer,
					// AssNro, AscCampo1L, AscPctADeb, CctCod.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 30);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((string[]) buf[4])[0] = rslt.getString(5, 8);
						return;
					// The count query returns a single column, read as a long.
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
			// The first half of parms holds flags and the second half holds values; a flag of 0
			// means the value is bound. sIdx advances only for bound values, so positions stay
			// contiguous. For example, with a zero percentage and a blank free field, flags 3 and
			// 4 are 1. AssNro, exercise and CctCod then take positions 1 to 3, and the five paging
			// values take 4 to 8.
			switch ( cursor )
			{
					// Values start at parms[10], which is ten past their flags.
					case 0 :
						sIdx = 0;
						if ( (short)(Convert.ToInt16(parms[0])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[10]);
						}
						if ( (short)(Convert.ToInt16(parms[1])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameterChar(sIdx, (string)parms[11]);
						}
						if ( (short)(Convert.ToInt16(parms[2])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameterChar(sIdx, (string)parms[12]);
						}
						if ( (short)(Convert.ToInt16(parms[3])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameter(sIdx, (decimal)parms[13]);
						}
						if ( (short)(Convert.ToInt16(parms[4])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameterChar(sIdx, (string)parms[14]);
						}
						if ( (short)(Convert.ToInt16(parms[5])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[15]);
						}
						if ( (short)(Convert.ToInt16(parms[6])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[16]);
						}
						if ( (short)(Convert.ToInt16(parms[7])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[17]);
						}
						if ( (short)(Convert.ToInt16(parms[8])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[18]);
						}
						if ( (short)(Convert.ToInt16(parms[9])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[19]);
						}
						return;
					case 1 :
						// Values start at parms[5]; this cursor has no paging parameters.
						sIdx = 0;
						if ( (short)(Convert.ToInt16(parms[0])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[5]);
						}
						if ( (short)(Convert.ToInt16(parms[1])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameterChar(sIdx, (string)parms[6]);
						}
						if ( (short)(Convert.ToInt16(parms[2])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameterChar(sIdx, (string)parms[7]);
						}
						if ( (short)(Convert.ToInt16(parms[3])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameter(sIdx, (decimal)parms[8]);
						}
						if ( (short)(Convert.ToInt16(parms[4])) == 0 )
						{
							if (true) sIdx=(short)(sIdx+1);
							stmt.SetParameterChar(sIdx, (string)parms[9]);
						}
						return;
			}
		}

		/// <summary>
		/// Returns the SQL text together with a ten-slot flag array for setParameters. A slot is
		/// set to 1 only when its filter is left out of the text.
		/// </summary>
		protected Object[] conditional_H00JK2(IGxContext context, decimal AV7cAscPctADebitar, string AV8cAscCampo1Livre, decimal A347AscPctADeb, string A346AscCampo1L, string A110CctCod, string AV6cCctCod, int AV9pAssNro, string AV10pAexNroExercicio, int A207AssNro, string A208AexNroExer)
		{
			   String scmdbuf;
			   String sWhereString = "";
			   String sSelectString;
			   String sFromString;
			   String sOrderString;
			   short[] GXt_int1 = new short[10];
			   Object[] GXv_Object2 = new Object [2];
			   sSelectString = " /*+ FIRST_ROWS(11) */ AexNroExer, AssNro, AscCampo1L, AscPctADeb, CctCod";
			   sFromString = " FROM pet005";
			   sOrderString = "";
			   sWhereString = sWhereString + " WHERE (AssNro = :AV9pAssNro and AexNroExer = :AV10pAexNroExercicio)";
			   sWhereString = sWhereString + " and (CctCod like :lV6cCctCod)";
			   // A zero percentage means no minimum, so the filter is dropped and flag 3 tells
			   // setParameters to skip its value.
			   if ( ! (Convert.ToDecimal(0)==AV7cAscPctADebitar) )
			   {
				  sWhereString = sWhereString + " and (AscPctADeb >= :AV7cAscPctADebitar)";
			   }
			   else
			   {
				  GXt_int1[3] = 1;
			   }
			   // A free-text value made only of trailing blanks counts as empty after RTrim, so
			   // its LIKE filter and flag 4 behave as for an empty value.
			   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cAscCampo1Livre)) )
			   {
				  sWhereString = sWhereString + " and (AscCampo1L like :lV8cAscCampo1Livre)";
			   }
			   else
			   {
				  GXt_int1[4] = 1;
			   }
			   sOrderString = sOrderString + " ORDER BY AssNro, AexNroExer, CctCod";
			   // Rows are numbered after ordering and kept when ROWNUM falls between the paging
			   // bounds. When the upper bound is below the lower one, every row from the lower
			   // bound onward is kept: from 11 to 20 yields rows 11 to 20, while from 1 to 0
			   // yields all rows.
			   scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			   GXv_Object2[0] = scmdbuf;
			   GXv_Object2[1] = GXt_int1;
			   return GXv_Object2 ;
		}

		/// <summary>
		/// Counts rows under the same filters as conditional_H00JK2, without ordering or paging, so
		/// its flag array has five slots.
		/// </summary>
		protected Object[] conditional_H00JK3(IGxContext context, decimal AV7cAscPctADebitar, string AV8cAscCampo1Livre, decimal A347AscPctADeb, string A346AscCampo1L, string A110CctCod, string AV6cCctCod, int AV9pAssNro, string AV10pAexNroExercicio, int A207AssNro, string A208AexNroExer)
		{
			   String scmdbuf;
			   String sWhereString = "";
			   short[] GXt_int3 = new short[5];
			   Object[] GXv_Object4 = new Object [2];
			   scmdbuf = "SELECT COUNT(*) FROM pet005";
			   scmdbuf += " WHERE (AssNro = :AV9pAssNro and AexNroExer = :AV10pAexNroExercicio)";
			   scmdbuf += " and (CctCod like :lV6cCctCod)";
			   if ( ! (Convert.ToDecimal(0)==AV7cAscPctADebitar) )
			   {
				  sWhereString = sWhereString + " and (AscPctADeb >= :AV7cAscPctADebitar)";
			   }
			   else
			   {
				  GXt_int3[3] = 1;
			   }
			   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cAscCampo1Livre)) )
			   {
				  sWhereString = sWhereString + " and (AscCampo1L like :lV8cAscCampo1Livre)";
			   }
			   else
			   {
				  GXt_int3[4] = 1;
			   }
			   // The optional filters are appended after the fixed WHERE clause, in the same order
			   // as their flags.
			   scmdbuf += sWhereString;
			   scmdbuf = scmdbuf + "";
			   GXv_Object4[0] = scmdbuf;
			   GXv_Object4[1] = GXt_int3;
			   return GXv_Object4;
		}

	}

}
