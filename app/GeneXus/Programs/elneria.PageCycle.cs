/*
 * Drives the document page through its cycle: WS8G2 reads the posted values through START8G2 and
 * then dispatches the posted event through EVT8G2. RenderHtmlContent calls WE8G2, which runs
 * Refresh unless a redirect is pending. Refresh fills the three grids in page order. Each row
 * writer calls WB8G0 first, and WB8G0 uses the shared flags wbLoad and wbEnd to write the page
 * sections that lie between the grids. Each grid's row index (nGXsfl_*_idx) gives the row count
 * that the closing form sends as a hidden field. The gxnr*_newrow answers later write rows up to
 * that count.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of elneria (a document's specification: its linked files, its display lines and the
   /// readers' comments) that its pieces call and none of them holds: the master page member, the frame
   /// the master page calls (form opening and closing with the values the post reads back, content,
   /// events, names), the page cycle (PA, START, WS with the posted events, WE, Refresh), the drawing of
   /// the form around its three grids (WB8G0), the row writers of grid 30 (linked files) and grid 35
   /// (display lines), the load of grid 57 (the comments pgsp203 chose, E228G15) and the new-row answers.
   /// </summary>
   public partial class elneria : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must be set before RenderHtmlOpenForm runs, which calls its master_styles.
      /// </summary>
      private GXMasterPage MasterPageObj ;

      /// <summary>
      /// Writes the head, then opens the body and the form that posts to GetSelfLink.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is false, which matches HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three fields start empty. EVT8G2 reads _EventName, _EventGridId and _EventRowId
         // back from the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The values the post reads back (STRUP8G0): the grids' row counts and the document with how it is shown.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Each row count is written as an integer with no decimals, trimmed on the left.
         // gxnrGrid2_newrow, gxnrGrid1_newrow and gxnrGrid4_newrow loop up to these counts.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_30", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_30), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_35", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_35), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_57", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_57), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTIDINDMODOPUBLICACAO", StringUtil.RTrim( AV191TidIndModoPublicacao));
         GxWebStd.gx_hidden_field( context, "vUNDCODSELE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV205UndCodSele), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPARTIPFORM", StringUtil.RTrim( AV136ParTipForm));
      }

      /// <summary>
      /// The document's hidden values, the focus control, the key, the token, the component
      /// objects, the server commands and the state all go inside the form. The scripts are
      /// included after it closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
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

      /// <summary>
      /// Nothing is written on an ajax call or after a web error. Only a full page gets the body
      /// through WE8G2.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WE8G2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT8G2( ) ;
      }

      /// <summary>
      /// No enter event is declared, but EVT8G2 still routes a posted "ENTER" to GXEnter.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns elneria.aspx followed by six URL-encoded, comma-separated parameters, with strings
      /// right-trimmed. For example, DocNro 123, UndCodSele 4 and the rest empty give
      /// "elneria.aspx?123,,,,4,". The form posts to this link, so the parameters survive each
      /// post.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("elneria.aspx") + "?" + UrlEncode(""+AV44DocNro) + "," + UrlEncode(StringUtil.RTrim(AV136ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV88IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV191TidIndModoPublicacao)) + "," + UrlEncode(""+AV205UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV79IndModeloApresentacao)) ;
      }

      public override String GetPgmname( )
      {
         return "ElneRia" ;
      }

      public override String GetPgmdesc( )
      {
         return "Especificação do documento (OBSOLETO)" ;
      }

      /// <summary>
      /// Draws the form in the order of the grids' refreshes: the first call writes the top of the page up to
      /// grid 30; the end of each grid (wbEnd) closes it and writes what follows up to the next grid; the end
      /// of grid 57 writes the new comment and the buttons.
      /// </summary>
      protected void WB8G0( )
      {
         // In an ajax request the page HTML is suppressed, and GridEnd sends the grid data in the
         // response instead.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is cleared by START8G2, so the page top up to grid 30 is written once per cycle,
         // on the first call that comes before grid 30's first row.
         if ( ! wbLoad )
         {
            wbLoad = true;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavDsctextofolksonomia_Internalname, StringUtil.RTrim( AV56DscTextoFolksonomia), StringUtil.RTrim( AV56DscTextoFolksonomia), "", "", edtavDsctextofolksonomia_Link, edtavDsctextofolksonomia_Linktarget, "", "", edtavDsctextofolksonomia_Jsonclick, 0, "Attribute", "", "", "", "", edtavDsctextofolksonomia_Visible, edtavDsctextofolksonomia_Enabled, 0, "text", "", 80, "chr", 1, "row", 250, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ElneRia.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GridStart( Grid2Container, subGrid2_Internalname, "Grid2", 30, new string[] {"Arquivo", "Extensão", "Conteúdo"});
         }
         // A wbEnd equal to a grid's id marks that grid as finished. Resetting wbEnd to 0 keeps
         // the section from being written twice. The index points at the next row, so the count is
         // one less: after rows 1 to 5 the index is 6 and the count is 5.
         if ( wbEnd == 30 )
         {
            wbEnd = 0;
            nRC_GXsfl_30 = (int)(nGXsfl_30_idx-1);
            GridEnd( Grid2Container, "Grid2");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GridStart( Grid1Container, subGrid1_Internalname, "Grid1", 35, new string[] {"", ""});
         }
         if ( wbEnd == 35 )
         {
            wbEnd = 0;
            nRC_GXsfl_35 = (int)(nGXsfl_35_idx-1);
            GridEnd( Grid1Container, "Grid1");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTablecomentarios_Internalname, tblTablecomentarios_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Comentários", "", "", lblTextblock2_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_ElneRia.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            // Each image posts "E" plus its event plus ".", which EVT8G2 unwraps. 'GOSTEI' reaches
            // E118G2 and 'NAO GOSTEI' reaches E128G2.
            Imagem( imgGostei_Internalname, "gostei", "Gostei", imgGostei_Enabled, imgGostei_Jsonclick, "\\'GOSTEI\\'");
            context.WriteHtmlText( "</td><td>") ;
            Imagem( imgNaogostei_Internalname, "naogostei", "Não gostei", imgNaogostei_Enabled, imgNaogostei_Jsonclick, "\\'NAO GOSTEI\\'");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavDscavaliacoes_Internalname, StringUtil.RTrim( AV49DscAvaliacoes), StringUtil.RTrim( AV49DscAvaliacoes), "", "", "", "", "", "", edtavDscavaliacoes_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDscavaliacoes_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ElneRia.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GridStart( Grid4Container, subGrid4_Internalname, "Grid4", 57, new string[] {"", "", ""});
         }
         if ( wbEnd == 57 )
         {
            wbEnd = 0;
            nRC_GXsfl_57 = (int)(nGXsfl_57_idx-1);
            GridEnd( Grid4Container, "Grid4");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            // The new comment's text area is 60 characters wide and 3 rows high. The image next to
            // it posts 'NOVO COMENTARIO', which is handled by E138G2.
            GxWebStd.gx_html_textarea( context, edtavDscnovocomentario_Internalname, AV52DscNovoComentario, "", "", 0, 1, 1, 0, 60, "chr", 3, "row", "", "Attribute", "", "", "999", 1, 0, "", "", -1, true, "", "'"+sPrefix+"'"+",false,"+"''", 0, "HLP_ElneRia.htm");
            context.WriteHtmlText( "</td><td>") ;
            Imagem( imgComentar_Internalname, "comentar", "Comentar", imgComentar_Enabled, imgComentar_Jsonclick, "\\'NOVO COMENTARIO\\'");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavDscqtdcomentarios_Internalname, StringUtil.RTrim( AV54DscQtdComentarios), StringUtil.RTrim( AV54DscQtdComentarios), "", "", edtavDscqtdcomentarios_Link, edtavDscqtdcomentarios_Linktarget, "", "", edtavDscqtdcomentarios_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDscqtdcomentarios_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ElneRia.htm");
            // Closes tblTable5 and then tblTablecomentarios.
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            // The four buttons post 'DETALHES', 'REFERENCIA', 'RESERVAR' and 'FILA ESPERA'. EVT8G2
            // sends these to E158G2, E168G2, E148G2 and E178G2.
            GxWebStd.gx_button_ctrl( context, bttButton4_Internalname, "", "Ficha", bttButton4_Jsonclick, 5, "Ficha", "", StyleString, "BtnDefault", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'E\\'DETALHES\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ElneRia.htm");
            GxWebStd.gx_button_ctrl( context, bttButton5_Internalname, "", "Referência", bttButton5_Jsonclick, 5, "Referência", "", StyleString, "BtnDefault", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'E\\'REFERENCIA\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ElneRia.htm");
            GxWebStd.gx_button_ctrl( context, bttButton6_Internalname, "", "Reservar", bttButton6_Jsonclick, 5, "Reservar", "", StyleString, "BtnDefault", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'E\\'RESERVAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ElneRia.htm");
            GxWebStd.gx_button_ctrl( context, bttButton7_Internalname, "", "Fila Espera", bttButton7_Jsonclick, 5, "Fila Espera", "", StyleString, "BtnDefault", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'E\\'FILA ESPERA\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ElneRia.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
            // Closes tblTable6 and then the outer tblTable2 that the first call opened.
            context.WriteHtmlText( "</td></tr></table>") ;
         }
      }

      /// <summary>
      /// The image path comes from the current theme by id. The click script posts "E" plus evento
      /// plus ".", so evento must match one of the names EVT8G2 compares.
      /// </summary>
      void Imagem( string ctrl ,
                   string id ,
                   string texto ,
                   int enabled ,
                   string jsonclick ,
                   string evento )
      {
         sImgUrl = (string)(context.GetImagePath( id, "", context.GetTheme( )));
         GxWebStd.gx_bitmap( context, ctrl, sImgUrl, "", "", "", context.GetTheme( ), 1, enabled, texto, texto, 0, 0, 0, "px", 0, "px", 0, 0, 5, jsonclick, "'"+sPrefix+"'"+",false,"+"'E"+evento+".'", "", "Image", "", "", "", "", "", "", "", 1, false, false, "", "HLP_ElneRia.htm");
      }

      /// <summary>Opens a grid: on a page its table with the column titles; in an ajax answer only its name.</summary>
      void GridStart( GXWebGrid grid ,
                      string internalName ,
                      string name ,
                      int gridId ,
                      string[] titulos )
      {
         // A grid's wrapped value is 1 when its rows are written as HTML table rows. Otherwise
         // only its name is set here, and GridEnd sends its rows as data.
         grid.SetWrapped(nGXWrapped);
         if ( grid.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+name+"ContainerDivS\" data-gxgridid=\""+gridId+"\">") ;
            GxWebStd.gx_table_start( context, internalName, internalName, "", "Grid", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            foreach ( string titulo in titulos )
            {
               context.WriteHtmlText( "<th class=\"Attribute\">") ;
               context.SendWebValue( titulo) ;
               context.WriteHtmlText( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         grid.AddObjectProperty("GridName", name);
      }

      /// <summary>Closes a grid: on a page its table; in an ajax answer its rows go to the response.</summary>
      void GridEnd( GXWebGrid grid ,
                    string name )
      {
         if ( grid.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            context.WriteHtmlText( "<div id=\""+name+"ContainerDiv\"></div>") ;
            // An unwrapped grid goes into the ajax response under "_" plus its name. On a full
            // page that is not an SPA request, it is also written as a hidden field holding its
            // JavaScript source.
            context.httpAjaxContext.ajax_rsp_assign_grid("_"+name, grid);
            if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, name+"ContainerData", grid.ToJavascriptSource());
            }
         }
      }

      /// <summary>
      /// Resetting wbLoad, wbEnd and wbStart lets WB8G0 draw the page again from the top. STRUP8G0
      /// runs last, after the flags are reset.
      /// </summary>
      protected void START8G2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Especificação do documento (OBSOLETO)", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP8G0( ) ;
      }

      /// <summary>
      /// START8G2 comes first so that the posted values are read before any event handler runs.
      /// </summary>
      protected void WS8G2( )
      {
         START8G2( ) ;
         EVT8G2( ) ;
      }

      /// <summary>
      /// The posted event: the votes (E118G2, E128G2), the new comment (E138G2), the reservation (E148G2),
      /// the two ways of showing the document (E158G2 fields, E168G2 reference), the copies (E178G2) and
      /// the enter.
      /// </summary>
      protected void EVT8G2( )
      {
         // Events are read only on a POST with no pending redirect, no user return of 1 and no
         // wbErr.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // The name must be longer than one character, start with "E" and end with ".". The
               // strip keeps the middle, so "E'GOSTEI'." becomes "'GOSTEI'". Unknown names match
               // no branch but still leave wbHandled at 1.
               if ( ( StringUtil.Len( sEvt) > 1 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  // RFR runs no handler. The grids are redrawn by Refresh.
                  if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                  {
                  }
                  else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     GXEnter( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'GOSTEI'") == 0 )
                  {
                     E118G2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'NAO GOSTEI'") == 0 )
                  {
                     E128G2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'NOVO COMENTARIO'") == 0 )
                  {
                     E138G2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'RESERVAR'") == 0 )
                  {
                     E148G2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'DETALHES'") == 0 )
                  {
                     E158G2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'REFERENCIA'") == 0 )
                  {
                     E168G2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'FILA ESPERA'") == 0 )
                  {
                     E178G2 ();
                  }
               }
            }
         }
      }

      protected void WE8G2( )
      {
         // When a redirect is pending, the grids are not refreshed.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
         }
      }

      protected void PA8G2( )
      {
         // nDonePA makes this run once per instance.
         if ( nDonePA == 0 )
         {
            // With no session cookie, one is created from the encryption key encrypted under the
            // server key. GXKey is then decrypted from that cookie.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>The three grids in their order on the page: the linked files, the display lines, the comments.</summary>
      public void Refresh( )
      {
         // The grids must refresh in page order, 30 then 35 then 57, because WB8G0 writes each
         // section between grids when the previous grid ends.
         RF8G2( ) ;
         RF8G3( ) ;
         RF8G15( ) ;
      }

      /// <summary>Loads grid 57: the comments pgsp203 chose in Start (newest first), each with its reader's name.</summary>
      private void E228G15( )
      {
         // For k from 1 to AV148QtdComentariosExibir, cursor 13 is opened with the document number
         // and the k-th comment sequence. Only its first row is used because of the break. A
         // sequence that finds no row writes no row, and the cursor is closed on each pass.
         AV97k = 1;
         while ( AV97k <= AV148QtdComentariosExibir )
         {
            AV21CmtNroSequencia = AV226Vt1NroSeqComentarios[AV97k-1];
            /* Using cursor H008G17 */
            pr_default.execute(13, new Object[] {AV44DocNro, AV21CmtNroSequencia});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A234CmtNroSequ = H008G17_A234CmtNroSequ[0];
               A235CmtDthRegi = H008G17_A235CmtDthRegi[0];
               A428CmtCodLeit = H008G17_A428CmtCodLeit[0];
               A429CmtDscCome = H008G17_A429CmtDscCome[0];
               AV19CmtDthRegistro = A235CmtDthRegi;
               // The reader's name comes back through GXt_char1 and is trimmed with a colon added,
               // so "ABC  " becomes "ABC:".
               GXt_char1 = AV20CmtNomLeitor;
               new garnorex054(context ).execute( ref  A428CmtCodLeit, ref  GXt_char1) ;
               AV20CmtNomLeitor = StringUtil.Trim( GXt_char1) + ":";
               AV18CmtDscComentario = A429CmtDscCome;
               // A wbStart of -1 is left as it is; any other value becomes 57.
               if ( wbStart != -1 )
               {
                  wbStart = 57;
               }
               sendrow_5715( ) ;
               sendsecurityrow_5715( ) ;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(13);
            AV97k = (int)(AV97k+1);
         }
      }

      protected void SubsflControlProps_302( )
      {
         // Each row's control names end in the 4-digit zero-padded row index, so row 3 gives
         // "VNCNOMARQU_0003".
         edtVncNomArqu_Internalname = "VNCNOMARQU_"+sGXsfl_30_idx;
         edtVncCodExte_Internalname = "VNCCODEXTE_"+sGXsfl_30_idx;
         edtVncValCont_Internalname = "VNCVALCONT_"+sGXsfl_30_idx;
      }

      /// <summary>One linked file: its name, its extension and its content as a file to open.</summary>
      protected void sendrow_302( )
      {
         // WB8G0 runs before every row, but it draws the page top only on its first call.
         SubsflControlProps_302( ) ;
         WB8G0( ) ;
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid2_Class+"Odd\" gxrow=\""+sGXsfl_30_idx+"\"><td>") ;
         }
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVncNomArqu_Internalname,StringUtil.RTrim( A1043VncNomArqu),"","","'',false,''","","","","",edtVncNomArqu_Jsonclick,(short)0,"Attribute","","Attribute","","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)250,(short)0,(short)0,(short)30,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td><td>") ;
         }
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVncCodExte_Internalname,StringUtil.RTrim( A1041VncCodExte),"","","'',false,''","","","","",edtVncCodExte_Jsonclick,(short)0,"Attribute","","Attribute","","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)30,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td><td>") ;
         }
         // The file name gets the extension from edtVncValCont_Filetype. When there is no error,
         // the absolute name replaces the content value and is added to the application's
         // TemporaryFilesToDelete list. The row is written even if that add throws.
         gxblobfileaux.Source = A1044VncValCont;
         gxblobfileaux.SetExtension(StringUtil.Trim( edtVncValCont_Filetype));
         if ( gxblobfileaux.ErrCode == 0 )
         {
            A1044VncValCont = gxblobfileaux.GetAbsoluteName();
            try
            {
               ((ArrayList)context.HttpContext.Application["TemporaryFilesToDelete"]).Add(A1044VncValCont);
            }
            catch
            {
            }
         }
         // The link is empty when the content is empty. The content type is
         // edtVncValCont_Contenttype if it is set, and otherwise comes from the file type.
         Grid2Row.AddColumnProperties("blob", 2, isAjaxCallMode( ), new Object[] {edtVncValCont_Internalname,AV120NomArquivo,(String.IsNullOrEmpty(StringUtil.RTrim( A1044VncValCont)) ? "" : context.PathToUrl( A1044VncValCont)),(String.IsNullOrEmpty(StringUtil.RTrim( edtVncValCont_Contenttype)) ? context.GetContentType( edtVncValCont_Filetype) : edtVncValCont_Contenttype),edtVncValCont_Parameters,edtVncValCont_Jsonclick});
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         send_integrity_lvl_hashes8G2( ) ;
         Grid2Container.AddRow(Grid2Row);
         // The index moves to the next row, but on the last page it wraps to 1 once it passes the
         // records per page.
         nGXsfl_30_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_30_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_30_idx+1);
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         SubsflControlProps_302( ) ;
      }

      /// <summary>
      /// Reads GXKey again from the session cookie for this row.
      /// </summary>
      protected void sendsecurityrow_302( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void SubsflControlProps_353( )
      {
         edtavRotulocampo_Internalname = "vROTULOCAMPO_"+sGXsfl_35_idx;
         edtavLinha_Internalname = "vLINHA_"+sGXsfl_35_idx;
      }

      /// <summary>
      /// One display line: its label (shown in the field layout only) and its text in the colour and with
      /// the link E238G3 set. The line 'FECHALINHA' (S114) sends, "¨¨¨", closes a block: it shows empty.
      /// </summary>
      protected void sendrow_353( )
      {
         SubsflControlProps_353( ) ;
         WB8G0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid1_Class+"Odd\" gxrow=\""+sGXsfl_35_idx+"\">") ;
            // The label cell is hidden when edtavRotulocampo_Visible is 0.
            context.WriteHtmlText( "<td"+((edtavRotulocampo_Visible==0) ? " style=\"display:none;\"" : "")+">") ;
         }
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavRotulocampo_Internalname,StringUtil.RTrim( AV164RotuloCampo),"","","'',false,''","","","","",edtavRotulocampo_Jsonclick,(short)0,"Attribute","","Attribute","","",(short)edtavRotulocampo_Visible,edtavRotulocampo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)35,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The line's cell takes its text colour from edtavLinha_Forecolor.
            context.WriteHtmlText( "</td><td style=\"color:"+context.BuildHTMLColor( edtavLinha_Forecolor)+";\">") ;
         }
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavLinha_Internalname,((StringUtil.StrCmp(AV105Linha, "¨¨¨")==0) ? "" : AV105Linha),"","","'',false,''",edtavLinha_Link,edtavLinha_Linktarget,"","",edtavLinha_Jsonclick,(short)0,"Attribute","","Attribute","","",(short)(-1),edtavLinha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)2000,(short)0,(short)0,(short)35,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         send_integrity_lvl_hashes8G3( ) ;
         Grid1Container.AddRow(Grid1Row);
         // The same wrap rule as grid 30 applies: on the last page the index returns to 1 once it
         // passes the records per page.
         nGXsfl_35_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_35_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_idx+1);
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_353( ) ;
      }

      protected void sendsecurityrow_353( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes rows from the current index up to the posted count nRC_GXsfl_30 and returns grid 30
      /// as JSON. Each sendrow_302 advances the index.
      /// </summary>
      protected void gxnrGrid2_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_302( ) ;
         while ( nGXsfl_30_idx <= nRC_GXsfl_30 )
         {
            sendrow_302( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
      }

      /// <summary>
      /// Does the same as the grid 30 answer, for grid 35 up to nRC_GXsfl_35.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_353( ) ;
         while ( nGXsfl_35_idx <= nRC_GXsfl_35 )
         {
            sendrow_353( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      /// <summary>
      /// Does the same for grid 57, using the comment row writer sendrow_5715 up to nRC_GXsfl_57.
      /// </summary>
      protected void gxnrGrid4_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_5715( ) ;
         while ( nGXsfl_57_idx <= nRC_GXsfl_57 )
         {
            sendrow_5715( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid4Container)) ;
      }
   }
}
