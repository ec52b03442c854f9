/*
 * Renders the results page of a document listing as a web form that keeps its state between
 * requests. SendCloseFormHiddens writes the filter, paging and current-row values into hidden
 * inputs. Many variables also get a signed gxhash_ companion. RenderHtmlCloseForm calls it before
 * the other state writers and before the closing form tag, so all of that state lands inside the
 * form. RenderHtmlContent and WB820 open the page body and hand off to WE822 and wb_table1_6_822.
 * GetSelfLink rebuilds the page address from the same filter variables in a fixed positional
 * order.
 */
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http.GxFilter;
using GeneXus.Http.WebSocket;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Deploy.AzureCloudStorage;
using GeneXus.Cryptography;
using System;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pridera : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes every value the page needs back on the next post as a hidden input. The integrity
      /// footer hashes go first. Filter and display variables carry a "v" prefix, and row values
      /// use bare attribute names. Some variables are paired with a gxhash_ field whose value
      /// GetSecureSignedToken computes from the same value rendered as text.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // Numbers go through NToC with a fixed width, zero decimals, "," as the decimal separator
         // and no thousands separator. LTrim then drops the left padding of that fixed-width text,
         // so a row count of 42 at width 8 is sent as "42".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_103", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_103), 8, 0, ",", "")));
         // Character variables are right-trimmed so the trailing blanks of fixed-length values are
         // not posted back.
         GxWebStd.gx_hidden_field( context, "vINDTODOSAQUIS", StringUtil.RTrim( AV85IndTodosAquis));
         // Dates are written by DToC with format 0 and "/" as the separator, the same call used
         // for DatAquisFim and for the auxiliary dates further down.
         GxWebStd.gx_hidden_field( context, "vDATAQUISINI", context.localUtil.DToC( AV25DatAquisIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vDATAQUISFIM", context.localUtil.DToC( AV24DatAquisFim, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vINDTODOSTIPOAQUIS", StringUtil.RTrim( AV95IndTodosTipoAquis));
         GxWebStd.gx_hidden_field( context, "vROLTIPAQUISICAO", StringUtil.RTrim( AV147RolTipAquisicao));
         GxWebStd.gx_hidden_field( context, "vINDTODOSTIPODOC", StringUtil.RTrim( AV96IndTodosTipoDoc));
         GxWebStd.gx_hidden_field( context, "vROLTIPDOCUMENTO", StringUtil.RTrim( AV148RolTipDocumento));
         GxWebStd.gx_hidden_field( context, "vINDTODOSCLASSIFICACAO", StringUtil.RTrim( AV87IndTodosClassificacao));
         GxWebStd.gx_hidden_field( context, "vROLCLASSIFICACAO", StringUtil.RTrim( AV139RolClassificacao));
         GxWebStd.gx_hidden_field( context, "vINDTODOSIDIOMAS", StringUtil.RTrim( AV91IndTodosIdiomas));
         GxWebStd.gx_hidden_field( context, "vROLIDIOMA", StringUtil.RTrim( AV144RolIdioma));
         GxWebStd.gx_hidden_field( context, "vINDTODOSUNIDADES", StringUtil.RTrim( AV97IndTodosUnidades));
         // Unit and location codes use width 3, so values up to 999 fit the field.
         GxWebStd.gx_hidden_field( context, "vUNDCODSELE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV181UndCodSele), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDTODOSLOCALIZACAO", StringUtil.RTrim( AV92IndTodosLocalizacao));
         GxWebStd.gx_hidden_field( context, "vLOCCODSELE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV104LocCodSele), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDTODOSFORNECEDOR", StringUtil.RTrim( AV90IndTodosFornecedor));
         GxWebStd.gx_hidden_field( context, "vROLFORNECEDOR", StringUtil.RTrim( AV143RolFornecedor));
         GxWebStd.gx_hidden_field( context, "vINDTODOSPROPRIETARIO", StringUtil.RTrim( AV93IndTodosProprietario));
         GxWebStd.gx_hidden_field( context, "vROLPROPRIETARIO", StringUtil.RTrim( AV145RolProprietario));
         GxWebStd.gx_hidden_field( context, "vINDTODOSAREACONHECIMENTO", StringUtil.RTrim( AV86IndTodosAreaConhecimento));
         GxWebStd.gx_hidden_field( context, "vROLAREACONHECIMENTO", StringUtil.RTrim( AV137RolAreaConhecimento));
         GxWebStd.gx_hidden_field( context, "vINDTODOSSUBAREACONHECIMENTO", StringUtil.RTrim( AV94IndTodosSubAreaConhecimento));
         GxWebStd.gx_hidden_field( context, "vROLSUBAREACONHECIMENTO", StringUtil.RTrim( AV146RolSubAreaConhecimento));
         GxWebStd.gx_hidden_field( context, "vINDTODOSCURSO", StringUtil.RTrim( AV89IndTodosCurso));
         GxWebStd.gx_hidden_field( context, "vROLCURSO", StringUtil.RTrim( AV141RolCurso));
         GxWebStd.gx_hidden_field( context, "vINDIGNORACURSO", StringUtil.RTrim( AV66IndIgnoraCurso));
         GxWebStd.gx_hidden_field( context, "vINDTODOSCONTEUDOS", StringUtil.RTrim( AV88IndTodosConteudos));
         GxWebStd.gx_hidden_field( context, "vROLCONTEUDOSUBCAMPO", StringUtil.RTrim( AV140RolConteudoSubcampo));
         GxWebStd.gx_hidden_field( context, "vINDTODASCATEGORIAS", StringUtil.RTrim( AV84IndTodasCategorias));
         GxWebStd.gx_hidden_field( context, "vROLCATEGORIAEMPRESTIMO", StringUtil.RTrim( AV138RolCategoriaEmprestimo));
         GxWebStd.gx_hidden_field( context, "vINDORDEMLEITURA", StringUtil.RTrim( AV73IndOrdemLeitura));
         GxWebStd.gx_hidden_field( context, "vINDORDEMEXIBICAO", StringUtil.RTrim( AV72IndOrdemExibicao));
         GxWebStd.gx_hidden_field( context, "vINDEXIBECHAMADA", StringUtil.RTrim( AV61IndExibeChamada));
         GxWebStd.gx_hidden_field( context, "vINDEXIBEREGISTRO", StringUtil.RTrim( AV64IndExibeRegistro));
         GxWebStd.gx_hidden_field( context, "vINDEXIBEEXEMPLAR", StringUtil.RTrim( AV62IndExibeExemplar));
         GxWebStd.gx_hidden_field( context, "vINDEXIBEVINCULO", StringUtil.RTrim( AV65IndExibeVinculo));
         GxWebStd.gx_hidden_field( context, "vINDEXIBEFORNECEDOR", StringUtil.RTrim( AV63IndExibeFornecedor));
         GxWebStd.gx_hidden_field( context, "vINDCHAMADOR", StringUtil.RTrim( AV60IndChamador));
         // The first and last document numbers use width 6, the same width used for DOCNRO below.
         GxWebStd.gx_hidden_field( context, "vNRODOCINICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV209NroDocInicial), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vNRODOCFINAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV210NroDocFinal), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDPRIMEIRACARGA", StringUtil.RTrim( AV74IndPrimeiraCarga));
         GxWebStd.gx_hidden_field( context, "vQTDPAGINASPARAAVANCAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV131QtdPaginasParaAvancar), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vNROLINHAINICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV112NroLinhaInicial), 7, 0, ",", "")));
         // This is the first value-and-token pair. The token input is the number formatted with
         // the seven-position picture ZZZZZZ9, matching the width 7 passed to NToC on the line
         // above.
         GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV112NroLinhaInicial), "ZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vNROLINHAFINAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV111NroLinhaFinal), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV111NroLinhaFinal), "ZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vQTDDOCUMENTOSPARCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV127QtdDocumentosParcial), 6, 0, ",", "")));
         // The six-position picture ZZZZZ9 follows the width 6 of the partial document count.
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCUMENTOSPARCIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV127QtdDocumentosParcial), "ZZZZZ9"), context));
         // The row values from DOCNRO through TIDINDMODO are written without any gxhash_
         // companion, unlike the signed variables around them.
         GxWebStd.gx_hidden_field( context, "DOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCCODASSU", StringUtil.RTrim( A13DocCodAssu));
         GxWebStd.gx_hidden_field( context, "TIDINDNROT", StringUtil.RTrim( A946TidIndNroT));
         GxWebStd.gx_hidden_field( context, "TIDDES", StringUtil.RTrim( A942TidDes));
         GxWebStd.gx_hidden_field( context, "TIDCOD", StringUtil.RTrim( A1TidCod));
         GxWebStd.gx_hidden_field( context, "ACONRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A7AcoNro), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SACNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A8SacNro), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ACODES", StringUtil.RTrim( A192AcoDes));
         GxWebStd.gx_hidden_field( context, "SACNOM", StringUtil.RTrim( A127SacNom));
         GxWebStd.gx_hidden_field( context, "TIDINDMODO", StringUtil.RTrim( A945TidIndModo));
         GxWebStd.gx_hidden_field( context, "vCODPROPRIETARIOAUX", StringUtil.RTrim( AV19CodProprietarioAux));
         // For character tokens the value is first formatted with a picture, here "@!", and then
         // right-trimmed. The hidden value field itself is only right-trimmed.
         GxWebStd.gx_hidden_field( context, "gxhash_vCODPROPRIETARIOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19CodProprietarioAux, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTPACODAUX", StringUtil.RTrim( AV177TpaCodAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vTPACODAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV177TpaCodAux, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vQTDAUTPERM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV124QtdAutPerm), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV124QtdAutPerm), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vTIPFILTRODATA", StringUtil.RTrim( AV175TipFiltroData));
         // An empty picture is passed, so the token input is the right-trimmed text with no
         // picture applied.
         GxWebStd.gx_hidden_field( context, "gxhash_vTIPFILTRODATA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV175TipFiltroData, "")), context));
         GxWebStd.gx_hidden_field( context, "vDATINIAUX", context.localUtil.DToC( AV27DatIniAux, 0, "/"));
         // Date tokens receive the date value itself rather than a formatted string.
         GxWebStd.gx_hidden_field( context, "gxhash_vDATINIAUX", GetSecureSignedToken( "", AV27DatIniAux, context));
         GxWebStd.gx_hidden_field( context, "vDATFIMAUX", context.localUtil.DToC( AV26DatFimAux, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vDATFIMAUX", GetSecureSignedToken( "", AV26DatFimAux, context));
         // The long text is written with no trimming at all. Its token is built from the same
         // untrimmed string.
         GxWebStd.gx_hidden_field( context, "vTEXTOLONGO", AV170TextoLongo);
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOLONGO", GetSecureSignedToken( "", AV170TextoLongo, context));
         GxWebStd.gx_hidden_field( context, "vTEXTOLONGOAUX", AV171TextoLongoAux);
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOLONGOAUX", GetSecureSignedToken( "", AV171TextoLongoAux, context));
         // The CVDNRO number uses width 8. CVDVALCONT on the next line is written as it stands,
         // with no trim or conversion.
         GxWebStd.gx_hidden_field( context, "CVDNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A251CvdNro), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CVDVALCONT", A453CvdValCont);
         GxWebStd.gx_hidden_field( context, "DVINOMARQU", StringUtil.RTrim( A38DviNomArqu));
         GxWebStd.gx_hidden_field( context, "DVITIPARQU", StringUtil.RTrim( A37DviTipArqu));
         GxWebStd.gx_hidden_field( context, "DVIDSCURL", StringUtil.RTrim( A1117DviDscURL));
         GxWebStd.gx_hidden_field( context, "DVIDESVINC", StringUtil.RTrim( A539DviDesVinc));
         GxWebStd.gx_hidden_field( context, "vLINK", StringUtil.RTrim( AV101Link));
         // The link and the character variable that follows are signed from their right-trimmed
         // text formatted with an empty picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vLINK", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV101Link, "")), context));
         GxWebStd.gx_hidden_field( context, "vCARACTER", StringUtil.RTrim( AV9Caracter));
         GxWebStd.gx_hidden_field( context, "gxhash_vCARACTER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9Caracter, "")), context));
         GxWebStd.gx_hidden_field( context, "vQTDUNIDADES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV134QtdUnidades), 4, 0, ",", "")));
         // The unit count uses width 4, and its token picture ZZZ9 has the same four positions.
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDUNIDADES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134QtdUnidades), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vUNDNOMCOMPLETO", StringUtil.RTrim( AV182UndNomCompleto));
         GxWebStd.gx_hidden_field( context, "gxhash_vUNDNOMCOMPLETO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV182UndNomCompleto, "")), context));
         GxWebStd.gx_hidden_field( context, "vFORNOMCOMPLETO", StringUtil.RTrim( AV51ForNomCompleto));
         GxWebStd.gx_hidden_field( context, "gxhash_vFORNOMCOMPLETO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51ForNomCompleto, "")), context));
         GxWebStd.gx_hidden_field( context, "vFORNOMABREVIADO", StringUtil.RTrim( AV50ForNomAbreviado));
         GxWebStd.gx_hidden_field( context, "gxhash_vFORNOMABREVIADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50ForNomAbreviado, "")), context));
         // The unit code, sequence, volume and tome numbers use widths 3, 4, 6 and 2 and carry no
         // tokens.
         GxWebStd.gx_hidden_field( context, "UNDCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOENROSEQU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DVONROVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DVONROTOMO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EPIINDDEVO", StringUtil.RTrim( A66EpiIndDevo));
         // The loan number uses the widest field of the method, nine digits.
         GxWebStd.gx_hidden_field( context, "EPINROTOMB", StringUtil.LTrim( StringUtil.NToC( (decimal)(A63EpiNroTomb), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDNOMECODIGO", StringUtil.RTrim( AV71IndNomeCodigo));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDNOMECODIGO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71IndNomeCodigo, "")), context));
         GxWebStd.gx_hidden_field( context, "USBCOD", StringUtil.RTrim( A52UsbCod));
         GxWebStd.gx_hidden_field( context, "USBNOM", StringUtil.RTrim( A888UsbNom));
         // The date-time is written with TToC using lengths 10 and 8, "/" between date parts, ":"
         // between time parts and a space between date and time.
         GxWebStd.gx_hidden_field( context, "EPIDATDEVP", context.localUtil.TToC( A579EpiDatDevP, 10, 8, 0, 0, "/", ":", " "));
         // The volume description is written without trimming, and its token covers the raw
         // string.
         GxWebStd.gx_hidden_field( context, "vDESVOLUME", AV28DesVolume);
         GxWebStd.gx_hidden_field( context, "gxhash_vDESVOLUME", GetSecureSignedToken( "", AV28DesVolume, context));
         // The break indicator, description and key pairs follow the same pattern of right-trimmed
         // text and an empty-picture token.
         GxWebStd.gx_hidden_field( context, "vINDIMPRIMEQUEBRA", StringUtil.RTrim( AV68IndImprimeQuebra));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDIMPRIMEQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68IndImprimeQuebra, "")), context));
         GxWebStd.gx_hidden_field( context, "vDSCQUEBRA", StringUtil.RTrim( AV44DscQuebra));
         GxWebStd.gx_hidden_field( context, "gxhash_vDSCQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44DscQuebra, "")), context));
         GxWebStd.gx_hidden_field( context, "vCHAVEQUEBRA", StringUtil.RTrim( AV14ChaveQuebra));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAVEQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14ChaveQuebra, "")), context));
         GxWebStd.gx_hidden_field( context, "vTEXTOAUX", StringUtil.RTrim( AV168TextoAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV168TextoAux, "")), context));
         GxWebStd.gx_hidden_field( context, "vTEXTOCHEIO", StringUtil.RTrim( AV169TextoCheio));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169TextoCheio, "")), context));
         // The last pair signs the auxiliary unit code with picture ZZ9, three positions to match
         // width 3.
         GxWebStd.gx_hidden_field( context, "vUNDCODAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV180UndCodAux), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vUNDCODAUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV180UndCodAux), "ZZ9"), context));
      }

      /// <summary>
      /// Closes the page form. Every hidden writer runs before the closing tag, so its inputs are
      /// part of the posted form. Scripts are included only after the form is closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // The focus control name travels as a hidden field next to the page state.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These writers run in a fixed sequence after the page's own hidden fields: encryption
         // key, security token for sPrefix, component objects, server commands, and then the
         // state.
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // Nothing written after this line belongs to the form.
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Emits the body wrapper only for full page requests without a web error. Ajax calls and
      /// error responses get no body markup from this method.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         // The ajax check is kept as a short flag, 1 for an ajax call and 0 otherwise.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // A blank Form.Class falls back to "form-horizontal Form", and "-fx" is appended in
            // both cases. A blank class gives "gx-ct-body form-horizontal Form-fx", and a class of
            // "Main" gives "gx-ct-body Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE822 writes the inner content between the opening and closing div.
            WE822( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event handling is delegated entirely to EVT822.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT822( ) ;
      }

      /// <summary>
      /// Always returns false.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the address that reopens this page with its current filters, as 41 comma-separated
      /// values. The values carry no names, only positions, so their order defines the meaning of
      /// the link. Each value is URL-encoded, so a comma inside a value does not split it. Dates go
      /// through FormatDateParm, and numbers are turned into text by concatenation with an empty
      /// string. The per-page document count is part of the link, although SendCloseFormHiddens
      /// does not write it. Paging and row state such as the first-load flag and the line numbers
      /// are not in the link.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("pridera.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV85IndTodosAquis)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV25DatAquisIni)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV24DatAquisFim)) + "," + UrlEncode(StringUtil.RTrim(AV95IndTodosTipoAquis)) + "," + UrlEncode(StringUtil.RTrim(AV147RolTipAquisicao)) + "," + UrlEncode(StringUtil.RTrim(AV96IndTodosTipoDoc)) + "," + UrlEncode(StringUtil.RTrim(AV148RolTipDocumento)) + "," + UrlEncode(StringUtil.RTrim(AV87IndTodosClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV139RolClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV91IndTodosIdiomas)) + "," + UrlEncode(StringUtil.RTrim(AV144RolIdioma)) + "," + UrlEncode(StringUtil.RTrim(AV97IndTodosUnidades)) + "," + UrlEncode("" +AV181UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV92IndTodosLocalizacao)) + "," + UrlEncode("" +AV104LocCodSele) + "," + UrlEncode(StringUtil.RTrim(AV90IndTodosFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV143RolFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV93IndTodosProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV145RolProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV86IndTodosAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV137RolAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV94IndTodosSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV146RolSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV89IndTodosCurso)) + "," + UrlEncode(StringUtil.RTrim(AV141RolCurso)) + "," + UrlEncode(StringUtil.RTrim(AV66IndIgnoraCurso)) + "," + UrlEncode(StringUtil.RTrim(AV88IndTodosConteudos)) + "," + UrlEncode(StringUtil.RTrim(AV140RolConteudoSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV84IndTodasCategorias)) + "," + UrlEncode(StringUtil.RTrim(AV138RolCategoriaEmprestimo)) + "," + UrlEncode(StringUtil.RTrim(AV73IndOrdemLeitura)) + "," + UrlEncode(StringUtil.RTrim(AV72IndOrdemExibicao)) + "," + UrlEncode(StringUtil.RTrim(AV61IndExibeChamada)) + "," + UrlEncode(StringUtil.RTrim(AV64IndExibeRegistro)) + "," + UrlEncode(StringUtil.RTrim(AV62IndExibeExemplar)) + "," + UrlEncode(StringUtil.RTrim(AV65IndExibeVinculo)) + "," + UrlEncode(StringUtil.RTrim(AV63IndExibeFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV60IndChamador)) + "," + UrlEncode("" +AV128QtdDocumentosPorPagina) + "," + UrlEncode("" +AV209NroDocInicial) + "," + UrlEncode("" +AV210NroDocFinal);
      }

      /// <summary>
      /// This fixed program name is returned regardless of the page state.
      /// </summary>
      public override String GetPgmname( )
      {
         return "PrideRa" ;
      }

      /// <summary>
      /// This fixed page description is returned regardless of the page state.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Resultado listagem do Acervo" ;
      }

      /// <summary>
      /// Starts writing the page body. For ajax requests output is disabled first, so the markup
      /// below is not sent. When wbLoad is already set, only the table writer runs, with false.
      /// </summary>
      protected void WB820( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers and the opening form tag are written here only when nGXWrapped is 1.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The outer section div carries the data-gx-base-lib and data-abstract-form
            // attributes. Four divs are opened here (section, main table, row and a full-width
            // column), and none of them is closed in this method.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            /* Table start */
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* 2 Line html column */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* 1 Line html column */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The table writer is called with true only on the path that opened the wrapper divs
            // above.
            wb_table1_6_822( true) ;
         }
         else
         {
            // This call passes false because wbLoad is set and no wrapper markup was written.
            wb_table1_6_822( false) ;
         }
      }
   }
}
