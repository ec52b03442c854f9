/*
 * Runs the events of a web page that pages through a search result list, keeps a selection cart
 * and the result list in the session, offers export links, starts new searches and fills per-row
 * display values. The start routine reads the reader's language and sets the three session key
 * names that the cart, export and result-list routines later use to read and write the session.
 * The paging events share three values: the first-load flag, the page offset to move forward and
 * the first page number of the current group of ten. Each change to a variable or control property
 * is followed by an AJAX assignment so the browser receives it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class alrimex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start routine, then returns early if a subroutine set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         E27EN2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Reads the reader's language code first, so that S162 below can pick captions from it. It
      /// then builds the export links, sets the paging defaults and normalises the search
      /// expression.
      /// </summary>
      protected void E27EN2( )
      {
         /* Start Routine */
         new retornaidiomaleitor(context ).execute( out  AV226CodIdiomaLeitor) ;
         // Must follow retornaidiomaleitor, because S162 only checks the language code that call
         // fills in.
         S162 ();
         if (returnInSub) return;
         new pgsp185(context ).execute( out  AV77IndModeloApresentacao) ;
         // These names are the session keys for the cart, the current page and the full result
         // list. E24EN2, S112, S122 and S132 read or write them, so they must be set before any of
         // those routines run.
         AV103NomSessaoCarrinho = "ResultadoConsultaCarrinho";
         AV104NomSessaoPagina = "ResultadoConsultaPagina";
         AV105NomSessaoTotal = "ResultadoConsultaTotal";
         imgExportar_selecao_Linktarget = "_blank";
         // A property change alone does not reach the browser; ajax_rsp_assign_prop sends the new
         // value in the AJAX response.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgExportar_selecao_Internalname, "Linktarget", imgExportar_selecao_Linktarget);
         // The first query argument chooses the output of quariren088: "S" for the three exports, "N"
         // for the reference link, which always uses the full result list.
         imgExportar_selecao_Link = formatLink("quariren088.aspx")+"?"+UrlEncode(StringUtil.RTrim("S"))+","+UrlEncode(StringUtil.RTrim(AV103NomSessaoCarrinho));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgExportar_selecao_Internalname, "Link", imgExportar_selecao_Link);
         imgExportar_pagina_Linktarget = "_blank";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgExportar_pagina_Internalname, "Linktarget", imgExportar_pagina_Linktarget);
         // Same target as the selection export, but it passes the session key for the current
         // page.
         imgExportar_pagina_Link = formatLink("quariren088.aspx")+"?"+UrlEncode(StringUtil.RTrim("S"))+","+UrlEncode(StringUtil.RTrim(AV104NomSessaoPagina));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgExportar_pagina_Internalname, "Link", imgExportar_pagina_Link);
         imgExportar_tudo_Linktarget = "_blank";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgExportar_tudo_Internalname, "Linktarget", imgExportar_tudo_Linktarget);
         // Passes the session key for the full list, which S112 writes and S132 reads back.
         imgExportar_tudo_Link = formatLink("quariren088.aspx")+"?"+UrlEncode(StringUtil.RTrim("S"))+","+UrlEncode(StringUtil.RTrim(AV105NomSessaoTotal));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgExportar_tudo_Internalname, "Link", imgExportar_tudo_Link);
         imgReferencia_Linktarget = "_blank";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgReferencia_Internalname, "Linktarget", imgReferencia_Linktarget);
         imgReferencia_Link = formatLink("quariren088.aspx")+"?"+UrlEncode(StringUtil.RTrim("N"))+","+UrlEncode(StringUtil.RTrim(AV105NomSessaoTotal));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgReferencia_Internalname, "Link", imgReferencia_Link);
         // Paging starts at 10 rows per page and page 1, with the first-load flag on. Every paging
         // and cart event turns that flag off.
         AV152QtdLinhasPorPagina = 10;
         AV85IndPrimeiraCarga = "S";
         AV118NroPaginaAExibir = 1;
         // The copy is taken before the expression is normalised below. E11EN2 later compares this
         // value with AV53Expressao1 to decide whether to call garnorex366.
         AV55ExpressaoNovaBusca = AV53Expressao1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55ExpressaoNovaBusca", AV55ExpressaoNovaBusca);
         AV81IndOrigem = "CONSULTA";
         AV58i = 1;
         AV5Achoudoc = "N";
         // Hides the field that holds the group's first page. Str(value, 5, 0) formats it with
         // width 5 and no decimals, and LTrim removes the leading padding.
         edtavNropaginainiciogrupo_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNropaginainiciogrupo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNropaginainiciogrupo_Visible), 5, 0)));
         // Both reader values are passed by reference and filled by the call. The reader code then
         // feeds pgsp064, which returns AV194TiuCod.
         new retornaleitorcorrente(context ).execute( ref  AV205UsbCod, ref  AV206UsbNom) ;
         new pgsp064(context ).execute(  AV205UsbCod, out  AV194TiuCod) ;
         AV196TxtAux250a = AV53Expressao1;
         // pmip050 takes the expression in the first argument and returns its result in the
         // second. Substring with start 1 and length 80 keeps the first 80 characters, so a
         // 95-character result is cut to 80.
         new pmip050(context ).execute( ref  AV196TxtAux250a, ref  AV197TxtAux250b) ;
         AV53Expressao1 = StringUtil.Substring( AV197TxtAux250b, 1, 80);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53Expressao1", AV53Expressao1);
      }

      /// <summary>
      /// Moves the group of page buttons back by ten only when its first page is above 10. With a
      /// group start of 21 it becomes 11, and with 11 it becomes 1. With 1 or any value from 2 to
      /// 10 it stays as is, so it never goes below 1.
      /// </summary>
      protected void E12EN2( )
      {
         /* 'Anterior' Routine */
         AV85IndPrimeiraCarga = "N";
         // An offset of zero selects the first page of the group.
         AV156QtdPaginasParaAvancar = 0;
         if ( AV122NroPaginaInicioGrupo > 10 )
         {
            AV122NroPaginaInicioGrupo -= 10;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122NroPaginaInicioGrupo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV122NroPaginaInicioGrupo), 4, 0)));
         }
      }

      /// <summary>
      /// The Pag_n events set the offset to n − 1 from the group's first page. E24EN2 derives the
      /// same offset as current page minus group start.
      /// </summary>
      protected void E13EN2( )
      {
         /* 'Pag_1' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 0;
      }

      protected void E14EN2( )
      {
         /* 'Pag_2' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 1;
      }

      protected void E15EN2( )
      {
         /* 'Pag_3' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 2;
      }

      protected void E16EN2( )
      {
         /* 'Pag_4' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 3;
      }

      protected void E17EN2( )
      {
         /* 'Pag_5' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 4;
      }

      protected void E18EN2( )
      {
         /* 'Pag_6' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 5;
      }

      protected void E19EN2( )
      {
         /* 'Pag_7' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 6;
      }

      protected void E20EN2( )
      {
         /* 'Pag_8' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 7;
      }

      protected void E21EN2( )
      {
         /* 'Pag_9' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 8;
      }

      protected void E22EN2( )
      {
         /* 'Pag_10' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 9;
      }

      /// <summary>
      /// Moves forward ten pages unless the group start is greater than the page count minus 10.
      /// Example with 25 pages: start 11 is not above 15, so it becomes 21. Start 21 is above 15,
      /// so it stays. With 20 pages, start 11 is above 10, so the group 11–20 stays the last one.
      /// </summary>
      protected void E23EN2( )
      {
         /* 'Avançar' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = 0;
         if ( ! ( AV122NroPaginaInicioGrupo > AV155QtdPaginas-10 ) )
         {
            AV122NroPaginaInicioGrupo += 10;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122NroPaginaInicioGrupo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV122NroPaginaInicioGrupo), 4, 0)));
         }
      }

      public void GXEnter( )
      {
         // Runs the Enter routine and returns early if a subroutine set returnInSub.
         E11EN2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Recomputes AV53Expressao1 through garnorex366 only when the new-search text differs from
      /// it. The redirect that follows always sends AV55ExpressaoNovaBusca as the expression.
      /// </summary>
      protected void E11EN2( )
      {
         /* Enter Routine */
         if ( StringUtil.StrCmp(AV55ExpressaoNovaBusca, AV53Expressao1) != 0 )
         {
            // Both arguments are fixed, and the expression is passed by reference so the call can
            // rewrite it. The result is pushed back to the browser.
            new garnorex366(context ).execute( "G", "multiacervo_mih001", ref  AV53Expressao1) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53Expressao1", AV53Expressao1);
         }
         // Rebuilds the whole search as a new request to quariren086; the arguments are positional and
         // comma-separated, so their order must match the parameters that page expects.
         context.wjLoc = formatLink("quariren086.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV178TidCod)) + "," + UrlEncode("" +AV202UndCodFiltro) + "," + UrlEncode("" +AV97LocCodFiltro) + "," + UrlEncode("" +AV8AnoEdicIni) + "," + UrlEncode("" +AV7AnoEdicFim) + "," + UrlEncode(StringUtil.RTrim(AV60IdiCod)) + "," + UrlEncode(StringUtil.RTrim(AV188TipCons1)) + "," + UrlEncode(StringUtil.RTrim(AV55ExpressaoNovaBusca)) + "," + UrlEncode(StringUtil.RTrim(AV189TipCons2)) + "," + UrlEncode(StringUtil.RTrim(AV54Expressao2)) + "," + UrlEncode(StringUtil.RTrim(AV128ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV14booleana)) + "," + UrlEncode(StringUtil.RTrim(AV193TipPesquisa)) + "," + UrlEncode(StringUtil.RTrim(AV65IncluiPeriodico)) + "," + UrlEncode(StringUtil.RTrim(AV69IndDeveTerExemplar));
      }

      /// <summary>
      /// Adds the row identified by document number, volume and article to the cart in the session,
      /// unless the cart already holds it. The offset keeps the same page on the next load. For
      /// example, page 14 in a group starting at 11 gives an offset of 3.
      /// </summary>
      protected void E24EN2( )
      {
         /* 'IncluirNoCarrinho' Routine */
         AV85IndPrimeiraCarga = "N";
         AV156QtdPaginasParaAvancar = (int)(AV119NroPaginaAtual-AV122NroPaginaInicioGrupo);
         // Reloads the cart from the session on each call, so changes made elsewhere in the same
         // session are seen here.
         new lesessaoresultadoconsulta(context ).execute( ref  AV103NomSessaoCarrinho, ref  AV166RolLinhasCarrinho) ;
         AV72IndExisteNoCarrinho = "N";
         AV235GXV1 = 1;
         // Linear search over the collection with a 1-based index. It stops at the first row whose
         // document number, item number and duplicate number all match.
         while ( AV235GXV1 <= AV166RolLinhasCarrinho.Count )
         {
            AV96LinhaRecuperada = ((SdtSdtItemDeDocumento)AV166RolLinhasCarrinho.Item(AV235GXV1));
            if ( ( AV36DocNro == AV96LinhaRecuperada.gxTpr_Nrodocumento ) && ( AV50DvoNroVolume == AV96LinhaRecuperada.gxTpr_Nroitem ) && ( AV107NroArtigo == AV96LinhaRecuperada.gxTpr_Nroduplicata ) )
            {
               AV72IndExisteNoCarrinho = "S";
               if (true) break;
            }
            AV235GXV1 = (int)(AV235GXV1+1);
         }
         if ( StringUtil.StrCmp(AV72IndExisteNoCarrinho, "S") == 0 )
         {
            // Only the code "ENG" gets the English message; every other language code gets the
            // Portuguese one.
            if ( StringUtil.StrCmp(AV226CodIdiomaLeitor, "ENG") == 0 )
            {
               GX_msglist.addItem("This record is already in the selection cart");
            }
            else
            {
               GX_msglist.addItem("Esta linha já está no carrinho de seleção");
            }
         }
         else
         {
            // Builds a fresh item so the cart never shares an object with an earlier entry. The
            // depository unit and the copy number are set to 0, so only the document, volume and
            // article identify the row.
            AV96LinhaRecuperada = new SdtSdtItemDeDocumento(context);
            AV96LinhaRecuperada.gxTpr_Nrodocumento = AV36DocNro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV96LinhaRecuperada.gxTpr_Nrounidadedepositaria = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV96LinhaRecuperada.gxTpr_Nroexemplar = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV96LinhaRecuperada.gxTpr_Nroitem = AV50DvoNroVolume;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV96LinhaRecuperada.gxTpr_Nroduplicata = AV107NroArtigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV166RolLinhasCarrinho.Add(AV96LinhaRecuperada, 0);
            // The addition is kept only because the whole collection is written back under the
            // cart's session key.
            new gravasessaoresultadoconsulta(context ).execute( ref  AV103NomSessaoCarrinho, ref  AV166RolLinhasCarrinho) ;
         }
      }

      /// <summary>
      /// Builds the text "edition / publisher, year" from whichever parts are filled. With edition
      /// 2, publisher X and year 1999 the result is "2 / X, 1999". With only edition and year it is
      /// "2 / 1999". A single part appears alone, and with no parts the text is empty.
      /// </summary>
      protected void S153( )
      {
         /* 'REQUISICAOMONOGRAFIA' Routine */
         AV46DscEdicaoAnoPublicacao = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV110NroEdicao)) )
         {
            AV46DscEdicaoAnoPublicacao = StringUtil.Trim( AV110NroEdicao);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV101NomEditora)) )
         {
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV46DscEdicaoAnoPublicacao)) )
            {
               AV46DscEdicaoAnoPublicacao = StringUtil.Trim( AV46DscEdicaoAnoPublicacao) + " / " + StringUtil.Trim( AV101NomEditora);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
            }
            else
            {
               AV46DscEdicaoAnoPublicacao = StringUtil.Trim( AV101NomEditora);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
            }
         }
         // The separator before the year depends on which fields are filled, not on the text built
         // so far. A publisher gives ", ", an edition without a publisher gives " / ", and neither
         // gives the year alone.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11AnoPublicacao)) )
         {
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV101NomEditora)) )
            {
               AV46DscEdicaoAnoPublicacao = StringUtil.Trim( AV46DscEdicaoAnoPublicacao) + ", " + StringUtil.Trim( AV11AnoPublicacao);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
            }
            else if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV110NroEdicao)) )
            {
               AV46DscEdicaoAnoPublicacao = StringUtil.Trim( AV46DscEdicaoAnoPublicacao) + " / " + StringUtil.Trim( AV11AnoPublicacao);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
            }
            else
            {
               AV46DscEdicaoAnoPublicacao = StringUtil.Trim( AV11AnoPublicacao);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DscEdicaoAnoPublicacao", AV46DscEdicaoAnoPublicacao);
            }
         }
      }

      /// <summary>
      /// Chooses the attachment icon: no released links gives a placeholder with no link; otherwise
      /// it shows the stored image of the first matching link, or a generic clip icon, and opens
      /// talvinor045 in a new window.
      /// </summary>
      protected void S143( )
      {
         /* 'DEFINEIMAGEMVINCULOS' Routine */
         new retornaquantidadevinculosliberados(context ).execute(  AV212VncCodOrigem,  "", out  AV164QtdVinculos, out  AV47DscQtdVinculos, out  AV88IndTemVinculoParaResultadoConsulta, out  AV230QtdLinksHttp) ;
         // The count, its description and the "S" flag all come from
         // retornaquantidadevinculosliberados for this origin code.
         if ( AV164QtdVinculos > 0 )
         {
            if ( StringUtil.StrCmp(AV88IndTemVinculoParaResultadoConsulta, "S") == 0 )
            {
               /* Using cursor H00EN7 */
               pr_default.execute(5, new Object[] {AV212VncCodOrigem});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A987VncIndRese = H00EN7_A987VncIndRese[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A987VncIndRese", A987VncIndRese);
                  A986VncCodOrig = H00EN7_A986VncCodOrig[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A986VncCodOrig", A986VncCodOrig);
                  A988VncNomArqu = H00EN7_A988VncNomArqu[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A988VncNomArqu", A988VncNomArqu);
                  // The stored file's name and type come from the row's file name and extension
                  // columns, then the stored path is turned into a URL for the image.
                  A990VncValCont_Filename = A988VncNomArqu;
                  A985VncCodExte = H00EN7_A985VncCodExte[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A985VncCodExte", A985VncCodExte);
                  A990VncValCont_Filetype = A985VncCodExte;
                  A990VncValCont = H00EN7_A990VncValCont[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A990VncValCont", A990VncValCont);
                  AV99NomArquivo = context.PathToUrl( A990VncValCont);
                  AV64ImagemVinculos = AV99NomArquivo;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemvinculos_Internalname, "Bitmap", context.convertURL( AV64ImagemVinculos));
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closed after the loop whether or not a row was read. With no row the image
               // property is left unchanged.
               pr_default.close(5);
            }
            else
            {
               AV64ImagemVinculos = "clips.png";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemvinculos_Internalname, "Bitmap", context.convertURL( AV64ImagemVinculos));
            }
            // The tooltip is the trimmed count description followed by a fixed Portuguese suffix.
            edtavImagemvinculos_Tooltiptext = StringUtil.Trim( AV47DscQtdVinculos)+". Clique aqui para acesso";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemvinculos_Internalname, "Tooltiptext", edtavImagemvinculos_Tooltiptext);
            edtavImagemvinculos_Link = formatLink("talvinor045.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV212VncCodOrigem));
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemvinculos_Internalname, "Link", edtavImagemvinculos_Link);
            edtavImagemvinculos_Linktarget = "_blank";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemvinculos_Internalname, "Linktarget", edtavImagemvinculos_Linktarget);
         }
         else
         {
            AV64ImagemVinculos = "semimagem.png";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemvinculos_Internalname, "Bitmap", context.convertURL( AV64ImagemVinculos));
            edtavImagemvinculos_Tooltiptext = "Sem vínculos";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemvinculos_Internalname, "Tooltiptext", edtavImagemvinculos_Tooltiptext);
            // An empty link is assigned so a link from an earlier row does not stay on this
            // control.
            edtavImagemvinculos_Link = formatLink("");
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImagemvinculos_Internalname, "Link", edtavImagemvinculos_Link);
         }
      }

      /// <summary>
      /// Rebuilds the full result list from the three parallel arrays and stores it under the
      /// full-list session key. The list is cleared first so no earlier rows remain. The shared
      /// counter AV58i starts at 1 and the arrays are read at AV58i − 1. With AV148QtdDocRecu at 0,
      /// an empty list is stored.
      /// </summary>
      protected void S112( )
      {
         /* 'GRAVARECUPERADOSTOTAL' Routine */
         AV168RolLinhasRecuperadas.Clear();
         AV58i = 1;
         while ( AV58i <= AV148QtdDocRecu )
         {
            AV96LinhaRecuperada = new SdtSdtItemDeDocumento(context);
            AV96LinhaRecuperada.gxTpr_Nrodocumento = AV209VetDocNro[AV58i-1];
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV96LinhaRecuperada.gxTpr_Nrounidadedepositaria = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV96LinhaRecuperada.gxTpr_Nroexemplar = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV96LinhaRecuperada.gxTpr_Nroitem = AV211VetNroFasciculo[AV58i-1];
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV96LinhaRecuperada.gxTpr_Nroduplicata = AV210VetNroArtigo[AV58i-1];
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV96LinhaRecuperada", AV96LinhaRecuperada);
            AV168RolLinhasRecuperadas.Add(AV96LinhaRecuperada, 0);
            AV58i = (int)(AV58i+1);
         }
         new gravasessaoresultadoconsulta(context ).execute( ref  AV105NomSessaoTotal, ref  AV168RolLinhasRecuperadas) ;
      }

      /// <summary>
      /// Does the reverse of S112: it reads the full list from the session and refills the arrays
      /// from index 0. The counter ends at the number of rows, which becomes AV148QtdDocRecu. Three
      /// stored rows fill indexes 0–2 and set the count to 3.
      /// </summary>
      protected void S132( )
      {
         /* 'TRANSFERECUPERADOS' Routine */
         new lesessaoresultadoconsulta(context ).execute( ref  AV105NomSessaoTotal, ref  AV168RolLinhasRecuperadas) ;
         AV58i = 0;
         AV237GXV2 = 1;
         while ( AV237GXV2 <= AV168RolLinhasRecuperadas.Count )
         {
            AV96LinhaRecuperada = ((SdtSdtItemDeDocumento)AV168RolLinhasRecuperadas.Item(AV237GXV2));
            AV58i = (int)(AV58i+1);
            AV209VetDocNro[AV58i-1] = AV96LinhaRecuperada.gxTpr_Nrodocumento;
            AV211VetNroFasciculo[AV58i-1] = AV96LinhaRecuperada.gxTpr_Nroitem;
            AV210VetNroArtigo[AV58i-1] = AV96LinhaRecuperada.gxTpr_Nroduplicata;
            AV237GXV2 = (int)(AV237GXV2+1);
         }
         AV148QtdDocRecu = AV58i;
      }

      /// <summary>
      /// Empties the cart both in memory and in the session, so the next read in E24EN2 finds no
      /// rows.
      /// </summary>
      protected void S122( )
      {
         /* 'LIMPACARRINHO' Routine */
         AV166RolLinhasCarrinho.Clear();
         new gravasessaoresultadoconsulta(context ).execute( ref  AV103NomSessaoCarrinho, ref  AV166RolLinhasCarrinho) ;
      }

      /// <summary>
      /// Changes the two captions only for "ENG"; for any other code the captions keep the values
      /// they already have.
      /// </summary>
      protected void S162( )
      {
         /* 'IDENTIFICARIDIOMADOLEITOR' Routine */
         if ( StringUtil.StrCmp(AV226CodIdiomaLeitor, "ENG") == 0 )
         {
            lblExportacoes_Caption = "Exportation";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblExportacoes_Internalname, "Caption", lblExportacoes_Caption);
            lblExpressao_Caption = "Expration";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblExpressao_Internalname, "Caption", lblExpressao_Caption);
         }
      }

   }

}
