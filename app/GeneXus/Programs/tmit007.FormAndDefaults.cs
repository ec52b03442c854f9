/*
               File: TMit007
        Description: Periódicos
*/
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Storage;
using GeneXus.Encryption;
using System.Data.Common;
using GeneXus.XML;
using GeneXus.Programs;
using log4net;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class tmit007 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Renders and supports a GeneXus web form captioned "Periódicos" that edits one record
		/// keyed by A9PerNro. RenderHtmlOpenForm writes the page head and opens MAINFORM,
		/// RenderHtmlContent wraps Draw, and RenderHtmlCloseForm emits hidden fields before closing
		/// the form. The hidden fields carry the record as read (Z fields), the current values (A
		/// fields), the mode and an integrity hash. InitAll4Q144 and InitializeNonKey4Q144 reset
		/// the attributes and push each value to the client. The remaining methods write AJAX text:
		/// the PrdCod code and description pairs, a value derived from A795PerDesLong, and a PerNro
		/// assigned on insert, all using the gxdynajaxctrlcodr and gxdynajaxctrldescr lists or the
		/// attributes.
		/// </summary>
		protected void send_integrity_lvl_hashes4Q144( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues4Q0( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// Passes the form's Meta and Metaequiv collections so the page header carries its meta
			// tags.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// The BASE tag is written only when sDynURL is non-empty, so relative URLs resolve
			// against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only when the browser type is 1 or 5 and the version string is
			// exactly "7.0"; every other browser skips it.
			if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 )
			&& ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
			}
			// jquery.js and gxgral.js share one build-number query string, while gxcfg.js uses its
			// own fixed query string.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?20244171316287", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			// The header must be closed before the body tag is written below.
			context.CloseHtmlHeader( ) ;
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" ;
			// The body starts with opacity 0 appended after the form's background and text
			// colours.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is appended only when Form.Background is non-empty after trimming
			// trailing spaces.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" "+ "style='" + bodyStyle + "'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The post action is tmit007.aspx with the URL-encoded, right-trimmed AV12Origem as
			// the query string, the same link GetSelfLink returns.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"form-horizontal Form\""+" data-gx-class=\"form-horizontal Form\" novalidate "+" action=\""+formatLink("tmit007.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV12Origem))+"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden, disabled submit input is placed right after the event fields.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, Form.Internalname, "Class", "form-horizontal Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// GXKey is decrypted from the GX_SESSION_ID cookie with the server key and then used
			// as the key for the hash below.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			// The salt entry goes in first, so it is part of the hashed text along with the
			// attribute values.
			forbiddenHiddens.Add("hshsalt", "hshTMit007");
			forbiddenHiddens.Add("PerNroCcn", StringUtil.RTrim( context.localUtil.Format( A803PerNroCcn, "")));
			// PerCodEdit is numeric and formatted with the "ZZZZ9" picture, while the code fields
			// use "@!" and the rest an empty picture.
			forbiddenHiddens.Add("PerCodEdit", context.localUtil.Format( (decimal)(A786PerCodEdit), "ZZZZ9"));
			forbiddenHiddens.Add("PerCodClas", StringUtil.RTrim( context.localUtil.Format( A785PerCodClas, "@!")));
			forbiddenHiddens.Add("PerNroIssn", StringUtil.RTrim( context.localUtil.Format( A804PerNroIssn, "")));
			forbiddenHiddens.Add("PerDes1Cam", StringUtil.RTrim( context.localUtil.Format( A791PerDes1Cam, "")));
			forbiddenHiddens.Add("PerDes2Cam", StringUtil.RTrim( context.localUtil.Format( A793PerDes2Cam, "")));
			forbiddenHiddens.Add("TipCod", StringUtil.RTrim( context.localUtil.Format( A267TipCod, "@!")));
			forbiddenHiddens.Add("PerCodIdio", StringUtil.RTrim( context.localUtil.Format( A787PerCodIdio, "@!")));
			forbiddenHiddens.Add("PerCodTipo", StringUtil.RTrim( context.localUtil.Format( A790PerCodTipo, "@!")));
			forbiddenHiddens.Add("PerIndCont", StringUtil.RTrim( context.localUtil.Format( A799PerIndCont, "")));
			forbiddenHiddens.Add("PerCodArea", StringUtil.RTrim( context.localUtil.Format( A784PerCodArea, "")));
			forbiddenHiddens.Add("PerCodPais", StringUtil.RTrim( context.localUtil.Format( A789PerCodPais, "")));
			forbiddenHiddens.Add("NpuCod", StringUtil.RTrim( context.localUtil.Format( A268NpuCod, "")));
			forbiddenHiddens.Add("PerDesSubT", StringUtil.RTrim( context.localUtil.Format( A798PerDesSubT, "")));
			forbiddenHiddens.Add("PerNomLoca", StringUtil.RTrim( context.localUtil.Format( A802PerNomLoca, "")));
			forbiddenHiddens.Add("PerDesRedu", StringUtil.RTrim( context.localUtil.Format( A797PerDesRedu, "")));
			forbiddenHiddens.Add("PerCodIndi", StringUtil.RTrim( context.localUtil.Format( A788PerCodIndi, "")));
			// The hash is computed over the string form of all entries above and sent in the
			// hidden field "hsh".
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The same entries are also written to the info log as JSON.
			GXUtil.WriteLogInfo("tmit007:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			// Numeric fields go out with NToC at a fixed length and zero decimals, then
			// left-trimmed; PerNro 42 becomes "42".
			GxWebStd.gx_hidden_field( context, "Z9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9PerNro), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z269PerDesSemA", StringUtil.RTrim( Z269PerDesSemA));
			GxWebStd.gx_hidden_field( context, "Z795PerDesLong", StringUtil.RTrim( Z795PerDesLong));
			GxWebStd.gx_hidden_field( context, "Z794PerDesAbre", StringUtil.RTrim( Z794PerDesAbre));
			GxWebStd.gx_hidden_field( context, "Z803PerNroCcn", StringUtil.RTrim( Z803PerNroCcn));
			GxWebStd.gx_hidden_field( context, "Z786PerCodEdit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z786PerCodEdit), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z785PerCodClas", StringUtil.RTrim( Z785PerCodClas));
			GxWebStd.gx_hidden_field( context, "Z805PerQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z805PerQtdDias), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z804PerNroIssn", StringUtil.RTrim( Z804PerNroIssn));
			GxWebStd.gx_hidden_field( context, "Z792PerDes1Men", StringUtil.RTrim( Z792PerDes1Men));
			GxWebStd.gx_hidden_field( context, "Z796PerDesObse", StringUtil.RTrim( Z796PerDesObse));
			GxWebStd.gx_hidden_field( context, "Z791PerDes1Cam", StringUtil.RTrim( Z791PerDes1Cam));
			GxWebStd.gx_hidden_field( context, "Z793PerDes2Cam", StringUtil.RTrim( Z793PerDes2Cam));
			GxWebStd.gx_hidden_field( context, "Z267TipCod", StringUtil.RTrim( Z267TipCod));
			GxWebStd.gx_hidden_field( context, "Z787PerCodIdio", StringUtil.RTrim( Z787PerCodIdio));
			GxWebStd.gx_hidden_field( context, "Z790PerCodTipo", StringUtil.RTrim( Z790PerCodTipo));
			GxWebStd.gx_hidden_field( context, "Z799PerIndCont", StringUtil.RTrim( Z799PerIndCont));
			GxWebStd.gx_hidden_field( context, "Z784PerCodArea", StringUtil.RTrim( Z784PerCodArea));
			GxWebStd.gx_hidden_field( context, "Z789PerCodPais", StringUtil.RTrim( Z789PerCodPais));
			GxWebStd.gx_hidden_field( context, "Z798PerDesSubT", StringUtil.RTrim( Z798PerDesSubT));
			GxWebStd.gx_hidden_field( context, "Z802PerNomLoca", StringUtil.RTrim( Z802PerNomLoca));
			GxWebStd.gx_hidden_field( context, "Z797PerDesRedu", StringUtil.RTrim( Z797PerDesRedu));
			GxWebStd.gx_hidden_field( context, "Z788PerCodIndi", StringUtil.RTrim( Z788PerCodIndi));
			GxWebStd.gx_hidden_field( context, "Z266PrdCod", StringUtil.RTrim( Z266PrdCod));
			GxWebStd.gx_hidden_field( context, "Z268NpuCod", StringUtil.RTrim( Z268NpuCod));
			// O795PerDesLong keeps the earlier PerDesLong, which InitializeNonKey4Q144 sets equal
			// to the current value.
			GxWebStd.gx_hidden_field( context, "O795PerDesLong", StringUtil.RTrim( O795PerDesLong));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vORIGEM", StringUtil.RTrim( AV12Origem));
			// vORIGEM is sent together with a signed token of its formatted value in
			// gxhash_vORIGEM.
			GxWebStd.gx_hidden_field( context, "gxhash_vORIGEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12Origem, "")), context));
			// From here the current A values are sent under upper-case names, including
			// descriptions such as PRDDES and NPUDESNIVE that are not part of the hash.
			GxWebStd.gx_hidden_field( context, "PERDESSEMA", StringUtil.RTrim( A269PerDesSemA));
			// Gx_BScreen is formatted with length 1.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PERCODIDIO", StringUtil.RTrim( A787PerCodIdio));
			GxWebStd.gx_hidden_field( context, "PERNROCCN", StringUtil.RTrim( A803PerNroCcn));
			GxWebStd.gx_hidden_field( context, "PERCODEDIT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A786PerCodEdit), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PERCODCLAS", StringUtil.RTrim( A785PerCodClas));
			GxWebStd.gx_hidden_field( context, "PERNROISSN", StringUtil.RTrim( A804PerNroIssn));
			GxWebStd.gx_hidden_field( context, "PERDES1CAM", StringUtil.RTrim( A791PerDes1Cam));
			GxWebStd.gx_hidden_field( context, "PERDES2CAM", StringUtil.RTrim( A793PerDes2Cam));
			GxWebStd.gx_hidden_field( context, "TIPCOD", StringUtil.RTrim( A267TipCod));
			GxWebStd.gx_hidden_field( context, "PERCODTIPO", StringUtil.RTrim( A790PerCodTipo));
			GxWebStd.gx_hidden_field( context, "PERINDCONT", StringUtil.RTrim( A799PerIndCont));
			GxWebStd.gx_hidden_field( context, "PERCODAREA", StringUtil.RTrim( A784PerCodArea));
			GxWebStd.gx_hidden_field( context, "PERCODPAIS", StringUtil.RTrim( A789PerCodPais));
			GxWebStd.gx_hidden_field( context, "PERDESSUBT", StringUtil.RTrim( A798PerDesSubT));
			GxWebStd.gx_hidden_field( context, "PERNOMLOCA", StringUtil.RTrim( A802PerNomLoca));
			GxWebStd.gx_hidden_field( context, "PERDESREDU", StringUtil.RTrim( A797PerDesRedu));
			GxWebStd.gx_hidden_field( context, "PERCODINDI", StringUtil.RTrim( A788PerCodIndi));
			GxWebStd.gx_hidden_field( context, "NPUCOD", StringUtil.RTrim( A268NpuCod));
			GxWebStd.gx_hidden_field( context, "PRDDES", StringUtil.RTrim( A826PrdDes));
			GxWebStd.gx_hidden_field( context, "NPUDESNIVE", StringUtil.RTrim( A711NpuDesNive));
			GxWebStd.gx_hidden_field( context, "PERNOMABRE", StringUtil.RTrim( A800PerNomAbre));
			GxWebStd.gx_hidden_field( context, "PERNOMCOMP", StringUtil.RTrim( A801PerNomComp));
		}

		public override void RenderHtmlCloseForm( )
		{
			// The hidden fields must be written before the closing form tag, so they are posted
			// with the form.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			// Scripts are added only after the form is closed.
			include_jscripts( ) ;
		}

		public override short ExecuteStartEvent( )
		{
			// standaloneStartup runs before the mode check, on both AJAX and normal requests.
			standaloneStartup( ) ;
			if ( isAjaxCallMode( ) )
			{
				// 1 is returned for an AJAX call and 0 otherwise; the same value is kept in
				// gxajaxcallmode.
				gxajaxcallmode = 1;
			}
			else
			{
				gxajaxcallmode = 0;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// An empty Form.Class falls back to the default classes; the result is "gx-ct-body
			// form-horizontal Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// All event dispatching goes through Process.
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Builds the same URL as the form action, so a self link keeps AV12Origem.
			return formatLink("tmit007.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV12Origem)) ;
		}

		public override String GetPgmname( )
		{
			return "TMit007" ;
		}

		public override String GetPgmdesc( )
		{
			return "Periódicos" ;
		}

		/// <summary>
		/// Resets every non-key attribute to empty or zero and sends each new value to the client
		/// through AssignAttri.
		/// </summary>
		protected void InitializeNonKey4Q144( )
		{
			A269PerDesSemA = "";
			AssignAttri("", false, "A269PerDesSemA", A269PerDesSemA);
			A800PerNomAbre = "";
			// The n flags for nullable attributes are reset to false together with their values.
			n800PerNomAbre = false;
			AssignAttri("", false, "A800PerNomAbre", A800PerNomAbre);
			A801PerNomComp = "";
			n801PerNomComp = false;
			AssignAttri("", false, "A801PerNomComp", A801PerNomComp);
			A795PerDesLong = "";
			AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
			A794PerDesAbre = "";
			AssignAttri("", false, "A794PerDesAbre", A794PerDesAbre);
			A803PerNroCcn = "";
			AssignAttri("", false, "A803PerNroCcn", A803PerNroCcn);
			A786PerCodEdit = 0;
			AssignAttri("", false, "A786PerCodEdit", StringUtil.LTrimStr( (decimal)(A786PerCodEdit), 5, 0));
			A266PrdCod = "";
			n266PrdCod = false;
			AssignAttri("", false, "A266PrdCod", A266PrdCod);
			// n266PrdCod is recomputed from the value just assigned; since A266PrdCod is "", it
			// ends up true even though the line above set it to false.
			n266PrdCod = ((String.IsNullOrEmpty(StringUtil.RTrim( A266PrdCod))) ? true : false);
			A826PrdDes = "";
			AssignAttri("", false, "A826PrdDes", A826PrdDes);
			A785PerCodClas = "";
			AssignAttri("", false, "A785PerCodClas", A785PerCodClas);
			A805PerQtdDias = 0;
			AssignAttri("", false, "A805PerQtdDias", StringUtil.LTrimStr( (decimal)(A805PerQtdDias), 3, 0));
			A804PerNroIssn = "";
			AssignAttri("", false, "A804PerNroIssn", A804PerNroIssn);
			A792PerDes1Men = "";
			AssignAttri("", false, "A792PerDes1Men", A792PerDes1Men);
			A796PerDesObse = "";
			AssignAttri("", false, "A796PerDesObse", A796PerDesObse);
			A791PerDes1Cam = "";
			AssignAttri("", false, "A791PerDes1Cam", A791PerDes1Cam);
			A793PerDes2Cam = "";
			AssignAttri("", false, "A793PerDes2Cam", A793PerDes2Cam);
			A267TipCod = "";
			n267TipCod = false;
			AssignAttri("", false, "A267TipCod", A267TipCod);
			A955TipDes = "";
			AssignAttri("", false, "A955TipDes", A955TipDes);
			A790PerCodTipo = "";
			AssignAttri("", false, "A790PerCodTipo", A790PerCodTipo);
			A799PerIndCont = "";
			AssignAttri("", false, "A799PerIndCont", A799PerIndCont);
			A784PerCodArea = "";
			AssignAttri("", false, "A784PerCodArea", A784PerCodArea);
			A789PerCodPais = "";
			AssignAttri("", false, "A789PerCodPais", A789PerCodPais);
			A268NpuCod = "";
			n268NpuCod = false;
			AssignAttri("", false, "A268NpuCod", A268NpuCod);
			A711NpuDesNive = "";
			AssignAttri("", false, "A711NpuDesNive", A711NpuDesNive);
			A798PerDesSubT = "";
			AssignAttri("", false, "A798PerDesSubT", A798PerDesSubT);
			A802PerNomLoca = "";
			AssignAttri("", false, "A802PerNomLoca", A802PerNomLoca);
			A797PerDesRedu = "";
			AssignAttri("", false, "A797PerDesRedu", A797PerDesRedu);
			A788PerCodIndi = "";
			AssignAttri("", false, "A788PerCodIndi", A788PerCodIndi);
			// PerCodIdio is the only attribute that gets a non-empty default, "POR", while
			// Z787PerCodIdio below is cleared to "".
			A787PerCodIdio = "POR";
			AssignAttri("", false, "A787PerCodIdio", A787PerCodIdio);
			// The old-value copy is taken after A795PerDesLong is cleared, so both hold "".
			O795PerDesLong = A795PerDesLong;
			AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
			// The Z copies are cleared without AssignAttri, so they only reach the page through
			// SendCloseFormHiddens.
			Z269PerDesSemA = "";
			Z795PerDesLong = "";
			Z794PerDesAbre = "";
			Z803PerNroCcn = "";
			Z786PerCodEdit = 0;
			Z785PerCodClas = "";
			Z805PerQtdDias = 0;
			Z804PerNroIssn = "";
			Z792PerDes1Men = "";
			Z796PerDesObse = "";
			Z791PerDes1Cam = "";
			Z793PerDes2Cam = "";
			Z267TipCod = "";
			Z787PerCodIdio = "";
			Z790PerCodTipo = "";
			Z799PerIndCont = "";
			Z784PerCodArea = "";
			Z789PerCodPais = "";
			Z798PerDesSubT = "";
			Z802PerNomLoca = "";
			Z797PerDesRedu = "";
			Z788PerCodIndi = "";
			Z266PrdCod = "";
			Z268NpuCod = "";
		}

		protected void InitAll4Q144( )
		{
			// The key is cleared first and its null flag reset, then the non-key reset runs.
			A9PerNro = 0;
			n9PerNro = false;
			AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
			InitializeNonKey4Q144( ) ;
		}

		protected void StandaloneModalInsert( )
		{
			// On a modal insert PerCodIdio takes the value held in i787PerCodIdio and is pushed to
			// the client.
			A787PerCodIdio = i787PerCodIdio;
			AssignAttri("", false, "A787PerCodIdio", A787PerCodIdio);
		}

		protected void define_styles( )
		{
			// The theme stylesheet name is the current theme plus ".css", followed by the
			// cache-invalidation token.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// Jscriptsrc is read with 1-based indexes, from 1 up to Count inclusive; an empty list
			// adds nothing.
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst = (short)(idxLst+1))
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713162822", true, true);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			// The messages script is loaded before the form's own tmit007.js.
			context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("tmit007.js", "?202441713162822", false, true);
		}

		protected void init_default_properties( )
		{
			// Maps each control field to the internal name that identifies that control on the
			// page.
			bttButton8_Internalname = "BUTTON8";
			bttButton9_Internalname = "BUTTON9";
			bttButton10_Internalname = "BUTTON10";
			bttButton12_Internalname = "BUTTON12";
			divTable3_Internalname = "TABLE3";
			bttBtn_enter2_Internalname = "BTN_ENTER2";
			bttBtn_enter3_Internalname = "BTN_ENTER3";
			bttApaga_Internalname = "APAGA";
			bttDepara_Internalname = "DEPARA";
			bttButton5_Internalname = "BUTTON5";
			bttVoltar1_Internalname = "VOLTAR1";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			divTable4_Internalname = "TABLE4";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			edtPerNro_Internalname = "PERNRO";
			bttBtn_get_Internalname = "BTN_GET";
			divTable5_Internalname = "TABLE5";
			edtPerDesLong_Internalname = "PERDESLONG";
			edtPerDesAbre_Internalname = "PERDESABRE";
			dynPrdCod_Internalname = "PRDCOD";
			edtPerQtdDias_Internalname = "PERQTDDIAS";
			edtPerDesObse_Internalname = "PERDESOBSE";
			edtPerDes1Men_Internalname = "PERDES1MEN";
			divTable1_Internalname = "TABLE1";
			divTable2_Internalname = "TABLE2";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
		}

		public override void initialize_properties( )
		{
			// The theme is set before the internal names and form defaults are assigned.
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			// Text colour 0 and background 0xFFFFFF are the defaults for the body style that
			// RenderHtmlOpenForm builds.
			Form.Textcolor = (int)(0);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Periódicos";
			// Every listed field and button starts enabled and visible, with an empty Jsonclick.
			edtPerDes1Men_Enabled = 1;
			edtPerDesObse_Jsonclick = "";
			edtPerDesObse_Enabled = 1;
			edtPerQtdDias_Jsonclick = "";
			edtPerQtdDias_Enabled = 1;
			dynPrdCod_Jsonclick = "";
			dynPrdCod.Enabled = 1;
			edtPerDesAbre_Jsonclick = "";
			edtPerDesAbre_Enabled = 1;
			edtPerDesLong_Jsonclick = "";
			edtPerDesLong_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtPerNro_Jsonclick = "";
			edtPerNro_Enabled = 1;
			bttVoltar1_Visible = 1;
			bttButton5_Visible = 1;
			bttDepara_Enabled = 1;
			bttDepara_Visible = 1;
			bttApaga_Enabled = 1;
			bttApaga_Visible = 1;
			bttBtn_enter3_Enabled = 1;
			bttBtn_enter3_Visible = 1;
			bttBtn_enter2_Enabled = 1;
			bttBtn_enter2_Visible = 1;
			bttButton12_Visible = 1;
			bttButton10_Visible = 1;
			bttButton9_Visible = 1;
			bttButton8_Visible = 1;
		}

		protected void dynload_actions( )
		{
		}

		protected void GXDLAPRDCOD4Q1( )
		{
			// The no-store header is added only when the request is not AJAX.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			// Writes the PrdCod list as nested array text; with two rows the output is
			// [[{"c":code1,"d":desc1},{"c":code2,"d":desc2}]], depending on gxwrpcisep.
			AddString( "[[") ;
			// The data method refills the two parallel lists that the loop reads.
			GXDLAPRDCOD_data4Q1( ) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// The first item is prefixed with whatever gxwrpcisep held on entry; after each
				// item it is set to ",", so later items are comma separated.
				AddString( gxwrpcisep + "{") ;
				// Codes and descriptions pass through EncodeJSConstant before they are quoted.
				AddString( "\"c\":\"" + GXUtil.EncodeJSConstant( (String)(gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\"") ;
				AddString( ",\"d\":\"" + GXUtil.EncodeJSConstant( (String)(gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" );
				AddString( "}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			// With no rows, ",101" is appended, so the output is [[],101].
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101");
			}
			AddString( "]");
		}

		protected void GXAPRDCOD_html4Q1( )
		{
			String gxdynajaxvalue;
			GXDLAPRDCOD_data4Q1( ) ;
			gxdynajaxindex = 1;
			// Existing items are removed unless controls are refreshing during an AJAX request; in
			// that case the new items are added to the ones already present.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynPrdCod.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = (String)(gxdynajaxctrlcodr.Item(gxdynajaxindex));
				// Items are added in cursor order, with the code as value and the matching
				// description as text.
				dynPrdCod.addItem(gxdynajaxvalue, (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		protected void GXDLAPRDCOD_data4Q1( )
		{
			// Both lists are cleared first, so each call holds only the rows of the latest read.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T004Q19 */
			pr_default.execute(17);
			while ( (pr_default.getStatus(17) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T004Q19_A266PrdCod[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T004Q19_A826PrdDes[0]));
				pr_default.readNext(17);
			}
			// The cursor is closed after the loop, including when it returned no rows.
			pr_default.close(17);
		}

		protected void GX1ASAPERDESSEMA4Q144( String A795PerDesLong )
		{
			// The parameter A795PerDesLong hides the field of the same name, so the value passed
			// by the caller is used.
			GXt_char1 = A269PerDesSemA;
			// garnorex016 receives PerDesLong and 50 and returns the text that becomes
			// A269PerDesSemA.
			new garnorex016(context ).execute(  A795PerDesLong,  50, out  GXt_char1) ;
			A269PerDesSemA = GXt_char1;
			AssignAttri("", false, "A269PerDesSemA", A269PerDesSemA);
			GxWebStd.set_html_headers(context, 0, "", "");
			// The response is the computed value, encoded and quoted in an array, followed by 101,
			// for example [["text"],101].
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A269PerDesSemA))+"\"") ;
			AddString( "]");
			// The condition is the constant true, so ",101" is always appended.
			if ( true )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
		}

		/// <summary>
		/// The parameters Gx_mode and A9PerNro hide the fields of the same names, so the number
		/// assigned below is written to the parameter.
		/// </summary>
		protected void XC_3_4Q144( String Gx_mode ,
								  int A9PerNro )
		{
			// ppep018 is called only when IsIns() holds and the passed number is 0; any other
			// number is returned unchanged.
			if ( ( IsIns( )  && ( A9PerNro == 0 ) ) )
			{
				new ppep018(context ).execute( ref  A9PerNro) ;
				// The number assigned by ppep018 is pushed to the client under the field name
				// A9PerNro.
				AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
			}
			GxWebStd.set_html_headers(context, 0, "", "");
			AddString( "[[") ;
			// This formatting uses "." as the separator and length 5, so 42 is returned as ["42"],
			// followed by 101.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ".", "")))+"\"") ;
			AddString( "]");
			if ( true )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
		}
	}

}
