/*
 * Sets up the server side of a web form that edits one category record: it resets fields, fills
 * combos, sets control names and default states, registers styles and scripts, and answers small
 * client callbacks. InitializeNonKey2W99 resets the working values (A fields), then copies six of
 * them into O fields and clears the Z fields. The XC_16 to XC_21 callbacks later compare each A
 * field with its O copy and write an "UPD" log entry through gravalog only when the two differ.
 * Other callbacks assign a code or log inserts and deletes, and each writes a short bracketed
 * reply ending in 101. IsIns, IsDlt, IsUpd and IsDsp read the shared Gx_mode string.
 */
using System ;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public partial class timt009 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Clears every non-key field, pushes each new value to the client with AssignAttri, and sets
      /// defaults "1,0" for A390CaeCampo1L, "N" for A394CaeIndVesp and "S" for A1066CaeIndAcum. The
      /// order matters: the A fields get their defaults first, and only then are the O copies
      /// taken, so each O field holds the default rather than a value left over from an earlier
      /// record.
      /// </summary>
      protected void InitializeNonKey2W99( )
      {
         A190CaeNom = "";
         AssignAttri("", false, "A190CaeNom", A190CaeNom);
         A392CaeDesText = "";
         AssignAttri("", false, "A392CaeDesText", A392CaeDesText);
         A393CaeIndDevo = "";
         AssignAttri("", false, "A393CaeIndDevo", A393CaeIndDevo);
         // DateTime.MinValue stands for an empty date, and the client receives it formatted with
         // the "99/99/99" picture.
         A391CaeDatdevo = DateTime.MinValue;
         AssignAttri("", false, "A391CaeDatdevo", context.localUtil.Format(A391CaeDatdevo, "99/99/99"));
         A1065CaeValFato = 0;
         n1065CaeValFato = false;
         AssignAttri("", false, "A1065CaeValFato", StringUtil.LTrimStr( A1065CaeValFato, 3, 1));
         A1148CaeQtdReno = 0;
         n1148CaeQtdReno = false;
         AssignAttri("", false, "A1148CaeQtdReno", StringUtil.LTrimStr( (decimal)(A1148CaeQtdReno), 3, 0));
         n1148CaeQtdReno = ((0==A1148CaeQtdReno) ? true : false);
         A390CaeCampo1L = "1,0";
         AssignAttri("", false, "A390CaeCampo1L", A390CaeCampo1L);
         A394CaeIndVesp = "N";
         AssignAttri("", false, "A394CaeIndVesp", A394CaeIndVesp);
         A1066CaeIndAcum = "S";
         n1066CaeIndAcum = false;
         AssignAttri("", false, "A1066CaeIndAcum", A1066CaeIndAcum);
         // O fields are taken only for the six fields that have a change logger in XC_16 to XC_21.
         // A390, A392, A1066, A190, A1148 and A394 get snapshots; A393, A391 and A1065 do not.
         O190CaeNom = A190CaeNom;
         AssignAttri("", false, "A190CaeNom", A190CaeNom);
         O1066CaeIndAcum = A1066CaeIndAcum;
         n1066CaeIndAcum = false;
         AssignAttri("", false, "A1066CaeIndAcum", A1066CaeIndAcum);
         O392CaeDesText = A392CaeDesText;
         AssignAttri("", false, "A392CaeDesText", A392CaeDesText);
         O390CaeCampo1L = A390CaeCampo1L;
         AssignAttri("", false, "A390CaeCampo1L", A390CaeCampo1L);
         O1148CaeQtdReno = A1148CaeQtdReno;
         n1148CaeQtdReno = false;
         AssignAttri("", false, "A1148CaeQtdReno", StringUtil.LTrimStr( (decimal)(A1148CaeQtdReno), 3, 0));
         O394CaeIndVesp = A394CaeIndVesp;
         AssignAttri("", false, "A394CaeIndVesp", A394CaeIndVesp);
         // Z fields are reset separately from the A and O fields, using empty strings, zero or
         // DateTime.MinValue to match each field's type.
         Z390CaeCampo1L = "";
         Z190CaeNom = "";
         Z394CaeIndVesp = "";
         Z392CaeDesText = "";
         Z393CaeIndDevo = "";
         Z391CaeDatdevo = DateTime.MinValue;
         Z1065CaeValFato = 0;
         Z1066CaeIndAcum = "";
         Z1148CaeQtdReno = 0;
      }

      /// <summary>
      /// Resetting everything means resetting the non-key fields; the key field A24CaeCod is not
      /// touched here.
      /// </summary>
      protected void InitAll2W99( )
      {
         InitializeNonKey2W99( ) ;
      }

      /// <summary>
      /// Copies three insert defaults from the i fields into the working fields and shows them on
      /// the client. n1066CaeIndAcum is set false, so the accumulate flag is treated as having a
      /// value. The i fields are not assigned in this file.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A390CaeCampo1L = i390CaeCampo1L;
         AssignAttri("", false, "A390CaeCampo1L", A390CaeCampo1L);
         A394CaeIndVesp = i394CaeIndVesp;
         AssignAttri("", false, "A394CaeIndVesp", A394CaeIndVesp);
         A1066CaeIndAcum = i1066CaeIndAcum;
         n1066CaeIndAcum = false;
         AssignAttri("", false, "A1066CaeIndAcum", A1066CaeIndAcum);
      }

      /// <summary>
      /// Registers the calendar stylesheet and the theme stylesheet. The theme file name comes from
      /// context.GetTheme(), and the cache token is added so clients reload it when the token
      /// changes.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Form.Jscriptsrc is walked with a 1-based index up to and including Count. An empty list
         // adds no scripts, and a list of 3 adds items 1, 2 and 3, each right-trimmed and given
         // the same fixed query string.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20244171313296", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The messages script is versioned with the cache invalidation token, while the page's own
      /// script timt009.js uses a fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("timt009.js", "?20244171313296", false, true);
      }

      /// <summary>
      /// Gives each button, edit, combo and container field the internal name the client uses to
      /// address it. Names that start with "v" belong to form variables (AV fields), and the others
      /// belong to record attributes.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton9_Internalname = "BUTTON9";
         bttButton8_Internalname = "BUTTON8";
         bttButton7_Internalname = "BUTTON7";
         bttButton6_Internalname = "BUTTON6";
         bttBotaoeliminar_Internalname = "BOTAOELIMINAR";
         bttButton3_Internalname = "BUTTON3";
         edtCaeCod_Internalname = "CAECOD";
         edtCaeNom_Internalname = "CAENOM";
         cmbCaeIndAcum_Internalname = "CAEINDACUM";
         edtCaeDesText_Internalname = "CAEDESTEXT";
         cmbavCaeindpedeconfirmacaonoemprestimo_Internalname = "vCAEINDPEDECONFIRMACAONOEMPRESTIMO";
         cmbavScrindpodereservar_Internalname = "vSCRINDPODERESERVAR";
         cmbavCaeinddispensaautenticacao_Internalname = "vCAEINDDISPENSAAUTENTICACAO";
         edtCaeQtdReno_Internalname = "CAEQTDRENO";
         cmbavScrindzerarenovacao_Internalname = "vSCRINDZERARENOVACAO";
         cmbavScrindquarentena_Internalname = "vSCRINDQUARENTENA";
         edtavValfatmult_Internalname = "vVALFATMULT";
         cmbavCaeindarredondar_Internalname = "vCAEINDARREDONDAR";
         cmbCaeIndVesp_Internalname = "CAEINDVESP";
         edtCaeDatdevo_Internalname = "CAEDATDEVO";
         divTable1_Internalname = "TABLE1";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the theme, then calls init_default_properties so the control names exist before any
      /// state is set. After that it sets the form caption, a white background (0xFFFFFF) and the
      /// starting enabled and visible flags for each control.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Categorias para Empréstimos";
         edtCaeDatdevo_Jsonclick = "";
         // The date field is shown but not editable, because edtCaeDatdevo_Enabled is 0 while its
         // Visible flag is 1.
         edtCaeDatdevo_Enabled = 0;
         edtCaeDatdevo_Visible = 1;
         cmbCaeIndVesp_Jsonclick = "";
         cmbCaeIndVesp.Enabled = 1;
         cmbavCaeindarredondar_Jsonclick = "";
         cmbavCaeindarredondar.Enabled = 1;
         edtavValfatmult_Jsonclick = "";
         edtavValfatmult_Enabled = 1;
         cmbavScrindquarentena_Jsonclick = "";
         cmbavScrindquarentena.Enabled = 1;
         cmbavScrindzerarenovacao_Jsonclick = "";
         cmbavScrindzerarenovacao.Enabled = 1;
         edtCaeQtdReno_Jsonclick = "";
         edtCaeQtdReno_Enabled = 1;
         cmbavCaeinddispensaautenticacao_Jsonclick = "";
         cmbavCaeinddispensaautenticacao.Enabled = 1;
         cmbavScrindpodereservar_Jsonclick = "";
         cmbavScrindpodereservar.Enabled = 1;
         cmbavCaeindpedeconfirmacaonoemprestimo_Jsonclick = "";
         cmbavCaeindpedeconfirmacaonoemprestimo.Enabled = 1;
         edtCaeDesText_Jsonclick = "";
         edtCaeDesText_Enabled = 1;
         cmbCaeIndAcum_Jsonclick = "";
         cmbCaeIndAcum.Enabled = 1;
         edtCaeNom_Jsonclick = "";
         edtCaeNom_Enabled = 1;
         edtCaeCod_Jsonclick = "";
         // The code field is read-only; XC_9_2W99 assigns the code instead of the user typing it.
         edtCaeCod_Enabled = 0;
         bttButton3_Visible = 1;
         bttBotaoeliminar_Enabled = 1;
         bttBotaoeliminar_Visible = 1;
         bttButton6_Visible = 1;
         bttButton7_Visible = 1;
         bttButton8_Visible = 1;
         bttButton9_Enabled = 1;
         bttButton9_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Server callback that gives a new category its code. Code 0 means no code has been assigned
      /// yet, so garnorex029 fills it in by reference. A non-zero code is returned unchanged, so
      /// calling this again does not replace an existing code.
      /// </summary>
      protected void XC_9_2W99( short A24CaeCod )
      {
         if ( 0 == A24CaeCod )
         {
            new garnorex029(context ).execute( ref  A24CaeCod) ;
            AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
         }
         // Replies to the client with the code as a JSON-style string. For a code of 7, NToC with
         // length 3 and no decimals, followed by LTrim, gives "7", and the full reply is
         // [["7"],101].
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A24CaeCod), 3, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Writes an "INS" log entry for the given category code and user code. The reply [[],101]
      /// carries no values.
      /// </summary>
      protected void XC_14_2W99( short A24CaeCod ,
                                 string AV11UsuCodCorr )
      {
         new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "INS",  "Incluiu categoria para empréstimo") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same as XC_14_2W99, but the log entry uses action "DEL" and describes the deletion. The
      /// reply is again [[],101].
      /// </summary>
      protected void XC_15_2W99( short A24CaeCod ,
                                 string AV11UsuCodCorr )
      {
         new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "DEL",  "Apagou categoria para empréstimo") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Uses the form's fields rather than parameters. It logs only when the name differs from its
      /// O snapshot; for example, changing "A" to "B" logs "Descrição: A para B". Equal values
      /// write nothing, but the reply is sent either way.
      /// </summary>
      protected void XC_16_2W99( )
      {
         if ( StringUtil.StrCmp(A190CaeNom, O190CaeNom) != 0 )
         {
            new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "UPD",  "Descrição: "+O190CaeNom+" para "+A190CaeNom) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs only when the accumulate flag differs from its O snapshot; for example, changing "S"
      /// to "N" logs "Acumular: S para N".
      /// </summary>
      protected void XC_17_2W99( )
      {
         if ( StringUtil.StrCmp(A1066CaeIndAcum, O1066CaeIndAcum) != 0 )
         {
            new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "UPD",  "Acumular: "+O1066CaeIndAcum+" para "+A1066CaeIndAcum) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// StrCmp compares the whole text, so any change to the description, including a change only
      /// in letter case, triggers a log entry.
      /// </summary>
      protected void XC_18_2W99( )
      {
         if ( StringUtil.StrCmp(A392CaeDesText, O392CaeDesText) != 0 )
         {
            new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "UPD",  "Texto lomb.: "+O392CaeDesText+" para "+A392CaeDesText) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The comparison works on the raw "1,0"-style string, so the log records the old and new
      /// values as whole strings.
      /// </summary>
      protected void XC_19_2W99( )
      {
         if ( StringUtil.StrCmp(A390CaeCampo1L, O390CaeCampo1L) != 0 )
         {
            new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "UPD",  "Conf. gerais: "+O390CaeCampo1L+" para "+A390CaeCampo1L) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Compares the renewal counts as numbers, and an equal count writes no entry. In the log
      /// text the old value is formatted with width 10 and the new value with width 3.
      /// </summary>
      protected void XC_20_2W99( )
      {
         if ( A1148CaeQtdReno != O1148CaeQtdReno )
         {
            new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "UPD",  "Qtd. renovações: "+StringUtil.Str( (decimal)(O1148CaeQtdReno), 10, 0)+" para "+StringUtil.Str( (decimal)(A1148CaeQtdReno), 3, 0)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The field can hold "S", "N" or "E" (see init_web_controls); for example, changing "N" to
      /// "E" logs "Véspera recesso: N para E".
      /// </summary>
      protected void XC_21_2W99( )
      {
         if ( StringUtil.StrCmp(A394CaeIndVesp, O394CaeIndVesp) != 0 )
         {
            new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "UPD",  "Véspera recesso: "+O394CaeIndVesp+" para "+A394CaeIndVesp) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Fills each combo with its items, and because items are always added first, every ItemCount
      /// &gt; 0 check is true. It then makes sure each value is usable in one of two ways. Some
      /// fields get a fixed default only when they are empty or blank: A1066 gets "S", AV17 gets
      /// "N", AV20 gets "N" and A394 gets "N". The others are passed through getValidValue against
      /// the combo's list.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbCaeIndAcum.Name = "CAEINDACUM";
         cmbCaeIndAcum.WebTags = "";
         cmbCaeIndAcum.addItem("S", "Sim", 0);
         cmbCaeIndAcum.addItem("N", "Não", 0);
         if ( cmbCaeIndAcum.ItemCount > 0 )
         {
            // RTrim runs before the emptiness test, so a value made only of spaces also counts as
            // empty and receives the default "S".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1066CaeIndAcum)) )
            {
               A1066CaeIndAcum = "S";
               n1066CaeIndAcum = false;
               AssignAttri("", false, "A1066CaeIndAcum", A1066CaeIndAcum);
            }
         }
         cmbavCaeindpedeconfirmacaonoemprestimo.Name = "vCAEINDPEDECONFIRMACAONOEMPRESTIMO";
         cmbavCaeindpedeconfirmacaonoemprestimo.WebTags = "";
         cmbavCaeindpedeconfirmacaonoemprestimo.addItem("N", "Não", 0);
         cmbavCaeindpedeconfirmacaonoemprestimo.addItem("S", "Sim", 0);
         if ( cmbavCaeindpedeconfirmacaonoemprestimo.ItemCount > 0 )
         {
            // Here no fixed default is written; the current value is passed through getValidValue
            // for this combo and then sent to the client.
            AV8CaeIndPedeConfirmacaoNoEmprestimo = cmbavCaeindpedeconfirmacaonoemprestimo.getValidValue(AV8CaeIndPedeConfirmacaoNoEmprestimo);
            AssignAttri("", false, "AV8CaeIndPedeConfirmacaoNoEmprestimo", AV8CaeIndPedeConfirmacaoNoEmprestimo);
         }
         cmbavScrindpodereservar.Name = "vSCRINDPODERESERVAR";
         cmbavScrindpodereservar.WebTags = "";
         cmbavScrindpodereservar.addItem("S", "Sim", 0);
         cmbavScrindpodereservar.addItem("N", "Não", 0);
         if ( cmbavScrindpodereservar.ItemCount > 0 )
         {
            AV16ScrIndPodeReservar = cmbavScrindpodereservar.getValidValue(AV16ScrIndPodeReservar);
            AssignAttri("", false, "AV16ScrIndPodeReservar", AV16ScrIndPodeReservar);
         }
         cmbavCaeinddispensaautenticacao.Name = "vCAEINDDISPENSAAUTENTICACAO";
         cmbavCaeinddispensaautenticacao.WebTags = "";
         cmbavCaeinddispensaautenticacao.addItem("N", "Não", 0);
         cmbavCaeinddispensaautenticacao.addItem("S", "Sim", 0);
         if ( cmbavCaeinddispensaautenticacao.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17CaeIndDispensaAutenticacao)) )
            {
               AV17CaeIndDispensaAutenticacao = "N";
               AssignAttri("", false, "AV17CaeIndDispensaAutenticacao", AV17CaeIndDispensaAutenticacao);
            }
         }
         cmbavScrindzerarenovacao.Name = "vSCRINDZERARENOVACAO";
         cmbavScrindzerarenovacao.WebTags = "";
         cmbavScrindzerarenovacao.addItem("N", "Não", 0);
         cmbavScrindzerarenovacao.addItem("S", "Sim", 0);
         if ( cmbavScrindzerarenovacao.ItemCount > 0 )
         {
            AV18ScrIndZeraRenovacao = cmbavScrindzerarenovacao.getValidValue(AV18ScrIndZeraRenovacao);
            AssignAttri("", false, "AV18ScrIndZeraRenovacao", AV18ScrIndZeraRenovacao);
         }
         cmbavScrindquarentena.Name = "vSCRINDQUARENTENA";
         cmbavScrindquarentena.WebTags = "";
         cmbavScrindquarentena.addItem("S", "Sim", 0);
         cmbavScrindquarentena.addItem("N", "Não", 0);
         if ( cmbavScrindquarentena.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20ScrIndQuarentena)) )
            {
               AV20ScrIndQuarentena = "N";
               AssignAttri("", false, "AV20ScrIndQuarentena", AV20ScrIndQuarentena);
            }
         }
         cmbavCaeindarredondar.Name = "vCAEINDARREDONDAR";
         cmbavCaeindarredondar.WebTags = "";
         cmbavCaeindarredondar.addItem("S", "Sim", 0);
         cmbavCaeindarredondar.addItem("N", "Não", 0);
         if ( cmbavCaeindarredondar.ItemCount > 0 )
         {
            AV15CaeIndArredondar = cmbavCaeindarredondar.getValidValue(AV15CaeIndArredondar);
            AssignAttri("", false, "AV15CaeIndArredondar", AV15CaeIndArredondar);
         }
         cmbCaeIndVesp.Name = "CAEINDVESP";
         cmbCaeIndVesp.WebTags = "";
         cmbCaeIndVesp.addItem("S", "Sim", 0);
         cmbCaeIndVesp.addItem("N", "Não", 0);
         // This is the only combo with a third option, "E", next to "S" and "N".
         cmbCaeIndVesp.addItem("E", "Estender", 0);
         if ( cmbCaeIndVesp.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A394CaeIndVesp)) )
            {
               A394CaeIndVesp = "N";
               AssignAttri("", false, "A394CaeIndVesp", A394CaeIndVesp);
            }
         }
         /* End function init_web_controls */
      }

      /// <summary>
      /// Runs after a key has been loaded. IsConfirmed is reset to 0 so any earlier confirmation
      /// does not carry over, and getEqualNoModal runs next. Focus then moves to the name field,
      /// and finally standaloneNotModal runs before standaloneModal.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtCaeNom_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each mode helper compares Gx_mode exactly against one code: "INS", "DLT", "UPD" or "DSP".
      /// StrCmp is case-sensitive as used here, so an empty or unknown mode makes all four helpers
      /// return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

 }
}
