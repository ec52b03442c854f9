/*
 * Prepares the page object for a request by giving it a known starting state. `initialize` first
 * sets nearly every string field to empty, allocates the web form and a property bag, and creates
 * one-element result buffers for each T003Q statement. It then hands those buffers, grouped per
 * statement, to a `DataStoreProvider` built over `timt030__default`. Last, it writes non-empty
 * defaults into the A, Z, i and some O copies of several user fields. Anything else in the class
 * that reads these fields or the provider relies on this method having run first.
 */
using System;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus.Application;
using GeneXus.Classes;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class timt030 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as the class's override of the `GXDataArea` hook, in a fixed order: reset the plain
      /// fields, allocate the buffers, build `pr_default` from them, and only then apply defaults.
      /// The defaults come after the provider is built, so a field given a default is first set to
      /// empty and then overwritten; the final value is the one from the tail of the method.
      /// </summary>
      public override void initialize( )
      {
         // Empty strings rather than null, so later string work on these fields does not start
         // from null; this holds for every string field reset here.
         sPrefix = "";
         wcpOA124UsuCod = "";
         // This Z run covers 24 user columns, from UsuCod through UsuNomSupe; Z1129UsuNomLeit is
         // reset further down. Together they match the 25 columns the ZZ run clears later.
         Z124UsuCod = "";
         Z1039UsuNom = "";
         Z1026UsuCodSexo = "";
         Z1036UsuIndPriv = "";
         Z1028UsuDesSenh = "";
         Z1033UsuIndEmpr = "";
         Z1037UsuIndRela = "";
         Z1032UsuIndBase = "";
         Z1034UsuIndFunc = "";
         Z1038UsuIndSoli = "";
         Z1040UsuTipAces = "";
         Z1029UsuInd2 = "";
         Z1030UsuInd3 = "";
         Z1031UsuInd4 = "";
         Z1025UsuCampo1L = "";
         Z164UsuCodUsua = "";
         Z1035UsuIndGera = "";
         Z1193UsuIndIncl = "";
         Z1194UsuIndEdic = "";
         Z1195UsuIndElim = "";
         Z1258UsuNroFone = "";
         Z1259UsuNroCelu = "";
         Z1260UsuEndEmai = "";
         Z1261UsuNomSupe = "";
         // Only six O fields exist. Three of them (UsuInd2, UsuTipAces, UsuIndPriv) get a
         // non-empty default at the end; the other three stay empty.
         O1039UsuNom = "";
         O1260UsuEndEmai = "";
         O1036UsuIndPriv = "";
         O1029UsuInd2 = "";
         O1040UsuTipAces = "";
         O164UsuCodUsua = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A164UsuCodUsua = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new form object is created on every call, so any form state left from an earlier call
         // is discarded.
         Form = new GeneXus.Http.GXWebForm();
         GX_FocusControl = "";
         A1036UsuIndPriv = "";
         A1031UsuInd4 = "";
         A1029UsuInd2 = "";
         A1040UsuTipAces = "";
         A1030UsuInd3 = "";
         A1035UsuIndGera = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Each `Jsonclick` string is tied to one button or text block of the page. All of them
         // start empty.
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         bttButton21_Jsonclick = "";
         bttButton22_Jsonclick = "";
         bttButton20_Jsonclick = "";
         bttButton19_Jsonclick = "";
         bttBotaounidades_Jsonclick = "";
         bttButton24_Jsonclick = "";
         bttButton8_Jsonclick = "";
         bttButton25_Jsonclick = "";
         bttButton17_Jsonclick = "";
         bttButton13_Jsonclick = "";
         bttButton10_Jsonclick = "";
         bttButtoneliminar_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         // The AV fields are reset with the rest, so no value carries over into a new request
         // through these fields.
         AV13UsuCodDe = "";
         sImgUrl = "";
         bttCopiarperfil_Jsonclick = "";
         A1039UsuNom = "";
         A1260UsuEndEmai = "";
         A1258UsuNroFone = "";
         A1259UsuNroCelu = "";
         A1261UsuNomSupe = "";
         A1129UsuNomLeit = "";
         A1026UsuCodSexo = "";
         A1028UsuDesSenh = "";
         A1033UsuIndEmpr = "";
         A1037UsuIndRela = "";
         A1032UsuIndBase = "";
         A1034UsuIndFunc = "";
         A1038UsuIndSoli = "";
         A1025UsuCampo1L = "";
         A1193UsuIndIncl = "";
         A1194UsuIndEdic = "";
         A1195UsuIndElim = "";
         Gx_mode = "";
         AV28EvtCodOrigem = "";
         AV27EvtTipOrigem = "";
         AV26TgeCodChave = "";
         AV8UsuCodCorr = "";
         // A new `GXProperties` bag replaces any earlier one, so entries start out empty on each
         // call.
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV18OrigemLista = "";
         AV25HdeDesAtualizacao = "";
         AV21HstTipEntidade = "";
         AV22HstCodEntidade = "";
         GXt_char1 = "";
         AV10CfgValCont = "";
         AV11IndVincLoc = "";
         AV20UsuDesSenha = "";
         Z1129UsuNomLeit = "";
         // Holds the widest row in the method: 28 buffers, with UsbCod first and UsuNomLeit with
         // its bool partner last. They surround the same 25 user columns that T003Q2 and T003Q3
         // use.
         T003Q5_A52UsbCod = new string[] {""} ;
         T003Q5_A124UsuCod = new string[] {""} ;
         T003Q5_A1039UsuNom = new string[] {""} ;
         T003Q5_A1026UsuCodSexo = new string[] {""} ;
         T003Q5_A1036UsuIndPriv = new string[] {""} ;
         T003Q5_A1028UsuDesSenh = new string[] {""} ;
         T003Q5_A1033UsuIndEmpr = new string[] {""} ;
         T003Q5_A1037UsuIndRela = new string[] {""} ;
         T003Q5_A1032UsuIndBase = new string[] {""} ;
         T003Q5_A1034UsuIndFunc = new string[] {""} ;
         T003Q5_A1038UsuIndSoli = new string[] {""} ;
         T003Q5_A1040UsuTipAces = new string[] {""} ;
         T003Q5_A1029UsuInd2 = new string[] {""} ;
         T003Q5_A1030UsuInd3 = new string[] {""} ;
         T003Q5_A1031UsuInd4 = new string[] {""} ;
         // Numeric buffers are one-element arrays that start at 0, while string buffers start with
         // one empty string. Every buffer has exactly one slot, so it can hold one row's value at
         // a time.
         T003Q5_A1027UsuCodUnid = new short[1] ;
         T003Q5_A1025UsuCampo1L = new string[] {""} ;
         T003Q5_A164UsuCodUsua = new string[] {""} ;
         T003Q5_A1035UsuIndGera = new string[] {""} ;
         T003Q5_A1193UsuIndIncl = new string[] {""} ;
         T003Q5_A1194UsuIndEdic = new string[] {""} ;
         T003Q5_A1195UsuIndElim = new string[] {""} ;
         T003Q5_A1258UsuNroFone = new string[] {""} ;
         T003Q5_A1259UsuNroCelu = new string[] {""} ;
         T003Q5_A1260UsuEndEmai = new string[] {""} ;
         T003Q5_A1261UsuNomSupe = new string[] {""} ;
         T003Q5_A1129UsuNomLeit = new string[] {""} ;
         // A bool array travels with `A1129UsuNomLeit` in each statement that returns that column:
         // T003Q4, Q5, Q6 and Q13. The two must stay side by side in the provider lists below.
         T003Q5_n1129UsuNomLeit = new bool[] {false} ;
         T003Q4_A1129UsuNomLeit = new string[] {""} ;
         T003Q4_n1129UsuNomLeit = new bool[] {false} ;
         T003Q6_A1129UsuNomLeit = new string[] {""} ;
         T003Q6_n1129UsuNomLeit = new bool[] {false} ;
         // T003Q7, Q8, Q9 and Q22 return only UsuCod.
         T003Q7_A124UsuCod = new string[] {""} ;
         T003Q3_A124UsuCod = new string[] {""} ;
         T003Q3_A1039UsuNom = new string[] {""} ;
         T003Q3_A1026UsuCodSexo = new string[] {""} ;
         T003Q3_A1036UsuIndPriv = new string[] {""} ;
         T003Q3_A1028UsuDesSenh = new string[] {""} ;
         T003Q3_A1033UsuIndEmpr = new string[] {""} ;
         T003Q3_A1037UsuIndRela = new string[] {""} ;
         T003Q3_A1032UsuIndBase = new string[] {""} ;
         T003Q3_A1034UsuIndFunc = new string[] {""} ;
         T003Q3_A1038UsuIndSoli = new string[] {""} ;
         T003Q3_A1040UsuTipAces = new string[] {""} ;
         T003Q3_A1029UsuInd2 = new string[] {""} ;
         T003Q3_A1030UsuInd3 = new string[] {""} ;
         T003Q3_A1031UsuInd4 = new string[] {""} ;
         T003Q3_A1027UsuCodUnid = new short[1] ;
         T003Q3_A1025UsuCampo1L = new string[] {""} ;
         T003Q3_A164UsuCodUsua = new string[] {""} ;
         T003Q3_A1035UsuIndGera = new string[] {""} ;
         T003Q3_A1193UsuIndIncl = new string[] {""} ;
         T003Q3_A1194UsuIndEdic = new string[] {""} ;
         T003Q3_A1195UsuIndElim = new string[] {""} ;
         T003Q3_A1258UsuNroFone = new string[] {""} ;
         T003Q3_A1259UsuNroCelu = new string[] {""} ;
         T003Q3_A1260UsuEndEmai = new string[] {""} ;
         T003Q3_A1261UsuNomSupe = new string[] {""} ;
         // `sMode80` is cleared along with `Gx_mode`.
         sMode80 = "";
         T003Q8_A124UsuCod = new string[] {""} ;
         T003Q9_A124UsuCod = new string[] {""} ;
         T003Q2_A124UsuCod = new string[] {""} ;
         T003Q2_A1039UsuNom = new string[] {""} ;
         T003Q2_A1026UsuCodSexo = new string[] {""} ;
         T003Q2_A1036UsuIndPriv = new string[] {""} ;
         T003Q2_A1028UsuDesSenh = new string[] {""} ;
         T003Q2_A1033UsuIndEmpr = new string[] {""} ;
         T003Q2_A1037UsuIndRela = new string[] {""} ;
         T003Q2_A1032UsuIndBase = new string[] {""} ;
         T003Q2_A1034UsuIndFunc = new string[] {""} ;
         T003Q2_A1038UsuIndSoli = new string[] {""} ;
         T003Q2_A1040UsuTipAces = new string[] {""} ;
         T003Q2_A1029UsuInd2 = new string[] {""} ;
         T003Q2_A1030UsuInd3 = new string[] {""} ;
         T003Q2_A1031UsuInd4 = new string[] {""} ;
         T003Q2_A1027UsuCodUnid = new short[1] ;
         T003Q2_A1025UsuCampo1L = new string[] {""} ;
         T003Q2_A164UsuCodUsua = new string[] {""} ;
         T003Q2_A1035UsuIndGera = new string[] {""} ;
         T003Q2_A1193UsuIndIncl = new string[] {""} ;
         T003Q2_A1194UsuIndEdic = new string[] {""} ;
         T003Q2_A1195UsuIndElim = new string[] {""} ;
         T003Q2_A1258UsuNroFone = new string[] {""} ;
         T003Q2_A1259UsuNroCelu = new string[] {""} ;
         T003Q2_A1260UsuEndEmai = new string[] {""} ;
         T003Q2_A1261UsuNomSupe = new string[] {""} ;
         T003Q13_A1129UsuNomLeit = new string[] {""} ;
         T003Q13_n1129UsuNomLeit = new bool[] {false} ;
         // T003Q14 returns a single int column and T003Q15 a single string column. Neither carries
         // UsuCod.
         T003Q14_A307EqtNroSequ = new int[1] ;
         T003Q15_A172TrnCod = new string[] {""} ;
         // T003Q16 through T003Q21 each pair UsuCod with one other key: a short, or a string code.
         T003Q16_A124UsuCod = new string[] {""} ;
         T003Q16_A335PfnNroSequ = new short[1] ;
         T003Q17_A124UsuCod = new string[] {""} ;
         T003Q17_A182DirCod = new string[] {""} ;
         T003Q18_A124UsuCod = new string[] {""} ;
         T003Q18_A306CpoTipComp = new string[] {""} ;
         T003Q19_A124UsuCod = new string[] {""} ;
         T003Q19_A16UndCod = new short[1] ;
         T003Q20_A124UsuCod = new string[] {""} ;
         T003Q20_A165PrgCod = new string[] {""} ;
         T003Q21_A124UsuCod = new string[] {""} ;
         T003Q21_A25LocCod = new short[1] ;
         T003Q22_A124UsuCod = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // These eight i fields are cleared here and given their real values in the defaults
         // block. `i1027UsuCodUnid` is numeric and is only set there.
         i1026UsuCodSexo = "";
         i1036UsuIndPriv = "";
         i1040UsuTipAces = "";
         i1035UsuIndGera = "";
         i1029UsuInd2 = "";
         i1030UsuInd3 = "";
         i1031UsuInd4 = "";
         i1038UsuIndSoli = "";
         // The ZZ set matches the 25 Z fields one to one, including UsuNomLeit.
         ZZ124UsuCod = "";
         ZZ1039UsuNom = "";
         ZZ1026UsuCodSexo = "";
         ZZ1036UsuIndPriv = "";
         ZZ1028UsuDesSenh = "";
         ZZ1033UsuIndEmpr = "";
         ZZ1037UsuIndRela = "";
         ZZ1032UsuIndBase = "";
         ZZ1034UsuIndFunc = "";
         ZZ1038UsuIndSoli = "";
         ZZ1040UsuTipAces = "";
         ZZ1029UsuInd2 = "";
         ZZ1030UsuInd3 = "";
         ZZ1031UsuInd4 = "";
         ZZ1025UsuCampo1L = "";
         ZZ164UsuCodUsua = "";
         ZZ1035UsuIndGera = "";
         ZZ1193UsuIndIncl = "";
         ZZ1194UsuIndEdic = "";
         ZZ1195UsuIndElim = "";
         ZZ1258UsuNroFone = "";
         ZZ1259UsuNroCelu = "";
         ZZ1260UsuEndEmai = "";
         ZZ1261UsuNomSupe = "";
         ZZ1129UsuNomLeit = "";
         // The ZO set matches the six O fields.
         ZO1039UsuNom = "";
         ZO1260UsuEndEmai = "";
         ZO1036UsuIndPriv = "";
         ZO1029UsuInd2 = "";
         ZO1040UsuTipAces = "";
         ZO164UsuCodUsua = "";
         // The buffers are passed by position. Outer entries follow the statements T003Q2 to
         // T003Q22, and inside each entry the arrays follow the statement's column order. Moving
         // an array or an entry therefore changes which column fills which field. Three
         // consecutive entries after T003Q9 hold no buffers, so those statements bring no columns
         // back. The provider keeps references to these arrays, which stay valid only while no
         // code assigns a new array to these fields.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.timt030__default(),
            new Object[][] {
                new Object[] {
               T003Q2_A124UsuCod, T003Q2_A1039UsuNom, T003Q2_A1026UsuCodSexo, T003Q2_A1036UsuIndPriv, T003Q2_A1028UsuDesSenh, T003Q2_A1033UsuIndEmpr, T003Q2_A1037UsuIndRela, T003Q2_A1032UsuIndBase, T003Q2_A1034UsuIndFunc, T003Q2_A1038UsuIndSoli,
               T003Q2_A1040UsuTipAces, T003Q2_A1029UsuInd2, T003Q2_A1030UsuInd3, T003Q2_A1031UsuInd4, T003Q2_A1027UsuCodUnid, T003Q2_A1025UsuCampo1L, T003Q2_A164UsuCodUsua, T003Q2_A1035UsuIndGera, T003Q2_A1193UsuIndIncl, T003Q2_A1194UsuIndEdic,
               T003Q2_A1195UsuIndElim, T003Q2_A1258UsuNroFone, T003Q2_A1259UsuNroCelu, T003Q2_A1260UsuEndEmai, T003Q2_A1261UsuNomSupe
               }
               , new Object[] {
               T003Q3_A124UsuCod, T003Q3_A1039UsuNom, T003Q3_A1026UsuCodSexo, T003Q3_A1036UsuIndPriv, T003Q3_A1028UsuDesSenh, T003Q3_A1033UsuIndEmpr, T003Q3_A1037UsuIndRela, T003Q3_A1032UsuIndBase, T003Q3_A1034UsuIndFunc, T003Q3_A1038UsuIndSoli,
               T003Q3_A1040UsuTipAces, T003Q3_A1029UsuInd2, T003Q3_A1030UsuInd3, T003Q3_A1031UsuInd4, T003Q3_A1027UsuCodUnid, T003Q3_A1025UsuCampo1L, T003Q3_A164UsuCodUsua, T003Q3_A1035UsuIndGera, T003Q3_A1193UsuIndIncl, T003Q3_A1194UsuIndEdic,
               T003Q3_A1195UsuIndElim, T003Q3_A1258UsuNroFone, T003Q3_A1259UsuNroCelu, T003Q3_A1260UsuEndEmai, T003Q3_A1261UsuNomSupe
               }
               , new Object[] {
               T003Q4_A1129UsuNomLeit, T003Q4_n1129UsuNomLeit
               }
               , new Object[] {
               T003Q5_A52UsbCod, T003Q5_A124UsuCod, T003Q5_A1039UsuNom, T003Q5_A1026UsuCodSexo, T003Q5_A1036UsuIndPriv, T003Q5_A1028UsuDesSenh, T003Q5_A1033UsuIndEmpr, T003Q5_A1037UsuIndRela, T003Q5_A1032UsuIndBase, T003Q5_A1034UsuIndFunc,
               T003Q5_A1038UsuIndSoli, T003Q5_A1040UsuTipAces, T003Q5_A1029UsuInd2, T003Q5_A1030UsuInd3, T003Q5_A1031UsuInd4, T003Q5_A1027UsuCodUnid, T003Q5_A1025UsuCampo1L, T003Q5_A164UsuCodUsua, T003Q5_A1035UsuIndGera, T003Q5_A1193UsuIndIncl,
               T003Q5_A1194UsuIndEdic, T003Q5_A1195UsuIndElim, T003Q5_A1258UsuNroFone, T003Q5_A1259UsuNroCelu, T003Q5_A1260UsuEndEmai, T003Q5_A1261UsuNomSupe,
               T003Q5_A1129UsuNomLeit, T003Q5_n1129UsuNomLeit
               }
               , new Object[] {
               T003Q6_A1129UsuNomLeit, T003Q6_n1129UsuNomLeit
               }
               , new Object[] {
               T003Q7_A124UsuCod
               }
               , new Object[] {
               T003Q8_A124UsuCod
               }
               , new Object[] {
               T003Q9_A124UsuCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003Q13_A1129UsuNomLeit, T003Q13_n1129UsuNomLeit
               }
               , new Object[] {
               T003Q14_A307EqtNroSequ
               }
               , new Object[] {
               T003Q15_A172TrnCod
               }
               , new Object[] {
               T003Q16_A124UsuCod, T003Q16_A335PfnNroSequ
               }
               , new Object[] {
               T003Q17_A124UsuCod, T003Q17_A182DirCod
               }
               , new Object[] {
               T003Q18_A124UsuCod, T003Q18_A306CpoTipComp
               }
               , new Object[] {
               T003Q19_A124UsuCod, T003Q19_A16UndCod
               }
               , new Object[] {
               T003Q20_A124UsuCod, T003Q20_A165PrgCod
               }
               , new Object[] {
               T003Q21_A124UsuCod, T003Q21_A25LocCod
               }
               , new Object[] {
               T003Q22_A124UsuCod
               }
            }
         );
         // UsuCod is set to empty again after the provider is built, so the key field does not
         // start with a leftover value. Only the Z and A copies are set here; there is no i copy
         // of UsuCod.
         Z124UsuCod = "";
         A124UsuCod = "";
         // Each default is written to the Z, A and i copies, plus the O copy where one exists. All
         // copies of a field therefore start out equal. For example, after this block
         // A1029UsuInd2, Z1029UsuInd2, O1029UsuInd2 and i1029UsuInd2 all hold "N". UsuIndSoli is
         // the one flag here that defaults to "0" rather than a letter.
         Z1038UsuIndSoli = "0";
         A1038UsuIndSoli = "0";
         i1038UsuIndSoli = "0";
         // UsuInd4, UsuInd3 and UsuInd2 all default to "N".
         Z1031UsuInd4 = "N";
         A1031UsuInd4 = "N";
         i1031UsuInd4 = "N";
         Z1030UsuInd3 = "N";
         A1030UsuInd3 = "N";
         i1030UsuInd3 = "N";
         Z1029UsuInd2 = "N";
         O1029UsuInd2 = "N";
         A1029UsuInd2 = "N";
         i1029UsuInd2 = "N";
         // UsuIndGera is the one flag here that defaults to "S".
         Z1035UsuIndGera = "S";
         A1035UsuIndGera = "S";
         i1035UsuIndGera = "S";
         // UsuTipAces defaults to "T", and its O copy gets the same value.
         Z1040UsuTipAces = "T";
         O1040UsuTipAces = "T";
         A1040UsuTipAces = "T";
         i1040UsuTipAces = "T";
         // UsuCodUnid is the only numeric default. It moves from the language default of 0 to 1 in
         // the Z, A and i copies, and its result buffers keep 0 until a statement fills them.
         Z1027UsuCodUnid = 1;
         A1027UsuCodUnid = 1;
         i1027UsuCodUnid = 1;
         // UsuIndPriv defaults to "N" in all four copies, including O.
         Z1036UsuIndPriv = "N";
         O1036UsuIndPriv = "N";
         A1036UsuIndPriv = "N";
         i1036UsuIndPriv = "N";
         // UsuCodSexo defaults to "M". It has no O copy, so only the Z, A and i copies are set.
         Z1026UsuCodSexo = "M";
         A1026UsuCodSexo = "M";
         i1026UsuCodSexo = "M";
      }

   }

}
