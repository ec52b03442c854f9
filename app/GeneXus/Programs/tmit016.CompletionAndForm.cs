/*
 * Runs the closing steps of a web form that edits one reader record: after-confirm validation,
 * insert numbering, commit or rollback, record scanning, field locking, and building the HTML page
 * around the form. Validation runs in AfterConfirm6D19 and reports at most one error per pass by
 * setting AnyError, which EndLevel6D19 then reads to choose between commit and rollback. Rendering
 * goes in a fixed order: RenderHtmlOpenForm writes the head, body and form start, and
 * RenderHtmlCloseForm6D19 writes the hidden state, integrity hash and closing tags. Both halves
 * and the init routines share the same A-, Z-, O- and i-prefixed attribute fields of the partial
 * class.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
   public partial class tmit016 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finishes a transaction level; AnyError as left by the earlier steps decides the outcome,
      /// so it must run after confirm and the database action.
      /// </summary>
      protected void EndLevel6D19( )
      {
         // In insert mode cursor 0 is left open; every other mode closes it before committing.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete6D19( ) ;
         }
         if ( AnyError == 0 )
         {
            // Commits and rolls back under the name "tmit016" with pr_default, so both outcomes
            // cover the same data stores.
            context.CommitDataStores("tmit016",pr_default);
            // The commit itself can set AnyError, so ConfirmValues6D0 runs only when the commit
            // left no error, while trnEnded is still set to 1.
            if ( AnyError == 0 )
            {
               ConfirmValues6D0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("tmit016",pr_default);
         }
         // IsModified is reset on both paths, so the next post starts unmodified whether the save
         // worked or not.
         IsModified = 0;
         // After a failure wjLoc and nUserReturn are cleared, so anything set during the failed
         // attempt is not acted on.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 24 for the current A52UsbCod; any status other than 101 counts as a row found
      /// and sets RcdFound19 to 1. Callers pair it with ScanNext6D19 and finish with ScanEnd6D19.
      /// </summary>
      public void ScanStart6D19( )
      {
         /* Scan By routine */
         pr_default.execute(24, new Object[] {A52UsbCod});
         RcdFound19 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound19 = 1;
         }
      }

      /// <summary>
      /// Moves cursor 24 forward one row and recomputes RcdFound19 with the same 101 test, so a
      /// loop on RcdFound19 == 1 stops at the first read that returns 101.
      /// </summary>
      protected void ScanNext6D19( )
      {
         /* Scan next routine */
         pr_default.readNext(24);
         RcdFound19 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound19 = 1;
         }
      }

      /// <summary>
      /// Closes cursor 24; it must follow ScanStart6D19 so the cursor is released before it is
      /// executed again.
      /// </summary>
      protected void ScanEnd6D19( )
      {
         pr_default.close(24);
      }

      /// <summary>
      /// Sets the update date to today and rebuilds A56UsbNomSemA from the name, then checks the
      /// record; the else chain stops at the first failing rule, so only one message per pass.
      /// </summary>
      protected void AfterConfirm6D19( )
      {
         /* After Confirm Rules */
         A990UsbDatAtua = Gx_date;
         AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
         // garnorex016 gets the name and the value 35 and writes its result through GXt_char2,
         // which was seeded with the current A56UsbNomSemA.
         GXt_char2 = A56UsbNomSemA;
         new garnorex016(context ).execute(  A888UsbNom,  35, out  GXt_char2) ;
         A56UsbNomSemA = GXt_char2;
         AssignAttri("", false, "A56UsbNomSemA", A56UsbNomSemA);
         // An empty birth date (DateTime.MinValue) is never greater than today, and the age test
         // below skips it explicitly, so an empty date passes both checks.
         if ( A992UsbDatNasc > Gx_date )
         {
            GX_msglist.addItem("A data de nascimento não pode ser maior que a data de hoje", 1, "USBDATNASC");
            AnyError = 1;
            // Each failing rule moves focus to its own control; the internal names come from
            // init_default_properties, for example "USBDATNASC" for the birth date.
            GX_FocusControl = edtUsbDatNasc_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // Age is measured between both dates with their time parts reset; a birth date exactly
            // 100 years before today gives an age of 100 and is rejected.
            GXt_dtime3 = DateTimeUtil.ResetTime(A992UsbDatNasc);
            GXt_dtime4 = DateTimeUtil.ResetTime(Gx_date);
            if ( DateTime.MinValue != A992UsbDatNasc && DateTimeUtil.Age( GXt_dtime3, GXt_dtime4) >= 100 )
            {
               GX_msglist.addItem("A idade do leitor não pode ter cem anos ou mais", 1, "USBDATNASC");
               AnyError = 1;
               GX_FocusControl = edtUsbDatNasc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // The CPF/CNPJ rule depends on AV35IndCpfCnpjObrigatorio: with "S" a zero number is
               // rejected, with "B" a non-zero number is rejected, and any other value accepts
               // both.
               if ( A58UsbNroCPF == 0 && StringUtil.StrCmp(AV35IndCpfCnpjObrigatorio, "S") == 0 )
               {
                  GX_msglist.addItem("Informe o CPF / CNPJ", 1, "USBNROCPF");
                  AnyError = 1;
                  GX_FocusControl = edtUsbNroCPF_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( A58UsbNroCPF != 0 && StringUtil.StrCmp(AV35IndCpfCnpjObrigatorio, "B") == 0 )
                  {
                     GX_msglist.addItem("Deixe em branco o CPF/CNPJ, pois está parametrizado para ser bloqueado", 1, "USBNROCPF");
                     AnyError = 1;
                     GX_FocusControl = edtUsbNroCPF_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Runs only when every earlier rule passed; garnorex368 gets the code, the
                     // derived name and the CPF and returns an indicator plus a message, and "N"
                     // turns that message into an error with no field bound.
                     new garnorex368(context ).execute(  A52UsbCod,  A56UsbNomSemA,  A58UsbNroCPF, out  AV16IndOk, out  AV17MsgDuplicidade) ;
                     AssignAttri("", false, "AV16IndOk", AV16IndOk);
                     AssignAttri("", false, "AV17MsgDuplicidade", AV17MsgDuplicidade);
                     if ( StringUtil.StrCmp(AV16IndOk, "N") == 0 )
                     {
                        GX_msglist.addItem(AV17MsgDuplicidade, 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// With sequential numbering ("S" in AV14ParIndNumeracaoSequencialLeitor), the key is
      /// replaced by the value from retornaproximocodigoleitor, overwriting whatever code the user
      /// typed; any other value keeps the typed code.
      /// </summary>
      protected void BeforeInsert6D19( )
      {
         if ( StringUtil.StrCmp(AV14ParIndNumeracaoSequencialLeitor, "S") == 0 )
         {
            new retornaproximocodigoleitor(context ).execute( out  A52UsbCod) ;
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
         }
      }

      protected void BeforeUpdate6D19( )
      {
      }

      protected void BeforeDelete6D19( )
      {
      }

      protected void BeforeComplete6D19( )
      {
      }

      protected void BeforeValidate6D19( )
      {
      }

      /// <summary>
      /// Makes every data entry field read-only by setting its Enabled flag to 0 and pushing the
      /// same value to the client through AssignProp; the prompt images and buttons are not touched
      /// here.
      /// </summary>
      protected void DisableAttributes6D19( )
      {
         edtUsbCod_Enabled = 0;
         AssignProp("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbCod_Enabled), 5, 0), true);
         edtUsbNom_Enabled = 0;
         AssignProp("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNom_Enabled), 5, 0), true);
         cmbUsbIndSexo.Enabled = 0;
         AssignProp("", false, cmbUsbIndSexo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsbIndSexo.Enabled), 5, 0), true);
         edtUsbEndElet_Enabled = 0;
         AssignProp("", false, edtUsbEndElet_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbEndElet_Enabled), 5, 0), true);
         edtSetCod_Enabled = 0;
         AssignProp("", false, edtSetCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSetCod_Enabled), 5, 0), true);
         edtTiuCod_Enabled = 0;
         AssignProp("", false, edtTiuCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuCod_Enabled), 5, 0), true);
         edtTiuDes_Enabled = 0;
         AssignProp("", false, edtTiuDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuDes_Enabled), 5, 0), true);
         edtUsbDatNasc_Enabled = 0;
         AssignProp("", false, edtUsbDatNasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatNasc_Enabled), 5, 0), true);
         edtUsbNroCPF_Enabled = 0;
         AssignProp("", false, edtUsbNroCPF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroCPF_Enabled), 5, 0), true);
         edtUsbNroCelu_Enabled = 0;
         AssignProp("", false, edtUsbNroCelu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroCelu_Enabled), 5, 0), true);
         edtUsbNroFone_Enabled = 0;
         AssignProp("", false, edtUsbNroFone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroFone_Enabled), 5, 0), true);
         edtUsbNroFonT_Enabled = 0;
         AssignProp("", false, edtUsbNroFonT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroFonT_Enabled), 5, 0), true);
         edtUsbNroRama_Enabled = 0;
         AssignProp("", false, edtUsbNroRama_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroRama_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes6D19( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues6D0( )
      {
      }

      /// <summary>
      /// Writes the standard HTML head content from the form's Meta and Metaequiv collections.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page start up to the open form tag. Its output must come before the body
      /// controls and RenderHtmlCloseForm6D19, which closes the same form.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Cadastro do leitor - parte 1 de 3") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         // json2.js is added only for browser types 1 or 5 that report version "7.0"; other
         // browsers skip it.
         if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+"202441713181137", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body starts at opacity 0; the style string is rebuilt from empty each time, so
         // repeated renders do not pile it up.
         bodyStyle = "";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" "+"style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tmit016.aspx with the right-trimmed, URL-encoded reader code as
         // the query string, so the post carries the current key; autocomplete and browser
         // validation are turned off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("tmit016.aspx")+"?"+UrlEncode(StringUtil.RTrim(A52UsbCod))+"\">") ;
         // Empty event name, grid id and row id fields are written for client script to fill
         // before posting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is placed inside the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Builds a property set of fixed-salt and read-only field values (derived name,
      /// registration, update and validity dates, active flag) and writes an encrypted hash of it
      /// as the "hsh" hidden field.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash key is the GX_SESSION_ID cookie decrypted with the server key, so the hash is
         // tied to the current session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTMit016");
         // Values are formatted just as they are displayed (dates as 99/99/9999, the active flag
         // through "@!"); any change in formatting changes the hash.
         forbiddenHiddens.Add("UsbNomSemA", StringUtil.RTrim( context.localUtil.Format( A56UsbNomSemA, "")));
         forbiddenHiddens.Add("UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
         forbiddenHiddens.Add("UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
         forbiddenHiddens.Add("UsbIndAtiv", StringUtil.RTrim( context.localUtil.Format( A1004UsbIndAtiv, "@!")));
         forbiddenHiddens.Add("UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The hashed values are also logged as JSON for comparison when a post fails this check.
         GXUtil.WriteLogInfo("tmit016:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the hidden fields that come back on the next post; the integrity hash comes first
      /// so it is computed before anything else is written.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Z-prefixed values are the stored copies of each attribute, written in their edit
         // formats (codes right-trimmed, numbers without leading blanks, dates with "/").
         GxWebStd.gx_hidden_field( context, "Z52UsbCod", StringUtil.RTrim( Z52UsbCod));
         GxWebStd.gx_hidden_field( context, "Z56UsbNomSemA", StringUtil.RTrim( Z56UsbNomSemA));
         GxWebStd.gx_hidden_field( context, "Z888UsbNom", StringUtil.RTrim( Z888UsbNom));
         GxWebStd.gx_hidden_field( context, "Z1005UsbIndSexo", StringUtil.RTrim( Z1005UsbIndSexo));
         GxWebStd.gx_hidden_field( context, "Z1003UsbEndElet", StringUtil.RTrim( Z1003UsbEndElet));
         // Numeric fields use NToC with a fixed width and no decimals: 6 digits for the setor
         // code, 15 for CPF/CNPJ.
         GxWebStd.gx_hidden_field( context, "Z53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53SetCod), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z992UsbDatNasc", context.localUtil.DToC( Z992UsbDatNasc, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z58UsbNroCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z58UsbNroCPF), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1010UsbNroCelu", StringUtil.RTrim( Z1010UsbNroCelu));
         GxWebStd.gx_hidden_field( context, "Z1013UsbNroFone", StringUtil.RTrim( Z1013UsbNroFone));
         GxWebStd.gx_hidden_field( context, "Z1014UsbNroFonT", StringUtil.RTrim( Z1014UsbNroFonT));
         GxWebStd.gx_hidden_field( context, "Z1017UsbNroRama", StringUtil.RTrim( Z1017UsbNroRama));
         GxWebStd.gx_hidden_field( context, "Z991UsbDatCada", context.localUtil.DToC( Z991UsbDatCada, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z990UsbDatAtua", context.localUtil.DToC( Z990UsbDatAtua, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1004UsbIndAtiv", StringUtil.RTrim( Z1004UsbIndAtiv));
         GxWebStd.gx_hidden_field( context, "Z996UsbDatVali", context.localUtil.DToC( Z996UsbDatVali, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z51TiuCod", StringUtil.RTrim( Z51TiuCod));
         // O-prefixed values keep the last value seen for type, name, e-mail and setor, so the
         // next request can tell whether the user changed them.
         GxWebStd.gx_hidden_field( context, "O51TiuCod", StringUtil.RTrim( O51TiuCod));
         GxWebStd.gx_hidden_field( context, "O888UsbNom", StringUtil.RTrim( O888UsbNom));
         GxWebStd.gx_hidden_field( context, "O1003UsbEndElet", StringUtil.RTrim( O1003UsbEndElet));
         GxWebStd.gx_hidden_field( context, "O53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(O53SetCod), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Mode goes back with the page so the next post runs in the same insert, update or delete
         // mode.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "USBNOMSEMA", StringUtil.RTrim( A56UsbNomSemA));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // Today's date is sent as vTODAY so client script compares against the same date the
         // server used.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "USBDATCADA", context.localUtil.DToC( A991UsbDatCada, 0, "/"));
         GxWebStd.gx_hidden_field( context, "USBDATATUA", context.localUtil.DToC( A990UsbDatAtua, 0, "/"));
         GxWebStd.gx_hidden_field( context, "USBINDATIV", StringUtil.RTrim( A1004UsbIndAtiv));
         GxWebStd.gx_hidden_field( context, "vUSBDATVALIDADE", context.localUtil.DToC( AV12UsbDatValidade, 0, "/"));
         GxWebStd.gx_hidden_field( context, "USBDATVALI", context.localUtil.DToC( A996UsbDatVali, 0, "/"));
         GxWebStd.gx_boolean_hidden_field( context, "vINDERRONUMERACAO", AV15IndErroNumeracao);
         GxWebStd.gx_hidden_field( context, "vINDOK", StringUtil.RTrim( AV16IndOk));
         GxWebStd.gx_hidden_field( context, "vMSGDUPLICIDADE", StringUtil.RTrim( AV17MsgDuplicidade));
         GxWebStd.gx_hidden_field( context, "vINDEMAILOBRIGATORIO", StringUtil.RTrim( AV8IndEmailObrigatorio));
         GxWebStd.gx_hidden_field( context, "vINDENDERECOOBRIGATORIO", StringUtil.RTrim( AV34IndEnderecoObrigatorio));
         GxWebStd.gx_hidden_field( context, "TIUDESCAMP", StringUtil.RTrim( A957TiuDesCamp));
         GxWebStd.gx_hidden_field( context, "vINDCPFCNPJOBRIGATORIO", StringUtil.RTrim( AV35IndCpfCnpjObrigatorio));
         GxWebStd.gx_hidden_field( context, "vPARINDNUMERACAOSEQUENCIALLEITOR", StringUtil.RTrim( AV14ParIndNumeracaoSequencialLeitor));
         GxWebStd.gx_hidden_field( context, "vUSUCOD", StringUtil.RTrim( AV29UsuCod));
         // The fee value is the only field sent with two decimals (width 10, 2 decimals).
         GxWebStd.gx_hidden_field( context, "vVALTAXAINSCRICAO", StringUtil.LTrim( StringUtil.NToC( AV18ValTaxaInscricao, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vLOCCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28LocCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCRCNROTOMBO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CrcNroTombo), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCRCDATDEVPREVISTA", context.localUtil.DToC( AV24CrcDatDevPrevista, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vCRCNROSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23CrcNroSeq), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCRCTIPRECEITA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CrcTipReceita), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form: hidden state, focus control, Ajax key, security token, components, server
      /// commands and state go inside the form, then the closing tag; page scripts come after it,
      /// then the body and html tags.
      /// </summary>
      protected void RenderHtmlCloseForm6D19( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((String)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Fixed program name, distinct in case from the "tmit016" used for commit and logging.
      /// </summary>
      public override String GetPgmname( )
      {
         return "TMit016" ;
      }

      /// <summary>
      /// The description matches the page title written in RenderHtmlOpenForm.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Cadastro do leitor - parte 1 de 3" ;
      }

      /// <summary>
      /// Resets every non-key attribute and applies the insert defaults; A52UsbCod is not touched,
      /// so the key survives the reset.
      /// </summary>
      protected void InitializeNonKey6D19( )
      {
         AV16IndOk = "";
         AssignAttri("", false, "AV16IndOk", AV16IndOk);
         AV17MsgDuplicidade = "";
         AssignAttri("", false, "AV17MsgDuplicidade", AV17MsgDuplicidade);
         A56UsbNomSemA = "";
         AssignAttri("", false, "A56UsbNomSemA", A56UsbNomSemA);
         A888UsbNom = "";
         AssignAttri("", false, "A888UsbNom", A888UsbNom);
         A1003UsbEndElet = "";
         AssignAttri("", false, "A1003UsbEndElet", A1003UsbEndElet);
         A51TiuCod = "";
         AssignAttri("", false, "A51TiuCod", A51TiuCod);
         A956TiuDes = "";
         AssignAttri("", false, "A956TiuDes", A956TiuDes);
         A957TiuDesCamp = "";
         AssignAttri("", false, "A957TiuDesCamp", A957TiuDesCamp);
         A992UsbDatNasc = DateTime.MinValue;
         AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
         A58UsbNroCPF = 0;
         AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
         A1010UsbNroCelu = "";
         AssignAttri("", false, "A1010UsbNroCelu", A1010UsbNroCelu);
         A1013UsbNroFone = "";
         AssignAttri("", false, "A1013UsbNroFone", A1013UsbNroFone);
         A1014UsbNroFonT = "";
         AssignAttri("", false, "A1014UsbNroFonT", A1014UsbNroFonT);
         A1017UsbNroRama = "";
         AssignAttri("", false, "A1017UsbNroRama", A1017UsbNroRama);
         // Defaults for a new record: sex "X", setor 1 (marked non-null), registration and update
         // dates today, active "S", and validity taken from AV12UsbDatValidade.
         A1005UsbIndSexo = "X";
         AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
         A53SetCod = 1;
         n53SetCod = false;
         AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
         A991UsbDatCada = Gx_date;
         AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
         A990UsbDatAtua = Gx_date;
         AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
         A1004UsbIndAtiv = "S";
         AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
         A996UsbDatVali = AV12UsbDatValidade;
         AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
         // The O-copies are set to the freshly reset values, so the defaults are not taken for a
         // user change on the next comparison.
         O51TiuCod = A51TiuCod;
         AssignAttri("", false, "A51TiuCod", A51TiuCod);
         O888UsbNom = A888UsbNom;
         AssignAttri("", false, "A888UsbNom", A888UsbNom);
         O1003UsbEndElet = A1003UsbEndElet;
         AssignAttri("", false, "A1003UsbEndElet", A1003UsbEndElet);
         O53SetCod = A53SetCod;
         n53SetCod = false;
         AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
         // Z-copies are blanked (strings empty, numbers 0, dates DateTime.MinValue) because no
         // stored record lies behind a fresh insert.
         Z56UsbNomSemA = "";
         Z888UsbNom = "";
         Z1005UsbIndSexo = "";
         Z1003UsbEndElet = "";
         Z53SetCod = 0;
         Z992UsbDatNasc = DateTime.MinValue;
         Z58UsbNroCPF = 0;
         Z1010UsbNroCelu = "";
         Z1013UsbNroFone = "";
         Z1014UsbNroFonT = "";
         Z1017UsbNroRama = "";
         Z991UsbDatCada = DateTime.MinValue;
         Z990UsbDatAtua = DateTime.MinValue;
         Z1004UsbIndAtiv = "";
         Z996UsbDatVali = DateTime.MinValue;
         Z51TiuCod = "";
      }

      /// <summary>
      /// Full initialisation equals the non-key reset, since the key is kept.
      /// </summary>
      protected void InitAll6D19( )
      {
         InitializeNonKey6D19( ) ;
      }

      /// <summary>
      /// Restores the insert defaults from the i-prefixed fields instead of recomputing them, so a
      /// new record in insert mode starts with the same setor, active flag, validity, sex and
      /// dates.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A53SetCod = i53SetCod;
         n53SetCod = false;
         AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
         A1004UsbIndAtiv = i1004UsbIndAtiv;
         AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
         A996UsbDatVali = i996UsbDatVali;
         AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
         A1005UsbIndSexo = i1005UsbIndSexo;
         AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
         A991UsbDatCada = i991UsbDatCada;
         AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
         A990UsbDatAtua = i990UsbDatAtua;
         AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
      }

      /// <summary>
      /// Adds the calendar stylesheet and the theme stylesheet, then every script listed in
      /// Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Jscriptsrc is walked 1-based up to and including Count; an empty list adds nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713181155", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the Portuguese message script, then the form's own script; both are written after the
      /// form is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("tmit016.js", "?202441713181155", false, true);
      }

      /// <summary>
      /// Maps each control to the internal name used in AssignProp calls, focus handling and
      /// message fields; renaming one here without the matching strings elsewhere would break focus
      /// and error placement.
      /// </summary>
      protected void init_default_properties( )
      {
         edtUsbCod_Internalname = "USBCOD";
         edtUsbNom_Internalname = "USBNOM";
         cmbUsbIndSexo_Internalname = "USBINDSEXO";
         edtUsbEndElet_Internalname = "USBENDELET";
         edtSetCod_Internalname = "SETCOD";
         edtTiuCod_Internalname = "TIUCOD";
         edtTiuDes_Internalname = "TIUDES";
         edtUsbDatNasc_Internalname = "USBDATNASC";
         edtUsbNroCPF_Internalname = "USBNROCPF";
         edtUsbNroCelu_Internalname = "USBNROCELU";
         edtUsbNroFone_Internalname = "USBNROFONE";
         edtUsbNroFonT_Internalname = "USBNROFONT";
         edtUsbNroRama_Internalname = "USBNRORAMA";
         divFormcontainer_Internalname = "FORMCONTAINER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_enter_Internalname = "BTN_ENTER";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_53_Internalname = "PROMPT_53";
         imgprompt_51_Internalname = "PROMPT_51";
      }
   }
}
