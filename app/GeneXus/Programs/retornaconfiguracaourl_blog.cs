/*
 * Looks up the configuration value stored under the key "URL-BLOG" by calling pgsp019 and hands it
 * back trimmed. Callers run it synchronously through execute or executeUdp, or through
 * executeSubmit, which queues a fresh instance on the thread pool. Each run ends in cleanup, which
 * closes connections only when the instance built its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class retornaconfiguracaourl_blog : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data stores and sets IsMain, so cleanup will close this
		/// context's connections.
		/// </summary>
		public retornaconfiguracaourl_blog( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public retornaconfiguracaourl_blog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_CfgValConteudo )
		{
			this.AV9CfgValConteudo = "" ;
			initialize();
			executePrivate();
			aP0_CfgValConteudo=this.AV9CfgValConteudo;
		}

		public string executeUdp( )
		{
			this.execute(out aP0_CfgValConteudo);
			return AV9CfgValConteudo ;
		}

		public void executeSubmit( out string aP0_CfgValConteudo )
		{
			retornaconfiguracaourl_blog objretornaconfiguracaourl_blog;
			objretornaconfiguracaourl_blog = new retornaconfiguracaourl_blog();
			objretornaconfiguracaourl_blog.AV9CfgValConteudo = "" ;
			objretornaconfiguracaourl_blog.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaourl_blog.initialize();
			// The new instance is passed as state, so executePrivateCatch runs it on a pool thread
			// and this call returns without waiting.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objretornaconfiguracaourl_blog);
			aP0_CfgValConteudo=this.AV9CfgValConteudo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaourl_blog)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "URL-BLOG" ;
			// The key sits in GXt_char1 because a ref argument needs a variable; pgsp019 fills
			// AV9CfgValConteudo by reference.
			new pgsp019(context ).execute(  ref GXt_char1,  ref AV9CfgValConteudo) ;
			// Leading and trailing spaces are dropped, so "  abc  " becomes "abc".
			AV9CfgValConteudo = StringUtil.Trim( AV9CfgValConteudo) ;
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
			GXt_char1 = "" ;
			context.Gx_err = 0 ;
		}

		private string AV9CfgValConteudo ;
		private string GXt_char1 ;
		private string aP0_CfgValConteudo ;
	}

}
