/*
 * Saves the grid rows of a nested level under the record keyed by A258DocNro, then ends the
 * transaction. ProcessLevel3M5 keeps the outer Gx_mode while ProcessNestedLevel3M16 walks each
 * posted grid row. For each row it picks insert, update or delete from the row's flags and a key
 * lookup, then posts the row's values back. EndLevel3M5 then commits or rolls back according to
 * AnyError. Per-row helpers set defaults and enabled states, load a row through a cursor, snapshot
 * values into the Z fields and validate the A787UsbCod reference, all sharing the A, Z and flag
 * fields and Gx_mode.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class timt025 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks the posted grid rows and turns each into an insert, update or delete, using three
      /// row flags and the key lookup result in RcdFound16. With exists=0 and deleted=0 the row is
      /// new: a missing key inserts it and a found key is a duplicate error. With a found key,
      /// deleted plus exists deletes and modified plus exists updates. A row added and then deleted
      /// in the same post (exists=0, deleted=1) reaches no branch and is dropped with no database
      /// work.
      /// </summary>
      protected void ProcessNestedLevel3M16( )
      {
         // Starts at the first row. This method never increments nGXsfl_49_idx, so the loop ends
         // only when the calls inside move it up to nRC_Grid1.
         nGXsfl_49_idx = 0;
         while ( nGXsfl_49_idx < nRC_Grid1 )
         {
            ReadRow3M16( ) ;
            // Only rows that came from the table or were edited get database work. A row with
            // every flag at 0 skips straight to the post-back below.
            if ( ( nRcdExists_16 != 0 ) || ( nIsMod_16 != 0 ) )
            {
               // The per-row field disabling runs before GetKey3M16 sets RcdFound16 for this row's
               // key.
               standaloneNotModal3M16( ) ;
               GetKey3M16( ) ;
               if ( ( nRcdExists_16 == 0 ) && ( nRcdDeleted_16 == 0 ) )
               {
                  if ( RcdFound16 == 0 )
                  {
                     // Gx_mode is switched per row and sent to the client. ProcessLevel3M5
                     // restores the outer mode afterwards, so the last row's mode does not stay in
                     // effect.
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert3M16 ();
                  }
                  else
                  {
                     // A new row whose key is already stored is refused rather than written over
                     // the stored row. Focus moves to the sequence field so the key can be
                     // changed.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtResNroSeq_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound16 != 0 )
                  {
                     // Deletion is tested first: a row flagged both deleted and modified is
                     // deleted, not updated.
                     if ( ( nRcdDeleted_16 != 0 ) && ( nRcdExists_16 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete3M16 ();
                     }
                     else
                     {
                        if ( ( nIsMod_16 != 0 ) && ( nRcdExists_16 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update3M16 ();
                        }
                     }
                  }
                  else
                  {
                     // The line is not flagged deleted but its key is no longer in the table. It was
                     // removed elsewhere, so this is reported as an error instead of being skipped
                     // silently.
                     if ( nRcdDeleted_16 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtResNroSeq_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values back under its posted names so the next round trip
            // shows them. Numbers are left-trimmed at 6 digits and dates use the 99/99/9999
            // picture.
            ChangePostValue(edtResNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A727ResNroSeq), 6, 0, ",", ""))) ;
            ChangePostValue(edtResNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A729ResNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue(edtResDscEspe_Internalname, StringUtil.RTrim( A1129ResDscEspe)) ;
            ChangePostValue(cmbResIndOrig_Internalname, StringUtil.RTrim( A1012ResIndOrig)) ;
            ChangePostValue(edtResDatSoli_Internalname, context.localUtil.Format(A723ResDatSoli, "99/99/9999")) ;
            ChangePostValue(edtResDatVali_Internalname, context.localUtil.Format(A724ResDatVali, "99/99/9999")) ;
            ChangePostValue(cmbResIndAvis_Internalname, StringUtil.RTrim( A725ResIndAvis)) ;
            ChangePostValue(cmbResIndCanc_Internalname, StringUtil.RTrim( A726ResIndCanc)) ;
            ChangePostValue(edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod)) ;
            ChangePostValue(edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom)) ;
            ChangePostValue(edtSetCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ",", ""))) ;
            // The ZT_ names carry the Z snapshot for each row, suffixed with sGXsfl_49_idx, so the
            // next post has these old values to compare against. T787UsbCod_ carries O787UsbCod.
            ChangePostValue("ZT_Z727ResNroSeq_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z727ResNroSeq), 6, 0, ",", ""))) ;
            ChangePostValue("ZT_Z723ResDatSoli_"+sGXsfl_49_idx, context.localUtil.DToC( Z723ResDatSoli, 0, "/")) ;
            ChangePostValue("ZT_Z1012ResIndOrig_"+sGXsfl_49_idx, StringUtil.RTrim( Z1012ResIndOrig)) ;
            ChangePostValue("ZT_Z729ResNroVolu_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z729ResNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue("ZT_Z725ResIndAvis_"+sGXsfl_49_idx, StringUtil.RTrim( Z725ResIndAvis)) ;
            ChangePostValue("ZT_Z726ResIndCanc_"+sGXsfl_49_idx, StringUtil.RTrim( Z726ResIndCanc)) ;
            ChangePostValue("ZT_Z724ResDatVali_"+sGXsfl_49_idx, context.localUtil.DToC( Z724ResDatVali, 0, "/")) ;
            ChangePostValue("ZT_Z728ResNroTomo_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z728ResNroTomo), 2, 0, ",", ""))) ;
            ChangePostValue("ZT_Z721ResCampo1L_"+sGXsfl_49_idx, StringUtil.RTrim( Z721ResCampo1L)) ;
            ChangePostValue("ZT_Z722ResCodUnid_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z722ResCodUnid), 3, 0, ",", ""))) ;
            ChangePostValue("ZT_Z787UsbCod_"+sGXsfl_49_idx, StringUtil.RTrim( Z787UsbCod)) ;
            ChangePostValue("T787UsbCod_"+sGXsfl_49_idx, StringUtil.RTrim( O787UsbCod)) ;
            // The three flags are posted back too, so a later post still knows whether the row
            // exists, was deleted or was modified.
            ChangePostValue("nRcdDeleted_16_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_16), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_16_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_16), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_16_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_16), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified rows. They use '.' as the decimal
            // separator, where the data values above use ','.
            if ( nIsMod_16 != 0 )
            {
               ChangePostValue("RESNROSEQ_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResNroSeq_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("RESNROVOLU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResNroVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("RESDSCESPE_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResDscEspe_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("RESINDORIG_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbResIndOrig.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("RESDATSOLI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResDatSoli_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("RESDATVALI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResDatVali_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("RESINDAVIS_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbResIndAvis.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("RESINDCANC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbResIndCanc.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("USBCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("USBNOM_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("SETCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSetCod_Enabled), 5, 0, ".", ""))) ;
            }
         }
         InitAll3M16 ();
         if ( AnyError != 0 )
         {
         }
         // The flags are zeroed after the last row so they do not carry into the next use of this
         // level.
         nRcdExists_16 = 0;
         nIsMod_16 = 0;
         nRcdDeleted_16 = 0;
      }

      /// <summary>
      /// Runs the nested row processing while keeping the outer Gx_mode, since the rows set Gx_mode
      /// to INS, UPD or DLT one by one.
      /// </summary>
      protected void ProcessLevel3M5( )
      {
         /* Save parent mode. */
         sMode5 = Gx_mode;
         ProcessNestedLevel3M16( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode5;
         // The restored mode is also pushed to the client, because each row has already sent its
         // own mode there.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the transaction. If AnyError is still 0 after BeforeComplete3M5, the data stores for
      /// TImt025 are committed; otherwise they are rolled back. ConfirmValues3M0 runs only if the
      /// commit left AnyError at 0, while trnEnded is set whenever the commit branch is taken.
      /// </summary>
      protected void EndLevel3M5( )
      {
         // Cursor 10 is closed in every mode except insert.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(10);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3M5( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("TImt025");
            if ( AnyError == 0 )
            {
               ConfirmValues3M0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("TImt025");
         }
         // IsModified is cleared on both the commit and rollback paths.
         IsModified = 0;
         // On failure wjLoc and nUserReturn are reset, so no pending location or user-return value
         // is kept from this request.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 27 over the rows for A258DocNro and sets RcdFound5 to 1 when the status is
      /// anything but 101. ScanNext3M5 reads on with the same test, so a caller loops while
      /// RcdFound5 is 1.
      /// </summary>
      protected void ScanStart3M5( )
      {
         pr_default.execute(27, new Object[] {A258DocNro});
         RcdFound5 = 0;
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound5 = 1;
         }
      }

      protected void ScanNext3M5( )
      {
         pr_default.readNext(27);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound5 = 1;
         }
      }

      protected void ScanEnd3M5( )
      {
      }

      /// <summary>
      /// In insert mode this always adds the message and sets AnyError, so an insert at this level
      /// is refused at confirm time.
      /// </summary>
      protected void AfterConfirm3M5( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GX_msglist.addItem("Documento sem cadastro", 1, "");
            AnyError = 1;
         }
      }

      protected void BeforeInsert3M5( )
      {
      }

      protected void BeforeUpdate3M5( )
      {
      }

      protected void BeforeDelete3M5( )
      {
      }

      protected void BeforeComplete3M5( )
      {
      }

      protected void BeforeValidate3M5( )
      {
      }

      /// <summary>
      /// Switches off the DocNro, DocDesL1Ti and TidCod fields and sends Enabled=0 for each to the
      /// client.
      /// </summary>
      protected void DisableAttributes3M5( )
      {
         edtDocNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
         edtDocDesL1Ti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesL1Ti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesL1Ti_Enabled), 5, 0)));
         edtTidCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
      }

      /// <summary>
      /// Fills the Z snapshot of old values. GX_JID 27 or 0 outside insert mode copies the non-key
      /// columns from the first element of the T003M3 buffers, so those buffers must already hold
      /// the stored row; in insert mode it copies the current A values instead. GX_JID -27, as
      /// Load3M16 uses it, also copies the key (A258DocNro, A727ResNroSeq) and the joined
      /// A934UsbDatVali, A786UsbNom and A779SetCod.
      /// </summary>
      protected void ZM3M16( short GX_JID )
      {
         if ( ( GX_JID == 27 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z723ResDatSoli = T003M3_A723ResDatSoli[0];
               Z1012ResIndOrig = T003M3_A1012ResIndOrig[0];
               Z729ResNroVolu = T003M3_A729ResNroVolu[0];
               Z725ResIndAvis = T003M3_A725ResIndAvis[0];
               Z726ResIndCanc = T003M3_A726ResIndCanc[0];
               Z724ResDatVali = T003M3_A724ResDatVali[0];
               Z728ResNroTomo = T003M3_A728ResNroTomo[0];
               Z721ResCampo1L = T003M3_A721ResCampo1L[0];
               Z722ResCodUnid = T003M3_A722ResCodUnid[0];
               Z787UsbCod = T003M3_A787UsbCod[0];
            }
            else
            {
               Z723ResDatSoli = A723ResDatSoli;
               Z1012ResIndOrig = A1012ResIndOrig;
               Z729ResNroVolu = A729ResNroVolu;
               Z725ResIndAvis = A725ResIndAvis;
               Z726ResIndCanc = A726ResIndCanc;
               Z724ResDatVali = A724ResDatVali;
               Z728ResNroTomo = A728ResNroTomo;
               Z721ResCampo1L = A721ResCampo1L;
               Z722ResCodUnid = A722ResCodUnid;
               Z787UsbCod = A787UsbCod;
            }
         }
         if ( GX_JID == -27 )
         {
            Z258DocNro = A258DocNro;
            Z727ResNroSeq = A727ResNroSeq;
            Z723ResDatSoli = A723ResDatSoli;
            Z1012ResIndOrig = A1012ResIndOrig;
            Z729ResNroVolu = A729ResNroVolu;
            Z725ResIndAvis = A725ResIndAvis;
            Z726ResIndCanc = A726ResIndCanc;
            Z724ResDatVali = A724ResDatVali;
            Z728ResNroTomo = A728ResNroTomo;
            Z721ResCampo1L = A721ResCampo1L;
            Z722ResCodUnid = A722ResCodUnid;
            Z787UsbCod = A787UsbCod;
            Z934UsbDatVali = A934UsbDatVali;
            Z786UsbNom = A786UsbNom;
            Z779SetCod = A779SetCod;
         }
      }

      /// <summary>
      /// Runs for every processed row whatever the mode. It disables ResIndOrig, ResDatSoli,
      /// ResIndAvis and ResIndCanc and sends Enabled=0 for each.
      /// </summary>
      protected void standaloneNotModal3M16( )
      {
         cmbResIndOrig.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndOrig_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndOrig.Enabled), 5, 0)));
         edtResDatSoli_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatSoli_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResDatSoli_Enabled), 5, 0)));
         cmbResIndAvis.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndAvis_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndAvis.Enabled), 5, 0)));
         cmbResIndCanc.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndCanc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndCanc.Enabled), 5, 0)));
      }

      /// <summary>
      /// Sets insert defaults and field states for one row. Each default needs insert mode, an
      /// empty or zero field and Gx_BScreen at 0. CheckExtendedTable3M16 sets Gx_BScreen to 1
      /// before calling here, so validation never fills the defaults in.
      /// </summary>
      protected void standaloneModal3M16( )
      {
         // A date equal to DateTime.MinValue is treated as unset and replaced by Gx_date.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A723ResDatSoli) && ( Gx_BScreen == 0 ) )
         {
            A723ResDatSoli = Gx_date;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A1012ResIndOrig)) && ( Gx_BScreen == 0 ) )
         {
            // n1012ResIndOrig is cleared together with setting the default, so the column is not
            // left flagged as null.
            A1012ResIndOrig = "O";
            n1012ResIndOrig = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1012ResIndOrig", A1012ResIndOrig);
         }
         // Example: a new row posted with A729ResNroVolu = 0 gets 1 here, and the description
         // below is then looked up for volume 1.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==A729ResNroVolu) && ( Gx_BScreen == 0 ) )
         {
            A729ResNroVolu = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A725ResIndAvis)) && ( Gx_BScreen == 0 ) )
         {
            A725ResIndAvis = "N";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A726ResIndCanc)) && ( Gx_BScreen == 0 ) )
         {
            A726ResIndCanc = "A";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
         }
         // A727ResNroSeq is part of the key Load3M16 reads by, so the field is editable only while
         // inserting.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtResNroSeq_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroSeq_Enabled), 5, 0)));
         }
         else
         {
            edtResNroSeq_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroSeq_Enabled), 5, 0)));
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            // GXt_char15 is seeded with the current description and passed to
            // retornaespecificacaodoitem as an out argument. The result, computed from A258DocNro
            // and A729ResNroVolu, replaces A1129ResDscEspe.
            GXt_char15 = A1129ResDscEspe;
            new retornaespecificacaodoitem(context ).execute(  A258DocNro,  A729ResNroVolu, out  GXt_char15) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
            A1129ResDscEspe = GXt_char15;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1129ResDscEspe", A1129ResDscEspe);
         }
         // This test uses sMode16, not Gx_mode: display and delete modes lock all of the row's
         // fields.
         if ( ( StringUtil.StrCmp(sMode16, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode16, "DLT") == 0 ) )
         {
            DisableAttributes3M16( ) ;
         }
      }

      /// <summary>
      /// Reads one row by A258DocNro and A727ResNroSeq through cursor 28. On a hit, every column is
      /// copied into the A fields and pushed to the client, RcdFound16 is set, and ZM3M16(-27)
      /// snapshots the values as old values.
      /// </summary>
      protected void Load3M16( )
      {
         /* Using cursor T003M30 */
         pr_default.execute(28, new Object[] {A258DocNro, A727ResNroSeq});
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound16 = 1;
            A723ResDatSoli = T003M30_A723ResDatSoli[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
            A1012ResIndOrig = T003M30_A1012ResIndOrig[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1012ResIndOrig", A1012ResIndOrig);
            n1012ResIndOrig = T003M30_n1012ResIndOrig[0];
            A729ResNroVolu = T003M30_A729ResNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
            A725ResIndAvis = T003M30_A725ResIndAvis[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
            A726ResIndCanc = T003M30_A726ResIndCanc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
            A724ResDatVali = T003M30_A724ResDatVali[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724ResDatVali", context.localUtil.Format(A724ResDatVali, "99/99/9999"));
            A728ResNroTomo = T003M30_A728ResNroTomo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728ResNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A728ResNroTomo), 2, 0)));
            A934UsbDatVali = T003M30_A934UsbDatVali[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
            A786UsbNom = T003M30_A786UsbNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
            A721ResCampo1L = T003M30_A721ResCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A721ResCampo1L", A721ResCampo1L);
            A722ResCodUnid = T003M30_A722ResCodUnid[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A722ResCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A722ResCodUnid), 3, 0)));
            A787UsbCod = T003M30_A787UsbCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
            A779SetCod = T003M30_A779SetCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
            n779SetCod = T003M30_n779SetCod[0];
            ZM3M16( -27) ;
         }
         // Cursor 28 is closed and OnLoadActions3M16 runs whether or not the row was found.
         pr_default.close(28);
         OnLoadActions3M16( ) ;
      }

      /// <summary>
      /// Recomputes the derived A1129ResDscEspe from A258DocNro and A729ResNroVolu, making the same
      /// call standaloneModal3M16 makes for new rows.
      /// </summary>
      protected void OnLoadActions3M16( )
      {
         GXt_char15 = A1129ResDscEspe;
         new retornaespecificacaodoitem(context ).execute(  A258DocNro,  A729ResNroVolu, out  GXt_char15) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
         A1129ResDscEspe = GXt_char15;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1129ResDscEspe", A1129ResDscEspe);
      }

      /// <summary>
      /// Validates one row before it is saved. Defaults are suppressed by setting Gx_BScreen to 1,
      /// the description is recomputed, and A787UsbCod is checked through cursor 2.
      /// </summary>
      protected void CheckExtendedTable3M16( )
      {
         Gx_BScreen = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal3M16( ) ;
         GXt_char15 = A1129ResDscEspe;
         new retornaespecificacaodoitem(context ).execute(  A258DocNro,  A729ResNroVolu, out  GXt_char15) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
         A1129ResDscEspe = GXt_char15;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1129ResDscEspe", A1129ResDscEspe);
         /* Using cursor T003M4 */
         pr_default.execute(2, new Object[] {A787UsbCod});
         // A status of 101 from cursor 2 is reported as a missing reference for USBCOD, and focus
         // moves to that field.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The joined fields are copied only while AnyError is 0. An error raised earlier, by this
         // row or another, leaves them unchanged even when the lookup found a row.
         if ( AnyError == 0 )
         {
            A934UsbDatVali = T003M4_A934UsbDatVali[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
            A786UsbNom = T003M4_A786UsbNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
            A779SetCod = T003M4_A779SetCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
            n779SetCod = T003M4_n779SetCod[0];
         }
         // Cursor 2 is closed on both outcomes.
         pr_default.close(2);
      }

      /// <summary>
      /// Closes cursor 2, the same cursor CheckExtendedTable3M16 opens for the A787UsbCod check.
      /// </summary>
      protected void CloseExtendedTableCursors3M16( )
      {
         pr_default.close(2);
      }

      protected void enableDisable3M16( )
      {
      }

   }
}
