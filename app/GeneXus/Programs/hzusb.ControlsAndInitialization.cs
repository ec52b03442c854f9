/*
 * Builds the HTML for one image control, and sets up this page's control names, default captions,
 * state fields and data-store buffers. initialize creates Form, the message lists, the one-element
 * result buffers and the DataStoreProvider that fills them from two cursors. initialize_properties
 * then assigns internal names, default captions, grid styling and Form properties, so Form must
 * already exist when it runs. gx_bitmap writes its markup piece by piece through
 * context.WriteHtmlText, and cleanup flushes that output before it closes cursors and, for the
 * main program only, connections.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.WebServices;
using GeneXus.Application;
namespace GeneXus.Programs {
	public partial class hzusb : GXDataArea
	{
		/// <summary>
		/// Writes an image control as HTML. With nEnabled 0 it writes a plain img inside the link
		/// that gx_link_start opens. When enabled, it writes either an input of type image or an
		/// anchor that wraps an img, depending on the browser check. Shared attributes are then
		/// appended to whichever tag was opened, in a fixed order, and the tag is closed with
		/// "/&gt;".
		/// </summary>
		private void gx_bitmap( string sInternalName ,
								  string sAccesskey ,
								  string sImageURL ,
								  int nVisible ,
								  int nEnabled ,
								  string sAlternateText ,
								  string sTooltipText ,
								  int nBorderWidth ,
								  int nAutoresize ,
								  int nWidth ,
								  int nHeight ,
								  int nVerticalSpace ,
								  int nHorizontalSpace ,
								  string sLinkURL ,
								  string sLinkTarget ,
								  int nJScriptCode ,
								  string sUserOnClickCode ,
								  string sEventName ,
								  string sStyleString ,
								  string sClassString ,
								  string sAlign ,
								  string sTags ,
								  string sUseMap ,
								  string sJsDynCode ,
								  string sCallerPgm )
		{
			string sJsEvent = "";
			// The access key is taken from the tooltip text, and the tooltip is replaced by the
			// caption that AccessKeyCaption returns, so the later title attribute shows that
			// caption.
			string sBitAccessKey = GeneXus.Utils.GXUtil.AccessKey(sTooltipText);
			sTooltipText = GeneXus.Utils.GXUtil.AccessKeyCaption(sTooltipText);
			// A key derived from the tooltip overrides the sAccesskey argument. A blank or
			// all-space result leaves the passed key as it is.
			if ( ! ( StringUtil.StrCmp("".TrimEnd(), StringUtil.RTrim( sBitAccessKey).TrimEnd()) == 0 ) )
			{
				sAccesskey = sBitAccessKey;
			}
			// An invisible image is still written, only styled hidden, so its id still exists in
			// the page.
			sStyleString = sStyleString + (nVisible!=0 ? "" : ";display:none;");
			// The onclick script is picked from nJScriptCode only for enabled images. Codes 0 and
			// 4, and any unlisted code, leave it empty; for example, code 5 with sEventName "E1"
			// gives "gxdisableformnvis();GX_setevent('E1');".
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sJsEvent = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sJsEvent = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					// sCallerPgm is lowercased and placed into the call as it is, without
					// surrounding quotes.
					sJsEvent = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sJsEvent = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
				}
				else if ( nJScriptCode == 0 )
				{
					sJsEvent = "";
				}
				else
				{
					sJsEvent = "";
				}
			}
			if ( nEnabled == 0 )
			{
				// Inside this branch nEnabled is 0, so gx_link_start with sLinkURL and sLinkTarget
				// is the path that runs.
				if ( nEnabled != 0 )
				{
					gx_start_js_anchor(sJsEvent, sUserOnClickCode, sLinkURL, sLinkTarget);
				}
				else
				{
					gx_link_start(sLinkURL, sLinkTarget);
				}
				context.WriteHtmlText( "<img src=\"") ;
				context.WriteHtmlText( context.convertURL( sImageURL)) ;
				context.WriteHtmlText( "\"") ;
			}
			else
			{
				// Uses an input of type image unless the browser type is 5, or the type is 2 with
				// a version string that does not compare greater than "5.0". For type 2, version
				// "6.0" takes the input path and "4.0" takes the anchor path.
				if ( ( context.GetBrowserType() != 5 ) && ( ( context.GetBrowserType() != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion().TrimEnd(), "5.0".TrimEnd()) > 0 ) ) )
				{
					context.WriteHtmlText( "<input type=\"image\" src=\"") ;
					context.WriteHtmlText( context.convertURL( sImageURL)) ;
					context.WriteHtmlText( "\" name=\"") ;
					context.WriteHtmlText( sInternalName) ;
					context.WriteHtmlText( "\"") ;
					gx_on_js_event("onclick", sJsEvent, sUserOnClickCode);
				}
				else
				{
					context.WriteHtmlText( "<a href=\"#\"") ;
					// An anchor does not post the form by itself, so gxSubmit() is appended unless
					// nJScriptCode is 4. Code 5 with event "E1" gives
					// "gxdisableformnvis();GX_setevent('E1');gxSubmit();".
					gx_on_js_event("onclick", sJsEvent + (nJScriptCode==4 ? "" : "gxSubmit();"), sUserOnClickCode);
					context.WriteHtmlText( ">") ;
					context.WriteHtmlText( "<img src=\"") ;
					context.WriteHtmlText( context.convertURL( sImageURL)) ;
					context.WriteHtmlText( "\" name=\"") ;
					context.WriteHtmlText( sInternalName) ;
					context.WriteHtmlText( "\"") ;
				}
			}
			// From here on, attributes go onto the open img or input tag. Each one is written only
			// when its value is non-empty or non-zero, except id, which is always written from
			// sInternalName.
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				context.WriteHtmlText( " accesskey=\"") ;
				context.WriteHtmlText( sAccesskey) ;
				context.WriteHtmlText( "\"") ;
			}
			context.WriteHtmlText( " id=\"") ;
			context.WriteHtmlText( sInternalName) ;
			context.WriteHtmlText( "\"") ;
			if ( 0 != nVerticalSpace )
			{
				context.WriteHtmlText( " vspace=\"") ;
				// Str formats the number with width 10 and no decimals, and LTrim drops the
				// leading spaces, so 4 becomes "4".
				context.WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))) ;
				context.WriteHtmlText( "\"") ;
			}
			if ( 0 != nHorizontalSpace )
			{
				context.WriteHtmlText( " hspace=\"") ;
				context.WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))) ;
				context.WriteHtmlText( "\"") ;
			}
			if ( ! ( StringUtil.StrCmp("".TrimEnd(), StringUtil.RTrim( sAlign).TrimEnd()) == 0 ) )
			{
				context.WriteHtmlText( " align=\"") ;
				context.WriteHtmlText( StringUtil.LTrim( sAlign)) ;
				context.WriteHtmlText( "\"") ;
			}
			// The border attribute is written when there is no class, or when the width is
			// positive; with no class and width 0, it is written as 0. This number is not trimmed,
			// unlike the other numeric attributes.
			if ( StringUtil.Len( sClassString) == 0 || nBorderWidth > 0 )
			{
				context.WriteHtmlText( " border=\"") ;
				context.WriteHtmlText( StringUtil.Str( (decimal)(nBorderWidth), 3, 0)) ;
				context.WriteHtmlText( "\"") ;
				// When a class is present, the positive border width is also added to the style
				// string, so the style written below carries it as well.
				if ( StringUtil.Len( sClassString) > 0 )
				{
					sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
				}
			}
			if ( ! ( StringUtil.StrCmp("".TrimEnd(), StringUtil.RTrim( sAlternateText).TrimEnd()) == 0 ) )
			{
				context.WriteHtmlText( " alt=\"") ;
				context.WriteHtmlText( sAlternateText) ;
				context.WriteHtmlText( "\"") ;
			}
			if ( ! ( StringUtil.StrCmp("".TrimEnd(), StringUtil.RTrim( sTooltipText).TrimEnd()) == 0 ) )
			{
				context.WriteHtmlText( " title=\"") ;
				context.WriteHtmlText( sTooltipText) ;
				context.WriteHtmlText( "\"") ;
			}
			// Width and height go into the style as bare numbers with no unit, for example
			// ";width: 120".
			if ( nWidth > 0 )
			{
				sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
			}
			if ( nHeight > 0 )
			{
				sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
			}
			// Class and style are written only after every style addition above (display:none,
			// border-width, width, height), because the style string is complete only at this
			// point.
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\"") ;
				context.WriteHtmlText( sClassString) ;
				context.WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\"") ;
				context.WriteHtmlText( sStyleString) ;
				context.WriteHtmlText( "\" ") ;
			}
			// sTags is written as given, followed by an optional usemap, and "/>" then closes the
			// img or input tag.
			context.WriteHtmlText( sTags) ;
			if ( ! ( StringUtil.StrCmp("".TrimEnd(), StringUtil.RTrim( sUseMap).TrimEnd()) == 0 ) )
			{
				context.WriteHtmlText( " usemap=\"") ;
				context.WriteHtmlText( sUseMap) ;
				context.WriteHtmlText( "\"") ;
			}
			context.WriteHtmlText( "/>") ;
			// Closing follows the same branches as the opening. Disabled images end their link
			// with gx_link_end, the anchor path needs "</a>", and the input path needs nothing
			// more.
			if ( nEnabled == 0 )
			{
				if ( nEnabled != 0 )
				{
					gx_end_js_anchor(sJsEvent, sUserOnClickCode, sLinkURL);
				}
				else
				{
					gx_link_end(sLinkURL);
				}
			}
			else
			{
				// This condition is the negation of the browser test used when the tag was opened,
				// so the two must change together or the anchor is left unclosed.
				if ( ! ( ( context.GetBrowserType() != 5 ) && ( ( context.GetBrowserType() != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion().TrimEnd(), "5.0".TrimEnd()) > 0 ) ) ) )
				{
					context.WriteHtmlText( "</a>") ;
				}
			}
		}

		/// <summary>
		/// Gives each control its fixed internal name and sets starting captions, grid styling and
		/// form properties. The link and Jsonclick fields are set to empty here, while the prompt
		/// links receive their script at the end of initialize.
		/// </summary>
		public override void initialize_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_enter1_Internalname = "BTN_ENTER1";
			bttButton3_Internalname = "BUTTON3";
			bttBtn_help1_Internalname = "BTN_HELP1";
			bttButton1_Internalname = "BUTTON1";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tblTable1_Internalname = "TABLE1";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavNomcont_Internalname = "_NOMCONT";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavUsbnrocpf_Internalname = "_USBNROCPF";
			tbltbl18_Internalname = "TBL18";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			// "_TIUCODSELE" and "_UNDCODSELE" are also the form field names used by the prompt
			// scripts in initialize, so renaming one breaks the other.
			edtavTiucodsele_Internalname = "_TIUCODSELE";
			tbltbl22_Internalname = "TBL22";
			cmbavIndativo_Internalname = "_INDATIVO";
			lblTb_analise_Internalname = "TB_ANALISE";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavUsbnominiscr_Internalname = "_USBNOMINISCR";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavUndcodsele_Internalname = "_UNDCODSELE";
			tbltbl31_Internalname = "TBL31";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavUsbcodaux_Internalname = "_USBCODAUX";
			bttButton2_Internalname = "BUTTON2";
			tbltbl36_Internalname = "TBL36";
			tbltbl15_Internalname = "TBL15";
			lblTipo_numeracao_Internalname = "TIPO_NUMERACAO";
			lblTb_qtdlida_Internalname = "TB_QTDLIDA";
			tbltbl55_Internalname = "TBL55";
			Form.Internalname = "FORM";
			imgprompt_Tiucodsele_Internalname = "PROMPT_TIUCODSELE";
			imgprompt_Undcodsele_Internalname = "PROMPT_UNDCODSELE";
			subSubfile1_Internalname = "SUBFILE1";
			edtavUsbnrocpf_Jsonclick = "";
			imgprompt_Tiucodsele_Link = "";
			edtavTiucodsele_Jsonclick = "";
			imgprompt_Undcodsele_Link = "";
			edtavUndcodsele_Jsonclick = "";
			edtavUsbcodaux_Jsonclick = "";
			edtavUsbnominiscr_Jsonclick = "";
			lblTb_analise_Linktarget = "";
			lblTb_analise_Link = "";
			cmbavIndativo_Jsonclick = "";
			edtavNomcont_Jsonclick = "";
			// The count caption starts at 0 here, before any records are read.
			lblTb_qtdlida_Caption = "Quantidade recuperada: 0";
			lblTipo_numeracao_Caption = "Tipo de determinação do código do leitor";
			cmbUsbIndAtiv_Jsonclick = "";
			edtUsbNroCPF_Jsonclick = "";
			edtUsbNomCida_Jsonclick = "";
			edtUsbNomBair_Jsonclick = "";
			edtUsbDesEnde_Jsonclick = "";
			edtUsbDatVali_Jsonclick = "";
			edtUsbTurma_Jsonclick = "";
			edtSetCod_Jsonclick = "";
			edtTiuCod_Jsonclick = "";
			edtUsbNom_Jsonclick = "";
			edtUsbNom_Link = "";
			edtUsbCod_Jsonclick = "";
			// Grid style values for Subfile1; the class name "Grid" is also the CSS class used for
			// the grid.
			subSubfile1_Backstyle = 1;
			edtUsbCod_Link = "";
			subSubfile1_Titlebackstyle = 1;
			subSubfile1_Class = "Grid";
			subSubfile1_Backcolorstyle = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Lista de leitores";
		}

		/// <summary>
		/// Output is flushed before cursors and connections are closed. Connections close only when
		/// IsMain is true, so a page called from another program leaves them open for its caller.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			AV6UsbCod = AV6UsbCod;
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets strings to empty, numbers to zero and flags to false. It also creates Form, the
		/// message lists, the combo box and the data-store buffers used by the rest of the page.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			AV6UsbCod = "";
			GxWebError = 0;
			wbTemp = 0;
			Form = new GXWebForm();
			addContentType = false;
			sDynURL = "";
			GXt_char1 = "";
			GXt_char2 = "";
			FormProcess = "";
			AV10NomCon = "";
			AV27UsbNro = 0;
			AV14TiuCod = "";
			AV20IndAti = "";
			AV15UndCod = 0;
			nRC_Subfile1 = 0;
			Subfile1_nFirstRecordOnPage = 0;
			Subfile1_nEOF = 0;
			A148UsbNom = "";
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			sPrefix = "";
			subSubfile1_Backcolorstyle = 0;
			subSubfile1_Backstyle = 0;
			subSubfile1_Class = "";
			subSubfile1_Linesclass = "";
			subSubfile1_Backcolor = 0;
			subSubfile1_Allbackcolor = 0;
			subSubfile1_Internalname = "";
			subSubfile1_Titlebackstyle = 0;
			subSubfile1_Titlebackcolor = 0;
			GXSUBMITID = "";
			Rfr0gs = false;
			wbErr = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			nDonePA = 0;
			lblTextblock1_Name = "";
			lblTextblock2_Name = "";
			lblTextblock8_Name = "";
			lblTextblock3_Name = "";
			lblTb_analise_Name = "";
			lblTextblock4_Name = "";
			lblTextblock6_Name = "";
			lblTextblock7_Name = "";
			lblTextblock5_Name = "";
			GXCCtl = "";
			lblTipo_numeracao_Name = "";
			lblTb_qtdlida_Name = "";
			GX_FocusControl = "";
			edtavNomcont_Internalname = "";
			ClassString = "";
			StyleString = "";
			ROClassString = "";
			edtUsbCod_Link = "";
			A70UsbCod = "";
			edtUsbCod_Internalname = "";
			edtUsbCod_Jsonclick = "";
			edtUsbNom_Internalname = "";
			A147UsbNom = "";
			edtUsbNom_Link = "";
			edtUsbNom_Jsonclick = "";
			edtTiuCod_Internalname = "";
			A144TiuCod = "";
			edtTiuCod_Jsonclick = "";
			edtSetCod_Internalname = "";
			A177SetCod = 0;
			edtSetCod_Jsonclick = "";
			edtUsbTurma_Internalname = "";
			A166UsbTur = "";
			edtUsbTurma_Jsonclick = "";
			edtUsbDatVali_Internalname = "";
			A162UsbDat = DateTime.MinValue;
			edtUsbDatVali_Jsonclick = "";
			gxCalCtrlInc = 0;
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			edtUsbDesEnde_Internalname = "";
			A152UsbDes = "";
			edtUsbDesEnde_Jsonclick = "";
			edtUsbNomBair_Internalname = "";
			A153UsbNom = "";
			edtUsbNomBair_Jsonclick = "";
			edtUsbNomCida_Internalname = "";
			A154UsbNom = "";
			edtUsbNomCida_Jsonclick = "";
			edtUsbNroCPF_Internalname = "";
			A990UsbNro = 0;
			edtUsbNroCPF_Jsonclick = "";
			A161UsbInd = "";
			cmbUsbIndAtiv_Internalname = "";
			cmbUsbIndAtiv_Jsonclick = "";
			scmdbuf = "";
			AV17UsbNom = "";
			AV16UsbNom = "";
			// Each cursor column gets a one-element array that receives the current row's value,
			// paired with a bool array that holds its null flag. The provider receives them by
			// position in the list below.
			H006W2_A148UsbNom = new string[] {""} ;
			H006W2_n148UsbNom = new bool[] {false} ;
			H006W2_A161UsbInd = new string[] {""} ;
			H006W2_n161UsbInd = new bool[] {false} ;
			H006W2_A990UsbNro = new long[1] ;
			H006W2_n990UsbNro = new bool[] {false} ;
			H006W2_A154UsbNom = new string[] {""} ;
			H006W2_n154UsbNom = new bool[] {false} ;
			H006W2_A153UsbNom = new string[] {""} ;
			H006W2_n153UsbNom = new bool[] {false} ;
			H006W2_A152UsbDes = new string[] {""} ;
			H006W2_n152UsbDes = new bool[] {false} ;
			H006W2_A162UsbDat = new DateTime[] {DateTime.MinValue} ;
			H006W2_n162UsbDat = new bool[] {false} ;
			H006W2_A166UsbTur = new string[] {""} ;
			H006W2_n166UsbTur = new bool[] {false} ;
			H006W2_A177SetCod = new int[1] ;
			H006W2_n177SetCod = new bool[] {false} ;
			H006W2_A144TiuCod = new string[] {""} ;
			H006W2_n144TiuCod = new bool[] {false} ;
			H006W2_A147UsbNom = new string[] {""} ;
			H006W2_n147UsbNom = new bool[] {false} ;
			H006W2_A70UsbCod = new string[] {""} ;
			n148UsbNom = false;
			n161UsbInd = false;
			n990UsbNro = false;
			n154UsbNom = false;
			n153UsbNom = false;
			n152UsbDes = false;
			n162UsbDat = false;
			n166UsbTur = false;
			n177SetCod = false;
			n144TiuCod = false;
			n147UsbNom = false;
			Subfile1_nRecordCount = 0;
			// Single int buffer for the second cursor, which is the second entry in the provider's
			// list.
			H006W3_ASubfile1_ = new int[1] ;
			imgprompt_Tiucodsele_Link = "";
			imgprompt_Undcodsele_Link = "";
			nDoneStart = 0;
			edtavUsbnrocpf_Internalname = "";
			edtavTiucodsele_Internalname = "";
			cmbavIndativo_Internalname = "";
			AV5UsbNomI = "";
			edtavUsbnominiscr_Internalname = "";
			edtavUndcodsele_Internalname = "";
			AV19UsbCod = "";
			edtavUsbcodaux_Internalname = "";
			returnInSub = false;
			lblTb_analise_Linktarget = "";
			lblTb_analise_Link = "";
			AV26ParInd = "";
			lblTipo_numeracao_Caption = "";
			GXt_int9 = 0;
			GXt_int10 = 0;
			AV21QtdLid = 0;
			lblTb_qtdlida_Caption = "";
			Subfile1_nCurrentRecord = 0;
			AV23TemErr = "";
			Gx_msg = "";
			AV25CodLei = 0;
			tbltbl55_Internalname = "";
			lblTipo_numeracao_Internalname = "";
			lblTipo_numeracao_Jsonclick = "";
			lblTb_qtdlida_Internalname = "";
			lblTb_qtdlida_Jsonclick = "";
			tbltbl15_Internalname = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			TempTags = "";
			edtavNomcont_Jsonclick = "";
			cmbavIndativo_Jsonclick = "";
			lblTb_analise_Internalname = "";
			lblTb_analise_Jsonclick = "";
			lblTextblock4_Internalname = "";
			lblTextblock4_Jsonclick = "";
			edtavUsbnominiscr_Jsonclick = "";
			lblTextblock6_Internalname = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock5_Internalname = "";
			lblTextblock5_Jsonclick = "";
			tbltbl36_Internalname = "";
			edtavUsbcodaux_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			tbltbl31_Internalname = "";
			lblTextblock7_Internalname = "";
			lblTextblock7_Jsonclick = "";
			edtavUndcodsele_Jsonclick = "";
			imgprompt_Undcodsele_Internalname = "";
			tbltbl22_Internalname = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtavTiucodsele_Jsonclick = "";
			imgprompt_Tiucodsele_Internalname = "";
			tbltbl18_Internalname = "";
			lblTextblock8_Internalname = "";
			lblTextblock8_Jsonclick = "";
			edtavUsbnrocpf_Jsonclick = "";
			tblTable1_Internalname = "";
			bttBtn_first_Internalname = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Internalname = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Internalname = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Internalname = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_enter1_Internalname = "";
			bttBtn_enter1_Jsonclick = "";
			bttButton3_Internalname = "";
			bttButton3_Jsonclick = "";
			bttBtn_help1_Internalname = "";
			bttBtn_help1_Jsonclick = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char6 = "";
			cmbCObjCtrl = new GXCombobox();
			GXt_char7 = "";
			GXt_char8 = "";
			// The provider pairs hzusb__default with two buffer sets. Index 0 holds the column
			// values and null flags of the H006W2 cursor, and index 1 holds the single H006W3
			// result.
			pr_default = new DataStoreProvider(context, new hzusb__default(),
				new Object[][] {
					new Object[] {
					H006W2_A148UsbNom, H006W2_n148UsbNom, H006W2_A161UsbInd, H006W2_n161UsbInd, H006W2_A990UsbNro, H006W2_n990UsbNro, H006W2_A154UsbNom, H006W2_n154UsbNom, H006W2_A153UsbNom, H006W2_n153UsbNom,
					H006W2_A152UsbDes, H006W2_n152UsbDes, H006W2_A162UsbDat, H006W2_n162UsbDat, H006W2_A166UsbTur, H006W2_n166UsbTur, H006W2_A177SetCod, H006W2_n177SetCod, H006W2_A144TiuCod, H006W2_n144TiuCod,
					H006W2_A147UsbNom, H006W2_n147UsbNom, H006W2_A70UsbCod
					}
					, new Object[] {
					H006W3_ASubfile1_
					}
				}
			);
			// The context error code starts at 0, so later checks see only errors raised after
			// initialization.
			context.Gx_err = 0;
			// The prompt images open lookup scripts that receive the form field by its internal
			// name, so the target field must render with exactly that name.
			imgprompt_Tiucodsele_Link = "javascript:HZTipUsb(document.forms[0]._TIUCODSELE);";
			imgprompt_Undcodsele_Link = "javascript:HZUnDep(document.forms[0]._UNDCODSELE);";
		}
	}
}
