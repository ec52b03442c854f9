/*
 * Manages a request record form, covering both its screen state and its data. standaloneNotModal
 * sets the baseline: it disables a fixed set of fields, takes today's date into Gx_date and builds
 * the lookup popup links. standaloneModal applies the rules that depend on the mode: it refuses
 * deletes, fills defaults on insert, derives A1207SlcTipSitu from A222SlcIndSitu and resolves
 * descriptions of referenced rows. Load3Y122 reads a stored request by A147SlcNro into the A…
 * fields, and OnLoadActions3Y122 then recomputes the total. The insert dates in standaloneModal
 * use Gx_date, so they depend on standaloneNotModal having run first, and every value shown on
 * screen is mirrored to the client through AssignAttri or AssignProp.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Http;
using GeneXus.Utils;

#pragma warning disable 162

namespace GeneXus.Programs
{
   public partial class timt034 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts the form into its fixed starting state: it sets the origin flag, makes a list of
      /// fields read-only, clears Gx_BScreen, captures today's date and builds the prompt links for
      /// the current Gx_mode.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // The origin flag is fixed to "S" and sent to the client, so the page and the server hold
         // the same value.
         AV17OrigemCurso = "S";
         AssignAttri("", false, "AV17OrigemCurso", AV17OrigemCurso);
         // Each pair first sets the server-side Enabled value to 0 and then sends it as a trimmed
         // string of up to five digits ("0"), so the browser control also becomes read-only.
         // Leaving out either half makes the server and the page disagree.
         cmbSlcIndSitu.Enabled = 0;
         AssignProp("", false, cmbSlcIndSitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSlcIndSitu.Enabled), 5, 0), true);
         edtSlcDatRece_Enabled = 0;
         AssignProp("", false, edtSlcDatRece_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDatRece_Enabled), 5, 0), true);
         edtSlcNroPedi_Enabled = 0;
         AssignProp("", false, edtSlcNroPedi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNroPedi_Enabled), 5, 0), true);
         cmbSlcIndTemC.Enabled = 0;
         AssignProp("", false, cmbSlcIndTemC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSlcIndTemC.Enabled), 5, 0), true);
         edtSlcDesL1Ti_Enabled = 0;
         AssignProp("", false, edtSlcDesL1Ti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDesL1Ti_Enabled), 5, 0), true);
         edtSlcNomL1Au_Enabled = 0;
         AssignProp("", false, edtSlcNomL1Au_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNomL1Au_Enabled), 5, 0), true);
         edtSlcCodAssu_Enabled = 0;
         AssignProp("", false, edtSlcCodAssu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodAssu_Enabled), 5, 0), true);
         edtSlcCodAuto_Enabled = 0;
         AssignProp("", false, edtSlcCodAuto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodAuto_Enabled), 5, 0), true);
         edtSlcValUnit_Enabled = 0;
         AssignProp("", false, edtSlcValUnit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcValUnit_Enabled), 5, 0), true);
         edtEdiNro_Enabled = 0;
         AssignProp("", false, edtEdiNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNro_Enabled), 5, 0), true);
         edtEdiNomAbre_Enabled = 0;
         AssignProp("", false, edtEdiNomAbre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNomAbre_Enabled), 5, 0), true);
         edtSlcCodLeit_Enabled = 0;
         AssignProp("", false, edtSlcCodLeit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodLeit_Enabled), 5, 0), true);
         // Every insert default in standaloneModal requires Gx_BScreen to be 0. With any other
         // value, none of those defaults are applied.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // Gx_date is the base for the request date default and the expected date default in
         // standaloneModal. On screen it is shown with a two-digit year mask.
         Gx_date = DateTimeUtil.Today( context);
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         // In display mode ("DSP") each prompt link is empty, so no lookup popup can open. In any
         // other mode, clicking the link opens a lookup page that writes the chosen key back into
         // the named control (IOType out).
         imgprompt_899_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('SLCCODUNID'), id:'SLCCODUNID',IOType:'out'}],null,'', false,false);");
         imgprompt_110_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hlcentc.aspx',[{Ctrl:gx.dom.el('CCTCOD'), id:'CCTCOD',IOType:'out'}],null,'', false,false);");
         imgprompt_7_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('valsarix66.aspx',[{Ctrl:gx.dom.el('ACONRO'), id:'ACONRO',IOType:'out'}],null,'', false,false);");
         // This prompt first sends the current ACONRO value as input, so the sub-area lookup is
         // filtered by the area already chosen before it returns SACNRO.
         imgprompt_8_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hlsubare.aspx',[{Ctrl:gx.dom.el('ACONRO'), id:'ACONRO',IOType:'in'},{Ctrl:gx.dom.el('SACNRO'), id:'SACNRO',IOType:'out'}],null,'', false,false);");
         imgprompt_108_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hlcursos.aspx',[{Ctrl:gx.dom.el('CURCOD'), id:'CURCOD',IOType:'out'}],null,'', false,false);");
         // Like the sub-area prompt, this one passes CURCOD in so that the discipline list is
         // limited to that course.
         imgprompt_109_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hldiscip.aspx',[{Ctrl:gx.dom.el('CURCOD'), id:'CURCOD',IOType:'in'},{Ctrl:gx.dom.el('DCPNRO'), id:'DCPNRO',IOType:'out'}],null,'', false,false);");
         cmbSlcIndSitu.Enabled = 0;
         AssignProp("", false, cmbSlcIndSitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSlcIndSitu.Enabled), 5, 0), true);
         edtSlcDatRece_Enabled = 0;
         AssignProp("", false, edtSlcDatRece_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDatRece_Enabled), 5, 0), true);
         edtSlcNroPedi_Enabled = 0;
         AssignProp("", false, edtSlcNroPedi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNroPedi_Enabled), 5, 0), true);
         cmbSlcIndTemC.Enabled = 0;
         AssignProp("", false, cmbSlcIndTemC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSlcIndTemC.Enabled), 5, 0), true);
         edtSlcDesL1Ti_Enabled = 0;
         AssignProp("", false, edtSlcDesL1Ti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcDesL1Ti_Enabled), 5, 0), true);
         edtSlcNomL1Au_Enabled = 0;
         AssignProp("", false, edtSlcNomL1Au_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcNomL1Au_Enabled), 5, 0), true);
         edtSlcCodAssu_Enabled = 0;
         AssignProp("", false, edtSlcCodAssu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodAssu_Enabled), 5, 0), true);
         edtSlcCodAuto_Enabled = 0;
         AssignProp("", false, edtSlcCodAuto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodAuto_Enabled), 5, 0), true);
         edtSlcValUnit_Enabled = 0;
         AssignProp("", false, edtSlcValUnit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcValUnit_Enabled), 5, 0), true);
         edtEdiNro_Enabled = 0;
         AssignProp("", false, edtEdiNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNro_Enabled), 5, 0), true);
         edtEdiNomAbre_Enabled = 0;
         AssignProp("", false, edtEdiNomAbre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNomAbre_Enabled), 5, 0), true);
         edtSlcCodLeit_Enabled = 0;
         AssignProp("", false, edtSlcCodLeit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSlcCodLeit_Enabled), 5, 0), true);
         // The document prompt gets AV13IndOrigem as a literal first argument. Trailing blanks are
         // trimmed, single quotes are escaped as \' so they cannot close the JavaScript string,
         // and then the value is encoded. For example, O'B becomes O\'B inside the link.
         imgprompt_221_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hzdocumento.aspx',['"+GXUtil.ValueEncode( StringUtil.StringReplace( StringUtil.RTrim( AV13IndOrigem), "'", "\\'"))+"',{Ctrl:gx.dom.el('SLCNRODOCU'), id:'SLCNRODOCU',IOType:'out'}],null,'', false,false);");
      }

      /// <summary>
      /// Problems are reported by adding messages to GX_msglist and setting AnyError to 1 rather
      /// than by throwing. Every step still runs after an error, so the caller has to check
      /// AnyError.
      /// </summary>
      protected void standaloneModal( )
      {
         // A delete is always refused: a message is queued and AnyError is set, but the defaults
         // and lookups below still execute.
         if ( IsDlt( ) )
         {
            GX_msglist.addItem("Não é permitido eliminar", 1, "");
            AnyError = 1;
         }
         // The refresh button is turned off only while inserting and on in every other mode, and
         // each change is sent to the client.
         if ( IsIns( )  )
         {
            bttCabecalhoaplicacao_refresh_Enabled = 0;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         else
         {
            bttCabecalhoaplicacao_refresh_Enabled = 1;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         // Each default applies only when inserting, while the field still holds its empty value
         // (MinValue, 0 or blank) and Gx_BScreen is 0. This keeps any value the user already
         // entered.
         if ( IsIns( )  && (DateTime.MinValue==A220SlcDatSoli) && ( Gx_BScreen == 0 ) )
         {
            A220SlcDatSoli = Gx_date;
            AssignAttri("", false, "A220SlcDatSoli", context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
         }
         if ( IsIns( )  && (DateTime.MinValue==A900SlcDatPreR) && ( Gx_BScreen == 0 ) )
         {
            // The expected date is seven days after today. DAdd rolls over month ends, so a
            // request made on the 28th of a 30-day month expects the 5th of the next month.
            A900SlcDatPreR = DateTimeUtil.DAdd( Gx_date, 7);
            AssignAttri("", false, "A900SlcDatPreR", context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A906SlcIndTemC)) && ( Gx_BScreen == 0 ) )
         {
            A906SlcIndTemC = "N";
            AssignAttri("", false, "A906SlcIndTemC", A906SlcIndTemC);
         }
         // The unit defaults to AV37UsuCodUnidDepositaria. If that value is also 0, the field
         // stays 0 and is shown as "0" with room for three digits.
         if ( IsIns( )  && (0==A899SlcCodUnid) && ( Gx_BScreen == 0 ) )
         {
            A899SlcCodUnid = AV37UsuCodUnidDepositaria;
            AssignAttri("", false, "A899SlcCodUnid", StringUtil.LTrimStr( (decimal)(A899SlcCodUnid), 3, 0));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A222SlcIndSitu)) && ( Gx_BScreen == 0 ) )
         {
            A222SlcIndSitu = "A";
            AssignAttri("", false, "A222SlcIndSitu", A222SlcIndSitu);
         }
         // Volumes and quantity both start at 1, so a new record's total (unit value × quantity)
         // at first equals its unit value.
         if ( IsIns( )  && (0==A911SlcQtdVolu) && ( Gx_BScreen == 0 ) )
         {
            A911SlcQtdVolu = 1;
            AssignAttri("", false, "A911SlcQtdVolu", StringUtil.LTrimStr( (decimal)(A911SlcQtdVolu), 3, 0));
         }
         if ( IsIns( )  && (0==A912SlcQuantid) && ( Gx_BScreen == 0 ) )
         {
            A912SlcQuantid = 1;
            AssignAttri("", false, "A912SlcQuantid", StringUtil.LTrimStr( (decimal)(A912SlcQuantid), 6, 0));
         }
         // The code stays 0, but n18ForCod is cleared. That null flag travels with the code into
         // the supplier lookup below, where a zero code raises no error.
         if ( IsIns( )  && (0==A18ForCod) && ( Gx_BScreen == 0 ) )
         {
            A18ForCod = 0;
            n18ForCod = false;
            AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
         }
         // The library type defaults to "N", and clearing n1130SlcTipBibl marks it as a real value
         // rather than null.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1130SlcTipBibl)) && ( Gx_BScreen == 0 ) )
         {
            A1130SlcTipBibl = "N";
            n1130SlcTipBibl = false;
            AssignAttri("", false, "A1130SlcTipBibl", A1130SlcTipBibl);
         }
         // Runs in every mode and maps the situation to a category: A or S give E, D gives P, E, C
         // or N give A, and anything else, blank included, gives an empty category. A new record
         // defaults to situation "A", so it starts in category "E".
         if ( StringUtil.StrCmp(A222SlcIndSitu, "A") == 0 )
         {
            A1207SlcTipSitu = "E";
            AssignAttri("", false, "A1207SlcTipSitu", A1207SlcTipSitu);
         }
         else if ( StringUtil.StrCmp(A222SlcIndSitu, "S") == 0 )
         {
            A1207SlcTipSitu = "E";
            AssignAttri("", false, "A1207SlcTipSitu", A1207SlcTipSitu);
         }
         else if ( StringUtil.StrCmp(A222SlcIndSitu, "D") == 0 )
         {
            A1207SlcTipSitu = "P";
            AssignAttri("", false, "A1207SlcTipSitu", A1207SlcTipSitu);
         }
         else if ( StringUtil.StrCmp(A222SlcIndSitu, "E") == 0 )
         {
            A1207SlcTipSitu = "A";
            AssignAttri("", false, "A1207SlcTipSitu", A1207SlcTipSitu);
         }
         else if ( StringUtil.StrCmp(A222SlcIndSitu, "C") == 0 )
         {
            A1207SlcTipSitu = "A";
            AssignAttri("", false, "A1207SlcTipSitu", A1207SlcTipSitu);
         }
         else if ( StringUtil.StrCmp(A222SlcIndSitu, "N") == 0 )
         {
            A1207SlcTipSitu = "A";
            AssignAttri("", false, "A1207SlcTipSitu", A1207SlcTipSitu);
         }
         else
         {
            A1207SlcTipSitu = "";
            AssignAttri("", false, "A1207SlcTipSitu", A1207SlcTipSitu);
         }
         /* Using cursor T003Y15 */
         pr_default.execute(13, new Object[] {n1045SlcCodLeit, A1045SlcCodLeit});
         if ( (pr_default.getStatus(13) != 101) )
         {
            A1046SlcNomLeit = T003Y15_A1046SlcNomLeit[0];
            n1046SlcNomLeit = T003Y15_n1046SlcNomLeit[0];
         }
         else
         {
            A1046SlcNomLeit = "";
            n1046SlcNomLeit = false;
            AssignAttri("", false, "A1046SlcNomLeit", A1046SlcNomLeit);
         }
         pr_default.close(13);
         /* Using cursor T003Y4 */
         pr_default.execute(2, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(2) == 101) )
         {
            if ( ! ( (0==A18ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A68ForNomComp = T003Y4_A68ForNomComp[0];
         pr_default.close(2);
         /* Using cursor T003Y5 */
         pr_default.execute(3, new Object[] {n43EdiNro, A43EdiNro});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( (0==A43EdiNro) ) )
            {
               GX_msglist.addItem("Não existe 'Editora'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         // Of these lookups, only the publisher's short name is pushed to the client; the other
         // descriptions stay on the server.
         A558EdiNomAbre = T003Y5_A558EdiNomAbre[0];
         AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
         pr_default.close(3);
         /* Using cursor T003Y6 */
         pr_default.execute(4, new Object[] {n2IdiCod, A2IdiCod});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A668IdiDes = T003Y6_A668IdiDes[0];
         pr_default.close(4);
         /* Using cursor T003Y7 */
         pr_default.execute(5, new Object[] {n1TidCod, A1TidCod});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1TidCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A942TidDes = T003Y7_A942TidDes[0];
         pr_default.close(5);
         /* Using cursor T003Y8 */
         pr_default.execute(6, new Object[] {n6LpuCod, A6LpuCod});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( (0==A6LpuCod) ) )
            {
               GX_msglist.addItem("Não existe 'Locais de publicação'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A694LpuNom = T003Y8_A694LpuNom[0];
         pr_default.close(6);
         /* Using cursor T003Y10 */
         pr_default.execute(8, new Object[] {n53SetCod, A53SetCod});
         if ( (pr_default.getStatus(8) == 101) )
         {
            if ( ! ( (0==A53SetCod) ) )
            {
               GX_msglist.addItem("Não existe 'Setor'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         A157SetDes = T003Y10_A157SetDes[0];
         pr_default.close(8);
         // The bttButton10 button is disabled in display mode and enabled in every other mode.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton10_Enabled = 0;
            AssignProp("", false, bttButton10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton10_Enabled), 5, 0), true);
         }
         else
         {
            bttButton10_Enabled = 1;
            AssignProp("", false, bttButton10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton10_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Reads the request whose key is A147SlcNro through cursor 15. If a row is found,
      /// RcdFound122 becomes 1 and every column is copied into its A… field, with the visible ones
      /// sent to the client in their display formats. If no row is found, RcdFound122 is left
      /// unchanged here.
      /// </summary>
      protected void Load3Y122( )
      {
         /* Using cursor T003Y17 */
         pr_default.execute(15, new Object[] {A147SlcNro});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound122 = 1;
            // Descriptions of referenced rows, such as the supplier name and the publisher, arrive
            // in the same row, so loading needs none of the separate lookups that standaloneModal
            // runs.
            A68ForNomComp = T003Y17_A68ForNomComp[0];
            A220SlcDatSoli = T003Y17_A220SlcDatSoli[0];
            AssignAttri("", false, "A220SlcDatSoli", context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
            A900SlcDatPreR = T003Y17_A900SlcDatPreR[0];
            AssignAttri("", false, "A900SlcDatPreR", context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
            A902SlcDesL1Ti = T003Y17_A902SlcDesL1Ti[0];
            AssignAttri("", false, "A902SlcDesL1Ti", A902SlcDesL1Ti);
            A908SlcNomL1Au = T003Y17_A908SlcNomL1Au[0];
            AssignAttri("", false, "A908SlcNomL1Au", A908SlcNomL1Au);
            A897SlcCodAssu = T003Y17_A897SlcCodAssu[0];
            AssignAttri("", false, "A897SlcCodAssu", A897SlcCodAssu);
            A898SlcCodAuto = T003Y17_A898SlcCodAuto[0];
            AssignAttri("", false, "A898SlcCodAuto", A898SlcCodAuto);
            A558EdiNomAbre = T003Y17_A558EdiNomAbre[0];
            AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
            A668IdiDes = T003Y17_A668IdiDes[0];
            A942TidDes = T003Y17_A942TidDes[0];
            A911SlcQtdVolu = T003Y17_A911SlcQtdVolu[0];
            AssignAttri("", false, "A911SlcQtdVolu", StringUtil.LTrimStr( (decimal)(A911SlcQtdVolu), 3, 0));
            A694LpuNom = T003Y17_A694LpuNom[0];
            A903SlcDesLocP = T003Y17_A903SlcDesLocP[0];
            A914SlcValUnit = T003Y17_A914SlcValUnit[0];
            // The unit value is formatted in width 10 with 2 decimals, so 12.5 is shown as
            // "12.50".
            AssignAttri("", false, "A914SlcValUnit", StringUtil.LTrimStr( A914SlcValUnit, 10, 2));
            A912SlcQuantid = T003Y17_A912SlcQuantid[0];
            AssignAttri("", false, "A912SlcQuantid", StringUtil.LTrimStr( (decimal)(A912SlcQuantid), 6, 0));
            A910SlcNroPedi = T003Y17_A910SlcNroPedi[0];
            AssignAttri("", false, "A910SlcNroPedi", StringUtil.LTrimStr( (decimal)(A910SlcNroPedi), 6, 0));
            A221SlcNroDocu = T003Y17_A221SlcNroDocu[0];
            AssignAttri("", false, "A221SlcNroDocu", StringUtil.LTrimStr( (decimal)(A221SlcNroDocu), 7, 0));
            A901SlcDatRece = T003Y17_A901SlcDatRece[0];
            AssignAttri("", false, "A901SlcDatRece", context.localUtil.Format(A901SlcDatRece, "99/99/9999"));
            A909SlcNomSoli = T003Y17_A909SlcNomSoli[0];
            AssignAttri("", false, "A909SlcNomSoli", A909SlcNomSoli);
            A899SlcCodUnid = T003Y17_A899SlcCodUnid[0];
            AssignAttri("", false, "A899SlcCodUnid", StringUtil.LTrimStr( (decimal)(A899SlcCodUnid), 3, 0));
            A222SlcIndSitu = T003Y17_A222SlcIndSitu[0];
            AssignAttri("", false, "A222SlcIndSitu", A222SlcIndSitu);
            A906SlcIndTemC = T003Y17_A906SlcIndTemC[0];
            AssignAttri("", false, "A906SlcIndTemC", A906SlcIndTemC);
            A157SetDes = T003Y17_A157SetDes[0];
            A896SlcCampo1L = T003Y17_A896SlcCampo1L[0];
            A192AcoDes = T003Y17_A192AcoDes[0];
            AssignAttri("", false, "A192AcoDes", A192AcoDes);
            A127SacNom = T003Y17_A127SacNom[0];
            AssignAttri("", false, "A127SacNom", A127SacNom);
            A125CurNom = T003Y17_A125CurNom[0];
            AssignAttri("", false, "A125CurNom", A125CurNom);
            A126DcpNom = T003Y17_A126DcpNom[0];
            AssignAttri("", false, "A126DcpNom", A126DcpNom);
            A1045SlcCodLeit = T003Y17_A1045SlcCodLeit[0];
            AssignAttri("", false, "A1045SlcCodLeit", A1045SlcCodLeit);
            // Each nullable column is copied together with its n… flag, so a null stored value
            // stays distinct from 0 or blank when those fields are later passed to cursors.
            n1045SlcCodLeit = T003Y17_n1045SlcCodLeit[0];
            A1130SlcTipBibl = T003Y17_A1130SlcTipBibl[0];
            n1130SlcTipBibl = T003Y17_n1130SlcTipBibl[0];
            A18ForCod = T003Y17_A18ForCod[0];
            n18ForCod = T003Y17_n18ForCod[0];
            A43EdiNro = T003Y17_A43EdiNro[0];
            AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
            n43EdiNro = T003Y17_n43EdiNro[0];
            A2IdiCod = T003Y17_A2IdiCod[0];
            n2IdiCod = T003Y17_n2IdiCod[0];
            A1TidCod = T003Y17_A1TidCod[0];
            n1TidCod = T003Y17_n1TidCod[0];
            A6LpuCod = T003Y17_A6LpuCod[0];
            n6LpuCod = T003Y17_n6LpuCod[0];
            A110CctCod = T003Y17_A110CctCod[0];
            AssignAttri("", false, "A110CctCod", A110CctCod);
            n110CctCod = T003Y17_n110CctCod[0];
            A53SetCod = T003Y17_A53SetCod[0];
            n53SetCod = T003Y17_n53SetCod[0];
            A7AcoNro = T003Y17_A7AcoNro[0];
            AssignAttri("", false, "A7AcoNro", StringUtil.LTrimStr( (decimal)(A7AcoNro), 3, 0));
            n7AcoNro = T003Y17_n7AcoNro[0];
            A8SacNro = T003Y17_A8SacNro[0];
            AssignAttri("", false, "A8SacNro", StringUtil.LTrimStr( (decimal)(A8SacNro), 3, 0));
            n8SacNro = T003Y17_n8SacNro[0];
            A108CurCod = T003Y17_A108CurCod[0];
            AssignAttri("", false, "A108CurCod", StringUtil.LTrimStr( (decimal)(A108CurCod), 5, 0));
            n108CurCod = T003Y17_n108CurCod[0];
            A109DcpNro = T003Y17_A109DcpNro[0];
            AssignAttri("", false, "A109DcpNro", StringUtil.LTrimStr( (decimal)(A109DcpNro), 4, 0));
            n109DcpNro = T003Y17_n109DcpNro[0];
            A1046SlcNomLeit = T003Y17_A1046SlcNomLeit[0];
            n1046SlcNomLeit = T003Y17_n1046SlcNomLeit[0];
            A904SlcDscTitu = T003Y17_A904SlcDscTitu[0];
            AssignAttri("", false, "A904SlcDscTitu", A904SlcDscTitu);
            n904SlcDscTitu = T003Y17_n904SlcDscTitu[0];
            ZM3Y122( -37) ;
         }
         pr_default.close(15);
         // Runs whether or not a row was found, so the total is always recomputed from whatever
         // unit value and quantity are current.
         OnLoadActions3Y122( ) ;
      }

      protected void OnLoadActions3Y122( )
      {
         // Total = unit value × quantity, with the integer quantity widened to decimal. For
         // example, 12.50 × 3 gives 37.50, which is shown in width 10 with 2 decimals.
         A913SlcValTota = A914SlcValUnit*(decimal)(A912SlcQuantid);
         AssignAttri("", false, "A913SlcValTota", StringUtil.LTrimStr( A913SlcValTota, 10, 2));
      }
   }
}
