/*
 * Serves a web page for adding a note to one item of a document: it shows the document description
 * and item id read-only, asks for an operator code, a password and the note text, and on Confirm
 * checks them before passing the stamped note to pmip051. A request enters through webExecute, or
 * through setparameters followed by getresponse. It then runs PA5B2 to set control names and WS5B2
 * to load settings and the document, read the posted fields and dispatch the posted event. Last,
 * WE5B2 either redirects or renders the page. All phases share state through instance fields, and
 * database rows arrive in the H005B* buffer arrays that initialize binds to cursor indexes 0 to 4.
 */
using System;
using System.Security;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.ADO;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance handles one request. The five key fields set by execute, setparameters or
   /// INITWEB persist through every phase of it, and IsMain decides whether cleanup closes the
   /// database connections.
   /// </summary>
   public class quariren060 : GXHttpHandler
   {
      /// <summary>
      /// Standalone entry point: it builds its own context, loads the data stores and sets IsMain,
      /// so cleanup closes the connections opened through that context.
      /// </summary>
      public quariren060( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Used when a calling program passes in its own context. IsMain stays false so cleanup
      /// leaves the caller's connections open, while the "Default" data store is still taken from
      /// that shared context.
      /// </summary>
      public quariren060( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Procedure-style call. The five keys are copied into fields, the whole page cycle runs
      /// through webExecute, and the fields are copied back. The caller therefore sees any value
      /// the request changed, for example the item id, which STRUP5B0 replaces with the posted
      /// _IDITEM field on a POST. initialize does not reset these five fields, but INITWEB can
      /// still overwrite them from request parameters while nGotPars is zero.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequencia ,
                           ref int aP3_DvoNroItem ,
                           ref String aP4_IdItem )
      {
         this.AV172DocNr = aP0_DocNro;
         this.AV173UndCo = aP1_UndCod;
         this.AV174DoeNr = aP2_DoeNroSequencia;
         this.AV175DvoNr = aP3_DvoNroItem;
         this.AV168IdIte = aP4_IdItem;
         executePrivate();
         aP0_DocNro=this.AV172DocNr;
         aP1_UndCod=this.AV173UndCo;
         aP2_DoeNroSequencia=this.AV174DoeNr;
         aP3_DvoNroItem=this.AV175DvoNr;
         aP4_IdItem=this.AV168IdIte;
      }

      private void executePrivate( )
      {
         // isStatic is cleared before the normal web cycle runs, so the call goes through the same
         // path as a browser request.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Takes the keys positionally from the request only when nGotPars is still zero, which is
      /// not the case when getresponse has set it to 1. The order here (document number, unit code,
      /// sequence, item number, item id) must match the order in which RenderHtmlOpenForm writes
      /// them into the form action.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // Numeric parameters go through NumberUtil.Val and a cast, so a parameter text of
            // "00123" becomes the int 123. The item id is kept as text exactly as received.
            AV172DocNr = (int)(NumberUtil.Val( gxfirstwebparm, ""));
            AV173UndCo = (short)(NumberUtil.Val( GetNextPar( ), ""));
            AV174DoeNr = (short)(NumberUtil.Val( GetNextPar( ), ""));
            AV175DvoNr = (int)(NumberUtil.Val( GetNextPar( ), ""));
            AV168IdIte = GetNextPar( );
         }
      }

      /// <summary>
      /// Fixed order for a full request. initialize resets the fields, INITWEB reads the keys, and
      /// PA5B2 sets the control names that cgiGet needs in STRUP5B0. WS5B2 loads data and handles
      /// the posted event, and WE5B2 redirects or renders. The rendering steps are skipped when
      /// gxajaxcallmode or GxWebError is nonzero, but cleanup runs after every branch.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA5B2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               // The clock, date and read-only flags are set here and again in STRUP5B0. The
               // Documento and Item boxes stay read-only because their Enabled flags are zero when
               // wb_table2_17_5B2 renders them.
               Gx_time = DateTimeUtil.Time( );
               Gx_date = DateTimeUtil.Today( ) ;
               context.Gx_err = 0;
               edtavDocdestitulo_Enabled = 0;
               edtavIditem_Enabled = 0;
               WS5B2( ) ;
               if ( ! ( ( gxajaxcallmode != 0 ) ) )
               {
                  WE5B2( ) ;
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType("text/html");
         wbTemp = context.SetHeader("pragma", "no-cache");
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         // Looks for a content-type entry in Form.Metaequiv, comparing names in lowercase. If one
         // is found, for example "Content-Type", the response type is taken from that entry and
         // the default UTF-8 meta below is suppressed, so the page never declares two content
         // types. The second loop then writes every Metaequiv entry, including that one.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst)), "content-type") == 0 )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType(((GXWebListControl)Form.Metaequiv).getItemText(idxLst));
            }
            idxLst = (int)(idxLst+1);
         }
         if ( addContentType )
         {
            context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         idxLst = 1;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the page title, the optional base URL, the stylesheet and scripts from
      /// define_styles, and the fixed script includes. It then opens the body and the POST form
      /// whose action carries the five keys.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Registrar notas para o item") ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is non-empty only when getresponse received one, so a plain browser request
         // gets no BASE element.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
         context.WriteHtmlText( "") ;
         context.WriteHtmlTextNl( "</head>") ;
         // The body handlers call client functions that live in the scripts included above.
         // gxonload runs on load, and the key handlers pass the key events to the form helpers.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
         context.WriteHtmlText( "<body") ;
         // Background and colour come from Form, which initialize_properties gives defaults and
         // E145B2 then overwrites from the configuration row before any rendering happens.
         if ( StringUtil.StrCmp(StringUtil.RTrim( Form.Background), "") != 0 )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         context.WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess) ;
         context.WriteHtmlText( ">") ;
         skipLines( 1L);
         // The action URL repeats the keys so that a post-back rebuilds the same context. For
         // document 123, unit 4, sequence 1, item 7 and id "AB" the action becomes
         // quariren060.aspx?123,4,1,7,AB after formatLink, with each value URL-encoded. INITWEB
         // reads them back in this order.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren060.aspx") + "?" + UrlEncode("" +AV172DocNr) + "," + UrlEncode("" +AV173UndCo) + "," + UrlEncode(StringUtil.RTrim(""+AV174DoeNr)) + "," + UrlEncode("" +AV175DvoNr) + "," + UrlEncode(StringUtil.RTrim(AV168IdIte))+"\">") ;
         // These hidden fields start empty. EVT5B2 reads _EventName from the posted form to decide
         // which event handler to run; the grid and row ids are read there but not used further.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form. sCallerURL is written as a hidden field so that, on the next POST,
      /// START5B2 and STRUP5B0 can read the original caller back instead of the referer. _TIME and
      /// _TODAY carry the values computed for this request.
      /// </summary>
      protected void RenderHtmlCloseForm5B2( )
      {
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "_TIME", StringUtil.RTrim( Gx_time));
         gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/"));
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// wbLoad is false at the start of each request (START5B2 clears it), so the first call
      /// writes the headers, the form opening and both tables. Once wb_table2_17_5B2e has set
      /// wbLoad, later calls take the false path through the same chain and write nothing.
      /// </summary>
      protected void WB5B0( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            context.WriteHtmlText( "<P align=left>") ;
            wb_table1_3_5B2( true) ;
         }
         else
         {
            wb_table1_3_5B2( false) ;
         }
      }

      /// <summary>
      /// Closing half of the first table. When generating, it writes the two instruction lines,
      /// then the message list, then the paragraph that holds the field table. The false path only
      /// passes the flag on, so wbLoad is still set at the end.
      /// </summary>
      protected void wb_table1_3_5B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P>") ;
            context.WriteHtmlText( "<P align=left>") ;
            context.WriteHtmlText( "Informe sua identificação e a anotação desejada e clique em Confirmar.") ;
            context.WriteHtmlText( "<BR>") ;
            context.WriteHtmlText( "A anotação ficará registrada juntamente com sua identificação.") ;
            context.WriteHtmlText( "</P>") ;
            context.WriteHtmlText( "<P align=left>") ;
            ClassString = "ErrorViewer" ;
            StyleString = "";
            // Messages queued by E115B2 appear here, above the fields. DisplayMode was set to 1 in
            // initialize_properties, so gx_msg_list2 renders them as list items and then empties
            // the list.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false) ;
            context.WriteHtmlText( "</P>") ;
            context.WriteHtmlText( "<P align=left>") ;
            wb_table2_17_5B2( true) ;
         }
         else
         {
            wb_table2_17_5B2( false) ;
         }
      }

      protected void wb_table2_17_5B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            context.WriteHtmlText( "&nbsp;") ;
            context.WriteHtmlText( "</P>") ;
         }
         // Marks the page as written. Any later WB5B0 call in the same request takes the
         // non-generating path.
         wbLoad = true ;
      }

      /// <summary>
      /// Resets the render and event flags, registers the page meta entries and sets the caller
      /// URL. It then calls STRUP5B0 to load settings and posted values, all before EVT5B2 looks at
      /// the event.
      /// </summary>
      protected void START5B2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Registrar notas para o item", 0) ;
         // Clearing wjLoc and nUserReturn here means only an event handled in this request can
         // trigger the redirect or close branches in WE5B2.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST the caller is the one carried in the hidden sCallerURL field, so it survives
         // any number of Confirm clicks. On a first GET it is the referer.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         wbErr = false;
         STRUP5B0( ) ;
      }

      /// <summary>
      /// Load first, then dispatch. E115B2 depends on AV180LocCo set by E145B2 and on the posted
      /// operator, password and note that STRUP5B0 reads.
      /// </summary>
      protected void WS5B2( )
      {
         START5B2( ) ;
         EVT5B2( ) ;
      }

      /// <summary>
      /// Event names have the form E&lt;name&gt;. — for example "EENTER." loses the leading "E" and
      /// the trailing "." to become "ENTER". Dispatch happens only on a POST with no pending
      /// redirect, no user return and no error, so a first GET never runs a handler.
      /// </summary>
      protected void EVT5B2( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // A refresh event only calls dynload_actions, which is empty, so the page is
                     // just re-rendered by WE5B2.
                     if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        // The Confirm button posts "EENTER.", which leads here to the validation
                        // and save in E115B2.
                        context.wbHandled = 1;
                        if ( ! wbErr )
                        {
                           Rfr0gs = false;
                           if ( ! Rfr0gs )
                           {
                              E115B2 ();
                           }
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'MENU PRINCIPAL'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E125B2 ();
                     }
                  }
               }
               // Any non-empty event name is marked handled, even one that matched none of the
               // names above.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Decides the response. If a handler set nUserReturn, the window closes itself when there is
      /// no caller URL, or the browser is sent back to the caller. If wjLoc is set, the browser is
      /// redirected there and wjLoc is cleared. Otherwise the page is rendered through Refresh.
      /// </summary>
      protected void WE5B2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
            {
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL);
            }
         }
         else
         {
            if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
            {
               context.Redirect( context.wjLoc);
               context.wjLoc = "";
            }
            else
            {
               // The same checks are repeated after Refresh, because the refresh routine could set
               // a return or a redirect. Only when neither is set is the form closed with
               // RenderHtmlCloseForm5B2.
               Rfr0gs = true;
               Refresh( ) ;
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
                  {
                     context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
                  {
                     context.Redirect( context.wjLoc);
                     context.wjLoc = "";
                  }
                  else
                  {
                     RenderHtmlCloseForm5B2( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs its body once per instance, guarded by nDonePA. It assigns the control internal names
      /// that cgiGet and the renderers use, and puts the initial focus on the operator field.
      /// </summary>
      protected void PA5B2( )
      {
         if ( nDonePA == 0 )
         {
            initialize_properties( ) ;
            GX_FocusControl = edtavUsucod_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF5B2( ) ;
      }

      /// <summary>
      /// Renders only when no redirect or return is pending. E135B2, which is empty, is called
      /// first so the refresh hook runs before WB5B0 writes the page.
      /// </summary>
      protected void RF5B2( )
      {
         if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            E135B2 ();
            WB5B0( ) ;
         }
      }

      /// <summary>
      /// Runs E145B2 before reading the posted fields. On a POST the document description and item
      /// id loaded from the database or URL are therefore replaced by the values posted in their
      /// read-only hidden fields. On a GET, only the loaded values are used.
      /// </summary>
      protected void STRUP5B0( )
      {
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0;
         edtavDocdestitulo_Enabled = 0;
         edtavIditem_Enabled = 0;
         context.wbGlbDoneStart = 0;
         E145B2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // This decoded value replaces the raw sCallerURL that START5B2 stored a moment
            // earlier.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            AV165DocDe = cgiGet( edtavDocdestitulo_Internalname);
            AV168IdIte = cgiGet( edtavIditem_Internalname);
            // The operator code and password are uppercased on the server, as the onBlur handlers
            // of both inputs do in the browser, so E115B2 compares uppercase text with the stored
            // values.
            AV167UsuCo = StringUtil.Upper( cgiGet( edtavUsucod_Internalname));
            AV176Senha = StringUtil.Upper( cgiGet( edtavSenhadigitada_Internalname));
            AV170DvoDe = cgiGet( edtavDvodesvolume_Internalname);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine on its own. The returnInSub check comes after the only call, so it
      /// does not change what runs.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E145B2 */
         E145B2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It reads the layout configuration (colour and script name) from cursor 0,
      /// then loads the document description and location code for the three keys from cursor 1.
      /// </summary>
      protected void E145B2( )
      {
         /* Start Routine */
         /* Using cursor H005B2 */
         pr_default.execute(0);
         // This loop and the other cursor loops below take at most one row because of the break.
         // If the cursor reports status 101 straight away, the body never runs and the target
         // fields keep their previous values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A526CfgCod = H005B2_A526CfgCod[0];
            A22CfgValC = H005B2_A22CfgValC[0];
            n22CfgValC = H005B2_n22CfgValC[0];
            AV160CfgVa = A22CfgValC;
            break;
         }
         pr_default.close(0);
         // Positions are 1-based and each colour part is three characters long. For example, a
         // value beginning "010,020,030," gives R=10 from characters 1–3, G=20 from 5–7 and B=30
         // from 9–11; characters 4, 8 and 12 are skipped.
         AV108Cor_R = (short)(NumberUtil.Val( StringUtil.Substring( AV160CfgVa, 1, 3), "."));
         AV107Cor_G = (short)(NumberUtil.Val( StringUtil.Substring( AV160CfgVa, 5, 3), "."));
         AV106Cor_B = (short)(NumberUtil.Val( StringUtil.Substring( AV160CfgVa, 9, 3), "."));
         Form.Backcolor = GXUtil.RGB( AV108Cor_R, AV107Cor_G, AV106Cor_B);
         // The 28 characters from position 13 onward are added as a script source, and
         // define_styles writes a script tag for it.
         AV184NomeJ = StringUtil.Substring( AV160CfgVa, 13, 28);
         Form.Jscriptsrc.Add(AV184NomeJ);
         Form.Background = "back.jpg";
         // Makes the password box render as type password. initialize_properties sets this flag to
         // 0, and this line turns it on.
         edtavSenhadigitada_Ispassword = 1;
         /* Using cursor H005B3 */
         pr_default.execute(1, new Object[] {AV172DocNr, AV173UndCo, AV174DoeNr});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A110DoeNro = H005B3_A110DoeNro[0];
            A109UndCod = H005B3_A109UndCod[0];
            A68DocNro = H005B3_A68DocNro[0];
            A329DoeVal = H005B3_A329DoeVal[0];
            n329DoeVal = H005B3_n329DoeVal[0];
            A78DocDesL = H005B3_A78DocDesL[0];
            n78DocDesL = H005B3_n78DocDesL[0];
            A306LocCod = H005B3_A306LocCod[0];
            n306LocCod = H005B3_n306LocCod[0];
            A78DocDesL = H005B3_A78DocDesL[0];
            n78DocDesL = H005B3_n78DocDesL[0];
            // Only the first 100 characters of the description are kept. This matches the
            // 100-character limit of the read-only Documento field.
            AV165DocDe = StringUtil.Substring( A78DocDesL, 1, 100);
            // The location code is kept for the operator-to-location check in E115B2.
            AV180LocCo = A306LocCod;
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Public entry to the Confirm routine. As in GXStart, the returnInSub check follows the only
      /// call.
      /// </summary>
      public void GXEnter( )
      {
         /* Enter Routine */
         E115B2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Confirm handler. The checks run in order and each later one runs only while AV177TemEr is
      /// still "N", so the message shown belongs to the first check that fails. After the last
      /// check, either the stamped note is passed to pmip051 and a success message is queued, or
      /// Gx_msg is queued for display.
      /// </summary>
      protected void E115B2( )
      {
         /* Enter Routine */
         AV177TemEr = "N";
         if ( StringUtil.StrCmp(AV177TemEr, "N") == 0 )
         {
            // The error flag and the "operator not registered" message are set in advance. They
            // are cleared only if cursor 2 returns a row for the typed operator code.
            AV177TemEr = "S";
            Gx_msg = "Operador sem cadastro !";
            /* Using cursor H005B4 */
            pr_default.execute(2, new Object[] {AV167UsuCo});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A21UsuCod = H005B4_A21UsuCod[0];
               A548UsuInd = H005B4_A548UsuInd[0];
               n548UsuInd = H005B4_n548UsuInd[0];
               A546UsuNom = H005B4_A546UsuNom[0];
               n546UsuNom = H005B4_n546UsuNom[0];
               A549UsuDes = H005B4_A549UsuDes[0];
               n549UsuDes = H005B4_n549UsuDes[0];
               AV177TemEr = "N";
               AV182UsuIn = A548UsuInd;
               AV179UsuNo = A546UsuNom;
               // The password is compared with the stored value as text. An empty stored password
               // is always rejected: with stored "" and typed "ABC", the first test sets "Senha
               // inválida!" and the second replaces it with "Operador deve possuir senha!". With
               // both empty, only the second test fires.
               if ( StringUtil.StrCmp(AV176Senha, A549UsuDes) != 0 )
               {
                  AV177TemEr = "S";
                  Gx_msg = "Senha inválida!";
               }
               if ( StringUtil.StrCmp("", A549UsuDes) == 0 )
               {
                  AV177TemEr = "S";
                  Gx_msg = "Operador deve possuir senha!";
               }
               break;
            }
            pr_default.close(2);
         }
         /* Using cursor H005B5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A526CfgCod = H005B5_A526CfgCod[0];
            A22CfgValC = H005B5_A22CfgValC[0];
            n22CfgValC = H005B5_n22CfgValC[0];
            AV181IndVi = StringUtil.Upper( StringUtil.Trim( A22CfgValC));
            break;
         }
         pr_default.close(3);
         if ( StringUtil.StrCmp(AV177TemEr, "N") == 0 )
         {
            // The location check applies only when the configuration flag is "S" and the
            // operator's own indicator is not "S". For example, with the flag "S" and indicator
            // "N", cursor 4 must find a row linking this operator to the document's location, or
            // the request fails.
            if ( ( StringUtil.StrCmp(AV181IndVi, "S") == 0 ) && ( StringUtil.StrCmp(AV182UsuIn, "S") != 0 ) )
            {
               AV183TemVi = "N";
               /* Using cursor H005B6 */
               pr_default.execute(4, new Object[] {AV167UsuCo, AV180LocCo});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A306LocCod = H005B6_A306LocCod[0];
                  n306LocCod = H005B6_n306LocCod[0];
                  A21UsuCod = H005B6_A21UsuCod[0];
                  AV183TemVi = "S";
                  break;
               }
               pr_default.close(4);
               if ( StringUtil.StrCmp(AV183TemVi, "N") == 0 )
               {
                  AV177TemEr = "S";
                  // The location is formatted to three digits and trimmed, so location 7 appears
                  // as "7" in the message.
                  Gx_msg = "Operador " + StringUtil.Trim( AV167UsuCo) + " sem vínculos com exemplares do local " + StringUtil.Trim( StringUtil.Str( (decimal)(AV180LocCo), 3, 0));
               }
            }
         }
         if ( StringUtil.StrCmp(AV177TemEr, "N") == 0 )
         {
            // A note made only of trailing spaces counts as empty, because RTrim reduces it to ""
            // before the comparison.
            if ( StringUtil.StrCmp("", StringUtil.RTrim( AV170DvoDe)) == 0 )
            {
               AV177TemEr = "S";
               Gx_msg = "Informe o texto da anotação !";
            }
         }
         if ( StringUtil.StrCmp(AV177TemEr, "N") == 0 )
         {
            // Clearing the password here means the re-rendered form shows an empty password box
            // after a successful save.
            AV176Senha = "";
            // Puts a header line in front of the typed note: operator name, day, the first three
            // letters of the month name that CMonth returns for "por", the four-digit year and the
            // request time. The typed text follows on a new line. Day 5 is formatted as " 5" and
            // then trimmed to "5". After a save, the textarea shows this stamped text.
            AV170DvoDe = "Operador: " + StringUtil.Trim( AV179UsuNo) + ". Data: " + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0)) + "/" + StringUtil.Substring( DateTimeUtil.CMonth( Gx_date, "por"), 1, 3) + "/" + StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 4, 0) + ". Hora: " + Gx_time + StringUtil.NewLine( ) + AV170DvoDe;
            // All five values are passed by reference. The success message is queued only after
            // this call returns without throwing.
            new pmip051(context ).execute( ref  AV172DocNr, ref  AV173UndCo, ref  AV174DoeNr, ref  AV175DvoNr, ref  AV170DvoDe) ;
            GX_msglist.addItem("Anotação registrada com sucesso.");
         }
         else
         {
            // Only one message is queued per Confirm: the one from the failing check.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Sets nUserReturn and returnInSub, so WE5B2 would close the window or go back to sCallerURL
      /// instead of rendering.
      /// </summary>
      protected void E155B2( )
      {
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Sets a redirect target; WE5B2 sees the non-empty wjLoc and redirects there instead of
      /// rendering the form.
      /// </summary>
      protected void E125B2( )
      {
         context.wjLoc = formatLink("privelia.aspx") ;
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Empty refresh hook. RF5B2 calls it before each render, so code placed here runs before the
      /// page is written.
      /// </summary>
      protected void E135B2( )
      {
         /* Refresh Routine */
      }

      /// <summary>
      /// Writes the field table: document and item (read-only), operator code, password and the
      /// note textarea. On the generating path it then calls the closing routine, which sets
      /// wbLoad.
      /// </summary>
      protected void wb_table2_17_5B2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl17_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl17_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\"TableTransparenteComBorda\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "<TBODY>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "Documento") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
            ClassString = "Attribute" ;
            StyleString = "" ;
            // Documento is rendered with Enabled 0, runtime-enabled 0 and the theme flag on.
            // gx_single_line_edit2 therefore writes a hidden _DOCDESTITULO input, which STRUP5B0
            // reads back on a POST, and then a span "span__DOCDESTITULO" with class
            // "ReadonlyAttribute" that shows the formatted value. The 100 X characters allow up to
            // 100 characters of text.
            gx_single_line_edit2( edtavDocdestitulo_Internalname, StringUtil.RTrim( AV165DocDe), 80, 100, 1, 0, edtavDocdestitulo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV165DocDe, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(18);\"", 0, edtavDocdestitulo_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen060.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "Item") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,'',0)\"";
            ClassString = "Attribute" ;
            StyleString = "" ;
            gx_single_line_edit2( edtavIditem_Internalname, StringUtil.RTrim( AV168IdIte), 40, 40, 1, 0, edtavIditem_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV168IdIte, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(19);\"", 0, edtavIditem_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen060.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "Operador") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',0)\"";
            ClassString = "Attribute" ;
            StyleString = "" ;
            // The operator box is enabled, 6 characters wide and limited to 6. Its onBlur
            // uppercases the text in the browser before the form is posted.
            gx_single_line_edit2( edtavUsucod_Internalname, StringUtil.RTrim( AV167UsuCo), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV167UsuCo, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(20);\"", 0, edtavUsucod_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen060.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "Senha") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"";
            ClassString = "Attribute" ;
            StyleString = "" ;
            // The password box uses the flag set in E145B2, so it renders as type password, and
            // its value is the current AV176Senha.
            gx_single_line_edit2( edtavSenhadigitada_Internalname, StringUtil.RTrim( AV176Senha), 10, 10, 1, 0, 1, 0, edtavSenhadigitada_Ispassword, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV176Senha, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(21);\"", 0, edtavSenhadigitada_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen060.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "Anotação") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 22,'',0)\"";
            ClassString = "Attribute" ;
            StyleString = "" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            smlStyle = StyleString;
            StyleString = StyleString + "";
            // The textarea is written directly rather than through gx_single_line_edit2. Its name
            // and id are the same internal name that STRUP5B0 reads with cgiGet, and its content
            // is AV170DvoDe sent through SendWebValue.
            context.WriteHtmlTextNl( "<textarea cols=80 rows=10 name=\""+edtavDvodesvolume_Internalname+"\" id=\""+edtavDvodesvolume_Internalname+"\""+"  maxlength=\"36864\""+TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(22);\""+" style=\""+StyleString+"\""+"  class=\""+ClassString+"\""+" >") ;
            context.SendWebValue( AV170DvoDe) ;
            context.WriteHtmlText( "</textarea>") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "</TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_17_5B2e( true) ;
         }
         else
         {
            wb_table2_17_5B2e( false) ;
         }
      }

      /// <summary>
      /// Writes the button row. Both buttons are submit buttons with script code 5, so clicking one
      /// records the event name given here before the form posts.
      /// </summary>
      protected void wb_table1_3_5B2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\"TableTransparente\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "<TBODY>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // "EENTER." is the form EVT5B2 expects; it removes the "E" and the "." and dispatches
            // "ENTER" to E115B2.
            gx_button_ctrl2( 1, bttConfirmar_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttConfirmar_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_QuariRen060.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The quotes are backslash-escaped because this name is placed inside a single-quoted
            // JavaScript string in the onclick code. EVT5B2 then compares against "'MENU
            // PRINCIPAL'" with the quotes kept.
            gx_button_ctrl2( 1, bttHome_Internalname, "Menu Principal", "", "", StyleString, ClassString, 1, 1, 5, bttHome_Jsonclick, "E\\'MENU PRINCIPAL\\'.", TempTags, "", "", "'HLP_QuariRen060.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "</TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_5B2e( true) ;
         }
         else
         {
            wb_table1_3_5B2e( false) ;
         }
      }

      /// <summary>
      /// Wrapped entry point. It resets the fields through initialize and then stores the five keys
      /// from the object array in the same order as execute. getresponse must run afterwards, and
      /// it does not call initialize again.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV172DocNr = Convert.ToInt32(obj[0]);
         AV173UndCo = Convert.ToInt16(obj[1]);
         AV174DoeNr = Convert.ToInt16(obj[2]);
         AV175DvoNr = Convert.ToInt32(obj[3]);
         AV168IdIte = (String)obj[4];
      }

      /// <summary>
      /// Renders the page for an embedding caller. The context message list is swapped for a local
      /// one during the cycle and restored afterwards. nGotPars is set to 1 so the keys from
      /// setparameters are used rather than request parameters. The HTML is written through the
      /// context, and the returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA5B2( ) ;
         WS5B2( ) ;
         WE5B2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet, then one script tag for each Form.Jscriptsrc entry, counted
      /// from 1. This includes the script name that E145B2 read from configuration.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the page-level scripts after the form. The focus call is emitted only when no user
      /// return is pending and a focus control is set; PA5B2 sets it to the operator field, giving
      /// GXSetUserFocus(document.forms[0]._USUCOD).
      /// </summary>
      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.StrCmp(GX_FocusControl, "") != 0 )
            {
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         context.WriteHtmlTextNl( "</script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "quariren060.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes one hidden input. The value goes through SendWebValue, while the name is written as
      /// given.
      /// </summary>
      protected void gx_hidden_field( String sCtrlName ,
                                      String sValue )
      {
         skipLines( 1L);
         context.WriteHtmlText( "<input type=\"hidden\"") ;
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\"") ;
         context.SendWebValue( sValue) ;
         context.WriteHtmlText( "\"/>") ;
      }

      protected void gx_msg_list( String sCtrlName ,
                                  int nDisplayMode ,
                                  String sStyleString ,
                                  String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Writes every queued message inside one span, then empties the list so each message appears
      /// only once. Display mode 2 writes lines separated by br tags; any other mode, including the
      /// mode 1 used here, writes a menu of li items. Nothing is written when the list is empty.
      /// </summary>
      protected void gx_msg_list2( String sCtrlName ,
                                   int nDisplayMode ,
                                   String sStyleString ,
                                   String sClassString ,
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
               i = 1;
               while ( i <= context.GX_msglist.ItemCount )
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
                  i = (int)(i+1);
               }
            }
            else
            {
               context.WriteHtmlText( "<menu>") ;
               i = 1;
               while ( i <= context.GX_msglist.ItemCount )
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
                  i = (int)(i+1);
               }
               context.WriteHtmlText( "</menu>") ;
            }
            // The list is cleared after rendering, so a later render in the same request will not
            // repeat the messages.
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>") ;
         }
      }

      protected void gx_single_line_edit( String sCtrlName ,
                                          String sValue ,
                                          int nSize ,
                                          int nLength ,
                                          int nVisible ,
                                          int nEnabled ,
                                          int nRTEnabled ,
                                          short nIsPassword ,
                                          short nFormat ,
                                          String sLinkURL ,
                                          String sLinkTarget ,
                                          String sStyleString ,
                                          String sClassString ,
                                          String sROClassString ,
                                          String sFormatedValue ,
                                          String sTags ,
                                          int nJScriptCode ,
                                          String sUserOnClickCode ,
                                          String sEventName ,
                                          int nParentId ,
                                          short bHasTheme ,
                                          short nAutoComplete ,
                                          String sCallerPgm )
      {
         // Forwards with runtime visibility set to 1, so a control with nVisible 0 is still
         // emitted, but hidden.
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
      }

      /// <summary>
      /// Renders a text or password box. An enabled control becomes an input element. A disabled
      /// one becomes a hidden field plus a span showing the formatted value, optionally wrapped in
      /// a link or script anchor. With Enabled 0 and runtime-enabled 1, the input is written with
      /// display:none and the span follows it, so the browser can switch between the two.
      /// </summary>
      protected void gx_single_line_edit2( String sCtrlName ,
                                           String sValue ,
                                           int nSize ,
                                           int nLength ,
                                           int nVisible ,
                                           int nRTVisible ,
                                           int nEnabled ,
                                           int nRTEnabled ,
                                           short nIsPassword ,
                                           short nFormat ,
                                           String sLinkURL ,
                                           String sLinkTarget ,
                                           String sStyleString ,
                                           String sClassString ,
                                           String sROClassString ,
                                           String sFormatedValue ,
                                           String sTags ,
                                           int nJScriptCode ,
                                           String sUserOnClickCode ,
                                           String sEventName ,
                                           int nParentId ,
                                           short bHasTheme ,
                                           short nAutoComplete ,
                                           String sCallerPgm )
      {
         String sJsCode ;
         String sStyle ;
         sJsCode = "";
         sStyle = sStyleString;
         // display:none is added when the control is invisible, or when it is disabled but
         // runtime-enabled. For Enabled 0 and runtime-enabled 0 no input is written, so the extra
         // style has no effect.
         sStyleString += ((nVisible==0)||(nEnabled==0&&nRTEnabled==1)) ? ";display:none;" : "" ;
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            if ( ( nVisible != 0 ) || ( ( nVisible == 0 ) && ( nRTVisible != 0 ) ) )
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
               context.WriteHtmlText( sTags) ;
               context.WriteHtmlText( ">") ;
            }
            else
            {
               // Visible neither at design time nor at runtime: the value is still posted through
               // a hidden field, with an invisible placeholder span.
               gx_hidden_field( sCtrlName, sValue);
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               // Without an input element, the hidden field is what carries the read-only value
               // back on a POST.
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ( nVisible != 0 ) || ( ( nVisible == 0 ) && ( nRTVisible != 0 ) ) )
            {
               if ( bHasTheme == 0 )
               {
                  sClassString = sClassString;
               }
               else
               {
                  if ( nParentId == 0 )
                  {
                     // With a theme and no parent, the class gets a "Readonly" prefix unless it
                     // already starts with "Readonly". "Attribute" becomes "ReadonlyAttribute",
                     // and "ReadonlyAttribute" is left as it is.
                     if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
                     {
                        sClassString = "Readonly"+sClassString;
                     }
                     else
                     {
                        sClassString = sClassString;
                     }
                  }
                  else
                  {
                     if ( ( StringUtil.Len( sROClassString) != 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
                     {
                        sClassString = "Readonly"+sROClassString;
                     }
                     else
                     {
                        sClassString = sROClassString;
                     }
                  }
               }
               if ( nFormat != 2 )
               {
                  sStyle += (nVisible==0) ? ";display:none;" : "";
                  context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\""+((StringUtil.Len( sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sStyle)>0) ? " style=\""+sStyle+"\" " : "")+">") ;
                  // Script codes: 1 closes the window, 2 clears the form, 3 opens help for the
                  // caller, 5 sets the event and submits. Other codes add no script, and then the
                  // anchor can only come from a user handler or a link URL.
                  if ( nJScriptCode == 1 )
                  {
                     sJsCode = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sJsCode = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sJsCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sJsCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else if ( nJScriptCode == 0 )
                  {
                     sJsCode = "";
                  }
                  else
                  {
                     sJsCode = "";
                  }
                  gx_start_js_anchor(sJsCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // Format 0 sends the value through SendWebValue, format 3 through
               // SendWebValueSpace, and other formats write it as raw HTML.
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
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
               }
               else
               {
                  // A password is never shown in the read-only span; nSize asterisks are shown
                  // instead, so size 10 shows "**********".
                  context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sJsCode, sUserOnClickCode, sLinkURL);
                  context.WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      /// <summary>
      /// Opens an anchor only for a non-blank URL, adding target when one is given. gx_link_end
      /// uses the same blank test, so the tags always pair up.
      /// </summary>
      protected void gx_link_start( String sLinkURL ,
                                    String sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "<a href=\"") ;
            context.WriteHtmlText( StringUtil.RTrim( sLinkURL) +"\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
            {
               context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      protected void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Forwards with an empty tooltip in the fourth position; every other argument keeps its
      /// order.
      /// </summary>
      protected void gx_button_ctrl( int nReset ,
                                     String sCtrlName ,
                                     String sCaption ,
                                     String sAccesskey ,
                                     String sStyleString ,
                                     String sClassString ,
                                     int nVisible ,
                                     int nEnabled ,
                                     int nJScriptCode ,
                                     String sUserOnClickCode ,
                                     String sEventName ,
                                     String sTags ,
                                     String sJsCode ,
                                     String sJsDynCode ,
                                     String sCallerPgm )
      {
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
      }

      /// <summary>
      /// Writes a button input. nReset 1 gives SUBMIT, 0 gives RESET, and any other value gives a
      /// plain BUTTON. The event name goes into a gxevent attribute, and the onclick code depends
      /// on nJScriptCode. A disabled button gets DISABLED or a click handler that returns false,
      /// depending on the browser type reported.
      /// </summary>
      protected void gx_button_ctrl2( int nReset ,
                                      String sCtrlName ,
                                      String sCaption ,
                                      String sTooltipText ,
                                      String sAccesskey ,
                                      String sStyleString ,
                                      String sClassString ,
                                      int nVisible ,
                                      int nEnabled ,
                                      int nJScriptCode ,
                                      String sUserOnClickCode ,
                                      String sEventName ,
                                      String sTags ,
                                      String sJsCode ,
                                      String sJsDynCode ,
                                      String sCallerPgm )
      {
         String sJsCodeH ;
         sStyleString += nVisible != 0 ? "" : ";display:none;";
         sJsCodeH = "";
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
         // The access key is taken from the caption first and, only if that gives none, from the
         // tooltip. The marker is removed from whichever text supplied it. A key found this way
         // replaces the sAccesskey argument.
         String sAccessKeyAux = GXUtil.AccessKey(sCaption) ;
         sCaption = GXUtil.AccessKeyCaption(sCaption) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyAux), "") == 0 )
         {
            sAccessKeyAux = GXUtil.AccessKey(sTooltipText) ;
            sTooltipText = GXUtil.AccessKeyCaption(sTooltipText) ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyAux), "") != 0 )
         {
            sAccesskey = sAccessKeyAux;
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
         context.WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         if ( nEnabled == 0 )
         {
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) ) )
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
               sJsCodeH = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJsCodeH = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJsCodeH = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               // Code 5 has no "return false", so after the event name is set the submit button
               // goes on to post the form.
               sJsCodeH = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 0 )
            {
               sJsCodeH = "";
            }
            else
            {
               sJsCodeH = "";
            }
            // Caller-supplied script is placed before the built-in script, so it runs first in the
            // click handler.
            sJsCodeH = sJsCode + sJsCodeH;
            gx_on_js_event("onclick", sJsCodeH, sUserOnClickCode);
         }
         context.WriteHtmlText( " "+sTags) ;
         context.WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Writes an event attribute in one of three forms. With a user test and built-in code, it
      /// writes if(test){code} else return false. With only a test, it writes if(!(test)) return
      /// false. With only code, it writes the code. With neither, no attribute is written.
      /// </summary>
      protected void gx_on_js_event( String sEventName ,
                                     String sEventJsCode ,
                                     String sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"=\"if( "+"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               context.WriteHtmlText( sUserOnClickCode) ;
               context.WriteHtmlText( ") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Opens a javascript: anchor from the user and built-in click code, using the same
      /// combination rules as gx_on_js_event but without the else branch. With no click code at
      /// all, it falls back to a plain link, which gx_link_start omits when the URL is blank.
      /// </summary>
      protected void gx_start_js_anchor( String sGXOnClickCode ,
                                         String sUserOnClickCode ,
                                         String sLinkURL ,
                                         String sLinkTarget )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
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
      /// Closes the anchor that gx_start_js_anchor opened, using the same conditions: a script
      /// anchor closes whenever either code is present, and otherwise the plain link closes only
      /// for a non-blank URL.
      /// </summary>
      protected void gx_end_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) )
         {
            context.WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      /// <summary>
      /// Assigns the fixed internal names of the page controls. These are the names in the rendered
      /// HTML and the keys that cgiGet reads on a POST, so renaming one here changes both. It also
      /// sets the default read-only flags, form colours and message display mode.
      /// </summary>
      protected void initialize_properties( )
      {
         bttConfirmar_Internalname = "CONFIRMAR";
         bttHome_Internalname = "HOME";
         tbltbl3_Internalname = "TBL3";
         edtavDocdestitulo_Internalname = "_DOCDESTITULO";
         edtavIditem_Internalname = "_IDITEM";
         edtavUsucod_Internalname = "_USUCOD";
         edtavSenhadigitada_Internalname = "_SENHADIGITADA";
         edtavDvodesvolume_Internalname = "_DVODESVOLUME";
         tbltbl17_Internalname = "TBL17";
         Form.Internalname = "FORM";
         edtavSenhadigitada_Jsonclick = "";
         edtavSenhadigitada_Ispassword = 0;
         edtavUsucod_Jsonclick = "";
         edtavIditem_Jsonclick = "";
         edtavIditem_Enabled = 0;
         edtavDocdestitulo_Jsonclick = "";
         edtavDocdestitulo_Enabled = 0;
         Form.Background = "";
         // This default colour is overwritten by E145B2, which runs later in STRUP5B0 and sets
         // Backcolor from the configuration.
         Form.Backcolor = 16777215;
         // Mode 1 makes gx_msg_list2 render messages as list items instead of br-separated lines.
         context.GX_msglist.DisplayMode = 1;
         /* End function initialize_properties */
      }

      /// <summary>
      /// Flushes the output and, only for an instance created by the parameterless constructor,
      /// closes the connections of its own context.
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

      /// <summary>
      /// Resets every field to its empty state and creates a new form and new message lists. It
      /// binds the cursor result buffers to pr_default. The five key fields are not reset here, so
      /// values stored by execute or setparameters survive.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         Gx_time = "";
         Gx_date = DateTime.MinValue;
         edtavDocdestitulo_Enabled = 0;
         edtavIditem_Enabled = 0;
         wbTemp = 0;
         idxLst = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         FormProcess = "";
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         GX_FocusControl = "";
         edtavUsucod_Internalname = "";
         nDoneStart = 0;
         AV165DocDe = "";
         edtavDocdestitulo_Internalname = "";
         edtavIditem_Internalname = "";
         AV167UsuCo = "";
         AV176Senha = "";
         edtavSenhadigitada_Internalname = "";
         AV170DvoDe = "";
         edtavDvodesvolume_Internalname = "";
         returnInSub = false;
         scmdbuf = "";
         H005B2_A526CfgCod = new String[] {""} ;
         H005B2_A22CfgValC = new String[] {""} ;
         H005B2_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "";
         A22CfgValC = "";
         n22CfgValC = false;
         AV160CfgVa = "";
         AV108Cor_R = 0;
         AV107Cor_G = 0;
         AV106Cor_B = 0;
         AV184NomeJ = "";
         edtavSenhadigitada_Ispassword = 0;
         H005B3_A110DoeNro = new short[1] ;
         H005B3_A109UndCod = new short[1] ;
         H005B3_A68DocNro = new int[1] ;
         H005B3_A329DoeVal = new decimal[1] ;
         H005B3_n329DoeVal = new bool[] {false} ;
         H005B3_A78DocDesL = new String[] {""} ;
         H005B3_n78DocDesL = new bool[] {false} ;
         H005B3_A306LocCod = new short[1] ;
         H005B3_n306LocCod = new bool[] {false} ;
         A110DoeNro = 0;
         A109UndCod = 0;
         A68DocNro = 0;
         A329DoeVal = 0;
         n329DoeVal = false;
         A78DocDesL = "";
         n78DocDesL = false;
         A306LocCod = 0;
         n306LocCod = false;
         AV180LocCo = 0;
         AV177TemEr = "";
         Gx_msg = "";
         H005B4_A21UsuCod = new String[] {""} ;
         H005B4_A548UsuInd = new String[] {""} ;
         H005B4_n548UsuInd = new bool[] {false} ;
         H005B4_A546UsuNom = new String[] {""} ;
         H005B4_n546UsuNom = new bool[] {false} ;
         H005B4_A549UsuDes = new String[] {""} ;
         H005B4_n549UsuDes = new bool[] {false} ;
         A21UsuCod = "";
         A548UsuInd = "";
         n548UsuInd = false;
         A546UsuNom = "";
         n546UsuNom = false;
         A549UsuDes = "";
         n549UsuDes = false;
         AV182UsuIn = "";
         AV179UsuNo = "";
         H005B5_A526CfgCod = new String[] {""} ;
         H005B5_A22CfgValC = new String[] {""} ;
         H005B5_n22CfgValC = new bool[] {false} ;
         AV181IndVi = "";
         AV183TemVi = "";
         H005B6_A306LocCod = new short[1] ;
         H005B6_n306LocCod = new bool[] {false} ;
         H005B6_A21UsuCod = new String[] {""} ;
         tbltbl17_Internalname = "";
         TempTags = "";
         edtavDocdestitulo_Jsonclick = "";
         edtavIditem_Jsonclick = "";
         edtavUsucod_Jsonclick = "";
         edtavSenhadigitada_Jsonclick = "";
         smlStyle = "";
         tbltbl3_Internalname = "";
         bttConfirmar_Internalname = "";
         bttConfirmar_Jsonclick = "";
         bttHome_Internalname = "";
         bttHome_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( );
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char8 = "";
         // Each inner array binds the buffers for one cursor index: 0 to H005B2, 1 to H005B3, 2 to
         // H005B4, 3 to H005B5 and 4 to H005B6. pr_default.execute(n) fills those arrays, and the
         // event routines read element 0. Adding a column to a cursor means adding its buffer here
         // in the same position.
         pr_default = new DataStoreProvider(context, new quariren060__default(),
            new Object[][] {
                new Object[] {
               H005B2_A526CfgCod, H005B2_A22CfgValC, H005B2_n22CfgValC
               }
               , new Object[] {
               H005B3_A110DoeNro, H005B3_A109UndCod, H005B3_A68DocNro, H005B3_A329DoeVal, H005B3_n329DoeVal, H005B3_A78DocDesL, H005B3_n78DocDesL, H005B3_A306LocCod, H005B3_n306LocCod
               }
               , new Object[] {
               H005B4_A21UsuCod, H005B4_A548UsuInd, H005B4_n548UsuInd, H005B4_A546UsuNom, H005B4_n546UsuNom, H005B4_A549UsuDes, H005B4_n549UsuDes
               }
               , new Object[] {
               H005B5_A526CfgCod, H005B5_A22CfgValC, H005B5_n22CfgValC
               }
               , new Object[] {
               H005B6_A306LocCod, H005B6_A21UsuCod
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Unit code and sequence number: two of the three keys used by cursor 1 to find the document
      /// entry, and also passed to pmip051.
      /// </summary>
      private short AV173UndCo ;
      private short AV174DoeNr ;
      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short nDoneStart ;
      private short AV108Cor_R ;
      private short AV107Cor_G ;
      private short AV106Cor_B ;
      private short edtavSenhadigitada_Ispassword ;
      private short A110DoeNro ;
      private short A109UndCod ;
      private short A306LocCod ;
      private short AV180LocCo ;
      private short nGXWrapped ;
      /// <summary>
      /// Document number and item number from the page parameters. They are written back into the
      /// form action and passed to pmip051 by reference.
      /// </summary>
      private int AV172DocNr ;
      private int AV175DvoNr ;
      private int edtavDocdestitulo_Enabled ;
      private int edtavIditem_Enabled ;
      private int idxLst ;
      private int A68DocNro ;
      private decimal A329DoeVal ;
      /// <summary>
      /// Item id: taken from the parameters, shown read-only, and replaced by the posted hidden
      /// field on a POST.
      /// </summary>
      private String AV168IdIte ;
      private String gxfirstwebparm ;
      private String Gx_time ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String FormProcess ;
      private String sPrefix ;
      private String ClassString ;
      private String StyleString ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String GX_FocusControl ;
      private String edtavUsucod_Internalname ;
      private String AV165DocDe ;
      private String edtavDocdestitulo_Internalname ;
      private String edtavIditem_Internalname ;
      private String AV167UsuCo ;
      private String AV176Senha ;
      private String edtavSenhadigitada_Internalname ;
      private String edtavDvodesvolume_Internalname ;
      private String scmdbuf ;
      private String A526CfgCod ;
      private String A22CfgValC ;
      private String AV160CfgVa ;
      private String AV184NomeJ ;
      private String A78DocDesL ;
      /// <summary>
      /// "N" while every check in E115B2 has passed and "S" once any check fails. Gx_msg holds the
      /// matching message text.
      /// </summary>
      private String AV177TemEr ;
      private String Gx_msg ;
      private String A21UsuCod ;
      private String A548UsuInd ;
      private String A546UsuNom ;
      private String A549UsuDes ;
      private String AV182UsuIn ;
      private String AV179UsuNo ;
      private String AV181IndVi ;
      private String AV183TemVi ;
      private String tbltbl17_Internalname ;
      private String sStyleString ;
      private String TempTags ;
      private String edtavDocdestitulo_Jsonclick ;
      private String edtavIditem_Jsonclick ;
      private String edtavUsucod_Jsonclick ;
      private String edtavSenhadigitada_Jsonclick ;
      private String smlStyle ;
      private String tbltbl3_Internalname ;
      private String bttConfirmar_Internalname ;
      private String bttConfirmar_Jsonclick ;
      private String bttHome_Internalname ;
      private String bttHome_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char8 ;
      private DateTime Gx_date ;
      private bool addContentType ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      /// <summary>
      /// Null indicators filled by the cursors next to each nullable column. The code here stores
      /// them but does not test them.
      /// </summary>
      private bool n22CfgValC ;
      private bool n329DoeVal ;
      private bool n78DocDesL ;
      private bool n306LocCod ;
      private bool n548UsuInd ;
      private bool n546UsuNom ;
      private bool n549UsuDes ;
      private String AV170DvoDe ;
      private GXWebForm Form ;
      private GxStringCollection Formheaderjscriptsrc ;
      private IGxDataStore dsDefault ;
      private IDataReader H005B2 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row result buffers for the cursors. Each array is bound in initialize, and only
      /// element 0 is read, because every loop stops after the first row.
      /// </summary>
      private String[] H005B2_A526CfgCod ;
      private String[] H005B2_A22CfgValC ;
      private bool[] H005B2_n22CfgValC ;
      private IDataReader H005B3 ;
      private short[] H005B3_A110DoeNro ;
      private short[] H005B3_A109UndCod ;
      private int[] H005B3_A68DocNro ;
      private decimal[] H005B3_A329DoeVal ;
      private bool[] H005B3_n329DoeVal ;
      private String[] H005B3_A78DocDesL ;
      private bool[] H005B3_n78DocDesL ;
      private short[] H005B3_A306LocCod ;
      private bool[] H005B3_n306LocCod ;
      private IDataReader H005B4 ;
      private String[] H005B4_A21UsuCod ;
      private String[] H005B4_A548UsuInd ;
      private bool[] H005B4_n548UsuInd ;
      private String[] H005B4_A546UsuNom ;
      private bool[] H005B4_n546UsuNom ;
      private String[] H005B4_A549UsuDes ;
      private bool[] H005B4_n549UsuDes ;
      private IDataReader H005B5 ;
      private String[] H005B5_A526CfgCod ;
      private String[] H005B5_A22CfgValC ;
      private bool[] H005B5_n22CfgValC ;
      private IDataReader H005B6 ;
      private short[] H005B6_A306LocCod ;
      private bool[] H005B6_n306LocCod ;
      private String[] H005B6_A21UsuCod ;
      /// <summary>
      /// LclMsgLst is installed as the context message list while getresponse runs, and BackMsgLst
      /// holds the caller's list so it can be restored afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequencia ;
      private int aP3_DvoNroItem ;
      private String aP4_IdItem ;
   }

}
