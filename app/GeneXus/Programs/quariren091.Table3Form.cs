/*
 * Code for the quariren091 web page. It draws a table holding four clickable image buttons, and it
 * takes seventeen positional parameters into AV variables, sending each one to the client. It runs
 * the page's wrapped request steps (PA, WS, WE) with a local message list swapped in. It also
 * registers the theme stylesheet and script files, and rebuilds the per-row control names of grid
 * 98. The two SubsflControlProps methods write the same shared name fields, so the row index must
 * be set before either runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class quariren091 : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Writes the four-image table only when wbgen is true. Both branches then call
      /// wb_table3_20_4T2e with the same flag, so the closing step runs whether or not any markup
      /// was written.
      /// </summary>
      protected void wb_table3_20_4T2( bool wbgen )
      {
         if ( wbgen )
         {
            // Resetting sStyleString to empty keeps style text left by an earlier table out of
            // tblTable6's start tag.
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            // Each image gets its own onfocus hook: the number passed to gx.evt.onfocus is 23, 25,
            // 27 and 29 for the four images in order.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            sImgUrl = context.GetImagePath( "fc52424a-7cf2-49cb-bd73-eb8e3ca49cb7", "", context.GetTheme( ));
            // Each image is drawn at 24 by 24 px. The event argument concatenates to
            // '',false,'E\'SELECAOPOPUP\'.', naming the event raised on click. The next three
            // images differ only in that event name, the image path, the tooltip and the jsonclick
            // field.
            GxWebStd.gx_bitmap( context, imgExportar_selecao_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", imgExportar_selecao_Tooltiptext, 0, 0, 24, "px", 24, "px", 0, 0, 5, imgExportar_selecao_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SELECAOPOPUP\\'."+"'", StyleString, ClassString, "", "", "", "", " data-gx-image " + TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_QuariRen091.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
            sImgUrl = context.GetImagePath( "3601f17b-b808-458f-b61e-2a61fce55784", "", context.GetTheme( ));
            // Same pattern as the first image, but this one raises the PAGINAPOPUP event.
            GxWebStd.gx_bitmap( context, imgExportar_pagina_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", imgExportar_pagina_Tooltiptext, 0, 0, 24, "px", 24, "px", 0, 0, 5, imgExportar_pagina_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'PAGINAPOPUP\\'."+"'", StyleString, ClassString, "", "", "", "", " data-gx-image " + TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_QuariRen091.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            sImgUrl = context.GetImagePath( "c1870480-1d25-4835-989b-b8a6aca0eb03", "", context.GetTheme( ));
            // Same pattern again; this one raises the TUDOPOPUP event.
            GxWebStd.gx_bitmap( context, imgExportar_tudo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", imgExportar_tudo_Tooltiptext, 0, 0, 24, "px", 24, "px", 0, 0, 5, imgExportar_tudo_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'TUDOPOPUP\\'."+"'", StyleString, ClassString, "", "", "", "", " data-gx-image " + TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_QuariRen091.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            sImgUrl = context.GetImagePath( "35ea5cc7-429b-439b-bd76-b26537c92159", "", context.GetTheme( ));
            // Last image in the row; it raises the REFERENCIAPOPUP event.
            GxWebStd.gx_bitmap( context, imgReferencia_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", imgReferencia_Tooltiptext, 0, 0, 24, "px", 24, "px", 0, 0, 5, imgReferencia_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REFERENCIAPOPUP\\'."+"'", StyleString, ClassString, "", "", "", "", " data-gx-image " + TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_QuariRen091.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The row and table are closed with literal HTML here, matching the tr written above
            // and the table opened by gx_table_start.
            context.WriteHtmlText( "</table>") ;
            wb_table3_20_4T2e( true) ;
         }
         else
         {
            // No markup is written on this path, but the closing call still runs with false.
            wb_table3_20_4T2e( false) ;
         }
      }


      /// <summary>
      /// Objects are created and initialized before any parameter is read, so the assignments below
      /// are the last writes to these fields in this method. Parameters are read by position, from
      /// index 0 to 16.
      /// </summary>
      public override void setparameters(Object[] obj)
      {
         createObjects();
         initialize();
         AV138TidCod = (string)getParm(obj,0);
         AssignAttri("", false, "AV138TidCod", AV138TidCod);
         // Convert.ToInt16 throws when the value is not numeric or lies outside -32768..32767, so
         // an out-of-range filter code stops the page setup.
         AV160UndCodFiltro = Convert.ToInt16(getParm(obj,1));
         // The value is sent to the client as trimmed text. With length 3 and no decimals, a code
         // of 7 becomes "7"; the year fields below use length 4, so 2023 becomes "2023".
         AssignAttri("", false, "AV160UndCodFiltro", StringUtil.LTrimStr( (decimal)(AV160UndCodFiltro), 3, 0));
         AV81LocCodFiltro = Convert.ToInt16(getParm(obj,2));
         AssignAttri("", false, "AV81LocCodFiltro", StringUtil.LTrimStr( (decimal)(AV81LocCodFiltro), 3, 0));
         AV7AnoEdicIni = Convert.ToInt16(getParm(obj,3));
         AssignAttri("", false, "AV7AnoEdicIni", StringUtil.LTrimStr( (decimal)(AV7AnoEdicIni), 4, 0));
         AV6AnoEdicFim = Convert.ToInt16(getParm(obj,4));
         AssignAttri("", false, "AV6AnoEdicFim", StringUtil.LTrimStr( (decimal)(AV6AnoEdicFim), 4, 0));
         // String parameters are cast directly. A null passes through as null, while a non-string
         // object throws InvalidCastException.
         AV56IdiCod = (string)getParm(obj,5);
         AssignAttri("", false, "AV56IdiCod", AV56IdiCod);
         AV148TipCons1 = (string)getParm(obj,6);
         AssignAttri("", false, "AV148TipCons1", AV148TipCons1);
         AV50Expressao1 = (string)getParm(obj,7);
         AssignAttri("", false, "AV50Expressao1", AV50Expressao1);
         AV149TipCons2 = (string)getParm(obj,8);
         AssignAttri("", false, "AV149TipCons2", AV149TipCons2);
         AV51Expressao2 = (string)getParm(obj,9);
         AssignAttri("", false, "AV51Expressao2", AV51Expressao2);
         AV203ParmTipOrdenacao = (string)getParm(obj,10);
         AssignAttri("", false, "AV203ParmTipOrdenacao", AV203ParmTipOrdenacao);
         AV8booleana = (string)getParm(obj,11);
         AssignAttri("", false, "AV8booleana", AV8booleana);
         AV151TipPesquisa = (string)getParm(obj,12);
         AssignAttri("", false, "AV151TipPesquisa", AV151TipPesquisa);
         AV62IncluiPeriodico = (string)getParm(obj,13);
         AssignAttri("", false, "AV62IncluiPeriodico", AV62IncluiPeriodico);
         AV147TipAcervo = (string)getParm(obj,14);
         AssignAttri("", false, "AV147TipAcervo", AV147TipAcervo);
         AV64IndDeveTerExemplar = (string)getParm(obj,15);
         AssignAttri("", false, "AV64IndDeveTerExemplar", AV64IndDeveTerExemplar);
         AV194IndDeveTerVinculo = (string)getParm(obj,16);
         AssignAttri("", false, "AV194IndDeveTerVinculo", AV194IndDeveTerVinculo);
      }

      /// <summary>
      /// Runs the whole page inside one call and returns an empty string; the page output goes to
      /// context instead.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved here and restored at the end, so messages raised by
         // this page do not land in the caller's list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // The steps run in the order PA, WS, WE, and cleanup follows while the context is still
         // in wrapped mode.
         PA4T2( ) ;
         WS4T2( ) ;
         WE4T2( ) ;
         cleanup();
         context.SetWrapped(false);
         // Wrapped mode and the caller's message list are both put back only after cleanup has
         // finished.
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// The body is empty, so calling this writes nothing.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the stylesheet for the current theme, with a cache-invalidation token as its query.
      /// It then adds every script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Jscriptsrc is walked 1-based, from 1 to Count inclusive; when the list is empty the
         // loop body never runs.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed before it is added, so trailing padding is not part of
            // the script path; each gets the same fixed query string.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713212550", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The Portuguese message script is registered before the page's own script.
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("quariren091.js", "?202441713212551", false, true);
      }

      /// <summary>
      /// Appends the current row index sGXsfl_98_idx to each of the 25 per-row control names. For
      /// example, index "0003" gives "vTITULOSUBTITULO_0003". The names are shared fields, so this
      /// must run after the index is set for a row and before that row's controls are written;
      /// otherwise they keep the previous row's suffix.
      /// </summary>
      protected void SubsflControlProps_982( )
      {
         edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_98_idx;
         edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_98_idx;
         imgImagemvinculosclips_Internalname = "IMAGEMVINCULOSCLIPS_"+sGXsfl_98_idx;
         imgImagemparalinks_Internalname = "IMAGEMPARALINKS_"+sGXsfl_98_idx;
         edtavTitulosubtitulo_Internalname = "vTITULOSUBTITULO_"+sGXsfl_98_idx;
         edtavTipomaterial_Internalname = "vTIPOMATERIAL_"+sGXsfl_98_idx;
         edtavStatusassinatura_Internalname = "vSTATUSASSINATURA_"+sGXsfl_98_idx;
         edtavLinha_Internalname = "vLINHA_"+sGXsfl_98_idx;
         lblTxtchamada_Internalname = "TXTCHAMADA_"+sGXsfl_98_idx;
         lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_98_idx;
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_98_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_98_idx;
         lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_98_idx;
         lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_98_idx;
         lblTxtexemplares_Internalname = "TXTEXEMPLARES_"+sGXsfl_98_idx;
         edtavDscquadroexemplares_Internalname = "vDSCQUADROEXEMPLARES_"+sGXsfl_98_idx;
         imgCestinha_Internalname = "CESTINHA_"+sGXsfl_98_idx;
         edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_98_idx;
         edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_98_idx;
         cmbavTidtipacervo_Internalname = "vTIDTIPACERVO_"+sGXsfl_98_idx;
         cmbavTidindmodopublicacao_Internalname = "vTIDINDMODOPUBLICACAO_"+sGXsfl_98_idx;
         edtavVnccodorigem_Internalname = "vVNCCODORIGEM_"+sGXsfl_98_idx;
         edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_98_idx;
         edtavVnccodorigemartigo_Internalname = "vVNCCODORIGEMARTIGO_"+sGXsfl_98_idx;
         edtavTipodocumento_Internalname = "vTIPODOCUMENTO_"+sGXsfl_98_idx;
      }

      /// <summary>
      /// Builds the same 25 names from sGXsfl_98_fel_idx instead. Both methods write the same
      /// fields, so whichever ran last decides which suffix is in use.
      /// </summary>
      protected void SubsflControlProps_fel_982( )
      {
         edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_98_fel_idx;
         edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_98_fel_idx;
         imgImagemvinculosclips_Internalname = "IMAGEMVINCULOSCLIPS_"+sGXsfl_98_fel_idx;
         imgImagemparalinks_Internalname = "IMAGEMPARALINKS_"+sGXsfl_98_fel_idx;
         edtavTitulosubtitulo_Internalname = "vTITULOSUBTITULO_"+sGXsfl_98_fel_idx;
         edtavTipomaterial_Internalname = "vTIPOMATERIAL_"+sGXsfl_98_fel_idx;
         edtavStatusassinatura_Internalname = "vSTATUSASSINATURA_"+sGXsfl_98_fel_idx;
         edtavLinha_Internalname = "vLINHA_"+sGXsfl_98_fel_idx;
         lblTxtchamada_Internalname = "TXTCHAMADA_"+sGXsfl_98_fel_idx;
         lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_98_fel_idx;
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_98_fel_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_98_fel_idx;
         lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_98_fel_idx;
         lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_98_fel_idx;
         lblTxtexemplares_Internalname = "TXTEXEMPLARES_"+sGXsfl_98_fel_idx;
         edtavDscquadroexemplares_Internalname = "vDSCQUADROEXEMPLARES_"+sGXsfl_98_fel_idx;
         imgCestinha_Internalname = "CESTINHA_"+sGXsfl_98_fel_idx;
         edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_98_fel_idx;
         edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_98_fel_idx;
         cmbavTidtipacervo_Internalname = "vTIDTIPACERVO_"+sGXsfl_98_fel_idx;
         cmbavTidindmodopublicacao_Internalname = "vTIDINDMODOPUBLICACAO_"+sGXsfl_98_fel_idx;
         edtavVnccodorigem_Internalname = "vVNCCODORIGEM_"+sGXsfl_98_fel_idx;
         edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_98_fel_idx;
         edtavVnccodorigemartigo_Internalname = "vVNCCODORIGEMARTIGO_"+sGXsfl_98_fel_idx;
         edtavTipodocumento_Internalname = "vTIPODOCUMENTO_"+sGXsfl_98_fel_idx;
      }
   }

}
