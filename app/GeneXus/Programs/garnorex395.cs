using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Books a reservation of a document item for a reader who has just logged in from the document page: takes the type of the reader (pgsp064) and asks garnorex342 to make the reservation, returning its message. The unit is not part of the booking garnorex342 makes.
   /// </summary>
   public class garnorex395 : GXProcedure
   {
      public garnorex395( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex395( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UsbCod,
                           int aP1_DocNro,
                           int aP2_NroItem,
                           short aP3_UndCod,
                           out string aP4_MsgRetorno )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV9DocNro = aP1_DocNro;
         this.AV10NroItem = aP2_NroItem;
         this.AV11UndCod = aP3_UndCod;
         this.AV12MsgRetorno = "";
         initialize();
         executePrivate();
         aP4_MsgRetorno=this.AV12MsgRetorno;
      }

      void executePrivate( )
      {
         new pgsp064(context ).execute(  AV8UsbCod, out  AV13TiuCod) ;
         AV14IndEfetiva = "S";
         new garnorex342(context ).execute(  AV9DocNro,  AV8UsbCod,  AV13TiuCod,  AV10NroItem,  AV14IndEfetiva, out  AV12MsgRetorno) ;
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
         AV13TiuCod = "";
         AV14IndEfetiva = "";
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private int AV9DocNro ;
      private int AV10NroItem ;
      private short AV11UndCod ;
      private string AV12MsgRetorno ;
      private string AV13TiuCod ;
      private string AV14IndEfetiva ;
   }


}
