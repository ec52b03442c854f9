/*
 * Validates the TidCod field on a server round trip and sends the resulting form state back to the
 * client. Valid_Tidcod copies each combo's current selection into its attribute and runs the
 * screen-loading and drawing steps. It then limits each non-empty combo's value through
 * getValidValue and echoes every attribute, its Z and O copies, and three button Enabled flags to
 * the client. It ends with SendCloseFormHiddens. IsSpaSupported tells the GXDataArea base that
 * this form does not run as a single-page application.
 */
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class tmit010 : GXDataArea
   {
      /// <summary>
      /// Runs in a fixed order: read the controls, load and draw the screen, check the combo values
      /// against their item lists, then send the outputs. The check comes after AfterKeyLoadScreen,
      /// Draw and dynload_actions, so it tests each value against the item lists as they stand once
      /// those calls have run.
      /// </summary>
      public void Valid_Tidcod( )
      {
         // n1103TidInd3 and, further down, n1TidCod and n1107TidNroDocu are cleared even though
         // this method never reads their attributes from a control.
         n1103TidInd3 = false;
         // The two AV values are read from their combos here, but the output section below never
         // sends them back.
         AV20TidIndExibirUrl = cmbavTidindexibirurl.CurrentValue;
         AV21TidTipColunaChamada = cmbavTidtipcolunachamada.CurrentValue;
         n1TidCod = false;
         // Each pair copies the control's CurrentValue into its A attribute and writes that same
         // value straight back. Attribute and control therefore hold equal values before the
         // loading calls run.
         A946TidIndNroT = cmbTidIndNroT.CurrentValue;
         cmbTidIndNroT.CurrentValue = A946TidIndNroT;
         A950TidTipExte = cmbTidTipExte.CurrentValue;
         cmbTidTipExte.CurrentValue = A950TidTipExte;
         A941TidCodNive = cmbTidCodNive.CurrentValue;
         cmbTidCodNive.CurrentValue = A941TidCodNive;
         A945TidIndModo = cmbTidIndModo.CurrentValue;
         cmbTidIndModo.CurrentValue = A945TidIndModo;
         A947TidIndRecu = cmbTidIndRecu.CurrentValue;
         cmbTidIndRecu.CurrentValue = A947TidIndRecu;
         A943TidIndAnot = cmbTidIndAnot.CurrentValue;
         cmbTidIndAnot.CurrentValue = A943TidIndAnot;
         A936TidCampo1L = cmbTidCampo1L.CurrentValue;
         cmbTidCampo1L.CurrentValue = A936TidCampo1L;
         // The n flag is cleared both before and after the assignment, so it ends up false
         // whatever the combo held. TidInd1 and TidInd2 below follow the same pattern.
         n1100TidTipAcer = false;
         A1100TidTipAcer = cmbTidTipAcer.CurrentValue;
         n1100TidTipAcer = false;
         cmbTidTipAcer.CurrentValue = A1100TidTipAcer;
         n1101TidInd1 = false;
         A1101TidInd1 = cmbTidInd1.CurrentValue;
         n1101TidInd1 = false;
         cmbTidInd1.CurrentValue = A1101TidInd1;
         n1102TidInd2 = false;
         A1102TidInd2 = cmbTidInd2.CurrentValue;
         n1102TidInd2 = false;
         cmbTidInd2.CurrentValue = A1102TidInd2;
         n1107TidNroDocu = false;
         A1196TidIndExig = cmbTidIndExig.CurrentValue;
         cmbTidIndExig.CurrentValue = A1196TidIndExig;
         A940TidCodMate = cmbTidCodMate.CurrentValue;
         cmbTidCodMate.CurrentValue = A940TidCodMate;
         // Sets context.wbHandled to 1 before the screen is loaded and drawn.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // The check runs only when the combo has items. With an empty list the attribute keeps
         // the raw value read above. Otherwise the attribute becomes whatever getValidValue
         // returns for it, and the control is set to match.
         if ( cmbTidIndNroT.ItemCount > 0 )
         {
            A946TidIndNroT = cmbTidIndNroT.getValidValue(A946TidIndNroT);
            cmbTidIndNroT.CurrentValue = A946TidIndNroT;
         }
         if ( cmbTidCampo1L.ItemCount > 0 )
         {
            A936TidCampo1L = cmbTidCampo1L.getValidValue(A936TidCampo1L);
            cmbTidCampo1L.CurrentValue = A936TidCampo1L;
         }
         if ( cmbTidCodNive.ItemCount > 0 )
         {
            A941TidCodNive = cmbTidCodNive.getValidValue(A941TidCodNive);
            cmbTidCodNive.CurrentValue = A941TidCodNive;
         }
         if ( cmbTidCodMate.ItemCount > 0 )
         {
            A940TidCodMate = cmbTidCodMate.getValidValue(A940TidCodMate);
            cmbTidCodMate.CurrentValue = A940TidCodMate;
         }
         if ( cmbTidIndModo.ItemCount > 0 )
         {
            A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo);
            cmbTidIndModo.CurrentValue = A945TidIndModo;
         }
         if ( cmbTidTipExte.ItemCount > 0 )
         {
            A950TidTipExte = cmbTidTipExte.getValidValue(A950TidTipExte);
            cmbTidTipExte.CurrentValue = A950TidTipExte;
         }
         if ( cmbTidIndRecu.ItemCount > 0 )
         {
            A947TidIndRecu = cmbTidIndRecu.getValidValue(A947TidIndRecu);
            cmbTidIndRecu.CurrentValue = A947TidIndRecu;
         }
         if ( cmbTidIndAnot.ItemCount > 0 )
         {
            A943TidIndAnot = cmbTidIndAnot.getValidValue(A943TidIndAnot);
            cmbTidIndAnot.CurrentValue = A943TidIndAnot;
         }
         if ( cmbTidTipAcer.ItemCount > 0 )
         {
            // For the three combos that have an n flag, the flag is cleared again after the check,
            // so the attribute never goes out flagged.
            A1100TidTipAcer = cmbTidTipAcer.getValidValue(A1100TidTipAcer);
            n1100TidTipAcer = false;
            cmbTidTipAcer.CurrentValue = A1100TidTipAcer;
         }
         if ( cmbTidInd1.ItemCount > 0 )
         {
            A1101TidInd1 = cmbTidInd1.getValidValue(A1101TidInd1);
            n1101TidInd1 = false;
            cmbTidInd1.CurrentValue = A1101TidInd1;
         }
         if ( cmbTidInd2.ItemCount > 0 )
         {
            A1102TidInd2 = cmbTidInd2.getValidValue(A1102TidInd2);
            n1102TidInd2 = false;
            cmbTidInd2.CurrentValue = A1102TidInd2;
         }
         if ( cmbTidIndExig.ItemCount > 0 )
         {
            A1196TidIndExig = cmbTidIndExig.getValidValue(A1196TidIndExig);
            cmbTidIndExig.CurrentValue = A1196TidIndExig;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A942TidDes", StringUtil.RTrim( A942TidDes));
         AssignAttri("", false, "A944TidIndForm", StringUtil.RTrim( A944TidIndForm));
         // Every combo-backed attribute goes out in three steps: the right-trimmed value, the
         // control's CurrentValue set to that same trimmed text, and the control's Values property
         // re-sent through ToJavascriptSource. The client's item list and selection therefore
         // arrive together.
         AssignAttri("", false, "A946TidIndNroT", StringUtil.RTrim( A946TidIndNroT));
         cmbTidIndNroT.CurrentValue = StringUtil.RTrim( A946TidIndNroT);
         AssignProp("", false, cmbTidIndNroT_Internalname, "Values", cmbTidIndNroT.ToJavascriptSource(), true);
         // Decimal attributes are formatted by NToC with a total length, a number of decimals and
         // "." as the decimal point, then left-trimmed to drop the padding. With 12 and 2, a value
         // of 1234.5 would be sent as 1234.50.
         AssignAttri("", false, "A953TidValDiaA", StringUtil.LTrim( StringUtil.NToC( A953TidValDiaA, 12, 2, ".", "")));
         // Integer attributes are cast to decimal for NToC and use 0 decimals. A3 width fits up to
         // three digits, so 45 goes out as 45.
         AssignAttri("", false, "A948TidQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(A948TidQtdDias), 3, 0, ".", "")));
         AssignAttri("", false, "A936TidCampo1L", StringUtil.RTrim( A936TidCampo1L));
         cmbTidCampo1L.CurrentValue = StringUtil.RTrim( A936TidCampo1L);
         AssignProp("", false, cmbTidCampo1L_Internalname, "Values", cmbTidCampo1L.ToJavascriptSource(), true);
         AssignAttri("", false, "A939TidCodDici", StringUtil.RTrim( A939TidCodDici));
         AssignAttri("", false, "A952TidValConf", StringUtil.RTrim( A952TidValConf));
         AssignAttri("", false, "A941TidCodNive", StringUtil.RTrim( A941TidCodNive));
         cmbTidCodNive.CurrentValue = StringUtil.RTrim( A941TidCodNive);
         AssignProp("", false, cmbTidCodNive_Internalname, "Values", cmbTidCodNive.ToJavascriptSource(), true);
         AssignAttri("", false, "A940TidCodMate", StringUtil.RTrim( A940TidCodMate));
         cmbTidCodMate.CurrentValue = StringUtil.RTrim( A940TidCodMate);
         AssignProp("", false, cmbTidCodMate_Internalname, "Values", cmbTidCodMate.ToJavascriptSource(), true);
         AssignAttri("", false, "A945TidIndModo", StringUtil.RTrim( A945TidIndModo));
         cmbTidIndModo.CurrentValue = StringUtil.RTrim( A945TidIndModo);
         AssignProp("", false, cmbTidIndModo_Internalname, "Values", cmbTidIndModo.ToJavascriptSource(), true);
         AssignAttri("", false, "A950TidTipExte", StringUtil.RTrim( A950TidTipExte));
         cmbTidTipExte.CurrentValue = StringUtil.RTrim( A950TidTipExte);
         AssignProp("", false, cmbTidTipExte_Internalname, "Values", cmbTidTipExte.ToJavascriptSource(), true);
         AssignAttri("", false, "A951TidTxtEtqL", StringUtil.RTrim( A951TidTxtEtqL));
         AssignAttri("", false, "A937TidCampo2L", StringUtil.RTrim( A937TidCampo2L));
         AssignAttri("", false, "A947TidIndRecu", StringUtil.RTrim( A947TidIndRecu));
         cmbTidIndRecu.CurrentValue = StringUtil.RTrim( A947TidIndRecu);
         AssignProp("", false, cmbTidIndRecu_Internalname, "Values", cmbTidIndRecu.ToJavascriptSource(), true);
         AssignAttri("", false, "A943TidIndAnot", StringUtil.RTrim( A943TidIndAnot));
         cmbTidIndAnot.CurrentValue = StringUtil.RTrim( A943TidIndAnot);
         AssignProp("", false, cmbTidIndAnot_Internalname, "Values", cmbTidIndAnot.ToJavascriptSource(), true);
         AssignAttri("", false, "A938TidCodArti", StringUtil.RTrim( A938TidCodArti));
         AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(A949TidQtdRese), 3, 0, ".", "")));
         // TidValHora uses a length of 11 rather than the 12 used for TidValDiaA, with the same
         // two decimals.
         AssignAttri("", false, "A954TidValHora", StringUtil.LTrim( StringUtil.NToC( A954TidValHora, 11, 2, ".", "")));
         AssignAttri("", false, "A1100TidTipAcer", StringUtil.RTrim( A1100TidTipAcer));
         cmbTidTipAcer.CurrentValue = StringUtil.RTrim( A1100TidTipAcer);
         AssignProp("", false, cmbTidTipAcer_Internalname, "Values", cmbTidTipAcer.ToJavascriptSource(), true);
         AssignAttri("", false, "A1101TidInd1", StringUtil.RTrim( A1101TidInd1));
         cmbTidInd1.CurrentValue = StringUtil.RTrim( A1101TidInd1);
         AssignProp("", false, cmbTidInd1_Internalname, "Values", cmbTidInd1.ToJavascriptSource(), true);
         AssignAttri("", false, "A1102TidInd2", StringUtil.RTrim( A1102TidInd2));
         cmbTidInd2.CurrentValue = StringUtil.RTrim( A1102TidInd2);
         AssignProp("", false, cmbTidInd2_Internalname, "Values", cmbTidInd2.ToJavascriptSource(), true);
         AssignAttri("", false, "A1103TidInd3", StringUtil.RTrim( A1103TidInd3));
         // TidNroDocu is sent with a length of 7 and no decimals, although its n flag was the only
         // thing this method set for it.
         AssignAttri("", false, "A1107TidNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1107TidNroDocu), 7, 0, ".", "")));
         AssignAttri("", false, "A1196TidIndExig", StringUtil.RTrim( A1196TidIndExig));
         cmbTidIndExig.CurrentValue = StringUtil.RTrim( A1196TidIndExig);
         AssignProp("", false, cmbTidIndExig_Internalname, "Values", cmbTidIndExig.ToJavascriptSource(), true);
         AssignAttri("", false, "A1304TidInd4", StringUtil.RTrim( A1304TidInd4));
         AssignAttri("", false, "A1305TidInd5", StringUtil.RTrim( A1305TidInd5));
         // Gx_mode goes out with the attributes, so the client receives the current mode alongside
         // the values it governs.
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z values are written as hidden form fields with gx_hidden_field rather than through
         // AssignAttri. They use the same lengths, decimals and "." separator as the matching A
         // values above.
         GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
         GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
         GxWebStd.gx_hidden_field( context, "Z944TidIndForm", StringUtil.RTrim( Z944TidIndForm));
         GxWebStd.gx_hidden_field( context, "Z946TidIndNroT", StringUtil.RTrim( Z946TidIndNroT));
         GxWebStd.gx_hidden_field( context, "Z953TidValDiaA", StringUtil.LTrim( StringUtil.NToC( Z953TidValDiaA, 12, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z948TidQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z948TidQtdDias), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z936TidCampo1L", StringUtil.RTrim( Z936TidCampo1L));
         GxWebStd.gx_hidden_field( context, "Z939TidCodDici", StringUtil.RTrim( Z939TidCodDici));
         GxWebStd.gx_hidden_field( context, "Z952TidValConf", StringUtil.RTrim( Z952TidValConf));
         GxWebStd.gx_hidden_field( context, "Z941TidCodNive", StringUtil.RTrim( Z941TidCodNive));
         GxWebStd.gx_hidden_field( context, "Z940TidCodMate", StringUtil.RTrim( Z940TidCodMate));
         GxWebStd.gx_hidden_field( context, "Z945TidIndModo", StringUtil.RTrim( Z945TidIndModo));
         GxWebStd.gx_hidden_field( context, "Z950TidTipExte", StringUtil.RTrim( Z950TidTipExte));
         GxWebStd.gx_hidden_field( context, "Z951TidTxtEtqL", StringUtil.RTrim( Z951TidTxtEtqL));
         GxWebStd.gx_hidden_field( context, "Z937TidCampo2L", StringUtil.RTrim( Z937TidCampo2L));
         GxWebStd.gx_hidden_field( context, "Z947TidIndRecu", StringUtil.RTrim( Z947TidIndRecu));
         GxWebStd.gx_hidden_field( context, "Z943TidIndAnot", StringUtil.RTrim( Z943TidIndAnot));
         GxWebStd.gx_hidden_field( context, "Z938TidCodArti", StringUtil.RTrim( Z938TidCodArti));
         GxWebStd.gx_hidden_field( context, "Z949TidQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z949TidQtdRese), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z954TidValHora", StringUtil.LTrim( StringUtil.NToC( Z954TidValHora, 11, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1100TidTipAcer", StringUtil.RTrim( Z1100TidTipAcer));
         GxWebStd.gx_hidden_field( context, "Z1101TidInd1", StringUtil.RTrim( Z1101TidInd1));
         GxWebStd.gx_hidden_field( context, "Z1102TidInd2", StringUtil.RTrim( Z1102TidInd2));
         GxWebStd.gx_hidden_field( context, "Z1103TidInd3", StringUtil.RTrim( Z1103TidInd3));
         // As with its A value, Z1107TidNroDocu uses a length of 7 and 0 decimals.
         GxWebStd.gx_hidden_field( context, "Z1107TidNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1107TidNroDocu), 7, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1196TidIndExig", StringUtil.RTrim( Z1196TidIndExig));
         GxWebStd.gx_hidden_field( context, "Z1304TidInd4", StringUtil.RTrim( Z1304TidInd4));
         GxWebStd.gx_hidden_field( context, "Z1305TidInd5", StringUtil.RTrim( Z1305TidInd5));
         // The O values are sent through AssignAttri like the A values, but only a subset of the
         // fields has an O copy here.
         AssignAttri("", false, "O942TidDes", StringUtil.RTrim( O942TidDes));
         // The numeric O values pass "," as the NToC decimal-point argument, whereas the A and Z
         // values pass ".". Code that reads these values on the client must expect that separator.
         AssignAttri("", false, "O953TidValDiaA", StringUtil.LTrim( StringUtil.NToC( O953TidValDiaA, 12, 2, ",", "")));
         AssignAttri("", false, "O954TidValHora", StringUtil.LTrim( StringUtil.NToC( O954TidValHora, 11, 2, ",", "")));
         AssignAttri("", false, "O945TidIndModo", StringUtil.RTrim( O945TidIndModo));
         AssignAttri("", false, "O946TidIndNroT", StringUtil.RTrim( O946TidIndNroT));
         AssignAttri("", false, "O1100TidTipAcer", StringUtil.RTrim( O1100TidTipAcer));
         // The integer O values also pass "," but have no decimals, so the separator never shows.
         // With a length of 3, 12 would go out as 12.
         AssignAttri("", false, "O949TidQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(O949TidQtdRese), 3, 0, ",", "")));
         AssignAttri("", false, "O1101TidInd1", StringUtil.RTrim( O1101TidInd1));
         AssignAttri("", false, "O950TidTipExte", StringUtil.RTrim( O950TidTipExte));
         AssignAttri("", false, "O951TidTxtEtqL", StringUtil.RTrim( O951TidTxtEtqL));
         AssignAttri("", false, "O943TidIndAnot", StringUtil.RTrim( O943TidIndAnot));
         AssignAttri("", false, "O1107TidNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1107TidNroDocu), 7, 0, ",", "")));
         AssignAttri("", false, "O944TidIndForm", StringUtil.RTrim( O944TidIndForm));
         AssignAttri("", false, "O939TidCodDici", StringUtil.RTrim( O939TidCodDici));
         AssignAttri("", false, "O938TidCodArti", StringUtil.RTrim( O938TidCodArti));
         AssignAttri("", false, "O941TidCodNive", StringUtil.RTrim( O941TidCodNive));
         AssignAttri("", false, "O940TidCodMate", StringUtil.RTrim( O940TidCodMate));
         AssignAttri("", false, "O936TidCampo1L", StringUtil.RTrim( O936TidCampo1L));
         AssignAttri("", false, "O1102TidInd2", StringUtil.RTrim( O1102TidInd2));
         // Each button's Enabled value is an integer converted by LTrimStr with a length of 5 and
         // no decimals, so a value of 1 goes out as 1. The same rule applies to the delete button
         // and button 15 below.
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttBotaodelete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaodelete_Enabled), 5, 0), true);
         AssignProp("", false, bttButton15_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton15_Enabled), 5, 0), true);
         // SendCloseFormHiddens runs last, after every attribute, property and hidden field for
         // this response has been queued.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Overrides the base class so that this form reports no single-page-application support.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }
   }

}
