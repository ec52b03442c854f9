/*
 * Holds part of the web form class caltatec: default control properties, combo and radio item
 * lists, four server-side callbacks and the validation pass for UndCod. initialize_properties and
 * init_web_controls set up the controls and fill empty attributes with defaults. The XC_ handlers
 * either write an audit entry through gravalog or navigate away, and then send one fixed AJAX
 * reply. Valid_Undcod copies combo selections into the A-prefixed attributes, redraws through
 * AfterKeyLoadScreen and Draw, and then pushes every attribute to the client and writes the
 * Z-prefixed values as hidden fields. All of these methods share the class's A, Z, n and Gx_mode
 * fields and the control objects.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class caltatec : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         // The theme is set before init_default_properties runs, so the default properties are
         // applied with that theme already in place.
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The hex literal is the RGB value for white, cast to int because Backcolor is an integer
         // property.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Unidades depositárias";
         // Each edit control has a Jsonclick string and an Enabled flag, where 1 means editable
         // and 0 means read-only. UndCod, UndDatFech and the Dscunidadesliberadas variable start
         // as 0, so they open read-only and every other field opens editable.
         edtavDscunidadesliberadas_Jsonclick = "";
         edtavDscunidadesliberadas_Enabled = 0;
         edtUndDatFech_Jsonclick = "";
         edtUndDatFech_Enabled = 0;
         edtUndEndArqu_Jsonclick = "";
         edtUndEndArqu_Enabled = 1;
         imgprompt_Scrcodlocalizacaopara_Visible = 1;
         imgprompt_Scrcodlocalizacaopara_Link = "";
         edtavScrcodlocalizacaopara_Jsonclick = "";
         edtavScrcodlocalizacaopara_Enabled = 1;
         imgprompt_Scrcodlocalizacaode_Visible = 1;
         imgprompt_Scrcodlocalizacaode_Link = "";
         edtavScrcodlocalizacaode_Jsonclick = "";
         edtavScrcodlocalizacaode_Enabled = 1;
         cmbUndTipNome_Jsonclick = "";
         cmbUndTipNome.Enabled = 1;
         cmbavScrindemprestimovencpendencia_Jsonclick = "";
         cmbavScrindemprestimovencpendencia.Enabled = 1;
         edtavScrqtddiasvencimentomulta_Jsonclick = "";
         edtavScrqtddiasvencimentomulta_Enabled = 1;
         cmbUndInd4_Jsonclick = "";
         cmbUndInd4.Enabled = 1;
         radUndInd3_Jsonclick = "";
         radUndInd3.Enabled = 1;
         radUndInd5_Jsonclick = "";
         radUndInd5.Enabled = 1;
         radUndIndPede_Jsonclick = "";
         radUndIndPede.Enabled = 1;
         edtUndDatLimi_Jsonclick = "";
         edtUndDatLimi_Enabled = 1;
         cmbUndIndRese_Jsonclick = "";
         cmbUndIndRese.Enabled = 1;
         edtUndEndEmai_Jsonclick = "";
         edtUndEndEmai_Enabled = 1;
         edtUndNroFone_Jsonclick = "";
         edtUndNroFone_Enabled = 1;
         edtUndNomResp_Jsonclick = "";
         edtUndNomResp_Enabled = 1;
         edtUndNomSigl_Jsonclick = "";
         edtUndNomSigl_Enabled = 1;
         edtUndNomComp_Jsonclick = "";
         edtUndNomComp_Enabled = 1;
         edtUndCod_Jsonclick = "";
         edtUndCod_Enabled = 0;
         // Button visibility flags all start at 1. Only the refresh and Button4 buttons also get
         // an Enabled flag here, and Valid_Undcod pushes those two flags to the client.
         bttBtndelete_Visible = 1;
         bttButton14_Visible = 1;
         bttButton13_Visible = 1;
         bttButton1_Visible = 1;
         bttButton12_Visible = 1;
         bttButton11_Visible = 1;
         bttButton4_Enabled = 1;
         bttButton4_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         // DisplayMode on the message list is set last, after all control defaults are in place.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      #region Canche
      /// <summary>
      /// Writes an audit entry with action code "INS" for unit A16UndCod by user AV9UsuCodCorr,
      /// then sends the AJAX reply. The pieces are concatenated in order, so the client receives
      /// exactly [[],101].
      /// </summary>
      protected void XC_14_4D130( short A16UndCod ,
                                 String AV9UsuCodCorr )
      {
         new gravalog(context ).execute(  "K", "",  A16UndCod,  AV9UsuCodCorr,  "INS",  "Incluiu unidade depositária ") ;
         ajax_sending_result() ;
         AddString( "[[") ;
         AddString( "]") ;
         bool sent = false;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
         ajax_end() ;
      }

      /// <summary>
      /// Same steps as XC_14_4D130, but the audit action code is "UPD".
      /// </summary>
      protected void XC_15_4D130( short A16UndCod ,
                                 String AV9UsuCodCorr )
      {
         new gravalog(context ).execute(  "K", "",  A16UndCod,  AV9UsuCodCorr,  "UPD",  "Alterou unidade depositária ") ;
         ajax_sending_result() ;
         AddString( "[[") ;
         AddString( "]") ;
         bool sent = false;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
         ajax_end() ;
      }

      /// <summary>
      /// Same steps as XC_14_4D130, but the audit action code is "DEL". The form-mode code checked
      /// by IsDlt is "DLT", so the two codes are different strings.
      /// </summary>
      protected void XC_16_4D130( short A16UndCod ,
                                 String AV9UsuCodCorr )
      {
         new gravalog(context ).execute(  "K", "",  A16UndCod,  AV9UsuCodCorr,  "DEL",  "Apagou unidade depositária ") ;
         ajax_sending_result() ;
         AddString( "[[") ;
         AddString( "]") ;
         bool sent = false;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
         ajax_end() ;
      }

      /// <summary>
      /// Navigates to talvinor154.aspx and sets wjLocDisableFrm so the current form is disabled while
      /// the page changes. It sends the same reply as the audit handlers.
      /// </summary>
      protected void XC_17_4D130( )
      {
         // formatLink builds the target URL, and CallWebObject sends the browser to it.
         CallWebObject(formatLink("talvinor154.aspx") );
         context.wjLocDisableFrm = 1;
         ajax_sending_result() ;
         AddString( "[[") ;
         AddString( "]") ;
         bool sent = false;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
         ajax_end() ;
      }

      #endregion
      /// <summary>
      /// Fills every combo and radio with its fixed code/label pairs. For three of the combos, an
      /// attribute that is blank after right-trimming is set to that combo's first code, its null
      /// flag is cleared, and the new value is pushed to the client. The ItemCount guard always
      /// passes here because items were just added.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbUndIndRese.Name = "UNDINDRESE";
         cmbUndIndRese.WebTags = "";
         cmbUndIndRese.addItem("S", "Sim", 0);
         cmbUndIndRese.addItem("N", "Não", 0);
         if ( cmbUndIndRese.ItemCount > 0 )
         {
            // RTrim makes a value of only spaces count as empty. For example, "  " becomes "", so
            // A1058UndIndRese becomes "N".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1058UndIndRese)) )
            {
               A1058UndIndRese = "N";
               n1058UndIndRese = false;
               AssignAttri("", false, "A1058UndIndRese", A1058UndIndRese);
            }
         }
         // The radios UNDINDPEDE, UNDIND5 and UNDIND3 get no default in this method, so a blank
         // value for them stays blank.
         radUndIndPede.Name = "UNDINDPEDE";
         radUndIndPede.WebTags = "";
         radUndIndPede.addItem("N", "Nenhuma", 0);
         radUndIndPede.addItem("S", "Senha", 0);
         radUndIndPede.addItem("B", "Biometria", 0);
         radUndInd5.Name = "UNDIND5";
         radUndInd5.WebTags = "";
         radUndInd5.addItem("S", "Sim", 0);
         radUndInd5.addItem("N", "Não", 0);
         radUndInd3.Name = "UNDIND3";
         radUndInd3.WebTags = "";
         radUndInd3.addItem("S", "Sim", 0);
         radUndInd3.addItem("N", "Não", 0);
         cmbUndInd4.Name = "UNDIND4";
         cmbUndInd4.WebTags = "";
         cmbUndInd4.addItem("N", "Não usa", 0);
         cmbUndInd4.addItem("M", "Usa com numeração manual", 0);
         cmbUndInd4.addItem("A", "Usa com numeração automática", 0);
         if ( cmbUndInd4.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1053UndInd4)) )
            {
               A1053UndInd4 = "N";
               n1053UndInd4 = false;
               AssignAttri("", false, "A1053UndInd4", A1053UndInd4);
            }
         }
         cmbavScrindemprestimovencpendencia.Name = "vSCRINDEMPRESTIMOVENCPENDENCIA";
         cmbavScrindemprestimovencpendencia.WebTags = "";
         cmbavScrindemprestimovencpendencia.addItem("S", "Sim", 0);
         cmbavScrindemprestimovencpendencia.addItem("N", "Não", 0);
         // This screen variable is not defaulted when blank. Whatever value it holds is replaced
         // by what getValidValue returns for it, and the result is pushed to the client.
         if ( cmbavScrindemprestimovencpendencia.ItemCount > 0 )
         {
            AV29ScrIndEmprestimoVencPendencia = cmbavScrindemprestimovencpendencia.getValidValue(AV29ScrIndEmprestimoVencPendencia);
            AssignAttri("", false, "AV29ScrIndEmprestimoVencPendencia", AV29ScrIndEmprestimoVencPendencia);
         }
         cmbUndTipNome.Name = "UNDTIPNOME";
         cmbUndTipNome.WebTags = "";
         cmbUndTipNome.addItem("G", "Usar nome global", 0);
         cmbUndTipNome.addItem("U", "Usar nome da unidade", 0);
         if ( cmbUndTipNome.ItemCount > 0 )
         {
            // When the value is blank it falls back to "G", the first code in the list.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1119UndTipNome)) )
            {
               A1119UndTipNome = "G";
               n1119UndTipNome = false;
               AssignAttri("", false, "A1119UndTipNome", A1119UndTipNome);
            }
         }
      }

      /// <summary>
      /// Resets the confirmation state to 0 before reloading the record through getEqualNoModal. It
      /// then puts focus on the full-name field and runs the two standalone steps,
      /// standaloneNotModal first and then standaloneModal.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         // LTrimStr with 4 digits and 0 decimals turns 0 into "0" before it is sent as the
         // IsConfirmed attribute.
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtUndNomComp_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// These four checks compare Gx_mode exactly with the codes "INS", "DLT", "UPD" and "DSP".
      /// Any other value, including an empty mode, makes all four return false.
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
      /// Runs when UndCod is validated. It copies the current combo selections into their
      /// attributes and clears the matching null flags. It then marks the request as handled,
      /// reloads and redraws the screen, and finally re-sends every attribute and its Z counterpart
      /// so the client and the hidden fields match server state.
      /// </summary>
      public void Valid_Undcod( )
      {
         n1051UndInd2 = false;
         AV29ScrIndEmprestimoVencPendencia = cmbavScrindemprestimovencpendencia.CurrentValue;
         n1050UndInd1 = false;
         n1052UndInd3 = false;
         n1053UndInd4 = false;
         // Each combo is read into its attribute and then written back from that attribute, so the
         // combo and the attribute hold the same value before the screen is reloaded.
         A1053UndInd4 = cmbUndInd4.CurrentValue;
         n1053UndInd4 = false;
         cmbUndInd4.CurrentValue = A1053UndInd4;
         n1106UndInd5 = false;
         n1119UndTipNome = false;
         A1119UndTipNome = cmbUndTipNome.CurrentValue;
         n1119UndTipNome = false;
         cmbUndTipNome.CurrentValue = A1119UndTipNome;
         n1058UndIndRese = false;
         A1058UndIndRese = cmbUndIndRese.CurrentValue;
         n1058UndIndRese = false;
         cmbUndIndRese.CurrentValue = A1058UndIndRese;
         n1059UndIndPede = false;
         // wbHandled is set to 1 before AfterKeyLoadScreen and Draw run.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // The steps after Draw normalize values the reload may have changed. Radio values are
         // right-trimmed, and combo values go through getValidValue, with each combo's
         // CurrentValue kept equal to its attribute.
         A1052UndInd3 = StringUtil.RTrim( A1052UndInd3);
         n1052UndInd3 = false;
         if ( cmbUndInd4.ItemCount > 0 )
         {
            A1053UndInd4 = cmbUndInd4.getValidValue(A1053UndInd4);
            n1053UndInd4 = false;
            cmbUndInd4.CurrentValue = A1053UndInd4;
         }
         if ( cmbUndIndRese.ItemCount > 0 )
         {
            A1058UndIndRese = cmbUndIndRese.getValidValue(A1058UndIndRese);
            n1058UndIndRese = false;
            cmbUndIndRese.CurrentValue = A1058UndIndRese;
         }
         A1059UndIndPede = StringUtil.RTrim( A1059UndIndPede);
         n1059UndIndPede = false;
         A1106UndInd5 = StringUtil.RTrim( A1106UndInd5);
         n1106UndInd5 = false;
         if ( cmbUndTipNome.ItemCount > 0 )
         {
            A1119UndTipNome = cmbUndTipNome.getValidValue(A1119UndTipNome);
            n1119UndTipNome = false;
            cmbUndTipNome.CurrentValue = A1119UndTipNome;
         }
         // From here on each attribute is sent to the client by name. Strings are right-trimmed
         // and dates use the 99/99/9999 mask. For every radio or combo, CurrentValue is updated as
         // well and the control's Values property is re-sent from ToJavascriptSource, so the
         // control matches the attribute.
         AssignAttri("", false, "A984UndCampo1L", StringUtil.RTrim( A984UndCampo1L));
         AssignAttri("", false, "A987UndNomComp", StringUtil.RTrim( A987UndNomComp));
         AssignAttri("", false, "A988UndNomSigl", StringUtil.RTrim( A988UndNomSigl));
         AssignAttri("", false, "A986UndIndTomb", StringUtil.RTrim( A986UndIndTomb));
         AssignAttri("", false, "A985UndDatFech", context.localUtil.Format(A985UndDatFech, "99/99/9999"));
         AssignAttri("", false, "A1050UndInd1", StringUtil.RTrim( A1050UndInd1));
         AssignAttri("", false, "A1051UndInd2", StringUtil.RTrim( A1051UndInd2));
         AssignAttri("", false, "A1052UndInd3", StringUtil.RTrim( A1052UndInd3));
         radUndInd3.CurrentValue = StringUtil.RTrim( A1052UndInd3);
         AssignProp("", false, radUndInd3_Internalname, "Values", radUndInd3.ToJavascriptSource(), true);
         AssignAttri("", false, "A1053UndInd4", StringUtil.RTrim( A1053UndInd4));
         cmbUndInd4.CurrentValue = StringUtil.RTrim( A1053UndInd4);
         AssignProp("", false, cmbUndInd4_Internalname, "Values", cmbUndInd4.ToJavascriptSource(), true);
         AssignAttri("", false, "A1054UndDatLimi", context.localUtil.Format(A1054UndDatLimi, "99/99/9999"));
         AssignAttri("", false, "A1055UndNomResp", StringUtil.RTrim( A1055UndNomResp));
         AssignAttri("", false, "A1056UndNroFone", StringUtil.RTrim( A1056UndNroFone));
         AssignAttri("", false, "A1057UndEndEmai", StringUtil.RTrim( A1057UndEndEmai));
         AssignAttri("", false, "A1058UndIndRese", StringUtil.RTrim( A1058UndIndRese));
         cmbUndIndRese.CurrentValue = StringUtil.RTrim( A1058UndIndRese);
         AssignProp("", false, cmbUndIndRese_Internalname, "Values", cmbUndIndRese.ToJavascriptSource(), true);
         AssignAttri("", false, "A1059UndIndPede", StringUtil.RTrim( A1059UndIndPede));
         radUndIndPede.CurrentValue = StringUtil.RTrim( A1059UndIndPede);
         AssignProp("", false, radUndIndPede_Internalname, "Values", radUndIndPede.ToJavascriptSource(), true);
         AssignAttri("", false, "A1105UndEndArqu", StringUtil.RTrim( A1105UndEndArqu));
         AssignAttri("", false, "A1106UndInd5", StringUtil.RTrim( A1106UndInd5));
         radUndInd5.CurrentValue = StringUtil.RTrim( A1106UndInd5);
         AssignProp("", false, radUndInd5_Internalname, "Values", radUndInd5.ToJavascriptSource(), true);
         AssignAttri("", false, "A1119UndTipNome", StringUtil.RTrim( A1119UndTipNome));
         cmbUndTipNome.CurrentValue = StringUtil.RTrim( A1119UndTipNome);
         AssignProp("", false, cmbUndTipNome_Internalname, "Values", cmbUndTipNome.ToJavascriptSource(), true);
         // Gx_mode is sent with the other attributes, so the client holds the same mode the IsIns,
         // IsDlt, IsUpd and IsDsp checks read.
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // Z-prefixed values go into hidden form fields, so they are posted back with the next
         // request. NToC formats UndCod with length 3 and no decimals, and LTrim drops any leading
         // padding, so 7 is written as "7".
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z984UndCampo1L", StringUtil.RTrim( Z984UndCampo1L));
         GxWebStd.gx_hidden_field( context, "Z987UndNomComp", StringUtil.RTrim( Z987UndNomComp));
         GxWebStd.gx_hidden_field( context, "Z988UndNomSigl", StringUtil.RTrim( Z988UndNomSigl));
         GxWebStd.gx_hidden_field( context, "Z986UndIndTomb", StringUtil.RTrim( Z986UndIndTomb));
         GxWebStd.gx_hidden_field( context, "Z985UndDatFech", context.localUtil.Format(Z985UndDatFech, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z1050UndInd1", StringUtil.RTrim( Z1050UndInd1));
         GxWebStd.gx_hidden_field( context, "Z1051UndInd2", StringUtil.RTrim( Z1051UndInd2));
         GxWebStd.gx_hidden_field( context, "Z1052UndInd3", StringUtil.RTrim( Z1052UndInd3));
         GxWebStd.gx_hidden_field( context, "Z1053UndInd4", StringUtil.RTrim( Z1053UndInd4));
         GxWebStd.gx_hidden_field( context, "Z1054UndDatLimi", context.localUtil.Format(Z1054UndDatLimi, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z1055UndNomResp", StringUtil.RTrim( Z1055UndNomResp));
         GxWebStd.gx_hidden_field( context, "Z1056UndNroFone", StringUtil.RTrim( Z1056UndNroFone));
         GxWebStd.gx_hidden_field( context, "Z1057UndEndEmai", StringUtil.RTrim( Z1057UndEndEmai));
         GxWebStd.gx_hidden_field( context, "Z1058UndIndRese", StringUtil.RTrim( Z1058UndIndRese));
         GxWebStd.gx_hidden_field( context, "Z1059UndIndPede", StringUtil.RTrim( Z1059UndIndPede));
         GxWebStd.gx_hidden_field( context, "Z1105UndEndArqu", StringUtil.RTrim( Z1105UndEndArqu));
         GxWebStd.gx_hidden_field( context, "Z1106UndInd5", StringUtil.RTrim( Z1106UndInd5));
         GxWebStd.gx_hidden_field( context, "Z1119UndTipNome", StringUtil.RTrim( Z1119UndTipNome));
         // Only these two buttons have their Enabled state re-sent, as 5-digit integers without
         // decimals.
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttButton4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton4_Enabled), 5, 0), true);
         // The hidden fields that close the form are written last, after all the Z fields.
         SendCloseFormHiddens( ) ;
      }

      protected override bool IsSpaSupported( )
      {
         // Returning false marks this form as not supporting single-page-application navigation.
         return false ;
      }
   }
}
