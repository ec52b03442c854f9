/*
 * A request goes through webExecute. It resets the context's location, user-return and handled
 * flags, then runs STRUPNT0. The posted event is dispatched only when GxWebError is still 0, and
 * the page is drawn only when no redirect or location was set. Drawing writes the fields, a button
 * for each event that EVTNT2 recognizes, and the two grids with their hidden row counts and
 * collections. The grid loads walk their collections with 1-based counters that the row writers
 * read back to fetch the same item. Each row writer renames the shared control-name fields with
 * the row's four-digit suffix before writing cells, then advances its grid's row counter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// What the pieces of hteste3 (a test page: text and loan fields, the similarity of two words, the
   /// community of a repository element, a session value, and two grids over the page's collections: the
   /// repository elements and the basic listing of the collection) call and none of them holds: the page's
   /// fields, constructors and request cycle (start and posted values, event dispatch, drawing), the
   /// grids' loads from their collections, their row writers and row control names.
   /// </summary>
   public partial class hteste3 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loop position over AV34SDTRolSessaoAcervo in E15NT3. sendrow_913 reads it to pick the
      /// item, so it is a field rather than a local and must not change while a row is being
      /// written.
      /// </summary>
      protected int AV104GXV10 ;
      protected int AV23ScrNroFinalDocumento ;
      protected int AV24ScrNroInicialDocumento ;
      protected short AV25ScrNroUnidadeDepositaria ;
      protected short AV27ScrQtdLinhas ;
      protected string AV28ScrValPalavraBase ;
      protected string AV29ScrValPalavraParaAvaliar ;
      protected SdtSDTConteudoLinha AV30SDTItemConteudoLinha ;
      protected SdtSDTEspecificacaoDocumento AV31SDTItemEspecificacaoDocumento ;
      protected GXBaseCollection<SdtSDTConteudoLinha> AV32SDTRolConteudoLinha ;
      protected GXBaseCollection<SdtSDTEspecificacaoDocumento> AV33SDTRolEspecificacaoDocumento ;
      protected GXBaseCollection<SdtSDTListagemBasicaAcervo> AV34SDTRolSessaoAcervo ;
      protected string AV48ValTextoLongo ;
      protected short AV75ScrCodCategoriaEmprestimo ;
      protected DateTime AV77ScrDatDevolucaoEfetiva ;
      protected DateTime AV78ScrDatDevolucaoPrevista ;
      protected string AV79ScrTipLeitor ;
      protected string AV82ScrValTexto ;
      protected string AV83ScrDscComplementar ;
      protected GXBaseCollection<SdtSdtElementosRepositorioInstitucional> AV85SdtElementosInferioresRepositorioInstitucional ;
      /// <summary>
      /// Same role for Grid2: E18NT2 advances it and sendrow_692 reads it to fetch the element for
      /// the row.
      /// </summary>
      protected int AV95GXV1 ;
      protected msglist BackMsgLst ;
      protected string ClassString ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected GXWebForm Form ;
      protected string FormProcess ;
      protected string GXCCtl ;
      protected string GXKey ;
      protected string GX_FocusControl ;
      protected GXWebColumn Grid1Column ;
      protected GXWebGrid Grid1Container ;
      protected GXWebRow Grid1Row ;
      protected GXWebColumn Grid2Column ;
      protected GXWebGrid Grid2Container ;
      protected GXWebRow Grid2Row ;
      protected string Gx_msg ;
      protected string Gx_time ;
      protected msglist LclMsgLst ;
      protected string ROClassString ;
      protected string StyleString ;
      protected string TempTags ;
      protected bool Valtextolongo_Enabled ;
      protected string Valtextolongo_Internalname ;
      protected bool bGXsfl_69_Refreshing ;
      protected bool bGXsfl_91_Refreshing ;
      protected string bodyStyle ;
      protected string bttButton1_Internalname ;
      protected string bttButton1_Jsonclick ;
      protected string bttButton2_Internalname ;
      protected string bttButton2_Jsonclick ;
      protected string bttButton3_Internalname ;
      protected string bttButton3_Jsonclick ;
      protected string bttButton4_Internalname ;
      protected string bttButton4_Jsonclick ;
      protected string bttButton5_Internalname ;
      protected string bttButton5_Jsonclick ;
      protected string bttButton6_Internalname ;
      protected string bttButton6_Jsonclick ;
      protected string bttObter_Internalname ;
      protected string bttObter_Jsonclick ;
      protected string cmbavCtltipo_Internalname ;
      protected string cmbavCtltipo_Jsonclick ;
      protected int edtavCtldescricaogeral_Enabled ;
      protected string edtavCtldescricaogeral_Internalname ;
      protected string edtavCtldescricaogeral_Jsonclick ;
      protected int edtavCtldescricaogeral_Visible ;
      protected int edtavCtldoccodassunto_Enabled ;
      protected string edtavCtldoccodassunto_Internalname ;
      protected string edtavCtldoccodassunto_Jsonclick ;
      protected int edtavCtldoccodassunto_Visible ;
      protected int edtavCtldocdscanoedicao_Enabled ;
      protected string edtavCtldocdscanoedicao_Internalname ;
      protected string edtavCtldocdscanoedicao_Jsonclick ;
      protected int edtavCtldocdscanoedicao_Visible ;
      protected int edtavCtldocdscautor_Enabled ;
      protected string edtavCtldocdscautor_Internalname ;
      protected string edtavCtldocdscautor_Jsonclick ;
      protected int edtavCtldocdscautor_Visible ;
      protected int edtavCtldocdscedicao_Enabled ;
      protected string edtavCtldocdscedicao_Internalname ;
      protected string edtavCtldocdscedicao_Jsonclick ;
      protected int edtavCtldocdscedicao_Visible ;
      protected int edtavCtldocdsctitulosubtitulo_Enabled ;
      protected string edtavCtldocdsctitulosubtitulo_Internalname ;
      protected string edtavCtldocdsctitulosubtitulo_Jsonclick ;
      protected int edtavCtldocdsctitulosubtitulo_Visible ;
      protected int edtavCtldocnro_Enabled ;
      protected string edtavCtldocnro_Internalname ;
      protected string edtavCtldocnro_Jsonclick ;
      protected int edtavCtldocnro_Visible ;
      protected int edtavCtldoenrosequencia_Enabled ;
      protected string edtavCtldoenrosequencia_Internalname ;
      protected string edtavCtldoenrosequencia_Jsonclick ;
      protected int edtavCtldoenrosequencia_Visible ;
      protected int edtavCtldsctipelemento_Enabled ;
      protected string edtavCtldsctipelemento_Internalname ;
      protected string edtavCtldsctipelemento_Jsonclick ;
      protected int edtavCtldsctipelemento_Visible ;
      protected int edtavCtldvonrotombo_Enabled ;
      protected string edtavCtldvonrotombo_Internalname ;
      protected string edtavCtldvonrotombo_Jsonclick ;
      protected int edtavCtldvonrotombo_Visible ;
      protected int edtavCtllocnom_Enabled ;
      protected string edtavCtllocnom_Internalname ;
      protected string edtavCtllocnom_Jsonclick ;
      protected int edtavCtllocnom_Visible ;
      protected int edtavCtlnome_Enabled ;
      protected string edtavCtlnome_Internalname ;
      protected string edtavCtlnome_Jsonclick ;
      protected int edtavCtlnome_Visible ;
      protected int edtavCtlnumero_Enabled ;
      protected string edtavCtlnumero_Internalname ;
      protected string edtavCtlnumero_Jsonclick ;
      protected int edtavCtlnumero_Visible ;
      protected int edtavCtlnumeronivel_Enabled ;
      protected string edtavCtlnumeronivel_Internalname ;
      protected string edtavCtlnumeronivel_Jsonclick ;
      protected int edtavCtlnumeronivel_Visible ;
      protected int edtavCtlnumeropai_Enabled ;
      protected string edtavCtlnumeropai_Internalname ;
      protected string edtavCtlnumeropai_Jsonclick ;
      protected int edtavCtlnumeropai_Visible ;
      protected int edtavCtlqtddocumentos_Enabled ;
      protected string edtavCtlqtddocumentos_Internalname ;
      protected string edtavCtlqtddocumentos_Jsonclick ;
      protected int edtavCtlqtddocumentos_Visible ;
      protected int edtavCtltidcod_Enabled ;
      protected string edtavCtltidcod_Internalname ;
      protected string edtavCtltidcod_Jsonclick ;
      protected int edtavCtltidcod_Visible ;
      protected string edtavScrcodcategoriaemprestimo_Internalname ;
      protected string edtavScrcodcategoriaemprestimo_Jsonclick ;
      protected string edtavScrdatdevolucaoefetiva_Internalname ;
      protected string edtavScrdatdevolucaoefetiva_Jsonclick ;
      protected string edtavScrdatdevolucaoprevista_Internalname ;
      protected string edtavScrdatdevolucaoprevista_Jsonclick ;
      protected string edtavScrdsccomplementar_Internalname ;
      protected string edtavScrdsccomplementar_Jsonclick ;
      protected string edtavScrnrofinaldocumento_Internalname ;
      protected string edtavScrnrofinaldocumento_Jsonclick ;
      protected string edtavScrnroinicialdocumento_Internalname ;
      protected string edtavScrnroinicialdocumento_Jsonclick ;
      protected string edtavScrnrounidadedepositaria_Internalname ;
      protected string edtavScrnrounidadedepositaria_Jsonclick ;
      protected string edtavScrqtdlinhas_Internalname ;
      protected string edtavScrqtdlinhas_Jsonclick ;
      protected string edtavScrtipleitor_Internalname ;
      protected string edtavScrtipleitor_Jsonclick ;
      protected string edtavScrvaltexto_Internalname ;
      protected string edtavScrvaltexto_Jsonclick ;
      protected bool gxdyncontrolsrefreshing ;
      protected string gxfirstwebparm ;
      protected string gxfirstwebparm_bkp ;
      protected string imgprompt_Scrnrounidadedepositaria_Internalname ;
      protected string imgprompt_Scrnrounidadedepositaria_Link ;
      protected string lblTextblock10_Internalname ;
      protected string lblTextblock10_Jsonclick ;
      protected string lblTextblock11_Internalname ;
      protected string lblTextblock11_Jsonclick ;
      protected string lblTextblock1_Internalname ;
      protected string lblTextblock1_Jsonclick ;
      protected string lblTextblock2_Internalname ;
      protected string lblTextblock2_Jsonclick ;
      protected string lblTextblock3_Internalname ;
      protected string lblTextblock3_Jsonclick ;
      protected string lblTextblock4_Internalname ;
      protected string lblTextblock4_Jsonclick ;
      protected string lblTextblock5_Internalname ;
      protected string lblTextblock5_Jsonclick ;
      protected string lblTextblock6_Internalname ;
      protected string lblTextblock6_Jsonclick ;
      protected string lblTextblock7_Internalname ;
      protected string lblTextblock7_Jsonclick ;
      protected string lblTextblock8_Internalname ;
      protected string lblTextblock8_Jsonclick ;
      protected string lblTextblock9_Internalname ;
      protected string lblTextblock9_Jsonclick ;
      protected int nRC_GXsfl_69 ;
      protected int nRC_GXsfl_91 ;
      protected string sDynURL ;
      protected string sEvt ;
      protected string sEvtType ;
      /// <summary>
      /// Suffix for a Grid2 row read back from the post, as sGXsfl_91_fel_idx is for Grid1. Keeping
      /// it apart from sGXsfl_69_idx lets posted rows be read without moving the write position.
      /// </summary>
      protected string sGXsfl_69_fel_idx ;
      protected string sGXsfl_69_idx ;
      protected string sGXsfl_91_fel_idx ;
      protected string sGXsfl_91_idx ;
      protected string sImgUrl ;
      protected string sPrefix ;
      protected string sStyleString ;
      protected int subGrid1_Allowcollapsing ;
      protected int subGrid1_Allowselection ;
      protected int subGrid1_Backcolorstyle ;
      protected string subGrid1_Class ;
      protected string subGrid1_Header ;
      protected string subGrid1_Internalname ;
      protected string subGrid1_Linesclass ;
      protected int subGrid2_Allowcollapsing ;
      protected int subGrid2_Allowselection ;
      protected int subGrid2_Backcolorstyle ;
      protected string subGrid2_Class ;
      protected string subGrid2_Header ;
      protected string subGrid2_Internalname ;
      protected string subGrid2_Linesclass ;
      protected string tblTable1_Internalname ;
      protected string tblTable2_Internalname ;
      protected string tblTable3_Internalname ;
      protected string tblTable4_Internalname ;
      protected GXUserControl ucValtextolongo ;
      /// <summary>
      /// Reset to false on each request in webExecute. While true, EVTNT2 skips only the Enter
      /// handler and still runs the other two events.
      /// </summary>
      protected bool wbErr ;
      protected decimal AV18PctSemelhanca ;
      protected IGxSession AV35Sessao ;
      protected IGxSession AV9WebSession ;
      protected int AV88Docnro ;
      protected short GxWebError ;
      protected int nGXsfl_69_fel_idx ;
      /// <summary>
      /// Next row number of Grid2. After n rows it is n above its start, which is why DrawNT2
      /// subtracts 1 to post the count.
      /// </summary>
      protected int nGXsfl_69_idx ;
      protected int nGXsfl_91_fel_idx ;
      protected int nGXsfl_91_idx ;
      protected bool returnInSub ;
      protected short subGrid1_Islastpage ;
      protected short subGrid2_Islastpage ;
      /// <summary>
      /// Grid identifier (69 or 91) whose table WBNT0 closes; 0 means there is nothing to close.
      /// </summary>
      protected int wbEnd ;
      protected int wbStart ;
      protected GXCombobox cmbavCtltipo = new GXCombobox() ;

      /// <summary>
      /// Stand-alone constructor: builds its own context, loads the data stores into it and marks
      /// the page as the main program.
      /// </summary>
      public hteste3( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Constructor for use inside another program: shares the caller's context, loads no data
      /// stores and clears IsMain.
      /// </summary>
      public hteste3( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>The request: start and posted values (STRUPNT0), the event posted, then the page.</summary>
      public override void webExecute( )
      {
         initialize( ) ;
         initialize_properties( ) ;
         // These three resets make only a location, return or handled state set during this
         // request affect the steps below.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPNT0( ) ;
         // A nonzero GxWebError after STRUPNT0 skips both event dispatch and drawing; cleanup
         // still runs either way.
         if ( GxWebError == 0 )
         {
            EVTNT2( ) ;
            // Drawing is skipped when a handler redirected or set a non-blank location, so no page
            // HTML follows a redirect.
            if ( ! GxWebStd.gx_redirect( context) && String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
            {
               DrawNT2( ) ;
            }
         }
         cleanup( ) ;
      }

      /// <summary>The events the page's buttons post: Enter (the community of the unit's element), the similarity and the session value.</summary>
      protected void EVTNT2( )
      {
         // Only a POST carries an event; on GET nothing is dispatched and wbHandled stays 0.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // This local hides the sEvt field, which keeps its old value. The expected name is
            // "E", the event and a period, so the Enter button posts "EENTER.", the same strings
            // DrawNT2 gives its buttons.
            string sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
            {
               // Enter is the only event gated by wbErr; the similarity and session events run
               // even after an error.
               if ( ! wbErr )
               {
                  GXEnter( ) ;
               }
            }
            else if ( StringUtil.StrCmp(sEvt, "E'AVALISARSIMILARIDADEEXECUTA'.") == 0 )
            {
               E11NT2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'LEREVISTASESSAO'.") == 0 )
            {
               E17NT2 ();
            }
            // Set for any posted event name, including one that matches none of the three
            // branches.
            context.wbHandled = 1;
         }
      }

      /// <summary>
      /// This method and fix_multi_value_controls have empty bodies, so calling them changes
      /// nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>The page: the messages, the fields with their buttons, both grids and the hidden state.</summary>
      protected void DrawNT2( )
      {
         // The form posts back to hteste3.aspx, so every field and hidden value written below
         // returns with the next request and reaches EVTNT2.
         context.WriteHtmlTextNl( "<!DOCTYPE html><html><head><title>Teste</title></head><body>") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("hteste3.aspx")+"\">") ;
         // _EventName starts empty and a button fills it with its event name. An empty name
         // matches no branch in EVTNT2.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<table id=\""+tblTable2_Internalname+"\">") ;
         // Strings are right-trimmed. Numbers go through LTrimStr with their digit counts: 3 for
         // unit and category, 6 for documents, 4 for lines. Dates go through the 99/99/9999
         // picture.
         DrawField( "Texto", edtavScrvaltexto_Internalname, StringUtil.RTrim( AV82ScrValTexto), 40);
         DrawField( "Complemento", edtavScrdsccomplementar_Internalname, StringUtil.RTrim( AV83ScrDscComplementar), 40);
         DrawField( "Unidade depositária", edtavScrnrounidadedepositaria_Internalname, StringUtil.LTrimStr( (decimal)(AV25ScrNroUnidadeDepositaria), 3, 0), 3);
         DrawField( "Tipo de leitor", edtavScrtipleitor_Internalname, StringUtil.RTrim( AV79ScrTipLeitor), 10);
         DrawField( "Categoria de empréstimo", edtavScrcodcategoriaemprestimo_Internalname, StringUtil.LTrimStr( (decimal)(AV75ScrCodCategoriaEmprestimo), 3, 0), 3);
         DrawField( "Devolução efetiva", edtavScrdatdevolucaoefetiva_Internalname, context.localUtil.Format(AV77ScrDatDevolucaoEfetiva, "99/99/9999"), 10);
         DrawField( "Devolução prevista", edtavScrdatdevolucaoprevista_Internalname, context.localUtil.Format(AV78ScrDatDevolucaoPrevista, "99/99/9999"), 10);
         DrawField( "Documento inicial", edtavScrnroinicialdocumento_Internalname, StringUtil.LTrimStr( (decimal)(AV24ScrNroInicialDocumento), 6, 0), 6);
         DrawField( "Documento final", edtavScrnrofinaldocumento_Internalname, StringUtil.LTrimStr( (decimal)(AV23ScrNroFinalDocumento), 6, 0), 6);
         DrawField( "Linhas", edtavScrqtdlinhas_Internalname, StringUtil.LTrimStr( (decimal)(AV27ScrQtdLinhas), 4, 0), 4);
         context.WriteHtmlText( "</table>") ;
         // The three arrays are parallel and indexed up to events.Length, so captions and names
         // need at least as many entries as events. Each button posts "E" + event + ".":
         // "'LEREVISTASESSAO'" becomes "E'LEREVISTASESSAO'.", which EVTNT2 sends to E17NT2.
         string[] events = new string[] {"ENTER", "'AVALISARSIMILARIDADEEXECUTA'", "'LEREVISTASESSAO'"};
         string[] captions = new string[] {"Confirmar", "Semelhança", "Ler sessão"};
         string[] names = new string[] {bttButton1_Internalname, bttButton2_Internalname, bttButton3_Internalname};
         for ( int i = 0 ; i < events.Length ; i++ )
         {
            GxWebStd.gx_button_ctrl( context, 1, names[i], captions[i], "", "", "", "BtnEnter", 1, 1, "", 5, "", "E"+events[i]+".", "", "", "", "");
         }
         // Only the opening tag of each grid table is written in this method; the matching closing
         // tag is not.
         context.WriteHtmlText( "<table id=\""+subGrid2_Internalname+"\" class=\""+subGrid2_Class+"\">") ;
         RFNT2( ) ;
         context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\">") ;
         RFNT3( ) ;
         // The row counters end one past the last row written, so subtracting 1 gives the count.
         // If Grid2 rows were numbered from 1 and three were written, nGXsfl_69_idx is 4 and the
         // field holds 3.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_69", StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx-1), 8, 0));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_91", StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx-1), 8, 0));
         // Both collections are written as JSON into hidden fields, so they come back with the
         // next post.
         GxWebStd.gx_hidden_field( context, "Sdtelementosinferioresrepositorioinstitucional", AV85SdtElementosInferioresRepositorioInstitucional.ToJSonString(false));
         GxWebStd.gx_hidden_field( context, "Sdtrolsessaoacervo", AV34SDTRolSessaoAcervo.ToJSonString(false));
         context.WriteHtmlTextNl( "</form></body></html>") ;
      }

      /// <summary>
      /// Writes one table row with a caption cell and an edit cell, so it belongs only between the
      /// table tags DrawNT2 writes around its calls. The same size fills two argument positions of
      /// gx_single_line_edit, and the value is passed twice.
      /// </summary>
      void DrawField( string caption ,
                      string name ,
                      string value ,
                      int size )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>Closes the grid the refresh just wrote (RFNT2 sets wbEnd to 69, RFNT3 to 91).</summary>
      protected void WBNT0( )
      {
         // Any other wbEnd, including 0, writes nothing. Resetting to 0 means a second call adds
         // no extra closing tag.
         if ( ( wbEnd == 69 ) || ( wbEnd == 91 ) )
         {
            context.WriteHtmlText( "</table>") ;
         }
         wbEnd = 0;
      }

      /// <summary>Grid1 (the basic listing of the collection) shows one row per item of its collection.</summary>
      protected void E15NT3( )
      {
         // Items are read from 1 to Count inclusive, with Count re-read each pass; an empty
         // collection writes no rows.
         AV104GXV10 = 1;
         while ( AV104GXV10 <= AV34SDTRolSessaoAcervo.Count )
         {
            // CurrentItem is set before sendrow_913, which fetches the item itself through
            // Item(AV104GXV10), so both refer to the same element.
            AV34SDTRolSessaoAcervo.CurrentItem = ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10));
            sendrow_913( ) ;
            AV104GXV10 = (int)(AV104GXV10+1);
         }
      }

      /// <summary>Grid2 (the repository elements below the current one) shows one row per item of its collection.</summary>
      protected void E18NT2( )
      {
         // Same loop as E15NT3, over the elements, with AV95GXV1 read back by sendrow_692.
         AV95GXV1 = 1;
         while ( AV95GXV1 <= AV85SdtElementosInferioresRepositorioInstitucional.Count )
         {
            AV85SdtElementosInferioresRepositorioInstitucional.CurrentItem = ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1));
            sendrow_692( ) ;
            AV95GXV1 = (int)(AV95GXV1+1);
         }
      }

      protected void sendrow_913( )
      {
         // Names come first because the cells below take their ids from the fields that
         // SubsflControlProps_913 has just renamed for the current suffix.
         SubsflControlProps_913( ) ;
         SdtSDTListagemBasicaAcervo item = (SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10);
         context.WriteHtmlText( "<tr>") ;
         // Numbers are left-trimmed to their widths (6 for Docnro, 4 for Doenrosequencia, 9 for
         // Dvonrotombo); texts are right-trimmed.
         Cell( edtavCtldocnro_Internalname, StringUtil.LTrimStr( (decimal)(item.gxTpr_Docnro), 6, 0));
         Cell( edtavCtltidcod_Internalname, StringUtil.RTrim( item.gxTpr_Tidcod));
         Cell( edtavCtldoccodassunto_Internalname, StringUtil.RTrim( item.gxTpr_Doccodassunto));
         Cell( edtavCtldoenrosequencia_Internalname, StringUtil.LTrimStr( (decimal)(item.gxTpr_Doenrosequencia), 4, 0));
         Cell( edtavCtldocdsctitulosubtitulo_Internalname, StringUtil.RTrim( item.gxTpr_Docdsctitulosubtitulo));
         Cell( edtavCtldocdscautor_Internalname, StringUtil.RTrim( item.gxTpr_Docdscautor));
         Cell( edtavCtldocdscedicao_Internalname, StringUtil.RTrim( item.gxTpr_Docdscedicao));
         Cell( edtavCtldocdscanoedicao_Internalname, StringUtil.RTrim( item.gxTpr_Docdscanoedicao));
         Cell( edtavCtldvonrotombo_Internalname, StringUtil.LTrimStr( (decimal)(item.gxTpr_Dvonrotombo), 9, 0));
         Cell( edtavCtllocnom_Internalname, StringUtil.RTrim( item.gxTpr_Locnom));
         context.WriteHtmlText( "</tr>") ;
         // Advanced after the row so the next call gets the next suffix: after row 7 the counter
         // becomes 8 and the suffix "0008".
         nGXsfl_91_idx = (int)(nGXsfl_91_idx+1);
         sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
      }

      protected void sendrow_692( )
      {
         // Same order as sendrow_913: rename, write eight cells from the element, then advance
         // Grid2's counter, which is separate from Grid1's.
         SubsflControlProps_692( ) ;
         SdtSdtElementosRepositorioInstitucional item = (SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1);
         context.WriteHtmlText( "<tr>") ;
         Cell( edtavCtlnumero_Internalname, StringUtil.LTrimStr( (decimal)(item.gxTpr_Numero), 8, 0));
         Cell( edtavCtlnome_Internalname, StringUtil.RTrim( item.gxTpr_Nome));
         // The Tipo column goes through the same text-edit Cell as the others, using only the
         // combobox's control name, not the combobox itself.
         Cell( cmbavCtltipo_Internalname, StringUtil.RTrim( item.gxTpr_Tipo));
         Cell( edtavCtldescricaogeral_Internalname, StringUtil.RTrim( item.gxTpr_Descricaogeral));
         Cell( edtavCtlnumeropai_Internalname, StringUtil.LTrimStr( (decimal)(item.gxTpr_Numeropai), 8, 0));
         Cell( edtavCtlqtddocumentos_Internalname, StringUtil.LTrimStr( (decimal)(item.gxTpr_Qtddocumentos), 8, 0));
         Cell( edtavCtldsctipelemento_Internalname, StringUtil.RTrim( item.gxTpr_Dsctipelemento));
         Cell( edtavCtlnumeronivel_Internalname, StringUtil.LTrimStr( (decimal)(item.gxTpr_Numeronivel), 4, 0));
         context.WriteHtmlText( "</tr>") ;
         // For example, after row 12 the counter becomes 13 and the suffix "0013".
         nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
      }

      /// <summary>
      /// Every cell gets the same size 20, whatever the width of its data.
      /// </summary>
      void Cell( string name ,
                 string value )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, "", 20, "text", 1, "", 20, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>The control names of the element row being written (row 7 of Grid2 is "CTLNUMERO_0007").</summary>
      protected void SubsflControlProps_692( )
      {
         SetElementNames( sGXsfl_69_idx) ;
      }

      /// <summary>The control names of the element row being read back from the post.</summary>
      protected void SubsflControlProps_fel_692( )
      {
         SetElementNames( sGXsfl_69_fel_idx) ;
      }

      /// <summary>
      /// These fields are shared by all rows and overwritten on each call, so after a grid is
      /// written they hold the last row's names.
      /// </summary>
      void SetElementNames( string idx )
      {
         edtavCtlnumero_Internalname = "CTLNUMERO_"+idx;
         edtavCtlnome_Internalname = "CTLNOME_"+idx;
         cmbavCtltipo_Internalname = "CTLTIPO_"+idx;
         edtavCtldescricaogeral_Internalname = "CTLDESCRICAOGERAL_"+idx;
         edtavCtlnumeropai_Internalname = "CTLNUMEROPAI_"+idx;
         edtavCtlqtddocumentos_Internalname = "CTLQTDDOCUMENTOS_"+idx;
         edtavCtldsctipelemento_Internalname = "CTLDSCTIPELEMENTO_"+idx;
         edtavCtlnumeronivel_Internalname = "CTLNUMERONIVEL_"+idx;
      }

      /// <summary>The control names of the listing row being written (row 7 of Grid1 is "CTLDOCNRO_0007").</summary>
      protected void SubsflControlProps_913( )
      {
         SetListingNames( sGXsfl_91_idx) ;
      }

      /// <summary>The control names of the listing row being read back from the post.</summary>
      protected void SubsflControlProps_fel_913( )
      {
         SetListingNames( sGXsfl_91_fel_idx) ;
      }

      /// <summary>
      /// Ten names, one per cell of sendrow_913 and in the same order. Like SetElementNames, it
      /// overwrites shared fields on each call.
      /// </summary>
      void SetListingNames( string idx )
      {
         edtavCtldocnro_Internalname = "CTLDOCNRO_"+idx;
         edtavCtltidcod_Internalname = "CTLTIDCOD_"+idx;
         edtavCtldoccodassunto_Internalname = "CTLDOCCODASSUNTO_"+idx;
         edtavCtldoenrosequencia_Internalname = "CTLDOENROSEQUENCIA_"+idx;
         edtavCtldocdsctitulosubtitulo_Internalname = "CTLDOCDSCTITULOSUBTITULO_"+idx;
         edtavCtldocdscautor_Internalname = "CTLDOCDSCAUTOR_"+idx;
         edtavCtldocdscedicao_Internalname = "CTLDOCDSCEDICAO_"+idx;
         edtavCtldocdscanoedicao_Internalname = "CTLDOCDSCANOEDICAO_"+idx;
         edtavCtldvonrotombo_Internalname = "CTLDVONROTOMBO_"+idx;
         edtavCtllocnom_Internalname = "CTLLOCNOM_"+idx;
      }
   }
}
