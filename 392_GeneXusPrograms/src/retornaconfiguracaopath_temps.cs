/*
 * Returns the folder for temporary files. It reads the "PATH-TEMPS" configuration value through
 * pgsp019, trims it, and has pgsp191 make it end in a separator. It then appends "Temp\" unless
 * the path already ends in a Temp folder. The result comes back through the out parameter of
 * execute, or as the return value of executeUdp.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class retornaconfiguracaopath_temps : GXProcedure
   {
      public retornaconfiguracaopath_temps( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaopath_temps( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_DirPastaTemporaria )
      {
         this.AV9DirPastaTemporaria = "" ;
         initialize();
         executePrivate();
         aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
      }

      /// <summary>
      /// The out argument is parked in the aP0 field; the caller gets the path as the return value.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_DirPastaTemporaria);
         return AV9DirPastaTemporaria ;
      }

      public void executeSubmit( out string aP0_DirPastaTemporaria )
      {
         retornaconfiguracaopath_temps objretornaconfiguracaopath_temps;
         objretornaconfiguracaopath_temps = new retornaconfiguracaopath_temps();
         objretornaconfiguracaopath_temps.AV9DirPastaTemporaria = "" ;
         objretornaconfiguracaopath_temps.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaopath_temps.initialize();
         Submit( executePrivateCatch,objretornaconfiguracaopath_temps);
         aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaopath_temps)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The key goes through a variable because pgsp019 takes it by reference; the configured
         // text comes back in AV8CfgValConteudo.
         GXt_char1 = "PATH-TEMPS" ;
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         AV9DirPastaTemporaria = StringUtil.Trim( AV8CfgValConteudo);
         new pgsp191(context ).execute( ref  AV9DirPastaTemporaria) ;
         // Takes the last five characters: start at Len-4, length 5. Example: "D:\Temp" becomes
         // "D:\Temp/" (8 chars) after pgsp191, the slice from position 4 is "Temp/", and nothing
         // is added. "D:\app" becomes "D:\app/", the slice is "\app/", and the result is
         // "D:\app/Temp\".
         AV10Temp = StringUtil.Substring( AV9DirPastaTemporaria, StringUtil.Len( AV9DirPastaTemporaria)-4, 5);
         if ( ( StringUtil.StrCmp(AV10Temp, "Temp\\") != 0 ) && ( StringUtil.StrCmp(AV10Temp, "Temp/") != 0 ) )
         {
            // Appended with a backslash whichever separator pgsp191 left, so mixed separators such
            // as "/app/Temp\" can result.
            AV9DirPastaTemporaria += "Temp\\";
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
         GXt_char1 = "";
         AV8CfgValConteudo = "";
         AV10Temp = "";
         context.Gx_err = 0;
      }

      private String AV9DirPastaTemporaria ;
      private String GXt_char1 ;
      private String AV8CfgValConteudo ;
      private String AV10Temp ;
      private String aP0_DirPastaTemporaria ;
   }
}
