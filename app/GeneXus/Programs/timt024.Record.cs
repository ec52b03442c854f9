/*
 * Runs the server side of a two-level form: a header row keyed by A207AssNro and A208AexNroExer
 * (the 111 level), plus a grid of installment rows (the 112 level) that are posted back and
 * indexed by nGXsfl_65_idx. The navigation buttons (get, first, previous, enter and delete) set
 * Gx_mode to INS, UPD, DLT or DSP. They locate header rows through numbered cursors on pr_default
 * and copy the fetched values into the A fields. ZM3K111 and getByPrimaryKey mirror those values
 * into the Z fields, so later requests can tell whether the user changed the key. CONFIRM_3K112
 * sorts each posted grid row into insert, update or delete validation and writes the row's values
 * and state flags back to the post. State shared across the methods includes Gx_mode, AnyError,
 * RcdFound111, RcdFound112, IsConfirmed and GX_FocusControl. The E…3K2 handlers open other pages
 * and pass the header key in the query string.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Http;
namespace GeneXus.Programs
{
   public partial class timt024 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Confirma os dados da parcela
      /// </summary>
      protected void CONFIRM_3K112( )
      {
         nGXsfl_65_idx = 0;
         while ( nGXsfl_65_idx < nRC_GXsfl_65 )
         {
            ReadRow3K112( ) ;
            // Rows that are neither flagged as existing nor modified skip validation entirely, but
            // they still fall through to the write-back below, so their posted values survive the
            // round trip.
            if ( ( nRcdExists_112 != 0 ) || ( nIsMod_112 != 0 ) )
            {
               // GetKey3K112 sets RcdFound112 from the database. The branches below combine it
               // with the posted flags nRcdExists_112, nRcdDeleted_112 and nIsMod_112 to pick INS,
               // UPD or DLT for this row.
               GetKey3K112( ) ;
               if ( ( nRcdExists_112 == 0 ) && ( nRcdDeleted_112 == 0 ) )
               {
                  // This is a new, non-deleted row whose key is not stored yet, so it is validated
                  // as an insert. IsConfirmed is raised only if BeforeValidate3K112 and the
                  // extended table check both leave AnyError at zero.
                  if ( RcdFound112 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate3K112( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable3K112( ) ;
                        CloseExtendedTableCursors3K112( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The new row's key is already stored, so it cannot be inserted. The error is
                     // attached to this row's parcel-number control, whose name is the column
                     // prefix followed by the row suffix sGXsfl_65_idx.
                     GXCCtl = "ASPNROPARC_" + sGXsfl_65_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtAspNroParc_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound112 != 0 )
                  {
                     // For a row marked for deletion, the stored record is fetched and loaded
                     // first, so the delete controls run against database values rather than the
                     // posted ones.
                     if ( nRcdDeleted_112 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey3K112( ) ;
                        Load3K112( ) ;
                        BeforeValidate3K112( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls3K112( ) ;
                        }
                     }
                     else
                     {
                        // For an existing row that is not deleted, only a modified row is
                        // revalidated as an update. An unmodified existing row needs no check.
                        if ( nIsMod_112 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate3K112( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable3K112( ) ;
                              CloseExtendedTableCursors3K112( ) ;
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
                     // The row was posted as existing, but its key is no longer in the database,
                     // so it is reported with GXM_recdeleted. A row in that state that was also
                     // marked deleted passes silently, since the delete is already done.
                     if ( nRcdDeleted_112 == 0 )
                     {
                        GXCCtl = "ASPNROPARC_" + sGXsfl_65_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtAspNroParc_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Current row values go back into the posted fields, so the next request reads what
            // this pass saw. Integers are written with NToC at 3 or 4 digits, amounts at 10 digits
            // with 2 decimals, and dates through the 99/99/9999 format.
            ChangePostValue( edtavnRcdDeleted_112_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_112), 4, 0, ",", "")) ) ;
            ChangePostValue( edtAspNroParc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A211AspNroParc), 3, 0, ",", "")) ) ;
            ChangePostValue( edtAspNroDocu_Internalname, StringUtil.RTrim( A363AspNroDocu)) ;
            ChangePostValue( edtAspDatVenc_Internalname, context.localUtil.Format(A212AspDatVenc, "99/99/9999")) ;
            ChangePostValue( edtAspValAPag_Internalname, StringUtil.LTrim( StringUtil.NToC( A365AspValAPag, 10, 2, ",", ""))) ;
            ChangePostValue( edtAspDesNota_Internalname, StringUtil.RTrim( A362AspDesNota)) ;
            ChangePostValue( edtAspDatBaix_Internalname, context.localUtil.Format(A361AspDatBaix, "99/99/9999")) ;
            ChangePostValue( edtAspValPago_Internalname, StringUtil.LTrim( StringUtil.NToC( A367AspValPago, 10, 2, ",", ""))) ;
            ChangePostValue( edtAspValAcre_Internalname, StringUtil.LTrim( StringUtil.NToC( A364AspValAcre, 10, 2, ",", ""))) ;
            ChangePostValue( edtAspValDesc_Internalname, StringUtil.LTrim( StringUtil.NToC( A366AspValDesc, 10, 2, ",", ""))) ;
            // The Z values are the ones last loaded from the database. They are posted under ZT_
            // names with the row suffix so a later pass can compare edits against them. Dates here
            // use DToC with a slash separator instead of the display format.
            ChangePostValue( "ZT_Z211AspNroParc_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z211AspNroParc), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z212AspDatVenc_"+sGXsfl_65_idx, context.localUtil.DToC( Z212AspDatVenc, 0, "/")) ;
            ChangePostValue( "ZT_Z363AspNroDocu_"+sGXsfl_65_idx, StringUtil.RTrim( Z363AspNroDocu)) ;
            ChangePostValue( "ZT_Z365AspValAPag_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( Z365AspValAPag, 10, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z361AspDatBaix_"+sGXsfl_65_idx, context.localUtil.DToC( Z361AspDatBaix, 0, "/")) ;
            ChangePostValue( "ZT_Z367AspValPago_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( Z367AspValPago, 10, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z364AspValAcre_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( Z364AspValAcre, 10, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z366AspValDesc_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( Z366AspValDesc, 10, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z362AspDesNota_"+sGXsfl_65_idx, StringUtil.RTrim( Z362AspDesNota)) ;
            ChangePostValue( "ZT_Z359AspCampo1L_"+sGXsfl_65_idx, StringUtil.RTrim( Z359AspCampo1L)) ;
            ChangePostValue( "ZT_Z360AspCampo2L_"+sGXsfl_65_idx, StringUtil.RTrim( Z360AspCampo2L)) ;
            // The three row-state flags are posted per row, so the next CONFIRM_3K112 pass
            // classifies the row the same way unless the client changes them.
            ChangePostValue( "nRcdDeleted_112_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_112), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_112_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_112), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_112_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_112), 4, 0, ",", ""))) ;
            // Enabled states of the row's controls are re-posted only for modified rows; other
            // rows keep whatever enabled values they already had.
            if ( nIsMod_112 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_112_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_112_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPNROPARC_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspNroParc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPNRODOCU_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspNroDocu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPDATVENC_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspDatVenc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPVALAPAG_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValAPag_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPDESNOTA_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspDesNota_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPDATBAIX_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspDatBaix_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPVALPAGO_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValPago_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPVALACRE_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValAcre_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPVALDESC_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValDesc_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption3K0( )
      {
      }

      protected void E123K2( )
      {
         // The header key becomes two comma-separated query parameters, with the numeric key
         // trimmed to at most 5 digits. For example, AssNro 42 with exercise A1 gives the query
         // 42,A1 before encoding.
         CallWebObject(formatLink("timt022.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(A207AssNro,5,0)) + "," + UrlEncode(StringUtil.RTrim(A208AexNroExer)));
         context.wjLocDisableFrm = 1;
      }

      protected void E133K2( )
      {
         // AV10TemErro is the error flag, where N means no error and S means error. The only check
         // is that the installment number is not zero; a zero number stops navigation and fills
         // Gx_msg.
         AV10TemErro = "N";
         if ( StringUtil.StrCmp(AV10TemErro, "N") == 0 )
         {
            if ( 0 == AV7AspNroParcela )
            {
               AV10TemErro = "S";
               Gx_msg = "Informe o número da parcela";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV10TemErro, "N") == 0 )
         {
            // The origin marker EXERC is passed first, then the header key, then the installment
            // number trimmed to 3 digits. For example, installment 7 is sent as 7, giving
            // EXERC,42,A1,7 for the header above.
            AV9IndOrigem = "EXERC";
            CallWebObject(formatLink("talvinor047.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV9IndOrigem)) + "," + UrlEncode(StringUtil.LTrimStr(A207AssNro,5,0)) + "," + UrlEncode(StringUtil.RTrim(A208AexNroExer)) + "," + UrlEncode(StringUtil.LTrimStr(AV7AspNroParcela,3,0)));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // On a failed check, the message in Gx_msg is shown on the form and no navigation
            // happens.
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void E113K2( )
      {
         // validaacessoaodireito is called with the code DIR0014. Its output parameter is stored
         // in AV12UsuCodCorr, which is then pushed to the client.
         new validaacessoaodireito(context ).execute(  "DIR0014", out  AV12UsuCodCorr) ;
         AssignAttri("", false, "AV12UsuCodCorr", AV12UsuCodCorr);
      }

      /// <summary>
      /// Fills the Z copies of the header. With GX_JID 17 or 0, the non-key fields come from the
      /// T003K5 cursor buffer unless the mode is insert, in which case they come from the current A
      /// values. With -17, every field including the key is copied from the A values, which is how
      /// Load3K111 records what it just read.
      /// </summary>
      protected void ZM3K111( short GX_JID )
      {
         if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z210AexDatInic = T003K5_A210AexDatInic[0];
               Z209AexDatFimR = T003K5_A209AexDatFimR[0];
               Z339AexDatAssi = T003K5_A339AexDatAssi[0];
               Z343AexQtdParc = T003K5_A343AexQtdParc[0];
               Z344AexValTota = T003K5_A344AexValTota[0];
            }
            else
            {
               Z210AexDatInic = A210AexDatInic;
               Z209AexDatFimR = A209AexDatFimR;
               Z339AexDatAssi = A339AexDatAssi;
               Z343AexQtdParc = A343AexQtdParc;
               Z344AexValTota = A344AexValTota;
            }
         }
         if ( GX_JID == -17 )
         {
            Z207AssNro = A207AssNro;
            Z208AexNroExer = A208AexNroExer;
            Z210AexDatInic = A210AexDatInic;
            Z209AexDatFimR = A209AexDatFimR;
            Z339AexDatAssi = A339AexDatAssi;
            Z343AexQtdParc = A343AexQtdParc;
            Z344AexValTota = A344AexValTota;
         }
      }

      protected void standaloneNotModal( )
      {
         // Header fields that are only ever displayed are disabled on each call, and each change
         // is sent to the client with AssignProp so the browser reflects it.
         edtAexDatAssi_Enabled = 0;
         AssignProp("", false, edtAexDatAssi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexDatAssi_Enabled), 5, 0), true);
         edtAexValTota_Enabled = 0;
         AssignProp("", false, edtAexValTota_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexValTota_Enabled), 5, 0), true);
         edtAexDatInic_Enabled = 0;
         AssignProp("", false, edtAexDatInic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexDatInic_Enabled), 5, 0), true);
         edtAexDatFimR_Enabled = 0;
         AssignProp("", false, edtAexDatFimR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexDatFimR_Enabled), 5, 0), true);
         edtAexDatAssi_Enabled = 0;
         AssignProp("", false, edtAexDatAssi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexDatAssi_Enabled), 5, 0), true);
         edtAexValTota_Enabled = 0;
         AssignProp("", false, edtAexValTota_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexValTota_Enabled), 5, 0), true);
         edtAexDatInic_Enabled = 0;
         AssignProp("", false, edtAexDatInic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexDatInic_Enabled), 5, 0), true);
         edtAexDatFimR_Enabled = 0;
         AssignProp("", false, edtAexDatFimR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexDatFimR_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Button availability follows Gx_mode, so this must run after the mode is set. Refresh is
      /// off while inserting, and Button2 is off in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) )
         {
            bttCabecalhoaplicacao_refresh_Enabled = 0;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         else
         {
            bttCabecalhoaplicacao_refresh_Enabled = 1;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton2_Enabled = 0;
            AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
         }
         else
         {
            bttButton2_Enabled = 1;
            AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
         }
      }

      protected void Load3K111( )
      {
         /* Using cursor T003K6 */
         pr_default.execute(4, new Object[] {A207AssNro, A208AexNroExer});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound111 = 1;
            A210AexDatInic = T003K6_A210AexDatInic[0];
            AssignAttri("", false, "A210AexDatInic", context.localUtil.Format(A210AexDatInic, "99/99/9999"));
            A209AexDatFimR = T003K6_A209AexDatFimR[0];
            AssignAttri("", false, "A209AexDatFimR", context.localUtil.Format(A209AexDatFimR, "99/99/9999"));
            A339AexDatAssi = T003K6_A339AexDatAssi[0];
            AssignAttri("", false, "A339AexDatAssi", context.localUtil.Format(A339AexDatAssi, "99/99/9999"));
            A343AexQtdParc = T003K6_A343AexQtdParc[0];
            // AexQtdParc is loaded but, unlike the other fields, not pushed to the client here.
            A344AexValTota = T003K6_A344AexValTota[0];
            AssignAttri("", false, "A344AexValTota", StringUtil.LTrimStr( A344AexValTota, 10, 2));
            // A negative JID copies the freshly read values, key included, into the Z fields. The
            // cursor is closed afterwards whether or not a row was found.
            ZM3K111( -17) ;
         }
         pr_default.close(4);
         OnLoadActions3K111( ) ;
      }

      protected void OnLoadActions3K111( )
      {
      }

      protected void CheckExtendedTable3K111( )
      {
         // Clears the dirty flag and sets Gx_BScreen before reapplying the mode-dependent button
         // states.
         nIsDirty_111 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors3K111( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks for existence only: it sets RcdFound111 to 1 or 0 from cursor 5 without loading any
      /// values.
      /// </summary>
      protected void GetKey3K111( )
      {
         /* Using cursor T003K7 */
         pr_default.execute(5, new Object[] {A207AssNro, A208AexNroExer});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound111 = 1;
         }
         else
         {
            RcdFound111 = 0;
         }
         pr_default.close(5);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T003K5 */
         pr_default.execute(3, new Object[] {A207AssNro, A208AexNroExer});
         // A row counts as found only if the cursor returned one and its key equals the requested
         // key. A neighbouring row with a different key is treated as not found.
         if ( (pr_default.getStatus(3) != 101) && ( T003K5_A207AssNro[0] == A207AssNro ) && ( StringUtil.StrCmp(T003K5_A208AexNroExer[0], A208AexNroExer) == 0 ) )
         {
            // ZM3K111(17) runs while Gx_mode is still the caller's mode. Outside insert mode, the
            // Z fields therefore take the stored values from the T003K5 buffer.
            ZM3K111( 17) ;
            RcdFound111 = 1;
            A210AexDatInic = T003K5_A210AexDatInic[0];
            AssignAttri("", false, "A210AexDatInic", context.localUtil.Format(A210AexDatInic, "99/99/9999"));
            A209AexDatFimR = T003K5_A209AexDatFimR[0];
            AssignAttri("", false, "A209AexDatFimR", context.localUtil.Format(A209AexDatFimR, "99/99/9999"));
            A339AexDatAssi = T003K5_A339AexDatAssi[0];
            AssignAttri("", false, "A339AexDatAssi", context.localUtil.Format(A339AexDatAssi, "99/99/9999"));
            A343AexQtdParc = T003K5_A343AexQtdParc[0];
            A344AexValTota = T003K5_A344AexValTota[0];
            AssignAttri("", false, "A344AexValTota", StringUtil.LTrimStr( A344AexValTota, 10, 2));
            // Recording the loaded key in the Z fields is what lets btn_enter and btn_delete
            // detect later key edits by comparing A with Z.
            Z207AssNro = A207AssNro;
            Z208AexNroExer = A208AexNroExer;
            // The mode is switched to DSP only while the record is shown and loaded, then
            // restored. Button2 is therefore disabled at this point, and the callers reapply
            // standaloneModal afterwards under the real mode.
            sMode111 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load3K111( ) ;
            // If loading raised an error, the record is treated as missing and its non-key fields
            // are reset.
            if ( AnyError == 1 )
            {
               RcdFound111 = 0;
               InitializeNonKey3K111( ) ;
            }
            Gx_mode = sMode111;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row is found, the non-key fields are reset. The same DSP switch and restore
            // still runs, so button states are recomputed on both paths.
            RcdFound111 = 0;
            InitializeNonKey3K111( ) ;
            sMode111 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode111;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      protected void getEqualNoModal( )
      {
         // The mode comes from existence: INS if the key is absent and UPD if present. A full load
         // by primary key follows in either case.
         GetKey3K111( ) ;
         if ( RcdFound111 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // Cursor 6 is opened at the current key. Rows with that exact key are skipped, and the
         // first row with a different key becomes the new key. Only the key fields move, and the
         // caller must load the rest.
         RcdFound111 = 0;
         /* Using cursor T003K8 */
         pr_default.execute(6, new Object[] {A207AssNro, A208AexNroExer});
         if ( (pr_default.getStatus(6) != 101) )
         {
            while ( (pr_default.getStatus(6) != 101) && ( T003K8_A207AssNro[0] == A207AssNro ) && ( StringUtil.StrCmp(T003K8_A208AexNroExer[0], A208AexNroExer) == 0 ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) )
            {
               A207AssNro = T003K8_A207AssNro[0];
               AssignAttri("", false, "A207AssNro", StringUtil.LTrimStr( (decimal)(A207AssNro), 5, 0));
               A208AexNroExer = T003K8_A208AexNroExer[0];
               AssignAttri("", false, "A208AexNroExer", A208AexNroExer);
               RcdFound111 = 1;
            }
         }
         pr_default.close(6);
      }

      protected void move_previous( )
      {
         // Works like move_next but with cursor 7. The cursor's ordering decides which neighbour
         // is reached, and RcdFound111 stays 0 when there is none.
         RcdFound111 = 0;
         /* Using cursor T003K9 */
         pr_default.execute(7, new Object[] {A207AssNro, A208AexNroExer});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( T003K9_A207AssNro[0] == A207AssNro ) && ( StringUtil.StrCmp(T003K9_A208AexNroExer[0], A208AexNroExer) == 0 ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) )
            {
               A207AssNro = T003K9_A207AssNro[0];
               AssignAttri("", false, "A207AssNro", StringUtil.LTrimStr( (decimal)(A207AssNro), 5, 0));
               A208AexNroExer = T003K9_A208AexNroExer[0];
               AssignAttri("", false, "A208AexNroExer", A208AexNroExer);
               RcdFound111 = 1;
            }
         }
         pr_default.close(7);
      }

      protected void btn_enter( )
      {
         // The branches below decide by mode, existence and whether the key changed since load.
         // For example, if record 10 is loaded and the user types 11: when 11 exists,
         // GXM_getbeforeupd asks for a fetch first; when 11 does not exist, a new record is
         // inserted.
         nKeyPressed = 1;
         GetKey3K111( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtavAspnroparcela_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert3K111( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound111 == 1 )
            {
               // A found key that differs from the loaded key means the user is pointing at
               // another stored record without having fetched it, so no update or delete is
               // attempted.
               if ( ( A207AssNro != Z207AssNro ) || ( StringUtil.StrCmp(A208AexNroExer, Z208AexNroExer) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ASSNRO");
                  AnyError = 1;
                  GX_FocusControl = edtAssNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtavAspnroparcela_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Update record */
                  Update3K111( ) ;
                  GX_FocusControl = edtavAspnroparcela_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( ( A207AssNro != Z207AssNro ) || ( StringUtil.StrCmp(A208AexNroExer, Z208AexNroExer) != 0 ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtavAspnroparcela_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert3K111( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // With the key unchanged but no longer found, an update is impossible and
                  // GXM_recdeleted is reported. In any other mode, the record is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ASSNRO");
                     AnyError = 1;
                     GX_FocusControl = edtAssNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtavAspnroparcela_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert3K111( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Deletion requires the key to be unchanged since it was loaded; otherwise
         // GXM_getbeforedlt is reported and nothing is deleted.
         if ( ( A207AssNro != Z207AssNro ) || ( StringUtil.StrCmp(A208AexNroExer, Z208AexNroExer) != 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ASSNRO");
            AnyError = 1;
            GX_FocusControl = edtAssNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtavAspnroparcela_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On failure the form returns to UPD so the record can still be edited. On success,
         // reloading by the same key finds nothing and resets the non-key fields.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      protected void btn_get( )
      {
         // IsConfirmed is reset so a confirmation from an earlier request does not carry over to
         // the fetched record.
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound111 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
            GX_FocusControl = edtAssNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Focus moves to the installment field even after a not-found error, because this
         // assignment replaces the focus set on the key field above.
         GX_FocusControl = edtavAspnroparcela_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // ScanStart3K111 sets RcdFound111. If there are no rows, the mode is left unchanged and
         // only a message is queued. The scan is closed before getByPrimaryKey loads whatever key
         // is current.
         ScanStart3K111( ) ;
         if ( RcdFound111 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtavAspnroparcela_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd3K111( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // move_previous changes only the key fields. If there is no previous row the key stays
         // put, and getByPrimaryKey reloads the current record.
         move_previous( ) ;
         if ( RcdFound111 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtavAspnroparcela_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

   }

}
