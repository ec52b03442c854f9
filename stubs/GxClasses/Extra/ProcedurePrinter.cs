using System.Web;
using GeneXus.Printer;

namespace GeneXus.Procedure
{
    /// <summary>
    /// Reports: a procedure draws on the report writer that its context holds (the one the calling report
    /// opened), after setContextReportHandler.
    /// </summary>
    public partial class GXProcedure
    {
        GxReportBuilderDll printer;
        /// <summary>The report's position: line (in report units) and page, and its output ("FIL", "PRN"...).</summary>
        protected int lineHeight, Gx_line, Gx_page;
        protected string Gx_out = "";

        protected void setContextReportHandler() { printer = GxReportBuilderDll.ForContext(context) ?? printer; }

        public GxReportBuilderDll getPrinter()
        {
            if (printer == null) printer = GxReportBuilderDll.ForContext(context) ?? new GxReportBuilderDll(context.GetPhysicalPath());
            return printer;
        }
    }

    /// <summary>
    /// A report served or run as a program: initPrinter opens its document, as a PDF answered to the HTTP
    /// request being served, else written to a file (the name given by GxSetDocName, or the report's class
    /// name, + .pdf, in the application's folder); the page set-up comes from the arguments, overridden by
    /// the [Default] section of the settings file (GXPRN.INI) where it has one. gxYPage becomes the page height
    /// in report units. endPrinter releases the writer.
    /// </summary>
    public partial class GXWebProcedure
    {
        protected int P_lines, gxXPage, gxYPage;

        protected bool initPrinter(string output, int xPage, int yPage, string iniFile, string form, string printerName,
            int mode, int orientation, int pageSize, int pageLength, int pageWidth, int scale, int copies, int defSrc,
            int quality, int color, int duplex)
        {
            var p = getPrinter();
            var ini = GeneXus.Configuration.PrinterSettings.Load(System.IO.Path.Combine(context.GetPhysicalPath(), iniFile ?? ""));
            orientation = ini.GetInt("Orientation", orientation);
            pageLength = ini.GetInt("PaperLength", pageLength);
            pageWidth = ini.GetInt("PaperWidth", pageWidth);
            HttpResponse response = context.HttpContext?.Response;
            if (response != null)
            {
                response.ContentType = "application/pdf";
                gxYPage = p.GxOpenDoc(null, response.OutputStream, xPage, yPage, orientation, pageLength, pageWidth);
            }
            else
            {
                string name = p.DocName.Trim().Length > 0 ? p.DocName.Trim() : GetType().Name;
                if (!name.EndsWith(".pdf", System.StringComparison.OrdinalIgnoreCase)) name += ".pdf";
                gxYPage = p.GxOpenDoc(name, null, xPage, yPage, orientation, pageLength, pageWidth);
            }
            gxXPage = xPage;
            GxReportBuilderDll.SetForContext(context, p);
            return true;
        }

        protected void endPrinter()
        {
            GxReportBuilderDll.SetForContext(context, null);
        }

        /// <summary>Line skipping of a printer in text mode; a PDF page has no lines to skip (the caller moves Gx_line).</summary>
        protected void skipLines(int lines) { }

        /// <summary>The document is complete when GxEndDocument returns: nothing to wait for.</summary>
        protected void waitPrinterEnd() { }
    }
}
