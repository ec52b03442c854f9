/*
 * Prints a per-station summary report for a date range: it reads history rows through a cursor,
 * counts them per station code in parallel arrays, sorts the stations by code, and prints one row
 * per station followed by a total row. Each row holds four counts, split by whether the entity
 * type is "D" and whether the occurrence type is "INS". Both execute and executeSubmit call
 * initialize before executePrivate, which allocates the arrays and the cursor provider. HYK0
 * handles page overflow and draws the page header. Gx_line and Gx_page carry the print position in
 * and out.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class rabr139 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context, loads the data stores and sets IsMain, so cleanup
      /// later closes this context's connections.
      /// </summary>
      public rabr139( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and because IsMain is false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public rabr139( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public new void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, runs the report on the calling thread and copies the
      /// fields back. The caller therefore gets the Gx_line and Gx_page reached after the last
      /// printed band and can keep printing from there.
      /// </summary>
      public void execute( ref DateTime aP0_DatConsIni ,
                           ref DateTime aP1_DatConsFim ,
                           ref int aP2_Gx_line ,
                           ref int aP3_Gx_page ,
                           ref string aP4_Gx_out )
      {
         this.AV9DatConsIni = aP0_DatConsIni;
         this.AV10DatConsFim = aP1_DatConsFim;
         this.Gx_line = aP2_Gx_line;
         this.Gx_page = aP3_Gx_page;
         this.Gx_out = aP4_Gx_out;
         initialize();
         executePrivate();
         aP0_DatConsIni=this.AV9DatConsIni;
         aP1_DatConsFim=this.AV10DatConsFim;
         aP2_Gx_line=this.Gx_line;
         aP3_Gx_page=this.Gx_page;
         aP4_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Runs the same sequence as execute but returns Gx_out as the method result instead of
      /// taking it as an argument.
      /// </summary>
      public string executeUdp( ref DateTime aP0_DatConsIni ,
                                ref DateTime aP1_DatConsFim ,
                                ref int aP2_Gx_line ,
                                ref int aP3_Gx_page )
      {
         this.AV9DatConsIni = aP0_DatConsIni;
         this.AV10DatConsFim = aP1_DatConsFim;
         this.Gx_line = aP2_Gx_line;
         this.Gx_page = aP3_Gx_page;
         this.Gx_out = aP4_Gx_out;
         initialize();
         executePrivate();
         aP0_DatConsIni=this.AV9DatConsIni;
         aP1_DatConsFim=this.AV10DatConsFim;
         aP2_Gx_line=this.Gx_line;
         aP3_Gx_page=this.Gx_page;
         aP4_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      public void executeSubmit( ref DateTime aP0_DatConsIni ,
                                 ref DateTime aP1_DatConsFim ,
                                 ref int aP2_Gx_line ,
                                 ref int aP3_Gx_page ,
                                 ref string aP4_Gx_out )
      {
         // The report runs on a separate instance with its own context on a thread-pool thread,
         // and this method returns as soon as the work item is queued, before the report is
         // produced.
         rabr139 objrabr139;
         objrabr139 = new rabr139();
         objrabr139.AV9DatConsIni = aP0_DatConsIni;
         objrabr139.AV10DatConsFim = aP1_DatConsFim;
         objrabr139.Gx_line = aP2_Gx_line;
         objrabr139.Gx_page = aP3_Gx_page;
         objrabr139.Gx_out = aP4_Gx_out;
         objrabr139.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objrabr139.executePrivateCatch ));
         aP0_DatConsIni=this.AV9DatConsIni;
         aP1_DatConsFim=this.AV10DatConsFim;
         aP2_Gx_line=this.Gx_line;
         aP3_Gx_page=this.Gx_page;
         aP4_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool entry point for executeSubmit; stateInfo is not used.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Fallback layout of a 66-line page with a 6-line bottom margin (P_lines = 60). The
         // printer's own values replace it once the report handler is set.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            GXt_char1 = "ABW194";
            // Passes the program description, company name and hour fields by reference to
            // pgsp005; HYK0 later hands the same fields to rgsr001 for every page header.
            new pgsp005(context ).execute( ref  GXt_char1, ref  AV17PrgDesLonga, ref  AV25EmpNomFant, ref  AV8Hora) ;
            AV18DatConsAnt = DateTime.MinValue;
            AV19QtdEstacoes = 0;
            /* Using cursor P00YK2 */
            pr_default.execute(0, new Object[] {AV9DatConsIni, AV10DatConsFim});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A477HstTipEnti = P00YK2_A477HstTipEnti[0];
               A473HstDatOcor = P00YK2_A473HstDatOcor[0];
               A478HstTipOcor = P00YK2_A478HstTipOcor[0];
               A471HstCodEsta = P00YK2_A471HstCodEsta[0];
               A476HstNroSequ = P00YK2_A476HstNroSequ[0];
               if ( A473HstDatOcor != AV18DatConsAnt )
               {
                  AV18DatConsAnt = A473HstDatOcor;
               }
               // Entity type "D" uses column index 0, printed under the document headings; any
               // other value uses index 1, the authority headings.
               if ( StringUtil.StrCmp(A477HstTipEnti, "D") == 0 )
               {
                  AV16iEntidade = 1;
               }
               else
               {
                  AV16iEntidade = 2;
               }
               // Linear search of the stations seen so far. On a match the index is set to the
               // count so the increment ends the loop. For example, with 5 stations and a match at
               // 2, AV12i becomes 5, then 6, and the loop exits with AV21iEstacao = 2.
               AV13AchouVetor = "N";
               AV12i = 1;
               while ( AV12i <= AV19QtdEstacoes )
               {
                  if ( StringUtil.StrCmp(AV20VetCodEstacao[AV12i-1], A471HstCodEsta) == 0 )
                  {
                     AV21iEstacao = AV12i;
                     AV12i = AV19QtdEstacoes;
                     AV13AchouVetor = "S";
                  }
                  AV12i = (int)(AV12i+1);
               }
               // New station codes are appended in order of first appearance. The cap is 9998
               // rather than 9999 because index 9998 is kept as swap space for the sort and later
               // as the running total.
               if ( StringUtil.StrCmp(AV13AchouVetor, "N") == 0 )
               {
                  if ( AV19QtdEstacoes < 9998 )
                  {
                     AV19QtdEstacoes = (int)(AV19QtdEstacoes+1);
                     AV21iEstacao = AV19QtdEstacoes;
                     AV20VetCodEstacao[AV21iEstacao-1] = A471HstCodEsta;
                  }
                  else
                  {
                     // A 9999th distinct code stops the run with no report printed: the cursor is
                     // closed, cleanup runs, and the method returns before its final cleanup call.
                     GX_msglist.addItem("Qtd. estações encontradas excede o limite de 9.998. Reduza o intervalo");
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
               }
               // Occurrence type "INS" counts as an insertion and any other type as an entry, in
               // the station's row and entity column.
               if ( StringUtil.StrCmp(A478HstTipOcor, "INS") == 0 )
               {
                  AV22VetQtdInsercoes[AV21iEstacao-1][AV16iEntidade-1] = (int)(AV22VetQtdInsercoes[AV21iEstacao-1][AV16iEntidade-1]+1);
               }
               else
               {
                  AV23VetQtdEntradas[AV21iEstacao-1][AV16iEntidade-1] = (int)(AV23VetQtdEntradas[AV21iEstacao-1][AV16iEntidade-1]+1);
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Sorts the stations by code, moving both count pairs along with each code. When a
            // neighbouring pair is out of order it is swapped through index 9998 and AV12i is
            // reset to 1, which the increment turns into 2, so the scan restarts from the front.
            // For example, with codes B, A, C, the pair B and A is swapped at AV12i 2, and the
            // restarted scan finds A, B, C in order and ends.
            AV12i = 2;
            while ( AV12i <= AV19QtdEstacoes )
            {
               AV14iAnt = (int)(AV12i-1);
               if ( StringUtil.StrCmp(AV20VetCodEstacao[AV12i-1], AV20VetCodEstacao[AV14iAnt-1]) < 0 )
               {
                  AV20VetCodEstacao[9998] = AV20VetCodEstacao[AV12i-1];
                  AV22VetQtdInsercoes[9998][0] = AV22VetQtdInsercoes[AV12i-1][0];
                  AV22VetQtdInsercoes[9998][1] = AV22VetQtdInsercoes[AV12i-1][1];
                  AV23VetQtdEntradas[9998][0] = AV23VetQtdEntradas[AV12i-1][0];
                  AV23VetQtdEntradas[9998][1] = AV23VetQtdEntradas[AV12i-1][1];
                  AV20VetCodEstacao[AV12i-1] = AV20VetCodEstacao[AV14iAnt-1];
                  AV22VetQtdInsercoes[AV12i-1][0] = AV22VetQtdInsercoes[AV14iAnt-1][0];
                  AV22VetQtdInsercoes[AV12i-1][1] = AV22VetQtdInsercoes[AV14iAnt-1][1];
                  AV23VetQtdEntradas[AV12i-1][0] = AV23VetQtdEntradas[AV14iAnt-1][0];
                  AV23VetQtdEntradas[AV12i-1][1] = AV23VetQtdEntradas[AV14iAnt-1][1];
                  AV20VetCodEstacao[AV14iAnt-1] = AV20VetCodEstacao[9998];
                  AV22VetQtdInsercoes[AV14iAnt-1][0] = AV22VetQtdInsercoes[9998][0];
                  AV22VetQtdInsercoes[AV14iAnt-1][1] = AV22VetQtdInsercoes[9998][1];
                  AV23VetQtdEntradas[AV14iAnt-1][0] = AV23VetQtdEntradas[9998][0];
                  AV23VetQtdEntradas[AV14iAnt-1][1] = AV23VetQtdEntradas[9998][1];
                  AV12i = 1;
               }
               AV12i = (int)(AV12i+1);
            }
            // Clears the scratch slot left over from the last swap so it can collect the column
            // totals.
            AV23VetQtdEntradas[9998][0] = 0;
            AV23VetQtdEntradas[9998][1] = 0;
            AV22VetQtdInsercoes[9998][0] = 0;
            AV22VetQtdInsercoes[9998][1] = 0;
            AV21iEstacao = 1;
            // Prints one 23-unit band per station in sorted order and adds its four counts into
            // index 9998. HYK0 runs first, so a band that would pass P_lines starts a new page
            // with headings.
            while ( AV21iEstacao <= AV19QtdEstacoes )
            {
               AV24DesEstacao = AV20VetCodEstacao[AV21iEstacao-1];
               HYK0( false, 23) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV24DesEstacao, "XXXXXXXXXXXXXXX")), 35, Gx_line+3, 145, Gx_line+21, 0+256) ;
               getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV22VetQtdInsercoes[AV21iEstacao-1][0]), "ZZZZZ9"), 199, Gx_line+3, 244, Gx_line+21, 2+0+256) ;
               getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV23VetQtdEntradas[AV21iEstacao-1][0]), "ZZZZZ9"), 295, Gx_line+3, 340, Gx_line+21, 2+0+256) ;
               getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV22VetQtdInsercoes[AV21iEstacao-1][1]), "ZZZZZ9"), 390, Gx_line+3, 435, Gx_line+21, 2+0+256) ;
               getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV23VetQtdEntradas[AV21iEstacao-1][1]), "ZZZZZ9"), 491, Gx_line+3, 536, Gx_line+21, 2+0+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+23);
               AV23VetQtdEntradas[9998][0] = (int)(AV23VetQtdEntradas[9998][0]+AV23VetQtdEntradas[AV21iEstacao-1][0]);
               AV23VetQtdEntradas[9998][1] = (int)(AV23VetQtdEntradas[9998][1]+AV23VetQtdEntradas[AV21iEstacao-1][1]);
               AV22VetQtdInsercoes[9998][0] = (int)(AV22VetQtdInsercoes[9998][0]+AV22VetQtdInsercoes[AV21iEstacao-1][0]);
               AV22VetQtdInsercoes[9998][1] = (int)(AV22VetQtdInsercoes[9998][1]+AV22VetQtdInsercoes[AV21iEstacao-1][1]);
               AV21iEstacao = (int)(AV21iEstacao+1);
            }
            // A 10-unit band with a rule under each of the five columns separates the station rows
            // from the total row.
            HYK0( false, 10) ;
            getPrinter().GxDrawLine(169, Gx_line+4, 243, Gx_line+4, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(265, Gx_line+4, 339, Gx_line+4, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(363, Gx_line+4, 434, Gx_line+4, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(456, Gx_line+4, 534, Gx_line+4, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(35, Gx_line+4, 144, Gx_line+4, 1, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+10);
            // Setting the index to 9999 makes the expressions below read index 9998, where the
            // totals were summed, so the total row reuses the station row's drawing code.
            AV21iEstacao = 9999;
            AV24DesEstacao = StringUtil.Upper( "TOTAL");
            HYK0( false, 23) ;
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV24DesEstacao, "XXXXXXXXXXXXXXX")), 35, Gx_line+3, 145, Gx_line+21, 0+256) ;
            getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV22VetQtdInsercoes[AV21iEstacao-1][0]), "ZZZZZ9"), 199, Gx_line+3, 244, Gx_line+21, 2+0+256) ;
            getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV23VetQtdEntradas[AV21iEstacao-1][0]), "ZZZZZ9"), 295, Gx_line+3, 340, Gx_line+21, 2+0+256) ;
            getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV22VetQtdInsercoes[AV21iEstacao-1][1]), "ZZZZZ9"), 390, Gx_line+3, 435, Gx_line+21, 2+0+256) ;
            getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV23VetQtdEntradas[AV21iEstacao-1][1]), "ZZZZZ9"), 491, Gx_line+3, 536, Gx_line+21, 2+0+256) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+23);
            // A zero-height band starts a new page only if Gx_line is already past P_lines; either
            // way, setPage hands the final Gx_page to the printer.
            HYK0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // An interrupted run ends quietly and still reaches cleanup.
         cleanup();
      }

      /// <summary>
      /// Makes room for a band of Inc units; the loop runs while ToSkip is positive or the band
      /// would pass P_lines. When the band reaches P_lines, an open page is closed (bFoot returns
      /// right after that), and a new page is started with the rgsr001 header, the period dates,
      /// the column headings and a rule, leaving Gx_line below them. Otherwise each pass advances
      /// one unit and uses up one ToSkip.
      /// </summary>
      protected void HYK0( bool bFoot ,
                           int Inc )
      {
         for ( ; ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) ; ToSkip-- )
         {
            if ( ( Gx_line + Inc ) >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               // The new page starts below the top margin: M_top lines of lineHeight each.
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               GXt_char1 = "ABW016";
               new rgsr001(context ).execute( ref  GXt_char1, ref  AV17PrgDesLonga, ref  AV25EmpNomFant, ref  Gx_line, ref  AV8Hora) ;
               getPrinter().GxAttris("Courier New", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(context.localUtil.Format( AV9DatConsIni, "99/99/9999"), 127, Gx_line+11, 243, Gx_line+35, 0+256) ;
               getPrinter().GxDrawText(context.localUtil.Format( AV10DatConsFim, "99/99/9999"), 283, Gx_line+11, 399, Gx_line+35, 0+256) ;
               getPrinter().GxAttris("Microsoft Sans Serif", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Período", 35, Gx_line+10, 112, Gx_line+36, 0+256) ;
               getPrinter().GxDrawText("a", 256, Gx_line+10, 268, Gx_line+36, 0+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+47);
               getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Entradas em ", 456, Gx_line+10, 534, Gx_line+24, 0+256) ;
               getPrinter().GxDrawText("autoridades", 456, Gx_line+24, 534, Gx_line+38, 0+256) ;
               getPrinter().GxDrawText("Autoridades", 366, Gx_line+10, 437, Gx_line+24, 0+256) ;
               getPrinter().GxDrawText("inseridas", 366, Gx_line+24, 437, Gx_line+38, 0+256) ;
               getPrinter().GxDrawText("Documentos", 169, Gx_line+10, 243, Gx_line+24, 0+256) ;
               getPrinter().GxDrawText("inseridos", 169, Gx_line+24, 243, Gx_line+38, 0+256) ;
               getPrinter().GxDrawText("Entradas em", 265, Gx_line+10, 339, Gx_line+24, 0+256) ;
               getPrinter().GxDrawText("documentos", 265, Gx_line+24, 339, Gx_line+38, 0+256) ;
               getPrinter().GxDrawText("Estação", 35, Gx_line+24, 84, Gx_line+39, 0+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+39);
               getPrinter().GxDrawLine(169, Gx_line+4, 243, Gx_line+4, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(265, Gx_line+4, 339, Gx_line+4, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(363, Gx_line+4, 434, Gx_line+4, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(456, Gx_line+4, 534, Gx_line+4, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(35, Gx_line+4, 144, Gx_line+4, 1, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+10);
               break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
         }
         // Reached on every exit except the bFoot return, keeping the printer's page number in
         // step with Gx_page.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Connections are closed only by an instance that built its own context; exitApplication
      /// runs in both cases.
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
      /// Must run before executePrivate. It allocates the 9999-slot arrays with empty codes and
      /// zero counts, and creates the cursor provider bound to the P00YK2 buffers that each fetch
      /// fills.
      /// </summary>
      public override void initialize( )
      {
         AV17PrgDesLonga = "";
         AV25EmpNomFant = "";
         AV8Hora = "";
         AV18DatConsAnt = DateTime.MinValue;
         scmdbuf = "";
         P00YK2_A477HstTipEnti = new string[] {""} ;
         P00YK2_A473HstDatOcor = new DateTime[] {DateTime.MinValue} ;
         P00YK2_A478HstTipOcor = new string[] {""} ;
         P00YK2_A471HstCodEsta = new string[] {""} ;
         P00YK2_A476HstNroSequ = new long[1] ;
         A477HstTipEnti = "";
         A473HstDatOcor = DateTime.MinValue;
         A478HstTipOcor = "";
         A471HstCodEsta = "";
         AV13AchouVetor = "";
         AV20VetCodEstacao = new string [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV20VetCodEstacao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV22VetQtdInsercoes = new int[9999][];
         for (GX_I=0; GX_I < 9999; GX_I++)
            AV22VetQtdInsercoes[GX_I] = new int[2] ;
         GX_I = 1;
         AV23VetQtdEntradas = new int[9999][];
         for (GX_I=0; GX_I < 9999; GX_I++)
            AV23VetQtdEntradas[GX_I] = new int[2] ;
         GX_I = 1;
         AV24DesEstacao = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new rabr139__default(),
            new Object[][] {
                new Object[] {
               P00YK2_A477HstTipEnti, P00YK2_A473HstDatOcor, P00YK2_A478HstTipOcor, P00YK2_A471HstCodEsta, P00YK2_A476HstNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV16iEntidade ;
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Number of distinct stations stored so far, at most 9998.
      /// </summary>
      private int AV19QtdEstacoes ;
      private int AV12i ;
      private int AV21iEstacao ;
      /// <summary>
      /// Per-station counts indexed [station - 1][entity column]: insertions here, entries in
      /// AV23VetQtdEntradas. Index 9998 is swap space during the sort and then holds the totals.
      /// </summary>
      private int[][] AV22VetQtdInsercoes ;
      private int[][] AV23VetQtdEntradas ;
      private int AV14iAnt ;
      private int Gx_OldLine ;
      private int GX_I ;
      private long A476HstNroSequ ;
      private string AV17PrgDesLonga ;
      private string AV25EmpNomFant ;
      private string AV8Hora ;
      private string scmdbuf ;
      private string A477HstTipEnti ;
      private string A478HstTipOcor ;
      private string A471HstCodEsta ;
      private string AV13AchouVetor ;
      /// <summary>
      /// Station codes kept in step with the count arrays; only the first AV19QtdEstacoes entries
      /// are in use.
      /// </summary>
      private string[] AV20VetCodEstacao ;
      private string AV24DesEstacao ;
      private string GXt_char1 ;
      private DateTime AV9DatConsIni ;
      private DateTime AV10DatConsFim ;
      private DateTime AV18DatConsAnt ;
      private DateTime A473HstDatOcor ;
      private IGxDataStore dsDefault ;
      private DateTime aP0_DatConsIni ;
      private DateTime aP1_DatConsFim ;
      private int aP2_Gx_line ;
      private int aP3_Gx_page ;
      private string aP4_Gx_out ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-row fetch buffers that the cursor overwrites on each read; executePrivate copies them
      /// into the A fields before using them.
      /// </summary>
      private string[] P00YK2_A477HstTipEnti ;
      private DateTime[] P00YK2_A473HstDatOcor ;
      private string[] P00YK2_A478HstTipOcor ;
      private string[] P00YK2_A471HstCodEsta ;
      private long[] P00YK2_A476HstNroSequ ;
   }

}
