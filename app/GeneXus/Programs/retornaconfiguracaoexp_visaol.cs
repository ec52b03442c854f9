/*
 * Passes key EXP-VISAOL to pgsp019 and returns the text it fills in, with outer spaces trimmed.
 * execute resets the result, calls initialize and then executePrivate, which ends in cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns setting EXP-VISAOL, trimmed: the depository units and locations whose documents the view shows ("Todas", or 999-999,999-Todas,...).
   /// </summary>
   public class retornaconfiguracaoexp_visaol : GXProcedure
   {
      public retornaconfiguracaoexp_visaol( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public retornaconfiguracaoexp_visaol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_CfgValConteudo )
      {
         this.AV9CfgValConteudo = "" ;
         initialize();
         executePrivate();
         aP0_CfgValConteudo=this.AV9CfgValConteudo;
      }

      void executePrivate( )
      {
         GXt_char1 = "EXP-VISAOL" ;
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Only the surrounding spaces are removed; the list inside is returned as pgsp019 gave
         // it.
         AV9CfgValConteudo = StringUtil.Trim( AV8CfgValConteudo);
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance made its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         GXt_char1 = "";
         AV8CfgValConteudo = "";
      }

      private string AV9CfgValConteudo ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
   }

}
