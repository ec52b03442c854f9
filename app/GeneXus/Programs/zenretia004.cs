/*
 * Renders the frame around a content page. webExecute, or getresponse when the page is wrapped,
 * runs PARD2, WSRD2 and WERD2 in that order; in webExecute each later step is skipped once ajax
 * call mode is set. WSRD2 runs the start routine, which fills AV8NomArqLogomarca, then the page's
 * start event, then hands posted events to the page. WERD2 writes the frame through RFRD2 and
 * WBRD0 and then closes the form, body and html, unless a redirect is pending. The wbLoad flag,
 * reset in STARTRD2, keeps the frame from being written twice.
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
   /// Master page of the reader module (the reader login page opens it by name): a header with the
   /// library logo of setting LOGOLEITOR (pgsp174), then the content of the page inside the form.
   /// It needs no operator or reader logged in, since it frames the login itself.
   /// </summary>
   public class zenretia004 : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this master page is the main object: it builds its own context and loads the
      /// data stores, and IsMain lets cleanup close the connections.
      /// </summary>
      public zenretia004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme(  "MultiAcervo");
      }

      /// <summary>
      /// Used with a context the caller owns; IsMain stays false, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public zenretia004( IGxContext context )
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
         context.SetTheme(  "MultiAcervo");
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // STARTRD2 switches to ajax call mode when the page's start event returns nonzero; the
         // remaining steps are then skipped and only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            PARD2( ) ;
            if ( ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0 ;
               WSRD2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WERD2( ) ;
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
      /// The closing body and html tags are written after the page closes its form, so they must
      /// come after everything RFRD2 wrote.
      /// </summary>
      protected void RenderHtmlCloseFormRD2( )
      {
         getDataAreaObject().RenderHtmlCloseForm();
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// The frame is the form with the header and the page inside it; on an ajax request nothing
      /// is written.
      /// </summary>
      protected void WBRD0( )
      {
         // Output is only disabled here; wbLoad is still set at the end, so the frame counts as
         // rendered.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only after STARTRD2 resets it, so a second call writes nothing.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            context.WriteHtmlText( "<div class=\"ReaderMasterPage\">") ;
            context.WriteHtmlText( "<div class=\"ReaderHeader\">") ;
            // The logo is written only when the start routine gave a name that is not blank after
            // trimming; its URL goes through convertURL.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8NomArqLogomarca)) )
            {
               context.WriteHtmlText( "<img src=\""+context.convertURL( StringUtil.RTrim( AV8NomArqLogomarca))+"\" alt=\"\" class=\"ReaderLogo\"/>") ;
            }
            context.WriteHtmlText( "</div>") ;
            getDataAreaObject().RenderHtmlContent();
            context.WriteHtmlText( "</div>") ;
         }
         wbLoad = true;
      }

      protected void STARTRD2( )
      {
         // These resets must come before EVTRD2 and WBRD0, which read wbErr, wjLoc, nUserReturn
         // and wbLoad.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false ;
         STRUPRD0( ) ;
         // The start event of the page runs after the one of this frame, unless a redirect or a
         // return was asked for.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) && ( context.nUserReturn != 1 ) )
         {
            if ( getDataAreaObject().ExecuteStartEvent() != 0 )
            {
               setAjaxCallMode();
            }
         }
      }

      protected void WSRD2( )
      {
         STARTRD2( ) ;
         EVTRD2( ) ;
      }

      /// <summary>
      /// Posted events of this frame end in "_MPAGE"; the frame has only the standard refresh, start
      /// and load events, and hands every other event to the page.
      /// </summary>
      protected void EVTRD2( )
      {
         /* Read Web Events */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are read only on a POST with no redirect location, no user return and no
            // error.
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Example: "ELOAD_MPAGE." gives type "E" and "LOAD_MPAGE." and, without the dot,
                  // "LOAD_MPAGE", which is marked handled, so the page is not called. "EENTER."
                  // becomes "ENTER", stays unhandled and goes to the page's DispatchEvents.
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
                  // Set on both paths, so the posted event counts as handled whoever took it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WERD2( )
      {
         // A redirect already pending skips the frame, and one set while it is written skips the
         // closing tags.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         RFRD2( ) ;
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         RenderHtmlCloseFormRD2( ) ;
      }

      protected void PARD2( )
      {
         // Only marks the PA step done; nothing else happens here.
         if ( nDonePA == 0 )
         {
            nDonePA = 1;
         }
      }

      protected void RFRD2( )
      {
         // A redirect location or user return leaves the frame unwritten.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) || ( context.nUserReturn == 1 ) )
         {
            return  ;
         }
         WBRD0( ) ;
      }

      protected void STRUPRD0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         /* Start Routine */
         new pgsp174(context ).execute( out  AV8NomArqLogomarca) ;
         context.wbGlbDoneStart = 1;
      }

      /// <summary>
      /// The parameters are ignored; only the objects and fields are set up.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// While the frame runs wrapped, messages go to LclMsgLst instead of the context's list,
      /// which is put back at the end. The result is always empty because the markup is written to
      /// the context.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PARD2( ) ;
         WSRD2( ) ;
         WERD2( ) ;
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
         // The theme style sheet and each script of the page's form get the same query suffix; the
         // form's script list is 1-based, so idxLst runs from 1 to Count.
         AddThemeStyleSheetFile("", "MultiAcervo.css", "?8563086");
         for ( idxLst = 1 ; idxLst <= getDataAreaObject().GetForm().Jscriptsrc.Count ; idxLst = (int)(idxLst+1) )
         {
            context.AddJavascriptSource(StringUtil.RTrim( getDataAreaObject().GetForm().Jscriptsrc.Item(idxLst)), "?8563086");
         }
      }

      protected void initialize_properties( )
      {
         // Needs Contholder1, which initialize creates; webExecute calls initialize before
         // INITWEB.
         getDataAreaObject().GetForm().Internalname = "FORM_MPAGE";
         Contholder1.setDataArea(getDataAreaObject());
      }

      protected void cleanup()
      {
         // The buffer is flushed before the connections close, and the connections close only when
         // this object built its own context.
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
         Contholder1 = new GXDataAreaControl();
         sEvt = "";
         sEvtType = "";
         AV8NomArqLogomarca = "";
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
      /// <summary>
      /// Logo file name from the start routine; empty until STRUPRD0 runs.
      /// </summary>
      private string AV8NomArqLogomarca ;
      private string sEvtType ;
      private bool wbLoad ;
      private bool wbErr ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXDataAreaControl Contholder1 ;
      private IGxDataStore dsDefault ;
   }

}
