/*
 * Sets up the quariren103 page: it names and fills the row controls of two grids, gives every
 * control its internal name and default look, and allocates the fields and data store that the
 * rest of the class reads. initialize creates the grids, form, message lists and the one-element
 * buffers handed to the DataStoreProvider. initialize_properties calls init_default_properties so
 * that internal names exist, then applies theme, captions, classes and visibility.
 * init_web_controls renames the per-row controls with the current row index of grid 29 or grid 49.
 * sendsecurityrow_292 writes an encrypted hash of one grid-29 row's values into a hidden field,
 * and cleanup flushes output and releases database resources.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class quariren103 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds the hidden security hash for the current row of grid 29 (index sGXsfl_29_idx),
      /// covering that row's presentation type and question number. Call it once per rendered row
      /// so that every row gets its own field.
      /// </summary>
      protected void sendsecurityrow_292( )
      {
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key. The same key encrypts
         // the hash below, so the hash is bound to that session's cookie value.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The salt carries both the row index and the program name. For example, with
         // sGXsfl_29_idx equal to "0003", the salt is "hsh_29_0003QuariRen103", so an identical
         // row at another index or on another page hashes differently.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_29_"+sGXsfl_29_idx+"QuariRen103") ;
         forbiddenHiddens.Add("Grd1TipApresentacao", StringUtil.RTrim( context.localUtil.Format( AV8Grd1TipApresentacao, ""))) ;
         // The question number is cast to decimal and formatted with the ZZ9 picture, so the hash
         // is computed over formatted text and not over the raw short value.
         forbiddenHiddens.Add("Grd1NroPergunta", context.localUtil.Format( (decimal)(AV7Grd1NroPergunta), "ZZ9")) ;
         // The hidden field name, "hsh_29_" plus the row index, matches the salt prefix. Its value
         // is the hash of the serialized properties, encrypted with GXKey.
         GxWebStd.gx_hidden_field( context, "hsh"+"_29_" + sGXsfl_29_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the exact property set that was hashed, as JSON, at info level.
         GXUtil.WriteLogInfo("quariren103:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
      /// <summary>
      /// Configures the per-row controls for the row currently being rendered. Combo and radio
      /// names get the row index as a suffix, so each grid row posts its own field.
      /// </summary>
      protected void init_web_controls( )
      {
        // The presentation combo belongs to grid 29 and uses sGXsfl_29_idx. Every control after it
        // belongs to grid 49 and uses sGXsfl_49_idx.
        GXCCtl = "vGRD1TIPAPRESENTACAO_" + sGXsfl_29_idx;
        cmbavGrd1tipapresentacao.Name = GXCCtl;
        cmbavGrd1tipapresentacao.WebTags = "";
        cmbavGrd1tipapresentacao.addItem("A", "Sim ou Não", 0);
        cmbavGrd1tipapresentacao.addItem("B", "Lista com opção exclusiva", 0);
        cmbavGrd1tipapresentacao.addItem("C", "Lista com múltipla escolha", 0);
        cmbavGrd1tipapresentacao.addItem("D", "Nota de 0 a N", 0);
        cmbavGrd1tipapresentacao.addItem("E", "Livre", 0);
        // Five items were just added, so this test always passes here. The current value is then
        // run through the combo's getValidValue against codes A to E.
        if ( cmbavGrd1tipapresentacao.ItemCount > 0 )
        {
           AV8Grd1TipApresentacao = cmbavGrd1tipapresentacao.getValidValue(AV8Grd1TipApresentacao);
        }
        GXCCtl = "vGRD2TIPPERGUNTA_" + sGXsfl_49_idx;
        cmbavGrd2tippergunta.Name = GXCCtl;
        cmbavGrd2tippergunta.WebTags = "";
        cmbavGrd2tippergunta.addItem("A", "Sim ou Não", 0);
        cmbavGrd2tippergunta.addItem("B", "Lista com opção exclusiva", 0);
        cmbavGrd2tippergunta.addItem("C", "Lista com múltipla escolha", 0);
        cmbavGrd2tippergunta.addItem("D", "Nota de 0 a N", 0);
        cmbavGrd2tippergunta.addItem("E", "Livre", 0);
        // Same item list and the same getValidValue step as the grid-29 combo, applied to the
        // grid-49 question type.
        if ( cmbavGrd2tippergunta.ItemCount > 0 )
        {
           AV12Grd2TipPergunta = cmbavGrd2tippergunta.getValidValue(AV12Grd2TipPergunta);
        }
        // This radio is only named here and gets no items in this method. The horizontal radio
        // below gets the two codes S and N.
        GXCCtl = "vGRD2TIPRADIO_" + sGXsfl_49_idx;
        radavGrd2tipradio.Name = GXCCtl;
        radavGrd2tipradio.WebTags = "";
        GXCCtl = "vGRD2TIPRADIOHORIZONTAL_" + sGXsfl_49_idx;
        radavGrd2tipradiohorizontal.Name = GXCCtl;
        radavGrd2tipradiohorizontal.WebTags = "";
        radavGrd2tipradiohorizontal.addItem("S", "Sim", 0);
        radavGrd2tipradiohorizontal.addItem("N", "Não", 0);
        GXCCtl = "vGRD2TIPCHECK_" + sGXsfl_49_idx;
        chkavGrd2tipcheck.Name = GXCCtl;
        chkavGrd2tipcheck.WebTags = "";
        chkavGrd2tipcheck.Caption = "";
        chkavGrd2tipcheck.CheckedValue = "S";
        // Normalizes the checkbox variable to exactly S or N. After right-trimming, only "S" maps
        // to S: "S  " becomes S, while " S", "s" or an empty string become N.
        AV11Grd2TipCheck = StringUtil.StrCmp(StringUtil.RTrim( AV11Grd2TipCheck), "S")==0 ? "S" : "N";
      }

      /// <summary>
      /// Assigns the base internal name of every control, grid and container. The row controls
      /// later get the "_" plus row index suffix from init_web_controls.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         lblObjetivos_Internalname = "OBJETIVOS";
         divTable1_Internalname = "TABLE1";
         cmbavGrd1tipapresentacao_Internalname = "vGRD1TIPAPRESENTACAO";
         edtavGrd1nropergunta_Internalname = "vGRD1NROPERGUNTA";
         edtavGrd1dscpergunta_Internalname = "vGRD1DSCPERGUNTA";
         tblTable2_Internalname = "TABLE2";
         cmbavGrd2tippergunta_Internalname = "vGRD2TIPPERGUNTA";
         edtavGrd2nropergunta_Internalname = "vGRD2NROPERGUNTA";
         edtavGrd2nroresposta_Internalname = "vGRD2NRORESPOSTA";
         radavGrd2tipradio_Internalname = "vGRD2TIPRADIO";
         radavGrd2tipradiohorizontal_Internalname = "vGRD2TIPRADIOHORIZONTAL";
         chkavGrd2tipcheck_Internalname = "vGRD2TIPCHECK";
         lblPerguntacheckbox_Internalname = "PERGUNTACHECKBOX";
         edtavGrd2tiptext_Internalname = "vGRD2TIPTEXT";
         tblTable3_Internalname = "TABLE3";
         divTable6_Internalname = "TABLE6";
         divTable7_Internalname = "TABLE7";
         divTable5_Internalname = "TABLE5";
         bttButtonsalvar_Internalname = "BUTTONSALVAR";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGridrespostas_Internalname = "GRIDRESPOSTAS";
         subGridperguntas_Internalname = "GRIDPERGUNTAS";
      }

      /// <summary>
      /// Runs init_default_properties first, so every internal name is set before theme, caption,
      /// class and visibility defaults are applied to the controls.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties();
         // Neither grid allows collapsing. Both use the FreeStyleGrid class with border width and
         // back-color style set to 0.
         subGridrespostas_Allowcollapsing = 0;
         lblPerguntacheckbox_Caption = "PerguntaCheckBox";
         edtavGrd1dscpergunta_Visible = 1;
         edtavGrd1nropergunta_Jsonclick = "";
         edtavGrd1nropergunta_Visible = 1;
         cmbavGrd1tipapresentacao_Jsonclick = "";
         subGridperguntas_Class = "FreeStyleGrid";
         edtavGrd2tiptext_Visible = 1;
         edtavGrd2tiptext_Enabled = 1;
         lblPerguntacheckbox_Caption = "PerguntaCheckBox";
         lblPerguntacheckbox_Visible = 1;
         chkavGrd2tipcheck.Visible = 1;
         chkavGrd2tipcheck.Enabled = 1;
         radavGrd2tipradiohorizontal_Jsonclick = "";
         radavGrd2tipradiohorizontal.Enabled = 1;
         radavGrd2tipradiohorizontal.Visible = 1;
         radavGrd2tipradio_Jsonclick = "";
         radavGrd2tipradio.Enabled = 1;
         radavGrd2tipradio.Visible = 1;
         edtavGrd2nroresposta_Jsonclick = "";
         edtavGrd2nroresposta_Enabled = 1;
         edtavGrd2nroresposta_Visible = 1;
         edtavGrd2nropergunta_Jsonclick = "";
         edtavGrd2nropergunta_Enabled = 1;
         edtavGrd2nropergunta_Visible = 1;
         cmbavGrd2tippergunta_Jsonclick = "";
         cmbavGrd2tippergunta.Enabled = 1;
         cmbavGrd2tippergunta.Visible = 1;
         subGridrespostas_Class = "FreeStyleGrid";
         // Header caption and form caption are fixed text shown on the page.
         lblCabecalhoaplicacao_textblock1_Caption = "Gerenciar movimentação";
         subGridrespostas_Borderwidth = 0;
         subGridrespostas_Backcolorstyle = 0;
         bttButtonsalvar_Enabled = 1;
         subGridperguntas_Allowcollapsing = 0;
         edtavGrd1dscpergunta_Enabled = 1;
         edtavGrd1nropergunta_Enabled = 1;
         cmbavGrd1tipapresentacao.Enabled = 1;
         subGridperguntas_Borderwidth = 0;
         subGridperguntas_Backcolorstyle = 0;
         lblObjetivos_Jsonclick = "";
         lblObjetivos_Caption = "Objetivos";
         cmbavGrd1tipapresentacao.Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB, so the form gets a white background and text color 0.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Enquete";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Tells the base class that this page does not run in single-page-application mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Each event's metadata is passed in two calls: the first opens the entry with its handler
      /// name and an empty input parameter list, and the second closes it with an empty output
      /// list.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_GRD1NROPERGUNTA","{handler:'Validv_Grd1nropergunta',iparms:[]");
         setEventMetadata("VALIDV_GRD1NROPERGUNTA",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Grd1dscpergunta',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Grd2tiptext',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output, then closes cursors. Connections are closed only when this page
      /// is the main program; when IsMain is false they stay open for the caller.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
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
      /// Resets every string field to empty and every date to DateTime.MinValue, then creates the
      /// web objects, grids, collections and query buffers before the data store is built.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         A1162EqpIndStat = "";
         A1160EqpDscPerg = "";
         A1163EqpTipApre = "";
         A1161EqpDscText = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridperguntasContainer = new GXWebGrid( context);
         sStyleString = "";
         subGridperguntas_Header = "";
         GridperguntasColumn = new GXWebColumn();
         AV8Grd1TipApresentacao = "";
         AV6Grd1DscPergunta = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButtonsalvar_Jsonclick = "";
         GridrespostasContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV12Grd2TipPergunta = "";
         AV13Grd2TipRadio = "";
         AV14Grd2TipRadioHorizontal = "";
         AV11Grd2TipCheck = "";
         AV15Grd2TipText = "";
         // DateTime.MinValue serves as the empty date for Gx_date until the data store is built.
         // It is then replaced by today's date.
         Gx_date = DateTime.MinValue;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         GXCCtl = "";
         AV27UsbCod = "";
         AV28UsbNom = "";
         AV16IndEnqueteLiberado = "";
         scmdbuf = "";
         // Each query buffer is a one-element array, so it holds one column value of one row at a
         // time.
         H004I2_A307EqtNroSequ = new int[1] ;
         H004I2_A1155EqtDscTitu = new string[] {""} ;
         H004I2_A1178EqtDscApre = new string[] {""} ;
         H004I2_n1178EqtDscApre = new bool[] {false} ;
         H004I2_A1175EqtTipIden = new string[] {""} ;
         H004I2_A1158EqtIndStat = new string[] {""} ;
         H004I2_A1157EqtDatFimP = new DateTime[] {DateTime.MinValue} ;
         H004I2_n1157EqtDatFimP = new bool[] {false} ;
         H004I2_A1156EqtDatInic = new DateTime[] {DateTime.MinValue} ;
         A1155EqtDscTitu = "";
         A1178EqtDscApre = "";
         A1175EqtTipIden = "";
         A1158EqtIndStat = "";
         A1157EqtDatFimP = DateTime.MinValue;
         A1156EqtDatInic = DateTime.MinValue;
         H004I3_A1162EqpIndStat = new string[] {""} ;
         H004I3_A307EqtNroSequ = new int[1] ;
         H004I3_A1160EqpDscPerg = new string[] {""} ;
         H004I3_A1163EqpTipApre = new string[] {""} ;
         H004I3_A1161EqpDscText = new string[] {""} ;
         H004I3_n1161EqpDscText = new bool[] {false} ;
         H004I3_A310EqpNroSequ = new short[1] ;
         // The question list starts as an empty typed collection, with type name
         // SdtPerguntasEnquetes and namespace Multiacervo.
         AV25SdtRolPerguntasEnquetes = new GXBaseCollection<SdtSdtPerguntasEnquetes>( context, "SdtPerguntasEnquetes", "Multiacervo");
         AV26IndEncontrou = "";
         // A single item object is allocated up front, so it exists before any question row is
         // processed.
         AV24SdtItemPerguntasEnquetes = new SdtSdtPerguntasEnquetes(context);
         AV21TemErro = "";
         H004I4_A307EqtNroSequ = new int[1] ;
         H004I4_A1158EqtIndStat = new string[] {""} ;
         AV20RespostaCheckBox = "";
         AV5EqrValResposta = "";
         H004I5_A310EqpNroSequ = new short[1] ;
         H004I5_A307EqtNroSequ = new int[1] ;
         H004I5_A1160EqpDscPerg = new string[] {""} ;
         H004I5_A1163EqpTipApre = new string[] {""} ;
         H004I5_A1164EqpQtdNota = new short[1] ;
         H004I5_n1164EqpQtdNota = new bool[] {false} ;
         AV17Load = "";
         H004I6_A307EqtNroSequ = new int[1] ;
         H004I6_A310EqpNroSequ = new short[1] ;
         H004I6_A1165EqvDscValo = new string[] {""} ;
         H004I6_A311EqvNroSequ = new short[1] ;
         A1165EqvDscValo = "";
         H004I7_A307EqtNroSequ = new int[1] ;
         H004I7_A310EqpNroSequ = new short[1] ;
         H004I7_A1165EqvDscValo = new string[] {""} ;
         H004I7_A311EqvNroSequ = new short[1] ;
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         // Two separate message lists are created, BackMsgLst and LclMsgLst.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GridrespostasRow = new GXWebRow();
         subGridrespostas_Linesclass = "";
         ROClassString = "";
         lblPerguntacheckbox_Jsonclick = "";
         GridperguntasRow = new GXWebRow();
         subGridperguntas_Linesclass = "";
         subGridrespostas_Header = "";
         GridrespostasColumn = new GXWebColumn();
         // The order of these buffer groups must match the cursor order in quariren103__default. Each
         // group receives the columns of one query, in that query's column order (the last two, the
         // answer's update and insert, return none).
         pr_default = new DataStoreProvider(context, new quariren103__default(),
            new Object[][] {
                new Object[] {
               H004I2_A307EqtNroSequ, H004I2_A1155EqtDscTitu, H004I2_A1178EqtDscApre, H004I2_n1178EqtDscApre, H004I2_A1175EqtTipIden, H004I2_A1158EqtIndStat, H004I2_A1157EqtDatFimP, H004I2_n1157EqtDatFimP, H004I2_A1156EqtDatInic
               }
               , new Object[] {
               H004I3_A1162EqpIndStat, H004I3_A307EqtNroSequ, H004I3_A1160EqpDscPerg, H004I3_A1163EqpTipApre, H004I3_A1161EqpDscText, H004I3_n1161EqpDscText, H004I3_A310EqpNroSequ
               }
               , new Object[] {
               H004I4_A307EqtNroSequ, H004I4_A1158EqtIndStat
               }
               , new Object[] {
               H004I5_A310EqpNroSequ, H004I5_A307EqtNroSequ, H004I5_A1160EqpDscPerg, H004I5_A1163EqpTipApre, H004I5_A1164EqpQtdNota, H004I5_n1164EqpQtdNota
               }
               , new Object[] {
               H004I6_A307EqtNroSequ, H004I6_A310EqpNroSequ, H004I6_A1165EqvDscValo, H004I6_A311EqvNroSequ
               }
               , new Object[] {
               H004I7_A307EqtNroSequ, H004I7_A310EqpNroSequ, H004I7_A1165EqvDscValo, H004I7_A311EqvNroSequ
               }
               , new Object[] {
               H004I8_A307EqtNroSequ, H004I8_A310EqpNroSequ, H004I8_A311EqvNroSequ, H004I8_A787UsbCod, H004I8_A1146EqrValResp
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Gx_date is set to today's date according to the context, after the data store has been
         // created.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code, so later steps start with no error from initialization.
         context.Gx_err = 0;
         // The three grid-29 row controls are disabled here, while initialize_properties sets the
         // same three to enabled. The method that runs later decides their state.
         cmbavGrd1tipapresentacao.Enabled = 0;
         edtavGrd1nropergunta_Enabled = 0;
         edtavGrd1dscpergunta_Enabled = 0;
      }
   }

}
