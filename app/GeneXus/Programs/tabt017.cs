/*
 * Handles one grid level of a web transaction form, where rows are keyed by A883TiuCod plus
 * A79CaeCod and carry seven editable values and a looked-up A84CaeNom. A row is read by
 * getByPrimaryKey0J12, checked against its category by CheckExtendedTable0J12, and checked by
 * CheckOptimisticConcurrency0J12, which compares the Z snapshot values with the stored row.
 * Insert0J12, Update0J12 and Delete0J12 then write through numbered cursors on pr_default, and
 * EndLevel0J12 and CloseExtendedTableCursors0J12 release those cursors. The steps share AnyError,
 * Gx_mode, sMode12 and RcdFound12, and each step runs only while AnyError is still 0. Each value
 * or control flag that changes is also pushed to the browser through the AJAX response.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
    public partial class tabt017 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
      protected void standaloneModal0J12( )
      {
         // In insert mode the category code cell is editable. In every other mode it is locked,
         // because the update and delete cursors address the existing row by A883TiuCod and
         // A79CaeCod.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            edtCaeCod_Enabled = 1;
            // The flag is sent as text: Str pads 1 to width 5 and LTrim strips the padding, giving
            // "1".
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
         }
         else
         {
            edtCaeCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
         }
         // sMode12 holds the caller's mode saved by getByPrimaryKey0J12 before it switched to DSP,
         // so the check still sees a display or delete request.
         if ( ( StringUtil.StrCmp(sMode12, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode12, "DLT") == 0 ) )
         {
            DisableAttributes0J12( ) ;
         }
      }

      /// <summary>
      /// Re-reads the row with cursor 17, which also returns the joined A84CaeNom, and copies every
      /// non-key field to the form. On a miss (status 101) RcdFound12 is left as it was and no
      /// field is changed.
      /// </summary>
      protected void Load0J12( )
      {
         /* Using cursor T000J19 */
         pr_default.execute(17, new Object[] {A883TiuCod, A79CaeCod});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound12 = 1;
            A84CaeNom = T000J19_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
            A904TreQtdDias = T000J19_A904TreQtdDias[0];
            // Str(value, 3, 0) right-aligns to width 3 with no decimals, and LTrim removes the
            // padding: for example, 7 becomes "  7" and then "7".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A904TreQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A904TreQtdDias), 3, 0)));
            A906TreQtdTipD = T000J19_A906TreQtdTipD[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906TreQtdTipD", StringUtil.LTrim( StringUtil.Str( (decimal)(A906TreQtdTipD), 5, 0)));
            A901TreCampo1L = T000J19_A901TreCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A901TreCampo1L", A901TreCampo1L);
            A905TreQtdSusp = T000J19_A905TreQtdSusp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A905TreQtdSusp", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TreQtdSusp), 4, 0)));
            A907TreTipPraz = T000J19_A907TreTipPraz[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A907TreTipPraz", A907TreTipPraz);
            A903TreMinMaxi = T000J19_A903TreMinMaxi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903TreMinMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A903TreMinMaxi), 2, 0)));
            A902TreHorMaxi = T000J19_A902TreHorMaxi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902TreHorMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A902TreHorMaxi), 2, 0)));
            // The shown code calls ZM0J12 with -2 here, with 2 in getByPrimaryKey0J12 and with 0
            // in Insert0J12.
            ZM0J12( -2) ;
         }
         pr_default.close(17);
         OnLoadActions0J12( ) ;
      }

      protected void OnLoadActions0J12( )
      {
      }

      /// <summary>
      /// Validates the row against its category: Gx_BScreen is set, the mode rules are reapplied,
      /// and cursor 2 looks up A79CaeCod. A miss adds a ForeignKeyNotFound error tied to CAECOD and
      /// moves focus to that cell.
      /// </summary>
      protected void CheckExtendedTable0J12( )
      {
         Gx_BScreen = 1;
         standaloneModal0J12( ) ;
         /* Using cursor T000J4 */
         pr_default.execute(2, new Object[] {A79CaeCod});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The name is copied only when no error is pending, so an error raised earlier in the
         // request also leaves A84CaeNom unchanged.
         if ( (AnyError == 0) )
         {
            A84CaeNom = T000J4_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Runs at the end of both Insert0J12 and Update0J12 to make sure cursor 2 is closed,
      /// including when CheckExtendedTable0J12 has already closed it.
      /// </summary>
      protected void CloseExtendedTableCursors0J12( )
      {
         pr_default.close(2);
      }

      protected void enableDisable0J12( )
      {
      }

      /// <summary>
      /// Answers a client lookup of one category code by writing a JavaScript array literal as the
      /// response. A hit gives new Array( new Array("Name")), and a miss gives new Array( new
      /// Array("...") ,101), where the inner string is whatever A84CaeNom already held.
      /// </summary>
      protected void gxLoad_3( short A79CaeCod )
      {
         /* Using cursor T000J20 */
         pr_default.execute(18, new Object[] {A79CaeCod});
         if ( (pr_default.getStatus(18) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (AnyError == 0) )
         {
            A84CaeNom = T000J20_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // RTrim drops trailing padding from the name, and EncodeJSConstant escapes it so it is
         // safe inside the quoted JavaScript string.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A84CaeNom))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(18) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(18);
      }

      /// <summary>
      /// Checks only whether the key pair exists, using cursor 19. It sets RcdFound12 to 1 or 0 and
      /// loads no field values.
      /// </summary>
      protected void GetKey0J12( )
      {
         pr_default.execute(19, new Object[] {A883TiuCod, A79CaeCod});
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound12 = 1;
         }
         else
         {
            RcdFound12 = 0;
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Loads the row for the current key pair with cursor 1. On a hit it copies the fields and
      /// records Z883TiuCod and Z79CaeCod. It then switches briefly to DSP so that
      /// standaloneModal0J12 locks the code cell and Load0J12 fetches the joined name, and finally
      /// it restores the caller's mode. On a miss it clears the non-key fields and applies the same
      /// mode switch.
      /// </summary>
      protected void getByPrimaryKey0J12( )
      {
         /* Using cursor T000J3 */
         pr_default.execute(1, new Object[] {A883TiuCod, A79CaeCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0J12( 2) ;
            RcdFound12 = 1;
            InitializeNonKey0J12( ) ;
            A904TreQtdDias = T000J3_A904TreQtdDias[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A904TreQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A904TreQtdDias), 3, 0)));
            A906TreQtdTipD = T000J3_A906TreQtdTipD[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906TreQtdTipD", StringUtil.LTrim( StringUtil.Str( (decimal)(A906TreQtdTipD), 5, 0)));
            A901TreCampo1L = T000J3_A901TreCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A901TreCampo1L", A901TreCampo1L);
            A905TreQtdSusp = T000J3_A905TreQtdSusp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A905TreQtdSusp", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TreQtdSusp), 4, 0)));
            A907TreTipPraz = T000J3_A907TreTipPraz[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A907TreTipPraz", A907TreTipPraz);
            A903TreMinMaxi = T000J3_A903TreMinMaxi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903TreMinMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A903TreMinMaxi), 2, 0)));
            A902TreHorMaxi = T000J3_A902TreHorMaxi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902TreHorMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A902TreHorMaxi), 2, 0)));
            // The key read from the row replaces A79CaeCod and is echoed to the client as 3-digit
            // text.
            A79CaeCod = T000J3_A79CaeCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
            Z883TiuCod = A883TiuCod;
            Z79CaeCod = A79CaeCod;
            sMode12 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0J12( ) ;
            Load0J12( ) ;
            Gx_mode = sMode12;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound12 = 0;
            InitializeNonKey0J12( ) ;
            sMode12 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0J12( ) ;
            Gx_mode = sMode12;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Insert mode skips this check. Otherwise cursor 0 re-reads the stored row: status 103
      /// reports the row as locked, and a missing row (101) or any field differing from its Z
      /// snapshot reports RecordWasChanged. For example, Z904TreQtdDias 10 against a stored value
      /// of 15 raises the error. Cursor 0 stays open until EndLevel0J12 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0J12( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T000J2 */
            pr_default.execute(0, new Object[] {A883TiuCod, A79CaeCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[] {"Abt017"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // The comparison is split in two: Gx_longc carries the result of the first five
               // fields into the second test, which gives the same outcome as a single OR over all
               // seven.
               if ( (pr_default.getStatus(0) == 101) || ( Z904TreQtdDias != T000J2_A904TreQtdDias[0] ) || ( Z906TreQtdTipD != T000J2_A906TreQtdTipD[0] ) || ( StringUtil.StrCmp(Z901TreCampo1L, T000J2_A901TreCampo1L[0]) != 0 ) || ( Z905TreQtdSusp != T000J2_A905TreQtdSusp[0] ) || ( StringUtil.StrCmp(Z907TreTipPraz, T000J2_A907TreTipPraz[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z903TreMinMaxi != T000J2_A903TreMinMaxi[0] ) || ( Z902TreHorMaxi != T000J2_A902TreHorMaxi[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[] {"Abt017"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs these steps in order: validation hooks, the category check, ZM0J12(0), the
      /// concurrency check, the confirm and before-insert hooks, then the insert. Each step needs
      /// AnyError to still be 0. If the concurrency check fails, Load0J12 refreshes the displayed
      /// values from the stored row.
      /// </summary>
      protected void Insert0J12( )
      {
         BeforeValidate0J12( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J12( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0J12( 0) ;
            CheckOptimisticConcurrency0J12( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J12( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0J12( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 20 takes the key A883TiuCod first, then the seven values, with
                     // A79CaeCod last.
                     pr_default.execute(20, new Object[] {A883TiuCod, A904TreQtdDias, A906TreQtdTipD, A901TreCampo1L, A905TreQtdSusp, A907TreTipPraz, A903TreMinMaxi, A902TreHorMaxi, A79CaeCod});
                     pr_default.close(20);
                     // The insert result is read from cursor 20's status after it is closed, and
                     // status 1 is reported as DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(20) == 1) )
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
               Load0J12( ) ;
            }
            EndLevel0J12( ) ;
         }
         CloseExtendedTableCursors0J12( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert0J12 but without the ZM0J12 call. Cursor 21 takes the
      /// seven new values first and the two key fields last.
      /// </summary>
      protected void Update0J12( )
      {
         BeforeValidate0J12( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J12( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J12( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J12( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0J12( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(21, new Object[] {A904TreQtdDias, A906TreQtdTipD, A901TreCampo1L, A905TreQtdSusp, A907TreTipPraz, A903TreMinMaxi, A902TreHorMaxi, A883TiuCod, A79CaeCod});
                     pr_default.close(21);
                     // Status 103 from the update means the row was locked, and it is reported
                     // with the same message that the concurrency check uses.
                     if ( (pr_default.getStatus(21) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[] {"Abt017"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0J12( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reading the row after a successful write refreshes the fields and
                           // the key snapshots from what was actually stored.
                           getByPrimaryKey0J12( ) ;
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
            EndLevel0J12( ) ;
         }
         CloseExtendedTableCursors0J12( ) ;
      }

      protected void DeferredUpdate0J12( )
      {
      }

      /// <summary>
      /// Forces DLT mode before anything else so the client and the later mode checks see a delete.
      /// The category check is not run here; the concurrency check still runs, because the mode is
      /// not INS.
      /// </summary>
      protected void Delete0J12( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0J12( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J12( ) ;
         }
         if ( AnyError == 0 )
         {
            // Dependent rows are checked before the delete cursor runs, so a referenced row raises
            // an error and is never removed.
            OnDeleteControls0J12( ) ;
            AfterConfirm0J12( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0J12( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(22, new Object[] {A883TiuCod, A79CaeCod});
                  pr_default.close(22);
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
         // sMode12 takes the current mode, which is already DLT by now, so restoring it after
         // EndLevel0J12 leaves Gx_mode as DLT.
         sMode12 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0J12( ) ;
         Gx_mode = sMode12;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reapplies the mode rules, then fetches the category name with cursor 23. Cursor 24 then
      /// looks for detail rows under the same key pair, and if any row is found the delete is
      /// refused with CannotDeleteReferencedRecord.
      /// </summary>
      protected void OnDeleteControls0J12( )
      {
         standaloneModal0J12( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000J25 */
            pr_default.execute(23, new Object[] {A79CaeCod});
            A84CaeNom = T000J25_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
            pr_default.close(23);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(24, new Object[] {A883TiuCod, A79CaeCod});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[] {"Configuração dos empréstimos por unidade depositária (detalhes)"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(24);
         }
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check opens in every mode except insert. On any
      /// error it clears the context's wjLoc and nUserReturn values.
      /// </summary>
      protected void EndLevel0J12( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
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
      /// Opens cursor 25 over the rows of one A883TiuCod and leaves it open for ScanNext0J12.
      /// RcdFound12 is reset first so that an empty result reads as 0.
      /// </summary>
      protected void ScanStart0J12( )
      {
         /* Using cursor T000J27 */
         pr_default.execute(25, new Object[] {A883TiuCod});
         RcdFound12 = 0;
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound12 = 1;
            // A scan fills in only the category code. Any other field needs a separate load by
            // key.
            A79CaeCod = T000J27_A79CaeCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
         }
      }

      /// <summary>
      /// Advances cursor 25 by one row. A caller loops while RcdFound12 is 1 and stops when the
      /// status reaches 101.
      /// </summary>
      protected void ScanNext0J12( )
      {
         pr_default.readNext(25);
         RcdFound12 = 0;
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound12 = 1;
            A79CaeCod = T000J27_A79CaeCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
         }
      }

      protected void ScanEnd0J12( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// This and the following empty hooks are called at fixed points in the insert, update and
      /// delete chains, so code added to them runs at those points.
      /// </summary>
      protected void AfterConfirm0J12( )
      {
      }

      protected void BeforeInsert0J12( )
      {
      }

      protected void BeforeUpdate0J12( )
      {
      }

      protected void BeforeDelete0J12( )
      {
      }

      protected void BeforeComplete0J12( )
      {
      }

      protected void BeforeValidate0J12( )
      {
      }

      /// <summary>
      /// Sets every cell of the row to read-only and pushes each flag to the client. The combo cell
      /// is set through its own Enabled property instead of a separate field.
      /// </summary>
      protected void DisableAttributes0J12( )
      {
         edtCaeCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
         edtCaeNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeNom_Enabled), 5, 0)));
         edtTreQtdDias_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreQtdDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreQtdDias_Enabled), 5, 0)));
         edtTreQtdTipD_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreQtdTipD_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreQtdTipD_Enabled), 5, 0)));
         edtTreCampo1L_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreCampo1L_Enabled), 5, 0)));
         edtTreQtdSusp_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreQtdSusp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreQtdSusp_Enabled), 5, 0)));
         cmbTreTipPraz.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTreTipPraz_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTreTipPraz.Enabled), 5, 0)));
         edtTreMinMaxi_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreMinMaxi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreMinMaxi_Enabled), 5, 0)));
         edtTreHorMaxi_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreHorMaxi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreHorMaxi_Enabled), 5, 0)));
      }

      /// <summary>
      /// Moves to the next grid row and builds a 4-digit zero-padded suffix, so that each row gets
      /// distinct control names. For example, index 7 gives "0007" and a code cell named
      /// "CAECOD_0007". The row is rendered only after all the names are set.
      /// </summary>
      protected void AddRow0J12( )
      {
         nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_12_Internalname = "vNRCDDELETED_12_" + sGXsfl_35_idx ;
         edtCaeCod_Internalname = "CAECOD_" + sGXsfl_35_idx ;
         imgprompt_79_Internalname = "PROMPT_79_" + sGXsfl_35_idx ;
         edtCaeNom_Internalname = "CAENOM_" + sGXsfl_35_idx ;
         edtTreQtdDias_Internalname = "TREQTDDIAS_" + sGXsfl_35_idx ;
         edtTreQtdTipD_Internalname = "TREQTDTIPD_" + sGXsfl_35_idx ;
         edtTreCampo1L_Internalname = "TRECAMPO1L_" + sGXsfl_35_idx ;
         edtTreQtdSusp_Internalname = "TREQTDSUSP_" + sGXsfl_35_idx ;
         cmbTreTipPraz_Internalname = "TRETIPPRAZ_" + sGXsfl_35_idx ;
         edtTreMinMaxi_Internalname = "TREMINMAXI_" + sGXsfl_35_idx ;
         edtTreHorMaxi_Internalname = "TREHORMAXI_" + sGXsfl_35_idx ;
         SendRow0J12( ) ;
      }

   }

}
