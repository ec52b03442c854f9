/*
 * Builds rows of grid 100 for the Ajax response of the timt001 handler. DisableAttributes2X104
 * turns off editing for nine column controls and sends each new Enabled state to the client.
 * AddRow2X104 moves the shared row counter forward by one, gives every per-row control a name
 * ending in the new four-digit suffix, and only then calls SendRow2X104.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;

namespace GeneXus.Programs
{
	public partial class timt001 : GXHttpHandler, IRequiresSessionState
	{
		#region  Aux Functions

      protected void DisableAttributes2X104( )
      {
         // Each flag is set to 0 and then pushed into the Ajax response, because the client only
         // learns of the change through that response; Str with width 5 followed by LTrim sends
         // the text "0".
         edtUsbCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
         edtUsbNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNom_Enabled), 5, 0)));
         edtUsbVerCart_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbVerCart_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbVerCart_Enabled), 5, 0)));
         edtUsbNroDigV_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroDigV_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroDigV_Enabled), 5, 0)));
         edtUsbNomFoto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNomFoto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNomFoto_Enabled), 5, 0)));
         edtPeuNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeuNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPeuNom_Enabled), 5, 0)));
         edtPeuVerCart_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeuVerCart_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPeuVerCart_Enabled), 5, 0)));
         edtPeuNroDigi_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeuNroDigi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPeuNroDigi_Enabled), 5, 0)));
         edtPeuNomFoto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeuNomFoto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPeuNomFoto_Enabled), 5, 0)));
      }

      protected void AddRow2X104( )
      {
         // The row counter is kept in a field, so each call moves it forward by exactly one row.
         nGXsfl_100_idx = (short)(nGXsfl_100_idx+1);
         // Example: index 7 gives Str "   7", LTrim "7" and PadL "0007", so the code control is
         // named USBCOD_0007.
         sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_100_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_104_Internalname = "vNRCDDELETED_104_"+sGXsfl_100_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_100_idx;
         imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_100_idx;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_100_idx;
         edtUsbVerCart_Internalname = "USBVERCART_"+sGXsfl_100_idx;
         edtUsbNroDigV_Internalname = "USBNRODIGV_"+sGXsfl_100_idx;
         edtUsbNomFoto_Internalname = "USBNOMFOTO_"+sGXsfl_100_idx;
         edtPeuNom_Internalname = "PEUNOM_"+sGXsfl_100_idx;
         edtPeuVerCart_Internalname = "PEUVERCART_"+sGXsfl_100_idx;
         edtPeuNroDigi_Internalname = "PEUNRODIGI_"+sGXsfl_100_idx;
         edtPeuNomFoto_Internalname = "PEUNOMFOTO_"+sGXsfl_100_idx;
         // Every name above already carries this row's suffix when SendRow2X104 is called.
         SendRow2X104( ) ;
      }

		#endregion
	}
}
