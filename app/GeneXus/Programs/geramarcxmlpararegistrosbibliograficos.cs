/*
 * Writes MARC XML records, each preceded by a header with an identifier and a datestamp, into an
 * XML writer supplied by the caller. For each entry in the input collection, its three numbers are
 * taken as document, fascicle and article and passed to pmap086, and the file at the path it
 * returns is read into a string with the configured encoding. The leader and the fields parsed by
 * pmap032 from that string are then written as control fields, data fields and subfields. The
 * writer is neither opened nor closed here, so the caller has to start the document and any
 * enclosing element and finish them afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GeneXus.Programs {
   public class geramarcxmlpararegistrosbibliograficos : GXProcedure
   {
      public geramarcxmlpararegistrosbibliograficos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public geramarcxmlpararegistrosbibliograficos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> aP0_ParmSdtRolRegistrosMarc ,
                           ref GXXMLWriter aP1_ArqXml )
      {
         this.AV42ParmSdtRolRegistrosMarc = aP0_ParmSdtRolRegistrosMarc;
         this.AV34ArqXml = aP1_ArqXml;
         initialize();
         executePrivate();
         aP1_ArqXml=this.AV34ArqXml;
      }

      public GXXMLWriter executeUdp( GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> aP0_ParmSdtRolRegistrosMarc )
      {
         execute(aP0_ParmSdtRolRegistrosMarc, ref aP1_ArqXml);
         return AV34ArqXml ;
      }

      public void executeSubmit( GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> aP0_ParmSdtRolRegistrosMarc ,
                                 ref GXXMLWriter aP1_ArqXml )
      {
         geramarcxmlpararegistrosbibliograficos objgeramarcxmlpararegistrosbibliograficos;
         objgeramarcxmlpararegistrosbibliograficos = new geramarcxmlpararegistrosbibliograficos();
         objgeramarcxmlpararegistrosbibliograficos.AV42ParmSdtRolRegistrosMarc = aP0_ParmSdtRolRegistrosMarc;
         objgeramarcxmlpararegistrosbibliograficos.AV34ArqXml = aP1_ArqXml;
         objgeramarcxmlpararegistrosbibliograficos.context.SetSubmitInitialConfig(context);
         objgeramarcxmlpararegistrosbibliograficos.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgeramarcxmlpararegistrosbibliograficos);
         aP1_ArqXml=this.AV34ArqXml;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((geramarcxmlpararegistrosbibliograficos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The time is taken once, so every record written in one call carries the same datestamp.
         AV64Agora = DateTimeUtil.Now( context);
         AV69GXV1 = 1;
         while ( AV69GXV1 <= AV42ParmSdtRolRegistrosMarc.Count )
         {
            // Items are read by 1-based position from 1 to Count, so an empty collection writes
            // nothing.
            AV41SdtItemRegistrosMarc = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV42ParmSdtRolRegistrosMarc.Item(AV69GXV1));
            AV13DocNro = (int)(AV41SdtItemRegistrosMarc.gxTpr_Numero1);
            AV45NroFasciculo = (int)(AV41SdtItemRegistrosMarc.gxTpr_Numero2);
            AV44NroArtigo = (short)(AV41SdtItemRegistrosMarc.gxTpr_Numero3);
            // pmap086 takes arrays plus a count; only the first slot is filled and the count is 1,
            // so each call covers exactly one document.
            AV47Vt1NroDocumento[0] = AV13DocNro;
            AV48Vt1NroItem[0] = AV45NroFasciculo;
            AV46Vt1NroArtigo[0] = AV44NroArtigo;
            AV49QtdDocumentos = 1;
            AV34ArqXml.WriteStartElement("record");
            AV34ArqXml.WriteStartElement("header");
            GXt_char1 = AV63CodIdentifier;
            // This call sits inside the loop, so the configured value is read again for every
            // record.
            new retornaconfiguracaourlpagprin(context ).execute( out  GXt_char1) ;
            // Example: with configured value X and document 42, the identifier is "oai:X:42",
            // since the number is formatted to 6 places and then trimmed.
            AV63CodIdentifier = "oai:"+GXt_char1+":"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13DocNro), 6, 0));
            AV34ArqXml.WriteElement("identifier", StringUtil.Trim( AV63CodIdentifier));
            AV34ArqXml.WriteElement("datestamp", StringUtil.Trim( context.localUtil.TToC( AV64Agora, 10, 5, 0, 3, "/", ":", " ")));
            AV34ArqXml.WriteEndElement();
            AV34ArqXml.WriteStartElement("metadata");
            AV34ArqXml.WriteStartElement("collection");
            // At this point record, header's sibling metadata, collection and the inner record are
            // open; the four end elements after the field loop close them in reverse order.
            AV34ArqXml.WriteStartElement("record");
            new pmap086(context ).execute(  AV47Vt1NroDocumento,  AV48Vt1NroItem,  AV46Vt1NroArtigo,  (short)(AV49QtdDocumentos), out  AV51PathArquivoIso, out  AV50SdtRolDocumentosMarc) ;
            new retornaconfiguracaocode_cadle(context ).execute( out  AV66ValEncoding) ;
            new retornarconteudodearquivoiso2709emvariavel(context ).execute(  AV51PathArquivoIso, out  AV52ValConteudoArquivo, out  AV53IndOcorreuErro, out  Gx_msg, AV66ValEncoding) ;
            // The first 24 characters of the file text are taken as the leader, the fixed-length
            // part that opens every ISO 2709 record.
            AV59RegistroLider = StringUtil.Substring( AV52ValConteudoArquivo, 1, 24);
            AV34ArqXml.WriteElement("leader", AV59RegistroLider);
            // The collection is reused across records and passed by reference, so it is cleared to
            // keep the fields of earlier records from being written again.
            AV58SdtRolIntercambioCampos.Clear();
            AV55NroLinha = 1;
            new pmap032(context ).execute(  AV55NroLinha,  AV52ValConteudoArquivo, ref  AV58SdtRolIntercambioCampos) ;
            AV71GXV2 = 1;
            while ( AV71GXV2 <= AV58SdtRolIntercambioCampos.Count )
            {
               AV56SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV58SdtRolIntercambioCampos.Item(AV71GXV2));
               // The flag is reset for each field, so a data field gets exactly one start element,
               // written on its first subfield together with the tag and indicators.
               AV61IndPrimeiroSubcampo = true;
               AV72GXV3 = 1;
               while ( AV72GXV3 <= AV56SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
               {
                  AV57SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV56SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV72GXV3));
                  // The tag is compared as a number: "001" to "009" give control fields, and "010"
                  // and above give data fields. Each subfield of a control field becomes its own
                  // controlfield element.
                  if ( NumberUtil.Val( AV56SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") < Convert.ToDecimal( 10 ) )
                  {
                     AV34ArqXml.WriteElement("controlfield", StringUtil.Trim( AV57SdtItemIntercambioSubcampos.gxTpr_Valconteudo));
                     AV34ArqXml.WriteAttribute("tag", AV56SdtItemIntercambioCampos.gxTpr_Nrocampo);
                  }
                  else
                  {
                     if ( AV61IndPrimeiroSubcampo )
                     {
                        AV61IndPrimeiroSubcampo = false;
                        AV34ArqXml.WriteStartElement("datafield");
                        AV34ArqXml.WriteAttribute("tag", AV56SdtItemIntercambioCampos.gxTpr_Nrocampo);
                        // The first and second characters of the indicator string become the ind1
                        // and ind2 attributes.
                        AV34ArqXml.WriteAttribute("ind1", StringUtil.Substring( AV56SdtItemIntercambioCampos.gxTpr_Valindicadores, 1, 1));
                        AV34ArqXml.WriteAttribute("ind2", StringUtil.Substring( AV56SdtItemIntercambioCampos.gxTpr_Valindicadores, 2, 1));
                     }
                     AV34ArqXml.WriteElement("subfield", StringUtil.Trim( AV57SdtItemIntercambioSubcampos.gxTpr_Valconteudo));
                     AV34ArqXml.WriteAttribute("code", AV57SdtItemIntercambioSubcampos.gxTpr_Codsubcampo);
                  }
                  AV72GXV3 = (int)(AV72GXV3+1);
               }
               // Only data fields whose start element was written on a first subfield get an end
               // element here.
               if ( ( NumberUtil.Val( AV56SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") >= Convert.ToDecimal( 10 ) ) && ! AV61IndPrimeiroSubcampo )
               {
                  AV34ArqXml.WriteEndElement();
               }
               AV71GXV2 = (int)(AV71GXV2+1);
            }
            AV34ArqXml.WriteEndElement();
            AV34ArqXml.WriteEndElement();
            AV34ArqXml.WriteEndElement();
            AV34ArqXml.WriteEndElement();
            AV69GXV1 = (int)(AV69GXV1+1);
         }
         cleanup();
      }

      public override void cleanup( )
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

      public override void initialize( )
      {
         AV64Agora = (DateTime)(DateTime.MinValue);
         AV41SdtItemRegistrosMarc = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         // The arrays hold 9999 entries, though each record here uses only index 0.
         AV47Vt1NroDocumento = new int[9999] ;
         AV48Vt1NroItem = new int[9999] ;
         AV46Vt1NroArtigo = new short[9999] ;
         AV63CodIdentifier = "";
         GXt_char1 = "";
         AV51PathArquivoIso = "";
         AV50SdtRolDocumentosMarc = new GXBaseCollection<SdtSdtSubCamposMarcDocumentos>( context, "SdtSubCamposMarcDocumentos", "Multiacervo");
         AV66ValEncoding = "";
         AV52ValConteudoArquivo = "";
         Gx_msg = "";
         AV59RegistroLider = "";
         AV58SdtRolIntercambioCampos = new GXBaseCollection<SdtSdtIntercambioIso2709>( context, "SdtIntercambioIso2709", "Multiacervo");
         AV56SdtItemIntercambioCampos = new SdtSdtIntercambioIso2709(context);
         AV57SdtItemIntercambioSubcampos = new SdtSdtIntercambioIso2709_SubcamposItem(context);
         context.Gx_err = 0;
      }

      private int AV13DocNro ;
      private int AV45NroFasciculo ;
      private int AV49QtdDocumentos ;
      private int AV69GXV1 ;
      private int AV71GXV2 ;
      private int AV72GXV3 ;
      private short AV44NroArtigo ;
      private short[] AV46Vt1NroArtigo ;
      private short AV55NroLinha ;
      private int[] AV47Vt1NroDocumento ;
      private int[] AV48Vt1NroItem ;
      private string AV63CodIdentifier ;
      private string GXt_char1 ;
      private string AV51PathArquivoIso ;
      private string AV66ValEncoding ;
      private string AV52ValConteudoArquivo ;
      private string Gx_msg ;
      private string AV59RegistroLider ;
      private DateTime AV64Agora ;
      private bool AV53IndOcorreuErro ;
      private bool AV61IndPrimeiroSubcampo ;
      private GXXMLWriter aP1_ArqXml ;
      private GXXMLWriter AV34ArqXml ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV42ParmSdtRolRegistrosMarc ;
      private GXBaseCollection<SdtSdtIntercambioIso2709> AV58SdtRolIntercambioCampos ;
      private GXBaseCollection<SdtSdtSubCamposMarcDocumentos> AV50SdtRolDocumentosMarc ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV41SdtItemRegistrosMarc ;
      private SdtSdtIntercambioIso2709 AV56SdtItemIntercambioCampos ;
      private SdtSdtIntercambioIso2709_SubcamposItem AV57SdtItemIntercambioSubcampos ;
   }

}
