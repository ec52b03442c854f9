/*
 * Builds a printed report that counts history rows from table B3OAACR per station code over an
 * inclusive date range. The row types split each count into four tallies: documents inserted,
 * entries in documents, authorities inserted and entries in authorities. One cursor pass fills
 * fixed-size arrays keyed by station code. An in-place exchange sort then orders those arrays by
 * code, and a final pass prints one line per code followed by a TOTAL line. HSE0 is called before
 * every printed band and handles page breaks and page headers. rabr139__default supplies the SQL
 * and copies each fetched row into the single-element buffers that initialize binds.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Printer;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the report state in fields shared by executePrivate, HSE0 and cleanup, so initialize
   /// must run before executePrivate to allocate the arrays and bind the cursor buffers.
   /// </summary>
   public class rabr139 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads its data stores. IsMain is set so that cleanup also
      /// closes this context's connections.
      /// </summary>
      public rabr139( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public rabr139( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the report synchronously. Dates, line, page and output are copied in, and their
      /// values after the run are copied back through the ref parameters, so the caller sees the
      /// final line and page position.
      /// </summary>
      public void execute( ref DateTime aP0_DatConsIni ,
                           ref DateTime aP1_DatConsFim ,
                           ref int aP2_Gx_line ,
                           ref int aP3_Gx_page ,
                           ref String aP4_Gx_out )
      {
         this.AV9DatCons = aP0_DatConsIni;
         this.AV10DatCon = aP1_DatConsFim;
         this.Gx_line = aP2_Gx_line;
         this.Gx_page = aP3_Gx_page;
         this.Gx_out = aP4_Gx_out;
         initialize();
         executePrivate();
         aP0_DatConsIni=this.AV9DatCons;
         aP1_DatConsFim=this.AV10DatCon;
         aP2_Gx_line=this.Gx_line;
         aP3_Gx_page=this.Gx_page;
         aP4_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Runs the report on a thread-pool thread in a new instance with its own context, and
      /// returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_DatConsIni ,
                                 ref DateTime aP1_DatConsFim ,
                                 ref int aP2_Gx_line ,
                                 ref int aP3_Gx_page ,
                                 ref String aP4_Gx_out )
      {
         rabr139 objrabr139;
         objrabr139 = new rabr139();
         objrabr139.AV9DatCons = aP0_DatConsIni;
         objrabr139.AV10DatCon = aP1_DatConsFim;
         objrabr139.Gx_line = aP2_Gx_line;
         objrabr139.Gx_page = aP3_Gx_page;
         objrabr139.Gx_out = aP4_Gx_out;
         objrabr139.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objrabr139.executePrivateCatch));
         aP0_DatConsIni=this.AV9DatCons;
         aP1_DatConsFim=this.AV10DatCon;
         aP2_Gx_line=this.Gx_line;
         aP3_Gx_page=this.Gx_page;
         aP4_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Entry point for the pool thread queued by executeSubmit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Reads all rows in the range and tallies them per station, sorts the tallies by code,
      /// prints one line per station and then a TOTAL line; every exit path ends in cleanup.
      /// </summary>
      void executePrivate( )
      {
         M_top = 0;
         M_bot = 6;
         // This 66-line fallback is replaced by the printer's own page metrics just below.
         P_lines = (int)(66-M_bot);
         /* Output device settings */
         try
         {
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            GXt_char1 = "ABW194";
            // Fetches the program description, company name and time for a fixed code; HSE0 later
            // passes these values to rgsr001 to draw the page header.
            new pgsp005(context ).execute( ref  GXt_char1, ref  AV60PrgDes, ref  AV69EmpNom, ref  AV8Hora) ;
            AV62DatCon = DateTime.MinValue;
            AV63QtdEst = 0;
            /* Using cursor R00SE2 */
            pr_default.execute(0, new Object[] {AV9DatCons, AV10DatCon});
            // Each pass reads the current row from the R00SE2_ buffers that getResults fills, and
            // the loop stops when the cursor status is 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A116HstTip = R00SE2_A116HstTip[0];
               n116HstTip = R00SE2_n116HstTip[0];
               A586HstDat = R00SE2_A586HstDat[0];
               n586HstDat = R00SE2_n586HstDat[0];
               A257HstTip = R00SE2_A257HstTip[0];
               n257HstTip = R00SE2_n257HstTip[0];
               A115HstCod = R00SE2_A115HstCod[0];
               n115HstCod = R00SE2_n115HstCod[0];
               if ( A586HstDat != AV62DatCon )
               {
                  AV62DatCon = A586HstDat;
               }
               // Trailing blanks are ignored, so "D" and "D  " both select column 1; every other
               // type, including an empty one, selects column 2.
               if ( String.CompareOrdinal(A116HstTip.TrimEnd(' '), "D".TrimEnd(' '))==0 )
               {
                  AV59iEntid = 1;
               }
               else
               {
                  AV59iEntid = 2;
               }
               // Linear search of the codes collected so far, because codes are not grouped within
               // the cursor's date order.
               AV40AchouV = "N";
               AV16i = 1;
               while ( AV16i <= AV63QtdEst )
               {
                  if ( String.CompareOrdinal(AV64VetCod[AV16i-1].TrimEnd(' '), A115HstCod.TrimEnd(' '))==0 )
                  {
                     AV65iEstac = AV16i;
                     // Setting the index to the count, with the increment below, ends the search
                     // at the first match.
                     AV16i = AV63QtdEst;
                     AV40AchouV = "S";
                  }
                  AV16i = (int)(AV16i+1);
               }
               // A code not yet seen gets the next free slot, and its counters start at zero from
               // initialize.
               if ( String.CompareOrdinal(AV40AchouV.TrimEnd(' '), "N".TrimEnd(' '))==0 )
               {
                  // Only 9998 codes are allowed because slot 9999 is used later as swap space and
                  // as the totals row.
                  if ( AV63QtdEst < 9998 )
                  {
                     AV63QtdEst = (int)(AV63QtdEst+1);
                     AV65iEstac = AV63QtdEst;
                     AV64VetCod[AV65iEstac-1] = A115HstCod;
                  }
                  else
                  {
                     // With too many codes the message is queued and the run ends without printing
                     // any station line.
                     GX_msglist.addItem("Qtd. estações encontradas excede o limite de 9.998. Reduza o intervalo");
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
               }
               // The occurrence type picks the array: "INS" counts go to AV66VetQtd, and
               // everything else goes to AV67VetQtd.
               if ( String.CompareOrdinal(A257HstTip.TrimEnd(' '), "INS".TrimEnd(' '))==0 )
               {
                  AV66VetQtd[AV65iEstac-1][AV59iEntid-1] = (int)(AV66VetQtd[AV65iEstac-1][AV59iEntid-1]+1);
               }
               else
               {
                  AV67VetQtd[AV65iEstac-1][AV59iEntid-1] = (int)(AV67VetQtd[AV65iEstac-1][AV59iEntid-1]+1);
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Exchange sort that restarts after every swap. For codes B, A, C: at i=2, A is less
            // than B, so they swap to A, B, C and i goes back to 1 and then 2; no later pair is
            // out of order, and the loop ends when i reaches 4.
            AV16i = 2;
            while ( AV16i <= AV63QtdEst )
            {
               AV42iAnt = (int)(AV16i-1);
               // The code and all four counters move together through slot 9999, so each row's
               // tallies stay with its code.
               if ( String.CompareOrdinal(AV64VetCod[AV16i-1].TrimEnd(' '), AV64VetCod[AV42iAnt-1].TrimEnd(' '))<0 )
               {
                  AV64VetCod[9999-1] = AV64VetCod[AV16i-1];
                  AV66VetQtd[9999-1][0] = AV66VetQtd[AV16i-1][0];
                  AV66VetQtd[9999-1][1] = AV66VetQtd[AV16i-1][1];
                  AV67VetQtd[9999-1][0] = AV67VetQtd[AV16i-1][0];
                  AV67VetQtd[9999-1][1] = AV67VetQtd[AV16i-1][1];
                  AV64VetCod[AV16i-1] = AV64VetCod[AV42iAnt-1];
                  AV66VetQtd[AV16i-1][0] = AV66VetQtd[AV42iAnt-1][0];
                  AV66VetQtd[AV16i-1][1] = AV66VetQtd[AV42iAnt-1][1];
                  AV67VetQtd[AV16i-1][0] = AV67VetQtd[AV42iAnt-1][0];
                  AV67VetQtd[AV16i-1][1] = AV67VetQtd[AV42iAnt-1][1];
                  AV64VetCod[AV42iAnt-1] = AV64VetCod[9999-1];
                  AV66VetQtd[AV42iAnt-1][0] = AV66VetQtd[9999-1][0];
                  AV66VetQtd[AV42iAnt-1][1] = AV66VetQtd[9999-1][1];
                  AV67VetQtd[AV42iAnt-1][0] = AV67VetQtd[9999-1][0];
                  AV67VetQtd[AV42iAnt-1][1] = AV67VetQtd[9999-1][1];
                  // Resetting to 1, with the increment below, restarts the comparison at the first
                  // pair.
                  AV16i = 1;
               }
               AV16i = (int)(AV16i+1);
            }
            // Slot 9999 held swap data, so it is cleared before being used to add up the totals.
            AV67VetQtd[9999-1][0] = (int)(0);
            AV67VetQtd[9999-1][1] = (int)(0);
            AV66VetQtd[9999-1][0] = (int)(0);
            AV66VetQtd[9999-1][1] = (int)(0);
            AV65iEstac = 1;
            while ( AV65iEstac <= AV63QtdEst )
            {
               AV68DesEst = AV64VetCod[AV65iEstac-1];
               // Reserves 21 units for the line, starting a new page first if it would not fit.
               HSE0( false, 21) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // The code is formatted to 15 characters, the width read by getResults; the four
               // counts right-align under the headings that HSE0 draws at the same x ranges.
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV68DesEst, "XXXXXXXXXXXXXXX")), 34, Gx_line+3, 138, Gx_line+18, 0+256);
               getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV66VetQtd[AV65iEstac-1][0]), "ZZZZZ9"), 191, Gx_line+3, 232, Gx_line+18, 2+256);
               getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV67VetQtd[AV65iEstac-1][0]), "ZZZZZ9"), 283, Gx_line+3, 324, Gx_line+18, 2+256);
               getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV66VetQtd[AV65iEstac-1][1]), "ZZZZZ9"), 374, Gx_line+3, 415, Gx_line+18, 2+256);
               getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV67VetQtd[AV65iEstac-1][1]), "ZZZZZ9"), 471, Gx_line+3, 512, Gx_line+18, 2+256);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+21);
               // Each station's counts are added into slot 9999. For example, inserted-document
               // counts of 3 and 5 leave 8 there for the TOTAL line.
               AV67VetQtd[9999-1][0] = (int)(AV67VetQtd[9999-1][0]+AV67VetQtd[AV65iEstac-1][0]);
               AV67VetQtd[9999-1][1] = (int)(AV67VetQtd[9999-1][1]+AV67VetQtd[AV65iEstac-1][1]);
               AV66VetQtd[9999-1][0] = (int)(AV66VetQtd[9999-1][0]+AV66VetQtd[AV65iEstac-1][0]);
               AV66VetQtd[9999-1][1] = (int)(AV66VetQtd[9999-1][1]+AV66VetQtd[AV65iEstac-1][1]);
               AV65iEstac = (int)(AV65iEstac+1);
            }
            // Draws rule lines under the five columns before the totals line.
            HSE0( false, 9) ;
            getPrinter().GxDrawLine(162, Gx_line+4, 232, Gx_line+4, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(254, Gx_line+4, 324, Gx_line+4, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(348, Gx_line+4, 415, Gx_line+4, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(438, Gx_line+4, 512, Gx_line+4, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(34, Gx_line+4, 138, Gx_line+4, 1, 0, 0, 0, 0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+9);
            // Points the row printer at slot 9999 so the totals print with the same layout as a
            // station line.
            AV65iEstac = (int)(9000+999);
            AV68DesEst = "TOTAL";
            HSE0( false, 21) ;
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV68DesEst, "XXXXXXXXXXXXXXX")), 34, Gx_line+3, 138, Gx_line+18, 0+256);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV66VetQtd[AV65iEstac-1][0]), "ZZZZZ9"), 191, Gx_line+3, 232, Gx_line+18, 2+256);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV67VetQtd[AV65iEstac-1][0]), "ZZZZZ9"), 283, Gx_line+3, 324, Gx_line+18, 2+256);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV66VetQtd[AV65iEstac-1][1]), "ZZZZZ9"), 374, Gx_line+3, 415, Gx_line+18, 2+256);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV67VetQtd[AV65iEstac-1][1]), "ZZZZZ9"), 471, Gx_line+3, 512, Gx_line+18, 2+256);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+21);
            // A zero-height band that only ends the page if the current line is already past the
            // page length.
            HSE0( false, 0) ;
         }
         catch ( ProcessInterruptedException ) {}
         // Reached after normal completion and after a ProcessInterruptedException, which is
         // caught and not rethrown.
         cleanup();
      }

      /// <summary>
      /// Ensures that Inc units fit on the current page before a band is drawn, starting a new page
      /// with headers when they do not; bFoot marks a footer band, which returns without ending the
      /// page.
      /// </summary>
      protected void HSE0( bool bFoot ,
                           int Inc )
      {
         // The loop repeats while lines remain to be skipped or the band would pass P_lines.
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            // Overflow always reaches this branch, since exceeding P_lines implies reaching it.
            // For example, with P_lines 700, Gx_line 690 and Inc 21, the sum of 711 forces a new
            // page.
            if ( Gx_line + Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  // The page is ended only when one has been started (Gx_page above 0); on a first
                  // page there is nothing to close.
                  if ( ! bFoot )
                  {
                     getPrinter().GxEndPage();
                  }
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               // The new page starts below the top margin, measured as M_top times the printer
               // line height.
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = (int)(Gx_page+1) ;
               Gx_line = (int)(Gx_line+(M_top*lineHeight)) ;
               getPrinter().GxStartPage();
               GXt_char1 = "ABW016";
               // Prints the common page header, which moves Gx_line down past what it draws.
               new rgsr001(context ).execute( ref  GXt_char1, ref  AV60PrgDes, ref  AV69EmpNom, ref  Gx_line, ref  AV8Hora) ;
               getPrinter().GxAttris("Courier New", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // Prints the requested period dates, so every page shows the report range.
               getPrinter().GxDrawText(StringUtil.Format( AV9DatCons, "99/99/9999"), 122, Gx_line+11, 231, Gx_line+32, 0+256);
               getPrinter().GxDrawText(StringUtil.Format( AV10DatCon, "99/99/9999"), 272, Gx_line+11, 381, Gx_line+32, 0+256);
               getPrinter().GxAttris("MS Sans Serif", 14, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Período", 34, Gx_line+10, 107, Gx_line+34, 0+256);
               getPrinter().GxDrawText("a", 246, Gx_line+10, 257, Gx_line+34, 0+256);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+44);
               getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Entradas em ", 438, Gx_line+10, 512, Gx_line+23, 0+256);
               getPrinter().GxDrawText("autoridades", 438, Gx_line+23, 512, Gx_line+36, 0+256);
               getPrinter().GxDrawText("Autoridades", 351, Gx_line+10, 418, Gx_line+23, 0+256);
               getPrinter().GxDrawText("inseridas", 351, Gx_line+23, 418, Gx_line+36, 0+256);
               getPrinter().GxDrawText("Documentos", 162, Gx_line+10, 232, Gx_line+23, 0+256);
               getPrinter().GxDrawText("inseridos", 162, Gx_line+23, 232, Gx_line+36, 0+256);
               getPrinter().GxDrawText("Entradas em", 254, Gx_line+10, 324, Gx_line+23, 0+256);
               getPrinter().GxDrawText("documentos", 254, Gx_line+23, 324, Gx_line+36, 0+256);
               getPrinter().GxDrawText("Estação", 34, Gx_line+23, 80, Gx_line+36, 0+256);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+36);
               getPrinter().GxDrawLine(162, Gx_line+4, 232, Gx_line+4, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(254, Gx_line+4, 324, Gx_line+4, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(348, Gx_line+4, 415, Gx_line+4, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(438, Gx_line+4, 512, Gx_line+4, 1, 0, 0, 0, 0);
               getPrinter().GxDrawLine(34, Gx_line+4, 138, Gx_line+4, 1, 0, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+9);
               // After a header the band fits, so no further checks are needed.
               break;
            }
            // Reached only when ToSkip is positive and the band fits: one unit is skipped per
            // pass.
            PrtOffset = 0 ;
            Gx_line = (int)(Gx_line+1) ;
            ToSkip = (int)(ToSkip-1) ;
         }
         // Tells the printer the current page number after any page change.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Runs on every exit of executePrivate, including the early return when the code limit is
      /// hit.
      /// </summary>
      protected void cleanup( )
      {
         this.aP0_DatConsIni = AV9DatCons;
         this.aP1_DatConsFim = AV10DatCon;
         this.aP2_Gx_line = Gx_line;
         this.aP3_Gx_page = Gx_page;
         this.aP4_Gx_out = Gx_out;
         // Connections are closed only for an instance that created its own context.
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
      /// Resets every field and allocates 9999 slots for codes and for both count arrays. It must
      /// run again before each execution, because executePrivate adds onto the counters without
      /// clearing them.
      /// </summary>
      public override void initialize( )
      {
         M_top = 0;
         M_bot = 0;
         P_lines = 0;
         ToSkip = 0;
         PrtOffset = 0;
         AV60PrgDes = "";
         AV69EmpNom = "";
         AV8Hora = "";
         AV62DatCon = DateTime.MinValue;
         AV63QtdEst = 0;
         scmdbuf = "";
         R00SE2_A589HstNro = new long[1] ;
         R00SE2_A116HstTip = new string[] {""} ;
         R00SE2_n116HstTip = new bool[] {false} ;
         R00SE2_A586HstDat = new DateTime[] {DateTime.MinValue} ;
         R00SE2_n586HstDat = new bool[] {false} ;
         R00SE2_A257HstTip = new string[] {""} ;
         R00SE2_n257HstTip = new bool[] {false} ;
         R00SE2_A115HstCod = new string[] {""} ;
         R00SE2_n115HstCod = new bool[] {false} ;
         A116HstTip = "";
         n116HstTip = false;
         A586HstDat = DateTime.MinValue;
         n586HstDat = false;
         A257HstTip = "";
         n257HstTip = false;
         A115HstCod = "";
         n115HstCod = false;
         AV59iEntid = 0;
         AV40AchouV = "";
         AV16i = 0;
         // Every code slot starts as an empty string instead of null, because the search and sort
         // call TrimEnd on the slots.
         AV64VetCod = new string [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV64VetCod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV65iEstac = 0;
         // Each slot holds two counters: index 0 for type "D" and index 1 for all other types.
         AV66VetQtd = new int [9999][] ;
         for ( GX_I = 0 ; GX_I < 9999 ; GX_I++ )
         {
            AV66VetQtd[GX_I] = new int[2];
         }
         GX_I = 1;
         AV67VetQtd = new int [9999][] ;
         for ( GX_I = 0 ; GX_I < 9999 ; GX_I++ )
         {
            AV67VetQtd[GX_I] = new int[2];
         }
         GX_I = 1;
         AV42iAnt = 0;
         AV68DesEst = "";
         Gx_OldLine = 0;
         GXt_char1 = "";
         GX_I = 0;
         // Binds the single-element R00SE2_ arrays to cursor 0 in the order that getResults writes
         // them, so each readNext refreshes them in place.
         pr_default = new DataStoreProvider(context, new rabr139__default(),
            new Object[][] {
                new Object[] {
               R00SE2_A589HstNro, R00SE2_A116HstTip, R00SE2_n116HstTip, R00SE2_A586HstDat, R00SE2_n586HstDat, R00SE2_A257HstTip, R00SE2_n257HstTip, R00SE2_A115HstCod, R00SE2_n115HstCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV59iEntid ;
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Number of distinct codes found, from 0 up to 9998.
      /// </summary>
      private int AV63QtdEst ;
      private int AV16i ;
      /// <summary>
      /// 1-based slot of the code for the current row or printed line; it is 9999 for the totals
      /// line.
      /// </summary>
      private int AV65iEstac ;
      /// <summary>
      /// Per-slot counts of rows whose occurrence type is "INS".
      /// </summary>
      private int[][] AV66VetQtd ;
      /// <summary>
      /// Per-slot counts of rows whose occurrence type is anything else.
      /// </summary>
      private int[][] AV67VetQtd ;
      private int AV42iAnt ;
      private int Gx_OldLine ;
      private int GX_I ;
      private string AV60PrgDes ;
      private string AV69EmpNom ;
      private string AV8Hora ;
      private string scmdbuf ;
      private string A116HstTip ;
      private string A257HstTip ;
      private string A115HstCod ;
      private string GXt_char1 ;
      private DateTime AV9DatCons ;
      private DateTime AV10DatCon ;
      private DateTime AV62DatCon ;
      private DateTime A586HstDat ;
      private bool n116HstTip ;
      private bool n586HstDat ;
      private bool n257HstTip ;
      private bool n115HstCod ;
      private string AV40AchouV ;
      /// <summary>
      /// Station codes by 1-based slot; slot 9999 is swap space during the sort.
      /// </summary>
      private string[] AV64VetCod ;
      private string AV68DesEst ;
      private IGxDataStore dsDefault ;
      private DateTime aP0_DatConsIni ;
      private DateTime aP1_DatConsFim ;
      private int aP2_Gx_line ;
      private int aP3_Gx_page ;
      private string aP4_Gx_out ;
      private IDataReader R00SE2 ;
      private IDataStoreProvider pr_default ;
      private long[] R00SE2_A589HstNro ;
      private string[] R00SE2_A116HstTip ;
      private bool[] R00SE2_n116HstTip ;
      private DateTime[] R00SE2_A586HstDat ;
      private bool[] R00SE2_n586HstDat ;
      private string[] R00SE2_A257HstTip ;
      private bool[] R00SE2_n257HstTip ;
      private string[] R00SE2_A115HstCod ;
      private bool[] R00SE2_n115HstCod ;
   }

   /// <summary>
   /// Supplies the single SQL cursor used by rabr139 and copies each of its rows into the caller's
   /// buffers.
   /// </summary>
   public class rabr139__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the cursor definition is built once and then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Builds the definitions only on the first call; later calls reuse them.
       if ( def == null )
       {
          Object[] prmR00SE2;
          prmR00SE2 = new Object[] {
                    new Object[] {"AV9DatCons",SqlDbType.Date,8,0} ,
                    new Object[] {"AV10DatCon",SqlDbType.Date,8,0}
          };
          // The two date parameters bind in order to the lower and upper bounds of HstDat, and
          // both comparisons include the bound.
          def= new CursorDef[] {
              new CursorDef("R00SE2", "SELECT HstNro, HstTip, HstDat, HstTipOco, HstCod FROM B3OAACR WHERE (HstDat >= :AV9DatCons) AND (HstDat <= :AV10DatCon) ORDER BY HstDat, HstCod  ",true, GxErrorMask.GX_NOMASK, false, this,prmR00SE2,100,0,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into element 0 of the buffer arrays, with a null
    /// flag after each nullable column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column positions follow the SELECT list; the string lengths passed to getString are
             // 1 for HstTip, 3 for HstTipOco and 15 for HstCod.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 3);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 15);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                // Cursor numbers other than 0 fill nothing.
                return;
       }
    }

 }

}
