/*
 * Builds the HTML page for a document's field 008 and turns a stored field 008 value into an
 * ordered list of text entries. The page opens the form with its title, styles, scripts and event
 * hiddens, then writes the content. The content is a main table: a first-time indicator, the
 * document number, the common block, seven material blocks each with its own visibility flag, and
 * three buttons. Closing the form writes the integrity hash, then the document number and call
 * type, then the framework's key, token, components, commands and state. The entry list takes the
 * values from the splitting procedure and slices positions 19 to 35 with the material's start and
 * width table.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the field 008 screen (sysara) that its pieces call but none holds: the master page
   /// member, the frame the master page calls (the form's opening and closing with its hiddens, the content,
   /// the events, the names), the footer hashes, the form (WB1F0: the document, the common positions of field 008, one
   /// block for each material whose visibility the Start event sets, and the buttons of its events), and
   /// the list of field 008 entries S122 reads by index, made from the built desfrangalhacampo008dedocumento
   /// (the form with one output a position) in the order and widths its list form gives them: eight common
   /// entries, then those of the document's material.
   /// </summary>
   public partial class sysara : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The master page object. Its styles are added while the form opens, unless the page is
      /// wrapped.
      /// </summary>
      private GXMasterPage MasterPageObj ;

      /// <summary>
      /// Writes one hidden field holding a hash of the values that must not change between render
      /// and post.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash key is the session cookie decrypted with the server key, so the same hidden
         // values hash differently in each session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* The entry date is shown closed: its signed value is what the post checks (STRUP1F0). */
         forbiddenHiddens = new GXProperties();
         // A fixed salt entry goes into the hashed set first, so the hashed text never reduces to
         // the entry date alone.
         forbiddenHiddens.Add("hshsalt", "hshSysaRa");
         // The date is formatted with an empty picture and right-trimmed. The text hashed here
         // must match the text the post recomputes from the same variable.
         forbiddenHiddens.Add("ScrDatEntrada", StringUtil.RTrim( context.localUtil.Format( AV26ScrDatEntrada, "")));
         // The whole property set is serialized and hashed with the session key, and the result is
         // written as the hidden field "hsh".
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Writes everything from the title to the opening form tag. RenderHtmlContent and
      /// RenderHtmlCloseForm rely on this tag being open.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base tag is written only when a dynamic URL is set. Otherwise relative links resolve
         // against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // A wrapped page (nGXWrapped equal to 1) skips the master page styles and keeps only the
         // form's own styles.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // The build number goes in as a query string on both scripts, so a new build changes the
         // script URLs.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is true, in step with HasEnterEvent, and Skiponenter is false, so
         // pressing Enter is not skipped.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         // The form posts back to GetSelfLink, which carries the document number and call type.
         // The post reaches the same screen with the same parameters.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The values the post reads back besides the fields: the document and how the screen was called.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The hash comes first. It is followed by the two parameters that are posted back but not
         // shown as fields.
         send_integrity_footer_hashes( ) ;
         // The number is formatted with six digits and no decimals, then left-trimmed. For
         // example, 123 is written as "123".
         GxWebStd.gx_hidden_field( context, "vPARMNRODOCUMENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18ParmNroDocumento), 6, 0, ",", "")));
         // Trailing blanks of the call type are dropped, as in GetSelfLink.
         GxWebStd.gx_hidden_field( context, "vPARMTIPCHAMADA", StringUtil.RTrim( AV66ParmTipChamada));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The screen's own hiddens are written before the focus control, key, token, components,
         // commands and state. The form is closed only after all of them, and the scripts are
         // included after the closing tag.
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

      public override void RenderHtmlContent( )
      {
         // The call mode is worked out on each render, so an ajax call and a full page get
         // different output.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         // Content is written only for a full page request with no web error. An ajax call or an
         // error leaves the body empty here.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WE1F2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // All posted events go through EVT1F2.
         EVT1F2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The document number and the right-trimmed call type follow "?" and are separated by a
         // comma. For example, document 42 with call type "C  " gives the formatLink result for
         // sysara.aspx followed by "?42,C".
         return formatLink("sysara.aspx") + "?" + UrlEncode(""+AV18ParmNroDocumento) + "," + UrlEncode(StringUtil.RTrim(AV66ParmTipChamada)) ;
      }

      public override String GetPgmname( )
      {
         return "SysAra" ;
      }

      public override String GetPgmdesc( )
      {
         return "Campo 008 do documento" ;
      }

      /// <summary>
      /// Writes the whole visible form inside the main table div, which is closed by the last div
      /// end after the buttons.
      /// </summary>
      protected void WB1F0( )
      {
         // On an ajax request, output is disabled before anything is written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Once wbLoad is set, this method writes nothing.
         if ( wbLoad )
         {
            return;
         }
         // The main table div is opened visible.
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         // The first-time indicator is written directly rather than through Edit. It has its own
         // visible and enabled flags, whereas every Edit row is visible.
         GxWebStd.gx_single_line_edit( context, edtavScrindprimeiravez_Internalname, StringUtil.RTrim( AV29ScrIndPrimeiraVez), "", 1, "char", edtavScrindprimeiravez_Visible, "", 1, 0, edtavScrindprimeiravez_Enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( AV29ScrIndPrimeiraVez), "", 0, "", "", 0, 0, 0, true, "left", "HLP_SysAra.htm");
         context.WriteHtmlText( "<table><tbody>") ;
         // The document number is shown as up to six digits, with its enabled flag taken from
         // edtavParmnrodocumento_Enabled.
         Edit( "Documento", edtavParmnrodocumento_Internalname, StringUtil.LTrimStr( (decimal)(AV18ParmNroDocumento), 6, 0), 6, edtavParmnrodocumento_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         /* Dados comuns do campo 008 */
         GxWebStd.gx_div_start( context, divQuadro1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, 0, "Dados comuns do campo 008", "", "", "", 0, "", "", "", "TextBlockTitle", "");
         context.WriteHtmlText( "<table><tbody>") ;
         // Edit fields take the value as text and a size that is also their maximum length. The
         // entry date is allowed six characters.
         Edit( "Data da entrada", edtavScrdatentrada_Internalname, AV26ScrDatEntrada, 6, edtavScrdatentrada_Enabled);
         Combo( "Tipo de data/status", cmbavScrtipdatastatus, cmbavScrtipdatastatus_Internalname, AV33ScrTipDataStatus);
         Edit( "Data 1", edtavScrdata1_Internalname, AV24ScrData1, 4, edtavScrdata1_Enabled);
         Edit( "Data 2", edtavScrdata2_Internalname, AV25ScrData2, 4, edtavScrdata2_Enabled);
         Edit( "País de produção", edtavScrcodpaisproducao_Internalname, AV22ScrCodPaisProducao, 3, edtavScrcodpaisproducao_Enabled);
         Edit( "Idioma", edtavScrcodidioma_Internalname, AV21ScrCodIdioma, 3, edtavScrcodidioma_Enabled);
         Combo( "Registro modificado", cmbavScrindregistromodificado, cmbavScrindregistromodificado_Internalname, AV30ScrIndRegistroModificado);
         Combo( "Fonte da catalogação", cmbavScrcodfontecatalogacao, cmbavScrcodfontecatalogacao_Internalname, AV20ScrCodFonteCatalogacao);
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Livros */
         GxWebStd.gx_div_start( context, divQuadro2livro_Internalname, divQuadro2livro_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, 1, 1, 0, "Livros", "", "", "", 0, "", "", "", "TextBlockTitle", "");
         context.WriteHtmlText( "<table><tbody>") ;
         Edit( "Ilustrações", edtavScrindilustracoeslivro_Internalname, AV68ScrIndIlustracoesLivro, 4, edtavScrindilustracoeslivro_Enabled);
         Combo( "Público alvo", cmbavScrindpublicoalvolivro, cmbavScrindpublicoalvolivro_Internalname, AV69ScrIndPublicoAlvoLivro);
         Combo( "Forma do documento", cmbavScrindformadocumentolivro, cmbavScrindformadocumentolivro_Internalname, AV70ScrIndFormaDocumentoLivro);
         Edit( "Natureza do conteúdo", edtavScrindnaturezaconteudolivro_Internalname, AV71ScrIndNaturezaConteudoLivro, 4, edtavScrindnaturezaconteudolivro_Enabled);
         Combo( "Publicação governamental", cmbavScrindpublicacaogovernamentallivro, cmbavScrindpublicacaogovernamentallivro_Internalname, AV72ScrIndPublicacaoGovernamentalLivro);
         Combo( "Publicação de conferência", cmbavScrindpublicacaoconferencialivro, cmbavScrindpublicacaoconferencialivro_Internalname, AV73ScrIndPublicacaoConferenciaLivro);
         Combo( "Obra comemorativa", cmbavScrindobracomemorativalivro, cmbavScrindobracomemorativalivro_Internalname, AV74ScrIndObraComemorativaLivro);
         Combo( "Índice", cmbavScrindindicelivro, cmbavScrindindicelivro_Internalname, AV75ScrIndIndiceLivro);
         Combo( "Forma literária", cmbavScrindformaliterarialivro, cmbavScrindformaliterarialivro_Internalname, AV76ScrIndFormaLiterariaLivro);
         Combo( "Biografia", cmbavScrindbiografialivro, cmbavScrindbiografialivro_Internalname, AV78ScrIndBiografiaLivro);
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Arquivos de computador */
         GxWebStd.gx_div_start( context, divQuadro2com_Internalname, divQuadro2com_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, 1, 1, 0, "Arquivos de computador", "", "", "", 0, "", "", "", "TextBlockTitle", "");
         context.WriteHtmlText( "<table><tbody>") ;
         Combo( "Público alvo", cmbavScrindpublicoalvocom, cmbavScrindpublicoalvocom_Internalname, AV83ScrIndPublicoAlvoCOM);
         Combo( "Forma do documento", cmbavScrindformadocumentocom, cmbavScrindformadocumentocom_Internalname, AV84ScrIndFormaDocumentoCOM);
         Combo( "Tipo de arquivo", cmbavScrindtipoarquivocom, cmbavScrindtipoarquivocom_Internalname, AV85ScrIndTipoArquivoCOM);
         Combo( "Publicação governamental", cmbavScrindpublicacaogovernamentalcom, cmbavScrindpublicacaogovernamentalcom_Internalname, AV86ScrIndPublicacaoGovernamentalCOM);
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Mapas */
         GxWebStd.gx_div_start( context, divQuadro2map_Internalname, divQuadro2map_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, 1, 1, 0, "Mapas", "", "", "", 0, "", "", "", "TextBlockTitle", "");
         context.WriteHtmlText( "<table><tbody>") ;
         Combo( "Relevo", cmbavScrindrelevomap, cmbavScrindrelevomap_Internalname, AV87ScrIndRelevoMAP);
         Combo( "Projeção", cmbavScrindprojecaomap, cmbavScrindprojecaomap_Internalname, AV88ScrIndProjecaoMAP);
         Combo( "Tipo de material cartográfico", cmbavScrtipmaterialcartograficomap, cmbavScrtipmaterialcartograficomap_Internalname, AV89ScrTipMaterialCartograficoMAP);
         Combo( "Publicação oficial", cmbavScrindpublicacaooficialmap, cmbavScrindpublicacaooficialmap_Internalname, AV90ScrIndPublicacaoOficialMAP);
         Combo( "Forma do documento", cmbavScrindformadocumentomap, cmbavScrindformadocumentomap_Internalname, AV91ScrIndFormaDocumentoMAP);
         Combo( "Índice", cmbavScrindindicemap, cmbavScrindindicemap_Internalname, AV92ScrIndIndiceMAP);
         Combo( "Características especiais", cmbavScrindcaracteristicasespeciaismap, cmbavScrindcaracteristicasespeciaismap_Internalname, AV94ScrIndCaracteristicasEspeciaisMAP);
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Periódicos */
         GxWebStd.gx_div_start( context, divQuadro2per_Internalname, divQuadro2per_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, 1, 1, 0, "Periódicos", "", "", "", 0, "", "", "", "TextBlockTitle", "");
         context.WriteHtmlText( "<table><tbody>") ;
         // Periodicity and regularity are one-character fields.
         Edit( "Periodicidade", edtavScrcodperiodicidadeper_Internalname, AV95ScrCodPeriodicidadePER, 1, edtavScrcodperiodicidadeper_Enabled);
         Edit( "Regularidade", edtavScrindregularidadeper_Internalname, AV96ScrIndRegularidadePER, 1, edtavScrindregularidadeper_Enabled);
         Combo( "Tipo de periódico", cmbavScrtipperiodicoper, cmbavScrtipperiodicoper_Internalname, AV97ScrTipPeriodicoPER);
         Combo( "Forma do documento original", cmbavScrindformadocumentooriginalper, cmbavScrindformadocumentooriginalper_Internalname, AV98ScrindFormaDocumentoOriginalPER);
         Combo( "Forma do documento", cmbavScrindformadocumentoper, cmbavScrindformadocumentoper_Internalname, AV99ScrIndFormaDocumentoPER);
         Combo( "Natureza da obra", cmbavScrindnaturezaobraper, cmbavScrindnaturezaobraper_Internalname, AV100ScrIndNaturezaObraPER);
         Edit( "Natureza do conteúdo", edtavScrindnaturezaconteudoper_Internalname, AV101ScrIndNaturezaConteudoPER, 3, edtavScrindnaturezaconteudoper_Enabled);
         Combo( "Publicação governamental", cmbavScrindpublicacaogovernamentalper, cmbavScrindpublicacaogovernamentalper_Internalname, AV102ScrIndPublicacaoGovernamentalPER);
         Combo( "Publicação de conferência", cmbavScrindpublicacaoconferenciaper, cmbavScrindpublicacaoconferenciaper_Internalname, AV103ScrIndPublicacaoConferenciaPER);
         Combo( "Alfabeto original", cmbavScrindalfabetooriginalper, cmbavScrindalfabetooriginalper_Internalname, AV104ScrIndAlfabetoOriginalPER);
         Combo( "Convenções de entrada", cmbavScrindconvencoesentradaper, cmbavScrindconvencoesentradaper_Internalname, AV105ScrIndConvencoesEntradaPER);
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Música */
         GxWebStd.gx_div_start( context, divQuadro2mus_Internalname, divQuadro2mus_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, 1, 1, 0, "Música", "", "", "", 0, "", "", "", "TextBlockTitle", "");
         context.WriteHtmlText( "<table><tbody>") ;
         Combo( "Forma de composição", cmbavScrindformacomposicaomus, cmbavScrindformacomposicaomus_Internalname, AV106ScrIndFormaComposicaoMUS);
         Combo( "Formato da música", cmbavScrindformatomusicamus, cmbavScrindformatomusicamus_Internalname, AV107ScrIndFormatoMusicaMUS);
         Combo( "Partes", cmbavScrindpartesmus, cmbavScrindpartesmus_Internalname, AV108ScrIndPartesMUS);
         Combo( "Público alvo", cmbavScrindpublicoalvomus, cmbavScrindpublicoalvomus_Internalname, AV109ScrIndPublicoAlvoMUS);
         Combo( "Forma do documento", cmbavScrindformadocumentomus, cmbavScrindformadocumentomus_Internalname, AV110ScrIndFormaDocumentoMUS);
         // Accompanying material takes six characters and literary text takes two.
         Edit( "Material que acompanha", edtavScrindmaterialacompanhamus_Internalname, AV111ScrIndMaterialAcompanhaMUS, 6, edtavScrindmaterialacompanhamus_Enabled);
         Edit( "Texto literário", edtavScrindtextoliterariomus_Internalname, AV112ScrIndTextoLiterarioMUS, 2, edtavScrindtextoliterariomus_Enabled);
         Combo( "Transposição e arranjo", cmbavScrindtransposicaoarranjomus, cmbavScrindtransposicaoarranjomus_Internalname, AV113ScrIndTransposicaoArranjoMUS);
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Material visual */
         GxWebStd.gx_div_start( context, divQuadro2vis_Internalname, divQuadro2vis_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, 1, 1, 0, "Material visual", "", "", "", 0, "", "", "", "TextBlockTitle", "");
         context.WriteHtmlText( "<table><tbody>") ;
         Edit( "Tempo de execução", edtavScrindtempoexecucaovis_Internalname, AV114ScrIndTempoExecucaoVIS, 3, edtavScrindtempoexecucaovis_Enabled);
         Combo( "Público alvo", cmbavScrindpublicoalvovis, cmbavScrindpublicoalvovis_Internalname, AV115ScrIndPublicoAlvoVIS);
         Combo( "Publicação oficial", cmbavScrindpublicacaooficialvis, cmbavScrindpublicacaooficialvis_Internalname, AV116ScrIndPublicacaoOficialVIS);
         Combo( "Forma do documento", cmbavScrindformadocumentovis, cmbavScrindformadocumentovis_Internalname, AV117ScrIndFormaDocumentoVIS);
         Combo( "Tipo de material", cmbavScrindtipomaterialvis, cmbavScrindtipomaterialvis_Internalname, AV118ScrIndTipoMaterialVIS);
         Combo( "Técnica", cmbavScrindtecnicavis, cmbavScrindtecnicavis_Internalname, AV119ScrIndTecnicaVIS);
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Materiais mistos */
         GxWebStd.gx_div_start( context, divQuadro2mis_Internalname, divQuadro2mis_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, 1, 1, 0, "Materiais mistos", "", "", "", 0, "", "", "", "TextBlockTitle", "");
         context.WriteHtmlText( "<table><tbody>") ;
         Combo( "Forma do documento", cmbavScrindformadocumentomis, cmbavScrindformadocumentomis_Internalname, AV120ScrIndFormaDocumentoMIS);
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         // Each button passes its event string ("EENTER.", "E'REGISTRO'.", "E'VOLTAR'.") and a 5
         // argument, which is the only difference between the three calls besides caption, class
         // and control.
         GxWebStd.gx_button_ctrl( context, 1, bttButton1_Internalname, "Confirmar", "Confirmar", "", "", "BtnEnter", 1, 1, "", 5, bttButton1_Jsonclick, "EENTER.", "", "", "", "HLP_SysAra.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttButton5_Internalname, "Registro", "Registro", "", "", "BtnDefault", 1, 1, "", 5, bttButton5_Jsonclick, "E'REGISTRO'.", "", "", "", "HLP_SysAra.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttButton6_Internalname, "Voltar", "Voltar", "", "", "BtnDefault", 1, 1, "", 5, bttButton6_Jsonclick, "E'VOLTAR'.", "", "", "", "HLP_SysAra.htm");
         // Closes the main table div opened at the top of this method.
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// Writes one table row: the HTML-encoded caption in the first cell and a single-line edit in
      /// the second.
      /// </summary>
      void Edit( string caption ,
                 string ctrl ,
                 string value ,
                 int size ,
                 int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         // The size is passed twice, as both length and maximum length. The value is right-trimmed
         // for both the shown and the stored text. The onchange hook reports each change to the
         // client event handler.
         GxWebStd.gx_single_line_edit( context, ctrl, StringUtil.RTrim( value), "", size, "char", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( value), " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 0, 0, true, "left", "HLP_SysAra.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Writes one table row: the HTML-encoded caption in the first cell and the given combo in
      /// the second, showing the right-trimmed value.
      /// </summary>
      void Combo( string caption ,
                  GXCombobox combo ,
                  string ctrl ,
                  string value )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, combo, ctrl, StringUtil.RTrim( value), "", "char", 1, 1, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_SysAra.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>Start and width of each entry after the common eight, for each material (field 008 positions 19 to 35).</summary>
      static readonly System.Collections.Generic.Dictionary<string, int[]> PosicoesMaterial = new System.Collections.Generic.Dictionary<string, int[]> {
         { "LIV", new int[] {19,4, 23,1, 24,1, 25,4, 29,1, 30,1, 31,1, 32,1, 33,1, 34,1, 35,1} },
         { "COM", new int[] {19,4, 23,1, 24,1, 25,2, 27,1, 28,1, 29,1, 30,6} },
         { "MAP", new int[] {19,4, 23,2, 25,1, 26,1, 27,2, 29,1, 30,1, 31,1, 32,1, 33,1, 34,2} },
         { "PER", new int[] {19,1, 20,1, 21,1, 22,1, 23,1, 24,1, 25,1, 26,3, 29,1, 30,1, 31,3, 34,1, 35,1} },
         { "MUS", new int[] {19,2, 21,1, 22,1, 23,1, 24,1, 25,6, 31,2, 33,1, 34,1, 35,1} },
         { "VIS", new int[] {19,3, 22,1, 23,1, 24,5, 29,1, 30,2, 32,3, 34,1, 35,1} },
         { "MIS", new int[] {19,5, 24,1, 25,11} },
      };

      /// <summary>The entries of field 008 of a document, each with its text in Chave.</summary>
      protected void EntradasCampo008( int aP0_ParmNroDocumento ,
                                       string aP1_ParmValCampo008 ,
                                       out GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP2_ParmSdtRolEntradasCampo008 )
      {
         // The eight common values are kept apart from the 17 material-dependent parts. They go
         // into the list first, in a fixed order.
         string datEntrada, tipDataStatus, data1, data2, codPais, codIdioma, indModificado, codFonte;
         // There are 17 slots, one for each position from 19 to 35.
         string[] p = new string[17];
         // The splitting procedure returns the common values around the 17 parts. Its order is not
         // the list's order, because the language code comes after the parts here.
         new desfrangalhacampo008dedocumento(context ).execute(  aP1_ParmValCampo008, out  datEntrada, out  tipDataStatus, out  data1, out  data2, out  codPais, out  p[0], out  p[1], out  p[2], out  p[3], out  p[4], out  p[5], out  p[6], out  p[7], out  p[8], out  p[9], out  p[10], out  p[11], out  p[12], out  p[13], out  p[14], out  p[15], out  p[16], out  codIdioma, out  indModificado, out  codFonte) ;
         // A new collection is built on each call, so the list holds only this call's entries.
         aP2_ParmSdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         // This array fixes indexes 0 to 7: entry date, date type, date 1, date 2, country,
         // language, modified indicator, cataloguing source.
         foreach ( string chave in new string[] {datEntrada, tipDataStatus, data1, data2, codPais, codIdioma, indModificado, codFonte} )
         {
            AdicionaEntrada( aP2_ParmSdtRolEntradasCampo008, chave);
         }
         string material ;
         // The material code is looked up by document number, not taken from the field value.
         new retornatipomaterialmarcdodocumento(context ).execute(  aP0_ParmNroDocumento, out  material) ;
         int[] posicoes ;
         // The code is trimmed before lookup, and the dictionary match is exact and
         // case-sensitive. An unknown or blank material adds nothing, so the list keeps only the
         // eight common entries.
         if ( PosicoesMaterial.TryGetValue( StringUtil.Trim( material), out posicoes) )
         {
            // The parts are joined and padded to 17 characters. Position 19 is index 0 and
            // position 35 is index 16, and short parts become trailing blanks, so every slice
            // below stays in range.
            string posicoes19a35 = String.Concat( p).PadRight( 17);
            // The table holds start and width pairs, so the loop steps by two and adds one entry
            // per pair, in table order.
            for ( int i = 0 ; i < posicoes.Length ; i = i + 2 )
            {
               // The start minus 19 gives the index, and the width is capped at 36 minus the
               // start. For example, MIS 25,11 gives Substring(6, 11), covering positions 25 to
               // 35. LIV 35,1 gives Substring(16, 1).
               AdicionaEntrada( aP2_ParmSdtRolEntradasCampo008, posicoes19a35.Substring( posicoes[i]-19, Math.Min( posicoes[i+1], 36-posicoes[i])));
            }
         }
      }

      /// <summary>
      /// Wraps one text in a new entry and adds it to the list.
      /// </summary>
      void AdicionaEntrada( GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> entradas ,
                            string chave )
      {
         SdtSdtTrabalhoEntidadeAlfanumerica entrada = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         // Chave is the only property set, so each entry carries nothing but its text.
         entrada.gxTpr_Chave = chave;
         entradas.Add(entrada, 0);
      }
   }
}
