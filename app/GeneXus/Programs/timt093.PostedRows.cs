/*
 * Reads one posted row of grid 107 back from the HTTP form into the page's fields, then checks
 * that the row was not altered on the client. ReadRow5J7 moves the shared row index forward and
 * reads, for that row, the enabled and visible flags, the edited values, the Z-prefixed old
 * values, the O-prefixed values and the row-state flags, then calls CheckSecurityRow5J107.
 * sendsecurityrow_1077 writes a keyed hash of selected row fields when a row is rendered.
 * CheckSecurityRow5J107 rebuilds the same string from the values just read and compares it with
 * that hash. Bad input never throws: it queues a message, sets AnyError and wbErr, and moves
 * focus.
 */
using System;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class timt093 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Each call advances the shared index sGXsfl_107_idx by one, so it must run once per posted
      /// row, in row order. It overwrites every field holding the previous row's values.
      /// </summary>
      protected void ReadRow5J7( )
      {
         nGXsfl_107_idx = (short)(nGXsfl_107_idx+1);
         // The index is rendered as a four-digit, zero-padded suffix: index 6 becomes 7, which
         // gives "0007". Every form key below ends with it, as in "DVONROVOLU_0007Enabled".
         sGXsfl_107_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_107_idx), 4, 0), 4, "0");
         // Runs after the new suffix is set and before the reads below that use the *_Internalname
         // fields.
         SubsflControlProps_1077( ) ;
         // Each Enabled or Visible flag comes back as text, is parsed with CToN and is truncated
         // to int. This restores the row's control state as it was rendered.
         edtDvoNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROVOLU_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtavIditem_Enabled = (int)(context.localUtil.CToN( cgiGet( "vIDITEM_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoNroTomb_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMB_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoDatCada_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATCADA_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoDatEfet_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATEFET_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoAnoPubl_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOANOPUBL_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoValUnit_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOVALUNIT_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtSupNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "SUPNROSEQU_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtSupNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "SUPNOM_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtCaeCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAECOD_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtCaeNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAENOM_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtLocCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCCOD_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtLocNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCNOM_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         cmbDvoIndDivu.Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOINDDIVU_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         cmbDvoIndApre.Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOINDAPRE_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoNroDocu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONRODOCU_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoNroPatr_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROPATR_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtSteNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "STENROSEQU_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtSteDscSitu_Enabled = (int)(context.localUtil.CToN( cgiGet( "STEDSCSITU_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtavScrdatsituacao_Enabled = (int)(context.localUtil.CToN( cgiGet( "vSCRDATSITUACAO_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoDatbaix_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATBAIX_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoDesMoti_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESMOTI_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoDesVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESVOLU_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoQtdReno_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOQTDRENO_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtavScrcodemprestimo_Enabled = (int)(context.localUtil.CToN( cgiGet( "vSCRCODEMPRESTIMO_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtavScrcodemprestimo_Visible = (int)(context.localUtil.CToN( cgiGet( "vSCRCODEMPRESTIMO_"+sGXsfl_107_idx+"Visible"), ",", "."));
         edtDvoCodUnid_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOCODUNID_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         cmbDvoTipSitu.Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOTIPSITU_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoCodCate_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOCODCATE_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMO_"+sGXsfl_107_idx+"Enabled"), ",", "."));
         edtDvoNroTomo_Visible = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMO_"+sGXsfl_107_idx+"Visible"), ",", "."));
         // Prompt links are taken as raw strings, with no parsing.
         imgprompt_1340_Link = cgiGet( "PROMPT_1340_"+sGXsfl_107_idx+"Link");
         imgprompt_24_Link = cgiGet( "PROMPT_24_"+sGXsfl_107_idx+"Link");
         imgprompt_25_Link = cgiGet( "PROMPT_25_"+sGXsfl_107_idx+"Link");
         imgprompt_26_Link = cgiGet( "PROMPT_26_"+sGXsfl_107_idx+"Link");
         // These values are parsed and cast with no range check, unlike the checked fields further
         // down.
         A22DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", "."));
         AV67IdItem = cgiGet( edtavIditem_Internalname);
         A27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", "."));
         // Both dates are converted with CToD in format 2 without a VCDate check first, so they
         // raise no date error message.
         A30DvoDatCada = context.localUtil.CToD( cgiGet( edtDvoDatCada_Internalname), 2);
         A28DvoDatEfet = context.localUtil.CToD( cgiGet( edtDvoDatEfet_Internalname), 2);
         // The value must lie in 0..9999. On failure, the error is tied to the row-specific
         // control name, the value becomes 0 and reading goes on, so one post can report errors in
         // several fields. For example, "12345" fails and stores 0.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtDvoAnoPubl_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDvoAnoPubl_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "DVOANOPUBL_" + sGXsfl_107_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoAnoPubl_Internalname;
            wbErr = true;
            A1238DvoAnoPubl = 0;
         }
         else
         {
            // The range check above makes the cast to short safe here.
            A1238DvoAnoPubl = (short)(context.localUtil.CToN( cgiGet( edtDvoAnoPubl_Internalname), ",", "."));
         }
         // The allowed range is 0..99999999.99, and the value is kept as decimal with no cast.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtDvoValUnit_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDvoValUnit_Internalname), ",", ".") <= Convert.ToDecimal( 99999999.99m )) ) )
         {
            GXCCtl = "DVOVALUNIT_" + sGXsfl_107_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoValUnit_Internalname;
            wbErr = true;
            A1143DvoValUnit = 0;
            n1143DvoValUnit = false;
         }
         else
         {
            A1143DvoValUnit = context.localUtil.CToN( cgiGet( edtDvoValUnit_Internalname), ",", ".");
            n1143DvoValUnit = false;
         }
         // The null flag is recomputed from the value whichever branch ran, so the false set above
         // is replaced: zero means null. Blank or "0" input both give n1143DvoValUnit = true.
         n1143DvoValUnit = (bool)((Convert.ToDecimal(0)==A1143DvoValUnit) ? true : false);
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtSupNroSequ_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSupNroSequ_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "SUPNROSEQU_" + sGXsfl_107_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtSupNroSequ_Internalname;
            wbErr = true;
            A1340SupNroSequ = 0;
            n1340SupNroSequ = false;
         }
         else
         {
            A1340SupNroSequ = (short)(context.localUtil.CToN( cgiGet( edtSupNroSequ_Internalname), ",", "."));
            n1340SupNroSequ = false;
         }
         // As with the unit value, a sequence of 0 is treated as null.
         n1340SupNroSequ = ((0==A1340SupNroSequ) ? true : false);
         A1341SupNom = cgiGet( edtSupNom_Internalname);
         // The code must lie in 0..999. This field has no null flag, so 0 stays a real value.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
         {
            GXCCtl = "CAECOD_" + sGXsfl_107_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
            wbErr = true;
            A24CaeCod = 0;
         }
         else
         {
            A24CaeCod = (short)(context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", "."));
         }
         A190CaeNom = cgiGet( edtCaeNom_Internalname);
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
         {
            GXCCtl = "LOCCOD_" + sGXsfl_107_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
            wbErr = true;
            A25LocCod = 0;
         }
         else
         {
            A25LocCod = (short)(context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", "."));
         }
         A193LocNom = cgiGet( edtLocNom_Internalname);
         // The combo's Name and CurrentValue are set from the posted value so the selection
         // survives a redraw. The model field gets the same raw string.
         cmbDvoIndDivu.Name = cmbDvoIndDivu_Internalname;
         cmbDvoIndDivu.CurrentValue = cgiGet( cmbDvoIndDivu_Internalname);
         A1236DvoIndDivu = cgiGet( cmbDvoIndDivu_Internalname);
         cmbDvoIndApre.Name = cmbDvoIndApre_Internalname;
         cmbDvoIndApre.CurrentValue = cgiGet( cmbDvoIndApre_Internalname);
         A1237DvoIndApre = cgiGet( cmbDvoIndApre_Internalname);
         A1233DvoNroDocu = cgiGet( edtDvoNroDocu_Internalname);
         A32DvoNroPatr = cgiGet( edtDvoNroPatr_Internalname);
         n32DvoNroPatr = false;
         // After the right trim, an empty patrimony number is marked null. The first assignment is
         // always replaced by this one.
         n32DvoNroPatr = (String.IsNullOrEmpty(StringUtil.RTrim( A32DvoNroPatr)) ? true : false);
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtSteNroSequ_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSteNroSequ_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "STENROSEQU_" + sGXsfl_107_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtSteNroSequ_Internalname;
            wbErr = true;
            A26SteNroSequ = 0;
            n26SteNroSequ = false;
         }
         else
         {
            A26SteNroSequ = (short)(context.localUtil.CToN( cgiGet( edtSteNroSequ_Internalname), ",", "."));
            n26SteNroSequ = false;
         }
         // A zero sequence is marked null, following the same rule as the other sequence fields.
         n26SteNroSequ = ((0==A26SteNroSequ) ? true : false);
         A1133SteDscSitu = cgiGet( edtSteDscSitu_Internalname);
         n1133SteDscSitu = false;
         // VCDate returns 0 when the text is not a valid date in format 2. The message uses a
         // fixed label.
         if ( context.localUtil.VCDate( cgiGet( edtavScrdatsituacao_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da situação"}), 1, "vSCRDATSITUACAO");
            AnyError = 1;
            GX_FocusControl = edtavScrdatsituacao_Internalname;
            wbErr = true;
            // An invalid date is stored as DateTime.MinValue, the empty date.
            AV80ScrDatSituacao = DateTime.MinValue;
         }
         else
         {
            AV80ScrDatSituacao = context.localUtil.CToD( cgiGet( edtavScrdatsituacao_Internalname), 2);
         }
         // The same check applies to the write-off date, with the error tied to the row-specific
         // control name.
         if ( context.localUtil.VCDate( cgiGet( edtDvoDatbaix_Internalname), 2) == 0 )
         {
            GXCCtl = "DVODATBAIX_" + sGXsfl_107_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da baixa"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoDatbaix_Internalname;
            wbErr = true;
            A542DvoDatbaix = DateTime.MinValue;
         }
         else
         {
            A542DvoDatbaix = context.localUtil.CToD( cgiGet( edtDvoDatbaix_Internalname), 2);
         }
         A543DvoDesMoti = cgiGet( edtDvoDesMoti_Internalname);
         A544DvoDesVolu = cgiGet( edtDvoDesVolu_Internalname);
         // These numeric fields are cast to short without a range check.
         A548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", "."));
         AV81ScrCodEmprestimo = cgiGet( edtavScrcodemprestimo_Internalname);
         A33DvoCodUnid = (short)(context.localUtil.CToN( cgiGet( edtDvoCodUnid_Internalname), ",", "."));
         n33DvoCodUnid = false;
         cmbDvoTipSitu.Name = cmbDvoTipSitu_Internalname;
         cmbDvoTipSitu.CurrentValue = cgiGet( cmbDvoTipSitu_Internalname);
         A34DvoTipSitu = cgiGet( cmbDvoTipSitu_Internalname);
         n34DvoTipSitu = false;
         A1144DvoCodCate = (short)(context.localUtil.CToN( cgiGet( edtDvoCodCate_Internalname), ",", "."));
         n1144DvoCodCate = false;
         A23DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", "."));
         // Z-prefixed hidden fields named "Z<field>_<suffix>" hold the row's values as they were
         // sent. Z dates are read in format 0, not in the format 2 used for edited fields.
         GXCCtl = "Z1237DvoIndApre_" + sGXsfl_107_idx;
         Z1237DvoIndApre = cgiGet( GXCCtl);
         GXCCtl = "Z1236DvoIndDivu_" + sGXsfl_107_idx;
         Z1236DvoIndDivu = cgiGet( GXCCtl);
         GXCCtl = "Z1144DvoCodCate_" + sGXsfl_107_idx;
         Z1144DvoCodCate = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Null flags are recomputed from the current A values as the Z values are read. The
         // repeats leave each flag where the value puts it.
         n1144DvoCodCate = ((0==A1144DvoCodCate) ? true : false);
         GXCCtl = "Z27DvoNroTomb_" + sGXsfl_107_idx;
         Z27DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z542DvoDatbaix_" + sGXsfl_107_idx;
         Z542DvoDatbaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z543DvoDesMoti_" + sGXsfl_107_idx;
         Z543DvoDesMoti = cgiGet( GXCCtl);
         GXCCtl = "Z28DvoDatEfet_" + sGXsfl_107_idx;
         Z28DvoDatEfet = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z30DvoDatCada_" + sGXsfl_107_idx;
         Z30DvoDatCada = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z31DvoQtdAnos_" + sGXsfl_107_idx;
         Z31DvoQtdAnos = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // A31DvoQtdAnos has not yet been read for this row at this point. The flag is set again
         // once that value is assigned below, and the later result is the one that remains.
         n31DvoQtdAnos = ((0==A31DvoQtdAnos) ? true : false);
         GXCCtl = "Z548DvoQtdReno_" + sGXsfl_107_idx;
         Z548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z32DvoNroPatr_" + sGXsfl_107_idx;
         Z32DvoNroPatr = cgiGet( GXCCtl);
         n32DvoNroPatr = (String.IsNullOrEmpty(StringUtil.RTrim( A32DvoNroPatr)) ? true : false);
         GXCCtl = "Z1128DvoInd1_" + sGXsfl_107_idx;
         Z1128DvoInd1 = cgiGet( GXCCtl);
         n1128DvoInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1128DvoInd1)) ? true : false);
         GXCCtl = "Z1137DvoInd2_" + sGXsfl_107_idx;
         Z1137DvoInd2 = cgiGet( GXCCtl);
         n1137DvoInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1137DvoInd2)) ? true : false);
         GXCCtl = "Z1143DvoValUnit_" + sGXsfl_107_idx;
         Z1143DvoValUnit = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         // A zero unit value again gives a null flag, matching the earlier rule.
         n1143DvoValUnit = (bool)((Convert.ToDecimal(0)==A1143DvoValUnit) ? true : false);
         GXCCtl = "Z34DvoTipSitu_" + sGXsfl_107_idx;
         Z34DvoTipSitu = cgiGet( GXCCtl);
         n34DvoTipSitu = (String.IsNullOrEmpty(StringUtil.RTrim( A34DvoTipSitu)) ? true : false);
         GXCCtl = "Z33DvoCodUnid_" + sGXsfl_107_idx;
         Z33DvoCodUnid = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n33DvoCodUnid = ((0==A33DvoCodUnid) ? true : false);
         GXCCtl = "Z1233DvoNroDocu_" + sGXsfl_107_idx;
         Z1233DvoNroDocu = cgiGet( GXCCtl);
         GXCCtl = "Z1234DvoInd3_" + sGXsfl_107_idx;
         Z1234DvoInd3 = cgiGet( GXCCtl);
         GXCCtl = "Z1235DvoInd4_" + sGXsfl_107_idx;
         Z1235DvoInd4 = cgiGet( GXCCtl);
         GXCCtl = "Z1238DvoAnoPubl_" + sGXsfl_107_idx;
         Z1238DvoAnoPubl = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1316DvoDatSitu_" + sGXsfl_107_idx;
         Z1316DvoDatSitu = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z25LocCod_" + sGXsfl_107_idx;
         Z25LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z24CaeCod_" + sGXsfl_107_idx;
         Z24CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z26SteNroSequ_" + sGXsfl_107_idx;
         Z26SteNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n26SteNroSequ = ((0==A26SteNroSequ) ? true : false);
         GXCCtl = "Z1340SupNroSequ_" + sGXsfl_107_idx;
         Z1340SupNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n1340SupNroSequ = ((0==A1340SupNroSequ) ? true : false);
         // Fields with no editable column (QtdAnos, Ind1 to Ind4 and DatSitu) take their current
         // value from the same Z hidden field, so current and old value match for them.
         GXCCtl = "Z31DvoQtdAnos_" + sGXsfl_107_idx;
         A31DvoQtdAnos = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n31DvoQtdAnos = false;
         // The null rule for these fields: zero, or empty after right trim, means null.
         n31DvoQtdAnos = ((0==A31DvoQtdAnos) ? true : false);
         GXCCtl = "Z1128DvoInd1_" + sGXsfl_107_idx;
         A1128DvoInd1 = cgiGet( GXCCtl);
         n1128DvoInd1 = false;
         n1128DvoInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1128DvoInd1)) ? true : false);
         GXCCtl = "Z1137DvoInd2_" + sGXsfl_107_idx;
         A1137DvoInd2 = cgiGet( GXCCtl);
         n1137DvoInd2 = false;
         n1137DvoInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1137DvoInd2)) ? true : false);
         GXCCtl = "Z1234DvoInd3_" + sGXsfl_107_idx;
         A1234DvoInd3 = cgiGet( GXCCtl);
         GXCCtl = "Z1235DvoInd4_" + sGXsfl_107_idx;
         A1235DvoInd4 = cgiGet( GXCCtl);
         GXCCtl = "Z1316DvoDatSitu_" + sGXsfl_107_idx;
         A1316DvoDatSitu = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         // O-prefixed hidden fields are read per row in the same way, from keys
         // "O<field>_<suffix>".
         GXCCtl = "O24CaeCod_" + sGXsfl_107_idx;
         O24CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O25LocCod_" + sGXsfl_107_idx;
         O25LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O542DvoDatbaix_" + sGXsfl_107_idx;
         O542DvoDatbaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "O543DvoDesMoti_" + sGXsfl_107_idx;
         O543DvoDesMoti = cgiGet( GXCCtl);
         GXCCtl = "O26SteNroSequ_" + sGXsfl_107_idx;
         O26SteNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The null flag for the sequence is set once more from A26SteNroSequ, which has not
         // changed since it was read.
         n26SteNroSequ = ((0==A26SteNroSequ) ? true : false);
         GXCCtl = "O544DvoDesVolu_" + sGXsfl_107_idx;
         O544DvoDesVolu = cgiGet( GXCCtl);
         // Per-row state flags (deleted, exists, modified) are parsed from hidden fields as
         // shorts.
         GXCCtl = "nRcdDeleted_7_" + sGXsfl_107_idx;
         nRcdDeleted_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_7_" + sGXsfl_107_idx;
         nRcdExists_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_7_" + sGXsfl_107_idx;
         nIsMod_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The limit date also comes from a hidden field, in format 0.
         GXCCtl = "DVODATLIMI_" + sGXsfl_107_idx;
         A1104DvoDatLimi = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         // Runs last, so the hash is checked against the values just read. It gets the current
         // suffix so the salt matches the one used for this row.
         CheckSecurityRow5J107( sGXsfl_107_idx) ;
      }

      /// <summary>
      /// Builds the tamper hash for the current row while rendering. The key is the GX_SESSION_ID
      /// cookie decrypted with the server key. The salt joins the grid id, the row suffix and the
      /// page name, so each row's hash is distinct.
      /// </summary>
      protected void sendsecurityrow_1077( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // Property names, their order and each format picture must match CheckSecurityRow5J107
         // exactly, since the joined string is what gets hashed.
         forbiddenHiddens.Add("hshsalt", "hsh_107"+"_"+sGXsfl_107_idx+"TImt093");
         // Numbers are formatted with fixed pictures and dates with "99/99/9999", so the same
         // value always yields the same text on render and on post.
         forbiddenHiddens.Add("DvoNroTomb", context.localUtil.Format( (decimal)(A27DvoNroTomb), "ZZZZZZZZ9"));
         forbiddenHiddens.Add("DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
         forbiddenHiddens.Add("DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
         forbiddenHiddens.Add("DvoQtdReno", context.localUtil.Format( (decimal)(A548DvoQtdReno), "Z9"));
         forbiddenHiddens.Add("DvoCodUnid", context.localUtil.Format( (decimal)(A33DvoCodUnid), "ZZ9"));
         // The situation type is right-trimmed so trailing padding does not change the hash.
         forbiddenHiddens.Add("DvoTipSitu", StringUtil.RTrim( context.localUtil.Format( A34DvoTipSitu, "")));
         forbiddenHiddens.Add("DvoCodCate", context.localUtil.Format( (decimal)(A1144DvoCodCate), "ZZ9"));
         // The hash is written to the hidden field "hsh_107_<suffix>", which CheckSecurityRow5J107
         // reads back.
         GxWebStd.gx_hidden_field( context, "hsh_107"+"_"+sGXsfl_107_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed values as JSON.
         GXUtil.WriteLogInfo("timt093:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Rebuilds the hash input from the values ReadRow5J7 just parsed, in the same order and
      /// formats as sendsecurityrow_1077. It then checks the posted hash against it with the
      /// session-derived key.
      /// </summary>
      protected void CheckSecurityRow5J107( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt uses the passed suffix, which must be the same suffix the row had when it was
         // rendered.
         forbiddenHiddens.Add("hshsalt", "hsh_107"+"_"+sGXChecksfl_idx+"TImt093");
         forbiddenHiddens.Add("DvoNroTomb", context.localUtil.Format( (decimal)(A27DvoNroTomb), "ZZZZZZZZ9"));
         forbiddenHiddens.Add("DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
         forbiddenHiddens.Add("DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
         forbiddenHiddens.Add("DvoQtdReno", context.localUtil.Format( (decimal)(A548DvoQtdReno), "Z9"));
         forbiddenHiddens.Add("DvoCodUnid", context.localUtil.Format( (decimal)(A33DvoCodUnid), "ZZ9"));
         forbiddenHiddens.Add("DvoTipSitu", StringUtil.RTrim( context.localUtil.Format( A34DvoTipSitu, "")));
         forbiddenHiddens.Add("DvoCodCate", context.localUtil.Format( (decimal)(A1144DvoCodCate), "ZZ9"));
         // The posted hash for this row. If it is missing or changed, the check fails just as it
         // does for changed field values.
         hsh = cgiGet( "hsh_107"+"_"+sGXChecksfl_idx);
         // On mismatch, it logs the values, sets GxWebError and a 403 status, and writes a short
         // 403 page. It also sets AnyError. It does not return early or throw, so callers must
         // test these flags.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("timt093:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            AnyError = 1 ;
         }
      }
   }
}
