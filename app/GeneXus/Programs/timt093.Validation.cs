/*
 * Server-side checks and AJAX replies for a GeneXus transaction form with a grid. Each Valid_
 * handler looks up one foreign key through a numbered cursor on pr_default; a status of 101 adds a
 * "ForeignKeyNotFound" message and sets AnyError. The handler then sends the looked-up description
 * back with AssignAttri. Valid_Doenrosequ goes through AfterKeyLoadScreen, which chains three
 * lookups, and then re-sends the header attributes and their Z-prefixed copies. XC_40_5J7 runs
 * garnorex301 when certain row fields have changed and writes a bracketed reply; gxnrGrid1_newrow
 * renders new grid rows in insert mode.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class timt093 : GXDataArea
   {
      /// <summary>
      /// Recomputes values for one grid row. garnorex301 is called only when CaeCod, DvoDatbaix,
      /// DvoDesMoti or DvoDesVolu differ from their O-prefixed values. The reply is then written
      /// directly as "[[v1,...,v8],101]", with the eight values in parameter order, whether or not
      /// garnorex301 ran.
      /// </summary>
      protected void XC_40_5J7( string AV19HstTipEntidade ,
                                string AV17HstCodEntidade ,
                                string AV60UsuCodCorr ,
                                string Gx_mode ,
                                string AV18HstCodEstacao ,
                                short A16UndCod ,
                                short A17DoeNroSequ ,
                                int A22DvoNroVolu ,
                                short A24CaeCod ,
                                DateTime A542DvoDatbaix ,
                                string A543DvoDesMoti ,
                                string A544DvoDesVolu )
      {
         // All four fields must match their O-prefixed copies for the call to be skipped; StrCmp
         // returning 0 means the strings are equal, so a change in any single field triggers
         // garnorex301.
         if ( ! ( ( A24CaeCod == O24CaeCod ) && ( A542DvoDatbaix == O542DvoDatbaix ) && ( StringUtil.StrCmp(A543DvoDesMoti, O543DvoDesMoti) == 0 ) && ( StringUtil.StrCmp(A544DvoDesVolu, O544DvoDesVolu) == 0 ) ) )
         {
            // The arguments are passed by ref, so garnorex301 may change them; the assignments that
            // follow send any changed values back to the browser.
            new garnorex301( context ).execute( ref  AV19HstTipEntidade, ref  AV17HstCodEntidade, ref  AV60UsuCodCorr, ref  Gx_mode, ref  AV18HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
            AssignAttri("", false, "AV19HstTipEntidade", AV19HstTipEntidade);
            AssignAttri("", false, "AV17HstCodEntidade", AV17HstCodEntidade);
            AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "AV18HstCodEstacao", AV18HstCodEstacao);
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
         }
         // Headers are set before any AddString, so they go out ahead of the reply body.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // Strings are right-trimmed and numbers are formatted with NToC at widths 3, 4 and 6 with
         // no decimals, then left-trimmed. Every value is JS-escaped and quoted. For example,
         // A16UndCod 7 becomes "7" and A22DvoNroVolu 1250 becomes "1250".
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV19HstTipEntidade))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV17HstCodEntidade))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV60UsuCodCorr))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_mode))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV18HstCodEstacao))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         // The constant 101 is written as the second element of the outer array in both branches.
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Renders grid rows from the current index up to nRC_GXsfl_107, inclusive. Before each row
      /// is sent, standalone state and the per-row combos are rebuilt. If the index already exceeds
      /// the count, no row is sent, but the container JSON is still written.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Insert mode is set once before the loop, so every generated row is built as a new
         // record, and the mode is sent to the browser.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_1077( ) ;
         while ( ( nGXsfl_107_idx <= nRC_GXsfl_107 ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal5J7( ) ;
            standaloneModal5J7( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow5J7( ) ;
            nGXsfl_107_idx = (int)(nGXsfl_107_idx+1);
            // The suffix is the index zero-padded to four characters, so 7 becomes "0007".
            // SubsflControlProps_1077 runs again after this so the next row's controls use the new
            // suffix.
            sGXsfl_107_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_107_idx), 4, 0), 4, "0");
            SubsflControlProps_1077( ) ;
         }
         // The grid container's JSON is added only after all rows, so the reply holds them all at
         // once.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      /// <summary>
      /// Names the three combo boxes of the current row with the row suffix, as in
      /// "DVOINDDIVU_0007", fills their fixed items and normalises the row's values. The flags
      /// default to "S" when blank.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "DVOINDDIVU_" + sGXsfl_107_idx;
         cmbDvoIndDivu.Name = GXCCtl ;
         cmbDvoIndDivu.WebTags = "" ;
         cmbDvoIndDivu.addItem("S", "Sim", 0);
         cmbDvoIndDivu.addItem("N", "Não", 0);
         if ( cmbDvoIndDivu.ItemCount > 0 )
         {
            // Because of RTrim, a value of only spaces counts as empty; a stored " " therefore
            // becomes "S" here.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1236DvoIndDivu)) )
            {
               A1236DvoIndDivu = "S";
            }
         }
         GXCCtl = "DVOINDAPRE_" + sGXsfl_107_idx;
         cmbDvoIndApre.Name = GXCCtl ;
         cmbDvoIndApre.WebTags = "" ;
         cmbDvoIndApre.addItem("S", "Sim", 0);
         cmbDvoIndApre.addItem("N", "Não", 0);
         if ( cmbDvoIndApre.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1237DvoIndApre)) )
            {
               A1237DvoIndApre = "S";
            }
         }
         GXCCtl = "DVOTIPSITU_" + sGXsfl_107_idx;
         cmbDvoTipSitu.Name = GXCCtl ;
         cmbDvoTipSitu.WebTags = "" ;
         cmbDvoTipSitu.addItem("T", "Em trânsito", 0);
         cmbDvoTipSitu.addItem("O", "Outra unidade", 0);
         cmbDvoTipSitu.addItem("G", "Na origem", 0);
         if ( cmbDvoTipSitu.ItemCount > 0 )
         {
            // The situation value passes through the combo's getValidValue, and its null flag is
            // cleared so the value is treated as present.
            A34DvoTipSitu = cmbDvoTipSitu.getValidValue(A34DvoTipSitu);
            n34DvoTipSitu = false;
         }
      }

      /// <summary>
      /// Runs after the key is loaded. It clears IsConfirmed, then reads the document, its type and
      /// the depositary unit in that order. The type lookup needs the A1TidCod read by the first
      /// cursor, so the two cannot be swapped. Each miss adds its own message and sets AnyError,
      /// and the later lookups still run.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         /* Using cursor T005J47 */
         pr_default.execute(45, new Object[] {A5DocNro});
         // Status 101 is the not-found result tested in every lookup here; the message uses an
         // empty field name, so it is not tied to a control.
         if ( (pr_default.getStatus(45) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The field is read from the cursor buffer's first element whether or not the lookup
         // found a row, and the cursor is closed afterwards.
         A1TidCod = T005J47_A1TidCod[0];
         pr_default.close(45);
         /* Using cursor T005J48 */
         pr_default.execute(46, new Object[] {A1TidCod});
         if ( (pr_default.getStatus(46) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A942TidDes = T005J48_A942TidDes[0];
         A1100TidTipAcer = T005J48_A1100TidTipAcer[0];
         // The null indicator is copied along with the value, so a null TidTipAcer stays
         // distinguishable from a blank one.
         n1100TidTipAcer = T005J48_n1100TidTipAcer[0];
         pr_default.close(46);
         /* Using cursor T005J49 */
         pr_default.execute(47, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(47) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A987UndNomComp = T005J49_A987UndNomComp[0];
         A988UndNomSigl = T005J49_A988UndNomSigl[0];
         pr_default.close(47);
         // Focus moves to the situation date field, and the focus change is sent to the browser.
         GX_FocusControl = edtavScrdatsituacao_Internalname ;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The four mode tests compare Gx_mode with "INS", "DLT", "UPD" or "DSP" and return true only
      /// on an exact match under StrCmp.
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

      /// <summary>
      /// Handler for the DoeNroSequ field. It marks DvoQtdAnos as non-null and flags the request as
      /// handled. It then runs AfterKeyLoadScreen and Draw, and only after that sends the
      /// attributes those steps loaded, so the browser gets the freshly read values.
      /// </summary>
      public void Valid_Doenrosequ( )
      {
         n31DvoQtdAnos = false;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         AssignAttri("", false, "A1TidCod", StringUtil.RTrim( A1TidCod));
         AssignAttri("", false, "A942TidDes", StringUtil.RTrim( A942TidDes));
         AssignAttri("", false, "A1100TidTipAcer", StringUtil.RTrim( A1100TidTipAcer));
         AssignAttri("", false, "A987UndNomComp", StringUtil.RTrim( A987UndNomComp));
         AssignAttri("", false, "A988UndNomSigl", StringUtil.RTrim( A988UndNomSigl));
         // Dates are formatted with the pattern "99/99/9999", but DoeDatLimi and DoeDatVali below
         // use "99/99/99".
         AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
         AssignAttri("", false, "A969TpaDes", StringUtil.RTrim( A969TpaDes));
         AssignAttri("", false, "A1063TpaDsc", StringUtil.RTrim( A1063TpaDsc));
         AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
         AssignAttri("", false, "A528DoeDesMoti", StringUtil.RTrim( A528DoeDesMoti));
         // The value is sent with 2 decimals in a width of 12 and "." as separator, so 1500.5
         // becomes "1500.50".
         AssignAttri("", false, "A403DoeValor", StringUtil.LTrim( StringUtil.NToC( A403DoeValor, 12, 2, ".", "")));
         AssignAttri("", false, "A527DoeDesMoed", StringUtil.RTrim( A527DoeDesMoed));
         AssignAttri("", false, "A529DoeDesObse", StringUtil.RTrim( A529DoeDesObse));
         AssignAttri("", false, "A18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ".", "")));
         AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
         AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
         AssignAttri("", false, "A522DoeCodProp", StringUtil.RTrim( A522DoeCodProp));
         AssignAttri("", false, "A521DoeCodCent", StringUtil.RTrim( A521DoeCodCent));
         AssignAttri("", false, "A532DoeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(A532DoeQtdReno), 2, 0, ".", "")));
         AssignAttri("", false, "A530DoeIndNovo", StringUtil.RTrim( A530DoeIndNovo));
         AssignAttri("", false, "A519DoeCampo1L", StringUtil.RTrim( A519DoeCampo1L));
         AssignAttri("", false, "A19TpaCod", StringUtil.RTrim( A19TpaCod));
         AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ".", "")));
         AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ".", "")));
         AssignAttri("", false, "A68ForNomComp", StringUtil.RTrim( A68ForNomComp));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z-prefixed copies go out as hidden fields rather than visible attributes, with the
         // same formats as their A counterparts.
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z17DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17DoeNroSequ), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
         GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
         GxWebStd.gx_hidden_field( context, "Z1100TidTipAcer", StringUtil.RTrim( Z1100TidTipAcer));
         GxWebStd.gx_hidden_field( context, "Z987UndNomComp", StringUtil.RTrim( Z987UndNomComp));
         GxWebStd.gx_hidden_field( context, "Z988UndNomSigl", StringUtil.RTrim( Z988UndNomSigl));
         GxWebStd.gx_hidden_field( context, "Z20DoeDatAqui", context.localUtil.Format(Z20DoeDatAqui, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z969TpaDes", StringUtil.RTrim( Z969TpaDes));
         GxWebStd.gx_hidden_field( context, "Z1063TpaDsc", StringUtil.RTrim( Z1063TpaDsc));
         GxWebStd.gx_hidden_field( context, "Z523DoeDatBaix", context.localUtil.Format(Z523DoeDatBaix, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z528DoeDesMoti", StringUtil.RTrim( Z528DoeDesMoti));
         GxWebStd.gx_hidden_field( context, "Z403DoeValor", StringUtil.LTrim( StringUtil.NToC( Z403DoeValor, 12, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z527DoeDesMoed", StringUtil.RTrim( Z527DoeDesMoed));
         GxWebStd.gx_hidden_field( context, "Z529DoeDesObse", StringUtil.RTrim( Z529DoeDesObse));
         GxWebStd.gx_hidden_field( context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z524DoeDatLimi", context.localUtil.Format(Z524DoeDatLimi, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z526DoeDatVali", context.localUtil.Format(Z526DoeDatVali, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z522DoeCodProp", StringUtil.RTrim( Z522DoeCodProp));
         GxWebStd.gx_hidden_field( context, "Z521DoeCodCent", StringUtil.RTrim( Z521DoeCodCent));
         GxWebStd.gx_hidden_field( context, "Z532DoeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z532DoeQtdReno), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z530DoeIndNovo", StringUtil.RTrim( Z530DoeIndNovo));
         GxWebStd.gx_hidden_field( context, "Z519DoeCampo1L", StringUtil.RTrim( Z519DoeCampo1L));
         GxWebStd.gx_hidden_field( context, "Z19TpaCod", StringUtil.RTrim( Z19TpaCod));
         GxWebStd.gx_hidden_field( context, "Z22DvoNroVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z22DvoNroVolu), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z23DvoNroTomo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z23DvoNroTomo), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z68ForNomComp", StringUtil.RTrim( Z68ForNomComp));
         // The enabled state of the two buttons is re-sent as numbers, such as 1 or 0, so their
         // state follows the current mode after the key change.
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
         // Called last, after every hidden field has been written, so the hidden section closes
         // with all of them included.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Validates the supplier code. The null flag is cleared before the cursor runs, so the
      /// lookup gets a non-null parameter. A miss is an error only when the code is non-zero: code
      /// 0 with no row gives no message, and the name is still read from the buffer.
      /// </summary>
      public void Valid_Forcod( )
      {
         n18ForCod = false;
         /* Using cursor T005J24 */
         pr_default.execute(22, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(22) == 101) )
         {
            if ( ! ( (0==A18ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname ;
            }
         }
         A68ForNomComp = T005J24_A68ForNomComp[0];
         pr_default.close(22);
         dynload_actions( ) ;
         AssignAttri("", false, "A68ForNomComp", StringUtil.RTrim( A68ForNomComp));
      }

      /// <summary>
      /// Same pattern as the supplier check for the support type: it clears the null flag, treats
      /// zero as blank and always sends the name back.
      /// </summary>
      public void Valid_Supnrosequ( )
      {
         n1340SupNroSequ = false;
         /* Using cursor T005J41 */
         pr_default.execute(39, new Object[] {n1340SupNroSequ, A1340SupNroSequ});
         if ( (pr_default.getStatus(39) == 101) )
         {
            if ( ! ( (0==A1340SupNroSequ) ) )
            {
               GX_msglist.addItem("Não existe 'Tipos de suporte'.", "ForeignKeyNotFound", 1, "SUPNROSEQU");
               AnyError = 1;
               GX_FocusControl = edtSupNroSequ_Internalname ;
            }
         }
         A1341SupNom = T005J41_A1341SupNom[0];
         pr_default.close(39);
         dynload_actions( ) ;
         AssignAttri("", false, "A1341SupNom", StringUtil.RTrim( A1341SupNom));
      }

      /// <summary>
      /// Unlike the supplier and support checks, there is no zero exemption here: any code without
      /// a matching row gives an error and moves focus to CaeCod.
      /// </summary>
      public void Valid_Caecod( )
      {
         /* Using cursor T005J38 */
         pr_default.execute(36, new Object[] {A24CaeCod});
         if ( (pr_default.getStatus(36) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname ;
         }
         A190CaeNom = T005J38_A190CaeNom[0];
         pr_default.close(36);
         dynload_actions( ) ;
         AssignAttri("", false, "A190CaeNom", StringUtil.RTrim( A190CaeNom));
      }

      /// <summary>
      /// The location is looked up by the pair of unit code and location code. A second rule then
      /// adds AV40Mensagem as an error when both AV35IndVincLocal and AV28IndErroLocal equal "S",
      /// so this handler can report two errors in one call.
      /// </summary>
      public void Valid_Loccod( )
      {
         /* Using cursor T005J39 */
         pr_default.execute(37, new Object[] {A16UndCod, A25LocCod});
         if ( (pr_default.getStatus(37) == 101) )
         {
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname ;
         }
         A193LocNom = T005J39_A193LocNom[0];
         pr_default.close(37);
         if ( ( StringUtil.StrCmp(AV35IndVincLocal, "S") == 0 ) && ( StringUtil.StrCmp(AV28IndErroLocal, "S") == 0 ) )
         {
            GX_msglist.addItem(AV40Mensagem, 1, "LOCCOD");
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname ;
         }
         dynload_actions( ) ;
         AssignAttri("", false, "A193LocNom", StringUtil.RTrim( A193LocNom));
      }

      /// <summary>
      /// Both the situation code's null flag and its description's null flag are cleared first.
      /// After the lookup, the description's flag is taken from the cursor; a code of 0 without a
      /// row is accepted silently.
      /// </summary>
      public void Valid_Stenrosequ( )
      {
         n26SteNroSequ = false;
         n1133SteDscSitu = false;
         /* Using cursor T005J40 */
         pr_default.execute(38, new Object[] {n26SteNroSequ, A26SteNroSequ});
         if ( (pr_default.getStatus(38) == 101) )
         {
            if ( ! ( (0==A26SteNroSequ) ) )
            {
               GX_msglist.addItem("Não existe 'Situação dos exemplares'.", "ForeignKeyNotFound", 1, "STENROSEQU");
               AnyError = 1;
               GX_FocusControl = edtSteNroSequ_Internalname ;
            }
         }
         A1133SteDscSitu = T005J40_A1133SteDscSitu[0];
         n1133SteDscSitu = T005J40_n1133SteDscSitu[0];
         pr_default.close(38);
         dynload_actions( ) ;
         AssignAttri("", false, "A1133SteDscSitu", StringUtil.RTrim( A1133SteDscSitu));
      }

      /// <summary>
      /// Returns false every time, which tells the GXDataArea base that this form does not support
      /// single-page navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

   }

}
