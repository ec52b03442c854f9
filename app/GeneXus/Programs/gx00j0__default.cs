/*
 * Builds and runs two Oracle queries over table Emt011 for a filterable, paged list.
 * getDynamicStatement hands each query's SQL text to a builder, along with a flag array. Each
 * builder appends an optional LIKE or >= condition for every filter that is not blank or
 * DateTime.MinValue, and sets a flag of 1 for each condition it leaves out. setParameters then
 * reads those flags and binds only the values whose placeholders were emitted, numbering them in
 * the same order. getResults copies each fetched row into the caller's buffers: eight columns for
 * the page query, or one count for the other.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Encryption;
using GeneXus.Services;
using System.Data.Common;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class gx00j0__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once by cursorDefinitions and then shared by every instance of
		/// this class.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Cursor 0 returns the requested page of rows, and cursor 1 returns the total row count
		/// under the same filters.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd = new Cursor[2];
			cmd[0] = new ForEachCursor(def[0]);
			cmd[1] = new ForEachCursor(def[1]);
			return cmd ;
		}

		public override Object[] getDynamicStatement( int cursor ,  IGxContext context ,  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// Both builders expect dynConstraints in the same 14-slot order, with DateTime
					// values at slots 2, 4, 8 and 10 and strings elsewhere. A wrong type in any
					// slot makes its cast throw.
					return conditional_H00H62(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] , (String)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] , (DateTime)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] );
				case 1 :
					return conditional_H00H63(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] , (String)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] , (DateTime)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Buffer order follows the select list of the page query, not the table order. The length
		/// given to getString is the column width read.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 45);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((String[]) buf[2])[0] = rslt.getString(3, 35);
					((String[]) buf[3])[0] = rslt.getString(4, 2);
					((String[]) buf[4])[0] = rslt.getString(5, 1);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((String[]) buf[6])[0] = rslt.getString(7, 80);
					((String[]) buf[7])[0] = rslt.getString(8, 14);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		/// <summary>
		/// Returns a two-slot array: the SQL text, and a 12-slot flag array with one entry per
		/// parameter declared for this cursor. A flag of 0 means bind the parameter, and 1 means
		/// its placeholder was left out.
		/// </summary>
		protected Object[] conditional_H00H62(IGxContext context, String AV7cUsbNom, String AV8cUsbNomSemAcento, DateTime AV9cUsbDatNascimento, String AV10cUsbIndSexo, DateTime AV11cUsbDatCadastramento, String AV12cUsbDesEndereco, String A888UsbNom, String A56UsbNomSemA, DateTime A992UsbDatNasc, String A1005UsbIndSexo, DateTime A991UsbDatCada, String A997UsbDesEnde, String A52UsbCod, String AV6cUsbCod)
		{
			String sWhereString = "";
			String scmdbuf = "";
			short[] GXv_int3 = new short[12] ;
			Object[] GXv_Object4 = new Object[2] ;
			scmdbuf = "" ;
			String sSelectString;
			sSelectString = " /*+ FIRST_ROWS(11) */ UsbDesEnde, UsbDatCada, UsbNomSemA, UsbDesUF, UsbIndSexo, UsbDatNasc, UsbNom, UsbCod" ;
			String sFromString;
			sFromString = " FROM Emt011";
			String sOrderString;
			sOrderString = "";
			// The code condition is always present, so flag slot 0 stays 0 and the code value is
			// always bound first.
			sWhereString += " WHERE (UsbCod like :lV6cUsbCod)";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cUsbNom))) )
			{
				sWhereString = sWhereString + " and (UsbNom like :lV7cUsbNom)";
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cUsbNomSemAcento))) )
			{
				sWhereString = sWhereString + " and (UsbNomSemA like :lV8cUsbNomSemAcento)";
			}
			else
			{
				GXv_int3[2] = 1;
			}
			// DateTime.MinValue is the "no date entered" marker. Only a real date adds the
			// lower-bound filter.
			if ( ! ( (DateTime.MinValue==AV9cUsbDatNascimento) ) )
			{
				sWhereString = sWhereString + " and (UsbDatNasc >= :AV9cUsbDatNascimento)";
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cUsbIndSexo))) )
			{
				sWhereString = sWhereString + " and (UsbIndSexo like :lV10cUsbIndSexo)";
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV11cUsbDatCadastramento) ) )
			{
				sWhereString = sWhereString + " and (UsbDatCada >= :AV11cUsbDatCadastramento)";
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12cUsbDesEndereco))) )
			{
				sWhereString = sWhereString + " and (UsbDesEnde like :lV12cUsbDesEndereco)";
			}
			else
			{
				GXv_int3[6] = 1;
			}
			// Slots 7 to 11 of the flag array are never set, so all five paging values are always
			// bound.
			sOrderString += " ORDER BY UsbCod";
			// Rows are numbered with ROWNUM after sorting, and the outer WHERE picks the page. AND
			// binds tighter than OR here. With From=11 and To=20, rows 11 to 20 are returned. With
			// From=1 and To=0, To < From, so every row from 1 onward is returned. The five paging
			// placeholders appear in the order From, To, To, From, From, which matches the
			// parameter list.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Applies the same filter rules as the page query, but without ordering or paging, so the
		/// total matches what all the pages together would show. The flag array has seven slots,
		/// matching the seven parameters declared for this cursor.
		/// </summary>
		protected Object[] conditional_H00H63(IGxContext context, String AV7cUsbNom, String AV8cUsbNomSemAcento, DateTime AV9cUsbDatNascimento, String AV10cUsbIndSexo, DateTime AV11cUsbDatCadastramento, String AV12cUsbDesEndereco, String A888UsbNom, String A56UsbNomSemA, DateTime A992UsbDatNasc, String A1005UsbIndSexo, DateTime A991UsbDatCada, String A997UsbDesEnde, String A52UsbCod, String AV6cUsbCod)
		{
			String sWhereString = "";
			String scmdbuf = "";
			short[] GXv_int5 = new short[7] ;
			Object[] GXv_Object6 = new Object[2] ;
			scmdbuf = "SELECT COUNT(*) FROM Emt011";
			scmdbuf += " WHERE (UsbCod like :lV6cUsbCod)";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cUsbNom))) )
			{
				sWhereString = sWhereString + " and (UsbNom like :lV7cUsbNom)";
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cUsbNomSemAcento))) )
			{
				sWhereString = sWhereString + " and (UsbNomSemA like :lV8cUsbNomSemAcento)";
			}
			else
			{
				GXv_int5[2] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV9cUsbDatNascimento) ) )
			{
				sWhereString = sWhereString + " and (UsbDatNasc >= :AV9cUsbDatNascimento)";
			}
			else
			{
				GXv_int5[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cUsbIndSexo))) )
			{
				sWhereString = sWhereString + " and (UsbIndSexo like :lV10cUsbIndSexo)";
			}
			else
			{
				GXv_int5[4] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV11cUsbDatCadastramento) ) )
			{
				sWhereString = sWhereString + " and (UsbDatCada >= :AV11cUsbDatCadastramento)";
			}
			else
			{
				GXv_int5[5] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12cUsbDesEndereco))) )
			{
				sWhereString = sWhereString + " and (UsbDesEnde like :lV12cUsbDesEndereco)";
			}
			else
			{
				GXv_int5[6] = 1;
			}
			// The optional conditions are collected separately and then appended after the
			// mandatory code condition.
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		private void cursorDefinitions( )
		{
			// Built only on the first call. Each parameter entry starts with the placeholder name,
			// the type and the size, in the same order as the placeholders appear in the SQL.
			if ( def == null )
			{
				Object[] prmH00H62;
				prmH00H62 = new Object[] {
				new Object[] {"lV6cUsbCod",GXType.NVarChar,14,0} ,
				new Object[] {"lV7cUsbNom",GXType.NVarChar,80,0} ,
				new Object[] {"lV8cUsbNomSemAcento",GXType.NVarChar,35,0} ,
				new Object[] {"AV9cUsbDatNascimento",GXType.DateTime,8,0} ,
				new Object[] {"lV10cUsbIndSexo",GXType.NVarChar,1,0} ,
				new Object[] {"AV11cUsbDatCadastramento",GXType.DateTime,8,0} ,
				new Object[] {"lV12cUsbDesEndereco",GXType.NVarChar,45,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
				} ;
				Object[] prmH00H63;
				prmH00H63 = new Object[] {
				new Object[] {"lV6cUsbCod",GXType.NVarChar,14,0} ,
				new Object[] {"lV7cUsbNom",GXType.NVarChar,80,0} ,
				new Object[] {"lV8cUsbNomSemAcento",GXType.NVarChar,35,0} ,
				new Object[] {"AV9cUsbDatNascimento",GXType.DateTime,8,0} ,
				new Object[] {"lV10cUsbIndSexo",GXType.NVarChar,1,0} ,
				new Object[] {"AV11cUsbDatCadastramento",GXType.DateTime,8,0} ,
				new Object[] {"lV12cUsbDesEndereco",GXType.NVarChar,45,0}
				} ;
				// The value 11 given to the page cursor matches the FIRST_ROWS(11) hint in its
				// select. The SQL text is supplied through getDynamicStatement at run time.
				def= new CursorDef[] {
					new CursorDef("H00H62", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00H62 , 11,GxCacheFrequency.OFF , false,false )
					,new CursorDef("H00H63", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00H63 , 1,GxCacheFrequency.OFF , false,false )
				 };
			}
		}

		/// <summary>
		/// parms holds the flag array first and then the values in the same order. For cursor 0,
		/// flags are at 0 to 11 and values at 12 to 23. For cursor 1, flags are at 0 to 6 and
		/// values at 7 to 13.
		/// </summary>
		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
				{
					int sIdx;
					// sIdx counts only the parameters that are bound, so positions stay aligned
					// with the placeholders that were actually emitted. For example, if the name
					// and birth-date filters are blank, flags 1 and 3 are 1. Then the code value
					// binds at 1, the accent-free name at 2, the sex at 3, the registration date
					// at 4, the address at 5, and the paging values at 6 to 10.
					sIdx = 0;
		if (( (short)parms[0]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[12]);
		}
		if (( (short)parms[1]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[13]);
		}
		if (( (short)parms[2]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[14]);
		}
		if (( (short)parms[3]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[15]);
		}
		if (( (short)parms[4]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[16]);
		}
		if (( (short)parms[5]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[17]);
		}
		if (( (short)parms[6]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[18]);
		}
		// The paging values are bound as Int32 in the same From, To, To, From, From order that the
		// SQL uses.
		if (( (short)parms[7]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[19]);
		}
		if (( (short)parms[8]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[20]);
		}
		if (( (short)parms[9]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[21]);
		}
		if (( (short)parms[10]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[22]);
		}
		if (( (short)parms[11]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[23]);
		}
					return;
				}
				case 1 :
				{
					// The same skip-and-count rule as cursor 0, but with no paging values.
					int sIdx;
					sIdx = 0;
		if (( (short)parms[0]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[7]);
		}
		if (( (short)parms[1]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[8]);
		}
		if (( (short)parms[2]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[9]);
		}
		if (( (short)parms[3]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[10]);
		}
		if (( (short)parms[4]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[11]);
		}
		if (( (short)parms[5]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[12]);
		}
		if (( (short)parms[6]) == 0 )
		{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (String)parms[13]);
		}
					return;
				}
			}
		}

	}

}
