using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Reader navigation: with "ANTERIOR" it returns the reader code just before the given one,
   /// with "ULTIMO" the highest reader code (the one before a code above every other). The code
   /// stays as given when there is no such reader. Uses garnorex287__default (cursor P00562).
   /// </summary>
   public class garnorex287 : GXProcedure
   {
      public garnorex287( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public garnorex287( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_UsbCod ,
                           ref string aP1_TipNavegacao )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV10TipNavegacao = aP1_TipNavegacao;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV8UsbCod;
         aP1_TipNavegacao=this.AV10TipNavegacao;
      }

      void executePrivate( )
      {
         if ( StringUtil.StrCmp(StringUtil.Trim( AV10TipNavegacao), "ULTIMO") == 0 )
         {
            AV9UsbCodBase = StringUtil.PadR( "", 14, "z");
         }
         else if ( StringUtil.StrCmp(StringUtil.Trim( AV10TipNavegacao), "ANTERIOR") == 0 )
         {
            AV9UsbCodBase = AV8UsbCod;
         }
         else
         {
            cleanup();
            return;
         }
         /* Using cursor P00562 */
         pr_default.execute(0, new Object[] {AV9UsbCodBase});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV8UsbCod = P00562_A52UsbCod[0];
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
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
         AV9UsbCodBase = "";
         P00562_A52UsbCod = new string[] {""} ;
         P00562_A1200UsbIndSexo = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex287__default(),
            new Object[][] {
                new Object[] {
               P00562_A52UsbCod, P00562_A1200UsbIndSexo
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV9UsbCodBase ;
      private string AV10TipNavegacao ;
      private IDataStoreProvider pr_default ;
      private string[] P00562_A52UsbCod ;
      private string[] P00562_A1200UsbIndSexo ;
   }

}
