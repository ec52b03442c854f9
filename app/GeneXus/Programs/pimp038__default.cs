/*
 * Supplies the SQL, parameter binding and row reading for two cursors. P00TI2 is a fixed query
 * with one parameter, and P00TI3 is built at run time. getCursors wraps the lazily built static
 * definitions. getDynamicStatement routes cursor 1 to conditional_P00TI3, which returns the SQL
 * text and an array of skip flags. setParameters binds only the parameters whose flag is 0, and
 * getResults copies each fetched row into element 0 of the caller's buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class pimp038__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and shared by all instances through this static
		/// field.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the text from the FROM clause onward and prepends the SELECT list last. The 11
		/// flags follow the order of the parameter list in cursorDefinitions, one per placeholder
		/// occurrence; 0 means bind it, 1 means it was left out.
		/// </summary>
		protected object[] conditional_P00TI3(IGxContext context, int AV44NroDocumento, int A5DocNro, string AV21ParmCodPeriodicidade, DateTime A20DoeDatAqui, DateTime AV14AssDatIni, DateTime AV13AssDatFim, string A19TpaCod, string AV25TpaCod, int A18ForCod, int AV19ForCod, string AV20IndSelEncerradas, DateTime A523DoeDatBaix, int AV15AssNro, int A21DoeNroAssi )
		{
			string scmdbuf = "";
			short[] GXv_int10 ;
			GXv_int10 = new short [11] ;
			scmdbuf=" FROM ((T0049 T1 LEFT JOIN Abt022 T2 ON T2.ForCod = T1.ForCod) INNER JOIN T0008 T3 ON T3.DocNro = T1.DocNro)";
			scmdbuf = scmdbuf + " WHERE (T1.DoeNroAssi = :AV15AssNro)";
			scmdbuf = scmdbuf + " and (T1.DoeDatAqui >= :AV14AssDatIni)";
			scmdbuf = scmdbuf + " and (T1.DoeDatAqui <= :AV13AssDatFim)";
			// A blank type code makes rtrim yield NULL where empty strings are NULL, so the type
			// filter is bypassed. A supplier code of 0 disables the ForCod filter the same way.
			// Each placeholder occurrence is bound separately, hence the repeated names.
			scmdbuf = scmdbuf + " and (T1.TpaCod = :AV25TpaCod or (rtrim(:AV25TpaCod) IS NULL))";
			scmdbuf = scmdbuf + " and (T1.ForCod = :AV19ForCod or (:AV19ForCod = 0))";
			// "N" keeps rows whose DoeDatBaix is 0001-01-01, "E" keeps the others, and "S" keeps
			// all. Any other value matches no row, because all three branches are false.
			scmdbuf = scmdbuf + " and (( :AV20IndSelEncerradas = 'N' and (T1.DoeDatBaix = TO_DATE('0001-01-01', 'YYYY-MM-DD'))) or ( :AV20IndSelEncerradas = 'S') or ( :AV20IndSelEncerradas = 'E' and Not (T1.DoeDatBaix = TO_DATE('0001-01-01', 'YYYY-MM-DD'))))";
			// The document filter is added only for a non-zero number. Otherwise flag 10 marks its
			// placeholder as absent, so setParameters binds 10 values instead of 11.
			if ( ! (0==AV44NroDocumento) )
			{
				scmdbuf = scmdbuf + " and (T1.DocNro = :AV44NroDocumento)";
			}
			else
			{
				GXv_int10[10] = 1;
			}
			scmdbuf = scmdbuf + " ORDER BY T1.DoeNroAssi";
			scmdbuf = "SELECT T1.DoeDatBaix, T1.ForCod, T1.TpaCod, T1.DoeDatAqui, T1.DoeNroAssi, T1.DocNro, T3.DocDesL1Ti, T2.ForNomAbre, T1.UndCod, T1.DoeNroSequ" + scmdbuf;
			return new Object[] { scmdbuf,GXv_int10} ;
		}
		public override Object [] getDynamicStatement( int cursor ,
			IGxContext context ,
			Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 1 :
					// dynConstraints must hold the 14 values in exactly this order; of these, only
					// the document number changes the text.
					return conditional_P00TI3(context, (int)dynConstraints[0], (int)dynConstraints[1], (string)dynConstraints[2], (DateTime)dynConstraints[3], (DateTime)dynConstraints[4], (DateTime)dynConstraints[5], (string)dynConstraints[6], (string)dynConstraints[7], (int)dynConstraints[8], (int)dynConstraints[9], (string)dynConstraints[10], (DateTime)dynConstraints[11], (int)dynConstraints[12], (int)dynConstraints[13] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public  ICursor[] getCursors( )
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
				 Object[] GXv_Object11 ;
				GXv_Object11 = new Object [ ] {
										new Object[]{"CctCod", GeneXus.Data.GXType.Char, 8, 0}
								};
				Object[] GXv_Object12 ;
				GXv_Object12 = new Object[ ] {
										new Object[]{"AV15AssNro", GeneXus.Data.GXType.Int32, 5, 0} ,
										new Object[]{"AV14AssDatIni", GeneXus.Data.GXType.DateTime, 8, 0} ,
										new Object[]{"AV13AssDatFim", GeneXus.Data.GXType.DateTime, 8, 0} ,
										new Object[]{"AV25TpaCod", GeneXus.Data.GXType.Char, 3, 0} ,
										new Object[]{"AV25TpaCod", GeneXus.Data.GXType.Char, 3, 0} ,
										new Object[]{"AV19ForCod", GeneXus.Data.GXType.Int32, 6, 0} ,
										new Object[]{"AV19ForCod", GeneXus.Data.GXType.Int32, 6, 0} ,
										new Object[]{"AV20IndSelEncerradas", GeneXus.Data.GXType.Char, 1, 0} ,
										new Object[]{"AV20IndSelEncerradas", GeneXus.Data.GXType.Char, 1, 0} ,
										new Object[]{"AV20IndSelEncerradas", GeneXus.Data.GXType.Char, 1, 0} ,
										new Object[]{"AV44NroDocumento", GeneXus.Data.GXType.Int32, 6, 0}
									 }
									 ;
				// P00TI3's command text is only the word "scmdbuf"; the real statement comes from
				// getDynamicStatement. The parameter arrays give the name, type and length of each
				// bound value.
				def= new CursorDef[] {
					new CursorDef("P00TI2", "SELECT T1.CctCod, T1.AssNro, T2.AexIndVige, T1.AexNroExer, T2.AexDatInic, T2.AexDatFimR, T2.AexValTota, T1.AscPctADeb FROM (pet005 T1 INNER JOIN pet0031 T2 ON T2.AssNro = T1.AssNro AND T2.AexNroExer = T1.AexNroExer) WHERE (T1.CctCod = :CctCod) AND (T1.AssNro > 0) AND (T2.AexIndVige = 'S') ORDER BY T1.CctCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,GXv_Object11,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00TI3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,GXv_Object12,100, GxCacheFrequency.OFF ,true,false )
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by position in SELECT order; string lengths 8, 1 and 4 go with
				// CctCod, AexIndVige and AexNroExer.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					break;
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					((int[]) buf[6])[0] = rslt.getInt(6);
					((string[]) buf[7])[0] = rslt.getString(7, 250);
					((string[]) buf[8])[0] = rslt.getString(8, 15);
					((short[]) buf[9])[0] = rslt.getShort(9);
					((short[]) buf[10])[0] = rslt.getShort(10);
					break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				case 1 :
					// parms[0..10] are the skip flags and parms[11..21] the values in the same
					// order. sIdx advances only for bound values, so placeholder positions stay
					// contiguous. Example: document number 0 sets parms[10] to 1, ten values are
					// bound, and parms[21] is ignored.
					short sIdx = 0;
					if ( (short)((short)parms[0]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[11]);
					}
					if ( (short)((short)parms[1]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[12]);
					}
					if ( (short)((short)parms[2]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[13]);
					}
					if ( (short)((short)parms[3]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[14]);
					}
					if ( (short)((short)parms[4]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[15]);
					}
					if ( (short)((short)parms[5]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[16]);
					}
					if ( (short)((short)parms[6]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[17]);
					}
					if ( (short)((short)parms[7]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[18]);
					}
					if ( (short)((short)parms[8]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[19]);
					}
					if ( (short)((short)parms[9]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterChar(sIdx, (string)parms[20]);
					}
					if ( (short)((short)parms[10]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[21]);
					}
					break;
			}
		}

	}

}
