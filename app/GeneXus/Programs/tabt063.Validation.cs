/*
 * Serves the AJAX side of a GeneXus web form: it renders new rows for the nested grid Grid2 and
 * answers per-field validation calls. Each Valid_ method copies its arguments into the shared
 * A-prefixed fields and runs a numbered pr_default cursor keyed on them. On a hit it copies the
 * looked-up columns; on status 101 it queues a message, sets AnyError and moves GX_FocusControl.
 * It then calls dynload_actions, blanks the dependent fields if AnyError is set, and writes a
 * positional JSON array whose element order the receiver relies on. cleanup flushes output and
 * closes the cursors these validators open.
 */
using System;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tabt063 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Renders Grid2 rows from nGXsfl_172_idx through nRC_Grid2, writing each row with the
      /// control names built from the current row suffix, then sends the whole container as
      /// JavaScript; if the start index already exceeds nRC_Grid2, only the container is sent.
      /// </summary>
      protected void gxnrGrid2_newrow( short nRC_Grid2 ,
                                       short nGXsfl_172_idx ,
                                       string sGXsfl_172_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // New rows are produced in insert mode, and the mode is pushed to the client so its copy
         // of Gx_mode matches the server.
         Gx_mode = "INS" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // The per-row control names are set from the incoming suffix before the loop, so the
         // first row rendered uses the caller's suffix rather than a computed one.
         edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_" + sGXsfl_172_idx ;
         edtDvoNroVolu_Internalname = "DVONROVOLU_" + sGXsfl_172_idx ;
         imgprompt_317_Internalname = "PROMPT_317_" + sGXsfl_172_idx ;
         edtDvoNroTomo_Internalname = "DVONROTOMO_" + sGXsfl_172_idx ;
         edtDvoNroTomb_Internalname = "DVONROTOMB_" + sGXsfl_172_idx ;
         edtDvoDesVolu_Internalname = "DVODESVOLU_" + sGXsfl_172_idx ;
         edtDvoDatbaix_Internalname = "DVODATBAIX_" + sGXsfl_172_idx ;
         edtDvoDesMoti_Internalname = "DVODESMOTI_" + sGXsfl_172_idx ;
         edtDvoQtdReno_Internalname = "DVOQTDRENO_" + sGXsfl_172_idx ;
         edtDvoDatEfet_Internalname = "DVODATEFET_" + sGXsfl_172_idx ;
         edtCaeCod_Internalname = "CAECOD_" + sGXsfl_172_idx ;
         imgprompt_79_Internalname = "PROMPT_79_" + sGXsfl_172_idx ;
         edtCaeNom_Internalname = "CAENOM_" + sGXsfl_172_idx ;
         edtDitNroVolu_Internalname = "DITNROVOLU_" + sGXsfl_172_idx ;
         edtDitNroTomo_Internalname = "DITNROTOMO_" + sGXsfl_172_idx ;
         edtDitValExte_Internalname = "DITVALEXTE_" + sGXsfl_172_idx ;
         edtDitDatPubl_Internalname = "DITDATPUBL_" + sGXsfl_172_idx ;
         // The loop runs while the index is within the row count; the index itself is advanced at
         // the bottom of the body.
         while ( ( nGXsfl_172_idx <= nRC_Grid2 ) )
         {
            // Before each row is sent the standalone routines run in not-modal then modal pairs,
            // so the values they set are in place when SendRow0841 writes the row.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0845( ) ;
            standaloneModal0845( ) ;
            standaloneNotModal0841( ) ;
            standaloneModal0841( ) ;
            ((GXWebControl)radTidIndNroT).Name = "TIDINDNROT" ;
            ((GXWebControl)radTidIndNroT).WebTags = "" ;
            ((GXWebListControl)radTidIndNroT).addItem("S", "Possui número do tombo", 0);
            ((GXWebListControl)radTidIndNroT).addItem("N", "Não possui número do tombo", 0);
            // dynload_actions runs after the radio control is rebuilt and before the row is
            // emitted, so the row reflects its result.
            dynload_actions( ) ;
            // Writes the row using the internal names computed at the end of the previous pass, or
            // before the loop on the first pass.
            SendRow0841( ) ;
            // On the last page the index wraps to 1 once the next value would exceed records per
            // page; for example, with 10 records per page and index 10, it becomes 1, otherwise 10
            // becomes 11.
            nGXsfl_172_idx = (short)((subGrid2_Islastpage==1)&&(nGXsfl_172_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_172_idx+1) ;
            // The row suffix is the index as four zero-padded digits followed by the outer grid's
            // suffix; for index 7 and sGXsfl_50_idx "0002" it becomes "00070002".
            sGXsfl_172_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_172_idx), 4, 0)), 4, "0") + sGXsfl_50_idx ;
            // Names are recomputed here so the next pass renders its row under the new suffix.
            edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_" + sGXsfl_172_idx ;
            edtDvoNroVolu_Internalname = "DVONROVOLU_" + sGXsfl_172_idx ;
            imgprompt_317_Internalname = "PROMPT_317_" + sGXsfl_172_idx ;
            edtDvoNroTomo_Internalname = "DVONROTOMO_" + sGXsfl_172_idx ;
            edtDvoNroTomb_Internalname = "DVONROTOMB_" + sGXsfl_172_idx ;
            edtDvoDesVolu_Internalname = "DVODESVOLU_" + sGXsfl_172_idx ;
            edtDvoDatbaix_Internalname = "DVODATBAIX_" + sGXsfl_172_idx ;
            edtDvoDesMoti_Internalname = "DVODESMOTI_" + sGXsfl_172_idx ;
            edtDvoQtdReno_Internalname = "DVOQTDRENO_" + sGXsfl_172_idx ;
            edtDvoDatEfet_Internalname = "DVODATEFET_" + sGXsfl_172_idx ;
            edtCaeCod_Internalname = "CAECOD_" + sGXsfl_172_idx ;
            imgprompt_79_Internalname = "PROMPT_79_" + sGXsfl_172_idx ;
            edtCaeNom_Internalname = "CAENOM_" + sGXsfl_172_idx ;
            edtDitNroVolu_Internalname = "DITNROVOLU_" + sGXsfl_172_idx ;
            edtDitNroTomo_Internalname = "DITNROTOMO_" + sGXsfl_172_idx ;
            edtDitValExte_Internalname = "DITVALEXTE_" + sGXsfl_172_idx ;
            edtDitDatPubl_Internalname = "DITDATPUBL_" + sGXsfl_172_idx ;
         }
         // The container is serialized once, after all rows have been added.
         context.GX_webresponse.AddString(Grid2Container.ToJavascriptSource());
      }

      /// <summary>
      /// Reloads the screen after a key is entered: the confirmation flag is cleared, the record
      /// lookup runs, focus is placed on DocCodAssu and the standalone routines run again.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtDocCodAssu_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Validates the document number: the four key and header values are stored, then
      /// AfterKeyLoadScreen, Draw and dynload_actions run before the reply is built.
      /// </summary>
      public void Valid_Docnro( int GX_Parm1 ,
                                string GX_Parm2 ,
                                short GX_Parm3 ,
                                string GX_Parm4 )
      {
         A258DocNro = GX_Parm1;
         A234DocCodAssu = GX_Parm2;
         A264DocQtdVolu = GX_Parm3;
         A863TidCod = GX_Parm4;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw();
         dynload_actions( ) ;
         // An error blanks the type description and indicator, so the client does not keep values
         // from a lookup that failed.
         if ( AnyError == 1 )
         {
            A868TidDes = "";
            A872TidIndNroT = "";
         }
         // The reply holds the current values, then the mode, then the Z-prefixed values, then
         // Grid1, the three button states and the messages; this order is positional and must not
         // change.
         isValidOutput.Add(StringUtil.RTrim( A234DocCodAssu));
         // Zero decimals means no separator appears; a quantity of 42 is formatted to width 3 and
         // left-trimmed to "42".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A264DocQtdVolu), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A863TidCod));
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z234DocCodAssu));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
         isValidOutput.Add(StringUtil.RTrim( Z868TidDes));
         isValidOutput.Add(StringUtil.RTrim( Z872TidIndNroT));
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      public void Valid_Tidcod( string GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 )
      {
         // Looks up the document type by code and returns its description and indicator.
         A863TidCod = GX_Parm1;
         A868TidDes = GX_Parm2;
         A872TidIndNroT = GX_Parm3;
         /* Using cursor T000824 */
         pr_default.execute(22, new Object[] {A863TidCod});
         // Status 101 from the cursor means no matching row, which is reported as a missing
         // foreign key on TIDCOD.
         if ( (pr_default.getStatus(22) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         // This reads the instance-wide AnyError, so an error already raised earlier in the same
         // request also stops the copy.
         if ( AnyError == 0 )
         {
            A868TidDes = T000824_A868TidDes[0];
            A872TidIndNroT = T000824_A872TidIndNroT[0];
         }
         // The cursor is closed before dynload_actions, which runs whether or not the lookup
         // succeeded.
         pr_default.close(22);
         dynload_actions( ) ;
         // On error the dependent fields are cleared so the reply sends empty text instead of the
         // submitted values.
         if ( AnyError == 1 )
         {
            A868TidDes = "";
            A872TidIndNroT = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }
      /// <summary>
      /// Looks up the depository unit by code and returns its full name and abbreviation, using the
      /// same not-found and clearing rules as Valid_Tidcod.
      /// </summary>
      public void Valid_Undcod( short GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 )
      {
         A922UndCod = GX_Parm1;
         A925UndNomComp = GX_Parm2;
         A926UndNomSigl = GX_Parm3;
         /* Using cursor T000849 */
         pr_default.execute(47, new Object[] {A922UndCod});
         if ( (pr_default.getStatus(47) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A925UndNomComp = T000849_A925UndNomComp[0];
            A926UndNomSigl = T000849_A926UndNomSigl[0];
         }
         pr_default.close(47);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A925UndNomComp = "";
            A926UndNomSigl = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A925UndNomComp));
         isValidOutput.Add(StringUtil.RTrim( A926UndNomSigl));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up the acquisition type and returns its description.
      /// </summary>
      public void Valid_Tpacod( string GX_Parm1 ,
                                string GX_Parm2 )
      {
         A899TpaCod = GX_Parm1;
         A900TpaDes = GX_Parm2;
         /* Using cursor T000850 */
         pr_default.execute(48, new Object[] {A899TpaCod});
         if ( (pr_default.getStatus(48) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A900TpaDes = T000850_A900TpaDes[0];
         }
         pr_default.close(48);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A900TpaDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A900TpaDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// The location key is the pair of unit and location code; a missing pair is reported against
      /// UNDCOD and focus goes to the unit field, not the location field.
      /// </summary>
      public void Valid_Loccod( short GX_Parm1 ,
                                short GX_Parm2 ,
                                string GX_Parm3 )
      {
         A922UndCod = GX_Parm1;
         A509LocCod = GX_Parm2;
         A512LocNom = GX_Parm3;
         /* Using cursor T000851 */
         pr_default.execute(49, new Object[] {A922UndCod, A509LocCod});
         if ( (pr_default.getStatus(49) == 101) )
         {
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A512LocNom = T000851_A512LocNom[0];
         }
         pr_default.close(49);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A512LocNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A512LocNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up the supplier name; the key is marked not null before the cursor runs because the
      /// null flag is passed as the first argument.
      /// </summary>
      public void Valid_Forcod( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A433ForCod = GX_Parm1;
         n433ForCod = false;
         A444ForNomComp = GX_Parm2;
         /* Using cursor T000852 */
         pr_default.execute(50, new Object[] {n433ForCod, A433ForCod});
         if ( (pr_default.getStatus(50) == 101) )
         {
            // A zero supplier code is treated as empty, so a missing row raises an error only for
            // a nonzero code.
            if ( ! ( (0==A433ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A444ForNomComp = T000852_A444ForNomComp[0];
         }
         pr_default.close(50);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A444ForNomComp = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A444ForNomComp));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }
      /// <summary>
      /// The item key is the document number plus the volume number; on a hit, the four item
      /// columns are copied.
      /// </summary>
      public void Valid_Dvonrovolu( int GX_Parm1 ,
                                    int GX_Parm2 ,
                                    string GX_Parm3 ,
                                    string GX_Parm4 ,
                                    string GX_Parm5 ,
                                    DateTime GX_Parm6 )
      {
         A258DocNro = GX_Parm1;
         A317DvoNroVolu = GX_Parm2;
         A225DitNroVolu = GX_Parm3;
         A224DitNroTomo = GX_Parm4;
         A227DitValExte = GX_Parm5;
         A222DitDatPubl = GX_Parm6;
         /* Using cursor T000864 */
         pr_default.execute(62, new Object[] {A258DocNro, A317DvoNroVolu});
         if ( (pr_default.getStatus(62) == 101) )
         {
            GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DVONROVOLU");
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
         }
         if ( AnyError == 0 )
         {
            A225DitNroVolu = T000864_A225DitNroVolu[0];
            A224DitNroTomo = T000864_A224DitNroTomo[0];
            A227DitValExte = T000864_A227DitValExte[0];
            A222DitDatPubl = T000864_A222DitDatPubl[0];
         }
         pr_default.close(62);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A225DitNroVolu = "";
            A224DitNroTomo = "";
            A227DitValExte = "";
            A222DitDatPubl = DateTime.MinValue;
         }
         isValidOutput.Add(StringUtil.RTrim( A225DitNroVolu));
         isValidOutput.Add(StringUtil.RTrim( A224DitNroTomo));
         isValidOutput.Add(StringUtil.RTrim( A227DitValExte));
         // The publication date is returned as text in the "99/99/9999" picture rather than as a
         // raw DateTime.
         isValidOutput.Add(context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up the loan category and returns its name.
      /// </summary>
      public void Valid_Caecod( short GX_Parm1 ,
                                string GX_Parm2 )
      {
         A79CaeCod = GX_Parm1;
         A84CaeNom = GX_Parm2;
         /* Using cursor T000865 */
         pr_default.execute(63, new Object[] {A79CaeCod});
         if ( (pr_default.getStatus(63) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A84CaeNom = T000865_A84CaeNom[0];
         }
         pr_default.close(63);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A84CaeNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A84CaeNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Flushes buffered output before closing cursors; connections are closed only when this
      /// handler is the main program.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes twelve cursors, including each cursor opened by the validators above: 22, 47, 48,
      /// 49, 50, 62 and 63.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(68);
         pr_default.close(62);
         pr_default.close(63);
         pr_default.close(54);
         pr_default.close(47);
         pr_default.close(49);
         pr_default.close(48);
         pr_default.close(50);
         pr_default.close(37);
         pr_default.close(17);
         pr_default.close(16);
         pr_default.close(22);
      }

   }
}
