/*
 * Builds the rows of a web grid of loan items and sets up the page's controls, inside a partial
 * page class whose other members hold the shared fields. Each row shows an item number, an
 * expected return date, a loan type combo and a message title. sendrow_1112 renders one row: it
 * suffixes the row index onto each grid control name, picks a line style, adds the four cells,
 * then writes an integrity hash hidden field for the row and advances the shared row index.
 * initialize_properties loads base control names through init_default_properties and then sets
 * default flags, and init_web_controls fills the checkbox and the combo values. cleanup flushes
 * output and closes connections when this page is the main program.
 */
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Net.Mail;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.XML;
using GxClasses.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class talvinor067 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives each grid control a per-row id by appending the zero-padded row index, so index
		/// "0003" yields "vGRDNROTOMBO_0003". sendrow_1112 calls it before writing a row so every
		/// cell uses that row's ids.
		/// </summary>
		protected void SubsflControlProps_1112( )
		{
			edtavGrdnrotombo_Internalname = "vGRDNROTOMBO_" + sGXsfl_111_idx;
			edtavGrddatdevolucaoprevista_Internalname = "vGRDDATDEVOLUCAOPREVISTA_" + sGXsfl_111_idx;
			cmbavGrdtipemprestimo_Internalname = "vGRDTIPEMPRESTIMO_" + sGXsfl_111_idx;
			edtavGrddsctitulomensagem_Internalname = "vGRDDSCTITULOMENSAGEM_" + sGXsfl_111_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_1112, but it takes the suffix from sGXsfl_111_fel_idx
		/// instead of the current row index.
		/// </summary>
		protected void SubsflControlProps_fel_1112( )
		{
			edtavGrdnrotombo_Internalname = "vGRDNROTOMBO_" + sGXsfl_111_fel_idx;
			edtavGrddatdevolucaoprevista_Internalname = "vGRDDATDEVOLUCAOPREVISTA_" + sGXsfl_111_fel_idx;
			cmbavGrdtipemprestimo_Internalname = "vGRDTIPEMPRESTIMO_" + sGXsfl_111_fel_idx;
			edtavGrddsctitulomensagem_Internalname = "vGRDDSCTITULOMENSAGEM_" + sGXsfl_111_fel_idx;
		}

		/// <summary>
		/// Writes the current row into GridContainer and then moves nGXsfl_111_idx and
		/// sGXsfl_111_idx on to the next row. Because of that, callers must not reuse the old index
		/// after this returns.
		/// </summary>
		protected void sendrow_1112( )
		{
			SubsflControlProps_1112( ) ;
			WB7O0( ) ;
			GridRow = GXWebRow.GetNew(context,GridContainer);
			// Picks the row's background from subGrid_Backcolorstyle. Style 0 and style 2 use the
			// "Odd" class, style 1 uses subGrid_Allbackcolor with the "Uniform" class, and style 3
			// alternates by row index. A class suffix is added only when subGrid_Class is
			// non-empty. With the defaults from initialize_properties (style 0, class
			// "MultiAcervo_GridListagem"), every row gets "MultiAcervo_GridListagemOdd".
			if ( subGrid_Backcolorstyle == 0 )
			{
				subGrid_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
				{
					subGrid_Linesclass = subGrid_Class+"Odd";
				}
			}
			else if ( subGrid_Backcolorstyle == 1 )
			{
				subGrid_Backstyle = 0;
				subGrid_Backcolor = subGrid_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
				{
					subGrid_Linesclass = subGrid_Class+"Uniform";
				}
			}
			else if ( subGrid_Backcolorstyle == 2 )
			{
				subGrid_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
				{
					subGrid_Linesclass = subGrid_Class+"Odd";
				}
				subGrid_Backcolor = 0;
			}
			else if ( subGrid_Backcolorstyle == 3 )
			{
				subGrid_Backstyle = 1;
				// Alternates by parity of the numeric index: row 2 gets "Even" and row 3 gets
				// "Odd". The background color is 0 in both branches.
				if ( ( nGXsfl_111_idx % 2 ) == 0 )
				{
					subGrid_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
					{
						subGrid_Linesclass = subGrid_Class+"Even";
					}
				}
				else
				{
					subGrid_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
					{
						subGrid_Linesclass = subGrid_Class+"Odd";
					}
				}
			}
			// Raw tr/td markup is written only when the container reports wrapped mode 1.
			// Otherwise only the column properties added below describe the row.
			if ( GridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\"MultiAcervo_GridListagem\" style=\"\""+" gxrow=\""+sGXsfl_111_idx+"\">") ;
			}
			if ( GridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			/* Subfile cell */
			TempTags = " " + ((edtavGrdnrotombo_Enabled!=0)&&(edtavGrdnrotombo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 112,'',false,'"+sGXsfl_111_idx+"',111)\"" : " ");
			ROClassString = "Attribute";
			// Passes the number twice: as raw text (up to 9 digits, no decimals) and as display
			// text in picture "ZZZZZZZZ9". The onfocus and onblur handlers are attached only when
			// the field is both enabled and visible, while the onchange integer check is always
			// attached.
			GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdnrotombo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43GrdNroTombo), 9, 0, ",", "")),((edtavGrdnrotombo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV43GrdNroTombo), "ZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV43GrdNroTombo), "ZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnrotombo_Enabled!=0)&&(edtavGrdnrotombo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,112);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavGrdnrotombo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdnrotombo_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)111,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
			if ( GridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			/* Subfile cell */
			TempTags = " " + ((edtavGrddatdevolucaoprevista_Enabled!=0)&&(edtavGrddatdevolucaoprevista_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 113,'',false,'"+sGXsfl_111_idx+"',111)\"" : " ");
			ROClassString = "Attribute";
			// The date is sent as text from TToC with 10 date characters and 5 time characters,
			// and it is displayed in picture "99/99/9999 99:99". The browser validates it as
			// day-month-year.
			GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrddatdevolucaoprevista_Internalname,context.localUtil.TToC( AV41GrdDatDevolucaoPrevista, 10, 5, 0, 3, "/", ":", " "),context.localUtil.Format( AV41GrdDatDevolucaoPrevista, "99/99/9999 99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',5,24,'por',false,0);;gx.evt.onchange(this, event)\" "+((edtavGrddatdevolucaoprevista_Enabled!=0)&&(edtavGrddatdevolucaoprevista_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 10,'DMY',5,24,'por',false,0);;gx.evt.onblur(this,113);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavGrddatdevolucaoprevista_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrddatdevolucaoprevista_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)16,(short)0,(short)0,(short)111,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
			if ( GridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Subfile cell */
			TempTags = " " + ((cmbavGrdtipemprestimo.Enabled!=0)&&(cmbavGrdtipemprestimo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 114,'',false,'"+sGXsfl_111_idx+"',111)\"" : " ");
			// During an Ajax call the combo may arrive empty, so the five loan type items are
			// loaded here with this row's control name. The current AV44GrdTipEmprestimo is then
			// passed through getValidValue against those items. A full page load fills the items
			// in init_web_controls instead.
			if ( cmbavGrdtipemprestimo.ItemCount == 0 && isAjaxCallMode( ) )
			{
				GXCCtl = "vGRDTIPEMPRESTIMO_" + sGXsfl_111_idx;
				cmbavGrdtipemprestimo.Name = GXCCtl;
				cmbavGrdtipemprestimo.WebTags = "";
				cmbavGrdtipemprestimo.addItem("N", "Normal", 0);
				cmbavGrdtipemprestimo.addItem("E", "Especial", 0);
				cmbavGrdtipemprestimo.addItem("R", "Renovação", 0);
				cmbavGrdtipemprestimo.addItem("B", "Entre bibliotecas", 0);
				cmbavGrdtipemprestimo.addItem("D", "Delivery", 0);
				if ( cmbavGrdtipemprestimo.ItemCount > 0 )
				{
					AV44GrdTipEmprestimo = cmbavGrdtipemprestimo.getValidValue(AV44GrdTipEmprestimo);
				}
			}
			GridRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGrdtipemprestimo,(string)cmbavGrdtipemprestimo_Internalname,StringUtil.RTrim( AV44GrdTipEmprestimo),(short)1,(string)cmbavGrdtipemprestimo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,cmbavGrdtipemprestimo.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavGrdtipemprestimo.Enabled!=0)&&(cmbavGrdtipemprestimo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,114);\"" : " "),"","",(bool)true});
			// The selected value is set after the cell is added. AssignProp then sends the item
			// list as JavaScript, and its last argument is true only when the grid is not
			// refreshing.
			cmbavGrdtipemprestimo.CurrentValue = StringUtil.RTrim( AV44GrdTipEmprestimo);
			AssignProp("", false, cmbavGrdtipemprestimo_Internalname, "Values", (string)(cmbavGrdtipemprestimo.ToJavascriptSource()), !bGXsfl_111_Refreshing);
			if ( GridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Subfile cell */
			TempTags = " " + ((edtavGrddsctitulomensagem_Enabled!=0)&&(edtavGrddsctitulomensagem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 115,'',false,'"+sGXsfl_111_idx+"',111)\"" : " ");
			ROClassString = "Attribute";
			GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrddsctitulomensagem_Internalname,StringUtil.RTrim( AV42GrdDscTituloMensagem),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrddsctitulomensagem_Enabled!=0)&&(edtavGrddsctitulomensagem_Visible!=0) ? " onblur=\";gx.evt.onblur(this,115);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavGrddsctitulomensagem_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrddsctitulomensagem_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)90,(short)0,(short)0,(short)111,(short)1,(short)-1,(short)-1,(bool)true,"","left",true,""});
			// The row-level hashes are emitted before the row is added, and the per-row security
			// field is written right after it.
			send_integrity_lvl_hashes7O2( ) ;
			GridContainer.AddRow(GridRow);
			sendsecurityrow_1112( ) ;
			// Advances the row index. On the last page, when the next index would exceed records
			// per page, it wraps to 1. For example, with 10 records per page, index 10 becomes 1
			// on the last page and 11 otherwise. The string form is left-padded to four digits, so
			// 11 becomes "0011".
			nGXsfl_111_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_111_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_111_idx+1));
			sGXsfl_111_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_111_idx), 4, 0), 4, "0");
			// Re-derives the control names for the new index so that anything that follows sees
			// the next row's ids.
			SubsflControlProps_1112( ) ;
			/* End function sendrow_1112 */
		}

		/// <summary>
		/// Builds an encrypted hash of this row's read-only values and writes it to a hidden field
		/// named "hsh_111_" plus the row index. The key is decrypted from the GX_SESSION_ID cookie
		/// with the server key. The salt combines the row index with "TalviNor067", so the same
		/// values in different rows produce different hashes.
		/// </summary>
		protected void sendsecurityrow_1112( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_111_" + sGXsfl_111_idx + "TalviNor067");
			// The values are formatted with the same pictures the page uses: the number with
			// "ZZZZZZZZ9", the loan type upper-cased with "@!", and the title right-trimmed.
			// Changing a picture here without changing it where the hash is checked would make the
			// values no longer match.
			forbiddenHiddens.Add("GrdNroTombo", context.localUtil.Format( (decimal)(AV43GrdNroTombo), "ZZZZZZZZ9"));
			forbiddenHiddens.Add("GrdTipEmprestimo", StringUtil.RTrim( context.localUtil.Format( AV44GrdTipEmprestimo, "@!")));
			forbiddenHiddens.Add("GrdDscTituloMensagem", StringUtil.RTrim( context.localUtil.Format( AV42GrdDscTituloMensagem, "")));
			GxWebStd.gx_hidden_field( context, "hsh"+"_111_" + sGXsfl_111_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the JSON of the hashed values, not the hash itself.
			GXUtil.WriteLogInfo("talvinor067"+":[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Sets up the confirmation checkbox and the loan type combo for a full page render. The
		/// combo name takes the current row index suffix.
		/// </summary>
		protected void init_web_controls( )
		{
			chkavScrindconfirmarretirada.Name = "vSCRINDCONFIRMARRETIRADA";
			chkavScrindconfirmarretirada.WebTags = "";
			chkavScrindconfirmarretirada.Caption = "Confirmar retirada";
			AssignProp("", false, chkavScrindconfirmarretirada_Internalname, "TitleCaption", chkavScrindconfirmarretirada.Caption, true);
			chkavScrindconfirmarretirada.CheckedValue = "S";
			// Normalizes the checkbox value to "S" or "N": after right-trimming, only an exact "S"
			// stays "S". For example, "S  " stays "S", while "s" or an empty value becomes "N".
			AV78ScrIndConfirmarRetirada = StringUtil.StrCmp(StringUtil.RTrim( AV78ScrIndConfirmarRetirada), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV78ScrIndConfirmarRetirada", AV78ScrIndConfirmarRetirada);
			GXCCtl = "vGRDTIPEMPRESTIMO_" + sGXsfl_111_idx;
			cmbavGrdtipemprestimo.Name = GXCCtl;
			cmbavGrdtipemprestimo.WebTags = "";
			cmbavGrdtipemprestimo.addItem("N", "Normal", 0);
			cmbavGrdtipemprestimo.addItem("E", "Especial", 0);
			cmbavGrdtipemprestimo.addItem("R", "Renovação", 0);
			cmbavGrdtipemprestimo.addItem("B", "Entre bibliotecas", 0);
			cmbavGrdtipemprestimo.addItem("D", "Delivery", 0);
			// The items were just added, so this check passes and the current loan type is run
			// through getValidValue against them.
			if ( cmbavGrdtipemprestimo.ItemCount > 0 )
			{
				AV44GrdTipEmprestimo = cmbavGrdtipemprestimo.getValidValue(AV44GrdTipEmprestimo);
			}
		}

		/// <summary>
		/// Assigns the base internal names without a row suffix. For the four grid column controls,
		/// these names are replaced by the suffixed names once SubsflControlProps_1112 runs for a
		/// row.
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
			bttButton9_Internalname = "BUTTON9";
			bttButton8_Internalname = "BUTTON8";
			bttButton7_Internalname = "BUTTON7";
			lblBotaoleitor_Internalname = "BOTAOLEITOR";
			edtavUsbcod_Internalname = "vUSBCOD";
			edtavUsbnom_Internalname = "vUSBNOM";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavUsucoduniddepositaria_Internalname = "vUSUCODUNIDDEPOSITARIA";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtavTiudes_Internalname = "vTIUDES";
			tblTable7_Internalname = "TABLE7";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavEptnrosequencia_Internalname = "vEPTNROSEQUENCIA";
			edtavTipemprestimo_Internalname = "vTIPEMPRESTIMO";
			edtavScrdsctipoemprestimo_Internalname = "vSCRDSCTIPOEMPRESTIMO";
			tblTable5_Internalname = "TABLE5";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavDatretirada_Internalname = "vDATRETIRADA";
			edtavScrtipentrega_Internalname = "vSCRTIPENTREGA";
			tblTable4_Internalname = "TABLE4";
			edtavNrotomboeditado_Internalname = "vNROTOMBOEDITADO";
			chkavScrindconfirmarretirada_Internalname = "vSCRINDCONFIRMARRETIRADA";
			tblTable8_Internalname = "TABLE8";
			divTable1_Internalname = "TABLE1";
			imgavFotobitmap_Internalname = "vFOTOBITMAP";
			edtavGrdnrotombo_Internalname = "vGRDNROTOMBO";
			edtavGrddatdevolucaoprevista_Internalname = "vGRDDATDEVOLUCAOPREVISTA";
			cmbavGrdtipemprestimo_Internalname = "vGRDTIPEMPRESTIMO";
			edtavGrddsctitulomensagem_Internalname = "vGRDDSCTITULOMENSAGEM";
			edtavDatdevespecial_Internalname = "vDATDEVESPECIAL";
			edtavUsucodresponsavel_Internalname = "vUSUCODRESPONSAVEL";
			divTable3_Internalname = "TABLE3";
			edtavDscitensemprestados_Internalname = "vDSCITENSEMPRESTADOS";
			edtavDscitematrasado_Internalname = "vDSCITEMATRASADO";
			edtavDscmultasemaberto_Internalname = "vDSCMULTASEMABERTO";
			edtavScrnomprimeirotituloemprestado_Internalname = "vSCRNOMPRIMEIROTITULOEMPRESTADO";
			edtavScrnomsegundotituloemprestado_Internalname = "vSCRNOMSEGUNDOTITULOEMPRESTADO";
			edtavScrnomterceirotituloemprestado_Internalname = "vSCRNOMTERCEIROTITULOEMPRESTADO";
			edtavScrnomquartotituloemprestado_Internalname = "vSCRNOMQUARTOTITULOEMPRESTADO";
			tblTable6_Internalname = "TABLE6";
			divTable2_Internalname = "TABLE2";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			subGrid_Internalname = "GRID";
			/* End function init_default_properties */
		}

		/// <summary>
		/// Sets the page theme, loads the base names, and then sets default enabled, visible and
		/// click values. Grid column visibility is set to -1, while the other visible flags shown
		/// are set to 1. Grid back color style 0 selects the plain "Odd" line path in sendrow_1112.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties( ) ;
			chkavScrindconfirmarretirada.Caption = "Scr Ind Confirmar Retirada";
			edtavGrddsctitulomensagem_Jsonclick = "";
			edtavGrddsctitulomensagem_Visible = -1;
			cmbavGrdtipemprestimo_Jsonclick = "";
			cmbavGrdtipemprestimo.Visible = -1;
			edtavGrddatdevolucaoprevista_Jsonclick = "";
			edtavGrddatdevolucaoprevista_Visible = -1;
			edtavGrdnrotombo_Jsonclick = "";
			edtavGrdnrotombo_Visible = -1;
			edtavTiudes_Jsonclick = "";
			edtavTiudes_Enabled = 1;
			edtavScrdsctipoemprestimo_Jsonclick = "";
			edtavScrdsctipoemprestimo_Enabled = 1;
			edtavTipemprestimo_Jsonclick = "";
			edtavTipemprestimo_Enabled = 1;
			edtavScrtipentrega_Jsonclick = "";
			edtavScrtipentrega_Enabled = 1;
			edtavDatretirada_Jsonclick = "";
			edtavDatretirada_Enabled = 1;
			edtavEptnrosequencia_Jsonclick = "";
			edtavEptnrosequencia_Enabled = 1;
			edtavUsucoduniddepositaria_Jsonclick = "";
			edtavUsucoduniddepositaria_Enabled = 1;
			edtavUsbnom_Jsonclick = "";
			edtavUsbnom_Enabled = 1;
			edtavUsbcod_Jsonclick = "";
			edtavUsbcod_Link = "";
			edtavUsbcod_Enabled = 1;
			lblBotaoleitor_Linktarget = "";
			lblBotaoleitor_Link = "";
			chkavScrindconfirmarretirada.Enabled = 1;
			edtavNrotomboeditado_Jsonclick = "";
			edtavNrotomboeditado_Enabled = 1;
			edtavScrnomquartotituloemprestado_Jsonclick = "";
			edtavScrnomquartotituloemprestado_Enabled = 1;
			edtavScrnomterceirotituloemprestado_Jsonclick = "";
			edtavScrnomterceirotituloemprestado_Enabled = 1;
			edtavScrnomsegundotituloemprestado_Jsonclick = "";
			edtavScrnomsegundotituloemprestado_Enabled = 1;
			edtavScrnomprimeirotituloemprestado_Jsonclick = "";
			edtavScrnomprimeirotituloemprestado_Enabled = 1;
			edtavDscmultasemaberto_Jsonclick = "";
			edtavDscmultasemaberto_Enabled = 1;
			edtavDscitematrasado_Jsonclick = "";
			edtavDscitematrasado_Enabled = 1;
			edtavDscitensemprestados_Jsonclick = "";
			edtavDscitensemprestados_Enabled = 1;
			edtavDscmultasemaberto_Forecolor = (int)(0x0);
			edtavDscitematrasado_Forecolor = (int)(0x0);
			edtavUsucodresponsavel_Jsonclick = "";
			edtavUsucodresponsavel_Enabled = 1;
			edtavUsucodresponsavel_Visible = 1;
			edtavDatdevespecial_Jsonclick = "";
			edtavDatdevespecial_Enabled = 1;
			edtavDatdevespecial_Visible = 1;
			subGrid_Allowcollapsing = 0;
			subGrid_Allowselection = 0;
			subGrid_Header = "";
			edtavGrddsctitulomensagem_Enabled = 1;
			cmbavGrdtipemprestimo.Enabled = 1;
			edtavGrddatdevolucaoprevista_Enabled = 1;
			edtavGrdnrotombo_Enabled = 1;
			subGrid_Class = "MultiAcervo_GridListagem";
			subGrid_Backcolorstyle = 0;
			imgavFotobitmap_Visible = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF sets the form background to white, and the text color 0 sets black text.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Efetuar empréstimos";
			context.GX_msglist.DisplayMode = 1;
		}

		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// Registers client event metadata in two parts per event. The first call opens the JSON
		/// with the handler and iparms, and the second appends oparms and closes the braces, so the
		/// two must stay in this order. Both handlers take and return the confirmation checkbox
		/// value. The second handler is registered under the name "NULL".
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_USBCOD","{handler:'Validv_Usbcod',iparms:[{av:'AV78ScrIndConfirmarRetirada',fld:'vSCRINDCONFIRMARRETIRADA',pic:''}]");
			setEventMetadata("VALIDV_USBCOD",",oparms:[{av:'AV78ScrIndConfirmarRetirada',fld:'vSCRINDCONFIRMARRETIRADA',pic:''}]}");
			setEventMetadata("NULL","{handler:'Validv_Grddsctitulomensagem',iparms:[{av:'AV78ScrIndConfirmarRetirada',fld:'vSCRINDCONFIRMARRETIRADA',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'AV78ScrIndConfirmarRetirada',fld:'vSCRINDCONFIRMARRETIRADA',pic:''}]}");
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections are closed only when this
		/// page is the main program.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Does nothing as written, and cleanup calls it before closing connections.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}
}
