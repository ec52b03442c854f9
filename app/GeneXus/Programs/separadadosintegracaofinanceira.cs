/*
 * Splits one comma-joined settings text into eight connection values returned through out
 * parameters. execute stores the input, initialize resets every output and the error code, and
 * executePrivate has pgsp060 split the text before reading eight positions in order, turning the
 * third into a number. cleanup then closes connections only when this instance built its own
 * context, and calls exitApplication.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Splits the stored data of the finance web-service connection (generic table INTEGRAPLI, key DADOS) into its
   /// fields. The settings screen (talvinor129) stores them joined by commas in this order: application name, host,
   /// port, base URL, secure-protocol flag, authentication flag, user and password. A missing part leaves its field
   /// empty (the port 0).
   /// </summary>
   public class separadadosintegracaofinanceira : GXProcedure
   {
      /// <summary>
      /// Standalone use creates and owns a new context, and setting IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public separadadosintegracaofinanceira( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Nested use borrows the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public separadadosintegracaofinanceira( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate so that a reused instance starts from empty
      /// outputs and a cleared error code rather than the last call's values.
      /// </summary>
      public void execute( string aP0_TgeValCont ,
                           out string aP1_NomAplicativo ,
                           out string aP2_NomHost ,
                           out short aP3_NroPorta ,
                           out string aP4_BaseURL ,
                           out string aP5_IndProtocoloSeguro ,
                           out string aP6_IndRequerAutenticacao ,
                           out string aP7_CodUsuarioAutenticacao ,
                           out string aP8_ValSenhaAutenticacao )
      {
         this.AV8TgeValCont = aP0_TgeValCont;
         initialize();
         executePrivate();
         aP1_NomAplicativo=this.AV9NomAplicativo;
         aP2_NomHost=this.AV10NomHost;
         aP3_NroPorta=this.AV11NroPorta;
         aP4_BaseURL=this.AV12BaseURL;
         aP5_IndProtocoloSeguro=this.AV13IndProtocoloSeguro;
         aP6_IndRequerAutenticacao=this.AV14IndRequerAutenticacao;
         aP7_CodUsuarioAutenticacao=this.AV15CodUsuarioAutenticacao;
         aP8_ValSenhaAutenticacao=this.AV16ValSenhaAutenticacao;
      }

      /// <summary>
      /// Each part is read by position as n-1 into the zero-based array, so in "App,host,8080,..."
      /// position 1-1 gives "App" and 3-1 gives "8080".
      /// </summary>
      void executePrivate( )
      {
         // The fields cannot hold a comma (the screen refuses one), so each comma ends a field.
         new pgsp060(context ).execute(  AV8TgeValCont,  ",", out  AV17VetTextos, out  AV18QtdTextos, out  AV19TemErro, out  AV20Msg) ;
         AV9NomAplicativo = AV17VetTextos[1-1];
         AV10NomHost = AV17VetTextos[2-1];
         // The port text is parsed with "." as the decimal separator and narrowed to short, so
         // "8080" becomes 8080.
         AV11NroPorta = (short)(NumberUtil.Val( AV17VetTextos[3-1], "."));
         AV12BaseURL = AV17VetTextos[4-1];
         AV13IndProtocoloSeguro = AV17VetTextos[5-1];
         AV14IndRequerAutenticacao = AV17VetTextos[6-1];
         AV15CodUsuarioAutenticacao = AV17VetTextos[7-1];
         AV16ValSenhaAutenticacao = AV17VetTextos[8-1];
         cleanup();
      }

      protected void cleanup( )
      {
         // Only a context created by the parameterless constructor is closed here; a borrowed one
         // stays open for its owner.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV9NomAplicativo = "";
         AV10NomHost = "";
         AV11NroPorta = 0;
         AV12BaseURL = "";
         AV13IndProtocoloSeguro = "";
         AV14IndRequerAutenticacao = "";
         AV15CodUsuarioAutenticacao = "";
         AV16ValSenhaAutenticacao = "";
         AV19TemErro = "";
         AV20Msg = "";
         context.Gx_err = 0;
      }

      private short AV11NroPorta ;
      private int AV18QtdTextos ;
      private string AV8TgeValCont ;
      private string AV9NomAplicativo ;
      private string AV10NomHost ;
      private string AV12BaseURL ;
      private string AV13IndProtocoloSeguro ;
      private string AV14IndRequerAutenticacao ;
      private string AV15CodUsuarioAutenticacao ;
      private string AV16ValSenhaAutenticacao ;
      private string AV19TemErro ;
      private string AV20Msg ;
      private string[] AV17VetTextos ;
   }

}
