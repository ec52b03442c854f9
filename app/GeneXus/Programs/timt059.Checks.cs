/*
 * Drives the "Assinaturas" web transaction form for one record keyed by A5DocNro, A16UndCod and
 * A17DoeNroSequ. initialize_properties and init_web_controls set the starting state of fields,
 * buttons and the deletion checkbox. Each XC_ callback runs a procedure with values sent from the
 * page, copies any changed values back with AssignAttri and writes a reply array. Once a key is
 * known, AfterKeyLoadScreen chains five cursor lookups that fill related fields and set AnyError
 * when a reference is missing. All of them share the instance fields, the pr_default cursor
 * handler and Gx_mode, which IsIns, IsDlt, IsUpd and IsDsp read.
 */
using System;
using GeneXus.Application;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.SqlServer;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class timt059 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the look of the form before any record is loaded. Fields given Enabled 0 are shown
      /// read-only and filled by keys or lookups: assignment number, supplier name, type
      /// description, periodicity description, sequence, unit and document number. Fields given
      /// Enabled 1 accept input. The prompt images start visible with empty links.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         // init_default_properties runs after the theme is set and before the form values below,
         // so any property it also sets ends up with the value assigned here.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Assinaturas";
         edtDoeNroAssi_Jsonclick = "";
         edtDoeNroAssi_Enabled = 0;
         chkavScrindconfirmaeliminacao.Enabled = 1;
         edtDoeDesObse_Jsonclick = "";
         edtDoeDesObse_Enabled = 1;
         edtDoeCodAssi_Jsonclick = "";
         edtDoeCodAssi_Enabled = 1;
         edtForNomComp_Jsonclick = "";
         edtForNomComp_Enabled = 0;
         imgprompt_18_Visible = 1;
         imgprompt_18_Link = "";
         edtForCod_Jsonclick = "";
         edtForCod_Enabled = 1;
         imgprompt_522_Visible = 1;
         imgprompt_522_Link = "";
         edtDoeCodProp_Jsonclick = "";
         edtDoeCodProp_Enabled = 1;
         edtTpaDsc_Jsonclick = "";
         edtTpaDsc_Enabled = 0;
         imgprompt_19_Visible = 1;
         imgprompt_19_Link = "";
         edtTpaCod_Jsonclick = "";
         edtTpaCod_Enabled = 1;
         edtDoeDesMoti_Jsonclick = "";
         edtDoeDesMoti_Enabled = 1;
         edtDoeDatBaix_Jsonclick = "";
         edtDoeDatBaix_Enabled = 1;
         edtDoeDatAqui_Jsonclick = "";
         edtDoeDatAqui_Enabled = 1;
         edtPrdDes_Jsonclick = "";
         edtPrdDes_Enabled = 0;
         edtDoeNroSequ_Jsonclick = "";
         edtDoeNroSequ_Enabled = 0;
         edtUndCod_Jsonclick = "";
         edtUndCod_Enabled = 0;
         edtDocNro_Jsonclick = "";
         edtDocNro_Enabled = 0;
         bttButton2_Visible = 1;
         bttApaga_Visible = 1;
         bttButton1_Visible = 1;
         bttButton22_Visible = 1;
         bttButton21_Visible = 1;
         bttButton20_Visible = 1;
         bttButton19_Visible = 1;
         bttButton18_Visible = 1;
         bttButton17_Visible = 1;
         bttButton16_Enabled = 1;
         bttButton16_Visible = 1;
         bttButton15_Visible = 1;
         bttButton14_Visible = 1;
         bttButton12_Visible = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Access check callback. pmip088 receives the current user code and unit and writes the
      /// allowed flag and the error message into instance fields. Those fields are then copied to
      /// the client and returned as two right-trimmed strings.
      /// </summary>
      protected void XC_8_436( string AV42UsuCodCorr ,
                               short A16UndCod ,
                               DateTime A20DoeDatAqui )
      {
         bool isValidOutput;
         new pmip088( context ).execute( AV42UsuCodCorr, A16UndCod, out  AV16IndAcessoPermitido, out  AV28MsgErroPermissao) ;
         AssignAttri("", false, "AV16IndAcessoPermitido", AV16IndAcessoPermitido);
         AssignAttri("", false, "AV28MsgErroPermissao", AV28MsgErroPermissao);
         GxWebStd.set_html_headers( context, 0, "", "");
         // Every callback here replies in the same shape: an inner array of values opened with
         // "[[", then ",101]" appended. A flag "X " with an empty message is written as
         // [["X",""],101].
         AddString("[["+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV16IndAcessoPermitido))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV28MsgErroPermissao))+"\""+"]");
         isValidOutput = false;
         AddString(",");AddString("101"+"]");
      }

      /// <summary>
      /// Passes the three key parts by ref to pnpp001, so the procedure may replace any of them.
      /// The values it returns, not the ones received, are pushed back and written to the reply.
      /// </summary>
      protected void XC_12_436( int A5DocNro ,
                                short A16UndCod ,
                                short A17DoeNroSequ )
      {
         new pnpp001( context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ) ;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
         AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
         GxWebStd.set_html_headers( context, 0, "", "");
         // Each number is formatted with a fixed width (6, 3 and 4) and no decimals, then
         // left-trimmed. Keys 42, 3 and 7 come out as [["42","3","7"],101].
         AddString("[["+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ".", "")))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\""+"]");
         bool isValidOutput = false;
         AddString(",");AddString("101"+"]");
      }

      /// <summary>
      /// Reopens this same page for the current record. The link is timt059.aspx followed by the
      /// instance values of A5DocNro, A16UndCod and A17DoeNroSequ, each URL-encoded and joined by
      /// commas, for example timt059.aspx?42,3,7.
      /// </summary>
      protected void XC_13_436( )
      {
         CallWebObject(formatLink("timt059.aspx") + "?" + UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A16UndCod) + "," + UrlEncode(""+A17DoeNroSequ));
         // Set right after the navigation call. The reply that follows carries an empty value
         // array.
         context.wjLocDisableFrm = 1;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[["+"]");
         bool isValidOutput = false;
         AddString(",");AddString("101"+"]");
      }

      /// <summary>
      /// Callback that records change history through garnorex301 on every call, with no check for
      /// changes. A520DoeCodAssi is received but not passed on.
      /// </summary>
      protected void XC_14_436( string AV14HstTipEntidade ,
                                string AV12HstCodEntidade ,
                                string AV42UsuCodCorr ,
                                string Gx_mode ,
                                string AV13HstCodEstacao ,
                                short A16UndCod ,
                                short A17DoeNroSequ ,
                                int AV11DvoNroItem ,
                                string A520DoeCodAssi )
      {
         bool isValidOutput;
         // garnorex301 takes all its arguments by ref, so any of them may come back altered. Each one
         // is pushed back to the client below so both sides hold the same values.
         new garnorex301( context ).execute( ref  AV14HstTipEntidade, ref  AV12HstCodEntidade, ref  AV42UsuCodCorr, ref  Gx_mode, ref  AV13HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV11DvoNroItem) ;
         AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
         AssignAttri("", false, "AV12HstCodEntidade", AV12HstCodEntidade);
         AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
         AssignAttri("", false, "Gx_mode", Gx_mode);
         AssignAttri("", false, "AV13HstCodEstacao", AV13HstCodEstacao);
         AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
         AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
         AssignAttri("", false, "AV11DvoNroItem", StringUtil.LTrimStr( (decimal)(AV11DvoNroItem), 6, 0));
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[["+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV14HstTipEntidade))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV12HstCodEntidade))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV42UsuCodCorr))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_mode))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV13HstCodEstacao))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11DvoNroItem), 6, 0, ".", "")))+"\""+"]");
         isValidOutput = false;
         AddString(",");AddString("101"+"]");
      }

      /// <summary>
      /// History callback with a change test. The values sent from the page for A20DoeDatAqui,
      /// A523DoeDatBaix, A19TpaCod and A18ForCod are compared with the instance fields
      /// O20DoeDatAqui, O523DoeDatBaix, O19TpaCod and O18ForCod.
      /// </summary>
      protected void XC_15_436( string AV14HstTipEntidade ,
                                string AV12HstCodEntidade ,
                                string AV42UsuCodCorr ,
                                string Gx_mode ,
                                string AV13HstCodEstacao ,
                                short A16UndCod ,
                                short A17DoeNroSequ ,
                                int AV11DvoNroItem ,
                                string A520DoeCodAssi ,
                                DateTime A20DoeDatAqui ,
                                DateTime A523DoeDatBaix ,
                                string A19TpaCod ,
                                int A18ForCod )
      {
         // A difference in any one of the four fields is enough to run garnorex301. If all four
         // match, no procedure runs and the eight values are echoed back unchanged. A19TpaCod is
         // compared with StringUtil.StrCmp; the dates and A18ForCod are compared with !=.
         if ( ( A20DoeDatAqui != O20DoeDatAqui ) || ( A523DoeDatBaix != O523DoeDatBaix ) || ( StringUtil.StrCmp(A19TpaCod, O19TpaCod) != 0 ) || ( A18ForCod != O18ForCod ) )
         {
            new garnorex301( context ).execute( ref  AV14HstTipEntidade, ref  AV12HstCodEntidade, ref  AV42UsuCodCorr, ref  Gx_mode, ref  AV13HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV11DvoNroItem) ;
            AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
            AssignAttri("", false, "AV12HstCodEntidade", AV12HstCodEntidade);
            AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "AV13HstCodEstacao", AV13HstCodEstacao);
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            AssignAttri("", false, "AV11DvoNroItem", StringUtil.LTrimStr( (decimal)(AV11DvoNroItem), 6, 0));
         }
         // The reply lists the same eight values in the same order as XC_14_436, whether or not
         // garnorex301 ran, so the client can read both replies the same way.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[["+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV14HstTipEntidade))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV12HstCodEntidade))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV42UsuCodCorr))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_mode))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV13HstCodEstacao))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11DvoNroItem), 6, 0, ".", "")))+"\""+"]");
         bool isValidOutput = false;
         AddString(",");AddString("101"+"]");
      }

      /// <summary>
      /// Calls gravaindicadormodificacaoemdocumento with the document number and the constant "S",
      /// then returns an empty value array.
      /// </summary>
      protected void XC_16_436( int A5DocNro )
      {
         new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[["+"]");
         bool isValidOutput = false;
         AddString(",");AddString("101"+"]");
      }

      /// <summary>
      /// Does the same work as XC_16_436 with its own document number argument.
      /// </summary>
      protected void XC_17_436( int A5DocNro )
      {
         new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[["+"]");
         bool isValidOutput = false;
         AddString(",");AddString("101"+"]");
      }

      /// <summary>
      /// Sets up the deletion-confirmation checkbox. It is bound to AV59ScrIndConfirmaEliminacao
      /// through the name vSCRINDCONFIRMAELIMINACAO, and its caption is sent to the client as
      /// TitleCaption.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavScrindconfirmaeliminacao.Name = "vSCRINDCONFIRMAELIMINACAO";
         chkavScrindconfirmaeliminacao.WebTags = "";
         chkavScrindconfirmaeliminacao.Caption = "Eliminar a assinatura e todos os seus fascículos";
         AssignProp("", false, chkavScrindconfirmaeliminacao_Internalname, "TitleCaption", chkavScrindconfirmaeliminacao.Caption, true);
         chkavScrindconfirmaeliminacao.CheckedValue = "false";
         // A false flag is assigned false again and pushed with AssignAttri, so the client holds
         // the value. A true flag is left as it stands and is not pushed from here.
         if ( (false==AV59ScrIndConfirmaEliminacao) )
         {
            AV59ScrIndConfirmaEliminacao = false;
            AssignAttri("", false, "AV59ScrIndConfirmaEliminacao", AV59ScrIndConfirmaEliminacao);
         }
      }

      /// <summary>
      /// Runs after the key fields are entered. Confirmation is cleared first, then getEqualNoModal
      /// runs, then the reference lookups, then focus is set and the standalone steps run.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // Resetting IsConfirmed to 0 and sending it means a confirmation given for an earlier
         // record does not carry over to the one just keyed.
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         /* Using cursor T004326 */
         pr_default.execute(24, new Object[] {A5DocNro});
         // Cursor status 101 is treated as "no row found". A ForeignKeyNotFound message is added
         // and AnyError is set to 1, but the method does not return; it goes on to the next
         // lookup.
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A13DocCodAssu = T004326_A13DocCodAssu[0];
         A516DocQtdVolu = T004326_A516DocQtdVolu[0];
         A1TidCod = T004326_A1TidCod[0];
         A9PerNro = T004326_A9PerNro[0];
         n9PerNro = T004326_n9PerNro[0];
         pr_default.close(24);
         /* Using cursor T004327 */
         pr_default.execute(25, new Object[] {A1TidCod});
         if ( (pr_default.getStatus(25) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A942TidDes = T004327_A942TidDes[0];
         A946TidIndNroT = T004327_A946TidIndNroT[0];
         pr_default.close(25);
         /* Using cursor T004328 */
         pr_default.execute(26, new Object[] {n9PerNro, A9PerNro});
         // The periodical and periodicity references are optional. Cursor 26 receives the null
         // flag n9PerNro along with the number, and a missing row is reported only when A9PerNro
         // is not 0. For cursor 27, a missing row is reported only when A266PrdCod is not blank
         // after trimming. With A9PerNro 0 and no row found, no message is added and AnyError is
         // unchanged.
         if ( (pr_default.getStatus(26) == 101) )
         {
            if ( ! ( 0 == A9PerNro ) )
            {
               GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A266PrdCod = T004328_A266PrdCod[0];
         n266PrdCod = T004328_n266PrdCod[0];
         A795PerDesLong = T004328_A795PerDesLong[0];
         pr_default.close(26);
         /* Using cursor T004329 */
         pr_default.execute(27, new Object[] {n266PrdCod, A266PrdCod});
         if ( (pr_default.getStatus(27) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A266PrdCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A826PrdDes = T004329_A826PrdDes[0];
         // Of all the values read in this method, only A826PrdDes is pushed to the client.
         AssignAttri("", false, "A826PrdDes", A826PrdDes);
         pr_default.close(27);
         /* Using cursor T004330 */
         pr_default.execute(28, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(28) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A987UndNomComp = T004330_A987UndNomComp[0];
         A988UndNomSigl = T004330_A988UndNomSigl[0];
         pr_default.close(28);
         // Focus moves to the acquisition date field once the lookups are done.
         GX_FocusControl = edtDoeDatAqui_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Both standalone steps run after the lookups, so they see the values filled in above;
         // the not-modal step runs first.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each of these four tests compares Gx_mode with one mode code using StringUtil.StrCmp and
      /// returns true only on a match. Because the codes differ, at most one test is true for a
      /// given Gx_mode.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true  ;
         }
         return false ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true  ;
         }
         return false ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true  ;
         }
         return false ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true  ;
         }
         return false ;
      }

   }

}
