/*
 * Reads one posted row of grid 85 back from the HTTP form into the class's fields, and echoes each
 * value to the Ajax response. ReadRow57143 advances the shared row index and builds each control's
 * per-row name from it. It then reads each control's Enabled flag, validates and converts the
 * edited values (numeric ranges and dates), and finally loads the Z- and O-prefixed hidden values
 * and the row-state flags for that row. A failed check queues a message, sets AnyError and wbErr,
 * moves focus to the field and stores zero or DateTime.MinValue, and reading carries on.
 * assign_properties_default copies three of those Enabled values into def-prefixed fields.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Web;
namespace GeneXus.Programs {
	public partial class tpet008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes no arguments and returns nothing; every result lands in class fields. Each call
		/// moves to the next row by incrementing nGXsfl_85_idx, so calls must come once per posted
		/// row, in row order, with the index set just before the first row.
		/// </summary>
		protected void ReadRow57143( )
		{
			// The index is advanced before any name is built, so if it held 3 on entry, this call
			// reads row 4.
			nGXsfl_85_idx = (short)(nGXsfl_85_idx+1);
			// Str renders the index in 4 characters without decimals, LTrim strips the leading
			// blanks, and PadL refills them with "0". For example, 4 becomes "   4", then "4",
			// then "0004". Every control name for this row ends in this suffix.
			sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
			// These per-row names must be set before any cgiGet below, because the reads and the
			// Ajax assignments address controls through them.
			edtavnRcdDeleted_143_Internalname = "vNRCDDELETED_143_"+sGXsfl_85_idx;
			edtAsfNroSequ_Internalname = "ASFNROSEQU_"+sGXsfl_85_idx;
			edtAsfTipFasc_Internalname = "ASFTIPFASC_"+sGXsfl_85_idx;
			edtAsfDatPrev_Internalname = "ASFDATPREV_"+sGXsfl_85_idx;
			edtAsfDatEfet_Internalname = "ASFDATEFET_"+sGXsfl_85_idx;
			edtAsfNroEdic_Internalname = "ASFNROEDIC_"+sGXsfl_85_idx;
			edtAsfNroVolu_Internalname = "ASFNROVOLU_"+sGXsfl_85_idx;
			edtAsfNroAno_Internalname = "ASFNROANO_"+sGXsfl_85_idx;
			edtAsfDesPeri_Internalname = "ASFDESPERI_"+sGXsfl_85_idx;
			edtAsfNroUltD_Internalname = "ASFNROULTD_"+sGXsfl_85_idx;
			edtAsfDatDesc_Internalname = "ASFDATDESC_"+sGXsfl_85_idx;
			edtAsfCampo1L_Internalname = "ASFCAMPO1L_"+sGXsfl_85_idx;
			edtAsfCampo2L_Internalname = "ASFCAMPO2L_"+sGXsfl_85_idx;
			edtAsfIndFasc_Internalname = "ASFINDFASC_"+sGXsfl_85_idx;
			edtAsfIndAuse_Internalname = "ASFINDAUSE_"+sGXsfl_85_idx;
			edtAsfNroDocu_Internalname = "ASFNRODOCU_"+sGXsfl_85_idx;
			// Each control's Enabled state comes from a hidden form field named as the control's
			// per-row name plus "Enabled". CToN turns that text into a number, using "," and "."
			// as the separator characters, and the result is truncated to int.
			edtavnRcdDeleted_143_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_143_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			// The value is sent back as text of width 5 with leading blanks trimmed, so the
			// client's Enabled property matches the one the server just read.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_143_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_143_Enabled), 5, 0)));
			edtAsfNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFNROSEQU_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroSequ_Enabled), 5, 0)));
			edtAsfTipFasc_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFTIPFASC_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfTipFasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfTipFasc_Enabled), 5, 0)));
			edtAsfDatPrev_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFDATPREV_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfDatPrev_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfDatPrev_Enabled), 5, 0)));
			edtAsfDatEfet_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFDATEFET_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfDatEfet_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfDatEfet_Enabled), 5, 0)));
			edtAsfNroEdic_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFNROEDIC_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroEdic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroEdic_Enabled), 5, 0)));
			edtAsfNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFNROVOLU_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroVolu_Enabled), 5, 0)));
			edtAsfNroAno_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFNROANO_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroAno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroAno_Enabled), 5, 0)));
			edtAsfDesPeri_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFDESPERI_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfDesPeri_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfDesPeri_Enabled), 5, 0)));
			edtAsfNroUltD_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFNROULTD_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroUltD_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroUltD_Enabled), 5, 0)));
			edtAsfDatDesc_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFDATDESC_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfDatDesc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfDatDesc_Enabled), 5, 0)));
			edtAsfCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFCAMPO1L_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfCampo1L_Enabled), 5, 0)));
			edtAsfCampo2L_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFCAMPO2L_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfCampo2L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfCampo2L_Enabled), 5, 0)));
			edtAsfIndFasc_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFINDFASC_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfIndFasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfIndFasc_Enabled), 5, 0)));
			edtAsfIndAuse_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFINDAUSE_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfIndAuse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfIndAuse_Enabled), 5, 0)));
			edtAsfNroDocu_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASFNRODOCU_"+sGXsfl_85_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroDocu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroDocu_Enabled), 5, 0)));
			// The posted text is parsed twice, once for each bound, and the value must lie between
			// 0 and 9999 inclusive. For example, "-1" or "10000" fails, while "12" passes and is
			// cast to short as 12.
			if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_143_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_143_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				// The message is keyed to the field name without the row suffix. AnyError and
				// wbErr only record that some check failed, and the remaining fields are still
				// read.
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_143");
				AnyError = 1;
				GX_FocusControl = edtavnRcdDeleted_143_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				// A rejected value becomes 0. Either way, this field is replaced again by the
				// hidden nRcdDeleted_143_ value read near the end of the method.
				nRcdDeleted_143 = 0;
			}
			else
			{
				nRcdDeleted_143 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_143_Internalname), ",", "."));
			}
			// The sequence value must lie between 0 and 999. For example, "1000" fails and is
			// stored as 0, while "45" is stored as the short 45.
			if ( ( ( context.localUtil.CToN( cgiGet( edtAsfNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtAsfNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASFNROSEQU");
				AnyError = 1;
				GX_FocusControl = edtAsfNroSequ_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A31AsfNroSequ = 0;
				// The value is echoed even after a failure, so the client shows the 0 that the
				// server now holds, formatted in 3 places.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31AsfNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A31AsfNroSequ), 3, 0)));
			}
			else
			{
				A31AsfNroSequ = (short)(context.localUtil.CToN( cgiGet( edtAsfNroSequ_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31AsfNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A31AsfNroSequ), 3, 0)));
			}
			// This text field is taken exactly as posted, with no check and no change of case.
			A34AsfTipFasc = cgiGet( edtAsfTipFasc_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34AsfTipFasc", A34AsfTipFasc);
			// VCDate with format argument 2 returns 0 when the posted text is not an acceptable
			// date. The GXM_faildate message then receives the field's label as its parameter.
			if ( context.localUtil.VCDate( cgiGet( edtAsfDatPrev_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data recebimento previsto"}), 1, "ASFDATPREV");
				AnyError = 1;
				GX_FocusControl = edtAsfDatPrev_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				// A rejected date is stored as DateTime.MinValue and echoed through the
				// "99/99/9999" picture, so the client sees the server's replacement value.
				A24AsfDatPrev = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24AsfDatPrev", context.localUtil.Format(A24AsfDatPrev, "99/99/9999"));
			}
			else
			{
				// Conversion uses the same format argument 2 as the check above, so any text that
				// passed VCDate is parsed the same way here.
				A24AsfDatPrev = context.localUtil.CToD( cgiGet( edtAsfDatPrev_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24AsfDatPrev", context.localUtil.Format(A24AsfDatPrev, "99/99/9999"));
			}
			// This date is handled exactly like the previous one, with its own label in the
			// message.
			if ( context.localUtil.VCDate( cgiGet( edtAsfDatEfet_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data recebimento efetivo"}), 1, "ASFDATEFET");
				AnyError = 1;
				GX_FocusControl = edtAsfDatEfet_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A23AsfDatEfet = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23AsfDatEfet", context.localUtil.Format(A23AsfDatEfet, "99/99/9999"));
			}
			else
			{
				A23AsfDatEfet = context.localUtil.CToD( cgiGet( edtAsfDatEfet_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23AsfDatEfet", context.localUtil.Format(A23AsfDatEfet, "99/99/9999"));
			}
			// The edition number allows up to 99999, which is above the short maximum of 32767, so
			// this field is cast to int rather than short.
			if ( ( ( context.localUtil.CToN( cgiGet( edtAsfNroEdic_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtAsfNroEdic_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASFNROEDIC");
				AnyError = 1;
				GX_FocusControl = edtAsfNroEdic_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A30AsfNroEdic = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30AsfNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A30AsfNroEdic), 5, 0)));
			}
			else
			{
				A30AsfNroEdic = (int)(context.localUtil.CToN( cgiGet( edtAsfNroEdic_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30AsfNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A30AsfNroEdic), 5, 0)));
			}
			// The volume is kept as a string, without any numeric validation.
			A33AsfNroVolu = cgiGet( edtAsfNroVolu_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33AsfNroVolu", A33AsfNroVolu);
			// The year must lie between 0 and 9999 and is stored as a short. For example, "2024"
			// passes, while "-5" fails and is stored as 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtAsfNroAno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtAsfNroAno_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASFNROANO");
				AnyError = 1;
				GX_FocusControl = edtAsfNroAno_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A28AsfNroAno = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28AsfNroAno", StringUtil.LTrim( StringUtil.Str( (decimal)(A28AsfNroAno), 4, 0)));
			}
			else
			{
				A28AsfNroAno = (short)(context.localUtil.CToN( cgiGet( edtAsfNroAno_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28AsfNroAno", StringUtil.LTrim( StringUtil.Str( (decimal)(A28AsfNroAno), 4, 0)));
			}
			// This text field is taken as posted.
			A25AsfDesPeri = cgiGet( edtAsfDesPeri_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25AsfDesPeri", A25AsfDesPeri);
			// This value uses the same 0 to 999 range and short cast as the sequence field.
			if ( ( ( context.localUtil.CToN( cgiGet( edtAsfNroUltD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtAsfNroUltD_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASFNROULTD");
				AnyError = 1;
				GX_FocusControl = edtAsfNroUltD_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A32AsfNroUltD = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32AsfNroUltD", StringUtil.LTrim( StringUtil.Str( (decimal)(A32AsfNroUltD), 3, 0)));
			}
			else
			{
				A32AsfNroUltD = (short)(context.localUtil.CToN( cgiGet( edtAsfNroUltD_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32AsfNroUltD", StringUtil.LTrim( StringUtil.Str( (decimal)(A32AsfNroUltD), 3, 0)));
			}
			// This date is checked and converted the same way as the two dates above, with its own
			// label in the message.
			if ( context.localUtil.VCDate( cgiGet( edtAsfDatDesc_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data descarte"}), 1, "ASFDATDESC");
				AnyError = 1;
				GX_FocusControl = edtAsfDatDesc_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A22AsfDatDesc = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22AsfDatDesc", context.localUtil.Format(A22AsfDatDesc, "99/99/9999"));
			}
			else
			{
				A22AsfDatDesc = context.localUtil.CToD( cgiGet( edtAsfDatDesc_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22AsfDatDesc", context.localUtil.Format(A22AsfDatDesc, "99/99/9999"));
			}
			// The two text fields are stored and echoed unchanged.
			A20AsfCampo1L = cgiGet( edtAsfCampo1L_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20AsfCampo1L", A20AsfCampo1L);
			A21AsfCampo2L = cgiGet( edtAsfCampo2L_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21AsfCampo2L", A21AsfCampo2L);
			// The two indicator fields are upper-cased before they are stored and echoed, so "s"
			// is stored and returned to the client as "S".
			A27AsfIndFasc = StringUtil.Upper( cgiGet( edtAsfIndFasc_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27AsfIndFasc", A27AsfIndFasc);
			A26AsfIndAuse = StringUtil.Upper( cgiGet( edtAsfIndAuse_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26AsfIndAuse", A26AsfIndAuse);
			// The document number allows 0 to 999999 and is cast to int. For example, "123456"
			// passes, while "1000000" fails and is stored as 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtAsfNroDocu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtAsfNroDocu_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASFNRODOCU");
				AnyError = 1;
				GX_FocusControl = edtAsfNroDocu_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A29AsfNroDocu = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29AsfNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A29AsfNroDocu), 6, 0)));
			}
			else
			{
				A29AsfNroDocu = (int)(context.localUtil.CToN( cgiGet( edtAsfNroDocu_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29AsfNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A29AsfNroDocu), 6, 0)));
			}
			// GXCCtl serves as a scratch buffer for each hidden field's name, built as prefix plus
			// row suffix, so it holds the name of the last hidden field read when the method ends.
			// These hidden values get no range checks and raise no messages.
			GXCCtl = "Z31AsfNroSequ_" + sGXsfl_85_idx;
			Z31AsfNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z34AsfTipFasc_" + sGXsfl_85_idx;
			Z34AsfTipFasc = cgiGet( GXCCtl);
			GXCCtl = "Z27AsfIndFasc_" + sGXsfl_85_idx;
			Z27AsfIndFasc = cgiGet( GXCCtl);
			GXCCtl = "Z24AsfDatPrev_" + sGXsfl_85_idx;
			// The hidden dates are parsed with format argument 0, unlike the visible date fields,
			// which use 2.
			Z24AsfDatPrev = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z23AsfDatEfet_" + sGXsfl_85_idx;
			Z23AsfDatEfet = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z30AsfNroEdic_" + sGXsfl_85_idx;
			Z30AsfNroEdic = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z33AsfNroVolu_" + sGXsfl_85_idx;
			Z33AsfNroVolu = cgiGet( GXCCtl);
			GXCCtl = "Z28AsfNroAno_" + sGXsfl_85_idx;
			Z28AsfNroAno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z25AsfDesPeri_" + sGXsfl_85_idx;
			Z25AsfDesPeri = cgiGet( GXCCtl);
			GXCCtl = "Z32AsfNroUltD_" + sGXsfl_85_idx;
			Z32AsfNroUltD = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z22AsfDatDesc_" + sGXsfl_85_idx;
			Z22AsfDatDesc = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z20AsfCampo1L_" + sGXsfl_85_idx;
			Z20AsfCampo1L = cgiGet( GXCCtl);
			GXCCtl = "Z21AsfCampo2L_" + sGXsfl_85_idx;
			Z21AsfCampo2L = cgiGet( GXCCtl);
			GXCCtl = "Z26AsfIndAuse_" + sGXsfl_85_idx;
			Z26AsfIndAuse = cgiGet( GXCCtl);
			GXCCtl = "Z29AsfNroDocu_" + sGXsfl_85_idx;
			Z29AsfNroDocu = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// O29AsfNroDocu is the only O-prefixed value read for the row.
			GXCCtl = "O29AsfNroDocu_" + sGXsfl_85_idx;
			O29AsfNroDocu = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The row-state flags come from hidden fields. This read replaces the nRcdDeleted_143
			// value that was parsed from the visible control near the start of the method.
			GXCCtl = "nRcdDeleted_143_" + sGXsfl_85_idx;
			nRcdDeleted_143 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_143_" + sGXsfl_85_idx;
			nRcdExists_143 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_143_" + sGXsfl_85_idx;
			nIsMod_143 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Saves the current Enabled values of the document number, type and sequence controls into
		/// def-prefixed fields. No other control's state is saved here.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtAsfNroDocu_Enabled = edtAsfNroDocu_Enabled;
			defedtAsfTipFasc_Enabled = edtAsfTipFasc_Enabled;
			defedtAsfNroSequ_Enabled = edtAsfNroSequ_Enabled;
		}

	}
}
