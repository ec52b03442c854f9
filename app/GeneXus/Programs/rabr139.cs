/*
 * Takes a start date, end date and grouping-type string and passes them on to the program
 * arabr139, which ClassLoader runs by name. execute runs it at once on the current context.
 * executeSubmit copies the arguments into a new instance with its own context and queues that
 * instance on the thread pool. After the call, cleanup closes connections only when the instance
 * owns its context.
 */
using GeneXus.Configuration;
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class rabr139 : GXProcedure
	{
		/// <summary>
		/// Creates and owns a fresh context, so cleanup will close its connections.
		/// </summary>
		public rabr139( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public rabr139( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_DatConsIni ,
							 DateTime aP1_DatConsFim ,
							 String aP2_TipAgrupamento )
		{
			this.AV2DatConsIni = aP0_DatConsIni;
			this.AV3DatConsFim = aP1_DatConsFim;
			this.AV4TipAgrupamento = aP2_TipAgrupamento;
			initialize();
			executePrivate();
		}

		public void executeSubmit( DateTime aP0_DatConsIni ,
								   DateTime aP1_DatConsFim ,
								   String aP2_TipAgrupamento )
		{
			rabr139 executePrivateObject = new rabr139();
			executePrivateObject.AV2DatConsIni = aP0_DatConsIni;
			executePrivateObject.AV3DatConsFim = aP1_DatConsFim;
			executePrivateObject.AV4TipAgrupamento = aP2_TipAgrupamento;
			// Copies the caller's submit settings into the new instance's own context.
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), executePrivateObject);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rabr139)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				// A worker-thread exception has no caller to reach, so it is logged.
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		private void executePrivate( )
		{
			args = new object[]{AV2DatConsIni, AV3DatConsFim, AV4TipAgrupamento};
			// Argument order is start date, end date, grouping type.
			ClassLoader.Execute("arabr139","GeneXus.Programs","arabr139", new Object[] {context}, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private IGxDataStore dsDefault ;
		private Object[] args ;
		private String AV4TipAgrupamento ;
		private DateTime AV2DatConsIni ;
		private DateTime AV3DatConsFim ;
	}

}
