/*
 * Sets up the page class for its web form: it assigns control ids, default visibility, enablement
 * and styling, allocates every working variable and the row buffers of four database cursors, and
 * releases resources at cleanup. initialize creates the fields and wires the DataStoreProvider,
 * while initialize_properties fixes ids through init_default_properties before setting display
 * defaults. For each row of grid 42, init_web_controls names and fills the loan-type combo, and
 * sendsecurityrow_422 writes a keyed hash of that row's values into a hidden field. Both per-row
 * methods read sGXsfl_42_idx, so it must hold the current row's index before either is called.
 */
using System;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Core;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class valsarix62 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the tamper check for one grid row. A salt and nine display-formatted column values
      /// go into forbiddenHiddens, the property set's string form is hashed with GXKey, and the
      /// digest is emitted as a hidden field. With row index 0003 the field is hsh_42_0003 and the
      /// salt is hsh_42_0003ValsaRix62, so each digest is tied to its own row. The masks fix the
      /// exact text that enters the hash, so changing a mask changes every digest.
      /// </summary>
      protected void sendsecurityrow_422( )
      {
         // The hash key is taken from the GX_SESSION_ID cookie decrypted with the server key, so
         // the digests depend on that cookie's value.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // A fresh property set for each row keeps values from the previous row out of this
         // digest.
         forbiddenHiddens = new GXProperties();
         // The salt is added first, binding the digest to this row index and page name. Only the
         // nine entries below are covered, so the item number, reader code, unit, expected return
         // date, sequence, status message and remove image are not part of the hash.
         forbiddenHiddens.Add("hshsalt", "hsh_42_"+sGXsfl_42_idx+"ValsaRix62");
         forbiddenHiddens.Add("GrdDscTituloMensagem", StringUtil.RTrim( context.localUtil.Format( AV32GrdDscTituloMensagem, "")));
         forbiddenHiddens.Add("GrdNomLeitor", StringUtil.RTrim( context.localUtil.Format( AV35GrdNomLeitor, "")));
         forbiddenHiddens.Add("GrdDatRetirada", context.localUtil.Format( AV30GrdDatRetirada, "99/99/99 99:99"));
         forbiddenHiddens.Add("GrdTipEmprestimo", StringUtil.RTrim( context.localUtil.Format( AV43GrdTipEmprestimo, "@!")));
         forbiddenHiddens.Add("GrdQtdAtraso", context.localUtil.Format( (decimal)(AV41GrdQtdAtraso), "ZZZ9"));
         forbiddenHiddens.Add("GrdTipPrazo", StringUtil.RTrim( context.localUtil.Format( AV44GrdTipPrazo, "")));
         forbiddenHiddens.Add("GrdValMulta", context.localUtil.Format( AV45GrdValMulta, "ZZZZ,ZZ9.99"));
         forbiddenHiddens.Add("GrdQtdDiasSuspensao", context.localUtil.Format( (decimal)(AV42GrdQtdDiasSuspensao), "ZZZ9"));
         forbiddenHiddens.Add("GrdValUnitario", context.localUtil.Format( AV46GrdValUnitario, "ZZZ,ZZ9.99"));
         // Because the hash is computed over the ToString text, both the order of the Add calls
         // and each value's formatting are part of the digest; the result is written under the
         // row-specific name.
         GxWebStd.gx_hidden_field( context, "hsh_42_"+sGXsfl_42_idx, GetEncryptedHash( ((object)(forbiddenHiddens)).ToString(), GXKey));
         // Logs the same salt and values as JSON, which is the input that was hashed for this row.
         GXUtil.WriteLogInfo("valsarix62:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void init_web_controls( )
      {
         // The combo's name gets the row index appended, so each grid row posts its own loan-type
         // value.
         GXCCtl = "vGRDTIPEMPRESTIMO_" + sGXsfl_42_idx ;
         cmbavGrdtipemprestimo.Name = GXCCtl;
         cmbavGrdtipemprestimo.WebTags = "";
         // N, E, R, B and D are the item values; the second argument is the text shown for each
         // one.
         cmbavGrdtipemprestimo.addItem("N", "Normal", 0);
         cmbavGrdtipemprestimo.addItem("E", "Especial", 0);
         cmbavGrdtipemprestimo.addItem("R", "Renovação", 0);
         cmbavGrdtipemprestimo.addItem("B", "Entre bibliotecas", 0);
         cmbavGrdtipemprestimo.addItem("D", "Delivery", 0);
         // After the five adds above this guard holds, so the current AV43GrdTipEmprestimo is
         // passed through getValidValue against this item list.
         if ( cmbavGrdtipemprestimo.ItemCount > 0 )
         {
            AV43GrdTipEmprestimo = cmbavGrdtipemprestimo.getValidValue(AV43GrdTipEmprestimo);
         }
      }

      /// <summary>
      /// Maps each control field to the id used in the page markup. Grid column ids here carry no
      /// row suffix; per-row names such as vGRDTIPEMPRESTIMO_ plus the index are built in
      /// init_web_controls.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton7_Internalname = "BUTTON7";
         bttButton8_Internalname = "BUTTON8";
         bttButton9_Internalname = "BUTTON9";
         bttButton10_Internalname = "BUTTON10";
         edtavScrnrotombo_Internalname = "vSCRNROTOMBO";
         edtavGrdimgremover_Internalname = "vGRDIMGREMOVER";
         edtavGrdnrotombo_Internalname = "vGRDNROTOMBO";
         edtavGrddsctitulomensagem_Internalname = "vGRDDSCTITULOMENSAGEM";
         edtavGrdcodusuario_Internalname = "vGRDCODUSUARIO";
         edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR";
         edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE";
         edtavGrddatretirada_Internalname = "vGRDDATRETIRADA";
         edtavGrddatdevolucaoprevista_Internalname = "vGRDDATDEVOLUCAOPREVISTA";
         cmbavGrdtipemprestimo_Internalname = "vGRDTIPEMPRESTIMO";
         edtavGrdqtdatraso_Internalname = "vGRDQTDATRASO";
         edtavGrdtipprazo_Internalname = "vGRDTIPPRAZO";
         edtavGrdvalmulta_Internalname = "vGRDVALMULTA";
         edtavGrdqtddiassuspensao_Internalname = "vGRDQTDDIASSUSPENSAO";
         edtavGrdvalunitario_Internalname = "vGRDVALUNITARIO";
         edtavGrdnrosequenciaept_Internalname = "vGRDNROSEQUENCIAEPT";
         edtavGrdmsgsituacao_Internalname = "vGRDMSGSITUACAO";
         divTable2_Internalname = "TABLE2";
         edtavScrvalsdtjson_Internalname = "vSCRVALSDTJSON";
         edtavRoltombosreservados_Internalname = "vROLTOMBOSRESERVADOS";
         edtavRolseqreservas_Internalname = "vROLSEQRESERVAS";
         edtavScrindexecutoudevolucao_Internalname = "vSCRINDEXECUTOUDEVOLUCAO";
         divTableinvisivel_Internalname = "TABLEINVISIVEL";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Calls init_default_properties first, so the ids exist before the other properties are set.
      /// Grid columns get Visible -1 and Enabled 1 here, while initialize ends by setting the same
      /// Enabled fields to 0, so whichever of the two runs last decides whether those columns are
      /// editable.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         edtavGrdmsgsituacao_Jsonclick = "";
         edtavGrdmsgsituacao_Visible = -1;
         edtavGrdnrosequenciaept_Jsonclick = "";
         edtavGrdnrosequenciaept_Visible = -1;
         edtavGrdvalunitario_Jsonclick = "";
         edtavGrdvalunitario_Visible = -1;
         edtavGrdqtddiassuspensao_Jsonclick = "";
         edtavGrdqtddiassuspensao_Visible = -1;
         edtavGrdvalmulta_Jsonclick = "";
         edtavGrdvalmulta_Visible = -1;
         edtavGrdtipprazo_Jsonclick = "";
         edtavGrdtipprazo_Visible = -1;
         edtavGrdqtdatraso_Jsonclick = "";
         edtavGrdqtdatraso_Visible = -1;
         cmbavGrdtipemprestimo_Jsonclick = "";
         cmbavGrdtipemprestimo.Visible = -1;
         edtavGrddatdevolucaoprevista_Jsonclick = "";
         edtavGrddatdevolucaoprevista_Visible = -1;
         edtavGrddatretirada_Jsonclick = "";
         edtavGrddatretirada_Visible = -1;
         edtavGrdnrounidade_Jsonclick = "";
         edtavGrdnrounidade_Visible = -1;
         edtavGrdnomleitor_Jsonclick = "";
         edtavGrdnomleitor_Visible = -1;
         edtavGrdcodusuario_Jsonclick = "";
         edtavGrdcodusuario_Visible = -1;
         edtavGrddsctitulomensagem_Jsonclick = "";
         edtavGrddsctitulomensagem_Visible = -1;
         edtavGrdnrotombo_Jsonclick = "";
         edtavGrdnrotombo_Visible = -1;
         edtavGrdimgremover_Jsonclick = "";
         edtavGrdimgremover_Visible = -1;
         edtavGrdimgremover_Enabled = 1;
         edtavScrindexecutoudevolucao_Jsonclick = "";
         edtavScrindexecutoudevolucao_Enabled = 1;
         edtavRolseqreservas_Enabled = 1;
         edtavRoltombosreservados_Enabled = 1;
         edtavScrvalsdtjson_Enabled = 1;
         divTableinvisivel_Visible = 1;
         // With both flags at 0, grid rows can be neither collapsed nor selected.
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         edtavGrdmsgsituacao_Forecolor = (int)(0);
         subGrid1_Header = "";
         edtavGrdmsgsituacao_Enabled = 1;
         edtavGrdnrosequenciaept_Enabled = 1;
         edtavGrdvalunitario_Enabled = 1;
         edtavGrdqtddiassuspensao_Enabled = 1;
         edtavGrdvalmulta_Enabled = 1;
         edtavGrdtipprazo_Enabled = 1;
         edtavGrdqtdatraso_Enabled = 1;
         cmbavGrdtipemprestimo.Enabled = 1;
         edtavGrddatdevolucaoprevista_Enabled = 1;
         edtavGrddatretirada_Enabled = 1;
         edtavGrdnrounidade_Enabled = 1;
         edtavGrdnomleitor_Enabled = 1;
         edtavGrdcodusuario_Enabled = 1;
         edtavGrddsctitulomensagem_Enabled = 1;
         edtavGrdnrotombo_Enabled = 1;
         subGrid1_Class = "MultiAcervo_GridListagem";
         subGrid1_Backcolorstyle = 0;
         edtavScrnrotombo_Jsonclick = "";
         edtavScrnrotombo_Enabled = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // Sets a white form background, 0xFFFFFF in RGB.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Devolução em lote";
         context.GX_msglist.DisplayMode = 1;
      }

      protected override		bool IsSpaSupported()
      {
         return false;
      }

      /// <summary>
      /// The two setEventMetadata calls append pieces of one descriptor for the
      /// Validv_Grdmsgsituacao handler, which has no input and no output parameters. The pieces
      /// form valid text only together and in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
            setEventMetadata("NULL","{handler:'Validv_Grdmsgsituacao',iparms:[]");
            setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes pending output before closing cursors. Database connections are closed only when
      /// IsMain is true, so connections are left open when this object is not the main program.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field a non-null starting value: strings become empty, dates become
      /// DateTime.MinValue and objects become new instances, so later reads need no null checks.
      /// The method then wires the cursor buffers and ends by making the grid columns read-only.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Starts as an empty collection of SdtSdtExemplaresDevolucao items.
         AV68SdtRolTombos = new GXBaseCollection<SdtSdtExemplaresDevolucao>( context, "SdtExemplaresDevolucao", "Multiacervo");
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV75UsuCodCorr = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton7_Jsonclick = "";
         bttButton8_Jsonclick = "";
         bttButton9_Jsonclick = "";
         bttButton10_Jsonclick = "";
         AV65ScrNroTombo = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         AV33GrdImgRemover = "";
         AV32GrdDscTituloMensagem = "";
         AV28GrdCodUsuario = "";
         AV35GrdNomLeitor = "";
         AV30GrdDatRetirada = (DateTime)(DateTime.MinValue);
         AV29GrdDatDevolucaoPrevista = (DateTime)(DateTime.MinValue);
         AV43GrdTipEmprestimo = "";
         AV44GrdTipPrazo = "";
         AV34GrdMsgSituacao = "";
         AV66ScrValSdtJSON = "";
         AV62RolTombosReservados = "";
         AV61RolSeqReservas = "";
         AV63ScrIndExecutouDevolucao = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV64ScrIndImprimeReservas = "";
         AV67SdtItemTombos = new SdtSdtExemplaresDevolucao(context);
         AV89Grdimgremover_GXI = "";
         AV69TemErro = "";
         Gx_msg = "";
         scmdbuf = "";
         // Each cursor column gets a one-element array that receives that column's value. String
         // buffers start as a single empty string and DateTime buffers start as MinValue.
         H007X2_A23DvoNroTomo = new short[1] ;
         H007X2_A22DvoNroVolu = new int[1] ;
         H007X2_A17DoeNroSequ = new short[1] ;
         H007X2_A16UndCod = new short[1] ;
         H007X2_A5DocNro = new int[1] ;
         H007X2_A27DvoNroTomb = new int[1] ;
         H007X2_A24CaeCod = new short[1] ;
         H007X2_A390CaeCampo1L = new string[] {""} ;
         H007X2_A25LocCod = new short[1] ;
         H007X2_A394CaeIndVesp = new string[] {""} ;
         H007X2_A500DocDesL1Ti = new string[] {""} ;
         A390CaeCampo1L = "";
         A394CaeIndVesp = "";
         A500DocDesL1Ti = "";
         AV11CaeIndPedeConfirmacaoNoEmprestimo = "";
         AV9CaeIndArredondar = "";
         AV12CaeIndPodeReservar = "";
         AV10CaeIndDispensaAutenticacao = "";
         AV14CaeIndZeraRenovacaoNaBiblioteca = "";
         AV83CaeIndQuarentena = "";
         AV13CaeIndVesperaRecesso = "";
         AV21DocDesL1Titulo = "";
         AV50IndEmprestado = "";
         H007X3_A66EpiIndDevo = new string[] {""} ;
         H007X3_A63EpiNroTomb = new int[1] ;
         H007X3_A52UsbCod = new string[] {""} ;
         H007X3_A888UsbNom = new string[] {""} ;
         H007X3_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         H007X3_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
         H007X3_A61EptNroSequ = new long[1] ;
         H007X3_A1131EpiTipEmpr = new string[] {""} ;
         // This boolean buffer is paired with H007X3_A1131EpiTipEmpr and sits directly after it in
         // the H007X3 group below.
         H007X3_n1131EpiTipEmpr = new bool[] {false} ;
         H007X3_A581EpiTipPraz = new string[] {""} ;
         H007X3_A51TiuCod = new string[] {""} ;
         H007X3_A964TiuTipCalc = new short[1] ;
         H007X3_A16UndCod = new short[1] ;
         A66EpiIndDevo = "";
         A52UsbCod = "";
         A888UsbNom = "";
         A579EpiDatDevP = (DateTime)(DateTime.MinValue);
         A65EpiDatReti = (DateTime)(DateTime.MinValue);
         A1131EpiTipEmpr = "";
         A581EpiTipPraz = "";
         A51TiuCod = "";
         AV20DatDevolucaoPrevista = (DateTime)(DateTime.MinValue);
         AV71TiuCod = "";
         AV19DatDevolucaoEfetiva = (DateTime)(DateTime.MinValue);
         AV70TipPrazo = "";
         AV72TiuDesCampo1Livre = "";
         AV49IndDispensaAutenticacao = "";
         AV81IndPodeAtualizarLeitorViaWS = "";
         AV84IndDisponivelParaAutocadastro = "";
         AV85IndOpcaoEmail = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV53MsgAtraso = "";
         H007X4_A24CaeCod = new short[1] ;
         H007X4_A51TiuCod = new string[] {""} ;
         H007X4_A16UndCod = new short[1] ;
         H007X4_A414CecQtdSusp = new short[1] ;
         H007X5_A61EptNroSequ = new long[1] ;
         H007X5_A5DocNro = new int[1] ;
         H007X5_A17DoeNroSequ = new short[1] ;
         H007X5_A22DvoNroVolu = new int[1] ;
         H007X5_A23DvoNroTomo = new short[1] ;
         H007X5_A24CaeCod = new short[1] ;
         H007X5_A66EpiIndDevo = new string[] {""} ;
         H007X5_A63EpiNroTomb = new int[1] ;
         H007X5_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         H007X5_A52UsbCod = new string[] {""} ;
         H007X5_A25LocCod = new short[1] ;
         H007X5_A394CaeIndVesp = new string[] {""} ;
         H007X5_A16UndCod = new short[1] ;
         AV6UsbCod = "";
         AV48IndDevolvido = "";
         AV25DscHistorico = "";
         AV15CrcDatEmissao = (DateTime)(DateTime.MinValue);
         GXt_date6 = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_char7 = "";
         AV51IndJaDevolvido = "";
         AV47IndAvisarOperador = "";
         AV79Window = new GXWindow();
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         Grid1Row = new GXWebRow();
         sImgUrl = "";
         ROClassString = "";
         GXCCtl = "";
         // The four buffer groups belong to cursors H007X2 through H007X5, in that order. Within
         // each group the order must match the column order in valsarix62__default, because values
         // are written by position.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.valsarix62__default(),
            new Object[][] {
                new Object[] {
               H007X2_A23DvoNroTomo, H007X2_A22DvoNroVolu, H007X2_A17DoeNroSequ, H007X2_A16UndCod, H007X2_A5DocNro, H007X2_A27DvoNroTomb, H007X2_A24CaeCod, H007X2_A390CaeCampo1L, H007X2_A25LocCod, H007X2_A394CaeIndVesp,
               H007X2_A500DocDesL1Ti
               }
               , new Object[] {
               H007X3_A66EpiIndDevo, H007X3_A63EpiNroTomb, H007X3_A52UsbCod, H007X3_A888UsbNom, H007X3_A579EpiDatDevP, H007X3_A65EpiDatReti, H007X3_A61EptNroSequ, H007X3_A1131EpiTipEmpr, H007X3_n1131EpiTipEmpr, H007X3_A581EpiTipPraz,
               H007X3_A51TiuCod, H007X3_A964TiuTipCalc, H007X3_A16UndCod
               }
               , new Object[] {
               H007X4_A24CaeCod, H007X4_A51TiuCod, H007X4_A16UndCod, H007X4_A414CecQtdSusp
               }
               , new Object[] {
               H007X5_A61EptNroSequ, H007X5_A5DocNro, H007X5_A17DoeNroSequ, H007X5_A22DvoNroVolu, H007X5_A23DvoNroTomo, H007X5_A24CaeCod, H007X5_A66EpiIndDevo, H007X5_A63EpiNroTomb, H007X5_A579EpiDatDevP, H007X5_A52UsbCod,
               H007X5_A25LocCod, H007X5_A394CaeIndVesp, H007X5_A16UndCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // As the last step, disables every grid data column except the remove image, so those
         // columns are display-only. This overrides the Enabled = 1 values from
         // initialize_properties if that method ran earlier.
         edtavGrdnrotombo_Enabled = 0;
         edtavGrddsctitulomensagem_Enabled = 0;
         edtavGrdcodusuario_Enabled = 0;
         edtavGrdnomleitor_Enabled = 0;
         edtavGrdnrounidade_Enabled = 0;
         edtavGrddatretirada_Enabled = 0;
         edtavGrddatdevolucaoprevista_Enabled = 0;
         cmbavGrdtipemprestimo.Enabled = 0;
         edtavGrdqtdatraso_Enabled = 0;
         edtavGrdtipprazo_Enabled = 0;
         edtavGrdvalmulta_Enabled = 0;
         edtavGrdqtddiassuspensao_Enabled = 0;
         edtavGrdvalunitario_Enabled = 0;
         edtavGrdnrosequenciaept_Enabled = 0;
         edtavGrdmsgsituacao_Enabled = 0;
      }
   }
}
