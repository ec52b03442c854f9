/*
 * Sets up the starting state of a read-only lookup page for a collection item.
 * initialize_properties applies the theme, base defaults and per-control visibility, enablement
 * and empty click scripts. initialize resets every screen variable and allocates the one-element
 * buffers that receive the columns of two database queries. It then hands those buffers to a
 * data-store provider and turns off enablement for the display fields. InitializeDynEvents
 * registers two validation handlers with empty parameter lists, and cleanup flushes output and
 * closes connections only when this object is the main one.
 */
using GeneXus.Data.NTier;
using System;

namespace GeneXus.Programs
{
    /// <summary>
    /// Represents the talvinor051 consultation page for querying library collection item data by tombo.
    /// </summary>
    public partial class talvinor051 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Initializes default properties for the page.
        /// </summary>
        public override void initialize_properties()
        {
            // The theme is set before init_default_properties, and the per-control values assigned
            // after that call take precedence over anything it sets for the same fields.
            context.SetDefaultTheme("MultiAcervo");
            init_default_properties();
            // A value of 1 makes the reservation-list label visible; the Enabled flags below use
            // the same 1/0 convention.
            lblLista_reservas_Visible = 1;
            // An empty Jsonclick string means no client-side click script is attached to the
            // control; each input and combo here gets one, except the title field.
            cmbavTidindmodopublicacao_Jsonclick = "";
            cmbavTidindmodopublicacao.Enabled = 1;
            edtavNrotomboeditado_Jsonclick = "";
            edtavNrotomboeditado_Enabled = 1;
            // The publication-mode combo is given both its enabled and visible flags here, unlike
            // the edit fields, which only get Enabled and Jsonclick.
            cmbavTidindmodopublicacao.Visible = 1;
            edtavScrdscqtddiasatraso_Jsonclick = "";
            edtavScrdscqtddiasatraso_Enabled = 1;
            edtavValmulta_Jsonclick = "";
            edtavValmulta_Enabled = 1;
            edtavScrdatdevolucaopossivel_Jsonclick = "";
            edtavScrdatdevolucaopossivel_Enabled = 1;
            edtavDatdevprev_Jsonclick = "";
            edtavDatdevprev_Enabled = 1;
            cmbavEpitipprazo_Jsonclick = "";
            cmbavEpitipprazo.Enabled = 1;
            cmbavEpttipemprestimo_Jsonclick = "";
            cmbavEpttipemprestimo.Enabled = 1;
            edtavDatretirad_Jsonclick = "";
            edtavDatretirad_Enabled = 1;
            edtavScrdscleitorcomemprestimo_Jsonclick = "";
            edtavScrdscleitorcomemprestimo_Enabled = 1;
            edtavSituacao_Jsonclick = "";
            edtavSituacao_Enabled = 1;
            edtavScrindmotivobaixa_Jsonclick = "";
            edtavScrindmotivobaixa_Enabled = 1;
            edtavScrdthbaixa_Jsonclick = "";
            edtavScrdthbaixa_Enabled = 1;
            edtavCondicao_Jsonclick = "";
            edtavCondicao_Enabled = 1;
            edtavScrnropatrimonio_Jsonclick = "";
            edtavScrnropatrimonio_Enabled = 1;
            edtavScrdscsituacaoentrebibliotecas_Jsonclick = "";
            edtavScrdscsituacaoentrebibliotecas_Enabled = 1;
            edtavLocnom_Jsonclick = "";
            edtavLocnom_Enabled = 1;
            edtavCaenom_Jsonclick = "";
            edtavCaenom_Enabled = 1;
            edtavScrnrotomboreal_Jsonclick = "";
            edtavScrnrotomboreal_Enabled = 1;
            edtavIditem_Jsonclick = "";
            edtavIditem_Enabled = 1;
            edtavUndcod_Jsonclick = "";
            edtavUndcod_Enabled = 1;
            edtavDocl1autor_Jsonclick = "";
            edtavDocl1autor_Enabled = 1;
            // The title field receives only an Enabled flag here; its Jsonclick value is not reset
            // by this method.
            edtavDocl1titul_Enabled = 1;
            edtavTiddes_Jsonclick = "";
            edtavTiddes_Enabled = 1;
            edtavNrochamada_Jsonclick = "";
            edtavNrochamada_Enabled = 1;
            edtavDocnro_Jsonclick = "";
            edtavDocnro_Enabled = 1;
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            // Colors are RGB integers, so 0 is black text and 0xFFFFFF is a white background.
            Form.Backcolor = (int)(0xFFFFFF);
            // Caption reads "Lookup by tombo number", the title shown for the page.
            Form.Caption = "Consulta por numero de tombo";
            context.GX_msglist.DisplayMode = 1;
        }

