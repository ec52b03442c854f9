/*
 * Writes the HTML for a data-entry form as nested tables, each method producing one table through
 * WriteHtmlText/WriteHtmlTextNl and the gx_* control helpers. Each wb_table method opens its
 * table, writes its rows and then calls the matching method ending in e, passing the wbgen flag
 * along. wb_table3_13_4E68 is the exception: it leaves its last cell open and calls
 * wb_table4_33_4E68, whose closing method wb_table4_33_4E68e then closes table 3 as well. This
 * puts the solicitor table inside table 3's final cell, and the calls must happen in that order
 * for the markup to balance. ClassString, StyleString, TempTags and sStyleString are shared fields
 * that are reassigned before the controls and tables that use them. UserMain starts the page
 * through standaloneStartup.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class tmit001 : GXDataArea {
		/// <summary>
		/// Emits the main field table, where each row has a marker cell ('*' or empty), a label
		/// cell and an input cell. It ends with an open cell that wb_table4_33_4E68 fills with the
		/// solicitor controls. When wbgen is false it returns without writing anything or calling
		/// any other method.
		/// </summary>
		protected void wb_table3_13_4E68( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				// The id attribute is written only when the internal name is non-blank; RTrim
				// makes a name made only of spaces count as empty.
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl13_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl13_Internalname+"\"") ;
				}
				sStyleString = "";
				// A literal is compared with the empty string, so the class attribute is always
				// written on this path.
				if ( StringUtil.StrCmp("TableTransparente", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "TableTransparente") ;
					WriteHtmlText( "\"") ;
				}
				// Str right-aligns the number in a width of 10 and LTrim strips that padding, so 2
				// becomes "2" and the tag gets cellpadding="2"; cellspacing is built the same way
				// from 3.
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(3), 10, 0))+"\"") ;
				// sStyleString was cleared just above, so this path writes no style attribute.
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Número", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( " </TD>") ;
				// The title attribute gives the number cell a tooltip, and the "=>" button written
				// beside the edit raises its own event.
				WriteHtmlText( "<TD title=\"Clique aqui para recuperar os dados inseridos\">") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				// NToC renders the number with length 6 and no decimals, and LTrim drops the
				// leading padding. This edit passes edtSlcNro_Enabled where most other edits pass
				// a literal 1. Its blur handler runs valid_integer before GXOnBlur, using the same
				// number, 15, as gxonfocus2.
				gx_single_line_edit2( edtSlcNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A449SlcNro), 6, 0, ",", "")), 6, 6, 1, 0, edtSlcNro_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A449SlcNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"valid_integer( this,'.');;GXOnBlur(15);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"",0, edtSlcNro_Jsonclick, "", 0, 1, 1, "'HLP_TMit001.htm'");
				skipLines( 1) ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// The event string EGET. differs from the EENTER. used by the Confirmar button, so
				// fetching by number and confirming the form raise different events.
				gx_button_ctrl2( 1, bttButton2_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 6, bttButton2_Jsonclick, "EGET.", TempTags, "", "", "'HLP_TMit001.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				// The * in the first cell marks a required field, as the instruction text written
				// by wb_table2_9_4E68 tells the user.
				WriteHtmlTextNl( "<TD>*</TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Título ou tema", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				ClassString = "Attribute";
				StyleString = "";
				smlStyle = StyleString;
				StyleString += "";
				// The text area is written by hand instead of through a helper. Its name and id
				// are both the internal name, maxlength limits input to 250 characters, and the
				// focus and blur handlers share the number 18.
				WriteHtmlTextNl( "<textarea cols=80 rows=4 name=\""+edtSlcDesL1Ti_Internalname+"\" id=\""+edtSlcDesL1Ti_Internalname+"\" "+" maxlength=\"250\""+TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(18);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\" style=\""+StyleString+"\" "+" class=\""+ClassString+"\" "+">") ;
				// The stored value is right-trimmed and HTML-encoded, so characters such as < or &
				// appear as text inside the textarea instead of ending or breaking the element.
				WriteHtmlText( HttpUtility.HtmlEncode( StringUtil.RTrim( A429SlcDes))+"</textarea>") ;
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD>*</TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Autor", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				ClassString = "Attribute";
				StyleString = "";
				smlStyle = StyleString;
				StyleString += "";
				// This is the same hand-built text area as the title field, bound to A430SlcNom
				// with focus and blur number 20; its content is encoded the same way on the next
				// line.
				WriteHtmlTextNl( "<textarea cols=80 rows=4 name=\""+edtSlcNomL1Au_Internalname+"\" id=\""+edtSlcNomL1Au_Internalname+"\" "+" maxlength=\"250\""+TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(20);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\" style=\""+StyleString+"\" "+" class=\""+ClassString+"\" "+">") ;
				WriteHtmlText( HttpUtility.HtmlEncode( StringUtil.RTrim( A430SlcNom))+"</textarea>") ;
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Código do assunto", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 22,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The subject code edit is 25 wide and upper-cases its value in the browser on
				// blur, before GXOnBlur(22) runs; the value shown is A431SlcCod right-trimmed.
				gx_single_line_edit2( edtSlcCodAssu_Internalname, StringUtil.RTrim( A431SlcCod), 25, 25, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A431SlcCod, "@!")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(22);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"",0, edtSlcCodAssu_Jsonclick, "", 0, 1, 1, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Código do autor", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 24,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The author code edit has width and length 5, and its blur handler only calls
				// GXOnBlur(24), with no client-side value check.
				gx_single_line_edit2( edtSlcCodAuto_Internalname, StringUtil.RTrim( A432SlcCod), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A432SlcCod, "XXXXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(24);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"",0, edtSlcCodAuto_Jsonclick, "", 0, 1, 1, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Editora", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 26,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The publisher number is rendered through NToC with length 5 and checked by
				// valid_integer on blur. It is followed by a prompt image whose link comes from
				// imgprompt_265_Link.
				gx_single_line_edit2( edtEdiNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A265EdiNro), 5, 0, ",", "")), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A265EdiNro), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"valid_integer( this,'.');;GXOnBlur(26);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"",0, edtEdiNro_Jsonclick, "", 0, 1, 1, "'HLP_TMit001.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_265_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_265_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TMit001.htm'");
				skipLines( 1) ;
				ClassString = "Attribute";
				StyleString = "";
				// The publisher name edit gets an empty tag string, so it has no focus, change or
				// blur handlers. It also passes 0 in the position where the editable fields pass
				// 1.
				gx_single_line_edit2( edtEdiNomAbre_Internalname, StringUtil.RTrim( A450EdiNom), 70, 70, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A450EdiNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtEdiNomAbre_Jsonclick, "", 0, 1, 1, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Valor unitário", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// NToC is given length 10 and 2 decimals, and valid_decimal on blur is also given
				// '2', so the server rendering and the client check agree on two decimal places.
				gx_single_line_edit2( edtSlcValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A438SlcVal, 10, 2, ",", "")), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A438SlcVal, "ZZZ,ZZ9.99"), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"valid_decimal( this,'.',',','2');;GXOnBlur(29);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"",0, edtSlcValUnit_Jsonclick, "", 0, 1, 1, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Situação", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 31,'',0)\"";
				// CurrentValue is set from A446SlcInd before rendering, so the combo is drawn with
				// the record's current value; on blur the browser upper-cases the chosen value.
				cmbSlcIndSitu.CurrentValue = A446SlcInd;
				gx_combobox_ctrl( cmbSlcIndSitu, cmbSlcIndSitu_Internalname, A446SlcInd, "char", 1, cmbSlcIndSitu.Enabled, 1, 2, StyleString, ClassString, "", 0, cmbSlcIndSitu_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(31);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", "'HLP_TMit001.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Solicitante", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				// The last cell is left open here. wb_table4_33_4E68 writes the nested table into
				// it, and its closing method finishes this table.
				wb_table4_33_4E68( true) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the still-open cell of table 3 and table 3 itself, then passes the same flag on
		/// to wb_table3_13_4E68e. When wbgen is false, nothing is written and only the flag is
		/// passed on.
		/// </summary>
		protected void wb_table4_33_4E68e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table3_13_4E68e( true) ;
			}
			else
			{
				wb_table3_13_4E68e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes the nested solicitor table, with a code edit plus a prompt image in one cell and
		/// a name edit in the next. It then closes the table and calls wb_table4_33_4E68e, which
		/// also closes the enclosing table 3. When wbgen is false it only forwards the flag.
		/// </summary>
		protected void wb_table4_33_4E68( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl33_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl33_Internalname+"\"") ;
				}
				sStyleString = "";
				// As in table 3, a literal is compared with the empty string, so class="Table" is
				// always written.
				if ( StringUtil.StrCmp("Table", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "Table") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 34,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The code comes from AV38UsbCod and is upper-cased in the browser on blur. Its
				// enabled state comes from edtavUsbcodsugestao_Enabled, not from a literal.
				gx_single_line_edit2( edtavUsbcodsugestao_Internalname, StringUtil.RTrim( AV38UsbCod), 14, 14, 1, 0, edtavUsbcodsugestao_Enabled, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV38UsbCod, "@!")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(34);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"",0, edtavUsbcodsugestao_Jsonclick, "", 0, 1, 1, "'HLP_TMit001.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Usbcodsugestao_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Usbcodsugestao_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TMit001.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 35,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				// The name edit uses a transparent background like the number edit, and its
				// enabled state comes from edtSlcNomSoli_Enabled.
				gx_single_line_edit2( edtSlcNomSoli_Internalname, StringUtil.RTrim( A444SlcNom), 35, 35, 1, 0, edtSlcNomSoli_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A444SlcNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(35);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"",0, edtSlcNomSoli_Jsonclick, "", 0, 1, 1, "'HLP_TMit001.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table4_33_4E68e( true) ;
			}
			else
			{
				wb_table4_33_4E68e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes a one-cell table with the instruction message, which asks the user to enter the
		/// purchase suggestion, press Confirmar, and fill in the fields marked with *. It then
		/// calls wb_table2_9_4E68e with the same flag.
		/// </summary>
		protected void wb_table2_9_4E68( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable2_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp("TableTransparente", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "TableTransparente") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TBLeftMenu";
				StyleString = "";
				// This label passes 1 where the other labels pass 0 in the fourth argument, and it
				// uses the TBLeftMenu class instead of TextBlock.
				gx_label_ctrl( lblMensagem_Internalname, 1, 1, 1, "Digite os dados da sua sugestão de compra e em seguida clique em Confirmar. Os campos precedidos por * são obrigatórios.", "", "", 0, lblMensagem_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_9_4E68e( true) ;
			}
			else
			{
				wb_table2_9_4E68e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes the top bar table with the Confirmar button raising EENTER., the Voltar button
		/// and a title label, then calls wb_table1_3_4E68e. When wbgen is false it only forwards
		/// the flag.
		/// </summary>
		protected void wb_table1_3_4E68( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp("TableTransparente", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "TableTransparente") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton1_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TMit001.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// The C# literal doubles the backslashes, so the event text written out is
				// E\'VOLTAR\'. with its inner quotes escaped.
				gx_button_ctrl2( 1, bttVoltar_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttVoltar_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TMit001.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock10_Internalname, 1, 1, 0, "Solicitação de compras", "", "", 0, lblTextblock10_Jsonclick, "", StyleString, ClassString, "'HLP_TMit001.htm'");
				WriteHtmlText( " </TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_4E68e( true) ;
			}
			else
			{
				wb_table1_3_4E68e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Runs the server startup, then disable_std_buttons and enableDisable, and finally
		/// Process, always in that sequence.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}
		/// <summary>
		/// Entry point for the page logic; it only delegates to standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}
	}
}
