/*
 * Renders label controls as HTML and sets the starting state of a results page's controls.
 * gx_label_ctrl can wrap a caption in a span, pick a click script from a numeric code, and put the
 * caption inside an anchor. The anchor is opened by gx_start_js_anchor and closed by
 * gx_end_js_anchor; both get the same script strings, so the closing tag matches the opening one.
 * initialize_properties fills in internal names, default captions, enabled and visible flags, and
 * form settings, while cleanup flushes output and releases resources.
 */
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Config;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.JDBC;
using GeneXus.Data.NTier.ODBC;
using GeneXus.Data.NTier.OLEDB;
using GeneXus.Data.NTier.SOAP;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Windows;
using GeneXus.WrappedX;
using GxClasses.Help;
namespace GeneXus.Programs
{
	public partial class quariren086 : GXDataArea
	{
		/// <summary>
		/// Writes a label. nFormat 2 drops the span wrapper, and nFormat also decides how the
		/// caption is written. nEnabled decides whether the caption is wrapped in a link or script
		/// anchor.
		/// </summary>
		private void gx_label_ctrl( string sInternalName ,
		int nVisible ,
		int nEnabled ,
		short nFormat ,
		string sCaption ,
		string sLinkURL ,
		string sLinkTarget ,
		int nJScriptCode ,
		string sUserOnClickCode ,
		string sEventName ,
		string sTags ,
		string sClassString ,
		string sCallerPgm )
		{
			string gxonclick_str;
			// A hidden label gets display:none in front of the caller's style tags, so "color:red"
			// becomes ";display:none;color:red". A visible label with empty tags gives an empty
			// string, so no style attribute is written.
			string tag_position = ((nVisible != 0) ? "" : ";display:none;") + sTags;
			// With format 2 the caption goes out bare, so the id, class and style are all lost.
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( tag_position) > 0 )
				{
					WriteHtmlText( " style=\""+tag_position+"\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			// A disabled label gets no anchor at all, only its caption.
			if ( nEnabled != 0 )
			{
				// Codes 1, 2, 3 and 5 map to fixed scripts. Code 0 and every other value, 4
				// included, give an empty script, so the user code or the plain link decides the
				// anchor.
				if ( nJScriptCode == 1 )
				{
					gxonclick_str = "GX_js_close();" ;
				}
				else if ( nJScriptCode == 2 )
				{
					gxonclick_str = "ClearForm( this.form);" ;
				}
				else if ( nJScriptCode == 3 )
				{
					// The caller program name is lowercased and added to the call without quotes.
					gxonclick_str = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
				}
				else if ( nJScriptCode == 5 )
				{
					// Code 5 puts sEventName inside single quotes, so the name must not contain
					// one.
					gxonclick_str = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else if ( nJScriptCode == 0 )
				{
					gxonclick_str = "" ;
				}
				else
				{
					gxonclick_str = "" ;
				}
				gx_start_js_anchor(gxonclick_str, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				gxonclick_str = "" ;
			}
			// Format 0 goes through SendWebValue, format 3 through SendWebValueSpace, and any
			// other format is written as raw HTML.
			if ( nFormat == 0 )
			{
				SendWebValue( sCaption) ;
			}
			else if ( nFormat == 3 )
			{
				SendWebValueSpace( sCaption) ;
			}
			else
			{
				WriteHtmlText( sCaption) ;
			}
			// Same test as when opening, so an anchor is closed only if one was opened.
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( gxonclick_str , sUserOnClickCode , sLinkURL );
			}
			// The span is closed only when it was opened at the start.
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Chooses one of four openings. Whitespace-only strings count as empty because both sides
		/// are RTrimmed. If both scripts are set, the user code becomes a condition that guards the
		/// script code: "confirm('x')" with "GX_js_close();" gives href "javascript:if(
		/// confirm('x')) {GX_js_close();}". If only one is set, it is used alone. If neither is
		/// set, gx_link_start opens a normal link with the URL and target.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
		string sUserOnClickCode ,
		string sLinkURL ,
		string sLinkTarget )
		{
			if ( ! ( StringUtil.RTrim( "") == StringUtil.RTrim( sUserOnClickCode) ) )
			{
				if ( ! ( StringUtil.RTrim( "") == StringUtil.RTrim( sGXOnClickCode) ) )
				{
					WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {") ;
					WriteHtmlText( sGXOnClickCode+"}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else
			{
				if ( ! ( StringUtil.RTrim( "") == StringUtil.RTrim( sGXOnClickCode) ) )
				{
					WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget);
				}
			}
		}

		private void gx_end_js_anchor( string sGXOnClickCode ,
		string sUserOnClickCode ,
		string sLinkURL )
		{
			// If either script is non-empty, a javascript anchor was opened, so a plain </a>
			// closes it. Otherwise gx_link_end closes what gx_link_start opened.
			if ( ! ( StringUtil.RTrim( "") == StringUtil.RTrim( sGXOnClickCode) ) ||  ! ( StringUtil.RTrim( "") == StringUtil.RTrim( sUserOnClickCode) ) )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL);
			}
		}

		/// <summary>
		/// Sets the internal names and starting flags for every control, the subfile grid and the
		/// form.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton1_Internalname = "BUTTON1" ;
			bttButton3_Internalname = "BUTTON3" ;
			bttButton4_Internalname = "BUTTON4" ;
			bttVoltar_Internalname = "VOLTAR" ;
			lblTextblock3_Internalname = "TEXTBLOCK3" ;
			lblTextblock4_Internalname = "TEXTBLOCK4" ;
			edtavExpressaonovabusca_Internalname = "_EXPRESSAONOVABUSCA" ;
			imgImage1_Internalname = "IMAGE1" ;
			tbltbl9_Internalname = "TBL9" ;
			lblExibicao_resultado_Internalname = "EXIBICAO_RESULTADO" ;
			lblTextblock5_Internalname = "TEXTBLOCK5" ;
			edtavNropaginaatual_Internalname = "_NROPAGINAATUAL" ;
			lblTextblock7_Internalname = "TEXTBLOCK7" ;
			edtavQtdpaginas_Internalname = "_QTDPAGINAS" ;
			lblTextblock1_Internalname = "TEXTBLOCK1" ;
			lblGrupoanterior_Internalname = "GRUPOANTERIOR" ;
			lblPaginaumdogrupo_Internalname = "PAGINAUMDOGRUPO" ;
			lblPaginadoisdogrupo_Internalname = "PAGINADOISDOGRUPO" ;
			lblPaginatresdogrupo_Internalname = "PAGINATRESDOGRUPO" ;
			lblPaginaquatrodogrupo_Internalname = "PAGINAQUATRODOGRUPO" ;
			lblPaginacincodogrupo_Internalname = "PAGINACINCODOGRUPO" ;
			lblPaginaseisdogrupo_Internalname = "PAGINASEISDOGRUPO" ;
			lblPaginasetedogrupo_Internalname = "PAGINASETEDOGRUPO" ;
			lblPaginaoitodogrupo_Internalname = "PAGINAOITODOGRUPO" ;
			lblPaginanovedogrupo_Internalname = "PAGINANOVEDOGRUPO" ;
			lblPaginadezdogrupo_Internalname = "PAGINADEZDOGRUPO" ;
			lblProximogrupo_Internalname = "PROXIMOGRUPO" ;
			edtavNropaginainiciogrupo_Internalname = "_NROPAGINAINICIOGRUPO" ;
			tbltbl14_Internalname = "TBL14" ;
			tbltbl3_Internalname = "TBL3" ;
			tbltbl37_Internalname = "TBL37" ;
			edtavRolnrodocumento_Internalname = "_ROLNRODOCUMENTO" ;
			edtavRolnrofasciculo_Internalname = "_ROLNROFASCICULO" ;
			edtavRolnroartigo_Internalname = "_ROLNROARTIGO" ;
			tbltbl52_Internalname = "TBL52" ;
			Form.Internalname = "FORM" ;
			subSubfile_Internalname = "SUBFILE" ;
			edtavExpressaonovabusca_Jsonclick = "" ;
			edtavNropaginainiciogrupo_Jsonclick = "" ;
			edtavNropaginainiciogrupo_Enabled = 1 ;
			edtavNropaginainiciogrupo_Visible = 1 ;
			lblProximogrupo_Enabled = 1 ;
			// The ten page links in the group get captions from Pg.1 to Pg.10 and start enabled.
			lblPaginadezdogrupo_Caption = "Pg.10" ;
			lblPaginadezdogrupo_Enabled = 1 ;
			lblPaginanovedogrupo_Caption = "Pg.9" ;
			lblPaginanovedogrupo_Enabled = 1 ;
			lblPaginaoitodogrupo_Caption = "Pg.8" ;
			lblPaginaoitodogrupo_Enabled = 1 ;
			lblPaginasetedogrupo_Caption = "Pg.7" ;
			lblPaginasetedogrupo_Enabled = 1 ;
			lblPaginaseisdogrupo_Caption = "Pg.6" ;
			lblPaginaseisdogrupo_Enabled = 1 ;
			lblPaginacincodogrupo_Caption = "Pg.5" ;
			lblPaginacincodogrupo_Enabled = 1 ;
			lblPaginaquatrodogrupo_Caption = "Pg.4" ;
			lblPaginaquatrodogrupo_Enabled = 1 ;
			lblPaginatresdogrupo_Caption = "Pg.3" ;
			lblPaginatresdogrupo_Enabled = 1 ;
			lblPaginadoisdogrupo_Caption = "Pg.2" ;
			lblPaginadoisdogrupo_Enabled = 1 ;
			lblPaginaumdogrupo_Caption = "Pg.1" ;
			lblPaginaumdogrupo_Enabled = 1 ;
			lblGrupoanterior_Enabled = 1 ;
			edtavQtdpaginas_Jsonclick = "" ;
			edtavQtdpaginas_Enabled = 1 ;
			edtavNropaginaatual_Jsonclick = "" ;
			edtavNropaginaatual_Enabled = 1 ;
			lblExibicao_resultado_Caption = "Lista 9999 a 9999 de 9999 recuperações." ;
			subSubfile_Titlebackstyle = 1 ;
			edtavRolnroartigo_Enabled = 1 ;
			edtavRolnroartigo_Visible = 1 ;
			edtavRolnrofasciculo_Enabled = 1 ;
			edtavRolnrofasciculo_Visible = 1 ;
			edtavRolnrodocumento_Enabled = 1 ;
			edtavRolnrodocumento_Visible = 1 ;
			edtavNroartigo_Jsonclick = "" ;
			edtavNroartigo_Enabled = 1 ;
			edtavDvonrovolume_Jsonclick = "" ;
			edtavDvonrovolume_Enabled = 1 ;
			edtavDocnro_Jsonclick = "" ;
			edtavDocnro_Enabled = 1 ;
			edtavTiddes_Jsonclick = "" ;
			// Tiddes, Linha and Chamada start disabled, while the other grid edits are enabled.
			edtavTiddes_Enabled = 0 ;
			edtavDscedicaoanopublicacao_Jsonclick = "" ;
			edtavDscedicaoanopublicacao_Enabled = 1 ;
			edtavLinha_Jsonclick = "" ;
			edtavLinha_Enabled = 0 ;
			edtavChamada_Jsonclick = "" ;
			edtavChamada_Link = "" ;
			edtavChamada_Enabled = 0 ;
			edtavImagemparalinks_Linktarget = "" ;
			edtavImagemparalinks_Link = "" ;
			edtavImagemparalinks_Tooltiptext = "" ;
			edtavImagemvinculos_Linktarget = "" ;
			edtavImagemvinculos_Link = "" ;
			edtavImagemvinculos_Tooltiptext = "" ;
			edtavNrolinhaexibida_Jsonclick = "" ;
			edtavNrolinhaexibida_Enabled = 1 ;
			subSubfile_Backstyle = 1 ;
			subSubfile_Class = "Grid" ;
			subSubfile_Backcolorstyle = 0 ;
			Form.Headerrawhtml = "" ;
			Form.Background = "" ;
			// 0xFFFFFF is white in RGB.
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Resultado da consulta (em desenvolvimento)" ;
		}

		/// <summary>
		/// Flushes buffered output first, then closes cursors, and closes connections only when
		/// this object runs as the main program.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			this.AV154TidCo = AV154TidCo;
			this.AV200UndCo = AV200UndCo;
			this.AV201LocCo = AV201LocCo;
			this.AV180AnoEd = AV180AnoEd;
			this.AV179AnoEd = AV179AnoEd;
			this.AV183IdiCo = AV183IdiCo;
			this.AV83TipCon = AV83TipCon;
			this.AV172Expre = AV172Expre;
			this.AV84TipCon = AV84TipCon;
			this.AV182Expre = AV182Expre;
			this.AV155ParTi = AV155ParTi;
			this.AV181boole = AV181boole;
			this.AV187TipPe = AV187TipPe;
			this.AV178Inclu = AV178Inclu;
			this.AV222IndDe = AV222IndDe;
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has an empty body, so the call from cleanup does nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

	}

}
