/*
 * Runs a web page that edits one row of integration settings, keyed by a short integration type. A
 * request builds the page controls once, then INITENV and INITTRN run before the master page,
 * because INITTRN takes the key from the first address parameter and sets the session key. The
 * master page then renders this page's parts. Closing the form writes the values as read (Z), the
 * O values, the mode and a salted hash over three fields. Delete, the scan and the end of a save
 * share pr_default cursors and the AnyError, RcdFound121 and Gx_mode fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of timt092 (the settings of one integration with an outside server, IntegracaoKohaErp, keyed by
   /// its integration type) that its pieces call and none holds: the fields, the constructors, the request cycle
   /// (webExecute framed by the master page zenretia003, INITTRN reading the type from the address, INITENV), the
   /// page's parts for the master page (headers, open and close of the form with its saved values and hash, the
   /// body, the events), the end of a save (commit or rollback), the delete of the type's settings, the scan over
   /// the types, and the form (DrawControls) with the buttons whose events the dispatch names. The hooks before
   /// validating, confirming, inserting and updating hold no rule: no file says one.
   /// </summary>
   public partial class timt092 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is requested directly. It makes its own context, loads every data store
      /// into it, takes "Default" and marks itself main. INITTRN sets the theme again on each
      /// request.
      /// </summary>
      public timt092( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Used when another object runs this page inside its own context. The "Default" store must
      /// already be in that context, because data stores are not loaded here. IsMain stays false.
      /// </summary>
      public timt092( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Builds the two radio groups and four combo boxes. webExecute calls this only while
      /// initialized is zero, and always before initialize(), so the controls exist before their
      /// items or values are set.
      /// </summary>
      protected override void createObjects( )
      {
         radIaeIndProt = new GXRadio();
         radIaeIndRequ = new GXRadio();
         cmbIaeTipMeto = new GXCombobox();
         cmbIaeInd1Liv = new GXCombobox();
         cmbIaeInd3Liv = new GXCombobox();
         cmbavScrindpermitebaixabiblioteca = new GXCombobox();
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITENV goes first and returns at once when a web error is already set. INITTRN must
         // follow it, because each GetNextPar call takes the next address parameter in turn.
         INITENV( ) ;
         INITTRN( ) ;
         // The master page is built only with no web error and outside ajax call mode. A "dyncall"
         // request, which INITTRN switches into call mode, skips straight to cleanup().
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context built from this context's handle, data stores and
            // HTTP context, so both objects work on the same request.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master page's data area, so the master page's own
            // webExecute can ask it for headers, form open and close, body and events.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an ajax request is answered with the JSON response. If a
            // redirect is pending instead, the headers are written, the client is sent to wjLoc
            // and the queued ajax commands are dispatched.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // This branch is already inside an ajax request, so output is switched off
                  // before the headers and redirect are written.
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path, including a web error or an ajax call that skipped the master page.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>The first parameter is the integration type (or "viewer" before it); ajax calls answer at once.</summary>
      protected void INITTRN( )
      {
         // Property defaults are restored before any parameter is read, so values from earlier
         // requests do not leak into this one.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // A "dyncall" first parameter hands the next parameter to dyncall and returns. The key
         // parse, the cookie check and the control setup below are all skipped.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // For an ajax event the real first parameter comes after the marker, so it is read
            // again. The full-ajax marker below does the same, but without setting ajax event
            // mode.
            setAjaxEventMode();
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            gxfirstwebparm = GetNextPar( );
         }
         // entryPointCalled was cleared just above, so this depends on the two ajax modes alone.
         // The literal "viewer" leaves A290IaeTipInte at its current value.
         if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
         {
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // The parameter is parsed with "." as the decimal mark and cast to short. For
               // example, "5" gives 5, and a fractional value loses its fraction in the cast.
               A290IaeTipInte = (short)(NumberUtil.Val( gxfirstwebparm, "."));
               // Sends the key to the client as text of up to 3 digits with leading spaces
               // trimmed, so 5 goes out as "5".
               AssignAttri("", false, "A290IaeTipInte", StringUtil.LTrimStr( (decimal)(A290IaeTipInte), 3, 0));
               // Writes a signed token of the key, formatted with picture ZZ9. The token is tied
               // to that exact formatted value.
               GxWebStd.gx_hidden_field( context, "gxhash_IAETIPINTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A290IaeTipInte), "ZZ9"), context));
            }
         }
         // When the browser has no GX_SESSION_ID cookie, one is created that holds the encryption
         // key encrypted with the server key. GXKey is then decrypted back from the cookie with
         // the same server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Clears the redirect target, the user-return flag, the handled flag and the error flag
         // for this request, so a redirect from an earlier run is not repeated.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         context.SetDefaultTheme("GeneXusX");
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL has text, so relative links resolve against
         // it. An empty value leaves the page address as the base.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Marks the form as having an Enter action that is not skipped, which matches
         // HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "";
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
         // The form posts back to this page with the key as its only query parameter, built the
         // same way as GetSelfLink. For example, key 7 gives the formatted link followed by "?7".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("timt092.aspx") + "?" + UrlEncode(""+A290IaeTipInte)+"\">") ;
         // The three event fields start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The saved (Z and O) values and the hidden values the post reads back, after the form's hash.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The hash comes first, so it is built from the same A values that are written further
         // down.
         send_integrity_footer_hashes( ) ;
         // Numbers are written with NToC using "," as the decimal mark and no group separator,
         // then left-trimmed. For example, a port of 8080 with length 5 becomes "8080", and a key
         // of 12 with length 3 becomes "12".
         GxWebStd.gx_hidden_field( context, "Z290IaeTipInte", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z290IaeTipInte), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1076IaeCampo1L", StringUtil.RTrim( Z1076IaeCampo1L));
         GxWebStd.gx_hidden_field( context, "Z1067IaeNomApli", StringUtil.RTrim( Z1067IaeNomApli));
         GxWebStd.gx_hidden_field( context, "Z1068IaeNomServ", StringUtil.RTrim( Z1068IaeNomServ));
         GxWebStd.gx_hidden_field( context, "Z1069IaeNroPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1069IaeNroPort), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1070IaeValBase", StringUtil.RTrim( Z1070IaeValBase));
         GxWebStd.gx_hidden_field( context, "Z1071IaeIndProt", StringUtil.RTrim( Z1071IaeIndProt));
         GxWebStd.gx_hidden_field( context, "Z1072IaeIndRequ", StringUtil.RTrim( Z1072IaeIndRequ));
         GxWebStd.gx_hidden_field( context, "Z1073IaeCodUsua", StringUtil.RTrim( Z1073IaeCodUsua));
         GxWebStd.gx_hidden_field( context, "Z1074IaeValSenh", StringUtil.RTrim( Z1074IaeValSenh));
         GxWebStd.gx_hidden_field( context, "Z1075IaeTipMeto", StringUtil.RTrim( Z1075IaeTipMeto));
         GxWebStd.gx_hidden_field( context, "Z1077IaeCampo2L", StringUtil.RTrim( Z1077IaeCampo2L));
         GxWebStd.gx_hidden_field( context, "Z1078IaeInd1Liv", StringUtil.RTrim( Z1078IaeInd1Liv));
         GxWebStd.gx_hidden_field( context, "Z1079IaeInd2Liv", StringUtil.RTrim( Z1079IaeInd2Liv));
         GxWebStd.gx_hidden_field( context, "Z1167IaeDscIden", StringUtil.RTrim( Z1167IaeDscIden));
         GxWebStd.gx_hidden_field( context, "Z1168IaeInd3Liv", StringUtil.RTrim( Z1168IaeInd3Liv));
         GxWebStd.gx_hidden_field( context, "Z1169IaeInd4Liv", StringUtil.RTrim( Z1169IaeInd4Liv));
         GxWebStd.gx_hidden_field( context, "Z1289IaeDscEnde", StringUtil.RTrim( Z1289IaeDscEnde));
         // O values are written for every column except IaeCampo1L, IaeInd4Liv and IaeDscEnde.
         // Those three go out later by their current values, and they are the same three fields
         // covered by the hash.
         GxWebStd.gx_hidden_field( context, "O1067IaeNomApli", StringUtil.RTrim( O1067IaeNomApli));
         GxWebStd.gx_hidden_field( context, "O1167IaeDscIden", StringUtil.RTrim( O1167IaeDscIden));
         GxWebStd.gx_hidden_field( context, "O1068IaeNomServ", StringUtil.RTrim( O1068IaeNomServ));
         GxWebStd.gx_hidden_field( context, "O1069IaeNroPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1069IaeNroPort), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1070IaeValBase", StringUtil.RTrim( O1070IaeValBase));
         GxWebStd.gx_hidden_field( context, "O1071IaeIndProt", StringUtil.RTrim( O1071IaeIndProt));
         GxWebStd.gx_hidden_field( context, "O1072IaeIndRequ", StringUtil.RTrim( O1072IaeIndRequ));
         GxWebStd.gx_hidden_field( context, "O1073IaeCodUsua", StringUtil.RTrim( O1073IaeCodUsua));
         GxWebStd.gx_hidden_field( context, "O1074IaeValSenh", StringUtil.RTrim( O1074IaeValSenh));
         GxWebStd.gx_hidden_field( context, "O1075IaeTipMeto", StringUtil.RTrim( O1075IaeTipMeto));
         GxWebStd.gx_hidden_field( context, "O1078IaeInd1Liv", StringUtil.RTrim( O1078IaeInd1Liv));
         GxWebStd.gx_hidden_field( context, "O1079IaeInd2Liv", StringUtil.RTrim( O1079IaeInd2Liv));
         GxWebStd.gx_hidden_field( context, "O1168IaeInd3Liv", StringUtil.RTrim( O1168IaeInd3Liv));
         GxWebStd.gx_hidden_field( context, "O1077IaeCampo2L", StringUtil.RTrim( O1077IaeCampo2L));
         // The confirm flag, the modified flag and the mode go back to the client, so the next
         // post carries the state this render ended in.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Variables are written under a "v" prefix. Booleans go through BoolToStr and Gx_BScreen
         // is written as a single digit.
         GxWebStd.gx_hidden_field( context, "vDESASSUNTO", StringUtil.RTrim( AV7DesAssunto));
         // Current values of the three hashed columns. Sending them unchanged lets the server
         // rebuild the same property set and reach the same hash.
         GxWebStd.gx_hidden_field( context, "IAECAMPO1L", StringUtil.RTrim( A1076IaeCampo1L));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDACESSOLIBERADO", StringUtil.BoolToStr( AV20IndAcessoLiberado));
         GxWebStd.gx_hidden_field( context, "vMSGERROTIPODOCUMENTO", StringUtil.RTrim( AV22MsgErroTipoDocumento));
         GxWebStd.gx_hidden_field( context, "vINDJAEXISTETIPODOCUMENTO", StringUtil.BoolToStr( AV21IndJaExisteTipoDocumento));
         GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV23HstTipEntidade));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV11UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "IAEIND4LIV", StringUtil.RTrim( A1169IaeInd4Liv));
         GxWebStd.gx_hidden_field( context, "IAEDSCENDE", StringUtil.RTrim( A1289IaeDscEnde));
      }

      protected void send_integrity_footer_hashes( )
      {
         // The key is read from the cookie again here rather than taken from INITTRN. This covers
         // a close-form call in a request where INITTRN did not set GXKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // A fresh property set is built on each call from a fixed salt and the three column
         // values, formatted and right-trimmed. Its text is hashed with GXKey into the "hsh"
         // field, so a change to any of the three values or to the salt gives a different hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTImt092");
         forbiddenHiddens.Add("IaeCampo1L", StringUtil.RTrim( context.localUtil.Format( A1076IaeCampo1L, "")));
         forbiddenHiddens.Add("IaeInd4Liv", StringUtil.RTrim( context.localUtil.Format( A1169IaeInd4Liv, "")));
         forbiddenHiddens.Add("IaeDscEnde", StringUtil.RTrim( context.localUtil.Format( A1289IaeDscEnde, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The saved values and the hash go first, then the focus, the ajax key, the security
         // token, the component objects, the server commands and the state. The closing tag comes
         // next, and the scripts are written after the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</"+"form>") ;
         include_jscripts( ) ;
      }

      public override short ExecuteStartEvent( )
      {
         // Runs the start-up steps and returns 1 in ajax call mode, otherwise 0.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         // The page body is drawn inside a wrapper div with the Form-fx class.
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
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
         // The same address as the form action, so a reload keeps the current key.
         return formatLink("timt092.aspx") + "?" + UrlEncode(""+A290IaeTipInte) ;
      }

      public override String GetPgmname( )
      {
         return "TImt092" ;
      }

      public override String GetPgmdesc( )
      {
         // The description is whatever caption the form holds when this is called.
         return Form.Caption ;
      }

      protected void assign_properties_default( )
      {
      }

      protected void BeforeValidate3W121( )
      {
      }

      protected void AfterConfirm3W121( )
      {
      }

      protected void BeforeInsert3W121( )
      {
      }

      protected void BeforeUpdate3W121( )
      {
      }

      /// <summary>
      /// Disables the ten edit fields named here. The combo boxes, the radio groups, edtIaeDscTipo
      /// and the buttons keep their current state.
      /// </summary>
      protected void DisableAttributes3W121( )
      {
         edtIaeTipInte_Enabled = 0;
         edtIaeNomApli_Enabled = 0;
         edtIaeDscIden_Enabled = 0;
         edtIaeNomServ_Enabled = 0;
         edtIaeNroPort_Enabled = 0;
         edtIaeValBase_Enabled = 0;
         edtIaeCodUsua_Enabled = 0;
         edtIaeValSenh_Enabled = 0;
         edtIaeInd2Liv_Enabled = 0;
         edtIaeCampo2L_Enabled = 0;
      }

      /// <summary>Ends a save: commits when no error was raised (the type's settings are then as confirmed), else rolls back.</summary>
      protected void EndLevel3W121( )
      {
         // Cursor 0 is closed only outside insert mode, while cursor 1 is closed on every call.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         pr_default.close(1);
         // AnyError alone decides the outcome. At zero the "timt092" data stores are committed and
         // trnEnded becomes 1; otherwise they are rolled back and trnEnded is left as it was.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("timt092",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("timt092",pr_default);
         }
         // The modified flag is cleared whether the save committed or rolled back.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After an error, any redirect target and user return are dropped, so no redirect
            // follows a failed save.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>Deletes the settings of the type when they were not changed since they were read; then the screen goes on to the next type, or a new one.</summary>
      protected void delete( )
      {
         // The mode is set to "DLT" and pushed to the client before any check runs.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Each later step runs only while AnyError is zero. The hooks in this class are empty, so
         // here the first place that can raise an error is CheckOptimisticConcurrency3W121.
         BeforeValidate3W121( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3W121( ) ;
         }
         if ( AnyError == 0 )
         {
            AfterConfirm3W121( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T003W10 */
               pr_default.execute(8, new Object[] {A290IaeTipInte});
               pr_default.close(8);
               // After the delete through cursor 8 with the key, the IntegracaoKohaErp table is
               // marked as updated in the data store's smart cache.
               dsDefault.SmartCacheProvider.SetUpdated("IntegracaoKohaErp");
               if ( AnyError == 0 )
               {
                  // Moves to the next row. With none found, every field is reset and the mode
                  // becomes "INS"; otherwise that row is loaded and the mode becomes "UPD". The
                  // success message is added in both cases.
                  move_next( ) ;
                  if ( RcdFound121 == 0 )
                  {
                     InitAll3W121( ) ;
                     Gx_mode = "INS";
                  }
                  else
                  {
                     getByPrimaryKey( ) ;
                     Gx_mode = "UPD";
                  }
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
               }
            }
         }
         // The mode chosen above is saved, EndLevel3W121 runs under "DLT", and the saved mode is
         // put back. The screen then shows the next row or a blank insert, whichever applies.
         sMode121 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3W121( ) ;
         Gx_mode = sMode121;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Opens cursor 9. Any status other than 101 counts as a row found, and the key is copied
      /// from the first slot of its buffer. Use ScanNext3W121 for each further row and ScanEnd3W121
      /// to close it.
      /// </summary>
      public void ScanStart3W121( )
      {
         /* Using cursor T003W11 */
         pr_default.execute(9);
         RcdFound121 = 0;
         // RcdFound121 is zeroed first, so a scan over an empty result leaves it at 0 and leaves
         // A290IaeTipInte unchanged.
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound121 = 1;
            A290IaeTipInte = T003W11_A290IaeTipInte[0];
         }
      }

      protected void ScanNext3W121( )
      {
         // Reads the next row into the same buffer. A status of 101 leaves RcdFound121 at 0 and
         // the key as it was.
         pr_default.readNext(9);
         RcdFound121 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound121 = 1;
            A290IaeTipInte = T003W11_A290IaeTipInte[0];
         }
      }

      protected void ScanEnd3W121( )
      {
         // Closes cursor 9. This is needed after ScanStart3W121, whether or not a row was found.
         pr_default.close(9);
      }

      /// <summary>
      /// Built fresh in webExecute on each non-ajax request. RenderHtmlOpenForm calls master_styles
      /// on it, so that method depends on webExecute having set it.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private short gxcookieaux ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Current values of the row's columns, the ones the form shows and the save writes. The key
      /// A290IaeTipInte below is set from the address or by the scan.
      /// </summary>
      private string A1067IaeNomApli ;
      private string A1068IaeNomServ ;
      private int A1069IaeNroPort ;
      private string A1070IaeValBase ;
      private string A1071IaeIndProt ;
      private string A1072IaeIndRequ ;
      private string A1073IaeCodUsua ;
      private string A1074IaeValSenh ;
      private string A1075IaeTipMeto ;
      private string A1076IaeCampo1L ;
      private string A1077IaeCampo2L ;
      private string A1078IaeInd1Liv ;
      private string A1079IaeInd2Liv ;
      private string A1167IaeDscIden ;
      private string A1168IaeInd3Liv ;
      private string A1169IaeInd4Liv ;
      private string A1278IaeDscTipo ;
      private string A1289IaeDscEnde ;
      /// <summary>
      /// The integration type key. Every place it is written to the client formats it to at most 3
      /// digits.
      /// </summary>
      private short A290IaeTipInte ;
      private string AV11UsuCodCorr ;
      private string AV12ScrIndPermiteBaixaBiblioteca ;
      private string AV14TemErro ;
      private string AV15Resposta ;
      private string AV16EstaAutenticado ;
      private string AV17NomeUsuarioAutenticado ;
      private string AV18ConsegueConectar ;
      private string AV19TemSetup ;
      private bool AV20IndAcessoLiberado ;
      private string AV22MsgErroTipoDocumento ;
      private string AV23HstTipEntidade ;
      private string AV7DesAssunto ;
      private string AV9IaeCampo1Livre ;
      /// <summary>
      /// Zero means no error so far. EndLevel3W121 commits only at zero, and delete stops its steps
      /// as soon as it is not zero.
      /// </summary>
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// A nonzero value stops INITENV early and keeps webExecute from building the master page.
      /// </summary>
      private short GxWebError ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      /// <summary>
      /// Holds "INS", "UPD" or "DLT" in the code shown. It is sent to the client as the "Mode"
      /// hidden field.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// O values written as hidden fields when the form closes. The three hashed columns have no O
      /// counterpart.
      /// </summary>
      private string O1067IaeNomApli ;
      private string O1068IaeNomServ ;
      private int O1069IaeNroPort ;
      private string O1070IaeValBase ;
      private string O1071IaeIndProt ;
      private string O1072IaeIndRequ ;
      private string O1073IaeCodUsua ;
      private string O1074IaeValSenh ;
      private string O1075IaeTipMeto ;
      private string O1077IaeCampo2L ;
      private string O1078IaeInd1Liv ;
      private string O1079IaeInd2Liv ;
      private string O1167IaeDscIden ;
      private string O1168IaeInd3Liv ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      /// <summary>
      /// 1 after a row was found by the scan or by move_next, 0 otherwise. delete uses it to choose
      /// between a blank insert and loading the next row.
      /// </summary>
      private short RcdFound121 ;
      private string StyleString ;
      /// <summary>
      /// Buffer for cursor 9. The scan methods read the key from slot 0 after each execute or
      /// readNext.
      /// </summary>
      private short[] T003W11_A290IaeTipInte ;
      private string[] T003W2_A1067IaeNomApli ;
      private string[] T003W2_A1068IaeNomServ ;
      private int[] T003W2_A1069IaeNroPort ;
      private string[] T003W2_A1070IaeValBase ;
      private string[] T003W2_A1071IaeIndProt ;
      private string[] T003W2_A1072IaeIndRequ ;
      private string[] T003W2_A1073IaeCodUsua ;
      private string[] T003W2_A1074IaeValSenh ;
      private string[] T003W2_A1075IaeTipMeto ;
      private string[] T003W2_A1076IaeCampo1L ;
      private string[] T003W2_A1077IaeCampo2L ;
      private string[] T003W2_A1078IaeInd1Liv ;
      private string[] T003W2_A1079IaeInd2Liv ;
      private string[] T003W2_A1167IaeDscIden ;
      private string[] T003W2_A1168IaeInd3Liv ;
      private string[] T003W2_A1169IaeInd4Liv ;
      private string[] T003W2_A1289IaeDscEnde ;
      private short[] T003W2_A290IaeTipInte ;
      private bool[] T003W2_n1067IaeNomApli ;
      private bool[] T003W2_n1068IaeNomServ ;
      private bool[] T003W2_n1069IaeNroPort ;
      private bool[] T003W2_n1070IaeValBase ;
      private bool[] T003W2_n1071IaeIndProt ;
      private bool[] T003W2_n1072IaeIndRequ ;
      private bool[] T003W2_n1073IaeCodUsua ;
      private bool[] T003W2_n1074IaeValSenh ;
      private bool[] T003W2_n1075IaeTipMeto ;
      private bool[] T003W2_n1076IaeCampo1L ;
      private bool[] T003W2_n1077IaeCampo2L ;
      private bool[] T003W2_n1078IaeInd1Liv ;
      private bool[] T003W2_n1079IaeInd2Liv ;
      private bool[] T003W2_n1167IaeDscIden ;
      private bool[] T003W2_n1168IaeInd3Liv ;
      private bool[] T003W2_n1169IaeInd4Liv ;
      private string[] T003W3_A1067IaeNomApli ;
      private string[] T003W3_A1068IaeNomServ ;
      private int[] T003W3_A1069IaeNroPort ;
      private string[] T003W3_A1070IaeValBase ;
      private string[] T003W3_A1071IaeIndProt ;
      private string[] T003W3_A1072IaeIndRequ ;
      private string[] T003W3_A1073IaeCodUsua ;
      private string[] T003W3_A1074IaeValSenh ;
      private string[] T003W3_A1075IaeTipMeto ;
      private string[] T003W3_A1076IaeCampo1L ;
      private string[] T003W3_A1077IaeCampo2L ;
      private string[] T003W3_A1078IaeInd1Liv ;
      private string[] T003W3_A1079IaeInd2Liv ;
      private string[] T003W3_A1167IaeDscIden ;
      private string[] T003W3_A1168IaeInd3Liv ;
      private string[] T003W3_A1169IaeInd4Liv ;
      private string[] T003W3_A1289IaeDscEnde ;
      private short[] T003W3_A290IaeTipInte ;
      private bool[] T003W3_n1067IaeNomApli ;
      private bool[] T003W3_n1068IaeNomServ ;
      private bool[] T003W3_n1069IaeNroPort ;
      private bool[] T003W3_n1070IaeValBase ;
      private bool[] T003W3_n1071IaeIndProt ;
      private bool[] T003W3_n1072IaeIndRequ ;
      private bool[] T003W3_n1073IaeCodUsua ;
      private bool[] T003W3_n1074IaeValSenh ;
      private bool[] T003W3_n1075IaeTipMeto ;
      private bool[] T003W3_n1076IaeCampo1L ;
      private bool[] T003W3_n1077IaeCampo2L ;
      private bool[] T003W3_n1078IaeInd1Liv ;
      private bool[] T003W3_n1079IaeInd2Liv ;
      private bool[] T003W3_n1167IaeDscIden ;
      private bool[] T003W3_n1168IaeInd3Liv ;
      private bool[] T003W3_n1169IaeInd4Liv ;
      private string[] T003W4_A1067IaeNomApli ;
      private string[] T003W4_A1068IaeNomServ ;
      private int[] T003W4_A1069IaeNroPort ;
      private string[] T003W4_A1070IaeValBase ;
      private string[] T003W4_A1071IaeIndProt ;
      private string[] T003W4_A1072IaeIndRequ ;
      private string[] T003W4_A1073IaeCodUsua ;
      private string[] T003W4_A1074IaeValSenh ;
      private string[] T003W4_A1075IaeTipMeto ;
      private string[] T003W4_A1076IaeCampo1L ;
      private string[] T003W4_A1077IaeCampo2L ;
      private string[] T003W4_A1078IaeInd1Liv ;
      private string[] T003W4_A1079IaeInd2Liv ;
      private string[] T003W4_A1167IaeDscIden ;
      private string[] T003W4_A1168IaeInd3Liv ;
      private string[] T003W4_A1169IaeInd4Liv ;
      private string[] T003W4_A1289IaeDscEnde ;
      private short[] T003W4_A290IaeTipInte ;
      private bool[] T003W4_n1067IaeNomApli ;
      private bool[] T003W4_n1068IaeNomServ ;
      private bool[] T003W4_n1069IaeNroPort ;
      private bool[] T003W4_n1070IaeValBase ;
      private bool[] T003W4_n1071IaeIndProt ;
      private bool[] T003W4_n1072IaeIndRequ ;
      private bool[] T003W4_n1073IaeCodUsua ;
      private bool[] T003W4_n1074IaeValSenh ;
      private bool[] T003W4_n1075IaeTipMeto ;
      private bool[] T003W4_n1076IaeCampo1L ;
      private bool[] T003W4_n1077IaeCampo2L ;
      private bool[] T003W4_n1078IaeInd1Liv ;
      private bool[] T003W4_n1079IaeInd2Liv ;
      private bool[] T003W4_n1167IaeDscIden ;
      private bool[] T003W4_n1168IaeInd3Liv ;
      private bool[] T003W4_n1169IaeInd4Liv ;
      private short[] T003W5_A290IaeTipInte ;
      private short[] T003W6_A290IaeTipInte ;
      private short[] T003W7_A290IaeTipInte ;
      private string TempTags ;
      /// <summary>
      /// Column values written as "Z" hidden fields when the form closes. The key uses 3 digits and
      /// the port 5, with the same NToC formatting as the current values.
      /// </summary>
      private string Z1067IaeNomApli ;
      private string Z1068IaeNomServ ;
      private int Z1069IaeNroPort ;
      private string Z1070IaeValBase ;
      private string Z1071IaeIndProt ;
      private string Z1072IaeIndRequ ;
      private string Z1073IaeCodUsua ;
      private string Z1074IaeValSenh ;
      private string Z1075IaeTipMeto ;
      private string Z1076IaeCampo1L ;
      private string Z1077IaeCampo2L ;
      private string Z1078IaeInd1Liv ;
      private string Z1079IaeInd2Liv ;
      private string Z1167IaeDscIden ;
      private string Z1168IaeInd3Liv ;
      private string Z1169IaeInd4Liv ;
      private string Z1278IaeDscTipo ;
      private string Z1289IaeDscEnde ;
      private short Z290IaeTipInte ;
      private string ZO1067IaeNomApli ;
      private string ZO1068IaeNomServ ;
      private string ZO1070IaeValBase ;
      private string ZO1071IaeIndProt ;
      private string ZO1072IaeIndRequ ;
      private string ZO1073IaeCodUsua ;
      private string ZO1074IaeValSenh ;
      private string ZO1075IaeTipMeto ;
      private string ZO1077IaeCampo2L ;
      private string ZO1078IaeInd1Liv ;
      private string ZO1079IaeInd2Liv ;
      private string ZO1167IaeDscIden ;
      private string ZO1168IaeInd3Liv ;
      private string ZZ1067IaeNomApli ;
      private string ZZ1068IaeNomServ ;
      private string ZZ1070IaeValBase ;
      private string ZZ1071IaeIndProt ;
      private string ZZ1072IaeIndRequ ;
      private string ZZ1073IaeCodUsua ;
      private string ZZ1074IaeValSenh ;
      private string ZZ1075IaeTipMeto ;
      private string ZZ1076IaeCampo1L ;
      private string ZZ1077IaeCampo2L ;
      private string ZZ1078IaeInd1Liv ;
      private string ZZ1079IaeInd2Liv ;
      private string ZZ1167IaeDscIden ;
      private string ZZ1168IaeInd3Liv ;
      private string ZZ1169IaeInd4Liv ;
      private string ZZ1278IaeDscTipo ;
      private string ZZ1289IaeDscEnde ;
      private string bodyStyle ;
      private int bttBotaocarga_Enabled ;
      private string bttBotaocarga_Internalname ;
      private string bttBotaocarga_Jsonclick ;
      private int bttBotaocarga_Visible ;
      private int bttBtndeletar_Enabled ;
      private string bttBtndeletar_Internalname ;
      private string bttBtndeletar_Jsonclick ;
      private int bttBtndeletar_Visible ;
      private int bttButton1_Enabled ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private int bttButton1_Visible ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private int bttButton2_Visible ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private int bttButton3_Visible ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private int bttCabecalhoaplicacao_help_Visible ;
      private int bttCabecalhoaplicacao_refresh_Enabled ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private int bttCabecalhoaplicacao_refresh_Visible ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private int bttCabecalhoaplicacao_voltar_Visible ;
      private string bttOaiautenticacao_Internalname ;
      private string bttOaiautenticacao_Jsonclick ;
      private int bttOaiautenticacao_Visible ;
      private string bttOaiconexao_Internalname ;
      private string bttOaiconexao_Jsonclick ;
      private int bttOaiconexao_Visible ;
      private GXCombobox cmbIaeInd1Liv ;
      private string cmbIaeInd1Liv_Internalname ;
      private string cmbIaeInd1Liv_Jsonclick ;
      private GXCombobox cmbIaeInd3Liv ;
      private string cmbIaeInd3Liv_Internalname ;
      private string cmbIaeInd3Liv_Jsonclick ;
      private GXCombobox cmbIaeTipMeto ;
      private string cmbIaeTipMeto_Internalname ;
      private string cmbIaeTipMeto_Jsonclick ;
      private string cmbavScrindpermitebaixabiblioteca_Internalname ;
      private string cmbavScrindpermitebaixabiblioteca_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable2_Internalname ;
      private string divTable3_Internalname ;
      /// <summary>
      /// The "Default" store, taken in both constructors. delete marks a table as updated in its
      /// smart cache.
      /// </summary>
      private IGxDataStore dsDefault ;
      private string edtIaeCampo2L_Caption ;
      private int edtIaeCampo2L_Enabled ;
      private string edtIaeCampo2L_Internalname ;
      private string edtIaeCampo2L_Jsonclick ;
      private int edtIaeCampo2L_Visible ;
      private string edtIaeCodUsua_Caption ;
      private int edtIaeCodUsua_Enabled ;
      private string edtIaeCodUsua_Internalname ;
      private string edtIaeCodUsua_Jsonclick ;
      private int edtIaeCodUsua_Visible ;
      private string edtIaeDscIden_Caption ;
      private int edtIaeDscIden_Enabled ;
      private string edtIaeDscIden_Internalname ;
      private string edtIaeDscIden_Jsonclick ;
      private int edtIaeDscTipo_Enabled ;
      private string edtIaeDscTipo_Internalname ;
      private string edtIaeDscTipo_Jsonclick ;
      private string edtIaeInd2Liv_Caption ;
      private int edtIaeInd2Liv_Enabled ;
      private string edtIaeInd2Liv_Internalname ;
      private string edtIaeInd2Liv_Jsonclick ;
      private int edtIaeInd2Liv_Visible ;
      private int edtIaeNomApli_Enabled ;
      private string edtIaeNomApli_Internalname ;
      private string edtIaeNomApli_Jsonclick ;
      private string edtIaeNomServ_Caption ;
      private int edtIaeNomServ_Enabled ;
      private string edtIaeNomServ_Internalname ;
      private string edtIaeNomServ_Jsonclick ;
      private string edtIaeNroPort_Caption ;
      private int edtIaeNroPort_Enabled ;
      private string edtIaeNroPort_Internalname ;
      private string edtIaeNroPort_Jsonclick ;
      private int edtIaeNroPort_Visible ;
      private int edtIaeTipInte_Enabled ;
      private string edtIaeTipInte_Internalname ;
      private string edtIaeTipInte_Jsonclick ;
      private string edtIaeValBase_Caption ;
      private int edtIaeValBase_Enabled ;
      private string edtIaeValBase_Internalname ;
      private string edtIaeValBase_Jsonclick ;
      private int edtIaeValBase_Visible ;
      private string edtIaeValSenh_Caption ;
      private int edtIaeValSenh_Enabled ;
      private string edtIaeValSenh_Internalname ;
      private string edtIaeValSenh_Jsonclick ;
      private int edtIaeValSenh_Visible ;
      /// <summary>
      /// Rebuilt on every send_integrity_footer_hashes call, so no value from an earlier render is
      /// carried into the hash.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string i1071IaeIndProt ;
      private string i1072IaeIndRequ ;
      private string i1078IaeInd1Liv ;
      private string i1079IaeInd2Liv ;
      private int idxLst ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private bool n1067IaeNomApli ;
      private bool n1068IaeNomServ ;
      private bool n1069IaeNroPort ;
      private bool n1070IaeValBase ;
      private bool n1071IaeIndProt ;
      private bool n1072IaeIndRequ ;
      private bool n1073IaeCodUsua ;
      private bool n1074IaeValSenh ;
      private bool n1075IaeTipMeto ;
      private bool n1076IaeCampo1L ;
      private bool n1077IaeCampo2L ;
      private bool n1078IaeInd1Liv ;
      private bool n1079IaeInd2Liv ;
      private bool n1167IaeDscIden ;
      private bool n1168IaeInd3Liv ;
      private bool n1169IaeInd4Liv ;
      private short nIsDirty_121 ;
      private short nKeyPressed ;
      /// <summary>
      /// Cursor provider shared by all data access here. The code shown uses cursors 0 and 1 when a
      /// save ends, 8 for the delete and 9 for the scan.
      /// </summary>
      private DataStoreProvider pr_default ;
      private string radIaeIndProt_Internalname ;
      private string radIaeIndProt_Jsonclick ;
      private string radIaeIndRequ_Internalname ;
      private string radIaeIndRequ_Jsonclick ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Holds the mode delete chose, while EndLevel3W121 runs under "DLT".
      /// </summary>
      private string sMode121 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string tblTable1_Internalname ;
      /// <summary>
      /// Set to 1 only when EndLevel3W121 commits. A rollback leaves it as it was.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
      private bool AV21IndJaExisteTipoDocumento ;
      private GXCombobox cmbavScrindpermitebaixabiblioteca ;
      private GXRadio radIaeIndProt ;
      private GXRadio radIaeIndRequ ;
      /// <summary>
      /// Password flags for the user code and password edit fields.
      /// </summary>
      private int edtIaeCodUsua_Ispassword ;
      private int edtIaeValSenh_Ispassword ;
   }
}
