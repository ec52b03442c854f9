/*
 * Writes an image control as HTML into the response, sets the page's control names and default
 * properties, and releases resources at the end of a request. gx_bitmap writes a tag one attribute
 * at a time into the response. A disabled image becomes a plain img wrapped by gx_link_start and
 * gx_link_end. An enabled one becomes either an img inside an anchor that runs script on click, or
 * an input of type image. Visibility, border, width and height are folded into the style string,
 * which is written near the end of the tag. cleanup flushes output before closing cursors and,
 * only for the main program, connections.
 */
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class garrania : GeneXus.Http.GXDataArea {
      /// <summary>
      /// Each WriteHtmlText call appends to one open tag, so the steps must run in this order: open
      /// the tag, add attributes, then close it with "/&gt;". The matching link or anchor end is
      /// written only after that.
      /// </summary>
      private void gx_bitmap(string sInternalName, string sAccesskey, string sImageURL, int nVisible, int nEnabled, string sAlternateText, string sTooltipText, int nBorderWidth, int nAutoresize, int nWidth, int nHeight, int nVerticalSpace, int nHorizontalSpace, string sLinkURL, string sLinkTarget, int nJScriptCode, string sUserOnClickCode, string sEventName, string sStyleString, string sClassString, string sAlign, string sTags, string sUseMap, string sJsDynCode, string sCallerPgm)
      {
         string sJSExec;
         string sAccessKeyTag;
         // If the tooltip text yields an access key, that key replaces sAccesskey, and the tooltip
         // is reduced to its caption form.
         sAccessKeyTag = GeneXus.Utils.GXUtil.AccessKey( sTooltipText);
         sTooltipText = GeneXus.Utils.GXUtil.AccessKeyCaption( sTooltipText);
         sJSExec = "";
         if ( ! ( StringUtil.StrCmp(sAccessKeyTag, StringUtil.RTrim( "")) == 0 ) )
         {
            sAccesskey = sAccessKeyTag ;
         }
         // A hidden image is still written, with display:none added to its style.
         sStyleString += ((nVisible!=0) ? "" : ";display:none;") ;
         if ( nEnabled != 0 )
         {
            // The script depends on the code: 1 closes, 2 clears the form, 3 opens help, and 5
            // disables the form and sets sEventName. Code 4 and any other value leave the script
            // empty. Disabled images get no script at all.
            if ( nJScriptCode == 1 )
            {
               sJSExec = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sJSExec = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               // For example, with sCallerPgm "GArrania" this yields
               // "GX_help('./',garrania);return false;".
               sJSExec = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sJSExec = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
            }
            else
            {
               sJSExec = "" ;
            }
         }
         // A disabled image is only a picture, optionally inside a link, so it is written as a
         // plain img.
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget) ;
            context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
         }
         else
         {
            // Browser type 5, or type 2 whose trimmed version string compares at or below "5.0",
            // gets an anchor around an img. The same test is repeated near the end so that this
            // anchor is closed.
            if ( (context.GetBrowserType() == 5) || ( (context.GetBrowserType() == 2) && ( StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), StringUtil.RTrim( "5.0")) <= 0 ) ) )
            {
               context.WriteHtmlText( "<a href=\"#\"") ;
               // Here gxSubmit() is added after the script unless the code is 4. In the input
               // branch below, nothing is added.
               gx_on_js_event("onclick", sJSExec + ( (nJScriptCode==4) ? "" : "gxSubmit();") , sUserOnClickCode);
               context.WriteHtmlText( ">") ;
               context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
            else
            {
               // An input of type image submits its form when clicked, so no gxSubmit call is
               // added to its onclick.
               context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
               gx_on_js_event("onclick", sJSExec, sUserOnClickCode);
            }
         }
         if ( StringUtil.Len( sAccesskey) > 0 )
         {
            context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         context.WriteHtmlText( " id=\""+sInternalName+"\"") ;
         // Zero spacing values write no vspace or hspace attribute. For example, 8 becomes
         // vspace="8".
         if ( nVerticalSpace != 0 )
         {
            context.WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
         }
         if ( nHorizontalSpace != 0 )
         {
            context.WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
         {
            context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when there is no class, even for width 0, or when the
         // width is positive. If there is also a class, the width is repeated as border-width in
         // the style.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString += ";border-width: "+StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText), "") != 0 )
         {
            context.WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
         {
            context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         // Width and height are added to the style with no unit. For example, nWidth 120 adds
         // ";width: 120".
         if ( nWidth > 0 )
         {
            sStyleString += ";width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
         }
         if ( nHeight > 0 )
         {
            sStyleString += ";height: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         // sTags is written as it is, so it must already be valid attribute text.
         context.WriteHtmlText( sTags) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "") != 0 )
         {
            context.WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
         }
         // The self-closing form serves both the img tag and the input tag.
         context.WriteHtmlText( "/>") ;
         // This closing step mirrors the choice made when the tag was opened: a link end for a
         // disabled image, or the anchor end under the same browser test.
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL) ;
         }
         else
         {
            if ( (context.GetBrowserType() == 5) || ( (context.GetBrowserType() == 2) && ( StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), StringUtil.RTrim( "5.0")) <= 0 ) ) )
            {
               context.WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Sets the internal names that become control ids and names, then the defaults. The _ATDNRO,
      /// _VALCONTEUDO and _VALINDICADOR fields start disabled (Enabled 0), while the description
      /// fields start enabled. Links and targets start empty.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton1_Internalname = "BUTTON1";
         bttButton4_Internalname = "BUTTON4";
         bttBt_apagaautoridade_Internalname = "BT_APAGAAUTORIDADE";
         bttButton9_Internalname = "BUTTON9";
         imgVinculo_Internalname = "VINCULO";
         imgLista_Internalname = "LISTA";
         bttButton10_Internalname = "BUTTON10";
         bttBtn_help2_Internalname = "BTN_HELP2";
         bttButton6_Internalname = "BUTTON6";
         bttButton2_Internalname = "BUTTON2";
         edtavAtdnronavegar_Internalname = "_ATDNRONAVEGAR";
         bttButton3_Internalname = "BUTTON3";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         tblTable1_Internalname = "TABLE1";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavAtdnro_Internalname = "_ATDNRO";
         edtavDscrevisar_Internalname = "_DSCREVISAR";
         tbltbl22_Internalname = "TBL22";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavDicnroetiqueta_Internalname = "_DICNROETIQUETA";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavDiscodsubcampo_Internalname = "_DISCODSUBCAMPO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCatnrorepcampo_Internalname = "_CATNROREPCAMPO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavSatnrorepsubcampo_Internalname = "_SATNROREPSUBCAMPO";
         bttBt_apagacampo_Internalname = "BT_APAGACAMPO";
         bttBt_apagasubcampo_Internalname = "BT_APAGASUBCAMPO";
         tbltbl34_Internalname = "TBL34";
         tblTable2_Internalname = "TABLE2";
         tbltbl19_Internalname = "TBL19";
         bttButton11_Internalname = "BUTTON11";
         bttButton5_Internalname = "BUTTON5";
         bttButton7_Internalname = "BUTTON7";
         bttButton8_Internalname = "BUTTON8";
         edtavDscdocumentos_Internalname = "_DSCDOCUMENTOS";
         edtavDscdicionario_Internalname = "_DSCDICIONARIO";
         tbltbl45_Internalname = "TBL45";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
         edtavAtdnronavegar_Jsonclick = "";
         imgLista_Linktarget = "";
         imgLista_Link = "";
         imgVinculo_Linktarget = "";
         imgVinculo_Link = "";
         edtavDscrevisar_Jsonclick = "";
         edtavDscrevisar_Enabled = 1;
         edtavDscrevisar_Visible = 1;
         edtavAtdnro_Jsonclick = "";
         edtavAtdnro_Enabled = 0;
         edtavSatnrorepsubcampo_Jsonclick = "";
         edtavCatnrorepcampo_Jsonclick = "";
         edtavDiscodsubcampo_Jsonclick = "";
         edtavDicnroetiqueta_Jsonclick = "";
         subSubfile1_Titlebackstyle = 1;
         edtavDscdicionario_Jsonclick = "";
         edtavDscdicionario_Linktarget = "";
         edtavDscdicionario_Link = "";
         edtavDscdicionario_Enabled = 1;
         edtavDscdocumentos_Jsonclick = "";
         edtavDscdocumentos_Linktarget = "";
         edtavDscdocumentos_Link = "";
         edtavDscdocumentos_Enabled = 1;
         edtavValconteudo_Jsonclick = "";
         edtavValconteudo_Enabled = 0;
         edtavValindicador_Jsonclick = "";
         edtavValindicador_Enabled = 0;
         edtavDicnroetiquetagrid_Jsonclick = "";
         subSubfile1_Backstyle = 1;
         subSubfile1_Class = "GridConsulta";
         subSubfile1_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // 0xFFFFFF gives a white form background.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Recebe indicação campo e subcampo autoridade" ;
      }

      /// <summary>
      /// Buffered output is flushed first, then cursors are closed. Connections are closed only
      /// when IsMain is true; otherwise they stay open.
      /// </summary>
      protected void cleanup()
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Has no body, so the call in cleanup does nothing here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
