using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Checks, before an accession number is taken automatically without the free-number pool, that
   /// the number sequence can still give one: the last number used (garnorex017) must be below the
   /// largest number 999999999. Returns "S" and a message when it cannot, otherwise "N".
   /// </summary>
   public class validaproximotomboalternativo : GXProcedure
   {
      public validaproximotomboalternativo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public validaproximotomboalternativo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_TemErro ,
                           ref string aP1_Mensagem )
      {
         this.AVTemErro = "";
         this.AVMensagem = aP1_Mensagem;
         initialize();
         executePrivate();
         aP0_TemErro=this.AVTemErro;
         aP1_Mensagem=this.AVMensagem;
      }

      void executePrivate( )
      {
         AVTemErro = "N";
         AV1Ultimo = 0;
         new garnorex017(context ).execute( ref  AV1Ultimo) ;
         if ( AV1Ultimo >= 999999999 )
         {
            AVTemErro = "S";
            AVMensagem = "Não há mais números de tombo disponíveis na sequência; informe o tombo";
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
         context.Gx_err = 0;
      }

      private string AVTemErro ;
      private string AVMensagem ;
      private int AV1Ultimo ;
   }

}
