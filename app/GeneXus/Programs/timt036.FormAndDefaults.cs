/*
 * Renders and reads back the web form that edits one purchase order together with the grid of
 * purchase requests attached to it. ExecuteStartEvent runs standaloneStartup. Its server part
 * fills the order's attributes from posted fields on a POST, or from insert-mode defaults on a
 * first GET. RenderHtmlOpenForm, RenderHtmlContent and RenderHtmlCloseForm then write the page
 * head, the controls and the hidden fields, in that order. The hidden "Z" fields written by
 * SendCloseFormHiddens come back under the same names on the next post, and the grid row count
 * travels the same way as nRC_GXsfl_126, bounding the row loops in ConfirmValues400 and
 * DrawControls. The Init and default methods reset attributes and control properties for the order
 * header (4069) and its request lines (4070).
 */
using System;
using System.Drawing.Printing;
using GeneXus.SOAPClient;
using GeneXus.SOAPClient.Enums;
using GeneXus.SOAPClient.SOAPHeaders;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class timt036 : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves each grid row's posted "ZT_" values to the matching "Z" names and drops the "ZT_"
      /// entries, for rows 1 through nRC_GXsfl_126. Row suffixes are four-digit and zero-padded, so
      /// for row 7 "ZT_Z147SlcNro_0007" is copied to "Z147SlcNro_0007". If nRC_GXsfl_126 is zero or
      /// negative, the loop body never runs and nothing is moved.
      /// </summary>
      protected void ConfirmValues400( )
      {
         // Starts at 0 because the loop increments before use, so its first pass handles row 1.
         nGXsfl_126_idx = 0;
         sGXsfl_126_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_126_idx), 4, 0), 4, "0");
         // Called each time the suffix changes, with sGXsfl_126_idx already set for the current
         // row.
         SubsflControlProps_12670( ) ;
         while ( nGXsfl_126_idx < nRC_GXsfl_126 )
         {
            nGXsfl_126_idx = (int)(nGXsfl_126_idx+1);
            sGXsfl_126_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_126_idx), 4, 0), 4, "0");
            SubsflControlProps_12670( ) ;
            // cgiGet reads the posted "ZT_" value and ChangePostValue stores it under the "Z"
            // name. The DeletePostValue after it removes the source entry, so only the "Z" name
            // remains for this row. The same pair repeats for every column.
            ChangePostValue( "Z147SlcNro_"+sGXsfl_126_idx, cgiGet( "ZT_Z147SlcNro_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z147SlcNro_"+sGXsfl_126_idx);
            ChangePostValue( "Z910SlcNroPedi_"+sGXsfl_126_idx, cgiGet( "ZT_Z910SlcNroPedi_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z910SlcNroPedi_"+sGXsfl_126_idx);
            ChangePostValue( "Z902SlcDesL1Ti_"+sGXsfl_126_idx, cgiGet( "ZT_Z902SlcDesL1Ti_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z902SlcDesL1Ti_"+sGXsfl_126_idx);
            ChangePostValue( "Z908SlcNomL1Au_"+sGXsfl_126_idx, cgiGet( "ZT_Z908SlcNomL1Au_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z908SlcNomL1Au_"+sGXsfl_126_idx);
            ChangePostValue( "Z220SlcDatSoli_"+sGXsfl_126_idx, cgiGet( "ZT_Z220SlcDatSoli_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z220SlcDatSoli_"+sGXsfl_126_idx);
            ChangePostValue( "Z900SlcDatPreR_"+sGXsfl_126_idx, cgiGet( "ZT_Z900SlcDatPreR_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z900SlcDatPreR_"+sGXsfl_126_idx);
            ChangePostValue( "Z901SlcDatRece_"+sGXsfl_126_idx, cgiGet( "ZT_Z901SlcDatRece_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z901SlcDatRece_"+sGXsfl_126_idx);
            ChangePostValue( "Z912SlcQuantid_"+sGXsfl_126_idx, cgiGet( "ZT_Z912SlcQuantid_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z912SlcQuantid_"+sGXsfl_126_idx);
            ChangePostValue( "Z914SlcValUnit_"+sGXsfl_126_idx, cgiGet( "ZT_Z914SlcValUnit_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z914SlcValUnit_"+sGXsfl_126_idx);
            ChangePostValue( "Z221SlcNroDocu_"+sGXsfl_126_idx, cgiGet( "ZT_Z221SlcNroDocu_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z221SlcNroDocu_"+sGXsfl_126_idx);
            ChangePostValue( "Z222SlcIndSitu_"+sGXsfl_126_idx, cgiGet( "ZT_Z222SlcIndSitu_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z222SlcIndSitu_"+sGXsfl_126_idx);
            ChangePostValue( "Z18ForCod_"+sGXsfl_126_idx, cgiGet( "ZT_Z18ForCod_"+sGXsfl_126_idx)) ;
            DeletePostValue( "ZT_Z18ForCod_"+sGXsfl_126_idx);
         }
      }

      /// <summary>
      /// Writes the head meta tags from the form's Meta and Metaequiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page head and then the opening body and form tags. RenderHtmlCloseForm writes
      /// the closing form tag, so the two must wrap the content.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty, so relative links then resolve
         // against it.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 that report version exactly "7.0".
         // Every other browser or version skips it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20244181231922", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Colours come from Form.Backcolor and Form.Textcolor. initialize_properties sets these
         // to 0xFFFFFF (white) and 0 (black).
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent, using both the vendor-prefixed and the standard
         // opacity property.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // The background image is appended only when Form.Background is not blank after trailing
         // spaces are trimmed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, so the next request takes the POST branch of
         // standaloneStartupServer.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("timt036.aspx") +"\">") ;
         // These three hidden fields name the event, grid and row a submit refers to. They are
         // written empty here.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // Records in toggleJsOutput whether script output is enabled once the opening markup is
         // done.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Builds a property set holding a fixed salt plus the formatted cancellation flag and order
      /// total. It hashes that set under a key decrypted from the GX_SESSION_ID cookie with the
      /// server key and writes the result as hidden field "hsh". The values are formatted with the
      /// fixed pictures "@!" and "ZZZ,ZZ9.99", so changing a picture changes the hashed string for
      /// the same data. The same set is written to the info log as JSON.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTImt036");
         forbiddenHiddens.Add("PedIndCanc", StringUtil.RTrim( context.localUtil.Format( A777PedIndCanc, "@!")));
         forbiddenHiddens.Add("PedValTota", context.localUtil.Format( A783PedValTota, "ZZZ,ZZ9.99"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("timt036:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Runs inside RenderHtmlCloseForm before "&lt;/form&gt;" is written, so every field here is
      /// posted with the form.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The "Z" fields carry the order's stored originals. standaloneStartupServer reads each
         // one back under exactly this name, so a renamed field here must be renamed there too.
         GxWebStd.gx_hidden_field( context, "Z150PedNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z150PedNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z775PedDesPaga", StringUtil.RTrim( Z775PedDesPaga));
         GxWebStd.gx_hidden_field( context, "Z776PedDesTran", StringUtil.RTrim( Z776PedDesTran));
         GxWebStd.gx_hidden_field( context, "Z783PedValTota", StringUtil.LTrim( StringUtil.NToC( Z783PedValTota, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z781PedValFret", StringUtil.LTrim( StringUtil.NToC( Z781PedValFret, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z782PedValOutr", StringUtil.LTrim( StringUtil.NToC( Z782PedValOutr, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z778PedIndImpr", StringUtil.RTrim( Z778PedIndImpr));
         GxWebStd.gx_hidden_field( context, "Z151PedDat", context.localUtil.DToC( Z151PedDat, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z780PedPraEntr", StringUtil.RTrim( Z780PedPraEntr));
         GxWebStd.gx_hidden_field( context, "Z777PedIndCanc", StringUtil.RTrim( Z777PedIndCanc));
         GxWebStd.gx_hidden_field( context, "Z152PedCodForn", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z152PedCodForn), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z773PedCampo1L", StringUtil.RTrim( Z773PedCampo1L));
         GxWebStd.gx_hidden_field( context, "Z774PedCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z774PedCodUnid), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z149CdpCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z149CdpCod), 3, 0, ",", "")));
         // IsConfirmed, IsModified and the mode also round-trip, so the next post knows the form's
         // confirmation state and operation.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row count is taken from nGXsfl_126_idx, the index left after the grid rows were
         // drawn. It returns as nRC_GXsfl_126 and bounds the posted-row loops.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_126", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_126_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         // Current values of the total and the cancellation flag also travel here. These are the
         // two values covered by the "hsh" hash.
         GxWebStd.gx_hidden_field( context, "PEDVALTOTA", StringUtil.LTrim( StringUtil.NToC( A783PedValTota, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "SLCVALTOTA", StringUtil.LTrim( StringUtil.NToC( A913SlcValTota, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "SLCNROPEDI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A910SlcNroPedi), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SLCINDSITU", StringUtil.RTrim( A222SlcIndSitu));
         GxWebStd.gx_hidden_field( context, "FORCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCDPCODSELE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CdpCodSele), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SLCDESL1TI", StringUtil.RTrim( A902SlcDesL1Ti));
         GxWebStd.gx_hidden_field( context, "SLCNOML1AU", StringUtil.RTrim( A908SlcNomL1Au));
         GxWebStd.gx_hidden_field( context, "SLCDATRECE", context.localUtil.DToC( A901SlcDatRece, 0, "/"));
         GxWebStd.gx_hidden_field( context, "FORNOMABRE", StringUtil.RTrim( A645ForNomAbre));
      }

      /// <summary>
      /// Hidden fields, focus control, encryption key, security token, component objects, server
      /// commands and state are all written before "&lt;/form&gt;" so they post with the form. The
      /// page scripts are added after the form closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Master page whose styles RenderHtmlOpenForm writes right after this page's own
      /// define_styles.
      /// </summary>
      private GXMasterPage MasterPageObj ;

      /// <summary>
      /// The form: the order's fields with their labels, the buttons of its events, and the grid of the
      /// purchase requests the order takes in (its stored lines, or the posted ones after an error, then blank
      /// lines for new requests).
      /// </summary>
      protected void DrawControls( )
      {
         // The message list is drawn first, so errors raised during startup appear above the
         // fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<div id=\""+divMaintable_Internalname+"\" class=\"Table\"><table class=\"Table\">") ;
         // Numbers are shown left-trimmed in fixed widths: 6 digits for order and supplier, 3 for
         // unit and payment condition, and 10 with 2 decimals for amounts.
         DrawField( "Pedido", edtPedNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A150PedNro), 6, 0, ",", "")), 6, edtPedNro_Enabled);
         DrawField( "Data", edtPedDat_Internalname, context.localUtil.Format(A151PedDat, "99/99/9999"), 10, edtPedDat_Enabled);
         DrawCombo( "Impresso", cmbPedIndImpr, cmbPedIndImpr_Internalname, A778PedIndImpr);
         DrawCombo( "Cancelado", cmbPedIndCanc, cmbPedIndCanc_Internalname, A777PedIndCanc);
         DrawCombo( "Tipo", cmbPedCampo1L, cmbPedCampo1L_Internalname, A773PedCampo1L);
         DrawField( "Unidade", edtPedCodUnid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A774PedCodUnid), 3, 0, ",", "")), 3, edtPedCodUnid_Enabled);
         DrawField( "Fornecedor", edtPedCodForn_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A152PedCodForn), 6, 0, ",", "")), 6, edtPedCodForn_Enabled);
         // The supplier name is drawn with enabled 0, as read-only text beside its code. The
         // condition description two lines below is drawn the same way.
         DrawField( "", edtPedNomForn_Internalname, StringUtil.RTrim( A779PedNomForn), 60, 0);
         DrawField( "Condição de pagamento", edtCdpCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A149CdpCod), 3, 0, ",", "")), 3, edtCdpCod_Enabled);
         DrawField( "", edtCdpDes_Internalname, StringUtil.RTrim( A406CdpDes), 40, 0);
         DrawField( "Transportadora", edtPedDesTran_Internalname, StringUtil.RTrim( A776PedDesTran), 40, edtPedDesTran_Enabled);
         DrawField( "Prazo de entrega", edtPedPraEntr_Internalname, StringUtil.RTrim( A780PedPraEntr), 25, edtPedPraEntr_Enabled);
         DrawField( "Frete", edtPedValFret_Internalname, StringUtil.LTrim( StringUtil.NToC( A781PedValFret, 10, 2, ",", "")), 10, edtPedValFret_Enabled);
         DrawField( "Outras despesas", edtPedValOutr_Internalname, StringUtil.LTrim( StringUtil.NToC( A782PedValOutr, 10, 2, ",", "")), 10, edtPedValOutr_Enabled);
         DrawField( "Pagamento", edtPedDesPaga_Internalname, StringUtil.RTrim( A775PedDesPaga), 35, edtPedDesPaga_Enabled);
         // The total is drawn under "PEDVALTOTA_SHOW", not "PEDVALTOTA", so it is not read back as
         // an edit. Its value returns through the hidden "PEDVALTOTA" field instead.
         DrawField( "Total", "PEDVALTOTA_SHOW", StringUtil.LTrim( StringUtil.NToC( A783PedValTota, 10, 2, ",", "")), 10, 0);
         context.WriteHtmlText( "</table>") ;
         // events and captions are parallel arrays: entry i of one belongs with entry i of the
         // other, so both must change together.
         string[] events = new string[] {"FIRST", "PREVIOUS", "NEXT", "LAST", "GET", "ENTER", "'CANCELAR'"};
         string[] captions = new string[] {"|<", "<", ">", ">|", "=>", "Confirmar", "Cancelar pedido"};
         for ( int i = 0 ; i < events.Length ; i++ )
         {
            // The control name is "BTN_" plus the upper-cased event with quotes removed, so
            // "'CANCELAR'" gives "BTN_CANCELAR". The client event is "E" + event + ".", for
            // example "EFIRST.".
            GxWebStd.gx_button_ctrl( context, 1, "BTN_"+StringUtil.Upper( events[i]).Replace( "'", ""), captions[i], "", "", "", "BtnEnter", 1, 1, "", 5, "", "E"+events[i]+".", "", "", "", "");
         }
         /* Grid1: the requests of the order */
         context.WriteHtmlText( "<div id=\""+subGrid1_Internalname+"\" class=\"Grid\">") ;
         // Reset so grid rows are counted from zero; the index reached here later becomes the
         // posted row count.
         nGXsfl_126_idx = 0;
         // Posted rows are replayed when nKeyPressed is 3 or 4, or 1 with an error. This keeps the
         // user's entries instead of reloading stored lines.
         if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            standaloneModal4070( ) ;
            sMode70 = Gx_mode;
            // Each pass handles one posted row. The loop advances only through the row methods it
            // calls, and stops at the posted count.
            while ( nGXsfl_126_idx < nRC_GXsfl_126 )
            {
               ReadRow4070( ) ;
               // A row with no stored record is handled in insert mode whatever the form's mode.
               // The mode saved in sMode70 is restored after the loop.
               if ( ( nRcdExists_70 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  Gx_mode = "INS";
                  standaloneModal4070( ) ;
               }
               SendRow4070( ) ;
            }
            Gx_mode = sMode70;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            // Outside insert mode, stored request lines are scanned one at a time and each is
            // flagged as existing before it is added.
            nRcdExists_70 = 1;
            ScanStart4070( ) ;
            while ( RcdFound70 != 0 )
            {
               // Column properties are reset for each row, so one row's enabling does not carry
               // over to the next.
               init_level_properties70( ) ;
               getByPrimaryKey4070( ) ;
               standaloneNotModal4070( ) ;
               standaloneModal4070( ) ;
               AddRow4070( ) ;
               ScanNext4070( ) ;
            }
            ScanEnd4070( ) ;
         }
         // Blank lines for new requests are appended only when the form is neither displaying nor
         // deleting.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 && StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
         {
            sMode70 = Gx_mode;
            Gx_mode = "INS";
            // Blank rows are built in insert mode from fully reset line attributes. Afterwards the
            // real mode comes back from sMode70.
            InitAll4070( ) ;
            init_level_properties70( ) ;
            standaloneNotModal4070( ) ;
            standaloneModal4070( ) ;
            nRcdExists_70 = 0;
            nIsMod_70 = 0;
            // The blank count is nBlankRcdUsr70 plus 5, so 0 gives five blank rows and 2 gives
            // seven. The result is stored as a short.
            nBlankRcdCount70 = (short)(nBlankRcdUsr70+5);
            while ( nBlankRcdCount70 > 0 )
            {
               AddRow4070( ) ;
               nBlankRcdCount70 = (short)(nBlankRcdCount70-1);
            }
            Gx_mode = sMode70;
         }
         context.WriteHtmlText( "</div></div>") ;
      }

      /// <summary>
      /// Writes one table row: the HTML-encoded caption in the first cell and a single-line edit in
      /// the second. size is passed to both length arguments, and enabled 0 makes the edit
      /// read-only.
      /// </summary>
      void DrawField( string caption ,
                      string name ,
                      string value ,
                      int size ,
                      int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Same row layout with a combo box. Its enabled state comes from the combo's own Enabled
      /// property, and the value is right-trimmed before it is matched.
      /// </summary>
      void DrawCombo( string caption ,
                      GXCombobox combo ,
                      string name ,
                      string value )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, combo, name, StringUtil.RTrim( value), "", "char", 1, combo.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Runs the Start event, then on a post reads back the saved originals, the hidden values and the
      /// order's fields; a first GET starts in insert mode with the referer as the return target.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while E12402 runs and 1 afterwards, marking the start event as
         // finished.
         context.wbGlbDoneStart = 0;
         E12402 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Nothing is read back or defaulted when the start event or the default assignments set
         // AnyError.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z150PedNro = (int)(context.localUtil.CToN( cgiGet( "Z150PedNro"), ",", "."));
               // The "Z" originals come back under the names SendCloseFormHiddens used for them.
               Z775PedDesPaga = cgiGet( "Z775PedDesPaga");
               Z776PedDesTran = cgiGet( "Z776PedDesTran");
               Z783PedValTota = context.localUtil.CToN( cgiGet( "Z783PedValTota"), ",", ".");
               Z781PedValFret = context.localUtil.CToN( cgiGet( "Z781PedValFret"), ",", ".");
               Z782PedValOutr = context.localUtil.CToN( cgiGet( "Z782PedValOutr"), ",", ".");
               Z778PedIndImpr = cgiGet( "Z778PedIndImpr");
               Z151PedDat = context.localUtil.CToD( cgiGet( "Z151PedDat"), 0);
               Z780PedPraEntr = cgiGet( "Z780PedPraEntr");
               Z777PedIndCanc = cgiGet( "Z777PedIndCanc");
               Z152PedCodForn = (int)(context.localUtil.CToN( cgiGet( "Z152PedCodForn"), ",", "."));
               Z773PedCampo1L = cgiGet( "Z773PedCampo1L");
               Z774PedCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z774PedCodUnid"), ",", "."));
               Z149CdpCod = (short)(context.localUtil.CToN( cgiGet( "Z149CdpCod"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The posted mode decides the operation, and nRC_GXsfl_126 becomes the row count
               // for the grid loops.
               Gx_mode = cgiGet( "Mode");
               nRC_GXsfl_126 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_126"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               A783PedValTota = context.localUtil.CToN( cgiGet( "PEDVALTOTA"), ",", ".");
               A913SlcValTota = context.localUtil.CToN( cgiGet( "SLCVALTOTA"), ",", ".");
               A910SlcNroPedi = (int)(context.localUtil.CToN( cgiGet( "SLCNROPEDI"), ",", "."));
               A222SlcIndSitu = cgiGet( "SLCINDSITU");
               A18ForCod = (int)(context.localUtil.CToN( cgiGet( "FORCOD"), ",", "."));
               // The null indicator is cleared, so the posted supplier code counts as a value even
               // when it is 0.
               n18ForCod = false;
               AV7CdpCodSele = (short)(context.localUtil.CToN( cgiGet( "vCDPCODSELE"), ",", "."));
               A902SlcDesL1Ti = cgiGet( "SLCDESL1TI");
               A908SlcNomL1Au = cgiGet( "SLCNOML1AU");
               A901SlcDatRece = context.localUtil.CToD( cgiGet( "SLCDATRECE"), 0);
               A645ForNomAbre = cgiGet( "FORNOMABRE");
               /* Read variables values. */
               if ( ( context.localUtil.CToN( cgiGet( edtPedNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPedNro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  // An order number below 0 or above 999999, for example "1000000", adds the
                  // bad-number message against PEDNRO. It also sets AnyError, moves focus to the
                  // field and stores 0.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PEDNRO");
                  AnyError = 1;
                  GX_FocusControl = edtPedNro_Internalname;
                  wbErr = true;
                  A150PedNro = 0;
               }
               else
               {
                  A150PedNro = (int)(context.localUtil.CToN( cgiGet( edtPedNro_Internalname), ",", "."));
               }
               // VCDate returns 0 when the posted text is not a valid date in format 2. In that
               // case the failure message names "Data" and the date becomes DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtPedDat_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data"}), 1, "PEDDAT");
                  AnyError = 1;
                  GX_FocusControl = edtPedDat_Internalname;
                  wbErr = true;
                  A151PedDat = DateTime.MinValue;
               }
               else
               {
                  A151PedDat = context.localUtil.CToD( cgiGet( edtPedDat_Internalname), 2);
               }
               // Both the combo's CurrentValue and the attribute take the posted text, so the
               // redrawn page keeps the posted selection.
               cmbPedIndImpr.CurrentValue = cgiGet( cmbPedIndImpr_Internalname);
               A778PedIndImpr = cgiGet( cmbPedIndImpr_Internalname);
               cmbPedIndCanc.CurrentValue = cgiGet( cmbPedIndCanc_Internalname);
               A777PedIndCanc = cgiGet( cmbPedIndCanc_Internalname);
               cmbPedCampo1L.CurrentValue = cgiGet( cmbPedCampo1L_Internalname);
               A773PedCampo1L = cgiGet( cmbPedCampo1L_Internalname);
               // Unlike the order number and date, these codes and amounts are converted with no
               // range or validity check.
               A774PedCodUnid = (short)(context.localUtil.CToN( cgiGet( edtPedCodUnid_Internalname), ",", "."));
               A152PedCodForn = (int)(context.localUtil.CToN( cgiGet( edtPedCodForn_Internalname), ",", "."));
               A779PedNomForn = cgiGet( edtPedNomForn_Internalname);
               n779PedNomForn = false;
               A149CdpCod = (short)(context.localUtil.CToN( cgiGet( edtCdpCod_Internalname), ",", "."));
               n149CdpCod = false;
               A406CdpDes = cgiGet( edtCdpDes_Internalname);
               A776PedDesTran = cgiGet( edtPedDesTran_Internalname);
               A780PedPraEntr = cgiGet( edtPedPraEntr_Internalname);
               A781PedValFret = context.localUtil.CToN( cgiGet( edtPedValFret_Internalname), ",", ".");
               A782PedValOutr = context.localUtil.CToN( cgiGet( edtPedValOutr_Internalname), ",", ".");
               A775PedDesPaga = cgiGet( edtPedDesPaga_Internalname);
               // standaloneNotModal runs on both branches. On a GET it runs before the mode is
               // forced to INS and standaloneModal is applied.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // The referer becomes the caller URL that the page can return to.
               context.sCallerURL = context.GetReferer( );
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
      }

      protected void standaloneStartup( )
      {
         // Attributes are filled first; then button and control enabling is set; then Process
         // handles the event on the prepared state.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 for an Ajax call and 0 otherwise.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class falls back to "form-horizontal Form" when Form.Class is blank, and "-fx" is
         // appended. A blank class therefore gives "gx-ct-body form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class )+"-fx");
         context.WriteHtmlText( ">") ;
         /* Execute Html Block */
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Events go through the same Process call that standaloneStartup makes.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, matching the data-HasEnter attribute written on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Same address the form's action posts to.
         return formatLink("timt036.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "TImt036" ;
      }

      public override String GetPgmdesc( )
      {
         return "Pedidos de compra" ;
      }

      /// <summary>
      /// Resets every non-key header attribute to its blank default and pushes each one to the
      /// client through AssignAttri. The printed and cancelled flags default to "N" and the date to
      /// Gx_date. The "Z" originals are cleared too, to "" or 0 and DateTime.MinValue for the date.
      /// </summary>
      protected void InitializeNonKey4069( )
      {
         A779PedNomForn = "";
         n779PedNomForn = false;
         AssignAttri("", false, "A779PedNomForn", A779PedNomForn);
         A775PedDesPaga = "";
         AssignAttri("", false, "A775PedDesPaga", A775PedDesPaga);
         A776PedDesTran = "";
         AssignAttri("", false, "A776PedDesTran", A776PedDesTran);
         A783PedValTota = 0;
         AssignAttri("", false, "A783PedValTota", StringUtil.LTrimStr( A783PedValTota, 10, 2));
         A781PedValFret = 0;
         AssignAttri("", false, "A781PedValFret", StringUtil.LTrimStr( A781PedValFret, 10, 2));
         A782PedValOutr = 0;
         AssignAttri("", false, "A782PedValOutr", StringUtil.LTrimStr( A782PedValOutr, 10, 2));
         A780PedPraEntr = "";
         AssignAttri("", false, "A780PedPraEntr", A780PedPraEntr);
         A152PedCodForn = 0;
         AssignAttri("", false, "A152PedCodForn", StringUtil.LTrimStr( (decimal)(A152PedCodForn), 6, 0));
         A773PedCampo1L = "";
         AssignAttri("", false, "A773PedCampo1L", A773PedCampo1L);
         A774PedCodUnid = 0;
         AssignAttri("", false, "A774PedCodUnid", StringUtil.LTrimStr( (decimal)(A774PedCodUnid), 3, 0));
         A149CdpCod = 0;
         // n149CdpCod is set false and then recomputed from the value. With A149CdpCod at 0 it
         // ends true, marking the condition as null.
         n149CdpCod = false;
         AssignAttri("", false, "A149CdpCod", StringUtil.LTrimStr( (decimal)(A149CdpCod), 3, 0));
         n149CdpCod = ((0==A149CdpCod) ? true : false);
         A406CdpDes = "";
         AssignAttri("", false, "A406CdpDes", A406CdpDes);
         A778PedIndImpr = "N";
         AssignAttri("", false, "A778PedIndImpr", A778PedIndImpr);
         A151PedDat = Gx_date;
         AssignAttri("", false, "A151PedDat", context.localUtil.Format(A151PedDat, "99/99/9999"));
         A777PedIndCanc = "N";
         AssignAttri("", false, "A777PedIndCanc", A777PedIndCanc);
         Z775PedDesPaga = "";
         Z776PedDesTran = "";
         Z783PedValTota = 0;
         Z781PedValFret = 0;
         Z782PedValOutr = 0;
         Z778PedIndImpr = "";
         Z151PedDat = DateTime.MinValue;
         Z780PedPraEntr = "";
         Z777PedIndCanc = "";
         Z152PedCodForn = 0;
         Z773PedCampo1L = "";
         Z774PedCodUnid = 0;
         Z149CdpCod = 0;
      }

      protected void InitAll4069( )
      {
         // The key is zeroed and sent to the client first; InitializeNonKey4069 then resets the
         // rest.
         A150PedNro = 0;
         AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
         InitializeNonKey4069( ) ;
      }

      protected void StandaloneModalInsert( )
      {
         // Restores the insert-time initial values kept in the i-prefixed fields for the printed
         // flag, the cancelled flag and the date.
         A778PedIndImpr = i778PedIndImpr;
         AssignAttri("", false, "A778PedIndImpr", A778PedIndImpr);
         A777PedIndCanc = i777PedIndCanc;
         AssignAttri("", false, "A777PedIndCanc", A777PedIndCanc);
         A151PedDat = i151PedDat;
         AssignAttri("", false, "A151PedDat", context.localUtil.Format(A151PedDat, "99/99/9999"));
      }

      protected void InitializeNonKey4070( )
      {
         // Line-level counterpart of InitializeNonKey4069, which also resets AV7CdpCodSele.
         // Request date, expected date, quantity, unit value and document number are reset without
         // AssignAttri, so the client is not told about them here.
         A910SlcNroPedi = 0;
         AssignAttri("", false, "A910SlcNroPedi", StringUtil.LTrimStr( (decimal)(A910SlcNroPedi), 6, 0));
         AV7CdpCodSele = 0;
         AssignAttri("", false, "AV7CdpCodSele", StringUtil.LTrimStr( (decimal)(AV7CdpCodSele), 3, 0));
         A904SlcDscTitu = "";
         n904SlcDscTitu = false;
         A913SlcValTota = 0;
         AssignAttri("", false, "A913SlcValTota", StringUtil.LTrimStr( A913SlcValTota, 10, 2));
         A902SlcDesL1Ti = "";
         AssignAttri("", false, "A902SlcDesL1Ti", A902SlcDesL1Ti);
         A908SlcNomL1Au = "";
         AssignAttri("", false, "A908SlcNomL1Au", A908SlcNomL1Au);
         A220SlcDatSoli = DateTime.MinValue;
         A900SlcDatPreR = DateTime.MinValue;
         A901SlcDatRece = DateTime.MinValue;
         AssignAttri("", false, "A901SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
         A912SlcQuantid = 0;
         A914SlcValUnit = 0;
         A18ForCod = 0;
         n18ForCod = false;
         AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
         A645ForNomAbre = "";
         AssignAttri("", false, "A645ForNomAbre", A645ForNomAbre);
         A221SlcNroDocu = 0;
         A222SlcIndSitu = "";
         AssignAttri("", false, "A222SlcIndSitu", A222SlcIndSitu);
         Z910SlcNroPedi = 0;
         Z902SlcDesL1Ti = "";
         Z908SlcNomL1Au = "";
         Z220SlcDatSoli = DateTime.MinValue;
         Z900SlcDatPreR = DateTime.MinValue;
         Z901SlcDatRece = DateTime.MinValue;
         Z912SlcQuantid = 0;
         Z914SlcValUnit = 0;
         Z221SlcNroDocu = 0;
         Z222SlcIndSitu = "";
         Z18ForCod = 0;
      }

      protected void InitAll4070( )
      {
         // The line key A147SlcNro is zeroed without a client assignment, then the non-key line
         // attributes are reset.
         A147SlcNro = 0;
         InitializeNonKey4070( ) ;
      }

      protected void StandaloneModalInsert4070( )
      {
      }

      protected void define_styles( )
      {
         // Adds the calendar stylesheet, then the theme stylesheet with a cache token, then each
         // script in Form.Jscriptsrc.
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         // The collection is 1-based, so idxLst runs from 1 through Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20244181231937", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Adds the message script and this page's own script. RenderHtmlCloseForm calls this
         // after "</form>".
         context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("timt036.js", "?20244181231937", false, true);
      }

      protected void init_level_properties70( )
      {
         // Each grid column's enabled flag is restored from its def-prefixed default.
         edtSlcValUnit_Enabled = defedtSlcValUnit_Enabled;
         edtSlcQuantid_Enabled = defedtSlcQuantid_Enabled;
         edtSlcDatPreR_Enabled = defedtSlcDatPreR_Enabled;
         edtSlcDatSoli_Enabled = defedtSlcDatSoli_Enabled;
         edtSlcDscTitu_Enabled = defedtSlcDscTitu_Enabled;
         edtSlcNroDocu_Enabled = defedtSlcNroDocu_Enabled;
         edtSlcNro_Enabled = defedtSlcNro_Enabled;
      }

      protected void init_default_properties( )
      {
         // Maps each control variable to the HTML name used for drawing and for cgiGet. Changing a
         // name here changes which posted field is read back.
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton6_Internalname = "BUTTON6";
         bttButton11_Internalname = "BUTTON11";
         bttButton12_Internalname = "BUTTON12";
         bttButton13_Internalname = "BUTTON13";
         bttButton14_Internalname = "BUTTON14";
         bttButton15_Internalname = "BUTTON15";
         bttButton16_Internalname = "BUTTON16";
         edtPedNro_Internalname = "PEDNRO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtPedDat_Internalname = "PEDDAT";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         cmbPedIndImpr_Internalname = "PEDINDIMPR";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         cmbPedIndCanc_Internalname = "PEDINDCANC";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         cmbPedCampo1L_Internalname = "PEDCAMPO1L";
         tblTable3_Internalname = "TABLE3";
         edtPedCodUnid_Internalname = "PEDCODUNID";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtPedCodForn_Internalname = "PEDCODFORN";
         edtPedNomForn_Internalname = "PEDNOMFORN";
         tblTable4_Internalname = "TABLE4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtCdpCod_Internalname = "CDPCOD";
         edtCdpDes_Internalname = "CDPDES";
         tblTable5_Internalname = "TABLE5";
         edtPedDesTran_Internalname = "PEDDESTRAN";
         edtPedPraEntr_Internalname = "PEDPRAENTR";
         edtPedValFret_Internalname = "PEDVALFRET";
         edtPedValOutr_Internalname = "PEDVALOUTR";
         edtPedDesPaga_Internalname = "PEDDESPAGA";
         edtSlcNro_Internalname = "SLCNRO";
         edtSlcNroDocu_Internalname = "SLCNRODOCU";
         edtSlcDscTitu_Internalname = "SLCDSCTITU";
         edtSlcDatSoli_Internalname = "SLCDATSOLI";
         edtSlcDatPreR_Internalname = "SLCDATPRER";
         edtSlcQuantid_Internalname = "SLCQUANTID";
         edtSlcValUnit_Internalname = "SLCVALUNIT";
         divTable2_Internalname = "TABLE2";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_152_Internalname = "PROMPT_152";
         imgprompt_149_Internalname = "PROMPT_149";
         imgprompt_147_Internalname = "PROMPT_147";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // The default theme is set before the control names and form properties are assigned.
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Pedidos de compra";
         edtSlcValUnit_Jsonclick = "";
         edtSlcQuantid_Jsonclick = "";
         edtSlcDatPreR_Jsonclick = "";
         edtSlcDatSoli_Jsonclick = "";
         edtSlcDscTitu_Jsonclick = "";
         edtSlcNroDocu_Jsonclick = "";
         imgprompt_147_Visible = 1;
         imgprompt_147_Link = "";
         imgprompt_152_Visible = 1;
         edtSlcNro_Jsonclick = "";
         subGrid1_Class = "MultiAcervo_GridListagem";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         // Grid columns other than the request number start disabled, so only SlcNro is editable
         // in a row.
         edtSlcValUnit_Enabled = 0;
         edtSlcQuantid_Enabled = 0;
         edtSlcDatPreR_Enabled = 0;
         edtSlcDatSoli_Enabled = 0;
         edtSlcDscTitu_Enabled = 0;
         edtSlcNroDocu_Enabled = 0;
         edtSlcNro_Enabled = 1;
         subGrid1_Header = "";
         edtPedDesPaga_Jsonclick = "";
         edtPedDesPaga_Enabled = 1;
         edtPedValOutr_Jsonclick = "";
         edtPedValOutr_Enabled = 1;
         edtPedValFret_Jsonclick = "";
         edtPedValFret_Enabled = 1;
         edtPedPraEntr_Jsonclick = "";
         edtPedPraEntr_Enabled = 1;
         edtPedDesTran_Jsonclick = "";
         edtPedDesTran_Enabled = 1;
         edtCdpDes_Jsonclick = "";
         // The condition description and supplier name edits start disabled; they show looked-up
         // text beside their codes.
         edtCdpDes_Enabled = 0;
         imgprompt_149_Visible = 1;
         imgprompt_149_Link = "";
         edtCdpCod_Jsonclick = "";
         edtCdpCod_Enabled = 1;
         edtPedNomForn_Jsonclick = "";
         edtPedNomForn_Enabled = 0;
         imgprompt_152_Visible = 1;
         imgprompt_152_Link = "";
         edtPedCodForn_Jsonclick = "";
         edtPedCodForn_Enabled = 1;
         edtPedCodUnid_Jsonclick = "";
         edtPedCodUnid_Enabled = 1;
         cmbPedCampo1L_Jsonclick = "";
         cmbPedCampo1L.Enabled = 1;
         cmbPedIndCanc_Jsonclick = "";
         // The cancelled combo starts disabled, so a user cannot change it by editing the field
         // directly.
         cmbPedIndCanc.Enabled = 0;
         cmbPedIndImpr_Jsonclick = "";
         cmbPedIndImpr.Enabled = 1;
         edtPedDat_Jsonclick = "";
         edtPedDat_Enabled = 1;
         edtPedNro_Jsonclick = "";
         edtPedNro_Enabled = 1;
         bttButton16_Visible = 1;
         bttButton15_Visible = 1;
         bttButton14_Enabled = 1;
         bttButton14_Visible = 1;
         bttButton13_Visible = 1;
         bttButton12_Visible = 1;
         bttButton11_Visible = 1;
         bttButton6_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         // The message display mode is set last, after every control default.
         context.GX_msglist.DisplayMode = 1;
      }
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Calls paqp002 with the order number by reference, so the procedure may replace it, and
      /// reports the value through AssignAttri. It then writes a response shaped like
      /// [["&lt;number&gt;"],101], so 123 gives [["123"],101]. The parameter shadows the field
      /// A150PedNro, so the local value is the one reported and written.
      /// </summary>
      protected void XC_6_4069( int A150PedNro )
      {
         new paqp002(context ).execute(  ref  A150PedNro) ;
         AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // The number is escaped as a JavaScript constant and formatted with "." as its separator,
         // unlike the "," used in the form fields.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A150PedNro), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         bool isLast = false;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

   }

}
