/*
 * Renders one row of the Gridprovedores free-style grid and builds the Griddocumentos grid that
 * sits inside that row. The method first picks the row's CSS class and background from the
 * back-color style and the row index. It then emits layout divs, a table, labels and edit controls
 * for the provider number, name and documents text. Next it builds the inner grid's container,
 * lets RF6J3 fill its rows, and writes the inner row count and grid data to hidden fields. Before
 * the row is added, integrity and security hashes are sent; the shared index nGXsfl_44_idx /
 * sGXsfl_44_idx then advances for the next call.
 */
using System;
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Mail.Pop;
using GeneXus.Mail.MessageObjects;
using GeneXus.Mail.MIME;
using GeneXus.Mail.Protocols;
using GeneXus.Mail.Processors;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.WebControls;


namespace GeneXus.Programs
{
   public partial class talvinor312 : GXDataArea, IRequiresSessionState
   {
		/// <summary>
		/// Emits the row at the current nGXsfl_44_idx, which the caller must have set, and returns
		/// with the index already moved to the next row. Every control id built here carries the
		/// padded index sGXsfl_44_idx as a suffix, so ids stay distinct across rows.
		/// </summary>
		protected void sendrow_442( )
		{
			// SubsflControlProps_442 runs here for the current index and again at the end after
			// the index changes, so it runs once for each index value this method handles.
			SubsflControlProps_442( ) ;
			WB6J0( ) ;
			// A new row object is created on every call. The AddColumnProperties calls below fill
			// it, and it joins the container only near the end through AddRow.
			GridprovedoresRow = GXWebRow.GetNew(context,GridprovedoresContainer);
			// Backcolorstyle selects one of four branches. Any other value leaves Backstyle,
			// Backcolor and Linesclass as the previous row set them.
			if ( subGridprovedores_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridprovedores_Backstyle = 0;
				// Linesclass changes only when a base class is set. With an empty class it keeps
				// its earlier value, and the same holds in every branch below.
				if ( StringUtil.StrCmp(subGridprovedores_Class, "") != 0 )
				{
					subGridprovedores_Linesclass = subGridprovedores_Class+"Odd";
				}
			}
			else if ( subGridprovedores_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridprovedores_Backstyle = 0;
				// In uniform style every row gets the same Allbackcolor.
				subGridprovedores_Backcolor = subGridprovedores_Allbackcolor;
				if ( StringUtil.StrCmp(subGridprovedores_Class, "") != 0 )
				{
					subGridprovedores_Linesclass = subGridprovedores_Class+"Uniform";
				}
			}
			else if ( subGridprovedores_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridprovedores_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridprovedores_Class, "") != 0 )
				{
					subGridprovedores_Linesclass = subGridprovedores_Class+"Odd";
				}
				// Header style always uses 0xFFFFFF, whatever the row index.
				subGridprovedores_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGridprovedores_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridprovedores_Backstyle = 1;
				// Report style alternates on index parity. Index 4 gives 4 % 2 = 0, so the
				// background is 0x0 and the class suffix is "Even". Index 5 gives 1, so the
				// background is 0xFFFFFF and the suffix is "Odd".
				if ( ((int)((nGXsfl_44_idx) % (2))) == 0 )
				{
					subGridprovedores_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridprovedores_Class, "") != 0 )
					{
						subGridprovedores_Linesclass = subGridprovedores_Class+"Even";
					}
				}
				else
				{
					subGridprovedores_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGridprovedores_Class, "") != 0 )
					{
						subGridprovedores_Linesclass = subGridprovedores_Class+"Odd";
					}
				}
			}
			// In wrapped mode the row's opening tr tag is written straight to the response,
			// carrying the padded index in data-gxrow. Otherwise the row exists only as properties
			// on GridprovedoresRow.
			if ( GridprovedoresContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGridprovedores_Linesclass+"\" style=\"\""+" data-gxrow=\""+sGXsfl_44_idx+"\">") ;
			}
			// This opens three nested divs (Table, row, col-xs-12). The outer one gets an id made
			// from divTable4_Internalname plus "_" and the padded index, such as "_0003" for row
			// 3.
			GridprovedoresRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)divTable4_Internalname+"_"+sGXsfl_44_idx,(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
			GridprovedoresRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			GridprovedoresRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","top","","","div"});
			// The inner table id is also suffixed with the row index, so each row's table is
			// addressable separately.
			GridprovedoresRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)tblTable11_Internalname+"_"+sGXsfl_44_idx,(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
			GridprovedoresRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
			GridprovedoresRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
			// Static caption label in the first cell.
			GridprovedoresRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock3_Internalname,"PROVEDOR","","",lblTextblock3_Jsonclick,"'"+""+"'"+",false,"+"'"+""+"'","","TextBlock",(short)0,"",(short)1,(short)1,(short)0});
			// Each CloseTag is emitted only in wrapped mode and matches the "cell" opened just
			// before it. In unwrapped mode the container closes the structure itself.
			if ( GridprovedoresContainer.GetWrapped() == 1 )
			{
				GridprovedoresContainer.CloseTag("cell");
			}
			GridprovedoresRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
			GridprovedoresRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			GridprovedoresRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnroprovedor_Internalname,"Grd Nro Provedor","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
			// The onfocus handler is attached only when the field is both enabled and visible.
			// Otherwise TempTags is just spaces, and the same rule governs the onblur text in the
			// edit below.
			TempTags = " " + ((edtavGrdnroprovedor_Enabled!=0&&edtavGrdnroprovedor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 54,'"+""+"',false,'"+sGXsfl_44_idx+"',44)\"" : " ");
			ROClassString = "Attribute";
			// The value is passed twice: once as plain NToC digits (3 digits, no decimals) and
			// once through the "ZZ9" picture. The formatted text is left-trimmed only when the
			// field is enabled. Client-side onchange and onblur call an integer validator before
			// the generic event.
			GridprovedoresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnroprovedor_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10GrdNroProvedor), 3, 0, ",", "")),((edtavGrdnroprovedor_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV10GrdNroProvedor), "ZZ9")) : context.localUtil.Format( (decimal)(AV10GrdNroProvedor), "ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnroprovedor_Enabled!=0&&edtavGrdnroprovedor_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,54);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdnroprovedor_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtavGrdnroprovedor_Enabled,(short)0,"number","1",(short)3,"chr",(short)1,"row",(short)3,(short)0,(short)0,(short)44,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			GridprovedoresRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			if ( GridprovedoresContainer.GetWrapped() == 1 )
			{
				GridprovedoresContainer.CloseTag("cell");
			}
			GridprovedoresRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
			// Separator label between the number and name cells.
			GridprovedoresRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock6_Internalname,"-","","",lblTextblock6_Jsonclick,"'"+""+"'"+",false,"+"'"+""+"'","","TextBlock",(short)0,"",(short)1,(short)1,(short)0});
			if ( GridprovedoresContainer.GetWrapped() == 1 )
			{
				GridprovedoresContainer.CloseTag("cell");
			}
			GridprovedoresRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
			GridprovedoresRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			GridprovedoresRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnomprovedor_Internalname,"Grd Nom Provedor","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
			// The focus handler follows the same enabled-and-visible rule as the number field,
			// with its own control reference.
			TempTags = " " + ((edtavGrdnomprovedor_Enabled!=0&&edtavGrdnomprovedor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 59,'"+""+"',false,'"+sGXsfl_44_idx+"',44)\"" : " ");
			ROClassString = "Attribute";
			// The name value is right-trimmed and gets no numeric validation, only the generic
			// onchange and onblur events.
			GridprovedoresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnomprovedor_Internalname,StringUtil.RTrim( AV9GrdNomProvedor),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdnomprovedor_Enabled!=0&&edtavGrdnomprovedor_Visible!=0) ? " onblur=\";gx.evt.onblur(this,59);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGrdnomprovedor_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtavGrdnomprovedor_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)100,(short)0,(short)0,(short)44,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			GridprovedoresRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			if ( GridprovedoresContainer.GetWrapped() == 1 )
			{
				GridprovedoresContainer.CloseTag("cell");
			}
			GridprovedoresRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
			GridprovedoresRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			// The documents text is shown as a textarea rather than a single-line edit.
			GridprovedoresRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavGrdvalsdtemstringdocumentos_Internalname,"Grd Val Sdt Em String Documentos","gx-form-item AttributeLabel",(short)0,(bool)true,"width: 25%;"});
			TempTags = " " + ((edtavGrdvalsdtemstringdocumentos_Enabled!=0&&edtavGrdvalsdtemstringdocumentos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 62,'"+""+"',false,'"+sGXsfl_44_idx+"',44)\"" : " ");
			ClassString = "Attribute";
			StyleString = "";
			ClassString = "Attribute";
			StyleString = "";
			// Unlike the two edits above, the textarea receives its Visible flag directly as an
			// argument, alongside the same focus and blur wiring.
			GridprovedoresRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdvalsdtemstringdocumentos_Internalname,AV12GrdValSdtEmStringDocumentos,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdvalsdtemstringdocumentos_Enabled!=0&&edtavGrdvalsdtemstringdocumentos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,62);\"" : " "),(short)0,edtavGrdvalsdtemstringdocumentos_Visible,(short)1,(short)0,(short)80,"chr",(short)10,"row",StyleString,ClassString,"","","131072",(short)-1,(short)0,"","",(short)-1,(bool)true,"","'"+""+"'"+",false,"+"'"+""+"'",(short)0});
			GridprovedoresRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			if ( GridprovedoresContainer.GetWrapped() == 1 )
			{
				GridprovedoresContainer.CloseTag("cell");
			}
			// In wrapped mode the closes run in reverse order of opening: last cell, then row,
			// then table.
			if ( GridprovedoresContainer.GetWrapped() == 1 )
			{
				GridprovedoresContainer.CloseTag("row");
			}
			if ( GridprovedoresContainer.GetWrapped() == 1 )
			{
				GridprovedoresContainer.CloseTag("table");
			}
			// These two div_end calls close the col-xs-12 and row divs opened at the top. The
			// outer Table div stays open and is closed at the end of the method.
			GridprovedoresRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridprovedoresRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			// A new row and col-xs-12 pair is opened inside the still-open outer div to hold the
			// inner documents grid.
			GridprovedoresRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			GridprovedoresRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","top","","","div"});
			// Registers GriddocumentosContainer as a subfile inside this outer row.
			GridprovedoresRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {"GriddocumentosContainer"});
			// In Ajax mode each outer row gets a fresh GXWebGrid. Otherwise the one instance is
			// reused and cleared, so columns and rows from the previous outer row do not carry
			// over.
			if ( isAjaxCallMode( ) )
			{
				GriddocumentosContainer = new GXWebGrid( context);
			}
			else
			{
				GriddocumentosContainer.Clear();
			}
			GriddocumentosContainer.SetIsFreestyle(true);
			// The inner grid uses the same wrap setting as the page, nGXWrapped.
			GriddocumentosContainer.SetWrapped(nGXWrapped);
			// When wrapped, the container div and table start are written as HTML at once. When
			// not wrapped, the grid is described by object properties that are serialized further
			// down.
			if ( GriddocumentosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GriddocumentosContainerDivS\" data-gxgridid=\"65\">");
				sStyleString = "";
				GxWebStd.gx_table_start( context, subGriddocumentos_Internalname, subGriddocumentos_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
				GriddocumentosContainer.AddObjectProperty("GridName", "Griddocumentos");
			}
			else
			{
				GriddocumentosContainer.AddObjectProperty("GridName", "Griddocumentos");
				// Header, class, borders, padding and spacing are sent as left-trimmed number
				// strings, for example Cellpadding 1 becomes "1".
				GriddocumentosContainer.AddObjectProperty("Header", subGriddocumentos_Header);
				GriddocumentosContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
				GriddocumentosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				GriddocumentosContainer.AddObjectProperty("Class", "FreeStyleGrid");
				GriddocumentosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumentos_Backcolorstyle), 1, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumentos_Borderwidth), 4, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("CmpContext", "");
				GriddocumentosContainer.AddObjectProperty("InMasterPage", "false");
				// Each GetNew plus AddColumnProperties pair appends one column descriptor. Columns
				// that receive no Value, Enabled or Visible property are still appended and keep
				// their position in the sequence.
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Column holding the selection indicator value, right-trimmed.
				GriddocumentosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV8GrdIndSelecionado));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// This column and several below also send an Enabled flag, formatted as up to 5
				// digits, so the client knows whether the cell is editable.
				GriddocumentosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV7GrdDscTitulo));
				GriddocumentosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrddsctitulo_Enabled), 5, 0, ".", "")));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// This column's value is the current caption of lblTextblock6, not a grid
				// variable.
				GriddocumentosColumn.AddObjectProperty("Value", lblTextblock6_Caption);
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV11GrdTipMaterial));
				GriddocumentosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdtipmaterial_Enabled), 5, 0, ".", "")));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV6GrdDscReferencia));
				GriddocumentosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrddscreferencia_Enabled), 5, 0, ".", "")));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// This column sends Visible instead of Enabled, so it can be hidden per grid.
				GriddocumentosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV19GrdValISO));
				GriddocumentosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdvaliso_Visible), 5, 0, ".", "")));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV5GrdDscChamada));
				GriddocumentosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrddscchamada_Enabled), 5, 0, ".", "")));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				GriddocumentosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The document number goes out with up to 6 digits, no decimals and "." as
				// separator, plus a Visible flag for the column.
				GriddocumentosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33GrdNroDocumento), 6, 0, ".", "")));
				GriddocumentosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdnrodocumento_Visible), 5, 0, ".", "")));
				GriddocumentosContainer.AddColumnProperties(GriddocumentosColumn);
				// Grid-level options (selection, hover, collapsing) are added after all columns
				// are defined.
				GriddocumentosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumentos_Selectedindex), 4, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumentos_Allowselection), 1, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumentos_Selectioncolor), 9, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumentos_Allowhovering), 1, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumentos_Hoveringcolor), 9, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumentos_Allowcollapsing), 1, 0, ".", "")));
				GriddocumentosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddocumentos_Collapsed), 1, 0, ".", "")));
			}
			// RF6J3 fills the inner grid's rows and leaves nGXsfl_65_idx set for the count below.
			RF6J3( ) ;
			// The count is the inner index minus one. If nGXsfl_65_idx stands at 6 after RF6J3,
			// the count stored is 5.
			nRC_GXsfl_65 = (int)(nGXsfl_65_idx-1);
			send_integrity_footer_hashes( ) ;
			// The hidden field name is per outer row: for outer row 3 it is "nRC_GXsfl_65_0003".
			// Its value is the count as up to 8 digits with "," as separator.
			GXCCtl = "nRC_GXsfl_65_" + sGXsfl_44_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_65), 8, 0, ",", "")));
			// In wrapped mode only the table tag is closed. In unwrapped mode the grid data is
			// serialized into hidden fields named with the outer row index.
			if ( GriddocumentosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
			}
			else
			{
				// A full page load gets the grid's JavaScript source in a hidden field. In Ajax
				// mode the grid is instead attached to the outer row object so it travels with
				// that row.
				if ( ! isAjaxCallMode( ) )
				{
					GxWebStd.gx_hidden_field( context, "GriddocumentosContainerData_"+sGXsfl_44_idx, GriddocumentosContainer.ToJavascriptSource());
				}
				if ( isAjaxCallMode( ) )
				{
					GridprovedoresRow.AddGrid("Griddocumentos", GriddocumentosContainer);
				}
				// Ajax and single-page requests use the gx_hidden_field helper. A normal request
				// writes a raw input tag whose value sits inside single quotes.
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, "GriddocumentosContainerDataV_"+sGXsfl_44_idx, GriddocumentosContainer.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GriddocumentosContainerDataV_"+sGXsfl_44_idx+"\" value='"+GriddocumentosContainer.GridValuesHidden()+"'/>") ;
				}
			}
			// These three closes finish the col, row and outer Table divs still open, which
			// balances every div_start in the row.
			GridprovedoresRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridprovedoresRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridprovedoresRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			// Integrity hashes for this row are sent before AddRow, and the security row follows
			// after it. The row index is still the current one at both points.
			send_integrity_lvl_hashes6J2( ) ;
			GridprovedoresContainer.AddRow(GridprovedoresRow);
			sendsecurityrow_442( ) ;
			// The index moves on by one, except that on the last page it wraps to 1 once it would
			// pass records per page. With 10 records per page, index 10 and Islastpage 1, 11 > 10
			// gives 1. Off the last page, the same index becomes 11.
			nGXsfl_44_idx = ((subGridprovedores_Islastpage==1)&&(nGXsfl_44_idx+1>subGridprovedores_fnc_Recordsperpage( )) ? 1 : nGXsfl_44_idx+1);
			// The index is rebuilt as a zero-padded 4-character string, so 7 becomes "0007" and 12
			// becomes "0012".
			sGXsfl_44_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_44_idx), 4, 0), 4, "0");
			// Control properties are refreshed for the new index before the next row is emitted.
			SubsflControlProps_442( ) ;
		}
	}
}
