/*
 * Builds two Oracle-style queries over table T0068 that are limited to one DocNro, DvoNroVolu and
 * DarNroSequ. One query returns a page of rows using ROWNUM, and the other counts the rows.
 * getDynamicStatement sends a cursor number to one of two conditional builders, and each builder
 * returns the SQL text plus a flag array that marks which parameters were left out of that text.
 * setParameters reads the same flags so that it binds only the placeholders present, in order.
 * getResults then copies each fetched row into one-element arrays supplied by the caller.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Application;
	public class gx0183__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Returns a two-element array: the full paged SQL text, and a short array with one slot
		/// per parameter in GXv_Object5. Only slot 5 can become 1, meaning its placeholder was left
		/// out.
		/// </summary>
		protected Object[] conditional_H00HS2( IGxContext context ,
													   int AV8cDenCodEntidade ,
													   int A104DenCodEnti ,
													   String A102DenTipEnti ,
													   String AV6cDenTipEntidade ,
													   short A103DenNroSeqE ,
													   short AV7cDenNroSeqEntidade ,
													   int AV9pDocNro ,
													   int AV10pDvoNroVolume ,
													   short AV11pDarNroSequencia ,
													   int A5DocNro ,
													   int A22DvoNroVolu ,
													   short A101DarNroSequ )
		{
			String scmdbuf;
			// Eleven slots match the eleven parameter definitions of cursor 0. A slot left at 0
			// means its placeholder is in the SQL and setParameters must bind it.
			short[] GXv_int1 = new short[11];
			Object[] GXv_Object2 = new Object[2];
			// getResults reads these columns by position, so DarNroSequ is column 1 and DenTipEnti
			// is column 6. The word SELECT is added in front later, which places the hint right
			// after it.
			scmdbuf = " /*+ FIRST_ROWS(11) */ DarNroSequ, DvoNroVolu, DocNro, DenCodEnti, DenNroSeqE, DenTipEnti";
			scmdbuf = scmdbuf + " FROM T0068";
			String sWhereString = "";
			String sOrderString = "";
			sWhereString = sWhereString + " WHERE (DocNro = " + ":AV9pDocNro" + " and DvoNroVolu = " + ":AV10pDvoNroVolume" + " and DarNroSequ = " + ":AV11pDarNroSequencia" + ")";
			sWhereString = sWhereString + " and (DenTipEnti like " + ":lV6cDenTipEntidade" + ")";
			sWhereString = sWhereString + " and (DenNroSeqE >= " + ":AV7cDenNroSeqEntidade" + ")";
			// A DenCodEnti filter of 0 drops the condition completely, so 0 lists every entity
			// code while 5 keeps codes 5 and above. Setting slot 5 tells setParameters that this
			// placeholder is absent.
			if ( ! (0==AV8cDenCodEntidade) )
			{
				sWhereString = sWhereString + " and (DenCodEnti >= " + ":AV8cDenCodEntidade" + ")";
			}
			else
			{
				GXv_int1[5] = 1;
			}
			sOrderString = sOrderString + " ORDER BY DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE";
			// The page is selected by ROWNUM over the ordered inner query. With From 11 and To 20
			// it returns rows 11 to 20. With From 11 and To 0, To is less than From, so it returns
			// every row from 11 on.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (" + "SELECT " + scmdbuf + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN " + ":GXPagingFrom2" + " AND " + ":GXPagingTo2" + " OR " + ":GXPagingTo2" + " < " + ":GXPagingFrom2" + " AND GX_ROW_NUMBER >= " + ":GXPagingFrom2";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		protected Object[] conditional_H00HS3( IGxContext context ,
													   int AV8cDenCodEntidade ,
													   int A104DenCodEnti ,
													   String A102DenTipEnti ,
													   String AV6cDenTipEntidade ,
													   short A103DenNroSeqE ,
													   short AV7cDenNroSeqEntidade ,
													   int AV9pDocNro ,
													   int AV10pDvoNroVolume ,
													   short AV11pDarNroSequencia ,
													   int A5DocNro ,
													   int A22DvoNroVolu ,
													   short A101DarNroSequ )
		{
			String scmdbuf;
			// Six slots, using the same indices as the first six parameters of cursor 0, with no
			// paging slots.
			short[] GXv_int3 = new short[6];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM T0068";
			String sWhereString = "";
			// The filter is built the same way as in conditional_H00HS2, so the count covers
			// exactly the rows the listing pages through, without ORDER BY or ROWNUM.
			sWhereString = sWhereString + " WHERE (DocNro = " + ":AV9pDocNro" + " and DvoNroVolu = " + ":AV10pDvoNroVolume" + " and DarNroSequ = " + ":AV11pDarNroSequencia" + ")";
			sWhereString = sWhereString + " and (DenTipEnti like " + ":lV6cDenTipEntidade" + ")";
			sWhereString = sWhereString + " and (DenNroSeqE >= " + ":AV7cDenNroSeqEntidade" + ")";
			if ( ! (0==AV8cDenCodEntidade) )
			{
				sWhereString = sWhereString + " and (DenCodEnti >= " + ":AV8cDenCodEntidade" + ")";
			}
			else
			{
				GXv_int3[5] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Casts dynConstraints by position: slot 0 is the DenCodEnti filter value and slot 3 the
		/// DenTipEnti filter. The same twelve-slot layout feeds both builders.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
															  IGxContext context ,
															  Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H00HS2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (short)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] , (short)dynConstraints[11] );
					case 1 :
						return conditional_H00HS3(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (short)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] , (short)dynConstraints[11] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Makes sure the shared definitions exist before wrapping them, so the cursor at index 0
		/// is the listing and index 1 is the count.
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
		/// Static, so it is filled on the first call to cursorDefinitions and shared by every
		/// instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] GXv_Object5 ;
				GXv_Object5 = new Object[11];
				// The order of these entries has to match the order of the placeholders in the SQL
				// text and the order of the flag slots, because binding is by position.
				GXv_Object5[0] = new Object[]{"AV9pDocNro", GXType.Int32, 6, 0};
				GXv_Object5[1] = new Object[]{"AV10pDvoNroVolume", GXType.Int32, 6, 0};
				GXv_Object5[2] = new Object[]{"AV11pDarNroSequencia", GXType.Int16, 3, 0};
				GXv_Object5[3] = new Object[]{"lV6cDenTipEntidade", GXType.Char, 2, 0};
				GXv_Object5[4] = new Object[]{"AV7cDenNroSeqEntidade", GXType.Int16, 3, 0};
				GXv_Object5[5] = new Object[]{"AV8cDenCodEntidade", GXType.Int32, 7, 0};
				// The paging values are listed five times because the paging clause uses five
				// placeholders: BETWEEN From AND To, then To < From, then >= From.
				GXv_Object5[6] = new Object[]{"GXPagingFrom2", GXType.Int32, 9, 0};
				GXv_Object5[7] = new Object[]{"GXPagingTo2", GXType.Int32, 9, 0};
				GXv_Object5[8] = new Object[]{"GXPagingTo2", GXType.Int32, 9, 0};
				GXv_Object5[9] = new Object[]{"GXPagingFrom2", GXType.Int32, 9, 0};
				GXv_Object5[10] = new Object[]{"GXPagingFrom2", GXType.Int32, 9, 0};
				Object[] GXv_Object7 = new Object[6];
				GXv_Object7[0] = new Object[]{"AV9pDocNro", GXType.Int32, 6, 0};
				GXv_Object7[1] = new Object[]{"AV10pDvoNroVolume", GXType.Int32, 6, 0};
				GXv_Object7[2] = new Object[]{"AV11pDarNroSequencia", GXType.Int16, 3, 0};
				GXv_Object7[3] = new Object[]{"lV6cDenTipEntidade", GXType.Char, 2, 0};
				GXv_Object7[4] = new Object[]{"AV7cDenNroSeqEntidade", GXType.Int16, 3, 0};
				GXv_Object7[5] = new Object[]{"AV8cDenCodEntidade", GXType.Int32, 7, 0};
				def = new CursorDef[] {
					new CursorDef("H00HS2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, GXv_Object5, 11, GxCacheFrequency.OFF, false, false)
					,new CursorDef("H00HS3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, GXv_Object7, 1, GxCacheFrequency.OFF, false, false)
				};
			}
		}

		public void getResults( int cursor ,
										IFieldGetter rslt ,
										Object[] buf )
		{
			switch ( cursor )
			{
					// Each buf entry is a one-element array of the column's type. DenTipEnti is
					// read with length 2, which matches its Char 2 definition.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((String[]) buf[5])[0] = rslt.getString(6, 2);
						return;
					// The count comes back as a single long in column 1.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		/// <summary>
		/// parms holds the flag slots first and the values after them. Cursor 0 has flags 0 to 10
		/// and values 11 to 21, while cursor 1 has flags 0 to 5 and values 6 to 11.
		/// </summary>
		public void setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// A running position counter, so each bound value lands on the next
						// placeholder that is actually present in the SQL text.
						short gxdynsqlwherecnt = (short) (0) ;
						if ( (short)parms[0] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (int)parms[11]);
						}
						if ( (short)parms[1] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (int)parms[12]);
						}
						if ( (short)parms[2] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (short)parms[13]);
						}
						if ( (short)parms[3] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameterChar((int) (gxdynsqlwherecnt), (String)parms[14]);
						}
						if ( (short)parms[4] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (short)parms[15]);
						}
						// When the DenCodEnti filter was 0, flag 5 is 1 and this step is skipped.
						// Every later value then moves up one position, so the first GXPagingFrom2
						// binds at position 6 instead of 7.
						if ( (short)parms[5] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (int)parms[16]);
						}
						if ( (short)parms[6] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (int)parms[17]);
						}
						if ( (short)parms[7] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (int)parms[18]);
						}
						if ( (short)parms[8] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (int)parms[19]);
						}
						if ( (short)parms[9] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (int)parms[20]);
						}
						if ( (short)parms[10] == 0 )
						{
							gxdynsqlwherecnt = (short) (gxdynsqlwherecnt+1) ;
							stmt.SetParameter((int) (gxdynsqlwherecnt), (int)parms[21]);
						}
						return;
					// Same positional binding as cursor 0, but there are no paging parameters, so
					// the last possible position is 6.
					case 1 :
						short GXv_SdynsqlCnt7 = (short) (0) ;
						if ( (short)parms[0] == 0 )
						{
							GXv_SdynsqlCnt7 = (short) (GXv_SdynsqlCnt7+1) ;
							stmt.SetParameter((int) (GXv_SdynsqlCnt7), (int)parms[6]);
						}
						if ( (short)parms[1] == 0 )
						{
							GXv_SdynsqlCnt7 = (short) (GXv_SdynsqlCnt7+1) ;
							stmt.SetParameter((int) (GXv_SdynsqlCnt7), (int)parms[7]);
						}
						if ( (short)parms[2] == 0 )
						{
							GXv_SdynsqlCnt7 = (short) (GXv_SdynsqlCnt7+1) ;
							stmt.SetParameter((int) (GXv_SdynsqlCnt7), (short)parms[8]);
						}
						if ( (short)parms[3] == 0 )
						{
							GXv_SdynsqlCnt7 = (short) (GXv_SdynsqlCnt7+1) ;
							stmt.SetParameterChar((int) (GXv_SdynsqlCnt7), (String)parms[9]);
						}
						if ( (short)parms[4] == 0 )
						{
							GXv_SdynsqlCnt7 = (short) (GXv_SdynsqlCnt7+1) ;
							stmt.SetParameter((int) (GXv_SdynsqlCnt7), (short)parms[10]);
						}
						if ( (short)parms[5] == 0 )
						{
							GXv_SdynsqlCnt7 = (short) (GXv_SdynsqlCnt7+1) ;
							stmt.SetParameter((int) (GXv_SdynsqlCnt7), (int)parms[11]);
						}
						return;
			}
		}

	}

}
