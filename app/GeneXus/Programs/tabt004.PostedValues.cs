/*
 * Turns one request into the handler's in-memory record state before the page logic runs. On a
 * POST, each edited field is read from the form by its control's internal name. A numeric field
 * outside its range adds a message, sets AnyError and wbErr, takes the focus and is zeroed. Combo
 * and text values are copied as posted, and every value written to an A field is echoed to the
 * client in the AJAX response. The saved Z values, the confirmation flags and the mode are then
 * read from hidden fields. On other requests the key comes from the URL when the first parameter
 * is "viewer"; otherwise the mode becomes "INS".
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using System.Web.UI;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Encryption;

   public partial class tabt004 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Startup step of the request. Every cgiGet here depends on the edt and cmb _Internalname
      /// fields already holding the names the form posts under. It leaves the A fields, Z fields,
      /// Gx_mode, GX_FocusControl and the error flags set for the steps that follow.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is set to 0 and then at once to 1, so it reads 1 from here on.
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         // Called before any value is read, so whatever it assigns is already in place when the
         // posted or URL values are applied below.
         assign_properties_default( ) ;
         // When an error is already flagged, the whole body is skipped. No posted value is read
         // and neither standalone step runs.
         if ( AnyError == 0 )
         {
            // Only a POST carries the edited form. StrCmp returns 0 on equality, so any other
            // method takes the else branch.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The posted text is parsed by CToN once per bound, and both bounds are inclusive,
               // so 0 through 9 pass. Every numeric block below follows this pattern. Checking
               // goes on after a failure, so every bad field gets its own message. Each failure
               // overwrites GX_FocusControl, so focus ends on the last bad field in this order: if
               // ParCod and ParQtdLinA both fail, ParQtdLinA gets it.
               if ( ( context.localUtil.CToN( cgiGet( edtParCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParCod_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  // The message text is looked up by the key GXM_badnum and tagged with the
                  // upper-case field name PARCOD; each numeric block uses its own field name here.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARCOD");
                  AnyError = 1;
                  // The focus target is pushed to the client straight away, so the AJAX response
                  // carries it along with the error.
                  GX_FocusControl = edtParCod_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected value is not kept. The field is set to 0, so both the record state
                  // and what the client gets back read 0 after a failed check.
                  A559ParCod = 0;
                  // The echo uses the same formatting as the success path, so the client always
                  // receives the field in one shape.
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A559ParCod", StringUtil.Str( (decimal)(A559ParCod), 1, 0));
               }
               else
               {
                  // Inside 0..9 the decimal is cast to short. The range check keeps the cast from
                  // overflowing, and a fraction is truncated toward zero, so a parsed 3.7 becomes
                  // 3. Str with length 1 and no decimals prints one digit, which always fills the
                  // width, so no LTrim is applied, unlike the wider fields.
                  A559ParCod = (short)(context.localUtil.CToN( cgiGet( edtParCod_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A559ParCod", StringUtil.Str( (decimal)(A559ParCod), 1, 0));
               }
               // Range 0..9999, stored in a short (max 32767).
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdPeri_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdPeri_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDPERI");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdPeri_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A605ParQtdPeri = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A605ParQtdPeri", StringUtil.LTrim( StringUtil.Str( (decimal)(A605ParQtdPeri), 4, 0)));
               }
               else
               {
                  // On success the posted text is parsed a third time, and that result is the one
                  // kept. Str pads to width 4 and LTrim strips the padding, so 42 becomes "  42"
                  // and then "42".
                  A605ParQtdPeri = (short)(context.localUtil.CToN( cgiGet( edtParQtdPeri_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A605ParQtdPeri", StringUtil.LTrim( StringUtil.Str( (decimal)(A605ParQtdPeri), 4, 0)));
               }
               // The upper bound 99999 is above a short's 32767, so this field is an int. The
               // width 5 in Str matches the five digits allowed.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdEdit_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdEdit_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDEDIT");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdEdit_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A599ParQtdEdit = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A599ParQtdEdit", StringUtil.LTrim( StringUtil.Str( (decimal)(A599ParQtdEdit), 5, 0)));
               }
               else
               {
                  // A value that passed 0..99999 always fits an int, so this cast cannot overflow.
                  A599ParQtdEdit = (int)(context.localUtil.CToN( cgiGet( edtParQtdEdit_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A599ParQtdEdit", StringUtil.LTrim( StringUtil.Str( (decimal)(A599ParQtdEdit), 5, 0)));
               }
               // Range 0..999 into a short, echoed with width 3.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdLoca_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdLoca_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDLOCA");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdLoca_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A603ParQtdLoca = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603ParQtdLoca", StringUtil.LTrim( StringUtil.Str( (decimal)(A603ParQtdLoca), 3, 0)));
               }
               else
               {
                  A603ParQtdLoca = (short)(context.localUtil.CToN( cgiGet( edtParQtdLoca_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603ParQtdLoca", StringUtil.LTrim( StringUtil.Str( (decimal)(A603ParQtdLoca), 3, 0)));
               }
               // Range 0..999999 into an int, echoed with width 6. ParQtdPala, ParQtdRemi,
               // ParQtdForn, ParUltSoli and ParUltPedi below use the same bound, type and width.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdDocu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdDocu_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDDOCU");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdDocu_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A598ParQtdDocu = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A598ParQtdDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A598ParQtdDocu), 6, 0)));
               }
               else
               {
                  A598ParQtdDocu = (int)(context.localUtil.CToN( cgiGet( edtParQtdDocu_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A598ParQtdDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A598ParQtdDocu), 6, 0)));
               }
               // Same 0..999999 pattern as ParQtdDocu.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdPala_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdPala_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDPALA");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdPala_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A604ParQtdPala = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A604ParQtdPala", StringUtil.LTrim( StringUtil.Str( (decimal)(A604ParQtdPala), 6, 0)));
               }
               else
               {
                  A604ParQtdPala = (int)(context.localUtil.CToN( cgiGet( edtParQtdPala_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A604ParQtdPala", StringUtil.LTrim( StringUtil.Str( (decimal)(A604ParQtdPala), 6, 0)));
               }
               // Same 0..999999 pattern as ParQtdDocu.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdRemi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdRemi_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDREMI");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdRemi_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A606ParQtdRemi = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606ParQtdRemi", StringUtil.LTrim( StringUtil.Str( (decimal)(A606ParQtdRemi), 6, 0)));
               }
               else
               {
                  A606ParQtdRemi = (int)(context.localUtil.CToN( cgiGet( edtParQtdRemi_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606ParQtdRemi", StringUtil.LTrim( StringUtil.Str( (decimal)(A606ParQtdRemi), 6, 0)));
               }
               // The bound 9999999999 is above int's 2147483647, hence the long literal and a long
               // field. A parsed 5000000000 passes and is echoed with width 10.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdUsua_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdUsua_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDUSUA");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdUsua_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A607ParQtdUsua = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607ParQtdUsua", StringUtil.LTrim( StringUtil.Str( (decimal)(A607ParQtdUsua), 10, 0)));
               }
               else
               {
                  // The long cast truncates a fraction the same way as the narrower fields.
                  A607ParQtdUsua = (long)(context.localUtil.CToN( cgiGet( edtParQtdUsua_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607ParQtdUsua", StringUtil.LTrim( StringUtil.Str( (decimal)(A607ParQtdUsua), 10, 0)));
               }
               // Same ten-digit long pattern as ParQtdUsua.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdEmpr_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdEmpr_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDEMPR");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdEmpr_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A600ParQtdEmpr = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600ParQtdEmpr", StringUtil.LTrim( StringUtil.Str( (decimal)(A600ParQtdEmpr), 10, 0)));
               }
               else
               {
                  A600ParQtdEmpr = (long)(context.localUtil.CToN( cgiGet( edtParQtdEmpr_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600ParQtdEmpr", StringUtil.LTrim( StringUtil.Str( (decimal)(A600ParQtdEmpr), 10, 0)));
               }
               // Combo selections get no range or membership check. The posted text is stored both
               // as the control's CurrentValue and in A586ParIndUsbC, so the control and the field
               // hold the same choice.
               cmbParIndUsbC.CurrentValue = cgiGet( cmbParIndUsbC_Internalname);
               A586ParIndUsbC = cgiGet( cmbParIndUsbC_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A586ParIndUsbC", A586ParIndUsbC);
               // Range 0..999999 into an int, as with ParQtdDocu.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdForn_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdForn_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDFORN");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdForn_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A601ParQtdForn = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601ParQtdForn", StringUtil.LTrim( StringUtil.Str( (decimal)(A601ParQtdForn), 6, 0)));
               }
               else
               {
                  A601ParQtdForn = (int)(context.localUtil.CToN( cgiGet( edtParQtdForn_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601ParQtdForn", StringUtil.LTrim( StringUtil.Str( (decimal)(A601ParQtdForn), 6, 0)));
               }
               // Range 0..999 into a short with width 3. ParNroLayo, ParQtdDiaR and ParCodUnid
               // below use the same bound, as does ParQtdLoca above.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdCate_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdCate_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDCATE");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdCate_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A596ParQtdCate = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596ParQtdCate", StringUtil.LTrim( StringUtil.Str( (decimal)(A596ParQtdCate), 3, 0)));
               }
               else
               {
                  A596ParQtdCate = (short)(context.localUtil.CToN( cgiGet( edtParQtdCate_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596ParQtdCate", StringUtil.LTrim( StringUtil.Str( (decimal)(A596ParQtdCate), 3, 0)));
               }
               // Same 0..999 pattern as ParQtdCate.
               if ( ( context.localUtil.CToN( cgiGet( edtParNroLayo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParNroLayo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARNROLAYO");
                  AnyError = 1;
                  GX_FocusControl = edtParNroLayo_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A591ParNroLayo = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591ParNroLayo", StringUtil.LTrim( StringUtil.Str( (decimal)(A591ParNroLayo), 3, 0)));
               }
               else
               {
                  A591ParNroLayo = (short)(context.localUtil.CToN( cgiGet( edtParNroLayo_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591ParNroLayo", StringUtil.LTrim( StringUtil.Str( (decimal)(A591ParNroLayo), 3, 0)));
               }
               // Range 0..99 into a short with width 2. ParEmpIniP, ParEmpFimP, ParFotIniP,
               // ParFotFimP and ParQtdLinA share this bound.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdVias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdVias_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDVIAS");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdVias_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A608ParQtdVias = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A608ParQtdVias", StringUtil.LTrim( StringUtil.Str( (decimal)(A608ParQtdVias), 2, 0)));
               }
               else
               {
                  A608ParQtdVias = (short)(context.localUtil.CToN( cgiGet( edtParQtdVias_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A608ParQtdVias", StringUtil.LTrim( StringUtil.Str( (decimal)(A608ParQtdVias), 2, 0)));
               }
               // Same 0..999 pattern as ParQtdCate.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdDiaR_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdDiaR_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDDIAR");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdDiaR_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A597ParQtdDiaR = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597ParQtdDiaR", StringUtil.LTrim( StringUtil.Str( (decimal)(A597ParQtdDiaR), 3, 0)));
               }
               else
               {
                  A597ParQtdDiaR = (short)(context.localUtil.CToN( cgiGet( edtParQtdDiaR_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597ParQtdDiaR", StringUtil.LTrim( StringUtil.Str( (decimal)(A597ParQtdDiaR), 3, 0)));
               }
               // These three combos are copied exactly like ParIndUsbC: CurrentValue and the A
               // field both get the raw posted text.
               cmbParIndSaba.CurrentValue = cgiGet( cmbParIndSaba_Internalname);
               A585ParIndSaba = cgiGet( cmbParIndSaba_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A585ParIndSaba", A585ParIndSaba);
               cmbParIndDomi.CurrentValue = cgiGet( cmbParIndDomi_Internalname);
               A581ParIndDomi = cgiGet( cmbParIndDomi_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A581ParIndDomi", A581ParIndDomi);
               cmbParIndFeri.CurrentValue = cgiGet( cmbParIndFeri_Internalname);
               A582ParIndFeri = cgiGet( cmbParIndFeri_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A582ParIndFeri", A582ParIndFeri);
               // Each Ini/Fim field is checked only against its own range. Nothing here compares a
               // start with its end, so ParEmpIniP 50 with ParEmpFimP 10 passes this step.
               if ( ( context.localUtil.CToN( cgiGet( edtParEmpIniP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParEmpIniP_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PAREMPINIP");
                  AnyError = 1;
                  GX_FocusControl = edtParEmpIniP_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A570ParEmpIniP = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A570ParEmpIniP", StringUtil.LTrim( StringUtil.Str( (decimal)(A570ParEmpIniP), 2, 0)));
               }
               else
               {
                  A570ParEmpIniP = (short)(context.localUtil.CToN( cgiGet( edtParEmpIniP_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A570ParEmpIniP", StringUtil.LTrim( StringUtil.Str( (decimal)(A570ParEmpIniP), 2, 0)));
               }
               // Same 0..99 pattern as ParQtdVias.
               if ( ( context.localUtil.CToN( cgiGet( edtParEmpFimP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParEmpFimP_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PAREMPFIMP");
                  AnyError = 1;
                  GX_FocusControl = edtParEmpFimP_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A569ParEmpFimP = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A569ParEmpFimP", StringUtil.LTrim( StringUtil.Str( (decimal)(A569ParEmpFimP), 2, 0)));
               }
               else
               {
                  A569ParEmpFimP = (short)(context.localUtil.CToN( cgiGet( edtParEmpFimP_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A569ParEmpFimP", StringUtil.LTrim( StringUtil.Str( (decimal)(A569ParEmpFimP), 2, 0)));
               }
               // Same 0..99 pattern; as with the Emp pair, FotIniP and FotFimP are not compared
               // with each other here.
               if ( ( context.localUtil.CToN( cgiGet( edtParFotIniP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParFotIniP_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARFOTINIP");
                  AnyError = 1;
                  GX_FocusControl = edtParFotIniP_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A574ParFotIniP = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A574ParFotIniP", StringUtil.LTrim( StringUtil.Str( (decimal)(A574ParFotIniP), 2, 0)));
               }
               else
               {
                  A574ParFotIniP = (short)(context.localUtil.CToN( cgiGet( edtParFotIniP_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A574ParFotIniP", StringUtil.LTrim( StringUtil.Str( (decimal)(A574ParFotIniP), 2, 0)));
               }
               // Same 0..99 pattern as ParQtdVias.
               if ( ( context.localUtil.CToN( cgiGet( edtParFotFimP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParFotFimP_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARFOTFIMP");
                  AnyError = 1;
                  GX_FocusControl = edtParFotFimP_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A573ParFotFimP = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A573ParFotFimP", StringUtil.LTrim( StringUtil.Str( (decimal)(A573ParFotFimP), 2, 0)));
               }
               else
               {
                  A573ParFotFimP = (short)(context.localUtil.CToN( cgiGet( edtParFotFimP_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A573ParFotFimP", StringUtil.LTrim( StringUtil.Str( (decimal)(A573ParFotFimP), 2, 0)));
               }
               // Free-text fields are taken as posted, with no length or content check here, and
               // echoed unchanged.
               A587ParNomCida = cgiGet( edtParNomCida_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A587ParNomCida", A587ParNomCida);
               A588ParNomRepo = cgiGet( edtParNomRepo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588ParNomRepo", A588ParNomRepo);
               // Range 0..999999 into an int, as with ParQtdDocu.
               if ( ( context.localUtil.CToN( cgiGet( edtParUltSoli_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParUltSoli_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARULTSOLI");
                  AnyError = 1;
                  GX_FocusControl = edtParUltSoli_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A612ParUltSoli = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A612ParUltSoli", StringUtil.LTrim( StringUtil.Str( (decimal)(A612ParUltSoli), 6, 0)));
               }
               else
               {
                  A612ParUltSoli = (int)(context.localUtil.CToN( cgiGet( edtParUltSoli_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A612ParUltSoli", StringUtil.LTrim( StringUtil.Str( (decimal)(A612ParUltSoli), 6, 0)));
               }
               // Same 0..999999 pattern as ParUltSoli.
               if ( ( context.localUtil.CToN( cgiGet( edtParUltPedi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParUltPedi_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARULTPEDI");
                  AnyError = 1;
                  GX_FocusControl = edtParUltPedi_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A611ParUltPedi = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611ParUltPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A611ParUltPedi), 6, 0)));
               }
               else
               {
                  A611ParUltPedi = (int)(context.localUtil.CToN( cgiGet( edtParUltPedi_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611ParUltPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A611ParUltPedi), 6, 0)));
               }
               // ParTipForm is the only text field uppercased on read, so a posted "ab" is stored
               // and echoed as "AB".
               A609ParTipForm = StringUtil.Upper( cgiGet( edtParTipForm_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609ParTipForm", A609ParTipForm);
               // Same 0..999 pattern as ParQtdCate.
               if ( ( context.localUtil.CToN( cgiGet( edtParCodUnid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParCodUnid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARCODUNID");
                  AnyError = 1;
                  GX_FocusControl = edtParCodUnid_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A560ParCodUnid = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A560ParCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A560ParCodUnid), 3, 0)));
               }
               else
               {
                  A560ParCodUnid = (short)(context.localUtil.CToN( cgiGet( edtParCodUnid_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A560ParCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A560ParCodUnid), 3, 0)));
               }
               // Range 0..99999 into an int with width 5, like ParQtdEdit.
               if ( ( context.localUtil.CToN( cgiGet( edtParNroUltA_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParNroUltA_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARNROULTA");
                  AnyError = 1;
                  GX_FocusControl = edtParNroUltA_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A593ParNroUltA = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593ParNroUltA", StringUtil.LTrim( StringUtil.Str( (decimal)(A593ParNroUltA), 5, 0)));
               }
               else
               {
                  A593ParNroUltA = (int)(context.localUtil.CToN( cgiGet( edtParNroUltA_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593ParNroUltA", StringUtil.LTrim( StringUtil.Str( (decimal)(A593ParNroUltA), 5, 0)));
               }
               // The eight-digit bound 99999999 fits an int. ParNroVinc below uses the same bound
               // and width 8.
               if ( ( context.localUtil.CToN( cgiGet( edtParEtcNroU_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParEtcNroU_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARETCNROU");
                  AnyError = 1;
                  GX_FocusControl = edtParEtcNroU_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A571ParEtcNroU = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A571ParEtcNroU", StringUtil.LTrim( StringUtil.Str( (decimal)(A571ParEtcNroU), 8, 0)));
               }
               else
               {
                  A571ParEtcNroU = (int)(context.localUtil.CToN( cgiGet( edtParEtcNroU_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A571ParEtcNroU", StringUtil.LTrim( StringUtil.Str( (decimal)(A571ParEtcNroU), 8, 0)));
               }
               // Copied as posted, like the other text fields.
               A558ParCampo1L = cgiGet( edtParCampo1L_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A558ParCampo1L", A558ParCampo1L);
               // ParValAltu and ParValLarg both take 0..9999 into a short with width 4.
               if ( ( context.localUtil.CToN( cgiGet( edtParValAltu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParValAltu_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARVALALTU");
                  AnyError = 1;
                  GX_FocusControl = edtParValAltu_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A613ParValAltu = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A613ParValAltu", StringUtil.LTrim( StringUtil.Str( (decimal)(A613ParValAltu), 4, 0)));
               }
               else
               {
                  A613ParValAltu = (short)(context.localUtil.CToN( cgiGet( edtParValAltu_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A613ParValAltu", StringUtil.LTrim( StringUtil.Str( (decimal)(A613ParValAltu), 4, 0)));
               }
               // Same 0..9999 pattern as ParValAltu.
               if ( ( context.localUtil.CToN( cgiGet( edtParValLarg_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParValLarg_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARVALLARG");
                  AnyError = 1;
                  GX_FocusControl = edtParValLarg_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A614ParValLarg = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A614ParValLarg", StringUtil.LTrim( StringUtil.Str( (decimal)(A614ParValLarg), 4, 0)));
               }
               else
               {
                  A614ParValLarg = (short)(context.localUtil.CToN( cgiGet( edtParValLarg_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A614ParValLarg", StringUtil.LTrim( StringUtil.Str( (decimal)(A614ParValLarg), 4, 0)));
               }
               // Same eight-digit int pattern as ParEtcNroU.
               if ( ( context.localUtil.CToN( cgiGet( edtParNroVinc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParNroVinc_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARNROVINC");
                  AnyError = 1;
                  GX_FocusControl = edtParNroVinc_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A594ParNroVinc = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594ParNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A594ParNroVinc), 8, 0)));
               }
               else
               {
                  A594ParNroVinc = (int)(context.localUtil.CToN( cgiGet( edtParNroVinc_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594ParNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A594ParNroVinc), 8, 0)));
               }
               // The date is validated by VCDate with format argument 2 instead of a numeric
               // range; a result of 0 marks the text as not a valid date. The GXM_faildate message
               // is filled with the field's caption text rather than using GXM_badnum.
               if ( context.localUtil.VCDate( cgiGet( edtParDatInic_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Início período corrente estatística buscas"}), 1, "PARDATINIC");
                  AnyError = 1;
                  GX_FocusControl = edtParDatInic_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected date becomes DateTime.MinValue, the date counterpart of zeroing a
                  // number. It is echoed through the "99/99/9999" picture like an accepted one.
                  A562ParDatInic = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A562ParDatInic", context.localUtil.Format(A562ParDatInic, "99/99/9999"));
               }
               else
               {
                  // CToD uses the same format argument 2 as the VCDate check, so the value parsed
                  // matches the value validated.
                  A562ParDatInic = context.localUtil.CToD( cgiGet( edtParDatInic_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A562ParDatInic", context.localUtil.Format(A562ParDatInic, "99/99/9999"));
               }
               // The nine-digit bound 999999999 still fits an int (max 2147483647), so no long is
               // needed here, unlike ParQtdUsua.
               if ( ( context.localUtil.CToN( cgiGet( edtParNroEtbS_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParNroEtbS_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARNROETBS");
                  AnyError = 1;
                  GX_FocusControl = edtParNroEtbS_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A590ParNroEtbS = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590ParNroEtbS", StringUtil.LTrim( StringUtil.Str( (decimal)(A590ParNroEtbS), 9, 0)));
               }
               else
               {
                  A590ParNroEtbS = (int)(context.localUtil.CToN( cgiGet( edtParNroEtbS_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590ParNroEtbS", StringUtil.LTrim( StringUtil.Str( (decimal)(A590ParNroEtbS), 9, 0)));
               }
               // Last edited field. If several checks failed, focus stays on the last one in this
               // sequence.
               if ( ( context.localUtil.CToN( cgiGet( edtParQtdLinA_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdLinA_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PARQTDLINA");
                  AnyError = 1;
                  GX_FocusControl = edtParQtdLinA_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A602ParQtdLinA = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A602ParQtdLinA", StringUtil.LTrim( StringUtil.Str( (decimal)(A602ParQtdLinA), 2, 0)));
               }
               else
               {
                  A602ParQtdLinA = (short)(context.localUtil.CToN( cgiGet( edtParQtdLinA_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A602ParQtdLinA", StringUtil.LTrim( StringUtil.Str( (decimal)(A602ParQtdLinA), 2, 0)));
               }
               /* Read saved values. */
               Z559ParCod = (short)(context.localUtil.CToN( cgiGet( "Z559ParCod"), ",", "."));
               // The Z fields are the saved copies of the edited fields, read from hidden inputs
               // by literal names. They use the same CToN parse and cast but have no range check
               // or message. They assume well-formed values: a decimal outside the target type's
               // range makes the explicit cast throw OverflowException.
               Z605ParQtdPeri = (short)(context.localUtil.CToN( cgiGet( "Z605ParQtdPeri"), ",", "."));
               Z599ParQtdEdit = (int)(context.localUtil.CToN( cgiGet( "Z599ParQtdEdit"), ",", "."));
               Z603ParQtdLoca = (short)(context.localUtil.CToN( cgiGet( "Z603ParQtdLoca"), ",", "."));
               Z598ParQtdDocu = (int)(context.localUtil.CToN( cgiGet( "Z598ParQtdDocu"), ",", "."));
               Z604ParQtdPala = (int)(context.localUtil.CToN( cgiGet( "Z604ParQtdPala"), ",", "."));
               Z606ParQtdRemi = (int)(context.localUtil.CToN( cgiGet( "Z606ParQtdRemi"), ",", "."));
               // Both ten-digit Z fields are cast to long, matching their A counterparts.
               Z607ParQtdUsua = (long)(context.localUtil.CToN( cgiGet( "Z607ParQtdUsua"), ",", "."));
               Z600ParQtdEmpr = (long)(context.localUtil.CToN( cgiGet( "Z600ParQtdEmpr"), ",", "."));
               // String Z values, including the combo ones, are stored exactly as posted.
               // Z609ParTipForm below is not passed through Upper, unlike A609ParTipForm.
               Z586ParIndUsbC = cgiGet( "Z586ParIndUsbC");
               Z601ParQtdForn = (int)(context.localUtil.CToN( cgiGet( "Z601ParQtdForn"), ",", "."));
               Z596ParQtdCate = (short)(context.localUtil.CToN( cgiGet( "Z596ParQtdCate"), ",", "."));
               Z591ParNroLayo = (short)(context.localUtil.CToN( cgiGet( "Z591ParNroLayo"), ",", "."));
               Z608ParQtdVias = (short)(context.localUtil.CToN( cgiGet( "Z608ParQtdVias"), ",", "."));
               Z597ParQtdDiaR = (short)(context.localUtil.CToN( cgiGet( "Z597ParQtdDiaR"), ",", "."));
               Z585ParIndSaba = cgiGet( "Z585ParIndSaba");
               Z581ParIndDomi = cgiGet( "Z581ParIndDomi");
               Z582ParIndFeri = cgiGet( "Z582ParIndFeri");
               Z570ParEmpIniP = (short)(context.localUtil.CToN( cgiGet( "Z570ParEmpIniP"), ",", "."));
               Z569ParEmpFimP = (short)(context.localUtil.CToN( cgiGet( "Z569ParEmpFimP"), ",", "."));
               Z574ParFotIniP = (short)(context.localUtil.CToN( cgiGet( "Z574ParFotIniP"), ",", "."));
               Z573ParFotFimP = (short)(context.localUtil.CToN( cgiGet( "Z573ParFotFimP"), ",", "."));
               Z587ParNomCida = cgiGet( "Z587ParNomCida");
               Z588ParNomRepo = cgiGet( "Z588ParNomRepo");
               Z612ParUltSoli = (int)(context.localUtil.CToN( cgiGet( "Z612ParUltSoli"), ",", "."));
               Z611ParUltPedi = (int)(context.localUtil.CToN( cgiGet( "Z611ParUltPedi"), ",", "."));
               Z609ParTipForm = cgiGet( "Z609ParTipForm");
               Z560ParCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z560ParCodUnid"), ",", "."));
               Z593ParNroUltA = (int)(context.localUtil.CToN( cgiGet( "Z593ParNroUltA"), ",", "."));
               Z571ParEtcNroU = (int)(context.localUtil.CToN( cgiGet( "Z571ParEtcNroU"), ",", "."));
               Z558ParCampo1L = cgiGet( "Z558ParCampo1L");
               Z613ParValAltu = (short)(context.localUtil.CToN( cgiGet( "Z613ParValAltu"), ",", "."));
               Z614ParValLarg = (short)(context.localUtil.CToN( cgiGet( "Z614ParValLarg"), ",", "."));
               Z594ParNroVinc = (int)(context.localUtil.CToN( cgiGet( "Z594ParNroVinc"), ",", "."));
               // The saved date is parsed with format argument 0, not the 2 used for the edited
               // date, and without a VCDate check.
               Z562ParDatInic = context.localUtil.CToD( cgiGet( "Z562ParDatInic"), 0);
               Z590ParNroEtbS = (int)(context.localUtil.CToN( cgiGet( "Z590ParNroEtbS"), ",", "."));
               Z602ParQtdLinA = (short)(context.localUtil.CToN( cgiGet( "Z602ParQtdLinA"), ",", "."));
               // IsConfirmed and IsModified come back from hidden fields and are cast to short
               // like the numeric Z values.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is assigned from "Mode" and then from "vMODE". Only the second assignment
               // survives, so the mode in effect comes from vMODE.
               Gx_mode = cgiGet( "Mode");
               Gx_mode = cgiGet( "vMODE");
               // On a POST, standaloneNotModal runs only after every A field, Z field, flag and
               // the mode are loaded, so it sees the full posted state.
               standaloneNotModal( ) ;
            }
            else
            {
               // On other requests standaloneNotModal runs first, before any mode or key is set
               // below.
               standaloneNotModal( ) ;
               // Only the exact value "viewer" in gxfirstwebparm leads to the "DSP" path; anything
               // else, including an empty value, goes to "INS".
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // The mode is set and sent to the client before the key is read, so "DSP" is in
                  // effect while the record is fetched.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // The key comes from the next URL parameter via NumberUtil.Val with "." as its
                  // separator argument, cast to short. It gets none of the 0..9 check a posted
                  // ParCod gets; a parameter "5" gives 5.
                  A559ParCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A559ParCod", StringUtil.Str( (decimal)(A559ParCod), 1, 0));
                  // The key is stored in A559ParCod and pushed to the client before
                  // getEqualNoModal is called, so that call sees it.
                  getEqualNoModal( ) ;
                  // "DSP" is set again after getEqualNoModal and re-sent, so the page continues in
                  // "DSP" whatever mode is in effect when that call returns.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // disable_std_buttons_dsp runs before standaloneModal, and both run with the
                  // mode already "DSP".
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Any other non-POST request starts in mode "INS" with no key read from the URL
                  // and no getEqualNoModal call.
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // Both non-POST paths end in standaloneModal; the POST path above calls only
                  // standaloneNotModal.
                  standaloneModal( ) ;
               }
            }
         }
      }
   }
}
