/*
 * Defines and binds a single parameterized INSERT of one row into table GST019. getCursors builds
 * the statement definition once per process in the static def and returns it wrapped in an
 * UpdateCursor at index 0. setParameters then copies the ten values from parms into statement
 * positions 1 to 10, in the same order as the column list. getResults does nothing, because an
 * insert returns no rows.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Net.Http;
using System.Net.Http.Headers;
namespace GeneXus.Programs {
	public class pgsp054__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; it stays null until the first getCursors call fills
		/// it.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[ ] cmd = new Cursor[1];
			cmd[ 0 ] = new UpdateCursor(def[0]);
			return cmd ;
		}

		private void cursorDefinitions( )
		{
			// The null check builds the definitions only on the first call, and later calls reuse
			// them.
			if ( def == null )
			{
				Object[] prmP00252;
				// Each entry gives the placeholder name, SQL type, length and scale; their order
				// must match both the VALUES list and the positions bound in setParameters.
				prmP00252 = new Object[] {
				new Object[] {"@HstNroSequ",SqlDbType.Decimal,10,0} ,
				new Object[] {"@HstTipEnti",SqlDbType.Char,1,0} ,
				new Object[] {"@HstCodEnti",SqlDbType.Char,15,0} ,
				new Object[] {"@HstCodUsua",SqlDbType.Char,6,0} ,
				new Object[] {"@HstDatOcor",SqlDbType.DateTime,8,0} ,
				new Object[] {"@HstHorOcor",SqlDbType.Char,8,0} ,
				new Object[] {"@HstCodEsta",SqlDbType.Char,15,0} ,
				new Object[] {"@HstIndExpo",SqlDbType.Char,1,0} ,
				new Object[] {"@HstTipOcor",SqlDbType.Char,3,0} ,
				new Object[] {"@HstDscLog",SqlDbType.VarChar,8000,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00252", "INSERT INTO [GST019]([HstNroSequ], [HstTipEnti], [HstCodEnti], [HstCodUsua], [HstDatOcor], [HstHorOcor], [HstCodEsta], [HstIndExpo], [HstTipOcor], [HstDscLog]) VALUES(@HstNroSequ, @HstTipEnti, @HstCodEnti, @HstCodUsua, @HstDatOcor, @HstHorOcor, @HstCodEsta, @HstIndExpo, @HstTipOcor, @HstDscLog)", GxErrorMask.GX_NOMASK,prmP00252)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Only cursor 0 exists, so any other index binds nothing.
			switch ( cursor )
			{
				case 0 :
					// parms[0] must hold a boxed long and parms[4] a DateTime; any other type
					// makes the unboxing cast throw InvalidCastException.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (String)parms[3]);
					stmt.SetParameter(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (String)parms[5]);
					stmt.SetParameter(7, (String)parms[6]);
					stmt.SetParameter(8, (String)parms[7]);
					stmt.SetParameter(9, (String)parms[8]);
					stmt.SetParameter(10, (String)parms[9]);
					return;
			}
		}

	}

}
