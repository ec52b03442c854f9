/*
 * Serves a web form that collects a start date, an end date and a numeric code from 0 to 999999,
 * then sends the browser to oimr011.aspx with those three values. On every request the start
 * routine asks pmip046 and pgsp029 whether the user may go on, and otherwise queues a redirect to
 * quariren049.aspx with a message. On POST the typed fields are then parsed, and any bad input is
 * flagged in wbErr. EVT252 decodes the submitted _EventName and runs the Enter or Voltar routine.
 * WE252 then either performs the redirect held in context.wjLoc or draws the form through the
 * chained wb_table methods, which share state through instance fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Caching;
using System.Data.Common;
using System.Security.Principal;
using System.Globalization;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.XML;
using GeneXus.Services;
namespace GeneXus.Programs {
   /// <summary>
   /// Page object built on GXDataArea: everything it shows is written through context write calls,
   /// and its per-request state lives in the private fields that initialize resets.
   /// </summary>
   public class talvinor064 : GXDataArea
   {
      /// <summary>
      /// Standalone constructor: builds its own GxContext and loads the data stores, and IsMain set
      /// to true makes cleanup close the connections at the end of the run.
      /// </summary>
      public talvinor064( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Embedded constructor: shares the caller's context, and IsMain set to false keeps cleanup
      /// from closing connections that the caller still uses.
      /// </summary>
      public talvinor064( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for a direct call; it reaches webExecute through executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Sets the ajax mode back to 0, so webExecute renders through the master page. The first URL
      /// parameter is read only while nGotPars is still 0, and getresponse sets nGotPars to 1.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
         }
      }

      /// <summary>
      /// The order matters: createObjects, then initialize resets the fields, then INITWEB reads
      /// parameters before the master page starts. cleanup runs even when the master page is
      /// skipped.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! ( ( gxajaxcallmode != 0 ) || ( GxWebError != 0 ) ) )
         {
            // The page is rendered through master page zenretia001, which calls back into this data
            // area. This is skipped for ajax calls or when a web error is already set.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new  Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // setDataArea hands this page to the master page before the master page's webExecute
            // runs, so the master page holds this object while it renders.
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// PA252 does the one-time setup, and START252 runs only while no web error is set. The
      /// return value is gxajaxcallmode, which INITWEB leaves at 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA252( ) ;
         if ( ( GxWebError == 0 ) )
         {
            START252( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // The response type is set to text/html and caching is turned off before the html and
         // head tags are written.
         wbTemp = context.ResponseContentType( "text/html") ;
         wbTemp = context.SetHeader( "pragma", "no-cache") ;
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         // Each Form.Meta item becomes a name/content meta tag. START252 adds the Generator,
         // Version and Description items, so these appear once START252 has run. The loop index is
         // 1-based and goes up to ItemCount inclusive.
         while ( idxLst <= Form.Meta.ItemCount )
         {
            context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
            // The content value goes through SendWebValue, the same call used for other displayed
            // values, while the name is written raw.
            context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
         // This compatibility meta tag is fixed and is written before any Metaequiv item.
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         // addContentType starts true, and this first pass over Metaequiv only looks for a
         // content-type entry. If one is found, its text becomes the response content type and the
         // default UTF-8 meta tag is skipped. For example, an item named "Content-Type  " matches
         // after lowering and trimming the trailing spaces.
         addContentType = true;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst)).TrimEnd(' '), "content-type") == 0 )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst)) ;
            }
            idxLst = (int)(idxLst+1) ;
         }
         if ( addContentType )
         {
            // The default charset meta tag is written only when no Metaequiv item named
            // content-type was found above.
            context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         idxLst = 1;
         // This second pass writes every Metaequiv item, including any content-type entry found
         // above, so that entry also appears as a meta tag.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. In a normal run it is empty and no BASE tag is
         // written.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles writes the theme stylesheet and the form's extra script sources before
         // the fixed script list below.
         define_styles( ) ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.WriteHtmlTextNl( "</head>") ;
         // FormProcess holds the body's onload and key handlers, which call functions from the
         // scripts loaded just above.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
         context.WriteHtmlText( "<body") ;
         // A background image is written only when Form.Background is non-blank after trimming.
         // initialize_properties sets it to empty, so by default none is written.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( Form.Background)) != 0 )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         // The bgcolor comes from Form.Backcolor, which initialize_properties sets to 0xFFFFFF.
         context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines( 1);
         // The form posts back to this same page. START252, STRUP250 and EVT252 treat any POST as
         // a submission of this form.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor064.aspx")+"\">") ;
         // The three event fields start empty. On POST, EVT252 reads them back to pick the routine
         // to run.
         gx_hidden_field("_EventName", "");
         gx_hidden_field("_EventGridId", "");
         gx_hidden_field("_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // sCallerURL travels with the form: START252 and STRUP250 read it back on POST. This way
         // the Referer captured on the first GET survives later posts, and WE252 can still return
         // the user to it.
         gx_hidden_field("sCallerURL", StringUtil.RTrim( context.sCallerURL));
         // _TODAY carries Gx_date as text with "/" as the separator.
         gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/"));
         context.WriteHtmlTextNl( "</form>") ;
         // include_jscripts comes after the closing form tag, so its focus call on
         // document.forms[0] runs once the form's fields exist.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Event results and drawing happen only while no web error is set.
         if ( ( GxWebError == 0 ) )
         {
            WE252( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT252( ) ;
      }

      /// <summary>
      /// Returns true because the page has an Enter routine, E11252, which EVT252 dispatches.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor064" ;
      }

      public override String GetPgmdesc( )
      {
         return "Assinaturas vincendas" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// First link in the drawing chain. While wbLoad is false it writes the messages and the
      /// tables. Otherwise it passes false down the chain, which writes nothing but still reaches
      /// wb_table2_10_252e and sets wbLoad to true. For example, a second call in the same request
      /// draws nothing.
      /// </summary>
      protected void WB250( )
      {
         if ( ! wbLoad )
         {
            // Messages appear above the tables, using the context's display mode and no CSS
            // classes. gx_msg_list2 empties the list after writing it.
            gx_msg_list2("", context.GX_msglist.DisplayMode, "", "", false);
            context.WriteHtmlText( "<P>") ;
            wb_table1_3_252( true) ;
         }
         else
         {
            wb_table1_3_252( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation called once the first table is closed: it ends that paragraph and opens the
      /// one that holds the date and code table.
      /// </summary>
      protected void wb_table1_3_252e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table2_10_252( true) ;
         }
         else
         {
            wb_table2_10_252( false) ;
         }
         return  ;
      }

      protected void wb_table2_10_252e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P>") ;
         }
         // End of the chain: wbLoad marks the form as drawn, whether or not output was written.
         wbLoad = true;
      }

      protected void START252( )
      {
         // The drawing flags are reset before the meta items are added and the start logic runs.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Assinaturas vincendas", 0) ;
         // Clearing wjLoc, nUserReturn and wbHandled keeps an earlier redirect or return from
         // carrying into this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On POST the caller URL comes from the hidden field written by RenderHtmlCloseForm; on
         // GET it comes from the Referer. STRUP250 reads it again on POST through ValueDecode.
         if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd(' '), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         // wbErr is cleared before STRUP250, so only parse errors from this request block the
         // event handling in EVT252.
         wbErr = false;
         STRUP250( ) ;
      }

      /// <summary>
      /// Start followed by event handling, the sequence getresponse runs before WE252.
      /// </summary>
      protected void WS252( )
      {
         START252( ) ;
         EVT252( ) ;
      }

      protected void EVT252( )
      {
         // Events exist only on POST; a GET returns at once and the page is simply drawn.
         if ( ! ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd(' '), "POST") == 0 ) )
         {
            return  ;
         }
         // Events are handled only when no redirect is pending, no user return is set and no field
         // failed to parse. So a badly typed date blocks Enter, and so does the login redirect
         // queued by E14252.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 && context.nUserReturn != 1 ) && ! ( wbErr ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Parsing trace: "EENTER." gives type "E" and rest "ENTER."; the last character "."
               // is removed, leaving "ENTER". Likewise "E'VOLTAR'." becomes "'VOLTAR'" with its
               // quotes kept, which is what the branch below compares against.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType.TrimEnd(' '), "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType.TrimEnd(' '), ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "RFR") == 0 )
                     {
                        // RFR only runs dynload_actions, which is empty here; WE252 then redraws
                        // the form.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        // Enter reaches E11252 only while wbErr is false.
                        if ( ! wbErr )
                        {
                           Rfr0gs = false;
                           if ( ! Rfr0gs )
                           {
                              E11252 ();
                           }
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "'VOLTAR'") == 0 )
                     {
                        // Voltar runs E12252, which queues a redirect to talvinor001.aspx, so
                        // WE252 redirects instead of drawing.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E12252 ();
                     }
                  }
                  else
                  {
                  }
               }
               // Any non-empty event name marks the request as handled, including names that match
               // none of the branches above.
               context.wbHandled = 1;
            }
         }
      }

      protected void WE252( )
      {
         // Order of decisions: a user return comes first, then a pending wjLoc redirect, and only
         // then a refresh. After the refresh both are checked again, because the load routine
         // could set either one.
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
            {
               // With no caller URL to go back to, the response is a small page whose script
               // closes the window.
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc) ;
               // wjLoc is cleared after the redirect, so the checks that follow in the same
               // request do not redirect again.
               context.wjLoc = "";
            }
            else
            {
               Rfr0gs = true;
               Refresh();
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
                  {
                     context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
                  {
                     context.Redirect( context.wjLoc) ;
                     context.wjLoc = "";
                  }
                  else
                  {
                  }
               }
            }
         }
      }

      protected void PA252( )
      {
         // nDonePA makes this setup run once per instance, and initialize sets it back to 0.
         // Initial focus goes to the start-date field, and STRUP250 may move it to a field that
         // failed to parse.
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock4_Name = "Textblock4";
            lblTextblock3_Name = "Textblock3";
            GX_FocusControl = edtavAssvctoini_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void Refresh( )
      {
         RF252( ) ;
      }

      protected void RF252( )
      {
         // The load routine and drawing run only when no redirect is pending and no user return is
         // set. For example, after E11252 sets wjLoc nothing is drawn here.
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
         {
            E13252 ();
            WB250( ) ;
         }
      }

      protected void STRUP250( )
      {
         // Gx_date is set to today before the start routine, which uses it as the default end
         // date.
         Gx_date = DateTimeUtil.Today();
         context.Gx_err = 0;
         // The prompt image's link calls HZForne with the _FORCOD field; include_jscripts defines
         // that function.
         imgprompt_Forcod_Link = "javascript:HZForne(document.forms[0]._FORCOD);";
         // The start routine E14252 runs between wbGlbDoneStart 0 and 1. It runs before the posted
         // fields are read, so on POST its default dates are replaced below.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E14252 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd(' '), "POST") == 0 )
         {
            /* Read saved values. */
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            /* Read variables values. */
            if ( DateTimeUtil.VCDate( cgiGet( edtavAssvctoini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new Object[] {"AssVctoIni"}), 1);
               // Each failing field overwrites GX_FocusControl, so focus ends on the last field
               // that failed. If both dates are bad, focus lands on the end date.
               GX_FocusControl = edtavAssvctoini_Internalname;
               wbErr = true;
               AV12AssVct = DateTime.MinValue;
            }
            else
            {
               AV12AssVct = DateTimeUtil.CToD( cgiGet( edtavAssvctoini_Internalname), 2);
            }
            if ( DateTimeUtil.VCDate( cgiGet( edtavAssvctofim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new Object[] {"AssVctoFim"}), 1);
               GX_FocusControl = edtavAssvctofim_Internalname;
               wbErr = true;
               AV13AssVct = DateTime.MinValue;
            }
            else
            {
               AV13AssVct = DateTimeUtil.CToD( cgiGet( edtavAssvctofim_Internalname), 2);
            }
            // The text is converted twice and rejected when it lies outside 0 to 999999: "1000000"
            // and "-1" get badnum and 0, while "999999" passes. The cast to int drops any
            // fraction, so "12.7" becomes 12. A value of 0 means no code, and E11252 then skips
            // the check.
            if ( ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavForcod_Internalname;
               wbErr = true;
               AV10ForCod = 0;
            }
            else
            {
               AV10ForCod = (int)(NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", ""));
            }
         }
         else
         {
            // On GET nothing is read, so the fields show the defaults set by E14252.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Public route to the Enter routine, E11252.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E11252 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// AV5TemErro works as an "N"/"S" error flag. A code of 0 skips the check. Otherwise
      /// garnorex340 receives the code, AV17IndExi and Gx_msg by reference, and an "N" in
      /// AV17IndExi marks an error whose text is Gx_msg.
      /// </summary>
      protected void E11252( )
      {
         /* Enter Routine */
         AV5TemErro = "N";
         if ( StringUtil.StrCmp(AV5TemErro.TrimEnd(' '), "N") == 0 )
         {
            if ( 0 == AV10ForCod )
            {
            }
            else
            {
               new garnorex340(context ).execute( ref  AV10ForCod, ref  AV17IndExi, ref  Gx_msg) ;
               if ( StringUtil.StrCmp(AV17IndExi.TrimEnd(' '), "N") == 0 )
               {
                  AV5TemErro = "S";
               }
            }
         }
         if ( StringUtil.StrCmp(AV5TemErro.TrimEnd(' '), "N") == 0 )
         {
            // Builds the target from three URL-encoded values separated by commas. For example,
            // code 42 gives "oimr011.aspx?42,<start>,<end>", with each date's text produced by
            // FormatDateParm. formatLink is applied to the page name only.
            context.wjLoc = formatLink("oimr011.aspx") + "?" + UrlEncode("" +AV10ForCod) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV12AssVct)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV13AssVct));
         }
         else
         {
            // No redirect is queued, so WE252 redraws the form and WB250 shows this message above
            // it.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Public route to the Start routine, E14252.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E14252 ();
         if (returnInSub) return;
      }

      protected void E14252( )
      {
         /* Start Routine */
         new pmip046(context ).execute( ref  AV14UsuCod) ;
         // A blank user code queues a redirect to quariren049.aspx with a message, but the routine
         // does not stop. If the rights check below also fails, its own message overwrites wjLoc
         // and is the one sent.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14UsuCod), "") == 0 )
         {
            Gx_msg = "Efetue login";
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         // pmip063 receives the user code and writes its result into AV15UsuCod.
         new pmip063(context ).execute( ref  AV14UsuCod, out  AV15UsuCod) ;
         // GXt_char8 holds "DIR0013" and is passed by reference to pgsp029 together with the user
         // code. AV16IndLib must come back as "S" after trimming; any other value, blank included,
         // queues the redirect below.
         GXt_char8 = "DIR0013";
         new pgsp029(context ).execute( ref  AV14UsuCod, ref  GXt_char8, ref  AV16IndLib) ;
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV16IndLib), "S") == 0 ) )
         {
            Gx_msg = "Você não possui direitos para baixar pagamentos";
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         // Defaults are the first day of the current month through today, taken from Gx_date,
         // which STRUP250 set just before. On the 15th of a month this gives the 1st to the 15th.
         // On POST, STRUP250 then replaces both with the typed values.
         AV12AssVct = DateTimeUtil.YMDToD( DateTimeUtil.Year( DateTimeUtil.Today( )), DateTimeUtil.Month( DateTimeUtil.Today( )), 1);
         AV13AssVct = Gx_date;
      }

      /// <summary>
      /// Queues the same redirect as E12252 but with an empty parameter.
      /// </summary>
      protected void E15252( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      /// <summary>
      /// Returns to talvinor001 with a fixed, URL-encoded parameter; the redirect is done by WE252.
      /// </summary>
      protected void E12252( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("seria"));
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load routine called by RF252 just before drawing; it holds no steps here.
      /// </summary>
      protected void E13252( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Opens table TBL10. Its first row holds the "Final do recebimento" label, and table3 is
      /// nested into the open cell. The continuation wb_table3_12_252e finishes that row and adds
      /// the code row.
      /// </summary>
      protected void wb_table2_10_252( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl10_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
            }
            // sStyleString is emptied here, so the style attribute below is never written for this
            // table.
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+""+"\"") ;
            }
            // Str pads to width 10 and LTrim removes the padding, so the attributes come out as
            // "1" and "2".
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Final do recebimento", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor064.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            wb_table3_12_252( true) ;
         }
         else
         {
            wb_table3_12_252( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the date table: closes its cell and row, then writes the "Fornecedor"
      /// row with the code field and the prompt image. It closes TBL10 and passes on to
      /// wb_table2_10_252e.
      /// </summary>
      protected void wb_table3_12_252e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Fornecedor", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor064.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The code field shows AV10ForCod as a number without decimals. Size and maxlength are
            // 6, which matches the 999999 limit in STRUP250, and valid_integer checks it on blur.
            // The ZZZZZ9 formatted value is shown only on the read-only path, which nEnabled 1
            // does not take.
            gx_single_line_edit2( edtavForcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10ForCod), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV10ForCod), "ZZZZZ9"), TempTags+" "+"onchange=\"gxonchange(this)\" "+" "+"onBlur=\"valid_integer( this,'.');"+";"+"GXOnBlur(18);\"", 0, edtavForcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor064.htm'");
            ClassString = "Image";
            StyleString = "";
            // The prompt image is passed nEnabled 0, so gx_bitmap wraps the img in a link to
            // imgprompt_Forcod_Link, and clicking it runs HZForne.
            gx_bitmap( imgprompt_Forcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Forcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor064.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_252e( true) ;
         }
         else
         {
            wb_table2_10_252e( false) ;
         }
      }

      /// <summary>
      /// Opens table TBL12 with the start date, an "a" label and the end date in one row, each date
      /// with its own calendar picker.
      /// </summary>
      protected void wb_table3_12_252( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl12_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl12_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+""+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Each date input sits in a small container table next to a trigger image. The ids are
            // the field name plus "_dp_container" or "_dp_trigger", and Calendar.setup below uses
            // the trigger id as its button.
            context.WriteHtmlText( "<table id=\""+edtavAssvctoini_Internalname+"_dp_container"+"\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            // The value is formatted with the 99/99/9999 picture, size and maxlength are 10, and
            // gxvdate checks the text on blur.
            gx_single_line_edit2( edtavAssvctoini_Internalname, StringUtil.Format(AV12AssVct, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV12AssVct, "99/99/9999"), TempTags+" "+"onchange=\"gxonchange(this)\" "+" "+"onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);"+";"+"GXOnBlur(13);\"", 0, edtavAssvctoini_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor064.htm'");
            context.WriteHtmlTextNl( "</td><td>") ;
            context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavAssvctoini_Internalname+"_dp_trigger"+"\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            context.WriteHtmlTextNl( "</td></tr></table>") ;
            // gxCalCtrlInc guard: the first date field writes the three calendar scripts and sets
            // it to 1, so the second field skips them. initialize sets it back to 0 for each run.
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
            }
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            // The format %d/%m/%Y writes day, month and a four-digit year, which fills the 10
            // characters the input allows.
            context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavAssvctoini_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\",") ;
            context.WriteHtmlText( "button:\""+edtavAssvctoini_Internalname+"_dp_trigger"+"\""+",onSelect: dateChanged_"+edtavAssvctoini_Internalname+",") ;
            context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            // Each field gets its own callback named dateChanged_ plus the field name, for example
            // dateChanged__ASSVCTOINI. The chosen date is copied only when a day was clicked, and
            // the calendar is then closed.
            context.WriteHtmlText( "function dateChanged_"+edtavAssvctoini_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
            context.WriteHtmlText( " document.getElementById(\""+edtavAssvctoini_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();") ;
            context.WriteHtmlText( "}}") ;
            context.WriteHtmlTextNl( "</script>") ;
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD class=Hyperlink>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor064.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            context.WriteHtmlText( "<table id=\""+edtavAssvctofim_Internalname+"_dp_container"+"\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            gx_single_line_edit2( edtavAssvctofim_Internalname, StringUtil.Format(AV13AssVct, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV13AssVct, "99/99/9999"), TempTags+" "+"onchange=\"gxonchange(this)\" "+" "+"onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);"+";"+"GXOnBlur(15);\"", 0, edtavAssvctofim_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor064.htm'");
            context.WriteHtmlTextNl( "</td><td>") ;
            context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavAssvctofim_Internalname+"_dp_trigger"+"\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            context.WriteHtmlTextNl( "</td></tr></table>") ;
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
            }
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavAssvctofim_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\",") ;
            context.WriteHtmlText( "button:\""+edtavAssvctofim_Internalname+"_dp_trigger"+"\""+",onSelect: dateChanged_"+edtavAssvctofim_Internalname+",") ;
            context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            context.WriteHtmlText( "function dateChanged_"+edtavAssvctofim_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
            context.WriteHtmlText( " document.getElementById(\""+edtavAssvctofim_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();") ;
            context.WriteHtmlText( "}}") ;
            context.WriteHtmlTextNl( "</script>") ;
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_12_252e( true) ;
         }
         else
         {
            wb_table3_12_252e( false) ;
         }
      }

      /// <summary>
      /// Opens table TBL3 with the three buttons and the title label in one row, then continues
      /// with wb_table1_3_252e.
      /// </summary>
      protected void wb_table1_3_252( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+""+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Ok is a SUBMIT input with JavaScript code 5, so its click records "EENTER." as the
            // event before submitting, and EVT252 decodes it to ENTER.
            gx_button_ctrl2( 1, bttButton1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TalviNor064.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Ajuda has nReset 2, which makes it a plain BUTTON. Code 3 gives it an onclick that
            // calls GX_help and returns false, so the form is not submitted.
            gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TalviNor064.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The backslashes escape the quotes inside the GX_setevent('...') JavaScript literal,
            // so the event text the browser receives is E'VOLTAR'. and EVT252 can match 'VOLTAR'
            // with its quotes.
            gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TalviNor064.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextTable";
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Assinaturas vincendas", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor064.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_252e( true) ;
         }
         else
         {
            wb_table1_3_252e( false) ;
         }
      }

      /// <summary>
      /// Ignores obj and only resets the page's objects and fields.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Embedded run: the message list is swapped for LclMsgLst so messages raised here stay apart
      /// from the caller's list, and it is restored after cleanup. PA252, WS252 and WE252 run
      /// directly, the output goes through context writes, and the return value is an empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // sDynURL is what RenderHtmlOpenForm writes as the BASE href.
         this.sDynURL = sGXDynURL;
         // nGotPars set to 1 tells INITWEB that parameters were already taken.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         PA252( ) ;
         WS252( ) ;
         WE252( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet, then a script tag for each entry in Form.Jscriptsrc, using
      /// the shared 1-based idxLst counter.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         // GXBadNumMsg is always defined. The focus and prompt scripts below are written only
         // while nUserReturn is 0.
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            context.WriteHtmlTextNl( "var wHZForne=null;") ;
            // Focus is set only when GX_FocusControl names a field, reached by name through
            // document.forms[0].
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
            context.WriteHtmlTextNl( "function onCloseHZForne()") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "function HZForne(P0)") ;
            context.WriteHtmlTextNl( "{") ;
            // HZForne first asks gxCheckControlConds about control 18, then stores P0 in
            // GXPARAMETERS[0]. It opens hzforne.aspx with the field's value in the query only when
            // no prompt window is open, and focuses the window either way, so a second click
            // reuses the open popup.
            context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_FORCOD', '_', 0, [18])) {return;}") ;
            context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
            context.WriteHtmlTextNl( "if (wHZForne== null || wHZForne.closed)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZForne;") ;
            context.WriteHtmlTextNl( "sParms = \"?\";") ;
            context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            context.WriteHtmlText( "wHZForne=open(\""+"hzforne.aspx"+"\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "wHZForne.focus();") ;
            context.WriteHtmlTextNl( "}") ;
         }
         else
         {
         }
         context.WriteHtmlTextNl( "</script>") ;
         // These script files follow the inline block, after the form has closed.
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxvdate.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "std_messages.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "talvinor064.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input: the name raw and the value through SendWebValue. skipLines(1) comes
      /// before each one.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines( 1);
         context.WriteHtmlText( "<input type=\"hidden\"") ;
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\"") ;
         context.SendWebValue( sValue) ;
         context.WriteHtmlText( "\"/>") ;
      }

      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Writes nothing when the list is empty. Display mode 2 separates items with &lt;br/&gt;,
      /// and any other mode builds a &lt;menu&gt; of &lt;li&gt; items. With bUseClasses, items of
      /// type 1 get the ErrorMessages class and the rest WarningMessages.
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
            context.WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            if ( nDisplayMode == 2 )
            {
               for ( i = 1 ;  i <= context.GX_msglist.ItemCount ;  i = (int)(i+1) )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(i)) ;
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
               for ( i = 1 ;  i <= context.GX_msglist.ItemCount ;  i = (int)(i+1) )
               {
                  context.WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(i)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "</li>") ;
               }
               context.WriteHtmlText( "</menu>") ;
            }
            // The list is emptied after writing, so each message shows once and a later call in
            // the same request writes nothing.
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>") ;
         }
      }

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
         string sGXOnClickCode ;
         string StyleString ;
         // A hidden label gets ";display:none;" in front of sTags, and sTags becomes the style
         // attribute. The callers here pass their StyleString in that position.
         StyleString = ((nVisible!=0) ? "" : ";display:none;")+sTags;
         // nFormat 2 drops the span wrapper and writes the caption raw.
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( StyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+StyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         // The anchor is built only for enabled labels. The labels here pass code 0 and an empty
         // URL, so gx_start_js_anchor falls through to gx_link_start, which writes nothing, and
         // each label is a plain span.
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
               // sCallerPgm is put in as a JavaScript literal; callers pass it already quoted,
               // such as "'HLP_TalviNor064.htm'".
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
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
         // Caption output by nFormat: 0 goes through SendWebValue, 3 through SendWebValueSpace,
         // and any other value is written raw.
         if ( nFormat == 0 )
         {
            context.SendWebValue( sCaption) ;
         }
         else if ( nFormat == 3 )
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
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sLinkTarget )
      {
         // Four cases: both kinds of code, only the user's code, only the built-in code, or
         // neither. In the last case the anchor comes from sLinkURL and is written only when that
         // is non-blank.
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               // The user's code acts as a guard. For example, user code "check()" with code 1
               // gives href "javascript:if( check()) {GX_js_close();}".
               context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {") ;
               context.WriteHtmlText( sGXOnClickCode+"}\">") ;
            }
            else
            {
               context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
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
      /// Writes an opening anchor only for a non-blank URL, with a target attribute only when one
      /// is given.
      /// </summary>
      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "<a href=\"") ;
            context.WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
            context.WriteHtmlText( "\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
            {
               context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         // Uses the same tests as gx_start_js_anchor, so a closing </a> is written exactly when an
         // anchor was opened.
         if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") == 0 && ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") == 0 ) )
         {
            gx_link_end( sLinkURL) ;
         }
         else
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      private void gx_link_end( string sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Older signature: forwards to gx_single_line_edit2 with nRTVisible set to 1.
      /// </summary>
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
      }

      /// <summary>
      /// Two parts: an editable input whenever either enabled flag is non-zero, and a read-only
      /// span with the formatted value when nEnabled is 0.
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
         string sGXOnClickCode ;
         string TempSStyleString ;
         sGXOnClickCode = "" ;
         TempSStyleString = sStyleString;
         // The style hides the input unless the field is visible and either enabled or nRTEnabled
         // is not 1. Trace: visible 1 with enabled 1 stays shown; visible 1 with enabled 0 and
         // nRTEnabled 1 gets ";display:none;".
         sStyleString = sStyleString + ((nVisible!=0 && (nEnabled!=0 || nRTEnabled != 1)) ? "" : ";display:none;") ;
         // The input part is skipped only when both enabled flags are 0.
         if ( ! ( nRTEnabled == 0 && nEnabled == 0 ) )
         {
            // With neither visibility flag set, the value still posts through a hidden field,
            // followed by an empty hidden span.
            if ( nVisible != 0 || nRTVisible != 0 )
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
               context.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               context.WriteHtmlText( " value=\"") ;
               context.SendWebValue( sValue) ;
               context.WriteHtmlText( "\"") ;
               // autocomplete=off is written only when nAutoComplete is 0; the callers here pass
               // 1.
               if ( nAutoComplete == 0 )
               {
                  context.WriteHtmlText( " autocomplete=off") ;
               }
               context.WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
               context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  context.WriteHtmlText( " class=\""+sClassString+"\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
               }
               // sTags goes into the tag raw; the callers use it for their onFocus, onchange and
               // onBlur handlers.
               context.WriteHtmlText( sTags+">") ;
            }
            else
            {
               gx_hidden_field( sCtrlName, sValue);
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            // With nRTEnabled 0 no input was written above, so a hidden field keeps the value in
            // the post.
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( nVisible != 0 || nRTVisible != 0 )
            {
               // Read-only class: without a theme the normal class is used. A themed top-level
               // field gets "Readonly" in front unless the class already starts with it, so
               // "Attribute" becomes "ReadonlyAttribute" while "ReadonlyAttribute" stays as it is,
               // because StringSearch returns 1.
               if ( bHasTheme == 0 )
               {
                  sROClassString = sClassString;
               }
               else
               {
                  if ( nParentId == 0 )
                  {
                     if ( StringUtil.Len( sClassString) != 0 && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
                     {
                        sROClassString = "Readonly"+sClassString;
                     }
                     else
                     {
                        sROClassString = sClassString;
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( sROClassString) != 0 && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
                     {
                        sROClassString = "Readonly"+sROClassString;
                     }
                  }
               }
               if ( nFormat != 2 )
               {
                  // TempSStyleString is the caller's style without the suffix from the style rule
                  // above; it is hidden only when nVisible is 0.
                  TempSStyleString += ((nVisible == 0) ? ";display:none;" : "") ;
                  context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"" + ((StringUtil.Len( sROClassString) > 0) ? " class=\""+sROClassString+"\"" : "")  + ((StringUtil.Len( TempSStyleString) > 0) ? " style=\""+TempSStyleString+"\" " : "") + ">") ;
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
                  else if ( nJScriptCode == 5 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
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
               // A password field shows nSize asterisks instead of its value; a size of 6 gives
               // "******".
               if ( nIsPassword != 0 )
               {
                  context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               else if ( nFormat == 0 )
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
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
                  context.WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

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
         string sGXOnClickCode ;
         sGXOnClickCode = "";
         string sAux ;
         // The access key is taken from the tooltip text by GXutil, which also strips the marker
         // from the tooltip. A non-blank key overrides sAccesskey.
         sAux = GXutil.AccessKey( sTooltipText);
         sTooltipText = GXutil.AccessKeyCaption( sTooltipText);
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAux)) != 0 )
         {
            sAccesskey = sAux;
         }
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 0 )
            {
               sGXOnClickCode = "";
            }
            else
            {
               sGXOnClickCode = "";
            }
         }
         // A disabled image is an img inside an optional plain link; the prompt image on this page
         // takes this route.
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget) ;
            context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
         }
         else
         {
            // Browser type 5, or type 2 whose version string compares ordinally at or below "5.0",
            // gets an anchor whose onclick adds gxSubmit() unless the code is 4. Other browsers
            // get an input of type image, which submits the form on its own when clicked, so no
            // gxSubmit is added there.
            if ( ( context.GetBrowserType() == 5 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal(context.GetBrowserVersion().TrimEnd(' '), "5.0") <= 0 ) ) )
            {
               context.WriteHtmlText( "<a href=\"#\"") ;
               gx_on_js_event( "onclick", sGXOnClickCode + ( (nJScriptCode==4) ? "" : "gxSubmit();" ), sUserOnClickCode);
               context.WriteHtmlText( ">") ;
               context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
            else
            {
               context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
               gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
            }
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         context.WriteHtmlText( " id=\""+sInternalName+"\"") ;
         if ( 0 != nVerticalSpace )
         {
            context.WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 8, 0))+"\"") ;
         }
         if ( 0 != nHorizontalSpace )
         {
            context.WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 8, 0))+"\"") ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
         {
            context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when there is no class or the width is positive; with a
         // class, a border-width style is added as well. The prompt image has class Image and
         // width 0, so it gets neither.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";border-width: "+StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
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
         // Width and height go into the style only when they are greater than 0.
         if ( nWidth > 0 )
         {
            sStyleString = sStyleString + ";width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
         }
         if ( nHeight > 0 )
         {
            sStyleString = sStyleString + ";height: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( sTags) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "") != 0 )
         {
            context.WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
         }
         context.WriteHtmlText( "/>") ;
         // The closing tag matches the opening branch: a disabled image ends with gx_link_end, the
         // anchor form ends with </a>, and the image input needs no closing tag.
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            if ( ( context.GetBrowserType() == 5 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal(context.GetBrowserVersion().TrimEnd(' '), "5.0") <= 0 ) ) )
            {
               context.WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Three forms. With both kinds of code: "if( user) {code} else return false;". With only the
      /// user's code it acts as a guard that lets the default action go ahead. With only the
      /// built-in code, that code is written directly.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               context.WriteHtmlText( sUserOnClickCode+") {") ;
               context.WriteHtmlText( sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               // For example, user code "check()" alone gives onclick="if( !(check())) return
               // false;", so the click goes ahead when check() is true.
               context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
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
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
      }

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
         string sGXOnClickCode ;
         string sAux ;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         context.WriteHtmlText( "<input type=") ;
         // nReset 1 gives SUBMIT, 0 gives RESET, and any other value gives BUTTON; Ajuda passes 2.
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
         // The access key is taken from the caption first, and from the tooltip only when the
         // caption has none.
         sAux = GXutil.AccessKey( sCaption);
         sCaption = GXutil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAux)) == 0 )
         {
            sAux = GXutil.AccessKey( sTooltipText);
            sTooltipText = GXutil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAux)) != 0 )
         {
            sAccesskey = sAux;
         }
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
         // The gxevent attribute carries the event name, such as "EENTER.", on the button itself.
         context.WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         if ( nEnabled == 0 )
         {
            // Disabled buttons get DISABLED on browser type 1, or on type 2 with a version at or
            // above "5.0" by ordinal comparison. Other browsers get an onclick that returns false.
            if ( ( context.GetBrowserType() == 1 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal(context.GetBrowserVersion().TrimEnd(' '), "5.0") >= 0 ) ) )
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
               sGXOnClickCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 0 )
            {
               sGXOnClickCode = "";
            }
            else
            {
               sGXOnClickCode = "";
            }
            // sJsCode is put in front of the built-in code; the callers here pass it empty. For Ok
            // the result is "gxdisableformnvis();GX_setevent('EENTER.');". No gxSubmit is added
            // because a SUBMIT input submits the form itself.
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
         }
         context.WriteHtmlText( " "+sTags) ;
         context.WriteHtmlText( ">") ;
      }

      /// <summary>
      /// The internal names are the HTML ids and names of the controls. STRUP250 reads the posted
      /// values by these names, and the prompt script refers to _FORCOD, so renaming a control
      /// means changing both places.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton1_Internalname = "BUTTON1" ;
         bttButton2_Internalname = "BUTTON2" ;
         bttButton4_Internalname = "BUTTON4" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         tbltbl3_Internalname = "TBL3" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         edtavAssvctoini_Internalname = "_ASSVCTOINI" ;
         lblTextblock4_Internalname = "TEXTBLOCK4" ;
         edtavAssvctofim_Internalname = "_ASSVCTOFIM" ;
         tbltbl12_Internalname = "TBL12" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         edtavForcod_Internalname = "_FORCOD" ;
         imgprompt_Forcod_Internalname = "PROMPT_FORCOD" ;
         tbltbl10_Internalname = "TBL10" ;
         Form.Internalname = "FORM" ;
         edtavAssvctofim_Jsonclick = "" ;
         edtavAssvctoini_Jsonclick = "" ;
         imgprompt_Forcod_Link = "" ;
         edtavForcod_Jsonclick = "" ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // The form background is white; RenderHtmlOpenForm writes it as bgcolor.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Assinaturas vincendas" ;
      }

      /// <summary>
      /// Flushes the output, closes open cursors (none here) and closes the connections only when
      /// IsMain, that is, only when the standalone constructor made the context.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the per-request fields to empty or zero. The internal names emptied here get
         // their values in initialize_properties.
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         wbTemp = 0;
         idxLst = 0;
         // A new GXWebForm for each run means the meta items START252 adds start from an empty
         // list.
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         FormProcess = "";
         Gx_date = DateTime.MinValue;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock1_Name = "";
         lblTextblock2_Name = "";
         lblTextblock4_Name = "";
         lblTextblock3_Name = "";
         GX_FocusControl = "";
         edtavAssvctoini_Internalname = "";
         imgprompt_Forcod_Link = "";
         nDoneStart = 0;
         AV12AssVct = DateTime.MinValue;
         edtavAssvctofim_Internalname = "";
         AV13AssVct = DateTime.MinValue;
         edtavForcod_Internalname = "";
         AV10ForCod = 0;
         returnInSub = false;
         AV5TemErro = "";
         AV17IndExi = "";
         Gx_msg = "";
         AV14UsuCod = "";
         AV15UsuCod = 0;
         AV16IndLib = "";
         tbltbl10_Internalname = "";
         ClassString = "";
         StyleString = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         TempTags = "";
         edtavForcod_Jsonclick = "";
         imgprompt_Forcod_Internalname = "";
         tbltbl12_Internalname = "";
         edtavAssvctoini_Jsonclick = "";
         gxCalCtrlInc = 0;
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtavAssvctofim_Jsonclick = "";
         GXt_char3 = "";
         tbltbl3_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         // BackMsgLst holds the caller's list during getresponse; LclMsgLst is the list used
         // inside that run.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char8 = "";
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( ) ;
         Gx_date = DateTimeUtil.Today( ) ;
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0 ;
         // The prompt link is set here too, with the same value STRUP250 uses, so it has a value
         // even before STRUP250 runs.
         imgprompt_Forcod_Link = "javascript:HZForne(document.forms[0]._FORCOD);" ;
      }

      /// <summary>
      /// Stays 0 in every path shown. A non-zero value would skip the master page in webExecute and
      /// is what ExecuteStartEvent returns.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// 0 until parameters are taken; INITWEB reads the first URL parameter only while it is 0.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 after PA252's first run so its setup is not repeated.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short AV15UsuCod ;
      private short nGXWrapped ;
      /// <summary>
      /// Shared 1-based loop counter, reused by the header meta loops and define_styles.
      /// </summary>
      private int idxLst ;
      /// <summary>
      /// Code typed by the user, 0 to 999999 after STRUP250's check; 0 means no code, and E11252
      /// then skips the garnorex340 check.
      /// </summary>
      private int AV10ForCod ;
      /// <summary>
      /// Set to 1 once the calendar scripts are written, so the second date field does not write
      /// them again.
      /// </summary>
      private int gxCalCtrlInc ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String FormProcess ;
      private String sPrefix ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock4_Name ;
      private String lblTextblock3_Name ;
      /// <summary>
      /// Name of the field to focus. PA252 sets it to the start date, and parse errors in STRUP250
      /// overwrite it.
      /// </summary>
      private String GX_FocusControl ;
      private String edtavAssvctoini_Internalname ;
      private String imgprompt_Forcod_Link ;
      private String edtavAssvctofim_Internalname ;
      private String edtavForcod_Internalname ;
      /// <summary>
      /// "N" while no error is found and "S" after garnorex340 reports "N"; E11252 redirects only
      /// while it is "N".
      /// </summary>
      private String AV5TemErro ;
      private String AV17IndExi ;
      private String Gx_msg ;
      private String AV14UsuCod ;
      private String AV16IndLib ;
      private String tbltbl10_Internalname ;
      private String sStyleString ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String TempTags ;
      private String edtavForcod_Jsonclick ;
      private String imgprompt_Forcod_Internalname ;
      private String tbltbl12_Internalname ;
      private String edtavAssvctoini_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String edtavAssvctofim_Jsonclick ;
      private String GXt_char3 ;
      private String tbltbl3_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton4_Internalname ;
      private String bttButton4_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char8 ;
      /// <summary>
      /// Today's date, used as the default end date and written to the _TODAY hidden field.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Start date: the first day of the month on GET, the typed value on POST, or MinValue when
      /// that value fails to parse.
      /// </summary>
      private DateTime AV12AssVct ;
      /// <summary>
      /// End date: today on GET, the typed value on POST, or MinValue when that value fails to
      /// parse.
      /// </summary>
      private DateTime AV13AssVct ;
      private bool returnInSub ;
      private bool addContentType ;
      /// <summary>
      /// True once the drawing chain has reached its end; WB250 checks it to decide whether to
      /// write output.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by any parse failure in STRUP250; while it is true EVT252 handles no event.
      /// </summary>
      private bool wbErr ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
