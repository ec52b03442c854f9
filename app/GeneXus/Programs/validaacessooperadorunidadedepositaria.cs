/*
 * Looks up the operator's unit and access type through pmip044 and compares them with the
 * depositary unit requested. The result is TemErro "N" with an empty message, or "S" with a
 * message naming the unit. It opens no cursors of its own.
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
   /// Refuses an operator who works in another depositary unit unless the operator's access type is "T" (all units).
   /// </summary>
   public class validaacessooperadorunidadedepositaria : GXProcedure
   {
      public validaacessooperadorunidadedepositaria( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public validaacessooperadorunidadedepositaria( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs are cleared before the run and copied out after it, so they are set on every
      /// normal return.
      /// </summary>
      public void execute( string aP0_UsuCod ,
                           short aP1_UndCod ,
                           out string aP2_TemErro ,
                           out string aP3_Mensagem )
      {
         this.AV8UsuCod = aP0_UsuCod;
         this.AV9UndCod = aP1_UndCod;
         this.AV10TemErro = "";
         this.AV11Mensagem = "";
         initialize();
         ExecuteImpl();
         aP2_TemErro=this.AV10TemErro;
         aP3_Mensagem=this.AV11Mensagem;
      }

      void ExecuteImpl( )
      {
         // Defaults to "no error", so only the refusal case needs to change the outputs.
         AV10TemErro = "N";
         AV11Mensagem = "";
         new pmip044(context ).execute(  AV8UsuCod, out  AV12UsuCodUnid, out  AV13UsuTipAcesso) ;
         // Example: access type "P" with unit 3, checking unit 7, gives "S". Access type "T", or
         // unit 7 itself, gives "N".
         if ( ( StringUtil.StrCmp(AV13UsuTipAcesso, "T") != 0 ) && ( AV12UsuCodUnid != AV9UndCod ) )
         {
            AV10TemErro = "S";
            // Str with width 3 pads the unit number and Trim removes the padding, so unit 7
            // appears as "7".
            AV11Mensagem = "Operador sem acesso à unidade depositária " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9UndCod), 3, 0));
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
         AV13UsuTipAcesso = "";
         context.Gx_err = 0;
      }

      private string AV8UsuCod ;
      private short AV9UndCod ;
      private string AV10TemErro ;
      private string AV11Mensagem ;
      private short AV12UsuCodUnid ;
      private string AV13UsuTipAcesso ;
      private string aP2_TemErro ;
      private string aP3_Mensagem ;
   }

}
