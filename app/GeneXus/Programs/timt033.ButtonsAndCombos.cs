/*
 * Renders HTML form controls (buttons, checkboxes, images and combo boxes) by writing markup piece
 * by piece with WriteHtmlText, so each element comes out in exactly the order its attributes are
 * written. Each renderer hides an invisible control by appending ";display:none;" to its style and
 * maps nJScriptCode to a fixed client script snippet. The enabled button, image and combo
 * renderers pass that snippet, with any user click code, to gx_on_js_event, which builds the event
 * attribute. Disabled controls are shown as disabled inputs, plain links or read-only spans, and
 * gx_combobox_ctrl adds a hidden field so the value is still posted.
 */
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class timt033 : GeneXus.Http.GXDataArea {
      /// <summary>
      /// Writes one input element. Its order is fixed: the type, name, value, optional title,
      /// accesskey, class and style, then gxevent, then either the disabled handling or the click
      /// script, and last the raw sTags before "&gt;". The visibility style is applied first so
      /// that an invisible button still writes its style attribute.
      /// </summary>
      private void gx_button_ctrl2( int nReset , string sCtrlName , string sCaption , string sTooltipText , string sAccesskey , string sStyleString , string sClassString , int nVisible , int nEnabled , int nJScriptCode , string sUserOnClickCode , string sEventName , string sTags , string sJsCode , string sJsDynCode , string sCallerPgm ) {
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         WriteHtmlText( "<input type=") ;
         // nReset picks the type attribute: 1 gives SUBMIT, 0 gives RESET, and any other value
         // gives BUTTON. The value is written without quotes.
         string sTypeAttr = (nReset==1) ? "SUBMIT" : ((nReset==0) ? "RESET" : "BUTTON") ;
         WriteHtmlText( sTypeAttr) ;
         // The access key is taken from the caption first. sCaptionStr is the caption with the
         // access key marker removed, and that stripped text is what the value attribute shows.
         string sAccessKeyAttr = GeneXus.Utils.GXUtil.AccessKey( sCaption) ;
         string sCaptionStr = GeneXus.Utils.GXUtil.AccessKeyCaption( sCaption) ;
         // If the caption holds no access key, the tooltip is tried. The tooltip is then replaced
         // by its stripped caption so that the title attribute does not show the marker.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAccessKeyAttr)) == 0 )
         {
            sAccessKeyAttr =  GeneXus.Utils.GXUtil.AccessKey( sTooltipText) ;
            sTooltipText =  GeneXus.Utils.GXUtil.AccessKeyCaption( sTooltipText) ;
         }
         // A key found in the caption or the tooltip overrides the sAccesskey argument. Otherwise
         // the argument is used as passed.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAccessKeyAttr)) != 0 )
         {
            sAccesskey = sAccessKeyAttr ;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaptionStr+"\"") ;
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipText)) != 0 )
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
         // gxevent is written on every button, enabled or not, even when sEventName is empty.
         WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         if ( nEnabled == 0 )
         {
            // Disabling depends on the client. Browser type 1, or type 2 with a version string
            // comparing at or above "5.0", gets the DISABLED attribute. Every other client gets an
            // onclick that returns false, so a click does nothing.
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) ) )
            {
               WriteHtmlText( " DISABLED") ;
            }
            else
            {
               WriteHtmlText( " onclick=\"return false;\"") ;
            }
         }
         else
         {
            string sEventJsCode ;
            // Codes 5 and 6 produce the same script. Codes 0 and any unknown code produce no
            // script.
            if ( nJScriptCode == 1 )
            {
               sEventJsCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sEventJsCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sEventJsCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
            }
            else if ( nJScriptCode == 4 )
            {
               sEventJsCode = "HZTipUsb(document.forms[0].TIUCOD);return false;" ;
            }
            else if ( nJScriptCode == 6 )
            {
               sEventJsCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sEventJsCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else if ( nJScriptCode == 0 )
            {
               sEventJsCode = "" ;
            }
            else
            {
               sEventJsCode = "" ;
            }
            // sJsCode is put before the selected snippet. So with nJScriptCode 0 and a non-empty
            // sJsCode, an onclick is still written.
            sEventJsCode = sJsCode + sEventJsCode ;
            gx_on_js_event("onclick", sEventJsCode, sUserOnClickCode) ;
         }
         WriteHtmlText( " "+sTags+">") ;
      }

      /// <summary>
      /// Builds one event attribute from the generated script and the user's script, writing it
      /// directly into the open tag. Suppose the user code is "ok()" and the script is "X();". Both
      /// present give ` onclick="if( ok()) {X();} else return false;"`. Only the user code gives `
      /// onclick="if( !(ok())) return false;"`. Only the script gives ` onclick="X();"`. When both
      /// are blank, nothing is written.
      /// </summary>
      private void gx_on_js_event( string sEventName , string sEventJsCode , string sUserOnClickCode )
      {
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode)) != 0 )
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
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode)) != 0 )
            {
               WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
            }
         }
      }

      /// <summary>
      /// Writes a checkbox wrapped in a span. The span carries the class and style, and the caption
      /// text follows the input inside the span.
      /// </summary>
      private void gx_checkbox_ctrl( string sCtrlName , string sValue , int nVisible , int nEnabled , string sCheked , string sCaption , string sStyleString , string sClassString , string sTags )
      {
         string sFormatClass;
         sFormatClass = sClassString ;
         if ( nEnabled == 0 )
         {
            // A disabled control with a class gets "Readonly" put before that class, unless the
            // class already starts with "Readonly" at position 1. For example, "Attribute" becomes
            // "ReadonlyAttribute". An empty class stays empty.
            if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sFormatClass = "Readonly" + sClassString ;
            }
         }
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         WriteHtmlText( "<span") ;
         if ( StringUtil.Len( sFormatClass) > 0 )
         {
            WriteHtmlText( " class=\""+sFormatClass+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         // The box is checked only when sValue equals sCheked exactly. The posted value is always
         // 1, and sTags is appended right after it with no separating space.
         WriteHtmlText( "<input type=\"checkbox\" "+((StringUtil.StrCmp(sValue, sCheked)==0) ? "checked" : "")+" name=\""+sCtrlName+"\" class=\""+sFormatClass+"\""+" value=1"+sTags+">"+sCaption) ;
         WriteHtmlText( "</span>") ;
         // Disabling happens on the client. The GXDisableCtrl script runs after the span is
         // written, so the control already exists when the script looks it up by name.
         if ( nEnabled == 0 )
         {
            WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
         }
      }

      /// <summary>
      /// Writes an image in one of three forms. Disabled, it is an img inside the link opened by
      /// gx_link_start. Enabled on most clients, it is an input of type image. Enabled on the
      /// remaining clients, it is an img inside an anchor with href "#". The shared attributes are
      /// written into whichever tag was opened, and the closing steps at the end must match the
      /// branch taken here.
      /// </summary>
      private void gx_bitmap( string sInternalName , string sAccesskey , string sImageURL , int nVisible , int nEnabled , string sAlternateText , string sTooltipText , int nBorderWidth , int nAutoresize , int nWidth , int nHeight , int nVerticalSpace , int nHorizontalSpace , string sLinkURL , string sLinkTarget , int nJScriptCode , string sUserOnClickCode , string sEventName , string sStyleString , string sClassString , string sAlign , string sTags , string sUseMap , string sJsDynCode , string sCallerPgm )
      {
         string sJsCode;
         sJsCode = "" ;
         // Here the access key comes only from the tooltip, never from an image caption. A key
         // found there overrides the sAccesskey argument.
         string sAccessKeyAttr = GeneXus.Utils.GXUtil.AccessKey( sTooltipText) ;
         sTooltipText = GeneXus.Utils.GXUtil.AccessKeyCaption( sTooltipText) ;
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAccessKeyAttr)) != 0 )
         {
            sAccesskey = sAccessKeyAttr ;
         }
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         // The click script is chosen only when enabled. A disabled image keeps sJsCode empty and
         // gets no event attribute.
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sJsCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sJsCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sJsCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
            }
            else if ( nJScriptCode == 4 )
            {
               sJsCode = "HZTipUsb(document.forms[0].TIUCOD);return false;" ;
            }
            else if ( nJScriptCode == 6 )
            {
               sJsCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sJsCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else if ( nJScriptCode == 0 )
            {
               sJsCode = "" ;
            }
            else
            {
               sJsCode = "" ;
            }
         }
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget) ;
            WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
         }
         else
         {
            // The input form is used unless the browser type is 5, or the type is 2 with a version
            // string at or below "5.0". That condition is the exact opposite of the one that
            // writes "</a>" at the end, which keeps the anchor closed exactly when it was opened.
            if ( ( context.GetBrowserType( ) != 5 ) && ( ( context.GetBrowserType( ) != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") > 0 ) ) )
            {
               WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
               gx_on_js_event("onclick", sJsCode, sUserOnClickCode) ;
            }
            else
            {
               WriteHtmlText( "<a href=\"#\"") ;
               // The anchor fallback appends gxSubmit() to the click script, except for code 4.
               // With code 1, for example, the attribute is built from "GX_js_close();return
               // false;gxSubmit();".
               gx_on_js_event("onclick", sJsCode+((nJScriptCode==4) ? "" : "gxSubmit();"), sUserOnClickCode) ;
               WriteHtmlText( ">") ;
               WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         WriteHtmlText( " id=\""+sInternalName+"\"") ;
         if ( 0 != nVerticalSpace )
         {
            WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
         }
         if ( 0 != nHorizontalSpace )
         {
            WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
         }
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAlign)) != 0 )
         {
            WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when there is no class or when the width is positive.
         // With a class, the width is also added to the style. Unlike vspace and hspace, this
         // number is not passed through LTrim.
         if ( (0==StringUtil.Len( sClassString)) || (nBorderWidth > 0) )
         {
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0) ;
            }
         }
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAlternateText)) != 0 )
         {
            WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
         }
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipText)) != 0 )
         {
            WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         // Width and height go into the style with no unit attached. For example, nWidth 120
         // appends ";width: 120".
         if ( nWidth > 0 )
         {
            sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0)) ;
         }
         if ( nHeight > 0 )
         {
            sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0)) ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         // sTags is written as it is, with no leading space, so it has to bring its own separator.
         WriteHtmlText( sTags) ;
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sUseMap)) != 0 )
         {
            WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
         }
         WriteHtmlText( "/>") ;
         // A disabled image closes the link that gx_link_start opened. An enabled image closes
         // only the anchor fallback, because the input form needs no closing tag.
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL) ;
         }
         else
         {
            if ( ( context.GetBrowserType( ) == 5 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") <= 0 ) ) )
            {
               WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Always writes the select element. When the control is disabled it also writes a span
      /// showing the combo's Description, so the select stays in the form while the span is what
      /// the user sees.
      /// </summary>
      private void gx_combobox_ctrl2( GeneXus.WebControls.GXCombobox cmbCObjCtrl , string sCtrlName , string sValue , string sType , int nVisible , int nEnabled , int nRows , short nFormat , string sStyleString , string sClassString , string sFormatedValue , int nJScriptCode , string sUserOnClickCode , string sEventName , string sTags , string sCallerPgm )
      {
         string sJsCode;
         string sFormatClass;
         short c ;
         c = 1 ;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         // sVisibleStyleString keeps only the visibility rule and is used later for the read-only
         // span. For example, with style "color:red", visible and disabled, the select gets
         // "color:red;display:none;" and the span gets "color:red".
         string sVisibleStyleString = sStyleString ;
         // This hides a visible but disabled select. When the control is invisible, display:none
         // is already present, so it is not added twice.
         sStyleString = sStyleString + ((nVisible==0||(nEnabled!=0)) ? "" : ";display:none;") ;
         if ( nJScriptCode == 1 )
         {
            sJsCode = "GX_js_close();return false;" ;
         }
         else if ( nJScriptCode == 2 )
         {
            sJsCode = "ClearForm( this.form);return false;" ;
         }
         else if ( nJScriptCode == 3 )
         {
            sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
         }
         else if ( nJScriptCode == 4 )
         {
            sJsCode = "HZTipUsb(document.forms[0].TIUCOD);return false;" ;
         }
         else if ( nJScriptCode == 6 )
         {
            // For a select, codes 5 and 6 also call gxSubmit(), so picking a value submits the
            // form. The button renderer leaves this call out for the same codes.
            sJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
         }
         else if ( nJScriptCode == 5 )
         {
            sJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
         }
         else if ( nJScriptCode == 0 )
         {
            sJsCode = "" ;
         }
         else
         {
            sJsCode = "" ;
         }
         WriteHtmlText( "<select size=" + StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", "")) + " id=\"" +sCtrlName +"\"" + " name=\"" +sCtrlName +"\"") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( sTags) ;
         // The script goes into an attribute named "gxoch0" instead of onclick.
         gx_on_js_event("gxoch0", sJsCode, sUserOnClickCode) ;
         WriteHtmlTextNl( ">") ;
         // Items are numbered from 1 to ItemCount inclusive. An empty combo writes no options.
         while ( c <= cmbCObjCtrl.ItemCount )
         {
            // Integer values are trimmed on both sides, and other values only on the right. For
            // the selection test, the item value and sValue are both left-trimmed first, so an
            // item " 5" matches the value "5".
            if ( StringUtil.StrCmp(sType, "int")==0 )
            {
               WriteHtmlText( "<option value=\"" + StringUtil.Trim( cmbCObjCtrl.getItemValue( (int)(c)))) ;
            }
            else
            {
               WriteHtmlText( "<option value=\"" + StringUtil.RTrim( cmbCObjCtrl.getItemValue( (int)(c)))) ;
            }
            if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue( (int)(c))), StringUtil.LTrim( sValue))==0 )
            {
               WriteHtmlText( "\" selected >") ;
            }
            else
            {
               WriteHtmlText( "\">") ;
            }
            // nFormat chooses how the item text is sent. 0 uses SendWebValue, 3 uses
            // SendWebValueSpace, and any other value writes the text unchanged.
            if ( nFormat == 0 )
            {
               SendWebValue( cmbCObjCtrl.getItemText( (int)(c))) ;
            }
            else if ( nFormat == 3 )
            {
               SendWebValueSpace( cmbCObjCtrl.getItemText( (int)(c))) ;
            }
            else
            {
               WriteHtmlText( cmbCObjCtrl.getItemText( (int)(c))) ;
            }
            skipLines(1) ;
            c = (short)(c+1) ;
         }
         WriteHtmlTextNl( "</select>") ;
         if ( nEnabled == 0 )
         {
            // The Readonly class is built with the same rule as the checkbox: the prefix is added
            // unless the class already starts with "Readonly".
            if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sFormatClass = "Readonly" + sClassString ;
            }
            else
            {
               sFormatClass = sClassString ;
            }
            WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"") ;
            if ( StringUtil.Len( sFormatClass) > 0 )
            {
               WriteHtmlText( " class=\""+sFormatClass+"\"") ;
            }
            if ( StringUtil.Len( sVisibleStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sVisibleStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes either an active select or, when disabled, a read-only span plus a hidden field.
      /// Only nEnabled equal to 1 gives the select. Any other value, 2 included, takes the
      /// read-only path. Unlike gx_combobox_ctrl2, this select has no id attribute.
      /// </summary>
      private void gx_combobox_ctrl( GeneXus.WebControls.GXCombobox cmbCObjCtrl , string sCtrlName , string sValue , string sType , int nVisible , int nEnabled , int nRows , short nFormat , string sStyleString , string sClassString , string sFormatedValue , int nJScriptCode , string sUserOnClickCode , string sEventName , string sTags , string sCallerPgm )
      {
         string sJsCode;
         string sFormatClass;
         short c ;
         c = 1 ;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         if ( nEnabled == 1 )
         {
            if ( nJScriptCode == 1 )
            {
               sJsCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sJsCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
            }
            else if ( nJScriptCode == 4 )
            {
               sJsCode = "HZTipUsb(document.forms[0].TIUCOD);return false;" ;
            }
            else if ( nJScriptCode == 6 )
            {
               sJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
            }
            else if ( nJScriptCode == 0 )
            {
               sJsCode = "" ;
            }
            else
            {
               sJsCode = "" ;
            }
            WriteHtmlText( "<select size=" + StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", "")) +" name=\"" +sCtrlName +"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( sTags) ;
            gx_on_js_event("gxoch0", sJsCode, sUserOnClickCode) ;
            WriteHtmlTextNl( ">") ;
            while ( c <= cmbCObjCtrl.ItemCount )
            {
               if ( StringUtil.StrCmp(sType, "int")==0 )
               {
                  WriteHtmlText( "<option value=\"" + StringUtil.Trim( cmbCObjCtrl.getItemValue( (int)(c)))) ;
               }
               else
               {
                  WriteHtmlText( "<option value=\"" + StringUtil.RTrim( cmbCObjCtrl.getItemValue( (int)(c)))) ;
               }
               if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue( (int)(c))), StringUtil.LTrim( sValue))==0 )
               {
                  WriteHtmlText( "\" selected >") ;
               }
               else
               {
                  WriteHtmlText( "\">") ;
               }
               if ( nFormat == 0 )
               {
                  SendWebValue( cmbCObjCtrl.getItemText( (int)(c))) ;
               }
               else if ( nFormat == 3 )
               {
                  SendWebValueSpace( cmbCObjCtrl.getItemText( (int)(c))) ;
               }
               else
               {
                  WriteHtmlText( cmbCObjCtrl.getItemText( (int)(c))) ;
               }
               skipLines(1) ;
               c = (short)(c+1) ;
            }
            WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sFormatClass = "Readonly" + sClassString ;
            }
            else
            {
               sFormatClass = sClassString ;
            }
            WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"") ;
            if ( StringUtil.Len( sFormatClass) > 0 )
            {
               WriteHtmlText( " class=\""+sFormatClass+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
            // Without a select in the read-only path, this hidden field is the only thing that
            // carries the control's name and value in the posted form.
            gx_hidden_field( sCtrlName, sValue) ;
         }
      }

      /// <summary>
      /// Writes a hidden input on a new line. The value is written through SendWebValue, between
      /// the opening and closing quote of the value attribute.
      /// </summary>
      private void gx_hidden_field( string sCtrlName , string sValue )
      {
         skipLines(1) ;
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Copies defedtCaeCod_Enabled into edtCaeCod_Enabled.
      /// </summary>
      protected void init_level_properties12( )
      {
         edtCaeCod_Enabled = defedtCaeCod_Enabled ;
      }

   }

}
