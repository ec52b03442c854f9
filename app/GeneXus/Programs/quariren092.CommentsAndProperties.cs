/*
 * Renders rows of a grid and sets up control names and default properties for a web component.
 * sendrow_3410 picks a row style from the grid's back-color style, writes table markup when the
 * container is wrapped, and adds three columns (a date-time, a name and a text) for the current
 * row. It then advances the shared row index nGXsfl_34_idx and its four-digit string form.
 * init_default_properties builds each control's internal name from sPrefix, and
 * initialize_properties calls it before setting captions, visibility, classes and styles. cleanup
 * flushes output and closes connections only when this component is the main object.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.UI;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class quariren092 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits one grid row at the current index nGXsfl_34_idx. SubsflControlProps_3410 runs both
		/// before rendering and after the index advances, so each call works from the index current
		/// at that moment.
		/// </summary>
		protected void sendrow_3410( )
		{
			SubsflControlProps_3410( ) ;
			WB6L0( ) ;
			GridcomentariosRow = GXWebRow.GetNew(context,GridcomentariosContainer);
			// Backcolorstyle picks the row styling. 0 gives suffix "Odd" to every row, 1 uses
			// Allbackcolor with "Uniform", 2 uses "Odd" with color 0, and 3 alternates "Even" and
			// "Odd" by index. A suffix is appended only when Class is non-empty.
			if ( subGridcomentarios_Backcolorstyle == 0 )
			{
				subGridcomentarios_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridcomentarios_Class, "") != 0 )
				{
					subGridcomentarios_Linesclass = subGridcomentarios_Class+"Odd";
				}
			}
			else if ( subGridcomentarios_Backcolorstyle == 1 )
			{
				subGridcomentarios_Backstyle = 0;
				subGridcomentarios_Backcolor = subGridcomentarios_Allbackcolor;
				if ( StringUtil.StrCmp(subGridcomentarios_Class, "") != 0 )
				{
					subGridcomentarios_Linesclass = subGridcomentarios_Class+"Uniform";
				}
			}
			else if ( subGridcomentarios_Backcolorstyle == 2 )
			{
				subGridcomentarios_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridcomentarios_Class, "") != 0 )
				{
					subGridcomentarios_Linesclass = subGridcomentarios_Class+"Odd";
				}
				subGridcomentarios_Backcolor = 0;
			}
			else if ( subGridcomentarios_Backcolorstyle == 3 )
			{
				subGridcomentarios_Backstyle = 1;
				// With Class "Grid", index 4 gives 4 % 2 == 0 and class "GridEven", while index 5
				// gives "GridOdd". Both branches set Backcolor to 0, so only the class differs.
				if ( ((int)((nGXsfl_34_idx) % (2))) == 0 )
				{
					subGridcomentarios_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcomentarios_Class, "") != 0 )
					{
						subGridcomentarios_Linesclass = subGridcomentarios_Class+"Even";
					}
				}
				else
				{
					subGridcomentarios_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridcomentarios_Class, "") != 0 )
					{
						subGridcomentarios_Linesclass = subGridcomentarios_Class+"Odd";
					}
				}
			}
			// Raw <tr> and <td> markup is written only when GetWrapped() returns 1. Otherwise only
			// the column properties go into the row object.
			if ( GridcomentariosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\"Grid\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_34_idx+"\">") ;
			}
			if ( GridcomentariosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			ROClassString = "Attribute";
			// The date-time is passed twice: the TToC text as the value and the "99/99/99 99:99"
			// formatted text for display.
			GridcomentariosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCmtdthregistro_Internalname,context.localUtil.TToC( AV19CmtDthRegistro, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV19CmtDthRegistro, "99/99/99 99:99"),"","'"+sPrefix+"'"+",false,"+"''","","","","", edtavCmtdthregistro_Jsonclick,(short)0, "Attribute", "", ROClassString, "", "", (short)(-1), (short)0, (short)0, "text", "", (short)0, "px", (short)17, "px", (short)14, (short)0, (short)0, (short)34, (short)1, (short)(-1), (short)0, false, "", "right",false,""});
			if ( GridcomentariosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			ROClassString = "Attribute";
			// The name is right-trimmed so trailing padding is not sent with the row.
			GridcomentariosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCmtnomleitor_Internalname,StringUtil.RTrim( AV20CmtNomLeitor),"","","'"+sPrefix+"'"+",false,"+"''","","","","", edtavCmtnomleitor_Jsonclick,(short)0, "Attribute", "", ROClassString, "", "", (short)(-1), (short)0, (short)0, "text", "", (short)0, "px", (short)17, "px", (short)35, (short)0, (short)0, (short)34, (short)1, (short)(-1), (short)(-1), false, "", "left",true,""});
			if ( GridcomentariosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			ROClassString = "Attribute";
			GridcomentariosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCmtdsccomentario_Internalname,AV18CmtDscComentario,"","","'"+sPrefix+"'"+",false,"+"''","","","","", edtavCmtdsccomentario_Jsonclick,(short)0, "Attribute", "", ROClassString, "", "", (short)(-1), (short)0, (short)0, "text", "", (short)0, "px", (short)17, "px", (short)999, (short)0, (short)0, (short)34, (short)1, (short)(-1), (short)(-1), false, "", "left",true,""});
			// Runs after all three columns are set and before the row is added to the container.
			send_integrity_lvl_hashes6L10( ) ;
			/* End of Columns property logic. */
			GridcomentariosContainer.AddRow(GridcomentariosRow);
			sendsecurityrow_3410( ) ;
			// The index wraps to 1 only on the last page when the next index would exceed records
			// per page. For example, with Islastpage 1, 10 records per page and index 10, 11 > 10
			// gives 1. With Islastpage 0 it becomes 11.
			nGXsfl_34_idx = ((subGridcomentarios_Islastpage==1)&&(nGXsfl_34_idx+1>subGridcomentarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_34_idx+1);
			// The string form is padded to four digits, so index 7 becomes "0007". This is the
			// value written into the gxrow attribute.
			sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
			SubsflControlProps_3410( ) ;
		}

		protected void sendsecurityrow_3410( )
		{
			// GXKey is taken from the GX_SESSION_ID cookie, decrypted with the server key. This
			// runs once for every row sent.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		protected void init_web_controls( )
		{
		}

		protected void init_default_properties( )
		{
			// Every internal name starts with sPrefix, so two instances on one page with different
			// prefixes get distinct names. With an empty prefix the names are bare.
			lblTexttitle_Internalname = sPrefix+"TEXTTITLE";
			bttButtonreservar_Internalname = sPrefix+"BUTTONRESERVAR";
			lblTextofolksonomia_Internalname = sPrefix+"TEXTOFOLKSONOMIA";
			edtavRotulocampo_Internalname = sPrefix+"vROTULOCAMPO";
			edtavLinha_Internalname = sPrefix+"vLINHA";
			edtavNomarquivo_Internalname = sPrefix+"vNOMARQUIVO";
			edtavVncvalconteudo_Internalname = sPrefix+"vVNCVALCONTEUDO";
			tblTable1_Internalname = sPrefix+"TABLE1";
			edtavCmtdthregistro_Internalname = sPrefix+"vCMTDTHREGISTRO";
			edtavCmtnomleitor_Internalname = sPrefix+"vCMTNOMLEITOR";
			edtavCmtdsccomentario_Internalname = sPrefix+"vCMTDSCCOMENTARIO";
			lblTextlogincomentario_Internalname = sPrefix+"TEXTLOGINCOMENTARIO";
			edtavDscnovocomentario_Internalname = sPrefix+"vDSCNOVOCOMENTARIO";
			imgComentar_Internalname = sPrefix+"COMENTAR";
			tblTable3_Internalname = sPrefix+"TABLE3";
			Twittercontrol1_Internalname = sPrefix+"TWITTERCONTROL1";
			edtavDscqtdcomentarios_Internalname = sPrefix+"vDSCQTDCOMENTARIOS";
			tblTable4_Internalname = sPrefix+"TABLE4";
			tblTablecomentarios_Internalname = sPrefix+"TABLECOMENTARIOS";
			divTable2_Internalname = sPrefix+"TABLE2";
			divMaintable_Internalname = sPrefix+"MAINTABLE";
			Form.Internalname = sPrefix+"FORM";
			subGridcampos_Internalname = sPrefix+"GRIDCAMPOS";
			subGridvinculos_Internalname = sPrefix+"GRIDVINCULOS";
			subGridcomentarios_Internalname = sPrefix+"GRIDCOMENTARIOS";
		}

		public override void initialize_properties( )
		{
			// The default theme is set only when sPrefix is empty.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("MultiAcervo");
			}
			// Internal names are assigned first, then the captions, visibility, classes and styles
			// below.
			init_default_properties( ) ;
			edtavCmtdsccomentario_Jsonclick = "";
			edtavCmtnomleitor_Jsonclick = "";
			edtavCmtdthregistro_Jsonclick = "";
			edtavVncvalconteudo_Jsonclick = "";
			edtavVncvalconteudo_Parameters = "";
			edtavVncvalconteudo_Contenttype = "";
			edtavVncvalconteudo_Filetype = "";
			edtavNomarquivo_Jsonclick = "";
			edtavLinha_Jsonclick = "";
			edtavRotulocampo_Jsonclick = "";
			subGridvinculos_Allowcollapsing = 0;
			subGridvinculos_Allowselection = 0;
			edtavVncvalconteudo_Linktarget = "";
			subGridvinculos_Header = "";
			edtavNomarquivo_Title = "Vínculos";
			subGridvinculos_Class = "MultiAcervo_GridListagem";
			// A value of 0 here, as for the other two grids, sends rows down the "Odd" branch in
			// row rendering.
			subGridvinculos_Backcolorstyle = 0;
			subGridcampos_Allowcollapsing = 0;
			subGridcampos_Allowselection = 0;
			edtavLinha_Tooltiptext = "";
			edtavLinha_Linktarget = "";
			edtavLinha_Link = "";
			edtavLinha_Forecolor = 0;
			edtavRotulocampo_Backstyle = 1;
			subGridcampos_Header = "";
			edtavLinha_Enabled = 0;
			subGridcampos_Class = "Grid";
			subGridcampos_Backcolorstyle = 0;
			imgComentar_Enabled = 1;
			edtavDscnovocomentario_Enabled = 1;
			edtavDscqtdcomentarios_Jsonclick = "";
			edtavDscqtdcomentarios_Enabled = 1;
			lblTextlogincomentario_Visible = 1;
			subGridcomentarios_Allowcollapsing = 0;
			subGridcomentarios_Allowselection = 0;
			subGridcomentarios_Header = "";
			edtavCmtdthregistro_Title = "Comentários";
			subGridcomentarios_Class = "Grid";
			subGridcomentarios_Backcolorstyle = 0;
			lblTextlogincomentario_Caption = "Efetue o login para comentar";
			imgComentar_Tooltiptext = "";
			tblTablecomentarios_Visible = 1;
			subGridcomentarios_Visible = 1;
			subGridvinculos_Visible = 1;
			lblTextofolksonomia_Caption = "TextoFolksonomia";
			lblTextofolksonomia_Visible = 1;
			bttButtonreservar_Tooltiptext = "Clique aqui para ser redirecionado para tela de reservas";
			bttButtonreservar_Caption = "Reservar";
			bttButtonreservar_Visible = 1;
			lblTexttitle_Caption = "Especificação do documento";
			edtavRotulocampo_Visible = -1;
			Twittercontrol1_Tweetbturl = "";
			Twittercontrol1_Tweetbttext = "";
			Twittercontrol1_Datavia = "exampleuser";
		}

		protected override bool IsSpaSupported( )
		{
			// Always returns false, so single-page-application support is not offered for this
			// component.
			return false ;
		}

		public override void InitializeDynEvents( )
		{
			// Entries come in pairs. The first string opens a handler description with empty
			// inputs, and the second appends an empty output list and closes the brace. Together
			// they form one description per validation handler.
			setEventMetadata("NULL","{handler:'Validv_Linha',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Vncvalconteudo',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Cmtdsccomentario',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		public override void cleanup( )
		{
			// The output buffer is flushed before cursors and connections are closed. Connections
			// are closed only when IsMain is true.
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}
	}
}
