/*
 * Drives the closing and callback stages of a web form that edits one header record and a grid
 * (Grid2) of sub-records. Closing the form writes hidden fields, then the security, state and
 * script blocks, then the closing tags. Other routines reset attributes to their defaults, name
 * the controls and set their starting properties, answer three server callbacks, and render new
 * grid rows. Fields prefixed A hold the current values and i hold the insert defaults. Z-prefixed
 * copies are reset with them and sent back as hidden fields, and AssignAttri pushes a changed A
 * value to the client.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
   public partial class timt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Integrity hashes go out first, then one hidden field per value. Numbers are formatted to
      /// width 4 with no decimals and then left-trimmed, so a sequence of 7 is sent as "7" and not
      /// "   7". Strings are right-trimmed to drop trailing padding.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "Z198DicTipMate", StringUtil.RTrim( Z198DicTipMate));
         GxWebStd.gx_hidden_field( context, "Z199DicNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z199DicNroSequ), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z467DicIndAtiv", StringUtil.RTrim( Z467DicIndAtiv));
         GxWebStd.gx_hidden_field( context, "Z470DicNomRotu", StringUtil.RTrim( Z470DicNomRotu));
         GxWebStd.gx_hidden_field( context, "Z469DicNomCamp", StringUtil.RTrim( Z469DicNomCamp));
         GxWebStd.gx_hidden_field( context, "Z201DicNroEtiq", StringUtil.RTrim( Z201DicNroEtiq));
         GxWebStd.gx_hidden_field( context, "Z468DicIndCamp", StringUtil.RTrim( Z468DicIndCamp));
         GxWebStd.gx_hidden_field( context, "Z200DicNroOrde", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z200DicNroOrde), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z471DicValIndi", StringUtil.RTrim( Z471DicValIndi));
         GxWebStd.gx_hidden_field( context, "Z466DicCampo1L", StringUtil.RTrim( Z466DicCampo1L));
         GxWebStd.gx_hidden_field( context, "Z1303DicInd1", StringUtil.RTrim( Z1303DicInd1));
         // IsConfirmed, IsModified and Mode are sent back so the next post knows what state the
         // form was in.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The current grid row index is sent under the name nRC_GXsfl_88, which gxnrGrid2_newrow
         // later uses as the upper bound of its row loop.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_88", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_88_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // From here on the current A values are sent, not the Z copies, including the grid-level
         // Dis* fields that InitializeNonKey36107 also pushes to the client.
         GxWebStd.gx_hidden_field( context, "DICCAMPO1L", StringUtil.RTrim( A466DicCampo1L));
         GxWebStd.gx_hidden_field( context, "DICIND1", StringUtil.RTrim( A1303DicInd1));
         GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV27HstTipEntidade));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV7UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "DISVALMASC", StringUtil.RTrim( A482DisValMasc));
         GxWebStd.gx_hidden_field( context, "DISCAMPO1L", StringUtil.RTrim( A474DisCampo1L));
         GxWebStd.gx_hidden_field( context, "DISTIPVALI", StringUtil.RTrim( A1120DisTipVali));
         GxWebStd.gx_hidden_field( context, "DISIND1", StringUtil.RTrim( A1227DisInd1));
         GxWebStd.gx_hidden_field( context, "DISIND2", StringUtil.RTrim( A1228DisInd2));
         GxWebStd.gx_hidden_field( context, "DISIND3", StringUtil.RTrim( A1229DisInd3));
         // DisDscAjud and DisValPadr are the only strings written without trimming.
         GxWebStd.gx_hidden_field( context, "DISDSCAJUD", A1230DisDscAjud);
         GxWebStd.gx_hidden_field( context, "DISVALPADR", A1231DisValPadr);
         GxWebStd.gx_hidden_field( context, "DISINDUNIC", StringUtil.RTrim( A1306DisIndUnic));
      }

      /// <summary>
      /// Ends the page. Hidden fields, focus control, encryption key, security token, component
      /// objects, server commands and state must all be written before the closing form tag so they
      /// are posted with the form. The scripts come after the form and before the body closes.
      /// </summary>
      protected void RenderHtmlCloseForm36106( )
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
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override string GetPgmname( )
      {
         return "TImt018" ;
      }

      public override string GetPgmdesc( )
      {
         return "Dicionário de campos Marc" ;
      }

      /// <summary>
      /// Clears every non-key header attribute and pushes each value to the client. The two
      /// indicators get starting values, "S" for DicIndAtiv and "NR" for DicIndCamp, while the
      /// others become empty or 0. The Z copies are only cleared locally, and the keys DicTipMate
      /// and DicNroSequ are left as they are.
      /// </summary>
      protected void InitializeNonKey36106( )
      {
         A470DicNomRotu = "";
         AssignAttri("", false, "A470DicNomRotu", A470DicNomRotu);
         A469DicNomCamp = "";
         AssignAttri("", false, "A469DicNomCamp", A469DicNomCamp);
         A201DicNroEtiq = "";
         AssignAttri("", false, "A201DicNroEtiq", A201DicNroEtiq);
         A200DicNroOrde = 0;
         AssignAttri("", false, "A200DicNroOrde", StringUtil.LTrimStr( (decimal)(A200DicNroOrde), 4, 0));
         A471DicValIndi = "";
         AssignAttri("", false, "A471DicValIndi", A471DicValIndi);
         A466DicCampo1L = "";
         AssignAttri("", false, "A466DicCampo1L", A466DicCampo1L);
         A1303DicInd1 = "";
         AssignAttri("", false, "A1303DicInd1", A1303DicInd1);
         A467DicIndAtiv = "S";
         AssignAttri("", false, "A467DicIndAtiv", A467DicIndAtiv);
         A468DicIndCamp = "NR";
         AssignAttri("", false, "A468DicIndCamp", A468DicIndCamp);
         Z467DicIndAtiv = "";
         Z470DicNomRotu = "";
         Z469DicNomCamp = "";
         Z201DicNroEtiq = "";
         Z468DicIndCamp = "";
         Z200DicNroOrde = 0;
         Z471DicValIndi = "";
         Z466DicCampo1L = "";
         Z1303DicInd1 = "";
      }

      /// <summary>
      /// Resets only the non-key header fields, so the current key survives a reset.
      /// </summary>
      protected void InitAll36106( )
      {
         InitializeNonKey36106( ) ;
      }

      /// <summary>
      /// Copies the saved insert defaults from the i fields back into the two header indicators and
      /// tells the client.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A467DicIndAtiv = i467DicIndAtiv;
         AssignAttri("", false, "A467DicIndAtiv", A467DicIndAtiv);
         A468DicIndCamp = i468DicIndCamp;
         AssignAttri("", false, "A468DicIndCamp", A468DicIndCamp);
      }

      /// <summary>
      /// Resets one grid row. Only the values that SendCloseFormHiddens also writes out are pushed
      /// with AssignAttri. DisTipVali and DisIndObri have companion n flags, and both are set back
      /// to false. The row defaults are "NR" for DisIndSubc, "N" for DisIndObri and DisIndRest,
      /// "NU" for DisTipEnti and "M" for DisTipEntr.
      /// </summary>
      protected void InitializeNonKey36107( )
      {
         A475DisIndAtiv = "";
         A479DisNomSubc = "";
         A203DisCodSubc = "";
         A482DisValMasc = "";
         AssignAttri("", false, "A482DisValMasc", A482DisValMasc);
         A476DisIndRecu = "";
         A474DisCampo1L = "";
         AssignAttri("", false, "A474DisCampo1L", A474DisCampo1L);
         A480DisNroOrde = 0;
         A1120DisTipVali = "";
         n1120DisTipVali = false;
         AssignAttri("", false, "A1120DisTipVali", A1120DisTipVali);
         A1227DisInd1 = "";
         AssignAttri("", false, "A1227DisInd1", A1227DisInd1);
         A1228DisInd2 = "";
         AssignAttri("", false, "A1228DisInd2", A1228DisInd2);
         A1229DisInd3 = "";
         AssignAttri("", false, "A1229DisInd3", A1229DisInd3);
         A1230DisDscAjud = "";
         AssignAttri("", false, "A1230DisDscAjud", A1230DisDscAjud);
         A1231DisValPadr = "";
         AssignAttri("", false, "A1231DisValPadr", A1231DisValPadr);
         A1306DisIndUnic = "";
         AssignAttri("", false, "A1306DisIndUnic", A1306DisIndUnic);
         A478DisIndSubc = "NR";
         A205DisIndObri = "N";
         n205DisIndObri = false;
         A477DisIndRest = "N";
         A204DisTipEnti = "NU";
         A481DisTipEntr = "M";
         Z478DisIndSubc = "";
         Z205DisIndObri = "";
         Z477DisIndRest = "";
         Z204DisTipEnti = "";
         Z481DisTipEntr = "";
         Z475DisIndAtiv = "";
         Z479DisNomSubc = "";
         Z203DisCodSubc = "";
         Z482DisValMasc = "";
         Z476DisIndRecu = "";
         Z474DisCampo1L = "";
         Z480DisNroOrde = 0;
         Z1120DisTipVali = "";
         Z1227DisInd1 = "";
         Z1228DisInd2 = "";
         Z1229DisInd3 = "";
         Z1230DisDscAjud = "";
         Z1231DisValPadr = "";
         Z1306DisIndUnic = "";
      }

      /// <summary>
      /// Unlike InitAll36106, this also zeroes the row key DisNroSequ before clearing the rest.
      /// </summary>
      protected void InitAll36107( )
      {
         A202DisNroSequ = 0;
         InitializeNonKey36107( ) ;
      }

      /// <summary>
      /// Applies the saved insert defaults to the five grid-row fields that have them, and clears
      /// the DisIndObri n flag as InitializeNonKey36107 does.
      /// </summary>
      protected void StandaloneModalInsert36107( )
      {
         A478DisIndSubc = i478DisIndSubc;
         A205DisIndObri = i205DisIndObri;
         n205DisIndObri = false;
         A477DisIndRest = i477DisIndRest;
         A204DisTipEnti = i204DisTipEnti;
         A481DisTipEntr = i481DisTipEntr;
      }

      /// <summary>
      /// Loads the theme stylesheet with a cache token. It then walks Form.Jscriptsrc with a
      /// 1-based index up to and including Count, adding each script with a fixed query string.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20244171318624", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The message script uses the cache-invalidation token, while the form's own script uses a
      /// fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("timt018.js", "?20244171318624", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Copies the stored def* enabled states onto each grid-row control, so every row starts from
      /// the same enablement.
      /// </summary>
      protected void init_level_properties107( )
      {
         cmbDisTipEntr.Enabled = defcmbDisTipEntr_Enabled;
         cmbDisTipEnti.Enabled = defcmbDisTipEnti_Enabled;
         edtDisNroOrde_Enabled = defedtDisNroOrde_Enabled;
         cmbDisIndSubc.Enabled = defcmbDisIndSubc_Enabled;
         cmbDisIndObri.Enabled = defcmbDisIndObri_Enabled;
         cmbDisIndRest.Enabled = defcmbDisIndRest_Enabled;
         cmbDisIndRecu.Enabled = defcmbDisIndRecu_Enabled;
         cmbDisIndAtiv.Enabled = defcmbDisIndAtiv_Enabled;
         edtDisNomSubc_Enabled = defedtDisNomSubc_Enabled;
         edtDisCodSubc_Enabled = defedtDisCodSubc_Enabled;
         edtDisNroSequ_Enabled = defedtDisNroSequ_Enabled;
      }

      /// <summary>
      /// Sets the internal names used as element identifiers in the rendered page. Several of them,
      /// such as DICCAMPO1L-style attribute names, match the hidden-field names written when the
      /// form closes.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtDicTipMate_Internalname = "DICTIPMATE";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtDicNroSequ_Internalname = "DICNROSEQU";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtDicNomRotu_Internalname = "DICNOMROTU";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtDicNroOrde_Internalname = "DICNROORDE";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbDicIndAtiv_Internalname = "DICINDATIV";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtDicNroEtiq_Internalname = "DICNROETIQ";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbDicIndCamp_Internalname = "DICINDCAMP";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtDicValIndi_Internalname = "DICVALINDI";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtDicNomCamp_Internalname = "DICNOMCAMP";
         tblTable2_Internalname = "TABLE2";
         lblTbincluir_Internalname = "TBINCLUIR";
         edtavLinkinstrucoes_Internalname = "vLINKINSTRUCOES";
         edtDisNroSequ_Internalname = "DISNROSEQU";
         edtDisCodSubc_Internalname = "DISCODSUBC";
         edtDisNomSubc_Internalname = "DISNOMSUBC";
         cmbDisIndAtiv_Internalname = "DISINDATIV";
         edtavGrddscajuda_Internalname = "vGRDDSCAJUDA";
         cmbDisIndRecu_Internalname = "DISINDRECU";
         cmbDisIndRest_Internalname = "DISINDREST";
         cmbDisIndObri_Internalname = "DISINDOBRI";
         cmbDisIndSubc_Internalname = "DISINDSUBC";
         edtDisNroOrde_Internalname = "DISNROORDE";
         cmbDisTipEnti_Internalname = "DISTIPENTI";
         cmbDisTipEntr_Internalname = "DISTIPENTR";
         divTable3_Internalname = "TABLE3";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGrid2_Internalname = "GRID2";
      }

      /// <summary>
      /// Sets the theme and control names, then the starting properties. The grid-row controls all
      /// start disabled (0), and the header inputs start enabled, except DicTipMate and DicNroSequ,
      /// which start disabled. Buttons start enabled and visible, and the grid gets its CSS class
      /// with selection and collapsing turned off.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         cmbDisTipEntr_Jsonclick = "";
         cmbDisTipEnti_Jsonclick = "";
         edtDisNroOrde_Jsonclick = "";
         cmbDisIndSubc_Jsonclick = "";
         cmbDisIndObri_Jsonclick = "";
         cmbDisIndRest_Jsonclick = "";
         cmbDisIndRecu_Jsonclick = "";
         edtavGrddscajuda_Jsonclick = "";
         cmbDisIndAtiv_Jsonclick = "";
         edtDisNomSubc_Jsonclick = "";
         edtDisCodSubc_Jsonclick = "";
         edtDisNroSequ_Jsonclick = "";
         edtavLinkinstrucoes_Jsonclick = "";
         subGrid2_Class = "MultiAcervo_GridListagem";
         subGrid2_Backcolorstyle = 0;
         subGrid2_Allowcollapsing = 0;
         subGrid2_Allowselection = 0;
         cmbDisTipEntr.Enabled = 0;
         cmbDisTipEnti.Enabled = 0;
         edtDisNroOrde_Enabled = 0;
         cmbDisIndSubc.Enabled = 0;
         cmbDisIndObri.Enabled = 0;
         cmbDisIndRest.Enabled = 0;
         cmbDisIndRecu.Enabled = 0;
         edtavGrddscajuda_Enabled = 0;
         cmbDisIndAtiv.Enabled = 0;
         edtDisNomSubc_Enabled = 0;
         edtDisCodSubc_Enabled = 0;
         edtDisNroSequ_Enabled = 0;
         edtavLinkinstrucoes_Visible = -1;
         edtavLinkinstrucoes_Enabled = 1;
         subGrid2_Header = "";
         edtDicNomCamp_Jsonclick = "";
         edtDicNomCamp_Enabled = 1;
         edtDicValIndi_Jsonclick = "";
         edtDicValIndi_Enabled = 1;
         cmbDicIndCamp_Jsonclick = "";
         cmbDicIndCamp.Enabled = 1;
         edtDicNroEtiq_Jsonclick = "";
         edtDicNroEtiq_Enabled = 1;
         cmbDicIndAtiv_Jsonclick = "";
         cmbDicIndAtiv.Enabled = 1;
         edtDicNroOrde_Jsonclick = "";
         edtDicNroOrde_Enabled = 1;
         edtDicNomRotu_Jsonclick = "";
         edtDicNomRotu_Enabled = 1;
         edtDicNroSequ_Jsonclick = "";
         edtDicNroSequ_Enabled = 0;
         edtDicTipMate_Jsonclick = "";
         edtDicTipMate_Enabled = 0;
         bttButton2_Enabled = 1;
         bttButton2_Visible = 1;
         bttButton1_Enabled = 1;
         bttButton1_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has no body, yet gxnrGrid2_newrow still calls it for every rendered row.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The parameters share names with the class fields and hide them, so the assignments here
      /// change only the parameters. When the sequence is 0, numerasequenciadicionario is called
      /// with the type by ref and returns a sequence through out. Both values are pushed to the
      /// client and then written as a JSON array. For example, type "A" with sequence 0, if the
      /// procedure returns 12, gives [["A","12"],101].
      /// </summary>
      protected void XC_5_36106( string A198DicTipMate ,
                                 short A199DicNroSequ ,
                                 string A467DicIndAtiv )
      {
         if ( (0==A199DicNroSequ) )
         {
            new numerasequenciadicionario(context ).execute( ref  A198DicTipMate, out  A199DicNroSequ) ;
            AssignAttri("", false, "A198DicTipMate", A198DicTipMate);
            AssignAttri("", false, "A199DicNroSequ", StringUtil.LTrimStr( (decimal)(A199DicNroSequ), 4, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")
         ;
         // "." is given as the decimal separator here and "," in SendCloseFormHiddens. With 0
         // decimals both produce the same digits.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A198DicTipMate))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A199DicNroSequ), 4, 0, ".", "")))+"\"")
         ;
         AddString( "]")
         ;
         AddString( ",");
         AddString( "101");
         AddString( "]")
         ;
      }

      protected void XC_12_36106( )
      {
         // Reopens this same form with the current type and sequence as URL-encoded,
         // comma-separated parameters, then disables the current form.
         CallWebObject(formatLink("timt018.aspx") + "?" + UrlEncode(StringUtil.RTrim(A198DicTipMate)) + "," + UrlEncode(""+A199DicNroSequ));
         context.wjLocDisableFrm = 1;
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply carries an empty value list followed by the same 101 code as the other
         // callbacks.
         AddString( "[[")
         ;
         AddString( "]")
         ;
         AddString( ",");
         AddString( "101");
         AddString( "]")
         ;
      }

      /// <summary>
      /// Writes a "DEL" entry to the log. It passes the entity type, the header type, 0, the user
      /// code, and a text joining the tag number and subfield code, such as "Eliminou subcampo " +
      /// "245" + "a". It then answers with an empty result.
      /// </summary>
      protected void XC_33_36107( )
      {
         new gravalog(context ).execute(  AV27HstTipEntidade,  A198DicTipMate,  0,  AV7UsuCodCorr,  "DEL",  ("Eliminou subcampo " + A201DicNroEtiq + A203DisCodSubc)) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")
         ;
         AddString( "]")
         ;
         AddString( ",");
         AddString( "101");
         AddString( "]")
         ;
      }

      /// <summary>
      /// Renders new grid rows in insert mode. Each row runs the header and row standalone rules,
      /// sets up the controls and is sent, for indices from the current nGXsfl_88_idx up to and
      /// including nRC_GXsfl_88. If the start index is already above the bound, no row is sent, but
      /// the grid container JSON is still returned.
      /// </summary>
      protected void gxnrGrid2_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_88107( ) ;
         while ( nGXsfl_88_idx <= nRC_GXsfl_88 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal36107( ) ;
            standaloneModal36107( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow36107( ) ;
            nGXsfl_88_idx = (int)(nGXsfl_88_idx+1);
            // The row index is rebuilt as a zero-padded 4-character string, so 5 becomes "0005".
            // SubsflControlProps_88107 is then called again so the next row uses control names for
            // the new index.
            sGXsfl_88_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_88_idx), 4, 0), 4, "0");
            SubsflControlProps_88107( ) ;
         }
         // The JSON of the whole grid container, with the rows just sent, is the callback's reply.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
      }
   }

}
