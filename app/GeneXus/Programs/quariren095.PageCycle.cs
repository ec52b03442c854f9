/*
 * Drives the page cycle of quariren095, which shows a free-style grid of units in which each row
 * holds a grid of items. PA6M2 runs once to set up the session key and the controls. WS6M2 runs
 * the start event and marks a post as handled, and WE6M2 reloads the units and closes the form.
 * RF6M2 sends the unit rows, and RF6M5 restarts the item rows for each unit; sendrow_285 writes
 * one item row and advances the row index that names its controls. The units' row count and the
 * call parameters go out as hidden fields and are read back on the next post, and two Ajax entry
 * points rebuild either grid on request.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of quariren095 (the copies of a document, grouped by unit: a grid of units, each with the grid
   /// of its items) that its pieces call and none of them holds: the page cycle (PA, WS with the start, WE), the
   /// form frame around the title table and the grid of units, the loads of both grids (RF6M2 runs the units'
   /// load, which sends one unit row per unit; each unit row loads its items through RF6M5), the item row writer,
   /// the closing hiddens and the answers to the grids' refresh and new-row requests; written as quariren052, a
   /// component of the same generation, has them.
   /// </summary>
   public partial class quariren095 : GXWebComponent
   {
      /// <summary>
      /// Rebuilds the internal name of the unit description control from the prefix and the current
      /// four-digit row suffix, so it must run again whenever nGXsfl_14_idx changes; with no prefix
      /// and row 3, the name is vDSCUNIDADE_0003.
      /// </summary>
      protected void SubsflControlProps_142( )
      {
         edtavDscunidade_Internalname = sPrefix+"vDSCUNIDADE_"+sGXsfl_14_idx;
      }

      /// <summary>
      /// This negative value is assigned to the units grid's PageSize in RF6M2.
      /// </summary>
      protected int subGridunidade_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected void send_integrity_footer_hashes( )
      {
         // Recovers the key from the session cookie using the server key, the same step that PA6M2
         // takes.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void send_integrity_lvl_hashes6M2( )
      {
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>One item of the unit: its specification, condition, situation, support, location, loan category, number, reader and return date, and its keys.</summary>
      protected void sendrow_285( )
      {
         // Refreshes the control names for the current row index before they are collected into
         // names.
         SubsflControlProps_285( ) ;
         GridexemplaresRow = GXWebRow.GetNew(context, GridexemplaresContainer);
         // Only a wrapped container gets tr and td markup written here; in both modes the row
         // object is added to the container.
         bool wrapped = ( GridexemplaresContainer.GetWrapped() == 1 );
         if ( wrapped )
         {
            context.WriteHtmlText( "<tr data-gxrow=\""+sGXsfl_28_idx+"\">") ;
         }
         // names and values are parallel arrays: entry i of each describes the same column, so
         // both arrays must be changed together.
         String[] names = new String[] {edtavGrdespecificacao_Internalname, edtavGrdcondicao_Internalname, edtavGrdsituacao_Internalname, edtavGrdtipsuporte_Internalname, edtavGrdlocalizacao_Internalname, edtavGrdcatemprestimo_Internalname, edtavGrdnrotombo_Internalname, edtavGrdnomleitor_Internalname, edtavGrddevolucaoprevista_Internalname, edtavGrddscexemplar_Internalname, edtavGrdnroexemplar_Internalname, edtavGrdnroitem_Internalname, edtavGrdnrotomo_Internalname, edtavGrdunidade_Internalname};
         // Text values are right-trimmed. Numbers are formatted to fixed widths of 9, 4, 4, 2 and
         // 3 digits and then left-trimmed, so an AV32GrdNroTombo of 1234 is sent as 1234 without
         // padding. AV123GrdDscExemplar is passed unchanged.
         String[] values = new String[] {StringUtil.RTrim( AV26GrdEspecificacao), StringUtil.RTrim( AV121GrdCondicao), StringUtil.RTrim( AV34GrdSituacao), StringUtil.RTrim( AV124GrdTipSuporte), StringUtil.RTrim( AV28GrdLocalizacao), StringUtil.RTrim( AV24GrdCatEmprestimo), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32GrdNroTombo), 9, 0, ",", "")), StringUtil.RTrim( AV29GrdNomLeitor), StringUtil.RTrim( AV25GrdDevolucaoPrevista), AV123GrdDscExemplar, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30GrdNroExemplar), 4, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31GrdNroItem), 4, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33GrdNroTomo), 2, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35GrdUnidade), 3, 0, ",", ""))};
         for ( int i = 0 ; i < names.Length ; i++ )
         {
            // The last five columns are keys and the description, kept with the row but not shown.
            bool shown = ( i < 9 );
            if ( wrapped && shown )
            {
               context.WriteHtmlText( "<td>") ;
            }
            // The third argument is true for each column hidden by the rule above and, during an
            // Ajax call, for every column.
            GridexemplaresRow.AddColumnProperties("edit", 1, isAjaxCallMode( ) || ! shown, new Object[] {(string)names[i], values[i], (string)"", (string)"", "'"+sPrefix+"'"+",false,"+"''", (string)"", (string)"", (string)"", (string)"", (string)"", (short)0, (string)"Attribute"});
            if ( wrapped && shown )
            {
               context.WriteHtmlText( "</td>") ;
            }
         }
         if ( wrapped )
         {
            context.WriteHtmlText( "</tr>") ;
         }
         GridexemplaresContainer.AddRow(GridexemplaresRow);
         // Moves to the next row: index 7 becomes 8 and its text form 0008, and the control names
         // are rebuilt so the next call writes new ids; gxnrGridexemplares_newrow relies on this
         // increment to end its loop.
         nGXsfl_28_idx = nGXsfl_28_idx+1;
         sGXsfl_28_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_28_idx), 4, 0), 4, "0");
         SubsflControlProps_285( ) ;
      }

      protected void sendsecurityrow_285( )
      {
      }

      /// <summary>The items of the current unit row (E146M5 sends them), numbered from 1.</summary>
      protected void RF6M5( )
      {
         // Restarting here makes the item ids of each unit begin at 0001 instead of continuing
         // from the previous unit's rows.
         nGXsfl_28_idx = 1;
         sGXsfl_28_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_28_idx), 4, 0), 4, "0");
         SubsflControlProps_285( ) ;
         // Items are loaded only when no redirect is pending and nUserReturn is not 1.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            E146M5 ();
         }
      }

      /// <summary>The units: the titles are set (E126M2), then the items are read and one row is sent per unit (E136M2).</summary>
      protected void RF6M2( )
      {
         // On an Ajax refresh the old unit rows are cleared first, so the reload replaces them
         // instead of adding to them.
         if ( isAjaxCallMode( ) )
         {
            GridunidadeContainer.ClearRows();
         }
         // wbStart and, later, wbEnd are set to 14, the units grid's id; wb_table1_6_6M2e closes
         // the grid only when wbEnd equals 14.
         wbStart = 14;
         E126M2 ();
         nGXsfl_14_idx = 1;
         sGXsfl_14_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_14_idx), 4, 0), 4, "0");
         SubsflControlProps_142( ) ;
         GridunidadeContainer.AddObjectProperty("GridName", "Gridunidade");
         GridunidadeContainer.AddObjectProperty("CmpContext", sPrefix);
         GridunidadeContainer.AddObjectProperty("InMasterPage", "false");
         // Takes the -1 from subGridunidade_fnc_Recordsperpage.
         GridunidadeContainer.PageSize = subGridunidade_fnc_Recordsperpage( );
         // wbEnd is set only after the rows are sent, so the WB6M0 pass that follows closes the
         // grid and counts its rows.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            E136M2 ();
            wbEnd = 14;
            WB6M0( ) ;
         }
      }

      /// <summary>
      /// Public entry that reloads the units grid; WE6M2 calls it before the closing hidden fields
      /// are written.
      /// </summary>
      public void Refresh( )
      {
         RF6M2( ) ;
      }

      protected void WB6M0( )
      {
         // Output is disabled on Ajax requests while the frame code runs.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false on the first pass and is set by wb_table1_6_6M2e once the grid is
         // opened, so a later call, such as the one from RF6M2, takes the else branch and writes
         // no form frame.
         if ( ! wbLoad )
         {
            // An empty prefix means the page runs on its own and writes the HTML headers; as a
            // component it adds only the _CMPPGM hidden field with its program name.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "quariren095.aspx");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            wb_table1_6_6M2( true) ;
         }
         else
         {
            wb_table1_6_6M2( false) ;
         }
      }

      /// <summary>After the title table the grid of units is opened (first pass); once its rows are sent (wbEnd 14) it is closed.</summary>
      protected void wb_table1_6_6M2e( bool wbgen )
      {
         // Only the first pass opens the units grid; a wrapped container gets its div and table
         // start tag here.
         if ( wbgen )
         {
            GridunidadeContainer.SetWrapped(nGXWrapped);
            if ( GridunidadeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridunidadeContainerDivS\" data-gxgridid=\"14\">") ;
               GxWebStd.gx_table_start( context, subGridunidade_Internalname, subGridunidade_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, "", "", "", 0);
            }
            wbLoad = true;
         }
         // Runs once per load, because wbEnd is reset at once. The row count is the next free
         // index minus one: after three units, nGXsfl_14_idx is 4 and nRC_GXsfl_14 is 3.
         if ( wbEnd == 14 )
         {
            wbEnd = 0;
            nRC_GXsfl_14 = (int)(nGXsfl_14_idx-1);
            // A wrapped grid is closed in markup; otherwise its rows travel as JSON in two hidden
            // fields.
            if ( GridunidadeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"GridunidadeContainerData", GridunidadeContainer.ToJavascriptSource());
               GxWebStd.gx_hidden_field( context, sPrefix+"GridunidadeContainerDataV", GridunidadeContainer.GridValuesHidden());
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>
      /// Resets the write flags for a new request; a page without a prefix also clears the redirect
      /// location, the user return and the handled mark, and reads the posted event name.
      /// </summary>
      protected void START6M2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("description", "Exemplares do documento", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            sXEvt = cgiGet( "_EventName");
         }
         wbErr = false;
         // The start event runs at most once: for a component only when nDraw is 1, and in every
         // case only while nDoneStart is 0.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP6M0( ) ;
            }
         }
      }

      /// <summary>The start event (E116M2: the reader, the reader's type and the grouped documents), then on a post the saved values.</summary>
      protected void STRUP6M0( )
      {
         // wbGlbDoneStart is 0 while E116M2 runs and 1 after it; nDoneStart then blocks a second
         // start in START6M2.
         context.wbGlbDoneStart = 0;
         E116M2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // The saved values are read back only on a post to a component that was not just created;
         // each is parsed and cast to its field's type, and nRC_GXsfl_14 then bounds the loop in
         // gxnrGridunidade_newrow.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            nRC_GXsfl_14 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_14"), ",", "."));
            wcpOAV12DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV12DocNro"), ",", "."));
            wcpOAV93UndCodSele = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV93UndCodSele"), ",", "."));
            wcpOAV19DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV19DvoNroVolume"), ",", "."));
            wcpOAV64ParmTipOperador = cgiGet( sPrefix+"wcpOAV64ParmTipOperador");
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void WS6M2( )
      {
         START6M2( ) ;
         EVT6M2( ) ;
      }

      /// <summary>The component has no events of its own: a post is only marked handled, and the grids are drawn again.</summary>
      protected void EVT6M2( )
      {
         // For a component, a post counts only when the event name contains its prefix
         // (StringSearch returns a 1-based position, or 0 when the prefix is absent), so posts for
         // other components on the page pass by.
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The post is marked handled only once, and only when no redirect, user return or
            // error is pending.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( context.wbHandled == 0 ) )
            {
               dynload_actions( ) ;
               context.wbHandled = 1;
            }
         }
      }

      protected void WE6M2( )
      {
         // Refresh runs before the form is closed, so the nRC_GXsfl_14 written among the closing
         // hidden fields is the count from this load; a redirect at either check skips the rest.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm6M2( ) ;
            }
         }
      }

      protected void PA6M2( )
      {
         // nDonePA makes this set-up run once per instance.
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // A page without a prefix creates the session cookie when it is missing, holding
               // the encryption key encrypted with the server key; the next step decrypts the
               // cookie back into GXKey.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Answers a new-row request for the units grid: it sends rows from the current index up to
      /// nRC_GXsfl_14 and returns the container as JSON. If the index already exceeds the count, no
      /// row is sent.
      /// </summary>
      protected void gxnrGridunidade_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_142( ) ;
         while ( nGXsfl_14_idx <= nRC_GXsfl_14 )
         {
            sendrow_142( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridunidadeContainer)) ;
      }

      /// <summary>
      /// The same for the items grid; each sendrow_285 call increments nGXsfl_28_idx, which is what
      /// ends the loop at nRC_GXsfl_28.
      /// </summary>
      protected void gxnrGridexemplares_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_285( ) ;
         while ( nGXsfl_28_idx <= nRC_GXsfl_28 )
         {
            sendrow_285( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridexemplaresContainer)) ;
      }

      /// <summary>
      /// Ajax refresh of the units grid: only AV12DocNro, AV86TiuCod, AV83TidIndModoPublicacao,
      /// AV93UndCodSele, AV19DvoNroVolume and sPrefix are stored in fields before RF6M2 reloads.
      /// </summary>
      protected void gxgrGridunidade_refresh( int A5DocNro ,
                                              int AV12DocNro ,
                                              DateTime A10DocDatInse ,
                                              string A945TidIndModo ,
                                              string AV86TiuCod ,
                                              short AV52LocCod ,
                                              string AV54LocNomAnt ,
                                              string AV75RolProprietario ,
                                              string AV76RolTipAquisicao ,
                                              string AV74RolCategoriaEmprestimo ,
                                              DateTime AV10DatAquisIni ,
                                              string AV83TidIndModoPublicacao ,
                                              short AV93UndCodSele ,
                                              int AV19DvoNroVolume ,
                                              short A16UndCod ,
                                              string A987UndNomComp ,
                                              string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         this.AV12DocNro = AV12DocNro;
         this.AV86TiuCod = AV86TiuCod;
         this.AV83TidIndModoPublicacao = AV83TidIndModoPublicacao;
         this.AV93UndCodSele = AV93UndCodSele;
         this.AV19DvoNroVolume = AV19DvoNroVolume;
         this.sPrefix = sPrefix;
         RF6M2( ) ;
      }

      /// <summary>
      /// Ajax refresh of one items grid: it copies the listed AV values, including the
      /// AV78SdtRolExemplares collection, into fields and reruns RF6M5, which restarts at row 1.
      /// </summary>
      protected void gxgrGridexemplares_refresh( int A5DocNro ,
                                                 int AV12DocNro ,
                                                 DateTime A10DocDatInse ,
                                                 string A945TidIndModo ,
                                                 string AV86TiuCod ,
                                                 int AV69QtdItens ,
                                                 int AV19DvoNroVolume ,
                                                 string AV25GrdDevolucaoPrevista ,
                                                 short AV90UndCodAnt ,
                                                 string AV22EpiCodBibUsuario ,
                                                 short A16UndCod ,
                                                 short A17DoeNroSequ ,
                                                 int A22DvoNroVolu ,
                                                 short A23DvoNroTomo ,
                                                 int A547DvoNroEdic ,
                                                 string A1133SteDscSitu ,
                                                 string A1341SupNom ,
                                                 string A544DvoDesVolu ,
                                                 string A1237DvoIndApre ,
                                                 string A66EpiIndDevo ,
                                                 int A63EpiNroTomb ,
                                                 DateTime A579EpiDatDevP ,
                                                 string A64EpiCodBibU ,
                                                 string AV64ParmTipOperador ,
                                                 string AV100UsuCodCorrente ,
                                                 string AV99UsuCodAssociado ,
                                                 GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> AV78SdtRolExemplares ,
                                                 string AV122CodIdiomaLeitor ,
                                                 short AV52LocCod ,
                                                 string AV54LocNomAnt ,
                                                 string AV75RolProprietario ,
                                                 string AV76RolTipAquisicao ,
                                                 string AV74RolCategoriaEmprestimo ,
                                                 DateTime AV10DatAquisIni ,
                                                 string AV83TidIndModoPublicacao ,
                                                 string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         this.AV12DocNro = AV12DocNro;
         this.AV86TiuCod = AV86TiuCod;
         this.AV69QtdItens = AV69QtdItens;
         this.AV19DvoNroVolume = AV19DvoNroVolume;
         this.AV90UndCodAnt = AV90UndCodAnt;
         this.AV64ParmTipOperador = AV64ParmTipOperador;
         this.AV100UsuCodCorrente = AV100UsuCodCorrente;
         this.AV99UsuCodAssociado = AV99UsuCodAssociado;
         this.AV78SdtRolExemplares = AV78SdtRolExemplares;
         this.AV122CodIdiomaLeitor = AV122CodIdiomaLeitor;
         this.AV83TidIndModoPublicacao = AV83TidIndModoPublicacao;
         this.sPrefix = sPrefix;
         RF6M5( ) ;
      }

      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
      }

      protected override void RenderHtmlOpenForm( )
      {
         // A page without a prefix writes its title, styles, body and form. The action carries the
         // four parameters, comma-separated and URL-encoded: with AV12DocNro 120, AV93UndCodSele
         // 3, AV19DvoNroVolume 0 and AV64ParmTipOperador L, the query part is ?120,3,0,L. A
         // component opens only a body div, which RenderHtmlCloseForm6M2 closes.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Exemplares do documento") ;
            context.WriteHtmlTextNl( "</title>") ;
            define_styles( ) ;
            context.CloseHtmlHeader();
            context.WriteHtmlText( "<body class=\"form-horizontal Form\">") ;
            context.WriteHtmlText( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" novalidate action=\""+formatLink("quariren095.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode("" +AV93UndCodSele) + "," + UrlEncode("" +AV19DvoNroVolume) + "," + UrlEncode(StringUtil.RTrim(AV64ParmTipOperador))+"\">") ;
            // START6M2 and EVT6M2 read the posted _EventName from this field.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
         else
         {
            context.WriteHtmlText( "<div class=\"gxwebcomponent-body\">") ;
         }
      }

      /// <summary>The values the next post reads back (STRUP6M0): the units' row count and the parameters.</summary>
      protected void RenderHtmlCloseForm6M2( )
      {
         // The widths are 8 digits for the row count, 6 for the document and volume numbers and 3
         // for the unit code, and the operator text is right-trimmed; the wcpO fields are written
         // back as they were read, not the current AV values.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_14", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_14), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV12DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV12DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV93UndCodSele", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV93UndCodSele), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV19DvoNroVolume", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV19DvoNroVolume), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV64ParmTipOperador", StringUtil.RTrim( wcpOAV64ParmTipOperador));
         SendSecurityToken(sPrefix);
         // A page without a prefix ends with its own form, scripts, body and html tags; a
         // component sends its state and closes the div opened in RenderHtmlOpenForm.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }
   }
}
