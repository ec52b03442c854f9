/*
 * Reads the "QTD-FALHAS" setting through pgsp019 and turns its text into a short count. execute
 * zeroes the output, runs ExecuteImpl and copies the count out. No database cursor of its own is
 * used.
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
   /// Returns how many failed sign-ins an operator may make (setting QTD-FALHAS; blank gives 0).
   /// </summary>
   public class pgsp080 : GXProcedure
   {
      public pgsp080( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp080( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out short aP0_QtdFalhasToleradasAcesso )
      {
         this.AV8QtdFalhasToleradasAcesso = 0;
         initialize();
         ExecuteImpl();
         aP0_QtdFalhasToleradasAcesso=this.AV8QtdFalhasToleradasAcesso;
      }

      void ExecuteImpl( )
      {
         // The key sits in a variable because pgsp019 takes it by ref.
         GXt_char1 = "QTD-FALHAS";
         // pgsp019 fills AV9CfgValConteudo with the setting's text.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV9CfgValConteudo) ;
         // The text is trimmed and parsed with "." as the decimal separator, then cast to short.
         // For example, " 5 " becomes 5.
         AV8QtdFalhasToleradasAcesso = (short)(NumberUtil.Val( StringUtil.Trim( AV9CfgValConteudo), "."));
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
         // The ref variables start empty before each run.
         GXt_char1 = "";
         AV9CfgValConteudo = "";
         context.Gx_err = 0;
      }

      private short AV8QtdFalhasToleradasAcesso ;
      private string GXt_char1 ;
      private string AV9CfgValConteudo ;
      private short aP0_QtdFalhasToleradasAcesso ;
   }

}
