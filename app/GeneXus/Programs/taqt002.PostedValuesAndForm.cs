/*
 * Reads one grid row of posted form values into per-row fields, checks two numeric ranges, and
 * echoes each value back through the Ajax response; it also renders the page's HTML head, form
 * opening and closing, and resets the order header fields. The grid methods share one row counter,
 * nGXsfl_100_idx, and its four-digit text form, sGXsfl_100_idx. Every control name is the column
 * prefix plus that text, so reading and confirming must set the counter before building names.
 * ReadRow2574 advances the counter by one on each call, so repeated calls read successive rows.
 * RenderHtmlCloseForm2573 writes the counter's current value out as nRC_Grid1, which is the bound
 * that ConfirmValues250 loops to.
 */
using System;
using System.Web.UI;
using System.Drawing.Text;
using System.Data.Common;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public partial class taqt002 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Moves to the next grid row and loads it. It first rebuilds each column's control name with
      /// the new row suffix. It then reads each control's posted Enabled state and echoes it back
      /// to the client. Last, it reads the cell values and the hidden row-state fields for that
      /// row.
      /// </summary>
      protected void ReadRow2574( )
      {
         // The increment comes before anything is read, so the counter must hold the previous
         // row's number on entry. From 0, the first call reads the row whose names end in 0001.
         nGXsfl_100_idx = (short)(nGXsfl_100_idx+1);
         // The row number is left-padded with zeros to four characters, so 7 becomes "0007" and 12
         // becomes "0012". Every name below, such as SLCNRO_0007, depends on this exact format.
         sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_74_Internalname = "vNRCDDELETED_74_"+sGXsfl_100_idx;
         edtSlcNro_Internalname = "SLCNRO_"+sGXsfl_100_idx;
         imgprompt_819_Internalname = "PROMPT_819_"+sGXsfl_100_idx;
         edtSlcDesL1Ti_Internalname = "SLCDESL1TI_"+sGXsfl_100_idx;
         edtSlcNomL1Au_Internalname = "SLCNOML1AU_"+sGXsfl_100_idx;
         edtSlcDatSoli_Internalname = "SLCDATSOLI_"+sGXsfl_100_idx;
         edtSlcDatPreR_Internalname = "SLCDATPRER_"+sGXsfl_100_idx;
         edtSlcDatRece_Internalname = "SLCDATRECE_"+sGXsfl_100_idx;
         edtSlcQuantid_Internalname = "SLCQUANTID_"+sGXsfl_100_idx;
         edtSlcValUnit_Internalname = "SLCVALUNIT_"+sGXsfl_100_idx;
         edtSlcValTota_Internalname = "SLCVALTOTA_"+sGXsfl_100_idx;
         edtForCod_Internalname = "FORCOD_"+sGXsfl_100_idx;
         edtForNomAbre_Internalname = "FORNOMABRE_"+sGXsfl_100_idx;
         edtSlcNroPedi_Internalname = "SLCNROPEDI_"+sGXsfl_100_idx;
         cmbSlcIndSitu_Internalname = "SLCINDSITU_"+sGXsfl_100_idx;
         // Each column's Enabled state comes from a posted field named after the control plus
         // "Enabled". The value is parsed as a number and sent back with ajax_rsp_assign_prop, so
         // the client keeps the same enabled/disabled state for this row.
         edtavnRcdDeleted_74_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_74_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_74_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavnRcdDeleted_74_Enabled), 5, 0));
         edtSlcNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCNRO_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNro_Enabled), 5, 0));
         edtSlcDesL1Ti_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCDESL1TI_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDesL1Ti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDesL1Ti_Enabled), 5, 0));
         edtSlcNomL1Au_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCNOML1AU_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNomL1Au_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNomL1Au_Enabled), 5, 0));
         edtSlcDatSoli_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCDATSOLI_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDatSoli_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDatSoli_Enabled), 5, 0));
         edtSlcDatPreR_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCDATPRER_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDatPreR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDatPreR_Enabled), 5, 0));
         edtSlcDatRece_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCDATRECE_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDatRece_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDatRece_Enabled), 5, 0));
         edtSlcQuantid_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCQUANTID_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcQuantid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcQuantid_Enabled), 5, 0));
         edtSlcValUnit_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCVALUNIT_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcValUnit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcValUnit_Enabled), 5, 0));
         edtSlcValTota_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCVALTOTA_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcValTota_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcValTota_Enabled), 5, 0));
         edtForCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "FORCOD_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForCod_Enabled), 5, 0));
         edtForNomAbre_Enabled = (int)(context.localUtil.CToN( cgiGet( "FORNOMABRE_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNomAbre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomAbre_Enabled), 5, 0));
         edtSlcNroPedi_Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCNROPEDI_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNroPedi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNroPedi_Enabled), 5, 0));
         cmbSlcIndSitu.Enabled = (int)(context.localUtil.CToN( cgiGet( "SLCINDSITU_"+sGXsfl_100_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbSlcIndSitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSlcIndSitu.Enabled), 5, 0));
         // The prompt image's link is only read into imgprompt_819_Link and is not echoed back,
         // unlike the Enabled properties above.
         imgprompt_819_Link = cgiGet( "PROMPT_819_"+sGXsfl_100_idx+"Link");
         // The row's deleted marker must lie in 0 to 9999. For example, "-1" or "12000" adds a
         // GXM_badnum message against vNRCDDELETED_74, sets AnyError and wbErr, moves focus to
         // this control and stores 0 instead.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_74_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_74_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_74");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_74_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_74 = 0;
         }
         else
         {
            // The cast to short is reached only after the range check passes, so the value fits.
            nRcdDeleted_74 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_74_Internalname), ",", "."));
         }
         // The row key SlcNro must lie in 0 to 999999, which matches the six-digit Str format used
         // when it is echoed. A value out of range sets the same error flags and focus as above,
         // and the key becomes 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtSlcNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSlcNro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SLCNRO");
            AnyError = 1;
            GX_FocusControl = edtSlcNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A819SlcNro = 0;
            // The zero is still echoed, so the client's A819SlcNro matches the server value even
            // after a failed parse.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
         }
         else
         {
            A819SlcNro = (int)(context.localUtil.CToN( cgiGet( edtSlcNro_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
         }
         // Text columns are taken exactly as posted, with no length or content check here.
         A809SlcDesL1Ti = cgiGet( edtSlcDesL1Ti_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809SlcDesL1Ti", A809SlcDesL1Ti);
         A817SlcNomL1Au = cgiGet( edtSlcNomL1Au_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817SlcNomL1Au", A817SlcNomL1Au);
         // All three dates are parsed with CToD using mode 2. They are echoed back with the
         // "99/99/9999" picture, so the client sees the parsed form, not the raw text.
         A808SlcDatSoli = context.localUtil.CToD( cgiGet( edtSlcDatSoli_Internalname), 2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
         A806SlcDatPreR = context.localUtil.CToD( cgiGet( edtSlcDatPreR_Internalname), 2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
         A807SlcDatRece = context.localUtil.CToD( cgiGet( edtSlcDatRece_Internalname), 2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
         // Quantity is parsed and cast to int with no range check, unlike SlcNro. It is echoed
         // with six digits and no decimals.
         A822SlcQuantid = (int)(context.localUtil.CToN( cgiGet( edtSlcQuantid_Internalname), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
         // Unit value and total keep their decimal parts and are echoed as 10 digits with 2
         // decimals. The total is taken as posted; it is not computed from quantity and unit value
         // here.
         A824SlcValUnit = context.localUtil.CToN( cgiGet( edtSlcValUnit_Internalname), ",", ".");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
         A823SlcValTota = context.localUtil.CToN( cgiGet( edtSlcValTota_Internalname), ",", ".");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823SlcValTota", StringUtil.LTrim( StringUtil.Str( A823SlcValTota, 10, 2)));
         A433ForCod = (int)(context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", "."));
         // The supplier code is marked non-null whatever was posted, so even a parsed 0 counts as
         // a present value.
         n433ForCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
         A442ForNomAbre = cgiGet( edtForNomAbre_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442ForNomAbre", A442ForNomAbre);
         A820SlcNroPedi = (int)(context.localUtil.CToN( cgiGet( edtSlcNroPedi_Internalname), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
         // The combo gets this row's control name before its CurrentValue is set. A814SlcIndSitu
         // receives the same raw posted string, without any matching against the combo's items.
         cmbSlcIndSitu.Name = cmbSlcIndSitu_Internalname;
         cmbSlcIndSitu.CurrentValue = cgiGet( cmbSlcIndSitu_Internalname);
         A814SlcIndSitu = cgiGet( cmbSlcIndSitu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
         // The hidden Z fields carry the row's stored key value, kept apart from the edited SlcNro
         // read above. ConfirmValues250 can replace this posted value beforehand.
         GXCCtl = "Z819SlcNro_" + sGXsfl_100_idx;
         Z819SlcNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // This reread from the hidden nRcdDeleted_74_ field overwrites the value parsed from the
         // vNRCDDELETED control at the start. After the method returns, the hidden field decides
         // the row's deleted state, while any range error raised earlier stays set.
         GXCCtl = "nRcdDeleted_74_" + sGXsfl_100_idx;
         nRcdDeleted_74 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The exists and modified markers for the row also come from hidden per-row fields. They
         // are cast to short with no range check.
         GXCCtl = "nRcdExists_74_" + sGXsfl_100_idx;
         nRcdExists_74 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_74_" + sGXsfl_100_idx;
         nIsMod_74 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Saves the key column's current Enabled value into defedtSlcNro_Enabled. If called after
      /// ReadRow2574, the saved value is the posted state of the last row read.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtSlcNro_Enabled = edtSlcNro_Enabled;
      }

      /// <summary>
      /// Replaces each row's posted Z819SlcNro value with its ZT_ counterpart. The counter starts
      /// at 0, so names first point at the "0000" suffix. The loop then visits rows 1 through
      /// nRC_Grid1; with nRC_Grid1 = 3 it handles 0001, 0002 and 0003, and with 0 it does nothing.
      /// The names and the counter are left at the last row visited.
      /// </summary>
      protected void ConfirmValues250( )
      {
         nGXsfl_100_idx = 0;
         sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_74_Internalname = "vNRCDDELETED_74_"+sGXsfl_100_idx;
         edtSlcNro_Internalname = "SLCNRO_"+sGXsfl_100_idx;
         imgprompt_819_Internalname = "PROMPT_819_"+sGXsfl_100_idx;
         edtSlcDesL1Ti_Internalname = "SLCDESL1TI_"+sGXsfl_100_idx;
         edtSlcNomL1Au_Internalname = "SLCNOML1AU_"+sGXsfl_100_idx;
         edtSlcDatSoli_Internalname = "SLCDATSOLI_"+sGXsfl_100_idx;
         edtSlcDatPreR_Internalname = "SLCDATPRER_"+sGXsfl_100_idx;
         edtSlcDatRece_Internalname = "SLCDATRECE_"+sGXsfl_100_idx;
         edtSlcQuantid_Internalname = "SLCQUANTID_"+sGXsfl_100_idx;
         edtSlcValUnit_Internalname = "SLCVALUNIT_"+sGXsfl_100_idx;
         edtSlcValTota_Internalname = "SLCVALTOTA_"+sGXsfl_100_idx;
         edtForCod_Internalname = "FORCOD_"+sGXsfl_100_idx;
         edtForNomAbre_Internalname = "FORNOMABRE_"+sGXsfl_100_idx;
         edtSlcNroPedi_Internalname = "SLCNROPEDI_"+sGXsfl_100_idx;
         cmbSlcIndSitu_Internalname = "SLCINDSITU_"+sGXsfl_100_idx;
         // The check uses less-than, and the increment happens inside the loop. As a result, the
         // last row handled is exactly nRC_Grid1.
         while ( nGXsfl_100_idx < nRC_Grid1 )
         {
            nGXsfl_100_idx = (short)(nGXsfl_100_idx+1);
            sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
            edtavnRcdDeleted_74_Internalname = "vNRCDDELETED_74_"+sGXsfl_100_idx;
            edtSlcNro_Internalname = "SLCNRO_"+sGXsfl_100_idx;
            imgprompt_819_Internalname = "PROMPT_819_"+sGXsfl_100_idx;
            edtSlcDesL1Ti_Internalname = "SLCDESL1TI_"+sGXsfl_100_idx;
            edtSlcNomL1Au_Internalname = "SLCNOML1AU_"+sGXsfl_100_idx;
            edtSlcDatSoli_Internalname = "SLCDATSOLI_"+sGXsfl_100_idx;
            edtSlcDatPreR_Internalname = "SLCDATPRER_"+sGXsfl_100_idx;
            edtSlcDatRece_Internalname = "SLCDATRECE_"+sGXsfl_100_idx;
            edtSlcQuantid_Internalname = "SLCQUANTID_"+sGXsfl_100_idx;
            edtSlcValUnit_Internalname = "SLCVALUNIT_"+sGXsfl_100_idx;
            edtSlcValTota_Internalname = "SLCVALTOTA_"+sGXsfl_100_idx;
            edtForCod_Internalname = "FORCOD_"+sGXsfl_100_idx;
            edtForNomAbre_Internalname = "FORNOMABRE_"+sGXsfl_100_idx;
            edtSlcNroPedi_Internalname = "SLCNROPEDI_"+sGXsfl_100_idx;
            cmbSlcIndSitu_Internalname = "SLCINDSITU_"+sGXsfl_100_idx;
            // The ZT_ value is read and copied under the Z name before the ZT_ entry is deleted.
            // Reversing these two calls would copy a value that no longer exists. A later
            // ReadRow2574 reading Z819SlcNro_ gets the copied value.
            ChangePostValue( "Z819SlcNro_"+sGXsfl_100_idx, cgiGet( "ZT_Z819SlcNro_"+sGXsfl_100_idx));
            DeletePostValue( "ZT_Z819SlcNro_"+sGXsfl_100_idx);
         }
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the HTML header block from the form's Meta and Metaequiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page head and opens the main form. It emits the title, an optional BASE tag,
      /// styles and script includes, then the body tag with key handlers, the form tag and three
      /// empty event hidden fields. The Ajax helper script set differs by client type.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Pedidos de compra") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty, so relative links resolve against
         // it. Otherwise they resolve against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Desktop clients get two general scripts. Smart devices get the SD script set instead.
         // gxcfg.js is included in both branches, and the calendar scripts below are added for
         // every client.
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
         context.AddJavascriptSource("calendar.js", "?46473");
         context.AddJavascriptSource("calendar-setup.js", "?46473");
         context.AddJavascriptSource("calendar-pt.js", "?46473");
         context.CloseHtmlHeader();
         // The key handlers route keyup, keypress and keydown to gx.evt. Keydown passes null as
         // the event to the same onkeypress handler.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " "+"class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // On submit the form runs gx.csv.validForm and returns its result. If that call throws,
         // the catch returns true and the form is submitted anyway. The form posts back to
         // taqt002.aspx through formatLink.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("taqt002.aspx") +"\" class=\"Form\">") ;
         // The three event fields start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form. It first writes the header's Z values, the confirm and modify flags, the
      /// mode and the grid row count as hidden fields. Then it emits the encryption key,
      /// components, commands and state, closes form, body and html, and includes the scripts in
      /// between.
      /// </summary>
      protected void RenderHtmlCloseForm2573( )
      {
         // Numbers are written with NToC at their declared width and scale, for example 6,0 for
         // the order number and 10,2 for money values. Strings are right-trimmed, and the date
         // goes through DToC with "/" as separator.
         GxWebStd.gx_hidden_field( context, "Z627PedNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z627PedNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z622PedDesPaga", StringUtil.RTrim( Z622PedDesPaga));
         GxWebStd.gx_hidden_field( context, "Z623PedDesTran", StringUtil.RTrim( Z623PedDesTran));
         GxWebStd.gx_hidden_field( context, "Z631PedValTota", StringUtil.LTrim( StringUtil.NToC( Z631PedValTota, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z629PedValFret", StringUtil.LTrim( StringUtil.NToC( Z629PedValFret, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z630PedValOutr", StringUtil.LTrim( StringUtil.NToC( Z630PedValOutr, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z625PedIndImpr", StringUtil.RTrim( Z625PedIndImpr));
         GxWebStd.gx_hidden_field( context, "Z621PedDat", context.localUtil.DToC( Z621PedDat, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z628PedPraEntr", StringUtil.RTrim( Z628PedPraEntr));
         GxWebStd.gx_hidden_field( context, "Z624PedIndCanc", StringUtil.RTrim( Z624PedIndCanc));
         GxWebStd.gx_hidden_field( context, "Z619PedCodForn", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z619PedCodForn), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z618PedCampo1L", StringUtil.RTrim( Z618PedCampo1L));
         GxWebStd.gx_hidden_field( context, "Z620PedCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z620PedCodUnid), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z100CdpCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z100CdpCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The value written as nRC_Grid1 is the current row counter, not a separate count. The
         // number emitted depends on where nGXsfl_100_idx stands when this runs.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_100_idx), 4, 0, ",", "")));
         // The same Gx_mode value is written twice, under "Mode" and under "vMODE".
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These four calls run before the closing form tag is written, so whatever they output
         // lands inside the form element.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Clears every non-key header field of the order to an empty string, zero or
      /// DateTime.MinValue. Each change is echoed through the Ajax response so the client shows the
      /// blank values. The order number key is left unchanged.
      /// </summary>
      protected void InitializeNonKey2573( )
      {
         A626PedNomForn = "";
         // The supplier name is cleared and marked non-null, so it is an empty value rather than a
         // null one.
         n626PedNomForn = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A626PedNomForn", A626PedNomForn);
         A622PedDesPaga = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A622PedDesPaga", A622PedDesPaga);
         A623PedDesTran = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A623PedDesTran", A623PedDesTran);
         A631PedValTota = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A631PedValTota", StringUtil.LTrim( StringUtil.Str( A631PedValTota, 10, 2)));
         A629PedValFret = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A629PedValFret", StringUtil.LTrim( StringUtil.Str( A629PedValFret, 10, 2)));
         A630PedValOutr = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A630PedValOutr", StringUtil.LTrim( StringUtil.Str( A630PedValOutr, 10, 2)));
         A625PedIndImpr = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A625PedIndImpr", A625PedIndImpr);
         // The cleared date is DateTime.MinValue and is echoed through the "99/99/9999" picture.
         A621PedDat = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621PedDat", context.localUtil.Format(A621PedDat, "99/99/9999"));
         A628PedPraEntr = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A628PedPraEntr", A628PedPraEntr);
         A624PedIndCanc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A624PedIndCanc", A624PedIndCanc);
         A619PedCodForn = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619PedCodForn", StringUtil.LTrim( StringUtil.Str( (decimal)(A619PedCodForn), 6, 0)));
         A618PedCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618PedCampo1L", A618PedCampo1L);
         A620PedCodUnid = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A620PedCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A620PedCodUnid), 3, 0)));
         A100CdpCod = 0;
         // n100CdpCod is first set false and then recomputed from A100CdpCod. Since A100CdpCod was
         // just set to 0, the test 0==0 holds and the field ends up marked null.
         n100CdpCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A100CdpCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A100CdpCod), 3, 0)));
         n100CdpCod = ((0==A100CdpCod) ? true : false);
         // The description tied to CdpCod is cleared along with the code.
         A101CdpDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A101CdpDes", A101CdpDes);
      }

      /// <summary>
      /// Full reset: the key A627PedNro is zeroed and echoed first, then InitializeNonKey2573
      /// clears the remaining header fields.
      /// </summary>
      protected void InitAll2573( )
      {
         A627PedNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A627PedNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A627PedNro), 6, 0)));
         InitializeNonKey2573( ) ;
      }

      /// <summary>
      /// Has an empty body, so calling it leaves every field unchanged.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }
   }
}
