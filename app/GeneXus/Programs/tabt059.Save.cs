/*
 * Saves a header record keyed by A258DocNro together with the detail rows of its grid.
 * OnDeleteControls095 reloads descriptive fields and then runs fourteen checks against dependent
 * records, any of which can block a delete. ProcessLevel095 walks the grid through
 * ProcessNestedLevel0945, which chooses insert, update or delete for each row from its state
 * flags. EndLevel095 then commits or rolls back depending on AnyError. All the methods share the
 * AnyError flag, the Gx_mode string, the numbered cursors of pr_default and the A/Z attribute
 * fields, and each cursor is executed, read through its T0009xx buffers and then closed.
 * ScanStart095 and ScanNext095 step through cursor 39 one document number at a time.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Security.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server ;
using GeneXus.Messages ;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public partial class tabt059 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Calls standaloneModal first, and every later step runs only while AnyError is still 0. The
      /// dependency checks do not stop at the first hit: each one that finds rows adds its own
      /// message, so the user sees every blocking relation in a single response.
      /// </summary>
      protected void OnDeleteControls095( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // Cursor 22 is looked up by A863TidCod, and element [0] of its result buffers fills
            // A868TidDes and A872TidIndNroT. Each value is also assigned to the Ajax response so
            // the form shows what was reloaded.
            pr_default.execute(22, new Object[] {A863TidCod});
            A868TidDes = T000924_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T000924_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
            pr_default.close(22);
            // Cursor 23 takes the null flag n652PerNro along with A652PerNro. It yields A683PrdCod
            // and its null flag n683PrdCod, which cursor 24 uses as its parameters below, so
            // cursor 23 must run before cursor 24.
            pr_default.execute(23, new Object[] {n652PerNro, A652PerNro});
            A683PrdCod = T000925_A683PrdCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            n683PrdCod = T000925_n683PrdCod[0];
            A643PerDesLong = T000925_A643PerDesLong[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
            pr_default.close(23);
            // Uses the A683PrdCod and n683PrdCod just read from cursor 23 to load A684PrdDes. If
            // this call moved above cursor 23, the lookup would use stale values.
            pr_default.execute(24, new Object[] {n683PrdCod, A683PrdCod});
            A684PrdDes = T000926_A684PrdDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
            pr_default.close(24);
         }
         // A second gate: if standaloneModal or the lookups above left AnyError set, none of the
         // dependency checks run.
         if ( AnyError == 0 )
         {
            // Each check executes a cursor with the document number. A status other than 101 means
            // at least one row came back, the same test ScanStart095 uses to set RcdFound5. In
            // that case the GXM_del message names the dependent data ("Campos do documento" here)
            // under the id CannotDeleteReferencedRecord, and AnyError becomes 1.
            pr_default.execute(25, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Campos do documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // The cursor is closed whether or not a row was found, so a failed check does not
            // leave it open.
            pr_default.close(25);
            // Same pattern for cursor 26. Cursors 25 through 38 are all keyed only by A258DocNro,
            // and the checks differ only in cursor number and message label.
            pr_default.execute(26, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Comentários relacionados ao documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
            pr_default.execute(27, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Vínculos: documentos e itens"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(27);
            pr_default.execute(28, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Itens do documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(28);
            pr_default.execute(29, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(29) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Exemplares"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(29);
            pr_default.execute(30, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(30) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Complemento do documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(30);
            pr_default.execute(31, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(31) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Notas de título"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(31);
            pr_default.execute(32, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(32) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Documentos: arquivos vinculado"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(32);
            pr_default.execute(33, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(33) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Editoras do documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(33);
            pr_default.execute(34, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(34) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Docto X Palavra roteadora"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(34);
            pr_default.execute(35, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(35) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Reservas do Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(35);
            pr_default.execute(36, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(36) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Docto X Palavra-chave"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(36);
            pr_default.execute(37, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(37) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Notas Gerais"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(37);
            // Cursor 38 is the last of the fourteen checks. When the method returns, AnyError is 1
            // if any of them found rows.
            pr_default.execute(38, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(38) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Responsabilidades"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(38);
         }
      }

      /// <summary>
      /// Processes grid rows while nGXsfl_49_idx is below nRC_Grid1, starting from index 0. The
      /// loop body never assigns the index itself, so it must advance through the calls it makes.
      /// Each row's nRcdExists_45, nIsMod_45 and nRcdDeleted_45 flags, together with RcdFound45
      /// from GetKey0945, decide what happens to that row.
      /// </summary>
      protected void ProcessNestedLevel0945( )
      {
         nGXsfl_49_idx = 0;
         while ( nGXsfl_49_idx < nRC_Grid1 )
         {
            ReadRow0945( ) ;
            // A row that neither exists nor was modified gets no database action, but its posted
            // values are still rewritten below.
            if ( ( nRcdExists_45 != 0 ) || ( nIsMod_45 != 0 ) )
            {
               standaloneNotModal0945( ) ;
               GetKey0945( ) ;
               // A row that is new and not marked deleted is inserted when GetKey0945 finds no
               // matching key; otherwise a duplicate-key error is raised. Example:
               // nRcdExists_45=0, nRcdDeleted_45=0, RcdFound45=0 gives INS.
               if ( ( nRcdExists_45 == 0 ) && ( nRcdDeleted_45 == 0 ) )
               {
                  if ( RcdFound45 == 0 )
                  {
                     // Gx_mode is overwritten for each row. ProcessLevel095 restores the header's
                     // mode afterwards.
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert0945( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     // On a duplicate key, focus moves to the UndCod cell so the user can change
                     // the key.
                     GX_FocusControl = edtUndCod_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Existing or deleted rows: a row found in the database is deleted when it is
                  // flagged as both deleted and existing, and updated when it is both modified and
                  // existing. Example: exists=1, mod=1, deleted=0, found=1 gives UPD. A new row
                  // marked deleted (exists=0, deleted=1) matches neither test and is dropped
                  // without any database call.
                  if ( RcdFound45 != 0 )
                  {
                     if ( ( nRcdDeleted_45 != 0 ) && ( nRcdExists_45 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete0945( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_45 != 0 ) && ( nRcdExists_45 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update0945( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was not found by key and is not marked deleted, so GXM_recdeleted
                     // is reported and AnyError is set. A missing row that the user also deleted
                     // raises no error.
                     if ( nRcdDeleted_45 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtUndCod_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values back into the posted form under each control's
            // internal name. Numbers go through NToC with a fixed length and decimals (for example
            // 4,0 for the deleted flag), and dates use the "99/99/9999" picture.
            ChangePostValue( edtavnRcdDeleted_45_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", "")));
            ChangePostValue( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", "")));
            ChangePostValue( edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", "")));
            ChangePostValue( edtUndNomComp_Internalname, StringUtil.RTrim( A925UndNomComp));
            ChangePostValue( edtUndNomSigl_Internalname, StringUtil.RTrim( A926UndNomSigl));
            ChangePostValue( edtDoeDatAqui_Internalname, context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
            ChangePostValue( edtTpaCod_Internalname, StringUtil.RTrim( A899TpaCod));
            ChangePostValue( edtTpaDes_Internalname, StringUtil.RTrim( A900TpaDes));
            ChangePostValue( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", "")));
            ChangePostValue( edtLocNom_Internalname, StringUtil.RTrim( A512LocNom));
            ChangePostValue( edtDoeDatBaix_Internalname, context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
            ChangePostValue( edtDoeDesMoti_Internalname, StringUtil.RTrim( A277DoeDesMoti));
            ChangePostValue( edtDoeValor_Internalname, StringUtil.LTrim( StringUtil.NToC( A96DoeValor, 14, 2, ",", "")));
            ChangePostValue( edtDoeDesMoed_Internalname, StringUtil.RTrim( A276DoeDesMoed));
            ChangePostValue( edtDoeDesObse_Internalname, StringUtil.RTrim( A278DoeDesObse));
            ChangePostValue( edtForCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ",", "")));
            ChangePostValue( edtForNomComp_Internalname, StringUtil.RTrim( A444ForNomComp));
            ChangePostValue( edtDoeDatLimi_Internalname, context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
            ChangePostValue( edtDoeDatVali_Internalname, context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
            ChangePostValue( edtDoeCodProp_Internalname, StringUtil.RTrim( A270DoeCodProp));
            ChangePostValue( edtDoeCodCent_Internalname, StringUtil.RTrim( A269DoeCodCent));
            ChangePostValue( edtDoeQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A283DoeQtdReno), 2, 0, ",", "")));
            ChangePostValue( edtDoeIndNovo_Internalname, StringUtil.RTrim( A279DoeIndNovo));
            ChangePostValue( edtDoeCampo1L_Internalname, StringUtil.RTrim( A267DoeCampo1L));
            ChangePostValue( edtDoeCodAssi_Internalname, StringUtil.RTrim( A268DoeCodAssi));
            ChangePostValue( edtDoeNroAssi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A280DoeNroAssi), 5, 0, ",", "")));
            // The Z-prefixed values are posted under keys built from "ZT_", the field name and the
            // row suffix sGXsfl_49_idx. For a suffix S, Z922UndCod becomes ZT_Z922UndCod_S. Dates
            // here use DToC with "/" rather than the display picture.
            ChangePostValue( "ZT_"+"Z922UndCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
            ChangePostValue( "ZT_"+"Z281DoeNroSequ_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")));
            ChangePostValue( "ZT_"+"Z271DoeDatAqui_"+sGXsfl_49_idx, context.localUtil.DToC( Z271DoeDatAqui, 0, "/"));
            ChangePostValue( "ZT_"+"Z272DoeDatBaix_"+sGXsfl_49_idx, context.localUtil.DToC( Z272DoeDatBaix, 0, "/"));
            ChangePostValue( "ZT_"+"Z277DoeDesMoti_"+sGXsfl_49_idx, StringUtil.RTrim( Z277DoeDesMoti));
            ChangePostValue( "ZT_"+"Z96DoeValor_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( Z96DoeValor, 12, 2, ",", "")));
            ChangePostValue( "ZT_"+"Z276DoeDesMoed_"+sGXsfl_49_idx, StringUtil.RTrim( Z276DoeDesMoed));
            ChangePostValue( "ZT_"+"Z278DoeDesObse_"+sGXsfl_49_idx, StringUtil.RTrim( Z278DoeDesObse));
            ChangePostValue( "ZT_"+"Z273DoeDatLimi_"+sGXsfl_49_idx, context.localUtil.DToC( Z273DoeDatLimi, 0, "/"));
            ChangePostValue( "ZT_"+"Z275DoeDatVali_"+sGXsfl_49_idx, context.localUtil.DToC( Z275DoeDatVali, 0, "/"));
            ChangePostValue( "ZT_"+"Z270DoeCodProp_"+sGXsfl_49_idx, StringUtil.RTrim( Z270DoeCodProp));
            ChangePostValue( "ZT_"+"Z269DoeCodCent_"+sGXsfl_49_idx, StringUtil.RTrim( Z269DoeCodCent));
            ChangePostValue( "ZT_"+"Z283DoeQtdReno_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z283DoeQtdReno), 2, 0, ",", "")));
            ChangePostValue( "ZT_"+"Z279DoeIndNovo_"+sGXsfl_49_idx, StringUtil.RTrim( Z279DoeIndNovo));
            ChangePostValue( "ZT_"+"Z267DoeCampo1L_"+sGXsfl_49_idx, StringUtil.RTrim( Z267DoeCampo1L));
            ChangePostValue( "ZT_"+"Z268DoeCodAssi_"+sGXsfl_49_idx, StringUtil.RTrim( Z268DoeCodAssi));
            ChangePostValue( "ZT_"+"Z280DoeNroAssi_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z280DoeNroAssi), 5, 0, ",", "")));
            ChangePostValue( "ZT_"+"Z509LocCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", "")));
            ChangePostValue( "ZT_"+"Z899TpaCod_"+sGXsfl_49_idx, StringUtil.RTrim( Z899TpaCod));
            ChangePostValue( "ZT_"+"Z433ForCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", "")));
            // The three row-state flags are posted back per row, so the flags read for a row on a
            // later request reflect this round.
            ChangePostValue( "nRcdDeleted_45_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_45_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_45), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_45_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_45), 4, 0, ",", "")));
            // Enabled states are posted only for modified rows. They use "." as the separator
            // argument, unlike the "," used for the values above.
            if ( nIsMod_45 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_45_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_45_Enabled), 5, 0, ".", "")));
               ChangePostValue( "UNDCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOENROSEQU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", "")));
               ChangePostValue( "UNDNOMCOMP_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomComp_Enabled), 5, 0, ".", "")));
               ChangePostValue( "UNDNOMSIGL_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomSigl_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDATAQUI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatAqui_Enabled), 5, 0, ".", "")));
               ChangePostValue( "TPACOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaCod_Enabled), 5, 0, ".", "")));
               ChangePostValue( "TPADES_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaDes_Enabled), 5, 0, ".", "")));
               ChangePostValue( "LOCCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", "")));
               ChangePostValue( "LOCNOM_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDATBAIX_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatBaix_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDESMOTI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoti_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEVALOR_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeValor_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDESMOED_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoed_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDESOBSE_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesObse_Enabled), 5, 0, ".", "")));
               ChangePostValue( "FORCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForCod_Enabled), 5, 0, ".", "")));
               ChangePostValue( "FORNOMCOMP_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForNomComp_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDATLIMI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDATVALI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatVali_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOECODPROP_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodProp_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOECODCENT_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodCent_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEQTDRENO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeQtdReno_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEINDNOVO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeIndNovo_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOECAMPO1L_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCampo1L_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOECODASSI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodAssi_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOENROASSI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroAssi_Enabled), 5, 0, ".", "")));
            }
         }
         // After the loop, InitAll0945 runs and the three row flags are reset to 0, so state from
         // the last grid row does not carry into later processing.
         InitAll0945( ) ;
         nRcdExists_45 = (short)(0) ;
         nIsMod_45 = (short)(0) ;
         nRcdDeleted_45 = (short)(0) ;
      }

      /// <summary>
      /// The header mode is saved in sMode5 because the per-row processing replaces Gx_mode with
      /// INS, UPD or DLT. Restoring it lets EndLevel095 test the header's own mode.
      /// </summary>
      protected void ProcessLevel095( )
      {
         /* Save parent mode. */
         sMode5 = Gx_mode;
         ProcessNestedLevel0945( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode5;
         // The restored mode is pushed to the Ajax response so the client sees the header mode
         // again, not the last row's mode.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the header level. It runs the BeforeComplete095 hook, then commits "TAbt059" when
      /// AnyError is 0 and rolls back otherwise. IsModified is reset in both cases.
      /// </summary>
      protected void EndLevel095( )
      {
         // Cursor 18 is closed in every mode except INS.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(18);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete095( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("TAbt059");
            // AnyError is tested again after the commit, so ConfirmValues090 runs only if it is
            // still 0 at that point. trnEnded is set to 1 on the commit path even if that second
            // test fails.
            if ( AnyError == 0 )
            {
               ConfirmValues090( ) ;
            }
            trnEnded = 1 ;
         }
         else
         {
            context.RollbackDataStores("TAbt059");
         }
         IsModified = (short)(0) ;
         if ( AnyError != 0 )
         {
            // On error, wjLoc is cleared and nUserReturn is set to 0, so this request keeps
            // neither a pending location nor a return value.
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 39 without parameters. RcdFound5 is cleared first, so it stays 0 when the
      /// status is 101 and no row exists. This must run before ScanNext095, which only reads onward
      /// from the opened cursor.
      /// </summary>
      protected void ScanStart095( )
      {
         pr_default.execute(39);
         RcdFound5 = 0 ;
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound5 = 1 ;
            A258DocNro = T000941_A258DocNro[0];
            // The number is formatted with Str at width 6 and then left-trimmed. For example, 42
            // becomes "    42" and then "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         }
      }

      /// <summary>
      /// Advances cursor 39 and sets RcdFound5 the same way as ScanStart095. Callers keep calling
      /// it while RcdFound5 is 1, and it resets to 0 once the cursor has no more rows.
      /// </summary>
      protected void ScanNext095( )
      {
         pr_default.readNext(39);
         RcdFound5 = 0 ;
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound5 = 1 ;
            A258DocNro = T000941_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         }
      }

      /// <summary>
      /// ScanEnd095 has no body, so cursor 39 is not closed here.
      /// </summary>
      protected void ScanEnd095( )
      {
      }

      protected void AfterConfirm095( )
      {
      }

      protected void BeforeInsert095( )
      {
      }

      protected void BeforeUpdate095( )
      {
      }

      protected void BeforeDelete095( )
      {
      }

      /// <summary>
      /// EndLevel095 calls this hook after the detail rows are processed and before the commit.
      /// Code added here that sets AnyError would turn the commit into a rollback.
      /// </summary>
      protected void BeforeComplete095( )
      {
      }

      /// <summary>
      /// Empty hook like the others in this group. Code added to any of them takes effect only
      /// where it is called elsewhere in the class.
      /// </summary>
      protected void BeforeValidate095( )
      {
      }
   }

}
