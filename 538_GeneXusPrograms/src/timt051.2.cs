/*
 * Handles the server side of a web form for a document record that is part of a GXDataArea page,
 * and routes its posted events. standaloneStartupServer runs the start event E193N2 and applies
 * default properties. On a POST it then reads and checks the visible fields, the saved hidden
 * values and the form state. On any other request it loads the record by key. Most values are
 * echoed to the Ajax response as they are read. Process maps each posted event name to one handler
 * method, AfterTrn resets the form after a transaction ends, and set_caption queues the
 * confirmation message.
 */
using System;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XZip;
namespace GeneXus.Programs {
   public partial class timt051 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the After(start) rule, then fills the form model from one of two sources: posted
      /// input when the request is a POST, or the record key otherwise. wbGlbDoneStart stays 0
      /// while E193N2 runs and becomes 1 afterwards, so the context only sees the start rules as
      /// finished once they have actually run.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         /* Start of After( start) rules */
         E193N2 ();
         /* End of After( start) rules */
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If the start event or the default properties already raised an error, all reading below
         // is skipped and every field keeps the value it had before this request.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The posted text is parsed twice, once for each bound. The accepted range is 0 to
               // 999999 inclusive, which matches the 6-digit width used when the value is echoed.
               // For example, 1000000 fails this check: the GXM_badnum message is queued for
               // vDOCNRO, focus moves to the field, and the variable is reset to 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vDOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtavDocnro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  // wbErr flags that this request had a field error. AnyError stops the later
                  // processing steps that test it.
                  wbErr = true;
                  AV17DocNro = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
               }
               else
               {
                  // The parsed decimal is converted to int, which drops any fractional part toward
                  // zero. The result is echoed back as a left-trimmed 6-digit string.
                  AV17DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
               }
               // The document number attribute comes from its own control and has no range check,
               // unlike the AV17DocNro variable above. Both values are echoed separately.
               A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               AV66DscRevisar = cgiGet( edtavDscrevisar_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66DscRevisar", AV66DscRevisar);
               // The code is upper-cased before it is stored and echoed, so the attribute is held
               // in upper case whatever case was typed.
               A863TidCod = StringUtil.Upper( cgiGet( edtTidCod_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
               A868TidDes = cgiGet( edtTidDes_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
               // Setting CurrentValue keeps the posted selection in the combo box when the page is
               // redrawn. The attribute then receives the same raw posted string.
               cmbTidIndModo.CurrentValue = cgiGet( cmbTidIndModo_Internalname);
               A871TidIndModo = cgiGet( cmbTidIndModo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
               cmbTidTipAcer.CurrentValue = cgiGet( cmbTidTipAcer_Internalname);
               A1058TidTipAcer = cgiGet( cmbTidTipAcer_Internalname);
               // The paired n-flag is cleared, so this attribute counts as having a value even
               // when the posted string is empty.
               n1058TidTipAcer = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1058TidTipAcer", A1058TidTipAcer);
               // VCDate returns 0 when the text is not a valid date in date format 2. On failure
               // the message is raised with the field label as its argument, and the attribute is
               // set to DateTime.MinValue and echoed through the 99/99/9999 mask.
               if ( context.localUtil.VCDate( cgiGet( edtDocDatInse_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da inserção"}), 1, "DOCDATINSE");
                  AnyError = 1;
                  GX_FocusControl = edtDocDatInse_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A236DocDatInse = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
               }
               else
               {
                  A236DocDatInse = context.localUtil.CToD( cgiGet( edtDocDatInse_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
               }
               // The same range-check pattern is used here with a 0 to 999 limit, matching the
               // 3-digit echo. A valid value is converted to short.
               if ( ( ( context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ACONRO");
                  AnyError = 1;
                  GX_FocusControl = edtAcoNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A4AcoNro = 0;
                  n4AcoNro = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
               }
               else
               {
                  A4AcoNro = (short)(context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", "."));
                  n4AcoNro = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
               }
               // This recomputes the null flag after either branch, so a zero means null. Both an
               // out-of-range entry, which stores 0, and a typed 0 end up with n4AcoNro set to
               // true. Any value from 1 to 999 clears the flag.
               n4AcoNro = ((0==A4AcoNro) ? true : false);
               A3AcoDes = cgiGet( edtAcoDes_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3AcoDes", A3AcoDes);
               if ( ( ( context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SACNRO");
                  AnyError = 1;
                  GX_FocusControl = edtSacNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A753SacNro = 0;
                  n753SacNro = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
               }
               else
               {
                  A753SacNro = (short)(context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", "."));
                  n753SacNro = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
               }
               // Same rule as for AcoNro: a SacNro of 0, whether typed or left by the error
               // branch, marks the attribute as null.
               n753SacNro = ((0==A753SacNro) ? true : false);
               A752SacNom = cgiGet( edtSacNom_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752SacNom", A752SacNom);
               AV76DscChamada = cgiGet( edtavDscchamada_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76DscChamada", AV76DscChamada);
               // The edition year has no range check. An explicit decimal-to-short conversion
               // throws OverflowException for values outside -32768 to 32767, and any fraction is
               // dropped.
               A232DocAnoEdic = (short)(context.localUtil.CToN( cgiGet( edtDocAnoEdic_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DocAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0)));
               A480IdiCod = StringUtil.Upper( cgiGet( edtIdiCod_Internalname));
               n480IdiCod = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
               A242DocDesL1Ti = cgiGet( edtDocDesL1Ti_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
               /* Read saved values. */
               Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
               Z234DocCodAssu = cgiGet( "Z234DocCodAssu");
               Z235DocCodAuto = cgiGet( "Z235DocCodAuto");
               Z256DocNomL1Au = cgiGet( "Z256DocNomL1Au");
               Z254DocNomCong = cgiGet( "Z254DocNomCong");
               Z253DocNomAuto = cgiGet( "Z253DocNomAuto");
               Z242DocDesL1Ti = cgiGet( "Z242DocDesL1Ti");
               Z240DocDesEqui = cgiGet( "Z240DocDesEqui");
               Z249DocDesTitu = cgiGet( "Z249DocDesTitu");
               Z239DocDesEdic = cgiGet( "Z239DocDesEdic");
               Z243DocDesLoca = cgiGet( "Z243DocDesLoca");
               Z245DocDesPagi = cgiGet( "Z245DocDesPagi");
               Z261DocNroVolu = cgiGet( "Z261DocNroVolu");
               Z259DocNroPubl = cgiGet( "Z259DocNroPubl");
               Z236DocDatInse = context.localUtil.CToD( cgiGet( "Z236DocDatInse"), 0);
               Z264DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "Z264DocQtdVolu"), ",", "."));
               Z241DocDesISBN = cgiGet( "Z241DocDesISBN");
               Z237DocDesBibl = cgiGet( "Z237DocDesBibl");
               Z252DocNomApli = cgiGet( "Z252DocNomApli");
               Z246DocDesPubl = cgiGet( "Z246DocDesPubl");
               Z232DocAnoEdic = (short)(context.localUtil.CToN( cgiGet( "Z232DocAnoEdic"), ",", "."));
               Z238DocDesCole = cgiGet( "Z238DocDesCole");
               Z233DocAnoPubl = cgiGet( "Z233DocAnoPubl");
               Z257DocNomSecA = cgiGet( "Z257DocNomSecA");
               Z248DocDesSecT = cgiGet( "Z248DocDesSecT");
               Z244DocDesNotG = cgiGet( "Z244DocDesNotG");
               Z265DocTipClas = cgiGet( "Z265DocTipClas");
               Z266DocTipRegi = cgiGet( "Z266DocTipRegi");
               Z251DocIndRote = cgiGet( "Z251DocIndRote");
               Z263DocQtdPosi = (int)(context.localUtil.CToN( cgiGet( "Z263DocQtdPosi"), ",", "."));
               Z262DocQtdNega = (int)(context.localUtil.CToN( cgiGet( "Z262DocQtdNega"), ",", "."));
               Z250DocInd1 = cgiGet( "Z250DocInd1");
               Z863TidCod = cgiGet( "Z863TidCod");
               Z480IdiCod = cgiGet( "Z480IdiCod");
               Z652PerNro = (int)(context.localUtil.CToN( cgiGet( "Z652PerNro"), ",", "."));
               Z4AcoNro = (short)(context.localUtil.CToN( cgiGet( "Z4AcoNro"), ",", "."));
               Z753SacNro = (short)(context.localUtil.CToN( cgiGet( "Z753SacNro"), ",", "."));
               // Attributes that have no visible control are first filled from the same saved Z
               // hidden fields. Many of them are read again from their own hidden fields further
               // down, and those later reads overwrite these values. A242DocDesL1Ti is not set
               // here because it comes from its visible control.
               A234DocCodAssu = cgiGet( "Z234DocCodAssu");
               A235DocCodAuto = cgiGet( "Z235DocCodAuto");
               A256DocNomL1Au = cgiGet( "Z256DocNomL1Au");
               A254DocNomCong = cgiGet( "Z254DocNomCong");
               A253DocNomAuto = cgiGet( "Z253DocNomAuto");
               A240DocDesEqui = cgiGet( "Z240DocDesEqui");
               A249DocDesTitu = cgiGet( "Z249DocDesTitu");
               A239DocDesEdic = cgiGet( "Z239DocDesEdic");
               A243DocDesLoca = cgiGet( "Z243DocDesLoca");
               A245DocDesPagi = cgiGet( "Z245DocDesPagi");
               A261DocNroVolu = cgiGet( "Z261DocNroVolu");
               A259DocNroPubl = cgiGet( "Z259DocNroPubl");
               A264DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "Z264DocQtdVolu"), ",", "."));
               A241DocDesISBN = cgiGet( "Z241DocDesISBN");
               A237DocDesBibl = cgiGet( "Z237DocDesBibl");
               A252DocNomApli = cgiGet( "Z252DocNomApli");
               A246DocDesPubl = cgiGet( "Z246DocDesPubl");
               A238DocDesCole = cgiGet( "Z238DocDesCole");
               A233DocAnoPubl = cgiGet( "Z233DocAnoPubl");
               A257DocNomSecA = cgiGet( "Z257DocNomSecA");
               A248DocDesSecT = cgiGet( "Z248DocDesSecT");
               A244DocDesNotG = cgiGet( "Z244DocDesNotG");
               A265DocTipClas = cgiGet( "Z265DocTipClas");
               A266DocTipRegi = cgiGet( "Z266DocTipRegi");
               A251DocIndRote = cgiGet( "Z251DocIndRote");
               A263DocQtdPosi = (int)(context.localUtil.CToN( cgiGet( "Z263DocQtdPosi"), ",", "."));
               A262DocQtdNega = (int)(context.localUtil.CToN( cgiGet( "Z262DocQtdNega"), ",", "."));
               A250DocInd1 = cgiGet( "Z250DocInd1");
               A652PerNro = (int)(context.localUtil.CToN( cgiGet( "Z652PerNro"), ",", "."));
               n652PerNro = false;
               // The confirmation and modification flags come back from hidden fields. set_caption
               // only queues a confirmation message when IsConfirmed is 1.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The mode is read here from "Mode" and again at the end from "vMODE". The second
               // read overwrites this one, so vMODE decides the mode when both are posted.
               Gx_mode = cgiGet( "Mode");
               AV38DvoNroVolAux = (int)(context.localUtil.CToN( cgiGet( "vDVONROVOLAUX"), ",", "."));
               AV58IndModeloApresentacao = cgiGet( "vINDMODELOAPRESENTACAO");
               AV53TidIndModoPublicacao = cgiGet( "vTIDINDMODOPUBLICACAO");
               AV73NroArtigo = (short)(context.localUtil.CToN( cgiGet( "vNROARTIGO"), ",", "."));
               AV72NroVolume = (int)(context.localUtil.CToN( cgiGet( "vNROVOLUME"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // This overwrites the value seeded from Z254DocNomCong above with the current
               // hidden field DOCNOMCONG.
               A254DocNomCong = cgiGet( "DOCNOMCONG");
               AV75IndPodeModificar = cgiGet( "vINDPODEMODIFICAR");
               A1066TidNroDocu = (int)(context.localUtil.CToN( cgiGet( "TIDNRODOCU"), ",", "."));
               AV78ValCampo008Nulo = cgiGet( "vVALCAMPO008NULO");
               AV56HstCodEstacao = cgiGet( "vHSTCODESTACAO");
               AV24UsuCodCorr = cgiGet( "vUSUCODCORR");
               AV46HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
               AV77IndEstiloCatalogacao = (short)(context.localUtil.CToN( cgiGet( "vINDESTILOCATALOGACAO"), ",", "."));
               AV42CedNroArtigo = (short)(context.localUtil.CToN( cgiGet( "vCEDNROARTIGO"), ",", "."));
               AV41CedNroItem = (int)(context.localUtil.CToN( cgiGet( "vCEDNROITEM"), ",", "."));
               AV37DoeNroSeqAux = (short)(context.localUtil.CToN( cgiGet( "vDOENROSEQAUX"), ",", "."));
               AV36UndCodAux = (short)(context.localUtil.CToN( cgiGet( "vUNDCODAUX"), ",", "."));
               // This second group of reads replaces the Z-seeded attribute values with the posted
               // hidden attribute fields, so these values are the ones used from here on.
               A234DocCodAssu = cgiGet( "DOCCODASSU");
               A235DocCodAuto = cgiGet( "DOCCODAUTO");
               A256DocNomL1Au = cgiGet( "DOCNOML1AU");
               A253DocNomAuto = cgiGet( "DOCNOMAUTO");
               A240DocDesEqui = cgiGet( "DOCDESEQUI");
               A249DocDesTitu = cgiGet( "DOCDESTITU");
               A239DocDesEdic = cgiGet( "DOCDESEDIC");
               A243DocDesLoca = cgiGet( "DOCDESLOCA");
               A245DocDesPagi = cgiGet( "DOCDESPAGI");
               A261DocNroVolu = cgiGet( "DOCNROVOLU");
               A259DocNroPubl = cgiGet( "DOCNROPUBL");
               A264DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "DOCQTDVOLU"), ",", "."));
               A241DocDesISBN = cgiGet( "DOCDESISBN");
               A237DocDesBibl = cgiGet( "DOCDESBIBL");
               A252DocNomApli = cgiGet( "DOCNOMAPLI");
               A246DocDesPubl = cgiGet( "DOCDESPUBL");
               A238DocDesCole = cgiGet( "DOCDESCOLE");
               A233DocAnoPubl = cgiGet( "DOCANOPUBL");
               A257DocNomSecA = cgiGet( "DOCNOMSECA");
               A248DocDesSecT = cgiGet( "DOCDESSECT");
               A244DocDesNotG = cgiGet( "DOCDESNOTG");
               A265DocTipClas = cgiGet( "DOCTIPCLAS");
               A266DocTipRegi = cgiGet( "DOCTIPREGI");
               A251DocIndRote = cgiGet( "DOCINDROTE");
               A263DocQtdPosi = (int)(context.localUtil.CToN( cgiGet( "DOCQTDPOSI"), ",", "."));
               A262DocQtdNega = (int)(context.localUtil.CToN( cgiGet( "DOCQTDNEGA"), ",", "."));
               A250DocInd1 = cgiGet( "DOCIND1");
               // PerNro is read again without touching n652PerNro, so the flag cleared above stays
               // false.
               A652PerNro = (int)(context.localUtil.CToN( cgiGet( "PERNRO"), ",", "."));
               A872TidIndNroT = cgiGet( "TIDINDNROT");
               A482IdiDes = cgiGet( "IDIDES");
               A643PerDesLong = cgiGet( "PERDESLONG");
               // The date used as today comes from the posted vTODAY hidden field, parsed with
               // date format 0, and not from the server clock.
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               AV49IndOrigem = cgiGet( "vINDORIGEM");
               Gx_mode = cgiGet( "vMODE");
               // standaloneNotModal runs only after every posted value is in place, so it works on
               // the complete posted state.
               standaloneNotModal( ) ;
            }
            else
            {
               // For non-POST requests the standalone setup runs first. A "viewer" first parameter
               // then forces read-only display of the record given by the next URL parameter.
               standaloneNotModal( ) ;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // The key is parsed from the next URL parameter with "." as the decimal
                  // separator and converted to int. It is echoed before the record is loaded.
                  A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  getEqualNoModal( ) ;
                  // Display mode is set again after the load, so the remaining steps and the
                  // echoed Gx_mode see DSP.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // In DSP mode this hides the confirm button and disables the attribute controls
                  // before the modal setup runs.
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Without the viewer parameter, the record is loaded by key and Gx_mode is left
                  // unchanged.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Dispatches a posted event by name. The first character is the event type and the rest is
      /// the event name. Only "E" events whose name ends in "." reach a handler. For example,
      /// "E'ROTEAR'." becomes type "E" and name "'ROTEAR'.", and once the trailing dot is cut the
      /// name "'ROTEAR'" runs E233N2.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Names Inside Grid */
            /* Read saved SDTs */
            /* Read variables values. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The type letter is removed from sEvt here. An event string of length 1 leaves an
               // empty name, which matches no handler.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" skip everything inside this block, including the wbHandled
               // assignment at its end, so they leave the handled flag unchanged.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // The trailing dot is removed before the comparisons, so the quoted names
                        // below are compared without it.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // Each named handler branch marks the event as handled and calls
                           // dynload_actions before its handler method runs.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E193N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXEMPLARES'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E203N2 ();
                           // Most button handlers set nKeyPressed to 3 after they run. START,
                           // 'LISTAVINCULOS', ENTER and LSCR are the branches that do not set it.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E213N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E223N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ROTEAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E233N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REPLICAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E243N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RESERVAS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E253N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REGISTRO MARC'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E263N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E273N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO REGISTRO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E283N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO REGISTRO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E293N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO REGISTRO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E303N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REGISTRO ANTERIOR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E313N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOCUMENTOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E323N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVO DOCUMENTO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E333N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO DOCUMENTO LIVRE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E343N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'COMENTARIOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E353N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REVISAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E363N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LISTAVINCULOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // Unlike the other quoted button events, this branch leaves nKeyPressed
                           // unchanged.
                           E373N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'OAI-PMH'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E383N2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // ENTER and LSCR skip dynload_actions and call btn_enter and
                           // AfterKeyLoadScreen directly.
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
                  // Every non-"M" event ends up marked as handled, including unknown names,
                  // non-"E" types and "E" events without the trailing dot, which fall into the
                  // empty else.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only once per finished transaction, because trnEnded is cleared before anything else.
      /// After the standalone setup reruns, insert mode also calls InitAll3N5 and repeats both
      /// setup steps, so the form starts fresh for the next insert.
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
               InitAll3N5 ();
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Returns an empty string for every instance, so the string form carries no record data.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null, so callers get no content info from this page.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Empty body: calling it changes nothing in any mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
      }

      /// <summary>
      /// The confirm button is hidden only in DSP mode, but DisableAttributes3N5 runs in every mode
      /// whenever this method is called.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter1_Visible = 0;
            // The visibility value is sent to the client as a left-trimmed numeric string of width
            // 5.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter1_Visible), 5, 0)));
         }
         DisableAttributes3N5 ();
      }

      /// <summary>
      /// Queues a message only when the request was confirmed and no error was raised. Delete mode
      /// gets GXM_confdelete and any other mode gets GXM_mustconfirm, both with type 0 and no field
      /// name.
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
      /// Empty body: calling it has no effect.
      /// </summary>
      protected void ResetCaption3N0( )
      {
      }
   }
}
