/*
 * Logs the supplier out by overwriting the supplier cookie, with no database work. Because the
 * stored value does not start with "1", a later call to paqp023 returns 0.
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
   /// Disconnects the supplier of the quotation pages: the supplier cookie is set back to "00".
   /// </summary>
   public class paqp025 : GXProcedure
   {
      public paqp025( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public paqp025( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute(  )
      {

         initialize();
         executePrivate();

      }

      void executePrivate( )
      {
         // Only the first character matters to paqp023: any value not starting with "1" reads back
         // as nobody connected.
         AV9TxtCookie = "00";
         // The empty strings, DateTime.MinValue and 0 are passed exactly as shown, and the call's
         // short result is kept only in AV10Ret.
         AV10Ret = context.SetCookie( "multiacervoidfornecedor", AV9TxtCookie, "", DateTime.MinValue, "", 0);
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
         AV9TxtCookie = "";
         context.Gx_err = 0;
      }

      private string AV9TxtCookie ;
      private short AV10Ret ;
   }


}
