using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class quariren092 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes the fields grid. On an Ajax call the grid's old rows are cleared first so the
      /// rows rebuilt here replace them instead of being appended. The load routine E166L2 runs
      /// before the row index is reset.
      /// </summary>
      protected void RF6L2( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcamposContainer.ClearRows();
         }
         wbStart = 22;
         E166L2( ) ;
         nGXsfl_22_idx = 1;
         // Gives the zero-padded text form of the row index, for example 1 becomes "0001", used as
         // the per-row suffix in control names.
         sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_idx), 4, 0), 4, "0");
         SubsflControlProps_222( ) ;
         bGXsfl_22_Refreshing = true;
         GridcamposContainer.AddObjectProperty("GridName", "Gridcampos");
         GridcamposContainer.AddObjectProperty("CmpContext", sPrefix);
         GridcamposContainer.AddObjectProperty("InMasterPage", "false");
         GridcamposContainer.AddObjectProperty("Class", "Grid");
         // NToC gives the number right-aligned in four characters and LTrim strips the padding, so
         // the property value is "1"; the same pattern on the next line gives "2".
         GridcamposContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcamposContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcamposContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcampos_Backcolorstyle), 1, 0, ".", "")));
         // PageSize comes from subGridcampos_fnc_Recordsperpage, which returns -1.
         GridcamposContainer.PageSize = subGridcampos_fnc_Recordsperpage( );
         if ( subGridcampos_Islastpage != 0 )
         {
            // Both helpers return -1, so the first record on the last page works out to -1 - (-1)
            // = 0. The value goes both to a hidden field and to the grid container.
            GRIDCAMPOS_nFirstRecordOnPage = (long)(subGridcampos_fnc_Recordcount( )-subGridcampos_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCAMPOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAMPOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GridcamposContainer.AddObjectProperty("GRIDCAMPOS_nFirstRecordOnPage", GRIDCAMPOS_nFirstRecordOnPage);
         }
         // The dynamic-controls flag is true only while fix_multi_value_controls runs and is
         // cleared straight after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The load event and the end of the grid run here unless the response will redirect or the
         // user return flag is 1.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_222( ) ;
            E176L2 ();
            wbEnd = 22;
            WB6L0( ) ;
         }
         bGXsfl_22_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L2( )
      {
      }

      /// <summary>
      /// Checks one posted row of the fields grid. It rebuilds a salted string from the row's Linha
      /// value and compares it against the hash posted for that row, using a key taken from the
      /// session cookie.
      /// </summary>
      protected void CheckSecurityRow6L22( string sGXChecksfl_idx )
      {
         // The key is the GX_SESSION_ID cookie decrypted with the server key, so the check depends
         // on the same session cookie the page was built with.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt joins the component prefix, the grid number, the row suffix (such as "0001")
         // and the program name, which ties the hash to this component and this row only.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"_22_"+sGXChecksfl_idx+"QuariRen092");
         forbiddenHiddens.Add("Linha", AV109Linha);
         // Reads the hash the client posted back for this row under the same prefixed name.
         hsh = cgiGet( sPrefix+"hsh"+"_22_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("quariren092:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
         }
      }

      /// <summary>
      /// Refreshes the links grid along the same steps as the fields grid, with two differences: no
      /// load routine runs first, and the grid's visibility flag is sent as a container property.
      /// </summary>
      protected void RF6L8( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridvinculosContainer.ClearRows();
         }
         wbStart = 26;
         nGXsfl_26_idx = 1;
         sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_26_idx), 4, 0), 4, "0");
         SubsflControlProps_268( ) ;
         bGXsfl_26_Refreshing = true;
         GridvinculosContainer.AddObjectProperty("GridName", "Gridvinculos");
         GridvinculosContainer.AddObjectProperty("CmpContext", sPrefix);
         GridvinculosContainer.AddObjectProperty("InMasterPage", "false");
         GridvinculosContainer.AddObjectProperty("Class", "MultiAcervo_GridListagem");
         GridvinculosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridvinculosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridvinculosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Backcolorstyle), 1, 0, ".", "")));
         // Sends subGridvinculos_Visible, which E156L2 sets to 0 in presentation model "R" or when
         // no internal link is found.
         GridvinculosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvinculos_Visible), 5, 0, ".", "")));
         GridvinculosContainer.PageSize = subGridvinculos_fnc_Recordsperpage( );
         if ( subGridcampos_Islastpage != 0 )
         {
            GRIDCAMPOS_nFirstRecordOnPage = (long)(subGridcampos_fnc_Recordcount( )-subGridcampos_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCAMPOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAMPOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GridcamposContainer.AddObjectProperty("GRIDCAMPOS_nFirstRecordOnPage", GRIDCAMPOS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_268( ) ;
            // Runs the links grid's own step before wbEnd is set and WB6L0 is called, using the
            // same redirect and user-return guard as the fields grid.
            E206L8 ();
            wbEnd = 26;
            WB6L0( ) ;
         }
         bGXsfl_26_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L8( )
      {
      }

      /// <summary>
      /// Only derives the session key from the cookie. No row hash is compared here.
      /// </summary>
      protected void CheckSecurityRow6L26( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Refreshes the comments grid with the same steps as the links grid. Its visibility flag can
      /// be 0 when E166L2 found no comments.
      /// </summary>
      protected void RF6L10( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcomentariosContainer.ClearRows();
         }
         wbStart = 34;
         nGXsfl_34_idx = 1;
         sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
         SubsflControlProps_3410( ) ;
         bGXsfl_34_Refreshing = true;
         GridcomentariosContainer.AddObjectProperty("GridName", "Gridcomentarios");
         GridcomentariosContainer.AddObjectProperty("CmpContext", sPrefix);
         GridcomentariosContainer.AddObjectProperty("InMasterPage", "false");
         GridcomentariosContainer.AddObjectProperty("Class", "Grid");
         GridcomentariosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcomentariosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcomentariosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Backcolorstyle), 1, 0, ".", "")));
         // subGridcomentarios_Visible is 0 when the comment total is zero, so the client hides the
         // whole grid.
         GridcomentariosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomentarios_Visible), 5, 0, ".", "")));
         GridcomentariosContainer.PageSize = subGridcomentarios_fnc_Recordsperpage( );
         if ( subGridcampos_Islastpage != 0 )
         {
            GRIDCAMPOS_nFirstRecordOnPage = (long)(subGridcampos_fnc_Recordcount( )-subGridcampos_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCAMPOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAMPOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GridcamposContainer.AddObjectProperty("GRIDCAMPOS_nFirstRecordOnPage", GRIDCAMPOS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_3410( ) ;
            // Runs the comments grid's own step, under the same redirect and user-return guard as
            // the other two grids.
            E196L10 ();
            wbEnd = 34;
            WB6L0( ) ;
         }
         bGXsfl_34_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6L10( )
      {
      }

      protected void CheckSecurityRow6L34( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The paging helpers for all three grids return the constant -1, and callers take it as is.
      /// For example, RF6L2 uses it as the page size and in the first-record arithmetic.
      /// </summary>
      protected int subGridcampos_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcampos_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridcampos_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcampos_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridvinculos_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridvinculos_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridvinculos_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridvinculos_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridcomentarios_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcomentarios_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridcomentarios_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcomentarios_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Runs before the start event and locks two edit fields: the row Linha field and the
      /// comment-count text. The count text's Enabled=0 is also pushed to the client, because that
      /// text is computed by the load routine, not typed.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavLinha_Enabled = 0;
         // Clears any error code left in the context before the start event runs.
         context.Gx_err = 0;
         edtavDscqtdcomentarios_Enabled = 0;
         AssignProp(sPrefix, false, edtavDscqtdcomentarios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscqtdcomentarios_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Start sequence: formulas, then the start event, then, on a postback only, restoring the
      /// values posted back from the form.
      /// </summary>
      protected void STRUP6L0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: e156L2 */
         E156L2 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1 ;
         sXEvt = cgiGet( "_EventName");
         // Saved values are read only on a POST to an existing component. A first request, or one
         // where the component was just created, runs dynload_actions instead.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved values. */
            nRC_GXsfl_22 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_22"), ",", "."));
            nRC_GXsfl_26 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_26"), ",", "."));
            nRC_GXsfl_34 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_34"), ",", "."));
            wcpOAV44DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV44DocNro"), ",", "."));
            wcpOAV196TidIndModoPublicacao = cgiGet( sPrefix+"wcpOAV196TidIndModoPublicacao");
            wcpOAV210UndCodSele = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV210UndCodSele"), ",", "."));
            wcpOAV83IndModeloApresentacao = cgiGet( sPrefix+"wcpOAV83IndModeloApresentacao");
            wcpOAV58DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV58DvoNroVolume"), ",", "."));
            wcpOAV131NroArtigo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV131NroArtigo"), ",", "."));
            wcpOAV141ParmTipOperador = cgiGet( sPrefix+"wcpOAV141ParmTipOperador");
            AV58DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vDVONROVOLUME"), ",", "."));
            AV44DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vDOCNRO"), ",", "."));
            AV255IndProximoDestino = cgiGet( sPrefix+"vINDPROXIMODESTINO");
            Twittercontrol1_Datavia = cgiGet( sPrefix+"TWITTERCONTROL1_Datavia");
            Twittercontrol1_Tweetbttext = cgiGet( sPrefix+"TWITTERCONTROL1_Tweetbttext");
            Twittercontrol1_Tweetbturl = cgiGet( sPrefix+"TWITTERCONTROL1_Tweetbturl");
            /* Read variables values. */
            AV52DscNovoComentario = cgiGet( edtavDscnovocomentario_Internalname);
            AssignAttri(sPrefix, false, "AV52DscNovoComentario", AV52DscNovoComentario);
            AV54DscQtdComentarios = cgiGet( edtavDscqtdcomentarios_Internalname);
            AssignAttri(sPrefix, false, "AV54DscQtdComentarios", AV54DscQtdComentarios);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event alone, without the formulas or posted-value reading that STRUP6L0
      /// does.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: e156L2 */
         E156L2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: it finds the reader and language, loads the settings, decides which panels
      /// are visible and fills the share control.
      /// </summary>
      protected void E156L2( )
      {
         /* Start Routine */
         GX_FocusControl = bttButtonreservar_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         // Fills the current reader's code and name. An empty code counts as "no reader signed in"
         // in E166L2.
         new GeneXus.Programs.retornaleitorcorrente(context ).execute( ref  AV211UsbCod, ref  AV212UsbNom) ;
         AssignAttri(sPrefix, false, "AV211UsbCod", AV211UsbCod);
         // Writes a signed token of the reader code, formatted upper-case with "@!", into a hidden
         // field named after the variable. The other gxhash_v* fields follow the same pattern.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vUSBCOD", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV211UsbCod, "@!")), context));
         AssignAttri(sPrefix, false, "AV212UsbNom", AV212UsbNom);
         new GeneXus.Programs.retornaidiomaleitor(context ).execute( out  AV236CodIdiomaLeitor) ;
         AssignAttri(sPrefix, false, "AV236CodIdiomaLeitor", AV236CodIdiomaLeitor);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCODIDIOMALEITOR", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV236CodIdiomaLeitor, "")), context));
         /* Execute user subroutine: 'INICIALIZAR' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         new GeneXus.Programs.retornaparametrotipoordenacao(context ).execute( out  AV249TipOrdenacao) ;
         AssignAttri(sPrefix, false, "AV249TipOrdenacao", AV249TipOrdenacao);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIPORDENACAO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV249TipOrdenacao, "")), context));
         new GeneXus.Programs.retornaquantidadeautoriaprincipal(context ).execute( out  AV153QtdAutPerm) ;
         AssignAttri(sPrefix, false, "AV153QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV153QtdAutPerm), 3, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vQTDAUTPERM", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV153QtdAutPerm), "ZZ9"), context));
         // The built pgsp186 hands back eleven settings (its fifth and eighth are the APP and legislation flags); the
         // settings it does not have (comments, MARC fields, ...) keep their empty start values, so nothing is hidden by them.
         new GeneXus.Programs.pgsp186(context ).execute( out  AV201TipMailBiblioteca, out  AV93IndPedeSenhaLeitor, out  AV95IndRenovacaoLiberada, out  AV75IndDsiLiberado, out  AV84IndMostraAPP, out  AV99IndVerConexao, out  AV94IndPodeMudarEmail, out  AV85IndMostraLegislacao, out  AV72IndBibliogLiberada, out  AV159QtdMesesAquisicoes, out  AV78IndFolksonomiaLiberada) ;
         AssignAttri(sPrefix, false, "AV78IndFolksonomiaLiberada", AV78IndFolksonomiaLiberada);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDFOLKSONOMIALIBERADA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV78IndFolksonomiaLiberada, "")), context));
         AssignAttri(sPrefix, false, "AV235IndExibeComentarios", AV235IndExibeComentarios);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDEXIBECOMENTARIOS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV235IndExibeComentarios, "")), context));
         // Presentation model "R" hides the comments table, the links grid, the field-label column
         // and the reserve button, and skips the link lookup entirely.
         if ( StringUtil.StrCmp(AV83IndModeloApresentacao, "R") == 0 )
         {
            tblTablecomentarios_Visible = 0;
            AssignProp(sPrefix, false, tblTablecomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecomentarios_Visible), 5, 0), true);
            subGridvinculos_Visible = 0;
            AssignProp(sPrefix, false, sPrefix+"GridvinculosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvinculos_Visible), 5, 0), true);
            edtavRotulocampo_Visible = 0;
            bttButtonreservar_Visible = 0;
            AssignProp(sPrefix, false, bttButtonreservar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtonreservar_Visible), 5, 0), true);
         }
         else
         {
            // A volume number of 0 means the whole document. In that case the link origin is built
            // locally and the article origin is the same value.
            if ( 0 == AV58DvoNroVolume )
            {
               // Str pads the number to six characters and Trim strips the padding. For example,
               // document 1234 gives origin "D1234".
               AV228VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV44DocNro), 6, 0));
               AssignAttri(sPrefix, false, "AV228VncCodOrigem", AV228VncCodOrigem);
               AV250VncCodOrigemArtigo = AV228VncCodOrigem;
               AssignAttri(sPrefix, false, "AV250VncCodOrigemArtigo", AV250VncCodOrigemArtigo);
            }
            else
            {
               // For a volume, the document origin and the article origin are both worked out by
               // the called programs from document, volume and article numbers.
               new GeneXus.Programs.pimp031(context ).execute(  AV44DocNro,  AV58DvoNroVolume, out  AV228VncCodOrigem) ;
               AssignAttri(sPrefix, false, "AV228VncCodOrigem", AV228VncCodOrigem);
               GXt_char1 = AV250VncCodOrigemArtigo;
               new GeneXus.Programs.formaorigemvinculoartigos(context ).execute(  AV44DocNro,  AV58DvoNroVolume,  AV131NroArtigo, out  GXt_char1) ;
               AV250VncCodOrigemArtigo = GXt_char1;
               AssignAttri(sPrefix, false, "AV250VncCodOrigemArtigo", AV250VncCodOrigemArtigo);
            }
            // Checks the document origin first and the article origin only if the first check
            // returned "N". The links grid is hidden only when both return "N".
            GXt_char1 = AV77IndExisteVinculo;
            new GeneXus.Programs.verificaseexistevinculointerno(context ).execute(  AV228VncCodOrigem, out  GXt_char1) ;
            AV77IndExisteVinculo = GXt_char1;
            if ( StringUtil.StrCmp(AV77IndExisteVinculo, "N") == 0 )
            {
               GXt_char1 = AV77IndExisteVinculo;
               new GeneXus.Programs.verificaseexistevinculointerno(context ).execute(  AV250VncCodOrigemArtigo, out  GXt_char1) ;
               AV77IndExisteVinculo = GXt_char1;
            }
            if ( StringUtil.StrCmp(AV77IndExisteVinculo, "N") == 0 )
            {
               subGridvinculos_Visible = 0;
               AssignProp(sPrefix, false, sPrefix+"GridvinculosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvinculos_Visible), 5, 0), true);
            }
         }
         // Fetches the attachment link setting for the current reader code, which may be empty.
         new GeneXus.Programs.pgsp195(context ).execute(  AV211UsbCod, out  AV111LinkAnexo) ;
         AssignAttri(sPrefix, false, "AV111LinkAnexo", AV111LinkAnexo);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vLINKANEXO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV111LinkAnexo, "")), context));
         // The start date is DateTime.MinValue and the end date is the last day of year 4999. The
         // type, location and owner filters are cleared.
         AV32DatAquisIni = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV32DatAquisIni", context.localUtil.Format(AV32DatAquisIni, "99/99/99"));
         AV31DatAquisFim = context.localUtil.YMDToD( 4999, 12, 31);
         AV202TpaCod = "";
         AssignAttri(sPrefix, false, "AV202TpaCod", AV202TpaCod);
         AV112LocCod = 0;
         AssignAttri(sPrefix, false, "AV112LocCod", StringUtil.LTrimStr( (decimal)(AV112LocCod), 3, 0));
         AV47DoeCodProp = "";
         AssignAttri(sPrefix, false, "AV47DoeCodProp", AV47DoeCodProp);
         GXt_char1 = "";
         // The share text is the trimmed document title and subtitle followed by " - ".
         new GeneXus.Programs.retornatitulosubtitulodedocumento(context ).execute(  AV44DocNro, out  GXt_char1) ;
         Twittercontrol1_Tweetbttext = StringUtil.Trim( GXt_char1) + " - ";
         ucTwittercontrol1.SendProperty(context, sPrefix, false, Twittercontrol1_Internalname, "TweetBtText", Twittercontrol1_Tweetbttext);
         Twittercontrol1_Tweetbturl = "só pra tirar mesmo o url...";
         ucTwittercontrol1.SendProperty(context, sPrefix, false, Twittercontrol1_Internalname, "TweetBtUrl", Twittercontrol1_Tweetbturl);
         Twittercontrol1_Datavia = "";
         ucTwittercontrol1.SendProperty(context, sPrefix, false, Twittercontrol1_Internalname, "DataVia", Twittercontrol1_Datavia);
      }

      /// <summary>
      /// Load routine. It sets up the comment button, the comment count and the folksonomy text
      /// according to sign-in, language and settings.
      /// </summary>
      protected void E166L2( )
      {
         /* Load Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // RTrim turns a code made only of blanks into an empty string, so a blank reader code is
         // treated as not signed in.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV211UsbCod)) )
         {
            // With no reader signed in, the comment button is disabled. The tooltip and login
            // label are set in Portuguese and then overwritten when the language code is "ENG".
            imgComentar_Enabled = 0;
            AssignProp(sPrefix, false, imgComentar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgComentar_Enabled), 5, 0), true);
            imgComentar_Tooltiptext = "Entre com um leitor para comentar";
            AssignProp(sPrefix, false, imgComentar_Internalname, "Tooltiptext", imgComentar_Tooltiptext, true);
            lblTextlogincomentario_Caption = "Entre com um leitor para comentar";
            AssignProp(sPrefix, false, lblTextlogincomentario_Internalname, "Caption", lblTextlogincomentario_Caption, true);
            if ( StringUtil.StrCmp(AV236CodIdiomaLeitor, "ENG") == 0 )
            {
               imgComentar_Tooltiptext = "Sign in to comment";
               AssignProp(sPrefix, false, imgComentar_Internalname, "Tooltiptext", imgComentar_Tooltiptext, true);
               lblTextlogincomentario_Caption = "Sign in to comment";
               AssignProp(sPrefix, false, lblTextlogincomentario_Internalname, "Caption", lblTextlogincomentario_Caption, true);
            }
         }
         else
         {
            // With a reader signed in, the button is enabled, the tooltip is localised the same
            // way and the login label is hidden.
            imgComentar_Enabled = 1;
            AssignProp(sPrefix, false, imgComentar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgComentar_Enabled), 5, 0), true);
            imgComentar_Tooltiptext = "Clique aqui para gravar seu comentário";
            AssignProp(sPrefix, false, imgComentar_Internalname, "Tooltiptext", imgComentar_Tooltiptext, true);
            if ( StringUtil.StrCmp(AV236CodIdiomaLeitor, "ENG") == 0 )
            {
               imgComentar_Tooltiptext = "Click here to save your comment";
               AssignProp(sPrefix, false, imgComentar_Internalname, "Tooltiptext", imgComentar_Tooltiptext, true);
            }
            lblTextlogincomentario_Visible = 0;
            AssignProp(sPrefix, false, lblTextlogincomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextlogincomentario_Visible), 5, 0), true);
         }
         // Only the exact value "N" hides the comments table. Any other value, including empty,
         // goes on to count the comments.
         if ( StringUtil.StrCmp(AV235IndExibeComentarios, "N") == 0 )
         {
            tblTablecomentarios_Visible = 0;
            AssignProp(sPrefix, false, tblTablecomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecomentarios_Visible), 5, 0), true);
         }
         else
         {
            // The document number is passed by reference and pushed back to the client after the
            // call, along with the number of comments to show.
            new GeneXus.Programs.pgsp203(context ).execute( ref  AV44DocNro, out  AV161QtdTotalComentarios, out  AV231Vt1NroSeqComentarios, out  AV154QtdComentariosExibir) ;
            AssignAttri(sPrefix, false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
            AssignAttri(sPrefix, false, "AV154QtdComentariosExibir", StringUtil.LTrimStr( (decimal)(AV154QtdComentariosExibir), 3, 0));
            if ( AV161QtdTotalComentarios > 0 )
            {
               // Builds the link text from the total. For example, a total of 12 gives "Ver 12
               // comentários", or "See 12 comments" when the language is "ENG".
               AV54DscQtdComentarios = "Ver " + StringUtil.Trim( StringUtil.Str( (decimal)(AV161QtdTotalComentarios), 6, 0)) + " comentários";
               AssignAttri(sPrefix, false, "AV54DscQtdComentarios", AV54DscQtdComentarios);
               if ( StringUtil.StrCmp(AV236CodIdiomaLeitor, "ENG") == 0 )
               {
                  AV54DscQtdComentarios = "See " + StringUtil.Trim( StringUtil.Str( (decimal)(AV161QtdTotalComentarios), 6, 0)) + " comments";
                  AssignAttri(sPrefix, false, "AV54DscQtdComentarios", AV54DscQtdComentarios);
               }
            }
            else
            {
               // With no comments, the comments grid is hidden while its table stays visible.
               subGridcomentarios_Visible = 0;
               AssignProp(sPrefix, false, sPrefix+"GridcomentariosContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridcomentarios_Visible), 5, 0), true);
            }
         }
         // Folksonomy is shown only for the exact value "S". The item and article numbers are
         // reset to 0 and the label text is fetched.
         if ( StringUtil.StrCmp(AV78IndFolksonomiaLiberada, "S") == 0 )
         {
            AV12CedNroItem = 0;
            AV10CedNroArtigo = 0;
            GXt_char1 = AV56DscTextoFolksonomia;
            new GeneXus.Programs.pgsp198(context ).execute( out  GXt_char1) ;
            AV56DscTextoFolksonomia = GXt_char1;
            lblTextofolksonomia_Caption = StringUtil.Trim( AV56DscTextoFolksonomia);
            AssignProp(sPrefix, false, lblTextofolksonomia_Internalname, "Caption", lblTextofolksonomia_Caption, true);
            // A reader who is not signed in gets a login-required note appended to the label, in
            // Portuguese unless the language is "ENG".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV211UsbCod)) )
            {
               if ( StringUtil.StrCmp(AV236CodIdiomaLeitor, "ENG") != 0 )
               {
                  AV56DscTextoFolksonomia = StringUtil.Trim( AV56DscTextoFolksonomia) + " (É necessário efetuar login)";
                  lblTextofolksonomia_Caption = StringUtil.Trim( AV56DscTextoFolksonomia);
                  AssignProp(sPrefix, false, lblTextofolksonomia_Internalname, "Caption", lblTextofolksonomia_Caption, true);
               }
               else
               {
                  AV56DscTextoFolksonomia = StringUtil.Trim( AV56DscTextoFolksonomia) + " (Login required)";
                  lblTextofolksonomia_Caption = StringUtil.Trim( AV56DscTextoFolksonomia);
                  AssignProp(sPrefix, false, lblTextofolksonomia_Internalname, "Caption", lblTextofolksonomia_Caption, true);
               }
            }
         }
         else
         {
            // For any value other than "S", the folksonomy label is hidden.
            lblTextofolksonomia_Visible = 0;
            AssignProp(sPrefix, false, lblTextofolksonomia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextofolksonomia_Visible), 5, 0), true);
         }
      }

   }

}
