/*
 * Deletes and saves a purchase header keyed by A150PedNro together with its grid of child rows
 * keyed by A147SlcNro. Reads and writes go through the pr_default cursors, and every changed value
 * is mirrored to the page with AssignAttri or ChangePostValue. delete and ProcessLevel4069 drive
 * the header level, and ProcessNestedLevel4070 walks the posted grid rows, choosing insert, update
 * or delete for each. EndLevel4069 then closes the cursors and commits or rolls back. Gx_mode is
 * shared state that many steps rewrite, so callers save it in sMode69 and restore it around nested
 * work. AnyError works as a latch: once a step sets it to 1, most later steps are skipped and
 * EndLevel4069 rolls back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
namespace GeneXus.Programs {
public partial class timt036 : GXDataArea ,System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Delete flow for the current header: run the rules, delete the child rows, run the header
   /// cursor, then move the form to the next header. It always ends in EndLevel4069, whatever the
   /// outcome.
   /// </summary>
   protected void delete( )
   {
      // Mode is set to DLT before any rule runs, so mode-dependent checks such as the IsIns test
      // in AfterConfirm4069 treat this as a delete.
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      BeforeValidate4069( ) ;
      if ( AnyError == 0 )
      {
         // Each following block re-checks AnyError, so the first failing step stops the rest of
         // the chain.
         CheckOptimisticConcurrency4069( ) ;
      }
      if ( AnyError == 0 )
      {
         OnDeleteControls4069( ) ;
         AfterConfirm4069( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete4069( ) ;
            if ( AnyError == 0 )
            {
               // Children go first. The loop runs while RcdFound70 stays nonzero, so the scan
               // methods must clear it when rows run out, or the loop would not end.
               ScanStart4070( ) ;
               while ( RcdFound70 != 0 )
               {
                  getByPrimaryKey4070( ) ;
                  Delete4070( ) ;
                  ScanNext4070( ) ;
               }
               ScanEnd4070( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T004020 */
                  pr_default.execute(18, new Object[] {A150PedNro});
                  // Cursor 18 runs with the header key only after every child row was handled, and
                  // it is closed at once.
                  pr_default.close(18);
                  // Flags aqt002 as updated in the smart cache after this write.
                  dsDefault.SmartCacheProvider.SetUpdated("aqt002") ;
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* End of After( delete) rules */
                     if ( AnyError == 0 )
                     {
                        // After a successful delete, the form moves on. If no next header exists,
                        // the fields are cleared and the mode becomes INS. Otherwise that record
                        // is loaded in UPD mode.
                        move_next( ) ;
                        if ( RcdFound69 == 0 )
                        {
                           InitAll4069( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
                        ResetCaption400( ) ;
                     }
                  }
                  else
                  {
                     // This branch is reached when AnyError is set after cursor 18 ran. A generic
                     // unexpected-error message is queued.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
      }
      // EndLevel4069 must see mode DLT, so its !IsIns branch closes cursor 6. The mode chosen
      // above for the next record is parked in sMode69 and put back afterwards.
      sMode69 = Gx_mode;
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      EndLevel4069( ) ;
      Gx_mode = sMode69;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Refreshes the display-only lookups before a delete: the supplier name from A152PedCodForn and
   /// the description from A149CdpCod.
   /// </summary>
   protected void OnDeleteControls4069( )
   {
      standaloneModal( ) ;
      if ( AnyError == 0 )
      {
         /* Using cursor T004021 */
         pr_default.execute(19, new Object[] {A152PedCodForn});
         // A status other than 101 is treated as a row found. On a miss, the name becomes the
         // sentinel text "Fornecedor sem cadastro". AfterConfirm4069 compares against that exact
         // text and raises an error, so a header whose supplier is missing cannot be deleted.
         if ( (pr_default.getStatus(19) != 101) )
         {
            A779PedNomForn = T004021_A779PedNomForn[0] ;
            AssignAttri("", false, "A779PedNomForn", A779PedNomForn);
            // Copies the null indicator for the name along with the value. In the sentinel branch,
            // the indicator is set to false.
            n779PedNomForn = T004021_n779PedNomForn[0] ;
         }
         else
         {
            A779PedNomForn = "Fornecedor sem cadastro" ;
            n779PedNomForn = false ;
            AssignAttri("", false, "A779PedNomForn", A779PedNomForn);
         }
         pr_default.close(19);
         /* Using cursor T004022 */
         pr_default.execute(20, new Object[] {n149CdpCod, A149CdpCod});
         A406CdpDes = T004022_A406CdpDes[0] ;
         AssignAttri("", false, "A406CdpDes", A406CdpDes);
         pr_default.close(20);
      }
   }

   /// <summary>
   /// Saves the posted grid rows one at a time, choosing the operation from each row's flags and
   /// from RcdFound70.
   /// </summary>
   protected void ProcessNestedLevel4070( )
   {
      // The loop body never increments nGXsfl_126_idx. ReadRow4070 must advance it and load the
      // row's values and flags, or the loop would not end.
      nGXsfl_126_idx = 0;
      while ( nGXsfl_126_idx < nRC_GXsfl_126 )
      {
         ReadRow4070( ) ;
         // Rows that neither existed nor were edited are skipped entirely, but their post data is
         // still rewritten below.
         if ( ( nRcdExists_70 != 0 ) || ( nIsMod_70 != 0 ) )
         {
            standaloneNotModal4070( ) ;
            GetKey4070( ) ;
            // A row that neither exists nor is marked deleted is inserted. A row found, existing
            // and marked deleted is deleted, and one found and existing but not deleted is
            // updated. A row not found and not marked deleted raises an error. For example, a row
            // added and then marked deleted in the grid (exists 0, deleted 1) is not inserted, and
            // when GetKey4070 finds no stored key it is silently dropped.
            if ( ( nRcdExists_70 == 0 ) && ( nRcdDeleted_70 == 0 ) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               Insert4070( ) ;
            }
            else
            {
               if ( RcdFound70 != 0 )
               {
                  if ( ( nRcdDeleted_70 != 0 ) && ( nRcdExists_70 != 0 ) )
                  {
                     Gx_mode = "DLT";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Delete4070( ) ;
                  }
                  else
                  {
                     if ( nRcdExists_70 != 0 )
                     {
                        Gx_mode = "UPD";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Update4070( ) ;
                     }
                  }
               }
               else
               {
                  if ( nRcdDeleted_70 == 0 )
                  {
                     // The control name is the column prefix plus the row suffix, so the message
                     // and the focus land on this row's key cell.
                     GXCCtl = "SLCNRO_" + sGXsfl_126_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtSlcNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Writes the row's current values back into the post data under per-row names, so a
         // re-rendered page keeps what was entered. The ZT_Z entries carry the old values filled
         // by ZM4070, and the three flags keep the row's state for the next post.
         ChangePostValue(edtSlcNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A147SlcNro), 6, 0, ",", ""))) ;
         ChangePostValue(edtSlcNroDocu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A221SlcNroDocu), 7, 0, ",", ""))) ;
         ChangePostValue(edtSlcDscTitu_Internalname, StringUtil.RTrim( A904SlcDscTitu)) ;
         ChangePostValue(edtSlcDatSoli_Internalname, context.localUtil.Format(A220SlcDatSoli, "99/99/9999")) ;
         ChangePostValue(edtSlcDatPreR_Internalname, context.localUtil.Format(A900SlcDatPreR, "99/99/9999")) ;
         ChangePostValue(edtSlcQuantid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A912SlcQuantid), 6, 0, ",", ""))) ;
         ChangePostValue(edtSlcValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A914SlcValUnit, 10, 2, ",", ""))) ;
         ChangePostValue("ZT_Z147SlcNro_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z147SlcNro), 6, 0, ",", ""))) ;
         ChangePostValue("ZT_Z910SlcNroPedi_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z910SlcNroPedi), 6, 0, ",", ""))) ;
         ChangePostValue("ZT_Z902SlcDesL1Ti_"+sGXsfl_126_idx, StringUtil.RTrim( Z902SlcDesL1Ti)) ;
         ChangePostValue("ZT_Z908SlcNomL1Au_"+sGXsfl_126_idx, StringUtil.RTrim( Z908SlcNomL1Au)) ;
         ChangePostValue("ZT_Z220SlcDatSoli_"+sGXsfl_126_idx, context.localUtil.DToC( Z220SlcDatSoli, 0, "/")) ;
         ChangePostValue("ZT_Z900SlcDatPreR_"+sGXsfl_126_idx, context.localUtil.DToC( Z900SlcDatPreR, 0, "/")) ;
         ChangePostValue("ZT_Z901SlcDatRece_"+sGXsfl_126_idx, context.localUtil.DToC( Z901SlcDatRece, 0, "/")) ;
         ChangePostValue("ZT_Z912SlcQuantid_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z912SlcQuantid), 6, 0, ",", ""))) ;
         ChangePostValue("ZT_Z914SlcValUnit_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( Z914SlcValUnit, 10, 2, ",", ""))) ;
         ChangePostValue("ZT_Z221SlcNroDocu_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z221SlcNroDocu), 7, 0, ",", ""))) ;
         ChangePostValue("ZT_Z222SlcIndSitu_"+sGXsfl_126_idx, StringUtil.RTrim( Z222SlcIndSitu)) ;
         ChangePostValue("ZT_Z18ForCod_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ",", ""))) ;
         ChangePostValue("nRcdDeleted_70_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_70), 4, 0, ",", ""))) ;
         ChangePostValue("nRcdExists_70_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_70), 4, 0, ",", ""))) ;
         ChangePostValue("nIsMod_70_"+sGXsfl_126_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_70), 4, 0, ",", ""))) ;
         // Enabled states are posted only for modified rows.
         if ( nIsMod_70 != 0 )
         {
            ChangePostValue("SLCNRO_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNro_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SLCNRODOCU_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNroDocu_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SLCDSCTITU_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDscTitu_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SLCDATSOLI_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatSoli_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SLCDATPRER_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatPreR_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SLCQUANTID_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcQuantid_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SLCVALUNIT_"+sGXsfl_126_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcValUnit_Enabled), 5, 0, ".", ""))) ;
         }
      }
      // After the last row, the grid fields are reset and the three flags are cleared, so stale
      // flags from the final row cannot leak into later processing.
      InitAll4070( ) ;
      if ( AnyError != 0 )
      {
      }
      nRcdExists_70 = 0;
      nIsMod_70 = 0;
      nRcdDeleted_70 = 0;
   }

   /// <summary>
   /// Runs the nested grid save while protecting the header's mode.
   /// </summary>
   protected void ProcessLevel4069( )
   {
      /* Save parent mode. */
      sMode69 = Gx_mode;
      // ProcessNestedLevel4070 switches Gx_mode per row to INS, UPD or DLT, which is why the
      // parent mode is saved before the call and restored after it.
      ProcessNestedLevel4070( ) ;
      if ( AnyError != 0 )
      {
      }
      /* Restore parent mode. */
      Gx_mode = sMode69;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Finishes a header operation. It commits when AnyError is 0 and rolls back otherwise, then
   /// resets the modified flag.
   /// </summary>
   protected void EndLevel4069( )
   {
      // Cursor 6 is closed only outside insert mode.
      if ( ! IsIns( ) )
      {
         pr_default.close(6);
      }
      if ( AnyError == 0 )
      {
         // BeforeComplete4069 can still set AnyError, which turns this into a rollback.
         BeforeComplete4069( ) ;
      }
      if ( AnyError == 0 )
      {
         // Both branches close the same cursors before ending the transaction. Which branch runs
         // depends only on AnyError at this point.
         pr_default.close(7);
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(20);
         pr_default.close(19);
         pr_default.close(3);
         pr_default.close(2);
         pr_default.close(4);
         pr_default.close(5);
         context.CommitDataStores("timt036",pr_default);
         if ( AnyError == 0 )
         {
            ConfirmValues400( ) ;
         }
         // trnEnded is set only on the commit path, marking that the transaction finished.
         trnEnded = 1;
      }
      else
      {
         pr_default.close(7);
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(20);
         pr_default.close(19);
         pr_default.close(3);
         pr_default.close(2);
         pr_default.close(4);
         pr_default.close(5);
         context.RollbackDataStores("timt036",pr_default);
      }
      IsModified = 0;
      if ( AnyError != 0 )
      {
         // On failure, wjLoc and nUserReturn are reset.
         context.wjLoc = "";
         context.nUserReturn = 0;
      }
   }

   /// <summary>
   /// Opens parameterless cursor 21 and loads the first A150PedNro, setting RcdFound69 to 1 on a
   /// hit. Call ScanNext4069 to advance and ScanEnd4069 to close, in that order.
   /// </summary>
   public void ScanStart4069( )
   {
      /* Using cursor T004023 */
      pr_default.execute(21);
      RcdFound69 = 0;
      if ( (pr_default.getStatus(21) != 101) )
      {
         RcdFound69 = 1;
         A150PedNro = T004023_A150PedNro[0] ;
         AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
      }
      /* Load Subordinate Levels */
   }

   protected void ScanNext4069( )
   {
      // Advances the same cursor. RcdFound69 is cleared first, so it reads 0 once the rows run
      // out.
      pr_default.readNext(21);
      RcdFound69 = 0;
      if ( (pr_default.getStatus(21) != 101) )
      {
         RcdFound69 = 1;
         A150PedNro = T004023_A150PedNro[0] ;
         AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
      }
   }

   protected void ScanEnd4069( )
   {
      pr_default.close(21);
   }

   /// <summary>
   /// Confirmation rules, where only the first failing check reports. Inserts are always refused
   /// with a pointer to the Gerar Pedido de Compra function. After that come the supplier sentinel,
   /// the print flag, which must be exactly S or N, and a nonzero supplier code.
   /// </summary>
   protected void AfterConfirm4069( )
   {
      /* After Confirm Rules */
      if ( IsIns( ) )
      {
         GX_msglist.addItem("Para inserir um pedido de compra, use a função Gerar Pedido de Compra", 1, "");
         AnyError = 1;
      }
      else
      {
         if ( StringUtil.StrCmp(A779PedNomForn, "Fornecedor sem cadastro") == 0 )
         {
            GX_msglist.addItem("Fornecedor sem cadastro", 1, "");
            AnyError = 1;
         }
         else
         {
            // For example, A778PedIndImpr = "X" fails both comparisons, so the message is shown
            // and focus goes to the print-flag combo.
            if ( ! ( ( StringUtil.StrCmp(A778PedIndImpr, "S") == 0 ) || ( StringUtil.StrCmp(A778PedIndImpr, "N") == 0 ) ) )
            {
               GX_msglist.addItem("Indicador de impresso deve ser S ou N ", 1, "PEDINDIMPR");
               AnyError = 1;
               GX_FocusControl = cmbPedIndImpr_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               if ( 0 == A152PedCodForn )
               {
                  GX_msglist.addItem("Informe o fornecedor", 1, "PEDCODFORN");
                  AnyError = 1;
                  GX_FocusControl = edtPedCodForn_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
      }
   }

   /// <summary>
   /// Passes A150PedNro by ref to paqp002 and echoes the value it leaves back to the page.
   /// </summary>
   protected void BeforeInsert4069( )
   {
      /* Before Insert Rules */
      new paqp002(context ).execute( ref  A150PedNro) ;
      AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
   }

   /// <summary>
   /// Empty hook for update rules.
   /// </summary>
   protected void BeforeUpdate4069( )
   {
      /* Before Update Rules */
   }

   /// <summary>
   /// Empty hook. delete calls it after AfterConfirm4069 and before the child rows are removed.
   /// </summary>
   protected void BeforeDelete4069( )
   {
      /* Before Delete Rules */
   }

   /// <summary>
   /// Empty hook. EndLevel4069 calls it only when there is no error, just before the commit.
   /// </summary>
   protected void BeforeComplete4069( )
   {
      /* Before Complete Rules */
   }

   /// <summary>
   /// Empty hook. delete calls it first, ahead of the concurrency check.
   /// </summary>
   protected void BeforeValidate4069( )
   {
      /* Before Validate Rules */
   }

   /// <summary>
   /// Makes every header field read-only, both in the server-side Enabled value and in the client
   /// property sent with AssignProp.
   /// </summary>
   protected void DisableAttributes4069( )
   {
      edtPedNro_Enabled = 0;
      AssignProp("", false, edtPedNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedNro_Enabled), 5, 0), true);
      edtPedDat_Enabled = 0;
      AssignProp("", false, edtPedDat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedDat_Enabled), 5, 0), true);
      cmbPedIndImpr.Enabled = 0;
      AssignProp("", false, cmbPedIndImpr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPedIndImpr.Enabled), 5, 0), true);
      cmbPedIndCanc.Enabled = 0;
      AssignProp("", false, cmbPedIndCanc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPedIndCanc.Enabled), 5, 0), true);
      cmbPedCampo1L.Enabled = 0;
      AssignProp("", false, cmbPedCampo1L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbPedCampo1L.Enabled), 5, 0), true);
      edtPedCodUnid_Enabled = 0;
      AssignProp("", false, edtPedCodUnid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedCodUnid_Enabled), 5, 0), true);
      edtPedCodForn_Enabled = 0;
      AssignProp("", false, edtPedCodForn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedCodForn_Enabled), 5, 0), true);
      edtPedNomForn_Enabled = 0;
      AssignProp("", false, edtPedNomForn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedNomForn_Enabled), 5, 0), true);
      edtCdpCod_Enabled = 0;
      AssignProp("", false, edtCdpCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCdpCod_Enabled), 5, 0), true);
      edtCdpDes_Enabled = 0;
      AssignProp("", false, edtCdpDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCdpDes_Enabled), 5, 0), true);
      edtPedDesTran_Enabled = 0;
      AssignProp("", false, edtPedDesTran_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedDesTran_Enabled), 5, 0), true);
      edtPedPraEntr_Enabled = 0;
      AssignProp("", false, edtPedPraEntr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedPraEntr_Enabled), 5, 0), true);
      edtPedValFret_Enabled = 0;
      AssignProp("", false, edtPedValFret_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedValFret_Enabled), 5, 0), true);
      edtPedValOutr_Enabled = 0;
      AssignProp("", false, edtPedValOutr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedValOutr_Enabled), 5, 0), true);
      edtPedDesPaga_Enabled = 0;
      AssignProp("", false, edtPedDesPaga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPedDesPaga_Enabled), 5, 0), true);
   }

   /// <summary>
   /// Fills the Z old-value fields for a grid row. GX_JID 30 or 0 copies the columns just read by
   /// cursor T00405. -29 snapshots all current A values, as Load4070 does after a hit.
   /// </summary>
   protected void ZM4070( short GX_JID )
   {
      if ( ( GX_JID == 29 ) || ( GX_JID == 0 ) )
      {
         if ( ! IsIns( ) )
         {
         }
         else
         {
         }
      }
      if ( ( GX_JID == 30 ) || ( GX_JID == 0 ) )
      {
         Z910SlcNroPedi = T00405_A910SlcNroPedi[0] ;
         Z902SlcDesL1Ti = T00405_A902SlcDesL1Ti[0] ;
         Z908SlcNomL1Au = T00405_A908SlcNomL1Au[0] ;
         Z220SlcDatSoli = T00405_A220SlcDatSoli[0] ;
         Z900SlcDatPreR = T00405_A900SlcDatPreR[0] ;
         Z901SlcDatRece = T00405_A901SlcDatRece[0] ;
         Z912SlcQuantid = T00405_A912SlcQuantid[0] ;
         Z914SlcValUnit = T00405_A914SlcValUnit[0] ;
         Z221SlcNroDocu = T00405_A221SlcNroDocu[0] ;
         Z222SlcIndSitu = T00405_A222SlcIndSitu[0] ;
         Z18ForCod = T00405_A18ForCod[0] ;
      }
      if ( GX_JID == -29 )
      {
         Z150PedNro = A150PedNro ;
         Z147SlcNro = A147SlcNro ;
         Z910SlcNroPedi = A910SlcNroPedi ;
         Z902SlcDesL1Ti = A902SlcDesL1Ti ;
         Z908SlcNomL1Au = A908SlcNomL1Au ;
         Z220SlcDatSoli = A220SlcDatSoli ;
         Z900SlcDatPreR = A900SlcDatPreR ;
         Z901SlcDatRece = A901SlcDatRece ;
         Z912SlcQuantid = A912SlcQuantid ;
         Z914SlcValUnit = A914SlcValUnit ;
         Z221SlcNroDocu = A221SlcNroDocu ;
         Z222SlcIndSitu = A222SlcIndSitu ;
         Z18ForCod = A18ForCod ;
         Z904SlcDscTitu = A904SlcDscTitu ;
         Z645ForNomAbre = A645ForNomAbre ;
      }
   }

   /// <summary>
   /// Every grid column except SlcNro is read-only. SlcNro is left to standaloneModal4070.
   /// </summary>
   protected void standaloneNotModal4070( )
   {
      edtSlcNroDocu_Enabled = 0;
      edtSlcDscTitu_Enabled = 0;
      edtSlcDatSoli_Enabled = 0;
      edtSlcDatPreR_Enabled = 0;
      edtSlcQuantid_Enabled = 0;
      edtSlcValUnit_Enabled = 0;
   }

   /// <summary>
   /// The row key is editable only in INS mode. In UPD or DLT, edtSlcNro_Enabled is 0, so an
   /// existing row's key cannot be changed.
   /// </summary>
   protected void standaloneModal4070( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         edtSlcNro_Enabled = 0;
      }
      else
      {
         edtSlcNro_Enabled = 1;
      }
   }

   /// <summary>
   /// Reads one grid row by the composite key (A150PedNro, A147SlcNro). On a hit, it sets
   /// RcdFound70, copies the columns including the null flags, and snapshots them into Z.
   /// </summary>
   protected void Load4070( )
   {
      /* Using cursor T004024 */
      pr_default.execute(22, new Object[] {A150PedNro, A147SlcNro});
      if ( (pr_default.getStatus(22) != 101) )
      {
         RcdFound70 = 1;
         A910SlcNroPedi = T004024_A910SlcNroPedi[0] ;
         A902SlcDesL1Ti = T004024_A902SlcDesL1Ti[0] ;
         A908SlcNomL1Au = T004024_A908SlcNomL1Au[0] ;
         A220SlcDatSoli = T004024_A220SlcDatSoli[0] ;
         A900SlcDatPreR = T004024_A900SlcDatPreR[0] ;
         A901SlcDatRece = T004024_A901SlcDatRece[0] ;
         A912SlcQuantid = T004024_A912SlcQuantid[0] ;
         A914SlcValUnit = T004024_A914SlcValUnit[0] ;
         A645ForNomAbre = T004024_A645ForNomAbre[0] ;
         A221SlcNroDocu = T004024_A221SlcNroDocu[0] ;
         A222SlcIndSitu = T004024_A222SlcIndSitu[0] ;
         A18ForCod = T004024_A18ForCod[0] ;
         n18ForCod = T004024_n18ForCod[0] ;
         A904SlcDscTitu = T004024_A904SlcDscTitu[0] ;
         n904SlcDscTitu = T004024_n904SlcDscTitu[0] ;
         ZM4070( -29) ;
      }
      pr_default.close(22);
      // Runs whether or not a row was found, so the total is always recomputed from the current A
      // values.
      OnLoadActions4070( ) ;
   }

   protected void OnLoadActions4070( )
   {
      // The total is unit price times quantity: 12.50 × 4 gives 50.00, shown with 2 decimals in a
      // width of 10.
      A913SlcValTota = A914SlcValUnit*(decimal)(A912SlcQuantid);
      AssignAttri("", false, "A913SlcValTota", StringUtil.LTrimStr( A913SlcValTota, 10, 2));
   }

   /// <summary>
   /// Validates a grid row's references and reloads its derived columns. SlcNro must exist through
   /// cursor 3, the document number supplies the title or blanks it, and a nonzero ForCod must
   /// exist through cursor 4.
   /// </summary>
   protected void CheckExtendedTable4070( )
   {
      nIsDirty_70 = 0;
      Gx_BScreen = 1;
      AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      // standaloneModal4070 runs first, so the key's enabled state matches the current mode before
      // the lookups.
      standaloneModal4070( ) ;
      /* Using cursor T00405 */
      pr_default.execute(3, new Object[] {A147SlcNro});
      if ( (pr_default.getStatus(3) == 101) )
      {
         GXCCtl = "SLCNRO_" + sGXsfl_126_idx;
         GX_msglist.addItem("Não existe 'Solicitações'.", "ForeignKeyNotFound", 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtSlcNro_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      A910SlcNroPedi = T00405_A910SlcNroPedi[0] ;
      A902SlcDesL1Ti = T00405_A902SlcDesL1Ti[0] ;
      A908SlcNomL1Au = T00405_A908SlcNomL1Au[0] ;
      A220SlcDatSoli = T00405_A220SlcDatSoli[0] ;
      A900SlcDatPreR = T00405_A900SlcDatPreR[0] ;
      A901SlcDatRece = T00405_A901SlcDatRece[0] ;
      A912SlcQuantid = T00405_A912SlcQuantid[0] ;
      A914SlcValUnit = T00405_A914SlcValUnit[0] ;
      A221SlcNroDocu = T00405_A221SlcNroDocu[0] ;
      A222SlcIndSitu = T00405_A222SlcIndSitu[0] ;
      A18ForCod = T00405_A18ForCod[0] ;
      n18ForCod = T00405_n18ForCod[0] ;
      pr_default.close(3);
      nIsDirty_70 = 1;
      A913SlcValTota = A914SlcValUnit*(decimal)(A912SlcQuantid);
      AssignAttri("", false, "A913SlcValTota", StringUtil.LTrimStr( A913SlcValTota, 10, 2));
      /* Using cursor T00407 */
      pr_default.execute(5, new Object[] {A221SlcNroDocu});
      // A missing title is not an error. The title is blanked with its null flag set to false, and
      // the row is marked dirty.
      if ( (pr_default.getStatus(5) != 101) )
      {
         A904SlcDscTitu = T00407_A904SlcDscTitu[0] ;
         n904SlcDscTitu = T00407_n904SlcDscTitu[0] ;
      }
      else
      {
         nIsDirty_70 = 1;
         A904SlcDscTitu = "" ;
         n904SlcDscTitu = false ;
      }
      pr_default.close(5);
      /* Using cursor T00406 */
      pr_default.execute(4, new Object[] {n18ForCod, A18ForCod});
      if ( (pr_default.getStatus(4) == 101) )
      {
         // A zero ForCod is treated as no supplier. For example, ForCod = 0 with no match passes,
         // while ForCod = 7 with no match raises the foreign-key error.
         if ( ! ( (0==A18ForCod) ) )
         {
            GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
      }
      A645ForNomAbre = T00406_A645ForNomAbre[0] ;
      pr_default.close(4);
      // Passes A147SlcNro and AV7CdpCodSele by ref to paqp019, and the value left in AV7CdpCodSele
      // is pushed to the page.
      new paqp019(context ).execute( ref  A147SlcNro, ref  AV7CdpCodSele) ;
      AssignAttri("", false, "AV7CdpCodSele", StringUtil.LTrimStr( (decimal)(AV7CdpCodSele), 3, 0));
   }

   /// <summary>
   /// Closes the three lookup cursors that CheckExtendedTable4070 opens: 3, 5 and 4.
   /// </summary>
   protected void CloseExtendedTableCursors4070( )
   {
      pr_default.close(3);
      pr_default.close(5);
      pr_default.close(4);
   }

   /// <summary>
   /// Empty, so grid rows get no extra enable or disable logic here.
   /// </summary>
   protected void enableDisable4070( )
   {
   }
}
}
