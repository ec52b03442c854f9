/*
 * Returns one configured message: executePrivate asks pgrp003 for the value stored under the table
 * code "C-RESERVAS" and the key "Msg reserva sem disponiveis", then passes that value back as the
 * only output. execute fills the output synchronously, executeUdp returns it directly, and
 * executeSubmit runs the lookup on a new instance in the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public class retornaconfiguracaomsgreservasemdisponibilidade : GXProcedure
	{
		public retornaconfiguracaomsgreservasemdisponibilidade( )
		{
			// Owns a new context, so IsMain is true and cleanup closes its connections; the other
			// constructor shares the caller's context and leaves it open.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconfiguracaomsgreservasemdisponibilidade(  IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ParmMsgReservaSemDisponivel )
		{
			this.AV8ParmMsgReservaSemDisponivel = "" ;
			initialize();
			executePrivate();
			aP0_ParmMsgReservaSemDisponivel=this.AV8ParmMsgReservaSemDisponivel;
		}

		public string executeUdp( )
		{
			// The output goes into the private field aP0_ParmMsgReservaSemDisponivel and is also
			// the return value.
			execute(out aP0_ParmMsgReservaSemDisponivel);
			return AV8ParmMsgReservaSemDisponivel ;
		}

		public void executeSubmit( out string aP0_ParmMsgReservaSemDisponivel )
		{
			retornaconfiguracaomsgreservasemdisponibilidade objretornaconfiguracaomsgreservasemdisponibilidade;
			objretornaconfiguracaomsgreservasemdisponibilidade = new retornaconfiguracaomsgreservasemdisponibilidade();
			objretornaconfiguracaomsgreservasemdisponibilidade.AV8ParmMsgReservaSemDisponivel = "" ;
			objretornaconfiguracaomsgreservasemdisponibilidade.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaomsgreservasemdisponibilidade.initialize();
			// The out value is copied from this instance, not from the queued one, so it does not
			// carry the looked-up message.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaomsgreservasemdisponibilidade);
			aP0_ParmMsgReservaSemDisponivel=this.AV8ParmMsgReservaSemDisponivel;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaomsgreservasemdisponibilidade)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		protected void executePrivate( )
		{
			AV8ParmMsgReservaSemDisponivel = "";
			AV10TgeCodTabela = "C-RESERVAS";
			AV9TgeCodChave = "Msg reserva sem disponiveis";
			// Whatever pgrp003 returns, including an empty string, becomes the output unchanged.
			new pgrp003(context ).execute( AV10TgeCodTabela, AV9TgeCodChave, out  AV11TgeValConteudo) ;
			AV8ParmMsgReservaSemDisponivel = AV11TgeValConteudo;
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
			// These work fields are reset on each run, while the output itself is seeded in
			// execute or executeSubmit before initialize.
			AV10TgeCodTabela = "";
			AV9TgeCodChave = "";
			AV11TgeValConteudo = "";
			context.Gx_err = 0;
		}

		private string AV8ParmMsgReservaSemDisponivel ;
		private string AV10TgeCodTabela ;
		private string AV9TgeCodChave ;
		private string AV11TgeValConteudo ;
		private string aP0_ParmMsgReservaSemDisponivel ;
	}

}
