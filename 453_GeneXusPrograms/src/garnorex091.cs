/*
 * Prints a report over the borrower rows that cursor 0 returns for a given code and validity date.
 * It checks each row whose date is on or before that date and whose indicator is "N". A row is
 * held back when cursor 1 returns any row for its code, or when cursor 2 returns a row whose
 * A243CrcVal exceeds its A246CrcVal. Otherwise statements 3 and 4, garnorex329 and statement 5 run
 * for that code. Each checked row prints one line, the run ends with totals, H1Z0 handles page
 * breaks and headers, and cleanup commits at the end.
 */
using System;
using System.Data;
using System.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs{
   /// <summary>
   /// Fields carry the state of one run: the by-reference parameters, the totals, the current row's
   /// column values and the one-element buffers that the cursor provider fills.
   /// </summary>
   public class garnorex091 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads its data stores; IsMain set to true lets cleanup close
      /// this context's connections.
      /// </summary>
      public garnorex091( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; IsMain set to false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public garnorex091( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the report synchronously; the line and page counters come back by reference, so the
      /// caller sees where printing stopped, while the date and code return unchanged because
      /// executePrivate never assigns them.
      /// </summary>
      public void execute( ref DateTime aP0_DatValid ,
                           ref String aP1_UsbCod ,
                           ref String aP2_Gx_out ,
                           ref int aP3_Gx_line ,
                           ref int aP4_Gx_page )
      {
         this.AV8DatVali = aP0_DatValid;
         this.AV10UsbCod = aP1_UsbCod;
         this.Gx_out = aP2_Gx_out;
         this.Gx_line = aP3_Gx_line;
         this.Gx_page = aP4_Gx_page;
         // initialize runs after the parameters are copied in and leaves those five fields alone,
         // resetting the other fields and rebuilding pr_default.
         initialize();
         executePrivate();
         aP0_DatValid=this.AV8DatVali;
         aP1_UsbCod=this.AV10UsbCod;
         aP2_Gx_out=this.Gx_out;
         aP3_Gx_line=this.Gx_line;
         aP4_Gx_page=this.Gx_page;
      }

      public void executeSubmit( ref DateTime aP0_DatValid ,
                                 ref String aP1_UsbCod ,
                                 ref String aP2_Gx_out ,
                                 ref int aP3_Gx_line ,
                                 ref int aP4_Gx_page )
      {
         // Runs the report on a thread-pool thread using a fresh instance with its own context,
         // and returns without waiting for it.
         garnorex091 objpabp091;
         objpabp091 = new garnorex091();
         objpabp091.AV8DatVali = aP0_DatValid;
         objpabp091.AV10UsbCod = aP1_UsbCod;
         objpabp091.Gx_out = aP2_Gx_out;
         objpabp091.Gx_line = aP3_Gx_line;
         objpabp091.Gx_page = aP4_Gx_page;
         objpabp091.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp091.executePrivateCatch));
         aP0_DatValid=this.AV8DatVali;
         aP1_UsbCod=this.AV10UsbCod;
         aP2_Gx_out=this.Gx_out;
         aP3_Gx_line=this.Gx_line;
         aP4_Gx_page=this.Gx_page;
      }

      /// <summary>
      /// Entry point for the pool thread queued by executeSubmit; stateInfo is ignored.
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

      void executePrivate( )
      {
         // Fallback margins used before the printer is asked: a 66-line page less a bottom margin
         // of 6 gives a P_lines of 60, and the printer's own values replace all four just below.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            // The report handler has to be set before getPrinter is asked for page size, line
            // height and margins.
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            GXt_char1 = "BAW001";
            // Fills the description, company name and time strings that H1Z0 later passes to
            // rgsr001 for every page header.
            new pgsp005(context ).execute( ref  GXt_char1, ref  AV20PrgDes, ref  AV21EmpNom, ref  AV16Hora) ;
            // AV24DatVal keeps the date for the "Validade informada:" line in each page header.
            AV24DatVal = AV8DatVali;
            AV15DataNu = DateTime.MinValue;
            /* Using cursor P001Z2 */
            pr_default.execute(0, new Object[] {AV10UsbCod, AV8DatVali});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A70UsbCod = P001Z2_A70UsbCod[0];
               n70UsbCod = P001Z2_n70UsbCod[0];
               A162UsbDat = P001Z2_A162UsbDat[0];
               n162UsbDat = P001Z2_n162UsbDat[0];
               A161UsbInd = P001Z2_A161UsbInd[0];
               n161UsbInd = P001Z2_n161UsbInd[0];
               A144TiuCod = P001Z2_A144TiuCod[0];
               n144TiuCod = P001Z2_n144TiuCod[0];
               A147UsbNom = P001Z2_A147UsbNom[0];
               n147UsbNom = P001Z2_n147UsbNom[0];
               // A row passes when its code matches the requested one after trailing spaces are
               // trimmed, or when the requested code trims to nothing, which lets every row
               // through; for example a requested "A1  " matches "A1" but not "A12".
               if ( ( StringUtil.StrCmp(A70UsbCod.TrimEnd( ' '), AV10UsbCod.TrimEnd( ' ')) == 0 ) || ( StringUtil.StrCmp("".TrimEnd( ' '), StringUtil.RTrim( AV10UsbCod).TrimEnd( ' ')) == 0 ) )
               {
                  // Rows dated after the given date, or with an indicator other than "N", are
                  // skipped silently: they print nothing and count toward no total.
                  if ( A162UsbDat <= AV8DatVali )
                  {
                     if ( StringUtil.StrCmp(A161UsbInd.TrimEnd( ' '), "N") == 0 )
                     {
                        // Defaults that stand when neither check below finds anything.
                        AV17Mensag = "Eliminado";
                        AV11IndTem = "N";
                        /* Using cursor P001Z3 */
                        pr_default.execute(1, new Object[] {n70UsbCod, A70UsbCod});
                        // Only whether a row exists matters here: the first row found flags the
                        // code and the loop breaks at once.
                        while ( (pr_default.getStatus(1) != 101) )
                        {
                           A187EpiCod = P001Z3_A187EpiCod[0];
                           n187EpiCod = P001Z3_n187EpiCod[0];
                           A188EpiInd = P001Z3_A188EpiInd[0];
                           n188EpiInd = P001Z3_n188EpiInd[0];
                           A189EptNro = P001Z3_A189EptNro[0];
                           A190EpiNro = P001Z3_A190EpiNro[0];
                           AV11IndTem = "S";
                           AV17Mensag = "Não eliminado (Empréstimo em aberto)";
                           if (true) break;
                        }
                        pr_default.close(1);
                        // The second check runs only when the first found nothing, so a row shows
                        // at most one of the two held-back messages.
                        if ( StringUtil.StrCmp(AV11IndTem.TrimEnd( ' '), "N") == 0 )
                        {
                           AV14IndTem = "N";
                           /* Using cursor P001Z4 */
                           pr_default.execute(2, new Object[] {n70UsbCod, A70UsbCod, AV15DataNu});
                           // All rows are scanned without a break; AV14IndTem only ever moves from
                           // "N" to "S", so a single open row is enough to hold the code back.
                           while ( (pr_default.getStatus(2) != 101) )
                           {
                              A246CrcVal = P001Z4_A246CrcVal[0];
                              n246CrcVal = P001Z4_n246CrcVal[0];
                              A243CrcVal = P001Z4_A243CrcVal[0];
                              n243CrcVal = P001Z4_n243CrcVal[0];
                              A245CrcDat = P001Z4_A245CrcDat[0];
                              n245CrcDat = P001Z4_n245CrcDat[0];
                              A256CrcNro = P001Z4_A256CrcNro[0];
                              // The open amount is A243CrcVal less A246CrcVal, floored at zero;
                              // for example 50.00 and 20.00 give 30.00, which flags the code,
                              // while 20.00 and 50.00 give 0, which does not.
                              if ( A243CrcVal >= A246CrcVal )
                              {
                                 A888CrcVal = (decimal)(A243CrcVal-A246CrcVal);
                              }
                              else
                              {
                                 A888CrcVal = 0;
                              }
                              if ( A888CrcVal > Convert.ToDecimal( 0) )
                              {
                                 AV14IndTem = "S";
                                 AV17Mensag = "Não eliminado (Penalidade em aberto)";
                              }
                              pr_default.readNext(2);
                           }
                           pr_default.close(2);
                        }
                        AV19UsbDat = A162UsbDat;
                        // Requests 18 units from H1Z0 before drawing, so a full page is closed and
                        // a new header printed first; the text is then drawn at Gx_line, and
                        // Gx_line then advances by the same 18.
                        H1Z0( false, 18) ;
                        getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                        // The x ranges of these columns line up with the header underlines drawn
                        // in H1Z0.
                        getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A70UsbCod, "@!")), 15, Gx_line+1, 112, Gx_line+16, 0+256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A147UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 121, Gx_line+1, 365, Gx_line+16, 0+256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV17Mensag, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 464, Gx_line+1, 743, Gx_line+16, 0+256) ;
                        getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A144TiuCod, "@!")), 373, Gx_line+1, 393, Gx_line+16, 0+256) ;
                        getPrinter().GxDrawText(StringUtil.Format( AV19UsbDat, "99/99/99"), 401, Gx_line+1, 456, Gx_line+16, 0+256) ;
                        Gx_OldLine = (int)(Gx_line);
                        Gx_line = (int)(Gx_line+18);
                        // When the second check was skipped, AV14IndTem may still hold an earlier
                        // row's value, but AV11IndTem is then "S", so the row is held back either
                        // way.
                        if ( StringUtil.StrCmp(AV11IndTem.TrimEnd( ' '), "S") == 0 || StringUtil.StrCmp(AV14IndTem.TrimEnd( ' '), "S") == 0 )
                        {
                           AV13QtdNao = (int)(AV13QtdNao+1);
                        }
                        else
                        {
                           // The three statements and garnorex329 run in this order, all keyed by the
                           // borrower code. Reordering them may change which rows they find.
                           AV12QtdEli = (int)(AV12QtdEli+1);
                           /* Using cursor P001Z5 */
                           pr_default.execute(3, new Object[] {n70UsbCod, A70UsbCod});
                           pr_default.close(3);
                           /* Using cursor P001Z6 */
                           pr_default.execute(4, new Object[] {n70UsbCod, A70UsbCod});
                           pr_default.close(4);
                           // garnorex329 receives the code with "U" in front, for example "U123"
                           // for code "123", passed by reference.
                           AV23VncCod = "U"+A70UsbCod;
                           new garnorex329(context ).execute( ref  AV23VncCod) ;
                           /* Using cursor P001Z7 */
                           pr_default.execute(5, new Object[] {n70UsbCod, A70UsbCod});
                           pr_default.close(5);
                        }
                     }
                  }
               }
               // readNext sits outside every filter, so each row of cursor 0 is passed over
               // whether or not it was printed.
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // The read total counts only checked rows, processed plus held back, and leaves out
            // the rows the filters skipped.
            AV18QtdLid = (int)(AV12QtdEli+AV13QtdNao);
            // Requests room for the 57-unit totals block, so the block moves to a new page when it
            // would pass P_lines.
            H1Z0( false, 57) ;
            getPrinter().GxDrawLine(15, Gx_line+8, 713, Gx_line+8, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV12QtdEli), "ZZZZ9"), 328, Gx_line+20, 362, Gx_line+35, 2+256) ;
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV13QtdNao), "ZZZZ9"), 563, Gx_line+20, 597, Gx_line+35, 2+256) ;
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV18QtdLid), "ZZZZ9"), 118, Gx_line+20, 152, Gx_line+35, 2+256) ;
            getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("Quantidade eliminada: ", 191, Gx_line+21, 321, Gx_line+34, 0+256) ;
            getPrinter().GxDrawText("Quantidade não eliminada: ", 401, Gx_line+21, 556, Gx_line+34, 0+256) ;
            getPrinter().GxDrawText("Quantidade lida: ", 15, Gx_line+21, 112, Gx_line+34, 0+256) ;
            getPrinter().GxDrawText("Obs: São lidos somente os usuários inativos", 15, Gx_line+41, 264, Gx_line+54, 0+256) ;
            Gx_OldLine = (int)(Gx_line);
            Gx_line = (int)(Gx_line+57);
            // A zero-height request starts a new page only if Gx_line already passed P_lines or
            // ToSkip is positive, and in every case it ends with setPage.
            H1Z0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         cleanup();
      }

      /// <summary>
      /// Makes room for Inc units on the current page. When Gx_line plus Inc passes P_lines, it
      /// ends the open page, starts the next, prints the header through rgsr001 along with the date
      /// and column titles, and stops. For example, P_lines 60, Gx_line 50 and Inc 18 give 68, so a
      /// new page starts. Pages start only on overflow, so the first header depends on the Gx_line
      /// the caller passes in.
      /// </summary>
      protected void H1Z0( bool bFoot ,
                           int Inc )
      {
         // The loop also runs when ToSkip is zero but the block does not fit; pending ToSkip units
         // are used up one per pass in the else branch.
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            if ( Gx_line + Inc >= P_lines )
            {
               // Ending a page applies only once a page exists; with Gx_page at 0, the first page
               // simply starts.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  // With bFoot set, the open page is kept and the method returns before a new one
                  // starts; no call in this class passes true.
                  if ( ! bFoot )
                  {
                     getPrinter().GxEndPage() ;
                  }
                  if ( bFoot )
                  {
                     return ;
                  }
               }
               ToSkip = 0;
               Gx_line = (int)(0);
               Gx_page = (int)(Gx_page+1);
               // Page content starts below the top margin, at M_top times lineHeight.
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               GXt_char1 = "BAW001";
               // rgsr001 takes Gx_line by reference, so everything below is placed after however
               // far it advanced.
               new rgsr001(context ).execute( ref  GXt_char1, ref  AV20PrgDes, ref  AV21EmpNom, ref  Gx_line, ref  AV16Hora) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.Format( AV24DatVal, "99/99/9999"), 142, Gx_line+6, 211, Gx_line+21, 0+256) ;
               getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Validade informada:", 15, Gx_line+7, 127, Gx_line+20, 0+256) ;
               Gx_OldLine = (int)(Gx_line);
               Gx_line = (int)(Gx_line+26);
               getPrinter().GxDrawLine(15, Gx_line+23, 112, Gx_line+23, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(121, Gx_line+23, 365, Gx_line+23, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(464, Gx_line+23, 743, Gx_line+23, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(373, Gx_line+23, 393, Gx_line+23, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(401, Gx_line+23, 456, Gx_line+23, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Código", 15, Gx_line+6, 54, Gx_line+19, 0+256) ;
               getPrinter().GxDrawText("Nome", 121, Gx_line+6, 153, Gx_line+19, 0+256) ;
               getPrinter().GxDrawText("Mensagem", 464, Gx_line+6, 524, Gx_line+19, 0+256) ;
               getPrinter().GxDrawText("Tipo", 368, Gx_line+6, 393, Gx_line+19, 0+256) ;
               getPrinter().GxDrawText("Validade", 404, Gx_line+6, 453, Gx_line+19, 0+256) ;
               Gx_OldLine = (int)(Gx_line);
               Gx_line = (int)(Gx_line+28);
               // One header per call: the loop ends right after a new page, and ToSkip was already
               // cleared above.
               if (true) break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         // Reached on every path except the bFoot return, so the printer's page number follows
         // Gx_page.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Commits under the name GarnoRex091 before cursors are closed, and closes connections only
      /// for an instance that built its own context.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("GarnoRex091");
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
      /// Resets the working fields and creates one-element buffer arrays, then hands them to the
      /// provider grouped by cursor index 0 to 5; the loops read element 0 after each fetch, and
      /// statements 3 to 5 get empty groups.
      /// </summary>
      public override void initialize( )
      {
         M_top = 0;
         M_bot = 0;
         P_lines = 0;
         ToSkip = 0;
         PrtOffset = 0;
         AV20PrgDes = "";
         AV21EmpNom = "";
         AV16Hora = "";
         AV24DatVal = DateTime.MinValue;
         AV15DataNu = DateTime.MinValue;
         scmdbuf = "";
         P001Z2_A70UsbCod = new String[] {""} ;
         P001Z2_n70UsbCod = new bool[] {false} ;
         P001Z2_A162UsbDat = new DateTime[] {DateTime.MinValue} ;
         P001Z2_n162UsbDat = new bool[] {false} ;
         P001Z2_A161UsbInd = new String[] {""} ;
         P001Z2_n161UsbInd = new bool[] {false} ;
         P001Z2_A144TiuCod = new String[] {""} ;
         P001Z2_n144TiuCod = new bool[] {false} ;
         P001Z2_A147UsbNom = new String[] {""} ;
         P001Z2_n147UsbNom = new bool[] {false} ;
         A70UsbCod = "";
         n70UsbCod = false;
         A162UsbDat = DateTime.MinValue;
         n162UsbDat = false;
         A161UsbInd = "";
         n161UsbInd = false;
         A144TiuCod = "";
         n144TiuCod = false;
         A147UsbNom = "";
         n147UsbNom = false;
         AV17Mensag = "";
         AV11IndTem = "";
         P001Z3_A187EpiCod = new String[] {""} ;
         P001Z3_n187EpiCod = new bool[] {false} ;
         P001Z3_A188EpiInd = new String[] {""} ;
         P001Z3_n188EpiInd = new bool[] {false} ;
         P001Z3_A189EptNro = new long[1] ;
         P001Z3_A190EpiNro = new int[1] ;
         A187EpiCod = "";
         n187EpiCod = false;
         A188EpiInd = "";
         n188EpiInd = false;
         A189EptNro = 0;
         A190EpiNro = 0;
         AV14IndTem = "";
         P001Z4_A70UsbCod = new String[] {""} ;
         P001Z4_n70UsbCod = new bool[] {false} ;
         P001Z4_A246CrcVal = new decimal[1] ;
         P001Z4_n246CrcVal = new bool[] {false} ;
         P001Z4_A243CrcVal = new decimal[1] ;
         P001Z4_n243CrcVal = new bool[] {false} ;
         P001Z4_A245CrcDat = new DateTime[] {DateTime.MinValue} ;
         P001Z4_n245CrcDat = new bool[] {false} ;
         P001Z4_A256CrcNro = new int[1] ;
         A246CrcVal = 0;
         n246CrcVal = false;
         A243CrcVal = 0;
         n243CrcVal = false;
         A245CrcDat = DateTime.MinValue;
         n245CrcDat = false;
         A256CrcNro = 0;
         A888CrcVal = 0;
         AV19UsbDat = DateTime.MinValue;
         Gx_OldLine = 0;
         AV13QtdNao = 0;
         AV12QtdEli = 0;
         AV23VncCod = "";
         AV18QtdLid = 0;
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new garnorex091__default(),
            new Object[][] {
                new Object[] {
               P001Z2_A70UsbCod, P001Z2_A162UsbDat, P001Z2_n162UsbDat, P001Z2_A161UsbInd, P001Z2_n161UsbInd, P001Z2_A144TiuCod, P001Z2_n144TiuCod, P001Z2_A147UsbNom, P001Z2_n147UsbNom
               }
               , new Object[] {
               P001Z3_A187EpiCod, P001Z3_n187EpiCod, P001Z3_A188EpiInd, P001Z3_n188EpiInd, P001Z3_A189EptNro, P001Z3_A190EpiNro
               }
               , new Object[] {
               P001Z4_A70UsbCod, P001Z4_n70UsbCod, P001Z4_A246CrcVal, P001Z4_n246CrcVal, P001Z4_A243CrcVal, P001Z4_n243CrcVal, P001Z4_A245CrcDat, P001Z4_n245CrcDat, P001Z4_A256CrcNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears the context's error code at the start of every run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Vertical print position in the same units as P_lines and the draw coordinates; it comes in
      /// from the caller and goes back to the caller.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Lowest usable position on a page; H1Z0 starts a new page when a block would go past it.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Extra units that H1Z0 still has to skip; initialize sets it to zero and H1Z0 clears it on
      /// each new page.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int A190EpiNro ;
      private int A256CrcNro ;
      private int Gx_OldLine ;
      /// <summary>
      /// AV13QtdNao counts held-back rows, AV12QtdEli counts processed ones and AV18QtdLid holds
      /// their sum; all three start at zero in initialize and are never reset during a run.
      /// </summary>
      private int AV13QtdNao ;
      private int AV12QtdEli ;
      private int AV18QtdLid ;
      private long A189EptNro ;
      private decimal A246CrcVal ;
      private decimal A243CrcVal ;
      /// <summary>
      /// Open amount of the current cursor 2 row, never negative.
      /// </summary>
      private decimal A888CrcVal ;
      private String AV10UsbCod ;
      private String AV20PrgDes ;
      private String AV21EmpNom ;
      private String AV16Hora ;
      private String scmdbuf ;
      private String A70UsbCod ;
      private String A161UsbInd ;
      private String A144TiuCod ;
      private String A147UsbNom ;
      private String AV17Mensag ;
      /// <summary>
      /// AV11IndTem and AV14IndTem hold "S" or "N" for the first and second checks of the current
      /// row.
      /// </summary>
      private String AV11IndTem ;
      private String A187EpiCod ;
      private String A188EpiInd ;
      private String AV14IndTem ;
      private String AV23VncCod ;
      private String GXt_char1 ;
      /// <summary>
      /// The caller's date, used both as a cursor 0 parameter and as the cut-off that each row's
      /// date is compared with.
      /// </summary>
      private DateTime AV8DatVali ;
      private DateTime AV24DatVal ;
      private DateTime AV15DataNu ;
      private DateTime A162UsbDat ;
      private DateTime A245CrcDat ;
      private DateTime AV19UsbDat ;
      private bool n70UsbCod ;
      private bool n162UsbDat ;
      private bool n161UsbInd ;
      private bool n144TiuCod ;
      private bool n147UsbNom ;
      private bool n187EpiCod ;
      private bool n188EpiInd ;
      private bool n246CrcVal ;
      private bool n243CrcVal ;
      private bool n245CrcDat ;
      private IGxDataStore dsDefault ;
      private DateTime aP0_DatValid ;
      private String aP1_UsbCod ;
      private String aP2_Gx_out ;
      private int aP3_Gx_line ;
      private int aP4_Gx_page ;
      private IDataReader P001Z2 ;
      /// <summary>
      /// Runs cursors and statements by index: 0 to 2 fill the buffers below, while 3 to 5 take
      /// only the code.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] P001Z2_A70UsbCod ;
      private bool[] P001Z2_n70UsbCod ;
      private DateTime[] P001Z2_A162UsbDat ;
      private bool[] P001Z2_n162UsbDat ;
      private String[] P001Z2_A161UsbInd ;
      private bool[] P001Z2_n161UsbInd ;
      private String[] P001Z2_A144TiuCod ;
      private bool[] P001Z2_n144TiuCod ;
      private String[] P001Z2_A147UsbNom ;
      private bool[] P001Z2_n147UsbNom ;
      private IDataReader P001Z3 ;
      private String[] P001Z3_A187EpiCod ;
      private bool[] P001Z3_n187EpiCod ;
      private String[] P001Z3_A188EpiInd ;
      private bool[] P001Z3_n188EpiInd ;
      private long[] P001Z3_A189EptNro ;
      private int[] P001Z3_A190EpiNro ;
      private IDataReader P001Z4 ;
      private String[] P001Z4_A70UsbCod ;
      private bool[] P001Z4_n70UsbCod ;
      private decimal[] P001Z4_A246CrcVal ;
      private bool[] P001Z4_n246CrcVal ;
      private decimal[] P001Z4_A243CrcVal ;
      private bool[] P001Z4_n243CrcVal ;
      private DateTime[] P001Z4_A245CrcDat ;
      private bool[] P001Z4_n245CrcDat ;
      private int[] P001Z4_A256CrcNro ;
   }

}
