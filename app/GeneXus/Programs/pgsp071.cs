/*
 * Returns the remote address of the current HTTP request through the out argument. initialize
 * wraps the context in a GxHttpRequest and executePrivate reads its RemoteAddress before cleanup;
 * no data store is queried.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pgsp071 : GeneXus.Procedure.GXProcedure
   {
        private string AV9IpStation ;
        private GxHttpRequest AV10WorkSt ;
        private string aP0_IpStation ;
        public pgsp071( )
        {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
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
		/// The address is set by executePrivate and copied out after it finishes.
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

	/// <summary>
	/// The out argument comes from this instance's field, not from the queued run.
	/// </summary>
	public void executeSubmit( out string aP0_IpStation )
     {
		   pgsp071 objpgsp071;
		   objpgsp071 = new pgsp071();
		   objpgsp071.AV9IpStation = "" ;
           objpgsp071.context.SetSubmitInitialConfig(context);
		   objpgsp071.initialize();
           System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp071);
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
	   // Reads the address from the request that initialize built on this procedure's context.
	   AV9IpStation = AV10WorkSt.RemoteAddress;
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

	protected void CloseOpenCursors()
   {
	}

	public override void initialize( )
   {
		// Built on the context given at construction, so a context passed in by a caller supplies
		// that caller's request.
		AV10WorkSt = new GxHttpRequest( context);
		context.Gx_err = 0;
	}

}

}
