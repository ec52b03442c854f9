/*
 * Configures the screen's checkbox, combo and radio controls and brings the values bound to them
 * into line with the items each control offers. init_web_controls gives each control a name, a
 * caption or an item list, and then rewrites the matching attribute or variable. AssignAttri sends
 * that value back through the page, and AssignProp sends each checkbox caption. AfterKeyLoadScreen
 * resets the confirmation flag, sets focus and calls the standalone routines in a fixed order.
 * Four predicates test Gx_mode against its mode codes.
 */
namespace GeneXus.Programs {
    using GeneXus.Utils;
    using System.Web.SessionState;

    public partial class timt032 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {

        /// <summary>
        /// For each control the items are added before the value is checked, because the coercion
        /// reads the item list that exists at that moment. Radio buttons only get their items here,
        /// and their bound values are left untouched.
        /// </summary>
        protected void init_web_controls()
        {
            chkParIndSaba.Name = "PARINDSABA";
            chkParIndSaba.WebTags = "";
            chkParIndSaba.Caption = "Sábado";
            this.AssignProp("", false, chkParIndSaba_Internalname, "TitleCaption", chkParIndSaba.Caption, true);
            chkParIndSaba.CheckedValue = "N";
            // Checkbox values fold to exactly two codes. Trailing blanks are trimmed first, so "S
            // " stays "S". Any other value, including "" or "X", becomes "N".
            A741ParIndSaba = StringUtil.StrCmp(StringUtil.RTrim( A741ParIndSaba), "S") == 0 ? "S" : "N";
            this.AssignAttri("", false, "A741ParIndSaba", A741ParIndSaba);
            chkParIndDomi.Name = "PARINDDOMI";
            chkParIndDomi.WebTags = "";
            chkParIndDomi.Caption = "Domingo";
            this.AssignProp("", false, chkParIndDomi_Internalname, "TitleCaption", chkParIndDomi.Caption, true);
            chkParIndDomi.CheckedValue = "N";
            A737ParIndDomi = StringUtil.StrCmp(StringUtil.RTrim( A737ParIndDomi), "S") == 0 ? "S" : "N";
            this.AssignAttri("", false, "A737ParIndDomi", A737ParIndDomi);
            chkParIndFeri.Name = "PARINDFERI";
            chkParIndFeri.WebTags = "";
            chkParIndFeri.Caption = "Feriado";
            this.AssignProp("", false, chkParIndFeri_Internalname, "TitleCaption", chkParIndFeri.Caption, true);
            chkParIndFeri.CheckedValue = "N";
            A738ParIndFeri = StringUtil.StrCmp(StringUtil.RTrim( A738ParIndFeri), "S") == 0 ? "S" : "N";
            this.AssignAttri("", false, "A738ParIndFeri", A738ParIndFeri);
            cmbParInd6.Name = "PARIND6";
            cmbParInd6.WebTags = "";
            cmbParInd6.addItem("N", "Não", 0);
            cmbParInd6.addItem("S", "Sim", 0);
            // This guard always passes here, because two items were added just above. It would
            // only skip the coercion for a combo built with no items.
            if (cmbParInd6.ItemCount > 0)
            {
               // The attribute is replaced by whatever getValidValue returns when checked against
               // the "N"/"S" items, and AssignAttri then publishes the result.
               A1140ParInd6 = cmbParInd6.getValidValue(A1140ParInd6);
               // Only this combo and cmbParInd7 clear a companion n-flag after coercion. The other
               // combos assign their value without touching any flag.
               n1140ParInd6 = false;
               this.AssignAttri("", false, "A1140ParInd6", A1140ParInd6);
            }
            cmbParTipVeri.Name = "PARTIPVERI";
            cmbParTipVeri.WebTags = "";
            // Five codes are offered: N, M, C, A and O. A stored value is kept or replaced by
            // getValidValue measured against these five.
            cmbParTipVeri.addItem("N", "Não verificar", 0);
            cmbParTipVeri.addItem("M", "Verificar pelo nome", 0);
            cmbParTipVeri.addItem("C", "Verificar pelo CPF", 0);
            cmbParTipVeri.addItem("A", "Verificar pelo nome e pelo CPF", 0);
            cmbParTipVeri.addItem("O", "Verificar pelo nome ou pelo CPF", 0);
            if (cmbParTipVeri.ItemCount > 0)
            {
               A766ParTipVeri = cmbParTipVeri.getValidValue(A766ParTipVeri);
               this.AssignAttri("", false, "A766ParTipVeri", A766ParTipVeri);
            }
            cmbParInd4.Name = "PARIND4";
            cmbParInd4.WebTags = "";
            cmbParInd4.addItem("S", "Sim", 0);
            cmbParInd4.addItem("N", "Não", 0);
            if (cmbParInd4.ItemCount > 0)
            {
               A734ParInd4 = cmbParInd4.getValidValue(A734ParInd4);
               this.AssignAttri("", false, "A734ParInd4", A734ParInd4);
            }
            cmbParIndUsbC.Name = "PARINDUSBC";
            cmbParIndUsbC.WebTags = "";
            // Each of the three codes S, E and N picks a different treatment of leading zeros, as
            // the captions describe.
            cmbParIndUsbC.addItem("S", "Tratar como numérico (ignora zeros a esquerda)", 0);
            cmbParIndUsbC.addItem("E", "Preencher com zeros a esquerda", 0);
            cmbParIndUsbC.addItem("N", "Manter inalterado", 0);
            if (cmbParIndUsbC.ItemCount > 0)
            {
               A742ParIndUsbC = cmbParIndUsbC.getValidValue(A742ParIndUsbC);
               this.AssignAttri("", false, "A742ParIndUsbC", A742ParIndUsbC);
            }
            cmbParIndNume.Name = "PARINDNUME";
            cmbParIndNume.WebTags = "";
            cmbParIndNume.addItem("S", "Sim", 0);
            cmbParIndNume.addItem("N", "Não", 0);
            if (cmbParIndNume.ItemCount > 0)
            {
               A740ParIndNume = cmbParIndNume.getValidValue(A740ParIndNume);
               this.AssignAttri("", false, "A740ParIndNume", A740ParIndNume);
            }
            cmbParInd9.Name = "PARIND9";
            cmbParInd9.WebTags = "";
            // This combo uses A and R rather than the S/N pair used by most of the controls here.
            cmbParInd9.addItem("A", "Absoluto", 0);
            cmbParInd9.addItem("R", "Relativo", 0);
            if (cmbParInd9.ItemCount > 0)
            {
               A1299ParInd9 = cmbParInd9.getValidValue(A1299ParInd9);
               this.AssignAttri("", false, "A1299ParInd9", A1299ParInd9);
            }
            cmbParInd7.Name = "PARIND7";
            cmbParInd7.WebTags = "";
            cmbParInd7.addItem("S", "Sim", 0);
            cmbParInd7.addItem("N", "Não", 0);
            if (cmbParInd7.ItemCount > 0)
            {
               A1141ParInd7 = cmbParInd7.getValidValue(A1141ParInd7);
               // This mirrors the n-flag handling of A1140ParInd6.
               n1141ParInd7 = false;
               this.AssignAttri("", false, "A1141ParInd7", A1141ParInd7);
            }
            // Four radio groups, PARIND10, PARIND3, PARIND1 and vINDCONSULTAMANUTENCAO, are filled
            // with S/N items. No value check follows them in this method.
            radParInd10.Name = "PARIND10";
            radParInd10.WebTags = "";
            radParInd10.addItem("S", "Sim", 0);
            radParInd10.addItem("N", "Não", 0);
            radParInd3.Name = "PARIND3";
            radParInd3.WebTags = "";
            radParInd3.addItem("S", "Sim", 0);
            radParInd3.addItem("N", "Não", 0);
            radParInd1.Name = "PARIND1";
            radParInd1.WebTags = "";
            radParInd1.addItem("S", "Sim", 0);
            radParInd1.addItem("N", "Não", 0);
            radavIndconsultamanutencao.Name = "vINDCONSULTAMANUTENCAO";
            radavIndconsultamanutencao.WebTags = "";
            radavIndconsultamanutencao.addItem("S", "Sim", 0);
            radavIndconsultamanutencao.addItem("N", "Não", 0);
            cmbParInd5.Name = "PARIND5";
            cmbParInd5.WebTags = "";
            // The codes A to E map one-to-one to the five captions, and the value is coerced
            // against these five.
            cmbParInd5.addItem("A", "Título", 0);
            cmbParInd5.addItem("B", "Ano crescente e título", 0);
            cmbParInd5.addItem("C", "Ano decrescente e título", 0);
            cmbParInd5.addItem("D", "Relevância", 0);
            cmbParInd5.addItem("E", "Popularidade", 0);
            if (cmbParInd5.ItemCount > 0)
            {
               A735ParInd5 = cmbParInd5.getValidValue(A735ParInd5);
               this.AssignAttri("", false, "A735ParInd5", A735ParInd5);
            }
            radParIndLogi.Name = "PARINDLOGI";
            radParIndLogi.WebTags = "";
            radParIndLogi.addItem("S", "Sim", 0);
            radParIndLogi.addItem("N", "Não", 0);
            // This combo feeds AV32ParTipSelecaoUnidadeConsulta and not an A-prefixed attribute.
            // It still follows the same add-items, coerce and publish pattern.
            cmbavPartipselecaounidadeconsulta.Name = "vPARTIPSELECAOUNIDADECONSULTA";
            cmbavPartipselecaounidadeconsulta.WebTags = "";
            cmbavPartipselecaounidadeconsulta.addItem("N", "Não seleciona unidade", 0);
            cmbavPartipselecaounidadeconsulta.addItem("S", "Seleciona uma unidade", 0);
            cmbavPartipselecaounidadeconsulta.addItem("A", "Seleciona uma ou todas as unidades", 0);
            if (cmbavPartipselecaounidadeconsulta.ItemCount > 0)
            {
               AV32ParTipSelecaoUnidadeConsulta = cmbavPartipselecaounidadeconsulta.getValidValue(AV32ParTipSelecaoUnidadeConsulta);
               this.AssignAttri("", false, "AV32ParTipSelecaoUnidadeConsulta", AV32ParTipSelecaoUnidadeConsulta);
            }
         }

