/*
 * Supplies two dynamically built queries over table T0117: a paged row list (cursor 0) and a row
 * count (cursor 1), both filtered by the same optional criteria. For each cursor,
 * getDynamicStatement calls a builder that returns the SQL text together with a flag array marking
 * which filters were left out. setParameters reads matching flags to bind only the placeholders
 * that reached the SQL, in the order they appear. getResults copies each fetched row into
 * caller-supplied single-element arrays. Cursor definitions are created once in a static array on
 * the first getCursors call and shared by every instance.
 */
using GeneXus.Data;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Security;
namespace GeneXus.Programs
{
	public class gx04w0__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Holds the two cursor definitions in cursor-number order (index 0 the paged list, index 1
		/// the count), matching the switch cases in the other methods.
		/// </summary>
		private static CursorDef[] def ;

		/// <summary>
		/// Builds the paged list query; the sequence-number lower bound is always present, and each
		/// other filter adds an AND clause only when set, otherwise marking its slot in the
		/// returned flag array with 1 so binding skips it.
		/// </summary>
		protected Object[] conditional_H00KX2(IGxContext context, string AV7cEvtTipOrigem ,
                                              string AV8cEvtCodOrigem ,
                                              DateTime AV9cEvtDthCadastro ,
                                              DateTime AV10cEvtDthInicioAviso ,
                                              string AV11cEvtCodResponsavel ,
                                              string AV12cEvtDscTitulo ,
                                              string A320EvtTipOrig ,
                                              string A321EvtCodOrig ,
                                              DateTime A1209EvtDthCada ,
                                              DateTime A323EvtDthInic ,
                                              string A324EvtCodResp ,
                                              string A1210EvtDscTitu ,
                                              int AV6cEvtNroSequencia )
		{
			String scmdbuf;
			String sWhereString = "";
			// Twelve slots, one per entry of prmH00KX2; slots 0 and 7 to 11 (the sequence bound
			// and the five paging placeholders) are never set, so they stay 0 and are always
			// bound.
			short[] GXv_int3 = new short[12];
			Object[] GXv_Object2 = new Object[2];
			// The select list starts without SELECT because the paging wrapper below prepends it;
			// this column order is the order getResults reads by positions 1 to 10.
			scmdbuf = " /*+ FIRST_ROWS(11) */ EvtDscTitu, EvtValAval, EvtDthEnce, EvtIndSitu, EvtCodResp, EvtDthInic, EvtDthCada, EvtCodOrig, EvtTipOrig, EvtNroSequ";
			scmdbuf += " FROM T0117";
			sWhereString = sWhereString + " WHERE (EvtNroSequ >= :AV6cEvtNroSequencia)";
			// A value made only of spaces counts as empty after RTrim, so it adds no clause.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cEvtTipOrigem)) )
			{
				sWhereString = sWhereString + " and (EvtTipOrig like :lV7cEvtTipOrigem)";
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cEvtCodOrigem)) )
			{
				sWhereString = sWhereString + " and (EvtCodOrig like :lV8cEvtCodOrigem)";
			}
			else
			{
				GXv_int3[2] = 1;
			}
			// DateTime.MinValue marks an unset date; any other value adds an inclusive lower
			// bound.
			if ( ! (DateTime.MinValue==AV9cEvtDthCadastro) )
			{
				sWhereString = sWhereString + " and (EvtDthCada >= :AV9cEvtDthCadastro)";
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! (DateTime.MinValue==AV10cEvtDthInicioAviso) )
			{
				sWhereString = sWhereString + " and (EvtDthInic >= :AV10cEvtDthInicioAviso)";
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cEvtCodResponsavel)) )
			{
				sWhereString = sWhereString + " and (EvtCodResp like :lV11cEvtCodResponsavel)";
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cEvtDscTitulo)) )
			{
				sWhereString = sWhereString + " and (EvtDscTitu like :lV12cEvtDscTitulo)";
			}
			else
			{
				GXv_int3[6] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY EvtNroSequ";
				// Wraps the ordered query so ROWNUM numbers rows after sorting. With From=11 and
				// To=20, rows 11 to 20 come back; if To is below From, say To=0, the second branch
				// returns every row from 11 on. The paging placeholders occur as From, To, To,
				// From, From, which is why prmH00KX2 lists them five times in that order.
				scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			// Slot 0 carries the SQL text and slot 1 the skip flags.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int3;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the count query with the same WHERE clauses as conditional_H00KX2 but no ordering
		/// or paging; its seven-slot flag array has one slot per entry of prmH00KX3.
		/// </summary>
		protected Object[] conditional_H00KX3(IGxContext context, string AV7cEvtTipOrigem ,
                                              string AV8cEvtCodOrigem ,
                                              DateTime AV9cEvtDthCadastro ,
                                              DateTime AV10cEvtDthInicioAviso ,
                                              string AV11cEvtCodResponsavel ,
                                              string AV12cEvtDscTitulo ,
                                              string A320EvtTipOrig ,
                                              string A321EvtCodOrig ,
                                              DateTime A1209EvtDthCada ,
                                              DateTime A323EvtDthInic ,
                                              string A324EvtCodResp ,
                                              string A1210EvtDscTitu ,
                                              int AV6cEvtNroSequencia )
		{
			String scmdbuf;
			String sWhereString = "";
			short[] GXv_int5 = new short[7];
			Object[] GXv_Object6 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM T0117";
			sWhereString = sWhereString + " WHERE (EvtNroSequ >= :AV6cEvtNroSequencia)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cEvtTipOrigem)) )
			{
				sWhereString = sWhereString + " and (EvtTipOrig like :lV7cEvtTipOrigem)";
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cEvtCodOrigem)) )
			{
				sWhereString = sWhereString + " and (EvtCodOrig like :lV8cEvtCodOrigem)";
			}
			else
			{
				GXv_int5[2] = 1;
			}
			if ( ! (DateTime.MinValue==AV9cEvtDthCadastro) )
			{
				sWhereString = sWhereString + " and (EvtDthCada >= :AV9cEvtDthCadastro)";
			}
			else
			{
				GXv_int5[3] = 1;
			}
			if ( ! (DateTime.MinValue==AV10cEvtDthInicioAviso) )
			{
				sWhereString = sWhereString + " and (EvtDthInic >= :AV10cEvtDthInicioAviso)";
			}
			else
			{
				GXv_int5[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cEvtCodResponsavel)) )
			{
				sWhereString = sWhereString + " and (EvtCodResp like :lV11cEvtCodResponsavel)";
			}
			else
			{
				GXv_int5[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cEvtDscTitulo)) )
			{
				sWhereString = sWhereString + " and (EvtDscTitu like :lV12cEvtDscTitulo)";
			}
			else
			{
				GXv_int5[6] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Dispatches by cursor number, unpacking dynConstraints by position: 0 to 5 the filters, 6
		/// to 11 the A-prefixed values, 12 the sequence lower bound. Any other cursor falls through
		/// to the base helper.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H00KX2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
					case 1 :
						return conditional_H00KX3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns new cursor wrappers on each call, in the same index order as def.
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
		/// Each parameter list must name placeholders in the exact order they occur in the built
		/// SQL, because setParameters binds by position; the string sizes (1, 14, 10, 70) match the
		/// lengths getResults reads for the same columns.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH00KX2;
				 prmH00KX2 = new Object[] {
				 new Object[] {"AV6cEvtNroSequencia",GXType.Int32,8,0} ,
				 new Object[] {"lV7cEvtTipOrigem",GXType.NVarChar,1,0} ,
				 new Object[] {"lV8cEvtCodOrigem",GXType.NVarChar,14,0} ,
				 new Object[] {"AV9cEvtDthCadastro",GXType.DateTime,10,5} ,
				 new Object[] {"AV10cEvtDthInicioAviso",GXType.DateTime,10,5} ,
				 new Object[] {"lV11cEvtCodResponsavel",GXType.NVarChar,10,0} ,
				 new Object[] {"lV12cEvtDscTitulo",GXType.NVarChar,70,0} ,
				 new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				 new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				 new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
				 new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
				 new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
				};
				Object[] prmH00KX3;
				 prmH00KX3 = new Object[] {
				 new Object[] {"AV6cEvtNroSequencia",GXType.Int32,8,0} ,
				 new Object[] {"lV7cEvtTipOrigem",GXType.NVarChar,1,0} ,
				 new Object[] {"lV8cEvtCodOrigem",GXType.NVarChar,14,0} ,
				 new Object[] {"AV9cEvtDthCadastro",GXType.DateTime,10,5} ,
				 new Object[] {"AV10cEvtDthInicioAviso",GXType.DateTime,10,5} ,
				 new Object[] {"lV11cEvtCodResponsavel",GXType.NVarChar,10,0} ,
				 new Object[] {"lV12cEvtDscTitulo",GXType.NVarChar,70,0}
				};
				// The statement text here is only the name scmdbuf; the SQL for both cursors is
				// produced by the conditional builders through getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("H00KX2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KX2, 11,GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00KX3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KX3, 1,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into buf, where each entry is a one-element typed array owned by
		/// the caller; the casts must match those array types or they throw InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Positions 1 to 10 follow the select list in conditional_H00KX2: EvtDscTitu
					// as 70 characters, EvtValAval as a short, EvtDthEnce as a date, and so on
					// down to EvtNroSequ as an int.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 70);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 10);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
						((string[]) buf[7])[0] = rslt.getString(8, 14);
						((string[]) buf[8])[0] = rslt.getString(9, 1);
						((int[]) buf[9])[0] = rslt.getInt(10);
						return;
					// The count query returns a single column, read as a long.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		/// <summary>
		/// The position counter advances only for slots whose flag is 0, so a skipped filter leaves
		/// no gap in the positional numbering.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			short GXv_int7 ;
			switch ( cursor )
			{
					case 0 :
						GXv_int7 = 0 ;
						// Example: with the EvtTipOrig and EvtCodOrig filters empty, parms[1] and
						// parms[2] are 1, so the sequence value takes position 1 and the
						// EvtDthCada date in parms[15] takes position 2.
						if ((short)parms[0] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameter(GXv_int7, (int)parms[12]);
						}
						if ((short)parms[1] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterChar(GXv_int7, (string)parms[13]);
						}
						if ((short)parms[2] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterChar(GXv_int7, (string)parms[14]);
						}
						if ((short)parms[3] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterDatetime(GXv_int7, (DateTime)parms[15]);
						}
						if ((short)parms[4] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterDatetime(GXv_int7, (DateTime)parms[16]);
						}
						if ((short)parms[5] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterChar(GXv_int7, (string)parms[17]);
						}
						if ((short)parms[6] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterChar(GXv_int7, (string)parms[18]);
						}
						// Flags 7 to 11 belong to the paging placeholders, which the builder never
						// marks, so parms[19] to parms[23] are bound every time in From, To, To,
						// From, From order.
						if ((short)parms[7] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameter(GXv_int7, (int)parms[19]);
						}
						if ((short)parms[8] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameter(GXv_int7, (int)parms[20]);
						}
						if ((short)parms[9] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameter(GXv_int7, (int)parms[21]);
						}
						if ((short)parms[10] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameter(GXv_int7, (int)parms[22]);
						}
						if ((short)parms[11] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameter(GXv_int7, (int)parms[23]);
						}
						return;
					// Same scheme for the count query: flags in parms[0] to parms[6], values in
					// parms[7] to parms[13], with no paging values.
					case 1 :
						GXv_int7 = 0 ;
						if ((short)parms[0] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameter(GXv_int7, (int)parms[7]);
						}
						if ((short)parms[1] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterChar(GXv_int7, (string)parms[8]);
						}
						if ((short)parms[2] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterChar(GXv_int7, (string)parms[9]);
						}
						if ((short)parms[3] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterDatetime(GXv_int7, (DateTime)parms[10]);
						}
						if ((short)parms[4] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterDatetime(GXv_int7, (DateTime)parms[11]);
						}
						if ((short)parms[5] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterChar(GXv_int7, (string)parms[12]);
						}
						if ((short)parms[6] == 0 )
						{
							GXv_int7 = (short)((short)(GXv_int7+1)) ;
							stmt.SetParameterChar(GXv_int7, (string)parms[13]);
						}
						return;
			}
		}

	}

}
