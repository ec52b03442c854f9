/*
 * Renders a survey answer page. On start it reads the current reader and the survey record for
 * AV19ParmNroEnquete, fills the heading captions and decides whether saving is allowed; if it is
 * not, the save button is disabled. A refresh rebuilds the question grid (29). Each question row
 * is loaded from a second cursor and holds a nested answer grid (49), whose control names carry
 * the question row's index as a suffix. Posted question rows are checked against a hash of their
 * hidden values, keyed from the session cookie. STRUP4I0 runs the formulas before the start event,
 * so the date checks always see today's date.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.XML;
   using System.Web.SessionState;
   public partial class quariren103 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Sends answer-grid rows from the current nGXsfl_49_idx up to the posted count nRC_GXsfl_49.
      /// Each row is followed by its security row. The grid container is then written as the JSON
      /// response.
      /// </summary>
      protected void gxnrGridrespostas_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_495( ) ;
         while ( nGXsfl_49_idx <= nRC_GXsfl_49 )
         {
            sendrow_495( ) ;
            sendsecurityrow_495( ) ;
            // When the grid is flagged as its last page and the next index would pass the
            // records-per-page value, the index goes back to 1; otherwise it steps by one.
            nGXsfl_49_idx = ((subGridrespostas_Islastpage==1)&&(nGXsfl_49_idx+1>subGridrespostas_fnc_Recordsperpage( )) ? 1 : nGXsfl_49_idx+1);
            // The suffix is the inner index padded to four digits, followed by the question row
            // suffix. For example, answer 3 under question row 12 gives "0003" + "0012" =
            // "00030012", so answers in different question rows get distinct control names.
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0") + sGXsfl_29_idx;
            SubsflControlProps_495( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridrespostasContainer)) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         // Dynamic loads and start formulas are rerun only for Ajax requests; a full page request
         // skips them here.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Runs the question-grid reload between the header and footer hash steps; footer hashes are
      /// sent only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF4I2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         // Puts today's date into Gx_date, which the period checks in E124I2 compare against, and
         // makes the three question-grid fields read-only.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         cmbavGrd1tipapresentacao.Enabled = 0;
         edtavGrd1nropergunta_Enabled = 0;
         edtavGrd1dscpergunta_Enabled = 0;
      }

      protected void RF4I2( )
      {
         /* Grid Control */
         if ( isAjaxCallMode( ) )
         {
            // On an Ajax call the old rows are removed first, so the reload replaces them instead
            // of appending to them.
            GridperguntasContainer.ClearRows();
         }
         wbStart = 29;
         nGXsfl_29_idx = 1;
         // With index 1 the suffix is "0001".
         sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
         SubsflControlProps_292( ) ;
         bGXsfl_29_Refreshing = true;
         GridperguntasContainer.AddObjectProperty("GridName", "Gridperguntas");
         GridperguntasContainer.AddObjectProperty("CmpContext", "");
         GridperguntasContainer.AddObjectProperty("InMasterPage", "false");
         GridperguntasContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
         GridperguntasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridperguntasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GridperguntasContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GridperguntasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridperguntasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridperguntasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridperguntas_Backcolorstyle), 1, 0, ".", "")));
         GridperguntasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridperguntas_Borderwidth), 4, 0, ".", "")));
         GridperguntasContainer.PageSize = subGridperguntas_fnc_Recordsperpage( );
         if ( subGridrespostas_Islastpage != 0 )
         {
            // On the last page the first record is the record count minus the page size. With both
            // functions returning -1 here, this gives -1 - (-1) = 0.
            GRIDRESPOSTAS_nFirstRecordOnPage = (long)(subGridrespostas_fnc_Recordcount( )-subGridrespostas_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDRESPOSTAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESPOSTAS_nFirstRecordOnPage), 15, 0, ".", "")));
            GridrespostasContainer.AddObjectProperty("GRIDRESPOSTAS_nFirstRecordOnPage", GRIDRESPOSTAS_nFirstRecordOnPage);
         }
         // The flag is set only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are loaded only if no redirect is pending (for example the one that E124I2 issues
         // to quariren005) and the user return flag is not 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_292( ) ;
            // E134I2 sends one row per question; the grid is then closed at 29 and rendered by
            // WB4I0.
            E134I2 ();
            wbEnd = 29;
            WB4I0( ) ;
         }
         bGXsfl_29_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes4I2( )
      {
      }

      /// <summary>
      /// Rebuilds the hash input for one posted question row and checks it against the posted field
      /// hsh_29_&lt;row&gt;, using the key decrypted from the session cookie. The salt holds the
      /// row index and page name, so a hash from one row does not match another. On a mismatch it
      /// logs the values, answers 403 and sets GxWebError.
      /// </summary>
      protected void CheckSecurityRow4I29( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_29_"+sGXChecksfl_idx+"QuariRen103");
         forbiddenHiddens.Add("Grd1TipApresentacao", StringUtil.RTrim( context.localUtil.Format( AV8Grd1TipApresentacao, "")));
         forbiddenHiddens.Add("Grd1NroPergunta", context.localUtil.Format( (decimal)(AV7Grd1NroPergunta), "ZZ9"));
         hsh = cgiGet( "hsh_29_"+sGXChecksfl_idx);
         // The string compared must be built from the same values, in the same order, as when the
         // row was sent; a different format for either field fails the check.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("quariren103:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString() ;
            context.HttpContext.Response.StatusCode = 403 ;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            // Returning here stops further processing of this row after the 403 body is written.
            return  ;
         }
      }

      /// <summary>
      /// Works like RF4I2, but for the answer grid nested in the current question row: its indexes
      /// and hidden fields take the question row suffix.
      /// </summary>
      protected void RF4I5( )
      {
         /* Grid Control */
         if ( isAjaxCallMode( ) )
         {
            GridrespostasContainer.ClearRows();
         }
         wbStart = 49;
         nGXsfl_49_idx = 1;
         // For answer 1 in question row 3 this is "0001" + "0003".
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0") + sGXsfl_29_idx;
         SubsflControlProps_495( ) ;
         bGXsfl_49_Refreshing = true;
         GridrespostasContainer.AddObjectProperty("GridName", "Gridrespostas");
         GridrespostasContainer.AddObjectProperty("CmpContext", "");
         GridrespostasContainer.AddObjectProperty("InMasterPage", "false");
         GridrespostasContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
         GridrespostasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridrespostasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GridrespostasContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GridrespostasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridrespostasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridrespostasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrespostas_Backcolorstyle), 1, 0, ".", "")));
         GridrespostasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridrespostas_Borderwidth), 4, 0, ".", "")));
         GridrespostasContainer.PageSize = subGridrespostas_fnc_Recordsperpage( );
         // For question row "0003" the field is "GRIDRESPOSTAS_nFirstRecordOnPage_0003", so each
         // question row keeps its own first-record value.
         GXCCtl = "GRIDRESPOSTAS_nFirstRecordOnPage_" + sGXsfl_29_idx;
         if ( subGridrespostas_Islastpage != 0 )
         {
            GRIDRESPOSTAS_nFirstRecordOnPage = (long)(subGridrespostas_fnc_Recordcount( )-subGridrespostas_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESPOSTAS_nFirstRecordOnPage), 15, 0, ".", "")));
            GridrespostasContainer.AddObjectProperty("GRIDRESPOSTAS_nFirstRecordOnPage", GRIDRESPOSTAS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_495( ) ;
            // E144I5 loads the answer rows; wbEnd 49 closes the nested grid before rendering.
            E144I5 ();
            wbEnd = 49;
            WB4I0( ) ;
         }
         bGXsfl_49_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes4I5( )
      {
      }

      protected void CheckSecurityRow4I49( string sGXChecksfl_idx )
      {
         // Loads GXKey from the session cookie with the server key, as the question-row check
         // does.
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// This and each of the other paging queries below return -1. RF4I2 and RF4I5 use that value
      /// as the grid PageSize.
      /// </summary>
      protected int subGridperguntas_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridperguntas_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridperguntas_fnc_Recordsperpage( )
      {
         return -1;
      }

      protected int subGridperguntas_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridrespostas_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridrespostas_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridrespostas_fnc_Recordsperpage( )
      {
         return -1;
      }

      protected int subGridrespostas_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         cmbavGrd1tipapresentacao.Enabled = 0;
         edtavGrd1nropergunta_Enabled = 0;
         edtavGrd1dscpergunta_Enabled = 0;
      }

      /// <summary>
      /// Formulas run first so Gx_date is set before E124I2 compares the survey dates.
      /// wbGlbDoneStart is 0 while the start event runs and 1 after it. On a POST the posted
      /// question-row count and the session key are read; other methods run the dynamic loads
      /// instead.
      /// </summary>
      protected void STRUP4I0( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E124I2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Converts the posted question-row count to an int; sendrow loops and checks rely on
            // this count.
            nRC_GXsfl_29 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_29"), ",", "."));
            GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event and stops if a subroutine requested a return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E124I2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Gets the reader code and name by reference and pushes both to the client. Saving starts as
      /// not allowed ("N"). Only the first survey row from cursor 0 is used.
      /// </summary>
      protected void E124I2( )
      {
         /* Start Routine */
         new retornaleitorcorrente(context ).execute( ref  AV27UsbCod, ref  AV28UsbNom) ;
         AssignAttri("", false, "AV27UsbCod", AV27UsbCod);
         AssignAttri("", false, "AV28UsbNom", AV28UsbNom);
         AV16IndEnqueteLiberado = "N";
         /* Using cursor H004I2 */
         pr_default.execute(0, new Object[] {AV19ParmNroEnquete});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A307EqtNroSequ = H004I2_A307EqtNroSequ[0];
            A1155EqtDscTitu = H004I2_A1155EqtDscTitu[0];
            A1178EqtDscApre = H004I2_A1178EqtDscApre[0];
            n1178EqtDscApre = H004I2_n1178EqtDscApre[0];
            A1175EqtTipIden = H004I2_A1175EqtTipIden[0];
            A1158EqtIndStat = H004I2_A1158EqtIndStat[0];
            A1157EqtDatFimP = H004I2_A1157EqtDatFimP[0];
            n1157EqtDatFimP = H004I2_n1157EqtDatFimP[0];
            A1156EqtDatInic = H004I2_A1156EqtDatInic[0];
            // Trimmed survey title and presentation text become the heading and objectives
            // captions.
            lblCabecalhoaplicacao_textblock1_Caption = StringUtil.Trim( A1155EqtDscTitu);
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
            lblObjetivos_Caption = StringUtil.Trim( A1178EqtDscApre);
            AssignProp("", false, lblObjetivos_Internalname, "Caption", lblObjetivos_Caption, true);
            // An identification type of "O" requires a signed-in reader. With a blank AV27UsbCod
            // the page redirects to quariren005 and passes the survey number, and the form is
            // disabled.
            if ( ( StringUtil.StrCmp(A1175EqtTipIden, "O") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV27UsbCod)) )
            {
               CallWebObject( formatLink("quariren005.aspx") + "?" + UrlEncode(StringUtil.RTrim("USUARIO")) + "," + UrlEncode(StringUtil.RTrim("ENQUETE")) + "," + UrlEncode("" +AV19ParmNroEnquete) + "," + UrlEncode("" +0) + "," + UrlEncode("" +0));
               context.wjLocDisableFrm = 1;
            }
            // A status of "2" within the survey period (a survey without an end date has no end)
            // enables saving here; a status of "2" outside the period reaches the date-range
            // messages below.
            if ( ( StringUtil.StrCmp(A1158EqtIndStat, "2") == 0 ) && ( n1157EqtDatFimP || ! ( Gx_date > A1157EqtDatFimP ) ) && ! ( Gx_date < A1156EqtDatInic ) )
            {
               // "S" is the only value that leaves the save button enabled below.
               AV16IndEnqueteLiberado = "S";
            }
            else
            {
               // When saving is not allowed, one message is chosen: status "1" gives under
               // construction; any status other than "2" gives finished or cancelled; status "2"
               // gives past the end or not yet started. For example, status "2" with a start date
               // after today and no end date fails the first test only through the start date and
               // reaches the not-started message.
               if ( StringUtil.StrCmp(A1158EqtIndStat, "1") == 0 )
               {
                  GX_msglist.addItem("Formulário está em construção. Não ocorrerá o salvamento dos dados.");
               }
               else
               {
                  if ( StringUtil.StrCmp(A1158EqtIndStat, "2") != 0 )
                  {
                     GX_msglist.addItem("Enquete está finalizada ou cancelada. Não ocorrerá o salvamento dos dados.");
                  }
                  else
                  {
                     // A null end date (n1157EqtDatFimP) never ends the survey.
                     if ( ! n1157EqtDatFimP && ( Gx_date > A1157EqtDatFimP ) )
                     {
                        GX_msglist.addItem("Enquete passou do período final. Não ocorrerá o salvamento dos dados.");
                     }
                     else
                     {
                        if ( Gx_date < A1156EqtDatInic )
                        {
                           GX_msglist.addItem("Enquete ainda não iniciada. Não ocorrerá o salvamento dos dados.");
                        }
                     }
                  }
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // If the cursor found no survey, the flag is still "N" and the button is disabled as
         // well.
         if ( StringUtil.StrCmp(AV16IndEnqueteLiberado, "N") == 0 )
         {
            bttButtonsalvar_Enabled = 0;
            AssignProp("", false, bttButtonsalvar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButtonsalvar_Enabled), 5, 0), true);
         }
         // These fields are hidden but keep their values; CheckSecurityRow4I29 still uses the
         // presentation type in its hash.
         cmbavGrd1tipapresentacao.Visible = 0;
         cmbavGrd2tippergunta.Visible = 0;
         edtavGrd2nropergunta_Visible = 0;
         edtavGrd2nroresposta_Visible = 0;
      }

      /// <summary>
      /// Reads every question of the survey from cursor 1. Each row's number, description and
      /// presentation type are copied into the grid variables, and one grid row plus its security
      /// row is sent per question.
      /// </summary>
      private void E134I2( )
      {
         /* Load Routine */
         /* Using cursor H004I3 */
         pr_default.execute(1, new Object[] {AV19ParmNroEnquete});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1162EqpIndStat = H004I3_A1162EqpIndStat[0];
            A307EqtNroSequ = H004I3_A307EqtNroSequ[0];
            A1160EqpDscPerg = H004I3_A1160EqpDscPerg[0];
            A1163EqpTipApre = H004I3_A1163EqpTipApre[0];
            A1161EqpDscText = H004I3_A1161EqpDscText[0];
            n1161EqpDscText = H004I3_n1161EqpDscText[0];
            A310EqpNroSequ = H004I3_A310EqpNroSequ[0];
            AV7Grd1NroPergunta = A310EqpNroSequ;
            AV6Grd1DscPergunta = A1160EqpDscPerg;
            AV8Grd1TipApresentacao = A1163EqpTipApre;
            // wbStart -1 is left as it is; any other value is reset to the question grid's 29.
            if ( wbStart != -1 )
            {
               wbStart = 29;
            }
            sendrow_292( ) ;
            sendsecurityrow_292( ) ;
            // Advances the cursor; status 101 ends the loop, and the cursor is then closed.
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

   }

}
