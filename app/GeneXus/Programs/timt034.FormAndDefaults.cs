/*
 * Builds the HTML page for the purchase-request form ("Solicitações de compra") and sets the
 * record's default values. ExecuteStartEvent runs the startup and request events through Process.
 * RenderHtmlContent then draws the field table and event buttons through Draw, DrawControls,
 * DrawField and DrawCombo. RenderHtmlCloseForm writes the hidden fields, tokens and state before
 * closing the form and adding scripts. Every step shares the class's A-prefixed current values,
 * Z-prefixed compared values, AV-prefixed variables and the control names set in
 * init_default_properties. InitializeNonKey3Y122 fills a blank record with defaults, and
 * StandaloneModalInsert copies the i-prefixed values back over them.
 */
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class timt034 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Writes every value the page carries between requests as hidden inputs inside the form.
		/// Each field pairs a fixed name with its current value. Numbers go through NToC with a
		/// fixed length and decimals, and LTrim strips the left padding. Strings are right-trimmed
		/// and dates use DToC with "/". The hidden field names must stay unchanged, because the
		/// same names identify the values when the form is read again.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// The integrity hashes go out before any hidden value is written.
			send_integrity_footer_hashes( ) ;
			// The Z-prefixed values are the record's compared copies, sent back with the page so
			// the next post still has them. Widths match the attribute sizes: the request number
			// uses 6 digits, so 123 is written as "123".
			GxWebStd.gx_hidden_field( context, "Z147SlcNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z147SlcNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z220SlcDatSoli", context.localUtil.DToC( Z220SlcDatSoli, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z900SlcDatPreR", context.localUtil.DToC( Z900SlcDatPreR, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z902SlcDesL1Ti", StringUtil.RTrim( Z902SlcDesL1Ti));
			GxWebStd.gx_hidden_field( context, "Z908SlcNomL1Au", StringUtil.RTrim( Z908SlcNomL1Au));
			GxWebStd.gx_hidden_field( context, "Z897SlcCodAssu", StringUtil.RTrim( Z897SlcCodAssu));
			GxWebStd.gx_hidden_field( context, "Z898SlcCodAuto", StringUtil.RTrim( Z898SlcCodAuto));
			GxWebStd.gx_hidden_field( context, "Z911SlcQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z911SlcQtdVolu), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z903SlcDesLocP", StringUtil.RTrim( Z903SlcDesLocP));
			// This is the only Z value with decimals, written with 10 positions and 2 decimals. No
			// cast is needed because it is already passed to NToC directly.
			GxWebStd.gx_hidden_field( context, "Z914SlcValUnit", StringUtil.LTrim( StringUtil.NToC( Z914SlcValUnit, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z912SlcQuantid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z912SlcQuantid), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z910SlcNroPedi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z910SlcNroPedi), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z221SlcNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z221SlcNroDocu), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z901SlcDatRece", context.localUtil.DToC( Z901SlcDatRece, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z909SlcNomSoli", StringUtil.RTrim( Z909SlcNomSoli));
			GxWebStd.gx_hidden_field( context, "Z899SlcCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z899SlcCodUnid), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z222SlcIndSitu", StringUtil.RTrim( Z222SlcIndSitu));
			GxWebStd.gx_hidden_field( context, "Z906SlcIndTemC", StringUtil.RTrim( Z906SlcIndTemC));
			GxWebStd.gx_hidden_field( context, "Z896SlcCampo1L", StringUtil.RTrim( Z896SlcCampo1L));
			GxWebStd.gx_hidden_field( context, "Z1045SlcCodLeit", StringUtil.RTrim( Z1045SlcCodLeit));
			GxWebStd.gx_hidden_field( context, "Z1130SlcTipBibl", StringUtil.RTrim( Z1130SlcTipBibl));
			GxWebStd.gx_hidden_field( context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z43EdiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43EdiNro), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z2IdiCod", StringUtil.RTrim( Z2IdiCod));
			GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
			GxWebStd.gx_hidden_field( context, "Z6LpuCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z6LpuCod), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z110CctCod", StringUtil.RTrim( Z110CctCod));
			GxWebStd.gx_hidden_field( context, "Z53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53SetCod), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z7AcoNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z7AcoNro), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z8SacNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8SacNro), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z108CurCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z108CurCod), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z109DcpNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109DcpNro), 4, 0, ",", "")));
			// IsConfirmed and IsModified travel as plain numbers of up to 4 digits, so their state
			// survives the round trip.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// The transaction mode is sent in plain text, followed by a signed token of the same
			// value.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The token is computed over the mode formatted with the "@!" picture, so the plain
			// "Mode" field can be checked against it. If either field is altered on its own, the
			// two no longer agree.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// From here on, current attributes and AV variables are sent that are not edited
			// directly by the drawn controls. The total value uses the same 10,2 layout as the
			// unit value.
			GxWebStd.gx_hidden_field( context, "SLCVALTOTA", StringUtil.LTrim( StringUtil.NToC( A913SlcValTota, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "SLCTIPSITU", StringUtil.RTrim( A1207SlcTipSitu));
			GxWebStd.gx_hidden_field( context, "vORIGEMCURSO", StringUtil.RTrim( AV17OrigemCurso));
			// Gx_date is the day used by InitializeNonKey3Y122 for the request date and the
			// expected receipt date.
			GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
			// Gx_BScreen fits in one digit, so only values 0 to 9 round-trip unchanged.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			// This is the user's depositária unit. InitializeNonKey3Y122 copies it into the unit
			// of a new request.
			GxWebStd.gx_hidden_field( context, "vUSUCODUNIDDEPOSITARIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37UsuCodUnidDepositaria), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "FORCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SLCTIPBIBL", StringUtil.RTrim( A1130SlcTipBibl));
			GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV11HstTipEntidade));
			GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV36UsuCodCorr));
			// Like Mode, this variable is paired with a signed token of its "@!"-formatted value.
			GxWebStd.gx_hidden_field( context, "gxhash_vUSUCODCORR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36UsuCodCorr, "@!")), context));
			GxWebStd.gx_hidden_field( context, "SLCDESLOCP", StringUtil.RTrim( A903SlcDesLocP));
			GxWebStd.gx_hidden_field( context, "SLCCAMPO1L", StringUtil.RTrim( A896SlcCampo1L));
			GxWebStd.gx_hidden_field( context, "IDICOD", StringUtil.RTrim( A2IdiCod));
			GxWebStd.gx_hidden_field( context, "TIDCOD", StringUtil.RTrim( A1TidCod));
			GxWebStd.gx_hidden_field( context, "LPUCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A6LpuCod), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SETCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A53SetCod), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "FORNOMCOMP", StringUtil.RTrim( A68ForNomComp));
			GxWebStd.gx_hidden_field( context, "IDIDES", StringUtil.RTrim( A668IdiDes));
			GxWebStd.gx_hidden_field( context, "TIDDES", StringUtil.RTrim( A942TidDes));
			GxWebStd.gx_hidden_field( context, "LPUNOM", StringUtil.RTrim( A694LpuNom));
			GxWebStd.gx_hidden_field( context, "SETDES", StringUtil.RTrim( A157SetDes));
			GxWebStd.gx_hidden_field( context, "SLCNOMLEIT", StringUtil.RTrim( A1046SlcNomLeit));
			GxWebStd.gx_hidden_field( context, "vINDORIGEM", StringUtil.RTrim( AV13IndOrigem));
		}

		/// <summary>
		/// Closes the page's form. All hidden values, the focus control, the Ajax key, the security
		/// token, component objects, server commands and state are written before "&lt;/form&gt;"
		/// so that they are posted with it. Scripts are added only after the form is closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		private GXMasterPage MasterPageObj ;

		/// <summary>
		/// Runs the request-independent server setup first, then disables the standard buttons and
		/// sets which controls are enabled. Only after that does Process handle the request's
		/// events.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// For an Ajax request, output is switched off, so the drawing below runs but writes no
		/// markup. When gx_redirect reports a redirect, the controls are not drawn at all.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
			}
		}

		/// <summary>
		/// The form: the purchase request's fields with their labels and the buttons of its events.
		/// </summary>
		protected void DrawControls( )
		{
			// The message list comes first, so validation and event messages appear above the
			// fields.
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
			context.WriteHtmlText( "<table class=\"Table\">") ;
			// Each row's size is the input width. Numbers use the same NToC and LTrim pattern as
			// the hidden fields, and dates use the "99/99/9999" picture.
			DrawField( "Número", edtSlcNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A147SlcNro), 6, 0, ",", "")), 6, edtSlcNro_Enabled);
			DrawField( "Data da solicitação", edtSlcDatSoli_Internalname, context.localUtil.Format(A220SlcDatSoli, "99/99/9999"), 10, edtSlcDatSoli_Enabled);
			DrawField( "Previsão de recebimento", edtSlcDatPreR_Internalname, context.localUtil.Format(A900SlcDatPreR, "99/99/9999"), 10, edtSlcDatPreR_Enabled);
			DrawField( "Data de recebimento", edtSlcDatRece_Internalname, context.localUtil.Format(A901SlcDatRece, "99/99/9999"), 10, edtSlcDatRece_Enabled);
			DrawCombo( "Situação", cmbSlcIndSitu, cmbSlcIndSitu_Internalname, A222SlcIndSitu);
			DrawField( "Título", edtSlcDesL1Ti_Internalname, StringUtil.RTrim( A902SlcDesL1Ti), 40, edtSlcDesL1Ti_Enabled);
			DrawField( "Autor", edtSlcNomL1Au_Internalname, StringUtil.RTrim( A908SlcNomL1Au), 40, edtSlcNomL1Au_Enabled);
			DrawField( "Assunto", edtSlcCodAssu_Internalname, StringUtil.RTrim( A897SlcCodAssu), 40, edtSlcCodAssu_Enabled);
			DrawField( "Código do autor", edtSlcCodAuto_Internalname, StringUtil.RTrim( A898SlcCodAuto), 40, edtSlcCodAuto_Enabled);
			DrawField( "Documento", edtSlcNroDocu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A221SlcNroDocu), 7, 0, ",", "")), 7, edtSlcNroDocu_Enabled);
			// A blank caption gives a row with an empty label cell. Here it shows the description
			// text for the field drawn just before it.
			DrawField( "", edtSlcDscTitu_Internalname, StringUtil.RTrim( A904SlcDscTitu), 40, edtSlcDscTitu_Enabled);
			DrawField( "Volumes", edtSlcQtdVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A911SlcQtdVolu), 4, 0, ",", "")), 4, edtSlcQtdVolu_Enabled);
			DrawField( "Quantidade", edtSlcQuantid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A912SlcQuantid), 6, 0, ",", "")), 6, edtSlcQuantid_Enabled);
			DrawField( "Valor unitário", edtSlcValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A914SlcValUnit, 12, 2, ",", "")), 12, edtSlcValUnit_Enabled);
			DrawField( "Pedido", edtSlcNroPedi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A910SlcNroPedi), 6, 0, ",", "")), 6, edtSlcNroPedi_Enabled);
			DrawField( "Solicitante", edtSlcNomSoli_Internalname, StringUtil.RTrim( A909SlcNomSoli), 40, edtSlcNomSoli_Enabled);
			DrawField( "Unidade", edtSlcCodUnid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A899SlcCodUnid), 3, 0, ",", "")), 3, edtSlcCodUnid_Enabled);
			DrawField( "Leitor", edtSlcCodLeit_Internalname, StringUtil.RTrim( A1045SlcCodLeit), 40, edtSlcCodLeit_Enabled);
			DrawCombo( "Tem cópia", cmbSlcIndTemC, cmbSlcIndTemC_Internalname, A906SlcIndTemC);
			DrawField( "Centro de custo", edtCctCod_Internalname, StringUtil.RTrim( A110CctCod), 40, edtCctCod_Enabled);
			DrawField( "Área do conhecimento", edtAcoNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A7AcoNro), 3, 0, ",", "")), 3, edtAcoNro_Enabled);
			DrawField( "", edtAcoDes_Internalname, StringUtil.RTrim( A192AcoDes), 40, edtAcoDes_Enabled);
			DrawField( "Subárea", edtSacNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A8SacNro), 3, 0, ",", "")), 3, edtSacNro_Enabled);
			DrawField( "", edtSacNom_Internalname, StringUtil.RTrim( A127SacNom), 40, edtSacNom_Enabled);
			DrawField( "Curso", edtCurCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A108CurCod), 6, 0, ",", "")), 6, edtCurCod_Enabled);
			DrawField( "", edtCurNom_Internalname, StringUtil.RTrim( A125CurNom), 40, edtCurNom_Enabled);
			DrawField( "Disciplina", edtDcpNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109DcpNro), 4, 0, ",", "")), 4, edtDcpNro_Enabled);
			DrawField( "", edtDcpNom_Internalname, StringUtil.RTrim( A126DcpNom), 40, edtDcpNom_Enabled);
			DrawField( "Editora", edtEdiNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A43EdiNro), 6, 0, ",", "")), 6, edtEdiNro_Enabled);
			DrawField( "", edtEdiNomAbre_Internalname, StringUtil.RTrim( A558EdiNomAbre), 40, edtEdiNomAbre_Enabled);
			context.WriteHtmlText( "</table>") ;
			// events and captions are parallel arrays, so entry i of one belongs with entry i of
			// the other. The loop counts over events, so any event added here also needs a caption
			// at the same index.
			string[] events = new string[] {"GET", "ENTER", "'REPLICAR'", "'APROVAR'", "'REPROVAR'", "'MUDA PARA ENCOMENDADO'", "'RECEBIMENTO'", "'RETORNA A SUGESTAO'", "'CANCELAR'"};
			string[] captions = new string[] {"=>", "Confirmar", "Replicar", "Aprovar", "Reprovar", "Muda para encomendado", "Recebimento", "Retorna à sugestão", "Cancelar"};
			for ( int i = 0 ; i < events.Length ; i++ )
			{
				// The button name drops quotes and turns spaces into underscores: "'MUDA PARA
				// ENCOMENDADO'" becomes "BTN_MUDA_PARA_ENCOMENDADO". The event string keeps the
				// quotes, wrapped as "E" + event + ".", for example "E'APROVAR'." or "EGET.".
				GxWebStd.gx_button_ctrl( context, 1, "BTN_"+StringUtil.StringReplace( StringUtil.StringReplace( events[i], "'", ""), " ", "_"), captions[i], "", "", "", "BtnEnter", 1, 1, "", 5, "", "E"+events[i]+".", "", "", "", "");
			}
		}

		/// <summary>
		/// Writes one table row for an edit control. The caption is HTML-encoded into the first
		/// cell and the edit goes into the second. size is passed to gx_single_line_edit in two
		/// argument positions, and value is passed twice as well. enabled comes from the field's
		/// _Enabled member.
		/// </summary>
		void DrawField( string caption ,
		                string name ,
		                string value ,
		                int size ,
		                int enabled )
		{
			context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
			GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
			context.WriteHtmlText( "</td></tr>") ;
		}

		/// <summary>
		/// Writes one table row for a combo box, laid out like DrawField. The enabled state is read
		/// from combo.Enabled rather than from a parameter. The value is right-trimmed before it is
		/// matched.
		/// </summary>
		void DrawCombo( string caption ,
		                GeneXus.WebControls.GXCombobox combo ,
		                string name ,
		                string value )
		{
			context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, combo, name, StringUtil.RTrim( value), "", "char", 1, combo.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "");
			context.WriteHtmlText( "</td></tr>") ;
		}

		/// <summary>
		/// Runs the startup, including Process, and then reports whether this call is in Ajax call
		/// mode. The result is 1 if it is and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The body div's class is "gx-ct-body " plus the form's class plus "-fx". A blank
			// Form.Class falls back to "form-horizontal Form", giving "gx-ct-body form-horizontal
			// Form-fx". A class "X" gives "gx-ct-body X-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Builds the link back to this page with the request number as its only query value.
			// For request 42, the query part is "?42".
			return formatLink("timt034.aspx") + "?" + UrlEncode("" +A147SlcNro);
		}

		public override String GetPgmname( )
		{
			return "TImt034" ;
		}

		public override String GetPgmdesc( )
		{
			return "Solicitações de compra" ;
		}

		/// <summary>
		/// Fills every non-key attribute for a new request. A147SlcNro is not touched. Each
		/// assignment is followed by AssignAttri, which carries the new value under the attribute's
		/// name, numbers as left-trimmed text and dates with the "99/99/9999" picture. Afterwards,
		/// all the listed Z values are cleared.
		/// </summary>
		protected void InitializeNonKey3Y122( )
		{
			A1046SlcNomLeit = "";
			n1046SlcNomLeit = false;
			AssignAttri("", false, "A1046SlcNomLeit", A1046SlcNomLeit);
			A1207SlcTipSitu = "";
			AssignAttri("", false, "A1207SlcTipSitu", A1207SlcTipSitu);
			A904SlcDscTitu = "";
			n904SlcDscTitu = false;
			AssignAttri("", false, "A904SlcDscTitu", A904SlcDscTitu);
			A913SlcValTota = 0;
			AssignAttri("", false, "A913SlcValTota", StringUtil.LTrimStr( A913SlcValTota, 10, 2));
			A68ForNomComp = "";
			AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
			A902SlcDesL1Ti = "";
			AssignAttri("", false, "A902SlcDesL1Ti", A902SlcDesL1Ti);
			A908SlcNomL1Au = "";
			AssignAttri("", false, "A908SlcNomL1Au", A908SlcNomL1Au);
			A897SlcCodAssu = "";
			AssignAttri("", false, "A897SlcCodAssu", A897SlcCodAssu);
			A898SlcCodAuto = "";
			AssignAttri("", false, "A898SlcCodAuto", A898SlcCodAuto);
			A43EdiNro = 0;
			n43EdiNro = false;
			AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
			// This null flag is set false first and then recomputed from the value. Because
			// A43EdiNro was just set to 0, it ends up true. The same happens for the area,
			// subarea, course and discipline numbers.
			n43EdiNro = ((0==A43EdiNro) ? true : false);
			A558EdiNomAbre = "";
			AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
			A2IdiCod = "";
			n2IdiCod = false;
			AssignAttri("", false, "A2IdiCod", A2IdiCod);
			A668IdiDes = "";
			AssignAttri("", false, "A668IdiDes", A668IdiDes);
			A1TidCod = "";
			n1TidCod = false;
			AssignAttri("", false, "A1TidCod", A1TidCod);
			A942TidDes = "";
			AssignAttri("", false, "A942TidDes", A942TidDes);
			A6LpuCod = 0;
			n6LpuCod = false;
			AssignAttri("", false, "A6LpuCod", StringUtil.LTrimStr( (decimal)(A6LpuCod), 5, 0));
			A694LpuNom = "";
			AssignAttri("", false, "A694LpuNom", A694LpuNom);
			A903SlcDesLocP = "";
			AssignAttri("", false, "A903SlcDesLocP", A903SlcDesLocP);
			A914SlcValUnit = 0;
			AssignAttri("", false, "A914SlcValUnit", StringUtil.LTrimStr( A914SlcValUnit, 10, 2));
			A910SlcNroPedi = 0;
			AssignAttri("", false, "A910SlcNroPedi", StringUtil.LTrimStr( (decimal)(A910SlcNroPedi), 6, 0));
			A221SlcNroDocu = 0;
			AssignAttri("", false, "A221SlcNroDocu", StringUtil.LTrimStr( (decimal)(A221SlcNroDocu), 7, 0));
			A901SlcDatRece = DateTime.MinValue;
			AssignAttri("", false, "A901SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
			A909SlcNomSoli = "";
			AssignAttri("", false, "A909SlcNomSoli", A909SlcNomSoli);
			A110CctCod = "";
			n110CctCod = false;
			AssignAttri("", false, "A110CctCod", A110CctCod);
			// A blank cost centre code, which is what it was just set to, leaves its null flag
			// true. The same rule applies to SlcCodLeit.
			n110CctCod = (String.IsNullOrEmpty(StringUtil.RTrim( A110CctCod)) ? true : false);
			A53SetCod = 0;
			n53SetCod = false;
			AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
			A157SetDes = "";
			AssignAttri("", false, "A157SetDes", A157SetDes);
			A896SlcCampo1L = "";
			AssignAttri("", false, "A896SlcCampo1L", A896SlcCampo1L);
			A7AcoNro = 0;
			n7AcoNro = false;
			AssignAttri("", false, "A7AcoNro", StringUtil.LTrimStr( (decimal)(A7AcoNro), 3, 0));
			n7AcoNro = ((0==A7AcoNro) ? true : false);
			A192AcoDes = "";
			AssignAttri("", false, "A192AcoDes", A192AcoDes);
			A8SacNro = 0;
			n8SacNro = false;
			AssignAttri("", false, "A8SacNro", StringUtil.LTrimStr( (decimal)(A8SacNro), 3, 0));
			n8SacNro = ((0==A8SacNro) ? true : false);
			A127SacNom = "";
			AssignAttri("", false, "A127SacNom", A127SacNom);
			A108CurCod = 0;
			n108CurCod = false;
			AssignAttri("", false, "A108CurCod", StringUtil.LTrimStr( (decimal)(A108CurCod), 5, 0));
			n108CurCod = ((0==A108CurCod) ? true : false);
			A125CurNom = "";
			AssignAttri("", false, "A125CurNom", A125CurNom);
			A109DcpNro = 0;
			n109DcpNro = false;
			AssignAttri("", false, "A109DcpNro", StringUtil.LTrimStr( (decimal)(A109DcpNro), 4, 0));
			n109DcpNro = ((0==A109DcpNro) ? true : false);
			A126DcpNom = "";
			AssignAttri("", false, "A126DcpNom", A126DcpNom);
			A1045SlcCodLeit = "";
			n1045SlcCodLeit = false;
			AssignAttri("", false, "A1045SlcCodLeit", A1045SlcCodLeit);
			n1045SlcCodLeit = (String.IsNullOrEmpty(StringUtil.RTrim( A1045SlcCodLeit)) ? true : false);
			A18ForCod = 0;
			n18ForCod = false;
			AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
			// The defaults start here. The request date is Gx_date, and the expected receipt date
			// is seven days later through DAdd.
			A220SlcDatSoli = Gx_date;
			AssignAttri("", false, "A220SlcDatSoli", context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
			A900SlcDatPreR = DateTimeUtil.DAdd( Gx_date, 7);
			AssignAttri("", false, "A900SlcDatPreR", context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
			// Volumes and quantity both start at 1. The unit starts as the user's depositária
			// unit, situation as "A", and both SlcIndTemC and SlcTipBibl as "N".
			A911SlcQtdVolu = 1;
			AssignAttri("", false, "A911SlcQtdVolu", StringUtil.LTrimStr( (decimal)(A911SlcQtdVolu), 3, 0));
			A912SlcQuantid = 1;
			AssignAttri("", false, "A912SlcQuantid", StringUtil.LTrimStr( (decimal)(A912SlcQuantid), 6, 0));
			A899SlcCodUnid = AV37UsuCodUnidDepositaria;
			AssignAttri("", false, "A899SlcCodUnid", StringUtil.LTrimStr( (decimal)(A899SlcCodUnid), 3, 0));
			A222SlcIndSitu = "A";
			AssignAttri("", false, "A222SlcIndSitu", A222SlcIndSitu);
			A906SlcIndTemC = "N";
			AssignAttri("", false, "A906SlcIndTemC", A906SlcIndTemC);
			A1130SlcTipBibl = "N";
			n1130SlcTipBibl = false;
			AssignAttri("", false, "A1130SlcTipBibl", A1130SlcTipBibl);
			// The Z values are reset to empty, zero or DateTime.MinValue. The fresh record
			// therefore starts with no compared copies.
			Z220SlcDatSoli = DateTime.MinValue;
			Z900SlcDatPreR = DateTime.MinValue;
			Z902SlcDesL1Ti = "";
			Z908SlcNomL1Au = "";
			Z897SlcCodAssu = "";
			Z898SlcCodAuto = "";
			Z911SlcQtdVolu = 0;
			Z903SlcDesLocP = "";
			Z914SlcValUnit = 0;
			Z912SlcQuantid = 0;
			Z910SlcNroPedi = 0;
			Z221SlcNroDocu = 0;
			Z901SlcDatRece = DateTime.MinValue;
			Z909SlcNomSoli = "";
			Z899SlcCodUnid = 0;
			Z222SlcIndSitu = "";
			Z906SlcIndTemC = "";
			Z896SlcCampo1L = "";
			Z1045SlcCodLeit = "";
			Z1130SlcTipBibl = "";
			Z18ForCod = 0;
			Z43EdiNro = 0;
			Z2IdiCod = "";
			Z1TidCod = "";
			Z6LpuCod = 0;
			Z110CctCod = "";
			Z53SetCod = 0;
			Z7AcoNro = 0;
			Z8SacNro = 0;
			Z108CurCod = 0;
			Z109DcpNro = 0;
		}

		/// <summary>
		/// Only delegates to InitializeNonKey3Y122.
		/// </summary>
		protected void InitAll3Y122( )
		{
			InitializeNonKey3Y122( ) ;
		}

		/// <summary>
		/// Copies the i-prefixed values over the defaulted attributes and carries each one to the
		/// page. The attributes covered are request date, expected date, SlcIndTemC, unit,
		/// situation, volumes, quantity, ForCod and SlcTipBibl. The null flags of ForCod and
		/// SlcTipBibl are set false, so both count as present.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A220SlcDatSoli = i220SlcDatSoli;
			AssignAttri("", false, "A220SlcDatSoli", context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
			A900SlcDatPreR = i900SlcDatPreR;
			AssignAttri("", false, "A900SlcDatPreR", context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
			A906SlcIndTemC = i906SlcIndTemC;
			AssignAttri("", false, "A906SlcIndTemC", A906SlcIndTemC);
			A899SlcCodUnid = i899SlcCodUnid;
			AssignAttri("", false, "A899SlcCodUnid", StringUtil.LTrimStr( (decimal)(A899SlcCodUnid), 3, 0));
			A222SlcIndSitu = i222SlcIndSitu;
			AssignAttri("", false, "A222SlcIndSitu", A222SlcIndSitu);
			A911SlcQtdVolu = i911SlcQtdVolu;
			AssignAttri("", false, "A911SlcQtdVolu", StringUtil.LTrimStr( (decimal)(A911SlcQtdVolu), 3, 0));
			A912SlcQuantid = i912SlcQuantid;
			AssignAttri("", false, "A912SlcQuantid", StringUtil.LTrimStr( (decimal)(A912SlcQuantid), 6, 0));
			A18ForCod = i18ForCod;
			n18ForCod = false;
			AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
			A1130SlcTipBibl = i1130SlcTipBibl;
			n1130SlcTipBibl = false;
			AssignAttri("", false, "A1130SlcTipBibl", A1130SlcTipBibl);
		}

		/// <summary>
		/// Adds the calendar style sheet and the theme style sheet, the theme one tagged with the
		/// cache token. Then it adds each script listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			this.AddStyleSheetFile("calendar-system.css", "", false);
			this.AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// Jscriptsrc is read 1-based, from 1 through Count inclusive. With 3 entries, the loop
			// visits items 1, 2 and 3 and stops when idxLst reaches 4.
			idxLst = 1;
			while ( (idxLst <= Form.Jscriptsrc.Count) )
			{
				// These scripts carry a fixed query string rather than the cache token used for
				// the theme.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20244181231248", true, true);
				idxLst = (int)((idxLst) + (1));
			}
		}

		/// <summary>
		/// Adds the Portuguese messages script with the cache token, then this form's own script
		/// with its fixed query string.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("timt034.js", "?20244181231248", false, true);
		}

		/// <summary>
		/// Gives each control field the name it has in the HTML. DrawControls passes these names to
		/// every edit and combo, and the buttons, labels, tables and prompt images get theirs here
		/// too. Renaming an entry changes that control's name on the page.
		/// </summary>
		protected void init_default_properties( )
		{
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton10_Internalname = "BUTTON10";
			bttButton17_Internalname = "BUTTON17";
			bttButton18_Internalname = "BUTTON18";
			bttButton19_Internalname = "BUTTON19";
			bttButton20_Internalname = "BUTTON20";
			bttButton21_Internalname = "BUTTON21";
			bttButton22_Internalname = "BUTTON22";
			edtSlcNro_Internalname = "SLCNRO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbSlcIndSitu_Internalname = "SLCINDSITU";
			lblQtdrecebida_Internalname = "QTDRECEBIDA";
			tblTable3_Internalname = "TABLE3";
			edtSlcDatSoli_Internalname = "SLCDATSOLI";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtSlcDatPreR_Internalname = "SLCDATPRER";
			edtSlcDatRece_Internalname = "SLCDATRECE";
			tblTable13_Internalname = "TABLE13";
			lblTextblock26_Internalname = "TEXTBLOCK26";
			edtSlcNroDocu_Internalname = "SLCNRODOCU";
			edtSlcDscTitu_Internalname = "SLCDSCTITU";
			divTable4_Internalname = "TABLE4";
			edtSlcNomSoli_Internalname = "SLCNOMSOLI";
			edtSlcQuantid_Internalname = "SLCQUANTID";
			edtSlcQtdVolu_Internalname = "SLCQTDVOLU";
			edtSlcCodUnid_Internalname = "SLCCODUNID";
			edtCctCod_Internalname = "CCTCOD";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			edtAcoNro_Internalname = "ACONRO";
			edtAcoDes_Internalname = "ACODES";
			tblTable5_Internalname = "TABLE5";
			lblTextblock23_Internalname = "TEXTBLOCK23";
			edtSacNro_Internalname = "SACNRO";
			edtSacNom_Internalname = "SACNOM";
			tblTable6_Internalname = "TABLE6";
			lblTextblock24_Internalname = "TEXTBLOCK24";
			edtCurCod_Internalname = "CURCOD";
			edtCurNom_Internalname = "CURNOM";
			tblTable7_Internalname = "TABLE7";
			lblTextblock25_Internalname = "TEXTBLOCK25";
			edtDcpNro_Internalname = "DCPNRO";
			edtDcpNom_Internalname = "DCPNOM";
			cmbavSlcindtipobibliografia_Internalname = "vSLCINDTIPOBIBLIOGRAFIA";
			tblTable8_Internalname = "TABLE8";
			edtSlcNroPedi_Internalname = "SLCNROPEDI";
			cmbSlcIndTemC_Internalname = "SLCINDTEMC";
			divTable2_Internalname = "TABLE2";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtSlcDesL1Ti_Internalname = "SLCDESL1TI";
			edtSlcNomL1Au_Internalname = "SLCNOML1AU";
			edtSlcCodAssu_Internalname = "SLCCODASSU";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtSlcCodAuto_Internalname = "SLCCODAUTO";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtSlcValUnit_Internalname = "SLCVALUNIT";
			divTable9_Internalname = "TABLE9";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtEdiNro_Internalname = "EDINRO";
			edtEdiNomAbre_Internalname = "EDINOMABRE";
			divTable10_Internalname = "TABLE10";
			edtSlcCodLeit_Internalname = "SLCCODLEIT";
			divTable1_Internalname = "TABLE1";
			divTable11_Internalname = "TABLE11";
			bttButtoncancelar_Internalname = "BUTTONCANCELAR";
			bttButton2_Internalname = "BUTTON2";
			bttButton4_Internalname = "BUTTON4";
			bttButton6_Internalname = "BUTTON6";
			bttButton7_Internalname = "BUTTON7";
			bttButton8_Internalname = "BUTTON8";
			divMaintable_Internalname = "MAINTABLE";
			// The form element itself is named "FORM".
			Form.Internalname = "FORM";
			// The prompt image names end in the attribute numbers they serve. For example,
			// "PROMPT_221" goes with SlcNroDocu and "PROMPT_899" with SlcCodUnid.
			imgprompt_221_Internalname = "PROMPT_221";
			imgprompt_899_Internalname = "PROMPT_899";
			imgprompt_110_Internalname = "PROMPT_110";
			imgprompt_7_Internalname = "PROMPT_7";
			imgprompt_8_Internalname = "PROMPT_8";
			imgprompt_108_Internalname = "PROMPT_108";
			imgprompt_109_Internalname = "PROMPT_109";
		}
	}
}
