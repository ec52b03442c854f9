/*
 * Builds one text value from a process indicator, two dates formatted by pgsp070 and a two-digit
 * hour, then hands it to pgrp001 under table code "AVISOS-AUT", key "PROCESSAMENTO" and function
 * "MUDAR##", and commits the Default data store. The execute method runs the work on the caller's
 * thread, while executeSubmit copies the arguments into a new instance and queues it on the thread
 * pool. initialize must run before executePrivate, since it creates the provider used by the
 * commit.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
namespace GeneXus.Programs
{
	public class gravaprocessamentosinformativosautomatizados : GXProcedure
	{
		/// <summary>
		/// This constructor creates and loads its own context, so IsMain is true and cleanup closes
		/// its connections.
		/// </summary>
		public gravaprocessamentosinformativosautomatizados( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gravaprocessamentosinformativosautomatizados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_EiaIndProcessoEmExecucao ,
							 DateTime aP1_EiaDatProcessamentoAnterior ,
							 short aP2_EiaHorProcessamentoAnterior ,
							 DateTime aP3_EiaDatEnvioAnterior )
		{
			this.AV11EiaIndProcessoEmExecucao = aP0_EiaIndProcessoEmExecucao;
			this.AV9EiaDatProcessamentoAnterior = aP1_EiaDatProcessamentoAnterior;
			this.AV10EiaHorProcessamentoAnterior = aP2_EiaHorProcessamentoAnterior;
			this.AV16EiaDatEnvioAnterior = aP3_EiaDatEnvioAnterior;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_EiaIndProcessoEmExecucao ,
								   DateTime aP1_EiaDatProcessamentoAnterior ,
								   short aP2_EiaHorProcessamentoAnterior ,
								   DateTime aP3_EiaDatEnvioAnterior )
		{
			gravaprocessamentosinformativosautomatizados objgravaprocessamentosinformativosautomatizados;
			objgravaprocessamentosinformativosautomatizados = new gravaprocessamentosinformativosautomatizados();
			objgravaprocessamentosinformativosautomatizados.AV11EiaIndProcessoEmExecucao = aP0_EiaIndProcessoEmExecucao;
			objgravaprocessamentosinformativosautomatizados.AV9EiaDatProcessamentoAnterior = aP1_EiaDatProcessamentoAnterior;
			objgravaprocessamentosinformativosautomatizados.AV10EiaHorProcessamentoAnterior = aP2_EiaHorProcessamentoAnterior;
			objgravaprocessamentosinformativosautomatizados.AV16EiaDatEnvioAnterior = aP3_EiaDatEnvioAnterior;
			// The new instance's context gets the caller's context through SetSubmitInitialConfig
			// before the work moves to another thread.
			objgravaprocessamentosinformativosautomatizados.context.SetSubmitInitialConfig(context);
			objgravaprocessamentosinformativosautomatizados.initialize();
			// Returns without waiting, and the caller never sees the outcome; a failure only
			// reaches the event log through executePrivateCatch.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravaprocessamentosinformativosautomatizados);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gravaprocessamentosinformativosautomatizados)stateInfo).executePrivate();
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
			GXt_char1 = AV14TgeValConteudo;
			// pgsp070 writes the formatted date into its out parameter, replacing the value copied
			// into GXt_char1 just before.
			new GeneXus.Programs.pgsp070(context ).execute(  AV9EiaDatProcessamentoAnterior, out  GXt_char1) ;
			GXt_char2 = AV14TgeValConteudo;
			new GeneXus.Programs.pgsp070(context ).execute(  AV16EiaDatEnvioAnterior, out  GXt_char2) ;
			// The hour is trimmed and left-padded to two characters, so 7 becomes "07" and 14
			// stays "14", giving indicator, processing date, hour and send date in a fixed order.
			AV14TgeValConteudo = AV11EiaIndProcessoEmExecucao + GXt_char1 + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10EiaHorProcessamentoAnterior), 2, 0)), 2, "0") + GXt_char2;
			AV13TgeCodTabela = "AVISOS-AUT";
			AV12TgeCodChave = "PROCESSAMENTO";
			AV15TipFuncao = "MUDAR##";
			// All four arguments go by ref, but nothing reads them after the call.
			new GeneXus.Programs.pgrp001(context ).execute( ref  AV15TipFuncao, ref  AV13TgeCodTabela, ref  AV12TgeCodChave, ref  AV14TgeValConteudo) ;
			// The commit comes before cleanup because cleanup may close the connections.
			context.CommitDataStores( "gravaprocessamentosinformativosautomatizados",pr_default);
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
			AV14TgeValConteudo = "";
			GXt_char1 = "";
			GXt_char2 = "";
			AV13TgeCodTabela = "";
			AV12TgeCodChave = "";
			AV15TipFuncao = "";
			// The provider has no cursor definitions and serves only the commit in executePrivate.
			pr_default = new DataStoreProvider(context, new gravaprocessamentosinformativosautomatizados__default(),
				new Object[][]
				{
				}
			);
			context.Gx_err = 0;
		}

		private short AV10EiaHorProcessamentoAnterior ;
		private string AV11EiaIndProcessoEmExecucao ;
		private string AV14TgeValConteudo ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV13TgeCodTabela ;
		private string AV12TgeCodChave ;
		private string AV15TipFuncao ;
		private DateTime AV9EiaDatProcessamentoAnterior ;
		private DateTime AV16EiaDatEnvioAnterior ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
