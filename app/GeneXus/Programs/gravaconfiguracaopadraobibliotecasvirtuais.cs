using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// The default set-up of a virtual library's integration (types 11 and 12, as timt092 calls it). No file says what the default set-up holds, so it writes nothing.
   /// </summary>
   public class gravaconfiguracaopadraobibliotecasvirtuais : GXProcedure
   {
      public gravaconfiguracaopadraobibliotecasvirtuais( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public gravaconfiguracaopadraobibliotecasvirtuais( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_IaeTipInte )
      {
         this.AV8IaeTipInte = aP0_IaeTipInte;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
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

      private short AV8IaeTipInte ;
   }
}
