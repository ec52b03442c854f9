/*
 * Reads one stored value and splits it into eleven settings that are handed back as out
 * parameters. execute clears the output fields, calls initialize to clear the working fields and
 * the error code, and then runs executePrivate. executePrivate passes three fixed strings and a
 * work string by ref to pgrp001. It then gives that work string to
 * separaopcoesinformativosautomatizados, which fills the settings, and ends with cleanup. execute
 * copies the fields out afterwards, executeUdp returns the last setting as its value, and
 * executeSubmit queues the work on a thread-pool thread with a separate instance.
 */
using GeneXus.Web.Security;
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus;
namespace GeneXus.Programs {
   public class retornaopcoesinformativosautomatizados : GXProcedure
   {
      /// <summary>
      /// This constructor is for a standalone run: it builds a fresh context, loads its data stores
      /// and sets its theme, and IsMain true makes cleanup close the connections this context
      /// opened.
      /// </summary>
      public retornaopcoesinformativosautomatizados( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// This constructor is for a call from another program: it shares the caller's context, and
      /// IsMain false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public retornaopcoesinformativosautomatizados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_EiaIndAutomatizarAvisos ,
                           out short aP1_EiaHorEnvio ,
                           out short aP2_EiaQtdSegundosIntervalo ,
                           out string aP3_EiaIndVencimentosHoje ,
                           out string aP4_EiaIndVencimentosAmanha ,
                           out string aP5_EiaIndLinkRenovacao ,
                           out string aP6_EiaIndAvisarAtrasos ,
                           out short aP7_EiaNroCartaAtraso ,
                           out string aP8_EiaIndInformarMulta ,
                           out string aP9_EiaIndParabenizarAniversario ,
                           out short aP10_EiaNroCartaAniversario )
      {
         // Every output field is reset before the run, so a value left by an earlier call on the
         // same instance cannot reach this call's results.
         this.AV9EiaIndAutomatizarAvisos = "" ;
         this.AV8EiaHorEnvio = 0 ;
         this.AV22EiaQtdSegundosIntervalo = 0 ;
         this.AV15EiaIndVencimentosHoje = "" ;
         this.AV14EiaIndVencimentosAmanha = "" ;
         this.AV12EiaIndLinkRenovacao = "" ;
         this.AV10EiaIndAvisarAtrasos = "" ;
         this.AV17EiaNroCartaAtraso = 0 ;
         this.AV11EiaIndInformarMulta = "" ;
         this.AV13EiaIndParabenizarAniversario = "" ;
         this.AV16EiaNroCartaAniversario = 0 ;
         // initialize must run before executePrivate, because it empties the lookup strings and
         // sets context.Gx_err to 0, so the run starts with no leftover error code.
         initialize();
         executePrivate();
         // The fields now hold what the split wrote, and they are copied to the caller only after
         // executePrivate has returned.
         aP0_EiaIndAutomatizarAvisos=this.AV9EiaIndAutomatizarAvisos;
         aP1_EiaHorEnvio=this.AV8EiaHorEnvio;
         aP2_EiaQtdSegundosIntervalo=this.AV22EiaQtdSegundosIntervalo;
         aP3_EiaIndVencimentosHoje=this.AV15EiaIndVencimentosHoje;
         aP4_EiaIndVencimentosAmanha=this.AV14EiaIndVencimentosAmanha;
         aP5_EiaIndLinkRenovacao=this.AV12EiaIndLinkRenovacao;
         aP6_EiaIndAvisarAtrasos=this.AV10EiaIndAvisarAtrasos;
         aP7_EiaNroCartaAtraso=this.AV17EiaNroCartaAtraso;
         aP8_EiaIndInformarMulta=this.AV11EiaIndInformarMulta;
         aP9_EiaIndParabenizarAniversario=this.AV13EiaIndParabenizarAniversario;
         aP10_EiaNroCartaAniversario=this.AV16EiaNroCartaAniversario;
      }

