/*
 * Reads the first non-blank character of a server's free field and returns it as the download mark
 * when it is "S" or "N", otherwise an empty string. execute copies the input in, runs initialize
 * then executePrivate, and copies the result out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Takes the mark that lets the library download (S/N) out of a server's first free field: the field's first character, when it is one of the two marks; otherwise no mark.
   /// </summary>
   public class desfrangalhacampolivredeservidor : GXProcedure
   {
      public desfrangalhacampolivredeservidor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public desfrangalhacampolivredeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_IaeCampo1Livre ,
                           out string aP1_ScrIndPermiteBaixaBiblioteca )
      {
         this.AV8IaeCampo1Livre = aP0_IaeCampo1Livre;
         // The output starts empty, so it stays empty unless executePrivate finds a valid mark.
         this.AV9ScrIndPermiteBaixaBiblioteca = "" ;
         initialize();
         executePrivate();
         aP1_ScrIndPermiteBaixaBiblioteca=this.AV9ScrIndPermiteBaixaBiblioteca;
      }

      void executePrivate( )
      {
         // Trimming first skips leading blanks; for example "  S-123" gives "S".
         AV10Marca = StringUtil.Substring( StringUtil.Trim( AV8IaeCampo1Livre), 1, 1);
         if ( ( StringUtil.StrCmp(AV10Marca, "S") == 0 ) || ( StringUtil.StrCmp(AV10Marca, "N") == 0 ) )
         {
            AV9ScrIndPermiteBaixaBiblioteca = AV10Marca;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes the connections; one sharing a
         // caller's context leaves them open.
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
         AV10Marca = "";
         context.Gx_err = 0;
      }

      private string AV8IaeCampo1Livre ;
      private string AV9ScrIndPermiteBaixaBiblioteca ;
      private string AV10Marca ;
   }
}
