/*
 * Renders each row of the comments grid (Grid4) and sets the page's default control names, styles
 * and form properties. sendrow_5715 gives the three comment controls the current row's suffix,
 * picks a CSS line class from the back-color style, writes table markup only when the grid is
 * wrapped, and adds the date, reader-name and comment columns. It then advances the row counter
 * and renames the controls for the next row. initialize_properties runs init_default_properties
 * first, so that base names exist before row suffixes are appended.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	public partial class elneria : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Appends the four-digit row suffix to each comment column's base name so every row's
		/// controls get distinct names; for example, suffix "0003" gives "vCMTDTHREGISTRO_0003".
		/// </summary>
		protected void SubsflControlProps_5715( )
		{
			edtavCmtdthregistro_Internalname = "vCMTDTHREGISTRO_"+sGXsfl_57_idx;
			edtavCmtnomleitor_Internalname = "vCMTNOMLEITOR_"+sGXsfl_57_idx;
			edtavCmtdsccomentario_Internalname = "vCMTDSCCOMENTARIO_"+sGXsfl_57_idx;
		}

		/// <summary>
		/// Does the same renaming as SubsflControlProps_5715, but takes the suffix from
		/// sGXsfl_57_fel_idx instead of sGXsfl_57_idx.
		/// </summary>
		protected void SubsflControlProps_fel_5715( )
		{
			edtavCmtdthregistro_Internalname = "vCMTDTHREGISTRO_"+sGXsfl_57_fel_idx;
			edtavCmtnomleitor_Internalname = "vCMTNOMLEITOR_"+sGXsfl_57_fel_idx;
			edtavCmtdsccomentario_Internalname = "vCMTDSCCOMENTARIO_"+sGXsfl_57_fel_idx;
		}

		/// <summary>
		/// Builds one grid row from the current AV19/AV20/AV18 values under the names for the
		/// current index, then moves the index on.
		/// </summary>
		protected void sendrow_5715( )
		{
			SubsflControlProps_5715( ) ;
			WB8G0( ) ;
			Grid4Row = GXWebRow.GetNew(context,Grid4Container);
			// Styles 0 and 2 mark every row "Odd", style 1 marks rows "Uniform" with the shared
			// back color, and style 3 alternates by index parity. With an empty grid class,
			// Linesclass keeps whatever value it last had.
			if ( subGrid4_Backcolorstyle == 0 )
			{
				subGrid4_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
				{
					subGrid4_Linesclass = subGrid4_Class+"Odd";
				}
			}
			else if ( subGrid4_Backcolorstyle == 1 )
			{
				subGrid4_Backstyle = 0;
				subGrid4_Backcolor = subGrid4_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
				{
					subGrid4_Linesclass = subGrid4_Class+"Uniform";
				}
			}
			else if ( subGrid4_Backcolorstyle == 2 )
			{
				subGrid4_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
				{
					subGrid4_Linesclass = subGrid4_Class+"Odd";
				}
				subGrid4_Backcolor = 0;
			}
			else if ( subGrid4_Backcolorstyle == 3 )
			{
				subGrid4_Backstyle = 1;
				// With style 3, index 4 gets "GridEven" and index 5 gets "GridOdd". The back color
				// is 0 either way.
				if ( ( nGXsfl_57_idx % 2 ) == 0 )
				{
					subGrid4_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
					{
						subGrid4_Linesclass = subGrid4_Class+"Even";
					}
				}
				else
				{
					subGrid4_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
					{
						subGrid4_Linesclass = subGrid4_Class+"Odd";
					}
				}
			}
			// Raw tr/td markup is written only for a wrapped grid; otherwise the row content
			// travels only through Grid4Row.
			if ( Grid4Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGrid4_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_57_idx+"\">") ;
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			ROClassString = "Attribute";
			// The date is passed both as a TToC string and in "99/99/99 99:99" format. Its Enabled
			// flag defaults to 0 in initialize_properties.
			Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCmtdthregistro_Internalname,context.localUtil.TToC( AV19CmtDthRegistro, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV19CmtDthRegistro, "99/99/99 99:99"),"","'',false,''","","","","",edtavCmtdthregistro_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtavCmtdthregistro_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)57,(short)1,(short)(-1),(short)0,false,"","right",false,""});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			ROClassString = "Attribute";
			// The reader name is right-trimmed before it is sent.
			Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCmtnomleitor_Internalname,StringUtil.RTrim( AV20CmtNomLeitor),"","","'',false,''","","","","",edtavCmtnomleitor_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtavCmtnomleitor_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)57,(short)1,(short)(-1),(short)(-1),false,"","left",true,""});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			ROClassString = "Attribute";
			Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCmtdsccomentario_Internalname,AV18CmtDscComentario,"","","'',false,''","","","","",edtavCmtdsccomentario_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtavCmtdsccomentario_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)999,(short)0,(short)0,(short)57,(short)1,(short)(-1),(short)(-1),false,"","left",true,""});
			// Integrity hashes are sent before the row is added to the container.
			send_integrity_lvl_hashes8G15( ) ;
			Grid4Container.AddRow(Grid4Row);
			sendsecurityrow_5715( ) ;
			// The index wraps to 1 only on the last page, once index+1 exceeds the records per
			// page. With 10 per page, index 10 becomes 1 on the last page and 11 on any other
			// page.
			nGXsfl_57_idx = ((subGrid4_Islastpage==1)&&(nGXsfl_57_idx+1>subGrid4_fnc_Recordsperpage( )) ? 1 : nGXsfl_57_idx+1);
			// Keeps the string suffix in step with the numeric index, zero-padded to four
			// characters; 7 becomes "0007".
			sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
			// Renames the controls for the next row right away, so any later code sees the next
			// row's names.
			SubsflControlProps_5715( ) ;
			/* End function sendrow_5715 */
		}

		/// <summary>
		/// Reads the GX_SESSION_ID cookie and decrypts it with the server key into GXKey.
		/// </summary>
		protected void sendsecurityrow_5715( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Assigns base names without a row suffix. sendrow_5715 and the SubsflControlProps methods
		/// later append per-row suffixes to the three comment columns.
		/// </summary>
		protected void init_default_properties( )
		{
			bttButton4_Internalname = "BUTTON4";
			bttButton5_Internalname = "BUTTON5";
			bttButton6_Internalname = "BUTTON6";
			bttButton7_Internalname = "BUTTON7";
			bttButton8_Internalname = "BUTTON8";
			bttButton10_Internalname = "BUTTON10";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			tblTable6_Internalname = "TABLE6";
			edtavDsctextofolksonomia_Internalname = "vDSCTEXTOFOLKSONOMIA";
			edtVncNomArqu_Internalname = "VNCNOMARQU";
			edtVncCodExte_Internalname = "VNCCODEXTE";
			edtVncValCont_Internalname = "VNCVALCONT";
			edtavRotulocampo_Internalname = "vROTULOCAMPO";
			edtavLinha_Internalname = "vLINHA";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			imgGostei_Internalname = "GOSTEI";
			imgNaogostei_Internalname = "NAOGOSTEI";
			edtavDscavaliacoes_Internalname = "vDSCAVALIACOES";
			tblTable4_Internalname = "TABLE4";
			edtavCmtdthregistro_Internalname = "vCMTDTHREGISTRO";
			edtavCmtnomleitor_Internalname = "vCMTNOMLEITOR";
			edtavCmtdsccomentario_Internalname = "vCMTDSCCOMENTARIO";
			edtavDscnovocomentario_Internalname = "vDSCNOVOCOMENTARIO";
			imgComentar_Internalname = "COMENTAR";
			edtavDscqtdcomentarios_Internalname = "vDSCQTDCOMENTARIOS";
			tblTable5_Internalname = "TABLE5";
			tblTablecomentarios_Internalname = "TABLECOMENTARIOS";
			tblTable2_Internalname = "TABLE2";
			Form.Internalname = "FORM";
			subGrid2_Internalname = "GRID2";
			subGrid1_Internalname = "GRID1";
			subGrid4_Internalname = "GRID4";
		}

		/// <summary>
		/// Applies the theme, then the base names, then the per-control defaults. The three comment
		/// columns start disabled, so they are display-only. Every grid starts with class "Grid"
		/// and back-color style 0, so Grid4 rows get "GridOdd".
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("GeneXusX");
			init_default_properties( ) ;
			edtavCmtdsccomentario_Jsonclick = "";
			edtavCmtnomleitor_Jsonclick = "";
			edtavCmtdthregistro_Jsonclick = "";
			edtavLinha_Jsonclick = "";
			edtavRotulocampo_Jsonclick = "";
			edtVncValCont_Jsonclick = "";
			edtVncValCont_Parameters = "";
			edtVncValCont_Contenttype = "";
			edtVncValCont_Filetype = "";
			edtVncCodExte_Jsonclick = "";
			edtVncNomArqu_Jsonclick = "";
			edtavDscavaliacoes_Jsonclick = "";
			edtavDscavaliacoes_Enabled = 1;
			imgNaogostei_Enabled = 1;
			imgGostei_Enabled = 1;
			edtavDscqtdcomentarios_Jsonclick = "";
			edtavDscqtdcomentarios_Enabled = 1;
			imgComentar_Enabled = 1;
			subGrid4_Allowcollapsing = 0;
			subGrid4_Allowselection = 0;
			edtavCmtdsccomentario_Enabled = 0;
			edtavCmtnomleitor_Enabled = 0;
			edtavCmtdthregistro_Enabled = 0;
			subGrid4_Header = "";
			subGrid4_Class = "Grid";
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			edtavLinha_Linktarget = "";
			edtavLinha_Link = "";
			edtavLinha_Forecolor = 0;
			edtavLinha_Enabled = 0;
			edtavRotulocampo_Enabled = 0;
			edtavRotulocampo_Backstyle = 1;
			subGrid1_Header = "";
			edtavRotulocampo_Visible = -1;
			subGrid1_Class = "Grid";
			subGrid2_Allowcollapsing = 0;
			subGrid2_Allowselection = 0;
			subGrid2_Header = "";
			subGrid2_Class = "Grid";
			edtavDsctextofolksonomia_Jsonclick = "";
			edtavDsctextofolksonomia_Enabled = 1;
			edtavDscqtdcomentarios_Link = "";
			edtavDscqtdcomentarios_Linktarget = "";
			edtavDsctextofolksonomia_Visible = 1;
			edtavDsctextofolksonomia_Link = "";
			edtavDsctextofolksonomia_Linktarget = "";
			subGrid4_Borderwidth = 0;
			subGrid4_Backcolorstyle = 0;
			subGrid1_Borderwidth = 0;
			subGrid1_Backcolorstyle = 0;
			subGrid2_Borderwidth = 0;
			subGrid2_Backcolorstyle = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// Gives the form a white background (hex FFFFFF).
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Especificação do documento (OBSOLETO)";
		}

		/// <summary>
		/// Tells the base class that this page does not support single-page-app mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// Registers metadata for three validation handlers, each split over two calls; every
		/// handler has empty input and output parameter lists.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("NULL","{handler:'Valid_Vncvalcont',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Linha',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Cmtdsccomentario',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Flushes buffered output before closing anything. Connections are closed only when this
		/// object is the main program.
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
		/// Has an empty body, so the call from cleanup closes nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}
}
