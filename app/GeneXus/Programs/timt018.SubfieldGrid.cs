/*
 * Builds and sends one row of the Grid2 subfile, the row being the one whose index is held in
 * nGXsfl_88_idx and whose name suffix is in sGXsfl_88_idx. SendRow36107 first picks the row's CSS
 * class and background from the grid's back-colour style. It then adds the cells in column order:
 * an image link, sequence number, code, name, several combo boxes, a help-text edit and an order
 * number. Empty combo values get defaults along the way. While the row is marked as being sent to
 * the Ajax context, it writes hidden fields for the previous (Z) values, the record-state flags
 * and each cell's Enabled/Visible state, and it finally appends the row to Grid2Container. All
 * inputs and outputs are fields of the partial class, so the caller must set the row index and the
 * A/Z/AV values before each call.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class timt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders the current row from the class fields; the caller is expected to advance
      /// nGXsfl_88_idx and sGXsfl_88_idx and load the row's A/Z values before each call, since
      /// every control name and hidden field here is suffixed with sGXsfl_88_idx.
      /// </summary>
      protected void SendRow36107( )
      {
         // A fresh GXWebRow per call; all cells below are added to it, and it is only attached to
         // the grid at the end of the method.
         Grid2Row = GXWebRow.GetNew(context);
         // Only the style values 0 to 3 are handled; any other value leaves subGrid2_Backstyle,
         // subGrid2_Backcolor and subGrid2_Linesclass as the previous row left them.
         if ( subGrid2_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid2_Backstyle = 0;
            // The lines class is only overwritten when a base class exists; with an empty
            // subGrid2_Class the previous row's subGrid2_Linesclass is kept as is.
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
         }
         else if ( subGrid2_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid2_Backstyle = 0;
            // Uniform style paints every row with the grid-wide colour in subGrid2_Allbackcolor.
            subGrid2_Backcolor = subGrid2_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Uniform";
            }
         }
         else if ( subGrid2_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid2_Backstyle = 1;
            // Header style always uses the "Odd" suffix and a zero colour, so every row looks the
            // same.
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
            subGrid2_Backcolor = 0;
         }
         else if ( subGrid2_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid2_Backstyle = 1;
            // Report style alternates on the row index parity, for example index 4 gives
            // class+"Even" and index 5 gives class+"Odd"; both branches set the colour to 0, so
            // only the class differs between rows.
            if ( ((int)((nGXsfl_88_idx) % (2))) == 0 )
            {
               subGrid2_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Even";
               }
            }
            else
            {
               subGrid2_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Odd";
               }
            }
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'',88)\"";
         /* Static Bitmap Variable */
         ClassString = "Image";
         // StyleString and ClassString are shared scratch fields reused by the bitmap cell that
         // follows.
         StyleString = "";
         // The flag is false only when AV22LinkInstrucoes is blank and AV30Linkinstrucoes_GXI is
         // not; both blank, or a non-blank AV22LinkInstrucoes, give true. The flag is passed into
         // the bitmap cell below.
         AV22LinkInstrucoes_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV22LinkInstrucoes)) && String.IsNullOrEmpty(StringUtil.RTrim( AV30Linkinstrucoes_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV22LinkInstrucoes)));
         // A non-blank AV22LinkInstrucoes wins and is turned into a relative URL; otherwise the
         // GXI value is used unchanged, so an empty image URL results when both are blank.
         sImgUrl = String.IsNullOrEmpty(StringUtil.RTrim( AV22LinkInstrucoes)) ? AV30Linkinstrucoes_GXI : context.PathToRelativeUrl( AV22LinkInstrucoes);
         // The click handler text embeds sGXsfl_88_idx after the event name, so the 'EDITAR
         // SUBCAMPO' event can tell which row was clicked; TempTags adds the onfocus hook naming
         // grid 88.
         Grid2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavLinkinstrucoes_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),edtavLinkinstrucoes_Visible,edtavLinkinstrucoes_Enabled,(String)"",(String)"Editar parâmetros do subcampo ou incluir novo subcampo",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,(String)edtavLinkinstrucoes_Jsonclick,"'',false,'"+"E\\'EDITAR SUBCAMPO\\'."+sGXsfl_88_idx+"'",StyleString,ClassString,"","","","",""+TempTags,"","",(short)1,(bool)AV22LinkInstrucoes_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The sequence number goes out twice: as a plain 3-digit NToC string and as a
         // "ZZ9"-formatted display string. The display string is left-trimmed only when the field
         // is enabled, so a read-only cell keeps the picture's leading padding.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDisNroSequ_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A202DisNroSequ), 3, 0, ",", "")),((edtDisNroSequ_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A202DisNroSequ), "ZZ9")) : context.localUtil.Format( (decimal)(A202DisNroSequ), "ZZ9")),"","'',false,''","","","","",edtDisNroSequ_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtDisNroSequ_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)88,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         ROClassString = "Attribute";
         // Code and name are right-trimmed before rendering; the 1 and 75 in the argument list sit
         // where the number cells pass 3, matching each field's displayed length.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDisCodSubc_Internalname,StringUtil.RTrim( A203DisCodSubc),"","","'',false,''","","","","",edtDisCodSubc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtDisCodSubc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)88,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         ROClassString = "Attribute";
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDisNomSubc_Internalname,StringUtil.RTrim( A479DisNomSubc),"","","'',false,''","","","","",edtDisNomSubc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtDisNomSubc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)75,(short)0,(short)0,(short)88,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         // This combo and cmbDisIndRecu are only filled when they have no items yet and the
         // request is an Ajax call; on a full render they keep whatever items they already hold.
         if ( ( cmbDisIndAtiv.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // The control is renamed with the row suffix, so one combo object serves every row
            // under per-row names such as DISINDATIV_ plus the suffix.
            GXCCtl = "DISINDATIV_" + sGXsfl_88_idx;
            cmbDisIndAtiv.Name = GXCCtl;
            cmbDisIndAtiv.WebTags = "";
            cmbDisIndAtiv.addItem("S", "Sim", 0);
            cmbDisIndAtiv.addItem("N", "Não", 0);
            cmbDisIndAtiv.addItem("O", "Obsoleto", 0);
            if ( cmbDisIndAtiv.ItemCount > 0 )
            {
               // Passing the value through getValidValue ties A475DisIndAtiv to the item list just
               // loaded before it is rendered.
               A475DisIndAtiv = cmbDisIndAtiv.getValidValue(A475DisIndAtiv);
            }
         }
         /* Subfile cell */
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndAtiv,(String)cmbDisIndAtiv_Internalname,StringUtil.RTrim( A475DisIndAtiv),(short)1,(String)cmbDisIndAtiv_Jsonclick,(short)0,"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbDisIndAtiv.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)true});
         // CurrentValue is set after the cell is added, and then AssignProp pushes the item list
         // as the "Values" property to the client; the last argument is false while the grid is
         // refreshing.
         cmbDisIndAtiv.CurrentValue = StringUtil.RTrim( A475DisIndAtiv);
         AssignProp("", false, cmbDisIndAtiv_Internalname, "Values", cmbDisIndAtiv.ToJavascriptSource(), !bGXsfl_88_Refreshing);
         /* Subfile cell */
         ROClassString = "Attribute";
         // The help-text cell is the only edit that names a client-side handler, e1636106_client,
         // in its event argument.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrddscajuda_Internalname,StringUtil.RTrim( AV26GrdDscAjuda),"","","'',false,'e1636106_client'","","","Inserir ajuda no campo","",edtavGrddscajuda_Jsonclick,(short)7,"Attribute","",ROClassString,"","",(short)-1,(int)edtavGrddscajuda_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)88,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         // Same lazy, Ajax-only filling as the activity combo, with just the Sim/Não pair.
         if ( ( cmbDisIndRecu.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "DISINDRECU_" + sGXsfl_88_idx;
            cmbDisIndRecu.Name = GXCCtl;
            cmbDisIndRecu.WebTags = "";
            cmbDisIndRecu.addItem("S", "Sim", 0);
            cmbDisIndRecu.addItem("N", "Não", 0);
            if ( cmbDisIndRecu.ItemCount > 0 )
            {
               A476DisIndRecu = cmbDisIndRecu.getValidValue(A476DisIndRecu);
            }
         }
         /* Subfile cell */
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndRecu,(String)cmbDisIndRecu_Internalname,StringUtil.RTrim( A476DisIndRecu),(short)1,(String)cmbDisIndRecu_Jsonclick,(short)0,"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbDisIndRecu.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)true});
         cmbDisIndRecu.CurrentValue = StringUtil.RTrim( A476DisIndRecu);
         AssignProp("", false, cmbDisIndRecu_Internalname, "Values", cmbDisIndRecu.ToJavascriptSource(), !bGXsfl_88_Refreshing);
         // From here on, every combo is renamed and given its items on each call, with no check on
         // ItemCount or Ajax mode.
         GXCCtl = "DISINDREST_" + sGXsfl_88_idx;
         cmbDisIndRest.Name = GXCCtl;
         cmbDisIndRest.WebTags = "";
         cmbDisIndRest.addItem("S", "Sim", 0);
         cmbDisIndRest.addItem("N", "Não", 0);
         if ( cmbDisIndRest.ItemCount > 0 )
         {
            // A blank value defaults to "N" before rendering, so the combo always shows a real
            // option; this changes A477DisIndRest itself, not just the display.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A477DisIndRest)) )
            {
               A477DisIndRest = "N";
            }
         }
         /* Subfile cell */
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndRest,(String)cmbDisIndRest_Internalname,StringUtil.RTrim( A477DisIndRest),(short)1,(String)cmbDisIndRest_Jsonclick,(short)0,"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbDisIndRest.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)true});
         cmbDisIndRest.CurrentValue = StringUtil.RTrim( A477DisIndRest);
         AssignProp("", false, cmbDisIndRest_Internalname, "Values", cmbDisIndRest.ToJavascriptSource(), !bGXsfl_88_Refreshing);
         GXCCtl = "DISINDOBRI_" + sGXsfl_88_idx;
         cmbDisIndObri.Name = GXCCtl;
         cmbDisIndObri.WebTags = "";
         cmbDisIndObri.addItem("S", "Sim", 0);
         cmbDisIndObri.addItem("N", "Não", 0);
         if ( cmbDisIndObri.ItemCount > 0 )
         {
            // Besides defaulting to "N", the null indicator n205DisIndObri is cleared so the
            // defaulted value is treated as present rather than null.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A205DisIndObri)) )
            {
               A205DisIndObri = "N";
               n205DisIndObri = false;
            }
         }
         /* Subfile cell */
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndObri,(String)cmbDisIndObri_Internalname,StringUtil.RTrim( A205DisIndObri),(short)1,(String)cmbDisIndObri_Jsonclick,(short)0,"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbDisIndObri.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)true});
         cmbDisIndObri.CurrentValue = StringUtil.RTrim( A205DisIndObri);
         AssignProp("", false, cmbDisIndObri_Internalname, "Values", cmbDisIndObri.ToJavascriptSource(), !bGXsfl_88_Refreshing);
         GXCCtl = "DISINDSUBC_" + sGXsfl_88_idx;
         cmbDisIndSubc.Name = GXCCtl;
         cmbDisIndSubc.WebTags = "";
         // The stored codes here are "R" and "NR" rather than "S"/"N", even though the labels are
         // the same Sim/Não pair.
         cmbDisIndSubc.addItem("R", "Sim", 0);
         cmbDisIndSubc.addItem("NR", "Não", 0);
         if ( cmbDisIndSubc.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A478DisIndSubc)) )
            {
               // A blank value defaults to "NR", the code shown as "Não".
               A478DisIndSubc = "NR";
            }
         }
         /* Subfile cell */
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndSubc,(String)cmbDisIndSubc_Internalname,StringUtil.RTrim( A478DisIndSubc),(short)1,(String)cmbDisIndSubc_Jsonclick,(short)0,"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbDisIndSubc.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)true});
         cmbDisIndSubc.CurrentValue = StringUtil.RTrim( A478DisIndSubc);
         AssignProp("", false, cmbDisIndSubc_Internalname, "Values", cmbDisIndSubc.ToJavascriptSource(), !bGXsfl_88_Refreshing);
         /* Subfile cell */
         ROClassString = "Attribute";
         // The order number is rendered like the sequence number: a 3-digit NToC value plus a
         // "ZZ9" display string, left-trimmed only when enabled.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDisNroOrde_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A480DisNroOrde), 3, 0, ",", "")),((edtDisNroOrde_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A480DisNroOrde), "ZZ9")) : context.localUtil.Format( (decimal)(A480DisNroOrde), "ZZ9")),"","'',false,''","","","","",edtDisNroOrde_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtDisNroOrde_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)88,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         GXCCtl = "DISTIPENTI_" + sGXsfl_88_idx;
         cmbDisTipEnti.Name = GXCCtl;
         cmbDisTipEnti.WebTags = "";
         // Items are added in this order, and the code values are what is stored in
         // A204DisTipEnti; the first item "NU" is also the default applied below.
         cmbDisTipEnti.addItem("NU", "Digitação", 0);
         cmbDisTipEnti.addItem("AT", "Autoridade", 0);
         cmbDisTipEnti.addItem("AU", "Autor", 0);
         cmbDisTipEnti.addItem("ED", "Editora", 0);
         cmbDisTipEnti.addItem("FU", "Função", 0);
         cmbDisTipEnti.addItem("ID", "Idioma", 0);
         cmbDisTipEnti.addItem("LP", "Local publicação", 0);
         cmbDisTipEnti.addItem("PC", "Palavra-chave", 0);
         cmbDisTipEnti.addItem("PE", "Periódico", 0);
         cmbDisTipEnti.addItem("AR", "Agrupar reserva", 0);
         cmbDisTipEnti.addItem("ES", "Estendido", 0);
         cmbDisTipEnti.addItem("T1", "Tab.complementar 1", 0);
         cmbDisTipEnti.addItem("T2", "Tab.complementar 2", 0);
         cmbDisTipEnti.addItem("T3", "Tab.complementar 3", 0);
         cmbDisTipEnti.addItem("T4", "Tab.complementar 4", 0);
         cmbDisTipEnti.addItem("T5", "Tab.complementar 5", 0);
         cmbDisTipEnti.addItem("T6", "Tab.complementar 6", 0);
         cmbDisTipEnti.addItem("T7", "Tab.complementar 7", 0);
         cmbDisTipEnti.addItem("T8", "Tab.complementar 8", 0);
         cmbDisTipEnti.addItem("T9", "Tab.complementar 9", 0);
         cmbDisTipEnti.addItem("TA", "Tab.complementar A", 0);
         cmbDisTipEnti.addItem("TB", "Tab.complementar B", 0);
         cmbDisTipEnti.addItem("TC", "Tab.complementar C", 0);
         cmbDisTipEnti.addItem("TE", "Tab.complementar E", 0);
         cmbDisTipEnti.addItem("TF", "Tab.complementar F", 0);
         cmbDisTipEnti.addItem("DC", "Documento", 0);
         if ( cmbDisTipEnti.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A204DisTipEnti)) )
            {
               // A blank entity type falls back to "NU", the "Digitação" option.
               A204DisTipEnti = "NU";
            }
         }
         /* Subfile cell */
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisTipEnti,(String)cmbDisTipEnti_Internalname,StringUtil.RTrim( A204DisTipEnti),(short)1,(String)cmbDisTipEnti_Jsonclick,(short)0,"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbDisTipEnti.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)true});
         cmbDisTipEnti.CurrentValue = StringUtil.RTrim( A204DisTipEnti);
         AssignProp("", false, cmbDisTipEnti_Internalname, "Values", cmbDisTipEnti.ToJavascriptSource(), !bGXsfl_88_Refreshing);
         GXCCtl = "DISTIPENTR_" + sGXsfl_88_idx;
         cmbDisTipEntr.Name = GXCCtl;
         cmbDisTipEntr.WebTags = "";
         cmbDisTipEntr.addItem("M", "Manual", 0);
         cmbDisTipEntr.addItem("C", "Categorizada", 0);
         cmbDisTipEntr.addItem("S", "Sequência hexadecimal", 0);
         if ( cmbDisTipEntr.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A481DisTipEntr)) )
            {
               // A blank entry type falls back to "M", the "Manual" option.
               A481DisTipEntr = "M";
            }
         }
         /* Subfile cell */
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisTipEntr,(String)cmbDisTipEntr_Internalname,StringUtil.RTrim( A481DisTipEntr),(short)1,(String)cmbDisTipEntr_Jsonclick,(short)0,"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbDisTipEntr.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)true});
         cmbDisTipEntr.CurrentValue = StringUtil.RTrim( A481DisTipEntr);
         AssignProp("", false, cmbDisTipEntr_Internalname, "Values", cmbDisTipEntr.ToJavascriptSource(), !bGXsfl_88_Refreshing);
         // Marks Grid2Row as the row being sent; the hidden fields written up to the matching call
         // with null are emitted while this row is marked.
         context.httpAjaxContext.ajax_sending_grid_row(Grid2Row);
         // Integrity hashes for the row are emitted before the row's hidden values.
         send_integrity_lvl_hashes36107( ) ;
         // Each Z value is written to a hidden field named after its attribute plus the row
         // suffix, carrying the row's previous values with the page; numeric ones use NToC with 3
         // digits and "," as the decimal separator.
         GXCCtl = "Z202DisNroSequ_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z202DisNroSequ), 3, 0, ",", "")));
         GXCCtl = "Z478DisIndSubc_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z478DisIndSubc));
         GXCCtl = "Z205DisIndObri_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z205DisIndObri));
         GXCCtl = "Z477DisIndRest_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z477DisIndRest));
         GXCCtl = "Z204DisTipEnti_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z204DisTipEnti));
         GXCCtl = "Z481DisTipEntr_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z481DisTipEntr));
         GXCCtl = "Z475DisIndAtiv_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z475DisIndAtiv));
         GXCCtl = "Z479DisNomSubc_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z479DisNomSubc));
         GXCCtl = "Z203DisCodSubc_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z203DisCodSubc));
         // Several of these Z fields, such as DisValMasc, DisCampo1L, DisTipVali and the DisInd1
         // to DisInd3 indicators, have no visible cell in this row and only travel as hidden
         // values.
         GXCCtl = "Z482DisValMasc_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z482DisValMasc));
         GXCCtl = "Z476DisIndRecu_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z476DisIndRecu));
         GXCCtl = "Z474DisCampo1L_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z474DisCampo1L));
         GXCCtl = "Z480DisNroOrde_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z480DisNroOrde), 3, 0, ",", "")));
         GXCCtl = "Z1120DisTipVali_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1120DisTipVali));
         GXCCtl = "Z1227DisInd1_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1227DisInd1));
         GXCCtl = "Z1228DisInd2_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1228DisInd2));
         GXCCtl = "Z1229DisInd3_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1229DisInd3));
         GXCCtl = "Z1230DisDscAjud_" + sGXsfl_88_idx;
         // DisDscAjud and DisValPadr are written without RTrim, unlike the other character Z
         // fields, so any trailing blanks are kept.
         GxWebStd.gx_hidden_field( context, GXCCtl, Z1230DisDscAjud);
         GXCCtl = "Z1231DisValPadr_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z1231DisValPadr);
         GXCCtl = "Z1306DisIndUnic_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1306DisIndUnic));
         // The three record-state flags (deleted, exists, modified) for this row go out as 4-digit
         // numbers under names suffixed with the row index.
         GXCCtl = "nRcdDeleted_107_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_107), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_107_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_107), 4, 0, ",", "")));
         GXCCtl = "nIsMod_107_" + sGXsfl_88_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_107), 4, 0, ",", "")));
         // Each cell's Enabled state, plus the link's Visible state, is written as a 5-digit
         // number with "." as separator under names like "DISNROSEQU_" + suffix + "Enabled".
         GxWebStd.gx_hidden_field( context, "vLINKINSTRUCOES_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLinkinstrucoes_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vLINKINSTRUCOES_"+sGXsfl_88_idx+"Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLinkinstrucoes_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISNROSEQU_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNroSequ_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISCODSUBC_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisCodSubc_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISNOMSUBC_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNomSubc_Enabled), 5, 0, ".", "")));
         // For combo boxes the state comes from the combo's own Enabled property rather than a
         // separate edt field.
         GxWebStd.gx_hidden_field( context, "DISINDATIV_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndAtiv.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vGRDDSCAJUDA_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrddscajuda_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISINDRECU_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndRecu.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISINDREST_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndRest.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISINDOBRI_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndObri.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISINDSUBC_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndSubc.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISNROORDE_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNroOrde_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISTIPENTI_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisTipEnti.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DISTIPENTR_"+sGXsfl_88_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisTipEntr.Enabled), 5, 0, ".", "")));
         // Clearing the current row with null ends the bracket opened before the hidden fields.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row only becomes part of Grid2Container here, after all its cells and hidden fields
         // exist; sendsecurityrow_88107 then runs for the same row index.
         Grid2Container.AddRow(Grid2Row);
         sendsecurityrow_88107( ) ;
      }
   }
}
