/*
 * Prepares a fresh instance of the tmit010 web form for a request. Its one method first sets every
 * string field to empty and creates the form, the hidden-value store and the session handle. It
 * then allocates one-element result buffers for each data statement and hands them to a
 * DataStoreProvider built over tmit010__default. Last, it writes default values into the record
 * fields. Each default goes into every prefixed copy of a field (Z, O, A, i), so those copies
 * start equal. The defaults come after the blanking pass, so they are the values that remain.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Links;
using GeneXus.Mail;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Reorg;
using GeneXus.Xml;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class tmit010 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs in a fixed order: blank the strings, create the objects, build the buffers and the
      /// provider, then apply the defaults. Moving the default block above the blanking lines would
      /// undo it. For example, Z940TidCodMate is set to "" and later to "LIV", and only the later
      /// value stays.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty rather than null. Code that concatenates or compares them then
         // sees "" until a value is loaded.
         sPrefix = "";
         // wcpOA1TidCod, like the Z-prefixed fields that follow, is blanked here. Fields that also
         // get a default in the closing block are set again there.
         wcpOA1TidCod = "";
         Z1TidCod = "";
         Z942TidDes = "";
         Z944TidIndForm = "";
         Z946TidIndNroT = "";
         Z936TidCampo1L = "";
         Z939TidCodDici = "";
         Z952TidValConf = "";
         Z941TidCodNive = "";
         Z940TidCodMate = "";
         Z945TidIndModo = "";
         Z950TidTipExte = "";
         Z951TidTxtEtqL = "";
         Z937TidCampo2L = "";
         Z947TidIndRecu = "";
         Z943TidIndAnot = "";
         Z938TidCodArti = "";
         Z1100TidTipAcer = "";
         Z1101TidInd1 = "";
         Z1102TidInd2 = "";
         Z1103TidInd3 = "";
         Z1196TidIndExig = "";
         Z1304TidInd4 = "";
         Z1305TidInd5 = "";
         // The O-prefixed copies exist for only some of the columns, not all. Columns such as
         // TidIndExig and TidIndRecu have no O copy set here.
         O942TidDes = "";
         O945TidIndModo = "";
         O946TidIndNroT = "";
         O1100TidTipAcer = "";
         O1101TidInd1 = "";
         O950TidTipExte = "";
         O951TidTxtEtqL = "";
         O943TidIndAnot = "";
         O944TidIndForm = "";
         O939TidCodDici = "";
         O938TidCodArti = "";
         O941TidCodNive = "";
         O940TidCodMate = "";
         O936TidCampo1L = "";
         O1102TidInd2 = "";
         // scmdbuf and the web-parameter strings start empty for each instance. No value carries
         // over from an earlier use of the object.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The AV-prefixed fields are blanked here. Some of them are not touched again in this
         // method, so they stay "" until other code sets them.
         AV20TidIndExibirUrl = "";
         AV16TidCod1CampoAExibir = "";
         AV17TidCod2CampoAExibir = "";
         AV21TidTipColunaChamada = "";
         AV26UsuCodCorr = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is made for each initialization, so form-level settings from an earlier
         // render do not persist on this instance.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // The A-prefixed fields are blanked. Those with a default are set again near the end of
         // the method, and the rest stay "".
         A945TidIndModo = "";
         A946TidIndNroT = "";
         A1100TidTipAcer = "";
         A1102TidInd2 = "";
         A1101TidInd1 = "";
         A950TidTipExte = "";
         A943TidIndAnot = "";
         A947TidIndRecu = "";
         A1196TidIndExig = "";
         A941TidCodNive = "";
         A940TidCodMate = "";
         A936TidCampo1L = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Every Jsonclick string for the header and action buttons and labels starts empty.
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         bttButton15_Jsonclick = "";
         bttBotaodelete_Jsonclick = "";
         bttButton13_Jsonclick = "";
         bttButton12_Jsonclick = "";
         bttButton11_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton10_Jsonclick = "";
         bttButton9_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton3_Jsonclick = "";
         bttButton8_Jsonclick = "";
         bttButton7_Jsonclick = "";
         A942TidDes = "";
         lblTextblock20_Jsonclick = "";
         A951TidTxtEtqL = "";
         sImgUrl = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         A944TidIndForm = "";
         A939TidCodDici = "";
         // AV9DscDicionarioTipo and AV8DscDicionarioArtigos sit next to the code fields
         // A939TidCodDici and A938TidCodArti. Both start empty.
         AV9DscDicionarioTipo = "";
         A938TidCodArti = "";
         AV8DscDicionarioArtigos = "";
         A1103TidInd3 = "";
         A952TidValConf = "";
         A937TidCampo2L = "";
         A1304TidInd4 = "";
         A1305TidInd5 = "";
         // Gx_mode starts as "". No mode is set by this method.
         Gx_mode = "";
         AV49EvtCodOrigem = "";
         AV48EvtTipOrigem = "";
         AV18TidCodArtigosDicionarioMarc = "";
         AV19TidCodDicionarioMarc = "";
         AV15TidCod = "";
         AV22TidValConfigEtqLombada = "";
         AV10IndArquivosLiberado = "";
         AV12IndOrigem = "";
         // forbiddenHiddens is created empty here, before any values are added to it.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // The event strings sEvt, EvtGridId, EvtRowId and sEvtType start empty, so event dispatch
         // begins with no event recorded.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The session is fetched once from the context and kept in AV29WebSession. The class
         // implements IRequiresSessionState, which lets ASP.NET give the request session access.
         AV29WebSession = context.GetSession();
         // Row buffers for T004T4. Each column gets a one-element array: "" for strings and 0 for
         // decimal, short and int. Each of TidCod, TidTipAcer, TidInd1, TidInd2, TidInd3 and
         // TidNroDocu also gets a bool array that starts false, and these are the only columns
         // with one.
         T004T4_A1TidCod = new string[] {""} ;
         T004T4_n1TidCod = new bool[] {false} ;
         T004T4_A942TidDes = new string[] {""} ;
         T004T4_A944TidIndForm = new string[] {""} ;
         T004T4_A946TidIndNroT = new string[] {""} ;
         T004T4_A953TidValDiaA = new decimal[1] ;
         T004T4_A948TidQtdDias = new short[1] ;
         T004T4_A936TidCampo1L = new string[] {""} ;
         T004T4_A939TidCodDici = new string[] {""} ;
         T004T4_A952TidValConf = new string[] {""} ;
         T004T4_A941TidCodNive = new string[] {""} ;
         T004T4_A940TidCodMate = new string[] {""} ;
         T004T4_A945TidIndModo = new string[] {""} ;
         T004T4_A950TidTipExte = new string[] {""} ;
         T004T4_A951TidTxtEtqL = new string[] {""} ;
         T004T4_A937TidCampo2L = new string[] {""} ;
         T004T4_A947TidIndRecu = new string[] {""} ;
         T004T4_A943TidIndAnot = new string[] {""} ;
         T004T4_A938TidCodArti = new string[] {""} ;
         T004T4_A949TidQtdRese = new short[1] ;
         T004T4_A954TidValHora = new decimal[1] ;
         T004T4_A1100TidTipAcer = new string[] {""} ;
         T004T4_n1100TidTipAcer = new bool[] {false} ;
         T004T4_A1101TidInd1 = new string[] {""} ;
         T004T4_n1101TidInd1 = new bool[] {false} ;
         T004T4_A1102TidInd2 = new string[] {""} ;
         T004T4_n1102TidInd2 = new bool[] {false} ;
         T004T4_A1103TidInd3 = new string[] {""} ;
         T004T4_n1103TidInd3 = new bool[] {false} ;
         T004T4_A1107TidNroDocu = new int[1] ;
         T004T4_n1107TidNroDocu = new bool[] {false} ;
         T004T4_A1196TidIndExig = new string[] {""} ;
         T004T4_A1304TidInd4 = new string[] {""} ;
         T004T4_A1305TidInd5 = new string[] {""} ;
         // T004T5 needs just the key column, so it has only TidCod and its bool array.
         T004T5_A1TidCod = new string[] {""} ;
         T004T5_n1TidCod = new bool[] {false} ;
         // T004T3 has the same 33 column buffers as T004T4 and T004T2, in the same order. Any
         // column added to one of these sets has to be added to the others and to their provider
         // groups.
         T004T3_A1TidCod = new string[] {""} ;
         T004T3_n1TidCod = new bool[] {false} ;
         T004T3_A942TidDes = new string[] {""} ;
         T004T3_A944TidIndForm = new string[] {""} ;
         T004T3_A946TidIndNroT = new string[] {""} ;
         T004T3_A953TidValDiaA = new decimal[1] ;
         T004T3_A948TidQtdDias = new short[1] ;
         T004T3_A936TidCampo1L = new string[] {""} ;
         T004T3_A939TidCodDici = new string[] {""} ;
         T004T3_A952TidValConf = new string[] {""} ;
         T004T3_A941TidCodNive = new string[] {""} ;
         T004T3_A940TidCodMate = new string[] {""} ;
         T004T3_A945TidIndModo = new string[] {""} ;
         T004T3_A950TidTipExte = new string[] {""} ;
         T004T3_A951TidTxtEtqL = new string[] {""} ;
         T004T3_A937TidCampo2L = new string[] {""} ;
         T004T3_A947TidIndRecu = new string[] {""} ;
         T004T3_A943TidIndAnot = new string[] {""} ;
         T004T3_A938TidCodArti = new string[] {""} ;
         T004T3_A949TidQtdRese = new short[1] ;
         T004T3_A954TidValHora = new decimal[1] ;
         T004T3_A1100TidTipAcer = new string[] {""} ;
         T004T3_n1100TidTipAcer = new bool[] {false} ;
         T004T3_A1101TidInd1 = new string[] {""} ;
         T004T3_n1101TidInd1 = new bool[] {false} ;
         T004T3_A1102TidInd2 = new string[] {""} ;
         T004T3_n1102TidInd2 = new bool[] {false} ;
         T004T3_A1103TidInd3 = new string[] {""} ;
         T004T3_n1103TidInd3 = new bool[] {false} ;
         T004T3_A1107TidNroDocu = new int[1] ;
         T004T3_n1107TidNroDocu = new bool[] {false} ;
         T004T3_A1196TidIndExig = new string[] {""} ;
         T004T3_A1304TidInd4 = new string[] {""} ;
         T004T3_A1305TidInd5 = new string[] {""} ;
         // sMode1 starts empty, separate from Gx_mode.
         sMode1 = "";
         // T004T6 and T004T7, like T004T5, hold only TidCod with its bool array.
         T004T6_A1TidCod = new string[] {""} ;
         T004T6_n1TidCod = new bool[] {false} ;
         T004T7_A1TidCod = new string[] {""} ;
         T004T7_n1TidCod = new bool[] {false} ;
         // T004T2 holds the third full-row buffer set. It is listed first in the provider's outer
         // array.
         T004T2_A1TidCod = new string[] {""} ;
         T004T2_n1TidCod = new bool[] {false} ;
         T004T2_A942TidDes = new string[] {""} ;
         T004T2_A944TidIndForm = new string[] {""} ;
         T004T2_A946TidIndNroT = new string[] {""} ;
         T004T2_A953TidValDiaA = new decimal[1] ;
         T004T2_A948TidQtdDias = new short[1] ;
         T004T2_A936TidCampo1L = new string[] {""} ;
         T004T2_A939TidCodDici = new string[] {""} ;
         T004T2_A952TidValConf = new string[] {""} ;
         T004T2_A941TidCodNive = new string[] {""} ;
         T004T2_A940TidCodMate = new string[] {""} ;
         T004T2_A945TidIndModo = new string[] {""} ;
         T004T2_A950TidTipExte = new string[] {""} ;
         T004T2_A951TidTxtEtqL = new string[] {""} ;
         T004T2_A937TidCampo2L = new string[] {""} ;
         T004T2_A947TidIndRecu = new string[] {""} ;
         T004T2_A943TidIndAnot = new string[] {""} ;
         T004T2_A938TidCodArti = new string[] {""} ;
         T004T2_A949TidQtdRese = new short[1] ;
         T004T2_A954TidValHora = new decimal[1] ;
         T004T2_A1100TidTipAcer = new string[] {""} ;
         T004T2_n1100TidTipAcer = new bool[] {false} ;
         T004T2_A1101TidInd1 = new string[] {""} ;
         T004T2_n1101TidInd1 = new bool[] {false} ;
         T004T2_A1102TidInd2 = new string[] {""} ;
         T004T2_n1102TidInd2 = new bool[] {false} ;
         T004T2_A1103TidInd3 = new string[] {""} ;
         T004T2_n1103TidInd3 = new bool[] {false} ;
         T004T2_A1107TidNroDocu = new int[1] ;
         T004T2_n1107TidNroDocu = new bool[] {false} ;
         T004T2_A1196TidIndExig = new string[] {""} ;
         T004T2_A1304TidInd4 = new string[] {""} ;
         T004T2_A1305TidInd5 = new string[] {""} ;
         // T004T11 and T004T12 each hold a single int column, SlcNro and DocNro. Neither has a
         // bool array.
         T004T11_A147SlcNro = new int[1] ;
         T004T12_A5DocNro = new int[1] ;
         // T004T13 holds only TidCod, paired with a bool array. Only the TidCod array goes into
         // its provider group.
         T004T13_A1TidCod = new string[] {""} ;
         T004T13_n1TidCod = new bool[] {false} ;
         // sDynURL, FormProcess and bodyStyle start empty for each instance.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The i-prefixed copies are blanked here. The ones with a default are set again at the
         // end, together with their Z, O and A copies.
         i946TidIndNroT = "";
         i950TidTipExte = "";
         i944TidIndForm = "";
         i939TidCodDici = "";
         i941TidCodNive = "";
         i945TidIndModo = "";
         i952TidValConf = "";
         i947TidIndRecu = "";
         i943TidIndAnot = "";
         i936TidCampo1L = "";
         i1100TidTipAcer = "";
         i1101TidInd1 = "";
         i1102TidInd2 = "";
         i1196TidIndExig = "";
         i940TidCodMate = "";
         // The ZZ-prefixed copies cover the same string columns as the Z block. All of them start
         // empty.
         ZZ1TidCod = "";
         ZZ942TidDes = "";
         ZZ944TidIndForm = "";
         ZZ946TidIndNroT = "";
         ZZ936TidCampo1L = "";
         ZZ939TidCodDici = "";
         ZZ952TidValConf = "";
         ZZ941TidCodNive = "";
         ZZ940TidCodMate = "";
         ZZ945TidIndModo = "";
         ZZ950TidTipExte = "";
         ZZ951TidTxtEtqL = "";
         ZZ937TidCampo2L = "";
         ZZ947TidIndRecu = "";
         ZZ943TidIndAnot = "";
         ZZ938TidCodArti = "";
         ZZ1100TidTipAcer = "";
         ZZ1101TidInd1 = "";
         ZZ1102TidInd2 = "";
         ZZ1103TidInd3 = "";
         ZZ1196TidIndExig = "";
         ZZ1304TidInd4 = "";
         ZZ1305TidInd5 = "";
         // The ZO-prefixed copies match the O block's column list and also start empty.
         ZO942TidDes = "";
         ZO945TidIndModo = "";
         ZO946TidIndNroT = "";
         ZO1100TidTipAcer = "";
         ZO1101TidInd1 = "";
         ZO950TidTipExte = "";
         ZO951TidTxtEtqL = "";
         ZO943TidIndAnot = "";
         ZO944TidIndForm = "";
         ZO939TidCodDici = "";
         ZO938TidCodArti = "";
         ZO941TidCodNive = "";
         ZO940TidCodMate = "";
         ZO936TidCampo1L = "";
         ZO1102TidInd2 = "";
         // The provider gets twelve groups, in this order: the full-row sets for T004T2, T004T3
         // and T004T4, the key-only sets for T004T5, T004T6 and T004T7, three empty groups, and
         // the one-column sets for T004T11, T004T12 and T004T13. In a full-row group, each value
         // array sits just before its bool array, while a value array alone sits next to the
         // following column. The arrays are the same objects held in the fields, so anything
         // written into element 0 through the provider is visible through these fields.
         pr_default = new DataStoreProvider(context, new tmit010__default(),
            new Object[][]
            {
                new Object[] {
               T004T2_A1TidCod, T004T2_A942TidDes, T004T2_A944TidIndForm, T004T2_A946TidIndNroT, T004T2_A953TidValDiaA, T004T2_A948TidQtdDias, T004T2_A936TidCampo1L, T004T2_A939TidCodDici, T004T2_A952TidValConf, T004T2_A941TidCodNive,
               T004T2_A940TidCodMate, T004T2_A945TidIndModo, T004T2_A950TidTipExte, T004T2_A951TidTxtEtqL, T004T2_A937TidCampo2L, T004T2_A947TidIndRecu, T004T2_A943TidIndAnot, T004T2_A938TidCodArti, T004T2_A949TidQtdRese, T004T2_A954TidValHora,
               T004T2_A1100TidTipAcer, T004T2_n1100TidTipAcer, T004T2_A1101TidInd1, T004T2_n1101TidInd1, T004T2_A1102TidInd2, T004T2_n1102TidInd2, T004T2_A1103TidInd3, T004T2_n1103TidInd3, T004T2_A1107TidNroDocu, T004T2_n1107TidNroDocu,
               T004T2_A1196TidIndExig, T004T2_A1304TidInd4, T004T2_A1305TidInd5
               }
               , new Object[] {
               T004T3_A1TidCod, T004T3_A942TidDes, T004T3_A944TidIndForm, T004T3_A946TidIndNroT, T004T3_A953TidValDiaA, T004T3_A948TidQtdDias, T004T3_A936TidCampo1L, T004T3_A939TidCodDici, T004T3_A952TidValConf, T004T3_A941TidCodNive,
               T004T3_A940TidCodMate, T004T3_A945TidIndModo, T004T3_A950TidTipExte, T004T3_A951TidTxtEtqL, T004T3_A937TidCampo2L, T004T3_A947TidIndRecu, T004T3_A943TidIndAnot, T004T3_A938TidCodArti, T004T3_A949TidQtdRese, T004T3_A954TidValHora,
               T004T3_A1100TidTipAcer, T004T3_n1100TidTipAcer, T004T3_A1101TidInd1, T004T3_n1101TidInd1, T004T3_A1102TidInd2, T004T3_n1102TidInd2, T004T3_A1103TidInd3, T004T3_n1103TidInd3, T004T3_A1107TidNroDocu, T004T3_n1107TidNroDocu,
               T004T3_A1196TidIndExig, T004T3_A1304TidInd4, T004T3_A1305TidInd5
               }
               , new Object[] {
               T004T4_A1TidCod, T004T4_A942TidDes, T004T4_A944TidIndForm, T004T4_A946TidIndNroT, T004T4_A953TidValDiaA, T004T4_A948TidQtdDias, T004T4_A936TidCampo1L, T004T4_A939TidCodDici, T004T4_A952TidValConf, T004T4_A941TidCodNive,
               T004T4_A940TidCodMate, T004T4_A945TidIndModo, T004T4_A950TidTipExte, T004T4_A951TidTxtEtqL, T004T4_A937TidCampo2L, T004T4_A947TidIndRecu, T004T4_A943TidIndAnot, T004T4_A938TidCodArti, T004T4_A949TidQtdRese, T004T4_A954TidValHora,
               T004T4_A1100TidTipAcer, T004T4_n1100TidTipAcer, T004T4_A1101TidInd1, T004T4_n1101TidInd1, T004T4_A1102TidInd2, T004T4_n1102TidInd2, T004T4_A1103TidInd3, T004T4_n1103TidInd3, T004T4_A1107TidNroDocu, T004T4_n1107TidNroDocu,
               T004T4_A1196TidIndExig, T004T4_A1304TidInd4, T004T4_A1305TidInd5
               }
               , new Object[] {
               T004T5_A1TidCod
               }
               , new Object[] {
               T004T6_A1TidCod
               }
               , new Object[] {
               T004T7_A1TidCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004T11_A147SlcNro
               }
               , new Object[] {
               T004T12_A5DocNro
               }
               , new Object[] {
               T004T13_A1TidCod
               }
            }
         );
         // The key TidCod is cleared in its Z and A copies. n1TidCod ends false.
         Z1TidCod = "";
         n1TidCod = false;
         A1TidCod = "";
         n1TidCod = false;
         // The default "LIV" goes into all four copies of TidCodMate.
         Z940TidCodMate = "LIV";
         O940TidCodMate = "LIV";
         A940TidCodMate = "LIV";
         i940TidCodMate = "LIV";
         // TidIndExig has no O copy, so its default "S" goes to Z, A and i only.
         Z1196TidIndExig = "S";
         A1196TidIndExig = "S";
         i1196TidIndExig = "S";
         // TidNroDocu starts at 0 in every copy. Its bool flag is set false after each write, so
         // it ends false.
         Z1107TidNroDocu = 0;
         n1107TidNroDocu = false;
         O1107TidNroDocu = 0;
         n1107TidNroDocu = false;
         A1107TidNroDocu = 0;
         n1107TidNroDocu = false;
         i1107TidNroDocu = 0;
         n1107TidNroDocu = false;
         // TidInd2 gets "S" in all four copies. The bool flag for this column ends false, like the
         // flags for TidInd1 and TidTipAcer below.
         Z1102TidInd2 = "S";
         n1102TidInd2 = false;
         O1102TidInd2 = "S";
         n1102TidInd2 = false;
         A1102TidInd2 = "S";
         n1102TidInd2 = false;
         i1102TidInd2 = "S";
         n1102TidInd2 = false;
         // TidInd1 uses the same pattern as TidInd2: "S" in each copy, with n1101TidInd1 ending
         // false.
         Z1101TidInd1 = "S";
         n1101TidInd1 = false;
         O1101TidInd1 = "S";
         n1101TidInd1 = false;
         A1101TidInd1 = "S";
         n1101TidInd1 = false;
         i1101TidInd1 = "S";
         n1101TidInd1 = false;
         // TidTipAcer starts as "B" in each copy, and n1100TidTipAcer ends false.
         Z1100TidTipAcer = "B";
         n1100TidTipAcer = false;
         O1100TidTipAcer = "B";
         n1100TidTipAcer = false;
         A1100TidTipAcer = "B";
         n1100TidTipAcer = false;
         i1100TidTipAcer = "B";
         n1100TidTipAcer = false;
         // TidCampo1L is a string default, "000", not a number. It is stored the same way in all
         // four copies.
         Z936TidCampo1L = "000";
         O936TidCampo1L = "000";
         A936TidCampo1L = "000";
         i936TidCampo1L = "000";
         // TidQtdRese is the only short with a default here. It is set to 3 in Z, O, A and i,
         // while the other short, TidQtdDias, is not given one.
         Z949TidQtdRese = 3;
         O949TidQtdRese = 3;
         A949TidQtdRese = 3;
         i949TidQtdRese = 3;
         // TidIndAnot starts as "N" in all four copies.
         Z943TidIndAnot = "N";
         O943TidIndAnot = "N";
         A943TidIndAnot = "N";
         i943TidIndAnot = "N";
         // TidIndRecu has no O copy, so "S" goes to Z, A and i.
         Z947TidIndRecu = "S";
         A947TidIndRecu = "S";
         i947TidIndRecu = "S";
         // TidValConf is set to "" again in Z, A and i, which matches the value given earlier by
         // the blanking pass.
         Z952TidValConf = "";
         A952TidValConf = "";
         i952TidValConf = "";
         // TidIndModo starts as "N" in each copy.
         Z945TidIndModo = "N";
         O945TidIndModo = "N";
         A945TidIndModo = "N";
         i945TidIndModo = "N";
         // TidCodNive's default is the lowercase "m", in all four copies. Any comparison with it
         // depends on case.
         Z941TidCodNive = "m";
         O941TidCodNive = "m";
         A941TidCodNive = "m";
         i941TidCodNive = "m";
         // TidCodDici and TidIndForm share the default "MNT", each set in all four copies.
         Z939TidCodDici = "MNT";
         O939TidCodDici = "MNT";
         A939TidCodDici = "MNT";
         i939TidCodDici = "MNT";
         Z944TidIndForm = "MNT";
         O944TidIndForm = "MNT";
         A944TidIndForm = "MNT";
         i944TidIndForm = "MNT";
         // TidTipExte starts as "LIVRO" in each copy.
         Z950TidTipExte = "LIVRO";
         O950TidTipExte = "LIVRO";
         A950TidTipExte = "LIVRO";
         i950TidTipExte = "LIVRO";
         // TidIndNroT is the last default applied, "S" in Z, O, A and i. A default added for
         // another column belongs in this closing block, after the blanking pass.
         Z946TidIndNroT = "S";
         O946TidIndNroT = "S";
         A946TidIndNroT = "S";
         i946TidIndNroT = "S";
      }

   }

}
