/*
 * Runs the server side of a web form for one record keyed by A52UsbCod, covering name, sex,
 * e-mail, SetCod, birth date, CPF number, phones, type code and several dates.
 * standaloneStartupServer first runs the start event E116D2, which loads configuration into AV
 * variables. On a POST it restores the round-tripped Z, O and A values and hidden variables,
 * range-checks the typed inputs and verifies a hash over the read-only hidden fields. On a GET it
 * prepares defaults and can open the record in display mode. Process dispatches posted events,
 * AfterTrn resets the form after a finished transaction, and AnyError is the shared flag that
 * stops later steps.
 */
using System;
using System.Diagnostics;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;

namespace GeneXus.Programs
{
   public partial class tmit016 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Startup sequence for each request. Order matters: E116D2 must run before the POST reads and
   /// before standaloneModal, because it sets AV12UsbDatValidade and AV15IndErroNumeracao, which
   /// those steps use.
   /// </summary>
   protected void standaloneStartupServer( )
   {
      // wbGlbDoneStart stays 0 while the start event runs and becomes 1 once it is done.
      context.wbGlbDoneStart = 0;
      /* Execute Start event if defined. */
      /* Execute user event: E116D2 */
      E116D2 ();
      context.wbGlbDoneStart = 1;
      assign_properties_default( ) ;
      // Nothing below runs if an error was already flagged.
      if ( AnyError == 0 )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Restores the Z-prefixed copies that the page posted back as hidden fields, so the
            // values shown when the page was rendered are available again on the server.
            Z52UsbCod = cgiGet( "Z52UsbCod");
            Z56UsbNomSemA = cgiGet( "Z56UsbNomSemA");
            Z888UsbNom = cgiGet( "Z888UsbNom");
            Z1005UsbIndSexo = cgiGet( "Z1005UsbIndSexo");
            Z1003UsbEndElet = cgiGet( "Z1003UsbEndElet");
            // The parsed decimal is cast to int, which drops any fractional part.
            Z53SetCod = (int)(context.localUtil.CToN( cgiGet( "Z53SetCod"), ",", "."));
            n53SetCod = ((0==A53SetCod) ? true : false);
            Z992UsbDatNasc = context.localUtil.CToD( cgiGet( "Z992UsbDatNasc"), 0);
            Z58UsbNroCPF = (long)(context.localUtil.CToN( cgiGet( "Z58UsbNroCPF"), ",", "."));
            Z1010UsbNroCelu = cgiGet( "Z1010UsbNroCelu");
            Z1013UsbNroFone = cgiGet( "Z1013UsbNroFone");
            Z1014UsbNroFonT = cgiGet( "Z1014UsbNroFonT");
            Z1017UsbNroRama = cgiGet( "Z1017UsbNroRama");
            Z991UsbDatCada = context.localUtil.CToD( cgiGet( "Z991UsbDatCada"), 0);
            Z990UsbDatAtua = context.localUtil.CToD( cgiGet( "Z990UsbDatAtua"), 0);
            Z1004UsbIndAtiv = cgiGet( "Z1004UsbIndAtiv");
            Z996UsbDatVali = context.localUtil.CToD( cgiGet( "Z996UsbDatVali"), 0);
            Z51TiuCod = cgiGet( "Z51TiuCod");
            // These A values are replaced a few lines later by the hidden fields USBNOMSEMA,
            // USBDATCADA, USBDATATUA, USBINDATIV and USBDATVALI, so the later reads decide what is
            // used.
            A56UsbNomSemA = cgiGet( "Z56UsbNomSemA");
            A991UsbDatCada = context.localUtil.CToD( cgiGet( "Z991UsbDatCada"), 0);
            A990UsbDatAtua = context.localUtil.CToD( cgiGet( "Z990UsbDatAtua"), 0);
            A1004UsbIndAtiv = cgiGet( "Z1004UsbIndAtiv");
            A996UsbDatVali = context.localUtil.CToD( cgiGet( "Z996UsbDatVali"), 0);
            O51TiuCod = cgiGet( "O51TiuCod");
            O888UsbNom = cgiGet( "O888UsbNom");
            O1003UsbEndElet = cgiGet( "O1003UsbEndElet");
            O53SetCod = (int)(context.localUtil.CToN( cgiGet( "O53SetCod"), ",", "."));
            n53SetCod = ((0==A53SetCod) ? true : false);
            // IsConfirmed feeds set_caption, which adds a message only when it equals 1.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // Gx_mode comes from the posted "Mode" field, and standaloneModal compares it with
            // "DSP".
            Gx_mode = cgiGet( "Mode");
            A56UsbNomSemA = cgiGet( "USBNOMSEMA");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
            A991UsbDatCada = context.localUtil.CToD( cgiGet( "USBDATCADA"), 0);
            A990UsbDatAtua = context.localUtil.CToD( cgiGet( "USBDATATUA"), 0);
            A1004UsbIndAtiv = cgiGet( "USBINDATIV");
            AV12UsbDatValidade = context.localUtil.CToD( cgiGet( "vUSBDATVALIDADE"), 0);
            A996UsbDatVali = context.localUtil.CToD( cgiGet( "USBDATVALI"), 0);
            // When this posted flag is true, standaloneNotModal at the end of the POST path raises
            // a blocking error.
            AV15IndErroNumeracao = StringUtil.StrToBool( cgiGet( "vINDERRONUMERACAO"));
            AV16IndOk = cgiGet( "vINDOK");
            AV17MsgDuplicidade = cgiGet( "vMSGDUPLICIDADE");
            AV8IndEmailObrigatorio = cgiGet( "vINDEMAILOBRIGATORIO");
            AV34IndEnderecoObrigatorio = cgiGet( "vINDENDERECOOBRIGATORIO");
            A957TiuDesCamp = cgiGet( "TIUDESCAMP");
            AV35IndCpfCnpjObrigatorio = cgiGet( "vINDCPFCNPJOBRIGATORIO");
            AV14ParIndNumeracaoSequencialLeitor = cgiGet( "vPARINDNUMERACAOSEQUENCIALLEITOR");
            AV29UsuCod = cgiGet( "vUSUCOD");
            AV18ValTaxaInscricao = context.localUtil.CToN( cgiGet( "vVALTAXAINSCRICAO"), ",", ".");
            AV28LocCod = (short)(context.localUtil.CToN( cgiGet( "vLOCCOD"), ",", "."));
            AV27CrcNroTombo = (int)(context.localUtil.CToN( cgiGet( "vCRCNROTOMBO"), ",", "."));
            AV24CrcDatDevPrevista = context.localUtil.CToD( cgiGet( "vCRCDATDEVPREVISTA"), 0);
            AV23CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( "vCRCNROSEQ"), ",", "."));
            AV22CrcTipReceita = (short)(context.localUtil.CToN( cgiGet( "vCRCTIPRECEITA"), ",", "."));
            /* Read variables values. */
            A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
            A888UsbNom = cgiGet( edtUsbNom_Internalname);
            AssignAttri("", false, "A888UsbNom", A888UsbNom);
            cmbUsbIndSexo.CurrentValue = cgiGet( cmbUsbIndSexo_Internalname);
            A1005UsbIndSexo = cgiGet( cmbUsbIndSexo_Internalname);
            AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
            A1003UsbEndElet = cgiGet( edtUsbEndElet_Internalname);
            AssignAttri("", false, "A1003UsbEndElet", A1003UsbEndElet);
            // SetCod must parse into 0..999999. For example, "1000000" fails: a bad-number message
            // is added, focus moves to the field, AnyError is set and the value becomes 0. "42" is
            // accepted.
            if ( ( context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SETCOD");
               AnyError = 1;
               GX_FocusControl = edtSetCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A53SetCod = 0;
               n53SetCod = false;
               AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
            }
            else
            {
               A53SetCod = (int)(context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", "."));
               n53SetCod = false;
               AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
            }
            // Runs after both branches and overrides their false, so a SetCod of 0, whether typed
            // or forced by a failed parse, is always marked as null.
            n53SetCod = ((0==A53SetCod) ? true : false);
            // The type code is uppercased in the same way as the record code.
            A51TiuCod = StringUtil.Upper( cgiGet( edtTiuCod_Internalname));
            AssignAttri("", false, "A51TiuCod", A51TiuCod);
            A956TiuDes = cgiGet( edtTiuDes_Internalname);
            AssignAttri("", false, "A956TiuDes", A956TiuDes);
            // VCDate returns 0 for text it cannot read as a date. The field is then set to
            // DateTime.MinValue, which standaloneModal treats as empty.
            if ( context.localUtil.VCDate( cgiGet( edtUsbDatNasc_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data de nascimento"}), 1, "USBDATNASC");
               AnyError = 1;
               GX_FocusControl = edtUsbDatNasc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A992UsbDatNasc = DateTime.MinValue;
               AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
            }
            else
            {
               A992UsbDatNasc = context.localUtil.CToD( cgiGet( edtUsbDatNasc_Internalname), 2);
               AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
            }
            // The CPF number may have at most 15 digits (0..999999999999999), which matches the
            // width of 15 used to echo it back. Out-of-range input is handled like a bad SetCod
            // and the value is set to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtUsbNroCPF_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtUsbNroCPF_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "USBNROCPF");
               AnyError = 1;
               GX_FocusControl = edtUsbNroCPF_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A58UsbNroCPF = 0;
               AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
            }
            else
            {
               A58UsbNroCPF = (long)(context.localUtil.CToN( cgiGet( edtUsbNroCPF_Internalname), ",", "."));
               AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
            }
            A1010UsbNroCelu = cgiGet( edtUsbNroCelu_Internalname);
            AssignAttri("", false, "A1010UsbNroCelu", A1010UsbNroCelu);
            A1013UsbNroFone = cgiGet( edtUsbNroFone_Internalname);
            AssignAttri("", false, "A1013UsbNroFone", A1013UsbNroFone);
            A1014UsbNroFonT = cgiGet( edtUsbNroFonT_Internalname);
            AssignAttri("", false, "A1014UsbNroFonT", A1014UsbNroFonT);
            A1017UsbNroRama = cgiGet( edtUsbNroRama_Internalname);
            AssignAttri("", false, "A1017UsbNroRama", A1017UsbNroRama);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Builds the string whose hash must match the posted "hsh": a fixed salt followed by
            // the five read-only values. The formats here must match the ones used when the hash
            // was produced, or every post is refused.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshTMit016");
            forbiddenHiddens.Add("UsbNomSemA", StringUtil.RTrim( context.localUtil.Format( A56UsbNomSemA, "")));
            forbiddenHiddens.Add("UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
            forbiddenHiddens.Add("UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
            forbiddenHiddens.Add("UsbIndAtiv", StringUtil.RTrim( context.localUtil.Format( A1004UsbIndAtiv, "@!")));
            forbiddenHiddens.Add("UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
            hsh = cgiGet( "hsh");
            // If these fields were altered, the hash no longer matches. The request is logged,
            // answered with a 403 page, flagged in AnyError and ends before any later processing.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("tmit016:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               return  ;
            }
            // This runs only after the hash check passes. It refreshes Gx_date and rechecks the
            // numbering flag that was just posted.
            standaloneNotModal( ) ;
         }
         else
         {
            // GET path: the shared setup runs first, then the record is looked up with
            // getEqualNoModal.
            standaloneNotModal( ) ;
            // A first parameter of "viewer" opens the record read-only, and the next parameter is
            // taken as its key.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer")==0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A52UsbCod = GetNextPar( );
               AssignAttri("", false, "A52UsbCod", A52UsbCod);
               getEqualNoModal( ) ;
               // Display mode is set again after getEqualNoModal, so that it holds when
               // disable_std_buttons_dsp and standaloneModal check it.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               getEqualNoModal( ) ;
               standaloneModal( ) ;
            }
         }
      }
   }

   /// <summary>
   /// Decodes the posted _EventName. The first character is the event type, and an "E" event ending
   /// in "." is matched by name. For example, "ESTART." gives type "E", then "START.", then
   /// "START", which reruns dynload_actions and E116D2. "ENTER" submits and "LSCR" reloads after a
   /// key change.
   /// </summary>
   protected void Process( )
   {
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         /* Read Events from Form. */
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.Len( sEvt) > 0 )
         {
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               sEvtType = StringUtil.Right( sEvt, 1);
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     /* Execute user event: E116D2 */
                     E116D2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_enter( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                  {
                     context.wbHandled = 1;
                     AfterKeyLoadScreen( ) ;
                  }
               }
               else
               {
               }
            }
            // Any non-empty event name is marked as handled, even one that matches none of the
            // names above.
            context.wbHandled = 1;
         }
      }
   }

   /// <summary>
   /// Runs its body once per finished transaction, because trnEnded is cleared first. In insert
   /// mode it also calls InitAll6D19 and then reapplies both standalone steps, so the form is ready
   /// for another record.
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
            InitAll6D19( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }
   }

   /// <summary>
   /// Returns an empty string, not a description of the object.
   /// </summary>
   public override String ToString( )
   {
      return "";
   }

   /// <summary>
   /// Returns null, so there is no content info for this handler.
   /// </summary>
   public GxContentInfo GetContentInfo( )
   {
      return null;
   }

   protected void disable_std_buttons( )
   {
   }

   /// <summary>
   /// Hides the enter button only in display mode. DisableAttributes6D19 is called in every mode.
   /// </summary>
   protected void disable_std_buttons_dsp( )
   {
      if ( IsDsp() )
      {
         bttBtn_enter_Visible = 0;
         AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
      }
      DisableAttributes6D19( ) ;
   }

   /// <summary>
   /// Adds a message only when the user has confirmed and no error is pending. Delete mode gets the
   /// delete-confirmation text; every other mode gets the must-confirm text.
   /// </summary>
   protected void set_caption( )
   {
      if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
      {
         if ( IsDlt( )  )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
         }
         else
         {
            GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
         }
      }
   }

   protected void ResetCaption6D0( )
   {
   }

   /// <summary>
   /// Start event. It reads the configuration through retornaconfiguracaoprefleitor, whose output
   /// parameters fill the AV flags and the fee AV18ValTaxaInscricao. Each value is echoed to the
   /// client with AssignAttri.
   /// </summary>
   protected void E116D2( )
   {
      /* Start Routine */
      new retornaconfiguracaoprefleitor(context ).execute( out  AV11TipValidade, out  AV9IndPermiteAutocadastro, out  AV10IndPermiteEmailRepetido, out  AV8IndEmailObrigatorio, out  AV34IndEnderecoObrigatorio, out  AV35IndCpfCnpjObrigatorio, out  AV36IndObrigarRevisaoEssencial, out  AV37IndRevisaoEssencialPorEmail, out  AV18ValTaxaInscricao, out  AV38IndAutocadastroNoOperador) ;
      AssignAttri("", false, "AV11TipValidade", AV11TipValidade);
      AssignAttri("", false, "AV9IndPermiteAutocadastro", AV9IndPermiteAutocadastro);
      AssignAttri("", false, "AV10IndPermiteEmailRepetido", AV10IndPermiteEmailRepetido);
      AssignAttri("", false, "AV8IndEmailObrigatorio", AV8IndEmailObrigatorio);
      AssignAttri("", false, "AV34IndEnderecoObrigatorio", AV34IndEnderecoObrigatorio);
      AssignAttri("", false, "AV35IndCpfCnpjObrigatorio", AV35IndCpfCnpjObrigatorio);
      AssignAttri("", false, "AV36IndObrigarRevisaoEssencial", AV36IndObrigarRevisaoEssencial);
      AssignAttri("", false, "AV37IndRevisaoEssencialPorEmail", AV37IndRevisaoEssencialPorEmail);
      AssignAttri("", false, "AV18ValTaxaInscricao", StringUtil.LTrimStr( AV18ValTaxaInscricao, 10, 2));
      AssignAttri("", false, "AV38IndAutocadastroNoOperador", AV38IndAutocadastroNoOperador);
      // Validity type "B" gives a validity 12 months after Gx_date. Any other value gives the last
      // day of Gx_date's year.
      if ( StringUtil.StrCmp(AV11TipValidade, "B") == 0 )
      {
         AV12UsbDatValidade = DateTimeUtil.AddMth( Gx_date, 12);
         AssignAttri("", false, "AV12UsbDatValidade", context.localUtil.Format(AV12UsbDatValidade, "99/99/9999"));
      }
      else
      {
         AV12UsbDatValidade = context.localUtil.YMDToD( DateTimeUtil.Year( Gx_date), 12, 31);
         AssignAttri("", false, "AV12UsbDatValidade", context.localUtil.Format(AV12UsbDatValidade, "99/99/9999"));
      }
      new retornaindicadornumeracaosequencialleitores(context ).execute( out  AV14ParIndNumeracaoSequencialLeitor) ;
      AssignAttri("", false, "AV14ParIndNumeracaoSequencialLeitor", AV14ParIndNumeracaoSequencialLeitor);
      // Any numbering parameter other than "S" shows a warning and sets AV15IndErroNumeracao.
      // standaloneNotModal then turns that flag into a blocking error, so no record can be saved.
      if ( StringUtil.StrCmp(AV14ParIndNumeracaoSequencialLeitor, "S") != 0 )
      {
         GX_msglist.addItem("Atenção: Informe o responsável da biblioteca que a definição do código dos leitores não está parametrizada para ser automática");
         AV15IndErroNumeracao = true;
         AssignAttri("", false, "AV15IndErroNumeracao", AV15IndErroNumeracao);
      }
      else
      {
         AV15IndErroNumeracao = false;
         AssignAttri("", false, "AV15IndErroNumeracao", AV15IndErroNumeracao);
      }
      // The record code field is hidden on the form.
      edtUsbCod_Visible = 0;
      AssignProp("", false, edtUsbCod_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtUsbCod_Visible), 5, 0), true);
      // Fixed starting values for the Crc variables, the user code and the location. They are kept
      // in hidden fields and read back on each POST.
      AV22CrcTipReceita = 4;
      AssignAttri("", false, "AV22CrcTipReceita", StringUtil.Str( (decimal)(AV22CrcTipReceita), 1, 0));
      AV23CrcNroSeq = 0;
      AssignAttri("", false, "AV23CrcNroSeq", StringUtil.LTrimStr( (decimal)(AV23CrcNroSeq), 7, 0));
      AV24CrcDatDevPrevista = Gx_date;
      AssignAttri("", false, "AV24CrcDatDevPrevista", context.localUtil.Format(AV24CrcDatDevPrevista, "99/99/99"));
      AV27CrcNroTombo = 0;
      AssignAttri("", false, "AV27CrcNroTombo", StringUtil.LTrimStr( (decimal)(AV27CrcNroTombo), 9, 0));
      AV29UsuCod = "VIAWEB";
      AssignAttri("", false, "AV29UsuCod", AV29UsuCod);
      AV28LocCod = 0;
      AssignAttri("", false, "AV28LocCod", StringUtil.LTrimStr( (decimal)(AV28LocCod), 3, 0));
      // The fee message is shown only when numbering is configured and the fee is above 0. The
      // "@VALOR@" token in the configured text is replaced by the formatted fee; for example, 15.5
      // formatted with "ZZZZ,ZZ9.99" becomes "15.50", with the leading Z positions suppressed.
      if ( ! AV15IndErroNumeracao )
      {
         if ( AV18ValTaxaInscricao > Convert.ToDecimal( 0 ) )
         {
            new retornaconfiguracaomsgautocad(context ).execute( out  AV31MsgTaxaInscricao) ;
            AssignAttri("", false, "AV31MsgTaxaInscricao", AV31MsgTaxaInscricao);
            AV33ValorTaxaInscricaoChr = context.localUtil.Format( AV18ValTaxaInscricao, "ZZZZ,ZZ9.99");
            AssignAttri("", false, "AV33ValorTaxaInscricaoChr", AV33ValorTaxaInscricaoChr);
            Gx_msg = StringUtil.StringReplace( AV31MsgTaxaInscricao, "@VALOR@", AV33ValorTaxaInscricaoChr);
            AssignAttri("", false, "Gx_msg", Gx_msg);
            GX_msglist.addItem(Gx_msg);
         }
      }
   }

   /// <summary>
   /// Fills the Z copies according to GX_JID. For 30 or 0, outside insert mode they come from the
   /// first row of the T006D3 arrays, and in insert mode from the current A values. For -30, every
   /// A value is copied, including the key, TiuDes and TiuDesCamp.
   /// </summary>
   protected void ZM6D19( short GX_JID )
   {
      if ( ( GX_JID == 30 ) || ( GX_JID == 0 ) )
      {
         if ( ! IsIns( ) )
         {
            Z56UsbNomSemA = T006D3_A56UsbNomSemA[0];
            Z888UsbNom = T006D3_A888UsbNom[0];
            Z1005UsbIndSexo = T006D3_A1005UsbIndSexo[0];
            Z1003UsbEndElet = T006D3_A1003UsbEndElet[0];
            Z53SetCod = T006D3_A53SetCod[0];
            Z992UsbDatNasc = T006D3_A992UsbDatNasc[0];
            Z58UsbNroCPF = T006D3_A58UsbNroCPF[0];
            Z1010UsbNroCelu = T006D3_A1010UsbNroCelu[0];
            Z1013UsbNroFone = T006D3_A1013UsbNroFone[0];
            Z1014UsbNroFonT = T006D3_A1014UsbNroFonT[0];
            Z1017UsbNroRama = T006D3_A1017UsbNroRama[0];
            Z991UsbDatCada = T006D3_A991UsbDatCada[0];
            Z990UsbDatAtua = T006D3_A990UsbDatAtua[0];
            Z1004UsbIndAtiv = T006D3_A1004UsbIndAtiv[0];
            Z996UsbDatVali = T006D3_A996UsbDatVali[0];
            Z51TiuCod = T006D3_A51TiuCod[0];
         }
         else
         {
            Z56UsbNomSemA = A56UsbNomSemA;
            Z888UsbNom = A888UsbNom;
            Z1005UsbIndSexo = A1005UsbIndSexo;
            Z1003UsbEndElet = A1003UsbEndElet;
            Z53SetCod = A53SetCod;
            Z992UsbDatNasc = A992UsbDatNasc;
            Z58UsbNroCPF = A58UsbNroCPF;
            Z1010UsbNroCelu = A1010UsbNroCelu;
            Z1013UsbNroFone = A1013UsbNroFone;
            Z1014UsbNroFonT = A1014UsbNroFonT;
            Z1017UsbNroRama = A1017UsbNroRama;
            Z991UsbDatCada = A991UsbDatCada;
            Z990UsbDatAtua = A990UsbDatAtua;
            Z1004UsbIndAtiv = A1004UsbIndAtiv;
            Z996UsbDatVali = A996UsbDatVali;
            Z51TiuCod = A51TiuCod;
         }
      }
      if ( GX_JID == -30 )
      {
         Z52UsbCod = A52UsbCod;
         Z56UsbNomSemA = A56UsbNomSemA;
         Z888UsbNom = A888UsbNom;
         Z1005UsbIndSexo = A1005UsbIndSexo;
         Z1003UsbEndElet = A1003UsbEndElet;
         Z53SetCod = A53SetCod;
         Z992UsbDatNasc = A992UsbDatNasc;
         Z58UsbNroCPF = A58UsbNroCPF;
         Z1010UsbNroCelu = A1010UsbNroCelu;
         Z1013UsbNroFone = A1013UsbNroFone;
         Z1014UsbNroFonT = A1014UsbNroFonT;
         Z1017UsbNroRama = A1017UsbNroRama;
         Z991UsbDatCada = A991UsbDatCada;
         Z990UsbDatAtua = A990UsbDatAtua;
         Z1004UsbIndAtiv = A1004UsbIndAtiv;
         Z996UsbDatVali = A996UsbDatVali;
         Z51TiuCod = A51TiuCod;
         Z956TiuDes = A956TiuDes;
         Z957TiuDesCamp = A957TiuDesCamp;
      }
   }

   /// <summary>
   /// Setup that applies in every mode. It is called on both the GET and the POST paths, and again
   /// from AfterTrn.
   /// </summary>
   protected void standaloneNotModal( )
   {
      // Today's date is re-read here. Every default date in standaloneModal depends on it, so this
      // step must run before that method.
      Gx_date = DateTimeUtil.Today( context);
      AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
      Gx_BScreen = 0;
      AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      // In display mode the prompt links are empty. Otherwise they open lookup popups that write
      // the chosen value back into SETCOD or TIUCOD.
      imgprompt_53_Link = ((StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? "" : "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('SETCOD'), id:'SETCOD',IOType:'out'}],null,'', false,false);");
      imgprompt_51_Link = ((StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? "" : "javascript:gx.popup.openPrompt('hztipoleitorautocadastro.aspx',[{Ctrl:gx.dom.el('TIUCOD'), id:'TIUCOD',IOType:'out'}],null,'', false,false);");
      // A failed numbering check blocks the request on every pass by setting AnyError, not just
      // the first time.
      if ( AV15IndErroNumeracao )
      {
         GX_msglist.addItem("Cadastramento de leitores suspenso devido falha nos parâmetros do sistema ", 1, "");
         AnyError = 1;
      }
   }

   /// <summary>
   /// Insert-mode defaults. Each one is applied only when its field is still empty (0, blank or
   /// DateTime.MinValue) and Gx_BScreen is 0, so values already present are kept. For example, a
   /// new record with no SetCod gets 1, active flag "S" and sex "X".
   /// </summary>
   protected void standaloneModal( )
   {
      if ( IsIns( )  && (0==A53SetCod) && (0==Gx_BScreen) )
      {
         A53SetCod = 1;
         n53SetCod = false;
         AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
      }
      if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1004UsbIndAtiv)) && (0==Gx_BScreen) )
      {
         A1004UsbIndAtiv = "S";
         AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
      }
      if ( IsIns( )  && (DateTime.MinValue==A996UsbDatVali) && (0==Gx_BScreen) )
      {
         // The validity date default comes from the value E116D2 computed, so E116D2 must have run
         // first.
         A996UsbDatVali = AV12UsbDatValidade;
         AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
      }
      if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1005UsbIndSexo)) && (0==Gx_BScreen) )
      {
         A1005UsbIndSexo = "X";
         AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
      }
      if ( IsIns( )  && (DateTime.MinValue==A991UsbDatCada) && (0==Gx_BScreen) )
      {
         // The registration date and the update date both default to Gx_date, which
         // standaloneNotModal sets to today.
         A991UsbDatCada = Gx_date;
         AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
      }
      if ( IsIns( )  && (DateTime.MinValue==A990UsbDatAtua) && (0==Gx_BScreen) )
      {
         A990UsbDatAtua = Gx_date;
         AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
      }
      // The enter button is disabled in display mode and enabled in every other mode.
      if ( StringUtil.StrCmp(Gx_mode ,"DSP") == 0 )
      {
         bttBtn_enter_Enabled = 0;
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
      }
      else
      {
         bttBtn_enter_Enabled = 1;
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
      }
      if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
      {
      }
   }

}

}
