/*
 * Runs the server side of a one-record form keyed by a user code. The startup method runs the
 * Start event and, when no error has been raised, reacts to the request method. On a POST it reads
 * every visible field back from the request, validates dates and bounded numbers, and restores the
 * hidden "Z" values together with the mode and state flags. On a GET it either opens the record
 * given in the URL in display mode or starts insert mode. Process decodes the posted event name
 * and calls the matching button handler, and AfterTrn resets the form once a transaction ends.
 * These methods share state through class fields such as AnyError, Gx_mode, the A-prefixed current
 * values and the Z-prefixed saved values.
 */
using System;
using System.Diagnostics;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tabt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The Start event runs first, bracketed by wbGlbDoneStart going from 0 to 1. Default
      /// properties are applied next, and only then is the request read, so request values can
      /// override what Start and the defaults set.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E110K2 ();
         // Set to 1 only after E110K2 returns, so while Start is running the flag still reads 0.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If Start or the default-property step has already set AnyError, no request value is
         // read and Gx_mode is left untouched for this request.
         if ( (0==AnyError) )
         {
            /* Read saved values. */
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The code is upper-cased before it is stored, so "ab1" typed by the user becomes
               // "AB1". Each value that is read is then passed to AssignAttri under its attribute
               // name.
               A787UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
               AssignAttri("", false, "A787UsbCod", A787UsbCod);
               A786UsbNom = cgiGet( edtUsbNom_Internalname);
               AssignAttri("", false, "A786UsbNom", A786UsbNom);
               A948UsbNomSemA = cgiGet( edtUsbNomSemA_Internalname);
               AssignAttri("", false, "A948UsbNomSemA", A948UsbNomSemA);
               // VCDate returning 0 means the posted text is not a valid date in format 2. In that
               // case the field label is queued in the message, AnyError and wbErr are set, focus
               // moves to the field and the date becomes DateTime.MinValue instead of a partial
               // value. Every date field below repeats this pattern.
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatNasc_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Nascimento"}), 1, "USBDATNASC");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatNasc_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A930UsbDatNasc = DateTime.MinValue;
                  AssignAttri("", false, "A930UsbDatNasc", context.localUtil.Format(A930UsbDatNasc, "99/99/9999"));
               }
               else
               {
                  // Parsed with CToD using the same format 2 that VCDate checked, so only text
                  // that passed validation reaches this call.
                  A930UsbDatNasc = context.localUtil.CToD( cgiGet( edtUsbDatNasc_Internalname), 2);
                  AssignAttri("", false, "A930UsbDatNasc", context.localUtil.Format(A930UsbDatNasc, "99/99/9999"));
               }
               // The combo's CurrentValue and the attribute are both taken from the same posted
               // value, so the control and the field stay in step.
               cmbUsbIndSexo.CurrentValue = cgiGet( cmbUsbIndSexo_Internalname);
               A943UsbIndSexo = cgiGet( cmbUsbIndSexo_Internalname);
               AssignAttri("", false, "A943UsbIndSexo", A943UsbIndSexo);
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatCada_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cadastramento"}), 1, "USBDATCADA");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatCada_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A929UsbDatCada = DateTime.MinValue;
                  AssignAttri("", false, "A929UsbDatCada", context.localUtil.Format(A929UsbDatCada, "99/99/9999"));
               }
               else
               {
                  A929UsbDatCada = context.localUtil.CToD( cgiGet( edtUsbDatCada_Internalname), 2);
                  AssignAttri("", false, "A929UsbDatCada", context.localUtil.Format(A929UsbDatCada, "99/99/9999"));
               }
               A935UsbDesEnde = cgiGet( edtUsbDesEnde_Internalname);
               AssignAttri("", false, "A935UsbDesEnde", A935UsbDesEnde);
               A944UsbNomBair = cgiGet( edtUsbNomBair_Internalname);
               AssignAttri("", false, "A944UsbNomBair", A944UsbNomBair);
               A945UsbNomCida = cgiGet( edtUsbNomCida_Internalname);
               AssignAttri("", false, "A945UsbNomCida", A945UsbNomCida);
               A950UsbNroCep = cgiGet( edtUsbNroCep_Internalname);
               AssignAttri("", false, "A950UsbNroCep", A950UsbNroCep);
               // The state code is upper-cased the same way as the user code.
               A939UsbDesUF = StringUtil.Upper( cgiGet( edtUsbDesUF_Internalname));
               AssignAttri("", false, "A939UsbDesUF", A939UsbDesUF);
               A953UsbNroFone = cgiGet( edtUsbNroFone_Internalname);
               AssignAttri("", false, "A953UsbNroFone", A953UsbNroFone);
               A936UsbDesLoca = cgiGet( edtUsbDesLoca_Internalname);
               AssignAttri("", false, "A936UsbDesLoca", A936UsbDesLoca);
               A954UsbNroFonT = cgiGet( edtUsbNroFonT_Internalname);
               AssignAttri("", false, "A954UsbNroFonT", A954UsbNroFonT);
               A957UsbNroRama = cgiGet( edtUsbNroRama_Internalname);
               AssignAttri("", false, "A957UsbNroRama", A957UsbNroRama);
               cmbUsbIndAtiv.CurrentValue = cgiGet( cmbUsbIndAtiv_Internalname);
               A942UsbIndAtiv = cgiGet( cmbUsbIndAtiv_Internalname);
               AssignAttri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatVali_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Validade"}), 1, "USBDATVALI");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatVali_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A934UsbDatVali = DateTime.MinValue;
                  AssignAttri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
               }
               else
               {
                  A934UsbDatVali = context.localUtil.CToD( cgiGet( edtUsbDatVali_Internalname), 2);
                  AssignAttri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
               }
               A937UsbDesObse = cgiGet( edtUsbDesObse_Internalname);
               AssignAttri("", false, "A937UsbDesObse", A937UsbDesObse);
               A883TiuCod = StringUtil.Upper( cgiGet( edtTiuCod_Internalname));
               AssignAttri("", false, "A883TiuCod", A883TiuCod);
               A884TiuDes = cgiGet( edtTiuDes_Internalname);
               AssignAttri("", false, "A884TiuDes", A884TiuDes);
               // The posted text is parsed twice, once for each bound, and must lie in 0..9 to
               // match the one-digit Str width below. A posted "12" fails the upper bound, adds
               // GXM_badnum and stores 0, while "7" passes.
               if ( ( context.localUtil.CToN( cgiGet( edtUsbVerCart_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUsbVerCart_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "USBVERCART");
                  AnyError = 1;
                  GX_FocusControl = edtUsbVerCart_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A962UsbVerCart = 0;
                  AssignAttri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
               }
               else
               {
                  // The cast to short drops any fractional part, so an in-range "7.9" is stored as
                  // 7.
                  A962UsbVerCart = (short)(context.localUtil.CToN( cgiGet( edtUsbVerCart_Internalname), ",", "."));
                  AssignAttri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
               }
               // Same 0..9 check and error handling as the field above, applied to this
               // single-digit value.
               if ( ( context.localUtil.CToN( cgiGet( edtUsbNroDigV_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUsbNroDigV_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "USBNRODIGV");
                  AnyError = 1;
                  GX_FocusControl = edtUsbNroDigV_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A952UsbNroDigV = 0;
                  AssignAttri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
               }
               else
               {
                  A952UsbNroDigV = (short)(context.localUtil.CToN( cgiGet( edtUsbNroDigV_Internalname), ",", "."));
                  AssignAttri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
               }
               A960UsbTurma = cgiGet( edtUsbTurma_Internalname);
               AssignAttri("", false, "A960UsbTurma", A960UsbTurma);
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatUltI_Internalname), 2) == 0 )
               {
                  // Only the label passed to the message differs from the other date checks.
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"UsbDatUltImportcao"}), 1, "USBDATULTI");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatUltI_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A933UsbDatUltI = DateTime.MinValue;
                  AssignAttri("", false, "A933UsbDatUltI", context.localUtil.Format(A933UsbDatUltI, "99/99/9999"));
               }
               else
               {
                  A933UsbDatUltI = context.localUtil.CToD( cgiGet( edtUsbDatUltI_Internalname), 2);
                  AssignAttri("", false, "A933UsbDatUltI", context.localUtil.Format(A933UsbDatUltI, "99/99/9999"));
               }
               A946UsbNomFoto = cgiGet( edtUsbNomFoto_Internalname);
               AssignAttri("", false, "A946UsbNomFoto", A946UsbNomFoto);
               A941UsbEndElet = cgiGet( edtUsbEndElet_Internalname);
               AssignAttri("", false, "A941UsbEndElet", A941UsbEndElet);
               A938UsbDesSenh = cgiGet( edtUsbDesSenh_Internalname);
               AssignAttri("", false, "A938UsbDesSenh", A938UsbDesSenh);
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatSusp_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Suspenso até"}), 1, "USBDATSUSP");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatSusp_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A932UsbDatSusp = DateTime.MinValue;
                  AssignAttri("", false, "A932UsbDatSusp", context.localUtil.Format(A932UsbDatSusp, "99/99/9999"));
               }
               else
               {
                  A932UsbDatSusp = context.localUtil.CToD( cgiGet( edtUsbDatSusp_Internalname), 2);
                  AssignAttri("", false, "A932UsbDatSusp", context.localUtil.Format(A932UsbDatSusp, "99/99/9999"));
               }
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatAtua_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data atualização"}), 1, "USBDATATUA");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatAtua_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A928UsbDatAtua = DateTime.MinValue;
                  AssignAttri("", false, "A928UsbDatAtua", context.localUtil.Format(A928UsbDatAtua, "99/99/9999"));
               }
               else
               {
                  A928UsbDatAtua = context.localUtil.CToD( cgiGet( edtUsbDatAtua_Internalname), 2);
                  AssignAttri("", false, "A928UsbDatAtua", context.localUtil.Format(A928UsbDatAtua, "99/99/9999"));
               }
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatReno_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data renovação"}), 1, "USBDATRENO");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatReno_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A931UsbDatReno = DateTime.MinValue;
                  AssignAttri("", false, "A931UsbDatReno", context.localUtil.Format(A931UsbDatReno, "99/99/9999"));
               }
               else
               {
                  A931UsbDatReno = context.localUtil.CToD( cgiGet( edtUsbDatReno_Internalname), 2);
                  AssignAttri("", false, "A931UsbDatReno", context.localUtil.Format(A931UsbDatReno, "99/99/9999"));
               }
               A947UsbNomPais = cgiGet( edtUsbNomPais_Internalname);
               AssignAttri("", false, "A947UsbNomPais", A947UsbNomPais);
               A949UsbNroCelu = cgiGet( edtUsbNroCelu_Internalname);
               AssignAttri("", false, "A949UsbNroCelu", A949UsbNroCelu);
               A927UsbCampo1L = cgiGet( edtUsbCampo1L_Internalname);
               AssignAttri("", false, "A927UsbCampo1L", A927UsbCampo1L);
               // Allowed range is 0..999999, which matches the six-digit width used when the value
               // is formatted back with Str and LTrim.
               if ( ( context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SETCOD");
                  AnyError = 1;
                  GX_FocusControl = edtSetCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A779SetCod = 0;
                  // Cleared in both branches, but the line after the branches recomputes it from
                  // the value anyway.
                  n779SetCod = false;
                  AssignAttri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
               }
               else
               {
                  // Cast to int drops any fraction of an in-range value.
                  A779SetCod = (int)(context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", "."));
                  n779SetCod = false;
                  AssignAttri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
               }
               // A SetCod of 0 counts as null. This includes a 0 that was posted and the 0 stored
               // after a range error, so a rejected value leaves the attribute null.
               n779SetCod = ((0==A779SetCod) ? true : false);
               /* Read saved values. */
               Z787UsbCod = cgiGet( "Z787UsbCod");
               Z786UsbNom = cgiGet( "Z786UsbNom");
               Z948UsbNomSemA = cgiGet( "Z948UsbNomSemA");
               Z930UsbDatNasc = context.localUtil.CToD( cgiGet( "Z930UsbDatNasc"), 0);
               Z943UsbIndSexo = cgiGet( "Z943UsbIndSexo");
               Z929UsbDatCada = context.localUtil.CToD( cgiGet( "Z929UsbDatCada"), 0);
               Z935UsbDesEnde = cgiGet( "Z935UsbDesEnde");
               Z944UsbNomBair = cgiGet( "Z944UsbNomBair");
               Z945UsbNomCida = cgiGet( "Z945UsbNomCida");
               Z950UsbNroCep = cgiGet( "Z950UsbNroCep");
               Z939UsbDesUF = cgiGet( "Z939UsbDesUF");
               Z953UsbNroFone = cgiGet( "Z953UsbNroFone");
               Z936UsbDesLoca = cgiGet( "Z936UsbDesLoca");
               Z954UsbNroFonT = cgiGet( "Z954UsbNroFonT");
               Z957UsbNroRama = cgiGet( "Z957UsbNroRama");
               Z942UsbIndAtiv = cgiGet( "Z942UsbIndAtiv");
               Z934UsbDatVali = context.localUtil.CToD( cgiGet( "Z934UsbDatVali"), 0);
               Z937UsbDesObse = cgiGet( "Z937UsbDesObse");
               // Hidden numeric values are cast straight to short or int with no range check,
               // unlike the visible fields above.
               Z962UsbVerCart = (short)(context.localUtil.CToN( cgiGet( "Z962UsbVerCart"), ",", "."));
               Z952UsbNroDigV = (short)(context.localUtil.CToN( cgiGet( "Z952UsbNroDigV"), ",", "."));
               Z960UsbTurma = cgiGet( "Z960UsbTurma");
               Z933UsbDatUltI = context.localUtil.CToD( cgiGet( "Z933UsbDatUltI"), 0);
               Z946UsbNomFoto = cgiGet( "Z946UsbNomFoto");
               Z941UsbEndElet = cgiGet( "Z941UsbEndElet");
               Z938UsbDesSenh = cgiGet( "Z938UsbDesSenh");
               Z932UsbDatSusp = context.localUtil.CToD( cgiGet( "Z932UsbDatSusp"), 0);
               Z928UsbDatAtua = context.localUtil.CToD( cgiGet( "Z928UsbDatAtua"), 0);
               Z931UsbDatReno = context.localUtil.CToD( cgiGet( "Z931UsbDatReno"), 0);
               Z947UsbNomPais = cgiGet( "Z947UsbNomPais");
               Z949UsbNroCelu = cgiGet( "Z949UsbNroCelu");
               Z927UsbCampo1L = cgiGet( "Z927UsbCampo1L");
               Z883TiuCod = cgiGet( "Z883TiuCod");
               Z779SetCod = (int)(context.localUtil.CToN( cgiGet( "Z779SetCod"), ",", "."));
               // IsConfirmed and IsModified come back from hidden fields as numbers, and missing
               // or non-numeric text goes through CToN like any other value.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is assigned from "Mode" here and then overwritten from "vMODE" two lines
               // down, so the vMODE value is the one that stays.
               Gx_mode = cgiGet( "Mode");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               Gx_mode = cgiGet( "vMODE");
               // Runs only after every visible and hidden value has been loaded, so it works on
               // the posted state.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a request that is not a POST, standaloneNotModal runs before any mode is
               // chosen.
               standaloneNotModal( ) ;
               // A first URL parameter of "viewer" opens display mode. The key comes from the next
               // parameter and is loaded with getEqualNoModal. Any other first parameter,
               // including none, falls to insert mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  /* Enter event passing Params. */
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A787UsbCod = GetNextPar( );
                  AssignAttri("", false, "A787UsbCod", A787UsbCod);
                  getEqualNoModal( ) ;
                  // Display mode is assigned again after the load, so it holds whatever
                  // getEqualNoModal left in Gx_mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // Standard buttons are disabled for display before standaloneModal runs.
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Insert mode is set before standaloneModal, so that step sees INS.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Decodes the posted event name. The first character gives the type, and only type "E" with
      /// a trailing "." is dispatched. For example, "EENTER." becomes type "E", then "ENTER.", and
      /// finally "ENTER", which calls btn_enter.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Envent Code. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name skips all decoding and leaves wbHandled unchanged.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // Strips the one-character type prefix and keeps the rest of the name.
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  // The type variable is reused to hold the last character, which must be "." for
                  // the name to be dispatched.
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     // Removes the trailing "." so the bare name can be compared with the known
                     // events.
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                     {
                        context.wbHandled = 1;
                        // For START, dynamic actions are loaded before the Start event runs again.
                        dynload_actions( ) ;
                        E110K2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_delete( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        context.wbHandled = 1;
                        // LSCR runs the after-key screen load instead of a button handler.
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Set for every non-empty event name, including names that are not of type E, lack
               // the trailing "." or match no branch.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Acts only in insert mode, where the delete button is disabled. Its Enabled property is
      /// sent as "0", formatted to width 5 and then left-trimmed. In any other mode the button is
      /// left as it is.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)), true);
         }
      }

      /// <summary>
      /// Acts only when trnEnded is 1 and resets it to 0 first, so calling it again does nothing
      /// until another transaction ends. Both standalone steps then run, and in insert mode the
      /// fields are cleared with InitAll0K13 and the two steps run again on the cleared values.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               /* Clear variables for new insertion. */
               InitAll0K13( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Always returns an empty string, whatever the form's state.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null, so callers get no content info from this handler.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }
   }

}
