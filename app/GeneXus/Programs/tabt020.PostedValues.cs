/*
 * Handles the posted form for a master record and its grid of child rows, Grid1, and writes the
 * page's opening and closing markup. ConfirmValues0N0 walks the posted grid rows and moves old row
 * values from the "ZT_"-prefixed keys to the "Z"-prefixed keys. ReadRow0N16 reads one row into the
 * A (current) and Z (old) fields, checks numeric ranges and dates, and echoes every value into the
 * Ajax response. Every method that touches rows shares nGXsfl_49_idx and its zero-padded text form
 * sGXsfl_49_idx, and rebuilds each control name from them. RenderHtmlOpenForm must run before
 * RenderHtmlCloseForm0N5, which writes the hidden state and closes the form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Db;
namespace GeneXus.Programs
{
	public partial class tabt020 : GXHttpHandler, IRequiresSessionState
	{
		#region Functions

		/// <summary>
		/// Resets the shared row index and then steps through posted rows 1 to nRC_Grid1. For each
		/// row it replaces ten "Z…_nnnn" values with those posted under the matching "ZT_Z…_nnnn"
		/// keys and removes the ZT_ keys. If nRC_Grid1 is zero or negative, the loop never runs and
		/// only the names for row "0000" are set.
		/// </summary>
		protected void ConfirmValues0N0( )
		{
			// Rows are numbered from 1, so starting at 0 makes the first pass of the loop handle
			// row 1.
			nGXsfl_49_idx = 0;
			// The index becomes four digits with leading zeros: for 7, Str gives "   7", LTrim
			// gives "7", and PadL gives "0007". That makes names such as "RESNROSEQ_0007".
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_16_Internalname = "vNRCDDELETED_16_"+sGXsfl_49_idx ;
			edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx ;
			edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx ;
			edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx ;
			edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx ;
			edtResNroTomo_Internalname = "RESNROTOMO_"+sGXsfl_49_idx ;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx ;
			imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx ;
			edtUsbDatVali_Internalname = "USBDATVALI_"+sGXsfl_49_idx ;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx ;
			cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx ;
			cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx ;
			// Exits with nGXsfl_49_idx equal to nRC_Grid1 when that count is positive, so the
			// shared index is left on the last row.
			while ( nGXsfl_49_idx < nRC_Grid1 )
			{
				// Increments before building names, so each pass handles the next row and never
				// row 0.
				nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
				sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
				edtavnRcdDeleted_16_Internalname = "vNRCDDELETED_16_"+sGXsfl_49_idx ;
				edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx ;
				edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx ;
				edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx ;
				edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx ;
				edtResNroTomo_Internalname = "RESNROTOMO_"+sGXsfl_49_idx ;
				edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx ;
				imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx ;
				edtUsbDatVali_Internalname = "USBDATVALI_"+sGXsfl_49_idx ;
				edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx ;
				cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx ;
				cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx ;
				// Each pair takes the value from the ZT_ key and then deletes that key.
				// ResCampo1L, ResCodUnid and UsbCod are carried over as well, even though only
				// UsbCod has an edit control in the row.
				ChangePostValue( "Z727ResNroSeq_"+sGXsfl_49_idx, cgiGet( "ZT_Z727ResNroSeq_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z727ResNroSeq_"+sGXsfl_49_idx);
				ChangePostValue( "Z723ResDatSoli_"+sGXsfl_49_idx, cgiGet( "ZT_Z723ResDatSoli_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z723ResDatSoli_"+sGXsfl_49_idx);
				ChangePostValue( "Z724ResDatVali_"+sGXsfl_49_idx, cgiGet( "ZT_Z724ResDatVali_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z724ResDatVali_"+sGXsfl_49_idx);
				ChangePostValue( "Z729ResNroVolu_"+sGXsfl_49_idx, cgiGet( "ZT_Z729ResNroVolu_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z729ResNroVolu_"+sGXsfl_49_idx);
				ChangePostValue( "Z728ResNroTomo_"+sGXsfl_49_idx, cgiGet( "ZT_Z728ResNroTomo_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z728ResNroTomo_"+sGXsfl_49_idx);
				ChangePostValue( "Z725ResIndAvis_"+sGXsfl_49_idx, cgiGet( "ZT_Z725ResIndAvis_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z725ResIndAvis_"+sGXsfl_49_idx);
				ChangePostValue( "Z726ResIndCanc_"+sGXsfl_49_idx, cgiGet( "ZT_Z726ResIndCanc_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z726ResIndCanc_"+sGXsfl_49_idx);
				ChangePostValue( "Z721ResCampo1L_"+sGXsfl_49_idx, cgiGet( "ZT_Z721ResCampo1L_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z721ResCampo1L_"+sGXsfl_49_idx);
				ChangePostValue( "Z722ResCodUnid_"+sGXsfl_49_idx, cgiGet( "ZT_Z722ResCodUnid_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z722ResCodUnid_"+sGXsfl_49_idx);
				ChangePostValue( "Z787UsbCod_"+sGXsfl_49_idx, cgiGet( "ZT_Z787UsbCod_"+sGXsfl_49_idx)) ;
				DeletePostValue( "ZT_Z787UsbCod_"+sGXsfl_49_idx);
			}
		}

		/// <summary>
		/// Writes the head's meta tags from the form's Meta and Metaequiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		/// <summary>
		/// Writes the head and the start of the body and form, in a fixed order: title, optional
		/// BASE tag, styles, scripts, closing of the header, body, form, event fields. Scripts are
		/// all registered before CloseHtmlHeader is called.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "Reservas") ;
			context.WriteHtmlTextNl( "</title>") ;
			// With an empty sDynURL no BASE tag is written, so relative links resolve against the
			// page's own address.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Smart devices get the SD script set instead of gxgral.js; gxcfg.js is added on both
			// paths.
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
			// The calendar scripts are added on both paths, ahead of the date fields such as
			// RESDATSOLI and RESDATVALI.
			context.AddJavascriptSource("calendar.js", "?46473");
			context.AddJavascriptSource("calendar-setup.js", "?46473");
			context.AddJavascriptSource("calendar-pt.js", "?46473");
			context.CloseHtmlHeader();
			// Sends keyup, keypress and keydown on the body to the client-side gx.evt handlers;
			// keydown passes null in place of the event.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// The body starts fully transparent through both the -moz-opacity and opacity styles.
			context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to tabt020.aspx. On submit it returns the result of
			// gx.csv.validForm(), and if that call throws, the catch returns true and the form
			// still submits.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt020.aspx") +"\" class=\"Form\">") ;
			// These three event fields are written empty here.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Saves the current Enabled state of the ResNroSeq field as its default value.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtResNroSeq_Enabled = edtResNroSeq_Enabled;
		}

		/// <summary>
		/// Reads one posted grid row. It first advances the shared index, so the caller must leave
		/// nGXsfl_49_idx on the previous row. For example, index 2 reads row "0003". It reads each
		/// control's "&lt;name&gt;Enabled" flag and echoes it, then parses the row's values. On a
		/// bad value it queues a message, sets AnyError to 1, moves focus to that control, sets
		/// wbErr, and stores 0 or DateTime.MinValue instead of the value.
		/// </summary>
		protected void ReadRow0N16( )
		{
			nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_16_Internalname = "vNRCDDELETED_16_"+sGXsfl_49_idx ;
			edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx ;
			edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx ;
			edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx ;
			edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx ;
			edtResNroTomo_Internalname = "RESNROTOMO_"+sGXsfl_49_idx ;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx ;
			imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx ;
			edtUsbDatVali_Internalname = "USBDATVALI_"+sGXsfl_49_idx ;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx ;
			cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx ;
			cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx ;
			// Parsed with CToN using "," and "." as the separators, then cast to int. The number
			// is sent back as text of width 5.
			edtavnRcdDeleted_16_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_16_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_16_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_16_Enabled), 5, 0)));
			edtResNroSeq_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESNROSEQ_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroSeq_Enabled), 5, 0)));
			edtResDatSoli_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESDATSOLI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatSoli_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResDatSoli_Enabled), 5, 0)));
			edtResDatVali_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESDATVALI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResDatVali_Enabled), 5, 0)));
			edtResNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESNROVOLU_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroVolu_Enabled), 5, 0)));
			edtResNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESNROTOMO_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroTomo_Enabled), 5, 0)));
			edtUsbCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBCOD_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
			edtUsbDatVali_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBDATVALI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDatVali_Enabled), 5, 0)));
			edtUsbNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBNOM_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNom_Enabled), 5, 0)));
			cmbResIndAvis.Enabled = (int)(context.localUtil.CToN( cgiGet( "RESINDAVIS_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndAvis_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndAvis.Enabled), 5, 0)));
			cmbResIndCanc.Enabled = (int)(context.localUtil.CToN( cgiGet( "RESINDCANC_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndCanc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndCanc.Enabled), 5, 0)));
			// Only the prompt image's link is read from the post; it gets no Enabled flag.
			imgprompt_787_Link = cgiGet( "PROMPT_787_"+sGXsfl_49_idx+"Link");
			// Accepts 0 to 9999; for example "-1" or "10000" raises GXM_badnum and sets the field
			// to 0. At the end of the method nRcdDeleted_16 is overwritten again from the
			// "nRcdDeleted_16_nnnn" key.
			if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_16_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_16_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_16");
				AnyError = 1;
				GX_FocusControl = edtavnRcdDeleted_16_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				nRcdDeleted_16 = 0;
			}
			else
			{
				nRcdDeleted_16 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_16_Internalname), ",", "."));
			}
			// Accepts 0 to 999999 and echoes the value at width 6; for example "1000000" gives an
			// error and A727ResNroSeq = 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtResNroSeq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtResNroSeq_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "RESNROSEQ");
				AnyError = 1;
				GX_FocusControl = edtResNroSeq_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A727ResNroSeq = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
			}
			else
			{
				A727ResNroSeq = (int)(context.localUtil.CToN( cgiGet( edtResNroSeq_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
			}
			// A result of 0 from VCDate with format 2 means the text is not a valid date. In that
			// case the field becomes DateTime.MinValue and the error message names the field.
			if ( context.localUtil.VCDate( cgiGet( edtResDatSoli_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da solicitação da reserva"}), 1, "RESDATSOLI");
				AnyError = 1;
				GX_FocusControl = edtResDatSoli_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				// The MinValue placeholder is still echoed through the same "99/99/9999" format as
				// a valid date.
				A723ResDatSoli = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
			}
			else
			{
				A723ResDatSoli = context.localUtil.CToD( cgiGet( edtResDatSoli_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
			}
			if ( context.localUtil.VCDate( cgiGet( edtResDatVali_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data validade"}), 1, "RESDATVALI");
				AnyError = 1;
				GX_FocusControl = edtResDatVali_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A724ResDatVali = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724ResDatVali", context.localUtil.Format(A724ResDatVali, "99/99/9999"));
			}
			else
			{
				A724ResDatVali = context.localUtil.CToD( cgiGet( edtResDatVali_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724ResDatVali", context.localUtil.Format(A724ResDatVali, "99/99/9999"));
			}
			// Same range as the sequence number, 0 to 999999, shown at width 6.
			if ( ( ( context.localUtil.CToN( cgiGet( edtResNroVolu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtResNroVolu_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "RESNROVOLU");
				AnyError = 1;
				GX_FocusControl = edtResNroVolu_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A729ResNroVolu = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
			}
			else
			{
				A729ResNroVolu = (int)(context.localUtil.CToN( cgiGet( edtResNroVolu_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
			}
			// Narrower range of 0 to 99, held in a short and echoed at width 2; for example "100"
			// gives an error and A728ResNroTomo = 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtResNroTomo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtResNroTomo_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "RESNROTOMO");
				AnyError = 1;
				GX_FocusControl = edtResNroTomo_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A728ResNroTomo = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728ResNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A728ResNroTomo), 2, 0)));
			}
			else
			{
				A728ResNroTomo = (short)(context.localUtil.CToN( cgiGet( edtResNroTomo_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728ResNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A728ResNroTomo), 2, 0)));
			}
			// The user code is upper-cased and has no range or format check. The user's date and
			// name that follow are also read without checks.
			A787UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
			A934UsbDatVali = context.localUtil.CToD( cgiGet( edtUsbDatVali_Internalname), 2);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
			A786UsbNom = cgiGet( edtUsbNom_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
			// Each combo gets its row-specific name before its current value is set. The same
			// posted text also goes into the attribute A725ResIndAvis or A726ResIndCanc.
			cmbResIndAvis.Name = cmbResIndAvis_Internalname;
			cmbResIndAvis.CurrentValue = cgiGet( cmbResIndAvis_Internalname);
			A725ResIndAvis = cgiGet( cmbResIndAvis_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
			cmbResIndCanc.Name = cmbResIndCanc_Internalname;
			cmbResIndCanc.CurrentValue = cgiGet( cmbResIndCanc_Internalname);
			A726ResIndCanc = cgiGet( cmbResIndCanc_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
			// Old values come from the hidden "Z…_nnnn" keys that ConfirmValues0N0 fills. The Z
			// dates are parsed with format 0, whereas the visible date fields use format 2.
			GXCCtl = "Z727ResNroSeq_" + sGXsfl_49_idx;
			Z727ResNroSeq = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z723ResDatSoli_" + sGXsfl_49_idx;
			Z723ResDatSoli = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z724ResDatVali_" + sGXsfl_49_idx;
			Z724ResDatVali = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z729ResNroVolu_" + sGXsfl_49_idx;
			Z729ResNroVolu = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z728ResNroTomo_" + sGXsfl_49_idx;
			Z728ResNroTomo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z725ResIndAvis_" + sGXsfl_49_idx;
			Z725ResIndAvis = cgiGet( GXCCtl);
			GXCCtl = "Z726ResIndCanc_" + sGXsfl_49_idx;
			Z726ResIndCanc = cgiGet( GXCCtl);
			GXCCtl = "Z721ResCampo1L_" + sGXsfl_49_idx;
			Z721ResCampo1L = cgiGet( GXCCtl);
			GXCCtl = "Z722ResCodUnid_" + sGXsfl_49_idx;
			Z722ResCodUnid = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z787UsbCod_" + sGXsfl_49_idx;
			Z787UsbCod = cgiGet( GXCCtl);
			// ResCampo1L and ResCodUnid have no visible control in the row. Their current A values
			// are read from the same Z keys, so they match the old values.
			GXCCtl = "Z721ResCampo1L_" + sGXsfl_49_idx;
			A721ResCampo1L = cgiGet( GXCCtl);
			GXCCtl = "Z722ResCodUnid_" + sGXsfl_49_idx;
			A722ResCodUnid = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// Row status flags read from hidden per-row keys: deleted, exists, and modified.
			GXCCtl = "nRcdDeleted_16_" + sGXsfl_49_idx;
			nRcdDeleted_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_16_" + sGXsfl_49_idx;
			nRcdExists_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_16_" + sGXsfl_49_idx;
			nIsMod_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Writes hidden fields for the master record's old values and the page flags, then the
		/// per-page state, then closes the form, body and html. include_jscripts runs after the
		/// form is closed and before the body is closed.
		/// </summary>
		protected void RenderHtmlCloseForm0N5( )
		{
			// Numbers are written with NToC at fixed widths and left-trimmed; text values are
			// right-trimmed.
			GxWebStd.gx_hidden_field(context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "Z242DocDesL1Ti", StringUtil.RTrim( Z242DocDesL1Ti));
			GxWebStd.gx_hidden_field(context, "Z240DocDesEqui", StringUtil.RTrim( Z240DocDesEqui));
			GxWebStd.gx_hidden_field(context, "Z256DocNomL1Au", StringUtil.RTrim( Z256DocNomL1Au));
			GxWebStd.gx_hidden_field(context, "Z254DocNomCong", StringUtil.RTrim( Z254DocNomCong));
			GxWebStd.gx_hidden_field(context, "Z264DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "Z863TidCod", StringUtil.RTrim( Z863TidCod));
			GxWebStd.gx_hidden_field(context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// The mode is written under two names, Mode and vMODE.
			GxWebStd.gx_hidden_field(context, "Mode", StringUtil.RTrim( Gx_mode));
			// The row count is taken from the current value of nGXsfl_49_idx. It goes under the
			// same name, nRC_Grid1, as the count that bounds the loop in ConfirmValues0N0. For
			// example, after five rows the index is 5 and "5" is written.
			GxWebStd.gx_hidden_field(context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_49_idx), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "vMODE", StringUtil.RTrim( Gx_mode));
			// The last rows' ResCampo1L and ResCodUnid, and the SetCod value, are also written as
			// page-level hidden fields.
			GxWebStd.gx_hidden_field(context, "RESCAMPO1L", StringUtil.RTrim( A721ResCampo1L));
			GxWebStd.gx_hidden_field(context, "RESCODUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A722ResCodUnid), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "SETCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "GX_FocusControl", GX_FocusControl);
			// These four calls run after all hidden fields and before "</form>", so their output
			// stays inside the form.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		#endregion
	}
}
