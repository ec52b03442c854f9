/*
 * Event handlers for a paged search-results page. They page through results, manage a selection
 * cart and open detail or summary pop-ups. The paging handlers share two values:
 * AV99NroPaginaInicioGrupo is the first page of the visible group of ten, and
 * AV112QtdPaginasParaAvancar is the offset from that page to the page to show. Nearly every
 * handler also sets AV73IndPrimeiraCarga to "N" and sends each changed variable to the client with
 * AssignAttri. S122 and S132 are inverses: S122 packs three parallel arrays into a list stored
 * under the session name AV86NomSessaoTotal, and S132 reads that list back into the arrays and
 * their count.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class quariren091 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Moves the group of pages back by ten and sets the offset to 0, so the first page of the
		/// new group is shown. For example, a group start of 21 becomes 11 and 11 becomes 1. A
		/// start of 10 or less stays where it is, because the test needs a value above 10.
		/// </summary>
		protected void E124T2( )
		{
			/* 'Btn Retroceder 10' Routine */
			AV73IndPrimeiraCarga = "N";
			// AssignAttri puts the new value into the response, so the client-side copy of the
			// variable matches the server value.
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			// The offset is counted from the group start, as the detail handlers show when they
			// compute current page minus group start. An offset of 0 selects the group's first
			// page.
			AV112QtdPaginasParaAvancar = 0;
			// The number is sent as text of up to five digits with no decimals; the group start
			// below uses four digits.
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
			if ( AV99NroPaginaInicioGrupo > 10 )
			{
				AV99NroPaginaInicioGrupo -= 10;
				AssignAttri("", false, "AV99NroPaginaInicioGrupo", StringUtil.LTrimStr( (decimal)(AV99NroPaginaInicioGrupo), 4, 0));
			}
		}

		/// <summary>
		/// Changes only the offset, not the group start, so the first page of the current group is
		/// selected.
		/// </summary>
		protected void E134T2( )
		{
			/* 'Btn Retroceder 1' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 0;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		/// <summary>
		/// An offset of 1 selects the page one after the group start. For example, a start of 11
		/// gives page 12. The handlers that follow do the same with offsets 2 to 9, so offset 9
		/// with start 11 gives page 20.
		/// </summary>
		protected void E144T2( )
		{
			/* 'Btn Avançar 1' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 1;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		protected void E154T2( )
		{
			/* 'Btn Avançar 2' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 2;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		protected void E164T2( )
		{
			/* 'Btn Avançar 3' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 3;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		protected void E174T2( )
		{
			/* 'Btn Avançar 4' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 4;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		protected void E184T2( )
		{
			/* 'Btn Avançar 5' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 5;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		protected void E194T2( )
		{
			/* 'Btn Avançar 6' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 6;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		protected void E204T2( )
		{
			/* 'Btn Avançar 7' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 7;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		protected void E214T2( )
		{
			/* 'Btn Avançar 8' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 8;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		protected void E224T2( )
		{
			/* 'Btn Avançar 9' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 9;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
		}

		/// <summary>
		/// Moves the group forward by ten unless the current start is already above QtdPaginas
		/// minus 10. With 35 pages, a start of 21 (not above 25) becomes 31, and a start of 31
		/// (above 25) stays. The offset is set to 0, as in the backward handler.
		/// </summary>
		protected void E234T2( )
		{
			/* 'Btn Avançar 10' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = 0;
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
			if ( ! ( AV99NroPaginaInicioGrupo > AV111QtdPaginas - 10 ) )
			{
				AV99NroPaginaInicioGrupo += 10;
				AssignAttri("", false, "AV99NroPaginaInicioGrupo", StringUtil.LTrimStr( (decimal)(AV99NroPaginaInicioGrupo), 4, 0));
			}
		}

		/// <summary>
		/// Pressing Enter runs the same routine as the 'Btn Voltar' button.
		/// </summary>
		public void GXEnter( )
		{
			E114T2( ) ;
			if ( returnInSub )
			{
			}
		}

		/// <summary>
		/// When the new search text differs from the first expression, garnorex366 is called with
		/// "G" and a key. Expressao1 is passed by reference, so the call may change it. The page
		/// then reloads itself with the filters as comma-separated, URL-encoded parameters, using
		/// AV52ExpressaoNovaBusca in the first expression's place. The receiving page reads each
		/// value by its position, so changing the order or the number of values shifts every
		/// parameter after the change.
		/// </summary>
		protected void E114T2( )
		{
			/* 'Btn Voltar' Routine */
			if ( StringUtil.StrCmp(AV52ExpressaoNovaBusca, AV50Expressao1) != 0 )
			{
				new GeneXus.Programs.garnorex366( context ).execute(  "G", "multiacervo_mih001",  ref  AV50Expressao1) ;
				AssignAttri("", false, "AV50Expressao1", AV50Expressao1);
			}
			CallWebObject(formatLink("quariren091.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV119ScrTidCod)) + "," + UrlEncode(StringUtil.LTrimStr(AV160UndCodFiltro,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV81LocCodFiltro,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7AnoEdicIni,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV6AnoEdicFim,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV56IdiCod)) + "," + UrlEncode(StringUtil.RTrim(AV148TipCons1)) + "," + UrlEncode(StringUtil.RTrim(AV52ExpressaoNovaBusca)) + "," + UrlEncode(StringUtil.RTrim(AV149TipCons2)) + "," + UrlEncode(StringUtil.RTrim(AV51Expressao2)) + "," + UrlEncode(StringUtil.RTrim(AV203ParmTipOrdenacao)) + "," + UrlEncode(StringUtil.RTrim(AV8booleana)) + "," + UrlEncode(StringUtil.RTrim(AV151TipPesquisa)) + "," + UrlEncode(StringUtil.RTrim(AV62IncluiPeriodico)) + "," + UrlEncode(StringUtil.RTrim(AV147TipAcervo)) + "," + UrlEncode(StringUtil.RTrim(AV64IndDeveTerExemplar)) + "," + UrlEncode(StringUtil.RTrim(AV194IndDeveTerVinculo)));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// The offset is recomputed from the current page so that the same page is shown after the
		/// postback. For example, current page 14 with group start 11 gives offset 3.
		/// </summary>
		protected void E314T2( )
		{
			/* 'Btn Incluir Resultado no Carrinho' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = (int)(AV96NroPaginaAtual-AV99NroPaginaInicioGrupo);
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
			// Reads the cart list from the session entry named by AV84NomSessaoCarrinho. Both
			// arguments are passed by reference and are refreshed by the call.
			new GeneXus.Programs.lesessaoresultadoconsulta( context ).execute( ref  AV84NomSessaoCarrinho, ref  AV114RolLinhasCarrinho) ;
			AssignAttri("", false, "AV84NomSessaoCarrinho", AV84NomSessaoCarrinho);
			AV65IndExisteNoCarrinho = "N";
			AV235GXV1 = 1;
			// Linear scan with a 1-based index. A row counts as already in the cart only when
			// document number, volume (Nroitem) and article (Nroduplicata) all match; the first
			// match ends the scan.
			while ( AV235GXV1 <= AV114RolLinhasCarrinho.Count )
			{
				AV78LinhaRecuperada = ((SdtSdtItemDeDocumento)AV114RolLinhasCarrinho.Item(AV235GXV1));
				if ( ( AV26DocNro == AV78LinhaRecuperada.gxTpr_Nrodocumento ) && ( AV48DvoNroVolume == AV78LinhaRecuperada.gxTpr_Nroitem ) && ( AV89NroArtigo == AV78LinhaRecuperada.gxTpr_Nroduplicata ) )
				{
					AV65IndExisteNoCarrinho = "S";
					if (true) break;
				}
				AV235GXV1 = (int)(AV235GXV1+1);
			}
			// The duplicate message is chosen by the reader's language code: "ENG" gets English
			// and any other value gets Portuguese.
			if ( StringUtil.StrCmp(AV65IndExisteNoCarrinho, "S") == 0 )
			{
				if ( StringUtil.StrCmp(AV20CodIdiomaLeitor, "ENG") == 0 )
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
				// A new cart row sets unit and copy numbers to 0, so only document, volume and
				// article identify it, which matches the duplicate check above. Each setter is
				// followed by an ajax assignment so the client copy tracks the object.
				AV78LinhaRecuperada = new SdtSdtItemDeDocumento(context);
				AV78LinhaRecuperada.gxTpr_Nrodocumento = AV26DocNro;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV78LinhaRecuperada.gxTpr_Nrounidadedepositaria = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV78LinhaRecuperada.gxTpr_Nroexemplar = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV78LinhaRecuperada.gxTpr_Nroitem = AV48DvoNroVolume;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV78LinhaRecuperada.gxTpr_Nroduplicata = AV89NroArtigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV114RolLinhasCarrinho.Add(AV78LinhaRecuperada, 0);
				// Writes the extended list back under the same session name, so the next read of
				// the cart sees the added row.
				new GeneXus.Programs.gravasessaoresultadoconsulta( context ).execute( ref  AV84NomSessaoCarrinho, ref  AV114RolLinhasCarrinho) ;
				AssignAttri("", false, "AV84NomSessaoCarrinho", AV84NomSessaoCarrinho);
			}
		}

		/// <summary>
		/// Opens the current document unless it is a virtual type (V01 to V03) with a non-blank
		/// AV164UsbCod. In that case a message tells the user to use the globe image instead. The
		/// offset is kept as in the other row actions.
		/// </summary>
		protected void E334T2( )
		{
			/* 'Btn Mostrar Documento' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = (int)(AV96NroPaginaAtual-AV99NroPaginaInicioGrupo);
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
			AV210IndMostrarDadosDocumento = true;
			if ( ( StringUtil.StrCmp(AV209TipoDocumento, "V01") == 0 ) || ( StringUtil.StrCmp(AV209TipoDocumento, "V02") == 0 ) || ( StringUtil.StrCmp(AV209TipoDocumento, "V03") == 0 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164UsbCod)) )
				{
					AV210IndMostrarDadosDocumento = false;
					GX_msglist.addItem("Clique na imagem do globo para abrir o documento virtual");
				}
			}
			if ( AV210IndMostrarDadosDocumento )
			{
				// The page opened depends on the collection type. "B" opens quariren093 as a
				// pop-up with seven values, the last being the literal "L". "T" opens quariren101
				// with document, volume and article in a 900 by 900 window. Any other type opens
				// quariren090 with only the document number.
				if ( StringUtil.StrCmp(AV144TidTipAcervo, "B") == 0 )
				{
					context.PopUp(formatLink("quariren093.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(AV26DocNro,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV143TidIndModoPublicacao)) + "," + UrlEncode(StringUtil.LTrimStr(AV160UndCodFiltro,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV70IndModeloApresentacao)) + "," + UrlEncode(StringUtil.LTrimStr(AV48DvoNroVolume,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV89NroArtigo,4,0)) + "," + UrlEncode(StringUtil.RTrim("L")), new Object[] {"AV26DocNro","AV143TidIndModoPublicacao","AV160UndCodFiltro","AV70IndModeloApresentacao","AV48DvoNroVolume","AV89NroArtigo"});
				}
				else if ( StringUtil.StrCmp(AV144TidTipAcervo, "T") == 0 )
				{
					AV172Window.Url = formatLink("quariren101.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(AV26DocNro,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV48DvoNroVolume,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV89NroArtigo,4,0));
					AV172Window.SetReturnParms(new Object[] {});
					AV172Window.Height = 900;
					AV172Window.Width = 900;
					context.NewWindow(AV172Window);
				}
				else
				{
					AV172Window.Url = formatLink("quariren090.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(AV26DocNro,9,0));
					AV172Window.SetReturnParms(new Object[] {});
					AV172Window.Height = 900;
					AV172Window.Width = 900;
					context.NewWindow(AV172Window);
				}
			}
		}

		/// <summary>
		/// Opens the links pop-up for the document origin and the article origin. S144 may have
		/// filled a blank article origin with the document origin, and that value is the one sent
		/// here.
		/// </summary>
		protected void E344T2( )
		{
			/* 'Btn Mostrar Vínculos' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = (int)(AV96NroPaginaAtual-AV99NroPaginaInicioGrupo);
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
			context.PopUp(formatLink("talvinor045.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV170VncCodOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV204VncCodOrigemArtigo)), new Object[] {});
		}

		/// <summary>
		/// The four summary handlers open quariren088 with a flag and a session name. This one
		/// passes "S" and the cart session, the next passes "S" and the page session, then "S" and
		/// the total session, and the last passes "N" and the total session.
		/// </summary>
		protected void E244T2( )
		{
			/* 'Btn Mostrar Resumo' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = (int)(AV96NroPaginaAtual-AV99NroPaginaInicioGrupo);
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
			context.PopUp(formatLink("quariren088.aspx") + "?" + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim(AV84NomSessaoCarrinho)), new Object[] {});
		}

		protected void E254T2( )
		{
			/* 'Btn Mostrar Resumo Resultado' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = (int)(AV96NroPaginaAtual-AV99NroPaginaInicioGrupo);
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
			context.PopUp(formatLink("quariren088.aspx") + "?" + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim(AV85NomSessaoPagina)), new Object[] {});
		}

		protected void E264T2( )
		{
			/* 'Btn Mostrar Resumo Total' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = (int)(AV96NroPaginaAtual-AV99NroPaginaInicioGrupo);
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
			context.PopUp(formatLink("quariren088.aspx") + "?" + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim(AV86NomSessaoTotal)), new Object[] {});
		}

		protected void E274T2( )
		{
			/* 'Btn Mostrar Resumo Total com Data e Hora' Routine */
			AV73IndPrimeiraCarga = "N";
			AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
			AV112QtdPaginasParaAvancar = (int)(AV96NroPaginaAtual-AV99NroPaginaInicioGrupo);
			AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
			context.PopUp(formatLink("quariren088.aspx") + "?" + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim(AV86NomSessaoTotal)), new Object[] {});
		}

		/// <summary>
		/// Copies the first AV109QtdDocRecu entries of the three parallel arrays into the list. The
		/// loop counter is 1-based while array indexes are 0-based, hence AV54i-1. The list is
		/// cleared first so a repeated call does not append duplicates. A count of 0 saves an empty
		/// list.
		/// </summary>
		protected void S122( )
		{
			/* 'BOTA ITENS RECUPERADOS' Routine */
			AV116RolLinhasRecuperadas.Clear();
			AV54i = 1;
			while ( AV54i <= AV109QtdDocRecu )
			{
				AV78LinhaRecuperada = new SdtSdtItemDeDocumento(context);
				AV78LinhaRecuperada.gxTpr_Nrodocumento = (int)(AV166VetDocNro[AV54i-1]);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV78LinhaRecuperada.gxTpr_Nrounidadedepositaria = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV78LinhaRecuperada.gxTpr_Nroexemplar = 0;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV78LinhaRecuperada.gxTpr_Nroitem = AV168VetNroFasciculo[AV54i-1];
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV78LinhaRecuperada.gxTpr_Nroduplicata = AV167VetNroArtigo[AV54i-1];
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
				AV116RolLinhasRecuperadas.Add(AV78LinhaRecuperada, 0);
				AV54i = (int)(AV54i+1);
			}
			// Saves the list under the total session name, which is passed by reference and
			// re-sent to the client.
			new GeneXus.Programs.gravasessaoresultadoconsulta( context ).execute( ref  AV86NomSessaoTotal, ref  AV116RolLinhasRecuperadas) ;
			AssignAttri("", false, "AV86NomSessaoTotal", AV86NomSessaoTotal);
			// A hidden field holds a signed token of the current session name and is re-emitted
			// whenever the name may have changed. S132 does the same.
			GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOTOTAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV86NomSessaoTotal, "")), context));
		}

		/// <summary>
		/// Reverses S122: it reads the list saved under the total session name and refills the
		/// parallel arrays from index 0. The arrays must hold at least as many entries as the list.
		/// </summary>
		protected void S132( )
		{
			/* 'BOTA NOME DA SESSÃO' Routine */
			new GeneXus.Programs.lesessaoresultadoconsulta( context ).execute( ref  AV86NomSessaoTotal, ref  AV116RolLinhasRecuperadas) ;
			AssignAttri("", false, "AV86NomSessaoTotal", AV86NomSessaoTotal);
			GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOTOTAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV86NomSessaoTotal, "")), context));
			// AV54i starts at 0 and is incremented before it is used, so the first item lands at
			// index 0 and AV54i finishes equal to the item count. For example, a list of 3 gives a
			// count of 3.
			AV54i = 0;
			AV237GXV2 = 1;
			while ( AV237GXV2 <= AV116RolLinhasRecuperadas.Count )
			{
				AV78LinhaRecuperada = ((SdtSdtItemDeDocumento)AV116RolLinhasRecuperadas.Item(AV237GXV2));
				AV54i = (int)(AV54i+1);
				AV166VetDocNro[AV54i-1] = AV78LinhaRecuperada.gxTpr_Nrodocumento;
				AV168VetNroFasciculo[AV54i-1] = AV78LinhaRecuperada.gxTpr_Nroitem;
				AV167VetNroArtigo[AV54i-1] = AV78LinhaRecuperada.gxTpr_Nroduplicata;
				AV237GXV2 = (int)(AV237GXV2+1);
			}
			AV109QtdDocRecu = (int)(AV54i);
			AssignAttri("", false, "AV109QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV109QtdDocRecu), 5, 0));
			// The count is re-sent with a signed token formatted to five digits, matching the
			// formatting used for the value.
			GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109QtdDocRecu), "ZZZZ9"), context));
		}

		/// <summary>
		/// Sets the link and clip images for the current row. The link-count call returns the
		/// count, its description, whether the row has a link for results ("S" or "N"), and the
		/// number of web links.
		/// </summary>
		protected void S144( )
		{
			/* 'DESIGN VARIABLES' Routine */
			new GeneXus.Programs.retornaquantidadevinculosliberados( context ).execute(  AV170VncCodOrigem,  AV204VncCodOrigemArtigo, out  AV113QtdVinculos, out  AV43DscQtdVinculos, out  AV76IndTemVinculoParaResultadoConsulta, out  AV217QtdLinksHttp) ;
			AssignAttri("", false, "AV217QtdLinksHttp", StringUtil.LTrimStr( (decimal)(AV217QtdLinksHttp), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vQTDLINKSHTTP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV217QtdLinksHttp), "ZZZ9"), context));
			// With no link for results, the link image is hidden. The cover image for the document
			// type is shown instead, but only if its file exists on disk.
			if ( StringUtil.StrCmp(AV76IndTemVinculoParaResultadoConsulta, "N") == 0 )
			{
				edtavImagemvinculos_Visible = 0;
				new GeneXus.Programs.retornacaminhoarquivoeurlparacapatipodocumento(context ).execute(  "TIPO DE DOCUMENTO",  AV190CodTipDoc,  "CAPA DO DOCUMENTO", out  AV187CaminhoImagemCapaDocumento, out  AV193UrlImagemCapaDocumento) ;
				AV192File.Source = AV187CaminhoImagemCapaDocumento;
				if ( AV192File.Exists() )
				{
					AV60ImagemVinculos = AV193UrlImagemCapaDocumento;
					AV236Imagemvinculos_GXI = GXDbFile.PathToUrl( AV193UrlImagemCapaDocumento);
					edtavImagemvinculos_Visible = 1;
				}
			}
			if ( AV113QtdVinculos > 0 )
			{
				if ( StringUtil.StrCmp(AV76IndTemVinculoParaResultadoConsulta, "S") == 0 )
				{
					// A blank article origin is replaced by the document origin before the
					// thumbnail lookup. The change stays in the variable used later by 'Btn
					// Mostrar Vínculos'.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV204VncCodOrigemArtigo)) )
					{
						AV204VncCodOrigemArtigo = AV170VncCodOrigem;
					}
					// This call overwrites the "has link" flag, so the test below checks whether a
					// thumbnail was found, not the earlier result.
					new GeneXus.Programs.retornaurlimagemminiaturaapartirdaorigemdovinculo(context ).execute(  AV226VncCodOrigemMiniatura, out  AV162UrlArquivoMiniatura, out  AV76IndTemVinculoParaResultadoConsulta) ;
					if ( StringUtil.StrCmp(AV76IndTemVinculoParaResultadoConsulta, "S") == 0 )
					{
						AV60ImagemVinculos = AV162UrlArquivoMiniatura;
						AV236Imagemvinculos_GXI = GXDbFile.PathToUrl( AV162UrlArquivoMiniatura);
						edtavImagemvinculos_Visible = 1;
					}
					else
					{
						edtavImagemvinculos_Visible = 0;
					}
				}
				// The tooltip combines the link-count description with a call to action. It is
				// Portuguese by default and replaced with English when the reader's language is
				// "ENG".
				imgImagemvinculosclips_Tooltiptext = StringUtil.Trim( AV43DscQtdVinculos) + ". " + "Clique aqui para acesso";
				if ( StringUtil.StrCmp(AV20CodIdiomaLeitor, "ENG") == 0 )
				{
					imgImagemvinculosclips_Tooltiptext = StringUtil.Trim( AV43DscQtdVinculos) + ". " + "Click here for access";
				}
				imgImagemvinculosclips_Enabled = 1;
				imgImagemvinculosclips_Visible = 1;
			}
			else
			{
				imgImagemvinculosclips_Visible = 0;
			}
			// Virtual document types V01 to V03 hide the clip icon even when links exist,
			// overriding the branch above.
			if ( ( StringUtil.StrCmp(AV209TipoDocumento, "V01") == 0 ) || ( StringUtil.StrCmp(AV209TipoDocumento, "V02") == 0 ) || ( StringUtil.StrCmp(AV209TipoDocumento, "V03") == 0 ) )
			{
				imgImagemvinculosclips_Visible = 0;
			}
		}
	}

}
