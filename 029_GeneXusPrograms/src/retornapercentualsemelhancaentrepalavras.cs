/*
 * Scores how alike two words are and returns a decimal that starts at 100 and is lowered by a
 * chain of checks in executePrivate. Both words are first normalised by garnorex108. A match there
 * gives 100, an empty word gives 0, and a match after turning PH into F gives 99. Otherwise the
 * score loses half the length difference in points, and stops there if the words match once
 * retiracaracteresduplosdestring has run. If they still differ, two letter-matching passes scale
 * it by how many letters each word finds in the other, and a final check of the matched letters,
 * position by position, takes 3% off per mismatch. The steps share instance fields:
 * AV16IndRotinaFinalizada set to "S" skips all later steps, and S111 reports letter equivalence
 * through AV15IndEquivalentes and AV34QtdReducao.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GxClasses.Web;
namespace GeneXus.Programs {
   public class retornapercentualsemelhancaentrepalavras : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public retornapercentualsemelhancaentrepalavras( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain = false leaves the shared connections open when
      /// cleanup runs.
      /// </summary>
      public retornapercentualsemelhancaentrepalavras( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: stores both words, resets the score to 0, initialises the working fields
      /// and runs the scoring, then hands the score back through aP2_ParmPctSemelhanca.
      /// </summary>
      public void execute( string aP0_ParmValPalavraParaAvaliar ,
                           string aP1_ParmValPalavraBase ,
                           out decimal aP2_ParmPctSemelhanca )
      {
         this.AV28ParmValPalavraParaAvaliar = aP0_ParmValPalavraParaAvaliar;
         this.AV27ParmValPalavraBase = aP1_ParmValPalavraBase;
         this.AV26ParmPctSemelhanca = 0 ;
         // initialize has to run first because it allocates the word tables and the match-flag
         // array that executePrivate indexes.
         initialize();
         executePrivate();
         aP2_ParmPctSemelhanca=this.AV26ParmPctSemelhanca;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in the aP2_ParmPctSemelhanca field, and the
      /// same score is returned from AV26ParmPctSemelhanca.
      /// </summary>
      public decimal executeUdp( string aP0_ParmValPalavraParaAvaliar ,
                                 string aP1_ParmValPalavraBase )
      {
         execute(aP0_ParmValPalavraParaAvaliar, aP1_ParmValPalavraBase, out aP2_ParmPctSemelhanca);
         return AV26ParmPctSemelhanca ;
      }

      /// <summary>
      /// Copies the inputs into a new instance, queues its scoring on the thread pool and returns
      /// without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_ParmValPalavraParaAvaliar ,
                                 string aP1_ParmValPalavraBase ,
                                 out decimal aP2_ParmPctSemelhanca )
      {
         retornapercentualsemelhancaentrepalavras objretornapercentualsemelhancaentrepalavras;
         objretornapercentualsemelhancaentrepalavras = new retornapercentualsemelhancaentrepalavras();
         objretornapercentualsemelhancaentrepalavras.AV28ParmValPalavraParaAvaliar = aP0_ParmValPalavraParaAvaliar;
         objretornapercentualsemelhancaentrepalavras.AV27ParmValPalavraBase = aP1_ParmValPalavraBase;
         objretornapercentualsemelhancaentrepalavras.AV26ParmPctSemelhanca = 0 ;
         objretornapercentualsemelhancaentrepalavras.context.SetSubmitInitialConfig(context);
         objretornapercentualsemelhancaentrepalavras.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornapercentualsemelhancaentrepalavras);
         aP2_ParmPctSemelhanca=this.AV26ParmPctSemelhanca;
      }

      /// <summary>
      /// Thread-pool callback: runs the given instance's scoring and writes any exception to the
      /// event log, so it does not escape the worker thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornapercentualsemelhancaentrepalavras)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // The score starts at 100, and every later step applies only while
         // AV16IndRotinaFinalizada is still "N".
         AV26ParmPctSemelhanca = 100;
         AV16IndRotinaFinalizada = "N";
         if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
         {
            AV42TextoAux = AV28ParmValPalavraParaAvaliar;
            // garnorex108 fills AV36TabPalavra from the text, and only its first entry is kept as
            // the normalised word. Both calls reuse the same tables, so each result is copied out
            // right after its call, before the next call overwrites them.
            new garnorex108(context ).execute( ref  AV42TextoAux, ref  AV36TabPalavra, ref  AV37TabTermoExato, ref  AV33QtdPalavra) ;
            AV24PalavraParaAvaliarTratada = AV36TabPalavra[0];
            AV42TextoAux = AV27ParmValPalavraBase;
            new garnorex108(context ).execute( ref  AV42TextoAux, ref  AV36TabPalavra, ref  AV37TabTermoExato, ref  AV33QtdPalavra) ;
            AV22PalavraBaseTratada = AV36TabPalavra[0];
            // Identical normalised words score 100. This runs before the empty check, so two words
            // that both normalise to empty also get 100.
            if ( StringUtil.StrCmp(AV24PalavraParaAvaliarTratada, AV22PalavraBaseTratada) == 0 )
            {
               AV26ParmPctSemelhanca = 100;
               AV16IndRotinaFinalizada = "S";
            }
         }
         if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
         {
            // Only one empty word can reach this point, and that case scores 0.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24PalavraParaAvaliarTratada)) || String.IsNullOrEmpty(StringUtil.RTrim( AV22PalavraBaseTratada)) )
            {
               AV26ParmPctSemelhanca = 0;
               AV16IndRotinaFinalizada = "S";
            }
         }
         if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
         {
            // Treats PH and F as the same spelling; a match that comes only from this change
            // scores 99.
            AV24PalavraParaAvaliarTratada = StringUtil.StringReplace( AV24PalavraParaAvaliarTratada, "PH", "F");
            AV22PalavraBaseTratada = StringUtil.StringReplace( AV22PalavraBaseTratada, "PH", "F");
            if ( StringUtil.StrCmp(AV24PalavraParaAvaliarTratada, AV22PalavraBaseTratada) == 0 )
            {
               AV26ParmPctSemelhanca = 99;
               AV16IndRotinaFinalizada = "S";
            }
         }
         if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
         {
            AV30QtdElementosAvaliar = (short)(StringUtil.Len( AV24PalavraParaAvaliarTratada));
            AV31QtdElementosBase = (short)(StringUtil.Len( AV22PalavraBaseTratada));
            // The score is still 100 here, so this takes off half the length difference in points.
            // Example: lengths 8 and 5 give a difference of 3, halved to 1.5, so the score becomes
            // 100 - round(100 × 1.5 / 100, 3) = 98.5.
            if ( AV30QtdElementosAvaliar >= AV31QtdElementosBase )
            {
               AV10DiferencaElementos = (decimal)(AV30QtdElementosAvaliar-AV31QtdElementosBase);
            }
            else
            {
               AV10DiferencaElementos = (decimal)(AV31QtdElementosBase-AV30QtdElementosAvaliar);
            }
            AV10DiferencaElementos = (decimal)(AV10DiferencaElementos/ (decimal)(2));
            AV26ParmPctSemelhanca = (decimal)(AV26ParmPctSemelhanca-(NumberUtil.Round( AV26ParmPctSemelhanca*AV10DiferencaElementos/ (decimal)(100), 3)));
         }
         if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
         {
            GXt_char1 = AV24PalavraParaAvaliarTratada;
            // Both words go through retiracaracteresduplosdestring, with the result returned in
            // GXt_char1. If they now match, scoring stops with the length penalty already taken
            // and no further change.
            new retiracaracteresduplosdestring(context ).execute(  AV24PalavraParaAvaliarTratada, out  GXt_char1) ;
            AV24PalavraParaAvaliarTratada = GXt_char1;
            GXt_char1 = AV22PalavraBaseTratada;
            new retiracaracteresduplosdestring(context ).execute(  AV22PalavraBaseTratada, out  GXt_char1) ;
            AV22PalavraBaseTratada = GXt_char1;
            if ( StringUtil.StrCmp(AV24PalavraParaAvaliarTratada, AV22PalavraBaseTratada) == 0 )
            {
               AV16IndRotinaFinalizada = "S";
            }
         }
         if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
         {
            // Runs two passes. Pass 1 matches each letter of the base word against the evaluated
            // word, and pass 2 does it the other way round. Only pass 1 subtracts the S111 penalty
            // points, while both passes scale the score. The flags and the intersection left by
            // pass 2 are what the final block reads.
            AV20k = 1;
            while ( AV20k <= 2 )
            {
               if ( AV20k == 1 )
               {
                  AV25PalavraUm = AV22PalavraBaseTratada;
                  AV23PalavraDois = AV24PalavraParaAvaliarTratada;
               }
               else if ( AV20k == 2 )
               {
                  AV25PalavraUm = AV24PalavraParaAvaliarTratada;
                  AV23PalavraDois = AV22PalavraBaseTratada;
               }
               AV41TamPalavraUm = (short)(StringUtil.Len( AV25PalavraUm));
               AV40TamPalavraDois = (short)(StringUtil.Len( AV23PalavraDois));
               AV32QtdLetrasExistentes = 0;
               AV17InterseccaoAvaliar = "";
               // Clears the used-position flags of the second word, so each of its letters can be
               // claimed at most once per pass.
               AV45iPalavraDois = 1;
               while ( AV45iPalavraDois <= AV40TamPalavraDois )
               {
                  AV43Vt1ElementosPalavraBase[AV45iPalavraDois-1] = "N";
                  AV45iPalavraDois = (short)(AV45iPalavraDois+1);
               }
               AV44iPalavraUm = 1;
               while ( AV44iPalavraUm <= AV41TamPalavraUm )
               {
                  AV8CaracterAvaliar = StringUtil.Substring( AV25PalavraUm, AV44iPalavraUm, 1);
                  AV45iPalavraDois = 1;
                  // Scans the second word for the first unused position whose letter S111 accepts
                  // as equivalent to the current letter.
                  while ( AV45iPalavraDois <= AV40TamPalavraDois )
                  {
                     if ( StringUtil.StrCmp(AV43Vt1ElementosPalavraBase[AV45iPalavraDois-1], "N") == 0 )
                     {
                        // QtdReducao is cleared before every comparison, so the subtraction below
                        // uses only the penalty of the pair that actually matched.
                        AV34QtdReducao = 0;
                        AV14IndEncontrou = "N";
                        AV9CaracterBase = StringUtil.Substring( AV23PalavraDois, AV45iPalavraDois, 1);
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                        if ( StringUtil.StrCmp(AV15IndEquivalentes, "S") == 0 )
                        {
                           AV32QtdLetrasExistentes = (short)(AV32QtdLetrasExistentes+1);
                           AV14IndEncontrou = "S";
                        }
                        if ( StringUtil.StrCmp(AV14IndEncontrou, "S") == 0 )
                        {
                           if ( AV20k == 1 )
                           {
                              AV26ParmPctSemelhanca = (decimal)(AV26ParmPctSemelhanca-AV34QtdReducao);
                           }
                           AV17InterseccaoAvaliar = StringUtil.Trim( AV17InterseccaoAvaliar) + AV8CaracterAvaliar;
                           AV43Vt1ElementosPalavraBase[AV45iPalavraDois-1] = "S";
                           // Setting the index to the last position lets the increment below end
                           // the scan, so a letter claims only its first match.
                           AV45iPalavraDois = AV40TamPalavraDois;
                        }
                     }
                     AV45iPalavraDois = (short)(AV45iPalavraDois+1);
                  }
                  AV44iPalavraUm = (short)(AV44iPalavraUm+1);
               }
               // Adds 25 to both the match count and the first word's length, which softens the
               // drop for short words. Example: 4 of 5 letters matched gives round(2900 / 30, 3) =
               // 96.667, and a score of 98.5 then becomes round(98.5 × 96.667 / 100, 3) = 95.217.
               AV29PctGrauPertinencia = NumberUtil.Round( (decimal)((AV32QtdLetrasExistentes+25)*100)/ (decimal)(AV41TamPalavraUm+25), 3);
               AV26ParmPctSemelhanca = NumberUtil.Round( AV26ParmPctSemelhanca*AV29PctGrauPertinencia/ (decimal)(100), 3);
               AV20k = (short)(AV20k+1);
            }
         }
         if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
         {
            // Builds the matched letters of the base word, in base-word order, from the pass 2
            // flags. AV17InterseccaoAvaliar holds the same number of matched letters in
            // evaluated-word order.
            AV39TamBase = (short)(StringUtil.Len( AV22PalavraBaseTratada));
            AV18InterseccaoBase = "";
            AV13iBase = 1;
            while ( AV13iBase <= AV39TamBase )
            {
               if ( StringUtil.StrCmp(AV43Vt1ElementosPalavraBase[AV13iBase-1], "S") == 0 )
               {
                  AV9CaracterBase = StringUtil.Substring( AV22PalavraBaseTratada, AV13iBase, 1);
                  AV18InterseccaoBase = StringUtil.Trim( AV18InterseccaoBase) + AV9CaracterBase;
               }
               AV13iBase = (short)(AV13iBase+1);
            }
            AV38TamAvaliar = (short)(StringUtil.Len( AV17InterseccaoAvaliar));
            AV12iAvaliar = 1;
            // Compares the two intersections position by position, so letters matched in a
            // different order cost 3% each. Example: if the normalised words are AB (evaluated)
            // and BA (base), the strings AB and BA give two mismatches, and 100 becomes 97, then
            // 94.09.
            while ( AV12iAvaliar <= AV38TamAvaliar )
            {
               AV8CaracterAvaliar = StringUtil.Substring( AV17InterseccaoAvaliar, AV12iAvaliar, 1);
               AV9CaracterBase = StringUtil.Substring( AV18InterseccaoBase, AV12iAvaliar, 1);
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( StringUtil.StrCmp(AV15IndEquivalentes, "N") == 0 )
               {
                  AV26ParmPctSemelhanca = NumberUtil.Round( AV26ParmPctSemelhanca*97/ (decimal)(100), 3);
               }
               AV12iAvaliar = (short)(AV12iAvaliar+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Decides whether AV8CaracterAvaliar and AV9CaracterBase count as the same letter and sets
      /// AV15IndEquivalentes to "S" or "N". Identical characters add no penalty. Each listed pair,
      /// in either order, is accepted and adds its penalty to AV34QtdReducao, which is not reset
      /// here: 1 for C/K, S/Z and I/Y, 2 for J/G and J/I, 3 for C/S, M/N and I/E, and 4 for L/U.
      /// The listed letters are uppercase, so any other letters match only when identical.
      /// </summary>
      protected void S111( )
      {
         AV15IndEquivalentes = "N";
         if ( StringUtil.StrCmp(AV8CaracterAvaliar, AV9CaracterBase) == 0 )
         {
            AV15IndEquivalentes = "S";
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "C") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "K") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+1);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "K") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "C") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+1);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "S") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "Z") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+1);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "Z") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "S") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+1);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "I") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "Y") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+1);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "Y") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "I") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+1);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "C") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "S") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+3);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "S") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "C") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+3);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "J") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "G") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+2);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "G") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "J") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+2);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "J") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "I") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+2);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "I") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "J") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+2);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "M") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "N") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+3);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "N") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "M") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+3);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "I") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "E") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+3);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "E") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "I") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+3);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "L") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "U") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+4);
         }
         else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "U") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "L") == 0 ) )
         {
            AV15IndEquivalentes = "S";
            AV34QtdReducao = (short)(AV34QtdReducao+4);
         }
      }

      /// <summary>
      /// Closes the connections only for a standalone instance, then calls exitApplication;
      /// executePrivate calls this on each way out.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV16IndRotinaFinalizada = "";
         AV42TextoAux = "";
         // The word tables hold 150 entries, as filled by garnorex108.
         AV36TabPalavra = new string[150] ;
         for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
         {
            AV36TabPalavra[GX_I-1] = "";
         }
         AV37TabTermoExato = new string[150] ;
         for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
         {
            AV37TabTermoExato[GX_I-1] = "";
         }
         AV24PalavraParaAvaliarTratada = "";
         AV22PalavraBaseTratada = "";
         GXt_char1 = "";
         AV25PalavraUm = "";
         AV23PalavraDois = "";
         AV17InterseccaoAvaliar = "";
         // Holds one match flag per position of the second word in a pass, with 100 slots.
         AV43Vt1ElementosPalavraBase = new string[100] ;
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
         {
            AV43Vt1ElementosPalavraBase[GX_I-1] = "";
         }
         AV8CaracterAvaliar = "";
         AV14IndEncontrou = "";
         AV9CaracterBase = "";
         AV15IndEquivalentes = "";
         AV18InterseccaoBase = "";
         context.Gx_err = 0;
      }

      private short AV33QtdPalavra ;
      private short AV30QtdElementosAvaliar ;
      private short AV31QtdElementosBase ;
      private short AV20k ;
      private short AV41TamPalavraUm ;
      private short AV40TamPalavraDois ;
      private short AV32QtdLetrasExistentes ;
      private short AV45iPalavraDois ;
      private short AV44iPalavraUm ;
      private short AV34QtdReducao ;
      private short AV39TamBase ;
      private short AV13iBase ;
      private short AV38TamAvaliar ;
      private short AV12iAvaliar ;
      private int GX_I ;
      /// <summary>
      /// The score being built, returned as the procedure's result.
      /// </summary>
      private decimal AV26ParmPctSemelhanca ;
      private decimal AV10DiferencaElementos ;
      private decimal AV29PctGrauPertinencia ;
      private string AV28ParmValPalavraParaAvaliar ;
      private string AV27ParmValPalavraBase ;
      /// <summary>
      /// S/N flag; "S" makes executePrivate skip all of its remaining steps.
      /// </summary>
      private string AV16IndRotinaFinalizada ;
      private string AV42TextoAux ;
      private string[] AV36TabPalavra ;
      private string[] AV37TabTermoExato ;
      private string AV24PalavraParaAvaliarTratada ;
      private string AV22PalavraBaseTratada ;
      private string GXt_char1 ;
      private string AV25PalavraUm ;
      private string AV23PalavraDois ;
      private string AV17InterseccaoAvaliar ;
      /// <summary>
      /// Holds "S" for each position of the second word that is already claimed by a match in the
      /// current pass.
      /// </summary>
      private string[] AV43Vt1ElementosPalavraBase ;
      private string AV8CaracterAvaliar ;
      private string AV14IndEncontrou ;
      private string AV9CaracterBase ;
      private string AV15IndEquivalentes ;
      private string AV18InterseccaoBase ;
      private bool returnInSub ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute.
      /// </summary>
      private decimal aP2_ParmPctSemelhanca ;
   }

}
