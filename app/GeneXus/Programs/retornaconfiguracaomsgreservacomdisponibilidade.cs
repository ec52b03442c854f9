using GeneXus;using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Returns the text stored under table "C-RESERVAS", key "Msg reserva com disponiveis", as read
	/// by pgrp003. The value is passed through unchanged.
	/// </summary>
	public class retornaconfiguracaomsgreservacomdisponibilidade : GXProcedure
	{
		/// <summary>
		/// When used standalone, this creates and owns its context, so cleanup also closes its
		/// connections.
		/// </summary>
		public retornaconfiguracaomsgreservacomdisponibilidade( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconfiguracaomsgreservacomdisponibilidade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out String aP0_ParmMsgReservaComDisponivel )
		{
			this.AV14ParmMsgReservaComDisponivel = "" ;
			initialize();
			executePrivate();
			aP0_ParmMsgReservaComDisponivel=this.AV14ParmMsgReservaComDisponivel;
		}

		/// <summary>
		/// Function-style call that returns the same value the out parameter would get.
		/// </summary>
		public String executeUdp( )
		{
			execute(out this.aP0_ParmMsgReservaComDisponivel);
			return AV14ParmMsgReservaComDisponivel ;
		}

		public void executeSubmit( out String aP0_ParmMsgReservaComDisponivel )
		{
			retornaconfiguracaomsgreservacomdisponibilidade objretornaconfiguracaomsgreservacomdisponibilidade;
			objretornaconfiguracaomsgreservacomdisponibilidade = new retornaconfiguracaomsgreservacomdisponibilidade();
			objretornaconfiguracaomsgreservacomdisponibilidade.AV14ParmMsgReservaComDisponivel = "" ;
			objretornaconfiguracaomsgreservacomdisponibilidade.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaomsgreservacomdisponibilidade.initialize();
			// The work is queued on the thread pool with a fresh instance, and this call returns
			// without waiting.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaomsgreservacomdisponibilidade);
			aP0_ParmMsgReservaComDisponivel=this.AV14ParmMsgReservaComDisponivel;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaomsgreservacomdisponibilidade)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV14ParmMsgReservaComDisponivel = "";
			AV11TgeCodTabela = "C-RESERVAS";
			AV10TgeCodChave = "Msg reserva com disponiveis";
			new pgrp003(context ).execute(  AV11TgeCodTabela,  AV10TgeCodChave, out  AV12TgeValConteudo) ;
			AV14ParmMsgReservaComDisponivel = AV12TgeValConteudo;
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
			AV11TgeCodTabela = "";
			AV10TgeCodChave = "";
			AV12TgeValConteudo = "";
			context.Gx_err = 0;
		}

		private String AV14ParmMsgReservaComDisponivel ;
		private String AV11TgeCodTabela ;
		private String AV10TgeCodChave ;
		private String AV12TgeValConteudo ;
		private String aP0_ParmMsgReservaComDisponivel ;
	}

}
