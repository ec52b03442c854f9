/*
 * Validates and loads an order-style record keyed by A627PedNro, together with a grid of detail
 * rows, for a GeneXus web transaction form. CONFIRM_2574 walks the posted grid rows. For each row
 * it picks insert, update or delete mode, runs that mode's checks, and writes the row's values
 * back into the post data. On the header side, getEqualNoModal sets Gx_mode to INS or UPD from an
 * existence check, then getByPrimaryKey reads the row and, with the mode briefly set to DSP, sets
 * button states and calls Load2573. The methods share state through Gx_mode, AnyError, RcdFound73,
 * the A-prefixed current values and their Z-prefixed snapshots. Every method that executes a
 * cursor closes it again before returning.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class taqt002 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
   /// <summary>
   /// Validates each posted grid row without writing anything: errors go to GX_msglist and
   /// AnyError, and a row that passes sets IsConfirmed. The loop has no increment of its own, so it
   /// ends only because ReadRow2574 moves nGXsfl_100_idx forward. A grid with nRC_Grid1 of zero
   /// skips the loop entirely.
   /// </summary>
   protected void CONFIRM_2574( )
   {
      nGXsfl_100_idx = 0 ;
      while ( nGXsfl_100_idx < nRC_Grid1 )
      {
         ReadRow2574( ) ;
         // A row that neither exists in storage nor was edited gets no checks, but its values are
         // still re-posted below.
         if ( ( nRcdExists_74 != 0 ) || ( nIsMod_74 != 0 ) )
         {
            GetKey2574( ) ;
            // This branch is a row the user added and did not mark deleted. A key match found by
            // GetKey2574 means the new key is already taken.
            if ( ( nRcdExists_74 == 0 ) && ( nRcdDeleted_74 == 0 ) )
            {
               if ( RcdFound74 == 0 )
               {
                  // Insert path: BeforeValidate2574 runs first, and the extended-table check runs
                  // only if it raised no error.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  BeforeValidate2574( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable2574( ) ;
                     if ( AnyError == 0 )
                     {
                        ZM2574( 6) ;
                        ZM2574( 7) ;
                     }
                     // Cursors are closed even when the extended check failed, so none stays open
                     // into the next row.
                     CloseExtendedTableCursors2574 ();
                     if ( AnyError == 0 )
                     {
                        // IsConfirmed is set only when every check for this row left AnyError at
                        // zero.
                        IsConfirmed = 1;
                     }
                  }
               }
               else
               {
                  // A new row whose key already exists is rejected, and focus moves to the key
                  // column.
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
                  GX_FocusControl = edtSlcNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // Here the row is flagged as existing or as deleted. RcdFound74 tells whether its
               // key is still present in storage.
               if ( RcdFound74 != 0 )
               {
                  if ( nRcdDeleted_74 != 0 )
                  {
                     // Delete path: the stored row is read and loaded first, so
                     // OnDeleteControls2574 checks the values held in storage rather than the
                     // posted ones.
                     Gx_mode = "DLT";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     getByPrimaryKey2574( ) ;
                     Load2574( ) ;
                     BeforeValidate2574( ) ;
                     if ( AnyError == 0 )
                     {
                        OnDeleteControls2574( ) ;
                     }
                  }
                  else
                  {
                     // An existing row that was neither deleted nor edited is left alone.
                     if ( nIsMod_74 != 0 )
                     {
                        // Update path: runs the same checks as the insert path.
                        Gx_mode = "UPD";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        BeforeValidate2574( ) ;
                        if ( AnyError == 0 )
                        {
                           CheckExtendedTable2574( ) ;
                           if ( AnyError == 0 )
                           {
                              ZM2574( 6) ;
                              ZM2574( 7) ;
                           }
                           CloseExtendedTableCursors2574 ();
                           if ( AnyError == 0 )
                           {
                              IsConfirmed = 1;
                           }
                        }
                     }
                  }
               }
               else
               {
                  // The row was expected to exist but its key is no longer found. This is reported
                  // only if the user did not also mark it deleted; a deleted row that is already
                  // gone is silently accepted.
                  if ( nRcdDeleted_74 == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtSlcNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Writes the current values back into the post data so the page shows them after
         // validation. Numbers pass through NToC with the shown width and decimals, and LTrim
         // strips the leading padding. For example, A824SlcValUnit uses width 10 with 2 decimals.
         ChangePostValue(edtavnRcdDeleted_74_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", "")));
         ChangePostValue(edtSlcNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A819SlcNro), 6, 0, ",", "")));
         ChangePostValue(edtSlcDesL1Ti_Internalname, StringUtil.RTrim( A809SlcDesL1Ti));
         ChangePostValue(edtSlcNomL1Au_Internalname, StringUtil.RTrim( A817SlcNomL1Au));
         // Dates are posted in the 99/99/9999 picture, the same one Load2573 uses for A621PedDat.
         ChangePostValue(edtSlcDatSoli_Internalname, context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
         ChangePostValue(edtSlcDatPreR_Internalname, context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
         ChangePostValue(edtSlcDatRece_Internalname, context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
         ChangePostValue(edtSlcQuantid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SlcQuantid), 6, 0, ",", "")));
         ChangePostValue(edtSlcValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A824SlcValUnit, 10, 2, ",", "")));
         ChangePostValue(edtSlcValTota_Internalname, StringUtil.LTrim( StringUtil.NToC( A823SlcValTota, 10, 2, ",", "")));
         ChangePostValue(edtForCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ",", "")));
         ChangePostValue(edtForNomAbre_Internalname, StringUtil.RTrim( A442ForNomAbre));
         ChangePostValue(edtSlcNroPedi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A820SlcNroPedi), 6, 0, ",", "")));
         ChangePostValue(cmbSlcIndSitu_Internalname, StringUtil.RTrim( A814SlcIndSitu));
         // Hidden per-row values carry the row index sGXsfl_100_idx as a suffix. This keeps the
         // old key and the three row flags of one row apart from every other row across the round
         // trip.
         ChangePostValue("ZT_Z819SlcNro_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z819SlcNro), 6, 0, ",", "")));
         ChangePostValue("nRcdDeleted_74_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", "")));
         ChangePostValue("nRcdExists_74_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_74), 4, 0, ",", "")));
         ChangePostValue("nIsMod_74_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_74), 4, 0, ",", "")));
         // The Enabled state of each column is re-posted only for rows the user edited.
         if ( nIsMod_74 != 0 )
         {
            ChangePostValue("vNRCDDELETED_74_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_74_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCNRO_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNro_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCDESL1TI_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDesL1Ti_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCNOML1AU_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNomL1Au_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCDATSOLI_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatSoli_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCDATPRER_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatPreR_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCDATRECE_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcDatRece_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCQUANTID_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcQuantid_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCVALUNIT_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcValUnit_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCVALTOTA_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcValTota_Enabled), 5, 0, ".", "")));
            ChangePostValue("FORCOD_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForCod_Enabled), 5, 0, ".", "")));
            ChangePostValue("FORNOMABRE_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForNomAbre_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCNROPEDI_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSlcNroPedi_Enabled), 5, 0, ".", "")));
            ChangePostValue("SLCINDSITU_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSlcIndSitu.Enabled), 5, 0, ".", "")));
         }
      }
   }

   protected void ResetCaption250( )
   {
   }

   /// <summary>
   /// Fills the Z-prefixed snapshot fields. For GX_JID 2 or 0, outside INS mode the values come
   /// from the T00257 cursor buffer, so they hold the stored row; in INS mode they come from the
   /// current A values. GX_JID -2 copies everything from the A values, including the key and the
   /// looked-up descriptions Z626PedNomForn and Z101CdpDes.
   /// </summary>
   protected void ZM2573( short GX_JID )
   {
      if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
      {
         // getByPrimaryKey calls this before it overwrites the A fields, so in non-insert modes
         // the snapshot reflects storage.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            Z622PedDesPaga = T00257_A622PedDesPaga[0];
            Z623PedDesTran = T00257_A623PedDesTran[0];
            Z631PedValTota = T00257_A631PedValTota[0];
            Z629PedValFret = T00257_A629PedValFret[0];
            Z630PedValOutr = T00257_A630PedValOutr[0];
            Z625PedIndImpr = T00257_A625PedIndImpr[0];
            Z621PedDat = T00257_A621PedDat[0];
            Z628PedPraEntr = T00257_A628PedPraEntr[0];
            Z624PedIndCanc = T00257_A624PedIndCanc[0];
            Z619PedCodForn = T00257_A619PedCodForn[0];
            Z618PedCampo1L = T00257_A618PedCampo1L[0];
            Z620PedCodUnid = T00257_A620PedCodUnid[0];
            Z100CdpCod = T00257_A100CdpCod[0];
         }
         else
         {
            Z622PedDesPaga = A622PedDesPaga;
            Z623PedDesTran = A623PedDesTran;
            Z631PedValTota = A631PedValTota;
            Z629PedValFret = A629PedValFret;
            Z630PedValOutr = A630PedValOutr;
            Z625PedIndImpr = A625PedIndImpr;
            Z621PedDat = A621PedDat;
            Z628PedPraEntr = A628PedPraEntr;
            Z624PedIndCanc = A624PedIndCanc;
            Z619PedCodForn = A619PedCodForn;
            Z618PedCampo1L = A618PedCampo1L;
            Z620PedCodUnid = A620PedCodUnid;
            Z100CdpCod = A100CdpCod;
         }
      }
      // Load2573 uses -2 right after it fills the A fields, so the snapshot then matches the
      // freshly loaded values.
      if ( GX_JID == -2 )
      {
         Z627PedNro = A627PedNro;
         Z622PedDesPaga = A622PedDesPaga;
         Z623PedDesTran = A623PedDesTran;
         Z631PedValTota = A631PedValTota;
         Z629PedValFret = A629PedValFret;
         Z630PedValOutr = A630PedValOutr;
         Z625PedIndImpr = A625PedIndImpr;
         Z621PedDat = A621PedDat;
         Z628PedPraEntr = A628PedPraEntr;
         Z624PedIndCanc = A624PedIndCanc;
         Z619PedCodForn = A619PedCodForn;
         Z618PedCampo1L = A618PedCampo1L;
         Z620PedCodUnid = A620PedCodUnid;
         Z100CdpCod = A100CdpCod;
         Z626PedNomForn = A626PedNomForn;
         Z101CdpDes = A101CdpDes;
      }
   }

   /// <summary>
   /// Builds the client-side prompt link that fills the CDPCOD control from gx0230.aspx. In DSP
   /// mode the link is empty, so no prompt is offered.
   /// </summary>
   protected void standaloneNotModal( )
   {
      imgprompt_100_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? "" : "javascript:gx.popup.openPrompt('"+"gx0230.aspx"+"',["+"{Ctrl:gx.dom.el('"+"CDPCOD"+"'), id:'"+"CDPCOD"+"'"+",isOut:true,isKey:false,isLastKey:false"+"}"+"],"+"null"+",'"+""+"', false,"+"false"+");");
   }

   /// <summary>
   /// Sets button availability from Gx_mode and pushes each change to the client. Get is disabled
   /// only in INS; Enter and Check are disabled only in DSP. For example, in UPD all three are
   /// enabled.
   /// </summary>
   protected void standaloneModal( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
      {
         bttBtn_get_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)));
      }
      else
      {
         bttBtn_get_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Enabled), 5, 0)));
      }
      if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
      {
         bttBtn_enter_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)));
      }
      else
      {
         bttBtn_enter_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)));
      }
      if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
      {
         bttBtn_check_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)));
      }
      else
      {
         bttBtn_check_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_check_Enabled), 5, 0)));
      }
   }

   /// <summary>
   /// Reads the row for A627PedNro through cursor 8. A status of 101 is treated as "no row", and in
   /// that case RcdFound73 and the A fields are left unchanged. A found row's fields are copied,
   /// sent to the client, and snapshotted with ZM2573(-2).
   /// </summary>
   protected void Load2573( )
   {
      /* Using cursor T002510 */
      pr_default.execute(8, new Object[] {A627PedNro});
      if ( (pr_default.getStatus(8) != 101) )
      {
         RcdFound73 = 1;
         A622PedDesPaga = T002510_A622PedDesPaga[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A622PedDesPaga", A622PedDesPaga);
         A623PedDesTran = T002510_A623PedDesTran[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A623PedDesTran", A623PedDesTran);
         A631PedValTota = T002510_A631PedValTota[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A631PedValTota", StringUtil.LTrim( StringUtil.Str( A631PedValTota, 10, 2)));
         A629PedValFret = T002510_A629PedValFret[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A629PedValFret", StringUtil.LTrim( StringUtil.Str( A629PedValFret, 10, 2)));
         A630PedValOutr = T002510_A630PedValOutr[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A630PedValOutr", StringUtil.LTrim( StringUtil.Str( A630PedValOutr, 10, 2)));
         A625PedIndImpr = T002510_A625PedIndImpr[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A625PedIndImpr", A625PedIndImpr);
         A621PedDat = T002510_A621PedDat[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621PedDat", context.localUtil.Format(A621PedDat, "99/99/9999"));
         A628PedPraEntr = T002510_A628PedPraEntr[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A628PedPraEntr", A628PedPraEntr);
         A624PedIndCanc = T002510_A624PedIndCanc[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A624PedIndCanc", A624PedIndCanc);
         A619PedCodForn = T002510_A619PedCodForn[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619PedCodForn", StringUtil.LTrim( StringUtil.Str( (decimal)(A619PedCodForn), 6, 0)));
         A618PedCampo1L = T002510_A618PedCampo1L[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618PedCampo1L", A618PedCampo1L);
         A620PedCodUnid = T002510_A620PedCodUnid[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A620PedCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A620PedCodUnid), 3, 0)));
         A101CdpDes = T002510_A101CdpDes[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A101CdpDes", A101CdpDes);
         A100CdpCod = T002510_A100CdpCod[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A100CdpCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A100CdpCod), 3, 0)));
         // The n-prefixed null indicators are read alongside their values, so an absent reference
         // can be told apart from a zero code.
         n100CdpCod = T002510_n100CdpCod[0];
         A626PedNomForn = T002510_A626PedNomForn[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A626PedNomForn", A626PedNomForn);
         n626PedNomForn = T002510_n626PedNomForn[0];
         ZM2573( -2) ;
      }
      pr_default.close(8);
      // OnLoadActions2573 runs whether or not a row was found.
      OnLoadActions2573( ) ;
   }

   protected void OnLoadActions2573( )
   {
   }

   /// <summary>
   /// Resolves the two referenced descriptions for the current values. Gx_BScreen is set and button
   /// states are refreshed first.
   /// </summary>
   protected void CheckExtendedTable2573( )
   {
      Gx_BScreen = (short)(1) ;
      standaloneModal( ) ;
      /* Using cursor T00259 */
      pr_default.execute(7, new Object[] {A619PedCodForn});
      // The supplier name comes from A619PedCodForn. If no supplier matches, a fixed placeholder
      // text is used and its null flag is cleared, so no error is raised for this reference.
      if ( (pr_default.getStatus(7) != 101) )
      {
         A626PedNomForn = T00259_A626PedNomForn[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A626PedNomForn", A626PedNomForn);
         n626PedNomForn = T00259_n626PedNomForn[0];
      }
      else
      {
         A626PedNomForn = "Fornecedor sem cadastro" ;
         n626PedNomForn = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A626PedNomForn", A626PedNomForn);
      }
      pr_default.close(7);
      /* Using cursor T00258 */
      pr_default.execute(6, new Object[] {n100CdpCod, A100CdpCod});
      if ( (pr_default.getStatus(6) == 101) )
      {
         // A missing payment condition is an error only when A100CdpCod is non-zero; a code of 0
         // is accepted as "no condition".
         if ( ! (0==A100CdpCod) )
         {
            GX_msglist.addItem("Não existe 'Condição de pagamento'.", "ForeignKeyNotFound", 1, "CDPCOD");
            AnyError = 1;
            GX_FocusControl = edtCdpCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      // The description is copied only when no error is pending, which includes errors raised
      // earlier in the same validation.
      if ( AnyError == 0 )
      {
         A101CdpDes = T00258_A101CdpDes[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A101CdpDes", A101CdpDes);
      }
      pr_default.close(6);
   }

   /// <summary>
   /// Closes the two lookup cursors opened by CheckExtendedTable2573. Closing them twice is
   /// harmless to the callers shown here.
   /// </summary>
   protected void CloseExtendedTableCursors2573( )
   {
      pr_default.close(7);
      pr_default.close(6);
   }

   /// <summary>
   /// The Delete button is enabled only for a record that was found and not yet confirmed. For
   /// example, RcdFound73 = 1 with IsConfirmed = 0 gives Enabled 1, and IsConfirmed = 1 always
   /// gives 0.
   /// </summary>
   protected void enableDisable( )
   {
      if ( IsConfirmed == 0 )
      {
         bttBtn_delete_Enabled = RcdFound73;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
      }
      else
      {
         bttBtn_delete_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
      }
   }

   /// <summary>
   /// Answers a client lookup for a supplier code by writing a JavaScript array literal straight to
   /// the response. A match produces new Array( new Array("name")). A miss sends the placeholder
   /// name followed by ,101, so the client can tell the two apart.
   /// </summary>
   protected void gxLoad_4( int A619PedCodForn )
   {
      /* Using cursor T002511 */
      pr_default.execute(9, new Object[] {A619PedCodForn});
      if ( (pr_default.getStatus(9) != 101) )
      {
         A626PedNomForn = T002511_A626PedNomForn[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A626PedNomForn", A626PedNomForn);
         n626PedNomForn = T002511_n626PedNomForn[0];
      }
      else
      {
         A626PedNomForn = "Fornecedor sem cadastro" ;
         n626PedNomForn = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A626PedNomForn", A626PedNomForn);
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      context.GX_webresponse.AddString("new Array( new Array(");
      // EncodeJSConstant escapes the trimmed name so it can sit safely inside the double-quoted
      // literal.
      context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A626PedNomForn))+"\"");
      context.GX_webresponse.AddString(")");
      if ( (pr_default.getStatus(9) == 101) )
      {
         context.GX_webresponse.AddString(","+"101");
      }
      context.GX_webresponse.AddString(")");
      // The status is read for the 101 test before the cursor is closed, because closing ends
      // access to it.
      pr_default.close(9);
   }

   /// <summary>
   /// Same response shape as gxLoad_4, but for the payment-condition description. A non-zero code
   /// with no match also records an error and moves focus to CdpCod.
   /// </summary>
   protected void gxLoad_3( short A100CdpCod )
   {
      /* Using cursor T002512 */
      pr_default.execute(10, new Object[] {n100CdpCod, A100CdpCod});
      if ( (pr_default.getStatus(10) == 101) )
      {
         if ( ! (0==A100CdpCod) )
         {
            GX_msglist.addItem("Não existe 'Condição de pagamento'.", "ForeignKeyNotFound", 1, "CDPCOD");
            AnyError = 1;
            GX_FocusControl = edtCdpCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      if ( AnyError == 0 )
      {
         A101CdpDes = T002512_A101CdpDes[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A101CdpDes", A101CdpDes);
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      context.GX_webresponse.AddString("new Array( new Array(");
      context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A101CdpDes))+"\"");
      context.GX_webresponse.AddString(")");
      if ( (pr_default.getStatus(10) == 101) )
      {
         context.GX_webresponse.AddString(","+"101");
      }
      context.GX_webresponse.AddString(")");
      pr_default.close(10);
   }

   /// <summary>
   /// Checks only whether A627PedNro exists and sets RcdFound73 to 1 or 0. It loads no other
   /// fields.
   /// </summary>
   protected void GetKey2573( )
   {
      /* Using cursor T002513 */
      pr_default.execute(11, new Object[] {A627PedNro});
      if ( (pr_default.getStatus(11) != 101) )
      {
         RcdFound73 = 1;
      }
      else
      {
         RcdFound73 = 0;
      }
      pr_default.close(11);
   }

   /// <summary>
   /// Loads the header row by key through cursor 5 and sends each field to the client. ZM2573(2)
   /// runs before the A fields change, so the snapshot takes its values from the cursor buffer or
   /// from the current values, depending on the mode.
   /// </summary>
   protected void getByPrimaryKey( )
   {
      /* Using cursor T00257 */
      pr_default.execute(5, new Object[] {A627PedNro});
      if ( (pr_default.getStatus(5) != 101) )
      {
         ZM2573( 2) ;
         RcdFound73 = 1;
         A627PedNro = T00257_A627PedNro[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A627PedNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A627PedNro), 6, 0)));
         A622PedDesPaga = T00257_A622PedDesPaga[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A622PedDesPaga", A622PedDesPaga);
         A623PedDesTran = T00257_A623PedDesTran[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A623PedDesTran", A623PedDesTran);
         A631PedValTota = T00257_A631PedValTota[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A631PedValTota", StringUtil.LTrim( StringUtil.Str( A631PedValTota, 10, 2)));
         A629PedValFret = T00257_A629PedValFret[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A629PedValFret", StringUtil.LTrim( StringUtil.Str( A629PedValFret, 10, 2)));
         A630PedValOutr = T00257_A630PedValOutr[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A630PedValOutr", StringUtil.LTrim( StringUtil.Str( A630PedValOutr, 10, 2)));
         A625PedIndImpr = T00257_A625PedIndImpr[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A625PedIndImpr", A625PedIndImpr);
         A621PedDat = T00257_A621PedDat[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621PedDat", context.localUtil.Format(A621PedDat, "99/99/9999"));
         A628PedPraEntr = T00257_A628PedPraEntr[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A628PedPraEntr", A628PedPraEntr);
         A624PedIndCanc = T00257_A624PedIndCanc[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A624PedIndCanc", A624PedIndCanc);
         A619PedCodForn = T00257_A619PedCodForn[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619PedCodForn", StringUtil.LTrim( StringUtil.Str( (decimal)(A619PedCodForn), 6, 0)));
         A618PedCampo1L = T00257_A618PedCampo1L[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618PedCampo1L", A618PedCampo1L);
         A620PedCodUnid = T00257_A620PedCodUnid[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A620PedCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A620PedCodUnid), 3, 0)));
         A100CdpCod = T00257_A100CdpCod[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A100CdpCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A100CdpCod), 3, 0)));
         n100CdpCod = T00257_n100CdpCod[0];
         Z627PedNro = A627PedNro;
         // The mode is saved and set to DSP only for standaloneModal and Load2573, then restored.
         // As a result, the buttons are left in their display-mode state (Get enabled, Enter and
         // Check disabled) whatever the caller's mode was.
         sMode73 = Gx_mode;
         Gx_mode = "DSP";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         standaloneModal( ) ;
         Load2573( ) ;
         Gx_mode = sMode73;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
      else
      {
         // When no row matches, the non-key fields are reset. Button states are still refreshed
         // under DSP, and RcdFound73 = 0 is left for enableDisable to read.
         RcdFound73 = 0;
         InitializeNonKey2573( ) ;
         sMode73 = Gx_mode;
         Gx_mode = "DSP";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         standaloneModal( ) ;
         Gx_mode = sMode73;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
      pr_default.close(5);
   }

   /// <summary>
   /// Chooses INS when the key is new and UPD when it exists, then loads through getByPrimaryKey.
   /// For example, an unused A627PedNro gives INS, so ZM2573(2) snapshots the values already in the
   /// A fields.
   /// </summary>
   protected void getEqualNoModal( )
   {
      GetKey2573( ) ;
      if ( RcdFound73 == 0 )
      {
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
      else
      {
         Gx_mode = "UPD";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
      getByPrimaryKey( ) ;
   }
   }
}
