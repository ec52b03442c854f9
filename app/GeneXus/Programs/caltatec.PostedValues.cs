/*
 * Runs the server side of a single-record form keyed by A16UndCod. On every request it first runs
 * the Start routine E164D2. On a POST it reads back the Z-prefixed saved values, the edited
 * attributes and the screen variables, range-checks the numeric and date inputs, and rejects the
 * request with 403 unless a keyed hash over selected hidden values matches. On a GET it loads the
 * record instead, in display mode when the first parameter is "viewer". Process then maps the
 * posted event name to its handler, relying on the A, Z and n fields, AnyError and Gx_mode that
 * standaloneStartupServer has just filled.
 */
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Web;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Application;
using GeneXus.Business;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Encryption;
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.Security;
using System.Security.Cryptography;
using System.Web;
using GeneXus.Base;
using GeneXus.Data;
using GeneXus.Cfg;
using GeneXus.Rest.Metadata;
using GeneXus.Security.Api;
using GeneXus.WebControls;
using GeneXus.Rest;
using GeneXus.View;
using GeneXus.Printer;
namespace GeneXus.Programs
{
   public partial class caltatec : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry for a regular request: the whole read, validate and dispatch sequence runs through
      /// standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Environment and transaction state are prepared before the request is processed, and the
      /// form is drawn and its closing hidden fields sent only afterward, so the output reflects
      /// every value set while processing.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN(  );
         UserMain();
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Order matters here: the server-side read and validation fills the fields first, control
      /// states are pushed next, and Process dispatches the event last, using the values and the
      /// AnyError state left by the earlier steps.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      /// <summary>
      /// Runs Start, applies property defaults, then either reads a posted form or loads the record
      /// for a GET; any error raised before the read skips both branches.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E164D2 ();
         // The flag is 0 while the Start routine runs and 1 once it has finished.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If Start or the default assignment already set AnyError, nothing is read from the
         // request and no record is loaded.
         if ( AnyError == 0 )
         {
            // A POST means the form is being submitted back; any other method is treated as a
            // first view of the record.
            if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
            {
               /* Read saved values. */
               Z16UndCod = (short)(context.localUtil.CToN( cgiGet( "Z16UndCod"), ",", "."));
               Z984UndCampo1L = cgiGet( "Z984UndCampo1L");
               Z987UndNomComp = cgiGet( "Z987UndNomComp");
               Z988UndNomSigl = cgiGet( "Z988UndNomSigl");
               Z986UndIndTomb = cgiGet( "Z986UndIndTomb");
               Z985UndDatFech = context.localUtil.CToD( cgiGet( "Z985UndDatFech"), 0);
               Z1050UndInd1 = cgiGet( "Z1050UndInd1");
               // Each n flag pairs with a nullable column and is true when the A value it checks
               // is empty after right-trimming; for example "   " trims to "" and gives true,
               // while "X" gives false.
               n1050UndInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1050UndInd1)) ? true : false);
               Z1051UndInd2 = cgiGet( "Z1051UndInd2");
               n1051UndInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1051UndInd2)) ? true : false);
               Z1052UndInd3 = cgiGet( "Z1052UndInd3");
               n1052UndInd3 = (String.IsNullOrEmpty(StringUtil.RTrim( A1052UndInd3)) ? true : false);
               Z1053UndInd4 = cgiGet( "Z1053UndInd4");
               n1053UndInd4 = (String.IsNullOrEmpty(StringUtil.RTrim( A1053UndInd4)) ? true : false);
               Z1054UndDatLimi = context.localUtil.CToD( cgiGet( "Z1054UndDatLimi"), 0);
               // For dates, DateTime.MinValue stands for the empty value, so the null flag is a
               // plain equality test.
               n1054UndDatLimi = (DateTime.MinValue==A1054UndDatLimi) ;
               Z1055UndNomResp = cgiGet( "Z1055UndNomResp");
               n1055UndNomResp = (String.IsNullOrEmpty(StringUtil.RTrim( A1055UndNomResp)) ? true : false);
               Z1056UndNroFone = cgiGet( "Z1056UndNroFone");
               n1056UndNroFone = (String.IsNullOrEmpty(StringUtil.RTrim( A1056UndNroFone)) ? true : false);
               Z1057UndEndEmai = cgiGet( "Z1057UndEndEmai");
               n1057UndEndEmai = (String.IsNullOrEmpty(StringUtil.RTrim( A1057UndEndEmai)) ? true : false);
               Z1058UndIndRese = cgiGet( "Z1058UndIndRese");
               n1058UndIndRese = (String.IsNullOrEmpty(StringUtil.RTrim( A1058UndIndRese)) ? true : false);
               Z1059UndIndPede = cgiGet( "Z1059UndIndPede");
               n1059UndIndPede = (String.IsNullOrEmpty(StringUtil.RTrim( A1059UndIndPede)) ? true : false);
               Z1105UndEndArqu = cgiGet( "Z1105UndEndArqu");
               n1105UndEndArqu = (String.IsNullOrEmpty(StringUtil.RTrim( A1105UndEndArqu)) ? true : false);
               Z1106UndInd5 = cgiGet( "Z1106UndInd5");
               n1106UndInd5 = (String.IsNullOrEmpty(StringUtil.RTrim( A1106UndInd5)) ? true : false);
               Z1119UndTipNome = cgiGet( "Z1119UndTipNome");
               n1119UndTipNome = (String.IsNullOrEmpty(StringUtil.RTrim( A1119UndTipNome)) ? true : false);
               // These four attributes are first taken from their Z fields and then read again
               // further down from their own request fields, so the later read decides the final
               // value.
               A984UndCampo1L = cgiGet( "Z984UndCampo1L");
               A986UndIndTomb = cgiGet( "Z986UndIndTomb");
               A1050UndInd1 = cgiGet( "Z1050UndInd1");
               // Setting the flag to false and then recomputing it leaves it equal to the
               // emptiness test alone.
               n1050UndInd1 = false;
               n1050UndInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1050UndInd1)) ? true : false);
               A1051UndInd2 = cgiGet( "Z1051UndInd2");
               n1051UndInd2 = false;
               n1051UndInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1051UndInd2)) ? true : false);
               // The confirmation state, modification state, mode, message and error indicator
               // come back from the request so that the handlers and set_caption see the same
               // state the page was drawn with.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               Gx_msg = cgiGet( "vMSG");
               AV14TemErro = cgiGet( "vTEMERRO");
               /* Read variables values. */
               A984UndCampo1L = cgiGet( "UNDCAMPO1L");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A986UndIndTomb = cgiGet( "UNDINDTOMB");
               A1050UndInd1 = cgiGet( "UNDIND1");
               n1050UndInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1050UndInd1)) ? true : false);
               AV18QtdUnidadesLiberadas = (short)(context.localUtil.CToN( cgiGet( "vQTDUNIDADESLIBERADAS"), ",", "."));
               AV9UsuCodCorr = cgiGet( "vUSUCODCORR");
               A1051UndInd2 = cgiGet( "UNDIND2");
               n1051UndInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1051UndInd2)) ? true : false);
               // Edited values are read by each control's internal name and echoed back with
               // AssignAttri so the client copy matches the server; LTrimStr with 3 digits turns a
               // key of 7 into "7".
               A16UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               A987UndNomComp = cgiGet( edtUndNomComp_Internalname);
               AssignAttri("", false, "A987UndNomComp", A987UndNomComp);
               A988UndNomSigl = cgiGet( edtUndNomSigl_Internalname);
               AssignAttri("", false, "A988UndNomSigl", A988UndNomSigl);
               A1055UndNomResp = cgiGet( edtUndNomResp_Internalname);
               n1055UndNomResp = false;
               AssignAttri("", false, "A1055UndNomResp", A1055UndNomResp);
               n1055UndNomResp = (String.IsNullOrEmpty(StringUtil.RTrim( A1055UndNomResp)) ? true : false);
               A1056UndNroFone = cgiGet( edtUndNroFone_Internalname);
               n1056UndNroFone = false;
               AssignAttri("", false, "A1056UndNroFone", A1056UndNroFone);
               n1056UndNroFone = (String.IsNullOrEmpty(StringUtil.RTrim( A1056UndNroFone)) ? true : false);
               A1057UndEndEmai = cgiGet( edtUndEndEmai_Internalname);
               n1057UndEndEmai = false;
               AssignAttri("", false, "A1057UndEndEmai", A1057UndEndEmai);
               n1057UndEndEmai = (String.IsNullOrEmpty(StringUtil.RTrim( A1057UndEndEmai)) ? true : false);
               // For combo boxes the control's CurrentValue is set as well as the attribute,
               // keeping the control and the field in step.
               cmbUndIndRese.CurrentValue = cgiGet( cmbUndIndRese_Internalname);
               A1058UndIndRese = cgiGet( cmbUndIndRese_Internalname);
               n1058UndIndRese = false;
               AssignAttri("", false, "A1058UndIndRese", A1058UndIndRese);
               n1058UndIndRese = (String.IsNullOrEmpty(StringUtil.RTrim( A1058UndIndRese)) ? true : false);
               // VCDate returns 0 when the text is not a valid date in format 2; the error is then
               // queued against UNDDATLIMI, focus moves to that control, AnyError is set and the
               // date falls back to MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtUndDatLimi_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data limite para devoluções"}), 1, "UNDDATLIMI");
                  AnyError = 1;
                  GX_FocusControl = edtUndDatLimi_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1054UndDatLimi = DateTime.MinValue;
                  n1054UndDatLimi = false;
                  AssignAttri("", false, "A1054UndDatLimi", context.localUtil.Format(A1054UndDatLimi, "99/99/9999"));
               }
               else
               {
                  A1054UndDatLimi = context.localUtil.CToD( cgiGet( edtUndDatLimi_Internalname), 2);
                  n1054UndDatLimi = false;
                  AssignAttri("", false, "A1054UndDatLimi", context.localUtil.Format(A1054UndDatLimi, "99/99/9999"));
               }
               // Both branches set the flag to false, so this recomputation is what marks an
               // invalid or blank date as null.
               n1054UndDatLimi = (DateTime.MinValue==A1054UndDatLimi) ;
               A1059UndIndPede = cgiGet( radUndIndPede_Internalname);
               n1059UndIndPede = false;
               AssignAttri("", false, "A1059UndIndPede", A1059UndIndPede);
               n1059UndIndPede = (String.IsNullOrEmpty(StringUtil.RTrim( A1059UndIndPede)) ? true : false);
               A1106UndInd5 = cgiGet( radUndInd5_Internalname);
               n1106UndInd5 = false;
               AssignAttri("", false, "A1106UndInd5", A1106UndInd5);
               n1106UndInd5 = (String.IsNullOrEmpty(StringUtil.RTrim( A1106UndInd5)) ? true : false);
               A1052UndInd3 = cgiGet( radUndInd3_Internalname);
               n1052UndInd3 = false;
               AssignAttri("", false, "A1052UndInd3", A1052UndInd3);
               n1052UndInd3 = (String.IsNullOrEmpty(StringUtil.RTrim( A1052UndInd3)) ? true : false);
               cmbUndInd4.CurrentValue = cgiGet( cmbUndInd4_Internalname);
               A1053UndInd4 = cgiGet( cmbUndInd4_Internalname);
               n1053UndInd4 = false;
               AssignAttri("", false, "A1053UndInd4", A1053UndInd4);
               n1053UndInd4 = (String.IsNullOrEmpty(StringUtil.RTrim( A1053UndInd4)) ? true : false);
               // Only 0 to 99 is accepted; an input of 150 queues GXM_badnum, sets AnyError and
               // resets the variable to 0, which also keeps the later short cast in range.
               if ( ( context.localUtil.CToN( cgiGet( edtavScrqtddiasvencimentomulta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrqtddiasvencimentomulta_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRQTDDIASVENCIMENTOMULTA");
                  AnyError = 1;
                  GX_FocusControl = edtavScrqtddiasvencimentomulta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV26ScrQtdDiasVencimentoMulta = 0;
                  AssignAttri("", false, "AV26ScrQtdDiasVencimentoMulta", StringUtil.LTrimStr( (decimal)(AV26ScrQtdDiasVencimentoMulta), 2, 0));
               }
               else
               {
                  // The range check above guarantees the value fits the two-digit display format
                  // used here.
                  AV26ScrQtdDiasVencimentoMulta = (short)(context.localUtil.CToN( cgiGet( edtavScrqtddiasvencimentomulta_Internalname), ",", "."));
                  AssignAttri("", false, "AV26ScrQtdDiasVencimentoMulta", StringUtil.LTrimStr( (decimal)(AV26ScrQtdDiasVencimentoMulta), 2, 0));
               }
               cmbavScrindemprestimovencpendencia.CurrentValue = cgiGet( cmbavScrindemprestimovencpendencia_Internalname);
               AV29ScrIndEmprestimoVencPendencia = cgiGet( cmbavScrindemprestimovencpendencia_Internalname);
               AssignAttri("", false, "AV29ScrIndEmprestimoVencPendencia", AV29ScrIndEmprestimoVencPendencia);
               cmbUndTipNome.CurrentValue = cgiGet( cmbUndTipNome_Internalname);
               A1119UndTipNome = cgiGet( cmbUndTipNome_Internalname);
               n1119UndTipNome = false;
               AssignAttri("", false, "A1119UndTipNome", A1119UndTipNome);
               n1119UndTipNome = (String.IsNullOrEmpty(StringUtil.RTrim( A1119UndTipNome)) ? true : false);
               // Same pattern with a range of 0 to 999 and a three-digit display format.
               if ( ( context.localUtil.CToN( cgiGet( edtavScrcodlocalizacaode_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrcodlocalizacaode_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRCODLOCALIZACAODE");
                  AnyError = 1;
                  GX_FocusControl = edtavScrcodlocalizacaode_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV27ScrCodLocalizacaoDe = 0;
                  AssignAttri("", false, "AV27ScrCodLocalizacaoDe", StringUtil.LTrimStr( (decimal)(AV27ScrCodLocalizacaoDe), 3, 0));
               }
               else
               {
                  AV27ScrCodLocalizacaoDe = (short)(context.localUtil.CToN( cgiGet( edtavScrcodlocalizacaode_Internalname), ",", "."));
                  AssignAttri("", false, "AV27ScrCodLocalizacaoDe", StringUtil.LTrimStr( (decimal)(AV27ScrCodLocalizacaoDe), 3, 0));
               }
               // Same 0 to 999 check as the origin location, applied to the destination location.
               if ( ( context.localUtil.CToN( cgiGet( edtavScrcodlocalizacaopara_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrcodlocalizacaopara_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRCODLOCALIZACAOPARA");
                  AnyError = 1;
                  GX_FocusControl = edtavScrcodlocalizacaopara_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV28ScrCodLocalizacaoPara = 0;
                  AssignAttri("", false, "AV28ScrCodLocalizacaoPara", StringUtil.LTrimStr( (decimal)(AV28ScrCodLocalizacaoPara), 3, 0));
               }
               else
               {
                  AV28ScrCodLocalizacaoPara = (short)(context.localUtil.CToN( cgiGet( edtavScrcodlocalizacaopara_Internalname), ",", "."));
                  AssignAttri("", false, "AV28ScrCodLocalizacaoPara", StringUtil.LTrimStr( (decimal)(AV28ScrCodLocalizacaoPara), 3, 0));
               }
               A1105UndEndArqu = cgiGet( edtUndEndArqu_Internalname);
               n1105UndEndArqu = false;
               AssignAttri("", false, "A1105UndEndArqu", A1105UndEndArqu);
               n1105UndEndArqu = (String.IsNullOrEmpty(StringUtil.RTrim( A1105UndEndArqu)) ? true : false);
               // Unlike UndDatLimi, this date is parsed without a validity check first.
               A985UndDatFech = context.localUtil.CToD( cgiGet( edtUndDatFech_Internalname), 2);
               AssignAttri("", false, "A985UndDatFech", context.localUtil.Format(A985UndDatFech, "99/99/9999"));
               AV19DscUnidadesLiberadas = cgiGet( edtavDscunidadesliberadas_Internalname);
               AssignAttri("", false, "AV19DscUnidadesLiberadas", AV19DscUnidadesLiberadas);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // Collects a fixed salt entry plus the formatted values of UndDatFech, UndCampo1L,
               // UndIndTomb, UndInd1 and UndInd2; its string form is what the posted hsh is
               // checked against, so any change to these entries, their order or their formatting
               // changes the checked text.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"CaltaTec");
               A985UndDatFech = context.localUtil.CToD( cgiGet( edtUndDatFech_Internalname), 2);
               AssignAttri("", false, "A985UndDatFech", context.localUtil.Format(A985UndDatFech, "99/99/9999"));
               forbiddenHiddens.Add("UndDatFech", context.localUtil.Format(A985UndDatFech, "99/99/9999"));
               forbiddenHiddens.Add("UndCampo1L", StringUtil.RTrim( context.localUtil.Format( A984UndCampo1L, "")));
               forbiddenHiddens.Add("UndIndTomb", StringUtil.RTrim( context.localUtil.Format( A986UndIndTomb, "")));
               forbiddenHiddens.Add("UndInd1", StringUtil.RTrim( context.localUtil.Format( A1050UndInd1, "")));
               // UndInd2 is formatted with the "@!" picture while the other entries use none, so
               // its text can differ from the raw value.
               forbiddenHiddens.Add("UndInd2", StringUtil.RTrim( context.localUtil.Format( A1051UndInd2, "@!")));
               hsh = cgiGet( "hsh");
               // On a mismatch the values are logged as JSON, GxWebError and AnyError are set, a
               // 403 status with a short HTML body is written, and the method returns before
               // standaloneNotModal runs on the posted data.
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  GXUtil.WriteLogError("caltatec:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Reached only when the hash check passes.
               standaloneNotModal();
            }
            else
            {
               // GET path: the standalone setup runs before the record is fetched.
               standaloneNotModal();
               // When the first parameter is "viewer", the form opens in display mode for the key
               // given in the next parameter.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The key is parsed with "." as the decimal separator and cast to short, so a
                  // parameter of "12" loads record 12.
                  A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                  getEqualNoModal( ) ;
                  // Gx_mode is set to DSP again after the record is fetched, so the form is in
                  // display mode whatever the load left in it, before buttons are hidden and
                  // fields disabled.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Without "viewer" the record is fetched and shown in whatever mode Gx_mode
                  // already holds.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Event names have a type prefix and, for "E" events, a trailing period; for example
      /// "EENTER." gives type E, then "ENTER." loses its period and becomes "ENTER", which runs
      /// btn_enter.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // "M" events skip dispatch and leave wbHandled unchanged; every other type reaches
               // the dispatch below.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // An "E" event without a trailing period runs no handler but is still marked
                     // handled below.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // dynload_actions runs before the user events START, 'ELIMINAR', 'GET
                           // PENSA-B' and 'LOCAIS', but not before the standard DELETE, ENTER, GET
                           // and LSCR actions.
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E164D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Eliminar' */
                           E174D2 ();
                           // Both 'Eliminar' and 'Locais' set nKeyPressed to 3 after their routine
                           // runs.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Get Pensa-B' */
                           E184D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LOCAIS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Locais' */
                           E194D2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_get( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Any event that is not of type "M" counts as handled, even when its name
                  // matched none of the branches.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only once per finished transaction, because trnEnded is cleared first; after an
      /// insert the fields are reinitialized and the standalone routines run again, so the form is
      /// ready for a new record.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               this.InitAll4D130( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// Pushes the current Enabled value of the five screen-variable controls to the client,
      /// formatted with up to 5 digits; it does not change any button.
      /// </summary>
      protected void disable_std_buttons( )
      {
         AssignProp("", false, edtavScrqtddiasvencimentomulta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrqtddiasvencimentomulta_Enabled), 5, 0), true);
         AssignProp("", false, cmbavScrindemprestimovencpendencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindemprestimovencpendencia.Enabled), 5, 0), true);
         AssignProp("", false, edtavScrcodlocalizacaode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrcodlocalizacaode_Enabled), 5, 0), true);
         AssignProp("", false, edtavScrcodlocalizacaopara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrcodlocalizacaopara_Enabled), 5, 0), true);
         AssignProp("", false, edtavDscunidadesliberadas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscunidadesliberadas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// The refresh button is always hidden, Button4 only in display mode, and the attributes are
      /// then disabled.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttCabecalhoaplicacao_refresh_Visible = 0;
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
         if ( IsDsp( ) )
         {
            bttButton4_Visible = 0;
            AssignProp("", false, bttButton4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton4_Visible), 5, 0), true);
         }
         DisableAttributes4D130( ) ;
      }

      /// <summary>
      /// Adds a message only when the user has confirmed and no error was raised: GXM_confdelete in
      /// delete mode, GXM_mustconfirm in any other mode.
      /// </summary>
      protected void set_caption( )
      {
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

      protected void ResetCaption4D0( )
      {
      }

      /// <summary>
      /// Start routine: gets the user code and the released-units count, checks access for the
      /// current key, then loads the four screen variables from the record's free field.
      /// </summary>
      protected void E164D2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0001", out  AV9UsuCodCorr) ;
         AssignAttri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
         new pcop032(context ).execute(  out  AV18QtdUnidadesLiberadas) ;
         AssignAttri("", false, "AV18QtdUnidadesLiberadas", StringUtil.LTrimStr( (decimal)(AV18QtdUnidadesLiberadas), 4, 0));
         // Str pads the count to 4 characters and Trim strips the padding, so 12 yields
         // "Quantidade liberada: 12".
         AV19DscUnidadesLiberadas = "Quantidade liberada: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV18QtdUnidadesLiberadas), 4, 0));
         AssignAttri("", false, "AV19DscUnidadesLiberadas", AV19DscUnidadesLiberadas);
         // Start runs before any posted field is read, so on a POST the key passed here is the
         // value A16UndCod holds at that point, not the one in the current request.
         new pmip088(context ).execute(  AV9UsuCodCorr,  A16UndCod, out  AV20IndAcessoPermitido, out  AV21MsgErro) ;
         AssignAttri("", false, "AV20IndAcessoPermitido", AV20IndAcessoPermitido);
         AssignAttri("", false, "AV21MsgErro", AV21MsgErro);
         // Any answer other than "S" redirects to quariren049 with "O" and the error message, and
         // disables the form. This routine does not return here, so the remaining steps still run.
         if ( StringUtil.StrCmp(AV20IndAcessoPermitido, "S") != 0 )
         {
            CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("O")) + "," + UrlEncode(StringUtil.RTrim(AV21MsgErro)));
            context.wjLocDisableFrm = 1;
         }
         // The key is passed by ref, so pimp026 can change A16UndCod, which is why the key is sent
         // back to the client afterwards.
         new pimp026(context ).execute( ref  A16UndCod, out  AV22UndCampo1Livre) ;
         AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
         AssignAttri("", false, "AV22UndCampo1Livre", AV22UndCampo1Livre);
         // One free-field value is split into the four screen variables that the POST path later
         // range-checks: 0 to 99 days and 0 to 999 for each location code.
         new desfrangalhacampolivredeunidadedepositaria(context ).execute(  AV22UndCampo1Livre, out  AV26ScrQtdDiasVencimentoMulta, out  AV27ScrCodLocalizacaoDe, out  AV28ScrCodLocalizacaoPara, out  AV29ScrIndEmprestimoVencPendencia) ;
         AssignAttri("", false, "AV26ScrQtdDiasVencimentoMulta", StringUtil.LTrimStr( (decimal)(AV26ScrQtdDiasVencimentoMulta), 2, 0));
         AssignAttri("", false, "AV27ScrCodLocalizacaoDe", StringUtil.LTrimStr( (decimal)(AV27ScrCodLocalizacaoDe), 3, 0));
         AssignAttri("", false, "AV28ScrCodLocalizacaoPara", StringUtil.LTrimStr( (decimal)(AV28ScrCodLocalizacaoPara), 3, 0));
         AssignAttri("", false, "AV29ScrIndEmprestimoVencPendencia", AV29ScrIndEmprestimoVencPendencia);
         GX_FocusControl = edtUndNomComp_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         // Sets the delete button's client click script to a browser confirmation dialog.
         bttBtndelete_Jsonclick = "confirm('Esta operação irá deletar a unidade depositária. Deseja continuar?')";
         AssignProp("", false, bttBtndelete_Internalname, "Jsonclick", bttBtndelete_Jsonclick, true);
      }

      /// <summary>
      /// Reopens this same form, passing the current key as its only parameter, so a key of 7 calls
      /// caltatec.aspx?7, and then disables the current form.
      /// </summary>
      protected void E184D2( )
      {
         /* 'Get Pensa-B' Routine */
         CallWebObject(formatLink("caltatec.aspx") + "?" + UrlEncode(""+A16UndCod));
         context.wjLocDisableFrm = 1;
      }
   }

}