      /// <summary>
      /// Runs the same work with ten out parameters; the eleventh setting,
      /// AV16EiaNroCartaAniversario, is returned as the method's value instead. For example, if the
      /// split yields 3 for it, the call returns 3.
      /// </summary>
      public short executeUdp( out string aP0_EiaIndAutomatizarAvisos ,
                               out short aP1_EiaHorEnvio ,
                               out short aP2_EiaQtdSegundosIntervalo ,
                               out string aP3_EiaIndVencimentosHoje ,
                               out string aP4_EiaIndVencimentosAmanha ,
                               out string aP5_EiaIndLinkRenovacao ,
                               out string aP6_EiaIndAvisarAtrasos ,
                               out short aP7_EiaNroCartaAtraso ,
                               out string aP8_EiaIndInformarMulta ,
                               out string aP9_EiaIndParabenizarAniversario )
      {
         execute(out aP0_EiaIndAutomatizarAvisos, out aP1_EiaHorEnvio, out aP2_EiaQtdSegundosIntervalo, out aP3_EiaIndVencimentosHoje, out aP4_EiaIndVencimentosAmanha, out aP5_EiaIndLinkRenovacao, out aP6_EiaIndAvisarAtrasos, out aP7_EiaNroCartaAtraso, out aP8_EiaIndInformarMulta, out aP9_EiaIndParabenizarAniversario, out aP10_EiaNroCartaAniversario);
         return AV16EiaNroCartaAniversario ;
      }

