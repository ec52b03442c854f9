/*
 * Renders an HTML input button, assigns the page's control internal names and initial states, and
 * releases resources at the end of a request. gx_button_ctrl2 builds one tag through successive
 * WriteHtmlText calls. The opening "<input" is written first, then each attribute, then the
 * closing ">", so the order of writes decides the markup. initialize_properties sets fixed names
 * for labels, buttons, tables, editors, prompt images and the form, then empties click and link
 * fields and enables the description editors. cleanup flushes buffered output first, then calls
 * CloseOpenCursors, and closes the context's connections only when IsMain is true.
 */
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class talvinor090 : GeneXus.Http.GXHttpHandler
   {
      private void gx_button_ctrl2( int nReset , string sCtrlName , string sCaption , string sTooltipText ,
                                    string sAccesskey , string sStyleString , string sClassString ,
                                    int nVisible , int nEnabled , int nJScriptCode ,
                                    string sUserOnClickCode , string sEventName , string sTags ,
                                    string sJsCode , string sJsDynCode , string sCallerPgm )
      {
         // A hidden button keeps its other styles and only gains display:none, e.g. "color:red"
         // with nVisible 0 becomes "color:red;display:none;".
         sStyleString = sStyleString+(((nVisible!=0) ? "" : ";display:none;")) ;
         // nReset chooses the input type: 1 gives SUBMIT, 0 gives RESET and any other value gives
         // BUTTON; the tag stays open so the following writes add attributes to it.
         this.WriteHtmlText( "<input type="+((nReset==1) ? "SUBMIT" : ((nReset==0) ? "RESET" : "BUTTON")) );
         // The key derived from the caption is held in sCaptionHtml, and the caption is replaced
         // by the text AccessKeyCaption returns, which becomes the value attribute.
         string sCaptionHtml = GeneXus.Utils.GXUtil.AccessKey( sCaption) ;
         sCaption = GeneXus.Utils.GXUtil.AccessKeyCaption( sCaption) ;
         // When the caption yields no key (empty after right-trim), the tooltip is processed the
         // same way, so the key can come from the tooltip and the title text is rewritten too.
         if ( StringUtil.StrCmp(StringUtil.RTrim( "" ), StringUtil.RTrim( sCaptionHtml)) == 0 )
         {
            sCaptionHtml = GeneXus.Utils.GXUtil.AccessKey( sTooltipText) ;
            sTooltipText = GeneXus.Utils.GXUtil.AccessKeyCaption( sTooltipText) ;
         }
         // A key found in the caption or tooltip overrides the sAccesskey argument; the passed
         // value is kept only when neither yields one.
         if ( StringUtil.StrCmp(StringUtil.RTrim( "" ), StringUtil.RTrim( sCaptionHtml)) != 0 )
         {
            sAccesskey = sCaptionHtml ;
         }
         this.WriteHtmlText( " name=\""+sCtrlName+"\"" );
         this.WriteHtmlText( " value=\""+sCaption+"\"" );
         // The title is skipped when the tooltip is blank after right-trim, while accesskey, class
         // and style are tested by raw length, so a value of spaces alone is still written for
         // those three.
         if ( StringUtil.StrCmp(StringUtil.RTrim( "" ), StringUtil.RTrim( sTooltipText)) != 0 )
         {
            this.WriteHtmlText( " title=\""+sTooltipText+"\"" );
         }
         if ( StringUtil.Len( sAccesskey) > 0 )
         {
            this.WriteHtmlText( " accesskey=\""+sAccesskey+"\"" );
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            this.WriteHtmlText( " class=\""+sClassString+"\"" );
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            this.WriteHtmlText( " style=\""+sStyleString+"\" ");
         }
         // gxevent is written on every call, even when sEventName is empty.
         this.WriteHtmlText( " gxevent=\"" + sEventName+"\" " );
         // A disabled button gets DISABLED for browser type 1, or type 2 whose version string
         // compares at or above "5.0"; any other browser gets an onclick returning false, which
         // cancels the click instead.
         if ( nEnabled == 0 )
         {
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") >= 0 ) ) )
            {
               this.WriteHtmlText( " DISABLED" );
            }
            else
            {
               this.WriteHtmlText( " onclick=\"return false;\"" );
            }
         }
         else
         {
            string sJSEvt ;
            // nJScriptCode picks the built-in script: 1 closes, 2 clears the form, 3 opens help
            // for the lowercased caller program, 5 disables the form and sets sEventName as the
            // event; any other value, 4 included, adds nothing. Codes 1 to 3 end with "return
            // false;", which stops the default action, and code 5 does not.
            if ( nJScriptCode == 1 )
            {
               sJSEvt = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sJSEvt = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sJSEvt = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sJSEvt = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
            }
            else
            {
               sJSEvt = "" ;
            }
            // The caller's sJsCode runs before the built-in script, e.g. "a();" with code 2 gives
            // "a();ClearForm( this.form);return false;", which gx_on_js_event then writes as
            // onclick along with sUserOnClickCode.
            sJSEvt = sJsCode + sJSEvt;
            gx_on_js_event("onclick", sJSEvt, sUserOnClickCode);
         }
         // Extra tags go in after a separating space, just before the tag is closed.
         this.WriteHtmlText( " "+sTags );
         this.WriteHtmlText( ">" );
      }

      protected void initialize_properties( )
      {
         // These names identify each control when the page is rendered; labels, buttons and tables
         // use plain names, while the variable editors and the combo use names with a leading
         // underscore.
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         bttButton1_Internalname = "BUTTON1" ;
         bttButton2_Internalname = "BUTTON2" ;
         bttButton3_Internalname = "BUTTON3" ;
         bttButton4_Internalname = "BUTTON4" ;
         tbltbl5_Internalname = "TBL5" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         edtavSlcnro_Internalname = "_SLCNRO" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         edtavTidcod_Internalname = "_TIDCOD" ;
         edtavTiddes_Internalname = "_TIDDES" ;
         lblTextblock4_Internalname = "TEXTBLOCK4" ;
         edtavCodassunto_Internalname = "_CODASSUNTO" ;
         lblTextblock5_Internalname = "TEXTBLOCK5" ;
         cmbavTipclassif_Internalname = "_TIPCLASSIF" ;
         lblTextblock6_Internalname = "TEXTBLOCK6" ;
         edtavCodautor_Internalname = "_CODAUTOR" ;
         lblTextblock7_Internalname = "TEXTBLOCK7" ;
         edtavIdicod_Internalname = "_IDICOD" ;
         edtavIdides_Internalname = "_IDIDES" ;
         lblTextblock8_Internalname = "TEXTBLOCK8" ;
         edtavAutorl1_Internalname = "_AUTORL1" ;
         lblTextblock9_Internalname = "TEXTBLOCK9" ;
         edtavTitulol1_Internalname = "_TITULOL1" ;
         lblTextblock10_Internalname = "TEXTBLOCK10" ;
         edtavEdicao_Internalname = "_EDICAO" ;
         lblTextblock11_Internalname = "TEXTBLOCK11" ;
         edtavEdinro_Internalname = "_EDINRO" ;
         edtavEdinom25_Internalname = "_EDINOM25" ;
         lblTextblock12_Internalname = "TEXTBLOCK12" ;
         lblTextblock13_Internalname = "TEXTBLOCK13" ;
         edtavAnoedicao_Internalname = "_ANOEDICAO" ;
         edtavMesedicao_Internalname = "_MESEDICAO" ;
         lblTextblock14_Internalname = "TEXTBLOCK14" ;
         edtavLpucod_Internalname = "_LPUCOD" ;
         edtavLpunom_Internalname = "_LPUNOM" ;
         lblTextblock15_Internalname = "TEXTBLOCK15" ;
         edtavAconro_Internalname = "_ACONRO" ;
         lblTextblock16_Internalname = "TEXTBLOCK16" ;
         edtavSacnro_Internalname = "_SACNRO" ;
         lblTextblock17_Internalname = "TEXTBLOCK17" ;
         edtavTpacod_Internalname = "_TPACOD" ;
         edtavTpades_Internalname = "_TPADES" ;
         lblTextblock18_Internalname = "TEXTBLOCK18" ;
         edtavLoccod_Internalname = "_LOCCOD" ;
         lblTextblock19_Internalname = "TEXTBLOCK19" ;
         edtavQtdexemp_Internalname = "_QTDEXEMP" ;
         lblTextblock20_Internalname = "TEXTBLOCK20" ;
         edtavQtdvolumes_Internalname = "_QTDVOLUMES" ;
         lblTextblock21_Internalname = "TEXTBLOCK21" ;
         edtavForcod_Internalname = "_FORCOD" ;
         edtavFornom_Internalname = "_FORNOM" ;
         lblTextblock22_Internalname = "TEXTBLOCK22" ;
         edtavCaecod_Internalname = "_CAECOD" ;
         lblTextblock23_Internalname = "TEXTBLOCK23" ;
         edtavDoecodprop_Internalname = "_DOECODPROP" ;
         lblTextblock24_Internalname = "TEXTBLOCK24" ;
         edtavValunit_Internalname = "_VALUNIT" ;
         lblTextblock25_Internalname = "TEXTBLOCK25" ;
         edtavNommoeda_Internalname = "_NOMMOEDA" ;
         lblTextblock26_Internalname = "TEXTBLOCK26" ;
         edtavCurcod_Internalname = "_CURCOD" ;
         lblTextblock27_Internalname = "TEXTBLOCK27" ;
         edtavDcpnro_Internalname = "_DCPNRO" ;
         tbltbl14_Internalname = "TBL14" ;
         Form.Internalname = "FORM" ;
         // Each prompt image name is "PROMPT_" plus the suffix of its matching editor's name, e.g.
         // PROMPT_TIDCOD pairs with _TIDCOD.
         imgprompt_Tidcod_Internalname = "PROMPT_TIDCOD" ;
         imgprompt_Idicod_Internalname = "PROMPT_IDICOD" ;
         imgprompt_Edinro_Internalname = "PROMPT_EDINRO" ;
         imgprompt_Lpucod_Internalname = "PROMPT_LPUCOD" ;
         imgprompt_Tpacod_Internalname = "PROMPT_TPACOD" ;
         imgprompt_Loccod_Internalname = "PROMPT_LOCCOD" ;
         imgprompt_Forcod_Internalname = "PROMPT_FORCOD" ;
         // Click handlers and prompt links start empty, and the description editors (_FORNOM,
         // _TPADES, _LPUNOM, _EDINOM25, _IDIDES, _TIDDES) start enabled with the value 1.
         edtavDcpnro_Jsonclick = "" ;
         edtavCurcod_Jsonclick = "" ;
         edtavNommoeda_Jsonclick = "" ;
         edtavValunit_Jsonclick = "" ;
         edtavDoecodprop_Jsonclick = "" ;
         edtavCaecod_Jsonclick = "" ;
         edtavFornom_Jsonclick = "" ;
         edtavFornom_Enabled = 1 ;
         imgprompt_Forcod_Link = "" ;
         edtavForcod_Jsonclick = "" ;
         edtavQtdvolumes_Jsonclick = "" ;
         edtavQtdexemp_Jsonclick = "" ;
         imgprompt_Loccod_Link = "" ;
         edtavLoccod_Jsonclick = "" ;
         edtavTpades_Jsonclick = "" ;
         edtavTpades_Enabled = 1 ;
         imgprompt_Tpacod_Link = "" ;
         edtavTpacod_Jsonclick = "" ;
         edtavSacnro_Jsonclick = "" ;
         edtavAconro_Jsonclick = "" ;
         edtavLpunom_Jsonclick = "" ;
         edtavLpunom_Enabled = 1 ;
         imgprompt_Lpucod_Link = "" ;
         edtavLpucod_Jsonclick = "" ;
         edtavMesedicao_Jsonclick = "" ;
         edtavAnoedicao_Jsonclick = "" ;
         edtavEdinom25_Jsonclick = "" ;
         edtavEdinom25_Enabled = 1 ;
         imgprompt_Edinro_Link = "" ;
         edtavEdinro_Jsonclick = "" ;
         edtavEdicao_Jsonclick = "" ;
         edtavTitulol1_Jsonclick = "" ;
         edtavAutorl1_Jsonclick = "" ;
         edtavIdides_Jsonclick = "" ;
         edtavIdides_Enabled = 1 ;
         imgprompt_Idicod_Link = "" ;
         edtavIdicod_Jsonclick = "" ;
         edtavCodautor_Jsonclick = "" ;
         cmbavTipclassif_Jsonclick = "" ;
         edtavCodassunto_Jsonclick = "" ;
         edtavTiddes_Jsonclick = "" ;
         edtavTiddes_Enabled = 1 ;
         imgprompt_Tidcod_Link = "" ;
         edtavTidcod_Jsonclick = "" ;
         edtavSlcnro_Jsonclick = "" ;
         // Sets the context message list's display mode to 1 as the last step of initialization.
         context.GX_msglist.DisplayMode = 1 ;
      }

      protected void cleanup( )
      {
         // Buffered output is flushed before cursors and connections are closed, so what was
         // written reaches the response first.
         this.flushBuffer();
         CloseOpenCursors();
         AV21SlcNro = AV21SlcNro;
         AV56ParTip = AV56ParTip;
         AV58UndCod = AV58UndCod;
         // When IsMain is false the connections are left open.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected  void CloseOpenCursors( )
      {
      }

   }

}
