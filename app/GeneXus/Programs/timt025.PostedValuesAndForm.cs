/*
 * Reads one posted row of the page's grid back from the HTTP request into the page's attribute
 * fields, checks two numeric ranges and one date, and echoes each value and each control's Enabled
 * state into the Ajax response. ReadRow3M16 and ConfirmValues3M0 share the row counter
 * nGXsfl_49_idx and build every per-row control name from it as a four-digit suffix.
 * ConfirmValues3M0 walks rows 1..nRC_Grid1 and copies each "ZT_" posted old value onto its "Z"
 * key, and ReadRow3M16 later reads those "Z" keys. assign_properties_default snapshots some
 * Enabled states. RenderHtmlHeaders and RenderHtmlOpenForm write the page head, the scripts, the
 * body tag and the post form, whose action carries A258DocNro.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class timt025 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the next row, not a given one: it increments the shared nGXsfl_49_idx before
		/// building names, so the counter must hold the previous row's number (0 before the first
		/// row) and the method is called once per row in order.
		/// </summary>
		protected void ReadRow3M16( )
		{
			nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
			// Example: an index of 7 gives Str "   7", LTrim "7" and PadL to 4 with "0" "0007", so
			// the controls of this row are named like "RESNROSEQ_0007".
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
			edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx;
			edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx;
			imgprompt_729_Internalname = "PROMPT_729_"+sGXsfl_49_idx;
			edtResDscEspe_Internalname = "RESDSCESPE_"+sGXsfl_49_idx;
			cmbResIndOrig_Internalname = "RESINDORIG_"+sGXsfl_49_idx;
			edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx;
			edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx;
			cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx;
			cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx;
			imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx;
			edtSetCod_Internalname = "SETCOD_"+sGXsfl_49_idx;
			// Each control's Enabled state comes back as the posted value "<name>Enabled", is
			// parsed with CToN and is sent again through ajax_rsp_assign_prop, so the client keeps
			// the same enabled or disabled state for this row.
			edtResNroSeq_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESNROSEQ_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroSeq_Enabled), 5, 0)));
			edtResNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESNROVOLU_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroVolu_Enabled), 5, 0)));
			edtResDscEspe_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESDSCESPE_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDscEspe_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResDscEspe_Enabled), 5, 0)));
			cmbResIndOrig.Enabled = (int)(context.localUtil.CToN( cgiGet( "RESINDORIG_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndOrig_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndOrig.Enabled), 5, 0)));
			edtResDatSoli_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESDATSOLI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatSoli_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResDatSoli_Enabled), 5, 0)));
			edtResDatVali_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESDATVALI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResDatVali_Enabled), 5, 0)));
			cmbResIndAvis.Enabled = (int)(context.localUtil.CToN( cgiGet( "RESINDAVIS_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndAvis_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndAvis.Enabled), 5, 0)));
			cmbResIndCanc.Enabled = (int)(context.localUtil.CToN( cgiGet( "RESINDCANC_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndCanc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndCanc.Enabled), 5, 0)));
			edtUsbCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBCOD_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
			edtUsbNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBNOM_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNom_Enabled), 5, 0)));
			edtSetCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "SETCOD_"+sGXsfl_49_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSetCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSetCod_Enabled), 5, 0)));
			// The two prompt links are copied as posted strings, with no parsing.
			imgprompt_729_Link = cgiGet( "PROMPT_729_"+sGXsfl_49_idx+"Link");
			imgprompt_787_Link = cgiGet( "PROMPT_787_"+sGXsfl_49_idx+"Link");
			// Allowed range is 0..999999, which matches the six-digit width used when echoing
			// (Str(...,6,0)); posted "-1" or "1000000" fail. On failure a GXM_badnum message is
			// queued against RESNROSEQ, AnyError and wbErr are set, focus moves to the field and
			// the value becomes 0.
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
				// The in-range value is parsed again and cast to int, which in C# truncates toward
				// zero, so "12.7" would store 12.
				A727ResNroSeq = (int)(context.localUtil.CToN( cgiGet( edtResNroSeq_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
			}
			// Same 0..999999 check and error handling as ResNroSeq above, with the message tied to
			// RESNROVOLU.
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
			// The free-text field is taken as posted, with no range or format check here.
			A1129ResDscEspe = cgiGet( edtResDscEspe_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1129ResDscEspe", A1129ResDscEspe);
			// The combo gets its Name and CurrentValue from the posted value, and the attribute
			// gets the same string. n1012ResIndOrig is cleared alongside, as n779SetCod is for
			// SetCod further down.
			cmbResIndOrig.Name = cmbResIndOrig_Internalname;
			cmbResIndOrig.CurrentValue = cgiGet( cmbResIndOrig_Internalname);
			A1012ResIndOrig = cgiGet( cmbResIndOrig_Internalname);
			n1012ResIndOrig = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1012ResIndOrig", A1012ResIndOrig);
			// ResDatSoli is parsed with CToD format 2 and no VCDate check, unlike ResDatVali
			// below. It is echoed back in "99/99/9999" form.
			A723ResDatSoli = context.localUtil.CToD( cgiGet( edtResDatSoli_Internalname), 2);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
			// A zero from VCDate counts as an invalid date. A GXM_faildate message naming "Data
			// validade" is queued, AnyError and wbErr are set, focus moves to the field, and the
			// attribute becomes DateTime.MinValue, which is echoed formatted.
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
			// Both combos follow the same pattern as ResIndOrig, but no n-flag is cleared for
			// them.
			cmbResIndAvis.Name = cmbResIndAvis_Internalname;
			cmbResIndAvis.CurrentValue = cgiGet( cmbResIndAvis_Internalname);
			A725ResIndAvis = cgiGet( cmbResIndAvis_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
			cmbResIndCanc.Name = cmbResIndCanc_Internalname;
			cmbResIndCanc.CurrentValue = cgiGet( cmbResIndCanc_Internalname);
			A726ResIndCanc = cgiGet( cmbResIndCanc_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
			// The code is upper-cased before it is stored, so a posted "ab1" becomes "AB1".
			// O787UsbCod read later in this method holds the row's posted old value for
			// comparison.
			A787UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
			A786UsbNom = cgiGet( edtUsbNom_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
			// SetCod is parsed and cast to int with no range check, unlike ResNroSeq and
			// ResNroVolu.
			A779SetCod = (int)(context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", "."));
			n779SetCod = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
			// GXCCtl is reused as a scratch key name. Each Z value is read from a hidden field
			// named after it plus the row suffix. Z dates use CToD format 0, while the visible
			// date fields use format 2.
			GXCCtl = "Z727ResNroSeq_" + sGXsfl_49_idx;
			Z727ResNroSeq = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z723ResDatSoli_" + sGXsfl_49_idx;
			Z723ResDatSoli = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z1012ResIndOrig_" + sGXsfl_49_idx;
			Z1012ResIndOrig = cgiGet( GXCCtl);
			GXCCtl = "Z729ResNroVolu_" + sGXsfl_49_idx;
			Z729ResNroVolu = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z725ResIndAvis_" + sGXsfl_49_idx;
			Z725ResIndAvis = cgiGet( GXCCtl);
			GXCCtl = "Z726ResIndCanc_" + sGXsfl_49_idx;
			Z726ResIndCanc = cgiGet( GXCCtl);
			GXCCtl = "Z724ResDatVali_" + sGXsfl_49_idx;
			Z724ResDatVali = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z728ResNroTomo_" + sGXsfl_49_idx;
			Z728ResNroTomo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z721ResCampo1L_" + sGXsfl_49_idx;
			Z721ResCampo1L = cgiGet( GXCCtl);
			GXCCtl = "Z722ResCodUnid_" + sGXsfl_49_idx;
			Z722ResCodUnid = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z787UsbCod_" + sGXsfl_49_idx;
			Z787UsbCod = cgiGet( GXCCtl);
			// ResNroTomo, ResCampo1L and ResCodUnid have no visible input in this row, so their
			// current A values are taken from the same Z hidden fields and start equal to the Z
			// values.
			GXCCtl = "Z728ResNroTomo_" + sGXsfl_49_idx;
			A728ResNroTomo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z721ResCampo1L_" + sGXsfl_49_idx;
			A721ResCampo1L = cgiGet( GXCCtl);
			GXCCtl = "Z722ResCodUnid_" + sGXsfl_49_idx;
			A722ResCodUnid = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// This is the per-row "O787UsbCod_" key. ConfirmValues3M0 sets a separate form-level
			// "O787UsbCod" key with no suffix.
			GXCCtl = "O787UsbCod_" + sGXsfl_49_idx;
			O787UsbCod = cgiGet( GXCCtl);
			// The three row markers nRcdDeleted_16, nRcdExists_16 and nIsMod_16 are restored as
			// shorts from hidden fields with the row suffix, so their values survive the round
			// trip.
			GXCCtl = "nRcdDeleted_16_" + sGXsfl_49_idx;
			nRcdDeleted_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_16_" + sGXsfl_49_idx;
			nRcdExists_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_16_" + sGXsfl_49_idx;
			nIsMod_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Snapshots the current Enabled values of five controls only (ResIndCanc, ResIndAvis,
		/// ResDatSoli, ResIndOrig, ResNroSeq) into the def* fields. The other editable columns get
		/// no default copy here.
		/// </summary>
		protected void assign_properties_default( )
		{
			defcmbResIndCanc_Enabled = cmbResIndCanc.Enabled;
			defcmbResIndAvis_Enabled = cmbResIndAvis.Enabled;
			defedtResDatSoli_Enabled = edtResDatSoli_Enabled;
			defcmbResIndOrig_Enabled = cmbResIndOrig.Enabled;
			defedtResNroSeq_Enabled = edtResNroSeq_Enabled;
		}

		/// <summary>
		/// Starts the counter at 0 and sets names for row "0000", then loops over rows
		/// 1..nRC_Grid1. If nRC_Grid1 is 0 or less the loop does not run. Otherwise the counter is
		/// left at nRC_Grid1, so it must be reset before ReadRow3M16 reads rows from the start.
		/// </summary>
		protected void ConfirmValues3M0( )
		{
			nGXsfl_49_idx = 0;
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
			edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx;
			edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx;
			imgprompt_729_Internalname = "PROMPT_729_"+sGXsfl_49_idx;
			edtResDscEspe_Internalname = "RESDSCESPE_"+sGXsfl_49_idx;
			cmbResIndOrig_Internalname = "RESINDORIG_"+sGXsfl_49_idx;
			edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx;
			edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx;
			cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx;
			cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx;
			imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx;
			edtSetCod_Internalname = "SETCOD_"+sGXsfl_49_idx;
			while ( nGXsfl_49_idx < nRC_Grid1 )
			{
				// The names are rebuilt inside the loop exactly as ReadRow3M16 builds them,
				// keeping the two methods on the same row suffix.
				nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
				sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
				edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx;
				edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx;
				imgprompt_729_Internalname = "PROMPT_729_"+sGXsfl_49_idx;
				edtResDscEspe_Internalname = "RESDSCESPE_"+sGXsfl_49_idx;
				cmbResIndOrig_Internalname = "RESINDORIG_"+sGXsfl_49_idx;
				edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx;
				edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx;
				cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx;
				cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx;
				edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx;
				imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx;
				edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx;
				edtSetCod_Internalname = "SETCOD_"+sGXsfl_49_idx;
				// For each row, every "ZT_" posted value is copied onto its "Z" key and the "ZT_"
				// key is deleted. A later ReadRow3M16 therefore sees these values under the Z
				// names it reads. All eleven Z fields that ReadRow3M16 reads are covered.
				ChangePostValue( "Z727ResNroSeq_"+sGXsfl_49_idx, cgiGet( "ZT_Z727ResNroSeq_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z727ResNroSeq_"+sGXsfl_49_idx);
				ChangePostValue( "Z723ResDatSoli_"+sGXsfl_49_idx, cgiGet( "ZT_Z723ResDatSoli_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z723ResDatSoli_"+sGXsfl_49_idx);
				ChangePostValue( "Z1012ResIndOrig_"+sGXsfl_49_idx, cgiGet( "ZT_Z1012ResIndOrig_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z1012ResIndOrig_"+sGXsfl_49_idx);
				ChangePostValue( "Z729ResNroVolu_"+sGXsfl_49_idx, cgiGet( "ZT_Z729ResNroVolu_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z729ResNroVolu_"+sGXsfl_49_idx);
				ChangePostValue( "Z725ResIndAvis_"+sGXsfl_49_idx, cgiGet( "ZT_Z725ResIndAvis_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z725ResIndAvis_"+sGXsfl_49_idx);
				ChangePostValue( "Z726ResIndCanc_"+sGXsfl_49_idx, cgiGet( "ZT_Z726ResIndCanc_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z726ResIndCanc_"+sGXsfl_49_idx);
				ChangePostValue( "Z724ResDatVali_"+sGXsfl_49_idx, cgiGet( "ZT_Z724ResDatVali_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z724ResDatVali_"+sGXsfl_49_idx);
				ChangePostValue( "Z728ResNroTomo_"+sGXsfl_49_idx, cgiGet( "ZT_Z728ResNroTomo_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z728ResNroTomo_"+sGXsfl_49_idx);
				ChangePostValue( "Z721ResCampo1L_"+sGXsfl_49_idx, cgiGet( "ZT_Z721ResCampo1L_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z721ResCampo1L_"+sGXsfl_49_idx);
				ChangePostValue( "Z722ResCodUnid_"+sGXsfl_49_idx, cgiGet( "ZT_Z722ResCodUnid_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z722ResCodUnid_"+sGXsfl_49_idx);
				ChangePostValue( "Z787UsbCod_"+sGXsfl_49_idx, cgiGet( "ZT_Z787UsbCod_"+sGXsfl_49_idx));
				DeletePostValue( "ZT_Z787UsbCod_"+sGXsfl_49_idx);
			}
			// Runs once after the loop, for the form-level key with no row suffix: the posted
			// "T787UsbCod" value is copied onto "O787UsbCod" and then removed.
			ChangePostValue( "O787UsbCod", cgiGet( "T787UsbCod"));
			DeletePostValue( "T787UsbCod");
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the standard head tags with the form's Meta and Metaequiv values.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		/// <summary>
		/// The order matters: title, optional BASE, styles, scripts, raw header HTML and
		/// CloseHtmlHeader all go inside the head, and the body and form are written only after the
		/// header is closed.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is emitted only when sDynURL is non-empty, which makes relative links in
			// the page resolve against that URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// Script sets differ by device type, and gxcfg.js is added on both branches. The same
			// "?46473" query is passed with every script.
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
			// The three calendar scripts are added for every device type.
			context.AddJavascriptSource("calendar.js", "?46473");
			context.AddJavascriptSource("calendar-setup.js", "?46473");
			context.AddJavascriptSource("calendar-pt.js", "?46473");
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// FormProcess holds the key handlers that are attached to the body tag written below.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
			context.WriteHtmlText( "<body") ;
			// The background attribute is written only when Form.Background is non-empty after
			// RTrim, and the value goes through convertURL.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			// The body starts with opacity 0 in its inline style, and its background color comes
			// from Form.Backcolor.
			context.WriteHtmlText( " class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to timt025.aspx with A258DocNro URL-encoded as the query string.
			// onsubmit returns gx.csv.validForm(), and if that call throws, the catch returns true
			// so the form still submits.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("timt025.aspx") +"?"+UrlEncode(""+A258DocNro) +"\" class=\"Form\">") ;
			// Three event hidden fields are written empty, one per gx_hidden_field call:
			// _EventName, _EventGridId and _EventRowId.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}
	}

}
