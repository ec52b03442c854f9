/*
 * Sets up part of a web form for the MARC dictionary control screen and reads MARC field
 * dictionary data for one material type. The talvinor322 part fills the filter combos and the
 * per-row status controls, maps each control to its HTML name, sets default display properties,
 * and writes a per-row integrity hash for the field grid. The retornasdtcamposmarc procedure
 * stores the material-type parameter and builds its fetch buffers in initialize. It then runs an
 * outer cursor over the type's fields and, for each field, an inner cursor over that field's
 * subfields, nesting the subfields in each field item of the returned collection. The
 * retornasdtcamposmarc__default helper supplies both SQL cursors, whose column order must match
 * the buffers registered in initialize.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using System.Threading;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Reorg;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.Web.UI;
   using GeneXus.Data;
   using GeneXus.Storage;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Application;
   using GeneXus.Encryption;
   using GeneXus.Procedure;
   using GXHttpHandler = GeneXus.Http.GXHttpHandler;
   using GeneXus.Utils;
   using System.Xml.Serialization;
   using GeneXus.WebControls;
   public partial class talvinor322 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds an integrity hash for one row of grid 55. The key is the GX_SESSION_ID cookie
      /// decrypted with the server key. The old-status value, formatted with the "@!" picture and
      /// right-trimmed, is hashed with that key and written to hidden field hsh_55_&lt;idx&gt;, so
      /// a change to that value on the client can be detected when the form is posted.
      /// </summary>
      protected void sendsecurityrow_552( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // A fresh property set per row keeps the previous row's values out of this row's hash.
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash to grid 55, to this row's index and to this form. For a row
         // index idx it reads hsh_55_<idx>TalviNor322, so a hash sent for one row does not validate
         // another.
         forbiddenHiddens.Add("hshsalt", "hsh_" + "55" + "_" + sGXsfl_55_idx + "TalviNor322");
         // Only the old status goes into the hash; the row's editable status radio is left out, so
         // changing it does not break the check.
         forbiddenHiddens.Add("Grd1IndAtivoAntigo", StringUtil.RTrim( context.localUtil.Format( AV13Grd1IndAtivoAntigo, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh_"+"55"+"_"+sGXsfl_55_idx, GetEncryptedHash( ((Object)forbiddenHiddens).ToString(), GXKey));
         GXUtil.WriteLogInfo("talvinor322:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills the option lists of the two filter combos and of the status controls in both grids.
      /// Row controls get the current row index appended to their name, so with index idx the radio
      /// of grid 55 is named vGRD1INDATIVO_&lt;idx&gt;.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavScrindcamposativos.Name = "vSCRINDCAMPOSATIVOS";
         cmbavScrindcamposativos.WebTags = "";
         cmbavScrindcamposativos.addItem("T", "Todos", 0);
         cmbavScrindcamposativos.addItem("S", "Ativos", 0);
         cmbavScrindcamposativos.addItem("N", "Inativos", 0);
         cmbavScrindcamposativos.addItem("O", "Obsoletos", 0);
         if ( cmbavScrindcamposativos.ItemCount > 0 )
         {
            // RTrim runs before the emptiness test, so a filter holding only spaces is also
            // treated as unset and gets "S". AssignAttri then sends the new value to the client.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26ScrIndCamposAtivos)) )
            {
               AV26ScrIndCamposAtivos = "S";
               AssignAttri("", false, "AV26ScrIndCamposAtivos", AV26ScrIndCamposAtivos);
            }
         }
         cmbavScrindsubcamposativos.Name = "vSCRINDSUBCAMPOSATIVOS";
         cmbavScrindsubcamposativos.WebTags = "";
         cmbavScrindsubcamposativos.addItem("T", "Todos", 0);
         cmbavScrindsubcamposativos.addItem("S", "Ativos", 0);
         cmbavScrindsubcamposativos.addItem("N", "Inativos", 0);
         cmbavScrindsubcamposativos.addItem("O", "Obsoletos", 0);
         if ( cmbavScrindsubcamposativos.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27ScrIndSubcamposAtivos)) )
            {
               AV27ScrIndSubcamposAtivos = "S";
               AssignAttri("", false, "AV27ScrIndSubcamposAtivos", AV27ScrIndSubcamposAtivos);
            }
         }
         GXCCtl = "vGRD1INDATIVO_" + sGXsfl_55_idx;
         radavGrd1indativo.Name = GXCCtl;
         radavGrd1indativo.WebTags = "";
         radavGrd1indativo.addItem("S", "Sim", 0);
         radavGrd1indativo.addItem("N", "Não", 0);
         radavGrd1indativo.addItem("O", "Obsoleto", 0);
         GXCCtl = "vGRD1INDATIVOANTIGO_" + sGXsfl_55_idx;
         cmbavGrd1indativoantigo.Name = GXCCtl;
         cmbavGrd1indativoantigo.WebTags = "";
         cmbavGrd1indativoantigo.addItem("S", "Sim", 0);
         cmbavGrd1indativoantigo.addItem("N", "Não", 0);
         cmbavGrd1indativoantigo.addItem("O", "Obsoleto", 0);
         if ( cmbavGrd1indativoantigo.ItemCount > 0 )
         {
            // The old status is passed through the combo's getValidValue, so the variable holds a
            // value the combo accepts as one of its options.
            AV13Grd1IndAtivoAntigo = cmbavGrd1indativoantigo.getValidValue(AV13Grd1IndAtivoAntigo);
         }
         // The subfield grid uses its own row index, sGXsfl_78_idx, not the index of grid 55.
         GXCCtl = "vGRD2INDATIVO_" + sGXsfl_78_idx;
         radavGrd2indativo.Name = GXCCtl;
         radavGrd2indativo.WebTags = "";
         radavGrd2indativo.addItem("S", "Sim", 0);
         radavGrd2indativo.addItem("N", "Não", 0);
         radavGrd2indativo.addItem("O", "Obsoleto", 0);
         GXCCtl = "vGRD2INDATIVOANTIGO_" + sGXsfl_78_idx;
         cmbavGrd2indativoantigo.Name = GXCCtl;
         cmbavGrd2indativoantigo.WebTags = "";
         cmbavGrd2indativoantigo.addItem("S", "Sim", 0);
         cmbavGrd2indativoantigo.addItem("N", "Não", 0);
         cmbavGrd2indativoantigo.addItem("O", "Obsoleto", 0);
         if ( cmbavGrd2indativoantigo.ItemCount > 0 )
         {
            AV18Grd2IndAtivoAntigo = cmbavGrd2indativoantigo.getValidValue(AV18Grd2IndAtivoAntigo);
         }
      }

      /// <summary>
      /// Maps each control variable to the HTML internal name used in the page. Rendering and event
      /// code look controls up by these names, so a renamed entry here no longer matches the posted
      /// fields.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton5_Internalname = "BUTTON5";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavParmtipdicionario_Internalname = "vPARMTIPDICIONARIO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavScrvalcampoinicial_Internalname = "vSCRVALCAMPOINICIAL";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavScrvalcampofinal_Internalname = "vSCRVALCAMPOFINAL";
         cmbavScrindcamposativos_Internalname = "vSCRINDCAMPOSATIVOS";
         cmbavScrindsubcamposativos_Internalname = "vSCRINDSUBCAMPOSATIVOS";
         tblTable4_Internalname = "TABLE4";
         edtavGrd1nrocampo_Internalname = "vGRD1NROCAMPO";
         edtavGrd1nroetiqueta_Internalname = "vGRD1NROETIQUETA";
         edtavGrd1dsccampo_Internalname = "vGRD1DSCCAMPO";
         radavGrd1indativo_Internalname = "vGRD1INDATIVO";
         cmbavGrd1indativoantigo_Internalname = "vGRD1INDATIVOANTIGO";
         edtavGrd2nrosubcampo_Internalname = "vGRD2NROSUBCAMPO";
         edtavGrd2codsubcampo_Internalname = "vGRD2CODSUBCAMPO";
         edtavGrd2dscsubcampo_Internalname = "vGRD2DSCSUBCAMPO";
         radavGrd2indativo_Internalname = "vGRD2INDATIVO";
         cmbavGrd2indativoantigo_Internalname = "vGRD2INDATIVOANTIGO";
         divTable3_Internalname = "TABLE3";
         divTable6_Internalname = "TABLE6";
         divTable2_Internalname = "TABLE2";
         divTable5_Internalname = "TABLE5";
         edtavScrvalrolmarcemjson_Internalname = "vSCRVALROLMARCEMJSON";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGridsubcampos_Internalname = "GRIDSUBCAMPOS";
         subGridcampos_Internalname = "GRIDCAMPOS";
      }

      /// <summary>
      /// Calls init_default_properties first so the internal names exist, then sets each control's
      /// flags, where 1 turns Visible or Enabled on and 0 turns it off. The subfield grid may be
      /// collapsed and starts collapsed; the field grid may not.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         subGridsubcampos_Allowcollapsing = 1;
         cmbavGrd1indativoantigo_Jsonclick = "";
         radavGrd1indativo_Jsonclick = "";
         radavGrd1indativo.Visible = 1;
         radavGrd1indativo.Enabled = 1;
         edtavGrd1dsccampo_Jsonclick = "";
         edtavGrd1dsccampo_Visible = 1;
         edtavGrd1nroetiqueta_Jsonclick = "";
         edtavGrd1nroetiqueta_Visible = 1;
         edtavGrd1nrocampo_Jsonclick = "";
         subGridcampos_Class = "FreeStyleGrid";
         cmbavGrd2indativoantigo_Jsonclick = "";
         cmbavGrd2indativoantigo.Enabled = 1;
         cmbavGrd2indativoantigo.Visible = 1;
         radavGrd2indativo_Jsonclick = "";
         radavGrd2indativo.Visible = 1;
         radavGrd2indativo.Enabled = 1;
         edtavGrd2dscsubcampo_Jsonclick = "";
         edtavGrd2dscsubcampo_Visible = 1;
         edtavGrd2dscsubcampo_Enabled = 1;
         edtavGrd2codsubcampo_Jsonclick = "";
         edtavGrd2codsubcampo_Visible = 1;
         edtavGrd2codsubcampo_Enabled = 1;
         edtavGrd2nrosubcampo_Jsonclick = "";
         edtavGrd2nrosubcampo_Enabled = 1;
         edtavGrd2nrosubcampo_Visible = 1;
         subGridsubcampos_Class = "FreeStyleGrid";
         cmbavScrindsubcamposativos_Jsonclick = "";
         cmbavScrindsubcamposativos.Enabled = 1;
         cmbavScrindcamposativos_Jsonclick = "";
         cmbavScrindcamposativos.Enabled = 1;
         edtavScrvalcampofinal_Jsonclick = "";
         edtavScrvalcampofinal_Enabled = 1;
         edtavScrvalcampoinicial_Jsonclick = "";
         edtavScrvalcampoinicial_Enabled = 1;
         edtavParmtipdicionario_Jsonclick = "";
         // The dictionary-type parameter is shown read-only.
         edtavParmtipdicionario_Enabled = 0;
         subGridsubcampos_Borderwidth = 0;
         subGridsubcampos_Backcolorstyle = 0;
         subGridsubcampos_Collapsed = 1;
         edtavScrvalrolmarcemjson_Enabled = 1;
         edtavScrvalrolmarcemjson_Visible = 1;
         subGridcampos_Allowcollapsing = 0;
         cmbavGrd1indativoantigo.Enabled = 1;
         cmbavGrd1indativoantigo.Visible = 1;
         edtavGrd1dsccampo_Enabled = 1;
         edtavGrd1nroetiqueta_Enabled = 1;
         edtavGrd1nrocampo_Visible = 1;
         edtavGrd1nrocampo_Enabled = 1;
         subGridcampos_Borderwidth = 0;
         subGridcampos_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Controle de dicionário MARC";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Reports that this form does not support single-page-application mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers client metadata for the four status validation events. Each metadata string is
      /// split across two calls: the first holds the handler and input parameters, the second the
      /// output parameters and the closing brace. They form a complete object only when joined in
      /// this order, and both parameter lists are empty.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_GRD1INDATIVO","{handler:'Validv_Grd1indativo',iparms:[]");
         setEventMetadata("VALIDV_GRD1INDATIVO",",oparms:[]}");
         setEventMetadata("VALIDV_GRD1INDATIVOANTIGO","{handler:'Validv_Grd1indativoantigo',iparms:[]");
         setEventMetadata("VALIDV_GRD1INDATIVOANTIGO",",oparms:[]}");
         setEventMetadata("VALIDV_GRD2INDATIVO","{handler:'Validv_Grd2indativo',iparms:[]");
         setEventMetadata("VALIDV_GRD2INDATIVO",",oparms:[]}");
         setEventMetadata("VALIDV_GRD2INDATIVOANTIGO","{handler:'Validv_Grd2indativoantigo',iparms:[]");
         setEventMetadata("VALIDV_GRD2INDATIVOANTIGO",",oparms:[]}");
      }

      /// <summary>
      /// The output buffer is flushed before cursors close. Connections are closed only when this
      /// object is main, so a caller's shared context keeps its connections.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string field "" and every object field a new instance, so later code never
      /// meets null.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV5ParmTipDicionario = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton5_Jsonclick = "";
         GridcamposContainer = new GXWebGrid( context);
         sStyleString = "";
         subGridcampos_Header = "";
         GridcamposColumn = new GXWebColumn();
         AV8Grd1NroEtiqueta = "";
         AV9Grd1DscCampo = "";
         AV12Grd1IndAtivo = "";
         AV13Grd1IndAtivoAntigo = "";
         AV20ScrValRolMARCemJSON = "";
         GridsubcamposContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         AV15Grd2CodSubcampo = "";
         AV16Grd2DscSubcampo = "";
         AV17Grd2IndAtivo = "";
         AV18Grd2IndAtivoAntigo = "";
         AV26ScrIndCamposAtivos = "";
         AV27ScrIndSubcamposAtivos = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV21ScrValCampoInicial = "";
         AV22ScrValCampoFinal = "";
         AV25UsuCod = "";
         AV6SdtRolDicionarioMarc = new GXBaseCollection<SdtSdtDicionarioMarc>( context, "SdtDicionarioMarc", "Multiacervo");
         AV11SdtItemDicionarioMarc = new SdtSdtDicionarioMarc(context);
         AV24IndModificouAlgo = "";
         GXt_char2 = "";
         AV19SdtItemSubcamposMarc = new SdtSdtDicionarioMarc_SubcamposItem(context);
         lblTextblock5_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GridsubcamposRow = new GXWebRow();
         subGridsubcampos_Linesclass = "";
         ROClassString = "";
         GridcamposRow = new GXWebRow();
         subGridcampos_Linesclass = "";
         subGridsubcampos_Header = "";
         GridsubcamposColumn = new GXWebColumn();
         // Both status filters start at "S", the same value init_web_controls assigns when a
         // filter is empty.
         AV27ScrIndSubcamposAtivos = "S";
         AV26ScrIndCamposAtivos = "S";
         context.Gx_err = 0;
         edtavParmtipdicionario_Enabled = 0;
         // Sets Enabled to 0 for the number, tag, description and old-status controls of both
         // grids and for the parameter field; the status radios and filter inputs are not disabled
         // here.
         edtavGrd1nrocampo_Enabled = 0;
         edtavGrd1nroetiqueta_Enabled = 0;
         edtavGrd1dsccampo_Enabled = 0;
         cmbavGrd1indativoantigo.Enabled = 0;
         edtavGrd2nrosubcampo_Enabled = 0;
         edtavGrd2codsubcampo_Enabled = 0;
         edtavGrd2dscsubcampo_Enabled = 0;
         cmbavGrd2indativoantigo.Enabled = 0;
      }
   }

   /// <summary>
   /// Procedure that returns the field dictionary items of one material type, each carrying its
   /// subfield list.
   /// </summary>
   public class retornasdtcamposmarc : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores. IsMain is true, so cleanup closes the
      /// connections. executeSubmit uses this constructor for its background copy.
      /// </summary>
      public retornasdtcamposmarc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup does not close the
      /// caller's connections.
      /// </summary>
      public retornasdtcamposmarc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The order matters: the parameter and a fresh collection are set before initialize builds
      /// the cursor buffers, and executePrivate fills the collection before it is handed back
      /// through the out parameter. The whole run is synchronous.
      /// </summary>
      public void execute( string aP0_ParmTipMaterial ,
                           out GXBaseCollection<SdtSdtDicionarioMarc> aP1_SdtRolDicionarioMarc )
      {
         this.AV8ParmTipMaterial = aP0_ParmTipMaterial;
         this.AV11SdtRolDicionarioMarc = new GXBaseCollection<SdtSdtDicionarioMarc>( context, "SdtDicionarioMarc", "Multiacervo") ;
         initialize();
         executePrivate();
         aP1_SdtRolDicionarioMarc=this.AV11SdtRolDicionarioMarc;
      }

      /// <summary>
      /// Wraps execute so the collection comes back as the return value.
      /// </summary>
      public GXBaseCollection<SdtSdtDicionarioMarc> executeUdp( string aP0_ParmTipMaterial )
      {
         execute(aP0_ParmTipMaterial, out aP1_SdtRolDicionarioMarc);
         return AV11SdtRolDicionarioMarc ;
      }

      /// <summary>
      /// Prepares a separate instance with its own context, copies the caller's submit
      /// configuration into it, and queues that instance's executePrivate on the thread pool with
      /// the current culture carried over. The method returns before the queued work runs.
      /// </summary>
      public void executeSubmit( string aP0_ParmTipMaterial ,
                                 out GXBaseCollection<SdtSdtDicionarioMarc> aP1_SdtRolDicionarioMarc )
      {
         retornasdtcamposmarc objretornasdtcamposmarc;
         objretornasdtcamposmarc = new retornasdtcamposmarc();
         objretornasdtcamposmarc.AV8ParmTipMaterial = aP0_ParmTipMaterial;
         objretornasdtcamposmarc.AV11SdtRolDicionarioMarc = new GXBaseCollection<SdtSdtDicionarioMarc>( context, "SdtDicionarioMarc", "Multiacervo") ;
         objretornasdtcamposmarc.context.SetSubmitInitialConfig(context);
         objretornasdtcamposmarc.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornasdtcamposmarc);
         aP1_SdtRolDicionarioMarc=this.AV11SdtRolDicionarioMarc;
      }

      /// <summary>
      /// Thread-pool entry point; stateInfo is the instance prepared by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornasdtcamposmarc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Clears the collection first, so a second run on the same object does not append to the
      /// earlier result. The outer loop runs until getStatus(0) reports 101, which this loop treats
      /// as the end of the rows. Rows arrive ordered by display order, so fields with orders 1, 2
      /// and 5 are added in that order.
      /// </summary>
      private void executePrivate( )
      {
         AV11SdtRolDicionarioMarc.Clear();
         /* Using cursor P01F72 */
         pr_default.execute(0, new Object[] {AV8ParmTipMaterial});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch fills element 0 of the buffer arrays registered in initialize, and the
            // row values are read from there.
            A199DicNroSequ = P01F72_A199DicNroSequ[0];
            A198DicTipMate = P01F72_A198DicTipMate[0];
            A467DicIndAtiv = P01F72_A467DicIndAtiv[0];
            A469DicNomCamp = P01F72_A469DicNomCamp[0];
            A470DicNomRotu = P01F72_A470DicNomRotu[0];
            A200DicNroOrde = P01F72_A200DicNroOrde[0];
            A201DicNroEtiq = P01F72_A201DicNroEtiq[0];
            // A new item is created for every row; reusing one object would make every entry in
            // the collection point to the same item.
            AV9SdtItemDicionarioMarc = new SdtSdtDicionarioMarc(context);
            AV9SdtItemDicionarioMarc.gxTpr_Dictipmaterial = A198DicTipMate;
            AV9SdtItemDicionarioMarc.gxTpr_Dicnrosequencia = A199DicNroSequ;
            AV9SdtItemDicionarioMarc.gxTpr_Dicindativo = A467DicIndAtiv;
            AV9SdtItemDicionarioMarc.gxTpr_Dicnomcampo = A469DicNomCamp;
            AV9SdtItemDicionarioMarc.gxTpr_Dicnomrotulo = A470DicNomRotu;
            AV9SdtItemDicionarioMarc.gxTpr_Dicnroetiqueta = A201DicNroEtiq;
            AV9SdtItemDicionarioMarc.gxTpr_Dicnroordemapresentacao = A200DicNroOrde;
            /* Using cursor P01F73 */
            pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A202DisNroSequ = P01F73_A202DisNroSequ[0];
               A475DisIndAtiv = P01F73_A475DisIndAtiv[0];
               A479DisNomSubc = P01F73_A479DisNomSubc[0];
               A480DisNroOrde = P01F73_A480DisNroOrde[0];
               A203DisCodSubc = P01F73_A203DisCodSubc[0];
               AV10SdtItemSubcamposMarc = new SdtSdtDicionarioMarc_SubcamposItem(context);
               AV10SdtItemSubcamposMarc.gxTpr_Disnrosequenciasubcampo = A202DisNroSequ;
               AV10SdtItemSubcamposMarc.gxTpr_Discodsubcampo = A203DisCodSubc;
               AV10SdtItemSubcamposMarc.gxTpr_Disindativo = A475DisIndAtiv;
               AV10SdtItemSubcamposMarc.gxTpr_Disnomsubcampo = A479DisNomSubc;
               AV10SdtItemSubcamposMarc.gxTpr_Disnroordemapresentacao = A480DisNroOrde;
               AV9SdtItemDicionarioMarc.gxTpr_Subcampos.Add(AV10SdtItemSubcamposMarc, 0);
               pr_default.readNext(1);
            }
            // The inner cursor is closed before the next outer row runs it again with new keys.
            pr_default.close(1);
            // Orders the subfields by their display-order property before the field item is added
            // to the result.
            AV9SdtItemDicionarioMarc.gxTpr_Subcampos.Sort("DisNroOrdemApresentacao");
            AV11SdtRolDicionarioMarc.Add(AV9SdtItemDicionarioMarc, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Closes the outer cursor first, then runs cleanup, which also ends the procedure through
         // exitApplication.
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates one-element fetch buffers and registers them with the DataStoreProvider. Each
      /// buffer array must sit at the position of its column in that cursor's SELECT. P01F72
      /// selects DicNroSequ first, so P01F72_A199DicNroSequ is first; P01F73 selects DicTipMate,
      /// DicNroSequ, DisNroSequ and so on, matching its list.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01F72_A199DicNroSequ = new short[1] ;
         P01F72_A198DicTipMate = new string[] {""} ;
         P01F72_A467DicIndAtiv = new string[] {""} ;
         P01F72_A469DicNomCamp = new string[] {""} ;
         P01F72_A470DicNomRotu = new string[] {""} ;
         P01F72_A200DicNroOrde = new short[1] ;
         P01F72_A201DicNroEtiq = new string[] {""} ;
         A198DicTipMate = "";
         A467DicIndAtiv = "";
         A469DicNomCamp = "";
         A470DicNomRotu = "";
         A201DicNroEtiq = "";
         AV9SdtItemDicionarioMarc = new SdtSdtDicionarioMarc(context);
         P01F73_A198DicTipMate = new string[] {""} ;
         P01F73_A199DicNroSequ = new short[1] ;
         P01F73_A202DisNroSequ = new short[1] ;
         P01F73_A475DisIndAtiv = new string[] {""} ;
         P01F73_A479DisNomSubc = new string[] {""} ;
         P01F73_A480DisNroOrde = new short[1] ;
         P01F73_A203DisCodSubc = new string[] {""} ;
         A475DisIndAtiv = "";
         A479DisNomSubc = "";
         A203DisCodSubc = "";
         AV10SdtItemSubcamposMarc = new SdtSdtDicionarioMarc_SubcamposItem(context);
         pr_default = new DataStoreProvider(context, new retornasdtcamposmarc__default(),
            new Object[][] {
                new Object[] {
               P01F72_A199DicNroSequ, P01F72_A198DicTipMate, P01F72_A467DicIndAtiv, P01F72_A469DicNomCamp, P01F72_A470DicNomRotu, P01F72_A200DicNroOrde, P01F72_A201DicNroEtiq
               }
               , new Object[] {
               P01F73_A198DicTipMate, P01F73_A199DicNroSequ, P01F73_A202DisNroSequ, P01F73_A475DisIndAtiv, P01F73_A479DisNomSubc, P01F73_A480DisNroOrde, P01F73_A203DisCodSubc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The A-prefixed fields hold the column values of the current row, copied out of the fetch
      /// buffers.
      /// </summary>
      private short A199DicNroSequ ;
      private short A200DicNroOrde ;
      private short A202DisNroSequ ;
      private short A480DisNroOrde ;
      private string AV8ParmTipMaterial ;
      private string scmdbuf ;
      private string A198DicTipMate ;
      private string A467DicIndAtiv ;
      private string A469DicNomCamp ;
      private string A470DicNomRotu ;
      private string A201DicNroEtiq ;
      private string A475DisIndAtiv ;
      private string A479DisNomSubc ;
      private string A203DisCodSubc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for the field cursor (P01F72_) and the subfield cursor (P01F73_).
      /// </summary>
      private short[] P01F72_A199DicNroSequ ;
      private string[] P01F72_A198DicTipMate ;
      private string[] P01F72_A467DicIndAtiv ;
      private string[] P01F72_A469DicNomCamp ;
      private string[] P01F72_A470DicNomRotu ;
      private short[] P01F72_A200DicNroOrde ;
      private string[] P01F72_A201DicNroEtiq ;
      private string[] P01F73_A198DicTipMate ;
      private short[] P01F73_A199DicNroSequ ;
      private short[] P01F73_A202DisNroSequ ;
      private string[] P01F73_A475DisIndAtiv ;
      private string[] P01F73_A479DisNomSubc ;
      private short[] P01F73_A480DisNroOrde ;
      private string[] P01F73_A203DisCodSubc ;
      /// <summary>
      /// Target of the out argument in executeUdp; the result that method returns is read from
      /// AV11SdtRolDicionarioMarc.
      /// </summary>
      private GXBaseCollection<SdtSdtDicionarioMarc> aP1_SdtRolDicionarioMarc ;
      /// <summary>
      /// Result collection, replaced with a new instance in execute and cleared again at the start
      /// of executePrivate.
      /// </summary>
      private GXBaseCollection<SdtSdtDicionarioMarc> AV11SdtRolDicionarioMarc ;
      private SdtSdtDicionarioMarc AV9SdtItemDicionarioMarc ;
      private SdtSdtDicionarioMarc_SubcamposItem AV10SdtItemSubcamposMarc ;
   }

   public partial class retornasdtcamposmarc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and wraps each one in a ForEachCursor. Index 0 is P01F72
      /// and index 1 is P01F73, matching the numbers passed to pr_default.execute, getStatus,
      /// readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances and built once, on the first call, when it is still
    /// null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The material type is bound as Char of length 2 and the field sequence as SmallInt,
          // matching the short fields that carry it.
          Object[] prmP01F72;
          prmP01F72 = new Object[] {
          new Object[] {"@AV8ParmTipMaterial",SqlDbType.Char,2,0}
          };
          Object[] prmP01F73;
          prmP01F73 = new Object[] {
          new Object[] {"@DicTipMate",SqlDbType.Char,2,0} ,
          new Object[] {"@DicNroSequ",SqlDbType.SmallInt,2,0}
          };
          // P01F72 selects the fields of one material type ordered by display order. P01F73
          // selects the subfields of one field, identified by type and sequence, ordered by
          // subfield display order.
          def= new CursorDef[] {
              new CursorDef("P01F72", "SELECT [DicNroSequ], [DicTipMate], [DicIndAtiv], [DicNomCamp], [DicNomRotu], [DicNroOrde], [DicNroEtiq] FROM [MrtTbl_DicCampoMaterial] WITH (NOLOCK) WHERE [DicTipMate] = @AV8ParmTipMaterial ORDER BY [DicTipMate], [DicNroOrde] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01F72,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01F73", "SELECT [DicTipMate], [DicNroSequ], [DisNroSequ], [DisIndAtiv], [DisNomSubc], [DisNroOrde], [DisCodSubc] FROM [MrtTbl_DicSubcampo] WITH (NOLOCK) WHERE [DicTipMate] = @DicTipMate and [DicNroSequ] = @DicNroSequ ORDER BY [DicTipMate], [DicNroSequ], [DisNroOrde] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01F73,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }
 }

}
