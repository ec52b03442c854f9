/*
 * Prepares the server-side state of a web panel captioned "Gerar pedidos de compra" and defines
 * the two database queries it reads. initialize resets every field and allocates one-element
 * result buffers, then hands those buffers to a DataStoreProvider built on talvinor105__default.
 * In that helper, getCursors, getResults and setParameters are tied by cursor number: 0 is H00B02
 * and 1 is H00B03. getResults copies each fetched row into the buffers by position.
 * sendsecurityrow_852 writes a per-row hash over the read-only grid values, and
 * initialize_properties calls init_default_properties before setting captions, enabled flags and
 * theme.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class talvinor105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts every field into a known empty state: strings become "", dates become
      /// DateTime.MinValue, and web objects and buffers are created fresh. The H00B02_ and H00B03_
      /// arrays must exist before the DataStoreProvider is constructed, because the provider
      /// receives these same array references and getResults later writes into them.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         Gx_msg = "";
         AV30UsuTipAcesso = "";
         AV39ForRazSoci = "";
         A222SlcIndSitu = "";
         A904SlcDscTitu = "";
         A880SctIndSele = "";
         // DateTime.MinValue serves as the empty value for dates here and in the other date fields
         // below.
         A879SctDatCota = DateTime.MinValue;
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         sImgUrl = "";
         lblTextblock12_Jsonclick = "";
         AV7transp = "";
         AV41IndConfirmaGeracao = "";
         AV10DesObservacoes = "";
         Grid2Container = new GXWebGrid( context);
         sStyleString = "";
         subGrid2_Linesclass = "";
         Grid2Column = new GXWebColumn();
         AV18GrdIndSelecao = "";
         AV19GrdNomFornecedor = "";
         AV20GrdDscCondicaoPagamento = "";
         AV22GrdDscTitulo = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         Gx_date = DateTime.MinValue;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV15SlcDatSolicitacaoInicial = DateTime.MinValue;
         AV16SlcDatSolicitacaoFinal = DateTime.MinValue;
         AV8TemErro = "";
         AV31IndExiste = "";
         // These three arrays are allocated with 9999 elements each, so their valid indexes run
         // from 0 to 9998.
         AV32Vt1CodFornecedor = new int[9999] ;
         AV33Vt1CodCondicaoPagamento = new short[9999] ;
         AV34Vt1NroSC = new int[9999] ;
         AV12UsuCodCorr = "";
         AV42IndSelecionouPedido = "";
         scmdbuf = "";
         // Each H00B02 buffer holds one element, and every fetched row overwrites element 0, so
         // only the current row is ever available. H00B02_n904SlcDscTitu is the null flag for the
         // title column.
         H00B02_A5DocNro = new int[1] ;
         H00B02_A221SlcNroDocu = new int[1] ;
         H00B02_A147SlcNro = new int[1] ;
         H00B02_A912SlcQuantid = new int[1] ;
         H00B02_A222SlcIndSitu = new string[] {""} ;
         H00B02_A899SlcCodUnid = new short[1] ;
         H00B02_A904SlcDscTitu = new string[] {""} ;
         H00B02_n904SlcDscTitu = new bool[] {false} ;
         // H00B03 buffers are listed in the same order that getResults case 1 fills them. The two
         // n-prefixed bool arrays carry the null flags for CdpCod and SctCodForn.
         H00B03_A148SctNro = new short[1] ;
         H00B03_A147SlcNro = new int[1] ;
         H00B03_A880SctIndSele = new string[] {""} ;
         H00B03_A149CdpCod = new short[1] ;
         H00B03_n149CdpCod = new bool[] {false} ;
         H00B03_A878SctCodForn = new int[1] ;
         H00B03_n878SctCodForn = new bool[] {false} ;
         H00B03_A879SctDatCota = new DateTime[] {DateTime.MinValue} ;
         H00B03_A882SctPctDesc = new decimal[1] ;
         H00B03_A885SctValDesc = new decimal[1] ;
         H00B03_A883SctPreBrut = new decimal[1] ;
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The outer array position is the cursor number, so entry 0 feeds H00B02 and entry 1
         // feeds H00B03. The inner order must match the buf indexes used in getResults. Reordering
         // either list would write values into the wrong arrays or make the casts there fail.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.talvinor105__default(),
            new Object[][] {
                new Object[] {
               H00B02_A5DocNro, H00B02_A221SlcNroDocu, H00B02_A147SlcNro, H00B02_A912SlcQuantid, H00B02_A222SlcIndSitu, H00B02_A899SlcCodUnid, H00B02_A904SlcDscTitu, H00B02_n904SlcDscTitu
               }
               , new Object[] {
               H00B03_A148SctNro, H00B03_A147SlcNro, H00B03_A880SctIndSele, H00B03_A149CdpCod, H00B03_n149CdpCod, H00B03_A878SctCodForn, H00B03_n878SctCodForn, H00B03_A879SctDatCota, H00B03_A882SctPctDesc, H00B03_A885SctValDesc,
               H00B03_A883SctPreBrut
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Clears the error code and disables the grid cell editors. initialize_properties sets
         // these same fields to 1, so whichever of the two methods runs later decides the value in
         // effect.
         context.Gx_err = 0;
         edtavGrdnrosequencia_Enabled = 0;
         edtavGrdnomfornecedor_Enabled = 0;
         edtavGrddsccondicaopagamento_Enabled = 0;
         edtavGrdnrosc_Enabled = 0;
         edtavGrdcodunidadedepositaria_Enabled = 0;
         edtavGrddsctitulo_Enabled = 0;
         edtavGrdqtdexemplares_Enabled = 0;
         edtavGrdprdunitario_Enabled = 0;
         edtavGrdpreitem_Enabled = 0;
         edtavGrdvalacumulado_Enabled = 0;
         edtavGrdcodfornecedor_Enabled = 0;
         edtavGrdcodcondicaopagamento_Enabled = 0;
         // Each prompt link opens a popup page through client script and writes the chosen value
         // back into the named control as output (IOType out). The id inside the script must equal
         // the control's internal name set in init_default_properties.
         imgprompt_Undcod_Link = "javascript:gx.popup.openPrompt('"+"hzundep.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vUNDCOD"+"'), id:'"+"vUNDCOD"+"'"+",IOType:'out'}"+"],"+"null"+",'', false"+",false);";
         imgprompt_Forcod_Link = "javascript:gx.popup.openPrompt('"+"hzforne.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vFORCOD"+"'), id:'"+"vFORCOD"+"'"+",IOType:'out'}"+"],"+"null"+",'', false"+",false);";
         imgprompt_Cdpcod_Link = "javascript:gx.popup.openPrompt('"+"talvinor094.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vCDPCOD"+"'), id:'"+"vCDPCOD"+"'"+",IOType:'out'}"+"],"+"null"+",'', false"+",false);";
         Grid2Row = new GXWebRow();
         GXCCtl = "";
         ROClassString = "";
      }

      /// <summary>
      /// Builds the tamper check for one grid row. It gathers the displayed values of the read-only
      /// columns, formats them with the same pictures used for display, salts them with the row
      /// index and program name, then hashes them with a key obtained by decrypting the
      /// GX_SESSION_ID cookie with the server key. The result is written to hidden field hsh_85_
      /// followed by the row index. sGXsfl_85_idx must already hold the current row when this is
      /// called.
      /// </summary>
      protected void sendsecurityrow_852( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // A fresh GXProperties on each call keeps values from a previous row out of this row's
         // hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_85_"+sGXsfl_85_idx+"TalviNor105");
         forbiddenHiddens.Add("GrdNomFornecedor", StringUtil.RTrim( context.localUtil.Format( AV19GrdNomFornecedor, "")));
         forbiddenHiddens.Add("GrdDscCondicaoPagamento", StringUtil.RTrim( context.localUtil.Format( AV20GrdDscCondicaoPagamento, "")));
         forbiddenHiddens.Add("GrdDscTitulo", StringUtil.RTrim( context.localUtil.Format( AV22GrdDscTitulo, "")));
         // Numbers are formatted with fixed pictures, so the hashed text changes if the picture
         // changes. Any check that recomputes this hash must use identical pictures.
         forbiddenHiddens.Add("GrdValAcumulado", context.localUtil.Format( AV28GrdValAcumulado, "ZZ,ZZZ,ZZ9.99"));
         forbiddenHiddens.Add("GrdCodFornecedor", context.localUtil.Format( (decimal)(AV23GrdCodFornecedor), "ZZZZZ9"));
         forbiddenHiddens.Add("GrdCodCondicaoPagamento", context.localUtil.Format( (decimal)(AV24GrdCodCondicaoPagamento), "ZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh_85_"+sGXsfl_85_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the JSON form of the exact values that went into the hash.
         GXUtil.WriteLogInfo("talvinor105:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Returns false, which reports that this panel does not support SPA handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Each event's metadata is split over two calls that together form one object. The first
      /// call opens it with the handler name and iparms, and the second appends oparms and closes
      /// the brace. Both events read and write AV41IndConfirmaGeracao through the
      /// vINDCONFIRMAGERACAO control, and the second one is registered under the key "NULL".
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_GRDNROSC","{handler:'Validv_Grdnrosc',iparms:[{av:'AV41IndConfirmaGeracao',fld:'vINDCONFIRMAGERACAO',pic:''}]");
         setEventMetadata("VALIDV_GRDNROSC",",oparms:[{av:'AV41IndConfirmaGeracao',fld:'vINDCONFIRMAGERACAO',pic:''}]}");
         setEventMetadata("NULL","{handler:'Validv_Grdcodcondicaopagamento',iparms:[{av:'AV41IndConfirmaGeracao',fld:'vINDCONFIRMAGERACAO',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'AV41IndConfirmaGeracao',fld:'vINDCONFIRMAGERACAO',pic:''}]}");
      }

      /// <summary>
      /// Flushes pending output and closes cursors. Connections are closed only when this object is
      /// the main program.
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

      /// <summary>
      /// Has no body, so the call from cleanup closes nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Loads the theme and the internal control names first, then the visual defaults. The
      /// checkbox caption set here is assigned again in init_web_controls, so the text shown
      /// depends on which of the two assignments runs last.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         chkavIndconfirmageracao.Caption = "Ind Confirma Geracao";
         edtavGrdcodcondicaopagamento_Jsonclick = "";
         edtavGrdcodcondicaopagamento_Visible = -1;
         edtavGrdcodfornecedor_Jsonclick = "";
         edtavGrdcodfornecedor_Visible = -1;
         edtavGrdvalacumulado_Jsonclick = "";
         edtavGrdvalacumulado_Visible = -1;
         edtavGrdpreitem_Jsonclick = "";
         edtavGrdpreitem_Visible = -1;
         edtavGrdprdunitario_Jsonclick = "";
         edtavGrdprdunitario_Visible = -1;
         edtavGrdqtdexemplares_Jsonclick = "";
         edtavGrdqtdexemplares_Visible = -1;
         edtavGrddsctitulo_Jsonclick = "";
         edtavGrddsctitulo_Visible = -1;
         edtavGrdcodunidadedepositaria_Jsonclick = "";
         edtavGrdcodunidadedepositaria_Visible = -1;
         edtavGrdnrosc_Jsonclick = "";
         edtavGrdnrosc_Visible = -1;
         edtavGrddsccondicaopagamento_Jsonclick = "";
         edtavGrddsccondicaopagamento_Visible = -1;
         edtavGrdnomfornecedor_Jsonclick = "";
         edtavGrdnomfornecedor_Visible = -1;
         edtavGrdnrosequencia_Jsonclick = "";
         edtavGrdnrosequencia_Visible = -1;
         chkavGrdindselecao.Visible = -1;
         edtavSlcdatsolicitacaofinal_Jsonclick = "";
         edtavSlcdatsolicitacaofinal_Enabled = 1;
         edtavSlcdatsolicitacaoinicial_Jsonclick = "";
         edtavSlcdatsolicitacaoinicial_Enabled = 1;
         subGrid2_Allowcollapsing = (short)(0);
         subGrid2_Allowselection = (short)(0);
         edtavGrdnrosequencia_Forecolor = (int)(0x000000);
         subGrid2_Header = "";
         edtavGrdcodcondicaopagamento_Enabled = 1;
         edtavGrdcodfornecedor_Enabled = 1;
         edtavGrdvalacumulado_Enabled = 1;
         edtavGrdpreitem_Enabled = 1;
         edtavGrdprdunitario_Enabled = 1;
         edtavGrdqtdexemplares_Enabled = 1;
         edtavGrddsctitulo_Enabled = 1;
         edtavGrdcodunidadedepositaria_Enabled = 1;
         edtavGrdnrosc_Enabled = 1;
         edtavGrddsccondicaopagamento_Enabled = 1;
         edtavGrdnomfornecedor_Enabled = 1;
         edtavGrdnrosequencia_Enabled = 1;
         chkavGrdindselecao.Enabled = 1;
         subGrid2_Class = "MultiAcervo_GridListagem";
         subGrid2_Backcolorstyle = (short)(0);
         edtavDesobservacoes_Jsonclick = "";
         edtavDesobservacoes_Enabled = 1;
         chkavIndconfirmageracao.Enabled = 1;
         edtavTransp_Jsonclick = "";
         edtavTransp_Enabled = 1;
         // These assignments clear the prompt links built in initialize; the last assignment to
         // run decides whether the links are empty.
         imgprompt_Cdpcod_Link = "";
         edtavCdpcod_Jsonclick = "";
         edtavCdpcod_Enabled = 1;
         imgprompt_Forcod_Link = "";
         edtavForcod_Jsonclick = "";
         edtavForcod_Enabled = 1;
         imgprompt_Undcod_Link = "";
         edtavUndcod_Jsonclick = "";
         edtavUndcod_Enabled = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Gerar pedidos de compra";
         context.GX_msglist.DisplayMode = (short)(1);
      }

      /// <summary>
      /// Configures the confirmation checkbox and the per-row selection checkbox. It also
      /// normalizes their variables to exactly "S" or "N": after trailing spaces are trimmed, only
      /// "S" stays "S", so "S  " becomes "S" while "" or "X" becomes "N". AssignAttri pushes the
      /// normalized confirmation value to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavIndconfirmageracao.Name = "vINDCONFIRMAGERACAO";
         chkavIndconfirmageracao.WebTags = "";
         chkavIndconfirmageracao.Caption = "Confirma geração dos pedidos";
         AssignProp("", false, chkavIndconfirmageracao_Internalname, "TitleCaption", chkavIndconfirmageracao.Caption, true);
         chkavIndconfirmageracao.CheckedValue = "N";
         AV41IndConfirmaGeracao = StringUtil.StrCmp(StringUtil.RTrim( AV41IndConfirmaGeracao), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV41IndConfirmaGeracao", AV41IndConfirmaGeracao);
         // The row checkbox name gets the current row index appended, so each grid row posts its
         // own field. For that reason, sGXsfl_85_idx must be set before this runs.
         GXCCtl = "vGRDINDSELECAO_" + sGXsfl_85_idx;
         chkavGrdindselecao.Name = GXCCtl;
         chkavGrdindselecao.WebTags = "";
         chkavGrdindselecao.Caption = "";
         chkavGrdindselecao.CheckedValue = "N";
         AV18GrdIndSelecao = StringUtil.StrCmp(StringUtil.RTrim( AV18GrdIndSelecao), "S")==0 ? "S" : "N";
      }

      /// <summary>
      /// Maps every control to the client-side ID used in the rendered page and in posted data.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         // The ID "vUNDCOD" also appears inside the prompt script built in initialize, so changing
         // one means changing the other; the same applies to vFORCOD and vCDPCOD.
         edtavUndcod_Internalname = "vUNDCOD";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavSlcdatsolicitacaoinicial_Internalname = "vSLCDATSOLICITACAOINICIAL";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavSlcdatsolicitacaofinal_Internalname = "vSLCDATSOLICITACAOFINAL";
         tblTable2_Internalname = "TABLE2";
         edtavForcod_Internalname = "vFORCOD";
         edtavCdpcod_Internalname = "vCDPCOD";
         divTable4_Internalname = "TABLE4";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavTransp_Internalname = "vTRANSP";
         chkavIndconfirmageracao_Internalname = "vINDCONFIRMAGERACAO";
         edtavDesobservacoes_Internalname = "vDESOBSERVACOES";
         divTable5_Internalname = "TABLE5";
         chkavGrdindselecao_Internalname = "vGRDINDSELECAO";
         edtavGrdnrosequencia_Internalname = "vGRDNROSEQUENCIA";
         edtavGrdnomfornecedor_Internalname = "vGRDNOMFORNECEDOR";
         edtavGrddsccondicaopagamento_Internalname = "vGRDDSCCONDICAOPAGAMENTO";
         edtavGrdnrosc_Internalname = "vGRDNROSC";
         edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA";
         edtavGrddsctitulo_Internalname = "vGRDDSCTITULO";
         edtavGrdqtdexemplares_Internalname = "vGRDQTDEXEMPLARES";
         edtavGrdprdunitario_Internalname = "vGRDPRDUNITARIO";
         edtavGrdpreitem_Internalname = "vGRDPREITEM";
         edtavGrdvalacumulado_Internalname = "vGRDVALACUMULADO";
         edtavGrdcodfornecedor_Internalname = "vGRDCODFORNECEDOR";
         edtavGrdcodcondicaopagamento_Internalname = "vGRDCODCONDICAOPAGAMENTO";
         divTable1_Internalname = "TABLE1";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_Undcod_Internalname = "PROMPT_UNDCOD";
         imgprompt_Forcod_Internalname = "PROMPT_FORCOD";
         imgprompt_Cdpcod_Internalname = "PROMPT_CDPCOD";
         subGrid2_Internalname = "GRID2";
      }
   }

   /// <summary>
   /// Defines the SQL text and parameter layouts for the panel's two queries. It also moves values
   /// between the database and the buffers by cursor number.
   /// </summary>
   public class talvinor105__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in this array is its cursor number. That number selects the
      /// case in getResults and setParameters, and the buffer set passed from initialize.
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
    /// The field is static, so all instances share one set of definitions, built on first use.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // The array is built only while it is still null; every later call reuses the same static
       // definitions.
       if ( def == null )
       {
          // Each parameter entry lists the name, GXType, length and decimal places; here a 6-digit
          // integer with no decimals.
          Object[] prmH00B02;
          prmH00B02 = new Object[] {
          new Object[] {"AV21GrdNroSC",GXType.Int32,6,0}
          };
          Object[] prmH00B03;
          prmH00B03 = new Object[] {
          new Object[] {"SlcNro",GXType.Int32,6,0} ,
          new Object[] {"AV23GrdCodFornecedor",GXType.Int32,6,0} ,
          new Object[] {"AV24GrdCodCondicaoPagamento",GXType.Int16,3,0}
          };
          // H00B02 reads rows of aqt001 for one SlcNro. The LEFT JOIN to T0008 still returns a row
          // when no document matches, and COALESCE turns a missing title into ''. H00B03 reads
          // Aqt004 rows that match the SlcNro, supplier and payment condition and that have
          // SctIndSele equal to 'S'.
          def = new CursorDef[] {
              new CursorDef("H00B02", "SELECT T2.DocNro, T1.SlcNroDocu, T1.SlcNro, T1.SlcQuantid, T1.SlcIndSitu, T1.SlcCodUnid, COALESCE( T2.DocDesL1Ti, '') AS SlcDscTitu FROM (aqt001 T1 LEFT JOIN T0008 T2 ON T2.DocNro = T1.SlcNroDocu) WHERE T1.SlcNro = :AV21GrdNroSC ORDER BY T1.SlcNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B02,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H00B03", "SELECT SctNro, SlcNro, SctIndSele, CdpCod, SctCodForn, SctDatCota, SctPctDesc, SctValDesc, SctPreBrut FROM Aqt004 WHERE (SlcNro = :SlcNro) AND (SctCodForn = :AV23GrdCodFornecedor) AND (CdpCod = :AV24GrdCodCondicaoPagamento) AND (SctIndSele = 'S') ORDER BY SlcNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B03,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer. Column numbers start at 1, and buffer
    /// indexes drift from them wherever a null flag is inserted. In cursor 1, for example, CdpCod
    /// from column 4 goes to buf[3] with its flag in buf[4], and SctCodForn from column 5 then
    /// lands in buf[5].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((String[]) buf[4])[0] = rslt.getString(5, 1) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                ((String[]) buf[6])[0] = rslt.getString(7, 250) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((String[]) buf[2])[0] = rslt.getString(3, 1) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((int[]) buf[5])[0] = rslt.getInt(5) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6) ;
                ((decimal[]) buf[8])[0] = rslt.getDecimal(7) ;
                ((decimal[]) buf[9])[0] = rslt.getDecimal(8) ;
                ((decimal[]) buf[10])[0] = rslt.getDecimal(9) ;
                return;
       }
    }

    /// <summary>
    /// Binds values by 1-based position in the order of the placeholders in the SQL text and of the
    /// prmH00B0x entries. The casts unbox, so parms[2] for cursor 1 must be a boxed short: a boxed
    /// int there throws InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
