/*
 * Serves one web form. webExecute builds the checkbox and combo box, then runs initialize, INITENV
 * and INITTRN. Unless the request is an Ajax call or a web error is set, it then loads the master
 * page object "zenretia001", registers this instance as its data area and runs it, and it calls
 * cleanup in every case. INITTRN either answers the "gxajaxExecAct_gxLoad_11" action by passing a
 * code to gxLoad_11, or names the controls, fills the form meta entries and records the caller
 * URL. Draw uses that caller URL and context.wjLoc to close the window, redirect, or render the
 * page tables.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.HtmlControls;
   using GeneXus.Data;
   using GeneXus.WebControls;
   using System.Data;
   using System.Data.SqlClient;
   using System.Data.SqlTypes;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Metadata;
   public partial class timt033 : GXDataArea
   {
      /// <summary>
      /// Entry constructor for a top-level request: it builds its own context, loads every data
      /// store into it and looks up "Default". LoadDataStores must run before GetDataStore, or the
      /// lookup has nothing to find. IsMain is set to true.
      /// </summary>
      public timt033( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true;
      }

      /// <summary>
      /// Constructor used when a caller already owns a context. The context is stored before
      /// "Default" is looked up on it, and IsMain is false because the caller's context and stores
      /// are reused.
      /// </summary>
      public timt033( Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }


      public void release( )
      {
      }

      /// <summary>
      /// Public entry point. It forwards to executePrivate, which clears isStatic before running
      /// the whole page cycle in webExecute.
      /// </summary>
      public void execute( )
      {
         this.executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the grid row checkbox and the combo box. webExecute calls this first because
      /// INITTRN sets names and items on both objects and would fail if they were null.
      /// </summary>
      protected override void createObjects( )
      {
         chkavGxremove31 = new GXCheckbox();
         cmbTreTipPraz = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The order matters here: controls exist first, then initialize and the environment check
         // run, then INITTRN reads the request parameters that decide whether this is an Ajax
         // call.
         this.createObjects();
         this.initialize();
         INITENV( ) ;
         INITTRN( ) ;
         // The master page is skipped when INITTRN has switched to Ajax mode (gxajaxcallmode set
         // to 1) or when GxWebError is nonzero, so an Ajax reply is not wrapped in page markup.
         if ( ! ( ( gxajaxcallmode != 0 ) || ( GxWebError != 0 ) ) )
         {
            // The master page gets a fresh GxContext built from this context's handle, data stores
            // and HttpContext, so both objects work on the same request and connections.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs","zenretia001", new Object[] {new Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this);
            ((GXHttpHandler)MasterPageObj).webExecute();
         }
         // Runs on every path, including the Ajax and error paths that skip the master page.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         // The first request parameter is read after initpars and compared after trailing blanks
         // are removed, so "gxajaxExecAct_gxLoad_11 " with trailing spaces still matches.
         initpars( ) ;
         gxajaxcallmode = 0;
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxajaxExecAct_"+"gxLoad_11")==0 )
         {
            // The next parameter is converted with NumberUtil.Val and cast to short. For example,
            // a value of "12" sets A145CaeCod to 12, and that value is then passed to gxLoad_11.
            A145CaeCod = (short)(NumberUtil.Val( GetNextPar( ), ""));
            gxajaxcallmode = 1;
            gxLoad_11 ((short)(A145CaeCod)) ;
            // This early return skips all control and meta setup below. gxajaxcallmode is left at
            // 1, and webExecute uses that value to skip the master page.
            return  ;
         }
         lblTextblock1_Name = "Textblock1" ;
         lblTextblock2_Name = "Textblock2" ;
         lblTextblock3_Name = "Textblock3" ;
         // Grid control names are built from the four-digit row index. With sGXsfl_31_idx still at
         // "0001", the checkbox becomes "_GXREMOVE31_0001" and the combo box "TRETIPPRAZ_0001".
         GXCCtl = "_GXREMOVE31_" + sGXsfl_31_idx ;
         chkavGxremove31.Name = GXCCtl ;
         chkavGxremove31.WebTags = "" ;
         chkavGxremove31.Height = 1 ;
         chkavGxremove31.Caption = "" ;
         // The checkbox counts as checked when its value is "0".
         chkavGxremove31.CheckedValue = "0" ;
         GXCCtl = "TRETIPPRAZ_" + sGXsfl_31_idx ;
         cmbTreTipPraz.Name = GXCCtl ;
         cmbTreTipPraz.WebTags = "" ;
         // The combo box offers exactly two codes, "D" and "H". Each addItem call pairs a stored
         // code with its display text.
         cmbTreTipPraz.addItem("D", "Dias úteis", 0);
         cmbTreTipPraz.addItem("H", "Horas", 0);
         cmbTreTipPraz.Height = 1 ;
         // These three meta entries are added to Form on every non-Ajax request.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Configuração do empréstimo", 0) ;
         // The redirect target, user-return flag and handled flag are reset before any event runs.
         // Draw reads wjLoc and nUserReturn to choose what to send.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST the caller URL comes back from the posted "sCallerURL" field. On other
         // methods it is taken from the referer, so a form that posts to itself keeps the page it
         // was first opened from.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST")==0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         // Initial focus goes to the control named by edtTiuCod_Internalname, and the error flag
         // is cleared for this request.
         GX_FocusControl = edtTiuCod_Internalname ;
         wbErr = false;
      }

      protected void Draw( )
      {
         // A user return of 1 ends the page. With no caller URL a small HTML page that closes the
         // browser window is written; otherwise the browser is redirected back to the caller.
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(context.sCallerURL, "")==0 )
            {
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL );
            }
         }
         else
         {
            // A pending redirect in wjLoc takes priority over rendering. It is cleared after use
            // so that later code does not redirect again.
            if ( StringUtil.StrCmp(context.wjLoc, "")!=0 )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // The normal render path: button and field states and the caption are set, the
               // message list is written, and then a paragraph is opened before the first table is
               // drawn.
               disable_std_buttons( ) ;
               enableDisable( ) ;
               set_caption( ) ;
               gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
               WriteHtmlText( "<P>") ;
               wb_table1_3_3P11( true) ;
            }
         }
      }

      protected void wb_table1_3_3P11e( bool wbgen )
      {
         // Closes the paragraph opened in Draw and moves on to the second table. With wbgen false
         // nothing is written.
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            wb_table2_15_3P11( true) ;
         }
      }

      protected void wb_table2_15_3P11e( bool wbgen )
      {
         if ( wbgen )
         {
         }
      }

      /// <summary>
      /// Numeric index of the current row in grid 31, starting at 1.
      /// </summary>
      private short nGXsfl_31_idx=1 ;
      /// <summary>
      /// The same row index as a four-digit zero-padded string, "0001" for row 1. It is appended to
      /// grid control names.
      /// </summary>
      private String sGXsfl_31_idx="0001" ;
      private bool wbErr ;
      private short nIsMod_12 ;
      private short GxWebError ;
      /// <summary>
      /// Zero for a normal page request. INITTRN sets it to 1 for the gxLoad_11 Ajax action, and
      /// webExecute then skips the master page.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Code read from the Ajax request and passed to gxLoad_11.
      /// </summary>
      private short A145CaeCod ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short nBlankRcdCount12 ;
      private short nRC_Grid1 ;
      private short nRcdExists_12 ;
      private short sGx_BScreen12 ;
      private short Gx_BScreen ;
      private short RcdFound12 ;
      private short nBlankRcdUsr12 ;
      private short Gxremove31 ;
      private short A140TreQtd ;
      private short A884TreHor ;
      private short A883TreMin ;
      private short A143TreQtd ;
      /// <summary>
      /// Z-prefixed fields match A-prefixed fields with the same number and type, for example
      /// Z145CaeCod and A145CaeCod.
      /// </summary>
      private short Z145CaeCod ;
      private short Z883TreMin ;
      private short Z140TreQtd ;
      private short Z143TreQtd ;
      private short Z884TreHor ;
      private short RcdFound11 ;
      private short wbTemp ;
      private short i883TreMin ;
      private int trnEnded ;
      private int edtTiuDes_Enabled ;
      private int A139TiuQtd ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int fRowAdded ;
      private int Z139TiuQtd ;
      private int A141TreQtd ;
      private int Z141TreQtd ;
      private int edtCaeCod_Enabled ;
      private int GX_JID ;
      private int defedtCaeCod_Enabled ;
      private int idxLst ;
      private String sPrefix ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      /// <summary>
      /// Scratch field for building grid control names; it is overwritten for each control in
      /// INITTRN.
      /// </summary>
      private String GXCCtl ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String GX_FocusControl ;
      private String edtTiuCod_Internalname ;
      private String tbltbl15_Internalname ;
      private String sStyleString ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String TempTags ;
      private String A144TiuCod ;
      private String edtTiuCod_Jsonclick ;
      private String bttButton5_Internalname ;
      private String bttButton5_Jsonclick ;
      private String edtTiuDes_Internalname ;
      private String A138TiuDes ;
      private String edtTiuDes_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtTiuQtdMaxD_Internalname ;
      private String edtTiuQtdMaxD_Jsonclick ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      private String subGrid1_Internalname ;
      private String Gx_mode ;
      private String sMode12 ;
      private String edtCaeCod_Internalname ;
      private String tbltbl3_Internalname ;
      private String bttButton7_Internalname ;
      private String bttButton7_Jsonclick ;
      private String bttButton8_Internalname ;
      private String bttButton8_Jsonclick ;
      private String bttButton9_Internalname ;
      private String bttButton9_Jsonclick ;
      private String bttButton10_Internalname ;
      private String bttButton10_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton6_Internalname ;
      private String bttButton6_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String sClassString ;
      private String Z144TiuCod ;
      private String Z138TiuDes ;
      private String A142TreCam ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String chkavGxremove31_Internalname ;
      private String edtCaeNom_Internalname ;
      private String A146CaeNom ;
      private String edtTreQtdTipD_Internalname ;
      private String edtTreQtdDias_Internalname ;
      private String cmbTreTipPraz_Internalname ;
      private String A882TreTip ;
      private String edtTreHorMaxi_Internalname ;
      private String edtTreMinMaxi_Internalname ;
      private String edtTreQtdSusp_Internalname ;
      private String Z882TreTip ;
      private String Z142TreCam ;
      private String AV7UsuCodC ;
      private String AV8IndLibe ;
      private String Gx_msg ;
      private String sMode11 ;
      private String imgprompt_145_Internalname ;
      private String imgprompt_145_Link ;
      /// <summary>
      /// Boolean flags whose numbers match value fields, for example n142TreCam next to A142TreCam.
      /// </summary>
      private bool n142TreCam ;
      private bool n144TiuCod ;
      private bool n138TiuDes ;
      private bool n139TiuQtd ;
      private bool n882TreTip ;
      private bool n883TreMin ;
      private bool n146CaeNom ;
      private bool n140TreQtd ;
      private bool n141TreQtd ;
      private bool n143TreQtd ;
      private bool n884TreHor ;
      private bool Gx_longc ;
      private String ROClassString ;
      private String edtCaeCod_Jsonclick ;
      private String edtCaeNom_Jsonclick ;
      private String edtTreQtdTipD_Jsonclick ;
      private String edtTreQtdDias_Jsonclick ;
      private String cmbTreTipPraz_Jsonclick ;
      private String edtTreHorMaxi_Jsonclick ;
      private String edtTreMinMaxi_Jsonclick ;
      private String edtTreQtdSusp_Jsonclick ;
      private String GXt_char10 ;
      private String GXt_char9 ;
      private String GXt_char8 ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String GXt_char11 ;
      private String GXt_char12 ;
      private String GXt_char13 ;
      private String GXt_char14 ;
      private String GXt_char15 ;
      private String GXt_char16 ;
      private String sDynURL ;
      private String FormProcess ;
      /// <summary>
      /// Checkbox shown in each row of grid 31. Its name carries the row suffix.
      /// </summary>
      private GXCheckbox chkavGxremove31 ;
      private String i882TreTip ;
      private String GXt_char23 ;
      private String GXt_char22 ;
      private String GXt_char21 ;
      private String GXt_char20 ;
      private String GXt_char19 ;
      private String GXt_char18 ;
      private String GXt_char17 ;
      private String GXt_char24 ;
      private String GXt_char25 ;
      private bool grid31header ;
      private bool addContentType ;
      private GXWebForm Form ;
      private GeneXus.Utils.GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private GXCombobox cmbCObjCtrl ;
      /// <summary>
      /// Data readers named T003P followed by a number. Most have matching typed arrays below with
      /// the same prefix.
      /// </summary>
      private IDataReader T003P2 ;
      private IDataReader T003P3 ;
      private IDataReader T003P4 ;
      private IDataReader T003P5 ;
      private IDataReader T003P6 ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Combo box in grid 31 holding the "D" and "H" choices.
      /// </summary>
      private GXCombobox cmbTreTipPraz ;
      private IDataReader T003P7 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result arrays for reader T003P7. Each value array is paired with a bool array of the same
      /// name plus an n before the field part, for example T003P7_A144TiuCod and T003P7_n144TiuCod.
      /// </summary>
      private String[] T003P7_A144TiuCod ;
      private bool[] T003P7_n144TiuCod ;
      private String[] T003P7_A138TiuDes ;
      private bool[] T003P7_n138TiuDes ;
      private int[] T003P7_A139TiuQtd ;
      private bool[] T003P7_n139TiuQtd ;
      private IDataReader T003P8 ;
      private String[] T003P8_A144TiuCod ;
      private bool[] T003P8_n144TiuCod ;
      private String[] T003P6_A144TiuCod ;
      private bool[] T003P6_n144TiuCod ;
      private String[] T003P6_A138TiuDes ;
      private bool[] T003P6_n138TiuDes ;
      private int[] T003P6_A139TiuQtd ;
      private bool[] T003P6_n139TiuQtd ;
      private IDataReader T003P9 ;
      private String[] T003P9_A144TiuCod ;
      private bool[] T003P9_n144TiuCod ;
      private IDataReader T003P10 ;
      private String[] T003P10_A144TiuCod ;
      private bool[] T003P10_n144TiuCod ;
      private String[] T003P5_A144TiuCod ;
      private bool[] T003P5_n144TiuCod ;
      private String[] T003P5_A138TiuDes ;
      private bool[] T003P5_n138TiuDes ;
      private int[] T003P5_A139TiuQtd ;
      private bool[] T003P5_n139TiuQtd ;
      private IDataReader T003P14 ;
      private String[] T003P14_A70UsbCod ;
      private IDataReader T003P15 ;
      private short[] T003P15_A109UndCod ;
      private String[] T003P15_A144TiuCod ;
      private bool[] T003P15_n144TiuCod ;
      private IDataReader T003P16 ;
      private String[] T003P16_A144TiuCod ;
      private bool[] T003P16_n144TiuCod ;
      private short[] T003P16_A145CaeCod ;
      private IDataReader T003P17 ;
      private String[] T003P17_A144TiuCod ;
      private bool[] T003P17_n144TiuCod ;
      private IDataReader T003P18 ;
      private String[] T003P18_A144TiuCod ;
      private bool[] T003P18_n144TiuCod ;
      private String[] T003P18_A882TreTip ;
      private bool[] T003P18_n882TreTip ;
      private short[] T003P18_A883TreMin ;
      private bool[] T003P18_n883TreMin ;
      private String[] T003P18_A146CaeNom ;
      private bool[] T003P18_n146CaeNom ;
      private short[] T003P18_A140TreQtd ;
      private bool[] T003P18_n140TreQtd ;
      private int[] T003P18_A141TreQtd ;
      private bool[] T003P18_n141TreQtd ;
      private String[] T003P18_A142TreCam ;
      private bool[] T003P18_n142TreCam ;
      /// <summary>
      /// The T003P18 arrays cover the same column set as T003P3 and T003P2, plus A146CaeNom.
      /// </summary>
      private short[] T003P18_A143TreQtd ;
      private bool[] T003P18_n143TreQtd ;
      private short[] T003P18_A884TreHor ;
      private bool[] T003P18_n884TreHor ;
      private short[] T003P18_A145CaeCod ;
      private String[] T003P4_A146CaeNom ;
      private bool[] T003P4_n146CaeNom ;
      private IDataReader T003P19 ;
      private String[] T003P19_A146CaeNom ;
      private bool[] T003P19_n146CaeNom ;
      private IDataReader T003P20 ;
      private String[] T003P20_A144TiuCod ;
      private bool[] T003P20_n144TiuCod ;
      private short[] T003P20_A145CaeCod ;
      private String[] T003P3_A144TiuCod ;
      private bool[] T003P3_n144TiuCod ;
      private String[] T003P3_A882TreTip ;
      private bool[] T003P3_n882TreTip ;
      private short[] T003P3_A883TreMin ;
      private bool[] T003P3_n883TreMin ;
      private short[] T003P3_A140TreQtd ;
      private bool[] T003P3_n140TreQtd ;
      private int[] T003P3_A141TreQtd ;
      private bool[] T003P3_n141TreQtd ;
      private String[] T003P3_A142TreCam ;
      private bool[] T003P3_n142TreCam ;
      private short[] T003P3_A143TreQtd ;
      private bool[] T003P3_n143TreQtd ;
      private short[] T003P3_A884TreHor ;
      private bool[] T003P3_n884TreHor ;
      private short[] T003P3_A145CaeCod ;
      private String[] T003P2_A144TiuCod ;
      private bool[] T003P2_n144TiuCod ;
      private String[] T003P2_A882TreTip ;
      private bool[] T003P2_n882TreTip ;
      private short[] T003P2_A883TreMin ;
      private bool[] T003P2_n883TreMin ;
      private short[] T003P2_A140TreQtd ;
      private bool[] T003P2_n140TreQtd ;
      private int[] T003P2_A141TreQtd ;
      private bool[] T003P2_n141TreQtd ;
      private String[] T003P2_A142TreCam ;
      private bool[] T003P2_n142TreCam ;
      private short[] T003P2_A143TreQtd ;
      private bool[] T003P2_n143TreQtd ;
      private short[] T003P2_A884TreHor ;
      private bool[] T003P2_n884TreHor ;
      private short[] T003P2_A145CaeCod ;
      /// <summary>
      /// The last readers hold CaeNom, UndCod and TiuCod/CaeCod columns, each again with the n-flag
      /// pairing for nullable string columns.
      /// </summary>
      private IDataReader T003P24 ;
      private String[] T003P24_A146CaeNom ;
      private bool[] T003P24_n146CaeNom ;
      private IDataReader T003P25 ;
      private short[] T003P25_A109UndCod ;
      private String[] T003P25_A144TiuCod ;
      private bool[] T003P25_n144TiuCod ;
      private short[] T003P25_A145CaeCod ;
      private IDataReader T003P26 ;
      private String[] T003P26_A144TiuCod ;
      private bool[] T003P26_n144TiuCod ;
      private short[] T003P26_A145CaeCod ;
   }

}
