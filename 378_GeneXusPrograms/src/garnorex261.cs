/*
 * Searches a document index for one or two word expressions and returns the matching document,
 * item and article numbers in the caller's vectors. garnorex108 splits each expression into words.
 * Each word becomes a list of keys through garnorex209, garnorex210 or garnorex207, chosen by the
 * word's flag. The keys of word 1 collect candidates through cursor 0, and cursor 1 checks that
 * each candidate also holds a key for every later word. The two candidate lists are filtered by
 * garnorex367, combined by the booleana value E, OU or NÃO, optionally checked for copies by
 * garnorex346, and passed to garnorex306. All working state lives in fields allocated by
 * initialize, and a TemErro of S, with a text in Gx_msg, makes the later guarded stages skip.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance serves one call: the inputs and every search buffer are fields, and
   /// executeSubmit builds a separate instance for its background run rather than reusing the
   /// caller's.
   /// </summary>
   public class garnorex261 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores into it before
      /// fetching the default store, and marks the instance as main so that cleanup closes the
      /// connections this instance opened.
      /// </summary>
      public garnorex261( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context and leaves IsMain false, so cleanup
      /// does not close connections that belong to the caller.
      /// </summary>
      public garnorex261( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Holds nothing to release; connections are closed by cleanup at the end of executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The inputs are copied into fields, initialize allocates the
      /// working buffers without touching those fields, executePrivate runs the search, and every
      /// field is copied back to its parameter.
      /// </summary>
      public void execute( ref string aP0_TidCod ,
                           ref string aP1_IncluiPeriodico ,
                           ref string aP2_IndDeveTerExemplar ,
                           ref string aP3_IdiCod ,
                           ref short aP4_AnoEdicIni ,
                           ref short aP5_AnoEdicFim ,
                           ref string aP6_TipCons1 ,
                           ref string aP7_Expressao1 ,
                           ref string aP8_TipCons2 ,
                           ref string aP9_Expressao2 ,
                           ref string aP10_booleana ,
                           ref string aP11_TiuCod ,
                           ref string aP12_ParTipForm ,
                           ref int[] aP13_VetDocNro ,
                           ref int[] aP14_VetNroFasciculo ,
                           ref short[] aP15_VetNroArtigo ,
                           ref int aP16_QtdDocRecu ,
                           ref string aP17_TemErro ,
                           ref string aP18_Gx_msg )
      {
         // The inputs are stored in fields because every stage of executePrivate reads and writes
         // them there, not through parameters.
         this.AV88TidCod = aP0_TidCod;
         this.AV106IncluiPeriodico = aP1_IncluiPeriodico;
         this.AV134IndDeveTerExemplar = aP2_IndDeveTerExemplar;
         this.AV24IdiCod = aP3_IdiCod;
         this.AV10AnoEdicIni = aP4_AnoEdicIni;
         this.AV9AnoEdicFim = aP5_AnoEdicFim;
         this.AV92TipCons1 = aP6_TipCons1;
         this.AV20Expressao1 = aP7_Expressao1;
         this.AV93TipCons2 = aP8_TipCons2;
         this.AV21Expressao2 = aP9_Expressao2;
         this.AV12booleana = aP10_booleana;
         this.AV98TiuCod = aP11_TiuCod;
         this.AV55ParTipForm = aP12_ParTipForm;
         // The caller's three vectors are used in place, both as a scratch buffer for garnorex367
         // and as the final output. Up to 9999 entries may be written, so each vector needs room
         // for that many.
         this.AV116VetDocNro = aP13_VetDocNro;
         this.AV118VetNroFasciculo = aP14_VetNroFasciculo;
         this.AV117VetNroArtigo = aP15_VetNroArtigo;
         this.AV115QtdDocRecu = aP16_QtdDocRecu;
         this.AV85TemErro = aP17_TemErro;
         this.Gx_msg = aP18_Gx_msg;
         // initialize must run before executePrivate because it creates the word tables, key
         // lists, selection lists and the data-store provider that executePrivate reads.
         initialize();
         executePrivate();
         // Copying back returns the count, the vectors, TemErro and Gx_msg. booleana comes back
         // trimmed, or as E when the second expression had no words. Under E, the expression texts
         // and types can also come back changed, because they are passed by ref to garnorex367.
         aP0_TidCod=this.AV88TidCod;
         aP1_IncluiPeriodico=this.AV106IncluiPeriodico;
         aP2_IndDeveTerExemplar=this.AV134IndDeveTerExemplar;
         aP3_IdiCod=this.AV24IdiCod;
         aP4_AnoEdicIni=this.AV10AnoEdicIni;
         aP5_AnoEdicFim=this.AV9AnoEdicFim;
         aP6_TipCons1=this.AV92TipCons1;
         aP7_Expressao1=this.AV20Expressao1;
         aP8_TipCons2=this.AV93TipCons2;
         aP9_Expressao2=this.AV21Expressao2;
         aP10_booleana=this.AV12booleana;
         aP11_TiuCod=this.AV98TiuCod;
         aP12_ParTipForm=this.AV55ParTipForm;
         aP13_VetDocNro=this.AV116VetDocNro;
         aP14_VetNroFasciculo=this.AV118VetNroFasciculo;
         aP15_VetNroArtigo=this.AV117VetNroArtigo;
         aP16_QtdDocRecu=this.AV115QtdDocRecu;
         aP17_TemErro=this.AV85TemErro;
         aP18_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same flow as execute, but the message is not a parameter: whatever executePrivate leaves
      /// in Gx_msg becomes the return value.
      /// </summary>
      public string executeUdp( ref string aP0_TidCod ,
                                ref string aP1_IncluiPeriodico ,
                                ref string aP2_IndDeveTerExemplar ,
                                ref string aP3_IdiCod ,
                                ref short aP4_AnoEdicIni ,
                                ref short aP5_AnoEdicFim ,
                                ref string aP6_TipCons1 ,
                                ref string aP7_Expressao1 ,
                                ref string aP8_TipCons2 ,
                                ref string aP9_Expressao2 ,
                                ref string aP10_booleana ,
                                ref string aP11_TiuCod ,
                                ref string aP12_ParTipForm ,
                                ref int[] aP13_VetDocNro ,
                                ref int[] aP14_VetNroFasciculo ,
                                ref short[] aP15_VetNroArtigo ,
                                ref int aP16_QtdDocRecu ,
                                ref string aP17_TemErro )
      {
         this.AV88TidCod = aP0_TidCod;
         this.AV106IncluiPeriodico = aP1_IncluiPeriodico;
         this.AV134IndDeveTerExemplar = aP2_IndDeveTerExemplar;
         this.AV24IdiCod = aP3_IdiCod;
         this.AV10AnoEdicIni = aP4_AnoEdicIni;
         this.AV9AnoEdicFim = aP5_AnoEdicFim;
         this.AV92TipCons1 = aP6_TipCons1;
         this.AV20Expressao1 = aP7_Expressao1;
         this.AV93TipCons2 = aP8_TipCons2;
         this.AV21Expressao2 = aP9_Expressao2;
         this.AV12booleana = aP10_booleana;
         this.AV98TiuCod = aP11_TiuCod;
         this.AV55ParTipForm = aP12_ParTipForm;
         this.AV116VetDocNro = aP13_VetDocNro;
         this.AV118VetNroFasciculo = aP14_VetNroFasciculo;
         this.AV117VetNroArtigo = aP15_VetNroArtigo;
         this.AV115QtdDocRecu = aP16_QtdDocRecu;
         this.AV85TemErro = aP17_TemErro;
         this.Gx_msg = aP18_Gx_msg;
         initialize();
         executePrivate();
         aP0_TidCod=this.AV88TidCod;
         aP1_IncluiPeriodico=this.AV106IncluiPeriodico;
         aP2_IndDeveTerExemplar=this.AV134IndDeveTerExemplar;
         aP3_IdiCod=this.AV24IdiCod;
         aP4_AnoEdicIni=this.AV10AnoEdicIni;
         aP5_AnoEdicFim=this.AV9AnoEdicFim;
         aP6_TipCons1=this.AV92TipCons1;
         aP7_Expressao1=this.AV20Expressao1;
         aP8_TipCons2=this.AV93TipCons2;
         aP9_Expressao2=this.AV21Expressao2;
         aP10_booleana=this.AV12booleana;
         aP11_TiuCod=this.AV98TiuCod;
         aP12_ParTipForm=this.AV55ParTipForm;
         aP13_VetDocNro=this.AV116VetDocNro;
         aP14_VetNroFasciculo=this.AV118VetNroFasciculo;
         aP15_VetNroArtigo=this.AV117VetNroArtigo;
         aP16_QtdDocRecu=this.AV115QtdDocRecu;
         aP17_TemErro=this.AV85TemErro;
         aP18_Gx_msg=this.Gx_msg;
         return Gx_msg ;
      }

      /// <summary>
      /// Background entry point. A fresh instance receives the inputs and is initialized here, then
      /// executePrivateCatch runs it on a thread-pool thread while this method returns at once.
      /// </summary>
      public void executeSubmit( ref string aP0_TidCod ,
                                 ref string aP1_IncluiPeriodico ,
                                 ref string aP2_IndDeveTerExemplar ,
                                 ref string aP3_IdiCod ,
                                 ref short aP4_AnoEdicIni ,
                                 ref short aP5_AnoEdicFim ,
                                 ref string aP6_TipCons1 ,
                                 ref string aP7_Expressao1 ,
                                 ref string aP8_TipCons2 ,
                                 ref string aP9_Expressao2 ,
                                 ref string aP10_booleana ,
                                 ref string aP11_TiuCod ,
                                 ref string aP12_ParTipForm ,
                                 ref int[] aP13_VetDocNro ,
                                 ref int[] aP14_VetNroFasciculo ,
                                 ref short[] aP15_VetNroArtigo ,
                                 ref int aP16_QtdDocRecu ,
                                 ref string aP17_TemErro ,
                                 ref string aP18_Gx_msg )
      {
         garnorex261 objpabp261;
         // The parameterless constructor gives the worker its own context and sets IsMain true, so
         // the worker closes its own connections when it finishes.
         objpabp261 = new garnorex261();
         objpabp261.AV88TidCod = aP0_TidCod;
         objpabp261.AV106IncluiPeriodico = aP1_IncluiPeriodico;
         objpabp261.AV134IndDeveTerExemplar = aP2_IndDeveTerExemplar;
         objpabp261.AV24IdiCod = aP3_IdiCod;
         objpabp261.AV10AnoEdicIni = aP4_AnoEdicIni;
         objpabp261.AV9AnoEdicFim = aP5_AnoEdicFim;
         objpabp261.AV92TipCons1 = aP6_TipCons1;
         objpabp261.AV20Expressao1 = aP7_Expressao1;
         objpabp261.AV93TipCons2 = aP8_TipCons2;
         objpabp261.AV21Expressao2 = aP9_Expressao2;
         objpabp261.AV12booleana = aP10_booleana;
         objpabp261.AV98TiuCod = aP11_TiuCod;
         objpabp261.AV55ParTipForm = aP12_ParTipForm;
         objpabp261.AV116VetDocNro = aP13_VetDocNro;
         objpabp261.AV118VetNroFasciculo = aP14_VetNroFasciculo;
         objpabp261.AV117VetNroArtigo = aP15_VetNroArtigo;
         objpabp261.AV115QtdDocRecu = aP16_QtdDocRecu;
         objpabp261.AV85TemErro = aP17_TemErro;
         objpabp261.Gx_msg = aP18_Gx_msg;
         objpabp261.initialize();
         // Nothing waits for the queued work item. The ref parameters below are set from this
         // instance's fields, not from the worker's.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp261.executePrivateCatch ));
         aP0_TidCod=this.AV88TidCod;
         aP1_IncluiPeriodico=this.AV106IncluiPeriodico;
         aP2_IndDeveTerExemplar=this.AV134IndDeveTerExemplar;
         aP3_IdiCod=this.AV24IdiCod;
         aP4_AnoEdicIni=this.AV10AnoEdicIni;
         aP5_AnoEdicFim=this.AV9AnoEdicFim;
         aP6_TipCons1=this.AV92TipCons1;
         aP7_Expressao1=this.AV20Expressao1;
         aP8_TipCons2=this.AV93TipCons2;
         aP9_Expressao2=this.AV21Expressao2;
         aP10_booleana=this.AV12booleana;
         aP11_TiuCod=this.AV98TiuCod;
         aP12_ParTipForm=this.AV55ParTipForm;
         aP13_VetDocNro=this.AV116VetDocNro;
         aP14_VetNroFasciculo=this.AV118VetNroFasciculo;
         aP15_VetNroArtigo=this.AV117VetNroArtigo;
         aP16_QtdDocRecu=this.AV115QtdDocRecu;
         aP17_TemErro=this.AV85TemErro;
         aP18_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Thread-pool entry point. The exception is written to the event log and not
      /// rethrown, since an exception left unhandled on a pool thread would end the whole
      /// process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Runs the search as a chain of stages, most of them guarded by TemErro being N. Each stage
      /// reads buffers filled by the earlier ones, in this order: word tables, key lists, selection
      /// lists, match flags, acceptance flags, then the output vectors. No stage returns early, so
      /// cleanup is always reached.
      /// </summary>
      void executePrivate( )
      {
         // TemErro starts at N on every run, whatever the caller passed. It becomes S when a size
         // limit is reached or when the second expression cannot match under E, and Gx_msg then
         // carries the text.
         AV85TemErro = "N";
         if ( StringUtil.StrCmp(AV85TemErro, "N") == 0 )
         {
            // garnorex108 takes the expression through the by-ref text buffer. It fills the word
            // table, a parallel table of per-word flags, and the word count for the first
            // expression.
            AV87TextoAux = AV20Expressao1;
            GX_I = 1;
            while ( GX_I <= 150 )
            {
               // Word tables hold up to 150 words each and are cleared before garnorex108 fills them.
               AV83TabPalavE1[GX_I-1] = "";
               GX_I = (int)(GX_I+1);
            }
            new garnorex108(context ).execute( ref  AV87TextoAux, ref  AV83TabPalavE1, ref  AV113TabTermoExatoE1, ref  AV77QtdPalavE1) ;
            // The second word table is cleared and its count zeroed even without a second
            // expression, so later loops over it see a count of 0.
            GX_I = 1;
            while ( GX_I <= 150 )
            {
               AV84TabPalavE2[GX_I-1] = "";
               GX_I = (int)(GX_I+1);
            }
            AV78QtdPalavE2 = 0;
            // A second expression that is blank after right-trimming is never parsed, so its word
            // count stays 0.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Expressao2)) )
            {
               AV87TextoAux = AV21Expressao2;
               new garnorex108(context ).execute( ref  AV87TextoAux, ref  AV84TabPalavE2, ref  AV119TabTermoExatoE2, ref  AV78QtdPalavE2) ;
            }
         }
         // With no second-expression words, the operator is forced to the padded E value. That is
         // the form compared before booleana is trimmed further down.
         if ( AV78QtdPalavE2 == 0 )
         {
            AV12booleana = "E  ";
         }
         // These item bounds go to cursor 0 together with the edition years, document type and
         // language. S gives 0 to 999999, and any other value gives 0 to 0.
         if ( StringUtil.StrCmp(AV106IncluiPeriodico, "S") == 0 )
         {
            AV108NroFascicIni = 0;
            AV107NroFascicFim = 999999;
         }
         else
         {
            AV108NroFascicIni = 0;
            AV107NroFascicFim = 0;
         }
         if ( StringUtil.StrCmp(AV85TemErro, "N") == 0 )
         {
            // Both expressions start as recoverable. An expression drops to N as soon as one of
            // its words gets no key from any tried type, and the document collection then skips
            // it.
            AV28IndExpRecu[0] = "S";
            AV28IndExpRecu[1] = "S";
            // One pass per expression; an expression with a word count of 0 runs no word
            // iterations.
            AV23i = 1;
            while ( AV23i <= 2 )
            {
               if ( AV23i == 1 )
               {
                  AV79QtdPalavra = AV77QtdPalavE1;
                  AV69PlrTipCons = AV92TipCons1;
               }
               if ( AV23i == 2 )
               {
                  AV79QtdPalavra = AV78QtdPalavE2;
                  AV69PlrTipCons = AV93TipCons2;
               }
               // IndPlrNro counts the keys stored for the current expression. Resetting it here
               // makes each expression's key list start at its first slot.
               AV34IndPlrNro = 0;
               AV32IndPalavra = 1;
               // Words are handled in ascending index order, so each key list ends up grouped by
               // ascending word number. Both later scans depend on that order when they stop
               // early.
               while ( AV32IndPalavra <= AV79QtdPalavra )
               {
                  if ( AV23i == 1 )
                  {
                     AV62PlrDes = AV83TabPalavE1[AV32IndPalavra-1];
                     AV130IndTermoExato = AV113TabTermoExatoE1[AV32IndPalavra-1];
                  }
                  if ( AV23i == 2 )
                  {
                     AV62PlrDes = AV84TabPalavE2[AV32IndPalavra-1];
                     AV130IndTermoExato = AV119TabTermoExatoE2[AV32IndPalavra-1];
                  }
                  // The word's flag from garnorex108 maps S, E, D and M to the EXATA-, PREFIX,
                  // SUFIXO and MEIO-- lookups.
                  if ( StringUtil.StrCmp(AV130IndTermoExato, "S") == 0 )
                  {
                     AV89TipBusca = "EXATA-";
                  }
                  else if ( StringUtil.StrCmp(AV130IndTermoExato, "E") == 0 )
                  {
                     AV89TipBusca = "PREFIX";
                  }
                  else if ( StringUtil.StrCmp(AV130IndTermoExato, "D") == 0 )
                  {
                     AV89TipBusca = "SUFIXO";
                  }
                  else if ( StringUtil.StrCmp(AV130IndTermoExato, "M") == 0 )
                  {
                     AV89TipBusca = "MEIO--";
                  }
                  // A consultation type of G expands into five lookups, with the types A, T, P, N
                  // and D in turn; any other value is used as the single type. For example, a G
                  // search on one word calls the lookup procedure five times and stores every key
                  // found by any of them.
                  AV81QtdTipPlv = 1;
                  if ( StringUtil.StrCmp(AV69PlrTipCons, "G") == 0 )
                  {
                     AV81QtdTipPlv = 5;
                  }
                  // The found flag is cleared once per word, before the type passes, so a key from
                  // any type marks the word as found.
                  AV38IndTipPlv = 1;
                  AV19Encontrou = "N";
                  while ( AV38IndTipPlv <= AV81QtdTipPlv )
                  {
                     if ( StringUtil.StrCmp(AV69PlrTipCons, "G") != 0 )
                     {
                        AV68PlrTipAux = AV69PlrTipCons;
                     }
                     else
                     {
                        if ( AV38IndTipPlv == 1 )
                        {
                           AV68PlrTipAux = "A";
                        }
                        else if ( AV38IndTipPlv == 2 )
                        {
                           AV68PlrTipAux = "T";
                        }
                        else if ( AV38IndTipPlv == 3 )
                        {
                           AV68PlrTipAux = "P";
                        }
                        else if ( AV38IndTipPlv == 4 )
                        {
                           AV68PlrTipAux = "N";
                        }
                        else if ( AV38IndTipPlv == 5 )
                        {
                           AV68PlrTipAux = "D";
                        }
                     }
                     if ( StringUtil.StrCmp(AV89TipBusca, "EXATA-") == 0 )
                     {
                        // An exact search uses the trimmed word padded with 40 spaces as both
                        // bounds of the range passed to garnorex209.
                        AV64PlrDesIni = StringUtil.Trim( AV62PlrDes)+StringUtil.Space( 40);
                        AV63PlrDesFim = StringUtil.Trim( AV62PlrDes)+StringUtil.Space( 40);
                        new garnorex209(context ).execute( ref  AV64PlrDesIni, ref  AV63PlrDesFim, ref  AV68PlrTipAux, ref  AV61PlrChaves, ref  AV76QtdPalaEnc, ref  AV114IndEstourou) ;
                     }
                     else if ( StringUtil.StrCmp(AV89TipBusca, "PREFIX") == 0 )
                     {
                        // For a prefix lookup, the low bound is the trimmed word padded with
                        // spaces and the high bound is the word padded with Z, both cut to 40
                        // characters. The word casa gives casa plus 36 spaces up to casa plus 36 Z
                        // characters.
                        AV64PlrDesIni = StringUtil.Trim( AV62PlrDes)+StringUtil.Space( 40);
                        AV63PlrDesFim = StringUtil.Trim( AV62PlrDes)+"ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
                        AV64PlrDesIni = StringUtil.Substring( AV64PlrDesIni, 1, 40);
                        AV63PlrDesFim = StringUtil.Substring( AV63PlrDesFim, 1, 40);
                        new garnorex209(context ).execute( ref  AV64PlrDesIni, ref  AV63PlrDesFim, ref  AV68PlrTipAux, ref  AV61PlrChaves, ref  AV76QtdPalaEnc, ref  AV114IndEstourou) ;
                     }
                     else if ( StringUtil.StrCmp(AV89TipBusca, "SUFIXO") == 0 )
                     {
                        // Suffix and infix searches pass the raw word to their own procedures,
                        // which fill the same key buffer and count as garnorex209.
                        new garnorex210(context ).execute( ref  AV62PlrDes, ref  AV68PlrTipAux, ref  AV61PlrChaves, ref  AV76QtdPalaEnc, ref  AV114IndEstourou) ;
                     }
                     else if ( StringUtil.StrCmp(AV89TipBusca, "MEIO--") == 0 )
                     {
                        new garnorex207(context ).execute( ref  AV62PlrDes, ref  AV68PlrTipAux, ref  AV61PlrChaves, ref  AV76QtdPalaEnc, ref  AV114IndEstourou) ;
                     }
                     // The keys returned by the lookup are appended to the expression's key list.
                     // Each is prefixed by the word index formatted into three characters, so
                     // later stages can read back which word produced it.
                     if ( AV76QtdPalaEnc > 0 )
                     {
                        AV131NroPalavraChr3 = StringUtil.Str( (decimal)(AV32IndPalavra), 3, 0);
                        AV131NroPalavraChr3 = StringUtil.PadL( AV131NroPalavraChr3, 3, "0");
                        AV33IndPlrChav = 1;
                        while ( AV33IndPlrChav <= AV76QtdPalaEnc )
                        {
                           // The key list holds 19999 entries. Once it is full, further keys set
                           // the error and message instead of being stored.
                           if ( AV34IndPlrNro >= 19999 )
                           {
                              AV85TemErro = "S";
                              Gx_msg = "Pesquisa interrompida por ser muito abrangente. Reconstrua sua expressão para ser mais seletiva.";
                           }
                           else
                           {
                              AV34IndPlrNro = (int)(AV34IndPlrNro+1);
                              if ( AV23i == 1 )
                              {
                                 AV59PlrChaveE1[AV34IndPlrNro-1] = AV131NroPalavraChr3+AV61PlrChaves[AV33IndPlrChav-1];
                              }
                              if ( AV23i == 2 )
                              {
                                 AV60PlrChaveE2[AV34IndPlrNro-1] = AV131NroPalavraChr3+AV61PlrChaves[AV33IndPlrChav-1];
                              }
                           }
                           // Any returned key marks the word as found, including keys that did not
                           // fit in the list.
                           AV19Encontrou = "S";
                           AV33IndPlrChav = (short)(AV33IndPlrChav+1);
                        }
                     }
                     AV38IndTipPlv = (short)(AV38IndTipPlv+1);
                  }
                  // A word for which none of the tried types returned a key makes the whole
                  // expression unrecoverable.
                  if ( StringUtil.StrCmp(AV19Encontrou, "N") == 0 )
                  {
                     AV28IndExpRecu[AV23i-1] = "N";
                  }
                  AV32IndPalavra = (short)(AV32IndPalavra+1);
               }
               AV23i = (int)(AV23i+1);
            }
         }
         if ( StringUtil.StrCmp(AV85TemErro, "N") == 0 )
         {
            // A second expression that exists but had a word with no keys cannot match anything
            // under E, so the search stops with a message. The comparison uses the padded E value
            // because booleana is trimmed only later.
            if ( ( AV78QtdPalavE2 > 0 ) && ( StringUtil.StrCmp(AV28IndExpRecu[1], "N") == 0 ) && ( StringUtil.StrCmp(AV12booleana, "E  ") == 0 ) )
            {
               Gx_msg = "Não existem documentos para a segunda expressão";
               AV85TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV85TemErro, "N") == 0 )
         {
            // Only the first expression is collected when the second one has no words.
            AV74QtdExpres = 1;
            if ( AV78QtdPalavE2 > 0 )
            {
               AV74QtdExpres = 2;
            }
            GX_I = 1;
            while ( GX_I <= 2 )
            {
               // Both candidate counts are cleared, so an expression that is skipped or absent
               // keeps an empty list.
               AV72QtdDocSele[GX_I-1] = 0;
               GX_I = (int)(GX_I+1);
            }
            AV25iExpressao = 1;
            while ( AV25iExpressao <= AV74QtdExpres )
            {
               // Expressions flagged N keep an empty selection list.
               if ( StringUtil.StrCmp(AV28IndExpRecu[AV25iExpressao-1], "S") == 0 )
               {
                  AV23i = 1;
                  // Only the keys of word 1 open cursor 0. Because keys are grouped by word, the
                  // first key that is not a nonzero entry for word 1 ends this scan by jumping the
                  // index to its limit.
                  while ( AV23i <= 19999 )
                  {
                     if ( AV25iExpressao == 1 )
                     {
                        // A key is read back as a three-character word index, a one-character type
                        // at position 4 and a seven-character number at positions 5 to 11. For
                        // example, an entry made of 002, then T, then 0001234 yields word 2, type
                        // T and number 1234.
                        AV133NroPalavra = (short)(NumberUtil.Val( StringUtil.Substring( AV59PlrChaveE1[AV23i-1], 1, 3), "."));
                        AV67PlrTip = StringUtil.Substring( AV59PlrChaveE1[AV23i-1], 4, 1);
                        AV65PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV59PlrChaveE1[AV23i-1], 5, 7), "."));
                     }
                     else
                     {
                        AV133NroPalavra = (short)(NumberUtil.Val( StringUtil.Substring( AV60PlrChaveE2[AV23i-1], 1, 3), "."));
                        AV67PlrTip = StringUtil.Substring( AV60PlrChaveE2[AV23i-1], 4, 1);
                        AV65PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV60PlrChaveE2[AV23i-1], 5, 7), "."));
                     }
                     if ( ( AV133NroPalavra == 1 ) && ! (0==AV65PlrNro) )
                     {
                        /* Using cursor P00CE2 */
                        pr_default.execute(0, new Object[] {AV67PlrTip, AV65PlrNro, AV108NroFascicIni, AV107NroFascicFim, AV10AnoEdicIni, AV9AnoEdicFim, AV88TidCod, AV24IdiCod});
                        while ( (pr_default.getStatus(0) != 101) )
                        {
                           A873TidIndRecu = P00CE2_A873TidIndRecu[0];
                           A480IdiCod = P00CE2_A480IdiCod[0];
                           n480IdiCod = P00CE2_n480IdiCod[0];
                           A863TidCod = P00CE2_A863TidCod[0];
                           A232DocAnoEdic = P00CE2_A232DocAnoEdic[0];
                           A551MtdNroItem = P00CE2_A551MtdNroItem[0];
                           A681PlrNro = P00CE2_A681PlrNro[0];
                           A682PlrTip = P00CE2_A682PlrTip[0];
                           A550MtdNroArti = P00CE2_A550MtdNroArti[0];
                           A258DocNro = P00CE2_A258DocNro[0];
                           A480IdiCod = P00CE2_A480IdiCod[0];
                           n480IdiCod = P00CE2_n480IdiCod[0];
                           A863TidCod = P00CE2_A863TidCod[0];
                           A232DocAnoEdic = P00CE2_A232DocAnoEdic[0];
                           A873TidIndRecu = P00CE2_A873TidIndRecu[0];
                           // The shown flag is reset for every row; both the duplicate check and
                           // the recovery check below can set it to S.
                           AV40JaMostrou = "N";
                           // A row is dropped when the same document, item and article triple is
                           // already in this expression's list. The first key starts from an empty
                           // list, so its rows are not checked.
                           if ( AV23i > 1 )
                           {
                              AV27IndDocRec = 1;
                              while ( AV27IndDocRec <= AV72QtdDocSele[AV25iExpressao-1] )
                              {
                                 if ( ( A258DocNro == AV18DocNroSele[AV25iExpressao-1][AV27IndDocRec-1] ) && ( A551MtdNroItem == AV104NroItemSele[AV25iExpressao-1][AV27IndDocRec-1] ) && ( A550MtdNroArti == AV103NroArtigoSele[AV25iExpressao-1][AV27IndDocRec-1] ) )
                                 {
                                    AV40JaMostrou = "S";
                                    // Pushing the index past the list size ends the duplicate
                                    // search once a match is found.
                                    AV27IndDocRec = 49999;
                                 }
                                 AV27IndDocRec = (int)(AV27IndDocRec+1);
                              }
                           }
                           if ( StringUtil.StrCmp(AV40JaMostrou, "N") == 0 )
                           {
                              // A document type flagged R is shown only when garnorex365 returns S for
                              // the type and the user type; otherwise the row is treated as
                              // already shown and dropped.
                              if ( StringUtil.StrCmp(A873TidIndRecu, "R") == 0 )
                              {
                                 new garnorex365(context ).execute(  A863TidCod,  AV98TiuCod, out  AV109RduIndRecupera) ;
                                 if ( StringUtil.StrCmp(AV109RduIndRecupera, "S") != 0 )
                                 {
                                    AV40JaMostrou = "S";
                                 }
                              }
                           }
                           if ( StringUtil.StrCmp(AV40JaMostrou, "N") == 0 )
                           {
                              // Each expression's selection list holds 49999 candidates. Reaching
                              // that limit stops the search with a message.
                              if ( AV72QtdDocSele[AV25iExpressao-1] >= 49999 )
                              {
                                 Gx_msg = "Expressão muito abrangente, esgotou limite de 49.999 recuperações. Pesquisa interrompida";
                                 AV85TemErro = "S";
                              }
                              else
                              {
                                 AV72QtdDocSele[AV25iExpressao-1] = (int)(AV72QtdDocSele[AV25iExpressao-1]+1);
                                 AV105iAux = AV72QtdDocSele[AV25iExpressao-1];
                                 AV18DocNroSele[AV25iExpressao-1][AV105iAux-1] = A258DocNro;
                                 AV104NroItemSele[AV25iExpressao-1][AV105iAux-1] = A551MtdNroItem;
                                 AV103NroArtigoSele[AV25iExpressao-1][AV105iAux-1] = A550MtdNroArti;
                              }
                           }
                           pr_default.readNext(0);
                        }
                        // The cursor is closed after each key because the next key reopens it with
                        // different parameters.
                        pr_default.close(0);
                     }
                     else
                     {
                        AV23i = 19999;
                     }
                     AV23i = (int)(AV23i+1);
                  }
               }
               AV25iExpressao = (short)(AV25iExpressao+1);
            }
         }
         // From here on, the operator is compared in trimmed form: E, OU or NÃO.
         AV12booleana = StringUtil.Trim( AV12booleana);
         AV120AchouDoc = "N";
         AV115QtdDocRecu = 0;
         // All match flags start as S, so every candidate passes unless a later word turns out to
         // be missing from it.
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            GX_J = 1;
            while ( GX_J <= 49999 )
            {
               AV121DocAtende[GX_I-1][GX_J-1] = "S";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         if ( StringUtil.StrCmp(AV85TemErro, "N") == 0 )
         {
            // Verification stage: a candidate found through word 1 must also hold a key of every
            // later word of the same expression, and cursor 1 checks this.
            AV25iExpressao = 1;
            while ( AV25iExpressao <= 2 )
            {
               AV27IndDocRec = 1;
               while ( AV27IndDocRec <= AV72QtdDocSele[AV25iExpressao-1] )
               {
                  AV129DocNro = AV18DocNroSele[AV25iExpressao-1][AV27IndDocRec-1];
                  AV123MtdNroItem = AV104NroItemSele[AV25iExpressao-1][AV27IndDocRec-1];
                  AV122MtdNroArtigo = AV103NroArtigoSele[AV25iExpressao-1][AV27IndDocRec-1];
                  if ( AV25iExpressao == 1 )
                  {
                     AV79QtdPalavra = AV77QtdPalavE1;
                     AV67PlrTip = AV92TipCons1;
                  }
                  if ( AV25iExpressao == 2 )
                  {
                     AV79QtdPalavra = AV78QtdPalavE2;
                     AV67PlrTip = AV93TipCons2;
                  }
                  // Word 1 is not checked again, because the candidate was found through one of
                  // its keys.
                  AV32IndPalavra = 2;
                  while ( AV32IndPalavra <= AV79QtdPalavra )
                  {
                     AV38IndTipPlv = 1;
                     // The key list is scanned from its start for keys of the current word, and
                     // the scan ends at the first hit.
                     while ( AV38IndTipPlv <= 19999 )
                     {
                        if ( AV25iExpressao == 1 )
                        {
                           AV133NroPalavra = (short)(NumberUtil.Val( StringUtil.Substring( AV59PlrChaveE1[AV38IndTipPlv-1], 1, 3), "."));
                           AV68PlrTipAux = StringUtil.Substring( AV59PlrChaveE1[AV38IndTipPlv-1], 4, 1);
                           AV65PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV59PlrChaveE1[AV38IndTipPlv-1], 5, 7), "."));
                        }
                        if ( AV25iExpressao == 2 )
                        {
                           AV133NroPalavra = (short)(NumberUtil.Val( StringUtil.Substring( AV60PlrChaveE2[AV38IndTipPlv-1], 1, 3), "."));
                           AV68PlrTipAux = StringUtil.Substring( AV60PlrChaveE2[AV38IndTipPlv-1], 4, 1);
                           AV65PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV60PlrChaveE2[AV38IndTipPlv-1], 5, 7), "."));
                        }
                        // Only keys of the current word that have a nonzero number are tested
                        // against the candidate.
                        if ( ( AV133NroPalavra == AV32IndPalavra ) && ! (0==AV65PlrNro) )
                        {
                           // The found flag is cleared before each cursor run, so it reflects only
                           // the key being tested.
                           AV19Encontrou = "N";
                           /* Using cursor P00CE3 */
                           pr_default.execute(1, new Object[] {AV129DocNro, AV123MtdNroItem, AV122MtdNroArtigo, AV68PlrTipAux, AV65PlrNro});
                           while ( (pr_default.getStatus(1) != 101) )
                           {
                              A681PlrNro = P00CE3_A681PlrNro[0];
                              A682PlrTip = P00CE3_A682PlrTip[0];
                              A550MtdNroArti = P00CE3_A550MtdNroArti[0];
                              A551MtdNroItem = P00CE3_A551MtdNroItem[0];
                              A258DocNro = P00CE3_A258DocNro[0];
                              AV19Encontrou = "S";
                              break;
                           }
                           pr_default.close(1);
                           if ( StringUtil.StrCmp(AV19Encontrou, "S") == 0 )
                           {
                              AV38IndTipPlv = 19999;
                           }
                        }
                        // A word number of 0, or one higher than the current word, means no keys
                        // of this word remain, because the list is grouped in ascending word
                        // order. The scan ends there.
                        if ( (0==AV133NroPalavra) || ( AV133NroPalavra > AV32IndPalavra ) )
                        {
                           AV38IndTipPlv = 19999;
                        }
                        AV38IndTipPlv = (short)(AV38IndTipPlv+1);
                     }
                     // A candidate missing the current word is marked N for this expression, and
                     // the word loop ends by moving the index to the last word.
                     if ( StringUtil.StrCmp(AV19Encontrou, "N") == 0 )
                     {
                        AV121DocAtende[AV25iExpressao-1][AV27IndDocRec-1] = "N";
                        AV32IndPalavra = AV79QtdPalavra;
                     }
                     AV32IndPalavra = (short)(AV32IndPalavra+1);
                  }
                  AV27IndDocRec = (int)(AV27IndDocRec+1);
               }
               AV25iExpressao = (short)(AV25iExpressao+1);
            }
         }
         // Filtering stage: each expression's passing candidates are copied into the caller's
         // vectors, run through garnorex367, and copied back as that expression's new selection
         // list.
         if ( StringUtil.StrCmp(AV85TemErro, "N") == 0 )
         {
            AV25iExpressao = 1;
            while ( AV25iExpressao <= 2 )
            {
               // The count restarts for each expression because the same vectors are reused for
               // the second list.
               AV115QtdDocRecu = 0;
               AV27IndDocRec = 1;
               while ( AV27IndDocRec <= AV72QtdDocSele[AV25iExpressao-1] )
               {
                  if ( StringUtil.StrCmp(AV121DocAtende[AV25iExpressao-1][AV27IndDocRec-1], "S") == 0 )
                  {
                     // At most 9999 candidates per expression go into the vectors; more than that
                     // sets the error and message.
                     if ( AV115QtdDocRecu >= 9999 )
                     {
                        AV85TemErro = "S";
                        Gx_msg = "Pesquisa interrompida por ser muito abrangente. Reconstrua sua expressão para ser mais seletiva.";
                     }
                     else
                     {
                        AV115QtdDocRecu = (int)(AV115QtdDocRecu+1);
                        AV116VetDocNro[AV115QtdDocRecu-1] = AV18DocNroSele[AV25iExpressao-1][AV27IndDocRec-1];
                        AV118VetNroFasciculo[AV115QtdDocRecu-1] = AV104NroItemSele[AV25iExpressao-1][AV27IndDocRec-1];
                        AV117VetNroArtigo[AV115QtdDocRecu-1] = AV103NroArtigoSele[AV25iExpressao-1][AV27IndDocRec-1];
                     }
                  }
                  AV27IndDocRec = (int)(AV27IndDocRec+1);
               }
               // This call passes the text and type through auxiliary fields, so changes
               // garnorex367 makes to them do not reach the expression fields. The calls under E
               // below pass the expression fields themselves.
               if ( AV25iExpressao == 1 )
               {
                  AV138ExpressaoAux = AV20Expressao1;
                  AV94TipConsAux = AV92TipCons1;
               }
               else if ( AV25iExpressao == 2 )
               {
                  AV138ExpressaoAux = AV21Expressao2;
                  AV94TipConsAux = AV93TipCons2;
               }
               // garnorex367 receives the buffer by ref and may change both the vectors and the count.
               // What it leaves is copied back below.
               new garnorex367(context ).execute( ref  AV94TipConsAux, ref  AV138ExpressaoAux, ref  AV115QtdDocRecu, ref  AV116VetDocNro, ref  AV118VetNroFasciculo, ref  AV117VetNroArtigo) ;
               // Under AND the list is also passed through garnorex367 with the other expression's
               // type and text, so each list sees both expressions.
               if ( StringUtil.StrCmp(AV12booleana, "E  ") == 0 )
               {
                  if ( AV25iExpressao == 1 )
                  {
                     new garnorex367(context ).execute( ref  AV93TipCons2, ref  AV21Expressao2, ref  AV115QtdDocRecu, ref  AV116VetDocNro, ref  AV118VetNroFasciculo, ref  AV117VetNroArtigo) ;
                  }
                  else if ( AV25iExpressao == 2 )
                  {
                     new garnorex367(context ).execute( ref  AV92TipCons1, ref  AV20Expressao1, ref  AV115QtdDocRecu, ref  AV116VetDocNro, ref  AV118VetNroFasciculo, ref  AV117VetNroArtigo) ;
                  }
               }
               // The filtered buffer replaces this expression's selection list. Every surviving
               // entry is flagged S, and the count becomes what garnorex367 left.
               AV71QtdDocLibe = 0;
               AV27IndDocRec = 1;
               while ( AV27IndDocRec <= AV115QtdDocRecu )
               {
                  AV71QtdDocLibe = (int)(AV71QtdDocLibe+1);
                  AV18DocNroSele[AV25iExpressao-1][AV71QtdDocLibe-1] = AV116VetDocNro[AV27IndDocRec-1];
                  AV104NroItemSele[AV25iExpressao-1][AV71QtdDocLibe-1] = AV118VetNroFasciculo[AV27IndDocRec-1];
                  AV103NroArtigoSele[AV25iExpressao-1][AV71QtdDocLibe-1] = AV117VetNroArtigo[AV27IndDocRec-1];
                  AV121DocAtende[AV25iExpressao-1][AV71QtdDocLibe-1] = "S";
                  AV27IndDocRec = (int)(AV27IndDocRec+1);
               }
               // The new count can be smaller than the old one. Entries beyond it keep their old
               // values, but every later loop is bounded by this count.
               AV72QtdDocSele[AV25iExpressao-1] = AV71QtdDocLibe;
               AV25iExpressao = (short)(AV25iExpressao+1);
            }
         }
         // Final assembly starts from an empty output count.
         AV115QtdDocRecu = 0;
         // With no second-expression entries, acceptance is just the first list's flags. This
         // covers a single-expression search and, under OU or NÃO, a second expression that
         // selected nothing; under E such a second expression accepts nothing.
         if ( ( StringUtil.StrCmp(AV85TemErro, "N") == 0 ) && ( ( AV72QtdDocSele[1] == 0 ) ) )
         {
            // Acceptance flags are cleared before the first list is evaluated.
            GX_I = 1;
            while ( GX_I <= 9999 )
            {
               AV124DocAceito[GX_I-1] = "N";
               GX_I = (int)(GX_I+1);
            }
            AV23i = 1;
            while ( AV23i <= AV72QtdDocSele[0] )
            {
               if ( ( StringUtil.StrCmp(AV121DocAtende[0][AV23i-1], "S") == 0 ) && ( ( AV78QtdPalavE2 == 0 ) || ( StringUtil.StrCmp(AV12booleana, "E") != 0 ) ) )
               {
                  AV124DocAceito[AV23i-1] = "S";
               }
               AV23i = (int)(AV23i+1);
            }
         }
         if ( StringUtil.StrCmp(AV85TemErro, "N") == 0 )
         {
            // Combining stage for a non-empty second list. For each list-1 entry, list 2 is
            // searched for the same document, item and article triple, and its position is
            // remembered.
            if ( AV72QtdDocSele[1] > 0 )
            {
               GX_I = 1;
               while ( GX_I <= 9999 )
               {
                  AV124DocAceito[GX_I-1] = "N";
                  GX_I = (int)(GX_I+1);
               }
               AV125iExp1 = 1;
               while ( AV125iExp1 <= AV72QtdDocSele[0] )
               {
                  AV127MesmoDoc = "N";
                  AV126iExp2 = 1;
                  while ( AV126iExp2 <= AV72QtdDocSele[1] )
                  {
                     if ( ( AV18DocNroSele[1][AV126iExp2-1] == AV18DocNroSele[0][AV125iExp1-1] ) && ( AV104NroItemSele[1][AV126iExp2-1] == AV104NroItemSele[0][AV125iExp1-1] ) && ( AV103NroArtigoSele[1][AV126iExp2-1] == AV103NroArtigoSele[0][AV125iExp1-1] ) )
                     {
                        AV127MesmoDoc = "S";
                        AV128iDocExpr2 = AV126iExp2;
                        // Setting the index to the list size ends the search after the first
                        // match.
                        AV126iExp2 = AV72QtdDocSele[1];
                     }
                     AV126iExp2 = (int)(AV126iExp2+1);
                  }
                  if ( StringUtil.StrCmp(AV121DocAtende[0][AV125iExp1-1], "S") == 0 )
                  {
                     // E accepts a list-1 entry only when list 2 holds the same triple and the
                     // entry is flagged S in both lists.
                     if ( StringUtil.StrCmp(AV12booleana, "E") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV127MesmoDoc, "S") == 0 )
                        {
                           if ( StringUtil.StrCmp(AV121DocAtende[1][AV128iDocExpr2-1], "S") == 0 )
                           {
                              AV124DocAceito[AV125iExp1-1] = "S";
                           }
                        }
                     }
                     // OU accepts every list-1 entry flagged S.
                     if ( StringUtil.StrCmp(AV12booleana, "OU") == 0 )
                     {
                        AV124DocAceito[AV125iExp1-1] = "S";
                     }
                     // NÃO accepts a list-1 entry flagged S when list 2 lacks the triple or has it
                     // flagged N. The remembered list-2 position is read only when the triple was
                     // found, because the or stops at its first true test.
                     if ( StringUtil.StrCmp(AV12booleana, "NÃO") == 0 )
                     {
                        if ( ( StringUtil.StrCmp(AV127MesmoDoc, "N") == 0 ) || ( StringUtil.StrCmp(AV121DocAtende[1][AV128iDocExpr2-1], "N") == 0 ) )
                        {
                           AV124DocAceito[AV125iExp1-1] = "S";
                        }
                     }
                  }
                  // OU also accepts a list-1 entry flagged N when list 2 holds the same triple
                  // flagged S.
                  if ( StringUtil.StrCmp(AV121DocAtende[0][AV125iExp1-1], "N") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV12booleana, "OU") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV127MesmoDoc, "S") == 0 )
                        {
                           if ( StringUtil.StrCmp(AV121DocAtende[1][AV128iDocExpr2-1], "S") == 0 )
                           {
                              AV124DocAceito[AV125iExp1-1] = "S";
                           }
                        }
                     }
                  }
                  AV125iExp1 = (int)(AV125iExp1+1);
               }
               // Under OU, list-2 entries flagged S that are absent from list 1 are appended to
               // list 1 and accepted, so the final copy reads list 1 only. For example, lists 10,
               // 20 and 20, 30, all flagged S, end with 10, 20 and 30 accepted.
               if ( StringUtil.StrCmp(AV12booleana, "OU") == 0 )
               {
                  AV126iExp2 = 1;
                  while ( AV126iExp2 <= AV72QtdDocSele[1] )
                  {
                     AV127MesmoDoc = "N";
                     AV125iExp1 = 1;
                     while ( AV125iExp1 <= AV72QtdDocSele[0] )
                     {
                        if ( ( AV18DocNroSele[0][AV125iExp1-1] == AV18DocNroSele[1][AV126iExp2-1] ) && ( AV104NroItemSele[0][AV125iExp1-1] == AV104NroItemSele[1][AV126iExp2-1] ) && ( AV103NroArtigoSele[0][AV125iExp1-1] == AV103NroArtigoSele[1][AV126iExp2-1] ) )
                        {
                           AV127MesmoDoc = "S";
                           AV125iExp1 = AV72QtdDocSele[0];
                        }
                        AV125iExp1 = (int)(AV125iExp1+1);
                     }
                     if ( StringUtil.StrCmp(AV127MesmoDoc, "N") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV121DocAtende[1][AV126iExp2-1], "S") == 0 )
                        {
                           // List 1 is capped at 9999 here, the size of the acceptance flag table.
                           if ( AV72QtdDocSele[0] >= 9999 )
                           {
                              AV85TemErro = "S";
                              Gx_msg = "Pesquisa interrompida por ser muito abrangente. Reconstrua sua expressão para ser mais seletiva.";
                           }
                           else
                           {
                              AV72QtdDocSele[0] = (int)(AV72QtdDocSele[0]+1);
                              AV18DocNroSele[0][AV72QtdDocSele[0]-1] = AV18DocNroSele[1][AV126iExp2-1];
                              AV104NroItemSele[0][AV72QtdDocSele[0]-1] = AV104NroItemSele[1][AV126iExp2-1];
                              AV103NroArtigoSele[0][AV72QtdDocSele[0]-1] = AV103NroArtigoSele[1][AV126iExp2-1];
                              AV124DocAceito[AV72QtdDocSele[0]-1] = "S";
                           }
                        }
                     }
                     AV126iExp2 = (int)(AV126iExp2+1);
                  }
               }
            }
         }
         // When copies are required, each accepted document is checked by garnorex346 with unit and
         // location filters of 0. An answer of N withdraws the document.
         if ( ( StringUtil.StrCmp(AV85TemErro, "N") == 0 ) && ( StringUtil.StrCmp(AV134IndDeveTerExemplar, "S") == 0 ) )
         {
            // Only accepted entries are checked for copies; those that garnorex346 rejects are not
            // copied to the output.
            AV23i = 1;
            while ( AV23i <= AV72QtdDocSele[0] )
            {
               if ( StringUtil.StrCmp(AV124DocAceito[AV23i-1], "S") == 0 )
               {
                  AV129DocNro = AV18DocNroSele[0][AV23i-1];
                  AV135UndCodFiltro = 0;
                  AV136LocCodFiltro = 0;
                  new garnorex346(context ).execute( AV129DocNro, AV135UndCodFiltro, AV136LocCodFiltro, ref  AV137TemExemplar) ;
                  if ( StringUtil.StrCmp(AV137TemExemplar, "N") == 0 )
                  {
                     AV124DocAceito[AV23i-1] = "N";
                  }
               }
               AV23i = (int)(AV23i+1);
            }
         }
         // Accepted list-1 entries are copied, in list order, into the caller's vectors and
         // counted in QtdDocRecu.
         if ( StringUtil.StrCmp(AV85TemErro, "N") == 0 )
         {
            AV23i = 1;
            while ( AV23i <= AV72QtdDocSele[0] )
            {
               if ( StringUtil.StrCmp(AV124DocAceito[AV23i-1], "S") == 0 )
               {
                  AV120AchouDoc = "S";
                  AV115QtdDocRecu = (int)(AV115QtdDocRecu+1);
                  AV116VetDocNro[AV115QtdDocRecu-1] = AV18DocNroSele[0][AV23i-1];
                  AV118VetNroFasciculo[AV115QtdDocRecu-1] = AV104NroItemSele[0][AV23i-1];
                  AV117VetNroArtigo[AV115QtdDocRecu-1] = AV103NroArtigoSele[0][AV23i-1];
               }
               AV23i = (int)(AV23i+1);
            }
         }
         if ( StringUtil.StrCmp(AV85TemErro, "N") == 0 )
         {
            // The final count and vectors are handed to garnorex306 with the form type. It may reorder
            // or rewrite the vectors by ref.
            new garnorex306(context ).execute(  AV55ParTipForm,  AV115QtdDocRecu, ref  AV116VetDocNro, ref  AV118VetNroFasciculo, ref  AV117VetNroArtigo) ;
         }
         // cleanup runs even after an error, since the stages are skipped rather than returned
         // from.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that created its own context, then calls
      /// exitApplication.
      /// </summary>
      protected void cleanup( )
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

      /// <summary>
      /// Allocates the buffers whose sizes are the limits the search enforces: 150 words per
      /// expression, 4000 keys per lookup, 19999 keys per expression, 49999 candidates per
      /// expression and 9999 acceptance flags. It then builds the data-store provider for both
      /// cursors.
      /// </summary>
      public override void initialize( )
      {
         AV87TextoAux = "";
         AV83TabPalavE1 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV83TabPalavE1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV113TabTermoExatoE1 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV113TabTermoExatoE1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV84TabPalavE2 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV84TabPalavE2[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV119TabTermoExatoE2 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV119TabTermoExatoE2[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV28IndExpRecu = new string[2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV28IndExpRecu[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV69PlrTipCons = "";
         AV62PlrDes = "";
         AV130IndTermoExato = "";
         AV89TipBusca = "";
         AV19Encontrou = "";
         AV68PlrTipAux = "";
         AV64PlrDesIni = "";
         AV63PlrDesFim = "";
         AV61PlrChaves = new string[4000] ;
         GX_I = 1;
         while ( GX_I <= 4000 )
         {
            AV61PlrChaves[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV114IndEstourou = "";
         AV131NroPalavraChr3 = "";
         AV59PlrChaveE1 = new string[19999] ;
         GX_I = 1;
         while ( GX_I <= 19999 )
         {
            AV59PlrChaveE1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV60PlrChaveE2 = new string[19999] ;
         GX_I = 1;
         while ( GX_I <= 19999 )
         {
            AV60PlrChaveE2[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV72QtdDocSele = new int[2] ;
         AV67PlrTip = "";
         scmdbuf = "";
         P00CE2_A873TidIndRecu = new string[] {""} ;
         P00CE2_A480IdiCod = new string[] {""} ;
         P00CE2_n480IdiCod = new bool[] {false} ;
         P00CE2_A863TidCod = new string[] {""} ;
         P00CE2_A232DocAnoEdic = new short[1] ;
         P00CE2_A551MtdNroItem = new int[1] ;
         P00CE2_A681PlrNro = new int[1] ;
         P00CE2_A682PlrTip = new string[] {""} ;
         P00CE2_A550MtdNroArti = new short[1] ;
         P00CE2_A258DocNro = new int[1] ;
         A873TidIndRecu = "";
         A480IdiCod = "";
         A863TidCod = "";
         A682PlrTip = "";
         AV40JaMostrou = "";
         AV18DocNroSele = new int[2][];
         GX_I = 0;
         while ( GX_I < 2 )
         {
            AV18DocNroSele[GX_I] = new int[49999];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         AV104NroItemSele = new int[2][];
         GX_I = 0;
         while ( GX_I < 2 )
         {
            AV104NroItemSele[GX_I] = new int[49999];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         AV103NroArtigoSele = new short[2][];
         GX_I = 0;
         while ( GX_I < 2 )
         {
            AV103NroArtigoSele[GX_I] = new short[49999];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         AV109RduIndRecupera = "";
         AV120AchouDoc = "";
         AV121DocAtende = new string[2][];
         GX_I = 0;
         while ( GX_I < 2 )
         {
            AV121DocAtende[GX_I] = new string[49999];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            GX_J = 1;
            while ( GX_J <= 49999 )
            {
               AV121DocAtende[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         P00CE3_A681PlrNro = new int[1] ;
         P00CE3_A682PlrTip = new string[] {""} ;
         P00CE3_A550MtdNroArti = new short[1] ;
         P00CE3_A551MtdNroItem = new int[1] ;
         P00CE3_A258DocNro = new int[1] ;
         AV138ExpressaoAux = "";
         AV94TipConsAux = "";
         AV124DocAceito = new string[9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV124DocAceito[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV127MesmoDoc = "";
         AV137TemExemplar = "";
         // The buffers are bound to cursors 0 (P00CE2) and 1 (P00CE3) by position. Their order
         // must match the column order defined in garnorex261__default.
         pr_default = new DataStoreProvider(context, new garnorex261__default(),
            new Object[][]{
                new Object[] {
               P00CE2_A873TidIndRecu, P00CE2_A480IdiCod, P00CE2_n480IdiCod, P00CE2_A863TidCod, P00CE2_A232DocAnoEdic, P00CE2_A551MtdNroItem, P00CE2_A681PlrNro, P00CE2_A682PlrTip, P00CE2_A550MtdNroArti, P00CE2_A258DocNro
               }
               , new Object[] {
               P00CE3_A681PlrNro, P00CE3_A682PlrTip, P00CE3_A550MtdNroArti, P00CE3_A551MtdNroItem, P00CE3_A258DocNro
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Edition-year bounds, passed unchanged to cursor 0.
      /// </summary>
      private short AV10AnoEdicIni ;
      private short AV9AnoEdicFim ;
      private short[] AV117VetNroArtigo ;
      private short AV77QtdPalavE1 ;
      private short AV78QtdPalavE2 ;
      private short AV79QtdPalavra ;
      private short AV32IndPalavra ;
      private short AV81QtdTipPlv ;
      private short AV38IndTipPlv ;
      private short AV76QtdPalaEnc ;
      private short AV33IndPlrChav ;
      private short AV74QtdExpres ;
      private short AV25iExpressao ;
      private short AV133NroPalavra ;
      private short A232DocAnoEdic ;
      private short A550MtdNroArti ;
      private short[][] AV103NroArtigoSele ;
      private short AV122MtdNroArtigo ;
      private short AV135UndCodFiltro ;
      private short AV136LocCodFiltro ;
      /// <summary>
      /// Caller-owned vectors: a scratch buffer during filtering and the final output afterwards.
      /// </summary>
      private int[] AV116VetDocNro ;
      private int[] AV118VetNroFasciculo ;
      private int AV115QtdDocRecu ;
      private int GX_I ;
      /// <summary>
      /// Item bounds for cursor 0, set from IncluiPeriodico.
      /// </summary>
      private int AV108NroFascicIni ;
      private int AV107NroFascicFim ;
      private int AV23i ;
      private int AV34IndPlrNro ;
      /// <summary>
      /// Candidate counts for expressions 1 and 2. List 1 also grows when OU appends list-2
      /// entries.
      /// </summary>
      private int[] AV72QtdDocSele ;
      private int AV65PlrNro ;
      private int A551MtdNroItem ;
      private int A681PlrNro ;
      private int A258DocNro ;
      private int AV27IndDocRec ;
      /// <summary>
      /// Selection lists, indexed by expression and then by position. Together with the item and
      /// article lists of the same shape, they hold the candidate triples.
      /// </summary>
      private int[][] AV18DocNroSele ;
      private int[][] AV104NroItemSele ;
      private int AV105iAux ;
      private int GX_J ;
      private int AV129DocNro ;
      private int AV123MtdNroItem ;
      private int AV71QtdDocLibe ;
      private int AV125iExp1 ;
      private int AV126iExp2 ;
      private int AV128iDocExpr2 ;
      private string AV88TidCod ;
      private string AV106IncluiPeriodico ;
      private string AV134IndDeveTerExemplar ;
      private string AV24IdiCod ;
      private string AV92TipCons1 ;
      private string AV20Expressao1 ;
      private string AV93TipCons2 ;
      private string AV21Expressao2 ;
      private string AV12booleana ;
      private string AV98TiuCod ;
      private string AV55ParTipForm ;
      /// <summary>
      /// N while the search may continue, S once a stage has stopped it; returned to the caller.
      /// </summary>
      private string AV85TemErro ;
      private string Gx_msg ;
      private string AV87TextoAux ;
      private string[] AV83TabPalavE1 ;
      private string[] AV113TabTermoExatoE1 ;
      private string[] AV84TabPalavE2 ;
      private string[] AV119TabTermoExatoE2 ;
      private string[] AV28IndExpRecu ;
      private string AV69PlrTipCons ;
      private string AV62PlrDes ;
      private string AV130IndTermoExato ;
      private string AV89TipBusca ;
      private string AV19Encontrou ;
      private string AV68PlrTipAux ;
      private string AV64PlrDesIni ;
      private string AV63PlrDesFim ;
      private string[] AV61PlrChaves ;
      private string AV114IndEstourou ;
      private string AV131NroPalavraChr3 ;
      /// <summary>
      /// Key lists per expression. Each entry is a three-character word index, a one-character type
      /// and a seven-character number, grouped by ascending word index.
      /// </summary>
      private string[] AV59PlrChaveE1 ;
      private string[] AV60PlrChaveE2 ;
      private string AV67PlrTip ;
      private string scmdbuf ;
      private string A873TidIndRecu ;
      private string A480IdiCod ;
      private string A863TidCod ;
      private string A682PlrTip ;
      private string AV40JaMostrou ;
      private string AV109RduIndRecupera ;
      private string AV120AchouDoc ;
      /// <summary>
      /// S or N flags per candidate from the verification and filtering stages, in the same shape
      /// as the selection lists.
      /// </summary>
      private string[][] AV121DocAtende ;
      private string AV138ExpressaoAux ;
      private string AV94TipConsAux ;
      /// <summary>
      /// Final acceptance flags, aligned with the positions in list 1.
      /// </summary>
      private string[] AV124DocAceito ;
      private string AV127MesmoDoc ;
      private string AV137TemExemplar ;
      private bool n480IdiCod ;
      private IGxDataStore dsDefault ;
      private string aP0_TidCod ;
      private string aP1_IncluiPeriodico ;
      private string aP2_IndDeveTerExemplar ;
      private string aP3_IdiCod ;
      private short aP4_AnoEdicIni ;
      private short aP5_AnoEdicFim ;
      private string aP6_TipCons1 ;
      private string aP7_Expressao1 ;
      private string aP8_TipCons2 ;
      private string aP9_Expressao2 ;
      private string aP10_booleana ;
      private string aP11_TiuCod ;
      private string aP12_ParTipForm ;
      private int[] aP13_VetDocNro ;
      private int[] aP14_VetNroFasciculo ;
      private short[] aP15_VetNroArtigo ;
      private int aP16_QtdDocRecu ;
      private string aP17_TemErro ;
      private string aP18_Gx_msg ;
      /// <summary>
      /// Provider over garnorex261__default: cursor 0 collects candidates and cursor 1 verifies
      /// later words.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers that cursor 0 fills on each read; executePrivate copies them into the
      /// A-prefixed fields.
      /// </summary>
      private string[] P00CE2_A873TidIndRecu ;
      private string[] P00CE2_A480IdiCod ;
      private bool[] P00CE2_n480IdiCod ;
      private string[] P00CE2_A863TidCod ;
      private short[] P00CE2_A232DocAnoEdic ;
      private int[] P00CE2_A551MtdNroItem ;
      private int[] P00CE2_A681PlrNro ;
      private string[] P00CE2_A682PlrTip ;
      private short[] P00CE2_A550MtdNroArti ;
      private int[] P00CE2_A258DocNro ;
      /// <summary>
      /// Single-row buffers for cursor 1, read only to note that a row exists.
      /// </summary>
      private int[] P00CE3_A681PlrNro ;
      private string[] P00CE3_A682PlrTip ;
      private short[] P00CE3_A550MtdNroArti ;
      private int[] P00CE3_A551MtdNroItem ;
      private int[] P00CE3_A258DocNro ;
   }

}
