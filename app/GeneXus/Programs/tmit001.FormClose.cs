/*
 * Writes the end of the web form page for this transaction and supplies the page hooks its
 * GXDataArea base calls. RenderHtmlCloseForm puts the saved Z-prefixed values and the current A-
 * and AV-prefixed values into hidden fields, closes the form, then calls include_jscripts to write
 * the client script before closing the document. InitializeNonKey4E68 resets the non-key
 * attributes and their n-prefixed flags to defaults, and StandaloneModalInsert then overwrites
 * seven of them with i-prefixed values. The remaining helpers write the message list, label
 * captions and script anchors straight into the response, working on the class's shared fields and
 * context.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Collections.Specialized;
using System.Web;

namespace GeneXus.Programs {
	public partial class tmit001 : GXDataArea
	{
		/// <summary>
		/// Hidden fields must be written before the closing form tag so they post back with it;
		/// Z-prefixed values come first, then control fields such as IsConfirmed and Mode, then
		/// current values under upper-case names.
		/// </summary>
		public override void RenderHtmlCloseForm()
		{
			// NToC formats to a fixed width (here 6 digits, 0 decimals), padding on the left, so
			// LTrim is needed to drop the padding; string fields get RTrim instead to drop
			// trailing blanks.
			gx_hidden_field( "Z449SlcNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z449SlcNro), 6, 0, ",", "")));
			gx_hidden_field( "Z444SlcNom", StringUtil.RTrim( Z444SlcNom));
			gx_hidden_field( "Z445SlcCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z445SlcCod), 3, 0, ",", "")));
			// Dates go out through DToC with "/" as the separator, in the same way as every other
			// date field below.
			gx_hidden_field( "Z427SlcDat", DateTimeUtil.DToC( Z427SlcDat, 0, "/"));
			gx_hidden_field( "Z428SlcDat", DateTimeUtil.DToC( Z428SlcDat, 0, "/"));
			gx_hidden_field( "Z429SlcDes", StringUtil.RTrim( Z429SlcDes));
			gx_hidden_field( "Z430SlcNom", StringUtil.RTrim( Z430SlcNom));
			gx_hidden_field( "Z431SlcCod", StringUtil.RTrim( Z431SlcCod));
			gx_hidden_field( "Z432SlcCod", StringUtil.RTrim( Z432SlcCod));
			gx_hidden_field( "Z433SlcQtd", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433SlcQtd), 3, 0, ",", "")));
			gx_hidden_field( "Z434SlcMes", StringUtil.RTrim( Z434SlcMes));
			gx_hidden_field( "Z435SlcAno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z435SlcAno), 4, 0, ",", "")));
			gx_hidden_field( "Z436SlcEdi", StringUtil.RTrim( Z436SlcEdi));
			gx_hidden_field( "Z437SlcDes", StringUtil.RTrim( Z437SlcDes));
			// Unlike the integer fields, this value is passed without a decimal cast and keeps 2
			// decimals in a width of 10, with "," given as the decimal separator.
			gx_hidden_field( "Z438SlcVal", StringUtil.LTrim( StringUtil.NToC( Z438SlcVal, 10, 2, ",", "")));
			gx_hidden_field( "Z439SlcQua", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z439SlcQua), 6, 0, ",", "")));
			gx_hidden_field( "Z441SlcNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z441SlcNro), 6, 0, ",", "")));
			gx_hidden_field( "Z442SlcNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z442SlcNro), 7, 0, ",", "")));
			gx_hidden_field( "Z443SlcDat", DateTimeUtil.DToC( Z443SlcDat, 0, "/"));
			gx_hidden_field( "Z446SlcInd", StringUtil.RTrim( Z446SlcInd));
			gx_hidden_field( "Z447SlcInd", StringUtil.RTrim( Z447SlcInd));
			gx_hidden_field( "Z448SlcCam", StringUtil.RTrim( Z448SlcCam));
			gx_hidden_field( "Z220ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z220ForCod), 6, 0, ",", "")));
			gx_hidden_field( "Z265EdiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z265EdiNro), 5, 0, ",", "")));
			gx_hidden_field( "Z27IdiCod", StringUtil.RTrim( Z27IdiCod));
			gx_hidden_field( "Z20TidCod", StringUtil.RTrim( Z20TidCod));
			gx_hidden_field( "Z119LpuCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z119LpuCod), 5, 0, ",", "")));
			gx_hidden_field( "Z421CctCod", StringUtil.RTrim( Z421CctCod));
			gx_hidden_field( "Z177SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z177SetCod), 6, 0, ",", "")));
			gx_hidden_field( "Z103AcoNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z103AcoNro), 3, 0, ",", "")));
			gx_hidden_field( "Z104SacNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z104SacNro), 3, 0, ",", "")));
			gx_hidden_field( "Z402CurCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z402CurCod), 5, 0, ",", "")));
			gx_hidden_field( "Z403DcpNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z403DcpNro), 4, 0, ",", "")));
			// IsConfirmed and Mode are read back on the client: the onClose handlers written by
			// include_jscripts pass document.forms[0].Mode and IsConfirmed to form_onchange.
			gx_hidden_field( "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			gx_hidden_field( "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			gx_hidden_field( "Mode", StringUtil.RTrim( Gx_mode));
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			// From here on the current values are sent under names without the Z prefix, so each
			// Z-field has a counterpart here where both exist.
			gx_hidden_field( "SLCQUANTID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A439SlcQua), 6, 0, ",", "")));
			gx_hidden_field( "SLCVALTOTA", StringUtil.LTrim( StringUtil.NToC( A440SlcVal, 10, 2, ",", "")));
			gx_hidden_field( "SLCCODUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A445SlcCod), 3, 0, ",", "")));
			// Gx_date is also the default that InitializeNonKey4E68 gives A427SlcDat, so _TODAY
			// and a fresh SLCDATSOLI carry the same date.
			gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/"));
			gx_hidden_field( "_GXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			gx_hidden_field( "SLCDATSOLI", DateTimeUtil.DToC( A427SlcDat, 0, "/"));
			gx_hidden_field( "SLCDESLOCP", StringUtil.RTrim( A437SlcDes));
			gx_hidden_field( "SLCINDTEMC", StringUtil.RTrim( A447SlcInd));
			gx_hidden_field( "SLCQTDVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A433SlcQtd), 3, 0, ",", "")));
			gx_hidden_field( "FORCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A220ForCod), 6, 0, ",", "")));
			// AV-prefixed variables are sent under names with a leading underscore, as are _TODAY
			// and _GXBSCREEN.
			gx_hidden_field( "_INDORIGEM", StringUtil.RTrim( AV37IndOri));
			gx_hidden_field( "_USBCOD", StringUtil.RTrim( AV28UsbCod));
			gx_hidden_field( "_TEMERROLEITOR", StringUtil.RTrim( AV40TemErr));
			gx_hidden_field( "_MSG", StringUtil.RTrim( Gx_msg));
			gx_hidden_field( "_HSTTIPENTIDADE", StringUtil.RTrim( AV25HstTip));
			gx_hidden_field( "_HSTCODESTACAO", StringUtil.RTrim( AV24HstCod));
			gx_hidden_field( "SLCDATPRER", DateTimeUtil.DToC( A428SlcDat, 0, "/"));
			gx_hidden_field( "SLCMESEDIC", StringUtil.RTrim( A434SlcMes));
			gx_hidden_field( "SLCANOEDIC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A435SlcAno), 4, 0, ",", "")));
			gx_hidden_field( "SLCEDICAO", StringUtil.RTrim( A436SlcEdi));
			gx_hidden_field( "SLCNROPEDI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A441SlcNro), 6, 0, ",", "")));
			gx_hidden_field( "SLCNRODOCU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A442SlcNro), 7, 0, ",", "")));
			gx_hidden_field( "SLCDATRECE", DateTimeUtil.DToC( A443SlcDat, 0, "/"));
			gx_hidden_field( "SLCCAMPO1L", StringUtil.RTrim( A448SlcCam));
			gx_hidden_field( "IDICOD", StringUtil.RTrim( A27IdiCod));
			gx_hidden_field( "TIDCOD", StringUtil.RTrim( A20TidCod));
			gx_hidden_field( "LPUCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A119LpuCod), 5, 0, ",", "")));
			gx_hidden_field( "CCTCOD", StringUtil.RTrim( A421CctCod));
			gx_hidden_field( "SETCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A177SetCod), 6, 0, ",", "")));
			gx_hidden_field( "ACONRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A103AcoNro), 3, 0, ",", "")));
			gx_hidden_field( "SACNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A104SacNro), 3, 0, ",", "")));
			gx_hidden_field( "CURCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A402CurCod), 5, 0, ",", "")));
			gx_hidden_field( "DCPNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A403DcpNro), 4, 0, ",", "")));
			gx_hidden_field( "FORNOMCOMP", StringUtil.RTrim( A206ForNom));
			gx_hidden_field( "IDIDES", StringUtil.RTrim( A24IdiDes));
			gx_hidden_field( "TIDDES", StringUtil.RTrim( A2TidDes));
			gx_hidden_field( "LPUNOM", StringUtil.RTrim( A123LpuNom));
			gx_hidden_field( "SETDES", StringUtil.RTrim( A451SetDes));
			gx_hidden_field( "_ORIGEMPROMPTLEITOR", StringUtil.RTrim( AV39Origem));
			// The close tag is written only after all hidden fields, and the inline script comes
			// after it, still inside body.
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Runs the server-side startup code and hands back gxajaxcallmode as it stands after that
		/// call.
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
		/// Always reports an Enter event to the base class.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override String GetPgmname( )
		{
			return "TMit001" ;
		}

		public override String GetPgmdesc( )
		{
			return "Solicitação de compras" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Every non-key attribute gets a default and its n-prefixed flag is set to false. Most
		/// defaults are empty or zero, with these exceptions: the date comes from Gx_date, both
		/// quantities start at 1, the two indicators start at "S" and "N", and A437SlcDes takes
		/// AV38UsbCod.
		/// </summary>
		protected void InitializeNonKey4E68( )
		{
			// AV40TemErr is cleared here too, although it is a variable rather than an attribute;
			// it is sent back as _TEMERROLEITOR.
			AV40TemErr = "";
			A444SlcNom = "";
			n444SlcNom = false;
			A445SlcCod = 0;
			n445SlcCod = false;
			A440SlcVal = 0;
			A220ForCod = 0;
			n220ForCod = false;
			A206ForNom = "";
			n206ForNom = false;
			A427SlcDat = Gx_date;
			n427SlcDat = false;
			A428SlcDat = DateTime.MinValue;
			n428SlcDat = false;
			A429SlcDes = "";
			n429SlcDes = false;
			A430SlcNom = "";
			n430SlcNom = false;
			A431SlcCod = "";
			n431SlcCod = false;
			A432SlcCod = "";
			n432SlcCod = false;
			A265EdiNro = 0;
			n265EdiNro = false;
			A450EdiNom = "";
			n450EdiNom = false;
			A27IdiCod = "";
			n27IdiCod = false;
			A24IdiDes = "";
			n24IdiDes = false;
			A20TidCod = "";
			n20TidCod = false;
			A2TidDes = "";
			n2TidDes = false;
			A433SlcQtd = 1;
			n433SlcQtd = false;
			A434SlcMes = "";
			n434SlcMes = false;
			A435SlcAno = 0;
			n435SlcAno = false;
			A436SlcEdi = "";
			n436SlcEdi = false;
			A119LpuCod = 0;
			n119LpuCod = false;
			A123LpuNom = "";
			n123LpuNom = false;
			A437SlcDes = AV38UsbCod;
			n437SlcDes = false;
			A438SlcVal = 0;
			n438SlcVal = false;
			A439SlcQua = 1;
			n439SlcQua = false;
			A441SlcNro = 0;
			n441SlcNro = false;
			A442SlcNro = 0;
			n442SlcNro = false;
			A443SlcDat = DateTime.MinValue;
			n443SlcDat = false;
			A421CctCod = "";
			n421CctCod = false;
			A446SlcInd = "S";
			n446SlcInd = false;
			A447SlcInd = "N";
			n447SlcInd = false;
			A177SetCod = 0;
			n177SetCod = false;
			A451SetDes = "";
			n451SetDes = false;
			A448SlcCam = "";
			n448SlcCam = false;
			A103AcoNro = 0;
			n103AcoNro = false;
			A104SacNro = 0;
			n104SacNro = false;
			A402CurCod = 0;
			n402CurCod = false;
			A403DcpNro = 0;
			n403DcpNro = false;
		}

		/// <summary>
		/// Delegates to InitializeNonKey4E68 and adds no key initialization of its own.
		/// </summary>
		protected void InitAll4E68( )
		{
			InitializeNonKey4E68( ) ;
		}

		/// <summary>
		/// Replaces seven of the defaults set in InitializeNonKey4E68 with the matching i-prefixed
		/// values and clears their null flags. Any attribute not listed keeps its reset value.
		/// Because of this, the call order matters: running it before the reset would have its
		/// values overwritten.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A427SlcDat = i427SlcDat;
			n427SlcDat = false;
			A437SlcDes = i437SlcDes;
			n437SlcDes = false;
			A447SlcInd = i447SlcInd;
			n447SlcInd = false;
			A446SlcInd = i446SlcInd;
			n446SlcInd = false;
			A433SlcQtd = i433SlcQtd;
			n433SlcQtd = false;
			A439SlcQua = i439SlcQua;
			n439SlcQua = false;
			A220ForCod = i220ForCod;
			n220ForCod = false;
		}

		/// <summary>
		/// Writes the stylesheet link first, then one script tag for each entry of Form.Jscriptsrc.
		/// An empty collection produces only the stylesheet link.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + convertURL( "Thm001.css") + "\"/>") ;
			// The collection is walked with a 1-based index, so the loop runs from 1 to Count
			// inclusive; idxLst is a class field, not a local variable.
			idxLst = 1;
			while ( idxLst <= ((StringCollection)Form.Jscriptsrc).Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst)))) + "\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// GXBadNumMsg is declared on every render; the prompt helpers below are written only
			// when context.nUserReturn is 0.
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				WriteHtmlTextNl( "var wHZUsb=null;") ;
				WriteHtmlTextNl( "var wHLEdit=null;") ;
				// Focus is set only when GX_FocusControl is not blank after trimming, and the
				// control name is appended as written after document.forms[0].
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 ) )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]." + GX_FocusControl + ");") ;
				}
				// Registers control 34 under the prompt name that HZUsb checks with
				// gxCheckControlConds, so the prompt can be refused when that check fails.
				WriteHtmlTextNl( "gxAttachCtrl(\"PROMPT_USBCODSUGESTAO\",{prefix:\"_\",grid:\"0\",wc:\"\",controls:[34]});") ;
				WriteHtmlTextNl( "function onCloseHZUsb()");
				WriteHtmlTextNl( "{");
				WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');");
				WriteHtmlTextNl( "}");
				// HZUsb records both controls in GXPARAMETERS and opens hzusb.aspx with their URL
				// values joined by a comma, for example "?a,b". If the popup window is still open
				// it is reused and just focused, and closing it triggers onCloseHZUsb through
				// GXPromptCloseHandler.
				WriteHtmlTextNl( "function HZUsb(P0, P1,isMod)");
				WriteHtmlTextNl( "{");
				WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_USBCODSUGESTAO', '_', 0, [34],isMod)) {return;}");
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};");
				WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};");
				WriteHtmlTextNl( "if (wHZUsb== null || wHZUsb.closed)");
				WriteHtmlTextNl( "{");
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZUsb;");
				WriteHtmlTextNl( "GXISGET = false;");
				WriteHtmlTextNl( "sParms = \"?\";");
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";");
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1));");
				WriteHtmlText( "wHZUsb=open(\"");
				WriteHtmlText( "hzusb.aspx");
				WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');");
				WriteHtmlTextNl( "}");
				WriteHtmlTextNl( "wHZUsb.focus();");
				WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);");
				WriteHtmlTextNl( "}");
				WriteHtmlTextNl( "function onCloseHLEdit()");
				WriteHtmlTextNl( "{");
				WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');");
				WriteHtmlTextNl( "}");
				// HLEdit follows the same pattern with a single parameter and hledit.aspx,
				// checking control 26 before it opens the popup.
				WriteHtmlTextNl( "function HLEdit(P0,isMod)");
				WriteHtmlTextNl( "{");
				WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_265', '_', 0, [26],isMod)) {return;}");
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};");
				WriteHtmlTextNl( "if (wHLEdit== null || wHLEdit.closed)");
				WriteHtmlTextNl( "{");
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHLEdit;");
				WriteHtmlTextNl( "GXISGET = false;");
				WriteHtmlTextNl( "sParms = \"?\";");
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));");
				WriteHtmlText( "wHLEdit=open(\"");
				WriteHtmlText( "hledit.aspx");
				WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');");
				WriteHtmlTextNl( "}");
				WriteHtmlTextNl( "wHLEdit.focus();");
				WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);");
				WriteHtmlTextNl( "}");
			}
			// ClearNonKeyFields is written whether or not nUserReturn is 0. Its values are fixed
			// when the page is built: blanks, "0" for EDINRO and "S" for SLCINDSITU. It also
			// resets window.GXPkIsDirty, which the onClose handlers pass to form_onchange.
			WriteHtmlTextNl( "function ClearNonKeyFields()");
			WriteHtmlTextNl( "{");
			WriteHtmlTextNl( "var obj = document.forms[0];");
			WriteHtmlTextNl( "window.GXPkIsDirty=false;");
			WriteHtmlTextNl( "obj.SLCDESL1TI.value = \"" + StringUtil.RTrim( StringUtil.StringReplace( "", StringUtil.NewLine( ), "\\n" ) ) + "\";");
			WriteHtmlTextNl( "obj.SLCNOML1AU.value = \"" + StringUtil.RTrim( StringUtil.StringReplace( "", StringUtil.NewLine( ), "\\n" ) ) + "\";");
			WriteHtmlTextNl( "obj.SLCCODASSU.value = \"" + StringUtil.RTrim( "") + "\";");
			WriteHtmlTextNl( "obj.SLCCODAUTO.value = \"" + StringUtil.RTrim( "") + "\";");
			// A zero formatted with width 1 and no decimals gives "0", so EDINRO is cleared to
			// zero rather than to an empty string.
			WriteHtmlTextNl( "obj.EDINRO.value = \"" + StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 1, 0, ".", "")) + "\";");
			WriteHtmlTextNl( "obj.EDINOMABRE.value = \"" + StringUtil.RTrim( "") + "\";");
			WriteHtmlTextNl( "obj.SLCINDSITU.value = \"" + StringUtil.RTrim( "S") + "\";");
			WriteHtmlTextNl( "obj.SLCNOMSOLI.value = \"" + StringUtil.RTrim( "") + "\";");
			WriteHtmlTextNl( "}");
			WriteHtmlTextNl( "</script>");
			// These external files are loaded after the inline block, so functions such as
			// form_onchange are only looked up when the handlers actually run.
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "form_onchange.js") + "\"></script>");
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "std_messages.js") + "\"></script>");
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "gx_help.js") + "\"></script>");
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "tmit001.js") + "\"></script>");
		}
		/// <summary>
		/// Shortcut for gx_msg_list2 with bUseClasses false, so messages come out without
		/// ErrorMessages or WarningMessages spans.
		/// </summary>
		private void gx_msg_list( string sCtrlName ,
		                          int nDisplayMode ,
		                          string sStyleString ,
		                          string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		/// <summary>
		/// Writes the pending context messages inside one span and then empties the list, so a
		/// second call in the same request writes nothing. Nothing at all is written when the list
		/// is empty.
		/// </summary>
		private void gx_msg_list2( string sCtrlName ,
		                           int nDisplayMode ,
		                           string sStyleString ,
		                           string sClassString ,
		                           bool bUseClasses )
		{
			int i ;
			if ( context.GX_msglist.ItemCount > 0 )
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				// Display mode 2 writes each message followed by a line break. Any other mode
				// writes them as li items inside a menu element.
				if ( nDisplayMode == 2 )
				{
					i = 1 ;
					while ( i <= context.GX_msglist.ItemCount )
					{
						// With bUseClasses set, item type 1 is wrapped as ErrorMessages and every
						// other type as WarningMessages. Items are read by a 1-based index cast to
						// short.
						if ( bUseClasses && context.GX_msglist.getItemType((short)(i)) == 1 )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText((short)(i))) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
						i = (int)(i+1) ;
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					i = 1 ;
					while ( i <= context.GX_msglist.ItemCount )
					{
						WriteHtmlText( "<li>") ;
						if ( bUseClasses && context.GX_msglist.getItemType((short)(i)) == 1 )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText((short)(i))) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>") ;
						i = (int)(i+1) ;
					}
					WriteHtmlText( "</menu>") ;
				}
				// The list is cleared before the outer span closes, after every item has been
				// written.
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a caption, optionally wrapped in a span and a script anchor. nFormat 2 skips the
		/// span. nFormat 0 writes the caption through SendWebValue, 3 through SendWebValueSpace,
		/// and any other value writes it as raw HTML.
		/// </summary>
		private void gx_label_ctrl( string sInternalName ,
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
			string sGXOnClickCode;
			// A zero nVisible puts ";display:none;" ahead of the caller's tags, so the style
			// attribute is written even when sTags is empty.
			string sTagString = (nVisible==0 ? ";display:none;" : "")+sTags;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\"" + sInternalName + "\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sTagString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sTagString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			// Only an enabled label gets an anchor, and gx_end_js_anchor is later called with the
			// same values so the anchor that was opened gets closed.
			if ( nEnabled != 0 )
			{
				// Each code maps to a fixed snippet and any code not listed maps to an empty one.
				// For example, code 3 with sCallerPgm "TMit001" gives GX_help('./',tmit001);
				// because the program name is lowered and inserted as it stands.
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
					// Codes 6 and 5 build the same call chain around sEventName: disable, set the
					// event, then submit.
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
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
			if ( nFormat == 0 )
			{
				SendWebValue( sCaption) ;
			}
			else if ( nFormat == 3 )
			{
				SendWebValueSpace( sCaption) ;
			}
			else
			{
				WriteHtmlText( sCaption) ;
			}
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Picks one of four anchor forms. When both snippets are set, the user code becomes a
		/// condition: "ok()" and "GX_js_close();" give javascript:if( ok()) {GX_js_close();}. When
		/// only one is set, it becomes the whole href. When neither is set, the call falls back to
		/// gx_link_start with the URL and target.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
		                                 string sUserOnClickCode ,
		                                 string sLinkURL ,
		                                 string sLinkTarget )
		{
			// Both checks trim first, so code made only of blanks counts as empty.
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:if( " + sUserOnClickCode + ") {" + sGXOnClickCode + "}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:" + sUserOnClickCode + "\">") ;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
			{
				WriteHtmlText( "<a href=\"javascript:" + sGXOnClickCode + "\">") ;
			}
			else
			{
				gx_link_start( sLinkURL, sLinkTarget);
			}
		}
	}
}
