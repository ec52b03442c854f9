/*
 * Produces a paginated report of loan statistics for a period. For each unit code it reads loan
 * rows through cursor 0 and counts them into parallel in-memory tables: one per document, one per
 * user, one per classification prefix and one per hour. It then prints ten sections from those
 * tables. The sections never go back to the loan rows; each one re-sorts the shared arrays in
 * place, walks them, and calls lookup subroutines for titles, descriptions and names, which use
 * cursors 1 to 4 or other programs. HSB0 is called before every printed block to start pages and
 * draw headings, initialize must run before executePrivate, and cleanup ends every path that
 * completes without an exception.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Every working value is a field, not a local, so executePrivate, HSB0 and the S-numbered
   /// subroutines pass data to each other only through these fields. For example, S18621 prints
   /// whatever AV41QtdEmp holds and looks up the sector named by AV99LtrNro and AV104SltNr, so
   /// every caller sets those first. Because execute calls initialize, which reallocates the tables
   /// and zeroes the counters, each run starts from empty counts.
   /// </summary>
   public class rabr136 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It creates its own context and owns it, so cleanup closes its
      /// connections.
      /// </summary>
      public rabr136( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Entry point for a call from another program. It shares the caller's context, which is left
      /// open.
      /// </summary>
      public rabr136( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty. Cursors are closed right after each use inside the report code, and connections are
      /// closed by cleanup when IsMain is set.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. All parameters are by reference, and the line and page counters come back
      /// updated so a caller can continue the same output.
      /// </summary>
      public void execute( ref string aP0_RolUnidadesDepositaria ,
                           ref DateTime aP1_DatIni ,
                           ref DateTime aP2_DatFim ,
                           ref string aP3_IndDevolv ,
                           ref string aP4_DesSelecao ,
                           ref string aP5_RolClassificacao ,
                           ref short aP6_QtdListar ,
                           ref int aP7_LtrNroSele ,
                           ref string aP8_TipMovimento ,
                           ref int aP9_Gx_line ,
                           ref int aP10_Gx_page ,
                           ref string aP11_Gx_out )
      {
         // The parameters are stored before initialize runs. This works because initialize resets
         // tables and counters but none of these twelve fields, so the caller's line and page
         // position reach HSB0 unchanged.
         this.AV113RolUn = aP0_RolUnidadesDepositaria;
         this.AV12DatIni = aP1_DatIni;
         this.AV13DatFim = aP2_DatFim;
         this.AV22IndDev = aP3_IndDevolv;
         this.AV21DesSel = aP4_DesSelecao;
         this.AV72RolCla = aP5_RolClassificacao;
         this.AV34QtdLis = aP6_QtdListar;
         this.AV112LtrNr = aP7_LtrNroSele;
         this.AV114TipMo = aP8_TipMovimento;
         this.Gx_line = aP9_Gx_line;
         this.Gx_page = aP10_Gx_page;
         this.Gx_out = aP11_Gx_out;
         initialize();
         executePrivate();
         // Of the twelve values, only the line and page counters are changed by the run, through
         // HSB0 and the printing blocks. The other ten come back exactly as they were passed in.
         aP0_RolUnidadesDepositaria=this.AV113RolUn;
         aP1_DatIni=this.AV12DatIni;
         aP2_DatFim=this.AV13DatFim;
         aP3_IndDevolv=this.AV22IndDev;
         aP4_DesSelecao=this.AV21DesSel;
         aP5_RolClassificacao=this.AV72RolCla;
         aP6_QtdListar=this.AV34QtdLis;
         aP7_LtrNroSele=this.AV112LtrNr;
         aP8_TipMovimento=this.AV114TipMo;
         aP9_Gx_line=this.Gx_line;
         aP10_Gx_page=this.Gx_page;
         aP11_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Runs the report on a thread-pool thread and returns at once. The values copied back to the
      /// reference parameters come from this instance, not from the queued one, so they do not
      /// reflect the run.
      /// </summary>
      public void executeSubmit( ref string aP0_RolUnidadesDepositaria ,
                                 ref DateTime aP1_DatIni ,
                                 ref DateTime aP2_DatFim ,
                                 ref string aP3_IndDevolv ,
                                 ref string aP4_DesSelecao ,
                                 ref string aP5_RolClassificacao ,
                                 ref short aP6_QtdListar ,
                                 ref int aP7_LtrNroSele ,
                                 ref string aP8_TipMovimento ,
                                 ref int aP9_Gx_line ,
                                 ref int aP10_Gx_page ,
                                 ref string aP11_Gx_out )
      {
         rabr136 objrabr136;
         // The parameterless constructor gives the queued object its own context with IsMain set,
         // so its cleanup closes that context's connections and not those of this instance.
         objrabr136 = new rabr136();
         objrabr136.AV113RolUn = aP0_RolUnidadesDepositaria;
         objrabr136.AV12DatIni = aP1_DatIni;
         objrabr136.AV13DatFim = aP2_DatFim;
         objrabr136.AV22IndDev = aP3_IndDevolv;
         objrabr136.AV21DesSel = aP4_DesSelecao;
         objrabr136.AV72RolCla = aP5_RolClassificacao;
         objrabr136.AV34QtdLis = aP6_QtdListar;
         objrabr136.AV112LtrNr = aP7_LtrNroSele;
         objrabr136.AV114TipMo = aP8_TipMovimento;
         objrabr136.Gx_line = aP9_Gx_line;
         objrabr136.Gx_page = aP10_Gx_page;
         objrabr136.Gx_out = aP11_Gx_out;
         objrabr136.initialize();
         // QueueUserWorkItem only schedules the run and the method carries on at once. Failures in
         // the queued run surface only through the event-log call in executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objrabr136.executePrivateCatch ));
         aP0_RolUnidadesDepositaria=this.AV113RolUn;
         aP1_DatIni=this.AV12DatIni;
         aP2_DatFim=this.AV13DatFim;
         aP3_IndDevolv=this.AV22IndDev;
         aP4_DesSelecao=this.AV21DesSel;
         aP5_RolClassificacao=this.AV72RolCla;
         aP6_QtdListar=this.AV34QtdLis;
         aP7_LtrNroSele=this.AV112LtrNr;
         aP8_TipMovimento=this.AV114TipMo;
         aP9_Gx_line=this.Gx_line;
         aP10_Gx_page=this.Gx_page;
         aP11_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Main body. It loads all loans in the period, filters and units into in-memory tables, then
      /// prints ten sections. Each section re-sorts the shared tables and reads them in the order
      /// the sort leaves.
      /// </summary>
      private void executePrivate( )
      {
         /* Output device settings */
         M_top = 0;
         M_bot = 6;
         // Default of 60 usable lines until the printer reports its real page size below.
         P_lines = (int)(66-M_bot);
         // Only ProcessInterruptedException is caught by this try. It ends the report quietly, and
         // control then falls through to the cleanup call after the block.
         try
         {
            setContextReportHandler();
            // The printer's page length, line height and margins replace the 60-line default set
            // above, so page breaks in HSB0 use the device's real page size.
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            GXt_char1 = "ABW034";
            // AV24PrgDes, AV25EmpNom and AV18Hora are filled here by reference and then passed to
            // rgsr001 each time HSB0 starts a page. The code text is placed in GXt_char1 because a
            // by-reference argument needs a variable.
            new GeneXus.Programs.pgsp005(context ).execute( ref  GXt_char1, ref  AV24PrgDes, ref  AV25EmpNom, ref  AV18Hora) ;
            /* Execute user subroutine: 'INICIO' */
            S15571 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The start date is cut to midnight and the end date is moved to 23:59 of its day, so
            // both days of the period are included completely.
            AV69DthIni = DateTimeUtil.ResetTime( AV12DatIni ) ;
            AV70DthFim = DateTimeUtil.ResetTime( AV13DatFim ) ;
            // The output comes back through GXt_dtime2 and is copied into AV70DthFim only after
            // the call, so the call receives the midnight value as input.
            GXt_dtime2 = AV70DthFim;
            new GeneXus.Programs.pgsp163(context ).execute(  AV70DthFim,  23,  59, out  GXt_dtime2) ;
            AV70DthFim = GXt_dtime2;
            // The unit list is expanded into AV48VetUnd, which has room for 999 entries. The read
            // below runs the main cursor once per unit, and all totals add up across units.
            new GeneXus.Programs.pmip091(context ).execute(  AV113RolUn, out  AV48VetUnd, ref  AV49QtdUnd) ;
            // A blank unit list is shown in the heading as "Todas".
            if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( AV113RolUn)) == 0 )
            {
               AV52DscUni = "Todas";
            }
            else
            {
               AV52DscUni = AV113RolUn;
            }
            AV71Contad = 300;
            // These counters are set once, before the unit loop, and are never reset per unit. A
            // document or user that appears under two units therefore shares one table entry and
            // one count.
            AV27iDocum = 0;
            AV28iUsuar = 0;
            AV33QtdTot = 0;
            // The loop counter starts at 1 and runs to AV49QtdUnd inclusive. If the unit list
            // yields zero units, no row is read, AV27iDocum stays 0, and the report takes the
            // end-notice branch below.
            AV51iUndCo = 1;
            while ( AV51iUndCo <= AV49QtdUnd )
            {
               // Loop counters are 1-based while C# arrays are 0-based, so every table access in
               // this method subtracts 1 from its index.
               AV50UndCod = AV48VetUnd[AV51iUndCo-1];
               /* Using cursor R00SB2 */
               pr_default.execute(0, new Object[] {AV50UndCod, AV69DthIni, AV22IndDev, AV112LtrNr, AV114TipMo, AV94IndTod, AV87DocCod, AV80DocCod, AV88DocCod, AV81DocCod, AV89DocCod, AV82DocCod, AV90DocCod, AV83DocCod, AV91DocCod, AV84DocCod, AV92DocCod, AV85DocCod, AV93DocCod, AV86DocCod, AV70DthFim});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // The R00SB2 arrays are registered in initialize as the buffers of cursor 0, and
                  // element 0 holds the current row. Copying them into the A fields makes the row
                  // available to the counting code below.
                  A189EptNro = R00SB2_A189EptNro[0];
                  A70UsbCod = R00SB2_A70UsbCod[0];
                  n70UsbCod = R00SB2_n70UsbCod[0];
                  A188EpiInd = R00SB2_A188EpiInd[0];
                  n188EpiInd = R00SB2_n188EpiInd[0];
                  A181EptTip = R00SB2_A181EptTip[0];
                  n181EptTip = R00SB2_n181EptTip[0];
                  A185EpiDat = R00SB2_A185EpiDat[0];
                  n185EpiDat = R00SB2_n185EpiDat[0];
                  A109UndCod = R00SB2_A109UndCod[0];
                  n109UndCod = R00SB2_n109UndCod[0];
                  A183EpiDat = R00SB2_A183EpiDat[0];
                  n183EpiDat = R00SB2_n183EpiDat[0];
                  A178EptDat = R00SB2_A178EptDat[0];
                  n178EptDat = R00SB2_n178EptDat[0];
                  A68DocNro = R00SB2_A68DocNro[0];
                  n68DocNro = R00SB2_n68DocNro[0];
                  A20TidCod = R00SB2_A20TidCod[0];
                  n20TidCod = R00SB2_n20TidCod[0];
                  A187EpiCod = R00SB2_A187EpiCod[0];
                  n187EpiCod = R00SB2_n187EpiCod[0];
                  A144TiuCod = R00SB2_A144TiuCod[0];
                  n144TiuCod = R00SB2_n144TiuCod[0];
                  A166UsbTur = R00SB2_A166UsbTur[0];
                  n166UsbTur = R00SB2_n166UsbTur[0];
                  A937LtrNro = R00SB2_A937LtrNro[0];
                  n937LtrNro = R00SB2_n937LtrNro[0];
                  A939SltNro = R00SB2_A939SltNro[0];
                  n939SltNro = R00SB2_n939SltNro[0];
                  A73DocCodA = R00SB2_A73DocCodA[0];
                  n73DocCodA = R00SB2_n73DocCodA[0];
                  A180EptHor = R00SB2_A180EptHor[0];
                  n180EptHor = R00SB2_n180EptHor[0];
                  A190EpiNro = R00SB2_A190EpiNro[0];
                  // AV71Contad starts at 300, so the first row does not pass this check. After
                  // that it resets to 1 once every 300 rows, and each reset refreshes Gx_msg with
                  // the current loan timestamp.
                  if ( AV71Contad > 300 )
                  {
                     Gx_msg = DateTimeUtil.TToC( A178EptDat, 10, 5, 0, 3, "/", ":", " ");
                     AV71Contad = 1;
                  }
                  AV71Contad = (short)(AV71Contad+1);
                  // AV33QtdTot counts every row read, including rows whose document or user no
                  // longer fit in a table. It is the denominator of every percentage printed
                  // later.
                  AV33QtdTot = (int)(AV33QtdTot+1);
                  AV29JaSalv = "N";
                  // Documents are counted with a reversed counter. A new document is stored as
                  // 9999998, and each repeat loan subtracts 1. The real count is 9999999 minus the
                  // stored value. For example, 3 loans give 9999998 - 2 = 9999996, and 9999999 -
                  // 9999996 = 3. Sorting the stored values in ascending order therefore lists the
                  // most borrowed documents first.
                  AV10i = 1;
                  // This is a linear scan of all documents stored so far. Each row costs time in
                  // proportion to the number of distinct documents already seen.
                  while ( AV10i <= AV27iDocum )
                  {
                     // A document is identified by A68DocNro alone. Its type in AV32VetTip comes
                     // from the row that first stored it, and later rows for the same number never
                     // update that type.
                     if ( A68DocNro == AV30VetNro[AV10i-1] )
                     {
                        AV31VetQtd[AV10i-1] = (int)(AV31VetQtd[AV10i-1]-1);
                        AV29JaSalv = "S";
                        // Setting the index to the current count ends the scan after the match,
                        // because the increment below pushes it past the limit.
                        AV10i = AV27iDocum;
                     }
                     AV10i = (int)(AV10i+1);
                  }
                  // The count is incremented before the capacity check, so it is rolled back on
                  // overflow. Every further new document after the table is full adds the message
                  // again, and that document's loans are still counted in AV33QtdTot.
                  if ( StringUtil.StrCmp(AV29JaSalv, "N") == 0 )
                  {
                     AV27iDocum = (int)(AV27iDocum+1);
                     // The 49999 limit matches the size of the arrays allocated in initialize.
                     // Raising one without the other causes an out-of-range index.
                     if ( AV27iDocum <= 49999 )
                     {
                        AV30VetNro[AV27iDocum-1] = A68DocNro;
                        AV31VetQtd[AV27iDocum-1] = 9999998;
                        AV32VetTip[AV27iDocum-1] = A20TidCod;
                     }
                     else
                     {
                        AV27iDocum = (int)(AV27iDocum-1);
                        GX_msglist.addItem("Dados ignorados por esgotar capacidade de armazenamento em memória (Abr136)");
                     }
                  }
                  // Users are counted with the same reversed scheme as documents: 9999998 on first
                  // sight, minus 1 for each further loan. The group, workplace and sector kept are
                  // the ones on the user's first loan row.
                  AV29JaSalv = "N";
                  AV10i = 1;
                  while ( AV10i <= AV28iUsuar )
                  {
                     // Users are matched on the A187EpiCod string only. The user type in
                     // AV55VetTip is also taken from the first row, just like the group, workplace
                     // and sector.
                     if ( StringUtil.StrCmp(A187EpiCod, AV53VetCod[AV10i-1]) == 0 )
                     {
                        AV54VetQtd[AV10i-1] = (int)(AV54VetQtd[AV10i-1]-1);
                        AV29JaSalv = "S";
                        AV10i = AV28iUsuar;
                     }
                     AV10i = (int)(AV10i+1);
                  }
                  if ( StringUtil.StrCmp(AV29JaSalv, "N") == 0 )
                  {
                     AV28iUsuar = (int)(AV28iUsuar+1);
                     if ( AV28iUsuar <= 49999 )
                     {
                        AV53VetCod[AV28iUsuar-1] = A187EpiCod;
                        AV54VetQtd[AV28iUsuar-1] = 9999998;
                        AV55VetTip[AV28iUsuar-1] = A144TiuCod;
                        // A blank group is stored as "Em branco". Part 7 then shows blank groups
                        // under that label instead of an empty line.
                        if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( A166UsbTur)) == 0 )
                        {
                           AV95UsbTur = "Em branco";
                        }
                        else
                        {
                           AV95UsbTur = A166UsbTur;
                        }
                        AV97VetTur[AV28iUsuar-1] = AV95UsbTur;
                        AV102VetCo[AV28iUsuar-1] = A937LtrNro;
                        AV105VetCo[AV28iUsuar-1] = A939SltNro;
                     }
                     else
                     {
                        AV28iUsuar = (int)(AV28iUsuar-1);
                        GX_msglist.addItem("Dados ignorados por esgotar capacidade de armazenamento em memória (Abr136)");
                     }
                  }
                  // The classification key is the first three characters of A73DocCodA. Unlike
                  // documents and users, these counts go up from 1, so 9999999 is not subtracted
                  // when they are printed.
                  AV63CodCla = StringUtil.Substring( A73DocCodA, 1, 3);
                  // The blank test trims first, so a key made only of spaces also counts as blank
                  // and goes to the AV14QtdOut tally.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( AV63CodCla)) != 0 )
                  {
                     AV29JaSalv = "N";
                     AV10i = 1;
                     while ( AV10i <= AV61iClass )
                     {
                        if ( StringUtil.StrCmp(AV62VetCod[AV10i-1], AV63CodCla) == 0 )
                        {
                           // A key that is found again only gains 1. Keys stay unique because a
                           // key is appended only when the scan finds no match.
                           AV64VetQtd[AV10i-1] = (int)(AV64VetQtd[AV10i-1]+1);
                           AV10i = AV61iClass;
                           AV29JaSalv = "S";
                        }
                        AV10i = (int)(AV10i+1);
                     }
                     if ( StringUtil.StrCmp(AV29JaSalv, "N") == 0 )
                     {
                        AV61iClass = (int)(AV61iClass+1);
                        // The limit here is 9998 against an array of 9999. This always leaves one
                        // free slot for the "***" entry that is appended after the read loop.
                        if ( AV61iClass < 9998 )
                        {
                           AV62VetCod[AV61iClass-1] = AV63CodCla;
                           AV64VetQtd[AV61iClass-1] = 1;
                        }
                        else
                        {
                           AV61iClass = (int)(AV61iClass-1);
                           GX_msglist.addItem("Dados de classificação ignorados por esgotar capacidade de armazenamento em memória (Abr136)");
                        }
                     }
                  }
                  else
                  {
                     // Loans whose document has a blank classification key are only tallied here.
                     // After the read loop they become the single "***" row.
                     AV14QtdOut = (int)(AV14QtdOut+1);
                  }
                  // Hour slot = the first two characters of the loan hour, read as a number, plus
                  // 1. For example, "14:35" goes to slot 15 (14:00 to 14:59). A value that cannot
                  // be read, or that falls outside 1..24, is counted in slot 1 (00:00 to 00:59)
                  // and is not dropped.
                  AV10i = (int)(NumberUtil.Val( StringUtil.Substring( A180EptHor, 1, 2), ".")+1);
                  if ( ( AV10i < 1 ) || ( AV10i > 24 ) )
                  {
                     AV10i = 1;
                  }
                  // Every row adds to exactly one hour slot. The 24 slots therefore add up to
                  // AV33QtdTot, and the Part 9 percentages add up to 100 apart from rounding.
                  AV65VetQtd[AV10i-1] = (int)(AV65VetQtd[AV10i-1]+1);
                  pr_default.readNext(0);
               }
               // Cursor 0 is closed before the next unit so that it can be executed again with the
               // next unit code and the same date and filter parameters.
               pr_default.close(0);
               AV51iUndCo = (short)(AV51iUndCo+1);
            }
            // When no document was stored, the report prints only the end notice and stops.
            // Because of this return, AV33QtdTot is at least 1 wherever a percentage is computed
            // below, so the divisions never divide by zero.
            if ( AV27iDocum == 0 )
            {
               // AV68TipSub still holds the value initialize gave it, which matches no PARTE name.
               // If HSB0 starts a page here, it prints only the common banner above the end
               // notice.
               this.HSB0( false, 23) ;
               getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Fim do processamento", 12, Gx_line+6, 138, Gx_line+19, 256);
               // Gx_OldLine keeps the line before the advance, and Gx_line moves by the same 23
               // that was passed to HSB0. Every printed block below follows this pattern, and
               // keeping the two numbers equal is what lets HSB0 decide whether the next block
               // still fits.
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+23);
               // On this path the method returns before the final cleanup call at the end of the
               // try block, so cleanup runs exactly once.
               cleanup();
               if (true) return;
            }
            // The "***" entry is added after the read loop so it carries the final blank-key
            // tally. It takes the slot the 9998 limit kept free.
            AV61iClass = (int)(AV61iClass+1);
            AV62VetCod[AV61iClass-1] = "***";
            AV64VetQtd[AV61iClass-1] = AV14QtdOut;
            // Unlike the later parts, Part 1 is not preceded by a forced page break. Its heading
            // is drawn by the first HSB0 call in this part that has to start a page.
            AV68TipSub = "PARTE01";
            // This is an adjacent-swap sort. After every swap the index goes back to the start (it
            // is set to 1, then incremented to 2), so the loop ends only after one pass with no
            // swaps. The result is ascending order of stored value, which means descending loan
            // count. The cost grows quickly with the number of entries.
            AV10i = 2;
            while ( AV10i <= AV27iDocum )
            {
               AV35iAnt = (int)(AV10i-1);
               // The strict less-than leaves equal neighbours in place, so tied documents keep
               // their read order and the loop can end. For example, stored values 9999997 and
               // 9999995 are swapped, which puts the document with 4 loans ahead of the one with
               // 2.
               if ( AV31VetQtd[AV10i-1] < AV31VetQtd[AV35iAnt-1] )
               {
                  // Number, type and stored value are swapped together through the AV36DocNro,
                  // AV37TidCod and AV38QtdCom temporaries. Each index must keep describing one
                  // document in all three arrays.
                  AV36DocNro = AV30VetNro[AV10i-1];
                  AV37TidCod = AV32VetTip[AV10i-1];
                  AV38QtdCom = AV31VetQtd[AV10i-1];
                  AV30VetNro[AV10i-1] = AV30VetNro[AV35iAnt-1];
                  AV32VetTip[AV10i-1] = AV32VetTip[AV35iAnt-1];
                  AV31VetQtd[AV10i-1] = AV31VetQtd[AV35iAnt-1];
                  AV30VetNro[AV35iAnt-1] = AV36DocNro;
                  AV32VetTip[AV35iAnt-1] = AV37TidCod;
                  AV31VetQtd[AV35iAnt-1] = AV38QtdCom;
                  AV10i = 1;
               }
               AV10i = (int)(AV10i+1);
            }
            // Ranks are dense: the position goes up only when the stored value rises, so tied
            // documents share a position. Rows are printed while the position is at most
            // AV34QtdLis. For example, counts 5, 5 and 3 get positions 1, 1 and 2. A limit of 0
            // prints no rows, because the first row already has position 1.
            AV40QtdCom = 0;
            AV39NroPos = 0;
            AV10i = 1;
            while ( AV10i <= AV27iDocum )
            {
               // The stored values are now in ascending order, so a value greater than the last
               // one seen marks the start of the next distinct count. The first row always passes
               // this test because AV40QtdCom starts at 0.
               if ( AV31VetQtd[AV10i-1] > AV40QtdCom )
               {
                  AV39NroPos = (short)(AV39NroPos+1);
                  AV40QtdCom = AV31VetQtd[AV10i-1];
               }
               if ( AV39NroPos <= AV34QtdLis )
               {
                  AV41QtdEmp = (int)(9999999-AV31VetQtd[AV10i-1]);
                  // Percentage of all loans in the period, rounded to one decimal. For example, 3
                  // loans out of 40 gives 7.5.
                  AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
                  AV37TidCod = AV32VetTip[AV10i-1];
                  // The rank is formatted to a width of 4 and followed by the ordinal sign, then
                  // printed in the position column.
                  AV43Posica = StringUtil.Str( (decimal)(AV39NroPos), 4, 0)+"º";
                  // S11535 reads AV36DocNro, so the document number has to be in that field before
                  // the call. The title comes back in AV42DesTit.
                  AV36DocNro = AV30VetNro[AV10i-1];
                  /* Execute user subroutine: 'POSIC_DOCTO' */
                  S11535 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  this.HSB0( false, 19) ;
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  // The percentage uses the picture "ZZ9.9", which leaves room up to 100.0. A
                  // value of 7.5 prints with leading blanks in place of the suppressed digits.
                  getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 49, Gx_line+1, 83, Gx_line+16, 2);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV43Posica, "XXXX")), 15, Gx_line+1, 42, Gx_line+16, 256);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 91, Gx_line+1, 146, Gx_line+16, 2);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV37TidCod, "@!")), 160, Gx_line+1, 180, Gx_line+16, 256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV42DesTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 237, Gx_line+1, 726, Gx_line+16, 256);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV36DocNro), "ZZZZZ9"), 187, Gx_line+1, 228, Gx_line+16, 258);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+19);
               }
               AV10i = (int)(AV10i+1);
            }
            this.HSB0( false, 54) ;
            getPrinter().GxDrawLine(49, Gx_line+32, 240, Gx_line+32, 1, 0, 0, 0, 0);
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            // The grand total printed under Part 1 is AV33QtdTot, which counts every loan row
            // read. Documents that did not fit in the table are therefore included here even
            // though they have no row of their own.
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV33QtdTot), "ZZZZZZ9"), 191, Gx_line+34, 239, Gx_line+49, 258);
            getPrinter().GxAttris("MS Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("Qtd total itens movimentados", 49, Gx_line+36, 184, Gx_line+49, 256);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+54);
            // Setting the line past P_lines forces HSB0 to start a new page on its next call. That
            // page prints the heading selected by AV68TipSub, so AV68TipSub must be set before the
            // section's first HSB0 call.
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            AV68TipSub = "PARTE02";
            // Sorts by document type, and within a type by stored value, so each type lists its
            // most borrowed documents first.
            AV10i = 2;
            while ( AV10i <= AV27iDocum )
            {
               AV35iAnt = (int)(AV10i-1);
               // && binds tighter than ||, so the test reads: type smaller, or same type with a
               // smaller stored value. Parentheses around the && pair would not change the result.
               if ( ( StringUtil.StrCmp(AV32VetTip[AV10i-1], AV32VetTip[AV35iAnt-1]) < 0 ) || ( StringUtil.StrCmp(AV32VetTip[AV10i-1], AV32VetTip[AV35iAnt-1]) == 0 ) && ( AV31VetQtd[AV10i-1] < AV31VetQtd[AV35iAnt-1] ) )
               {
                  AV36DocNro = AV30VetNro[AV10i-1];
                  AV37TidCod = AV32VetTip[AV10i-1];
                  AV38QtdCom = AV31VetQtd[AV10i-1];
                  AV30VetNro[AV10i-1] = AV30VetNro[AV35iAnt-1];
                  AV32VetTip[AV10i-1] = AV32VetTip[AV35iAnt-1];
                  AV31VetQtd[AV10i-1] = AV31VetQtd[AV35iAnt-1];
                  AV30VetNro[AV35iAnt-1] = AV36DocNro;
                  AV32VetTip[AV35iAnt-1] = AV37TidCod;
                  AV31VetQtd[AV35iAnt-1] = AV38QtdCom;
                  AV10i = 1;
               }
               AV10i = (int)(AV10i+1);
            }
            // AV45PrimVe marks the first row of the walk, so the first type block opens without
            // comparing against AV44TidCod.
            AV45PrimVe = "S";
            AV10i = 1;
            while ( AV10i <= AV27iDocum )
            {
               // A new type block starts on the first row or when the type code is greater than
               // the previous one. This relies on the sort above. Position and the previous count
               // are reset so that ranking and the AV34QtdLis limit apply per type.
               if ( ( StringUtil.StrCmp(AV45PrimVe, "S") == 0 ) || ( StringUtil.StrCmp(AV32VetTip[AV10i-1], AV44TidCod) > 0 ) )
               {
                  AV37TidCod = AV32VetTip[AV10i-1];
                  /* Execute user subroutine: 'TIPO_DO_DOCUMENTO' */
                  S12544 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Each type block draws its own column captions because the Part 2 heading in
                  // HSB0 prints only the section title. When a page break falls inside a type, the
                  // rows on the new page have no captions.
                  this.HSB0( false, 67) ;
                  getPrinter().GxDrawLine(91, Gx_line+64, 146, Gx_line+64, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(49, Gx_line+64, 83, Gx_line+64, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(156, Gx_line+64, 197, Gx_line+64, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(207, Gx_line+64, 696, Gx_line+64, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV37TidCod, "@!")), 136, Gx_line+21, 156, Gx_line+36, 256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV46TidDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 167, Gx_line+21, 516, Gx_line+36, 256);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 126, Gx_line+46, 146, Gx_line+59, 256);
                  getPrinter().GxDrawText("%", 74, Gx_line+47, 83, Gx_line+60, 256);
                  getPrinter().GxDrawText("Título", 207, Gx_line+45, 241, Gx_line+58, 256);
                  getPrinter().GxDrawText("Docto", 163, Gx_line+46, 197, Gx_line+59, 256);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Tipo de documento:", 12, Gx_line+22, 125, Gx_line+35, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+67);
                  AV39NroPos = 0;
                  AV40QtdCom = 0;
                  // AV44TidCod holds the type of the open block and is the value the next rows are
                  // compared with.
                  AV44TidCod = AV32VetTip[AV10i-1];
                  AV45PrimVe = "N";
               }
               // Ranking restarts within each type. For example, if type A has documents with 5, 5
               // and 3 loans and AV34QtdLis is 1, only the two documents with 5 loans are printed
               // for A.
               if ( AV31VetQtd[AV10i-1] > AV40QtdCom )
               {
                  AV39NroPos = (short)(AV39NroPos+1);
                  AV40QtdCom = AV31VetQtd[AV10i-1];
               }
               if ( AV39NroPos <= AV34QtdLis )
               {
                  AV41QtdEmp = (int)(9999999-AV31VetQtd[AV10i-1]);
                  AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
                  AV43Posica = StringUtil.Str( (decimal)(AV39NroPos), 4, 0)+"º";
                  AV36DocNro = AV30VetNro[AV10i-1];
                  /* Execute user subroutine: 'POSIC_DOCTO' */
                  S11535 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  this.HSB0( false, 19) ;
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV43Posica, "XXXX")), 15, Gx_line+1, 42, Gx_line+16, 256);
                  getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 49, Gx_line+1, 83, Gx_line+16, 2);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 91, Gx_line+1, 146, Gx_line+16, 2);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV36DocNro), "ZZZZZ9"), 156, Gx_line+1, 197, Gx_line+16, 258);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV42DesTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 207, Gx_line+1, 696, Gx_line+16, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+19);
               }
               AV10i = (int)(AV10i+1);
            }
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            // Control break on document type. A type's subtotal is printed when the next type
            // begins, and the last type's subtotal is printed after the loop. AV46TidDes and
            // AV44TidCod still hold the previous type while its line is printed, because S12544 is
            // called only after that line.
            AV68TipSub = "PARTE03";
            AV45PrimVe = "S";
            AV10i = 1;
            while ( AV10i <= AV27iDocum )
            {
               if ( ( StringUtil.StrCmp(AV45PrimVe, "S") == 0 ) || ( StringUtil.StrCmp(AV32VetTip[AV10i-1], AV44TidCod) != 0 ) )
               {
                  if ( StringUtil.StrCmp(AV45PrimVe, "N") == 0 )
                  {
                     // AV41QtdEmp still holds the finished type's sum at this point, because it is
                     // reset only below, after the new type has been looked up.
                     AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
                     this.HSB0( false, 19) ;
                     getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 49, Gx_line+2, 83, Gx_line+17, 2);
                     getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 91, Gx_line+2, 146, Gx_line+17, 2);
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV46TidDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 188, Gx_line+2, 537, Gx_line+17, 256);
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV44TidCod, "@!")), 160, Gx_line+2, 180, Gx_line+17, 256);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                  }
                  AV37TidCod = AV32VetTip[AV10i-1];
                  /* Execute user subroutine: 'TIPO_DO_DOCUMENTO' */
                  S12544 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV44TidCod = AV32VetTip[AV10i-1];
                  AV41QtdEmp = 0;
                  AV45PrimVe = "N";
               }
               // Adds the real loan count of this document (9999999 minus the stored value) to the
               // current type's subtotal.
               AV41QtdEmp = (int)(AV41QtdEmp+9999999-AV31VetQtd[AV10i-1]);
               AV10i = (int)(AV10i+1);
            }
            // At least one document exists here, so the loop has opened at least one type and
            // AV46TidDes and AV44TidCod hold the last type. For example, type A with 3 and 2 loans
            // and type B with 5, out of 10 in total, prints A 5 50.0 inside the loop and B 5 50.0
            // here.
            AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
            this.HSB0( false, 19) ;
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 49, Gx_line+2, 83, Gx_line+17, 2);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 91, Gx_line+2, 146, Gx_line+17, 2);
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV46TidDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 188, Gx_line+2, 537, Gx_line+17, 256);
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV44TidCod, "@!")), 160, Gx_line+2, 180, Gx_line+17, 256);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+19);
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            AV68TipSub = "PARTE04";
            // Same reversed-count ordering as Part 1, applied to users. All six parallel arrays
            // are swapped together so that each user's row stays aligned.
            AV10i = 2;
            while ( AV10i <= AV28iUsuar )
            {
               AV35iAnt = (int)(AV10i-1);
               // The strict comparison keeps users with equal counts in the order the previous
               // sort left them.
               if ( AV54VetQtd[AV10i-1] < AV54VetQtd[AV35iAnt-1] )
               {
                  AV56UsbCod = AV53VetCod[AV10i-1];
                  AV57TiuCod = AV55VetTip[AV10i-1];
                  AV38QtdCom = AV54VetQtd[AV10i-1];
                  AV98UsbTur = AV97VetTur[AV10i-1];
                  AV99LtrNro = AV102VetCo[AV10i-1];
                  AV104SltNr = AV105VetCo[AV10i-1];
                  AV53VetCod[AV10i-1] = AV53VetCod[AV35iAnt-1];
                  AV55VetTip[AV10i-1] = AV55VetTip[AV35iAnt-1];
                  AV54VetQtd[AV10i-1] = AV54VetQtd[AV35iAnt-1];
                  AV97VetTur[AV10i-1] = AV97VetTur[AV35iAnt-1];
                  AV102VetCo[AV10i-1] = AV102VetCo[AV35iAnt-1];
                  AV105VetCo[AV10i-1] = AV105VetCo[AV35iAnt-1];
                  AV53VetCod[AV35iAnt-1] = AV56UsbCod;
                  AV55VetTip[AV35iAnt-1] = AV57TiuCod;
                  AV54VetQtd[AV35iAnt-1] = AV38QtdCom;
                  AV97VetTur[AV35iAnt-1] = AV98UsbTur;
                  AV102VetCo[AV35iAnt-1] = AV99LtrNro;
                  AV105VetCo[AV35iAnt-1] = AV104SltNr;
                  AV10i = 1;
               }
               AV10i = (int)(AV10i+1);
            }
            AV40QtdCom = 0;
            AV39NroPos = 0;
            AV10i = 1;
            while ( AV10i <= AV28iUsuar )
            {
               if ( AV54VetQtd[AV10i-1] > AV40QtdCom )
               {
                  AV39NroPos = (short)(AV39NroPos+1);
                  AV40QtdCom = AV54VetQtd[AV10i-1];
               }
               // Dense ranking limited by AV34QtdLis, as in Part 1. The percentage is again
               // relative to the total number of loans, not to the number of users.
               if ( AV39NroPos <= AV34QtdLis )
               {
                  AV41QtdEmp = (int)(9999999-AV54VetQtd[AV10i-1]);
                  AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
                  // S13553 looks up the name of AV56UsbCod, so the user code has to be set before
                  // the call. The name comes back in AV58UsbNom.
                  AV56UsbCod = AV53VetCod[AV10i-1];
                  /* Execute user subroutine: 'USUARIO_PESQUISA' */
                  S13553 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // The type printed is the one stored in the table from the user's first loan
                  // row, not a value returned by the lookup.
                  AV57TiuCod = AV55VetTip[AV10i-1];
                  AV43Posica = StringUtil.Str( (decimal)(AV39NroPos), 4, 0)+"º";
                  this.HSB0( false, 19) ;
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 54, Gx_line+2, 88, Gx_line+17, 2);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 97, Gx_line+2, 152, Gx_line+17, 2);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV57TiuCod, "@!")), 166, Gx_line+2, 186, Gx_line+17, 256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV58UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 302, Gx_line+2, 546, Gx_line+17, 256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV56UsbCod, "@!")), 195, Gx_line+2, 292, Gx_line+17, 256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV43Posica, "XXXX")), 15, Gx_line+2, 42, Gx_line+17, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+19);
               }
               AV10i = (int)(AV10i+1);
            }
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            AV68TipSub = "PARTE05";
            // Sorts by user type, then by stored value, so each type lists its most active users
            // first.
            AV10i = 2;
            while ( AV10i <= AV28iUsuar )
            {
               AV35iAnt = (int)(AV10i-1);
               // Same precedence as in Part 2: type smaller, or same type with a smaller stored
               // value.
               if ( ( StringUtil.StrCmp(AV55VetTip[AV10i-1], AV55VetTip[AV35iAnt-1]) < 0 ) || ( StringUtil.StrCmp(AV55VetTip[AV10i-1], AV55VetTip[AV35iAnt-1]) == 0 ) && ( AV54VetQtd[AV10i-1] < AV54VetQtd[AV35iAnt-1] ) )
               {
                  AV56UsbCod = AV53VetCod[AV10i-1];
                  AV57TiuCod = AV55VetTip[AV10i-1];
                  AV38QtdCom = AV54VetQtd[AV10i-1];
                  AV98UsbTur = AV97VetTur[AV10i-1];
                  AV99LtrNro = AV102VetCo[AV10i-1];
                  AV104SltNr = AV105VetCo[AV10i-1];
                  AV53VetCod[AV10i-1] = AV53VetCod[AV35iAnt-1];
                  AV55VetTip[AV10i-1] = AV55VetTip[AV35iAnt-1];
                  AV54VetQtd[AV10i-1] = AV54VetQtd[AV35iAnt-1];
                  AV97VetTur[AV10i-1] = AV97VetTur[AV35iAnt-1];
                  AV102VetCo[AV10i-1] = AV102VetCo[AV35iAnt-1];
                  AV105VetCo[AV10i-1] = AV105VetCo[AV35iAnt-1];
                  AV53VetCod[AV35iAnt-1] = AV56UsbCod;
                  AV55VetTip[AV35iAnt-1] = AV57TiuCod;
                  AV54VetQtd[AV35iAnt-1] = AV38QtdCom;
                  AV97VetTur[AV35iAnt-1] = AV98UsbTur;
                  AV102VetCo[AV35iAnt-1] = AV99LtrNro;
                  AV105VetCo[AV35iAnt-1] = AV104SltNr;
                  AV10i = 1;
               }
               AV10i = (int)(AV10i+1);
            }
            AV45PrimVe = "S";
            AV10i = 1;
            while ( AV10i <= AV28iUsuar )
            {
               // A new user-type block starts on the first row or when the type code increases.
               // Position is reset so the AV34QtdLis limit applies within each type.
               if ( ( StringUtil.StrCmp(AV45PrimVe, "S") == 0 ) || ( StringUtil.StrCmp(AV55VetTip[AV10i-1], AV60TiuCod) > 0 ) )
               {
                  AV57TiuCod = AV55VetTip[AV10i-1];
                  /* Execute user subroutine: 'USUARIO_TIPO' */
                  S14562 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  this.HSB0( false, 67) ;
                  getPrinter().GxDrawLine(97, Gx_line+62, 152, Gx_line+62, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(54, Gx_line+62, 88, Gx_line+62, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(163, Gx_line+62, 260, Gx_line+62, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(270, Gx_line+62, 514, Gx_line+62, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV57TiuCod, "@!")), 113, Gx_line+19, 133, Gx_line+34, 256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV59TiuDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 144, Gx_line+19, 353, Gx_line+34, 256);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 132, Gx_line+45, 152, Gx_line+58, 256);
                  getPrinter().GxDrawText("%", 79, Gx_line+45, 88, Gx_line+58, 256);
                  getPrinter().GxDrawText("Usuário", 163, Gx_line+45, 206, Gx_line+58, 256);
                  getPrinter().GxDrawText("Nome", 270, Gx_line+45, 302, Gx_line+58, 256);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Tipo de usuário:", 12, Gx_line+20, 104, Gx_line+33, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+67);
                  AV39NroPos = 0;
                  AV40QtdCom = 0;
                  // AV60TiuCod holds the user type of the open block. Part 6 reuses it as its own
                  // break key after resetting AV45PrimVe.
                  AV60TiuCod = AV55VetTip[AV10i-1];
                  AV45PrimVe = "N";
               }
               if ( AV54VetQtd[AV10i-1] > AV40QtdCom )
               {
                  AV39NroPos = (short)(AV39NroPos+1);
                  AV40QtdCom = AV54VetQtd[AV10i-1];
               }
               if ( AV39NroPos <= AV34QtdLis )
               {
                  AV41QtdEmp = (int)(9999999-AV54VetQtd[AV10i-1]);
                  AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
                  AV43Posica = StringUtil.Str( (decimal)(AV39NroPos), 4, 0)+"º";
                  AV56UsbCod = AV53VetCod[AV10i-1];
                  /* Execute user subroutine: 'USUARIO_PESQUISA' */
                  S13553 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  this.HSB0( false, 19) ;
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 54, Gx_line+2, 88, Gx_line+17, 2);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 97, Gx_line+2, 152, Gx_line+17, 2);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV58UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 270, Gx_line+2, 514, Gx_line+17, 256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV56UsbCod, "@!")), 163, Gx_line+2, 260, Gx_line+17, 256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV43Posica, "XXXX")), 15, Gx_line+2, 42, Gx_line+17, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+19);
               }
               AV10i = (int)(AV10i+1);
            }
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            // Control break on user type, with the same print-previous-then-look-up order as Part
            // 3. The last group is printed after the loop.
            AV68TipSub = "PARTE06";
            AV45PrimVe = "S";
            AV10i = 1;
            while ( AV10i <= AV28iUsuar )
            {
               if ( ( StringUtil.StrCmp(AV45PrimVe, "S") == 0 ) || ( StringUtil.StrCmp(AV55VetTip[AV10i-1], AV60TiuCod) != 0 ) )
               {
                  if ( StringUtil.StrCmp(AV45PrimVe, "N") == 0 )
                  {
                     // The subtotal and description printed here belong to the group that just
                     // ended. AV59TiuDes is replaced by the S14562 call just below.
                     AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
                     this.HSB0( false, 19) ;
                     getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 54, Gx_line+2, 88, Gx_line+17, 2);
                     getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 96, Gx_line+2, 151, Gx_line+17, 2);
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV60TiuCod, "@!")), 165, Gx_line+2, 185, Gx_line+17, 256);
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV59TiuDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 193, Gx_line+2, 402, Gx_line+17, 256);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                  }
                  AV57TiuCod = AV55VetTip[AV10i-1];
                  /* Execute user subroutine: 'USUARIO_TIPO' */
                  S14562 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV60TiuCod = AV55VetTip[AV10i-1];
                  AV41QtdEmp = 0;
                  AV45PrimVe = "N";
               }
               // Adds this user's real loan count, 9999999 minus the stored value, to the current
               // type's subtotal.
               AV41QtdEmp = (int)(AV41QtdEmp+9999999-AV54VetQtd[AV10i-1]);
               AV10i = (int)(AV10i+1);
            }
            AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
            this.HSB0( false, 19) ;
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 54, Gx_line+2, 88, Gx_line+17, 2);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 96, Gx_line+2, 151, Gx_line+17, 2);
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV60TiuCod, "@!")), 165, Gx_line+2, 185, Gx_line+17, 256);
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV59TiuDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 193, Gx_line+2, 402, Gx_line+17, 256);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+19);
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            AV68TipSub = "PARTE07";
            // Sorts only by group. Adjacent swaps keep the order that Part 5 left within a group,
            // but only the group order matters here because the section prints subtotals.
            AV10i = 2;
            while ( AV10i <= AV28iUsuar )
            {
               AV35iAnt = (int)(AV10i-1);
               // Only the group text is compared, so users of the same group stay in the relative
               // order that Part 5 left them.
               if ( StringUtil.StrCmp(AV97VetTur[AV10i-1], AV97VetTur[AV35iAnt-1]) < 0 )
               {
                  AV56UsbCod = AV53VetCod[AV10i-1];
                  AV57TiuCod = AV55VetTip[AV10i-1];
                  AV98UsbTur = AV97VetTur[AV10i-1];
                  AV38QtdCom = AV54VetQtd[AV10i-1];
                  AV99LtrNro = AV102VetCo[AV10i-1];
                  AV104SltNr = AV105VetCo[AV10i-1];
                  AV53VetCod[AV10i-1] = AV53VetCod[AV35iAnt-1];
                  AV55VetTip[AV10i-1] = AV55VetTip[AV35iAnt-1];
                  AV97VetTur[AV10i-1] = AV97VetTur[AV35iAnt-1];
                  AV54VetQtd[AV10i-1] = AV54VetQtd[AV35iAnt-1];
                  AV102VetCo[AV10i-1] = AV102VetCo[AV35iAnt-1];
                  AV105VetCo[AV10i-1] = AV105VetCo[AV35iAnt-1];
                  AV53VetCod[AV35iAnt-1] = AV56UsbCod;
                  AV55VetTip[AV35iAnt-1] = AV57TiuCod;
                  AV97VetTur[AV35iAnt-1] = AV98UsbTur;
                  AV54VetQtd[AV35iAnt-1] = AV38QtdCom;
                  AV102VetCo[AV35iAnt-1] = AV99LtrNro;
                  AV105VetCo[AV35iAnt-1] = AV104SltNr;
                  AV10i = 1;
               }
               AV10i = (int)(AV10i+1);
            }
            // Control break on group. Blank groups were already replaced by "Em branco" and appear
            // as one line.
            AV96UsbTur = "";
            AV45PrimVe = "S";
            AV10i = 1;
            while ( AV10i <= AV28iUsuar )
            {
               // A break happens on any change of group text. The previous sort places equal
               // groups next to each other, so each group is printed once.
               if ( ( StringUtil.StrCmp(AV45PrimVe, "S") == 0 ) || ( StringUtil.StrCmp(AV97VetTur[AV10i-1], AV96UsbTur) != 0 ) )
               {
                  if ( StringUtil.StrCmp(AV45PrimVe, "N") == 0 )
                  {
                     AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
                     this.HSB0( false, 19) ;
                     getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 54, Gx_line+2, 88, Gx_line+17, 2);
                     getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 96, Gx_line+2, 151, Gx_line+17, 2);
                     // The group text is printed through a 20-character picture. Groups that
                     // differ only after the twentieth character still get separate lines, but
                     // they may look the same.
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV96UsbTur, "XXXXXXXXXXXXXXXXXXXX")), 160, Gx_line+2, 299, Gx_line+17, 256);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+19);
                  }
                  // No lookup is made for groups. The stored text, or "Em branco" for a blank
                  // group, is printed as it is.
                  AV96UsbTur = AV97VetTur[AV10i-1];
                  AV41QtdEmp = 0;
                  AV45PrimVe = "N";
               }
               // Every user falls into some group, so the Part 7 subtotals add up to the loans
               // counted for users in the table.
               AV41QtdEmp = (int)(AV41QtdEmp+9999999-AV54VetQtd[AV10i-1]);
               AV10i = (int)(AV10i+1);
            }
            AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
            this.HSB0( false, 19) ;
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 54, Gx_line+2, 88, Gx_line+17, 2);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 96, Gx_line+2, 151, Gx_line+17, 2);
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV96UsbTur, "XXXXXXXXXXXXXXXXXXXX")), 160, Gx_line+2, 299, Gx_line+17, 256);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+19);
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            AV68TipSub = "PARTE08";
            // Sorts classification keys in text order. The "***" row takes whatever position the
            // comparison gives it.
            AV10i = 2;
            while ( AV10i <= AV61iClass )
            {
               AV35iAnt = (int)(AV10i-1);
               if ( StringUtil.StrCmp(AV62VetCod[AV10i-1], AV62VetCod[AV35iAnt-1]) < 0 )
               {
                  AV63CodCla = AV62VetCod[AV10i-1];
                  AV38QtdCom = AV64VetQtd[AV10i-1];
                  AV62VetCod[AV10i-1] = AV62VetCod[AV35iAnt-1];
                  AV64VetQtd[AV10i-1] = AV64VetQtd[AV35iAnt-1];
                  AV62VetCod[AV35iAnt-1] = AV63CodCla;
                  AV64VetQtd[AV35iAnt-1] = AV38QtdCom;
                  // Restarting at the front after a swap, as in the other sorts, ends the loop
                  // only after a full pass finds every key in order.
                  AV10i = 1;
               }
               AV10i = (int)(AV10i+1);
            }
            AV40QtdCom = 0;
            AV10i = 1;
            // Every classification row is printed, with no AV34QtdLis limit. These counts are
            // already real counts.
            while ( AV10i <= AV61iClass )
            {
               // Every loan row either adds to a key or to AV14QtdOut. The rows of this section
               // therefore add up to AV33QtdTot unless the classification table ran out of room.
               AV41QtdEmp = AV64VetQtd[AV10i-1];
               AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
               AV63CodCla = AV62VetCod[AV10i-1];
               this.HSB0( false, 19) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 54, Gx_line+2, 88, Gx_line+17, 2);
               getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 96, Gx_line+2, 151, Gx_line+17, 2);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV63CodCla, "XXX")), 160, Gx_line+2, 180, Gx_line+17, 256);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+19);
               AV10i = (int)(AV10i+1);
            }
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            AV68TipSub = "PARTE09";
            // Always prints all 24 hour slots, including slots with no loans.
            AV10i = 1;
            while ( AV10i <= 24 )
            {
               // AV66iHora is the clock hour of the slot, which is one less than the slot number.
               // Slot 15 holds hour 14 and is labelled from :00 to :59 of that hour.
               AV66iHora = (short)(AV10i-1);
               AV67DesHor = StringUtil.PadR( StringUtil.Str( (decimal)(AV66iHora), 2, 0), 2, "0")+":00"+" a "+StringUtil.PadR( StringUtil.Str( (decimal)(AV66iHora), 2, 0), 2, "0")+":59";
               AV41QtdEmp = AV65VetQtd[AV10i-1];
               // For example, with 40 loans in total and 10 of them in slot 15, that line prints
               // 10 and 25.0.
               AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
               this.HSB0( false, 19) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 54, Gx_line+2, 88, Gx_line+17, 2);
               getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 96, Gx_line+2, 151, Gx_line+17, 2);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV67DesHor, "XXXXXXXXXXXXX")), 160, Gx_line+2, 250, Gx_line+17, 256);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+19);
               AV10i = (int)(AV10i+1);
            }
            Gx_OldLine = Gx_line;
            Gx_line = P_lines+1;
            AV68TipSub = "PARTE10";
            // Sorts by workplace, then by sector, for the two-level break that follows.
            AV10i = 2;
            while ( AV10i <= AV28iUsuar )
            {
               AV35iAnt = (int)(AV10i-1);
               // This is a numeric comparison: workplace smaller, or same workplace with a smaller
               // sector, following the same precedence as the other two-key sorts.
               if ( ( AV102VetCo[AV10i-1] < AV102VetCo[AV35iAnt-1] ) || ( AV102VetCo[AV10i-1] == AV102VetCo[AV35iAnt-1] ) && ( AV105VetCo[AV10i-1] < AV105VetCo[AV35iAnt-1] ) )
               {
                  AV56UsbCod = AV53VetCod[AV10i-1];
                  AV57TiuCod = AV55VetTip[AV10i-1];
                  AV38QtdCom = AV54VetQtd[AV10i-1];
                  AV98UsbTur = AV97VetTur[AV10i-1];
                  AV99LtrNro = AV102VetCo[AV10i-1];
                  AV104SltNr = AV105VetCo[AV10i-1];
                  AV53VetCod[AV10i-1] = AV53VetCod[AV35iAnt-1];
                  AV55VetTip[AV10i-1] = AV55VetTip[AV35iAnt-1];
                  AV54VetQtd[AV10i-1] = AV54VetQtd[AV35iAnt-1];
                  AV97VetTur[AV10i-1] = AV97VetTur[AV35iAnt-1];
                  AV102VetCo[AV10i-1] = AV102VetCo[AV35iAnt-1];
                  AV105VetCo[AV10i-1] = AV105VetCo[AV35iAnt-1];
                  AV53VetCod[AV35iAnt-1] = AV56UsbCod;
                  AV55VetTip[AV35iAnt-1] = AV57TiuCod;
                  AV54VetQtd[AV35iAnt-1] = AV38QtdCom;
                  AV97VetTur[AV35iAnt-1] = AV98UsbTur;
                  AV102VetCo[AV35iAnt-1] = AV99LtrNro;
                  AV105VetCo[AV35iAnt-1] = AV104SltNr;
                  AV10i = 1;
               }
               AV10i = (int)(AV10i+1);
            }
            // Worked trace for rows (workplace 1, sector 1), (1, 2), (2, 1): row 1 prints the
            // heading for workplace 1. Row 2 closes sector 1. Row 3 closes sector 2, prints the
            // total for workplace 1, then the heading for workplace 2. After the loop, sector 1 of
            // workplace 2 and that workplace's total are printed.
            AV45PrimVe = "S";
            AV10i = 1;
            while ( AV10i <= AV28iUsuar )
            {
               // Outer break on workplace. Before the next workplace heading, the last sector of
               // the previous workplace is printed, followed by that workplace's total. The first
               // pass has no previous workplace, so it prints only the heading.
               if ( ( StringUtil.StrCmp(AV45PrimVe, "S") == 0 ) || ( AV102VetCo[AV10i-1] > AV107LtrNr ) )
               {
                  if ( StringUtil.StrCmp(AV45PrimVe, "N") == 0 )
                  {
                     // AV99LtrNro still holds the finished workplace here, because it is
                     // reassigned only after this total is printed. S17614 therefore looks up the
                     // sector under the correct workplace.
                     AV104SltNr = AV110SltNr;
                     /* Execute user subroutine: 'SETOR' */
                     S18621 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     this.HSB0( false, 28) ;
                     getPrinter().GxDrawLine(89, Gx_line+3, 151, Gx_line+3, 1, 0, 0, 0, 0);
                     getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     // AV111QtdTo is the sum of the sector lines printed for this workplace, built
                     // up by S18621.
                     getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV111QtdTo), "Z,ZZZ,ZZ9"), 89, Gx_line+8, 151, Gx_line+23, 258);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+28);
                  }
                  AV99LtrNro = AV102VetCo[AV10i-1];
                  /* Execute user subroutine: 'LOCAL_TRABALHO' */
                  S16607 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  this.HSB0( false, 54) ;
                  getPrinter().GxDrawLine(96, Gx_line+49, 151, Gx_line+49, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(54, Gx_line+49, 88, Gx_line+49, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(160, Gx_line+49, 439, Gx_line+49, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV99LtrNro), "ZZZZ9"), 127, Gx_line+8, 161, Gx_line+23, 258);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV100LtrNo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 173, Gx_line+8, 452, Gx_line+23, 256);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 131, Gx_line+31, 151, Gx_line+44, 256);
                  getPrinter().GxDrawText("%", 79, Gx_line+31, 88, Gx_line+44, 256);
                  getPrinter().GxDrawText("Setor", 160, Gx_line+31, 190, Gx_line+44, 256);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Local de trabalho:", 17, Gx_line+9, 120, Gx_line+22, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+54);
                  // Saving the first row's sector in AV110SltNr is what stops the sector test
                  // below from firing on the first row of a workplace.
                  AV107LtrNr = AV102VetCo[AV10i-1];
                  AV110SltNr = AV105VetCo[AV10i-1];
                  AV41QtdEmp = 0;
                  AV111QtdTo = 0;
                  AV45PrimVe = "N";
               }
               // Inner break on sector. The finished sector's line is printed under the saved
               // sector number before the new one is recorded. At the start of each workplace the
               // saved sector already matches, so no empty sector line is printed.
               if ( AV105VetCo[AV10i-1] != AV110SltNr )
               {
                  AV104SltNr = AV110SltNr;
                  /* Execute user subroutine: 'SETOR' */
                  S18621 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV110SltNr = AV105VetCo[AV10i-1];
               }
               // The count goes into the sector accumulator AV41QtdEmp. S18621 moves it into the
               // workplace total when the sector is closed.
               AV41QtdEmp = (int)(AV41QtdEmp+9999999-AV54VetQtd[AV10i-1]);
               AV10i = (int)(AV10i+1);
            }
            // Flushes the last sector and prints the last workplace total. The loop never prints
            // these because no later row triggers a break.
            AV104SltNr = AV110SltNr;
            /* Execute user subroutine: 'SETOR' */
            S18621 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Prints the total of the last workplace, which now includes the sector that S18621
            // has just closed.
            this.HSB0( false, 28) ;
            getPrinter().GxDrawLine(89, Gx_line+3, 151, Gx_line+3, 1, 0, 0, 0, 0);
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV111QtdTo), "Z,ZZZ,ZZ9"), 89, Gx_line+8, 151, Gx_line+23, 258);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+28);
            // With a height of zero, HSB0 starts a page only if the line is already past P_lines.
            // In every case it ends by passing the final page number to setPage.
            this.HSB0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // Reached both after a normal end and after a ProcessInterruptedException, so the
         // counters are copied back and owned connections are closed either way.
         cleanup();
      }

      /// <summary>
      /// Looks up the title of AV36DocNro. It stays "?" when the cursor returns no row. Only the
      /// first row is used, and the title is cut to 70 characters to fit its column.
      /// </summary>
      protected void S11535( )
      {
         /* 'POSIC_DOCTO' Routine */
         AV42DesTit = "?";
         /* Using cursor R00SB3 */
         pr_default.execute(1, new Object[] {AV36DocNro, AV94IndTod, AV87DocCod, AV80DocCod, AV88DocCod, AV81DocCod, AV89DocCod, AV82DocCod, AV90DocCod, AV83DocCod, AV91DocCod, AV84DocCod, AV92DocCod, AV85DocCod, AV93DocCod, AV86DocCod});
         // The break leaves after the first row, so at most one row is read however many the
         // cursor returns.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A73DocCodA = R00SB3_A73DocCodA[0];
            n73DocCodA = R00SB3_n73DocCodA[0];
            A68DocNro = R00SB3_A68DocNro[0];
            n68DocNro = R00SB3_n68DocNro[0];
            A78DocDesL = R00SB3_A78DocDesL[0];
            n78DocDesL = R00SB3_n78DocDesL[0];
            AV42DesTit = StringUtil.Substring( A78DocDesL, 1, 70);
            break;
         }
         // Closing cursor 1 lets it be executed again for the next printed row, so each printed
         // document costs one query.
         pr_default.close(1);
      }

      /// <summary>
      /// Looks up the description of AV37TidCod. It stays "?" when no row is found. Only the first
      /// row is used.
      /// </summary>
      protected void S12544( )
      {
         /* 'TIPO_DO_DOCUMENTO' Routine */
         AV46TidDes = "?";
         /* Using cursor R00SB4 */
         pr_default.execute(2, new Object[] {AV37TidCod});
         // This subroutine is only called after the read loop has ended, so overwriting A20TidCod
         // here does not disturb the counting done with the loan rows.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A20TidCod = R00SB4_A20TidCod[0];
            n20TidCod = R00SB4_n20TidCod[0];
            A2TidDes = R00SB4_A2TidDes[0];
            n2TidDes = R00SB4_n2TidDes[0];
            // The code is copied to W20TidCod and written back with its null flag cleared around
            // the copy of the description. A20TidCod ends up holding the code that was read.
            W20TidCod = A20TidCod;
            n20TidCod = false;
            AV46TidDes = A2TidDes;
            A20TidCod = W20TidCod;
            n20TidCod = false;
            break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Looks up the name of AV56UsbCod, also filtered by AV112LtrNr. It stays "?" when no row
      /// matches.
      /// </summary>
      protected void S13553( )
      {
         /* 'USUARIO_PESQUISA' Routine */
         AV58UsbNom = "?";
         /* Using cursor R00SB5 */
         pr_default.execute(3, new Object[] {AV56UsbCod, AV112LtrNr});
         // Like S12544, this runs only after the read loop, so changing A937LtrNro and A70UsbCod
         // here does not affect the loan tables.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A937LtrNro = R00SB5_A937LtrNro[0];
            n937LtrNro = R00SB5_n937LtrNro[0];
            A70UsbCod = R00SB5_A70UsbCod[0];
            n70UsbCod = R00SB5_n70UsbCod[0];
            A147UsbNom = R00SB5_A147UsbNom[0];
            n147UsbNom = R00SB5_n147UsbNom[0];
            W70UsbCod = A70UsbCod;
            n70UsbCod = false;
            AV58UsbNom = A147UsbNom;
            A70UsbCod = W70UsbCod;
            n70UsbCod = false;
            break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Looks up the description of AV57TiuCod. It stays "?" when no row is found.
      /// </summary>
      protected void S14562( )
      {
         /* 'USUARIO_TIPO' Routine */
         AV59TiuDes = "?";
         /* Using cursor R00SB6 */
         pr_default.execute(4, new Object[] {AV57TiuCod});
         // Reads at most one row. The break stops after the first description that is found.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A144TiuCod = R00SB6_A144TiuCod[0];
            n144TiuCod = R00SB6_n144TiuCod[0];
            A138TiuDes = R00SB6_A138TiuDes[0];
            n138TiuDes = R00SB6_n138TiuDes[0];
            W144TiuCod = A144TiuCod;
            n144TiuCod = false;
            AV59TiuDes = A138TiuDes;
            A144TiuCod = W144TiuCod;
            n144TiuCod = false;
            break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Sets up the classification filter. A blank list sets AV94IndTod to "S". Otherwise the list
      /// is split on commas, and each of the first seven items becomes a pair of codes passed to
      /// the cursors. Items after the seventh are ignored.
      /// </summary>
      protected void S15571( )
      {
         /* 'INICIO' Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( AV72RolCla)) == 0 )
         {
            // With "S" the fourteen code fields keep the values initialize gave them. Cursors 0
            // and 1 receive this flag together with those codes.
            AV94IndTod = "S";
         }
         else
         {
            AV94IndTod = "N";
            // pgsp060 splits the text on commas into AV74VetTex and returns the number of items in
            // AV73QtdTex. The loop below stops at that count.
            new GeneXus.Programs.pgsp060(context ).execute(  AV72RolCla, ",", out  AV74VetTex, out  AV73QtdTex, out  AV75IndRol, out  Gx_msg) ;
            AV10i = 1;
            while ( AV10i <= AV73QtdTex )
            {
               // Each item is trimmed before conversion, so a list such as "510, 620" with spaces
               // after the commas gives the same codes as "510,620".
               AV77CodAss = StringUtil.Trim( AV74VetTex[AV10i-1]);
               // The trimmed item goes in by reference, and two codes come back. The first
               // (AV79CodAss) is stored in AV87DocCod to AV93DocCod, the second (AV78CodAss) in
               // AV80DocCod to AV86DocCod.
               new GeneXus.Programs.pgsp061(context ).execute( ref  AV77CodAss, ref  AV79CodAss, ref  AV78CodAss) ;
               // For example, "510,620" gives two items. Item 1 fills AV87DocCod and AV80DocCod,
               // item 2 fills AV88DocCod and AV81DocCod, and pairs 3 to 7 keep their initial
               // values.
               if ( AV10i == 1 )
               {
                  AV87DocCod = AV79CodAss;
                  AV80DocCod = AV78CodAss;
               }
               else if ( AV10i == 2 )
               {
                  AV88DocCod = AV79CodAss;
                  AV81DocCod = AV78CodAss;
               }
               else if ( AV10i == 3 )
               {
                  AV89DocCod = AV79CodAss;
                  AV82DocCod = AV78CodAss;
               }
               else if ( AV10i == 4 )
               {
                  AV90DocCod = AV79CodAss;
                  AV83DocCod = AV78CodAss;
               }
               else if ( AV10i == 5 )
               {
                  AV91DocCod = AV79CodAss;
                  AV84DocCod = AV78CodAss;
               }
               else if ( AV10i == 6 )
               {
                  AV92DocCod = AV79CodAss;
                  AV85DocCod = AV78CodAss;
               }
               else if ( AV10i == 7 )
               {
                  AV93DocCod = AV79CodAss;
                  AV86DocCod = AV78CodAss;
               }
               AV10i = (int)(AV10i+1);
            }
         }
      }

      /// <summary>
      /// Gets the workplace name. A blank result is replaced by a fixed text so the heading is
      /// never empty.
      /// </summary>
      protected void S16607( )
      {
         /* 'LOCAL_TRABALHO' Routine */
         new GeneXus.Programs.garnorex351(context ).execute(  AV99LtrNro, out  AV108TemEr, ref  AV109MsgEr, out  AV100LtrNo) ;
         // Only the returned name is used here. The text replacement covers a name that comes back
         // blank, so the workplace heading always shows some text.
         if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( AV100LtrNo)) == 0 )
         {
            AV100LtrNo = "Local de trabalho sem cadastro";
         }
      }

      /// <summary>
      /// Gets the sector name for the current workplace and sector. A blank result is replaced by a
      /// fixed text.
      /// </summary>
      protected void S17614( )
      {
         /* 'SETOR_PESQUISA' Routine */
         new GeneXus.Programs.garnorex352(context ).execute(  AV99LtrNro,  AV104SltNr, out  AV108TemEr, ref  AV109MsgEr, out  AV101SltNo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( AV101SltNo)) == 0 )
         {
            AV101SltNo = "Setor sem cadastro";
         }
      }

      /// <summary>
      /// Prints one sector line with the loans gathered in AV41QtdEmp, adds them to the workplace
      /// total AV111QtdTo, and clears the sector counter. Callers must set AV104SltNr to the sector
      /// being closed before calling.
      /// </summary>
      protected void S18621( )
      {
         /* 'SETOR' Routine */
         /* Execute user subroutine: 'SETOR_PESQUISA' */
         S17614 ();
         // Returns before printing only if the name lookup flagged an early exit. Otherwise it
         // always prints one line, even for a sector with zero loans.
         if (returnInSub) return;
         // Like the other sections, the sector percentage is relative to all loans in the period,
         // not to the workplace total.
         AV17PctEmp = NumberUtil.Round( (decimal)(AV41QtdEmp*100)/ (decimal)(AV33QtdTot), 1);
         this.HSB0( false, 19) ;
         getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.Format( AV17PctEmp, "ZZ9.9"), 54, Gx_line+3, 88, Gx_line+18, 2);
         getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV41QtdEmp), "ZZZZ,ZZ9"), 96, Gx_line+3, 151, Gx_line+18, 2);
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV101SltNo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 160, Gx_line+3, 439, Gx_line+18, 256);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+19);
         // The sector count is added to the workplace total before it is cleared. Reversing these
         // two steps would leave every workplace total at 0.
         AV111QtdTo = (int)(AV111QtdTo+AV41QtdEmp);
         AV41QtdEmp = 0;
      }

      /// <summary>
      /// Page control. When Inc lines no longer fit, this ends the current page (unless this is the
      /// first page), starts a new one, prints the common heading, then prints the heading of the
      /// section named in AV68TipSub. Sections that print nothing in their heading still get the
      /// common block.
      /// </summary>
      protected void HSB0( bool bFoot ,
                           int Inc )
      {
         // A block that does not fit always takes the inner branch, because more than P_lines
         // implies at least P_lines. The line-skip steps after that branch run only when the loop
         // was entered for a positive ToSkip while the block still fits.
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            // On the first page (Gx_page 0) there is no open page to end, so a page is simply
            // started.
            if ( Gx_line + Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  // The line is set to the page end before the page is closed. Nothing more can
                  // then be drawn on that page.
                  Gx_line = P_lines;
                  if ( ! bFoot )
                  {
                     getPrinter().GxEndPage();
                  }
                  if ( bFoot )
                  {
                     return;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage();
               GXt_char1 = "ABW034";
               // Gx_line is passed by reference, so the date and selection texts below are placed
               // relative to whatever line rgsr001 leaves.
               new GeneXus.Programs.rgsr001(context ).execute( ref  GXt_char1, ref  AV24PrgDes, ref  AV25EmpNom, ref  Gx_line, ref  AV18Hora) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // The heading shows AV12DatIni and AV13DatFim as passed in, not AV69DthIni and
               // AV70DthFim, the widened values given to the cursor.
               getPrinter().GxDrawText(StringUtil.Format( AV12DatIni, "99/99/99"), 67, Gx_line+21, 122, Gx_line+36, 256);
               getPrinter().GxDrawText(StringUtil.Format( AV13DatFim, "99/99/99"), 159, Gx_line+21, 214, Gx_line+36, 256);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV21DesSel, "XXXXXXXXXXXXXXXXXXXX")), 319, Gx_line+21, 458, Gx_line+36, 256);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV52DscUni, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 67, Gx_line+1, 416, Gx_line+16, 256);
               getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Período", 12, Gx_line+22, 57, Gx_line+35, 256);
               getPrinter().GxDrawText("a", 144, Gx_line+22, 151, Gx_line+35, 256);
               getPrinter().GxDrawText("Seleção", 264, Gx_line+22, 310, Gx_line+35, 256);
               getPrinter().GxDrawText("Unidade", 12, Gx_line+2, 59, Gx_line+15, 256);
               Gx_OldLine = Gx_line;
               // The common block is 45 high. Each section heading below starts where it ends.
               Gx_line = (int)(Gx_line+45);
               // Each section is matched by exact text. A value of AV68TipSub that matches no
               // PARTE name prints only the common block, as happens on the no-documents path.
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE01") == 0 )
               {
                  getPrinter().GxDrawLine(91, Gx_line+61, 146, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(49, Gx_line+61, 83, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(187, Gx_line+61, 228, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(237, Gx_line+61, 726, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(155, Gx_line+61, 180, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(91, Gx_line+61, 146, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(49, Gx_line+61, 83, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(187, Gx_line+61, 228, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(237, Gx_line+61, 726, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(155, Gx_line+61, 180, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 126, Gx_line+43, 146, Gx_line+56, 256);
                  getPrinter().GxDrawText("%", 74, Gx_line+43, 83, Gx_line+56, 256);
                  getPrinter().GxDrawText("Docto", 194, Gx_line+43, 228, Gx_line+56, 256);
                  getPrinter().GxDrawText("Título", 237, Gx_line+43, 271, Gx_line+56, 256);
                  getPrinter().GxDrawText("Tipo", 155, Gx_line+43, 180, Gx_line+56, 0);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 1: Documentos mais emprestados", 12, Gx_line+14, 235, Gx_line+27, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+64);
               }
               // The Part 2 heading is only 33 high and has no column captions, because each type
               // block prints its own. Parts 5 and 10 work the same way.
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE02") == 0 )
               {
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 2: Análise por tipo de documento ", 12, Gx_line+13, 237, Gx_line+26, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+33);
               }
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE03") == 0 )
               {
                  getPrinter().GxDrawLine(91, Gx_line+59, 146, Gx_line+59, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(49, Gx_line+59, 83, Gx_line+59, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(155, Gx_line+59, 180, Gx_line+59, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(188, Gx_line+59, 376, Gx_line+59, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 126, Gx_line+41, 146, Gx_line+54, 256);
                  getPrinter().GxDrawText("%", 74, Gx_line+42, 83, Gx_line+55, 256);
                  getPrinter().GxDrawText("Descrição", 188, Gx_line+40, 245, Gx_line+53, 256);
                  getPrinter().GxDrawText("Tipo", 155, Gx_line+41, 180, Gx_line+54, 256);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 3: Resumo por tipo de documento ", 12, Gx_line+17, 241, Gx_line+30, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+63);
               }
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE04") == 0 )
               {
                  getPrinter().GxDrawLine(97, Gx_line+61, 152, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(54, Gx_line+61, 88, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(195, Gx_line+61, 292, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(161, Gx_line+61, 186, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(302, Gx_line+61, 546, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 132, Gx_line+43, 152, Gx_line+56, 256);
                  getPrinter().GxDrawText("%", 79, Gx_line+43, 88, Gx_line+56, 256);
                  getPrinter().GxDrawText("Usuário", 195, Gx_line+43, 238, Gx_line+56, 256);
                  getPrinter().GxDrawText("Nome", 302, Gx_line+43, 334, Gx_line+56, 256);
                  getPrinter().GxDrawText("Tipo", 161, Gx_line+43, 186, Gx_line+56, 0);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 4: Análise por usuário ", 12, Gx_line+14, 173, Gx_line+27, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+65);
               }
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE05") == 0 )
               {
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 5: Análise por tipo de usuário", 12, Gx_line+13, 212, Gx_line+26, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+34);
               }
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE06") == 0 )
               {
                  getPrinter().GxDrawLine(96, Gx_line+60, 151, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(54, Gx_line+60, 88, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(160, Gx_line+60, 185, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(193, Gx_line+60, 381, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 131, Gx_line+42, 151, Gx_line+55, 256);
                  getPrinter().GxDrawText("%", 79, Gx_line+42, 88, Gx_line+55, 256);
                  getPrinter().GxDrawText("Descrição", 193, Gx_line+42, 250, Gx_line+55, 256);
                  getPrinter().GxDrawText("Tipo", 160, Gx_line+42, 185, Gx_line+55, 256);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 6: Resumo por tipo de usuário", 17, Gx_line+18, 221, Gx_line+31, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+64);
               }
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE07") == 0 )
               {
                  getPrinter().GxDrawLine(96, Gx_line+60, 151, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(54, Gx_line+60, 88, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(160, Gx_line+60, 299, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 131, Gx_line+42, 151, Gx_line+55, 256);
                  getPrinter().GxDrawText("%", 79, Gx_line+42, 88, Gx_line+55, 256);
                  getPrinter().GxDrawText("Turma", 160, Gx_line+42, 195, Gx_line+55, 256);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 7: Resumo por turma", 17, Gx_line+18, 168, Gx_line+31, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+64);
               }
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE08") == 0 )
               {
                  getPrinter().GxDrawLine(96, Gx_line+60, 151, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(54, Gx_line+60, 88, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(160, Gx_line+60, 235, Gx_line+60, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 131, Gx_line+42, 151, Gx_line+55, 256);
                  getPrinter().GxDrawText("%", 79, Gx_line+42, 88, Gx_line+55, 256);
                  getPrinter().GxDrawText("Classificação", 160, Gx_line+42, 235, Gx_line+55, 256);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 8: Resumo por classificação ", 17, Gx_line+18, 215, Gx_line+31, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+65);
               }
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE09") == 0 )
               {
                  getPrinter().GxDrawLine(96, Gx_line+61, 151, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(54, Gx_line+61, 88, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxDrawLine(160, Gx_line+61, 250, Gx_line+61, 1, 0, 0, 0, 0);
                  getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Qtd", 131, Gx_line+43, 151, Gx_line+56, 256);
                  getPrinter().GxDrawText("%", 79, Gx_line+43, 88, Gx_line+56, 256);
                  getPrinter().GxDrawText("Horário", 160, Gx_line+43, 201, Gx_line+56, 256);
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 9: Resumo por horário", 17, Gx_line+19, 176, Gx_line+32, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+65);
               }
               if ( StringUtil.StrCmp(AV68TipSub, "PARTE10") == 0 )
               {
                  getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText("Parte 10: Resumo por local de trabalho", 17, Gx_line+19, 239, Gx_line+32, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+40);
               }
               // At most one new page per call. The heading height is always smaller than a page,
               // so the row that follows fits.
               break;
            }
            PrtOffset = 0;
            Gx_line = (int)(Gx_line+1);
            ToSkip = (int)(ToSkip-1);
         }
         // Runs on every call, whether or not a page was started, so the printer always knows the
         // current page number.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Copies the working values back to the reference parameters and closes connections only
      /// when this object opened its own context.
      /// </summary>
      protected void cleanup( )
      {
         // Copies each value into its aP field. execute reads the values back from the AV fields,
         // not from these.
         this.aP0_RolUnidadesDepositaria = AV113RolUn;
         this.aP1_DatIni = AV12DatIni;
         this.aP2_DatFim = AV13DatFim;
         this.aP3_IndDevolv = AV22IndDev;
         this.aP4_DesSelecao = AV21DesSel;
         this.aP5_RolClassificacao = AV72RolCla;
         this.aP6_QtdListar = AV34QtdLis;
         this.aP7_LtrNroSele = AV112LtrNr;
         this.aP8_TipMovimento = AV114TipMo;
         this.aP9_Gx_line = Gx_line;
         this.aP10_Gx_page = Gx_page;
         this.aP11_Gx_out = Gx_out;
         CloseOpenCursors();
         if (IsMain) { context.CloseConnections(); }
         exitApplication();
      }

      /// <summary>
      /// Empty. Each cursor is closed right after its use, with close(0) after each unit and
      /// close(1) to close(4) at the end of the lookups.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the working tables. Their sizes (49999 per document or user, 9999
      /// classifications, 24 hours) set the capacity limits checked in executePrivate.
      /// </summary>
      public override void initialize( )
      {
         M_top = 0;
         M_bot = 0;
         P_lines = 0;
         ToSkip = 0;
         PrtOffset = 0;
         AV24PrgDes = "";
         AV25EmpNom = "";
         AV18Hora = "";
         returnInSub = false;
         AV69DthIni = (DateTime)(DateTime.MinValue);
         AV70DthFim = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // AV48VetUnd is also an out argument of pmip091, so the array read in the unit loop is
         // the one that call returns.
         AV48VetUnd = new short [999] ;
         AV49QtdUnd = 0;
         AV52DscUni = "";
         AV71Contad = 0;
         AV27iDocum = 0;
         AV28iUsuar = 0;
         AV33QtdTot = 0;
         AV51iUndCo = 0;
         AV50UndCod = 0;
         scmdbuf = "";
         AV94IndTod = "";
         AV87DocCod = "";
         AV80DocCod = "";
         AV88DocCod = "";
         AV81DocCod = "";
         AV89DocCod = "";
         AV82DocCod = "";
         AV90DocCod = "";
         AV83DocCod = "";
         AV91DocCod = "";
         AV84DocCod = "";
         AV92DocCod = "";
         AV85DocCod = "";
         AV93DocCod = "";
         AV86DocCod = "";
         // Each buffer holds a single element because the data store fills one row at a time. The
         // main loop always reads index 0.
         R00SB2_A189EptNro = new long[1] ;
         R00SB2_A70UsbCod = new string[] {""} ;
         R00SB2_n70UsbCod = new bool[] {false} ;
         R00SB2_A188EpiInd = new string[] {""} ;
         R00SB2_n188EpiInd = new bool[] {false} ;
         R00SB2_A181EptTip = new string[] {""} ;
         R00SB2_n181EptTip = new bool[] {false} ;
         R00SB2_A185EpiDat = new DateTime[] {DateTime.MinValue} ;
         R00SB2_n185EpiDat = new bool[] {false} ;
         R00SB2_A109UndCod = new short[1] ;
         R00SB2_n109UndCod = new bool[] {false} ;
         R00SB2_A183EpiDat = new DateTime[] {DateTime.MinValue} ;
         R00SB2_n183EpiDat = new bool[] {false} ;
         R00SB2_A178EptDat = new DateTime[] {DateTime.MinValue} ;
         R00SB2_n178EptDat = new bool[] {false} ;
         R00SB2_A68DocNro = new int[1] ;
         R00SB2_n68DocNro = new bool[] {false} ;
         R00SB2_A20TidCod = new string[] {""} ;
         R00SB2_n20TidCod = new bool[] {false} ;
         R00SB2_A187EpiCod = new string[] {""} ;
         R00SB2_n187EpiCod = new bool[] {false} ;
         R00SB2_A144TiuCod = new string[] {""} ;
         R00SB2_n144TiuCod = new bool[] {false} ;
         R00SB2_A166UsbTur = new string[] {""} ;
         R00SB2_n166UsbTur = new bool[] {false} ;
         R00SB2_A937LtrNro = new int[1] ;
         R00SB2_n937LtrNro = new bool[] {false} ;
         R00SB2_A939SltNro = new short[1] ;
         R00SB2_n939SltNro = new bool[] {false} ;
         R00SB2_A73DocCodA = new string[] {""} ;
         R00SB2_n73DocCodA = new bool[] {false} ;
         R00SB2_A180EptHor = new string[] {""} ;
         R00SB2_n180EptHor = new bool[] {false} ;
         R00SB2_A190EpiNro = new int[1] ;
         A189EptNro = 0;
         A70UsbCod = "";
         n70UsbCod = false;
         A188EpiInd = "";
         n188EpiInd = false;
         A181EptTip = "";
         n181EptTip = false;
         A185EpiDat = DateTime.MinValue;
         n185EpiDat = false;
         A109UndCod = 0;
         n109UndCod = false;
         A183EpiDat = DateTime.MinValue;
         n183EpiDat = false;
         A178EptDat = DateTime.MinValue;
         n178EptDat = false;
         A68DocNro = 0;
         n68DocNro = false;
         A20TidCod = "";
         n20TidCod = false;
         A187EpiCod = "";
         n187EpiCod = false;
         A144TiuCod = "";
         n144TiuCod = false;
         A166UsbTur = "";
         n166UsbTur = false;
         A937LtrNro = 0;
         n937LtrNro = false;
         A939SltNro = 0;
         n939SltNro = false;
         A73DocCodA = "";
         n73DocCodA = false;
         A180EptHor = "";
         n180EptHor = false;
         A190EpiNro = 0;
         Gx_msg = "";
         AV29JaSalv = "";
         AV10i = 0;
         // The int arrays start at zero by language default. Only the string arrays need the
         // explicit fill loops, which leave no slot null.
         AV30VetNro = new int[49999] ;
         AV31VetQtd = new int[49999] ;
         AV32VetTip = new string[49999] ;
         GX_I = 1;
         while ( GX_I <= 49999 )
         {
            AV32VetTip[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV53VetCod = new string[49999] ;
         GX_I = 1;
         while ( GX_I <= 49999 )
         {
            AV53VetCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV54VetQtd = new int[49999] ;
         AV55VetTip = new string[49999] ;
         GX_I = 1;
         while ( GX_I <= 49999 )
         {
            AV55VetTip[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV95UsbTur = "";
         AV97VetTur = new string[49999] ;
         GX_I = 1;
         while ( GX_I <= 49999 )
         {
            AV97VetTur[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV102VetCo = new int[49999] ;
         AV105VetCo = new short[49999] ;
         AV63CodCla = "";
         AV61iClass = 0;
         // 9999 classification slots against the 9998 limit in executePrivate. The extra slot
         // always has room for the "***" entry.
         AV62VetCod = new string[9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV62VetCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV64VetQtd = new int[9999] ;
         AV14QtdOut = 0;
         // One slot per hour. The read loop limits the slot number to 1..24 before indexing.
         AV65VetQtd = new int[24] ;
         Gx_OldLine = 0;
         AV68TipSub = "";
         AV35iAnt = 0;
         AV36DocNro = 0;
         AV37TidCod = "";
         AV38QtdCom = 0;
         AV40QtdCom = 0;
         AV39NroPos = 0;
         AV41QtdEmp = 0;
         AV17PctEmp = 0;
         AV43Posica = "";
         AV42DesTit = "";
         AV45PrimVe = "";
         AV44TidCod = "";
         AV46TidDes = "";
         AV56UsbCod = "";
         AV57TiuCod = "";
         AV98UsbTur = "";
         AV99LtrNro = 0;
         AV104SltNr = 0;
         AV58UsbNom = "";
         AV60TiuCod = "";
         AV59TiuDes = "";
         AV96UsbTur = "";
         AV66iHora = 0;
         AV67DesHor = "";
         AV107LtrNr = 0;
         AV110SltNr = 0;
         AV111QtdTo = 0;
         AV100LtrNo = "";
         R00SB3_A73DocCodA = new string[] {""} ;
         R00SB3_n73DocCodA = new bool[] {false} ;
         R00SB3_A68DocNro = new int[1] ;
         R00SB3_n68DocNro = new bool[] {false} ;
         R00SB3_A78DocDesL = new string[] {""} ;
         R00SB3_n78DocDesL = new bool[] {false} ;
         A78DocDesL = "";
         n78DocDesL = false;
         R00SB4_A20TidCod = new string[] {""} ;
         R00SB4_n20TidCod = new bool[] {false} ;
         R00SB4_A2TidDes = new string[] {""} ;
         R00SB4_n2TidDes = new bool[] {false} ;
         A2TidDes = "";
         n2TidDes = false;
         W20TidCod = "";
         R00SB5_A937LtrNro = new int[1] ;
         R00SB5_n937LtrNro = new bool[] {false} ;
         R00SB5_A70UsbCod = new string[] {""} ;
         R00SB5_n70UsbCod = new bool[] {false} ;
         R00SB5_A147UsbNom = new string[] {""} ;
         R00SB5_n147UsbNom = new bool[] {false} ;
         A147UsbNom = "";
         n147UsbNom = false;
         W70UsbCod = "";
         R00SB6_A144TiuCod = new string[] {""} ;
         R00SB6_n144TiuCod = new bool[] {false} ;
         R00SB6_A138TiuDes = new string[] {""} ;
         R00SB6_n138TiuDes = new bool[] {false} ;
         A138TiuDes = "";
         n138TiuDes = false;
         W144TiuCod = "";
         // S15571 passes AV74VetTex as an out argument, so pgsp060 supplies the array that is
         // actually used. This allocation only gives the field a value before that call.
         AV74VetTex = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV74VetTex[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV73QtdTex = 0;
         AV75IndRol = "";
         AV77CodAss = "";
         AV79CodAss = "";
         AV78CodAss = "";
         AV108TemEr = "";
         AV109MsgEr = "";
         AV101SltNo = "";
         GXt_char1 = "";
         GX_I = 0;
         // The five buffer groups are listed in cursor order 0 to 4, matching the numbers used in
         // pr_default.execute, getStatus and close.
         pr_default = new DataStoreProvider(context, new rabr136__default(),
            new Object[][] {
                new Object[] {
               R00SB2_A189EptNro, R00SB2_A70UsbCod, R00SB2_n70UsbCod, R00SB2_A188EpiInd, R00SB2_n188EpiInd, R00SB2_A181EptTip, R00SB2_n181EptTip, R00SB2_A185EpiDat, R00SB2_n185EpiDat, R00SB2_A109UndCod,
               R00SB2_n109UndCod, R00SB2_A183EpiDat, R00SB2_n183EpiDat, R00SB2_A178EptDat, R00SB2_n178EptDat, R00SB2_A68DocNro, R00SB2_n68DocNro, R00SB2_A20TidCod, R00SB2_n20TidCod, R00SB2_A187EpiCod,
               R00SB2_n187EpiCod, R00SB2_A144TiuCod, R00SB2_n144TiuCod, R00SB2_A166UsbTur, R00SB2_n166UsbTur, R00SB2_A937LtrNro, R00SB2_n937LtrNro, R00SB2_A939SltNro, R00SB2_n939SltNro, R00SB2_A73DocCodA,
               R00SB2_n73DocCodA, R00SB2_A180EptHor, R00SB2_n180EptHor, R00SB2_A190EpiNro
               }
               , new Object[] {
               R00SB3_A73DocCodA, R00SB3_n73DocCodA, R00SB3_A68DocNro, R00SB3_A78DocDesL, R00SB3_n78DocDesL
               }
               , new Object[] {
               R00SB4_A20TidCod, R00SB4_A2TidDes, R00SB4_n2TidDes
               }
               , new Object[] {
               R00SB5_A937LtrNro, R00SB5_n937LtrNro, R00SB5_A70UsbCod, R00SB5_A147UsbNom, R00SB5_n147UsbNom
               }
               , new Object[] {
               R00SB6_A144TiuCod, R00SB6_A138TiuDes, R00SB6_n138TiuDes
               }
            }
         );
         // Clears the context error code so that the run starts without a leftover error.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Rank limit for Parts 1, 2, 4 and 5. Rows are printed while the dense position is at most
      /// this value, and 0 prints none.
      /// </summary>
      private short AV34QtdLis ;
      private short[] AV48VetUnd ;
      private short AV49QtdUnd ;
      private short AV71Contad ;
      private short AV51iUndCo ;
      private short AV50UndCod ;
      private short A109UndCod ;
      private short A939SltNro ;
      private short[] AV105VetCo ;
      private short AV39NroPos ;
      private short AV104SltNr ;
      private short AV66iHora ;
      private short AV110SltNr ;
      private int AV112LtrNr ;
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Number of document slots in use. Also the upper bound of every loop over AV30VetNro,
      /// AV31VetQtd and AV32VetTip.
      /// </summary>
      private int AV27iDocum ;
      private int AV28iUsuar ;
      /// <summary>
      /// Count of every loan row read. The earlier return makes sure it is at least 1 wherever it
      /// is used as a divisor.
      /// </summary>
      private int AV33QtdTot ;
      private int A68DocNro ;
      private int A937LtrNro ;
      private int A190EpiNro ;
      /// <summary>
      /// A single index shared by all loops in executePrivate and by S15571. Any subroutine called
      /// inside one of those loops must leave it alone, and of the subroutines shown only S15571
      /// uses it, before any loop starts.
      /// </summary>
      private int AV10i ;
      /// <summary>
      /// AV30VetNro, AV31VetQtd and AV32VetTip are parallel: one index is one document. Every sort
      /// swaps all three together.
      /// </summary>
      private int[] AV30VetNro ;
      private int[] AV31VetQtd ;
      /// <summary>
      /// Reversed user counts, stored as 9999998 minus the repeats. They stay aligned with
      /// AV53VetCod, AV55VetTip, AV97VetTur, AV102VetCo and AV105VetCo.
      /// </summary>
      private int[] AV54VetQtd ;
      /// <summary>
      /// Workplace of each user, from the first loan row. It is the outer key of the Part 10 sort.
      /// </summary>
      private int[] AV102VetCo ;
      /// <summary>
      /// Number of classification slots in use, including the "***" entry after the read loop.
      /// </summary>
      private int AV61iClass ;
      private int[] AV64VetQtd ;
      /// <summary>
      /// Loans whose classification key was blank. They become the "***" row of Part 8.
      /// </summary>
      private int AV14QtdOut ;
      /// <summary>
      /// Loans per hour slot: index 0 is hour 0 and index 23 is hour 23.
      /// </summary>
      private int[] AV65VetQtd ;
      private int Gx_OldLine ;
      private int AV35iAnt ;
      private int AV36DocNro ;
      private int AV38QtdCom ;
      private int AV40QtdCom ;
      /// <summary>
      /// Reused in every section: as a single row's real count, and as the group, type or sector
      /// subtotal in the break sections.
      /// </summary>
      private int AV41QtdEmp ;
      private int AV99LtrNro ;
      private int AV107LtrNr ;
      /// <summary>
      /// Workplace total in Part 10. It is reset with each new workplace heading and printed before
      /// the next one.
      /// </summary>
      private int AV111QtdTo ;
      private int AV73QtdTex ;
      private int GX_I ;
      private long A189EptNro ;
      private decimal AV17PctEmp ;
      private string AV113RolUn ;
      private string AV22IndDev ;
      private string AV21DesSel ;
      private string AV72RolCla ;
      private string AV114TipMo ;
      private string AV24PrgDes ;
      private string AV25EmpNom ;
      private string AV18Hora ;
      private string AV52DscUni ;
      private string scmdbuf ;
      /// <summary>
      /// "S" when no classification list was given, "N" otherwise. Passed to cursors 0 and 1
      /// together with the code pairs.
      /// </summary>
      private string AV94IndTod ;
      private string AV87DocCod ;
      private string AV80DocCod ;
      private string AV88DocCod ;
      private string AV81DocCod ;
      private string AV89DocCod ;
      private string AV82DocCod ;
      private string AV90DocCod ;
      private string AV83DocCod ;
      private string AV91DocCod ;
      private string AV84DocCod ;
      private string AV92DocCod ;
      private string AV85DocCod ;
      private string AV93DocCod ;
      private string AV86DocCod ;
      private string A70UsbCod ;
      private string A188EpiInd ;
      private string A181EptTip ;
      private string A20TidCod ;
      private string A187EpiCod ;
      private string A144TiuCod ;
      private string A166UsbTur ;
      private string A73DocCodA ;
      private string A180EptHor ;
      private string Gx_msg ;
      /// <summary>
      /// Found flag for the three table searches: "S" when a match was found, "N" otherwise. Reset
      /// before each search.
      /// </summary>
      private string AV29JaSalv ;
      private string[] AV32VetTip ;
      private string[] AV53VetCod ;
      private string[] AV55VetTip ;
      private string AV95UsbTur ;
      private string[] AV97VetTur ;
      private string AV63CodCla ;
      private string[] AV62VetCod ;
      /// <summary>
      /// Names the section whose heading HSB0 draws on a new page. It is set just before each
      /// forced page break.
      /// </summary>
      private string AV68TipSub ;
      private string AV37TidCod ;
      private string AV43Posica ;
      private string AV42DesTit ;
      /// <summary>
      /// "S" until the first row of a break walk has opened its group. Each section sets it again
      /// before walking.
      /// </summary>
      private string AV45PrimVe ;
      private string AV44TidCod ;
      private string AV46TidDes ;
      private string AV56UsbCod ;
      private string AV57TiuCod ;
      private string AV98UsbTur ;
      private string AV58UsbNom ;
      private string AV60TiuCod ;
      private string AV59TiuDes ;
      private string AV96UsbTur ;
      private string AV67DesHor ;
      private string AV100LtrNo ;
      private string A78DocDesL ;
      private string A2TidDes ;
      private string W20TidCod ;
      private string A147UsbNom ;
      private string W70UsbCod ;
      private string A138TiuDes ;
      private string W144TiuCod ;
      private string[] AV74VetTex ;
      private string AV75IndRol ;
      private string AV77CodAss ;
      private string AV79CodAss ;
      private string AV78CodAss ;
      private string AV108TemEr ;
      private string AV109MsgEr ;
      private string AV101SltNo ;
      private string GXt_char1 ;
      private DateTime AV69DthIni ;
      private DateTime AV70DthFim ;
      private DateTime GXt_dtime2 ;
      private DateTime A185EpiDat ;
      private DateTime A183EpiDat ;
      private DateTime A178EptDat ;
      private DateTime AV12DatIni ;
      private DateTime AV13DatFim ;
      private bool returnInSub ;
      private bool n70UsbCod ;
      private bool n188EpiInd ;
      private bool n181EptTip ;
      private bool n185EpiDat ;
      private bool n109UndCod ;
      private bool n183EpiDat ;
      private bool n178EptDat ;
      private bool n68DocNro ;
      private bool n20TidCod ;
      private bool n187EpiCod ;
      private bool n144TiuCod ;
      private bool n166UsbTur ;
      private bool n937LtrNro ;
      private bool n939SltNro ;
      private bool n73DocCodA ;
      private bool n180EptHor ;
      private bool n78DocDesL ;
      private bool n2TidDes ;
      private bool n147UsbNom ;
      private bool n138TiuDes ;
      private IGxDataStore dsDefault ;
      private string aP0_RolUnidadesDepositaria ;
      private DateTime aP1_DatIni ;
      private DateTime aP2_DatFim ;
      private string aP3_IndDevolv ;
      private string aP4_DesSelecao ;
      private string aP5_RolClassificacao ;
      private short aP6_QtdListar ;
      private int aP7_LtrNroSele ;
      private string aP8_TipMovimento ;
      private int aP9_Gx_line ;
      private int aP10_Gx_page ;
      private string aP11_Gx_out ;
      private IDataReader R00SB2 ;
      /// <summary>
      /// Data store for the five cursors. It is created in initialize with the buffers each cursor
      /// fills.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] R00SB2_A189EptNro ;
      private string[] R00SB2_A70UsbCod ;
      private bool[] R00SB2_n70UsbCod ;
      private string[] R00SB2_A188EpiInd ;
      private bool[] R00SB2_n188EpiInd ;
      private string[] R00SB2_A181EptTip ;
      private bool[] R00SB2_n181EptTip ;
      private DateTime[] R00SB2_A185EpiDat ;
      private bool[] R00SB2_n185EpiDat ;
      private short[] R00SB2_A109UndCod ;
      private bool[] R00SB2_n109UndCod ;
      private DateTime[] R00SB2_A183EpiDat ;
      private bool[] R00SB2_n183EpiDat ;
      private DateTime[] R00SB2_A178EptDat ;
      private bool[] R00SB2_n178EptDat ;
      private int[] R00SB2_A68DocNro ;
      private bool[] R00SB2_n68DocNro ;
      private string[] R00SB2_A20TidCod ;
      private bool[] R00SB2_n20TidCod ;
      private string[] R00SB2_A187EpiCod ;
      private bool[] R00SB2_n187EpiCod ;
      private string[] R00SB2_A144TiuCod ;
      private bool[] R00SB2_n144TiuCod ;
      private string[] R00SB2_A166UsbTur ;
      private bool[] R00SB2_n166UsbTur ;
      private int[] R00SB2_A937LtrNro ;
      private bool[] R00SB2_n937LtrNro ;
      private short[] R00SB2_A939SltNro ;
      private bool[] R00SB2_n939SltNro ;
      private string[] R00SB2_A73DocCodA ;
      private bool[] R00SB2_n73DocCodA ;
      private string[] R00SB2_A180EptHor ;
      private bool[] R00SB2_n180EptHor ;
      private int[] R00SB2_A190EpiNro ;
      private IDataReader R00SB3 ;
      private string[] R00SB3_A73DocCodA ;
      private bool[] R00SB3_n73DocCodA ;
      private int[] R00SB3_A68DocNro ;
      private bool[] R00SB3_n68DocNro ;
      private string[] R00SB3_A78DocDesL ;
      private bool[] R00SB3_n78DocDesL ;
      private IDataReader R00SB4 ;
      private string[] R00SB4_A20TidCod ;
      private bool[] R00SB4_n20TidCod ;
      private string[] R00SB4_A2TidDes ;
      private bool[] R00SB4_n2TidDes ;
      private IDataReader R00SB5 ;
      private int[] R00SB5_A937LtrNro ;
      private bool[] R00SB5_n937LtrNro ;
      private string[] R00SB5_A70UsbCod ;
      private bool[] R00SB5_n70UsbCod ;
      private string[] R00SB5_A147UsbNom ;
      private bool[] R00SB5_n147UsbNom ;
      private IDataReader R00SB6 ;
      private string[] R00SB6_A144TiuCod ;
      private bool[] R00SB6_n144TiuCod ;
      private string[] R00SB6_A138TiuDes ;
      private bool[] R00SB6_n138TiuDes ;
   }

}
