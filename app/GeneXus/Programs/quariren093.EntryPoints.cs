/*
 * Serves a page that shows one document in a tab control of sixteen pages, each page holding one
 * component slot. webExecute initializes, reads the seven URL parameters in INITWEB, runs PA1O2,
 * and then runs WS1O2 and WE1O2 only when GxWebError is still 0. The form's action carries the
 * same seven parameters back, and the closing hidden fields post each slot's component name so the
 * next request can rebuild the slots. For each slot, DrawComponent writes the component only when
 * the slot has a name.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of quariren093 (the details of a document: sixteen tab pages, Portuguese and English, each
   /// holding a component: the record, the reference, the copies, the reservations queue, the MARC view, the
   /// collection, the login and the social networks) that its pieces call and none of them holds: the fields,
   /// the constructors and entry (parameters read from the URL in the order setparameters takes them), the page
   /// frame and the drawing of the tab pages with their components, and the closing hiddens (the components'
   /// names, which the next post reads back in STRUP1O0).
   /// </summary>
   public partial class quariren093 : GXHttpHandler
   {
      /// <summary>
      /// Used when the page is the entry point of the request: it makes its own context, loads the
      /// data stores into it and sets IsMain true.
      /// </summary>
      public quariren093( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, loads no data
      /// stores and sets IsMain false.
      /// </summary>
      public quariren093( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Reads the parameters only while nGotPars is 0, in a fixed order: document, publication
      /// mode, selected unit, presentation model, volume, article and operator type. Numbers are
      /// parsed with "." as the decimal separator and then cast, so the order must match the form
      /// action in RenderHtmlOpenForm.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // The first parameter's raw text is kept unparsed in gxfirstwebparm and
            // gxfirstwebparm_bkp before it is converted into the document number.
            gxfirstwebparm_bkp = gxfirstwebparm;
            // A cast to int drops any fraction: a first parameter of "12.7" gives document number
            // 12.
            AV6DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            AV17TidIndModoPublicacao = GetNextPar( );
            AV19UndCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AV8IndModeloApresentacao = GetNextPar( );
            AV11NroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AV10NroArtigo = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AV12ParmTipOperador = GetNextPar( );
         }
      }

      /// <summary>
      /// Runs the whole request in a fixed order: initialize before the parameters are read, and
      /// PA1O2 before WS1O2 and WE1O2.
      /// </summary>
      public override void webExecute( )
      {
         initialize( ) ;
         INITWEB( ) ;
         PA1O2( ) ;
         // If PA1O2 sets GxWebError, the event handling and the drawing are skipped, and the
         // request goes straight to cleanup.
         if ( GxWebError == 0 )
         {
            WS1O2( ) ;
            WE1O2( ) ;
         }
         // cleanup runs whether or not WS1O2 and WE1O2 ran.
         cleanup( ) ;
      }

      /// <summary>
      /// Only loads GXKey, decrypting the GX_SESSION_ID cookie with the server key, the same way
      /// the page cycle of quariren092 does.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Always writes a full page: title, styles, body and form. Unlike quariren092 there is no
      /// prefix branch, because this class is a handler and not a component.
      /// </summary>
      protected override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Detalhes e serviços") ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"form-horizontal Form\">") ;
         // The action rebuilds the seven parameters in the order INITWEB reads them, URL-encoded
         // and comma-separated with the strings right-trimmed, so a post comes back to the same
         // document and options.
         context.WriteHtmlText( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" novalidate action=\""+formatLink("quariren093.aspx") + "?" + UrlEncode("" +AV6DocNro) + "," + UrlEncode(StringUtil.RTrim(AV17TidIndModoPublicacao)) + "," + UrlEncode("" +AV19UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV8IndModeloApresentacao)) + "," + UrlEncode("" +AV11NroVolume) + "," + UrlEncode("" +AV10NroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV12ParmTipOperador))+"\">") ;
         // The client fills these three fields when an event fires, and the event step reads them
         // on the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>The form: the messages, then the tab control with its sixteen pages.</summary>
      protected void WB1O0( )
      {
         // Draws only once per request; wbLoad is set to true at the end even when drawing is
         // skipped.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            // The tab control's div takes its id and class from Tab1 and wraps all sixteen page
            // divs. It is closed just before the main table's div.
            context.WriteHtmlText( "<div id=\""+Tab1_Internalname+"\" class=\""+Tab1_Class+"\">") ;
            // Page 1: its title, then its component (W0014) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage1_title_Internalname, 1, 1, 0, "Ficha", "", "", "", 0, lblTabpage1_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            // An empty slot writes nothing here, so the page shows only its title.
            DrawComponent( WebComp_Wcficha, WebComp_Wcficha_Component, "W0014") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 2: its title, then its component (W0022) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage2_title_Internalname, 1, 1, 0, "Referência bibliográfica", "", "", "", 0, lblTabpage2_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage2table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcreferenciabibliografica, WebComp_Wcreferenciabibliografica_Component, "W0022") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 3: its title, then its component (W0030) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage3_title_Internalname, 1, 1, 0, "Exemplares", "", "", "", 0, lblTabpage3_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage3table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcexemplares, WebComp_Wcexemplares_Component, "W0030") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 4: its title, then its component (W0038) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage4_title_Internalname, 1, 1, 0, "Fila de reservas", "", "", "", 0, lblTabpage4_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage4table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcfilareservas, WebComp_Wcfilareservas_Component, "W0038") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 5: its title, then its component (W0046) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage5_title_Internalname, 1, 1, 0, "MARC", "", "", "", 0, lblTabpage5_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage5table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcmarc, WebComp_Wcmarc_Component, "W0046") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 6: its title, then its component (W0054) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage6_title_Internalname, 1, 1, 0, "Coleção", "", "", "", 0, lblTabpage6_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage6table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wccolecao, WebComp_Wccolecao_Component, "W0054") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 7: its title, then its component (W0062) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage7_title_Internalname, 1, 1, 0, "Login", "", "", "", 0, lblTabpage7_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage7table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wclogin, WebComp_Wclogin_Component, "W0062") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 8: its title, then its component (W0070) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage8_title_Internalname, 1, 1, 0, "Redes sociais", "", "", "", 0, lblTabpage8_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage8table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcredessociais, WebComp_Wcredessociais_Component, "W0070") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 9: its title, then its component (W0078) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage9_title_Internalname, 1, 1, 0, "Record", "", "", "", 0, lblTabpage9_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage9table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcrecord, WebComp_Wcrecord_Component, "W0078") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 10: its title, then its component (W0086) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage10_title_Internalname, 1, 1, 0, "Bibliographic reference", "", "", "", 0, lblTabpage10_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage10table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcbibliographicreference, WebComp_Wcbibliographicreference_Component, "W0086") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 11: its title, then its component (W0094) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage11_title_Internalname, 1, 1, 0, "Copies", "", "", "", 0, lblTabpage11_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage11table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wccopies, WebComp_Wccopies_Component, "W0094") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 12: its title, then its component (W0102) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage12_title_Internalname, 1, 1, 0, "Reservation queue", "", "", "", 0, lblTabpage12_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage12table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcreservatioqueue, WebComp_Wcreservatioqueue_Component, "W0102") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 13: its title, then its component (W0110) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage13_title_Internalname, 1, 1, 0, "MARC", "", "", "", 0, lblTabpage13_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage13table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcmarcingles, WebComp_Wcmarcingles_Component, "W0110") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 14: its title, then its component (W0118) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage14_title_Internalname, 1, 1, 0, "Collection", "", "", "", 0, lblTabpage14_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage14table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wccollection, WebComp_Wccollection_Component, "W0118") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 15: its title, then its component (W0126) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage15_title_Internalname, 1, 1, 0, "Login", "", "", "", 0, lblTabpage15_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage15table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcloginingles, WebComp_Wcloginingles_Component, "W0126") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Page 16: its title, then its component (W0134) inside its own wrapper.
            context.WriteHtmlText( "<div class=\"gx-tab-page\">") ;
            GxWebStd.gx_label_ctrl( context, lblTabpage16_title_Internalname, 1, 1, 0, "Social networks", "", "", "", 0, lblTabpage16_title_Jsonclick, "", "", "TextBlock", "HLP_QuariRen093.htm");
            GxWebStd.gx_div_start( context, divTabpage16table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawComponent( WebComp_Wcsocialnetworks, WebComp_Wcsocialnetworks_Component, "W0134") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</div>") ;
            // Closes the tab control's div opened before page 1.
            context.WriteHtmlText( "</div>") ;
            // Closes the main table's div opened after the message list.
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>A slot's component draws itself in a wrapper named after its prefix; an empty slot draws nothing.</summary>
      protected void DrawComponent( GXWebComponent component ,
                                    string componentName ,
                                    string prefix )
      {
         // The check is on the component's name, not on the object, so a slot whose name is empty
         // writes no wrapper even if its object is set.
         if ( StringUtil.Len( componentName) != 0 )
         {
            // The wrapper id is "gxHTMLWrp" followed by the slot's prefix, so slot W0014 gets the
            // id "gxHTMLWrpW0014".
            context.WriteHtmlText( "<div id=\"gxHTMLWrp"+prefix+"\">") ;
            component.componentdraw();
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>The components' names (STRUP1O0 rebuilds them from these on a post) and the tab control's properties.</summary>
      protected void RenderHtmlCloseForm1O2( )
      {
         // Each hidden field is named after its slot's prefix, the same prefix DrawComponent uses,
         // and holds the right-trimmed component name. An empty slot posts an empty value.
         GxWebStd.gx_hidden_field( context, "W0014", StringUtil.RTrim( WebComp_Wcficha_Component));
         GxWebStd.gx_hidden_field( context, "W0022", StringUtil.RTrim( WebComp_Wcreferenciabibliografica_Component));
         GxWebStd.gx_hidden_field( context, "W0030", StringUtil.RTrim( WebComp_Wcexemplares_Component));
         GxWebStd.gx_hidden_field( context, "W0038", StringUtil.RTrim( WebComp_Wcfilareservas_Component));
         GxWebStd.gx_hidden_field( context, "W0046", StringUtil.RTrim( WebComp_Wcmarc_Component));
         GxWebStd.gx_hidden_field( context, "W0054", StringUtil.RTrim( WebComp_Wccolecao_Component));
         GxWebStd.gx_hidden_field( context, "W0062", StringUtil.RTrim( WebComp_Wclogin_Component));
         GxWebStd.gx_hidden_field( context, "W0070", StringUtil.RTrim( WebComp_Wcredessociais_Component));
         GxWebStd.gx_hidden_field( context, "W0078", StringUtil.RTrim( WebComp_Wcrecord_Component));
         GxWebStd.gx_hidden_field( context, "W0086", StringUtil.RTrim( WebComp_Wcbibliographicreference_Component));
         GxWebStd.gx_hidden_field( context, "W0094", StringUtil.RTrim( WebComp_Wccopies_Component));
         GxWebStd.gx_hidden_field( context, "W0102", StringUtil.RTrim( WebComp_Wcreservatioqueue_Component));
         GxWebStd.gx_hidden_field( context, "W0110", StringUtil.RTrim( WebComp_Wcmarcingles_Component));
         GxWebStd.gx_hidden_field( context, "W0118", StringUtil.RTrim( WebComp_Wccollection_Component));
         GxWebStd.gx_hidden_field( context, "W0126", StringUtil.RTrim( WebComp_Wcloginingles_Component));
         GxWebStd.gx_hidden_field( context, "W0134", StringUtil.RTrim( WebComp_Wcsocialnetworks_Component));
         // The page count is written as a plain integer: up to 9 digits, no decimals, with the
         // padding trimmed.
         GxWebStd.gx_hidden_field( context, "TAB1_Pagecount", StringUtil.LTrim( StringUtil.NToC( (decimal)(Tab1_Pagecount), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TAB1_Class", StringUtil.RTrim( Tab1_Class));
         // Tab1_Historymanagement is posted as text through BoolToStr.
         GxWebStd.gx_hidden_field( context, "TAB1_Historymanagement", StringUtil.BoolToStr( Tab1_Historymanagement));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The token is sent with an empty prefix because this form is the top-level page.
         SendSecurityToken("");
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // The form, body and html are closed in this order after all hidden fields and state, and
         // the scripts are included between the form and the body end.
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// First URL parameter, parsed as an int. It is the first value in the form action.
      /// </summary>
      protected int AV6DocNro ;
      /// <summary>
      /// Third URL parameter, parsed and cast to short.
      /// </summary>
      protected short AV19UndCodSele ;
      /// <summary>
      /// Fifth URL parameter, parsed as an int.
      /// </summary>
      protected int AV11NroVolume ;
      /// <summary>
      /// Sixth URL parameter, parsed and cast to short.
      /// </summary>
      protected short AV10NroArtigo ;
      protected int AV15PerNro ;
      protected short AV18UndCod ;
      protected short AV7DoeNroSequencia ;
      protected short AV28UndCodEstatistica ;
      /// <summary>
      /// Second URL parameter, kept as text and right-trimmed when it is put in the form action.
      /// </summary>
      protected string AV17TidIndModoPublicacao ;
      /// <summary>
      /// Fourth URL parameter, kept as text and right-trimmed in the form action.
      /// </summary>
      protected string AV8IndModeloApresentacao ;
      /// <summary>
      /// Seventh and last URL parameter, kept as text and right-trimmed in the form action.
      /// </summary>
      protected string AV12ParmTipOperador ;
      protected string AV14PerDesLongoTitulo ;
      protected string AV20UsbCod ;
      protected string AV21UsbNom ;
      protected string AV26CodIdiomaLeitor ;
      protected string AV27TiuCod ;
      protected string AV5CodPeriodicidade ;
      protected string wcpOAV17TidIndModoPublicacao ;
      protected string wcpOAV8IndModeloApresentacao ;
      protected string wcpOAV12ParmTipOperador ;
      protected msglist BackMsgLst ;
      protected msglist LclMsgLst ;
      protected GXWebForm Form ;
      protected GXUserControl ucTab1 ;
      /// <summary>
      /// Used both as the class of the tab control's div and as the value of the TAB1_Class hidden
      /// field.
      /// </summary>
      protected string Tab1_Class ;
      /// <summary>
      /// Id of the div that wraps all sixteen tab pages.
      /// </summary>
      protected string Tab1_Internalname ;
      /// <summary>
      /// Posted as TAB1_Pagecount, written as an integer of up to 9 digits.
      /// </summary>
      protected int Tab1_Pagecount ;
      /// <summary>
      /// Posted as TAB1_Historymanagement through BoolToStr.
      /// </summary>
      protected bool Tab1_Historymanagement ;
      /// <summary>
      /// Id of the outer div opened after the message list and closed last in WB1O0.
      /// </summary>
      protected string divMaintable_Internalname ;
      protected string sEvt ;
      protected string sEvtType ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string FormProcess ;
      /// <summary>
      /// Set in send_integrity_footer_hashes from the GX_SESSION_ID cookie, decrypted with the
      /// server key.
      /// </summary>
      protected string GXKey ;
      protected string GX_FocusControl ;
      protected string bodyStyle ;
      protected string sDynURL ;
      protected string sPrefix ;
      /// <summary>
      /// Raw text of the first URL parameter, read before it is parsed into AV6DocNro.
      /// </summary>
      protected string gxfirstwebparm ;
      protected string gxfirstwebparm_bkp ;
      protected bool Rfr0gs ;
      protected bool gxdyncontrolsrefreshing ;
      protected bool returnInSub ;
      protected bool toggleJsOutput ;
      /// <summary>
      /// False until WB1O0 has run. Once it is true, WB1O0 writes nothing more in this request.
      /// </summary>
      protected bool wbLoad ;
      protected bool wbErr ;
      protected short gxcookieaux ;
      protected short nCmpId ;
      protected short nDonePA ;
      protected short nGXWrapped ;
      /// <summary>
      /// INITWEB reads the URL parameters only while this is 0.
      /// </summary>
      protected short nGotPars ;
      protected short wbEnd ;
      protected short wbStart ;
      protected int idxLst ;
      /// <summary>
      /// webExecute runs WS1O2 and WE1O2 only while this is 0.
      /// </summary>
      protected short GxWebError ;
      /// <summary>
      /// Each slot has a component object, which DrawComponent asks to draw itself, and a component
      /// name, which decides whether the slot is drawn and is posted in the slot's W hidden field.
      /// The same pattern repeats for all sixteen slots below.
      /// </summary>
      protected GXWebComponent WebComp_Wcficha ;
      /// <summary>
      /// Right-trimmed when posted in the W0014 hidden field. An empty value leaves page 1 with
      /// only its title.
      /// </summary>
      protected string WebComp_Wcficha_Component ;
      protected string OldWcficha ;
      protected GXWebComponent WebComp_Wcreferenciabibliografica ;
      protected string WebComp_Wcreferenciabibliografica_Component ;
      protected string OldWcreferenciabibliografica ;
      protected GXWebComponent WebComp_Wcexemplares ;
      protected string WebComp_Wcexemplares_Component ;
      protected string OldWcexemplares ;
      protected GXWebComponent WebComp_Wcfilareservas ;
      protected string WebComp_Wcfilareservas_Component ;
      protected string OldWcfilareservas ;
      protected GXWebComponent WebComp_Wcmarc ;
      protected string WebComp_Wcmarc_Component ;
      protected string OldWcmarc ;
      protected GXWebComponent WebComp_Wccolecao ;
      protected string WebComp_Wccolecao_Component ;
      protected string OldWccolecao ;
      protected GXWebComponent WebComp_Wclogin ;
      protected string WebComp_Wclogin_Component ;
      protected string OldWclogin ;
      protected GXWebComponent WebComp_Wcredessociais ;
      protected string WebComp_Wcredessociais_Component ;
      protected string OldWcredessociais ;
      protected GXWebComponent WebComp_Wcrecord ;
      protected string WebComp_Wcrecord_Component ;
      protected string OldWcrecord ;
      protected GXWebComponent WebComp_Wcbibliographicreference ;
      protected string WebComp_Wcbibliographicreference_Component ;
      protected string OldWcbibliographicreference ;
      protected GXWebComponent WebComp_Wccopies ;
      protected string WebComp_Wccopies_Component ;
      protected string OldWccopies ;
      protected GXWebComponent WebComp_Wcreservatioqueue ;
      protected string WebComp_Wcreservatioqueue_Component ;
      protected string OldWcreservatioqueue ;
      protected GXWebComponent WebComp_Wcmarcingles ;
      protected string WebComp_Wcmarcingles_Component ;
      protected string OldWcmarcingles ;
      protected GXWebComponent WebComp_Wccollection ;
      protected string WebComp_Wccollection_Component ;
      protected string OldWccollection ;
      protected GXWebComponent WebComp_Wcloginingles ;
      protected string WebComp_Wcloginingles_Component ;
      protected string OldWcloginingles ;
      protected GXWebComponent WebComp_Wcsocialnetworks ;
      protected string WebComp_Wcsocialnetworks_Component ;
      protected string OldWcsocialnetworks ;
      /// <summary>
      /// For each of the sixteen pages: the label's internal name and click script, both passed to
      /// gx_label_ctrl, and the id of the div around the page's component.
      /// </summary>
      protected string lblTabpage1_title_Internalname ;
      protected string lblTabpage1_title_Jsonclick ;
      protected string divTabpage1table_Internalname ;
      protected string lblTabpage2_title_Internalname ;
      protected string lblTabpage2_title_Jsonclick ;
      protected string divTabpage2table_Internalname ;
      protected string lblTabpage3_title_Internalname ;
      protected string lblTabpage3_title_Jsonclick ;
      protected string divTabpage3table_Internalname ;
      protected string lblTabpage4_title_Internalname ;
      protected string lblTabpage4_title_Jsonclick ;
      protected string divTabpage4table_Internalname ;
      protected string lblTabpage5_title_Internalname ;
      protected string lblTabpage5_title_Jsonclick ;
      protected string divTabpage5table_Internalname ;
      protected string lblTabpage6_title_Internalname ;
      protected string lblTabpage6_title_Jsonclick ;
      protected string divTabpage6table_Internalname ;
      protected string lblTabpage7_title_Internalname ;
      protected string lblTabpage7_title_Jsonclick ;
      protected string divTabpage7table_Internalname ;
      protected string lblTabpage8_title_Internalname ;
      protected string lblTabpage8_title_Jsonclick ;
      protected string divTabpage8table_Internalname ;
      protected string lblTabpage9_title_Internalname ;
      protected string lblTabpage9_title_Jsonclick ;
      protected string divTabpage9table_Internalname ;
      protected string lblTabpage10_title_Internalname ;
      protected string lblTabpage10_title_Jsonclick ;
      protected string divTabpage10table_Internalname ;
      protected string lblTabpage11_title_Internalname ;
      protected string lblTabpage11_title_Jsonclick ;
      protected string divTabpage11table_Internalname ;
      protected string lblTabpage12_title_Internalname ;
      protected string lblTabpage12_title_Jsonclick ;
      protected string divTabpage12table_Internalname ;
      protected string lblTabpage13_title_Internalname ;
      protected string lblTabpage13_title_Jsonclick ;
      protected string divTabpage13table_Internalname ;
      protected string lblTabpage14_title_Internalname ;
      protected string lblTabpage14_title_Jsonclick ;
      protected string divTabpage14table_Internalname ;
      protected string lblTabpage15_title_Internalname ;
      protected string lblTabpage15_title_Jsonclick ;
      protected string divTabpage15table_Internalname ;
      protected string lblTabpage16_title_Internalname ;
      protected string lblTabpage16_title_Jsonclick ;
      protected string divTabpage16table_Internalname ;
   }
}
