/*
 * Maintains per-unit loan settings: a header record keyed by unit (A16UndCod) and reader type
 * (A51TiuCod) that holds an item limit, and grid Grid1 at level 129, where each row holds one
 * category's deadline type, quantities, weekday, hour, minute and suspension days. Values come in
 * three sets: A fields hold current values, O fields hold a snapshot to compare against, and Z
 * fields hold the originally loaded values. The init methods reset these sets and the screen
 * controls. The XC_ callbacks call pmip088, garnorex099 or gravalog, then write a small JSON array
 * ending in ",101" to the response. Row audit callbacks compare A with O, so only fields that
 * changed are logged.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class timt087 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns the same fixed description that initialize_properties uses as the form caption.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Configurações dos empréstimos por unidade depositária" ;
      }

      /// <summary>
      /// Clears the header's non-key fields and messages and pushes each cleared value to the
      /// client. The key fields A16UndCod and A51TiuCod are left alone.
      /// </summary>
      protected void InitializeNonKey4C128( )
      {
         AV11MsgErroPermissao = "";
         AssignAttri("", false, "AV11MsgErroPermissao", AV11MsgErroPermissao);
         Gx_msg = "";
         AssignAttri("", false, "Gx_msg", Gx_msg);
         AV12TemErro = "";
         AssignAttri("", false, "AV12TemErro", AV12TemErro);
         A420CeuQtdMaxI = 0;
         AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
         A419CeuCampo1L = "";
         AssignAttri("", false, "A419CeuCampo1L", A419CeuCampo1L);
         // The snapshot is taken after the reset, so it is 0. With O420CeuQtdMaxI at 0, the
         // lowering test in XC_3_4C128 cannot pass for a non-negative limit until O420CeuQtdMaxI
         // is assigned again.
         O420CeuQtdMaxI = A420CeuQtdMaxI ;
         AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
         // Z values are reset but not sent here. Valid_Tiucod sends them later as hidden fields.
         Z420CeuQtdMaxI = 0;
         Z419CeuCampo1L = "";
      }

      /// <summary>
      /// Unlike InitAll4C129, this resets no key, so the unit and reader type survive a header
      /// reset.
      /// </summary>
      protected void InitAll4C128( )
      {
         InitializeNonKey4C128 ();
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets one grid row's non-key fields. Numbers become 0 and strings become empty, except
      /// for three defaults: deadline type "C", hour 22 and weekday 9. Setting an n-flag to false
      /// marks that value as not null.
      /// </summary>
      protected void InitializeNonKey4C129( )
      {
         AV7HstAlterouTipo = "";
         AssignAttri("", false, "AV7HstAlterouTipo", AV7HstAlterouTipo);
         A190CaeNom = "";
         A1066CaeIndAcum = "";
         n1066CaeIndAcum = false ;
         A394CaeIndVesp = "";
         AssignAttri("", false, "A394CaeIndVesp", A394CaeIndVesp);
         A413CecQtdPraz = 0;
         A412CecQtdMaxI = 0;
         A414CecQtdSusp = 0;
         A411CecMinSema = 0;
         A410CecMinSaba = 0;
         AssignAttri("", false, "A410CecMinSaba", StringUtil.LTrimStr( (decimal)(A410CecMinSaba), 2, 0));
         A408CecHorSaba = 0;
         AssignAttri("", false, "A408CecHorSaba", StringUtil.LTrimStr( (decimal)(A408CecHorSaba), 2, 0));
         A407CecCampo1L = "";
         AssignAttri("", false, "A407CecCampo1L", A407CecCampo1L);
         A1126CecInd1 = "";
         n1126CecInd1 = false ;
         AssignAttri("", false, "A1126CecInd1", A1126CecInd1);
         A1127CedInd2 = "";
         n1127CedInd2 = false ;
         AssignAttri("", false, "A1127CedInd2", A1127CedInd2);
         // These defaults match init_web_controls, where "C" is the first deadline type and 9 is
         // "Qualquer". init_web_controls also falls back to "C" and 9 when the value is blank or
         // 0.
         A415CecTipPraz = "C";
         A409CecHorSema = 22;
         A1125CecNroDiaS = 9;
         n1125CecNroDiaS = false ;
         // O snapshots are taken after the defaults, so a new row's audit compares against them.
         // If the user keeps hour 22, XC_23_4C129 logs nothing; if the user changes it to 18, it
         // logs 22 to 18.
         O412CecQtdMaxI = A412CecQtdMaxI ;
         O415CecTipPraz = A415CecTipPraz ;
         O413CecQtdPraz = A413CecQtdPraz ;
         O1125CecNroDiaS = A1125CecNroDiaS ;
         n1125CecNroDiaS = false ;
         O409CecHorSema = A409CecHorSema ;
         O411CecMinSema = A411CecMinSema ;
         O414CecQtdSusp = A414CecQtdSusp ;
         // Z values go back to empty or 0, not to the defaults, so they differ from A for a fresh
         // row.
         Z415CecTipPraz = "";
         Z409CecHorSema = 0;
         Z1125CecNroDiaS = 0;
         Z413CecQtdPraz = 0;
         Z412CecQtdMaxI = 0;
         Z414CecQtdSusp = 0;
         Z411CecMinSema = 0;
         Z410CecMinSaba = 0;
         Z408CecHorSaba = 0;
         Z407CecCampo1L = "";
         Z1126CecInd1 = "";
         Z1127CedInd2 = "";
      }

      /// <summary>
      /// The category key is zeroed before the other fields. XC_17_4C129 and XC_18_4C129 log only
      /// when A24CaeCod is greater than 0, so a row reset this way writes no log entry.
      /// </summary>
      protected void InitAll4C129( )
      {
         A24CaeCod = 0;
         InitializeNonKey4C129 ();
      }

      /// <summary>
      /// Copies the i-prefixed values into the three fields that have insert defaults (deadline
      /// type, hour and weekday). It also marks the weekday as not null.
      /// </summary>
      protected void StandaloneModalInsert4C129( )
      {
         A415CecTipPraz = i415CecTipPraz;
         A409CecHorSema = i409CecHorSema;
         A1125CecNroDiaS = i1125CecNroDiaS;
         n1125CecNroDiaS = false ;
      }

      /// <summary>
      /// Adds the theme stylesheet with the cache-invalidation token, then every script in
      /// Form.Jscriptsrc. The list is 1-based and the loop runs up to Count inclusive. Each script
      /// gets the same fixed query string.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // RTrim strips padding from the stored path before it is emitted.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20244171315511", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The message script is versioned by the cache-invalidation token, while the form's own
      /// script uses a fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("timt087.js", "?20244171315511", false, true);
      }

      /// <summary>
      /// Restores the enabled state of the three category columns from the def-prefixed values.
      /// </summary>
      protected void init_level_properties129( )
      {
         cmbCaeIndAcum.Enabled = defcmbCaeIndAcum_Enabled;
         edtCaeNom_Enabled = defedtCaeNom_Enabled;
         edtCaeCod_Enabled = defedtCaeCod_Enabled;
      }

      /// <summary>
      /// These internal names are the control IDs that AssignProp and the client script use. Grid
      /// combo controls are renamed per row in init_web_controls by adding the four-digit row
      /// index.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhopopup_table1_voltar_Internalname = "CABECALHOPOPUP_TABLE1_VOLTAR";
         bttCabecalhopopup_table1_help_Internalname = "CABECALHOPOPUP_TABLE1_HELP";
         bttCabecalhopopup_table1_refresh_Internalname = "CABECALHOPOPUP_TABLE1_REFRESH";
         lblCabecalhopopup_table1_textblock1_Internalname = "CABECALHOPOPUP_TABLE1_TEXTBLOCK1";
         tblCabecalhopopup_table1_table1_Internalname = "CABECALHOPOPUP_TABLE1_TABLE1";
         tblCabecalhopopup_table1_Internalname = "CABECALHOPOPUP_TABLE1";
         tblCabecalhopopup_Internalname = "CABECALHOPOPUP";
         bttButton2_Internalname = "BUTTON2";
         bttBotaoeliminar_Internalname = "BOTAOELIMINAR";
         edtUndCod_Internalname = "UNDCOD";
         edtTiuCod_Internalname = "TIUCOD";
         edtCeuQtdMaxI_Internalname = "CEUQTDMAXI";
         edtCaeCod_Internalname = "CAECOD";
         edtCaeNom_Internalname = "CAENOM";
         cmbCaeIndAcum_Internalname = "CAEINDACUM";
         edtCecQtdMaxI_Internalname = "CECQTDMAXI";
         cmbCecTipPraz_Internalname = "CECTIPPRAZ";
         edtCecQtdPraz_Internalname = "CECQTDPRAZ";
         cmbCecNroDiaS_Internalname = "CECNRODIAS";
         edtCecHorSema_Internalname = "CECHORSEMA";
         edtCecMinSema_Internalname = "CECMINSEMA";
         edtCecQtdSusp_Internalname = "CECQTDSUSP";
         divTable1_Internalname = "TABLE1";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_24_Internalname = "PROMPT_24";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets the theme and control names, then the defaults. In the grid, category name and
      /// accumulation flag are read-only. In the header, UndCod and TiuCod are disabled, so the
      /// item limit is the only editable header field.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Configurações dos empréstimos por unidade depositária";
         edtCecQtdSusp_Jsonclick = "";
         edtCecMinSema_Jsonclick = "";
         edtCecHorSema_Jsonclick = "";
         cmbCecNroDiaS_Jsonclick = "";
         edtCecQtdPraz_Jsonclick = "";
         cmbCecTipPraz_Jsonclick = "";
         edtCecQtdMaxI_Jsonclick = "";
         cmbCaeIndAcum_Jsonclick = "";
         edtCaeNom_Jsonclick = "";
         imgprompt_24_Visible = 1;
         imgprompt_24_Link = "";
         imgprompt_24_Visible = 1;
         edtCaeCod_Jsonclick = "";
         // The grid takes a theme CSS class, and collapsing and selection are both turned off.
         subGrid1_Class = "MultiAcervo_GridListagem";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         edtCecQtdSusp_Enabled = 1;
         edtCecMinSema_Enabled = 1;
         edtCecHorSema_Enabled = 1;
         cmbCecNroDiaS.Enabled = 1;
         edtCecQtdPraz_Enabled = 1;
         cmbCecTipPraz.Enabled = 1;
         edtCecQtdMaxI_Enabled = 1;
         cmbCaeIndAcum.Enabled = 0;
         edtCaeNom_Enabled = 0;
         edtCaeCod_Enabled = 1;
         subGrid1_Header = "";
         edtCeuQtdMaxI_Jsonclick = "";
         edtCeuQtdMaxI_Enabled = 1;
         edtTiuCod_Jsonclick = "";
         edtTiuCod_Enabled = 0;
         edtUndCod_Jsonclick = "";
         edtUndCod_Enabled = 0;
         bttBotaoeliminar_Enabled = 1;
         bttBotaoeliminar_Visible = 1;
         bttButton2_Enabled = 1;
         bttButton2_Visible = 1;
         bttCabecalhopopup_table1_refresh_Enabled = 1;
         bttCabecalhopopup_table1_refresh_Visible = 1;
         bttCabecalhopopup_table1_help_Visible = 1;
         bttCabecalhopopup_table1_voltar_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Callback that checks access: pmip088 takes the user code and unit and returns an access
      /// flag and a message. Both are stored and pushed to the client, and the response is written
      /// as [["flag","message"],101].
      /// </summary>
      protected void XC_2_4C128( string AV13UsuCodCorr ,
                                 short A16UndCod ,
                                 short A420CeuQtdMaxI )
      {
         new pmip088(context ).execute( AV13UsuCodCorr, A16UndCod, out  AV8IndAcessoPermitido, out  AV11MsgErroPermissao) ;
         AssignAttri("", false, "AV8IndAcessoPermitido", AV8IndAcessoPermitido);
         AssignAttri("", false, "AV11MsgErroPermissao", AV11MsgErroPermissao);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         // EncodeJSConstant escapes each value for use inside a JavaScript string literal. RTrim
         // removes fixed-width padding first.
         AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV8IndAcessoPermitido))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV11MsgErroPermissao))+"\"");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      protected void XC_3_4C128( short A16UndCod ,
                                 string A51TiuCod ,
                                 short A420CeuQtdMaxI ,
                                 string AV12TemErro ,
                                 string Gx_msg )
      {
         // The garnorex099 check runs only when the overall item limit is lowered below the value
         // loaded with the record; raising it or leaving it equal skips the check, and its outputs
         // AV12TemErro and Gx_msg come back unchanged.
         if ( A420CeuQtdMaxI < O420CeuQtdMaxI )
         {
            new garnorex099(context ).execute( ref  A16UndCod, ref  A51TiuCod, ref  A420CeuQtdMaxI, ref  AV12TemErro, ref  Gx_msg) ;
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            // Key fields changed by garnorex099 are re-signed in their hidden hashes so the posted
            // keys still pass the integrity check on submit.
            GxWebStd.gx_hidden_field( context, "gxhash_UNDCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A16UndCod), "ZZ9"), context));
            AssignAttri("", false, "A51TiuCod", A51TiuCod);
            GxWebStd.gx_hidden_field( context, "gxhash_TIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A51TiuCod, "@!")), context));
            AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
            AssignAttri("", false, "AV12TemErro", AV12TemErro);
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         // The response always carries all five values in this order: unit, reader type, limit,
         // error flag and message. When the check is skipped they are the input values.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         // Numbers are converted with NToC at widths 3 and 4, with no decimals and no thousands
         // separator, then left-trimmed. For example, unit 7 becomes "7".
         AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A51TiuCod))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A420CeuQtdMaxI), 4, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV12TemErro))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_msg))+"\"");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Logs the insertion of a header configuration for the unit and user through gravalog with
      /// action "INS". The client gets an empty result array.
      /// </summary>
      protected void XC_5_4C128( short A16UndCod ,
                                 string AV13UsuCodCorr )
      {
         // Unlike the grid callbacks, unit and user come in as parameters here, not from the form
         // fields.
         new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "INS", "Incluiu configuração para empréstimo ");
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Same as XC_5_4C128, but logs a deletion with action "DEL".
      /// </summary>
      protected void XC_6_4C128( short A16UndCod ,
                                 string AV13UsuCodCorr )
      {
         new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "DEL", "Apagou configuração para empréstimo ");
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Logs the insertion of a category row, with AV7HstAlterouTipo appended to the text. Rows
      /// without a positive category key are skipped.
      /// </summary>
      protected void XC_17_4C129( )
      {
         if ( A24CaeCod > 0 )
         {
            new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "INS", "Incluiu categoria de conf. para empréstimo. "+AV7HstAlterouTipo);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// The deletion counterpart of XC_17_4C129, with the same positive-key guard.
      /// </summary>
      protected void XC_18_4C129( )
      {
         if ( A24CaeCod > 0 )
         {
            new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "DEL", "Apagou categoria de conf. para empréstimo. "+AV7HstAlterouTipo);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Logs the item-limit change only when the value differs from its O snapshot. For example,
      /// O=5 and A=8 gives "&lt;AV7&gt;. Qtd. itens: 5 para 8". The old value goes through Str and
      /// Trim; the new one is formatted with picture "ZZZ9".
      /// </summary>
      protected void XC_19_4C129( )
      {
         if ( A412CecQtdMaxI != O412CecQtdMaxI )
         {
            new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "UPD", AV7HstAlterouTipo+". Qtd. itens: "+StringUtil.Trim( StringUtil.Str( (decimal)(O412CecQtdMaxI), 10, 0))+" para "+context.localUtil.Format( (decimal)(A412CecQtdMaxI), "ZZZ9"));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// The deadline type is a one-letter code and is compared with StrCmp. Changing "C" to "H"
      /// logs "Tipo prazo: C para H".
      /// </summary>
      protected void XC_20_4C129( )
      {
         if ( StringUtil.StrCmp(A415CecTipPraz, O415CecTipPraz) != 0 )
         {
            new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "UPD", AV7HstAlterouTipo+". Tipo prazo: "+O415CecTipPraz+" para "+A415CecTipPraz);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Logs the deadline quantity change, using picture "ZZ9" for the new value, only when it
      /// differs from the snapshot.
      /// </summary>
      protected void XC_21_4C129( )
      {
         if ( A413CecQtdPraz != O413CecQtdPraz )
         {
            new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "UPD", AV7HstAlterouTipo+". Prazo: "+StringUtil.Trim( StringUtil.Str( (decimal)(O413CecQtdPraz), 10, 0))+" para "+context.localUtil.Format( (decimal)(A413CecQtdPraz), "ZZ9"));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Logs the weekday change. For example, going from 9 ("Qualquer" in the combo) to 2 logs
      /// "Dia da semana: 9 para 2".
      /// </summary>
      protected void XC_22_4C129( )
      {
         if ( A1125CecNroDiaS != O1125CecNroDiaS )
         {
            new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "UPD", AV7HstAlterouTipo+". Dia da semana: "+StringUtil.Trim( StringUtil.Str( (decimal)(O1125CecNroDiaS), 10, 0))+" para "+context.localUtil.Format( (decimal)(A1125CecNroDiaS), "9"));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Logs the hour limit change when it differs from the snapshot. Unlike XC_19_4C129, the old
      /// value here is not passed through Trim.
      /// </summary>
      protected void XC_23_4C129( )
      {
         if ( A409CecHorSema != O409CecHorSema )
         {
            new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "UPD", AV7HstAlterouTipo+". Hora máxima: "+StringUtil.Str( (decimal)(O409CecHorSema), 10, 0)+" para "+context.localUtil.Format( (decimal)(A409CecHorSema), "Z9"));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Same pattern as the hour callback, for the minute limit.
      /// </summary>
      protected void XC_24_4C129( )
      {
         if ( A411CecMinSema != O411CecMinSema )
         {
            new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "UPD", AV7HstAlterouTipo+". Minuto máximo: "+StringUtil.Str( (decimal)(O411CecMinSema), 10, 0)+" para "+context.localUtil.Format( (decimal)(A411CecMinSema), "Z9"));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Logs the suspension-day count change, with the old value trimmed and the new one formatted
      /// with "ZZZ9".
      /// </summary>
      protected void XC_25_4C129( )
      {
         if ( A414CecQtdSusp != O414CecQtdSusp )
         {
            new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "UPD", AV7HstAlterouTipo+". Dia suspensão: "+StringUtil.Trim( StringUtil.Str( (decimal)(O414CecQtdSusp), 10, 0))+" para "+context.localUtil.Format( (decimal)(A414CecQtdSusp), "ZZZ9"));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(","+"101");
         AddString("]");
         return  ;
      }

      /// <summary>
      /// Builds the new grid rows requested by an AJAX call. The mode is forced to insert, so every
      /// row is rendered as a new row with default values.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_51129( ) ;
         // Renders rows from the current index through nRC_GXsfl_51 inclusive. Header rules run
         // before the row-level rules, and the combos are rebuilt before each row is sent.
         while ( ( nGXsfl_51_idx <= nRC_GXsfl_51 ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal4C129( ) ;
            standaloneModal4C129( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow4C129( ) ;
            nGXsfl_51_idx = (short)(nGXsfl_51_idx+1);
            // The row index string is zero-padded to four digits, so 7 becomes "0007".
            // SubsflControlProps_51129 must then run again so the control names use the new index.
            sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
            SubsflControlProps_51129( ) ;
         }
         // After the loop, the whole grid container is serialized as JSON into the response.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
         /* End function gxnrGrid1_newrow */
      }

      /// <summary>
      /// Names each combo after the current row and loads its items. It then brings the field
      /// values into range: the accumulation flag goes through getValidValue, a blank deadline type
      /// becomes "C", and weekday 0 becomes 9.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "CAEINDACUM_" + sGXsfl_51_idx;
         cmbCaeIndAcum.Name = GXCCtl;
         cmbCaeIndAcum.WebTags = "";
         cmbCaeIndAcum.addItem("S", "Sim", 0);
         cmbCaeIndAcum.addItem("N", "Não", 0);
         if ( cmbCaeIndAcum.ItemCount > 0 )
         {
            // getValidValue maps the stored flag onto one of the combo's items. Setting
            // n1066CaeIndAcum to false then marks the value as present.
            A1066CaeIndAcum = cmbCaeIndAcum.getValidValue(A1066CaeIndAcum);
            n1066CaeIndAcum = false ;
         }
         GXCCtl = "CECTIPPRAZ_" + sGXsfl_51_idx;
         cmbCecTipPraz.Name = GXCCtl;
         cmbCecTipPraz.WebTags = "";
         cmbCecTipPraz.addItem("C", "Dias corridos", 0);
         cmbCecTipPraz.addItem("D", "Dias úteis", 0);
         cmbCecTipPraz.addItem("H", "Horas", 0);
         cmbCecTipPraz.addItem("R", "Dias corridos/Horas", 0);
         if ( cmbCecTipPraz.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A415CecTipPraz)) )
            {
               A415CecTipPraz = "C";
            }
         }
         GXCCtl = "CECNRODIAS_" + sGXsfl_51_idx;
         cmbCecNroDiaS.Name = GXCCtl;
         cmbCecNroDiaS.WebTags = "";
         cmbCecNroDiaS.addItem("1", "Domingo", 0);
         cmbCecNroDiaS.addItem("2", "Segunda", 0);
         cmbCecNroDiaS.addItem("3", "Terça", 0);
         cmbCecNroDiaS.addItem("4", "Quarta", 0);
         cmbCecNroDiaS.addItem("5", "Quinta", 0);
         cmbCecNroDiaS.addItem("6", "Sexta", 0);
         cmbCecNroDiaS.addItem("7", "Sábado", 0);
         cmbCecNroDiaS.addItem("9", "Qualquer", 0);
         if ( cmbCecNroDiaS.ItemCount > 0 )
         {
            if ( 0 == A1125CecNroDiaS )
            {
               A1125CecNroDiaS = 9;
               n1125CecNroDiaS = false ;
            }
         }
      }

      /// <summary>
      /// Runs after the header key is entered. It resets the confirmation state, reads the record
      /// by key, then checks that the unit and the reader type exist.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         pr_default.execute(23, new Object[] {A16UndCod});
         // Status 101 after a cursor runs is the not-found case here. It adds a ForeignKeyNotFound
         // message and sets AnyError. Each cursor is closed after its check, whatever the result.
         if ( (pr_default.getStatus(23) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         pr_default.close(23);
         pr_default.execute(24, new Object[] {A51TiuCod});
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         pr_default.close(24);
         // Focus moves to the item limit, the header field the user can edit.
         GX_FocusControl = edtCeuQtdMaxI_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Mode tests compare Gx_mode against a fixed code with StrCmp. This one is true only for
      /// "INS"; an empty or any other mode gives false.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only when the mode is "DLT".
      /// </summary>
      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only when the mode is "UPD".
      /// </summary>
      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only when the mode is "DSP".
      /// </summary>
      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// AJAX validation for the reader type field. It marks the request as handled, then loads and
      /// validates the key and redraws the form. After that it sends the integrity hashes, the
      /// header values and the mode.
      /// </summary>
      public void Valid_Tiucod( )
      {
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A420CeuQtdMaxI), 4, 0, ".", "")));
         AssignAttri("", false, "A419CeuCampo1L", StringUtil.RTrim( A419CeuCampo1L));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // Z values go out as hidden fields so the next post carries the originally loaded key and
         // values.
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z51TiuCod", StringUtil.RTrim( Z51TiuCod));
         GxWebStd.gx_hidden_field( context, "Z420CeuQtdMaxI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z420CeuQtdMaxI), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z419CeuCampo1L", StringUtil.RTrim( Z419CeuCampo1L));
         AssignAttri("", false, "O420CeuQtdMaxI", StringUtil.LTrim( StringUtil.NToC( (decimal)(O420CeuQtdMaxI), 4, 0, ",", "")));
         // Pushes the current enabled state of the refresh, delete and save-type buttons, which
         // the key load and standalone rules may have changed.
         AssignProp("", false, bttCabecalhopopup_table1_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhopopup_table1_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttBotaoeliminar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaoeliminar_Enabled), 5, 0), true);
         AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
         SendCloseFormHiddens( ) ;
      }

   }

}
