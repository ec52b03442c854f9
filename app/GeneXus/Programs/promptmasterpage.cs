/*
 * Renders the outer HTML frame that wraps a prompt's content area and routes the page lifecycle
 * through it. webExecute runs three phases in order: PAPM2; then WSPM2, which starts the page,
 * runs the content's start event and dispatches posted events; then WEPM2, which renders and
 * closes. Once ajax call mode is set, none of the remaining phases runs. getresponse runs the same
 * three phases when the page is wrapped. State shared across phases lives in the context (wjLoc,
 * nUserReturn, wbHandled) and in wbLoad.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Master page of the prompts (selection lists opened from a field): a bare frame with no menu
   /// or header of its own, only the page heading, the styles of the theme and the content of the
   /// prompt inside the form. It shows itself in pop-ups too, where prompts are opened.
   /// </summary>
   public class promptmasterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and because IsMain is
      /// true, cleanup closes the connections at the end.
      /// </summary>
      public promptmasterpage( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme(  "GeneXusX");
      }

      /// <summary>
      /// Embedded entry: shares the caller's context, and because IsMain is false, cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public promptmasterpage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate()
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         context.SetTheme(  "GeneXusX");
      }

      /// <summary>
      /// STARTPM2 sets ajax call mode when the content's start event returns nonzero, so nothing is
      /// then rendered. cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PAPM2( ) ;
            if ( ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0 ;
               WSPM2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WEPM2( ) ;
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         getDataAreaObject().RenderHtmlHeaders();
      }

      protected void RenderHtmlOpenForm( )
      {
         getDataAreaObject().RenderHtmlOpenForm();
      }

      /// <summary>
      /// Closes the form first, then body and html, so it must follow the content written by WBPM0.
      /// </summary>
      protected void RenderHtmlCloseFormPM2( )
      {
         getDataAreaObject().RenderHtmlCloseForm();
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// The frame is the form with the prompt inside it; on an ajax request nothing is written.
      /// </summary>
      protected void WBPM0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the headers and content be written at most once, until STARTPM2 resets it.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            context.WriteHtmlText( "<div class=\"PromptMasterPage\">") ;
            getDataAreaObject().RenderHtmlContent();
            context.WriteHtmlText( "</div>") ;
         }
         wbLoad = true;
      }

      protected void STARTPM2( )
      {
         // Clears the redirect location, the return flag and the handled flag before the start
         // phase and EVTPM2 read them.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false ;
         STRUPPM0( ) ;
         // The start event of the prompt runs after the (empty) one of this frame, unless a
         // redirect or a return was asked for.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) && ( context.nUserReturn != 1 ) )
         {
            if ( getDataAreaObject().ExecuteStartEvent() != 0 )
            {
               setAjaxCallMode();
            }
         }
      }

      protected void WSPM2( )
      {
         STARTPM2( ) ;
         EVTPM2( ) ;
      }

      /// <summary>
      /// Posted events of this frame end in "_MPAGE"; the frame has only the standard refresh, start
      /// and load events, and hands every other event to the prompt.
      /// </summary>
      protected void EVTPM2( )
      {
         /* Read Web Events */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
            {
               // For example, _EventName "ERFR_MPAGE." splits into type "E" and "RFR_MPAGE.";
               // stripping the dot gives "RFR_MPAGE", which is marked handled and not dispatched.
               // "EENTER." becomes "ENTER" and goes to DispatchEvents.
               sEvt = cgiGet( "_EventName");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( ( StringUtil.StrCmp(sEvt, "RFR_MPAGE") == 0 ) || ( StringUtil.StrCmp(sEvt, "START_MPAGE") == 0 ) || ( StringUtil.StrCmp(sEvt, "LOAD_MPAGE") == 0 ) )
                     {
                        context.wbHandled = 1;
                     }
                  }
                  if ( context.wbHandled == 0 )
                  {
                     getDataAreaObject().DispatchEvents();
                  }
                  // Set even after dispatch, so a posted event counts as handled exactly once.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEPM2( )
      {
         // A redirect found here or after RFPM2 ends the phase early, so no closing markup follows
         // a redirect.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         RFPM2( ) ;
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         RenderHtmlCloseFormPM2( ) ;
      }

      protected void PAPM2( )
      {
         // A one-shot guard; this phase has no other work.
         if ( nDonePA == 0 )
         {
            nDonePA = 1;
         }
      }

      protected void RFPM2( )
      {
         // Nothing is rendered once a redirect location is set or a return was asked for.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) || ( context.nUserReturn == 1 ) )
         {
            return  ;
         }
         WBPM0( ) ;
      }

      protected void STRUPPM0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         context.wbGlbDoneStart = 1;
      }

      /// <summary>
      /// The parameters are ignored. This creates the holder and message lists that getresponse
      /// uses, so it must run before getresponse.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Swaps in the local message list and wrapped mode for the run, then restores both. Output
      /// goes through the context, so the empty return value carries nothing.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAPM2( ) ;
         WSPM2( ) ;
         WEPM2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public override void master_styles( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         // The same suffix string follows the theme sheet and every script source; the form's
         // script list is 1-based, so the loop runs from 1 to Count.
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         for ( idxLst = 1 ; idxLst <= getDataAreaObject().GetForm().Jscriptsrc.Count ; idxLst = (int)(idxLst+1) )
         {
            context.AddJavascriptSource(StringUtil.RTrim( getDataAreaObject().GetForm().Jscriptsrc.Item(idxLst)), "?8563086");
         }
      }

      protected void initialize_properties( )
      {
         // Needs Contholder1 from initialize, so a call before initialize fails on a null holder.
         getDataAreaObject().GetForm().Internalname = "FORM_MPAGE";
         Contholder1.setDataArea(getDataAreaObject());
      }

      protected void cleanup()
      {
         flushBuffer();
         CloseOpenCursors();
         // Only the standalone instance closes connections, so an embedded frame never closes its
         // caller's.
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
         Contholder1 = new GXDataAreaControl();
         sEvt = "";
         sEvtType = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
      }

      private short nGotPars ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private int idxLst ;
      private string sEvt ;
      private string sEvtType ;
      private bool wbLoad ;
      private bool wbErr ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXDataAreaControl Contholder1 ;
      private IGxDataStore dsDefault ;
   }

}
