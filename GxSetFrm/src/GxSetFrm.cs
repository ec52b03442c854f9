/*
 * Entry point that creates a GxReportBuilderDll and calls its GxPrnCfg with GXPRN.INI.
 */
using GeneXus.Configuration;

public class GxSetFrm
{
    public static void Main(string[] args)
    {
        new GeneXus.Printer.GxReportBuilderDll("").GxPrnCfg("GXPRN.INI");
    }
}
