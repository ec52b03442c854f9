/*
 * Writes the HTML for image, radio-group and button controls of the bravano page straight into the
 * response through context.WriteHtmlText, and sets the page object's starting state. Each
 * rendering method builds one element in a fixed order: the opening tag, then the access key, id,
 * class and style attributes, then the caller's raw tags, then the close. All three control kinds
 * share the nJScriptCode mapping to client script (1 close, 2 clear form, 3 help, 5 fire a named
 * event) and hand their click script to gx_on_js_event. initialize resets every field to an empty
 * value, and initialize_properties assigns the control names and grid styles. cleanup flushes
 * output before it closes connections.
 */
using System;
using System.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class bravano : GXHttpHandler
   {
      /// <summary>
      /// Writes one image control. A disabled image is wrapped by gx_link_start and gx_link_end so
      /// that sLinkURL still works. An enabled image becomes either an anchor around an img, for
      /// browser type 5 or for type 2 with a version string at or below "5.0", or an input of type
      /// image. Each caller string is concatenated into the markup unchanged.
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
         string sCode = "";
         string sTooltipTextStr ;
         // GXUtil.AccessKey extracts the access key marked inside the tooltip, and
         // AccessKeyCaption gives the tooltip text with that mark removed. A key found this way
         // replaces the sAccesskey argument, and an empty result keeps the argument.
         sTooltipTextStr = GXUtil.AccessKey( sTooltipText) ;
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipTextStr)) != 0 )
         {
            sAccesskey = sTooltipTextStr ;
         }
         // Hiding is done only through CSS, so an invisible image is still written into the page,
         // and the later width, height and border rules are appended after the display:none entry.
         sStyleString = sStyleString + ( (nVisible!=0) ? "" : ";display:none;" );
         // sCode is built only for enabled images. A disabled image takes the link path below and
         // never uses the script.
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               // sCallerPgm is lower-cased and inserted as the second argument of GX_help, without
               // quotes.
               sCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               // Unlike the copy in gx_radio_ctrl2, this event script has no gxSubmit() of its
               // own. The anchor branch below appends one, and an input of type image submits the
               // form itself.
               sCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else if ( nJScriptCode == 0 )
            {
               sCode = "";
            }
            else
            {
               sCode = "";
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nEnabled != 0 )
            {
               gx_start_js_anchor(sCode, sUserOnClickCode, sLinkURL, sLinkTarget);
            }
            else
            {
               gx_link_start(sLinkURL, sLinkTarget);
            }
            context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
         }
         else
         {
            // This browser test must match the one before the closing tag, because that test
            // decides whether an </a> is written. The version check is a string comparison against
            // "5.0", so "4.0" and "5.0" pass and "5.5" does not.
            if ( ( ( context.GetBrowserType() == 5 ) ) || ( ( context.GetBrowserType() == 2 ) &&  StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") <= 0 ) )
            {
               context.WriteHtmlText( "<a href=\"#\"") ;
               // gxSubmit() is added to the click script for every code except 4. For example,
               // code 5 with event "E1" gives "gxdisableformnvis();GX_setevent('E1');gxSubmit();".
               gx_on_js_event("onclick", sCode+((nJScriptCode==4)?"":"gxSubmit();"), sUserOnClickCode);
               context.WriteHtmlText( ">") ;
               context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
            else
            {
               // An input of type image submits the form when clicked, so no gxSubmit() is
               // appended here. An early "return false;" in sCode is the only thing that stops the
               // submit.
               context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
               gx_on_js_event("onclick", sCode, sUserOnClickCode);
            }
         }
         // The access key is written only when the tooltip mark or the caller supplied one.
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         context.WriteHtmlText( " id=\""+sInternalName+"\"") ;
         if ( nVerticalSpace != 0 )
         {
            // StringUtil.Str formats the number in a field of width 10, and LTrim removes the left
            // padding. A spacing of 5 is written as vspace="5".
            context.WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
         }
         if ( nHorizontalSpace != 0 )
         {
            context.WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "")!=0 )
         {
            context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when no CSS class is given, even for width 0, so unstyled
         // images get an explicit border of 0. With a class, it is written only for a positive
         // width, and the same width also goes into the style so it is applied alongside the class
         // rules.
         if ( StringUtil.Len( sClassString) == 0 || nBorderWidth > 0 )
         {
            // The width is formatted in a field of 3 and not trimmed, so the attribute value keeps
            // any padding that Str adds.
            context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText), "")!=0 )
         {
            context.WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "")!=0 )
         {
            context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( nWidth > 0 )
         {
            // Width and height are appended as bare numbers with no unit. An nWidth of 120 adds
            // ";width: 120" to the style string.
            sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
         }
         if ( nHeight > 0 )
         {
            sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            // The style attribute carries everything collected above: the caller's style,
            // display:none when hidden, the border width, the width and the height.
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         // sTags is raw markup placed between the last attribute and the closing "/>", so it must
         // already hold complete attribute text.
         context.WriteHtmlText( sTags) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "")!=0 )
         {
            context.WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
         }
         context.WriteHtmlText( "/>") ;
         // The closing elements mirror the opening branches. The link opened by gx_link_start is
         // closed by gx_link_end, and the </a> is written only when the same browser test chose
         // the anchor form.
         if ( nEnabled == 0 )
         {
            if ( nEnabled != 0 )
            {
               gx_end_js_anchor(sCode, sUserOnClickCode, sLinkURL);
            }
            else
            {
               gx_link_end(sLinkURL);
            }
         }
         else
         {
            if ( ( ( context.GetBrowserType() == 5 ) ) || ( ( context.GetBrowserType() == 2 ) &&  StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") <= 0 ) )
            {
               context.WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Writes a radio group with one input per item of radRObjCtrl. Orientation 1 lays the items
      /// out in a table, nRadioColumns per row. Any other orientation writes them one after another
      /// inside a span. The group adds no click script.
      /// </summary>
      private void gx_radio_ctrl( GeneXus.WebControls.GXRadio radRObjCtrl ,
                                  string sCtrlName ,
                                  string sValue ,
                                  int nVisible ,
                                  int nEnabled ,
                                  int nRadioColumns ,
                                  int nOrientation ,
                                  string sStyleString ,
                                  string sClassString ,
                                  string sTags )
      {
         int i ;
         int j ;
         string LclCtrlClass ;
         // StringSearch returns the 1-based position of "Readonly", so a class already starting
         // with it is kept as it is. For example, "Attribute" becomes "ReadonlyAttribute" when the
         // group is disabled, while "ReadonlyAttribute" is unchanged. An empty class stays empty.
         if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
         {
            LclCtrlClass = "Readonly" + sClassString ;
         }
         else
         {
            LclCtrlClass = sClassString ;
         }
         // Items are numbered from 1, and i runs up to ItemCount inclusive. An empty radio control
         // writes only the container's opening and closing tags.
         i = 1 ;
         j = 0 ;
         sStyleString = sStyleString + ( (nVisible!=0) ? "" : ";display:none;" );
         if ( nOrientation == 1 )
         {
            // The table form always writes the class and style attributes, even when they are
            // empty. The span form below writes each one only when it has text.
            context.WriteHtmlText( "<table class=\""+LclCtrlClass+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            context.WriteHtmlText( "<span") ;
            if ( StringUtil.Len( LclCtrlClass) > 0 )
            {
               context.WriteHtmlText( " class=\""+LclCtrlClass+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         while ( i <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               // j cycles through 0 to nRadioColumns - 1: a row opens at an item where j is 0 and
               // closes after the item that brings j back to 0. With 3 columns, items 1 and 4 open
               // rows and items 3 and 6 close them. With 1 or fewer columns j stays 0, so every
               // item is its own row.
               if ( j == 0 )
               {
                  context.WriteHtmlText( "<tr>") ;
               }
               context.WriteHtmlText( "<td>") ;
            }
            // skipLines is called before and after every item, once on each side.
            skipLines(1);
            context.WriteHtmlText( "<input type=radio") ;
            context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            context.WriteHtmlText( " value=\""+radRObjCtrl.getItemValue((short)i)+"\"") ;
            // An item is checked when its value equals sValue after trailing spaces are removed
            // from both. A padded "A  " therefore matches "A", and no item is checked when sValue
            // matches none of them.
            if ( StringUtil.StrCmp(sValue.TrimEnd( ' '), radRObjCtrl.getItemValue((short)i).TrimEnd( ' '))==0 )
            {
               context.WriteHtmlText( " checked") ;
            }
            context.WriteHtmlText( sTags) ;
            context.WriteHtmlText( ">") ;
            if ( nEnabled == 0 )
            {
               // A disabled group is switched off by an inline GXDisableCtrl script with the group
               // name, written after each item, so the script runs once per item for the same
               // name.
               context.WriteHtmlText( "<script>GXDisableCtrl(\"" + sCtrlName + "\")</script>") ;
            }
            // The item text goes out through SendWebValue rather than WriteHtmlText, unlike the
            // raw markup around it.
            context.SendWebValue( radRObjCtrl.getItemText((short)i)) ;
            if ( nOrientation == 1 )
            {
               context.WriteHtmlText( "</td>") ;
               if ( nRadioColumns > 1 )
               {
                  j = ((j)+1) % nRadioColumns;
               }
               if ( j == 0 )
               {
                  context.WriteHtmlText( "</tr>") ;
               }
            }
            skipLines(1);
            i = (int)(i+1);
         }
         if ( nOrientation == 1 )
         {
            context.WriteHtmlTextNl( "</table>") ;
         }
         else
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Works like gx_radio_ctrl, with one difference: each input also gets the script chosen by
      /// nJScriptCode plus sUserOnClickCode, attached through gx_on_js_event under the name
      /// "gxoch0".
      /// </summary>
      private void gx_radio_ctrl2( GeneXus.WebControls.GXRadio radRObjCtrl ,
                                   string sCtrlName ,
                                   string sValue ,
                                   int nVisible ,
                                   int nEnabled ,
                                   int nRadioColumns ,
                                   int nOrientation ,
                                   string sStyleString ,
                                   string sClassString ,
                                   int nJScriptCode ,
                                   string sUserOnClickCode ,
                                   string sEventName ,
                                   string sTags ,
                                   string sCallerPgm )
      {
         string sCode;
         int i ;
         int j ;
         string LclCtrlClass ;
         // The rule is the same as in gx_radio_ctrl. A disabled group whose class does not already
         // start with "Readonly" gets that prefix added.
         if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
         {
            LclCtrlClass = "Readonly" + sClassString ;
         }
         else
         {
            LclCtrlClass = sClassString ;
         }
         // The script is chosen whether or not the group is enabled. A disabled group still
         // carries the handler, and the per-item GXDisableCtrl call handles the disabling.
         if ( nJScriptCode == 1 )
         {
            sCode = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sCode = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
         }
         else if ( nJScriptCode == 5 )
         {
            // Nothing here appends gxSubmit() the way gx_bitmap's anchor branch does, so code 5
            // includes the submit call itself. Choosing an item sets the event and then submits
            // the form.
            sCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
         }
         else if ( nJScriptCode == 0 )
         {
            sCode = "";
         }
         else
         {
            sCode = "";
         }
         i = 1 ;
         j = 0 ;
         sStyleString = sStyleString + ( (nVisible!=0) ? "" : ";display:none;" );
         if ( nOrientation == 1 )
         {
            context.WriteHtmlText( "<table class=\""+LclCtrlClass+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            context.WriteHtmlText( "<span") ;
            if ( StringUtil.Len( LclCtrlClass) > 0 )
            {
               context.WriteHtmlText( " class=\""+LclCtrlClass+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         while ( i <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               // Rows open and close as in gx_radio_ctrl: j counts columns modulo nRadioColumns
               // and stays 0 for one column or fewer.
               if ( j == 0 )
               {
                  context.WriteHtmlText( "<tr>") ;
               }
               context.WriteHtmlText( "<td>") ;
            }
            skipLines(1);
            context.WriteHtmlText( "<input type=radio") ;
            context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            context.WriteHtmlText( " value=\""+radRObjCtrl.getItemValue((short)i)+"\"") ;
            // As in gx_radio_ctrl, an item is checked when its value matches sValue after trailing
            // spaces are dropped from both.
            if ( StringUtil.StrCmp(sValue.TrimEnd( ' '), radRObjCtrl.getItemValue((short)i).TrimEnd( ' '))==0 )
            {
               context.WriteHtmlText( " checked") ;
            }
            context.WriteHtmlText( sTags) ;
            // The handler is attached after sTags and before the closing ">", so it ends up as an
            // attribute of each input.
            gx_on_js_event("gxoch0", sCode, sUserOnClickCode);
            context.WriteHtmlText( ">") ;
            if ( nEnabled == 0 )
            {
               context.WriteHtmlText( "<script>GXDisableCtrl(\"" + sCtrlName + "\")</script>") ;
            }
            context.SendWebValue( radRObjCtrl.getItemText((short)i)) ;
            if ( nOrientation == 1 )
            {
               context.WriteHtmlText( "</td>") ;
               if ( nRadioColumns > 1 )
               {
                  j = ((j)+1) % nRadioColumns;
               }
               if ( j == 0 )
               {
                  context.WriteHtmlText( "</tr>") ;
               }
            }
            skipLines(1);
            i = (int)(i+1);
         }
         if ( nOrientation == 1 )
         {
            context.WriteHtmlTextNl( "</table>") ;
         }
         else
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a button with no tooltip. It passes an empty sTooltipText to gx_button_ctrl2, so
      /// only the caption can provide an access key.
      /// </summary>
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
         this.gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
      }

      /// <summary>
      /// Writes a single input element for a button. nReset selects the type: 1 writes SUBMIT, 0
      /// writes RESET, and any other value writes BUTTON. A disabled button gets either the
      /// DISABLED attribute or a click handler that cancels the click. An enabled button gets
      /// sJsCode followed by the script chosen by nJScriptCode.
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
         string sCode;
         sStyleString = sStyleString + ( (nVisible!=0) ? "" : ";display:none;" );
         context.WriteHtmlText( "<input type=") ;
         if ( nReset == 1 )
         {
            context.WriteHtmlText( "SUBMIT") ;
         }
         else if ( nReset == 0 )
         {
            context.WriteHtmlText( "RESET") ;
         }
         else
         {
            context.WriteHtmlText( "BUTTON") ;
         }
         string sTooltipTextStr ;
         // The access key is taken from the caption first. The tooltip is searched only when the
         // caption has no marked key, and the caption is shown with its mark removed either way.
         sTooltipTextStr = GXUtil.AccessKey( sCaption) ;
         sCaption = GXUtil.AccessKeyCaption( sCaption) ;
         // When the caption has no marked key, the tooltip's mark is stripped as well, so the
         // title attribute shows clean text. When the caption does have a key, the tooltip is
         // written exactly as it was given.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipTextStr)) == 0 )
         {
            sTooltipTextStr = GXUtil.AccessKey( sTooltipText) ;
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
         }
         // A marked key from the caption or the tooltip overrides the sAccesskey argument, and the
         // argument is used only when neither has one.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipTextStr)) != 0 )
         {
            sAccesskey = sTooltipTextStr ;
         }
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         // The caption is written as the value attribute, with its access key mark already
         // removed.
         context.WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "")!=0 )
         {
            context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         // The gxevent attribute is always written, even when sEventName is empty, so every button
         // carries its event name in the markup.
         context.WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         if ( nEnabled == 0 )
         {
            // && binds tighter than ||, so browser type 1 gets DISABLED at any version. Type 2
            // gets it only when the version string compares at or above "5.0". Every other browser
            // gets a handler that returns false instead.
            if ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 2 ) &&  StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") >= 0 )
            {
               context.WriteHtmlText( " DISABLED") ;
            }
            else
            {
               context.WriteHtmlText( " onclick=\"return false;\"") ;
            }
         }
         else
         {
            if ( nJScriptCode == 1 )
            {
               sCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else if ( nJScriptCode == 0 )
            {
               sCode = "";
            }
            else
            {
               sCode = "";
            }
            // sJsCode runs before the built-in script. With code 1 the built-in part ends in
            // "return false;", so user code placed after it through gx_on_js_event may never run.
            sCode = sJsCode + sCode;
            gx_on_js_event("onclick", sCode, sUserOnClickCode);
         }
         // sTags is written after a space, and the tag is closed with ">" only, not "/>".
         context.WriteHtmlText( " "+sTags+">") ;
      }

      /// <summary>
      /// Assigns the names the page's controls are rendered and looked up by, then sets the grid's
      /// default style. Names for screen variables carry a leading underscore, such as "_TIUCOD",
      /// while buttons, labels and tables use plain names. initialize also writes many of these
      /// fields, so whichever of the two methods runs later decides their final values.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_enter1_Internalname = "BTN_ENTER1";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavSenhadigitada_Internalname = "_SENHADIGITADA";
         bttButton1_Internalname = "BUTTON1";
         bttBtn_help1_Internalname = "BTN_HELP1";
         tblTable1_Internalname = "TABLE1";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavDatemisini_Internalname = "_DATEMISINI";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavDatemisfim_Internalname = "_DATEMISFIM";
         tblTable2_Internalname = "TABLE2";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavIndbaixadas_Internalname = "_INDBAIXADAS";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavUsbcod_Internalname = "_USBCOD";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavTiucod_Internalname = "_TIUCOD";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         radavIndopcaobaixa_Internalname = "_INDOPCAOBAIXA";
         tbltbl21_Internalname = "TBL21";
         /* Output Form */
         Form.Internalname = "FORM";
         imgprompt_Tiucod_Internalname = "PROMPT_TIUCOD";
         /* Subfile names */
         subSubfile1_Internalname = "SUBFILE1";
         // The Jsonclick and Link fields start empty, so controls are written without extra click
         // script or link targets unless other code sets them.
         cmbavIndbaixadas_Jsonclick = "";
         edtavDatemisini_Jsonclick = "";
         edtavDatemisfim_Jsonclick = "";
         edtavSenhadigitada_Jsonclick = "";
         edtCrcNroSeq_Jsonclick = "";
         edtCrcNroSeq_Link = "";
         edtCrcDatEmis_Jsonclick = "";
         edtCrcDatEmis_Link = "";
         edtCrcValRece_Jsonclick = "";
         edtUsbNom_Jsonclick = "";
         edtCrcDatBaix_Jsonclick = "";
         edtCrcDesHist_Jsonclick = "";
         edtUsbCod_Jsonclick = "";
         edtCrcCodUnid_Jsonclick = "";
         cmbCrcTipRece_Jsonclick = "";
         edtavUsbcod_Jsonclick = "";
         edtavTiucod_Jsonclick = "";
         radavIndopcaobaixa_Jsonclick = "";
         // This sets the same field that initialize fills with the prompt script for the _TIUCOD
         // field, so the order in which the two methods run decides whether the prompt link
         // survives.
         imgprompt_Tiucod_Link = "";
         // Grid defaults: back and title styles set to 1, the "Grid" CSS class, and the back-color
         // style set to 0.
         subSubfile1_Backstyle = 1;
         subSubfile1_Titlebackstyle = 1;
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 0;
         // DisplayMode 1 is set on the context's shared message list, so the setting applies to
         // every message shown by this request.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Puts every field into an empty starting state: numbers 0, strings "", flags false and
      /// dates DateTime.MinValue. It then creates the form, the message lists, the script-source
      /// collection and the combo and radio helper objects, and finally sets the current date and
      /// the prompt link.
      /// </summary>
      public override void initialize( )
      {
         // The request-handling counters and flags start at zero or false, so the request-state
         // and paging logic begins each instance from a known baseline.
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         AV22CrcNro = 0;
         GxWebError = 0;
         // DateTime.MinValue marks a date that has not been set yet. Gx_date is given today's date
         // at the end of this method.
         Gx_date = DateTime.MinValue;
         wbTemp = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         FormProcess = "";
         AV24DatEmi = DateTime.MinValue;
         AV23DatEmi = DateTime.MinValue;
         AV25UsbCod = "";
         AV39TiuCod = "";
         // The grid starts with no rows loaded, paging at record 0, and the end-of-data flag at 0.
         nRC_Subfile1 = 0;
         Subfile1_nFirstRecordOnPage = 0;
         Subfile1_nEOF = 0;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         subSubfile1_Backcolorstyle = 0;
         subSubfile1_Backstyle = 0;
         subSubfile1_Class = "";
         subSubfile1_Linesclass = "";
         subSubfile1_Backcolor = 0;
         subSubfile1_Allbackcolor = 0;
         subSubfile1_Internalname = "";
         subSubfile1_Titlebackstyle = 0;
         subSubfile1_Titlebackcolor = 0;
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock1_Name = "";
         lblTextblock8_Name = "";
         lblTextblock3_Name = "";
         lblTextblock4_Name = "";
         lblTextblock6_Name = "";
         lblTextblock2_Name = "";
         lblTextblock5_Name = "";
         lblTextblock7_Name = "";
         GXCCtl = "";
         GX_FocusControl = "";
         edtavSenhadigitada_Internalname = "";
         TempTags = "";
         chkavOp_Internalname = "";
         AV52Op = "";
         ROClassString = "";
         edtCrcNroSeq_Link = "";
         A256CrcNro = 0;
         edtCrcNroSeq_Internalname = "";
         edtCrcNroSeq_Jsonclick = "";
         edtCrcDatEmis_Link = "";
         edtCrcDatEmis_Internalname = "";
         A242CrcDat = DateTime.MinValue;
         edtCrcDatEmis_Jsonclick = "";
         gxCalCtrlInc = 0;
         edtCrcValRece_Internalname = "";
         A243CrcVal = 0;
         edtCrcValRece_Jsonclick = "";
         edtUsbNom_Internalname = "";
         A147UsbNom = "";
         edtUsbNom_Jsonclick = "";
         edtCrcDatBaix_Internalname = "";
         A245CrcDat = DateTime.MinValue;
         edtCrcDatBaix_Jsonclick = "";
         edtCrcDesHist_Internalname = "";
         A244CrcDes = "";
         edtCrcDesHist_Jsonclick = "";
         edtUsbCod_Internalname = "";
         A70UsbCod = "";
         edtUsbCod_Jsonclick = "";
         edtCrcCodUnid_Internalname = "";
         A253CrcCod = 0;
         edtCrcCodUnid_Jsonclick = "";
         A252CrcTip = 0;
         cmbCrcTipRece_Internalname = "";
         cmbCrcTipRece_Jsonclick = "";
         scmdbuf = "";
         AV41DatBai = DateTime.MinValue;
         AV42DatBai = DateTime.MinValue;
         A144TiuCod = "";
         // The n-prefixed flags paired with the A-prefixed fields all start false, the same for
         // each pair.
         n144TiuCod = false;
         n252CrcTip = false;
         n253CrcCod = false;
         n70UsbCod = false;
         n244CrcDes = false;
         n245CrcDat = false;
         n147UsbNom = false;
         n243CrcVal = false;
         n242CrcDat = false;
         Subfile1_nRecordCount = 0;
         imgprompt_Tiucod_Link = "";
         nDoneStart = 0;
         AV46SenhaD = "";
         edtavDatemisini_Internalname = "";
         edtavDatemisfim_Internalname = "";
         cmbavIndbaixadas_Internalname = "";
         AV40IndBai = "";
         edtavUsbcod_Internalname = "";
         edtavTiucod_Internalname = "";
         AV43IndOpc = "";
         radavIndopcaobaixa_Internalname = "";
         returnInSub = false;
         AV26TemErr = "";
         AV28RolMul = "";
         AV32Primei = "";
         AV33UsbCod = "";
         Gx_msg = "";
         AV34UsuCod = "";
         AV35UsuCod = 0;
         AV31RolTom = "";
         AV29RolSeq = "";
         AV27RolEmp = "";
         AV30RolTom = "";
         AV36RolMul = "";
         AV38ValRec = 0;
         AV37ValPag = 0;
         AV48QtdBai = 0;
         AV47CrcDes = "";
         AV49CrcVal = 0;
         Subfile1_nCurrentRecord = 0;
         tbltbl21_Internalname = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         cmbavIndbaixadas_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         edtavUsbcod_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         edtavTiucod_Jsonclick = "";
         imgprompt_Tiucod_Internalname = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         radavIndopcaobaixa_Jsonclick = "";
         tblTable2_Internalname = "";
         edtavDatemisini_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtavDatemisfim_Jsonclick = "";
         GXt_char3 = "";
         tblTable1_Internalname = "";
         bttBtn_first_Internalname = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Internalname = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Internalname = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Internalname = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_enter1_Internalname = "";
         bttBtn_enter1_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         lblTextblock8_Internalname = "";
         lblTextblock8_Jsonclick = "";
         edtavSenhadigitada_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttBtn_help1_Internalname = "";
         bttBtn_help1_Jsonclick = "";
         // Two separate message lists are created here, apart from the context's own list.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         // These GXCombobox and GXRadio objects are created once per instance. The radio field has
         // the same name as the parameter of the radio-rendering methods, so inside those methods
         // the parameter shadows it.
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "";
         radRObjCtrl = new GeneXus.WebControls.GXRadio();
         GXt_char8 = "";
         // Gx_date is set to today's date as returned by DateTimeUtil.Today, replacing the
         // DateTime.MinValue assigned earlier in this method.
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         // The context's error code is reset to 0.
         context.Gx_err = 0;
         // The prompt link calls HZTipUsb with the form field named "_TIUCOD", the internal name
         // initialize_properties gives the matching input. The link breaks if that name changes.
         imgprompt_Tiucod_Link = "javascript:HZTipUsb(document.forms[0]._TIUCOD);";
      }

      /// <summary>
      /// This method has an empty body, so cleanup's call to it does nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The output buffer is flushed before the connections are closed, so pending HTML is written
      /// out first. Only an instance with IsMain set closes the context's connections; any other
      /// instance leaves them open.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
      }
   }
}
