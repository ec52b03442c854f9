/*
 * Looks up the configuration entry keyed "PREF-SENHA" by calling pgsp019 with that key and returns
 * the content it hands back. execute, executeUdp and executeSubmit all lead to executePrivate,
 * which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.Programs
{
	public class retornaconfiguracaopref_senha : GXProcedure
	{
		public retornaconfiguracaopref_senha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconfiguracaopref_senha( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Clears the output, resets the error code through initialize, runs the lookup, then
		/// copies the field into the out parameter.
		/// </summary>
		public void execute( out string aP0_CfgValConteudo )
		{
			this.AV8CfgValConteudo = "" ;
			initialize();
			executePrivate();
			aP0_CfgValConteudo=this.AV8CfgValConteudo;
		}

		public string executeUdp( )
		{
			// The private aP0_CfgValConteudo field serves only as a throwaway out target; the
			// value returned is read from AV8CfgValConteudo.
			execute(out aP0_CfgValConteudo);
			return AV8CfgValConteudo ;
		}

		public void executeSubmit( out string aP0_CfgValConteudo )
		{
			retornaconfiguracaopref_senha objretornaconfiguracaopref_senha;
			objretornaconfiguracaopref_senha = new retornaconfiguracaopref_senha();
			objretornaconfiguracaopref_senha.AV8CfgValConteudo = "" ;
			objretornaconfiguracaopref_senha.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaopref_senha.initialize();
			// The lookup runs on a thread pool worker. executePrivateCatch writes any exception to
			// the event log under "Design" instead of letting it reach the caller.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaconfiguracaopref_senha);
			aP0_CfgValConteudo=this.AV8CfgValConteudo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaopref_senha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The key is kept in a field because pgsp019 takes it by ref.
			GXt_char1 = "PREF-SENHA";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context; an instance
			// sharing a caller's context leaves them open for the caller.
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
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV8CfgValConteudo ;
		private string GXt_char1 ;
		private string aP0_CfgValConteudo ;
	}

}
