/*
 * Builds one row of Grid1 and sends it to the page. It first sets the row's line class and
 * background colour from subGrid1_Backcolorstyle and, in one style, from whether the row index is
 * even or odd. It then adds thirteen cells in a fixed order: edit boxes and comboboxes bound to
 * the A-prefixed fields. After the cells it writes per-row hidden fields carrying the Z-prefixed
 * values, the record flags and each control's enabled state, and adds the row to Grid1Container.
 * Every control name and client event uses sGXsfl_70_idx as a suffix, so the caller must set that
 * index and the A/Z fields for the row before each call.
 */
using GeneXus.Configuration;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSocket;
using System;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class tmat001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Renders the subfile row whose position is in nGXsfl_70_idx (number) and sGXsfl_70_idx
		/// (string suffix). It reads the current A-prefixed and Z-prefixed fields rather than
		/// taking parameters, so calling it twice without changing them emits two identical rows
		/// with different suffixes. ClassString, StyleString, ROClassString, TempTags and GXCCtl
		/// are shared scratch fields that each column block overwrites before use. The combobox
		/// objects are also shared fields, reused for every row, with only their name, value and
		/// item list changed here.
		/// </summary>
		protected void SendRow4I110( )
		{
			// A fresh row object is taken for every call, so cells from the previous row never
			// leak into this one; it is only attached to the grid at the very end.
			Grid1Row = GXWebRow.GetNew(context);
			// Four styles are handled: 0, 1, 2 and 3. Any other value matches no branch, so
			// subGrid1_Backstyle, subGrid1_Backcolor and subGrid1_Linesclass keep whatever the
			// previous row or earlier code left in them.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				// An empty subGrid1_Class leaves subGrid1_Linesclass unchanged, so the line class
				// is only derived when a base class exists, for example "Grid" becomes "GridOdd".
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				// Style 1 uses the single subGrid1_Allbackcolor for every row and pushes it to the
				// container div on each call, so all rows end up with the same colour and the
				// "Uniform" class suffix.
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				// The colour integer is formatted as a 9-wide number with no decimals and
				// left-trimmed before being sent, so a value of 0 goes out as "0" rather than
				// padded with spaces.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				// Style 2 sets Backstyle to 1 and a fixed colour for every row, but keeps the
				// "Odd" class suffix regardless of the row's position.
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0x00F0F0F0);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Style 3 alternates by the numeric row index. Row 4 gives 4 % 2 == 0 and takes
				// colour 0 with the "Even" class, while row 5 gives 1 and takes the same fixed
				// colour as style 2 with the "Odd" class. Each row re-sends the colour to the
				// container div, so after the loop the div holds the last row's value.
				if ( ( nGXsfl_70_idx % 2 ) == 0 )
				{
					subGrid1_Backcolor = (int)(0x0);
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0x00F0F0F0);
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// The gxoch1 script sets this row's nIsMod_110 hidden field to 1 when the cell
			// changes. Only this first column also calls gxRmvGridRow with the row suffix and 70.
			// The onfocus number rises by one per cell (71 to 83) and matches the number passed to
			// gx.evt.onblur for the same cell.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);;gxRmvGridRow('" + sGXsfl_70_idx + "',70)\"  onfocus=\"gx.evt.onfocus(this, 71,'',false,'" + sGXsfl_70_idx + "',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			// Edit cells pass ROClassString as their read-only class, so it is reset to the
			// current ClassString before each edit cell. Combobox blocks pass a literal empty
			// string in that slot instead and do not touch it.
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(string)edtavnRcdDeleted_110_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_110), 4, 0, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)(-1),edtavnRcdDeleted_110_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(nRcdDeleted_110), "9999"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(71);\"",(short)0,(string)edtavnRcdDeleted_110_Jsonclick,(string)"",(short)70,(short)1,(short)(-1),(bool)true,(string)"right"});
			// Numeric cells such as this one add gx.num.valid_integer to onblur; the text cells
			// further down omit it and only raise the blur event.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 72,'',false,'" + sGXsfl_70_idx + "',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(string)edtDisNroSequ_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A216DisNroSequ), 3, 0, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)3,(short)(-1),edtDisNroSequ_Enabled,(short)1,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A216DisNroSequ), "ZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(72);\"",(short)0,(string)edtDisNroSequ_Jsonclick,(string)"",(short)70,(short)1,(short)(-1),(bool)true,(string)"right"});
			ClassString = "Attribute";
			StyleString = "";
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 73,'',false,'" + sGXsfl_70_idx + "',70)\"";
			// The item list is built only when this is row 1 and the request is an Ajax call. The
			// same cmbDisIndAtiv object serves every row, and this method adds no items for later
			// rows or for non-Ajax rendering, which depend on the list the object already holds.
			if ( ( nGXsfl_70_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "DISINDATIV_" + sGXsfl_70_idx;
				cmbDisIndAtiv.Name = GXCCtl;
				cmbDisIndAtiv.WebTags = "";
				cmbDisIndAtiv.addItem("S", "Sim", 0);
				cmbDisIndAtiv.addItem("N", "Não", 0);
				cmbDisIndAtiv.addItem("O", "Obsoleto", 0);
				if ( cmbDisIndAtiv.ItemCount > 0 )
				{
					// A value that is blank after trimming trailing spaces is replaced by
					// getItemValue(1) and pushed to the client with ajax_rsp_assign_attri. This
					// defaulting sits inside the row-1 Ajax branch, so a blank value on row 2, or
					// on a non-Ajax call, stays blank.
					if ( (""==StringUtil.RTrim( A210DisIndAtiv)) )
					{
						A210DisIndAtiv = cmbDisIndAtiv.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210DisIndAtiv", A210DisIndAtiv);
					}
				}
			}
			/* ComboBox */
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ),new Object[] {(GXCombobox)cmbDisIndAtiv,(string)cmbDisIndAtiv_Internalname,(string)A210DisIndAtiv,(string)"",(string)"char",(short)(-1),cmbDisIndAtiv.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbDisIndAtiv_Jsonclick,(string)"",(string)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(73);\"",(bool)true});
			// CurrentValue is set after the cell is added but before ToJavascriptSource, so the
			// "Values" sent on the next line carry this row's selection together with the item
			// list.
			cmbDisIndAtiv.CurrentValue = A210DisIndAtiv;
			// The combobox's items and selection are re-sent to the client for every row, not only
			// for row 1, so each row's combobox reflects that row's value.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndAtiv_Internalname, "Values", cmbDisIndAtiv.ToJavascriptSource());
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 74,'',false,'" + sGXsfl_70_idx + "',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(string)edtDisNomSubc_Internalname,StringUtil.RTrim( A214DisNomSubc),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)50,(short)(-1),edtDisNomSubc_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,StringUtil.RTrim( context.localUtil.Format( A214DisNomSubc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(74);\"",(short)0,(string)edtDisNomSubc_Jsonclick,(string)"",(short)70,(short)1,(short)(-1),(bool)true,(string)"left"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 75,'',false,'" + sGXsfl_70_idx + "',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(string)edtDisCodSubc_Internalname,StringUtil.RTrim( A209DisCodSubc),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)1,(short)(-1),edtDisCodSubc_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,StringUtil.RTrim( context.localUtil.Format( A209DisCodSubc, "X")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(75);\"",(short)0,(string)edtDisCodSubc_Jsonclick,(string)"",(short)70,(short)1,(short)(-1),(bool)true,(string)"left"});
			ClassString = "Attribute";
			StyleString = "";
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 76,'',false,'" + sGXsfl_70_idx + "',70)\"";
			if ( ( nGXsfl_70_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "DISINDSUBC_" + sGXsfl_70_idx;
				cmbDisIndSubc.Name = GXCCtl;
				cmbDisIndSubc.WebTags = "";
				// The stored codes here are "R" and "NR", not the single letters used by the other
				// yes/no comboboxes, so code comparing these values must use these exact strings.
				cmbDisIndSubc.addItem("R", "Sim", 0);
				cmbDisIndSubc.addItem("NR", "Não", 0);
				if ( cmbDisIndSubc.ItemCount > 0 )
				{
					if ( (""==StringUtil.RTrim( A213DisIndSubc)) )
					{
						A213DisIndSubc = cmbDisIndSubc.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213DisIndSubc", A213DisIndSubc);
					}
				}
			}
			/* ComboBox */
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ),new Object[] {(GXCombobox)cmbDisIndSubc,(string)cmbDisIndSubc_Internalname,(string)A213DisIndSubc,(string)"",(string)"char",(short)(-1),cmbDisIndSubc.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbDisIndSubc_Jsonclick,(string)"",(string)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(76);\"",(bool)true});
			cmbDisIndSubc.CurrentValue = A213DisIndSubc;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndSubc_Internalname, "Values", cmbDisIndSubc.ToJavascriptSource());
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 77,'',false,'" + sGXsfl_70_idx + "',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(string)edtDisValMasc_Internalname,StringUtil.RTrim( A219DisValMasc),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)(-1),edtDisValMasc_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,StringUtil.RTrim( context.localUtil.Format( A219DisValMasc, "XXXXXXXXXXXXXXXXXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(77);\"",(short)0,(string)edtDisValMasc_Jsonclick,(string)"",(short)70,(short)1,(short)(-1),(bool)true,(string)"left"});
			ClassString = "Attribute";
			StyleString = "";
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 78,'',false,'" + sGXsfl_70_idx + "',70)\"";
			if ( ( nGXsfl_70_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "DISINDRECU_" + sGXsfl_70_idx;
				cmbDisIndRecu.Name = GXCCtl;
				cmbDisIndRecu.WebTags = "";
				cmbDisIndRecu.addItem("S", "Sim", 0);
				cmbDisIndRecu.addItem("N", "Não", 0);
				if ( cmbDisIndRecu.ItemCount > 0 )
				{
					if ( (""==StringUtil.RTrim( A211DisIndRecu)) )
					{
						A211DisIndRecu = cmbDisIndRecu.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211DisIndRecu", A211DisIndRecu);
					}
				}
			}
			/* ComboBox */
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ),new Object[] {(GXCombobox)cmbDisIndRecu,(string)cmbDisIndRecu_Internalname,(string)A211DisIndRecu,(string)"",(string)"char",(short)(-1),cmbDisIndRecu.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbDisIndRecu_Jsonclick,(string)"",(string)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(78);\"",(bool)true});
			cmbDisIndRecu.CurrentValue = A211DisIndRecu;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndRecu_Internalname, "Values", cmbDisIndRecu.ToJavascriptSource());
			ClassString = "Attribute";
			StyleString = "";
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 79,'',false,'" + sGXsfl_70_idx + "',70)\"";
			if ( ( nGXsfl_70_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "DISINDREST_" + sGXsfl_70_idx;
				cmbDisIndRest.Name = GXCCtl;
				cmbDisIndRest.WebTags = "";
				cmbDisIndRest.addItem("S", "Sim", 0);
				cmbDisIndRest.addItem("N", "Não", 0);
				if ( cmbDisIndRest.ItemCount > 0 )
				{
					if ( (""==StringUtil.RTrim( A212DisIndRest)) )
					{
						A212DisIndRest = cmbDisIndRest.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212DisIndRest", A212DisIndRest);
					}
				}
			}
			/* ComboBox */
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ),new Object[] {(GXCombobox)cmbDisIndRest,(string)cmbDisIndRest_Internalname,(string)A212DisIndRest,(string)"",(string)"char",(short)(-1),cmbDisIndRest.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbDisIndRest_Jsonclick,(string)"",(string)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(79);\"",(bool)true});
			cmbDisIndRest.CurrentValue = A212DisIndRest;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndRest_Internalname, "Values", cmbDisIndRest.ToJavascriptSource());
			ClassString = "Attribute";
			StyleString = "";
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 80,'',false,'" + sGXsfl_70_idx + "',70)\"";
			if ( ( nGXsfl_70_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "DISTIPENTI_" + sGXsfl_70_idx;
				cmbDisTipEnti.Name = GXCCtl;
				cmbDisTipEnti.WebTags = "";
				// This list holds eleven coded entries, all two characters long. A blank
				// A217DisTipEnti on row 1 of an Ajax call gets getItemValue(1) from this list.
				cmbDisTipEnti.addItem("NU", "Digitação", 0);
				cmbDisTipEnti.addItem("AT", "Autoridade", 0);
				cmbDisTipEnti.addItem("AU", "Autor", 0);
				cmbDisTipEnti.addItem("ED", "Editora", 0);
				cmbDisTipEnti.addItem("FU", "Função", 0);
				cmbDisTipEnti.addItem("ID", "Idioma", 0);
				cmbDisTipEnti.addItem("LP", "Local publicação", 0);
				cmbDisTipEnti.addItem("PC", "Palavra-chave", 0);
				cmbDisTipEnti.addItem("PE", "Periódico", 0);
				cmbDisTipEnti.addItem("AR", "Agrupar reserva", 0);
				cmbDisTipEnti.addItem("ES", "Estendido", 0);
				if ( cmbDisTipEnti.ItemCount > 0 )
				{
					if ( (""==StringUtil.RTrim( A217DisTipEnti)) )
					{
						A217DisTipEnti = cmbDisTipEnti.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DisTipEnti", A217DisTipEnti);
					}
				}
			}
			/* ComboBox */
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ),new Object[] {(GXCombobox)cmbDisTipEnti,(string)cmbDisTipEnti_Internalname,(string)A217DisTipEnti,(string)"",(string)"char",(short)(-1),cmbDisTipEnti.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbDisTipEnti_Jsonclick,(string)"",(string)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(80);\"",(bool)true});
			cmbDisTipEnti.CurrentValue = A217DisTipEnti;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisTipEnti_Internalname, "Values", cmbDisTipEnti.ToJavascriptSource());
			ClassString = "Attribute";
			StyleString = "";
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 81,'',false,'" + sGXsfl_70_idx + "',70)\"";
			if ( ( nGXsfl_70_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "DISCAMPO1L_" + sGXsfl_70_idx;
				cmbDisCampo1L.Name = GXCCtl;
				cmbDisCampo1L.WebTags = "";
				cmbDisCampo1L.addItem("S", "Sim", 0);
				cmbDisCampo1L.addItem("N", "Não", 0);
				if ( cmbDisCampo1L.ItemCount > 0 )
				{
					if ( (""==StringUtil.RTrim( A208DisCampo1L)) )
					{
						A208DisCampo1L = cmbDisCampo1L.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208DisCampo1L", A208DisCampo1L);
					}
				}
			}
			/* ComboBox */
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ),new Object[] {(GXCombobox)cmbDisCampo1L,(string)cmbDisCampo1L_Internalname,(string)A208DisCampo1L,(string)"",(string)"char",(short)(-1),cmbDisCampo1L.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbDisCampo1L_Jsonclick,(string)"",(string)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(81);\"",(bool)true});
			cmbDisCampo1L.CurrentValue = A208DisCampo1L;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisCampo1L_Internalname, "Values", cmbDisCampo1L.ToJavascriptSource());
			ClassString = "Attribute";
			StyleString = "";
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 82,'',false,'" + sGXsfl_70_idx + "',70)\"";
			if ( ( nGXsfl_70_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "DISTIPENTR_" + sGXsfl_70_idx;
				cmbDisTipEntr.Name = GXCCtl;
				cmbDisTipEntr.WebTags = "";
				// Three single-letter codes are offered. As with the other comboboxes, a blank
				// A218DisTipEntr is defaulted only inside the row-1 Ajax branch.
				cmbDisTipEntr.addItem("M", "Manual", 0);
				cmbDisTipEntr.addItem("C", "Categorizada", 0);
				cmbDisTipEntr.addItem("S", "Sequência hexadecimal", 0);
				if ( cmbDisTipEntr.ItemCount > 0 )
				{
					if ( (""==StringUtil.RTrim( A218DisTipEntr)) )
					{
						A218DisTipEntr = cmbDisTipEntr.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218DisTipEntr", A218DisTipEntr);
					}
				}
			}
			/* ComboBox */
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ),new Object[] {(GXCombobox)cmbDisTipEntr,(string)cmbDisTipEntr_Internalname,(string)A218DisTipEntr,(string)"",(string)"char",(short)(-1),cmbDisTipEntr.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbDisTipEntr_Jsonclick,(string)"",(string)TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(82);\"",(bool)true});
			cmbDisTipEntr.CurrentValue = A218DisTipEntr;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisTipEntr_Internalname, "Values", cmbDisTipEntr.ToJavascriptSource());
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_70_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 83,'',false,'" + sGXsfl_70_idx + "',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ),new Object[] {(string)edtDisNroOrde_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A215DisNroOrde), 3, 0, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)3,(short)(-1),edtDisNroOrde_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,context.localUtil.Format( (decimal)(A215DisNroOrde), "ZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(83);\"",(short)0,(string)edtDisNroOrde_Jsonclick,(string)"",(short)70,(short)1,(short)(-1),(bool)true,(string)"right"});
			// Marks Grid1Row as the row being sent while the hidden fields below are written; the
			// matching call with null after them ends that span, so the hidden fields must stay
			// between the two calls.
			context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
			// Each Z-prefixed counterpart of a column value is written as its own hidden field
			// named with the field name plus the row suffix. The numeric ones use the same NToC
			// width as their visible column (3 here), and the text ones are right-trimmed.
			GXCCtl = "Z216DisNroSequ_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z216DisNroSequ), 3, 0, ",", "")));
			GXCCtl = "Z210DisIndAtiv_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z210DisIndAtiv));
			GXCCtl = "Z214DisNomSubc_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z214DisNomSubc));
			GXCCtl = "Z209DisCodSubc_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z209DisCodSubc));
			GXCCtl = "Z213DisIndSubc_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z213DisIndSubc));
			GXCCtl = "Z219DisValMasc_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z219DisValMasc));
			GXCCtl = "Z211DisIndRecu_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z211DisIndRecu));
			GXCCtl = "Z212DisIndRest_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z212DisIndRest));
			GXCCtl = "Z217DisTipEnti_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z217DisTipEnti));
			GXCCtl = "Z208DisCampo1L_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z208DisCampo1L));
			GXCCtl = "Z218DisTipEntr_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z218DisTipEntr));
			GXCCtl = "Z215DisNroOrde_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z215DisNroOrde), 3, 0, ",", "")));
			// Record flags for the row are emitted as 4-wide integers. nRcdDeleted_110 is written
			// both here and as the first visible edit cell, and nRcdExists_110 has no visible
			// cell.
			GXCCtl = "nRcdDeleted_110_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_110), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_110_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_110), 4, 0, ",", "")));
			// This is the field that the gxoch1 script on every cell sets to 1 on the client. The
			// value written here is the server's current nIsMod_110 for the row.
			GXCCtl = "nIsMod_110_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_110), 4, 0, ",", "")));
			// One "...Enabled" hidden field per column, thirteen in all in the same order as the
			// cells, carries the enabled state as a 5-wide integer. The edit cells read their
			// *_Enabled fields, and the comboboxes read the Enabled property of the shared
			// combobox object, so one setting applies to all rows that are rendered after it
			// changes.
			GxWebStd.gx_hidden_field( context, "vNRCDDELETED_110_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_110_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISNROSEQU_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNroSequ_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISINDATIV_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndAtiv.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISNOMSUBC_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNomSubc_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISCODSUBC_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisCodSubc_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISINDSUBC_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndSubc.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISVALMASC_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisValMasc_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISINDRECU_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndRecu.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISINDREST_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndRest.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISTIPENTI_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisTipEnti.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISCAMPO1L_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisCampo1L.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISTIPENTR_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisTipEntr.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DISNROORDE_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNroOrde_Enabled), 5, 0, ".", "")));
			// Ends the span opened by the earlier ajax_sending_grid_row(Grid1Row), so later output
			// is no longer tied to this row.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is added to the container only after all its cells and hidden fields are
			// complete, so rows appear in the order this method is called.
			Grid1Container.AddRow(Grid1Row);
		}
	}
}
