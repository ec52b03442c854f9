/*
 * Returns the highest EdiNro in pet002, or 0 when the table has no rows. initialize binds one-row
 * buffers to the single cursor in retornamaioreditora__default, whose query sorts EdiNro in
 * descending order and keeps only the first row. executePrivate copies that row's number to the
 * output and stops. execute returns the number through an out parameter, executeUdp as a return
 * value, and executeSubmit queues the work on a new instance on the thread pool.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class retornamaioreditora : GXProcedure
	{
		override public void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P008E2_A558EdiNomAbre = new string[] {""} ;
			P008E2_A43EdiNro = new int[1] ;
			A558EdiNomAbre = "";
			pr_default = new DataStoreProvider(context, new retornamaioreditora__default(),
				new Object[][ ] {
					new Object[] {
					P008E2_A558EdiNomAbre, P008E2_A43EdiNro
					}
				}
			);
			context.Gx_err = 0;
		}

		public retornamaioreditora( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornamaioreditora( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out int aP0_ParmNroMaiorEditora )
		{
			this.AV8ParmNroMaiorEditora = 0 ;
			initialize();
			executePrivate();
			aP0_ParmNroMaiorEditora=this.AV8ParmNroMaiorEditora;
		}

		public int executeUdp( )
		{
			execute(out aP0_ParmNroMaiorEditora);
			return AV8ParmNroMaiorEditora ;
		}

		public void executeSubmit( out int aP0_ParmNroMaiorEditora )
		{
			retornamaioreditora objretornamaioreditora;
			objretornamaioreditora = new retornamaioreditora();
			objretornamaioreditora.AV8ParmNroMaiorEditora = 0 ;
			objretornamaioreditora.context.SetSubmitInitialConfig(context);
			objretornamaioreditora.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornamaioreditora);
			// This reads this instance's field, not that of the queued object, whose query runs
			// later on another thread.
			aP0_ParmNroMaiorEditora=this.AV8ParmNroMaiorEditora;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornamaioreditora)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The value stays 0 if the cursor returns no row, because the loop body then never
			// runs.
			AV8ParmNroMaiorEditora = 0 ;
			/* Using cursor P008E2 */
			pr_default.execute(0);
			// A status of 101 means the cursor has no row to give; this is the only way the loop
			// ends without reaching the break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A558EdiNomAbre = P008E2_A558EdiNomAbre[0] ;
				A43EdiNro = P008E2_A43EdiNro[0] ;
				// The query already returns only one row, sorted by EdiNro in descending order, so
				// this row holds the maximum; for example, the numbers 3, 17 and 9 come back as
				// 17.
				AV8ParmNroMaiorEditora = A43EdiNro ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// The cursor is closed after the break and before cleanup, which closes the
			// connections when the instance owns its context.
			pr_default.close(0);
			cleanup();
		}

		protected int AV8ParmNroMaiorEditora ;
		private int A43EdiNro ;
		private string scmdbuf ;
		private string A558EdiNomAbre ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P008E2_A558EdiNomAbre ;
		private int[] P008E2_A43EdiNro ;
		private int aP0_ParmNroMaiorEditora ;
	}

	public class retornamaioreditora__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Because the field is static, the definition is built once on the first getCursors call
		/// and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The inner query sorts by EdiNro in descending order and rownum <= 1 keeps only
				 // its first row. The query takes no parameters, so setParameters has nothing to
				 // bind.
				 def = new CursorDef[] {
					 new CursorDef("P008E2", "SELECT * FROM (SELECT EdiNomAbre, EdiNro FROM pet002 ORDER BY EdiNro DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT list order into the two buffers set up by initialize;
				// the text column is read with length 70.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 70);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
			}
		}
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 object[] parms )
		{
		}
	}

}
