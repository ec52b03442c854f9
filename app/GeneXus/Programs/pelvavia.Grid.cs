using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class pelvavia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits one grid row using the control names and index suffix prepared by the previous
		/// call. It then advances nGXsfl_84_idx and rebuilds every internal name, so the next call
		/// writes to fresh controls.
		/// </summary>
		protected void sendrow_842( )
		{
			WB240( ) ;
			// An index past the page size emits no row. WB240 has already run above, so it runs
			// even for rows that are dropped here.
			if ( ( nGXsfl_84_idx > subSubfile1_Recordsperpage( ) ) )
			{
				return  ;
			}
			Subfile1Row = GXWebRow.GetNew(context, Subfile1Container);
			if ( subSubfile1_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subSubfile1_Backstyle = 0;
				// The line class gets a suffix only when a base class is set. Otherwise
				// subSubfile1_Linesclass keeps whatever value it already held.
				if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
				{
					subSubfile1_Linesclass = subSubfile1_Class+"Odd";
				}
			}
			else if ( subSubfile1_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subSubfile1_Backstyle = 0;
				// Uniform style takes its colour from subSubfile1_Allbackcolor, unlike the header
				// and report styles, which use fixed greys.
				subSubfile1_Backcolor = subSubfile1_Allbackcolor;
				// The colour is sent through the Ajax response on every row, so the container div
				// ends up with the colour of the last row written.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
				if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
				{
					subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
				}
			}
			else if ( subSubfile1_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subSubfile1_Backstyle = 1;
				if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
				{
					subSubfile1_Linesclass = subSubfile1_Class+"Odd";
				}
				subSubfile1_Backcolor = (int)(0xF0F0F0);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
			}
			else if ( subSubfile1_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subSubfile1_Backstyle = 1;
				// Alternates by row parity on the 1-based index. Row 1 takes the Odd class and
				// 0xF0F0F0, and row 2 takes the Even class and 0xE5E5E5.
				if ( ((int)((nGXsfl_84_idx) % (2))) == 0 )
				{
					subSubfile1_Backcolor = (int)(0xE5E5E5);
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Even";
					}
				}
				else
				{
					subSubfile1_Backcolor = (int)(0xF0F0F0);
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
				}
			}
			/* Start of Columns property logic. */
			imgprompt_Usrcodcategoriaemprestimo_Link = "javascript:gx.popup.openPrompt('"+"hzcatemp.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vUSRCODCATEGORIAEMPRESTIMO"+"'), id:"+"'"+"vUSRCODCATEGORIAEMPRESTIMO"+"'"+",isOut:"+"true"+",isKey:"+"false"+",isLastKey:"+"false"+"}"+"],"+"null,"+"'', false,"+"false"+");";
			// The location prompt passes the depositary unit in as input (isOut false) and returns
			// only the location. The category prompt above returns its single value.
			imgprompt_Usrcodlocalizacao_Link = "javascript:gx.popup.openPrompt('"+"hzlocal.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vUSRCODUNIDADEDEPOSITARIA"+"'), id:"+"'"+"vUSRCODUNIDADEDEPOSITARIA"+"'"+",isOut:"+"false"+",isKey:"+"false"+",isLastKey:"+"false"+"},"+"{Ctrl:gx.dom.el('"+"vUSRCODLOCALIZACAO"+"'), id:"+"'"+"vUSRCODLOCALIZACAO"+"'"+",isOut:"+"true"+",isKey:"+"false"+",isLastKey:"+"false"+"}"+"],"+"null,"+"'', false,"+"false"+");";
			// Raw table markup is written only when the container is wrapped. Otherwise the row
			// exists only as column properties on Subfile1Row.
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subSubfile1_Linesclass+"\""+" style=\""+""+"\"") ;
				context.WriteHtmlText( ">") ;
			}
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Image";
			StyleString = "";
			// The edit icon's target comes from edtavImgeditar_Link, which must be set before this
			// call for the row to link anywhere.
			Subfile1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(String)edtavImgeditar_Internalname,(String)"",AV20ImgEditar,"GeneXusX",(short)-1,(short)1,"","Editar o fascículo",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(String)edtavImgeditar_Link,"",(short)0,"","",StyleString,ClassString,"","","''",""});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDitdatpublicacao_Internalname,(String)context.localUtil.Format(AV47DitDatPublicacao, "99/99/9999"),"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)-1,(short)edtavDitdatpublicacao_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format(AV47DitDatPublicacao, "99/99/9999"),"",(short)0,(String)edtavDitdatpublicacao_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"right"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDitanoedicao_Internalname,StringUtil.RTrim( AV46DitAnoEdicao),"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)-1,(short)edtavDitanoedicao_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV46DitAnoEdicao, "XXXXX")),"",(short)0,(String)edtavDitanoedicao_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"left"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDitnrovolume_Internalname,StringUtil.RTrim( AV50DitNroVolume),"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)-1,(short)edtavDitnrovolume_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV50DitNroVolume, "XXXXX")),"",(short)0,(String)edtavDitnrovolume_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"left"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDitnroedicao_Internalname,StringUtil.RTrim( AV48DitNroEdicao),"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)-1,(short)edtavDitnroedicao_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV48DitNroEdicao, "XXXXXXXXXXXX")),"",(short)0,(String)edtavDitnroedicao_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"left"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDitvalextensaoperiodo_Internalname,StringUtil.RTrim( AV52DitValExtensaoPeriodo),"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)-1,(short)edtavDitvalextensaoperiodo_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV52DitValExtensaoPeriodo, "XXXXXXXXXXXXXXXXXXXX")),"",(short)0,(String)edtavDitvalextensaoperiodo_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"left"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			// Volume number (tomo) is rendered with width 2 and picture "Z9", so only values from
			// 0 to 99 fit the cell.
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDvonrotomo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7DvoNroTomo), 2, 0, ",", "")),"",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)-1,(short)edtavDvonrotomo_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format( (decimal)(AV7DvoNroTomo), "Z9"),"",(short)0,(String)edtavDvonrotomo_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"right"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			// Register number (tombo) is rendered with width 9 and picture "ZZZZZZZZ9".
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDvonrotombo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56DvoNroTombo), 9, 0, ",", "")),"",(short)0,(String)"px",(short)17,(String)"px",(short)9,(short)-1,(short)edtavDvonrotombo_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format( (decimal)(AV56DvoNroTombo), "ZZZZZZZZ9"),"",(short)0,(String)edtavDvonrotombo_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"right"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDvodatcadastramento_Internalname,context.localUtil.Format(AV53DvoDatCadastramento, "99/99/9999"),"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)-1,(short)edtavDvodatcadastramento_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format(AV53DvoDatCadastramento, "99/99/9999"),"",(short)0,(String)edtavDvodatcadastramento_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"right"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDvodatefetivorecebimento_Internalname,context.localUtil.Format(AV54DvoDatEfetivoRecebimento, "99/99/9999"),"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)-1,(short)edtavDvodatefetivorecebimento_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format(AV54DvoDatEfetivoRecebimento, "99/99/9999"),"",(short)0,(String)edtavDvodatefetivorecebimento_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"right"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCaenom_Internalname,StringUtil.RTrim( AV58CaeNom),"",(short)0,(String)"px",(short)17,(String)"px",(short)30,(short)-1,(short)edtavCaenom_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV58CaeNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),"",(short)0,(String)edtavCaenom_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"left"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLocnom_Internalname,StringUtil.RTrim( AV63LocNom),"",(short)0,(String)"px",(short)17,(String)"px",(short)45,(short)-1,(short)edtavLocnom_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV63LocNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),"",(short)0,(String)edtavLocnom_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"left"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			/* Combobox dynamic creation */
			if ( ( nGXsfl_84_idx == 1 ) && isAjaxCallMode( ) )
			{
				// Because this runs only for row 1, the name set here always carries the suffix
				// "0001".
				GXCCtl = "vDVOINDSITUACAO_" + sGXsfl_84_idx;
				cmbavDvoindsituacao.Name = GXCCtl;
				cmbavDvoindsituacao.WebTags = "";
				cmbavDvoindsituacao.addItem("1", "A receber", 0);
				cmbavDvoindsituacao.addItem("2", "Recebido", 0);
				cmbavDvoindsituacao.addItem("3", "Ausência de publicação", 0);
				cmbavDvoindsituacao.addItem("4", "Descartado", 0);
				cmbavDvoindsituacao.addItem("5", "Duplicado", 0);
				cmbavDvoindsituacao.addItem("6", "Extraviado", 0);
				cmbavDvoindsituacao.addItem("9", "Outra", 0);
				// A situation of 0 means nothing is set. Instead of rendering an empty value, it
				// falls back to the value of the item at position 1 of the list.
				if ( ( cmbavDvoindsituacao.ItemCount > 0 ) && (0==AV55DvoIndSituacao) )
				{
					// Parsed with "." as the decimal separator. The codes are whole numbers, so
					// only the digit matters.
					AV55DvoIndSituacao = (short)(NumberUtil.Val( cmbavDvoindsituacao.getItemValue(1), "."));
					// Pushes the substituted default back to the client so the browser and the
					// server hold the same value.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55DvoIndSituacao", StringUtil.Str( (decimal)(AV55DvoIndSituacao), 1, 0));
				}
			}
			// The value is rendered one character wide, which fits the single-digit codes 1 to 6
			// and 9 listed above.
			Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavDvoindsituacao,(String)cmbavDvoindsituacao_Internalname,StringUtil.Str( (decimal)(AV55DvoIndSituacao), 1, 0),(String)"",(String)"int",(short)-1,(bool)(cmbavDvoindsituacao.Enabled!=0),(short)0,(short)1,(short)0,(short)0,"px",(short)0,"px",(String)StyleString,(String)ClassString,"",(short)0,(String)cmbavDvoindsituacao_Jsonclick,"","",(bool)true});
			// The current value and the item list are sent for every row, not just the first. Each
			// row's selection therefore reaches the client even though the combo object is shared.
			cmbavDvoindsituacao.CurrentValue = StringUtil.Str( (decimal)(AV55DvoIndSituacao), 1, 0);
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavDvoindsituacao_Internalname, "Values", cmbavDvoindsituacao.ToJavascriptSource());
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			/* Combobox dynamic creation */
			if ( ( nGXsfl_84_idx == 1 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vDITTIPFASCICULO_" + sGXsfl_84_idx;
				cmbavDittipfasciculo.Name = GXCCtl;
				cmbavDittipfasciculo.WebTags = "";
				cmbavDittipfasciculo.addItem("N", "Normal", 0);
				cmbavDittipfasciculo.addItem("E", "Especial", 0);
				cmbavDittipfasciculo.addItem("S", "Suplementar", 0);
				cmbavDittipfasciculo.addItem("I", "Índice", 0);
				// An empty or blank issue type falls back to the item at position 1, mirroring the
				// situation combo.
				if ( ( cmbavDittipfasciculo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV51DitTipFasciculo)) )
				{
					AV51DitTipFasciculo = cmbavDittipfasciculo.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51DitTipFasciculo", AV51DitTipFasciculo);
				}
			}
			Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavDittipfasciculo,(String)cmbavDittipfasciculo_Internalname,AV51DitTipFasciculo,(String)"",(String)"char",(short)-1,(bool)(cmbavDittipfasciculo.Enabled!=0),(short)0,(short)1,(short)0,(short)0,"px",(short)0,"px",(String)StyleString,(String)ClassString,"",(short)0,(String)cmbavDittipfasciculo_Jsonclick,"","",(bool)true});
			cmbavDittipfasciculo.CurrentValue = AV51DitTipFasciculo;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavDittipfasciculo_Internalname, "Values", cmbavDittipfasciculo.ToJavascriptSource());
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			// This volume column reads AV6DvoNroVolume, a different variable from the
			// AV50DitNroVolume text column earlier in the row.
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDvonrovolume_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6DvoNroVolume), 6, 0, ",", "")),"",(short)0,(String)"px",(short)17,(String)"px",(short)6,(short)-1,(short)edtavDvonrovolume_Enabled,(short)0,(short)0,(short)0,"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format( (decimal)(AV6DvoNroVolume), "ZZZZZ9"),"",(short)0,(String)edtavDvonrovolume_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"right"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			// The articles cell carries a tooltip and a link, so the cell text acts as a link to
			// the article list.
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavArtigos_Internalname,StringUtil.RTrim( AV19Artigos),"Abrir lista de artigos do fascículo",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)-1,(short)edtavArtigos_Enabled,(short)0,(short)0,(short)0,(String)edtavArtigos_Link,"",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV19Artigos, "XXXXXXX")),"",(short)0,(String)edtavArtigos_Jsonclick,"",(short)84,(short)1,(short)1,(bool)true,(String)"left"});
			if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\"" + " style=\""+""+"\">") ;
			}
			/* Active images/pictures */
			ClassString = "Attribute";
			StyleString = "";
			// Circulation passes 0 as its enabled flag instead of an _Enabled field, so this cell
			// is always read-only and acts only through edtavCirculacao_Link.
			ROClassString = ClassString;
			/* Subfile cell */
			Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCirculacao_Internalname,StringUtil.RTrim( AV13Circulacao),"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)-1,(short)0,(short)0,(short)0,(short)0,(String)edtavCirculacao_Link,"",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV13Circulacao, "XXXXXXXXXX")),"",(short)0,(String)edtavCirculacao_Jsonclick,"",(short)84,(short)1,(short)-1,(bool)true,(String)"left"});
			// The row is added before the index advances, so every cell above used the current
			// row's suffix.
			Subfile1Container.AddRow(Subfile1Row);
			// Wraps back to 1 only on the last page. With 10 records per page, index 10 becomes 1
			// on the last page. On other pages it becomes 11, and the next call returns at the
			// page-size check without writing a row.
			nGXsfl_84_idx = (short)(((subSubfile1_Islastpage==1)&&(nGXsfl_84_idx+1>subSubfile1_Recordsperpage( ))) ? 1 : nGXsfl_84_idx+1);
			// Zero-pads the index to four characters, so 7 becomes "0007". The control names below
			// then read like "vDVONROTOMO_0007". This must follow the index update or the next row
			// would reuse this row's names.
			sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
			// These names must be rebuilt for every column added to the row. A column left out
			// here would keep the previous row's suffix and collide on the client.
			edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_84_idx;
			edtavDitdatpublicacao_Internalname = "vDITDATPUBLICACAO_"+sGXsfl_84_idx;
			edtavDitanoedicao_Internalname = "vDITANOEDICAO_"+sGXsfl_84_idx;
			edtavDitnrovolume_Internalname = "vDITNROVOLUME_"+sGXsfl_84_idx;
			edtavDitnroedicao_Internalname = "vDITNROEDICAO_"+sGXsfl_84_idx;
			edtavDitvalextensaoperiodo_Internalname = "vDITVALEXTENSAOPERIODO_"+sGXsfl_84_idx;
			edtavDvonrotomo_Internalname = "vDVONROTOMO_"+sGXsfl_84_idx;
			edtavDvonrotombo_Internalname = "vDVONROTOMBO_"+sGXsfl_84_idx;
			edtavDvodatcadastramento_Internalname = "vDVODATCADASTRAMENTO_"+sGXsfl_84_idx;
			edtavDvodatefetivorecebimento_Internalname = "vDVODATEFETIVORECEBIMENTO_"+sGXsfl_84_idx;
			edtavCaenom_Internalname = "vCAENOM_"+sGXsfl_84_idx;
			edtavLocnom_Internalname = "vLOCNOM_"+sGXsfl_84_idx;
			cmbavDvoindsituacao_Internalname = "vDVOINDSITUACAO_"+sGXsfl_84_idx;
			cmbavDittipfasciculo_Internalname = "vDITTIPFASCICULO_"+sGXsfl_84_idx;
			edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_84_idx;
			edtavArtigos_Internalname = "vARTIGOS_"+sGXsfl_84_idx;
			edtavCirculacao_Internalname = "vCIRCULACAO_"+sGXsfl_84_idx;
		}
	}
}
