/*
 * Splits a text into distinct search words and tags each one by how '*' and '?' surround it.
 * executePrivate walks the text one character at a time, uppercases it and maps it through a
 * 27-row replacement table obtained from another procedure. Each mapped character either joins the
 * current word or acts as a separator. At every separator and at the end of the text, S111 stores
 * the pending word. The two caller-owned arrays are filled in place at matching indexes, and the
 * word count comes back through the last argument; initialize must run before executePrivate, and
 * cleanup ends every run.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System.Threading;
namespace GeneXus.Programs {
   public class garnorex108 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns its context, so IsMain is true and cleanup closes
      /// that context's connections.
      /// </summary>
      public garnorex108( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: it runs on the caller's context, which cleanup leaves open because IsMain is
      /// false.
      /// </summary>
      public garnorex108( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, runs, then copies them back; since arrays are
      /// references, the caller's own arrays are the ones written. The word array needs at least
      /// 150 slots because executePrivate clears that many.
      /// </summary>
      public void execute( ref string aP0_TextoOrig ,
                           ref string[] aP1_TabPalavra ,
                           ref string[] aP2_TabTermoExato ,
                           ref short aP3_QtdTermos )
      {
         this.AV8TextoOrig = aP0_TextoOrig;
         this.AV9TabPalavra = aP1_TabPalavra;
         this.AV22TabTermoExato = aP2_TabTermoExato;
         this.AV23QtdTermos = aP3_QtdTermos;
         initialize();
         executePrivate();
         aP0_TextoOrig=this.AV8TextoOrig;
         aP1_TabPalavra=this.AV9TabPalavra;
         aP2_TabTermoExato=this.AV22TabTermoExato;
         aP3_QtdTermos=this.AV23QtdTermos;
      }

      /// <summary>
      /// Function form that returns the word count; the count argument it passes in is this
      /// instance's own aP3_QtdTermos field.
      /// </summary>
      public short executeUdp( ref string aP0_TextoOrig ,
                               ref string[] aP1_TabPalavra ,
                               ref string[] aP2_TabTermoExato )
      {
         execute(ref aP0_TextoOrig, ref aP1_TabPalavra, ref aP2_TabTermoExato, ref aP3_QtdTermos);
         return AV23QtdTermos ;
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread, using a fresh instance whose context is
      /// configured from this one.
      /// </summary>
      public void executeSubmit( ref string aP0_TextoOrig ,
                                 ref string[] aP1_TabPalavra ,
                                 ref string[] aP2_TabTermoExato ,
                                 ref short aP3_QtdTermos )
      {
         garnorex108 objpabp108;
         objpabp108 = new garnorex108();
         objpabp108.AV8TextoOrig = aP0_TextoOrig;
         objpabp108.AV9TabPalavra = aP1_TabPalavra;
         objpabp108.AV22TabTermoExato = aP2_TabTermoExato;
         objpabp108.AV23QtdTermos = aP3_QtdTermos;
         objpabp108.context.SetSubmitInitialConfig(context);
         objpabp108.initialize();
         // Exceptions in the background run are caught and written to the event log instead of
         // reaching the caller.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpabp108);
         // These are set from this instance's fields, not the queued instance's; the background
         // run's results reach the caller only through the shared arrays, at some later time.
         aP0_TextoOrig=this.AV8TextoOrig;
         aP1_TabPalavra=this.AV9TabPalavra;
         aP2_TabTermoExato=this.AV22TabTermoExato;
         aP3_QtdTermos=this.AV23QtdTermos;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex108)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Flags are "S"/"N" strings. The kind stored per word is S for plain, D after a leading '*',
      /// E before a trailing '*', M with '*' on both sides, and H before a trailing '?'.
      /// </summary>
      void executePrivate( )
      {
         // Fills AV10Cars with 27 pairs: column 0 is compared with the uppercased character and
         // column 1 replaces it.
         new montavetorrelacionandocaracteresacentuadoscomnaoacentuados(context ).execute( out  AV10Cars);
         // The length is held in a short, so the text is expected to have at most 32767
         // characters.
         AV17TamTexto = (short)(StringUtil.Len( AV8TextoOrig));
         // Clears the first 150 word slots. AV22TabTermoExato is not cleared, so its entries past
         // the returned count keep whatever the caller passed.
         AV9TabPalavra[0] = "";
         AV9TabPalavra[1] = "";
         AV9TabPalavra[2] = "";
         AV9TabPalavra[3] = "";
         AV9TabPalavra[4] = "";
         AV9TabPalavra[5] = "";
         AV9TabPalavra[6] = "";
         AV9TabPalavra[7] = "";
         AV9TabPalavra[8] = "";
         AV9TabPalavra[9] = "";
         AV9TabPalavra[10] = "";
         AV9TabPalavra[11] = "";
         AV9TabPalavra[12] = "";
         AV9TabPalavra[13] = "";
         AV9TabPalavra[14] = "";
         AV9TabPalavra[15] = "";
         AV9TabPalavra[16] = "";
         AV9TabPalavra[17] = "";
         AV9TabPalavra[18] = "";
         AV9TabPalavra[19] = "";
         AV9TabPalavra[20] = "";
         AV9TabPalavra[21] = "";
         AV9TabPalavra[22] = "";
         AV9TabPalavra[23] = "";
         AV9TabPalavra[24] = "";
         AV9TabPalavra[25] = "";
         AV9TabPalavra[26] = "";
         AV9TabPalavra[27] = "";
         AV9TabPalavra[28] = "";
         AV9TabPalavra[29] = "";
         AV9TabPalavra[30] = "";
         AV9TabPalavra[31] = "";
         AV9TabPalavra[32] = "";
         AV9TabPalavra[33] = "";
         AV9TabPalavra[34] = "";
         AV9TabPalavra[35] = "";
         AV9TabPalavra[36] = "";
         AV9TabPalavra[37] = "";
         AV9TabPalavra[38] = "";
         AV9TabPalavra[39] = "";
         AV9TabPalavra[40] = "";
         AV9TabPalavra[41] = "";
         AV9TabPalavra[42] = "";
         AV9TabPalavra[43] = "";
         AV9TabPalavra[44] = "";
         AV9TabPalavra[45] = "";
         AV9TabPalavra[46] = "";
         AV9TabPalavra[47] = "";
         AV9TabPalavra[48] = "";
         AV9TabPalavra[49] = "";
         AV9TabPalavra[50] = "";
         AV9TabPalavra[51] = "";
         AV9TabPalavra[52] = "";
         AV9TabPalavra[53] = "";
         AV9TabPalavra[54] = "";
         AV9TabPalavra[55] = "";
         AV9TabPalavra[56] = "";
         AV9TabPalavra[57] = "";
         AV9TabPalavra[58] = "";
         AV9TabPalavra[59] = "";
         AV9TabPalavra[60] = "";
         AV9TabPalavra[61] = "";
         AV9TabPalavra[62] = "";
         AV9TabPalavra[63] = "";
         AV9TabPalavra[64] = "";
         AV9TabPalavra[65] = "";
         AV9TabPalavra[66] = "";
         AV9TabPalavra[67] = "";
         AV9TabPalavra[68] = "";
         AV9TabPalavra[69] = "";
         AV9TabPalavra[70] = "";
         AV9TabPalavra[71] = "";
         AV9TabPalavra[72] = "";
         AV9TabPalavra[73] = "";
         AV9TabPalavra[74] = "";
         AV9TabPalavra[75] = "";
         AV9TabPalavra[76] = "";
         AV9TabPalavra[77] = "";
         AV9TabPalavra[78] = "";
         AV9TabPalavra[79] = "";
         AV9TabPalavra[80] = "";
         AV9TabPalavra[81] = "";
         AV9TabPalavra[82] = "";
         AV9TabPalavra[83] = "";
         AV9TabPalavra[84] = "";
         AV9TabPalavra[85] = "";
         AV9TabPalavra[86] = "";
         AV9TabPalavra[87] = "";
         AV9TabPalavra[88] = "";
         AV9TabPalavra[89] = "";
         AV9TabPalavra[90] = "";
         AV9TabPalavra[91] = "";
         AV9TabPalavra[92] = "";
         AV9TabPalavra[93] = "";
         AV9TabPalavra[94] = "";
         AV9TabPalavra[95] = "";
         AV9TabPalavra[96] = "";
         AV9TabPalavra[97] = "";
         AV9TabPalavra[98] = "";
         AV9TabPalavra[99] = "";
         AV9TabPalavra[100] = "";
         AV9TabPalavra[101] = "";
         AV9TabPalavra[102] = "";
         AV9TabPalavra[103] = "";
         AV9TabPalavra[104] = "";
         AV9TabPalavra[105] = "";
         AV9TabPalavra[106] = "";
         AV9TabPalavra[107] = "";
         AV9TabPalavra[108] = "";
         AV9TabPalavra[109] = "";
         AV9TabPalavra[110] = "";
         AV9TabPalavra[111] = "";
         AV9TabPalavra[112] = "";
         AV9TabPalavra[113] = "";
         AV9TabPalavra[114] = "";
         AV9TabPalavra[115] = "";
         AV9TabPalavra[116] = "";
         AV9TabPalavra[117] = "";
         AV9TabPalavra[118] = "";
         AV9TabPalavra[119] = "";
         AV9TabPalavra[120] = "";
         AV9TabPalavra[121] = "";
         AV9TabPalavra[122] = "";
         AV9TabPalavra[123] = "";
         AV9TabPalavra[124] = "";
         AV9TabPalavra[125] = "";
         AV9TabPalavra[126] = "";
         AV9TabPalavra[127] = "";
         AV9TabPalavra[128] = "";
         AV9TabPalavra[129] = "";
         AV9TabPalavra[130] = "";
         AV9TabPalavra[131] = "";
         AV9TabPalavra[132] = "";
         AV9TabPalavra[133] = "";
         AV9TabPalavra[134] = "";
         AV9TabPalavra[135] = "";
         AV9TabPalavra[136] = "";
         AV9TabPalavra[137] = "";
         AV9TabPalavra[138] = "";
         AV9TabPalavra[139] = "";
         AV9TabPalavra[140] = "";
         AV9TabPalavra[141] = "";
         AV9TabPalavra[142] = "";
         AV9TabPalavra[143] = "";
         AV9TabPalavra[144] = "";
         AV9TabPalavra[145] = "";
         AV9TabPalavra[146] = "";
         AV9TabPalavra[147] = "";
         AV9TabPalavra[148] = "";
         AV9TabPalavra[149] = "";
         // Per-word state starts empty with kind S. The leading-'*' mark survives separators until
         // a word is stored or a separator other than '*' or '?' appears with no word pending.
         AV14IndPalavra = 0;
         AV13TemPalavra = "N";
         AV21IndTermoExato = "S";
         AV11Palavra = "";
         AV20PrimVez = "S";
         AV27IndInicioAsterisco = "N";
         // Positions are 1-based, as StringUtil.Substring takes them.
         AV12i = 1;
         while ( AV12i <= AV17TamTexto )
         {
            AV15Caracter = StringUtil.Upper( StringUtil.Substring( AV8TextoOrig, AV12i, 1));
            AV16IndAcento = 1;
            // Linear search of the table. Setting the index to 27 on a match lets the increment
            // end the loop, so only the first matching row applies and a replaced character is not
            // mapped again.
            while ( AV16IndAcento <= 27 )
            {
               if ( StringUtil.StrCmp(AV15Caracter, AV10Cars[AV16IndAcento-1][0]) == 0 )
               {
                  AV15Caracter = AV10Cars[AV16IndAcento-1][1];
                  AV16IndAcento = 27;
               }
               AV16IndAcento = (short)(AV16IndAcento+1);
            }
            // A blank character (empty after RTrim) or any of these punctuation marks ends the
            // current word; the test uses the character after mapping.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Caracter)) || ( StringUtil.StrCmp(AV15Caracter, ",") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ".") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ";") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ":") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "\'") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "\"") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "!") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "?") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "%") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "*") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "(") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ")") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "-") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "[") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "]") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "{") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "}") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "+") == 0 ) )
            {
               AV18FimPalavra = "S";
               // A '*' with no word pending marks the next word as starting with '*'. Right after
               // a word, it sets that word's kind, which S111 stores within this same iteration.
               if ( StringUtil.StrCmp(AV15Caracter, "*") == 0 )
               {
                  if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
                  {
                     AV27IndInicioAsterisco = "S";
                  }
                  else if ( StringUtil.StrCmp(AV27IndInicioAsterisco, "S") == 0 )
                  {
                     // The word both began and ended with '*', e.g. "*CASA*".
                     AV21IndTermoExato = "M";
                  }
                  else
                  {
                     // The word ended with '*' but did not begin with one, e.g. "CASA*".
                     AV21IndTermoExato = "E";
                  }
               }
               else if ( StringUtil.StrCmp(AV15Caracter, "?") == 0 )
               {
                  // '?' only matters right after a word; a leading '?' neither tags anything nor
                  // clears the leading-'*' mark.
                  if ( StringUtil.StrCmp(AV13TemPalavra, "S") == 0 )
                  {
                     AV21IndTermoExato = "H";
                  }
               }
               else if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
               {
                  // Any other separator with no word pending drops a pending leading '*', so "*
                  // CASA" stores CASA as a plain S.
                  AV27IndInicioAsterisco = "N";
               }
            }
            else
            {
               AV18FimPalavra = "N";
            }
            // Non-separator characters extend the current word; a separator is never part of a
            // stored word.
            if ( StringUtil.StrCmp(AV18FimPalavra, "N") == 0 )
            {
               AV11Palavra = StringUtil.Concat( AV11Palavra, AV15Caracter, "");
               AV13TemPalavra = "S";
            }
            if ( StringUtil.StrCmp(AV18FimPalavra, "S") == 0 )
            {
               // Flushes the word collected so far, with the kind just set above.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV12i = (short)(AV12i+1);
         }
         // Final flush for a word that runs to the end of the text. Trace for "*casa* sol?": the
         // first '*' marks a leading star, CASA ends at '*' and is stored as M, the space stores
         // nothing, and SOL ends at '?' and is stored as H, giving a count of 2.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
         }
         else
         {
            // The count is written back only on this path.
            AV23QtdTermos = AV14IndPalavra;
            cleanup();
         }
      }

      /// <summary>
      /// Stores the pending word, if any, then resets the per-word state. Only the first 40
      /// characters are kept. A word equal to one already stored is skipped, and its kind is
      /// dropped with it.
      /// </summary>
      protected void S111( )
      {
         AV19Palavra40 = StringUtil.Substring( AV11Palavra, 1, 40);
         if ( ( StringUtil.StrCmp(AV13TemPalavra, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Palavra40)) )
         {
            AV31IndJaExiste = false;
            // Searches the stored words; setting k to the count on a hit makes the increment end
            // the loop.
            AV29k = 1;
            while ( AV29k <= AV14IndPalavra )
            {
               if ( StringUtil.StrCmp(AV19Palavra40, AV9TabPalavra[AV29k-1]) == 0 )
               {
                  AV31IndJaExiste = true;
                  AV29k = AV14IndPalavra;
               }
               AV29k = (short)(AV29k+1);
            }
            if ( ! AV31IndJaExiste )
            {
               // The count is not compared with the arrays' length here, so both arrays must hold
               // at least as many entries as there are distinct words in the text.
               AV14IndPalavra = (short)(AV14IndPalavra+1);
               AV9TabPalavra[AV14IndPalavra-1] = AV19Palavra40;
               AV22TabTermoExato[AV14IndPalavra-1] = AV21IndTermoExato;
               // A plain-kind word that followed a leading '*' becomes D, e.g. "*CASA"; a word
               // that also ended in '*' already has kind M.
               if ( StringUtil.StrCmp(AV21IndTermoExato, "S") == 0 )
               {
                  if ( StringUtil.StrCmp(AV27IndInicioAsterisco, "S") == 0 )
                  {
                     AV22TabTermoExato[AV14IndPalavra-1] = "D";
                  }
               }
            }
            // Reset here rather than with the fields below, so a leading '*' seen before any
            // letter survives the S111 call made at that same '*'.
            AV27IndInicioAsterisco = "N";
         }
         AV13TemPalavra = "N";
         AV21IndTermoExato = "S";
         AV11Palavra = "";
      }

      /// <summary>
      /// Ends the run: it closes connections only for a standalone instance that owns its context,
      /// then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates a blank 27 by 2 table and empties the string state; executePrivate then replaces
      /// AV10Cars with the called procedure's output.
      /// </summary>
      public override void initialize( )
      {
         AV10Cars = new string [27][] ;
         for ( GX_I = 0 ; GX_I < 27 ; GX_I++ )
         {
            AV10Cars[GX_I] = new string[] {"", ""} ;
         }
         for ( GX_I = 1; GX_I <= 27 ; GX_I++ )
         {
            for ( GX_J = 1; GX_J <= 2 ; GX_J++ )
            {
               AV10Cars[GX_I-1][GX_J-1] = "";
            }
         }
         AV13TemPalavra = "";
         AV21IndTermoExato = "";
         AV11Palavra = "";
         AV20PrimVez = "";
         AV27IndInicioAsterisco = "";
         AV15Caracter = "";
         AV18FimPalavra = "";
         AV19Palavra40 = "";
         context.Gx_err = 0;
      }

      private short AV23QtdTermos ;
      private short AV17TamTexto ;
      /// <summary>
      /// Number of distinct words stored so far, which is also the next free index into both
      /// arrays.
      /// </summary>
      private short AV14IndPalavra ;
      private short AV12i ;
      private short AV16IndAcento ;
      private short AV29k ;
      private int GX_I ;
      private int GX_J ;
      private string AV8TextoOrig ;
      private string[] AV9TabPalavra ;
      private string[] AV22TabTermoExato ;
      private string[][] AV10Cars ;
      /// <summary>
      /// "S" while a word is being collected, "N" otherwise.
      /// </summary>
      private string AV13TemPalavra ;
      /// <summary>
      /// Kind to store with the current word; each flush resets it to "S".
      /// </summary>
      private string AV21IndTermoExato ;
      private string AV11Palavra ;
      private string AV20PrimVez ;
      /// <summary>
      /// "S" when a '*' came before the current word began.
      /// </summary>
      private string AV27IndInicioAsterisco ;
      private string AV15Caracter ;
      private string AV18FimPalavra ;
      private string AV19Palavra40 ;
      private bool returnInSub ;
      private string aP0_TextoOrig ;
      private string[] aP1_TabPalavra ;
      private string[] aP2_TabTermoExato ;
      private short aP3_QtdTermos ;
      private bool AV31IndJaExiste ;
   }

}
