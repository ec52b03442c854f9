/*
 * Takes up to eight source entity numbers of one entity type. For each nonzero number it keeps
 * finding the first matching row through cursor 0 and hands that row's document, item, article,
 * type and code to pmap007, together with the target number as text, counting each handoff in the
 * returned record count. When the delete flag is "S", a second pass over the same eight numbers
 * removes each positive one through a branch chosen by type: garnorex225 for "AT", direct
 * statements on cursors 1 to 7 for "AU", "ED", "PC", "PE", "LP" and "FU", or pgrp001 for types
 * from "T1" to "TF". Callers run it synchronously through execute or executeUdp, or in the
 * background through executeSubmit. Every path calls initialize before executePrivate, and the run
 * ends with cleanup, which commits the data store.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap071 : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, and IsMain set to true
      /// makes cleanup close the connections at the end of the run.
      /// </summary>
      public pmap071( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo")  ;
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so the work shares the caller's data stores,
      /// and IsMain set to false keeps cleanup from closing those shared connections.
      /// </summary>
      public pmap071( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies every argument into its field, runs the body, then writes the fields back.
      /// executePrivate never assigns the eight source numbers, the target, the flag or the type,
      /// so those come back unchanged; only the count carries a result.
      /// </summary>
      public void execute( ref int aP0_EntNroDe01 ,
                           ref int aP1_EntNroDe02 ,
                           ref int aP2_EntNroDe03 ,
                           ref int aP3_EntNroDe04 ,
                           ref int aP4_EntNroDe05 ,
                           ref int aP5_EntNroDe06 ,
                           ref int aP6_EntNroDe07 ,
                           ref int aP7_EntNroDe08 ,
                           ref int aP8_EntNroPara ,
                           ref string aP9_IndDelEnti ,
                           ref string aP10_TipEntiExt ,
                           ref int aP11_QtdRegistros )
      {
         this.AV8EntNroDe01 = aP0_EntNroDe01;
         this.AV18EntNroDe02 = aP1_EntNroDe02;
         this.AV19EntNroDe03 = aP2_EntNroDe03;
         this.AV20EntNroDe04 = aP3_EntNroDe04;
         this.AV21EntNroDe05 = aP4_EntNroDe05;
         this.AV22EntNroDe06 = aP5_EntNroDe06;
         this.AV25EntNroDe07 = aP6_EntNroDe07;
         this.AV26EntNroDe08 = aP7_EntNroDe08;
         this.AV9EntNroPara = aP8_EntNroPara;
         this.AV12IndDelEnti = aP9_IndDelEnti;
         this.AV24TipEntiExt = aP10_TipEntiExt;
         this.AV50QtdRegistros = aP11_QtdRegistros;
         // Must run before executePrivate because it creates pr_default and the cursor buffers; it
         // does not touch the argument fields just copied in.
         initialize();
         executePrivate();
         aP0_EntNroDe01=this.AV8EntNroDe01;
         aP1_EntNroDe02=this.AV18EntNroDe02;
         aP2_EntNroDe03=this.AV19EntNroDe03;
         aP3_EntNroDe04=this.AV20EntNroDe04;
         aP4_EntNroDe05=this.AV21EntNroDe05;
         aP5_EntNroDe06=this.AV22EntNroDe06;
         aP6_EntNroDe07=this.AV25EntNroDe07;
         aP7_EntNroDe08=this.AV26EntNroDe08;
         aP8_EntNroPara=this.AV9EntNroPara;
         aP9_IndDelEnti=this.AV12IndDelEnti;
         aP10_TipEntiExt=this.AV24TipEntiExt;
         aP11_QtdRegistros=this.AV50QtdRegistros;
      }

      /// <summary>
      /// Function-style form: passes this object's own aP11_QtdRegistros field as the twelfth
      /// argument and returns the count left in AV50QtdRegistros.
      /// </summary>
      public int executeUdp( ref int aP0_EntNroDe01 ,
                             ref int aP1_EntNroDe02 ,
                             ref int aP2_EntNroDe03 ,
                             ref int aP3_EntNroDe04 ,
                             ref int aP4_EntNroDe05 ,
                             ref int aP5_EntNroDe06 ,
                             ref int aP6_EntNroDe07 ,
                             ref int aP7_EntNroDe08 ,
                             ref int aP8_EntNroPara ,
                             ref string aP9_IndDelEnti ,
                             ref string aP10_TipEntiExt )
      {
         execute(ref aP0_EntNroDe01, ref aP1_EntNroDe02, ref aP2_EntNroDe03, ref aP3_EntNroDe04, ref aP4_EntNroDe05, ref aP5_EntNroDe06, ref aP6_EntNroDe07, ref aP7_EntNroDe08, ref aP8_EntNroPara, ref aP9_IndDelEnti, ref aP10_TipEntiExt, ref aP11_QtdRegistros);
         return AV50QtdRegistros ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread, using a fresh instance that receives copies of
      /// the arguments and the caller's submit configuration.
      /// </summary>
      public void executeSubmit( ref int aP0_EntNroDe01 ,
                                 ref int aP1_EntNroDe02 ,
                                 ref int aP2_EntNroDe03 ,
                                 ref int aP3_EntNroDe04 ,
                                 ref int aP4_EntNroDe05 ,
                                 ref int aP5_EntNroDe06 ,
                                 ref int aP6_EntNroDe07 ,
                                 ref int aP7_EntNroDe08 ,
                                 ref int aP8_EntNroPara ,
                                 ref string aP9_IndDelEnti ,
                                 ref string aP10_TipEntiExt ,
                                 ref int aP11_QtdRegistros )
      {
         pmap071 objpmap071;
         objpmap071 = new pmap071();
         objpmap071.AV8EntNroDe01 = aP0_EntNroDe01;
         objpmap071.AV18EntNroDe02 = aP1_EntNroDe02;
         objpmap071.AV19EntNroDe03 = aP2_EntNroDe03;
         objpmap071.AV20EntNroDe04 = aP3_EntNroDe04;
         objpmap071.AV21EntNroDe05 = aP4_EntNroDe05;
         objpmap071.AV22EntNroDe06 = aP5_EntNroDe06;
         objpmap071.AV25EntNroDe07 = aP6_EntNroDe07;
         objpmap071.AV26EntNroDe08 = aP7_EntNroDe08;
         objpmap071.AV9EntNroPara = aP8_EntNroPara;
         objpmap071.AV12IndDelEnti = aP9_IndDelEnti;
         objpmap071.AV24TipEntiExt = aP10_TipEntiExt;
         objpmap071.AV50QtdRegistros = aP11_QtdRegistros;
         objpmap071.context.SetSubmitInitialConfig(context);
         objpmap071.initialize();
         // The queued object arrives as stateInfo in executePrivateCatch, which runs the body on
         // that instance and not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap071);
         // These write-backs read this instance's fields rather than the queued one's, and they
         // run without waiting, so they carry no result of the background run.
         aP0_EntNroDe01=this.AV8EntNroDe01;
         aP1_EntNroDe02=this.AV18EntNroDe02;
         aP2_EntNroDe03=this.AV19EntNroDe03;
         aP3_EntNroDe04=this.AV20EntNroDe04;
         aP4_EntNroDe05=this.AV21EntNroDe05;
         aP5_EntNroDe06=this.AV22EntNroDe06;
         aP6_EntNroDe07=this.AV25EntNroDe07;
         aP7_EntNroDe08=this.AV26EntNroDe08;
         aP8_EntNroPara=this.AV9EntNroPara;
         aP9_IndDelEnti=this.AV12IndDelEnti;
         aP10_TipEntiExt=this.AV24TipEntiExt;
         aP11_QtdRegistros=this.AV50QtdRegistros;
      }

      /// <summary>
      /// Pool-thread entry: casts the state back to the queued instance and runs its body.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap071)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Target number as text for pmap007: Str pads to width 7 with no decimals and Trim strips
         // the padding, so 1234 becomes "1234".
         AV35EntChrPara = StringUtil.Trim( StringUtil.Str( (decimal)(AV9EntNroPara), 7, 0));
         // Reset, so any incoming count is ignored and the result equals the number of pmap007
         // calls made in this run.
         AV50QtdRegistros = 0 ;
         AV14i = 1 ;
         // The if-chain maps index 1 to 8 onto the eight argument fields in order, so
         // AV23EntNroAux is set on every pass before it is tested.
         while ( AV14i <= 8 )
         {
            if ( AV14i == 1 )
            {
               AV23EntNroAux = AV8EntNroDe01 ;
            }
            else if ( AV14i == 2 )
            {
               AV23EntNroAux = AV18EntNroDe02 ;
            }
            else if ( AV14i == 3 )
            {
               AV23EntNroAux = AV19EntNroDe03 ;
            }
            else if ( AV14i == 4 )
            {
               AV23EntNroAux = AV20EntNroDe04 ;
            }
            else if ( AV14i == 5 )
            {
               AV23EntNroAux = AV21EntNroDe05 ;
            }
            else if ( AV14i == 6 )
            {
               AV23EntNroAux = AV22EntNroDe06 ;
            }
            else if ( AV14i == 7 )
            {
               AV23EntNroAux = AV25EntNroDe07 ;
            }
            else if ( AV14i == 8 )
            {
               AV23EntNroAux = AV26EntNroDe08 ;
            }
            // Zero marks an unused slot and is skipped; unlike the removal pass, negative numbers
            // are still looked up here.
            if ( 0 != AV23EntNroAux )
            {
               AV52IndExisteRegistro = "S" ;
               // Starts as "S" so the loop runs at least once. Each pass sets the flag to "N", and
               // only a found row sets it back, so the loop ends on the first lookup that returns
               // nothing. The lookup parameters stay the same between passes, so it ends only once
               // earlier rows no longer match.
               while ( StringUtil.StrCmp(AV52IndExisteRegistro, "S") == 0 )
               {
                  AV52IndExisteRegistro = "N" ;
                  // Same width-7-then-trim formatting as the target, so source 56 is searched as
                  // "56" together with the entity type.
                  AV48CodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV23EntNroAux), 7, 0)) ;
                  /* Using cursor P00VP2 */
                  pr_default.execute(0, new Object[] {AV24TipEntiExt, AV48CodEntidade});
                  // Status 101 means no row. The break below stops after the first row, making
                  // this a first-row lookup.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     // Reads from the one-element buffers that initialize registered for cursor 0;
                     // of these columns only document, item, article, type and code are kept for
                     // the call.
                     A249ScdCodEnti = P00VP2_A249ScdCodEnti[0] ;
                     A248ScdTipEnti = P00VP2_A248ScdTipEnti[0] ;
                     A5DocNro = P00VP2_A5DocNro[0] ;
                     A241CedNroItem = P00VP2_A241CedNroItem[0] ;
                     A242CedNroArti = P00VP2_A242CedNroArti[0] ;
                     A243CedNroSeqC = P00VP2_A243CedNroSeqC[0] ;
                     A244CedNroRepC = P00VP2_A244CedNroRepC[0] ;
                     A245ScdNroAgru = P00VP2_A245ScdNroAgru[0] ;
                     A246ScdNroSeqS = P00VP2_A246ScdNroSeqS[0] ;
                     A247ScdNroRepS = P00VP2_A247ScdNroRepS[0] ;
                     AV52IndExisteRegistro = "S" ;
                     AV10DocNro = A5DocNro ;
                     AV53CedNroItem = A241CedNroItem ;
                     AV54CedNroArtigo = A242CedNroArti ;
                     AV55ScdTipEntidade = A248ScdTipEnti ;
                     AV56ScdCodEntidade = A249ScdCodEnti ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Closed on every pass, whether or not a row was found, so the next lookup
                  // reopens cursor 0 with its parameters.
                  pr_default.close(0);
                  if ( StringUtil.StrCmp(AV52IndExisteRegistro, "S") == 0 )
                  {
                     // Each call adds exactly one to the count, whatever pmap007 returns in
                     // AV59QtdEntradas.
                     new pmap007(context ).execute( AV10DocNro, AV53CedNroItem, AV54CedNroArtigo, AV55ScdTipEntidade, AV56ScdCodEntidade, AV35EntChrPara, out  AV59QtdEntradas) ;
                     AV50QtdRegistros = (int)(AV50QtdRegistros+1) ;
                  }
               }
            }
            AV14i = (int)(AV14i+1) ;
         }
         // The removal pass runs only when the flag compares equal to "S"; any other value skips
         // it, and the count stays as the first pass left it.
         if ( StringUtil.StrCmp(AV12IndDelEnti, "S") == 0 )
         {
            AV14i = 1 ;
            while ( AV14i <= 8 )
            {
               if ( AV14i == 1 )
               {
                  AV23EntNroAux = AV8EntNroDe01 ;
               }
               else if ( AV14i == 2 )
               {
                  AV23EntNroAux = AV18EntNroDe02 ;
               }
               else if ( AV14i == 3 )
               {
                  AV23EntNroAux = AV19EntNroDe03 ;
               }
               else if ( AV14i == 4 )
               {
                  AV23EntNroAux = AV20EntNroDe04 ;
               }
               else if ( AV14i == 5 )
               {
                  AV23EntNroAux = AV21EntNroDe05 ;
               }
               else if ( AV14i == 6 )
               {
                  AV23EntNroAux = AV22EntNroDe06 ;
               }
               else if ( AV14i == 7 )
               {
                  AV23EntNroAux = AV25EntNroDe07 ;
               }
               else if ( AV14i == 8 )
               {
                  AV23EntNroAux = AV26EntNroDe08 ;
               }
               // Only positive numbers are removed, so zero and negative slots are skipped here.
               if ( AV23EntNroAux > 0 )
               {
                  // The type tests are separate ifs, but the listed codes all differ and all sort
                  // before "T1", so at most one branch runs for each number.
                  if ( StringUtil.StrCmp(AV24TipEntiExt, "AT") == 0 )
                  {
                     // The helper values sit in GXt_char temporaries because garnorex225 takes
                     // them by reference.
                     GXt_char1 = "M" ;
                     GXt_char2 = "AT" ;
                     GXt_char3 = "ELIMINA#" ;
                     // "AT" sources are removed through garnorex225 in "ELIMINA#" mode instead of a
                     // direct statement here.
                     new garnorex225(context ).execute( ref  GXt_char1, ref  AV23EntNroAux, ref  GXt_char2, ref  GXt_char3, ref  AV45TemRegistro, ref  AV37DocNroAux) ;
                  }
                  if ( StringUtil.StrCmp(AV24TipEntiExt, "AU") == 0 )
                  {
                     /* Using cursor P00VP3 */
                     pr_default.execute(1, new Object[] {AV23EntNroAux});
                     pr_default.close(1);
                     // After each direct statement, SetUpdated marks the affected table as updated
                     // in the data store's smart cache.
                     dsDefault.SmartCacheProvider.SetUpdated("T0038") ;
                  }
                  if ( StringUtil.StrCmp(AV24TipEntiExt, "ED") == 0 )
                  {
                     /* Using cursor P00VP4 */
                     pr_default.execute(2, new Object[] {AV23EntNroAux});
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("pet002") ;
                  }
                  if ( StringUtil.StrCmp(AV24TipEntiExt, "PC") == 0 )
                  {
                     /* Using cursor P00VP5 */
                     pr_default.execute(3, new Object[] {AV23EntNroAux});
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("T0032") ;
                  }
                  if ( StringUtil.StrCmp(AV24TipEntiExt, "PE") == 0 )
                  {
                     /* Using cursor P00VP6 */
                     pr_default.execute(4, new Object[] {n9PerNro, AV9EntNroPara, AV23EntNroAux});
                     pr_default.close(4);
                     dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
                     /* Using cursor P00VP7 */
                     pr_default.execute(5, new Object[] {AV23EntNroAux});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("pet001") ;
                  }
                  if ( StringUtil.StrCmp(AV24TipEntiExt, "LP") == 0 )
                  {
                     /* Using cursor P00VP8 */
                     pr_default.execute(6, new Object[] {AV23EntNroAux});
                     pr_default.close(6);
                     dsDefault.SmartCacheProvider.SetUpdated("T0046") ;
                  }
                  if ( StringUtil.StrCmp(AV24TipEntiExt, "FU") == 0 )
                  {
                     /* Using cursor P00VP9 */
                     pr_default.execute(7, new Object[] {AV23EntNroAux});
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("T0040") ;
                  }
                  // String range test: "T1", "T9", "TA" and "TF" fall inside the range, while "T0"
                  // and "TG" do not.
                  if ( ( StringUtil.StrCmp(AV24TipEntiExt, "T1") >= 0 ) && ( StringUtil.StrCmp(AV24TipEntiExt, "TF") <= 0 ) )
                  {
                     AV58TgeCodTabela = "TCOMPCATVL" ;
                     // The key is the type plus the number left-padded with zeros to six digits,
                     // so type "T3" and number 42 give "T3000042".
                     AV57TgeCodChave = AV24TipEntiExt + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV23EntNroAux), 7, 0)), 6, "0") ;
                     // Reset before every call because pgrp001 receives these by reference and
                     // could change them between iterations.
                     GXt_char3 = "APAGAR#" ;
                     GXt_char2 = "" ;
                     new pgrp001(context ).execute( ref  GXt_char3, ref  AV58TgeCodTabela, ref  AV57TgeCodChave, ref  GXt_char2) ;
                  }
               }
               AV14i = (int)(AV14i+1) ;
            }
         }
         // cleanup runs only when the body finishes; an exception before this point skips the
         // commit.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the work done through pr_default in this run, then closes cursors and, only for
         // a standalone instance, the connections.
         context.CommitDataStores("pmap071",pr_default);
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
      /// Resets the working strings and allocates the one-element buffers before building
      /// pr_default, because the provider receives those arrays as cursor 0's output slots.
      /// </summary>
      public override void initialize( )
      {
         AV35EntChrPara = "" ;
         AV52IndExisteRegistro = "" ;
         AV48CodEntidade = "" ;
         scmdbuf = "" ;
         P00VP2_A249ScdCodEnti = new string[] {""} ;
         P00VP2_A248ScdTipEnti = new string[] {""} ;
         P00VP2_A5DocNro = new int[1] ;
         P00VP2_A241CedNroItem = new int[1] ;
         P00VP2_A242CedNroArti = new short[1] ;
         P00VP2_A243CedNroSeqC = new short[1] ;
         P00VP2_A244CedNroRepC = new short[1] ;
         P00VP2_A245ScdNroAgru = new short[1] ;
         P00VP2_A246ScdNroSeqS = new short[1] ;
         P00VP2_A247ScdNroRepS = new short[1] ;
         A249ScdCodEnti = "" ;
         A248ScdTipEnti = "" ;
         AV55ScdTipEntidade = "" ;
         AV56ScdCodEntidade = "" ;
         GXt_char1 = "" ;
         AV45TemRegistro = "" ;
         AV58TgeCodTabela = "" ;
         AV57TgeCodChave = "" ;
         GXt_char3 = "" ;
         GXt_char2 = "" ;
         // The outer array holds one entry per cursor index from 0 to 7, matching the indexes
         // passed to pr_default.execute. Only cursor 0 returns columns, and its ten buffers are
         // listed in the same order executePrivate copies them out.
         pr_default = new DataStoreProvider(context, new pmap071__default(),
            new Object[][] {
                new Object[] {
               P00VP2_A249ScdCodEnti, P00VP2_A248ScdTipEnti, P00VP2_A5DocNro, P00VP2_A241CedNroItem, P00VP2_A242CedNroArti, P00VP2_A243CedNroSeqC, P00VP2_A244CedNroRepC, P00VP2_A245ScdNroAgru, P00VP2_A246ScdNroSeqS, P00VP2_A247ScdNroRepS
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code so the run starts without a leftover error.
         context.Gx_err = 0 ;
      }

      private short A242CedNroArti ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A245ScdNroAgru ;
      private short A246ScdNroSeqS ;
      private short A247ScdNroRepS ;
      private short AV54CedNroArtigo ;
      private short AV59QtdEntradas ;
      private int AV8EntNroDe01 ;
      private int AV18EntNroDe02 ;
      private int AV19EntNroDe03 ;
      private int AV20EntNroDe04 ;
      private int AV21EntNroDe05 ;
      private int AV22EntNroDe06 ;
      private int AV25EntNroDe07 ;
      private int AV26EntNroDe08 ;
      private int AV9EntNroPara ;
      private int AV50QtdRegistros ;
      /// <summary>
      /// Loop index shared by both passes; each pass resets it to 1.
      /// </summary>
      private int AV14i ;
      /// <summary>
      /// Current source number taken from one of the eight arguments; the removal pass also passes
      /// it by reference to garnorex225.
      /// </summary>
      private int AV23EntNroAux ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      private int AV10DocNro ;
      private int AV53CedNroItem ;
      private int AV37DocNroAux ;
      private int A9PerNro ;
      private string AV12IndDelEnti ;
      private string AV24TipEntiExt ;
      private string AV35EntChrPara ;
      private string AV52IndExisteRegistro ;
      private string AV48CodEntidade ;
      private string scmdbuf ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      private string AV55ScdTipEntidade ;
      private string AV56ScdCodEntidade ;
      private string GXt_char1 ;
      private string AV45TemRegistro ;
      private string AV58TgeCodTabela ;
      private string AV57TgeCodChave ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private bool n9PerNro ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These mirror the execute parameter names; executeUdp passes aP11_QtdRegistros by reference
      /// as its count slot.
      /// </summary>
      private int aP0_EntNroDe01 ;
      private int aP1_EntNroDe02 ;
      private int aP2_EntNroDe03 ;
      private int aP3_EntNroDe04 ;
      private int aP4_EntNroDe05 ;
      private int aP5_EntNroDe06 ;
      private int aP6_EntNroDe07 ;
      private int aP7_EntNroDe08 ;
      private int aP8_EntNroPara ;
      private string aP9_IndDelEnti ;
      private string aP10_TipEntiExt ;
      private int aP11_QtdRegistros ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers of cursor 0, one element each, overwritten on every fetch.
      /// </summary>
      private string[] P00VP2_A249ScdCodEnti ;
      private string[] P00VP2_A248ScdTipEnti ;
      private int[] P00VP2_A5DocNro ;
      private int[] P00VP2_A241CedNroItem ;
      private short[] P00VP2_A242CedNroArti ;
      private short[] P00VP2_A243CedNroSeqC ;
      private short[] P00VP2_A244CedNroRepC ;
      private short[] P00VP2_A245ScdNroAgru ;
      private short[] P00VP2_A246ScdNroSeqS ;
      private short[] P00VP2_A247ScdNroRepS ;
   }

}
