/*
 * Adds one row to grid 49: it advances the shared row counter, turns it into a four-digit suffix
 * and gives every cell control of that row a name made of a fixed prefix plus the suffix.
 * SendRow0945 is called last and reads these name fields, so each new row's controls get names
 * that differ from earlier rows'.
 */
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tabt059 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void AddRow0945( )
      {
         // The counter is raised before any name is built, so the names belong to the row being
         // added; with the counter at 6 this row becomes 7.
         nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
         // LTrimStr turns 7 into "7" with no decimals, and PadL fills it to "0007", so a control
         // here is named like "UNDCOD_0007".
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_45_Internalname = "vNRCDDELETED_45_"+sGXsfl_49_idx;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_49_idx;
         imgprompt_922_Internalname = "PROMPT_922_"+sGXsfl_49_idx;
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_49_idx;
         edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_49_idx;
         edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_49_idx;
         edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_49_idx;
         edtTpaCod_Internalname = "TPACOD_"+sGXsfl_49_idx;
         imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_49_idx;
         edtTpaDes_Internalname = "TPADES_"+sGXsfl_49_idx;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx;
         imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx;
         edtLocNom_Internalname = "LOCNOM_"+sGXsfl_49_idx;
         edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_49_idx;
         edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_49_idx;
         edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_49_idx;
         edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_49_idx;
         edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_49_idx;
         edtForCod_Internalname = "FORCOD_"+sGXsfl_49_idx;
         imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_49_idx;
         edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_49_idx;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_49_idx;
         edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_49_idx;
         edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_49_idx;
         edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx;
         edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_49_idx;
         edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_49_idx;
         edtDoeCodAssi_Internalname = "DOECODASSI_"+sGXsfl_49_idx;
         edtDoeNroAssi_Internalname = "DOENROASSI_"+sGXsfl_49_idx;
         // Comes after every name is assigned, so the row is sent with this row's names rather
         // than the previous row's.
         SendRow0945( ) ;
      }
   }
}
