/*
 * Runs the request cycle of a piece of a page that is drawn either as a page of its own, when
 * sPrefix is empty, or inside a host page, when sPrefix is set and every control name and hidden
 * field carries that prefix. PA6L2 sets up the session key cookie and the controls once per
 * instance. WS6L2 resets the draw flags in START6L2 and then dispatches a posted event in EVT6L2.
 * WE6L2 reloads the three grids and writes the closing hidden fields unless a redirect is pending.
 * WB6L0 and the table end methods draw the form, and wbLoad keeps it from being drawn twice. The
 * three new-row methods answer a grid's Ajax row request with the rows as JSON.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of quariren092 (a document's specification: its catalogue fields, its links and the readers'
   /// comments) that its pieces call and none of them holds: the page cycle (PA, WS with the start and the
   /// events of the comments, WE), the drawing of the form around its two tables, the closing hiddens, the
   /// refresh of the three grids and their new-row answers; written as quariren052, a component of the same
   /// generation, has them.
   /// </summary>
   public partial class quariren092 : GXWebComponent
   {
      /// <summary>
      /// Draws the opening of the form and then starts the table chain with wbgen true. If wbLoad
      /// is already true, the form was drawn earlier in this request, so only the table chain runs
      /// and it gets wbgen false.
      /// </summary>
      protected void WB6L0( )
      {
         // An Ajax request wants no page HTML, so output is switched off before anything below is
         // written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Only a page of its own writes the HTML head; an embedded instance lives inside the
            // head its host has already written.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            // An embedded instance posts its program name in a hidden field whose name starts with
            // its prefix, so a prefix P gives the field "P_CMPPGM".
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "quariren092.aspx");
            }
            // The message list gets the prefix, so the messages are tied to this instance's area
            // of the page.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // This main div is closed only in wb_table2_31_6L2e, and only when wbgen is true,
            // after both tables have been written.
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            // The label's click script gets the prefix in single quotes as its first argument, so
            // the client runs the event for this instance and not for another one on the same
            // page.
            GxWebStd.gx_label_ctrl( context, lblTexttitle_Internalname, lblTexttitle_Caption, "", "", lblTexttitle_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_QuariRen092.htm");
            wb_table1_19_6L2( true) ;
         }
         else
         {
            // When the form is already drawn, false is passed down, and wb_table2_31_6L2e ends the
            // main div only when wbgen is true.
            wb_table1_19_6L2( false) ;
         }
      }

      /// <summary>
      /// Ending table 1 hands the same wbgen to table 2, so the two tables are always written in
      /// this order.
      /// </summary>
      protected void wb_table1_19_6L2e( bool wbgen )
      {
         wb_table2_31_6L2( wbgen) ;
      }

      /// <summary>
      /// Sets wbLoad whether or not anything was drawn, so a second WB6L0 call in the same request
      /// goes to its else branch.
      /// </summary>
      protected void wb_table2_31_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Clears the draw flags at the start of each cycle. A page of its own also resets the
      /// context's return and handled flags and reads the posted event name. STRUP6L0 runs here at
      /// most once (nDoneStart 0), either for a page of its own or for an embedded instance when
      /// nDraw is 1; otherwise EVT6L2 starts it when an event arrives.
      /// </summary>
      protected void START6L2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("description", "Especificação do documento", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            sXEvt = cgiGet( "_EventName");
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP6L0( ) ;
            }
         }
      }

      protected void WS6L2( )
      {
         START6L2( ) ;
         EVT6L2( ) ;
      }

      /// <summary>
      /// The posted event of this component: the refresh, the enter, the new comment (E126L2 stores the typed
      /// comment) and the list of the comments (E146L2).
      /// </summary>
      protected void EVT6L2( )
      {
         sXEvt = cgiGet( "_EventName");
         // Acts only on a POST, not on the request that just created the instance, and for an
         // embedded instance only when the event name contains its prefix. StringSearch returns a
         // 1-based position and 0 when the prefix is absent.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Skips the event if a redirect is pending, the user has returned, an error has been
            // raised, or wbHandled shows that another handler on this post has already taken it.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( context.wbHandled == 0 ) )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               else
               {
                  // Takes from the end of the name everything after the prefix. For example,
                  // prefix "W1" and sXEvt "W1EENTER." (9 characters) give the last 7 characters,
                  // "EENTER.".
                  sEvt = StringUtil.Right( sXEvt, (short)(StringUtil.Len( sXEvt)-StringUtil.Len( sPrefix)));
               }
               // Only names in the form "E" + name + "." are events. Substring from position 2
               // with length Len-2 strips both marks, so "EENTER." (7 characters) becomes "ENTER".
               if ( ( StringUtil.Len( sEvt) > 1 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
                  // An embedded instance that has not started yet reads its posted values before
                  // handling its own event.
                  if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                  {
                     STRUP6L0( ) ;
                  }
                  // The event is marked handled before it is dispatched, so the check at the top
                  // stops any later handler on this post. A name that matches no branch below is
                  // still marked handled.
                  context.wbHandled = 1;
                  if ( ! wbErr )
                  {
                     dynload_actions( ) ;
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        GXEnter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'NOVO COMENTARIO'") == 0 )
                     {
                        E126L2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'VER COMENTARIOS'") == 0 )
                     {
                        E146L2 ();
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Does nothing when a redirect is pending. The second check catches a redirect set while the
      /// grids were reloading, and in that case the closing hiddens are not written.
      /// </summary>
      protected void WE6L2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm6L2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance (nDonePA). An embedded instance first initializes its properties.
      /// Only a page of its own creates the GX_SESSION_ID cookie when it is empty, storing the
      /// encryption key encrypted with the server key. GXKey is then the cookie's value decrypted
      /// with the same server key.
      /// </summary>
      protected void PA6L2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>The three grids are loaded in their order on the page: the fields, the links, the comments.</summary>
      public void Refresh( )
      {
         RF6L2( ) ;
         RF6L8( ) ;
         RF6L10( ) ;
      }

      /// <summary>
      /// Answers the fields grid's request for new rows. It sends each row from nGXsfl_22_idx up to
      /// and including nRC_GXsfl_22, then writes the grid container as JSON. The links grid (26)
      /// and the comments grid (34) below work the same way.
      /// </summary>
      protected void gxnrGridcampos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_222( ) ;
         while ( nGXsfl_22_idx <= nRC_GXsfl_22 )
         {
            sendrow_222( ) ;
            nGXsfl_22_idx = nGXsfl_22_idx+1;
            // The row index is also kept as four zero-padded digits, so 7 becomes "0007", and the
            // row controls' names are built from it.
            sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_idx), 4, 0), 4, "0");
            // The row's control properties are recomputed after each step, so the next sendrow_222
            // writes controls named for the new index.
            SubsflControlProps_222( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridcamposContainer)) ;
      }

      protected void gxnrGridvinculos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_268( ) ;
         while ( nGXsfl_26_idx <= nRC_GXsfl_26 )
         {
            sendrow_268( ) ;
            nGXsfl_26_idx = nGXsfl_26_idx+1;
            sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_26_idx), 4, 0), 4, "0");
            SubsflControlProps_268( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridvinculosContainer)) ;
      }

      protected void gxnrGridcomentarios_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_3410( ) ;
         while ( nGXsfl_34_idx <= nRC_GXsfl_34 )
         {
            sendrow_3410( ) ;
            nGXsfl_34_idx = nGXsfl_34_idx+1;
            sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
            SubsflControlProps_3410( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridcomentariosContainer)) ;
      }

      protected override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// A page of its own writes the title, the optional BASE tag, the styles, the body and the
      /// form. An embedded instance writes only a div whose class follows the form class.
      /// </summary>
      protected override void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Especificação do documento") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body class=\"form-horizontal Form\">") ;
            // The action repeats the seven parameters, URL-encoded and comma-separated, with the
            // strings right-trimmed, so a post returns to the same document and options.
            context.WriteHtmlText( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("quariren092.aspx") + "?" + UrlEncode("" +AV44DocNro) + "," + UrlEncode(StringUtil.RTrim(AV196TidIndModoPublicacao)) + "," + UrlEncode("" +AV210UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV83IndModeloApresentacao)) + "," + UrlEncode("" +AV58DvoNroVolume) + "," + UrlEncode("" +AV131NroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV141ParmTipOperador))+"\">") ;
            // The client fills these three fields on an event, and EVT6L2 reads them back.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            // Uses Form.Class if it is set and "form-horizontal Form" otherwise, then appends
            // "-fx". With an empty Form.Class the result is "gxwebcomponent-body form-horizontal
            // Form-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>The values the next post reads back (STRUP6L0): the grids' row counts, the parameters and the document.</summary>
      protected void RenderHtmlCloseForm6L2( )
      {
         // Row counts are written as plain integers: NToC formats with 8 digits and 0 decimals,
         // and LTrim removes the padding, so 12 is posted as "12".
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_22", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_22), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_26", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_26), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_34", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_34), 8, 0, ",", "")));
         // The wcpO copies are posted under the prefix, so each embedded instance reads back only
         // its own values.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV44DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV44DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV196TidIndModoPublicacao", StringUtil.RTrim( wcpOAV196TidIndModoPublicacao));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV210UndCodSele", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV210UndCodSele), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV83IndModeloApresentacao", StringUtil.RTrim( wcpOAV83IndModeloApresentacao));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV58DvoNroVolume", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV58DvoNroVolume), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV131NroArtigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV131NroArtigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV141ParmTipOperador", StringUtil.RTrim( wcpOAV141ParmTipOperador));
         // The current volume and document numbers are posted beside their wcpO copies, under the
         // names vDVONROVOLUME and vDOCNRO.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDVONROVOLUME", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58DvoNroVolume), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vINDPROXIMODESTINO", StringUtil.RTrim( AV255IndProximoDestino));
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // The security token is keyed by the prefix, so it covers only this instance's fields.
         SendSecurityToken(sPrefix);
         // Only a page of its own sends the page state, closes the form, body and html, and
         // includes the scripts. An embedded instance sends its component state and closes the div
         // it opened in RenderHtmlOpenForm.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }
   }
}
