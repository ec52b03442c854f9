/*
 * Runs one request of the export-parameter page through fields that all steps share. webExecute
 * takes an optional key from the address, then UserMain reads posted values before Process
 * dispatches the posted event. Draw then renders the page unless a redirect was set, and cleanup
 * runs either way. The current values (A…), the values as loaded (Z…), the mode and AnyError are
 * the state that links these steps. AnyError also decides how far CONFIRM_2X0 gets. Draw and the
 * grid's row writer emit the hidden fields that the next post reads back.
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
   /// What the pieces of timt001 (the export parameters, imt001, with the readers they list, imt0011) call
   /// and none of them holds: the page's fields, its constructors and request cycle (parameter, start,
   /// posted values, event dispatch, drawing), the confirm step, the row writer of the readers grid and
   /// the end of a transaction.
   /// </summary>
   public partial class timt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The current values: the export parameters (Pex…) and, for the grid row being handled, its
      /// Peu… columns and the reader it names (Usb…). standaloneStartupServer fills the Pex… values
      /// from the post, and SendRow2X104 renders the row values.
      /// </summary>
      protected string A656PeuNom ;
      protected string A657PeuNomFoto ;
      protected short A658PeuNroDigi ;
      protected short A659PeuVerCart ;
      protected DateTime A660PexCampo1 ;
      protected DateTime A661PexCampo2 ;
      protected string A662PexCampo3 ;
      protected long A663PexCampo4 ;
      protected long A664PexCampo5 ;
      protected short A665PexCod ;
      protected string A666PexCodFim ;
      protected string A667PexCodIni ;
      protected DateTime A668PexDatFimC ;
      protected DateTime A669PexDatFimN ;
      protected DateTime A670PexDatIniC ;
      protected DateTime A671PexDatIniN ;
      protected string A672PexDirSaid ;
      protected string A673PexNomArqS ;
      protected long A674PexNroRegF ;
      protected long A675PexNroRegI ;
      protected string A786UsbNom ;
      protected string A787UsbCod ;
      protected string A946UsbNomFoto ;
      protected short A952UsbNroDigV ;
      protected short A962UsbVerCart ;
      /// <summary>
      /// Set to 1 by a failed posted date. CONFIRM_2X0 checks it before each later stage and skips
      /// the rest once it is non-zero.
      /// </summary>
      protected short AnyError ;
      protected string ClassString ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected GXWebForm Form ;
      protected string FormProcess ;
      protected string GXCCtl ;
      protected string GX_FocusControl ;
      protected string GXt_char1 ;
      protected string GXt_char10 ;
      protected string GXt_char11 ;
      protected string GXt_char12 ;
      protected string GXt_char13 ;
      protected string GXt_char14 ;
      protected string GXt_char15 ;
      protected string GXt_char16 ;
      protected string GXt_char2 ;
      protected string GXt_char3 ;
      protected string GXt_char4 ;
      protected string GXt_char5 ;
      protected string GXt_char6 ;
      protected string GXt_char7 ;
      protected string GXt_char8 ;
      protected string GXt_char9 ;
      /// <summary>
      /// Grid1Row is replaced on each SendRow2X104 call and then added to Grid1Container. It is
      /// only valid while that row is being written.
      /// </summary>
      protected GXWebColumn Grid1Column ;
      protected GXWebGrid Grid1Container ;
      protected GXWebRow Grid1Row ;
      protected bool Gx_longc ;
      /// <summary>
      /// Read from the posted "Mode" field. "DLT" makes the confirm step run the delete controls,
      /// and "INS" makes AfterTrn reinitialise the parameters.
      /// </summary>
      protected string Gx_mode ;
      protected string PreviousCaption ;
      protected string PreviousTooltip ;
      protected string ROClassString ;
      protected string StyleString ;
      /// <summary>
      /// Typed one-column arrays grouped by cursor name (T002X2 up to T002X23), each named after
      /// the attribute it holds.
      /// </summary>
      protected short[] T002X10_A665PexCod ;
      protected DateTime[] T002X11_A660PexCampo1 ;
      protected DateTime[] T002X11_A661PexCampo2 ;
      protected string[] T002X11_A662PexCampo3 ;
      protected long[] T002X11_A663PexCampo4 ;
      protected long[] T002X11_A664PexCampo5 ;
      protected short[] T002X11_A665PexCod ;
      protected string[] T002X11_A666PexCodFim ;
      protected string[] T002X11_A667PexCodIni ;
      protected DateTime[] T002X11_A668PexDatFimC ;
      protected DateTime[] T002X11_A669PexDatFimN ;
      protected DateTime[] T002X11_A670PexDatIniC ;
      protected DateTime[] T002X11_A671PexDatIniN ;
      protected string[] T002X11_A672PexDirSaid ;
      protected string[] T002X11_A673PexNomArqS ;
      protected long[] T002X11_A674PexNroRegF ;
      protected long[] T002X11_A675PexNroRegI ;
      protected short[] T002X15_A665PexCod ;
      protected string[] T002X16_A656PeuNom ;
      protected string[] T002X16_A657PeuNomFoto ;
      protected short[] T002X16_A658PeuNroDigi ;
      protected short[] T002X16_A659PeuVerCart ;
      protected short[] T002X16_A665PexCod ;
      protected string[] T002X16_A786UsbNom ;
      protected string[] T002X16_A787UsbCod ;
      protected string[] T002X16_A946UsbNomFoto ;
      protected short[] T002X16_A952UsbNroDigV ;
      protected short[] T002X16_A962UsbVerCart ;
      protected string[] T002X17_A786UsbNom ;
      protected string[] T002X17_A946UsbNomFoto ;
      protected short[] T002X17_A952UsbNroDigV ;
      protected short[] T002X17_A962UsbVerCart ;
      protected short[] T002X18_A665PexCod ;
      protected string[] T002X18_A787UsbCod ;
      protected string[] T002X22_A786UsbNom ;
      protected string[] T002X22_A946UsbNomFoto ;
      protected short[] T002X22_A952UsbNroDigV ;
      protected short[] T002X22_A962UsbVerCart ;
      protected short[] T002X23_A665PexCod ;
      protected string[] T002X23_A787UsbCod ;
      protected string[] T002X2_A656PeuNom ;
      protected string[] T002X2_A657PeuNomFoto ;
      protected short[] T002X2_A658PeuNroDigi ;
      protected short[] T002X2_A659PeuVerCart ;
      protected short[] T002X2_A665PexCod ;
      protected string[] T002X2_A787UsbCod ;
      protected string[] T002X3_A656PeuNom ;
      protected string[] T002X3_A657PeuNomFoto ;
      protected short[] T002X3_A658PeuNroDigi ;
      protected short[] T002X3_A659PeuVerCart ;
      protected short[] T002X3_A665PexCod ;
      protected string[] T002X3_A787UsbCod ;
      protected string[] T002X4_A786UsbNom ;
      protected string[] T002X4_A946UsbNomFoto ;
      protected short[] T002X4_A952UsbNroDigV ;
      protected short[] T002X4_A962UsbVerCart ;
      protected DateTime[] T002X6_A660PexCampo1 ;
      protected DateTime[] T002X6_A661PexCampo2 ;
      protected string[] T002X6_A662PexCampo3 ;
      protected long[] T002X6_A663PexCampo4 ;
      protected long[] T002X6_A664PexCampo5 ;
      protected short[] T002X6_A665PexCod ;
      protected string[] T002X6_A666PexCodFim ;
      protected string[] T002X6_A667PexCodIni ;
      protected DateTime[] T002X6_A668PexDatFimC ;
      protected DateTime[] T002X6_A669PexDatFimN ;
      protected DateTime[] T002X6_A670PexDatIniC ;
      protected DateTime[] T002X6_A671PexDatIniN ;
      protected string[] T002X6_A672PexDirSaid ;
      protected string[] T002X6_A673PexNomArqS ;
      protected long[] T002X6_A674PexNroRegF ;
      protected long[] T002X6_A675PexNroRegI ;
      protected DateTime[] T002X7_A660PexCampo1 ;
      protected DateTime[] T002X7_A661PexCampo2 ;
      protected string[] T002X7_A662PexCampo3 ;
      protected long[] T002X7_A663PexCampo4 ;
      protected long[] T002X7_A664PexCampo5 ;
      protected short[] T002X7_A665PexCod ;
      protected string[] T002X7_A666PexCodFim ;
      protected string[] T002X7_A667PexCodIni ;
      protected DateTime[] T002X7_A668PexDatFimC ;
      protected DateTime[] T002X7_A669PexDatFimN ;
      protected DateTime[] T002X7_A670PexDatIniC ;
      protected DateTime[] T002X7_A671PexDatIniN ;
      protected string[] T002X7_A672PexDirSaid ;
      protected string[] T002X7_A673PexNomArqS ;
      protected long[] T002X7_A674PexNroRegF ;
      protected long[] T002X7_A675PexNroRegI ;
      protected short[] T002X8_A665PexCod ;
      protected short[] T002X9_A665PexCod ;
      protected string TempTags ;
      /// <summary>
      /// The values as loaded. They travel through the page in hidden fields named like the fields
      /// themselves and are read back on a post, separately from the A… values typed into the
      /// controls.
      /// </summary>
      protected string Z656PeuNom ;
      protected string Z657PeuNomFoto ;
      protected short Z658PeuNroDigi ;
      protected short Z659PeuVerCart ;
      protected DateTime Z660PexCampo1 ;
      protected DateTime Z661PexCampo2 ;
      protected string Z662PexCampo3 ;
      protected long Z663PexCampo4 ;
      protected long Z664PexCampo5 ;
      protected short Z665PexCod ;
      protected string Z666PexCodFim ;
      protected string Z667PexCodIni ;
      protected DateTime Z668PexDatFimC ;
      protected DateTime Z669PexDatFimN ;
      protected DateTime Z670PexDatIniC ;
      protected DateTime Z671PexDatIniN ;
      protected string Z672PexDirSaid ;
      protected string Z673PexNomArqS ;
      protected long Z674PexNroRegF ;
      protected long Z675PexNroRegI ;
      protected string Z786UsbNom ;
      protected string Z787UsbCod ;
      protected string Z946UsbNomFoto ;
      protected short Z952UsbNroDigV ;
      protected short Z962UsbVerCart ;
      /// <summary>
      /// The toolbar controls that Draw renders. First, previous, next and last have no Enabled
      /// field and are always drawn enabled. Select and help have fields here but are not among the
      /// buttons Draw renders.
      /// </summary>
      protected string bttBtn_cancel_Internalname ;
      protected string bttBtn_cancel_Jsonclick ;
      protected int bttBtn_cancel_Visible ;
      protected int bttBtn_check_Enabled ;
      protected string bttBtn_check_Internalname ;
      protected string bttBtn_check_Jsonclick ;
      protected int bttBtn_check_Visible ;
      protected int bttBtn_delete_Enabled ;
      protected string bttBtn_delete_Internalname ;
      protected string bttBtn_delete_Jsonclick ;
      protected int bttBtn_delete_Visible ;
      protected int bttBtn_enter_Enabled ;
      protected string bttBtn_enter_Internalname ;
      protected string bttBtn_enter_Jsonclick ;
      protected int bttBtn_enter_Visible ;
      protected string bttBtn_first_Internalname ;
      protected string bttBtn_first_Jsonclick ;
      protected int bttBtn_first_Visible ;
      protected int bttBtn_get_Enabled ;
      protected string bttBtn_get_Internalname ;
      protected string bttBtn_get_Jsonclick ;
      protected int bttBtn_get_Visible ;
      protected string bttBtn_help_Internalname ;
      protected string bttBtn_help_Jsonclick ;
      protected int bttBtn_help_Visible ;
      protected string bttBtn_last_Internalname ;
      protected string bttBtn_last_Jsonclick ;
      protected int bttBtn_last_Visible ;
      protected string bttBtn_next_Internalname ;
      protected string bttBtn_next_Jsonclick ;
      protected int bttBtn_next_Visible ;
      protected string bttBtn_previous_Internalname ;
      protected string bttBtn_previous_Jsonclick ;
      protected int bttBtn_previous_Visible ;
      protected string bttBtn_select_Internalname ;
      protected string bttBtn_select_Jsonclick ;
      protected int bttBtn_select_Visible ;
      /// <summary>
      /// For each edit control, the internal name is both the HTML name it is rendered under and
      /// the key its posted value is read back with. The Enabled flags go to SendCell for grid
      /// columns.
      /// </summary>
      protected int defedtUsbCod_Enabled ;
      protected int edtPeuNomFoto_Enabled ;
      protected string edtPeuNomFoto_Internalname ;
      protected string edtPeuNomFoto_Jsonclick ;
      protected int edtPeuNom_Enabled ;
      protected string edtPeuNom_Internalname ;
      protected string edtPeuNom_Jsonclick ;
      protected int edtPeuNroDigi_Enabled ;
      protected string edtPeuNroDigi_Internalname ;
      protected string edtPeuNroDigi_Jsonclick ;
      protected int edtPeuVerCart_Enabled ;
      protected string edtPeuVerCart_Internalname ;
      protected string edtPeuVerCart_Jsonclick ;
      protected int edtPexCampo1_Enabled ;
      protected string edtPexCampo1_Internalname ;
      protected string edtPexCampo1_Jsonclick ;
      protected int edtPexCampo2_Enabled ;
      protected string edtPexCampo2_Internalname ;
      protected string edtPexCampo2_Jsonclick ;
      protected int edtPexCampo3_Enabled ;
      protected string edtPexCampo3_Internalname ;
      protected string edtPexCampo3_Jsonclick ;
      protected int edtPexCampo4_Enabled ;
      protected string edtPexCampo4_Internalname ;
      protected string edtPexCampo4_Jsonclick ;
      protected int edtPexCampo5_Enabled ;
      protected string edtPexCampo5_Internalname ;
      protected string edtPexCampo5_Jsonclick ;
      protected int edtPexCodFim_Enabled ;
      protected string edtPexCodFim_Internalname ;
      protected string edtPexCodFim_Jsonclick ;
      protected int edtPexCodIni_Enabled ;
      protected string edtPexCodIni_Internalname ;
      protected string edtPexCodIni_Jsonclick ;
      protected int edtPexCod_Enabled ;
      protected string edtPexCod_Internalname ;
      protected string edtPexCod_Jsonclick ;
      protected int edtPexDatFimC_Enabled ;
      protected string edtPexDatFimC_Internalname ;
      protected string edtPexDatFimC_Jsonclick ;
      protected int edtPexDatFimN_Enabled ;
      protected string edtPexDatFimN_Internalname ;
      protected string edtPexDatFimN_Jsonclick ;
      protected int edtPexDatIniC_Enabled ;
      protected string edtPexDatIniC_Internalname ;
      protected string edtPexDatIniC_Jsonclick ;
      protected int edtPexDatIniN_Enabled ;
      protected string edtPexDatIniN_Internalname ;
      protected string edtPexDatIniN_Jsonclick ;
      protected int edtPexDirSaid_Enabled ;
      protected string edtPexDirSaid_Internalname ;
      protected string edtPexDirSaid_Jsonclick ;
      protected int edtPexNomArqS_Enabled ;
      protected string edtPexNomArqS_Internalname ;
      protected string edtPexNomArqS_Jsonclick ;
      protected int edtPexNroRegF_Enabled ;
      protected string edtPexNroRegF_Internalname ;
      protected string edtPexNroRegF_Jsonclick ;
      protected int edtPexNroRegI_Enabled ;
      protected string edtPexNroRegI_Internalname ;
      protected string edtPexNroRegI_Jsonclick ;
      protected int edtUsbCod_Enabled ;
      protected string edtUsbCod_Internalname ;
      protected string edtUsbCod_Jsonclick ;
      protected int edtUsbNomFoto_Enabled ;
      protected string edtUsbNomFoto_Internalname ;
      protected string edtUsbNomFoto_Jsonclick ;
      protected int edtUsbNom_Enabled ;
      protected string edtUsbNom_Internalname ;
      protected string edtUsbNom_Jsonclick ;
      protected int edtUsbNroDigV_Enabled ;
      protected string edtUsbNroDigV_Internalname ;
      protected string edtUsbNroDigV_Jsonclick ;
      protected int edtUsbVerCart_Enabled ;
      protected string edtUsbVerCart_Internalname ;
      protected string edtUsbVerCart_Jsonclick ;
      /// <summary>
      /// The grid's per-row deleted-flag cell. SendRow2X104 allows edits in it only for a row that
      /// already exists.
      /// </summary>
      protected int edtavnRcdDeleted_104_Enabled ;
      protected string edtavnRcdDeleted_104_Internalname ;
      protected string edtavnRcdDeleted_104_Jsonclick ;
      protected string gxfirstwebparm ;
      protected string gxfirstwebparm_bkp ;
      protected int idxLst ;
      protected string imgprompt_787_Internalname ;
      protected string imgprompt_787_Link ;
      protected int imgprompt_787_Visible ;
      protected GxUnknownObjectCollection isValidOutput ;
      protected string lblTextblock10_Internalname ;
      protected string lblTextblock10_Jsonclick ;
      protected string lblTextblock11_Internalname ;
      protected string lblTextblock11_Jsonclick ;
      protected string lblTextblock12_Internalname ;
      protected string lblTextblock12_Jsonclick ;
      protected string lblTextblock13_Internalname ;
      protected string lblTextblock13_Jsonclick ;
      protected string lblTextblock14_Internalname ;
      protected string lblTextblock14_Jsonclick ;
      protected string lblTextblock15_Internalname ;
      protected string lblTextblock15_Jsonclick ;
      protected string lblTextblock16_Internalname ;
      protected string lblTextblock16_Jsonclick ;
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
      /// <summary>
      /// The current grid row's index. The string form is appended to each per-row hidden field
      /// name so that every row posts its own values.
      /// </summary>
      protected short nGXsfl_100_idx ;
      /// <summary>
      /// The state of the grid row being written: whether it is modified, marked deleted or already
      /// stored. SendRow2X104 writes nIsMod_104 and nRcdExists_104 out as hidden fields.
      /// </summary>
      protected short nIsMod_104 ;
      protected short nRcdDeleted_104 ;
      protected short nRcdExists_104 ;
      protected IDataStoreProvider pr_default ;
      protected string sDynURL ;
      protected string sEvt ;
      protected string sEvtType ;
      protected string sGXsfl_100_idx ;
      protected string sMode103 ;
      protected string sMode104 ;
      protected string sPrefix ;
      protected string sStyleString ;
      protected string scmdbuf ;
      protected int subGrid1_Backcolorstyle ;
      protected string subGrid1_Class ;
      protected int subGrid1_Collapsed ;
      protected string subGrid1_Internalname ;
      protected string subGrid1_Linesclass ;
      protected string tblTable1_Internalname ;
      protected string tblTable2_Internalname ;
      protected bool wbErr ;
      /// <summary>
      /// IsConfirmed is read from the post and set to 1 only when CONFIRM_2X0 finishes without an
      /// error. nRC_Grid1 is the posted grid row count.
      /// </summary>
      protected short Gx_BScreen ;
      protected short IsConfirmed ;
      protected short IsModified ;
      protected short RcdFound103 ;
      protected short RcdFound104 ;
      protected short nKeyPressed ;
      protected short nRC_Grid1 ;
      protected short nBlankRcdCount104 ;
      protected short nBlankRcdUsr104 ;
      protected short fRowAdded ;
      /// <summary>
      /// Set to 1 when a transaction ends. AfterTrn acts only on 1 and puts it back to 0, so a
      /// repeated call does nothing.
      /// </summary>
      protected int trnEnded ;
      /// <summary>
      /// Typed arrays for cursor T002X5, one per selected Pex… column.
      /// </summary>
      protected short[] T002X5_A665PexCod ;
      protected string[] T002X5_A667PexCodIni ;
      protected string[] T002X5_A666PexCodFim ;
      protected DateTime[] T002X5_A670PexDatIniC ;
      protected DateTime[] T002X5_A668PexDatFimC ;
      protected DateTime[] T002X5_A671PexDatIniN ;
      protected DateTime[] T002X5_A669PexDatFimN ;
      protected long[] T002X5_A675PexNroRegI ;
      protected long[] T002X5_A674PexNroRegF ;
      protected string[] T002X5_A672PexDirSaid ;
      protected string[] T002X5_A673PexNomArqS ;
      protected DateTime[] T002X5_A660PexCampo1 ;
      protected DateTime[] T002X5_A661PexCampo2 ;
      protected string[] T002X5_A662PexCampo3 ;
      protected long[] T002X5_A663PexCampo4 ;
      protected long[] T002X5_A664PexCampo5 ;

      /// <summary>
      /// The "Default" data store taken from the context at construction, by each constructor.
      /// </summary>
      private IGxDataStore dsDefault ;

      /// <summary>
      /// Standalone use: creates its own context and loads the data stores before taking "Default"
      /// from it, because the lookup needs them loaded. IsMain marks this page as the top-level
      /// handler.
      /// </summary>
      public timt001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Use from another program: shares the caller's context instead of creating one, and marks
      /// this page as not the top-level one.
      /// </summary>
      public timt001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The request: the code in the address (if any) names the parameters to read; the start reads the
      /// posted values, the event posted runs, then the page is drawn.
      /// </summary>
      public override void webExecute( )
      {
         // Both initialisers run before any parameter is read, so the fields and control names are
         // set up first.
         initialize();
         initialize_properties();
         // The first parameter of the address, if there is one.
         string gxfirstwebparm = GetNextPar( );
         // The key is taken from the address only on a non-POST request with a non-blank
         // parameter. On a POST it comes from the posted field instead. For example, "12" is
         // parsed with "." as the decimal point and stored as 12.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) && ! String.IsNullOrEmpty(StringUtil.Trim( gxfirstwebparm)) )
         {
            A665PexCod = (short)(NumberUtil.Val( gxfirstwebparm, "."));
         }
         Form.Meta.addItem("description", "Parâmetros exportação", 0) ;
         // Cleared before UserMain because the redirect test below relies on wjLoc still being
         // empty to let Draw run.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         UserMain( ) ;
         // Draw runs only when UserMain neither redirected nor set a location. cleanup runs in
         // every case, including after a redirect.
         if ( ! GxWebStd.gx_redirect( context) && String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            Draw( ) ;
         }
         cleanup( ) ;
      }

      protected void UserMain( )
      {
         // Posted values are read before Process dispatches the event, so the button handlers work
         // on this request's values.
         standaloneStartupServer( ) ;
         Process( ) ;
      }

      /// <summary>On a post, the values as loaded and the parameters typed; on a first request the parameters of the code.</summary>
      protected void standaloneStartupServer( )
      {
         assign_properties_default( ) ;
         // On a POST, every value is taken from the request. On a first request nothing is read
         // from the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The Z values come from hidden fields named after the fields themselves, which Draw's
            // row writer and form close emit.
            Z665PexCod = (short)(context.localUtil.CToN( cgiGet( "Z665PexCod"), ",", "."));
            Z667PexCodIni = cgiGet( "Z667PexCodIni");
            Z666PexCodFim = cgiGet( "Z666PexCodFim");
            Z670PexDatIniC = context.localUtil.CToD( cgiGet( "Z670PexDatIniC"), 0);
            Z668PexDatFimC = context.localUtil.CToD( cgiGet( "Z668PexDatFimC"), 0);
            Z671PexDatIniN = context.localUtil.CToD( cgiGet( "Z671PexDatIniN"), 0);
            Z669PexDatFimN = context.localUtil.CToD( cgiGet( "Z669PexDatFimN"), 0);
            Z675PexNroRegI = (long)(context.localUtil.CToN( cgiGet( "Z675PexNroRegI"), ",", "."));
            Z674PexNroRegF = (long)(context.localUtil.CToN( cgiGet( "Z674PexNroRegF"), ",", "."));
            Z672PexDirSaid = cgiGet( "Z672PexDirSaid");
            Z673PexNomArqS = cgiGet( "Z673PexNomArqS");
            Z660PexCampo1 = context.localUtil.CToD( cgiGet( "Z660PexCampo1"), 0);
            Z661PexCampo2 = context.localUtil.CToD( cgiGet( "Z661PexCampo2"), 0);
            Z662PexCampo3 = cgiGet( "Z662PexCampo3");
            Z663PexCampo4 = (long)(context.localUtil.CToN( cgiGet( "Z663PexCampo4"), ",", "."));
            Z664PexCampo5 = (long)(context.localUtil.CToN( cgiGet( "Z664PexCampo5"), ",", "."));
            // Page state posted back: the confirm flag, the modified flag, the mode and the grid
            // row count.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            // The A values come from the edit controls, looked up by their internal names.
            A665PexCod = (short)(context.localUtil.CToN( cgiGet( edtPexCod_Internalname), ",", "."));
            A667PexCodIni = cgiGet( edtPexCodIni_Internalname);
            A666PexCodFim = cgiGet( edtPexCodFim_Internalname);
            // The four date pairs and the two date fields go through Date, so a bad entry adds a
            // message, sets AnyError and leaves the empty date rather than stopping the read.
            A670PexDatIniC = Date( edtPexDatIniC_Internalname, "PEXDATINIC", "Cadastramento (de)");
            A668PexDatFimC = Date( edtPexDatFimC_Internalname, "PEXDATFIMC", "Cadastramento (até)");
            A671PexDatIniN = Date( edtPexDatIniN_Internalname, "PEXDATININ", "Nascimento (de)");
            A669PexDatFimN = Date( edtPexDatFimN_Internalname, "PEXDATFIMN", "Nascimento (até)");
            A675PexNroRegI = (long)(context.localUtil.CToN( cgiGet( edtPexNroRegI_Internalname), ",", "."));
            A674PexNroRegF = (long)(context.localUtil.CToN( cgiGet( edtPexNroRegF_Internalname), ",", "."));
            A672PexDirSaid = cgiGet( edtPexDirSaid_Internalname);
            A673PexNomArqS = cgiGet( edtPexNomArqS_Internalname);
            A660PexCampo1 = Date( edtPexCampo1_Internalname, "PEXCAMPO1", "PexCampo1");
            A661PexCampo2 = Date( edtPexCampo2_Internalname, "PEXCAMPO2", "PexCampo2");
            A662PexCampo3 = cgiGet( edtPexCampo3_Internalname);
            A663PexCampo4 = (long)(context.localUtil.CToN( cgiGet( edtPexCampo4_Internalname), ",", "."));
            A664PexCampo5 = (long)(context.localUtil.CToN( cgiGet( edtPexCampo5_Internalname), ",", "."));
            // On a post only this step runs, with no lookup call, so the page works from the
            // posted values.
            standaloneNotModal( ) ;
         }
         else
         {
            // On a first request the three steps run in this order, and the modal step comes after
            // the key from the address has been used.
            standaloneNotModal( ) ;
            getEqualNoModal( ) ;
            standaloneModal( ) ;
         }
      }

      /// <summary>A posted date (day/month/year), else the empty date with the bad-date message.</summary>
      DateTime Date( string ctrl, string field, string caption )
      {
         // A zero from VCDate rejects the text. The message names the field by its caption, focus
         // moves to the control and wbErr marks the page.
         if ( context.localUtil.VCDate( cgiGet( ctrl), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {caption}), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            // The empty date gives the caller a value to store even when the text was rejected.
            return DateTime.MinValue;
         }
         // The control's text is read a second time and converted once it has passed the check.
         return context.localUtil.CToD( cgiGet( ctrl), 2);
      }

      /// <summary>The events the toolbar posts: confirm, check, get, the moves, select and delete.</summary>
      protected void Process( )
      {
         // Only a POST dispatches an event. A GET leaves wbHandled as webExecute reset it.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            string sEvt = cgiGet( "_EventName");
            // Event names come in the form E<NAME>. and the length test rejects a bare "E.". For
            // example, the ENTER button posts "EENTER.", which passes all three tests.
            if ( ( StringUtil.Len( sEvt) > 2 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
            {
               // Drops the leading E and the trailing dot: "EENTER." has length 7, so 5 characters
               // from position 2 give "ENTER".
               sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
               if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
               {
                  btn_enter( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
               {
                  btn_Check( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
               {
                  btn_get( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
               {
                  btn_first( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
               {
                  btn_previous( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
               {
                  btn_next( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
               {
                  btn_last( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
               {
                  btn_select( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
               {
                  btn_delete( ) ;
               }
            }
            // Set on every post, whether or not the name matched one of the branches.
            context.wbHandled = 1;
         }
      }

      /// <summary>The confirm step: the parameters and every reader row are checked (the delete controls in delete mode) without writing.</summary>
      protected void CONFIRM_2X0( )
      {
         // Each later stage runs only while AnyError is still 0, so the first failure stops the
         // remaining checks.
         BeforeValidate2X103( ) ;
         if ( AnyError == 0 )
         {
            // In delete mode the delete controls run in place of the extended-table checks.
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls2X103( ) ;
            }
            else
            {
               CheckExtendedTable2X103( ) ;
               // Closes the cursors the extended check opened. It runs only on that branch.
               CloseExtendedTableCursors2X103( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The reader rows are checked only after the parameters pass.
            CONFIRM_2X104( ) ;
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed is never cleared here, so a failed confirm leaves it at its earlier
            // value.
            IsConfirmed = 1;
         }
      }

      protected void AfterTrn( )
      {
         // Does nothing unless a transaction has ended since the last call.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the fields are reset and the defaults reapplied, so the page starts
            // a new record. Other modes keep the current values.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll2X103( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>The page: head and form, the messages, the toolbar, the parameters with the readers grid and the closing hiddens.</summary>
      protected void Draw( )
      {
         // The headers and form open come first, and the message list follows so that any errors
         // appear above the toolbar.
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         // Five parallel arrays indexed together by i. They must keep the same length and order,
         // or a button gets another button's caption, event or flags.
         string[] names = new string[] {bttBtn_first_Internalname, bttBtn_previous_Internalname, bttBtn_next_Internalname, bttBtn_last_Internalname, bttBtn_get_Internalname, bttBtn_enter_Internalname, bttBtn_check_Internalname, bttBtn_delete_Internalname};
         string[] captions = new string[] {"|<", "<", ">", ">|", "=>", "Confirmar", "Verificar", "Eliminar"};
         string[] events = new string[] {"FIRST", "PREVIOUS", "NEXT", "LAST", "GET", "ENTER", "CHECK", "DELETE"};
         int[] visible = new int[] {bttBtn_first_Visible, bttBtn_previous_Visible, bttBtn_next_Visible, bttBtn_last_Visible, bttBtn_get_Visible, bttBtn_enter_Visible, bttBtn_check_Visible, bttBtn_delete_Visible};
         // The four move buttons are always enabled. The rest follow their Enabled fields.
         int[] enabled = new int[] {1, 1, 1, 1, bttBtn_get_Enabled, bttBtn_enter_Enabled, bttBtn_check_Enabled, bttBtn_delete_Enabled};
         for ( int i = 0 ; i < names.Length ; i++ )
         {
            // The posted event is "E" + name + ".", the form that Process strips back to the bare
            // name.
            GxWebStd.gx_button_ctrl( context, 1, names[i], captions[i], "", "", "", "BtnEnter", visible[i], enabled[i], "", 5, "", "E"+events[i]+".", "", "", "", "");
         }
         // The parameters table with the readers grid, followed by the closing hidden fields.
         wb_table2_15_2X103( true) ;
         RenderHtmlCloseForm2X103( ) ;
      }

      /// <summary>
      /// Empty, so a call to it writes nothing.
      /// </summary>
      protected void wb_table2_15_2X103e( bool wbgen )
      {
      }

      /// <summary>One reader row of the grid: its cells, with the values as loaded (Z) and the row's state hidden.</summary>
      protected void SendRow2X104( )
      {
         Grid1Row = GXWebRow.GetNew(context, Grid1Container);
         context.WriteHtmlText( "<div class=\"GridRow\">") ;
         // The deleted flag can be edited only on a row that already exists. A new row shows it
         // disabled.
         SendCell( edtavnRcdDeleted_104_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_104), 4, 0, ",", "")), (nRcdExists_104 == 0) ? 0 : edtavnRcdDeleted_104_Enabled);
         // A new row always lets the reader code be typed in. A stored row follows
         // edtUsbCod_Enabled.
         SendCell( edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod), (nRcdExists_104 == 0) ? 1 : edtUsbCod_Enabled);
         if ( ( nRcdExists_104 != 0 ) && ( edtUsbCod_Enabled == 0 ) )
         {
            // The reader of a stored row is its key: shown read-only, it goes back with the post in a hidden field.
            GxWebStd.gx_hidden_field( context, edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod));
         }
         // The reader's own columns are always read-only in the grid.
         SendCell( edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom), 0);
         SendCell( edtUsbVerCart_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A962UsbVerCart), 1, 0, ",", "")), 0);
         SendCell( edtUsbNroDigV_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A952UsbNroDigV), 1, 0, ",", "")), 0);
         SendCell( edtUsbNomFoto_Internalname, StringUtil.RTrim( A946UsbNomFoto), 0);
         // The row's Peu… columns follow their Enabled flags.
         SendCell( edtPeuNom_Internalname, StringUtil.RTrim( A656PeuNom), edtPeuNom_Enabled);
         SendCell( edtPeuVerCart_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A659PeuVerCart), 1, 0, ",", "")), edtPeuVerCart_Enabled);
         SendCell( edtPeuNroDigi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A658PeuNroDigi), 1, 0, ",", "")), edtPeuNroDigi_Enabled);
         SendCell( edtPeuNomFoto_Internalname, StringUtil.RTrim( A657PeuNomFoto), edtPeuNomFoto_Enabled);
         context.WriteHtmlText( "</div>") ;
         // Each hidden field name ends with the row index, so for example row "0001" posts
         // "Z787UsbCod_0001" and the rows do not overwrite each other.
         GxWebStd.gx_hidden_field( context, "Z787UsbCod_"+sGXsfl_100_idx, StringUtil.RTrim( Z787UsbCod));
         GxWebStd.gx_hidden_field( context, "Z656PeuNom_"+sGXsfl_100_idx, StringUtil.RTrim( Z656PeuNom));
         GxWebStd.gx_hidden_field( context, "Z659PeuVerCart_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z659PeuVerCart), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z658PeuNroDigi_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z658PeuNroDigi), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z657PeuNomFoto_"+sGXsfl_100_idx, StringUtil.RTrim( Z657PeuNomFoto));
         // The row's stored and modified state goes back with the post, so the next request knows
         // which rows are new.
         GxWebStd.gx_hidden_field( context, "nRcdExists_104_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_104), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_104_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_104), 4, 0, ",", "")));
         // The row is added to the container only after all its cells and hidden fields are
         // written.
         Grid1Container.AddRow(Grid1Row);
      }

      void SendCell( string name ,
                     string value ,
                     int enabled )
      {
         // A fixed 18-element property array: name first, value second, enabled last, with empty
         // strings between.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {name, value, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", enabled});
      }
   }
}
