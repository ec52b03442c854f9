/*
 * Splits a fixed-position configuration string into the options for automated notices.
 * executePrivate reads each field with 1-based StringUtil.Substring. Most single-character flags
 * are kept only when they equal "S" and otherwise become "N", while two- and three-digit numbers
 * are converted with NumberUtil.Val and cast to short. The overdue flag and the birthday flag also
 * become "N" when the letter number that follows each of them is 0. No database is read;
 * initialize only resets the error code, and each execute variant copies the parsed fields to its
 * out parameters.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class separaopcoesinformativosautomatizados : GXProcedure
	{
		public separaopcoesinformativosautomatizados( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves its connections open.
		/// </summary>
		public separaopcoesinformativosautomatizados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_TgeValConteudo ,
							 out string aP1_EiaIndAutomatizarAvisos ,
							 out short aP2_EiaHorEnvio ,
							 out short aP3_EiaQtdSegundosIntervalo ,
							 out string aP4_EiaIndVencimentosHoje ,
							 out string aP5_EiaIndVencimentosAmanha ,
							 out string aP6_EiaIndLinkRenovacao ,
							 out string aP7_EiaIndAvisarAtrasos ,
							 out short aP8_EiaNroCartaAtraso ,
							 out string aP9_EiaIndInformarMulta ,
							 out string aP10_EiaIndParabenizarAniversario ,
							 out short aP11_EiaNroCartaAniversario )
		{
			this.AV18TgeValConteudo = aP0_TgeValConteudo;
			this.AV9EiaIndAutomatizarAvisos = "" ;
			this.AV8EiaHorEnvio = 0 ;
			this.AV19EiaQtdSegundosIntervalo = 0 ;
			this.AV15EiaIndVencimentosHoje = "" ;
			this.AV14EiaIndVencimentosAmanha = "" ;
			this.AV12EiaIndLinkRenovacao = "" ;
			this.AV10EiaIndAvisarAtrasos = "" ;
			this.AV17EiaNroCartaAtraso = 0 ;
			this.AV11EiaIndInformarMulta = "" ;
			this.AV13EiaIndParabenizarAniversario = "" ;
			this.AV16EiaNroCartaAniversario = 0 ;
			initialize();
			executePrivate();
			aP1_EiaIndAutomatizarAvisos=this.AV9EiaIndAutomatizarAvisos;
			aP2_EiaHorEnvio=this.AV8EiaHorEnvio;
			aP3_EiaQtdSegundosIntervalo=this.AV19EiaQtdSegundosIntervalo;
			aP4_EiaIndVencimentosHoje=this.AV15EiaIndVencimentosHoje;
			aP5_EiaIndVencimentosAmanha=this.AV14EiaIndVencimentosAmanha;
			aP6_EiaIndLinkRenovacao=this.AV12EiaIndLinkRenovacao;
			aP7_EiaIndAvisarAtrasos=this.AV10EiaIndAvisarAtrasos;
			aP8_EiaNroCartaAtraso=this.AV17EiaNroCartaAtraso;
			aP9_EiaIndInformarMulta=this.AV11EiaIndInformarMulta;
			aP10_EiaIndParabenizarAniversario=this.AV13EiaIndParabenizarAniversario;
			aP11_EiaNroCartaAniversario=this.AV16EiaNroCartaAniversario;
		}

		public short executeUdp( string aP0_TgeValConteudo ,
								 out string aP1_EiaIndAutomatizarAvisos ,
								 out short aP2_EiaHorEnvio ,
								 out short aP3_EiaQtdSegundosIntervalo ,
								 out string aP4_EiaIndVencimentosHoje ,
								 out string aP5_EiaIndVencimentosAmanha ,
								 out string aP6_EiaIndLinkRenovacao ,
								 out string aP7_EiaIndAvisarAtrasos ,
								 out short aP8_EiaNroCartaAtraso ,
								 out string aP9_EiaIndInformarMulta ,
								 out string aP10_EiaIndParabenizarAniversario )
		{
			// The last out value goes to the private field aP11_EiaNroCartaAniversario, and the
			// same number, AV16EiaNroCartaAniversario, is returned.
			execute(aP0_TgeValConteudo, out aP1_EiaIndAutomatizarAvisos, out aP2_EiaHorEnvio, out aP3_EiaQtdSegundosIntervalo, out aP4_EiaIndVencimentosHoje, out aP5_EiaIndVencimentosAmanha, out aP6_EiaIndLinkRenovacao, out aP7_EiaIndAvisarAtrasos, out aP8_EiaNroCartaAtraso, out aP9_EiaIndInformarMulta, out aP10_EiaIndParabenizarAniversario, out aP11_EiaNroCartaAniversario);
			return AV16EiaNroCartaAniversario ;
		}

		public void executeSubmit( string aP0_TgeValConteudo ,
								   out string aP1_EiaIndAutomatizarAvisos ,
								   out short aP2_EiaHorEnvio ,
								   out short aP3_EiaQtdSegundosIntervalo ,
								   out string aP4_EiaIndVencimentosHoje ,
								   out string aP5_EiaIndVencimentosAmanha ,
								   out string aP6_EiaIndLinkRenovacao ,
								   out string aP7_EiaIndAvisarAtrasos ,
								   out short aP8_EiaNroCartaAtraso ,
								   out string aP9_EiaIndInformarMulta ,
								   out string aP10_EiaIndParabenizarAniversario ,
								   out short aP11_EiaNroCartaAniversario )
		{
			separaopcoesinformativosautomatizados objseparaopcoesinformativosautomatizados;
			// The queued instance parses on a pool thread; the out values below are read from this
			// instance's fields, not from the queued instance.
			objseparaopcoesinformativosautomatizados = new separaopcoesinformativosautomatizados();
			objseparaopcoesinformativosautomatizados.AV18TgeValConteudo = aP0_TgeValConteudo;
			objseparaopcoesinformativosautomatizados.AV9EiaIndAutomatizarAvisos = "" ;
			objseparaopcoesinformativosautomatizados.AV8EiaHorEnvio = 0 ;
			objseparaopcoesinformativosautomatizados.AV19EiaQtdSegundosIntervalo = 0 ;
			objseparaopcoesinformativosautomatizados.AV15EiaIndVencimentosHoje = "" ;
			objseparaopcoesinformativosautomatizados.AV14EiaIndVencimentosAmanha = "" ;
			objseparaopcoesinformativosautomatizados.AV12EiaIndLinkRenovacao = "" ;
			objseparaopcoesinformativosautomatizados.AV10EiaIndAvisarAtrasos = "" ;
			objseparaopcoesinformativosautomatizados.AV17EiaNroCartaAtraso = 0 ;
			objseparaopcoesinformativosautomatizados.AV11EiaIndInformarMulta = "" ;
			objseparaopcoesinformativosautomatizados.AV13EiaIndParabenizarAniversario = "" ;
			objseparaopcoesinformativosautomatizados.AV16EiaNroCartaAniversario = 0 ;
			objseparaopcoesinformativosautomatizados.context.SetSubmitInitialConfig(context);
			objseparaopcoesinformativosautomatizados.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objseparaopcoesinformativosautomatizados);
			aP1_EiaIndAutomatizarAvisos=this.AV9EiaIndAutomatizarAvisos;
			aP2_EiaHorEnvio=this.AV8EiaHorEnvio;
			aP3_EiaQtdSegundosIntervalo=this.AV19EiaQtdSegundosIntervalo;
			aP4_EiaIndVencimentosHoje=this.AV15EiaIndVencimentosHoje;
			aP5_EiaIndVencimentosAmanha=this.AV14EiaIndVencimentosAmanha;
			aP6_EiaIndLinkRenovacao=this.AV12EiaIndLinkRenovacao;
			aP7_EiaIndAvisarAtrasos=this.AV10EiaIndAvisarAtrasos;
			aP8_EiaNroCartaAtraso=this.AV17EiaNroCartaAtraso;
			aP9_EiaIndInformarMulta=this.AV11EiaIndInformarMulta;
			aP10_EiaIndParabenizarAniversario=this.AV13EiaIndParabenizarAniversario;
			aP11_EiaNroCartaAniversario=this.AV16EiaNroCartaAniversario;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((separaopcoesinformativosautomatizados)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Layout: 1 automation flag, 2-3 hour, 4-5 seconds, 6-9 four flags, 10-12 overdue
			// letter number, 13 fine flag, 14 birthday flag, 15-17 birthday letter number; for
			// example "S0830SNSS012NS003" gives S, 8, 30, S, N, S, S, 12, N, S, 3.
			AV9EiaIndAutomatizarAvisos = StringUtil.Substring( AV18TgeValConteudo, 1, 1);
			if ( StringUtil.StrCmp(AV9EiaIndAutomatizarAvisos, "S") != 0 )
			{
				AV9EiaIndAutomatizarAvisos = "N";
			}
			// Two characters each: positions 2-3 hold the hour and 4-5 the interval, so "08" and
			// "30" give 8 and 30; each value is cast to short.
			AV8EiaHorEnvio = (short)(NumberUtil.Val( StringUtil.Substring( AV18TgeValConteudo, 2, 2), "."));
			AV19EiaQtdSegundosIntervalo = (short)(NumberUtil.Val( StringUtil.Substring( AV18TgeValConteudo, 4, 2), "."));
			AV15EiaIndVencimentosHoje = StringUtil.Substring( AV18TgeValConteudo, 6, 1);
			// Any value other than "S" becomes "N", so the caller only ever sees these two values
			// for this flag.
			if ( StringUtil.StrCmp(AV15EiaIndVencimentosHoje, "S") != 0 )
			{
				AV15EiaIndVencimentosHoje = "N";
			}
			AV14EiaIndVencimentosAmanha = StringUtil.Substring( AV18TgeValConteudo, 7, 1);
			if ( StringUtil.StrCmp(AV14EiaIndVencimentosAmanha, "S") != 0 )
			{
				AV14EiaIndVencimentosAmanha = "N";
			}
			AV12EiaIndLinkRenovacao = StringUtil.Substring( AV18TgeValConteudo, 8, 1);
			if ( StringUtil.StrCmp(AV12EiaIndLinkRenovacao, "S") != 0 )
			{
				AV12EiaIndLinkRenovacao = "N";
			}
			AV10EiaIndAvisarAtrasos = StringUtil.Substring( AV18TgeValConteudo, 9, 1);
			if ( StringUtil.StrCmp(AV10EiaIndAvisarAtrasos, "S") != 0 )
			{
				AV10EiaIndAvisarAtrasos = "N";
			}
			// Three characters at positions 10-12, so "012" gives 12.
			AV17EiaNroCartaAtraso = (short)(NumberUtil.Val( StringUtil.Substring( AV18TgeValConteudo, 10, 3), "."));
			// This check runs after the flag at position 9 is read, so a zero letter number turns
			// off overdue notices even when that flag was "S".
			if ( 0 == AV17EiaNroCartaAtraso )
			{
				AV10EiaIndAvisarAtrasos = "N";
			}
			AV11EiaIndInformarMulta = StringUtil.Substring( AV18TgeValConteudo, 13, 1);
			if ( StringUtil.StrCmp(AV11EiaIndInformarMulta, "S") != 0 )
			{
				AV11EiaIndInformarMulta = "N";
			}
			// This flag is not normalized: it keeps the character read at position 14 and is only
			// set to "N" when the birthday letter number is 0.
			AV13EiaIndParabenizarAniversario = StringUtil.Substring( AV18TgeValConteudo, 14, 1);
			AV16EiaNroCartaAniversario = (short)(NumberUtil.Val( StringUtil.Substring( AV18TgeValConteudo, 15, 3), "."));
			if ( 0 == AV16EiaNroCartaAniversario )
			{
				AV13EiaIndParabenizarAniversario = "N";
			}
			// No cursor was opened; cleanup only closes connections when this instance owns its
			// context.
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

		protected  void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only the error code is reset; no data store provider is built.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV16EiaNroCartaAniversario ;
		private short AV8EiaHorEnvio ;
		private short AV19EiaQtdSegundosIntervalo ;
		private short AV17EiaNroCartaAtraso ;
		private string AV18TgeValConteudo ;
		private string AV9EiaIndAutomatizarAvisos ;
		private string AV15EiaIndVencimentosHoje ;
		private string AV14EiaIndVencimentosAmanha ;
		private string AV12EiaIndLinkRenovacao ;
		private string AV10EiaIndAvisarAtrasos ;
		private string AV11EiaIndInformarMulta ;
		private string AV13EiaIndParabenizarAniversario ;
		/// <summary>
		/// The aP fields serve only as out targets when executeUdp calls execute.
		/// </summary>
		private string aP1_EiaIndAutomatizarAvisos ;
		private short aP2_EiaHorEnvio ;
		private short aP3_EiaQtdSegundosIntervalo ;
		private string aP4_EiaIndVencimentosHoje ;
		private string aP5_EiaIndVencimentosAmanha ;
		private string aP6_EiaIndLinkRenovacao ;
		private string aP7_EiaIndAvisarAtrasos ;
		private short aP8_EiaNroCartaAtraso ;
		private string aP9_EiaIndInformarMulta ;
		private string aP10_EiaIndParabenizarAniversario ;
		private short aP11_EiaNroCartaAniversario ;
	}

}
