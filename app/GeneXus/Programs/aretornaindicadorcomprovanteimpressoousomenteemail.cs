using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
   public class aretornaindicadorcomprovanteimpressoousomenteemail : GXProcedure
   {
      /// <summary>
      /// Standalone entry point; it owns its context and data stores.
      /// </summary>
      public aretornaindicadorcomprovanteimpressoousomenteemail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public aretornaindicadorcomprovanteimpressoousomenteemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UsuCodCorrente ,
                           out string aP1_ParmTipSaidaComprovante )
      {
         this.AV15UsuCodCorrente = aP0_UsuCodCorrente;
         // The output starts empty so a failed run leaves no stale value.
         this.AV13ParmTipSaidaComprovante = "" ;
         initialize();
         executePrivate();
         aP1_ParmTipSaidaComprovante=this.AV13ParmTipSaidaComprovante;
      }

      public string executeUdp( string aP0_UsuCodCorrente )
      {
         this.execute(aP0_UsuCodCorrente, out aP1_ParmTipSaidaComprovante);
         return AV13ParmTipSaidaComprovante ;
      }

      public void executeSubmit( string aP0_UsuCodCorrente ,
                                 out string aP1_ParmTipSaidaComprovante )
      {
         aretornaindicadorcomprovanteimpressoousomenteemail objaretornaindicadorcomprovanteimpressoousomenteemail;
         objaretornaindicadorcomprovanteimpressoousomenteemail = new aretornaindicadorcomprovanteimpressoousomenteemail();
         objaretornaindicadorcomprovanteimpressoousomenteemail.AV15UsuCodCorrente = aP0_UsuCodCorrente;
         objaretornaindicadorcomprovanteimpressoousomenteemail.AV13ParmTipSaidaComprovante = "" ;
         objaretornaindicadorcomprovanteimpressoousomenteemail.context.SetSubmitInitialConfig(context);
         objaretornaindicadorcomprovanteimpressoousomenteemail.initialize();
         // The work runs on a thread-pool thread, so this method returns without waiting for the
         // result.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objaretornaindicadorcomprovanteimpressoousomenteemail);
         aP1_ParmTipSaidaComprovante=this.AV13ParmTipSaidaComprovante;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aretornaindicadorcomprovanteimpressoousomenteemail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Of all the settings read for the user, only the copy count and the e-mail flag decide
         // the result; the rest are received and ignored here.
         new pmip069(context ).execute(  AV15UsuCodCorrente, out  AV14QtdVias, out  AV16ValMargemEsquerda, out  AV18ValMargemSuperior, out  AV17ValMargemInferior, out  AV12IndTamanhoFonte, out  AV10IndImprimeChamada, out  AV11IndImprimeNegrito, out  AV8IndEnviarEmail, out  AV9IndImprimeCategoria, out  AV19IndImprimeMulta, out  AV20IndCompEntreBibliotecas, out  AV21IndSaltaPagina, out  AV22QtdViasDevolucao) ;
         // A positive copy count wins even when e-mail sending is enabled; zero or a negative
         // count falls through to the e-mail check.
         if ( AV14QtdVias > 0 )
         {
            AV13ParmTipSaidaComprovante = "IMPRESSA";
         }
         else if ( StringUtil.StrCmp(AV8IndEnviarEmail, "S") == 0 )
         {
            // Only the flag value "S" selects e-mail; any other value, including empty, gives
            // NENHUMA.
            AV13ParmTipSaidaComprovante = "E-MAIL";
         }
         else
         {
            AV13ParmTipSaidaComprovante = "NENHUMA";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built with its own context (IsMain) closes the connections; one
         // sharing a caller's context leaves them to the caller.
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
         AV12IndTamanhoFonte = "";
         AV10IndImprimeChamada = "";
         AV11IndImprimeNegrito = "";
         AV8IndEnviarEmail = "";
         AV9IndImprimeCategoria = "";
         AV19IndImprimeMulta = "";
         AV20IndCompEntreBibliotecas = "";
         AV21IndSaltaPagina = "";
         context.Gx_err = 0;
      }

      private short AV14QtdVias ;
      private short AV16ValMargemEsquerda ;
      private short AV18ValMargemSuperior ;
      private short AV17ValMargemInferior ;
      private short AV22QtdViasDevolucao ;
      private string AV15UsuCodCorrente ;
      private string AV13ParmTipSaidaComprovante ;
      private string AV12IndTamanhoFonte ;
      private string AV10IndImprimeChamada ;
      private string AV11IndImprimeNegrito ;
      private string AV8IndEnviarEmail ;
      private string AV9IndImprimeCategoria ;
      private string AV19IndImprimeMulta ;
      private string AV20IndCompEntreBibliotecas ;
      private string AV21IndSaltaPagina ;
      private string aP1_ParmTipSaidaComprovante ;
   }

}
