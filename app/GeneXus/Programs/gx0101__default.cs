/*
 * Supplies the data access for a paged lookup over table T0047 through two cursors. One returns
 * AutNro, AtiCampo1L, AtiDesTitu and AtiNroSequ for one AutNro, from a starting sequence onward;
 * the other counts the same rows. getCursors builds the static cursor definitions on first use.
 * getDynamicStatement then assembles each SQL text, adding a LIKE clause only for non-blank text
 * filters and returning a flag array that marks the placeholders it left out. setParameters binds
 * the remaining values by position using those flags, and getResults copies each fetched row into
 * one-element buffer arrays.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public class gx0101__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Fills the shared static def array on the first call, so the two cursors below wrap
			// definitions 0 and 1 built there.
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
			 };
		}

		/// <summary>
		/// Builds the paged row query for cursor 0 and returns the SQL text with a nine-entry skip
		/// flag array, one entry per parameter in prmH00HL2; an entry of 1 means that placeholder
		/// is absent from the text.
		/// </summary>
		protected Object[] conditional_H00HL2(IGxContext context, string AV7cAtiDesTitulo ,
		                                      string AV8cAtiCampo1Livre ,
		                                      string A383AtiDesTitu ,
		                                      string A382AtiCampo1L ,
		                                      int AV9pAutNro ,
		                                      short AV6cAtiNroSequencia ,
		                                      int A41AutNro )
		{
			String sWhereString = "";
			String sOrderString = "";
			String scmdbuf ;
			short[] GXv_int1 ;
			GXv_int1 = new short[9] ;
			Object[] GXv_Object2 ;
			GXv_Object2 = new Object [2] ;
			scmdbuf = " /*+ FIRST_ROWS(11) */ AutNro, AtiCampo1L, AtiDesTitu, AtiNroSequ" + " FROM T0047";
			sWhereString = sWhereString + " WHERE (AutNro = :AV9pAutNro and AtiNroSequ >= :AV6cAtiNroSequencia)";
			// RTrim makes an all-blank filter count as empty. A title of three spaces adds no LIKE
			// clause and sets flag 2, so the campo filter becomes the third bound parameter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cAtiDesTitulo)) )
			{
				sWhereString = sWhereString + " and (AtiDesTitu like :lV7cAtiDesTitulo)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cAtiCampo1Livre)) )
			{
				sWhereString = sWhereString + " and (AtiCampo1L like :lV8cAtiCampo1Livre)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			sOrderString = sOrderString + " ORDER BY AutNro, AtiNroSequ";
			// ROWNUM is assigned over the ordered inner query, so numbering follows AutNro,
			// AtiNroSequ. With From 1 and To 10, rows 1 to 10 are returned. When To is below From,
			// as with From 11 and To 0, the upper bound is dropped and every row from 11 on comes
			// back. The placeholders appear in the order From, To, To, From, From, matching the
			// last five entries of prmH00HL2.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the COUNT(*) text for cursor 1 with the same WHERE rules as the row query but no
		/// ordering or paging. Its four flags line up with prmH00HL3, and the count covers the
		/// whole filtered set rather than one page.
		/// </summary>
		protected Object[] conditional_H00HL3(IGxContext context, string AV7cAtiDesTitulo ,
		                                      string AV8cAtiCampo1Livre ,
		                                      string A383AtiDesTitu ,
		                                      string A382AtiCampo1L ,
		                                      int AV9pAutNro ,
		                                      short AV6cAtiNroSequencia ,
		                                      int A41AutNro )
		{
			String sWhereString = "";
			String scmdbuf ;
			short[] GXv_int3 ;
			GXv_int3 = new short[4] ;
			Object[] GXv_Object4 ;
			GXv_Object4 = new Object [2] ;
			scmdbuf = "SELECT COUNT(*) FROM T0047";
			sWhereString = sWhereString + " WHERE (AutNro = :AV9pAutNro and AtiNroSequ >= :AV6cAtiNroSequencia)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cAtiDesTitulo)) )
			{
				sWhereString = sWhereString + " and (AtiDesTitu like :lV7cAtiDesTitulo)";
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cAtiCampo1Livre)) )
			{
				sWhereString = sWhereString + " and (AtiCampo1L like :lV8cAtiCampo1Livre)";
			}
			else
			{
				GXv_int3[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += "";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Maps the cursor index to its builder, unpacking dynConstraints in a fixed order: title
		/// filter, campo filter, two column values, AutNro parameter, starting sequence, AutNro
		/// column. Any other index goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                             IGxContext context ,
		                                             Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_H00HL2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] );
				case 1 :
					return conditional_H00HL3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		 /// <summary>
		 /// Static, so every instance shares the definitions and they are built only once.
		 /// </summary>
		 private static CursorDef[] def ;
		 private void cursorDefinitions( )
		 {
			 if ( def == null )
			 {
				 Object[] prmH00HL2 ;
				 // Names, types and sizes must follow the placeholder order in the SQL text; the
				 // 40 and 10 character lengths match the widths read back in getResults.
				 prmH00HL2 = new Object[] {
				 new Object[] {"AV9pAutNro",GXType.Int32,6,0} ,
				 new Object[] {"AV6cAtiNroSequencia",GXType.Int16,3,0} ,
				 new Object[] {"lV7cAtiDesTitulo",GXType.Char,40,0} ,
				 new Object[] {"lV8cAtiCampo1Livre",GXType.Char,10,0} ,
				 new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				 new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				 new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				 new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				 new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
				 } ;
				 Object[] prmH00HL3 ;
				 prmH00HL3 = new Object[] {
				 new Object[] {"AV9pAutNro",GXType.Int32,6,0} ,
				 new Object[] {"AV6cAtiNroSequencia",GXType.Int16,3,0} ,
				 new Object[] {"lV7cAtiDesTitulo",GXType.Char,40,0} ,
				 new Object[] {"lV8cAtiCampo1Livre",GXType.Char,10,0}
				 } ;
				 // Each definition takes the parameter list of the same name: H00HL2 for the row
				 // query and H00HL3 for the count.
				 def= new CursorDef[] {
					 new CursorDef("H00HL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HL2, 11,GxCacheFrequency.OFF ,false,false )
					 ,new CursorDef("H00HL3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HL3, 1,GxCacheFrequency.OFF ,false,false )
				 };
			 }
		 }

		 /// <summary>
		 /// Copies the current row into slot 0 of each buffer array. Cursor 0 reads columns in
		 /// SELECT-list order, so the column list in conditional_H00HL2 and these reads must change
		 /// together.
		 /// </summary>
		 public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		 {
			 switch ( cursor )
			 {
						case 0 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 10);
							((string[]) buf[2])[0] = rslt.getString(3, 40);
							((short[]) buf[3])[0] = rslt.getShort(4);
							return;
						case 1 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							return;
			 }
		 }

		/// <summary>
		/// parms holds the skip flags first and then the values. For cursor 0, flags 0 to 8 guard
		/// values 9 to 17; for cursor 1, flags 0 to 3 guard values 4 to 7. sIdx counts only bound
		/// values, so positions stay contiguous when a LIKE clause was left out.
		/// </summary>
		public void setParameters( int cursor ,
		                          IFieldSetter stmt ,
		                          Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
						case 0 :
							sIdx = 0;
							if ( (short)((short)parms[0]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter((short)(sIdx), (int)parms[9]);
							}
							if ( (short)((short)parms[1]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter((short)(sIdx), (short)parms[10]);
							}
							if ( (short)((short)parms[2]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((short)(sIdx), (string)parms[11]);
							}
							if ( (short)((short)parms[3]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((short)(sIdx), (string)parms[12]);
							}
							if ( (short)((short)parms[4]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter((short)(sIdx), (int)parms[13]);
							}
							if ( (short)((short)parms[5]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter((short)(sIdx), (int)parms[14]);
							}
							if ( (short)((short)parms[6]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter((short)(sIdx), (int)parms[15]);
							}
							if ( (short)((short)parms[7]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter((short)(sIdx), (int)parms[16]);
							}
							if ( (short)((short)parms[8]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter((short)(sIdx), (int)parms[17]);
							}
							return;
						case 1 :
							sIdx = 0;
							if ( (short)((short)parms[0]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter((short)(sIdx), (int)parms[4]);
							}
							if ( (short)((short)parms[1]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter((short)(sIdx), (short)parms[5]);
							}
							if ( (short)((short)parms[2]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((short)(sIdx), (string)parms[6]);
							}
							if ( (short)((short)parms[3]) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((short)(sIdx), (string)parms[7]);
							}
							return;
			}
		}

	}

}
