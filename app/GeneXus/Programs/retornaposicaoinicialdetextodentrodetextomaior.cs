/*
 * Finds where one text first appears inside another, using .NET's ordinal string search. No data
 * store is involved. executePrivate first sets the outputs to "N" and 0, and changes them only on
 * a match, turning the 0-based index into a 1-based position.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Looks for a text inside a larger text: returns "S" and the position (from 1) where its first
   /// occurrence starts, or "N" and 0 when it is not there. An empty text is never found.
   /// </summary>
   public class retornaposicaoinicialdetextodentrodetextomaior : GXProcedure
   {
      public retornaposicaoinicialdetextodentrodetextomaior( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public retornaposicaoinicialdetextodentrodetextomaior( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Texto ,
                           string aP1_TextoMaior ,
                           out string aP2_IndEncontrou ,
                           out short aP3_ValPosicaoInicial )
      {
         this.AV8Texto = aP0_Texto;
         this.AV9TextoMaior = aP1_TextoMaior;
         this.AV10IndEncontrou = "" ;
         this.AV11ValPosicaoInicial = 0 ;
         initialize();
         executePrivate();
         aP2_IndEncontrou=this.AV10IndEncontrou;
         aP3_ValPosicaoInicial=this.AV11ValPosicaoInicial;
      }

      void executePrivate( )
      {
         AV10IndEncontrou = "N";
         AV11ValPosicaoInicial = 0;
         // An empty or null Texto, or a null TextoMaior, skips the search and keeps "N" and 0. An
         // empty TextoMaior with a non-empty Texto simply finds nothing.
         if ( ! String.IsNullOrEmpty(AV8Texto) && AV9TextoMaior != null )
         {
            // The ordinal comparison is by character code with no culture rules or case folding,
            // so "A" is not found in "abc".
            int pos = AV9TextoMaior.IndexOf( AV8Texto, StringComparison.Ordinal);
            if ( pos >= 0 )
            {
               AV10IndEncontrou = "S";
               // Example: "ab" in "xxab" is found at index 2, which is returned as position 3 with
               // "S".
               AV11ValPosicaoInicial = (short)(pos+1);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
      }

      private string AV8Texto ;
      private string AV9TextoMaior ;
      private string AV10IndEncontrou ;
      private short AV11ValPosicaoInicial ;
   }

}
