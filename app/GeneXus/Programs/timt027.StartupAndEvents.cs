/*
 * Runs the server side of a form request for one record, keyed by a sequence number.
 * standaloneStartup runs the Start event first. On a POST it then reads back saved values, hidden
 * variables and edited fields, range-checks some of them, and verifies a hash over protected
 * hidden values. On a GET it loads the record instead, switching to display mode for a "viewer"
 * request. Process then sends the posted event name to the Start event, a reload event, the Enter
 * handler or a screen load. ZM3N28 snapshots values into the Z fields, and AfterTrn resets the
 * form once a transaction has ended.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class timt027 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Environment and transaction state are initialised before startup runs. The form is drawn
      /// and its closing hidden fields are sent only afterwards, so the output reflects values
      /// already read, validated and changed by event handlers.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// The order of these calls matters. Server startup fills the field values and the mode,
      /// enableDisable acts on that state, and Process dispatches the posted event last, so every
      /// handler sees values that have already been read and validated.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         // disable_std_buttons has an empty body, so this step does nothing.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E173N2 */
         E173N2 ();
         // The flag is 0 only while the Start event runs and is 1 from here on.
         context.wbGlbDoneStart = 1;
         // Defaults are applied before anything is read from the request, so the posted values
         // read below land on top of them.
         assign_properties_default( ) ;
         // When AnyError is nonzero at this point, no request value is read and no record is
         // loaded.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z77CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( "Z77CrcNroSeq"), ",", "."));
               Z79CrcDatEmis = context.localUtil.CToD( cgiGet( "Z79CrcDatEmis"), 0);
               Z447CrcValRece = context.localUtil.CToN( cgiGet( "Z447CrcValRece"), ",", ".");
               Z444CrcDesHist = cgiGet( "Z444CrcDesHist");
               Z78CrcDatBaix = context.localUtil.CToD( cgiGet( "Z78CrcDatBaix"), 0);
               Z445CrcValBaix = context.localUtil.CToN( cgiGet( "Z445CrcValBaix"), ",", ".");
               Z443CrcDesBaix = cgiGet( "Z443CrcDesBaix");
               Z438CrcCampo1L = cgiGet( "Z438CrcCampo1L");
               Z80CrcNroTomb = (int)(context.localUtil.CToN( cgiGet( "Z80CrcNroTomb"), ",", "."));
               Z446CrcValDiar = context.localUtil.CToN( cgiGet( "Z446CrcValDiar"), ",", ".");
               Z442CrcDatDevP = context.localUtil.CToD( cgiGet( "Z442CrcDatDevP"), 0);
               Z81CrcTipRece = (short)(context.localUtil.CToN( cgiGet( "Z81CrcTipRece"), ",", "."));
               Z441CrcCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z441CrcCodUnid"), ",", "."));
               Z439CrcCodLoca = (short)(context.localUtil.CToN( cgiGet( "Z439CrcCodLoca"), ",", "."));
               Z440CrcCodOper = cgiGet( "Z440CrcCodOper");
               Z1183CrcIndInte = cgiGet( "Z1183CrcIndInte");
               Z1184CrcDthInte = context.localUtil.CToT( cgiGet( "Z1184CrcDthInte"), 0);
               Z52UsbCod = cgiGet( "Z52UsbCod");
               // These five A fields are first copied from their Z hidden fields and then
               // overwritten below from their own hidden fields. They are read only from hidden
               // fields here, which is why all five also feed the hash check.
               A443CrcDesBaix = cgiGet( "Z443CrcDesBaix");
               A438CrcCampo1L = cgiGet( "Z438CrcCampo1L");
               A80CrcNroTomb = (int)(context.localUtil.CToN( cgiGet( "Z80CrcNroTomb"), ",", "."));
               A446CrcValDiar = context.localUtil.CToN( cgiGet( "Z446CrcValDiar"), ",", ".");
               A439CrcCodLoca = (short)(context.localUtil.CToN( cgiGet( "Z439CrcCodLoca"), ",", "."));
               // Both flags return to the server through hidden fields. IsConfirmed is later
               // tested by set_caption.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The mode travels between requests in the "Mode" hidden field.
               Gx_mode = cgiGet( "Mode");
               AV7CrcNroSeqAux = (int)(context.localUtil.CToN( cgiGet( "vCRCNROSEQAUX"), ",", "."));
               AV15IndOrigem = cgiGet( "vINDORIGEM");
               AV22TemErro = cgiGet( "vTEMERRO");
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV25UsuCodUnidDepositaria = (short)(context.localUtil.CToN( cgiGet( "vUSUCODUNIDDEPOSITARIA"), ",", "."));
               AV24UsuCodCorr = cgiGet( "vUSUCODCORR");
               AV31DthNula = context.localUtil.CToT( cgiGet( "vDTHNULA"), 0);
               AV11HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
               AV29IndIntegraMultasOnline = cgiGet( "vINDINTEGRAMULTASONLINE");
               A443CrcDesBaix = cgiGet( "CRCDESBAIX");
               A438CrcCampo1L = cgiGet( "CRCCAMPO1L");
               A80CrcNroTomb = (int)(context.localUtil.CToN( cgiGet( "CRCNROTOMB"), ",", "."));
               A446CrcValDiar = context.localUtil.CToN( cgiGet( "CRCVALDIAR"), ",", ".");
               A439CrcCodLoca = (short)(context.localUtil.CToN( cgiGet( "CRCCODLOCA"), ",", "."));
               /* Read variables values. */
               A77CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( edtCrcNroSeq_Internalname), ",", "."));
               AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
               // VCDate returns 0 for text that is not a valid date. In that case a message is
               // queued, AnyError is set, focus moves to the date control, and the value becomes
               // DateTime.MinValue, so no unparsed text is kept.
               if ( context.localUtil.VCDate( cgiGet( edtCrcDatEmis_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data emissão"}), 1, "CRCDATEMIS");
                  AnyError = 1;
                  GX_FocusControl = edtCrcDatEmis_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A79CrcDatEmis = DateTime.MinValue;
                  AssignAttri("", false, "A79CrcDatEmis", context.localUtil.Format(A79CrcDatEmis, "99/99/9999"));
               }
               else
               {
                  A79CrcDatEmis = context.localUtil.CToD( cgiGet( edtCrcDatEmis_Internalname), 2);
                  AssignAttri("", false, "A79CrcDatEmis", context.localUtil.Format(A79CrcDatEmis, "99/99/9999"));
               }
               A440CrcCodOper = cgiGet( edtCrcCodOper_Internalname);
               AssignAttri("", false, "A440CrcCodOper", A440CrcCodOper);
               // The code is upper-cased on read, so "ab1" and "AB1" are stored the same way.
               A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
               AssignAttri("", false, "A52UsbCod", A52UsbCod);
               A888UsbNom = cgiGet( edtUsbNom_Internalname);
               AssignAttri("", false, "A888UsbNom", A888UsbNom);
               // The allowed range is 0 to 999 inclusive. For example, "1000" or "-5" queues
               // GXM_badnum, flags the error, focuses the control and stores 0, while "12" is
               // stored as 12.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCrcCodUnid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCrcCodUnid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CRCCODUNID");
                  AnyError = 1;
                  GX_FocusControl = edtCrcCodUnid_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A441CrcCodUnid = 0;
                  AssignAttri("", false, "A441CrcCodUnid", StringUtil.LTrimStr( (decimal)(A441CrcCodUnid), 3, 0));
               }
               else
               {
                  A441CrcCodUnid = (short)(context.localUtil.CToN( cgiGet( edtCrcCodUnid_Internalname), ",", "."));
                  AssignAttri("", false, "A441CrcCodUnid", StringUtil.LTrimStr( (decimal)(A441CrcCodUnid), 3, 0));
               }
               // The combo keeps the raw posted text as its CurrentValue, while the attribute
               // takes the parsed number, which is shown as one digit.
               cmbCrcTipRece.CurrentValue = cgiGet( cmbCrcTipRece_Internalname);
               A81CrcTipRece = (short)(NumberUtil.Val( cgiGet( cmbCrcTipRece_Internalname), "."));
               AssignAttri("", false, "A81CrcTipRece", StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
               A444CrcDesHist = cgiGet( edtCrcDesHist_Internalname);
               AssignAttri("", false, "A444CrcDesHist", A444CrcDesHist);
               // The allowed range is 0 to 9999999.99. For example, "10000000" fails and stores 0,
               // while "9999999.99" passes and fits the ten-character, two-decimal display.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCrcValRece_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCrcValRece_Internalname), ",", ".") > 9999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CRCVALRECE");
                  AnyError = 1;
                  GX_FocusControl = edtCrcValRece_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A447CrcValRece = 0;
                  AssignAttri("", false, "A447CrcValRece", StringUtil.LTrimStr( A447CrcValRece, 10, 2));
               }
               else
               {
                  A447CrcValRece = context.localUtil.CToN( cgiGet( edtCrcValRece_Internalname), ",", ".");
                  AssignAttri("", false, "A447CrcValRece", StringUtil.LTrimStr( A447CrcValRece, 10, 2));
               }
               // Unlike the value above, this amount, the balance and the following dates are read
               // without any range check.
               A445CrcValBaix = context.localUtil.CToN( cgiGet( edtCrcValBaix_Internalname), ",", ".");
               AssignAttri("", false, "A445CrcValBaix", StringUtil.LTrimStr( A445CrcValBaix, 10, 2));
               A448CrcValSald = context.localUtil.CToN( cgiGet( edtCrcValSald_Internalname), ",", ".");
               AssignAttri("", false, "A448CrcValSald", StringUtil.LTrimStr( A448CrcValSald, 10, 2));
               A78CrcDatBaix = context.localUtil.CToD( cgiGet( edtCrcDatBaix_Internalname), 2);
               AssignAttri("", false, "A78CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
               cmbCrcIndInte.CurrentValue = cgiGet( cmbCrcIndInte_Internalname);
               A1183CrcIndInte = cgiGet( cmbCrcIndInte_Internalname);
               AssignAttri("", false, "A1183CrcIndInte", A1183CrcIndInte);
               A1184CrcDthInte = context.localUtil.CToT( cgiGet( edtCrcDthInte_Internalname));
               AssignAttri("", false, "A1184CrcDthInte", context.localUtil.TToC( A1184CrcDthInte, 8, 5, 0, 3, "/", ":", " "));
               A442CrcDatDevP = context.localUtil.CToD( cgiGet( edtCrcDatDevP_Internalname), 2);
               AssignAttri("", false, "A442CrcDatDevP", context.localUtil.Format(A442CrcDatDevP, "99/99/99"));
               /* Check if conditions changed and reset current page numbers */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hash covers one text built from a fixed salt plus each protected value
               // formatted with a fixed picture. If the hash was made from differently formatted
               // text, every POST fails the check.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTimt027");
               // Each protected field is read again right before it is added, so the hash is
               // computed over exactly the posted text.
               A440CrcCodOper = cgiGet( edtCrcCodOper_Internalname);
               AssignAttri("", false, "A440CrcCodOper", A440CrcCodOper);
               forbiddenHiddens.Add("CrcCodOper", StringUtil.RTrim( context.localUtil.Format( A440CrcCodOper, "")));
               A445CrcValBaix = context.localUtil.CToN( cgiGet( edtCrcValBaix_Internalname), ",", ".");
               AssignAttri("", false, "A445CrcValBaix", StringUtil.LTrimStr( A445CrcValBaix, 10, 2));
               forbiddenHiddens.Add("CrcValBaix", context.localUtil.Format( A445CrcValBaix, "ZZZZ,ZZ9.99"));
               A78CrcDatBaix = context.localUtil.CToD( cgiGet( edtCrcDatBaix_Internalname), 2);
               AssignAttri("", false, "A78CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
               forbiddenHiddens.Add("CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
               A1183CrcIndInte = cgiGet( cmbCrcIndInte_Internalname);
               AssignAttri("", false, "A1183CrcIndInte", A1183CrcIndInte);
               forbiddenHiddens.Add("CrcIndInte", StringUtil.RTrim( context.localUtil.Format( A1183CrcIndInte, "")));
               A1184CrcDthInte = context.localUtil.CToT( cgiGet( edtCrcDthInte_Internalname));
               AssignAttri("", false, "A1184CrcDthInte", context.localUtil.TToC( A1184CrcDthInte, 8, 5, 0, 3, "/", ":", " "));
               forbiddenHiddens.Add("CrcDthInte", context.localUtil.Format( A1184CrcDthInte, "99/99/99 99:99"));
               A442CrcDatDevP = context.localUtil.CToD( cgiGet( edtCrcDatDevP_Internalname), 2);
               AssignAttri("", false, "A442CrcDatDevP", context.localUtil.Format(A442CrcDatDevP, "99/99/99"));
               forbiddenHiddens.Add("CrcDatDevP", context.localUtil.Format(A442CrcDatDevP, "99/99/99"));
               forbiddenHiddens.Add("CrcDesBaix", StringUtil.RTrim( context.localUtil.Format( A443CrcDesBaix, "")));
               forbiddenHiddens.Add("CrcCampo1L", StringUtil.RTrim( context.localUtil.Format( A438CrcCampo1L, "")));
               forbiddenHiddens.Add("CrcNroTomb", context.localUtil.Format( (decimal)(A80CrcNroTomb), "ZZZZZ9"));
               forbiddenHiddens.Add("CrcValDiar", context.localUtil.Format( A446CrcValDiar, "ZZZZZZ9.99"));
               forbiddenHiddens.Add("CrcCodLoca", context.localUtil.Format( (decimal)(A439CrcCodLoca), "ZZ9"));
               hsh = cgiGet( "hsh");
               // A mismatch means some protected value differs from what the hash was built on.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // The log line carries all the protected values as JSON.
                  GXUtil.WriteLogError("timt027:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  // Returning here skips standaloneNotModal, and AnyError stays 1 for the rest of
                  // the request.
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // This branch handles a GET or any other non-POST request.
               standaloneNotModal( ) ;
               // For a "viewer" request the mode is set to DSP both before and after
               // getEqualNoModal, so the page ends in display mode whatever that load leaves
               // behind.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A77CrcNroSeq = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // This hides the display-mode button and disables the attributes before the
                  // modal setup runs.
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // For any other first parameter, the record is loaded by the key already held,
                  // and the mode is left as it is.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      protected void Process( )
      {
         // Events are only dispatched on a POST, and only when the request carries a non-empty
         // _EventName.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web page. */
            sEvt = cgiGet( "_EventName") ;
            EvtGridId = cgiGet( "_EventGridId") ;
            EvtRowId = cgiGet( "_EventRowId") ;
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the name. For example,
               // "EENTER." gives type "E" and the text "ENTER."; the trailing "." is then checked
               // and stripped, leaving "ENTER", which calls btn_enter.
               sEvtType = StringUtil.Left( sEvt, 1) ;
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
               // Events of type "M" pass through untouched and are not marked as handled here.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1) ;
                     // Only names ending in "." are dispatched. "EENTER" without the dot matches
                     // nothing but is still marked handled below.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1 ;
                           // Dynamic load actions run before the user's event code.
                           dynload_actions( ) ;
                           /* Execute user event: E173N2 */
                           E173N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
                        {
                           context.wbHandled = 1 ;
                           dynload_actions( ) ;
                           /* Execute user event: E183N2 */
                           E183N2 ();
                           // The reload event records key code 3 after navigating.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1 ;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1 ;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Every event whose type is not "M" is marked handled, even when no name
                  // matched, such as "EOTHER.".
                  context.wbHandled = 1 ;
               }
            }
         }
      }

      protected void AfterTrn( )
      {
         // trnEnded is cleared first, so this reset runs once for each finished transaction.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the form is cleared with InitAll3N28 and set up again, leaving it
            // ready for the next new record.
            if ( IsIns( )  )
            {
               InitAll3N28( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override string ToString( )
      {
         // This returns an empty string instead of describing the object.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // No content info is provided for this page, so the method returns null.
         return null;
      }

      protected void disable_std_buttons( )
      {
      }

      protected void disable_std_buttons_dsp( )
      {
         // The button is hidden only in display mode, but the attributes are disabled on every
         // call.
         if ( IsDsp( ) )
         {
            bttButton11_Visible = 0;
            AssignProp("", false, bttButton11_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton11_Visible), 5, 0), true);
         }
         DisableAttributes3N28( ) ;
      }

      protected void set_caption( )
      {
         // A message is added only when the user has confirmed and no error is pending. In delete
         // mode it is GXM_confdelete; in any other mode it is GXM_mustconfirm.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption3N0( )
      {
      }

      /// <summary>
      /// The Start event checks access, fetches the user code and its unit, hides the date control,
      /// and seeds fixed variable values. Each change is pushed to the client as soon as it is
      /// made.
      /// </summary>
      protected void E173N2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0006", out  AV24UsuCodCorr) ;
         AssignAttri("", false, "AV24UsuCodCorr", AV24UsuCodCorr);
         // The user code is passed by reference, so pmip063 may change it, which is why it is
         // assigned to the client again.
         new pmip063(context ).execute( ref  AV24UsuCodCorr, out  AV25UsuCodUnidDepositaria) ;
         AssignAttri("", false, "AV24UsuCodCorr", AV24UsuCodCorr);
         AssignAttri("", false, "AV25UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV25UsuCodUnidDepositaria), 3, 0));
         edtCrcDatDevP_Visible = 0;
         AssignProp("", false, edtCrcDatDevP_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCrcDatDevP_Visible), 5, 0), true);
         new retornaindicadorintegracaoonlinemultas(context ).execute( out  AV29IndIntegraMultasOnline) ;
         AssignAttri("", false, "AV29IndIntegraMultasOnline", AV29IndIntegraMultasOnline);
         // DateTime.MinValue serves as the empty date-time value and is shown on the client with
         // the same format as the other date-times.
         AV31DthNula = DateTime.MinValue;
         AssignAttri("", false, "AV31DthNula", context.localUtil.TToC( AV31DthNula, 8, 5, 0, 3, "/", ":", " "));
         AV19OrigemLista = "CO";
         AssignAttri("", false, "AV19OrigemLista", AV19OrigemLista);
         AV11HstTipEntidade = "R";
         AssignAttri("", false, "AV11HstTipEntidade", AV11HstTipEntidade);
      }

      protected void E183N2( )
      {
         // This navigates to timt027.aspx with the current key as the query string. For example,
         // key 42 produces the link followed by "?42".
         CallWebObject(formatLink("timt027.aspx") + "?" + UrlEncode(A77CrcNroSeq.ToString()));
         // The form is disabled on the client while the navigation happens.
         context.wjLocDisableFrm = 1;
      }

      protected void ZM3N28( short GX_JID )
      {
         // Both codes 25 and 0 take the same snapshot. Outside insert mode it comes from the first
         // row of the T003N3 fetch; in insert mode it comes from the current A values. Neither
         // case touches the key or UsbNom.
         if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z79CrcDatEmis = T003N3_A79CrcDatEmis[0];
               Z447CrcValRece = T003N3_A447CrcValRece[0];
               Z444CrcDesHist = T003N3_A444CrcDesHist[0];
               Z78CrcDatBaix = T003N3_A78CrcDatBaix[0];
               Z445CrcValBaix = T003N3_A445CrcValBaix[0];
               Z443CrcDesBaix = T003N3_A443CrcDesBaix[0];
               Z438CrcCampo1L = T003N3_A438CrcCampo1L[0];
               Z80CrcNroTomb = T003N3_A80CrcNroTomb[0];
               Z446CrcValDiar = T003N3_A446CrcValDiar[0];
               Z442CrcDatDevP = T003N3_A442CrcDatDevP[0];
               Z81CrcTipRece = T003N3_A81CrcTipRece[0];
               Z441CrcCodUnid = T003N3_A441CrcCodUnid[0];
               Z439CrcCodLoca = T003N3_A439CrcCodLoca[0];
               Z440CrcCodOper = T003N3_A440CrcCodOper[0];
               Z1183CrcIndInte = T003N3_A1183CrcIndInte[0];
               Z1184CrcDthInte = T003N3_A1184CrcDthInte[0];
               Z52UsbCod = T003N3_A52UsbCod[0];
            }
            else
            {
               Z79CrcDatEmis = A79CrcDatEmis;
               Z447CrcValRece = A447CrcValRece;
               Z444CrcDesHist = A444CrcDesHist;
               Z78CrcDatBaix = A78CrcDatBaix;
               Z445CrcValBaix = A445CrcValBaix;
               Z443CrcDesBaix = A443CrcDesBaix;
               Z438CrcCampo1L = A438CrcCampo1L;
               Z80CrcNroTomb = A80CrcNroTomb;
               Z446CrcValDiar = A446CrcValDiar;
               Z442CrcDatDevP = A442CrcDatDevP;
               Z81CrcTipRece = A81CrcTipRece;
               Z441CrcCodUnid = A441CrcCodUnid;
               Z439CrcCodLoca = A439CrcCodLoca;
               Z440CrcCodOper = A440CrcCodOper;
               Z1183CrcIndInte = A1183CrcIndInte;
               Z1184CrcDthInte = A1184CrcDthInte;
               Z52UsbCod = A52UsbCod;
            }
         }
         // Code -25 copies every current value, including the key and UsbNom, into the Z fields.
         if ( GX_JID == -25 )
         {
            Z77CrcNroSeq = A77CrcNroSeq;
            Z79CrcDatEmis = A79CrcDatEmis;
            Z447CrcValRece = A447CrcValRece;
            Z444CrcDesHist = A444CrcDesHist;
            Z78CrcDatBaix = A78CrcDatBaix;
            Z445CrcValBaix = A445CrcValBaix;
            Z443CrcDesBaix = A443CrcDesBaix;
            Z438CrcCampo1L = A438CrcCampo1L;
            Z80CrcNroTomb = A80CrcNroTomb;
            Z446CrcValDiar = A446CrcValDiar;
            Z442CrcDatDevP = A442CrcDatDevP;
            Z81CrcTipRece = A81CrcTipRece;
            Z441CrcCodUnid = A441CrcCodUnid;
            Z439CrcCodLoca = A439CrcCodLoca;
            Z440CrcCodOper = A440CrcCodOper;
            Z1183CrcIndInte = A1183CrcIndInte;
            Z1184CrcDthInte = A1184CrcDthInte;
            Z52UsbCod = A52UsbCod;
            Z888UsbNom = A888UsbNom;
         }
      }
   }

}
