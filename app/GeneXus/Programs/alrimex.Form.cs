/*
 * Renders the HTML shell of the "Resultado da consulta" web page. The page opens by writing the
 * head, the body and a self-posting form, and closes by writing hidden fields that carry the query
 * filters and record values back on the next post. RenderHtmlContent, DispatchEvents and WSEN2
 * hand off to the page's WEEN2 and EVTEN2 routines. WBEN0 and the two table-end handlers emit the
 * body in nested steps, and wbLoad records whether that markup has already been written once.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class alrimex : GXDataArea
   ,System.Web.SessionState.IRequiresSessionState{

		/// <summary>
		/// Writes the head, then opens the body and the form. The step order is the document order,
		/// so the title, base URL and scripts must be written before CloseHtmlHeader ends the head.
		/// </summary>
		public override void RenderHtmlOpenForm( )
      {
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is added only when a dynamic URL is set. An empty sDynURL leaves relative
			// links resolving against the request URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles ();
			// Master page styles are added here only when nGXWrapped is not 1. When it is 1, WBEN0
			// is the one that calls this method.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			// Smart devices get their own set of script files, and both branches also load
			// gxcfg.js. Each source keeps the same query suffix, so keep them matched when adding
			// a script.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxgral.js", "?46473");
				context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			else
			{
				context.AddJavascriptSource("gxapiSD.js", "?46473");
				context.AddJavascriptSource("gxfxSD.js", "?46473");
				context.AddJavascriptSource("gxtypesSD.js", "?46473");
				context.AddJavascriptSource("gxpopupSD.js", "?46473");
				context.AddJavascriptSource("gxfrmutlSD.js", "?46473");
				context.AddJavascriptSource("gxgridSD.js", "?46473");
				context.AddJavascriptSource("JavaScripTableSD.js", "?46473");
				context.AddJavascriptSource("rijndaelSD.js", "?46473");
				context.AddJavascriptSource("gxgralSD.js", "?46473");
				context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// These key handlers are appended to the body tag below, which sends key events to the
			// gx.evt client routines.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			// The body is written with an inline opacity of 0 and the form's background color.
			// FormProcess must already hold the key handlers when this line runs.
			context.WriteHtmlText( " class=\"Form\" "+ " style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to alrimex.aspx with the same 15 comma-separated, URL-encoded
			// parameters that GetSelfLink builds. The two parameter lists must keep the same
			// order. String values are right-trimmed before encoding, while numbers are turned to
			// text with an empty-string concatenation.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("alrimex.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV178TidCod)) + "," + UrlEncode("" +AV202UndCodFiltro) + "," + UrlEncode("" +AV97LocCodFiltro) + "," + UrlEncode("" +AV8AnoEdicIni) + "," + UrlEncode("" +AV7AnoEdicFim) + "," + UrlEncode(StringUtil.RTrim(AV60IdiCod)) + "," + UrlEncode(StringUtil.RTrim(AV188TipCons1)) + "," + UrlEncode(StringUtil.RTrim(AV53Expressao1)) + "," + UrlEncode(StringUtil.RTrim(AV189TipCons2)) + "," + UrlEncode(StringUtil.RTrim(AV54Expressao2)) + "," + UrlEncode(StringUtil.RTrim(AV128ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV14booleana)) + "," + UrlEncode(StringUtil.RTrim(AV193TipPesquisa)) + "," + UrlEncode(StringUtil.RTrim(AV65IncluiPeriodico)) + "," + UrlEncode(StringUtil.RTrim(AV69IndDeveTerExemplar)) + "\" class=\"Form\">") ;
			// These empty event fields go right after the form opens. They are present on every
			// post, so the event name, grid id and row id can be sent back with it.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Writes every hidden field, then the state and server commands, before closing the form,
		/// so all of them are posted with it. Scripts are included only after the form tag closes.
		/// </summary>
		public override void RenderHtmlCloseForm( )
      {
			// Numbers are written with NToC at a fixed length with no decimals. LTrim then strips
			// the leading padding, so for example 7 at length 3 posts as "7".
			GxWebStd.gx_hidden_field( context, "nRC_Subfile", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTIDCOD", StringUtil.RTrim( AV178TidCod));
			GxWebStd.gx_hidden_field( context, "vUNDCODFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV202UndCodFiltro), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vLOCCODFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV97LocCodFiltro), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vANOEDICINI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8AnoEdicIni), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vANOEDICFIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7AnoEdicFim), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vIDICOD", StringUtil.RTrim( AV60IdiCod));
			GxWebStd.gx_hidden_field( context, "vTIPCONS1", StringUtil.RTrim( AV188TipCons1));
			GxWebStd.gx_hidden_field( context, "vEXPRESSAO1", StringUtil.RTrim( AV53Expressao1));
			GxWebStd.gx_hidden_field( context, "vTIPCONS2", StringUtil.RTrim( AV189TipCons2));
			GxWebStd.gx_hidden_field( context, "vEXPRESSAO2", StringUtil.RTrim( AV54Expressao2));
			GxWebStd.gx_hidden_field( context, "vPARTIPFORM", StringUtil.RTrim( AV128ParTipForm));
			GxWebStd.gx_hidden_field( context, "vBOOLEANA", StringUtil.RTrim( AV14booleana));
			GxWebStd.gx_hidden_field( context, "vTIPPESQUISA", StringUtil.RTrim( AV193TipPesquisa));
			GxWebStd.gx_hidden_field( context, "vINCLUIPERIODICO", StringUtil.RTrim( AV65IncluiPeriodico));
			GxWebStd.gx_hidden_field( context, "vINDDEVETEREXEMPLAR", StringUtil.RTrim( AV69IndDeveTerExemplar));
			GxWebStd.gx_hidden_field( context, "vNOMSESSAOPAGINA", StringUtil.RTrim( AV104NomSessaoPagina));
			GxWebStd.gx_hidden_field( context, "DVIDESVINC", StringUtil.RTrim( A299DviDesVinc));
			GxWebStd.gx_hidden_field( context, "DVINOMARQU", StringUtil.RTrim( A300DviNomArqu));
			GxWebStd.gx_hidden_field( context, "DVINROVINC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A302DviNroVinc), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DVINROITEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A301DviNroItem), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vIDITEM", StringUtil.RTrim( AV61IdItem));
			GxWebStd.gx_hidden_field( context, "DITNROEDIC", StringUtil.RTrim( A223DitNroEdic));
			GxWebStd.gx_hidden_field( context, "DITANOEDIC", StringUtil.RTrim( A220DitAnoEdic));
			GxWebStd.gx_hidden_field( context, "DITVALEXTE", StringUtil.RTrim( A227DitValExte));
			GxWebStd.gx_hidden_field( context, "DITNROTOMO", StringUtil.RTrim( A224DitNroTomo));
			GxWebStd.gx_hidden_field( context, "DITNROVOLU", StringUtil.RTrim( A225DitNroVolu));
			GxWebStd.gx_hidden_field( context, "DVONROVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", "")));
			// The publication date is posted as text with "/" as the separator.
			GxWebStd.gx_hidden_field( context, "DITDATPUBL", context.localUtil.DToC( A222DitDatPubl, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vDSCTITULOARTIGO", StringUtil.RTrim( AV49DscTituloArtigo));
			GxWebStd.gx_hidden_field( context, "PERDESABRE", StringUtil.RTrim( A642PerDesAbre));
			GxWebStd.gx_hidden_field( context, "VNCVALCONT", StringUtil.RTrim( A990VncValCont));
			GxWebStd.gx_hidden_field( context, "VNCINDRESE", StringUtil.RTrim( A987VncIndRese));
			GxWebStd.gx_hidden_field( context, "VNCCODORIG", StringUtil.RTrim( A986VncCodOrig));
			GxWebStd.gx_hidden_field( context, "vVNCCODORIGEM", StringUtil.RTrim( AV212VncCodOrigem));
			GxWebStd.gx_hidden_field( context, "vANOPUBLICACAO", StringUtil.RTrim( AV11AnoPublicacao));
			GxWebStd.gx_hidden_field( context, "vNOMEDITORA", StringUtil.RTrim( AV101NomEditora));
			GxWebStd.gx_hidden_field( context, "vNROEDICAO", StringUtil.RTrim( AV110NroEdicao));
			GxWebStd.gx_hidden_field( context, "vSCDCODENTIDADE", StringUtil.RTrim( AV172ScdCodEntidade));
			GxWebStd.gx_hidden_field( context, "vDISTIPENTIDADEEXTERNA", StringUtil.RTrim( AV32DisTipEntidadeExterna));
			// This is the one string field posted without RTrim, so any trailing spaces in it are
			// sent as they are.
			GxWebStd.gx_hidden_field( context, "vCVDVALCONTEUDO", AV28CvdValConteudo);
			GxWebStd.gx_hidden_field( context, "DOCANOEDIC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A232DocAnoEdic), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DOCDESEDIC", StringUtil.RTrim( A239DocDesEdic));
			GxWebStd.gx_hidden_field( context, "DOCDESCOLE", StringUtil.RTrim( A238DocDesCole));
			GxWebStd.gx_hidden_field( context, "PERDESLONG", StringUtil.RTrim( A643PerDesLong));
			GxWebStd.gx_hidden_field( context, "DOCNROVOLU", StringUtil.RTrim( A261DocNroVolu));
			GxWebStd.gx_hidden_field( context, "vDOCNROVOLU", StringUtil.RTrim( AV42DocNroVolu));
			GxWebStd.gx_hidden_field( context, "DOCNROPUBL", StringUtil.RTrim( A259DocNroPubl));
			GxWebStd.gx_hidden_field( context, "vDOCNROPUB", StringUtil.RTrim( AV39DocNroPub));
			GxWebStd.gx_hidden_field( context, "FUNDESABRE", StringUtil.RTrim( A451FunDesAbre));
			GxWebStd.gx_hidden_field( context, "AUTNOM", StringUtil.RTrim( A71AutNom));
			GxWebStd.gx_hidden_field( context, "DAUTIPRESP", StringUtil.RTrim( A177DauTipResp));
			GxWebStd.gx_hidden_field( context, "PERNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vINDMODELOAPRESENTACAO", StringUtil.RTrim( AV77IndModeloApresentacao));
			GxWebStd.gx_hidden_field( context, "TIDINDMODO", StringUtil.RTrim( A871TidIndModo));
			GxWebStd.gx_hidden_field( context, "vINDORIGEM", StringUtil.RTrim( AV81IndOrigem));
			GxWebStd.gx_hidden_field( context, "TIDDES", StringUtil.RTrim( A868TidDes));
			GxWebStd.gx_hidden_field( context, "DOCCODAUTO", StringUtil.RTrim( A235DocCodAuto));
			GxWebStd.gx_hidden_field( context, "DOCCODASSU", StringUtil.RTrim( A234DocCodAssu));
			// This field is the only numeric one formatted with 2 decimal places, at a length of
			// 10, using "," as the decimal separator.
			GxWebStd.gx_hidden_field( context, "vTIDVALLOCACAO", StringUtil.LTrim( StringUtil.NToC( AV214TidValLocacao, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTIDTIPCOLUNACHAMADA", StringUtil.RTrim( AV184TidTipColunaChamada));
			GxWebStd.gx_hidden_field( context, "vTIDCOD2CAMPOAEXIBIR", StringUtil.RTrim( AV180TidCod2CampoAExibir));
			GxWebStd.gx_hidden_field( context, "vTIDCOD1CAMPOAEXIBIR", StringUtil.RTrim( AV179TidCod1CampoAExibir));
			GxWebStd.gx_hidden_field( context, "vTIDINDEXIBIRURL", StringUtil.RTrim( AV182TidIndExibirUrl));
			GxWebStd.gx_hidden_field( context, "TIDCOD", StringUtil.RTrim( A863TidCod));
			GxWebStd.gx_hidden_field( context, "DOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DOCDESL1TI", StringUtil.RTrim( A242DocDesL1Ti));
			GxWebStd.gx_hidden_field( context, "vTEXTOAUX", StringUtil.RTrim( AV177TextoAux));
			GxWebStd.gx_hidden_field( context, "vNROLINHAFINAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV115NroLinhaFinal), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vNROLINHAINICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV116NroLinhaInicial), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vCODIDIOMALEITOR", StringUtil.RTrim( AV226CodIdiomaLeitor));
			// The name of the control that should receive focus is posted as well.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The encryption key, component objects, server commands and state are written in this
			// order, all inside the form.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Page content is written only on a normal, non-Ajax request that has no web error. Ajax
		/// calls and failed requests skip WEEN2 here.
		/// </summary>
		public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				WEEN2( ) ;
			}
		}

		/// <summary>
		/// Events are handled entirely by EVTEN2.
		/// </summary>
		public override void DispatchEvents( )
      {
			EVTEN2 ();
		}

		/// <summary>
		/// Reports that the page has an Enter event.
		/// </summary>
		public override bool HasEnterEvent( )
      {
			return true ;
		}

		/// <summary>
		/// Returns the program name the framework uses for this page.
		/// </summary>
		public override string GetPgmname( )
      {
			return "AlriMex" ;
		}

		/// <summary>
		/// Returns the page description, which is the same text STARTEN2 places in the Description
		/// meta item.
		/// </summary>
		public override string GetPgmdesc( )
      {
			return "Resultado da consulta" ;
		}

		public override GXWebForm GetForm( )
      {
			return Form ;
		}

		/// <summary>
		/// Builds the same URL that RenderHtmlOpenForm uses as the form action. Any change to the
		/// parameter order or encoding must be made in both places.
		/// </summary>
		public override string GetSelfLink( )
      {
			return formatLink("alrimex.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV178TidCod)) + "," + UrlEncode("" +AV202UndCodFiltro) + "," + UrlEncode("" +AV97LocCodFiltro) + "," + UrlEncode("" +AV8AnoEdicIni) + "," + UrlEncode("" +AV7AnoEdicFim) + "," + UrlEncode(StringUtil.RTrim(AV60IdiCod)) + "," + UrlEncode(StringUtil.RTrim(AV188TipCons1)) + "," + UrlEncode(StringUtil.RTrim(AV53Expressao1)) + "," + UrlEncode(StringUtil.RTrim(AV189TipCons2)) + "," + UrlEncode(StringUtil.RTrim(AV54Expressao2)) + "," + UrlEncode(StringUtil.RTrim(AV128ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV14booleana)) + "," + UrlEncode(StringUtil.RTrim(AV193TipPesquisa)) + "," + UrlEncode(StringUtil.RTrim(AV65IncluiPeriodico)) + "," + UrlEncode(StringUtil.RTrim(AV69IndDeveTerExemplar)) ;
		}

		/// <summary>
		/// On Ajax requests, output is turned off first, so none of the markup below reaches the
		/// response.
		/// </summary>
		protected void WBEN0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The first pass, while wbLoad is false, writes the message list and opens font and
         // paragraph tags, then starts table 1 in generate mode. Later passes call it with false,
         // so nothing is written again.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own headers and opening form here, because
            // RenderHtmlOpenForm is not called for it from outside.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<font size=\"+0\">") ;
            context.WriteHtmlText( "<p>") ;
            wb_table1_4_EN2( true) ;
         }
         else
         {
            wb_table1_4_EN2( false) ;
         }
      }

		/// <summary>
		/// Closes the paragraph around table 1 and opens the one for table 2, passing the same
		/// generate flag along to table 2.
		/// </summary>
		protected void wb_table1_4_EN2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p>") ;
            wb_table2_80_EN2( true) ;
         }
         else
         {
            wb_table2_80_EN2( false) ;
         }
      }

		/// <summary>
		/// Closes the tags opened in WBEN0 only when generating. It sets wbLoad to true either way,
		/// so the next WBEN0 call takes the non-generating branch.
		/// </summary>
		protected void wb_table2_80_EN2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "</font>") ;
         }
         wbLoad = true;
      }

		/// <summary>
		/// Resets the page's write flags and the context's location, return and handled fields,
		/// then adds the meta items, before STRUPEN0 runs. WSEN2 depends on this reset happening
		/// before any event is handled.
		/// </summary>
		protected void STARTEN2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
         Form.Meta.addItem("Description", "Resultado da consulta", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPEN0( ) ;
      }

		/// <summary>
		/// State must be reset by STARTEN2 before EVTEN2 dispatches events. Reversing these calls
		/// would run events against the previous request's flags.
		/// </summary>
		protected void WSEN2( )
      {
         STARTEN2( ) ;
         EVTEN2( ) ;
      }
	}
}
