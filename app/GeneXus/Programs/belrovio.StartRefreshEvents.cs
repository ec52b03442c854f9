/*
 * Two events of the belrovio panel share its AV fields. E12P82 reads AV22CodIdiomaLeitor and the
 * current user, fills the material combo from cursor 1, cuts the incoming expression to 80
 * characters, sets paging to 99 rows and sets AV95IndPrimeiraCarga to "S". E13P82 checks that
 * flag. When it is "S", E13P82 picks one search procedure by AV179TipPesquisa, which fills the
 * document vectors and AV135QtdDocRecu; it then derives the page count and calls S122. Otherwise
 * it calls S132. Most published values go out through AssignAttri, paired with a signed gxhash_
 * hidden field.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Db.DynamicSQL;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class belrovio : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Prepares panel state. Each value is pushed to the client with AssignAttri, and many also
		/// get a hidden gxhash_ token built from the value formatted with the same picture used for
		/// display.
		/// </summary>
		protected void E12P82 ()
		{
			/* Start Coding Block */
			new retornaidiomaleitor(context).execute( out  AV22CodIdiomaLeitor );
			// AV22CodIdiomaLeitor is compared with "ENG" here and in E13P82 to choose between
			// English and Portuguese texts.
			AssignAttri("", false, "AV22CodIdiomaLeitor", ((string)(AV22CodIdiomaLeitor)));
			GxWebStd.gx_hidden_field( context, "gxhash_vCODIDIOMALEITOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22CodIdiomaLeitor, "")), context));
			// The "<" and ">" markers are set before S112 runs. If S112 sets returnInSub, the
			// event stops and none of the later setup happens.
			AV71GrupoAnterior = "<";
			AV72GrupoAnterior2 = "<";
			AV132ProximoGrupo = ">";
			AV133ProximoGrupo2 = ">";
			S112 ();
			if (returnInSub) return;
			new pgsp185(context ).execute( out  AV92IndModeloApresentacao) ;
			AssignAttri("", false, "AV92IndModeloApresentacao", AV92IndModeloApresentacao);
			new retornaquantidadeautoriaprincipal(context ).execute( out  AV134QtdAutPerm) ;
			AssignAttri("", false, "AV134QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV134QtdAutPerm), 3, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134QtdAutPerm), "ZZ9"), context));
			AV108NomSessaoTotal = "ResultadoConsultaTotal";
			AssignAttri("", false, "AV108NomSessaoTotal", AV108NomSessaoTotal);
			GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOTOTAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108NomSessaoTotal, "")), context));
			// 99 rows per page. E13P82 relies on the same figure when it adds 98 to the first row
			// and when it tests the count against 99.
			AV136QtdLinhasPorPagina = 99;
			AssignAttri("", false, "AV136QtdLinhasPorPagina", StringUtil.LTrimStr( (decimal)(AV136QtdLinhasPorPagina), 2, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vQTDLINHASPORPAGINA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV136QtdLinhasPorPagina), "Z9"), context));
			// "S" makes the next E13P82 run take the search branch instead of calling S132.
			AV95IndPrimeiraCarga = "S";
			AssignAttri("", false, "AV95IndPrimeiraCarga", AV95IndPrimeiraCarga);
			// The new-search field receives the expression before it is rewritten below, so it
			// keeps the full original text, not the 80-character cut.
			AV67ExpressaoNovaBusca = AV65Expressao1;
			AssignAttri("", false, "AV67ExpressaoNovaBusca", AV67ExpressaoNovaBusca);
			AV94IndOrigem = "CONSULTA";
			AV73i = 1;
			AV5Achoudoc = "N";
			new retornaleitorcorrente(context ).execute( ref  AV193UsbCod, ref  AV194UsbNom ) ;
			AssignAttri("", false, "AV193UsbCod", AV193UsbCod);
			GxWebStd.gx_hidden_field( context, "gxhash_vUSBCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV193UsbCod, "@!")), context));
			AssignAttri("", false, "AV194UsbNom", AV194UsbNom);
			// Needs AV193UsbCod, so it must follow retornaleitorcorrente; its result AV181TiuCod
			// is later passed to the search procedures.
			new pgsp064(context ).execute(  AV193UsbCod, out  AV181TiuCod) ;
			AssignAttri("", false, "AV181TiuCod", AV181TiuCod);
			GxWebStd.gx_hidden_field( context, "gxhash_vTIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV181TiuCod, "@!")), context));
			// The expression goes through pmip050 as a copy. Only the first 80 characters of its
			// second output, counting from position 1, are stored back into AV65Expressao1.
			AV184TxtAux250a = AV65Expressao1;
			new pmip050(context ).execute( ref  AV184TxtAux250a, ref  AV185TxtAux250b) ;
			AV65Expressao1 = StringUtil.Substring( AV185TxtAux250b, 1, 80);
			AssignAttri("", false, "AV65Expressao1", AV65Expressao1);
			// Clearing first keeps items from piling up if the combo is filled again. The "000"
			// entry is always added first, with its text in the reader's language.
			cmbavScrtidcod.removeAllItems();
			if ( StringUtil.StrCmp(AV22CodIdiomaLeitor, "ENG") == 0 )
			{
				cmbavScrtidcod.addItem("000", "All materials", 0);
			}
			else
			{
				cmbavScrtidcod.addItem("000", "Todos os materiais", 0);
			}
			/* Using cursor H00P83 */
			pr_default.execute(1);
			// Reads cursor 1 row by row until its status is 101, adding each row's code and
			// description as a combo item.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A947TidIndRecu = H00P83_A947TidIndRecu[0];
				A1TidCod = H00P83_A1TidCod[0];
				A942TidDes = H00P83_A942TidDes[0];
				cmbavScrtidcod.addItem(A1TidCod, A942TidDes, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Selects AV166TidCod in the freshly filled combo. This works only if that code is
			// "000" or one of the loaded codes.
			AV145ScrTidCod = AV166TidCod;
			AssignAttri("", false, "AV145ScrTidCod", AV145ScrTidCod);
			new retornasessao(context ).execute(  out AV109NomWebSession) ;
			AssignAttri("", false, "AV109NomWebSession", AV109NomWebSession);
			GxWebStd.gx_hidden_field( context, "gxhash_vNOMWEBSESSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV109NomWebSession, "")), context));
			new retornadimensoesminiatura(context ).execute(  out AV125ParValAlturaMiniatura, out AV126ParValLarguraMiniatura) ;
			AssignAttri("", false, "AV125ParValAlturaMiniatura", StringUtil.LTrimStr( (decimal)(AV125ParValAlturaMiniatura), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPARVALALTURAMINIATURA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV125ParValAlturaMiniatura), "ZZZ9"), context));
			AssignAttri("", false, "AV126ParValLarguraMiniatura", StringUtil.LTrimStr( (decimal)(AV126ParValLarguraMiniatura), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPARVALLARGURAMINIATURA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV126ParValLarguraMiniatura), "ZZZ9"), context));
			divTableinvisivel_Visible = 0;
			// The property is sent while grid 26 is not refreshing.
			AssignProp("", false, divTableinvisivel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableinvisivel_Visible), 5, 0), !bGXsfl_26_Refreshing);
			// Puts the cursor in the new-search field once the page is ready.
			GX_FocusControl = edtavExpressaonovabusca_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			context.DoAjaxSetFocus(GX_FocusControl);
		}

		/// <summary>
		/// Runs the search on the first load, or calls S132 afterwards, and then sets the row range
		/// and result captions.
		/// </summary>
		protected void E13P82 ()
		{
			// Once gx_refresh_fired is set, later calls return at once and repeat no search.
			if (gx_refresh_fired)
			{
				return  ;
			}
			gx_refresh_fired = true;
			/* Start Coding Block */
			if ( StringUtil.StrCmp(AV95IndPrimeiraCarga, "S") == 0 )
			{
				if ( StringUtil.StrCmp(AV179TipPesquisa, "S") == 0 )
				{
					// When AV177TipCons2 is "S", "?" and the expression go to
					// inserecaracternofinaldecadatermodaexpressao, and its output replaces the
					// expression.
					if ( StringUtil.StrCmp(AV177TipCons2, "S") == 0 )
					{
						GXt_char1 = AV65Expressao1;
						new inserecaracternofinaldecadatermodaexpressao(context ).execute(  "?", AV65Expressao1, out  GXt_char1) ;
						AV65Expressao1 = GXt_char1;
						AssignAttri("", false, "AV65Expressao1", AV65Expressao1);
					}
					// The filter type and collection list are reset before this search.
					AV213TipoFiltroRI = "Ignora";
					AV212RolColecoes.Clear();
					GXt_char1 = "";
					// An empty string is passed by reference for the ninth argument. The call's
					// outputs are the three vectors, the count, the error flag and the message.
					new garnorex325(context ).execute( ref  AV166TidCod, ref  AV81IncluiPeriodico, ref  AV85IndDeveTerExemplar, ref  AV176TipCons1, ref  AV65Expressao1, ref  AV181TiuCod, ref  AV188UndCodFiltro, ref  AV103LocCodFiltro, ref  GXt_char1, out  AV195VetDocNro, out  AV197VetNroFasciculo, out  AV196VetNroArtigo, out  AV135QtdDocRecu, ref  AV161TemErro, ref  Gx_msg) ;
					AssignAttri("", false, "AV135QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV135QtdDocRecu), 5, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV135QtdDocRecu), "ZZZZ9"), context));
					AssignAttri("", false, "AV161TemErro", AV161TemErro);
					GxWebStd.gx_hidden_field( context, "gxhash_vTEMERRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV161TemErro, "")), context));
					AssignAttri("", false, "Gx_msg", Gx_msg);
					GxWebStd.gx_hidden_field( context, "gxhash_vMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
				}
				else if ( StringUtil.StrCmp(AV179TipPesquisa, "A") == 0 )
				{
					GXt_char1 = "";
					// Every argument is passed by reference, so the procedure may change any
					// filter. That is why each one is pushed to the client again afterwards.
					new garnorex261(context ).execute( ref  AV166TidCod, ref  AV81IncluiPeriodico, ref  AV85IndDeveTerExemplar, ref  AV75IdiCod, ref  AV7AnoEdicIni, ref  AV6AnoEdicFim, ref  AV176TipCons1, ref  AV65Expressao1, ref  AV177TipCons2, ref  AV66Expressao2, ref  AV9booleana, ref  AV181TiuCod, ref  GXt_char1, ref  AV195VetDocNro, ref  AV197VetNroFasciculo, ref  AV196VetNroArtigo, ref  AV135QtdDocRecu, ref  AV161TemErro, ref  Gx_msg) ;
					AssignAttri("", false, "AV166TidCod", AV166TidCod);
					AssignAttri("", false, "AV81IncluiPeriodico", AV81IncluiPeriodico);
					AssignAttri("", false, "AV175TipAcervo", AV175TipAcervo);
					AssignAttri("", false, "AV85IndDeveTerExemplar", AV85IndDeveTerExemplar);
					AssignAttri("", false, "AV75IdiCod", AV75IdiCod);
					AssignAttri("", false, "AV7AnoEdicIni", StringUtil.LTrimStr( (decimal)(AV7AnoEdicIni), 4, 0));
					AssignAttri("", false, "AV6AnoEdicFim", StringUtil.LTrimStr( (decimal)(AV6AnoEdicFim), 4, 0));
					AssignAttri("", false, "AV176TipCons1", AV176TipCons1);
					AssignAttri("", false, "AV65Expressao1", AV65Expressao1);
					AssignAttri("", false, "AV177TipCons2", AV177TipCons2);
					AssignAttri("", false, "AV66Expressao2", AV66Expressao2);
					AssignAttri("", false, "AV9booleana", AV9booleana);
					AssignAttri("", false, "AV181TiuCod", AV181TiuCod);
					GxWebStd.gx_hidden_field( context, "gxhash_vTIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV181TiuCod, "@!")), context));
					AssignAttri("", false, "AV188UndCodFiltro", StringUtil.LTrimStr( (decimal)(AV188UndCodFiltro), 3, 0));
					AssignAttri("", false, "AV103LocCodFiltro", StringUtil.LTrimStr( (decimal)(AV103LocCodFiltro), 3, 0));
					AssignAttri("", false, "AV123ParmTipOrdenacao", AV123ParmTipOrdenacao);
					AssignAttri("", false, "AV135QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV135QtdDocRecu), 5, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV135QtdDocRecu), "ZZZZ9"), context));
					AssignAttri("", false, "AV161TemErro", AV161TemErro);
					GxWebStd.gx_hidden_field( context, "gxhash_vTEMERRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV161TemErro, "")), context));
					AssignAttri("", false, "Gx_msg", Gx_msg);
					GxWebStd.gx_hidden_field( context, "gxhash_vMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
					AssignAttri("", false, "AV86IndDeveTerVinculo", AV86IndDeveTerVinculo);
				}
				else if ( StringUtil.StrCmp(AV179TipPesquisa, "L") == 0 )
				{
					// Only AV181TiuCod is an input here; the vectors, count, error flag and
					// message come back by reference.
					new garnorex363(context ).execute(  AV181TiuCod, ref  AV195VetDocNro, ref  AV197VetNroFasciculo, ref  AV196VetNroArtigo, ref  AV135QtdDocRecu, ref  AV161TemErro, ref  Gx_msg) ;
					AssignAttri("", false, "AV135QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV135QtdDocRecu), 5, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV135QtdDocRecu), "ZZZZ9"), context));
					AssignAttri("", false, "AV161TemErro", AV161TemErro);
					GxWebStd.gx_hidden_field( context, "gxhash_vTEMERRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV161TemErro, "")), context));
					AssignAttri("", false, "Gx_msg", Gx_msg);
					GxWebStd.gx_hidden_field( context, "gxhash_vMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
				}
				else if ( StringUtil.StrCmp(AV179TipPesquisa, "C") == 0 )
				{
					// This branch returns no error flag or message, so the check below sees
					// whatever AV161TemErro and Gx_msg already held.
					new pesquisadocumentosporcategoriadeassunto(context ).execute(  AV65Expressao1,  AV166TidCod, out  AV195VetDocNro, out  AV197VetNroFasciculo, out  AV196VetNroArtigo, out  AV135QtdDocRecu) ;
					AssignAttri("", false, "AV135QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV135QtdDocRecu), 5, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV135QtdDocRecu), "ZZZZ9"), context));
				}
				// An error is shown unless its message is exactly the no-records text, so an empty
				// result produces no message.
				if ( StringUtil.StrCmp(AV161TemErro, "S") == 0 && StringUtil.StrCmp(Gx_msg, "Não foram encontrados registros que satisfaçam esta expressão.") != 0 )
				{
					GX_msglist.addItem(Gx_msg);
				}
				// Page count is count/99 plus 0.4, rounded to whole pages. For 150 documents:
				// 1.515 + 0.4 = 1.915, which rounds to 2. For 0 documents: 0.4 rounds to 0.
				AV137QtdPaginas = (short)(NumberUtil.Round((decimal)(AV135QtdDocRecu)/ (decimal)(AV136QtdLinhasPorPagina)+ 0.4m, 0));
				AssignAttri("", false, "AV137QtdPaginas", StringUtil.LTrimStr( (decimal)(AV137QtdPaginas), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vQTDPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV137QtdPaginas), "ZZZ9"), context));
				// A new search always starts at page 1 and at the first page group before S122
				// runs.
				AV118NroPaginaAtual = 1;
				AssignAttri("", false, "AV118NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV118NroPaginaAtual), 4, 0));
				AV121NroPaginaInicioGrupo = 1;
				AssignAttri("", false, "AV121NroPaginaInicioGrupo", StringUtil.LTrimStr( (decimal)(AV121NroPaginaInicioGrupo), 4, 0));
				S122 ();
				if (returnInSub) return;
			}
			else
			{
				// On later refreshes only the current page is reset to 1 before S132.
				AV118NroPaginaAtual = 1;
				AssignAttri("", false, "AV118NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV118NroPaginaAtual), 4, 0));
				S132 ();
				if (returnInSub) return;
			}
			AV115NroLinhaInicial = 1;
			AssignAttri("", false, "AV115NroLinhaInicial", StringUtil.LTrimStr( (decimal)(AV115NroLinhaInicial), 5, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV115NroLinhaInicial), "ZZZZ9"), context));
			// Rows 1 through 99 make up one page of 99 rows.
			AV114NroLinhaFinal = AV115NroLinhaInicial + 98;
			AssignAttri("", false, "AV114NroLinhaFinal", StringUtil.LTrimStr( (decimal)(AV114NroLinhaFinal), 5, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV114NroLinhaFinal), "ZZZZ9"), context));
			// Clamps the last row to the number found. For 40 documents the range becomes 1 to 40;
			// for 0 documents the last row is 0.
			if ( AV114NroLinhaFinal > AV135QtdDocRecu )
			{
				AV114NroLinhaFinal = AV135QtdDocRecu;
				AssignAttri("", false, "AV114NroLinhaFinal", StringUtil.LTrimStr( (decimal)(AV114NroLinhaFinal), 5, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV114NroLinhaFinal), "ZZZZ9"), context));
			}
			// The summary line uses the same language choice as the combo's first item.
			if ( StringUtil.StrCmp(AV22CodIdiomaLeitor, "ENG") == 0 )
			{
				AV60DscResultadoExibido = "Showing " + StringUtil.Trim( StringUtil.Str( (decimal)(AV116NroLinhaInicialAux), 5, 0)) + " to " + StringUtil.Trim( StringUtil.Str( (decimal)(AV114NroLinhaFinal), 5, 0)) + " of " + StringUtil.Trim( StringUtil.Str( (decimal)(AV135QtdDocRecu), 5, 0)) + " records.  Page " + StringUtil.Str( (decimal)(AV118NroPaginaAtual), 4, 0) + " of " + StringUtil.Str( (decimal)(AV137QtdPaginas), 4, 0);
			}
			else
			{
				AV60DscResultadoExibido = "Lista " + StringUtil.Trim( StringUtil.Str( (decimal)(AV116NroLinhaInicialAux), 5, 0)) + " a " + StringUtil.Trim( StringUtil.Str( (decimal)(AV114NroLinhaFinal), 5, 0)) + " de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV135QtdDocRecu), 5, 0)) + " recuperações.  Pág. " + StringUtil.Str( (decimal)(AV118NroPaginaAtual), 4, 0) + " de " + StringUtil.Str( (decimal)(AV137QtdPaginas), 4, 0);
			}
			// Above 99 documents the caption says only 99 are shown. For 250 it reads
			// "Quant.recuperada: 250. Quant.apresentada: 99." followed by the limit note.
			if ( AV135QtdDocRecu > 99 )
			{
				lblTextosobreresultado_Caption = "Quant.recuperada: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV135QtdDocRecu), 5, 0)) + ". Quant.apresentada: 99. (Limite de documentos por busca: 99).";
				AssignProp("", false, lblTextosobreresultado_Internalname, "Caption", lblTextosobreresultado_Caption, true);
			}
			else
			{
				lblTextosobreresultado_Caption = "Quant.recuperada e apresentada: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV135QtdDocRecu), 5, 0));
				AssignProp("", false, lblTextosobreresultado_Internalname, "Caption", lblTextosobreresultado_Caption, true);
			}
		}

	}
}
