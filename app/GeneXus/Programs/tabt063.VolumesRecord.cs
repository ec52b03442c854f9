/*
 * Record-level routines for one table row, identified by the five key parts A258DocNro,
 * A922UndCod, A281DoeNroSequ, A317DvoNroVolu and A316DvoNroTomo. Reads go through numbered
 * pr_default cursors: each one copies element [0] of its result arrays into the A-fields and
 * echoes every field to the client with ajax_rsp_assign_attri. Insert0841, Update0841 and
 * Delete0841 run a chain of validation, hook and write steps, and each step proceeds only while
 * the shared AnyError flag is still 0. The Z-fields hold the values last read so the concurrency
 * check can spot rows that changed in the meantime. RcdFound41 and Gx_mode are shared state that
 * nearly every routine reads or writes.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Runtime.Remoting;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
   public partial class tabt063 : GXHttpHandler, IRequiresSessionState
   {
	   /// <summary>
	   /// Loads the full row, including the columns fetched from the two related tables (A84CaeNom
	   /// and the Dit fields). It does this only when cursor 55 returns a row, meaning a status
	   /// other than 101. When no row exists, RcdFound41 is left as the caller set it and no field
	   /// is touched.
	   /// </summary>
	   protected void Load0841( )
		{
         /* Using cursor T000857 */
         pr_default.execute(55, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         if ( (pr_default.getStatus(55) != 101) )
         {
            RcdFound41 = 1;
            A310DvoDesVolu = T000857_A310DvoDesVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
            A315DvoNroTomb = T000857_A315DvoNroTomb[0];
            // Str pads the number to width 6 with 0 decimals and LTrim strips the leading spaces,
            // so 42 is sent as "42" and not as "    42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 6, 0)));
            A306DvoDatbaix = T000857_A306DvoDatbaix[0];
            // Dates are sent formatted with the "99/99/9999" picture, the same picture used for
            // every date in this class.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
            A309DvoDesMoti = T000857_A309DvoDesMoti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
            A318DvoQtdReno = T000857_A318DvoQtdReno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
            A308DvoDatEfet = T000857_A308DvoDatEfet[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
            A84CaeNom = T000857_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
            A225DitNroVolu = T000857_A225DitNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
            A224DitNroTomo = T000857_A224DitNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
            A227DitValExte = T000857_A227DitValExte[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
            A222DitDatPubl = T000857_A222DitDatPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
            A79CaeCod = T000857_A79CaeCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
            // A successful load passes -8 here, while getByPrimaryKey0841 passes 8 and Insert0841
            // passes 0.
            ZM0841( -8) ;
         }
         // The cursor is closed on both branches, so it can be executed again on the next load.
         pr_default.close(55);
         // Runs whether or not a row was found.
         OnLoadActions0841( ) ;
      }

      protected void OnLoadActions0841( )
      {
      }

      /// <summary>
      /// Validates both foreign references of the current values. The pair (A258DocNro,
      /// A317DvoNroVolu) is checked through cursor 2 and A79CaeCod through cursor 3. A missing row
      /// (status 101) adds a ForeignKeyNotFound message, sets AnyError and moves focus to the field
      /// at fault. Otherwise the referenced columns are copied in for display.
      /// </summary>
      protected void CheckExtendedTable0841( )
      {
         Gx_BScreen = 1;
         standaloneModal0841( ) ;
         /* Using cursor T00084 */
         pr_default.execute(2, new Object[] {A258DocNro, A317DvoNroVolu});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DVONROVOLU");
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // AnyError is shared, so a failure recorded earlier, including one from before this
         // method, also stops the copy.
         if ( (AnyError == 0) )
         {
            A225DitNroVolu = T00084_A225DitNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
            A224DitNroTomo = T00084_A224DitNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
            A227DitValExte = T00084_A227DitValExte[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
            A222DitDatPubl = T00084_A222DitDatPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
         }
         pr_default.close(2);
         /* Using cursor T00085 */
         pr_default.execute(3, new Object[] {A79CaeCod});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Because AnyError is shared, a failed item check above blocks this copy even when cursor
         // 3 found the category. For example, an unknown A317DvoNroVolu with a valid A79CaeCod
         // leaves A84CaeNom unchanged.
         if ( (AnyError == 0) )
         {
            A84CaeNom = T00085_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Closes cursors 2 and 3 again. Insert0841 and Update0841 call this at their end, so the
      /// cursors are closed even when an earlier error skipped CheckExtendedTable0841.
      /// </summary>
      protected void CloseExtendedTableCursors0841( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void enableDisable0841( )
      {
      }

      /// <summary>
      /// Handles a client lookup of the item reference. It runs the same check as cursor 2, but
      /// through cursor 56, and then writes the result as a JavaScript array literal. A found row
      /// gives new Array( new Array("v","t","x","dd/mm/yyyy")); a missing one appends ,101 after
      /// the inner array, which the client can test.
      /// </summary>
      protected void gxLoad_9( int A258DocNro ,
                               int A317DvoNroVolu )
      {
         /* Using cursor T000858 */
         pr_default.execute(56, new Object[] {A258DocNro, A317DvoNroVolu});
         if ( (pr_default.getStatus(56) == 101) )
         {
            GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DVONROVOLU");
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A225DitNroVolu = T000858_A225DitNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
            A224DitNroTomo = T000858_A224DitNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
            A227DitValExte = T000858_A227DitValExte[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
            A222DitDatPubl = T000858_A222DitDatPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
         }
         // Headers are set before any body text is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // Each value is right-trimmed, passed through EncodeJSConstant and wrapped in double
         // quotes. The values are separated by commas in the order A225DitNroVolu, A224DitNroTomo,
         // A227DitValExte, A222DitDatPubl.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A225DitNroVolu))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A224DitNroTomo))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A227DitValExte))+"\""+","+"\""+GXUtil.EncodeJSConstant( context.localUtil.Format(A222DitDatPubl, "99/99/9999"))+"\"");
         context.GX_webresponse.AddString(")");
         // The status is still readable here because cursor 56 is closed only after the response
         // is complete.
         if ( (pr_default.getStatus(56) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(56);
      }

      /// <summary>
      /// Same lookup protocol as gxLoad_9 for A79CaeCod, through cursor 57. The inner array holds
      /// the single value A84CaeNom, and ,101 follows it when the code has no row.
      /// </summary>
      protected void gxLoad_10( short A79CaeCod )
      {
         /* Using cursor T000859 */
         pr_default.execute(57, new Object[] {A79CaeCod});
         if ( (pr_default.getStatus(57) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A84CaeNom = T000859_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A84CaeNom))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(57) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(57);
      }

      /// <summary>
      /// Only tests whether the five-part key exists through cursor 58. It sets RcdFound41 to 1 or
      /// 0 and copies no columns.
      /// </summary>
      protected void GetKey0841( )
      {
         /* Using cursor T000860 */
         pr_default.execute(58, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         if ( (pr_default.getStatus(58) != 101) )
         {
            RcdFound41 = 1;
         }
         else
         {
            RcdFound41 = 0;
         }
         pr_default.close(58);
      }

      /// <summary>
      /// Reads the row through cursor 1 and, on a hit, copies its columns, including key parts
      /// A316DvoNroTomo and A317DvoNroVolu. It then records the key in the Z-fields and reloads the
      /// related-table columns. On a miss it only clears the non-key fields. Both branches run
      /// standaloneModal0841 with Gx_mode set to "DSP" and then restore the previous mode.
      /// </summary>
      protected void getByPrimaryKey0841( )
      {
         /* Using cursor T00083 */
         pr_default.execute(1, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0841( 8) ;
            RcdFound41 = 1;
            InitializeNonKey0841( ) ;
            A310DvoDesVolu = T00083_A310DvoDesVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
            A316DvoNroTomo = T00083_A316DvoNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
            A315DvoNroTomb = T00083_A315DvoNroTomb[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 6, 0)));
            A306DvoDatbaix = T00083_A306DvoDatbaix[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
            A309DvoDesMoti = T00083_A309DvoDesMoti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
            A318DvoQtdReno = T00083_A318DvoQtdReno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
            A308DvoDatEfet = T00083_A308DvoDatEfet[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
            A317DvoNroVolu = T00083_A317DvoNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A79CaeCod = T00083_A79CaeCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
            // The Z-fields keep the key of the row just read, which is the reference point for
            // later comparisons.
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z281DoeNroSequ = A281DoeNroSequ;
            Z317DvoNroVolu = A317DvoNroVolu;
            Z316DvoNroTomo = A316DvoNroTomo;
            // The caller's mode is saved and restored around the "DSP" section. Update0841 calls
            // this method after writing and must continue in its own mode.
            sMode41 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0841( ) ;
            // Load0841 fills A84CaeNom and the Dit fields, which are not copied from cursor 1
            // here.
            Load0841( ) ;
            Gx_mode = sMode41;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound41 = 0;
            InitializeNonKey0841( ) ;
            sMode41 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0841( ) ;
            Gx_mode = sMode41;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Applies only outside "INS" mode. Cursor 0 re-reads the stored row: status 103 means it is
      /// locked. Otherwise the stored non-key values are compared with the Z-fields captured when
      /// the row was read. For example, if Z318DvoQtdReno is 2 and the stored value is now 3,
      /// RecordWasChanged is raised. Cursor 0 stays open and is closed by EndLevel0841.
      /// </summary>
      protected void CheckOptimisticConcurrency0841( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T00082 */
            pr_default.execute(0, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // A missing row (status 101) counts as a change, the same as any differing column.
               if ( (pr_default.getStatus(0) == 101) || ( Z315DvoNroTomb != T00082_A315DvoNroTomb[0] ) || ( Z306DvoDatbaix != T00082_A306DvoDatbaix[0] ) || ( StringUtil.StrCmp(Z309DvoDesMoti, T00082_A309DvoDesMoti[0]) != 0 ) || ( Z318DvoQtdReno != T00082_A318DvoQtdReno[0] ) || ( Z308DvoDatEfet != T00082_A308DvoDatEfet[0] ) )
               {
                  Gx_longc = true;
               }
               // When status was 101, Gx_longc is already true, so the short-circuit skips the
               // comparison against T00082_A79CaeCod[0] for a row that does not exist.
               if ( Gx_longc || ( Z79CaeCod != T00082_A79CaeCod[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0050"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert pipeline: validate, check references, concurrency check, hooks, and then the write
      /// through cursor 59. Each stage runs only while AnyError is 0, and EndLevel0841 plus the
      /// cursor cleanup always run at the end.
      /// </summary>
      protected void Insert0841( )
      {
         BeforeValidate0841( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0841( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0841( 0) ;
            CheckOptimisticConcurrency0841( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0841( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0841( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000861 */
                     pr_default.execute(59, new Object[] {A922UndCod, A281DoeNroSequ, A316DvoNroTomo, A315DvoNroTomb, A310DvoDesVolu, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A308DvoDatEfet, A258DocNro, A317DvoNroVolu, A79CaeCod});
                     pr_default.close(59);
                     // Status 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(59) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // On a concurrency error the stored row is loaded into the fields.
               Load0841( ) ;
            }
            EndLevel0841( ) ;
         }
         CloseExtendedTableCursors0841( ) ;
      }

      /// <summary>
      /// Update pipeline, shaped like Insert0841. The write goes through cursor 60, with the new
      /// non-key values first and the five key parts last. After a successful write
      /// getByPrimaryKey0841 re-reads the row, so the Z-fields match what was stored before any
      /// following update is checked.
      /// </summary>
      protected void Update0841( )
      {
         BeforeValidate0841( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0841( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0841( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0841( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0841( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000862 */
                     pr_default.execute(60, new Object[] {A315DvoNroTomb, A310DvoDesVolu, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A308DvoDatEfet, A79CaeCod, A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                     pr_default.close(60);
                     // Status 103 means the row was locked when the write was attempted.
                     if ( (pr_default.getStatus(60) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0841( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Refreshing here resets the Z-fields. Without it, a second save would
                           // compare against values from before this update and fail as changed.
                           getByPrimaryKey0841( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0841( ) ;
         }
         CloseExtendedTableCursors0841( ) ;
      }

      protected void DeferredUpdate0841( )
      {
      }

      /// <summary>
      /// Delete pipeline. It forces "DLT" mode and skips CheckExtendedTable0841. It relies on
      /// OnDeleteControls0841 to refuse the delete while child rows still point at this key, and
      /// then deletes through cursor 61.
      /// </summary>
      protected void Delete0841( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0841( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0841( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0841( ) ;
            AfterConfirm0841( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0841( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000863 */
                  pr_default.execute(61, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                  pr_default.close(61);
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode41 = Gx_mode;
         // EndLevel0841 runs in "DLT" mode whether or not an error occurred, so cursor 0, opened
         // by the concurrency check, is closed.
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0841( ) ;
         Gx_mode = sMode41;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Refreshes the related-table columns through cursors 62 and 63, then probes four dependent
      /// tables through cursors 64 to 67 using the full key. Each probe that finds a row adds its
      /// own CannotDeleteReferencedRecord message. All four run even after the first one fails, so
      /// if cursors 64 and 66 both find rows the user sees two messages.
      /// </summary>
      protected void OnDeleteControls0841( )
      {
         standaloneModal0841( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000864 */
            pr_default.execute(62, new Object[] {A258DocNro, A317DvoNroVolu});
            A225DitNroVolu = T000864_A225DitNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
            A224DitNroTomo = T000864_A224DitNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
            A227DitValExte = T000864_A227DitValExte[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
            A222DitDatPubl = T000864_A222DitDatPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
            pr_default.close(62);
            /* Using cursor T000865 */
            pr_default.execute(63, new Object[] {A79CaeCod});
            A84CaeNom = T000865_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
            pr_default.close(63);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000866 */
            pr_default.execute(64, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(64) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalhes do empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(64);
            /* Using cursor T000867 */
            pr_default.execute(65, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(65) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vínculos dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(65);
            /* Using cursor T000868 */
            pr_default.execute(66, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(66) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Palavra Chave dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(66);
            /* Using cursor T000869 */
            pr_default.execute(67, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(67) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Descrição dos volumes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(67);
         }
      }

      /// <summary>
      /// Cursor 0 is closed only outside "INS" mode, because only that path opened it in
      /// CheckOptimisticConcurrency0841. When an error was recorded, context.wjLoc and
      /// context.nUserReturn are cleared.
      /// </summary>
      protected void EndLevel0841( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a scan of the rows that share the first three key parts, through cursor 68. It
      /// fills A317DvoNroVolu and A316DvoNroTomo from the first row. Calls must go ScanStart0841,
      /// then ScanNext0841 as needed, then ScanEnd0841, because the cursor stays open between them.
      /// </summary>
      protected void ScanStart0841( )
      {
         /* Scan By routine */
         /* Using cursor T000870 */
         pr_default.execute(68, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         // RcdFound41 is reset first, so 0 marks an empty result.
         RcdFound41 = 0;
         if ( (pr_default.getStatus(68) != 101) )
         {
            RcdFound41 = 1;
            A317DvoNroVolu = T000870_A317DvoNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A316DvoNroTomo = T000870_A316DvoNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
         }
      }

      /// <summary>
      /// Advances cursor 68 and reads the next row through the same T000870 arrays. RcdFound41
      /// becomes 0 once the rows run out.
      /// </summary>
      protected void ScanNext0841( )
      {
         /* Scan next routine */
         pr_default.readNext(68);
         RcdFound41 = 0;
         if ( (pr_default.getStatus(68) != 101) )
         {
            RcdFound41 = 1;
            A317DvoNroVolu = T000870_A317DvoNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A316DvoNroTomo = T000870_A316DvoNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
         }
      }

      /// <summary>
      /// Ends the scan by closing cursor 68.
      /// </summary>
      protected void ScanEnd0841( )
      {
         pr_default.close(68);
      }

      /// <summary>
      /// The following hooks are called at fixed points in Insert0841, Update0841 and Delete0841.
      /// Their bodies are empty, so none of them sets AnyError.
      /// </summary>
      protected void AfterConfirm0841( )
      {
      }

      protected void BeforeInsert0841( )
      {
      }

      protected void BeforeUpdate0841( )
      {
      }

      protected void BeforeDelete0841( )
      {
      }

      protected void BeforeComplete0841( )
      {
      }

      /// <summary>
      /// Called as the first step of Insert0841, Update0841 and Delete0841.
      /// </summary>
      protected void BeforeValidate0841( )
      {
      }

   }

}