      public void executeSubmit( out string aP0_EiaIndAutomatizarAvisos ,
                                 out short aP1_EiaHorEnvio ,
                                 out short aP2_EiaQtdSegundosIntervalo ,
                                 out string aP3_EiaIndVencimentosHoje ,
                                 out string aP4_EiaIndVencimentosAmanha ,
                                 out string aP5_EiaIndLinkRenovacao ,
                                 out string aP6_EiaIndAvisarAtrasos ,
                                 out short aP7_EiaNroCartaAtraso ,
                                 out string aP8_EiaIndInformarMulta ,
                                 out string aP9_EiaIndParabenizarAniversario ,
                                 out short aP10_EiaNroCartaAniversario )
      {
         // An instance made with the parameterless constructor gets its own context and IsMain
         // true, so its cleanup closes its own connections and not those of the submitting
         // context.
         retornaopcoesinformativosautomatizados objretornaopcoesinformativosautomatizados;
         objretornaopcoesinformativosautomatizados = new retornaopcoesinformativosautomatizados();
         objretornaopcoesinformativosautomatizados.AV9EiaIndAutomatizarAvisos = "" ;
         objretornaopcoesinformativosautomatizados.AV8EiaHorEnvio = 0 ;
         objretornaopcoesinformativosautomatizados.AV22EiaQtdSegundosIntervalo = 0 ;
         objretornaopcoesinformativosautomatizados.AV15EiaIndVencimentosHoje = "" ;
         objretornaopcoesinformativosautomatizados.AV14EiaIndVencimentosAmanha = "" ;
         objretornaopcoesinformativosautomatizados.AV12EiaIndLinkRenovacao = "" ;
         objretornaopcoesinformativosautomatizados.AV10EiaIndAvisarAtrasos = "" ;
         objretornaopcoesinformativosautomatizados.AV17EiaNroCartaAtraso = 0 ;
         objretornaopcoesinformativosautomatizados.AV11EiaIndInformarMulta = "" ;
         objretornaopcoesinformativosautomatizados.AV13EiaIndParabenizarAniversario = "" ;
         objretornaopcoesinformativosautomatizados.AV16EiaNroCartaAniversario = 0 ;
         // Copies the submit configuration from the caller's context into the new instance's
         // context before it is initialized and queued.
         objretornaopcoesinformativosautomatizados.context.SetSubmitInitialConfig(context);
         objretornaopcoesinformativosautomatizados.initialize();
         // The callback is wrapped by PropagateCulture and queued with the new instance as its
         // state. QueueUserWorkItem returns once the item is queued, so this method does not wait
         // for the run.
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornaopcoesinformativosautomatizados);
         aP0_EiaIndAutomatizarAvisos=this.AV9EiaIndAutomatizarAvisos;
         aP1_EiaHorEnvio=this.AV8EiaHorEnvio;
         aP2_EiaQtdSegundosIntervalo=this.AV22EiaQtdSegundosIntervalo;
         aP3_EiaIndVencimentosHoje=this.AV15EiaIndVencimentosHoje;
         aP4_EiaIndVencimentosAmanha=this.AV14EiaIndVencimentosAmanha;
         aP5_EiaIndLinkRenovacao=this.AV12EiaIndLinkRenovacao;
         aP6_EiaIndAvisarAtrasos=this.AV10EiaIndAvisarAtrasos;
         aP7_EiaNroCartaAtraso=this.AV17EiaNroCartaAtraso;
         aP8_EiaIndInformarMulta=this.AV11EiaIndInformarMulta;
         aP9_EiaIndParabenizarAniversario=this.AV13EiaIndParabenizarAniversario;
         aP10_EiaNroCartaAniversario=this.AV16EiaNroCartaAniversario;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaopcoesinformativosautomatizados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      protected void executePrivate( )
      {
         // These three fixed strings go by ref to pgrp001 together with AV20TgeValConteudo. The
         // work string holds whatever the call leaves in it, or the empty string set by initialize
         // if it is left alone, and that is what gets split.
         AV19TgeCodTabela = "AVISOS-AUT";
         AV18TgeCodChave = "CONFIGURACAO";
         AV21TipFuncao = "RECUPER";
         new pgrp001(context ).execute( ref  AV21TipFuncao, ref  AV19TgeCodTabela, ref  AV18TgeCodChave, ref  AV20TgeValConteudo) ;
         // Every setting comes from this one string. Because they are out arguments, each field is
         // overwritten here whatever execute set before.
         new separaopcoesinformativosautomatizados(context ).execute( AV20TgeValConteudo,  out AV9EiaIndAutomatizarAvisos,  out AV8EiaHorEnvio,  out AV22EiaQtdSegundosIntervalo,  out AV15EiaIndVencimentosHoje,  out AV14EiaIndVencimentosAmanha,  out AV12EiaIndLinkRenovacao,  out AV10EiaIndAvisarAtrasos,  out AV17EiaNroCartaAtraso,  out AV11EiaIndInformarMulta,  out AV13EiaIndParabenizarAniversario,  out AV16EiaNroCartaAniversario) ;
         // cleanup is called from executePrivate itself, so both the direct path and the queued
         // path release resources once the split is done. If either call above throws, this line
         // is not reached.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections; an instance
         // sharing a caller's context leaves them open.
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
      /// execute and executeSubmit call this before each run. The working strings are set to empty
      /// rather than null, so they hold a defined value when passed by ref.
      /// </summary>
      public override void initialize( )
      {
         AV19TgeCodTabela = "";
         AV18TgeCodChave = "";
         AV21TipFuncao = "";
         AV20TgeValConteudo = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// These fields are the state shared by execute, executePrivate and initialize. The short
      /// fields hold the numeric settings and the string fields hold the rest.
      /// </summary>
      private short AV16EiaNroCartaAniversario ;
      private short AV8EiaHorEnvio ;
      private short AV22EiaQtdSegundosIntervalo ;
      private short AV17EiaNroCartaAtraso ;
      /// <summary>
      /// These four fields are the arguments of the pgrp001 call. initialize empties them, and
      /// executePrivate puts fixed values in the first three before the call.
      /// </summary>
      private string AV19TgeCodTabela ;
      private string AV18TgeCodChave ;
      private string AV21TipFuncao ;
      private string AV20TgeValConteudo ;
      private string AV9EiaIndAutomatizarAvisos ;
      private string AV15EiaIndVencimentosHoje ;
      private string AV14EiaIndVencimentosAmanha ;
      private string AV12EiaIndLinkRenovacao ;
      private string AV10EiaIndAvisarAtrasos ;
      private string AV11EiaIndInformarMulta ;
      private string AV13EiaIndParabenizarAniversario ;
      private string aP0_EiaIndAutomatizarAvisos ;
      private short aP1_EiaHorEnvio ;
      private short aP2_EiaQtdSegundosIntervalo ;
      private string aP3_EiaIndVencimentosHoje ;
      private string aP4_EiaIndVencimentosAmanha ;
      private string aP5_EiaIndLinkRenovacao ;
      private string aP6_EiaIndAvisarAtrasos ;
      private short aP7_EiaNroCartaAtraso ;
      private string aP8_EiaIndInformarMulta ;
      private string aP9_EiaIndParabenizarAniversario ;
      private short aP10_EiaNroCartaAniversario ;
   }

}
