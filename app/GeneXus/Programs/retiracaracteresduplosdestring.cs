/*
 * Walks the input one character at a time, keeping the character just read in a field. A character
 * is appended only when it differs from the one before it. The result builds up in AV9TextoSaida,
 * which execute returns through its out argument.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Takes out doubled characters of a text: each run of one character repeated is kept once,
   /// so "carro" becomes "caro" and "aasssa" becomes "asa". The word similarity rule compares
   /// words this way.
   /// </summary>
   public class retiracaracteresduplosdestring : GXProcedure
   {
      public retiracaracteresduplosdestring( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public retiracaracteresduplosdestring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TextoEntrada ,
                           out string aP1_TextoSaida )
      {
         this.AV8TextoEntrada = aP0_TextoEntrada;
         this.AV9TextoSaida = "" ;
         initialize();
         executePrivate();
         aP1_TextoSaida=this.AV9TextoSaida;
      }

      void executePrivate( )
      {
         AV9TextoSaida = "";
         // Starts empty so the first character is always kept. An empty input skips the loop and
         // returns "".
         AV11CaracterAnterior = "";
         AV10i = 1;
         while ( AV10i <= StringUtil.Len( AV8TextoEntrada) )
         {
            // Substring is 1-based, so AV10i runs from 1 to the length. For example, "letter"
            // gives l, e, t, (t dropped), e, r, which is "leter".
            AV12Caracter = StringUtil.Substring( AV8TextoEntrada, AV10i, 1);
            if ( StringUtil.StrCmp(AV12Caracter, AV11CaracterAnterior) != 0 )
            {
               AV9TextoSaida = AV9TextoSaida + AV12Caracter;
            }
            // The previous character is updated even when the current one was dropped, so a run of
            // any length yields one copy. Repeats split by another character, as in "aba", are all
            // kept.
            AV11CaracterAnterior = AV12Caracter;
            AV10i = (int)(AV10i+1);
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
         AV11CaracterAnterior = "";
         AV12Caracter = "";
      }

      private int AV10i ;
      private string AV8TextoEntrada ;
      private string AV9TextoSaida ;
      private string AV11CaracterAnterior ;
      private string AV12Caracter ;
   }

}