        protected void AfterKeyLoadScreen( )
        {
            // IsConfirmed starts at 0 on every call. It is sent to the client as text via LTrimStr
            // with length 4 and 0 decimals, so 0 becomes "0".
            IsConfirmed = 0;
            this.AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            // getEqualNoModal runs before focus is set. The standalone routines follow in the
            // order NotModal, then Modal.
            getEqualNoModal( ) ;
            // The initial focus always goes to the ParNomRepo edit control, whatever the current
            // mode.
            GX_FocusControl = edtParNomRepo_Internalname;
            this.AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }

        /// <summary>
        /// Each of these four predicates compares Gx_mode to a single code. The codes "INS", "DLT",
        /// "UPD" and "DSP" all differ, so at most one predicate is true at a time, and all four are
        /// false for any other mode string.
        /// </summary>
        protected bool IsIns( )
        {
            return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
         }

        /// <summary>
        /// This is true only when the mode string matches "DLT".
        /// </summary>
        protected bool IsDlt( )
        {
            return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
         }

        /// <summary>
        /// This is true only when the mode string matches "UPD".
        /// </summary>
        protected bool IsUpd( )
         {
            return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
         }

        /// <summary>
        /// This is true only when the mode string matches "DSP".
        /// </summary>
        protected bool IsDsp( )
         {
            return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
         }
    }

}
