/*
 * Asks the retornamaiorlocalpublicacao procedure for a number and hands back that number plus one
 * through the ref parameter, so the caller's incoming value is never used. execute does the work
 * on the calling thread. executeUdp wraps it to give a plain return value. executeSubmit runs a
 * separate instance on the thread pool.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebPanel;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class garnorex211 : GXProcedure
	{
		public garnorex211( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex211( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_LpuCod )
		{
			this.AV8LpuCod = aP0_LpuCod;
			initialize();
			executePrivate();
			aP0_LpuCod=this.AV8LpuCod;
		}

		public int executeUdp( )
		{
			execute(ref aP0_LpuCod);
			return AV8LpuCod ;
		}

		public void executeSubmit( ref int aP0_LpuCod )
		{
			garnorex211 objpabp211;
			objpabp211 = new garnorex211();
			objpabp211.AV8LpuCod = aP0_LpuCod;
			objpabp211.context.SetSubmitInitialConfig(context);
			objpabp211.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp211);
			aP0_LpuCod=this.AV8LpuCod;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex211)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The called procedure fills AV8LpuCod through an out parameter, so whatever the
			// caller passed in is overwritten; for example, a returned 41 becomes 42 on the next
			// line.
			new retornamaiorlocalpublicacao(context ).execute( out  AV8LpuCod) ;
			AV8LpuCod = (int)(AV8LpuCod+1) ;
			cleanup();
		}

		override public void cleanup( )
		{
			this.CloseOpenCursors();
			// Only an instance built by the parameterless constructor creates its own context, so
			// only that one closes the connections; a context supplied by the caller is left open.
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
			context.Gx_err = 0;
		}

		protected int AV8LpuCod ;
		private int aP0_LpuCod ;
	}

}
