/*
 * Writes the HTML page shell for the timt026 web form and re-keys posted grid row values by row.
 * RenderHtmlHeaders opens the html and head elements. RenderHtmlOpenForm closes head and opens
 * body and the POST form. RenderHtmlCloseForm writes hidden state fields, closes the form and
 * appends scripts through include_jscripts. The three must run in that order for the markup to
 * nest. ConfirmValues3I0 walks the grid rows using the four-digit row suffix that names each row's
 * controls, and the gx_* helpers write labels, links and message lists straight into the response
 * through context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
/// <summary>
/// timt026
/// </summary>
public partial class timt026 : GXDataArea
{
	/// <summary>
	/// Steps nGXsfl_22_idx from 1 up to nRC_Grid1. For each row it rebuilds the row's control
	/// internal names, then moves five saved values (Z689RciCod, Z690RciNro, Z687RciQtd,
	/// Z688RciCam, Z70UsbCod) from their "ZT_"-prefixed post keys to the unprefixed keys.
	/// </summary>
	protected void ConfirmValues3I0( )
	{
		nGXsfl_22_idx = 0;
		// The row suffix is the index zero-padded to four characters: for index 7, Str gives "
		// 7", LTrim gives "7" and PadL gives "0007", so the code control becomes
		// "RCICODLAYO_0007". Before the loop the suffix is "0000".
		sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)), 4, "0");
		chkavGxremove22_Internalname = "_GXREMOVE22_"+sGXsfl_22_idx;
		edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_22_idx;
		edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_22_idx;
		edtUsbCod_Internalname = "USBCOD_"+sGXsfl_22_idx;
		imgprompt_70_Internalname = "PROMPT_70_"+sGXsfl_22_idx;
		edtUsbNom_Internalname = "USBNOM_"+sGXsfl_22_idx;
		edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_22_idx;
		// When nRC_Grid1 is zero or negative the body never runs, and the internal names keep the
		// "0000" suffix set above.
		while ( nGXsfl_22_idx < nRC_Grid1 )
		{
			nGXsfl_22_idx = (short)(nGXsfl_22_idx+1);
			sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)), 4, "0");
			chkavGxremove22_Internalname = "_GXREMOVE22_"+sGXsfl_22_idx;
			edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_22_idx;
			edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_22_idx;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_22_idx;
			imgprompt_70_Internalname = "PROMPT_70_"+sGXsfl_22_idx;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_22_idx;
			edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_22_idx;
			// cgiGet reads the value posted under the "ZT_" key and ChangePostValue stores it
			// under the plain key; DeletePostValue then drops the "ZT_" entry, so each pair is
			// handled once per row.
			ChangePostValue( "Z689RciCod_"+sGXsfl_22_idx, cgiGet( "ZT_"+"Z689RciCod_"+sGXsfl_22_idx)) ;
			DeletePostValue( "ZT_"+"Z689RciCod_"+sGXsfl_22_idx);
			ChangePostValue( "Z690RciNro_"+sGXsfl_22_idx, cgiGet( "ZT_"+"Z690RciNro_"+sGXsfl_22_idx)) ;
			DeletePostValue( "ZT_"+"Z690RciNro_"+sGXsfl_22_idx);
			ChangePostValue( "Z687RciQtd_"+sGXsfl_22_idx, cgiGet( "ZT_"+"Z687RciQtd_"+sGXsfl_22_idx)) ;
			DeletePostValue( "ZT_"+"Z687RciQtd_"+sGXsfl_22_idx);
			ChangePostValue( "Z688RciCam_"+sGXsfl_22_idx, cgiGet( "ZT_"+"Z688RciCam_"+sGXsfl_22_idx)) ;
			DeletePostValue( "ZT_"+"Z688RciCam_"+sGXsfl_22_idx);
			ChangePostValue( "Z70UsbCod_"+sGXsfl_22_idx, cgiGet( "ZT_"+"Z70UsbCod_"+sGXsfl_22_idx)) ;
			DeletePostValue( "ZT_"+"Z70UsbCod_"+sGXsfl_22_idx);
		}
	}

	public override void RenderHtmlHeaders( )
	{
		wbTemp = context.ResponseContentType( "text/html");
		wbTemp = context.SetHeader( "pragma", "no-cache");
		context.WriteHtmlTextNl( "<html>") ;
		context.WriteHtmlTextNl( "<head>") ;
		idxLst = 1;
		// Form.Meta is indexed from 1 to ItemCount; each entry becomes a name/content meta tag,
		// with the content passed through SendWebValue and the name written as is.
		while ( idxLst <= Form.Meta.ItemCount )
		{
			context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue( idxLst))+"\" content=\"") ;
			context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText( idxLst))) ;
			context.WriteHtmlTextNl( "\"/>") ;
			idxLst = (int)(idxLst+1);
		}
		context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
		idxLst = 1;
		addContentType = true;
		// The match ignores case and trailing spaces. When a Metaequiv entry is content-type, its
		// text becomes the response content type and the default UTF-8 meta below is skipped.
		while ( idxLst <= Form.Metaequiv.ItemCount )
		{
			if ( StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue( idxLst)).TrimEnd(' ') == "content-type")
			{
				addContentType = false;
				wbTemp = context.ResponseContentType( ((GXWebListControl)Form.Metaequiv).getItemText( idxLst));
			}
			idxLst = (int)(idxLst+1);
		}
		if ( addContentType )
		{
			context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
		}
		idxLst = 1;
		// Every Metaequiv entry is still written here, including any content-type entry found by
		// the scan above.
		while ( idxLst <= Form.Metaequiv.ItemCount )
		{
			context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue( idxLst))+"\" content=\"") ;
			context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText( idxLst))) ;
			context.WriteHtmlTextNl( "\"/>") ;
			idxLst = (int)(idxLst+1);
		}
	}

	/// <summary>
	/// Finishes the head (title, optional BASE, styles, scripts, raw header HTML), opens body with
	/// the form-level key handlers, and opens the POST form whose action carries A671AssNro in the
	/// query string.
	/// </summary>
	public override void RenderHtmlOpenForm( )
	{
		context.WriteHtmlText( "<title>") ;
		// Form.Caption goes out through WriteHtmlText rather than SendWebValue, unlike the meta
		// contents above.
		context.WriteHtmlText( Form.Caption) ;
		context.WriteHtmlTextNl( "</title>") ;
		// A BASE element is written only when sDynURL is non-empty, so relative URLs resolve
		// against the page's own location by default.
		if ( StringUtil.Len( sDynURL) > 0 )
		{
			context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
		}
		// define_styles must run inside head, before the fixed script list, so the theme
		// stylesheet and any extra scripts on the form load first.
		define_styles( ) ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("gxtypes.js"))+"\"></script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("gxballoon.js"))+"\"></script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("gxfwddcl.js"))+"\"></script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("gxfrmutl.js"))+"\"></script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("gxcallrpc.js"))+"\"></script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("gxautosuggest.js"))+"\"></script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("setevent.js"))+"\"></script>") ;
		context.WriteHtmlText( Form.Headerrawhtml) ;
		context.WriteHtmlTextNl( "</head>") ;
		// The gxoch2 handler reads document.forms[0].Mode and IsConfirmed, which are hidden fields
		// written in RenderHtmlCloseForm; the form must keep those names.
		FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"";
		context.WriteHtmlText( "<body") ;
		// A background attribute is written only when Form.Background is not blank after trailing
		// spaces are trimmed.
		if ( "".TrimEnd(' ') != Form.Background.ToString().TrimEnd(' ') )
		{
			context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
		}
		context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
		context.skipLines(1);
		// The form posts back to timt026.aspx with A671AssNro URL-encoded as the whole query
		// string, for example "timt026.aspx?15" when the number is 15.
		context.WriteHtmlText( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("timt026.aspx") +"?"+UrlEncode(""+A671AssNro) +"\">") ;
		// The three event fields start empty; their names are kept so the page's scripts can find
		// them.
		GxWebStd.gx_hidden_field( context, "_EventName", "");
		GxWebStd.gx_hidden_field( context, "_EventGridId", "");
		GxWebStd.gx_hidden_field( context, "_EventRowId", "");
	}

	/// <summary>
	/// Writes the hidden fields that carry page state through the post, closes the form, emits the
	/// scripts and closes body and html.
	/// </summary>
	public override void RenderHtmlCloseForm( )
	{
		// NToC formats with at most 5 digits and no decimals, and LTrim removes the left padding,
		// so 42 is sent as "42".
		GxWebStd.gx_hidden_field( context, "Z671AssNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z671AssNro), 5, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
		// Gx_mode is written twice, as "Mode" (read by the body's change handler) and as "_MODE".
		GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
		GxWebStd.gx_hidden_field( context, "sCallerURL", StringUtil.RTrim( context.sCallerURL));
		// The field named nRC_Grid1 holds the current nGXsfl_22_idx, the same counter
		// ConfirmValues3I0 steps up to nRC_Grid1.
		GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_22_idx), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "RCICAMPO1L", StringUtil.RTrim( A688RciCam));
		GxWebStd.gx_hidden_field( context, "USBINDATIV", StringUtil.RTrim( A161UsbInd));
		GxWebStd.gx_hidden_field( context, "USBNROFONT", StringUtil.RTrim( A159UsbNro));
		GxWebStd.gx_hidden_field( context, "USBNRORAMA", StringUtil.RTrim( A160UsbNro));
		GxWebStd.gx_hidden_field( context, "USBDESLOCA", StringUtil.RTrim( A158UsbDes));
		GxWebStd.gx_hidden_field( context, "_GXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "_ORIGEM", StringUtil.RTrim( AV11Origem));
		GxWebStd.gx_hidden_field( context, "_MODE", StringUtil.RTrim( Gx_mode));
		context.WriteHtmlTextNl( "</form>") ;
		// include_jscripts runs after the form closes, so its inline script comes after every form
		// control.
		include_jscripts( ) ;
		context.WriteHtmlTextNl( "</body>") ;
		context.WriteHtmlTextNl( "</html>") ;
	}

	/// <summary>
	/// Runs standaloneStartupServer first; the value returned is gxajaxcallmode as it stands after
	/// that call.
	/// </summary>
	public override short ExecuteStartEvent( )
	{
		standaloneStartupServer( ) ;
		return gxajaxcallmode ;
	}

	public override void RenderHtmlContent( )
	{
		Draw( ) ;
	}

	public override void DispatchEvents( )
	{
		Process( ) ;
	}

	/// <summary>
	/// Always true, so the form reports that it handles the Enter event.
	/// </summary>
	public override Boolean HasEnterEvent( )
	{
		return true ;
	}

	public override String GetPgmname( )
	{
		return "TImt026" ;
	}

	public override String GetPgmdesc( )
	{
		return "Roteiro de circulação por usuário da biblioteca" ;
	}

	public override GXWebForm GetForm( )
	{
		return Form ;
	}

	/// <summary>
	/// Has no body; InitAll3I112 calls it only to keep the same shape as the 3I113 pair.
	/// </summary>
	protected void InitializeNonKey3I112( )
	{
	}

	protected void InitAll3I112( )
	{
		InitializeNonKey3I112( ) ;
	}

	protected void StandaloneModalInsert( )
	{
	}

	/// <summary>
	/// Resets every non-key attribute of a grid row to "" or 0 and clears each matching n-flag to
	/// false.
	/// </summary>
	protected void InitializeNonKey3I113( )
	{
		A70UsbCod = "";
		n70UsbCod = false;
		A147UsbNom = "";
		n147UsbNom = false;
		A161UsbInd = "";
		n161UsbInd = false;
		A159UsbNro = "";
		n159UsbNro = false;
		A160UsbNro = "";
		n160UsbNro = false;
		A158UsbDes = "";
		n158UsbDes = false;
		A687RciQtd = 0;
		n687RciQtd = false;
		A688RciCam = "";
		n688RciCam = false;
	}

	/// <summary>
	/// Clears the row key (A689RciCod, A690RciNro) first and then the non-key attributes, giving a
	/// fully blank row.
	/// </summary>
	protected void InitAll3I113( )
	{
		A689RciCod = "";
		A690RciNro = 0;
		InitializeNonKey3I113( ) ;
	}

	protected void StandaloneModalInsert3I113( )
	{
	}

	/// <summary>
	/// Writes the Thm001.css link, then each Form.Jscriptsrc entry from 1 to Count. Each entry is
	/// right-trimmed and passed through convertURL.
	/// </summary>
	protected void define_styles( )
	{
		context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( (String)("Thm001.css"))+"\"/>") ;
		idxLst = 1;
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
			idxLst = (int)(idxLst+1);
		}
	}

	/// <summary>
	/// Emits the inline script block and the script files that follow the form.
	/// </summary>
	protected void include_jscripts( )
	{
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
		// The invalid-number message is emitted on every path, whatever nUserReturn is.
		context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
		// The prompt window functions and the focus call are emitted only when context.nUserReturn
		// is 0.
		if ( context.nUserReturn == 0 )
		{
			context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
			context.WriteHtmlTextNl( "var wHZUsb=null;") ;
			context.WriteHtmlTextNl( "var wHGx0351=null;") ;
			// The focus call is written only when GX_FocusControl is not blank. Its value is
			// inserted as a property name of document.forms[0].
			if ( "".TrimEnd(' ') != StringUtil.RTrim( GX_FocusControl).TrimEnd(' ') )
			{
				context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
			}
			context.WriteHtmlTextNl( "function onCloseHZUsb()") ;
			context.WriteHtmlTextNl( "{") ;
			context.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
			context.WriteHtmlTextNl( "}") ;
			// HZUsb opens hzusb.aspx with its two controls joined after "?" with a comma, for
			// example "?a,b" for the values a and b. An open prompt window is reused and only
			// focused.
			context.WriteHtmlTextNl( "function HZUsb(P0, P1,isMod)") ;
			context.WriteHtmlTextNl( "{") ;
			GXCCtl = "PROMPT_70_" + sGXsfl_22_idx;
			// The popup opens only if gxCheckControlConds allows it.
			context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_70', '_', 22, [19],isMod)) {return;}") ;
			context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};");
			context.WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};");
			context.WriteHtmlTextNl( "if (wHZUsb== null || wHZUsb.closed)") ;
			context.WriteHtmlTextNl( "{") ;
			// On close, the prompt calls onCloseHZUsb, which re-runs form_onchange with the
			// current GXPkIsDirty flag, or false when it is undefined.
			context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZUsb;") ;
			context.WriteHtmlTextNl( "GXISGET = false;") ;
			context.WriteHtmlTextNl( "sParms = \"?\";") ;
			context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";") ;
			context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1));") ;
			context.WriteHtmlText( "wHZUsb=open(\"hzusb.aspx");
			context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
			context.WriteHtmlTextNl( "}") ;
			context.WriteHtmlTextNl( "wHZUsb.focus();") ;
			context.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
			context.WriteHtmlTextNl( "}") ;
			context.WriteHtmlTextNl( "function onCloseHGx0351()") ;
			context.WriteHtmlTextNl( "{") ;
			context.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
			context.WriteHtmlTextNl( "}") ;
			// HGx0351 works like HZUsb but takes three controls and opens hgx0351.aspx, with no
			// gxCheckControlConds guard.
			context.WriteHtmlTextNl( "function HGx0351(P0, P1, P2,isMod)") ;
			context.WriteHtmlTextNl( "{") ;
			context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};");
			context.WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};");
			context.WriteHtmlTextNl( "GXPARAMETERS[2] = {Ctrl:P2,isKey:false};");
			context.WriteHtmlTextNl( "if (wHGx0351== null || wHGx0351.closed)") ;
			context.WriteHtmlTextNl( "{") ;
			context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHGx0351;") ;
			context.WriteHtmlTextNl( "GXISGET = false;") ;
			context.WriteHtmlTextNl( "sParms = \"?\";") ;
			context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";") ;
			context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1)) + \",\";") ;
			context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P2));") ;
			context.WriteHtmlText( "wHGx0351=open(\"hgx0351.aspx");
			context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
			context.WriteHtmlTextNl( "}") ;
			context.WriteHtmlTextNl( "wHGx0351.focus();") ;
			context.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
			context.WriteHtmlTextNl( "}") ;
		}
		// ClearNonKeyFields is emitted even when the prompt functions are not; it only resets
		// window.GXPkIsDirty to false.
		context.WriteHtmlTextNl( "function ClearNonKeyFields()") ;
		context.WriteHtmlTextNl( "{") ;
		context.WriteHtmlTextNl( "var obj = document.forms[0];") ;
		context.WriteHtmlTextNl( "window.GXPkIsDirty=false;") ;
		context.WriteHtmlTextNl( "}") ;
		context.WriteHtmlTextNl( "</script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("form_onchange.js"))+"\"></script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("std_messages.js"))+"\"></script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("gx_help.js"))+"\"></script>") ;
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)("timt026.js"))+"\"></script>") ;
	}

	/// <summary>
	/// Shortcut for gx_msg_list2 with bUseClasses false, so messages get no error or warning span.
	/// </summary>
	void gx_msg_list( string sCtrlName ,
			int nDisplayMode ,
			string sStyleString ,
			string sClassString )
	{
		gx_msg_list2( sCtrlName,
		 nDisplayMode,
		 sStyleString,
		 sClassString,
		 false) ;
	}

	/// <summary>
	/// Writes nothing when the message list is empty. Otherwise it wraps every message in one span
	/// with optional class and style, then empties the list so the same messages are not shown
	/// twice.
	/// </summary>
	void gx_msg_list2( string sCtrlName ,
			int nDisplayMode ,
			string sStyleString ,
			string sClassString ,
			bool bUseClasses )
	{
		short GXt_int1 ;
		if ( context.GX_msglist.ItemCount > 0 )
		{
			context.WriteHtmlText( "<span") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\"") ;
				context.WriteHtmlText( sClassString) ;
				context.WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\"") ;
				context.WriteHtmlText( sStyleString) ;
				context.WriteHtmlText( "\" ") ;
			}
			context.WriteHtmlText( ">") ;
			// Display mode 2 writes one message per line separated by <br/>; any other mode writes
			// a <menu> of <li> items.
			if ( nDisplayMode == 2 )
			{
				GXt_int1 = 1 ;
				while ( GXt_int1 <= context.GX_msglist.ItemCount )
				{
					// With classes on, type 1 gets the ErrorMessages span and every other type
					// gets WarningMessages. Message text is written as is.
					if ( bUseClasses && ( context.GX_msglist.getItemType( GXt_int1) == 1 ) )
					{
						context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
					}
					else if ( bUseClasses )
					{
						context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
					}
					context.WriteHtmlText( context.GX_msglist.getItemText( GXt_int1)) ;
					if ( bUseClasses )
					{
						context.WriteHtmlText( "</span>") ;
					}
					context.WriteHtmlText( "<br/>") ;
					GXt_int1 = (short)(GXt_int1+1) ;
				}
			}
			else
			{
				context.WriteHtmlText( "<menu>") ;
				GXt_int1 = 1 ;
				while ( GXt_int1 <= context.GX_msglist.ItemCount )
				{
					context.WriteHtmlText( "<li>") ;
					if ( bUseClasses && ( context.GX_msglist.getItemType( GXt_int1) == 1 ) )
					{
						context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
					}
					else if ( bUseClasses )
					{
						context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
					}
					context.WriteHtmlText( context.GX_msglist.getItemText( GXt_int1)) ;
					if ( bUseClasses )
					{
						context.WriteHtmlText( "</span>") ;
					}
					context.WriteHtmlText( "</li>") ;
					GXt_int1 = (short)(GXt_int1+1) ;
				}
				context.WriteHtmlText( "</menu>") ;
			}
			context.GX_msglist.removeAllItems();
			context.WriteHtmlText( "</span>") ;
		}
	}

	/// <summary>
	/// Writes a caption, optionally wrapped in a span and an anchor. With nVisible 0, display:none
	/// is put in front of sTags in the style.
	/// </summary>
	void gx_label_ctrl( string sInternalName ,
			int nVisible ,
			int nEnabled ,
			short nFormat ,
			string sCaption ,
			string sLinkURL ,
			string sLinkTarget ,
			int nJScriptCode ,
			string sUserOnClickCode ,
			string sEventName ,
			string sTags ,
			string sClassString ,
			string sCallerPgm )
	{
		string sGXOnClickCode ;
		string sStyleProp ;
		sStyleProp = (nVisible==0 ? ";display:none;" : "")+sTags;
		// Format 2 leaves out the span wrapper; the same check at the end leaves out the closing
		// tag, so the two stay paired.
		if ( nFormat != 2 )
		{
			context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\"") ;
				context.WriteHtmlText( sClassString) ;
				context.WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleProp) > 0 )
			{
				context.WriteHtmlText( " style=\"") ;
				context.WriteHtmlText( sStyleProp) ;
				context.WriteHtmlText( "\" ") ;
			}
			context.WriteHtmlText( ">") ;
		}
		// Only an enabled label gets an anchor. Codes 5 and 6 both submit the named event: for
		// sEventName "E1" the code is "gxdisableformnvis();GX_setevent('E1');gxSubmit();". Unknown
		// codes produce no script.
		if ( nEnabled != 0 )
		{
			if ( nJScriptCode == 1 )
			{
				sGXOnClickCode = "GX_js_close();";
			}
			else if ( nJScriptCode == 2 )
			{
				sGXOnClickCode = "ClearForm( this.form);";
			}
			else if ( nJScriptCode == 3 )
			{
				sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
			}
			else if ( nJScriptCode == 6 )
			{
				sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
			}
			else if ( nJScriptCode == 5 )
			{
				sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
			}
			else if ( nJScriptCode == 0 )
			{
				sGXOnClickCode = "";
			}
			else
			{
				sGXOnClickCode = "";
			}
			gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
		}
		else
		{
			sGXOnClickCode = "";
		}
		// Format 0 sends the caption through SendWebValue, format 3 through SendWebValueSpace, and
		// any other format writes it as is.
		if ( ( nFormat == 0 ) )
		{
			context.SendWebValue( sCaption) ;
		}
		else if ( ( nFormat == 3 ) )
		{
			context.SendWebValueSpace( sCaption) ;
		}
		else
		{
			context.WriteHtmlText( sCaption) ;
		}
		if ( nEnabled != 0 )
		{
			gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
		}
		if ( ( nFormat != 2 ) )
		{
			context.WriteHtmlText( "</span>") ;
		}
	}

	/// <summary>
	/// Picks the opening anchor. With both scripts set, the GX action runs only when the user
	/// script is truthy (javascript:if( user) {gx}). With one script set it runs that one. With
	/// neither it falls back to a plain link.
	/// </summary>
	void gx_start_js_anchor( string sGXOnClickCode ,
			string sUserOnClickCode ,
			string sLinkURL ,
			string sLinkTarget )
	{
		if ( "".TrimEnd(' ') != sUserOnClickCode.TrimEnd(' ') )
		{
			if ( "".TrimEnd(' ') != sGXOnClickCode.TrimEnd(' ') )
			{
				context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
			}
			else
			{
				context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
			}
		}
		else
		{
			if ( "".TrimEnd(' ') != sGXOnClickCode.TrimEnd(' ') )
			{
				context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
			}
			else
			{
				gx_link_start( sLinkURL, sLinkTarget) ;
			}
		}
	}

	/// <summary>
	/// Writes nothing when sLinkURL is blank after trimming; a target attribute is added only when
	/// sTargetWnd is non-blank.
	/// </summary>
	void gx_link_start( string sLinkURL ,
			string sTargetWnd )
	{
		if ( "".TrimEnd(' ') != sLinkURL.TrimEnd(' ') )
		{
			context.WriteHtmlText( "<a href=\""+sLinkURL.TrimEnd(' ')+"\"") ;
			if ( "".TrimEnd(' ') != sTargetWnd.TrimEnd(' ') )
			{
				context.WriteHtmlText( " target=\""+sTargetWnd.TrimEnd(' ')+"\"") ;
			}
			context.WriteHtmlText( ">") ;
		}
	}

	/// <summary>
	/// Mirrors gx_start_js_anchor and must get the same arguments so that exactly one &lt;/a&gt;
	/// matches the opening tag, or none when neither script nor URL is set.
	/// </summary>
	void gx_end_js_anchor( string sGXOnClickCode ,
			string sUserOnClickCode ,
			string sLinkURL )
	{
		if ( ( "".TrimEnd(' ') == sGXOnClickCode.TrimEnd(' ') ) && ( "".TrimEnd(' ') == sUserOnClickCode.TrimEnd(' ') ) )
		{
			gx_link_end( sLinkURL) ;
		}
		else
		{
			context.WriteHtmlText( "</a>") ;
		}
	}

	void gx_link_end( string sLinkURL )
	{
		if ( "".TrimEnd(' ') != sLinkURL.TrimEnd(' ') )
		{
			context.WriteHtmlText( "</a>") ;
		}
	}

	/// <summary>
	/// Forwards every argument to gx_single_line_edit2 unchanged, inserting the literal 1 as the
	/// extra sixth argument between nVisible and nEnabled.
	/// </summary>
	void gx_single_line_edit( string sCtrlName ,
			string sValue ,
			int nSize ,
			int nLength ,
			int nVisible ,
			int nEnabled ,
			int nRTEnabled ,
			short nIsPassword ,
			short nFormat ,
			string sLinkURL ,
			string sLinkTarget ,
			string sStyleString ,
			string sClassString ,
			string sROClassString ,
			string sFormatedValue ,
			string sTags ,
			int nJScriptCode ,
			string sUserOnClickCode ,
			string sEventName ,
			int nParentId ,
			short bHasTheme ,
			short nAutoComplete ,
			string sCallerPgm )
	{
		gx_single_line_edit2( sCtrlName,
		 sValue,
		 nSize,
		 nLength,
		 nVisible,
		 1,
		 nEnabled,
		 nRTEnabled,
		 nIsPassword,
		 nFormat,
		 sLinkURL,
		 sLinkTarget,
		 sStyleString,
		 sClassString,
		 sROClassString,
		 sFormatedValue,
		 sTags,
		 nJScriptCode,
		 sUserOnClickCode,
		 sEventName,
		 nParentId,
		 bHasTheme,
		 nAutoComplete,
		 sCallerPgm) ;
	}

}
}
