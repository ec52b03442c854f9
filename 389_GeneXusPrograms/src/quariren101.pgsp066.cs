/*
 * Splits a text into lines no longer than a given width and returns them in a fixed 999-slot
 * string array with a line count. It prefers to break at a blank or after a punctuation mark. The
 * public entry points store the parameters, call initialize, then run executePrivate.
 * executePrivate repeatedly measures the remaining text, picks a break position, lets S111 append
 * the head as a line and S121 cut it off the remainder. When the remainder fits, it becomes the
 * last line. Empty input or a zero width gives zero lines with every slot blank.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pgsp066 : GXProcedure {
      /// <summary>
      /// Used when the procedure runs on its own: it creates and owns a fresh context, so IsMain is
      /// true and cleanup closes that context's connections; the other constructor shares the
      /// caller's context and leaves its connections open.
      /// </summary>
      public pgsp066( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp066( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize only resets work strings and the error code, so calling it after the parameters
      /// are stored keeps them. The 999-slot array created here is handed back through
      /// aP2_VetTxtRetorno.
      /// </summary>
      public void execute( string aP0_TextoOrigem ,
                           short aP1_TamMaxLinha ,
                           out string[] aP2_VetTxtRetorno ,
                           out short aP3_QtdLinhas )
      {
         this.AV19TextoOrigem = aP0_TextoOrigem;
         this.AV17TamMaxLinha = aP1_TamMaxLinha;
         this.AV21VetTxtRetorno = new string[999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            this.AV21VetTxtRetorno[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         this.AV16QtdLinhas = 0 ;
         initialize();
         executePrivate();
         aP2_VetTxtRetorno=this.AV21VetTxtRetorno;
         aP3_QtdLinhas=this.AV16QtdLinhas;
      }

      /// <summary>
      /// Same run as execute, but the line count is the return value; the count's out slot lands in
      /// the aP3_QtdLinhas field.
      /// </summary>
      public short executeUdp( string aP0_TextoOrigem ,
                               short aP1_TamMaxLinha ,
                               out string[] aP2_VetTxtRetorno )
      {
         execute(aP0_TextoOrigem, aP1_TamMaxLinha, out aP2_VetTxtRetorno, out aP3_QtdLinhas);
         return AV16QtdLinhas ;
      }

      public void executeSubmit( string aP0_TextoOrigem ,
                                 short aP1_TamMaxLinha ,
                                 out string[] aP2_VetTxtRetorno ,
                                 out short aP3_QtdLinhas )
      {
         pgsp066 objpgsp066;
         objpgsp066 = new pgsp066();
         objpgsp066.AV19TextoOrigem = aP0_TextoOrigem;
         objpgsp066.AV17TamMaxLinha = aP1_TamMaxLinha;
         objpgsp066.AV21VetTxtRetorno = new string[999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            objpgsp066.AV21VetTxtRetorno[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         objpgsp066.AV16QtdLinhas = 0 ;
         objpgsp066.context.SetSubmitInitialConfig(context);
         objpgsp066.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp066);
         // The outputs are read from this instance's own fields, not from the instance queued
         // above, so they do not carry the queued run's lines or count.
         aP2_VetTxtRetorno=this.AV21VetTxtRetorno;
         aP3_QtdLinhas=this.AV16QtdLinhas;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp066)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Blanks every slot and zeroes the count again, so each run starts from an empty result
         // even on an instance that ran before.
         AV9i = 1 ;
         while ( AV9i <= 999 )
         {
            AV21VetTxtRetorno[AV9i - 1] = "";
            AV9i = (int)(AV9i+1) ;
         }
         AV16QtdLinhas = 0 ;
         if ( String.IsNullOrEmpty( StringUtil.RTrim( AV19TextoOrigem)) )
         {
            cleanup();
            return  ;
         }
         // A zero width leaves no room for any line, so the run stops with a message and zero
         // lines.
         if ( (0==AV17TamMaxLinha) )
         {
            GX_msglist.addItem("Gsp066. Tamanho máximo da linha está nulo");
            cleanup();
            return  ;
         }
         AV12PodeSair = "N";
         // Outer blanks are dropped only once; the remainder left by S121 is not trimmed again, so
         // a line after a break can start with a blank.
         AV20TxtAux = StringUtil.Trim( AV19TextoOrigem);
         while ( StringUtil.StrCmp(AV12PodeSair, "N") == 0 )
         {
            AV18TamOrigem = (short)(StringUtil.Len( AV20TxtAux));
            AV10IndSalvou = "N";
            if ( AV18TamOrigem > AV17TamMaxLinha )
            {
               // The backward scan starts one past the width, and the first break found going down
               // wins, so lines are as long as possible.
               AV14PosFinal = (short)(AV17TamMaxLinha+1);
               AV9i = AV14PosFinal;
               while ( AV9i >= 1 )
               {
                  AV8Caracter = StringUtil.Substring( AV20TxtAux, AV9i, 1);
                  if ( AV9i == AV14PosFinal )
                  {
                     // At that first position only a character comparing equal to the empty string
                     // allows a break. The line then takes all PosFinal characters, one more than
                     // the width, including that character.
                     if ( StringUtil.StrCmp(AV8Caracter, "") == 0 )
                     {
                        AV13PosFimLinha = (short)(AV9i);
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return  ;
                        }
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return  ;
                        }
                        // Setting the index to 1 makes the decrement below drop it to 0, which
                        // ends the scan after one break.
                        AV9i = 1 ;
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV8Caracter, "") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, ",") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, ";") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, ".") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, ")") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, "-") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, "=") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, "]") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, "}") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV8Caracter, ">") == 0 ) )
                  {
                     // Inside the width, a blank or any listed punctuation mark ends the line, and
                     // the mark stays on that line. Example with width 10 and "abc,defghijk" (12
                     // characters): the scan goes from 11 down past the letters to the comma at 4.
                     // "abc," is stored, and the remainder "defghijk" fits as the last line.
                     AV13PosFimLinha = (short)(AV9i);
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                     AV9i = 1 ;
                  }
                  AV9i = (int)(AV9i-1) ;
               }
               // IndSalvou is set only by S121, so "N" means no break point was found and the text
               // is cut hard at the width. For example, "abcdefghijkl" with width 5 gives "abcde"
               // and leaves "fghijkl".
               if ( StringUtil.StrCmp(AV10IndSalvou, "N") == 0 )
               {
                  AV13PosFimLinha = AV17TamMaxLinha;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
               }
            }
            else
            {
               // A remainder that fits is stored whole as the last line and ends the outer loop.
               AV13PosFimLinha = AV18TamOrigem;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               AV12PodeSair = "S";
            }
         }
         cleanup();
      }

      /// <summary>
      /// The count is raised before storing, so line n goes to slot n-1 and holds the first
      /// PosFimLinha characters of TxtAux.
      /// </summary>
      protected void S111( )
      {
         /* 'ADICIONA LINHA' Routine */
         AV16QtdLinhas = (short)(AV16QtdLinhas+1);
         AV21VetTxtRetorno[AV16QtdLinhas - 1] = StringUtil.Substring( AV20TxtAux, 1, AV13PosFimLinha);
      }

      /// <summary>
      /// Marks that a break was made, keeps TamOrigem equal to the remainder's length, and drops
      /// the first PosFimLinha characters from TxtAux. It must run after S111, which still reads
      /// the full text.
      /// </summary>
      protected void S121( )
      {
         /* 'TIRA LINHA DE TXTORIGEM' Routine */
         AV10IndSalvou = "S";
         AV18TamOrigem = (short)(AV18TamOrigem-AV13PosFimLinha);
         AV15PosIniNovaLinha = (short)(AV13PosFimLinha+1);
         AV20TxtAux = StringUtil.Substring( AV20TxtAux, AV15PosIniNovaLinha, AV18TamOrigem);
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
         AV20TxtAux = "";
         AV12PodeSair = "";
         AV10IndSalvou = "";
         AV8Caracter = "";
         context.Gx_err = 0;
      }

      private int GX_I ;
      private int AV9i ;
      private short AV17TamMaxLinha ;
      private short AV16QtdLinhas ;
      private short AV18TamOrigem ;
      private short AV14PosFinal ;
      private short AV13PosFimLinha ;
      private short AV15PosIniNovaLinha ;
      private string AV19TextoOrigem ;
      private string[] AV21VetTxtRetorno ;
      private string AV20TxtAux ;
      private string AV12PodeSair ;
      private string AV10IndSalvou ;
      private string AV8Caracter ;
      private bool returnInSub ;
      private string[] aP2_VetTxtRetorno ;
      private short aP3_QtdLinhas ;
   }

}