        /// <summary>
        /// Indicates whether SPA is supported.
        /// </summary>
        protected override bool IsSpaSupported()
        {
            // Returning false means the page is always served as a full page rather than through
            // single-page navigation.
            return false;
        }

        /// <summary>
        /// Sets up metadata for event handlers.
        /// </summary>
        public override void InitializeDynEvents()
        {
            // Each event's metadata is written in two fragments under the same key: the first
            // opens the object with the handler name and empty input list, the second closes it
            // with an empty output list. They only form a complete descriptor when registered in
            // this order.
            setEventMetadata("VALIDV_DOCNRO", "{handler:'Validv_Docnro',iparms:[]");
            setEventMetadata("VALIDV_DOCNRO", ",oparms:[]}");
            setEventMetadata("VALIDV_UNDCOD", "{handler:'Validv_Undcod',iparms:[]");
            setEventMetadata("VALIDV_UNDCOD", ",oparms:[]}");
        }

        /// <summary>
        /// Cleans up resources and closes cursors on exit.
        /// </summary>
        public override void cleanup()
        {
            // Buffered output is flushed first, so anything still pending reaches the response
            // before cursors and connections are released.
            base.flushBuffer();
            CloseOpenCursors();
            // Connections are closed only when this object is the main one for the request;
            // otherwise they are left open.
            if (IsMain)
            {
                context.CloseConnections();
            }
        }

        /// <summary>
        /// Has an empty body, so cleanup's call to it does no work in this class.
        /// </summary>
        protected void CloseOpenCursors()
        {
        }

