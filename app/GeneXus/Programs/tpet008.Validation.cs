/*
 * Serves the server side of a record screen keyed by an assinatura number and an exercise
 * identifier. It rebuilds grid rows for a row-load request, looks up the related subscription and
 * periodical once the key is known, answers a field-validation callback with JSON, and releases
 * cursors at the end. Valid_Aexnroexer copies the posted values into the A fields and calls
 * AfterKeyLoadScreen. That method reads the subscription through cursor 25 and then the periodical
 * through cursor 26, using the PerNro the first lookup produced. AnyError is shared along this
 * path: a failed lookup stops the copying of fields and makes the callback clear them. cleanup
 * ends the request.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class tpet008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Emits grid rows in insert mode from index nGXsfl_85_idx up to nRC_Grid1 inclusive, then
      /// sends the whole container once. If the start index is already above nRC_Grid1, no row is
      /// drawn and only the container is sent.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_85_idx ,
                                       String sGXsfl_85_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Each row control's internal name carries the row suffix, so the names must be set
         // before the first row is drawn and set again after every increment. The first suffix is
         // the caller's string as given, not one rebuilt from the number.
         edtavnRcdDeleted_143_Internalname = "vNRCDDELETED_143_" + sGXsfl_85_idx ;
         edtAsfNroSequ_Internalname = "ASFNROSEQU_" + sGXsfl_85_idx ;
         edtAsfTipFasc_Internalname = "ASFTIPFASC_" + sGXsfl_85_idx ;
         edtAsfDatPrev_Internalname = "ASFDATPREV_" + sGXsfl_85_idx ;
         edtAsfDatEfet_Internalname = "ASFDATEFET_" + sGXsfl_85_idx ;
         edtAsfNroEdic_Internalname = "ASFNROEDIC_" + sGXsfl_85_idx ;
         edtAsfNroVolu_Internalname = "ASFNROVOLU_" + sGXsfl_85_idx ;
         edtAsfNroAno_Internalname = "ASFNROANO_" + sGXsfl_85_idx ;
         edtAsfDesPeri_Internalname = "ASFDESPERI_" + sGXsfl_85_idx ;
         edtAsfNroUltD_Internalname = "ASFNROULTD_" + sGXsfl_85_idx ;
         edtAsfDatDesc_Internalname = "ASFDATDESC_" + sGXsfl_85_idx ;
         edtAsfCampo1L_Internalname = "ASFCAMPO1L_" + sGXsfl_85_idx ;
         edtAsfCampo2L_Internalname = "ASFCAMPO2L_" + sGXsfl_85_idx ;
         edtAsfIndFasc_Internalname = "ASFINDFASC_" + sGXsfl_85_idx ;
         edtAsfIndAuse_Internalname = "ASFINDAUSE_" + sGXsfl_85_idx ;
         edtAsfNroDocu_Internalname = "ASFNRODOCU_" + sGXsfl_85_idx ;
         // The bound is inclusive: a start of 1 with nRC_Grid1 = 3 draws rows 1, 2 and 3.
         while ( nGXsfl_85_idx <= nRC_Grid1 )
         {
            // The standalone routines run before SendRow57143 so each row is drawn with the mode
            // and defaults they set.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal57143( ) ;
            standaloneModal57143( ) ;
            dynload_actions( ) ;
            SendRow57143( ) ;
            nGXsfl_85_idx = (short)(nGXsfl_85_idx+1) ;
            // The suffix is rebuilt as four zero-padded digits, so index 7 becomes "0007" and
            // names such as "ASFNROSEQU_0007".
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0") ;
            edtavnRcdDeleted_143_Internalname = "vNRCDDELETED_143_" + sGXsfl_85_idx ;
            edtAsfNroSequ_Internalname = "ASFNROSEQU_" + sGXsfl_85_idx ;
            edtAsfTipFasc_Internalname = "ASFTIPFASC_" + sGXsfl_85_idx ;
            edtAsfDatPrev_Internalname = "ASFDATPREV_" + sGXsfl_85_idx ;
            edtAsfDatEfet_Internalname = "ASFDATEFET_" + sGXsfl_85_idx ;
            edtAsfNroEdic_Internalname = "ASFNROEDIC_" + sGXsfl_85_idx ;
            edtAsfNroVolu_Internalname = "ASFNROVOLU_" + sGXsfl_85_idx ;
            edtAsfNroAno_Internalname = "ASFNROANO_" + sGXsfl_85_idx ;
            edtAsfDesPeri_Internalname = "ASFDESPERI_" + sGXsfl_85_idx ;
            edtAsfNroUltD_Internalname = "ASFNROULTD_" + sGXsfl_85_idx ;
            edtAsfDatDesc_Internalname = "ASFDATDESC_" + sGXsfl_85_idx ;
            edtAsfCampo1L_Internalname = "ASFCAMPO1L_" + sGXsfl_85_idx ;
            edtAsfCampo2L_Internalname = "ASFCAMPO2L_" + sGXsfl_85_idx ;
            edtAsfIndFasc_Internalname = "ASFINDFASC_" + sGXsfl_85_idx ;
            edtAsfIndAuse_Internalname = "ASFINDAUSE_" + sGXsfl_85_idx ;
            edtAsfNroDocu_Internalname = "ASFNRODOCU_" + sGXsfl_85_idx ;
         }
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
         /* End function gxnrGrid1_newrow */
      }

      /// <summary>
      /// Runs once the key is in place. It loads the subscription, then the periodical that the
      /// subscription points to, and pushes each loaded value to the client.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // Clears any earlier confirmation, so the next submit has to be confirmed again.
         IsConfirmed = (short)(0) ;
         getEqualNoModal( ) ;
         /* Using cursor T005727 */
         pr_default.execute(25, new Object[] {A57AssNro});
         // A status of 101 is treated as no matching row. It is reported as a foreign-key error
         // and AnyError is set.
         if ( (pr_default.getStatus(25) == 101) )
         {
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1 ;
         }
         if ( AnyError == 0 )
         {
            // Only the first element of each result array is read, since the lookup is by key.
            A652PerNro = T005727_A652PerNro[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            A51AssDatInic = T005727_A51AssDatInic[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A51AssDatInic", context.localUtil.Format(A51AssDatInic, "99/99/9999"));
            A53AssIndCanc = T005727_A53AssIndCanc[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53AssIndCanc", A53AssIndCanc);
         }
         pr_default.close(25);
         /* Using cursor T005728 */
         pr_default.execute(26, new Object[] {A652PerNro});
         if ( (pr_default.getStatus(26) == 101) )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1 ;
         }
         if ( AnyError == 0 )
         {
            A642PerDesAbre = T005728_A642PerDesAbre[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
            A643PerDesLong = T005728_A643PerDesLong[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
            A654PerNroIssn = T005728_A654PerNroIssn[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654PerNroIssn", A654PerNroIssn);
            A683PrdCod = T005728_A683PrdCod[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            // The null indicator for PrdCod is copied together with its value.
            n683PrdCod = T005728_n683PrdCod[0] ;
         }
         pr_default.close(26);
         // After a key load, focus moves to the start-date field.
         GX_FocusControl = edtAexDatInic_Internalname ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The standalone routines run last, after the looked-up values are in place.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Validation callback. The parameters map by position to the assinatura number, the exercise
      /// identifier, the two dates, the installment count, the total value and the month count.
      /// </summary>
      public void Valid_Aexnroexer( int GX_Parm1 ,
                                    String GX_Parm2 ,
                                    DateTime GX_Parm3 ,
                                    DateTime GX_Parm4 ,
                                    short GX_Parm5 ,
                                    decimal GX_Parm6 ,
                                    short GX_Parm7 )
      {
         A57AssNro = GX_Parm1 ;
         A11AexNroExer = GX_Parm2 ;
         A8AexDatInic = GX_Parm3 ;
         A7AexDatFimR = GX_Parm4 ;
         A13AexQtdParc = GX_Parm5 ;
         A14AexValTota = GX_Parm6 ;
         A12AexQtdMese = GX_Parm7 ;
         // Marks the request as handled before the screen logic runs.
         context.wbHandled = 1 ;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         // On a lookup error, the looked-up fields are reset to zero, empty strings or
         // DateTime.MinValue. The response then carries blanks instead of values left over from an
         // earlier request.
         if ( AnyError == 1 )
         {
            A652PerNro = 0 ;
            A642PerDesAbre = "" ;
            A643PerDesLong = "" ;
            A654PerNroIssn = "" ;
            A683PrdCod = "" ;
            n683PrdCod = false ;
            A51AssDatInic = DateTime.MinValue ;
            A53AssIndCanc = "" ;
         }
         // The order of the Add calls sets each value's position in the JSON array. Inserting or
         // reordering an entry shifts every later position.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A642PerDesAbre));
         isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( A654PerNroIssn));
         isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
         isValidOutput.Add(context.localUtil.Format( A8AexDatInic, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format( A7AexDatFimR, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format( A51AssDatInic, "99/99/9999"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A13AexQtdParc), 3, 0, ".", "")));
         // The total is written with two decimals, so 1234.5 gives "1234.50"; LTrim removes the
         // leading padding from the 10-wide field.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A14AexValTota, 10, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A53AssIndCanc));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A12AexQtdMese), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z fields follow all the current values, in roughly the same field order.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z11AexNroExer));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z642PerDesAbre));
         isValidOutput.Add(StringUtil.RTrim( Z643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( Z654PerNroIssn));
         isValidOutput.Add(StringUtil.RTrim( Z683PrdCod));
         isValidOutput.Add(context.localUtil.DToC( Z8AexDatInic, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z7AexDatFimR, 0, "/"));
         isValidOutput.Add(context.localUtil.Format( Z51AssDatInic, "99/99/9999"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z13AexQtdParc), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z14AexValTota, 10, 2, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z53AssIndCanc));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z12AexQtdMese), 3, 0, ",", "")));
         // The grid container, the three button-enabled flags and the message list close the
         // array. The whole array is then sent as one JSON string.
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Output is flushed before the cursors close. Connections are closed only when IsMain is
      /// set.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes a fixed set of cursor slots, including 25 and 26 used by AfterKeyLoadScreen, so
      /// they are released when the request ends.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(24);
         pr_default.close(17);
         pr_default.close(9);
         pr_default.close(8);
         pr_default.close(25);
         pr_default.close(26);
      }

   }
}
