// Stand-in for the machine's list of printers. Printers are a device that this machine and its tests do not
// have; the only "printer" here is the PDF file the report writer makes, so the list holds that one name.
// The printer set-up (GxPrnCfg) puts it in GXPRN.INI when the file names no printer of this list, and offers the
// list in its window.
namespace GeneXus.Printer
{
    public static class PrinterList
    {
        public static readonly string[] Names = { "PDF" };
    }
}
