/*
 * Runs two one-time update steps in order, keyed by the codes "22.01D" and "22.01E". For each code
 * it first calls pgsp097 with a check action. Only when that call returns "N" does it run the
 * step's procedures, and then it calls pgsp097 again to mark the code. The fields carry the
 * current code and reply between these calls.
 */
using System;
using System.Web;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pupg79 : GXProcedure
	{
		public pupg79( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Standalone runs own their context, so cleanup closes its connections.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pupg79( IGxContext context )
		{
			this.context = context;
			// This constructor uses the caller's context, so cleanup leaves those connections
			// open.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pupg79 objpupg79;
			objpupg79 = new pupg79();
			objpupg79.context.SetSubmitInitialConfig(context);
			objpupg79.initialize();
			// The work runs on a thread-pool thread in a fresh instance. Its exceptions go to the
			// event log instead of reaching the caller.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpupg79);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg79)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV8RudCod = "22.01D";
			new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV8RudCod, out  AV9JaRodou) ;
			// Only the exact reply "N" runs the step; any other value, including empty, skips it.
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				GXt_char1 = "2";
				GXt_char2 = "M";
				new pbap002a(context ).execute(ref  GXt_char1, ref  GXt_char2) ;
				new pbap002c(context ).execute() ;
				new criadicionariosdosistema(context ).execute() ;
				// The mark call comes last, so if an earlier procedure throws, the code stays
				// unmarked.
				new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV8RudCod, out  AV9JaRodou) ;
			}
			AV8RudCod = "22.01E";
			new pgsp097(context ).execute( "VERIFICA SE JA RODOU", AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				new limpatabelasantigas(context ).execute() ;
				new pgsp097(context ).execute( "MARCA COMO JA RODADO", AV8RudCod, out  AV9JaRodou) ;
			}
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
			AV8RudCod = "";
			AV9JaRodou = "";
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private string AV8RudCod ;
		private string AV9JaRodou ;
		private string GXt_char1 ;
		private string GXt_char2 ;
	}

}
