/*
 * Prints a six-part statistics report over the rows that cursor P00P42 returns for the start date,
 * end date and query type. One pass over those rows counts each row into in-memory arrays: by
 * document type, by classification prefix, by hour, weekday, day of month and access type, and,
 * for "M" rows, by unit and location. Each row number is also handed to garnorex018 under a
 * workstation key. Part 1 is then read back through P00P44 for that key, and the arrays are sorted
 * and printed. HP40 handles every page break and draws the heading chosen by AV25TipSub.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a GXProcedure report. Each run must call initialize before executePrivate, because
   /// initialize allocates the tally arrays and the cursor buffers that the main method fills and
   /// reads.
   /// </summary>
   public class rabr017 : GXProcedure {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close that context's connections when the run ends.
      /// </summary>
      public rabr017( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Constructor for a call from another program. It shares the caller's context, and IsMain =
      /// false leaves the caller's connections open at cleanup.
      /// </summary>
      public rabr017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds nothing to free; connections are closed by cleanup at the end of a standalone run.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the report synchronously on this instance. The ref arguments are copied into fields,
      /// used, and copied back, so the caller gets the page and line counters where the report left
      /// them. When Gx_page is 0 on entry, HP40 starts the first page without ending an earlier
      /// one.
      /// </summary>
      public void execute( ref DateTime aP0_DatConsIni ,
                           ref DateTime aP1_DatConsFim ,
                           ref string aP2_TipConsulta ,
                           ref short aP3_QtdDocsImprimir ,
                           ref short aP4_QtdCaracClassificacao ,
                           ref string aP5_Gx_out ,
                           ref int aP6_Gx_page ,
                           ref int aP7_Gx_line )
      {
         this.AV9DatCons = aP0_DatConsIni;
         this.AV10DatCon = aP1_DatConsFim;
         this.AV21TipCon = aP2_TipConsulta;
         this.AV22QtdDoc = aP3_QtdDocsImprimir;
         this.AV62QtdCar = aP4_QtdCaracClassificacao;
         this.Gx_out = aP5_Gx_out;
         this.Gx_page = aP6_Gx_page;
         this.Gx_line = aP7_Gx_line;
         // initialize must run before executePrivate: it clears every counter, allocates the tally
         // arrays and creates pr_default with its read buffers, all of which the main pass relies
         // on.
         initialize();
         executePrivate();
         aP0_DatConsIni=this.AV9DatCons;
         aP1_DatConsFim=this.AV10DatCon;
         aP2_TipConsulta=this.AV21TipCon;
         aP3_QtdDocsImprimir=this.AV22QtdDoc;
         aP4_QtdCaracClassificacao=this.AV62QtdCar;
         aP5_Gx_out=this.Gx_out;
         aP6_Gx_page=this.Gx_page;
         aP7_Gx_line=this.Gx_line;
      }

      /// <summary>
      /// Queues a run on a new instance built with the parameterless constructor, so that run opens
      /// and closes its own connections. The ref arguments are copied back from this instance's
      /// fields, not from the queued one.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_DatConsIni ,
                                 ref DateTime aP1_DatConsFim ,
                                 ref string aP2_TipConsulta ,
                                 ref short aP3_QtdDocsImprimir ,
                                 ref short aP4_QtdCaracClassificacao ,
                                 ref string aP5_Gx_out ,
                                 ref int aP6_Gx_page ,
                                 ref int aP7_Gx_line )
      {
         rabr017 objrabr017;
         objrabr017 = new rabr017();
         objrabr017.AV9DatCons = aP0_DatConsIni;
         objrabr017.AV10DatCon = aP1_DatConsFim;
         objrabr017.AV21TipCon = aP2_TipConsulta;
         objrabr017.AV22QtdDoc = aP3_QtdDocsImprimir;
         objrabr017.AV62QtdCar = aP4_QtdCaracClassificacao;
         objrabr017.Gx_out = aP5_Gx_out;
         objrabr017.Gx_page = aP6_Gx_page;
         objrabr017.Gx_line = aP7_Gx_line;
         // initialize runs on the calling thread before the work item is queued, so the new
         // instance is fully set up when the pool thread picks it up.
         objrabr017.initialize();
         // The report runs on a thread-pool thread using a fresh instance that has its own
         // context, so this call returns before the report has finished. A failure of that
         // run is written to the event log by executePrivateCatch and not rethrown.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objrabr017.executePrivateCatch ));
         aP0_DatConsIni=this.AV9DatCons;
         aP1_DatConsFim=this.AV10DatCon;
         aP2_TipConsulta=this.AV21TipCon;
         aP3_QtdDocsImprimir=this.AV22QtdDoc;
         aP4_QtdCaracClassificacao=this.AV62QtdCar;
         aP5_Gx_out=this.Gx_out;
         aP6_Gx_page=this.Gx_page;
         aP7_Gx_line=this.Gx_line;
      }

      /// <summary>
      /// WaitCallback target used by executeSubmit; stateInfo is ignored.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Produces the whole report. It makes one tally pass over P00P42, prints Part 1 from P00P44,
      /// then prints Parts 2 to 6 from the arrays. Every path out of the try block reaches cleanup,
      /// either through the early returns after a subroutine or at the end of the method.
      /// </summary>
      void executePrivate( )
      {
         // Default page geometry until the printer is asked: 66 lines minus a bottom margin of 6
         // gives P_lines = 60. The printer's own values replace these as soon as the report
         // handler is set.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-(M_bot));
         try
         {
            // The report handler has to be set before getPrinter is used for the page lines, line
            // height and margins below.
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            GXt_char1 = "ABW016";
            // pgsp005 fills AV60PrgDes, AV61EmpNom and AV8Hora from the code in GXt_char1. HP40
            // passes the same values to rgsr001 on every new page.
            new pgsp005(context ).execute( ref  GXt_char1, ref  AV60PrgDes, ref  AV61EmpNom, ref  AV8Hora) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipCon), StringUtil.RTrim( "G")) == 0 )
            {
               AV23DesTip = "Rede local";
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipCon), StringUtil.RTrim( "W")) == 0 )
            {
               AV23DesTip = "Web";
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TipCon), StringUtil.RTrim( "M")) == 0 )
            {
               AV23DesTip = "Consultas na mesa";
            }
            else
            {
               AV23DesTip = "Todos os tipos";
            }
            // The workstation id, trimmed and cut to 16 characters, becomes the key under which
            // this run's per-document counts are collected. pgsp200 and garnorex018 both receive this
            // key, and cursor P00P44 later filters on the same value.
            AV26TrnCod = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 16);
            // pgsp200 is called with the key before any row is passed to garnorex018 under it.
            new pgsp200(context ).execute( ref  AV26TrnCod) ;
            AV24DatCon = DateTime.MinValue;
            /* Using cursor P00P42 */
            pr_default.execute(0, new Object[] {AV9DatCons, AV21TipCon, AV10DatCon});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A384EtcNro = P00P42_A384EtcNro[0];
               n384EtcNro = P00P42_n384EtcNro[0];
               A385EtcDat = P00P42_A385EtcDat[0];
               n385EtcDat = P00P42_n385EtcDat[0];
               A383EtcTip = P00P42_A383EtcTip[0];
               n383EtcTip = P00P42_n383EtcTip[0];
               A386EtcHor = P00P42_A386EtcHor[0];
               n386EtcHor = P00P42_n386EtcHor[0];
               A388EtcCam = P00P42_A388EtcCam[0];
               n388EtcCam = P00P42_n388EtcCam[0];
               A387EtcCod = P00P42_A387EtcCod[0];
               n387EtcCod = P00P42_n387EtcCod[0];
               // AV28QtdTot counts every row of this pass. It is the divisor of every percentage
               // except those in the unit/location list.
               AV28QtdTot = (int)(AV28QtdTot+1);
               AV27T02Tip = "000";
               // garnorex018 gets each row's A384EtcNro under the key with type "000". P00P44 is
               // opened with the same key and type for Part 1.
               new GeneXus.Programs.garnorex018(context ).execute( ref  AV26TrnCod, ref  AV27T02Tip, ref  A384EtcNro) ;
               /* Using cursor P00P43 */
               pr_default.execute(1, new Object[] {n384EtcNro, A384EtcNro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A68DocNro = P00P43_A68DocNro[0];
                  A73DocCodA = P00P43_A73DocCodA[0];
                  n73DocCodA = P00P43_n73DocCodA[0];
                  A20TidCod = P00P43_A20TidCod[0];
                  n20TidCod = P00P43_n20TidCod[0];
                  AV35TidCod = A20TidCod;
                  // The classification key is the first AV62QtdCar characters of A73DocCodA in
                  // upper case; with AV62QtdCar = 3, "abc123" becomes "ABC".
                  AV44DocCod = StringUtil.Upper( StringUtil.Substring( A73DocCodA, 1, (int)(AV62QtdCar)));
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // Linear search of the type tally. A hit adds one to the count and sets AV16i to
               // AV39QtdTip, so the increment below ends the loop; AV40AchouV records whether a
               // hit happened.
               AV40AchouV = "N";
               AV16i = 1;
               while ( AV16i <= AV39QtdTip )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV37VetTid[AV16i-1]), StringUtil.RTrim( AV35TidCod)) == 0 )
                  {
                     AV38VetQtd[AV16i-1] = (int)(AV38VetQtd[AV16i-1]+1);
                     AV16i = AV39QtdTip;
                     AV40AchouV = "S";
                  }
                  AV16i = (int)(AV16i+1);
               }
               // An unseen type takes the next free slot while fewer than 4095 slots are in use.
               // After that, every unseen type is counted in slot 4096 under "***", so writes
               // never go past the 4096-slot array.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV40AchouV), StringUtil.RTrim( "N")) == 0 )
               {
                  if ( AV39QtdTip < 4095 )
                  {
                     AV39QtdTip = (int)(AV39QtdTip+1);
                     AV37VetTid[AV39QtdTip-1] = AV35TidCod;
                     AV38VetQtd[AV39QtdTip-1] = 1;
                  }
                  else
                  {
                     AV39QtdTip = 4096;
                     AV37VetTid[AV39QtdTip-1] = "***";
                     AV38VetQtd[AV39QtdTip-1] = (int)(AV38VetQtd[AV39QtdTip-1]+1);
                  }
               }
               // The same search and overflow scheme is applied to classification keys, with
               // "*******" as the catch-all label in slot 4096.
               AV40AchouV = "N";
               AV16i = 1;
               while ( AV16i <= AV43QtdCla )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV45VetCod[AV16i-1]), StringUtil.RTrim( AV44DocCod)) == 0 )
                  {
                     AV46VetQtd[AV16i-1] = (int)(AV46VetQtd[AV16i-1]+1);
                     AV16i = AV43QtdCla;
                     AV40AchouV = "S";
                  }
                  AV16i = (int)(AV16i+1);
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV40AchouV), StringUtil.RTrim( "N")) == 0 )
               {
                  if ( AV43QtdCla < 4095 )
                  {
                     AV43QtdCla = (int)(AV43QtdCla+1);
                     AV45VetCod[AV43QtdCla-1] = AV44DocCod;
                     AV46VetQtd[AV43QtdCla-1] = 1;
                  }
                  else
                  {
                     AV43QtdCla = 4096;
                     AV45VetCod[AV43QtdCla-1] = "*******";
                     AV46VetQtd[AV43QtdCla-1] = (int)(AV46VetQtd[AV43QtdCla-1]+1);
                  }
               }
               // The hour bucket is the number in the first two characters of A386EtcHor plus one:
               // "14:05" gives 15, which is index 14. A result outside 1 to 24 falls back to
               // bucket 1 and is counted under the first hour.
               AV16i = (int)(NumberUtil.Val( StringUtil.Substring( A386EtcHor, 1, 2), ".")+1);
               if ( ( AV16i < 1 ) || ( AV16i > 24 ) )
               {
                  AV16i = 1;
               }
               AV47VetQtd[AV16i-1] = (int)(AV47VetQtd[AV16i-1]+1);
               // DateTimeUtil.Dow yields 1 to 7, and the labels printed later put Domingo at 1.
               // Any other value is counted at 1.
               AV16i = DateTimeUtil.Dow( A385EtcDat);
               if ( ( AV16i < 1 ) || ( AV16i > 7 ) )
               {
                  AV16i = 1;
               }
               AV50VetQtd[AV16i-1] = (int)(AV50VetQtd[AV16i-1]+1);
               // Day of month 1 to 31; anything else is counted on day 1.
               AV16i = DateTimeUtil.Day( A385EtcDat);
               if ( ( AV16i < 1 ) || ( AV16i > 31 ) )
               {
                  AV16i = 1;
               }
               AV52VetQtd[AV16i-1] = (int)(AV52VetQtd[AV16i-1]+1);
               // Access-type buckets: "G" is 1, "W" is 2 and "M" is 3. Every other code is counted
               // with "W" in bucket 2.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A383EtcTip), StringUtil.RTrim( "G")) == 0 )
               {
                  AV16i = 1;
               }
               else if ( StringUtil.StrCmp(StringUtil.RTrim( A383EtcTip), StringUtil.RTrim( "W")) == 0 )
               {
                  AV16i = 2;
               }
               else if ( StringUtil.StrCmp(StringUtil.RTrim( A383EtcTip), StringUtil.RTrim( "M")) == 0 )
               {
                  AV16i = 3;
               }
               else
               {
                  AV16i = 2;
               }
               AV54VetQtd[AV16i-1] = (int)(AV54VetQtd[AV16i-1]+1);
               // Only "M" rows enter the unit/location grid. The unit is the number in the first
               // three characters of A388EtcCam, and anything outside 1 to 199 goes to unit 200.
               // An A387EtcCod outside 1 to 99 goes to column 100. For "012…" with code 5, the
               // cell is AV55VetQtd[11][4].
               if ( StringUtil.StrCmp(StringUtil.RTrim( A383EtcTip), StringUtil.RTrim( "M")) == 0 )
               {
                  AV58UndCod = (short)(NumberUtil.Val( StringUtil.Substring( A388EtcCam, 1, 3), "."));
                  if ( ( AV58UndCod < 1 ) || ( AV58UndCod > 199 ) )
                  {
                     AV58UndCod = 200;
                  }
                  if ( ( A387EtcCod >= 1 ) && ( A387EtcCod <= 99 ) )
                  {
                     AV16i = A387EtcCod;
                  }
                  else
                  {
                     AV16i = 100;
                  }
                  AV55VetQtd[AV58UndCod-1][AV16i-1] = (int)(AV55VetQtd[AV58UndCod-1][AV16i-1]+1);
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Part 1 setup. AV25TipSub must be DOCUMENTOS before the first HP40 so that a new page
            // gets the Part 1 heading. AV29NroDoc numbers the rows read, and AV36QtdAcu sums the
            // counts printed so far.
            AV25TipSub = "DOCUMENTOS";
            AV29NroDoc = 0;
            AV31QtdIte = 0;
            AV36QtdAcu = 0;
            /* Using cursor P00P44 */
            pr_default.execute(2, new Object[] {AV26TrnCod, AV27T02Tip});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A226T02Tip = P00P44_A226T02Tip[0];
               A225T02Trn = P00P44_A225T02Trn[0];
               A223T02Qtd = P00P44_A223T02Qtd[0];
               n223T02Qtd = P00P44_n223T02Qtd[0];
               A227T02Doc = P00P44_A227T02Doc[0];
               A224T02Qtd = P00P44_A224T02Qtd[0];
               n224T02Qtd = P00P44_n224T02Qtd[0];
               AV29NroDoc = (short)(AV29NroDoc+1);
               // Each of the first AV22QtdDoc rows gets a line of its own. For the next row, a
               // single "Outros" line carries everything not yet printed and the loop ends. If
               // AV22QtdDoc is 0 or less, that line comes at once and holds the whole total.
               if ( AV29NroDoc <= AV22QtdDoc )
               {
                  // The document number used for the lookup is the number in the first six
                  // characters of A227T02Doc.
                  AV30DocNro = StringUtil.Substring( A227T02Doc, 1, 6);
                  AV33DocNro = (int)(NumberUtil.Val( AV30DocNro, "."));
                  AV31QtdIte = A223T02Qtd;
                  AV36QtdAcu = (int)(AV36QtdAcu+A223T02Qtd);
                  if ( AV28QtdTot > 0 )
                  {
                     // Percent of AV28QtdTot to one decimal: 7 of 30 gives 700/30 = 23.33, printed
                     // as 23.3. The zero guard keeps an empty pass from dividing by zero.
                     AV32PctIte = NumberUtil.Round( (decimal)(AV31QtdIte*100)/ (decimal)(AV28QtdTot), 1);
                  }
                  else
                  {
                     AV32PctIte = 0;
                  }
                  /* Using cursor P00P45 */
                  pr_default.execute(3, new Object[] {AV33DocNro});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A68DocNro = P00P45_A68DocNro[0];
                     A78DocDesL = P00P45_A78DocDesL[0];
                     n78DocDesL = P00P45_n78DocDesL[0];
                     A20TidCod = P00P45_A20TidCod[0];
                     n20TidCod = P00P45_n20TidCod[0];
                     AV34DocDes = StringUtil.Substring( A78DocDesL, 1, 65);
                     AV35TidCod = A20TidCod;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
                  /* Execute user subroutine: 'S1139' */
                  S11390 ();
                  // Cursor 2 is still open on this path, so it is closed before cleanup and the
                  // return.
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // The document number is zeroed and the title and type are cleared, so S11390
                  // prints the "Outros" line with empty title and type columns.
                  AV30DocNro = "Outros";
                  AV33DocNro = 0;
                  // The remainder is the pass total minus what the printed lines summed: with 50
                  // rows and 30 already shown, "Outros" gets 20, which is 40.0%.
                  AV31QtdIte = (int)(AV28QtdTot-AV36QtdAcu);
                  if ( AV28QtdTot > 0 )
                  {
                     AV32PctIte = NumberUtil.Round( (decimal)(AV31QtdIte*100)/ (decimal)(AV28QtdTot), 1);
                  }
                  else
                  {
                     AV32PctIte = 0;
                  }
                  AV34DocDes = "";
                  AV35TidCod = "";
                  /* Execute user subroutine: 'S1139' */
                  S11390 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     cleanup();
                     if (true) return;
                  }
                  // The break skips readNext, so rows after the first surplus one are never read.
                  if (true) break;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Execute user subroutine: 'S1239' */
            S12394 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Setting Gx_line past P_lines makes the next HP40 start a new page, so each part
            // begins on its own page under its own heading.
            Gx_OldLine = Gx_line;
            Gx_line = (int)(P_lines+1);
            // Bubble sort of the type tally, largest count first. After a swap, AV16i goes back to
            // 1 and the increment restarts the scan at 2, so the loop ends only after a full pass
            // with no swap; ties keep their order. Counts 3, 5, 4 become 5, 3, 4 and then 5, 4, 3.
            AV16i = 2;
            while ( AV16i <= AV39QtdTip )
            {
               AV42iAnt = (int)(AV16i-1);
               if ( AV38VetQtd[AV16i-1] > AV38VetQtd[AV42iAnt-1] )
               {
                  AV31QtdIte = AV38VetQtd[AV16i-1];
                  AV35TidCod = AV37VetTid[AV16i-1];
                  AV38VetQtd[AV16i-1] = AV38VetQtd[AV42iAnt-1];
                  AV37VetTid[AV16i-1] = AV37VetTid[AV42iAnt-1];
                  AV38VetQtd[AV42iAnt-1] = AV31QtdIte;
                  AV37VetTid[AV42iAnt-1] = AV35TidCod;
                  AV16i = 1;
               }
               AV16i = (int)(AV16i+1);
            }
            // AV25TipSub changes before the first HP40 of Part 2, so the forced page break draws
            // this part's heading.
            AV25TipSub = "TIPO DOCUMENTO";
            AV16i = 1;
            while ( AV16i <= AV39QtdTip )
            {
               AV35TidCod = AV37VetTid[AV16i-1];
               // A type code that cursor 4 does not find is printed as "Sem cadastro".
               AV41TidDes = "Sem cadastro";
               /* Using cursor P00P46 */
               pr_default.execute(4, new Object[] {AV35TidCod});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A20TidCod = P00P46_A20TidCod[0];
                  n20TidCod = P00P46_n20TidCod[0];
                  A2TidDes = P00P46_A2TidDes[0];
                  n2TidDes = P00P46_n2TidDes[0];
                  AV41TidDes = A2TidDes;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               AV31QtdIte = AV38VetQtd[AV16i-1];
               if ( AV28QtdTot > 0 )
               {
                  AV32PctIte = NumberUtil.Round( (decimal)(AV31QtdIte*100)/ (decimal)(AV28QtdTot), 1);
               }
               else
               {
                  AV32PctIte = 0;
               }
               // HP40 reserves 19 units before each line. If the line would pass P_lines, HP40
               // ends the page and draws the headers before the line is drawn.
               HP40( false, 19) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.Format( AV31QtdIte, "ZZZZZZ9"), 37, Gx_line+2, 85, Gx_line+17, 2+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV32PctIte, "ZZ9.9"), 96, Gx_line+2, 130, Gx_line+17, 2+256) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV35TidCod, "@!")), 146, Gx_line+2, 166, Gx_line+17, 0+256) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV41TidDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 176, Gx_line+2, 525, Gx_line+17, 0+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+(19));
               AV16i = (int)(AV16i+1);
            }
            // Same restart sort as for types, but over the classification keys in ascending StrCmp
            // order after RTrim, so Part 3 is listed by key and not by count.
            Gx_OldLine = Gx_line;
            Gx_line = (int)(P_lines+1);
            AV16i = 2;
            while ( AV16i <= AV43QtdCla )
            {
               AV42iAnt = (int)(AV16i-1);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV45VetCod[AV16i-1]), StringUtil.RTrim( AV45VetCod[AV42iAnt-1])) < 0 )
               {
                  AV31QtdIte = AV46VetQtd[AV16i-1];
                  AV44DocCod = AV45VetCod[AV16i-1];
                  AV46VetQtd[AV16i-1] = AV46VetQtd[AV42iAnt-1];
                  AV45VetCod[AV16i-1] = AV45VetCod[AV42iAnt-1];
                  AV46VetQtd[AV42iAnt-1] = AV31QtdIte;
                  AV45VetCod[AV42iAnt-1] = AV44DocCod;
                  AV16i = 1;
               }
               AV16i = (int)(AV16i+1);
            }
            AV25TipSub = "CLASSIFICACAO";
            AV16i = 1;
            while ( AV16i <= AV43QtdCla )
            {
               AV44DocCod = AV45VetCod[AV16i-1];
               AV31QtdIte = AV46VetQtd[AV16i-1];
               if ( AV28QtdTot > 0 )
               {
                  AV32PctIte = NumberUtil.Round( (decimal)(AV31QtdIte*100)/ (decimal)(AV28QtdTot), 1);
               }
               else
               {
                  AV32PctIte = 0;
               }
               HP40( false, 19) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.Format( AV31QtdIte, "ZZZZZZ9"), 37, Gx_line+2, 85, Gx_line+17, 2+256) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV44DocCod, "XXXXXXXX")), 142, Gx_line+2, 197, Gx_line+17, 0+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV32PctIte, "ZZ9.9"), 97, Gx_line+2, 131, Gx_line+17, 2+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+(19));
               AV16i = (int)(AV16i+1);
            }
            Gx_OldLine = Gx_line;
            Gx_line = (int)(P_lines+1);
            AV25TipSub = "HORA";
            AV16i = 1;
            // All 24 hour buckets are printed, empty ones included. Bucket AV16i stands for hour
            // AV16i - 1, so the label for bucket 1 is built from 0.
            while ( AV16i <= 24 )
            {
               AV49iHora = (short)(AV16i-1);
               AV48DesHor = StringUtil.PadR( StringUtil.Str( (decimal)(AV49iHora), 2, 0), 2, "0") + ":00 a " + StringUtil.PadR( StringUtil.Str( (decimal)(AV49iHora), 2, 0), 2, "0") + ":59";
               AV31QtdIte = AV47VetQtd[AV16i-1];
               if ( AV28QtdTot > 0 )
               {
                  AV32PctIte = NumberUtil.Round( (decimal)(AV31QtdIte*100)/ (decimal)(AV28QtdTot), 1);
               }
               else
               {
                  AV32PctIte = 0;
               }
               HP40( false, 19) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV48DesHor, "XXXXXXXXXXXXX")), 144, Gx_line+1, 234, Gx_line+16, 0+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV32PctIte, "ZZ9.9"), 97, Gx_line+1, 131, Gx_line+16, 2+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV31QtdIte, "ZZZZZZ9"), 37, Gx_line+1, 85, Gx_line+16, 2+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+(19));
               AV16i = (int)(AV16i+1);
            }
            Gx_OldLine = Gx_line;
            Gx_line = (int)(P_lines+1);
            AV25TipSub = "DIA-SEMANA";
            AV16i = 1;
            // All 7 weekdays are printed, from Domingo at 1 to Sábado at 7, matching the
            // DateTimeUtil.Dow values counted above.
            while ( AV16i <= 7 )
            {
               if ( AV16i == 1 )
               {
                  AV51DesDia = "Domingo";
               }
               else if ( AV16i == 2 )
               {
                  AV51DesDia = "Segunda";
               }
               else if ( AV16i == 3 )
               {
                  AV51DesDia = "Terça";
               }
               else if ( AV16i == 4 )
               {
                  AV51DesDia = "Quarta";
               }
               else if ( AV16i == 5 )
               {
                  AV51DesDia = "Quinta";
               }
               else if ( AV16i == 6 )
               {
                  AV51DesDia = "Sexta";
               }
               else if ( AV16i == 7 )
               {
                  AV51DesDia = "Sábado";
               }
               AV31QtdIte = AV50VetQtd[AV16i-1];
               if ( AV28QtdTot > 0 )
               {
                  AV32PctIte = NumberUtil.Round( (decimal)(AV31QtdIte*100)/ (decimal)(AV28QtdTot), 1);
               }
               else
               {
                  AV32PctIte = 0;
               }
               HP40( false, 19) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV51DesDia, "XXXXXXX")), 144, Gx_line+2, 192, Gx_line+17, 0+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV31QtdIte, "ZZZZZZ9"), 37, Gx_line+2, 85, Gx_line+17, 2+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV32PctIte, "ZZ9.9"), 97, Gx_line+2, 131, Gx_line+17, 2+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+(19));
               AV16i = (int)(AV16i+1);
            }
            // The day-of-month lines follow the weekday lines under the same Part 5 heading,
            // separated by a rule. Gx_line is not pushed past P_lines here, so no page break is
            // forced.
            HP40( false, 25) ;
            getPrinter().GxDrawLine(37, Gx_line+12, 225, Gx_line+12, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+(25));
            AV16i = 1;
            while ( AV16i <= 31 )
            {
               // The day label is padded to two digits: 7 becomes "07".
               AV51DesDia = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV16i), 5, 0)), 2, "0");
               AV31QtdIte = AV52VetQtd[AV16i-1];
               if ( AV28QtdTot > 0 )
               {
                  AV32PctIte = NumberUtil.Round( (decimal)(AV31QtdIte*100)/ (decimal)(AV28QtdTot), 1);
               }
               else
               {
                  AV32PctIte = 0;
               }
               HP40( false, 19) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV51DesDia, "XXXXXXX")), 144, Gx_line+2, 192, Gx_line+17, 0+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV32PctIte, "ZZ9.9"), 97, Gx_line+2, 131, Gx_line+17, 2+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV31QtdIte, "ZZZZZZ9"), 37, Gx_line+2, 85, Gx_line+17, 2+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+(19));
               AV16i = (int)(AV16i+1);
            }
            Gx_OldLine = Gx_line;
            Gx_line = (int)(P_lines+1);
            AV25TipSub = "TIPO-ACESSO";
            AV16i = 1;
            // Part 6 prints the three access-type buckets. On the third bucket, AV57QtdTot takes
            // the "M" count, which becomes the divisor for the unit/location lines.
            while ( AV16i <= 3 )
            {
               if ( AV16i == 1 )
               {
                  AV53DesTip = "Rede local";
               }
               else if ( AV16i == 2 )
               {
                  AV53DesTip = "Web";
               }
               else if ( AV16i == 3 )
               {
                  AV53DesTip = "Mesa";
               }
               AV31QtdIte = AV54VetQtd[AV16i-1];
               if ( AV28QtdTot > 0 )
               {
                  AV32PctIte = NumberUtil.Round( (decimal)(AV31QtdIte*100)/ (decimal)(AV28QtdTot), 1);
               }
               else
               {
                  AV32PctIte = 0;
               }
               HP40( false, 19) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV53DesTip, "XXXXXXXXXX")), 144, Gx_line+2, 213, Gx_line+17, 0+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV32PctIte, "ZZ9.9"), 97, Gx_line+2, 131, Gx_line+17, 2+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV31QtdIte, "ZZZZZZ9"), 37, Gx_line+2, 85, Gx_line+17, 2+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+(19));
               if ( AV16i == 3 )
               {
                  AV57QtdTot = AV54VetQtd[AV16i-1];
               }
               AV16i = (int)(AV16i+1);
            }
            // The rule and the column heading of the unit/location list are drawn here rather than
            // by HP40. A page break inside that list therefore repeats only the Part 6 heading,
            // without these columns.
            HP40( false, 16) ;
            getPrinter().GxDrawLine(20, Gx_line+10, 507, Gx_line+10, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+(16));
            HP40( false, 46) ;
            getPrinter().GxDrawLine(96, Gx_line+40, 130, Gx_line+40, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(177, Gx_line+40, 211, Gx_line+40, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(222, Gx_line+40, 536, Gx_line+40, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(20, Gx_line+40, 85, Gx_line+40, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(140, Gx_line+40, 166, Gx_line+40, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("Quantidade", 20, Gx_line+21, 85, Gx_line+34, 0+256) ;
            getPrinter().GxDrawText("%", 109, Gx_line+21, 118, Gx_line+34, 0+256) ;
            getPrinter().GxDrawText("Local", 180, Gx_line+21, 211, Gx_line+34, 0+256) ;
            getPrinter().GxDrawText("Nome", 222, Gx_line+21, 254, Gx_line+34, 0+256) ;
            getPrinter().GxDrawText("Unid", 140, Gx_line+21, 166, Gx_line+34, 0+256) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+(46));
            // Every cell of the 200 by 100 grid is visited, unit by unit, and only non-zero cells
            // are printed. Every non-zero cell came from an "M" row that was also counted in
            // bucket 3, so AV57QtdTot is never 0 when a line here is printed.
            AV59iUnd = 1;
            while ( AV59iUnd <= 200 )
            {
               AV58UndCod = (short)(AV59iUnd);
               AV16i = 1;
               while ( AV16i <= 100 )
               {
                  if ( AV55VetQtd[AV59iUnd-1][AV16i-1] > 0 )
                  {
                     AV56LocNom = "Outros";
                     /* Using cursor P00P47 */
                     pr_default.execute(5, new Object[] {AV58UndCod, AV16i});
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A306LocCod = P00P47_A306LocCod[0];
                        A109UndCod = P00P47_A109UndCod[0];
                        A300LocNom = P00P47_A300LocNom[0];
                        n300LocNom = P00P47_n300LocNom[0];
                        AV56LocNom = A300LocNom;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(5);
                     AV31QtdIte = AV55VetQtd[AV59iUnd-1][AV16i-1];
                     AV32PctIte = NumberUtil.Round( (decimal)(AV31QtdIte*100)/ (decimal)(AV57QtdTot), 1);
                     HP40( false, 19) ;
                     getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                     getPrinter().GxDrawText(StringUtil.Format( AV31QtdIte, "ZZZZZZ9"), 37, Gx_line+2, 85, Gx_line+17, 2+256) ;
                     getPrinter().GxDrawText(StringUtil.Format( AV32PctIte, "ZZ9.9"), 96, Gx_line+2, 130, Gx_line+17, 2+256) ;
                     // The column index is printed as the location number, so every out-of-range
                     // A387EtcCod shows as 100.
                     getPrinter().GxDrawText(StringUtil.Format( AV16i, "ZZZZ9"), 177, Gx_line+2, 211, Gx_line+17, 2+256) ;
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV56LocNom, "@!")), 222, Gx_line+2, 536, Gx_line+17, 0+256) ;
                     getPrinter().GxDrawText(StringUtil.Format( AV58UndCod, "ZZ9"), 146, Gx_line+2, 166, Gx_line+17, 2+256) ;
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+(19));
                  }
                  AV16i = (int)(AV16i+1);
               }
               AV59iUnd = (int)(AV59iUnd+1);
            }
            // A last HP40 with a height of 0, which ends with setPage for the current page.
            HP40( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         cleanup();
      }

      /// <summary>
      /// Prints one Part 1 line from AV29NroDoc, AV31QtdIte, AV32PctIte, AV30DocNro, AV34DocDes and
      /// AV35TidCod, which the caller sets beforehand. It reserves 19 units through HP40 and moves
      /// Gx_line down by the same amount.
      /// </summary>
      protected void S11390( )
      {
         HP40( false, 19) ;
         getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV30DocNro, "XXXXXX")), 171, Gx_line+2, 212, Gx_line+17, 0+256) ;
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV34DocDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 222, Gx_line+2, 676, Gx_line+17, 0+256) ;
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV35TidCod, "@!")), 692, Gx_line+2, 712, Gx_line+17, 0) ;
         getPrinter().GxDrawText(StringUtil.Format( AV29NroDoc, "ZZZ9"), 20, Gx_line+2, 47, Gx_line+17, 2+256) ;
         getPrinter().GxDrawText(StringUtil.Format( AV31QtdIte, "ZZZZZZ9"), 74, Gx_line+2, 122, Gx_line+17, 2+256) ;
         getPrinter().GxDrawText(StringUtil.Format( AV32PctIte, "ZZ9.9"), 128, Gx_line+2, 162, Gx_line+17, 2+256) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+(19));
      }

      /// <summary>
      /// Prints the Part 1 total: rules over the count, percent and title columns, then AV28QtdTot.
      /// The percent column always shows the fixed text "100,0", even when AV28QtdTot is 0 or the
      /// printed lines do not add up to it.
      /// </summary>
      protected void S12394( )
      {
         HP40( false, 31) ;
         getPrinter().GxDrawLine(74, Gx_line+5, 122, Gx_line+5, 1, 0, 0, 0, 0) ;
         getPrinter().GxDrawLine(128, Gx_line+5, 162, Gx_line+5, 1, 0, 0, 0, 0) ;
         getPrinter().GxDrawLine(222, Gx_line+5, 676, Gx_line+5, 1, 0, 0, 0, 0) ;
         getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText(StringUtil.Format( AV28QtdTot, "ZZZZZZ9"), 74, Gx_line+12, 122, Gx_line+27, 2+256) ;
         getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
         getPrinter().GxDrawText("100,0", 128, Gx_line+12, 162, Gx_line+27, 0+256) ;
         getPrinter().GxDrawText("Total de consultas efetuadas", 222, Gx_line+12, 417, Gx_line+27, 0+256) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+(31));
      }

      /// <summary>
      /// Page-break routine, called before every block with the block's height in Inc. When the
      /// block would pass P_lines, it ends the current page if Gx_page &gt; 0 and starts the next
      /// one. It then calls rgsr001 with Gx_line by reference, draws the period and query type, and
      /// adds the heading that matches AV25TipSub. With bFoot true, it returns at the bottom line
      /// without ending the page or calling setPage.
      /// </summary>
      protected void HP40( bool bFoot ,
                           int Inc )
      {
         while ( ToSkip > 0 || ( Gx_line + Inc > P_lines ) )
         {
            // Reached only while ToSkip is positive and the block still fits; one line is skipped
            // on each pass.
            if ( Gx_line+Inc < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            else
            {
               // When Gx_page is still 0, there is no page to end, so the first page is started at
               // once.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  if ( ! bFoot )
                  {
                     getPrinter().GxEndPage() ;
                  }
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               // A new page starts at the top margin times the line height. rgsr001 can move
               // Gx_line further, and the header below is drawn relative to wherever it leaves it.
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               GXt_char1 = "ABW016";
               new rgsr001(context ).execute( ref  GXt_char1, ref  AV60PrgDes, ref  AV61EmpNom, ref  Gx_line, ref  AV8Hora) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.Format( AV9DatCons, "99/99/9999"), 74, Gx_line+13, 143, Gx_line+28, 0+256) ;
               getPrinter().GxDrawText(StringUtil.Format( AV10DatCon, "99/99/9999"), 168, Gx_line+13, 237, Gx_line+28, 0+256) ;
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV23DesTip, "XXXXXXXXXXXXXXXXXX")), 386, Gx_line+13, 511, Gx_line+28, 0+256) ;
               getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Período", 20, Gx_line+14, 65, Gx_line+27, 0+256) ;
               getPrinter().GxDrawText("a", 152, Gx_line+14, 159, Gx_line+27, 0+256) ;
               getPrinter().GxDrawText("Tipo de consulta", 281, Gx_line+14, 376, Gx_line+27, 0+256) ;
               Gx_OldLine = Gx_line;
               // The period block takes 44 units and each part heading a further 56. AV25TipSub
               // must match a heading text exactly after RTrim; any other value gets no part
               // heading.
               Gx_line = (int)(Gx_line+(44));
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TipSub), "DOCUMENTOS") == 0 )
               {
                  getPrinter().GxDrawLine(222, Gx_line+48, 676, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(687, Gx_line+48, 712, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(169, Gx_line+48, 212, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(57, Gx_line+48, 122, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(133, Gx_line+48, 158, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(20, Gx_line+48, 47, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Título ", 222, Gx_line+31, 260, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Tipo", 687, Gx_line+31, 712, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Docto", 178, Gx_line+31, 212, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Quantidade", 57, Gx_line+31, 122, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("%", 145, Gx_line+31, 154, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Nro", 27, Gx_line+31, 47, Gx_line+44, 0+256) ;
                  getPrinter().GxAttris("MS Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Parte 1: Documentos mais consultados", 20, Gx_line+4, 288, Gx_line+20, 0+256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+(56));
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TipSub), "TIPO DOCUMENTO") == 0 )
               {
                  getPrinter().GxDrawLine(141, Gx_line+48, 166, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(20, Gx_line+48, 85, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(96, Gx_line+48, 130, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(176, Gx_line+48, 364, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Quantidade", 20, Gx_line+31, 85, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("%", 109, Gx_line+31, 118, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Descrição", 176, Gx_line+31, 233, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Tipo", 141, Gx_line+31, 166, Gx_line+44, 0+256) ;
                  getPrinter().GxAttris("MS Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Parte 2: Resumo por tipo de documento ", 20, Gx_line+4, 297, Gx_line+20, 0+256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+(56));
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TipSub), "CLASSIFICACAO") == 0 )
               {
                  getPrinter().GxDrawLine(142, Gx_line+48, 217, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(20, Gx_line+48, 85, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(97, Gx_line+48, 131, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Quantidade", 20, Gx_line+31, 85, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("%", 110, Gx_line+31, 119, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Classificação", 142, Gx_line+31, 217, Gx_line+44, 0+256) ;
                  getPrinter().GxAttris("MS Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Parte 3: Resumo por classificação", 20, Gx_line+4, 257, Gx_line+20, 0+256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+(56));
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TipSub), "HORA") == 0 )
               {
                  getPrinter().GxDrawLine(144, Gx_line+48, 234, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(20, Gx_line+48, 85, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(97, Gx_line+48, 131, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Quantidade", 20, Gx_line+31, 85, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("%", 110, Gx_line+31, 119, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Horário", 144, Gx_line+31, 185, Gx_line+44, 0+256) ;
                  getPrinter().GxAttris("MS Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Parte 4: Resumo por horário", 20, Gx_line+4, 214, Gx_line+20, 0+256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+(56));
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TipSub), "DIA-SEMANA") == 0 )
               {
                  getPrinter().GxDrawLine(144, Gx_line+48, 192, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(20, Gx_line+48, 85, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(97, Gx_line+48, 131, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Quantidade", 20, Gx_line+31, 85, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("%", 110, Gx_line+31, 119, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Dia", 144, Gx_line+31, 163, Gx_line+44, 0+256) ;
                  getPrinter().GxAttris("MS Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Parte 5: Resumo por dia da semana e dia do mês", 14, Gx_line+4, 356, Gx_line+20, 0+256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+(56));
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TipSub), "TIPO-ACESSO") == 0 )
               {
                  getPrinter().GxDrawLine(144, Gx_line+48, 524, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(20, Gx_line+48, 85, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(97, Gx_line+48, 131, Gx_line+48, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("%", 110, Gx_line+31, 119, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Tipo", 144, Gx_line+31, 169, Gx_line+44, 0+256) ;
                  getPrinter().GxDrawText("Quantidade", 20, Gx_line+31, 85, Gx_line+44, 0+256) ;
                  getPrinter().GxAttris("MS Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Parte 6: Resumo por tipo de acesso (Subdividindo em locais para as consultas na mesa)", 14, Gx_line+4, 628, Gx_line+20, 0+256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+(56));
               }
               // The loop always ends after starting one page, so one call never starts more than
               // one page.
               if (true) break;
            }
            ToSkip = (int)(ToSkip-1);
         }
         // Passes the current page number to the printer on every exit except the footer return.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Shared exit of every run. It copies the fields into the aP fields, closes connections only
      /// for a standalone instance, and calls exitApplication. execute copies its ref arguments
      /// back itself once executePrivate returns.
      /// </summary>
      protected void cleanup( )
      {
         this.aP0_DatConsIni = AV9DatCons;
         this.aP1_DatConsFim = AV10DatCon;
         this.aP2_TipConsulta = AV21TipCon;
         this.aP3_QtdDocsImprimir = AV22QtdDoc;
         this.aP4_QtdCaracClassificacao = AV62QtdCar;
         this.aP5_Gx_out = Gx_out;
         this.aP6_Gx_page = Gx_page;
         this.aP7_Gx_line = Gx_line;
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
      /// Resets every field for a run and allocates the tallies: 4096 slots each for types and
      /// classification keys, 24 hours, 7 weekdays, 31 days, 3 access types, and a 200 by 100
      /// unit/location grid. It then builds pr_default with one group of buffer arrays per cursor,
      /// in the order 0 to 5.
      /// </summary>
      public override void initialize( )
      {
         M_top = 0;
         M_bot = 0;
         P_lines = 0;
         ToSkip = 0;
         PrtOffset = 0;
         AV60PrgDes = "";
         AV61EmpNom = "";
         AV8Hora = "";
         AV23DesTip = "";
         AV26TrnCod = "";
         AV24DatCon = DateTime.MinValue;
         scmdbuf = "";
         P00P42_A389EtcNro = new int[1] ;
         P00P42_A384EtcNro = new int[1] ;
         P00P42_n384EtcNro = new bool[] {false} ;
         P00P42_A385EtcDat = new DateTime[] {DateTime.MinValue} ;
         P00P42_n385EtcDat = new bool[] {false} ;
         P00P42_A383EtcTip = new string[] {""} ;
         P00P42_n383EtcTip = new bool[] {false} ;
         P00P42_A386EtcHor = new string[] {""} ;
         P00P42_n386EtcHor = new bool[] {false} ;
         P00P42_A388EtcCam = new string[] {""} ;
         P00P42_n388EtcCam = new bool[] {false} ;
         P00P42_A387EtcCod = new short[1] ;
         P00P42_n387EtcCod = new bool[] {false} ;
         A384EtcNro = 0;
         n384EtcNro = false;
         A385EtcDat = DateTime.MinValue;
         n385EtcDat = false;
         A383EtcTip = "";
         n383EtcTip = false;
         A386EtcHor = "";
         n386EtcHor = false;
         A388EtcCam = "";
         n388EtcCam = false;
         A387EtcCod = 0;
         n387EtcCod = false;
         AV28QtdTot = 0;
         AV27T02Tip = "";
         P00P43_A68DocNro = new int[1] ;
         P00P43_A73DocCodA = new string[] {""} ;
         P00P43_n73DocCodA = new bool[] {false} ;
         P00P43_A20TidCod = new string[] {""} ;
         P00P43_n20TidCod = new bool[] {false} ;
         A68DocNro = 0;
         A73DocCodA = "";
         n73DocCodA = false;
         A20TidCod = "";
         n20TidCod = false;
         AV35TidCod = "";
         AV44DocCod = "";
         AV40AchouV = "";
         AV16i = 0;
         AV39QtdTip = 0;
         // Only the first AV39QtdTip slots are ever searched, sorted or printed; the rest stay
         // blank.
         AV37VetTid = new string [4096] ;
         for ( int i = 1 ; i <= 4096 ; i++ )
         {
            AV37VetTid[i-1] = "" ;
         }
         AV38VetQtd = new int[4096] ;
         AV43QtdCla = 0;
         AV45VetCod = new string [4096] ;
         for ( int i = 1 ; i <= 4096 ; i++ )
         {
            AV45VetCod[i-1] = "" ;
         }
         AV46VetQtd = new int[4096] ;
         AV47VetQtd = new int[24] ;
         AV50VetQtd = new int[7] ;
         AV52VetQtd = new int[31] ;
         AV54VetQtd = new int[3] ;
         AV58UndCod = 0;
         // Jagged grid indexed [unit - 1][column - 1]; unit 200 and column 100 are the catch-all
         // slots.
         AV55VetQtd = new int[200][];
         for ( int i = 0; i < 200; i++)
         {
            AV55VetQtd[i] = new int[100] ;
         }
         AV25TipSub = "";
         AV29NroDoc = 0;
         AV31QtdIte = 0;
         AV36QtdAcu = 0;
         P00P44_A226T02Tip = new string[] {""} ;
         P00P44_A225T02Trn = new string[] {""} ;
         P00P44_A223T02Qtd = new int[1] ;
         P00P44_n223T02Qtd = new bool[] {false} ;
         P00P44_A227T02Doc = new string[] {""} ;
         P00P44_A224T02Qtd = new int[1] ;
         P00P44_n224T02Qtd = new bool[] {false} ;
         A226T02Tip = "";
         A225T02Trn = "";
         A223T02Qtd = 0;
         n223T02Qtd = false;
         A227T02Doc = "";
         A224T02Qtd = 0;
         n224T02Qtd = false;
         AV30DocNro = "";
         AV33DocNro = 0;
         AV32PctIte = 0;
         P00P45_A68DocNro = new int[1] ;
         P00P45_A78DocDesL = new string[] {""} ;
         P00P45_n78DocDesL = new bool[] {false} ;
         P00P45_A20TidCod = new string[] {""} ;
         P00P45_n20TidCod = new bool[] {false} ;
         A78DocDesL = "";
         n78DocDesL = false;
         AV34DocDes = "";
         returnInSub = false;
         Gx_OldLine = 0;
         AV42iAnt = 0;
         AV41TidDes = "";
         P00P46_A20TidCod = new string[] {""} ;
         P00P46_n20TidCod = new bool[] {false} ;
         P00P46_A2TidDes = new string[] {""} ;
         P00P46_n2TidDes = new bool[] {false} ;
         A2TidDes = "";
         n2TidDes = false;
         AV49iHora = 0;
         AV48DesHor = "";
         AV51DesDia = "";
         AV53DesTip = "";
         AV57QtdTot = 0;
         AV59iUnd = 0;
         AV56LocNom = "";
         P00P47_A306LocCod = new short[1] ;
         P00P47_A109UndCod = new short[1] ;
         P00P47_A300LocNom = new string[] {""} ;
         P00P47_n300LocNom = new bool[] {false} ;
         A306LocCod = 0;
         A109UndCod = 0;
         A300LocNom = "";
         n300LocNom = false;
         GXt_char1 = "";
         GX_I = 0;
         // The buffer groups must stay in the same order as the cursor indices passed to execute,
         // because each execute or readNext writes the current row into element [0] of its group.
         pr_default = new DataStoreProvider(context, new rabr017__default(),
            new Object[][] {
                new Object[] {
               P00P42_A389EtcNro, P00P42_A384EtcNro, P00P42_n384EtcNro, P00P42_A385EtcDat, P00P42_n385EtcDat, P00P42_A383EtcTip, P00P42_n383EtcTip, P00P42_A386EtcHor, P00P42_n386EtcHor, P00P42_A388EtcCam,
               P00P42_n388EtcCam, P00P42_A387EtcCod, P00P42_n387EtcCod
               }
               , new Object[] {
               P00P43_A68DocNro, P00P43_A73DocCodA, P00P43_n73DocCodA, P00P43_A20TidCod, P00P43_n20TidCod
               }
               , new Object[] {
               P00P44_A226T02Tip, P00P44_A225T02Trn, P00P44_A223T02Qtd, P00P44_n223T02Qtd, P00P44_A227T02Doc, P00P44_A224T02Qtd, P00P44_n224T02Qtd
               }
               , new Object[] {
               P00P45_A68DocNro, P00P45_A78DocDesL, P00P45_n78DocDesL, P00P45_A20TidCod, P00P45_n20TidCod
               }
               , new Object[] {
               P00P46_A20TidCod, P00P46_A2TidDes, P00P46_n2TidDes
               }
               , new Object[] {
               P00P47_A306LocCod, P00P47_A109UndCod, P00P47_A300LocNom, P00P47_n300LocNom
               }
            }
         );
         // Clears any error code already on the context before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV22QtdDoc limits how many Part 1 rows get a line of their own; AV62QtdCar is the length
      /// of the classification prefix.
      /// </summary>
      private short AV22QtdDoc ;
      private short AV62QtdCar ;
      private short A387EtcCod ;
      /// <summary>
      /// AV58UndCod is a unit from 1 to 200, used as the first grid index and in the cursor 5
      /// lookup.
      /// </summary>
      private short AV58UndCod ;
      private short AV29NroDoc ;
      private short AV49iHora ;
      private short A306LocCod ;
      private short A109UndCod ;
      /// <summary>
      /// Gx_line is the vertical position on the current page. Each block adds its height after
      /// drawing, and HP40 compares it with P_lines.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// P_lines is the usable page height; ToSkip counts the lines HP40 must skip before the next
      /// block.
      /// </summary>
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int A384EtcNro ;
      /// <summary>
      /// AV28QtdTot is the number of rows read in the tally pass and the divisor for all
      /// percentages except the unit/location list.
      /// </summary>
      private int AV28QtdTot ;
      private int A68DocNro ;
      /// <summary>
      /// AV16i is reused as loop counter, search index and bucket index throughout executePrivate;
      /// each use sets it before reading it.
      /// </summary>
      private int AV16i ;
      /// <summary>
      /// AV39QtdTip is the number of used slots in AV37VetTid and AV38VetQtd, at most 4096. The two
      /// arrays are kept in step, including during the sort.
      /// </summary>
      private int AV39QtdTip ;
      private int[] AV38VetQtd ;
      /// <summary>
      /// AV43QtdCla plays the same role for AV45VetCod and AV46VetQtd.
      /// </summary>
      private int AV43QtdCla ;
      private int[] AV46VetQtd ;
      /// <summary>
      /// Fixed buckets: AV47VetQtd per hour, AV50VetQtd per weekday, AV52VetQtd per day of month
      /// and AV54VetQtd per access type.
      /// </summary>
      private int[] AV47VetQtd ;
      private int[] AV50VetQtd ;
      private int[] AV52VetQtd ;
      private int[] AV54VetQtd ;
      private int[][] AV55VetQtd ;
      /// <summary>
      /// AV31QtdIte and AV32PctIte hold the count and percent of the line about to be drawn; the
      /// sorts also use AV31QtdIte as swap space.
      /// </summary>
      private int AV31QtdIte ;
      /// <summary>
      /// AV36QtdAcu sums the counts printed in Part 1, so the "Outros" line can take the remainder.
      /// </summary>
      private int AV36QtdAcu ;
      private int A223T02Qtd ;
      private int A224T02Qtd ;
      private int AV33DocNro ;
      private int Gx_OldLine ;
      private int AV42iAnt ;
      /// <summary>
      /// AV57QtdTot is the number of "M" rows and the divisor for the unit/location list.
      /// </summary>
      private int AV57QtdTot ;
      private int AV59iUnd ;
      private int GX_I ;
      private decimal AV32PctIte ;
      private string AV21TipCon ;
      private string AV60PrgDes ;
      private string AV61EmpNom ;
      private string AV8Hora ;
      private string AV23DesTip ;
      /// <summary>
      /// AV26TrnCod is the key built from the workstation id and shared by pgsp200, garnorex018 and
      /// cursor 2.
      /// </summary>
      private string AV26TrnCod ;
      private string scmdbuf ;
      private string A383EtcTip ;
      private string A386EtcHor ;
      private string A388EtcCam ;
      private string AV27T02Tip ;
      private string A73DocCodA ;
      private string A20TidCod ;
      private string AV35TidCod ;
      private string AV44DocCod ;
      private string AV40AchouV ;
      private string[] AV37VetTid ;
      private string[] AV45VetCod ;
      /// <summary>
      /// AV25TipSub selects which part heading HP40 draws on a new page.
      /// </summary>
      private string AV25TipSub ;
      private string A226T02Tip ;
      private string A225T02Trn ;
      private string A227T02Doc ;
      private string AV30DocNro ;
      private string A78DocDesL ;
      private string AV34DocDes ;
      private string AV41TidDes ;
      private string A2TidDes ;
      private string AV48DesHor ;
      private string AV51DesDia ;
      private string AV53DesTip ;
      private string AV56LocNom ;
      private string A300LocNom ;
      private string GXt_char1 ;
      private DateTime AV9DatCons ;
      private DateTime AV10DatCon ;
      private DateTime AV24DatCon ;
      private DateTime A385EtcDat ;
      private bool n384EtcNro ;
      private bool n385EtcDat ;
      private bool n383EtcTip ;
      private bool n386EtcHor ;
      private bool n388EtcCam ;
      private bool n387EtcCod ;
      private bool n73DocCodA ;
      private bool n20TidCod ;
      private bool n223T02Qtd ;
      private bool n224T02Qtd ;
      private bool n78DocDesL ;
      /// <summary>
      /// returnInSub is checked after each subroutine call; when it is true, any open cursor is
      /// closed and cleanup runs.
      /// </summary>
      private bool returnInSub ;
      private bool n2TidDes ;
      private bool n300LocNom ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The aP fields receive the final values in cleanup; they are separate from the ref
      /// parameters of execute.
      /// </summary>
      private DateTime aP0_DatConsIni ;
      private DateTime aP1_DatConsFim ;
      private string aP2_TipConsulta ;
      private short aP3_QtdDocsImprimir ;
      private short aP4_QtdCaracClassificacao ;
      private string aP5_Gx_out ;
      private int aP6_Gx_page ;
      private int aP7_Gx_line ;
      /// <summary>
      /// pr_default runs the six cursors by index 0 to 5 and fills the P00P4x arrays.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers: each read puts the current row in element [0], and the paired bool
      /// arrays are copied alongside into the n fields.
      /// </summary>
      private int[] P00P42_A389EtcNro ;
      private int[] P00P42_A384EtcNro ;
      private bool[] P00P42_n384EtcNro ;
      private DateTime[] P00P42_A385EtcDat ;
      private bool[] P00P42_n385EtcDat ;
      private string[] P00P42_A383EtcTip ;
      private bool[] P00P42_n383EtcTip ;
      private string[] P00P42_A386EtcHor ;
      private bool[] P00P42_n386EtcHor ;
      private string[] P00P42_A388EtcCam ;
      private bool[] P00P42_n388EtcCam ;
      private short[] P00P42_A387EtcCod ;
      private bool[] P00P42_n387EtcCod ;
      private int[] P00P43_A68DocNro ;
      private string[] P00P43_A73DocCodA ;
      private bool[] P00P43_n73DocCodA ;
      private string[] P00P43_A20TidCod ;
      private bool[] P00P43_n20TidCod ;
      private string[] P00P44_A226T02Tip ;
      private string[] P00P44_A225T02Trn ;
      private int[] P00P44_A223T02Qtd ;
      private bool[] P00P44_n223T02Qtd ;
      private string[] P00P44_A227T02Doc ;
      private int[] P00P44_A224T02Qtd ;
      private bool[] P00P44_n224T02Qtd ;
      private int[] P00P45_A68DocNro ;
      private string[] P00P45_A78DocDesL ;
      private bool[] P00P45_n78DocDesL ;
      private string[] P00P45_A20TidCod ;
      private bool[] P00P45_n20TidCod ;
      private string[] P00P46_A20TidCod ;
      private bool[] P00P46_n20TidCod ;
      private string[] P00P46_A2TidDes ;
      private bool[] P00P46_n2TidDes ;
      private short[] P00P47_A306LocCod ;
      private short[] P00P47_A109UndCod ;
      private string[] P00P47_A300LocNom ;
      private bool[] P00P47_n300LocNom ;
   }

}
