using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Master page of the public catalogue screens (thesaurus, authority detail, searches): the
   /// page frame with the library menu on top, the content page in the middle and the server
   /// date and time at the bottom. Events it does not know go to the content page.
   /// </summary>
   public class galtetix : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      public galtetix( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetTheme("GeneXusX");
      }

      public galtetix( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      protected override void createObjects( )
      {
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         context.SetTheme("GeneXusX");
         if ( ! isAjaxCallMode( ) )
         {
            WSJ2( ) ;
            if ( ! isAjaxCallMode( ) )
            {
               WEJ2( ) ;
            }
         }
         cleanup();
      }

      protected void WSJ2( )
      {
         /* Start of the content page, unless a redirect is already pending. */
         wbLoad = false;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( getDataAreaObject().ExecuteStartEvent() != 0 )
         {
            setAjaxCallMode();
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
            {
               sEvt = cgiGet( "_EventName");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  /* The master page has no events of its own. */
                  getDataAreaObject().DispatchEvents();
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEJ2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            if ( ShowMPWhenPopUp() || ! context.isPopUpObject( ) )
            {
               wb_frame( ) ;
            }
            else
            {
               getDataAreaObject().RenderHtmlContent();
            }
            if ( ! GxWebStd.gx_redirect( context) )
            {
               /* The content pages close the form, the body and the page themselves. */
               getDataAreaObject().RenderHtmlCloseForm();
            }
         }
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
      /// The frame: menu row, content row, footer with the server date and time.
      /// </summary>
      protected void wb_frame( )
      {
         context.WriteHtmlText( "<table id=\"TABLE1_MPAGE\" style=\"width:100%\"><tbody>") ;
         context.WriteHtmlText( "<tr><td class=\"TableTop\">") ;
         menu_link( "privelia.aspx", "Início") ;
         menu_link( "quariren005.aspx", "Consulta geral") ;
         menu_link( "quariren082.aspx", "Consulta avançada") ;
         menu_link( "mimero.aspx", "Thesaurus") ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         getDataAreaObject().RenderHtmlContent();
         context.WriteHtmlText( "</td></tr>") ;
         AV1DthServidor = DateTimeUtil.ServerNow( context, "DEFAULT");
         context.WriteHtmlText( "<tr><td class=\"TableBottom\"><span id=\"vDTHDATAHORASERVIDOR_MPAGE\">") ;
         context.WriteHtmlText( context.localUtil.TToC( AV1DthServidor, 8, 5, 0, 3, "/", ":", " ")) ;
         context.WriteHtmlText( "</span></td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         wbLoad = true;
      }

      protected void menu_link( String sLink ,
                                String sCaption )
      {
         context.WriteHtmlText( "<a class=\"TextBlock\" href=\""+formatLink(sLink)+"\">"+sCaption+"</a>&nbsp;&nbsp;") ;
      }

      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      public override String getresponse( String sGXDynURL )
      {
         WSJ2( ) ;
         WEJ2( ) ;
         cleanup();
         return "" ;
      }

      /// <summary>
      /// Theme style sheet, then the scripts the content page asked for (1-based list).
      /// </summary>
      public override void master_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "");
         idxLst = 1;
         while ( idxLst <= getDataAreaObject().GetForm().Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( getDataAreaObject().GetForm().Jscriptsrc.Item(idxLst)), "");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void cleanup( )
      {
         flushBuffer();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         sEvt = "";
         AV1DthServidor = (DateTime)(DateTime.MinValue);
      }

      private int idxLst ;
      private bool wbLoad ;
      private String sEvt ;
      private DateTime AV1DthServidor ;
   }

}
