/*
 * Runs a web maintenance screen for one header record, keyed by A57AssNro plus A11AexNroExer,
 * together with a grid of detail rows. The header is read through numbered cursors on pr_default.
 * getByPrimaryKey and Load56113 fill the A fields, and ZM56113 copies them into Z fields as the
 * last-read values. btn_enter compares the A key with that Z key to choose insert, update, delete
 * or an error. CONFIRM_56115 walks the grid, picks a mode for each row, validates it and posts
 * every value back. The methods share Gx_mode, AnyError, IsConfirmed and the RcdFound flags, and
 * every change the client must see is echoed through ajax_rsp_assign_attri or
 * ajax_rsp_assign_prop.
 */
using System;
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Storage;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class tpet004 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Checks every grid row without writing anything. It sets Gx_mode per row and raises
      /// IsConfirmed when a row passes validation; nothing here resets IsConfirmed to 0. The loop
      /// stops when nGXsfl_55_idx reaches nRC_Grid1, and this method never advances that index
      /// itself.
      /// </summary>
      protected void CONFIRM_56115( )
      {
         nGXsfl_55_idx = 0;
         while ( nGXsfl_55_idx < nRC_Grid1 )
         {
            ReadRow56115( ) ;
            // A row is examined only if it already exists or was edited. Blank new rows skip
            // validation but still have their values posted back below.
            if ( ( nRcdExists_115 != 0 ) || ( nIsMod_115 != 0 ) )
            {
               GetKey56115( ) ;
               // This is a row that is not yet stored and not marked deleted, so it is an insert
               // candidate. GetKey56115 has just set RcdFound115 from the row's key.
               if ( ( nRcdExists_115 == 0 ) && ( nRcdDeleted_115 == 0 ) )
               {
                  if ( RcdFound115 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate56115( ) ;
                     if ( AnyError == 0 )
                     {
                        // Insert validation uses the same extended checks as update. The cursors
                        // these checks opened are closed whether or not they passed.
                        CheckExtendedTable56115( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors56115( ) ;
                        if ( AnyError == 0 )
                        {
                           // Only a row that got through BeforeValidate56115 and both
                           // extended-table steps with AnyError still 0 reaches this line.
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // The new row's key already exists in storage, so inserting it would
                     // duplicate the key. Focus moves to the parcel-number column so the user can
                     // change it.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtAspNroParc_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // This branch covers rows that already exist or are marked deleted. It then
                  // depends on whether the key was actually found in storage.
                  if ( RcdFound115 != 0 )
                  {
                     if ( nRcdDeleted_115 != 0 )
                     {
                        // Before delete checks run, the stored row is fetched by key and loaded.
                        // OnDeleteControls56115 therefore works with stored values, not the edited
                        // grid ones.
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey56115 ();
                        Load56115 ();
                        BeforeValidate56115( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls56115( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_115 != 0 )
                        {
                           // An existing row the user edited is validated exactly like an insert,
                           // but under mode "UPD".
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate56115( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable56115( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors56115( ) ;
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
                     // The row was expected to exist but its key is gone from storage. If the user
                     // did not mark it for deletion, the record-deleted message is raised. A
                     // missing row that is marked deleted needs no action.
                     if ( nRcdDeleted_115 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtAspNroParc_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Posts the row's current values back so the page keeps them on the next request.
            // NToC(value, length, decimals, ",", "") puts the number in a fixed-width field and
            // LTrim drops the padding. For example, A43AspValAPag 1234.5 with length 10 and 2
            // decimals becomes "1234,50". Dates use the "99/99/9999" picture.
            ChangePostValue( edtavnRcdDeleted_115_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_115), 4, 0, ",", ""))) ;
            ChangePostValue( edtAspNroParc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A41AspNroParc), 3, 0, ",", ""))) ;
            ChangePostValue( edtAspDatVenc_Internalname, context.localUtil.Format(A38AspDatVenc, "99/99/9999")) ;
            ChangePostValue( edtAspNroDocu_Internalname, StringUtil.RTrim( A40AspNroDocu)) ;
            ChangePostValue( edtAspValAPag_Internalname, StringUtil.LTrim( StringUtil.NToC( A43AspValAPag, 10, 2, ",", ""))) ;
            ChangePostValue( edtAspDatBaix_Internalname, context.localUtil.Format(A37AspDatBaix, "99/99/9999")) ;
            ChangePostValue( edtAspValPago_Internalname, StringUtil.LTrim( StringUtil.NToC( A45AspValPago, 10, 2, ",", ""))) ;
            ChangePostValue( edtAspValAcre_Internalname, StringUtil.LTrim( StringUtil.NToC( A42AspValAcre, 10, 2, ",", ""))) ;
            ChangePostValue( edtAspValDesc_Internalname, StringUtil.LTrim( StringUtil.NToC( A44AspValDesc, 10, 2, ",", ""))) ;
            ChangePostValue( edtAspDesNota_Internalname, StringUtil.RTrim( A39AspDesNota)) ;
            ChangePostValue( edtAspCampo1L_Internalname, StringUtil.RTrim( A35AspCampo1L)) ;
            ChangePostValue( edtAspCampo2L_Internalname, StringUtil.RTrim( A36AspCampo2L)) ;
            // The ZT_ fields carry each column's Z value under a name ending in the row suffix
            // sGXsfl_55_idx. They keep the row's previous values with the page, one set per grid
            // row. Dates here go through DToC with "/" instead of the picture format used above.
            ChangePostValue( "ZT_Z41AspNroParc_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z41AspNroParc), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z38AspDatVenc_"+sGXsfl_55_idx, context.localUtil.DToC( Z38AspDatVenc, 0, "/")) ;
            ChangePostValue( "ZT_Z40AspNroDocu_"+sGXsfl_55_idx, StringUtil.RTrim( Z40AspNroDocu)) ;
            ChangePostValue( "ZT_Z43AspValAPag_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z43AspValAPag, 10, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z37AspDatBaix_"+sGXsfl_55_idx, context.localUtil.DToC( Z37AspDatBaix, 0, "/")) ;
            ChangePostValue( "ZT_Z45AspValPago_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z45AspValPago, 10, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z42AspValAcre_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z42AspValAcre, 10, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z44AspValDesc_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z44AspValDesc, 10, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z39AspDesNota_"+sGXsfl_55_idx, StringUtil.RTrim( Z39AspDesNota)) ;
            ChangePostValue( "ZT_Z35AspCampo1L_"+sGXsfl_55_idx, StringUtil.RTrim( Z35AspCampo1L)) ;
            ChangePostValue( "ZT_Z36AspCampo2L_"+sGXsfl_55_idx, StringUtil.RTrim( Z36AspCampo2L)) ;
            // The three row-state flags are posted under per-row names so the same row
            // classification can be rebuilt later.
            ChangePostValue( "nRcdDeleted_115_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_115), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_115_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_115), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_115_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_115), 4, 0, ",", ""))) ;
            // Enabled states are posted only for edited rows. They use "." as the separator, while
            // the value fields above use ",".
            if ( nIsMod_115 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_115_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_115_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPNROPARC_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspNroParc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPDATVENC_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspDatVenc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPNRODOCU_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspNroDocu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPVALAPAG_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValAPag_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPDATBAIX_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspDatBaix_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPVALPAGO_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValPago_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPVALACRE_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValAcre_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPVALDESC_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValDesc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPDESNOTA_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspDesNota_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPCAMPO1L_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspCampo1L_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ASPCAMPO2L_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspCampo2L_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption560( )
      {
      }

      /// <summary>
      /// Fills the Z fields of the header. GX_JID 1 or 0, when not inserting, copies the non-key
      /// columns from the T00565 buffers just read by getByPrimaryKey. When inserting, it copies
      /// the current A values instead. GX_JID -1, used by Load56113, copies every A value including
      /// both key parts.
      /// </summary>
      protected void ZM56113( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z8AexDatInic = T00565_A8AexDatInic[0];
               Z7AexDatFimR = T00565_A7AexDatFimR[0];
               Z6AexDatAssi = T00565_A6AexDatAssi[0];
               Z13AexQtdParc = T00565_A13AexQtdParc[0];
               Z14AexValTota = T00565_A14AexValTota[0];
            }
            else
            {
               Z8AexDatInic = A8AexDatInic;
               Z7AexDatFimR = A7AexDatFimR;
               Z6AexDatAssi = A6AexDatAssi;
               Z13AexQtdParc = A13AexQtdParc;
               Z14AexValTota = A14AexValTota;
            }
         }
         if ( GX_JID == -1 )
         {
            Z11AexNroExer = A11AexNroExer;
            Z8AexDatInic = A8AexDatInic;
            Z7AexDatFimR = A7AexDatFimR;
            Z6AexDatAssi = A6AexDatAssi;
            Z13AexQtdParc = A13AexQtdParc;
            Z14AexValTota = A14AexValTota;
            Z57AssNro = A57AssNro;
         }
      }

      /// <summary>
      /// In display mode the lookup link for ASSNRO is empty, so no prompt can be opened. In other
      /// modes it is script that opens gx0380.aspx and writes the chosen value back into the ASSNRO
      /// control (isOut:true).
      /// </summary>
      protected void standaloneNotModal( )
      {
         imgprompt_57_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0380.aspx"+"',["+"{Ctrl:gx.dom.el('"+"ASSNRO"+"'), id:'"+"ASSNRO"+"'"+",isOut:true,isKey:false,isLastKey:false}"+"],"+"null"+",'', false,"+"true"+");");
      }

      /// <summary>
      /// Sets button states from Gx_mode and sends each state to the client as a trimmed integer, 0
      /// or 1. The get button is off only when inserting. The enter and check buttons are off only
      /// in display mode.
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
      /// Reads the header's non-key columns for the current key through cursor 5. Each column is
      /// formatted for the client, and ZM56113(-1) then records the loaded values as the Z
      /// snapshot. When the cursor reports 101 nothing is assigned and RcdFound113 is left as it
      /// was. The cursor is closed either way.
      /// </summary>
      protected void Load56113( )
      {
         /* Using cursor T00567 */
         pr_default.execute(5, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound113 = 1;
            A8AexDatInic = T00567_A8AexDatInic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8AexDatInic", context.localUtil.Format(A8AexDatInic, "99/99/9999"));
            A7AexDatFimR = T00567_A7AexDatFimR[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7AexDatFimR", context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
            A6AexDatAssi = T00567_A6AexDatAssi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6AexDatAssi", context.localUtil.Format(A6AexDatAssi, "99/99/9999"));
            A13AexQtdParc = T00567_A13AexQtdParc[0];
            // Str(value, 3, 0) gives a right-aligned width-3 string and LTrim strips the padding.
            // For example, 12 becomes " 12" and then "12".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13AexQtdParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A13AexQtdParc), 3, 0)));
            A14AexValTota = T00567_A14AexValTota[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14AexValTota", StringUtil.LTrim( StringUtil.Str( A14AexValTota, 10, 2)));
            ZM56113( -1) ;
         }
         pr_default.close(5);
         OnLoadActions56113( ) ;
      }

      protected void OnLoadActions56113( )
      {
      }

      /// <summary>
      /// Validates the header beyond its own columns. It re-applies the button states, then checks
      /// through cursor 4 that A57AssNro refers to an existing row. A 101 status is treated as a
      /// missing reference: an error is raised with focus on the ASSNRO field.
      /// </summary>
      protected void CheckExtendedTable56113( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T00564 */
         pr_default.execute(4, new Object[] {A57AssNro});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
            GX_FocusControl = edtAssNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes cursor 4 for callers that ran CheckExtendedTable56113. That method already closes
      /// it as well.
      /// </summary>
      protected void CloseExtendedTableCursors56113( )
      {
         pr_default.close(4);
      }

      /// <summary>
      /// The delete button follows RcdFound113 (1 or 0) only while nothing is confirmed. After
      /// confirmation it is always off.
      /// </summary>
      protected void enableDisable( )
      {
         if ( IsConfirmed == 0 )
         {
            bttBtn_delete_Enabled = RcdFound113;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_delete_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Runs the same reference check as CheckExtendedTable56113 through cursor 6 and answers with
      /// a script array literal. When the reference exists the text is "new Array( new Array())".
      /// When it is missing the text is "new Array( new Array(),101)".
      /// </summary>
      protected void gxLoad_2( int A57AssNro )
      {
         pr_default.execute(6, new Object[] {A57AssNro});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
            GX_FocusControl = edtAssNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(6) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(6);
      }

      /// <summary>
      /// Checks only whether a header with the current key is stored and sets RcdFound113 to 1 or
      /// 0. No columns are copied.
      /// </summary>
      protected void GetKey56113( )
      {
         pr_default.execute(7, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound113 = 1;
         }
         else
         {
            RcdFound113 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the whole header for the current key through cursor 3. ZM56113(1) runs before the A
      /// fields are overwritten. Outside insert mode it takes the Z values from the same T00565
      /// buffers.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         pr_default.execute(3, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM56113( 1) ;
            RcdFound113 = 1;
            A11AexNroExer = T00565_A11AexNroExer[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
            A8AexDatInic = T00565_A8AexDatInic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8AexDatInic", context.localUtil.Format(A8AexDatInic, "99/99/9999"));
            A7AexDatFimR = T00565_A7AexDatFimR[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7AexDatFimR", context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
            A6AexDatAssi = T00565_A6AexDatAssi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6AexDatAssi", context.localUtil.Format(A6AexDatAssi, "99/99/9999"));
            A13AexQtdParc = T00565_A13AexQtdParc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13AexQtdParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A13AexQtdParc), 3, 0)));
            A14AexValTota = T00565_A14AexValTota[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14AexValTota", StringUtil.LTrim( StringUtil.Str( A14AexValTota, 10, 2)));
            A57AssNro = T00565_A57AssNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
            // The Z key now matches the loaded key. btn_enter relies on this to tell an unchanged
            // key, meaning update or delete, from a new key, meaning insert.
            Z57AssNro = A57AssNro;
            Z11AexNroExer = A11AexNroExer;
            // The mode is switched to display only while standaloneModal and Load56113 run, then
            // the caller's mode is restored. This second switch sends Gx_mode to the client twice
            // more.
            sMode113 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load56113( ) ;
            Gx_mode = sMode113;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No stored header has this key, so the non-key fields are reset. The display-mode
            // button pass still runs so the screen state matches the empty record.
            RcdFound113 = 0;
            InitializeNonKey56113( ) ;
            sMode113 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode113;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Chooses insert when the key is absent and update when it exists, then loads whatever is
      /// stored for the key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey56113( ) ;
         if ( RcdFound113 == 0 )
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
      /// Finds the next header key after the current one in composite order: A57AssNro first, then
      /// A11AexNroExer compared with StrCmp. Because &amp;&amp; binds tighter than ||, a row counts
      /// as smaller when its number is lower, or the number is equal and the text is lower.
      /// </summary>
      protected void move_next( )
      {
         RcdFound113 = 0;
         pr_default.execute(8, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(8) != 101) )
         {
            // For example, with current key (5,"B"), row (5,"A") is skipped. Row (5,"C") or
            // (6,"A") stops the loop and is accepted. If the first row not skipped equals (5,"B")
            // exactly, no row is accepted and RcdFound113 stays 0.
            while ( (pr_default.getStatus(8) != 101) && ( ( T005610_A57AssNro[0] < A57AssNro ) || ( T005610_A57AssNro[0] == A57AssNro ) && ( StringUtil.StrCmp(T005610_A11AexNroExer[0], A11AexNroExer) < 0 ) ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( T005610_A57AssNro[0] > A57AssNro ) || ( T005610_A57AssNro[0] == A57AssNro ) && ( StringUtil.StrCmp(T005610_A11AexNroExer[0], A11AexNroExer) > 0 ) ) )
            {
               A57AssNro = T005610_A57AssNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
               A11AexNroExer = T005610_A11AexNroExer[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
               RcdFound113 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Mirrors move_next using cursor 9. It skips rows above the current key and accepts the
      /// first row strictly below it. The key moves only when such a row is found.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound113 = 0;
         pr_default.execute(9, new Object[] {A57AssNro, A11AexNroExer});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( T005611_A57AssNro[0] > A57AssNro ) || ( T005611_A57AssNro[0] == A57AssNro ) && ( StringUtil.StrCmp(T005611_A11AexNroExer[0], A11AexNroExer) > 0 ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( T005611_A57AssNro[0] < A57AssNro ) || ( T005611_A57AssNro[0] == A57AssNro ) && ( StringUtil.StrCmp(T005611_A11AexNroExer[0], A11AexNroExer) < 0 ) ) )
            {
               A57AssNro = T005611_A57AssNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
               A11AexNroExer = T005611_A11AexNroExer[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
               RcdFound113 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Handles the enter action. nKeyPressed is set to 1 and stored existence is checked first.
      /// When the key is found, insert mode gives a duplicate-key error. A changed key is reverted
      /// to the Z key with a get-before-update message. Delete mode deletes, and any other mode
      /// updates.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey56113( ) ;
         if ( RcdFound113 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "ASSNRO");
               AnyError = 1;
               GX_FocusControl = edtAssNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // The key was typed over after the last load, so the found row is not the one
               // shown. Restoring A from Z keeps the screen on the loaded record.
               if ( ( A57AssNro != Z57AssNro ) || ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) != 0 ) )
               {
                  A57AssNro = Z57AssNro;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
                  A11AexNroExer = Z11AexNroExer;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "CandidateKeyNotFound", 1, "ASSNRO");
                  AnyError = 1;
                  GX_FocusControl = edtAssNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     // On this path AfterTrn runs here and again at the end of the method.
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtAssNro_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Update record */
                     Gx_mode = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Update56113( ) ;
                     GX_FocusControl = edtAssNro_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         else
         {
            // No stored row has this key. A key that differs from the Z snapshot is treated as a
            // new record and inserted.
            if ( ( A57AssNro != Z57AssNro ) || ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) != 0 ) )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               /* Insert record */
               GX_FocusControl = edtAssNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               Insert56113( ) ;
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but no longer stored. In update mode the record was removed,
               // so this is reported instead of inserting it again.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "ASSNRO");
                  AnyError = 1;
                  GX_FocusControl = edtAssNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtAssNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert56113( ) ;
                  if ( AnyError == 1 )
                  {
                     // After a failed insert the focus is cleared, so it does not stay on the key
                     // field set just before.
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Runs for every outcome above, including errors.
         AfterTrn( ) ;
      }
   }

}
