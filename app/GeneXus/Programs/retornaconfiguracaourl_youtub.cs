/*
 * Asks pgsp019 for the value stored under the key "URL-YOUTUB" and returns it with surrounding
 * blanks removed. execute, executeUdp and executeSubmit all lead to executePrivate, and
 * executePrivate runs cleanup after the lookup. Only an instance that built its own context closes
 * the database connections at the end.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class retornaconfiguracaourl_youtub : GXProcedure
		{
		/// <summary>
		/// Builds its own context, so IsMain set to true makes cleanup close its connections.
		/// </summary>
		public retornaconfiguracaourl_youtub( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Borrows the caller's context, and IsMain set to false keeps its connections open.
		/// </summary>
		public retornaconfiguracaourl_youtub( IGxContext context )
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
			execute(out aP0_CfgValConteudo);
			return AV9CfgValConteudo ;
		}

		/// <summary>
		/// The queued copy picks up the submit settings from this context, and the call then
		/// returns at once.
		/// </summary>
		public void executeSubmit( out string aP0_CfgValConteudo )
		{
			retornaconfiguracaourl_youtub objretornaconfiguracaourl_youtub;
			objretornaconfiguracaourl_youtub = new retornaconfiguracaourl_youtub();
			objretornaconfiguracaourl_youtub.AV9CfgValConteudo = "" ;
			objretornaconfiguracaourl_youtub.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaourl_youtub.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaourl_youtub);
			aP0_CfgValConteudo=this.AV9CfgValConteudo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaourl_youtub)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog(  "Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "URL-YOUTUB";
			// The key is passed in by reference, and the configured value comes back through
			// AV9CfgValConteudo.
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV9CfgValConteudo) ;
			// Removes blanks at both ends, so " abc " becomes "abc".
			AV9CfgValConteudo = StringUtil.Trim( AV9CfgValConteudo);
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// A borrowed context belongs to the caller, so its connections stay open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			GXt_char1 = "" ;
			context.Gx_err = 0;
		}

		private string AV9CfgValConteudo ;
		private string GXt_char1 ;
		private string aP0_CfgValConteudo ;
	}

}
