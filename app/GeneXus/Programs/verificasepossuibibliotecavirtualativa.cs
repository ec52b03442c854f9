/*
 * Reports whether any of four server configuration entries is flagged on, by fetching entries 5,
 * 8, 7 and 12 in that order through retornaconfiguracoesservidor and stopping at the first match.
 * Callers use execute to get the result as an out parameter, executeUdp to get it as a return
 * value, or executeSubmit to run the check on a pool thread. initialize has to run before
 * executePrivate, because it resets the shared fields that each lookup overwrites; executePrivate
 * then calls cleanup itself.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class verificasepossuibibliotecavirtualativa : GXProcedure
   {
      public verificasepossuibibliotecavirtualativa( )
      {
         // This instance owns its context, so it loads the data stores here and marks itself main
         // so that cleanup closes the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public verificasepossuibibliotecavirtualativa( IGxContext context )
      {
         // This instance shares the caller's context and is not main, so cleanup leaves the
         // caller's connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out bool aP0_ParmIndExiste )
      {
         this.AV27ParmIndExiste = false ;
         initialize();
         executePrivate();
         aP0_ParmIndExiste=this.AV27ParmIndExiste;
      }

      public bool executeUdp( )
      {
         // The private aP0_ParmIndExiste field only receives the out value; the result comes back
         // from AV27ParmIndExiste.
         execute(out aP0_ParmIndExiste);
         return AV27ParmIndExiste ;
      }

      public void executeSubmit( out bool aP0_ParmIndExiste )
      {
         verificasepossuibibliotecavirtualativa objverificasepossuibibliotecavirtualativa;
         objverificasepossuibibliotecavirtualativa = new verificasepossuibibliotecavirtualativa();
         objverificasepossuibibliotecavirtualativa.AV27ParmIndExiste = false ;
         // The new instance builds its own context in its parameterless constructor, then takes
         // the submit settings from this one before it is queued.
         objverificasepossuibibliotecavirtualativa.context.SetSubmitInitialConfig(context);
         objverificasepossuibibliotecavirtualativa.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objverificasepossuibibliotecavirtualativa);
         // The out value is read from this instance's own field right after queueing, not from the
         // queued instance.
         aP0_ParmIndExiste=this.AV27ParmIndExiste;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((verificasepossuibibliotecavirtualativa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The result starts false, and every block below runs only while it is still false. For
         // example, if entry 5 returns "S" in AV19IaeInd2Livre, entries 8, 7 and 12 are never
         // fetched.
         AV27ParmIndExiste = false;
         if ( ! AV27ParmIndExiste )
         {
            new retornaconfiguracoesservidor(context ).execute(  5, out  AV8IaeNomAplicacao, out  AV9IaeNomServidor, out  AV10IaeNroPorta, out  AV11IaeIndRequerAutenticacao, out  AV12IaeTipMetodoAutenticacao, out  AV13IaeValBaseUrlDominio, out  AV14IaeIndProtocoloSeguro, out  AV15IaeCodUsuario, out  AV16IaeValSenha, out  AV25IaeIndDebugar, out  AV17IaeCampo1Livre, out  AV18IaeCampo2Livre, out  AV19IaeInd2Livre, out  AV20IaeDscIdentificacao, out  AV21IaeInd3Livre, out  AV22IaeInd4Livre, out  AV23IaeDscEndereco, out  AV24IaeDscTipoIntegracao) ;
            // Setting 5 counts only when its flag is "S". The port does not affect the
            // result.
            if ( StringUtil.StrCmp(AV19IaeInd2Livre, "S") == 0 )
            {
               AV27ParmIndExiste = true;
            }
         }
         if ( ! AV27ParmIndExiste )
         {
            new retornaconfiguracoesservidor(context ).execute(  8, out  AV8IaeNomAplicacao, out  AV9IaeNomServidor, out  AV10IaeNroPorta, out  AV11IaeIndRequerAutenticacao, out  AV12IaeTipMetodoAutenticacao, out  AV13IaeValBaseUrlDominio, out  AV14IaeIndProtocoloSeguro, out  AV15IaeCodUsuario, out  AV16IaeValSenha, out  AV25IaeIndDebugar, out  AV17IaeCampo1Livre, out  AV18IaeCampo2Livre, out  AV19IaeInd2Livre, out  AV20IaeDscIdentificacao, out  AV21IaeInd3Livre, out  AV22IaeInd4Livre, out  AV23IaeDscEndereco, out  AV24IaeDscTipoIntegracao) ;
            // For entry 8 the flag tested is the one written to AV25IaeIndDebugar, the tenth
            // output, not AV19IaeInd2Livre.
            if ( StringUtil.StrCmp(AV25IaeIndDebugar, "S") == 0 )
            {
               AV27ParmIndExiste = true;
            }
         }
         if ( ! AV27ParmIndExiste )
         {
            // Each call overwrites all the output fields, so this test sees only entry 7's values.
            // It uses the same flag as entry 5.
            new retornaconfiguracoesservidor(context ).execute(  7, out  AV8IaeNomAplicacao, out  AV9IaeNomServidor, out  AV10IaeNroPorta, out  AV11IaeIndRequerAutenticacao, out  AV12IaeTipMetodoAutenticacao, out  AV13IaeValBaseUrlDominio, out  AV14IaeIndProtocoloSeguro, out  AV15IaeCodUsuario, out  AV16IaeValSenha, out  AV25IaeIndDebugar, out  AV17IaeCampo1Livre, out  AV18IaeCampo2Livre, out  AV19IaeInd2Livre, out  AV20IaeDscIdentificacao, out  AV21IaeInd3Livre, out  AV22IaeInd4Livre, out  AV23IaeDscEndereco, out  AV24IaeDscTipoIntegracao) ;
            if ( StringUtil.StrCmp(AV19IaeInd2Livre, "S") == 0 )
            {
               AV27ParmIndExiste = true;
            }
         }
         if ( ! AV27ParmIndExiste )
         {
            // Entry 12 is tested the same way as entry 8. If it does not return "S" either, the
            // result stays false.
            new retornaconfiguracoesservidor(context ).execute(  12, out  AV8IaeNomAplicacao, out  AV9IaeNomServidor, out  AV10IaeNroPorta, out  AV11IaeIndRequerAutenticacao, out  AV12IaeTipMetodoAutenticacao, out  AV13IaeValBaseUrlDominio, out  AV14IaeIndProtocoloSeguro, out  AV15IaeCodUsuario, out  AV16IaeValSenha, out  AV25IaeIndDebugar, out  AV17IaeCampo1Livre, out  AV18IaeCampo2Livre, out  AV19IaeInd2Livre, out  AV20IaeDscIdentificacao, out  AV21IaeInd3Livre, out  AV22IaeInd4Livre, out  AV23IaeDscEndereco, out  AV24IaeDscTipoIntegracao) ;
            if ( StringUtil.StrCmp(AV25IaeIndDebugar, "S") == 0 )
            {
               AV27ParmIndExiste = true;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for a main instance, because a non-main instance is using a
         // context that belongs to its caller.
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
         // All the string outputs start out empty and the context error code is cleared. The
         // integer port field is not reset here.
         AV8IaeNomAplicacao = "";
         AV9IaeNomServidor = "";
         AV11IaeIndRequerAutenticacao = "";
         AV12IaeTipMetodoAutenticacao = "";
         AV13IaeValBaseUrlDominio = "";
         AV14IaeIndProtocoloSeguro = "";
         AV15IaeCodUsuario = "";
         AV16IaeValSenha = "";
         AV25IaeIndDebugar = "";
         AV17IaeCampo1Livre = "";
         AV18IaeCampo2Livre = "";
         AV19IaeInd2Livre = "";
         AV20IaeDscIdentificacao = "";
         AV21IaeInd3Livre = "";
         AV22IaeInd4Livre = "";
         AV23IaeDscEndereco = "";
         AV24IaeDscTipoIntegracao = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Output slots for retornaconfiguracoesservidor. They are reused by every lookup, and only
      /// two of the flags are ever read.
      /// </summary>
      private int AV10IaeNroPorta ;
      private string AV8IaeNomAplicacao ;
      private string AV9IaeNomServidor ;
      private string AV11IaeIndRequerAutenticacao ;
      private string AV12IaeTipMetodoAutenticacao ;
      private string AV13IaeValBaseUrlDominio ;
      private string AV14IaeIndProtocoloSeguro ;
      private string AV15IaeCodUsuario ;
      private string AV16IaeValSenha ;
      private string AV25IaeIndDebugar ;
      private string AV17IaeCampo1Livre ;
      private string AV18IaeCampo2Livre ;
      private string AV19IaeInd2Livre ;
      private string AV20IaeDscIdentificacao ;
      private string AV21IaeInd3Livre ;
      private string AV22IaeInd4Livre ;
      private string AV24IaeDscTipoIntegracao ;
      private bool AV27ParmIndExiste ;
      private string AV23IaeDscEndereco ;
      /// <summary>
      /// Exists only as the out target for executeUdp.
      /// </summary>
      private bool aP0_ParmIndExiste ;
   }

}
