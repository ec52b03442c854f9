/*
 * Default values, combo-box setup, Ajax callbacks and field validation for a web form with one
 * header record, keyed by A307EqtNroSequ, and a grid of detail rows keyed by A308EqdCodEnti.
 * InitializeNonKey5V168 clears the header attributes to their defaults, and StandaloneModalInsert
 * then copies the i-prefixed values in for an insert. init_web_controls fills the four combos and
 * puts a default into any that is blank. Valid_Eqtnrosequ reloads the screen for the current key
 * and returns every attribute, combo list and Z-prefixed hidden field to the client. Valid_Usucod
 * checks the user code against cursor 21, and the IsIns/IsDlt/IsUpd/IsDsp checks compare Gx_mode
 * with a fixed string.
 */
using GeneXus.Data.ADO;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class timt105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets each non-key header attribute to an empty or default value and sends it to the
		/// client through AssignAttri. The creation date becomes Gx_date, and the four combo fields
		/// get "1", "O", "G" and "P". These are the same values init_web_controls writes when a
		/// combo is blank. The Z-prefixed counterparts are cleared at the end.
		/// </summary>
		protected void InitializeNonKey5V168( )
		{
			A124UsuCod = "";
			AssignAttri("", false, "A124UsuCod", A124UsuCod);
			A1155EqtDscTitu = "";
			AssignAttri("", false, "A1155EqtDscTitu", A1155EqtDscTitu);
			A1170EqtDscObje = "";
			n1170EqtDscObje = false;
			AssignAttri("", false, "A1170EqtDscObje", A1170EqtDscObje);
			// With the empty string just assigned, RTrim gives an empty string, so the null flag
			// ends as true. The false set two lines above is overwritten.
			n1170EqtDscObje = (String.IsNullOrEmpty(StringUtil.RTrim( A1170EqtDscObje)) ? true : false);
			A1156EqtDatInic = DateTime.MinValue;
			AssignAttri("", false, "A1156EqtDatInic", context.localUtil.Format(A1156EqtDatInic, "99/99/9999"));
			A1157EqtDatFimP = DateTime.MinValue;
			n1157EqtDatFimP = false;
			AssignAttri("", false, "A1157EqtDatFimP", context.localUtil.Format(A1157EqtDatFimP, "99/99/9999"));
			// DateTime.MinValue was just assigned, so the comparison holds and n1157EqtDatFimP
			// ends as true, marking the end date as null.
			n1157EqtDatFimP = ((DateTime.MinValue==A1157EqtDatFimP) ? true : false);
			A1177EqtQtdResp = 0;
			AssignAttri("", false, "A1177EqtQtdResp", StringUtil.LTrimStr( (decimal)(A1177EqtQtdResp), 7, 0));
			A1178EqtDscApre = "";
			n1178EqtDscApre = false;
			AssignAttri("", false, "A1178EqtDscApre", A1178EqtDscApre);
			n1178EqtDscApre = (String.IsNullOrEmpty(StringUtil.RTrim( A1178EqtDscApre)) ? true : false);
			A1154EqtDatCria = Gx_date;
			AssignAttri("", false, "A1154EqtDatCria", context.localUtil.Format(A1154EqtDatCria, "99/99/9999"));
			A1158EqtIndStat = "1";
			AssignAttri("", false, "A1158EqtIndStat", A1158EqtIndStat);
			A1175EqtTipIden = "O";
			AssignAttri("", false, "A1175EqtTipIden", A1175EqtTipIden);
			A1176EqtTipDisp = "G";
			AssignAttri("", false, "A1176EqtTipDisp", A1176EqtTipDisp);
			A1197EqtTipPart = "P";
			AssignAttri("", false, "A1197EqtTipPart", A1197EqtTipPart);
			Z1154EqtDatCria = DateTime.MinValue;
			Z1155EqtDscTitu = "";
			Z1156EqtDatInic = DateTime.MinValue;
			Z1157EqtDatFimP = DateTime.MinValue;
			Z1158EqtIndStat = "";
			Z1175EqtTipIden = "";
			Z1176EqtTipDisp = "";
			Z1177EqtQtdResp = 0;
			Z1178EqtDscApre = "";
			Z1197EqtTipPart = "";
			Z124UsuCod = "";
		}

		/// <summary>
		/// Resets only the non-key header fields; A307EqtNroSequ keeps its value. InitAll5V169
		/// differs because it clears its detail key first.
		/// </summary>
		protected void InitAll5V168( )
		{
			InitializeNonKey5V168( ) ;
		}

		/// <summary>
		/// For an insert, copies the i-prefixed values into the creation date and the four combo
		/// fields and sends each to the client. A new record therefore starts from these values
		/// rather than the ones InitializeNonKey5V168 set.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1154EqtDatCria = i1154EqtDatCria;
			AssignAttri("", false, "A1154EqtDatCria", context.localUtil.Format(A1154EqtDatCria, "99/99/9999"));
			A1158EqtIndStat = i1158EqtIndStat;
			AssignAttri("", false, "A1158EqtIndStat", A1158EqtIndStat);
			A1176EqtTipDisp = i1176EqtTipDisp;
			AssignAttri("", false, "A1176EqtTipDisp", A1176EqtTipDisp);
			A1175EqtTipIden = i1175EqtTipIden;
			AssignAttri("", false, "A1175EqtTipIden", A1175EqtTipIden);
			A1197EqtTipPart = i1197EqtTipPart;
			AssignAttri("", false, "A1197EqtTipPart", A1197EqtTipPart);
		}

		/// <summary>
		/// Empty body, so InitAll5V169 in effect resets only the detail key A308EqdCodEnti.
		/// </summary>
		protected void InitializeNonKey5V169( )
		{
		}

		protected void InitAll5V169( )
		{
			A308EqdCodEnti = "";
			InitializeNonKey5V169( ) ;
		}

		protected void StandaloneModalInsert5V169( )
		{
		}

		/// <summary>
		/// Registers the calendar stylesheet and the theme stylesheet, then each script URL listed
		/// in Form.Jscriptsrc. The theme URL carries the cache-invalidation token as its query
		/// string.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( ) ;
			idxLst = 1;
			// The list is 1-based: idxLst runs from 1 up to Count inclusive. An empty list adds no
			// scripts.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Every script from the list gets the same fixed query suffix, not the
				// cache-invalidation token used for the theme sheet.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20244181254465", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// The message script uses the cache-invalidation token, while the form's own script
			// below uses a fixed suffix.
			context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("timt105.js", "?20244181254466", false, true);
		}

		protected void init_level_properties169( )
		{
			// Restores the detail code field's enabled state from the value kept in
			// defedtEqdCodEnti_Enabled.
			edtEqdCodEnti_Enabled = defedtEqdCodEnti_Enabled;
		}

		protected void init_default_properties( )
		{
			// Assigns the upper-case internal names later used as targets by AssignProp, by focus
			// settings such as GX_FocusControl = edtUsuCod_Internalname, and by the grid. These
			// names are empty until this runs, and initialize_properties calls it first.
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton7_Internalname = "BUTTON7";
			bttButton8_Internalname = "BUTTON8";
			bttButton9_Internalname = "BUTTON9";
			bttButton10_Internalname = "BUTTON10";
			edtEqtNroSequ_Internalname = "EQTNROSEQU";
			edtEqtDatCria_Internalname = "EQTDATCRIA";
			edtUsuCod_Internalname = "USUCOD";
			edtEqtDscTitu_Internalname = "EQTDSCTITU";
			edtEqtDscObje_Internalname = "EQTDSCOBJE";
			edtEqtDatInic_Internalname = "EQTDATINIC";
			edtEqtDatFimP_Internalname = "EQTDATFIMP";
			cmbEqtIndStat_Internalname = "EQTINDSTAT";
			cmbEqtTipIden_Internalname = "EQTTIPIDEN";
			cmbEqtTipDisp_Internalname = "EQTTIPDISP";
			cmbEqtTipPart_Internalname = "EQTTIPPART";
			edtEqtDscApre_Internalname = "EQTDSCAPRE";
			edtEqtQtdResp_Internalname = "EQTQTDRESP";
			divTable2_Internalname = "TABLE2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtEqdCodEnti_Internalname = "EQDCODENTI";
			divTable1_Internalname = "TABLE1";
			divTable3_Internalname = "TABLE3";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_124_Internalname = "PROMPT_124";
			imgprompt_308_Internalname = "PROMPT_308";
			subGrid1_Internalname = "GRID1";
		}

		public override void initialize_properties( )
		{
			// The theme is set and the internal names assigned before the display properties
			// below. In those, 1 means enabled or visible and 0 means disabled.
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "" ;
			Form.Textcolor = 0 ;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Enquetes";
			imgprompt_308_Visible = 1 ;
			imgprompt_308_Link = "";
			imgprompt_124_Visible = 1 ;
			edtEqdCodEnti_Jsonclick = "" ;
			subGrid1_Class = "MultiAcervo_GridListagem" ;
			subGrid1_Backcolorstyle = 0 ;
			subGrid1_Allowcollapsing = 0 ;
			subGrid1_Allowselection = 0 ;
			edtEqdCodEnti_Enabled = 1 ;
			subGrid1_Header = "" ;
			edtEqtQtdResp_Jsonclick = "" ;
			// The response count and, further down, the sequence number field are set to 0, so the
			// user cannot edit them; both values are filled by code.
			edtEqtQtdResp_Enabled = 0 ;
			edtEqtDscApre_Enabled = 1 ;
			cmbEqtTipPart_Jsonclick = "" ;
			cmbEqtTipPart.Enabled = 1 ;
			cmbEqtTipDisp_Jsonclick = "" ;
			cmbEqtTipDisp.Enabled = 1 ;
			cmbEqtTipIden_Jsonclick = "" ;
			cmbEqtTipIden.Enabled = 1 ;
			cmbEqtIndStat_Jsonclick = "" ;
			cmbEqtIndStat.Enabled = 1 ;
			edtEqtDatFimP_Jsonclick = "" ;
			edtEqtDatFimP_Enabled = 1 ;
			edtEqtDatInic_Jsonclick = "" ;
			edtEqtDatInic_Enabled = 1 ;
			edtEqtDscObje_Enabled = 1 ;
			edtEqtDscTitu_Jsonclick = "" ;
			edtEqtDscTitu_Enabled = 1 ;
			imgprompt_124_Visible = 1 ;
			imgprompt_124_Link = "";
			edtUsuCod_Jsonclick = "" ;
			edtUsuCod_Enabled = 1 ;
			edtEqtDatCria_Jsonclick = "" ;
			edtEqtDatCria_Enabled = 1 ;
			edtEqtNroSequ_Jsonclick = "" ;
			edtEqtNroSequ_Enabled = 0 ;
			bttButton10_Visible = 1 ;
			bttButton9_Visible = 1 ;
			bttButton8_Visible = 1 ;
			bttButton7_Enabled = 1 ;
			bttButton7_Visible = 1 ;
			bttCabecalhoaplicacao_refresh_Enabled = 1 ;
			bttCabecalhoaplicacao_refresh_Visible = 1 ;
			bttCabecalhoaplicacao_help_Visible = 1 ;
			bttCabecalhoaplicacao_voltar_Visible = 1 ;
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Empty hook. Valid_Eqtnrosequ, Valid_Usucod and gxnrGrid1_newrow each call it at a fixed
		/// point in their sequence.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Ajax handler that asks retornaproximonroenquete for the next sequence number, stores it
		/// in the key A307EqtNroSequ and writes the reply. For example, a returned 42 gives the
		/// body [["42"],101], with the number formatted as up to 6 digits and no decimals.
		/// </summary>
		protected void XC_15_5V168( )
		{
			new retornaproximonroenquete(context ).execute( out  A307EqtNroSequ) ;
			AssignAttri("", false, "A307EqtNroSequ", StringUtil.LTrimStr( (decimal)(A307EqtNroSequ), 6, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A307EqtNroSequ), 6, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		protected void XC_16_5V168( )
		{
			// Navigates to timt105.aspx with the current sequence number URL-encoded as the query
			// string. For example, key 42 gives formatLink's result followed by "?42".
			CallWebObject(formatLink("timt105.aspx") + "?" + UrlEncode("" +A307EqtNroSequ));
			// Sets wjLocDisableFrm to 1 right after the navigation call. The reply carries an
			// empty value list: [[],101].
			context.wjLocDisableFrm = 1;
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Builds new detail rows in insert mode. Gx_mode is forced to "INS", then for each index
		/// from nGXsfl_111_idx up to nRC_GXsfl_111 inclusive it runs the header and detail
		/// standalone logic, sets up the controls and sends the row. The grid container is returned
		/// as JSON. If the start index is already past the count, no rows are sent.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_111169( ) ;
			while ( nGXsfl_111_idx <= nRC_GXsfl_111 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal5V169( ) ;
				standaloneModal5V169( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow5V169( ) ;
				nGXsfl_111_idx = (int)(nGXsfl_111_idx+1);
				// The row suffix is the index padded to four digits with zeros, for example 3
				// becomes "0003". SubsflControlProps_111169 runs again afterwards so it sees the
				// new index.
				sGXsfl_111_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_111_idx), 4, 0), 4, "0");
				SubsflControlProps_111169( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// Names each combo, adds its fixed list of code/label pairs, and puts that combo's default
		/// code into a blank attribute. The combos are not cleared before items are added.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbEqtIndStat.Name = "EQTINDSTAT";
			cmbEqtIndStat.WebTags = "";
			cmbEqtIndStat.addItem("1", "Em construção", 0);
			cmbEqtIndStat.addItem("2", "Em execução", 0);
			cmbEqtIndStat.addItem("3", "Finalizada", 0);
			cmbEqtIndStat.addItem("4", "Cancelada", 0);
			// Right after addItem this count is above zero, so a blank or all-space status becomes
			// "1". The three checks below do the same with "O", "G" and "P".
			if ( cmbEqtIndStat.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1158EqtIndStat)) )
				{
					A1158EqtIndStat = "1";
					AssignAttri("", false, "A1158EqtIndStat", A1158EqtIndStat);
				}
			}
			cmbEqtTipIden.Name = "EQTTIPIDEN";
			cmbEqtTipIden.WebTags = "";
			cmbEqtTipIden.addItem("O", "Obrigatório", 0);
			cmbEqtTipIden.addItem("P", "Opcional", 0);
			cmbEqtTipIden.addItem("A", "Anônimo", 0);
			if ( cmbEqtTipIden.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1175EqtTipIden)) )
				{
					A1175EqtTipIden = "O";
					AssignAttri("", false, "A1175EqtTipIden", A1175EqtTipIden);
				}
			}
			cmbEqtTipDisp.Name = "EQTTIPDISP";
			cmbEqtTipDisp.WebTags = "";
			cmbEqtTipDisp.addItem("G", "Geral", 0);
			cmbEqtTipDisp.addItem("T", "Tipo de leitor", 0);
			cmbEqtTipDisp.addItem("L", "Leitor", 0);
			if ( cmbEqtTipDisp.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1176EqtTipDisp)) )
				{
					A1176EqtTipDisp = "G";
					AssignAttri("", false, "A1176EqtTipDisp", A1176EqtTipDisp);
				}
			}
			cmbEqtTipPart.Name = "EQTTIPPART";
			cmbEqtTipPart.WebTags = "";
			cmbEqtTipPart.addItem("O", "Obrigatória", 0);
			cmbEqtTipPart.addItem("P", "Opcional", 0);
			if ( cmbEqtTipPart.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1197EqtTipPart)) )
				{
					A1197EqtTipPart = "P";
					AssignAttri("", false, "A1197EqtTipPart", A1197EqtTipPart);
				}
			}
		}

		/// <summary>
		/// Prepares the screen after the key is loaded. It resets IsConfirmed to 0, calls
		/// getEqualNoModal, moves focus to the creation date field, then runs the header standalone
		/// logic in the same order that gxnrGrid1_newrow uses.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			GX_FocusControl = edtEqtDatCria_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected bool IsIns( )
		{
			// Exact comparison with "INS"; any other mode string, including an empty one, returns
			// false. IsDlt, IsUpd and IsDsp work the same way with their own strings.
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
		}

		/// <summary>
		/// Ajax validation run when the key field changes. It first copies each combo's current
		/// value into its attribute and back, then marks the request handled and reloads through
		/// AfterKeyLoadScreen and Draw. After that it checks the combos and returns every value to
		/// the client.
		/// </summary>
		public void Valid_Eqtnrosequ( )
		{
			A1158EqtIndStat = cmbEqtIndStat.CurrentValue;
			cmbEqtIndStat.CurrentValue = A1158EqtIndStat;
			A1176EqtTipDisp = cmbEqtTipDisp.CurrentValue;
			cmbEqtTipDisp.CurrentValue = A1176EqtTipDisp;
			A1175EqtTipIden = cmbEqtTipIden.CurrentValue;
			cmbEqtTipIden.CurrentValue = A1175EqtTipIden;
			A1197EqtTipPart = cmbEqtTipPart.CurrentValue;
			cmbEqtTipPart.CurrentValue = A1197EqtTipPart;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// After the reload, each combo value is passed through getValidValue and the result is
			// written back to both the attribute and the combo. A code outside the list is
			// replaced by whatever getValidValue returns.
			if ( cmbEqtIndStat.ItemCount > 0 )
			{
				A1158EqtIndStat = cmbEqtIndStat.getValidValue(A1158EqtIndStat);
				cmbEqtIndStat.CurrentValue = A1158EqtIndStat;
			}
			if ( cmbEqtTipIden.ItemCount > 0 )
			{
				A1175EqtTipIden = cmbEqtTipIden.getValidValue(A1175EqtTipIden);
				cmbEqtTipIden.CurrentValue = A1175EqtTipIden;
			}
			if ( cmbEqtTipDisp.ItemCount > 0 )
			{
				A1176EqtTipDisp = cmbEqtTipDisp.getValidValue(A1176EqtTipDisp);
				cmbEqtTipDisp.CurrentValue = A1176EqtTipDisp;
			}
			if ( cmbEqtTipPart.ItemCount > 0 )
			{
				A1197EqtTipPart = cmbEqtTipPart.getValidValue(A1197EqtTipPart);
				cmbEqtTipPart.CurrentValue = A1197EqtTipPart;
			}
			// These writes come after the reload, so the client receives the loaded values. Combos
			// also receive their item lists through the "Values" property.
			AssignAttri("", false, "A1154EqtDatCria", context.localUtil.Format(A1154EqtDatCria, "99/99/9999"));
			AssignAttri("", false, "A124UsuCod", StringUtil.RTrim( A124UsuCod));
			AssignAttri("", false, "A1155EqtDscTitu", StringUtil.RTrim( A1155EqtDscTitu));
			AssignAttri("", false, "A1170EqtDscObje", A1170EqtDscObje);
			AssignAttri("", false, "A1156EqtDatInic", context.localUtil.Format(A1156EqtDatInic, "99/99/9999"));
			AssignAttri("", false, "A1157EqtDatFimP", context.localUtil.Format(A1157EqtDatFimP, "99/99/9999"));
			AssignAttri("", false, "A1158EqtIndStat", StringUtil.RTrim( A1158EqtIndStat));
			cmbEqtIndStat.CurrentValue = StringUtil.RTrim( A1158EqtIndStat);
			AssignProp("", false, cmbEqtIndStat_Internalname, "Values", cmbEqtIndStat.ToJavascriptSource(), true);
			AssignAttri("", false, "A1175EqtTipIden", StringUtil.RTrim( A1175EqtTipIden));
			cmbEqtTipIden.CurrentValue = StringUtil.RTrim( A1175EqtTipIden);
			AssignProp("", false, cmbEqtTipIden_Internalname, "Values", cmbEqtTipIden.ToJavascriptSource(), true);
			AssignAttri("", false, "A1176EqtTipDisp", StringUtil.RTrim( A1176EqtTipDisp));
			cmbEqtTipDisp.CurrentValue = StringUtil.RTrim( A1176EqtTipDisp);
			AssignProp("", false, cmbEqtTipDisp_Internalname, "Values", cmbEqtTipDisp.ToJavascriptSource(), true);
			AssignAttri("", false, "A1177EqtQtdResp", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1177EqtQtdResp), 7, 0, ".", "")));
			AssignAttri("", false, "A1178EqtDscApre", A1178EqtDscApre);
			AssignAttri("", false, "A1197EqtTipPart", StringUtil.RTrim( A1197EqtTipPart));
			cmbEqtTipPart.CurrentValue = StringUtil.RTrim( A1197EqtTipPart);
			AssignProp("", false, cmbEqtTipPart_Internalname, "Values", cmbEqtTipPart.ToJavascriptSource(), true);
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// Writes the Z-prefixed values as hidden fields, so they go back to the server with
			// the next post of the form.
			GxWebStd.gx_hidden_field( context, "Z307EqtNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z307EqtNroSequ), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1154EqtDatCria", context.localUtil.Format(Z1154EqtDatCria, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z124UsuCod", StringUtil.RTrim( Z124UsuCod));
			GxWebStd.gx_hidden_field( context, "Z1155EqtDscTitu", StringUtil.RTrim( Z1155EqtDscTitu));
			GxWebStd.gx_hidden_field( context, "Z1170EqtDscObje", Z1170EqtDscObje);
			GxWebStd.gx_hidden_field( context, "Z1156EqtDatInic", context.localUtil.Format(Z1156EqtDatInic, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z1157EqtDatFimP", context.localUtil.Format(Z1157EqtDatFimP, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z1158EqtIndStat", StringUtil.RTrim( Z1158EqtIndStat));
			GxWebStd.gx_hidden_field( context, "Z1175EqtTipIden", StringUtil.RTrim( Z1175EqtTipIden));
			GxWebStd.gx_hidden_field( context, "Z1176EqtTipDisp", StringUtil.RTrim( Z1176EqtTipDisp));
			GxWebStd.gx_hidden_field( context, "Z1177EqtQtdResp", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1177EqtQtdResp), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1178EqtDscApre", Z1178EqtDscApre);
			GxWebStd.gx_hidden_field( context, "Z1197EqtTipPart", StringUtil.RTrim( Z1197EqtTipPart));
			// Only the refresh button and BUTTON7 have their Enabled state sent again.
			// SendCloseFormHiddens closes the reply.
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			AssignProp("", false, bttButton7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton7_Enabled), 5, 0), true);
			SendCloseFormHiddens( ) ;
		}

		public void Valid_Usucod( )
		{
			// Cursor 21 is run with A124UsuCod as its only parameter.
			pr_default.execute(21, new Object[] {A124UsuCod});
			// Status 101 is the case this code treats as no matching user. It adds a
			// ForeignKeyNotFound error for USUCOD, sets AnyError and moves focus to the user
			// field.
			if ( (pr_default.getStatus(21) == 101) )
			{
				GX_msglist.addItem("Não existe 'Usuários do sistema'.", "ForeignKeyNotFound", 1, "USUCOD");
				AnyError = 1;
				GX_FocusControl = edtUsuCod_Internalname;
			}
			// The cursor is closed whether or not the lookup failed.
			pr_default.close(21);
			dynload_actions( ) ;
		}

		protected override bool IsSpaSupported( )
		{
			// Returns false, so the form does not take part in single-page-application navigation.
			return false;
		}

	}

}
