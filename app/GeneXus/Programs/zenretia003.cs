/*
 * Master page that wraps a content page. webExecute runs setup, then WSZ32 (the start event and
 * posted events), then WEZ32 (the HTML), then cleanup. The start event E11Z32 sets context.wjLoc
 * when no operator code comes back; the later steps check it, so the content start, event dispatch
 * and rendering are skipped. Otherwise the title bar is filled with the library name and the
 * operator's code and name, and it is written ahead of the content. getresponse runs the same
 * sequence in wrapped mode with its own message list, then puts the caller's list back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Master page of the cataloguing and maintenance screens: a title bar with the library's name
   /// and the operator logged in, then the content page. Without an operator logged in the
   /// browser goes to the operator login (talvinor002). Unlike the main operator frame
   /// (zenretia001bk) it carries no menu, so the screens opened from the catalogue keep the whole
   /// width.
   /// </summary>
   public class zenretia003 : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds its own context and data stores. IsMain is true, so cleanup closes the connections
      /// this page opened.
      /// </summary>
      public zenretia003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme(  "GeneXusX");
      }

      /// <summary>
      /// Uses the caller's context. IsMain is false, so cleanup leaves the connections to the
      /// context's owner.
      /// </summary>
      public zenretia003( IGxContext context )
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

      public override void webExecute( )
      {
         // The order matters: initialize resets the fields, and INITWEB sets the control names
         // before any event or rendering reads them.
         createObjects();
         initialize();
         INITWEB( ) ;
         // The check is repeated after WSZ32 because a nonzero result from the content start event
         // switches to ajax mode, and WEZ32 must then be skipped.
         if ( ! isAjaxCallMode( ) )
         {
            if ( ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0 ;
               WSZ32( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WEZ32( ) ;
               }
            }
         }
         // Reached on every path, so the buffer is flushed and, when IsMain is true, the
         // connections are closed.
         cleanup();
      }

      protected void WBZ30( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad stops the frame from being written twice in one request; STARTZ32 sets it back
         // to false.
         if ( ! wbLoad )
         {
            getDataAreaObject().RenderHtmlHeaders();
            getDataAreaObject().RenderHtmlOpenForm();
            // A pop-up whose content does not ask for the master gets only the content, without
            // the title bar.
            if ( ! ShowMPWhenPopUp( ) && context.isPopUpObject( ) )
            {
               getDataAreaObject().RenderHtmlContent();
            }
            else
            {
               wb_table1_Z32( ) ;
               getDataAreaObject().RenderHtmlContent();
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// The title bar: library name, a separator and the operator's code and name.
      /// </summary>
      protected void wb_table1_Z32( )
      {
         // StyleString is set to 12pt before the library name and reused for the "-" separator; it
         // changes to 10pt only for the operator label, so the order of these assignments matters.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 3, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Title";
         StyleString = "font-family:'Verdana'; font-size:12.0pt; font-weight:normal; font-style:normal";
         GxWebStd.gx_label_ctrl( context, lblEmpresa_Internalname, 1, 1, 0, lblEmpresa_Caption, "", lblEmpresa_Link, "", 0, "", "E_MPAGE.", StyleString, ClassString, "HLP_ZenreTia003.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, 0, "-", "", "", "", 0, "", "E_MPAGE.", StyleString, ClassString, "HLP_ZenreTia003.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         StyleString = "font-family:'Verdana'; font-size:10.0pt; font-weight:normal; font-style:normal";
         GxWebStd.gx_label_ctrl( context, lblDscoperador_Internalname, 1, 1, 0, lblDscoperador_Caption, "", lblDscoperador_Link, "", 0, "", "E_MPAGE.", StyleString, ClassString, "HLP_ZenreTia003.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      protected void STARTZ32( )
      {
         // These context flags are cleared before E11Z32 so its redirect can be detected.
         // wbGlbDoneStart stays 0 while the master start runs and becomes 1 after.
         wbLoad = false;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         context.wbGlbDoneStart = 0;
         E11Z32 ();
         context.wbGlbDoneStart = 1;
         // The content page's start event runs only when the master start did not redirect.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) && ( context.nUserReturn != 1 ) )
         {
            // A nonzero result puts the page in ajax mode, which makes webExecute skip WEZ32.
            if ( getDataAreaObject().ExecuteStartEvent() != 0 )
            {
               setAjaxCallMode();
            }
         }
      }

      protected void WSZ32( )
      {
         STARTZ32( ) ;
         EVTZ32( ) ;
      }

      /// <summary>
      /// The frame has no events of its own besides start and refresh, so every posted event goes
      /// to the content page.
      /// </summary>
      protected void EVTZ32( )
      {
         // Only POST requests dispatch events; a GET just starts and renders.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) && ( context.nUserReturn != 1 ) )
            {
               sEvt = cgiGet( "_EventName");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The master page's own start and refresh events are marked handled here so they
                  // are not passed to the content page.
                  if ( ( StringUtil.StrCmp(sEvt, "ESTART_MPAGE.") == 0 ) || ( StringUtil.StrCmp(sEvt, "ERFR_MPAGE.") == 0 ) )
                  {
                     context.wbHandled = 1;
                  }
                  if ( context.wbHandled == 0 )
                  {
                     getDataAreaObject().DispatchEvents();
                  }
                  // Set after dispatch so the request counts as handled whichever branch ran.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEZ32( )
      {
         // A pending redirect means nothing is written.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // A login redirect from E11Z32 (wjLoc set) or a user return ends the page here without
         // HTML.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) || ( context.nUserReturn == 1 ) )
         {
            return  ;
         }
         WBZ30( ) ;
         // Checked again because the content page can ask for a redirect while it renders inside
         // WBZ30.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         getDataAreaObject().RenderHtmlCloseForm();
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Start: the operator logged in (else the login page) and the library's name.
      /// </summary>
      protected void E11Z32( )
      {
         // pmip046 fills AV5UsuCod by reference; an empty or all-blank code counts as no operator
         // logged in.
         new pmip046(context ).execute( ref  AV5UsuCod) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5UsuCod)) )
         {
            // Only wjLoc is set here, so the lookup through pcop031 below still runs before the
            // redirect takes effect.
            context.wjLoc = formatLink("talvinor002.aspx") ;
         }
         else
         {
            new retornanomeoperador(context ).execute(  AV5UsuCod, out  AV6UsuNom) ;
            // Both parts are trimmed and joined with one space: " ADM " and "Admin " give "ADM
            // Admin".
            lblDscoperador_Caption = StringUtil.Trim( AV5UsuCod) + " " + StringUtil.Trim( AV6UsuNom);
            lblDscoperador_Link = formatLink("talvinor001.aspx") ;
         }
         // pcop031 fills five values by reference; this page uses only AV7RazSocial.
         new pcop031(context ).execute( ref  AV7RazSocial, ref  AV8NomFanNorm, ref  AV9IndViolado, ref  AV10TipValid, ref  AV11DatUltUpgr) ;
         lblEmpresa_Caption = AV7RazSocial;
         lblEmpresa_Link = formatLink("talvinor001.aspx") ;
      }

      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Same start, event and render sequence as webExecute, but the output goes through the
      /// wrapped context and the method returns "".
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and swapped for LclMsgLst, then put back at the end,
         // so this page's messages do not reach the caller.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         context.SetWrapped(true);
         WSZ32( ) ;
         WEZ32( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public override void master_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         // Jscriptsrc is read from index 1 to Count inclusive, so every script the content form
         // registers is added to the page.
         for ( idxLst = 1 ; idxLst <= getDataAreaObject().GetForm().Jscriptsrc.Count ; idxLst = (int)(idxLst+1) )
         {
            context.AddJavascriptSource(StringUtil.RTrim( getDataAreaObject().GetForm().Jscriptsrc.Item(idxLst)), "?9495094");
         }
      }

      protected void initialize_properties( )
      {
         // All master controls, and the form itself, get the _MPAGE suffix, which matches the
         // E_MPAGE. and ESTART_MPAGE. event names used elsewhere in the class.
         lblEmpresa_Internalname = "EMPRESA_MPAGE";
         lblTextblock1_Internalname = "TEXTBLOCK1_MPAGE";
         lblDscoperador_Internalname = "DSCOPERADOR_MPAGE";
         tblTable1_Internalname = "TABLE1_MPAGE";
         getDataAreaObject().GetForm().Internalname = "FORM_MPAGE";
         lblEmpresa_Caption = "";
         lblEmpresa_Link = "";
         lblDscoperador_Caption = "";
         lblDscoperador_Link = "";
      }

      protected void cleanup( )
      {
         // The buffer is flushed before the connections close; connections close only for a page
         // that built its own context.
         flushBuffer();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         sEvt = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         AV5UsuCod = "";
         AV6UsuNom = "";
         AV7RazSocial = "";
         AV8NomFanNorm = "";
         AV9IndViolado = "";
         AV10TipValid = "";
         // The upgrade date starts at DateTime.MinValue until pcop031 fills it.
         AV11DatUltUpgr = DateTime.MinValue;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         context.Gx_err = 0 ;
      }

      private int idxLst ;
      private string sEvt ;
      private string sStyleString ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable1_Internalname ;
      private string lblEmpresa_Internalname ;
      private string lblEmpresa_Caption ;
      private string lblEmpresa_Link ;
      private string lblTextblock1_Internalname ;
      private string lblDscoperador_Internalname ;
      private string lblDscoperador_Caption ;
      private string lblDscoperador_Link ;
      /// <summary>
      /// AV5UsuCod through AV11DatUltUpgr receive the outputs of pmip046, retornanomeoperador and
      /// pcop031 in E11Z32.
      /// </summary>
      private string AV5UsuCod ;
      private string AV6UsuNom ;
      private string AV7RazSocial ;
      private string AV8NomFanNorm ;
      private string AV9IndViolado ;
      private string AV10TipValid ;
      private DateTime AV11DatUltUpgr ;
      private bool wbLoad ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
