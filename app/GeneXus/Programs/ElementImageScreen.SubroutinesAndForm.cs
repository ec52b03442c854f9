/*
 * Lays out images in a grid of up to four columns per row and drives the rest of the page's form
 * output. Each call to FillImageColumn puts the current image's path, name, number and type into
 * the next column slot; once the column count reaches AV86QtdColunasNoPainel, the row is sent, the
 * counter goes back to zero and ClearImageColumn empties the slots. Whenever a tracked value such
 * as the column counter or a flag changes, it is pushed to the client and written to a hidden
 * field with a signed token of the same value. Other routines rebuild the list of recovered
 * documents, detect "SUB" elements, render the search toolbar, read the repository number
 * parameter and run the wrapped response.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class ElementImageScreen : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Must be called once per image, with AV84EndImagem, AV83NomImagem, AV89NroImagem,
		/// AV100TipImagem and AV27QtdDocumentos already set. Example: with a panel count of 3,
		/// calls one to three fill slots 1 to 3, and the third call sends the row and resets the
		/// counter.
		/// </summary>
		protected void FillImageColumn()
		{
			/* 'MONTAR COLUNA' Routine */
			this.AV85NroColunaMontada = (short)(this.AV85NroColunaMontada+1);
			// Publishes the new counter to the client. The next line signs it using the "ZZZ9"
			// format, and the reset branch uses the same format.
			this.AssignAttri("", false, "AV85NroColunaMontada", StringUtil.LTrimStr((decimal)(AV85NroColunaMontada), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vNROCOLUNAMONTADA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV85NroColunaMontada), "ZZZ9"), context));
			if ( AV85NroColunaMontada == 1 )
			{
				this.AV75GrdEndImagem1 = AV84EndImagem;
				// The _GXI field holds the URL form of the stored path for display, next to the
				// raw path kept in the slot.
				AV108Grdendimagem1_GXI = GXDbFile.PathToUrl( AV84EndImagem, (IGxContext)null);
				this.AV79GrdNomImagem1 = AV83NomImagem;
				// The name cell's tooltip is the image number as text, so image 123 shows "123".
				this.edtavGrdnomimagem1_Tooltiptext = StringUtil.Trim( StringUtil.Str( (decimal)(AV89NroImagem), 8, 0));
				this.AV92GrdNroImagem1 = AV89NroImagem;
				this.AV96GrdTipImagem1 = AV100TipImagem;
				// A "Colecao" entry shows its document count in the tooltip, so a count of 15
				// gives "Qtd. documentos: 15". Any other type shows its own number instead.
				if ( StringUtil.StrCmp(AV100TipImagem, "Colecao") == 0 )
				{
					this.edtavGrdendimagem1_Tooltiptext = "Qtd. documentos: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV27QtdDocumentos), 6, 0));
				}
				else
				{
					this.edtavGrdendimagem1_Tooltiptext = "Nro. documento: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV89NroImagem), 8, 0));
				}
				// The flush flag is cleared only when slot 1 is filled, which starts each row with
				// the flag off after the previous row set it.
				this.AV87IndDeveDarLoad = false;
				this.AssignAttri("", false, "AV87IndDeveDarLoad", AV87IndDeveDarLoad);
				GxWebStd.gx_hidden_field( context, "gxhash_vINDDEVEDARLOAD", GetSecureSignedToken( "", AV87IndDeveDarLoad, context));
			}
			if ( AV85NroColunaMontada == 2 )
			{
				this.AV76GrdEndImagem2 = AV84EndImagem;
				AV109Grdendimagem2_GXI = GXDbFile.PathToUrl( AV84EndImagem, (IGxContext)null);
				this.AV80GrdNomImagem2 = AV83NomImagem;
				this.edtavGrdnomimagem2_Tooltiptext = StringUtil.Trim( StringUtil.Str( (decimal)(AV89NroImagem), 8, 0));
				this.AV93GrdNroImagem2 = AV89NroImagem;
				this.AV97GrdTipImagem2 = AV100TipImagem;
				if ( StringUtil.StrCmp(AV100TipImagem, "Colecao") == 0 )
				{
					this.edtavGrdendimagem2_Tooltiptext = "Qtd. documentos: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV27QtdDocumentos), 6, 0));
				}
				else
				{
					this.edtavGrdendimagem2_Tooltiptext = "Nro. documento: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV89NroImagem), 8, 0));
				}
				// The row is flushed at slot 2 only when the panel is set to two columns;
				// otherwise filling continues to the next slot.
				if ( AV86QtdColunasNoPainel == 2 )
				{
					this.AV87IndDeveDarLoad = true;
					this.AssignAttri("", false, "AV87IndDeveDarLoad", AV87IndDeveDarLoad);
					GxWebStd.gx_hidden_field( context, "gxhash_vINDDEVEDARLOAD", GetSecureSignedToken( "", AV87IndDeveDarLoad, context));
				}
			}
			if ( AV85NroColunaMontada == 3 )
			{
				this.AV77GrdEndImagem3 = AV84EndImagem;
				AV110Grdendimagem3_GXI = GXDbFile.PathToUrl( AV84EndImagem, (IGxContext)null);
				this.AV81GrdNomImagem3 = AV83NomImagem;
				this.edtavGrdnomimagem3_Tooltiptext = StringUtil.Trim( StringUtil.Str( (decimal)(AV89NroImagem), 8, 0));
				this.AV94GrdNroImagem3 = AV89NroImagem;
				this.AV98GrdTipImagem3 = AV100TipImagem;
				if ( StringUtil.StrCmp(AV100TipImagem, "Colecao") == 0 )
				{
					this.edtavGrdendimagem3_Tooltiptext = "Qtd. documentos: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV27QtdDocumentos), 6, 0));
				}
				else
				{
					this.edtavGrdendimagem3_Tooltiptext = "Nro. documento: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV89NroImagem), 8, 0));
				}
				// Same rule for a three-column panel.
				if ( AV86QtdColunasNoPainel == 3 )
				{
					this.AV87IndDeveDarLoad = true;
					this.AssignAttri("", false, "AV87IndDeveDarLoad", AV87IndDeveDarLoad);
					GxWebStd.gx_hidden_field( context, "gxhash_vINDDEVEDARLOAD", GetSecureSignedToken( "", AV87IndDeveDarLoad, context));
				}
			}
			if ( AV85NroColunaMontada == 4 )
			{
				this.AV78GrdEndImagem4 = AV84EndImagem;
				AV111Grdendimagem4_GXI = GXDbFile.PathToUrl( AV84EndImagem, (IGxContext)null);
				this.AV82GrdNomImagem4 = AV83NomImagem;
				this.edtavGrdnomimagem4_Tooltiptext = StringUtil.Trim( StringUtil.Str( (decimal)(AV89NroImagem), 8, 0));
				this.AV95GrdNroImagem4 = AV89NroImagem;
				this.AV99GrdTipImagem4 = AV100TipImagem;
				if ( StringUtil.StrCmp(AV100TipImagem, "Colecao") == 0 )
				{
					this.edtavGrdendimagem4_Tooltiptext = "Qtd. documentos: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV27QtdDocumentos), 6, 0));
				}
				else
				{
					this.edtavGrdendimagem4_Tooltiptext = "Nro. documento: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV89NroImagem), 8, 0));
				}
				// Same rule for a four-column panel, the widest layout these slots support.
				if ( AV86QtdColunasNoPainel == 4 )
				{
					this.AV87IndDeveDarLoad = true;
					this.AssignAttri("", false, "AV87IndDeveDarLoad", AV87IndDeveDarLoad);
					GxWebStd.gx_hidden_field( context, "gxhash_vINDDEVEDARLOAD", GetSecureSignedToken( "", AV87IndDeveDarLoad, context));
				}
			}
			// Once the last column for the panel is filled, the row goes to the grid, together
			// with its security row.
			if ( AV87IndDeveDarLoad )
			{
				SendRow( ) ;
				SendSecurityRow( ) ;
				// Going back to zero makes the next call's increment land on slot 1, which also
				// clears the flush flag.
				this.AV85NroColunaMontada = 0;
				this.AssignAttri("", false, "AV85NroColunaMontada", StringUtil.LTrimStr((decimal)(AV85NroColunaMontada), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vNROCOLUNAMONTADA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV85NroColunaMontada), "ZZZ9"), context));
				// Empties the slot fields so the next row starts blank.
				ClearImageColumn( ) ;
				// Leaves the routine early if a called subroutine asked for a return.
				if ( returnInSub )
				{
					return;
				}
			}
		}

		/// <summary>
		/// Resets the path, display URL, path tooltip and name of all four slots. The number, type
		/// and name tooltip of each slot are not touched here; they are overwritten the next time
		/// that slot is filled.
		/// </summary>
		protected void ClearImageColumn()
		{
			/* 'LIMPAR OBJETOS DA COLUNA' Routine */
			this.AV75GrdEndImagem1 = "";
			AV108Grdendimagem1_GXI = GXDbFile.PathToUrl( "", (IGxContext)null);
			this.edtavGrdendimagem1_Tooltiptext = "";
			this.AV79GrdNomImagem1 = "";
			this.AV76GrdEndImagem2 = "";
			AV109Grdendimagem2_GXI = GXDbFile.PathToUrl( "", (IGxContext)null);
			this.edtavGrdendimagem2_Tooltiptext = "";
			this.AV80GrdNomImagem2 = "";
			this.AV77GrdEndImagem3 = "";
			AV110Grdendimagem3_GXI = GXDbFile.PathToUrl( "", (IGxContext)null);
			this.edtavGrdendimagem3_Tooltiptext = "";
			this.AV81GrdNomImagem3 = "";
			this.AV78GrdEndImagem4 = "";
			AV111Grdendimagem4_GXI = GXDbFile.PathToUrl( "", (IGxContext)null);
			this.edtavGrdendimagem4_Tooltiptext = "";
			this.AV82GrdNomImagem4 = "";
		}

		/// <summary>
		/// Rebuilds AV30RolDocumentosRecuperados from the first AV26QtdDocRecu entries of
		/// AV56VetDocNro. When the count is zero or less, the list is left empty.
		/// </summary>
		protected void RebuildRetrievedDocuments()
		{
			/* 'POPULAR DOC RECUPERADOS' Routine */
			AV30RolDocumentosRecuperados.Clear();
			// ItemIndex counts from 1 while the array is read from 0, so a count of 3 adds entries
			// [0], [1] and [2].
			this.ItemIndex = 1;
			while ( this.ItemIndex <= this.AV26QtdDocRecu )
			{
				AV30RolDocumentosRecuperados.Add(AV56VetDocNro[ItemIndex-1], 0);
				this.ItemIndex = (int)(this.ItemIndex+1);
			}
		}

		/// <summary>
		/// Sets AV21IndExisteSubcomunidade to true when any element of
		/// AV47SdtRolElementosRepositorioInstitucional has Tipo "SUB". An empty collection leaves
		/// it false.
		/// </summary>
		protected void CheckSubcommunityExists()
		{
			/* 'TEM SUBREPOSITORIO?' Routine */
			this.AV21IndExisteSubcomunidade = false;
			this.AssignAttri("", false, "AV21IndExisteSubcomunidade", AV21IndExisteSubcomunidade);
			GxWebStd.gx_hidden_field( context, "gxhash_vINDEXISTESUBCOMUNIDADE", GetSecureSignedToken( "", AV21IndExisteSubcomunidade, context));
			AV112GXV4 = 1;
			// The loop keeps going after a match, so the flag and its signed hidden field may be
			// written more than once.
			while ( AV112GXV4 <= AV47SdtRolElementosRepositorioInstitucional.Count )
			{
				AV46SdtItemElementoRepositorioInstitucional = ((SdtSdtElementosRepositorioInstitucional)AV47SdtRolElementosRepositorioInstitucional.Item(AV112GXV4));
				if ( StringUtil.StrCmp(AV46SdtItemElementoRepositorioInstitucional.gxTpr_Tipo, "SUB") == 0 )
				{
					this.AV21IndExisteSubcomunidade = true;
					this.AssignAttri("", false, "AV21IndExisteSubcomunidade", AV21IndExisteSubcomunidade);
					GxWebStd.gx_hidden_field( context, "gxhash_vINDEXISTESUBCOMUNIDADE", GetSecureSignedToken( "", AV21IndExisteSubcomunidade, context));
				}
				AV112GXV4 = (int)(AV112GXV4+1);
			}
		}

		/// <summary>
		/// Writes the search toolbar as a one-row HTML table with a search text box, a type combo,
		/// an image that triggers the enter event, an element number field and a repository map
		/// link. The closing helper is called with wbgen whether or not anything was written.
		/// </summary>
		protected void wb_table1_30_QT2( bool wbgen)
		{
			if ( wbgen )
			{
				this.sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The data-gx-for attribute ties this form group to the search box, so the label
				// and the input are linked.
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "form-group gx-form-group gx-default-form-group", "left", "top", " data-gx-for=\""+edtavScrvalexpressao_Internalname+"\"", "", "div");
				GxWebStd.gx_label_element( context, edtavScrvalexpressao_Internalname, "Pesquisar", "gx-form-item AttributeLabel", 1, true, "width: 25%;");
				GxWebStd.gx_div_start( context, "", 1, 75, "%", 0, "px", "gx-form-item gx-attribute", "left", "top", "", "", "div");
				// The focus handler passes the grid row index, so focus events are tied to the
				// current row context.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'"+gridRowIndexText+"',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavScrvalexpressao_Internalname, StringUtil.RTrim( AV45ScrValExpressao), StringUtil.RTrim( context.localUtil.Format( AV45ScrValExpressao, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,35);\"", "'',false,''", "", "", "", "Informe uma expressão para pesquisa", edtavScrvalexpressao_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavScrvalexpressao_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_riv.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
				GxWebStd.gx_label_element( context, cmbavScrtipconsulta_Internalname, "Tipo", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'"+gridRowIndexText+"',0)\"";
				/* ComboBox */
				GxWebStd.gx_combobox_ctrl1( context, cmbavScrtipconsulta, cmbavScrtipconsulta_Internalname, StringUtil.RTrim( AV44ScrTipConsulta), 1, cmbavScrtipconsulta_Jsonclick, 0, "'',false,''", "char", "", 1, cmbavScrtipconsulta.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,38);\"", "", true, "HLP_riv.htm");
				// The combo's current value is set after rendering, and its values list is then
				// sent to the client so the browser copy matches the server.
				cmbavScrtipconsulta.CurrentValue = StringUtil.RTrim( AV44ScrTipConsulta);
				this.AssignProp("", false, cmbavScrtipconsulta_Internalname, "Values", cmbavScrtipconsulta.ToJavascriptSource(), true);
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
				/* Bitmap variable */
				ClassString = "Image";
				StyleString = "";
				// The button image is looked up by its identifier in the current theme, and its
				// srcset is built from the same URL.
				sImgUrl = context.GetImagePath( "8bf9bd4a-a5d1-443c-bc88-95e72f5b9441", "", context.GetTheme( ));
				// Clicking this image raises the 'EENTER.' event, which starts the search.
				GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Clique aqui para iniciar a pesquisa", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'',false,'EENTER.'", StyleString, ClassString, "", "", "", "", " data-gx-image "+TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_riv.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// The whole element number group follows edtavScrnroelemento_Visible, so hiding it
				// hides the label too.
				GxWebStd.gx_div_start( context, "", edtavScrnroelemento_Visible, 0, "px", 0, "px", "form-group gx-form-group gx-default-form-group", "left", "top", " data-gx-for=\""+edtavScrnroelemento_Internalname+"\"", "", "div");
				GxWebStd.gx_label_element( context, edtavScrnroelemento_Internalname, "Elemento", "gx-form-item AttributeLabel", 1, true, "width: 25%;");
				GxWebStd.gx_div_start( context, "", 1, 75, "%", 0, "px", "gx-form-item gx-attribute", "left", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'"+gridRowIndexText+"',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavScrnroelemento_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39ScrNroElemento), 4, 0, ",", "")), ((edtavScrnroelemento_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV39ScrNroElemento), "ZZZ9")) : context.localUtil.Format( (decimal)(AV39ScrNroElemento), "ZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,44);\"", "'',false,''", "", "", "", "", edtavScrnroelemento_Jsonclick, 0, "Attribute", "", "", "", "", edtavScrnroelemento_Visible, edtavScrnroelemento_Enabled, 0, "number", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_riv.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// Clicking this label runs a client-side event handler instead of posting to the
				// server.
				GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Mapa do repositório", "", "", lblTextblock1_Jsonclick, "'',false,'e15qt1_client'", "", "ActionText", 7, "", 1, 1, 0, "HLP_riv.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_30_QT2e( true) ;
			}
			else
			{
				wb_table1_30_QT2e( false) ;
			}
		}

		/// <summary>
		/// Objects are created and initialized before the parameter is read, so the parameter is
		/// assigned on top of the initialized state.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			// The first parameter is converted with Convert.ToInt32, and is then published and
			// signed using a five-digit "ZZZZ9" format.
			AV25ParmNroRepositorio = (int)(Convert.ToInt32(getParm(obj,0)));
			this.AssignAttri("", false, "AV25ParmNroRepositorio", StringUtil.LTrimStr((decimal)(AV25ParmNroRepositorio), 5, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPARMNROREPOSITORIO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25ParmNroRepositorio), "ZZZZ9"), context));
		}

		/// <summary>
		/// Renders the page inside a wrapped context. The caller's message list is swapped for a
		/// local one and restored at the end, so messages produced here stay separate.
		/// </summary>
		public override string getresponse(string sGXDynURL)
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PrepareSession( ) ;
			// Event processing must run before RenderForm, so the form is drawn with the values
			// the events produced.
			WSQT2( ) ;
			RenderForm( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			// The markup is written through the context, so the return value carries no content.
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet with a cache-busting token, then each script in the form's
		/// script list with a fixed query string.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The form's script list is indexed from 1.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713273566", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Registers the Portuguese message script and the page script for the client.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("riv.js", "?202441713273566", false, true);
		}

		/// <summary>
		/// Builds each grid cell control's name from its prefix and gridRowIndexText, so row "X"
		/// gives names such as "vGRDNOMIMAGEM1_X". Slot values are matched to these names when rows
		/// are sent.
		/// </summary>
		protected void BuildGridRowControlNames( )
		{
			edtavGrdtipimagem1_Internalname = "vGRDTIPIMAGEM1_"+gridRowIndexText;
			edtavGrdtipimagem2_Internalname = "vGRDTIPIMAGEM2_"+gridRowIndexText;
			edtavGrdtipimagem3_Internalname = "vGRDTIPIMAGEM3_"+gridRowIndexText;
			edtavGrdtipimagem4_Internalname = "vGRDTIPIMAGEM4_"+gridRowIndexText;
			edtavGrdnroimagem1_Internalname = "vGRDNROIMAGEM1_"+gridRowIndexText;
			edtavGrdnroimagem2_Internalname = "vGRDNROIMAGEM2_"+gridRowIndexText;
			edtavGrdnroimagem3_Internalname = "vGRDNROIMAGEM3_"+gridRowIndexText;
			edtavGrdnroimagem4_Internalname = "vGRDNROIMAGEM4_"+gridRowIndexText;
			edtavGrdnomimagem1_Internalname = "vGRDNOMIMAGEM1_"+gridRowIndexText;
			edtavGrdnomimagem2_Internalname = "vGRDNOMIMAGEM2_"+gridRowIndexText;
			edtavGrdnomimagem3_Internalname = "vGRDNOMIMAGEM3_"+gridRowIndexText;
			edtavGrdnomimagem4_Internalname = "vGRDNOMIMAGEM4_"+gridRowIndexText;
			edtavGrdendimagem1_Internalname = "vGRDENDIMAGEM1_"+gridRowIndexText;
			edtavGrdendimagem2_Internalname = "vGRDENDIMAGEM2_"+gridRowIndexText;
			edtavGrdendimagem3_Internalname = "vGRDENDIMAGEM3_"+gridRowIndexText;
			edtavGrdendimagem4_Internalname = "vGRDENDIMAGEM4_"+gridRowIndexText;
		}

		/// <summary>
		/// Builds the same sixteen control names as the routine above, but suffixed with
		/// sGXsfl_49_fel_idx instead of the current row text.
		/// </summary>
		protected void SubsflControlProps_fel_492( )
		{
			edtavGrdtipimagem1_Internalname = "vGRDTIPIMAGEM1_"+sGXsfl_49_fel_idx;
			edtavGrdtipimagem2_Internalname = "vGRDTIPIMAGEM2_"+sGXsfl_49_fel_idx;
			edtavGrdtipimagem3_Internalname = "vGRDTIPIMAGEM3_"+sGXsfl_49_fel_idx;
			edtavGrdtipimagem4_Internalname = "vGRDTIPIMAGEM4_"+sGXsfl_49_fel_idx;
			edtavGrdnroimagem1_Internalname = "vGRDNROIMAGEM1_"+sGXsfl_49_fel_idx;
			edtavGrdnroimagem2_Internalname = "vGRDNROIMAGEM2_"+sGXsfl_49_fel_idx;
			edtavGrdnroimagem3_Internalname = "vGRDNROIMAGEM3_"+sGXsfl_49_fel_idx;
			edtavGrdnroimagem4_Internalname = "vGRDNROIMAGEM4_"+sGXsfl_49_fel_idx;
			edtavGrdnomimagem1_Internalname = "vGRDNOMIMAGEM1_"+sGXsfl_49_fel_idx;
			edtavGrdnomimagem2_Internalname = "vGRDNOMIMAGEM2_"+sGXsfl_49_fel_idx;
			edtavGrdnomimagem3_Internalname = "vGRDNOMIMAGEM3_"+sGXsfl_49_fel_idx;
			edtavGrdnomimagem4_Internalname = "vGRDNOMIMAGEM4_"+sGXsfl_49_fel_idx;
			edtavGrdendimagem1_Internalname = "vGRDENDIMAGEM1_"+sGXsfl_49_fel_idx;
			edtavGrdendimagem2_Internalname = "vGRDENDIMAGEM2_"+sGXsfl_49_fel_idx;
			edtavGrdendimagem3_Internalname = "vGRDENDIMAGEM3_"+sGXsfl_49_fel_idx;
			edtavGrdendimagem4_Internalname = "vGRDENDIMAGEM4_"+sGXsfl_49_fel_idx;
		}

	}
}
