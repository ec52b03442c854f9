/*
 * Writes the closing part of the result page's HTML form and supplies the page's framework
 * overrides. RenderHtmlCloseForm first calls SendCloseFormHiddens, which emits the page's
 * variables and table attributes as hidden inputs; many of them get a companion signed token. It
 * then writes framework state, closes the form and adds scripts. RenderHtmlContent wraps the body
 * produced by WEP82 in a div, but only on a full, error-free render. GetSelfLink rebuilds the page
 * URL from the same seventeen parameters that open the hidden-field list, in the same order.
 */
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class belrovio : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Calls send_integrity_footer_hashes before any field, then writes one hidden input per
      /// value. Fields named with a leading "gxhash_" carry a token from GetSecureSignedToken,
      /// built from the same variable put through localUtil.Format with a picture. The token input
      /// is therefore the formatted text, not the trimmed text in the plain field. If a variable's
      /// picture is changed, its Format call here has to change with it.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The number is written with NToC at width 8 and no decimals, and LTrim strips the left
         // padding of that fixed width. A value of 12 is therefore sent as "12", not as a
         // space-padded string.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_26", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_26), 8, 0, ",", "")));
         // The fields from here to vINDDEVETERVINCULO are the same seventeen values, in the same
         // order, that GetSelfLink puts in the URL. None of them is written with a gxhash_ token.
         GxWebStd.gx_hidden_field( context, "vTIDCOD", StringUtil.RTrim( AV166TidCod));
         GxWebStd.gx_hidden_field( context, "vUNDCODFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV188UndCodFiltro), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vLOCCODFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV103LocCodFiltro), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vANOEDICINI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7AnoEdicIni), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vANOEDICFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6AnoEdicFim), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vIDICOD", StringUtil.RTrim( AV75IdiCod));
         GxWebStd.gx_hidden_field( context, "vTIPCONS1", StringUtil.RTrim( AV176TipCons1));
         GxWebStd.gx_hidden_field( context, "vEXPRESSAO1", StringUtil.RTrim( AV65Expressao1));
         GxWebStd.gx_hidden_field( context, "vTIPCONS2", StringUtil.RTrim( AV177TipCons2));
         GxWebStd.gx_hidden_field( context, "vEXPRESSAO2", StringUtil.RTrim( AV66Expressao2));
         GxWebStd.gx_hidden_field( context, "vPARMTIPORDENACAO", StringUtil.RTrim( AV123ParmTipOrdenacao));
         GxWebStd.gx_hidden_field( context, "vBOOLEANA", StringUtil.RTrim( AV9booleana));
         GxWebStd.gx_hidden_field( context, "vTIPPESQUISA", StringUtil.RTrim( AV179TipPesquisa));
         GxWebStd.gx_hidden_field( context, "vINCLUIPERIODICO", StringUtil.RTrim( AV81IncluiPeriodico));
         GxWebStd.gx_hidden_field( context, "vTIPACERVO", StringUtil.RTrim( AV175TipAcervo));
         GxWebStd.gx_hidden_field( context, "vINDDEVETEREXEMPLAR", StringUtil.RTrim( AV85IndDeveTerExemplar));
         GxWebStd.gx_hidden_field( context, "vINDDEVETERVINCULO", StringUtil.RTrim( AV86IndDeveTerVinculo));
         GxWebStd.gx_hidden_field( context, "vINDPRIMEIRACARGA", StringUtil.RTrim( AV95IndPrimeiraCarga));
         // This is the first variable sent with a token. The token's input is formatted with the
         // "@!" picture, while the plain field holds only the RTrim text.
         GxWebStd.gx_hidden_field( context, "vTIUCOD", StringUtil.RTrim( AV181TiuCod));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV181TiuCod, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTEMERRO", StringUtil.RTrim( AV161TemErro));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEMERRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV161TemErro, "")), context));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, "gxhash_vMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
         // The NToC width of 5 matches the five positions of the "ZZZZ9" picture used for the
         // token, so both cover 0 to 99999. Each numeric pair below follows the same rule: width 2
         // with "Z9", width 4 with "ZZZ9", width 3 with "ZZ9".
         GxWebStd.gx_hidden_field( context, "vQTDDOCRECU", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV135QtdDocRecu), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV135QtdDocRecu), "ZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vQTDLINHASPORPAGINA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV136QtdLinhasPorPagina), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDLINHASPORPAGINA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV136QtdLinhasPorPagina), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "vCODIDIOMALEITOR", StringUtil.RTrim( AV22CodIdiomaLeitor));
         GxWebStd.gx_hidden_field( context, "gxhash_vCODIDIOMALEITOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22CodIdiomaLeitor, "")), context));
         GxWebStd.gx_hidden_field( context, "vNROLINHAINICIALAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV116NroLinhaInicialAux), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAINICIALAUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV116NroLinhaInicialAux), "ZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vQTDPAGINAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV137QtdPaginas), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV137QtdPaginas), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vNOMSESSAOTOTAL", StringUtil.RTrim( AV108NomSessaoTotal));
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOTOTAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108NomSessaoTotal, "")), context));
         // The list variable is written by one of two calls, depending on whether the request is
         // an Ajax request. An Ajax request uses ajax_rsp_assign_sdt_attri, and a full page uses
         // ajax_rsp_assign_hidden_sdt.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vROLLINHASRECUPERADAS", AV142RolLinhasRecuperadas);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vROLLINHASRECUPERADAS", AV142RolLinhasRecuperadas);
         }
         // Here the signed token is computed from the collection object itself rather than from a
         // formatted string. It is written the same way for both request kinds.
         GxWebStd.gx_hidden_field( context, "gxhash_vROLLINHASRECUPERADAS", GetSecureSignedToken( "", AV142RolLinhasRecuperadas, context));
         GxWebStd.gx_hidden_field( context, "vNROLINHAINICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV115NroLinhaInicial), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV115NroLinhaInicial), "ZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vNROLINHAFINAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114NroLinhaFinal), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV114NroLinhaFinal), "ZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vNROEDICAO", StringUtil.RTrim( AV112NroEdicao));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROEDICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112NroEdicao, "")), context));
         GxWebStd.gx_hidden_field( context, "vTEXTOAUX", StringUtil.RTrim( AV162TextoAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV162TextoAux, "")), context));
         GxWebStd.gx_hidden_field( context, "vCHAMADACODASSUNTO", StringUtil.RTrim( AV17ChamadaCodAssunto));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODASSUNTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17ChamadaCodAssunto, "")), context));
         GxWebStd.gx_hidden_field( context, "vCHAMADACODAUTOR", StringUtil.RTrim( AV18ChamadaCodAutor));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODAUTOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18ChamadaCodAutor, "")), context));
         GxWebStd.gx_hidden_field( context, "vCHAMADADSCCOMPLEMENTO", StringUtil.RTrim( AV19ChamadaDscComplemento));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADADSCCOMPLEMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19ChamadaDscComplemento, "")), context));
         GxWebStd.gx_hidden_field( context, "vCHAMADAOUTRASINDICACOES", StringUtil.RTrim( AV20ChamadaOutrasIndicacoes));
         GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADAOUTRASINDICACOES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20ChamadaOutrasIndicacoes, "")), context));
         GxWebStd.gx_hidden_field( context, "vDSCCHAMADA", StringUtil.RTrim( AV34DscChamada));
         GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34DscChamada, "")), context));
         // Fields named without the "v" prefix, such as this one, come from the A-prefixed
         // attributes and are sent without a signed token.
         GxWebStd.gx_hidden_field( context, "DOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCIND1", StringUtil.RTrim( A506DocInd1));
         GxWebStd.gx_hidden_field( context, "TIDCOD", StringUtil.RTrim( A1TidCod));
         GxWebStd.gx_hidden_field( context, "vTIDINDEXIBIRURL", StringUtil.RTrim( AV170TidIndExibirUrl));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDINDEXIBIRURL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV170TidIndExibirUrl, "")), context));
         GxWebStd.gx_hidden_field( context, "vTIDCOD1CAMPOAEXIBIR", StringUtil.RTrim( AV167TidCod1CampoAExibir));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD1CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV167TidCod1CampoAExibir, "")), context));
         GxWebStd.gx_hidden_field( context, "vTIDCOD2CAMPOAEXIBIR", StringUtil.RTrim( AV168TidCod2CampoAExibir));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD2CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV168TidCod2CampoAExibir, "")), context));
         GxWebStd.gx_hidden_field( context, "vTIDTIPCOLUNACHAMADA", StringUtil.RTrim( AV173TidTipColunaChamada));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDTIPCOLUNACHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV173TidTipColunaChamada, "")), context));
         // The value goes to NToC uncast, with width 10 and two decimals. The token's text instead
         // uses the grouped picture "Z,ZZZ,ZZ9.99", so the plain value and the token input are
         // formatted differently.
         GxWebStd.gx_hidden_field( context, "vTIDVALLOCACAO", StringUtil.LTrim( StringUtil.NToC( AV174TidValLocacao, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDVALLOCACAO", GetSecureSignedToken( "", context.localUtil.Format( AV174TidValLocacao, "Z,ZZZ,ZZ9.99"), context));
         GxWebStd.gx_hidden_field( context, "TIDDES", StringUtil.RTrim( A942TidDes));
         GxWebStd.gx_hidden_field( context, "TIDTIPACER", StringUtil.RTrim( A1100TidTipAcer));
         GxWebStd.gx_hidden_field( context, "TIDINDMODO", StringUtil.RTrim( A945TidIndModo));
         GxWebStd.gx_hidden_field( context, "vCODPROPRIETARIOAUX", StringUtil.RTrim( AV23CodProprietarioAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vCODPROPRIETARIOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23CodProprietarioAux, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTPACODAUX", StringUtil.RTrim( AV183TpaCodAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vTPACODAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV183TpaCodAux, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vQTDAUTPERM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV134QtdAutPerm), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134QtdAutPerm), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vDSCSITUACAOPERIODICO", StringUtil.RTrim( AV61DscSituacaoPeriodico));
         GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61DscSituacaoPeriodico, "")), context));
         GxWebStd.gx_hidden_field( context, "DOCINDROTE", StringUtil.RTrim( A15DocIndRote));
         GxWebStd.gx_hidden_field( context, "vLOCCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV101LocCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vLOCCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101LocCod), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vDOECODPROPRIETARIO", StringUtil.RTrim( AV32DoeCodProprietario));
         GxWebStd.gx_hidden_field( context, "gxhash_vDOECODPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32DoeCodProprietario, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTPACOD", StringUtil.RTrim( AV182TpaCod));
         GxWebStd.gx_hidden_field( context, "gxhash_vTPACOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV182TpaCod, "@!")), context));
         GxWebStd.gx_hidden_field( context, "DVONROVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ",", "")));
         // The date is written as text by DToC, using format 0 and "/" as the separator.
         GxWebStd.gx_hidden_field( context, "DITDATPUBL", context.localUtil.DToC( A105DitDatPubl, 0, "/"));
         GxWebStd.gx_hidden_field( context, "DITNROVOLU", StringUtil.RTrim( A487DitNroVolu));
         GxWebStd.gx_hidden_field( context, "DITNROTOMO", StringUtil.RTrim( A486DitNroTomo));
         GxWebStd.gx_hidden_field( context, "DITVALEXTE", StringUtil.RTrim( A489DitValExte));
         GxWebStd.gx_hidden_field( context, "DITANOEDIC", StringUtil.RTrim( A483DitAnoEdic));
         GxWebStd.gx_hidden_field( context, "DITNROEDIC", StringUtil.RTrim( A485DitNroEdic));
         GxWebStd.gx_hidden_field( context, "vIDITEM", StringUtil.RTrim( AV76IdItem));
         GxWebStd.gx_hidden_field( context, "gxhash_vIDITEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76IdItem, "")), context));
         GxWebStd.gx_hidden_field( context, "vUSBCOD", StringUtil.RTrim( AV193UsbCod));
         GxWebStd.gx_hidden_field( context, "gxhash_vUSBCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV193UsbCod, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vQTDLINKSHTTP", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV214QtdLinksHttp), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDLINKSHTTP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV214QtdLinksHttp), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "DVINROITEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A35DviNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DVINROVINC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A36DviNroVinc), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DVITIPARQU", StringUtil.RTrim( A37DviTipArqu));
         GxWebStd.gx_hidden_field( context, "DVINOMARQU", StringUtil.RTrim( A38DviNomArqu));
         GxWebStd.gx_hidden_field( context, "DVIDESVINC", StringUtil.RTrim( A539DviDesVinc));
         GxWebStd.gx_hidden_field( context, "vNOMSESSAOPAGINA", StringUtil.RTrim( AV107NomSessaoPagina));
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOPAGINA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107NomSessaoPagina, "")), context));
         // The same two-way choice as for vROLLINHASRECUPERADAS, applied to the page's list
         // variable. Its token is again computed from the object.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vROLLINHASPAGINA", AV141RolLinhasPagina);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vROLLINHASPAGINA", AV141RolLinhasPagina);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vROLLINHASPAGINA", GetSecureSignedToken( "", AV141RolLinhasPagina, context));
         GxWebStd.gx_hidden_field( context, "vCODTIPDOC", StringUtil.RTrim( AV25CodTipDoc));
         GxWebStd.gx_hidden_field( context, "gxhash_vCODTIPDOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25CodTipDoc, "@!")), context));
         GxWebStd.gx_hidden_field( context, "VNCCODORIG", StringUtil.RTrim( A195VncCodOrig));
         GxWebStd.gx_hidden_field( context, "VNCINDRESE", StringUtil.RTrim( A1042VncIndRese));
         GxWebStd.gx_hidden_field( context, "VNCCODEXTE", StringUtil.RTrim( A1041VncCodExte));
         // The value is passed as it stands, without RTrim, unlike the other string fields.
         GxWebStd.gx_hidden_field( context, "VNCVALCONT", A1044VncValCont);
         GxWebStd.gx_hidden_field( context, "vNOMWEBSESSION", StringUtil.RTrim( AV109NomWebSession));
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMWEBSESSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV109NomWebSession, "")), context));
         GxWebStd.gx_hidden_field( context, "vPARVALALTURAMINIATURA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV125ParValAlturaMiniatura), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARVALALTURAMINIATURA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV125ParValAlturaMiniatura), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPARVALLARGURAMINIATURA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV126ParValLarguraMiniatura), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARVALLARGURAMINIATURA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV126ParValLarguraMiniatura), "ZZZ9"), context));
         // Width 1 and the picture "9" allow a single digit, 0 to 9. A larger value would not fit
         // the picture used for the token.
         GxWebStd.gx_hidden_field( context, "vNROPOSICAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV122NroPosicao), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
         GxWebStd.gx_hidden_field( context, "vDSCCHAMADAGERAL", StringUtil.RTrim( AV35DscChamadaGeral));
         GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35DscChamadaGeral, "")), context));
         GxWebStd.gx_hidden_field( context, "vTEXTOAUX2000", StringUtil.RTrim( AV163TextoAux2000));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV163TextoAux2000, "")), context));
         GxWebStd.gx_hidden_field( context, "vTEXTOCHEIO", StringUtil.RTrim( AV164TextoCheio));
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV164TextoCheio, "")), context));
         GxWebStd.gx_hidden_field( context, "vCAMPOPARAEXIBIR", StringUtil.RTrim( AV11CampoParaExibir));
         GxWebStd.gx_hidden_field( context, "gxhash_vCAMPOPARAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11CampoParaExibir, "")), context));
         // This is the last hidden field, and it is written without a token.
         GxWebStd.gx_hidden_field( context, "vINDPROXIMODESTINO", StringUtil.RTrim( AV210IndProximoDestino));
      }

      /// <summary>
      /// The order matters because everything written before the closing form tag ends up inside
      /// the form. The variables go first, then the focus control name, the Ajax encryption key,
      /// the security token for sPrefix, component objects, server commands and state. The scripts
      /// from include_jscripts are written only after "&lt;/form&gt;".
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Reduces the Ajax check to a short flag, 1 or 0, which the test below reads.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         // The body is written only on a full page render with GxWebError at 0. Ajax calls and
         // error states get no output from this method.
         if ( ( gxajaxcallmode == 0 ) && (GxWebError==0) )
         {
            context.WriteHtmlText( "<div") ;
            // If Form.Class is empty after RTrim, the default "form-horizontal Form" is used.
            // "-fx" is then appended to the end of whichever class text is chosen. For example, a
            // class of "Main" gives "gx-ct-body Main-fx", and an empty class gives "gx-ct-body
            // form-horizontal Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // Whatever WEP82 writes is placed between the opening and closing div tags written
            // here.
            WEP82( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch is handed entirely to EVTP82.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTP82( ) ;
      }

      /// <summary>
      /// Returns true unconditionally.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds a positional query string: the parameters follow "?" and are separated by commas,
      /// with no names. Strings are RTrimmed and numbers are turned into text with "" + value, and
      /// then every part is UrlEncoded. For example, TidCod "AB  " and UndCodFiltro 5 start the
      /// query as "AB,5,". An empty string leaves two commas side by side. Any change to the order
      /// or count must match the hidden fields sent at the top of SendCloseFormHiddens.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("belrovio.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV166TidCod)) + "," + UrlEncode("" +AV188UndCodFiltro) + "," + UrlEncode("" +AV103LocCodFiltro) + "," + UrlEncode("" +AV7AnoEdicIni) + "," + UrlEncode("" +AV6AnoEdicFim) + "," + UrlEncode(StringUtil.RTrim(AV75IdiCod)) + "," + UrlEncode(StringUtil.RTrim(AV176TipCons1)) + "," + UrlEncode(StringUtil.RTrim(AV65Expressao1)) + "," + UrlEncode(StringUtil.RTrim(AV177TipCons2)) + "," + UrlEncode(StringUtil.RTrim(AV66Expressao2)) + "," + UrlEncode(StringUtil.RTrim(AV123ParmTipOrdenacao)) + "," + UrlEncode(StringUtil.RTrim(AV9booleana)) + "," + UrlEncode(StringUtil.RTrim(AV179TipPesquisa)) + "," + UrlEncode(StringUtil.RTrim(AV81IncluiPeriodico)) + "," + UrlEncode(StringUtil.RTrim(AV175TipAcervo)) + "," + UrlEncode(StringUtil.RTrim(AV85IndDeveTerExemplar)) + "," + UrlEncode(StringUtil.RTrim(AV86IndDeveTerVinculo));
      }

      /// <summary>
      /// Returns a fixed name, "BelroVio", whose casing differs from the lowercase page name used
      /// in GetSelfLink.
      /// </summary>
      public override string GetPgmname( )
      {
         return "BelroVio" ;
      }

      /// <summary>
      /// Returns a fixed Portuguese description text.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Dispositivo móvel resultado da consulta" ;
      }

   }

}
