/*
 * Reads the ANO-ARTIGO configuration entry and reduces it to a single S or N answer.
 * executePrivate passes the key and a result variable to pgsp019 by reference, trims the text that
 * comes back and keeps its first character. execute returns the answer as an out parameter, and
 * executeUdp returns it as its value.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	public class retornaconfiguracaoano_artigo : GXProcedure
	{
		public retornaconfiguracaoano_artigo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("MultiAcervo");
			IsMain = true;
		}

		public retornaconfiguracaoano_artigo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ParmIndUsaAnoPublicacao )
		{
			this.AV9ParmIndUsaAnoPublicacao = "" ;
			initialize();
			executePrivate();
			aP0_ParmIndUsaAnoPublicacao=this.AV9ParmIndUsaAnoPublicacao;
		}

		public string executeUdp( )
		{
			execute(out aP0_ParmIndUsaAnoPublicacao );
			return AV9ParmIndUsaAnoPublicacao ;
		}

		/// <summary>
		/// Queues the work on a thread pool thread in a new instance; exceptions there are only
		/// written to the event log.
		/// </summary>
		public void executeSubmit( out string aP0_ParmIndUsaAnoPublicacao )
		{
			retornaconfiguracaoano_artigo objretornaconfiguracaoano_artigo;
			objretornaconfiguracaoano_artigo = new retornaconfiguracaoano_artigo();
			objretornaconfiguracaoano_artigo.AV9ParmIndUsaAnoPublicacao = "" ;
			objretornaconfiguracaoano_artigo.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaoano_artigo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaconfiguracaoano_artigo);
			aP0_ParmIndUsaAnoPublicacao=this.AV9ParmIndUsaAnoPublicacao;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornaconfiguracaoano_artigo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// The key is placed in a variable because the call takes it by reference.
			GXt_char1 = "ANO-ARTIGO";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
			// Trimming first means that a value with leading spaces, such as " N", still yields N.
			AV8CfgValConteudo = StringUtil.Trim( AV8CfgValConteudo);
			AV9ParmIndUsaAnoPublicacao = StringUtil.Substring( AV8CfgValConteudo, 1, 1);
			// Only a value whose first character is N gives N; an empty result or any other first
			// character gives S, so "Nx" yields N and "" yields S.
			if ( StringUtil.StrCmp(AV9ParmIndUsaAnoPublicacao, "N") != 0 )
			{
				AV9ParmIndUsaAnoPublicacao = "S";
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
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
			GXt_char1 = "";
			AV8CfgValConteudo = "";
			context.Gx_err = 0;
		}

		private string AV9ParmIndUsaAnoPublicacao ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string aP0_ParmIndUsaAnoPublicacao ;
	}

}
