/*
 * Handles web requests for one form that edits a header record together with a grid of line rows;
 * the form's Description meta item reads "Pedidos de compra". webExecute drives each request. It
 * creates the combo boxes and initializes once, then INITTRN decrypts the first request parameter.
 * That parameter either selects an Ajax sub-request (a key lookup through a gxLoad method, a
 * dyncall, or a new grid row), which runs and stops, or leads to setting up combo boxes, meta
 * items and focus. UserMain and Draw run only when no error is flagged and the request is not in
 * Ajax call mode. cleanup runs at the end.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class taqt002 : GXHttpHandler, IRequiresSessionState {
      private short nIsMod_74 ;
      private short RcdFound73 ;
      /// <summary>
      /// INITTRN sets this to 1 when a request fails IsValidAjaxCall; any nonzero value makes
      /// webExecute skip UserMain, Draw and the reply, going straight to cleanup.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// The gxLoad_3 branch of INITTRN fills this from the request and sends it back to the client
      /// as text with width 3 and no decimals, for example 250 becomes "250".
      /// </summary>
      private short A100CdpCod ;
      /// <summary>
      /// Row count taken from the first argument of a gxajaxNewRow_Grid1 request and passed on to
      /// gxnrGrid1_newrow.
      /// </summary>
      private short nRC_Grid1 ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// webExecute calls createObjects and initialize only while this is 0.
      /// </summary>
      private short initialized ;
      private short A620PedCodUnid ;
      private short subGrid1_Backcolorstyle ;
      private short nRcdDeleted_74 ;
      private short subGrid1_Collapsed ;
      private short nBlankRcdCount74 ;
      private short nRcdExists_74 ;
      private short RcdFound74 ;
      private short nBlankRcdUsr74 ;
      private short Z620PedCodUnid ;
      private short Z100CdpCod ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// The gxLoad_4 branch fills this from the request and returns it as text with width 6 and no
      /// decimals; LTrim strips the left padding, so 1234 goes back as "1234".
      /// </summary>
      private int A619PedCodForn ;
      /// <summary>
      /// Filled and echoed with width 6 by the gxLoad_6 branch before gxLoad_6 receives it.
      /// </summary>
      private int A819SlcNro ;
      /// <summary>
      /// Filled and echoed with width 6 by the gxLoad_7 branch, which also clears n433ForCod.
      /// </summary>
      private int A433ForCod ;
      private int trnEnded ;
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      private int A627PedNro ;
      private int edtPedNro_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtPedDesPaga_Enabled ;
      private int edtPedDesTran_Enabled ;
      private int edtPedValTota_Enabled ;
      private int edtPedValFret_Enabled ;
      private int edtPedValOutr_Enabled ;
      private int edtPedIndImpr_Enabled ;
      private int edtPedDat_Enabled ;
      private int edtPedPraEntr_Enabled ;
      private int edtPedIndCanc_Enabled ;
      private int edtPedCodForn_Enabled ;
      private int edtPedNomForn_Enabled ;
      private int edtPedCodUnid_Enabled ;
      private int edtCdpCod_Enabled ;
      private int imgprompt_100_Visible ;
      private int edtCdpDes_Enabled ;
      private int edtavnRcdDeleted_74_Enabled ;
      private int edtSlcNro_Enabled ;
      private int edtSlcDesL1Ti_Enabled ;
      private int edtSlcNomL1Au_Enabled ;
      private int edtSlcDatSoli_Enabled ;
      private int edtSlcDatPreR_Enabled ;
      private int edtSlcDatRece_Enabled ;
      private int A822SlcQuantid ;
      private int edtSlcQuantid_Enabled ;
      private int edtSlcValUnit_Enabled ;
      private int edtSlcValTota_Enabled ;
      private int edtForCod_Enabled ;
      private int edtForNomAbre_Enabled ;
      private int A820SlcNroPedi ;
      private int edtSlcNroPedi_Enabled ;
      private int fRowAdded ;
      private int Z627PedNro ;
      private int Z619PedCodForn ;
      private int GRID1_nFirstRecordOnPage ;
      private int Z819SlcNro ;
      private int Z822SlcQuantid ;
      private int Z820SlcNroPedi ;
      private int Z433ForCod ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int imgprompt_819_Visible ;
      private int defedtSlcNro_Enabled ;
      private int idxLst ;
      private decimal A631PedValTota ;
      private decimal A629PedValFret ;
      private decimal A630PedValOutr ;
      private decimal A824SlcValUnit ;
      private decimal A823SlcValTota ;
      private decimal Z631PedValTota ;
      private decimal Z629PedValFret ;
      private decimal Z630PedValOutr ;
      private decimal Z824SlcValUnit ;
      private string sPrefix ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first request parameter. INITTRN replaces it with its decrypted form to choose a
      /// branch; for gxajaxEvt it is then replaced by the following parameter.
      /// </summary>
      private String gxfirstwebparm;
      /// <summary>
      /// Keeps the raw, undecrypted first parameter so the plain-request branch can put it back in
      /// gxfirstwebparm unchanged.
      /// </summary>
      private String gxfirstwebparm_bkp;
      /// <summary>
      /// Status code bound to cmbPedCampo1L. INITTRN gives it the combo's value at index 1 only
      /// when it is empty or all blanks.
      /// </summary>
      private string A618PedCampo1L ;
      /// <summary>
      /// Scratch control name built from a prefix plus the current row suffix; with the starting
      /// suffix it is "SLCINDSITU_0001".
      /// </summary>
      private string GXCCtl ;
      /// <summary>
      /// Row status bound to cmbSlcIndSitu. It gets the combo's value at index 1 when empty or
      /// blank, the same rule as A618PedCampo1L.
      /// </summary>
      private string A814SlcIndSitu ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Internal name of the control that receives focus. INITTRN points it at the order number
      /// field and sends the name to the client.
      /// </summary>
      private string GX_FocusControl ;
      private string edtPedNro_Internalname ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtPedNro_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtPedDesPaga_Internalname ;
      private string A622PedDesPaga ;
      private string edtPedDesPaga_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtPedDesTran_Internalname ;
      private string A623PedDesTran ;
      private string edtPedDesTran_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtPedValTota_Internalname ;
      private string edtPedValTota_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtPedValFret_Internalname ;
      private string edtPedValFret_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtPedValOutr_Internalname ;
      private string edtPedValOutr_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtPedIndImpr_Internalname ;
      private string A625PedIndImpr ;
      private string edtPedIndImpr_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtPedDat_Internalname ;
      private string edtPedDat_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtPedPraEntr_Internalname ;
      private string A628PedPraEntr ;
      private string edtPedPraEntr_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtPedIndCanc_Internalname ;
      private string A624PedIndCanc ;
      private string edtPedIndCanc_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtPedCodForn_Internalname ;
      private string edtPedCodForn_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtPedNomForn_Internalname ;
      private string A626PedNomForn ;
      private string edtPedNomForn_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string cmbPedCampo1L_Internalname ;
      private string cmbPedCampo1L_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtPedCodUnid_Internalname ;
      private string edtPedCodUnid_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtCdpCod_Internalname ;
      private string edtCdpCod_Jsonclick ;
      private string imgprompt_100_Internalname ;
      private string imgprompt_100_Link ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string edtCdpDes_Internalname ;
      private string A101CdpDes ;
      private string edtCdpDes_Jsonclick ;
      private string A809SlcDesL1Ti ;
      private string A817SlcNomL1Au ;
      private string A442ForNomAbre ;
      private string Gx_mode ;
      private string sMode74 ;
      private string edtavnRcdDeleted_74_Internalname ;
      private string edtSlcNro_Internalname ;
      private string edtSlcDesL1Ti_Internalname ;
      private string edtSlcNomL1Au_Internalname ;
      private string edtSlcDatSoli_Internalname ;
      private string edtSlcDatPreR_Internalname ;
      private string edtSlcDatRece_Internalname ;
      private string edtSlcQuantid_Internalname ;
      private string edtSlcValUnit_Internalname ;
      private string edtSlcValTota_Internalname ;
      private string edtForCod_Internalname ;
      private string edtForNomAbre_Internalname ;
      private string edtSlcNroPedi_Internalname ;
      private string cmbSlcIndSitu_Internalname ;
      private string Z622PedDesPaga ;
      private string Z623PedDesTran ;
      private string Z625PedIndImpr ;
      private string Z628PedPraEntr ;
      private string Z624PedIndCanc ;
      private string Z618PedCampo1L ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode73 ;
      private string Z626PedNomForn ;
      private string Z101CdpDes ;
      private string Z809SlcDesL1Ti ;
      private string Z817SlcNomL1Au ;
      private string Z814SlcIndSitu ;
      private string Z442ForNomAbre ;
      private string imgprompt_819_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string imgprompt_819_Link ;
      private string ROClassString ;
      private string edtavnRcdDeleted_74_Jsonclick ;
      private string edtSlcNro_Jsonclick ;
      private string edtSlcDesL1Ti_Jsonclick ;
      private string edtSlcNomL1Au_Jsonclick ;
      private string edtSlcDatSoli_Jsonclick ;
      private string edtSlcDatPreR_Jsonclick ;
      private string edtSlcDatRece_Jsonclick ;
      private string edtSlcQuantid_Jsonclick ;
      private string edtSlcValUnit_Jsonclick ;
      private string edtSlcValTota_Jsonclick ;
      private string edtForCod_Jsonclick ;
      private string edtForNomAbre_Jsonclick ;
      private string edtSlcNroPedi_Jsonclick ;
      private string cmbSlcIndSitu_Jsonclick ;
      private string GXt_char11 ;
      private string GXt_char10 ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char13 ;
      private string GXt_char12 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char14 ;
      private string subGrid1_Internalname ;
      private string GXt_char15 ;
      private DateTime A621PedDat ;
      private DateTime A808SlcDatSoli ;
      private DateTime A806SlcDatPreR ;
      private DateTime A807SlcDatRece ;
      private DateTime Z621PedDat ;
      private DateTime Z808SlcDatSoli ;
      private DateTime Z806SlcDatPreR ;
      private DateTime Z807SlcDatRece ;
      /// <summary>
      /// Reset to false at the start of each INITTRN run.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Cleared in INITTRN right after A100CdpCod takes a value from a gxLoad_3 request.
      /// </summary>
      private bool n100CdpCod ;
      /// <summary>
      /// Cleared in INITTRN right after A433ForCod takes a value from a gxLoad_7 request.
      /// </summary>
      private bool n433ForCod ;
      private bool wbErr ;
      private bool n626PedNomForn ;
      private bool Gx_longc ;
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// Page form whose Generator, Version and Description meta items INITTRN adds on each request
      /// that reaches the setup steps.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// The data store named "Default", looked up from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in createObjects and filled with seven status items in INITTRN, so createObjects
      /// has to run before INITTRN touches it.
      /// </summary>
      private GXCombobox cmbPedCampo1L ;
      /// <summary>
      /// Grid combo with six row-status items; its Name changes with the grid row suffix.
      /// </summary>
      private GXCombobox cmbSlcIndSitu ;
      private IDataStoreProvider pr_default ;
      private int[] T002510_A433ForCod ;
      private bool[] T002510_n433ForCod ;
      private int[] T002510_A627PedNro ;
      private string[] T002510_A622PedDesPaga ;
      private string[] T002510_A623PedDesTran ;
      private decimal[] T002510_A631PedValTota ;
      private decimal[] T002510_A629PedValFret ;
      private decimal[] T002510_A630PedValOutr ;
      private string[] T002510_A625PedIndImpr ;
      private DateTime[] T002510_A621PedDat ;
      private string[] T002510_A628PedPraEntr ;
      private string[] T002510_A624PedIndCanc ;
      private int[] T002510_A619PedCodForn ;
      private string[] T002510_A618PedCampo1L ;
      private short[] T002510_A620PedCodUnid ;
      private string[] T002510_A101CdpDes ;
      private short[] T002510_A100CdpCod ;
      private bool[] T002510_n100CdpCod ;
      private string[] T002510_A626PedNomForn ;
      private bool[] T002510_n626PedNomForn ;
      private string[] T00259_A626PedNomForn ;
      private bool[] T00259_n626PedNomForn ;
      private string[] T00258_A101CdpDes ;
      private string[] T002511_A626PedNomForn ;
      private bool[] T002511_n626PedNomForn ;
      private string[] T002512_A101CdpDes ;
      private int[] T002513_A627PedNro ;
      private int[] T00257_A627PedNro ;
      private string[] T00257_A622PedDesPaga ;
      private string[] T00257_A623PedDesTran ;
      private decimal[] T00257_A631PedValTota ;
      private decimal[] T00257_A629PedValFret ;
      private decimal[] T00257_A630PedValOutr ;
      private string[] T00257_A625PedIndImpr ;
      private DateTime[] T00257_A621PedDat ;
      private string[] T00257_A628PedPraEntr ;
      private string[] T00257_A624PedIndCanc ;
      private int[] T00257_A619PedCodForn ;
      private string[] T00257_A618PedCampo1L ;
      private short[] T00257_A620PedCodUnid ;
      private short[] T00257_A100CdpCod ;
      private bool[] T00257_n100CdpCod ;
      private int[] T002514_A627PedNro ;
      private int[] T002515_A627PedNro ;
      private int[] T002516_A627PedNro ;
      private string[] T002516_A622PedDesPaga ;
      private string[] T002516_A623PedDesTran ;
      private decimal[] T002516_A631PedValTota ;
      private decimal[] T002516_A629PedValFret ;
      private decimal[] T002516_A630PedValOutr ;
      private string[] T002516_A625PedIndImpr ;
      private DateTime[] T002516_A621PedDat ;
      private string[] T002516_A628PedPraEntr ;
      private string[] T002516_A624PedIndCanc ;
      private int[] T002516_A619PedCodForn ;
      private string[] T002516_A618PedCampo1L ;
      private short[] T002516_A620PedCodUnid ;
      private short[] T002516_A100CdpCod ;
      private bool[] T002516_n100CdpCod ;
      private string[] T002520_A626PedNomForn ;
      private bool[] T002520_n626PedNomForn ;
      private string[] T002521_A101CdpDes ;
      private int[] T002522_A627PedNro ;
      private int[] T002523_A627PedNro ;
      private string[] T002523_A809SlcDesL1Ti ;
      private string[] T002523_A817SlcNomL1Au ;
      private DateTime[] T002523_A808SlcDatSoli ;
      private DateTime[] T002523_A806SlcDatPreR ;
      private DateTime[] T002523_A807SlcDatRece ;
      private int[] T002523_A822SlcQuantid ;
      private decimal[] T002523_A824SlcValUnit ;
      private string[] T002523_A442ForNomAbre ;
      private int[] T002523_A820SlcNroPedi ;
      private string[] T002523_A814SlcIndSitu ;
      private int[] T002523_A819SlcNro ;
      private int[] T002523_A433ForCod ;
      private bool[] T002523_n433ForCod ;
      private string[] T00254_A809SlcDesL1Ti ;
      private string[] T00254_A817SlcNomL1Au ;
      private DateTime[] T00254_A808SlcDatSoli ;
      private DateTime[] T00254_A806SlcDatPreR ;
      private DateTime[] T00254_A807SlcDatRece ;
      private int[] T00254_A822SlcQuantid ;
      private decimal[] T00254_A824SlcValUnit ;
      private int[] T00254_A820SlcNroPedi ;
      private string[] T00254_A814SlcIndSitu ;
      private int[] T00254_A433ForCod ;
      private bool[] T00254_n433ForCod ;
      private string[] T00255_A442ForNomAbre ;
      private string[] T002524_A809SlcDesL1Ti ;
      private string[] T002524_A817SlcNomL1Au ;
      private DateTime[] T002524_A808SlcDatSoli ;
      private DateTime[] T002524_A806SlcDatPreR ;
      private DateTime[] T002524_A807SlcDatRece ;
      private int[] T002524_A822SlcQuantid ;
      private decimal[] T002524_A824SlcValUnit ;
      private int[] T002524_A820SlcNroPedi ;
      private string[] T002524_A814SlcIndSitu ;
      private int[] T002524_A433ForCod ;
      private bool[] T002524_n433ForCod ;
      private string[] T002525_A442ForNomAbre ;
      private int[] T002526_A627PedNro ;
      private int[] T002526_A819SlcNro ;
      private int[] T00253_A627PedNro ;
      private int[] T00253_A819SlcNro ;
      private int[] T00252_A627PedNro ;
      private int[] T00252_A819SlcNro ;
      private string[] T002529_A809SlcDesL1Ti ;
      private string[] T002529_A817SlcNomL1Au ;
      private DateTime[] T002529_A808SlcDatSoli ;
      private DateTime[] T002529_A806SlcDatPreR ;
      private DateTime[] T002529_A807SlcDatRece ;
      private int[] T002529_A822SlcQuantid ;
      private decimal[] T002529_A824SlcValUnit ;
      private int[] T002529_A820SlcNroPedi ;
      private string[] T002529_A814SlcIndSitu ;
      private int[] T002529_A433ForCod ;
      private bool[] T002529_n433ForCod ;
      private string[] T002530_A442ForNomAbre ;
      private int[] T002531_A627PedNro ;
      private int[] T002531_A819SlcNro ;
      private int[] T00256_A627PedNro ;
      private string[] T00256_A622PedDesPaga ;
      private string[] T00256_A623PedDesTran ;
      private decimal[] T00256_A631PedValTota ;
      private decimal[] T00256_A629PedValFret ;
      private decimal[] T00256_A630PedValOutr ;
      private string[] T00256_A625PedIndImpr ;
      private DateTime[] T00256_A621PedDat ;
      private string[] T00256_A628PedPraEntr ;
      private string[] T00256_A624PedIndCanc ;
      private int[] T00256_A619PedCodForn ;
      private string[] T00256_A618PedCampo1L ;
      private short[] T00256_A620PedCodUnid ;
      private short[] T00256_A100CdpCod ;
      private bool[] T00256_n100CdpCod ;
      /// <summary>
      /// Current grid row in numeric form, starting at 1. A gxajaxNewRow_Grid1 request overwrites
      /// it from that request's second argument.
      /// </summary>
      private short nGXsfl_100_idx = 1 ;
      /// <summary>
      /// The same row as four zero-padded digits, starting at "0001", and appended to "SLCINDSITU_"
      /// for the grid combo's name. A new-row request sets it directly from the third argument
      /// instead of deriving it from nGXsfl_100_idx, so the client must send matching values.
      /// </summary>
      private string sGXsfl_100_idx = "0001" ;

      /// <summary>
      /// Contains no steps, but webExecute still calls it on every request just before INITTRN.
      /// </summary>
      protected void INITENV( )
      {
      }

      /// <summary>
      /// Sets up one request. It decrypts the first parameter with the "High" setting and compares
      /// the result with the known command names. Each Ajax command branch reads its own arguments
      /// with GetNextPar in the order the client sent them, switches to Ajax call mode, checks the
      /// call and returns. Because of this, the combo and form setup below runs only for gxajaxEvt
      /// and plain requests.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw parameter is copied before decryption so the plain-request branch can restore
         // it.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // A failed check sets GxWebError and returns at once; webExecute then skips everything
            // except cleanup.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The next parameter goes to dyncall only after the call has passed
            // IsValidAjaxCall(true).
            dyncall( GetNextPar( ));
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_4") == 0 )
         {
            // The key arrives as text and is parsed with "." as the decimal separator before the
            // cast to int. It is echoed to the client before IsValidAjaxCall runs, so the echo is
            // queued even when the check fails.
            A619PedCodForn = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619PedCodForn", StringUtil.LTrim( StringUtil.Str( (decimal)(A619PedCodForn), 6, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // gxLoad_4 receives the key just parsed, not a value from any earlier request.
            gxLoad_4( A619PedCodForn) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_3") == 0 )
         {
            // Parsed the same way but cast to short, and echoed with width 3, which covers codes
            // up to 999.
            A100CdpCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            // Reading a code here always clears n100CdpCod before the echo and the load.
            n100CdpCod = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A100CdpCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A100CdpCod), 3, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_3( A100CdpCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
         {
            // Same pattern as the gxLoad_4 branch: parse, echo with width 6, check, then hand the
            // key to gxLoad_6.
            A819SlcNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_6( A819SlcNro) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
         {
            // Same pattern as gxLoad_3: parse, clear n433ForCod, echo with width 6, check, then
            // call gxLoad_7.
            A433ForCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
            n433ForCod = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_7( A433ForCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // This branch only switches to event mode and reads the next parameter. Unlike the
            // other Ajax branches it does not return, so execution continues into the combo and
            // form setup below.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // Three arguments in a fixed order: row count, numeric row index and the same index as
            // text. They overwrite the shared grid row fields and are also passed to
            // gxnrGrid1_newrow.
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_100_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_100_idx = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_100_idx, sGXsfl_100_idx) ;
            return  ;
         }
         else
         {
            // Any other first parameter is a plain request. It is still gated by
            // IsValidAjaxCall(false), and the undecrypted text is restored.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // The status combo gets its name and fixed list of seven items on every request that
         // reaches this point.
         cmbPedCampo1L.Name = "PEDCAMPO1L";
         cmbPedCampo1L.WebTags = "";
         cmbPedCampo1L.addItem("ENCOMENDADO", "Encomendado", 0);
         cmbPedCampo1L.addItem("AUTORIZACAO", "Aguardando autorização", 0);
         cmbPedCampo1L.addItem("AGD-ENTREGA", "Aguardando entrega", 0);
         cmbPedCampo1L.addItem("NOTA-FISCAL", "Aguardando nota fiscal", 0);
         cmbPedCampo1L.addItem("ENCAM-PGTO", "Encaminhado para pagamento", 0);
         cmbPedCampo1L.addItem("ENCAM-SETOR", "Encaminhado para setores", 0);
         cmbPedCampo1L.addItem("CONCLUIDO", "Concluido", 0);
         // A default is chosen only when the list has items and the current status is empty or all
         // blanks. A non-blank value already set is kept.
         if ( ( cmbPedCampo1L.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A618PedCampo1L)) )
         {
            A618PedCampo1L = cmbPedCampo1L.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618PedCampo1L", A618PedCampo1L);
         }
         // The name carries the current row suffix, so the first row's combo is named
         // "SLCINDSITU_0001".
         GXCCtl = "SLCINDSITU_" + sGXsfl_100_idx;
         cmbSlcIndSitu.Name = GXCCtl;
         cmbSlcIndSitu.WebTags = "";
         cmbSlcIndSitu.addItem("A", "Em aberto", 0);
         cmbSlcIndSitu.addItem("D", "Encomendada", 0);
         cmbSlcIndSitu.addItem("E", "Encerrada", 0);
         cmbSlcIndSitu.addItem("C", "Cancelada", 0);
         cmbSlcIndSitu.addItem("S", "Sugestão de compra", 0);
         cmbSlcIndSitu.addItem("N", "Sugestão não aprovada", 0);
         // Same defaulting rule as the status combo above, applied to the row status.
         if ( ( cmbSlcIndSitu.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A814SlcIndSitu)) )
         {
            A814SlcIndSitu = cmbSlcIndSitu.getItemValue(1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
         }
         Form.Meta.addItem("Generator", "GeneXus C#", 0);
         Form.Meta.addItem("Version", "10_1_6-46473", 0);
         Form.Meta.addItem("Description", "Pedidos de compra", 0);
         // Clearing wjLoc here means webExecute replies with JSON unless a later step sets a
         // location. nUserReturn and wbHandled are also reset for each request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the order number field, and its name is sent to the client.
         GX_FocusControl = edtPedNro_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Stand-alone entry point. It builds its own context, loads the data stores, takes the
      /// "Default" one, marks itself as the main program and sets the theme.
      /// </summary>
      public taqt002( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when running inside a caller's context. It shares that context and its "Default" data
      /// store with IsMain set to false; it neither loads data stores nor sets the theme.
      /// </summary>
      public taqt002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the page through executePrivate, which clears isStatic before calling webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two combo boxes that INITTRN fills; webExecute calls this before INITTRN on
      /// first use.
      /// </summary>
      protected override void createObjects( )
      {
         cmbPedCampo1L = new GXCombobox();
         cmbSlcIndSitu = new GXCombobox();
      }

      /// <summary>
      /// Order per request: one-time object creation and initialization, INITENV, INITTRN, then
      /// UserMain and Draw, the reply, and cleanup. Ajax command branches in INITTRN set call mode,
      /// so for them only cleanup follows INITTRN.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // Both conditions must hold: an error flag or Ajax call mode skips UserMain, rendering
         // and the reply.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain();
            if ( ! isFullAjaxMode( ) )
            {
               // In full-Ajax mode no HTML is drawn.
               Draw();
            }
            if ( context.isAjaxRequest( ) )
            {
               // Draw disabled output for Ajax requests, so it is turned back on here before
               // anything is written.
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // An empty or blank wjLoc means the collected JSON response is written. Otherwise
               // the client is redirected to that location, and pending Ajax commands are
               // dispatched.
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
         // Runs on every path, including after GxWebError was set and after Ajax command branches.
         cleanup();
      }

      /// <summary>
      /// For an Ajax request, output is disabled first so no HTML reaches the reply. Nothing is
      /// rendered when gx_redirect reports a redirect. Otherwise buttons, enabled states and
      /// captions are set before the headers and the opening form tag are written, and table
      /// rendering starts with wbgen true.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_2573( true) ;
         }
      }

      /// <summary>
      /// Writes the closing form markup only when wbgen is true; with false it writes nothing.
      /// </summary>
      protected void wb_table1_2_2573e( bool wbgen )
      {
         if ( wbgen )
         {
            RenderHtmlCloseForm2573( ) ;
         }
      }
   }
}
