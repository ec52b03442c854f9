/*
 * Disables a fixed set of on-screen edit fields and reports each new state to the client, then, on
 * a POST request, copies the submitted form values into the page's variables. Three page-count
 * fields are checked against the range 0 to 9999; a bad value records an error, moves focus to
 * that field and resets the variable to 0. Hidden values are read straight into filter and search
 * variables. The current subfile row number is read, the row's control names are rebuilt with it,
 * and that row's cells are then read. Any other request method goes to dynload_actions instead.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class alrimex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before any step that reads the variables it fills, because every field read later
      /// depends on the control names and values it sets here.
      /// </summary>
      protected void STRUPEN0( )
      {
         // Clears the error code so that a failure left over from an earlier step does not carry
         // into this pass.
         context.Gx_err = 0;
         // Each field is disabled in two steps: the Enabled property is set to 0 on the server,
         // then ajax_rsp_assign_prop sends that value to the browser, so the page and the server
         // state stay the same.
         edtavDscresultadoexibido_Enabled = 0;
         // The value is formatted with StringUtil.Str at width 5 and 0 decimals and then
         // left-trimmed, so 0 becomes "    0" and then "0" before it is sent.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscresultadoexibido_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscresultadoexibido_Enabled), 5, 0)));
         edtavNropaginaatual_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNropaginaatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNropaginaatual_Enabled), 5, 0)));
         edtavQtdpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavQtdpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavQtdpaginas_Enabled), 5, 0)));
         edtavDscpaginaumdoggrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginaumdoggrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginaumdoggrupo_Enabled), 5, 0)));
         edtavDscpaginadoisdogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginadoisdogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginadoisdogrupo_Enabled), 5, 0)));
         edtavDscpaginatresdogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginatresdogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginatresdogrupo_Enabled), 5, 0)));
         edtavDscpaginaquatrodogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginaquatrodogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginaquatrodogrupo_Enabled), 5, 0)));
         edtavDscpaginacincodogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginacincodogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginacincodogrupo_Enabled), 5, 0)));
         edtavDscpaginaseisdogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginaseisdogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginaseisdogrupo_Enabled), 5, 0)));
         edtavDscpaginasetedogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginasetedogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginasetedogrupo_Enabled), 5, 0)));
         edtavDscpaginaoitodogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginaoitodogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginaoitodogrupo_Enabled), 5, 0)));
         edtavDscpaginanovedogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginanovedogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginanovedogrupo_Enabled), 5, 0)));
         edtavDscpaginadezdogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscpaginadezdogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscpaginadezdogrupo_Enabled), 5, 0)));
         edtavNropaginainiciogrupo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNropaginainiciogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNropaginainiciogrupo_Enabled), 5, 0)));
         edtavNrolinhaexibida_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNrolinhaexibida_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNrolinhaexibida_Enabled), 5, 0)));
         edtavChamada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavChamada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavChamada_Enabled), 5, 0)));
         edtavLinha_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLinha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLinha_Enabled), 5, 0)));
         edtavDscedicaoanopublicacao_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDscedicaoanopublicacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDscedicaoanopublicacao_Enabled), 5, 0)));
         edtavTiddes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTiddes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTiddes_Enabled), 5, 0)));
         edtavDocnro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDocnro_Enabled), 5, 0)));
         edtavDvonrovolume_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDvonrovolume_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvonrovolume_Enabled), 5, 0)));
         edtavNroartigo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNroartigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNroartigo_Enabled), 5, 0)));
         // The flag is 0 while E27EN2 runs and is set back to 1 right after, so any code that
         // checks it during that call sees the earlier state.
         context.wbGlbDoneStart = 0;
         E27EN2( ) ;
         context.wbGlbDoneStart = 1;
         // The double negative is true only when the request method equals "POST", so posted
         // values are read only on a form submit.
         if ( ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) )
         {
            // Text fields are copied as they are and echoed back through ajax_rsp_assign_attri, so
            // the client keeps the same value the server now holds.
            AV55ExpressaoNovaBusca = cgiGet( edtavExpressaonovabusca_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55ExpressaoNovaBusca", AV55ExpressaoNovaBusca);
            AV48DscResultadoExibido = cgiGet( edtavDscresultadoexibido_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48DscResultadoExibido", AV48DscResultadoExibido);
            // The posted text is converted twice, once for each bound, and the value is rejected
            // if it is below 0 or above 9999, the range a four-digit field can show.
            if ( ( context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               // The error message is tied to the field's variable name so it can be shown next to
               // that field, and focus is moved to that control.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNROPAGINAATUAL");
               GX_FocusControl = edtavNropaginaatual_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr records that this pass found bad input, and the value is reset to 0 so the
               // variable never holds an out-of-range page number.
               wbErr = true;
               AV119NroPaginaAtual = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV119NroPaginaAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV119NroPaginaAtual), 4, 0)));
            }
            else
            {
               // After the range check the value fits in a short, so the cast cannot overflow; for
               // example, a posted "12" becomes 12 and is echoed as "12".
               AV119NroPaginaAtual = (short)(context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV119NroPaginaAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV119NroPaginaAtual), 4, 0)));
            }
            // Same check as for the current page: a posted value of 10000 fails the upper bound,
            // adds the bad-number message, and sets the variable to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vQTDPAGINAS");
               GX_FocusControl = edtavQtdpaginas_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV155QtdPaginas = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV155QtdPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV155QtdPaginas), 4, 0)));
            }
            else
            {
               AV155QtdPaginas = (short)(context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV155QtdPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV155QtdPaginas), 4, 0)));
            }
            // The ten page labels of the current group are read as plain text, with no check, and
            // each one is echoed back to the client.
            AV216DscPaginaUmDogGrupo = cgiGet( edtavDscpaginaumdoggrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV216DscPaginaUmDogGrupo", AV216DscPaginaUmDogGrupo);
            AV217DscPaginaDoisDoGrupo = cgiGet( edtavDscpaginadoisdogrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV217DscPaginaDoisDoGrupo", AV217DscPaginaDoisDoGrupo);
            AV218DscPaginaTresDoGrupo = cgiGet( edtavDscpaginatresdogrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV218DscPaginaTresDoGrupo", AV218DscPaginaTresDoGrupo);
            AV219DscPaginaQuatroDoGrupo = cgiGet( edtavDscpaginaquatrodogrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV219DscPaginaQuatroDoGrupo", AV219DscPaginaQuatroDoGrupo);
            AV220DscPaginaCincoDoGrupo = cgiGet( edtavDscpaginacincodogrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV220DscPaginaCincoDoGrupo", AV220DscPaginaCincoDoGrupo);
            AV221DscPaginaSeisDoGrupo = cgiGet( edtavDscpaginaseisdogrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV221DscPaginaSeisDoGrupo", AV221DscPaginaSeisDoGrupo);
            AV222DscPaginaSeteDoGrupo = cgiGet( edtavDscpaginasetedogrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV222DscPaginaSeteDoGrupo", AV222DscPaginaSeteDoGrupo);
            AV223DscPaginaOitoDoGrupo = cgiGet( edtavDscpaginaoitodogrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV223DscPaginaOitoDoGrupo", AV223DscPaginaOitoDoGrupo);
            AV224DscPaginaNoveDoGrupo = cgiGet( edtavDscpaginanovedogrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV224DscPaginaNoveDoGrupo", AV224DscPaginaNoveDoGrupo);
            AV225DscPaginaDezDoGrupo = cgiGet( edtavDscpaginadezdogrupo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV225DscPaginaDezDoGrupo", AV225DscPaginaDezDoGrupo);
            // Third range-checked field, handled the same way as the two above, including focus,
            // the error flag and the reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNROPAGINAINICIOGRUPO");
               GX_FocusControl = edtavNropaginainiciogrupo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV122NroPaginaInicioGrupo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122NroPaginaInicioGrupo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV122NroPaginaInicioGrupo), 4, 0)));
            }
            else
            {
               AV122NroPaginaInicioGrupo = (short)(context.localUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122NroPaginaInicioGrupo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV122NroPaginaInicioGrupo), 4, 0)));
            }
            // nRC_Subfile and the values below come from hidden fields and are converted or copied
            // directly, without the 0 to 9999 check used for the visible page fields.
            nRC_Subfile = (short)(context.localUtil.CToN( cgiGet( "nRC_Subfile"), ",", "."));
            // These search and filter values are not echoed back to the client, so they only
            // update server-side state for this request.
            AV178TidCod = cgiGet( "vTIDCOD");
            AV202UndCodFiltro = (short)(context.localUtil.CToN( cgiGet( "vUNDCODFILTRO"), ",", "."));
            AV97LocCodFiltro = (short)(context.localUtil.CToN( cgiGet( "vLOCCODFILTRO"), ",", "."));
            AV8AnoEdicIni = (short)(context.localUtil.CToN( cgiGet( "vANOEDICINI"), ",", "."));
            AV7AnoEdicFim = (short)(context.localUtil.CToN( cgiGet( "vANOEDICFIM"), ",", "."));
            AV60IdiCod = cgiGet( "vIDICOD");
            AV188TipCons1 = cgiGet( "vTIPCONS1");
            AV53Expressao1 = cgiGet( "vEXPRESSAO1");
            AV189TipCons2 = cgiGet( "vTIPCONS2");
            AV54Expressao2 = cgiGet( "vEXPRESSAO2");
            AV128ParTipForm = cgiGet( "vPARTIPFORM");
            AV14booleana = cgiGet( "vBOOLEANA");
            AV193TipPesquisa = cgiGet( "vTIPPESQUISA");
            AV65IncluiPeriodico = cgiGet( "vINCLUIPERIODICO");
            AV69IndDeveTerExemplar = cgiGet( "vINDDEVETEREXEMPLAR");
            // The index of the subfile row being posted is read from the control name plus "_ROW".
            nGXsfl_83_idx = (short)(context.localUtil.CToN( cgiGet( subSubfile_Internalname+"_ROW"), ",", "."));
            // The index is turned into a four-digit, zero-padded suffix: 7 is formatted as "   7",
            // trimmed to "7", then padded to "0007".
            sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_83_idx), 4, 0)), 4, "0");
            // The row's control names are rebuilt with that suffix, for example
            // "vNROLINHAEXIBIDA_0007". This must happen before the row's cells are read, because
            // cgiGet looks the values up by these names.
            edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_83_idx;
            edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_83_idx;
            edtavImagemparalinks_Internalname = "vIMAGEMPARALINKS_"+sGXsfl_83_idx;
            edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_83_idx;
            edtavLinha_Internalname = "vLINHA_"+sGXsfl_83_idx;
            edtavDscedicaoanopublicacao_Internalname = "vDSCEDICAOANOPUBLICACAO_"+sGXsfl_83_idx;
            edtavTiddes_Internalname = "vTIDDES_"+sGXsfl_83_idx;
            edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_83_idx;
            edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_83_idx;
            edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_83_idx;
            // Row cells are read only when the index is positive. With index 0 the names end in
            // "0000", but the row variables keep the values they already had.
            if ( nGXsfl_83_idx > 0 )
            {
               AV114NroLinhaExibida = (short)(context.localUtil.CToN( cgiGet( edtavNrolinhaexibida_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV114NroLinhaExibida", StringUtil.LTrim( StringUtil.Str( (decimal)(AV114NroLinhaExibida), 4, 0)));
               // Image cells are looked up with a "GXimg" prefix in front of the control name, and
               // unlike the other cells they are not echoed back to the client.
               AV64ImagemVinculos = cgiGet( "GXimg"+edtavImagemvinculos_Internalname);
               AV63ImagemParaLinks = cgiGet( "GXimg"+edtavImagemparalinks_Internalname);
               AV21Chamada = cgiGet( edtavChamada_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Chamada", AV21Chamada);
               AV95Linha = cgiGet( edtavLinha_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95Linha", AV95Linha);
               AV46DscEdicaoAnoPublicacao = cgiGet( edtavDscedicaoanopublicacao_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
               AV181TidDes = cgiGet( edtavTiddes_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV181TidDes", AV181TidDes);
               // The document and volume numbers are cast to int and formatted at width 6, while
               // the line and article numbers use short and width 4.
               AV36DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36DocNro), 6, 0)));
               AV50DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50DvoNroVolume), 6, 0)));
               AV107NroArtigo = (short)(context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107NroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV107NroArtigo), 4, 0)));
            }
         }
         else
         {
            // On any request method other than POST, no posted values are read and control passes
            // to dynload_actions.
            dynload_actions( ) ;
         }
      }
   }
}
