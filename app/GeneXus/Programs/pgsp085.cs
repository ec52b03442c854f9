using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Ends the operator login of this browser: the session's operator (and the operator cookie) is set back to "00" (status 0, no operator), as pmip040 does for the reader cookie.
   /// </summary>
   public class pgsp085 : GXProcedure
   {
      public pgsp085( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp085( IGxContext context )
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
         AV9TxtCook = "00";
         AV10Ret = context.SetCookie( "multiacervoidoperador", AV9TxtCook, "", DateTime.MinValue, "", 0);
         context.GetSession().Set( "multiacervoidoperador", AV9TxtCook);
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
         AV9TxtCook = "";
         context.Gx_err = 0;
      }

      private string AV9TxtCook ;
      private short AV10Ret ;
   }


}
