/*
 * Manages one detail level of a record keyed by A294RdoNroSequ, A296RdiNroSequ and A297RicCodCamp,
 * and closes out the scan of the level above it. A row is read by key into the A attributes. Its
 * data values are snapshotted into the Z fields, and A1267RicQtdCont is derived by parsing
 * A1091RicValCont. Insert, update and delete each run a chain of hooks and checks gated on
 * AnyError, then call a numbered cursor and mark T0101 as updated in the smart cache. Non-insert
 * writes first re-read the row and compare it with the Z snapshot, so a row changed in between is
 * rejected. Grid 71 rows get control names suffixed with a padded row index.
 */
using GeneXus.Programs;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
  public partial class timt096 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
  {
    /// <summary>
    /// Advances cursor 12, which ScanStart opened. RcdFound160 is reset right after the read, so it
    /// ends as 1 only when another row came back (status 101 is treated as no row); that row's
    /// A296RdiNroSequ is then copied and sent to the client as up to 4 digits.
    /// </summary>
    protected void ScanNext5M160( )
    {
      pr_default.readNext(12);
      RcdFound160 = 0;
      if ( (pr_default.getStatus(12) != 101) )
      {
        RcdFound160 = 1;
        A296RdiNroSequ = T005M14_A296RdiNroSequ[0];
        AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
      }
    }

    /// <summary>
    /// Ends the level-160 scan; call it after the ScanNext loop so cursor 12 is released.
    /// </summary>
    protected void ScanEnd5M160( )
    {
      pr_default.close(12);
    }

    protected void AfterConfirm5M160( )
    {
    }

    protected void BeforeInsert5M160( )
    {
    }

    protected void BeforeUpdate5M160( )
    {
    }

    protected void BeforeDelete5M160( )
    {
    }

    protected void BeforeComplete5M160( )
    {
    }

    protected void BeforeValidate5M160( )
    {
    }

    /// <summary>
    /// Turns off every level-160 edit control and pushes each Enabled=0 to the client, so the row
    /// shows read-only.
    /// </summary>
    protected void DisableAttributes5M160( )
    {
      edtRdoNroSequ_Enabled = 0;
      AssignProp("", false, edtRdoNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRdoNroSequ_Enabled), 5, 0), true);
      edtRdiNroSequ_Enabled = 0;
      AssignProp("", false, edtRdiNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRdiNroSequ_Enabled), 5, 0), true);
      edtRdiNroTomb_Enabled = 0;
      AssignProp("", false, edtRdiNroTomb_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRdiNroTomb_Enabled), 5, 0), true);
      edtRdiInd1_Enabled = 0;
      AssignProp("", false, edtRdiInd1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRdiInd1_Enabled), 5, 0), true);
      edtRdiQtdDoad_Enabled = 0;
      AssignProp("", false, edtRdiQtdDoad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRdiQtdDoad_Enabled), 5, 0), true);
      edtRdiCampo1L_Enabled = 0;
      AssignProp("", false, edtRdiCampo1L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRdiCampo1L_Enabled), 5, 0), true);
    }

    /// <summary>
    /// Fills the Z snapshot that CheckOptimisticConcurrency5M161 compares against. With GX_JID 5 or
    /// 0 in a non-insert mode, the data comes from the T005M3 buffer just read by key; in insert
    /// mode it copies the current attributes. With -5, used by Load5M161, the keys and data are
    /// copied from the current attributes.
    /// </summary>
    protected void ZM5M161( short GX_JID )
    {
      if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
      {
        if ( ! IsIns( )  )
        {
          Z1091RicValCont = T005M3_A1091RicValCont[0];
          Z1092RicCampo1L = T005M3_A1092RicCampo1L[0];
          Z1093RicInd1 = T005M3_A1093RicInd1[0];
        }
        else
        {
          Z1091RicValCont = A1091RicValCont;
          Z1092RicCampo1L = A1092RicCampo1L;
          Z1093RicInd1 = A1093RicInd1;
        }
      }
      if ( GX_JID == -5 )
      {
        Z294RdoNroSequ = A294RdoNroSequ;
        Z296RdiNroSequ = A296RdiNroSequ;
        Z297RicCodCamp = A297RicCodCamp;
        Z1091RicValCont = A1091RicValCont;
        Z1092RicCampo1L = A1092RicCampo1L;
        Z1093RicInd1 = A1093RicInd1;
      }
    }

    protected void standaloneNotModal5M161( )
    {
    }

    /// <summary>
    /// RicCodCamp is a key part, so it is editable only in INS mode; any other mode, including the
    /// temporary DSP set by getByPrimaryKey5M161, locks it.
    /// </summary>
    protected void standaloneModal5M161( )
    {
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
        edtRicCodCamp_Enabled = 0;
      }
      else
      {
        edtRicCodCamp_Enabled = 1;
      }
    }

    /// <summary>
    /// Reads the row through cursor 13 using all three key parts. If a row is found, it copies the
    /// data values and their null flags and refreshes the Z snapshot. OnLoadActions5M161 runs
    /// whether or not a row was found.
    /// </summary>
    protected void Load5M161( )
    {
      /* Using cursor T005M15 */
      pr_default.execute(13, new Object[] {A294RdoNroSequ, A296RdiNroSequ, A297RicCodCamp});
      if ( (pr_default.getStatus(13) != 101) )
      {
        RcdFound161 = 1;
        A1091RicValCont = T005M15_A1091RicValCont[0];
        n1091RicValCont = T005M15_n1091RicValCont[0];
        A1092RicCampo1L = T005M15_A1092RicCampo1L[0];
        n1092RicCampo1L = T005M15_n1092RicCampo1L[0];
        A1093RicInd1 = T005M15_A1093RicInd1[0];
        n1093RicInd1 = T005M15_n1093RicInd1[0];
        ZM5M161( -5) ;
      }
      pr_default.close(13);
      OnLoadActions5M161( ) ;
    }

    /// <summary>
    /// Parses A1091RicValCont with "." as the decimal separator and casts the result to short, e.g.
    /// "12" gives 12; the cast drops any fraction.
    /// </summary>
    protected void OnLoadActions5M161( )
    {
      A1267RicQtdCont = (short)(NumberUtil.Val( A1091RicValCont, "."));
      AssignAttri("", false, "A1267RicQtdCont", StringUtil.LTrimStr( (decimal)(A1267RicQtdCont), 4, 0));
    }

    protected void CheckExtendedTable5M161( )
    {
      // The dirty flag is set to 1 whatever the input. Once this check runs, Update5M161's
      // modified-or-dirty test therefore passes.
      nIsDirty_161 = 0;
      Gx_BScreen = 1;
      standaloneModal5M161( ) ;
      nIsDirty_161 = 1;
      A1267RicQtdCont = (short)(NumberUtil.Val( A1091RicValCont, "."));
      AssignAttri("", false, "A1267RicQtdCont", StringUtil.LTrimStr( (decimal)(A1267RicQtdCont), 4, 0));
    }

    protected void CloseExtendedTableCursors5M161( )
    {
    }

    protected void enableDisable5M161( )
    {
    }

    /// <summary>
    /// Only checks that the key exists through cursor 14; no attributes are loaded.
    /// </summary>
    protected void GetKey5M161( )
    {
      pr_default.execute(14, new Object[] {A294RdoNroSequ, A296RdiNroSequ, A297RicCodCamp});
      if ( (pr_default.getStatus(14) != 101) )
      {
        RcdFound161 = 1;
      }
      else
      {
        RcdFound161 = 0;
      }
      pr_default.close(14);
    }

    protected void getByPrimaryKey5M161( )
    {
      /* Using cursor T005M3 */
      pr_default.execute(1, new Object[] {A294RdoNroSequ, A296RdiNroSequ, A297RicCodCamp});
      // A row counts as found only when the cursor returned one and its RdoNroSequ equals the
      // requested one.
      if ( (pr_default.getStatus(1) != 101) && ( T005M3_A294RdoNroSequ[0] == A294RdoNroSequ ) )
      {
        // The snapshot is taken from the cursor buffer before InitializeNonKey5M161 clears the
        // current non-key values.
        ZM5M161( 5) ;
        RcdFound161 = 1;
        InitializeNonKey5M161( ) ;
        A297RicCodCamp = T005M3_A297RicCodCamp[0];
        A1091RicValCont = T005M3_A1091RicValCont[0];
        n1091RicValCont = T005M3_n1091RicValCont[0];
        A1092RicCampo1L = T005M3_A1092RicCampo1L[0];
        n1092RicCampo1L = T005M3_n1092RicCampo1L[0];
        A1093RicInd1 = T005M3_A1093RicInd1[0];
        n1093RicInd1 = T005M3_n1093RicInd1[0];
        Z294RdoNroSequ = A294RdoNroSequ;
        Z296RdiNroSequ = A296RdiNroSequ;
        Z297RicCodCamp = A297RicCodCamp;
        // The mode is switched to DSP while standaloneModal5M161 and Load5M161 run, which locks
        // the key field, and is then restored. The not-found branch does the same toggle.
        sMode161 = Gx_mode;
        Gx_mode = "DSP";
        AssignAttri("", false, "Gx_mode", Gx_mode);
        standaloneModal5M161( ) ;
        Load5M161( ) ;
        Gx_mode = sMode161;
        AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      else
      {
        RcdFound161 = 0;
        InitializeNonKey5M161( ) ;
        sMode161 = Gx_mode;
        Gx_mode = "DSP";
        AssignAttri("", false, "Gx_mode", Gx_mode);
        standaloneModal5M161( ) ;
        Gx_mode = sMode161;
        AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      // Display and delete modes lock every field of this level.
      if ( IsDsp( ) || IsDlt( ) )
      {
        DisableAttributes5M161( ) ;
      }
      pr_default.close(1);
    }

    /// <summary>
    /// Skipped for inserts. Otherwise it reads the row again through cursor 0, which EndLevel5M161
    /// closes later. Status 103 reports a lock. A missing row, or any data column that differs from
    /// its Z snapshot, logs the old and current values of each differing column and reports
    /// RecordWasChanged; e.g. Z1091RicValCont "10" against a current "12" logs RicValCont.
    /// </summary>
    protected void CheckOptimisticConcurrency5M161( )
    {
      if ( ! IsIns( ) )
      {
        /* Using cursor T005M2 */
        pr_default.execute(0, new Object[] {A294RdoNroSequ, A296RdiNroSequ, A297RicCodCamp});
        if ( (pr_default.getStatus(0) == 103) )
        {
          GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0101"}), "RecordIsLocked", 1, "");
          AnyError = 1;
          return  ;
        }
        if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1091RicValCont, T005M2_A1091RicValCont[0]) != 0 ) || ( StringUtil.StrCmp(Z1092RicCampo1L, T005M2_A1092RicCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z1093RicInd1, T005M2_A1093RicInd1[0]) != 0 ) )
        {
          if ( StringUtil.StrCmp(Z1091RicValCont, T005M2_A1091RicValCont[0]) != 0 )
          {
            GXUtil.WriteLog("timt096:[seudo value changed for attri]"+"RicValCont");
            GXUtil.WriteLogRaw("Old: ",Z1091RicValCont);
            GXUtil.WriteLogRaw("Current: ",T005M2_A1091RicValCont[0]);
          }
          if ( StringUtil.StrCmp(Z1092RicCampo1L, T005M2_A1092RicCampo1L[0]) != 0 )
          {
            GXUtil.WriteLog("timt096:[seudo value changed for attri]"+"RicCampo1L");
            GXUtil.WriteLogRaw("Old: ",Z1092RicCampo1L);
            GXUtil.WriteLogRaw("Current: ",T005M2_A1092RicCampo1L[0]);
          }
          if ( StringUtil.StrCmp(Z1093RicInd1, T005M2_A1093RicInd1[0]) != 0 )
          {
            GXUtil.WriteLog("timt096:[seudo value changed for attri]"+"RicInd1");
            GXUtil.WriteLogRaw("Old: ",Z1093RicInd1);
            GXUtil.WriteLogRaw("Current: ",T005M2_A1093RicInd1[0]);
          }
          GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0101"}), "RecordWasChanged", 1, "");
          AnyError = 1;
          return  ;
        }
      }
    }

    protected void Insert5M161( )
    {
      BeforeValidate5M161( ) ;
      if ( AnyError == 0 )
      {
        CheckExtendedTable5M161( ) ;
      }
      if ( AnyError == 0 )
      {
        // Insert mode makes ZM5M161 copy the current attributes, so the concurrency check that
        // follows returns at once.
        ZM5M161( 0) ;
        CheckOptimisticConcurrency5M161( ) ;
        if ( AnyError == 0 )
        {
          AfterConfirm5M161( ) ;
          if ( AnyError == 0 )
          {
            BeforeInsert5M161( ) ;
            if ( AnyError == 0 )
            {
              // Each nullable value is passed with its null flag just before it. A status of 1
              // after the insert is reported as a duplicate key.
              pr_default.execute(15, new Object[] {A294RdoNroSequ, A296RdiNroSequ, A297RicCodCamp, n1091RicValCont, A1091RicValCont, n1092RicCampo1L, A1092RicCampo1L, n1093RicInd1, A1093RicInd1});
              pr_default.close(15);
              // Marks table T0101 as updated in the smart cache after every write attempt, before
              // the status is checked.
              dsDefault.SmartCacheProvider.SetUpdated("T0101");
              if ( (pr_default.getStatus(15) == 1) )
              {
                GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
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
              GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
              AnyError = 1;
            }
          }
        }
        else
        {
          // When the concurrency check fails, the stored row is reloaded over the edited values.
          Load5M161( ) ;
        }
        EndLevel5M161( ) ;
      }
      CloseExtendedTableCursors5M161( ) ;
    }

    protected void Update5M161( )
    {
      BeforeValidate5M161( ) ;
      if ( AnyError == 0 )
      {
        CheckExtendedTable5M161( ) ;
      }
      if ( ( nIsMod_161 != 0 ) || ( nIsDirty_161 != 0 ) )
      {
        if ( AnyError == 0 )
        {
          CheckOptimisticConcurrency5M161( ) ;
          if ( AnyError == 0 )
          {
            AfterConfirm5M161( ) ;
            if ( AnyError == 0 )
            {
              BeforeUpdate5M161( ) ;
              if ( AnyError == 0 )
              {
                // Data columns come first and the three key parts last, in the order the update
                // cursor expects. Status 103 is reported as a lock.
                pr_default.execute(16, new Object[] {n1091RicValCont, A1091RicValCont, n1092RicCampo1L, A1092RicCampo1L, n1093RicInd1, A1093RicInd1, A294RdoNroSequ, A296RdiNroSequ, A297RicCodCamp});
                pr_default.close(16);
                dsDefault.SmartCacheProvider.SetUpdated("T0101");
                if ( (pr_default.getStatus(16) == 103) )
                {
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0101"}), "RecordIsLocked", 1, "");
                  AnyError = 1;
                }
                DeferredUpdate5M161( ) ;
                if ( AnyError == 0 )
                {
                  if ( AnyError == 0 )
                  {
                    // After a successful update, the row is re-read by key to refresh the Z
                    // snapshot and A1267RicQtdCont.
                    getByPrimaryKey5M161( ) ;
                  }
                }
                else
                {
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
                }
              }
            }
          }
          EndLevel5M161( ) ;
        }
      }
      CloseExtendedTableCursors5M161( ) ;
    }

    protected void DeferredUpdate5M161( )
    {
    }

    protected void Delete5M161( )
    {
      // The mode is forced to DLT for the whole delete; the later save and restore keeps DLT,
      // since that value is already set here.
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      BeforeValidate5M161( ) ;
      if ( AnyError == 0 )
      {
        CheckOptimisticConcurrency5M161( ) ;
      }
      if ( AnyError == 0 )
      {
        // Recomputes A1267RicQtdCont from the stored value before the row is removed through
        // cursor 17.
        OnDeleteControls5M161( ) ;
        AfterConfirm5M161( ) ;
        if ( AnyError == 0 )
        {
          BeforeDelete5M161( ) ;
          if ( AnyError == 0 )
          {
            pr_default.execute(17, new Object[] {A294RdoNroSequ, A296RdiNroSequ, A297RicCodCamp});
            pr_default.close(17);
            dsDefault.SmartCacheProvider.SetUpdated("T0101");
            if ( AnyError == 0 )
            {
            }
            else
            {
              GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
              AnyError = 1;
            }
          }
        }
      }
      sMode161 = Gx_mode;
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      EndLevel5M161( ) ;
      Gx_mode = sMode161;
      AssignAttri("", false, "Gx_mode", Gx_mode);
    }

    protected void OnDeleteControls5M161( )
    {
      standaloneModal5M161( ) ;
      if ( AnyError == 0 )
      {
        A1267RicQtdCont = (short)(NumberUtil.Val( A1091RicValCont, "."));
        AssignAttri("", false, "A1267RicQtdCont", StringUtil.LTrimStr( (decimal)(A1267RicQtdCont), 4, 0));
      }
    }

    /// <summary>
    /// Cursor 0 is opened only by the non-insert concurrency check, so it is closed only in that
    /// case. After any error, wjLoc and nUserReturn are cleared, so no redirect or return follows a
    /// failed level.
    /// </summary>
    protected void EndLevel5M161( )
    {
      if ( ! IsIns( ) )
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
    /// Opens cursor 18 over every RicCodCamp under the two parent keys and loads the first one. The
    /// caller must follow it with ScanNext5M161 calls and finish with ScanEnd5M161.
    /// </summary>
    public void ScanStart5M161( )
    {
      /* Using cursor T005M20 */
      pr_default.execute(18, new Object[] {A294RdoNroSequ, A296RdiNroSequ});
      RcdFound161 = 0;
      if ( (pr_default.getStatus(18) != 101) )
      {
        RcdFound161 = 1;
        A297RicCodCamp = T005M20_A297RicCodCamp[0];
      }
    }

    protected void ScanNext5M161( )
    {
      // Same pattern as the level-160 scan: RcdFound161 stays 0 once the cursor is exhausted.
      pr_default.readNext(18);
      RcdFound161 = 0;
      if ( (pr_default.getStatus(18) != 101) )
      {
        RcdFound161 = 1;
        A297RicCodCamp = T005M20_A297RicCodCamp[0];
      }
    }

    protected void ScanEnd5M161( )
    {
      pr_default.close(18);
    }

    protected void AfterConfirm5M161( )
    {
    }

    protected void BeforeInsert5M161( )
    {
    }

    protected void BeforeUpdate5M161( )
    {
    }

    protected void BeforeDelete5M161( )
    {
    }

    protected void BeforeComplete5M161( )
    {
    }

    protected void BeforeValidate5M161( )
    {
    }

    /// <summary>
    /// Unlike the level-160 version, this only sets the flags; nothing is pushed to the client
    /// here.
    /// </summary>
    protected void DisableAttributes5M161( )
    {
      edtRicCodCamp_Enabled = 0;
      edtRicValCont_Enabled = 0;
      edtRicCampo1L_Enabled = 0;
      edtRicInd1_Enabled = 0;
    }

    protected void send_integrity_lvl_hashes5M161( )
    {
    }

    protected void send_integrity_lvl_hashes5M160( )
    {
    }

    /// <summary>
    /// Names grid 71's controls for the current row, e.g. index "0003" gives "RICCODCAMP_0003"; the
    /// fel variant below uses sGXsfl_71_fel_idx instead.
    /// </summary>
    protected void SubsflControlProps_71161( )
    {
      edtRicCodCamp_Internalname = "RICCODCAMP_"+sGXsfl_71_idx;
      edtRicValCont_Internalname = "RICVALCONT_"+sGXsfl_71_idx;
      edtRicCampo1L_Internalname = "RICCAMPO1L_"+sGXsfl_71_idx;
      edtRicInd1_Internalname = "RICIND1_"+sGXsfl_71_idx;
    }

    protected void SubsflControlProps_fel_71161( )
    {
      edtRicCodCamp_Internalname = "RICCODCAMP_"+sGXsfl_71_fel_idx;
      edtRicValCont_Internalname = "RICVALCONT_"+sGXsfl_71_fel_idx;
      edtRicCampo1L_Internalname = "RICCAMPO1L_"+sGXsfl_71_fel_idx;
      edtRicInd1_Internalname = "RICIND1_"+sGXsfl_71_fel_idx;
    }

    protected void AddRow5M161( )
    {
      // The index is bumped first and padded to 4 digits (7 becomes "0007"). The controls are then
      // renamed before SendRow5M161, so the sent row carries the new names.
      nGXsfl_71_idx = (short)(nGXsfl_71_idx+1);
      sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
      SubsflControlProps_71161( ) ;
      SendRow5M161( ) ;
    }

  }
}
