/*
 * Builds and runs a paged listing of rows from table T0062 and a matching COUNT(*) of the same
 * rows. Both queries always filter by document number, item number and a minimum link number, and
 * they add optional filters when those are given. getDynamicStatement produces each SQL text at
 * run time, along with a flag array that marks which optional filters were left out. setParameters
 * uses those flags to bind only the placeholders that are present, and getResults copies each
 * fetched row into the caller's one-element buffers. The ParDef lists, the placeholder order in
 * the SQL and the binding order in setParameters must stay aligned.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Objects;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class gx0082__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Makes sure the shared definitions exist, then wraps def[0] as cursor 0 (rows) and def[1]
		/// as cursor 1 (count).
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
		/// Static, so every instance shares one set of definitions, built on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only on the first call; later calls reuse the existing array.
			if ( def == null )
			{
				 Object[] prmH00JG2;
				 // Twelve entries. The first seven are the filter values, in the order their
				 // placeholders appear in the WHERE clause. The last five are the paging values,
				 // in the From, To, To, From, From order of the paging wrapper in
				 // conditional_H00JG2.
				 prmH00JG2 = new Object[] {
				new ParDef("AV11pDocNro",GXType.Int32,6,0) ,
				new ParDef("AV12pDviNroItem",GXType.Int32,6,0) ,
				new ParDef("AV6cDviNroVinculo",GXType.Int16,3,0) ,
				new ParDef("lV7cDviTipArquivo",GXType.NVarChar,2,0) ,
				new ParDef("lV8cDviDesVinculo",GXType.NVarChar,30,0) ,
				new ParDef("lV9cDviCampo1Livre",GXType.NVarChar,20,0) ,
				new ParDef("AV10cDviNroRepositorioDigital",GXType.Int32,5,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0)
				} ;
				Object[] prmH00JG3;
				 // The same seven filter values without paging, to match the COUNT(*) statement.
				 prmH00JG3 = new Object[] {
				new ParDef("AV11pDocNro",GXType.Int32,6,0) ,
				new ParDef("AV12pDviNroItem",GXType.Int32,6,0) ,
				new ParDef("AV6cDviNroVinculo",GXType.Int16,3,0) ,
				new ParDef("lV7cDviTipArquivo",GXType.NVarChar,2,0) ,
				new ParDef("lV8cDviDesVinculo",GXType.NVarChar,30,0) ,
				new ParDef("lV9cDviCampo1Livre",GXType.NVarChar,20,0) ,
				new ParDef("AV10cDviNroRepositorioDigital",GXType.Int32,5,0)
				} ;
				// The 11 given for H00JG2 equals the FIRST_ROWS(11) hint in its SQL. H00JG3 is
				// given 1, and its COUNT(*) yields a single row.
				def= new CursorDef[] {
					new CursorDef("H00JG2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH00JG2, 11,GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00JG3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH00JG3, 1,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Column positions follow the SELECT list built in conditional_H00JG2: DviNroItem, DocNro,
		/// DviNroRepo, DviCampo1L, DviDesVinc, DviTipArqu, DviNroVinc.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 20);
					((string[]) buf[5])[0] = rslt.getString(5, 30);
					((string[]) buf[6])[0] = rslt.getString(6, 2);
					((short[]) buf[7])[0] = rslt.getShort(7);
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
		}

		/// <summary>
		/// parms holds skip flags first, then values in the same order. For cursor 0 the flags are
		/// 0–11 and the values 12–23; for cursor 1 the flags are 0–6 and the values 7–13. A value
		/// is bound only when its flag is 0, and sIdx advances only then, so positions stay
		/// consecutive and match the placeholders present in the SQL.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				case 0 :
					// Example: if only the file-type filter is blank, flag 3 is 1 and parms[15] is
					// skipped. The description value parms[16] then binds at position 4, and the
					// paging values land at positions 7 through 11.
					sIdx = 0;
					if ( (short)(Convert.ToInt16(parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[12]);
					}
					if ( (short)(Convert.ToInt16(parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[13]);
					}
					if ( (short)(Convert.ToInt16(parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (short)parms[14]);
					}
					if ( (short)(Convert.ToInt16(parms[3])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)parms[15]);
					}
					if ( (short)(Convert.ToInt16(parms[4])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)parms[16]);
					}
					if ( (short)(Convert.ToInt16(parms[5])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)parms[17]);
					}
					if ( (short)(Convert.ToInt16(parms[6])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[18]);
					}
					// conditional_H00JG2 never sets flags 7 to 11, so all five paging values are
					// always bound.
					if ( (short)(Convert.ToInt16(parms[7])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[19]);
					}
					if ( (short)(Convert.ToInt16(parms[8])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[20]);
					}
					if ( (short)(Convert.ToInt16(parms[9])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[21]);
					}
					if ( (short)(Convert.ToInt16(parms[10])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[22]);
					}
					if ( (short)(Convert.ToInt16(parms[11])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[23]);
					}
					break;
				case 1 :
					// Cursor 1 has no paging, so it has only seven flag and value pairs.
					sIdx = 0;
					if ( (short)(Convert.ToInt16(parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[7]);
					}
					if ( (short)(Convert.ToInt16(parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[8]);
					}
					if ( (short)(Convert.ToInt16(parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (short)parms[9]);
					}
					if ( (short)(Convert.ToInt16(parms[3])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)parms[10]);
					}
					if ( (short)(Convert.ToInt16(parms[4])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)parms[11]);
					}
					if ( (short)(Convert.ToInt16(parms[5])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar((int)(sIdx), (string)parms[12]);
					}
					if ( (short)(Convert.ToInt16(parms[6])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter((int)(sIdx), (int)parms[13]);
					}
					break;
			}
		}

		/// <summary>
		/// Both cursors take the same thirteen constraint values. Each builder returns the SQL text
		/// and a flag array whose entries line up index for index with the flag checks in
		/// setParameters. Any other cursor number goes to the base implementation.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object[] dynConstraints )
		{
			switch (cursor)
			{
					case 0 :
						return conditional_H00JG2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] );
					case 1 :
						return conditional_H00JG3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		 /// <summary>
		 /// Flag entries 0–2 stay 0 because the document, item and link-number conditions are
		 /// always present. Entries 3–6 become 1 when the matching optional filter is left out.
		 /// </summary>
		 protected Object[] conditional_H00JG2( IGxContext context ,
                                               string AV7cDviTipArquivo ,
                                               string AV8cDviDesVinculo ,
                                               string AV9cDviCampo1Livre ,
                                               int AV10cDviNroRepositorioDigital ,
                                               string A37DviTipArqu ,
                                               string A539DviDesVinc ,
                                               string A538DviCampo1L ,
                                               int A1116DviNroRepo ,
                                               int AV11pDocNro ,
                                               int AV12pDviNroItem ,
                                               short AV6cDviNroVinculo ,
                                               int A5DocNro ,
                                               int A35DviNroItem )
		 {
			string scmdbuf;
			short[] GXv_int22;
			GXv_int22 = new short [12] ;
			Object[] GXv_Object23;
			GXv_Object23 = new Object [2] ;
			// The hint comes first because the wrapper built below puts this text directly after
			// SELECT. The column order here fixes the positions that getResults reads.
			scmdbuf = " /*+ FIRST_ROWS(11) */ DviNroItem, DocNro, DviNroRepo, DviCampo1L, DviDesVinc, DviTipArqu, DviNroVinc";
			scmdbuf = scmdbuf + " FROM T0062";
			string sWhereString = "";
			// The ORDER BY and the >= on DviNroVinc make the listing start at the given link
			// number within one document item.
			scmdbuf = scmdbuf + " WHERE (DocNro = :AV11pDocNro and DviNroItem = :AV12pDviNroItem and DviNroVinc >= :AV6cDviNroVinculo)";
			// A text filter applies only when it is non-blank after right-trimming. It uses LIKE,
			// so any wildcard behaviour depends on the value bound for lV7cDviTipArquivo.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cDviTipArquivo)) )
			{
				sWhereString = sWhereString + " and (DviTipArqu like :lV7cDviTipArquivo)";
			}
			else
			{
				GXv_int22[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cDviDesVinculo)) )
			{
				sWhereString = sWhereString + " and (DviDesVinc like :lV8cDviDesVinculo)";
			}
			else
			{
				GXv_int22[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cDviCampo1Livre)) )
			{
				sWhereString = sWhereString + " and (DviCampo1L like :lV9cDviCampo1Livre)";
			}
			else
			{
				GXv_int22[5] = 1;
			}
			// Zero means no repository filter. Any other value keeps rows whose DviNroRepo is at
			// or above it.
			if ( ! (0==AV10cDviNroRepositorioDigital) )
			{
				sWhereString = sWhereString + " and (DviNroRepo >= :AV10cDviNroRepositorioDigital)";
			}
			else
			{
				GXv_int22[6] = 1;
			}
			// Optional conditions come after the fixed ones, so their placeholders follow the
			// ParDef order.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY DocNro, DviNroItem, DviNroVinc";
			// Numbers the ordered rows with ROWNUM and returns rows From through To. If To is
			// below From, every row from From onward is returned, because AND binds before OR.
			// Example: From 11 and To 20 give rows 11–20; From 11 and To 0 give row 11 and beyond.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object23[0] = scmdbuf;
			GXv_Object23[1] = GXv_int22;
			return GXv_Object23 ;
		 }

		 /// <summary>
		 /// Counts rows under the same conditions as conditional_H00JG2, with no ordering or
		 /// paging, so its flag array has seven entries. The two builders' conditions must stay
		 /// identical for the count to describe the listed rows.
		 /// </summary>
		 protected Object[] conditional_H00JG3( IGxContext context ,
                                               string AV7cDviTipArquivo ,
                                               string AV8cDviDesVinculo ,
                                               string AV9cDviCampo1Livre ,
                                               int AV10cDviNroRepositorioDigital ,
                                               string A37DviTipArqu ,
                                               string A539DviDesVinc ,
                                               string A538DviCampo1L ,
                                               int A1116DviNroRepo ,
                                               int AV11pDocNro ,
                                               int AV12pDviNroItem ,
                                               short AV6cDviNroVinculo ,
                                               int A5DocNro ,
                                               int A35DviNroItem )
		 {
			string scmdbuf;
			short[] GXv_int24;
			GXv_int24 = new short [7] ;
			Object[] GXv_Object25;
			GXv_Object25 = new Object [2] ;
			scmdbuf = "SELECT COUNT(*) FROM T0062";
			string sWhereString = "";
			scmdbuf = scmdbuf + " WHERE (DocNro = :AV11pDocNro and DviNroItem = :AV12pDviNroItem and DviNroVinc >= :AV6cDviNroVinculo)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cDviTipArquivo)) )
			{
				sWhereString = sWhereString + " and (DviTipArqu like :lV7cDviTipArquivo)";
			}
			else
			{
				GXv_int24[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cDviDesVinculo)) )
			{
				sWhereString = sWhereString + " and (DviDesVinc like :lV8cDviDesVinculo)";
			}
			else
			{
				GXv_int24[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cDviCampo1Livre)) )
			{
				sWhereString = sWhereString + " and (DviCampo1L like :lV9cDviCampo1Livre)";
			}
			else
			{
				GXv_int24[5] = 1;
			}
			if ( ! (0==AV10cDviNroRepositorioDigital) )
			{
				sWhereString = sWhereString + " and (DviNroRepo >= :AV10cDviNroRepositorioDigital)";
			}
			else
			{
				GXv_int24[6] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += "";
			GXv_Object25[0] = scmdbuf;
			GXv_Object25[1] = GXv_int24;
			return GXv_Object25 ;
		 }

	}

}
