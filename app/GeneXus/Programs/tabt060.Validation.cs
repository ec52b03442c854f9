/*
 * Serves the Ajax requests of a document-entry screen that has a detail grid. gxnrGrid1_newrow
 * sends a batch of new grid rows. Before sending each row it rebuilds the row's control names from
 * a four-digit index and fills that row's combo boxes. Each Valid_* method copies the posted
 * values into the shared A-prefixed attribute fields. It then runs a numbered cursor on pr_default
 * to look up the referenced record, and raises AnyError with a message when no row comes back.
 * Finally it writes a positional JSON array of outputs, ending with the message list, to the
 * response. Each lookup closes its cursor right after reading; cleanup closes all of them at the
 * end of the request.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class tabt060 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sends grid rows in insert mode, from the given index up to nRC_Grid1, then writes the
      /// whole grid container as JavaScript. Each control name gets the row index as a suffix so
      /// that every row's inputs stay distinct. For example, index 3 with string "0003" gives
      /// "DVONROVOLU_0003" and "PROMPT_317_0003".
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_49_idx ,
                                       string sGXsfl_49_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // The mode is fixed to insert and sent to the client, because every row built here is a
         // new, empty row.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // The first row's names are built from the index string the caller passes in. Inside the
         // loop they are rebuilt only after the index moves forward.
         edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_49_idx ;
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_49_idx ;
         imgprompt_317_Internalname = "PROMPT_317_"+sGXsfl_49_idx ;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_49_idx ;
         edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_49_idx ;
         edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_49_idx ;
         edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_49_idx ;
         edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_49_idx ;
         edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_49_idx ;
         edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx ;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx ;
         cmbDvoTipFasc_Internalname = "DVOTIPFASC_"+sGXsfl_49_idx ;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx ;
         imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx ;
         edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_49_idx ;
         edtDvoNroEdic_Internalname = "DVONROEDIC_"+sGXsfl_49_idx ;
         edtDvoAnoEdic_Internalname = "DVOANOEDIC_"+sGXsfl_49_idx ;
         cmbDvoIndSitu_Internalname = "DVOINDSITU_"+sGXsfl_49_idx ;
         cmbDvoIndFasc_Internalname = "DVOINDFASC_"+sGXsfl_49_idx ;
         edtDvoCampo1L_Internalname = "DVOCAMPO1L_"+sGXsfl_49_idx ;
         // The bound is inclusive. A start of 5 with nRC_Grid1 set to 7 sends rows 5, 6 and 7. If
         // the start is already above nRC_Grid1, no row is sent and only the container is written.
         while ( nGXsfl_49_idx <= nRC_Grid1 )
         {
            // Header-level initialization runs first, then grid-level initialization, on every
            // pass. This way each row begins from the same defaults before its combos are filled.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1E41( ) ;
            standaloneModal1E41( ) ;
            // The radio list and the mode combo are filled on every pass, so each row is rendered
            // with the full set of choices.
            radTidIndNroT.Name = "TIDINDNROT";
            radTidIndNroT.WebTags = "";
            radTidIndNroT.addItem("S", "Possui número do tombo", 0);
            radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
            cmbTidIndModo.Name = "TIDINDMODO";
            cmbTidIndModo.WebTags = "";
            cmbTidIndModo.addItem("S", "Seriada", 0);
            cmbTidIndModo.addItem("N", "Não seriada", 0);
            // If the mode attribute is blank after trimming, it takes the combo's value at
            // position 1. The row then starts with a value from the list instead of an empty one,
            // and the new value is sent to the client.
            if ( ( cmbTidIndModo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A871TidIndModo)) )
            {
               A871TidIndModo = cmbTidIndModo.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
            }
            // GXCCtl holds the row-specific name, so each row's fascicle-type combo posts under
            // its own name, for example "DVOTIPFASC_0003".
            GXCCtl = "DVOTIPFASC_"+sGXsfl_49_idx ;
            cmbDvoTipFasc.Name = GXCCtl;
            cmbDvoTipFasc.WebTags = "";
            cmbDvoTipFasc.addItem("N", "Normal", 0);
            cmbDvoTipFasc.addItem("E", "Especial", 0);
            cmbDvoTipFasc.addItem("S", "Suplementar", 0);
            // Same default rule as the mode combo: a blank fascicle type takes the item at
            // position 1.
            if ( ( cmbDvoTipFasc.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A319DvoTipFasc)) )
            {
               A319DvoTipFasc = cmbDvoTipFasc.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319DvoTipFasc", A319DvoTipFasc);
            }
            GXCCtl = "DVOINDSITU_"+sGXsfl_49_idx ;
            cmbDvoIndSitu.Name = GXCCtl;
            cmbDvoIndSitu.WebTags = "";
            cmbDvoIndSitu.addItem("1", "A receber", 0);
            cmbDvoIndSitu.addItem("2", "Recebido", 0);
            cmbDvoIndSitu.addItem("3", "Ausência de publicação", 0);
            cmbDvoIndSitu.addItem("4", "Descartado", 0);
            cmbDvoIndSitu.addItem("5", "Duplicado", 0);
            cmbDvoIndSitu.addItem("6", "Extraviado", 0);
            cmbDvoIndSitu.addItem("9", "Outra", 0);
            // The situation attribute is a number, so "unset" means zero. The item's string value
            // is parsed with "." as the decimal mark and cast to short. It goes back to the client
            // as a single-digit string.
            if ( ( cmbDvoIndSitu.ItemCount > 0 ) && (0==A313DvoIndSitu) )
            {
               A313DvoIndSitu = (short)(NumberUtil.Val( cmbDvoIndSitu.getItemValue(1), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313DvoIndSitu", StringUtil.Str( (decimal)(A313DvoIndSitu), 1, 0));
            }
            GXCCtl = "DVOINDFASC_"+sGXsfl_49_idx ;
            cmbDvoIndFasc.Name = GXCCtl;
            cmbDvoIndFasc.WebTags = "";
            cmbDvoIndFasc.addItem("S", "Impressão pendente", 0);
            cmbDvoIndFasc.addItem("N", "Impressão já feita", 0);
            // The print-flag combo follows the same default rule: a blank value takes the item at
            // position 1.
            if ( ( cmbDvoIndFasc.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A311DvoIndFasc)) )
            {
               A311DvoIndFasc = cmbDvoIndFasc.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A311DvoIndFasc", A311DvoIndFasc);
            }
            // dynload_actions runs before SendRow1E41, so the row is rendered with the defaults
            // set just above.
            dynload_actions( ) ;
            SendRow1E41( ) ;
            nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
            // The index moves forward and is padded back to four digits, so 9 becomes 10 and
            // "0010". The names below depend on this string.
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
            // The names are rebuilt for the next row. Without this, the next row would be sent
            // under the previous row's names.
            edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_49_idx ;
            edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_49_idx ;
            imgprompt_317_Internalname = "PROMPT_317_"+sGXsfl_49_idx ;
            edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_49_idx ;
            edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_49_idx ;
            edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_49_idx ;
            edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_49_idx ;
            edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_49_idx ;
            edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_49_idx ;
            edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx ;
            edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx ;
            cmbDvoTipFasc_Internalname = "DVOTIPFASC_"+sGXsfl_49_idx ;
            edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx ;
            imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx ;
            edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_49_idx ;
            edtDvoNroEdic_Internalname = "DVONROEDIC_"+sGXsfl_49_idx ;
            edtDvoAnoEdic_Internalname = "DVOANOEDIC_"+sGXsfl_49_idx ;
            cmbDvoIndSitu_Internalname = "DVOINDSITU_"+sGXsfl_49_idx ;
            cmbDvoIndFasc_Internalname = "DVOINDFASC_"+sGXsfl_49_idx ;
            edtDvoCampo1L_Internalname = "DVOCAMPO1L_"+sGXsfl_49_idx ;
         }
         // The container goes out once, after the loop, and carries every row sent above.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Loads the related data once the key is known. It reads the document to get its type code
      /// and PerNro, then reads the document type to get its description and two flags, then checks
      /// that the depositary unit exists. Each value it finds is also pushed to the client.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         // getEqualNoModal runs before the lookups, ahead of the cursor reads below.
         getEqualNoModal( ) ;
         /* Using cursor T001E25 */
         pr_default.execute(23, new Object[] {A258DocNro});
         // A status of 101 means the cursor found no row. The message is tied to DOCNRO and focus
         // goes back to the document field.
         if ( (pr_default.getStatus(23) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // AnyError is not reset in this method. Values are copied only when no error was raised
         // earlier in this request or by the lookup just above.
         if ( AnyError == 0 )
         {
            A863TidCod = T001E25_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T001E25_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrimStr( (decimal)(A652PerNro), 5, 0));
            // n652PerNro is the null flag for PerNro and is read from the same row.
            n652PerNro = T001E25_n652PerNro[0];
         }
         pr_default.close(23);
         /* Using cursor T001E26 */
         pr_default.execute(24, new Object[] {A863TidCod});
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( AnyError == 0 )
         {
            A868TidDes = T001E26_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T001E26_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
            A871TidIndModo = T001E26_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
         }
         pr_default.close(24);
         /* Using cursor T001E42 */
         pr_default.execute(42, new Object[] {A922UndCod});
         // The unit lookup only checks that the row exists. The empty block means nothing from
         // that row is copied.
         if ( (pr_default.getStatus(42) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(42);
         // This focus assignment replaces any focus set by a failed lookup above, so the supplier
         // field always gets focus at the end.
         GX_FocusControl = edtForCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // Initialization runs again so that it sees the values loaded above.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Validates the document number typed into the header. The other parameters carry the
      /// client's current type code, PerNro, description, number flag and mode combo. The client
      /// reads the outputs by position: type code, PerNro, description, flag, combo, messages.
      /// </summary>
      public void Valid_Docnro( int GX_Parm1 ,
                                String GX_Parm2 ,
                                int GX_Parm3 ,
                                String GX_Parm4 ,
                                String GX_Parm5 ,
                                GXCombobox cmbGX_Parm6 )
      {
         A258DocNro = GX_Parm1;
         A863TidCod = GX_Parm2;
         A652PerNro = GX_Parm3;
         n652PerNro = false;
         A868TidDes = GX_Parm4;
         A872TidIndNroT = GX_Parm5;
         cmbTidIndModo = cmbGX_Parm6;
         // The combo's current value is read into the attribute, then set back on the combo, so
         // both hold the same value before the lookups.
         A871TidIndModo = cmbTidIndModo.CurrentValue;
         cmbTidIndModo.CurrentValue = A871TidIndModo;
         /* Using cursor T001E25 */
         pr_default.execute(23, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(23) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         if ( AnyError == 0 )
         {
            A863TidCod = T001E25_A863TidCod[0];
            A652PerNro = T001E25_A652PerNro[0];
            // The null flag for PerNro is taken from the row, although it was set to false above
            // when the parameters were copied.
            n652PerNro = T001E25_n652PerNro[0];
         }
         pr_default.close(23);
         /* Using cursor T001E26 */
         pr_default.execute(24, new Object[] {A863TidCod});
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( AnyError == 0 )
         {
            A868TidDes = T001E26_A868TidDes[0];
            A872TidIndNroT = T001E26_A872TidIndNroT[0];
            A871TidIndModo = T001E26_A871TidIndModo[0];
            cmbTidIndModo.CurrentValue = A871TidIndModo;
         }
         pr_default.close(24);
         dynload_actions( ) ;
         // On any error the dependent fields are blanked, so the client clears values left from an
         // earlier document instead of keeping them.
         if ( AnyError == 1 )
         {
            A863TidCod = "";
            A652PerNro = 0;
            n652PerNro = false;
            A868TidDes = "";
            A872TidIndNroT = "";
            A871TidIndModo = "";
            cmbTidIndModo.CurrentValue = A871TidIndModo;
         }
         isValidOutput.Add(StringUtil.RTrim( A863TidCod));
         // PerNro is written with up to five digits and no decimals, so 42 is sent as "42".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         isValidOutput.Add(cmbTidIndModo);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the unit code alone. The response holds only the message list, which is empty
      /// when cursor 42 finds the unit.
      /// </summary>
      public void Valid_Undcod( short GX_Parm1 )
      {
         A922UndCod = GX_Parm1;
         /* Using cursor T001E42 */
         pr_default.execute(42, new Object[] {A922UndCod});
         if ( (pr_default.getStatus(42) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(42);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the full row key: document, unit and sequence, plus the DoeNroAssi and ForCod
      /// values. It loads the related data through AfterKeyLoadScreen, renders with Draw, then
      /// returns the current values, the Z-prefixed values, the grid, three button states and the
      /// messages, in a fixed order.
      /// </summary>
      public void Valid_Doenrosequ( GXCombobox cmbGX_Parm1 ,
                                    int GX_Parm2 ,
                                    short GX_Parm3 ,
                                    short GX_Parm4 ,
                                    int GX_Parm5 ,
                                    int GX_Parm6 )
      {
         cmbTidIndModo = cmbGX_Parm1;
         A871TidIndModo = cmbTidIndModo.CurrentValue;
         cmbTidIndModo.CurrentValue = A871TidIndModo;
         A258DocNro = GX_Parm2;
         A922UndCod = GX_Parm3;
         A281DoeNroSequ = GX_Parm4;
         A280DoeNroAssi = GX_Parm5;
         A433ForCod = GX_Parm6;
         // ForCod is marked not null, because a value was posted for it.
         n433ForCod = false;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         // As in Valid_Docnro, an error blanks the fields that came from the document and its
         // type.
         if ( AnyError == 1 )
         {
            A863TidCod = "";
            A652PerNro = 0;
            n652PerNro = false;
            A868TidDes = "";
            A872TidIndNroT = "";
            A871TidIndModo = "";
            cmbTidIndModo.CurrentValue = A871TidIndModo;
         }
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A280DoeNroAssi), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A863TidCod));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         // The combo is synced again just before it is added, because the error branch or the
         // loaded type may have changed A871TidIndModo.
         cmbTidIndModo.CurrentValue = A871TidIndModo;
         isValidOutput.Add(cmbTidIndModo);
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z-prefixed fields go out next to the current ones, so the client gets both sets of
         // values in one response.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z280DoeNroAssi), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z868TidDes));
         isValidOutput.Add(StringUtil.RTrim( Z872TidIndNroT));
         isValidOutput.Add(StringUtil.RTrim( Z871TidIndModo));
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the supplier code. The cursor receives both the null flag and the value. A
      /// missing row counts as an error only when the code is not zero: 0 with no match gives no
      /// message, while 15 with no match adds "Não existe 'Fornecedores'" and moves focus to
      /// FORCOD.
      /// </summary>
      public void Valid_Forcod( int GX_Parm1 )
      {
         A433ForCod = GX_Parm1;
         n433ForCod = false;
         /* Using cursor T001E44 */
         pr_default.execute(43, new Object[] {n433ForCod, A433ForCod});
         if ( (pr_default.getStatus(43) == 101) )
         {
            if ( ! ( (0==A433ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(43);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates a grid row's volume number against the items of the document, using DocNro and
      /// the volume as the key. It returns seven descriptive fields. Parameters 3 to 9 seed those
      /// fields; they are replaced by the row when it is found and blanked on error.
      /// </summary>
      public void Valid_Dvonrovolu( int GX_Parm1 ,
                                    int GX_Parm2 ,
                                    String GX_Parm3 ,
                                    DateTime GX_Parm4 ,
                                    String GX_Parm5 ,
                                    String GX_Parm6 ,
                                    String GX_Parm7 ,
                                    String GX_Parm8 ,
                                    String GX_Parm9 )
      {
         A258DocNro = GX_Parm1;
         A317DvoNroVolu = GX_Parm2;
         A225DitNroVolu = GX_Parm3;
         A222DitDatPubl = GX_Parm4;
         A227DitValExte = GX_Parm5;
         A220DitAnoEdic = GX_Parm6;
         A226DitTipFasc = GX_Parm7;
         A224DitNroTomo = GX_Parm8;
         A223DitNroEdic = GX_Parm9;
         /* Using cursor T001E38 */
         pr_default.execute(36, new Object[] {A258DocNro, A317DvoNroVolu});
         if ( (pr_default.getStatus(36) == 101) )
         {
            GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DVONROVOLU");
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
         }
         if ( AnyError == 0 )
         {
            // The seven fields are copied only when the item exists and no earlier error was
            // raised in this request.
            A225DitNroVolu = T001E38_A225DitNroVolu[0];
            A222DitDatPubl = T001E38_A222DitDatPubl[0];
            A227DitValExte = T001E38_A227DitValExte[0];
            A220DitAnoEdic = T001E38_A220DitAnoEdic[0];
            A226DitTipFasc = T001E38_A226DitTipFasc[0];
            A224DitNroTomo = T001E38_A224DitNroTomo[0];
            A223DitNroEdic = T001E38_A223DitNroEdic[0];
         }
         pr_default.close(36);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A225DitNroVolu = "";
            // On error the date is reset to DateTime.MinValue, while the text fields become empty
            // strings.
            A222DitDatPubl = DateTime.MinValue;
            A227DitValExte = "";
            A220DitAnoEdic = "";
            A226DitTipFasc = "";
            A224DitNroTomo = "";
            A223DitNroEdic = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A225DitNroVolu));
         // The date is written with the picture "99/99/9999" through the context's local format
         // settings.
         isValidOutput.Add(context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A227DitValExte));
         isValidOutput.Add(StringUtil.RTrim( A220DitAnoEdic));
         isValidOutput.Add(StringUtil.RTrim( A226DitTipFasc));
         isValidOutput.Add(StringUtil.RTrim( A224DitNroTomo));
         isValidOutput.Add(StringUtil.RTrim( A223DitNroEdic));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates a location inside a unit. The lookup key is the pair (unit, location), so the
      /// same location code can pass for one unit and fail for another.
      /// </summary>
      public void Valid_Loccod( short GX_Parm1 ,
                                short GX_Parm2 )
      {
         A922UndCod = GX_Parm1;
         A509LocCod = GX_Parm2;
         /* Using cursor T001E45 */
         pr_default.execute(44, new Object[] {A922UndCod, A509LocCod});
         if ( (pr_default.getStatus(44) == 101) )
         {
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(44);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Runs at the end of a request. It first flushes buffered output, then closes cursors.
      /// Database connections are closed only when this handler is the main program; otherwise they
      /// are left open.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes ten cursor numbers in one pass, so none stays open when the request ends, whichever
      /// lookups ran. The lookups in this file close their own cursor right after reading, and this
      /// list also covers them.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(41);
         pr_default.close(36);
         pr_default.close(44);
         pr_default.close(28);
         pr_default.close(18);
         pr_default.close(17);
         pr_default.close(23);
         pr_default.close(24);
         pr_default.close(42);
         pr_default.close(43);
      }

    }
}
