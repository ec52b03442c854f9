/*
 * Fills a paged grid from two nested database cursors. The outer cursor (0) reads issue rows
 * matching the document number, function type and the user's year, volume, edition and period
 * filters. For each issue, the inner cursor (1) reads the matching volume rows, filtered also by
 * unit, sequence and tombo. Every inner row copies its values into screen variables, locks the
 * row's input fields, builds the row's links, adds one to the item count shown in the caption, and
 * goes to the client only when it falls on the current page. A second handler sets a redirect, and
 * the Enter handler hands off to another routine.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class pelvavia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Grid load handler: resets the item counter, then walks every issue and its volumes. Each
      /// inner row becomes one grid line, and every one of them is counted, whether or not it is
      /// shown on the current page.
      /// </summary>
      private void E15242( )
      {
         /* Subfile1_Load Routine */
         AV20ImgEditar = "lapis.gif";
         // The icon path goes through convertURL before it is sent, so the client gets a URL it
         // can resolve, not the bare file name.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgeditar_Internalname, "Bitmap", context.convertURL( AV20ImgEditar));
         AV13Circulacao = "Circulação";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13Circulacao", AV13Circulacao);
         // The counter starts at zero on every load, so the caption never adds to a total from an
         // earlier load.
         AV57QtdItens = 0;
         /* Using cursor H00242 */
         pr_default.execute(0, new Object[] {AV18DocNro, AV59ScrTipFuncao, AV22UsrAnoEdicao, AV23UsrNroVolume, AV24UsrNroEdicao, AV25UsrDscPeriodo});
         // Loops until the cursor reports status 101, which ends its rows; with no matching issue
         // the body never runs and the counter stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each column value is read from element 0 of its fetch buffer, which holds the
            // current cursor row, and is then pushed to the client.
            A223DitNroEdic = H00242_A223DitNroEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
            A225DitNroVolu = H00242_A225DitNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
            A220DitAnoEdic = H00242_A220DitAnoEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
            A317DvoNroVolu = H00242_A317DvoNroVolu[0];
            // Str with width 6 and no decimals right-pads into six characters, and LTrim removes
            // the leading blanks, so 42 is sent as "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A258DocNro = H00242_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A224DitNroTomo = H00242_A224DitNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
            A226DitTipFasc = H00242_A226DitTipFasc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A226DitTipFasc", A226DitTipFasc);
            A227DitValExte = H00242_A227DitValExte[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
            A222DitDatPubl = H00242_A222DitDatPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
            // The issue values are copied into the screen variables that the grid columns display;
            // the tomo value is copied but not pushed to the client here.
            AV46DitAnoEdicao = A220DitAnoEdic;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46DitAnoEdicao", AV46DitAnoEdicao);
            AV47DitDatPublicacao = A222DitDatPubl;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47DitDatPublicacao", context.localUtil.Format(AV47DitDatPublicacao, "99/99/9999"));
            AV48DitNroEdicao = A223DitNroEdic;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48DitNroEdicao", AV48DitNroEdicao);
            AV49DitNroTomo = A224DitNroTomo;
            AV50DitNroVolume = A225DitNroVolu;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50DitNroVolume", AV50DitNroVolume);
            AV51DitTipFasciculo = A226DitTipFasc;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51DitTipFasciculo", AV51DitTipFasciculo);
            AV52DitValExtensaoPeriodo = A227DitValExte;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52DitValExtensaoPeriodo", AV52DitValExtensaoPeriodo);
            /* Using cursor H00243 */
            pr_default.execute(1, new Object[] {A258DocNro, AV33UndCod, AV8DoeNroSequencia, A317DvoNroVolu, AV59ScrTipFuncao, AV29UsrNroTombo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A509LocCod = H00243_A509LocCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
               A79CaeCod = H00243_A79CaeCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
               A281DoeNroSequ = H00243_A281DoeNroSequ[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
               A922UndCod = H00243_A922UndCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
               A315DvoNroTomb = H00243_A315DvoNroTomb[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
               A307DvoDatCada = H00243_A307DvoDatCada[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A307DvoDatCada", context.localUtil.Format(A307DvoDatCada, "99/99/9999"));
               A308DvoDatEfet = H00243_A308DvoDatEfet[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
               A84CaeNom = H00243_A84CaeNom[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
               A512LocNom = H00243_A512LocNom[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
               A313DvoIndSitu = H00243_A313DvoIndSitu[0];
               // The situation indicator uses width 1 with no trim, so it is sent as a single
               // digit.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313DvoIndSitu", StringUtil.Str( (decimal)(A313DvoIndSitu), 1, 0));
               A316DvoNroTomo = H00243_A316DvoNroTomo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
               A84CaeNom = H00243_A84CaeNom[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
               A512LocNom = H00243_A512LocNom[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
               // Every display field of the row, the two combos included, is set to Enabled 0 and
               // sent as such, so the grid row is read-only; this repeats for each inner row.
               edtavUsrcodunidadedepositaria_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavUsrcodunidadedepositaria_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsrcodunidadedepositaria_Enabled), 5, 0)));
               edtavDitdatpublicacao_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDitdatpublicacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitdatpublicacao_Enabled), 5, 0)));
               edtavDitanoedicao_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDitanoedicao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitanoedicao_Enabled), 5, 0)));
               edtavDitnrovolume_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDitnrovolume_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitnrovolume_Enabled), 5, 0)));
               edtavDitnroedicao_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDitnroedicao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitnroedicao_Enabled), 5, 0)));
               edtavDitvalextensaoperiodo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDitvalextensaoperiodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitvalextensaoperiodo_Enabled), 5, 0)));
               edtavDvonrotomo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDvonrotomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvonrotomo_Enabled), 5, 0)));
               edtavDvonrotombo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDvonrotombo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvonrotombo_Enabled), 5, 0)));
               edtavDvodatcadastramento_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDvodatcadastramento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvodatcadastramento_Enabled), 5, 0)));
               edtavDvodatefetivorecebimento_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDvodatefetivorecebimento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvodatefetivorecebimento_Enabled), 5, 0)));
               edtavCaenom_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCaenom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCaenom_Enabled), 5, 0)));
               edtavLocnom_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLocnom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLocnom_Enabled), 5, 0)));
               cmbavDvoindsituacao.Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavDvoindsituacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavDvoindsituacao.Enabled), 5, 0)));
               cmbavDittipfasciculo.Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavDittipfasciculo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavDittipfasciculo.Enabled), 5, 0)));
               edtavDvonrovolume_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDvonrovolume_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvonrovolume_Enabled), 5, 0)));
               edtavArtigos_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavArtigos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavArtigos_Enabled), 5, 0)));
               // The volume row's values are copied into the screen variables for this grid line,
               // so each sent row shows the latest fetched record.
               AV6DvoNroVolume = A317DvoNroVolu;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6DvoNroVolume), 6, 0)));
               AV53DvoDatCadastramento = A307DvoDatCada;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53DvoDatCadastramento", context.localUtil.Format(AV53DvoDatCadastramento, "99/99/9999"));
               AV54DvoDatEfetivoRecebimento = A308DvoDatEfet;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54DvoDatEfetivoRecebimento", context.localUtil.Format(AV54DvoDatEfetivoRecebimento, "99/99/9999"));
               AV58CaeNom = A84CaeNom;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CaeNom", AV58CaeNom);
               AV63LocNom = A512LocNom;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63LocNom", AV63LocNom);
               AV55DvoIndSituacao = A313DvoIndSitu;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55DvoIndSituacao", StringUtil.Str( (decimal)(AV55DvoIndSituacao), 1, 0));
               AV56DvoNroTombo = A315DvoNroTomb;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56DvoNroTombo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56DvoNroTombo), 9, 0)));
               AV7DvoNroTomo = A316DvoNroTomo;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7DvoNroTomo), 2, 0)));
               // The edit icon link carries five comma-separated, URL-encoded keys in a fixed
               // order: document, unit, sequence, volume, tomo.
               edtavImgeditar_Link = formatLink("timt060.aspx") + "?" + UrlEncode("" + AV18DocNro) + "," + UrlEncode("" + A922UndCod) + "," + UrlEncode("" + A281DoeNroSequ) + "," + UrlEncode("" + A317DvoNroVolu) + "," + UrlEncode("" + A316DvoNroTomo);
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgeditar_Internalname, "Link", edtavImgeditar_Link);
               // The circulation link is built only when AV12CriarLink is exactly "S". Any other
               // value, including blank, clears the link.
               if ( StringUtil.StrCmp(AV12CriarLink, "S") == 0 )
               {
                  // The date goes through FormatDateParm and the three text keys are
                  // right-trimmed, so trailing padding does not reach the URL.
                  edtavCirculacao_Link = formatLink("lorvevex013.aspx") + "?" + UrlEncode("" + AV15DoeNroAssinatura) + "," + UrlEncode("" + A317DvoNroVolu) + "," + UrlEncode("" + A316DvoNroTomo) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A308DvoDatEfet)) + "," + UrlEncode(StringUtil.RTrim(A220DitAnoEdic)) + "," + UrlEncode(StringUtil.RTrim(A225DitNroVolu)) + "," + UrlEncode(StringUtil.RTrim(A223DitNroEdic));
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCirculacao_Internalname, "Link", edtavCirculacao_Link);
               }
               else
               {
                  // Setting the link to an empty string removes any link left over from an earlier
                  // row, since the same control property is reused per row.
                  edtavCirculacao_Link = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCirculacao_Internalname, "Link", edtavCirculacao_Link);
               }
               AV19Artigos = "Artigos";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19Artigos", AV19Artigos);
               // The articles link uses the first four keys of the edit link, without the tomo.
               edtavArtigos_Link = formatLink("hlartigo.aspx") + "?" + UrlEncode("" + AV18DocNro) + "," + UrlEncode("" + A922UndCod) + "," + UrlEncode("" + A281DoeNroSequ) + "," + UrlEncode("" + A317DvoNroVolu);
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavArtigos_Internalname, "Link", edtavArtigos_Link);
               // Counts every inner row read, not just the rows on the shown page; for example, 3
               // issues with 2 volumes each give 6.
               AV57QtdItens = (int)(AV57QtdItens+1);
               // The caption is rebuilt after each row, so after the loops it shows the full
               // total. The unit code keeps Str's 3-character padding, the sequence is trimmed,
               // and the count is zero-suppressed with grouping.
               lblQtditens_Caption = "Un.depositária: " + StringUtil.Str( (decimal)(AV33UndCod), 3, 0) + ". Nr.assinatura: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8DoeNroSequencia), 4, 0)) + ". Frequência: " + StringUtil.Trim( AV61DscPeriodicidade) + ". Quantidade de fascículos: " + context.localUtil.Format( (decimal)(AV57QtdItens), "ZZZ,ZZ9");
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblQtditens_Internalname, "Caption", lblQtditens_Caption);
               // A row is sent when the grid is in last-page mode, or when its index lies in
               // [first, first + page size). With page size 10 and first record 20, indexes 20
               // through 29 are sent.
               if ( ( subSubfile1_Islastpage == 1 ) || ( ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage ) && ( SUBFILE1_nCurrentRecord < SUBFILE1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) ) ) )
               {
                  // Sending a row also marks end-of-file as reached, until a later row shows that
                  // more records exist past this page.
                  sendrow_842( ) ;
                  SUBFILE1_nEOF = 1;
                  // In last-page mode, when the index is a multiple of the page size (10, 20 with
                  // size 10), the page start moves to that index. The start therefore follows the
                  // beginning of the final page.
                  if ( ( subSubfile1_Islastpage == 1 ) && ( ((int)(SUBFILE1_nCurrentRecord) % (subSubfile1_Recordsperpage( ))) == 0 ) )
                  {
                     SUBFILE1_nFirstRecordOnPage = SUBFILE1_nCurrentRecord;
                  }
               }
               // Any row past the page end sets end-of-file to 0, which tells paging that another
               // page follows; for example, with first 20 and size 10, record 30 does this.
               if ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) )
               {
                  SUBFILE1_nEOF = 0;
               }
               // The index grows for every row read, sent or not, because the page-window test
               // above depends on the absolute position.
               SUBFILE1_nCurrentRecord = (int)(SUBFILE1_nCurrentRecord+1);
               pr_default.readNext(1);
            }
            // The inner cursor is closed before the outer cursor moves on, so it can run again
            // with the next issue's keys.
            pr_default.close(1);
            /* End for each line */
            pr_default.readNext(0);
         }
         // Closing cursor 0 ends the load. Any row not yet sent stays off the client, and the
         // counter and caption keep the totals from all rows read.
         pr_default.close(0);
         /* End for each line */
      }

      /// <summary>
      /// Sets the context's redirect location to another page, passing only the URL-encoded
      /// document number as its parameter.
      /// </summary>
      protected void E12242( )
      {
         context.wjLoc = formatLink("talvinor180.aspx") + "?" + UrlEncode("" + AV18DocNro);
      }

      /// <summary>
      /// Enter handler; it only calls E13242, and all of its behavior comes from that routine.
      /// </summary>
      public void GXEnter( )
      {
         /* Enter Routine */
         E13242( ) ;
      }

   }
}
