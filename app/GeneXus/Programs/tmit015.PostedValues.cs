/*
 * Rebuilds the page's record state at server startup before the rest of the page logic runs. On a
 * POST it reads three groups of posted values: hidden Z and O fields, hidden page variables, and
 * the visible form controls. It range-checks or date-checks the numeric and date inputs, then
 * recomputes a hash over chosen values and refuses the request with 403 if it differs from the
 * posted one. On any other request it loads the record through getEqualNoModal, and in "viewer"
 * mode it forces display mode and takes the key from the next URL parameter. Field values, null
 * flags, AnyError and Gx_mode are shared state that later calls read.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls.SmartDevices;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Windows;
using System.Web.SessionState;
using GeneXus.Web.Security;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start event and then fills the page's attributes from the request. It relies on
      /// AnyError being 0 on entry, and it sets AnyError to 1 for any bad field or hash mismatch so
      /// that later steps can see the request failed.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E31472 */
         E31472 ();
         context.wbGlbDoneStart = 1;
         // Defaults are assigned after the start event, so AnyError checked next includes anything
         // the event or the defaults set.
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // A POST carries the form's current values and the hidden fields written when the page
            // was drawn. Any other method loads the record instead.
            if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
            {
               // Each Z value comes from its own hidden field, with text read as is, dates parsed
               // by CToD with format 0, and numbers parsed by CToN and cast to the column's
               // integer type.
               Z52UsbCod = cgiGet( "Z52UsbCod");
               Z56UsbNomSemA = cgiGet( "Z56UsbNomSemA");
               Z997UsbDesEnde = cgiGet( "Z997UsbDesEnde");
               Z1006UsbNomBair = cgiGet( "Z1006UsbNomBair");
               Z1094UsbDscComp = cgiGet( "Z1094UsbDscComp");
               n1094UsbDscComp = (String.IsNullOrEmpty(StringUtil.RTrim( A1094UsbDscComp)) ? true : false);
               Z1007UsbNomCida = cgiGet( "Z1007UsbNomCida");
               Z1001UsbDesUF = cgiGet( "Z1001UsbDesUF");
               Z1009UsbNomPais = cgiGet( "Z1009UsbNomPais");
               Z888UsbNom = cgiGet( "Z888UsbNom");
               Z992UsbDatNasc = context.localUtil.CToD( cgiGet( "Z992UsbDatNasc"), 0);
               Z1005UsbIndSexo = cgiGet( "Z1005UsbIndSexo");
               Z991UsbDatCada = context.localUtil.CToD( cgiGet( "Z991UsbDatCada"), 0);
               Z1011UsbNroCep = cgiGet( "Z1011UsbNroCep");
               Z1013UsbNroFone = cgiGet( "Z1013UsbNroFone");
               Z998UsbDesLoca = cgiGet( "Z998UsbDesLoca");
               Z1014UsbNroFonT = cgiGet( "Z1014UsbNroFonT");
               Z1017UsbNroRama = cgiGet( "Z1017UsbNroRama");
               Z1004UsbIndAtiv = cgiGet( "Z1004UsbIndAtiv");
               Z996UsbDatVali = context.localUtil.CToD( cgiGet( "Z996UsbDatVali"), 0);
               Z999UsbDesObse = cgiGet( "Z999UsbDesObse");
               // CToN yields a decimal that is truncated by the short cast, so a posted "3"
               // becomes 3. An empty field is parsed before the cast and becomes 0 here.
               Z1021UsbVerCart = (short)(context.localUtil.CToN( cgiGet( "Z1021UsbVerCart"), ",", "."));
               Z1012UsbNroDigV = (short)(context.localUtil.CToN( cgiGet( "Z1012UsbNroDigV"), ",", "."));
               Z1019UsbTurma = cgiGet( "Z1019UsbTurma");
               Z995UsbDatUltI = context.localUtil.CToD( cgiGet( "Z995UsbDatUltI"), 0);
               Z1008UsbNomFoto = cgiGet( "Z1008UsbNomFoto");
               Z1003UsbEndElet = cgiGet( "Z1003UsbEndElet");
               Z1000UsbDesSenh = cgiGet( "Z1000UsbDesSenh");
               Z994UsbDatSusp = context.localUtil.CToD( cgiGet( "Z994UsbDatSusp"), 0);
               Z53SetCod = (int)(context.localUtil.CToN( cgiGet( "Z53SetCod"), ",", "."));
               // A numeric null flag is true only when the attribute equals 0, so 0 and "no value"
               // are treated the same for SetCod, NroUnid, LtrNro and SltNro.
               n53SetCod = ((0==A53SetCod) ? true : false);
               Z993UsbDatReno = context.localUtil.CToD( cgiGet( "Z993UsbDatReno"), 0);
               Z990UsbDatAtua = context.localUtil.CToD( cgiGet( "Z990UsbDatAtua"), 0);
               Z1010UsbNroCelu = cgiGet( "Z1010UsbNroCelu");
               Z1015UsbNroIden = cgiGet( "Z1015UsbNroIden");
               Z1002UsbDscOrga = cgiGet( "Z1002UsbDscOrga");
               Z58UsbNroCPF = (long)(context.localUtil.CToN( cgiGet( "Z58UsbNroCPF"), ",", "."));
               Z1016UsbNroPIS = cgiGet( "Z1016UsbNroPIS");
               Z1020UsbValSenh = cgiGet( "Z1020UsbValSenh");
               Z1095UsbNomPai = cgiGet( "Z1095UsbNomPai");
               n1095UsbNomPai = (String.IsNullOrEmpty(StringUtil.RTrim( A1095UsbNomPai)) ? true : false);
               Z1096UsbNomMae = cgiGet( "Z1096UsbNomMae");
               n1096UsbNomMae = (String.IsNullOrEmpty(StringUtil.RTrim( A1096UsbNomMae)) ? true : false);
               Z1097UsbNomConj = cgiGet( "Z1097UsbNomConj");
               n1097UsbNomConj = (String.IsNullOrEmpty(StringUtil.RTrim( A1097UsbNomConj)) ? true : false);
               Z1108UsbNroUnid = (short)(context.localUtil.CToN( cgiGet( "Z1108UsbNroUnid"), ",", "."));
               n1108UsbNroUnid = ((0==A1108UsbNroUnid) ? true : false);
               Z989UsbCampo1L = cgiGet( "Z989UsbCampo1L");
               Z51TiuCod = cgiGet( "Z51TiuCod");
               Z54LtrNro = (int)(context.localUtil.CToN( cgiGet( "Z54LtrNro"), ",", "."));
               n54LtrNro = ((0==A54LtrNro) ? true : false);
               Z55SltNro = (short)(context.localUtil.CToN( cgiGet( "Z55SltNro"), ",", "."));
               n55SltNro = ((0==A55SltNro) ? true : false);
               A56UsbNomSemA = cgiGet( "Z56UsbNomSemA");
               A1021UsbVerCart = (short)(context.localUtil.CToN( cgiGet( "Z1021UsbVerCart"), ",", "."));
               A1012UsbNroDigV = (short)(context.localUtil.CToN( cgiGet( "Z1012UsbNroDigV"), ",", "."));
               A1000UsbDesSenh = cgiGet( "Z1000UsbDesSenh");
               A1020UsbValSenh = cgiGet( "Z1020UsbValSenh");
               A1108UsbNroUnid = (short)(context.localUtil.CToN( cgiGet( "Z1108UsbNroUnid"), ",", "."));
               // The flag is cleared and then set from the value just parsed. For example, a
               // posted "0" leaves n1108UsbNroUnid true and a posted "12" leaves it false.
               n1108UsbNroUnid = false;
               n1108UsbNroUnid = ((0==A1108UsbNroUnid) ? true : false);
               A989UsbCampo1L = cgiGet( "Z989UsbCampo1L");
               // The O values come from a separate set of hidden fields, parsed the same way as
               // the Z values. The null-flag lines between them repeat the derivation from the
               // current A values.
               O51TiuCod = cgiGet( "O51TiuCod");
               O888UsbNom = cgiGet( "O888UsbNom");
               O996UsbDatVali = context.localUtil.CToD( cgiGet( "O996UsbDatVali"), 0);
               O1004UsbIndAtiv = cgiGet( "O1004UsbIndAtiv");
               O1003UsbEndElet = cgiGet( "O1003UsbEndElet");
               O53SetCod = (int)(context.localUtil.CToN( cgiGet( "O53SetCod"), ",", "."));
               n53SetCod = ((0==A53SetCod) ? true : false);
               O997UsbDesEnde = cgiGet( "O997UsbDesEnde");
               O1019UsbTurma = cgiGet( "O1019UsbTurma");
               O58UsbNroCPF = (long)(context.localUtil.CToN( cgiGet( "O58UsbNroCPF"), ",", "."));
               O1005UsbIndSexo = cgiGet( "O1005UsbIndSexo");
               O1008UsbNomFoto = cgiGet( "O1008UsbNomFoto");
               O1095UsbNomPai = cgiGet( "O1095UsbNomPai");
               n1095UsbNomPai = (String.IsNullOrEmpty(StringUtil.RTrim( A1095UsbNomPai)) ? true : false);
               O1096UsbNomMae = cgiGet( "O1096UsbNomMae");
               n1096UsbNomMae = (String.IsNullOrEmpty(StringUtil.RTrim( A1096UsbNomMae)) ? true : false);
               O1097UsbNomConj = cgiGet( "O1097UsbNomConj");
               n1097UsbNomConj = (String.IsNullOrEmpty(StringUtil.RTrim( A1097UsbNomConj)) ? true : false);
               O992UsbDatNasc = context.localUtil.CToD( cgiGet( "O992UsbDatNasc"), 0);
               O1015UsbNroIden = cgiGet( "O1015UsbNroIden");
               O1002UsbDscOrga = cgiGet( "O1002UsbDscOrga");
               O1016UsbNroPIS = cgiGet( "O1016UsbNroPIS");
               O999UsbDesObse = cgiGet( "O999UsbDesObse");
               O1013UsbNroFone = cgiGet( "O1013UsbNroFone");
               O1010UsbNroCelu = cgiGet( "O1010UsbNroCelu");
               O1011UsbNroCep = cgiGet( "O1011UsbNroCep");
               O1006UsbNomBair = cgiGet( "O1006UsbNomBair");
               O1094UsbDscComp = cgiGet( "O1094UsbDscComp");
               n1094UsbDscComp = (String.IsNullOrEmpty(StringUtil.RTrim( A1094UsbDscComp)) ? true : false);
               O1007UsbNomCida = cgiGet( "O1007UsbNomCida");
               O1001UsbDesUF = cgiGet( "O1001UsbDesUF");
               O1009UsbNomPais = cgiGet( "O1009UsbNomPais");
               O54LtrNro = (int)(context.localUtil.CToN( cgiGet( "O54LtrNro"), ",", "."));
               n54LtrNro = ((0==A54LtrNro) ? true : false);
               O55SltNro = (short)(context.localUtil.CToN( cgiGet( "O55SltNro"), ",", "."));
               n55SltNro = ((0==A55SltNro) ? true : false);
               O1014UsbNroFonT = cgiGet( "O1014UsbNroFonT");
               O1017UsbNroRama = cgiGet( "O1017UsbNroRama");
               O998UsbDesLoca = cgiGet( "O998UsbDesLoca");
               O991UsbDatCada = context.localUtil.CToD( cgiGet( "O991UsbDatCada"), 0);
               O993UsbDatReno = context.localUtil.CToD( cgiGet( "O993UsbDatReno"), 0);
               // IsConfirmed and IsModified come back as numbers parsed from hidden fields, so the
               // posted page decides their values for this request.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // Section expansion states come back as text and are converted by StrToBool, so the
               // collapsed or expanded layout survives the round trip.
               AV109LocalTrabalhoEstaExpandido = StringUtil.StrToBool( cgiGet( "vLOCALTRABALHOESTAEXPANDIDO"));
               AV108EnderecoEstaExpandido = StringUtil.StrToBool( cgiGet( "vENDERECOESTAEXPANDIDO"));
               Gx_mode = cgiGet( "vMODE");
               AV107InformacoesPessoaisEstaExpandido = StringUtil.StrToBool( cgiGet( "vINFORMACOESPESSOAISESTAEXPANDIDO"));
               A1287UsbAnoVali = (short)(context.localUtil.CToN( cgiGet( "USBANOVALI"), ",", "."));
               A56UsbNomSemA = cgiGet( "USBNOMSEMA");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // Gx_date is taken from the posted "vTODAY" value rather than the server clock, so
               // the request uses the date the page was drawn with.
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               AV72UsbDatValidade = context.localUtil.CToD( cgiGet( "vUSBDATVALIDADE"), 0);
               // The indicator and message variables are kept as raw strings exactly as posted.
               // Nothing here validates them.
               AV34IndOk = cgiGet( "vINDOK");
               AV47MsgDuplicidade = cgiGet( "vMSGDUPLICIDADE");
               AV110IndEmailObrigatorio = cgiGet( "vINDEMAILOBRIGATORIO");
               AV115IndCpfCnpjObrigatorio = cgiGet( "vINDCPFCNPJOBRIGATORIO");
               AV42IndVisaoUs = cgiGet( "vINDVISAOUS");
               AV36IndPodeModificarLeitores = cgiGet( "vINDPODEMODIFICARLEITORES");
               AV114IndEnderecoObrigatorio = cgiGet( "vINDENDERECOOBRIGATORIO");
               AV55ParIndNumeracaoSequencialLeitor = cgiGet( "vPARINDNUMERACAOSEQUENCIALLEITOR");
               AV75UsuCodCorr = cgiGet( "vUSUCODCORR");
               A1021UsbVerCart = (short)(context.localUtil.CToN( cgiGet( "USBVERCART"), ",", "."));
               A1012UsbNroDigV = (short)(context.localUtil.CToN( cgiGet( "USBNRODIGV"), ",", "."));
               // The passwords are not sent to the page: they come from the stored reader the page
               // drew (blank for a new one), so a save keeps them as stored. The hash below still
               // covers them, so a page drawn before they changed is refused.
               /* Using cursor T00473 */
               pr_default.execute(1, new Object[] {Z52UsbCod});
               if ( (pr_default.getStatus(1) != 101) )
               {
                  Z1000UsbDesSenh = T00473_A1000UsbDesSenh[0];
                  Z1020UsbValSenh = T00473_A1020UsbValSenh[0];
               }
               // The cursor is closed before the values are copied into the A attributes, so
               // cursor 1 is free for later use in the request.
               pr_default.close(1);
               A1000UsbDesSenh = Z1000UsbDesSenh;
               A1020UsbValSenh = Z1020UsbValSenh;
               A1108UsbNroUnid = (short)(context.localUtil.CToN( cgiGet( "USBNROUNID"), ",", "."));
               n1108UsbNroUnid = ((0==A1108UsbNroUnid) ? true : false);
               A989UsbCampo1L = cgiGet( "USBCAMPO1L");
               /* Read variables values. */
               A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
               // Each value read from a control is passed to AssignAttri under its attribute name
               // right away, so what the page holds matches what this request parsed.
               AssignAttri("", false, "A52UsbCod", A52UsbCod);
               A888UsbNom = cgiGet( edtUsbNom_Internalname);
               AssignAttri("", false, "A888UsbNom", A888UsbNom);
               // The combo control's CurrentValue and the attribute are both set from the same
               // posted value, so the control shows the selection that was submitted.
               cmbUsbIndSexo.CurrentValue = cgiGet( cmbUsbIndSexo_Internalname);
               A1005UsbIndSexo = cgiGet( cmbUsbIndSexo_Internalname);
               AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
               A1003UsbEndElet = cgiGet( edtUsbEndElet_Internalname);
               AssignAttri("", false, "A1003UsbEndElet", A1003UsbEndElet);
               A1273UsbValEmai = cgiGet( edtUsbValEmai_Internalname);
               AssignAttri("", false, "A1273UsbValEmai", A1273UsbValEmai);
               // SetCod must parse to a value from 0 through 999999. For example, "-5" or
               // "1234567" adds GXM_badnum for SETCOD, moves focus there, marks the page in error
               // and stores 0, while "42" stores 42.
               if ( ( ( context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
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
               // Whichever branch ran, this line decides the null flag from the final value: 0
               // means null and anything else means not null.
               n53SetCod = ((0==A53SetCod) ? true : false);
               A1019UsbTurma = cgiGet( edtUsbTurma_Internalname);
               AssignAttri("", false, "A1019UsbTurma", A1019UsbTurma);
               A51TiuCod = StringUtil.Upper( cgiGet( edtTiuCod_Internalname));
               AssignAttri("", false, "A51TiuCod", A51TiuCod);
               A956TiuDes = cgiGet( edtTiuDes_Internalname);
               AssignAttri("", false, "A956TiuDes", A956TiuDes);
               // VCDate returning 0 means the text is not a valid date for format 2. The label in
               // the message names the field to the user, and the value becomes DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatVali_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Validade"}), 1, "USBDATVALI");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatVali_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A996UsbDatVali = DateTime.MinValue;
                  // The date is echoed with the "99/99/9999" picture, so MinValue is formatted the
                  // same way as any other date.
                  AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
               }
               else
               {
                  A996UsbDatVali = context.localUtil.CToD( cgiGet( edtUsbDatVali_Internalname), 2);
                  AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
               }
               cmbUsbIndAtiv.CurrentValue = cgiGet( cmbUsbIndAtiv_Internalname);
               A1004UsbIndAtiv = cgiGet( cmbUsbIndAtiv_Internalname);
               AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
               // The photo image value is stored in its variable without an AssignAttri call,
               // unlike the fields around it.
               AV26FotoBitMap = cgiGet( imgavFotobitmap_Internalname);
               A1008UsbNomFoto = cgiGet( edtUsbNomFoto_Internalname);
               AssignAttri("", false, "A1008UsbNomFoto", A1008UsbNomFoto);
               A1095UsbNomPai = cgiGet( edtUsbNomPai_Internalname);
               // The name fields clear their null flag, publish the value, and then set the flag
               // from the trimmed text. A blank or all-space entry ends with the flag true, and
               // "Ana" ends with it false.
               n1095UsbNomPai = false;
               AssignAttri("", false, "A1095UsbNomPai", A1095UsbNomPai);
               n1095UsbNomPai = (String.IsNullOrEmpty(StringUtil.RTrim( A1095UsbNomPai)) ? true : false);
               A1096UsbNomMae = cgiGet( edtUsbNomMae_Internalname);
               n1096UsbNomMae = false;
               AssignAttri("", false, "A1096UsbNomMae", A1096UsbNomMae);
               n1096UsbNomMae = (String.IsNullOrEmpty(StringUtil.RTrim( A1096UsbNomMae)) ? true : false);
               A1097UsbNomConj = cgiGet( edtUsbNomConj_Internalname);
               n1097UsbNomConj = false;
               AssignAttri("", false, "A1097UsbNomConj", A1097UsbNomConj);
               n1097UsbNomConj = (String.IsNullOrEmpty(StringUtil.RTrim( A1097UsbNomConj)) ? true : false);
               // The birth date uses the same validity check as Validade, with "Data de
               // nascimento" as the label in the error message.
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
               A1015UsbNroIden = cgiGet( edtUsbNroIden_Internalname);
               AssignAttri("", false, "A1015UsbNroIden", A1015UsbNroIden);
               A1002UsbDscOrga = cgiGet( edtUsbDscOrga_Internalname);
               AssignAttri("", false, "A1002UsbDscOrga", A1002UsbDscOrga);
               // The CPF must fall between 0 and 999999999999999, the largest 15-digit value,
               // which fits the long it is cast to. An out-of-range entry stores 0 and leaves the
               // null state unchanged, because CPF has no null flag.
               if ( ( ( context.localUtil.CToN( cgiGet( edtUsbNroCPF_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtUsbNroCPF_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) ) )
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
               A1098UsbDscEdit = cgiGet( edtUsbDscEdit_Internalname);
               AssignAttri("", false, "A1098UsbDscEdit", A1098UsbDscEdit);
               A1016UsbNroPIS = cgiGet( edtUsbNroPIS_Internalname);
               AssignAttri("", false, "A1016UsbNroPIS", A1016UsbNroPIS);
               A999UsbDesObse = cgiGet( edtUsbDesObse_Internalname);
               AssignAttri("", false, "A999UsbDesObse", A999UsbDesObse);
               A1013UsbNroFone = cgiGet( edtUsbNroFone_Internalname);
               AssignAttri("", false, "A1013UsbNroFone", A1013UsbNroFone);
               A1010UsbNroCelu = cgiGet( edtUsbNroCelu_Internalname);
               AssignAttri("", false, "A1010UsbNroCelu", A1010UsbNroCelu);
               A1011UsbNroCep = cgiGet( edtUsbNroCep_Internalname);
               AssignAttri("", false, "A1011UsbNroCep", A1011UsbNroCep);
               AV95ScrDesEndereco = cgiGet( edtavScrdesendereco_Internalname);
               AssignAttri("", false, "AV95ScrDesEndereco", AV95ScrDesEndereco);
               AV97ScrUsbDscComplemento = cgiGet( edtavScrusbdsccomplemento_Internalname);
               AssignAttri("", false, "AV97ScrUsbDscComplemento", AV97ScrUsbDscComplemento);
               AV96ScrNomBairro = cgiGet( edtavScrnombairro_Internalname);
               AssignAttri("", false, "AV96ScrNomBairro", AV96ScrNomBairro);
               AV98ScrNomCidade = cgiGet( edtavScrnomcidade_Internalname);
               AssignAttri("", false, "AV98ScrNomCidade", AV98ScrNomCidade);
               AV99ScrDesUF = StringUtil.Upper( cgiGet( edtavScrdesuf_Internalname));
               AssignAttri("", false, "AV99ScrDesUF", AV99ScrDesUF);
               AV100ScrNomPais = cgiGet( edtavScrnompais_Internalname);
               AssignAttri("", false, "AV100ScrNomPais", AV100ScrNomPais);
               if ( ( ( context.localUtil.CToN( cgiGet( edtLtrNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtLtrNro_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "LTRNRO");
                  AnyError = 1;
                  GX_FocusControl = edtLtrNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A54LtrNro = 0;
                  n54LtrNro = false;
                  AssignAttri("", false, "A54LtrNro", StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0));
               }
               else
               {
                  A54LtrNro = (int)(context.localUtil.CToN( cgiGet( edtLtrNro_Internalname), ",", "."));
                  n54LtrNro = false;
                  AssignAttri("", false, "A54LtrNro", StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0));
               }
               n54LtrNro = ((0==A54LtrNro) ? true : false);
               A231LtrNom = cgiGet( edtLtrNom_Internalname);
               AssignAttri("", false, "A231LtrNom", A231LtrNom);
               // SltNro is limited to 0 through 9999, which fits in the short it is cast to.
               // Failure and null handling follow the same pattern as LtrNro.
               if ( ( ( context.localUtil.CToN( cgiGet( edtSltNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSltNro_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SLTNRO");
                  AnyError = 1;
                  GX_FocusControl = edtSltNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A55SltNro = 0;
                  n55SltNro = false;
                  AssignAttri("", false, "A55SltNro", StringUtil.LTrimStr( (decimal)(A55SltNro), 4, 0));
               }
               else
               {
                  A55SltNro = (short)(context.localUtil.CToN( cgiGet( edtSltNro_Internalname), ",", "."));
                  n55SltNro = false;
                  AssignAttri("", false, "A55SltNro", StringUtil.LTrimStr( (decimal)(A55SltNro), 4, 0));
               }
               n55SltNro = ((0==A55SltNro) ? true : false);
               A916SltNom = cgiGet( edtSltNom_Internalname);
               AssignAttri("", false, "A916SltNom", A916SltNom);
               A1014UsbNroFonT = cgiGet( edtUsbNroFonT_Internalname);
               AssignAttri("", false, "A1014UsbNroFonT", A1014UsbNroFonT);
               A1017UsbNroRama = cgiGet( edtUsbNroRama_Internalname);
               AssignAttri("", false, "A1017UsbNroRama", A1017UsbNroRama);
               A998UsbDesLoca = cgiGet( edtUsbDesLoca_Internalname);
               AssignAttri("", false, "A998UsbDesLoca", A998UsbDesLoca);
               // The registration and renewal dates are validated with VCDate, and a bad entry
               // becomes DateTime.MinValue with a labelled GXM_faildate message.
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatCada_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cadastramento"}), 1, "USBDATCADA");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatCada_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A991UsbDatCada = DateTime.MinValue;
                  AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
               }
               else
               {
                  A991UsbDatCada = context.localUtil.CToD( cgiGet( edtUsbDatCada_Internalname), 2);
                  AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
               }
               if ( context.localUtil.VCDate( cgiGet( edtUsbDatReno_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data renovação"}), 1, "USBDATRENO");
                  AnyError = 1;
                  GX_FocusControl = edtUsbDatReno_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A993UsbDatReno = DateTime.MinValue;
                  AssignAttri("", false, "A993UsbDatReno", context.localUtil.Format(A993UsbDatReno, "99/99/9999"));
               }
               else
               {
                  A993UsbDatReno = context.localUtil.CToD( cgiGet( edtUsbDatReno_Internalname), 2);
                  AssignAttri("", false, "A993UsbDatReno", context.localUtil.Format(A993UsbDatReno, "99/99/9999"));
               }
               // UsbDatAtua, UsbDatSusp and UsbDatUltI are parsed directly without the VCDate
               // check, so no date error is raised for them here. They are read again below and
               // included in the hash.
               A990UsbDatAtua = context.localUtil.CToD( cgiGet( edtUsbDatAtua_Internalname), 2);
               AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
               A997UsbDesEnde = cgiGet( edtUsbDesEnde_Internalname);
               AssignAttri("", false, "A997UsbDesEnde", A997UsbDesEnde);
               A1006UsbNomBair = cgiGet( edtUsbNomBair_Internalname);
               AssignAttri("", false, "A1006UsbNomBair", A1006UsbNomBair);
               A1094UsbDscComp = cgiGet( edtUsbDscComp_Internalname);
               n1094UsbDscComp = false;
               AssignAttri("", false, "A1094UsbDscComp", A1094UsbDscComp);
               n1094UsbDscComp = (String.IsNullOrEmpty(StringUtil.RTrim( A1094UsbDscComp)) ? true : false);
               A1001UsbDesUF = StringUtil.Upper( cgiGet( edtUsbDesUF_Internalname));
               AssignAttri("", false, "A1001UsbDesUF", A1001UsbDesUF);
               A1009UsbNomPais = cgiGet( edtUsbNomPais_Internalname);
               AssignAttri("", false, "A1009UsbNomPais", A1009UsbNomPais);
               A1007UsbNomCida = cgiGet( edtUsbNomCida_Internalname);
               AssignAttri("", false, "A1007UsbNomCida", A1007UsbNomCida);
               A994UsbDatSusp = context.localUtil.CToD( cgiGet( edtUsbDatSusp_Internalname), 2);
               AssignAttri("", false, "A994UsbDatSusp", context.localUtil.Format(A994UsbDatSusp, "99/99/9999"));
               A995UsbDatUltI = context.localUtil.CToD( cgiGet( edtUsbDatUltI_Internalname), 2);
               AssignAttri("", false, "A995UsbDatUltI", context.localUtil.Format(A995UsbDatUltI, "99/99/9999"));
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens gathers, in a fixed order, the values the hash must cover. Its
               // string form is compared with the posted hash, so adding, removing or reordering
               // entries changes the expected value.
               forbiddenHiddens = new GXProperties();
               // A fixed salt entry goes first, so the hashed text depends on this page as well as
               // on the field values.
               forbiddenHiddens.Add("hshsalt", "hshTMit015");
               // The three unchecked dates are parsed again from their controls and added in
               // "99/99/9999" form. Editing them in the browser therefore changes the hash.
               A990UsbDatAtua = context.localUtil.CToD( cgiGet( edtUsbDatAtua_Internalname), 2);
               AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
               forbiddenHiddens.Add("UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
               A994UsbDatSusp = context.localUtil.CToD( cgiGet( edtUsbDatSusp_Internalname), 2);
               AssignAttri("", false, "A994UsbDatSusp", context.localUtil.Format(A994UsbDatSusp, "99/99/9999"));
               forbiddenHiddens.Add("UsbDatSusp", context.localUtil.Format(A994UsbDatSusp, "99/99/9999"));
               A995UsbDatUltI = context.localUtil.CToD( cgiGet( edtUsbDatUltI_Internalname), 2);
               AssignAttri("", false, "A995UsbDatUltI", context.localUtil.Format(A995UsbDatUltI, "99/99/9999"));
               forbiddenHiddens.Add("UsbDatUltI", context.localUtil.Format(A995UsbDatUltI, "99/99/9999"));
               // The hidden attributes are added after the hidden-field reads and the
               // stored-password copy, so the hash covers their final values in this request. Text
               // is right-trimmed and numbers use the same pictures as when the page was drawn.
               forbiddenHiddens.Add("UsbNomSemA", StringUtil.RTrim( context.localUtil.Format( A56UsbNomSemA, "")));
               forbiddenHiddens.Add("UsbVerCart", context.localUtil.Format( (decimal)(A1021UsbVerCart), "9"));
               forbiddenHiddens.Add("UsbNroDigV", context.localUtil.Format( (decimal)(A1012UsbNroDigV), "9"));
               forbiddenHiddens.Add("UsbDesSenh", StringUtil.RTrim( context.localUtil.Format( A1000UsbDesSenh, "")));
               forbiddenHiddens.Add("UsbValSenh", StringUtil.RTrim( context.localUtil.Format( A1020UsbValSenh, "")));
               forbiddenHiddens.Add("UsbNroUnid", context.localUtil.Format( (decimal)(A1108UsbNroUnid), "ZZZ9"));
               forbiddenHiddens.Add("UsbCampo1L", StringUtil.RTrim( context.localUtil.Format( A989UsbCampo1L, "")));
               hsh = cgiGet( "hsh");
               // If the hash built from this request does not match the posted "hsh", the request
               // is logged, answered with status 403 and a short HTML body, and marked with both
               // GxWebError and AnyError.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("tmit015:[ SecurityCheckFailed (403 Forbidden) value for]");
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = "403" ;
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  // Returning here skips standaloneNotModal, so a refused request never reaches
                  // the steps that follow this method.
                  return  ;
               }
               // On a POST, standaloneNotModal runs only after every field and the hash have been
               // checked.
               standaloneNotModal( ) ;
            }
            else
            {
               // On other requests, standaloneNotModal runs before the record is loaded, which is
               // the opposite order from the POST branch.
               standaloneNotModal( ) ;
               // "viewer" as the first web parameter opens the record read-only, and the key is
               // taken from the next URL parameter.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A52UsbCod = GetNextPar( );
                  AssignAttri("", false, "A52UsbCod", A52UsbCod);
                  getEqualNoModal( ) ;
                  // Display mode is set again after the load, so DSP is the mode seen by the
                  // button disabling and standaloneModal that follow.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The standard buttons are disabled only in the viewer path, before
                  // standaloneModal runs.
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Without "viewer", the record is loaded using whatever mode and key are already
                  // set, and no buttons are disabled here.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }
   }
}
