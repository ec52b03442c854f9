/*
 * Handles one request of the loan-settings screen for a unit and reader type. standaloneStartup
 * runs the server setup first, then sets control states, then dispatches the posted event, so the
 * handlers see fields already filled from the post or from the stored record. On a post, the
 * stored originals and hidden values are read back, the overall item limit is range-checked, and a
 * signed hash is verified; a failed check ends the request with 403. Draw then writes the form,
 * whose category grid DrawControls fills row by row through SendRow4C129 and AddRow4C129. AfterTrn
 * resets the mode-dependent state after a transaction, and Gx_mode, AnyError and the grid counters
 * are shared by all these steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of timt087 (loan settings of a unit per reader type and loan category) that its other
   /// pieces call and none holds: the master page field, the start (Start event, reading the post back or
   /// loading the record of the URL's keys), the event dispatch, the drawing of the form with its grid of
   /// category rules, the grid row writer and the reset after a completed transaction.
   /// </summary>
   public partial class timt087 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private GXMasterPage MasterPageObj ;

      protected void standaloneStartup( )
      {
         // Order matters: the server step fills the fields and the mode, enableDisable sets the
         // control states from that mode, and only then does Process run the posted event's
         // handler.
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the Start event (rights and unit access), then on a post reads back the saved originals, the
      /// hidden values and the overall limit and checks the signed hidden values; a first GET loads the
      /// setting of the URL's unit and reader type (insert mode when there is none).
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag is 0 while E124C2, the handler that Process also calls for a posted START,
         // runs and is set to 1 after it.
         context.wbGlbDoneStart = 0;
         E124C2( ) ;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // An error raised by the Start event or by the default properties skips both the
         // read-back of the post and the record load.
         if ( AnyError == 0 )
         {
            // A POST brings back the fields this page wrote into its own response; any other
            // method is treated as a first load.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z16UndCod = (short)(context.localUtil.CToN( cgiGet( "Z16UndCod"), ",", "."));
               // Together with Z16UndCod above, these Z fields hold the originals of the stored
               // setting as the previous response sent them, kept apart from the A fields that
               // carry the user's input.
               Z51TiuCod = cgiGet( "Z51TiuCod");
               Z420CeuQtdMaxI = (short)(context.localUtil.CToN( cgiGet( "Z420CeuQtdMaxI"), ",", "."));
               Z419CeuCampo1L = cgiGet( "Z419CeuCampo1L");
               O420CeuQtdMaxI = (short)(context.localUtil.CToN( cgiGet( "O420CeuQtdMaxI"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode comes back from the post, so the mode the page was drawn in carries over
               // into this request.
               Gx_mode = cgiGet( "Mode");
               // nRC_GXsfl_51 is the number of grid rows the page posted; DrawControls rebuilds
               // that many rows after a failed key-press post.
               nRC_GXsfl_51 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_51"), ",", "."));
               AV11MsgErroPermissao = cgiGet( "vMSGERROPERMISSAO");
               Gx_msg = cgiGet( "vMSG");
               AV12TemErro = cgiGet( "vTEMERRO");
               A419CeuCampo1L = cgiGet( "CEUCAMPO1L");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV7HstAlterouTipo = cgiGet( "vHSTALTEROUTIPO");
               A394CaeIndVesp = cgiGet( "CAEINDVESP");
               A410CecMinSaba = (short)(context.localUtil.CToN( cgiGet( "CECMINSABA"), ",", "."));
               A408CecHorSaba = (short)(context.localUtil.CToN( cgiGet( "CECHORSABA"), ",", "."));
               A407CecCampo1L = cgiGet( "CECCAMPO1L");
               A1126CecInd1 = cgiGet( "CECIND1");
               // A value that is blank after trimming sets the null flag, so a cleared indicator
               // is kept as null rather than as blanks; CedInd2 below follows the same rule.
               n1126CecInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1126CecInd1)) ? true : false);
               A1127CedInd2 = cgiGet( "CEDIND2");
               n1127CedInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1127CedInd2)) ? true : false);
               /* Read variables values. */
               if ( ( context.localUtil.CToN( cgiGet( edtCeuQtdMaxI_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCeuQtdMaxI_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  // The range 0 to 9999 is checked on the decimal before the cast to short, so an
                  // input such as 40000 is reported as a bad number against CEUQTDMAXI and never
                  // reaches the cast.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CEUQTDMAXI");
                  AnyError = 1;
                  GX_FocusControl = edtCeuQtdMaxI_Internalname;
                  wbErr = true;
                  // The zeroed value is what AssignAttri below sends back to the client, and
                  // AnyError set here later makes DrawControls rebuild the posted grid rows when
                  // the post came from a key press.
                  A420CeuQtdMaxI = 0;
               }
               else
               {
                  A420CeuQtdMaxI = (short)(context.localUtil.CToN( cgiGet( edtCeuQtdMaxI_Internalname), ",", "."));
               }
               // Sent in both branches, formatted to 4 digits with no decimals, so the client's
               // field shows the value the server now holds.
               AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The signed set is a fixed salt plus the trimmed CeuCampo1L, and the key comes
               // from the session cookie decrypted with the server key.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTImt087");
               forbiddenHiddens.Add("CeuCampo1L", StringUtil.RTrim( context.localUtil.Format( A419CeuCampo1L, "")));
               hsh = cgiGet( "hsh");
               // If the posted hsh does not match this set under the session key, the request is
               // answered with 403 and ends here, before standaloneNotModal runs and before any
               // event is handled.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("timt087:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  AnyError = 1;
                  return  ;
               }
               // On a post no record is loaded here; the fields keep the posted values.
               standaloneNotModal( ) ;
            }
            else
            {
               // getEqualNoModal sits between the two standalone steps, so the modal step runs
               // with the loaded record (or its absence) already known.
               standaloneNotModal( ) ;
               getEqualNoModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>Sends the posted event ("E" + name + ".") to its handler.</summary>
      protected void Process( )
      {
         // Only a post carries an event; a GET leaves wbHandled untouched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and is cut off the name, e.g. "EENTER."
               // gives the type "E" and the rest "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are skipped entirely and leave wbHandled as it was.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // User events end with a dot: "ENTER." loses it and becomes "ENTER", which
                     // selects btn_enter; a name without the trailing dot matches no branch.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // dynload_actions runs before the Start handler only when START is
                           // posted as an event.
                           dynload_actions( ) ;
                           E124C2( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_get( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Every event whose type is not "M" is marked handled here, even one whose name
                  // matched no branch or whose type is not "E".
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>After a completed transaction the screen's state is set again for its mode.</summary>
      protected new void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // The flag is cleared first so the reset runs once per completed transaction;
            // non-modal then modal is the same order the first load uses.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// Draws the page unless a redirect is pending, setting control states again just before the
      /// controls are written.
      /// </summary>
      protected void Draw( )
      {
         // For Ajax requests output is disabled before anything is drawn.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            enableDisable( ) ;
            DrawControls( ) ;
         }
      }

      /// <summary>
      /// The form: the unit and reader type (the keys, read-only), the overall item limit, the confirm and
      /// delete buttons, and the grid of the rules per loan category (the posted rows after an error, else the
      /// stored ones, then blank rows for new categories).
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<div id=\""+divMaintable_Internalname+"\" class=\"Table\"><h2>"+GxWebStd.Html( Form.Caption)+"</h2><table class=\"Table\">") ;
         DrawField( "Unidade depositária", edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ",", "")), 3, edtUndCod_Enabled);
         DrawField( "Tipo de leitor", edtTiuCod_Internalname, StringUtil.RTrim( A51TiuCod), 10, edtTiuCod_Enabled);
         DrawField( "Qtd. máxima de itens", edtCeuQtdMaxI_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A420CeuQtdMaxI), 4, 0, ",", "")), 4, edtCeuQtdMaxI_Enabled);
         context.WriteHtmlText( "</table>") ;
         // The buttons post "EENTER." and "EDELETE.", which Process reduces to ENTER and DELETE.
         GxWebStd.gx_button_ctrl( context, 1, bttButton2_Internalname, "Confirmar", "", "", "", "BtnEnter", bttButton2_Visible, bttButton2_Enabled, "", 5, bttButton2_Jsonclick, "EENTER.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, 1, bttBotaoeliminar_Internalname, "Eliminar", "", "", "", "BtnDelete", bttBotaoeliminar_Visible, bttBotaoeliminar_Enabled, "", 5, bttBotaoeliminar_Jsonclick, "EDELETE.", "", "", "", "");
         /* Grid1: the rules per loan category */
         context.WriteHtmlText( "<div id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\">") ;
         // The row index starts at 0 on each drawing; SendRow4C129 uses it for the Even/Odd line
         // style.
         nGXsfl_51_idx = 0;
         // After a failed post from a key press the grid is rebuilt from the posted rows, so the
         // user's input is shown again; otherwise, outside insert mode, the stored rules are read.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            standaloneModal4C129( ) ;
            // The mode is saved because a posted row that does not exist (nRcdExists_129 = 0)
            // switches Gx_mode to INS for its own setup; the saved mode is put back after the
            // loop.
            sMode129 = Gx_mode;
            // Runs while nGXsfl_51_idx is below nRC_GXsfl_51, the row count read from the post.
            while ( nGXsfl_51_idx < nRC_GXsfl_51 )
            {
               ReadRow4C129( ) ;
               if ( ( nRcdExists_129 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  Gx_mode = "INS";
                  standaloneModal4C129( ) ;
               }
               SendRow4C129( ) ;
            }
            Gx_mode = sMode129;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            // Rows read from the database go out marked as existing.
            nRcdExists_129 = 1;
            // The scan is advanced by ScanNext4C129 until RcdFound129 is 0, and each found rule is
            // loaded by key and set up before its row is added.
            ScanStart4C129( ) ;
            while ( RcdFound129 != 0 )
            {
               init_level_properties129( ) ;
               getByPrimaryKey4C129( ) ;
               standaloneNotModal4C129( ) ;
               standaloneModal4C129( ) ;
               init_web_controls( ) ;
               AddRow4C129( ) ;
               ScanNext4C129( ) ;
            }
            ScanEnd4C129( ) ;
         }
         // Display and delete modes get no blank rows; every other mode adds empty rows for new
         // categories, drawn in insert mode with the exists, modified and deleted flags at 0 so
         // they post back as new.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 && StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
         {
            sMode129 = Gx_mode;
            Gx_mode = "INS";
            InitAll4C129( ) ;
            init_level_properties129( ) ;
            standaloneNotModal4C129( ) ;
            standaloneModal4C129( ) ;
            nRcdExists_129 = 0;
            nIsMod_129 = 0;
            nRcdDeleted_129 = 0;
            // nBlankRcdUsr129 plus 5: with nBlankRcdUsr129 = 0 five blank rows are drawn, with 2
            // seven.
            nBlankRcdCount129 = (short)(nBlankRcdUsr129+5);
            while ( nBlankRcdCount129 > 0 )
            {
               init_web_controls( ) ;
               AddRow4C129( ) ;
               nBlankRcdCount129 = (short)(nBlankRcdCount129-1);
            }
            // The screen's mode is restored so the insert mode used for the blank rows does not
            // carry into the rest of the request.
            Gx_mode = sMode129;
         }
         context.WriteHtmlText( "</div></div>") ;
      }

      /// <summary>
      /// Writes one label and edit pair as a table row; the caption is HTML-encoded, size is passed
      /// as both size arguments of the edit, and enabled decides whether the edit takes input.
      /// </summary>
      void DrawField( string caption ,
                      string name ,
                      string value ,
                      int size ,
                      int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// One row of the category grid: the category with its name and accumulation flag, the item limit, the
      /// period type and length, the weekday, the latest hour and minute and the suspension days; then the
      /// row's original values and state flags as hidden fields for the next post.
      /// </summary>
      protected void SendRow4C129( )
      {
         // A new row object is built for each call; its columns are added in the grid's column
         // order and the row joins Grid1Container at the end.
         Grid1Row = GXWebRow.GetNew(context) ;
         // With a class such as "Grid", row index 2 gets "GridEven" and index 3 "GridOdd"; with an
         // empty class the lines class from before is kept.
         if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
         {
            subGrid1_Linesclass = subGrid1_Class+(((nGXsfl_51_idx % 2) == 0) ? "Even" : "Odd");
         }
         context.WriteHtmlText( "<div class=\""+subGrid1_Linesclass+"\">") ;
         // Each edit column gets its raw value and a picture-formatted display value, e.g. CaeCod
         // 7 gives "7" under "ZZ9", where Z suppresses leading zeros.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCaeCod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A24CaeCod), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A24CaeCod), "ZZ9")),"","","","","","",edtCaeCod_Jsonclick});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCaeNom_Internalname,StringUtil.RTrim( A190CaeNom),"","","","","","","",edtCaeNom_Jsonclick});
         Grid1Row.AddColumnProperties("combobox", 1, isAjaxCallMode( ), new Object[] {cmbCaeIndAcum,cmbCaeIndAcum_Internalname,StringUtil.RTrim( A1066CaeIndAcum)});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCecQtdMaxI_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A412CecQtdMaxI), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A412CecQtdMaxI), "ZZZ9")),"","","","","","",edtCecQtdMaxI_Jsonclick});
         Grid1Row.AddColumnProperties("combobox", 1, isAjaxCallMode( ), new Object[] {cmbCecTipPraz,cmbCecTipPraz_Internalname,StringUtil.RTrim( A415CecTipPraz)});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCecQtdPraz_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A413CecQtdPraz), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A413CecQtdPraz), "ZZ9")),"","","","","","",edtCecQtdPraz_Jsonclick});
         // The weekday value is formatted with "." as separator instead of ","; with one digit and
         // no decimals both give the same text.
         Grid1Row.AddColumnProperties("combobox", 1, isAjaxCallMode( ), new Object[] {cmbCecNroDiaS,cmbCecNroDiaS_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1125CecNroDiaS), 1, 0, ".", ""))});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCecHorSema_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A409CecHorSema), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A409CecHorSema), "Z9")),"","","","","","",edtCecHorSema_Jsonclick});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCecMinSema_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A411CecMinSema), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A411CecMinSema), "Z9")),"","","","","","",edtCecMinSema_Jsonclick});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCecQtdSusp_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A414CecQtdSusp), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A414CecQtdSusp), "ZZZ9")),"","","","","","",edtCecQtdSusp_Jsonclick});
         context.WriteHtmlText( "</div>") ;
         // The hashes and hidden fields written before the call with null are sent while Grid1Row
         // is set as the current grid row.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         send_integrity_lvl_hashes4C129( ) ;
         // The originals of every rule column, including those the grid does not show, go out
         // under names with the row index appended, so the next post can compare each row with
         // what it was.
         GxWebStd.gx_hidden_field( context, "Z24CaeCod_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z415CecTipPraz_"+sGXsfl_51_idx, StringUtil.RTrim( Z415CecTipPraz));
         GxWebStd.gx_hidden_field( context, "Z409CecHorSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z409CecHorSema), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1125CecNroDiaS_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1125CecNroDiaS), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z413CecQtdPraz_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z413CecQtdPraz), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z412CecQtdMaxI_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z412CecQtdMaxI), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z414CecQtdSusp_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z414CecQtdSusp), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z411CecMinSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z411CecMinSema), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z410CecMinSaba_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z410CecMinSaba), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z408CecHorSaba_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z408CecHorSaba), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z407CecCampo1L_"+sGXsfl_51_idx, StringUtil.RTrim( Z407CecCampo1L));
         GxWebStd.gx_hidden_field( context, "Z1126CecInd1_"+sGXsfl_51_idx, StringUtil.RTrim( Z1126CecInd1));
         GxWebStd.gx_hidden_field( context, "Z1127CedInd2_"+sGXsfl_51_idx, StringUtil.RTrim( Z1127CedInd2));
         // The row's deleted, exists and modified flags travel with it; blank rows drawn by
         // DrawControls carry 0 in all three.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_129_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_129), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_129_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_129), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_129_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_129), 4, 0, ",", "")));
         // Each column's enabled state is sent per row, formatted with "." as separator.
         GxWebStd.gx_hidden_field( context, "CAECOD_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAENOM_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINDACUM_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCaeIndAcum.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CECQTDMAXI_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecQtdMaxI_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CECTIPPRAZ_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCecTipPraz.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CECQTDPRAZ_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecQtdPraz_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CECNRODIAS_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCecNroDiaS.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CECHORSEMA_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecHorSema_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CECMINSEMA_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecMinSema_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CECQTDSUSP_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecQtdSusp_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins Grid1Container only after its hidden data has been written, and
         // sendsecurityrow_51129 follows it.
         Grid1Container.AddRow(Grid1Row);
         sendsecurityrow_51129( ) ;
      }
   }
}
