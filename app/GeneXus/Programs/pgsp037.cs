/*
 * Converts text in one pass. It trims and lowercases the whole input, then copies it one letter at
 * a time, uppercasing any letter that starts the text or follows a space. The incoming value of
 * the second parameter is discarded, and an empty or blank input gives an empty result.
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
   /// Writes a name or title as it goes into a letter: trimmed, in small letters with the first letter of each word in capitals.
   /// </summary>
   public class pgsp037 : GXProcedure
   {
      public pgsp037( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_Texto ,
                           ref string aP1_TextoConvertido )
      {
         this.AV8Texto = aP0_Texto;
         this.AV9TextoConvertido = aP1_TextoConvertido;
         initialize();
         ExecuteImpl();
         aP0_Texto=this.AV8Texto;
         aP1_TextoConvertido=this.AV9TextoConvertido;
      }

      void ExecuteImpl( )
      {
         // For example, "  MARIA DA silva " becomes "maria da silva" here and "Maria Da Silva"
         // after the loop.
         AV10Trabalho = StringUtil.Lower( StringUtil.Trim( AV8Texto));
         AV9TextoConvertido = "";
         // Starts true so that the first letter of the text is uppercased.
         AV12InicioPalavra = true;
         AV11i = 1;
         while ( AV11i <= StringUtil.Len( AV10Trabalho) )
         {
            AV13Letra = StringUtil.Substring( AV10Trabalho, AV11i, 1);
            if ( AV12InicioPalavra )
            {
               AV13Letra = StringUtil.Upper( AV13Letra);
            }
            // Only a space starts a new word, so "ana-maria" gives "Ana-maria". After two spaces
            // in a row the flag stays set, since uppercasing a space leaves it a space.
            AV12InicioPalavra = (StringUtil.StrCmp(AV13Letra, " ")==0);
            AV9TextoConvertido += AV13Letra;
            AV11i = (int)(AV11i+1);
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
         AV10Trabalho = "";
         AV13Letra = "";
         context.Gx_err = 0;
      }

      private string AV8Texto ;
      private string AV9TextoConvertido ;
      private string AV10Trabalho ;
      private int AV11i ;
      private bool AV12InicioPalavra ;
      private string AV13Letra ;
      private string aP0_Texto ;
      private string aP1_TextoConvertido ;
   }

}
