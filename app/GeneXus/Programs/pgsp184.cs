/*
 * Fetches the configuration value kept under the key "RESCOMDISP" and hands it back through an out
 * parameter. It does this by passing that key and AV13CfgVal by reference to pgsp019, then returns
 * whatever pgsp019 leaves in AV13CfgVal.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class pgsp184 : GeneXus.Procedure.GXProcedure
	{
		private string GXt_char1 ;
		private string AV13CfgVal ;
		private string aP0_CfgValConteudo ;
		public pgsp184( )
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
		}

		public pgsp184( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}
		public  void execute( out string aP0_CfgValConteudo )
		{
			this.AV13CfgVal = "" ;
			initialize();
			executePrivate();
			aP0_CfgValConteudo=this.AV13CfgVal;
		}

		public void executeSubmit( out string aP0_CfgValConteudo )
		{
			pgsp184 objpgsp184;
			objpgsp184 = new pgsp184();
			objpgsp184.AV13CfgVal = "" ;
			objpgsp184.initialize();
			// The queued instance runs on a thread-pool thread, so this method returns without
			// waiting for the lookup to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(objpgsp184.executePrivateCatch);
			aP0_CfgValConteudo=this.AV13CfgVal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// A background run has no caller to rethrow to, so failures go to the event log
				// instead.
				GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			// GXt_char1 is passed by ref, so the key is set again before each call.
			GXt_char1 = "RESCOMDISP" ;
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV13CfgVal) ;
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV13CfgVal = AV13CfgVal ;
			CloseOpenCursors();
			// Connections are closed only when the parameterless constructor created this
			// instance's own context.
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
			GXt_char1 = "" ;
			context.Gx_err = 0 ;
		}

	}

}
