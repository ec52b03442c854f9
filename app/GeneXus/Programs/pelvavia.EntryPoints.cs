using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the issues list of a periodical (pelvavia, "Lista de fascículos") that its pieces call but
   /// none holds: the page's entry (constructors, its combos and radio, the grid's new-row request), the frame the
   /// master page calls (open and close of the form with the grid's paging values), the form's drawing around
   /// the tables pelvavia.InsertAndTables.cs draws (the title and buttons table, the table of the fields) and the
   /// fields every piece uses. The buttons are those of the events the dispatch knows: Confirmar (ENTER, inserts
   /// the issue), Atualizar (REFRESH) and Voltar ('VOLTAR').
   /// </summary>
   public partial class pelvavia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public pelvavia( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public pelvavia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         radavScrtipfuncao = new GXRadio();
         cmbavUsrtipfasciculo = new GXCombobox();
         cmbavUsrindsituacao = new GXCombobox();
         cmbavDvoindsituacao = new GXCombobox();
         cmbavDittipfasciculo = new GXCombobox();
      }

      /// <summary>The page takes no parameters (the document is the current one); a request for new grid rows is answered alone.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Subfile1") == 0 )
            {
               nRC_Subfile1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_84_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_84_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrSubfile1_newrow( nRC_Subfile1, nGXsfl_84_idx, sGXsfl_84_idx) ;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         context.SetTheme("GeneXusX");
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia001", "GeneXus.Programs.zenretia001", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         PA242( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START242( ) ;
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
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("gxgral.js", "?46473");
         context.AddJavascriptSource("gxcfg.js", "?46473");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body class=\"Form\" style=\"background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+GetSelfLink( )+"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>Closes the form with the values STRUP240 reads back: the grid's row count and page.</summary>
      public override void RenderHtmlCloseForm( )
      {
         GxWebStd.gx_hidden_field( context, "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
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
            WE242( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT242( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "PelvaVia" ;
      }

      public override String GetPgmdesc( )
      {
         return "Lista de fascículos" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("pelvavia.aspx") ;
      }

      /// <summary>
      /// The form. The first call (the first row sent, or the end of the Load) draws it down to the grid's
      /// head; the calls that follow only go down the chain, which closes the grid and draws the table under it
      /// once the Load has ended (wbEnd 84).
      /// </summary>
      protected void WB240( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_242( true) ;
         }
         else
         {
            wb_table1_2_242( false) ;
         }
      }

      /// <summary>The title and the buttons (TABLE1), then the messages and the fields (wb_table2_17_242).</summary>
      protected void wb_table1_2_242( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, lblTextblock3_Jsonclick, "", "", "TextBlock", "HLP_PelvaVia.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            DrawButton( bttBtn_enter1_Internalname, "Confirmar", "EENTER.", 1, 1);
            DrawButton( bttButton1_Internalname, "Atualizar", "EREFRESH.", 1, 1);
            DrawButton( bttButton2_Internalname, "Voltar", "E'VOLTAR'.", 1, 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table2_17_242( true) ;
         }
         else
         {
            wb_table2_17_242( false) ;
         }
      }

      /// <summary>The fields (TABLE4): the function (insert or filter), the identification, its dates and the copy's number, location, loan category and situation.</summary>
      protected void wb_table5_26_242( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            DrawLabel( "Função");
            GxWebStd.gx_radio_ctrl( context, radavScrtipfuncao, radavScrtipfuncao_Internalname, StringUtil.RTrim( AV59ScrTipFuncao), "", 1, 1, 0, 0, "", "Attribute", 0, radavScrtipfuncao_Jsonclick, "", "", "HLP_PelvaVia.htm");
            context.WriteHtmlText( "</td></tr>") ;
            DrawField( "Unidade depositária", edtavUsrcodunidadedepositaria_Internalname, StringUtil.LTrimStr( (decimal)(AV64UsrCodUnidadeDepositaria), 3, 0), 3, edtavUsrcodunidadedepositaria_Enabled);
            DrawCombo( "Tipo", cmbavUsrtipfasciculo, cmbavUsrtipfasciculo_Internalname, StringUtil.RTrim( AV21UsrTipFasciculo));
            DrawField( "Ano", edtavUsranoedicao_Internalname, StringUtil.RTrim( AV22UsrAnoEdicao), 5, 1);
            DrawField( "Volume", edtavUsrnrovolume_Internalname, StringUtil.RTrim( AV23UsrNroVolume), 5, 1);
            DrawField( "Número", edtavUsrnroedicao_Internalname, StringUtil.RTrim( AV24UsrNroEdicao), 12, 1);
            DrawField( "Período", edtavUsrdscperiodo_Internalname, StringUtil.RTrim( AV25UsrDscPeriodo), 20, 1);
            DrawField( "Publicação", edtavUsrdatpublicacao_Internalname, context.localUtil.Format(AV26UsrDatPublicacao, "99/99/9999"), 10, 1);
            DrawField( "Recebimento", edtavUsrdatrecebimento_Internalname, context.localUtil.Format(AV27UsrDatRecebimento, "99/99/9999"), 10, 1);
            DrawField( "Tombo", edtavUsrnrotombo_Internalname, StringUtil.LTrimStr( (decimal)(AV29UsrNroTombo), 9, 0), 9, edtavUsrnrotombo_Enabled);
            DrawField( "Localização", edtavUsrcodlocalizacao_Internalname, StringUtil.LTrimStr( (decimal)(AV62UsrCodLocalizacao), 3, 0), 3, 1);
            DrawField( "Cat.empréstimo", edtavUsrcodcategoriaemprestimo_Internalname, StringUtil.LTrimStr( (decimal)(AV28UsrCodCategoriaEmprestimo), 3, 0), 3, 1);
            DrawCombo( "Situação", cmbavUsrindsituacao, cmbavUsrindsituacao_Internalname, StringUtil.Str( (decimal)(AV30UsrIndSituacao), 1, 0));
            context.WriteHtmlText( "</tbody></table>") ;
            wb_table5_26_242e( true) ;
         }
         else
         {
            wb_table5_26_242e( false) ;
         }
      }

      private string A220DitAnoEdic ;
      private DateTime A222DitDatPubl ;
      private string A223DitNroEdic ;
      private string A224DitNroTomo ;
      private string A225DitNroVolu ;
      private string A226DitTipFasc ;
      private string A227DitValExte ;
      private DateTime A307DvoDatCada ;
      private DateTime A308DvoDatEfet ;
      private string A512LocNom ;
      private string A84CaeNom ;
      private string AV10UsuCodCorr ;
      private string AV12CriarLink ;
      private string AV13Circulacao ;
      private string AV17IndExiste ;
      private string AV19Artigos ;
      private string AV20ImgEditar ;
      private string AV21UsrTipFasciculo ;
      private string AV22UsrAnoEdicao ;
      private string AV23UsrNroVolume ;
      private string AV24UsrNroEdicao ;
      private string AV25UsrDscPeriodo ;
      private DateTime AV26UsrDatPublicacao ;
      private DateTime AV27UsrDatRecebimento ;
      private SdtSdtItemDeDocumento AV31SdtItemDeDocumento ;
      private string AV34TidIndNroTombo ;
      private string AV38IpStation ;
      private string AV39HstCodEstacao ;
      private string[] AV40VetDesAtualizacao ;
      private string AV41TemErro ;
      private string AV42HstTipEntidade ;
      private string AV44IndFasciculoExistente ;
      private string AV46DitAnoEdicao ;
      private DateTime AV47DitDatPublicacao ;
      private string AV48DitNroEdicao ;
      private string AV49DitNroTomo ;
      private string AV50DitNroVolume ;
      private string AV51DitTipFasciculo ;
      private string AV52DitValExtensaoPeriodo ;
      private DateTime AV53DvoDatCadastramento ;
      private DateTime AV54DvoDatEfetivoRecebimento ;
      private string AV58CaeNom ;
      private string AV59ScrTipFuncao ;
      private string AV60CodPeriodicidade ;
      private string AV61DscPeriodicidade ;
      private string AV63LocNom ;
      private GxObjectCollection AV65SdtRolLocalizacoes ;
      private SdtSdtUnidadeDepositariaLocalizacao AV66SdtItemLocalizacoes ;
      private GeneXus.Application.msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private DateTime Gx_date ;
      private string Gx_msg ;
      private string[] H00242_A220DitAnoEdic ;
      private DateTime[] H00242_A222DitDatPubl ;
      private string[] H00242_A223DitNroEdic ;
      private string[] H00242_A224DitNroTomo ;
      private string[] H00242_A225DitNroVolu ;
      private string[] H00242_A226DitTipFasc ;
      private string[] H00242_A227DitValExte ;
      private int[] H00242_A258DocNro ;
      private int[] H00242_A317DvoNroVolu ;
      private int[] H00243_A258DocNro ;
      private short[] H00243_A281DoeNroSequ ;
      private DateTime[] H00243_A307DvoDatCada ;
      private DateTime[] H00243_A308DvoDatEfet ;
      private short[] H00243_A313DvoIndSitu ;
      private int[] H00243_A315DvoNroTomb ;
      private short[] H00243_A316DvoNroTomo ;
      private int[] H00243_A317DvoNroVolu ;
      private short[] H00243_A509LocCod ;
      private string[] H00243_A512LocNom ;
      private short[] H00243_A79CaeCod ;
      private string[] H00243_A84CaeNom ;
      private short[] H00243_A922UndCod ;
      private GeneXus.Application.msglist LclMsgLst ;
      private string ROClassString ;
      private bool Rfr0gs ;
      private string StyleString ;
      private GXWebColumn Subfile1Column ;
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private string TempTags ;
      private string bttBtn_enter1_Internalname ;
      private string bttBtn_enter1_Jsonclick ;
      private string bttBtn_help1_Internalname ;
      private string bttBtn_help1_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string cmbavDittipfasciculo_Internalname ;
      private string cmbavDittipfasciculo_Jsonclick ;
      private string cmbavDvoindsituacao_Internalname ;
      private string cmbavDvoindsituacao_Jsonclick ;
      private string cmbavUsrindsituacao_Internalname ;
      private string cmbavUsrindsituacao_Jsonclick ;
      private string cmbavUsrtipfasciculo_Internalname ;
      private string cmbavUsrtipfasciculo_Jsonclick ;
      private int edtavArtigos_Enabled ;
      private string edtavArtigos_Internalname ;
      private string edtavArtigos_Jsonclick ;
      private string edtavArtigos_Link ;
      private int edtavCaenom_Enabled ;
      private string edtavCaenom_Internalname ;
      private string edtavCaenom_Jsonclick ;
      private string edtavCirculacao_Internalname ;
      private string edtavCirculacao_Jsonclick ;
      private string edtavCirculacao_Link ;
      private int edtavDitanoedicao_Enabled ;
      private string edtavDitanoedicao_Internalname ;
      private string edtavDitanoedicao_Jsonclick ;
      private int edtavDitdatpublicacao_Enabled ;
      private string edtavDitdatpublicacao_Internalname ;
      private string edtavDitdatpublicacao_Jsonclick ;
      private int edtavDitnroedicao_Enabled ;
      private string edtavDitnroedicao_Internalname ;
      private string edtavDitnroedicao_Jsonclick ;
      private int edtavDitnrovolume_Enabled ;
      private string edtavDitnrovolume_Internalname ;
      private string edtavDitnrovolume_Jsonclick ;
      private int edtavDitvalextensaoperiodo_Enabled ;
      private string edtavDitvalextensaoperiodo_Internalname ;
      private string edtavDitvalextensaoperiodo_Jsonclick ;
      private int edtavDvodatcadastramento_Enabled ;
      private string edtavDvodatcadastramento_Internalname ;
      private string edtavDvodatcadastramento_Jsonclick ;
      private int edtavDvodatefetivorecebimento_Enabled ;
      private string edtavDvodatefetivorecebimento_Internalname ;
      private string edtavDvodatefetivorecebimento_Jsonclick ;
      private int edtavDvonrotombo_Enabled ;
      private string edtavDvonrotombo_Internalname ;
      private string edtavDvonrotombo_Jsonclick ;
      private int edtavDvonrotomo_Enabled ;
      private string edtavDvonrotomo_Internalname ;
      private string edtavDvonrotomo_Jsonclick ;
      private int edtavDvonrovolume_Enabled ;
      private string edtavDvonrovolume_Internalname ;
      private string edtavDvonrovolume_Jsonclick ;
      private string edtavImgeditar_Internalname ;
      private string edtavImgeditar_Link ;
      private int edtavLocnom_Enabled ;
      private string edtavLocnom_Internalname ;
      private string edtavLocnom_Jsonclick ;
      private string edtavUsranoedicao_Internalname ;
      private string edtavUsranoedicao_Jsonclick ;
      private string edtavUsrcodcategoriaemprestimo_Internalname ;
      private string edtavUsrcodcategoriaemprestimo_Jsonclick ;
      private string edtavUsrcodlocalizacao_Internalname ;
      private string edtavUsrcodlocalizacao_Jsonclick ;
      private int edtavUsrcodunidadedepositaria_Enabled ;
      private string edtavUsrcodunidadedepositaria_Internalname ;
      private string edtavUsrcodunidadedepositaria_Jsonclick ;
      private string edtavUsrdatpublicacao_Internalname ;
      private string edtavUsrdatpublicacao_Jsonclick ;
      private string edtavUsrdatrecebimento_Internalname ;
      private string edtavUsrdatrecebimento_Jsonclick ;
      private string edtavUsrdscperiodo_Internalname ;
      private string edtavUsrdscperiodo_Jsonclick ;
      private string edtavUsrnroedicao_Internalname ;
      private string edtavUsrnroedicao_Jsonclick ;
      private int edtavUsrnrotombo_Enabled ;
      private string edtavUsrnrotombo_Internalname ;
      private string edtavUsrnrotombo_Jsonclick ;
      private string edtavUsrnrovolume_Internalname ;
      private string edtavUsrnrovolume_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgprompt_Usrcodcategoriaemprestimo_Internalname ;
      private string imgprompt_Usrcodcategoriaemprestimo_Link ;
      private string imgprompt_Usrcodlocalizacao_Internalname ;
      private string imgprompt_Usrcodlocalizacao_Link ;
      private string lblQtditens_Caption ;
      private string lblQtditens_Internalname ;
      private string lblQtditens_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTomboslivres_Internalname ;
      private string lblTomboslivres_Jsonclick ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short nGXsfl_84_idx = 1 ;
      private short nRC_Subfile1 ;
      private IDataStoreProvider pr_default ;
      private string radavScrtipfuncao_Internalname ;
      private string radavScrtipfuncao_Jsonclick ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_84_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Backcolorstyle ;
      private int subSubfile1_Backstyle ;
      private string subSubfile1_Class ;
      private int subSubfile1_Collapsed ;
      private int subSubfile1_Hoveringcolor ;
      private string subSubfile1_Internalname ;
      private string subSubfile1_Linesclass ;
      private int subSubfile1_Selectioncolor ;
      private int subSubfile1_Titlebackcolor ;
      private int subSubfile1_Titlebackstyle ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private bool wbErr ;
      private bool wbLoad ;
      private short wbStart ;
      private int A258DocNro ;
      private short A281DoeNroSequ ;
      private short A313DvoIndSitu ;
      private int A315DvoNroTomb ;
      private short A316DvoNroTomo ;
      private int A317DvoNroVolu ;
      private short A509LocCod ;
      private short A79CaeCod ;
      private short A922UndCod ;
      private int AV15DoeNroAssinatura ;
      private int AV18DocNro ;
      private short AV28UsrCodCategoriaEmprestimo ;
      private int AV29UsrNroTombo ;
      private short AV30UsrIndSituacao ;
      private short AV33UndCod ;
      private int AV36HstCodEntidade ;
      private int AV45NroTomboAux ;
      private short AV55DvoIndSituacao ;
      private int AV56DvoNroTombo ;
      private int AV57QtdItens ;
      private short AV62UsrCodLocalizacao ;
      private short AV64UsrCodUnidadeDepositaria ;
      private int AV69GXV1 ;
      private int AV6DvoNroVolume ;
      private short AV7DvoNroTomo ;
      private short AV8DoeNroSequencia ;
      private int GX_I ;
      private short GXt_int19 ;
      private int SUBFILE1_nCurrentRecord ;
      private short SUBFILE1_nEOF ;
      private int SUBFILE1_nFirstRecordOnPage ;
      private GXCombobox cmbavDittipfasciculo ;
      private GXCombobox cmbavDvoindsituacao ;
      private GXCombobox cmbavUsrindsituacao ;
      private GXCombobox cmbavUsrtipfasciculo ;
      private GXRadio radavScrtipfuncao ;
      private int subSubfile1_Islastpage ;
      private short wbEnd ;
      private GXMasterPage MasterPageObj ;
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private bool entryPointCalled ;
      private IGxDataStore dsDefault ;
   }
}
