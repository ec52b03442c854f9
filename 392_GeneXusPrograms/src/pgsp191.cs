/*
 * Normalises a directory path so that it ends in a path separator. The value passed by reference
 * is trimmed, and when its last character is neither "/" nor "\", a "/" is appended. Other
 * procedures call it with a shared context, such as the temp-folder lookup, and read the updated
 * reference back.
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
   public class pgsp191 : GXProcedure
   {
      /// <summary>
      /// Standalone instance: builds its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public pgsp191( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested instance: reuses the caller's context, and IsMain stays false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pgsp191( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_Caminho )
      {
         this.AV8Caminho = aP0_Caminho;
         initialize();
         executePrivate();
         aP0_Caminho=this.AV8Caminho;
      }

      public string executeUdp( string aP0_Caminho )
      {
         execute(ref aP0_Caminho);
         return AV8Caminho ;
      }

      /// <summary>
      /// Runs the normalisation on a separate instance through Submit; the ref argument is then set
      /// from this instance's field, not from the submitted copy.
      /// </summary>
      public void executeSubmit( ref string aP0_Caminho )
      {
         pgsp191 objpgsp191;
         objpgsp191 = new pgsp191();
         objpgsp191.AV8Caminho = aP0_Caminho;
         objpgsp191.context.SetSubmitInitialConfig(context);
         objpgsp191.initialize();
         Submit( executePrivateCatch,objpgsp191);
         aP0_Caminho=this.AV8Caminho;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp191)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV8Caminho = StringUtil.Trim( AV8Caminho);
         AV9Tam = (short)(StringUtil.Len( AV8Caminho));
         // Takes the character at position Len, the last one under StringUtil's 1-based indexing.
         // Example: "C:\dados" yields "s", so the path becomes "C:\dados/", while "C:\dados\" is
         // kept as is.
         AV10Caracter = StringUtil.Substring( AV8Caminho, AV9Tam, 1);
         if ( ( StringUtil.StrCmp(AV10Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV10Caracter, "\\") == 0 ) )
         {
         }
         else
         {
            AV8Caminho = StringUtil.Trim( AV8Caminho) + "/";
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
         AV10Caracter = "";
         context.Gx_err = 0;
      }

      private short AV9Tam ;
      private String AV8Caminho ;
      private String AV10Caracter ;
      private String aP0_Caminho ;
   }
}
