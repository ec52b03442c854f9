/*
 * Builds a fixed HTML-formatted Portuguese message and returns it through an out parameter,
 * leaving the @NOME@, @CÓDIGO@ and @SENHA@ tokens unreplaced. execute resets the field, runs
 * initialize and executePrivate on the calling thread, then copies the field out, and executeUdp
 * wraps execute to return the text as a value. executeSubmit instead runs executePrivate on a
 * fresh instance on a thread-pool thread, and any exception there goes to the event log.
 * executePrivate ends with cleanup, which closes connections only when IsMain is true.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   public class montatextopadraoautocadastroleitor : GXProcedure
   {
      public montatextopadraoautocadastroleitor( )
      {
         // Because this constructor builds its own context, it sets IsMain, and cleanup will then
         // close that context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public montatextopadraoautocadastroleitor( IGxContext context )
      {
         this.context = context;
         // The context belongs to the caller, so IsMain stays false and cleanup leaves the
         // caller's connections open.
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
         // The aP0_ParmDscTexto field only receives the discarded out argument, because the text
         // is returned as the value.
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
         // The callback is wrapped by PropagateCulture before it is queued, and the worker gets
         // the new instance as its state, so the calling thread does not wait for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objmontatextopadraoautocadastroleitor);
         aP0_ParmDscTexto=this.AV8ParmDscTexto;
      }

      private void executePrivateCatch( Object stateInfo )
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

      private void executePrivate( )
      {
         // The <br> tags make the text read as HTML, and the tokens between @ signs are returned
         // exactly as written.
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
         context.Gx_err = 0;
      }

      private String AV8ParmDscTexto ;
      private String aP0_ParmDscTexto ;
   }

}
