/*
 * Runs one request of the MARC entry screen for a document or an authority. ExecuteStartEvent
 * reads the comma-separated URL parameters once through INITWEB, runs PA1E2 and, for a full page
 * request with no web error, START1E2. DispatchEvents sends a posted _EventName to its handler,
 * first reading the row the event came from. The Render methods write the head, open the form,
 * draw the body through Refresh and close the form with the hidden values the next post reads
 * back. While rows are written, WB1E0 is entered again and again: wbStart, wbEnd, wbLoad and the
 * index and sent counters of both grids decide whether it draws the top, advances a row index or
 * closes a grid.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of belroto (MARC entry of a document's or an authority's fields and subfields) that its
   /// pieces call and none of them holds: construction, the request cycle of a page without a frame (its
   /// parameters, start, event dispatch, headers, form opening and closing), the form itself (WB1E0: the
   /// header, the buttons of the screen's events, the record's number line, the field grid with a subfield
   /// grid in each field row, and the lower part drawn by wb_table3_168_1E2), the end of a field row
   /// (sendrow_90230), the subfield row writer and its control names (sendrow_1328, SubsflControlProps_1328
   /// and its read-back form), and the row indexes of both grids: a row takes the index after the last one sent
   /// when it goes out, so each row's security row (sent after it) carries the row's own index. The read-only cells of the rows go back
   /// with the post as hidden fields, since the row checks (CheckSecurityRow1E90/1E132) hash them.
   /// The buttons' captions and event names are this piece's: the form that named them is not among the pieces.
   /// </summary>
   public partial class belroto : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point. It builds its own context, loads the data
      /// stores, takes the "Default" one, marks itself as main and sets the MultiAcervo theme.
      /// </summary>
      public belroto( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another object runs this page inside that object's context. The page shares the
      /// context and is not main, and this constructor neither loads data stores nor sets a theme.
      /// </summary>
      public belroto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected override void createObjects( )
      {
         // The checkbox is the only control object this override creates.
         chkavScrindconfirmacao = new GXCheckbox();
      }

      /// <summary>The record shown: document (or authority), fascicle unit, subscription, item, article, and "DOC" or "AUT", as every link to the screen passes them.</summary>
      protected void INITWEB( )
      {
         // nGotPars is set to 1 below, so every later call returns without parsing: the URL
         // parameters are read at most once per object.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // With no first parameter, none of the six values is read and the variables keep the
            // values they already had.
            if ( ! String.IsNullOrEmpty( gxfirstwebparm) )
            {
               // Each value is parsed with "." as the decimal point and then cast. The document
               // and item become int; the unit, subscription and article become short. The cast
               // from decimal truncates, so "12.7" becomes 12. A value beyond the target's range,
               // such as 40000 for a short, throws OverflowException.
               AV89ParmNroDocumento = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               // Within this method only the document, item and article go through AssignAttri,
               // with 6, 6 and 4 digits; the unit and subscription later go out as hidden fields
               // in SendCloseFormHiddens.
               AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
               AV91ParmNroUnidadeDepositariaFasciculo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV88ParmNroAssinatura = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV90ParmNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "AV90ParmNroItem", StringUtil.LTrimStr( (decimal)(AV90ParmNroItem), 6, 0));
               AV87ParmNroArtigo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "AV87ParmNroArtigo", StringUtil.LTrimStr( (decimal)(AV87ParmNroArtigo), 4, 0));
               // The type is trimmed and upper-cased, so "aut " matches the "AUT" test in
               // DrawTop1E2. GetSelfLink puts the type back right-trimmed.
               AV92ParmTipCampo = StringUtil.Upper( StringUtil.Trim( GetNextPar( )));
            }
            nGotPars = 1;
         }
      }

      public override short ExecuteStartEvent( )
      {
         // INITWEB runs before PA1E2, so the record's parameters are set before the rest of the
         // start runs.
         INITWEB( ) ;
         PA1E2( ) ;
         // The return value is the Ajax flag, 1 for an Ajax call and 0 otherwise. START1E2 runs
         // only when the flag is 0 and GxWebError is 0.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1E2( ) ;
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
         // When sDynURL is set it becomes a BASE tag, so the page's relative links resolve against
         // it. An empty value writes no tag.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The build number goes on the script URLs as a query string, so a new build's scripts
         // are fetched instead of a cached copy.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // data-HasEnter="true" agrees with HasEnterEvent, which returns true, and with the ENTER
         // branch of EVT1E2.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         // The body takes the form's background and text colors as inline CSS.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three fields are written empty. EVT1E2 reads them with cgiGet on the post to
         // learn the event, its grid and its row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only GXKey is set here: the GX_SESSION_ID cookie decrypted with the server key. No hash
         // field is written by this method.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>The values STRUP1E0 reads back from the post, and the field grid's row count that S162 reads.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_90 is the field row count that WB1E0 sets when it closes the field grid. It
         // goes out left-trimmed with no thousands separator, so 12 rows post "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_90", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_90), 8, 0, ",", "")));
         // Strings are right-trimmed before they go out, so trailing blanks are not posted back.
         GxWebStd.gx_hidden_field( context, "vTIPENTIDADEC003", StringUtil.RTrim( AV114TipEntidadeC003));
         GxWebStd.gx_hidden_field( context, "vPARMTIPCAMPO", StringUtil.RTrim( AV92ParmTipCampo));
         // The subscription and unit go out with 4 digits each. The document, item and article are
         // not among these fields, because DrawTop1E2 writes them as edit fields on the record's
         // number line.
         GxWebStd.gx_hidden_field( context, "vPARMNROASSINATURA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88ParmNroAssinatura), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPARMNROUNIDADEDEPOSITARIAFASCICULO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV91ParmNroUnidadeDepositariaFasciculo), 4, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The page's own hidden fields go first. Then come the focus control, the Ajax key, the
         // security token, component objects, server commands and state, all before </form>; the
         // scripts are added after the form closes.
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

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            // Rfr0gs is true for this Refresh of the page body, while EVT1E2 sets it to false
            // before GXEnter.
            Rfr0gs = true;
            Refresh( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1E2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Agrees with the data-HasEnter attribute written in RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Rebuilds the entry URL with the six parameters in the order INITWEB reads them, each
         // URL-encoded and separated by commas. Document 123, unit 0, subscription 0, item 5,
         // article 0 and type AUT give the query "123,0,0,5,0,AUT", which is also the form's
         // action.
         return formatLink("belroto.aspx") + "?" + UrlEncode(""+AV89ParmNroDocumento) + "," + UrlEncode(""+AV91ParmNroUnidadeDepositariaFasciculo) + "," + UrlEncode(""+AV88ParmNroAssinatura) + "," + UrlEncode(""+AV90ParmNroItem) + "," + UrlEncode(""+AV87ParmNroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV92ParmTipCampo)) ;
      }

      public override String GetPgmname( )
      {
         return "BelroTo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Entrada de registro bibliográfico Marc no documento" ;
      }

      protected override void define_styles( )
      {
         // The style sheet is named after the current theme, and the cache token makes a changed
         // sheet load again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected override void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         // The page's own script is added after the messages script.
         context.AddJavascriptSource("belroto.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// The posted event: Enter, Refresh, the buttons of the screen, the field row's repeat image (grid 90)
      /// and the subfield row's repeat link (grid 132); a row event first reads the row it came from.
      /// </summary>
      protected void EVT1E2( )
      {
         // A GET, a pending redirect, nUserReturn equal to 1 or an earlier wbErr returns at once,
         // so none of these dispatches an event.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) || context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // The buttons post "E", the event name and a trailing dot. "E'AJUDA'." loses its first
         // character and the dot and becomes "'AJUDA'". A name shorter than two characters, or one
         // not starting with "E", is ignored.
         if ( ( StringUtil.Len( sEvt) < 2 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) )
         {
            return  ;
         }
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
         {
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         }
         // wbHandled is set to 1 before the name is matched. Only the final branch resets it to 0,
         // when no event name matches.
         context.wbHandled = 1;
         dynload_actions( ) ;
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            if ( ! wbErr )
            {
               Rfr0gs = false;
               // Enter runs only when no error has been raised by this point in the request.
               GXEnter( ) ;
            }
         }
         else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
         {
            // The rows are read back, so they are drawn again as posted (typed text kept); nothing is stored.
            S162 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REPETIR CAMPO'") == 0 )
         {
            // The field row is read first, so E351E2 works on the values of the row whose image
            // was clicked.
            ReadEventRow1E90( ) ;
            E351E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REPETIR SUBCAMPO'") == 0 )
         {
            // A subfield row id is eight characters: the subfield's four-digit index, then the
            // field row's. For example, "00030002" is subfield row 3 of field row 2, and its right
            // four characters select the field row.
            sGXsfl_132_idx = EvtRowId;
            sGXsfl_90_idx = StringUtil.Right( EvtRowId, 4);
            // ReadEventRow1E90 names and reads the field row's controls. SubsflControlProps_1328
            // then names the subfield controls with the full eight-character index, so
            // ReadGridsubcamposRow1E reads that subfield row's inputs.
            ReadEventRow1E90( ) ;
            SubsflControlProps_1328( ) ;
            ReadGridsubcamposRow1E( ) ;
            E371E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'NOVO CAMPO'") == 0 )
         {
            E141E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'EXEMPLARES'") == 0 )
         {
            E151E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'AJUDA'") == 0 )
         {
            E161E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'DICIONARIO'") == 0 )
         {
            E171E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'PADRAO'") == 0 )
         {
            E181E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
         {
            E191E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
         {
            E201E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
         {
            E211E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'CONTEUDO'") == 0 )
         {
            E221E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REGISTRO'") == 0 )
         {
            E231E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'LOG'") == 0 )
         {
            E241E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REVISAR'") == 0 )
         {
            E251E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'CAMPO008'") == 0 )
         {
            E261E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'VINCULOS'") == 0 )
         {
            E271E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'NOVA'") == 0 )
         {
            E281E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'METADADOS'") == 0 )
         {
            E291E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'TRANSFERE'") == 0 )
         {
            E301E2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'DESFAZER'") == 0 )
         {
            E311E2 ();
         }
         else
         {
            // An event name that matches no branch leaves the post unhandled.
            context.wbHandled = 0;
         }
      }

      /// <summary>The field row an event of the grids came from: its index and the values it posted.</summary>
      protected void ReadEventRow1E90( )
      {
         // A row id shorter than four characters names no row; the field variables then keep the
         // values they had.
         if ( StringUtil.Len( EvtRowId) < 4 )
         {
            return  ;
         }
         sGXsfl_90_idx = StringUtil.Right( EvtRowId, 4);
         // "0002" gives field row 2. SubsflControlProps_902 then names the controls for that
         // index, so each cgiGet below reads that row's inputs.
         nGXsfl_90_idx = (int)(NumberUtil.Val( sGXsfl_90_idx, "."));
         SubsflControlProps_902( ) ;
         AV33Gr1NroEtiqueta = cgiGet( edtavGr1nroetiqueta_Internalname);
         AV31Gr1IndRepeticao = cgiGet( edtavGr1indrepeticao_Internalname);
         AV32Gr1NomCampo = cgiGet( edtavGr1nomcampo_Internalname);
         AV36Gr1ValIndicador1 = cgiGet( edtavGr1valindicador1_Internalname);
         AV37Gr1ValIndicador2 = cgiGet( edtavGr1valindicador2_Internalname);
         AV153Gr1ValAnteriorIndicadores = cgiGet( edtavGr1valanteriorindicadores_Internalname);
         // Sequence and repetition come back from the cells that sendrow_90230 writes with 4 and 3
         // digits, and are cast to short.
         AV35Gr1NroSeqCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr1nroseqcampo_Internalname), ",", "."));
         AV34Gr1NroRepCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr1nrorepcampo_Internalname), ",", "."));
      }

      /// <summary>
      /// The form. Its top (header, buttons, the record's number line) and the opening of the field grid are
      /// written when the first field row is about to go out (or at the grid's end when there is none); the
      /// rows follow as the Load writes them; at the grid's end (wbEnd 90) the grid is closed and the lower
      /// part (field and subfield entry, Insert, confirmation) ends the form. A subfield grid's end (wbEnd 132)
      /// closes that grid inside its field row.
      /// </summary>
      protected void WB1E0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // On an Ajax request, output is turned off, so none of the form's HTML below is
            // written to the response.
            disableOutput();
         }
         // This case is tested first and returns before the field grid's bookkeeping, because a
         // subfield grid ends while its field row is still being written.
         if ( wbEnd == 132 )
         {
            wbEnd = 0;
            // The count of subfield rows sent goes out once per field row, named with the field's
            // four-digit index: for field row 2 the field is nRC_GXsfl_132_0002.
            nRC_GXsfl_132 = nGXsfl_132_sent;
            if ( GridsubcamposContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            GxWebStd.gx_hidden_field( context, "nRC_GXsfl_132_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_132), 8, 0, ",", "")));
            return  ;
         }
         if ( wbEnd == 0 )
         {
            /* A field row is about to go out: the row after the last one sent (its security row went out with its index). */
            if ( nGXsfl_90_idx == nGXsfl_90_sent )
            {
               // On the last page, an index that would pass the rows per page wraps to 1.
               // Otherwise it is the next number, so after row 3 comes row 4.
               nGXsfl_90_idx = ((subGridcampos_Islastpage==1)&&(nGXsfl_90_idx+1>subGridcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_90_idx+1);
               // The index is padded to four digits, so 7 becomes "0007", the form EvtRowId
               // carries in its right four characters.
               sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
               SubsflControlProps_902( ) ;
            }
            nGXsfl_90_sent = nGXsfl_90_idx;
         }
         // While the Load writes rows, only the index bookkeeping above runs; nothing of the form
         // is drawn here.
         if ( wbLoad )
         {
            return  ;
         }
         if ( wbStart == 90 )
         {
            // wbStart is reset first, so the top is drawn once for each start of the field grid.
            wbStart = -1;
            DrawTop1E2( ) ;
         }
         if ( wbEnd == 90 )
         {
            // Without wrapping, only wb_table2_71_1E2e runs: the field grid is not closed, its row
            // count is not set and the lower part is not drawn here.
            if ( GridcamposContainer.GetWrapped() != 1 )
            {
               wb_table2_71_1E2e( true) ;
               return  ;
            }
            wbEnd = 0;
            // This count is the nRC_GXsfl_90 that SendCloseFormHiddens posts.
            nRC_GXsfl_90 = nGXsfl_90_sent;
            // The grid's table and its div close first, then the column and row divs DrawTop1E2
            // opened around the grid. A new row and column then hold the lower part.
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
            wb_table3_168_1E2( true) ;
         }
      }

      /// <summary>The header with the screen's title and help, the messages, the buttons of its events, the record's number line, and the field grid's opening.</summary>
      protected void DrawTop1E2( )
      {
         // Unwrapped, nothing of the top is written, including the field grid's opening table.
         if ( GridcamposContainer.GetWrapped() != 1 )
         {
            return  ;
         }
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, Form.Caption, "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_BelroTo.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Each button posts its event string through Button1E2. EVT1E2 later strips the leading E
         // and the dot, so "E'AJUDA'." reaches the 'AJUDA' branch.
         Button1E2( bttCabecalhoaplicacao_help_Internalname, "Ajuda", "Ajuda do tipo de material", "E'AJUDA'.");
         Button1E2( bttCabecalhoaplicacao_refresh_Internalname, "Atualizar", "Atualizar a tela", "EREFRESH.");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // Confirmar posts ENTER, the event handled by GXEnter; Atualizar in the header posts
         // REFRESH.
         Button1E2( bttButton1_Internalname, "Confirmar", "Gravar os campos", "EENTER.");
         Button1E2( bttButton2_Internalname, "Desfazer", "Ler de novo o registro gravado", "E'DESFAZER'.");
         Button1E2( bttButton4_Internalname, "Anterior", "Registro anterior", "E'ANTERIOR'.");
         Button1E2( bttButton5_Internalname, "Próximo", "Próximo registro", "E'PROXIMO'.");
         Button1E2( bttBotao_nova_Internalname, "Nova autoridade", "Incluir nova autoridade", "E'NOVA'.");
         Button1E2( bttBotao_exemplares_Internalname, "Exemplares", "Exemplares do documento", "E'EXEMPLARES'.");
         Button1E2( bttBotao_campo008_Internalname, "Campo 008", "Campo 008 da autoridade", "E'CAMPO008'.");
         Button1E2( bttBotao_revisar_Internalname, "Revisar", "Marcar ou desmarcar a revisão", "E'REVISAR'.");
         Button1E2( bttBotao_log_Internalname, "Histórico", "Histórico de alterações", "E'LOG'.");
         Button1E2( bttBotao_vinculos_Internalname, "Vínculos", "Vínculos do registro", "E'VINCULOS'.");
         Button1E2( bttBotao_metadados_Internalname, "Metadados", "Metadados do documento", "E'METADADOS'.");
         Button1E2( bttBotao_transfere_Internalname, "Transferir", "Transferir o documento", "E'TRANSFERE'.");
         Button1E2( bttBotao_conteudo_Internalname, "Conteúdo", "Conteúdo do documento", "E'CONTEUDO'.");
         Button1E2( bttButton8_Internalname, "Registro", "Registro completo", "E'REGISTRO'.");
         Button1E2( bttBotaodicionario_Internalname, "Dicionário", "Aplicar o dicionário", "E'DICIONARIO'.");
         Button1E2( bttBotao_padrao_Internalname, "Padrão", "Tornar este registro o padrão do tipo", "E'PADRAO'.");
         Button1E2( bttBotao_apaga_Internalname, "Eliminar", "Eliminar o registro", "E'ELIMINAR'.");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_div_start( context, divLinha_numero_documento_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         // The label reads "Autoridade" for the AUT type and "Documento" for any other, an empty
         // type included.
         GxWebStd.gx_label_ctrl( context, lblRotuloentidade_Internalname, ( ( StringUtil.StrCmp(AV92ParmTipCampo, "AUT") == 0 ) ? "Autoridade" : "Documento"), "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_BelroTo.htm");
         // Document, item and article are edit fields enabled by their own _Enabled flags. The
         // first-time flag is written with visible set to 0.
         Edit1E2( edtavParmnrodocumento_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV89ParmNroDocumento), 6, 0, ",", "")), 6, edtavParmnrodocumento_Enabled, 1);
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Item", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_BelroTo.htm");
         Edit1E2( edtavParmnroitem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90ParmNroItem), 6, 0, ",", "")), 6, edtavParmnroitem_Enabled, 1);
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Artigo", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_BelroTo.htm");
         Edit1E2( edtavParmnroartigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87ParmNroArtigo), 4, 0, ",", "")), 4, edtavParmnroartigo_Enabled, 1);
         Edit1E2( edtavScrindprimeiravez_Internalname, StringUtil.RTrim( AV98ScrIndPrimeiraVez), 1, edtavScrindprimeiravez_Enabled, 0);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
         // The wrap flag set here is the one WB1E0 and sendrow_90230 test before they write or
         // close the grid's HTML.
         GridcamposContainer.SetIsFreestyle(true);
         GridcamposContainer.SetWrapped(nGXWrapped);
         context.WriteHtmlText( "<div id=\""+"GridcamposContainerDivS"+"\" data-gxgridid=\"90\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, subGridcampos_Internalname, subGridcampos_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
      }

      void Button1E2( string name, string caption, string tooltip, string evt )
      {
         // Every button gets the same class, help page and button type. The event string sits
         // inside single quotes in the client call, so its own quotes are escaped with a
         // backslash: E'AJUDA'. goes out as E\'AJUDA\'.
         GxWebStd.gx_button_ctrl( context, name, "", caption, "", 5, tooltip, "", "", "MultiAcervo_Botao", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+StringUtil.StringReplace( evt, "'", "\\'")+"'", "", "", context.GetButtonType( ), "HLP_BelroTo.htm");
      }

      void Edit1E2( string name, string value, int size, int enabled, int visible )
      {
         // The shown and stored value are the same string. size is both the control's width and
         // its maximum length, for example 6 for the document number.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", size, "chr", 1, "row", size, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_BelroTo.htm");
      }

      /// <summary>
      /// The end of a field row: its sequence and repetition, its subfield grid (the Refresh of grid 132 writes
      /// the subfields of this field occurrence), and the read-only cells as hidden fields for the post.
      /// </summary>
      protected void sendrow_90230( )
      {
         // These closing tags end the row's earlier cells and inner table before the cell with
         // sequence and repetition is added.
         GridcamposContainer.CloseTag("row");
         GridcamposContainer.CloseTag("table");
         GridcamposContainer.CloseTag("cell");
         GridcamposContainer.CloseTag("row");
         GridcamposRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
         // Sequence and repetition go out with 4 and 3 digits, and ReadEventRow1E90 reads them
         // back from these same controls.
         GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr1nroseqcampo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35Gr1NroSeqCampo), 4, 0, ",", "")),"","","'',false,''","","","","","",(short)0,"Attribute","","Attribute","","",edtavGr1nroseqcampo_Visible,edtavGr1nroseqcampo_Enabled,(short)0,"text","",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)0,true,"","right",false,""});
         GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr1nrorepcampo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34Gr1NroRepCampo), 3, 0, ",", "")),"","","'',false,''","","","","","",(short)0,"Attribute","","Attribute","","",edtavGr1nrorepcampo_Visible,edtavGr1nrorepcampo_Enabled,(short)0,"text","",(short)3,"chr",(short)1,"row",(short)3,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)0,true,"","right",false,""});
         GridcamposContainer.CloseTag("cell");
         GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
         // The subfield grid takes the field grid's wrap flag. Its div id carries the field index,
         // such as GridsubcamposContainer_0002DivS, so each field row gets its own div.
         GridsubcamposContainer.SetWrapped(nGXWrapped);
         if ( GridsubcamposContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GridsubcamposContainer_"+sGXsfl_90_idx+"DivS"+"\" data-gxgridid=\"132\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGridsubcampos_Internalname, subGridsubcampos_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
         }
         // The sent count is zeroed before RF1E8 writes this field's subfields. At wbEnd 132,
         // WB1E0 takes the count as this row's number of subfield rows.
         nGXsfl_132_sent = 0;
         RF1E8( ) ;
         // wbStart is reset after the subfield grid, so its end does not cause the top to be drawn
         // again.
         wbStart = -1;
         // The subfield grid is nested in this field row's cell before the row is added to the
         // field grid.
         GridcamposRow.AddGrid("Gridsubcampos", GridsubcamposContainer);
         GridcamposContainer.CloseTag("cell");
         GridcamposContainer.CloseTag("row");
         GridcamposContainer.CloseTag("table");
         if ( GridcamposContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</tr>") ;
         }
         GridcamposContainer.AddRow(GridcamposRow);
      }

      protected void SubsflControlProps_1328( )
      {
         // Names the controls with the index of the subfield row being written or read.
         SubsflControlNames1E132( sGXsfl_132_idx) ;
      }

      protected void SubsflControlProps_fel_1328( )
      {
         // Names the controls with sGXsfl_132_fel_idx instead of the current row's index.
         SubsflControlNames1E132( sGXsfl_132_fel_idx) ;
      }

      /// <summary>The names of a subfield row's controls: the control's name, "_" and the row index (subfield row then field row).</summary>
      void SubsflControlNames1E132( string idx )
      {
         // Index "00030002" gives vGR2VALENTRADA_00030002, the name that cgiGet reads back on the
         // post.
         edtavGr2linkrepeticao_Internalname = "vGR2LINKREPETICAO_"+idx;
         edtavGr2indrepeticao_Internalname = "vGR2INDREPETICAO_"+idx;
         edtavGr2nomsubcampo_Internalname = "vGR2NOMSUBCAMPO_"+idx;
         edtavGr2nroetiqueta_Internalname = "vGR2NROETIQUETA_"+idx;
         edtavGr2codsubcampo_Internalname = "vGR2CODSUBCAMPO_"+idx;
         edtavGr2tipentidade_Internalname = "vGR2TIPENTIDADE_"+idx;
         edtavGr2imgajuda_Internalname = "vGR2IMGAJUDA_"+idx;
         edtavGr2indformaentrada_Internalname = "vGR2INDFORMAENTRADA_"+idx;
         edtavGr2valentrada_Internalname = "vGR2VALENTRADA_"+idx;
         edtavGr2imgpromptat_Internalname = "vGR2IMGPROMPTAT_"+idx;
         edtavGr2imgprompted_Internalname = "vGR2IMGPROMPTED_"+idx;
         edtavGr2imgpromptfu_Internalname = "vGR2IMGPROMPTFU_"+idx;
         edtavGr2imgpromptlp_Internalname = "vGR2IMGPROMPTLP_"+idx;
         edtavGr2imgpromptid_Internalname = "vGR2IMGPROMPTID_"+idx;
         edtavGr2imgpromptar_Internalname = "vGR2IMGPROMPTAR_"+idx;
         edtavGr2imgpromptdc_Internalname = "vGR2IMGPROMPTDC_"+idx;
         edtavGr2imgpromptnu1_Internalname = "vGR2IMGPROMPTNU1_"+idx;
         edtavGr2imgpromptnu2_Internalname = "vGR2IMGPROMPTNU2_"+idx;
         edtavGr2imgpromptnu3_Internalname = "vGR2IMGPROMPTNU3_"+idx;
         edtavGr2imgpromptnu4_Internalname = "vGR2IMGPROMPTNU4_"+idx;
         edtavGr2imgpromptnu5_Internalname = "vGR2IMGPROMPTNU5_"+idx;
         edtavGr2imgpromptnu6_Internalname = "vGR2IMGPROMPTNU6_"+idx;
         edtavGr2imgpromptnu7_Internalname = "vGR2IMGPROMPTNU7_"+idx;
         edtavGr2imgprompttc_Internalname = "vGR2IMGPROMPTTC_"+idx;
         edtavGr2valsubcampo_Internalname = "vGR2VALSUBCAMPO_"+idx;
         edtavGr2nroagrupamento_Internalname = "vGR2NROAGRUPAMENTO_"+idx;
         edtavGr2nroseqsubcampo_Internalname = "vGR2NROSEQSUBCAMPO_"+idx;
         edtavGr2nrorepsubcampo_Internalname = "vGR2NROREPSUBCAMPO_"+idx;
         edtavGr2codentidadeanterior_Internalname = "vGR2CODENTIDADEANTERIOR_"+idx;
         edtavGr2valsubcampoanterior_Internalname = "vGR2VALSUBCAMPOANTERIOR_"+idx;
         edtavGr2nroseqcampo_Internalname = "vGR2NROSEQCAMPO_"+idx;
         edtavDisdscajuda_Internalname = "vDISDSCAJUDA_"+idx;
         edtavGr2nrorepcampo_Internalname = "vGR2NROREPCAMPO_"+idx;
      }

      /// <summary>
      /// One subfield row: the repeat link (unless the subfield does not repeat), the tag and subfield code,
      /// the subfield's name and the entry the user types; the row's other values go out as hidden fields,
      /// as ReadGridsubcamposRow1E reads them back.
      /// </summary>
      protected void sendrow_1328( )
      {
         // The index advances as field rows do: past the last index sent, wrapping to 1 on the
         // last page beyond the rows per page. The field index is appended to the padded number,
         // so subfield 3 in field row 2 becomes "00030002".
         if ( nGXsfl_132_idx == nGXsfl_132_sent )
         {
            nGXsfl_132_idx = ((subGridsubcampos_Islastpage==1)&&(nGXsfl_132_idx+1>subGridsubcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_idx+1);
            sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0")+sGXsfl_90_idx;
         }
         nGXsfl_132_sent = nGXsfl_132_idx;
         // The controls are named before any cell is added, so each cell carries this row's index.
         SubsflControlProps_1328( ) ;
         GridsubcamposRow = GXWebRow.GetNew(context,GridsubcamposContainer);
         if ( GridsubcamposContainer.GetWrapped() == 1 )
         {
            // data-gxrow carries the eight-character index, the form EVT1E2 gets back as EvtRowId.
            context.WriteHtmlText( "<tr class=\""+subGridsubcampos_Linesclass+"\" data-gxrow=\""+sGXsfl_132_idx+"\">") ;
         }
         GridsubcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
         // When the repeat link is invisible, its cell stays empty and no bitmap is written.
         if ( edtavGr2linkrepeticao_Visible != 0 )
         {
            GridsubcamposRow.AddColumnProperties("bitmap", 1, isAjaxCallMode(), new Object[] {edtavGr2linkrepeticao_Internalname,AV190Gr2linkrepeticao_GXI,"","","", context.GetTheme( ),edtavGr2linkrepeticao_Visible,(short)1,"","Repetir o subcampo",(short)0,(short)0,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,"","'',false,'E\\'REPETIR SUBCAMPO\\'.'","","Image","","","","","","","",(short)1,(bool)false,(bool)false,""});
         }
         GridsubcamposContainer.CloseTag("cell");
         GridsubcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
         GridsubcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr2nroetiqueta_Internalname,StringUtil.RTrim( AV49Gr2NroEtiqueta),"","","'',false,''","","","","","",(short)0,"Attribute","","Attribute","","",edtavGr2nroetiqueta_Visible,edtavGr2nroetiqueta_Enabled,(short)0,"text","",(short)3,"chr",(short)1,"row",(short)3,(short)0,(short)0,(short)132,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         GridsubcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr2codsubcampo_Internalname,StringUtil.RTrim( AV41Gr2CodSubcampo),"","","'',false,''","","","","","",(short)0,"Attribute","","Attribute","","",edtavGr2codsubcampo_Visible,edtavGr2codsubcampo_Enabled,(short)0,"text","",(short)1,"chr",(short)1,"row",(short)1,(short)0,(short)0,(short)132,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         GridsubcamposContainer.CloseTag("cell");
         GridsubcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
         GridsubcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr2nomsubcampo_Internalname,StringUtil.RTrim( AV47Gr2NomSubcampo),"","","'',false,''","","","","","",(short)0,"Attribute","","Attribute","","",edtavGr2nomsubcampo_Visible,edtavGr2nomsubcampo_Enabled,(short)0,"text","",(short)60,"chr",(short)1,"row",(short)60,(short)0,(short)0,(short)132,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         GridsubcamposContainer.CloseTag("cell");
         GridsubcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
         // The entry cell is the only one passed enabled as a constant 1. It shows 80 characters
         // and accepts up to 2000.
         GridsubcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr2valentrada_Internalname,StringUtil.RTrim( AV57Gr2ValEntrada),"","","'',false,''","","","","","",(short)0,"Attribute","","Attribute","","",edtavGr2valentrada_Visible,1,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)2000,(short)0,(short)0,(short)132,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         GridsubcamposContainer.CloseTag("cell");
         // Without wrapping, neither these hidden fields nor the row's closing tag are written.
         if ( GridsubcamposContainer.GetWrapped() == 1 )
         {
            GxWebStd.gx_hidden_field( context, edtavGr2indrepeticao_Internalname, StringUtil.RTrim( AV45Gr2IndRepeticao));
            GxWebStd.gx_hidden_field( context, edtavGr2tipentidade_Internalname, StringUtil.RTrim( AV56Gr2TipEntidade));
            GxWebStd.gx_hidden_field( context, edtavGr2indformaentrada_Internalname, StringUtil.RTrim( AV44Gr2IndFormaEntrada));
            // The subfield value and its previous value go out untrimmed, unlike the other strings
            // here, which are right-trimmed.
            GxWebStd.gx_hidden_field( context, edtavGr2valsubcampo_Internalname, AV59Gr2ValSubcampo);
            GxWebStd.gx_hidden_field( context, edtavGr2nroagrupamento_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48Gr2NroAgrupamento), 2, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, edtavGr2nroseqsubcampo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53Gr2NroSeqSubcampo), 3, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, edtavGr2nrorepsubcampo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51Gr2NroRepSubcampo), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, edtavGr2codentidadeanterior_Internalname, StringUtil.RTrim( AV40Gr2CodEntidadeAnterior));
            GxWebStd.gx_hidden_field( context, edtavGr2valsubcampoanterior_Internalname, AV60Gr2ValSubcampoAnterior);
            GxWebStd.gx_hidden_field( context, edtavGr2nroseqcampo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52Gr2NroSeqCampo), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, edtavDisdscajuda_Internalname, StringUtil.RTrim( AV20DisDscAjuda));
            GxWebStd.gx_hidden_field( context, edtavGr2nrorepcampo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50Gr2NroRepCampo), 3, 0, ",", "")));
            context.WriteHtmlText( "</tr>") ;
         }
         GridsubcamposContainer.AddRow(GridsubcamposRow);
      }

      /// <summary>
      /// Indexes start at row 1: "0001" for a field row and "00010001" for subfield row 1 of field
      /// row 1.
      /// </summary>
      private int nGXsfl_90_fel_idx=1 ;
      private string sGXsfl_90_fel_idx="0001" ;
      private string sGXsfl_90_idx="0001" ;
      private int nGXsfl_132_idx=1 ;
      private int nGXsfl_132_fel_idx=1 ;
      private string sGXsfl_132_idx="00010001" ;
      private string sGXsfl_132_fel_idx="00010001" ;
      private bool bGXsfl_90_Refreshing=false ;
      /// <summary>
      /// Zero until a row goes out. WB1E0 and sendrow_1328 compare the current index with this
      /// value to decide whether to advance.
      /// </summary>
      private int nGXsfl_90_sent ;
      private int nGXsfl_132_sent ;
      private bool bGXsfl_132_Refreshing=false ;
   }
}
