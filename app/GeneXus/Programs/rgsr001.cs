/*
 * Prints a report page header for a caller that supplies the program code, description, company
 * name, current line and time. executePrivate takes page size and margins from the printer, then
 * asks pgsp193 for a configuration value. If that value is empty, it draws a text header that
 * includes the company name and the "MultiAcervo/" program path. Otherwise it passes the value to
 * GxDrawBitMap as an image in place of the company name. HT60 starts a new page when the header
 * would not fit. The advanced Gx_line goes back through the ref parameter, so the caller can keep
 * printing below the header.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;

namespace GeneXus.Programs
{
    public class rgsr001 : GXProcedure
    {
        /// <summary>
        /// Current vertical position on the page, in the printer's units. The caller passes it in
        /// and gets it back advanced past the header.
        /// </summary>
        private int Gx_line;
        /// <summary>
        /// Top margin in lines. HT60 multiplies it by lineHeight when it starts a page.
        /// </summary>
        private int M_top;
        private int M_bot;
        /// <summary>
        /// Page height limit compared against Gx_line + Inc in HT60.
        /// </summary>
        private int P_lines;
        /// <summary>
        /// Extra lines still to skip. While above zero, HT60 keeps looping even when the block
        /// fits.
        /// </summary>
        private int ToSkip;
        private int PrtOffset;
        private int Gx_OldLine;
        private string AV26PrgCod;
        private string AV20PrgDes;
        private string AV17EmpNom;
        private string AV14Hora;
        private string AV27NomPro;
        private string AV28CfgVal;
        private DateTime AV23Dia;
        private DateTime Gx_date;
        private string AV29Logoti;
        private string Logotipo;
        private string aP0_PrgCod;
        private string aP1_PrgDesLong;
        private string aP2_EmpNomFant;
        private int aP3_Gx_line;
        private string aP4_Hora;
        /// <summary>
        /// Standalone constructor with its own context, so cleanup closes its connections.
        /// </summary>
        public rgsr001()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
        }

        /// <summary>
        /// Uses the caller's context and printer setup. IsMain is false, so cleanup leaves the
        /// connections open.
        /// </summary>
        public rgsr001(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void release()
        {
        }

        /// <summary>
        /// All five parameters are in/out. In practice only Gx_line is changed by the run: it grows
        /// by 47 or 50 plus any page-break reset.
        /// </summary>
        public void execute(ref string aP0_PrgCod ,
                           ref string aP1_PrgDesLong ,
                           ref string aP2_EmpNomFant ,
                           ref int aP3_Gx_line ,
                           ref string aP4_Hora )
        {
            this.AV26PrgCod = aP0_PrgCod;
            this.AV20PrgDes = aP1_PrgDesLong;
            this.AV17EmpNom = aP2_EmpNomFant;
            this.Gx_line = aP3_Gx_line;
            this.AV14Hora = aP4_Hora;
            initialize();
            executePrivate();
            aP0_PrgCod=this.AV26PrgCod;
            aP1_PrgDesLong=this.AV20PrgDes;
            aP2_EmpNomFant=this.AV17EmpNom;
            aP3_Gx_line=this.Gx_line;
            aP4_Hora=this.AV14Hora;
        }

        /// <summary>
        /// Prints on a thread-pool thread with a new standalone instance. The values copied back
        /// come from this instance and do not include the background run's Gx_line.
        /// </summary>
        public void executeSubmit( ref string aP0_PrgCod ,
                                  ref string aP1_PrgDesLong ,
                                  ref string aP2_EmpNomFant ,
                                  ref int aP3_Gx_line ,
                                  ref string aP4_Hora )
        {
            rgsr001 objrgsr001;
            objrgsr001 = new rgsr001();
            objrgsr001.AV26PrgCod = aP0_PrgCod;
            objrgsr001.AV20PrgDes = aP1_PrgDesLong;
            objrgsr001.AV17EmpNom = aP2_EmpNomFant;
            objrgsr001.Gx_line = aP3_Gx_line;
            objrgsr001.AV14Hora = aP4_Hora;
            objrgsr001.initialize();
            ThreadPool.QueueUserWorkItem(new WaitCallback(objrgsr001.executePrivateCatch));
            aP0_PrgCod=this.AV26PrgCod;
            aP1_PrgDesLong=this.AV20PrgDes;
            aP2_EmpNomFant=this.AV17EmpNom;
            aP3_Gx_line=this.Gx_line;
            aP4_Hora=this.AV14Hora;
        }

        void executePrivateCatch(object stateInfo)
        {
            try
            {
                executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Multiacervo", e);
            }
        }

        private void executePrivate()
        {
            // These fallback values (60 lines with a bottom margin of 6) stay in effect only if
            // setContextReportHandler is interrupted before the printer values are read.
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
               // Gx_date is set to today in initialize, so the header shows the run date.
               AV23Dia = Gx_date;
               AV27NomPro = "MultiAcervo/" + StringUtil.Trim( AV26PrgCod);
               // Returns a configuration value through its out parameter. An empty or all-blank
               // value selects the text-only header below.
               new pgsp193(context ).execute(  out  AV28CfgVal) ;
               if ( StringUtil.StrCmp("", StringUtil.RTrim( AV28CfgVal)) == 0 )
               {
                  // Reserves 47 units before drawing. Every coordinate below is an offset from
                  // Gx_line, so the whole header moves with it if HT60 starts a new page.
                  HT60( false, 47) ;
                  getPrinter().GxDrawLine(7, Gx_line+43, 769, Gx_line+43, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Arial", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV20PrgDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 221, Gx_line+3, 492, Gx_line+25, 257) ;
                  getPrinter().GxAttris("Arial", 14, false, false, false, false, 0, 0, 0, 128, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV17EmpNom, "XXXXXXXXXXXXXXX")), 7, Gx_line+2, 171, Gx_line+25, 0) ;
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Pg.", 690, Gx_line+3, 710, Gx_line+18, 0+256) ;
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(Gx_page), "ZZZZZ9"), 717, Gx_line+3, 758, Gx_line+18, 0+2) ;
                  getPrinter().GxDrawText(StringUtil.Format( AV23Dia, "99/99/9999"), 615, Gx_line+24, 684, Gx_line+39, 0+256) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV14Hora, "XXXXXXXX")), 696, Gx_line+24, 758, Gx_line+39, 0+2) ;
                  getPrinter().GxAttris("MS Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV27NomPro, "XXXXXXXXXXXXXXXXXXXX")), 7, Gx_line+25, 106, Gx_line+38, 0+256) ;
                  // Advancing by exactly the reserved 47 keeps Gx_line aligned with what HT60
                  // checked.
                  Gx_OldLine = (int)(Gx_line);
                  Gx_line = (int)(Gx_line+47);
               }
               else
               {
                  // Logo variant: the value is drawn as a bitmap in the top-left corner instead of
                  // the company name and program path, and the header is 50 units high.
                  AV29Logoti = AV28CfgVal;
                  HT60( false, 50) ;
                  getPrinter().GxDrawLine(6, Gx_line+46, 768, Gx_line+46, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Arial", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV20PrgDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 220, Gx_line+6, 491, Gx_line+28, 257) ;
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Pg.", 689, Gx_line+6, 709, Gx_line+21, 0+256) ;
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(Gx_page), "ZZZZZ9"), 716, Gx_line+6, 757, Gx_line+21, 0+2) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV14Hora, "XXXXXXXX")), 695, Gx_line+27, 757, Gx_line+42, 0+2) ;
                  getPrinter().GxDrawText(StringUtil.Format( AV23Dia, "99/99/9999"), 614, Gx_line+27, 683, Gx_line+42, 0+256) ;
                  getPrinter().GxDrawBitMap(AV29Logoti, 7, Gx_line+1, 160, Gx_line+44) ;
                  Gx_OldLine = (int)(Gx_line);
                  Gx_line = (int)(Gx_line+50);
               }
               // With Inc 0, this only catches pending skips or a line already past P_lines, then
               // syncs the page number with the printer.
               HT60( false, 0) ;
            }
            catch ( ProcessInterruptedException )
            {
            }
            cleanup();
         }

         /// <summary>
         /// Makes room for a block Inc units high. For example, with P_lines 60, Gx_line 30, Inc 47
         /// and a page already printed, 77 exceeds 60, so the page is ended, Gx_page increases and
         /// Gx_line restarts at M_top*lineHeight on a new page. When the block fits and ToSkip is
         /// zero, the loop does not run at all.
         /// </summary>
         protected void HT60( bool bFoot ,
                            int Inc )
         {
            while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
            {
               // The while test uses > but this test uses >=. A block that only fits exactly can
               // still break the page here when ToSkip keeps the loop running.
               if ( Gx_line + Inc >= P_lines )
               {
                  if ( Gx_page > 0 )
                  {
                     // With bFoot true, the method returns before starting a new page, leaving
                     // Gx_line at the limit.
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
                  /* Skip Margin Top */
                  Gx_line = (int)(Gx_line+(M_top*lineHeight));
                  getPrinter().GxStartPage() ;
                  break ;
               }
               else
               {
                  // Fits on this page: consumes one skip by moving down one unit.
                  PrtOffset = 0;
                  Gx_line = (int)(Gx_line+1);
               }
               ToSkip = (int)(ToSkip-1);
            }
            // Keeps the printer's page number in step with Gx_page after any break.
            getPrinter().setPage(Gx_page) ;
         }

         protected void cleanup()
         {
            this.aP0_PrgCod=this.AV26PrgCod;
            this.aP1_PrgDesLong=this.AV20PrgDes;
            this.aP2_EmpNomFant=this.AV17EmpNom;
            // Hands the advanced line position back to the caller through the ref parameter.
            this.aP3_Gx_line=this.Gx_line;
            this.aP4_Hora=this.AV14Hora;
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
         /// Resets the layout state and sets Gx_date to today before executePrivate uses it.
         /// </summary>
         public override void initialize( )
         {
            M_top = 0;
            M_bot = 0;
            P_lines = 0;
            ToSkip = 0;
            PrtOffset = 0;
            AV23Dia = DateTime.MinValue;
            Gx_date = DateTime.MinValue;
            AV27NomPro = "";
            AV28CfgVal = "";
            Gx_OldLine = 0;
            AV29Logoti = "";
            AV29Logoti = "";
            Gx_date = DateTimeUtil.Today( );
            Gx_date = DateTimeUtil.Today( );
            Gx_date = DateTimeUtil.Today( );
            context.Gx_err = 0;
         }

   }
}
