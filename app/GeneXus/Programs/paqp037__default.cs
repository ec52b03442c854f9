/*
 * Defines the single INSERT that adds a request row to aqt001 and binds its 27 values. Five more
 * columns get fixed literals in the SQL, so callers cannot set them through this statement.
 * setParameters reads a flat parms array. Each nullable column takes two entries there: a bool
 * that sends NULL when true, then the value. Because of these pairs, the parms index runs ahead of
 * the parameter position.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class paqp037__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and reused by all instances.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP015K2;
				 // Each entry gives a parameter name, its GeneXus type and two size figures. The
				 // order must match the placeholders in the INSERT.
				 prmP015K2 = new Object[] {
				new Object[] {"SlcNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"ForCod",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"SlcDatSoli",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"SlcDatPreR",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"SlcDesL1Ti",GeneXus.Data.GXType.NChar,250,0} ,
				new Object[] {"SlcNomL1Au",GeneXus.Data.GXType.NChar,250,0} ,
				new Object[] {"SlcCodAssu",GeneXus.Data.GXType.NChar,25,0} ,
				new Object[] {"SlcCodAuto",GeneXus.Data.GXType.NChar,5,0} ,
				new Object[] {"EdiNro",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[] {"SlcQtdVolu",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"SlcValUnit",GeneXus.Data.GXType.Number,10,2} ,
				new Object[] {"SlcQuantid",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"SlcNroPedi",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"SlcNroDocu",GeneXus.Data.GXType.Int32,7,0} ,
				new Object[] {"SlcDatRece",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"SlcNomSoli",GeneXus.Data.GXType.NChar,35,0} ,
				new Object[] {"SlcCodUnid",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"CctCod",GeneXus.Data.GXType.NChar,8,0} ,
				new Object[] {"SlcIndSitu",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"SlcIndTemC",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"SlcCampo1L",GeneXus.Data.GXType.NChar,20,0} ,
				new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"SacNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"CurCod",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[] {"DcpNro",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[] {"SlcCodLeit",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[] {"SlcTipBibl",GeneXus.Data.GXType.NChar,1,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P015K2", "INSERT INTO aqt001(SlcNro, ForCod, SlcDatSoli, SlcDatPreR, SlcDesL1Ti, SlcNomL1Au, SlcCodAssu, SlcCodAuto, EdiNro, SlcQtdVolu, SlcValUnit, SlcQuantid, SlcNroPedi, SlcNroDocu, SlcDatRece, SlcNomSoli, SlcCodUnid, CctCod, SlcIndSitu, SlcIndTemC, SlcCampo1L, AcoNro, SacNro, CurCod, DcpNro, SlcCodLeit, SlcTipBibl, IdiCod, TidCod, LpuCod, SlcDesLocP, SetCod) VALUES(:SlcNro, :ForCod, :SlcDatSoli, :SlcDatPreR, :SlcDesL1Ti, :SlcNomL1Au, :SlcCodAssu, :SlcCodAuto, :EdiNro, :SlcQtdVolu, :SlcValUnit, :SlcQuantid, :SlcNroPedi, :SlcNroDocu, :SlcDatRece, :SlcNomSoli, :SlcCodUnid, :CctCod, :SlcIndSitu, :SlcIndTemC, :SlcCampo1L, :AcoNro, :SacNro, :CurCod, :DcpNro, :SlcCodLeit, :SlcTipBibl, ' ', ' ', 0, ' ', 0)", GxErrorMask.GX_NOMASK, prmP015K2)
				};
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// The INSERT returns no rows, so there is nothing to copy into buffers.
			switch ( cursor )
			{
		}
		}
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				// Example: parameter 1 uses parms[0]. Parameter 2 uses flag parms[1] and value
				// parms[2]. Parameter 3 then uses parms[3]. Each later null flag pushes the
				// following indexes one further.
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(2, (int)parms[2]);
					}
					stmt.SetParameter(3, (DateTime)parms[3]);
					stmt.SetParameter(4, (DateTime)parms[4]);
					stmt.SetParameterChar(5, (string)parms[5]);
					stmt.SetParameterChar(6, (string)parms[6]);
					stmt.SetParameterChar(7, (string)parms[7]);
					stmt.SetParameterChar(8, (string)parms[8]);
					// EdiNro uses flag parms[9] and value parms[10]. From parameter 10 on, each
					// value sits at its position plus one.
					if ( (bool)parms[9] )
					{
						stmt.setNull( 9 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(9, (int)parms[10]);
					}
					stmt.SetParameter(10, (short)parms[11]);
					// SlcValUnit is bound as decimal. An object of another type in parms[12]
					// throws InvalidCastException at this cast.
					stmt.SetParameter(11, (decimal)parms[12]);
					stmt.SetParameter(12, (int)parms[13]);
					stmt.SetParameter(13, (int)parms[14]);
					stmt.SetParameter(14, (int)parms[15]);
					stmt.SetParameter(15, (DateTime)parms[16]);
					stmt.SetParameterChar(16, (string)parms[17]);
					stmt.SetParameter(17, (short)parms[18]);
					// CctCod uses flag parms[19] and value parms[20]. Parameters 19 to 21 then sit
					// at their position plus two.
					if ( (bool)parms[19] )
					{
						stmt.setNull( 18 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(18, (string)parms[20]);
					}
					stmt.SetParameterChar(19, (string)parms[21]);
					stmt.SetParameterChar(20, (string)parms[22]);
					stmt.SetParameterChar(21, (string)parms[23]);
					// Parameters 22 to 27 are all nullable and take pairs 24/25 through 34/35. The
					// parms array therefore needs 36 entries.
					if ( (bool)parms[24] )
					{
						stmt.setNull( 22 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(22, (short)parms[25]);
					}
					if ( (bool)parms[26] )
					{
						stmt.setNull( 23 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(23, (short)parms[27]);
					}
					if ( (bool)parms[28] )
					{
						stmt.setNull( 24 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(24, (int)parms[29]);
					}
					if ( (bool)parms[30] )
					{
						stmt.setNull( 25 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(25, (short)parms[31]);
					}
					if ( (bool)parms[32] )
					{
						stmt.setNull( 26 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(26, (string)parms[33]);
					}
					if ( (bool)parms[34] )
					{
						stmt.setNull( 27 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(27, (string)parms[35]);
					}
					break;
			}
		}
	}

}
