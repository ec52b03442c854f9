/*
 * The input is trimmed and its forward slashes are turned into backslashes, then it is scanned
 * backwards for the last backslash. Whatever follows that backslash is passed back through
 * aP1_NomArquivo, while aP0_VncValCont returns unchanged.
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
   /// Returns the file name part of a link content (what follows the last slash or backslash).
   /// </summary>
   public class pimp029 : GXProcedure
   {
      public pimp029( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pimp029( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_VncValCont ,
                           ref string aP1_NomArquivo )
      {
         this.AV8VncValCont = aP0_VncValCont;
         this.AV9NomArquivo = aP1_NomArquivo;
         initialize();
         ExecuteImpl();
         aP0_VncValCont=this.AV8VncValCont;
         aP1_NomArquivo=this.AV9NomArquivo;
      }

      void ExecuteImpl( )
      {
         AV10Caminho = StringUtil.Trim( StringUtil.StringReplace( AV8VncValCont, "/", "\\"));
         AV11Pos = StringUtil.Len( AV10Caminho);
         // Positions are 1-based: for "a\b\c.txt" the scan stops at 4 and the result is "c.txt".
         // With no separator the scan stops at 0 and the whole text is returned.
         while ( ( AV11Pos > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV10Caminho, AV11Pos, 1), "\\") != 0 ) )
         {
            AV11Pos = (int)(AV11Pos-1);
         }
         // The length is Len minus the separator position, so a trailing backslash gives an empty
         // name, and an empty input gives an empty name too.
         AV9NomArquivo = StringUtil.Substring( AV10Caminho, AV11Pos+1, StringUtil.Len( AV10Caminho)-AV11Pos);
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
         AV10Caminho = "";
         context.Gx_err = 0;
      }

      private string AV8VncValCont ;
      private string AV9NomArquivo ;
      private string AV10Caminho ;
      private int AV11Pos ;
      private string aP0_VncValCont ;
      private string aP1_NomArquivo ;
   }

}
