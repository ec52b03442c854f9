/*
 * Persists a two-level record: one header row and the rows of grid 107 beneath it, then ends the
 * transaction. ProcessLevel5J6 saves the header's Gx_mode and runs ProcessNestedLevel5J7. That
 * method walks every posted grid row, inserts, updates or deletes it from its flags, and writes
 * the row's values, old copies and flags back as post values. EndLevel5J6 closes the cursors and
 * commits or rolls back according to AnyError, the error flag shared by all these methods.
 * ScanStart5J6, ScanNext5J6 and ScanEnd5J6 walk cursor 26, and the Before/After hooks block
 * inserts and check user permission.
 */
namespace GeneXus.Programs {
    using System;
    using GeneXus.Data;
    using GeneXus;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using GeneXus.Web;
    using GeneXus.Http;
    using GeneXus.Application;
    using GeneXus.Metadata;
    using GeneXus.Reports;
    using GeneXus.Db;
    using GeneXus.Printer;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Xml.Serialization;
    using GeneXus.Encryption;
    public partial class timt093 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Loops over all nRC_GXsfl_107 posted rows. For each, ReadRow5J7 loads the row's fields
        /// and its three flags (exists, modified, deleted). The flags then pick the database
        /// action, and the row's state is posted back so the next round trip can rebuild it.
        /// </summary>
        protected void ProcessNestedLevel5J7( )
        {
            // The loop body never assigns nGXsfl_107_idx itself, so the loop only moves on if one
            // of the called row methods advances the index.
            nGXsfl_107_idx = 0;
            while ( nGXsfl_107_idx < nRC_GXsfl_107 )
            {
                ReadRow5J7( ) ;
                // A row that is neither stored nor edited is not persisted, but its values are
                // still posted back below.
                if ( ( nRcdExists_7 != 0 ) || ( nIsMod_7 != 0 ) )
                {
                    standaloneNotModal5J7( ) ;
                    GetKey5J7( ) ;
                    // A row that is not stored and not marked deleted is inserted. Example: exists
                    // 0, deleted 0, modified 1 gives INS. Gx_mode is set and mirrored with
                    // AssignAttri before each action.
                    if ( ( nRcdExists_7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
                    {
                        Gx_mode = "INS";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Insert5J7( ) ;
                    }
                    else
                    {
                        // Here the row is either stored or marked deleted. A row with exists 0 and
                        // deleted 1, added and then removed in the grid before saving, matches
                        // neither inner branch whatever RcdFound7 is, so it is dropped with no
                        // database call.
                        if ( RcdFound7 != 0 )
                        {
                            // Only a stored row that is marked deleted is deleted. A stored row
                            // that is not marked deleted is updated in the branch below.
                            if ( ( nRcdDeleted_7 != 0 ) && ( nRcdExists_7 != 0 ) )
                            {
                                Gx_mode = "DLT";
                                AssignAttri("", false, "Gx_mode", Gx_mode);
                                Delete5J7( ) ;
                            }
                            else
                            {
                                if ( nRcdExists_7 != 0 )
                                {
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    Update5J7( ) ;
                                }
                            }
                        }
                        else
                        {
                            // The row is flagged as stored, but RcdFound7 is zero after GetKey5J7.
                            // If the user did not delete it, the GXM_recdeleted message is raised
                            // and AnyError is set. If it was marked deleted anyway, it is already
                            // gone and nothing is reported.
                            if ( nRcdDeleted_7 == 0 )
                            {
                                GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                                AnyError = 1;
                            }
                        }
                    }
                }
                // Current field values go back under their control names. Numbers pass through
                // NToC with a fixed width and decimals, for example A22DvoNroVolu at width 6 with
                // 0 decimals. LTrim drops the left padding, so 42 posts as "42". Dates use the
                // 99/99/9999 picture.
                ChangePostValue( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ",", "")) ) ;
                ChangePostValue( edtavIditem_Internalname, StringUtil.RTrim( AV67IdItem)) ;
                ChangePostValue( edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ",", "")) ) ;
                ChangePostValue( edtDvoDatCada_Internalname, context.localUtil.Format(A30DvoDatCada, "99/99/9999")) ;
                ChangePostValue( edtDvoDatEfet_Internalname, context.localUtil.Format(A28DvoDatEfet, "99/99/9999")) ;
                ChangePostValue( edtDvoAnoPubl_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1238DvoAnoPubl), 4, 0, ",", "")) ) ;
                ChangePostValue( edtDvoValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A1143DvoValUnit, 13, 2, ",", "")) ) ;
                ChangePostValue( edtSupNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1340SupNroSequ), 4, 0, ",", "")) ) ;
                ChangePostValue( edtSupNom_Internalname, StringUtil.RTrim( A1341SupNom)) ;
                ChangePostValue( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A24CaeCod), 3, 0, ",", "")) ) ;
                ChangePostValue( edtCaeNom_Internalname, StringUtil.RTrim( A190CaeNom)) ;
                ChangePostValue( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A25LocCod), 3, 0, ",", "")) ) ;
                ChangePostValue( edtLocNom_Internalname, StringUtil.RTrim( A193LocNom)) ;
                ChangePostValue( cmbDvoIndDivu_Internalname, StringUtil.RTrim( A1236DvoIndDivu)) ;
                ChangePostValue( cmbDvoIndApre_Internalname, StringUtil.RTrim( A1237DvoIndApre)) ;
                ChangePostValue( edtDvoNroDocu_Internalname, StringUtil.RTrim( A1233DvoNroDocu)) ;
                ChangePostValue( edtDvoNroPatr_Internalname, StringUtil.RTrim( A32DvoNroPatr)) ;
                ChangePostValue( edtSteNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A26SteNroSequ), 4, 0, ",", "")) ) ;
                ChangePostValue( edtSteDscSitu_Internalname, StringUtil.RTrim( A1133SteDscSitu)) ;
                ChangePostValue( edtavScrdatsituacao_Internalname, context.localUtil.Format(AV80ScrDatSituacao, "99/99/9999")) ;
                ChangePostValue( edtDvoDatbaix_Internalname, context.localUtil.Format(A542DvoDatbaix, "99/99/9999")) ;
                ChangePostValue( edtDvoDesMoti_Internalname, StringUtil.RTrim( A543DvoDesMoti)) ;
                ChangePostValue( edtDvoDesVolu_Internalname, A544DvoDesVolu) ;
                ChangePostValue( edtDvoQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A548DvoQtdReno), 2, 0, ",", "")) ) ;
                ChangePostValue( edtavScrcodemprestimo_Internalname, StringUtil.RTrim( AV81ScrCodEmprestimo)) ;
                ChangePostValue( edtDvoCodUnid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A33DvoCodUnid), 3, 0, ",", "")) ) ;
                ChangePostValue( cmbDvoTipSitu_Internalname, StringUtil.RTrim( A34DvoTipSitu)) ;
                ChangePostValue( edtDvoCodCate_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1144DvoCodCate), 3, 0, ",", "")) ) ;
                ChangePostValue( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ",", "")) ) ;
                // Z-prefixed values are the row's previously read values. Each key gets the row
                // suffix sGXsfl_107_idx so that rows do not overwrite each other. Dates here go
                // through DToC with "/" instead of the display picture.
                ChangePostValue( "ZT_Z1237DvoIndApre_"+sGXsfl_107_idx, StringUtil.RTrim( Z1237DvoIndApre)) ;
                ChangePostValue( "ZT_Z1236DvoIndDivu_"+sGXsfl_107_idx, StringUtil.RTrim( Z1236DvoIndDivu)) ;
                ChangePostValue( "ZT_Z1144DvoCodCate_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1144DvoCodCate), 3, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z27DvoNroTomb_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z27DvoNroTomb), 9, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z542DvoDatbaix_"+sGXsfl_107_idx, context.localUtil.DToC( Z542DvoDatbaix, 0, "/")) ;
                ChangePostValue( "ZT_Z543DvoDesMoti_"+sGXsfl_107_idx, StringUtil.RTrim( Z543DvoDesMoti)) ;
                ChangePostValue( "ZT_Z28DvoDatEfet_"+sGXsfl_107_idx, context.localUtil.DToC( Z28DvoDatEfet, 0, "/")) ;
                ChangePostValue( "ZT_Z30DvoDatCada_"+sGXsfl_107_idx, context.localUtil.DToC( Z30DvoDatCada, 0, "/")) ;
                ChangePostValue( "ZT_Z31DvoQtdAnos_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z31DvoQtdAnos), 3, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z548DvoQtdReno_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z548DvoQtdReno), 2, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z32DvoNroPatr_"+sGXsfl_107_idx, StringUtil.RTrim( Z32DvoNroPatr)) ;
                ChangePostValue( "ZT_Z1128DvoInd1_"+sGXsfl_107_idx, StringUtil.RTrim( Z1128DvoInd1)) ;
                ChangePostValue( "ZT_Z1137DvoInd2_"+sGXsfl_107_idx, StringUtil.RTrim( Z1137DvoInd2)) ;
                ChangePostValue( "ZT_Z1143DvoValUnit_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( Z1143DvoValUnit, 11, 2, ",", ""))) ;
                ChangePostValue( "ZT_Z34DvoTipSitu_"+sGXsfl_107_idx, StringUtil.RTrim( Z34DvoTipSitu)) ;
                ChangePostValue( "ZT_Z33DvoCodUnid_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z33DvoCodUnid), 3, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z1233DvoNroDocu_"+sGXsfl_107_idx, StringUtil.RTrim( Z1233DvoNroDocu)) ;
                ChangePostValue( "ZT_Z1234DvoInd3_"+sGXsfl_107_idx, StringUtil.RTrim( Z1234DvoInd3)) ;
                ChangePostValue( "ZT_Z1235DvoInd4_"+sGXsfl_107_idx, StringUtil.RTrim( Z1235DvoInd4)) ;
                ChangePostValue( "ZT_Z1238DvoAnoPubl_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1238DvoAnoPubl), 4, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z1316DvoDatSitu_"+sGXsfl_107_idx, context.localUtil.DToC( Z1316DvoDatSitu, 0, "/")) ;
                ChangePostValue( "ZT_Z25LocCod_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z25LocCod), 3, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z24CaeCod_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 3, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z26SteNroSequ_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26SteNroSequ), 4, 0, ",", ""))) ;
                ChangePostValue( "ZT_Z1340SupNroSequ_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1340SupNroSequ), 4, 0, ",", ""))) ;
                // The T-prefixed keys carry the O-prefixed copies of six fields, again suffixed
                // per row.
                ChangePostValue( "T24CaeCod_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O24CaeCod), 3, 0, ",", ""))) ;
                ChangePostValue( "T25LocCod_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O25LocCod), 3, 0, ",", ""))) ;
                ChangePostValue( "T542DvoDatbaix_"+sGXsfl_107_idx, context.localUtil.DToC( O542DvoDatbaix, 0, "/")) ;
                ChangePostValue( "T543DvoDesMoti_"+sGXsfl_107_idx, StringUtil.RTrim( O543DvoDesMoti)) ;
                ChangePostValue( "T26SteNroSequ_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O26SteNroSequ), 4, 0, ",", ""))) ;
                ChangePostValue( "T544DvoDesVolu_"+sGXsfl_107_idx, O544DvoDesVolu) ;
                // The three row flags are posted with the row suffix so the next request can
                // repeat the same insert, update or delete decision for this row.
                ChangePostValue( "nRcdDeleted_7_" + sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", ""))) ;
                ChangePostValue( "nRcdExists_7_" + sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", ""))) ;
                ChangePostValue( "nIsMod_7_" + sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", ""))) ;
                // Enabled and Visible states are posted only for edited rows. These use "." as the
                // decimal separator, while the value fields above use ",".
                if ( nIsMod_7 != 0 )
                {
                    ChangePostValue( "DVONROVOLU_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "vIDITEM_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIditem_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVONROTOMB_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVODATCADA_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatCada_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVODATEFET_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVOANOPUBL_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoAnoPubl_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVOVALUNIT_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoValUnit_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "SUPNROSEQU_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSupNroSequ_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "SUPNOM_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSupNom_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "CAECOD_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "CAENOM_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "LOCCOD_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "LOCNOM_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVOINDDIVU_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoIndDivu.Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVOINDAPRE_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoIndApre.Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVONRODOCU_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroDocu_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVONROPATR_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroPatr_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "STENROSEQU_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSteNroSequ_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "STEDSCSITU_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSteDscSitu_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "vSCRDATSITUACAO_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavScrdatsituacao_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVODATBAIX_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVODESMOTI_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVODESVOLU_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVOQTDRENO_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoQtdReno_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "vSCRCODEMPRESTIMO_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavScrcodemprestimo_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "vSCRCODEMPRESTIMO_"+sGXsfl_107_idx+"Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavScrcodemprestimo_Visible), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVOCODUNID_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoCodUnid_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVOTIPSITU_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoTipSitu.Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVOCODCATE_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoCodCate_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVONROTOMO_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", ""))) ;
                    ChangePostValue( "DVONROTOMO_"+sGXsfl_107_idx+"Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Visible), 5, 0, ".", ""))) ;
                }
            }
            // The flags are zeroed after the loop so the last row's exists, modified and deleted
            // state does not carry into later code that reads these shared fields.
            InitAll5J7( ) ;
            if ( AnyError != 0 )
            {
            }
            nRcdExists_7 = 0;
            nIsMod_7 = 0;
            nRcdDeleted_7 = 0;
            /* End function ProcessNestedLevel5J7 */
        }

        /// <summary>
        /// Each grid row sets Gx_mode to INS, UPD or DLT. The header's mode is saved in sMode6 and
        /// restored afterwards so that later header steps see the header's own mode, not the last
        /// row's.
        /// </summary>
        protected void ProcessLevel5J6( )
        {
            /* Save parent mode. */
            sMode6 = Gx_mode;
            ProcessNestedLevel5J7( ) ;
            if ( AnyError != 0 )
            {
            }
            /* Restore parent mode. */
            Gx_mode = sMode6;
            AssignAttri("", false, "Gx_mode", Gx_mode);
        }

        /// <summary>
        /// Ends the transaction. On success it commits and then confirms, and on error it rolls
        /// back. The same cursors are closed in both paths first.
        /// </summary>
        protected void EndLevel5J6( )
        {
            // Cursor 7 is closed only outside insert mode.
            if ( ! IsIns( ) )
            {
                pr_default.close(7);
            }
            // BeforeComplete5J6 runs only while no error has been raised.
            if ( AnyError == 0 )
            {
                BeforeComplete5J6( ) ;
            }
            // On success, cursors 8, 1, 0, 22 and 2 to 6 are closed, then the data stores are
            // committed under the name "timt093".
            if ( AnyError == 0 )
            {
                pr_default.close(8);
                pr_default.close(1);
                pr_default.close(0);
                pr_default.close(22);
                pr_default.close(2);
                pr_default.close(3);
                pr_default.close(4);
                pr_default.close(5);
                pr_default.close(6);
                context.CommitDataStores( "timt093",pr_default);
                // AnyError is checked again after the commit, so ConfirmValues5J0 runs only if it
                // is still zero. trnEnded is set to 1 on the success path whatever that check
                // gives.
                if ( AnyError == 0 )
                {
                    ConfirmValues5J0( ) ;
                }
                trnEnded = 1;
            }
            else
            {
                // The error path closes the same cursor set as the success path, then rolls back
                // instead of committing.
                pr_default.close(8);
                pr_default.close(1);
                pr_default.close(0);
                pr_default.close(22);
                pr_default.close(2);
                pr_default.close(3);
                pr_default.close(4);
                pr_default.close(5);
                pr_default.close(6);
                context.RollbackDataStores( "timt093",pr_default);
            }
            // IsModified is cleared on both paths. When an error occurred, context.wjLoc is
            // emptied and nUserReturn is zeroed so that neither is left set after a failed run.
            IsModified = 0;
            if ( AnyError != 0 )
            {
                context.wjLoc = "";
                context.nUserReturn = 0;
            }
        }

        /// <summary>
        /// Opens cursor 26 with A5DocNro, A16UndCod and A17DoeNroSequ as parameters. RcdFound6
        /// becomes 1 unless the status is 101, which these scan methods treat as no row.
        /// </summary>
        public void ScanStart5J6( )
        {
            pr_default.execute(26, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            RcdFound6 = 0;
            if ( (pr_default.getStatus(26) != 101) )
            {
                RcdFound6 = 1;
            }
        }

        /// <summary>
        /// Reads the next row of cursor 26 and applies the same status test. The expected order is
        /// ScanStart5J6, then ScanNext5J6 while RcdFound6 is 1, then ScanEnd5J6.
        /// </summary>
        protected void ScanNext5J6( )
        {
            /* Scan next routine */
            pr_default.readNext(26);
            RcdFound6 = 0;
            if ( (pr_default.getStatus(26) != 101) )
            {
                RcdFound6 = 1;
            }
        }

        /// <summary>
        /// Releases cursor 26, which ScanStart5J6 opened.
        /// </summary>
        protected void ScanEnd5J6( )
        {
            pr_default.close(26);
        }

        /* Aftertrn routine */
        protected void AfterConfirm5J6( )
        {
            // Asks pmip088 whether user AV60UsuCodCorr may act on unit A16UndCod. It returns a
            // flag and a message, and both are mirrored to the client.
            new pmip088(context ).execute(  AV60UsuCodCorr,  A16UndCod, out  AV23IndAcessoPermitido, out  AV41MsgErroPermissao) ;
            AssignAttri("", false, "AV23IndAcessoPermitido", AV23IndAcessoPermitido);
            AssignAttri("", false, "AV41MsgErroPermissao", AV41MsgErroPermissao);
            // Only a flag that compares equal to "N" blocks the transaction, by queuing the
            // returned message and setting AnyError. Any other value lets it continue.
            if ( StringUtil.StrCmp(AV23IndAcessoPermitido, "N") == 0 )
            {
                GX_msglist.addItem(AV41MsgErroPermissao, 1, "");
                AnyError = 1;
            }
        }

        /// <summary>
        /// Empty hook; nothing runs before an insert at this level.
        /// </summary>
        protected void BeforeInsert5J6( )
        {
        }

        /// <summary>
        /// Empty hook; nothing runs before an update at this level.
        /// </summary>
        protected void BeforeUpdate5J6( )
        {
        }

        /// <summary>
        /// Empty hook; nothing runs before a delete at this level.
        /// </summary>
        protected void BeforeDelete5J6( )
        {
        }

        /// <summary>
        /// Empty hook, called from EndLevel5J6 only when AnyError is zero.
        /// </summary>
        protected void BeforeComplete5J6( )
        {
        }

        /// <summary>
        /// Rejects insert mode outright. In INS mode the message is queued and AnyError is set
        /// every time, so this screen can only update or delete existing headers.
        /// </summary>
        protected void BeforeValidate5J6( )
        {
            if ( IsIns( ) )
            {
               GX_msglist.addItem("Inserção não permitida nesta tela", 1, "");
               AnyError = 1;
            }
        }

        /// <summary>
        /// Makes every header field read-only. Each header field is zeroed and pushed to the client
        /// with AssignProp.
        /// </summary>
        protected void DisableAttributes5J6( )
        {
            edtDocNro_Enabled = 0;
            AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocNro_Enabled), 5, 0), true);
            edtUndCod_Enabled = 0;
            AssignProp("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndCod_Enabled), 5, 0), true);
            edtDoeNroSequ_Enabled = 0;
            AssignProp("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeNroSequ_Enabled), 5, 0), true);
            edtTpaCod_Enabled = 0;
            AssignProp("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaCod_Enabled), 5, 0), true);
            edtTpaDsc_Enabled = 0;
            AssignProp("", false, edtTpaDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaDsc_Enabled), 5, 0), true);
            edtForCod_Enabled = 0;
            AssignProp("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForCod_Enabled), 5, 0), true);
            edtForNomComp_Enabled = 0;
            AssignProp("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomComp_Enabled), 5, 0), true);
            edtDoeCodProp_Enabled = 0;
            AssignProp("", false, edtDoeCodProp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeCodProp_Enabled), 5, 0), true);
            edtDoeDesMoed_Enabled = 0;
            AssignProp("", false, edtDoeDesMoed_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDesMoed_Enabled), 5, 0), true);
            edtDoeDatLimi_Enabled = 0;
            AssignProp("", false, edtDoeDatLimi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatLimi_Enabled), 5, 0), true);
            edtDoeDesObse_Enabled = 0;
            AssignProp("", false, edtDoeDesObse_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDesObse_Enabled), 5, 0), true);
            edtDoeDatBaix_Enabled = 0;
            AssignProp("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatBaix_Enabled), 5, 0), true);
            edtDoeDatVali_Enabled = 0;
            AssignProp("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatVali_Enabled), 5, 0), true);
            // For the grid columns only the field is zeroed, with no AssignProp.
            // ProcessNestedLevel5J7 reads these fields when it posts each edited row's Enabled
            // values.
            edtDvoNroVolu_Enabled = 0;
            edtavIditem_Enabled = 0;
            edtavScrdatsituacao_Enabled = 0;
            edtavScrcodemprestimo_Enabled = 0;
            edtDvoNroTomo_Enabled = 0;
        }
    }
}
