/*
 * Sets up the issue-list page and its data access: control ids, default control properties, reset
 * field values, and a data provider with two Oracle cursors. initialize_properties first calls
 * init_default_properties and then sets captions, colours and enabled flags. initialize clears the
 * page variables and allocates a one-element result buffer for each column. It then hands those
 * buffers to a DataStoreProvider together with pelvavia__default. The helper defines the two
 * queries once in a static array, binds their parameters in setParameters and copies each fetched
 * row into the buffers in getResults. The position of each buffer set, and of each buffer within a
 * set, must match the cursor numbers and column positions used by the helper.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http.Client;
using Oracle.DataAccess.Client;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pelvavia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// These ids are how rendering and event handling find each control; the
      /// vUSRCODUNIDADEDEPOSITARIA, vUSRCODLOCALIZACAO and vUSRCODCATEGORIAEMPRESTIMO ids are also
      /// written into the prompt scripts built in initialize, so a rename must change both places.
      /// </summary>
      protected void init_default_properties( )
      {
         bttButton1_Internalname = "BUTTON1";
         bttBtn_enter1_Internalname = "BTN_ENTER1";
         bttBtn_help1_Internalname = "BTN_HELP1";
         bttButton2_Internalname = "BUTTON2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         tblTable1_Internalname = "TABLE1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         radavScrtipfuncao_Internalname = "vSCRTIPFUNCAO";
         edtavUsrcodunidadedepositaria_Internalname = "vUSRCODUNIDADEDEPOSITARIA";
         cmbavUsrtipfasciculo_Internalname = "vUSRTIPFASCICULO";
         edtavUsranoedicao_Internalname = "vUSRANOEDICAO";
         edtavUsrnrovolume_Internalname = "vUSRNROVOLUME";
         edtavUsrnroedicao_Internalname = "vUSRNROEDICAO";
         edtavUsrdscperiodo_Internalname = "vUSRDSCPERIODO";
         edtavUsrdatpublicacao_Internalname = "vUSRDATPUBLICACAO";
         edtavUsrdatrecebimento_Internalname = "vUSRDATRECEBIMENTO";
         edtavUsrnrotombo_Internalname = "vUSRNROTOMBO";
         edtavUsrcodlocalizacao_Internalname = "vUSRCODLOCALIZACAO";
         edtavUsrcodcategoriaemprestimo_Internalname = "vUSRCODCATEGORIAEMPRESTIMO";
         cmbavUsrindsituacao_Internalname = "vUSRINDSITUACAO";
         tblTable4_Internalname = "TABLE4";
         tblTable3_Internalname = "TABLE3";
         tblTable5_Internalname = "TABLE5";
         lblTomboslivres_Internalname = "TOMBOSLIVRES";
         lblQtditens_Internalname = "QTDITENS";
         tblTable2_Internalname = "TABLE2";
         Form.Internalname = "FORM";
         imgprompt_Usrcodlocalizacao_Internalname = "PROMPT_USRCODLOCALIZACAO";
         imgprompt_Usrcodcategoriaemprestimo_Internalname = "PROMPT_USRCODCATEGORIAEMPRESTIMO";
         subSubfile1_Internalname = "SUBFILE1";
      }

      /// <summary>
      /// init_default_properties runs first so that every control has its id before any other
      /// property is set.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties();
         edtavCirculacao_Jsonclick = "";
         edtavArtigos_Jsonclick = "";
         edtavDvonrovolume_Jsonclick = "";
         cmbavDittipfasciculo_Jsonclick = "";
         cmbavDvoindsituacao_Jsonclick = "";
         edtavLocnom_Jsonclick = "";
         edtavCaenom_Jsonclick = "";
         edtavDvodatefetivorecebimento_Jsonclick = "";
         edtavDvodatcadastramento_Jsonclick = "";
         edtavDvonrotombo_Jsonclick = "";
         edtavDvonrotomo_Jsonclick = "";
         edtavDitvalextensaoperiodo_Jsonclick = "";
         edtavDitnroedicao_Jsonclick = "";
         edtavDitnrovolume_Jsonclick = "";
         edtavDitanoedicao_Jsonclick = "";
         edtavDitdatpublicacao_Jsonclick = "";
         cmbavUsrindsituacao_Jsonclick = "";
         imgprompt_Usrcodcategoriaemprestimo_Link = "";
         edtavUsrcodcategoriaemprestimo_Jsonclick = "";
         imgprompt_Usrcodlocalizacao_Link = "";
         edtavUsrcodlocalizacao_Jsonclick = "";
         edtavUsrnrotombo_Jsonclick = "";
         edtavUsrdatrecebimento_Jsonclick = "";
         edtavUsrdatpublicacao_Jsonclick = "";
         edtavUsrdscperiodo_Jsonclick = "";
         edtavUsrnroedicao_Jsonclick = "";
         edtavUsrnrovolume_Jsonclick = "";
         edtavUsranoedicao_Jsonclick = "";
         cmbavUsrtipfasciculo_Jsonclick = "";
         edtavUsrcodunidadedepositaria_Jsonclick = "";
         // initialize also assigns this flag, setting it to 0; the value that remains is whichever
         // of the two methods runs last.
         edtavUsrcodunidadedepositaria_Enabled = 1;
         radavScrtipfuncao_Jsonclick = "";
         lblQtditens_Caption = "Qtd.fascículos:";
         edtavUsrnrotombo_Enabled = 1;
         subSubfile1_Hoveringcolor = 0xC0C0;
         subSubfile1_Selectioncolor = 0x80FFFF;
         edtavCirculacao_Link = "";
         edtavArtigos_Link = "";
         // The grid columns from here on are set to 0, which makes them display-only; the filter
         // fields above keep their edit state.
         edtavArtigos_Enabled = 0;
         edtavDvonrovolume_Enabled = 0;
         cmbavDittipfasciculo.Enabled = 0;
         cmbavDvoindsituacao.Enabled = 0;
         edtavLocnom_Enabled = 0;
         edtavCaenom_Enabled = 0;
         edtavDvodatefetivorecebimento_Enabled = 0;
         edtavDvodatcadastramento_Enabled = 0;
         edtavDvonrotombo_Enabled = 0;
         edtavDvonrotomo_Enabled = 0;
         edtavDitvalextensaoperiodo_Enabled = 0;
         edtavDitnroedicao_Enabled = 0;
         edtavDitnrovolume_Enabled = 0;
         edtavDitanoedicao_Enabled = 0;
         edtavDitdatpublicacao_Enabled = 0;
         edtavImgeditar_Link = "";
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Lista de fascículos";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The response buffer is flushed before cursors are closed; connections are closed only when
      /// this page owns its context.
      /// </summary>
      protected void cleanup( )
      {
         this.flushBuffer();
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every field is reset to an empty string, DateTime.MinValue or a new object, so a reused
      /// instance keeps nothing from an earlier request; the provider is built afterwards.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         AV61DscPeriodicidade = "";
         AV12CriarLink = "";
         A512LocNom = "";
         A84CaeNom = "";
         A308DvoDatEfet = DateTime.MinValue;
         A307DvoDatCada = DateTime.MinValue;
         A227DitValExte = "";
         A226DitTipFasc = "";
         A225DitNroVolu = "";
         A224DitNroTomo = "";
         A223DitNroEdic = "";
         A220DitAnoEdic = "";
         A222DitDatPubl = DateTime.MinValue;
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         subSubfile1_Linesclass = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         GXt_char9 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char15 = "";
         Subfile1Column = new GXWebColumn();
         AV20ImgEditar = "";
         AV47DitDatPublicacao = DateTime.MinValue;
         AV46DitAnoEdicao = "";
         AV50DitNroVolume = "";
         AV48DitNroEdicao = "";
         AV52DitValExtensaoPeriodo = "";
         AV53DvoDatCadastramento = DateTime.MinValue;
         AV54DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV58CaeNom = "";
         AV63LocNom = "";
         AV51DitTipFasciculo = "";
         AV19Artigos = "";
         AV13Circulacao = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavImgeditar_Internalname = "";
         edtavDitdatpublicacao_Internalname = "";
         edtavDitanoedicao_Internalname = "";
         edtavDitnrovolume_Internalname = "";
         edtavDitnroedicao_Internalname = "";
         edtavDitvalextensaoperiodo_Internalname = "";
         edtavDvonrotomo_Internalname = "";
         edtavDvonrotombo_Internalname = "";
         edtavDvodatcadastramento_Internalname = "";
         edtavDvodatefetivorecebimento_Internalname = "";
         edtavCaenom_Internalname = "";
         edtavLocnom_Internalname = "";
         cmbavDvoindsituacao_Internalname = "";
         cmbavDittipfasciculo_Internalname = "";
         edtavDvonrovolume_Internalname = "";
         edtavArtigos_Internalname = "";
         edtavCirculacao_Internalname = "";
         AV21UsrTipFasciculo = "";
         GXCCtl = "";
         Gx_date = DateTime.MinValue;
         AV59ScrTipFuncao = "";
         AV22UsrAnoEdicao = "";
         AV23UsrNroVolume = "";
         AV24UsrNroEdicao = "";
         AV25UsrDscPeriodo = "";
         AV26UsrDatPublicacao = DateTime.MinValue;
         AV27UsrDatRecebimento = DateTime.MinValue;
         AV10UsuCodCorr = "";
         AV31SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
         AV65SdtRolLocalizacoes = new GxObjectCollection( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo", "SdtSdtUnidadeDepositariaLocalizacao", "GeneXus.Programs");
         AV66SdtItemLocalizacoes = new SdtSdtUnidadeDepositariaLocalizacao(context);
         AV34TidIndNroTombo = "";
         AV42HstTipEntidade = "";
         AV38IpStation = "";
         AV39HstCodEstacao = "";
         // Nine slots are created; the loop counts GX_I from 1 to 9 and writes index GX_I-1, so
         // GX_I=1 fills slot 0 and GX_I=9 fills slot 8, after which GX_I=10 ends the loop.
         AV40VetDesAtualizacao = new string [9] ;
         GX_I = 1;
         while ( GX_I <= 9 )
         {
            AV40VetDesAtualizacao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV60CodPeriodicidade = "";
         scmdbuf = "";
         // Each buffer holds one element; getResults overwrites element 0 on every fetch, so only
         // the current row's values are available at any time.
         H00242_A223DitNroEdic = new string[] {""} ;
         H00242_A225DitNroVolu = new string[] {""} ;
         H00242_A220DitAnoEdic = new string[] {""} ;
         H00242_A317DvoNroVolu = new int[1] ;
         H00242_A258DocNro = new int[1] ;
         H00242_A224DitNroTomo = new string[] {""} ;
         H00242_A226DitTipFasc = new string[] {""} ;
         H00242_A227DitValExte = new string[] {""} ;
         H00242_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         AV49DitNroTomo = "";
         // The order of these declarations follows the SELECT list of cursor H00243, but the order
         // that binds them is the one in the provider's object array below.
         H00243_A509LocCod = new short[1] ;
         H00243_A79CaeCod = new short[1] ;
         H00243_A258DocNro = new int[1] ;
         H00243_A317DvoNroVolu = new int[1] ;
         H00243_A281DoeNroSequ = new short[1] ;
         H00243_A922UndCod = new short[1] ;
         H00243_A315DvoNroTomb = new int[1] ;
         H00243_A307DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         H00243_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         H00243_A84CaeNom = new string[] {""} ;
         H00243_A512LocNom = new string[] {""} ;
         H00243_A313DvoIndSitu = new short[1] ;
         H00243_A316DvoNroTomo = new short[1] ;
         AV41TemErro = "";
         Gx_msg = "";
         AV44IndFasciculoExistente = "";
         AV17IndExiste = "";
         ClassString = "";
         StyleString = "";
         lblTomboslivres_Jsonclick = "";
         lblQtditens_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         TempTags = "";
         GXt_char17 = "";
         GXt_char16 = "";
         bttButton1_Jsonclick = "";
         bttBtn_enter1_Jsonclick = "";
         bttBtn_help1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Subfile1Row = new GXWebRow();
         ROClassString = "";
         GXt_char18 = "";
         // The outer array index is the cursor number: set 0 receives the H00242 rows and set 1
         // the H00243 rows. Inside a set, item i becomes buf[i] in getResults, so reordering
         // either side shifts values into the wrong variables or raises cast errors.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pelvavia__default(),
            new Object[][] {
                new Object[] {
               H00242_A223DitNroEdic, H00242_A225DitNroVolu, H00242_A220DitAnoEdic, H00242_A317DvoNroVolu, H00242_A258DocNro, H00242_A224DitNroTomo, H00242_A226DitTipFasc, H00242_A227DitValExte, H00242_A222DitDatPubl
               }
               , new Object[] {
               H00243_A509LocCod, H00243_A79CaeCod, H00243_A258DocNro, H00243_A317DvoNroVolu, H00243_A281DoeNroSequ, H00243_A922UndCod, H00243_A315DvoNroTomb, H00243_A307DvoDatCada, H00243_A308DvoDatEfet, H00243_A84CaeNom,
               H00243_A512LocNom, H00243_A313DvoIndSitu, H00243_A316DvoNroTomo
               }
            }
         );
         Gx_date = DateTimeUtil.Today( );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
         // After the defaults are reset, the unit code and all grid columns are set to
         // display-only.
         edtavUsrcodunidadedepositaria_Enabled = 0;
         edtavDitdatpublicacao_Enabled = 0;
         edtavDitanoedicao_Enabled = 0;
         edtavDitnrovolume_Enabled = 0;
         edtavDitnroedicao_Enabled = 0;
         edtavDitvalextensaoperiodo_Enabled = 0;
         edtavDvonrotomo_Enabled = 0;
         edtavDvonrotombo_Enabled = 0;
         edtavDvodatcadastramento_Enabled = 0;
         edtavDvodatefetivorecebimento_Enabled = 0;
         edtavCaenom_Enabled = 0;
         edtavLocnom_Enabled = 0;
         cmbavDvoindsituacao.Enabled = 0;
         cmbavDittipfasciculo.Enabled = 0;
         edtavDvonrovolume_Enabled = 0;
         edtavArtigos_Enabled = 0;
         // The popup page receives the unit field as input (isOut:false) and writes its result
         // back into the location field (isOut:true), so the chosen location depends on the unit
         // shown.
         imgprompt_Usrcodlocalizacao_Link = "javascript:gx.popup.openPrompt('hzlocal.aspx',[{Ctrl:gx.dom.el('vUSRCODUNIDADEDEPOSITARIA'), id:'vUSRCODUNIDADEDEPOSITARIA',isOut:false,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('vUSRCODLOCALIZACAO'), id:'vUSRCODLOCALIZACAO',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);";
         // This prompt has only an output field, so the category picker opens with no value passed
         // in.
         imgprompt_Usrcodcategoriaemprestimo_Link = "javascript:gx.popup.openPrompt('hzcatemp.aspx',[{Ctrl:gx.dom.el('vUSRCODCATEGORIAEMPRESTIMO'), id:'vUSRCODCATEGORIAEMPRESTIMO',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);";
      }

   }

   /// <summary>
   /// Describes the page's two queries and the copying between query columns and buffers; cursor 0
   /// is H00242 and cursor 1 is H00243 in each method.
   /// </summary>
   public class pelvavia__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and then shared by every page instance.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// The index of each cursor in the returned array is the cursor number that getResults and
      /// setParameters switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // The definitions are built lazily, on the first call only, and later calls reuse them.
       if ( def == null )
       {
          Object[] prmH00242;
          // Each descriptor gives a parameter name, an Oracle type and two size numbers; their
          // order is the position used by setParameters case 0.
          prmH00242 = new Object[] {
          new Object[] {"AV18DocNro",OracleDbType.Int32,6,0} ,
          new Object[] {"AV59ScrTipFuncao",OracleDbType.Char,7,0} ,
          new Object[] {"AV22UsrAnoEdicao",OracleDbType.Char,5,0} ,
          new Object[] {"AV23UsrNroVolume",OracleDbType.Char,5,0} ,
          new Object[] {"AV24UsrNroEdicao",OracleDbType.Char,12,0} ,
          new Object[] {"AV25UsrDscPeriodo",OracleDbType.Char,20,0}
          };
          Object[] prmH00243;
          // AV33UndCod and AV8DoeNroSequencia are declared Int16, so setParameters has to unbox
          // them as short.
          prmH00243 = new Object[] {
          new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
          new Object[] {"AV33UndCod",OracleDbType.Int16,3,0} ,
          new Object[] {"AV8DoeNroSequencia",OracleDbType.Int16,4,0} ,
          new Object[] {"DvoNroVolu",OracleDbType.Int32,6,0} ,
          new Object[] {"AV59ScrTipFuncao",OracleDbType.Char,7,0} ,
          new Object[] {"AV29UsrNroTombo",OracleDbType.Int32,9,0}
          };
          // In SQL, AND binds tighter than OR, so each filter group reads as mode = 'Inserir', or
          // mode = 'Filtrar' with a matching column, or a blank value. Blank values pass because
          // Oracle treats the empty result of rtrim as NULL. With 'Filtrar' and year '2001', only
          // rows whose DitAnoEdic is '2001' are returned. An all-blank year passes in any mode.
          // Rows come ordered by DocNro and then by newest publication date. In the second query,
          // a tombo value of 0 switches off its filter in the same way.
          def= new CursorDef[] {
              new CursorDef("H00242", "SELECT DitNroEdic, DitNroVolu, DitAnoEdic, DvoNroVolu, DocNro, DitNroTomo, DitTipFasc, DitValExte, DitDatPubl FROM T0060 WHERE (DocNro = :AV18DocNro) AND (( :AV59ScrTipFuncao = 'Inserir') or ( :AV59ScrTipFuncao = 'Filtrar' and ( DitAnoEdic = :AV22UsrAnoEdicao) or (rtrim(:AV22UsrAnoEdicao) IS NULL))) AND (( :AV59ScrTipFuncao = 'Inserir') or ( :AV59ScrTipFuncao = 'Filtrar' and ( DitNroVolu = :AV23UsrNroVolume) or (rtrim(:AV23UsrNroVolume) IS NULL))) AND (( :AV59ScrTipFuncao = 'Inserir') or ( :AV59ScrTipFuncao = 'Filtrar' and ( DitNroEdic = :AV24UsrNroEdicao) or (rtrim(:AV24UsrNroEdicao) IS NULL))) AND (( :AV59ScrTipFuncao = 'Inserir') or ( :AV59ScrTipFuncao = 'Filtrar' and ( DitValExte = :AV25UsrDscPeriodo) or (rtrim(:AV25UsrDscPeriodo) IS NULL))) ORDER BY DocNro, DitDatPubl DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00242,10, 0 ,true,false )
             ,new CursorDef("H00243", "SELECT T1.LocCod, T1.CaeCod, T1.DocNro, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DvoNroTomb, T1.DvoDatCada, T1.DvoDatEfet, T2.CaeNom, T3.LocNom, T1.DvoIndSitu, T1.DvoNroTomo FROM ((T0050 T1 INNER JOIN abt021 T2 ON T2.CaeCod = T1.CaeCod) INNER JOIN T0052 T3 ON T3.UndCod = T1.UndCod AND T3.LocCod = T1.LocCod) WHERE (T1.DocNro = :DocNro and T1.UndCod = :AV33UndCod and T1.DoeNroSequ = :AV8DoeNroSequencia and T1.DvoNroVolu = :DvoNroVolu) AND (( :AV59ScrTipFuncao = 'Inserir') or ( :AV59ScrTipFuncao = 'Filtrar' and ( T1.DvoNroTomb = :AV29UsrNroTombo) or (:AV29UsrNroTombo = 0))) ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00243,10, 0 ,false,false )
          };
       }
    }

    /// <summary>
    /// Column numbers on rslt start at 1 and buffer indexes start at 0, so column n goes to
    /// buf[n-1]; the length given to getString matches the column's width, for example 12 for
    /// DitNroEdic.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The order follows the SELECT list of H00242: edition, volume, year, volume number,
             // document, tome, issue type, period text, then publication date.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((string[]) buf[1])[0] = rslt.getString(2, 5);
                ((string[]) buf[2])[0] = rslt.getString(3, 5);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 3);
                ((string[]) buf[6])[0] = rslt.getString(7, 1);
                ((string[]) buf[7])[0] = rslt.getString(8, 20);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                // Any cursor number other than 0 or 1 falls through the switch and leaves the
                // buffers unchanged.
                return;
             // Columns 10 and 11 come from the joined tables, giving the category name (30
             // characters) and the location name (45 characters).
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                ((string[]) buf[9])[0] = rslt.getString(10, 30);
                ((string[]) buf[10])[0] = rslt.getString(11, 45);
                ((short[]) buf[11])[0] = rslt.getShort(12);
                ((short[]) buf[12])[0] = rslt.getShort(13);
                return;
       }
    }

    /// <summary>
    /// parms[i] is bound to position i+1; each cast has to match the boxed type exactly, because
    /// unboxing an int as short, or the reverse, throws InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The order follows prmH00242: document number, then mode, then the four filter
             // texts.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                return;
             // Positions 2 and 3 are unboxed as short to match their Int16 declarations; position
             // 6 is the tombo, where 0 means no filter.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                return;
       }
    }

 }

}
