/*
 * Saves a document header and its grid of detail rows, then commits or rolls back the whole save.
 * ProcessLevel085 runs ProcessNestedLevel0845, which reads each posted grid row and uses the
 * per-row flags nRcdExists_45, nIsMod_45 and nRcdDeleted_45, plus the key lookup result
 * RcdFound45, to choose insert, update or delete. Each row's current values, old Z values and
 * flags are then written back into the post data. EndLevel085 uses the shared AnyError counter to
 * choose between commit and rollback. The scan routines step through cursor 37, and ZM0845 and the
 * mode routines set the old values and which fields can be edited.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Data.NTier;
	using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   public partial class tabt063 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks the posted grid rows while nGXsfl_50_idx is below nRC_Grid1. The loop body never
      /// changes nGXsfl_50_idx directly, so the loop only advances through the calls it makes,
      /// starting with ReadRow0845. Each row may set Gx_mode to INS, UPD or DLT, which is why
      /// ProcessLevel085 saves and restores the header mode around this call.
      /// </summary>
      protected void ProcessNestedLevel0845( )
      {
         nGXsfl_50_idx = 0;
         while ( nGXsfl_50_idx < nRC_Grid1 )
         {
            ReadRow0845( ) ;
            // A row with neither the exists flag nor the modified flag set, such as an untouched
            // blank row, skips all database work. Its values and flags are still written back
            // below.
            if ( ( nRcdExists_45 != 0 ) || ( nIsMod_45 != 0 ) )
            {
               standaloneNotModal0845( ) ;
               GetKey0845( ) ;
               // A row not marked as existing and not marked deleted counts as new. GetKey0845
               // sets RcdFound45 by looking up its key, so a hit here means the key is already
               // taken.
               if ( ( nRcdExists_45 == 0 ) && ( nRcdDeleted_45 == 0 ) )
               {
                  if ( RcdFound45 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert0845( ) ;
                  }
                  else
                  {
                     // Setting AnyError to 1 here is enough to make EndLevel085 roll back every
                     // change in this save, including rows already inserted or updated earlier in
                     // the loop. Focus moves to the UndCod field of the failing row.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtUndCod_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Reached when the row is flagged as existing or deleted. Delete is checked
                  // before update, so a row that is both modified and deleted is only deleted. A
                  // found row with neither the deleted flag nor the modified flag set falls
                  // through with no action.
                  if ( RcdFound45 != 0 )
                  {
                     if ( ( nRcdDeleted_45 != 0 ) && ( nRcdExists_45 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete0845( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_45 != 0 ) && ( nRcdExists_45 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update0845( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row claims to exist but its key was not found. If the row was also
                     // marked for deletion this is ignored, because the goal is already met.
                     // Otherwise it is reported as an error, which later forces a rollback.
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
            // Pushes the row's current attribute values back into the post data under their field
            // internal names, so the redisplayed grid shows what was processed. Numbers use NToC
            // with a fixed length and decimals, e.g. DoeValor as 14 digits with 2 decimals, then
            // are left-trimmed. Dates are formatted with the "99/99/9999" picture, and strings are
            // right-trimmed.
            ChangePostValue( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", "")) ) ;
            ChangePostValue( edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", "")) ) ;
            ChangePostValue( edtUndNomComp_Internalname, StringUtil.RTrim( A925UndNomComp) ) ;
            ChangePostValue( edtUndNomSigl_Internalname, StringUtil.RTrim( A926UndNomSigl) ) ;
            ChangePostValue( edtDoeDatAqui_Internalname, context.localUtil.Format(A271DoeDatAqui, "99/99/9999")) ;
            ChangePostValue( edtTpaCod_Internalname, StringUtil.RTrim( A899TpaCod) ) ;
            ChangePostValue( edtTpaDes_Internalname, StringUtil.RTrim( A900TpaDes) ) ;
            ChangePostValue( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", "")) ) ;
            ChangePostValue( edtLocNom_Internalname, StringUtil.RTrim( A512LocNom) ) ;
            ChangePostValue( edtDoeDatBaix_Internalname, context.localUtil.Format(A272DoeDatBaix, "99/99/9999")) ;
            ChangePostValue( edtDoeDesMoti_Internalname, StringUtil.RTrim( A277DoeDesMoti) ) ;
            ChangePostValue( edtDoeValor_Internalname, StringUtil.LTrim( StringUtil.NToC( A96DoeValor, 14, 2, ",", "")) ) ;
            ChangePostValue( edtDoeDesMoed_Internalname, StringUtil.RTrim( A276DoeDesMoed) ) ;
            ChangePostValue( edtDoeDesObse_Internalname, StringUtil.RTrim( A278DoeDesObse) ) ;
            ChangePostValue( edtForCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ",", "")) ) ;
            ChangePostValue( edtForNomComp_Internalname, StringUtil.RTrim( A444ForNomComp) ) ;
            ChangePostValue( edtDoeDatLimi_Internalname, context.localUtil.Format(A273DoeDatLimi, "99/99/9999")) ;
            ChangePostValue( edtDoeDatVali_Internalname, context.localUtil.Format(A275DoeDatVali, "99/99/9999")) ;
            ChangePostValue( edtDoeCodProp_Internalname, StringUtil.RTrim( A270DoeCodProp) ) ;
            ChangePostValue( edtDoeCodCent_Internalname, StringUtil.RTrim( A269DoeCodCent) ) ;
            ChangePostValue( edtDoeQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A283DoeQtdReno), 2, 0, ",", "")) ) ;
            ChangePostValue( edtDoeIndNovo_Internalname, StringUtil.RTrim( A279DoeIndNovo) ) ;
            ChangePostValue( edtDoeCampo1L_Internalname, StringUtil.RTrim( A267DoeCampo1L) ) ;
            // Old Z values are stored under names suffixed with sGXsfl_50_idx, so each row keeps
            // its own copy for the next post. Dates use DToC with "/" as the separator.
            ChangePostValue( "ZT_Z922UndCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")) ) ;
            ChangePostValue( "ZT_Z281DoeNroSequ_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")) ) ;
            ChangePostValue( "ZT_Z271DoeDatAqui_"+sGXsfl_50_idx, context.localUtil.DToC( Z271DoeDatAqui, 0, "/")) ;
            ChangePostValue( "ZT_Z272DoeDatBaix_"+sGXsfl_50_idx, context.localUtil.DToC( Z272DoeDatBaix, 0, "/")) ;
            ChangePostValue( "ZT_Z277DoeDesMoti_"+sGXsfl_50_idx, StringUtil.RTrim( Z277DoeDesMoti)) ;
            ChangePostValue( "ZT_Z96DoeValor_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( Z96DoeValor, 12, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z276DoeDesMoed_"+sGXsfl_50_idx, StringUtil.RTrim( Z276DoeDesMoed)) ;
            ChangePostValue( "ZT_Z278DoeDesObse_"+sGXsfl_50_idx, StringUtil.RTrim( Z278DoeDesObse)) ;
            ChangePostValue( "ZT_Z273DoeDatLimi_"+sGXsfl_50_idx, context.localUtil.DToC( Z273DoeDatLimi, 0, "/")) ;
            ChangePostValue( "ZT_Z275DoeDatVali_"+sGXsfl_50_idx, context.localUtil.DToC( Z275DoeDatVali, 0, "/")) ;
            ChangePostValue( "ZT_Z270DoeCodProp_"+sGXsfl_50_idx, StringUtil.RTrim( Z270DoeCodProp)) ;
            ChangePostValue( "ZT_Z269DoeCodCent_"+sGXsfl_50_idx, StringUtil.RTrim( Z269DoeCodCent)) ;
            ChangePostValue( "ZT_Z283DoeQtdReno_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z283DoeQtdReno), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z279DoeIndNovo_"+sGXsfl_50_idx, StringUtil.RTrim( Z279DoeIndNovo)) ;
            ChangePostValue( "ZT_Z267DoeCampo1L_"+sGXsfl_50_idx, StringUtil.RTrim( Z267DoeCampo1L)) ;
            ChangePostValue( "ZT_Z509LocCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z899TpaCod_"+sGXsfl_50_idx, StringUtil.RTrim( Z899TpaCod)) ;
            ChangePostValue( "ZT_Z433ForCod_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", ""))) ;
            // Writes the nested grid count and the three row flags back per row, so the next round
            // trip sees the same state this pass used.
            ChangePostValue( "nRC_Grid2_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid2), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_45), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_45), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_45_"+sGXsfl_50_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_45), 4, 0, ",", ""))) ;
            // Enabled states are only written back for modified rows. Their keys use the
            // upper-case field name plus row suffix plus "Enabled", and values are formatted with
            // "." as the separator.
            if ( nIsMod_45 != 0 )
            {
               ChangePostValue( "UNDCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOENROSEQU_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "UNDNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomComp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "UNDNOMSIGL_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndNomSigl_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATAQUI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatAqui_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TPACOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TPADES_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpaDes_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCNOM_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATBAIX_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatBaix_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDESMOTI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEVALOR_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeValor_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDESMOED_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesMoed_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDESOBSE_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDesObse_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FORCOD_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FORNOMCOMP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtForNomComp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATLIMI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATVALI_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatVali_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECODPROP_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodProp_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECODCENT_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodCent_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEQTDRENO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeQtdReno_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEINDNOVO_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeIndNovo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECAMPO1L_"+sGXsfl_50_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCampo1L_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Clears the shared row flags after the loop, so code that runs later for the header
         // never sees the last row's flags.
         InitAll0845( ) ;
         nRcdExists_45 = 0;
         nIsMod_45 = 0;
         nRcdDeleted_45 = 0;
      }

      /// <summary>
      /// Gx_mode is shared between header and rows. The nested pass overwrites it per row, so it is
      /// saved in sMode5, restored afterwards and resent to the client.
      /// </summary>
      protected void ProcessLevel085( )
      {
         /* Save parent mode. */
         sMode5 = Gx_mode;
         ProcessNestedLevel0845( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode5;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the save. Cursor 18 is closed in every mode except INS. When AnyError is still 0
      /// the data stores are committed; otherwise they are rolled back.
      /// </summary>
      protected void EndLevel085( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(18);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete085 runs only while there is no error, and AnyError is checked again
            // after it, so the hook can still stop the commit.
            BeforeComplete085( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "TAbt063");
            // AnyError is tested again after the commit. ConfirmValues080 only runs if the commit
            // itself raised no error, but trnEnded is set in either case once the commit branch is
            // taken.
            if ( AnyError == 0 )
            {
               ConfirmValues080( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "TAbt063");
         }
         // The modified flag is cleared whether the save succeeded or not. On error the pending
         // location and user-return flag are cleared as well.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 37 and loads the first row. Any status other than 101 counts as a row read,
      /// which sets RcdFound5 to 1 and copies DocNro from element 0 of the result buffer. With
      /// status 101, RcdFound5 stays 0 and A258DocNro is left unchanged.
      /// </summary>
      protected void ScanStart085( )
      {
         /* Scan By routine */
         /* Using cursor T000839 */
         pr_default.execute(37);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound5 = 1;
            A258DocNro = T000839_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         }
      }

      /// <summary>
      /// Moves cursor 37 to its next row, with the same rule as ScanStart085. A caller can repeat
      /// this call while RcdFound5 is 1, and each hit overwrites A258DocNro and resends it to the
      /// client.
      /// </summary>
      protected void ScanNext085( )
      {
         /* Scan next routine */
         pr_default.readNext(37);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound5 = 1;
            A258DocNro = T000839_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         }
      }

      /// <summary>
      /// Does nothing, so cursor 37 is not closed here.
      /// </summary>
      protected void ScanEnd085( )
      {
      }

      /// <summary>
      /// Empty hook; no extra work runs after confirmation.
      /// </summary>
      protected void AfterConfirm085( )
      {
      }

      /// <summary>
      /// Empty hook; no logic runs before an insert.
      /// </summary>
      protected void BeforeInsert085( )
      {
      }

      /// <summary>
      /// Empty hook; no logic runs before an update.
      /// </summary>
      protected void BeforeUpdate085( )
      {
      }

      /// <summary>
      /// Empty hook; no logic runs before a delete.
      /// </summary>
      protected void BeforeDelete085( )
      {
      }

      /// <summary>
      /// Called by EndLevel085 only when AnyError is 0. Because it is empty, the commit follows
      /// right away.
      /// </summary>
      protected void BeforeComplete085( )
      {
      }

      /// <summary>
      /// Empty hook; nothing runs before validation.
      /// </summary>
      protected void BeforeValidate085( )
      {
      }

      /// <summary>
      /// Makes the header fields read-only, including the TidIndNroT radio. Each flag is set to 0
      /// and then sent to the client as its Enabled property, formatted by Str with length 5 and
      /// left-trimmed, so the browser matches the server state.
      /// </summary>
      protected void DisableAttributes085( )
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
      }

      /// <summary>
      /// Fills the old Z values that later concurrency checks and the posted ZT_ fields rely on.
      /// For GX_JID 3 or 0 outside insert mode, they come from the T00087 cursor buffer, which
      /// holds the stored row. In insert mode they come from the current A attributes, since no
      /// stored row exists. For GX_JID -3 every attribute, including the keys and the description
      /// fields, is copied from A to Z. Any other GX_JID changes nothing.
      /// </summary>
      protected void ZM0845( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z271DoeDatAqui = T00087_A271DoeDatAqui[0];
               Z272DoeDatBaix = T00087_A272DoeDatBaix[0];
               Z277DoeDesMoti = T00087_A277DoeDesMoti[0];
               Z96DoeValor = T00087_A96DoeValor[0];
               Z276DoeDesMoed = T00087_A276DoeDesMoed[0];
               Z278DoeDesObse = T00087_A278DoeDesObse[0];
               Z273DoeDatLimi = T00087_A273DoeDatLimi[0];
               Z275DoeDatVali = T00087_A275DoeDatVali[0];
               Z270DoeCodProp = T00087_A270DoeCodProp[0];
               Z269DoeCodCent = T00087_A269DoeCodCent[0];
               Z283DoeQtdReno = T00087_A283DoeQtdReno[0];
               Z279DoeIndNovo = T00087_A279DoeIndNovo[0];
               Z267DoeCampo1L = T00087_A267DoeCampo1L[0];
               Z509LocCod = T00087_A509LocCod[0];
               Z899TpaCod = T00087_A899TpaCod[0];
               Z433ForCod = T00087_A433ForCod[0];
            }
            else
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
         }
         // Unlike the branch above, this copy also covers DocNro, DoeNroSequ, UndCod and the name
         // and description fields, and it ignores the mode.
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
      /// Called for every processed grid row before GetKey0845. It is empty, so it does not change
      /// the row.
      /// </summary>
      protected void standaloneNotModal0845( )
      {
      }

      /// <summary>
      /// Sets which row fields the user may edit. The key fields UndCod and DoeNroSequ are editable
      /// only in INS mode, so an existing row cannot change its key. For example, in UPD mode both
      /// are set to 0 and sent to the client.
      /// </summary>
      protected void standaloneModal0845( )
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
         // This test reads the row mode sMode45, not Gx_mode. In DSP or DLT mode the whole row is
         // locked through DisableAttributes0845, after the key fields above have been set.
         if ( ( StringUtil.StrCmp(sMode45, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode45, "DLT") == 0 ) )
         {
            DisableAttributes0845( ) ;
         }
      }
   }

}
