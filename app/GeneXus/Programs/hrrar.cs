/*
 * Serves an HTML page that collects LDAP connection settings (server, port, authentication method,
 * user and password) plus a search field, its value, the attribute to read and a search base. On
 * confirmation it connects, reports each retrieved attribute value as a message, and disconnects.
 * webExecute takes each request through three phases in order: PA7Z2 sets up the controls, WS7Z2
 * loads defaults and posted values and dispatches the posted button event, and WE7Z2 redirects,
 * closes the window or renders. Rendering runs as a chain of wb_table methods and their ...e
 * companions. All state lives in instance fields that initialize resets, so values carry between
 * requests only through the posted form fields and the hidden sCallerURL.
 */
using System;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Db;
namespace GeneXus.Programs {
	/// <summary>
	/// Web handler for this page. One instance serves one request, by way of webExecute or
	/// getresponse. The AV-prefixed fields hold the form values. The _Internalname fields hold the
	/// control names that rendering writes and STRUP7Z0 reads back, so a control must use the same
	/// name in both places or its posted value is lost.
	/// </summary>
	public class hrrar : GeneXus.Http.GXHttpHandler
	{
      /// <summary>
      /// Standalone entry. It builds its own context, loads the data stores and marks the instance
      /// as main, so cleanup closes that context's connections when the request ends.
      /// </summary>
      public hrrar()
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another program hosts this page with its own context. IsMain stays false, so
      /// cleanup leaves the shared context's connections open for the caller.
      /// </summary>
      public hrrar( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body; the instance holds nothing that needs releasing here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the whole request through executePrivate, which clears isStatic and hands over to
      /// webExecute.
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

      /// <summary>
      /// Creates the method combobox before PA7Z2 names it and fills its items. webExecute and
      /// setparameters both call this before anything else.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavMethod = new GeneXus.WebControls.GXCombobox();
      }

