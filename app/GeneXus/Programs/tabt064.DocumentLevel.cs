/*
 * Handles the document-detail grid of the tabt064 transaction, for one document identified by
 * A258DocNro. ProcessLevel1H5 wraps ProcessNestedLevel1H45, which walks the posted grid rows and,
 * from each row's exists, deleted and modified flags, chooses an insert, update or delete. It then
 * writes each row's values back as post values. Gx_mode and AnyError are shared by all these
 * steps, so the parent mode is saved before the row loop and restored after it. EndLevel1H5 then
 * commits or rolls back the whole unit depending on AnyError. ZM1H45 records the Z old-value
 * snapshot that is echoed as hidden ZT_ fields, and the standalone routines fill lookup
 * descriptions and set which fields can be edited.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Models;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class tabt064 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Applies every posted grid row to the database in grid order and then rewrites the post
      /// data for that row. Errors are collected in GX_msglist and AnyError rather than stopping
      /// the loop, so later rows are still processed and echoed after an earlier row fails.
      /// </summary>
      protected void ProcessNestedLevel1H45( )
      {
         // Nothing in this loop body changes nGXsfl_50_idx, so moving from row to row depends on
         // ReadRow1H45. With nRC_Grid1 equal to zero the loop body never runs, and only the flag
         // reset after it takes effect.
         nGXsfl_50_idx = 0;
         while ( nGXsfl_50_idx < nRC_Grid1 )
         {
            ReadRow1H45( ) ;
            // A row that is neither stored nor modified gets no database action, but its values
            // and flags are still posted back below.
            if ( ( nRcdExists_45 != 0 ) || ( nIsMod_45 != 0 ) )
            {
               // The unit lookup runs before GetKey1H45, so a missing unit sets AnyError even for
               // rows that are then inserted, updated or deleted.
               standaloneNotModal1H45( ) ;
               GetKey1H45( ) ;
               // A row that was never stored and is not marked deleted counts as new. If its key
               // is already found, that is a duplicate key error instead of an insert.
               if ( ( nRcdExists_45 == 0 ) && ( nRcdDeleted_45 == 0 ) )
               {
                  if ( RcdFound45 == 0 )
                  {
                     // Gx_mode is switched for each row, which overwrites the parent mode.
                     // ProcessLevel1H5 restores the parent mode afterwards.
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     /* Insert record */
                     Insert1H45( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // A row that was added in the grid and then deleted before saving has exists 0
                  // and deleted 1. It reaches this branch and falls through both inner tests, so
                  // nothing is written.
                  if ( RcdFound45 != 0 )
                  {
                     // Delete takes precedence over update: a stored row that is both deleted and
                     // modified is only deleted.
                     if ( ( nRcdDeleted_45 != 0 ) && ( nRcdExists_45 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        /* Delete record */
                        Delete1H45( ) ;
                     }
                     else
                     {
                        // A stored, found row that is neither deleted nor modified gets no action.
                        if ( ( nIsMod_45 != 0 ) && ( nRcdExists_45 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           /* Update record */
                           Update1H45( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A stored row not flagged as deleted whose key is no longer found raises an
                     // error. A deleted row whose key is already gone needs no action.
                     if ( nRcdDeleted_45 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Posts the row's current values back under the row controls' names, with numbers
            // formatted without group separators and dates in 99/99/9999 form.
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
            // Hidden ZT_ fields carry the Z old values, suffixed with the row index string
            // sGXsfl_50_idx. Each row therefore round-trips its own snapshot for the next post.
            ChangePostValue( "ZT_Z271DoeDatAqui_"+sGXsfl_50_idx, context.localUtil.DToC( Z271DoeDatAqui, 0, "/"));
            ChangePostValue( "ZT_Z272DoeDatBaix_"+sGXsfl_50_idx, context.localUtil.DToC( Z272DoeDatBaix, 0, "/"));
            ChangePostValue( "ZT_Z277DoeDesMoti_"+sGXsfl_50_idx, StringUtil.RTrim( Z277DoeDesMoti));
            ChangePostValue( "ZT_Z96DoeValor_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( Z96DoeValor, 12, 2, ",", "")));
            ChangePostValue( "ZT_Z276DoeDesMoed_"+sGXsfl_50_idx, StringUtil.RTrim( Z276DoeDesMoed));
            ChangePostValue( "ZT_Z278DoeDesObse_"+sGXsfl_50_idx, StringUtil.RTrim( Z278DoeDesObse));
            ChangePostValue( "ZT_Z273DoeDatLimi_"+sGXsfl_50_idx, context.localUtil.DToC( Z273DoeDatLimi, 0, "/"));
            ChangePostValue( "ZT_Z275DoeDatVali_"+sGXsfl_50_idx, context.localUtil.DToC( Z275DoeDatVali, 0, "/"));
            ChangePostValue( "ZT_Z270DoeCodProp_"+sGXsfl_50_idx, StringUtil.RTrim( Z270DoeCodProp));
            ChangePostValue( "ZT_Z269DoeCodCent_"+sGXsfl_50_idx, StringUtil.RTrim( Z269DoeCodCent));
            ChangePostValue( "ZT_Z283DoeQtdReno_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z283DoeQtdReno), 2, 0, ",", "")));
            ChangePostValue( "ZT_Z279DoeIndNovo_"+sGXsfl_50_idx, StringUtil.RTrim( Z279DoeIndNovo));
            ChangePostValue( "ZT_Z267DoeCampo1L_"+sGXsfl_50_idx, StringUtil.RTrim( Z267DoeCampo1L));
            ChangePostValue( "ZT_Z509LocCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", "")));
            ChangePostValue( "ZT_Z899TpaCod_"+sGXsfl_50_idx, StringUtil.RTrim( Z899TpaCod));
            ChangePostValue( "ZT_Z433ForCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", "")));
            // Echoes the row flags so that the next request can rebuild each row's stored, deleted
            // and modified state.
            ChangePostValue( "nRC_Grid2_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid2), 4, 0, ",", "")));
            ChangePostValue( "nRcdDeleted_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_45), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_45), 4, 0, ",", "")));
            // Enabled states are echoed only for modified rows, and they use '.' as the decimal
            // separator, unlike the value fields above.
            if ( nIsMod_45 != 0 )
            {
               ChangePostValue( "UNDCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOENROSEQU_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", "")));
               ChangePostValue( "UNDNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomComp_Enabled), 5, 0, ".", "")));
               ChangePostValue( "UNDNOMSIGL_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomSigl_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDATAQUI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatAqui_Enabled), 5, 0, ".", "")));
               ChangePostValue( "TPACOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaCod_Enabled), 5, 0, ".", "")));
               ChangePostValue( "TPADES_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaDes_Enabled), 5, 0, ".", "")));
               ChangePostValue( "LOCCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", "")));
               ChangePostValue( "LOCNOM_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDATBAIX_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatBaix_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDESMOTI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoti_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEVALOR_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeValor_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDESMOED_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoed_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDESOBSE_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesObse_Enabled), 5, 0, ".", "")));
               ChangePostValue( "FORCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForCod_Enabled), 5, 0, ".", "")));
               ChangePostValue( "FORNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForNomComp_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDATLIMI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEDATVALI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatVali_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOECODPROP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodProp_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOECODCENT_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodCent_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEQTDRENO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeQtdReno_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOEINDNOVO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeIndNovo_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DOECAMPO1L_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCampo1L_Enabled), 5, 0, ".", "")));
            }
         }
         // Clears the row attributes and the three shared flags, so the last row's state does not
         // leak into later processing of this level.
         InitAll1H45( ) ;
         nRcdExists_45 = 0;
         nIsMod_45 = 0;
         nRcdDeleted_45 = 0;
      }

      /// <summary>
      /// Runs the grid level inside the header's mode. Gx_mode must be saved first because
      /// ProcessNestedLevel1H45 sets it to INS, DLT or UPD for each row.
      /// </summary>
      protected void ProcessLevel1H5( )
      {
         /* Save parent mode. */
         sMode5 = Gx_mode;
         ProcessNestedLevel1H45( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode5;
         // Sends the restored mode to the client, since the last value pushed during the row loop
         // was a row mode.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the transaction for the whole document. Header and grid changes are committed
      /// together only when no step set AnyError, and otherwise everything under TAbt064 is rolled
      /// back.
      /// </summary>
      protected void EndLevel1H5( )
      {
         // Cursor 18 is closed only outside insert mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(18);
         }
         // BeforeComplete1H5 runs only on success. AnyError is checked again afterwards so that an
         // error raised there still leads to a rollback.
         if ( AnyError == 0 )
         {
            BeforeComplete1H5( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "TAbt064");
            // The commit itself can set AnyError. Values are confirmed only if it did not, but
            // trnEnded is still set to 1.
            if ( AnyError == 0 )
            {
               /* Confirm values. */
               ConfirmValues1H0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "TAbt064");
         }
         // IsModified is reset whether the save succeeded or failed.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure the pending location and user-return setting are cleared, so a failed
            // save does not act on them.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 37 for the detail rows of document A258DocNro. RcdFound5 becomes 1 unless the
      /// status is 101, which the code treats as no row.
      /// </summary>
      protected void ScanStart1H5( )
      {
         /* Scan By routine */
         pr_default.execute(37, new Object[] {A258DocNro});
         RcdFound5 = 0;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound5 = 1;
         }
      }

      /// <summary>
      /// Advances cursor 37. RcdFound5 is recomputed the same way as in ScanStart1H5, so callers
      /// loop while it is 1.
      /// </summary>
      protected void ScanNext1H5( )
      {
         /* Scan next routine */
         pr_default.readNext(37);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound5 = 1;
         }
      }

      /// <summary>
      /// Has no body; cursor 37 is not closed here.
      /// </summary>
      protected void ScanEnd1H5( )
      {
      }

      /// <summary>
      /// Rule hook that runs after confirmation; it has no rules.
      /// </summary>
      protected void AfterConfirm1H5( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Rule hook that runs before insert; it has no rules.
      /// </summary>
      protected void BeforeInsert1H5( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// Rule hook that runs before update; it has no rules.
      /// </summary>
      protected void BeforeUpdate1H5( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// Rule hook that runs before delete; it has no rules.
      /// </summary>
      protected void BeforeDelete1H5( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Rule hook that EndLevel1H5 calls only when AnyError is 0; it has no rules.
      /// </summary>
      protected void BeforeComplete1H5( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Rule hook that runs before validation; it has no rules.
      /// </summary>
      protected void BeforeValidate1H5( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes the header fields, the radio button and the unit, sequence, volume and tome fields
      /// read-only. Each field's Enabled value is changed on the server and also sent to the client
      /// as an Ajax property, so both sides stay in agreement.
      /// </summary>
      protected void DisableAttributes1H5( )
      {
         edtDocNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
         edtDocCodAssu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocCodAssu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocCodAssu_Enabled), 5, 0)));
         edtDocQtdVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocQtdVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocQtdVolu_Enabled), 5, 0)));
         edtTidCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
         edtTidDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidDes_Enabled), 5, 0)));
         radTidIndNroT.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, radTidIndNroT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(radTidIndNroT.Enabled), 5, 0)));
         edtUndCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
         edtDoeNroSequ_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
         edtDvoNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
         edtDvoNroTomo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
      }

      /// <summary>
      /// Fills the Z old-value snapshot of one grid row, choosing the source by GX_JID. Codes 3 and
      /// 0 cover the editable columns, and -3 also covers the keys and the looked-up descriptions.
      /// </summary>
      protected void ZM1H45( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            // In insert mode there is no stored row, so the old values are taken from the current
            // A values. For example, a new row with value 10.00 gets Z96DoeValor 10.00.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               Z271DoeDatAqui = A271DoeDatAqui;
               Z272DoeDatBaix = A272DoeDatBaix;
               Z277DoeDesMoti = A277DoeDesMoti;
               Z96DoeValor = A96DoeValor;
               Z276DoeDesMoed = A276DoeDesMoed;
               Z278DoeDesObse = A278DoeDesObse;
               Z273DoeDatLimi = A273DoeDatLimi;
               Z275DoeDatVali = A275DoeDatVali;
               Z270DoeCodProp = A270DoeCodProp;
               Z269DoeCodCent = A269DoeCodCent;
               Z283DoeQtdReno = A283DoeQtdReno;
               Z279DoeIndNovo = A279DoeIndNovo;
               Z267DoeCampo1L = A267DoeCampo1L;
               Z509LocCod = A509LocCod;
               Z899TpaCod = A899TpaCod;
               Z433ForCod = A433ForCod;
            }
            else
            {
               // Outside insert mode the snapshot comes from the first element of the T001H7
               // buffers, which means a T001H7 row must already have been read.
               Z271DoeDatAqui = T001H7_A271DoeDatAqui[0];
               Z272DoeDatBaix = T001H7_A272DoeDatBaix[0];
               Z277DoeDesMoti = T001H7_A277DoeDesMoti[0];
               Z96DoeValor = T001H7_A96DoeValor[0];
               Z276DoeDesMoed = T001H7_A276DoeDesMoed[0];
               Z278DoeDesObse = T001H7_A278DoeDesObse[0];
               Z273DoeDatLimi = T001H7_A273DoeDatLimi[0];
               Z275DoeDatVali = T001H7_A275DoeDatVali[0];
               Z270DoeCodProp = T001H7_A270DoeCodProp[0];
               Z269DoeCodCent = T001H7_A269DoeCodCent[0];
               Z283DoeQtdReno = T001H7_A283DoeQtdReno[0];
               Z279DoeIndNovo = T001H7_A279DoeIndNovo[0];
               Z267DoeCampo1L = T001H7_A267DoeCampo1L[0];
               Z509LocCod = T001H7_A509LocCod[0];
               Z899TpaCod = T001H7_A899TpaCod[0];
               Z433ForCod = T001H7_A433ForCod[0];
            }
         }
         // Full snapshot, including the key pair DocNro and DoeNroSequ, UndCod and the unit, type,
         // location and supplier descriptions that the JID 3 or 0 branch leaves out.
         if ( GX_JID == -3 )
         {
            Z258DocNro = A258DocNro;
            Z281DoeNroSequ = A281DoeNroSequ;
            Z271DoeDatAqui = A271DoeDatAqui;
            Z272DoeDatBaix = A272DoeDatBaix;
            Z277DoeDesMoti = A277DoeDesMoti;
            Z96DoeValor = A96DoeValor;
            Z276DoeDesMoed = A276DoeDesMoed;
            Z278DoeDesObse = A278DoeDesObse;
            Z273DoeDatLimi = A273DoeDatLimi;
            Z275DoeDatVali = A275DoeDatVali;
            Z270DoeCodProp = A270DoeCodProp;
            Z269DoeCodCent = A269DoeCodCent;
            Z283DoeQtdReno = A283DoeQtdReno;
            Z279DoeIndNovo = A279DoeIndNovo;
            Z267DoeCampo1L = A267DoeCampo1L;
            Z922UndCod = A922UndCod;
            Z509LocCod = A509LocCod;
            Z899TpaCod = A899TpaCod;
            Z433ForCod = A433ForCod;
            Z925UndNomComp = A925UndNomComp;
            Z926UndNomSigl = A926UndNomSigl;
            Z900TpaDes = A900TpaDes;
            Z512LocNom = A512LocNom;
            Z444ForNomComp = A444ForNomComp;
         }
      }

      /// <summary>
      /// Looks up the row's unit by A922UndCod through cursor 6 and fills the full name and
      /// abbreviation, or reports a ForeignKeyNotFound error.
      /// </summary>
      protected void standaloneNotModal1H45( )
      {
         /* Using cursor T001H8 */
         pr_default.execute(6, new Object[] {A922UndCod});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         // AnyError is shared and is not reset here. Once any earlier row or step has failed, the
         // names are no longer copied, even for a unit that exists.
         if ( AnyError == 0 )
         {
            A925UndNomComp = T001H8_A925UndNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
            A926UndNomSigl = T001H8_A926UndNomSigl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
         }
         // Cursor 6 is closed on every path, including when the unit is missing.
         pr_default.close(6);
      }

      /// <summary>
      /// The key fields UndCod and DoeNroSequ can be edited only when Gx_mode is INS, so a stored
      /// row's key cannot be changed.
      /// </summary>
      protected void standaloneModal1H45( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtUndCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
         }
         else
         {
            edtUndCod_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtDoeNroSequ_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
         }
         else
         {
            edtDoeNroSequ_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
         }
         // This test uses sMode45, not Gx_mode. In display or delete mode every row attribute is
         // made read-only, which overrides the key settings above.
         if ( ( StringUtil.StrCmp(sMode45, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode45, "DLT") == 0 ) )
         {
            DisableAttributes1H45( ) ;
         }
      }

   }

}
