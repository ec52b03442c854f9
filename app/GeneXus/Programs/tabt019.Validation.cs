/*
 * Serves the grid row-rendering callback and the AJAX field checks for the tabt019 form, which
 * works on an Ept record and its grid of Epi lines. Each Valid_ method copies the posted values
 * into the shared A-prefixed attribute fields and looks up related rows through numbered
 * pr_default cursors. It then either fills the derived fields or adds a ForeignKeyNotFound message
 * and sets AnyError. Derived fields are blanked on error, and the results go back as a JSON array
 * built in isValidOutput. cleanup closes every cursor these methods open, through
 * CloseOpenCursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Notifications;
using System.Xml.Serialization;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	public partial class tabt019 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Renders grid rows in insert mode from index nGXsfl_70_idx up to nRC_Grid1, inclusive. If
		/// the start index is already past nRC_Grid1, no row is sent, but the container is still
		/// written to the response.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
											short nGXsfl_70_idx ,
											string sGXsfl_70_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Insert mode is set before the standalone routines run, so every row sent here is
			// prepared as a new line.
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// Each control name carries the row's four-digit suffix so controls in different rows
			// do not collide. The names are set before the loop because the first row uses the
			// suffix string passed in.
			edtavnRcdDeleted_15_Internalname = "vNRCDDELETED_15_"+sGXsfl_70_idx;
			edtEpiNroTomb_Internalname = "EPINROTOMB_"+sGXsfl_70_idx;
			cmbEpiTipEmpr_Internalname = "EPITIPEMPR_"+sGXsfl_70_idx;
			edtDocNro_Internalname = "DOCNRO_"+sGXsfl_70_idx;
			imgprompt_258_Internalname = "PROMPT_258_"+sGXsfl_70_idx;
			edtUndCod_Internalname = "UNDCOD_"+sGXsfl_70_idx;
			edtPerNro_Internalname = "PERNRO_"+sGXsfl_70_idx;
			edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_70_idx;
			imgprompt_922_281_Internalname = "PROMPT_922_281_"+sGXsfl_70_idx;
			edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_70_idx;
			edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_70_idx;
			imgprompt_317_316_Internalname = "PROMPT_317_316_"+sGXsfl_70_idx;
			edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_70_idx;
			edtDocDesL1Ti_Internalname = "DOCDESL1TI_"+sGXsfl_70_idx;
			edtTidCod_Internalname = "TIDCOD_"+sGXsfl_70_idx;
			edtEpiDatDevP_Internalname = "EPIDATDEVP_"+sGXsfl_70_idx;
			edtEpiDatDevE_Internalname = "EPIDATDEVE_"+sGXsfl_70_idx;
			edtCaeCod_Internalname = "CAECOD_"+sGXsfl_70_idx;
			edtCaeNom_Internalname = "CAENOM_"+sGXsfl_70_idx;
			edtEpiDatReti_Internalname = "EPIDATRETI_"+sGXsfl_70_idx;
			edtEpiDesDado_Internalname = "EPIDESDADO_"+sGXsfl_70_idx;
			edtEpiTipPraz_Internalname = "EPITIPPRAZ_"+sGXsfl_70_idx;
			edtEpiCodBibU_Internalname = "EPICODBIBU_"+sGXsfl_70_idx;
			edtEpiIndDevo_Internalname = "EPIINDDEVO_"+sGXsfl_70_idx;
			while ( nGXsfl_70_idx <= nRC_Grid1 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0M15( ) ;
				standaloneModal0M15( ) ;
				// The combo is renamed for the current row and its items are added again on every
				// pass.
				GXCCtl = "EPITIPEMPR_" + sGXsfl_70_idx;
				cmbEpiTipEmpr.Name = GXCCtl;
				cmbEpiTipEmpr.WebTags = "";
				cmbEpiTipEmpr.addItem("N", "Normal", 0);
				cmbEpiTipEmpr.addItem("E", "Especial", 0);
				cmbEpiTipEmpr.addItem("R", "Renovação", 0);
				cmbEpiTipEmpr.addItem("B", "Entre bibliotecas", 0);
				// An empty or blank EpiTipEmpr takes the combo value at item index 1, and its null
				// flag is cleared so the default is kept.
				if ( cmbEpiTipEmpr.ItemCount > 0 && String.IsNullOrEmpty(StringUtil.RTrim( A1099EpiTipEmpr)) )
				{
					A1099EpiTipEmpr = cmbEpiTipEmpr.getItemValue(1);
					n1099EpiTipEmpr = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1099EpiTipEmpr", A1099EpiTipEmpr);
				}
				dynload_actions( ) ;
				SendRow0M15( ) ;
				// The index advances and is turned into the padded suffix. For example, 7 gives
				// Str "   7", LTrim gives "7", and PadL to 4 with "0" gives "0007".
				nGXsfl_70_idx = (short)(nGXsfl_70_idx+1);
				sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_70_idx), 4, 0)), 4, "0");
				// The control names are rebuilt with the new suffix so the next iteration, if any,
				// addresses the next row's controls.
				edtavnRcdDeleted_15_Internalname = "vNRCDDELETED_15_"+sGXsfl_70_idx;
				edtEpiNroTomb_Internalname = "EPINROTOMB_"+sGXsfl_70_idx;
				cmbEpiTipEmpr_Internalname = "EPITIPEMPR_"+sGXsfl_70_idx;
				edtDocNro_Internalname = "DOCNRO_"+sGXsfl_70_idx;
				imgprompt_258_Internalname = "PROMPT_258_"+sGXsfl_70_idx;
				edtUndCod_Internalname = "UNDCOD_"+sGXsfl_70_idx;
				edtPerNro_Internalname = "PERNRO_"+sGXsfl_70_idx;
				edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_70_idx;
				imgprompt_922_281_Internalname = "PROMPT_922_281_"+sGXsfl_70_idx;
				edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_70_idx;
				edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_70_idx;
				imgprompt_317_316_Internalname = "PROMPT_317_316_"+sGXsfl_70_idx;
				edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_70_idx;
				edtDocDesL1Ti_Internalname = "DOCDESL1TI_"+sGXsfl_70_idx;
				edtTidCod_Internalname = "TIDCOD_"+sGXsfl_70_idx;
				edtEpiDatDevP_Internalname = "EPIDATDEVP_"+sGXsfl_70_idx;
				edtEpiDatDevE_Internalname = "EPIDATDEVE_"+sGXsfl_70_idx;
				edtCaeCod_Internalname = "CAECOD_"+sGXsfl_70_idx;
				edtCaeNom_Internalname = "CAENOM_"+sGXsfl_70_idx;
				edtEpiDatReti_Internalname = "EPIDATRETI_"+sGXsfl_70_idx;
				edtEpiDesDado_Internalname = "EPIDESDADO_"+sGXsfl_70_idx;
				edtEpiTipPraz_Internalname = "EPITIPPRAZ_"+sGXsfl_70_idx;
				edtEpiCodBibU_Internalname = "EPICODBIBU_"+sGXsfl_70_idx;
				edtEpiIndDevo_Internalname = "EPIINDDEVO_"+sGXsfl_70_idx;
			}
			// The whole grid container is written once, as JavaScript, after all rows have been
			// sent.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// Runs after the key fields are loaded. It clears IsConfirmed, calls getEqualNoModal,
		/// moves focus to edtEptDatReti, and then reruns the standalone routines so dependent
		/// settings match the loaded key.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			GX_FocusControl = edtEptDatReti_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Validates the record key posted by the client. It assigns the six key and related
		/// attributes, runs AfterKeyLoadScreen and Draw, and returns a fixed-order JSON array. The
		/// array holds the current values, Gx_mode, the Z-prefixed values, the grid container, the
		/// two button enabled flags and the message list, and the client reads these by position.
		/// </summary>
		public void Valid_Eptnrosequ( long GX_Parm1 ,
                                      DateTime GX_Parm2 ,
                                      string GX_Parm3 ,
                                      string GX_Parm4 ,
                                      string GX_Parm5 ,
                                      string GX_Parm6 )
		{
			A364EptNroSequ = GX_Parm1;
			A362EptDatReti = GX_Parm2;
			A361EptCodUsua = GX_Parm3;
			A363EptHorReti = GX_Parm4;
			A365EptTipEmpr = GX_Parm5;
			A787UsbCod = GX_Parm6;
			// Marks the request as handled before the screen logic runs.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			// After a failed check the Usb and Tiu description fields are blanked, so old
			// descriptions are not sent back with the error.
			if ( AnyError == 1 )
			{
				A786UsbNom = "";
				A946UsbNomFoto = "";
				A883TiuCod = "";
				A884TiuDes = "";
			}
			// The date-time goes out as "99/99/9999 99:99", while the matching Z value is
			// converted with TToC instead.
			isValidOutput.Add(context.localUtil.Format(A362EptDatReti, "99/99/9999 99:99"));
			isValidOutput.Add(StringUtil.RTrim( A787UsbCod));
			isValidOutput.Add(StringUtil.RTrim( A361EptCodUsua));
			isValidOutput.Add(StringUtil.RTrim( A363EptHorReti));
			isValidOutput.Add(StringUtil.RTrim( A365EptTipEmpr));
			isValidOutput.Add(StringUtil.RTrim( A786UsbNom));
			isValidOutput.Add(StringUtil.RTrim( A946UsbNomFoto));
			isValidOutput.Add(StringUtil.RTrim( A883TiuCod));
			isValidOutput.Add(StringUtil.RTrim( A884TiuDes));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z364EptNroSequ), 10, 0, ",", "")));
			isValidOutput.Add(context.localUtil.TToC( Z362EptDatReti, 10, 8, 0, 3, "/", ":", " "));
			isValidOutput.Add(StringUtil.RTrim( Z787UsbCod));
			isValidOutput.Add(StringUtil.RTrim( Z361EptCodUsua));
			isValidOutput.Add(StringUtil.RTrim( Z363EptHorReti));
			isValidOutput.Add(StringUtil.RTrim( Z365EptTipEmpr));
			isValidOutput.Add(StringUtil.RTrim( Z786UsbNom));
			isValidOutput.Add(StringUtil.RTrim( Z946UsbNomFoto));
			isValidOutput.Add(StringUtil.RTrim( Z883TiuCod));
			isValidOutput.Add(StringUtil.RTrim( Z884TiuDes));
			isValidOutput.Add(Grid1Container);
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Validates a Usb code in two chained lookups. Cursor 20, keyed by UsbCod, supplies
		/// UsbNom, UsbNomFoto and TiuCod. Cursor 21, keyed by that TiuCod, supplies TiuDes. A
		/// status of 101 is treated as "not found".
		/// </summary>
		public void Valid_Usbcod( string GX_Parm1 ,
                                  string GX_Parm2 ,
                                  string GX_Parm3 ,
                                  string GX_Parm4 ,
                                  string GX_Parm5 )
		{
			A787UsbCod = GX_Parm1;
			A883TiuCod = GX_Parm2;
			A786UsbNom = GX_Parm3;
			A946UsbNomFoto = GX_Parm4;
			A884TiuDes = GX_Parm5;
			/* Using cursor T000M22 */
			pr_default.execute(20, new Object[] {A787UsbCod});
			if ( (pr_default.getStatus(20) == 101) )
			{
				// On a missing Usb the message is tied to the USBCOD field and focus goes to that
				// control.
				GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
			}
			if ( AnyError == 0 )
			{
				A786UsbNom = T000M22_A786UsbNom[0];
				A946UsbNomFoto = T000M22_A946UsbNomFoto[0];
				A883TiuCod = T000M22_A883TiuCod[0];
			}
			// Cursor 20 is closed before cursor 21 runs, so only one of the two is open at a time.
			pr_default.close(20);
			/* Using cursor T000M23 */
			pr_default.execute(21, new Object[] {A883TiuCod});
			if ( (pr_default.getStatus(21) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			// AnyError is never reset in this method, so a failure in the first lookup also stops
			// TiuDes from being copied.
			if ( AnyError == 0 )
			{
				A884TiuDes = T000M23_A884TiuDes[0];
			}
			pr_default.close(21);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				A786UsbNom = "";
				A946UsbNomFoto = "";
				A883TiuCod = "";
				A884TiuDes = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A786UsbNom));
			isValidOutput.Add(StringUtil.RTrim( A946UsbNomFoto));
			isValidOutput.Add(StringUtil.RTrim( A883TiuCod));
			isValidOutput.Add(StringUtil.RTrim( A884TiuDes));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Validates a document number through cursor 32. On success it fills DocDesL1Ti, TidCod
		/// and PerNro, along with PerNro's null flag taken from the row.
		/// </summary>
		public void Valid_Docnro( int GX_Parm1 ,
                                  string GX_Parm2 ,
                                  string GX_Parm3 ,
                                  int GX_Parm4 )
		{
			A258DocNro = GX_Parm1;
			A242DocDesL1Ti = GX_Parm2;
			A863TidCod = GX_Parm3;
			A652PerNro = GX_Parm4;
			// PerNro is marked non-null as soon as it is posted; the lookup may then replace that
			// flag with the row's own flag.
			n652PerNro = false;
			/* Using cursor T000M34 */
			pr_default.execute(32, new Object[] {A258DocNro});
			if ( (pr_default.getStatus(32) == 101) )
			{
				GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
			}
			if ( AnyError == 0 )
			{
				A242DocDesL1Ti = T000M34_A242DocDesL1Ti[0];
				A863TidCod = T000M34_A863TidCod[0];
				A652PerNro = T000M34_A652PerNro[0];
				n652PerNro = T000M34_n652PerNro[0];
			}
			pr_default.close(32);
			dynload_actions( ) ;
			// On error PerNro is reset to 0 and flagged non-null, so the output holds 0 rather
			// than a stale number.
			if ( AnyError == 1 )
			{
				A242DocDesL1Ti = "";
				A863TidCod = "";
				A652PerNro = 0;
				n652PerNro = false;
			}
			isValidOutput.Add(StringUtil.RTrim( A242DocDesL1Ti));
			isValidOutput.Add(StringUtil.RTrim( A863TidCod));
			// PerNro is sent as an integer string with no decimals.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Looks up the item identified by the composite key DocNro, UndCod and DoeNroSequ through
		/// cursor 33, and returns only DoeDatLimi.
		/// </summary>
		public void Valid_Doenrosequ( int GX_Parm1 ,
                                      short GX_Parm2 ,
                                      short GX_Parm3 ,
                                      DateTime GX_Parm4 )
		{
			A258DocNro = GX_Parm1;
			A922UndCod = GX_Parm2;
			A281DoeNroSequ = GX_Parm3;
			A273DoeDatLimi = GX_Parm4;
			/* Using cursor T000M35 */
			pr_default.execute(33, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			if ( (pr_default.getStatus(33) == 101) )
			{
				// Although the key has three parts, the error is attached to the DOCNRO field and
				// focus moves to the DocNro control.
				GX_msglist.addItem("Não existe 'Exemplares'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
			}
			if ( AnyError == 0 )
			{
				A273DoeDatLimi = T000M35_A273DoeDatLimi[0];
			}
			pr_default.close(33);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				// On error the date becomes DateTime.MinValue before it is formatted as
				// "99/99/9999".
				A273DoeDatLimi = DateTime.MinValue;
			}
			isValidOutput.Add(context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Uses a five-part key (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) to fetch
		/// CaeCod through cursor 34. It then uses that CaeCod to fetch CaeNom and CaeIndVesp
		/// through cursor 35.
		/// </summary>
		public void Valid_Dvonrotomo( int GX_Parm1 ,
                                      short GX_Parm2 ,
                                      short GX_Parm3 ,
                                      int GX_Parm4 ,
                                      short GX_Parm5 ,
                                      short GX_Parm6 ,
                                      string GX_Parm7 ,
                                      string GX_Parm8 )
		{
			A258DocNro = GX_Parm1;
			A922UndCod = GX_Parm2;
			A281DoeNroSequ = GX_Parm3;
			A317DvoNroVolu = GX_Parm4;
			A316DvoNroTomo = GX_Parm5;
			A79CaeCod = GX_Parm6;
			A84CaeNom = GX_Parm7;
			A83CaeIndVesp = GX_Parm8;
			/* Using cursor T000M36 */
			pr_default.execute(34, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
			if ( (pr_default.getStatus(34) == 101) )
			{
				GX_msglist.addItem("Não existe 'Volumes/Exemplares/Assinaturas'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
			}
			if ( AnyError == 0 )
			{
				A79CaeCod = T000M36_A79CaeCod[0];
			}
			pr_default.close(34);
			/* Using cursor T000M37 */
			pr_default.execute(35, new Object[] {A79CaeCod});
			if ( (pr_default.getStatus(35) == 101) )
			{
				GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			if ( AnyError == 0 )
			{
				A84CaeNom = T000M37_A84CaeNom[0];
				A83CaeIndVesp = T000M37_A83CaeIndVesp[0];
			}
			pr_default.close(35);
			dynload_actions( ) ;
			// On any error in either step the code is zeroed and both Cae text fields are blanked
			// before output.
			if ( AnyError == 1 )
			{
				A79CaeCod = 0;
				A84CaeNom = "";
				A83CaeIndVesp = "";
			}
			// CaeCod is sent as an integer string with no decimals.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A84CaeNom));
			isValidOutput.Add(StringUtil.RTrim( A83CaeIndVesp));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Flushes buffered output, then closes cursors. Connections are closed only when IsMain is
		/// true, so a nested call leaves its caller's connections open.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// The closed cursor numbers include every one opened in this file (20, 21, 32, 33, 34,
		/// 35), so a request cut short does not leave any of them open.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(36);
			pr_default.close(32);
			pr_default.close(34);
			pr_default.close(35);
			pr_default.close(33);
			pr_default.close(22);
			pr_default.close(15);
			pr_default.close(14);
			pr_default.close(20);
			pr_default.close(21);
		}
	}

}
