/*
 * Prints a paged report of purchase requests and, under each request, its quotations, read from
 * the default data store through three cursors. executePrivate walks the outer cursor of requests.
 * For each row it draws a header block (S1146) and opens a second cursor for that request's
 * quotations, drawing one block per quotation (S1253) with a name looked up through a third
 * cursor. It then forces a page break or draws a separator (S1359). Every drawing routine first
 * calls HSV0 with its block height, which starts a new page with its banner when the block does
 * not fit, and then advances the shared Gx_line position by that height. Gx_line and Gx_page come
 * in and go back out through execute's ref parameters, so a caller can keep printing around this
 * report.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    /// <summary>
    /// Runs either in the caller's process through execute or on a pool thread through
    /// executeSubmit; all working state lives in instance fields, so one instance serves one run at
    /// a time.
    /// </summary>
    public class raqr003 : GXProcedure
    {
        /// <summary>
        /// Builds a context of its own and loads the data stores into it; IsMain true makes cleanup
        /// close that context's connections when the run ends.
        /// </summary>
        public raqr003()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
        }

        /// <summary>
        /// Reuses the caller's context, so database work shares the caller's connections; IsMain
        /// false leaves them open in cleanup.
        /// </summary>
        public raqr003(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release()
        {
        }

        /// <summary>
        /// Inputs are copied into fields before initialize, which does not reset them. All eight
        /// values are copied back afterwards, so the caller receives the final Gx_line and Gx_page
        /// and can continue on the same page.
        /// </summary>
        public void execute(ref DateTime aP0_DatIni, ref DateTime aP1_DatFim, ref int aP2_SlcNroIni, ref int aP3_SlcNroFim, ref string aP4_PularFolha, ref int aP5_Gx_line, ref int aP6_Gx_page, ref string aP7_Gx_out)
        {
            this.AV24DatIni = aP0_DatIni;
            this.AV25DatFim = aP1_DatFim;
            this.AV26SlcNro = aP2_SlcNroIni;
            this.AV27SlcNro = aP3_SlcNroFim;
            this.AV28PularF = aP4_PularFolha;
            this.Gx_line = aP5_Gx_line;
            this.Gx_page = aP6_Gx_page;
            this.Gx_out = aP7_Gx_out;
            // initialize must run before executePrivate, because it creates the buffer arrays and
            // binds them to the provider that every cursor call uses.
            initialize();
            executePrivate();
            aP0_DatIni = this.AV24DatIni;
            aP1_DatFim = this.AV25DatFim;
            aP2_SlcNroIni = this.AV26SlcNro;
            aP3_SlcNroFim = this.AV27SlcNro;
            aP4_PularFolha = this.AV28PularF;
            aP5_Gx_line = this.Gx_line;
            aP6_Gx_page = this.Gx_page;
            aP7_Gx_out = this.Gx_out;
        }

        /// <summary>
        /// Hands the run to a fresh instance with its own context and queues it, so the caller does
        /// not wait for the report to finish.
        /// </summary>
        public void executeSubmit(ref DateTime aP0_DatIni, ref DateTime aP1_DatFim, ref int aP2_SlcNroIni, ref int aP3_SlcNroFim, ref string aP4_PularFolha, ref int aP5_Gx_line, ref int aP6_Gx_page, ref string aP7_Gx_out)
        {
            raqr003 objraqr003;
            objraqr003 = new raqr003();
            objraqr003.AV24DatIni = aP0_DatIni;
            objraqr003.AV25DatFim = aP1_DatFim;
            objraqr003.AV26SlcNro = aP2_SlcNroIni;
            objraqr003.AV27SlcNro = aP3_SlcNroFim;
            objraqr003.AV28PularF = aP4_PularFolha;
            objraqr003.Gx_line = aP5_Gx_line;
            objraqr003.Gx_page = aP6_Gx_page;
            objraqr003.Gx_out = aP7_Gx_out;
            // initialize runs on the calling thread before queuing, so the provider already exists
            // when the pool thread starts.
            objraqr003.initialize();
            // The call returns at once. A failure of the queued run is written to the
            // event log and not rethrown.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objraqr003.executePrivateCatch));
            aP0_DatIni = this.AV24DatIni;
            aP1_DatFim = this.AV25DatFim;
            aP2_SlcNroIni = this.AV26SlcNro;
            aP3_SlcNroFim = this.AV27SlcNro;
            aP4_PularFolha = this.AV28PularF;
            aP5_Gx_line = this.Gx_line;
            aP6_Gx_page = this.Gx_page;
            aP7_Gx_out = this.Gx_out;
        }

        /// <summary>
        /// Entry point for the pool thread; the state argument is not used.
        /// </summary>
        private void executePrivateCatch(Object stateInfo)
        {
            try
            {
                executePrivate();
            }
            catch(Exception e)
            {
                // The exception is written to the event log and not rethrown, since an exception
                // left unhandled on a pool thread would end the whole process.
                GXUtil.SaveToEventLog("Multiacervo", e);
            }
        }

      /// <summary>
      /// Sets page geometry, fetches the banner texts once, then walks cursor 0 and, nested inside
      /// it, cursor 1 for each request. Every exit path, including an interrupted print, ends in
      /// cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // Fallback geometry of 66 lines with a bottom margin of 6 gives P_lines 60; the printer
         // values read below replace it once the report handler is set.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            // The report handler must be in place before getPrinter is asked for page lines, line
            // height and margins.
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            GXt_char1 = "AQW014";
            // The program code goes in by reference with three text fields; whatever pgsp005
            // leaves in AV31PrgDes, AV32EmpNom and AV29Hora is passed to rgsr001 for the banner of
            // every new page.
            new pgsp005(context ).execute( ref  GXt_char1, ref  AV31PrgDes, ref  AV32EmpNom, ref  AV29Hora) ;
            /* Using cursor R00SV2 */
            pr_default.execute(0, new Object[] {AV26SlcNro, AV24DatIni, AV25DatFim, AV27SlcNro});
            // Cursor 0 is opened with the range start, both dates and the range end, in that
            // order. The loop ends when its status becomes 101, and each readNext refills slot 0
            // of the R00SV2 arrays bound in initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each value comes from slot 0 of its buffer array, and each A field is paired with
               // the n flag read from the same row.
               A119LpuCod = R00SV2_A119LpuCod[0] ;
               n119LpuCod = R00SV2_n119LpuCod[0] ;
               A446SlcInd = R00SV2_A446SlcInd[0] ;
               n446SlcInd = R00SV2_n446SlcInd[0] ;
               A449SlcNro = R00SV2_A449SlcNro[0] ;
               A427SlcDat = R00SV2_A427SlcDat[0] ;
               n427SlcDat = R00SV2_n427SlcDat[0] ;
               A428SlcDat = R00SV2_A428SlcDat[0] ;
               n428SlcDat = R00SV2_n428SlcDat[0] ;
               A429SlcDes = R00SV2_A429SlcDes[0] ;
               n429SlcDes = R00SV2_n429SlcDes[0] ;
               A430SlcNom = R00SV2_A430SlcNom[0] ;
               n430SlcNom = R00SV2_n430SlcNom[0] ;
               A123LpuNom = R00SV2_A123LpuNom[0] ;
               n123LpuNom = R00SV2_n123LpuNom[0] ;
               A265EdiNro = R00SV2_A265EdiNro[0] ;
               n265EdiNro = R00SV2_n265EdiNro[0] ;
               A450EdiNom = R00SV2_A450EdiNom[0] ;
               n450EdiNom = R00SV2_n450EdiNom[0] ;
               A439SlcQua = R00SV2_A439SlcQua[0] ;
               n439SlcQua = R00SV2_n439SlcQua[0] ;
               A433SlcQtd = R00SV2_A433SlcQtd[0] ;
               n433SlcQtd = R00SV2_n433SlcQtd[0] ;
               A123LpuNom = R00SV2_A123LpuNom[0] ;
               n123LpuNom = R00SV2_n123LpuNom[0] ;
               A450EdiNom = R00SV2_A450EdiNom[0] ;
               n450EdiNom = R00SV2_n450EdiNom[0] ;
               // These AV copies are what S1146 prints; the two descriptive texts are trimmed
               // here, while A123LpuNom and A450EdiNom are copied as read and only right-trimmed
               // when drawn.
               AV17SlcNro = A449SlcNro;
               AV8SlcDatS = A427SlcDat;
               AV9SlcDatP = A428SlcDat;
               AV10SlcDes = StringUtil.Trim( A429SlcDes);
               AV11SlcNom = StringUtil.Trim( A430SlcNom);
               AV12SlcDes = A123LpuNom;
               AV13EdiNro = A265EdiNro;
               AV23EdiNom = A450EdiNom;
               AV15SlcQua = A439SlcQua;
               AV14SlcQtd = A433SlcQtd;
               /* Execute user subroutine: S1146 */
               S1146 ();
               // returnInSub is checked after each subroutine; when set, the open cursor is closed
               // and cleanup ends the run, skipping the final page handling after the loop.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               /* Using cursor R00SV3 */
               pr_default.execute(1, new Object[] {AV17SlcNro});
               // Cursor 1 is reopened for every request with AV17SlcNro and is closed before
               // cursor 0 moves on, so only one quotation cursor is open at a time.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A449SlcNro = R00SV3_A449SlcNro[0] ;
                  A472SctDat = R00SV3_A472SctDat[0] ;
                  n472SctDat = R00SV3_n472SctDat[0] ;
                  A452SctNro = R00SV3_A452SctNro[0] ;
                  A453SctCod = R00SV3_A453SctCod[0] ;
                  n453SctCod = R00SV3_n453SctCod[0] ;
                  A468CdpCod = R00SV3_A468CdpCod[0] ;
                  n468CdpCod = R00SV3_n468CdpCod[0] ;
                  A470CdpDes = R00SV3_A470CdpDes[0] ;
                  n470CdpDes = R00SV3_n470CdpDes[0] ;
                  A473SctPre = R00SV3_A473SctPre[0] ;
                  n473SctPre = R00SV3_n473SctPre[0] ;
                  A474SctPct = R00SV3_A474SctPct[0] ;
                  n474SctPct = R00SV3_n474SctPct[0] ;
                  A475SctVal = R00SV3_A475SctVal[0] ;
                  n475SctVal = R00SV3_n475SctVal[0] ;
                  A470CdpDes = R00SV3_A470CdpDes[0] ;
                  n470CdpDes = R00SV3_n470CdpDes[0] ;
                  // A positive A475SctVal is subtracted from the gross price; otherwise A474SctPct
                  // is applied as a percentage and rounded to 2 decimals. Gross 200.00 with value
                  // 25 gives 175.00; with value 0 and 15 percent it gives 200.00 × 85 / 100 =
                  // 170.00. A zero or negative value takes the percentage branch.
                  if ( A475SctVal > Convert.ToDecimal( 0) )
                  {
                     A454SctPre = (decimal)(A473SctPre-A475SctVal);
                  }
                  else
                  {
                     A454SctPre = (decimal)(NumberUtil.Round( A473SctPre*((100-A474SctPct)/ (decimal)(100)), 2));
                  }
                  // Runs cursor 2 while cursors 0 and 1 are still open.
                  A478SctNom = GetSctNomForn0( A453SctCod) ;
                  // AV21SctPre takes the gross price and AV22SctPre the derived net price; S1253
                  // prints them side by side.
                  AV16SctNro = A452SctNro;
                  AV18SctDat = A472SctDat;
                  AV19SctNom = A478SctNom;
                  AV20CdpCod = A468CdpCod;
                  AV30CdpDes = A470CdpDes;
                  AV21SctPre = A473SctPre;
                  AV22SctPre = A454SctPre;
                  /* Execute user subroutine: S1253 */
                  S1253 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // When AV28PularF is "S" (trailing blanks ignored), Gx_line is pushed past P_lines
               // so the next HSV0 call starts a new page; otherwise S1359 draws a separator.
               // AV28PularF is not changed inside the loop, so every request takes the same
               // branch.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV28PularF), StringUtil.RTrim( "S")) == 0 )
               {
                  // Gx_OldLine keeps the real position before the push.
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(P_lines+1);
                  lastPageBreak = true;
               }
               else
               {
                  /* Execute user subroutine: S1359 */
                  S1359 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // A zero-height request with bFoot false only breaks the page if Gx_line is already
            // past P_lines, so the forced break of the last request is taken back first.
            if ( lastPageBreak )
            {
               Gx_line = Gx_OldLine;
            }
            // With Gx_line back in range and ToSkip zero, HSV0 skips its loop and only calls
            // setPage with the last page number.
            HSV0( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         cleanup();
      }

      /// <summary>
      /// Draws the request header as two reserved blocks: 13 units for a rule, then 111 units for
      /// the labelled fields. HSV0 checks each block separately, so the rule can stay at the foot
      /// of one page while the 111-unit block moves to the next. All coordinates are relative to
      /// Gx_line, which is advanced only after drawing.
      /// </summary>
      protected void S1146( )
      {
         /* 'HEADER' Routine */
         HSV0( false, 13) ;
         getPrinter().GxDrawLine(6, Gx_line+7, 764, Gx_line+7, 1, 0, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+13);
         HSV0( false, 111) ;
         getPrinter().GxDrawLine(9, Gx_line+27, 758, Gx_line+27, 1, 0, 0, 0, 0) ;
         // Each GxAttris call sets the font for the GxDrawText calls after it, so moving a text
         // line across an attribute call changes its font.
         getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV10SlcDes, StringUtil.Replicate( "X", 252))), 54, Gx_line+33, 754, Gx_line+48, 0);
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV11SlcNom, StringUtil.Replicate( "X", 252))), 54, Gx_line+53, 754, Gx_line+68, 0);
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV12SlcDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 54, Gx_line+73, 263, Gx_line+88, 256);
         getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV14SlcQtd), "ZZ9"), 591, Gx_line+73, 611, Gx_line+88, 258);
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV23EdiNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 328, Gx_line+73, 523, Gx_line+88, 0);
         getPrinter().GxAttris("Courier New", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.Format( AV9SlcDatP, "99/99/9999"), 660, Gx_line+6, 739, Gx_line+22, 0);
         getPrinter().GxAttris("MS Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV15SlcQua), "ZZZZZ9"), 54, Gx_line+93, 89, Gx_line+106, 256);
         getPrinter().GxAttris("MS Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("DATA", 282, Gx_line+6, 318, Gx_line+22, 0);
         getPrinter().GxDrawText("RECEB. PREVISTO", 534, Gx_line+6, 653, Gx_line+22, 256);
         getPrinter().GxDrawText("Titulo", 9, Gx_line+33, 41, Gx_line+49, 256);
         getPrinter().GxDrawText("Autor", 9, Gx_line+53, 39, Gx_line+69, 256);
         getPrinter().GxDrawText("Local", 9, Gx_line+73, 41, Gx_line+89, 256);
         getPrinter().GxDrawText("Editora", 282, Gx_line+73, 324, Gx_line+89, 256);
         getPrinter().GxDrawText("Volumes", 534, Gx_line+73, 586, Gx_line+89, 256);
         getPrinter().GxDrawText("Qtd", 9, Gx_line+92, 29, Gx_line+108, 256);
         getPrinter().GxAttris("MS Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("SOLICITAÇÃO:", 9, Gx_line+6, 111, Gx_line+22, 256);
         getPrinter().GxAttris("Microsoft Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.Format( AV8SlcDatS, "99/99/9999"), 324, Gx_line+6, 387, Gx_line+22, 0);
         getPrinter().GxAttris("Microsoft Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         // Drawn after the bold font is selected just above, so the request number prints in bold.
         getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV17SlcNro), "ZZZZZ9"), 124, Gx_line+6, 165, Gx_line+22, 2);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+111);
      }

      /// <summary>
      /// Draws one 55-unit block per quotation row: number, date, gross and net price, the
      /// looked-up name and AV30CdpDes. HSV0 runs first, so the whole block lands on a single page.
      /// </summary>
      protected void S1253( )
      {
         /* 'QUOTE' Routine */
         HSV0( false, 55) ;
         getPrinter().GxDrawLine(0, Gx_line, 767, Gx_line, 1, 0, 0, 0, 0) ;
         getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.Format( AV18SctDat, "99/99/9999"), 293, Gx_line+4, 362, Gx_line+19, 256);
         getPrinter().GxDrawText(StringUtil.Format( AV21SctPre, "ZZ,ZZZ,ZZ9.99"), 87, Gx_line+27, 177, Gx_line+42, 258);
         getPrinter().GxDrawText(StringUtil.Format( AV22SctPre, "ZZ,ZZZ,ZZ9.99"), 293, Gx_line+27, 383, Gx_line+42, 258);
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV19SctNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 486, Gx_line+4, 765, Gx_line+19, 256);
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV30CdpDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 486, Gx_line+27, 765, Gx_line+42, 256);
         getPrinter().GxAttris("Courier New", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV16SctNro), "Z9"), 87, Gx_line+4, 100, Gx_line+20, 258);
         getPrinter().GxAttris("MS Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("Cotação", 9, Gx_line+4, 59, Gx_line+20, 256);
         getPrinter().GxDrawText("Data", 202, Gx_line+4, 230, Gx_line+20, 256);
         getPrinter().GxDrawText("Preço Bruto", 9, Gx_line+27, 78, Gx_line+43, 256);
         getPrinter().GxDrawText("Preço Líquido", 202, Gx_line+27, 284, Gx_line+43, 256);
         getPrinter().GxDrawText("Fornecedor", 408, Gx_line+4, 477, Gx_line+20, 256);
         getPrinter().GxDrawText("Cond.pagto", 408, Gx_line+27, 477, Gx_line+43, 256);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+55);
      }

      /// <summary>
      /// Reserves 38 units and draws a rule 18 units into them, separating one request from the
      /// next when no forced page break is requested.
      /// </summary>
      protected void S1359( )
      {
         /* 'LINE' Routine */
         HSV0( false, 38) ;
         getPrinter().GxDrawLine(6, Gx_line+18, 764, Gx_line+18, 2, 0, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+38);
      }

      /// <summary>
      /// Makes room for a block of Inc units before it is drawn. If Gx_line + Inc exceeds P_lines,
      /// the current page is ended when Gx_page &gt; 0, a new page is started, and the banner and
      /// title are drawn. Example: P_lines 60, Gx_line 50, Inc 13 gives 63 &gt; 60, so the block
      /// moves to the new page; Inc 10 gives exactly 60 and fits. With bFoot true and Gx_page &gt;
      /// 0 it returns without ending a page, starting one or calling setPage.
      /// </summary>
      protected void HSV0( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            // Reached only while ToSkip > 0 and the block still fits; each pass uses up one blank
            // line.
            if ( Gx_line+Inc < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               // Gx_page 0 means no page has been started yet, so there is nothing to end and the
               // code goes straight to starting page 1.
               if ( (Gx_page > 0) )
               {
                  Gx_line = (int)(P_lines);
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
               // The first usable position is M_top times lineHeight; with M_top 0 the page
               // content starts at 0, before the banner.
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage() ;
               GXt_char1 = "AQW014";
               // Gx_line goes to rgsr001 by reference, so any change it makes moves the title rule
               // and text that are placed below the banner.
               new rgsr001(context ).execute( ref  GXt_char1, ref  AV31PrgDes, ref  AV32EmpNom, ref  Gx_line, ref  AV29Hora) ;
               getPrinter().GxDrawLine(6, Gx_line+29, 764, Gx_line+29, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("MS Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("SOLICITAÇÕES DE COMPRA E COTAÇÕES", 6, Gx_line+7, 273, Gx_line+23, 256);
               Gx_OldLine = Gx_line;
               // The title block takes 39 units, so content of the new page starts below it.
               Gx_line = (int)(Gx_line+39);
               // The loop ends after one new page, so a block taller than the usable height is
               // still drawn there rather than causing further breaks.
               break;
            }
         }
         // Runs after every call, whether or not a break happened, keeping the printer's page
         // number in step with Gx_page.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Returns the name for E453SctCod from cursor 2, or the fixed text "Fornecedor sem cadastro"
      /// when no row matches. Rows are scanned in cursor order, the first whose A220ForCod equals
      /// the code wins, and the cursor is closed before returning.
      /// </summary>
      protected string GetSctNomForn0( int E453SctCod )
      {
         X206ForNom = "Fornecedor sem cadastro";
         nX206ForNo = false;
         Gx_first = true;
         /* Using cursor R00SV4 */
         pr_default.execute(2, new Object[] {nA453SctCo, E453SctCod});
         // The cursor is opened with the flag nA453SctCo and the code, and the loop compares the
         // code again on each row before taking the name.
         while ( (pr_default.getStatus(2) != 101) )
         {
            if ( R00SV4_A220ForCod[0] == E453SctCod )
            {
               X206ForNom = R00SV4_A206ForNom[0] ;
               nX206ForNo = false;
               break;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         return X206ForNom ;
      }

      /// <summary>
      /// Finishes every run: open cursors are closed, connections are closed only when IsMain,
      /// since a shared context's connections belong to the caller, and exitApplication is called
      /// last.
      /// </summary>
      protected void cleanup( )
      {
         this.AV24DatIni = AV24DatIni;
         this.AV25DatFim = AV25DatFim;
         this.AV26SlcNro = AV26SlcNro;
         this.AV27SlcNro = AV27SlcNro;
         this.AV28PularF = AV28PularF;
         this.Gx_line = Gx_line;
         this.Gx_page = Gx_page;
         this.Gx_out = Gx_out;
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

      /// <summary>
      /// Resets working fields and allocates one-element buffer arrays, then binds them to a new
      /// provider in three groups, one per cursor index 0, 1 and 2. The order of arrays in each
      /// group is the column order the cursor fills, so a column change means changing the R00SV
      /// fields, this list and the copy code in executePrivate together. AV24DatIni, AV25DatFim,
      /// the range numbers, Gx_line and Gx_page are not touched here.
      /// </summary>
      public override void initialize( )
      {
         M_top = 0;
         M_bot = 0;
         P_lines = 0;
         ToSkip = 0;
         PrtOffset = 0;
         AV31PrgDes = "";
         AV32EmpNom = "";
         AV29Hora = "";
         lastPageBreak = false;
         scmdbuf = "";
         R00SV2_A119LpuCod = new int[1] ;
         R00SV2_n119LpuCod = new bool[] {false} ;
         R00SV2_A446SlcInd = new string[] {""} ;
         R00SV2_n446SlcInd = new bool[] {false} ;
         R00SV2_A449SlcNro = new int[1] ;
         R00SV2_A427SlcDat = new DateTime[] {DateTime.MinValue} ;
         R00SV2_n427SlcDat = new bool[] {false} ;
         R00SV2_A428SlcDat = new DateTime[] {DateTime.MinValue} ;
         R00SV2_n428SlcDat = new bool[] {false} ;
         R00SV2_A429SlcDes = new string[] {""} ;
         R00SV2_n429SlcDes = new bool[] {false} ;
         R00SV2_A430SlcNom = new string[] {""} ;
         R00SV2_n430SlcNom = new bool[] {false} ;
         R00SV2_A123LpuNom = new string[] {""} ;
         R00SV2_n123LpuNom = new bool[] {false} ;
         R00SV2_A265EdiNro = new int[1] ;
         R00SV2_n265EdiNro = new bool[] {false} ;
         R00SV2_A450EdiNom = new string[] {""} ;
         R00SV2_n450EdiNom = new bool[] {false} ;
         R00SV2_A439SlcQua = new int[1] ;
         R00SV2_n439SlcQua = new bool[] {false} ;
         R00SV2_A433SlcQtd = new short[1] ;
         R00SV2_n433SlcQtd = new bool[] {false} ;
         A119LpuCod = 0;
         n119LpuCod = false;
         A446SlcInd = "";
         n446SlcInd = false;
         A449SlcNro = 0;
         A427SlcDat = DateTime.MinValue;
         n427SlcDat = false;
         A428SlcDat = DateTime.MinValue;
         n428SlcDat = false;
         A429SlcDes = "";
         n429SlcDes = false;
         A430SlcNom = "";
         n430SlcNom = false;
         A123LpuNom = "";
         n123LpuNom = false;
         A265EdiNro = 0;
         n265EdiNro = false;
         A450EdiNom = "";
         n450EdiNom = false;
         A439SlcQua = 0;
         n439SlcQua = false;
         A433SlcQtd = 0;
         n433SlcQtd = false;
         AV17SlcNro = 0;
         AV8SlcDatS = DateTime.MinValue;
         AV9SlcDatP = DateTime.MinValue;
         AV10SlcDes = "";
         AV11SlcNom = "";
         AV12SlcDes = "";
         AV13EdiNro = 0;
         AV23EdiNom = "";
         AV15SlcQua = 0;
         AV14SlcQtd = 0;
         returnInSub = false;
         R00SV3_A449SlcNro = new int[1] ;
         R00SV3_A472SctDat = new DateTime[] {DateTime.MinValue} ;
         R00SV3_n472SctDat = new bool[] {false} ;
         R00SV3_A452SctNro = new short[1] ;
         R00SV3_A453SctCod = new int[1] ;
         R00SV3_n453SctCod = new bool[] {false} ;
         R00SV3_A468CdpCod = new short[1] ;
         R00SV3_n468CdpCod = new bool[] {false} ;
         R00SV3_A470CdpDes = new string[] {""} ;
         R00SV3_n470CdpDes = new bool[] {false} ;
         R00SV3_A473SctPre = new decimal[1] ;
         R00SV3_n473SctPre = new bool[] {false} ;
         R00SV3_A474SctPct = new decimal[1] ;
         R00SV3_n474SctPct = new bool[] {false} ;
         R00SV3_A475SctVal = new decimal[1] ;
         R00SV3_n475SctVal = new bool[] {false} ;
         A472SctDat = DateTime.MinValue;
         n472SctDat = false;
         A452SctNro = 0;
         A453SctCod = 0;
         n453SctCod = false;
         A468CdpCod = 0;
         n468CdpCod = false;
         A470CdpDes = "";
         n470CdpDes = false;
         A473SctPre = 0;
         n473SctPre = false;
         A474SctPct = 0;
         n474SctPct = false;
         A475SctVal = 0;
         n475SctVal = false;
         A454SctPre = 0;
         A478SctNom = "";
         AV16SctNro = 0;
         AV18SctDat = DateTime.MinValue;
         AV19SctNom = "";
         AV20CdpCod = 0;
         AV30CdpDes = "";
         AV21SctPre = 0;
         AV22SctPre = 0;
         Gx_OldLine = 0;
         GXt_char1 = "";
         X206ForNom = "";
         nX206ForNo = false;
         Gx_first = false;
         nA453SctCo = false;
         E453SctCod = 0;
         R00SV4_A220ForCod = new int[1] ;
         R00SV4_A206ForNom = new string[] {""} ;
         R00SV4_n206ForNom = new bool[] {false} ;
         // The provider is tied to this.context, so it can only be built after a constructor has
         // set the context.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new raqr003__default(),
            new Object[][]{
                new Object[] {
               R00SV2_A119LpuCod, R00SV2_n119LpuCod, R00SV2_A446SlcInd, R00SV2_n446SlcInd, R00SV2_A449SlcNro, R00SV2_A427SlcDat, R00SV2_n427SlcDat, R00SV2_A428SlcDat, R00SV2_n428SlcDat, R00SV2_A429SlcDes,
               R00SV2_n429SlcDes, R00SV2_A430SlcNom, R00SV2_n430SlcNom, R00SV2_A123LpuNom, R00SV2_n123LpuNom, R00SV2_A265EdiNro, R00SV2_n265EdiNro, R00SV2_A450EdiNom, R00SV2_n450EdiNom, R00SV2_A439SlcQua,
               R00SV2_n439SlcQua, R00SV2_A433SlcQtd, R00SV2_n433SlcQtd
               }
               , new Object[] {
               R00SV3_A449SlcNro, R00SV3_A472SctDat, R00SV3_n472SctDat, R00SV3_A452SctNro, R00SV3_A453SctCod, R00SV3_n453SctCod, R00SV3_A468CdpCod, R00SV3_n468CdpCod, R00SV3_A470CdpDes, R00SV3_n470CdpDes,
               R00SV3_A473SctPre, R00SV3_n473SctPre, R00SV3_A474SctPct, R00SV3_n474SctPct, R00SV3_A475SctVal, R00SV3_n475SctVal
               }
               , new Object[] {
               R00SV4_A220ForCod, R00SV4_A206ForNom, R00SV4_n206ForNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = (short)(0);
      }

      private short A433SlcQtd ;
      private short AV14SlcQtd ;
      private short A452SctNro ;
      private short A468CdpCod ;
      private short AV16SctNro ;
      private short AV20CdpCod ;
      private int AV26SlcNro ;
      private int AV27SlcNro ;
      /// <summary>
      /// Vertical position on the current page, in the same units as every block height passed to
      /// HSV0; it arrives from and returns to the caller.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page height; a block fits when Gx_line plus its height does not exceed it.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Blank lines still to consume in HSV0 before the next block is drawn.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int A119LpuCod ;
      private int A449SlcNro ;
      private int A265EdiNro ;
      private int A439SlcQua ;
      private int AV17SlcNro ;
      private int AV13EdiNro ;
      private int AV15SlcQua ;
      private int A453SctCod ;
      /// <summary>
      /// Position before the last advance; executePrivate restores it after a forced break so the
      /// final HSV0 call starts no extra page.
      /// </summary>
      private int Gx_OldLine ;
      private int E453SctCod ;
      private decimal A473SctPre ;
      private decimal A474SctPct ;
      private decimal A475SctVal ;
      /// <summary>
      /// Net price derived per quotation in executePrivate, not read from any cursor.
      /// </summary>
      private decimal A454SctPre ;
      private decimal AV21SctPre ;
      private decimal AV22SctPre ;
      /// <summary>
      /// Page-break switch; "S" makes each request end with a forced page break.
      /// </summary>
      private string AV28PularF ;
      private string AV31PrgDes ;
      private string AV32EmpNom ;
      private string AV29Hora ;
      private string scmdbuf ;
      private string A446SlcInd ;
      private string A429SlcDes ;
      private string A430SlcNom ;
      private string A123LpuNom ;
      private string A450EdiNom ;
      private string AV10SlcDes ;
      private string AV11SlcNom ;
      private string AV12SlcDes ;
      private string AV23EdiNom ;
      private string A470CdpDes ;
      private string A478SctNom ;
      private string AV19SctNom ;
      private string AV30CdpDes ;
      private string GXt_char1 ;
      private string X206ForNom ;
      private DateTime AV24DatIni ;
      private DateTime AV25DatFim ;
      private DateTime A427SlcDat ;
      private DateTime A428SlcDat ;
      private DateTime AV8SlcDatS ;
      private DateTime AV9SlcDatP ;
      private DateTime A472SctDat ;
      private DateTime AV18SctDat ;
      private bool n119LpuCod ;
      private bool n446SlcInd ;
      private bool n427SlcDat ;
      private bool n428SlcDat ;
      private bool n429SlcDes ;
      private bool n430SlcNom ;
      private bool n123LpuNom ;
      private bool n265EdiNro ;
      private bool n450EdiNom ;
      private bool n439SlcQua ;
      private bool n433SlcQtd ;
      /// <summary>
      /// Tells executePrivate to stop after a subroutine; checked after each of S1146, S1253 and
      /// S1359.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set once a forced break has been requested, so that the end of the run takes back the last
      /// push past P_lines.
      /// </summary>
      private bool lastPageBreak ;
      private bool n472SctDat ;
      private bool n453SctCod ;
      private bool n468CdpCod ;
      private bool n470CdpDes ;
      private bool n473SctPre ;
      private bool n474SctPct ;
      private bool n475SctVal ;
      private bool nX206ForNo ;
      private bool Gx_first ;
      private bool nA453SctCo ;
      private IGxDataStore dsDefault ;
      private DateTime aP0_DatIni ;
      private DateTime aP1_DatFim ;
      private int aP2_SlcNroIni ;
      private int aP3_SlcNroFim ;
      private string aP4_PularFolha ;
      private int aP5_Gx_line ;
      private int aP6_Gx_page ;
      private string aP7_Gx_out ;
      private IDataReader R00SV2 ;
      /// <summary>
      /// One provider serves all three cursors; indexes 0, 1 and 2 refer to the groups registered
      /// in initialize.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0; the provider writes each fetched row into slot 0, which
      /// executePrivate copies out before the next readNext.
      /// </summary>
      private int[] R00SV2_A119LpuCod ;
      private bool[] R00SV2_n119LpuCod ;
      private string[] R00SV2_A446SlcInd ;
      private bool[] R00SV2_n446SlcInd ;
      private int[] R00SV2_A449SlcNro ;
      private DateTime[] R00SV2_A427SlcDat ;
      private bool[] R00SV2_n427SlcDat ;
      private DateTime[] R00SV2_A428SlcDat ;
      private bool[] R00SV2_n428SlcDat ;
      private string[] R00SV2_A429SlcDes ;
      private bool[] R00SV2_n429SlcDes ;
      private string[] R00SV2_A430SlcNom ;
      private bool[] R00SV2_n430SlcNom ;
      private string[] R00SV2_A123LpuNom ;
      private bool[] R00SV2_n123LpuNom ;
      private int[] R00SV2_A265EdiNro ;
      private bool[] R00SV2_n265EdiNro ;
      private string[] R00SV2_A450EdiNom ;
      private bool[] R00SV2_n450EdiNom ;
      private int[] R00SV2_A439SlcQua ;
      private bool[] R00SV2_n439SlcQua ;
      private short[] R00SV2_A433SlcQtd ;
      private bool[] R00SV2_n433SlcQtd ;
      private IDataReader R00SV3 ;
      /// <summary>
      /// Row buffers for cursor 1, refilled per quotation row and copied out inside the inner loop.
      /// </summary>
      private int[] R00SV3_A449SlcNro ;
      private DateTime[] R00SV3_A472SctDat ;
      private bool[] R00SV3_n472SctDat ;
      private short[] R00SV3_A452SctNro ;
      private int[] R00SV3_A453SctCod ;
      private bool[] R00SV3_n453SctCod ;
      private short[] R00SV3_A468CdpCod ;
      private bool[] R00SV3_n468CdpCod ;
      private string[] R00SV3_A470CdpDes ;
      private bool[] R00SV3_n470CdpDes ;
      private decimal[] R00SV3_A473SctPre ;
      private bool[] R00SV3_n473SctPre ;
      private decimal[] R00SV3_A474SctPct ;
      private bool[] R00SV3_n474SctPct ;
      private decimal[] R00SV3_A475SctVal ;
      private bool[] R00SV3_n475SctVal ;
      private IDataReader R00SV4 ;
      /// <summary>
      /// Row buffers for cursor 2, read only by GetSctNomForn0.
      /// </summary>
      private int[] R00SV4_A220ForCod ;
      private string[] R00SV4_A206ForNom ;
      private bool[] R00SV4_n206ForNom ;
   }
}
