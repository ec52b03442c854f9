/*
 * Prints a paged report of the AQW015 rows whose number and request date fall inside the caller's
 * ranges. After each of these rows it lists the matching AQW016 quotation rows, each with gross
 * and net unit prices. executePrivate drives the two cursors of raqr003__default as nested loops,
 * reopening the inner cursor with each outer row's number. Each block is drawn through HZ10, which
 * compares the space the block needs with P_lines and opens a new page with its heading when the
 * block would not fit. Gx_line, Gx_page and Gx_OldLine are shared by all the print routines and
 * are handed back through the ref parameters. initialize must run before executePrivate, because
 * it builds the row buffers and pr_default.
 */
using System;
using System.Threading;
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// The caller supplies the date range, the number range, the AV28PularFolha flag and the
   /// starting line, page and output values, and gets the updated values back.
   /// </summary>
   public class raqr003 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads its data stores, so IsMain is true and cleanup closes
      /// this context's connections when the run ends.
      /// </summary>
      public raqr003( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public raqr003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs the report, then copies the fields back, so the
      /// caller receives the final line and page counters and can go on printing from where this
      /// report stopped.
      /// </summary>
      public void execute( ref DateTime aP0_DatIni ,
                           ref DateTime aP1_DatFim ,
                           ref int aP2_SlcNroIni ,
                           ref int aP3_SlcNroFim ,
                           ref string aP4_PularFolha ,
                           ref int aP5_Gx_line ,
                           ref int aP6_Gx_page ,
                           ref string aP7_Gx_out )
      {
         this.AV24DatIni = aP0_DatIni;
         this.AV25DatFim = aP1_DatFim;
         this.AV26SlcNroIni = aP2_SlcNroIni;
         this.AV27SlcNroFim = aP3_SlcNroFim;
         this.AV28PularFolha = aP4_PularFolha;
         this.Gx_line = aP5_Gx_line;
         this.Gx_page = aP6_Gx_page;
         this.Gx_out = aP7_Gx_out;
         initialize();
         executePrivate();
         aP0_DatIni=this.AV24DatIni;
         aP1_DatFim=this.AV25DatFim;
         aP2_SlcNroIni=this.AV26SlcNroIni;
         aP3_SlcNroFim=this.AV27SlcNroFim;
         aP4_PularFolha=this.AV28PularFolha;
         aP5_Gx_line=this.Gx_line;
         aP6_Gx_page=this.Gx_page;
         aP7_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same sequence as execute, but Gx_out is taken from the aP7_Gx_out field instead of an
      /// argument and is returned as the result.
      /// </summary>
      public string executeUdp( ref DateTime aP0_DatIni ,
                                ref DateTime aP1_DatFim ,
                                ref int aP2_SlcNroIni ,
                                ref int aP3_SlcNroFim ,
                                ref string aP4_PularFolha ,
                                ref int aP5_Gx_line ,
                                ref int aP6_Gx_page )
      {
         this.AV24DatIni = aP0_DatIni;
         this.AV25DatFim = aP1_DatFim;
         this.AV26SlcNroIni = aP2_SlcNroIni;
         this.AV27SlcNroFim = aP3_SlcNroFim;
         this.AV28PularFolha = aP4_PularFolha;
         this.Gx_line = aP5_Gx_line;
         this.Gx_page = aP6_Gx_page;
         this.Gx_out = aP7_Gx_out;
         initialize();
         executePrivate();
         aP0_DatIni=this.AV24DatIni;
         aP1_DatFim=this.AV25DatFim;
         aP2_SlcNroIni=this.AV26SlcNroIni;
         aP3_SlcNroFim=this.AV27SlcNroFim;
         aP4_PularFolha=this.AV28PularFolha;
         aP5_Gx_line=this.Gx_line;
         aP6_Gx_page=this.Gx_page;
         aP7_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Builds a fresh standalone instance, gives it the arguments, initializes it and queues
      /// executePrivateCatch on a thread-pool thread, then returns without waiting. The values
      /// copied back into the ref arguments come from this instance's fields, not from the queued
      /// instance.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_DatIni ,
                                 ref DateTime aP1_DatFim ,
                                 ref int aP2_SlcNroIni ,
                                 ref int aP3_SlcNroFim ,
                                 ref string aP4_PularFolha ,
                                 ref int aP5_Gx_line ,
                                 ref int aP6_Gx_page ,
                                 ref string aP7_Gx_out )
      {
         raqr003 objraqr003;
         objraqr003 = new raqr003();
         objraqr003.AV24DatIni = aP0_DatIni;
         objraqr003.AV25DatFim = aP1_DatFim;
         objraqr003.AV26SlcNroIni = aP2_SlcNroIni;
         objraqr003.AV27SlcNroFim = aP3_SlcNroFim;
         objraqr003.AV28PularFolha = aP4_PularFolha;
         objraqr003.Gx_line = aP5_Gx_line;
         objraqr003.Gx_page = aP6_Gx_page;
         objraqr003.Gx_out = aP7_Gx_out;
         objraqr003.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objraqr003.executePrivateCatch));
         aP0_DatIni=this.AV24DatIni;
         aP1_DatFim=this.AV25DatFim;
         aP2_SlcNroIni=this.AV26SlcNroIni;
         aP3_SlcNroFim=this.AV27SlcNroFim;
         aP4_PularFolha=this.AV28PularFolha;
         aP5_Gx_line=this.Gx_line;
         aP6_Gx_page=this.Gx_page;
         aP7_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool callback used by executeSubmit; stateInfo is not read.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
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
         // These defaults give a 60-unit page (66 minus the bottom margin of 6) until the
         // printer's own page lines, line height and margins replace them inside the try block.
         M_top = 0 ;
         M_bot = 6 ;
         P_lines = (int)(66-M_bot) ;
         try
         {
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // GXt_char1 is set again before each call because it is passed by ref. The three
            // strings that pgsp005 fills are later passed to rgsr001 each time HZ10 starts a page.
            GXt_char1 = "AQW014";
            new pgsp005(context ).execute( ref  GXt_char1, ref  AV31PrgDesLonga, ref  AV32EmpNomFant, ref  AV29Hora ) ;
            /* Using cursor P00Z12 */
            pr_default.execute(0, new Object[] {AV26SlcNroIni, AV24DatIni, AV25DatFim, AV27SlcNroFim});
            // Cursor 0 takes its parameters in the order of the P00Z12 placeholders: number start,
            // date start, date end, number end. Rows arrive ordered by number. The loop stops once
            // the status reads 101, and readNext at the bottom of the body moves to the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each column is copied from the one-element buffer that getResults filled, then
               // into the AV variables read by the print routines. Title and author are trimmed on
               // the way.
               A516LpuCod = P00Z12_A516LpuCod[0];
               n516LpuCod = P00Z12_n516LpuCod[0];
               A814SlcIndSitu = P00Z12_A814SlcIndSitu[0];
               A819SlcNro = P00Z12_A819SlcNro[0];
               A808SlcDatSoli = P00Z12_A808SlcDatSoli[0];
               A806SlcDatPreR = P00Z12_A806SlcDatPreR[0];
               A809SlcDesL1Ti = P00Z12_A809SlcDesL1Ti[0];
               A817SlcNomL1Au = P00Z12_A817SlcNomL1Au[0];
               A518LpuNom = P00Z12_A518LpuNom[0];
               A334EdiNro = P00Z12_A334EdiNro[0];
               n334EdiNro = P00Z12_n334EdiNro[0];
               A329EdiNomAbre = P00Z12_A329EdiNomAbre[0];
               A822SlcQuantid = P00Z12_A822SlcQuantid[0];
               A821SlcQtdVolu = P00Z12_A821SlcQtdVolu[0];
               A518LpuNom = P00Z12_A518LpuNom[0];
               A329EdiNomAbre = P00Z12_A329EdiNomAbre[0];
               AV17SlcNro = A819SlcNro;
               AV8SlcDatSolicitacao = A808SlcDatSoli;
               AV9SlcDatPreRecebimento = A806SlcDatPreR;
               AV10SlcDesL1Titulo = StringUtil.Trim( A809SlcDesL1Ti);
               AV11SlcNomL1Autor = StringUtil.Trim( A817SlcNomL1Au);
               AV12SlcDesLocPublicacao = A518LpuNom;
               AV13EdiNro = A334EdiNro;
               AV23EdiNomAbreviado = A329EdiNomAbre;
               AV15SlcQuantidade = A822SlcQuantid;
               AV14SlcQtdVolumes = A821SlcQtdVolu;
               /* Execute user subroutine: 'PRINT CAB' */
               S1147 ();
               // If a subroutine has set returnInSub, the open cursor is closed and cleanup runs
               // before the method returns.
               if (returnInSub) pr_default.close(0);
               if (returnInSub) cleanup();
               if (returnInSub) return;
               /* Using cursor P00Z13 */
               pr_default.execute(1, new Object[] {AV17SlcNro});
               // The inner cursor is executed with the current row's number, so it yields only
               // that row's quotations, lowest gross price first.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A770SctCodForn = P00Z13_A770SctCodForn[0];
                  n770SctCodForn = P00Z13_n770SctCodForn[0];
                  A819SlcNro = P00Z13_A819SlcNro[0];
                  A771SctDatCota = P00Z13_A771SctDatCota[0];
                  A774SctNro = P00Z13_A774SctNro[0];
                  A100CdpCod = P00Z13_A100CdpCod[0];
                  n100CdpCod = P00Z13_n100CdpCod[0];
                  A101CdpDes = P00Z13_A101CdpDes[0];
                  A773SctNomForn = P00Z13_A773SctNomForn[0];
                  n773SctNomForn = P00Z13_n773SctNomForn[0];
                  A775SctPctDesc = P00Z13_A775SctPctDesc[0];
                  A778SctValDesc = P00Z13_A778SctValDesc[0];
                  A776SctPreBrut = P00Z13_A776SctPreBrut[0];
                  A773SctNomForn = P00Z13_A773SctNomForn[0];
                  n773SctNomForn = P00Z13_n773SctNomForn[0];
                  A101CdpDes = P00Z13_A101CdpDes[0];
                  // A positive value discount takes precedence and is subtracted as an amount.
                  // Otherwise the percentage is applied and rounded to two places. Example: gross
                  // 19.99, value discount 0 and 12.5 percent gives 19.99 × 0.875 = 17.49125,
                  // stored as 17.49. With a value discount of 2.00 the result is 17.99, whatever
                  // the percentage.
                  if ( A778SctValDesc > Convert.ToDecimal( 0 ) )
                  {
                     A777SctPreLiqu = (decimal)(A776SctPreBrut-A778SctValDesc);
                  }
                  else
                  {
                     A777SctPreLiqu = NumberUtil.Round( A776SctPreBrut*((100-A775SctPctDesc)/ (decimal)(100)), 2);
                  }
                  AV16SctNro = A774SctNro;
                  AV18SctDatCotacao = A771SctDatCota;
                  AV19SctNomFornecedor = A773SctNomForn;
                  AV20CdpCod = A100CdpCod;
                  AV30CdpDes = A101CdpDes;
                  AV21SctPreBrutoUnitario = A776SctPreBrut;
                  AV22SctPreLiquidoUnitario = A777SctPreLiqu;
                  /* Execute user subroutine: 'DETALHE' */
                  S1254 ();
                  if (returnInSub) pr_default.close(1);
                  if (returnInSub) cleanup();
                  if (returnInSub) return;
                  pr_default.readNext(1);
               }
               // Cursor 1 is closed after each outer row before it is executed again for the next
               // number.
               pr_default.close(1);
               // When AV28PularFolha is "S", no footer is drawn. Instead Gx_line is pushed past
               // P_lines, so the HZ10 call in the next header must open a new page, and Gx_OldLine
               // keeps the real position. Any other value draws the footer, and the next header
               // stays on the same page if it fits.
               if ( StringUtil.StrCmp(AV28PularFolha, "S") == 0 )
               {
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(P_lines+1);
                  lastPageBreak = true;
               }
               else
               {
                  /* Execute user subroutine: 'PRINT RODAPE' */
                  S1360 ();
                  if (returnInSub) pr_default.close(0);
                  if (returnInSub) cleanup();
                  if (returnInSub) return;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            /* Print footer for last page */
            if ( lastPageBreak )
            {
               // After a forced break on the last row, the saved position is restored so the
               // closing HZ10 call does not open an empty page.
               Gx_line = Gx_OldLine;
            }
            // With height 0 and Gx_line within P_lines, this draws nothing and only passes the
            // current page number to the printer. If cursor 0 returned no rows, no page is started
            // by this run.
            HZ10( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         // Reached after normal completion and after an interruption caught above.
         cleanup();
      }

      /// <summary>
      /// Draws one request header: first a 15-unit band with a rule, then a 117-unit block of
      /// labels and values at fixed offsets from Gx_line. Each band calls HZ10 with its full height
      /// before drawing, so it moves to a new page instead of splitting. Afterwards Gx_line
      /// advances by that same height, and the previous value is saved in Gx_OldLine.
      /// </summary>
      protected void S1147( )
      {
         /* 'PRINT CAB' Routine */
         HZ10( false, 15) ;
         getPrinter().GxDrawLine(6, Gx_line+7, 797, Gx_line+7, 1, 0, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+15);
         HZ10( false, 117) ;
         getPrinter().GxDrawLine(9, Gx_line+28, 790, Gx_line+28, 1, 0, 0, 0, 0) ;
         getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         // RTrim drops the trailing blanks that the character picture leaves, before the text is
         // drawn.
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV10SlcDesL1Titulo, StringUtil.Replicate( "X", 252))), 56, Gx_line+34, 786, Gx_line+51, 0);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV11SlcNomL1Autor, StringUtil.Replicate( "X", 252))), 56, Gx_line+55, 786, Gx_line+72, 0);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV12SlcDesLocPublicacao, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 56, Gx_line+76, 276, Gx_line+94, 0+256);
         // The short and int values are cast to decimal for Format. The Z positions suppress
         // leading zeros, so a volume count of 7 prints right-justified in three positions.
         getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV14SlcQtdVolumes), "ZZ9"), 616, Gx_line+76, 639, Gx_line+94, 2+256);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23EdiNomAbreviado, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 342, Gx_line+76, 546, Gx_line+93, 0);
         getPrinter().GxAttris("Courier New", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         // Dates use the 99/99/9999 picture.
         getPrinter().GxDrawText(context.localUtil.Format( AV9SlcDatPreRecebimento, "99/99/9999"), 688, Gx_line+6, 771, Gx_line+24, 0);
         getPrinter().GxAttris("Microsoft Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV15SlcQuantidade), "ZZZZZ9"), 56, Gx_line+97, 101, Gx_line+115, 0+256);
         getPrinter().GxAttris("Microsoft Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("DATA", 294, Gx_line+6, 333, Gx_line+24, 0);
         getPrinter().GxAttris("Microsoft Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(context.localUtil.Format( AV8SlcDatSolicitacao, "99/99/9999"), 338, Gx_line+6, 405, Gx_line+24, 0);
         getPrinter().GxAttris("Microsoft Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("RECEB. PREVISTO", 556, Gx_line+6, 682, Gx_line+25, 0+256);
         getPrinter().GxDrawText("Titulo", 9, Gx_line+34, 44, Gx_line+53, 0+256);
         getPrinter().GxDrawText("Autor", 9, Gx_line+55, 42, Gx_line+74, 0+256);
         getPrinter().GxDrawText("Local", 9, Gx_line+76, 44, Gx_line+95, 0+256);
         getPrinter().GxDrawText("Editora", 294, Gx_line+76, 340, Gx_line+95, 0+256);
         getPrinter().GxDrawText("Volumes", 556, Gx_line+76, 612, Gx_line+95, 0+256);
         getPrinter().GxDrawText("Qtd", 9, Gx_line+96, 32, Gx_line+115, 0+256);
         getPrinter().GxAttris("Microsoft Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("SOLICITAÇÃO:", 9, Gx_line+6, 116, Gx_line+25, 0+256);
         getPrinter().GxAttris("Microsoft Sans Serif", 10, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV17SlcNro), "ZZZZZ9"), 129, Gx_line+6, 173, Gx_line+24, 0+2);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+117);
      }

      /// <summary>
      /// Draws one quotation as a 58-unit block: a rule across the top, then the number, date,
      /// gross and net unit prices, supplier name and AV30CdpDes beside their labels. HZ10 is
      /// called first with the full height, so the block never splits across pages.
      /// </summary>
      protected void S1254( )
      {
         /* 'DETALHE' Routine */
         HZ10( false, 58) ;
         getPrinter().GxDrawLine(0, Gx_line, 800, Gx_line, 1, 0, 0, 0, 0) ;
         getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(context.localUtil.Format( AV18SctDatCotacao, "99/99/9999"), 305, Gx_line+4, 379, Gx_line+22, 0+256);
         // The ZZ,ZZZ,ZZ9.99 picture allows up to eight integer digits with grouping and always
         // shows two decimals.
         getPrinter().GxDrawText(context.localUtil.Format( AV21SctPreBrutoUnitario, "ZZ,ZZZ,ZZ9.99"), 91, Gx_line+28, 187, Gx_line+46, 2+256);
         getPrinter().GxDrawText(context.localUtil.Format( AV22SctPreLiquidoUnitario, "ZZ,ZZZ,ZZ9.99"), 305, Gx_line+28, 401, Gx_line+46, 2+256);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV19SctNomFornecedor, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 506, Gx_line+4, 799, Gx_line+22, 0+256);
         getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV30CdpDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 506, Gx_line+28, 799, Gx_line+46, 0+256);
         getPrinter().GxAttris("Courier New", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         // The Z9 picture gives the quotation number two positions.
         getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV16SctNro), "Z9"), 91, Gx_line+4, 107, Gx_line+23, 2+256);
         getPrinter().GxAttris("Microsoft Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("Cotação", 9, Gx_line+4, 63, Gx_line+23, 0+256);
         getPrinter().GxDrawText("Data", 210, Gx_line+4, 241, Gx_line+23, 0+256);
         getPrinter().GxDrawText("Preço Bruto", 9, Gx_line+28, 83, Gx_line+47, 0+256);
         getPrinter().GxDrawText("Preço Líquido", 210, Gx_line+28, 297, Gx_line+47, 0+256);
         getPrinter().GxDrawText("Fornecedor", 425, Gx_line+4, 499, Gx_line+23, 0+256);
         getPrinter().GxDrawText("Cond.pagto", 425, Gx_line+28, 499, Gx_line+47, 0+256);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+58);
      }

      /// <summary>
      /// Draws the closing band after a request's quotations: 41 units high, with a rule 19 units
      /// below its top.
      /// </summary>
      protected void S1360( )
      {
         /* 'PRINT RODAPE' Routine */
         HZ10( false, 41) ;
         getPrinter().GxDrawLine(6, Gx_line+19, 797, Gx_line+19, 2, 0, 0, 0, 0) ;
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+41);
      }

      /// <summary>
      /// Reserves Inc units before a block is drawn. When Gx_line+Inc passes P_lines, it ends the
      /// current page unless Gx_page is still 0. It then resets Gx_line to the top margin,
      /// increments Gx_page, starts a page, draws the heading and title, and moves 42 units down.
      /// Example: with P_lines 60, Gx_line 50 and Inc 15, 65 exceeds 60, so a new page starts. With
      /// bFoot true it returns right after ending the page; every call in this class passes false.
      /// </summary>
      protected void HZ10( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
         {
            // While ToSkip is positive and the block still fits, each pass moves down one unit and
            // uses up one skip.
            if ( Gx_line+Inc < P_lines )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage();
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = (int)(Gx_page+1);
               // The top margin is converted by the line height; for example, M_top 2 and
               // lineHeight 15 give a start of 30.
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               getPrinter().GxStartPage();
               GXt_char1 = "AQW014";
               // Gx_line is passed by ref, so the heading drawn by rgsr001 can move the position
               // before the title and rule are placed.
               new rgsr001(context ).execute( ref  GXt_char1, ref  AV31PrgDesLonga, ref  AV32EmpNomFant, ref  Gx_line, ref  AV29Hora) ;
               getPrinter().GxDrawLine(6, Gx_line+30, 797, Gx_line+30, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Microsoft Sans Serif", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("SOLICITAÇÕES DE COMPRA E COTAÇÕES", 6, Gx_line+7, 286, Gx_line+26, 0+256);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+42);
               // The loop stops once a page is started, so a block taller than a page is still
               // drawn instead of opening pages endlessly.
               break;
            }
         }
         // Runs on every call, including when no new page was needed.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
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
      /// Resets strings and dates, and allocates the one-element buffers that getResults overwrites
      /// for every fetched row. Each Object[] group given to DataStoreProvider must list its
      /// buffers in the same order as the buf indexes that getResults uses for that cursor.
      /// pr_default is created here, so executePrivate depends on initialize having run.
      /// </summary>
      public override void initialize( )
      {
         AV31PrgDesLonga = "";
         AV32EmpNomFant = "";
         AV29Hora = "";
         lastPageBreak = false;
         scmdbuf = "";
         P00Z12_A516LpuCod = new int[1] ;
         P00Z12_n516LpuCod = new bool[] {false} ;
         P00Z12_A814SlcIndSitu = new string[] {""} ;
         P00Z12_A819SlcNro = new int[1] ;
         P00Z12_A808SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
         P00Z12_A806SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
         P00Z12_A809SlcDesL1Ti = new string[] {""} ;
         P00Z12_A817SlcNomL1Au = new string[] {""} ;
         P00Z12_A518LpuNom = new string[] {""} ;
         P00Z12_A334EdiNro = new int[1] ;
         P00Z12_n334EdiNro = new bool[] {false} ;
         P00Z12_A329EdiNomAbre = new string[] {""} ;
         P00Z12_A822SlcQuantid = new int[1] ;
         P00Z12_A821SlcQtdVolu = new short[1] ;
         A814SlcIndSitu = "";
         A808SlcDatSoli = DateTime.MinValue;
         A806SlcDatPreR = DateTime.MinValue;
         A809SlcDesL1Ti = "";
         A817SlcNomL1Au = "";
         A518LpuNom = "";
         A329EdiNomAbre = "";
         AV8SlcDatSolicitacao = DateTime.MinValue;
         AV9SlcDatPreRecebimento = DateTime.MinValue;
         AV10SlcDesL1Titulo = "";
         AV11SlcNomL1Autor = "";
         AV12SlcDesLocPublicacao = "";
         AV23EdiNomAbreviado = "";
         P00Z13_A433ForCod = new int[1] ;
         P00Z13_A770SctCodForn = new int[1] ;
         P00Z13_n770SctCodForn = new bool[] {false} ;
         P00Z13_A819SlcNro = new int[1] ;
         P00Z13_A771SctDatCota = new DateTime[] {DateTime.MinValue} ;
         P00Z13_A774SctNro = new short[1] ;
         P00Z13_A100CdpCod = new short[1] ;
         P00Z13_n100CdpCod = new bool[] {false} ;
         P00Z13_A101CdpDes = new string[] {""} ;
         P00Z13_A773SctNomForn = new string[] {""} ;
         P00Z13_n773SctNomForn = new bool[] {false} ;
         P00Z13_A775SctPctDesc = new decimal[1] ;
         P00Z13_A778SctValDesc = new decimal[1] ;
         P00Z13_A776SctPreBrut = new decimal[1] ;
         A771SctDatCota = DateTime.MinValue;
         A101CdpDes = "";
         A773SctNomForn = "";
         AV18SctDatCotacao = DateTime.MinValue;
         AV19SctNomFornecedor = "";
         AV30CdpDes = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new raqr003__default(),
            new Object[][] {
                new Object[] {
               P00Z12_A516LpuCod, P00Z12_n516LpuCod, P00Z12_A814SlcIndSitu, P00Z12_A819SlcNro, P00Z12_A808SlcDatSoli, P00Z12_A806SlcDatPreR, P00Z12_A809SlcDesL1Ti, P00Z12_A817SlcNomL1Au, P00Z12_A518LpuNom, P00Z12_A334EdiNro,
               P00Z12_n334EdiNro, P00Z12_A329EdiNomAbre, P00Z12_A822SlcQuantid, P00Z12_A821SlcQtdVolu
               }
               , new Object[] {
               P00Z13_A433ForCod, P00Z13_A770SctCodForn, P00Z13_n770SctCodForn, P00Z13_A819SlcNro, P00Z13_A771SctDatCota, P00Z13_A774SctNro, P00Z13_A100CdpCod, P00Z13_n100CdpCod, P00Z13_A101CdpDes, P00Z13_A773SctNomForn,
               P00Z13_n773SctNomForn, P00Z13_A775SctPctDesc, P00Z13_A778SctValDesc, P00Z13_A776SctPreBrut
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A821SlcQtdVolu ;
      private short AV14SlcQtdVolumes ;
      private short A774SctNro ;
      private short A100CdpCod ;
      private short AV16SctNro ;
      private short AV20CdpCod ;
      private int AV26SlcNroIni ;
      private int AV27SlcNroFim ;
      /// <summary>
      /// Current vertical position on the page; it comes from the caller, is compared with P_lines
      /// by HZ10, and is returned to the caller.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page height read from the printer; any block ending past it forces a new page.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending units to skip before the next block; HZ10 uses them up one at a time.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int A516LpuCod ;
      private int A819SlcNro ;
      private int A334EdiNro ;
      private int A822SlcQuantid ;
      private int AV17SlcNro ;
      private int AV13EdiNro ;
      private int AV15SlcQuantidade ;
      private int A770SctCodForn ;
      /// <summary>
      /// Position before the most recent advance; the main loop restores it after a forced break on
      /// the last row.
      /// </summary>
      private int Gx_OldLine ;
      private decimal A775SctPctDesc ;
      private decimal A778SctValDesc ;
      private decimal A776SctPreBrut ;
      private decimal A777SctPreLiqu ;
      private decimal AV21SctPreBrutoUnitario ;
      private decimal AV22SctPreLiquidoUnitario ;
      private string AV28PularFolha ;
      private string AV31PrgDesLonga ;
      private string AV32EmpNomFant ;
      private string AV29Hora ;
      private string scmdbuf ;
      private string A814SlcIndSitu ;
      private string A809SlcDesL1Ti ;
      private string A817SlcNomL1Au ;
      private string A518LpuNom ;
      private string A329EdiNomAbre ;
      private string AV10SlcDesL1Titulo ;
      private string AV11SlcNomL1Autor ;
      private string AV12SlcDesLocPublicacao ;
      private string AV23EdiNomAbreviado ;
      private string A101CdpDes ;
      private string A773SctNomForn ;
      private string AV19SctNomFornecedor ;
      private string AV30CdpDes ;
      private string GXt_char1 ;
      private DateTime AV24DatIni ;
      private DateTime AV25DatFim ;
      private DateTime A808SlcDatSoli ;
      private DateTime A806SlcDatPreR ;
      private DateTime AV8SlcDatSolicitacao ;
      private DateTime AV9SlcDatPreRecebimento ;
      private DateTime A771SctDatCota ;
      private DateTime AV18SctDatCotacao ;
      private bool n516LpuCod ;
      private bool n334EdiNro ;
      /// <summary>
      /// Checked after each subroutine call; when true, the run closes the open cursor, cleans up
      /// and returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set when a row ended with a forced page break, so the final position can be restored
      /// before the closing HZ10 call.
      /// </summary>
      private bool lastPageBreak ;
      private bool n770SctCodForn ;
      private bool n100CdpCod ;
      private bool n773SctNomForn ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Executes cursor 0 and cursor 1 of raqr003__default and writes each fetched row into the
      /// P00Z12 and P00Z13 buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private DateTime aP0_DatIni ;
      private DateTime aP1_DatFim ;
      private int aP2_SlcNroIni ;
      private int aP3_SlcNroFim ;
      private string aP4_PularFolha ;
      private int aP5_Gx_line ;
      private int aP6_Gx_page ;
      private string aP7_Gx_out ;
      /// <summary>
      /// Hold the current row of cursor 0; each n-prefixed array flags whether its nullable column
      /// was null.
      /// </summary>
      private int[] P00Z12_A516LpuCod ;
      private bool[] P00Z12_n516LpuCod ;
      private string[] P00Z12_A814SlcIndSitu ;
      private int[] P00Z12_A819SlcNro ;
      private DateTime[] P00Z12_A808SlcDatSoli ;
      private DateTime[] P00Z12_A806SlcDatPreR ;
      private string[] P00Z12_A809SlcDesL1Ti ;
      private string[] P00Z12_A817SlcNomL1Au ;
      private string[] P00Z12_A518LpuNom ;
      private int[] P00Z12_A334EdiNro ;
      private bool[] P00Z12_n334EdiNro ;
      private string[] P00Z12_A329EdiNomAbre ;
      private int[] P00Z12_A822SlcQuantid ;
      private short[] P00Z12_A821SlcQtdVolu ;
      /// <summary>
      /// Hold the current row of cursor 1, with the same null-flag scheme as the cursor 0 buffers.
      /// </summary>
      private int[] P00Z13_A433ForCod ;
      private int[] P00Z13_A770SctCodForn ;
      private bool[] P00Z13_n770SctCodForn ;
      private int[] P00Z13_A819SlcNro ;
      private DateTime[] P00Z13_A771SctDatCota ;
      private short[] P00Z13_A774SctNro ;
      private short[] P00Z13_A100CdpCod ;
      private bool[] P00Z13_n100CdpCod ;
      private string[] P00Z13_A101CdpDes ;
      private string[] P00Z13_A773SctNomForn ;
      private bool[] P00Z13_n773SctNomForn ;
      private decimal[] P00Z13_A775SctPctDesc ;
      private decimal[] P00Z13_A778SctValDesc ;
      private decimal[] P00Z13_A776SctPreBrut ;
   }

   /// <summary>
   /// Supplies the SQL and the row mapping for raqr003: index 0 reads the AQW015 rows in range, and
   /// index 1 reads the AQW016 rows of one number.
   /// </summary>
   public class raqr003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// A cursor's position in this array is the index passed to pr_default.execute, readNext,
      /// close and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// The definitions are built on the first call and kept in the static def array, so every
    /// instance reuses them.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // P00Z12 keeps rows whose number and request date lie inside both inclusive ranges. Its
          // LEFT JOINs keep a row that has no match in AQW014 or AQW012, leaving the joined name
          // columns null. P00Z13 returns one number's rows sorted by gross price.
          def= new CursorDef[] {
              new CursorDef("P00Z12", "SELECT T1.LPUCOD, T1.SLCINDSITU, T1.SLCNRO, T1.SLCDATSOLI, T1.SLCDATPRER, T1.SLCDESL1TI, T1.SLCNOML1AU, T2.LPUNOM, T1.EDINRO, T3.EDINOMABRE, T1.SLCQUANTID, T1.SLCQTDVOLU FROM ((AQW015 T1 LEFT JOIN AQW014 T2 ON T2.LPUCOD = T1.LPUCOD) LEFT JOIN AQW012 T3 ON T3.EDINRO = T1.EDINRO) WHERE (T1.SLCNRO >= :AV26SlcNroIni) AND (T1.SLCDATSOLI >= :AV24DatIni) AND (T1.SLCDATSOLI <= :AV25DatFim) AND (T1.SLCNRO <= :AV27SlcNroFim) ORDER BY T1.SLCNRO ",false, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("P00Z13", "SELECT T1.FORCOD, T1.SCTCODFORN, T1.SLCNRO, T1.SCTDATCOTA, T1.SCTNRO, T3.CDPCOD, T3.CDPDES, T2.SCTNOMFORN, T1.SCTPCTDESC, T1.SCTVALDESC, T1.SCTPREBRUT FROM ((AQW016 T1 LEFT JOIN AQW104 T2 ON T2.FORCOD = T1.FORCOD) LEFT JOIN AQW011 T3 ON T3.CDPCOD = T2.CDPCOD) WHERE T1.SLCNRO = :AV17SlcNro ORDER BY T1.SLCNRO, T1.SCTPREBRUT ",false, GxErrorMask.GX_NOMASK, false, this,0,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers of the given cursor. Column numbers are 1-based
    /// positions in that cursor's SELECT list, and nullable columns also fill a flag through
    /// wasNull with the same column number.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Twelve columns fill fourteen buffers, because LPUCOD and EDINRO each add a null
             // flag.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 1);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                ((string[]) buf[6])[0] = rslt.getVarchar(6);
                ((string[]) buf[7])[0] = rslt.getVarchar(7);
                ((string[]) buf[8])[0] = rslt.getVarchar(8);
                ((int[]) buf[9])[0] = rslt.getInt(9);
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                ((string[]) buf[11])[0] = rslt.getVarchar(10);
                ((int[]) buf[12])[0] = rslt.getInt(11);
                ((short[]) buf[13])[0] = rslt.getShort(12);
                return;
             // Eleven columns fill fourteen buffers, because SCTCODFORN, CDPCOD and SCTNOMFORN
             // each add a null flag.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((string[]) buf[8])[0] = rslt.getVarchar(7);
                ((string[]) buf[9])[0] = rslt.getVarchar(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((decimal[]) buf[11])[0] = rslt.getDecimal(9);
                ((decimal[]) buf[12])[0] = rslt.getDecimal(10);
                ((decimal[]) buf[13])[0] = rslt.getDecimal(11);
                return;
       }
    }

 }

}
