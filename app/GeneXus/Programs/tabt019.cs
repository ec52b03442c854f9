/*
 * Partial web handler for a master record keyed by A364EptNroSequ, linked to a reader
 * (A787UsbCod), with a grid of child rows (the 0M15 fields). It sets which buttons are visible and
 * enabled for the current Gx_mode. It loads the master through one cursor and checks its reader
 * and reader-type links through two more. It confirms each grid row as an insert, update or delete
 * and writes every row's values back into the posted form. State is shared through fields that
 * each method reads and changes: Gx_mode, AnyError, IsConfirmed, RcdFound14/RcdFound15, the
 * current A values and their Z copies.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class tabt019 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Sets the navigation, select, get and delete buttons to 0 and sends each new value to the
      /// client; in DSP mode it also hides the enter button. It then calls DisableAttributes0M14 so
      /// the master fields cannot be edited either.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         // Every visibility change is applied in two steps: the field is set, then
         // ajax_rsp_assign_prop sends the same value, formatted as a left-trimmed 5-digit integer,
         // so server state and browser stay in step.
         bttBtn_delete_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Visible), 5, 0)));
         bttBtn_first_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_first_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_first_Visible), 5, 0)));
         bttBtn_previous_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_previous_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_previous_Visible), 5, 0)));
         bttBtn_previous2_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_previous2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_previous2_Visible), 5, 0)));
         bttBtn_last_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_last_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_last_Visible), 5, 0)));
         bttBtn_select_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_select_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_select_Visible), 5, 0)));
         bttBtn_get_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_get_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_get_Visible), 5, 0)));
         bttBtn_delete_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Visible), 5, 0)));
         // Enter is hidden only in display mode, since nothing can be saved from a read-only view;
         // in other modes its visibility is left as it was.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Visible), 5, 0)));
         }
         DisableAttributes0M14( ) ;
      }

      /// <summary>
      /// Adds an informational message (severity 0) only after a confirm pass that raised no error.
      /// In DLT mode it asks the user to confirm the delete; in any other mode it gives the generic
      /// must-confirm text.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
            }
         }
      }

      /// <summary>
      /// Walks the posted grid rows and decides, for each row that exists or was changed, whether
      /// it is an insert, an update or a delete, then validates it. A row that passes validation
      /// sets IsConfirmed to 1. After each row, whatever its outcome, every field value, Z copy and
      /// row flag is written back to the post.
      /// </summary>
      protected void CONFIRM_0M15( )
      {
         // The loop ends only when nGXsfl_70_idx reaches nRC_Grid1; the index is not advanced
         // inside this method itself. If nRC_Grid1 is 0, no row is read.
         nGXsfl_70_idx = 0;
         while ( nGXsfl_70_idx < nRC_Grid1 )
         {
            ReadRow0M15( ) ;
            // A row that is neither stored nor changed (both flags 0) is skipped for validation,
            // but its values are still written back below.
            if ( ( nRcdExists_15 != 0 ) || ( nIsMod_15 != 0 ) )
            {
               GetKey0M15( ) ;
               // Row not yet stored and not marked deleted means a new row. RcdFound15, set by
               // GetKey0M15, tells whether its key already exists in the table.
               if ( ( nRcdExists_15 == 0 ) && ( nRcdDeleted_15 == 0 ) )
               {
                  // Key is free: switch to INS, send the mode to the client, and run the extended
                  // checks only when BeforeValidate0M15 left AnyError at 0.
                  if ( RcdFound15 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0M15( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0M15( ) ;
                        CloseExtendedTableCursors0M15( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // Key is already taken by another row: report a duplicate key, set AnyError
                     // and move focus to the row's key field. This method never clears AnyError,
                     // so later rows in the same pass skip their extended checks.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtEpiNroTomb_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row is stored or marked deleted. RcdFound15 then tells whether its key can
                  // still be found.
                  if ( RcdFound15 != 0 )
                  {
                     // A deleted row is reloaded by key before its delete checks run, so
                     // OnDeleteControls0M15 sees the stored values, not the posted ones.
                     if ( nRcdDeleted_15 != 0 )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0M15( ) ;
                        Load0M15( ) ;
                        BeforeValidate0M15( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0M15( ) ;
                        }
                     }
                     else
                     {
                        // Stored but not deleted: only a modified row is validated as an update;
                        // an unchanged stored row gets no check at all.
                        if ( nIsMod_15 != 0 )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0M15( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0M15( ) ;
                              CloseExtendedTableCursors0M15( ) ;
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
                     // The row was stored but its key is no longer found. If the user did not
                     // delete it, report that the record was removed. If the user did delete it,
                     // there is nothing left to do and no error is raised.
                     if ( nRcdDeleted_15 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtEpiNroTomb_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Numeric values are posted through NToC with the given width and no decimals, then
            // left-trimmed; for example a tomb number 42 at width 9 posts as "42". Dates use
            // picture masks such as "99/99/9999 99:99".
            ChangePostValue( edtavnRcdDeleted_15_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_15), 4, 0, ",", ""))) ;
            ChangePostValue( edtEpiNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A359EpiNroTomb), 9, 0, ",", ""))) ;
            ChangePostValue( cmbEpiTipEmpr_Internalname, StringUtil.RTrim( A1099EpiTipEmpr)) ;
            ChangePostValue( edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", ""))) ;
            ChangePostValue( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", ""))) ;
            ChangePostValue( edtPerNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ",", ""))) ;
            ChangePostValue( edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", ""))) ;
            ChangePostValue( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", ""))) ;
            ChangePostValue( edtDoeDatLimi_Internalname, context.localUtil.Format(A273DoeDatLimi, "99/99/9999")) ;
            ChangePostValue( edtDocDesL1Ti_Internalname, StringUtil.RTrim( A242DocDesL1Ti)) ;
            ChangePostValue( edtTidCod_Internalname, StringUtil.RTrim( A863TidCod)) ;
            ChangePostValue( edtEpiDatDevP_Internalname, context.localUtil.Format(A355EpiDatDevP, "99/99/9999 99:99")) ;
            ChangePostValue( edtEpiDatDevE_Internalname, context.localUtil.Format(A354EpiDatDevE, "99/99/9999 99:99")) ;
            ChangePostValue( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ",", ""))) ;
            ChangePostValue( edtCaeNom_Internalname, StringUtil.RTrim( A84CaeNom)) ;
            ChangePostValue( edtEpiDatReti_Internalname, context.localUtil.Format(A356EpiDatReti, "99/99/9999 99:99")) ;
            ChangePostValue( edtEpiDesDado_Internalname, StringUtil.RTrim( A357EpiDesDado)) ;
            ChangePostValue( edtEpiTipPraz_Internalname, StringUtil.RTrim( A360EpiTipPraz)) ;
            ChangePostValue( edtEpiCodBibU_Internalname, StringUtil.RTrim( A353EpiCodBibU)) ;
            ChangePostValue( edtEpiIndDevo_Internalname, StringUtil.RTrim( A358EpiIndDevo)) ;
            // The Z values, the baseline copies of each column, go under a "ZT_" prefix plus the
            // row suffix sGXsfl_70_idx, so each grid row keeps its own set across the round trip.
            ChangePostValue( "ZT_"+"Z359EpiNroTomb_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z359EpiNroTomb), 9, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z355EpiDatDevP_"+sGXsfl_70_idx, context.localUtil.TToC( Z355EpiDatDevP, 10, 8, 0, 3, "/", ":", " ")) ;
            ChangePostValue( "ZT_"+"Z354EpiDatDevE_"+sGXsfl_70_idx, context.localUtil.TToC( Z354EpiDatDevE, 10, 8, 0, 3, "/", ":", " ")) ;
            ChangePostValue( "ZT_"+"Z356EpiDatReti_"+sGXsfl_70_idx, context.localUtil.TToC( Z356EpiDatReti, 10, 8, 0, 3, "/", ":", " ")) ;
            ChangePostValue( "ZT_"+"Z357EpiDesDado_"+sGXsfl_70_idx, StringUtil.RTrim( Z357EpiDesDado)) ;
            ChangePostValue( "ZT_"+"Z353EpiCodBibU_"+sGXsfl_70_idx, StringUtil.RTrim( Z353EpiCodBibU)) ;
            ChangePostValue( "ZT_"+"Z358EpiIndDevo_"+sGXsfl_70_idx, StringUtil.RTrim( Z358EpiIndDevo)) ;
            ChangePostValue( "ZT_"+"Z360EpiTipPraz_"+sGXsfl_70_idx, StringUtil.RTrim( Z360EpiTipPraz)) ;
            ChangePostValue( "ZT_"+"Z1099EpiTipEmpr_"+sGXsfl_70_idx, StringUtil.RTrim( Z1099EpiTipEmpr)) ;
            ChangePostValue( "ZT_"+"Z1128EpiCodUnid_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1128EpiCodUnid), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z922UndCod_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z258DocNro_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z281DoeNroSequ_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z317DvoNroVolu_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z316DvoNroTomo_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", ""))) ;
            // The three row flags are posted back so that the next request can rebuild the same
            // existence, deleted and modified state for this row.
            ChangePostValue( "nRcdDeleted_15_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_15), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_15_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_15), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_15_"+sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_15), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified rows; unmodified rows keep whatever the
            // form already holds. These use "." as the separator, unlike the "," used for data
            // values.
            if ( nIsMod_15 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_15_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_15_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPINROTOMB_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiNroTomb_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPITIPEMPR_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbEpiTipEmpr.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOCNRO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDocNro_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "UNDCOD_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PERNRO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerNro_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOENROSEQU_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROVOLU_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEDATLIMI_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOCDESL1TI_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDocDesL1Ti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TIDCOD_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTidCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIDATDEVP_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDatDevP_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIDATDEVE_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDatDevE_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAECOD_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAENOM_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIDATRETI_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDatReti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIDESDADO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDesDado_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPITIPPRAZ_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiTipPraz_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPICODBIBU_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiCodBibU_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EPIINDDEVO_"+sGXsfl_70_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiIndDevo_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption0M0( )
      {
      }

      /// <summary>
      /// Start routine. Only the account whose trimmed, upper-cased code equals "EXEMPLO" may stay;
      /// any other user is redirected to quariren049.aspx with the refusal text in the query string.
      /// The comparison ignores case and surrounding spaces, so " exemplo" passes too.
      /// </summary>
      protected void E110M2( )
      {
         /* Start Routine */
         new GeneXus.Programs.pmip046(context ).execute( ref  AV36UsuCod) ;
         // AV36UsuCod is filled by reference from pmip046 and sent to the client before the check,
         // so the client gets the code whether or not the redirect follows.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36UsuCod", AV36UsuCod);
         if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV36UsuCod)), "EXEMPLO") != 0 )
         {
            // The refusal text is right-trimmed and URL-encoded before it is appended, so its
            // spaces and accented characters reach the target page as one query string value.
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("Sem autorização para acessar está tela. Apenas liberado para Exemplo Software."));
         }
      }

      /// <summary>
      /// Keeps the Z baseline copies of the master columns. For GX_JID 0 or 1 it copies the five
      /// editable columns, from the T000M9 buffer in any mode except INS and from the current
      /// values in INS. For GX_JID -1 it copies every column, including the key and the lookup
      /// descriptions.
      /// </summary>
      protected void ZM0M14( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the baseline must be what the database row held, which is the
            // T000M9 buffer, not what the user may have typed.
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z362EptDatReti = T000M9_A362EptDatReti[0];
               Z361EptCodUsua = T000M9_A361EptCodUsua[0];
               Z363EptHorReti = T000M9_A363EptHorReti[0];
               Z365EptTipEmpr = T000M9_A365EptTipEmpr[0];
               Z787UsbCod = T000M9_A787UsbCod[0];
            }
            else
            {
               Z362EptDatReti = A362EptDatReti;
               Z361EptCodUsua = A361EptCodUsua;
               Z363EptHorReti = A363EptHorReti;
               Z365EptTipEmpr = A365EptTipEmpr;
               Z787UsbCod = A787UsbCod;
            }
         }
         // -1 is the case used right after Load0M14 reads a row, so the baseline equals the
         // freshly loaded values.
         if ( GX_JID == -1 )
         {
            Z364EptNroSequ = A364EptNroSequ;
            Z362EptDatReti = A362EptDatReti;
            Z361EptCodUsua = A361EptCodUsua;
            Z363EptHorReti = A363EptHorReti;
            Z365EptTipEmpr = A365EptTipEmpr;
            Z787UsbCod = A787UsbCod;
            Z786UsbNom = A786UsbNom;
            Z946UsbNomFoto = A946UsbNomFoto;
            Z883TiuCod = A883TiuCod;
            Z884TiuDes = A884TiuDes;
         }
      }

      protected void standaloneNotModal( )
      {
         // In DSP mode the reader prompt link is empty, so no lookup can be opened. Otherwise it
         // opens gx00d0.aspx, and that page returns its choice into the USBCOD control
         // (isOut:true).
         imgprompt_787_Link = ((StringUtil.StrCmp(Gx_mode, "DSP") == 0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00d0.aspx"+"',["+"{Ctrl:gx.dom.el('USBCOD'), id:'USBCOD',isOut:true,isKey:false,isLastKey:false}"+"],null,'', false,false);");
      }

      protected void standaloneModal( )
      {
         // Get is disabled while inserting, because there is no stored key to fetch yet. Enter is
         // disabled in display mode. Each state is sent to the client right after it is set.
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
      }

      /// <summary>
      /// Reads the master by A364EptNroSequ through cursor T000M12 (slot 10). Status 101 is how
      /// this code tests for "no row".
      /// </summary>
      protected void Load0M14( )
      {
         /* Using cursor T000M12 */
         pr_default.execute(10, new Object[] {A364EptNroSequ});
         // On a hit it sets RcdFound14 to 1 and copies each column, sending each one to the
         // client. On a miss RcdFound14 is left as it was in this method.
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound14 = 1;
            A362EptDatReti = T000M12_A362EptDatReti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A362EptDatReti", context.localUtil.TToC( A362EptDatReti, 10, 5, 0, 3, "/", ":", " "));
            A786UsbNom = T000M12_A786UsbNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
            A946UsbNomFoto = T000M12_A946UsbNomFoto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
            A884TiuDes = T000M12_A884TiuDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884TiuDes", A884TiuDes);
            A361EptCodUsua = T000M12_A361EptCodUsua[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A361EptCodUsua", A361EptCodUsua);
            A363EptHorReti = T000M12_A363EptHorReti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A363EptHorReti", A363EptHorReti);
            A365EptTipEmpr = T000M12_A365EptTipEmpr[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A365EptTipEmpr", A365EptTipEmpr);
            A787UsbCod = T000M12_A787UsbCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
            A883TiuCod = T000M12_A883TiuCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A883TiuCod", A883TiuCod);
            // The baseline is taken only after all columns are loaded, so the Z copies match the
            // row just read.
            ZM0M14( -1) ;
         }
         // The cursor is closed on both paths before the load actions run.
         pr_default.close(10);
         OnLoadActions0M14( ) ;
      }

      protected void OnLoadActions0M14( )
      {
      }

      protected void CheckExtendedTable0M14( )
      {
         // Marks the screen as in validation and reapplies the mode-based button states before the
         // reference lookups.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T000M10 */
         pr_default.execute(8, new Object[] {A787UsbCod});
         // The reader code must exist in the reader table (cursor slot 8). If it does not, the
         // error is tied to USBCOD and focus moves there.
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The reader's name, photo and type code are copied only when no error has been raised so
         // far, including any error raised before this method was called.
         if ( AnyError == 0 )
         {
            A786UsbNom = T000M10_A786UsbNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
            A946UsbNomFoto = T000M10_A946UsbNomFoto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
            A883TiuCod = T000M10_A883TiuCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A883TiuCod", A883TiuCod);
         }
         pr_default.close(8);
         /* Using cursor T000M11 */
         pr_default.execute(9, new Object[] {A883TiuCod});
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( AnyError == 0 )
         {
            A884TiuDes = T000M11_A884TiuDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884TiuDes", A884TiuDes);
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Closes both lookup cursors; callers pair it with the check method, as CONFIRM_0M15 does
      /// with CheckExtendedTable0M15 and CloseExtendedTableCursors0M15.
      /// </summary>
      protected void CloseExtendedTableCursors0M14( )
      {
         pr_default.close(8);
         pr_default.close(9);
      }

      protected void enableDisable( )
      {
         // Before confirmation, delete is enabled exactly when a master row was found: RcdFound14
         // of 1 gives Enabled 1, and 0 gives 0. Once IsConfirmed is 1, delete is always disabled.
         if ( IsConfirmed == 0 )
         {
            bttBtn_delete_Enabled = RcdFound14;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
         else
         {
            bttBtn_delete_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
         }
      }
   }
}
