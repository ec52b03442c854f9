/*
 * Reads one configuration value, the one stored under the key "TIPO-IMPOR". executePrivate passes
 * that key and the output field by ref to pgsp019, which fills in the output. execute hands the
 * result back through its out parameter, and executeUdp returns it as a value. executeSubmit runs
 * the same work on a new instance on a thread-pool worker.
 */
using System;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class retornaconfiguracao_tipo_impor : GXProcedure
	{
		public retornaconfiguracao_tipo_impor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconfiguracao_tipo_impor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_CfgValConteudo )
		{
			// The output starts empty, so the caller gets "" if pgsp019 leaves it unchanged.
			this.AV8CfgValConteudo = "" ;
			initialize();
			executePrivate();
			aP0_CfgValConteudo=this.AV8CfgValConteudo;
		}

		public string executeUdp( )
		{
			// Calls the out-parameter form and then returns the field that execute filled.
			execute(out aP0_CfgValConteudo);
			return AV8CfgValConteudo ;
		}

		public void executeSubmit( out string aP0_CfgValConteudo )
		{
			retornaconfiguracao_tipo_impor objretornaconfiguracao_tipo_impor;
			objretornaconfiguracao_tipo_impor = new retornaconfiguracao_tipo_impor();
			objretornaconfiguracao_tipo_impor.AV8CfgValConteudo = "" ;
			objretornaconfiguracao_tipo_impor.context.SetSubmitInitialConfig(context);
			objretornaconfiguracao_tipo_impor.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracao_tipo_impor);
			aP0_CfgValConteudo=this.AV8CfgValConteudo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracao_tipo_impor)stateInfo).executePrivate();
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
			// The key is put in a field because pgsp019 takes it by ref.
			GXt_char1 = "TIPO-IMPOR";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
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

		/// <summary>
		/// Only the key holder and the context error code are reset here, because execute has
		/// already set the output before this runs.
		/// </summary>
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
