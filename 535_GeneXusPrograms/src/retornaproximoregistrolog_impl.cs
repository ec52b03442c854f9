/*
 * Hands out the next value of a counter kept as text in the HstCodEsta column of the GST019 row
 * whose HstNroSequ is 1. The procedure selects that row under UPDLOCK, parses the stored number,
 * adds one, writes it back and returns it. If no such row exists, it inserts one holding 2 and
 * returns 2. The nested helper class defines cursors 0 (select), 1 (update) and 2 (insert), which
 * executePrivate drives through pr_default. initialize must run before executePrivate, because it
 * creates pr_default and the buffers that cursor 0 fills.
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
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
namespace GeneXus.Programs {
	public class retornaproximoregistrolog : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context, and IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public retornaproximoregistrolog( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context; with IsMain false, cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public retornaproximoregistrolog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out value is copied only after executePrivate finishes, so it holds the 0 reset
		/// unless a row was read or inserted.
		/// </summary>
		public void execute( out long aP0_HstNroSequencia )
		{
			this.AV8HstNroSequencia = 0 ;
			initialize();
			executePrivate();
			aP0_HstNroSequencia=this.AV8HstNroSequencia;
		}

		public long executeUdp( )
		{
			// Fills the field aP0_HstNroSequencia as a side effect; the return reads
			// AV8HstNroSequencia, which holds the same value.
			execute(out aP0_HstNroSequencia);
			return AV8HstNroSequencia ;
		}

		/// <summary>
		/// Queues the work on a new instance on the thread pool and returns at once; the out value
		/// is read from this instance's field without waiting for the queued run.
		/// </summary>
		public void executeSubmit( out long aP0_HstNroSequencia )
		{
			retornaproximoregistrolog objretornaproximoregistrolog;
			objretornaproximoregistrolog = new retornaproximoregistrolog();
			objretornaproximoregistrolog.AV8HstNroSequencia = 0 ;
			objretornaproximoregistrolog.context.SetSubmitInitialConfig(context);
			objretornaproximoregistrolog.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaproximoregistrolog);
			aP0_HstNroSequencia=this.AV8HstNroSequencia;
		}

		/// <summary>
		/// On a pool thread an exception would have no caller to reach, so it is written to the
		/// event log instead.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaproximoregistrolog)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV9IndExiste = "N";
			AV8HstNroSequencia = 0 ;
			/* Using cursor P00702 */
			pr_default.execute(0);
			// Status 101 ends the loop; the break below stops it after the first row, and the
			// WHERE clause only matches HstNroSequ 1 anyway.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A175HstNroSequ = P00702_A175HstNroSequ[0] ;
				A178HstDatOcor = P00702_A178HstDatOcor[0] ;
				A664HstCodEsta = P00702_A664HstCodEsta[0] ;
				// Example: a stored value of 41 parses to 41, so 42 is returned and then written
				// back, formatted with length 10 and no decimals.
				AV8HstNroSequencia = (long)(NumberUtil.Val( A664HstCodEsta, ".")+1) ;
				A664HstCodEsta = StringUtil.Str( (decimal)(AV8HstNroSequencia), 10, 0);
				AV9IndExiste = "S";
				/* Using cursor P00703 */
				pr_default.execute(1, new Object[] {A664HstCodEsta, A175HstNroSequ});
				pr_default.close(1);
				// Marks GST019 as changed, so cached query results for that table are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("GST019") ;
				break;
			}
			pr_default.close(0);
			// The flag is still "N" only when the loop body never ran, meaning no counter row was
			// found.
			if ( StringUtil.StrCmp(AV9IndExiste, "N") == 0 )
			{
				A175HstNroSequ = 1 ;
				A177HstCodEnti = "";
				A181HstCodUsua = "SYSUSR";
				A178HstDatOcor = context.localUtil.YMDToD( 1961, 2, 21);
				A179HstHorOcor = "";
				A180HstIndExpo = "";
				A176HstTipEnti = "S";
				A665HstTipOcor = "CTR";
				// A new counter row is seeded with 2, and this call returns 2; the next call reads
				// "2" and returns 3.
				AV8HstNroSequencia = 2;
				A664HstCodEsta = StringUtil.Str( (decimal)(AV8HstNroSequencia), 10, 0);
				A1232HstDscLog = "";
				/* Using cursor P00704 */
				pr_default.execute(2, new Object[] {A175HstNroSequ, A176HstTipEnti, A177HstCodEnti, A181HstCodUsua, A178HstDatOcor, A179HstHorOcor, A664HstCodEsta, A180HstIndExpo, A665HstTipOcor, A1232HstDscLog});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("GST019") ;
				// Status 1 from the insert sets error flag 1 and a message; any other status
				// clears both.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Runs on every path, including the thread-pool path, so the commit always follows the
			// update or insert.
			cleanup();
		}

		public override void cleanup( )
		{
			// Committing ends the transaction and releases the row lock taken by the select.
			context.CommitDataStores( "retornaproximoregistrolog",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9IndExiste = "";
			scmdbuf = "";
			// Single-element buffers that getResults overwrites on each fetch; their order in the
			// cursor 0 entry below must match buf indexes 0 to 2.
			P00702_A175HstNroSequ = new long[1] ;
			P00702_A178HstDatOcor = new DateTime[] {DateTime.MinValue} ;
			P00702_A664HstCodEsta = new String[] {""} ;
			A178HstDatOcor = DateTime.MinValue;
			A664HstCodEsta = "";
			A177HstCodEnti = "";
			A181HstCodUsua = "";
			A179HstHorOcor = "";
			A180HstIndExpo = "";
			A176HstTipEnti = "";
			A665HstTipOcor = "";
			A1232HstDscLog = "";
			Gx_emsg = "";
			// The outer array is indexed by cursor number; cursors 1 and 2 return no rows, so they
			// get empty buffer lists.
			pr_default = new DataStoreProvider(context, new retornaproximoregistrolog__default(),
				new Object[][] {
					new Object[] {
					P00702_A175HstNroSequ, P00702_A178HstDatOcor, P00702_A664HstCodEsta
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
		private int GX_INS90 ;
		private long AV8HstNroSequencia ;
		private long A175HstNroSequ ;
		private string AV9IndExiste ;
		private string scmdbuf ;
		private string A664HstCodEsta ;
		private string A177HstCodEnti ;
		private string A181HstCodUsua ;
		private string A179HstHorOcor ;
		private string A180HstIndExpo ;
		private string A176HstTipEnti ;
		private string A665HstTipOcor ;
		private string Gx_emsg ;
		private DateTime A178HstDatOcor ;
		private string A1232HstDscLog ;
		private IDataStoreProvider pr_default ;
		private long[] P00702_A175HstNroSequ ;
		private DateTime[] P00702_A178HstDatOcor ;
		private string[] P00702_A664HstCodEsta ;
		private IGxDataStore dsDefault ;
		private long aP0_HstNroSequencia ;
	}

	public class retornaproximoregistrolog__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built lazily, so all instances share one set of cursor definitions.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[ ] cmd = new Cursor[3];
			cmd[ 0 ] = new ForEachCursor(def[0]);
			cmd[ 1 ] = new UpdateCursor(def[1]);
			cmd[ 2 ] = new UpdateCursor(def[2]);
			return cmd ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00702;
				prmP00702 = new Object[] {
				} ;
				Object[] prmP00703;
				prmP00703 = new Object[] {
				new Object[] {"@HstCodEsta",SqlDbType.Char,15,0} ,
				new Object[] {"@HstNroSequ",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00704;
				prmP00704 = new Object[] {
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
					new CursorDef("P00702", "SELECT [HstNroSequ], [HstDatOcor], [HstCodEsta] FROM [GST019] WITH (UPDLOCK) WHERE [HstNroSequ] = 1 ORDER BY [HstNroSequ] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKSTMTUPD, false, this,prmP00702,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P00703", "UPDATE [GST019] SET [HstCodEsta]=@HstCodEsta  WHERE [HstNroSequ] = @HstNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKSTMTUPD,prmP00703)
					,new CursorDef("P00704", "INSERT INTO [GST019]([HstNroSequ], [HstTipEnti], [HstCodEnti], [HstCodUsua], [HstDatOcor], [HstHorOcor], [HstCodEsta], [HstIndExpo], [HstTipOcor], [HstDscLog]) VALUES(@HstNroSequ, @HstTipEnti, @HstCodEnti, @HstCodUsua, @HstDatOcor, @HstHorOcor, @HstCodEsta, @HstIndExpo, @HstTipOcor, @HstDscLog)", GxErrorMask.GX_NOMASK,prmP00704)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals 1 to 3 follow the SELECT list; reading 15 characters matches the
				// Char(15) width of HstCodEsta.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
					((string[]) buf[2])[0] = rslt.getString(3, 15) ;
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				// Binds the new value first and the key second, matching the SET placeholder and
				// then the WHERE placeholder.
				case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				// Parameter order must match the column order of the INSERT in cursor 2.
				case 2 :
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
