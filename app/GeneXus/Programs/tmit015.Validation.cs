/*
 * Handles the server side of this form's field checks. Valid_Usbcod redraws the screen and then
 * sends every field back to the client three times: the current value (A), the old value (Z) and
 * the O value. Valid_Tiucod, Valid_Ltrnro and Valid_Sltnro each look up one code through a
 * numbered cursor on pr_default and bring back a name or description. When the lookup returns
 * status 101 (not found), they add a message, set AnyError and move focus to the field.
 * Valid_Usbnrocpf checks the number with a procedure instead of a cursor. Each lookup reads the
 * cursor buffer, closes the cursor, runs dynload_actions and only then calls AssignAttri for its
 * output, so a new check should follow the same order.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Security;
using System.Web.SessionState;
namespace GeneXus.Programs{
   public partial class tmit015 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs after the key field is checked. It redraws the form and resends the record's whole
      /// field set, including the combos' value lists, so the client matches the server.
      /// </summary>
      public void Valid_Usbcod( )
      {
         // Marks the unit number and sector code as not null before the screen is drawn and their
         // values are sent.
         n1108UsbNroUnid = false;
         n53SetCod = false;
         // Each combo attribute is first taken from the control's current value and then written
         // back. This means the drawing below starts from what the combo holds.
         A1004UsbIndAtiv = cmbUsbIndAtiv.CurrentValue;
         cmbUsbIndAtiv.CurrentValue = A1004UsbIndAtiv;
         A1005UsbIndSexo = cmbUsbIndSexo.CurrentValue;
         cmbUsbIndSexo.CurrentValue = A1005UsbIndSexo;
         context.wbHandled = 1;
         // The screen is loaded and drawn before the combo values are checked. The values sent
         // further down are therefore the ones left after drawing.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // The combo value is passed through getValidValue only when the combo has items. With an
         // empty item list, the value is kept as it is.
         if ( cmbUsbIndSexo.ItemCount > 0 )
         {
            A1005UsbIndSexo = cmbUsbIndSexo.getValidValue(A1005UsbIndSexo);
            cmbUsbIndSexo.CurrentValue = A1005UsbIndSexo;
         }
         if ( cmbUsbIndAtiv.ItemCount > 0 )
         {
            A1004UsbIndAtiv = cmbUsbIndAtiv.getValidValue(A1004UsbIndAtiv);
            cmbUsbIndAtiv.CurrentValue = A1004UsbIndAtiv;
         }
         // Each current value is sent with trailing blanks removed. Fixed-length text columns
         // would otherwise reach the client padded.
         AssignAttri("", false, "A56UsbNomSemA", StringUtil.RTrim( A56UsbNomSemA));
         AssignAttri("", false, "A997UsbDesEnde", StringUtil.RTrim( A997UsbDesEnde));
         AssignAttri("", false, "A1006UsbNomBair", StringUtil.RTrim( A1006UsbNomBair));
         AssignAttri("", false, "A1094UsbDscComp", StringUtil.RTrim( A1094UsbDscComp));
         AssignAttri("", false, "A1007UsbNomCida", StringUtil.RTrim( A1007UsbNomCida));
         AssignAttri("", false, "A1001UsbDesUF", StringUtil.RTrim( A1001UsbDesUF));
         AssignAttri("", false, "A1009UsbNomPais", StringUtil.RTrim( A1009UsbNomPais));
         AssignAttri("", false, "A1273UsbValEmai", StringUtil.RTrim( A1273UsbValEmai));
         AssignAttri("", false, "A888UsbNom", StringUtil.RTrim( A888UsbNom));
         // Dates are formatted with the "99/99/9999" picture, which gives two digits, two digits
         // and four digits separated by slashes.
         AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
         AssignAttri("", false, "A1005UsbIndSexo", StringUtil.RTrim( A1005UsbIndSexo));
         cmbUsbIndSexo.CurrentValue = StringUtil.RTrim( A1005UsbIndSexo);
         // The combo's whole value list goes along with its selected value, so the client can
         // rebuild the options.
         AssignProp("", false, cmbUsbIndSexo_Internalname, "Values", cmbUsbIndSexo.ToJavascriptSource(), true);
         AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
         AssignAttri("", false, "A1011UsbNroCep", StringUtil.RTrim( A1011UsbNroCep));
         AssignAttri("", false, "A1013UsbNroFone", StringUtil.RTrim( A1013UsbNroFone));
         AssignAttri("", false, "A998UsbDesLoca", StringUtil.RTrim( A998UsbDesLoca));
         AssignAttri("", false, "A1014UsbNroFonT", StringUtil.RTrim( A1014UsbNroFonT));
         AssignAttri("", false, "A1017UsbNroRama", StringUtil.RTrim( A1017UsbNroRama));
         AssignAttri("", false, "A1004UsbIndAtiv", StringUtil.RTrim( A1004UsbIndAtiv));
         cmbUsbIndAtiv.CurrentValue = StringUtil.RTrim( A1004UsbIndAtiv);
         AssignProp("", false, cmbUsbIndAtiv_Internalname, "Values", cmbUsbIndAtiv.ToJavascriptSource(), true);
         AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
         AssignAttri("", false, "A999UsbDesObse", StringUtil.RTrim( A999UsbDesObse));
         AssignAttri("", false, "A51TiuCod", StringUtil.RTrim( A51TiuCod));
         // Numbers are turned into text with NToC at a set width and zero decimals, and LTrim
         // drops any leading padding. For example, a sector code of 42 at width 6 is sent as "42".
         AssignAttri("", false, "A1021UsbVerCart", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1021UsbVerCart), 1, 0, ".", "")));
         AssignAttri("", false, "A1012UsbNroDigV", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1012UsbNroDigV), 1, 0, ".", "")));
         AssignAttri("", false, "A1019UsbTurma", StringUtil.RTrim( A1019UsbTurma));
         AssignAttri("", false, "A995UsbDatUltI", context.localUtil.Format(A995UsbDatUltI, "99/99/9999"));
         AssignAttri("", false, "A1008UsbNomFoto", StringUtil.RTrim( A1008UsbNomFoto));
         AssignAttri("", false, "A1003UsbEndElet", StringUtil.RTrim( A1003UsbEndElet));
         // The two password-like fields are always sent as empty strings, both here and in their Z
         // hidden fields. Their stored values are never written to the response by this method.
         AssignAttri("", false, "A1000UsbDesSenh", "");
         AssignAttri("", false, "A994UsbDatSusp", context.localUtil.Format(A994UsbDatSusp, "99/99/9999"));
         AssignAttri("", false, "A53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A53SetCod), 6, 0, ".", "")));
         AssignAttri("", false, "A993UsbDatReno", context.localUtil.Format(A993UsbDatReno, "99/99/9999"));
         AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
         AssignAttri("", false, "A1010UsbNroCelu", StringUtil.RTrim( A1010UsbNroCelu));
         AssignAttri("", false, "A1015UsbNroIden", StringUtil.RTrim( A1015UsbNroIden));
         AssignAttri("", false, "A1002UsbDscOrga", StringUtil.RTrim( A1002UsbDscOrga));
         // The CPF number is the widest numeric field here, at 15 digits with no decimals.
         AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(A58UsbNroCPF), 15, 0, ".", "")));
         AssignAttri("", false, "A1016UsbNroPIS", StringUtil.RTrim( A1016UsbNroPIS));
         AssignAttri("", false, "A1020UsbValSenh", "");
         AssignAttri("", false, "A54LtrNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A54LtrNro), 5, 0, ".", "")));
         AssignAttri("", false, "A55SltNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A55SltNro), 4, 0, ".", "")));
         AssignAttri("", false, "A1095UsbNomPai", StringUtil.RTrim( A1095UsbNomPai));
         AssignAttri("", false, "A1096UsbNomMae", StringUtil.RTrim( A1096UsbNomMae));
         AssignAttri("", false, "A1097UsbNomConj", StringUtil.RTrim( A1097UsbNomConj));
         AssignAttri("", false, "A1108UsbNroUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1108UsbNroUnid), 4, 0, ".", "")));
         AssignAttri("", false, "A989UsbCampo1L", StringUtil.RTrim( A989UsbCampo1L));
         AssignAttri("", false, "A1287UsbAnoVali", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1287UsbAnoVali), 4, 0, ".", "")));
         AssignAttri("", false, "A956TiuDes", StringUtil.RTrim( A956TiuDes));
         AssignAttri("", false, "A1098UsbDscEdit", StringUtil.RTrim( A1098UsbDscEdit));
         AssignAttri("", false, "A231LtrNom", StringUtil.RTrim( A231LtrNom));
         AssignAttri("", false, "A916SltNom", StringUtil.RTrim( A916SltNom));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The old (Z) values are written as hidden form fields rather than sent with AssignAttri.
         // Z52UsbCod, the key, comes first.
         GxWebStd.gx_hidden_field( context, "Z52UsbCod", StringUtil.RTrim( Z52UsbCod));
         GxWebStd.gx_hidden_field( context, "Z56UsbNomSemA", StringUtil.RTrim( Z56UsbNomSemA));
         GxWebStd.gx_hidden_field( context, "Z997UsbDesEnde", StringUtil.RTrim( Z997UsbDesEnde));
         GxWebStd.gx_hidden_field( context, "Z1006UsbNomBair", StringUtil.RTrim( Z1006UsbNomBair));
         GxWebStd.gx_hidden_field( context, "Z1094UsbDscComp", StringUtil.RTrim( Z1094UsbDscComp));
         GxWebStd.gx_hidden_field( context, "Z1007UsbNomCida", StringUtil.RTrim( Z1007UsbNomCida));
         GxWebStd.gx_hidden_field( context, "Z1001UsbDesUF", StringUtil.RTrim( Z1001UsbDesUF));
         GxWebStd.gx_hidden_field( context, "Z1009UsbNomPais", StringUtil.RTrim( Z1009UsbNomPais));
         GxWebStd.gx_hidden_field( context, "Z1273UsbValEmai", StringUtil.RTrim( Z1273UsbValEmai));
         GxWebStd.gx_hidden_field( context, "Z888UsbNom", StringUtil.RTrim( Z888UsbNom));
         GxWebStd.gx_hidden_field( context, "Z992UsbDatNasc", context.localUtil.Format(Z992UsbDatNasc, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z1005UsbIndSexo", StringUtil.RTrim( Z1005UsbIndSexo));
         GxWebStd.gx_hidden_field( context, "Z991UsbDatCada", context.localUtil.Format(Z991UsbDatCada, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z1011UsbNroCep", StringUtil.RTrim( Z1011UsbNroCep));
         GxWebStd.gx_hidden_field( context, "Z1013UsbNroFone", StringUtil.RTrim( Z1013UsbNroFone));
         GxWebStd.gx_hidden_field( context, "Z998UsbDesLoca", StringUtil.RTrim( Z998UsbDesLoca));
         GxWebStd.gx_hidden_field( context, "Z1014UsbNroFonT", StringUtil.RTrim( Z1014UsbNroFonT));
         GxWebStd.gx_hidden_field( context, "Z1017UsbNroRama", StringUtil.RTrim( Z1017UsbNroRama));
         GxWebStd.gx_hidden_field( context, "Z1004UsbIndAtiv", StringUtil.RTrim( Z1004UsbIndAtiv));
         GxWebStd.gx_hidden_field( context, "Z996UsbDatVali", context.localUtil.Format(Z996UsbDatVali, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z999UsbDesObse", StringUtil.RTrim( Z999UsbDesObse));
         GxWebStd.gx_hidden_field( context, "Z51TiuCod", StringUtil.RTrim( Z51TiuCod));
         GxWebStd.gx_hidden_field( context, "Z1021UsbVerCart", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1021UsbVerCart), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1012UsbNroDigV", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1012UsbNroDigV), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1019UsbTurma", StringUtil.RTrim( Z1019UsbTurma));
         GxWebStd.gx_hidden_field( context, "Z995UsbDatUltI", context.localUtil.Format(Z995UsbDatUltI, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z1008UsbNomFoto", StringUtil.RTrim( Z1008UsbNomFoto));
         GxWebStd.gx_hidden_field( context, "Z1003UsbEndElet", StringUtil.RTrim( Z1003UsbEndElet));
         GxWebStd.gx_hidden_field( context, "Z1000UsbDesSenh", "");
         GxWebStd.gx_hidden_field( context, "Z994UsbDatSusp", context.localUtil.Format(Z994UsbDatSusp, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53SetCod), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z993UsbDatReno", context.localUtil.Format(Z993UsbDatReno, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z990UsbDatAtua", context.localUtil.Format(Z990UsbDatAtua, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z1010UsbNroCelu", StringUtil.RTrim( Z1010UsbNroCelu));
         GxWebStd.gx_hidden_field( context, "Z1015UsbNroIden", StringUtil.RTrim( Z1015UsbNroIden));
         GxWebStd.gx_hidden_field( context, "Z1002UsbDscOrga", StringUtil.RTrim( Z1002UsbDscOrga));
         GxWebStd.gx_hidden_field( context, "Z58UsbNroCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z58UsbNroCPF), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1016UsbNroPIS", StringUtil.RTrim( Z1016UsbNroPIS));
         GxWebStd.gx_hidden_field( context, "Z1020UsbValSenh", "");
         GxWebStd.gx_hidden_field( context, "Z54LtrNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54LtrNro), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z55SltNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z55SltNro), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1095UsbNomPai", StringUtil.RTrim( Z1095UsbNomPai));
         GxWebStd.gx_hidden_field( context, "Z1096UsbNomMae", StringUtil.RTrim( Z1096UsbNomMae));
         GxWebStd.gx_hidden_field( context, "Z1097UsbNomConj", StringUtil.RTrim( Z1097UsbNomConj));
         GxWebStd.gx_hidden_field( context, "Z1108UsbNroUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1108UsbNroUnid), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z989UsbCampo1L", StringUtil.RTrim( Z989UsbCampo1L));
         GxWebStd.gx_hidden_field( context, "Z1287UsbAnoVali", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1287UsbAnoVali), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z956TiuDes", StringUtil.RTrim( Z956TiuDes));
         GxWebStd.gx_hidden_field( context, "Z1098UsbDscEdit", StringUtil.RTrim( Z1098UsbDscEdit));
         GxWebStd.gx_hidden_field( context, "Z231LtrNom", StringUtil.RTrim( Z231LtrNom));
         GxWebStd.gx_hidden_field( context, "Z916SltNom", StringUtil.RTrim( Z916SltNom));
         // The O values are sent with AssignAttri. Dates here use DToC with a "/" separator rather
         // than the picture format used above. Numbers pass "," as the separator argument, but
         // every width here has zero decimals.
         AssignAttri("", false, "O51TiuCod", StringUtil.RTrim( O51TiuCod));
         AssignAttri("", false, "O888UsbNom", StringUtil.RTrim( O888UsbNom));
         AssignAttri("", false, "O996UsbDatVali", context.localUtil.DToC( O996UsbDatVali, 0, "/"));
         AssignAttri("", false, "O1004UsbIndAtiv", StringUtil.RTrim( O1004UsbIndAtiv));
         AssignAttri("", false, "O1003UsbEndElet", StringUtil.RTrim( O1003UsbEndElet));
         AssignAttri("", false, "O53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(O53SetCod), 6, 0, ",", "")));
         AssignAttri("", false, "O997UsbDesEnde", StringUtil.RTrim( O997UsbDesEnde));
         AssignAttri("", false, "O1019UsbTurma", StringUtil.RTrim( O1019UsbTurma));
         AssignAttri("", false, "O58UsbNroCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(O58UsbNroCPF), 15, 0, ",", "")));
         AssignAttri("", false, "O1005UsbIndSexo", StringUtil.RTrim( O1005UsbIndSexo));
         AssignAttri("", false, "O1008UsbNomFoto", StringUtil.RTrim( O1008UsbNomFoto));
         AssignAttri("", false, "O1095UsbNomPai", StringUtil.RTrim( O1095UsbNomPai));
         AssignAttri("", false, "O1096UsbNomMae", StringUtil.RTrim( O1096UsbNomMae));
         AssignAttri("", false, "O1097UsbNomConj", StringUtil.RTrim( O1097UsbNomConj));
         AssignAttri("", false, "O992UsbDatNasc", context.localUtil.DToC( O992UsbDatNasc, 0, "/"));
         AssignAttri("", false, "O1015UsbNroIden", StringUtil.RTrim( O1015UsbNroIden));
         AssignAttri("", false, "O1002UsbDscOrga", StringUtil.RTrim( O1002UsbDscOrga));
         AssignAttri("", false, "O1016UsbNroPIS", StringUtil.RTrim( O1016UsbNroPIS));
         AssignAttri("", false, "O999UsbDesObse", StringUtil.RTrim( O999UsbDesObse));
         AssignAttri("", false, "O1013UsbNroFone", StringUtil.RTrim( O1013UsbNroFone));
         AssignAttri("", false, "O1010UsbNroCelu", StringUtil.RTrim( O1010UsbNroCelu));
         AssignAttri("", false, "O1011UsbNroCep", StringUtil.RTrim( O1011UsbNroCep));
         AssignAttri("", false, "O1006UsbNomBair", StringUtil.RTrim( O1006UsbNomBair));
         AssignAttri("", false, "O1094UsbDscComp", StringUtil.RTrim( O1094UsbDscComp));
         AssignAttri("", false, "O1007UsbNomCida", StringUtil.RTrim( O1007UsbNomCida));
         AssignAttri("", false, "O1001UsbDesUF", StringUtil.RTrim( O1001UsbDesUF));
         AssignAttri("", false, "O1009UsbNomPais", StringUtil.RTrim( O1009UsbNomPais));
         AssignAttri("", false, "O54LtrNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(O54LtrNro), 5, 0, ",", "")));
         AssignAttri("", false, "O55SltNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(O55SltNro), 4, 0, ",", "")));
         AssignAttri("", false, "O1014UsbNroFonT", StringUtil.RTrim( O1014UsbNroFonT));
         AssignAttri("", false, "O1017UsbNroRama", StringUtil.RTrim( O1017UsbNroRama));
         AssignAttri("", false, "O998UsbDesLoca", StringUtil.RTrim( O998UsbDesLoca));
         AssignAttri("", false, "O991UsbDatCada", context.localUtil.DToC( O991UsbDatCada, 0, "/"));
         AssignAttri("", false, "O993UsbDatReno", context.localUtil.DToC( O993UsbDatReno, 0, "/"));
         // The enabled state of the refresh button and of bttButton34 is sent as a number.
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttButton34_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton34_Enabled), 5, 0), true);
         // The hidden fields are closed last, after every value and property above has been
         // queued.
         SendCloseFormHiddens( ) ;
      }

		/// <summary>
		/// Checks the reader-type code against cursor 15 and returns its description.
		/// </summary>
		public void Valid_Tiucod( )
		{
			/* Using cursor T004717 */
			pr_default.execute(15, new Object[] {A51TiuCod});
			// Status 101 means no row matched the code. The error is attached to TIUCOD and focus
			// moves to that field.
			if ( (pr_default.getStatus(15) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "TIUCOD");
				AnyError = 1;
				GX_FocusControl = edtTiuCod_Internalname;
			}
			// The description is copied from the cursor buffer whether or not the lookup matched a
			// row.
			A956TiuDes = T004717_A956TiuDes[0];
			// The cursor is closed only after its buffer has been read. Closing it first would
			// leave nothing to copy.
			pr_default.close(15);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A956TiuDes", StringUtil.RTrim( A956TiuDes));
		}

		/// <summary>
		/// Builds the display text for the CPF/CNPJ number and then checks whether the number is
		/// valid.
		/// </summary>
		public void Valid_Usbnrocpf( )
		{
			// The current display text is passed in through GXt_char1 and then replaced by the
			// procedure's out value.
			GXt_char1 = A1098UsbDscEdit;
			new identificaeditacpfoucnpj(context ).execute(  A58UsbNroCPF, out  GXt_char1) ;
			A1098UsbDscEdit = GXt_char1;
			// Only a result of exactly "N" counts as invalid. Any other string returned by
			// executeUdp lets the number pass.
			if ( ( StringUtil.StrCmp(new identificavalidacpfoucnpj(context).executeUdp(  A58UsbNroCPF), "N") == 0 ) )
			{
				GX_msglist.addItem("CPF / CNPJ incorreto", 1, "USBNROCPF");
				AnyError = 1;
				GX_FocusControl = edtUsbNroCPF_Internalname;
			}
			// dynload_actions runs before the output is sent, the same order the other checks use.
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A1098UsbDscEdit", StringUtil.RTrim( A1098UsbDscEdit));
		}

		/// <summary>
		/// Checks the workplace number against cursor 16 and returns the workplace name.
		/// </summary>
		public void Valid_Ltrnro( )
		{
			// The number is marked as not null so the cursor is given the value itself rather than
			// a null.
			n54LtrNro = false;
			/* Using cursor T004718 */
			pr_default.execute(16, new Object[] {n54LtrNro, A54LtrNro});
			if ( (pr_default.getStatus(16) == 101) )
			{
				// Zero is treated as "no workplace". For example, a number of 0 with no matching
				// row gives no error, while 5 with no matching row reports ForeignKeyNotFound.
				if ( ! ( (0==A54LtrNro) ) )
				{
					GX_msglist.addItem("Não existe 'Local de trabalho'.", "ForeignKeyNotFound", 1, "LTRNRO");
					AnyError = 1;
					GX_FocusControl = edtLtrNro_Internalname;
				}
			}
			// The name is copied from the buffer even when the error above was raised, and is then
			// sent to the client.
			A231LtrNom = T004718_A231LtrNom[0];
			pr_default.close(16);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A231LtrNom", StringUtil.RTrim( A231LtrNom));
		}

		/// <summary>
		/// Checks the workplace and sector pair against cursor 17 and returns the sector name.
		/// </summary>
		public void Valid_Sltnro( )
		{
			n54LtrNro = false;
			n55SltNro = false;
			/* Using cursor T004719 */
			pr_default.execute(17, new Object[] {n54LtrNro, A54LtrNro, n55SltNro, A55SltNro});
			if ( (pr_default.getStatus(17) == 101) )
			{
				// The error is raised only when both numbers are non-zero. For example, workplace
				// 3 with sector 0 passes even with no matching row.
				if ( ! ( ( A54LtrNro == 0 ) || ( 0 == A55SltNro ) ) )
				{
					// The message is attached to LTRNRO and focus goes to the workplace number
					// control, not to the sector control.
					GX_msglist.addItem("Não existe 'Setor do local de trabalho'.", "ForeignKeyNotFound", 1, "LTRNRO");
					AnyError = 1;
					GX_FocusControl = edtLtrNro_Internalname;
				}
			}
			// As in the other lookups, the sector name is read from the buffer before cursor 17 is
			// closed.
			A916SltNom = T004719_A916SltNom[0];
			pr_default.close(17);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A916SltNom", StringUtil.RTrim( A916SltNom));
		}

		/// <summary>
		/// Returns false for this form.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

	}

}
