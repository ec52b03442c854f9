/*
 * Handles the server-side validation round trip for the ParCod field of a web form whose state
 * lives in the class's A-, Z-, O- and n-prefixed fields and its combo and radio controls.
 * Valid_Parcod first copies each combo's current selection into its attribute, so those values are
 * in effect when AfterKeyLoadScreen and Draw rebuild the screen. It then normalizes flags, text
 * and combo values. Next it pushes every attribute and control value back to the client, and emits
 * each Z-prefixed value as a hidden field. SendCloseFormHiddens runs last, after everything else
 * has been queued.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class timt032 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and returns nothing. Every input and output passes through instance
      /// fields and controls, so callers must have the combos populated from the request before
      /// calling. The work splits into phases: read controls, redraw, coerce and trim values, send
      /// attributes, send hidden Z values, and update button state.
      /// </summary>
      public void Valid_Parcod( )
      {
         // Clears the n-prefixed flag paired with ParInd8. A1142ParInd8 itself is not read from
         // any control here; it is only sent to the client further down.
         n1142ParInd8 = false;
         // This AV-prefixed variable is taken from its combo but, unlike the A-prefixed attributes
         // below, is never written back to the combo or sent to the client in this method.
         AV32ParTipSelecaoUnidadeConsulta = cmbavPartipselecaounidadeconsulta.CurrentValue;
         // Each combo follows the same read-then-write pattern: the attribute takes the combo's
         // CurrentValue, and the same value is written straight back. This keeps the attribute and
         // the control identical before the screen routines run.
         A1299ParInd9 = cmbParInd9.CurrentValue;
         cmbParInd9.CurrentValue = A1299ParInd9;
         // The ParInd7 and ParInd6 pairs clear their n-prefixed flag both before and after taking
         // the combo value. The attribute is therefore flagged as set whichever step a later
         // change keeps.
         n1141ParInd7 = false;
         A1141ParInd7 = cmbParInd7.CurrentValue;
         n1141ParInd7 = false;
         cmbParInd7.CurrentValue = A1141ParInd7;
         n1140ParInd6 = false;
         A1140ParInd6 = cmbParInd6.CurrentValue;
         n1140ParInd6 = false;
         cmbParInd6.CurrentValue = A1140ParInd6;
         A740ParIndNume = cmbParIndNume.CurrentValue;
         cmbParIndNume.CurrentValue = A740ParIndNume;
         A735ParInd5 = cmbParInd5.CurrentValue;
         cmbParInd5.CurrentValue = A735ParInd5;
         A734ParInd4 = cmbParInd4.CurrentValue;
         cmbParInd4.CurrentValue = A734ParInd4;
         A766ParTipVeri = cmbParTipVeri.CurrentValue;
         cmbParTipVeri.CurrentValue = A766ParTipVeri;
         A742ParIndUsbC = cmbParIndUsbC.CurrentValue;
         cmbParIndUsbC.CurrentValue = A742ParIndUsbC;
         // Sets the context's wbHandled flag before the screen is loaded and drawn for the key.
         context.wbHandled = 1;
         // AfterKeyLoadScreen and Draw read the attributes assigned above. Moving them earlier
         // would build the screen from stale values rather than the user's current selections.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         // Integrity hashes and dynamic-load actions are emitted right after drawing. This happens
         // before any value is coerced or sent back below.
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // Each combo gets the same guard. When the combo has items, getValidValue maps the
         // attribute onto a value the list accepts, and the result is written back to the control.
         // With an empty list the attribute keeps whatever was read, because there is nothing to
         // check against.
         if ( cmbParIndUsbC.ItemCount > 0 )
         {
            A742ParIndUsbC = cmbParIndUsbC.getValidValue(A742ParIndUsbC);
            cmbParIndUsbC.CurrentValue = A742ParIndUsbC;
         }
         // These three flags are forced to exactly "S" or "N". The value is right-trimmed and
         // compared with "S", so "S  " becomes "S", while "" or any other letter becomes "N".
         // Nothing else can reach the client for these fields.
         A741ParIndSaba = StringUtil.StrCmp(StringUtil.RTrim( A741ParIndSaba), "S")==0 ? "S" : "N";
         A737ParIndDomi = StringUtil.StrCmp(StringUtil.RTrim( A737ParIndDomi), "S")==0 ? "S" : "N";
         A738ParIndFeri = StringUtil.StrCmp(StringUtil.RTrim( A738ParIndFeri), "S")==0 ? "S" : "N";
         // Unlike the S/N flags, these radio-backed values are only right-trimmed and never
         // coerced. For example, "A  " becomes "A", and any value passes through.
         A739ParIndLogi = StringUtil.RTrim( A739ParIndLogi);
         A731ParInd1 = StringUtil.RTrim( A731ParInd1);
         A733ParInd3 = StringUtil.RTrim( A733ParInd3);
         if ( cmbParTipVeri.ItemCount > 0 )
         {
            A766ParTipVeri = cmbParTipVeri.getValidValue(A766ParTipVeri);
            cmbParTipVeri.CurrentValue = A766ParTipVeri;
         }
         if ( cmbParInd4.ItemCount > 0 )
         {
            A734ParInd4 = cmbParInd4.getValidValue(A734ParInd4);
            cmbParInd4.CurrentValue = A734ParInd4;
         }
         if ( cmbParInd5.ItemCount > 0 )
         {
            A735ParInd5 = cmbParInd5.getValidValue(A735ParInd5);
            cmbParInd5.CurrentValue = A735ParInd5;
         }
         if ( cmbParIndNume.ItemCount > 0 )
         {
            A740ParIndNume = cmbParIndNume.getValidValue(A740ParIndNume);
            cmbParIndNume.CurrentValue = A740ParIndNume;
         }
         if ( cmbParInd6.ItemCount > 0 )
         {
            A1140ParInd6 = cmbParInd6.getValidValue(A1140ParInd6);
            n1140ParInd6 = false;
            cmbParInd6.CurrentValue = A1140ParInd6;
         }
         if ( cmbParInd7.ItemCount > 0 )
         {
            A1141ParInd7 = cmbParInd7.getValidValue(A1141ParInd7);
            n1141ParInd7 = false;
            cmbParInd7.CurrentValue = A1141ParInd7;
         }
         // ParInd10 is only trimmed, like the other radio-backed values. It sits between the
         // ParInd7 and ParInd9 combo checks but does not depend on either.
         A1298ParInd10 = StringUtil.RTrim( A1298ParInd10);
         if ( cmbParInd9.ItemCount > 0 )
         {
            A1299ParInd9 = cmbParInd9.getValidValue(A1299ParInd9);
            cmbParInd9.CurrentValue = A1299ParInd9;
         }
         // Numeric attributes are sent as text. NToC formats the value to the given total width
         // with 0 decimals and "." as separator, and LTrim strips the leading padding. For
         // example, 12 at width 4 becomes "  12" and then "12". The widths differ per field, from
         // 2 up to 14.
         AssignAttri("", false, "A761ParQtdPeri", StringUtil.LTrim( StringUtil.NToC( (decimal)(A761ParQtdPeri), 4, 0, ".", "")));
         AssignAttri("", false, "A755ParQtdEdit", StringUtil.LTrim( StringUtil.NToC( (decimal)(A755ParQtdEdit), 5, 0, ".", "")));
         AssignAttri("", false, "A759ParQtdLoca", StringUtil.LTrim( StringUtil.NToC( (decimal)(A759ParQtdLoca), 3, 0, ".", "")));
         AssignAttri("", false, "A754ParQtdDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A754ParQtdDocu), 6, 0, ".", "")));
         AssignAttri("", false, "A760ParQtdPala", StringUtil.LTrim( StringUtil.NToC( (decimal)(A760ParQtdPala), 6, 0, ".", "")));
         AssignAttri("", false, "A762ParQtdRemi", StringUtil.LTrim( StringUtil.NToC( (decimal)(A762ParQtdRemi), 6, 0, ".", "")));
         AssignAttri("", false, "A763ParQtdUsua", StringUtil.LTrim( StringUtil.NToC( (decimal)(A763ParQtdUsua), 10, 0, ".", "")));
         AssignAttri("", false, "A756ParQtdEmpr", StringUtil.LTrim( StringUtil.NToC( (decimal)(A756ParQtdEmpr), 10, 0, ".", "")));
         // Combo-backed attributes are sent three ways: the trimmed value, the control's
         // CurrentValue, and the control's "Values" property as JavaScript source. The client
         // therefore receives the list and the selection together.
         AssignAttri("", false, "A742ParIndUsbC", StringUtil.RTrim( A742ParIndUsbC));
         cmbParIndUsbC.CurrentValue = StringUtil.RTrim( A742ParIndUsbC);
         AssignProp("", false, cmbParIndUsbC_Internalname, "Values", cmbParIndUsbC.ToJavascriptSource(), true);
         AssignAttri("", false, "A757ParQtdForn", StringUtil.LTrim( StringUtil.NToC( (decimal)(A757ParQtdForn), 6, 0, ".", "")));
         AssignAttri("", false, "A752ParQtdCate", StringUtil.LTrim( StringUtil.NToC( (decimal)(A752ParQtdCate), 3, 0, ".", "")));
         AssignAttri("", false, "A747ParNroLayo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A747ParNroLayo), 3, 0, ".", "")));
         AssignAttri("", false, "A764ParQtdVias", StringUtil.LTrim( StringUtil.NToC( (decimal)(A764ParQtdVias), 2, 0, ".", "")));
         AssignAttri("", false, "A753ParQtdDiaR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A753ParQtdDiaR), 3, 0, ".", "")));
         // The S/N flags normalized above are sent here already reduced to "S" or "N".
         AssignAttri("", false, "A741ParIndSaba", StringUtil.RTrim( A741ParIndSaba));
         AssignAttri("", false, "A737ParIndDomi", StringUtil.RTrim( A737ParIndDomi));
         AssignAttri("", false, "A738ParIndFeri", StringUtil.RTrim( A738ParIndFeri));
         AssignAttri("", false, "A726ParEmpIniP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A726ParEmpIniP), 2, 0, ".", "")));
         AssignAttri("", false, "A725ParEmpFimP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A725ParEmpFimP), 2, 0, ".", "")));
         AssignAttri("", false, "A730ParFotIniP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A730ParFotIniP), 2, 0, ".", "")));
         AssignAttri("", false, "A729ParFotFimP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A729ParFotFimP), 2, 0, ".", "")));
         AssignAttri("", false, "A743ParNomCida", StringUtil.RTrim( A743ParNomCida));
         AssignAttri("", false, "A744ParNomRepo", StringUtil.RTrim( A744ParNomRepo));
         AssignAttri("", false, "A768ParUltSoli", StringUtil.LTrim( StringUtil.NToC( (decimal)(A768ParUltSoli), 6, 0, ".", "")));
         AssignAttri("", false, "A767ParUltPedi", StringUtil.LTrim( StringUtil.NToC( (decimal)(A767ParUltPedi), 6, 0, ".", "")));
         AssignAttri("", false, "A765ParTipForm", StringUtil.RTrim( A765ParTipForm));
         AssignAttri("", false, "A716ParCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A716ParCodUnid), 3, 0, ".", "")));
         AssignAttri("", false, "A749ParNroUltA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A749ParNroUltA), 5, 0, ".", "")));
         AssignAttri("", false, "A727ParEtcNroU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A727ParEtcNroU), 8, 0, ".", "")));
         AssignAttri("", false, "A715ParCampo1L", StringUtil.RTrim( A715ParCampo1L));
         AssignAttri("", false, "A769ParValAltu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A769ParValAltu), 4, 0, ".", "")));
         AssignAttri("", false, "A770ParValLarg", StringUtil.LTrim( StringUtil.NToC( (decimal)(A770ParValLarg), 4, 0, ".", "")));
         AssignAttri("", false, "A750ParNroVinc", StringUtil.LTrim( StringUtil.NToC( (decimal)(A750ParNroVinc), 8, 0, ".", "")));
         AssignAttri("", false, "A745ParNroCRB", StringUtil.RTrim( A745ParNroCRB));
         AssignAttri("", false, "A723ParDesEndE", StringUtil.RTrim( A723ParDesEndE));
         AssignAttri("", false, "A736ParIndAute", StringUtil.RTrim( A736ParIndAute));
         AssignAttri("", false, "A717ParCodUsua", StringUtil.RTrim( A717ParCodUsua));
         AssignAttri("", false, "A771ParValSenh", StringUtil.RTrim( A771ParValSenh));
         AssignAttri("", false, "A728ParFoneRes", StringUtil.RTrim( A728ParFoneRes));
         AssignAttri("", false, "A739ParIndLogi", StringUtil.RTrim( A739ParIndLogi));
         // Radio-backed attributes use the same three-step pattern as the combos: attribute value,
         // control CurrentValue, then the control's "Values" as JavaScript source.
         radParIndLogi.CurrentValue = StringUtil.RTrim( A739ParIndLogi);
         AssignProp("", false, radParIndLogi_Internalname, "Values", radParIndLogi.ToJavascriptSource(), true);
         AssignAttri("", false, "A731ParInd1", StringUtil.RTrim( A731ParInd1));
         radParInd1.CurrentValue = StringUtil.RTrim( A731ParInd1);
         AssignProp("", false, radParInd1_Internalname, "Values", radParInd1.ToJavascriptSource(), true);
         // ParInd2, ParInd8 and ParInd11 have no control update here, only the attribute value.
         AssignAttri("", false, "A732ParInd2", StringUtil.RTrim( A732ParInd2));
         AssignAttri("", false, "A733ParInd3", StringUtil.RTrim( A733ParInd3));
         radParInd3.CurrentValue = StringUtil.RTrim( A733ParInd3);
         AssignProp("", false, radParInd3_Internalname, "Values", radParInd3.ToJavascriptSource(), true);
         // ParNroLeit uses the widest format in the method at 14 digits. Its Z copy and the
         // O-prefixed value below use the same width.
         AssignAttri("", false, "A751ParQtdAces", StringUtil.LTrim( StringUtil.NToC( (decimal)(A751ParQtdAces), 9, 0, ".", "")));
         AssignAttri("", false, "A748ParNroLeit", StringUtil.LTrim( StringUtil.NToC( (decimal)(A748ParNroLeit), 14, 0, ".", "")));
         AssignAttri("", false, "A766ParTipVeri", StringUtil.RTrim( A766ParTipVeri));
         cmbParTipVeri.CurrentValue = StringUtil.RTrim( A766ParTipVeri);
         AssignProp("", false, cmbParTipVeri_Internalname, "Values", cmbParTipVeri.ToJavascriptSource(), true);
         AssignAttri("", false, "A734ParInd4", StringUtil.RTrim( A734ParInd4));
         cmbParInd4.CurrentValue = StringUtil.RTrim( A734ParInd4);
         AssignProp("", false, cmbParInd4_Internalname, "Values", cmbParInd4.ToJavascriptSource(), true);
         AssignAttri("", false, "A735ParInd5", StringUtil.RTrim( A735ParInd5));
         cmbParInd5.CurrentValue = StringUtil.RTrim( A735ParInd5);
         AssignProp("", false, cmbParInd5_Internalname, "Values", cmbParInd5.ToJavascriptSource(), true);
         AssignAttri("", false, "A740ParIndNume", StringUtil.RTrim( A740ParIndNume));
         cmbParIndNume.CurrentValue = StringUtil.RTrim( A740ParIndNume);
         AssignProp("", false, cmbParIndNume_Internalname, "Values", cmbParIndNume.ToJavascriptSource(), true);
         // The date is formatted through the context's local utilities with the "99/99/9999"
         // picture, not through NToC. Its Z copy below uses the same picture, so the two stay
         // comparable as text.
         AssignAttri("", false, "A718ParDatInic", context.localUtil.Format(A718ParDatInic, "99/99/9999"));
         AssignAttri("", false, "A746ParNroEtbS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A746ParNroEtbS), 9, 0, ".", "")));
         AssignAttri("", false, "A758ParQtdLinA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A758ParQtdLinA), 2, 0, ".", "")));
         AssignAttri("", false, "A1132ParQtdMinu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1132ParQtdMinu), 3, 0, ".", "")));
         AssignAttri("", false, "A1138ParCodTran", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1138ParCodTran), 3, 0, ".", "")));
         AssignAttri("", false, "A1139ParCodEmpr", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1139ParCodEmpr), 3, 0, ".", "")));
         // The ParInd6 and ParInd7 combos are synchronized after their coercion above. The values
         // sent are therefore the ones that passed getValidValue whenever the combo had items.
         AssignAttri("", false, "A1140ParInd6", StringUtil.RTrim( A1140ParInd6));
         cmbParInd6.CurrentValue = StringUtil.RTrim( A1140ParInd6);
         AssignProp("", false, cmbParInd6_Internalname, "Values", cmbParInd6.ToJavascriptSource(), true);
         AssignAttri("", false, "A1141ParInd7", StringUtil.RTrim( A1141ParInd7));
         cmbParInd7.CurrentValue = StringUtil.RTrim( A1141ParInd7);
         AssignProp("", false, cmbParInd7_Internalname, "Values", cmbParInd7.ToJavascriptSource(), true);
         AssignAttri("", false, "A1142ParInd8", StringUtil.RTrim( A1142ParInd8));
         AssignAttri("", false, "A1298ParInd10", StringUtil.RTrim( A1298ParInd10));
         radParInd10.CurrentValue = StringUtil.RTrim( A1298ParInd10);
         AssignProp("", false, radParInd10_Internalname, "Values", radParInd10.ToJavascriptSource(), true);
         // ParInd9 is sent last among the combos, after its own getValidValue step, using the same
         // value, CurrentValue and Values pattern.
         AssignAttri("", false, "A1299ParInd9", StringUtil.RTrim( A1299ParInd9));
         cmbParInd9.CurrentValue = StringUtil.RTrim( A1299ParInd9);
         AssignProp("", false, cmbParInd9_Internalname, "Values", cmbParInd9.ToJavascriptSource(), true);
         AssignAttri("", false, "A1300ParInd11", StringUtil.RTrim( A1300ParInd11));
         AssignAttri("", false, "A1301ParNroInfo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1301ParNroInfo), 10, 0, ".", "")));
         // The current transaction mode travels with the attributes, so the client receives it in
         // the same response as the values it applies to.
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // Z-prefixed values are written as hidden form fields rather than through AssignAttri.
         // They are posted back with the next request. Each uses the same width, trimming or date
         // picture as its A-prefixed counterpart, so a value and its Z copy format identically.
         GxWebStd.gx_hidden_field( context, "Z3ParCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3ParCod), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z761ParQtdPeri", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z761ParQtdPeri), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z755ParQtdEdit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z755ParQtdEdit), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z759ParQtdLoca", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z759ParQtdLoca), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z754ParQtdDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z754ParQtdDocu), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z760ParQtdPala", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z760ParQtdPala), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z762ParQtdRemi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z762ParQtdRemi), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z763ParQtdUsua", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z763ParQtdUsua), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z756ParQtdEmpr", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z756ParQtdEmpr), 10, 0, ".", "")));
         // Text Z values are only right-trimmed, matching the RTrim used when the A values were
         // sent.
         GxWebStd.gx_hidden_field( context, "Z742ParIndUsbC", StringUtil.RTrim( Z742ParIndUsbC));
         GxWebStd.gx_hidden_field( context, "Z757ParQtdForn", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z757ParQtdForn), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z752ParQtdCate", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z752ParQtdCate), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z747ParNroLayo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z747ParNroLayo), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z764ParQtdVias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z764ParQtdVias), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z753ParQtdDiaR", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z753ParQtdDiaR), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z741ParIndSaba", StringUtil.RTrim( Z741ParIndSaba));
         GxWebStd.gx_hidden_field( context, "Z737ParIndDomi", StringUtil.RTrim( Z737ParIndDomi));
         GxWebStd.gx_hidden_field( context, "Z738ParIndFeri", StringUtil.RTrim( Z738ParIndFeri));
         GxWebStd.gx_hidden_field( context, "Z726ParEmpIniP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z726ParEmpIniP), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z725ParEmpFimP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z725ParEmpFimP), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z730ParFotIniP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z730ParFotIniP), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z729ParFotFimP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z729ParFotFimP), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z743ParNomCida", StringUtil.RTrim( Z743ParNomCida));
         GxWebStd.gx_hidden_field( context, "Z744ParNomRepo", StringUtil.RTrim( Z744ParNomRepo));
         GxWebStd.gx_hidden_field( context, "Z768ParUltSoli", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z768ParUltSoli), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z767ParUltPedi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z767ParUltPedi), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z765ParTipForm", StringUtil.RTrim( Z765ParTipForm));
         GxWebStd.gx_hidden_field( context, "Z716ParCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z716ParCodUnid), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z749ParNroUltA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z749ParNroUltA), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z727ParEtcNroU", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z727ParEtcNroU), 8, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z715ParCampo1L", StringUtil.RTrim( Z715ParCampo1L));
         GxWebStd.gx_hidden_field( context, "Z769ParValAltu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z769ParValAltu), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z770ParValLarg", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z770ParValLarg), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z750ParNroVinc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z750ParNroVinc), 8, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z745ParNroCRB", StringUtil.RTrim( Z745ParNroCRB));
         GxWebStd.gx_hidden_field( context, "Z723ParDesEndE", StringUtil.RTrim( Z723ParDesEndE));
         GxWebStd.gx_hidden_field( context, "Z736ParIndAute", StringUtil.RTrim( Z736ParIndAute));
         GxWebStd.gx_hidden_field( context, "Z717ParCodUsua", StringUtil.RTrim( Z717ParCodUsua));
         GxWebStd.gx_hidden_field( context, "Z771ParValSenh", StringUtil.RTrim( Z771ParValSenh));
         GxWebStd.gx_hidden_field( context, "Z728ParFoneRes", StringUtil.RTrim( Z728ParFoneRes));
         GxWebStd.gx_hidden_field( context, "Z739ParIndLogi", StringUtil.RTrim( Z739ParIndLogi));
         GxWebStd.gx_hidden_field( context, "Z731ParInd1", StringUtil.RTrim( Z731ParInd1));
         GxWebStd.gx_hidden_field( context, "Z732ParInd2", StringUtil.RTrim( Z732ParInd2));
         GxWebStd.gx_hidden_field( context, "Z733ParInd3", StringUtil.RTrim( Z733ParInd3));
         GxWebStd.gx_hidden_field( context, "Z751ParQtdAces", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z751ParQtdAces), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z748ParNroLeit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z748ParNroLeit), 14, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z766ParTipVeri", StringUtil.RTrim( Z766ParTipVeri));
         GxWebStd.gx_hidden_field( context, "Z734ParInd4", StringUtil.RTrim( Z734ParInd4));
         GxWebStd.gx_hidden_field( context, "Z735ParInd5", StringUtil.RTrim( Z735ParInd5));
         GxWebStd.gx_hidden_field( context, "Z740ParIndNume", StringUtil.RTrim( Z740ParIndNume));
         // The Z copy of the date uses the same "99/99/9999" picture as A718ParDatInic above.
         GxWebStd.gx_hidden_field( context, "Z718ParDatInic", context.localUtil.Format(Z718ParDatInic, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z746ParNroEtbS", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z746ParNroEtbS), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z758ParQtdLinA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z758ParQtdLinA), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1132ParQtdMinu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1132ParQtdMinu), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1138ParCodTran", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1138ParCodTran), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1139ParCodEmpr", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1139ParCodEmpr), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1140ParInd6", StringUtil.RTrim( Z1140ParInd6));
         GxWebStd.gx_hidden_field( context, "Z1141ParInd7", StringUtil.RTrim( Z1141ParInd7));
         GxWebStd.gx_hidden_field( context, "Z1142ParInd8", StringUtil.RTrim( Z1142ParInd8));
         GxWebStd.gx_hidden_field( context, "Z1298ParInd10", StringUtil.RTrim( Z1298ParInd10));
         GxWebStd.gx_hidden_field( context, "Z1299ParInd9", StringUtil.RTrim( Z1299ParInd9));
         GxWebStd.gx_hidden_field( context, "Z1300ParInd11", StringUtil.RTrim( Z1300ParInd11));
         // Z1301ParNroInfo is the last hidden Z field. It uses the same width of 10 as
         // A1301ParNroInfo.
         GxWebStd.gx_hidden_field( context, "Z1301ParNroInfo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1301ParNroInfo), 10, 0, ".", "")));
         // The O-prefixed ParNroLeit value is the only O value in this method. It is sent through
         // AssignAttri with width 14 and "," passed as the separator argument, where every other
         // NToC call here passes ".".
         AssignAttri("", false, "O748ParNroLeit", StringUtil.LTrim( StringUtil.NToC( (decimal)(O748ParNroLeit), 14, 0, ",", "")));
         // Button enabled states are sent as numbers formatted to width 5 with LTrimStr. Their
         // current field values are pushed unchanged, since nothing in this method alters them.
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttButton6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton6_Enabled), 5, 0), true);
         // Closing the form hiddens comes last. Every hidden field above must already be queued by
         // this point, so any hidden field added afterwards would fall outside this call.
         SendCloseFormHiddens( ) ;
      }

   }
}
