/*
 * Returns a fixed Portuguese HTML message confirming a completed self-registration; the tokens
 * @NOME@, @CÓDIGO@ and @SENHA@ stay in the text unreplaced. execute clears the output,
 * initializes, runs executePrivate to assign the text and copies it to its out parameter.
 * executeUdp wraps the same call as a return value, and executeSubmit runs a separate instance on
 * a thread-pool thread. No data store is opened.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class montatextopadraoautocadastroleitor : GXProcedure {
      public montatextopadraoautocadastroleitor( )
      {
         // A standalone instance owns a new context, which is why IsMain is set true so that
         // cleanup closes its connections.
         context = new GxContext( );

         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public montatextopadraoautocadastroleitor( IGxContext context )
      {
         // A context passed in belongs to the caller, so IsMain stays false and cleanup leaves its
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_ParmDscTexto )
      {
         this.AV8ParmDscTexto = "" ;
         initialize();
         executePrivate();
         aP0_ParmDscTexto=this.AV8ParmDscTexto;
      }

      public string executeUdp( )
      {
         // The private field aP0_ParmDscTexto serves only as the out target here; the value
         // returned is AV8ParmDscTexto, which holds the same text.
         execute(out aP0_ParmDscTexto);
         return AV8ParmDscTexto ;
      }

      public void executeSubmit( out string aP0_ParmDscTexto )
      {
         montatextopadraoautocadastroleitor objmontatextopadraoautocadastroleitor;
         objmontatextopadraoautocadastroleitor = new montatextopadraoautocadastroleitor();
         objmontatextopadraoautocadastroleitor.AV8ParmDscTexto = "" ;
         objmontatextopadraoautocadastroleitor.context.SetSubmitInitialConfig(context);
         objmontatextopadraoautocadastroleitor.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objmontatextopadraoautocadastroleitor);
         aP0_ParmDscTexto=this.AV8ParmDscTexto;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((montatextopadraoautocadastroleitor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The <br> tags make the message HTML, and the three @...@ tokens are returned exactly as
         // written.
         AV8ParmDscTexto = "Prezado(a) @NOME@<br><br>Seu cadastro foi concluido com sucesso. Você já está ativo e poderá usar os serviços online do sistema. <br><br>Antes de efetuar o primeiro empréstimo você será convidado a revisar seus dados cadastrais. <br><br>Seu código de acesso é @CÓDIGO@ e sua senha é @SENHA@ <br><br>É importante que você modifique sua senha e torne-a mais segura.<br>Para isso use a opção \"Mudar senha\" que está disponível na tela de login." ;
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8ParmDscTexto ;
      private string aP0_ParmDscTexto ;
   }

}
