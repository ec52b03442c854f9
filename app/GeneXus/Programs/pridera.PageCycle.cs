/*
 * Runs the request cycle of the collection-listing result page. INITWEB reads the link's
 * parameters on a plain request, and webExecute renders the page through the zenretia003 master
 * page. A POST is dispatched by EVT822 to the pager handlers, which only set the group start, the
 * page offset and the first-load flag. RF822 then runs the Refresh and Load events, which write
 * grid lines through sendrow_1032, while wb_table1_6_822 writes the header, counters and pager
 * before the grid and closes the grid afterwards. The found document numbers live in the session
 * as XML between requests, so S112 must have stored them before S122 can take a page's share.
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
   /// The members of pridera (the result of the collection listing: one grid line per text row of each document of
   /// the page, with the pager of the groups of ten pages) that its pieces call and none of them holds: the request
   /// cycle inside the cataloguing frame of its caller talvinor018 (zenretia003) with the 41 parameters of its
   /// link, the posted event dispatch (the clicks on the pager's fields), the refresh that runs the Refresh and
   /// Load events, the form, the grid's row writer, the signed values the post checks, and the subroutines:
   /// S112 keeps the selected documents in the session and S122 takes the current page's share of them back (as
   /// the sibling result lists belrovio and alrimex keep theirs), S132 parts two documents by an empty line, S144
   /// writes a group's heading, S154 turns the bold marks of pmap012's text into bold (belrovio's S164), S164 hands
   /// the acquisition period to the copies' read, S174 names a unit from the units the Start read.
   /// The pager's events follow alrimex's: the previous and next blocks move the group start by ten pages, a page
   /// field picks its offset in the group.
   /// </summary>
   public partial class pridera : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the request's parameters once (nGotPars 0) and tells an ajax event call apart from a
      /// full page request.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is either an ajax marker or, on a plain request, the first value
            // of the link.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // Only the decrypted value is compared with the ajax markers; the raw copy is kept for
            // the plain case.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // An invalid ajax call sets GxWebError and stops here, so webExecute's JSON
                  // answer and ExecuteStartEvent's START822 are both skipped.
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Plain request: the raw first parameter, not its decrypted form, is the first link
               // value.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The link values are read only on a full, non-ajax request; ajax posts keep the state
            // carried by the page.
            if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               /* The parameters in the order GetSelfLink and talvinor018's link write them. */
               AV85IndTodosAquis = gxfirstwebparm;
               AV25DatAquisIni = context.localUtil.ParseDateParm( GetNextPar( ));
               AV24DatAquisFim = context.localUtil.ParseDateParm( GetNextPar( ));
               AV95IndTodosTipoAquis = GetNextPar( );
               AV147RolTipAquisicao = GetNextPar( );
               AV96IndTodosTipoDoc = GetNextPar( );
               AV148RolTipDocumento = GetNextPar( );
               AV87IndTodosClassificacao = GetNextPar( );
               AV139RolClassificacao = GetNextPar( );
               AV91IndTodosIdiomas = GetNextPar( );
               AV144RolIdioma = GetNextPar( );
               AV97IndTodosUnidades = GetNextPar( );
               // Numeric parameters go through NumberUtil.Val with "." as the decimal point and
               // are then narrowed to short or int.
               AV181UndCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV92IndTodosLocalizacao = GetNextPar( );
               AV104LocCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV90IndTodosFornecedor = GetNextPar( );
               AV143RolFornecedor = GetNextPar( );
               AV93IndTodosProprietario = GetNextPar( );
               AV145RolProprietario = GetNextPar( );
               AV86IndTodosAreaConhecimento = GetNextPar( );
               AV137RolAreaConhecimento = GetNextPar( );
               AV94IndTodosSubAreaConhecimento = GetNextPar( );
               AV146RolSubAreaConhecimento = GetNextPar( );
               AV89IndTodosCurso = GetNextPar( );
               AV141RolCurso = GetNextPar( );
               AV66IndIgnoraCurso = GetNextPar( );
               AV88IndTodosConteudos = GetNextPar( );
               AV140RolConteudoSubcampo = GetNextPar( );
               AV84IndTodasCategorias = GetNextPar( );
               AV138RolCategoriaEmprestimo = GetNextPar( );
               AV73IndOrdemLeitura = GetNextPar( );
               AV72IndOrdemExibicao = GetNextPar( );
               AV61IndExibeChamada = GetNextPar( );
               AV64IndExibeRegistro = GetNextPar( );
               AV62IndExibeExemplar = GetNextPar( );
               AV65IndExibeVinculo = GetNextPar( );
               AV63IndExibeFornecedor = GetNextPar( );
               AV60IndChamador = GetNextPar( );
               AV128QtdDocumentosPorPagina = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV209NroDocInicial = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AV210NroDocFinal = (int)(NumberUtil.Val( GetNextPar( ), "."));
            }
         }
      }

      public override void webExecute( )
      {
         // Objects and buffers are built once per instance; later requests reuse them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The cataloguing frame is loaded by name and given this page as its data area, and
            // its webExecute drives the rendering.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // On an ajax request without errors the answer is the JSON response, or a redirect to
            // context.wjLoc when one is pending.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA822 runs first so the session cookie and key exist; START822 runs only on a non-ajax
         // request with no error, and the returned 1 or 0 reports ajax mode.
         PA822( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START822( ) ;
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
         // The master page's styles are written only when the page is not wrapped (nGXWrapped not
         // 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\""+FormProcess+">") ;
         // The form posts back to its own link, and the three hidden fields carry the event name,
         // grid and row that EVT822 reads.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The signature of the three paging values STRUP820 checks on a post.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The key comes from the encrypted GX_SESSION_ID cookie, so the hash is tied to the
         // user's session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPrideRa");
         // Each value is hashed as formatted text, so changing a picture here changes the hash the
         // post is checked against.
         forbiddenHiddens.Add("QtdDoctos", context.localUtil.Format( (decimal)(AV126QtdDoctos), "ZZZZZZ9"));
         forbiddenHiddens.Add("NroPaginaAtual", context.localUtil.Format( (decimal)(AV115NroPaginaAtual), "ZZZZZ9"));
         forbiddenHiddens.Add("QtdPaginas", context.localUtil.Format( (decimal)(AV130QtdPaginas), "ZZZZZ9"));
         // The salt and the three formatted values are hashed together into the single hidden
         // field "hsh".
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void PA822( )
      {
         // nDonePA makes this run once per instance.
         if ( nDonePA == 0 )
         {
            // A missing or blank session cookie is created from a fresh encryption key before the
            // key is read back from it.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            nDonePA = 1;
         }
      }

      protected void START822( )
      {
         // Resets the rendering and error flags of the request before STRUP820 starts it.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Caption = "Resultado listagem do Acervo";
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP820( ) ;
      }

      protected void WS822( )
      {
         // The page is started before the posted event is dispatched.
         START822( ) ;
         EVT822( ) ;
      }

      /// <summary>The posted event: a click on the pager's fields (previous block, a page of the group, next block).</summary>
      protected void EVT822( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No dispatch when a redirect is pending, the user returned, or an error was raised.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Event names take the form "E" + name + ".", for example
                  // "EVSELECAOBLOCOANTERIOR.CLICK."; the first character is checked and stripped
                  // here.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Only names ending in "." are dispatched; the dot is stripped, leaving
                     // "VSELECAOBLOCOANTERIOR.CLICK".
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "VSELECAOBLOCOANTERIOR.CLICK") == 0 )
                        {
                           E12822 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VSELECAOPROXIMOBLOCO.CLICK") == 0 )
                        {
                           E23822 ();
                        }
                        else
                        {
                           // A page field's event is looked up in PageEvents; its index 0 to 9
                           // becomes the offset, and an unknown name does nothing.
                           int page = Array.IndexOf( PageEvents, sEvt);
                           if ( page >= 0 )
                           {
                              /* 'Pagina N do grupo': the N-th page of the visible group. */
                              E13822( (short)(page)) ;
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// The index of each name is the page's offset in the group, and wb_table1_6_822 builds the
      /// posted names from this same array, so its order must match the order of the page fields
      /// there.
      /// </summary>
      static readonly string[] PageEvents = new string[] {"VDSCPAGINAUMDOGGRUPO.CLICK", "VDSCPAGINADOISDOGRUPO.CLICK", "VDSCPAGINATRESDOGRUPO.CLICK", "VDSCPAGINAQUATRODOGRUPO.CLICK", "VDSCPAGINACINCODOGRUPO.CLICK", "VDSCPAGINASEISDOGRUPO.CLICK", "VDSCPAGINASETEDOGRUPO.CLICK", "VDSCPAGINAOITODOGRUPO.CLICK", "VDSCPAGINANOVEDOGRUPO.CLICK", "VDSCPAGINADEZDOGRUPO.CLICK"};

      protected void WE822( )
      {
         // The refresh and the closing of the form are skipped once a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Marks that this render is a refresh.
            Rfr0gs = true;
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

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      public void Refresh( )
      {
         RF822( ) ;
      }

      /// <summary>The Refresh event (the selection on the first load, the page's range), then the Load event writes the rows.</summary>
      protected void RF822( )
      {
         // The grid is emptied before the events run, so each refresh writes all its lines anew.
         Grid1Container.ClearRows();
         // wbStart 103 tags the grid being written.
         wbStart = 103;
         /* Execute user event: Refresh */
         E11822 ();
         // Row numbering restarts at 1, giving the first line the internal name vLINHA_0001.
         nGXsfl_103_idx = 1;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         edtavLinha_Internalname = "vLINHA_"+sGXsfl_103_idx;
         // The Load event is skipped when the Refresh ended the request or left a subroutine early
         // (returnInSub).
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) && ! returnInSub )
         {
            /* Execute user event: Load */
            E26822 ();
         }
         // returnInSub is cleared so it cannot stop the next refresh.
         returnInSub = false;
         // wbEnd 103 makes the next call of wb_table1_6_822 close the grid.
         wbEnd = 103;
         WB820( ) ;
      }

      /// <summary>'Bloco anterior': the group ten pages back, never before the first.</summary>
      protected void E12822( )
      {
         // Every pager click sets the first-load flag to "N", so the Refresh event does not redo
         // the first-load selection.
         AV74IndPrimeiraCarga = "N";
         AV131QtdPaginasParaAvancar = 0;
         // Example: a group start of 21 becomes 11; a start from 1 to 10 stays as it is.
         if ( AV118NroPaginaInicioGrupo > 10 )
         {
            AV118NroPaginaInicioGrupo = (int)(AV118NroPaginaInicioGrupo-10);
         }
      }

      /// <summary>A page of the group: its offset from the group's first page.</summary>
      protected void E13822( short offset )
      {
         AV74IndPrimeiraCarga = "N";
         // The offset 0 to 9 is counted from the group's first page: offset 3 in the group
         // starting at 11 selects page 14.
         AV131QtdPaginasParaAvancar = offset;
      }

      /// <summary>'Proximo bloco': the group ten pages on, while a whole group of ten lies ahead.</summary>
      protected void E23822( )
      {
         AV74IndPrimeiraCarga = "N";
         AV131QtdPaginasParaAvancar = 0;
         // Example with 35 pages: a start of 21 is not above 25 and moves to 31; a start of 31 is
         // above 25 and stays.
         if ( ! ( AV118NroPaginaInicioGrupo > AV130QtdPaginas-10 ) )
         {
            AV118NroPaginaInicioGrupo = (int)(AV118NroPaginaInicioGrupo+10);
         }
      }

      /// <summary>Keeps the documents the selection found (AV126QtdDoctos of AV192VetNroDocumento) in the session.</summary>
      protected void S112( )
      {
         // The collection is emptied first, so the session holds only the current selection.
         AV204SdtRolDocumentosRecuperados.Clear();
         AV54i = 1;
         // Reads items 1 to AV126QtdDoctos of the 9999-slot array, so the count has to stay within
         // that size.
         while ( AV54i <= AV126QtdDoctos )
         {
            AV203SdtItemDocumentosRecuperados = new SdtSdtNumeroDocumento(context);
            AV203SdtItemDocumentosRecuperados.gxTpr_Nrodocumento = AV192VetNroDocumento[AV54i-1];
            AV204SdtRolDocumentosRecuperados.Add(AV203SdtItemDocumentosRecuperados, 0);
            AV54i = (int)(AV54i+1);
         }
         // Stored as XML under the key "PrideRaDocumentos", which S122 reads back.
         AV154Sessao.Set("PrideRaDocumentos", AV204SdtRolDocumentosRecuperados.ToXml(false, true, "SdtNumeroDocumentoCollection", "Multiacervo"));
      }

      /// <summary>The documents of the lines AV112NroLinhaInicial to AV111NroLinhaFinal, from the session, into AV200Vt1NroDocumento.</summary>
      protected void S122( )
      {
         // Rebuilds the collection from the XML that S112 stored in the session.
         AV204SdtRolDocumentosRecuperados.FromXml(AV154Sessao.Get("PrideRaDocumentos"), null);
         AV127QtdDocumentosParcial = 0;
         AV54i = 0;
         AV219GXV1 = 1;
         while ( AV219GXV1 <= AV204SdtRolDocumentosRecuperados.Count )
         {
            AV203SdtItemDocumentosRecuperados = ((SdtSdtNumeroDocumento)AV204SdtRolDocumentosRecuperados.Item(AV219GXV1));
            AV54i = (int)(AV54i+1);
            if ( ( AV54i >= AV112NroLinhaInicial ) && ( AV54i <= AV111NroLinhaFinal ) )
            {
               AV127QtdDocumentosParcial = (int)(AV127QtdDocumentosParcial+1);
               AV200Vt1NroDocumento[AV127QtdDocumentosParcial-1] = AV203SdtItemDocumentosRecuperados.gxTpr_Nrodocumento;
            }
            AV219GXV1 = (int)(AV219GXV1+1);
         }
         // The partial count is sent as a signed token so a post cannot change it unnoticed.
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCUMENTOSPARCIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV127QtdDocumentosParcial), "ZZZZZ9"), context));
      }

      /// <summary>An empty line between two documents.</summary>
      protected void S132( )
      {
         // An empty AV100Linha makes a blank grid line.
         AV100Linha = "";
         sendrow_1032( ) ;
         sendsecurityrow_1032( ) ;
      }

      /// <summary>A new group's heading (when the order groups), and the group's key kept for the next document.</summary>
      protected void S144( )
      {
         // The heading line is written only when AV68IndImprimeQuebra is "S".
         if ( StringUtil.StrCmp(AV68IndImprimeQuebra, "S") == 0 )
         {
            AV100Linha = AV44DscQuebra;
            sendrow_1032( ) ;
            sendsecurityrow_1032( ) ;
         }
         // The key is kept even when no heading is written, so the next document compares against
         // this group.
         AV15ChaveQuebraAnt = AV14ChaveQuebra;
      }

      /// <summary>
      /// The "¥" marks of pmap012's text into bold: the marks alternate, one opens it and the next closes
      /// it (as belrovio's S164). AV107NovoTam follows the built length.
      /// </summary>
      protected void S154( )
      {
         AV168TextoAux = "";
         // AV107NovoTam tracks the length of the text built so far, so each Substring call keeps
         // all of it before appending.
         AV165Tam = StringUtil.Len( AV169TextoCheio);
         AV107NovoTam = 0;
         AV199VezNrUm = "S";
         AV52g = 1;
         while ( AV52g <= AV165Tam )
         {
            AV9Caracter = StringUtil.Substring( AV169TextoCheio, AV52g, 1);
            if ( StringUtil.StrCmp(AV9Caracter, "¥") == 0 )
            {
               // AV199VezNrUm "S" means the next mark opens bold. Each branch adds the tag's
               // length minus one, and the shared +1 below completes it: 3 for "<b>", 4 for
               // "</b>".
               if ( StringUtil.StrCmp(AV199VezNrUm, "S") == 0 )
               {
                  AV199VezNrUm = "N";
                  AV168TextoAux = StringUtil.Substring( AV168TextoAux, 1, AV107NovoTam) + "<b>";
                  AV107NovoTam = (int)(AV107NovoTam+2);
               }
               else
               {
                  AV199VezNrUm = "S";
                  AV168TextoAux = StringUtil.Substring( AV168TextoAux, 1, AV107NovoTam) + "</b>";
                  AV107NovoTam = (int)(AV107NovoTam+3);
               }
            }
            else
            {
               // Example: "a¥b¥" gives "a", then "a<b>", then "a<b>b", then "a<b>b</b>", with
               // AV107NovoTam ending at 9.
               AV168TextoAux = StringUtil.Substring( AV168TextoAux, 1, AV107NovoTam) + AV9Caracter;
            }
            AV107NovoTam = (int)(AV107NovoTam+1);
            AV52g = (int)(AV52g+1);
         }
         // The result replaces the input text; an unmatched mark leaves a "<b>" open.
         AV169TextoCheio = AV168TextoAux;
         AV9Caracter = "";
      }

      /// <summary>The period the copies' read (rabr133) filters by when the filter type is not TODOS.</summary>
      protected void S164( )
      {
         // The copies' read takes its period from these working copies of the acquisition dates.
         AV27DatIniAux = AV25DatAquisIni;
         AV26DatFimAux = AV24DatAquisFim;
      }

      /// <summary>The full name of unit AV180UndCodAux, from the units the Start read.</summary>
      protected void S174( )
      {
         // Blank when the code is not among the first AV134QtdUnidades entries.
         AV182UndNomCompleto = "";
         AV99iUnidade = 1;
         // A linear search over the parallel code and name arrays (999 slots each) that stops at
         // the first match.
         while ( AV99iUnidade <= AV134QtdUnidades )
         {
            if ( AV201Vt2CodUnidade[AV99iUnidade-1] == AV180UndCodAux )
            {
               AV182UndNomCompleto = AV202Vt2NomUnidade[AV99iUnidade-1];
               if (true) break;
            }
            AV99iUnidade = (short)(AV99iUnidade+1);
         }
      }

      /// <summary>The form up to the grid on its first call; the later call ends the grid once the Load has ended (wbEnd 103).</summary>
      protected void wb_table1_6_822( bool wbgen )
      {
         // The header, counters and pager are written only when wbgen is true.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlockTitle", "HLP_PrideRa.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // The five counters are shown without thousand separators and left-trimmed, with
            // widths 7, 6, 4, 6 and 6.
            DrawField( "Documentos", edtavQtddoctos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV126QtdDoctos), 7, 0, ",", "")), 7, edtavQtddoctos_Enabled);
            DrawField( "Itens", edtavQtdtotalitens_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV133QtdTotalItens), 6, 0, ",", "")), 6, edtavQtdtotalitens_Enabled);
            DrawField( "Documentos por página", edtavQtddocumentosporpagina_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV128QtdDocumentosPorPagina), 4, 0, ",", "")), 4, edtavQtddocumentosporpagina_Enabled);
            DrawField( "Página", edtavNropaginaatual_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV115NroPaginaAtual), 6, 0, ",", "")), 6, edtavNropaginaatual_Enabled);
            DrawField( "de", edtavQtdpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV130QtdPaginas), 6, 0, ",", "")), 6, edtavQtdpaginas_Enabled);
            context.WriteHtmlText( "</tbody></table>") ;
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            /* The pager: each field posts its click event. */
            DrawButton( edtavSelecaoblocoanterior_Internalname, AV152SelecaoBlocoAnterior, "EVSELECAOBLOCOANTERIOR.CLICK.", 1, 1);
            string[] pages = new string[] {AV42DscPaginaUmDogGrupo, AV35DscPaginaDoisDoGrupo, AV41DscPaginaTresDoGrupo, AV38DscPaginaQuatroDoGrupo, AV33DscPaginaCincoDoGrupo, AV39DscPaginaSeisDoGrupo, AV40DscPaginaSeteDoGrupo, AV37DscPaginaOitoDoGrupo, AV36DscPaginaNoveDoGrupo, AV34DscPaginaDezDoGrupo};
            string[] names = new string[] {edtavDscpaginaumdoggrupo_Internalname, edtavDscpaginadoisdogrupo_Internalname, edtavDscpaginatresdogrupo_Internalname, edtavDscpaginaquatrodogrupo_Internalname, edtavDscpaginacincodogrupo_Internalname, edtavDscpaginaseisdogrupo_Internalname, edtavDscpaginasetedogrupo_Internalname, edtavDscpaginaoitodogrupo_Internalname, edtavDscpaginanovedogrupo_Internalname, edtavDscpaginadezdogrupo_Internalname};
            for ( int i = 0 ; i < 10 ; i++ )
            {
               // The posted name of page i comes from PageEvents[i], so the click maps back to
               // offset i.
               DrawButton( names[i], pages[i], "E"+PageEvents[i]+".", 1, 1);
            }
            DrawButton( edtavSelecaoproximobloco_Internalname, AV153SelecaoProximoBloco, "EVSELECAOPROXIMOBLOCO.CLICK.", 1, 1);
            // The group start and the previous group key are written as fields so a post brings
            // them back.
            GxWebStd.gx_single_line_edit( context, edtavNropaginainiciogrupo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV118NroPaginaInicioGrupo), 6, 0, ",", "")), "", 6, "chr", edtavNropaginainiciogrupo_Visible, "row", 6, 0, edtavNropaginainiciogrupo_Enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV118NroPaginaInicioGrupo), 6, 0, ",", "")), "", 0, "", "", 0, 0, 0, true, "right", "HLP_PrideRa.htm");
            GxWebStd.gx_single_line_edit( context, edtavChavequebraant_Internalname, StringUtil.RTrim( AV15ChaveQuebraAnt), "", 6, "chr", edtavChavequebraant_Visible, "row", 6, 0, edtavChavequebraant_Enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( AV15ChaveQuebraAnt), "", 0, "", "", 0, 0, 0, true, "left", "HLP_PrideRa.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 1, 2, "", "", 0);
            // wbLoad marks that the grid's opening has been written.
            wbLoad = true;
         }
         if ( wbEnd == 103 )
         {
            wbEnd = 0;
            // The row index starts at 1 and is advanced after each line, so nRC_GXsfl_103 is the
            // number of lines written: 12 lines leave the index at 13 and the count at 12.
            nRC_GXsfl_103 = (int)(nGXsfl_103_idx-1);
            // The grid table is closed and the four enclosing divs are ended.
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>A line of the grid: AV100Linha (its bold marks kept), with the link and colour the Load gave it.</summary>
      protected void sendrow_1032( )
      {
         // WB820 is called before each line is added.
         WB820( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Rows alternate Even and Odd classes by row number: row 1 is "GridOdd", row 2
         // "GridEven".
         subGrid1_Linesclass = subGrid1_Class+( ( ( nGXsfl_103_idx % 2 ) == 0 ) ? "Even" : "Odd");
         Grid1Row.AddColumnProperties("edit", 1, true, new Object[] {edtavLinha_Internalname, AV100Linha, ""});
         // The line is HTML-encoded, then only the encoded <b> and </b> are turned back into
         // markup, so S154's bold survives and any other tag in the text is shown as text.
         string text = GxWebStd.Html( AV100Linha).Replace("&lt;b&gt;", "<b>").Replace("&lt;/b&gt;", "</b>");
         // A colour style is added only when edtavLinha_Forecolor is nonzero;
         // init_default_properties sets it to 0.
         string style = ( edtavLinha_Forecolor != 0 ) ? " style=\"color:"+context.BuildHTMLColor( edtavLinha_Forecolor)+"\"" : "";
         text = "<span id=\"span_"+edtavLinha_Internalname+"\""+style+">"+text+"</span>";
         // The line becomes a link only when edtavLinha_Link is not blank; the target attribute is
         // added only when one is set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( edtavLinha_Link)) )
         {
            text = "<a href=\""+GxWebStd.Html( edtavLinha_Link)+"\""+( String.IsNullOrEmpty(edtavLinha_Linktarget) ? "" : " target=\""+edtavLinha_Linktarget+"\"")+">"+text+"</a>";
         }
         context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\"><td>"+text+"</td></tr>") ;
         Grid1Container.AddRow(Grid1Row);
         // The index and internal name move on, so the next line becomes vLINHA_0002 and so on,
         // padded to four digits.
         nGXsfl_103_idx = (int)(nGXsfl_103_idx+1);
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         edtavLinha_Internalname = "vLINHA_"+sGXsfl_103_idx;
      }

      protected void sendsecurityrow_1032( )
      {
         // Reloads the session key from the GX_SESSION_ID cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      public override void initialize( )
      {
         sPrefix = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         // Fixed capacities: 999 units and 9999 documents; the loops over these arrays index them
         // from 1 up to the counts.
         AV201Vt2CodUnidade = new short[999];
         AV202Vt2NomUnidade = new string[999];
         AV192VetNroDocumento = new int[9999];
         AV200Vt1NroDocumento = new int[9999];
         AV204SdtRolDocumentosRecuperados = new GXBaseCollection<SdtSdtNumeroDocumento>( context, "SdtNumeroDocumento", "Multiacervo");
         // The session holding the XML list that S112 writes and S122 reads.
         AV154Sessao = context.GetSession();
         Grid1Container = new GXWebGrid( context);
         // "..." is the caption of both block buttons.
         AV152SelecaoBlocoAnterior = "...";
         AV153SelecaoProximoBloco = "...";
         H00822_A988UndNomSigl = new string[] {""} ;
         H00822_A987UndNomComp = new string[] {""} ;
         H00822_A16UndCod = new short[1] ;
         H00823_A5DocNro = new int[1] ;
         H00823_A13DocCodAssu = new string[] {""} ;
         H00823_A946TidIndNroT = new string[] {""} ;
         H00823_A942TidDes = new string[] {""} ;
         H00823_A1TidCod = new string[] {""} ;
         H00823_A8SacNro = new short[1] ;
         H00823_n8SacNro = new bool[] {false} ;
         H00823_A7AcoNro = new short[1] ;
         H00823_n7AcoNro = new bool[] {false} ;
         H00823_A127SacNom = new string[] {""} ;
         H00823_A192AcoDes = new string[] {""} ;
         H00823_A945TidIndModo = new string[] {""} ;
         H00824_A453CvdValCont = new string[] {""} ;
         H00824_A251CvdNro = new int[1] ;
         H00827_A35DviNroItem = new int[1] ;
         H00827_A36DviNroVinc = new short[1] ;
         H00827_A5DocNro = new int[1] ;
         H00827_A37DviTipArqu = new string[] {""} ;
         H00827_A38DviNomArqu = new string[] {""} ;
         H00827_A539DviDesVinc = new string[] {""} ;
         H00827_A1117DviDscURL = new string[] {""} ;
         H00827_n1117DviDscURL = new bool[] {false} ;
         H00828_A61EptNroSequ = new long[1] ;
         H00828_A5DocNro = new int[1] ;
         H00828_A63EpiNroTomb = new int[1] ;
         H00828_A66EpiIndDevo = new string[] {""} ;
         H00828_A23DvoNroTomo = new short[1] ;
         H00828_A22DvoNroVolu = new int[1] ;
         H00828_A17DoeNroSequ = new short[1] ;
         H00828_A16UndCod = new short[1] ;
         H00828_A52UsbCod = new string[] {""} ;
         H00828_A888UsbNom = new string[] {""} ;
         H00828_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         // The i-th inner array holds the result buffers of cursor i: units first, then the four
         // later reads.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pridera__default(),
            new Object[][] {
                new Object[] {
               H00822_A988UndNomSigl, H00822_A987UndNomComp, H00822_A16UndCod
               }
               , new Object[] {
               H00823_A5DocNro, H00823_A13DocCodAssu, H00823_A946TidIndNroT, H00823_A942TidDes, H00823_A1TidCod, H00823_A8SacNro, H00823_n8SacNro, H00823_A7AcoNro, H00823_n7AcoNro, H00823_A127SacNom,
               H00823_A192AcoDes, H00823_A945TidIndModo
               }
               , new Object[] {
               H00824_A453CvdValCont, H00824_A251CvdNro
               }
               , new Object[] {
               H00827_A35DviNroItem, H00827_A36DviNroVinc, H00827_A5DocNro, H00827_A37DviTipArqu, H00827_A38DviNomArqu, H00827_A539DviDesVinc, H00827_A1117DviDscURL, H00827_n1117DviDscURL
               }
               , new Object[] {
               H00828_A61EptNroSequ, H00828_A5DocNro, H00828_A63EpiNroTomb, H00828_A66EpiIndDevo, H00828_A23DvoNroTomo, H00828_A22DvoNroVolu, H00828_A17DoeNroSequ, H00828_A16UndCod, H00828_A52UsbCod, H00828_A888UsbNom,
               H00828_A579EpiDatDevP
               }
            }
         );
         // initialized 1 keeps webExecute from building the objects again.
         init_default_properties( ) ;
         initialized = 1;
      }

      protected void init_default_properties( )
      {
         // The lower-cased field names prefixed with "v" match the event names EVT822 compares,
         // for example vSELECAOBLOCOANTERIOR and "VSELECAOBLOCOANTERIOR.CLICK".
         divMaintable_Internalname = "MAINTABLE";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblTable2_Internalname = "TABLE2";
         tblTable6_Internalname = "TABLE6";
         edtavQtddoctos_Internalname = "vQTDDOCTOS";
         edtavQtdtotalitens_Internalname = "vQTDTOTALITENS";
         edtavQtddocumentosporpagina_Internalname = "vQTDDOCUMENTOSPORPAGINA";
         edtavNropaginaatual_Internalname = "vNROPAGINAATUAL";
         edtavQtdpaginas_Internalname = "vQTDPAGINAS";
         edtavSelecaoblocoanterior_Internalname = "vSELECAOBLOCOANTERIOR";
         edtavDscpaginaumdoggrupo_Internalname = "vDSCPAGINAUMDOGGRUPO";
         edtavDscpaginadoisdogrupo_Internalname = "vDSCPAGINADOISDOGRUPO";
         edtavDscpaginatresdogrupo_Internalname = "vDSCPAGINATRESDOGRUPO";
         edtavDscpaginaquatrodogrupo_Internalname = "vDSCPAGINAQUATRODOGRUPO";
         edtavDscpaginacincodogrupo_Internalname = "vDSCPAGINACINCODOGRUPO";
         edtavDscpaginaseisdogrupo_Internalname = "vDSCPAGINASEISDOGRUPO";
         edtavDscpaginasetedogrupo_Internalname = "vDSCPAGINASETEDOGRUPO";
         edtavDscpaginaoitodogrupo_Internalname = "vDSCPAGINAOITODOGRUPO";
         edtavDscpaginanovedogrupo_Internalname = "vDSCPAGINANOVEDOGRUPO";
         edtavDscpaginadezdogrupo_Internalname = "vDSCPAGINADEZDOGRUPO";
         edtavSelecaoproximobloco_Internalname = "vSELECAOPROXIMOBLOCO";
         edtavNropaginainiciogrupo_Internalname = "vNROPAGINAINICIOGRUPO";
         edtavChavequebraant_Internalname = "vCHAVEQUEBRAANT";
         // The first grid line's name; RF822 resets it and sendrow_1032 advances it.
         edtavLinha_Internalname = "vLINHA_0001";
         subGrid1_Internalname = "GRID1";
         subGrid1_Class = "Grid";
         edtavNropaginainiciogrupo_Visible = 1;
         edtavChavequebraant_Visible = 1;
         edtavChavequebraant_Enabled = 1;
         edtavLinha_Forecolor = 0;
         Form.Caption = "Resultado listagem do Acervo";
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this page is the main program.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      private GXMasterPage MasterPageObj ;
   }
}
