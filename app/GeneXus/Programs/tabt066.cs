/*
 * Serves a web form that edits one record, keyed by document number, unit code, sequence, volume
 * and tomo, and answers each request through UserMain. standaloneStartup reads and range-checks
 * the posted fields, or on a first request picks display or insert mode from the URL. It then
 * adjusts the standard buttons by mode and hands the posted event to Process, which calls the
 * matching button handler. The methods share the AnyError flag, the Gx_mode string ("INS", "DSP",
 * "DLT"), the A-prefixed current values and the Z-prefixed values posted back under their own
 * names. Most assignments are echoed to the client with ajax_rsp_assign_attri.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Http;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class tabt066 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Request entry point; it does no work of its own and passes everything to
      /// standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters: inputs and Gx_mode must be settled first, because disable_std_buttons
      /// reads Gx_mode, and event dispatch in Process runs last so that handlers see the values
      /// already read.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      /// <summary>
      /// Sets default properties and then reads state only if AnyError is still 0. A POST reads the
      /// form, and any other method decides the mode from the URL.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0 ;
         context.wbGlbDoneStart = 1 ;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // The request method is compared exactly against "POST", so any other method takes the
            // first-request branch below.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read variables from screen */
               if ( ( context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) )
               {
                  // Accepted only inside 0..999999, the same six digits used to echo it back with
                  // Str(...,6,0). The cast to int drops any fraction toward zero, so a parsed 12.7
                  // is stored as 12.
                  A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               }
               else
               {
                  // On an out-of-range value the message is tied to the DOCNRO field and AnyError
                  // is raised so later steps stop. Focus moves to the bad control, and the value
                  // is reset to 0 and echoed, so the client shows 0 in place of the rejected
                  // input.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A258DocNro = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               }
               // Same check-or-reject pattern with range 0..999, stored as a short and echoed with
               // three digits.
               if ( ( context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) )
               {
                  A922UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "UNDCOD");
                  AnyError = 1;
                  GX_FocusControl = edtUndCod_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A922UndCod = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
               }
               // Range 0..9999, four digits, stored as a short; rejection resets it to 0 just like
               // the fields above.
               if ( ( context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) )
               {
                  A281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOENROSEQU");
                  AnyError = 1;
                  GX_FocusControl = edtDoeNroSequ_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A281DoeNroSequ = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
               }
               // Range 0..999999 stored as an int; failure follows the same message, focus and
               // reset-to-0 steps.
               if ( ( context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) )
               {
                  A317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROVOLU");
                  AnyError = 1;
                  GX_FocusControl = edtDvoNroVolu_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A317DvoNroVolu = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
               }
               // Range 0..99, two digits, stored as a short.
               if ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", ".") <= Convert.ToDecimal( 99 )) )
               {
                  A316DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROTOMO");
                  AnyError = 1;
                  GX_FocusControl = edtDvoNroTomo_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A316DvoNroTomo = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
               }
               // Free text is taken as posted with no length or content check here.
               A310DvoDesVolu = cgiGet( edtDvoDesVolu_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
               // The upper bound 999999999 is below int's maximum of 2147483647, so the int cast
               // cannot overflow once the range check has passed.
               if ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".") <= Convert.ToDecimal( 999999999 )) )
               {
                  A315DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROTOMB");
                  AnyError = 1;
                  GX_FocusControl = edtDvoNroTomb_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A315DvoNroTomb = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
               }
               // Upper-cased before storing, so a posted "ab" is kept and echoed as "AB".
               A863TidCod = StringUtil.Upper( cgiGet( edtTidCod_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
               A868TidDes = cgiGet( edtTidDes_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
               A872TidIndNroT = cgiGet( radTidIndNroT_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
               // The combo's CurrentValue is set as well as the attribute, so the control
               // re-renders with the posted option selected.
               cmbTidIndModo.Name = cmbTidIndModo_Internalname;
               cmbTidIndModo.CurrentValue = cgiGet( cmbTidIndModo_Internalname);
               A871TidIndModo = cgiGet( cmbTidIndModo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
               // No range check here, unlike the neighbouring numeric fields. Its companion flag
               // n652PerNro is cleared together with the assignment.
               A652PerNro = (int)(context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", "."));
               n652PerNro = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
               if ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) )
               {
                  A509LocCod = (short)(context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "LOCCOD");
                  AnyError = 1;
                  GX_FocusControl = edtLocCod_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A509LocCod = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
               }
               // VCDate with format 2 returns nonzero when the text is a valid date, and the same
               // format is then used to convert it. A failure names "Data da baixa" in the message
               // and stores DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtDvoDatbaix_Internalname), 2) != 0 )
               {
                  A306DvoDatbaix = context.localUtil.CToD( cgiGet( edtDvoDatbaix_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[] {(String)"Data da baixa"}), 1, "DVODATBAIX");
                  AnyError = 1;
                  GX_FocusControl = edtDvoDatbaix_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A306DvoDatbaix = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
               }
               // Read without validation, like the other text fields.
               A309DvoDesMoti = cgiGet( edtDvoDesMoti_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
               // Range 0..99, two digits.
               if ( ( context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", ".") <= Convert.ToDecimal( 99 )) )
               {
                  A318DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVOQTDRENO");
                  AnyError = 1;
                  GX_FocusControl = edtDvoQtdReno_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A318DvoQtdReno = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
               }
               // Read without a range check; n433ForCod is cleared alongside the value, as with
               // PerNro.
               A433ForCod = (int)(context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", "."));
               n433ForCod = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
               /* Read saved values. */
               Z922UndCod = (short)(context.localUtil.CToN( cgiGet( "Z922UndCod"), ",", "."));
               // The Z-prefixed values come from posted fields named after the variables
               // themselves, not from the edit controls. They therefore carry whatever copies the
               // previous response stored.
               Z281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z281DoeNroSequ"), ",", "."));
               Z317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( "Z317DvoNroVolu"), ",", "."));
               Z316DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( "Z316DvoNroTomo"), ",", "."));
               Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
               Z315DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( "Z315DvoNroTomb"), ",", "."));
               // This date is parsed with format 0, while the edited date above uses format 2.
               Z306DvoDatbaix = context.localUtil.CToD( cgiGet( "Z306DvoDatbaix"), 0);
               Z309DvoDesMoti = cgiGet( "Z309DvoDesMoti");
               Z318DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z318DvoQtdReno"), ",", "."));
               Z509LocCod = (short)(context.localUtil.CToN( cgiGet( "Z509LocCod"), ",", "."));
               // IsConfirmed and IsModified make the round trip as numbers. set_caption later
               // tests IsConfirmed == 1.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is read from the posted "Mode" field and again from "vMODE" below. The
               // second read is the one left in place.
               Gx_mode = cgiGet( "Mode");
               // Grid row count posted back by the client.
               nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
               // These three values are taken as raw strings with no numeric parsing.
               A220DitAnoEdic = cgiGet( "DITANOEDIC");
               A225DitNroVolu = cgiGet( "DITNROVOLU");
               A223DitNroEdic = cgiGet( "DITNROEDIC");
               Gx_mode = cgiGet( "vMODE");
               // Mode-independent setup runs only after every posted value is in place.
               standaloneNotModal( ) ;
            }
            else
            {
               // Non-POST branch. Mode-independent setup runs first, and then the mode is chosen
               // from the first URL parameter.
               standaloneNotModal( ) ;
               // With "viewer", the five key parts are read from the URL in a fixed order: DocNro,
               // UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo. Any link to this form must pass them
               // in that same order.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // NumberUtil.Val parses with "." as the decimal point, and the result is cast
                  // without the 0..999999 check the POST path applies.
                  A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
                  A281DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
                  A317DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
                  A316DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
                  // Loads the record for the key just read. Gx_mode is then set to "DSP" again,
                  // because disable_std_buttons_dsp hides the Enter button only when the mode is
                  // "DSP".
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Any other first request opens the form in insert mode.
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Decodes "_EventName" on a POST. For "EENTER.", the leading "E" is the type, leaving
      /// "ENTER."; its trailing "." marks a standard event, so "ENTER" remains and btn_enter runs.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid id and row id are read along with the event name.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( ( StringUtil.Len( sEvt) > 0 ) )
            {
               // Takes the first character as the event type, then drops it from sEvt with
               // Right(len-1).
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  // Only names ending in "." are compared against the standard button events
                  // below.
                  if ( ( StringUtil.StrCmp(sEvtType, ".") == 0 ) )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) )
                     {
                        context.wbHandled = 1;
                        btn_enter( ) ;
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) )
                     {
                        context.wbHandled = 1;
                        btn_first( ) ;
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) )
                     {
                        context.wbHandled = 1;
                        btn_previous( ) ;
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) )
                     {
                        context.wbHandled = 1;
                        btn_next( ) ;
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
                     {
                        context.wbHandled = 1;
                        btn_last( ) ;
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "SELECT") == 0 ) )
                     {
                        context.wbHandled = 1;
                        btn_select( ) ;
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "GET") == 0 ) )
                     {
                        context.wbHandled = 1;
                        btn_get( ) ;
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "CHECK") == 0 ) )
                     {
                        context.wbHandled = 1;
                        btn_Check( ) ;
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "DELETE") == 0 ) )
                     {
                        context.wbHandled = 1;
                        btn_delete( ) ;
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                     {
                        // "LSCR" runs AfterKeyLoadScreen rather than a button handler.
                        context.wbHandled = 1;
                        AfterKeyLoadScreen( ) ;
                     }
                  }
                  else
                  {
                     // Names without a trailing dot have their last four characters split into
                     // sEvtType, and nothing here dispatches them.
                     sEvtType = StringUtil.Right( sEvt, 4);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                  }
               }
               // Any non-empty event marks the request handled, even when no name matched.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended (trnEnded == 1). It clears the flag first so the
      /// reset cannot repeat on a later call.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are reinitialised with InitAll1N41, and setup runs again
            // so the form is ready for the next new record.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll1N41( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Always returns an empty string.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Delete is disabled only in insert mode, and the change is sent as the string "0". Other
      /// modes leave the button unchanged.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            bttBtn_delete_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Hides delete, navigation, select and get for viewing. Enter is hidden only when Gx_mode is
      /// "DSP", and then DisableAttributes1N41 is called.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBtn_delete_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Visible), 5, 0)));
         bttBtn_first_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_first_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_first_Visible), 5, 0)));
         bttBtn_previous_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_previous_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_previous_Visible), 5, 0)));
         bttBtn_next_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_next_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_next_Visible), 5, 0)));
         bttBtn_last_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_last_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_last_Visible), 5, 0)));
         bttBtn_select_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_select_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_select_Visible), 5, 0)));
         bttBtn_get_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Visible), 5, 0)));
         bttBtn_delete_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Visible), 5, 0)));
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
         {
            bttBtn_enter_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Visible), 5, 0)));
         }
         DisableAttributes1N41( ) ;
      }

      /// <summary>
      /// Adds an informational message (type 0) only when the form is confirmed and error-free.
      /// Delete mode gets the delete-confirmation text, and every other mode gets the must-confirm
      /// text.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete"), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm"), 0, "");
            }
         }
      }

      /// <summary>
      /// Confirms this level before the nested level. Delete mode runs only the delete controls,
      /// while other modes check the extended table and, if clean, run ZM1N41 for groups 2 through
      /// 6.
      /// </summary>
      protected void CONFIRM_1N0( )
      {
         BeforeValidate1N41( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls1N41( ) ;
            }
            else
            {
               CheckExtendedTable1N41( ) ;
               if ( AnyError == 0 )
               {
                  ZM1N41( 2) ;
                  ZM1N41( 3) ;
                  ZM1N41( 4) ;
                  ZM1N41( 5) ;
                  ZM1N41( 6) ;
               }
               // The extended-table cursors are closed whether or not the check raised an error.
               CloseExtendedTableCursors1N41( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The mode is saved because CONFIRM_1N48 may change Gx_mode. It is restored in both
            // outcomes, and IsConfirmed is set to 1 only when the nested confirmation also left
            // AnyError at 0.
            sMode41 = Gx_mode;
            CONFIRM_1N48( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode41;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
            }
            Gx_mode = sMode41;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         if ( AnyError == 0 )
         {
            // ConfirmValues1N0 runs only when this level and the nested level both passed.
            ConfirmValues1N0( ) ;
         }
      }
   }
}
