/*
 * Handles one request of the timt018 page. UserMain runs the startup chain. On a POST with no
 * earlier error, it restores the saved values, the posted header fields and the hidden values, and
 * checks a hash over two hidden fields before going on; on any other method it loads the record of
 * the requested key. Process then turns the posted event name into a call to the matching btn_
 * handler, and DrawControls writes the header fields, one button per event and the grid of
 * subfield rows. Gx_mode, AnyError, nRC_GXsfl_88 and the A fields are set while the request is
 * read and read again while the form is drawn.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class timt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Order matters: server startup reads the request first, then the standard buttons and the field
      /// enabling are set, all before Process handles the posted event.
      /// </summary>
      protected void standaloneStartup( )
      {
         // Server startup may set AnyError and return early after a failed hash check, but the
         // steps after it still run in this order.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// On a post, reads back the saved originals, the hidden values and the field's header values (the
      /// form hash over DicCampo1L and DicInd1 must match); a GET reads the field of the URL key.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // All request reading is skipped when an error was already raised during
         // assign_properties_default.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z198DicTipMate = cgiGet( "Z198DicTipMate");
               Z199DicNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z199DicNroSequ"), ",", "."));
               Z467DicIndAtiv = cgiGet( "Z467DicIndAtiv");
               Z470DicNomRotu = cgiGet( "Z470DicNomRotu");
               Z469DicNomCamp = cgiGet( "Z469DicNomCamp");
               Z201DicNroEtiq = cgiGet( "Z201DicNroEtiq");
               Z468DicIndCamp = cgiGet( "Z468DicIndCamp");
               Z200DicNroOrde = (short)(context.localUtil.CToN( cgiGet( "Z200DicNroOrde"), ",", "."));
               Z471DicValIndi = cgiGet( "Z471DicValIndi");
               Z466DicCampo1L = cgiGet( "Z466DicCampo1L");
               Z1303DicInd1 = cgiGet( "Z1303DicInd1");
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // Number of grid rows the page posted back; DrawControls uses it as the loop bound
               // when it redraws the posted rows.
               nRC_GXsfl_88 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_88"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // These two come from hidden inputs, not from edit controls, and are exactly the
               // values the hash check below covers.
               A466DicCampo1L = cgiGet( "DICCAMPO1L");
               A1303DicInd1 = cgiGet( "DICIND1");
               AV27HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
               AV7UsuCodCorr = cgiGet( "vUSUCODCORR");
               /* Read variables values. */
               A198DicTipMate = StringUtil.Upper( cgiGet( edtDicTipMate_Internalname));
               // ReadNumber caps the value at 9999, so the cast to short inside it cannot
               // overflow.
               A199DicNroSequ = ReadNumber( edtDicNroSequ_Internalname, 9999, "DICNROSEQU");
               A470DicNomRotu = cgiGet( edtDicNomRotu_Internalname);
               A200DicNroOrde = ReadNumber( edtDicNroOrde_Internalname, 9999, "DICNROORDE");
               // Setting CurrentValue lets the combo redraw with the posted choice selected.
               cmbDicIndAtiv.CurrentValue = cgiGet( cmbDicIndAtiv_Internalname);
               A467DicIndAtiv = cgiGet( cmbDicIndAtiv_Internalname);
               A201DicNroEtiq = cgiGet( edtDicNroEtiq_Internalname);
               cmbDicIndCamp.CurrentValue = cgiGet( cmbDicIndCamp_Internalname);
               A468DicIndCamp = cgiGet( cmbDicIndCamp_Internalname);
               A471DicValIndi = cgiGet( edtDicValIndi_Internalname);
               A469DicNomCamp = cgiGet( edtDicNomCamp_Internalname);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               // The salt and both fields are formatted and right-trimmed here so that the string
               // matches, character for character, the one the stored hash was built from.
               forbiddenHiddens.Add("hshsalt", "hshTImt018");
               forbiddenHiddens.Add("DicCampo1L", StringUtil.RTrim( context.localUtil.Format( A466DicCampo1L, "")));
               forbiddenHiddens.Add("DicInd1", StringUtil.RTrim( context.localUtil.Format( A1303DicInd1, "")));
               hsh = cgiGet( "hsh");
               // A mismatch writes a bare 403 page, sets GxWebError and AnyError, and returns
               // before standaloneNotModal runs.
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  GXUtil.WriteLogError("timt018:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = "403";
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // Order on a first load: the non-modal defaults, then the stored values of the key,
               // then the modal settings that may depend on them.
               standaloneNotModal( ) ;
               /* Try to fetch all GXValues from database */
               getEqualNoModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>A numeric field of the header: a value outside 0..max is refused (message, focus, set to 0).</summary>
      short ReadNumber( string name ,
                        int max ,
                        string field )
      {
         // Worked cases with max 9999: "42" gives 42; "12345" or "-1" adds GXM_badnum to the given
         // field, moves focus to the control, sets AnyError and wbErr, and returns 0.
         decimal value = context.localUtil.CToN( cgiGet( name), ",", ".");
         if ( ( value < 0 ) || ( value > max ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, field);
            AnyError = 1;
            GX_FocusControl = name;
            wbErr = true;
            return 0 ;
         }
         return (short)(value) ;
      }

      /// <summary>
      /// The posted event: its first letter is its type ("E") and its name ends in a dot, as the page's buttons
      /// send them ("EENTER.", "EGET."...).
      /// </summary>
      protected void Process( )
      {
         // Requests other than POST carry no event, so nothing is dispatched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // With an empty event name, wbHandled stays as it was.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Example: "EENTER." gives type "E" and "ENTER."; the trailing dot is then cut to
               // "ENTER", which calls btn_enter. Names of another type or without the dot call no
               // handler.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     btn_enter( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                  {
                     btn_get( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                  {
                     btn_delete( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                  {
                     btn_first( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                  {
                     btn_previous( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                  {
                     btn_next( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                  {
                     btn_last( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                  {
                     btn_select( ) ;
                  }
               }
               // Set for any non-empty event name, whether or not a handler matched.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>After a completed transaction the form is reset; after an insert the fields are cleared for the next entry.</summary>
      protected void AfterTrn( )
      {
         // trnEnded is cleared first so that a later call does not reset the form a second time.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               // After an insert the fields are cleared and both standalone steps run again, so
               // the cleared fields get their defaults back.
               InitAll36106( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
      }

      protected void set_caption( )
      {
         // A message is added only once the user has confirmed and no error was raised:
         // GXM_confdelete in delete mode, GXM_mustconfirm in every other mode.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption360( )
      {
      }

      /// <summary>
      /// The form: the field's header values with their labels, the buttons of its events, and the grid of
      /// its subfields (the stored ones, or the posted ones after an error, then blank lines for new ones).
      /// </summary>
      protected new void DrawControls( )
      {
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<div id=\""+divMaintable_Internalname+"\" class=\"Table\"><table class=\"Table\">") ;
         DrawField( "Tipo de material", edtDicTipMate_Internalname, StringUtil.RTrim( A198DicTipMate), 4, edtDicTipMate_Enabled);
         DrawField( "Sequência", edtDicNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A199DicNroSequ), 4, 0, ",", "")), 4, edtDicNroSequ_Enabled);
         DrawField( "Rótulo", edtDicNomRotu_Internalname, StringUtil.RTrim( A470DicNomRotu), 40, edtDicNomRotu_Enabled);
         DrawField( "Ordem", edtDicNroOrde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A200DicNroOrde), 4, 0, ",", "")), 4, edtDicNroOrde_Enabled);
         DrawCombo( "Ativo", cmbDicIndAtiv, cmbDicIndAtiv_Internalname, A467DicIndAtiv);
         DrawField( "Etiqueta", edtDicNroEtiq_Internalname, StringUtil.RTrim( A201DicNroEtiq), 3, edtDicNroEtiq_Enabled);
         DrawCombo( "Campo", cmbDicIndCamp, cmbDicIndCamp_Internalname, A468DicIndCamp);
         DrawField( "Indicadores", edtDicValIndi_Internalname, StringUtil.RTrim( A471DicValIndi), 2, edtDicValIndi_Enabled);
         DrawField( "Nome do campo", edtDicNomCamp_Internalname, StringUtil.RTrim( A469DicNomCamp), 40, edtDicNomCamp_Enabled);
         context.WriteHtmlText( "</table>") ;
         // The two arrays are paired by index; each button posts "E"+event+"." (for example
         // "EGET."), the form Process parses, so a new event needs an entry here and a branch
         // there.
         string[] events = new string[] {"FIRST", "PREVIOUS", "NEXT", "LAST", "GET", "ENTER", "DELETE"};
         string[] captions = new string[] {"|<", "<", ">", ">|", "=>", "Confirmar", "Eliminar"};
         for ( int i = 0 ; i < events.Length ; i++ )
         {
            GxWebStd.gx_button_ctrl( context, 1, "BTN_"+events[i], captions[i], "", "", "", "BtnEnter", 1, 1, "", 5, "", "E"+events[i]+".", "", "", "", "");
         }
         /* Grid2: the subfields of the field */
         context.WriteHtmlText( "<div id=\""+subGrid2_Internalname+"\" class=\"Grid\">") ;
         nGXsfl_88_idx = 0;
         // When nKeyPressed is 3 or 4, or is 1 with an error, the rows are rebuilt from the post,
         // nRC_GXsfl_88 of them, rather than from the database.
         if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            standaloneModal36107( ) ;
            // The header's mode is saved because rows may switch Gx_mode to "INS"; it is put back
            // after the loop.
            sMode107 = Gx_mode;
            while ( nGXsfl_88_idx < nRC_GXsfl_88 )
            {
               ReadRow36107( ) ;
               // A posted row with no stored record is drawn in insert mode. After the first such
               // row Gx_mode stays "INS", so the test is false for the rows that follow.
               if ( ( nRcdExists_107 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  standaloneModal36107( ) ;
               }
               SendRow36107( ) ;
            }
            Gx_mode = sMode107;
         }
         else if ( ! IsIns( ) )
         {
            // Each stored row found by the scan is marked as existing before it is loaded and
            // added.
            nRcdExists_107 = 1;
            ScanStart36107( ) ;
            while ( RcdFound107 != 0 )
            {
               init_level_properties107( ) ;
               getByPrimaryKey36107( ) ;
               standaloneNotModal36107( ) ;
               standaloneModal36107( ) ;
               AddRow36107( ) ;
               ScanNext36107( ) ;
            }
            ScanEnd36107( ) ;
         }
         // Blank rows are added in every mode but display and delete, using insert-mode defaults,
         // with the header's mode restored afterwards.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode107 = Gx_mode;
            Gx_mode = "INS";
            InitAll36107( ) ;
            init_level_properties107( ) ;
            standaloneNotModal36107( ) ;
            standaloneModal36107( ) ;
            nRcdExists_107 = 0;
            nIsMod_107 = 0;
            // Example: nBlankRcdUsr107 of 0 gives 5 blank rows, and 3 gives 8.
            nBlankRcdCount107 = (short)(nBlankRcdUsr107+5);
            while ( nBlankRcdCount107 > 0 )
            {
               AddRow36107( ) ;
               nBlankRcdCount107 = (short)(nBlankRcdCount107-1);
            }
            Gx_mode = sMode107;
         }
         context.WriteHtmlText( "</div></div>") ;
      }

      /// <summary>
      /// Writes one table row: the HTML-escaped caption in the first cell and a single-line edit
      /// holding the value in the second. The size value is passed to the edit in two places.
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
      /// Like DrawField but for a combo. Its enabled state comes from the combo's own Enabled
      /// property, not from a parameter, and the value is right-trimmed before it is matched.
      /// </summary>
      void DrawCombo( string caption ,
                      GXCombobox combo ,
                      string name ,
                      string value )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, combo, name, StringUtil.RTrim( value), "", "char", 1, combo.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
