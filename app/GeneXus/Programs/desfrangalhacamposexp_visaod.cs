/*
 * Turns a comma-separated text into four export status values. executePrivate passes the text and
 * the separator "," to pgsp060 and reads the first four entries of the array it returns. The first
 * two entries become "S"/"N" flags, the first 10 characters of the third entry go to pgsp069 to
 * become a date, and the first 7 characters of the fourth entry become an integer count. The
 * public entry points load the input, reset the outputs, call initialize and then executePrivate,
 * and copy the fields back out. executeUdp returns the count instead of giving it as an out
 * parameter. cleanup closes connections only for a standalone instance.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Application;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class desfrangalhacamposexp_visaod : GXProcedure
   {
      public desfrangalhacamposexp_visaod( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public desfrangalhacamposexp_visaod( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetTheme("GeneXusX") ;
      }

      public void release( )
      {
      }

      public override void initialize( )
      {
         // Allocates 100 empty slots, indexed 0 to 99 by the 1-based GX_I; the out argument in
         // executePrivate replaces this reference with the array pgsp060 returns.
         AV16VetTextos = new string[100];
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV16VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV17TemErro = "";
         Gx_msg = "";
         AV25DatChar10 = "";
         // Temporary that carries the date to and from pgsp069.
         GXt_date1 = DateTime.MinValue;
         AV26TxtAux7 = "";
         context.Gx_err = 0;
      }

      public void execute( string aP0_TgeValConteudo ,
                           out string aP1_GrdIndDeveExportar ,
                           out string aP2_GrdIndEmProcessamento ,
                           out DateTime aP3_GrdDatExportacaoMaisRecente ,
                           out int aP4_GrdQtdDocumentosExportados )
      {
         this.AV8TgeValConteudo = aP0_TgeValConteudo;
         this.AV24GrdIndDeveExportar = "" ;
         this.AV22GrdIndEmProcessamento = "" ;
         this.AV21GrdDatExportacaoMaisRecente = DateTime.MinValue ;
         this.AV23GrdQtdDocumentosExportados = 0 ;
         initialize();
         executePrivate();
         aP1_GrdIndDeveExportar=this.AV24GrdIndDeveExportar;
         aP2_GrdIndEmProcessamento=this.AV22GrdIndEmProcessamento;
         aP3_GrdDatExportacaoMaisRecente=this.AV21GrdDatExportacaoMaisRecente;
         aP4_GrdQtdDocumentosExportados=this.AV23GrdQtdDocumentosExportados;
      }

      /// <summary>
      /// Same flow as execute, but the document count is returned as the result rather than through
      /// an out parameter.
      /// </summary>
      public int executeUdp( string aP0_TgeValConteudo ,
                             out string aP1_GrdIndDeveExportar ,
                             out string aP2_GrdIndEmProcessamento ,
                             out DateTime aP3_GrdDatExportacaoMaisRecente )
      {
         this.AV8TgeValConteudo = aP0_TgeValConteudo;
         this.AV24GrdIndDeveExportar = "" ;
         this.AV22GrdIndEmProcessamento = "" ;
         this.AV21GrdDatExportacaoMaisRecente = DateTime.MinValue ;
         this.AV23GrdQtdDocumentosExportados = 0 ;
         initialize();
         executePrivate();
         aP1_GrdIndDeveExportar=this.AV24GrdIndDeveExportar;
         aP2_GrdIndEmProcessamento=this.AV22GrdIndEmProcessamento;
         aP3_GrdDatExportacaoMaisRecente=this.AV21GrdDatExportacaoMaisRecente;
         aP4_GrdQtdDocumentosExportados=this.AV23GrdQtdDocumentosExportados;
         return AV23GrdQtdDocumentosExportados ;
      }

      public void executeSubmit( string aP0_TgeValConteudo ,
                                 out string aP1_GrdIndDeveExportar ,
                                 out string aP2_GrdIndEmProcessamento ,
                                 out DateTime aP3_GrdDatExportacaoMaisRecente ,
                                 out int aP4_GrdQtdDocumentosExportados )
      {
         desfrangalhacamposexp_visaod objdesfrangalhacamposexp_visaod;
         objdesfrangalhacamposexp_visaod = new desfrangalhacamposexp_visaod();
         objdesfrangalhacamposexp_visaod.AV8TgeValConteudo = aP0_TgeValConteudo;
         objdesfrangalhacamposexp_visaod.AV24GrdIndDeveExportar = "" ;
         objdesfrangalhacamposexp_visaod.AV22GrdIndEmProcessamento = "" ;
         objdesfrangalhacamposexp_visaod.AV21GrdDatExportacaoMaisRecente = DateTime.MinValue ;
         objdesfrangalhacamposexp_visaod.AV23GrdQtdDocumentosExportados = 0 ;
         objdesfrangalhacamposexp_visaod.initialize();
         // The caller does not wait: the queued instance does the work, and this method returns
         // the values held in its own fields right away.
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objdesfrangalhacamposexp_visaod.executePrivateCatch));
         aP1_GrdIndDeveExportar=this.AV24GrdIndDeveExportar;
         aP2_GrdIndEmProcessamento=this.AV22GrdIndEmProcessamento;
         aP3_GrdDatExportacaoMaisRecente=this.AV21GrdDatExportacaoMaisRecente;
         aP4_GrdQtdDocumentosExportados=this.AV23GrdQtdDocumentosExportados;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Fills AV16VetTextos, AV15QtdTextos, AV17TemErro and Gx_msg; only the first four array
         // entries are read below.
         new pgsp060(context ).execute(  AV8TgeValConteudo,  ",", out  AV16VetTextos, out  AV15QtdTextos, out  AV17TemErro, out  Gx_msg) ;
         // Any trimmed value other than exactly "S" becomes "N", e.g. " S " gives "S" while "" or
         // "X" gives "N".
         AV24GrdIndDeveExportar = StringUtil.Trim( AV16VetTextos[0]);
         if ( StringUtil.StrCmp(AV24GrdIndDeveExportar, "S") != 0 )
         {
            AV24GrdIndDeveExportar = "N";
         }
         AV22GrdIndEmProcessamento = StringUtil.Trim( AV16VetTextos[1]);
         if ( StringUtil.StrCmp(AV22GrdIndEmProcessamento, "S") != 0 )
         {
            AV22GrdIndEmProcessamento = "N";
         }
         // Only the first 10 characters go to pgsp069; any text after them in the third entry is
         // dropped.
         AV25DatChar10 = StringUtil.Substring( AV16VetTextos[2], 1, 10);
         // The field is copied into the temporary before the call and copied back after it, since
         // the date travels through GXt_date1.
         GXt_date1 = AV21GrdDatExportacaoMaisRecente;
         new pgsp069(context ).execute(  AV25DatChar10, out  GXt_date1) ;
         AV21GrdDatExportacaoMaisRecente = GXt_date1;
         AV26TxtAux7 = StringUtil.Substring( AV16VetTextos[3], 1, 7);
         // Only the first 7 characters are parsed, with "." as the decimal point, and the cast
         // drops any fraction; e.g. "1234567890" keeps "1234567", giving 1234567.
         AV23GrdQtdDocumentosExportados = (int)(NumberUtil.Val( AV26TxtAux7, "."));
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when IsMain, so a caller's shared context stays open.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      private int AV23GrdQtdDocumentosExportados ;
      private int AV15QtdTextos ;
      private int GX_I ;
      private string AV8TgeValConteudo ;
      private string[] AV16VetTextos ;
      private string AV17TemErro ;
      private string Gx_msg ;
      private string AV24GrdIndDeveExportar ;
      private string AV22GrdIndEmProcessamento ;
      private string AV25DatChar10 ;
      private string AV26TxtAux7 ;
      private DateTime AV21GrdDatExportacaoMaisRecente ;
      private DateTime GXt_date1 ;
      /// <summary>
      /// Fields that mirror the out parameters; executeUdp writes the count here because it has no
      /// aP4 out parameter.
      /// </summary>
      private string aP1_GrdIndDeveExportar ;
      private string aP2_GrdIndEmProcessamento ;
      private DateTime aP3_GrdDatExportacaoMaisRecente ;
      private int aP4_GrdQtdDocumentosExportados ;
   }

}
