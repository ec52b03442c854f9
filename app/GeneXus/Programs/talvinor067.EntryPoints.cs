/*
 * Serves the loan desk as a web page inside the zenretia003 frame. webExecute creates the controls
 * and initializes once per instance, stores the first address parameter in the session, then hands
 * the page to the frame and runs the frame's webExecute. The overrides ExecuteStartEvent (cookie,
 * key, then STRUP7O0), DispatchEvents (the posted event) and RenderHtmlContent (refresh and
 * drawing) are the hooks the frame can call back. Tamper checks share GXKey, rebuilt from the
 * GX_SESSION_ID cookie: the form footer carries one hash over the page values plus the grid's row
 * count, and on a post S132 reads that count back and checks each row's own hash. S122 leaves
 * AV45i one past the titles it filled, and S132 appends the posted grid rows into the Vet arrays
 * from that position.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of talvinor067 (the loan desk: the reader the session names under "Movimento_Retirada", the
   /// copy read by its number, and the grid of the items lent in this visit) that its pieces call and none of
   /// them holds: the fields, the page's entry and request cycle inside the cataloguing frame (zenretia003), the
   /// posted Enter (the 'LerTombo' routine), the refresh that runs the Refresh and Load events, the form, the
   /// signed values the post checks (the page's and each grid row's), and the three subroutines: S112 asks
   /// retornaumitemematraso whether the reader has overdue items and shows its message, S122 shows the titles of
   /// the first four items the reader holds (each number resolved as 'LerTombo' resolves the one typed, through
   /// garnorex372 and garnorex053), S132 keeps the rows the grid already listed after the item just lent (the
   /// slot count AV45i tells how many entries the Vet arrays hold), so the list grows over the visit.
   /// </summary>
   public partial class talvinor067 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the main request: it builds its own context, loads the data stores,
      /// takes the Default store and sets the MultiAcervo theme.
      /// </summary>
      public talvinor067( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another object runs this page in its own context: IsMain is false and no theme
      /// is set here.
      /// </summary>
      public talvinor067( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears isStatic and then runs the full request cycle of webExecute.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>The controls, and the session and loan-type vector that initialize() does not create.</summary>
      protected override void createObjects( )
      {
         chkavScrindconfirmarretirada = new GXCheckbox();
         cmbavGrdtipemprestimo = new GXCombobox();
         // The session must exist before INITWEB runs, because INITWEB stores the reader from the
         // address in it.
         AV84Sessao = context.GetSession();
         // Has 99 slots, the same bound S132 keeps AV45i under and the rows per page that
         // subGrid_fnc_Recordsperpage reports.
         AV113VetTipEmprestimo = new string [99] ;
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The first parameter is read only while nGotPars is 0.
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // The raw value is set aside because DecryptAjaxCall replaces it. The decrypted form
            // serves only IsValidAjaxCall and is discarded when the backup is restored.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // An invalid Ajax call sets GxWebError and leaves INITWEB. webExecute still continues,
            // and its later steps test GxWebError.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
            // talvinor066b opens the desk with the reader first in the address; the Start routine reads it from the session.
            if ( ( StringUtil.Len( gxfirstwebparm) > 0 ) && ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") != 0 ) )
            {
               // Overwrites any reader an earlier visit stored under the same key.
               AV84Sessao.Set("Movimento_Retirada", gxfirstwebparm);
            }
         }
      }

      public override void webExecute( )
      {
         // Both calls run only while initialized is 0, with createObjects first.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Runs after createObjects because it writes to AV84Sessao.
         INITWEB( ) ;
         // In Ajax call mode the frame is never built, and only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            // The frame is created by name through ClassLoader with this page's context.
            // setDataArea passes this page to it before the frame's webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request without error, the response is either the JSON the context built
            // or, when a redirect is pending, the headers, the redirect and the queued commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs whichever branch was taken above.
         cleanup();
      }

      /// <summary>
      /// Returns 1 in Ajax call mode and 0 otherwise. START7O2 runs only in the second case, only
      /// when no error is set, and only after PA7O2 has prepared the cookie and key.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA7O2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START7O2( ) ;
         }
         return gxajaxcallmode ;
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
         // When nGXWrapped is 1, the frame's styles are left out. WB7O0 calls this method only in
         // that case.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // The build number is appended as a query string to the script address.
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // data-HasEnter true agrees with HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // EVT7O2 reads these three hidden fields back on a post; an empty _EventName makes it do
         // nothing.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The signature of the values STRUP7O0 checks on a post: the operator's unit, the delivery kind and the four titles.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The key is the value PA7O2 stored in the GX_SESSION_ID cookie, decrypted with the
         // server key, so the hash depends on that cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt keeps this hash apart from the row hashes, whose salt carries the grid number
         // and the row index.
         forbiddenHiddens.Add("hshsalt", "hshTalviNor067");
         // Values are hashed as formatted text: the unit under picture ZZ9, the strings
         // right-trimmed. The checking side must format them the same way, or equal values would
         // not match.
         forbiddenHiddens.Add("UsuCodUnidDepositaria", context.localUtil.Format( (decimal)(AV104UsuCodUnidDepositaria), "ZZ9"));
         forbiddenHiddens.Add("ScrTipEntrega", StringUtil.RTrim( context.localUtil.Format( AV124ScrTipEntrega, "")));
         forbiddenHiddens.Add("ScrNomPrimeiroTituloEmprestado", StringUtil.RTrim( context.localUtil.Format( AV79ScrNomPrimeiroTituloEmprestado, "")));
         forbiddenHiddens.Add("ScrNomSegundoTituloEmprestado", StringUtil.RTrim( context.localUtil.Format( AV81ScrNomSegundoTituloEmprestado, "")));
         forbiddenHiddens.Add("ScrNomTerceiroTituloEmprestado", StringUtil.RTrim( context.localUtil.Format( AV82ScrNomTerceiroTituloEmprestado, "")));
         forbiddenHiddens.Add("ScrNomQuartoTituloEmprestado", StringUtil.RTrim( context.localUtil.Format( AV80ScrNomQuartoTituloEmprestado, "")));
         // A single hash over the whole property list goes out in the hidden field hsh.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>A grid row's read-only values go back with the post through the row's own cells (the grid posts
      /// them), so nothing more is sent here.</summary>
      protected void send_integrity_lvl_hashes7O2( )
      {
      }

      /// <summary>The posted row's values against the hash its row sent (sendsecurityrow_1112); a mismatch ends the request with 403.</summary>
      protected void CheckSecurityRow7O111( string sGXsfl_111_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // For row 3 the salt is hsh_111_0003TalviNor067 and the hash is read from field
         // hsh_111_0003, so a row's hash only matches at its own index.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_111_" + sGXsfl_111_idx + "TalviNor067");
         // The number is formatted under ZZZZZZZZ9 and the loan type under @!, and must match the
         // sending side's formatting for the hash to agree.
         forbiddenHiddens.Add("GrdNroTombo", context.localUtil.Format( (decimal)(AV43GrdNroTombo), "ZZZZZZZZ9"));
         forbiddenHiddens.Add("GrdTipEmprestimo", StringUtil.RTrim( context.localUtil.Format( AV44GrdTipEmprestimo, "@!")));
         forbiddenHiddens.Add("GrdDscTituloMensagem", StringUtil.RTrim( context.localUtil.Format( AV42GrdDscTituloMensagem, "")));
         hsh = cgiGet( "hsh"+"_111_" + sGXsfl_111_idx);
         // On a mismatch the values are logged as JSON and GxWebError is set. S132 tests that flag
         // after every row and stops reading.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("talvinor067:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            // Both the status code and the status description become 403, and a short 403 page is
            // written into the response.
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // The footer hash is written first, then the grid's row count, which S132 reads back from
         // nRC_GXsfl_111 on the next post.
         send_integrity_footer_hashes( ) ;
         // The count is written with no decimals and no group separator, for example 12 rows as
         // 12, so CToN in S132 can parse it back.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_111", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_111), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         // WE7O2, the refresh and drawing, runs only outside Ajax call mode and only when no error
         // is set.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WE7O2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT7O2( ) ;
      }

      /// <summary>
      /// Matches data-HasEnter in the body tag and the EENTER. event posted by the Confirmar
      /// button.
      /// </summary>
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
         // The form opened in RenderHtmlOpenForm posts back to this address.
         return formatLink("talvinor067.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor067" ;
      }

      public override String GetPgmdesc( )
      {
         return "Efetuar empréstimos" ;
      }

      protected void PA7O2( )
      {
         // Runs once per instance, guarded by nDonePA.
         if ( nDonePA == 0 )
         {
            // A missing or blank cookie gets a new value: the encryption key encrypted with the
            // server key. The Decrypt64 call below turns that value back into GXKey.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START7O2( )
      {
         // wbLoad false lets WB7O0 draw the header and grid titles once. wbEnd and wbStart at 0
         // mean no grid is being opened or closed yet.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         // Cleared before STRUP7O0. EVT7O2 skips events when nUserReturn is 1, and RF7O2 skips the
         // Load event in that case.
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP7O0( ) ;
      }

      protected void WS7O2( )
      {
         // START7O2 comes before EVT7O2, so STRUP7O0 has run before any posted event.
         START7O2( ) ;
         EVT7O2( ) ;
      }

      /// <summary>The posted Enter: the 'LerTombo' routine lends the copy whose number was typed.</summary>
      protected void EVT7O2( )
      {
         // Only POST requests carry events; a GET falls straight through.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Skipped when a redirect is pending, the user has returned, or an error is set.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The event name is parsed by hand. EENTER. from the Confirmar button gives type
                  // E; the last character must be a dot, and stripping it leaves ENTER. REFRESH.
                  // is read the same way. Any other name or type is ignored and wbHandled stays 0.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // wbHandled is set before the Enter event runs.
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              /* Execute user event: Enter */
                              GXEnter( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                        {
                           // A posted REFRESH only marks the event handled. The grid is rebuilt
                           // anyway when WE7O2 calls Refresh.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE7O2( )
      {
         // Refresh runs only when no redirect is pending and no error is set. The form is closed
         // here only when nGXWrapped is 1, the same case in which WB7O0 opened it.
         if ( ! GxWebStd.gx_redirect( context) && ( GxWebError == 0 ) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>The display-only fields (initialize() turns them off, initialize_properties on again).</summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         // The copy-number field, the responsible-user field and the checkbox are not in this
         // list, so they keep whatever enabled state they have.
         edtavUsbcod_Enabled = 0;
         edtavUsbnom_Enabled = 0;
         edtavUsucoduniddepositaria_Enabled = 0;
         edtavTiudes_Enabled = 0;
         edtavEptnrosequencia_Enabled = 0;
         edtavTipemprestimo_Enabled = 0;
         edtavScrdsctipoemprestimo_Enabled = 0;
         edtavDatretirada_Enabled = 0;
         edtavScrtipentrega_Enabled = 0;
         edtavGrdnrotombo_Enabled = 0;
         edtavGrddatdevolucaoprevista_Enabled = 0;
         cmbavGrdtipemprestimo.Enabled = 0;
         edtavGrddsctitulomensagem_Enabled = 0;
         edtavDatdevespecial_Enabled = 0;
         edtavDscitensemprestados_Enabled = 0;
         edtavDscitematrasado_Enabled = 0;
         edtavDscmultasemaberto_Enabled = 0;
         edtavScrnomprimeirotituloemprestado_Enabled = 0;
         edtavScrnomsegundotituloemprestado_Enabled = 0;
         edtavScrnomterceirotituloemprestado_Enabled = 0;
         edtavScrnomquartotituloemprestado_Enabled = 0;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected int subGrid_fnc_Recordsperpage( )
      {
         // 99 rows per page, equal to the slots in the Vet arrays and the AV45i bound in S132.
         return 99 ;
      }

      public void Refresh( )
      {
         RF7O2( ) ;
      }

      /// <summary>The Refresh event (the reader's loans, overdue items, fines), then the Load event writes the grid rows.</summary>
      protected void RF7O2( )
      {
         // Old rows are cleared before the Refresh event, so each refresh writes the grid from
         // scratch.
         GridContainer.ClearRows();
         // 111 is the grid's number, the same number that names its row fields, its hash fields
         // and nRC_GXsfl_111.
         wbStart = 111;
         /* Execute user event: Refresh */
         E117O2 ();
         // Cleared after the Refresh event, since S132 sets it when a row fails its check.
         returnInSub = false;
         nGXsfl_111_idx = 1;
         // The row index is kept as text padded to four digits: 1 becomes 0001, and 12 becomes
         // 0012.
         sGXsfl_111_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_111_idx), 4, 0), 4, "0");
         SubsflControlProps_1112( ) ;
         bGXsfl_111_Refreshing = true;
         // The Load event is skipped when a redirect is pending or the user has returned, which
         // leaves the cleared grid empty.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            /* Execute user event: Load */
            E177O2 ();
         }
         // wbEnd set to 111 tells WB7O0 to close the grid and draw the footer in this pass.
         wbEnd = 111;
         WB7O0( ) ;
         // bGXsfl_111_Refreshing is true only while the Load event and WB7O0 run.
         bGXsfl_111_Refreshing = false;
      }

      /// <summary>Whether the reader holds overdue items, and the message saying so.</summary>
      protected void S112( )
      {
         // Takes the reader code and returns the overdue indicator, the full message and a short
         // one. Only the full message is sent to the browser through AssignAttri.
         new retornaumitemematraso(context ).execute(  AV96UsbCod, out  AV55IndPossuiAtrasos, out  AV26DscItemAtrasado, out  AV133MsgAbreviadaItemAtrasado) ;
         AssignAttri("", false, "AV26DscItemAtrasado", AV26DscItemAtrasado);
      }

      /// <summary>The titles of the first four items the reader holds (garnorex177's numbers).</summary>
      protected void S122( )
      {
         // All four titles are cleared first, so a reader with fewer than four items shows empty
         // lines where earlier titles stood.
         AV79ScrNomPrimeiroTituloEmprestado = "";
         AV81ScrNomSegundoTituloEmprestado = "";
         AV82ScrNomTerceiroTituloEmprestado = "";
         AV80ScrNomQuartoTituloEmprestado = "";
         AV45i = 1;
         // Stops at four or at AV74QtdItensEmprestados, whichever is smaller. With 2 items only
         // the first two titles are set; with 0 or fewer the loop never runs. AV45i is left at the
         // limit plus one, for example 3 for 2 items.
         while ( ( AV45i <= 4 ) && ( AV45i <= AV74QtdItensEmprestados ) )
         {
            // The Vt1 array is zero-based while AV45i starts at 1, hence AV45i-1. garnorex372
            // resolves the number to document, unit, sequence, volume and tome, plus an error flag
            // and a message.
            new garnorex372(context ).execute(  AV115Vt1Tombo[AV45i-1], out  AV23Docnro, out  AV5UndCod, out  AV24DoeNroSeq, out  AV35DvoNroVolume, out  AV34DvoNroTomo, out  AV88TemErroItem, out  AV62Mensagem) ;
            // The title is cleared on every pass, so an item whose lookup fails shows an empty
            // title rather than the previous item's.
            AV22DocDesL1Titulo = "";
            // Only the flag N leads to the title lookup; any other value leaves the title empty.
            if ( StringUtil.StrCmp(AV88TemErroItem, "N") == 0 )
            {
               new garnorex053(context ).execute( ref  AV23Docnro, ref  AV22DocDesL1Titulo) ;
            }
            // The last branch is a plain else; the loop bound means it is reached only when AV45i
            // is 4.
            if ( AV45i == 1 )
            {
               AV79ScrNomPrimeiroTituloEmprestado = AV22DocDesL1Titulo;
            }
            else if ( AV45i == 2 )
            {
               AV81ScrNomSegundoTituloEmprestado = AV22DocDesL1Titulo;
            }
            else if ( AV45i == 3 )
            {
               AV82ScrNomTerceiroTituloEmprestado = AV22DocDesL1Titulo;
            }
            else
            {
               AV80ScrNomQuartoTituloEmprestado = AV22DocDesL1Titulo;
            }
            AV45i = (short)(AV45i+1);
         }
      }

      /// <summary>The rows the grid listed before this post, kept after the AV45i entries the Vet arrays already hold.</summary>
      protected void S132( )
      {
         // The row count the previous render wrote into the form.
         nRC_GXsfl_111 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_111"), ",", "."));
         nGXsfl_111_fel_idx = 0;
         // AV45i < 99 keeps the write index in range: at 98 it becomes 99, the row goes into the
         // last slot, index 98, and then the loop stops.
         while ( ( nGXsfl_111_fel_idx < nRC_GXsfl_111 ) && ( AV45i < 99 ) )
         {
            nGXsfl_111_fel_idx = (int)(nGXsfl_111_fel_idx+1);
            // Row numbers are one-based and padded to four digits, as in RF7O2.
            sGXsfl_111_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_111_fel_idx), 4, 0), 4, "0");
            // Points the control internal names at this row, so the cgiGet calls below read the
            // fields of row sGXsfl_111_fel_idx.
            SubsflControlProps_fel_1112( ) ;
            AV43GrdNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", "."));
            AV41GrdDatDevolucaoPrevista = context.localUtil.CToT( cgiGet( edtavGrddatdevolucaoprevista_Internalname));
            AV44GrdTipEmprestimo = cgiGet( cmbavGrdtipemprestimo_Internalname);
            AV42GrdDscTituloMensagem = cgiGet( edtavGrddsctitulomensagem_Internalname);
            // Each row's hash is checked before its values are kept. On failure, returnInSub is
            // set and the routine returns, so later rows are never read.
            CheckSecurityRow7O111( sGXsfl_111_fel_idx) ;
            if ( GxWebError != 0 )
            {
               returnInSub = true;
               if (true) return;
            }
            // A row whose number is 0 still passes through the check but is not stored.
            if ( AV43GrdNroTombo != 0 )
            {
               // AV45i is raised before writing, so the row goes to the zero-based index equal to
               // the old AV45i. Entering at 3, the first kept row lands in index 3.
               AV45i = (short)(AV45i+1);
               AV112VetNroTombo[AV45i-1] = AV43GrdNroTombo;
               AV110VetDatDevolucao[AV45i-1] = AV41GrdDatDevolucaoPrevista;
               AV111VetDscTitulo[AV45i-1] = AV42GrdDscTituloMensagem;
               AV113VetTipEmprestimo[AV45i-1] = AV44GrdTipEmprestimo;
            }
         }
         // The row index is put back to 1 so the grid's rendering starts from its first row.
         nGXsfl_111_idx = 1;
         sGXsfl_111_idx = "0001";
         SubsflControlProps_1112( ) ;
      }

      /// <summary>The form: the reader and the loan, the copy's number, the grid of the items lent, the reader's situation.</summary>
      protected void WB7O0( )
      {
         // For Ajax requests output is disabled, so the HTML below is not sent.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The header, fields, button and grid titles are written once per request; wbLoad is set
         // at the end.
         if ( ! wbLoad )
         {
            // Only a wrapped page writes its own HTML head and form opening.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlockTitle", "HLP_TalviNor067.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
            DrawField( "Leitor", edtavUsbcod_Internalname, StringUtil.RTrim( AV96UsbCod), 14, edtavUsbcod_Enabled);
            DrawField( "Nome", edtavUsbnom_Internalname, StringUtil.RTrim( AV98UsbNom), 60, edtavUsbnom_Enabled);
            DrawField( "Unidade depositária", edtavUsucoduniddepositaria_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV104UsuCodUnidDepositaria), 3, 0, ",", "")), 3, edtavUsucoduniddepositaria_Enabled);
            DrawField( "Tipo de leitor", edtavTiudes_Internalname, StringUtil.RTrim( AV94TiuDes), 30, edtavTiudes_Enabled);
            DrawField( "Empréstimo", edtavEptnrosequencia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38EptNroSequencia), 10, 0, ",", "")), 10, edtavEptnrosequencia_Enabled);
            DrawField( "Tipo de empréstimo", edtavTipemprestimo_Internalname, StringUtil.RTrim( AV90TipEmprestimo), 1, edtavTipemprestimo_Enabled);
            DrawField( "", edtavScrdsctipoemprestimo_Internalname, StringUtil.RTrim( AV77ScrDscTipoEmprestimo), 20, edtavScrdsctipoemprestimo_Enabled);
            DrawField( "Retirada", edtavDatretirada_Internalname, context.localUtil.TToC( AV19DatRetirada, 10, 5, 0, 3, "/", ":", " "), 16, edtavDatretirada_Enabled);
            DrawField( "Entrega", edtavScrtipentrega_Internalname, StringUtil.RTrim( AV124ScrTipEntrega), 20, edtavScrtipentrega_Enabled);
            DrawField( "Tombo", edtavNrotomboeditado_Internalname, StringUtil.RTrim( AV68NroTomboEditado), 20, edtavNrotomboeditado_Enabled);
            context.WriteHtmlText( "<tr><td></td><td>") ;
            // The checkbox's checked value is S.
            GxWebStd.gx_checkbox_ctrl( context, chkavScrindconfirmarretirada_Internalname, StringUtil.RTrim( AV78ScrIndConfirmarRetirada), "", 1, chkavScrindconfirmarretirada.Enabled, "S", "Confirmar retirada", "", "Attribute", "");
            context.WriteHtmlText( "</td></tr>") ;
            // The special return date and the responsible user also take visibility flags, so
            // either can be hidden.
            DrawField( "Devolução especial", edtavDatdevespecial_Internalname, context.localUtil.TToC( AV18DatDevEspecial, 10, 5, 0, 3, "/", ":", " "), 16, edtavDatdevespecial_Visible, edtavDatdevespecial_Enabled);
            DrawField( "Responsável", edtavUsucodresponsavel_Internalname, StringUtil.RTrim( AV103UsuCodResponsavel), 6, edtavUsucodresponsavel_Visible, edtavUsucodresponsavel_Enabled);
            context.WriteHtmlText( "</tbody></table>") ;
            // The button posts the event name EENTER., which EVT7O2 turns into ENTER.
            DrawButton( "BTNENTER", "Confirmar", "EENTER.", 1, 1);
            GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", subGrid_Class, 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // The four titles follow the order of a row's values: number, return date, type, title
            // text.
            foreach ( string title in new string[] {"Tombo", "Devolução", "Tipo", "Título"} )
            {
               context.WriteHtmlText( "<th class=\""+subGrid_Class+"Title\">") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
            wbLoad = true;
         }
         // Reached only when RF7O2 set wbEnd to 111. wbEnd is reset so the footer is written once.
         if ( wbEnd == 111 )
         {
            wbEnd = 0;
            // The row index stands one past the last row written, so it gives the count: at 4,
            // three rows were written and nRC_GXsfl_111 becomes 3. RenderHtmlCloseForm writes this
            // count, and S132 reads it on the next post.
            nRC_GXsfl_111 = (int)(nGXsfl_111_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
            // The reader's situation messages and the titles S122 filled follow the grid.
            DrawField( "", edtavDscitensemprestados_Internalname, StringUtil.RTrim( AV27DscItensEmprestados), 60, edtavDscitensemprestados_Enabled);
            DrawField( "", edtavDscitematrasado_Internalname, StringUtil.RTrim( AV26DscItemAtrasado), 60, edtavDscitematrasado_Enabled);
            DrawField( "", edtavDscmultasemaberto_Internalname, StringUtil.RTrim( AV28DscMultasEmAberto), 60, edtavDscmultasemaberto_Enabled);
            DrawField( "Títulos emprestados", edtavScrnomprimeirotituloemprestado_Internalname, StringUtil.RTrim( AV79ScrNomPrimeiroTituloEmprestado), 60, edtavScrnomprimeirotituloemprestado_Enabled);
            DrawField( "", edtavScrnomsegundotituloemprestado_Internalname, StringUtil.RTrim( AV81ScrNomSegundoTituloEmprestado), 60, edtavScrnomsegundotituloemprestado_Enabled);
            DrawField( "", edtavScrnomterceirotituloemprestado_Internalname, StringUtil.RTrim( AV82ScrNomTerceiroTituloEmprestado), 60, edtavScrnomterceirotituloemprestado_Enabled);
            DrawField( "", edtavScrnomquartotituloemprestado_Internalname, StringUtil.RTrim( AV80ScrNomQuartoTituloEmprestado), 60, edtavScrnomquartotituloemprestado_Enabled);
            context.WriteHtmlText( "</tbody></table>") ;
         }
      }

      /// <summary>
      /// The frame created in webExecute.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private string AV133MsgAbreviadaItemAtrasado ;
      /// <summary>
      /// 0 until the parameters are read; INITWEB reads the first one only while it is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// webExecute runs createObjects and initialize only while this is 0.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 in Ajax call mode; ExecuteStartEvent returns it.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by PA7O2 so its work runs once.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// 1 when the page writes its own head, form opening and closing.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 111 after RF7O2 ends the grid; WB7O0 then closes the grid and resets this to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set once WB7O0 has drawn the header; START7O2 clears it.
      /// </summary>
      private bool wbLoad ;
      private bool toggleJsOutput ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string A1066CaeIndAcum ;
      private string A190CaeNom ;
      private string A34DvoTipSitu ;
      private string A390CaeCampo1L ;
      private string A51TiuCod ;
      private string A52UsbCod ;
      private string A888UsbNom ;
      private string A956TiuDes ;
      private string A966TiuTipReti ;
      private string AV100UsnValRecuperacao ;
      private string AV101UsuCodCorr ;
      private string AV103UsuCodResponsavel ;
      private string AV10CaeIndDispensaAutenticacao ;
      /// <summary>
      /// The four Vet arrays are parallel: S132 fills index k of each from the same posted row.
      /// </summary>
      private DateTime[] AV110VetDatDevolucao ;
      private string[] AV111VetDscTitulo ;
      private int[] AV112VetNroTombo ;
      private string[] AV113VetTipEmprestimo ;
      private DateTime[] AV114Vt1DatDevPrevista ;
      /// <summary>
      /// Item numbers S122 resolves to titles, read zero-based at AV45i-1.
      /// </summary>
      private int[] AV115Vt1Tombo ;
      private GXWindow AV116Window ;
      private string AV118TipSaidaComprovante ;
      private string AV119CaeIndZeraRenovacaoNaBiblioteca ;
      private string AV11CaeIndPedeConfirmacaoNoEmprestimo ;
      private string AV121CaeIndQuarentena ;
      private string AV124ScrTipEntrega ;
      private string AV125MsgSuspensao ;
      private string AV126TiuTipRetiradaExemplares ;
      private string AV128DscMensagemHistoricoEmprestimo ;
      private bool AV129IndAtivouPesquisaNoHistorico ;
      private string AV12CaeIndPodeReservar ;
      private string AV132Fotobitmap_GXI ;
      private string AV13CaeNom ;
      private string AV14CfgValCont ;
      private string AV16CvdValConteudo ;
      private string AV17DatChar10 ;
      private DateTime AV18DatDevEspecial ;
      private DateTime AV19DatRetirada ;
      private DateTime AV20DatVeriRes ;
      private string AV21DisTipEntidadeExterna ;
      private string AV22DocDesL1Titulo ;
      private string AV25DscDevolucaoPrevista ;
      private string AV26DscItemAtrasado ;
      private string AV27DscItensEmprestados ;
      private string AV28DscMultasEmAberto ;
      private string AV29DscSubtitulo ;
      private string AV30DscTitulo ;
      private DateTime AV32DthNula ;
      private string AV36DvoTipSituacaoEntreBibliotecas ;
      private string AV37EpiTipPrazo ;
      private string AV40FotoBitMap ;
      private DateTime AV41GrdDatDevolucaoPrevista ;
      private string AV42GrdDscTituloMensagem ;
      private string AV44GrdTipEmprestimo ;
      private string AV48IndDeveChecarPendencias ;
      private string AV49IndEmprestimoComErro ;
      private string AV52IndLeitorLiberado ;
      private string AV54IndPodeEmprestar ;
      private string AV55IndPossuiAtrasos ;
      private string AV56IndPossuiEmprestimos ;
      private string AV58IndTemSuspensao ;
      private string AV61IndVinculaLocal ;
      private string AV62Mensagem ;
      private string AV64MsgAviso ;
      private string AV68NroTomboEditado ;
      private DateTime AV6Agora ;
      private string AV70PathFotoLeitor ;
      private string AV73PrimeiraVez ;
      private string AV76ScdCodEntidade ;
      private string AV77ScrDscTipoEmprestimo ;
      private string AV78ScrIndConfirmarRetirada ;
      private string AV79ScrNomPrimeiroTituloEmprestado ;
      private string AV80ScrNomQuartoTituloEmprestado ;
      private string AV81ScrNomSegundoTituloEmprestado ;
      private string AV82ScrNomTerceiroTituloEmprestado ;
      private string AV87TemErro ;
      private string AV88TemErroItem ;
      private string AV8CaeIndAcumulaQuantidade ;
      private string AV90TipEmprestimo ;
      private string AV92TipFuncao ;
      private string AV93TiuCod ;
      private string AV94TiuDes ;
      private string AV96UsbCod ;
      private string AV98UsbNom ;
      private string AV9CaeIndArredondar ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      /// <summary>
      /// Decrypted from the GX_SESSION_ID cookie before each hash is made or checked.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private DateTime GXt_dtime3 ;
      private DateTime GXt_dtime4 ;
      private DateTime GXt_dtime5 ;
      private GXWebColumn GridColumn ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      /// <summary>
      /// Nonzero after an invalid Ajax call or a failed row check; later steps of the cycle test
      /// it.
      /// </summary>
      private short GxWebError ;
      private string Gx_msg ;
      private string[] H007O2_A51TiuCod ;
      private string[] H007O2_A52UsbCod ;
      private string[] H007O2_A888UsbNom ;
      private string[] H007O2_A956TiuDes ;
      private string[] H007O2_A966TiuTipReti ;
      private string[] H007O3_A1066CaeIndAcum ;
      private short[] H007O3_A16UndCod ;
      private short[] H007O3_A17DoeNroSequ ;
      private string[] H007O3_A190CaeNom ;
      private int[] H007O3_A22DvoNroVolu ;
      private short[] H007O3_A23DvoNroTomo ;
      private short[] H007O3_A24CaeCod ;
      private int[] H007O3_A27DvoNroTomb ;
      private short[] H007O3_A33DvoCodUnid ;
      private string[] H007O3_A34DvoTipSitu ;
      private string[] H007O3_A390CaeCampo1L ;
      private int[] H007O3_A5DocNro ;
      private bool[] H007O3_n1066CaeIndAcum ;
      private bool[] H007O3_n33DvoCodUnid ;
      private bool[] H007O3_n34DvoTipSitu ;
      private msglist LclMsgLst ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private string bttButton8_Internalname ;
      private string bttButton8_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string chkavScrindconfirmarretirada_Internalname ;
      private string cmbavGrdtipemprestimo_Internalname ;
      private string cmbavGrdtipemprestimo_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable1_Internalname ;
      private string divTable2_Internalname ;
      private string divTable3_Internalname ;
      private int edtavDatdevespecial_Enabled ;
      private string edtavDatdevespecial_Internalname ;
      private string edtavDatdevespecial_Jsonclick ;
      private int edtavDatdevespecial_Visible ;
      private int edtavDatretirada_Enabled ;
      private string edtavDatretirada_Internalname ;
      private string edtavDatretirada_Jsonclick ;
      private int edtavDscitematrasado_Enabled ;
      private int edtavDscitematrasado_Forecolor ;
      private string edtavDscitematrasado_Internalname ;
      private string edtavDscitematrasado_Jsonclick ;
      private int edtavDscitensemprestados_Enabled ;
      private string edtavDscitensemprestados_Internalname ;
      private string edtavDscitensemprestados_Jsonclick ;
      private int edtavDscmultasemaberto_Enabled ;
      private int edtavDscmultasemaberto_Forecolor ;
      private string edtavDscmultasemaberto_Internalname ;
      private string edtavDscmultasemaberto_Jsonclick ;
      private int edtavEptnrosequencia_Enabled ;
      private string edtavEptnrosequencia_Internalname ;
      private string edtavEptnrosequencia_Jsonclick ;
      private int edtavGrddatdevolucaoprevista_Enabled ;
      private string edtavGrddatdevolucaoprevista_Internalname ;
      private string edtavGrddatdevolucaoprevista_Jsonclick ;
      private int edtavGrddatdevolucaoprevista_Visible ;
      private int edtavGrddsctitulomensagem_Enabled ;
      private string edtavGrddsctitulomensagem_Internalname ;
      private string edtavGrddsctitulomensagem_Jsonclick ;
      private int edtavGrddsctitulomensagem_Visible ;
      private int edtavGrdnrotombo_Enabled ;
      private string edtavGrdnrotombo_Internalname ;
      private string edtavGrdnrotombo_Jsonclick ;
      private int edtavGrdnrotombo_Visible ;
      private int edtavNrotomboeditado_Enabled ;
      private string edtavNrotomboeditado_Internalname ;
      private string edtavNrotomboeditado_Jsonclick ;
      private int edtavScrdsctipoemprestimo_Enabled ;
      private string edtavScrdsctipoemprestimo_Internalname ;
      private string edtavScrdsctipoemprestimo_Jsonclick ;
      private int edtavScrnomprimeirotituloemprestado_Enabled ;
      private string edtavScrnomprimeirotituloemprestado_Internalname ;
      private string edtavScrnomprimeirotituloemprestado_Jsonclick ;
      private int edtavScrnomquartotituloemprestado_Enabled ;
      private string edtavScrnomquartotituloemprestado_Internalname ;
      private string edtavScrnomquartotituloemprestado_Jsonclick ;
      private int edtavScrnomsegundotituloemprestado_Enabled ;
      private string edtavScrnomsegundotituloemprestado_Internalname ;
      private string edtavScrnomsegundotituloemprestado_Jsonclick ;
      private int edtavScrnomterceirotituloemprestado_Enabled ;
      private string edtavScrnomterceirotituloemprestado_Internalname ;
      private string edtavScrnomterceirotituloemprestado_Jsonclick ;
      private int edtavScrtipentrega_Enabled ;
      private string edtavScrtipentrega_Internalname ;
      private string edtavScrtipentrega_Jsonclick ;
      private int edtavTipemprestimo_Enabled ;
      private string edtavTipemprestimo_Internalname ;
      private string edtavTipemprestimo_Jsonclick ;
      private int edtavTiudes_Enabled ;
      private string edtavTiudes_Internalname ;
      private string edtavTiudes_Jsonclick ;
      private int edtavUsbcod_Enabled ;
      private string edtavUsbcod_Internalname ;
      private string edtavUsbcod_Jsonclick ;
      private string edtavUsbcod_Link ;
      private int edtavUsbnom_Enabled ;
      private string edtavUsbnom_Internalname ;
      private string edtavUsbnom_Jsonclick ;
      private int edtavUsucodresponsavel_Enabled ;
      private string edtavUsucodresponsavel_Internalname ;
      private string edtavUsucodresponsavel_Jsonclick ;
      private int edtavUsucodresponsavel_Visible ;
      private int edtavUsucoduniddepositaria_Enabled ;
      private string edtavUsucoduniddepositaria_Internalname ;
      private string edtavUsucoduniddepositaria_Jsonclick ;
      /// <summary>
      /// Rebuilt for each hash, page or row; its text form is what gets hashed.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private bool gx_refresh_fired ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string imgavFotobitmap_Internalname ;
      private int imgavFotobitmap_Visible ;
      private string lblBotaoleitor_Internalname ;
      private string lblBotaoleitor_Jsonclick ;
      private string lblBotaoleitor_Link ;
      private string lblBotaoleitor_Linktarget ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private bool n1066CaeIndAcum ;
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      /// <summary>
      /// Set when S132 stops on a failed row check; RF7O2 clears it.
      /// </summary>
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_111_fel_idx ;
      /// <summary>
      /// Four-digit text form of nGXsfl_111_idx, such as 0001.
      /// </summary>
      private string sGXsfl_111_idx ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid_Allbackcolor ;
      private int subGrid_Backcolor ;
      private int subGrid_Backcolorstyle ;
      private int subGrid_Backstyle ;
      private string subGrid_Class ;
      private string subGrid_Header ;
      private string subGrid_Internalname ;
      private string subGrid_Linesclass ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private bool wbErr ;
      private IDataStoreProvider pr_default ;
      private GXWebForm Form ;
      private int nGXsfl_111_fel_idx ;
      /// <summary>
      /// Starts at 1, and stands one past the last row written once the load is done.
      /// </summary>
      private int nGXsfl_111_idx = 1 ;
      /// <summary>
      /// The grid's row count: written into the form at close and read back by S132.
      /// </summary>
      private int nRC_GXsfl_111 ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private int A22DvoNroVolu ;
      private short A23DvoNroTomo ;
      private short A24CaeCod ;
      private int A27DvoNroTomb ;
      private short A33DvoCodUnid ;
      private int A5DocNro ;
      private short AV104UsuCodUnidDepositaria ;
      private decimal AV106ValFatMult ;
      private decimal AV107ValMultasEmAberto ;
      private bool AV127IndJaEmprestou ;
      private int AV23Docnro ;
      private short AV24DoeNroSeq ;
      private short AV33DvoCodUnidadeDepositariaAtual ;
      private short AV34DvoNroTomo ;
      private int AV35DvoNroVolume ;
      private long AV38EptNroSequencia ;
      private int AV43GrdNroTombo ;
      /// <summary>
      /// Loop index in S122 and write position in S132; S132 writes only while it is below 99.
      /// </summary>
      private short AV45i ;
      private short AV5UndCod ;
      private int AV67NroTombo ;
      /// <summary>
      /// Bounds the S122 loop together with the limit of four.
      /// </summary>
      private int AV74QtdItensEmprestados ;
      private short AV75QtdRenovAux ;
      /// <summary>
      /// Taken in createObjects; INITWEB stores the reader in it under Movimento_Retirada.
      /// </summary>
      private IGxSession AV84Sessao ;
      private int GX_I ;
      private short GXt_int2 ;
      /// <summary>
      /// True only during RF7O2's Load event and drawing.
      /// </summary>
      private bool bGXsfl_111_Refreshing = false ;
      private GXCheckbox chkavScrindconfirmarretirada ;
      private GXCombobox cmbavGrdtipemprestimo ;
      private int subGrid_Allowcollapsing ;
      private int subGrid_Allowselection ;
      private int subGrid_Islastpage ;
   }
}
