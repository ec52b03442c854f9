/*
 * Prints one fixed-height block for each row of the USB table that matches a given code, using
 * company data from the EMP table. executePrivate first reads every EMP row and keeps the values
 * of the last one. When AV26IndAmb is "WIN" it also fetches a base path through pgsp051. Then, for
 * each matching USB row, it resolves a photo path through pgsp052 or pimp028 and draws a barcode,
 * texts, two dates and two bitmaps in a 243-unit band. HS50 decides before each band whether a
 * page must be ended and a new one started, and Gx_line and Gx_page are returned to the caller so
 * printing can continue on the same page. rabr130__default defines the two SQL cursors, and its
 * getResults copies each fetched row into the one-element arrays that initialize registers with
 * the data store provider.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using System.Data;
using System.Data.Common;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
   public class rabr130 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, so IsMain is true and
      /// cleanup will close the connections this instance opened.
      /// </summary>
      public rabr130( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its connections, so IsMain is false and
      /// cleanup leaves the connections open for the caller.
      /// </summary>
      public rabr130( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public new void release( )
      {
      }

      /// <summary>
      /// Runs the report synchronously and copies every ref argument back afterwards. The caller
      /// therefore sees the advanced Gx_line and Gx_page, and an AV8UsbCod trimmed from the last
      /// matching USB row.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref string aP1_IndImpBibl ,
                           ref short aP2_LinTxtSalt ,
                           ref string aP3_IndAmbiente ,
                           ref string aP4_Gx_out ,
                           ref int aP5_Gx_line ,
                           ref int aP6_Gx_page )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV14IndImp = aP1_IndImpBibl;
         this.AV24LinTxt = aP2_LinTxtSalt;
         this.AV26IndAmb = aP3_IndAmbiente;
         this.Gx_out = aP4_Gx_out;
         this.Gx_line = aP5_Gx_line;
         this.Gx_page = aP6_Gx_page;
         // initialize must run before executePrivate, because it creates the fetch buffers and
         // pr_default that both cursor loops read.
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV8UsbCod;
         aP1_IndImpBibl=this.AV14IndImp;
         aP2_LinTxtSalt=this.AV24LinTxt;
         aP3_IndAmbiente=this.AV26IndAmb;
         aP4_Gx_out=this.Gx_out;
         aP5_Gx_line=this.Gx_line;
         aP6_Gx_page=this.Gx_page;
      }

      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref string aP1_IndImpBibl ,
                                 ref short aP2_LinTxtSalt ,
                                 ref string aP3_IndAmbiente ,
                                 ref string aP4_Gx_out ,
                                 ref int aP5_Gx_line ,
                                 ref int aP6_Gx_page )
      {
         rabr130 objrabr130;
         objrabr130 = new rabr130();
         objrabr130.AV8UsbCod = aP0_UsbCod;
         objrabr130.AV14IndImp = aP1_IndImpBibl;
         objrabr130.AV24LinTxt = aP2_LinTxtSalt;
         objrabr130.AV26IndAmb = aP3_IndAmbiente;
         objrabr130.Gx_out = aP4_Gx_out;
         objrabr130.Gx_line = aP5_Gx_line;
         objrabr130.Gx_page = aP6_Gx_page;
         objrabr130.initialize();
         aP0_UsbCod=objrabr130.AV8UsbCod;
         aP1_IndImpBibl=objrabr130.AV14IndImp;
         aP2_LinTxtSalt=objrabr130.AV24LinTxt;
         aP3_IndAmbiente=objrabr130.AV26IndAmb;
         aP4_Gx_out=objrabr130.Gx_out;
         aP5_Gx_line=objrabr130.Gx_line;
         aP6_Gx_page=objrabr130.Gx_page;
         // The queued run uses a new instance with its own context. The ref parameters keep
         // the values passed, not the values produced by that run.
         ThreadPool.QueueUserWorkItem(objrabr130.executePrivateCatch);
      }

      /// <summary>
      /// Entry point for the thread-pool work item queued by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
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
      /// Reads company data, then prints one band per matching USB row, paging through HS50, and
      /// always finishes in cleanup unless an exception other than ProcessInterruptedException
      /// escapes.
      /// </summary>
      private void executePrivate( )
      {
         // These margins and the 60-line page are only fallbacks; the printer values read just
         // below replace them once the report handler is set.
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
            /* Using cursor R00S52 */
            pr_default.execute(0);
            // Status 101 marks the end of the cursor. Each pass overwrites the company variables,
            // so after the loop they hold the last EMP row in EMPCOD order, or the empty values
            // from initialize if EMP has no rows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A545EmpCod = R00S52_A545EmpCod[0];
               A539EmpFon = R00S52_A539EmpFon[0];
               n539EmpFon = R00S52_n539EmpFon[0];
               A531EmpRaz = R00S52_A531EmpRaz[0];
               n531EmpRaz = R00S52_n531EmpRaz[0];
               A536EmpNom = R00S52_A536EmpNom[0];
               n536EmpNom = R00S52_n536EmpNom[0];
               A538EmpEst = R00S52_A538EmpEst[0];
               n538EmpEst = R00S52_n538EmpEst[0];
               A544EmpCod = R00S52_A544EmpCod[0];
               n544EmpCod = R00S52_n544EmpCod[0];
               // Only the trimmed EMPRAZ, EMPNOM and EMPEST values are used later; EMPFON and
               // EMPCOD are fetched but not printed.
               AV9EmpNom = StringUtil.Trim( A531EmpRaz);
               AV10EmpCid = A536EmpNom;
               AV11EmpCod = A538EmpEst;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV26IndAmb), "WIN") == 0 )
               {
                  // A blank or all-space EMPCOD1 gives an empty logo path. Any other value is used
                  // unchanged as the bitmap drawn at the left of every band.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( A544EmpCod)) == 0 )
                  {
                     AV23EmpLog = "";
                  }
                  else
                  {
                     AV23EmpLog = A544EmpCod;
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Only AV20PathFo from this call is used afterwards, as the first argument to pgsp052.
            // Outside "WIN" it stays empty.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV26IndAmb), "WIN") == 0 )
            {
               new pgsp051(context ).execute( ref  AV19Largur, ref  AV18Altura, ref  AV20PathFo) ;
            }
            /* Using cursor R00S53 */
            pr_default.execute(1, new Object[] {AV8UsbCod});
            // The cursor is filtered on AV8UsbCod, bound as a varchar of up to 15 characters, so
            // each row found produces one printed band.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A70UsbCod = R00S53_A70UsbCod[0];
               A147UsbNom = R00S53_A147UsbNom[0];
               n147UsbNom = R00S53_n147UsbNom[0];
               A151UsbDat = R00S53_A151UsbDat[0];
               n151UsbDat = R00S53_n151UsbDat[0];
               A162UsbDat = R00S53_A162UsbDat[0];
               n162UsbDat = R00S53_n162UsbDat[0];
               A168UsbNom = R00S53_A168UsbNom[0];
               n168UsbNom = R00S53_n168UsbNom[0];
               // Replaces the caller's code with the trimmed value from the row; execute hands
               // this value back through aP0_UsbCod.
               AV8UsbCod = StringUtil.Trim( A70UsbCod);
               AV22UsbNom = StringUtil.Trim( A147UsbNom);
               // Asterisks wrap the code because they are the start and stop character of Code 39,
               // the "3 of 9 Barcode" font used below; for example, code 123 becomes *123*.
               AV13UsbCod = "*" + StringUtil.Trim( AV8UsbCod) + "*";
               // Builds text such as "X - Y" from the last EMP row's EMPNOM and EMPEST.
               AV12Estrin = StringUtil.Trim( AV10EmpCid) + " - " + StringUtil.Trim( AV11EmpCod);
               // With AV14IndImp "N", the company name and this line are blanked. AV9EmpNom is
               // never reassigned in this loop, so it stays blank for every following row.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV14IndImp), "N") == 0 )
               {
                  AV9EmpNom = "";
                  AV12Estrin = "";
               }
               AV16DatCad = A151UsbDat;
               AV17DatVal = A162UsbDat;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV26IndAmb), "WIN") == 0 )
               {
                  // GXt_char1 starts from the previous row's photo path and receives the path
                  // pgsp052 derives from the base path and USBNOM1.
                  GXt_char1 = AV21PathFo;
                  new pgsp052(context ).execute( ref  AV20PathFo, ref  A168UsbNom, ref  GXt_char1) ;
                  AV21PathFo = GXt_char1;
               }
               else
               {
                  // Outside "WIN", the photo comes from pimp028, keyed by the literal "U" and the
                  // row's USBCOD.
                  AV27SiglaO = "U";
                  new pimp028(context ).execute( ref  AV27SiglaO, ref  A70UsbCod, ref  AV28FotoBl) ;
                  AV21PathFo = AV28FotoBl;
               }
               AV15foto = AV21PathFo;
               // Reserves 243 units before drawing, which may end the current page and start a new
               // one. All offsets below fall between Gx_line+55 and Gx_line+210, inside that band.
               HS50( false, 243) ;
               getPrinter().GxAttris("3 of 9 Barcode", 30, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // The barcode text is placed at Gx_line+100 to Gx_line+154, right of the photo,
               // using a 16-position picture.
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV13UsbCod, "XXXXXXXXXXXXXXXX")), 377, Gx_line+100, 744, Gx_line+154, 1);
               getPrinter().GxAttris("Arial Black", 9, false, true, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV22UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 107, Gx_line+180, 351, Gx_line+197, 258);
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV9EmpNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 438, Gx_line+55, 682, Gx_line+70, 257);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV8UsbCod, "@!")), 571, Gx_line+161, 668, Gx_line+176, 256);
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Cadastro", 434, Gx_line+195, 489, Gx_line+210, 256);
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // Both dates use the "99/99/99" picture, so a row whose date column is null shows
               // the DateTime.MinValue that getGXDate returned.
               getPrinter().GxDrawText(StringUtil.Format( AV16DatCad, "99/99/99"), 498, Gx_line+195, 553, Gx_line+210, 256);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV12Estrin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 421, Gx_line+76, 700, Gx_line+91, 257);
               // The photo resolved above, whether from pgsp052 or from pimp028, is drawn at the
               // same spot for every band.
               getPrinter().GxDrawBitMap(AV15foto, 242, Gx_line+56, 351, Gx_line+170);
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Validade", 571, Gx_line+195, 626, Gx_line+210, 256);
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.Format( AV17DatVal, "99/99/99"), 634, Gx_line+195, 689, Gx_line+210, 256);
               getPrinter().GxDrawBitMap(AV23EmpLog, 104, Gx_line+56, 213, Gx_line+170);
               Gx_OldLine = Gx_line;
               Gx_line = Gx_line+243;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // With Inc 0 the loop only runs when Gx_line is already past P_lines; then it ends
            // that page and opens a new one.
            HS50( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // Runs after normal completion and after an interrupted run, since
         // ProcessInterruptedException is caught silently above.
         cleanup();
      }

      /// <summary>
      /// Page-break check for a band of Inc units. When Gx_line+Inc reaches P_lines, it ends the
      /// current page if one was started, begins a new one, and pushes Gx_line down by the top
      /// margin plus AV24LinTxt steps of 7 units. bFoot true returns before starting a page.
      /// </summary>
      protected void HS50( bool bFoot ,
                           int Inc )
      {
         // ToSkip is zero after initialize and is reset here, so in this file the loop runs only
         // when the band would cross P_lines.
         while ( (ToSkip > 0) || ( Gx_line + Inc > P_lines ) )
         {
            if ( Gx_line + Inc >= P_lines )
            {
               // Gx_page 0 means no page has been started yet, so there is nothing to end. A
               // caller passing a positive Gx_page has its open page closed first.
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
               ToSkip = 0;
               Gx_line = 0;
               /* Skip Lines */
               Gx_page = Gx_page + 1;
               // For example, with M_top 2, lineHeight 10 and AV24LinTxt 3, the new page starts at
               // 2*10 = 20, then 27, 34 and 41 after the loop.
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage();
               AV25i = 1;
               while ( AV25i <= AV24LinTxt )
               {
                  Gx_OldLine = Gx_line;
                  Gx_line = Gx_line+7;
                  AV25i = (short)(AV25i+1);
               }
               // The break leaves the loop once a new page exists, so a band taller than a whole
               // page still prints on the new page instead of looping forever.
               break;
            }
            PrtOffset = 0;
            Gx_line = (int)(Gx_line+1);
            ToSkip = (short)(ToSkip-1);
         }
         // Reports the current page number to the printer on every call, even when no break
         // happened.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends through exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         this.AV8UsbCod = AV8UsbCod;
         this.AV14IndImp = AV14IndImp;
         this.AV24LinTxt = AV24LinTxt;
         this.AV26IndAmb = AV26IndAmb;
         this.Gx_out = Gx_out;
         this.Gx_line = Gx_line;
         this.Gx_page = Gx_page;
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
      /// Resets every field and creates the one-element arrays that serve as per-row fetch buffers.
      /// The array order in each Object[] passed to DataStoreProvider must match the buf indexes
      /// used by getResults for that cursor.
      /// </summary>
      public override void initialize( )
      {
         M_top = 0;
         M_bot = 0;
         P_lines = 0;
         ToSkip = 0;
         PrtOffset = 0;
         scmdbuf = "";
         R00S52_A545EmpCod = new short[1] ;
         R00S52_A539EmpFon = new string[] {""} ;
         R00S52_n539EmpFon = new bool[] {false} ;
         R00S52_A531EmpRaz = new string[] {""} ;
         R00S52_n531EmpRaz = new bool[] {false} ;
         R00S52_A536EmpNom = new string[] {""} ;
         R00S52_n536EmpNom = new bool[] {false} ;
         R00S52_A538EmpEst = new string[] {""} ;
         R00S52_n538EmpEst = new bool[] {false} ;
         R00S52_A544EmpCod = new string[] {""} ;
         R00S52_n544EmpCod = new bool[] {false} ;
         A545EmpCod = 0;
         A539EmpFon = "";
         n539EmpFon = false;
         A531EmpRaz = "";
         n531EmpRaz = false;
         A536EmpNom = "";
         n536EmpNom = false;
         A538EmpEst = "";
         n538EmpEst = false;
         A544EmpCod = "";
         n544EmpCod = false;
         AV9EmpNom = "";
         AV10EmpCid = "";
         AV11EmpCod = "";
         AV23EmpLog = "";
         AV19Largur = 0;
         AV18Altura = 0;
         AV20PathFo = "";
         R00S53_A70UsbCod = new string[] {""} ;
         R00S53_A147UsbNom = new string[] {""} ;
         R00S53_n147UsbNom = new bool[] {false} ;
         R00S53_A151UsbDat = new DateTime[] {DateTime.MinValue} ;
         R00S53_n151UsbDat = new bool[] {false} ;
         R00S53_A162UsbDat = new DateTime[] {DateTime.MinValue} ;
         R00S53_n162UsbDat = new bool[] {false} ;
         R00S53_A168UsbNom = new string[] {""} ;
         R00S53_n168UsbNom = new bool[] {false} ;
         A70UsbCod = "";
         A147UsbNom = "";
         n147UsbNom = false;
         A151UsbDat = DateTime.MinValue;
         n151UsbDat = false;
         A162UsbDat = DateTime.MinValue;
         n162UsbDat = false;
         A168UsbNom = "";
         n168UsbNom = false;
         AV22UsbNom = "";
         AV13UsbCod = "";
         AV12Estrin = "";
         AV16DatCad = DateTime.MinValue;
         AV17DatVal = DateTime.MinValue;
         AV21PathFo = "";
         GXt_char1 = "";
         AV27SiglaO = "";
         AV28FotoBl = "";
         AV15foto = "";
         /* GeneXus formulas. */
         AV15foto = "";
         AV23EmpLog = "";
         Gx_OldLine = 0;
         AV25i = 0;
         // Cursor 0 is R00S52 (EMP) and cursor 1 is R00S53 (USB), in the same order as the
         // definitions in rabr130__default.
         pr_default = new DataStoreProvider(context, new rabr130__default(),
            new Object[][] {
                new Object[] {
               R00S52_A545EmpCod, R00S52_A539EmpFon, R00S52_n539EmpFon, R00S52_A531EmpRaz, R00S52_n531EmpRaz, R00S52_A536EmpNom, R00S52_n536EmpNom, R00S52_A538EmpEst, R00S52_n538EmpEst, R00S52_A544EmpCod,
               R00S52_n544EmpCod
               }
               , new Object[] {
               R00S53_A70UsbCod, R00S53_A147UsbNom, R00S53_n147UsbNom, R00S53_A151UsbDat, R00S53_n151UsbDat, R00S53_A162UsbDat, R00S53_n162UsbDat, R00S53_A168UsbNom, R00S53_n168UsbNom
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Number of 7-unit steps that HS50 adds below the top margin of each new page.
      /// </summary>
      private short AV24LinTxt ;
      private short A545EmpCod ;
      private short AV19Largur ;
      private short AV18Altura ;
      private short AV25i ;
      /// <summary>
      /// Current vertical print position. It is compared with P_lines, the page's usable limit read
      /// from the printer.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private string AV8UsbCod ;
      private string AV14IndImp ;
      private string AV26IndAmb ;
      private string scmdbuf ;
      private string A539EmpFon ;
      private string A531EmpRaz ;
      private string A536EmpNom ;
      private string A538EmpEst ;
      private string A544EmpCod ;
      private string AV9EmpNom ;
      private string AV10EmpCid ;
      private string AV11EmpCod ;
      private string AV20PathFo ;
      private string A70UsbCod ;
      private string A147UsbNom ;
      private string A168UsbNom ;
      private string AV22UsbNom ;
      private string AV13UsbCod ;
      private string AV12Estrin ;
      private string AV21PathFo ;
      private string GXt_char1 ;
      private string AV27SiglaO ;
      private DateTime A151UsbDat ;
      private DateTime A162UsbDat ;
      private DateTime AV16DatCad ;
      private DateTime AV17DatVal ;
      private bool n539EmpFon ;
      private bool n531EmpRaz ;
      private bool n536EmpNom ;
      private bool n538EmpEst ;
      private bool n544EmpCod ;
      private bool n147UsbNom ;
      private bool n151UsbDat ;
      private bool n162UsbDat ;
      private bool n168UsbNom ;
      private string AV23EmpLog ;
      private string AV15foto ;
      private string Foto ;
      private string Emplogotipo ;
      private string AV28FotoBl ;
      private IGxDataStore dsDefault ;
      private string aP0_UsbCod ;
      private string aP1_IndImpBibl ;
      private short aP2_LinTxtSalt ;
      private string aP3_IndAmbiente ;
      private string aP4_Gx_out ;
      private int aP5_Gx_line ;
      private int aP6_Gx_page ;
      private IDataReader R00S52;
      private IDataStoreProvider pr_default;
      private short[] R00S52_A545EmpCod ;
      private string[] R00S52_A539EmpFon ;
      private bool[] R00S52_n539EmpFon ;
      private string[] R00S52_A531EmpRaz ;
      private bool[] R00S52_n531EmpRaz ;
      private string[] R00S52_A536EmpNom ;
      private bool[] R00S52_n536EmpNom ;
      private string[] R00S52_A538EmpEst ;
      private bool[] R00S52_n538EmpEst ;
      private string[] R00S52_A544EmpCod ;
      private bool[] R00S52_n544EmpCod ;
      private IDataReader R00S53;
      private string[] R00S53_A70UsbCod ;
      private string[] R00S53_A147UsbNom ;
      private bool[] R00S53_n147UsbNom ;
      private DateTime[] R00S53_A151UsbDat ;
      private bool[] R00S53_n151UsbDat ;
      private DateTime[] R00S53_A162UsbDat ;
      private bool[] R00S53_n162UsbDat ;
      private string[] R00S53_A168UsbNom ;
      private bool[] R00S53_n168UsbNom ;
   }

   /// <summary>
   /// Supplies the SQL and parameter definitions for the two cursors and maps result columns into
   /// the buffers that rabr130 reads.
   /// </summary>
   public class rabr130__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Rebuilds the static definitions on each call and wraps each one as a forward-only
      /// ForEachCursor, index 0 and index 1.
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
      private void cursorDefinitions( )
      {
          Object[] prmR00S52;
          prmR00S52 = new Object[] {
          };
          Object[] prmR00S53;
          // The single parameter is bound by name to the :AV8UsbCod placeholder in the R00S53
          // statement.
          prmR00S53 = new Object[] {
          new ParDef("AV8UsbCod",GXType.VarChar,15,0)
          };
          // The sixth column of R00S52, EMPCOD1, is read as text and used as the logo path.
          def= new CursorDef[] {
              new CursorDef("R00S52", "SELECT EMPCOD, EMPFON, EMPRAZ, EMPNOM, EMPEST, EMPCOD1 FROM EMP ORDER BY EMPCOD ASC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00S52,0,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("R00S53", "SELECT USBCOD, USBNOM, USBDAT, USBDAT1, USBNOM1 FROM USB WHERE USBCOD = :AV8UsbCod ORDER BY USBCOD ASC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00S53,100,GxCacheFrequency.OFF,true,false )
          };
       }

       /// <summary>
       /// Copies the current row into slot 0 of each buffer. Columns are 1-based, and each nullable
       /// value is followed by its wasNull flag. EMPCOD is read as a short and has no null flag.
       /// </summary>
       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          switch ( cursor )
          {
                // Case 0 fills eleven buffers: EMPCOD, then a value and a null flag for each of
                // the five text columns.
                case 0 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((string[]) buf[1])[0] = rslt.getVarchar(2);
                   ((bool[]) buf[2])[0] = rslt.wasNull(2);
                   ((string[]) buf[3])[0] = rslt.getVarchar(3);
                   ((bool[]) buf[4])[0] = rslt.wasNull(3);
                   ((string[]) buf[5])[0] = rslt.getVarchar(4);
                   ((bool[]) buf[6])[0] = rslt.wasNull(4);
                   ((string[]) buf[7])[0] = rslt.getVarchar(5);
                   ((bool[]) buf[8])[0] = rslt.wasNull(5);
                   ((string[]) buf[9])[0] = rslt.getVarchar(6);
                   ((bool[]) buf[10])[0] = rslt.wasNull(6);
                   return;
                // The fifth column, USBNOM1, becomes A168UsbNom, the photo name passed to pgsp052.
                case 1 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((string[]) buf[1])[0] = rslt.getVarchar(2);
                   ((bool[]) buf[2])[0] = rslt.wasNull(2);
                   ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                   ((bool[]) buf[4])[0] = rslt.wasNull(3);
                   ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                   ((bool[]) buf[6])[0] = rslt.wasNull(4);
                   ((string[]) buf[7])[0] = rslt.getVarchar(5);
                   ((bool[]) buf[8])[0] = rslt.wasNull(5);
                   return;
          }
       }

    }

}
