/*
 * Web panel that shows one document's header fields and a grid of its reservations, with a toolbar
 * of buttons that post named events back to the same page. UserMain runs standaloneStartup on
 * every request. That first runs the start routine E113M2 and then reads state: on a POST it reads
 * the header fields, the saved "Z" copies and the hidden variables from the form, and on a GET
 * with "viewer" as first parameter it takes the document number from the URL and switches to
 * display mode. Process then sends the posted event name to one of the E...M2 handlers, which
 * either add lines to the message list or set context.wjLoc to move to another page with the
 * document number in the query string. CONFIRM_3M16 walks the posted grid rows, validates each by
 * its insert, update or delete state and writes every row's values back into the post data.
 */
using System;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Webpanels;
using GeneXus.Http.Server;
using GeneXus.Data;
namespace GeneXus.Programs
{
   public partial class timt025 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the toolbar table: five buttons, a help button and a caption label in one row. Each
      /// button's event string, such as "E\\'VOLTAR\\'.", is what the browser later posts as
      /// _EventName, and Process splits it into a leading type letter, the event name and a
      /// trailing "." marker. When wbgen is false no HTML is written and only the closing helper
      /// runs.
      /// </summary>
      protected void wb_table1_3_3M5( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 6,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The OK button is the only one whose enabled state comes from a field
            // (bttButton6_Enabled). It raises ENTER, which Process sends to btn_enter;
            // disable_std_buttons_dsp hides it in display mode.
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton6_Internalname, "OK", "OK", "", StyleString, ClassString, bttButton6_Visible, bttButton6_Enabled, "standard", 5, bttButton6_Jsonclick, "EENTER.", TempTags, "", "", "HLP_TImt025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The backslash escapes the quotes inside the JavaScript literal, so the posted name
            // is 'E-MAIL CHEGADA' in quotes, which matches the E153M2 branch in Process.
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton1_Internalname, "Envia e-mail chegada", "Envia e-mail chegada", "", StyleString, ClassString, bttButton1_Visible, 1, "standard", 5, bttButton1_Jsonclick, "E\\'E-MAIL CHEGADA\\'.", TempTags, "", "", "HLP_TImt025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton2_Internalname, "Envia e-mail validade", "Envia e-mail validade", "", StyleString, ClassString, bttButton2_Visible, 1, "standard", 5, bttButton2_Jsonclick, "E\\'ENVIA E-MAIL VALIDADE\\'.", TempTags, "", "", "HLP_TImt025.htm");
            context.WriteHtmlText( "</td>") ;
            // The title attribute on the cell gives the grouping button its tooltip.
            context.WriteHtmlText( "<td title=\"Exibe relação de documentos para agrupar reservas\" >") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton4_Internalname, "Agrupamentos", "Agrupamentos", "", StyleString, ClassString, bttButton4_Visible, 1, "standard", 5, bttButton4_Jsonclick, "E\\'VER AGRUPAMENTOS\\'.", TempTags, "", "", "HLP_TImt025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Unlike the others, this button passes the fixed type 2 instead of
            // context.GetButtonType() and raises HELP. Process lists no HELP case, so such a post
            // only sets wbHandled.
            GxWebStd.gx_button_ctrl( context, 2, bttButton3_Internalname, "Ajuda", "Ajuda", "", StyleString, ClassString, bttButton3_Visible, 1, "standard", 3, bttButton3_Jsonclick, "EHELP.", TempTags, "", "", "HLP_TImt025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton5_Internalname, "Voltar", "Voltar", "", StyleString, ClassString, bttButton5_Visible, 1, "standard", 5, bttButton5_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "HLP_TImt025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "SubTitle";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, 0, "Reservas do documento", "", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "HLP_TImt025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The closing helper gets true only after the full table has been written.
            wb_table1_3_3M5e( true) ;
         }
         else
         {
            wb_table1_3_3M5e( false) ;
         }
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Order matters: standaloneStartupServer fills the fields from the request before Process
      /// runs a handler, and the handlers build their links and lookups from A258DocNro.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the start routine E113M2 runs and 1 afterwards. E113M2
         // therefore runs before any form value below is read, using whatever A258DocNro holds at
         // that moment.
         context.wbGlbDoneStart = 0;
         E113M2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Form values are read only when no error has been raised so far; otherwise the fields
         // keep their current values.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The posted text is parsed with the two separator arguments and cast to int, which
               // truncates any fraction toward zero.
               A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
               // The value is echoed to the Ajax response as a left-trimmed number of width 6 with
               // no decimals, so 42 goes back as "42".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               A242DocDesL1Ti = cgiGet( edtDocDesL1Ti_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
               // The type code is upper-cased as it is read, but its saved copy Z863TidCod a few
               // lines below is taken as posted.
               A863TidCod = StringUtil.Upper( cgiGet( edtTidCod_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
               // The Z fields hold the values as they were when the page was rendered. They come
               // back in hidden inputs so later steps can compare them with the edited values.
               Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
               Z242DocDesL1Ti = cgiGet( "Z242DocDesL1Ti");
               Z863TidCod = cgiGet( "Z863TidCod");
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is read twice, first from "Mode" and then from "vMODE", so the later
               // hidden value wins whenever both are posted.
               Gx_mode = cgiGet( "Mode");
               // nRC_Grid1 is the posted row count that bounds the row loop in CONFIRM_3M16.
               nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
               A871TidIndModo = cgiGet( "TIDINDMODO");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               Gx_mode = cgiGet( "vMODE");
               AV21DocNroAgrupador = (int)(context.localUtil.CToN( cgiGet( "vDOCNROAGRUPADOR"), ",", "."));
               AV22MsgReservaAgrupada = cgiGet( "vMSGRESERVAAGRUPADA");
               AV11IndExiste = cgiGet( "vINDEXISTE");
               AV25HstCodEstacao = cgiGet( "vHSTCODESTACAO");
               AV9UsuCodCorr = cgiGet( "vUSUCODCORR");
               AV23HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
               A728ResNroTomo = (short)(context.localUtil.CToN( cgiGet( "RESNROTOMO"), ",", "."));
               A721ResCampo1L = cgiGet( "RESCAMPO1L");
               A722ResCodUnid = (short)(context.localUtil.CToN( cgiGet( "RESCODUNID"), ",", "."));
               A934UsbDatVali = context.localUtil.CToD( cgiGet( "USBDATVALI"), 0);
               AV15Origem = cgiGet( "vORIGEM");
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // A first URL parameter of "viewer" opens the page read-only for the document
               // number that follows it in the URL.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  // NumberUtil.Val parses with "." as separator and the cast drops any fraction,
                  // so a parameter of "125" gives document 125.
                  A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  getEqualNoModal( ) ;
                  // Display mode is set again after the load, so disable_std_buttons_dsp and
                  // standaloneModal see DSP whatever getEqualNoModal leaves in Gx_mode.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Dispatches a posted event. The first character of _EventName is the type, and "M" events
      /// are skipped entirely. For type "E", a trailing "." marks a named event. For example,
      /// "E'VOLTAR'." becomes type "E" with rest "'VOLTAR'.", the dot is stripped and "'VOLTAR'"
      /// runs E143M2. Nothing happens on a GET or when the name is empty.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // START reruns the start routine, the same one standaloneStartupServer
                           // already called during this request.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E113M2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VER AGRUPAMENTOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E123M2 ();
                           // Each user-defined button event sets nKeyPressed to 3 after its
                           // handler; START, ENTER and LSCR do not.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ENVIA E-MAIL VALIDADE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E133M2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E143M2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'E-MAIL CHEGADA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E153M2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E163M2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER goes straight to btn_enter without the dynload_actions call
                           // that the button events make first.
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                     else
                     {
                        // Without the trailing dot, the last four characters are split off as the
                        // type. For example, "ABCD0001" gives type "0001" and event "ABCD", and
                        // nothing further here acts on them.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event of a type other than "M" is marked handled, even when no branch
                  // above matched its name.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs its reset only once per finished transaction, because trnEnded is cleared first.
      /// After an insert, InitAll3M5 clears the fields and the two standalone steps run again, so
      /// the form is ready for the next insert.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll3M5( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Returns an empty string rather than any description of the panel.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      protected void disable_std_buttons( )
      {
      }

      /// <summary>
      /// Hides the OK button and sends Visible=0 to the Ajax response only in DSP mode, while
      /// DisableAttributes3M5 runs in every mode.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton6_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttButton6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttButton6_Visible), 5, 0)));
         }
         DisableAttributes3M5( ) ;
      }

      /// <summary>
      /// Adds a message only when the posted IsConfirmed is 1 and no error has been raised; delete
      /// mode gets its own message key.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete"), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm"), 0, "");
            }
         }
      }

      /// <summary>
      /// Validates each posted grid row. nGXsfl_49_idx is not changed in this method, so the loop
      /// depends on ReadRow3M16 moving it forward toward nRC_Grid1. The row flags choose the
      /// action: a row not marked existing or deleted is an insert, and a row found in storage is a
      /// delete if marked deleted or an update if modified.
      /// </summary>
      protected void CONFIRM_3M16( )
      {
         nGXsfl_49_idx = 0;
         while ( nGXsfl_49_idx < nRC_Grid1 )
         {
            ReadRow3M16( ) ;
            // Rows that were neither loaded nor edited are not validated, but their values are
            // still written back below.
            if ( ( nRcdExists_16 != 0 ) || ( nIsMod_16 != 0 ) )
            {
               GetKey3M16( ) ;
               // A new row whose key GetKey3M16 finds already stored is rejected as a duplicate,
               // and focus moves to the sequence column.
               if ( ( nRcdExists_16 == 0 ) && ( nRcdDeleted_16 == 0 ) )
               {
                  if ( RcdFound16 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate3M16( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable3M16( ) ;
                        CloseExtendedTableCursors3M16( ) ;
                        if ( AnyError == 0 )
                        {
                           // A single passing row sets IsConfirmed to 1, and nothing here sets it
                           // back when a later row fails.
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtResNroSeq_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // A row that was loaded or marked deleted but is no longer found gets an error
                  // only if it was not being deleted; deleting a row that is already gone is
                  // accepted silently.
                  if ( RcdFound16 != 0 )
                  {
                     if ( nRcdDeleted_16 != 0 )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        // Before delete checks, the stored row is read again by key and loaded, so
                        // OnDeleteControls3M16 works on stored values, not posted ones.
                        getByPrimaryKey3M16( ) ;
                        Load3M16( ) ;
                        BeforeValidate3M16( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls3M16( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_16 != 0 )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate3M16( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable3M16( ) ;
                              CloseExtendedTableCursors3M16( ) ;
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
            // Every row's current values are written back into the post data so the next render
            // shows them; dates use the 99/99/9999 mask.
            ChangePostValue( edtResNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A727ResNroSeq), 6, 0, ",", ""))) ;
            ChangePostValue( edtResNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A729ResNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( edtResDscEspe_Internalname, StringUtil.RTrim( A1129ResDscEspe)) ;
            ChangePostValue( cmbResIndOrig_Internalname, StringUtil.RTrim( A1012ResIndOrig)) ;
            ChangePostValue( edtResDatSoli_Internalname, context.localUtil.Format(A723ResDatSoli, "99/99/9999")) ;
            ChangePostValue( edtResDatVali_Internalname, context.localUtil.Format(A724ResDatVali, "99/99/9999")) ;
            ChangePostValue( cmbResIndAvis_Internalname, StringUtil.RTrim( A725ResIndAvis)) ;
            ChangePostValue( cmbResIndCanc_Internalname, StringUtil.RTrim( A726ResIndCanc)) ;
            ChangePostValue( edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod)) ;
            ChangePostValue( edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom)) ;
            ChangePostValue( edtSetCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ",", ""))) ;
            // The saved Z copies are written under names suffixed with the row index
            // sGXsfl_49_idx, so each row keeps its own copy for the next post.
            ChangePostValue( "ZT_Z727ResNroSeq_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z727ResNroSeq), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z723ResDatSoli_"+sGXsfl_49_idx, context.localUtil.DToC( Z723ResDatSoli, 0, "/")) ;
            ChangePostValue( "ZT_Z1012ResIndOrig_"+sGXsfl_49_idx, StringUtil.RTrim( Z1012ResIndOrig)) ;
            ChangePostValue( "ZT_Z729ResNroVolu_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z729ResNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z725ResIndAvis_"+sGXsfl_49_idx, StringUtil.RTrim( Z725ResIndAvis)) ;
            ChangePostValue( "ZT_Z726ResIndCanc_"+sGXsfl_49_idx, StringUtil.RTrim( Z726ResIndCanc)) ;
            ChangePostValue( "ZT_Z724ResDatVali_"+sGXsfl_49_idx, context.localUtil.DToC( Z724ResDatVali, 0, "/")) ;
            ChangePostValue( "ZT_Z728ResNroTomo_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z728ResNroTomo), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z721ResCampo1L_"+sGXsfl_49_idx, StringUtil.RTrim( Z721ResCampo1L)) ;
            ChangePostValue( "ZT_Z722ResCodUnid_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z722ResCodUnid), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z787UsbCod_"+sGXsfl_49_idx, StringUtil.RTrim( Z787UsbCod)) ;
            // The T-prefixed input stores O787UsbCod rather than the Z copy.
            ChangePostValue( "T787UsbCod_"+sGXsfl_49_idx, StringUtil.RTrim( O787UsbCod)) ;
            // The three row flags are posted back so the next request knows each row's existing,
            // deleted and modified state.
            ChangePostValue( "nRcdDeleted_16_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_16), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_16_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_16), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_16_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_16), 4, 0, ",", ""))) ;
            // Enabled states are written only for modified rows, and they use "." as separator
            // unlike the values above.
            if ( nIsMod_16 != 0 )
            {
               ChangePostValue( "RESNROSEQ_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResNroSeq_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RESNROVOLU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResNroVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RESDSCESPE_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResDscEspe_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RESINDORIG_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbResIndOrig.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RESDATSOLI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResDatSoli_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RESDATVALI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtResDatVali_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RESINDAVIS_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbResIndAvis.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RESINDCANC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbResIndCanc.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "USBCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "USBNOM_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNom_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SETCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSetCod_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption3M0( )
      {
      }

      /// <summary>
      /// Start routine. It gets the user code for the "DIR0020" right, sets the origin and
      /// entity-type literals, and reads the station IP. It then asks pmap080 for the documents
      /// grouped with A258DocNro and prepares the message naming the grouping document.
      /// </summary>
      protected void E113M2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute( "DIR0020", out  AV9UsuCodCorr) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
         AV15Origem = "CO";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15Origem", AV15Origem);
         AV23HstTipEntidade = "D";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
         GXt_char15 = AV24IpStation;
         new pgsp071(context ).execute( out  GXt_char15) ;
         AV24IpStation = GXt_char15;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24IpStation", AV24IpStation);
         // Keeps at most 15 characters of the IP text, starting at position 1, as the station
         // code.
         AV25HstCodEstacao = StringUtil.Substring( AV24IpStation, 1, 15);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
         // pmap080 returns the count of grouped documents and an array of their numbers. The same
         // call is repeated in E123M2.
         new pmap080(context ).execute( A258DocNro, out  AV16QtdDocumentosAgupados, out  AV17Vt2NroDocumento) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16QtdDocumentosAgupados", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16QtdDocumentosAgupados), 4, 0)));
         // Element 0 is taken as the grouping document, whatever the returned count is.
         AV21DocNroAgrupador = AV17Vt2NroDocumento[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21DocNroAgrupador", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21DocNroAgrupador), 6, 0)));
         // With a grouping document of 123, the message ends "documento nr. 123"; the number is
         // trimmed so no padding appears.
         AV22MsgReservaAgrupada = "Reserva não gravada. Informe-a no documento nr. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV21DocNroAgrupador), 6, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22MsgReservaAgrupada", AV22MsgReservaAgrupada);
      }

      /// <summary>
      /// Lists the grouped documents as messages: a header line, then one line per document with
      /// its number and title. AV18i counts from 1, so the array is read at AV18i-1. With a count
      /// of 2 and numbers 10 and 20, the lines are " =&gt; 10: &lt;title&gt;" and " =&gt; 20:
      /// &lt;title&gt;". A count of 0 leaves only the header.
      /// </summary>
      protected void E123M2( )
      {
         /* 'Ver agrupamentos' Routine */
         GX_msglist.addItem("Lista de documentos para agrupamento das reservas:");
         new pmap080(context ).execute( A258DocNro, out  AV16QtdDocumentosAgupados, out  AV17Vt2NroDocumento) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16QtdDocumentosAgupados", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16QtdDocumentosAgupados), 4, 0)));
         AV18i = 1;
         while ( AV18i <= AV16QtdDocumentosAgupados )
         {
            AV19DocNro = AV17Vt2NroDocumento[AV18i-1];
            // garnorex053 takes both arguments by ref and fills in the title. AV19DocNro is set from
            // the array on every pass, so any change it makes does not carry over
            new garnorex053(context ).execute( ref  AV19DocNro, ref  AV20DocDscTitulo) ;
            Gx_msg = " => " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19DocNro), 6, 0)) + ": " + StringUtil.Trim( AV20DocDscTitulo);
            GX_msglist.addItem(Gx_msg);
            AV18i = (int)(AV18i+1);
         }
      }

      /// <summary>
      /// Redirects to talvinor053 with the document number and the mode word separated by a comma,
      /// for example "talvinor053.aspx?42,VALIDADE". RTrim does not change the literal.
      /// </summary>
      protected void E133M2( )
      {
         /* 'Envia e-mail validade' Routine */
         context.wjLoc = formatLink("talvinor053.aspx") + "?" + UrlEncode("" +A258DocNro) + "," + UrlEncode(StringUtil.RTrim("VALIDADE"));
      }

      /// <summary>
      /// Returns to timt051, passing the same document number as the only parameter.
      /// </summary>
      protected void E143M2( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode("" +A258DocNro);
      }

      /// <summary>
      /// Same target as E133M2 but with "CHEGADA#". URL encoding turns the "#" into "%23", so it
      /// reaches the server as part of the parameter instead of becoming a fragment.
      /// </summary>
      protected void E153M2( )
      {
         /* 'Envia e-mail chegada' Routine */
         context.wjLoc = formatLink("talvinor053.aspx") + "?" + UrlEncode("" +A258DocNro) + "," + UrlEncode(StringUtil.RTrim("CHEGADA#"));
      }

      /// <summary>
      /// Reloads this same page for the current document. No toolbar button in wb_table1_3_3M5
      /// raises this event.
      /// </summary>
      protected void E163M2( )
      {
         /* 'Get Pensa-b' Routine */
         context.wjLoc = formatLink("timt025.aspx") + "?" + UrlEncode("" +A258DocNro);
      }

      /// <summary>
      /// Fills the saved Z copies of the header fields. For GX_JID 25 or 0 outside insert mode,
      /// they come from the first row of the T003M6 cursor buffers, the stored values. In insert
      /// mode, they come from the current fields, since nothing is stored yet. GX_JID -25 copies
      /// every current field, including the key and A871TidIndModo.
      /// </summary>
      protected void ZM3M5( short GX_JID )
      {
         if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z242DocDesL1Ti = T003M6_A242DocDesL1Ti[0];
               Z863TidCod = T003M6_A863TidCod[0];
            }
            else
            {
               Z242DocDesL1Ti = A242DocDesL1Ti;
               Z863TidCod = A863TidCod;
            }
         }
         if ( GX_JID == -25 )
         {
            Z258DocNro = A258DocNro;
            Z242DocDesL1Ti = A242DocDesL1Ti;
            Z863TidCod = A863TidCod;
            Z871TidIndModo = A871TidIndModo;
         }
      }

   }

}
