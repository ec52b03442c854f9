/*
 * Validates every row of grid 107 on a posted page and then writes each row's state back into the
 * post data for the next round trip. The per-row flags nRcdExists_7, nIsMod_7 and nRcdDeleted_7,
 * together with RcdFound7, choose whether a row goes through the insert, update or delete checks,
 * or through none. Each row's mode is stored in Gx_mode. Failures add to GX_msglist and set
 * AnyError, and a row that passes its insert or update checks sets IsConfirmed to 1. ReadRow5J7 is
 * called first for every row, and GetKey5J7 is called before RcdFound7 is tested.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Security;
namespace GeneXus.Programs
{
   public partial class timt093 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Decides each grid row's mode from its flags and runs the checks for that mode, stopping
      /// each row's chain at the first stage that leaves AnyError non-zero. After the mode logic,
      /// every row's displayed values, its Z and O values and its flags are pushed back with
      /// ChangePostValue. Rows whose nIsMod_7 flag is set also get their controls' Enabled and
      /// Visible states written. Neither IsConfirmed nor AnyError is cleared here, so after the
      /// loop they also reflect earlier rows.
      /// </summary>
      protected void CONFIRM_5J7( )
      {
         // Starts at 0 and runs while below nRC_GXsfl_107, so a count of zero or less processes no
         // row. The loop body never changes nGXsfl_107_idx itself, so the loop only ends if a call
         // inside it advances the index.
         nGXsfl_107_idx = 0;
         while ( nGXsfl_107_idx < nRC_GXsfl_107 )
         {
            // Called before the flags below are tested, so each row's flags are read only after
            // this call for that row.
            ReadRow5J7( ) ;
            // A row that neither exists nor was modified, such as an unused grid line, skips every
            // check but still has its post values rewritten below.
            if ( ( nRcdExists_7 == 0 ) && ( nIsMod_7 == 0 ) )
            {
            }
            else
            {
               // RcdFound7 is tested only after this call, and both branches below depend on it.
               GetKey5J7( ) ;
               // A row with no record behind it that is not marked deleted takes the insert path.
               if ( ( nRcdExists_7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
               {
                  // Zero means the key was not found, so the insert can go ahead. A non-zero value
                  // turns the new row into a duplicate-key error.
                  if ( RcdFound7 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     /* Insert record */
                     BeforeValidate5J7( ) ;
                     // Each stage is guarded by AnyError, so an error from BeforeValidate5J7
                     // prevents the extended-table check from running.
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable5J7( ) ;
                        // Called right after the extended-table check, whatever that check
                        // reported, and before AnyError is tested again.
                        CloseExtendedTableCursors5J7( ) ;
                        if ( AnyError == 0 )
                        {
                           // Set only when every insert check passed. This method only ever sets
                           // the value to 1 and never back to 0.
                           IsConfirmed = 1;
                           // LTrimStr with length 4 and 0 decimals sends 1 as "1".
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // Severity 1 with the id "DuplicatePrimaryKey". AnyError is set so that
                     // callers see the failure.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // From here the row existed, or is marked deleted. Only a found record gets the
                  // delete or update checks.
                  if ( RcdFound7 != 0 )
                  {
                     // The deletion flag wins over nIsMod_7: a row that is both modified and
                     // deleted goes only through the delete path.
                     if ( nRcdDeleted_7 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The record is fetched and loaded before BeforeValidate5J7 and
                        // OnDeleteControls5J7 run. The delete path never calls
                        // CheckExtendedTable5J7 and never sets IsConfirmed.
                        getByPrimaryKey5J7( ) ;
                        Load5J7( ) ;
                        BeforeValidate5J7( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls5J7( ) ;
                        }
                     }
                     else
                     {
                        // A found, undeleted row that was not modified gets no checks at all.
                        if ( nIsMod_7 != 0 )
                        {
                           // The update path uses the same BeforeValidate, CheckExtendedTable,
                           // CloseExtendedTableCursors chain as an insert.
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           /* Update record */
                           BeforeValidate5J7( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable5J7( ) ;
                              CloseExtendedTableCursors5J7( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row was flagged as existing, or is new but marked deleted, and the
                     // lookup found no record. It is reported as removed unless the row is marked
                     // deleted, in which case nothing is reported.
                     if ( nRcdDeleted_7 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Rewrites each visible cell from the current values. NToC pads a value to the given
            // length with 0 decimals, and LTrim strips the padding, so volume 42 with length 6 is
            // sent as "42". Dates use the mask "99/99/9999".
            ChangePostValue( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ",", "")) ) ;
            ChangePostValue( edtavIditem_Internalname, StringUtil.RTrim( AV67IdItem)) ;
            ChangePostValue( edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ",", "")) ) ;
            ChangePostValue( edtDvoDatCada_Internalname, context.localUtil.Format(A30DvoDatCada, "99/99/9999")) ;
            ChangePostValue( edtDvoDatEfet_Internalname, context.localUtil.Format(A28DvoDatEfet, "99/99/9999")) ;
            ChangePostValue( edtDvoAnoPubl_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1238DvoAnoPubl), 4, 0, ",", "")) ) ;
            // The unit value keeps 2 decimals with a total length of 13, so 1234.5 is sent as
            // "1234.50", with "," given as the decimal separator argument.
            ChangePostValue( edtDvoValUnit_Internalname, StringUtil.LTrim( StringUtil.NToC( A1143DvoValUnit, 13, 2, ",", ""))) ;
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
            // Unlike the other text fields, this value is sent without RTrim.
            ChangePostValue( edtDvoDesVolu_Internalname, A544DvoDesVolu) ;
            ChangePostValue( edtDvoQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A548DvoQtdReno), 2, 0, ",", "")) ) ;
            ChangePostValue( edtavScrcodemprestimo_Internalname, StringUtil.RTrim( AV81ScrCodEmprestimo)) ;
            ChangePostValue( edtDvoCodUnid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A33DvoCodUnid), 3, 0, ",", "")) ) ;
            ChangePostValue( cmbDvoTipSitu_Internalname, StringUtil.RTrim( A34DvoTipSitu)) ;
            ChangePostValue( edtDvoCodCate_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1144DvoCodCate), 3, 0, ",", "")) ) ;
            ChangePostValue( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ",", "")) ) ;
            /* Set overriden name value */
            ChangePostValue( "ZT_Z1237DvoIndApre_"+sGXsfl_107_idx, StringUtil.RTrim( Z1237DvoIndApre)) ;
            // Hidden ZT_ fields, named with the row suffix sGXsfl_107_idx, carry each row's Z
            // values so they survive the round trip. Dates here use DToC with "/" rather than the
            // display mask. This list also holds Z fields that have no visible cell above, such as
            // DvoQtdAnos, DvoInd1 to DvoInd4 and DvoDatSitu.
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
            // The hidden Z unit value is formatted with length 11, while the visible cell above
            // uses 13. Both keep 2 decimals.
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
            // The T-prefixed hidden fields take the O-prefixed values for a subset of the columns:
            // CaeCod, LocCod, DvoDatbaix, DvoDesMoti, SteNroSequ and DvoDesVolu.
            ChangePostValue( "T24CaeCod_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O24CaeCod), 3, 0, ",", ""))) ;
            ChangePostValue( "T25LocCod_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O25LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( "T542DvoDatbaix_"+sGXsfl_107_idx, context.localUtil.DToC( O542DvoDatbaix, 0, "/")) ;
            ChangePostValue( "T543DvoDesMoti_"+sGXsfl_107_idx, StringUtil.RTrim( O543DvoDesMoti)) ;
            ChangePostValue( "T26SteNroSequ_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O26SteNroSequ), 4, 0, ",", ""))) ;
            ChangePostValue( "T544DvoDesVolu_"+sGXsfl_107_idx, O544DvoDesVolu) ;
            // The three row flags are written back with the same suffix, as length-4 numbers,
            // which keeps the flag values with their rows on the next post.
            ChangePostValue( "nRcdDeleted_7_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_7_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_7_"+sGXsfl_107_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", ""))) ;
            // Enabled and Visible states are written only for modified rows. They use "." as the
            // separator argument, where the value fields above use ",".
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
               // vSCRCODEMPRESTIMO and DVONROTOMO are the only controls that also have their
               // Visible state written.
               ChangePostValue( "vSCRCODEMPRESTIMO_"+sGXsfl_107_idx+"Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavScrcodemprestimo_Visible), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOCODUNID_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoCodUnid_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOTIPSITU_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoTipSitu.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOCODCATE_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoCodCate_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMO_"+sGXsfl_107_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMO_"+sGXsfl_107_idx+"Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Visible), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// The body is empty, so calling this method has no effect.
      /// </summary>
      protected void ResetCaption5J0( )
      {
      }

   }

}
