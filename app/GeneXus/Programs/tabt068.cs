/*
 * Serves a web form for a record keyed by five numbers (DocNro, UndCod, DoeNroSequ, DvoNroVolu,
 * DvoNroTomo), with a grid of child rows that each hold a sequence number, a file name, a
 * file-type code and a text field. webExecute drives every request. On first use it creates the
 * file-type combo and initializes, then INITTRN reads the first URL parameter and picks one of
 * five routes: a dynamic call, the gxJX_Action1 action, a new grid row, an Ajax event or a plain
 * page request. The last two read the key fields from the remaining parameters. UserMain runs only
 * when no error was flagged and the request is not in Ajax call mode, and Draw then renders the
 * form unless full Ajax mode is on. execute lets another program run the same handler, passing the
 * five keys by reference and reading them back afterwards.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class tabt068 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only returns early when GxWebError is already set; there is no other setup, so the method
      /// has no effect either way.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the request parameters one after another through GetNextPar, so each branch must
      /// read them in the exact order the client sends them. Every Ajax branch sets GxWebError to 1
      /// and returns if IsValidAjaxCall fails, and webExecute then skips UserMain and Draw.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is saved before DecryptAjaxCall may replace it. The plain-request
         // branch puts the saved raw value back so the key parsing reads it as sent.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The name of the dynamic call is the next parameter. The method returns right away,
            // so no combo setup and no page rendering happens for this route.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action1") == 0 )
         {
            // This action reads seven more parameters: the mode, then six keys ending with
            // FavNroSeq. Each key is echoed to the client as left-trimmed fixed-width text. For
            // example, DocNro 42 goes through Str(42, 6, 0) as "    42" and LTrim turns it into
            // "42".
            Gx_mode = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            A281DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
            A317DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            A316DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
            A413FavNroSeq = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A413FavNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A413FavNroSeq), 3, 0)));
            // Validation runs only after all seven parameters are read and echoed. An invalid call
            // therefore still leaves the fields assigned, but it returns before XC_1_1P50 runs.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_1_1P50( Gx_mode, A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A413FavNroSeq) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // After validation, the next parameter takes the place of the first one. The key
            // parsing below then reads it as DocNro, just as in a plain request.
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // A new-row request sends the row count, the row index as a number and the same index
            // as text (the field defaults are 1 and "0001"). gxnrGrid1_newrow builds that one row
            // and the method returns without further setup.
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_37_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_37_idx = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_37_idx, sGXsfl_37_idx) ;
            return  ;
         }
         else
         {
            // Plain requests are checked with IsValidAjaxCall(false), unlike the Ajax routes,
            // which pass true.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // entryPointCalled is cleared at the start of this method, so this block runs for both
         // event requests and plain requests. The current first parameter becomes DocNro. When
         // that parameter is "viewer", the other four keys are not read, and GetNextPar is not
         // called for them.
         if ( ! entryPointCalled )
         {
            A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               /* No code required. */
            }
            else
            {
               A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
               A281DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
               A317DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
               A316DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
            }
         }
         // The combo name carries the current grid row suffix. With the default index text "0001"
         // it becomes "FAVTIPARQU_0001", so each grid row's combo gets its own name.
         GXCCtl = "FAVTIPARQU_" + sGXsfl_37_idx;
         cmbFavTipArqu.Name = GXCCtl;
         cmbFavTipArqu.WebTags = "";
         // The file-type codes are two-digit strings added in display order, not in code order:
         // "07" comes before "06", and "99" is last. Any new type has to be added here to be
         // offered in the combo.
         cmbFavTipArqu.addItem("08", "Genérico (via sistema operacional)", 0);
         cmbFavTipArqu.addItem("09", "URL (Site Web)", 0);
         cmbFavTipArqu.addItem("01", "Imagem .JPG  ou .BMP", 0);
         cmbFavTipArqu.addItem("02", "Imagem .TIF (kodakprv.exe)", 0);
         cmbFavTipArqu.addItem("03", "Texto com bloco de notas (Notepad)", 0);
         cmbFavTipArqu.addItem("04", "Documento (WordPad)", 0);
         cmbFavTipArqu.addItem("05", "Documento (Word)", 0);
         cmbFavTipArqu.addItem("07", "Documento (Word 2000)", 0);
         cmbFavTipArqu.addItem("06", "Planilha (Excel)", 0);
         cmbFavTipArqu.addItem("99", "Aplicativo específico", 0);
         // When the file type is blank after right-trimming and the combo has items, it takes the
         // combo value at index 1 and echoes that value to the client. A type that is already set
         // is left alone.
         if ( ( cmbFavTipArqu.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A414FavTipArqu)) )
         {
            A414FavTipArqu = cmbFavTipArqu.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414FavTipArqu", A414FavTipArqu);
         }
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
         Form.Meta.addItem("Description", "Vínculos dos fascículos", 0) ;
         // Resets the per-request redirect target and the flags. With wjLoc empty, webExecute
         // answers an Ajax request with the JSON response instead of redirecting.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// The current grid row index and its zero-padded four-digit text form. Both start at the
      /// first row, and INITTRN uses the text form to name the combo.
      /// </summary>
      private short nGXsfl_37_idx=1 ;
      private String sGXsfl_37_idx="0001" ;
      /// <summary>
      /// Used when the handler runs on its own. It builds its own context, loads the data stores,
      /// takes the default store, marks itself as main and sets the theme.
      /// </summary>
      public tabt068( )
      {
         context = (IGxContext)(new GxContext( ));
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when a caller supplies the context. It reuses that context, marks itself as not main
      /// and takes the default store without loading stores or setting the theme.
      /// </summary>
      public tabt068( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the five caller keys into the shared fields, runs the full web cycle and copies the
      /// fields back, so the caller sees any change the cycle made. FavNroSeq is not a parameter
      /// here.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequ ,
                           ref int aP3_DvoNroVolu ,
                           ref short aP4_DvoNroTomo )
      {
         this.A258DocNro = aP0_DocNro;
         this.A922UndCod = aP1_UndCod;
         this.A281DoeNroSequ = aP2_DoeNroSequ;
         this.A317DvoNroVolu = aP3_DvoNroVolu;
         this.A316DvoNroTomo = aP4_DvoNroTomo;
         executePrivate();
         aP0_DocNro=this.A258DocNro;
         aP1_UndCod=this.A922UndCod;
         aP2_DoeNroSequ=this.A281DoeNroSequ;
         aP3_DvoNroVolu=this.A317DvoNroVolu;
         aP4_DvoNroTomo=this.A316DvoNroTomo;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Must run before INITTRN, which names and fills the combo it creates. webExecute calls it
      /// only while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbFavTipArqu = new GXCombobox();
      }

      /// <summary>
      /// The order matters. Objects and initialization come first, then environment checks, then
      /// parameter parsing. Only after those steps do user logic and rendering run, and cleanup
      /// always comes last.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // Ajax call-mode routes such as dyncall, gxJX_Action1 and new rows have already written
         // their answer inside INITTRN. They skip this block and go straight to cleanup.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            if ( ! isFullAjaxMode( ) )
            {
               Draw( ) ;
            }
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // A redirect target set during UserMain or Draw wins over the JSON body. In that
               // case the redirect and any queued Ajax commands are dispatched instead of the JSON
               // response.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.Redirect(context.wjLoc);
                  context.DispatchAjaxCommands();
               }
               else
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
            }
         }
         // Runs on every path through webExecute, including after a flagged error.
         cleanup();
      }

      /// <summary>
      /// For Ajax requests, output is switched off while the form is built, and webExecute switches
      /// it back on before writing the JSON. Nothing is rendered when gx_redirect returns true.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // The button and field states and the caption are set before the headers and the form
            // are opened, so the rendered markup reflects them. wb_table1_2_1P41 then draws the
            // main table.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_1P41( true) ;
         }
      }

      /// <summary>
      /// Closes the form only when wbgen is true, matching the true that Draw passes when it opens
      /// the table.
      /// </summary>
      protected void wb_table1_2_1P41e( bool wbgen )
      {
         if ( wbgen )
         {
            RenderHtmlCloseForm1P41( ) ;
         }
      }

      private short wcpOA922UndCod ;
      private short wcpOA281DoeNroSequ ;
      private short wcpOA316DvoNroTomo ;
      private short RcdFound41 ;
      /// <summary>
      /// Set to 1 by INITTRN when an Ajax call fails validation. INITENV then returns early, and
      /// webExecute skips UserMain and Draw.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// The short key fields are filled from request parameters in INITTRN or from execute's
      /// arguments, and are echoed to the client as trimmed text of widths 3, 4 and 2.
      /// </summary>
      private short A922UndCod ;
      private short A281DoeNroSequ ;
      private short A316DvoNroTomo ;
      /// <summary>
      /// Read only by the gxJX_Action1 route, as the sixth key passed to XC_1_1P50. It is echoed
      /// with width 3.
      /// </summary>
      private short A413FavNroSeq ;
      private short nRC_Grid1 ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While this is 0, webExecute calls createObjects and initialize at the start of the
      /// request.
      /// </summary>
      private short initialized ;
      private short subGrid1_Backcolorstyle ;
      private short nRcdDeleted_50 ;
      private short subGrid1_Collapsed ;
      private short nBlankRcdCount50 ;
      private short nRcdExists_50 ;
      private short RcdFound50 ;
      private short nIsMod_50 ;
      private short nBlankRcdUsr50 ;
      private short Z922UndCod ;
      private short Z281DoeNroSequ ;
      private short Z316DvoNroTomo ;
      private short Z413FavNroSeq ;
      private short AV29FavNroSeq ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short subGrid1_Backstyle ;
      private int wcpOA258DocNro ;
      private int wcpOA317DvoNroVolu ;
      /// <summary>
      /// The int keys are DocNro, which is always the first key read, and DvoNroVolu. Both are
      /// echoed with width 6.
      /// </summary>
      private int A258DocNro ;
      private int A317DvoNroVolu ;
      private int trnEnded ;
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int edtDocNro_Enabled ;
      private int edtUndCod_Enabled ;
      private int edtDoeNroSequ_Enabled ;
      private int edtDvoNroVolu_Enabled ;
      private int edtDvoNroTomo_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtavnRcdDeleted_50_Enabled ;
      private int edtFavNroSeq_Enabled ;
      private int edtFavNomArqu_Enabled ;
      private int edtFavCampo1L_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      private int Z258DocNro ;
      private int Z317DvoNroVolu ;
      private int GRID1_nFirstRecordOnPage ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int defedtFavNroSeq_Enabled ;
      private int idxLst ;
      private String sPrefix ;
      private String scmdbuf ;
      /// <summary>
      /// Holds the decrypted first parameter that selects the route in INITTRN. On an Ajax event it
      /// is replaced by the following parameter, and for a plain request it is restored to the raw
      /// value.
      /// </summary>
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// Set only by the gxJX_Action1 route from its first extra parameter, then echoed to the
      /// client and passed to XC_1_1P50.
      /// </summary>
      private String Gx_mode ;
      private String GXCCtl ;
      /// <summary>
      /// The file-type code of the grid row. It defaults to the combo value at index 1 when blank.
      /// </summary>
      private String A414FavTipArqu ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String sStyleString ;
      private String tblTable1_Internalname ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String bttBtn_first_Internalname ;
      private String bttBtn_first_Jsonclick ;
      private String bttBtn_previous_Internalname ;
      private String bttBtn_previous_Jsonclick ;
      private String bttBtn_next_Internalname ;
      private String bttBtn_next_Jsonclick ;
      private String bttBtn_last_Internalname ;
      private String bttBtn_last_Jsonclick ;
      private String bttBtn_select_Internalname ;
      private String bttBtn_select_Jsonclick ;
      private String edtDocNro_Internalname ;
      private String edtDocNro_Jsonclick ;
      private String edtUndCod_Internalname ;
      private String edtUndCod_Jsonclick ;
      private String edtDoeNroSequ_Internalname ;
      private String edtDoeNroSequ_Jsonclick ;
      private String edtDvoNroVolu_Internalname ;
      private String edtDvoNroVolu_Jsonclick ;
      private String edtDvoNroTomo_Internalname ;
      private String edtDvoNroTomo_Jsonclick ;
      private String bttBtn_get_Internalname ;
      private String bttBtn_get_Jsonclick ;
      private String A412FavNomArqu ;
      private String A411FavCampo1L ;
      private String sMode50 ;
      private String edtavnRcdDeleted_50_Internalname ;
      private String edtFavNroSeq_Internalname ;
      private String edtFavNomArqu_Internalname ;
      private String cmbFavTipArqu_Internalname ;
      private String edtFavCampo1L_Internalname ;
      private String GX_FocusControl ;
      private String bttBtn_enter_Internalname ;
      private String bttBtn_enter_Jsonclick ;
      private String bttBtn_check_Internalname ;
      private String bttBtn_check_Jsonclick ;
      private String bttBtn_cancel_Internalname ;
      private String bttBtn_cancel_Jsonclick ;
      private String bttBtn_delete_Internalname ;
      private String bttBtn_delete_Jsonclick ;
      private String bttBtn_help_Internalname ;
      private String bttBtn_help_Jsonclick ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String sMode41 ;
      private String Z412FavNomArqu ;
      private String Z414FavTipArqu ;
      private String Z411FavCampo1L ;
      private String AV33DocNroChr8 ;
      private String AV32DocNroChr6 ;
      private String AV30FavNSeqChr ;
      private String AV31FavNomArq ;
      private String AV25TemErro ;
      private String AV36FavTipArquivo ;
      private String AV37PathVinculo ;
      private String AV38CfgValCont ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      private String ROClassString ;
      private String edtavnRcdDeleted_50_Jsonclick ;
      private String edtFavNroSeq_Jsonclick ;
      private String edtFavNomArqu_Jsonclick ;
      private String cmbFavTipArqu_Jsonclick ;
      private String edtFavCampo1L_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String GXt_char8 ;
      private String GXt_char9 ;
      private String GXt_char10 ;
      private String GXt_char11 ;
      private String sDynURL ;
      private String FormProcess ;
      private String GXt_char12 ;
      private String subGrid1_Internalname ;
      private String GXt_char13 ;
      private bool entryPointCalled ;
      private bool wbErr ;
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequ ;
      private int aP3_DvoNroVolu ;
      private short aP4_DvoNroTomo ;
      /// <summary>
      /// Created in createObjects. It is renamed and refilled with the ten file-type items on each
      /// pass through INITTRN that reaches the combo setup.
      /// </summary>
      private GXCombobox cmbFavTipArqu ;
      private IDataStoreProvider pr_default ;
      private int[] T001P6_A258DocNro ;
      private int[] T001P7_A258DocNro ;
      private short[] T001P8_A316DvoNroTomo ;
      private int[] T001P8_A258DocNro ;
      private short[] T001P8_A922UndCod ;
      private short[] T001P8_A281DoeNroSequ ;
      private int[] T001P8_A317DvoNroVolu ;
      private int[] T001P9_A258DocNro ;
      private short[] T001P9_A922UndCod ;
      private short[] T001P9_A281DoeNroSequ ;
      private int[] T001P9_A317DvoNroVolu ;
      private short[] T001P9_A316DvoNroTomo ;
      private short[] T001P5_A316DvoNroTomo ;
      private int[] T001P5_A258DocNro ;
      private short[] T001P5_A922UndCod ;
      private short[] T001P5_A281DoeNroSequ ;
      private int[] T001P5_A317DvoNroVolu ;
      private int[] T001P10_A258DocNro ;
      private short[] T001P10_A922UndCod ;
      private short[] T001P10_A281DoeNroSequ ;
      private int[] T001P10_A317DvoNroVolu ;
      private short[] T001P10_A316DvoNroTomo ;
      private int[] T001P11_A258DocNro ;
      private short[] T001P11_A922UndCod ;
      private short[] T001P11_A281DoeNroSequ ;
      private int[] T001P11_A317DvoNroVolu ;
      private short[] T001P11_A316DvoNroTomo ;
      private short[] T001P12_A316DvoNroTomo ;
      private int[] T001P12_A258DocNro ;
      private short[] T001P12_A922UndCod ;
      private short[] T001P12_A281DoeNroSequ ;
      private int[] T001P12_A317DvoNroVolu ;
      private long[] T001P15_A364EptNroSequ ;
      private int[] T001P15_A359EpiNroTomb ;
      private int[] T001P16_A258DocNro ;
      private short[] T001P16_A922UndCod ;
      private short[] T001P16_A281DoeNroSequ ;
      private int[] T001P16_A317DvoNroVolu ;
      private short[] T001P16_A316DvoNroTomo ;
      private short[] T001P16_A991VpcNroSeq ;
      private int[] T001P17_A258DocNro ;
      private short[] T001P17_A922UndCod ;
      private short[] T001P17_A281DoeNroSequ ;
      private int[] T001P17_A317DvoNroVolu ;
      private short[] T001P17_A316DvoNroTomo ;
      private short[] T001P17_A188DcvNroLinh ;
      private int[] T001P18_A258DocNro ;
      private short[] T001P18_A922UndCod ;
      private short[] T001P18_A281DoeNroSequ ;
      private int[] T001P18_A317DvoNroVolu ;
      private short[] T001P18_A316DvoNroTomo ;
      private int[] T001P19_A258DocNro ;
      private short[] T001P19_A281DoeNroSequ ;
      private int[] T001P19_A317DvoNroVolu ;
      private short[] T001P19_A316DvoNroTomo ;
      private short[] T001P19_A413FavNroSeq ;
      private String[] T001P19_A412FavNomArqu ;
      private String[] T001P19_A414FavTipArqu ;
      private String[] T001P19_A411FavCampo1L ;
      private short[] T001P19_A922UndCod ;
      private int[] T001P20_A258DocNro ;
      private short[] T001P20_A922UndCod ;
      private short[] T001P20_A281DoeNroSequ ;
      private int[] T001P20_A317DvoNroVolu ;
      private short[] T001P20_A316DvoNroTomo ;
      private short[] T001P20_A413FavNroSeq ;
      private int[] T001P3_A258DocNro ;
      private short[] T001P3_A281DoeNroSequ ;
      private int[] T001P3_A317DvoNroVolu ;
      private short[] T001P3_A316DvoNroTomo ;
      private short[] T001P3_A413FavNroSeq ;
      private String[] T001P3_A412FavNomArqu ;
      private String[] T001P3_A414FavTipArqu ;
      private String[] T001P3_A411FavCampo1L ;
      private short[] T001P3_A922UndCod ;
      private int[] T001P2_A258DocNro ;
      private short[] T001P2_A281DoeNroSequ ;
      private int[] T001P2_A317DvoNroVolu ;
      private short[] T001P2_A316DvoNroTomo ;
      private short[] T001P2_A413FavNroSeq ;
      private String[] T001P2_A412FavNomArqu ;
      private String[] T001P2_A414FavTipArqu ;
      private String[] T001P2_A411FavCampo1L ;
      private short[] T001P2_A922UndCod ;
      private int[] T001P24_A258DocNro ;
      private short[] T001P24_A922UndCod ;
      private short[] T001P24_A281DoeNroSequ ;
      private int[] T001P24_A317DvoNroVolu ;
      private short[] T001P24_A316DvoNroTomo ;
      private short[] T001P24_A413FavNroSeq ;
      private int[] T001P25_A258DocNro ;
      private int[] T001P26_A258DocNro ;
      private short[] T001P4_A316DvoNroTomo ;
      private int[] T001P4_A258DocNro ;
      private short[] T001P4_A922UndCod ;
      private short[] T001P4_A281DoeNroSequ ;
      private int[] T001P4_A317DvoNroVolu ;
   }

}
