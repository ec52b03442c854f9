/*
 * Reads one numeric limit from a settings row in table gst007 (the row whose PtpCod is 8) and
 * returns it as an int. A caller runs execute, which sets up one-slot row buffers in initialize
 * and then fetches through the cursor defined by the companion helper class. The text column that
 * is read is converted to a number. The helper holds the SQL and copies each fetched column into
 * the buffers the procedure registered, so both classes must agree on cursor index and column
 * order. If no row matches, the result stays 0.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class retornaquantidadelimitedemensagensenviadas : GXProcedure
	{
		public retornaquantidadelimitedemensagensenviadas( )
		{
			// Standalone use: builds its own context and marks itself main, so cleanup closes the
			// connections it opened.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		public retornaquantidadelimitedemensagensenviadas( IGxContext context )
		{
			// Nested use: shares the caller's context and is not main, so cleanup leaves the
			// caller's connections open.
			this.context = context;	
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out int aP0_ParmQtdLimite )
		{
			this.AV8ParmQtdLimite = 0 ;
			initialize();
			executePrivate();
			aP0_ParmQtdLimite=this.AV8ParmQtdLimite;
		}

		public int executeUdp( )
		{
			// The field serves only as the required out target; the value returned is the one
			// executePrivate stored.
			execute(out aP0_ParmQtdLimite);
			return AV8ParmQtdLimite ;
		}

		public void executeSubmit( out int aP0_ParmQtdLimite )
		{
			retornaquantidadelimitedemensagensenviadas objretornaquantidadelimitedemensagensenviadas;
			objretornaquantidadelimitedemensagensenviadas = new retornaquantidadelimitedemensagensenviadas();
			objretornaquantidadelimitedemensagensenviadas.AV8ParmQtdLimite = 0 ;
			objretornaquantidadelimitedemensagensenviadas.context.SetSubmitInitialConfig(context);
			objretornaquantidadelimitedemensagensenviadas.initialize();
			// The separate instance runs on a pool thread; the out value below is read from this
			// instance, which the queued work does not touch.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objretornaquantidadelimitedemensagensenviadas);
			aP0_ParmQtdLimite=this.AV8ParmQtdLimite;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaquantidadelimitedemensagensenviadas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A pool thread has no caller to rethrow to, so exceptions are written to the
				// event log.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV8ParmQtdLimite = 0 ;
			/* Using cursor P01V42 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156PtpCod = P01V42_A156PtpCod[0];
				A844PtpCampo06 = P01V42_A844PtpCampo06[0];
				// Parses with "." as decimal separator, then the cast drops the fraction: a stored
				// "25.9" gives 25. The break keeps only the first row.
				AV8ParmQtdLimite = (int)(NumberUtil.Val( A844PtpCampo06, ".")) ;
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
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
			scmdbuf = "" ;
			P01V42_A156PtpCod = new short[1] ;
			// One-slot buffers the provider fills for each fetched row; their order must match the
			// column order in getResults.
			P01V42_A844PtpCampo06 = new string[] {""} ;
			A844PtpCampo06 = "" ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaquantidadelimitedemensagensenviadas__default(),
				new Object[][] {
					new Object[] {
					P01V42_A156PtpCod, P01V42_A844PtpCampo06
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A156PtpCod ;
		private int AV8ParmQtdLimite ;
		private string scmdbuf ;
		private string A844PtpCampo06 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01V42_A156PtpCod ;
		private string[] P01V42_A844PtpCampo06 ;
		private int aP0_ParmQtdLimite ;
	}

	public class retornaquantidadelimitedemensagensenviadas__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static, so they are built once and shared by every instance.
			if ( def == null )
			 {
				Object[] prmP01V42;
				 prmP01V42 = new Object[] {
				};
				def = new CursorDef[] {
					new CursorDef("P01V42", "SELECT PtpCod, PtpCampo06 FROM gst007 WHERE PtpCod = 8 ORDER BY PtpCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01V42,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 7);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}

		public retornaquantidadelimitedemensagensenviadas__default() : base()
		{
		}
	}

}
