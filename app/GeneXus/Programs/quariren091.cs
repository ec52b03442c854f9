/*
 * Renders the tail of a query-results page and the start of its layout. SendCloseFormHiddens
 * writes the search parameters, paging counters, current record fields and display settings into
 * hidden form fields, and pairs many of them with a gxhash_ signed token. RenderHtmlCloseForm
 * writes those fields first, then the framework's focus, key, security, component, command and
 * state data, and only then closes the form. RenderHtmlContent wraps WE4T2 output in a body div,
 * but only on a full, error-free request. GetSelfLink rebuilds the page URL from the same
 * seventeen parameter fields that lead the hidden-field list. WB4T0 opens the outer layout divs on
 * the first pass and hands off to wb_table1_9_4T2.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Security.Auth;
using GeneXus.Cryptography;
using GeneXus.Services;
namespace GeneXus.Programs {
   /// <summary>
   /// quariren091
   /// </summary>
   public partial class quariren091 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes one hidden input per page variable or record attribute so the values come back with
      /// the next post. Plain query parameters, record attributes (the A-prefixed fields) and a few
      /// display values get a bare field. Most derived values also get a second "gxhash_" field,
      /// made by GetSecureSignedToken from the value passed through a picture. Adding a variable
      /// that must round-trip means adding its field here, and a token line too if its neighbours
      /// have one.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The integrity footer hashes go out before any of the page's own hidden fields.
         send_integrity_footer_hashes( ) ;
         // NToC formats with width 8 and no decimals, and LTrim strips the left padding. A count
         // of 12 is written as "12", not as six blanks followed by "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_98", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_98), 8, 0, ",", "")));
         // The seventeen fields from here through vINDDEVETERVINCULO are the page's call
         // parameters. None gets a token, and they are in the same order that GetSelfLink uses to
         // build its URL.
         GxWebStd.gx_hidden_field( context, "vTIDCOD", StringUtil.RTrim( AV138TidCod));
         // Three-digit numeric filters use width 3 and LTrim, so a filter of 5 is sent as "5".
         GxWebStd.gx_hidden_field( context, "vUNDCODFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV160UndCodFiltro), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vLOCCODFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81LocCodFiltro), 3, 0, ",", "")));
         // Years use width 4. Both bounds of the range are sent even when they are equal.
         GxWebStd.gx_hidden_field( context, "vANOEDICINI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7AnoEdicIni), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vANOEDICFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6AnoEdicFim), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vIDICOD", StringUtil.RTrim( AV56IdiCod));
         GxWebStd.gx_hidden_field( context, "vTIPCONS1", StringUtil.RTrim( AV148TipCons1));
         GxWebStd.gx_hidden_field( context, "vEXPRESSAO1", StringUtil.RTrim( AV50Expressao1));
         GxWebStd.gx_hidden_field( context, "vTIPCONS2", StringUtil.RTrim( AV149TipCons2));
         GxWebStd.gx_hidden_field( context, "vEXPRESSAO2", StringUtil.RTrim( AV51Expressao2));
         GxWebStd.gx_hidden_field( context, "vPARMTIPORDENACAO", StringUtil.RTrim( AV203ParmTipOrdenacao));
         GxWebStd.gx_hidden_field( context, "vBOOLEANA", StringUtil.RTrim( AV8booleana));
         GxWebStd.gx_hidden_field( context, "vTIPPESQUISA", StringUtil.RTrim( AV151TipPesquisa));
         GxWebStd.gx_hidden_field( context, "vINCLUIPERIODICO", StringUtil.RTrim( AV62IncluiPeriodico));
         GxWebStd.gx_hidden_field( context, "vTIPACERVO", StringUtil.RTrim( AV147TipAcervo));
         GxWebStd.gx_hidden_field( context, "vINDDEVETEREXEMPLAR", StringUtil.RTrim( AV64IndDeveTerExemplar));
         GxWebStd.gx_hidden_field( context, "vINDDEVETERVINCULO", StringUtil.RTrim( AV194IndDeveTerVinculo));
         GxWebStd.gx_hidden_field( context, "vPARINDUSARPESQUISAABRANGENTE", StringUtil.RTrim( AV219ParIndUsarPesquisaAbrangente));
         // The token is built from the value passed through localUtil.Format with an empty picture
         // and then RTrim. The visible field carries only the RTrim of the raw value, so the two
         // are formed separately.
         GxWebStd.gx_hidden_field( context, "gxhash_vPARINDUSARPESQUISAABRANGENTE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV219ParIndUsarPesquisaAbrangente, "")), context));
         GxWebStd.gx_hidden_field( context, "vTIUCOD", StringUtil.RTrim( AV153TiuCod));
         // Here the token uses the "@!" picture rather than an empty one. The token therefore
         // follows that picture's form of the value, while the field keeps the raw trimmed text.
         // The same picture is used for the other code fields hashed below.
         GxWebStd.gx_hidden_field( context, "gxhash_vTIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV153TiuCod, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTEMERRO", StringUtil.RTrim( AV133TemErro));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMERRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV133TemErro, "")), context));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, "gxhash_vMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
         GxWebStd.gx_hidden_field( context, "vQTDDOCRECU", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV109QtdDocRecu), 5, 0, ",", "")));
         // Numeric tokens use an edit picture instead of NToC. For 42, the field holds "42", while
         // the token is built from Format(42, "ZZZZ9"), the five-position picture form.
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109QtdDocRecu), "ZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vQTDLINHASPORPAGINA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV110QtdLinhasPorPagina), 2, 0, ",", "")));
         // A two-digit width and picture "Z9" fit rows-per-page values from 0 to 99.
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDLINHASPORPAGINA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV110QtdLinhasPorPagina), "Z9"), context));
         // Unlike its paging neighbours, this counter is sent without a gxhash_ token.
         GxWebStd.gx_hidden_field( context, "vQTDPAGINASPARAAVANCAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV112QtdPaginasParaAvancar), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCODIDIOMALEITOR", StringUtil.RTrim( AV20CodIdiomaLeitor));
         GxWebStd.gx_hidden_field( context, "gxhash_vCODIDIOMALEITOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20CodIdiomaLeitor, "")), context));
         GxWebStd.gx_hidden_field( context, "vNOMSESSAOTOTAL", StringUtil.RTrim( AV86NomSessaoTotal));
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOTOTAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV86NomSessaoTotal, "")), context));
         // The collection is sent as an attribute of the Ajax response on Ajax calls, and as a
         // hidden serialized structure on full posts. Its token is written in both cases, right
         // after this branch.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vROLLINHASRECUPERADAS", AV116RolLinhasRecuperadas);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vROLLINHASRECUPERADAS", AV116RolLinhasRecuperadas);
         }
         // The token is computed over the whole collection object, not over a formatted string.
         GxWebStd.gx_hidden_field( context, "gxhash_vROLLINHASRECUPERADAS", GetSecureSignedToken( "", AV116RolLinhasRecuperadas, context));
         GxWebStd.gx_hidden_field( context, "vNROLINHAINICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93NroLinhaInicial), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV93NroLinhaInicial), "ZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vNROLINHAFINAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV92NroLinhaFinal), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV92NroLinhaFinal), "ZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vNROEDICAO", StringUtil.RTrim( AV90NroEdicao));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROEDICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90NroEdicao, "")), context));
         GxWebStd.gx_hidden_field( context, "vTEXTOAUX", StringUtil.RTrim( AV134TextoAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV134TextoAux, "")), context));
         GxWebStd.gx_hidden_field( context, "vCHAMADACODASSUNTO", StringUtil.RTrim( AV15ChamadaCodAssunto));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODASSUNTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15ChamadaCodAssunto, "")), context));
         GxWebStd.gx_hidden_field( context, "vCHAMADACODAUTOR", StringUtil.RTrim( AV16ChamadaCodAutor));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODAUTOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16ChamadaCodAutor, "")), context));
         GxWebStd.gx_hidden_field( context, "vCHAMADADSCCOMPLEMENTO", StringUtil.RTrim( AV17ChamadaDscComplemento));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADADSCCOMPLEMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17ChamadaDscComplemento, "")), context));
         GxWebStd.gx_hidden_field( context, "vCHAMADAOUTRASINDICACOES", StringUtil.RTrim( AV18ChamadaOutrasIndicacoes));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADAOUTRASINDICACOES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18ChamadaOutrasIndicacoes, "")), context));
         GxWebStd.gx_hidden_field( context, "vDSCCHAMADA", StringUtil.RTrim( AV30DscChamada));
         GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30DscChamada, "")), context));
         // From here, the current record's fields (document number, indicators, type code) are
         // sent without tokens, alongside tokened copies of the type settings.
         GxWebStd.gx_hidden_field( context, "DOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCIND1", StringUtil.RTrim( A506DocInd1));
         GxWebStd.gx_hidden_field( context, "TIDCOD", StringUtil.RTrim( A1TidCod));
         GxWebStd.gx_hidden_field( context, "vTIDINDEXIBIRURL", StringUtil.RTrim( AV142TidIndExibirUrl));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDINDEXIBIRURL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV142TidIndExibirUrl, "")), context));
         GxWebStd.gx_hidden_field( context, "vTIDCOD1CAMPOAEXIBIR", StringUtil.RTrim( AV139TidCod1CampoAExibir));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD1CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV139TidCod1CampoAExibir, "")), context));
         GxWebStd.gx_hidden_field( context, "vTIDCOD2CAMPOAEXIBIR", StringUtil.RTrim( AV140TidCod2CampoAExibir));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD2CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV140TidCod2CampoAExibir, "")), context));
         GxWebStd.gx_hidden_field( context, "vTIDTIPCOLUNACHAMADA", StringUtil.RTrim( AV145TidTipColunaChamada));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDTIPCOLUNACHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV145TidTipColunaChamada, "")), context));
         // The amount is written with width 10 and 2 decimals. Its token uses the grouped picture
         // "Z,ZZZ,ZZ9.99", so the field text and the hashed text are shaped differently.
         GxWebStd.gx_hidden_field( context, "vTIDVALLOCACAO", StringUtil.LTrim( StringUtil.NToC( AV146TidValLocacao, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDVALLOCACAO", GetSecureSignedToken( "", context.localUtil.Format( AV146TidValLocacao, "Z,ZZZ,ZZ9.99"), context));
         // The description, collection kind and mode of the current type record are sent bare,
         // with no gxhash_ partner.
         GxWebStd.gx_hidden_field( context, "TIDDES", StringUtil.RTrim( A942TidDes));
         GxWebStd.gx_hidden_field( context, "TIDTIPACER", StringUtil.RTrim( A1100TidTipAcer));
         GxWebStd.gx_hidden_field( context, "TIDINDMODO", StringUtil.RTrim( A945TidIndModo));
         GxWebStd.gx_hidden_field( context, "vCODPROPRIETARIOAUX", StringUtil.RTrim( AV21CodProprietarioAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vCODPROPRIETARIOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21CodProprietarioAux, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTPACODAUX", StringUtil.RTrim( AV155TpaCodAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vTPACODAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV155TpaCodAux, "@!")), context));
         // The three-digit count uses picture "ZZ9" for its token, matching width 3 in the field.
         GxWebStd.gx_hidden_field( context, "vQTDAUTPERM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV108QtdAutPerm), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV108QtdAutPerm), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vDSCSITUACAOPERIODICO", StringUtil.RTrim( AV46DscSituacaoPeriodico));
         GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46DscSituacaoPeriodico, "")), context));
         // The routing indicator of the current document is sent bare.
         GxWebStd.gx_hidden_field( context, "DOCINDROTE", StringUtil.RTrim( A15DocIndRote));
         GxWebStd.gx_hidden_field( context, "vLOCCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79LocCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vLOCCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV79LocCod), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vDOECODPROPRIETARIO", StringUtil.RTrim( AV28DoeCodProprietario));
         GxWebStd.gx_hidden_field( context, "gxhash_vDOECODPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28DoeCodProprietario, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTPACOD", StringUtil.RTrim( AV154TpaCod));
         GxWebStd.gx_hidden_field( context, "gxhash_vTPACOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV154TpaCod, "@!")), context));
         // From here, volume and issue attributes are sent as plain fields. Only the publication
         // date needs a conversion step.
         GxWebStd.gx_hidden_field( context, "DVONROVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ",", "")));
         // The date is converted by DToC using "/" as the separator between its parts.
         GxWebStd.gx_hidden_field( context, "DITDATPUBL", context.localUtil.DToC( A105DitDatPubl, 0, "/"));
         GxWebStd.gx_hidden_field( context, "DITNROVOLU", StringUtil.RTrim( A487DitNroVolu));
         GxWebStd.gx_hidden_field( context, "DITNROTOMO", StringUtil.RTrim( A486DitNroTomo));
         GxWebStd.gx_hidden_field( context, "DITVALEXTE", StringUtil.RTrim( A489DitValExte));
         GxWebStd.gx_hidden_field( context, "DITANOEDIC", StringUtil.RTrim( A483DitAnoEdic));
         GxWebStd.gx_hidden_field( context, "DITNROEDIC", StringUtil.RTrim( A485DitNroEdic));
         // Item identifier, user code and consultation permission type each travel with their own
         // token.
         GxWebStd.gx_hidden_field( context, "vIDITEM", StringUtil.RTrim( AV57IdItem));
         GxWebStd.gx_hidden_field( context, "gxhash_vIDITEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV57IdItem, "")), context));
         GxWebStd.gx_hidden_field( context, "vUSBCOD", StringUtil.RTrim( AV164UsbCod));
         GxWebStd.gx_hidden_field( context, "gxhash_vUSBCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV164UsbCod, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTIUTIPPERMISSAOCONSULTA", StringUtil.RTrim( AV218TiuTipPermissaoConsulta));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIUTIPPERMISSAOCONSULTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV218TiuTipPermissaoConsulta, "")), context));
         // The link count uses width 4 and picture "ZZZ9" for its token.
         GxWebStd.gx_hidden_field( context, "vQTDLINKSHTTP", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV217QtdLinksHttp), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDLINKSHTTP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV217QtdLinksHttp), "ZZZ9"), context));
         // These attached-file fields of the current record (item number, link number, file type,
         // file name, description) are sent without tokens.
         GxWebStd.gx_hidden_field( context, "DVINROITEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A35DviNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DVINROVINC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A36DviNroVinc), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DVITIPARQU", StringUtil.RTrim( A37DviTipArqu));
         GxWebStd.gx_hidden_field( context, "DVINOMARQU", StringUtil.RTrim( A38DviNomArqu));
         GxWebStd.gx_hidden_field( context, "DVIDESVINC", StringUtil.RTrim( A539DviDesVinc));
         // Same Ajax or full-post split as the other collection. The page's row collection travels
         // either in the Ajax response or as a hidden structure.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vROLLINHASPAGINA", AV115RolLinhasPagina);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vROLLINHASPAGINA", AV115RolLinhasPagina);
         }
         // The token is again computed over the collection object itself.
         GxWebStd.gx_hidden_field( context, "gxhash_vROLLINHASPAGINA", GetSecureSignedToken( "", AV115RolLinhasPagina, context));
         GxWebStd.gx_hidden_field( context, "vNOMSESSAOPAGINA", StringUtil.RTrim( AV85NomSessaoPagina));
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOPAGINA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV85NomSessaoPagina, "")), context));
         GxWebStd.gx_hidden_field( context, "vCODTIPDOC", StringUtil.RTrim( AV190CodTipDoc));
         GxWebStd.gx_hidden_field( context, "gxhash_vCODTIPDOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV190CodTipDoc, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vVNCCODORIGEMMINIATURA", StringUtil.RTrim( AV226VncCodOrigemMiniatura));
         GxWebStd.gx_hidden_field( context, "gxhash_vVNCCODORIGEMMINIATURA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV226VncCodOrigemMiniatura, "")), context));
         // Width 1 and picture "9" leave room for a single digit only.
         GxWebStd.gx_hidden_field( context, "vNROPOSICAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV200NroPosicao), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
         GxWebStd.gx_hidden_field( context, "vDSCCHAMADAGERAL", StringUtil.RTrim( AV202DscChamadaGeral));
         GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV202DscChamadaGeral, "")), context));
         // Both the long auxiliary text and the full text are hashed after RTrim, so trailing
         // blanks do not change the token.
         GxWebStd.gx_hidden_field( context, "vTEXTOAUX2000", StringUtil.RTrim( AV135TextoAux2000));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV135TextoAux2000, "")), context));
         GxWebStd.gx_hidden_field( context, "vTEXTOCHEIO", StringUtil.RTrim( AV136TextoCheio));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV136TextoCheio, "")), context));
         GxWebStd.gx_hidden_field( context, "vCAMPOPARAEXIBIR", StringUtil.RTrim( AV9CampoParaExibir));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAMPOPARAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CampoParaExibir, "")), context));
         // The next-destination indicator and the two tooltip texts that follow are sent without
         // tokens.
         GxWebStd.gx_hidden_field( context, "vINDPROXIMODESTINO", StringUtil.RTrim( AV213IndProximoDestino));
         GxWebStd.gx_hidden_field( context, "vTITULOSUBTITULO_Tooltiptext", StringUtil.RTrim( edtavTitulosubtitulo_Tooltiptext));
         GxWebStd.gx_hidden_field( context, "vIMAGEMVINCULOS_Tooltiptext", StringUtil.RTrim( edtavImagemvinculos_Tooltiptext));
      }

      /// <summary>
      /// Closes the form. The order matters, because everything written before the closing tag is
      /// part of the posted form data and anything after it is not.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         /* Send saved values. */
         SendCloseFormHiddens( ) ;
         // The name of the control that should receive focus is carried as a plain hidden field.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // The closing tag follows all hidden fields. A field written after this line would not be
         // posted.
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are included after the form has been closed.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes the body wrapper around WE4T2 output.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         // Maps the Ajax call check to 1 or 0.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         // Only a full, non-Ajax request with no web error gets the wrapper and body. Ajax calls
         // and error states write nothing here.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // A blank Form.Class falls back to "form-horizontal Form", and "-fx" is appended
            // either way. An empty class yields "gx-ct-body form-horizontal Form-fx", while a
            // class of "Main" yields "gx-ct-body Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4T2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Event dispatch is handed entirely to EVT4T2.
         EVT4T2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always reports that the page has an enter event.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the URL as the page name, "?", and seventeen positional values joined by commas.
         // Text values are RTrimmed, numbers are turned into text by concatenating them with an
         // empty string, and each value is URL-encoded, so a comma inside a value cannot split the
         // list. For example, a type code "LIV  " and a unit filter of 1 begin the query as
         // "LIV,1". The positions must stay in this order to line up with the page's parameters.
         return formatLink("quariren091.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV138TidCod)) + "," + UrlEncode("" +AV160UndCodFiltro) + "," + UrlEncode("" +AV81LocCodFiltro) + "," + UrlEncode("" +AV7AnoEdicIni) + "," + UrlEncode("" +AV6AnoEdicFim) + "," + UrlEncode(StringUtil.RTrim(AV56IdiCod)) + "," + UrlEncode(StringUtil.RTrim(AV148TipCons1)) + "," + UrlEncode(StringUtil.RTrim(AV50Expressao1)) + "," + UrlEncode(StringUtil.RTrim(AV149TipCons2)) + "," + UrlEncode(StringUtil.RTrim(AV51Expressao2)) + "," + UrlEncode(StringUtil.RTrim(AV203ParmTipOrdenacao)) + "," + UrlEncode(StringUtil.RTrim(AV8booleana)) + "," + UrlEncode(StringUtil.RTrim(AV151TipPesquisa)) + "," + UrlEncode(StringUtil.RTrim(AV62IncluiPeriodico)) + "," + UrlEncode(StringUtil.RTrim(AV147TipAcervo)) + "," + UrlEncode(StringUtil.RTrim(AV64IndDeveTerExemplar)) + "," + UrlEncode(StringUtil.RTrim(AV194IndDeveTerVinculo));
      }

      public override String GetPgmname( )
      {
         // The program name uses mixed case, unlike the lower-case page name in the self link.
         return "QuariRen091" ;
      }

      public override String GetPgmdesc( )
      {
         // The description text is returned as a fixed literal.
         return "Resultado da consulta" ;
      }

      /// <summary>
      /// Starts the page markup. On the first pass (wbLoad false), it opens the outer layout and
      /// renders the main table with true; on later passes, it only calls the table routine with
      /// false.
      /// </summary>
      protected void WB4T0( )
      {
         // On Ajax requests, disableOutput is called before any markup is produced here.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers and the opening form tag are written only when nGXWrapped is 1. Otherwise,
            // only the inner divs are produced.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The outer section div carries the bootstrapv3 base-lib and abstract-form data
            // attributes on its opening tag.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            // Seven nested divs are opened from here: section, main table, row, column, inner
            // table, row and column. None of them is closed in this method.
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable12_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
            // The main table is rendered inside the innermost column, with true on this first
            // pass.
            wb_table1_9_4T2( true) ;
         }
         else
         {
            // On later passes, no divs are opened, and the table routine runs with false.
            wb_table1_9_4T2( false) ;
         }
      }
   }
}
