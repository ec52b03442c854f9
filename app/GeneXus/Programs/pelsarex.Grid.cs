/*
 * Renders one row of the Grid1 list. sendrow_1172 picks the row's style from
 * subGrid1_Backcolorstyle and builds a fresh GXWebRow from the AV Grd variables. It adds sixteen
 * cells to that row in a fixed order, fifteen edit fields and one combobox, then adds the row to
 * Grid1Container and advances the row counter. The class fields nGXsfl_117_idx and its zero-padded
 * text form sGXsfl_117_idx identify the current row, and the next call reads them again. When the
 * container reports it is wrapped, raw tr and td opening markup goes to the response ahead of each
 * cell.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices.WSFramework;
using GeneXus.XML;
using GeneXus.WebServices;
using System.Web;
using System.Web.SessionState;
using Gxws = GeneXus.WebServices;
namespace GeneXus.Programs
{
	public partial class pelsarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Called once per row, and it reads whatever the Grd variables hold at that moment, so
		/// they must already carry the current row's data. Each call leaves nGXsfl_117_idx on the
		/// following row, so back-to-back calls fill consecutive rows.
		/// </summary>
		protected void sendrow_1172( )
		{
			// Runs with the index the previous call left behind; the same call closes this method
			// after the index moves on, so both ends see a matching suffix.
			this.SubsflControlProps_1172( ) ;
			this.WB5A0( ) ;
			// Each call starts a new row object. Cells are appended in the order of the
			// AddColumnProperties calls below, so moving one of those calls moves that column in
			// the grid.
			Grid1Row = GXWebRow.GetNew(context,Grid1Container);
			// Picks the row style. For example, with subGrid1_Class "Grid" and style 3, row index
			// 4 gets "GridEven" and row 5 gets "GridOdd". Styles 0 and 2 always get "GridOdd", and
			// style 1 gets "GridUniform". A value outside 0 to 3 changes none of these fields.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				// When the class is empty or all blanks, Linesclass is not assigned and keeps
				// whatever value an earlier row left in it.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subGrid1_Class)) )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				// Only the uniform style copies the grid-wide colour onto the row; styles 2 and 3
				// force the colour to 0, and style 0 leaves it untouched.
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subGrid1_Class)) )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				// Style 2 sets backstyle 1 but does not alternate: every row gets the Odd class
				// and colour 0.
				subGrid1_Backstyle = 1;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subGrid1_Class)) )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = 0;
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Only the parity of the row index matters here; both branches set the colour to
				// 0, so even and odd rows differ only in their class suffix.
				if ( (long)(nGXsfl_117_idx%2) == 0 )
				{
					subGrid1_Backcolor = 0;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subGrid1_Class)) )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = 0;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( subGrid1_Class)) )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// The wrapped check repeats before every cell, and each time only an opening tag is
			// written; unwrapped output relies on the container alone.
			if ( Grid1Container.GetWrapped() == 1 )
			{
				// The row's class is fixed here rather than taken from Linesclass, and gxrow
				// carries the padded index, for example "0003" for row 3.
				context.WriteHtmlText( "<tr "+" class=\""+"MultiAcervo_GridListagem"+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_117_idx+"\">") ;
			}
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdnrotombo_Enabled!=0&&edtavGrdnrotombo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 118,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Numeric cells pass two forms of the value: the plain NToC text and the text
			// formatted with the picture. With the Z picture, 42 displays as seven blanks followed
			// by 42. Enabled fields trim those blanks, while disabled ones keep the padded,
			// right-aligned text. Change and blur both run the client integer check before the
			// generic event.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdnrotombo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62GrdNroTombo), 9, 0, ",", "")),((edtavGrdnrotombo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV62GrdNroTombo), "ZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV62GrdNroTombo), "ZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnrotombo_Enabled!=0&&edtavGrdnrotombo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,118);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdnrotombo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdnrotombo_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
			}
			/* Subfile cell */
			TempTags = " " + ((edtavGrddsctitulomensagem_Enabled!=0&&edtavGrddsctitulomensagem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 119,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Text cells pass an empty formatted form and the value with trailing blanks removed.
			// The validation part of the change and blur scripts is empty, so only the generic
			// events fire.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrddsctitulomensagem_Internalname,StringUtil.RTrim( AV57GrdDscTituloMensagem),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavGrddsctitulomensagem_Enabled!=0&&edtavGrddsctitulomensagem_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,119);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrddsctitulomensagem_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrddsctitulomensagem_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdcodusuario_Enabled!=0&&edtavGrdcodusuario_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 120,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// The user code is forced to upper case twice. The server formats it with the "@!"
			// picture, and the browser upper-cases it on change and on blur. Unlike most cells,
			// this one names the client handler e215a2_client.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdcodusuario_Internalname,StringUtil.RTrim( AV53GrdCodUsuario),StringUtil.RTrim( context.localUtil.Format( AV53GrdCodUsuario, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();"+""+";gx.evt.onchange(this, event)\" "+((edtavGrdcodusuario_Enabled!=0&&edtavGrdcodusuario_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();"+""+";gx.evt.onblur(this,120);\"" : " "),"'"+""+"'"+",false,"+"'"+"e215a2_client"+"'","","","","",edtavGrdcodusuario_Jsonclick,(short)7,"Attribute","",ROClassString,"","",(short)-1,edtavGrdcodusuario_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdnomleitor_Enabled!=0&&edtavGrdnomleitor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 121,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// The reader name names the same e215a2_client handler as the user code cell. It
			// allows 80 characters against the user code's 14.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdnomleitor_Internalname,StringUtil.RTrim( AV58GrdNomLeitor),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavGrdnomleitor_Enabled!=0&&edtavGrdnomleitor_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,121);\"" : " "),"'"+""+"'"+",false,"+"'"+"e215a2_client"+"'","","","","",edtavGrdnomleitor_Jsonclick,(short)7,"Attribute","",ROClassString,"","",(short)-1,edtavGrdnomleitor_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrddatretirada_Enabled!=0&&edtavGrddatretirada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 122,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Dates go out as TToC text and in the "99/99/99 99:99" picture. The browser validates
			// them in day-month-year order on every change, and on blur only while the field is
			// enabled and visible.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrddatretirada_Internalname,context.localUtil.TToC( AV55GrdDatRetirada, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV55GrdDatRetirada, "99/99/99 99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'por',false,0);"+""+";gx.evt.onchange(this, event)\" "+((edtavGrddatretirada_Enabled!=0&&edtavGrddatretirada_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'por',false,0);"+""+";gx.evt.onblur(this,122);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrddatretirada_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrddatretirada_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrddatdevolucaoprevista_Enabled!=0&&edtavGrddatdevolucaoprevista_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 123,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// The expected-return date uses the same conversion, picture and client date check as
			// the withdrawal date above, so a format change should be made in both.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrddatdevolucaoprevista_Internalname,context.localUtil.TToC( AV54GrdDatDevolucaoPrevista, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV54GrdDatDevolucaoPrevista, "99/99/99 99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'por',false,0);"+""+";gx.evt.onchange(this, event)\" "+((edtavGrddatdevolucaoprevista_Enabled!=0&&edtavGrddatdevolucaoprevista_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'por',false,0);"+""+";gx.evt.onblur(this,123);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrddatdevolucaoprevista_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrddatdevolucaoprevista_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrddscavisoreservado_Enabled!=0&&edtavGrddscavisoreservado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 124,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Same plain text cell shape as the message title, but with width 80.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrddscavisoreservado_Internalname,StringUtil.RTrim( AV56GrdDscAvisoReservado),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavGrddscavisoreservado_Enabled!=0&&edtavGrddscavisoreservado_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,124);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrddscavisoreservado_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrddscavisoreservado_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
			}
			/* ComboBox */
			TempTags = " " + ((cmbavGrdtipemprestimo.Enabled!=0&&cmbavGrdtipemprestimo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 125,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			// The item list is rebuilt only during an Ajax call and only when it is empty. A full
			// page render reuses whatever items the combobox already holds.
			if ( ( cmbavGrdtipemprestimo.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				// The control name gets the row suffix, so each row's combobox has its own name,
				// for example vGRDTIPEMPRESTIMO_0003 for row 3.
				GXCCtl = "vGRDTIPEMPRESTIMO_" + sGXsfl_117_idx;
				cmbavGrdtipemprestimo.Name = GXCCtl;
				cmbavGrdtipemprestimo.WebTags = "";
				cmbavGrdtipemprestimo.addItem("N", "Normal", 0);
				cmbavGrdtipemprestimo.addItem("E", "Especial", 0);
				cmbavGrdtipemprestimo.addItem("R", "Renova\x00E7\x00E3o", 0);
				cmbavGrdtipemprestimo.addItem("B", "Entre bibliotecas", 0);
				cmbavGrdtipemprestimo.addItem("D", "Delivery", 0);
				if ( cmbavGrdtipemprestimo.ItemCount > 0 )
				{
					// The variable is replaced by what getValidValue returns for the list just
					// built, so the row's value is checked against the five codes N, E, R, B and
					// D.
					AV65GrdTipEmprestimo = cmbavGrdtipemprestimo.getValidValue(AV65GrdTipEmprestimo);
				}
			}
			/* ComboBox */
			Grid1Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGrdtipemprestimo,(String)cmbavGrdtipemprestimo_Internalname,StringUtil.RTrim( AV65GrdTipEmprestimo),(short)1,(String)cmbavGrdtipemprestimo_Jsonclick,(short)0,("'"+""+"'"+",false,"+"''"),(String)"char",(String)"",(short)-1,cmbavGrdtipemprestimo.Enabled,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((cmbavGrdtipemprestimo.Enabled!=0&&cmbavGrdtipemprestimo.Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,125);\"" : " "),(String)"",(bool)true});
			// The selection is set after the cell is added, from the same trimmed value passed
			// into the cell, so the rendered value and the control state agree.
			cmbavGrdtipemprestimo.CurrentValue = StringUtil.RTrim( AV65GrdTipEmprestimo);
			// Pushes the item list as script source for this control. The last argument is true
			// only when the grid is not in the middle of a refresh.
			this.AssignProp("", false, cmbavGrdtipemprestimo_Internalname, "Values", cmbavGrdtipemprestimo.ToJavascriptSource(), !bGXsfl_117_Refreshing);
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdqtdatraso_Enabled!=0&&edtavGrdqtdatraso_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 126,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Four-digit integer. For example, 7 is sent as "7" in the plain form and as "   7" in
			// the picture form, which is trimmed to "7" only while the field is enabled.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdqtdatraso_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63GrdQtdAtraso), 4, 0, ",", "")),((edtavGrdqtdatraso_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV63GrdQtdAtraso), "ZZZ9")) : context.localUtil.Format( (decimal)(AV63GrdQtdAtraso), "ZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdqtdatraso_Enabled!=0&&edtavGrdqtdatraso_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,126);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdqtdatraso_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdqtdatraso_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdtipprazo_Enabled!=0&&edtavGrdtipprazo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 127,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Single-character text cell that passes no client handler.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdtipprazo_Internalname,StringUtil.RTrim( AV66GrdTipPrazo),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavGrdtipprazo_Enabled!=0&&edtavGrdtipprazo_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,127);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdtipprazo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdtipprazo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdvalmulta_Enabled!=0&&edtavGrdvalmulta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 128,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Decimal cell with two decimal places; the picture adds digit grouping for display.
			// The browser runs a decimal check with two places on change, and on blur only while
			// the field is enabled and visible.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdvalmulta_Internalname,StringUtil.LTrim( StringUtil.NToC( AV67GrdValMulta, 11, 2, ",", "")),((edtavGrdvalmulta_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV67GrdValMulta, "ZZZZ,ZZ9.99")) : context.localUtil.Format( AV67GrdValMulta, "ZZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');"+""+";gx.evt.onchange(this, event)\" "+((edtavGrdvalmulta_Enabled!=0&&edtavGrdvalmulta_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');"+""+";gx.evt.onblur(this,128);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdvalmulta_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdvalmulta_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)11,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdqtddiassuspensao_Enabled!=0&&edtavGrdqtddiassuspensao_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 129,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Same four-digit integer handling as the delay count above, with its own picture and
			// client checks.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdqtddiassuspensao_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64GrdQtdDiasSuspensao), 4, 0, ",", "")),((edtavGrdqtddiassuspensao_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV64GrdQtdDiasSuspensao), "ZZZ9")) : context.localUtil.Format( (decimal)(AV64GrdQtdDiasSuspensao), "ZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdqtddiassuspensao_Enabled!=0&&edtavGrdqtddiassuspensao_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,129);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdqtddiassuspensao_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdqtddiassuspensao_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdvalunitario_Enabled!=0&&edtavGrdvalunitario_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 130,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Same decimal handling as the fine value, but one digit shorter in both the NToC
			// length and the picture.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdvalunitario_Internalname,StringUtil.LTrim( StringUtil.NToC( AV68GrdValUnitario, 10, 2, ",", "")),((edtavGrdvalunitario_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV68GrdValUnitario, "ZZZ,ZZ9.99")) : context.localUtil.Format( AV68GrdValUnitario, "ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');"+""+";gx.evt.onchange(this, event)\" "+((edtavGrdvalunitario_Enabled!=0&&edtavGrdvalunitario_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');"+""+";gx.evt.onblur(this,130);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdvalunitario_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdvalunitario_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdnrosequenciaept_Enabled!=0&&edtavGrdnrosequenciaept_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 131,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Ten-digit integer; the picture has no trailing 9 missing, so a value of 0 still
			// displays as "0".
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdnrosequenciaept_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61GrdNroSequenciaEpt), 10, 0, ",", "")),((edtavGrdnrosequenciaept_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV61GrdNroSequenciaEpt), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV61GrdNroSequenciaEpt), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnrosequenciaept_Enabled!=0&&edtavGrdnrosequenciaept_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,131);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdnrosequenciaept_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdnrosequenciaept_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdnropenalidade_Enabled!=0&&edtavGrdnropenalidade_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 132,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Seven-digit integer with the same plain and picture pair as the other numeric cells.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdnropenalidade_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59GrdNroPenalidade), 7, 0, ",", "")),((edtavGrdnropenalidade_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV59GrdNroPenalidade), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(AV59GrdNroPenalidade), "ZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnropenalidade_Enabled!=0&&edtavGrdnropenalidade_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,132);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdnropenalidade_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdnropenalidade_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavGrdnroseqreserva_Enabled!=0&&edtavGrdnroseqreserva_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 133,'',false,'"+sGXsfl_117_idx+"',117)\"" : " ");
			ROClassString = "Attribute";
			// Last cell of the row, a six-digit integer. Any new column added after it must still
			// come before the hashes and AddRow below.
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavGrdnroseqreserva_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60GrdNroSeqReserva), 6, 0, ",", "")),((edtavGrdnroseqreserva_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV60GrdNroSeqReserva), "ZZZZZ9")) : context.localUtil.Format( (decimal)(AV60GrdNroSeqReserva), "ZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnroseqreserva_Enabled!=0&&edtavGrdnroseqreserva_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,133);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdnroseqreserva_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGrdnroseqreserva_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			// Runs after every cell has been added and before the row joins the container, so it
			// sees the row's final values.
			send_integrity_lvl_hashes5A2( ) ;
			// The row becomes part of the grid only here. Cells added to Grid1Row after this line
			// would not belong to this row in a predictable way.
			Grid1Container.AddRow(Grid1Row);
			// Comes after AddRow and before the index moves, so it still sees the index of the row
			// just added.
			sendsecurityrow_1172( ) ;
			// The index wraps to 1 only on the last page, and only when the next value would pass
			// the page size. For example, with 10 records per page, row 10 on the last page goes
			// to 1, while on any other page it goes to 11.
			nGXsfl_117_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_117_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_117_idx+1);
			// The text suffix is rebuilt from the new index and padded with zeros to four
			// characters, for example 11 becomes "0011". Cell names and event scripts for the next
			// row use this form.
			sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
			// The call that opened the method now runs with the new suffix, so the next call
			// starts from properties that match its index.
			SubsflControlProps_1172( ) ;
			/* End function sendrow_1172 */
		}

	}
}
