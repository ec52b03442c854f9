/*
 * Builds and initializes the web page for a transaction form that has a header record and a grid,
 * Grid1, of detail rows. ConfirmValues570 walks the posted grid rows. For each row it rebuilds the
 * control names from a zero-padded row index and moves each row's ZT_-prefixed posted values to
 * Z-prefixed keys. RenderHtmlOpenForm and RenderHtmlCloseForm57113 write the start and end of the
 * HTML page, and the closing method writes the header's Z values, the mode and the last grid index
 * as hidden fields. The InitAll and InitializeNonKey methods reset header or detail attributes and
 * send each new value to the Ajax response. initialize_properties sets control names and default
 * enabled and visible flags.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http.Server;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class tpet008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets nGXsfl_85_idx to 0 and names the row controls for suffix "0000" before the loop.
		/// It then processes rows 1 through nRC_Grid1. If nRC_Grid1 is 0 or negative, the loop body
		/// never runs and only the O29AsfNroDocu move at the end happens.
		/// </summary>
		protected void ConfirmValues570( )
		{
			nGXsfl_85_idx = 0;
			// Turns the index into a four-character, zero-padded suffix. For index 7, Str gives "
			// 7", LTrim gives "7" and PadL gives "0007", so a control is named like
			// "ASFNROSEQU_0007".
			sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_143_Internalname = "vNRCDDELETED_143_"+sGXsfl_85_idx ;
			edtAsfNroSequ_Internalname = "ASFNROSEQU_"+sGXsfl_85_idx ;
			edtAsfTipFasc_Internalname = "ASFTIPFASC_"+sGXsfl_85_idx ;
			edtAsfDatPrev_Internalname = "ASFDATPREV_"+sGXsfl_85_idx ;
			edtAsfDatEfet_Internalname = "ASFDATEFET_"+sGXsfl_85_idx ;
			edtAsfNroEdic_Internalname = "ASFNROEDIC_"+sGXsfl_85_idx ;
			edtAsfNroVolu_Internalname = "ASFNROVOLU_"+sGXsfl_85_idx ;
			edtAsfNroAno_Internalname = "ASFNROANO_"+sGXsfl_85_idx ;
			edtAsfDesPeri_Internalname = "ASFDESPERI_"+sGXsfl_85_idx ;
			edtAsfNroUltD_Internalname = "ASFNROULTD_"+sGXsfl_85_idx ;
			edtAsfDatDesc_Internalname = "ASFDATDESC_"+sGXsfl_85_idx ;
			edtAsfCampo1L_Internalname = "ASFCAMPO1L_"+sGXsfl_85_idx ;
			edtAsfCampo2L_Internalname = "ASFCAMPO2L_"+sGXsfl_85_idx ;
			edtAsfIndFasc_Internalname = "ASFINDFASC_"+sGXsfl_85_idx ;
			edtAsfIndAuse_Internalname = "ASFINDAUSE_"+sGXsfl_85_idx ;
			edtAsfNroDocu_Internalname = "ASFNRODOCU_"+sGXsfl_85_idx ;
			// With nRC_Grid1 = 3, the index goes 1, 2, 3, and rows 0001, 0002 and 0003 are
			// handled. After the loop, nGXsfl_85_idx equals nRC_Grid1.
			while ( nGXsfl_85_idx < nRC_Grid1 )
			{
				// The index is incremented before use, so row numbering inside the loop starts at
				// 1, not 0.
				nGXsfl_85_idx++;
				sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
				edtavnRcdDeleted_143_Internalname = "vNRCDDELETED_143_"+sGXsfl_85_idx ;
				edtAsfNroSequ_Internalname = "ASFNROSEQU_"+sGXsfl_85_idx ;
				edtAsfTipFasc_Internalname = "ASFTIPFASC_"+sGXsfl_85_idx ;
				edtAsfDatPrev_Internalname = "ASFDATPREV_"+sGXsfl_85_idx ;
				edtAsfDatEfet_Internalname = "ASFDATEFET_"+sGXsfl_85_idx ;
				edtAsfNroEdic_Internalname = "ASFNROEDIC_"+sGXsfl_85_idx ;
				edtAsfNroVolu_Internalname = "ASFNROVOLU_"+sGXsfl_85_idx ;
				edtAsfNroAno_Internalname = "ASFNROANO_"+sGXsfl_85_idx ;
				edtAsfDesPeri_Internalname = "ASFDESPERI_"+sGXsfl_85_idx ;
				edtAsfNroUltD_Internalname = "ASFNROULTD_"+sGXsfl_85_idx ;
				edtAsfDatDesc_Internalname = "ASFDATDESC_"+sGXsfl_85_idx ;
				edtAsfCampo1L_Internalname = "ASFCAMPO1L_"+sGXsfl_85_idx ;
				edtAsfCampo2L_Internalname = "ASFCAMPO2L_"+sGXsfl_85_idx ;
				edtAsfIndFasc_Internalname = "ASFINDFASC_"+sGXsfl_85_idx ;
				edtAsfIndAuse_Internalname = "ASFINDAUSE_"+sGXsfl_85_idx ;
				edtAsfNroDocu_Internalname = "ASFNRODOCU_"+sGXsfl_85_idx ;
				// Each pair of calls copies the row's posted ZT_ value into the matching Z key and
				// then deletes the ZT_ entry. Afterwards the value exists only under the
				// Z-prefixed name for that row suffix.
				ChangePostValue( "Z31AsfNroSequ_"+sGXsfl_85_idx, cgiGet( "ZT_Z31AsfNroSequ_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z31AsfNroSequ_"+sGXsfl_85_idx);
				ChangePostValue( "Z34AsfTipFasc_"+sGXsfl_85_idx, cgiGet( "ZT_Z34AsfTipFasc_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z34AsfTipFasc_"+sGXsfl_85_idx);
				ChangePostValue( "Z27AsfIndFasc_"+sGXsfl_85_idx, cgiGet( "ZT_Z27AsfIndFasc_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z27AsfIndFasc_"+sGXsfl_85_idx);
				ChangePostValue( "Z24AsfDatPrev_"+sGXsfl_85_idx, cgiGet( "ZT_Z24AsfDatPrev_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z24AsfDatPrev_"+sGXsfl_85_idx);
				ChangePostValue( "Z23AsfDatEfet_"+sGXsfl_85_idx, cgiGet( "ZT_Z23AsfDatEfet_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z23AsfDatEfet_"+sGXsfl_85_idx);
				ChangePostValue( "Z30AsfNroEdic_"+sGXsfl_85_idx, cgiGet( "ZT_Z30AsfNroEdic_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z30AsfNroEdic_"+sGXsfl_85_idx);
				ChangePostValue( "Z33AsfNroVolu_"+sGXsfl_85_idx, cgiGet( "ZT_Z33AsfNroVolu_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z33AsfNroVolu_"+sGXsfl_85_idx);
				ChangePostValue( "Z28AsfNroAno_"+sGXsfl_85_idx, cgiGet( "ZT_Z28AsfNroAno_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z28AsfNroAno_"+sGXsfl_85_idx);
				ChangePostValue( "Z25AsfDesPeri_"+sGXsfl_85_idx, cgiGet( "ZT_Z25AsfDesPeri_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z25AsfDesPeri_"+sGXsfl_85_idx);
				ChangePostValue( "Z32AsfNroUltD_"+sGXsfl_85_idx, cgiGet( "ZT_Z32AsfNroUltD_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z32AsfNroUltD_"+sGXsfl_85_idx);
				ChangePostValue( "Z22AsfDatDesc_"+sGXsfl_85_idx, cgiGet( "ZT_Z22AsfDatDesc_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z22AsfDatDesc_"+sGXsfl_85_idx);
				ChangePostValue( "Z20AsfCampo1L_"+sGXsfl_85_idx, cgiGet( "ZT_Z20AsfCampo1L_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z20AsfCampo1L_"+sGXsfl_85_idx);
				ChangePostValue( "Z21AsfCampo2L_"+sGXsfl_85_idx, cgiGet( "ZT_Z21AsfCampo2L_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z21AsfCampo2L_"+sGXsfl_85_idx);
				ChangePostValue( "Z26AsfIndAuse_"+sGXsfl_85_idx, cgiGet( "ZT_Z26AsfIndAuse_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z26AsfIndAuse_"+sGXsfl_85_idx);
				ChangePostValue( "Z29AsfNroDocu_"+sGXsfl_85_idx, cgiGet( "ZT_Z29AsfNroDocu_"+sGXsfl_85_idx)) ;
				DeletePostValue( "ZT_Z29AsfNroDocu_"+sGXsfl_85_idx);
			}
			// Does the same move once for the form-level value: T29AsfNroDocu becomes
			// O29AsfNroDocu and is then removed.
			ChangePostValue( "O29AsfNroDocu", cgiGet( "T29AsfNroDocu")) ;
			DeletePostValue( "T29AsfNroDocu");
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		protected void RenderHtmlOpenForm( )
		{
			// The page title is fixed text and does not depend on the record being shown.
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "Assinaturas: Fascículos") ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is not empty, so relative links resolve
			// against that URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// Style sheets and the form's own script sources are registered here, before the
			// device-specific scripts below.
			define_styles( ) ;
			// Non-smart devices get two general scripts, while smart devices get the SD set. Both
			// branches end with gxcfg.js.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxgral.js", "?46473");
				context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			else
			{
				context.AddJavascriptSource("gxapiSD.js", "?46473");
				context.AddJavascriptSource("gxfxSD.js", "?46473");
				context.AddJavascriptSource("gxtypesSD.js", "?46473");
				context.AddJavascriptSource("gxpopupSD.js", "?46473");
				context.AddJavascriptSource("gxfrmutlSD.js", "?46473");
				context.AddJavascriptSource("gxgridSD.js", "?46473");
				context.AddJavascriptSource("JavaScripTableSD.js", "?46473");
				context.AddJavascriptSource("rijndaelSD.js", "?46473");
				context.AddJavascriptSource("gxgralSD.js", "?46473");
				context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			// The calendar scripts are added for every device type, after the device-specific set.
			context.AddJavascriptSource("calendar.js", "?46473");
			context.AddJavascriptSource("calendar-setup.js", "?46473");
			context.AddJavascriptSource("calendar-pt.js", "?46473");
			context.CloseHtmlHeader();
			// The condition 1==0 is always false, so FormProcess always gets the second literal.
			// That literal holds the keyboard handlers attached to the body tag.
			FormProcess = ((1==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" : " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"") ;
			context.WriteHtmlText( "<body") ;
			// The body starts fully transparent through an inline opacity style.
			context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to tpet008.aspx. Its query string holds A57AssNro and the
			// right-trimmed A11AexNroExer, each URL-encoded and joined by a comma. For example, 12
			// and "A1  " give "?12,A1".
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tpet008.aspx") +"?"+UrlEncode("" +A57AssNro) + "," + UrlEncode(StringUtil.RTrim(A11AexNroExer)) +"\" class=\"Form\">") ;
			// These three hidden fields are written empty.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		protected void RenderHtmlCloseForm57113( )
		{
			// The header's Z values go into hidden fields. Numbers are formatted by NToC with ","
			// as the decimal separator and no thousands separator, then left-trimmed.
			GxWebStd.gx_hidden_field( context, "Z57AssNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z11AexNroExer", StringUtil.RTrim( Z11AexNroExer));
			// Dates are written with DToC using "/" as the separator.
			GxWebStd.gx_hidden_field( context, "Z8AexDatInic", context.localUtil.DToC( Z8AexDatInic, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z7AexDatFimR", context.localUtil.DToC( Z7AexDatFimR, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z13AexQtdParc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z13AexQtdParc), 3, 0, ",", "")));
			// The total keeps two decimals. A value of 1234.5 is written as "1234,50".
			GxWebStd.gx_hidden_field( context, "Z14AexValTota", StringUtil.LTrim( StringUtil.NToC( Z14AexValTota, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z12AexQtdMese", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z12AexQtdMese), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The field named nRC_Grid1 takes the current value of nGXsfl_85_idx. That is the last
			// grid index reached, not the nRC_Grid1 field.
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_85_idx), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PERNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The key, component, command and state outputs are written before the closing form
			// tag, so they fall inside the form.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			// The page's own scripts are added after the form closes and before the body closes.
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Clears the header's non-key attributes. Dates go to DateTime.MinValue and numbers to 0.
		/// After each assignment, the new value is sent to the Ajax response so the client shows
		/// the same value; dates use the "99/99/9999" picture.
		/// </summary>
		protected void InitializeNonKey57113( )
		{
			A8AexDatInic = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8AexDatInic", context.localUtil.Format(A8AexDatInic, "99/99/9999"));
			A7AexDatFimR = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7AexDatFimR", context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
			A13AexQtdParc = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13AexQtdParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A13AexQtdParc), 3, 0)));
			A14AexValTota = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14AexValTota", StringUtil.LTrim( StringUtil.Str( A14AexValTota, 10, 2)));
			A12AexQtdMese = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12AexQtdMese", StringUtil.LTrim( StringUtil.Str( (decimal)(A12AexQtdMese), 3, 0)));
		}

		/// <summary>
		/// Resets only the non-key header attributes. A57AssNro and A11AexNroExer keep their
		/// values.
		/// </summary>
		protected void InitAll57113( )
		{
			InitializeNonKey57113( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Clears one detail row's non-key attributes in the same way: numbers to 0, strings to "",
		/// dates to DateTime.MinValue. Each value is pushed to the Ajax response.
		/// </summary>
		protected void InitializeNonKey57143( )
		{
			A24AsfDatPrev = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24AsfDatPrev", context.localUtil.Format(A24AsfDatPrev, "99/99/9999"));
			A23AsfDatEfet = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23AsfDatEfet", context.localUtil.Format(A23AsfDatEfet, "99/99/9999"));
			A30AsfNroEdic = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30AsfNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A30AsfNroEdic), 5, 0)));
			A33AsfNroVolu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33AsfNroVolu", A33AsfNroVolu);
			A28AsfNroAno = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28AsfNroAno", StringUtil.LTrim( StringUtil.Str( (decimal)(A28AsfNroAno), 4, 0)));
			A25AsfDesPeri = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25AsfDesPeri", A25AsfDesPeri);
			A32AsfNroUltD = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32AsfNroUltD", StringUtil.LTrim( StringUtil.Str( (decimal)(A32AsfNroUltD), 3, 0)));
			A22AsfDatDesc = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22AsfDatDesc", context.localUtil.Format(A22AsfDatDesc, "99/99/9999"));
			A20AsfCampo1L = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20AsfCampo1L", A20AsfCampo1L);
			A21AsfCampo2L = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21AsfCampo2L", A21AsfCampo2L);
			A26AsfIndAuse = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26AsfIndAuse", A26AsfIndAuse);
			A29AsfNroDocu = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29AsfNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A29AsfNroDocu), 6, 0)));
			// Unlike the other string fields, A27AsfIndFasc defaults to "N", not to an empty
			// string.
			A27AsfIndFasc = "N";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27AsfIndFasc", A27AsfIndFasc);
			// O29AsfNroDocu takes the just-reset A29AsfNroDocu, which is 0. A29AsfNroDocu is then
			// sent to the response a second time.
			O29AsfNroDocu = A29AsfNroDocu;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29AsfNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A29AsfNroDocu), 6, 0)));
		}

		/// <summary>
		/// Resets the detail row's key attributes first, A31AsfNroSequ to 0 and A34AsfTipFasc to
		/// "NO", and then calls the non-key reset.
		/// </summary>
		protected void InitAll57143( )
		{
			A31AsfNroSequ = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31AsfNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A31AsfNroSequ), 3, 0)));
			A34AsfTipFasc = "NO";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34AsfTipFasc", A34AsfTipFasc);
			InitializeNonKey57143( ) ;
		}

		/// <summary>
		/// Replaces A27AsfIndFasc with i27AsfIndFasc and sends the result to the response. This
		/// overrides the "N" that InitializeNonKey57143 sets.
		/// </summary>
		protected void StandaloneModalInsert57143( )
		{
			A27AsfIndFasc = i27AsfIndFasc;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27AsfIndFasc", A27AsfIndFasc);
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1042300");
			AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
			idxLst = 1;
			// Form.Jscriptsrc is read with 1-based indexes from 1 to Count. An empty collection
			// adds no scripts.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each entry is right-trimmed before it is registered.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?9293618");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// Registers the Portuguese message script and the page's own script.
			// RenderHtmlCloseForm57113 calls this after the form has closed.
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tpet008.js", "?9293618");
		}

		/// <summary>
		/// Restores the Enabled flags of three grid columns from the defedt values and sends each
		/// one to the client. The properties go to whichever internal names those controls
		/// currently hold, and those names carry the row suffix last set from nGXsfl_85_idx.
		/// </summary>
		protected void init_level_properties143( )
		{
			edtAsfNroDocu_Enabled = defedtAsfNroDocu_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroDocu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroDocu_Enabled), 5, 0)));
			edtAsfTipFasc_Enabled = defedtAsfTipFasc_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfTipFasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfTipFasc_Enabled), 5, 0)));
			edtAsfNroSequ_Enabled = defedtAsfNroSequ_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroSequ_Enabled), 5, 0)));
		}

		/// <summary>
		/// Assigns the fixed internal names of the header controls, buttons, tables, form and grid.
		/// Header controls have no row suffix, unlike the grid columns named in ConfirmValues570.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtAssNro_Internalname = "ASSNRO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtPerDesAbre_Internalname = "PERDESABRE";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtPerDesLong_Internalname = "PERDESLONG";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtPerNroIssn_Internalname = "PERNROISSN";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtPrdCod_Internalname = "PRDCOD";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtAexNroExer_Internalname = "AEXNROEXER";
			bttBtn_get_Internalname = "BTN_GET";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtAexDatInic_Internalname = "AEXDATINIC";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtAexDatFimR_Internalname = "AEXDATFIMR";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtAssDatInic_Internalname = "ASSDATINIC";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtAexQtdParc_Internalname = "AEXQTDPARC";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtAexValTota_Internalname = "AEXVALTOTA";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtAssIndCanc_Internalname = "ASSINDCANC";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtAexQtdMese_Internalname = "AEXQTDMESE";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Calls init_default_properties before setting any flags, so the internal names exist
		/// first. It then sets defaults: Jsonclick to empty, Enabled and Visible to 1 or 0. Among
		/// the grid columns, only AsfTipFasc starts at 0. Among the header fields, AssNro,
		/// PerDesAbre, PerDesLong, PerNroIssn, PrdCod, AexNroExer, AssDatInic and AssIndCanc start
		/// at 0.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtAsfNroDocu_Jsonclick = "";
			edtAsfIndAuse_Jsonclick = "";
			edtAsfIndFasc_Jsonclick = "";
			edtAsfCampo2L_Jsonclick = "";
			edtAsfCampo1L_Jsonclick = "";
			edtAsfDatDesc_Jsonclick = "";
			edtAsfNroUltD_Jsonclick = "";
			edtAsfDesPeri_Jsonclick = "";
			edtAsfNroAno_Jsonclick = "";
			edtAsfNroVolu_Jsonclick = "";
			edtAsfNroEdic_Jsonclick = "";
			edtAsfDatEfet_Jsonclick = "";
			edtAsfDatPrev_Jsonclick = "";
			edtAsfTipFasc_Jsonclick = "";
			edtAsfNroSequ_Jsonclick = "";
			edtavnRcdDeleted_143_Jsonclick = "";
			subGrid1_Class = "Grid";
			edtAsfNroDocu_Enabled = 1;
			edtAsfIndAuse_Enabled = 1;
			edtAsfIndFasc_Enabled = 1;
			edtAsfCampo2L_Enabled = 1;
			edtAsfCampo1L_Enabled = 1;
			edtAsfDatDesc_Enabled = 1;
			edtAsfNroUltD_Enabled = 1;
			edtAsfDesPeri_Enabled = 1;
			edtAsfNroAno_Enabled = 1;
			edtAsfNroVolu_Enabled = 1;
			edtAsfNroEdic_Enabled = 1;
			edtAsfDatEfet_Enabled = 1;
			edtAsfDatPrev_Enabled = 1;
			// AsfTipFasc is the only grid column whose Enabled starts at 0.
			edtAsfTipFasc_Enabled = 0;
			edtAsfNroSequ_Enabled = 1;
			edtavnRcdDeleted_143_Enabled = 1;
			subGrid1_Backcolorstyle = 2;
			edtAexQtdMese_Jsonclick = "";
			edtAexQtdMese_Enabled = 1;
			edtAssIndCanc_Jsonclick = "";
			// AssIndCanc and AssDatInic are set to 0 here, while the other header dates and
			// amounts stay at 1.
			edtAssIndCanc_Enabled = 0;
			edtAexValTota_Jsonclick = "";
			edtAexValTota_Enabled = 1;
			edtAexQtdParc_Jsonclick = "";
			edtAexQtdParc_Enabled = 1;
			edtAssDatInic_Jsonclick = "";
			edtAssDatInic_Enabled = 0;
			edtAexDatFimR_Jsonclick = "";
			edtAexDatFimR_Enabled = 1;
			edtAexDatInic_Jsonclick = "";
			edtAexDatInic_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtAexNroExer_Jsonclick = "";
			// The exercise number and the fields before it in the layout are set to 0. The BTN_GET
			// button stays enabled and visible.
			edtAexNroExer_Enabled = 0;
			edtPrdCod_Jsonclick = "";
			edtPrdCod_Enabled = 0;
			edtPerNroIssn_Jsonclick = "";
			edtPerNroIssn_Enabled = 0;
			edtPerDesLong_Jsonclick = "";
			edtPerDesLong_Enabled = 0;
			edtPerDesAbre_Jsonclick = "";
			edtPerDesAbre_Enabled = 0;
			edtAssNro_Jsonclick = "";
			edtAssNro_Enabled = 0;
			bttBtn_help_Visible = 1;
			bttBtn_delete_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_check_Enabled = 1;
			bttBtn_check_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

	}
}
