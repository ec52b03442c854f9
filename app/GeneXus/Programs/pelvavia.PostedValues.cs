/*
 * Sets up a page that works with the current document: it sets page defaults and reads back the
 * values the browser posts. STRUP240 runs first on every request. It locks the unit field and the
 * grid columns, builds two lookup links and runs the Start event E14242. On a POST it then reads
 * the grid paging state, the header fields and the selected grid row into the AV variables. When a
 * header field fails a check, it records a message, moves focus to that field and sets wbErr.
 * GXStart runs only the Start event, and subsubfile1_gotopage turns a page number into the grid's
 * first-record offset.
 */
using GeneXus.Procedure;
using System;
using System.Web.UI;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class pelvavia : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns a 1-based page number into the zero-based index of the first grid record on that
      /// page, stored in SUBFILE1_nFirstRecordOnPage. A page number of zero or less goes back to
      /// the start. The return value is always 0.
      /// </summary>
      protected int subsubfile1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            // With 10 records per page, page 3 gives 10*(3-1) = 20, so that page shows records 20
            // to 29.
            SUBFILE1_nFirstRecordOnPage = (int)(subSubfile1_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0;
         }
         return 0;
      }

      /// <summary>
      /// The order of steps matters here. The Start event E14242 runs before the posted values are
      /// read, so on a POST the values the user sent overwrite Start's defaults. For example, the
      /// received date is first set to today and then replaced by the posted date.
      /// </summary>
      protected void STRUP240( )
      {
         /* Before Start, stand alone formulas. */
         Gx_date = DateTimeUtil.Today( ) ;
         // Clears the error code before any event or validation runs, so a failure here is not
         // confused with one from earlier.
         context.Gx_err = 0;
         // Locks the unit field and every grid column. AssignProp sends each Enabled flag to the
         // client as text: Str(0,5,0) pads 0 to five characters and LTrim cuts it back to "0".
         edtavUsrcodunidadedepositaria_Enabled = 0;
         AssignProp("", false, edtavUsrcodunidadedepositaria_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsrcodunidadedepositaria_Enabled), 5, 0)), true);
         edtavDitdatpublicacao_Enabled = 0;
         AssignProp("", false, edtavDitdatpublicacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitdatpublicacao_Enabled), 5, 0)), true);
         edtavDitanoedicao_Enabled = 0;
         AssignProp("", false, edtavDitanoedicao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitanoedicao_Enabled), 5, 0)), true);
         edtavDitnrovolume_Enabled = 0;
         AssignProp("", false, edtavDitnrovolume_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitnrovolume_Enabled), 5, 0)), true);
         edtavDitnroedicao_Enabled = 0;
         AssignProp("", false, edtavDitnroedicao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitnroedicao_Enabled), 5, 0)), true);
         edtavDitvalextensaoperiodo_Enabled = 0;
         AssignProp("", false, edtavDitvalextensaoperiodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDitvalextensaoperiodo_Enabled), 5, 0)), true);
         edtavDvonrotomo_Enabled = 0;
         AssignProp("", false, edtavDvonrotomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvonrotomo_Enabled), 5, 0)), true);
         edtavDvonrotombo_Enabled = 0;
         AssignProp("", false, edtavDvonrotombo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvonrotombo_Enabled), 5, 0)), true);
         edtavDvodatcadastramento_Enabled = 0;
         AssignProp("", false, edtavDvodatcadastramento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvodatcadastramento_Enabled), 5, 0)), true);
         edtavDvodatefetivorecebimento_Enabled = 0;
         AssignProp("", false, edtavDvodatefetivorecebimento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvodatefetivorecebimento_Enabled), 5, 0)), true);
         edtavCaenom_Enabled = 0;
         AssignProp("", false, edtavCaenom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCaenom_Enabled), 5, 0)), true);
         edtavLocnom_Enabled = 0;
         AssignProp("", false, edtavLocnom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLocnom_Enabled), 5, 0)), true);
         // The two grid combos are locked the same way as the edit columns, through their Enabled
         // property.
         cmbavDvoindsituacao.Enabled = 0;
         AssignProp("", false, cmbavDvoindsituacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavDvoindsituacao.Enabled), 5, 0)), true);
         cmbavDittipfasciculo.Enabled = 0;
         AssignProp("", false, cmbavDittipfasciculo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavDittipfasciculo.Enabled), 5, 0)), true);
         edtavDvonrovolume_Enabled = 0;
         AssignProp("", false, edtavDvonrovolume_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDvonrovolume_Enabled), 5, 0)), true);
         edtavArtigos_Enabled = 0;
         AssignProp("", false, edtavArtigos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavArtigos_Enabled), 5, 0)), true);
         // The location lookup link sends the unit field in as an input (isOut:false) and gets the
         // location field back as its output (isOut:true).
         imgprompt_Usrcodlocalizacao_Link = "javascript:gx.popup.openPrompt('hzlocal.aspx',[{Ctrl:gx.dom.el('vUSRCODUNIDADEDEPOSITARIA'), id:'vUSRCODUNIDADEDEPOSITARIA',isOut:false,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('vUSRCODLOCALIZACAO'), id:'vUSRCODLOCALIZACAO',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);";
         // The loan-category lookup has just one parameter, which is output only, so the picked
         // code is written back into that field.
         imgprompt_Usrcodcategoriaemprestimo_Link = "javascript:gx.popup.openPrompt('hzcatemp.aspx',[{Ctrl:gx.dom.el('vUSRCODCATEGORIAEMPRESTIMO'), id:'vUSRCODCATEGORIAEMPRESTIMO',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);";
         // wbGlbDoneStart is 0 while the Start event runs and goes to 1 once it has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E14242 ();
         context.wbGlbDoneStart = 1;
         /* Read multi-line vertical variables from the user */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_Subfile1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Subfile1"), ",", "."));
            // Gets back the paging position and end-of-data flag that the page saved in hidden
            // fields, so the grid stays on the same page after a postback.
            SUBFILE1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."));
            SUBFILE1_nEOF = (short)(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."));
            // Reads the index of the grid row the user acted on. This index decides which row's
            // controls are read below.
            nGXsfl_84_idx = (short)(context.localUtil.CToN( cgiGet( subSubfile1_Internalname+"_ROW"), ",", "."));
            // Pads the row index to four digits, so 7 becomes "0007".
            sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
            // Each per-row control name ends with the padded index, for example "vIMGEDITAR_0007".
            // The later cgiGet calls for the row therefore read only that one row.
            edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_84_idx;
            edtavDitdatpublicacao_Internalname = "vDITDATPUBLICACAO_"+sGXsfl_84_idx;
            edtavDitanoedicao_Internalname = "vDITANOEDICAO_"+sGXsfl_84_idx;
            edtavDitnrovolume_Internalname = "vDITNROVOLUME_"+sGXsfl_84_idx;
            edtavDitnroedicao_Internalname = "vDITNROEDICAO_"+sGXsfl_84_idx;
            edtavDitvalextensaoperiodo_Internalname = "vDITVALEXTENSAOPERIODO_"+sGXsfl_84_idx;
            edtavDvonrotomo_Internalname = "vDVONROTOMO_"+sGXsfl_84_idx;
            edtavDvonrotombo_Internalname = "vDVONROTOMBO_"+sGXsfl_84_idx;
            edtavDvodatcadastramento_Internalname = "vDVODATCADASTRAMENTO_"+sGXsfl_84_idx;
            edtavDvodatefetivorecebimento_Internalname = "vDVODATEFETIVORECEBIMENTO_"+sGXsfl_84_idx;
            edtavCaenom_Internalname = "vCAENOM_"+sGXsfl_84_idx;
            edtavLocnom_Internalname = "vLOCNOM_"+sGXsfl_84_idx;
            cmbavDvoindsituacao_Internalname = "vDVOINDSITUACAO_"+sGXsfl_84_idx;
            cmbavDittipfasciculo_Internalname = "vDITTIPFASCICULO_"+sGXsfl_84_idx;
            edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_84_idx;
            edtavArtigos_Internalname = "vARTIGOS_"+sGXsfl_84_idx;
            edtavCirculacao_Internalname = "vCIRCULACAO_"+sGXsfl_84_idx;
            // The radio value is taken as posted, with no check.
            AV59ScrTipFuncao = cgiGet( radavScrtipfuncao_Internalname);
            AssignAttri("", false, "AV59ScrTipFuncao", AV59ScrTipFuncao);
            // The unit code must be between 0 and 999, the three digits it is shown with. An input
            // of 1000 fails the check: a bad-number message is added, focus moves to the field,
            // wbErr becomes true and the value is set to 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrcodunidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrcodunidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vUSRCODUNIDADEDEPOSITARIA");
               GX_FocusControl = edtavUsrcodunidadedepositaria_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV64UsrCodUnidadeDepositaria = 0;
               AssignAttri("", false, "AV64UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV64UsrCodUnidadeDepositaria), 3, 0));
            }
            else
            {
               // Within the range just checked, the cast to short keeps the number unchanged.
               AV64UsrCodUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavUsrcodunidadedepositaria_Internalname), ",", "."));
               AssignAttri("", false, "AV64UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV64UsrCodUnidadeDepositaria), 3, 0));
            }
            // The combo's Name and CurrentValue are set from the posted text, so the page redraws
            // it with the user's choice.
            cmbavUsrtipfasciculo.Name = cmbavUsrtipfasciculo_Internalname;
            cmbavUsrtipfasciculo.CurrentValue = cgiGet( cmbavUsrtipfasciculo_Internalname);
            AV21UsrTipFasciculo = cgiGet( cmbavUsrtipfasciculo_Internalname);
            AssignAttri("", false, "AV21UsrTipFasciculo", AV21UsrTipFasciculo);
            // The edition year, volume, issue number and period are free-text fields and are
            // stored as posted, with no check.
            AV22UsrAnoEdicao = cgiGet( edtavUsranoedicao_Internalname);
            AssignAttri("", false, "AV22UsrAnoEdicao", AV22UsrAnoEdicao);
            AV23UsrNroVolume = cgiGet( edtavUsrnrovolume_Internalname);
            AssignAttri("", false, "AV23UsrNroVolume", AV23UsrNroVolume);
            AV24UsrNroEdicao = cgiGet( edtavUsrnroedicao_Internalname);
            AssignAttri("", false, "AV24UsrNroEdicao", AV24UsrNroEdicao);
            AV25UsrDscPeriodo = cgiGet( edtavUsrdscperiodo_Internalname);
            AssignAttri("", false, "AV25UsrDscPeriodo", AV25UsrDscPeriodo);
            // VCDate returns 0 when the posted text is not a valid date. In that case the date
            // becomes DateTime.MinValue and an error is recorded against this field.
            if ( context.localUtil.VCDate( cgiGet( edtavUsrdatpublicacao_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Usr Dat Publicacao"}), 1, "vUSRDATPUBLICACAO");
               GX_FocusControl = edtavUsrdatpublicacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26UsrDatPublicacao = DateTime.MinValue;
               AssignAttri("", false, "AV26UsrDatPublicacao", context.localUtil.Format(AV26UsrDatPublicacao, "99/99/9999"));
            }
            else
            {
               AV26UsrDatPublicacao = context.localUtil.CToD( cgiGet( edtavUsrdatpublicacao_Internalname), 2);
               AssignAttri("", false, "AV26UsrDatPublicacao", context.localUtil.Format(AV26UsrDatPublicacao, "99/99/9999"));
            }
            // This date gets the same check as the publication date. A valid posted value replaces
            // the today default that Start set.
            if ( context.localUtil.VCDate( cgiGet( edtavUsrdatrecebimento_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Usr Dat Recebimento"}), 1, "vUSRDATRECEBIMENTO");
               GX_FocusControl = edtavUsrdatrecebimento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27UsrDatRecebimento = DateTime.MinValue;
               AssignAttri("", false, "AV27UsrDatRecebimento", context.localUtil.Format(AV27UsrDatRecebimento, "99/99/9999"));
            }
            else
            {
               AV27UsrDatRecebimento = context.localUtil.CToD( cgiGet( edtavUsrdatrecebimento_Internalname), 2);
               AssignAttri("", false, "AV27UsrDatRecebimento", context.localUtil.Format(AV27UsrDatRecebimento, "99/99/9999"));
            }
            // The tombo number may be between 0 and 999999999, the nine digits it is formatted
            // with. It is stored as an int.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vUSRNROTOMBO");
               GX_FocusControl = edtavUsrnrotombo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29UsrNroTombo = 0;
               AssignAttri("", false, "AV29UsrNroTombo", StringUtil.LTrimStr( (decimal)(AV29UsrNroTombo), 9, 0));
            }
            else
            {
               AV29UsrNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavUsrnrotombo_Internalname), ",", "."));
               AssignAttri("", false, "AV29UsrNroTombo", StringUtil.LTrimStr( (decimal)(AV29UsrNroTombo), 9, 0));
            }
            // The location code has the same 0 to 999 range rule as the unit code. An out-of-range
            // value leaves it at 0, not at the first location that Start chose.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrcodlocalizacao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrcodlocalizacao_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vUSRCODLOCALIZACAO");
               GX_FocusControl = edtavUsrcodlocalizacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV62UsrCodLocalizacao = 0;
               AssignAttri("", false, "AV62UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV62UsrCodLocalizacao), 3, 0));
            }
            else
            {
               AV62UsrCodLocalizacao = (short)(context.localUtil.CToN( cgiGet( edtavUsrcodlocalizacao_Internalname), ",", "."));
               AssignAttri("", false, "AV62UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV62UsrCodLocalizacao), 3, 0));
            }
            // The loan category uses the same 0 to 999 check. An out-of-range value resets it to
            // 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrcodcategoriaemprestimo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrcodcategoriaemprestimo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vUSRCODCATEGORIAEMPRESTIMO");
               GX_FocusControl = edtavUsrcodcategoriaemprestimo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28UsrCodCategoriaEmprestimo = 0;
               AssignAttri("", false, "AV28UsrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV28UsrCodCategoriaEmprestimo), 3, 0));
            }
            else
            {
               AV28UsrCodCategoriaEmprestimo = (short)(context.localUtil.CToN( cgiGet( edtavUsrcodcategoriaemprestimo_Internalname), ",", "."));
               AssignAttri("", false, "AV28UsrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV28UsrCodCategoriaEmprestimo), 3, 0));
            }
            cmbavUsrindsituacao.Name = cmbavUsrindsituacao_Internalname;
            cmbavUsrindsituacao.CurrentValue = cgiGet( cmbavUsrindsituacao_Internalname);
            // The situation is read with NumberUtil.Val and has no range check. Str(...,1,0) shows
            // it with a single digit.
            AV30UsrIndSituacao = (short)(NumberUtil.Val( cgiGet( cmbavUsrindsituacao_Internalname), "."));
            AssignAttri("", false, "AV30UsrIndSituacao", StringUtil.Str( (decimal)(AV30UsrIndSituacao), 1, 0));
            // The grid row's values are read only when a row index greater than zero was posted.
            // Unlike the header fields, these values are parsed without any range or date check
            // and without messages.
            if ( nGXsfl_84_idx > 0 )
            {
               // The image column is posted under the control name with the "GXimg" prefix.
               AV20ImgEditar = cgiGet( "GXimg"+edtavImgeditar_Internalname);
               AV47DitDatPublicacao = context.localUtil.CToD( cgiGet( edtavDitdatpublicacao_Internalname), 2);
               AssignAttri("", false, "AV47DitDatPublicacao", context.localUtil.Format(AV47DitDatPublicacao, "99/99/9999"));
               AV46DitAnoEdicao = cgiGet( edtavDitanoedicao_Internalname);
               AssignAttri("", false, "AV46DitAnoEdicao", AV46DitAnoEdicao);
               AV50DitNroVolume = cgiGet( edtavDitnrovolume_Internalname);
               AssignAttri("", false, "AV50DitNroVolume", AV50DitNroVolume);
               AV48DitNroEdicao = cgiGet( edtavDitnroedicao_Internalname);
               AssignAttri("", false, "AV48DitNroEdicao", AV48DitNroEdicao);
               AV52DitValExtensaoPeriodo = cgiGet( edtavDitvalextensaoperiodo_Internalname);
               AssignAttri("", false, "AV52DitValExtensaoPeriodo", AV52DitValExtensaoPeriodo);
               // The numbers are cast straight to short and int after parsing. Their display
               // widths are 2 digits for the tomo, 9 for the tombo and 6 for the volume.
               AV7DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtavDvonrotomo_Internalname), ",", "."));
               AssignAttri("", false, "AV7DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV7DvoNroTomo), 2, 0));
               AV56DvoNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavDvonrotombo_Internalname), ",", "."));
               AssignAttri("", false, "AV56DvoNroTombo", StringUtil.LTrimStr( (decimal)(AV56DvoNroTombo), 9, 0));
               AV53DvoDatCadastramento = context.localUtil.CToD( cgiGet( edtavDvodatcadastramento_Internalname), 2);
               AssignAttri("", false, "AV53DvoDatCadastramento", context.localUtil.Format(AV53DvoDatCadastramento, "99/99/9999"));
               AV54DvoDatEfetivoRecebimento = context.localUtil.CToD( cgiGet( edtavDvodatefetivorecebimento_Internalname), 2);
               AssignAttri("", false, "AV54DvoDatEfetivoRecebimento", context.localUtil.Format(AV54DvoDatEfetivoRecebimento, "99/99/9999"));
               AV58CaeNom = cgiGet( edtavCaenom_Internalname);
               AssignAttri("", false, "AV58CaeNom", AV58CaeNom);
               AV63LocNom = cgiGet( edtavLocnom_Internalname);
               AssignAttri("", false, "AV63LocNom", AV63LocNom);
               // The row combos get their Name and CurrentValue from the row-indexed control names
               // built above.
               cmbavDvoindsituacao.Name = cmbavDvoindsituacao_Internalname;
               cmbavDvoindsituacao.CurrentValue = cgiGet( cmbavDvoindsituacao_Internalname);
               AV55DvoIndSituacao = (short)(NumberUtil.Val( cgiGet( cmbavDvoindsituacao_Internalname), "."));
               AssignAttri("", false, "AV55DvoIndSituacao", StringUtil.Str( (decimal)(AV55DvoIndSituacao), 1, 0));
               cmbavDittipfasciculo.Name = cmbavDittipfasciculo_Internalname;
               cmbavDittipfasciculo.CurrentValue = cgiGet( cmbavDittipfasciculo_Internalname);
               AV51DitTipFasciculo = cgiGet( cmbavDittipfasciculo_Internalname);
               AssignAttri("", false, "AV51DitTipFasciculo", AV51DitTipFasciculo);
               AV6DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), ",", "."));
               AssignAttri("", false, "AV6DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV6DvoNroVolume), 6, 0));
               AV19Artigos = cgiGet( edtavArtigos_Internalname);
               AssignAttri("", false, "AV19Artigos", AV19Artigos);
               AV13Circulacao = cgiGet( edtavCirculacao_Internalname);
               AssignAttri("", false, "AV13Circulacao", AV13Circulacao);
            }
         }
         else
         {
            // On any request other than a POST, nothing is read back; dynload_actions is called
            // instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event, without the field locking or posted-value reading that STRUP240
      /// does.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E14242 ();
         // returnInSub is checked after the event, and the method returns if it is set.
         if (returnInSub) return;
      }

      /// <summary>
      /// Checks the access right first, then loads the current document. When no document is
      /// current (number 0), the page redirects to quariren047.aspx. The statements after that still
      /// run with the empty document values, so later steps must tolerate zeros.
      /// </summary>
      protected void E14242( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0013", out  AV10UsuCodCorr) ;
         // Sets AV12CriarLink to "S" each time Start runs.
         AV12CriarLink = "S";
         new ledocumentocorrente(context ).execute( out  AV31SdtItemDeDocumento) ;
         // A document number of 0 means there is no current document. In that case wjLoc is set to
         // the quariren047.aspx link.
         if ( 0 == AV31SdtItemDeDocumento.gxTpr_Nrodocumento )
         {
            context.wjLoc = formatLink("quariren047.aspx") ;
         }
         // The document number, unit and copy sequence are kept in AV variables. These values are
         // later passed to the print routine in E11242.
         AV18DocNro = AV31SdtItemDeDocumento.gxTpr_Nrodocumento;
         AV33UndCod = AV31SdtItemDeDocumento.gxTpr_Nrounidadedepositaria;
         AV8DoeNroSequencia = AV31SdtItemDeDocumento.gxTpr_Nroexemplar;
         // The unit field starts as the document's unit, and it is shown with three digits.
         AV64UsrCodUnidadeDepositaria = AV33UndCod;
         AssignAttri("", false, "AV64UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV64UsrCodUnidadeDepositaria), 3, 0));
         // Gets the list of locations for the unit. Its items are read from index 1 up to Count.
         new retornalocalizacoesdaunidadedepositaria(context ).execute(  AV33UndCod, out  AV65SdtRolLocalizacoes) ;
         AV69GXV1 = 1;
         // The loop always breaks after its first pass, so only the first location becomes the
         // default. With an empty list the body never runs and AV62UsrCodLocalizacao keeps its
         // current value.
         while ( AV69GXV1 <= AV65SdtRolLocalizacoes.Count )
         {
            AV66SdtItemLocalizacoes = ((SdtSdtUnidadeDepositariaLocalizacao)AV65SdtRolLocalizacoes.Item(AV69GXV1));
            AV62UsrCodLocalizacao = AV66SdtItemLocalizacoes.gxTpr_Codlocalizacao;
            AssignAttri("", false, "AV62UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV62UsrCodLocalizacao), 3, 0));
            /* Only the first location is taken. */
            break;
         }
         // If the document's tombo indicator is "N", the tombo number field is locked. Any other
         // value leaves the field as it was.
         new retornaindicadorusotombo(context ).execute(  AV18DocNro, out  AV34TidIndNroTombo) ;
         if ( StringUtil.StrCmp(AV34TidIndNroTombo, "N") == 0 )
         {
            edtavUsrnrotombo_Enabled = 0;
            AssignProp("", false, edtavUsrnrotombo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsrnrotombo_Enabled), 5, 0)), true);
         }
         // Defaults for a new entry: the received date is today's date from STRUP240, the issue
         // type is "N" and the situation is 2. Focus goes to the edition year field.
         AV27UsrDatRecebimento = Gx_date;
         AssignAttri("", false, "AV27UsrDatRecebimento", context.localUtil.Format(AV27UsrDatRecebimento, "99/99/9999"));
         AV21UsrTipFasciculo = "N";
         AssignAttri("", false, "AV21UsrTipFasciculo", AV21UsrTipFasciculo);
         AV30UsrIndSituacao = 2;
         AssignAttri("", false, "AV30UsrIndSituacao", StringUtil.Str( (decimal)(AV30UsrIndSituacao), 1, 0));
         GX_FocusControl = edtavUsranoedicao_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // History values for this document: entity type "D" and entity code set to the document
         // number.
         AV42HstTipEntidade = "D";
         AV36HstCodEntidade = AV18DocNro;
         // pgsp071 returns the station value through the GXt_char18 temporary.
         GXt_char18 = AV38IpStation;
         new pgsp071(context ).execute( out  GXt_char18) ;
         AV38IpStation = GXt_char18;
         // Keeps only the first 15 characters of the station value, so a 20-character value is cut
         // to 15.
         AV39HstCodEstacao = StringUtil.Substring( AV38IpStation, 1, 15);
         // The first entry of the update-description array is set to "Incluiu fascículo".
         AV40VetDesAtualizacao[0] = "Incluiu fascículo";
         // Sets the function radio to "Inserir". A POST can later overwrite it when STRUP240 reads
         // the radio value.
         AV59ScrTipFuncao = "Inserir";
         AssignAttri("", false, "AV59ScrTipFuncao", AV59ScrTipFuncao);
         // Gets the periodical's periodicity code, then uses that code to get the periodicity
         // description.
         new retornaperiodicidadedeumperiodico(context ).execute(  AV18DocNro, out  AV60CodPeriodicidade) ;
         new retornadescricaodeumaperiodicidade(context ).execute(  AV60CodPeriodicidade, out  AV61DscPeriodicidade) ;
      }

      /// <summary>
      /// Passes the document number, unit, copy sequence and AV15DoeNroAssinatura by ref to
      /// pimp035, so that procedure can change them. AV15DoeNroAssinatura is not set in the code
      /// shown here.
      /// </summary>
      protected void E11242( )
      {
         /* 'imprimirSeqExemplar' Routine */
         new pimp035(context ).execute( ref  AV18DocNro, ref  AV33UndCod, ref  AV8DoeNroSequencia, ref  AV15DoeNroAssinatura) ;
      }
   }
}
