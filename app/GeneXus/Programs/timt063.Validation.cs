/*
 * Server-side handlers for single fields of a web form. Each Valid_ method looks up related rows
 * through a pr_default cursor keyed by the value just entered and copies the fetched columns into
 * the matching A-prefixed fields. When a lookup fails, it queues a message, sets AnyError to 1 and
 * names the control to focus, then calls dynload_actions and pushes the changed values to the
 * client with AssignAttri. Every cursor is executed, read at index 0 and closed in that order.
 * Valid_Dvonrovolu and Valid_Loccod also run verificarelacionamentooperadorlocal when
 * AV36IndVincLocal is "S", while Valid_Doenrosequ redraws the whole screen and resends every
 * attribute.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Attributes;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.WebControls;
using System;	
namespace GeneXus.Programs {
	public partial class timt063 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Unlike the lookup handlers, this one rebuilds the whole screen with AfterKeyLoadScreen and
      /// Draw and sends the integrity hashes before the outputs below, so those outputs carry
      /// whatever the redraw left in the fields.
      /// </summary>
      public void Valid_Doenrosequ( )
      {
         // Clears the null indicator so the sequence value counts as present during the redraw.
         n26SteNroSequ = false;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions();
         /*  Sending validation outputs */
         AssignAttri("", false, "A13DocCodAssu", StringUtil.RTrim( A13DocCodAssu));
         // NToC formats to a fixed width of 3 with no decimals, and LTrim strips the left padding,
         // so 12 goes out as "12".
         AssignAttri("", false, "A516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A516DocQtdVolu), 3, 0, ".", "")));
         AssignAttri("", false, "A1TidCod", StringUtil.RTrim( A1TidCod));
         AssignAttri("", false, "A942TidDes", StringUtil.RTrim( A942TidDes));
         AssignAttri("", false, "A946TidIndNroT", StringUtil.RTrim( A946TidIndNroT));
         AssignAttri("", false, "A987UndNomComp", StringUtil.RTrim( A987UndNomComp));
         AssignAttri("", false, "A988UndNomSigl", StringUtil.RTrim( A988UndNomSigl));
         // The four-digit-year mask is used for these dates, but A524DoeDatLimi and A526DoeDatVali
         // below use the two-digit "99/99/99" mask.
         AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
         AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
         AssignAttri("", false, "A528DoeDesMoti", StringUtil.RTrim( A528DoeDesMoti));
         // Width 12 with 2 decimals and "." as separator, so 1500.5 goes out as "1500.50".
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
         AssignAttri("", false, "A68ForNomComp", StringUtil.RTrim( A68ForNomComp));
         AssignAttri("", false, "A969TpaDes", StringUtil.RTrim( A969TpaDes));
         AssignAttri("", false, "A1063TpaDsc", StringUtil.RTrim( A1063TpaDsc));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // A parallel set of Z-prefixed values is written to hidden form fields, using the same
         // width and mask as the matching A attribute above.
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z17DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17DoeNroSequ), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z13DocCodAssu", StringUtil.RTrim( Z13DocCodAssu));
         GxWebStd.gx_hidden_field( context, "Z516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z516DocQtdVolu), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
         GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
         GxWebStd.gx_hidden_field( context, "Z946TidIndNroT", StringUtil.RTrim( Z946TidIndNroT));
         GxWebStd.gx_hidden_field( context, "Z987UndNomComp", StringUtil.RTrim( Z987UndNomComp));
         GxWebStd.gx_hidden_field( context, "Z988UndNomSigl", StringUtil.RTrim( Z988UndNomSigl));
         GxWebStd.gx_hidden_field( context, "Z20DoeDatAqui", context.localUtil.Format(Z20DoeDatAqui, "99/99/9999"));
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
         GxWebStd.gx_hidden_field( context, "Z68ForNomComp", StringUtil.RTrim( Z68ForNomComp));
         GxWebStd.gx_hidden_field( context, "Z969TpaDes", StringUtil.RTrim( Z969TpaDes));
         GxWebStd.gx_hidden_field( context, "Z1063TpaDsc", StringUtil.RTrim( Z1063TpaDsc));
         // The button's Enabled state is sent as a left-trimmed number string of width 5.
         AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
         // Called last so the hidden fields close the response after all the values above.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Validates the code entered in TPACOD against cursor 23 and fills in its two description
      /// fields.
      /// </summary>
      public void Valid_Tpacod( )
      {
         // Reset before the lookup and then overwritten at the end from the cursor's own null flag
         // for A1063TpaDsc.
         n1063TpaDsc = false;
         /* Using cursor T003A25 */
         pr_default.execute(23, new Object[] {A19TpaCod});
         // Status 101 means no row was found. The error is only queued, and the code still goes on
         // to read the buffers below.
         if ( (pr_default.getStatus(23) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
         }
         // These copies run whether or not the row was found, so the outputs below are sent in
         // both cases.
         A969TpaDes = T003A25_A969TpaDes[0];
         A1063TpaDsc = T003A25_A1063TpaDsc[0];
         n1063TpaDsc = T003A25_n1063TpaDsc[0];
         pr_default.close(23);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A969TpaDes", StringUtil.RTrim( A969TpaDes));
         AssignAttri("", false, "A1063TpaDsc", StringUtil.RTrim( A1063TpaDsc));
      }

      public void Valid_Forcod( )
      {
         // The null indicator is cleared and passed to cursor 22 ahead of the key, so the lookup
         // treats A18ForCod as a real value.
         n18ForCod = false;
         /* Using cursor T003A24 */
         pr_default.execute(22, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(22) == 101) )
         {
            // A zero supplier code is allowed to match nothing: with A18ForCod 0 and no row, no
            // message is raised, while 15 with no row raises ForeignKeyNotFound.
            if ( ! ( (0==A18ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
            }
         }
         A68ForNomComp = T003A24_A68ForNomComp[0];
         pr_default.close(22);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A68ForNomComp", StringUtil.RTrim( A68ForNomComp));
      }

      /// <summary>
      /// Reads item details for the pair A5DocNro and A22DvoNroVolu with no not-found check, then
      /// checks whether the operator may use the location.
      /// </summary>
      public void Valid_Dvonrovolu( )
      {
         /* Using cursor T003A38 */
         pr_default.execute(36, new Object[] {A5DocNro, A22DvoNroVolu});
         A487DitNroVolu = T003A38_A487DitNroVolu[0];
         A486DitNroTomo = T003A38_A486DitNroTomo[0];
         A489DitValExte = T003A38_A489DitValExte[0];
         A105DitDatPubl = T003A38_A105DitDatPubl[0];
         pr_default.close(36);
         // The edit link carries both keys comma-separated in the query, so document 120 volume 3
         // gives "?120,3" after timt069.aspx.
         edtavImgedtitem_Link = formatLink("timt069.aspx")+"?"+UrlEncode(""+A5DocNro) + "," + UrlEncode("" +A22DvoNroVolu);
         if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
         {
            // Passes A25LocCod as both the new and the previous location, whereas Valid_Loccod
            // passes the prior value as the third argument.
            new verificarelacionamentooperadorlocal(context ).execute(  AV62UsuCodCorr,  A25LocCod,  A25LocCod, out  AV29IndErroLocal, out  AV41Mensagem) ;
         }
         // Testing AV36IndVincLocal again means a leftover "S" in AV29IndErroLocal from an earlier
         // call cannot raise an error when the check was skipped.
         if ( (StringUtil.StrCmp(AV36IndVincLocal, "S")==0) && (StringUtil.StrCmp(AV29IndErroLocal, "S")==0) )
         {
            GX_msglist.addItem(AV41Mensagem, 1, "DVONROVOLU");
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A487DitNroVolu", StringUtil.RTrim( A487DitNroVolu));
         AssignAttri("", false, "A486DitNroTomo", StringUtil.RTrim( A486DitNroTomo));
         AssignAttri("", false, "A489DitValExte", StringUtil.RTrim( A489DitValExte));
         AssignAttri("", false, "A105DitDatPubl", context.localUtil.Format(A105DitDatPubl, "99/99/9999"));
         // The last argument is the negation of bGXsfl_138_Refreshing, which is passed along with
         // the link property.
         AssignProp("", false, edtavImgedtitem_Internalname, "Link", edtavImgedtitem_Link, !bGXsfl_138_Refreshing);
         // The check's flag and message are sent back even when no error is raised.
         AssignAttri("", false, "AV29IndErroLocal", StringUtil.RTrim( AV29IndErroLocal));
         AssignAttri("", false, "AV41Mensagem", StringUtil.RTrim( AV41Mensagem));
      }

      public void Valid_Caecod( )
      {
         // Takes the dropdown's current value as text, parses it with "." as the decimal separator
         // and narrows it to short, so "7" becomes 7 before cursor 37 runs.
         A24CaeCod = (short)(NumberUtil.Val( ( ((GXWebListControl)dynCaeCod).CurrentValue), "."));
         /* Using cursor T003A39 */
         pr_default.execute(37, new Object[] {A24CaeCod});
         if ( (pr_default.getStatus(37) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = dynCaeCod_Internalname;
         }
         // Read regardless of the status check above, as in the other lookups.
         A190CaeNom = T003A39_A190CaeNom[0];
         pr_default.close(37);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A190CaeNom", StringUtil.RTrim( A190CaeNom));
      }

      /// <summary>
      /// Validates the location within the unit A16UndCod, then checks the operator's link to it.
      /// </summary>
      public void Valid_Loccod( )
      {
         /* Using cursor T003A40 */
         pr_default.execute(38, new Object[] {A16UndCod, A25LocCod});
         if ( (pr_default.getStatus(38) == 101) )
         {
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
         }
         A193LocNom = T003A40_A193LocNom[0];
         pr_default.close(38);
         // O25LocCod is copied before the check so the procedure receives both the entered
         // location and the prior one.
         AV39LocCodAnt = O25LocCod;
         if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
         {
            new verificarelacionamentooperadorlocal(context ).execute(  AV62UsuCodCorr,  A25LocCod,  AV39LocCodAnt, out  AV29IndErroLocal, out  AV41Mensagem) ;
         }
         // The error is raised only when the check was enabled and reported "S", and its message
         // is attached to LOCCOD.
         if ( (StringUtil.StrCmp(AV36IndVincLocal, "S")==0) && (StringUtil.StrCmp(AV29IndErroLocal, "S")==0) )
         {
            GX_msglist.addItem(AV41Mensagem, 1, "LOCCOD");
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A193LocNom", StringUtil.RTrim( A193LocNom));
         // The prior location goes to the client as a left-trimmed number of width 3.
         AssignAttri("", false, "AV39LocCodAnt", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39LocCodAnt), 3, 0, ".", "")));
         AssignAttri("", false, "AV29IndErroLocal", StringUtil.RTrim( AV29IndErroLocal));
         AssignAttri("", false, "AV41Mensagem", StringUtil.RTrim( AV41Mensagem));
      }

      /// <summary>
      /// Returns false, reporting that this page does not take part in single-page-application
      /// handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }
   }

}
