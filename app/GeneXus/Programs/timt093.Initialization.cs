/*
               File: timt093_impl
        Description: Exclusão de Doações
*/
using System;
using System.Drawing.Printing;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using System.Web.SessionState;

namespace GeneXus.Programs
{
    public partial class timt093 : GeneXus.Http.GXDataArea,
        System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Resets every field of the timt093 page to a known starting value and connects the page's
        /// one-element T005J buffer arrays to a DataStoreProvider. Strings become "", dates
        /// DateTime.MinValue and flags false, and web objects such as Form, the grid container,
        /// column and row are created fresh. The buffers are grouped by their T005J number and
        /// handed to the provider, which keeps references to those exact arrays, so any code
        /// reading a T005J buffer depends on this method having run first. The closing block then
        /// zeroes the key numbers and sets two indicator fields to "S", overriding the empty values
        /// given to them earlier.
        /// </summary>
        public override void initialize( )
        {
            // sPrefix is the first string cleared. Every string field in this method starts as "",
            // so later code that compares one against "" sees it as unset until something assigns
            // it.
            sPrefix = "";
            // The Z fields reset here belong to several parallel groups (Z, O, A, T, ZZ, i) that
            // reuse the same attribute names; DvoDatbaix, for example, appears as Z542, O542, A542
            // and T542. Each copy is reset separately, so an attribute added to one group must
            // also be reset in every other group that declares it.
            Z20DoeDatAqui = DateTime.MinValue;
            Z523DoeDatBaix = DateTime.MinValue;
            Z528DoeDesMoti = "";
            Z527DoeDesMoed = "";
            Z529DoeDesObse = "";
            Z524DoeDatLimi = DateTime.MinValue;
            Z526DoeDatVali = DateTime.MinValue;
            Z522DoeCodProp = "";
            Z521DoeCodCent = "";
            Z530DoeIndNovo = "";
            Z519DoeCampo1L = "";
            Z19TpaCod = "";
            Z1237DvoIndApre = "";
            Z1236DvoIndDivu = "";
            // Date fields in every group start at DateTime.MinValue. Because that is the smallest
            // DateTime, any comparison with a real date finds the field earlier or equal until it
            // is assigned.
            Z542DvoDatbaix = DateTime.MinValue;
            Z543DvoDesMoti = "";
            Z28DvoDatEfet = DateTime.MinValue;
            Z30DvoDatCada = DateTime.MinValue;
            Z32DvoNroPatr = "";
            Z1128DvoInd1 = "";
            Z1137DvoInd2 = "";
            Z34DvoTipSitu = "";
            Z1233DvoNroDocu = "";
            Z1234DvoInd3 = "";
            Z1235DvoInd4 = "";
            Z1316DvoDatSitu = DateTime.MinValue;
            // The O group resets only three fields, 542, 543 and 544. The same three numbers recur
            // in the A fields and in the T fields reset further down, and all three copies start
            // empty.
            O542DvoDatbaix = DateTime.MinValue;
            O543DvoDesMoti = "";
            O544DvoDesVolu = "";
            scmdbuf = "";
            gxfirstwebparm = "";
            // AV strings are reset in the order the page declares them, not grouped by purpose.
            // Each starts as "", so a test for "" is true until an event or lookup fills it.
            AV60UsuCodCorr = "";
            A527DoeDesMoed = "";
            AV26IndEmprest = "";
            A542DvoDatbaix = DateTime.MinValue;
            AV80ScrDatSituacao = DateTime.MinValue;
            AV35IndVincLocal = "";
            AV19HstTipEntidade = "";
            AV17HstCodEntidade = "";
            // Gx_mode gets no default mode here, only "". Anything that branches on it relies on
            // later code to assign a value before the first check.
            Gx_mode = "";
            AV18HstCodEstacao = "";
            A543DvoDesMoti = "";
            A544DvoDesVolu = "";
            AV67IdItem = "";
            GXKey = "";
            AV81ScrCodEmprestimo = "";
            PreviousTooltip = "";
            PreviousCaption = "";
            // Each call to initialize replaces Form with a new GXWebForm. Settings held by the
            // previous form object are therefore not carried over.
            Form = new GXWebForm();
            GX_FocusControl = "";
            sStyleString = "";
            TempTags = "";
            ClassString = "";
            StyleString = "";
            // Each button and text block has its own Jsonclick string, one field per control, and
            // all start empty. A control added to the page needs its own reset line here.
            bttCabecalhoaplicacao_voltar_Jsonclick = "";
            bttCabecalhoaplicacao_help_Jsonclick = "";
            bttCabecalhoaplicacao_refresh_Jsonclick = "";
            lblCabecalhoaplicacao_textblock1_Jsonclick = "";
            bttButton2_Jsonclick = "";
            bttButton1_Jsonclick = "";
            bttButton3_Jsonclick = "";
            bttButtonreset_Jsonclick = "";
            bttBt_apaga_exemplar_Jsonclick = "";
            bttButton4_Jsonclick = "";
            bttButton8_Jsonclick = "";
            lblTextblock1_Jsonclick = "";
            // A19TpaCod is cleared in the middle of the control strings. Its Z copy was reset near
            // the top and its ZZ copy is reset near the end, so the three copies are independent
            // fields.
            A19TpaCod = "";
            A1063TpaDsc = "";
            lblTextblock20_Jsonclick = "";
            sImgUrl = "";
            A68ForNomComp = "";
            A522DoeCodProp = "";
            A524DoeDatLimi = DateTime.MinValue;
            A529DoeDesObse = "";
            A523DoeDatBaix = DateTime.MinValue;
            A526DoeDatVali = DateTime.MinValue;
            // GXWebGrid is the only web object here built with context, so context must already be
            // set when initialize runs. Grid1Column, and Grid1Row further down, are created
            // without it.
            Grid1Container = new GXWebGrid( context);
            subGrid1_Header = "";
            Grid1Column = new GXWebColumn();
            A30DvoDatCada = DateTime.MinValue;
            A28DvoDatEfet = DateTime.MinValue;
            A1341SupNom = "";
            A190CaeNom = "";
            A193LocNom = "";
            A1236DvoIndDivu = "";
            A1237DvoIndApre = "";
            A1233DvoNroDocu = "";
            A32DvoNroPatr = "";
            A1133SteDscSitu = "";
            A34DvoTipSitu = "";
            // sMode7 and sMode6 (reset further down) are two separate mode strings. Both start
            // empty and neither is derived from Gx_mode in this method.
            sMode7 = "";
            A20DoeDatAqui = DateTime.MinValue;
            A528DoeDesMoti = "";
            A521DoeCodCent = "";
            A530DoeIndNovo = "";
            A519DoeCampo1L = "";
            // The access and permission message strings start empty, as every other AV string
            // does. No default permission value is written here.
            AV23IndAcessoPermitido = "";
            AV41MsgErroPermissao = "";
            A1TidCod = "";
            A987UndNomComp = "";
            A988UndNomSigl = "";
            A969TpaDes = "";
            A942TidDes = "";
            A1100TidTipAcer = "";
            // A1104DvoDatLimi and A524DoeDatLimi are different fields even though their names are
            // alike. Both start at DateTime.MinValue.
            A1104DvoDatLimi = DateTime.MinValue;
            AV68IndPodeBaixar = "";
            AV69MsgErroBaixaExemplares = "";
            AV28IndErroLocal = "";
            AV40Mensagem = "";
            A1128DvoInd1 = "";
            A1137DvoInd2 = "";
            A1234DvoInd3 = "";
            A1235DvoInd4 = "";
            A1316DvoDatSitu = DateTime.MinValue;
            A487DitNroVolu = "";
            A486DitNroTomo = "";
            A489DitValExte = "";
            // forbiddenHiddens starts as an empty GXProperties set, replaced on every call. The
            // hsh string that follows also starts empty.
            forbiddenHiddens = new GXProperties();
            hsh = "";
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            GXCCtl = "";
            // The T copies of 542, 543 and 544 mirror the O and A copies reset earlier. All three
            // groups start from the same empty values, so they compare equal right after
            // initialize.
            T542DvoDatbaix = DateTime.MinValue;
            T543DvoDesMoti = "";
            T544DvoDesVolu = "";
            AV62UsuTipAcesso = "";
            AV9CfgValConteudo = "";
            Gx_msg = "";
            AV20HstTipOcorrencia = "";
            AV36IpStation = "";
            // The vector is allocated with exactly nine elements, and the loop that follows fills
            // each one with "". Without that loop the elements would stay null rather than "".
            AV65VetDesTransacao = new string[9] ;
            // GX_I runs 1..9 while the index is GX_I-1, covering elements 0..8. GX_I is a field,
            // not a local, so it holds 10 when the loop ends and the next loop sets it back to 1.
            for ( GX_I = 1 ; GX_I <= 9 ; GX_I++ )
            {
                AV65VetDesTransacao[GX_I-1] = "";
            }
            AV25IndAssumeTomboLivre = "";
            AV66VncCodOrigem = "";
            AV82IndUsaDigitoVerificador = "";
            AV85TipComplementoEtiqueta = "";
            AV86CpeCodEntidade = "";
            lblTextolimparcodigo_Jsonclick = "";
            AV51TemErro = "";
            AV70HstDscLog = "";
            // AV64VetDesAtualizacao also has nine elements and is filled by an identical loop that
            // reuses GX_I. Changing one vector's size without changing its loop bound would leave
            // elements null or throw IndexOutOfRangeException.
            AV64VetDesAtualizacao = new string[9] ;
            for ( GX_I = 1 ; GX_I <= 9 ; GX_I++ )
            {
                AV64VetDesAtualizacao[GX_I-1] = "";
            }
            AV87CodItem = "";
            // GXt_char1 is cleared like the other strings. Nothing in this method reads it back.
            GXt_char1 = "";
            // The collection is created empty, with the item type name passed as a string. AV89 on
            // the next line is a separate single item and is not added to this collection here.
            AV88SdtRolDadosEtiquetasLombada = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
            AV89SdtItemDadosEtiquetasLombada = new SdtSdtTemporarioGeral(context);
            // A second block of Z fields starts here, holding the descriptive names rather than
            // the record values reset at the top. Both blocks must be kept in step with their A
            // counterparts.
            Z969TpaDes = "";
            Z1063TpaDsc = "";
            Z1TidCod = "";
            Z942TidDes = "";
            Z1100TidTipAcer = "";
            Z987UndNomComp = "";
            Z988UndNomSigl = "";
            Z68ForNomComp = "";
            // From here on each T005J buffer is a one-element array: strings hold "", numbers 0,
            // dates DateTime.MinValue and flags false. Since the provider later keeps references
            // to these arrays, anything stored into element 0 through those references is visible
            // through the same field.
            T005J11_A1TidCod = new string[] {""} ;
            T005J15_A942TidDes = new string[] {""} ;
            T005J15_A1100TidTipAcer = new string[] {""} ;
            // A bool array with an n before the attribute number always sits right after the value
            // array with the same number, as T005J15_n1100TidTipAcer follows
            // T005J15_A1100TidTipAcer. The provider list keeps each pair next to each other in the
            // same way.
            T005J15_n1100TidTipAcer = new bool[] {false} ;
            T005J12_A987UndNomComp = new string[] {""} ;
            T005J12_A988UndNomSigl = new string[] {""} ;
            T005J13_A969TpaDes = new string[] {""} ;
            T005J13_A1063TpaDsc = new string[] {""} ;
            T005J13_n1063TpaDsc = new bool[] {false} ;
            // Numeric buffers are created as new short[1], int[1], decimal[1] or long[1]. The
            // runtime fills them with zero, so no explicit zero is written, unlike the string
            // arrays, which need {""} to avoid null.
            T005J16_A17DoeNroSequ = new short[1] ;
            T005J16_A942TidDes = new string[] {""} ;
            T005J16_A1100TidTipAcer = new string[] {""} ;
            T005J16_n1100TidTipAcer = new bool[] {false} ;
            T005J16_A987UndNomComp = new string[] {""} ;
            T005J16_A988UndNomSigl = new string[] {""} ;
            T005J16_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
            T005J16_A969TpaDes = new string[] {""} ;
            T005J16_A1063TpaDsc = new string[] {""} ;
            T005J16_n1063TpaDsc = new bool[] {false} ;
            T005J16_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
            T005J16_A528DoeDesMoti = new string[] {""} ;
            T005J16_A403DoeValor = new decimal[1] ;
            T005J16_A527DoeDesMoed = new string[] {""} ;
            T005J16_A529DoeDesObse = new string[] {""} ;
            // T005J16 carries the nineteen record buffers also declared for T005J9 and T005J10. It
            // adds buffers for the TidDes, TidTipAcer, Und name, TpaDes, TpaDsc, ForNomComp and
            // TidCod columns.
            T005J16_A68ForNomComp = new string[] {""} ;
            T005J16_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
            T005J16_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
            T005J16_A522DoeCodProp = new string[] {""} ;
            T005J16_A521DoeCodCent = new string[] {""} ;
            T005J16_A532DoeQtdReno = new short[1] ;
            T005J16_A530DoeIndNovo = new string[] {""} ;
            T005J16_A519DoeCampo1L = new string[] {""} ;
            T005J16_A5DocNro = new int[1] ;
            T005J16_A16UndCod = new short[1] ;
            T005J16_A19TpaCod = new string[] {""} ;
            T005J16_A18ForCod = new int[1] ;
            T005J16_n18ForCod = new bool[] {false} ;
            T005J16_A1TidCod = new string[] {""} ;
            // T005J14, T005J17 and T005J24 each consist of a single ForNomComp buffer. They are
            // separate arrays, so a value held in one is not seen through the others.
            T005J14_A68ForNomComp = new string[] {""} ;
            T005J17_A68ForNomComp = new string[] {""} ;
            T005J18_A5DocNro = new int[1] ;
            T005J18_A16UndCod = new short[1] ;
            T005J18_A17DoeNroSequ = new short[1] ;
            // T005J10 declares the same nineteen buffers as T005J9 further down, in the same
            // order. The provider receives the two as distinct entries.
            T005J10_A17DoeNroSequ = new short[1] ;
            T005J10_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
            T005J10_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
            T005J10_A528DoeDesMoti = new string[] {""} ;
            T005J10_A403DoeValor = new decimal[1] ;
            T005J10_A527DoeDesMoed = new string[] {""} ;
            T005J10_A529DoeDesObse = new string[] {""} ;
            T005J10_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
            T005J10_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
            T005J10_A522DoeCodProp = new string[] {""} ;
            T005J10_A521DoeCodCent = new string[] {""} ;
            T005J10_A532DoeQtdReno = new short[1] ;
            T005J10_A530DoeIndNovo = new string[] {""} ;
            T005J10_A519DoeCampo1L = new string[] {""} ;
            T005J10_A5DocNro = new int[1] ;
            T005J10_A16UndCod = new short[1] ;
            T005J10_A19TpaCod = new string[] {""} ;
            T005J10_A18ForCod = new int[1] ;
            T005J10_n18ForCod = new bool[] {false} ;
            sMode6 = "";
            // T005J18, T005J19, T005J20 and T005J28 each hold just the three key buffers DocNro,
            // UndCod and DoeNroSequ. Their provider entries have exactly three elements.
            T005J19_A5DocNro = new int[1] ;
            T005J19_A16UndCod = new short[1] ;
            T005J19_A17DoeNroSequ = new short[1] ;
            T005J20_A5DocNro = new int[1] ;
            T005J20_A16UndCod = new short[1] ;
            T005J20_A17DoeNroSequ = new short[1] ;
            T005J9_A17DoeNroSequ = new short[1] ;
            T005J9_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
            T005J9_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
            T005J9_A528DoeDesMoti = new string[] {""} ;
            T005J9_A403DoeValor = new decimal[1] ;
            T005J9_A527DoeDesMoed = new string[] {""} ;
            T005J9_A529DoeDesObse = new string[] {""} ;
            T005J9_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
            T005J9_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
            T005J9_A522DoeCodProp = new string[] {""} ;
            T005J9_A521DoeCodCent = new string[] {""} ;
            T005J9_A532DoeQtdReno = new short[1] ;
            T005J9_A530DoeIndNovo = new string[] {""} ;
            T005J9_A519DoeCampo1L = new string[] {""} ;
            T005J9_A5DocNro = new int[1] ;
            T005J9_A16UndCod = new short[1] ;
            T005J9_A19TpaCod = new string[] {""} ;
            T005J9_A18ForCod = new int[1] ;
            T005J9_n18ForCod = new bool[] {false} ;
            T005J24_A68ForNomComp = new string[] {""} ;
            // T005J25, T005J26 and T005J27 start with the same three key buffers and then add
            // CctCod, CurCod with DcpNro, or DvoNroVolu, DvoNroTomo and DcvNroLinh.
            T005J25_A5DocNro = new int[1] ;
            T005J25_A16UndCod = new short[1] ;
            T005J25_A17DoeNroSequ = new short[1] ;
            T005J25_A110CctCod = new string[] {""} ;
            T005J26_A5DocNro = new int[1] ;
            T005J26_A16UndCod = new short[1] ;
            T005J26_A17DoeNroSequ = new short[1] ;
            T005J26_A108CurCod = new int[1] ;
            T005J26_A109DcpNro = new short[1] ;
            T005J27_A5DocNro = new int[1] ;
            T005J27_A16UndCod = new short[1] ;
            T005J27_A17DoeNroSequ = new short[1] ;
            T005J27_A22DvoNroVolu = new int[1] ;
            T005J27_A23DvoNroTomo = new short[1] ;
            T005J27_A95DcvNroLinh = new short[1] ;
            T005J28_A5DocNro = new int[1] ;
            T005J28_A16UndCod = new short[1] ;
            T005J28_A17DoeNroSequ = new short[1] ;
            // Z fields for the Dit, Cae, Loc, Ste and Sup names are reset here rather than in the
            // earlier Z blocks. They pair with the A fields of the same numbers reset higher up.
            Z544DvoDesVolu = "";
            Z487DitNroVolu = "";
            Z486DitNroTomo = "";
            Z489DitValExte = "";
            Z190CaeNom = "";
            Z193LocNom = "";
            Z1133SteDscSitu = "";
            Z1341SupNom = "";
            // T005J4 holds the three Dit string buffers and nothing else. Its provider entry
            // likewise lists only these three.
            T005J4_A487DitNroVolu = new string[] {""} ;
            T005J4_A486DitNroTomo = new string[] {""} ;
            T005J4_A489DitValExte = new string[] {""} ;
            // T005J29 declares the same 41 buffers as T005J2 plus eight more: CaeNom, DitNroVolu,
            // DitNroTomo, DitValExte, LocNom, SteDscSitu with its flag, and SupNom. In the
            // provider list these extras sit between n1137DvoInd2 and A1143DvoValUnit.
            T005J29_A17DoeNroSequ = new short[1] ;
            T005J29_A23DvoNroTomo = new short[1] ;
            T005J29_A1237DvoIndApre = new string[] {""} ;
            T005J29_A1236DvoIndDivu = new string[] {""} ;
            T005J29_A1144DvoCodCate = new short[1] ;
            T005J29_n1144DvoCodCate = new bool[] {false} ;
            T005J29_A27DvoNroTomb = new int[1] ;
            T005J29_A544DvoDesVolu = new string[] {""} ;
            T005J29_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
            T005J29_A543DvoDesMoti = new string[] {""} ;
            T005J29_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
            T005J29_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
            T005J29_A31DvoQtdAnos = new short[1] ;
            T005J29_n31DvoQtdAnos = new bool[] {false} ;
            T005J29_A548DvoQtdReno = new short[1] ;
            T005J29_A32DvoNroPatr = new string[] {""} ;
            T005J29_n32DvoNroPatr = new bool[] {false} ;
            T005J29_A1128DvoInd1 = new string[] {""} ;
            T005J29_n1128DvoInd1 = new bool[] {false} ;
            T005J29_A1137DvoInd2 = new string[] {""} ;
            T005J29_n1137DvoInd2 = new bool[] {false} ;
            T005J29_A190CaeNom = new string[] {""} ;
            T005J29_A487DitNroVolu = new string[] {""} ;
            T005J29_A486DitNroTomo = new string[] {""} ;
            T005J29_A489DitValExte = new string[] {""} ;
            T005J29_A193LocNom = new string[] {""} ;
            T005J29_A1133SteDscSitu = new string[] {""} ;
            T005J29_n1133SteDscSitu = new bool[] {false} ;
            T005J29_A1143DvoValUnit = new decimal[1] ;
            T005J29_n1143DvoValUnit = new bool[] {false} ;
            T005J29_A34DvoTipSitu = new string[] {""} ;
            T005J29_n34DvoTipSitu = new bool[] {false} ;
            T005J29_A33DvoCodUnid = new short[1] ;
            T005J29_n33DvoCodUnid = new bool[] {false} ;
            T005J29_A1233DvoNroDocu = new string[] {""} ;
            T005J29_A1234DvoInd3 = new string[] {""} ;
            T005J29_A1235DvoInd4 = new string[] {""} ;
            T005J29_A1238DvoAnoPubl = new short[1] ;
            T005J29_A1316DvoDatSitu = new DateTime[] {DateTime.MinValue} ;
            T005J29_A1341SupNom = new string[] {""} ;
            T005J29_A5DocNro = new int[1] ;
            T005J29_A22DvoNroVolu = new int[1] ;
            T005J29_A16UndCod = new short[1] ;
            T005J29_A25LocCod = new short[1] ;
            T005J29_A24CaeCod = new short[1] ;
            T005J29_A26SteNroSequ = new short[1] ;
            T005J29_n26SteNroSequ = new bool[] {false} ;
            T005J29_A1340SupNroSequ = new short[1] ;
            T005J29_n1340SupNroSequ = new bool[] {false} ;
            // T005J5 to T005J8 are single-name buffers. The same names recur as T005J30 to T005J33
            // and T005J38 to T005J41, although T005J38 and T005J39 swap the CaeNom and LocNom
            // order.
            T005J5_A193LocNom = new string[] {""} ;
            T005J6_A190CaeNom = new string[] {""} ;
            T005J7_A1133SteDscSitu = new string[] {""} ;
            T005J7_n1133SteDscSitu = new bool[] {false} ;
            T005J8_A1341SupNom = new string[] {""} ;
            T005J30_A193LocNom = new string[] {""} ;
            T005J31_A190CaeNom = new string[] {""} ;
            T005J32_A1133SteDscSitu = new string[] {""} ;
            T005J32_n1133SteDscSitu = new bool[] {false} ;
            T005J33_A1341SupNom = new string[] {""} ;
            // T005J34 holds five key buffers, DocNro, UndCod, DoeNroSequ, DvoNroVolu and
            // DvoNroTomo. T005J46 further down holds the same five in the same order.
            T005J34_A5DocNro = new int[1] ;
            T005J34_A16UndCod = new short[1] ;
            T005J34_A17DoeNroSequ = new short[1] ;
            T005J34_A22DvoNroVolu = new int[1] ;
            T005J34_A23DvoNroTomo = new short[1] ;
            // T005J3 and T005J2 (next) declare identical 41-buffer lists in identical order. They
            // are still separate arrays with separate provider entries.
            T005J3_A17DoeNroSequ = new short[1] ;
            T005J3_A23DvoNroTomo = new short[1] ;
            T005J3_A1237DvoIndApre = new string[] {""} ;
            T005J3_A1236DvoIndDivu = new string[] {""} ;
            T005J3_A1144DvoCodCate = new short[1] ;
            T005J3_n1144DvoCodCate = new bool[] {false} ;
            T005J3_A27DvoNroTomb = new int[1] ;
            T005J3_A544DvoDesVolu = new string[] {""} ;
            T005J3_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
            T005J3_A543DvoDesMoti = new string[] {""} ;
            T005J3_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
            T005J3_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
            T005J3_A31DvoQtdAnos = new short[1] ;
            T005J3_n31DvoQtdAnos = new bool[] {false} ;
            T005J3_A548DvoQtdReno = new short[1] ;
            T005J3_A32DvoNroPatr = new string[] {""} ;
            T005J3_n32DvoNroPatr = new bool[] {false} ;
            T005J3_A1128DvoInd1 = new string[] {""} ;
            T005J3_n1128DvoInd1 = new bool[] {false} ;
            T005J3_A1137DvoInd2 = new string[] {""} ;
            T005J3_n1137DvoInd2 = new bool[] {false} ;
            T005J3_A1143DvoValUnit = new decimal[1] ;
            T005J3_n1143DvoValUnit = new bool[] {false} ;
            T005J3_A34DvoTipSitu = new string[] {""} ;
            T005J3_n34DvoTipSitu = new bool[] {false} ;
            T005J3_A33DvoCodUnid = new short[1] ;
            T005J3_n33DvoCodUnid = new bool[] {false} ;
            T005J3_A1233DvoNroDocu = new string[] {""} ;
            T005J3_A1234DvoInd3 = new string[] {""} ;
            T005J3_A1235DvoInd4 = new string[] {""} ;
            T005J3_A1238DvoAnoPubl = new short[1] ;
            T005J3_A1316DvoDatSitu = new DateTime[] {DateTime.MinValue} ;
            T005J3_A5DocNro = new int[1] ;
            T005J3_A22DvoNroVolu = new int[1] ;
            T005J3_A16UndCod = new short[1] ;
            T005J3_A25LocCod = new short[1] ;
            T005J3_A24CaeCod = new short[1] ;
            T005J3_A26SteNroSequ = new short[1] ;
            T005J3_n26SteNroSequ = new bool[] {false} ;
            T005J3_A1340SupNroSequ = new short[1] ;
            T005J3_n1340SupNroSequ = new bool[] {false} ;
            T005J2_A17DoeNroSequ = new short[1] ;
            T005J2_A23DvoNroTomo = new short[1] ;
            T005J2_A1237DvoIndApre = new string[] {""} ;
            T005J2_A1236DvoIndDivu = new string[] {""} ;
            T005J2_A1144DvoCodCate = new short[1] ;
            T005J2_n1144DvoCodCate = new bool[] {false} ;
            T005J2_A27DvoNroTomb = new int[1] ;
            T005J2_A544DvoDesVolu = new string[] {""} ;
            T005J2_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
            T005J2_A543DvoDesMoti = new string[] {""} ;
            T005J2_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
            T005J2_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
            T005J2_A31DvoQtdAnos = new short[1] ;
            T005J2_n31DvoQtdAnos = new bool[] {false} ;
            T005J2_A548DvoQtdReno = new short[1] ;
            T005J2_A32DvoNroPatr = new string[] {""} ;
            T005J2_n32DvoNroPatr = new bool[] {false} ;
            T005J2_A1128DvoInd1 = new string[] {""} ;
            T005J2_n1128DvoInd1 = new bool[] {false} ;
            T005J2_A1137DvoInd2 = new string[] {""} ;
            T005J2_n1137DvoInd2 = new bool[] {false} ;
            T005J2_A1143DvoValUnit = new decimal[1] ;
            T005J2_n1143DvoValUnit = new bool[] {false} ;
            T005J2_A34DvoTipSitu = new string[] {""} ;
            T005J2_n34DvoTipSitu = new bool[] {false} ;
            T005J2_A33DvoCodUnid = new short[1] ;
            T005J2_n33DvoCodUnid = new bool[] {false} ;
            T005J2_A1233DvoNroDocu = new string[] {""} ;
            T005J2_A1234DvoInd3 = new string[] {""} ;
            T005J2_A1235DvoInd4 = new string[] {""} ;
            T005J2_A1238DvoAnoPubl = new short[1] ;
            T005J2_A1316DvoDatSitu = new DateTime[] {DateTime.MinValue} ;
            T005J2_A5DocNro = new int[1] ;
            T005J2_A22DvoNroVolu = new int[1] ;
            T005J2_A16UndCod = new short[1] ;
            T005J2_A25LocCod = new short[1] ;
            T005J2_A24CaeCod = new short[1] ;
            T005J2_A26SteNroSequ = new short[1] ;
            T005J2_n26SteNroSequ = new bool[] {false} ;
            T005J2_A1340SupNroSequ = new short[1] ;
            T005J2_n1340SupNroSequ = new bool[] {false} ;
            T005J38_A190CaeNom = new string[] {""} ;
            T005J39_A193LocNom = new string[] {""} ;
            T005J40_A1133SteDscSitu = new string[] {""} ;
            T005J40_n1133SteDscSitu = new bool[] {false} ;
            T005J41_A1341SupNom = new string[] {""} ;
            // T005J42 is the only group that uses a long buffer, for EptNroSequ, paired with an
            // int for EpiNroTomb.
            T005J42_A61EptNroSequ = new long[1] ;
            T005J42_A63EpiNroTomb = new int[1] ;
            // T005J43, T005J44 and T005J45 share the five key buffers of T005J34. Each adds one
            // more: FavNroSeq, VpcNroSeq or DcvNroLinh.
            T005J43_A5DocNro = new int[1] ;
            T005J43_A16UndCod = new short[1] ;
            T005J43_A17DoeNroSequ = new short[1] ;
            T005J43_A22DvoNroVolu = new int[1] ;
            T005J43_A23DvoNroTomo = new short[1] ;
            T005J43_A115FavNroSeq = new short[1] ;
            T005J44_A5DocNro = new int[1] ;
            T005J44_A16UndCod = new short[1] ;
            T005J44_A17DoeNroSequ = new short[1] ;
            T005J44_A22DvoNroVolu = new int[1] ;
            T005J44_A23DvoNroTomo = new short[1] ;
            T005J44_A111VpcNroSeq = new short[1] ;
            T005J45_A5DocNro = new int[1] ;
            T005J45_A16UndCod = new short[1] ;
            T005J45_A17DoeNroSequ = new short[1] ;
            T005J45_A22DvoNroVolu = new int[1] ;
            T005J45_A23DvoNroTomo = new short[1] ;
            T005J45_A95DcvNroLinh = new short[1] ;
            T005J46_A5DocNro = new int[1] ;
            T005J46_A16UndCod = new short[1] ;
            T005J46_A17DoeNroSequ = new short[1] ;
            T005J46_A22DvoNroVolu = new int[1] ;
            T005J46_A23DvoNroTomo = new short[1] ;
            // Grid1Row is created without context, like Grid1Column. subGrid1_Linesclass and
            // ROClassString start empty.
            Grid1Row = new GXWebRow();
            subGrid1_Linesclass = "";
            ROClassString = "";
            lblTextblock4_Jsonclick = "";
            lblTextblock29_Jsonclick = "";
            lblTextblock31_Jsonclick = "";
            lblTextblock33_Jsonclick = "";
            lblTextblock2_Jsonclick = "";
            lblTextblock7_Jsonclick = "";
            lblTextblock3_Jsonclick = "";
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            // The i copies of 1237 and 1236 start as "" here, but the final block of this method
            // overwrites them with "S".
            i1237DvoIndApre = "";
            i1236DvoIndDivu = "";
            // T005J47, T005J48 and T005J49 have the same column sets as T005J11, T005J15 and
            // T005J12 respectively. They are still separate arrays.
            T005J47_A1TidCod = new string[] {""} ;
            T005J48_A942TidDes = new string[] {""} ;
            T005J48_A1100TidTipAcer = new string[] {""} ;
            T005J48_n1100TidTipAcer = new bool[] {false} ;
            T005J49_A987UndNomComp = new string[] {""} ;
            T005J49_A988UndNomSigl = new string[] {""} ;
            // The ZZ group holds only string and date fields, all matching names in the Z blocks.
            // The key numbers have no ZZ copy reset here.
            ZZ1TidCod = "";
            ZZ942TidDes = "";
            ZZ1100TidTipAcer = "";
            ZZ987UndNomComp = "";
            ZZ988UndNomSigl = "";
            ZZ20DoeDatAqui = DateTime.MinValue;
            ZZ969TpaDes = "";
            ZZ1063TpaDsc = "";
            ZZ523DoeDatBaix = DateTime.MinValue;
            ZZ528DoeDesMoti = "";
            ZZ527DoeDesMoed = "";
            ZZ529DoeDesObse = "";
            ZZ524DoeDatLimi = DateTime.MinValue;
            ZZ526DoeDatVali = DateTime.MinValue;
            ZZ522DoeCodProp = "";
            ZZ521DoeCodCent = "";
            ZZ530DoeIndNovo = "";
            ZZ519DoeCampo1L = "";
            ZZ19TpaCod = "";
            ZZ68ForNomComp = "";
            // The outer array holds one entry per T005J number in ascending order, and each
            // entry's position equals that number minus 2. T005J2 is at position 0 and T005J24 at
            // position 22, because empty entries fill the places of 21 to 23 and of 35 to 37.
            // Removing an empty entry would shift every later buffer set down by one.
            pr_default = new DataStoreProvider(context, new timt093__default(),
                new Object[][] {
                    new Object[] {
                    T005J2_A17DoeNroSequ, T005J2_A23DvoNroTomo, T005J2_A1237DvoIndApre, T005J2_A1236DvoIndDivu, T005J2_A1144DvoCodCate, T005J2_n1144DvoCodCate, T005J2_A27DvoNroTomb, T005J2_A544DvoDesVolu, T005J2_A542DvoDatbaix, T005J2_A543DvoDesMoti,
                    T005J2_A28DvoDatEfet, T005J2_A30DvoDatCada, T005J2_A31DvoQtdAnos, T005J2_n31DvoQtdAnos, T005J2_A548DvoQtdReno, T005J2_A32DvoNroPatr, T005J2_n32DvoNroPatr, T005J2_A1128DvoInd1, T005J2_n1128DvoInd1, T005J2_A1137DvoInd2,
                    T005J2_n1137DvoInd2, T005J2_A1143DvoValUnit, T005J2_n1143DvoValUnit, T005J2_A34DvoTipSitu, T005J2_n34DvoTipSitu, T005J2_A33DvoCodUnid, T005J2_n33DvoCodUnid, T005J2_A1233DvoNroDocu, T005J2_A1234DvoInd3, T005J2_A1235DvoInd4,
                    T005J2_A1238DvoAnoPubl, T005J2_A1316DvoDatSitu, T005J2_A5DocNro, T005J2_A22DvoNroVolu, T005J2_A16UndCod, T005J2_A25LocCod, T005J2_A24CaeCod, T005J2_A26SteNroSequ, T005J2_n26SteNroSequ, T005J2_A1340SupNroSequ,
                    T005J2_n1340SupNroSequ
                    }
                    , new Object[] {
                    T005J3_A17DoeNroSequ, T005J3_A23DvoNroTomo, T005J3_A1237DvoIndApre, T005J3_A1236DvoIndDivu, T005J3_A1144DvoCodCate, T005J3_n1144DvoCodCate, T005J3_A27DvoNroTomb, T005J3_A544DvoDesVolu, T005J3_A542DvoDatbaix, T005J3_A543DvoDesMoti,
                    T005J3_A28DvoDatEfet, T005J3_A30DvoDatCada, T005J3_A31DvoQtdAnos, T005J3_n31DvoQtdAnos, T005J3_A548DvoQtdReno, T005J3_A32DvoNroPatr, T005J3_n32DvoNroPatr, T005J3_A1128DvoInd1, T005J3_n1128DvoInd1, T005J3_A1137DvoInd2,
                    T005J3_n1137DvoInd2, T005J3_A1143DvoValUnit, T005J3_n1143DvoValUnit, T005J3_A34DvoTipSitu, T005J3_n34DvoTipSitu, T005J3_A33DvoCodUnid, T005J3_n33DvoCodUnid, T005J3_A1233DvoNroDocu, T005J3_A1234DvoInd3, T005J3_A1235DvoInd4,
                    T005J3_A1238DvoAnoPubl, T005J3_A1316DvoDatSitu, T005J3_A5DocNro, T005J3_A22DvoNroVolu, T005J3_A16UndCod, T005J3_A25LocCod, T005J3_A24CaeCod, T005J3_A26SteNroSequ, T005J3_n26SteNroSequ, T005J3_A1340SupNroSequ,
                    T005J3_n1340SupNroSequ
                    }
                    , new Object[] {
                    T005J4_A487DitNroVolu, T005J4_A486DitNroTomo, T005J4_A489DitValExte
                    }
                    , new Object[] {
                    T005J5_A193LocNom
                    }
                    , new Object[] {
                    T005J6_A190CaeNom
                    }
                    , new Object[] {
                    T005J7_A1133SteDscSitu, T005J7_n1133SteDscSitu
                    }
                    , new Object[] {
                    T005J8_A1341SupNom
                    }
                    , new Object[] {
                    T005J9_A17DoeNroSequ, T005J9_A20DoeDatAqui, T005J9_A523DoeDatBaix, T005J9_A528DoeDesMoti, T005J9_A403DoeValor, T005J9_A527DoeDesMoed, T005J9_A529DoeDesObse, T005J9_A524DoeDatLimi, T005J9_A526DoeDatVali, T005J9_A522DoeCodProp,
                    T005J9_A521DoeCodCent, T005J9_A532DoeQtdReno, T005J9_A530DoeIndNovo, T005J9_A519DoeCampo1L, T005J9_A5DocNro, T005J9_A16UndCod, T005J9_A19TpaCod, T005J9_A18ForCod, T005J9_n18ForCod
                    }
                    , new Object[] {
                    T005J10_A17DoeNroSequ, T005J10_A20DoeDatAqui, T005J10_A523DoeDatBaix, T005J10_A528DoeDesMoti, T005J10_A403DoeValor, T005J10_A527DoeDesMoed, T005J10_A529DoeDesObse, T005J10_A524DoeDatLimi, T005J10_A526DoeDatVali, T005J10_A522DoeCodProp,
                    T005J10_A521DoeCodCent, T005J10_A532DoeQtdReno, T005J10_A530DoeIndNovo, T005J10_A519DoeCampo1L, T005J10_A5DocNro, T005J10_A16UndCod, T005J10_A19TpaCod, T005J10_A18ForCod, T005J10_n18ForCod
                    }
                    , new Object[] {
                    T005J11_A1TidCod
                    }
                    , new Object[] {
                    T005J12_A987UndNomComp, T005J12_A988UndNomSigl
                    }
                    , new Object[] {
                    T005J13_A969TpaDes, T005J13_A1063TpaDsc, T005J13_n1063TpaDsc
                    }
                    , new Object[] {
                    T005J14_A68ForNomComp
                    }
                    , new Object[] {
                    T005J15_A942TidDes, T005J15_A1100TidTipAcer, T005J15_n1100TidTipAcer
                    }
                    , new Object[] {
                    T005J16_A17DoeNroSequ, T005J16_A942TidDes, T005J16_A1100TidTipAcer, T005J16_n1100TidTipAcer, T005J16_A987UndNomComp, T005J16_A988UndNomSigl, T005J16_A20DoeDatAqui, T005J16_A969TpaDes, T005J16_A1063TpaDsc, T005J16_n1063TpaDsc,
                    T005J16_A523DoeDatBaix, T005J16_A528DoeDesMoti, T005J16_A403DoeValor, T005J16_A527DoeDesMoed, T005J16_A529DoeDesObse, T005J16_A68ForNomComp, T005J16_A524DoeDatLimi, T005J16_A526DoeDatVali, T005J16_A522DoeCodProp, T005J16_A521DoeCodCent,
                    T005J16_A532DoeQtdReno, T005J16_A530DoeIndNovo, T005J16_A519DoeCampo1L, T005J16_A5DocNro, T005J16_A16UndCod, T005J16_A19TpaCod, T005J16_A18ForCod, T005J16_n18ForCod, T005J16_A1TidCod
                    }
                    , new Object[] {
                    T005J17_A68ForNomComp
                    }
                    , new Object[] {
                    T005J18_A5DocNro, T005J18_A16UndCod, T005J18_A17DoeNroSequ
                    }
                    , new Object[] {
                    T005J19_A5DocNro, T005J19_A16UndCod, T005J19_A17DoeNroSequ
                    }
                    , new Object[] {
                    T005J20_A5DocNro, T005J20_A16UndCod, T005J20_A17DoeNroSequ
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    T005J24_A68ForNomComp
                    }
                    , new Object[] {
                    T005J25_A5DocNro, T005J25_A16UndCod, T005J25_A17DoeNroSequ, T005J25_A110CctCod
                    }
                    , new Object[] {
                    T005J26_A5DocNro, T005J26_A16UndCod, T005J26_A17DoeNroSequ, T005J26_A108CurCod, T005J26_A109DcpNro
                    }
                    , new Object[] {
                    T005J27_A5DocNro, T005J27_A16UndCod, T005J27_A17DoeNroSequ, T005J27_A22DvoNroVolu, T005J27_A23DvoNroTomo, T005J27_A95DcvNroLinh
                    }
                    , new Object[] {
                    T005J28_A5DocNro, T005J28_A16UndCod, T005J28_A17DoeNroSequ
                    }
                    , new Object[] {
                    T005J29_A17DoeNroSequ, T005J29_A23DvoNroTomo, T005J29_A1237DvoIndApre, T005J29_A1236DvoIndDivu, T005J29_A1144DvoCodCate, T005J29_n1144DvoCodCate, T005J29_A27DvoNroTomb, T005J29_A544DvoDesVolu, T005J29_A542DvoDatbaix, T005J29_A543DvoDesMoti,
                    T005J29_A28DvoDatEfet, T005J29_A30DvoDatCada, T005J29_A31DvoQtdAnos, T005J29_n31DvoQtdAnos, T005J29_A548DvoQtdReno, T005J29_A32DvoNroPatr, T005J29_n32DvoNroPatr, T005J29_A1128DvoInd1, T005J29_n1128DvoInd1, T005J29_A1137DvoInd2,
                    T005J29_n1137DvoInd2, T005J29_A190CaeNom, T005J29_A487DitNroVolu, T005J29_A486DitNroTomo, T005J29_A489DitValExte, T005J29_A193LocNom, T005J29_A1133SteDscSitu, T005J29_n1133SteDscSitu, T005J29_A1143DvoValUnit, T005J29_n1143DvoValUnit,
                    T005J29_A34DvoTipSitu, T005J29_n34DvoTipSitu, T005J29_A33DvoCodUnid, T005J29_n33DvoCodUnid, T005J29_A1233DvoNroDocu, T005J29_A1234DvoInd3, T005J29_A1235DvoInd4, T005J29_A1238DvoAnoPubl, T005J29_A1316DvoDatSitu, T005J29_A1341SupNom,
                    T005J29_A5DocNro, T005J29_A22DvoNroVolu, T005J29_A16UndCod, T005J29_A25LocCod, T005J29_A24CaeCod, T005J29_A26SteNroSequ, T005J29_n26SteNroSequ, T005J29_A1340SupNroSequ, T005J29_n1340SupNroSequ
                    }
                    , new Object[] {
                    T005J30_A193LocNom
                    }
                    , new Object[] {
                    T005J31_A190CaeNom
                    }
                    , new Object[] {
                    T005J32_A1133SteDscSitu, T005J32_n1133SteDscSitu
                    }
                    , new Object[] {
                    T005J33_A1341SupNom
                    }
                    , new Object[] {
                    T005J34_A5DocNro, T005J34_A16UndCod, T005J34_A17DoeNroSequ, T005J34_A22DvoNroVolu, T005J34_A23DvoNroTomo
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    T005J38_A190CaeNom
                    }
                    , new Object[] {
                    T005J39_A193LocNom
                    }
                    , new Object[] {
                    T005J40_A1133SteDscSitu, T005J40_n1133SteDscSitu
                    }
                    , new Object[] {
                    T005J41_A1341SupNom
                    }
                    , new Object[] {
                    T005J42_A61EptNroSequ, T005J42_A63EpiNroTomb
                    }
                    , new Object[] {
                    T005J43_A5DocNro, T005J43_A16UndCod, T005J43_A17DoeNroSequ, T005J43_A22DvoNroVolu, T005J43_A23DvoNroTomo, T005J43_A115FavNroSeq
                    }
                    , new Object[] {
                    T005J44_A5DocNro, T005J44_A16UndCod, T005J44_A17DoeNroSequ, T005J44_A22DvoNroVolu, T005J44_A23DvoNroTomo, T005J44_A111VpcNroSeq
                    }
                    , new Object[] {
                    T005J45_A5DocNro, T005J45_A16UndCod, T005J45_A17DoeNroSequ, T005J45_A22DvoNroVolu, T005J45_A23DvoNroTomo, T005J45_A95DcvNroLinh
                    }
                    , new Object[] {
                    T005J46_A5DocNro, T005J46_A16UndCod, T005J46_A17DoeNroSequ, T005J46_A22DvoNroVolu, T005J46_A23DvoNroTomo
                    }
                    , new Object[] {
                    T005J47_A1TidCod
                    }
                    , new Object[] {
                    T005J48_A942TidDes, T005J48_A1100TidTipAcer, T005J48_n1100TidTipAcer
                    }
                    , new Object[] {
                    T005J49_A987UndNomComp, T005J49_A988UndNomSigl
                    }
                }
            );
            // The key numbers are plain fields, not buffers, and none appears in the provider
            // list. They are zeroed in both Z and A copies after the provider exists, so a second
            // call to initialize also clears values left by earlier use.
            Z23DvoNroTomo = 0;
            A23DvoNroTomo = 0;
            Z22DvoNroVolu = 0;
            A22DvoNroVolu = 0;
            Z17DoeNroSequ = 0;
            A17DoeNroSequ = 0;
            Z16UndCod = 0;
            A16UndCod = 0;
            Z5DocNro = 0;
            A5DocNro = 0;
            // The "S" values come after the earlier "" assignments, so they are the ones that
            // remain. For example, A1236DvoIndDivu is set to "" in the A block and then to "S"
            // here; moving this block above those lines would leave it "".
            Z1236DvoIndDivu = "S";
            A1236DvoIndDivu = "S";
            i1236DvoIndDivu = "S";
            // DvoIndApre follows the same rule: Z, A and i copies all end as "S", matching
            // DvoIndDivu. All six indicator fields therefore agree when initialize returns.
            Z1237DvoIndApre = "S";
            A1237DvoIndApre = "S";
            i1237DvoIndApre = "S";
        }

    }
}
