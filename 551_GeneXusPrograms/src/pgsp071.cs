/*
 * Reports the network address of the HTTP request being served. initialize wraps the context's
 * request in a GxHttpRequest, and executePrivate copies its RemoteAddress into AV9IpStation, which
 * execute returns through its out parameter and executeUdp returns as its value.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Mail.Model;

namespace GeneXus.Programs
{
	public class pgsp071 : GXProcedure
	{
		public pgsp071( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		public pgsp071( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The address is blanked first, and initialize must run before executePrivate because it
		/// creates AV10WorkSt.
		/// </summary>
		public void execute( out string aP0_IpStation )
		{
			this.AV9IpStation = "" ;
			initialize();
			executePrivate();
			aP0_IpStation=this.AV9IpStation;
		}

		public string executeUdp( )
		{
			execute(out aP0_IpStation);
			return AV9IpStation ;
		}

		public void executeSubmit( out string aP0_IpStation )
		{
			pgsp071 job = new pgsp071();
			job.AV9IpStation = "" ;
			job.context.SetSubmitInitialConfig(context);
			job.initialize();
			// The queued job's address is not returned; the out value is read from this instance.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(job.executePrivateCatch)),(Object)(job));
			aP0_IpStation=this.AV9IpStation;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp071)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV9IpStation = AV10WorkSt.RemoteAddress;
			this.cleanup();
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
			// Binds the request wrapper to this context, so the address comes from whatever
			// request that context holds.
			AV10WorkSt = new GeneXus.Http.Server.GxHttpRequest( context);
			context.Gx_err = 0;
		}

		private string AV9IpStation ;
		private string aP0_IpStation ;
		private GeneXus.Http.Server.GxHttpRequest AV10WorkSt ;
	}

}
