/*
 * Serves one page of an OAI-PMH ListRecords reply whose records are written as MARC XML. The
 * paging position is read from the resumptionToken and cursor values in the query string. It falls
 * back to an XML request body when the query string is empty or yields no document number.
 * Starting after that number, it collects up to a configured count of next document numbers and
 * passes them to a record writer. It then emits a new resumptionToken holding the last number
 * sent, with the total list size and an advanced cursor. initialize must run before
 * executePrivate, because it creates the reader, writer, collection and arrays that executePrivate
 * uses.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class evsalin : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("MultiAcervo");
         initialize();
         // A session cookie is created when absent, so the decrypt on the next step always has a
         // cookie value to read.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", ((System.DateTime.MinValue)), "", (short)(0));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( (0==nGotPars) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( (0==GxWebError) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Builds its own context and loads the data stores. IsMain marks this instance as the owner
      /// whose connections cleanup closes.
      /// </summary>
      public evsalin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public evsalin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on a pool thread; the submit settings are copied from this context
      /// and the new object is passed as the callback state, so executePrivate runs on the copy.
      /// </summary>
      public void executeSubmit( )
      {
         evsalin objevsalin;
         objevsalin = new evsalin();
         objevsalin.context.SetSubmitInitialConfig(context);
         objevsalin.initialize();
         ThreadPool.QueueUserWorkItem(GXWebProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objevsalin);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((evsalin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // Loads the page size, which caps the collection loop below; the encoding setting is read
         // but nothing below depends on it.
         new retornaconfiguracaoparmoaipmh(context ).execute( out  AV45CfgIndEncoding, out  AV46CfgQtdDocumentosARetornar) ;
         AV24NroDocumento = 0;
         AV44QtdDocumentosAcumulados = 0;
         AV43QtdDocumentosParaRetornar = AV46CfgQtdDocumentosARetornar;
         AV20QueryString = AV8HttpRequest.QueryString;
         AV32IndUsarCorpoDaRequisicao = false;
         if ( ! AV32IndUsarCorpoDaRequisicao )
         {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV20QueryString)) )
            {
               AV32IndUsarCorpoDaRequisicao = true;
            }
         }
         // Parses the query string in two passes: it splits on "&", splits each part on "=", and
         // the token after a case-insensitive RESUMPTIONTOKEN or CURSOR key becomes the value. For
         // example, "verb=ListRecords&resumptionToken=120&cursor=40" gives a document number of
         // 120 and a cursor of 40.
         if ( ! AV32IndUsarCorpoDaRequisicao )
         {
            new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV20QueryString,  "&", out  AV34VetTextosParte1, out  AV33QtdTextosParte1, out  AV35TemErro, out  Gx_msg) ;
            AV36i1 = 1;
            while ( AV36i1 <= AV33QtdTextosParte1 )
            {
               AV37TextoAuxiliar = AV34VetTextosParte1[AV36i1-1];
               new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV37TextoAuxiliar,  "=", out  AV38VetTextosParte2, out  AV39QtdTextosParte2, out  AV35TemErro, out  Gx_msg) ;
               // The flags are reset for each "&" part, so a key and its value count only when
               // they sit in the same part.
               AV41IndPegarResumptionToken = false;
               AV42IndPegarCursor = false;
               AV40i2 = 1;
               while ( AV40i2 <= AV39QtdTextosParte2 )
               {
                  if ( AV41IndPegarResumptionToken )
                  {
                     AV24NroDocumento = (int)(NumberUtil.Val( AV38VetTextosParte2[AV40i2-1], "."));
                     AV41IndPegarResumptionToken = false;
                  }
                  else
                  {
                     if ( AV42IndPegarCursor )
                     {
                        AV44QtdDocumentosAcumulados = (int)(NumberUtil.Val( AV38VetTextosParte2[AV40i2-1], "."));
                        AV42IndPegarCursor = false;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(StringUtil.Upper( AV38VetTextosParte2[AV40i2-1]), "RESUMPTIONTOKEN") == 0 )
                        {
                           AV41IndPegarResumptionToken = true;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(StringUtil.Upper( AV38VetTextosParte2[AV40i2-1]), "CURSOR") == 0 )
                           {
                              AV42IndPegarCursor = true;
                           }
                        }
                     }
                  }
                  AV40i2 = (short)(AV40i2+1);
               }
               AV36i1 = (short)(AV36i1+1);
            }
            // A missing token, or a token of 0, leaves the number at zero and sends parsing on to
            // the request body instead.
            if ( 0 == AV24NroDocumento )
            {
               AV32IndUsarCorpoDaRequisicao = true;
            }
         }
         // Scans the request text as XML, reading each resumptionToken element's value as the
         // document number and its cursor attribute as the count so far; if several such elements
         // appear, the last one wins.
         if ( AV32IndUsarCorpoDaRequisicao )
         {
            AV11XmlReader.OpenFromString( AV8HttpRequest.ToString());
            while ( AV11XmlReader.Read() != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Trim( AV11XmlReader.LocalName), "resumptionToken") == 0 )
               {
                  AV24NroDocumento = (int)(NumberUtil.Val( AV11XmlReader.Value, "."));
                  AV14completeListSize = AV11XmlReader.GetAttributeByName( "completeListSize");
                  AV44QtdDocumentosAcumulados = (int)(NumberUtil.Val( AV11XmlReader.GetAttributeByName( "cursor"), "."));
               }
            }
            AV11XmlReader.Close();
         }
         // Used only for the completeListSize attribute.
         new retornaquantidadetotaldocumentosbireme(context ).execute( out  AV21QtdTotalDocumentos) ;
         // Starts as the incoming token so it is defined before any document is found; it is only
         // written out when at least one document was collected.
         AV27NroMaiorDocumento = AV24NroDocumento;
         AV25SdtRolRegistrosMarc.Clear();
         AV23i = 1;
         while ( AV23i <= AV43QtdDocumentosParaRetornar )
         {
            // The number is passed by ref: it goes in as the last position and comes back as the
            // next document, or 0 when none is left.
            new retornaproximodocumentoparabireme(context ).execute( ref  AV24NroDocumento) ;
            if ( 0 != AV24NroDocumento )
            {
               // Each collected document becomes a fresh item whose first key holds the number and
               // whose other two keys are zero.
               AV26SdtItemRegistrosMarc = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
               AV26SdtItemRegistrosMarc.gxTpr_Numero1 = (long)(AV24NroDocumento);
               AV26SdtItemRegistrosMarc.gxTpr_Numero2 = 0;
               AV26SdtItemRegistrosMarc.gxTpr_Numero3 = 0;
               AV25SdtRolRegistrosMarc.Add(AV26SdtItemRegistrosMarc, 0);
               AV27NroMaiorDocumento = AV24NroDocumento;
            }
            else
            {
               // Ends the loop early: with a page size of 50 and a 0 returned at pass 7, the
               // counter jumps to 50 and the increment below makes it 51.
               AV23i = (short)(AV43QtdDocumentosParaRetornar);
            }
            AV23i = (short)(AV23i+1);
         }
         // The writer streams straight into the HTTP response, so the XML is produced while
         // writing rather than built in memory first.
         AV17XMLWriter.OpenResponse(AV16HttpResponse);
         AV17XMLWriter.WriteStartDocument("UTF-8", 0);
         AV17XMLWriter.WriteStartElement("OAI-PMH");
         AV17XMLWriter.WriteAttribute("xmlns", "http://www.openarchives.org/OAI/2.0/");
         AV17XMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
         AV17XMLWriter.WriteAttribute("xsi:schemaLocation", "http://www.openarchives.org/OAI/2.0/ http://www.openarchives.org/OAI/2.0/OAI-PMH.xsd");
         AV29Agora = DateTimeUtil.Now( context);
         AV17XMLWriter.WriteElement("responseDate", StringUtil.Trim( context.localUtil.TToC( AV29Agora, 10, 5, 0, 3, "/", ":", " ")));
         GXt_char1 = AV30CodUrlOaiPmh;
         new retornaurlexportacaooaipmh(context ).execute( out  GXt_char1) ;
         AV30CodUrlOaiPmh = GXt_char1;
         // The verb and metadataPrefix attributes that follow attach to the request element just
         // written; the same pattern places completeListSize and cursor on resumptionToken.
         AV17XMLWriter.WriteElement("request", StringUtil.Trim( AV30CodUrlOaiPmh));
         AV17XMLWriter.WriteAttribute("verb", "ListRecords");
         AV17XMLWriter.WriteAttribute("metadataPrefix", "oai_marcxml");
         AV17XMLWriter.WriteStartElement("ListRecords");
         // Writes one record per collected item inside ListRecords, through the same writer passed
         // by ref.
         new geramarcxmlpararegistrosbibliograficos(context ).execute(  AV25SdtRolRegistrosMarc, ref  AV17XMLWriter) ;
         // An empty page gives an empty resumptionToken, which under OAI-PMH marks the end of the
         // list.
         if ( 0 == AV25SdtRolRegistrosMarc.Count )
         {
            AV49DscMaiorDocumento = "";
         }
         else
         {
            // Formats the number as an integer with a width of 10 and then trims it, so 1234
            // becomes "1234".
            AV49DscMaiorDocumento = StringUtil.Trim( StringUtil.Str( (decimal)(AV27NroMaiorDocumento), 10, 0));
         }
         AV17XMLWriter.WriteElement("resumptionToken", StringUtil.Trim( AV49DscMaiorDocumento));
         // LTrimStr formats the count as an integer without padding, so 1234 becomes "1234".
         AV17XMLWriter.WriteAttribute("completeListSize", StringUtil.LTrimStr( (decimal)(AV21QtdTotalDocumentos), 7, 0));
         // The cursor written out is the incoming cursor plus this page's size: an incoming 40
         // with 50 records gives 90.
         AV44QtdDocumentosAcumulados = (int)(AV44QtdDocumentosAcumulados+AV25SdtRolRegistrosMarc.Count);
         AV17XMLWriter.WriteAttribute("cursor", StringUtil.LTrimStr( (decimal)(AV44QtdDocumentosAcumulados), 7, 0));
         // Closes ListRecords and then the OAI-PMH root, in that order.
         AV17XMLWriter.WriteEndElement();
         AV17XMLWriter.WriteEndElement();
         AV17XMLWriter.Close();
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that owns its context (IsMain); a context
      /// shared with a caller stays open.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV45CfgIndEncoding = "";
         AV20QueryString = "";
         AV8HttpRequest = new GxHttpRequest( context);
         // Both split buffers hold 250 entries and are filled with empty strings, so unfilled
         // slots are never null.
         AV34VetTextosParte1 = new string[250] ;
         GX_I = 1;
         while ( GX_I <= 250 )
         {
            AV34VetTextosParte1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV35TemErro = "";
         Gx_msg = "";
         AV37TextoAuxiliar = "";
         AV38VetTextosParte2 = new string[250] ;
         GX_I = 1;
         while ( GX_I <= 250 )
         {
            AV38VetTextosParte2[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The reader and writer are rooted at the application's physical path.
         AV11XmlReader = new GXXMLReader(context.GetPhysicalPath());
         AV14completeListSize = "";
         AV25SdtRolRegistrosMarc = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         AV26SdtItemRegistrosMarc = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV17XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV16HttpResponse = new GxHttpResponse( context);
         AV29Agora = (DateTime)(DateTime.MinValue);
         AV30CodUrlOaiPmh = "";
         GXt_char1 = "";
         AV49DscMaiorDocumento = "";
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV36i1 ;
      private short AV40i2 ;
      private short AV23i ;
      private int AV46CfgQtdDocumentosARetornar ;
      /// <summary>
      /// Holds the paging position: first the parsed token, then each next document number returned
      /// during collection.
      /// </summary>
      private int AV24NroDocumento ;
      /// <summary>
      /// Running record count, taken from the request and advanced by this page's size before it is
      /// written out.
      /// </summary>
      private int AV44QtdDocumentosAcumulados ;
      private int AV43QtdDocumentosParaRetornar ;
      private int AV33QtdTextosParte1 ;
      private int AV39QtdTextosParte2 ;
      private int AV21QtdTotalDocumentos ;
      /// <summary>
      /// Last document number added to the page, written back out as the next resumptionToken.
      /// </summary>
      private int AV27NroMaiorDocumento ;
      private int GX_I ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV45CfgIndEncoding ;
      private string AV20QueryString ;
      private string[] AV34VetTextosParte1 ;
      private string AV35TemErro ;
      private string Gx_msg ;
      private string AV37TextoAuxiliar ;
      private string[] AV38VetTextosParte2 ;
      private string AV14completeListSize ;
      private string AV30CodUrlOaiPmh ;
      private string GXt_char1 ;
      private string AV49DscMaiorDocumento ;
      private DateTime AV29Agora ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set when the document number must come from the request body rather than the query string.
      /// </summary>
      private bool AV32IndUsarCorpoDaRequisicao ;
      private bool AV41IndPegarResumptionToken ;
      private bool AV42IndPegarCursor ;
      private GXXMLReader AV11XmlReader ;
      private GXXMLWriter AV17XMLWriter ;
      private GxHttpRequest AV8HttpRequest ;
      private GxHttpResponse AV16HttpResponse ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV25SdtRolRegistrosMarc ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV26SdtItemRegistrosMarc ;
   }

}
