/*
 * Runs the publishers page of pet002. It writes the page head, the form and its hidden round-trip
 * state with an integrity hash, and applies the record rules when a publisher is updated or
 * deleted. SendCloseFormHiddens sends back the values as read (Z) and the names before editing
 * (O). On the post, Update4P143 compares the O names to decide whether pmap009 runs. Update and
 * delete check, write and then hand over to EndLevel4P143, which commits or rolls back according
 * to AnyError, the flag that each step sets on failure. The scan methods walk publisher numbers
 * one row at a time through cursor 11.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of tmit006 (publishers, pet002) that its kept pieces call and none of them holds: the master
   /// page field and the steps it runs (start, events, head, form open and close with the hidden state and its
   /// hash), the rules (the unaccented name, the next number, the duplicate-name check of garnorex122, the
   /// history of an update), update, delete with its reference checks, the end of a level and the scan of the
   /// publishers, written as tmit007 (the same generation, framed by the same master page) has them.
   /// </summary>
   public partial class tmit006 : GXDataArea
   {
      /// <summary>
      /// Master page whose styles RenderHtmlOpenForm writes into the head, after this page's own
      /// styles; it must be assigned before that method runs.
      /// </summary>
      private GXMasterPage MasterPageObj ;

      /// <summary>
      /// Runs the startup, then returns 1 for an ajax call and 0 otherwise, keeping the same value
      /// in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The publisher number is written with no leading spaces in a width of 5 digits, so
         // number 42 yields "tmit006.aspx" followed by "?42".
         return formatLink("tmit006.aspx")+"?"+UrlEncode(StringUtil.LTrimStr(A43EdiNro,5,0)) ;
      }

      public override String GetPgmname( )
      {
         return "TMit006" ;
      }

      public override String GetPgmdesc( )
      {
         return "Editoras" ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when a dynamic URL is set, so that relative links on the
         // page resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
         }
         // This page's styles come first and the master page's follow, so on equal selectors the
         // master page's rules come later in the head.
         define_styles( ) ;
         MasterPageObj.master_styles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20244171316287", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // data-HasEnter is "true", which matches HasEnterEvent returning true; Skiponenter is
         // "false".
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" ;
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" "+ "style='" + bodyStyle + "'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts to the same address GetSelfLink builds, so the publisher number rides
         // along with every post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"form-horizontal Form\""+" data-gx-class=\"form-horizontal Form\" novalidate "+" action=\""+formatLink("tmit006.aspx") +"?"+UrlEncode(StringUtil.LTrimStr(A43EdiNro,5,0))+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, Form.Internalname, "Class", "form-horizontal Form", true);
         // Records whether script output was on when the form was opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class is "gx-ct-body" plus the form class with "-fx" appended; a blank Form.Class
         // falls back to "form-horizontal Form", which gives "gx-ct-body form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden record state and its hash are written first, then focus, key, token,
         // component objects, commands and state, all before the form closes and the scripts are
         // included.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>The unaccented name is the only read-only attribute that travels hidden; its hash is checked on the post.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash key comes from the session cookie decrypted with the server key, so the hash
         // written below depends on this session's key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // A fixed salt entry goes into the hashed set together with the unaccented name; the
         // server can only reproduce the hash from the same pair of values.
         forbiddenHiddens.Add("hshsalt", "hshTMit006");
         // The name is formatted and right-trimmed before it is hashed; the plain EDINOMSEMA
         // hidden field gets the same right-trimmed value.
         forbiddenHiddens.Add("EdiNomSemA", StringUtil.RTrim( context.localUtil.Format( A265EdiNomSemA, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The values that went into the hash are logged at info level as JSON.
         GXUtil.WriteLogInfo("tmit006:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>The hidden state the post reads back (standaloneStartupServer): the Z values as read, the O names, the mode and variables.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The integrity hash is written ahead of all the other hidden fields.
         send_integrity_footer_hashes( ) ;
         // Z values are the record as last read. The number is written with no thousands separator
         // and no leading spaces, so 1234 gives "1234".
         GxWebStd.gx_hidden_field( context, "Z43EdiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43EdiNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z265EdiNomSemA", StringUtil.RTrim( Z265EdiNomSemA));
         GxWebStd.gx_hidden_field( context, "Z560EdiNomCida", StringUtil.RTrim( Z560EdiNomCida));
         GxWebStd.gx_hidden_field( context, "Z555EdiDesEnde", StringUtil.RTrim( Z555EdiDesEnde));
         GxWebStd.gx_hidden_field( context, "Z559EdiNomBair", StringUtil.RTrim( Z559EdiNomBair));
         GxWebStd.gx_hidden_field( context, "Z553EdiCodUF", StringUtil.RTrim( Z553EdiCodUF));
         GxWebStd.gx_hidden_field( context, "Z558EdiNomAbre", StringUtil.RTrim( Z558EdiNomAbre));
         GxWebStd.gx_hidden_field( context, "Z561EdiNomComp", StringUtil.RTrim( Z561EdiNomComp));
         GxWebStd.gx_hidden_field( context, "Z563EdiNroCEP", StringUtil.RTrim( Z563EdiNroCEP));
         GxWebStd.gx_hidden_field( context, "Z564EdiNroFone", StringUtil.RTrim( Z564EdiNroFone));
         GxWebStd.gx_hidden_field( context, "Z557EdiNom1Con", StringUtil.RTrim( Z557EdiNom1Con));
         GxWebStd.gx_hidden_field( context, "Z562EdiNro1Fon", StringUtil.RTrim( Z562EdiNro1Fon));
         GxWebStd.gx_hidden_field( context, "Z552EdiCodEMai", StringUtil.RTrim( Z552EdiCodEMai));
         GxWebStd.gx_hidden_field( context, "Z556EdiDesUrl", StringUtil.RTrim( Z556EdiDesUrl));
         // The date of the last change is written with date format 0 and "/" as the separator.
         GxWebStd.gx_hidden_field( context, "Z554EdiDatAtua", context.localUtil.DToC( Z554EdiDatAtua, 0, "/"));
         // O values hold the full and short names as they were before editing; Update4P143
         // compares the current names with them to decide whether pmap009 runs.
         GxWebStd.gx_hidden_field( context, "O561EdiNomComp", StringUtil.RTrim( O561EdiNomComp));
         GxWebStd.gx_hidden_field( context, "O558EdiNomAbre", StringUtil.RTrim( O558EdiNomAbre));
         // Both flags are written as plain integers in a width of 4.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode goes out twice, as "Mode" and as "vMODE", with the same value.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vEVTCODORIGEM", StringUtil.RTrim( AV29EvtCodOrigem));
         GxWebStd.gx_hidden_field( context, "vEVTTIPORIGEM", StringUtil.RTrim( AV28EvtTipOrigem));
         GxWebStd.gx_hidden_field( context, "vSCDCODENTIDADE", StringUtil.RTrim( AV31ScdCodEntidade));
         GxWebStd.gx_hidden_field( context, "EDINOMSEMA", StringUtil.RTrim( A265EdiNomSemA));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         // Gx_BScreen is sent as a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // The duplicate flag and message of the last name check travel with the page.
         GxWebStd.gx_hidden_field( context, "vINDEDIDUPL", StringUtil.RTrim( AV7IndEdiDupl));
         GxWebStd.gx_hidden_field( context, "vMSGEDITORA", StringUtil.RTrim( AV17MsgEditora));
         GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV15HstTipEntidade));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV8UsuCodCorr));
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 on fourteen edit controls, each both in its field and as a client
      /// property, so that the page shows all of them read-only.
      /// </summary>
      protected void DisableAttributes4P143( )
      {
         edtEdiNro_Enabled = 0;
         AssignProp("", false, edtEdiNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNro_Enabled), 5, 0), true);
         edtEdiNomAbre_Enabled = 0;
         AssignProp("", false, edtEdiNomAbre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNomAbre_Enabled), 5, 0), true);
         edtEdiNomComp_Enabled = 0;
         AssignProp("", false, edtEdiNomComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNomComp_Enabled), 5, 0), true);
         edtEdiNroCEP_Enabled = 0;
         AssignProp("", false, edtEdiNroCEP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNroCEP_Enabled), 5, 0), true);
         edtEdiNroFone_Enabled = 0;
         AssignProp("", false, edtEdiNroFone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNroFone_Enabled), 5, 0), true);
         edtEdiNom1Con_Enabled = 0;
         AssignProp("", false, edtEdiNom1Con_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNom1Con_Enabled), 5, 0), true);
         edtEdiNro1Fon_Enabled = 0;
         AssignProp("", false, edtEdiNro1Fon_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNro1Fon_Enabled), 5, 0), true);
         edtEdiCodEMai_Enabled = 0;
         AssignProp("", false, edtEdiCodEMai_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiCodEMai_Enabled), 5, 0), true);
         edtEdiDesUrl_Enabled = 0;
         AssignProp("", false, edtEdiDesUrl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiDesUrl_Enabled), 5, 0), true);
         edtEdiDatAtua_Enabled = 0;
         AssignProp("", false, edtEdiDatAtua_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiDatAtua_Enabled), 5, 0), true);
         edtEdiDesEnde_Enabled = 0;
         AssignProp("", false, edtEdiDesEnde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiDesEnde_Enabled), 5, 0), true);
         edtEdiNomBair_Enabled = 0;
         AssignProp("", false, edtEdiNomBair_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNomBair_Enabled), 5, 0), true);
         edtEdiNomCida_Enabled = 0;
         AssignProp("", false, edtEdiNomCida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiNomCida_Enabled), 5, 0), true);
         edtEdiCodUF_Enabled = 0;
         AssignProp("", false, edtEdiCodUF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdiCodUF_Enabled), 5, 0), true);
      }

      /// <summary>The unaccented name follows the full name (garnorex016, 55 characters, as GX1ASAEDINOMSEMA4P143 answers it).</summary>
      protected void BeforeValidate4P143( )
      {
         /* Before Validate Rules */
         GXt_char3 = A265EdiNomSemA;
         // The result comes back in GXt_char3 and only then replaces A265EdiNomSemA. The following
         // line also pushes it to the client.
         new garnorex016(context ).execute(  A561EdiNomComp,  55, out  GXt_char3) ;
         A265EdiNomSemA = GXt_char3;
         AssignAttri("", false, "A265EdiNomSemA", A265EdiNomSemA);
      }

      /// <summary>
      /// A new publisher without a number takes the next one (ppep016); on insert and update the unaccented
      /// name must belong to no other publisher (garnorex122), whose message is the error.
      /// </summary>
      protected void AfterConfirm4P143( )
      {
         /* After Confirm Rules */
         if ( IsIns( ) && ( 0 == A43EdiNro ) )
         {
            // ppep016 fills the number by reference. Marking it not null lets the write and the
            // later lookups bind it, so a new publisher entered with 0 gets a real number before
            // the duplicate check.
            new ppep016(context ).execute( ref  A43EdiNro) ;
            n43EdiNro = false;
            AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
         }
         if ( IsIns( ) || IsUpd( ) )
         {
            // The name and the number both go in by reference. The answer comes back in
            // AV7IndEdiDupl and AV17MsgEditora, and both are also sent back as hidden fields.
            new garnorex122(context ).execute( ref  A265EdiNomSemA, ref  A43EdiNro, out  AV7IndEdiDupl, out  AV17MsgEditora) ;
            // Only the exact flag "S" counts as a duplicate; any other value lets the record
            // through.
            if ( StringUtil.StrCmp(AV7IndEdiDupl, "S") == 0 )
            {
               // The error is attached to the full-name field, because the unaccented name is
               // derived from it.
               GX_msglist.addItem(AV17MsgEditora, 1, "EDINOMCOMP");
               AnyError = 1;
            }
         }
      }

      protected void BeforeInsert4P143( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// Runs, in order, the derived name, the extended checks, the concurrency check, the confirm
      /// rules, the write through cursor 7 and the after-update rules. Each stage runs only if
      /// AnyError is still 0.
      /// </summary>
      protected void Update4P143( )
      {
         BeforeValidate4P143( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4P143( ) ;
         }
         if ( AnyError == 0 )
         {
            // The concurrency check runs only once the extended checks have passed, and the
            // confirm rules run only if it passes too.
            CheckOptimisticConcurrency4P143( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4P143( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T004P9 */
                  pr_default.execute(7, new Object[] {A265EdiNomSemA, A560EdiNomCida, A555EdiDesEnde, A559EdiNomBair, A553EdiCodUF, A558EdiNomAbre, A561EdiNomComp, A563EdiNroCEP, A564EdiNroFone, A557EdiNom1Con, A562EdiNro1Fon, A552EdiCodEMai, A556EdiDesUrl, A554EdiDatAtua, n43EdiNro, A43EdiNro});
                  // The status is read after the cursor is closed. Status 103 produces the lock
                  // message and sets AnyError, which skips the after-update rules.
                  pr_default.close(7);
                  // The table is marked as updated in the cache right after the write, before the
                  // lock status is looked at.
                  dsDefault.SmartCacheProvider.SetUpdated("pet002");
                  if ( (pr_default.getStatus(7) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"pet002"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     /* Start of After( update) rules */
                     if ( ( StringUtil.StrCmp(A561EdiNomComp, O561EdiNomComp) != 0 ) || ( StringUtil.StrCmp(A558EdiNomAbre, O558EdiNomAbre) != 0 ) )
                     {
                        // pmap009 runs only when the full or the short name differs from its O
                        // value. For example, changing the short name from "ABC" to "ABD" triggers
                        // it with the entity code "ED", passed by reference through GXt_char3.
                        GXt_char3 = "ED";
                        new pmap009(context ).execute( ref  GXt_char3, ref  A43EdiNro) ;
                     }
                     // A history entry with "UPD" is written on each successful update, whether or
                     // not the names changed.
                     new gravalog(context ).execute(  AV15HstTipEntidade,  "",  A43EdiNro,  AV8UsuCodCorr,  "UPD",  "Atualização manual") ;
                     /* End of After( update) rules */
                     getByPrimaryKey( ) ;
                     // The success message follows the re-read of the record by its key.
                     GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                     ResetCaption4P0( ) ;
                  }
               }
            }
            // Once the extended checks pass, EndLevel4P143 runs and commits or rolls back
            // according to AnyError.
            EndLevel4P143( ) ;
         }
         // The extended-check cursors are closed on every path, including when validation failed.
         CloseExtendedTableCursors4P143( ) ;
      }

      /// <summary>A publisher named by a purchase suggestion (aqt001) or a document (T0035) is not deleted.</summary>
      protected void delete( )
      {
         // The mode is forced to DLT before the rules run, so that mode checks see a delete.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate4P143( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4P143( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T004P11 */
            pr_default.execute(9, new Object[] {n43EdiNro, A43EdiNro});
            // Any row found (status other than 101) in either reference check blocks the delete.
            // Both checks run, so both messages can appear together.
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Sugestão"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            /* Using cursor T004P12 */
            pr_default.execute(10, new Object[] {n43EdiNro, A43EdiNro});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
            if ( AnyError == 0 )
            {
               /* Using cursor T004P10 */
               pr_default.execute(8, new Object[] {n43EdiNro, A43EdiNro});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("pet002");
               // After the row is removed, the page moves on to the next publisher: if there is
               // none, the form is cleared for insert; otherwise the next one is loaded in update
               // mode.
               move_next( ) ;
               if ( RcdFound143 == 0 )
               {
                  InitAll4P143( ) ;
                  Gx_mode = "INS";
               }
               else
               {
                  getByPrimaryKey( ) ;
                  Gx_mode = "UPD";
               }
               AssignAttri("", false, "Gx_mode", Gx_mode);
               GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
               ResetCaption4P0( ) ;
            }
         }
         // EndLevel4P143 runs in DLT mode, and afterwards the mode chosen above comes back: INS or
         // UPD on success, or DLT again when the delete failed.
         sMode143 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4P143( ) ;
         Gx_mode = sMode143;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>Commits what the level wrote when no step failed, else rolls it back.</summary>
      protected void EndLevel4P143( )
      {
         if ( ! IsIns( ) )
         {
            // Cursor 0 is closed only outside insert mode.
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("tmit006",pr_default);
            // trnEnded is set only when the work is committed.
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("tmit006",pr_default);
         }
         // IsModified is reset whether the work was committed or rolled back.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure, the pending redirect location and user return are cleared, so the page
            // stays where it is.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 from the current number and leaves it open for ScanNext4P143. ScanEnd4P143
      /// must close it.
      /// </summary>
      public void ScanStart4P143( )
      {
         /* Using cursor T004P13 */
         pr_default.execute(11, new Object[] {n43EdiNro, A43EdiNro});
         // RcdFound143 reports whether a row was read. On no row (status 101), A43EdiNro keeps its
         // old value.
         RcdFound143 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound143 = 1;
            A43EdiNro = T004P13_A43EdiNro[0];
            n43EdiNro = false;
         }
      }

      protected void ScanNext4P143( )
      {
         // Reads the next row of the same cursor. At the end RcdFound143 becomes 0 and the number
         // is left unchanged.
         pr_default.readNext(11);
         RcdFound143 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound143 = 1;
            A43EdiNro = T004P13_A43EdiNro[0];
            n43EdiNro = false;
         }
      }

      protected void ScanEnd4P143( )
      {
         pr_default.close(11);
      }
   }
}
