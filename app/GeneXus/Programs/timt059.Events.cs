/*
 * Handles the button events and screen setup for a web form over a record whose URLs carry a
 * document number, a unit code and a sequence (A5DocNro, A16UndCod, A17DoeNroSequ). Most guarded
 * handlers chain their checks through the shared flag AV37TemErro. Each step runs only while the
 * flag is "N". A failing step sets it to "S" and leaves its text in Gx_msg, and the final branch
 * either performs the action or shows that text. The navigation handlers ask pimp022 for another
 * key and reload this page with it. ZM436 snapshots attributes into Z-prefixed fields, and
 * standaloneNotModal fills read-only descriptions through chained lookup cursors, raising AnyError
 * when a required row is missing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class timt059 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      #region Web Event Handlers.
      /// <summary>
      /// Runs the update-mode and permission guards. On success it packs the three key fields into
      /// an SdtSdtItemDeDocumento, passes it to gravadocumentocorrente and redirects to
      /// pelvavia.aspx. On failure it only shows the message.
      /// </summary>
      protected void E15432( )
      {
         // AV37TemErro is a class field shared by every handler, so it is reset here. Without the
         // reset, an "S" left by an earlier event would block this one.
         AV37TemErro = "N" ;
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            // Any mode other than "UPD" blocks the action, for example "INS" or "DSP". The record
            // must therefore be loaded for update before this button does anything.
            if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = "Confirme os dados da assinatura" ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            // pmip088 takes the user code and the unit and returns an indicator and a message.
            // When the indicator is "N", that message becomes the one shown to the user.
            new pmip088(context ).execute(  AV42UsuCodCorr,  A16UndCod, out  AV16IndAcessoPermitido, out  AV28MsgErroPermissao) ;
            AssignAttri("", false, "AV16IndAcessoPermitido", AV16IndAcessoPermitido);
            AssignAttri("", false, "AV28MsgErroPermissao", AV28MsgErroPermissao);
            if ( StringUtil.StrCmp(AV16IndAcessoPermitido, "N") == 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = AV28MsgErroPermissao ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            AV36SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
            AV36SdtItemDeDocumento.gxTpr_Nrodocumento = A5DocNro;
            // The SDT is pushed to the AJAX response after every property change, so the client
            // copy follows each step and the last push carries the complete state.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SdtItemDeDocumento", AV36SdtItemDeDocumento);
            AV36SdtItemDeDocumento.gxTpr_Nrounidadedepositaria = A16UndCod;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SdtItemDeDocumento", AV36SdtItemDeDocumento);
            AV36SdtItemDeDocumento.gxTpr_Nroexemplar = A17DoeNroSequ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SdtItemDeDocumento", AV36SdtItemDeDocumento);
            // Item and duplicate numbers are always set to 0, whatever the record holds; only
            // document, unit and copy number come from the form.
            AV36SdtItemDeDocumento.gxTpr_Nroitem = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SdtItemDeDocumento", AV36SdtItemDeDocumento);
            AV36SdtItemDeDocumento.gxTpr_Nroduplicata = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SdtItemDeDocumento", AV36SdtItemDeDocumento);
            new gravadocumentocorrente(context ).execute(  AV36SdtItemDeDocumento) ;
            CallWebObject(formatLink("pelvavia.aspx"));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // Reached whenever any guard set the flag. Nothing is stored and no redirect happens.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Creates the sequence number for controlling subscriptions. It requires update mode,
      /// permission from pmip088, and no existing number, meaning A21DoeNroAssi is not positive. It
      /// then calls pnpp001 with the three key fields.
      /// </summary>
      protected void E17432( )
      {
         AV37TemErro = "N" ;
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = "Confirme os dados da assinatura" ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            new pmip088(context ).execute(  AV42UsuCodCorr,  A16UndCod, out  AV16IndAcessoPermitido, out  AV28MsgErroPermissao) ;
            AssignAttri("", false, "AV16IndAcessoPermitido", AV16IndAcessoPermitido);
            AssignAttri("", false, "AV28MsgErroPermissao", AV28MsgErroPermissao);
            if ( StringUtil.StrCmp(AV16IndAcessoPermitido, "N") == 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = AV28MsgErroPermissao ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            AV23IndPeriLib = "S" ;
            if ( StringUtil.StrCmp(AV23IndPeriLib, "N") == 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = "Módulo periódicos não liberado" ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            // A positive A21DoeNroAssi rejects the request and quotes the existing number. For
            // example, 42 is formatted by Str to width 5 and trimmed, giving "(Número
            // sequência=42)".
            if ( A21DoeNroAssi > 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = "Controle já criado. (Número sequência="+StringUtil.Trim( StringUtil.Str( A21DoeNroAssi, 5, 0))+")" ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            // pnpp001 receives the key fields by ref, so all three are re-sent to the client
            // afterwards. Their display widths are 6, 3 and 4 digits.
            new pnpp001(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ) ;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            GX_msglist.addItem("Número sequencial para controle das assinaturas criado com sucesso");
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Renumbers the subscription sequence. It runs the same guards as E17432 except the check
      /// that a number already exists, so it works whether or not one is present. It then shows a
      /// notice, calls pnpp001 and writes a history entry through pgsp054.
      /// </summary>
      protected void E18432( )
      {
         AV37TemErro = "N" ;
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = "Confirme os dados da assinatura" ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            new pmip088(context ).execute(  AV42UsuCodCorr,  A16UndCod, out  AV16IndAcessoPermitido, out  AV28MsgErroPermissao) ;
            AssignAttri("", false, "AV16IndAcessoPermitido", AV16IndAcessoPermitido);
            AssignAttri("", false, "AV28MsgErroPermissao", AV28MsgErroPermissao);
            if ( StringUtil.StrCmp(AV16IndAcessoPermitido, "N") == 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = AV28MsgErroPermissao ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            AV23IndPeriLib = "S" ;
            if ( StringUtil.StrCmp(AV23IndPeriLib, "N") == 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = "Módulo periódicos não liberado" ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            // The notice says the new number will follow the highest existing one, that the run is
            // logged, and that exercises, circulation route, cost centres and payments must be
            // reviewed. It is only added to the message list and leaves the flag at "N", so the
            // renumbering below runs in this same event.
            Gx_msg = "Esta função modificará o número de sequência da assinatura." + StringUtil.NewLine( ) + "O número a ser assumido será o seguinte ao maior já existente." + StringUtil.NewLine( ) + "Este processamento será registrado em um log." + StringUtil.NewLine( ) + "Você precisará revisar os demais dados da assinatura: Exercícios, roteiro circulação, centros de custos e pagamentos." ;
            AssignAttri("", false, "Gx_msg", Gx_msg);
            GX_msglist.addItem(Gx_msg);
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            // The old number is captured before pnpp001 runs because the log text must quote the
            // value it replaces.
            AV9DoeNroAssinaturaAntigo = A21DoeNroAssi;
            new pnpp001(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ) ;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            // "D" is the entity type handed to the history procedure for this entry.
            AV14HstTipEntidade = "D";
            AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
            // Example: copy 3 of unit 12 with old number 7 yields "Renumerou seq. da assinatura 3
            // unid.12 Número de sequência antigo = 7". Each number is formatted with Str and
            // trimmed before it is joined.
            AV48HstDscLog = "Renumerou seq. da assinatura " + StringUtil.Trim( StringUtil.Str( A17DoeNroSequ, 4, 0)) + " unid." + StringUtil.Trim( StringUtil.Str( A16UndCod, 3, 0));
            AV48HstDscLog = AV48HstDscLog + " Número de sequência antigo = "+StringUtil.Trim( StringUtil.Str( AV9DoeNroAssinaturaAntigo, 5, 0));
            // pgsp054 takes all six arguments by ref, so the entity, user, occurrence and station
            // fields are re-sent to the client after the call.
            new pgsp054(context ).execute( ref  AV14HstTipEntidade, ref  AV12HstCodEntidade, ref  AV42UsuCodCorr, ref  AV15HstTipOcorrencia, ref  AV13HstCodEstacao, ref  AV48HstDscLog) ;
            AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
            AssignAttri("", false, "AV12HstCodEntidade", AV12HstCodEntidade);
            AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
            AssignAttri("", false, "AV15HstTipOcorrencia", AV15HstTipOcorrencia);
            AssignAttri("", false, "AV13HstCodEstacao", AV13HstCodEstacao);
            GX_msglist.addItem("Número sequencial para controle das assinaturas recriado com sucesso");
            // The refresh is requested only on success; the failure branch just lists the message.
            context.DoAjaxRefresh();
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Opens timt080.aspx in a popup with the three key fields. Unlike the other guards, this one
      /// rejects only "INS", so display mode passes.
      /// </summary>
      protected void E24432( )
      {
         AV37TemErro = "N" ;
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               Gx_msg = "Confirme os dados antes de acessar esta função" ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               AV37TemErro = "S" ;
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            // The key values are URL-encoded and separated by commas, the same layout used for
            // every page link in this file.
            context.PopUp(formatLink("timt080.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ), new Object[] {"A5DocNro","A16UndCod","A17DoeNroSequ"});
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Redirects to talvinor046.aspx with the control number. It requires update mode, permission
      /// and a positive A21DoeNroAssi, which is the number that E17432 creates.
      /// </summary>
      protected void E19432( )
      {
         AV37TemErro = "N" ;
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = "Confirme os dados da assinatura" ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            new pmip088(context ).execute(  AV42UsuCodCorr,  A16UndCod, out  AV16IndAcessoPermitido, out  AV28MsgErroPermissao) ;
            AssignAttri("", false, "AV16IndAcessoPermitido", AV16IndAcessoPermitido);
            AssignAttri("", false, "AV28MsgErroPermissao", AV28MsgErroPermissao);
            if ( StringUtil.StrCmp(AV16IndAcessoPermitido, "N") == 0 )
            {
               AV37TemErro = "S" ;
               Gx_msg = AV28MsgErroPermissao ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            if ( ! ( A21DoeNroAssi > 0 ) )
            {
               Gx_msg = "Você deve criar um número de controle de assinatura" ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               AV37TemErro = "S" ;
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            CallWebObject(formatLink("talvinor046.aspx") + "?" + UrlEncode("" +A21DoeNroAssi));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Reloads this same page for the current three key values, with no guards.
      /// </summary>
      protected void E25432( )
      {
         CallWebObject(formatLink("timt059.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Passes unit 0 and sequence 0 with "PROXIMO" to pimp022, unlike E21432, which passes the
      /// current unit and sequence. The page is then reloaded for the key that pimp022 returns
      /// through its ref arguments.
      /// </summary>
      protected void E20432( )
      {
         AV39UndCod = 0;
         AV10DoeNroSequencia = 0;
         // The mode literal goes into the temporary GXt_char1 because pimp022 takes that argument
         // by ref.
         GXt_char1 = "PROXIMO" ;
         new pimp022(context ).execute( ref  A5DocNro, ref  AV39UndCod, ref  AV10DoeNroSequencia, ref  GXt_char1) ;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         CallWebObject(formatLink("timt059.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +AV39UndCod) + "," + UrlEncode("" +AV10DoeNroSequencia));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Same call as E20432, but seeded with the current unit and sequence, so pimp022 receives
      /// this record's position.
      /// </summary>
      protected void E21432( )
      {
         AV39UndCod = A16UndCod;
         AV10DoeNroSequencia = A17DoeNroSequ;
         GXt_char1 = "PROXIMO" ;
         new pimp022(context ).execute( ref  A5DocNro, ref  AV39UndCod, ref  AV10DoeNroSequencia, ref  GXt_char1) ;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         CallWebObject(formatLink("timt059.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +AV39UndCod) + "," + UrlEncode("" +AV10DoeNroSequencia));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Same flow as E21432, but with mode "ULTIMO#" in place of "PROXIMO"; both literals are
      /// seven characters long.
      /// </summary>
      protected void E22432( )
      {
         AV39UndCod = A16UndCod;
         AV10DoeNroSequencia = A17DoeNroSequ;
         GXt_char1 = "ULTIMO#" ;
         new pimp022(context ).execute( ref  A5DocNro, ref  AV39UndCod, ref  AV10DoeNroSequencia, ref  GXt_char1) ;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         CallWebObject(formatLink("timt059.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +AV39UndCod) + "," + UrlEncode("" +AV10DoeNroSequencia));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Redirects to talvinor038.aspx with the three key fields and no guards.
      /// </summary>
      protected void E26432( )
      {
         CallWebObject(formatLink("talvinor038.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Picks the popup from the result of verificaseexistevinculointerno for AV46VncCodOrigem. On
      /// "N" it opens timt016.aspx with the code and 0; on any other result it opens
      /// talvinor174.aspx with the code alone.
      /// </summary>
      protected void E23432( )
      {
         if ( StringUtil.StrCmp(new verificaseexistevinculointerno(context).executeUdp(  AV46VncCodOrigem), "N") == 0 )
         {
            // RTrim removes trailing padding from the fixed-width code before it is URL-encoded.
            context.PopUp(formatLink("timt016.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46VncCodOrigem)) + "," + UrlEncode("" +0), new Object[] {""});
         }
         else
         {
            context.PopUp(formatLink("talvinor174.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46VncCodOrigem)), new Object[] {});
         }
      }

      #endregion Web Event Handlers.

      #region Workwith Level (Interface)
      /// <summary>
      /// Copies attribute values into the Z-prefixed snapshot fields, chosen by GX_JID. With 18 or
      /// 0, the non-key fields are copied: from cursor T00433's buffers when not inserting,
      /// otherwise from the current attributes. With -18, every attribute including the key and the
      /// looked-up descriptions is copied.
      /// </summary>
      protected void ZM436( short GX_JID )
      {
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( IsIns( )  ) )
            {
               Z20DoeDatAqui = T00433_A20DoeDatAqui[0];
               Z523DoeDatBaix = T00433_A523DoeDatBaix[0];
               Z528DoeDesMoti = T00433_A528DoeDesMoti[0];
               Z403DoeValor = T00433_A403DoeValor[0];
               Z527DoeDesMoed = T00433_A527DoeDesMoed[0];
               Z529DoeDesObse = T00433_A529DoeDesObse[0];
               Z524DoeDatLimi = T00433_A524DoeDatLimi[0];
               Z526DoeDatVali = T00433_A526DoeDatVali[0];
               Z522DoeCodProp = T00433_A522DoeCodProp[0];
               Z521DoeCodCent = T00433_A521DoeCodCent[0];
               Z532DoeQtdReno = T00433_A532DoeQtdReno[0];
               Z530DoeIndNovo = T00433_A530DoeIndNovo[0];
               Z519DoeCampo1L = T00433_A519DoeCampo1L[0];
               Z520DoeCodAssi = T00433_A520DoeCodAssi[0];
               Z21DoeNroAssi = T00433_A21DoeNroAssi[0];
               Z19TpaCod = T00433_A19TpaCod[0];
               Z18ForCod = T00433_A18ForCod[0];
            }
            else
            {
               Z20DoeDatAqui = A20DoeDatAqui;
               Z523DoeDatBaix = A523DoeDatBaix;
               Z528DoeDesMoti = A528DoeDesMoti;
               Z403DoeValor = A403DoeValor;
               Z527DoeDesMoed = A527DoeDesMoed;
               Z529DoeDesObse = A529DoeDesObse;
               Z524DoeDatLimi = A524DoeDatLimi;
               Z526DoeDatVali = A526DoeDatVali;
               Z522DoeCodProp = A522DoeCodProp;
               Z521DoeCodCent = A521DoeCodCent;
               Z532DoeQtdReno = A532DoeQtdReno;
               Z530DoeIndNovo = A530DoeIndNovo;
               Z519DoeCampo1L = A519DoeCampo1L;
               Z520DoeCodAssi = A520DoeCodAssi;
               Z21DoeNroAssi = A21DoeNroAssi;
               Z19TpaCod = A19TpaCod;
               Z18ForCod = A18ForCod;
            }
         }
         // Only this branch copies the key fields and the descriptions from the document type,
         // periodical, periodicity, unit, supplier and type tables.
         if ( GX_JID == -18 )
         {
            Z17DoeNroSequ = A17DoeNroSequ;
            Z20DoeDatAqui = A20DoeDatAqui;
            Z523DoeDatBaix = A523DoeDatBaix;
            Z528DoeDesMoti = A528DoeDesMoti;
            Z403DoeValor = A403DoeValor;
            Z527DoeDesMoed = A527DoeDesMoed;
            Z529DoeDesObse = A529DoeDesObse;
            Z524DoeDatLimi = A524DoeDatLimi;
            Z526DoeDatVali = A526DoeDatVali;
            Z522DoeCodProp = A522DoeCodProp;
            Z521DoeCodCent = A521DoeCodCent;
            Z532DoeQtdReno = A532DoeQtdReno;
            Z530DoeIndNovo = A530DoeIndNovo;
            Z519DoeCampo1L = A519DoeCampo1L;
            Z520DoeCodAssi = A520DoeCodAssi;
            Z21DoeNroAssi = A21DoeNroAssi;
            Z5DocNro = A5DocNro;
            Z16UndCod = A16UndCod;
            Z19TpaCod = A19TpaCod;
            Z18ForCod = A18ForCod;
            Z13DocCodAssu = A13DocCodAssu;
            Z516DocQtdVolu = A516DocQtdVolu;
            Z1TidCod = A1TidCod;
            Z9PerNro = A9PerNro;
            Z942TidDes = A942TidDes;
            Z946TidIndNroT = A946TidIndNroT;
            Z266PrdCod = A266PrdCod;
            Z795PerDesLong = A795PerDesLong;
            Z826PrdDes = A826PrdDes;
            Z987UndNomComp = A987UndNomComp;
            Z988UndNomSigl = A988UndNomSigl;
            Z68ForNomComp = A68ForNomComp;
            Z969TpaDes = A969TpaDes;
            Z1063TpaDsc = A1063TpaDsc;
         }
      }

      /// <summary>
      /// Disables the document number, periodicity description and control number fields, and sets
      /// the prompt links by mode. It then runs five lookups: the document by A5DocNro, which gives
      /// A1TidCod and A9PerNro; the document type; the periodical; the periodicity from the
      /// periodical's A266PrdCod; and the unit by A16UndCod. Status 101 is treated as row not
      /// found.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtDocNro_Enabled = 0;
         AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocNro_Enabled), 5, 0), true);
         edtPrdDes_Enabled = 0;
         AssignProp("", false, edtPrdDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPrdDes_Enabled), 5, 0), true);
         edtDoeNroAssi_Enabled = 0;
         AssignProp("", false, edtDoeNroAssi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeNroAssi_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // In display mode the prompt links are blank, so the lookup popups cannot be opened.
         // Otherwise each link opens its prompt page and writes the chosen value into the named
         // control.
         imgprompt_19_Link = ((StringUtil.StrCmp(Gx_mode, "DSP") == 0) ? "" : "javascript:gx.popup.openPrompt('"+"hztpaqui.aspx"+"',["+"{Ctrl:gx.dom.el('TPACOD'), id:'TPACOD',IOType:'out'}"+"],null,'', false,false);");
         imgprompt_522_Link = ((StringUtil.StrCmp(Gx_mode, "DSP") == 0) ? "" : "javascript:gx.popup.openPrompt('"+"hlpropri.aspx"+"',["+"{Ctrl:gx.dom.el('DOECODPROP'), id:'DOECODPROP',IOType:'out'}"+"],null,'', false,false);");
         imgprompt_18_Link = ((StringUtil.StrCmp(Gx_mode, "DSP") == 0) ? "" : "javascript:gx.popup.openPrompt('"+"hzforne2.aspx"+"',["+"{Ctrl:gx.dom.el('FORCOD'), id:'FORCOD',IOType:'out'}"+"],null,'', false,false);");
         edtDocNro_Enabled = 0;
         AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocNro_Enabled), 5, 0), true);
         edtPrdDes_Enabled = 0;
         AssignProp("", false, edtPrdDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPrdDes_Enabled), 5, 0), true);
         edtDoeNroAssi_Enabled = 0;
         AssignProp("", false, edtDoeNroAssi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeNroAssi_Enabled), 5, 0), true);
         /* Using cursor T00434 */
         pr_default.execute(2, new Object[] {A5DocNro});
         // A missing document sets AnyError, but the buffer values below are still copied and the
         // later lookups still run with them.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A13DocCodAssu = T00434_A13DocCodAssu[0];
         A516DocQtdVolu = T00434_A516DocQtdVolu[0];
         A1TidCod = T00434_A1TidCod[0];
         A9PerNro = T00434_A9PerNro[0];
         n9PerNro = T00434_n9PerNro[0];
         pr_default.close(2);
         /* Using cursor T00438 */
         pr_default.execute(6, new Object[] {A1TidCod});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A942TidDes = T00438_A942TidDes[0];
         A946TidIndNroT = T00438_A946TidIndNroT[0];
         pr_default.close(6);
         /* Using cursor T00439 */
         pr_default.execute(7, new Object[] {n9PerNro, A9PerNro});
         // The periodical is optional. A miss counts as an error only when A9PerNro is nonzero,
         // and the null flag n9PerNro is passed to the cursor along with the value.
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! (0==A9PerNro) )
            {
               GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A266PrdCod = T00439_A266PrdCod[0];
         n266PrdCod = T00439_n266PrdCod[0];
         A795PerDesLong = T00439_A795PerDesLong[0];
         pr_default.close(7);
         /* Using cursor T004310 */
         pr_default.execute(8, new Object[] {n266PrdCod, A266PrdCod});
         // The periodicity is optional in the same way. RTrim makes an all-space A266PrdCod count
         // as empty, so only a non-blank code that has no row raises the error.
         if ( (pr_default.getStatus(8) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A266PrdCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A826PrdDes = T004310_A826PrdDes[0];
         // Of the looked-up values, only A826PrdDes is pushed to the client here.
         AssignAttri("", false, "A826PrdDes", A826PrdDes);
         pr_default.close(8);
         /* Using cursor T00435 */
         pr_default.execute(3, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A987UndNomComp = T00435_A987UndNomComp[0];
         A988UndNomSigl = T00435_A988UndNomSigl[0];
         pr_default.close(3);
      }

      /// <summary>
      /// Applies insert defaults only while Gx_BScreen is 0: today's date for an empty acquisition
      /// date and "Corrente" for a blank motive. It also enables bttButton16 except in display
      /// mode.
      /// </summary>
      protected void standaloneModal( )
      {
         // DateTime.MinValue is the empty-date value, so a date already entered is kept and only
         // an unset one gets today's date.
         if ( IsIns( )  && (DateTime.MinValue==A20DoeDatAqui) && ( Gx_BScreen == 0 ) )
         {
            A20DoeDatAqui = DateTimeUtil.Today( context);
            // The date is sent to the client using the mask 99/99/9999.
            AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
         }
         if ( IsIns( )  && ! AV59ScrIndConfirmaEliminacao && ( Gx_BScreen == 0 ) )
         {
            AV59ScrIndConfirmaEliminacao = false;
            AssignAttri("", false, "AV59ScrIndConfirmaEliminacao", AV59ScrIndConfirmaEliminacao);
         }
         // RTrim means a motive made only of spaces also receives the "Corrente" default.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A528DoeDesMoti)) && ( Gx_BScreen == 0 ) )
         {
            A528DoeDesMoti = "Corrente";
            AssignAttri("", false, "A528DoeDesMoti", A528DoeDesMoti);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton16_Enabled = 0;
            AssignProp("", false, bttButton16_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton16_Enabled), 5, 0), true);
         }
         else
         {
            bttButton16_Enabled = 1;
            AssignProp("", false, bttButton16_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton16_Enabled), 5, 0), true);
         }
      }

      #endregion Workwith Level (Interface)
   }
}
