/*
 * Handles the server-side validation round trip for the TiuCod field of a web form and registers
 * the client event metadata for it. Valid_Tiucod reads the current combo selections into
 * attributes and screen variables. It then runs the screen-load and drawing routines and forces
 * each combo value into that combo's list. Last, it sends attributes, combo option lists, hidden
 * fields and button states back to the client. InitializeDynEvents declares which values
 * VALID_TIUCOD receives and returns, so the two must stay in step. cleanup flushes output and
 * releases the cursor and, only for the main program, the connections.
 */
using System;
using System.Web.UI;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Services;
using GeneXus.Routing;
using GeneXus.Mail;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public partial class timt012 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs for the VALID_TIUCOD event. Its work falls into four phases, in order: read combos,
		/// load and draw, normalize combo values, then emit results. Everything it sends back
		/// mirrors the oparms list registered in InitializeDynEvents, so adding or removing an
		/// output here means editing that list too.
		/// </summary>
		public void Valid_Tiucod( )
		{
			// The four screen-variable combos are copied into their AV variables first, before
			// AfterKeyLoadScreen and Draw run, so those routines work with the user's current
			// choices.
			AV9ScrIndDispensaAutenticacao = cmbavScrinddispensaautenticacao.CurrentValue;
			AV28ScrIndPodeAtualizarViaWs = cmbavScrindpodeatualizarviaws.CurrentValue;
			AV32ScrIndDisponivelParaAutocadastro = cmbavScrinddisponivelparaautocadastro.CurrentValue;
			AV33ScrIndOpcaoEmail = cmbavScrindopcaoemail.CurrentValue;
			// TiuTipCalc is the one numeric combo. Its text is parsed with "." as the decimal
			// separator, cast to short, and written back as a one-character string, so a selection
			// of "3" becomes 3 and then "3" again.
			A964TiuTipCalc = (short)(NumberUtil.Val( cmbTiuTipCalc.CurrentValue, "."));
			cmbTiuTipCalc.CurrentValue = StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0);
			// Each string combo is read into its attribute and the same value is written straight
			// back, so attribute and control hold identical text before loading starts.
			A965TiuTipPerm = cmbTiuTipPerm.CurrentValue;
			cmbTiuTipPerm.CurrentValue = A965TiuTipPerm;
			A960TiuIndPaga = cmbTiuIndPaga.CurrentValue;
			cmbTiuIndPaga.CurrentValue = A960TiuIndPaga;
			A966TiuTipReti = cmbTiuTipReti.CurrentValue;
			cmbTiuTipReti.CurrentValue = A966TiuTipReti;
			// n1064TiuTipAute is set false both before and after TiuTipAute is assigned, and again
			// when it is normalized below. Every assignment of TiuTipAute in this method keeps
			// that flag false.
			n1064TiuTipAute = false;
			A1064TiuTipAute = cmbTiuTipAute.CurrentValue;
			n1064TiuTipAute = false;
			cmbTiuTipAute.CurrentValue = A1064TiuTipAute;
			A958TiuInd1 = cmbTiuInd1.CurrentValue;
			cmbTiuInd1.CurrentValue = A958TiuInd1;
			A959TiuInd2 = cmbTiuInd2.CurrentValue;
			cmbTiuInd2.CurrentValue = A959TiuInd2;
			A1248TiuIndPode = cmbTiuIndPode.CurrentValue;
			cmbTiuIndPode.CurrentValue = A1248TiuIndPode;
			// The order of these calls is fixed: loading, then drawing, then integrity hashes,
			// then dynamic load actions. The ItemCount checks that follow see whatever items the
			// combos hold once all four have run.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// Each combo is normalized only when it holds at least one item. getValidValue then
			// replaces the attribute with a value the list accepts. An empty combo leaves the
			// attribute unchanged, so with no items no coercion happens.
			if (cmbTiuIndPaga.ItemCount > 0)
			{
				A960TiuIndPaga = cmbTiuIndPaga.getValidValue(A960TiuIndPaga);
				cmbTiuIndPaga.CurrentValue = A960TiuIndPaga;
			}
			if (cmbTiuTipReti.ItemCount > 0)
			{
				A966TiuTipReti = cmbTiuTipReti.getValidValue(A966TiuTipReti);
				cmbTiuTipReti.CurrentValue = A966TiuTipReti;
			}
			if (cmbTiuTipCalc.ItemCount > 0)
			{
				// The short value goes through a round trip: it is formatted as a trimmed
				// one-digit string, checked against the combo, and parsed back. For example, 2
				// becomes "2", passes through getValidValue, and is parsed with "." back into a
				// short.
				A964TiuTipCalc = (short)(NumberUtil.Val( cmbTiuTipCalc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0))), "."));
				cmbTiuTipCalc.CurrentValue = StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0);
			}
			if (cmbTiuTipPerm.ItemCount > 0)
			{
				A965TiuTipPerm = cmbTiuTipPerm.getValidValue(A965TiuTipPerm);
				cmbTiuTipPerm.CurrentValue = A965TiuTipPerm;
			}
			if (cmbTiuInd1.ItemCount > 0)
			{
				A958TiuInd1 = cmbTiuInd1.getValidValue(A958TiuInd1);
				cmbTiuInd1.CurrentValue = A958TiuInd1;
			}
			if (cmbTiuInd2.ItemCount > 0)
			{
				A959TiuInd2 = cmbTiuInd2.getValidValue(A959TiuInd2);
				cmbTiuInd2.CurrentValue = A959TiuInd2;
			}
			if (cmbTiuTipAute.ItemCount > 0)
			{
				A1064TiuTipAute = cmbTiuTipAute.getValidValue(A1064TiuTipAute);
				n1064TiuTipAute = false;
				cmbTiuTipAute.CurrentValue = A1064TiuTipAute;
			}
			if (cmbTiuIndPode.ItemCount > 0)
			{
				A1248TiuIndPode = cmbTiuIndPode.getValidValue(A1248TiuIndPode);
				cmbTiuIndPode.CurrentValue = A1248TiuIndPode;
			}
			// The results are sent to the client. String attributes are right-trimmed. Each combo
			// also gets its CurrentValue reset and its whole option list pushed through
			// ToJavascriptSource, so the browser sees both the selection and the items.
			AssignAttri("", false, "A957TiuDesCamp", StringUtil.RTrim( A957TiuDesCamp));
			AssignAttri("", false, "A956TiuDes", StringUtil.RTrim( A956TiuDes));
			AssignAttri("", false, "A960TiuIndPaga", StringUtil.RTrim( A960TiuIndPaga));
			cmbTiuIndPaga.CurrentValue = StringUtil.RTrim( A960TiuIndPaga);
			AssignProp("", false, cmbTiuIndPaga_Internalname, "Values", (string)(cmbTiuIndPaga.ToJavascriptSource()), true);
			// Numeric attributes are formatted with NToC using the length and decimals of their
			// picture, then left-trimmed. TiuQtdReno uses 2 digits and 0 decimals, so 5 is sent as
			// "5".
			AssignAttri("", false, "A962TiuQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(A962TiuQtdReno), 2, 0, ".", "")));
			AssignAttri("", false, "A966TiuTipReti", StringUtil.RTrim( A966TiuTipReti));
			cmbTiuTipReti.CurrentValue = StringUtil.RTrim( A966TiuTipReti);
			AssignProp("", false, cmbTiuTipReti_Internalname, "Values", (string)(cmbTiuTipReti.ToJavascriptSource()), true);
			AssignAttri("", false, "A963TiuQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(A963TiuQtdRese), 3, 0, ".", "")));
			// TiuValMult uses length 4 with 2 decimals and "." as the separator, matching its 9.99
			// picture. A value of 1.5 is sent as "1.50".
			AssignAttri("", false, "A967TiuValMult", StringUtil.LTrim( StringUtil.NToC( A967TiuValMult, 4, 2, ".", "")));
			AssignAttri("", false, "A964TiuTipCalc", StringUtil.LTrim( StringUtil.NToC( (decimal)(A964TiuTipCalc), 1, 0, ".", "")));
			cmbTiuTipCalc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0));
			AssignProp("", false, cmbTiuTipCalc_Internalname, "Values", (string)(cmbTiuTipCalc.ToJavascriptSource()), true);
			AssignAttri("", false, "A965TiuTipPerm", StringUtil.RTrim( A965TiuTipPerm));
			cmbTiuTipPerm.CurrentValue = StringUtil.RTrim( A965TiuTipPerm);
			AssignProp("", false, cmbTiuTipPerm_Internalname, "Values", (string)(cmbTiuTipPerm.ToJavascriptSource()), true);
			AssignAttri("", false, "A958TiuInd1", StringUtil.RTrim( A958TiuInd1));
			cmbTiuInd1.CurrentValue = StringUtil.RTrim( A958TiuInd1);
			AssignProp("", false, cmbTiuInd1_Internalname, "Values", (string)(cmbTiuInd1.ToJavascriptSource()), true);
			AssignAttri("", false, "A959TiuInd2", StringUtil.RTrim( A959TiuInd2));
			cmbTiuInd2.CurrentValue = StringUtil.RTrim( A959TiuInd2);
			AssignProp("", false, cmbTiuInd2_Internalname, "Values", (string)(cmbTiuInd2.ToJavascriptSource()), true);
			AssignAttri("", false, "A1064TiuTipAute", StringUtil.RTrim( A1064TiuTipAute));
			cmbTiuTipAute.CurrentValue = StringUtil.RTrim( A1064TiuTipAute);
			AssignProp("", false, cmbTiuTipAute_Internalname, "Values", (string)(cmbTiuTipAute.ToJavascriptSource()), true);
			AssignAttri("", false, "A1248TiuIndPode", StringUtil.RTrim( A1248TiuIndPode));
			cmbTiuIndPode.CurrentValue = StringUtil.RTrim( A1248TiuIndPode);
			AssignProp("", false, cmbTiuIndPode_Internalname, "Values", (string)(cmbTiuIndPode.ToJavascriptSource()), true);
			// Gx_mode is returned so the client keeps the same form mode it sent in.
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z-prefixed values are written as hidden form fields rather than attributes. They
			// use the same trimming and NToC lengths as their A counterparts.
			GxWebStd.gx_hidden_field( context, "Z51TiuCod", StringUtil.RTrim( Z51TiuCod));
			GxWebStd.gx_hidden_field( context, "Z957TiuDesCamp", StringUtil.RTrim( Z957TiuDesCamp));
			GxWebStd.gx_hidden_field( context, "Z956TiuDes", StringUtil.RTrim( Z956TiuDes));
			GxWebStd.gx_hidden_field( context, "Z960TiuIndPaga", StringUtil.RTrim( Z960TiuIndPaga));
			GxWebStd.gx_hidden_field( context, "Z962TiuQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z962TiuQtdReno), 2, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z966TiuTipReti", StringUtil.RTrim( Z966TiuTipReti));
			GxWebStd.gx_hidden_field( context, "Z963TiuQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z963TiuQtdRese), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z967TiuValMult", StringUtil.LTrim( StringUtil.NToC( Z967TiuValMult, 4, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z964TiuTipCalc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z964TiuTipCalc), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z965TiuTipPerm", StringUtil.RTrim( Z965TiuTipPerm));
			GxWebStd.gx_hidden_field( context, "Z958TiuInd1", StringUtil.RTrim( Z958TiuInd1));
			GxWebStd.gx_hidden_field( context, "Z959TiuInd2", StringUtil.RTrim( Z959TiuInd2));
			GxWebStd.gx_hidden_field( context, "Z1064TiuTipAute", StringUtil.RTrim( Z1064TiuTipAute));
			GxWebStd.gx_hidden_field( context, "Z1248TiuIndPode", StringUtil.RTrim( Z1248TiuIndPode));
			// The O-prefixed values are assigned as attributes. Their numeric ones pass "," as the
			// NToC decimal-separator argument, while the A and Z outputs above pass ".".
			AssignAttri("", false, "O956TiuDes", StringUtil.RTrim( O956TiuDes));
			AssignAttri("", false, "O960TiuIndPaga", StringUtil.RTrim( O960TiuIndPaga));
			AssignAttri("", false, "O957TiuDesCamp", StringUtil.RTrim( O957TiuDesCamp));
			AssignAttri("", false, "O1064TiuTipAute", StringUtil.RTrim( O1064TiuTipAute));
			AssignAttri("", false, "O959TiuInd2", StringUtil.RTrim( O959TiuInd2));
			AssignAttri("", false, "O964TiuTipCalc", StringUtil.LTrim( StringUtil.NToC( (decimal)(O964TiuTipCalc), 1, 0, ",", "")));
			AssignAttri("", false, "O962TiuQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(O962TiuQtdReno), 2, 0, ",", "")));
			AssignAttri("", false, "O963TiuQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(O963TiuQtdRese), 3, 0, ",", "")));
			AssignAttri("", false, "O958TiuInd1", StringUtil.RTrim( O958TiuInd1));
			AssignAttri("", false, "O967TiuValMult", StringUtil.LTrim( StringUtil.NToC( O967TiuValMult, 4, 2, ",", "")));
			AssignAttri("", false, "O1248TiuIndPode", StringUtil.RTrim( O1248TiuIndPode));
			AssignAttri("", false, "O965TiuTipPerm", StringUtil.RTrim( O965TiuTipPerm));
			// The enabled states of the two buttons are sent as integer strings of up to 5 digits,
			// matching the two ctrl Enabled entries in the oparms list.
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			AssignProp("", false, bttButton13_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton13_Enabled), 5, 0), true);
			// This is the last step, after every value has been assigned, and it writes the
			// closing hidden fields of the form.
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Reports that this page does not support single-page-application mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Each event is registered with two calls. The first string opens with the handler name
		/// and iparms, and the second appends oparms and the closing brace. Only the two joined
		/// together form a complete object, so the split point and the punctuation at each end must
		/// be kept.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// These are the values the client sends for VALID_TIUCOD. av names the server
			// attribute or variable, fld the form field, and pic the picture used to format it. A
			// combo appears on its own entry just before its value.
			setEventMetadata("VALID_TIUCOD","{handler:'Valid_Tiucod',iparms:[{av:'A957TiuDesCamp',fld:'TIUDESCAMP',pic:''},{av:'AV10ScrNroCategoriaLeitor',fld:'vSCRNROCATEGORIALEITOR',pic:'ZZ9'},{av:'cmbavScrinddispensaautenticacao'},{av:'AV9ScrIndDispensaAutenticacao',fld:'vSCRINDDISPENSAAUTENTICACAO',pic:''},{av:'cmbavScrindpodeatualizarviaws'},{av:'AV28ScrIndPodeAtualizarViaWs',fld:'vSCRINDPODEATUALIZARVIAWS',pic:''},{av:'cmbavScrinddisponivelparaautocadastro'},{av:'AV32ScrIndDisponivelParaAutocadastro',fld:'vSCRINDDISPONIVELPARAAUTOCADASTRO',pic:''},{av:'cmbavScrindopcaoemail'},{av:'AV33ScrIndOpcaoEmail',fld:'vSCRINDOPCAOEMAIL',pic:''},{av:'AV15UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'cmbTiuTipCalc'},{av:'A964TiuTipCalc',fld:'TIUTIPCALC',pic:'9'},{av:'A51TiuCod',fld:'TIUCOD',pic:'@!'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'cmbTiuTipPerm'},{av:'A965TiuTipPerm',fld:'TIUTIPPERM',pic:''},{av:'cmbTiuIndPaga'},{av:'A960TiuIndPaga',fld:'TIUINDPAGA',pic:''},{av:'cmbTiuTipReti'},{av:'A966TiuTipReti',fld:'TIUTIPRETI',pic:''},{av:'cmbTiuTipAute'},{av:'A1064TiuTipAute',fld:'TIUTIPAUTE',pic:''},{av:'cmbTiuInd1'},{av:'A958TiuInd1',fld:'TIUIND1',pic:''},{av:'cmbTiuInd2'},{av:'A959TiuInd2',fld:'TIUIND2',pic:''},{av:'cmbTiuIndPode'},{av:'A1248TiuIndPode',fld:'TIUINDPODE',pic:''}]");
			// These are the values returned for VALID_TIUCOD. The list matches one for one the
			// outputs Valid_Tiucod produces: attributes and combos, Gx_mode, the Z hidden fields,
			// the O attributes, and the two button Enabled properties.
			setEventMetadata("VALID_TIUCOD",",oparms:[{av:'A957TiuDesCamp',fld:'TIUDESCAMP',pic:''},{av:'A956TiuDes',fld:'TIUDES',pic:''},{av:'cmbTiuIndPaga'},{av:'A960TiuIndPaga',fld:'TIUINDPAGA',pic:''},{av:'A962TiuQtdReno',fld:'TIUQTDRENO',pic:'Z9'},{av:'cmbTiuTipReti'},{av:'A966TiuTipReti',fld:'TIUTIPRETI',pic:''},{av:'A963TiuQtdRese',fld:'TIUQTDRESE',pic:'ZZ9'},{av:'A967TiuValMult',fld:'TIUVALMULT',pic:'9.99'},{av:'cmbTiuTipCalc'},{av:'A964TiuTipCalc',fld:'TIUTIPCALC',pic:'9'},{av:'cmbTiuTipPerm'},{av:'A965TiuTipPerm',fld:'TIUTIPPERM',pic:''},{av:'cmbTiuInd1'},{av:'A958TiuInd1',fld:'TIUIND1',pic:''},{av:'cmbTiuInd2'},{av:'A959TiuInd2',fld:'TIUIND2',pic:''},{av:'cmbTiuTipAute'},{av:'A1064TiuTipAute',fld:'TIUTIPAUTE',pic:''},{av:'cmbTiuIndPode'},{av:'A1248TiuIndPode',fld:'TIUINDPODE',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z51TiuCod'},{av:'Z957TiuDesCamp'},{av:'Z956TiuDes'},{av:'Z960TiuIndPaga'},{av:'Z962TiuQtdReno'},{av:'Z966TiuTipReti'},{av:'Z963TiuQtdRese'},{av:'Z967TiuValMult'},{av:'Z964TiuTipCalc'},{av:'Z965TiuTipPerm'},{av:'Z958TiuInd1'},{av:'Z959TiuInd2'},{av:'Z1064TiuTipAute'},{av:'Z1248TiuIndPode'},{av:'O956TiuDes'},{av:'O960TiuIndPaga'},{av:'O957TiuDesCamp'},{av:'O1064TiuTipAute'},{av:'O959TiuInd2'},{av:'O964TiuTipCalc'},{av:'O962TiuQtdReno'},{av:'O963TiuQtdRese'},{av:'O958TiuInd1'},{av:'O967TiuValMult'},{av:'O1248TiuIndPode'},{av:'O965TiuTipPerm'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON13',prop:'Enabled'}]}");
			// Every remaining validation event has empty iparms and oparms, so through this
			// metadata the client sends no values for them and expects none back.
			setEventMetadata("VALID_TIUDES","{handler:'Valid_Tiudes',iparms:[]");
			setEventMetadata("VALID_TIUDES",",oparms:[]}");
			setEventMetadata("VALID_TIUINDPAGA","{handler:'Valid_Tiuindpaga',iparms:[]");
			setEventMetadata("VALID_TIUINDPAGA",",oparms:[]}");
			setEventMetadata("VALIDV_SCRINDDISPENSAAUTENTICACAO","{handler:'Validv_Scrinddispensaautenticacao',iparms:[]");
			setEventMetadata("VALIDV_SCRINDDISPENSAAUTENTICACAO",",oparms:[]}");
			setEventMetadata("VALID_TIUTIPAUTE","{handler:'Valid_Tiutipaute',iparms:[]");
			setEventMetadata("VALID_TIUTIPAUTE",",oparms:[]}");
			setEventMetadata("VALID_TIUIND2","{handler:'Valid_Tiuind2',iparms:[]");
			setEventMetadata("VALID_TIUIND2",",oparms:[]}");
			setEventMetadata("VALIDV_SCRINDOPCAOEMAIL","{handler:'Validv_Scrindopcaoemail',iparms:[]");
			setEventMetadata("VALIDV_SCRINDOPCAOEMAIL",",oparms:[]}");
			setEventMetadata("VALID_TIUTIPPERM","{handler:'Valid_Tiutipperm',iparms:[]");
			setEventMetadata("VALID_TIUTIPPERM",",oparms:[]}");
			setEventMetadata("VALIDV_SCRINDPODEATUALIZARVIAWS","{handler:'Validv_Scrindpodeatualizarviaws',iparms:[]");
			setEventMetadata("VALIDV_SCRINDPODEATUALIZARVIAWS",",oparms:[]}");
			setEventMetadata("VALID_TIUTIPCALC","{handler:'Valid_Tiutipcalc',iparms:[]");
			setEventMetadata("VALID_TIUTIPCALC",",oparms:[]}");
			setEventMetadata("VALID_TIUQTDRENO","{handler:'Valid_Tiuqtdreno',iparms:[]");
			setEventMetadata("VALID_TIUQTDRENO",",oparms:[]}");
			setEventMetadata("VALID_TIUQTDRESE","{handler:'Valid_Tiuqtdrese',iparms:[]");
			setEventMetadata("VALID_TIUQTDRESE",",oparms:[]}");
			setEventMetadata("VALIDV_SCRNROCATEGORIALEITOR","{handler:'Validv_Scrnrocategorialeitor',iparms:[]");
			setEventMetadata("VALIDV_SCRNROCATEGORIALEITOR",",oparms:[]}");
			setEventMetadata("VALID_TIUIND1","{handler:'Valid_Tiuind1',iparms:[]");
			setEventMetadata("VALID_TIUIND1",",oparms:[]}");
			setEventMetadata("VALIDV_SCRINDDISPONIVELPARAAUTOCADASTRO","{handler:'Validv_Scrinddisponivelparaautocadastro',iparms:[]");
			setEventMetadata("VALIDV_SCRINDDISPONIVELPARAAUTOCADASTRO",",oparms:[]}");
			setEventMetadata("VALID_TIUINDPODE","{handler:'Valid_Tiuindpode',iparms:[]");
			setEventMetadata("VALID_TIUINDPODE",",oparms:[]}");
			setEventMetadata("VALID_TIUVALMULT","{handler:'Valid_Tiuvalmult',iparms:[]");
			setEventMetadata("VALID_TIUVALMULT",",oparms:[]}");
		}

		/// <summary>
		/// Buffered output is flushed before cursors are closed. Connections are closed only when
		/// IsMain is true, so a call nested inside another program leaves the shared connections
		/// open for its caller.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes cursor slot 1 on pr_default, the only cursor this method releases.
			pr_default.close(1);
		}
	}
}
