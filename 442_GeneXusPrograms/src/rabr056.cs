/*
 * Prints a paged report from the rows of cursor 0 in rabr056__default, which receives the nine
 * selection values passed in as its arguments. execute copies the ref parameters into fields, runs
 * initialize and then executePrivate on the calling thread, and copies the fields back;
 * executeSubmit sets up a new instance the same way and queues it on the thread pool.
 * executePrivate fetches header texts through pgsp005, prints one 20-unit detail line per cursor
 * row, and then prints the number of rows read. Before each block it calls HQ90, which opens a new
 * page with the rgsr001 header and column headings when the block would pass P_lines.
 */
using System ;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class rabr056 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close this context's connections.
      /// </summary>
      public rabr056( )
      {
         context = new GeneXus.Application.GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public rabr056( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The twelve ref parameters are read before the run and written back after it, so a caller
      /// that passes its Gx_line and Gx_page gets the advanced position and page count back for the
      /// next report section.
      /// </summary>
      public void execute( ref string aP0_IndValidadeADefinir ,
                           ref DateTime aP1_SolDatIni ,
                           ref DateTime aP2_SolDatFim ,
                           ref short aP3_UndCod ,
                           ref string aP4_TidCod ,
                           ref string aP5_UsbCod ,
                           ref string aP6_TiuCod ,
                           ref int aP7_DocNroSele ,
                           ref int aP8_LtrNroSele ,
                           ref int aP9_Gx_line ,
                           ref int aP10_Gx_page ,
                           ref string aP11_Gx_out )
      {
         this.AV25IndVal = aP0_IndValidadeADefinir;
         this.AV8SolDatI = aP1_SolDatIni;
         this.AV9SolDatF = aP2_SolDatFim;
         this.AV18UndCod = aP3_UndCod;
         this.AV12TidCod = aP4_TidCod;
         this.AV15UsbCod = aP5_UsbCod;
         this.AV14TiuCod = aP6_TiuCod;
         this.AV16DocNro = aP7_DocNroSele;
         this.AV29LtrNro = aP8_LtrNroSele;
         this.Gx_line = aP9_Gx_line;
         this.Gx_page = aP10_Gx_page;
         this.Gx_out = aP11_Gx_out;
         // initialize must run before executePrivate because it creates pr_default and the row
         // buffers that the cursor loop reads.
         initialize();
         executePrivate();
         aP0_IndValidadeADefinir=this.AV25IndVal;
         aP1_SolDatIni=this.AV8SolDatI;
         aP2_SolDatFim=this.AV9SolDatF;
         aP3_UndCod=this.AV18UndCod;
         aP4_TidCod=this.AV12TidCod;
         aP5_UsbCod=this.AV15UsbCod;
         aP6_TiuCod=this.AV14TiuCod;
         aP7_DocNroSele=this.AV16DocNro;
         aP8_LtrNroSele=this.AV29LtrNro;
         aP9_Gx_line=this.Gx_line;
         aP10_Gx_page=this.Gx_page;
         aP11_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Fills a fresh instance and hands it to the thread pool, returning without waiting for the
      /// report. The values written back below come from this instance's fields, not from the
      /// queued object.
      /// </summary>
      public void executeSubmit( ref string aP0_IndValidadeADefinir ,
                                 ref DateTime aP1_SolDatIni ,
                                 ref DateTime aP2_SolDatFim ,
                                 ref short aP3_UndCod ,
                                 ref string aP4_TidCod ,
                                 ref string aP5_UsbCod ,
                                 ref string aP6_TiuCod ,
                                 ref int aP7_DocNroSele ,
                                 ref int aP8_LtrNroSele ,
                                 ref int aP9_Gx_line ,
                                 ref int aP10_Gx_page ,
                                 ref string aP11_Gx_out )
      {
         rabr056 objrabr056;
         objrabr056 = new rabr056();
         objrabr056.AV25IndVal = aP0_IndValidadeADefinir;
         objrabr056.AV8SolDatI = aP1_SolDatIni;
         objrabr056.AV9SolDatF = aP2_SolDatFim;
         objrabr056.AV18UndCod = aP3_UndCod;
         objrabr056.AV12TidCod = aP4_TidCod;
         objrabr056.AV15UsbCod = aP5_UsbCod;
         objrabr056.AV14TiuCod = aP6_TiuCod;
         objrabr056.AV16DocNro = aP7_DocNroSele;
         objrabr056.AV29LtrNro = aP8_LtrNroSele;
         objrabr056.Gx_line = aP9_Gx_line;
         objrabr056.Gx_page = aP10_Gx_page;
         objrabr056.Gx_out = aP11_Gx_out;
         // initialize runs here, on the caller's thread, so the new object already has its
         // provider and buffers when the pool thread calls executePrivateCatch.
         objrabr056.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objrabr056.executePrivateCatch));
         aP0_IndValidadeADefinir=this.AV25IndVal;
         aP1_SolDatIni=this.AV8SolDatI;
         aP2_SolDatFim=this.AV9SolDatF;
         aP3_UndCod=this.AV18UndCod;
         aP4_TidCod=this.AV12TidCod;
         aP5_UsbCod=this.AV15UsbCod;
         aP6_TiuCod=this.AV14TiuCod;
         aP7_DocNroSele=this.AV16DocNro;
         aP8_LtrNroSele=this.AV29LtrNro;
         aP9_Gx_line=this.Gx_line;
         aP10_Gx_page=this.Gx_page;
         aP11_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool entry point. The exception is written to the event log and not rethrown,
      /// since an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo",e);
         }
      }

      private void executePrivate( )
      {
         /* Output device settings */
         M_top = 0;
         M_bot = 6;
         P_lines = 66-M_bot;
         try
         {
            // The report handler has to be set before getPrinter is asked for page lines, line
            // height and margins.
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            GXt_char1 = "ABW060";
            // Fills AV22PrgDes, AV23EmpNom and AV11Hora through ref arguments. These are then
            // passed to rgsr001 on every new page, so this call must come before the first HQ90.
            new pgsp005(context ).execute( ref  GXt_char1, ref  AV22PrgDes, ref  AV23EmpNom, ref  AV11Hora) ;
            // Last document number printed. A row whose document number equals it is printed as a
            // continuation line. Because it starts at 0, a first row with document number 0 would
            // also print without its number and title.
            AV10DocNro = 0;
            /* Using cursor P00Q92 */
            pr_default.execute(0, new Object[] {AV8SolDatI, AV9SolDatF, AV25IndVal, AV18UndCod, AV12TidCod, AV14TiuCod, AV15UsbCod, AV16DocNro, AV29LtrNro});
            // Each pass handles the row currently in the cursor buffers; readNext at the end of
            // the loop refills them, and status 101 ends the loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row out of the one-element buffer arrays into working fields,
               // each value with the flag fetched next to it.
               A70UsbCod = P00Q92_A70UsbCod[0];
               n70UsbCod = P00Q92_n70UsbCod[0];
               A937LtrNro = P00Q92_A937LtrNro[0];
               n937LtrNro = P00Q92_n937LtrNro[0];
               A177SetCod = P00Q92_A177SetCod[0];
               n177SetCod = P00Q92_n177SetCod[0];
               A199ResInd = P00Q92_A199ResInd[0];
               n199ResInd = P00Q92_n199ResInd[0];
               A195ResDat = P00Q92_A195ResDat[0];
               n195ResDat = P00Q92_n195ResDat[0];
               A194ResDat = P00Q92_A194ResDat[0];
               n194ResDat = P00Q92_n194ResDat[0];
               A74DocCodA = P00Q92_A74DocCodA[0];
               n74DocCodA = P00Q92_n74DocCodA[0];
               A73DocCodA = P00Q92_A73DocCodA[0];
               n73DocCodA = P00Q92_n73DocCodA[0];
               A78DocDesL = P00Q92_A78DocDesL[0];
               n78DocDesL = P00Q92_n78DocDesL[0];
               A147UsbNom = P00Q92_A147UsbNom[0];
               n147UsbNom = P00Q92_n147UsbNom[0];
               A144TiuCod = P00Q92_A144TiuCod[0];
               n144TiuCod = P00Q92_n144TiuCod[0];
               A20TidCod = P00Q92_A20TidCod[0];
               n20TidCod = P00Q92_n20TidCod[0];
               A69ResNroS = P00Q92_A69ResNroS[0];
               A68DocNro = P00Q92_A68DocNro[0];
               A937LtrNro = P00Q92_A937LtrNro[0];
               n937LtrNro = P00Q92_n937LtrNro[0];
               A177SetCod = P00Q92_A177SetCod[0];
               n177SetCod = P00Q92_n177SetCod[0];
               A147UsbNom = P00Q92_A147UsbNom[0];
               n147UsbNom = P00Q92_n147UsbNom[0];
               A144TiuCod = P00Q92_A144TiuCod[0];
               n144TiuCod = P00Q92_n144TiuCod[0];
               A74DocCodA = P00Q92_A74DocCodA[0];
               n74DocCodA = P00Q92_n74DocCodA[0];
               A73DocCodA = P00Q92_A73DocCodA[0];
               n73DocCodA = P00Q92_n73DocCodA[0];
               A78DocDesL = P00Q92_A78DocDesL[0];
               n78DocDesL = P00Q92_n78DocDesL[0];
               A20TidCod = P00Q92_A20TidCod[0];
               n20TidCod = P00Q92_n20TidCod[0];
               // Counts every row read, including continuation rows; the footer prints this total.
               AV17QtdSel = (int)(AV17QtdSel+1);
               AV26DatSol = A194ResDat;
               AV19DatVal = A195ResDat;
               // Joins the two trimmed code parts with a space and keeps at most 28 characters
               // (Substring is 1-based here), matching the 28-character picture used when drawing
               // it. For example "AB" and "12" give "AB 12".
               AV24NroCha = StringUtil.Trim( A73DocCodA) + " " + StringUtil.Trim( A74DocCodA);
               AV24NroCha = StringUtil.Substring( AV24NroCha, 1, 28);
               // Only the first of several consecutive rows with the same document number shows
               // that number and title; the rest print them blank. Rows of one document are
               // grouped only if the cursor returns them next to each other.
               if ( ( A68DocNro != AV10DocNro ) )
               {
                  AV10DocNro = A68DocNro;
                  // Title is cut to 47 characters to fit the 47-X picture and the 53 to 381
                  // column.
                  AV13DesTit = StringUtil.Substring( A78DocDesL, 1, 47);
                  // Right-aligned six-wide number with no decimals, for example 42 becomes "
                  // 42", drawn with an XXXXXX picture.
                  AV20DocNro = StringUtil.Str( (decimal)(A68DocNro), 6, 0);
               }
               else
               {
                  AV13DesTit = "";
                  AV20DocNro = "";
               }
               // Makes room for a 20-unit detail line, starting a new page with headings first if
               // Gx_line + 20 would pass P_lines.
               HQ90( false, 20) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // Each GxDrawText places text in a box given as left, top, right and bottom, with
               // top and bottom offset from Gx_line so that every field of the row lines up on the
               // same band.
               getPrinter().GxDrawText(StringUtil.Format( AV19DatVal, "99/99/99"), 674, Gx_line+2, 729, Gx_line+17, 0+0+0);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV20DocNro, "XXXXXX")), 4, Gx_line+3, 47, Gx_line+16, 0+0+0);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A20TidCod, "@!")), 388, Gx_line+2, 408, Gx_line+17, 0+256+0);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A144TiuCod, "@!")), 988, Gx_line+2, 1008, Gx_line+17, 0+256+0);
               getPrinter().GxDrawText(StringUtil.Format( (decimal)(A177SetCod), "ZZZZZ9"), 1019, Gx_line+2, 1060, Gx_line+17, 0+256+2);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV13DesTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 53, Gx_line+2, 381, Gx_line+17, 0+256+0);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A147UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 736, Gx_line+2, 980, Gx_line+17, 0+256+0);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV24NroCha, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 420, Gx_line+2, 615, Gx_line+17, 0+256+0);
               getPrinter().GxAttris("MS Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.Format( AV26DatSol, "99/99/99"), 623, Gx_line+3, 668, Gx_line+16, 0+256+0);
               // Gx_OldLine keeps the start of the block just drawn; Gx_line then moves down by
               // the 20 units that HQ90 was asked to reserve.
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
               pr_default.readNext(0);
            }
            // Closes cursor 0 after the last row. An empty result skips the loop, and the footer
            // then prints a count of 0.
            pr_default.close(0);
            // Reserves 40 units so the count and its label cannot be split across a page break.
            HQ90( false, 40) ;
            getPrinter().GxAttris("MS Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV17QtdSel), "ZZZZ9"), 163, Gx_line+22, 192, Gx_line+35, 0+256+2);
            getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("Quantidade selecionada", 7, Gx_line+22, 144, Gx_line+35, 0+256+0);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+40);
            // Inc of 0 opens a new page only if the footer left Gx_line past P_lines, then sets
            // the printer's page number to Gx_page.
            HQ90( false, 0) ;
         }
         catch ( GeneXus.Printer.ProcessInterruptedException )
         {
         }
         // Reached after a normal end or after the printer raises ProcessInterruptedException,
         // which is caught and ignored. Any other exception skips cleanup and leaves this method.
         cleanup();
      }

      /// <summary>
      /// Page-break check for a block of Inc units. bFoot true would end a page without starting
      /// the next one; every call in this class passes false.
      /// </summary>
      protected void HQ90( bool bFoot ,
                           int Inc )
      {
         // Loops while there are blank lines still to skip, or while the block does not fit.
         // Example: Gx_line 950, Inc 20, P_lines 960 gives 970 > 960, so a new page is started.
         while ( ToSkip > 0 || ( Gx_line + Inc > P_lines ) )
         {
            // The block fits, so only a pending skip remains: advance one unit and count down
            // ToSkip.
            if ( ( Gx_line + Inc < P_lines ) )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
               continue;
            }
            // No page is open before the first break, so GxEndPage is only called once Gx_page is
            // above 0. This also means the first header appears only when the Gx_line passed in
            // makes Gx_line + Inc pass P_lines.
            if ( Gx_page > 0 )
            {
               Gx_line = P_lines;
               if ( ! bFoot )
               {
                  getPrinter().GxEndPage();
               }
               if ( bFoot )
               {
                  return  ;
               }
            }
            // Starts the next page below the top margin, which is M_top lines converted to units
            // through lineHeight.
            ToSkip = 0;
            Gx_line = 0;
            Gx_page = (int)(Gx_page+1);
            Gx_line = (int)(Gx_line+M_top*lineHeight);
            getPrinter().GxStartPage();
            GXt_char1 = "ABW060";
            // The shared header routine gets Gx_line by ref and may move it; the underlines and
            // headings below are placed relative to the value it leaves.
            new rgsr001(context ).execute( ref  GXt_char1, ref  AV22PrgDes, ref  AV23EmpNom, ref  Gx_line, ref  AV11Hora) ;
            // The underline x ranges match the detail columns drawn in executePrivate, so changing
            // a column means changing both places.
            getPrinter().GxDrawLine(53, Gx_line+39, 381, Gx_line+39, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(4, Gx_line+39, 47, Gx_line+39, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(674, Gx_line+39, 729, Gx_line+39, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(388, Gx_line+39, 413, Gx_line+39, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(736, Gx_line+39, 980, Gx_line+39, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(988, Gx_line+39, 1013, Gx_line+39, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(1019, Gx_line+39, 1060, Gx_line+39, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(420, Gx_line+39, 615, Gx_line+39, 1, 0, 0, 0, 0);
            getPrinter().GxDrawLine(623, Gx_line+39, 668, Gx_line+39, 1, 0, 0, 0, 0);
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            // Prints the requested period as start date "a" end date, and the reader number
            // AV29LtrNro, on every page.
            getPrinter().GxDrawText(StringUtil.Format( AV8SolDatI, "99/99/9999"), 83, Gx_line+2, 152, Gx_line+17, 0+256+0);
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("a", 162, Gx_line+2, 168, Gx_line+17, 0+256+0);
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.Format( AV9SolDatF, "99/99/9999"), 178, Gx_line+2, 247, Gx_line+17, 0+256+0);
            getPrinter().GxAttris("MS Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV29LtrNro), "ZZZZ9"), 429, Gx_line+3, 458, Gx_line+16, 0+256+2);
            getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("Docto", 13, Gx_line+22, 47, Gx_line+35, 0+256+0);
            getPrinter().GxDrawText("Título", 53, Gx_line+22, 87, Gx_line+35, 0+256+0);
            getPrinter().GxDrawText("Valid.", 685, Gx_line+22, 717, Gx_line+35, 0+256+0);
            getPrinter().GxDrawText("Validade", 15, Gx_line+2, 64, Gx_line+15, 0+256+0);
            getPrinter().GxDrawText("Tipo", 388, Gx_line+22, 413, Gx_line+35, 0+256+0);
            getPrinter().GxDrawText("Leitor", 736, Gx_line+22, 768, Gx_line+35, 0+256+0);
            getPrinter().GxDrawText("Tipo", 988, Gx_line+22, 1013, Gx_line+35, 0+256+0);
            getPrinter().GxDrawText("Unid", 1034, Gx_line+22, 1060, Gx_line+35, 0+256+0);
            getPrinter().GxDrawText("Chamada", 420, Gx_line+22, 472, Gx_line+35, 0+256+0);
            getPrinter().GxDrawText("Solic.", 629, Gx_line+21, 661, Gx_line+34, 0+256+0);
            getPrinter().GxDrawText("Local de trabalho", 319, Gx_line+3, 418, Gx_line+16, 0+256+0);
            Gx_OldLine = Gx_line;
            // Skips past the 42-unit heading block. The break leaves the loop after a single new
            // page, so the caller's block goes right under the headings.
            Gx_line = (int)(Gx_line+42);
            break;
         }
         // Runs on every call, page break or not, keeping the printer's page number equal to
         // Gx_page.
         getPrinter().setPage(Gx_page);
      }

      protected void cleanup( )
      {
         // Only a context created by this instance is closed. A shared context stays open for its
         // caller.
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
      /// Resets every field and builds pr_default. It must run before each executePrivate, because
      /// the provider writes each fetched row into the arrays passed to it here.
      /// </summary>
      public override void initialize( )
      {
         M_top = 0;
         M_bot = 0;
         P_lines = 0;
         ToSkip = 0;
         PrtOffset = 0;
         AV22PrgDes = "";
         AV23EmpNom = "";
         AV11Hora = "";
         AV28Mensag = "";
         Gx_OldLine = 0;
         AV10DocNro = 0;
         scmdbuf = "";
         // One-element buffers: index 0 always holds the current row of cursor 0.
         P00Q92_A70UsbCod = new string[] {""} ;
         P00Q92_n70UsbCod = new bool[] {false} ;
         P00Q92_A937LtrNro = new int[1] ;
         P00Q92_n937LtrNro = new bool[] {false} ;
         P00Q92_A177SetCod = new int[1] ;
         P00Q92_n177SetCod = new bool[] {false} ;
         P00Q92_A199ResInd = new string[] {""} ;
         P00Q92_n199ResInd = new bool[] {false} ;
         P00Q92_A195ResDat = new DateTime[] {DateTime.MinValue} ;
         P00Q92_n195ResDat = new bool[] {false} ;
         P00Q92_A194ResDat = new DateTime[] {DateTime.MinValue} ;
         P00Q92_n194ResDat = new bool[] {false} ;
         P00Q92_A74DocCodA = new string[] {""} ;
         P00Q92_n74DocCodA = new bool[] {false} ;
         P00Q92_A73DocCodA = new string[] {""} ;
         P00Q92_n73DocCodA = new bool[] {false} ;
         P00Q92_A78DocDesL = new string[] {""} ;
         P00Q92_n78DocDesL = new bool[] {false} ;
         P00Q92_A147UsbNom = new string[] {""} ;
         P00Q92_n147UsbNom = new bool[] {false} ;
         P00Q92_A144TiuCod = new string[] {""} ;
         P00Q92_n144TiuCod = new bool[] {false} ;
         P00Q92_A20TidCod = new string[] {""} ;
         P00Q92_n20TidCod = new bool[] {false} ;
         P00Q92_A69ResNroS = new int[1] ;
         P00Q92_A68DocNro = new int[1] ;
         A70UsbCod = "";
         n70UsbCod = false;
         A937LtrNro = 0;
         n937LtrNro = false;
         A177SetCod = 0;
         n177SetCod = false;
         A199ResInd = "";
         n199ResInd = false;
         A195ResDat = (DateTime)(DateTime.MinValue);
         n195ResDat = false;
         A194ResDat = (DateTime)(DateTime.MinValue);
         n194ResDat = false;
         A74DocCodA = "";
         n74DocCodA = false;
         A73DocCodA = "";
         n73DocCodA = false;
         A78DocDesL = "";
         n78DocDesL = false;
         A147UsbNom = "";
         n147UsbNom = false;
         A144TiuCod = "";
         n144TiuCod = false;
         A20TidCod = "";
         n20TidCod = false;
         A69ResNroS = 0;
         A68DocNro = 0;
         AV17QtdSel = 0;
         AV26DatSol = DateTime.MinValue;
         AV19DatVal = DateTime.MinValue;
         AV24NroCha = "";
         AV13DesTit = "";
         AV20DocNro = "";
         GXt_char1 = "";
         // The buffer arrays are handed over in this order as the result slots of cursor 0. Their
         // order is tied to the column order of the statement defined in rabr056__default.
         pr_default = new DataStoreProvider(context, new rabr056__default(),
            new Object[][] {
                new Object[] {
               P00Q92_A70UsbCod, P00Q92_n70UsbCod, P00Q92_A937LtrNro, P00Q92_n937LtrNro, P00Q92_A177SetCod, P00Q92_n177SetCod, P00Q92_A199ResInd, P00Q92_n199ResInd, P00Q92_A195ResDat, P00Q92_n195ResDat,
               P00Q92_A194ResDat, P00Q92_n194ResDat, P00Q92_A74DocCodA, P00Q92_n74DocCodA, P00Q92_A73DocCodA, P00Q92_n73DocCodA, P00Q92_A78DocDesL, P00Q92_n78DocDesL, P00Q92_A147UsbNom, P00Q92_n147UsbNom,
               P00Q92_A144TiuCod, P00Q92_n144TiuCod, P00Q92_A20TidCod, P00Q92_n20TidCod, P00Q92_A69ResNroS, P00Q92_A68DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV18UndCod ;
      private int AV16DocNro ;
      private int AV29LtrNro ;
      /// <summary>
      /// Vertical print position on the current page, in the same units as the 20-unit detail line
      /// and P_lines.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Lowest usable position on a page; a block whose end would pass it is moved to a new page.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending single-unit advances that HQ90 works off before it checks whether the block fits.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      /// <summary>
      /// Document number of the last group printed, compared with each row to decide whether number
      /// and title are shown.
      /// </summary>
      private int AV10DocNro ;
      private int A937LtrNro ;
      private int A177SetCod ;
      private int A69ResNroS ;
      private int A68DocNro ;
      /// <summary>
      /// Rows read from the cursor, printed in the footer.
      /// </summary>
      private int AV17QtdSel ;
      private string AV25IndVal ;
      private string AV12TidCod ;
      private string AV15UsbCod ;
      private string AV14TiuCod ;
      private string AV22PrgDes ;
      private string AV23EmpNom ;
      private string AV11Hora ;
      private string AV28Mensag ;
      private string scmdbuf ;
      private string A70UsbCod ;
      private string A199ResInd ;
      private string A74DocCodA ;
      private string A73DocCodA ;
      private string A78DocDesL ;
      private string A147UsbNom ;
      private string A144TiuCod ;
      private string A20TidCod ;
      private string AV24NroCha ;
      private string AV13DesTit ;
      private string AV20DocNro ;
      private string GXt_char1 ;
      private DateTime AV8SolDatI ;
      private DateTime AV9SolDatF ;
      private DateTime A195ResDat ;
      private DateTime A194ResDat ;
      private DateTime AV26DatSol ;
      private DateTime AV19DatVal ;
      private bool n70UsbCod ;
      private bool n937LtrNro ;
      private bool n177SetCod ;
      private bool n199ResInd ;
      private bool n195ResDat ;
      private bool n194ResDat ;
      private bool n74DocCodA ;
      private bool n73DocCodA ;
      private bool n78DocDesL ;
      private bool n147UsbNom ;
      private bool n144TiuCod ;
      private bool n20TidCod ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_IndValidadeADefinir ;
      private DateTime aP1_SolDatIni ;
      private DateTime aP2_SolDatFim ;
      private short aP3_UndCod ;
      private string aP4_TidCod ;
      private string aP5_UsbCod ;
      private string aP6_TiuCod ;
      private int aP7_DocNroSele ;
      private int aP8_LtrNroSele ;
      private int aP9_Gx_line ;
      private int aP10_Gx_page ;
      private string aP11_Gx_out ;
      /// <summary>
      /// Data reader field for cursor P00Q92; the row loop reads rows through pr_default.
      /// </summary>
      private IDataReader P00Q92_pr_default ;
      private IDataStoreProvider pr_default ;
      private string[] P00Q92_A70UsbCod ;
      private bool[] P00Q92_n70UsbCod ;
      private int[] P00Q92_A937LtrNro ;
      private bool[] P00Q92_n937LtrNro ;
      private int[] P00Q92_A177SetCod ;
      private bool[] P00Q92_n177SetCod ;
      private string[] P00Q92_A199ResInd ;
      private bool[] P00Q92_n199ResInd ;
      private DateTime[] P00Q92_A195ResDat ;
      private bool[] P00Q92_n195ResDat ;
      private DateTime[] P00Q92_A194ResDat ;
      private bool[] P00Q92_n194ResDat ;
      private string[] P00Q92_A74DocCodA ;
      private bool[] P00Q92_n74DocCodA ;
      private string[] P00Q92_A73DocCodA ;
      private bool[] P00Q92_n73DocCodA ;
      private string[] P00Q92_A78DocDesL ;
      private bool[] P00Q92_n78DocDesL ;
      private string[] P00Q92_A147UsbNom ;
      private bool[] P00Q92_n147UsbNom ;
      private string[] P00Q92_A144TiuCod ;
      private bool[] P00Q92_n144TiuCod ;
      private string[] P00Q92_A20TidCod ;
      private bool[] P00Q92_n20TidCod ;
      private int[] P00Q92_A69ResNroS ;
      private int[] P00Q92_A68DocNro ;
   }

}
