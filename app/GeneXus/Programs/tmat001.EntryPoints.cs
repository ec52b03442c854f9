/*
 * Sets up and routes each web request for the tmat001 handler, whose form description reads
 * "Dicionário de campos". webExecute creates the nine comboboxes on first use and runs INITENV and
 * then INITTRN. Unless INITTRN flagged an error or switched to ajax call mode, it then runs
 * UserMain and Draw. For ajax requests it writes a JSON response or a redirect, and it always
 * finishes with cleanup. INITTRN reads the request parameters in order, sends dyncall, ajax event
 * and new-row requests to their handlers, and otherwise fills the combo items and defaults. These
 * steps share state through the fields declared at the end, chiefly GxWebError, gxfirstwebparm and
 * the grid row suffix sGXsfl_70_idx.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class tmat001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Each GetNextPar call takes the next request parameter, so the order of the reads below
      /// must match the order in which the client sends them. Any branch that sets GxWebError to 1
      /// makes webExecute skip UserMain and Draw. The dyncall and new-row branches return before
      /// the combo setup runs.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp because DecryptAjaxCall replaces
         // gxfirstwebparm. A plain request gets the raw value back further down.
         gxfirstwebparm = (string)(GetNextPar( ));
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         // dyncall switches to ajax call mode, so webExecute will not draw the page, and it
         // returns at once whether or not validation passed.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               dyncall( GetNextPar( ));
            }
            else
            {
               GxWebError = 1;
            }
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // An ajax event validates first and then reads the next parameter into gxfirstwebparm.
            // It does not return, so the combos below are still set up for the event.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = (string)(GetNextPar( ));
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // A new grid row request carries three parameters after its marker: the row count, the
            // numeric row index and the string row index, for example 3, 3 and "0003". They are
            // read before validation so that the parameter stream stays aligned.
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_70_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_70_idx = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The new row is built from the values just read, and the method then returns without
            // touching the combos.
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_70_idx, sGXsfl_70_idx) ;
            return  ;
         }
         else if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         else
         {
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Each combo is named, filled with its value and caption pairs, and given a default. When
         // its bound attribute is empty or only spaces (RTrim runs first), the attribute takes
         // getItemValue(1) and the value is pushed to the client through ajax_rsp_assign_attri. An
         // attribute that already holds a value is left unchanged.
         cmbDicIndAtiv.Name = "DICINDATIV";
         cmbDicIndAtiv.WebTags = "";
         cmbDicIndAtiv.addItem("S", "Sim", 0);
         cmbDicIndAtiv.addItem("N", "Não", 0);
         cmbDicIndAtiv.addItem("O", "Obsoleto", 0);
         if ( cmbDicIndAtiv.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A196DicIndAtiv)) )
            {
               A196DicIndAtiv = cmbDicIndAtiv.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A196DicIndAtiv", A196DicIndAtiv);
            }
         }
         // The values here are "R" and "NR", not "S" and "N", even though the captions read Sim
         // and Não. Stored data must use these codes to match an item.
         cmbDicIndCamp.Name = "DICINDCAMP";
         cmbDicIndCamp.WebTags = "";
         cmbDicIndCamp.addItem("R", "Sim", 0);
         cmbDicIndCamp.addItem("NR", "Não", 0);
         if ( cmbDicIndCamp.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A197DicIndCamp)) )
            {
               A197DicIndCamp = cmbDicIndCamp.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A197DicIndCamp", A197DicIndCamp);
            }
         }
         // Grid column combos get the current row suffix in their names, so row "0001" yields
         // "DISINDATIV_0001". GXCCtl is scratch space and is overwritten for each combo that
         // follows.
         GXCCtl = "DISINDATIV_" + sGXsfl_70_idx;
         cmbDisIndAtiv.Name = GXCCtl;
         cmbDisIndAtiv.WebTags = "";
         cmbDisIndAtiv.addItem("S", "Sim", 0);
         cmbDisIndAtiv.addItem("N", "Não", 0);
         cmbDisIndAtiv.addItem("O", "Obsoleto", 0);
         if ( cmbDisIndAtiv.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A210DisIndAtiv)) )
            {
               A210DisIndAtiv = cmbDisIndAtiv.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210DisIndAtiv", A210DisIndAtiv);
            }
         }
         GXCCtl = "DISINDSUBC_" + sGXsfl_70_idx;
         cmbDisIndSubc.Name = GXCCtl;
         cmbDisIndSubc.WebTags = "";
         cmbDisIndSubc.addItem("R", "Sim", 0);
         cmbDisIndSubc.addItem("NR", "Não", 0);
         if ( cmbDisIndSubc.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A213DisIndSubc)) )
            {
               A213DisIndSubc = cmbDisIndSubc.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213DisIndSubc", A213DisIndSubc);
            }
         }
         GXCCtl = "DISINDRECU_" + sGXsfl_70_idx;
         cmbDisIndRecu.Name = GXCCtl;
         cmbDisIndRecu.WebTags = "";
         cmbDisIndRecu.addItem("S", "Sim", 0);
         cmbDisIndRecu.addItem("N", "Não", 0);
         if ( cmbDisIndRecu.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A211DisIndRecu)) )
            {
               A211DisIndRecu = cmbDisIndRecu.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211DisIndRecu", A211DisIndRecu);
            }
         }
         GXCCtl = "DISINDREST_" + sGXsfl_70_idx;
         cmbDisIndRest.Name = GXCCtl;
         cmbDisIndRest.WebTags = "";
         cmbDisIndRest.addItem("S", "Sim", 0);
         cmbDisIndRest.addItem("N", "Não", 0);
         if ( cmbDisIndRest.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A212DisIndRest)) )
            {
               A212DisIndRest = cmbDisIndRest.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212DisIndRest", A212DisIndRest);
            }
         }
         // This combo has eleven two-letter codes. As with the others, the default is applied only
         // when A217DisTipEnti is blank.
         GXCCtl = "DISTIPENTI_" + sGXsfl_70_idx;
         cmbDisTipEnti.Name = GXCCtl;
         cmbDisTipEnti.WebTags = "";
         cmbDisTipEnti.addItem("NU", "Digitação", 0);
         cmbDisTipEnti.addItem("AT", "Autoridade", 0);
         cmbDisTipEnti.addItem("AU", "Autor", 0);
         cmbDisTipEnti.addItem("ED", "Editora", 0);
         cmbDisTipEnti.addItem("FU", "Função", 0);
         cmbDisTipEnti.addItem("ID", "Idioma", 0);
         cmbDisTipEnti.addItem("LP", "Local publicação", 0);
         cmbDisTipEnti.addItem("PC", "Palavra-chave", 0);
         cmbDisTipEnti.addItem("PE", "Periódico", 0);
         cmbDisTipEnti.addItem("AR", "Agrupar reserva", 0);
         cmbDisTipEnti.addItem("ES", "Estendido", 0);
         if ( cmbDisTipEnti.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A217DisTipEnti)) )
            {
               A217DisTipEnti = cmbDisTipEnti.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DisTipEnti", A217DisTipEnti);
            }
         }
         GXCCtl = "DISCAMPO1L_" + sGXsfl_70_idx;
         cmbDisCampo1L.Name = GXCCtl;
         cmbDisCampo1L.WebTags = "";
         cmbDisCampo1L.addItem("S", "Sim", 0);
         cmbDisCampo1L.addItem("N", "Não", 0);
         if ( cmbDisCampo1L.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A208DisCampo1L)) )
            {
               A208DisCampo1L = cmbDisCampo1L.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208DisCampo1L", A208DisCampo1L);
            }
         }
         // The entry type codes are single letters. "S" here is a different code from the "S"
         // (Sim) used by the indicator combos above.
         GXCCtl = "DISTIPENTR_" + sGXsfl_70_idx;
         cmbDisTipEntr.Name = GXCCtl;
         cmbDisTipEntr.WebTags = "";
         cmbDisTipEntr.addItem("M", "Manual", 0);
         cmbDisTipEntr.addItem("C", "Categorizada", 0);
         cmbDisTipEntr.addItem("S", "Sequência hexadecimal", 0);
         if ( cmbDisTipEntr.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A218DisTipEntr)) )
            {
               A218DisTipEntr = cmbDisTipEntr.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218DisTipEntr", A218DisTipEntr);
            }
         }
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
         Form.Meta.addItem("Description", "Dicionário de campos", 0) ;
         // A fresh state is set for this request. An empty wjLoc means webExecute sends a JSON
         // response instead of a redirect.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the edtDicTipMate control, and its name is sent to the client as
         // GX_FocusControl.
         GX_FocusControl = edtDicTipMate_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         // The theme is set here as well because only the parameterless constructor sets it. An
         // instance built with a caller's context gets its theme only at this point.
         context.SetTheme( "GeneXusX");
      }

      /// <summary>
      /// nGXsfl_70_idx and sGXsfl_70_idx start at row 1 and "0001". A new-row request overwrites
      /// both from its parameters before the grid combo names are built.
      /// </summary>
      private short nGXsfl_70_idx=1 ;
      private string sGXsfl_70_idx="0001" ;
      /// <summary>
      /// A standalone instance owns a new context, loads its data stores and marks itself as main.
      /// </summary>
      public tmat001( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme( "GeneXusX");
      }

      /// <summary>
      /// An embedded instance shares the caller's context and data store. It does not load data
      /// stores or set the theme here.
      /// </summary>
      public tmat001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// execute clears isStatic through executePrivate and then runs the full request cycle in
      /// webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Allocates the nine comboboxes that INITTRN fills. It has to run before INITTRN, and
      /// webExecute calls it only while initialized is zero.
      /// </summary>
      protected override void createObjects( )
      {
         cmbDicIndAtiv = new GXCombobox();
         cmbDicIndCamp = new GXCombobox();
         cmbDisIndAtiv = new GXCombobox();
         cmbDisIndSubc = new GXCombobox();
         cmbDisIndRecu = new GXCombobox();
         cmbDisIndRest = new GXCombobox();
         cmbDisTipEnti = new GXCombobox();
         cmbDisCampo1L = new GXCombobox();
         cmbDisTipEntr = new GXCombobox();
      }

      /// <summary>
      /// Steps in order: one-time object creation, environment and request setup, the main body
      /// with drawing, the ajax response, and cleanup.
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
         // An error or ajax call mode (set by the dyncall and new-row branches) skips the main
         // body, so those requests produce output only from their own handlers.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain();
            // In full ajax mode the main body runs but the page is not drawn.
            if ( ! isFullAjaxMode( ) )
            {
               Draw();
            }
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // When no redirect location was set during the request, the collected JSON is
               // written. Otherwise the client is redirected and the pending ajax commands are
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
         // cleanup runs on every path, including requests rejected with GxWebError.
         cleanup();
      }

      private short RcdFound109 ;
      /// <summary>
      /// Zero while the request is valid. INITTRN sets it to 1 on a failed ajax validation, which
      /// skips UserMain and Draw.
      /// </summary>
      private short GxWebError ;
      private short nRC_Grid1 ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Tested by webExecute. While it is zero, createObjects and initialize run before each
      /// request is handled.
      /// </summary>
      private short initialized ;
      private short A202DicNroSequ ;
      private short A201DicNroOrde ;
      private short subGrid1_Backcolorstyle ;
      private short nRcdDeleted_110 ;
      private short A216DisNroSequ ;
      private short A215DisNroOrde ;
      private short subGrid1_Collapsed ;
      private short nBlankRcdCount110 ;
      private short nRcdExists_110 ;
      private short RcdFound110 ;
      private short nIsMod_110 ;
      private short nBlankRcdUsr110 ;
      private short Z202DicNroSequ ;
      private short Z201DicNroOrde ;
      private short Z216DisNroSequ ;
      private short Z215DisNroOrde ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short subGrid1_Backstyle ;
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
      private int edtDicTipMate_Enabled ;
      private int edtDicNroSequ_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtDicNomRotu_Enabled ;
      private int edtDicNomCamp_Enabled ;
      private int edtDicNroEtiq_Enabled ;
      private int edtDicNroOrde_Enabled ;
      private int edtDicValIndi_Enabled ;
      private int edtDicCampo1L_Enabled ;
      private int edtavnRcdDeleted_110_Enabled ;
      private int edtDisNroSequ_Enabled ;
      private int edtDisNomSubc_Enabled ;
      private int edtDisCodSubc_Enabled ;
      private int edtDisValMasc_Enabled ;
      private int edtDisNroOrde_Enabled ;
      private int fRowAdded ;
      private int GRID1_nFirstRecordOnPage ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int defedtDisNroSequ_Enabled ;
      private int idxLst ;
      private string sPrefix ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the decrypted first parameter, or the next parameter for an ajax event. For a plain
      /// request it is restored to the raw value kept in gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// A196DicIndAtiv through A218DisTipEntr are bound to the nine comboboxes. INITTRN fills any
      /// that are blank with the combo's default value.
      /// </summary>
      private string A196DicIndAtiv ;
      private string A197DicIndCamp ;
      /// <summary>
      /// Scratch space for grid combo names built as a prefix plus the row suffix.
      /// </summary>
      private string GXCCtl ;
      private string A210DisIndAtiv ;
      private string A213DisIndSubc ;
      private string A211DisIndRecu ;
      private string A212DisIndRest ;
      private string A217DisTipEnti ;
      private string A208DisCampo1L ;
      private string A218DisTipEntr ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtDicTipMate_Internalname ;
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
      private string A203DicTipMate ;
      private string edtDicTipMate_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtDicNroSequ_Internalname ;
      private string edtDicNroSequ_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbDicIndAtiv_Internalname ;
      private string cmbDicIndAtiv_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtDicNomRotu_Internalname ;
      private string A199DicNomRotu ;
      private string edtDicNomRotu_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtDicNomCamp_Internalname ;
      private string A198DicNomCamp ;
      private string edtDicNomCamp_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtDicNroEtiq_Internalname ;
      private string A200DicNroEtiq ;
      private string edtDicNroEtiq_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string cmbDicIndCamp_Internalname ;
      private string cmbDicIndCamp_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtDicNroOrde_Internalname ;
      private string edtDicNroOrde_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtDicValIndi_Internalname ;
      private string A204DicValIndi ;
      private string edtDicValIndi_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtDicCampo1L_Internalname ;
      private string A195DicCampo1L ;
      private string edtDicCampo1L_Jsonclick ;
      private string A214DisNomSubc ;
      private string A209DisCodSubc ;
      private string A219DisValMasc ;
      private string Gx_mode ;
      private string sMode110 ;
      private string edtavnRcdDeleted_110_Internalname ;
      private string edtDisNroSequ_Internalname ;
      private string cmbDisIndAtiv_Internalname ;
      private string edtDisNomSubc_Internalname ;
      private string edtDisCodSubc_Internalname ;
      private string cmbDisIndSubc_Internalname ;
      private string edtDisValMasc_Internalname ;
      private string cmbDisIndRecu_Internalname ;
      private string cmbDisIndRest_Internalname ;
      private string cmbDisTipEnti_Internalname ;
      private string cmbDisCampo1L_Internalname ;
      private string cmbDisTipEntr_Internalname ;
      private string edtDisNroOrde_Internalname ;
      private string Z203DicTipMate ;
      private string Z196DicIndAtiv ;
      private string Z199DicNomRotu ;
      private string Z198DicNomCamp ;
      private string Z200DicNroEtiq ;
      private string Z197DicIndCamp ;
      private string Z204DicValIndi ;
      private string Z195DicCampo1L ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode109 ;
      private string Z210DisIndAtiv ;
      private string Z214DisNomSubc ;
      private string Z209DisCodSubc ;
      private string Z213DisIndSubc ;
      private string Z219DisValMasc ;
      private string Z211DisIndRecu ;
      private string Z212DisIndRest ;
      private string Z217DisTipEnti ;
      private string Z208DisCampo1L ;
      private string Z218DisTipEntr ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtavnRcdDeleted_110_Jsonclick ;
      private string edtDisNroSequ_Jsonclick ;
      private string cmbDisIndAtiv_Jsonclick ;
      private string edtDisNomSubc_Jsonclick ;
      private string edtDisCodSubc_Jsonclick ;
      private string cmbDisIndSubc_Jsonclick ;
      private string edtDisValMasc_Jsonclick ;
      private string cmbDisIndRecu_Jsonclick ;
      private string cmbDisIndRest_Jsonclick ;
      private string cmbDisTipEnti_Jsonclick ;
      private string cmbDisCampo1L_Jsonclick ;
      private string cmbDisTipEntr_Jsonclick ;
      private string edtDisNroOrde_Jsonclick ;
      private string GXt_char15 ;
      private string GXt_char14 ;
      private string GXt_char13 ;
      private string GXt_char12 ;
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
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char19 ;
      private string GXt_char20 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char30 ;
      private string GXt_char31 ;
      private string GXt_char32 ;
      private string GXt_char33 ;
      private string GXt_char34 ;
      private string GXt_char35 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char36 ;
      /// <summary>
      /// Reset to false at the start of each INITTRN.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Cleared in INITTRN, so each request starts without an error.
      /// </summary>
      private bool wbErr ;
      private bool Gx_longc ;
      private string subGrid1_Internalname ;
      private string GXt_char37 ;
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      /// <summary>
      /// Set by both constructors from the "Default" data store of the context in use.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These nine combo references stay null until createObjects runs.
      /// </summary>
      private GXCombobox cmbDicIndAtiv ;
      private GXCombobox cmbDicIndCamp ;
      private GXCombobox cmbDisIndAtiv ;
      private GXCombobox cmbDisIndSubc ;
      private GXCombobox cmbDisIndRecu ;
      private GXCombobox cmbDisIndRest ;
      private GXCombobox cmbDisTipEnti ;
      private GXCombobox cmbDisCampo1L ;
      private GXCombobox cmbDisTipEntr ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each T004I group holds one array per column. T004I6, T004I5, T004I10 and T004I4 each list
      /// the same ten columns, from A203DicTipMate through A195DicCampo1L.
      /// </summary>
      private string[] T004I6_A203DicTipMate ;
      private short[] T004I6_A202DicNroSequ ;
      private string[] T004I6_A196DicIndAtiv ;
      private string[] T004I6_A199DicNomRotu ;
      private string[] T004I6_A198DicNomCamp ;
      private string[] T004I6_A200DicNroEtiq ;
      private string[] T004I6_A197DicIndCamp ;
      private short[] T004I6_A201DicNroOrde ;
      private string[] T004I6_A204DicValIndi ;
      private string[] T004I6_A195DicCampo1L ;
      /// <summary>
      /// T004I7, T004I8, T004I9 and T004I15 each hold only the two columns A203DicTipMate and
      /// A202DicNroSequ.
      /// </summary>
      private string[] T004I7_A203DicTipMate ;
      private short[] T004I7_A202DicNroSequ ;
      private string[] T004I5_A203DicTipMate ;
      private short[] T004I5_A202DicNroSequ ;
      private string[] T004I5_A196DicIndAtiv ;
      private string[] T004I5_A199DicNomRotu ;
      private string[] T004I5_A198DicNomCamp ;
      private string[] T004I5_A200DicNroEtiq ;
      private string[] T004I5_A197DicIndCamp ;
      private short[] T004I5_A201DicNroOrde ;
      private string[] T004I5_A204DicValIndi ;
      private string[] T004I5_A195DicCampo1L ;
      private string[] T004I8_A203DicTipMate ;
      private short[] T004I8_A202DicNroSequ ;
      private string[] T004I9_A203DicTipMate ;
      private short[] T004I9_A202DicNroSequ ;
      private string[] T004I10_A203DicTipMate ;
      private short[] T004I10_A202DicNroSequ ;
      private string[] T004I10_A196DicIndAtiv ;
      private string[] T004I10_A199DicNomRotu ;
      private string[] T004I10_A198DicNomCamp ;
      private string[] T004I10_A200DicNroEtiq ;
      private string[] T004I10_A197DicIndCamp ;
      private short[] T004I10_A201DicNroOrde ;
      private string[] T004I10_A204DicValIndi ;
      private string[] T004I10_A195DicCampo1L ;
      /// <summary>
      /// T004I14 is the only group that carries A285DoiNroIndi and A286DoiValOpca, alongside
      /// A203DicTipMate and A202DicNroSequ.
      /// </summary>
      private string[] T004I14_A203DicTipMate ;
      private short[] T004I14_A202DicNroSequ ;
      private short[] T004I14_A285DoiNroIndi ;
      private string[] T004I14_A286DoiValOpca ;
      private string[] T004I15_A203DicTipMate ;
      private short[] T004I15_A202DicNroSequ ;
      private string[] T004I16_A203DicTipMate ;
      private short[] T004I16_A202DicNroSequ ;
      /// <summary>
      /// T004I16, T004I3 and T004I2 each hold the same fourteen columns: the two A203DicTipMate and
      /// A202DicNroSequ columns plus the Dis columns from A216DisNroSequ to A215DisNroOrde.
      /// </summary>
      private short[] T004I16_A216DisNroSequ ;
      private string[] T004I16_A210DisIndAtiv ;
      private string[] T004I16_A214DisNomSubc ;
      private string[] T004I16_A209DisCodSubc ;
      private string[] T004I16_A213DisIndSubc ;
      private string[] T004I16_A219DisValMasc ;
      private string[] T004I16_A211DisIndRecu ;
      private string[] T004I16_A212DisIndRest ;
      private string[] T004I16_A217DisTipEnti ;
      private string[] T004I16_A208DisCampo1L ;
      private string[] T004I16_A218DisTipEntr ;
      private short[] T004I16_A215DisNroOrde ;
      /// <summary>
      /// T004I17 and T004I21 each hold the three columns A203DicTipMate, A202DicNroSequ and
      /// A216DisNroSequ.
      /// </summary>
      private string[] T004I17_A203DicTipMate ;
      private short[] T004I17_A202DicNroSequ ;
      private short[] T004I17_A216DisNroSequ ;
      private string[] T004I3_A203DicTipMate ;
      private short[] T004I3_A202DicNroSequ ;
      private short[] T004I3_A216DisNroSequ ;
      private string[] T004I3_A210DisIndAtiv ;
      private string[] T004I3_A214DisNomSubc ;
      private string[] T004I3_A209DisCodSubc ;
      private string[] T004I3_A213DisIndSubc ;
      private string[] T004I3_A219DisValMasc ;
      private string[] T004I3_A211DisIndRecu ;
      private string[] T004I3_A212DisIndRest ;
      private string[] T004I3_A217DisTipEnti ;
      private string[] T004I3_A208DisCampo1L ;
      private string[] T004I3_A218DisTipEntr ;
      private short[] T004I3_A215DisNroOrde ;
      private string[] T004I2_A203DicTipMate ;
      private short[] T004I2_A202DicNroSequ ;
      private short[] T004I2_A216DisNroSequ ;
      private string[] T004I2_A210DisIndAtiv ;
      private string[] T004I2_A214DisNomSubc ;
      private string[] T004I2_A209DisCodSubc ;
      private string[] T004I2_A213DisIndSubc ;
      private string[] T004I2_A219DisValMasc ;
      private string[] T004I2_A211DisIndRecu ;
      private string[] T004I2_A212DisIndRest ;
      private string[] T004I2_A217DisTipEnti ;
      private string[] T004I2_A208DisCampo1L ;
      private string[] T004I2_A218DisTipEntr ;
      private short[] T004I2_A215DisNroOrde ;
      private string[] T004I21_A203DicTipMate ;
      private short[] T004I21_A202DicNroSequ ;
      private short[] T004I21_A216DisNroSequ ;
      private string[] T004I4_A203DicTipMate ;
      private short[] T004I4_A202DicNroSequ ;
      private string[] T004I4_A196DicIndAtiv ;
      private string[] T004I4_A199DicNomRotu ;
      private string[] T004I4_A198DicNomCamp ;
      private string[] T004I4_A200DicNroEtiq ;
      private string[] T004I4_A197DicIndCamp ;
      private short[] T004I4_A201DicNroOrde ;
      private string[] T004I4_A204DicValIndi ;
      private string[] T004I4_A195DicCampo1L ;
   }

}