        /// <summary>
        /// Initializes component state, controls, and data providers.
        /// </summary>
        public override void initialize()
        {
            // String state is reset to empty rather than null, so later comparisons and
            // concatenations on these fields start from a known value.
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            GXKey = "";
            GX_FocusControl = "";
            // A fresh form object replaces any previous one; initialize_properties writes Caption,
            // colors and header HTML onto Form, so it needs a form object such as this one to
            // exist.
            Form = new GeneXus.Http.GXWebForm();
            sPrefix = "";
            TempTags = "";
            ClassString = "";
            StyleString = "";
            bttButton10_Jsonclick = "";
            bttButton9_Jsonclick = "";
            bttButton1_Jsonclick = "";
            bttButton8_Jsonclick = "";
            bttButton7_Jsonclick = "";
            lblTextblock17_Jsonclick = "";
            lblTextblock1_Jsonclick = "";
            lblTextblock2_Jsonclick = "";
            AV47NroChamada = "";
            lblTextblock3_Jsonclick = "";
            AV57TidDes = "";
            lblTextblock4_Jsonclick = "";
            AV20DocL1Titul = "";
            lblTextblock5_Jsonclick = "";
            AV19DocL1Autor = "";
            lblTextblock18_Jsonclick = "";
            lblTextblock6_Jsonclick = "";
            lblTextblock7_Jsonclick = "";
            AV29IdItem = "";
            lblTextblock8_Jsonclick = "";
            lblTextblock9_Jsonclick = "";
            AV12CaeNom = "";
            lblTextblock10_Jsonclick = "";
            AV43LocNom = "";
            lblTextblock11_Jsonclick = "";
            AV85ScrDscSituacaoEntreBibliotecas = "";
            lblTextblock12_Jsonclick = "";
            AV98ScrNroPatrimonio = "";
            lblTextblock13_Jsonclick = "";
            AV82Condicao = "";
            lblTextblock26_Jsonclick = "";
            // Date variables use DateTime.MinValue as their empty value, here and in the query
            // buffers below.
            AV99ScrDthBaixa = DateTime.MinValue;
            lblTextblock27_Jsonclick = "";
            AV100ScrIndMotivoBaixa = "";
            lblTextblock14_Jsonclick = "";
            AV55Situacao = "";
            lblTextblock15_Jsonclick = "";
            AV86ScrDscLeitorComEmprestimo = "";
            lblTextblock19_Jsonclick = "";
            AV17DatRetirad = DateTime.MinValue;
            lblTextblock20_Jsonclick = "";
            AV27EptTipEmprestimo = "";
            lblTextblock21_Jsonclick = "";
            AV25EpiTipPrazo = "";
            lblTextblock22_Jsonclick = "";
            AV15DatDevPrev = DateTime.MinValue;
            lblTextblock23_Jsonclick = "";
            AV93ScrDatDevolucaoPossivel = DateTime.MinValue;
            lblTextblock24_Jsonclick = "";
            lblTextblock25_Jsonclick = "";
            AV81ScrDscQtdDiasAtraso = "";
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            AV58TidIndModoPublicacao = "";
            AV50NroTomboEditado = "";
            AV34IndDocExe = "";
            AV36IndErro = "";
            AV66UsuCod = "";
            AV65UsbNom = "";
            AV61TiuCod = "";
            Gx_msg = "";
            AV79TemErroNoTombo = "";
            AV80MsgErroTombo = "";
            scmdbuf = "";
            // Each H005F2 array has exactly one element and holds one column of the current row of
            // the first query. Each bool array prefixed with n sits right after the value array it
            // accompanies, for example H005F2_n26SteNroSequ after H005F2_A26SteNroSequ, and
            // carries that column's null flag.
            H005F2_A1TidCod = new string[] {""} ;
            H005F2_A25LocCod = new short[1] ;
            H005F2_A26SteNroSequ = new short[1] ;
            H005F2_n26SteNroSequ = new bool[] {false} ;
            H005F2_A23DvoNroTomo = new short[1] ;
            H005F2_A22DvoNroVolu = new int[1] ;
            H005F2_A17DoeNroSequ = new short[1] ;
            H005F2_A16UndCod = new short[1] ;
            H005F2_A5DocNro = new int[1] ;
            H005F2_A27DvoNroTomb = new int[1] ;
            H005F2_A500DocDesL1Ti = new string[] {""} ;
            H005F2_A942TidDes = new string[] {""} ;
            H005F2_A945TidIndModo = new string[] {""} ;
            H005F2_A390CaeCampo1L = new string[] {""} ;
            H005F2_A24CaeCod = new short[1] ;
            H005F2_A190CaeNom = new string[] {""} ;
            H005F2_A193LocNom = new string[] {""} ;
            H005F2_A32DvoNroPatr = new string[] {""} ;
            H005F2_n32DvoNroPatr = new bool[] {false} ;
            H005F2_A487DitNroVolu = new string[] {""} ;
            H005F2_A486DitNroTomo = new string[] {""} ;
            H005F2_A489DitValExte = new string[] {""} ;
            H005F2_A483DitAnoEdic = new string[] {""} ;
            H005F2_A485DitNroEdic = new string[] {""} ;
            H005F2_A33DvoCodUnid = new short[1] ;
            H005F2_n33DvoCodUnid = new bool[] {false} ;
            H005F2_A34DvoTipSitu = new string[] {""} ;
            H005F2_n34DvoTipSitu = new bool[] {false} ;
            H005F2_A1133SteDscSitu = new string[] {""} ;
            H005F2_n1133SteDscSitu = new bool[] {false} ;
            H005F2_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
            H005F2_A543DvoDesMoti = new string[] {""} ;
            // The A-prefixed scalars mirror the buffer columns above and are reset to empty so no
            // value from an earlier row remains.
            A1TidCod = "";
            A500DocDesL1Ti = "";
            A942TidDes = "";
            A945TidIndModo = "";
            A390CaeCampo1L = "";
            A190CaeNom = "";
            A193LocNom = "";
            A32DvoNroPatr = "";
            A487DitNroVolu = "";
            A486DitNroTomo = "";
            A489DitValExte = "";
            A483DitAnoEdic = "";
            A485DitNroEdic = "";
            A34DvoTipSitu = "";
            A1133SteDscSitu = "";
            A542DvoDatbaix = DateTime.MinValue;
            A543DvoDesMoti = "";
            // These flags, item-related settings and the null-date marker AV16DatNula start empty
            // or at DateTime.MinValue.
            AV10CaeIndPedeConfirmacaoNoEmprestimo = "";
            AV8CaeIndArredondar = "";
            AV11CaeIndPodeReservar = "";
            AV9CaeIndDispensaAutenticacao = "";
            AV75CaeIndZeraRenovacaoNaBiblioteca = "";
            AV88CaeIndQuarentena = "";
            AV37IndImprimeNroItem = "";
            AV38IndImprimePeriodo = "";
            AV74ScrTipSituacaoEntreBibliotecas = "";
            AV33IndContarTodasReservas = "";
            AV16DatNula = DateTime.MinValue;
            AV35IndEmpr = "";
            // The H005F3 buffers follow the same one-element-per-column scheme for the second
            // query, which carries loan, reader and user-type columns.
            H005F3_A63EpiNroTomb = new int[1] ;
            H005F3_A66EpiIndDevo = new string[] {""} ;
            H005F3_A23DvoNroTomo = new short[1] ;
            H005F3_A22DvoNroVolu = new int[1] ;
            H005F3_A17DoeNroSequ = new short[1] ;
            H005F3_A16UndCod = new short[1] ;
            H005F3_A5DocNro = new int[1] ;
            H005F3_A52UsbCod = new string[] {""} ;
            H005F3_A888UsbNom = new string[] {""} ;
            H005F3_A51TiuCod = new string[] {""} ;
            H005F3_A956TiuDes = new string[] {""} ;
            H005F3_A960TiuIndPaga = new string[] {""} ;
            H005F3_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
            H005F3_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
            // This sequence column uses a long buffer, while the other numeric columns in both
            // buffer sets use short or int.
            H005F3_A61EptNroSequ = new long[1] ;
            H005F3_A581EpiTipPraz = new string[] {""} ;
            H005F3_A1131EpiTipEmpr = new string[] {""} ;
            // This is the only null flag in the second buffer set, paired with the EpiTipEmpr
            // column before it.
            H005F3_n1131EpiTipEmpr = new bool[] {false} ;
            A66EpiIndDevo = "";
            A52UsbCod = "";
            A888UsbNom = "";
            A51TiuCod = "";
            A956TiuDes = "";
            A960TiuIndPaga = "";
            A579EpiDatDevP = DateTime.MinValue;
            A65EpiDatReti = DateTime.MinValue;
            A581EpiTipPraz = "";
            A1131EpiTipEmpr = "";
            AV87TiuDes = "";
            AV94TiuIndPagaMulta = "";
            // GXt_dtime2 is a date working variable reset alongside the other date fields to
            // DateTime.MinValue.
            GXt_dtime2 = DateTime.MinValue;
            AV76TiuDesCampo1Livre = "";
            AV78IndDispensaAutenticacao = "";
            AV83IndPodeAtualizarLeitorViaWS = "";
            AV89IndDisponivelParaAutocadastro = "";
            AV101IndOpcaoEmail = "";
            AV14DatDevEfet = DateTime.MinValue;
            AV45MsgAtraso = "";
            AV97MsgSuspensao = "";
            AV67UsuCodCorr = "";
            AV40IndModeloApresentacao = "";
            AV31IndAcessoPermitido = "";
            AV46MsgErroPermissao = "";
            sStyleString = "";
            lblTextblock16_Jsonclick = "";
            lblEspecificacao_Jsonclick = "";
            lblLista_reservas_Jsonclick = "";
            bttCabecalhoaplicacao_voltar_Jsonclick = "";
            bttCabecalhoaplicacao_help_Jsonclick = "";
            bttCabecalhoaplicacao_refresh_Jsonclick = "";
            lblCabecalhoaplicacao_textblock1_Jsonclick = "";
            // Two separate message lists are created, so messages kept in one do not mix with
            // messages in the other.
            BackMsgLst = new GeneXus.Application.msglist();
            LclMsgLst = new GeneXus.Application.msglist();
            // The outer array has two entries, one per buffer set: the first holds the 32 H005F2
            // arrays and the second the 18 H005F3 arrays. The position of each array in these
            // lists pairs it with a result column, so adding, removing or reordering a buffer
            // changes which variable receives which value.
            pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new talvinor051__default(),
                new Object[][]
                {
                    new Object[] {
                    H005F2_A1TidCod, H005F2_A25LocCod, H005F2_A26SteNroSequ, H005F2_n26SteNroSequ, H005F2_A23DvoNroTomo, H005F2_A22DvoNroVolu, H005F2_A17DoeNroSequ, H005F2_A16UndCod, H005F2_A5DocNro, H005F2_A27DvoNroTomb,
                    H005F2_A500DocDesL1Ti, H005F2_A942TidDes, H005F2_A945TidIndModo, H005F2_A390CaeCampo1L, H005F2_A24CaeCod, H005F2_A190CaeNom, H005F2_A193LocNom, H005F2_A32DvoNroPatr, H005F2_n32DvoNroPatr, H005F2_A487DitNroVolu,
                    H005F2_A486DitNroTomo, H005F2_A489DitValExte, H005F2_A483DitAnoEdic, H005F2_A485DitNroEdic, H005F2_A33DvoCodUnid, H005F2_n33DvoCodUnid, H005F2_A34DvoTipSitu, H005F2_n34DvoTipSitu, H005F2_A1133SteDscSitu, H005F2_n1133SteDscSitu,
                    H005F2_A542DvoDatbaix, H005F2_A543DvoDesMoti
                    }
                    , new Object[] {
                    H005F3_A63EpiNroTomb, H005F3_A66EpiIndDevo, H005F3_A23DvoNroTomo, H005F3_A22DvoNroVolu, H005F3_A17DoeNroSequ, H005F3_A16UndCod, H005F3_A5DocNro, H005F3_A52UsbCod, H005F3_A888UsbNom, H005F3_A51TiuCod,
                    H005F3_A956TiuDes, H005F3_A960TiuIndPaga, H005F3_A579EpiDatDevP, H005F3_A65EpiDatReti, H005F3_A61EptNroSequ, H005F3_A581EpiTipPraz, H005F3_A1131EpiTipEmpr, H005F3_n1131EpiTipEmpr
                    }
                }
            );
            // The error code is cleared after the provider is built, so any later check of Gx_err
            // does not see a stale value from before initialization.
            context.Gx_err = 0;
            // Enablement is switched off for the 25 display fields listed here, overriding the 1
            // that initialize_properties assigns them. The edited tombo number field is not in
            // this list, so of the controls both methods touch it is the only one left enabled;
            // the rest only show values read by the queries.
            cmbavTidindmodopublicacao.Enabled = 0;
            edtavDocnro_Enabled = 0;
            edtavNrochamada_Enabled = 0;
            edtavTiddes_Enabled = 0;
            edtavDocl1titul_Enabled = 0;
            edtavDocl1autor_Enabled = 0;
            edtavUndcod_Enabled = 0;
            edtavIditem_Enabled = 0;
            edtavScrnrotomboreal_Enabled = 0;
            edtavCaenom_Enabled = 0;
            edtavLocnom_Enabled = 0;
            edtavScrdscsituacaoentrebibliotecas_Enabled = 0;
            edtavScrnropatrimonio_Enabled = 0;
            edtavCondicao_Enabled = 0;
            edtavScrdthbaixa_Enabled = 0;
            edtavScrindmotivobaixa_Enabled = 0;
            edtavSituacao_Enabled = 0;
            edtavScrdscleitorcomemprestimo_Enabled = 0;
            edtavDatretirad_Enabled = 0;
            cmbavEpttipemprestimo.Enabled = 0;
            cmbavEpitipprazo.Enabled = 0;
            edtavDatdevprev_Enabled = 0;
            edtavScrdatdevolucaopossivel_Enabled = 0;
            edtavValmulta_Enabled = 0;
            edtavScrdscqtddiasatraso_Enabled = 0;
        }
    }
}
