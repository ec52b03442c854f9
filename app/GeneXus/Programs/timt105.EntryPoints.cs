/*
 * Serves the web page that edits one survey record and the grid of entity codes it is addressed
 * to, as one part of the partial class timt105. The page request runs webExecute, which
 * initializes once, lets INITTRN answer an Ajax call or take the survey number from the URL, and
 * hands the page to a master page object. The hooks ExecuteStartEvent, DispatchEvents and the
 * Render methods then read the post or load the record, dispatch the posted event and write the
 * form. The A fields hold the values on screen and the Z fields hold the originals, which travel
 * to the browser as hidden fields and come back with the post. A post must return the hash written
 * by send_integrity_footer_hashes or it is answered with 403, and grid rows must be read back by
 * ReadRow5V169 in the order SendRow5V169 numbered them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of timt105 (surveys and the entities they are addressed to) that its other pieces use and
   /// none holds: the field declarations, the entry (constructors, URL key, master page), the start (reading
   /// the post back or loading the survey of the URL), the event dispatch, the page frame and form drawing,
   /// and the entity level's record methods with its grid row reader and writer.
   /// </summary>
   public partial class timt105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's main object: it builds its own context, loads every
      /// data store and takes "Default", marks itself as main and applies the theme before any
      /// rendering.
      /// </summary>
      public timt105( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program embeds or calls this one: the caller's context and its data
      /// stores are shared rather than created, and IsMain stays false.
      /// </summary>
      public timt105( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Setting entryPointCalled before webExecute keeps INITTRN from replacing the survey number
      /// passed in here with the first URL parameter; the number is copied back afterwards, so the
      /// caller sees any number the page moved to.
      /// </summary>
      public void execute( ref int aP0_EqtNroSequ )
      {
         this.A307EqtNroSequ = aP0_EqtNroSequ;
         entryPointCalled = true;
         isStatic = false;
         webExecute();
         aP0_EqtNroSequ = this.A307EqtNroSequ;
      }

      protected override void createObjects( )
      {
         // The four combos must exist before standaloneStartupServer assigns their CurrentValue
         // from the post and before DrawCombo renders them, which is why createObjects runs ahead
         // of initialize.
         cmbEqtIndStat = new GXCombobox();
         cmbEqtTipIden = new GXCombobox();
         cmbEqtTipDisp = new GXCombobox();
         cmbEqtTipPart = new GXCombobox();
      }

      /// <summary>The page runs inside its master page (the operator's frame), which drives start, events and rendering.</summary>
      public override void webExecute( )
      {
         // The initialized flag makes the controls and defaults get built only on the first call
         // for this instance; INITENV and INITTRN still run on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         INITENV();
         INITTRN();
         // A failed Ajax validation in INITTRN sets GxWebError, and an Ajax call that INITTRN
         // already answered switches on Ajax call mode, so neither case loads the master page.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page class is found by name at run time and gets a fresh context that
            // shares this request's handle, data stores and HTTP context; setDataArea links this
            // page into it before its webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[]{new GxContext( context.handle, context.DataStores, context.HttpContext)}) ;
            MasterPageObj.setDataArea(this, false);
            MasterPageObj.webExecute();
            // For an Ajax request the output is switched back on and the response is either the
            // JSON built during processing or, when a redirect is pending, the headers, the
            // redirect and the queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString(context.getJSONResponse( )) ;
               }
               else
               {
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( ) ;
               }
            }
         }
         // Runs whatever path was taken above, including the error and Ajax returns.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Answers the screen's Ajax calls (the next survey number, the new grid rows); a page request takes the
      /// survey number from the URL.
      /// </summary>
      protected void INITTRN( )
      {
         // The first URL parameter is kept in gxfirstwebparm_bkp because only the Ajax action
         // names arrive encrypted; a plain survey number has to be read from the unchanged value
         // restored further down.
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // This Ajax action runs XC_15_5V168 and returns before the session cookie and controls
         // are set up; an invalid call stops with GxWebError set.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_15_5V168( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            nRC_GXsfl_111 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_111_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_111_idx = GetNextPar( );
            Gx_mode = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGrid1_newrow( ) ;
            return  ;
         }
         gxfirstwebparm = gxfirstwebparm_bkp;
         // A page request that came neither through execute nor as an Ajax call takes the survey
         // number from the URL; for example "timt105.aspx?42" sets A307EqtNroSequ to 42.
         if ( ! ( entryPointCalled || isAjaxCallMode( ) ) )
         {
            A307EqtNroSequ = (int)(NumberUtil.Val( gxfirstwebparm, "."));
         }
         // The first visit gets a session cookie carrying the encrypted key; GXKey is then
         // decrypted from that cookie on every request and signs the integrity hash of the form.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The creation date field receives focus by default; a date error in
         // standaloneStartupServer moves focus to the failing field.
         GX_FocusControl = edtEqtDatCria_Internalname;
         wbErr = false;
      }

      protected void standaloneStartup( )
      {
         // The order matters: the record must be read or loaded before enableDisable sets which
         // controls are editable, and both before Process dispatches the posted event.
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// On a post reads back the survey's originals, its fields and the grid's row count, and checks the
      /// signed hidden values; a first GET loads the survey of the URL (insert mode when there is none).
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         if ( AnyError == 0 )
         {
            // A POST rebuilds the screen state from the form; any other method loads the record
            // named by A307EqtNroSequ.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z307EqtNroSequ = (int)(context.localUtil.CToN( cgiGet( "Z307EqtNroSequ"), ",", "."));
               Z1154EqtDatCria = context.localUtil.CToD( cgiGet( "Z1154EqtDatCria"), 0);
               Z1155EqtDscTitu = cgiGet( "Z1155EqtDscTitu");
               Z1156EqtDatInic = context.localUtil.CToD( cgiGet( "Z1156EqtDatInic"), 0);
               Z1157EqtDatFimP = context.localUtil.CToD( cgiGet( "Z1157EqtDatFimP"), 0);
               Z1158EqtIndStat = cgiGet( "Z1158EqtIndStat");
               Z1175EqtTipIden = cgiGet( "Z1175EqtTipIden");
               Z1176EqtTipDisp = cgiGet( "Z1176EqtTipDisp");
               Z1177EqtQtdResp = (int)(context.localUtil.CToN( cgiGet( "Z1177EqtQtdResp"), ",", "."));
               Z1178EqtDscApre = cgiGet( "Z1178EqtDscApre");
               Z1197EqtTipPart = cgiGet( "Z1197EqtTipPart");
               Z124UsuCod = cgiGet( "Z124UsuCod");
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode, the grid row count and vGXBSCREEN also come back from the hidden fields,
               // so the mode the form was drawn in survives the round trip.
               Gx_mode = cgiGet( "Mode");
               nRC_GXsfl_111 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_111"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               /* Read variables values. */
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( edtEqtNroSequ_Internalname))) )
               {
                  A307EqtNroSequ = (int)(context.localUtil.CToN( cgiGet( edtEqtNroSequ_Internalname), ",", "."));
               }
               // An invalid date does not stop reading: the message is queued, AnyError is set,
               // focus moves to the field and the value falls back to DateTime.MinValue, so every
               // bad date on the form is reported in one round trip.
               if ( context.localUtil.VCDate( cgiGet( edtEqtDatCria_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data de criação"}), 1, "EQTDATCRIA");
                  AnyError = 1;
                  GX_FocusControl = edtEqtDatCria_Internalname;
                  wbErr = true;
                  A1154EqtDatCria = DateTime.MinValue;
               }
               else
               {
                  A1154EqtDatCria = context.localUtil.CToD( cgiGet( edtEqtDatCria_Internalname), 2);
               }
               // The operator code is upper-cased on input, so mixed case typed by the user is
               // stored in capitals.
               A124UsuCod = StringUtil.Upper( cgiGet( edtUsuCod_Internalname));
               A1155EqtDscTitu = cgiGet( edtEqtDscTitu_Internalname);
               A1170EqtDscObje = cgiGet( edtEqtDscObje_Internalname);
               // A blank objective marks the column as null through n1170EqtDscObje rather than
               // storing an empty text; the presentation text below works the same way.
               n1170EqtDscObje = String.IsNullOrEmpty(StringUtil.RTrim( A1170EqtDscObje));
               if ( context.localUtil.VCDate( cgiGet( edtEqtDatInic_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data de início"}), 1, "EQTDATINIC");
                  AnyError = 1;
                  GX_FocusControl = edtEqtDatInic_Internalname;
                  wbErr = true;
                  A1156EqtDatInic = DateTime.MinValue;
               }
               else
               {
                  A1156EqtDatInic = context.localUtil.CToD( cgiGet( edtEqtDatInic_Internalname), 2);
               }
               if ( context.localUtil.VCDate( cgiGet( edtEqtDatFimP_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data de fim"}), 1, "EQTDATFIMP");
                  AnyError = 1;
                  GX_FocusControl = edtEqtDatFimP_Internalname;
                  wbErr = true;
                  A1157EqtDatFimP = DateTime.MinValue;
               }
               else
               {
                  A1157EqtDatFimP = context.localUtil.CToD( cgiGet( edtEqtDatFimP_Internalname), 2);
               }
               // An empty or invalid end date leaves DateTime.MinValue, which is then flagged as
               // null; the creation and start dates have no such flag.
               n1157EqtDatFimP = ( DateTime.MinValue == A1157EqtDatFimP );
               cmbEqtIndStat.CurrentValue = cgiGet( cmbEqtIndStat_Internalname);
               A1158EqtIndStat = cgiGet( cmbEqtIndStat_Internalname);
               cmbEqtTipIden.CurrentValue = cgiGet( cmbEqtTipIden_Internalname);
               A1175EqtTipIden = cgiGet( cmbEqtTipIden_Internalname);
               cmbEqtTipDisp.CurrentValue = cgiGet( cmbEqtTipDisp_Internalname);
               A1176EqtTipDisp = cgiGet( cmbEqtTipDisp_Internalname);
               cmbEqtTipPart.CurrentValue = cgiGet( cmbEqtTipPart_Internalname);
               A1197EqtTipPart = cgiGet( cmbEqtTipPart_Internalname);
               A1178EqtDscApre = cgiGet( edtEqtDscApre_Internalname);
               n1178EqtDscApre = String.IsNullOrEmpty(StringUtil.RTrim( A1178EqtDscApre));
               A1177EqtQtdResp = (int)(context.localUtil.CToN( cgiGet( edtEqtQtdResp_Internalname), ",", "."));
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hash covers only the salt entry, and must be rebuilt from the same salt and
               // the same cookie key as send_integrity_footer_hashes wrote it, or every post
               // fails.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTImt105");
               hsh = cgiGet( "hsh");
               // On a mismatch the response becomes 403 with a short HTML body, the failure is
               // logged, and the method returns before standaloneNotModal, so no posted value
               // reaches the database.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("timt105:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first GET the record is looked up by its key; the summary above notes that a
               // missing survey leaves the page in insert mode.
               standaloneNotModal( ) ;
               getEqualNoModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>Sends the posted event ("E" + name + ".") to its handler.</summary>
      protected void Process( )
      {
         // Only a POST carries an event; a GET draws the loaded record without dispatching
         // anything.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and is cut off; a type of "M" is skipped
               // here.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  // For type "E" a trailing dot marks a standard event. For example "EENTER." from
                  // the Confirmar button leaves "ENTER." after the cut, the dot is removed and
                  // btn_enter runs.
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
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
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Any non-"M" event is marked as handled, including one whose name matches none
                  // of the branches above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>After a completed transaction the screen's state is set again; in insert mode it is cleared.</summary>
      protected new void AfterTrn( )
      {
         // Resetting trnEnded first makes the refresh run once per finished transaction; in insert
         // mode InitAll5V168 clears the fields and the standalone rules run again, so the new
         // blank form gets its defaults.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               InitAll5V168( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void ConfirmValues5V0( )
      {
      }

      protected void ResetCaption5V0( )
      {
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
         MasterPageObj.master_styles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         // The body attributes tell the client script that the form has an Enter event and that
         // Enter is not skipped, matching HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         // The form posts to GetSelfLink, so the survey number rides in the URL of every post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // The three event fields are written empty; Process reads them after the post, so their
         // names must match the cgiGet calls there.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>Writes the integrity hash the post is checked against (the page's salt).</summary>
      protected void send_integrity_footer_hashes( )
      {
         // GXKey is decrypted from the session cookie again here because rendering can happen
         // without the start path having set it on this request.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTImt105");
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>The survey's originals, the state flags, the mode and the grid's row count go back with the post.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Numbers are written with six digits and no thousands separator and dates with format 0
         // and slashes, so that standaloneStartupServer can parse them back.
         GxWebStd.gx_hidden_field( context, "Z307EqtNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z307EqtNroSequ), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1154EqtDatCria", context.localUtil.DToC( Z1154EqtDatCria, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1155EqtDscTitu", Z1155EqtDscTitu);
         GxWebStd.gx_hidden_field( context, "Z1156EqtDatInic", context.localUtil.DToC( Z1156EqtDatInic, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1157EqtDatFimP", context.localUtil.DToC( Z1157EqtDatFimP, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1158EqtIndStat", StringUtil.RTrim( Z1158EqtIndStat));
         GxWebStd.gx_hidden_field( context, "Z1175EqtTipIden", StringUtil.RTrim( Z1175EqtTipIden));
         GxWebStd.gx_hidden_field( context, "Z1176EqtTipDisp", StringUtil.RTrim( Z1176EqtTipDisp));
         GxWebStd.gx_hidden_field( context, "Z1177EqtQtdResp", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1177EqtQtdResp), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1178EqtDscApre", Z1178EqtDscApre);
         GxWebStd.gx_hidden_field( context, "Z1197EqtTipPart", StringUtil.RTrim( Z1197EqtTipPart));
         GxWebStd.gx_hidden_field( context, "Z124UsuCod", StringUtil.RTrim( Z124UsuCod));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The count written under the nRC_GXsfl_111 name is the number of grid rows drawn in this
         // render, not the count read from the last post; with three stored entities and five
         // blank rows it is 8, and DrawControls later uses it to read exactly those rows back.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_111", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_111_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields and the hash are written before the form closes so they are inside
         // MAINFORM and come back with the post.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         // Runs the read, load and dispatch chain, then reports 1 when the request is in Ajax call
         // mode and 0 otherwise.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(( isAjaxCallMode( ) ? 1 : 0 ));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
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

      public override string GetSelfLink( )
      {
         // The link carries the survey number as the only query value; for survey 42 it ends in
         // "?42", which INITTRN turns back into A307EqtNroSequ.
         return formatLink("timt105.aspx") + "?" + UrlEncode("" +A307EqtNroSequ) ;
      }

      public override string GetPgmname( )
      {
         return "TImt105" ;
      }

      public override string GetPgmdesc( )
      {
         return "Enquetes" ;
      }

      protected void Draw( )
      {
         // In an Ajax request the HTML of the controls is not written to the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When a redirect is pending the controls are not drawn at all.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            enableDisable( ) ;
            DrawControls( ) ;
         }
      }

      /// <summary>
      /// The form: the survey's fields with their labels, the buttons of its events, and the grid of the
      /// entities it is addressed to (the posted rows after an error, else the stored ones, then blank rows).
      /// </summary>
      protected new void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<div id=\""+divMaintable_Internalname+"\" class=\"Table\"><h2>"+GxWebStd.Html( Form.Caption)+"</h2><table class=\"Table\">") ;
         // The size passed to DrawField serves as both the display width and the maximum length,
         // so the number and quantity fields accept six characters, the operator code six and the
         // title 100.
         DrawField( "Número", edtEqtNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A307EqtNroSequ), 6, 0, ",", "")), 6, edtEqtNroSequ_Enabled);
         DrawField( "Data de criação", edtEqtDatCria_Internalname, context.localUtil.Format(A1154EqtDatCria, "99/99/9999"), 10, edtEqtDatCria_Enabled);
         DrawField( "Operador", edtUsuCod_Internalname, StringUtil.RTrim( A124UsuCod), 6, edtUsuCod_Enabled);
         DrawField( "Título", edtEqtDscTitu_Internalname, StringUtil.RTrim( A1155EqtDscTitu), 100, edtEqtDscTitu_Enabled);
         DrawText( "Objetivo", edtEqtDscObje_Internalname, A1170EqtDscObje, edtEqtDscObje_Enabled);
         DrawField( "Data de início", edtEqtDatInic_Internalname, context.localUtil.Format(A1156EqtDatInic, "99/99/9999"), 10, edtEqtDatInic_Enabled);
         DrawField( "Data de fim prevista", edtEqtDatFimP_Internalname, context.localUtil.Format(A1157EqtDatFimP, "99/99/9999"), 10, edtEqtDatFimP_Enabled);
         DrawCombo( "Situação", cmbEqtIndStat, cmbEqtIndStat_Internalname, A1158EqtIndStat);
         DrawCombo( "Identificação", cmbEqtTipIden, cmbEqtTipIden_Internalname, A1175EqtTipIden);
         DrawCombo( "Disponível para", cmbEqtTipDisp, cmbEqtTipDisp_Internalname, A1176EqtTipDisp);
         DrawCombo( "Participação", cmbEqtTipPart, cmbEqtTipPart_Internalname, A1197EqtTipPart);
         DrawText( "Apresentação", edtEqtDscApre_Internalname, A1178EqtDscApre, edtEqtDscApre_Enabled);
         DrawField( "Qtd. de respostas", edtEqtQtdResp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1177EqtQtdResp), 6, 0, ",", "")), 6, edtEqtQtdResp_Enabled);
         context.WriteHtmlText( "</table>") ;
         // Each button posts its event name with the "E" prefix and the trailing dot that Process
         // expects; the delete button's enabled flag is passed as a fixed 1 while its visibility
         // comes from bttButton8_Visible.
         GxWebStd.gx_button_ctrl( context, 1, bttButton7_Internalname, "Confirmar", "", "", "", "BtnEnter", bttButton7_Visible, bttButton7_Enabled, "", 5, bttButton7_Jsonclick, "EENTER.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, 1, bttButton8_Internalname, "Eliminar", "", "", "", "BtnDelete", bttButton8_Visible, 1, "", 5, bttButton8_Jsonclick, "EDELETE.", "", "", "", "");
         /* Grid1: the entities the survey is addressed to */
         context.WriteHtmlText( "<div id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\">") ;
         // Row numbering restarts at zero so the first row drawn gets index 1 and suffix "0001".
         nGXsfl_111_idx = 0;
         // After a posted key event that produced an error, the rows are redrawn from the post so
         // that the user's entries are not lost; only nRC_GXsfl_111 rows are read, the count the
         // previous render sent.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode169 = Gx_mode;
            while ( nGXsfl_111_idx < nRC_GXsfl_111 )
            {
               ReadRow5V169( ) ;
               // A posted row with no stored record is drawn in insert mode, while the form itself
               // is in another mode, and the saved mode is restored after the loop.
               if ( ( nRcdExists_169 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
               {
                  Gx_mode = "INS";
                  standaloneModal5V169( ) ;
               }
               SendRow5V169( ) ;
            }
            Gx_mode = sMode169;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            nRcdExists_169 = 1;
            ScanStart5V169( ) ;
            while ( RcdFound169 != 0 )
            {
               init_level_properties169( ) ;
               getByPrimaryKey5V169( ) ;
               standaloneNotModal5V169( ) ;
               standaloneModal5V169( ) ;
               AddRow5V169( ) ;
               ScanNext5V169( ) ;
            }
            ScanEnd5V169( ) ;
         }
         // Display and delete modes get no blank rows; in any other mode the level is cleared and
         // drawn in insert mode with its existence, change and delete flags at 0.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 && StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
         {
            sMode169 = Gx_mode;
            Gx_mode = "INS";
            InitAll5V169( ) ;
            init_level_properties169( ) ;
            standaloneNotModal5V169( ) ;
            standaloneModal5V169( ) ;
            nRcdExists_169 = 0;
            nIsMod_169 = 0;
            nRcdDeleted_169 = 0;
            // The number of blank rows is the user's count plus five; with nBlankRcdUsr169 at 0
            // five empty rows are added after the existing ones.
            nBlankRcdCount169 = (short)(nBlankRcdUsr169+5);
            while ( nBlankRcdCount169 > 0 )
            {
               AddRow5V169( ) ;
               nBlankRcdCount169 = (short)(nBlankRcdCount169-1);
            }
            Gx_mode = sMode169;
         }
         context.WriteHtmlText( "</div></div>") ;
      }

      void DrawField( string caption ,
                      string name ,
                      string value ,
                      int size ,
                      int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         // The value is passed twice, as the control value and as its formatted text, and the
         // control gets the Attribute class.
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void DrawText( string caption ,
                     string name ,
                     string value ,
                     int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         // Text areas get 80 columns, 5 rows and a length of 4000.
         GxWebStd.gx_html_textarea( context, name, value, "", "", 0, 1, enabled, 0, 80, "chr", 5, "row", "", "Attribute", "", "", "4000", 1, 0, "", "", -1, true, "", "", 0, "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void DrawCombo( string caption ,
                      GXCombobox combo ,
                      string name ,
                      string value )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         // The value is right-trimmed before it is matched against the combo items, and the
         // combo's own Enabled flag sets whether it can be changed.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, StringUtil.RTrim( value), "", "char", 1, combo.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /* The entity level (T0114): the reader types or readers a survey is addressed to. */

      protected void SubsflControlProps_111169( )
      {
         // The row suffix makes each row's control names unique; at index 3 the entity field is
         // named "EQDCODENTI_0003".
         edtEqdCodEnti_Internalname = "EQDCODENTI_"+sGXsfl_111_idx;
         imgprompt_308_Internalname = "PROMPT_308_"+sGXsfl_111_idx;
      }

      protected void AddRow5V169( )
      {
         // The index is raised before the name suffix is built, and the number is left-padded with
         // zeros to four characters, so row 12 becomes "0012".
         nGXsfl_111_idx = (int)(nGXsfl_111_idx+1);
         sGXsfl_111_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_111_idx), 4, 0), 4, "0");
         SubsflControlProps_111169( ) ;
         SendRow5V169( ) ;
      }

      protected void getByPrimaryKey5V169( )
      {
         // Cursor 1 runs with both keys and fills T005V3_A308EqdCodEnti; a status other than 101
         // is taken as a row found.
         pr_default.execute(1, new Object[] {A307EqtNroSequ, A308EqdCodEnti});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // On a hit the Z keys are set to the current keys so that later comparisons see the
            // stored row as unchanged, and the mode is switched to DSP around standaloneModal5V169
            // and Load5V169, then restored.
            ZM5V169( 19) ;
            RcdFound169 = 1;
            InitializeNonKey5V169( ) ;
            A308EqdCodEnti = T005V3_A308EqdCodEnti[0];
            Z307EqtNroSequ = A307EqtNroSequ;
            Z308EqdCodEnti = A308EqdCodEnti;
            sMode169 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal5V169( ) ;
            Load5V169( ) ;
            Gx_mode = sMode169;
         }
         else
         {
            // On a miss the non-key fields are still reset and the DSP rules still run, so the row
            // is left blank rather than holding the previous row's values.
            RcdFound169 = 0;
            InitializeNonKey5V169( ) ;
            sMode169 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal5V169( ) ;
            Gx_mode = sMode169;
         }
         // The cursor is closed on both paths.
         pr_default.close(1);
      }

      protected void CheckOptimisticConcurrency5V169( )
      {
         // Insert mode has no stored row to compare with, so the check is skipped there.
         if ( ! IsIns( ) )
         {
            // Cursor 0 runs with both keys; status 103 is reported as a locked row and 101 as a
            // row that is gone, and either one sets AnyError. The cursor is left open for the
            // caller to close.
            pr_default.execute(0, new Object[] {A307EqtNroSequ, A308EqdCodEnti});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0114"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0114"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert5V169( )
      {
         // The extended table checks run first; an error there skips the write but the extended
         // table cursors are still closed at the end.
         CheckExtendedTable5V169( ) ;
         if ( AnyError == 0 )
         {
            ZM5V169( 0) ;
            CheckOptimisticConcurrency5V169( ) ;
            if ( AnyError == 0 )
            {
               // Cursor 18 runs with both keys and is closed before its status is read; the cache
               // entry for T0114 is marked updated whatever the status, and status 1 is reported
               // as a duplicate key.
               pr_default.execute(18, new Object[] {A307EqtNroSequ, A308EqdCodEnti});
               pr_default.close(18);
               dsDefault.SmartCacheProvider.SetUpdated("T0114");
               if ( (pr_default.getStatus(18) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
            }
            else
            {
               // When the concurrency check sets an error the row is loaded again so the screen
               // shows the stored values.
               Load5V169( ) ;
            }
         }
         CloseExtendedTableCursors5V169( ) ;
         // Cursor 0 is only open when the concurrency check ran, which is outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
      }

      /// <summary>An entity line holds only its key: a stored one is checked, there is nothing to write.</summary>
      protected void Update5V169( )
      {
         CheckExtendedTable5V169( ) ;
         // A row that is neither modified nor dirty skips the concurrency check entirely.
         if ( ( nIsMod_169 != 0 ) || ( nIsDirty_169 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency5V169( ) ;
               pr_default.close(0);
            }
         }
         CloseExtendedTableCursors5V169( ) ;
      }

      protected void Delete5V169( )
      {
         // Setting the mode to DLT first makes IsIns false so the concurrency check runs; the mode
         // stays DLT after the method returns.
         Gx_mode = "DLT";
         CheckOptimisticConcurrency5V169( ) ;
         if ( AnyError == 0 )
         {
            // Cursor 19 runs with both keys only when the check passed, and the cache entry for
            // T0114 is then marked updated.
            pr_default.execute(19, new Object[] {A307EqtNroSequ, A308EqdCodEnti});
            pr_default.close(19);
            dsDefault.SmartCacheProvider.SetUpdated("T0114");
         }
         pr_default.close(0);
      }

      public void ScanStart5V169( )
      {
         // Cursor 20 runs with the survey number alone and fills T005V22_A308EqdCodEnti; a status
         // other than 101 means an entity line was found and its code is copied into
         // A308EqdCodEnti.
         pr_default.execute(20, new Object[] {A307EqtNroSequ});
         RcdFound169 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound169 = 1;
            A308EqdCodEnti = T005V22_A308EqdCodEnti[0];
         }
      }

      protected void ScanNext5V169( )
      {
         // Each read copies the next entity code into A308EqdCodEnti; RcdFound169 set to 0 tells
         // the caller the scan is done, and ScanEnd5V169 must still close cursor 20.
         pr_default.readNext(20);
         RcdFound169 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound169 = 1;
            A308EqdCodEnti = T005V22_A308EqdCodEnti[0];
         }
      }

      protected void ScanEnd5V169( )
      {
         pr_default.close(20);
      }

      /// <summary>Reads the next posted grid row: the entity code, its original and the row's state flags.</summary>
      protected void ReadRow5V169( )
      {
         // Rows are read back in the order they were drawn: the index is raised first, so the
         // first call reads the "0001" controls.
         nGXsfl_111_idx = (int)(nGXsfl_111_idx+1);
         sGXsfl_111_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_111_idx), 4, 0), 4, "0");
         SubsflControlProps_111169( ) ;
         // The entity code is upper-cased as it is read, like the operator code of the header.
         A308EqdCodEnti = StringUtil.Upper( cgiGet( edtEqdCodEnti_Internalname));
         // Each hidden field name is the prefix that SendRow5V169 wrote plus the same four-digit
         // suffix; a mismatch in either method would read empty values.
         GXCCtl = "ZT_Z308EqdCodEnti_" + sGXsfl_111_idx;
         Z308EqdCodEnti = cgiGet( GXCCtl);
         GXCCtl = "nRcdDeleted_169_" + sGXsfl_111_idx;
         nRcdDeleted_169 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_169_" + sGXsfl_111_idx;
         nRcdExists_169 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_169_" + sGXsfl_111_idx;
         nIsMod_169 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>One row of the entities grid: the entity code; then its original and state flags as hidden fields.</summary>
      protected void SendRow5V169( )
      {
         Grid1Row = GXWebRow.GetNew(context) ;
         // Lines alternate between the grid class plus "Even" and plus "Odd" by index, so row 2 is
         // "Even" and row 3 is "Odd"; with an empty grid class the previous line class is reused.
         if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
         {
            subGrid1_Linesclass = subGrid1_Class+(((nGXsfl_111_idx % 2) == 0) ? "Even" : "Odd");
         }
         context.WriteHtmlText( "<div class=\""+subGrid1_Linesclass+"\">") ;
         // The entity code is right-trimmed and its column is editable according to
         // edtEqdCodEnti_Enabled.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtEqdCodEnti_Internalname,StringUtil.RTrim( A308EqdCodEnti),"",0,"px",17,"px",0,-1,edtEqdCodEnti_Enabled,0,0,0,"","","","Attribute","Attribute",StringUtil.RTrim( A308EqdCodEnti),"",0,edtEqdCodEnti_Jsonclick});
         context.WriteHtmlText( "</div>") ;
         // The hidden fields written between this call and the null call below are attached to the
         // current grid row for Ajax responses.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // The original code and the row's delete, exists and modified flags are written with the
         // same names and four-digit suffix that ReadRow5V169 reads back.
         GxWebStd.gx_hidden_field( context, "ZT_Z308EqdCodEnti_"+sGXsfl_111_idx, StringUtil.RTrim( Z308EqdCodEnti));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_169_"+sGXsfl_111_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_169), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_169_"+sGXsfl_111_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_169), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_169_"+sGXsfl_111_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_169), 4, 0, ",", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// The A fields hold the current values of the survey and of the entity row being handled;
      /// they are filled from the post, from the cursors or from defaults, and are what the form
      /// draws.
      /// </summary>
      private DateTime A1154EqtDatCria ;
      private string A1155EqtDscTitu ;
      private DateTime A1156EqtDatInic ;
      private DateTime A1157EqtDatFimP ;
      private string A1158EqtIndStat ;
      private string A1170EqtDscObje ;
      private string A1175EqtTipIden ;
      private string A1176EqtTipDisp ;
      private int A1177EqtQtdResp ;
      private string A1178EqtDscApre ;
      private string A1197EqtTipPart ;
      private string A124UsuCod ;
      /// <summary>
      /// The survey number is the key of the record; it comes from the URL, from the execute call
      /// or from the number field.
      /// </summary>
      private int A307EqtNroSequ ;
      /// <summary>
      /// The entity code of the grid row currently being read, loaded or written.
      /// </summary>
      private string A308EqdCodEnti ;
      private string AV7UsuCod ;
      /// <summary>
      /// Set to 1 by any validation, concurrency or integrity failure; later steps check it before
      /// they write.
      /// </summary>
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      /// <summary>
      /// The key decrypted from the session cookie, used to sign and check the form hash.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private short Gx_BScreen ;
      private DateTime Gx_date ;
      private bool Gx_longc ;
      /// <summary>
      /// The form's mode; the code compares it with "INS", "DSP" and "DLT" and switches it
      /// temporarily around row handling.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      private short RcdFound168 ;
      /// <summary>
      /// 1 while the last lookup or scan step found an entity row, 0 once it did not.
      /// </summary>
      private short RcdFound169 ;
      private string StyleString ;
      /// <summary>
      /// Result buffers filled by the numbered cursors; T005V3 is read by the key lookup and
      /// T005V22 by the entity scan.
      /// </summary>
      private int[] T005V10_A307EqtNroSequ ;
      private int[] T005V11_A307EqtNroSequ ;
      private int[] T005V15_A307EqtNroSequ ;
      private short[] T005V15_A310EqpNroSequ ;
      private int[] T005V16_A307EqtNroSequ ;
      private string[] T005V16_A309EqcNomCamp ;
      private int[] T005V17_A307EqtNroSequ ;
      private int[] T005V18_A307EqtNroSequ ;
      private string[] T005V18_A308EqdCodEnti ;
      private int[] T005V19_A307EqtNroSequ ;
      private string[] T005V19_A308EqdCodEnti ;
      private int[] T005V22_A307EqtNroSequ ;
      private string[] T005V22_A308EqdCodEnti ;
      private string[] T005V23_A124UsuCod ;
      private int[] T005V2_A307EqtNroSequ ;
      private string[] T005V2_A308EqdCodEnti ;
      private int[] T005V3_A307EqtNroSequ ;
      private string[] T005V3_A308EqdCodEnti ;
      private DateTime[] T005V4_A1154EqtDatCria ;
      private string[] T005V4_A1155EqtDscTitu ;
      private DateTime[] T005V4_A1156EqtDatInic ;
      private DateTime[] T005V4_A1157EqtDatFimP ;
      private string[] T005V4_A1158EqtIndStat ;
      private string[] T005V4_A1170EqtDscObje ;
      private string[] T005V4_A1175EqtTipIden ;
      private string[] T005V4_A1176EqtTipDisp ;
      private int[] T005V4_A1177EqtQtdResp ;
      private string[] T005V4_A1178EqtDscApre ;
      private string[] T005V4_A1197EqtTipPart ;
      private string[] T005V4_A124UsuCod ;
      private int[] T005V4_A307EqtNroSequ ;
      private bool[] T005V4_n1157EqtDatFimP ;
      private bool[] T005V4_n1170EqtDscObje ;
      private bool[] T005V4_n1178EqtDscApre ;
      private DateTime[] T005V5_A1154EqtDatCria ;
      private string[] T005V5_A1155EqtDscTitu ;
      private DateTime[] T005V5_A1156EqtDatInic ;
      private DateTime[] T005V5_A1157EqtDatFimP ;
      private string[] T005V5_A1158EqtIndStat ;
      private string[] T005V5_A1170EqtDscObje ;
      private string[] T005V5_A1175EqtTipIden ;
      private string[] T005V5_A1176EqtTipDisp ;
      private int[] T005V5_A1177EqtQtdResp ;
      private string[] T005V5_A1178EqtDscApre ;
      private string[] T005V5_A1197EqtTipPart ;
      private string[] T005V5_A124UsuCod ;
      private int[] T005V5_A307EqtNroSequ ;
      private bool[] T005V5_n1157EqtDatFimP ;
      private bool[] T005V5_n1170EqtDscObje ;
      private bool[] T005V5_n1178EqtDscApre ;
      private string[] T005V6_A124UsuCod ;
      private DateTime[] T005V7_A1154EqtDatCria ;
      private string[] T005V7_A1155EqtDscTitu ;
      private DateTime[] T005V7_A1156EqtDatInic ;
      private DateTime[] T005V7_A1157EqtDatFimP ;
      private string[] T005V7_A1158EqtIndStat ;
      private string[] T005V7_A1170EqtDscObje ;
      private string[] T005V7_A1175EqtTipIden ;
      private string[] T005V7_A1176EqtTipDisp ;
      private int[] T005V7_A1177EqtQtdResp ;
      private string[] T005V7_A1178EqtDscApre ;
      private string[] T005V7_A1197EqtTipPart ;
      private string[] T005V7_A124UsuCod ;
      private int[] T005V7_A307EqtNroSequ ;
      private bool[] T005V7_n1157EqtDatFimP ;
      private bool[] T005V7_n1170EqtDscObje ;
      private bool[] T005V7_n1178EqtDscApre ;
      private string[] T005V8_A124UsuCod ;
      private int[] T005V9_A307EqtNroSequ ;
      private string TempTags ;
      /// <summary>
      /// The Z fields hold the originals of the survey and entity key, written as hidden fields and
      /// read back on the post.
      /// </summary>
      private DateTime Z1154EqtDatCria ;
      private string Z1155EqtDscTitu ;
      private DateTime Z1156EqtDatInic ;
      private DateTime Z1157EqtDatFimP ;
      private string Z1158EqtIndStat ;
      private string Z1170EqtDscObje ;
      private string Z1175EqtTipIden ;
      private string Z1176EqtTipDisp ;
      private int Z1177EqtQtdResp ;
      private string Z1178EqtDscApre ;
      private string Z1197EqtTipPart ;
      private string Z124UsuCod ;
      private int Z307EqtNroSequ ;
      private string Z308EqdCodEnti ;
      private DateTime ZZ1154EqtDatCria ;
      private string ZZ1155EqtDscTitu ;
      private DateTime ZZ1156EqtDatInic ;
      private DateTime ZZ1157EqtDatFimP ;
      private string ZZ1158EqtIndStat ;
      private string ZZ1170EqtDscObje ;
      private string ZZ1175EqtTipIden ;
      private string ZZ1176EqtTipDisp ;
      private string ZZ1178EqtDscApre ;
      private string ZZ1197EqtTipPart ;
      private string ZZ124UsuCod ;
      private string bodyStyle ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private int bttButton10_Visible ;
      private int bttButton7_Enabled ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private int bttButton7_Visible ;
      private string bttButton8_Internalname ;
      private string bttButton8_Jsonclick ;
      private int bttButton8_Visible ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private int bttButton9_Visible ;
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
      private GXCombobox cmbEqtIndStat ;
      private string cmbEqtIndStat_Internalname ;
      private string cmbEqtIndStat_Jsonclick ;
      private GXCombobox cmbEqtTipDisp ;
      private string cmbEqtTipDisp_Internalname ;
      private string cmbEqtTipDisp_Jsonclick ;
      private GXCombobox cmbEqtTipIden ;
      private string cmbEqtTipIden_Internalname ;
      private string cmbEqtTipIden_Jsonclick ;
      private GXCombobox cmbEqtTipPart ;
      private string cmbEqtTipPart_Internalname ;
      private string cmbEqtTipPart_Jsonclick ;
      private int defedtEqdCodEnti_Enabled ;
      private string divMaintable_Internalname ;
      private string divTable1_Internalname ;
      private string divTable2_Internalname ;
      private string divTable3_Internalname ;
      private IGxDataStore dsDefault ;
      private int edtEqdCodEnti_Enabled ;
      private string edtEqdCodEnti_Internalname ;
      private string edtEqdCodEnti_Jsonclick ;
      private int edtEqtDatCria_Enabled ;
      private string edtEqtDatCria_Internalname ;
      private string edtEqtDatCria_Jsonclick ;
      private int edtEqtDatFimP_Enabled ;
      private string edtEqtDatFimP_Internalname ;
      private string edtEqtDatFimP_Jsonclick ;
      private int edtEqtDatInic_Enabled ;
      private string edtEqtDatInic_Internalname ;
      private string edtEqtDatInic_Jsonclick ;
      private int edtEqtDscApre_Enabled ;
      private string edtEqtDscApre_Internalname ;
      private int edtEqtDscObje_Enabled ;
      private string edtEqtDscObje_Internalname ;
      private int edtEqtDscTitu_Enabled ;
      private string edtEqtDscTitu_Internalname ;
      private string edtEqtDscTitu_Jsonclick ;
      private int edtEqtNroSequ_Enabled ;
      private string edtEqtNroSequ_Internalname ;
      private string edtEqtNroSequ_Jsonclick ;
      private int edtEqtQtdResp_Enabled ;
      private string edtEqtQtdResp_Internalname ;
      private string edtEqtQtdResp_Jsonclick ;
      private int edtUsuCod_Enabled ;
      private string edtUsuCod_Internalname ;
      private string edtUsuCod_Jsonclick ;
      private GXProperties forbiddenHiddens ;
      private string gxfirstwebparm ;
      private string hsh ;
      private DateTime i1154EqtDatCria ;
      private string i1158EqtIndStat ;
      private string i1175EqtTipIden ;
      private string i1176EqtTipDisp ;
      private string i1197EqtTipPart ;
      private int idxLst ;
      private string imgprompt_124_Internalname ;
      private string imgprompt_124_Link ;
      private int imgprompt_124_Visible ;
      private string imgprompt_308_Internalname ;
      private string imgprompt_308_Link ;
      private int imgprompt_308_Visible ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      /// <summary>
      /// Null flags: true stores the column as null, set when the text is blank or the end date is
      /// DateTime.MinValue.
      /// </summary>
      private bool n1157EqtDatFimP ;
      private bool n1170EqtDscObje ;
      private bool n1178EqtDscApre ;
      /// <summary>
      /// Number of grid rows drawn or read so far in this request; it is the row index before it is
      /// padded into sGXsfl_111_idx.
      /// </summary>
      private int nGXsfl_111_idx ;
      private short nIsDirty_168 ;
      private short nIsDirty_169 ;
      private short nIsMod_169 ;
      private short nKeyPressed ;
      /// <summary>
      /// Number of grid rows the last render sent, read from the post and used as the limit of the
      /// redraw loop.
      /// </summary>
      private int nRC_GXsfl_111 ;
      private short nRcdDeleted_169 ;
      /// <summary>
      /// Per-row flags carried in hidden fields: whether the row has a stored record, was changed
      /// or is deleted.
      /// </summary>
      private short nRcdExists_169 ;
      private IDataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// The current row index padded to four digits, used as the suffix of every control name in
      /// the row.
      /// </summary>
      private string sGXsfl_111_idx ;
      private string sImgUrl ;
      private string sMode168 ;
      private string sMode169 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Backcolorstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      /// <summary>
      /// Set to 1 when a transaction completes; AfterTrn resets it to 0 after refreshing the
      /// screen.
      /// </summary>
      private int trnEnded ;
      private GXMasterPage MasterPageObj ;
      /// <summary>
      /// Non-zero after a failed Ajax validation or a failed integrity check; webExecute then skips
      /// the master page.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxcookieaux ;
      private short gxajaxcallmode ;
      /// <summary>
      /// True when the page was started through execute, so the URL does not override the survey
      /// number.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private string gxfirstwebparm_bkp ;
      private bool wbErr ;
      /// <summary>
      /// Counts down the blank rows still to add in DrawControls.
      /// </summary>
      private short nBlankRcdCount169 ;
      /// <summary>
      /// Extra blank rows requested on top of the five DrawControls always adds outside display and
      /// delete modes.
      /// </summary>
      private short nBlankRcdUsr169 ;
   }
}