      /// <summary>
      /// Reads the request parameters through initpars. Unless parameters were already supplied
      /// (nGotPars nonzero), it takes the first web parameter into gxfirstwebparm. Resetting
      /// gxajaxcallmode to 0 lets webExecute go on into the page phases.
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
      /// Full request cycle: create objects, reset fields, read parameters, then run the three page
      /// phases in their fixed order. cleanup runs on every path, so the output buffer is flushed
      /// even when a phase is skipped.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // PA7Z2 and WS7Z2 need both ajax mode 0 and no web error. WE7Z2 re-checks only the ajax
         // mode, because the event phase cannot raise GxWebError here.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA7Z2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.Gx_err = 0;
               WS7Z2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE7Z2( ) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the response headers and the meta tags of the head. Form.Meta carries the items
      /// START7Z2 adds, and Form.Metaequiv items become http-equiv metas. Both lists are walked
      /// from 1 to ItemCount.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType("text/html");
         wbTemp = context.SetHeader("pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         for ( idxLst = 1 ; idxLst <= Form.Meta.ItemCount ; idxLst++ )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GeneXus.WebControls.GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( ((GeneXus.WebControls.GXWebListControl)Form.Meta).getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         addContentType = true;
         // If an http-equiv item is named content-type (compared in lower case, so Content-Type
         // also matches), its text becomes the response content type and the default UTF-8 meta
         // below is left out. The item itself is still written by the next loop, so in that case
         // the form's own item supplies the content-type meta.
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            if ( StringUtil.Lower( ((GeneXus.WebControls.GXWebListControl)Form.Metaequiv).getItemValue(idxLst)).TrimEnd() == "content-type".TrimEnd() )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType(((GeneXus.WebControls.GXWebListControl)Form.Metaequiv).getItemText(idxLst));
            }
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GeneXus.WebControls.GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( ((GeneXus.WebControls.GXWebListControl)Form.Metaequiv).getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
         }
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, the styles and the script includes, then closes
      /// the head. It opens the body with onload and keyboard handlers and opens MAINFORM, which
      /// posts back to this same page, so EVT7Z2 sees the next click as a POST.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Testes conexão com servidor domínio ldap") ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse in this file. A standalone request therefore gets no
         // BASE tag, and relative URLs resolve against the page itself.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Each framework script path is resolved through GetImagePath with the same fixed
         // identifier and then passed through convertURL.
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)(context.GetImagePath( "e3d51c79-4d2e-4953-b781-f3ab50cb0ccd", "", "gxtypes.js", "", ""))) +"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)(context.GetImagePath( "e3d51c79-4d2e-4953-b781-f3ab50cb0ccd", "", "gxballoon.js", "", ""))) +"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)(context.GetImagePath( "e3d51c79-4d2e-4953-b781-f3ab50cb0ccd", "", "gxfwddcl.js", "", ""))) +"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)(context.GetImagePath( "e3d51c79-4d2e-4953-b781-f3ab50cb0ccd", "", "gxfrmutl.js", "", ""))) +"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)(context.GetImagePath( "e3d51c79-4d2e-4953-b781-f3ab50cb0ccd", "", "gxcallrpc.js", "", ""))) +"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)(context.GetImagePath( "e3d51c79-4d2e-4953-b781-f3ab50cb0ccd", "", "gxautosuggest.js", "", ""))) +"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( (String)(context.GetImagePath( "e3d51c79-4d2e-4953-b781-f3ab50cb0ccd", "", "setevent.js", "", ""))) +"\"></script>") ;
         WriteHtmlText( "") ;
         WriteHtmlTextNl( "</head>") ;
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         WriteHtmlText( "<body") ;
         if ( StringUtil.RTrim( "") != "" )
         {
            WriteHtmlText( " background=\""+context.convertURL( "")+"\"") ;
         }
         WriteHtmlText( " class=\"Form\"" + " bgcolor=\"" + context.BuildHTMLColor( 16777215) + "\"") ;
         WriteHtmlText( FormProcess+">") ;
         skipLines(1);
         // The onsubmit handler returns true if GXValidForm throws, so a failure in the client
         // script still lets the form post.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("hrrar.aspx") +"\">") ;
         // The three event fields start empty. EVT7Z2 reads them back on the next POST, and an
         // empty _EventName means no event is dispatched.
         gx_hidden_field( "_EventName", "") ;
         gx_hidden_field( "_EventGridId", "") ;
         gx_hidden_field( "_EventRowId", "") ;
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened. sCallerURL is echoed as a hidden field so that
      /// START7Z2 and STRUP7Z0 can recover the caller on the next POST instead of using the Referer
      /// header.
      /// </summary>
      protected void RenderHtmlCloseForm7Z2( )
      {
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Renders the page body at most once per request. On the first call (wbLoad false) it writes
      /// the headers, opens the form, prints the title label and starts the table chain with true.
      /// If the body was already rendered, it walks the chain with false, which writes nothing and
      /// only leaves wbLoad set.
      /// </summary>
      protected void WB7Z0( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<P>") ;
            /* Text block */
            ClassString = "Title" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Conexão com servidor de domínios ldap", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </P>") ;
            WriteHtmlTextNl( "<P>&nbsp;</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table1_5_7Z2( true) ;
         }
         else
         {
            wb_table1_5_7Z2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continues after the button table. It closes that paragraph, shows the message list and
      /// starts the connection-data table. With wbgen false it only passes the call on down the
      /// chain.
      /// </summary>
      protected void wb_table1_5_7Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            ClassString = "ErrorViewer" ;
            StyleString = "" ;
            // Messages queued earlier in the request, such as the connection result, the retrieved
            // values or the port error, are printed here between the buttons and the input table.
            // gx_msg_list2 empties the list afterwards.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table2_13_7Z2( true) ;
         }
         else
         {
            wb_table2_13_7Z2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last link of the render chain. It sets wbLoad whether or not anything was written, which
      /// is how WB7Z0 knows on a later call that the body is done.
      /// </summary>
      protected void wb_table2_13_7Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>&nbsp;</P>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and adds the Generator, Version and Description metas that
      /// RenderHtmlHeaders writes. It clears the redirect target and the return flag, settles
      /// sCallerURL, and then runs STRUP7Z0 to load the defaults and the posted values.
      /// </summary>
      protected void START7Z2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Testes conexão com servidor domínio ldap", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On POST the caller comes from the hidden field that RenderHtmlCloseForm7Z2 wrote; on a
         // GET it is the Referer. STRUP7Z0 later overwrites the POST value with its ValueDecode'd
         // form.
         if ( context.GetRequestMethod().TrimEnd() == "POST".TrimEnd() )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         wbErr = false;
         STRUP7Z0( ) ;
      }

      /// <summary>
      /// START7Z2 must run before EVT7Z2, because it fills the form variables and sets wbErr, and
      /// EVT7Z2 depends on both.
      /// </summary>
      protected void WS7Z2( )
      {
         START7Z2( ) ;
         EVT7Z2( ) ;
      }

      /// <summary>
      /// Dispatches the posted button event. Event names arrive as a type letter, a name and a
      /// closing dot. Only type E names that end in a dot are matched, against RFR, ENTER,
      /// 'USUARIO' and 'HOME'; the last two keep their quotes. Any other name falls through without
      /// effect.
      /// </summary>
      protected void EVT7Z2( )
      {
         if ( context.GetRequestMethod().TrimEnd() == "POST".TrimEnd() )
         {
            // No event runs when a redirect is already pending, the page has asked to return, or
            // STRUP7Z0 flagged invalid input. For example, a port of 12345 sets wbErr, so
            // Confirmar, Usuario and Home all do nothing and the page redisplays with the error.
            if ( ( StringUtil.RTrim( context.wjLoc) == "" ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Trace for the Confirmar button's value EENTER.: the first letter E becomes
                  // sEvtType and sEvt becomes ENTER. (with the dot). Its last character is a dot,
                  // so sEvt is cut to ENTER and the Enter routine E117Z2 runs.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( sEvtType.TrimEnd() == "E".TrimEnd() )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( sEvtType.TrimEnd() == ".".TrimEnd() )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( sEvt.TrimEnd() == "RFR".TrimEnd() )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( sEvt.TrimEnd() == "ENTER".TrimEnd() )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 /* Execute user event: Enter */
                                 E117Z2 ();
                              }
                           }
                        }
                        else if ( sEvt.TrimEnd() == "'USUARIO'".TrimEnd() )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Usuario' */
                           E127Z2 ();
                        }
                        else if ( sEvt.TrimEnd() == "'HOME'".TrimEnd() )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Home' */
                           E137Z2 ();
                        }
                     }
                  }
                  // Any nonempty event name marks the request as handled, whether or not it
                  // matched a branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// If the page asked to return, it redirects to the caller, or, with no caller known, sends a
      /// small page that closes the browser window. Otherwise a pending wjLoc, set by the Home
      /// event, causes a redirect and is cleared. Only when neither applies does it refresh and
      /// render. Both conditions are checked again after Refresh, because the refresh handlers can
      /// set them.
      /// </summary>
      protected void WE7Z2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.RTrim( context.sCallerURL) == "" )
            {
               WriteHtmlText( "<html><head><title>") ;
               WriteHtmlText( "Close window") ;
               WriteHtmlText( "</title></head>") ;
               WriteHtmlText( "<body>") ;
               WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
               WriteHtmlText( "self.close();") ;
               WriteHtmlText( "</script>") ;
               WriteHtmlText( "</body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL );
            }
         }
         else
         {
            if ( StringUtil.RTrim( context.wjLoc) != "" )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               Rfr0gs = true;
               Refresh();
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.RTrim( context.sCallerURL) == "" )
                  {
                     WriteHtmlText( "<html><head><title>") ;
                     WriteHtmlText( "Close window") ;
                     WriteHtmlText( "</title></head>") ;
                     WriteHtmlText( "<body>") ;
                     WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
                     WriteHtmlText( "self.close();") ;
                     WriteHtmlText( "</script>") ;
                     WriteHtmlText( "</body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL );
                  }
               }
               else
               {
                  if ( StringUtil.RTrim( context.wjLoc) != "" )
                  {
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "";
                  }
                  else
                  {
                     RenderHtmlCloseForm7Z2( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Sets the control names, fills the method combobox and assigns the internal names. nDonePA
      /// guards all of this, so a second pass does not add the three combobox items again. Initial
      /// focus goes to the server field.
      /// </summary>
      protected void PA7Z2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock4_Name = "Textblock4";
            lblTextblock11_Name = "Textblock11";
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            cmbavMethod.Name = "_METHOD";
            cmbavMethod.Height = 1;
            cmbavMethod.WebTags = "";
            // The three authentication choices offered. The posted choice goes to AV89Method and
            // then, trimmed, to the LDAP client's AuthenticationMethod in S112.
            cmbavMethod.addItem("Simple", "Simple", 0);
            cmbavMethod.addItem("Anonymous", "anonymous", 0);
            cmbavMethod.addItem("SASL", "SASL", 0);
            lblTextblock13_Name = "Textblock13";
            lblTextblock14_Name = "Textblock14";
            lblTextblock12_Name = "Textblock12";
            lblTextblock7_Name = "Textblock7";
            lblTextblock8_Name = "Textblock8";
            lblTextblock9_Name = "Textblock9";
            lblTextblock5_Name = "Textblock5";
            lblTextblock10_Name = "Textblock10";
            lblTextblock6_Name = "Textblock6";
            initialize_properties( ) ;
            // Focus defaults to the server field. STRUP7Z0 moves it to the port field when the
            // port fails validation, and include_jscripts emits the matching GXSetUserFocus call.
            GX_FocusControl = edtavServername_Internalname ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body, so the calls from EVT7Z2 and from the GET branch of STRUP7Z0 do nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF7Z2( ) ;
      }

      /// <summary>
      /// E147Z2 runs first. The body is rendered only if no redirect is pending and no return was
      /// requested, because WE7Z2 handles those cases instead of drawing the page.
      /// </summary>
      protected void RF7Z2( )
      {
         E147Z2 ();
         if ( ( StringUtil.RTrim( context.wjLoc) == "" ) && ( context.nUserReturn != 1 ) )
         {
            E157Z2 ();
            WB7Z0( ) ;
         }
      }

      /// <summary>
      /// Loads the page variables. The start event E167Z2 always runs first and writes the
      /// defaults; on POST the submitted fields then overwrite them. The password is read here too,
      /// but its input is rendered empty, so each POST carries only what the user typed this time.
      /// </summary>
      protected void STRUP7Z0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E167Z2 ();
         // wbGlbDoneStart is 0 while the start event runs and 1 afterwards; nDoneStart records the
         // same for this instance.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( context.GetRequestMethod().TrimEnd() == "POST".TrimEnd() )
         {
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            AV86Server = cgiGet( edtavServername_Internalname);
            // The port text is converted with CToN. Values below 0 or above 9999 add the badnum
            // message, move focus to the port field, set wbErr and zero the port. Example: 389
            // passes and is stored as the short 389, while 10000 fails and the page redisplays
            // with port 0.
            if ( ( GeneXus.Utils.NumberUtil.CToN( cgiGet( edtavPort_Internalname), "", "")  < Convert.ToDecimal( 0 )) || ( GeneXus.Utils.NumberUtil.CToN( cgiGet( edtavPort_Internalname), "", "")  > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavPort_Internalname;
               wbErr = true;
               AV88Port = 0;
            }
            else
            {
               AV88Port = (short)(GeneXus.Utils.NumberUtil.CToN( cgiGet( edtavPort_Internalname), "", "")) ;
            }
            // The combobox and AV89Method both take the posted value. The render step sets
            // CurrentValue from AV89Method again before drawing the select.
            cmbavMethod.CurrentValue = cgiGet( cmbavMethod_Internalname);
            AV89Method = cgiGet( cmbavMethod_Internalname);
            AV101CodUs = cgiGet( edtavCodusuarioconexao_Internalname);
            AV102Senha = cgiGet( edtavSenhausuarioconexao_Internalname);
            AV97CodCam = cgiGet( edtavCodcampocodigo_Internalname);
            AV93UserNa = cgiGet( edtavUsername_Internalname);
            AV98CodCam = cgiGet( edtavCodcamponome_Internalname);
            AV94Domini = cgiGet( edtavDominio_Internalname);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Public entry for the start event; it runs E167Z2.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: GXStart */
         E167Z2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It sets the default server, port 389, method, search field names and search
      /// base, and queues an informational message. STRUP7Z0 calls it on every request, so the
      /// message appears after every submit. The values remain only on a GET, since a POST
      /// overwrites each of the seven fields set here.
      /// </summary>
      protected void E167Z2( )
      {
         /* GXStart Routine */
         AV86Server = "ldap.example";
         AV88Port = 389;
         AV89Method = "simple";
         AV97CodCam = "uid";
         AV93UserNa = "exemplo";
         AV98CodCam = "gecos";
         AV94Domini = "ou=Users , dc=exemplo,dc=example";
         GX_msglist.addItem("Versao produzida em 08/out/2010");
      }

      /// <summary>
      /// Public entry for the Enter event, the same routine the ENTER branch of EVT7Z2 runs.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E117Z2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter event. It connects through S112, and only when AV100IndCo comes back S does it
      /// search and then disconnect. A failed connect leaves just the failure message, with no
      /// search and no Disconnect call.
      /// </summary>
      protected void E117Z2( )
      {
         /* Enter Routine */
         S112 ();
         if (returnInSub) return;
         if ( AV100IndCo.TrimEnd() == "S".TrimEnd() )
         {
            // The search field name and its value are trimmed and set as the single match
            // condition. With the defaults, that is uid with the default user value.
            AV97CodCam = StringUtil.Trim( AV97CodCam);
            AV93UserNa = StringUtil.Trim( AV93UserNa);
            AV91MatchA.Set( AV97CodCam, AV93UserNa);
            AV94Domini = StringUtil.Trim( AV94Domini);
            AV98CodCam = StringUtil.Trim( AV98CodCam);
            // Asks the client for the values of the attribute named in AV98CodCam (gecos by
            // default), under the search base in AV94Domini, for entries matching AV91MatchA. The
            // returned string collection replaces AV105GXV1.
            AV105GXV1 = AV87LdapCl.GetAttribute(AV98CodCam, AV94Domini, AV91MatchA) ;
            AV106GXV2 = 1;
            // The collection is walked from 1 to Count, and each value becomes one message
            // prefixed with Recuperado. An empty result adds no message, so the page then shows
            // only the connection message.
            while ( AV106GXV2 <= AV105GXV1.Count )
            {
               AV96AuxStr = ((String)AV105GXV1.Item(AV106GXV2));
               GX_msglist.addItem("Recuperado "+AV96AuxStr);
               AV106GXV2 = (int)(AV106GXV2+1);
            }
         }
         // The flag is checked again, so Disconnect is called only after a successful Connect.
         if ( AV100IndCo.TrimEnd() == "S".TrimEnd() )
         {
            S122 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Refresh hook that RF7Z2 calls before the body is drawn; it has no body.
      /// </summary>
      protected void E147Z2( )
      {
      }

      /// <summary>
      /// Home button. It builds the target link with an empty encoded parameter, so the URL ends in
      /// a bare question mark. Setting wjLoc makes WE7Z2 redirect instead of rendering this page.
      /// </summary>
      protected void E137Z2( )
      {
         /* 'Home' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("")) ;
      }

      /// <summary>
      /// Usuario button. It shows, as a message, the value GXUtil.WrkSt returns for this context;
      /// no LDAP call is made.
      /// </summary>
      protected void E127Z2( )
      {
         /* 'Usuario' Routine */
         AV99Usuari = GeneXus.Utils.GXUtil.WrkSt( context) ;
         GX_msglist.addItem("Usuario de wrkst()="+AV99Usuari);
      }

      /// <summary>
      /// Connect step used by the Enter event. AV100IndCo starts at N and becomes S only when
      /// Connect returns exactly 1; any other return counts as failure. Host, method, user and
      /// password are trimmed before being set on the client, and the port is passed as validated.
      /// </summary>
      protected void S112( )
      {
         /* 'CONECTA' Routine */
         AV100IndCo = "N";
         AV87LdapCl.Host = StringUtil.Trim( AV86Server);
         AV87LdapCl.Port = AV88Port;
         AV87LdapCl.AuthenticationMethod = StringUtil.Trim( AV89Method);
         AV87LdapCl.User = StringUtil.Trim( AV101CodUs);
         AV87LdapCl.Password = StringUtil.Trim( AV102Senha);
         AV90Ret = AV87LdapCl.Connect();
         if ( AV90Ret == 1 )
         {
            AV100IndCo = "S";
            // Str with length 4 and no decimals pads the code to four characters, so a return of 1
            // makes the message end in Ret =    1.
            Gx_msg = "Conexao efetuada com sucesso. Ret = "+StringUtil.Str( (decimal)(AV90Ret), 4, 0)+".";
            GX_msglist.addItem(Gx_msg);
         }
         else
         {
            Gx_msg = "Conexao deu errada. Ret = "+StringUtil.Str( (decimal)(AV90Ret), 4, 0);
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Disconnect step; E117Z2 calls it only when the connect flag is S.
      /// </summary>
      protected void S122( )
      {
         /* 'DESCONECTA' Routine */
         AV87LdapCl.Disconnect();
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load hook that RF7Z2 runs right before WB7Z0; it has no body.
      /// </summary>
      protected void E157Z2( )
      {
      }

      /// <summary>
      /// Connection-data table: a subtitle, one row each for server, port, method, user and
      /// password, then the attribute subtitle and the start of the search-field row, whose cell
      /// holds nested table 27. The table is closed later by wb_table4_34_7Z2e, so its output spans
      /// four methods.
      /// </summary>
      protected void wb_table2_13_7Z2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl13_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tbltbl13_Internalname+"\"") ;
            }
            sStyleString = "" ;
            WriteHtmlText( " class=\"TableGrid\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlTextNl( "<TD></TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "SubTitle" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock11_Internalname, 1, 1, 0, "Dados para conexão", "", "", 0, lblTextblock11_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Servidor", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // Server input, size 80 with a maximum length of 100, visible, enabled and not a
            // password. It shows AV86Server, so after a POST the user sees the value that was
            // sent.
            gx_single_line_edit2( edtavServername_Internalname, StringUtil.RTrim( AV86Server), 80, 100, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV86Server, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(16);\"", 0, edtavServername_Jsonclick, "", 0, 1, 1, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Porta", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // Port input, 4 characters wide and at most 4 long, in line with the 0 to 9999 check
            // in STRUP7Z0. The value is NToC of AV88Port with no decimals, so a rejected port
            // shows as 0. The onBlur handler runs valid_integer before GXOnBlur.
            gx_single_line_edit2( edtavPort_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88Port), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV88Port), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(18);\"", 0, edtavPort_Jsonclick, "", 0, 1, 1, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Método", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',0)\"" ;
            cmbavMethod.CurrentValue = AV89Method;
            // Method select with nRows 1, which makes it a drop-down, and nFormat 2, so option
            // texts are written raw. The option whose value equals AV89Method after trimming gets
            // the selected attribute.
            gx_combobox_ctrl( cmbavMethod, cmbavMethod_Internalname, AV89Method, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavMethod_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(20);\"", "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock13_Internalname, 1, 1, 0, "Usuário", "", "", 0, lblTextblock13_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 22,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            gx_single_line_edit2( edtavCodusuarioconexao_Internalname, StringUtil.RTrim( AV101CodUs), 40, 40, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV101CodUs, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(22);\"", 0, edtavCodusuarioconexao_Jsonclick, "", 0, 1, 1, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock14_Internalname, 1, 1, 0, "Senha", "", "", 0, lblTextblock14_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 24,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // Password input. nIsPassword is 1, so the input type is password. The value passed is
            // empty, so this call never writes AV102Senha into the page, and the user types it
            // again for each submit.
            gx_single_line_edit2( edtavSenhausuarioconexao_Internalname, "", 40, 40, 1, 0, 1, 0, 1, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV102Senha, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(24);\"", 0, edtavSenhausuarioconexao_Jsonclick, "", 0, 1, 1, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlTextNl( "<TD></TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "SubTitle" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock12_Internalname, 1, 1, 0, "Dados para recuperação de atributos", "", "", 0, lblTextblock12_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Código usuário", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            // Starts nested table 27, which holds the search-field name and value inputs; its ...e
            // companion resumes this table afterwards.
            wb_table3_27_7Z2( true) ;
         }
         else
         {
            wb_table3_27_7Z2( false) ;
         }
      }

      /// <summary>
      /// Resumes table 13 after table 27. It closes the cell, adds the user-name row and opens
      /// nested table 34 in the row's second cell.
      /// </summary>
      protected void wb_table3_27_7Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Nome usuário", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            wb_table4_34_7Z2( true) ;
         }
         else
         {
            wb_table4_34_7Z2( false) ;
         }
      }

      /// <summary>
      /// Resumes table 13 after table 34. It adds the search-base row, closes table 13 and passes
      /// on to wb_table2_13_7Z2e, which ends the render chain.
      /// </summary>
      protected void wb_table4_34_7Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Dominio", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 39,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            gx_single_line_edit2( edtavDominio_Internalname, StringUtil.RTrim( AV94Domini), 70, 70, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV94Domini, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(39);\"", 0, edtavDominio_Jsonclick, "", 0, 1, 1, "'HLP_HRrar.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_13_7Z2e( true) ;
         }
         else
         {
            wb_table2_13_7Z2e( false) ;
         }
      }

      /// <summary>
      /// Nested table 34, with the single input for the name of the attribute to retrieve
      /// (AV98CodCam).
      /// </summary>
      protected void wb_table4_34_7Z2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl34_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tbltbl34_Internalname+"\"") ;
            }
            sStyleString = "" ;
            WriteHtmlText( " class=\"TableGrid\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock10_Internalname, 1, 1, 0, "Campo", "", "", 0, lblTextblock10_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 36,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            gx_single_line_edit2( edtavCodcamponome_Internalname, StringUtil.RTrim( AV98CodCam), 20, 20, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV98CodCam, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(36);\"", 0, edtavCodcamponome_Jsonclick, "", 0, 1, 1, "'HLP_HRrar.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table4_34_7Z2e( true) ;
         }
         else
         {
            wb_table4_34_7Z2e( false) ;
         }
      }

      /// <summary>
      /// Nested table 27, with the search-field name (AV97CodCam) and the value to match
      /// (AV93UserNa) side by side in one row.
      /// </summary>
      protected void wb_table3_27_7Z2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl27_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tbltbl27_Internalname+"\"") ;
            }
            sStyleString = "" ;
            WriteHtmlText( " class=\"TableGrid\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Campo", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            gx_single_line_edit2( edtavCodcampocodigo_Internalname, StringUtil.RTrim( AV97CodCam), 20, 20, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV97CodCam, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(29);\"", 0, edtavCodcampocodigo_Jsonclick, "", 0, 1, 1, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Conteúdo", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_HRrar.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 31,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            gx_single_line_edit2( edtavUsername_Internalname, StringUtil.RTrim( AV93UserNa), 20, 20, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV93UserNa, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(31);\"", 0, edtavUsername_Jsonclick, "", 0, 1, 1, "'HLP_HRrar.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table3_27_7Z2e( true) ;
         }
         else
         {
            wb_table3_27_7Z2e( false) ;
         }
      }

      /// <summary>
      /// Button table at the top of the form. All three buttons are submit inputs with jscript code
      /// 5, so a click sets the button's event name and posts the form. The event strings here must
      /// match what EVT7Z2 parses.
      /// </summary>
      protected void wb_table1_5_7Z2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl5_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tbltbl5_Internalname+"\"") ;
            }
            sStyleString = "" ;
            WriteHtmlText( " class=\"Table\"") ;
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";" ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // Confirmar posts EENTER., which EVT7Z2 turns into ENTER and so into the
            // connect-and-search event.
            gx_button_ctrl2( 1, bttButton3_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // The quotes in the Usuario and Home event names are backslash-escaped because the
            // name is placed inside a single-quoted JavaScript string in the onclick. EVT7Z2
            // compares against the quoted names 'USUARIO' and 'HOME'.
            gx_button_ctrl2( 1, bttButton1_Internalname, "Usuario", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'USUARIO\\'.", TempTags, "", "", "'HLP_HRrar.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton2_Internalname, "Home", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'HOME\\'.", TempTags, "", "", "'HLP_HRrar.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_5_7Z2e( true) ;
         }
         else
         {
            wb_table1_5_7Z2e( false) ;
         }
      }

      /// <summary>
      /// Ignores the passed array and only prepares objects and fields, so a later getresponse call
      /// starts from a reset instance.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Embedded rendering. It swaps in a local message list so this page's messages stay apart
      /// from the caller's, and sets sDynURL for the BASE tag. It marks parameters as given, runs
      /// the three phases and cleanup, then restores the caller's list. Output goes to the response
      /// buffer; the returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA7Z2( ) ;
         WS7Z2( ) ;
         WE7Z2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "";
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet link, then one script tag for each entry in Form.Jscriptsrc,
      /// counting from 1.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst))) +"\"></script>") ;
         }
      }

      /// <summary>
      /// Writes an inline script after the form: the bad-number message used by client validation
      /// and, only when no return was requested, the parameter array and the focus call. It then
      /// includes the help script and this page's own script file.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.RTrim( GX_FocusControl) != "" )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js") +"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "hrrar.js") +"\"></script>") ;
      }

      /// <summary>
      /// Writes one hidden input after a line break. The value goes through SendWebValue, while the
      /// name is written as given, so control names must not need escaping.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Writes a caption, optionally inside a span and an anchor. nFormat 2 drops the span;
      /// nFormat 0 uses SendWebValue, 3 uses SendWebValueSpace, and other values write raw. Every
      /// label on this page passes visible 1, enabled 1, format 0, jscript 0 and no link, so
      /// gx_start_js_anchor has nothing to link and the label comes out as a plain span with only
      /// its class.
      /// </summary>
      private void gx_label_ctrl( String sInternalName ,
                                  int nVisible ,
                                  int nEnabled ,
                                  short nFormat ,
                                  String sCaption ,
                                  String sLinkURL ,
                                  String sLinkTarget ,
                                  int nJScriptCode ,
                                  String sUserOnClickCode ,
                                  String sEventName ,
                                  String sTags ,
                                  String sClassString ,
                                  String sCallerPgm )
      {
         String sGXOnClickCode = "" ;
         // A hidden label gets display:none in front of the caller's tags, and the result is used
         // as the span's style.
         String sStyleString = (nVisible!=0 ? "" : ";display:none;")+sTags ;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         // When the label is enabled, the jscript code picks the click action: 1 closes, 2 clears
         // the form, 3 opens help, 5 sets the event and submits, and anything else does nothing.
         // The start and end anchor helpers agree on when an a tag exists.
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');gxSubmit();" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         if ( nFormat == 0 )
         {
            SendWebValue( sCaption) ;
         }
         else if ( nFormat == 3 )
         {
            SendWebValueSpace( sCaption) ;
         }
         else
         {
            WriteHtmlText( sCaption) ;
         }
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Opens an anchor only when there is something to attach. User code together with framework
      /// code gives an href that runs the framework code only if the user code is true. Either one
      /// alone runs directly. With neither, a plain link is opened only if a URL was given.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sLinkTarget )
      {
         if ( StringUtil.RTrim( sUserOnClickCode) != "" )
         {
            if ( StringUtil.RTrim( sGXOnClickCode) != "" )
            {
               WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {") ;
               WriteHtmlText( sGXOnClickCode) ;
               WriteHtmlText( "}\">") ;
            }
            else
            {
               WriteHtmlText( "<a href=\"javascript:") ;
               WriteHtmlText( sUserOnClickCode) ;
               WriteHtmlText( "\">") ;
            }
         }
         else
         {
            if ( StringUtil.RTrim( sGXOnClickCode) != "" )
            {
               WriteHtmlText( "<a href=\"javascript:") ;
               WriteHtmlText( sGXOnClickCode) ;
               WriteHtmlText( "\">") ;
            }
            else
            {
               gx_link_start( sLinkURL, sLinkTarget) ;
            }
         }
      }

      /// <summary>
      /// Writes an a tag for a non-blank URL, with a target attribute when one is given; a blank
      /// URL writes nothing.
      /// </summary>
      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.RTrim( sTargetWnd) != "" )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Mirrors gx_start_js_anchor. It writes &lt;/a&gt; when either script is non-blank, and
      /// otherwise only when the URL is non-blank, so each opened anchor is closed exactly once.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( ( StringUtil.RTrim( sGXOnClickCode) != "" ) || ( StringUtil.RTrim( sUserOnClickCode) != "" ) )
         {
            WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Shortcut for gx_msg_list2 without per-message classes.
      /// </summary>
      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Writes every queued message inside one span and writes nothing when the list is empty.
      /// Display mode 2 separates messages with br tags; other modes build a menu of li items, and
      /// this page sets mode 1 in initialize_properties. With bUseClasses, type 1 messages get the
      /// ErrorMessages class and all others WarningMessages.
      /// </summary>
      private void gx_msg_list2( String sCtrlName ,
                                 int nDisplayMode ,
                                 String sStyleString ,
                                 String sClassString ,
                                 bool bUseClasses )
      {
         int nIdxMsg ;
         if ( context.GX_msglist.ItemCount > 0 )
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            if ( nDisplayMode == 2 )
            {
               for ( nIdxMsg = 1 ; nIdxMsg <= context.GX_msglist.ItemCount ; nIdxMsg++ )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nIdxMsg) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  SendWebValue( context.GX_msglist.getItemText(nIdxMsg)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "<br/>") ;
               }
            }
            else
            {
               WriteHtmlText( "<menu>") ;
               for ( nIdxMsg = 1 ; nIdxMsg <= context.GX_msglist.ItemCount ; nIdxMsg++ )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nIdxMsg) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  SendWebValue( context.GX_msglist.getItemText(nIdxMsg)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>") ;
               }
               WriteHtmlText( "</menu>") ;
            }
            // The list is cleared after rendering, so each message is shown once; a second render
            // in the same request would show none of the earlier ones.
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Same as gx_single_line_edit2, with the run-time-visible flag fixed at 1.
      /// </summary>
      private void gx_single_line_edit( String sCtrlName ,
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
      }

      /// <summary>
      /// Renders a text or password input and, for disabled controls, a read-only span. An input is
      /// written when the control is enabled or run-time enabled and is visible or run-time
      /// visible. A disabled control that is not run-time enabled gets a hidden field so its value
      /// still posts. Trace for the server field: visible 1, enabled 1, run-time enabled 0 gives no
      /// display:none, one text input, and no read-only part.
      /// </summary>
      private void gx_single_line_edit2( String sCtrlName ,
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
         String sGXOnClickCode = "";
         String sCurrentStyleString = sStyleString;
         // The input is hidden when it is not visible, or when it is disabled with run-time
         // enabled equal to 1. In that second case the input is still written but hidden, and the
         // span below shows the value.
         sStyleString += (!((nVisible!=0) && ((nEnabled!=0) || (nRTEnabled!=1))) ? ";display:none;" : "") ;
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            if ( ( nVisible != 0 ) || ( ( nVisible == 0 ) && ( nRTVisible != 0 ) ) )
            {
               WriteHtmlText( "<input type=") ;
               if ( nIsPassword != 0 )
               {
                  WriteHtmlText( "\"password\"") ;
               }
               else
               {
                  WriteHtmlText( "\"text\"") ;
               }
               WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               WriteHtmlText( " value=\"") ;
               SendWebValue( sValue) ;
               WriteHtmlText( "\"") ;
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off") ;
               }
               WriteHtmlText( " size=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nSize), 9, 0))+"\"") ;
               WriteHtmlText( " maxlength=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nLength), 9, 0))+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  WriteHtmlText( " class=\""+sClassString+"\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  WriteHtmlText( " style=\""+sStyleString+"\" ") ;
               }
               WriteHtmlText( sTags+">") ;
            }
            else
            {
               gx_hidden_field( sCtrlName, sValue) ;
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue) ;
            }
            if ( ( nVisible != 0 ) || ( ( nVisible == 0 ) && ( nRTVisible != 0 ) ) )
            {
               String sClassStr ;
               if ( bHasTheme != 0 )
               {
                  sClassStr = sClassString ;
               }
               else
               {
                  if ( nParentId == 0 )
                  {
                     // Read-only class: Readonly is put in front unless the class already starts
                     // with it, so Attribute becomes ReadonlyAttribute while ReadonlyAttribute
                     // stays as it is. Themed controls keep their class, and controls with a
                     // parent use the read-only class string instead.
                     if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
                     {
                        sClassStr = "Readonly" + sClassString ;
                     }
                     else
                     {
                        sClassStr = sClassString ;
                     }
                  }
                  else
                  {
                     if ( ( StringUtil.Len( sROClassString) != 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
                     {
                        sClassStr = "Readonly" + sROClassString ;
                     }
                     else
                     {
                        sClassStr = sROClassString ;
                     }
                  }
               }
               if ( nFormat != 2 )
               {
                  sCurrentStyleString = sCurrentStyleString + ((nVisible==0) ? ";display:none;" : "") ;
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClassStr) > 0 )
                  {
                     WriteHtmlText( " class=\""+sClassStr+"\"") ;
                  }
                  if ( StringUtil.Len( sCurrentStyleString) > 0 )
                  {
                     WriteHtmlText( " style=\""+sCurrentStyleString+"\" ") ;
                  }
                  WriteHtmlText( ">") ;
                  if ( nJScriptCode == 1 )
                  {
                     sGXOnClickCode = "GX_js_close();" ;
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sGXOnClickCode = "ClearForm( this.form);" ;
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');gxSubmit();" ;
                  }
                  else
                  {
                     sGXOnClickCode = "" ;
                  }
                  gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
                  {
                     SendWebValue( sFormatedValue) ;
                  }
                  else if ( nFormat == 3 )
                  {
                     SendWebValueSpace( sFormatedValue) ;
                  }
                  else
                  {
                     WriteHtmlText( sFormatedValue) ;
                  }
               }
               else
               {
                  // In read-only mode a password is never shown as text. nSize asterisks are
                  // written instead, for example 40 for a size-40 field.
                  SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
                  WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      /// <summary>
      /// Variant that always writes the select, with an id. When disabled, the select is hidden by
      /// style and a span with the combobox description follows it, while the hidden select still
      /// posts its value.
      /// </summary>
      private void gx_combobox_ctrl2( GeneXus.WebControls.GXCombobox cmbCObjCtrl ,
                                      String sCtrlName ,
                                      String sValue ,
                                      String sType ,
                                      int nVisible ,
                                      int nEnabled ,
                                      int nRows ,
                                      short nFormat ,
                                      String sStyleString ,
                                      String sClassString ,
                                      String sFormatedValue ,
                                      int nJScriptCode ,
                                      String sUserOnClickCode ,
                                      String sEventName ,
                                      String sTags ,
                                      String sCallerPgm )
      {
         int iI1 ;
         String sGXOnClickCode = "" ;
         sStyleString += (nVisible!=0 ? "" : ";display:none;") ;
         String sCurrentStyleString = sStyleString;
         sStyleString += (((nVisible!=0) && (nEnabled==0)) ? ";display:none;" : "") ;
         if ( nJScriptCode == 1 )
         {
            sGXOnClickCode = "GX_js_close();return false;" ;
         }
         else if ( nJScriptCode == 2 )
         {
            sGXOnClickCode = "ClearForm( this.form);return false;" ;
         }
         else if ( nJScriptCode == 3 )
         {
            sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
         }
         else if ( nJScriptCode == 5 )
         {
            sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');gxSubmit();" ;
         }
         else
         {
            sGXOnClickCode = "" ;
         }
         WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.Str( (decimal)(nRows), 6, 0))+" id=\""+sCtrlName+"\""+" name=\""+sCtrlName+"\"") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( sTags) ;
         gx_on_js_event("gxoch0", sGXOnClickCode, sUserOnClickCode);
         WriteHtmlTextNl( ">") ;
         for ( iI1 = 1 ; iI1 <= cmbCObjCtrl.ItemCount ; iI1++ )
         {
            if ( sType.TrimEnd() == "int".TrimEnd() )
            {
               WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(iI1))) ;
            }
            else
            {
               WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(iI1))) ;
            }
            if ( StringUtil.LTrim( cmbCObjCtrl.getItemValue(iI1)).TrimEnd() == StringUtil.LTrim( sValue).TrimEnd() )
            {
               WriteHtmlText( "\" selected >") ;
            }
            else
            {
               WriteHtmlText( "\">") ;
            }
            if ( nFormat == 0 )
            {
               SendWebValue( cmbCObjCtrl.getItemText(iI1)) ;
            }
            else if ( nFormat == 3 )
            {
               SendWebValueSpace( cmbCObjCtrl.getItemText(iI1)) ;
            }
            else
            {
               WriteHtmlText( cmbCObjCtrl.getItemText(iI1)) ;
            }
            skipLines(1);
         }
         WriteHtmlTextNl( "</select>") ;
         if ( nEnabled == 0 )
         {
            String sReadonlyStyleString ;
            if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sReadonlyStyleString = "Readonly" + sClassString ;
            }
            else
            {
               sReadonlyStyleString = sClassString ;
            }
            WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sReadonlyStyleString) > 0 )
            {
               WriteHtmlText( " class=\""+sReadonlyStyleString+"\"") ;
            }
            if ( StringUtil.Len( sCurrentStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sCurrentStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Combobox renderer used on this page. nEnabled equal to 1 gives a select with a name but no
      /// id attribute. Any other value writes a span with the combobox description plus a hidden
      /// field, so the value still posts.
      /// </summary>
      private void gx_combobox_ctrl( GeneXus.WebControls.GXCombobox cmbCObjCtrl ,
                                     String sCtrlName ,
                                     String sValue ,
                                     String sType ,
                                     int nVisible ,
                                     int nEnabled ,
                                     int nRows ,
                                     short nFormat ,
                                     String sStyleString ,
                                     String sClassString ,
                                     String sFormatedValue ,
                                     int nJScriptCode ,
                                     String sUserOnClickCode ,
                                     String sEventName ,
                                     String sTags ,
                                     String sCallerPgm )
      {
         int iI1 ;
         String sGXOnClickCode = "" ;
         sStyleString += (nVisible!=0 ? "" : ";display:none;") ;
         if ( nEnabled == 1 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');gxSubmit();" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.Str( (decimal)(nRows), 6, 0))+" name=\""+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( sTags) ;
            gx_on_js_event("gxoch0", sGXOnClickCode, sUserOnClickCode);
            WriteHtmlTextNl( ">") ;
            for ( iI1 = 1 ; iI1 <= cmbCObjCtrl.ItemCount ; iI1++ )
            {
               if ( sType.TrimEnd() == "int".TrimEnd() )
               {
                  WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(iI1))) ;
               }
               else
               {
                  WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(iI1))) ;
               }
               // Selection compares the item value and sValue after trimming both ends of each.
               // For the int type the written value is also trimmed on the left, so a padded '  5'
               // is written as 5.
               if ( StringUtil.LTrim( cmbCObjCtrl.getItemValue(iI1)).TrimEnd() == StringUtil.LTrim( sValue).TrimEnd() )
               {
                  WriteHtmlText( "\" selected >") ;
               }
               else
               {
                  WriteHtmlText( "\">") ;
               }
               if ( nFormat == 0 )
               {
                  SendWebValue( cmbCObjCtrl.getItemText(iI1)) ;
               }
               else if ( nFormat == 3 )
               {
                  SendWebValueSpace( cmbCObjCtrl.getItemText(iI1)) ;
               }
               else
               {
                  WriteHtmlText( cmbCObjCtrl.getItemText(iI1)) ;
               }
               skipLines(1);
            }
            WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            // A read-only combobox has no select, so the hidden field is what carries its value on
            // the next POST.
            String sReadonlyStyleString ;
            if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sReadonlyStyleString = "Readonly" + sClassString ;
            }
            else
            {
               sReadonlyStyleString = sClassString ;
            }
            WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sReadonlyStyleString) > 0 )
            {
               WriteHtmlText( " class=\""+sReadonlyStyleString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
            gx_hidden_field( sCtrlName, sValue) ;
         }
      }

      /// <summary>
      /// Writes an inline event attribute. With both user and framework code, it runs the framework
      /// code if the user code is true and returns false otherwise. With user code only, it returns
      /// false when that code is false. With framework code only, it runs it. With neither, nothing
      /// is written.
      /// </summary>
      private void gx_on_js_event( String sEventName ,
                                   String sEventJsCode ,
                                   String sUserOnClickCode )
      {
         if ( StringUtil.RTrim( sUserOnClickCode) != "" )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"if( ") ;
            if ( StringUtil.RTrim( sEventJsCode) != "" )
            {
               WriteHtmlText( sUserOnClickCode) ;
               WriteHtmlText( ") {") ;
               WriteHtmlText( sEventJsCode) ;
               WriteHtmlText( "} else return false;\"") ;
            }
            else
            {
               WriteHtmlText( "!(") ;
               WriteHtmlText( sUserOnClickCode) ;
               WriteHtmlText( ")) return false;\"") ;
            }
         }
         else if ( StringUtil.RTrim( sEventJsCode) != "" )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"") ;
            WriteHtmlText( sEventJsCode) ;
            WriteHtmlText( "\"") ;
         }
      }

      /// <summary>
      /// Same as gx_button_ctrl2 with an empty tooltip.
      /// </summary>
      private void gx_button_ctrl( int nReset ,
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
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm );
      }

      /// <summary>
      /// Writes a button input: nReset 1 gives SUBMIT, 0 gives RESET, anything else BUTTON. The
      /// event name is always written as a gxevent attribute. An enabled button also gets an
      /// onclick built from sJsCode, the jscript-code action and any user code.
      /// </summary>
      private void gx_button_ctrl2( int nReset ,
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
         String sGXOnClickCode = "";
         sStyleString += (nVisible!=0 ? "" : ";display:none;") ;
         WriteHtmlText( "<input type=") ;
         if ( nReset == 1 )
         {
            WriteHtmlText( "SUBMIT") ;
         }
         else if ( nReset == 0 )
         {
            WriteHtmlText( "RESET") ;
         }
         else
         {
            WriteHtmlText( "BUTTON") ;
         }
         // The access key comes from a marker in the caption via GXUtil.AccessKey. If the caption
         // has none, the tooltip is tried, and a key found either way replaces sAccesskey.
         String sShortCaption = GeneXus.Utils.GXUtil.AccessKey(sCaption) ;
         sCaption = GeneXus.Utils.GXUtil.AccessKeyCaption(sCaption) ;
         if ( StringUtil.RTrim( "") == StringUtil.RTrim( sShortCaption) )
         {
            sShortCaption = GeneXus.Utils.GXUtil.AccessKey(sTooltipText) ;
            sTooltipText = GeneXus.Utils.GXUtil.AccessKeyCaption(sTooltipText) ;
         }
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sShortCaption) )
         {
            sAccesskey = sShortCaption ;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sTooltipText) )
         {
            WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         if ( nEnabled == 0 )
         {
            // && binds tighter than ||, so DISABLED is used for browser type 1 at any version, or
            // for browser type 2 whose version string compares ordinally at or above 5.0. Other
            // browsers get an onclick that returns false.
            WriteHtmlText( (( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion( ).TrimEnd(' '), "5.0") >= 0 ) ? " DISABLED" : " onclick=\"return false;\"")) ;
         }
         else
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               // Here the code-5 action has no gxSubmit call, unlike the label and input variants.
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            // sJsCode is placed before the framework action, so it runs first inside the same
            // handler.
            sGXOnClickCode = sJsCode + sGXOnClickCode ;
            gx_on_js_event("onclick", sGXOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " "+sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Assigns the internal names used as HTML ids and post keys for every control and table,
      /// clears the click-script strings and sets message display mode 1. STRUP7Z0 reads posted
      /// values under these names, so PA7Z2 must run before WS7Z2, as it does in both webExecute
      /// and getresponse.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock4_Internalname = "TEXTBLOCK4";
         bttButton3_Internalname = "BUTTON3";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         tbltbl5_Internalname = "TBL5";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavServername_Internalname = "_SERVERNAME";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavPort_Internalname = "_PORT";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavMethod_Internalname = "_METHOD";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavCodusuarioconexao_Internalname = "_CODUSUARIOCONEXAO";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavSenhausuarioconexao_Internalname = "_SENHAUSUARIOCONEXAO";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavCodcampocodigo_Internalname = "_CODCAMPOCODIGO";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavUsername_Internalname = "_USERNAME";
         tbltbl27_Internalname = "TBL27";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavCodcamponome_Internalname = "_CODCAMPONOME";
         tbltbl34_Internalname = "TBL34";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavDominio_Internalname = "_DOMINIO";
         tbltbl13_Internalname = "TBL13";
         Form.Internalname = "FORM";
         edtavUsername_Jsonclick = "";
         edtavCodcampocodigo_Jsonclick = "";
         edtavCodcamponome_Jsonclick = "";
         edtavDominio_Jsonclick = "";
         edtavSenhausuarioconexao_Jsonclick = "";
         edtavCodusuarioconexao_Jsonclick = "";
         cmbavMethod_Jsonclick = "";
         edtavPort_Jsonclick = "";
         edtavServername_Jsonclick = "";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Flushes the buffered output, then runs the cursor step (empty here) and, only for a
      /// standalone instance, closes the context's connections.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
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
      /// Resets every field to its empty state and creates a fresh form, message lists, LDAP
      /// client, attribute set and result collection. webExecute and setparameters call it before
      /// any phase, so nothing from an earlier request on the same instance survives, nDonePA
      /// included.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         wbTemp = 0;
         Form = new GeneXus.Http.GXWebForm();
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
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock4_Name = "";
         lblTextblock11_Name = "";
         lblTextblock1_Name = "";
         lblTextblock2_Name = "";
         lblTextblock3_Name = "";
         lblTextblock13_Name = "";
         lblTextblock14_Name = "";
         lblTextblock12_Name = "";
         lblTextblock7_Name = "";
         lblTextblock8_Name = "";
         lblTextblock9_Name = "";
         lblTextblock5_Name = "";
         lblTextblock10_Name = "";
         lblTextblock6_Name = "";
         GX_FocusControl = "";
         edtavServername_Internalname = "";
         nDoneStart = 0;
         AV86Server = "";
         edtavPort_Internalname = "";
         AV88Port = 0;
         cmbavMethod_Internalname = "";
         AV89Method = "";
         AV101CodUs = "";
         edtavCodusuarioconexao_Internalname = "";
         AV102Senha = "";
         edtavSenhausuarioconexao_Internalname = "";
         AV97CodCam = "";
         edtavCodcampocodigo_Internalname = "";
         AV93UserNa = "";
         edtavUsername_Internalname = "";
         AV98CodCam = "";
         edtavCodcamponome_Internalname = "";
         AV94Domini = "";
         edtavDominio_Internalname = "";
         returnInSub = false;
         AV100IndCo = "";
         // A new attribute set is created on each reset, so the match condition E117Z2 sets always
         // starts from an empty set.
         AV91MatchA = new GeneXus.Utils.GXLDAPAttributes();
         AV106GXV2 = 0;
         AV105GXV1 = new GeneXus.Utils.GxStringCollection();
         AV87LdapCl = new GeneXus.Utils.GXLDAPClient();
         AV96AuxStr = "";
         AV99Usuari = "";
         AV90Ret = 0;
         Gx_msg = "";
         tbltbl13_Internalname = "";
         lblTextblock11_Internalname = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         edtavServername_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         edtavPort_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         cmbavMethod_Jsonclick = "";
         lblTextblock13_Internalname = "";
         lblTextblock13_Jsonclick = "";
         edtavCodusuarioconexao_Jsonclick = "";
         lblTextblock14_Internalname = "";
         lblTextblock14_Jsonclick = "";
         edtavSenhausuarioconexao_Jsonclick = "";
         lblTextblock12_Internalname = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         edtavDominio_Jsonclick = "";
         tbltbl34_Internalname = "";
         lblTextblock10_Internalname = "";
         lblTextblock10_Jsonclick = "";
         edtavCodcamponome_Jsonclick = "";
         tbltbl27_Internalname = "";
         lblTextblock8_Internalname = "";
         lblTextblock8_Jsonclick = "";
         edtavCodcampocodigo_Jsonclick = "";
         lblTextblock9_Internalname = "";
         lblTextblock9_Jsonclick = "";
         edtavUsername_Jsonclick = "";
         tbltbl5_Internalname = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GeneXus.Utils.GxStringCollection();
         GXt_char6 = "";
         cmbCObjCtrl = new GeneXus.WebControls.GXCombobox();
         GXt_char7 = "";
         GXt_char8 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// A nonzero value would stop webExecute before the page phases; this file only ever sets it
      /// to 0.
      /// </summary>
      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 once PA7Z2 has run; initialize clears it.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      /// <summary>
      /// Port as a short. STRUP7Z0 stores only values that pass the 0 to 9999 check and stores 0
      /// otherwise.
      /// </summary>
      private short AV88Port ;
      /// <summary>
      /// Return code of Connect; S112 treats only 1 as connected.
      /// </summary>
      private short AV90Ret ;
      private short nGXWrapped ;
      private int idxLst ;
      private int AV106GXV2 ;
      private String gxfirstwebparm ;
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
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock4_Name ;
      private String lblTextblock11_Name ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      private String lblTextblock13_Name ;
      private String lblTextblock14_Name ;
      private String lblTextblock12_Name ;
      private String lblTextblock7_Name ;
      private String lblTextblock8_Name ;
      private String lblTextblock9_Name ;
      private String lblTextblock5_Name ;
      private String lblTextblock10_Name ;
      private String lblTextblock6_Name ;
      private String GX_FocusControl ;
      private String edtavServername_Internalname ;
      private String AV86Server ;
      private String edtavPort_Internalname ;
      private String cmbavMethod_Internalname ;
      private String AV89Method ;
      private String AV101CodUs ;
      private String edtavCodusuarioconexao_Internalname ;
      private String AV102Senha ;
      private String edtavSenhausuarioconexao_Internalname ;
      private String AV97CodCam ;
      private String edtavCodcampocodigo_Internalname ;
      private String AV93UserNa ;
      private String edtavUsername_Internalname ;
      private String AV98CodCam ;
      private String edtavCodcamponome_Internalname ;
      private String AV94Domini ;
      private String edtavDominio_Internalname ;
      /// <summary>
      /// Connect flag, N or S; it is S only after Connect returned 1.
      /// </summary>
      private String AV100IndCo ;
      private String AV96AuxStr ;
      private String AV99Usuari ;
      private String Gx_msg ;
      private String tbltbl13_Internalname ;
      private String sStyleString ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String TempTags ;
      private String edtavServername_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavPort_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String cmbavMethod_Jsonclick ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock13_Jsonclick ;
      private String edtavCodusuarioconexao_Jsonclick ;
      private String lblTextblock14_Internalname ;
      private String lblTextblock14_Jsonclick ;
      private String edtavSenhausuarioconexao_Jsonclick ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock12_Jsonclick ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String edtavDominio_Jsonclick ;
      private String tbltbl34_Internalname ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String edtavCodcamponome_Jsonclick ;
      private String tbltbl27_Internalname ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private String edtavCodcampocodigo_Jsonclick ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock9_Jsonclick ;
      private String edtavUsername_Jsonclick ;
      private String tbltbl5_Internalname ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String GXt_char6 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      private bool addContentType ;
      /// <summary>
      /// True once the render chain has finished; START7Z2 clears it at the start of each event
      /// phase.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when posted input fails validation; EVT7Z2 then skips every event.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      private GeneXus.Utils.GxStringCollection Formheaderjscriptsrc ;
      private GeneXus.WebControls.GXCombobox cmbavMethod ;
      private GeneXus.Utils.GXLDAPAttributes AV91MatchA ;
      private GeneXus.Http.GXWebForm Form ;
      /// <summary>
      /// LDAP client that S112 configures and E117Z2 and S122 use; initialize creates a new one.
      /// </summary>
      private GeneXus.Utils.GXLDAPClient AV87LdapCl ;
      private GeneXus.WebControls.GXCombobox cmbCObjCtrl ;
      private GeneXus.Utils.GxStringCollection AV105GXV1 ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Holds the caller's message list while getresponse runs with LclMsgLst in its place.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
   }

}
