/*
 * Holds one page's record logic for two kinds of data: the grid rows (the 104 routines) and a
 * single header record keyed by A665PexCod (the 103 routines). CONFIRM_2X104 validates every
 * posted grid row and writes each row's values and flags back into the post data. The header
 * routines read the record through numbered pr_default cursors, copy its columns into the A fields
 * and push each value to the browser with ajax_rsp_assign_attri. The methods share state through
 * fields: Gx_mode ("INS", "UPD", "DLT" or "DSP"), AnyError, IsConfirmed, the RcdFound flags, and
 * the Z fields, which keep a snapshot of the record as read. getEqualNoModal calls GetKey2X103 and
 * then getByPrimaryKey, which switches briefly to "DSP" mode, runs standaloneModal and Load2X103,
 * and then restores the caller's mode.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Web.SOAP;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Base;
namespace GeneXus.Programs
{
   public partial class timt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates each grid row in turn, from index 0 while nGXsfl_100_idx is below nRC_Grid1, and
      /// picks the insert, update or delete path from the row's flags. This method changes the
      /// index only by resetting it to 0, so the calls inside the loop must move it forward for the
      /// loop to end. It does not stop at the first error: AnyError stays set and the remaining
      /// rows are still processed.
      /// </summary>
      protected void CONFIRM_2X104( )
      {
         nGXsfl_100_idx = 0;
         while ( nGXsfl_100_idx < nRC_Grid1 )
         {
            ReadRow2X104( ) ;
            // A row that neither exists in storage nor was modified is skipped, but its values and
            // flags are still written back further down.
            if ( ( nRcdExists_104 == 0 ) && ( nIsMod_104 == 0 ) )
            {
            }
            else
            {
               GetKey2X104( ) ;
               // The row is new and not marked deleted, so it is checked as an insert.
               if ( ( nRcdExists_104 == 0 ) && ( nRcdDeleted_104 == 0 ) )
               {
                  // The key is not stored yet, so the insert can proceed. A key that is already
                  // stored falls to the duplicate-key error below.
                  if ( RcdFound104 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate2X104( ) ;
                     if ( AnyError == 0 )
                     {
                        // Extended checks run only when BeforeValidate2X104 left no error.
                        // ZM2X104(3) runs only when those checks also pass.
                        CheckExtendedTable2X104( ) ;
                        if ( AnyError == 0 )
                        {
                           ZM2X104( 3) ;
                        }
                        // The cursors are closed even when the checks failed, so none stay open
                        // into the next row.
                        CloseExtendedTableCursors2X104( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is only ever set to 1 in this method, never cleared.
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // Inserting a key that already exists raises an error, and focus goes to the
                     // code field so the user can correct it.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtUsbCod_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row is stored, or it is marked deleted. Only rows whose key is found go on
                  // to the delete or update path.
                  if ( RcdFound104 != 0 )
                  {
                     if ( nRcdDeleted_104 != 0 )
                     {
                        // For a delete, the stored row is read again by key and loaded before
                        // validation, so the delete checks see the stored values rather than the
                        // posted ones.
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey2X104( ) ;
                        Load2X104( ) ;
                        BeforeValidate2X104( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls2X104( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that is neither deleted nor modified needs no checks and
                        // is left unconfirmed.
                        if ( nIsMod_104 != 0 )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           // An update goes through the same validate, check and close sequence as
                           // an insert.
                           BeforeValidate2X104( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable2X104( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM2X104( 3) ;
                              }
                              CloseExtendedTableCursors2X104( ) ;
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
                     // The row was flagged as existing but its key is no longer found. That is an
                     // error unless the user also marked it deleted, in which case nothing is
                     // reported.
                     if ( nRcdDeleted_104 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtUsbCod_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values back into the post data so the redrawn form shows
            // them. Flags are formatted with width 4 and the code fields with width 1, through
            // NToC with "," as the separator.
            ChangePostValue(edtavnRcdDeleted_104_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_104), 4, 0, ",", ""))) ;
            ChangePostValue(edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod)) ;
            ChangePostValue(edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom)) ;
            ChangePostValue(edtUsbVerCart_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A962UsbVerCart), 1, 0, ",", ""))) ;
            ChangePostValue(edtUsbNroDigV_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A952UsbNroDigV), 1, 0, ",", ""))) ;
            ChangePostValue(edtUsbNomFoto_Internalname, StringUtil.RTrim( A946UsbNomFoto)) ;
            ChangePostValue(edtPeuNom_Internalname, StringUtil.RTrim( A656PeuNom)) ;
            ChangePostValue(edtPeuVerCart_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A659PeuVerCart), 1, 0, ",", ""))) ;
            ChangePostValue(edtPeuNroDigi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A658PeuNroDigi), 1, 0, ",", ""))) ;
            ChangePostValue(edtPeuNomFoto_Internalname, StringUtil.RTrim( A657PeuNomFoto)) ;
            // The ZT_ entries, suffixed with the row index, carry the snapshot values so a later
            // post can compare them with what the user changed.
            ChangePostValue("ZT_Z787UsbCod_"+sGXsfl_100_idx, StringUtil.RTrim( Z787UsbCod)) ;
            ChangePostValue("ZT_Z656PeuNom_"+sGXsfl_100_idx, StringUtil.RTrim( Z656PeuNom)) ;
            ChangePostValue("ZT_Z659PeuVerCart_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z659PeuVerCart), 1, 0, ",", ""))) ;
            ChangePostValue("ZT_Z658PeuNroDigi_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z658PeuNroDigi), 1, 0, ",", ""))) ;
            ChangePostValue("ZT_Z657PeuNomFoto_"+sGXsfl_100_idx, StringUtil.RTrim( Z657PeuNomFoto)) ;
            // The three row flags are stored per row so the next request can rebuild each row's
            // state.
            ChangePostValue("nRcdDeleted_104_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_104), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_104_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_104), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_104_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_104), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified rows. They use width 5 and "." as the
            // separator, unlike the values above.
            if ( nIsMod_104 != 0 )
            {
               ChangePostValue("vNRCDDELETED_104_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_104_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("USBCOD_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("USBNOM_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("USBVERCART_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbVerCart_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("USBNRODIGV_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNroDigV_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("USBNOMFOTO_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNomFoto_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PEUNOM_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPeuNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PEUVERCART_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPeuVerCart_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PEUNRODIGI_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPeuNroDigi_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PEUNOMFOTO_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPeuNomFoto_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption2X0( )
      {
      }

      /// <summary>
      /// Maintains the Z snapshot of the header record. A GX_JID of 0 or 1 takes the non-key
      /// columns from the T002X6 read buffers outside insert mode, and from the current A values in
      /// insert mode. A GX_JID of -1 copies every A value, the key Z665PexCod included. The key is
      /// copied only by -1.
      /// </summary>
      protected void ZM2X103( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            // In insert mode no stored row was read, so the T002X6 buffers are not used.
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z667PexCodIni = T002X6_A667PexCodIni[0];
               Z666PexCodFim = T002X6_A666PexCodFim[0];
               Z670PexDatIniC = T002X6_A670PexDatIniC[0];
               Z668PexDatFimC = T002X6_A668PexDatFimC[0];
               Z671PexDatIniN = T002X6_A671PexDatIniN[0];
               Z669PexDatFimN = T002X6_A669PexDatFimN[0];
               Z675PexNroRegI = T002X6_A675PexNroRegI[0];
               Z674PexNroRegF = T002X6_A674PexNroRegF[0];
               Z672PexDirSaid = T002X6_A672PexDirSaid[0];
               Z673PexNomArqS = T002X6_A673PexNomArqS[0];
               Z660PexCampo1 = T002X6_A660PexCampo1[0];
               Z661PexCampo2 = T002X6_A661PexCampo2[0];
               Z662PexCampo3 = T002X6_A662PexCampo3[0];
               Z663PexCampo4 = T002X6_A663PexCampo4[0];
               Z664PexCampo5 = T002X6_A664PexCampo5[0];
            }
            else
            {
               Z667PexCodIni = A667PexCodIni;
               Z666PexCodFim = A666PexCodFim;
               Z670PexDatIniC = A670PexDatIniC;
               Z668PexDatFimC = A668PexDatFimC;
               Z671PexDatIniN = A671PexDatIniN;
               Z669PexDatFimN = A669PexDatFimN;
               Z675PexNroRegI = A675PexNroRegI;
               Z674PexNroRegF = A674PexNroRegF;
               Z672PexDirSaid = A672PexDirSaid;
               Z673PexNomArqS = A673PexNomArqS;
               Z660PexCampo1 = A660PexCampo1;
               Z661PexCampo2 = A661PexCampo2;
               Z662PexCampo3 = A662PexCampo3;
               Z663PexCampo4 = A663PexCampo4;
               Z664PexCampo5 = A664PexCampo5;
            }
         }
         // Called from Load2X103 after the A fields are filled, so the snapshot matches what was
         // just loaded.
         if ( GX_JID == -1 )
         {
            Z665PexCod = A665PexCod;
            Z667PexCodIni = A667PexCodIni;
            Z666PexCodFim = A666PexCodFim;
            Z670PexDatIniC = A670PexDatIniC;
            Z668PexDatFimC = A668PexDatFimC;
            Z671PexDatIniN = A671PexDatIniN;
            Z669PexDatFimN = A669PexDatFimN;
            Z675PexNroRegI = A675PexNroRegI;
            Z674PexNroRegF = A674PexNroRegF;
            Z672PexDirSaid = A672PexDirSaid;
            Z673PexNomArqS = A673PexNomArqS;
            Z660PexCampo1 = A660PexCampo1;
            Z661PexCampo2 = A661PexCampo2;
            Z662PexCampo3 = A662PexCampo3;
            Z663PexCampo4 = A663PexCampo4;
            Z664PexCampo5 = A664PexCampo5;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Sets button availability from Gx_mode and sends each change to the browser. In "INS" the
      /// get button is off; in "DSP" the enter and check buttons are off. For example, in "DSP" the
      /// result is get 1, enter 0 and check 0, and in "UPD" all three are 1.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_get_Enabled = 0;
            // Str with width 5, followed by LTrim, sends the state as "0" or "1".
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
      /// Reads the header record for A665PexCod through cursor 5. On a hit it copies every column
      /// into the A fields, pushes each one to the browser, and ends with ZM2X103(-1). On a miss
      /// the A fields and RcdFound103 are left untouched. OnLoadActions2X103 runs in either case.
      /// </summary>
      protected void Load2X103( )
      {
         /* Using cursor T002X7 */
         pr_default.execute(5, new Object[] {A665PexCod});
         // A status other than 101 is treated as a row having been read. The same test is used by
         // every cursor in this file.
         if ( (pr_default.getStatus(5) != 101) )
         {
            // This method only sets RcdFound103 to 1, so on a miss the flag keeps whatever value
            // an earlier call gave it.
            RcdFound103 = 1;
            A667PexCodIni = T002X7_A667PexCodIni[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A667PexCodIni", A667PexCodIni);
            A666PexCodFim = T002X7_A666PexCodFim[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A666PexCodFim", A666PexCodFim);
            A670PexDatIniC = T002X7_A670PexDatIniC[0];
            // Dates go to the browser through the "99/99/9999" picture, while PexCampo1 and
            // PexCampo2 use "99/99/99". Numeric columns use width 10.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A670PexDatIniC", context.localUtil.Format(A670PexDatIniC, "99/99/9999"));
            A668PexDatFimC = T002X7_A668PexDatFimC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A668PexDatFimC", context.localUtil.Format(A668PexDatFimC, "99/99/9999"));
            A671PexDatIniN = T002X7_A671PexDatIniN[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A671PexDatIniN", context.localUtil.Format(A671PexDatIniN, "99/99/9999"));
            A669PexDatFimN = T002X7_A669PexDatFimN[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A669PexDatFimN", context.localUtil.Format(A669PexDatFimN, "99/99/9999"));
            A675PexNroRegI = T002X7_A675PexNroRegI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A675PexNroRegI", StringUtil.LTrim( StringUtil.Str( (decimal)(A675PexNroRegI), 10, 0)));
            A674PexNroRegF = T002X7_A674PexNroRegF[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A674PexNroRegF", StringUtil.LTrim( StringUtil.Str( (decimal)(A674PexNroRegF), 10, 0)));
            A672PexDirSaid = T002X7_A672PexDirSaid[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A672PexDirSaid", A672PexDirSaid);
            A673PexNomArqS = T002X7_A673PexNomArqS[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A673PexNomArqS", A673PexNomArqS);
            A660PexCampo1 = T002X7_A660PexCampo1[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A660PexCampo1", context.localUtil.Format(A660PexCampo1, "99/99/99"));
            A661PexCampo2 = T002X7_A661PexCampo2[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A661PexCampo2", context.localUtil.Format(A661PexCampo2, "99/99/99"));
            A662PexCampo3 = T002X7_A662PexCampo3[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A662PexCampo3", A662PexCampo3);
            A663PexCampo4 = T002X7_A663PexCampo4[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A663PexCampo4", StringUtil.LTrim( StringUtil.Str( (decimal)(A663PexCampo4), 10, 0)));
            A664PexCampo5 = T002X7_A664PexCampo5[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A664PexCampo5", StringUtil.LTrim( StringUtil.Str( (decimal)(A664PexCampo5), 10, 0)));
            ZM2X103( -1) ;
         }
         // Cursor 5 is closed whether or not a row came back.
         pr_default.close(5);
         OnLoadActions2X103( ) ;
      }

      protected void OnLoadActions2X103( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 and refreshes the button states. No column is validated in this
      /// method.
      /// </summary>
      protected void CheckExtendedTable2X103( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors2X103( )
      {
      }

      /// <summary>
      /// The delete button is enabled only while nothing is confirmed and a header record was
      /// found. For example, RcdFound103 = 1 with IsConfirmed = 0 gives 1, and any confirmed state
      /// gives 0.
      /// </summary>
      protected void enableDisable( )
      {
         if ( IsConfirmed == 0 )
         {
            bttBtn_delete_Enabled = RcdFound103;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_delete_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Only tests whether the key exists, using cursor 6, and sets RcdFound103 to 1 or 0. No
      /// columns are copied.
      /// </summary>
      protected void GetKey2X103( )
      {
         /* Using cursor T002X9 */
         pr_default.execute(6, new Object[] {A665PexCod});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound103 = 1;
         }
         else
         {
            RcdFound103 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the header record by key through cursor 4, fills the A fields and pushes them to the
      /// browser. When the key is missing it clears the non-key fields instead. Either way it
      /// switches to "DSP" to run standaloneModal and then restores the saved mode. standaloneModal
      /// is not run again after the restore, so the buttons keep their "DSP" settings.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T002X6 */
         pr_default.execute(4, new Object[] {A665PexCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // ZM2X103(1) has to run before the A fields are overwritten. In insert mode it copies
            // the old A values; in any other mode it copies the T002X6 buffers.
            ZM2X103( 1) ;
            RcdFound103 = 1;
            A665PexCod = T002X6_A665PexCod[0];
            // The key is sent to the browser with a width of 1.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665PexCod", StringUtil.Str( (decimal)(A665PexCod), 1, 0));
            A667PexCodIni = T002X6_A667PexCodIni[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A667PexCodIni", A667PexCodIni);
            A666PexCodFim = T002X6_A666PexCodFim[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A666PexCodFim", A666PexCodFim);
            A670PexDatIniC = T002X6_A670PexDatIniC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A670PexDatIniC", context.localUtil.Format(A670PexDatIniC, "99/99/9999"));
            A668PexDatFimC = T002X6_A668PexDatFimC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A668PexDatFimC", context.localUtil.Format(A668PexDatFimC, "99/99/9999"));
            A671PexDatIniN = T002X6_A671PexDatIniN[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A671PexDatIniN", context.localUtil.Format(A671PexDatIniN, "99/99/9999"));
            A669PexDatFimN = T002X6_A669PexDatFimN[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A669PexDatFimN", context.localUtil.Format(A669PexDatFimN, "99/99/9999"));
            A675PexNroRegI = T002X6_A675PexNroRegI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A675PexNroRegI", StringUtil.LTrim( StringUtil.Str( (decimal)(A675PexNroRegI), 10, 0)));
            A674PexNroRegF = T002X6_A674PexNroRegF[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A674PexNroRegF", StringUtil.LTrim( StringUtil.Str( (decimal)(A674PexNroRegF), 10, 0)));
            A672PexDirSaid = T002X6_A672PexDirSaid[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A672PexDirSaid", A672PexDirSaid);
            A673PexNomArqS = T002X6_A673PexNomArqS[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A673PexNomArqS", A673PexNomArqS);
            A660PexCampo1 = T002X6_A660PexCampo1[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A660PexCampo1", context.localUtil.Format(A660PexCampo1, "99/99/99"));
            A661PexCampo2 = T002X6_A661PexCampo2[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A661PexCampo2", context.localUtil.Format(A661PexCampo2, "99/99/99"));
            A662PexCampo3 = T002X6_A662PexCampo3[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A662PexCampo3", A662PexCampo3);
            A663PexCampo4 = T002X6_A663PexCampo4[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A663PexCampo4", StringUtil.LTrim( StringUtil.Str( (decimal)(A663PexCampo4), 10, 0)));
            A664PexCampo5 = T002X6_A664PexCampo5[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A664PexCampo5", StringUtil.LTrim( StringUtil.Str( (decimal)(A664PexCampo5), 10, 0)));
            Z665PexCod = A665PexCod;
            // sMode103 saves the caller's mode so the temporary "DSP" switch can be undone after
            // loading.
            sMode103 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            // Load2X103 reads the same key again through cursor 5 and resets the Z snapshot with
            // ZM2X103(-1).
            Load2X103( ) ;
            Gx_mode = sMode103;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // The key was not found. The flag is set to 0, the non-key fields are reset, and
            // Load2X103 is not called.
            RcdFound103 = 0;
            InitializeNonKey2X103( ) ;
            sMode103 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode103;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 4 is closed after both branches.
         pr_default.close(4);
      }

      /// <summary>
      /// Sets the mode from whether the key exists: a missing key gives "INS" and a stored key
      /// gives "UPD". The full load follows either way. GetKey2X103 closes cursor 6 before
      /// getByPrimaryKey opens cursor 4.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey2X103( ) ;
         if ( RcdFound103 == 0 )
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

      /// <summary>
      /// Moves to the next higher key using cursor 7, reading the key from T002X9_A665PexCod. It
      /// skips rows whose key is below the current one and accepts the first row only if its key is
      /// strictly greater. For example, with a current key of 3 and rows 2, 5, it skips 2 and moves
      /// to 5. With rows 2, 3, 5 it stops at 3, which is not greater, so RcdFound103 stays 0 and
      /// the key does not change.
      /// </summary>
      protected void move_next( )
      {
         RcdFound103 = 0;
         pr_default.execute(7, new Object[] {A665PexCod});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( T002X9_A665PexCod[0] < A665PexCod ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( T002X9_A665PexCod[0] > A665PexCod ) ) )
            {
               // A665PexCod changes only when a greater key was found, so a failed move keeps the
               // current record's key.
               A665PexCod = T002X9_A665PexCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665PexCod", StringUtil.Str( (decimal)(A665PexCod), 1, 0));
               RcdFound103 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Mirrors move_next using cursor 8 and T002X10_A665PexCod. It skips keys above the current
      /// one and accepts the first row only if its key is strictly less. For example, with a
      /// current key of 5 and rows 7, 2, it moves to 2. When no smaller key follows, RcdFound103
      /// stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound103 = 0;
         pr_default.execute(8, new Object[] {A665PexCod});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( T002X10_A665PexCod[0] > A665PexCod ) ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( T002X10_A665PexCod[0] < A665PexCod ) ) )
            {
               A665PexCod = T002X10_A665PexCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665PexCod", StringUtil.Str( (decimal)(A665PexCod), 1, 0));
               RcdFound103 = 1;
            }
         }
         // Cursor 8 is closed whether or not a move happened.
         pr_default.close(8);
      }
   }

}
