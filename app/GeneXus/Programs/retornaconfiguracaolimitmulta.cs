/*
 * Reads setting LIMITMULTA through pgsp019 and turns its text into a decimal penalty limit.
 * execute zeroes the result, calls initialize and then ExecuteImpl, which converts the value and
 * calls cleanup.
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
   /// Returns the open-penalty limit above which renewals are refused (setting LIMITMULTA; a comma is read as the decimal point).
   /// </summary>
   public class retornaconfiguracaolimitmulta : GXProcedure
   {
      public retornaconfiguracaolimitmulta( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaolimitmulta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out decimal aP0_ValLimiteMulta )
      {
         this.AV8ValLimiteMulta = 0;
         initialize();
         ExecuteImpl();
         aP0_ValLimiteMulta=this.AV8ValLimiteMulta;
      }

      void ExecuteImpl( )
      {
         GXt_char1 = "LIMITMULTA";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV9CfgValConteudo) ;
         // The text is trimmed and each comma is replaced by a dot before NumberUtil.Val parses it
         // with "." as the decimal separator, so " 12,50 " becomes "12.50" and then 12.50.
         AV8ValLimiteMulta = NumberUtil.Val( StringUtil.StringReplace( StringUtil.Trim( AV9CfgValConteudo), ",", "."), ".");
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors is empty because no cursor is opened here; connections are closed only
         // for a self-made context.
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
         GXt_char1 = "";
         AV9CfgValConteudo = "";
         context.Gx_err = 0;
      }

      private decimal AV8ValLimiteMulta ;
      private string GXt_char1 ;
      private string AV9CfgValConteudo ;
      private decimal aP0_ValLimiteMulta ;
   }

}
