/*
 * Reads the session value stored under "multiacervoidoperador" and hands back a user code through
 * the ref argument. If the single character at position 1 is "1", the six characters from position
 * 2 become the code; otherwise the code is emptied. The execute method runs this synchronously,
 * and executeSubmit queues a separate copy on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pmip046 : GXProcedure
	{
		string AV8TxtCookie ;
		private string aP0_UsuCod ;
		public pmip046( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmip046( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the argument in, resets working fields, runs, then writes the resulting code
		/// back.
		/// </summary>
		public void execute( ref string aP0_UsuCod )
		{
			this.AV9UsuCod = aP0_UsuCod;
			initialize();
			executePrivate();
			aP0_UsuCod=this.AV9UsuCod;
		}

		public string executeUdp( )
		{
			execute(ref aP0_UsuCod);
			return AV9UsuCod ;
		}

		public void executeSubmit( ref string aP0_UsuCod )
		{
			pmip046 executePrivateObject;
			executePrivateObject = new pmip046();
			executePrivateObject.AV9UsuCod = aP0_UsuCod;
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			// Exceptions on the worker thread are logged to the event log instead of propagating.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(executePrivateObject));
			// This reads this instance's field, not the queued copy's, so the background result is
			// not returned here.
			aP0_UsuCod = this.AV9UsuCod;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmip046)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV8TxtCookie = context.GetSession().Get( "multiacervoidoperador") ;
			AV10IndStatus = StringUtil.Substring( AV8TxtCookie, 1, 1) ;
			// For example, "1ABC123" gives status "1" and code "ABC123".
			if ( StringUtil.StrCmp(AV10IndStatus, "1") == 0 )
			{
				AV9UsuCod = StringUtil.Substring( AV8TxtCookie, 2, 6) ;
			}
			else
			{
				AV9UsuCod = "" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the instance built by the parameterless constructor created its own context, so
			// only it closes connections.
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
			AV8TxtCookie = "" ;
			AV10IndStatus = "" ;
			context.Gx_err = 0 ;
		}

		private string AV9UsuCod ;
		private string AV10IndStatus ;
	}

}
