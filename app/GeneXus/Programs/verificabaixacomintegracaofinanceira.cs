/*
 * Decides whether penalties may be settled in this application. ExecuteImpl asks
 * verificarseexisteintegracaofinanceira, on the same context, whether a financial integration
 * exists. On "S" it returns TemErro "S" with a message sending the user to the financial system;
 * otherwise it returns TemErro "N" and an empty message. execute clears the outputs, runs
 * initialize and then ExecuteImpl, and copies the fields into its out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Refuses settling penalties here when the financial system integration is configured (they are settled there).
   /// </summary>
   public class verificabaixacomintegracaofinanceira : GXProcedure
   {
      public verificabaixacomintegracaofinanceira( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another procedure: the caller's context is shared and IsMain stays
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public verificabaixacomintegracaofinanceira( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_TemErro ,
                           out string aP1_Mensagem )
      {
         this.AV8TemErro = "";
         this.AV9Mensagem = "";
         initialize();
         ExecuteImpl();
         aP0_TemErro=this.AV8TemErro;
         aP1_Mensagem=this.AV9Mensagem;
      }

      void ExecuteImpl( )
      {
         AV8TemErro = "N";
         AV9Mensagem = "";
         new verificarseexisteintegracaofinanceira(context ).execute( out  AV10IndExisteIntegracao) ;
         // Only an exact "S" blocks the settlement; any other answer, including an empty one,
         // keeps TemErro "N".
         if ( StringUtil.StrCmp(AV10IndExisteIntegracao, "S") == 0 )
         {
            AV8TemErro = "S";
            AV9Mensagem = "Há integração com o sistema financeiro: a baixa de penalidades deve ser feita no financeiro.";
         }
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
         AV10IndExisteIntegracao = "";
         context.Gx_err = 0;
      }

      private string AV8TemErro ;
      private string AV9Mensagem ;
      private string AV10IndExisteIntegracao ;
      private string aP0_TemErro ;
      private string aP1_Mensagem ;
   }

}
