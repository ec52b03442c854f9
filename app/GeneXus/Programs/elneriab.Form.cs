/*
 * Writes the HTML for one web page: a row of action buttons with a caption, stylesheet and script
 * includes, hidden fields, the message list, and single-line edit controls. Every helper writes
 * straight to the response through context, and several share scratch fields such as sStyleString,
 * ClassString, StyleString and TempTags, which are set just before each control call. getresponse
 * is the entry point: it swaps in a local message list, runs PA9W2, WS9W2 and WE9W2 in that order,
 * calls cleanup, and then restores the caller's list.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.WebSocket;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Workers;
using System.Data.SqlClient;
using System.Data.Common;
using Jayrock.Json;
using GeneXus.Index;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs {
/// <summary>
/// elneriab
/// </summary>
public partial class elneriab : GXDataArea
{
/// <summary>
/// When wbgen is true, writes a table with one row of eight buttons and a caption label, then calls
/// wb_table1_3_9W2e(true). When it is false, it writes nothing and only calls
/// wb_table1_3_9W2e(false).
/// </summary>
protected void wb_table1_3_9W2( bool wbgen )
{
if ( wbgen )
{
	context.WriteHtmlText( "<table") ;
	// The id attribute is written only when the internal name is not blank after right-trimming.
	if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
	{
		context.WriteHtmlText( " "+"id=\""+tbltbl3_Internalname+"\"") ;
	}
	// Clearing the shared sStyleString means the style attribute below is skipped, so a style left
	// by an earlier control does not reach this table.
	sStyleString = "" ;
	// The length of this literal is always positive, so the class attribute is always written.
	if ( StringUtil.Len( "TableTransparente") > 0 )
	{
		context.WriteHtmlText( " class=\"TableTransparente\"") ;
		context.WriteHtmlText( "") ;
	}
	context.WriteHtmlText( " cellpadding=\"1\""+" cellspacing=\"2\"") ;
	if ( StringUtil.Len( sStyleString) > 0 )
	{
		context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
	}
	context.WriteHtmlText( ">") ;
	context.WriteHtmlTextNl( "<TBODY>") ;
	context.WriteHtmlTextNl( "<TR>") ;
	context.WriteHtmlText( "<TD>") ;
	// Each button's focus handler has its own second argument, running from 4 to 11 across the
	// eight buttons. The last argument, 20, matches the first argument of GX_setgridevent in the
	// click code.
	TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,\'\',20)\"" ;
	ClassString = "BtnEnter" ;
	StyleString = "" ;
	// The click code pads numbers with StringUtil.Str: 20 at width 3 becomes " 20", and row index
	// 7 at width 4 becomes "   7", giving "GX_setgridevent( 20,   7);". The event string, such as
	// E'DETALHES', names the event that the click raises.
	gx_button_ctrl2( 1, bttButton2_Internalname, "Ficha", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'DETALHES\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(20), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_ElneRiab.htm'") ;
	context.WriteHtmlTextNl( "</TD>") ;
	context.WriteHtmlText( "<TD>") ;
	TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,\'\',20)\"" ;
	ClassString = "BtnEnter" ;
	StyleString = "" ;
	gx_button_ctrl2( 1, bttButton3_Internalname, "Referência", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'REFERENCIA\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(20), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_ElneRiab.htm'") ;
	context.WriteHtmlTextNl( "</TD>") ;
	context.WriteHtmlText( "<TD>") ;
	TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,\'\',20)\"" ;
	ClassString = "BtnEnter" ;
	StyleString = "" ;
	gx_button_ctrl2( 1, bttReservar_Internalname, "Reservar", "", "", StyleString, ClassString, 1, 1, 5, bttReservar_Jsonclick, "E\\'RESERVAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(20), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_ElneRiab.htm'") ;
	context.WriteHtmlTextNl( "</TD>") ;
	context.WriteHtmlText( "<TD>") ;
	TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,\'\',20)\"" ;
	ClassString = "BtnEnter" ;
	StyleString = "" ;
	gx_button_ctrl2( 1, bttFila_esper_Internalname, "Fila Espera", "", "", StyleString, ClassString, 1, 1, 5, bttFila_esper_Jsonclick, "E\\'FILA ESPERA\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(20), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_ElneRiab.htm'") ;
	context.WriteHtmlTextNl( "</TD>") ;
	context.WriteHtmlText( "<TD>") ;
	TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,\'\',20)\"" ;
	ClassString = "BtnEnter" ;
	StyleString = "" ;
	gx_button_ctrl2( 1, bttButton1_Internalname, "MARC", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'REGISTRO MARC\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(20), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_ElneRiab.htm'") ;
	context.WriteHtmlTextNl( "</TD>") ;
	context.WriteHtmlText( "<TD>") ;
	TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,\'\',20)\"" ;
	ClassString = "BtnEnter" ;
	StyleString = "" ;
	gx_button_ctrl2( 1, bttMovimenta_Internalname, "Movimentação", "", "", StyleString, ClassString, 1, 1, 5, bttMovimenta_Jsonclick, "E\\'MOVIMENTAçãO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(20), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_ElneRiab.htm'") ;
	context.WriteHtmlTextNl( "</TD>") ;
	context.WriteHtmlText( "<TD>") ;
	TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,\'\',20)\"" ;
	ClassString = "BtnEnter" ;
	StyleString = "" ;
	gx_button_ctrl2( 1, bttColecao_Internalname, "Coleção", "", "", StyleString, ClassString, 1, 1, 5, bttColecao_Jsonclick, "E\\'COLEçãO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(20), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_ElneRiab.htm'") ;
	context.WriteHtmlTextNl( "</TD>") ;
	context.WriteHtmlText( "<TD>") ;
	TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,\'\',20)\"" ;
	ClassString = "BtnEnter" ;
	StyleString = "" ;
	gx_button_ctrl2( 1, bttVoltar_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttVoltar_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(20), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_ElneRiab.htm'") ;
	context.WriteHtmlTextNl( "</TD>") ;
	context.WriteHtmlText( "<TD>") ;
	ClassString = "TextBlock" ;
	StyleString = "" ;
	// The caption label takes the last cell of the same row as the buttons.
	gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Especificação do documento", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_ElneRiab.htm'") ;
	context.WriteHtmlText( " </TD></TR></TBODY>") ;
	context.WriteHtmlText( "</table>") ;
	wb_table1_3_9W2e( true) ;
}
else
{
	wb_table1_3_9W2e( false) ;
}
}

/// <summary>
/// Reads six positional parameters after createObjects and initialize, so these values are what
/// remain once setup has run. Strings are cast directly, so a non-string element throws
/// InvalidCastException. Elements 0 and 4 go through Convert, which turns null into 0. An array
/// with fewer than six elements throws IndexOutOfRangeException.
/// </summary>
public override void setparameters( Object[] obj )
{
	createObjects();
	initialize();
	AV12DocNro = Convert.ToInt32(obj[0]) ;
	AV124ParTi = (string)obj[1] ;
	AV153IndOr = (string)obj[2] ;
	AV159TidIn = (string)obj[3] ;
	AV193UndCo = Convert.ToInt16(obj[4]) ;
	AV263IndMo = (string)obj[5] ;
}

public override String getresponse( String sGXDynURL )
{
	// Saves the caller's message list so that messages raised while this page renders go to
	// LclMsgLst, and puts it back at the end.
	BackMsgLst = context.GX_msglist;
	context.GX_msglist = LclMsgLst;
	sDynURL = sGXDynURL;
	nGotPars = 1;
	nGXWrapped = 1;
	// The three phases run in this fixed order, and cleanup follows before the message list is
	// restored.
	PA9W2( ) ;
	WS9W2( ) ;
	WE9W2( ) ;
	cleanup();
	context.GX_msglist = BackMsgLst;
	// Always returns an empty string, because the page output has already been written through
	// context.
	return "" ;
}

public  void responsestatic( string sGXDynURL )
{
}

/// <summary>
/// Writes the theme stylesheet link first, then one script tag for each entry in Form.Jscriptsrc.
/// The collection is 1-based, so the loop runs from 1 to Count inclusive, and an empty collection
/// writes no scripts.
/// </summary>
protected void define_styles( )
{
	context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + context.convertURL( "Thm001.css" ) + "\"/>") ;
	idxLst = 1;
	while ( idxLst <= Form.Jscriptsrc.Count )
	{
		context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst))) + "\"></script>") ;
		idxLst = (int)(idxLst+1);
	}
}

protected void include_jscripts( )
{
	context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
	context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
	// GXPARAMETERS and the focus call are written only when nUserReturn is 0. A focus call is
	// added only when GX_FocusControl is not blank.
	if ( context.nUserReturn == 0 )
	{
		context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
		if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
		{
			context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
		}
	}
	context.WriteHtmlTextNl( "</script>") ;
	// The shared help script and this page's own script are included after the inline block,
	// whatever the value of nUserReturn.
	context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + context.convertURL( "gx_help.js") + "\"></script>") ;
	context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + context.convertURL( "elneriab.js") + "\"></script>") ;
}

/// <summary>
/// Writes a hidden input with a name but no id. The name is written raw, while the value is written
/// through SendWebValue.
/// </summary>
protected void gx_hidden_field( string sCtrlName ,
									string sValue )
{
	skipLines(1);
	context.WriteHtmlText( "<input type=\"hidden\"") ;
	context.WriteHtmlText( " name=\"" + sCtrlName + "\"") ;
	context.WriteHtmlText( " value=\"") ;
	context.SendWebValue( sValue) ;
	context.WriteHtmlText( "\"") ;
	context.WriteHtmlText( "/>") ;
}

protected void gx_msg_list( String sCtrlName ,
									int nDisplayMode ,
									String sStyleString ,
									String sClassString )
{
	// Passes bUseClasses false, so messages are written without ErrorMessages or WarningMessages
	// spans.
	gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
}

/// <summary>
/// Writes nothing when the message list is empty. Display mode 2 writes each message followed by a
/// br tag, and any other mode writes a menu of li items. With bUseClasses, item type 1 is wrapped
/// as ErrorMessages and every other type as WarningMessages.
/// </summary>
protected void gx_msg_list2( String sCtrlName ,
									int nDisplayMode ,
									String sStyleString ,
									String sClassString ,
									bool bUseClasses )
{
	int i;
	if ( context.GX_msglist.ItemCount > 0 )
	{
		context.WriteHtmlText( "<span") ;
		if ( StringUtil.Len( sClassString) > 0 )
		{
			context.WriteHtmlText( " class=\"" + sClassString + "\"") ;
		}
		if ( StringUtil.Len( sStyleString) > 0 )
		{
			context.WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
		}
		context.WriteHtmlText( ">") ;
		if ( nDisplayMode == 2 )
		{
			// Message items are 1-based, so the loop runs from 1 through ItemCount.
			for ( i = 1; i <= context.GX_msglist.ItemCount; i++)
			{
				if ( bUseClasses && ( context.GX_msglist.getItemType( (short)(i)) == 1 ) )
				{
					context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
				}
				else if ( bUseClasses )
				{
					context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
				}
				context.WriteHtmlText( context.GX_msglist.getItemText( (short)(i))) ;
				if ( bUseClasses )
				{
					context.WriteHtmlText( "</span>") ;
				}
				context.WriteHtmlText( "<br/>") ;
			}
		}
		else
		{
			context.WriteHtmlText( "<menu>") ;
			for ( i = 1; i <= context.GX_msglist.ItemCount; i++)
			{
				context.WriteHtmlText( "<li>") ;
				if ( bUseClasses && ( context.GX_msglist.getItemType( (short)(i)) == 1 ) )
				{
					context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
				}
				else if ( bUseClasses )
				{
					context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
				}
				context.WriteHtmlText( context.GX_msglist.getItemText( (short)(i))) ;
				if ( bUseClasses )
				{
					context.WriteHtmlText( "</span>") ;
				}
				context.WriteHtmlText( "</li>") ;
			}
			context.WriteHtmlText( "</menu>") ;
		}
		// Clearing the list after writing it means each message is shown once. A second call in
		// the same request writes nothing.
		context.GX_msglist.removeAllItems();
		context.WriteHtmlText( "</span>") ;
	}
}

protected void gx_single_line_edit( String sCtrlName ,
									String sValue ,
									int nSize ,
									int nLength ,
									int nVisible ,
									int nEnabled ,
									int nRTEnabled ,
									short nIsPassword ,
									short nFormat ,
									String sLinkURL ,
									String sLinkTarget ,
									String sStyleString ,
									String sClassString ,
									String sROClassString ,
									String sFormatedValue ,
									String sTags ,
									int nJScriptCode ,
									String sUserOnClickCode ,
									String sEventName ,
									int nParentId ,
									short bHasTheme ,
									short nAutoComplete ,
									String sCallerPgm )
{
	// Forwards every argument and fixes nRTVisible at 1, so the control is always treated as
	// visible at runtime.
	gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
}

/// <summary>
/// Writes an editable input when the control is enabled or runtime-enabled. When nEnabled is 0, it
/// also writes a read-only span that shows the formatted value. A control with nEnabled 0 and
/// nRTEnabled 1 gets both: a hidden input and a visible span.
/// </summary>
protected void gx_single_line_edit2( String sCtrlName ,
									String sValue ,
									int nSize ,
									int nLength ,
									int nVisible ,
									int nRTVisible ,
									int nEnabled ,
									int nRTEnabled ,
									short nIsPassword ,
									short nFormat ,
									String sLinkURL ,
									String sLinkTarget ,
									String sStyleString ,
									String sClassString ,
									String sROClassString ,
									String sFormatedValue ,
									String sTags ,
									int nJScriptCode ,
									String sUserOnClickCode ,
									String sEventName ,
									int nParentId ,
									short bHasTheme ,
									short nAutoComplete ,
									String sCallerPgm )
{
	String sCode ;
	String sCtrlGxClasses ;
	String sStyleStringTemp ;
	sCode = "";
	// Keeps the caller's style for the read-only span, because the next line may append
	// display:none for the input only.
	sStyleStringTemp = sStyleString;
	// The input is hidden when the control is not visible, or when it is disabled but
	// runtime-enabled. For example, nVisible 1, nEnabled 0 and nRTEnabled 1 give a hidden input
	// beside a visible read-only span.
	sStyleString = sStyleString + ((nVisible==0) || ((nEnabled==0) && (nRTEnabled==1)) ? ";display:none;" : "");
	if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
	{
		// If neither nVisible nor nRTVisible is set, the value is still posted through a hidden
		// field, and an empty hidden span stands in for the control.
		if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
		{
			context.WriteHtmlText( "<input type=") ;
			if ( nIsPassword != 0 )
			{
				context.WriteHtmlText( "\"password\"") ;
			}
			else
			{
				context.WriteHtmlText( "\"text\"") ;
			}
			context.WriteHtmlText( " id=\"" + sCtrlName + "\"") ;
			context.WriteHtmlText( " name=\"" + sCtrlName + "\"") ;
			context.WriteHtmlText( " value=\"") ;
			context.SendWebValue( sValue) ;
			context.WriteHtmlText( "\"") ;
			if ( nAutoComplete == 0 )
			{
				context.WriteHtmlText( " autocomplete=off") ;
			}
			context.WriteHtmlText( " size=\"" + StringUtil.FormatLong( (long)(nSize)) + "\"") ;
			context.WriteHtmlText( " maxlength=\"" + StringUtil.FormatLong( (long)(nLength)) + "\"") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\"" + sClassString + "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
			}
			// sTags is appended raw inside the input tag, just before it closes.
			context.WriteHtmlText( sTags+">") ;
		}
		else
		{
			gx_hidden_field( sCtrlName, sValue) ;
			context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
		}
	}
	if ( nEnabled == 0 )
	{
		// With nRTEnabled 0 no input was written above, so a hidden field carries the value. With
		// nRTEnabled 1 the input already has this name, so no second field is written.
		if ( nRTEnabled == 0 )
		{
			gx_hidden_field( sCtrlName, sValue) ;
		}
		if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
		{
			// Without a theme, sClassString is used as it is. With a theme, sClassString is used
			// when nParentId is 0 and sROClassString otherwise, and "Readonly" is prefixed unless
			// the class is empty or already starts with it. For example, "Attribute" becomes
			// "ReadonlyAttribute", while "ReadonlyAttribute" is left unchanged.
			if ( bHasTheme == 0 )
			{
				sCtrlGxClasses = sClassString;
			}
			else
			{
				if ( nParentId == 0 )
				{
					if ( (0==StringUtil.Len( sClassString)) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
					{
						sCtrlGxClasses = sClassString;
					}
					else
					{
						sCtrlGxClasses = "Readonly" + sClassString;
					}
				}
				else
				{
					if ( (0==StringUtil.Len( sROClassString)) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
					{
						sCtrlGxClasses = sROClassString;
					}
					else
					{
						sCtrlGxClasses = "Readonly" + sROClassString;
					}
				}
			}
			// Format 2 writes the value with no wrapping span or anchor.
			if ( nFormat != 2 )
			{
				// The read-only span's style gets display:none only when nVisible is 0, not in the
				// disabled-but-runtime-enabled case.
				sStyleStringTemp += (nVisible==0 ? ";display:none;" : "");
				context.WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"") ;
				if ( StringUtil.Len( sCtrlGxClasses) > 0 )
				{
					context.WriteHtmlText( " class=\"" + sCtrlGxClasses + "\"") ;
				}
				if ( StringUtil.Len( sStyleStringTemp) > 0 )
				{
					context.WriteHtmlText( " style=\"" + sStyleStringTemp + "\" ") ;
				}
				context.WriteHtmlText( ">") ;
				// nJScriptCode chooses the anchor script: 1 closes, 2 clears the form, 3 opens
				// help for the lowercased caller program, and 5 sets sEventName and submits. Any
				// other value gives no script.
				if ( nJScriptCode == 1 )
				{
					sCode = "GX_js_close();";
				}
				else if ( nJScriptCode == 2 )
				{
					sCode = "ClearForm( this.form);";
				}
				else if ( nJScriptCode == 3 )
				{
					sCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
				}
				else if ( nJScriptCode == 5 )
				{
					sCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else
				{
					sCode = "";
				}
				gx_start_js_anchor( sCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			if ( nIsPassword != 0 )
			{
				// A password shows nSize asterisks instead of its value, so nSize 8 gives
				// "********".
				context.SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
			}
			else
			{
				// Format 0 is written through SendWebValue and format 3 through SendWebValueSpace.
				// All other formats, including 1 and 2, are written as raw HTML.
				if ( nFormat == 0 )
				{
					context.SendWebValue( sFormatedValue) ;
				}
				else if ( nFormat == 3 )
				{
					context.SendWebValueSpace( sFormatedValue) ;
				}
				else
				{
					context.WriteHtmlText( sFormatedValue) ;
				}
			}
			// Closes the anchor and span only when they were opened above, which is also
			// controlled by nFormat.
			if ( nFormat != 2 )
			{
				gx_end_js_anchor( sCode, sUserOnClickCode, sLinkURL);
				context.WriteHtmlText( "</span>") ;
			}
		}
		else
		{
			// A disabled control that is neither visible nor runtime-visible leaves only an empty
			// hidden span.
			context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
		}
	}
}

/// <summary>
/// Opens an anchor only when sLinkURL is not blank after right-trimming. The target attribute is
/// added only when sTargetWnd is not blank. Both values are written right-trimmed.
/// </summary>
protected void gx_link_start( String sLinkURL ,
									 String sTargetWnd )
{
	if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
	{
		context.WriteHtmlText( "<a href=\"") ;
		context.WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
		context.WriteHtmlText( "\"") ;
		if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
		{
			context.WriteHtmlText( " target=\"") ;
			context.WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
			context.WriteHtmlText( "\"") ;
		}
		context.WriteHtmlText( ">") ;
	}
}

/// <summary>
/// Must receive the same URL that was given to gx_link_start, so that the closing tag appears
/// exactly when an anchor was opened.
/// </summary>
protected void gx_link_end( String sLinkURL )
{
	if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
	{
		context.WriteHtmlText( "</a>") ;
	}
}

}
}
