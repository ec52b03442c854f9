/*
 * Writes HTML markup for form controls straight to the page output of this partial class: text
 * inputs with a read-only span rendering, buttons, hidden fields and images, with optional links
 * around them. Each control method builds its element attribute by attribute through
 * WriteHtmlText, and passes values through SendWebValue rather than writing them raw. It relies on
 * small helpers: gx_link_start, gx_link_end and gx_end_js_anchor open and close anchors,
 * gx_on_js_event builds event handlers that user code can gate, and gx_hidden_field posts a value
 * for a control not shown as an input. The older entry points gx_single_line_edit and
 * gx_button_ctrl forward to their "2" variants with a default for the extra parameter. Because
 * output is streamed, every opening call must be matched by its closing call with the same
 * arguments, or the page gets unbalanced tags.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
    public partial class tmit001 : GXDataArea
    {
        /// <summary>
        /// Opens an anchor only when the URL is non-blank after right-trimming; a blank URL writes
        /// nothing. Comparing RTrim("") with the trimmed value is the blank test used throughout
        /// this class.
        /// </summary>
        private void gx_link_start( string sLinkURL ,
                        string sTargetWnd          )
        {
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sLinkURL) )
            {
                WriteHtmlText( "<a href=\"") ;
                WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
                WriteHtmlText( "\"") ;
                // The target attribute is added only for a non-blank window name; for example
                // ("page.aspx", "") gives <a href="page.aspx">.
                if ( StringUtil.RTrim( "") != StringUtil.RTrim( sTargetWnd) )
                {
                   WriteHtmlText( " target=\"") ;
                   WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
                   WriteHtmlText( "\"") ;
                }
                WriteHtmlText( ">") ;
            }
        }

        /// <summary>
        /// Closes the anchor for a read-only edit. gx_single_line_edit2 passes it the same script,
        /// user code and URL it gave gx_start_js_anchor, so the closing tag follows the same inputs
        /// as the opening.
        /// </summary>
        private void gx_end_js_anchor( string sGXOnClickCode ,
                           string sUserOnClickCode ,
                           string sLinkURL         )
        {
            // When either script string is non-blank it writes </a> whatever the URL. When both
            // are blank it defers to gx_link_end, so script "", user code "" and URL "x.aspx"
            // still close the link.
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sGXOnClickCode) || StringUtil.RTrim( "") != StringUtil.RTrim( sUserOnClickCode) )
            {
               WriteHtmlText( "</a>") ;
            }
            else
            {
               gx_link_end( sLinkURL) ;
            }
        }

        /// <summary>
        /// Mirror of gx_link_start: it writes &lt;/a&gt; only for a non-blank URL, so both must
        /// receive the same URL to keep tags paired.
        /// </summary>
        private void gx_link_end( string sLinkURL )
        {
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sLinkURL) )
            {
               WriteHtmlText( "</a>") ;
            }
        }

        private void gx_single_line_edit( string sCtrlName ,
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
                                          String sStyleString ,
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
            // Keeps the shorter signature by fixing nRTVisible at 1. An invisible control then
            // takes the rendered path in gx_single_line_edit2, hidden by style, instead of the
            // hidden-field-plus-placeholder path.
            this.gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
        }

        /// <summary>
        /// Renders a single-line edit in two stages that run one after the other. The first writes
        /// an editable input when the control is enabled or runtime-enabled. The second, when
        /// nEnabled is 0, writes a read-only span showing the formatted value. With nEnabled 0 and
        /// nRTEnabled 1 both stages run, and the display rule computed at the start decides which
        /// element shows.
        /// </summary>
        private void gx_single_line_edit2( string sCtrlName ,
                                          string sValue ,
                                          int nSize ,
                                          int nLength ,
                                          int nVisible ,
                                          int nRTVisible ,
                                          int nEnabled ,
                                          int nRTEnabled ,
                                          short nIsPassword ,
                                          short nFormat ,
                                          string sLinkURL ,
                                          string sLinkTarget ,
                                          String sStyleString ,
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
            String sLocalStyle ;
            string sLocalCtrlUserCode;
            // sLocalStyle keeps the caller's style before the display rule is appended, so the
            // read-only span later gets its own visibility rule instead of inheriting the input's.
            sLocalStyle = sStyleString;
            // The input is hidden unless it is visible and either enabled or nRTEnabled is not 1.
            // Example: nVisible 1, nEnabled 0, nRTEnabled 1 appends ";display:none;", so only the
            // read-only span shows; with nEnabled 1 nothing is appended.
            sStyleString = sStyleString + (((nVisible!=0)&&((nEnabled!=0)||(nRTEnabled!=1))) ? "" : ";display:none;");
            if ( (nRTEnabled!=0) || (nEnabled!=0) )
            {
               // The control counts as present when it is visible, or invisible but
               // runtime-visible. Otherwise only a hidden field carries its value, followed by an
               // invisible placeholder span.
               if ( (nVisible!=0) || ((nVisible==0)&&(nRTVisible!=0)) )
               {
                  WriteHtmlText( "<input type=") ;
                  // For passwords this changes only the type attribute; the read-only stage below
                  // masks the value separately.
                  if ( nIsPassword != 0 )
                  {
                     WriteHtmlText( "\"password\"") ;
                  }
                  else
                  {
                     WriteHtmlText( "\"text\"") ;
                  }
                  // id and name are both the bare control name; the read-only span below uses
                  // "span_" plus the name, so the two ids differ.
                  WriteHtmlText( " id=\""+sCtrlName+"\"") ;
                  WriteHtmlText( " name=\""+sCtrlName+"\"") ;
                  WriteHtmlText( " value=\"") ;
                  // The raw value fills the input, while the formatted value is used only for the
                  // read-only display.
                  SendWebValue( sValue) ;
                  WriteHtmlText( "\"") ;
                  // Only 0 turns autocomplete off; any other value leaves the browser default.
                  if ( nAutoComplete == 0 )
                  {
                     WriteHtmlText( " autocomplete=off") ;
                  }
                  // size and maxlength are always written as whole numbers, even when they are
                  // zero.
                  WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
                  WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
                  // An empty class or style is left out. The style here already includes any
                  // display rule added above.
                  if ( StringUtil.Len( sClassString) > 0 )
                  {
                     WriteHtmlText( " class=\""+sClassString+"\"") ;
                  }
                  if ( StringUtil.Len( sStyleString) > 0 )
                  {
                     WriteHtmlText( " style=\""+sStyleString+"\" ") ;
                  }
                  // sTags is written verbatim just before the closing bracket, so it must be
                  // complete attribute text.
                  WriteHtmlText( sTags) ;
                  WriteHtmlText( ">") ;
               }
               else
               {
                  // For an absent control the value still posts through a hidden input, and the
                  // placeholder span keeps an element in the output.
                  gx_hidden_field( sCtrlName, sValue);
                  WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
               }
            }
            // Read-only stage. When nRTEnabled is also 0, no input was written above, so a hidden
            // field keeps the value posted. When nRTEnabled is nonzero, the input from the first
            // stage already carries it.
            if ( nEnabled == 0 )
            {
               if ( nRTEnabled == 0 )
               {
                  gx_hidden_field( sCtrlName, sValue);
               }
               if ( (nVisible!=0) || ((nVisible==0)&&(nRTVisible!=0)) )
               {
                  // Chooses the span class. Without a theme the normal class is used as is. With a
                  // theme, nParentId 0 selects sClassString and any other value selects
                  // sROClassString, and "Readonly" is prefixed unless that class is empty or
                  // already starts with it.
                  if ( bHasTheme == 0 )
                  {
                     sLocalCtrlUserCode = sClassString;
                  }
                  else if ( (nParentId == 0) )
                  {
                     // A StringSearch result of 1 means "Readonly" sits at the first position. So
                     // "ReadonlyAttribute" stays unchanged, while "Attribute" becomes
                     // "ReadonlyAttribute".
                     if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
                     {
                        sLocalCtrlUserCode = sClassString;
                     }
                     else
                     {
                        sLocalCtrlUserCode = "Readonly" + sClassString;
                     }
                  }
                  else
                  {
                     if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
                     {
                        sLocalCtrlUserCode = sROClassString;
                     }
                     else
                     {
                        sLocalCtrlUserCode = "Readonly" + sROClassString;
                     }
                  }
                  // Format 2 skips the span and anchor and writes only the value as raw text
                  // below. Every other format wraps the value in a span whose id is "span_" plus
                  // the control name.
                  if ( nFormat != 2 )
                  {
                     // The span is hidden only when nVisible is 0, which is the runtime-visible
                     // case. It builds on the caller's original style, not on the style that
                     // carries the input's display rule.
                     sLocalStyle = sLocalStyle + (nVisible==0 ? ";display:none;" : "");
                     WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                     if ( StringUtil.Len( sLocalCtrlUserCode) > 0 )
                     {
                        WriteHtmlText( " class=\""+sLocalCtrlUserCode+"\"") ;
                     }
                     if ( StringUtil.Len( sLocalStyle) > 0 )
                     {
                        WriteHtmlText( " style=\""+sLocalStyle+"\" ") ;
                     }
                     WriteHtmlText( ">") ;
                     /* Active links */
                     if ( nJScriptCode == 1 )
                     {
                        // sLocalCtrlUserCode is reused here: after the class is written, it holds
                        // the built-in script for nJScriptCode. Codes 5 and 6 both set the event
                        // and submit the form, and 0 or any unlisted code gives an empty script.
                        sLocalCtrlUserCode = "GX_js_close();";
                     }
                     else if ( nJScriptCode == 2 )
                     {
                        sLocalCtrlUserCode = "ClearForm( this.form);";
                     }
                     else if ( nJScriptCode == 3 )
                     {
                        // sCallerPgm is inserted lowercased as the second argument of the help
                        // call.
                        sLocalCtrlUserCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
                     }
                     else if ( nJScriptCode == 6 )
                     {
                        sLocalCtrlUserCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                     }
                     else if ( nJScriptCode == 5 )
                     {
                        sLocalCtrlUserCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                     }
                     else if ( nJScriptCode == 0 )
                     {
                        sLocalCtrlUserCode = "";
                     }
                     else
                     {
                        sLocalCtrlUserCode = "";
                     }
                     // The same script, user code and URL are passed to gx_end_js_anchor further
                     // down, so the closing matches this opening.
                     gx_start_js_anchor( sLocalCtrlUserCode, sUserOnClickCode, sLinkURL, sLinkTarget);
                  }
                  // Password values are never shown. The span gets one asterisk per unit of nSize,
                  // so nSize 8 gives "********" whatever the value's length.
                  if ( nIsPassword == 0 )
                  {
                     // Format 0 goes through SendWebValue and 3 through SendWebValueSpace. Any
                     // other format, including 2, writes the formatted text unchanged as HTML.
                     if ( nFormat == 0 )
                     {
                        SendWebValue( sFormatedValue) ;
                     }
                     else if ( nFormat == 3 )
                     {
                        SendWebValueSpace( sFormatedValue) ;
                     }
                     else
                     {
                        WriteHtmlText( sFormatedValue) ;
                     }
                  }
                  else
                  {
                     SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
                  }
                  // Closes in reverse order of opening, anchor first and then span, under the same
                  // nFormat test as the opening so the tags pair up.
                  if ( nFormat != 2 )
                  {
                     gx_end_js_anchor( sLocalCtrlUserCode, sUserOnClickCode, sLinkURL);
                     WriteHtmlText( "</span>") ;
                  }
               }
               else
               {
                  // Invisible read-only control: only a placeholder span is written. The value
                  // posts through the hidden field above only when nRTEnabled is 0.
                  WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
               }
            }
        }

        private void gx_button_ctrl( int nReset ,
                                     string sCtrlName ,
                                     string sCaption ,
                                     string sAccesskey ,
                                     string sStyleString ,
                                     string sClassString ,
                                     int nVisible ,
                                     int nEnabled ,
                                     int nJScriptCode ,
                                     string sUserOnClickCode ,
                                     string sEventName ,
                                     string sTags ,
                                     string sJsCode ,
                                     string sJsDynCode ,
                                     string sCallerPgm )
        {
            // Keeps the older signature by forwarding with an empty tooltip, so only the caption
            // is searched for an access key.
            this.gx_button_ctrl2( nReset, sCtrlName, sCaption, ""  /* sTooltipText */, sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
        }

        /// <summary>
        /// Writes one input element for a button whose type comes from nReset: 1 gives SUBMIT, 0
        /// gives RESET and any other value gives BUTTON. A disabled button gets either a blocking
        /// onclick or the DISABLED attribute, depending on the browser. An enabled one gets an
        /// onclick built from sJsCode, the built-in script for nJScriptCode and the user's
        /// condition.
        /// </summary>
        private void gx_button_ctrl2( int nReset ,
                                     string sCtrlName ,
                                     string sCaption ,
                                     string sTooltipText ,
                                     string sAccesskey ,
                                     string sStyleString ,
                                     string sClassString ,
                                     int nVisible ,
                                     int nEnabled ,
                                     int nJScriptCode ,
                                     string sUserOnClickCode ,
                                     string sEventName ,
                                     string sTags ,
                                     string sJsCode ,
                                     string sJsDynCode ,
                                     string sCallerPgm )
        {
            string sLocalCtrlUserCode;
            String sLocalAccess;
            // Invisible buttons are still written, only hidden by style.
            sStyleString = sStyleString + (nVisible!=0 ? "" : ";display:none;");
            WriteHtmlText( "<input type=") ;
            if ( nReset == 1 )
            {
               WriteHtmlText( "SUBMIT") ;
            }
            else if ( nReset == 0 )
            {
               WriteHtmlText( "RESET") ;
            }
            else
            {
               WriteHtmlText( "BUTTON") ;
            }
            // Access-key markup is extracted from the caption and stripped from it. Only when the
            // caption has none is the tooltip searched the same way, and a key found in either
            // overrides the sAccesskey argument.
            sLocalAccess = GXUtil.AccessKey( sCaption);
            sCaption = GXUtil.AccessKeyCaption( sCaption);
            if ( StringUtil.RTrim( "") == StringUtil.RTrim( sLocalAccess) )
            {
               sLocalAccess = GXUtil.AccessKey( sTooltipText);
               sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
            }
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sLocalAccess) )
            {
               sAccesskey = sLocalAccess;
            }
            // The button gets no id attribute here; it is identified only by its name.
            WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            WriteHtmlText( " value=\""+sCaption+"\"") ;
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sTooltipText) )
            {
               WriteHtmlText( " title=\""+sTooltipText+"\"") ;
            }
            if ( StringUtil.Len( sAccesskey) != 0 )
            {
               WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
            }
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            // gxevent is always written, even when the event name is empty.
            WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
            if ( nEnabled == 0 )
            {
               // Among disabled buttons, browser type 1, and browser type 2 whose version compares
               // ordinally at or above "5.0", get DISABLED. Every other browser gets an onclick
               // that returns false.
               if ( ( context.GetBrowserType() != 1 ) && ( ( context.GetBrowserType() != 2 ) || ( string.CompareOrdinal( context.GetBrowserVersion().TrimEnd( ' '), "5.0") < 0 ) ) )
               {
                  WriteHtmlText( " onclick=\"return false;\"") ;
               }
               else
               {
                  WriteHtmlText( " DISABLED") ;
               }
            }
            else
            {
               /* Active links */
               if ( nJScriptCode == 1 )
               {
                  // Unlike the edit's read-only anchor, codes 1 to 3 end with return false here,
                  // and codes 5 and 6 add no gxSubmit call.
                  sLocalCtrlUserCode = "GX_js_close();return false;";
               }
               else if ( nJScriptCode == 2 )
               {
                  sLocalCtrlUserCode = "ClearForm( this.form);return false;";
               }
               else if ( nJScriptCode == 3 )
               {
                  sLocalCtrlUserCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
               }
               else if ( nJScriptCode == 6 )
               {
                  sLocalCtrlUserCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
               }
               else if ( nJScriptCode == 5 )
               {
                  sLocalCtrlUserCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
               }
               else if ( nJScriptCode == 0 )
               {
                  sLocalCtrlUserCode = "";
               }
               else
               {
                  sLocalCtrlUserCode = "";
               }
               // sJsCode runs before the built-in script inside the same handler.
               sLocalCtrlUserCode = sJsCode + sLocalCtrlUserCode;
               gx_on_js_event( "onclick", sLocalCtrlUserCode, sUserOnClickCode);
            }
            WriteHtmlText( " "+sTags) ;
            WriteHtmlText( ">") ;
        }

        /// <summary>
        /// Writes an event attribute. With user code the script is gated by a condition: user
        /// "ok()" and script "a();" give onclick="if( ok()) {a();} else return false;", and an
        /// empty script gives onclick="if( !(ok())) return false;". Without user code it writes the
        /// script alone, or nothing when the script is blank too.
        /// </summary>
        private void gx_on_js_event( string sEventName ,
                         string sEventJsCode ,
                         string sUserOnClickCode )
        {
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sUserOnClickCode) )
            {
               WriteHtmlText( " "+sEventName+"=\"if( ") ;
               if ( StringUtil.RTrim( "") != StringUtil.RTrim( sEventJsCode) )
               {
                  WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
               }
               else
               {
                  WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
               }
            }
            else
            {
               if ( StringUtil.RTrim( "") != StringUtil.RTrim( sEventJsCode) )
               {
                  WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
               }
            }
        }

        /// <summary>
        /// Writes a hidden input carrying the value under the control name, with no id, so it posts
        /// with the form. skipLines(1) is called first.
        /// </summary>
        private void gx_hidden_field( string sCtrlName ,
                          string sValue )
        {
            /* Send hidden variable */
            skipLines(1);
            WriteHtmlText( "<input type=\"hidden\"") ;
            WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
            SendWebValue( sValue) ;
            WriteHtmlText( "\"/>") ;
        }

        /// <summary>
        /// Renders an image in one of three shapes. A disabled image is a plain img, wrapped in a
        /// link when sLinkURL is non-blank. An enabled image on browser type 5, or type 2 at
        /// version "5.0" or lower, is an img inside an anchor with an onclick, and any other
        /// enabled image is an image input. Shared attributes follow, and the closing step at the
        /// end repeats the same tests so the tags match.
        /// </summary>
        private void gx_bitmap( string sInternalName ,
                       string sAccesskey ,
                       string sImageURL ,
                       int nVisible ,
                       int nEnabled ,
                       string sAlternateText ,
                       string sTooltipText ,
                       int nBorderWidth ,
                       int nAutoresize ,
                       int nWidth ,
                       int nHeight ,
                       int nVerticalSpace ,
                       int nHorizontalSpace ,
                       string sLinkURL ,
                       string sLinkTarget ,
                       int nJScriptCode ,
                       string sUserOnClickCode ,
                       string sEventName ,
                       string sStyleString ,
                       string sClassString ,
                       string sAlign ,
                       string sTags ,
                       string sUseMap ,
                       string sJsDynCode ,
                       string sCallerPgm )
        {
            // sLocalId holds the built-in onclick script, not an id.
            String sLocalId ,
                      sLocalAccess ;
            sLocalId = "";
            // Only the tooltip is searched for an access key here, not the alternate text.
            sLocalAccess = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sLocalAccess) )
            {
               sAccesskey = sLocalAccess;
            }
            sStyleString = sStyleString + (nVisible!=0 ? "" : ";display:none;");
            // The script is computed only for enabled images; disabled ones keep it empty.
            if ( nEnabled != 0 )
            {
               /* Active links */
               if ( nJScriptCode == 1 )
               {
                  sLocalId = "GX_js_close();return false;";
               }
               else if ( nJScriptCode == 2 )
               {
                  sLocalId = "ClearForm( this.form);return false;";
               }
               else if ( nJScriptCode == 3 )
               {
                  sLocalId = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
               }
               else if ( nJScriptCode == 6 )
               {
                  sLocalId = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
               }
               else if ( nJScriptCode == 5 )
               {
                  sLocalId = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
               }
               else if ( nJScriptCode == 0 )
               {
                  sLocalId = "";
               }
               else
               {
                  sLocalId = "";
               }
            }
            // Only disabled images use the link URL and target; enabled images ignore them.
            if ( nEnabled == 0 )
            {
               gx_link_start( sLinkURL, sLinkTarget);
               WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
            }
            else if ( ( context.GetBrowserType() == 5 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion().TrimEnd( ' '), "5.0") <= 0 ) ) )
            {
               // In the anchor form gxSubmit() is appended to the script for every code except 4,
               // so a click submits even when the code has no built-in script. Example: code 0
               // with no user code gives onclick="gxSubmit();", while code 4 with no user code
               // writes no onclick at all.
               WriteHtmlText( "<a href=\"#\"") ;
               gx_on_js_event( "onclick", sLocalId+(nJScriptCode == 4 ? "" : "gxSubmit();"), sUserOnClickCode);
               WriteHtmlText( ">") ;
               WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
            else
            {
               // An image input submits the form on click as standard HTML behaviour, so no
               // gxSubmit is added here.
               WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
               gx_on_js_event( "onclick", sLocalId, sUserOnClickCode);
            }
            if ( StringUtil.Len( sAccesskey) != 0 )
            {
               WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
            }
            // The id is written in all three shapes, after any accesskey.
            WriteHtmlText( " id=\""+sInternalName+"\"") ;
            if ( 0 != nVerticalSpace )
            {
               // Spacing values are written only when nonzero, as left-trimmed integers.
               WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
            }
            if ( 0 != nHorizontalSpace )
            {
               WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
            }
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sAlign) )
            {
               WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
            }
            // A border attribute is written when there is no class or when the width is positive;
            // with a class the width is also added to the style. Str with length 3 is not
            // left-trimmed here, unlike the spacing values.
            if ( StringUtil.Len( sClassString) == 0 || nBorderWidth > 0 )
            {
               WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
               }
            }
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sAlternateText) )
            {
               WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
            }
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sTooltipText) )
            {
               WriteHtmlText( " title=\""+sTooltipText+"\"") ;
            }
            if ( nWidth > 0 )
            {
               // Width and height go into the style rather than into attributes, and only when
               // they are positive.
               sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
            }
            if ( nHeight > 0 )
            {
               sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
            }
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            // sTags is written right after the style and before usemap, and the element is then
            // self-closed.
            WriteHtmlText( sTags) ;
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( sUseMap) )
            {
               WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
            }
            WriteHtmlText( "/>") ;
            // Closes whatever the opening chose: gx_link_end for a disabled image (which writes
            // nothing without a URL), </a> for the anchor form, and nothing for the image input.
            // The browser test is evaluated again, so it must stay identical to the opening one.
            if ( nEnabled == 0 )
            {
               gx_link_end( sLinkURL);
            }
            else if ( ( context.GetBrowserType() == 5 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion().TrimEnd( ' '), "5.0") <= 0 ) ) )
            {
               WriteHtmlText( "</a>") ;
            }
        }

   }

}
