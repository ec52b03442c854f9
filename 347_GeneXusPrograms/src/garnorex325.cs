/*
 * Runs a word search over documents and returns the matching document, issue and article numbers
 * in three parallel arrays with their count. `execute` copies its parameters into fields, calls
 * `initialize` to allocate the work arrays and the data store provider, runs `executePrivate`,
 * then copies the fields back. `executeSubmit` does the same on a fresh instance and queues the
 * search on a pool thread. `executePrivate` splits the expression into terms (garnorex108,
 * garnorex364) and collects candidates from the words of one term through cursor P008H2. It keeps
 * only candidates that also match every other term through cursor P008H3, then hands the list to
 * garnorex367 and garnorex306. The error flag `AV57TemErr` gates each of these steps.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class garnorex325 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores. `IsMain` is true, so `cleanup` closes
      /// the connections of this context when the search ends.
      /// </summary>
      public garnorex325( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context. `IsMain` is false, so `cleanup` leaves its connections open
      /// for the caller.
      /// </summary>
      public garnorex325( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_TidCod ,
                           ref string aP1_IncluiPeriodico ,
                           ref string aP2_IndDeveTerExemplar ,
                           ref string aP3_TipCons1 ,
                           ref string aP4_Expressao1 ,
                           ref string aP5_TiuCod ,
                           ref short aP6_UndCodFiltro ,
                           ref short aP7_LocCodFiltro ,
                           ref string aP8_ParTipForm ,
                           out int[] aP9_VetDocNro ,
                           out int[] aP10_VetNroFasciculo ,
                           out short[] aP11_VetNroArtigo ,
                           out int aP12_QtdDocRecuperado ,
                           ref string aP13_TemErro ,
                           ref string aP14_Gx_msg )
      {
         this.AV55TidCod = aP0_TidCod;
         this.AV71Inclui = aP1_IncluiPeriodico;
         this.AV99IndDev = aP2_IndDeveTerExemplar;
         this.AV16TipCon = aP3_TipCons1;
         this.AV56Expres = aP4_Expressao1;
         this.AV74TiuCod = aP5_TiuCod;
         this.AV92UndCod = aP6_UndCodFiltro;
         this.AV91LocCod = aP7_LocCodFiltro;
         this.AV12ParTip = aP8_ParTipForm;
         // The three output arrays are allocated fresh on each call with 9999 slots. Only the
         // first `AV94QtdDoc` entries carry results.
         this.AV95VetDoc = new int [9999] ;
         this.AV96VetNro = new int [9999] ;
         this.AV97VetNro = new short [9999] ;
         this.AV94QtdDoc = 0 ;
         this.AV57TemErr = aP13_TemErro;
         this.Gx_msg = aP14_Gx_msg;
         // `initialize` must run before `executePrivate`, because it allocates the word tables,
         // the candidate arrays and `pr_default`, which the search reads and writes.
         initialize();
         executePrivate();
         // Every parameter is copied back, including the inputs. `garnorex367` receives
         // `AV16TipCon` and `AV56Expres` by reference, so their returned values reach the caller.
         aP0_TidCod=this.AV55TidCod;
         aP1_IncluiPeriodico=this.AV71Inclui;
         aP2_IndDeveTerExemplar=this.AV99IndDev;
         aP3_TipCons1=this.AV16TipCon;
         aP4_Expressao1=this.AV56Expres;
         aP5_TiuCod=this.AV74TiuCod;
         aP6_UndCodFiltro=this.AV92UndCod;
         aP7_LocCodFiltro=this.AV91LocCod;
         aP8_ParTipForm=this.AV12ParTip;
         aP9_VetDocNro=this.AV95VetDoc;
         aP10_VetNroFasciculo=this.AV96VetNro;
         aP11_VetNroArtigo=this.AV97VetNro;
         aP12_QtdDocRecuperado=this.AV94QtdDoc;
         aP13_TemErro=this.AV57TemErr;
         aP14_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Queues the search and returns without waiting for it to finish. The queued instance gets
      /// its own context from the default constructor, and its exceptions go to the event log
      /// through `executePrivateCatch`.
      /// </summary>
      public void executeSubmit( ref string aP0_TidCod ,
                                 ref string aP1_IncluiPeriodico ,
                                 ref string aP2_IndDeveTerExemplar ,
                                 ref string aP3_TipCons1 ,
                                 ref string aP4_Expressao1 ,
                                 ref string aP5_TiuCod ,
                                 ref short aP6_UndCodFiltro ,
                                 ref short aP7_LocCodFiltro ,
                                 ref string aP8_ParTipForm ,
                                 out int[] aP9_VetDocNro ,
                                 out int[] aP10_VetNroFasciculo ,
                                 out short[] aP11_VetNroArtigo ,
                                 out int aP12_QtdDocRecuperado ,
                                 ref string aP13_TemErro ,
                                 ref string aP14_Gx_msg )
      {
         garnorex325 objpabp325;
         objpabp325 = new garnorex325();
         objpabp325.AV55TidCod = aP0_TidCod;
         objpabp325.AV71Inclui = aP1_IncluiPeriodico;
         objpabp325.AV99IndDev = aP2_IndDeveTerExemplar;
         objpabp325.AV16TipCon = aP3_TipCons1;
         objpabp325.AV56Expres = aP4_Expressao1;
         objpabp325.AV74TiuCod = aP5_TiuCod;
         objpabp325.AV92UndCod = aP6_UndCodFiltro;
         objpabp325.AV91LocCod = aP7_LocCodFiltro;
         objpabp325.AV12ParTip = aP8_ParTipForm;
         objpabp325.AV95VetDoc = new int [9999] ;
         objpabp325.AV96VetNro = new int [9999] ;
         objpabp325.AV97VetNro = new short [9999] ;
         objpabp325.AV94QtdDoc = 0 ;
         objpabp325.AV57TemErr = aP13_TemErro;
         objpabp325.Gx_msg = aP14_Gx_msg;
         objpabp325.initialize();
         // `executePrivateCatch` runs on a thread-pool thread, and the `stateInfo` argument is not
         // used.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp325.executePrivateCatch ));
         aP0_TidCod=this.AV55TidCod;
         aP1_IncluiPeriodico=this.AV71Inclui;
         aP2_IndDeveTerExemplar=this.AV99IndDev;
         aP3_TipCons1=this.AV16TipCon;
         aP4_Expressao1=this.AV56Expres;
         aP5_TiuCod=this.AV74TiuCod;
         aP6_UndCodFiltro=this.AV92UndCod;
         aP7_LocCodFiltro=this.AV91LocCod;
         aP8_ParTipForm=this.AV12ParTip;
         aP9_VetDocNro=this.AV95VetDoc;
         aP10_VetNroFasciculo=this.AV96VetNro;
         aP11_VetNroArtigo=this.AV97VetNro;
         aP12_QtdDocRecuperado=this.AV94QtdDoc;
         aP13_TemErro=this.AV57TemErr;
         aP14_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // The flag is set to "N" first, so an error flag passed in by the caller is discarded.
         // Each later step then runs only while the flag stays "N".
         AV57TemErr = "N";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV57TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // An expression that is empty after right-trimming sets the error flag and the
            // message. All later steps are skipped, and the result count stays 0.
            if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( AV56Expres)) == 0 )
            {
               AV57TemErr = "S";
               Gx_msg = "Informe uma expressão para busca !";
            }
         }
         AV98EtbExp = StringUtil.Substring( AV56Expres, 1, 80);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV57TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            AV44TextoA = AV56Expres;
            // The word table is cleared before garnorex108 splits the expression into words and terms.
            // Without this, entries left over from an earlier call on the same instance could be
            // read as words.
            for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
            {
               AV49TabPal[GX_I-1] = "";
            }
            new garnorex108( context ).execute( ref  AV44TextoA, ref  AV49TabPal, ref  AV79TabTer, ref  AV15QtdTer) ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV57TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // garnorex364 yields AV86QtdPal word entries. For each word it gives the term number it
            // belongs to (AV87VetNro) and its id (AV80VetIdP). It can also set AV57TemErr and the
            // message.
            new garnorex364( context ).execute( AV15QtdTer, AV49TabPal, AV79TabTer, AV16TipCon, out  AV57TemErr, out  Gx_msg, out  AV86QtdPal, out  AV87VetNro, out  AV80VetIdP) ;
         }
         // `AV72NroFas` and `AV73NroFas` are passed to cursor P008H2 together with the word type,
         // the word number and `AV55TidCod`. With "S" the pair is 0 and 999999. Any other value
         // gives 0 and 0.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV71Inclui), StringUtil.RTrim( "S")) == 0 )
         {
            AV72NroFas = 0;
            AV73NroFas = 999999;
         }
         else
         {
            AV72NroFas = 0;
            AV73NroFas = 0;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV57TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // Phase one gathers candidates from the words of a single term, starting with term 1.
            // `AV60PodeSa` becomes "S" once a word of the current term is scanned. If a switch to
            // the next term resets it to "N", the outer loop runs the whole gathering again for
            // the new term.
            AV60PodeSa = "N";
            AV88NroTer = 1;
            while ( StringUtil.StrCmp(StringUtil.RTrim( AV60PodeSa), StringUtil.RTrim( "N")) == 0 )
            {
               // The three candidate arrays and their count are cleared at the start of each pass.
               // A restart with the next term therefore begins from an empty list.
               for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
               {
                  AV9DocNroS[GX_I-1] = 0;
               }
               for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
               {
                  AV68NroArt[GX_I-1] = 0;
               }
               for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
               {
                  AV69NroFas[GX_I-1] = 0;
               }
               AV14QtdDoc = 0;
               AV25i = 1;
               while ( AV25i <= AV86QtdPal )
               {
                  // Only word entries tagged with the current term number are scanned. Entries of
                  // the other terms are checked in phase two.
                  if ( AV87VetNro[AV25i-1] == AV88NroTer )
                  {
                     // The word id is split into a one-character type and a number taken from
                     // characters 2 to 8. For example, an id "A0001234" gives type "A" and number
                     // 1234.
                     AV28PlrTip = StringUtil.Substring( AV80VetIdP[AV25i-1], 1, 1);
                     AV31PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV80VetIdP[AV25i-1], 2, 7), "."));
                     AV60PodeSa = "S";
                     /* Using cursor P008H2 */
                     pr_default.execute(0, new Object[] {AV28PlrTip, AV31PlrNro, AV72NroFas, AV73NroFas, AV55TidCod});
                     // Reads rows until the provider reports status 101. Each row arrives in the
                     // one-element `P008H2_*` buffers and is copied into the `A*` fields.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A16TidIndR = P008H2_A16TidIndR[0];
                        n16TidIndR = P008H2_n16TidIndR[0];
                        A20TidCod = P008H2_A20TidCod[0];
                        n20TidCod = P008H2_n20TidCod[0];
                        A416MtdNro = P008H2_A416MtdNro[0];
                        A264PlrNro = P008H2_A264PlrNro[0];
                        A263PlrTip = P008H2_A263PlrTip[0];
                        A417MtdNro = P008H2_A417MtdNro[0];
                        A68DocNro = P008H2_A68DocNro[0];
                        A20TidCod = P008H2_A20TidCod[0];
                        n20TidCod = P008H2_n20TidCod[0];
                        A16TidIndR = P008H2_A16TidIndR[0];
                        n16TidIndR = P008H2_n16TidIndR[0];
                        // Each row starts as new. It is set to "S" when it duplicates a stored
                        // candidate or is a restricted row that is not allowed.
                        AV66JaMost = "N";
                        // The duplicate search runs only for rows of word entries after the first
                        // one. It compares document, issue and article against every stored
                        // candidate.
                        if ( AV25i > 1 )
                        {
                           AV21IndDoc = 1;
                           while ( AV21IndDoc <= AV14QtdDoc )
                           {
                              if ( ( A68DocNro == AV9DocNroS[AV21IndDoc-1] ) && ( A416MtdNro == AV69NroFas[AV21IndDoc-1] ) && ( A417MtdNro == AV68NroArt[AV21IndDoc-1] ) )
                              {
                                 AV66JaMost = "S";
                                 // Setting the index to 9999 ends the search after the increment,
                                 // because the count never exceeds 9999.
                                 AV21IndDoc = 9999;
                              }
                              AV21IndDoc = (int)(AV21IndDoc+1);
                           }
                        }
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV66JaMost), StringUtil.RTrim( "N")) == 0 )
                        {
                           // Rows marked "R" are restricted. They are kept only when garnorex365
                           // returns "S" for the row's code and AV74TiuCod. Otherwise they are
                           // flagged like duplicates so they are not added.
                           if ( StringUtil.StrCmp(StringUtil.RTrim( A16TidIndR), StringUtil.RTrim( "R")) == 0 )
                           {
                              new garnorex365( context ).execute( A20TidCod, AV74TiuCod, out  AV75RduInd) ;
                              if ( StringUtil.StrCmp(StringUtil.RTrim( AV75RduInd), StringUtil.RTrim( "S")) != 0 )
                              {
                                 AV66JaMost = "S";
                              }
                           }
                        }
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV66JaMost), StringUtil.RTrim( "N")) == 0 )
                        {
                           // At 9999 stored candidates the count stops growing and the error flag
                           // is set. This skips phase two and the later calls, while the current
                           // loops keep running.
                           if ( AV14QtdDoc >= 9999 )
                           {
                              Gx_msg = "Esgotou limite de 9.999 documentos recuperados";
                              AV57TemErr = "S";
                           }
                           else
                           {
                              AV14QtdDoc = (int)(AV14QtdDoc+1);
                           }
                           // Too many candidates for one term trigger a switch to the next term,
                           // if there is one. For example, with 3 terms the 101st new row of term
                           // 1 moves the search to term 2, stops this pass and rebuilds the list
                           // from term 2's words. On the last term the list keeps growing up to
                           // 9999.
                           if ( AV14QtdDoc > 100 )
                           {
                              if ( AV15QtdTer > AV88NroTer )
                              {
                                 AV88NroTer = (short)(AV88NroTer+1);
                                 AV60PodeSa = "N";
                                 // Setting `AV25i` to the word count makes the word loop end after
                                 // the increment that follows the cursor close.
                                 AV25i = AV86QtdPal;
                                 break;
                              }
                           }
                           // Stores the candidate at zero-based position `AV14QtdDoc - 1`. The
                           // three arrays stay aligned by position.
                           AV9DocNroS[AV14QtdDoc-1] = A68DocNro;
                           AV69NroFas[AV14QtdDoc-1] = A416MtdNro;
                           AV68NroArt[AV14QtdDoc-1] = A417MtdNro;
                        }
                        pr_default.readNext(0);
                     }
                     pr_default.close(0);
                  }
                  AV25i = (int)(AV25i+1);
               }
            }
         }
         // Phase two keeps a candidate only if every term other than `AV88NroTer` has at least one
         // word row for the same document, issue and article. `AV88NroTer` is skipped because
         // every candidate already came from that term's words.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV57TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // The output count restarts at 0 and grows only for accepted candidates. The output
            // arrays are therefore a filtered, order-preserving copy of the candidate arrays.
            AV94QtdDoc = 0;
            AV25i = 1;
            while ( AV25i <= AV14QtdDoc )
            {
               AV27DocNro = AV9DocNroS[AV25i-1];
               AV20DvoNro = AV69NroFas[AV25i-1];
               AV89NroArt = AV68NroArt[AV25i-1];
               AV42Libera = "S";
               AV90iTermo = 1;
               while ( AV90iTermo <= AV15QtdTer )
               {
                  if ( AV90iTermo != AV88NroTer )
                  {
                     // `AV10Encont` is reset for each term. It turns "S" as soon as any word of
                     // that term matches the candidate.
                     AV10Encont = "N";
                     AV23IndPal = 1;
                     while ( AV23IndPal <= AV86QtdPal )
                     {
                        if ( AV87VetNro[AV23IndPal-1] == AV90iTermo )
                        {
                           AV28PlrTip = StringUtil.Substring( AV80VetIdP[AV23IndPal-1], 1, 1);
                           AV31PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV80VetIdP[AV23IndPal-1], 2, 7), "."));
                           /* Using cursor P008H3 */
                           pr_default.execute(1, new Object[] {AV27DocNro, AV20DvoNro, AV89NroArt, AV28PlrTip, AV31PlrNro});
                           while ( (pr_default.getStatus(1) != 101) )
                           {
                              A264PlrNro = P008H3_A264PlrNro[0];
                              A263PlrTip = P008H3_A263PlrTip[0];
                              A417MtdNro = P008H3_A417MtdNro[0];
                              A416MtdNro = P008H3_A416MtdNro[0];
                              A68DocNro = P008H3_A68DocNro[0];
                              AV10Encont = "S";
                              break;
                           }
                           pr_default.close(1);
                        }
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV10Encont), StringUtil.RTrim( "S")) == 0 )
                        {
                           // Once a match is found, moving the index to the word count ends the
                           // scan of this term's words.
                           AV23IndPal = AV86QtdPal;
                        }
                        AV23IndPal = (int)(AV23IndPal+1);
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV10Encont), StringUtil.RTrim( "N")) == 0 )
                     {
                        // A term with no matching word rejects the candidate. Moving `AV90iTermo`
                        // to the term count skips the remaining terms.
                        AV42Libera = "N";
                        AV90iTermo = AV15QtdTer;
                     }
                  }
                  AV90iTermo = (short)(AV90iTermo+1);
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV42Libera), StringUtil.RTrim( "S")) == 0 )
               {
                  // The copy check through garnorex346 runs only for entries whose issue number is
                  // zero, and only when a unit or location filter is positive or copies are
                  // required ("S"). Issue and article entries are never dropped by this step.
                  if ( ! ( ( AV92UndCod <= 0 ) && ( AV91LocCod <= 0 ) && StringUtil.StrCmp(StringUtil.RTrim( AV99IndDev), StringUtil.RTrim( "S")) != 0 || ! ( AV20DvoNro == 0 ) ) )
                  {
                     // `garnorex346` checks copies of the document against the unit and location
                     // filters. A returned "N" rejects the candidate, and any other value keeps
                     // it.
                     new garnorex346( context ).execute( AV27DocNro, AV92UndCod, AV91LocCod, ref  AV93TemExe) ;
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV93TemExe), StringUtil.RTrim( "N")) == 0 )
                     {
                        AV42Libera = "N";
                     }
                  }
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV42Libera), StringUtil.RTrim( "S")) == 0 )
               {
                  // Accepted candidates are appended. The output can never exceed the candidate
                  // count, which is at most 9999, so it fits the 9999-slot arrays.
                  AV94QtdDoc = (int)(AV94QtdDoc+1);
                  AV95VetDoc[AV94QtdDoc-1] = AV27DocNro;
                  AV96VetNro[AV94QtdDoc-1] = AV20DvoNro;
                  AV97VetNro[AV94QtdDoc-1] = AV89NroArt;
               }
               AV25i = (int)(AV25i+1);
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV57TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // garnorex367 runs only with no error and receives the filtered list by reference. The
            // count and arrays it returns are what garnorex306 sees next.
            new garnorex367( context ).execute( ref  AV16TipCon, ref  AV56Expres, ref  AV94QtdDoc, ref  AV95VetDoc, ref  AV96VetNro, ref  AV97VetNro) ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV57TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // Final ordering by garnorex306, controlled by AV12ParTip. It works on the first
            // AV94QtdDoc entries of the three arrays in place.
            new garnorex306( context ).execute( AV12ParTip, AV94QtdDoc, ref  AV95VetDoc, ref  AV96VetNro, ref  AV97VetNro) ;
         }
         // `cleanup` runs at the end of every completed search, on both the direct and the queued
         // path. It always ends with `exitApplication`.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context. A shared context
      /// stays open for the caller.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Allocates the work storage. This covers the 150-slot word and term tables, the 20000-slot
      /// word entry arrays from `garnorex364` and the 9999-slot candidate arrays. It also creates
      /// the provider whose cursor buffers the read loops copy from.
      /// </summary>
      public override void initialize( )
      {
         AV98EtbExp = "";
         AV44TextoA = "";
         GX_I = 0 ;
         AV49TabPal = new string[150] ;
         for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
         {
            AV49TabPal[GX_I-1] = "";
         }
         AV79TabTer = new string[150] ;
         for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
         {
            AV79TabTer[GX_I-1] = "";
         }
         AV15QtdTer = 0 ;
         AV86QtdPal = 0 ;
         AV87VetNro = new int[20000] ;
         AV80VetIdP = new string[20000] ;
         for ( GX_I = 1 ; GX_I <= 20000 ; GX_I++ )
         {
            AV80VetIdP[GX_I-1] = "";
         }
         AV72NroFas = 0 ;
         AV73NroFas = 0 ;
         AV60PodeSa = "";
         AV88NroTer = 0 ;
         AV9DocNroS = new int[9999] ;
         AV68NroArt = new short[9999] ;
         AV69NroFas = new int[9999] ;
         AV14QtdDoc = 0 ;
         AV25i = 0 ;
         AV28PlrTip = "";
         AV31PlrNro = 0 ;
         scmdbuf = "";
         P008H2_A16TidIndR = new string[] {""} ;
         P008H2_n16TidIndR = new bool[] {false} ;
         P008H2_A20TidCod = new string[] {""} ;
         P008H2_n20TidCod = new bool[] {false} ;
         P008H2_A416MtdNro = new int[1] ;
         P008H2_A264PlrNro = new int[1] ;
         P008H2_A263PlrTip = new string[] {""} ;
         P008H2_A417MtdNro = new short[1] ;
         P008H2_A68DocNro = new int[1] ;
         A16TidIndR = "";
         n16TidIndR = false;
         A20TidCod = "";
         n20TidCod = false;
         A416MtdNro = 0;
         A264PlrNro = 0;
         A263PlrTip = "";
         A417MtdNro = 0;
         A68DocNro = 0;
         AV66JaMost = "";
         AV21IndDoc = 0 ;
         AV75RduInd = "";
         AV27DocNro = 0 ;
         AV20DvoNro = 0 ;
         AV89NroArt = 0 ;
         AV42Libera = "";
         AV90iTermo = 0 ;
         AV10Encont = "";
         AV23IndPal = 0 ;
         P008H3_A264PlrNro = new int[1] ;
         P008H3_A263PlrTip = new string[] {""} ;
         P008H3_A417MtdNro = new short[1] ;
         P008H3_A416MtdNro = new int[1] ;
         P008H3_A68DocNro = new int[1] ;
         AV93TemExe = "";
         AV101IndPo = "";
         // The buffer groups are registered in cursor order. The first group receives P008H2 rows
         // as cursor 0 and the second receives P008H3 rows as cursor 1, matching the indexes used
         // in `pr_default.execute`.
         this.pr_default = new DataStoreProvider(this.context, new garnorex325__default(),
            new Object[][] {
                new Object[] {
               P008H2_A16TidIndR, P008H2_n16TidIndR, P008H2_A20TidCod, P008H2_n20TidCod, P008H2_A416MtdNro, P008H2_A264PlrNro, P008H2_A263PlrTip, P008H2_A417MtdNro, P008H2_A68DocNro
               }
               , new Object[] {
               P008H3_A264PlrNro, P008H3_A263PlrTip, P008H3_A417MtdNro, P008H3_A416MtdNro, P008H3_A68DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV92UndCod ;
      private short AV91LocCod ;
      private short AV15QtdTer ;
      /// <summary>
      /// The term whose words supply the candidates. It starts at 1, grows when a term yields more
      /// than 100 candidates, and is skipped in the phase two checks.
      /// </summary>
      private short AV88NroTer ;
      private short A417MtdNro ;
      private short AV89NroArt ;
      private short AV90iTermo ;
      private int GX_I ;
      private int AV86QtdPal ;
      private int AV72NroFas ;
      private int AV73NroFas ;
      private int AV14QtdDoc ;
      private int AV25i ;
      private int AV31PlrNro ;
      private int A416MtdNro ;
      private int A264PlrNro ;
      private int A68DocNro ;
      private int AV21IndDoc ;
      private int AV94QtdDoc ;
      private int AV27DocNro ;
      private int AV20DvoNro ;
      private int AV23IndPal ;
      private string AV55TidCod ;
      private string AV71Inclui ;
      private string AV99IndDev ;
      private string AV16TipCon ;
      private string AV56Expres ;
      private string AV74TiuCod ;
      private string AV12ParTip ;
      /// <summary>
      /// The error flag: "N" lets each later step run and "S" stops them. It is set here, by
      /// `garnorex364`, or by the 9999 limit.
      /// </summary>
      private string AV57TemErr ;
      private string Gx_msg ;
      private string AV98EtbExp ;
      private string AV44TextoA ;
      private string AV60PodeSa ;
      private string AV28PlrTip ;
      private string scmdbuf ;
      private string A16TidIndR ;
      private string A20TidCod ;
      private string A263PlrTip ;
      private string AV66JaMost ;
      private string AV75RduInd ;
      private string AV42Libera ;
      private string AV10Encont ;
      private string AV93TemExe ;
      private string AV101IndPo ;
      private bool n16TidIndR ;
      private bool n20TidCod ;
      private string[] AV49TabPal ;
      private string[] AV79TabTer ;
      private string[] AV80VetIdP ;
      private IGxDataStore dsDefault ;
      private string aP0_TidCod ;
      private string aP1_IncluiPeriodico ;
      private string aP2_IndDeveTerExemplar ;
      private string aP3_TipCons1 ;
      private string aP4_Expressao1 ;
      private string aP5_TiuCod ;
      private short aP6_UndCodFiltro ;
      private short aP7_LocCodFiltro ;
      private string aP8_ParTipForm ;
      private string aP13_TemErro ;
      private string aP14_Gx_msg ;
      private IDataReader P008H2 ;
      private IDataStoreProvider pr_default ;
      private string[] P008H2_A16TidIndR ;
      private bool[] P008H2_n16TidIndR ;
      private string[] P008H2_A20TidCod ;
      private bool[] P008H2_n20TidCod ;
      private int[] P008H2_A416MtdNro ;
      private int[] P008H2_A264PlrNro ;
      private string[] P008H2_A263PlrTip ;
      private short[] P008H2_A417MtdNro ;
      private int[] P008H2_A68DocNro ;
      private IDataReader P008H3 ;
      private int[] P008H3_A264PlrNro ;
      private string[] P008H3_A263PlrTip ;
      private short[] P008H3_A417MtdNro ;
      private int[] P008H3_A416MtdNro ;
      private int[] P008H3_A68DocNro ;
      private int[] aP9_VetDocNro ;
      private int[] aP10_VetNroFasciculo ;
      private short[] aP11_VetNroArtigo ;
      private int aP12_QtdDocRecuperado ;
      /// <summary>
      /// Output document numbers, parallel to `AV96VetNro` (issue) and `AV97VetNro` (article). All
      /// three are reordered together by `garnorex306`.
      /// </summary>
      private int[] AV95VetDoc ;
      private int[] AV96VetNro ;
      /// <summary>
      /// Term number of each word entry, parallel to `AV80VetIdP`. Only the first `AV86QtdPal`
      /// entries are read.
      /// </summary>
      private int[] AV87VetNro ;
      /// <summary>
      /// Candidate document numbers, parallel to `AV69NroFas` (issue) and `AV68NroArt` (article).
      /// Only the first `AV14QtdDoc` entries are valid.
      /// </summary>
      private int[] AV9DocNroS ;
      private int[] AV69NroFas ;
      private short[] AV97VetNro ;
      private short[] AV68NroArt ;
   }

}
