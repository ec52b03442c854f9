/*
 * Puts the elneriab page object into a known starting state: initialize() gives each field it
 * lists an empty string, zero, false, DateTime.MinValue or a new object. It creates one-slot query
 * buffers named H009W2 through H009W20, grouped by query, and hands references to them to a
 * DataStoreProvider built over elneriab__default. Anything the provider writes into those arrays
 * is therefore visible through the same fields. It also allocates fixed-size tables of 1000 and
 * 9999 slots and clears their string slots. It ends by zeroing the context error code and leaving
 * two edit fields disabled.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class elneriab : GXDataArea
	{
      /// <summary>
      /// Overrides the base GXDataArea method and has no branches, so each call produces the same
      /// result. Every assignment replaces the field's previous value. Calling it again therefore
      /// discards state from an earlier call, including the provider, the form and both message
      /// lists, which are replaced by new objects rather than emptied.
      /// </summary>
      public override void initialize()
      {
         // Counters and flags start at zero, empty or false. String fields get "" rather than null
         // because in C# null == "" is false, so a later comparison with "" would not treat a null
         // field as empty.
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         wbTemp = 0;
         idxLst = 0;
         // A new GXWebForm replaces any form object left from an earlier call, so no form state
         // carries over.
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         FormProcess = "";
         // Both grid counters are reset together. Grid2 and Grid1 each have their own set of
         // style, class and colour fields below, reset the same way: numbers to 0 and class
         // strings to "".
         nRC_Grid2 = 0;
         nRC_Grid1 = 0;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         // Internal names, Jsonclick strings, links and link targets of the page's labels, edit
         // fields, tables and buttons all start as empty strings. This method only clears them and
         // never gives them working values.
         lblTextblock1_Name = "";
         GX_FocusControl = "";
         edtavDsctextofolksonomia_Internalname = "";
         // The subGrid2 back style, back colour and all-back colour settings are plain numbers, so
         // 0 is their starting value. Class and lines-class strings start as "".
         subGrid2_Backcolorstyle = 0;
         subGrid2_Backstyle = 0;
         subGrid2_Class = "";
         subGrid2_Linesclass = "";
         subGrid2_Backcolor = 0;
         subGrid2_Allbackcolor = 0;
         ClassString = "";
         StyleString = "";
         ROClassString = "";
         edtVncNomArqu_Internalname = "";
         // A630VncNom, A631VncCod and A629VncVal are scalar fields whose suffixes match buffers in
         // the H009W2 group created further down. Both the scalars and the buffers start empty.
         A630VncNom = "";
         edtVncNomArqu_Jsonclick = "";
         edtVncCodExte_Internalname = "";
         A631VncCod = "";
         edtVncCodExte_Jsonclick = "";
         edtVncValCont_Filetype = "";
         // The GxFile is constructed from the context's physical path. It is created among the
         // VncValCont edit field settings: file type, content type, parameters, file name and
         // Jsonclick.
         gxblobfileaux = new GxFile(base.context.GetPhysicalPath());
         A629VncVal = "";
         // n629VncVal follows the pattern used throughout: a bool field with an n prefix sits
         // beside the value field with the same suffix, and each of these flags starts false.
         n629VncVal = false;
         edtVncValCont_Internalname = "";
         edtVncValCont_Contenttype = "";
         edtVncValCont_Parameters = "";
         edtVncValCont_Jsonclick = "";
         // subGrid1 gets the same reset as subGrid2: every numeric style or colour setting becomes
         // 0 and every class string becomes "".
         subGrid1_Backcolorstyle = 0;
         subGrid1_Backstyle = 0;
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         subGrid1_Backcolor = 0;
         subGrid1_Allbackcolor = 0;
         // Visible, Backstyle, Enabled and Forecolor settings are numeric, so they start at 0.
         // Rotulocampo's Enabled is assigned 0 here and again at the end of the method.
         edtavRotulocampo_Visible = 0;
         TempTags = "";
         edtavRotulocampo_Backstyle = 0;
         edtavRotulocampo_Internalname = "";
         AV264Rotul = "";
         edtavRotulocampo_Enabled = 0;
         edtavRotulocampo_Jsonclick = "";
         edtavLinha_Forecolor = 0;
         edtavLinha_Internalname = "";
         AV23Linha = "";
         edtavLinha_Enabled = 0;
         edtavLinha_Link = "";
         edtavLinha_Linktarget = "";
         edtavLinha_Jsonclick = "";
         scmdbuf = "";
         AV251VncCo = "";
         // Each H009W buffer is an array of exactly one element, so index 0 is its only slot.
         // String buffers are created as {""} and bool buffers as {false}. Numeric buffers use new
         // int[1] or new short[1], whose single element C# sets to 0.
         H009W2_A632VncInd = new string[] {""} ;
         H009W2_n632VncInd = new bool[] {false} ;
         H009W2_A630VncNom = new string[] {""} ;
         H009W2_n630VncNom = new bool[] {false} ;
         H009W2_A631VncCod = new string[] {""} ;
         H009W2_n631VncCod = new bool[] {false} ;
         // H009W2_A633VncNro has no n-flag partner, unlike the other H009W2 buffers. In the
         // provider group it sits between H009W2_n631VncCod and H009W2_A628VncCod.
         H009W2_A633VncNro = new int[1] ;
         H009W2_A628VncCod = new string[] {""} ;
         H009W2_n628VncCod = new bool[] {false} ;
         H009W2_A629VncVal = new string[] {""} ;
         H009W2_n629VncVal = new bool[] {false} ;
         // After the H009W2 buffers, the scalars with the same suffixes and their n flags are
         // reset, so each scalar starts as empty as its buffer.
         A632VncInd = "";
         n632VncInd = false;
         n630VncNom = false;
         edtVncValCont_Filename = "";
         n631VncCod = false;
         A633VncNro = 0;
         A628VncCod = "";
         n628VncCod = false;
         edtavDsctextofolksonomia_Enabled = 0;
         nDoneStart = 0;
         AV271DscTe = "";
         AV253NomAr = "";
         returnInSub = false;
         // H009W3 and H009W6 allocate the same three names (A526CfgCod, A22CfgValC, n22CfgValC) as
         // separate arrays, so their two provider groups do not share storage. Only one set of the
         // scalars A526CfgCod, A22CfgValC and n22CfgValC is reset, here.
         H009W3_A526CfgCod = new string[] {""} ;
         H009W3_A22CfgValC = new string[] {""} ;
         H009W3_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "";
         A22CfgValC = "";
         n22CfgValC = false;
         AV105CfgVa = "";
         AV108Cor_R = 0;
         AV107Cor_G = 0;
         AV106Cor_B = 0;
         AV199NomeJ = "";
         AV226QtdAu = 0;
         AV242CfgLi = "";
         AV203NomEn = "";
         AV162Tam = 0;
         AV137UsbCo = "";
         AV204UsbNo = "";
         AV282TipMa = "";
         AV276IndPe = "";
         AV278IndRe = "";
         AV273IndDs = "";
         AV275IndMo = "";
         AV280IndVe = "";
         AV277IndPo = "";
         AV279IndSo = "";
         AV272IndBi = "";
         // The AV fields from here on start as "" for strings and 0 for numbers. None of them is
         // given a working value in this method.
         AV281QtdMe = 0;
         AV274IndFo = "";
         AV208CedNr = 0;
         AV209CedNr = 0;
         edtavDsctextofolksonomia_Linktarget = "";
         edtavDsctextofolksonomia_Link = "";
         edtavDsctextofolksonomia_Visible = 0;
         AV138LinkA = "";
         // H009W4 is the only group whose buffer carries an AV suffix (AV200QtdUn) rather than an
         // A suffix. Both cV200QtdUn and AV200QtdUn are reset right after it.
         H009W4_AV200QtdUn = new short[1] ;
         cV200QtdUn = 0;
         AV200QtdUn = 0;
         H009W5_A61ParCod = new short[1] ;
         H009W5_A57ParCamp = new string[] {""} ;
         H009W5_n57ParCamp = new bool[] {false} ;
         A61ParCod = 0;
         A57ParCamp = "";
         n57ParCamp = false;
         AV172IndEs = "";
         // Date fields start at DateTime.MinValue, the smallest value a DateTime can hold. The
         // four LglDa fields, A183EpiDat and the EpiDat buffer of H009W19 use the same starting
         // value.
         AV194DatAq = DateTime.MinValue;
         AV195DatAq = DateTime.MinValue;
         AV196TpaCo = "";
         AV197LocCo = 0;
         AV198DoeCo = "";
         AV163PrgCh = "";
         AV164NroVo = 0;
         AV250NroAr = 0;
         AV152PerNr = 0;
         AV154PrdCo = "";
         AV136PrdDe = "";
         AV156UndCo = 0;
         AV157DoeNr = 0;
         AV158PerDe = "";
         AV216Texto = "";
         AV24TextoC = "";
         AV227NovoT = 0;
         AV228VezNr = "";
         AV229g = 0;
         AV25Caract = "";
         AV230EtiqA = "";
         AV241IndMo = "";
         AV240IndMo = "";
         AV260ValQu = "";
         H009W6_A526CfgCod = new string[] {""} ;
         H009W6_A22CfgValC = new string[] {""} ;
         H009W6_n22CfgValC = new bool[] {false} ;
         AV170IndAc = "";
         AV44IndNom = "";
         // H009W7 allocates 16 value buffers, each with an n flag. Its provider group lists 31 of
         // these arrays in the order written there, which makes it the widest group passed to the
         // provider.
         H009W7_A20TidCod = new string[] {""} ;
         H009W7_n20TidCod = new bool[] {false} ;
         H009W7_A27IdiCod = new string[] {""} ;
         H009W7_n27IdiCod = new bool[] {false} ;
         H009W7_A68DocNro = new int[1] ;
         H009W7_n68DocNro = new bool[] {false} ;
         H009W7_A16TidIndR = new string[] {""} ;
         H009W7_n16TidIndR = new bool[] {false} ;
         H009W7_A73DocCodA = new string[] {""} ;
         H009W7_n73DocCodA = new bool[] {false} ;
         H009W7_A17TidIndA = new string[] {""} ;
         H009W7_n17TidIndA = new bool[] {false} ;
         H009W7_A8TidCodDi = new string[] {""} ;
         H009W7_n8TidCodDi = new bool[] {false} ;
         H009W7_A2TidDes = new string[] {""} ;
         H009W7_n2TidDes = new bool[] {false} ;
         H009W7_A74DocCodA = new string[] {""} ;
         H009W7_n74DocCodA = new bool[] {false} ;
         H009W7_A97DocDesS = new string[] {""} ;
         H009W7_n97DocDesS = new bool[] {false} ;
         H009W7_A79DocDesE = new string[] {""} ;
         H009W7_n79DocDesE = new bool[] {false} ;
         H009W7_A24IdiDes = new string[] {""} ;
         H009W7_n24IdiDes = new bool[] {false} ;
         H009W7_A98DocDesN = new string[] {""} ;
         H009W7_n98DocDesN = new bool[] {false} ;
         H009W7_A100DocDes = new string[] {""} ;
         H009W7_n100DocDes = new bool[] {false} ;
         H009W7_A90DocDesB = new string[] {""} ;
         H009W7_n90DocDesB = new bool[] {false} ;
         H009W7_A12TidIndM = new string[] {""} ;
         H009W7_n12TidIndM = new bool[] {false} ;
         // The H009W7 scalars are reset in the same order as the buffers above, each value
         // followed by its n flag. A68DocNro is reset only here, although groups H009W8 to
         // H009W11, H009W13, H009W15, H009W17 and H009W19 also hold a DocNro buffer.
         A20TidCod = "";
         n20TidCod = false;
         A27IdiCod = "";
         n27IdiCod = false;
         A68DocNro = 0;
         n68DocNro = false;
         A16TidIndR = "";
         n16TidIndR = false;
         A73DocCodA = "";
         n73DocCodA = false;
         A17TidIndA = "";
         n17TidIndA = false;
         A8TidCodDi = "";
         n8TidCodDi = false;
         A2TidDes = "";
         n2TidDes = false;
         A74DocCodA = "";
         n74DocCodA = false;
         A97DocDesS = "";
         n97DocDesS = false;
         A79DocDesE = "";
         n79DocDesE = false;
         A24IdiDes = "";
         n24IdiDes = false;
         A98DocDesN = "";
         n98DocDesN = false;
         A100DocDes = "";
         n100DocDes = false;
         A90DocDesB = "";
         n90DocDesB = false;
         A12TidIndM = "";
         n12TidIndM = false;
         AV171TidIn = "";
         AV265TidCo = "";
         AV190UndCo = 0;
         AV210LocCo = 0;
         AV211CodPr = "";
         AV212TpaCo = "";
         AV213IndSa = "";
         AV214Row = 0;
         // H009W8 and H009W9 each have their own H009W…_A286DntNro short buffer. The scalar
         // A286DntNro is reset once, after the H009W8 buffers.
         H009W8_A68DocNro = new int[1] ;
         H009W8_n68DocNro = new bool[] {false} ;
         H009W8_A286DntNro = new short[1] ;
         H009W8_A282DntDes = new string[] {""} ;
         H009W8_n282DntDes = new bool[] {false} ;
         H009W8_A283DntDes = new string[] {""} ;
         H009W8_n283DntDes = new bool[] {false} ;
         A286DntNro = 0;
         A282DntDes = "";
         n282DntDes = false;
         A283DntDes = "";
         n283DntDes = false;
         AV146PrimA = "";
         H009W9_A287DtaNro = new short[1] ;
         H009W9_A120AutNro = new int[1] ;
         H009W9_n120AutNro = new bool[] {false} ;
         H009W9_A68DocNro = new int[1] ;
         H009W9_n68DocNro = new bool[] {false} ;
         H009W9_A286DntNro = new short[1] ;
         H009W9_A285DtaTip = new string[] {""} ;
         H009W9_n285DtaTip = new bool[] {false} ;
         H009W9_A124AutNom = new string[] {""} ;
         H009W9_n124AutNom = new bool[] {false} ;
         A120AutNro = 0;
         n120AutNro = false;
         A285DtaTip = "";
         n285DtaTip = false;
         A124AutNom = "";
         n124AutNom = false;
         AV16i = 0;
         H009W10_A130PchNro = new int[1] ;
         H009W10_n130PchNro = new bool[] {false} ;
         H009W10_A68DocNro = new int[1] ;
         H009W10_n68DocNro = new bool[] {false} ;
         H009W10_A132PchDes = new string[] {""} ;
         H009W10_n132PchDes = new bool[] {false} ;
         H009W10_A131DpcNro = new short[1] ;
         A130PchNro = 0;
         n130PchNro = false;
         A132PchDes = "";
         n132PchDes = false;
         A131DpcNro = 0;
         H009W11_A68DocNro = new int[1] ;
         H009W11_n68DocNro = new bool[] {false} ;
         H009W11_A128DonDes = new string[] {""} ;
         H009W11_n128DonDes = new bool[] {false} ;
         H009W11_A129DonNro = new short[1] ;
         A128DonDes = "";
         n128DonDes = false;
         A129DonNro = 0;
         AV207IndNe = "";
         AV215IndIm = "";
         GXt_int9 = 0;
         // Numeric tables such as AV217TabAg need no clearing loop, because new short[1000]
         // already fills all 1000 slots with 0. A new string array holds null in every slot, which
         // is why each string table below gets its own loop.
         AV217TabAg = new short[1000] ;
         AV219TabCo = new string[1000] ;
         // GX_I runs from 1 to 1000 and the slot written is GX_I-1, so the loop covers indexes 0
         // to 999. For example, GX_I = 1 writes AV219TabCo[0] and GX_I = 1000 writes
         // AV219TabCo[999]. The loop exits with GX_I at 1001.
         for ( GX_I = 1 ; (GX_I <= 1000) ; GX_I = (int)(GX_I+1) )
         {
            AV219TabCo[GX_I-1] = "";
         }
         // The same 1-based loop is repeated for six string tables (AV219TabCo, AV218TabCo,
         // AV224TabTi, AV220TabCo, AV221TabMo, AV223TabRo). Changing one table's size means
         // changing both its allocation and its loop bound.
         AV218TabCo = new string[1000] ;
         for ( GX_I = 1 ; (GX_I <= 1000) ; GX_I = (int)(GX_I+1) )
         {
            AV218TabCo[GX_I-1] = "";
         }
         AV224TabTi = new string[1000] ;
         for ( GX_I = 1 ; (GX_I <= 1000) ; GX_I = (int)(GX_I+1) )
         {
            AV224TabTi[GX_I-1] = "";
         }
         AV220TabCo = new string[1000] ;
         for ( GX_I = 1 ; (GX_I <= 1000) ; GX_I = (int)(GX_I+1) )
         {
            AV220TabCo[GX_I-1] = "";
         }
         AV221TabMo = new string[1000] ;
         for ( GX_I = 1 ; (GX_I <= 1000) ; GX_I = (int)(GX_I+1) )
         {
            AV221TabMo[GX_I-1] = "";
         }
         AV223TabRo = new string[1000] ;
         for ( GX_I = 1 ; (GX_I <= 1000) ; GX_I = (int)(GX_I+1) )
         {
            AV223TabRo[GX_I-1] = "";
         }
         // AV222TabRe, like AV217TabAg, is a short table of 1000 zeros, so these two numeric
         // tables and the six string tables all have 1000 slots.
         AV222TabRe = new short[1000] ;
         AV225iCamp = 0;
         AV231EtiqA = "";
         AV232Texto = "";
         AV233Agrup = 0;
         AV235RepCa = 0;
         AV262IndMo = "";
         AV234Agrup = 0;
         AV236RepCa = 0;
         AV238Texto = "";
         AV237CvdNr = 0;
         H009W12_A705CvdNro = new int[1] ;
         H009W12_A704CvdVal = new string[] {""} ;
         H009W12_n704CvdVal = new bool[] {false} ;
         A705CvdNro = 0;
         A704CvdVal = "";
         n704CvdVal = false;
         AV243NomPr = "";
         AV132TxtAu = "";
         AV245TxtAu = "";
         AV244DscPa = "";
         H009W13_A68DocNro = new int[1] ;
         H009W13_n68DocNro = new bool[] {false} ;
         // H009W13 holds four CedNro buffers of mixed widths: short, short, int, short. H009W15
         // holds the same four names in another order (A112, A113, A699, A700). The four CedNro
         // scalars reset after this group are the only ones for those names.
         H009W13_A700CedNro = new short[1] ;
         H009W13_A113CedNro = new short[1] ;
         H009W13_A112CedNro = new int[1] ;
         H009W13_A699CedNro = new short[1] ;
         H009W13_A693CedVal = new string[] {""} ;
         H009W13_n693CedVal = new bool[] {false} ;
         A700CedNro = 0;
         A113CedNro = 0;
         A112CedNro = 0;
         A699CedNro = 0;
         A693CedVal = "";
         n693CedVal = false;
         // H009W14 and H009W16 both allocate A658DicNro and A657DicTip buffers. The scalars
         // A658DicNro and A657DicTip are reset once, after H009W14.
         H009W14_A658DicNro = new short[1] ;
         H009W14_A657DicTip = new string[] {""} ;
         H009W14_A642DicNro = new string[] {""} ;
         H009W14_n642DicNro = new bool[] {false} ;
         H009W14_A640DicNom = new string[] {""} ;
         H009W14_n640DicNom = new bool[] {false} ;
         A658DicNro = 0;
         A657DicTip = "";
         A642DicNro = "";
         n642DicNro = false;
         A640DicNom = "";
         n640DicNom = false;
         AV267DicNr = "";
         AV270Prime = "";
         H009W15_A68DocNro = new int[1] ;
         H009W15_n68DocNro = new bool[] {false} ;
         H009W15_A112CedNro = new int[1] ;
         H009W15_A113CedNro = new short[1] ;
         H009W15_A699CedNro = new short[1] ;
         H009W15_A700CedNro = new short[1] ;
         H009W15_A702ScdNro = new short[1] ;
         H009W15_A696ScdTip = new string[] {""} ;
         H009W15_n696ScdTip = new bool[] {false} ;
         H009W15_A697ScdCod = new string[] {""} ;
         H009W15_n697ScdCod = new bool[] {false} ;
         H009W15_A703ScdNro = new short[1] ;
         H009W15_A701ScdNro = new short[1] ;
         A702ScdNro = 0;
         A696ScdTip = "";
         n696ScdTip = false;
         A697ScdCod = "";
         n697ScdCod = false;
         A703ScdNro = 0;
         A701ScdNro = 0;
         H009W16_A658DicNro = new short[1] ;
         H009W16_A659DisNro = new short[1] ;
         H009W16_A657DicTip = new string[] {""} ;
         H009W16_A654DisTip = new string[] {""} ;
         H009W16_n654DisTip = new bool[] {false} ;
         H009W16_A649DisCod = new string[] {""} ;
         H009W16_n649DisCod = new bool[] {false} ;
         A659DisNro = 0;
         A654DisTip = "";
         n654DisTip = false;
         A649DisCod = "";
         n649DisCod = false;
         AV266DisCo = "";
         AV269CvdVa = "";
         AV268ValCa = "";
         AV285TipCo = "";
         AV287LglDa = DateTime.MinValue;
         AV288LglDa = DateTime.MinValue;
         AV289LglDa = DateTime.MinValue;
         AV290LglDa = DateTime.MinValue;
         AV292LglIn = "";
         AV293LglNr = 0;
         AV294TipDe = "";
         AV249Prime = "";
         // H009W17 has six value buffers. A382DviNro and A118DviNro have no n-flag partner, and
         // each of the others does.
         H009W17_A382DviNro = new short[1] ;
         H009W17_A68DocNro = new int[1] ;
         H009W17_n68DocNro = new bool[] {false} ;
         H009W17_A118DviNro = new int[1] ;
         H009W17_A378DviNom = new string[] {""} ;
         H009W17_n378DviNom = new bool[] {false} ;
         H009W17_A380DviDes = new string[] {""} ;
         H009W17_n380DviDes = new bool[] {false} ;
         H009W17_A379DviTip = new string[] {""} ;
         H009W17_n379DviTip = new bool[] {false} ;
         A118DviNro = 0;
         A378DviNom = "";
         n378DviNom = false;
         A380DviDes = "";
         n380DviDes = false;
         A379DviTip = "";
         n379DviTip = false;
         AV161Link = "";
         AV261DocNr = 0;
         AV283TipFi = "";
         AV192LocNo = "";
         AV205RolPr = "";
         AV206RolTi = "";
         AV284RolCa = "";
         AV166QtdIt = 0;
         // The 9999-slot vectors fall into two kinds. Four are numeric (AV183VetUn and AV179VetNr
         // as short, AV180VetNr and AV181VetNr as int); they start at 0 from allocation and need
         // no loop. The four string vectors below are each cleared by the same 1-based loop over
         // GX_I, writing slot GX_I-1.
         AV183VetUn = new short[9999] ;
         AV179VetNr = new short[9999] ;
         AV180VetNr = new int[9999] ;
         AV181VetNr = new int[9999] ;
         AV177VetId = new string[9999] ;
         // This loop covers indexes 0 to 9998. For example, GX_I = 9999 writes AV177VetId[9998],
         // the last slot, and the loop exits with GX_I at 10000.
         for ( GX_I = 1 ; (GX_I <= 9999) ; GX_I = (int)(GX_I+1) )
         {
            AV177VetId[GX_I-1] = "";
         }
         AV176VetCa = new string[9999] ;
         for ( GX_I = 1 ; (GX_I <= 9999) ; GX_I = (int)(GX_I+1) )
         {
            AV176VetCa[GX_I-1] = "";
         }
         AV178VetLo = new string[9999] ;
         for ( GX_I = 1 ; (GX_I <= 9999) ; GX_I = (int)(GX_I+1) )
         {
            AV178VetLo[GX_I-1] = "";
         }
         AV182VetTe = new string[9999] ;
         for ( GX_I = 1 ; (GX_I <= 9999) ; GX_I = (int)(GX_I+1) )
         {
            AV182VetTe[GX_I-1] = "";
         }
         AV201UndCo = 0;
         AV185iItem = 0;
         H009W18_A109UndCod = new short[1] ;
         H009W18_n109UndCod = new bool[] {false} ;
         H009W18_A296UndNom = new string[] {""} ;
         H009W18_n296UndNom = new bool[] {false} ;
         A109UndCod = 0;
         n109UndCod = false;
         A296UndNom = "";
         n296UndNom = false;
         AV47DesRot = "";
         AV169IdIte = "";
         AV186NroTo = 0;
         AV168NroTo = "";
         AV188NroEx = 0;
         AV189NroIt = 0;
         AV191LocNo = "";
         AV187NroTo = 0;
         AV246TemEr = "";
         Gx_msg = "";
         AV109TemEm = "";
         // H009W19 mixes widths: A189EptNro is a long[1], the DvoNro buffers are short and int,
         // and EpiDat is a DateTime array. It has 11 value buffers and 9 n flags; A189EptNro and
         // A190EpiNro have none. Its provider group lists all 20 arrays.
         H009W19_A189EptNro = new long[1] ;
         H009W19_A68DocNro = new int[1] ;
         H009W19_n68DocNro = new bool[] {false} ;
         H009W19_A190EpiNro = new int[1] ;
         H009W19_A188EpiInd = new string[] {""} ;
         H009W19_n188EpiInd = new bool[] {false} ;
         H009W19_A182DvoNro = new short[1] ;
         H009W19_n182DvoNro = new bool[] {false} ;
         H009W19_A111DvoNro = new int[1] ;
         H009W19_n111DvoNro = new bool[] {false} ;
         H009W19_A110DoeNro = new short[1] ;
         H009W19_n110DoeNro = new bool[] {false} ;
         H009W19_A109UndCod = new short[1] ;
         H009W19_n109UndCod = new bool[] {false} ;
         H009W19_A70UsbCod = new string[] {""} ;
         H009W19_n70UsbCod = new bool[] {false} ;
         H009W19_A147UsbNom = new string[] {""} ;
         H009W19_n147UsbNom = new bool[] {false} ;
         // H009W19_A183EpiDat starts with a single DateTime.MinValue element, the same value given
         // to the scalar A183EpiDat further down.
         H009W19_A183EpiDat = new DateTime[] {DateTime.MinValue} ;
         H009W19_n183EpiDat = new bool[] {false} ;
         A189EptNro = 0;
         A190EpiNro = 0;
         A188EpiInd = "";
         n188EpiInd = false;
         A182DvoNro = 0;
         n182DvoNro = false;
         A111DvoNro = 0;
         n111DvoNro = false;
         A110DoeNro = 0;
         n110DoeNro = false;
         A70UsbCod = "";
         n70UsbCod = false;
         A147UsbNom = "";
         n147UsbNom = false;
         A183EpiDat = DateTime.MinValue;
         n183EpiDat = false;
         AV46IdUsua = "";
         AV149DesVo = "";
         AV145Texto = "";
         AV34QtdLin = 0;
         AV112NomRe = "";
         // H009W18, H009W19 and H009W20 each have their own A109UndCod short buffer. The scalar
         // A109UndCod and its flag n109UndCod are reset once, after the H009W18 buffers.
         H009W20_A306LocCod = new short[1] ;
         H009W20_A300LocNom = new string[] {""} ;
         H009W20_n300LocNom = new bool[] {false} ;
         H009W20_A109UndCod = new short[1] ;
         H009W20_n109UndCod = new bool[] {false} ;
         H009W20_A301LocNom = new string[] {""} ;
         H009W20_n301LocNom = new bool[] {false} ;
         A300LocNom = "";
         n300LocNom = false;
         A301LocNom = "";
         n301LocNom = false;
         AV248QtdEx = 0;
         AV173TipCo = "";
         AV174CodLo = 0;
         // Internal names and Jsonclick strings start empty for the two tables, the two grids and
         // eight buttons (Button1, Button2, Button3, Reservar, Fila_esper, Movimenta, Colecao,
         // Voltar). Grid title back style and back colour start at 0.
         tbltbl15_Internalname = "";
         edtavDsctextofolksonomia_Jsonclick = "";
         subGrid2_Internalname = "";
         subGrid2_Titlebackstyle = 0;
         subGrid2_Titlebackcolor = 0;
         subGrid1_Internalname = "";
         subGrid1_Titlebackstyle = 0;
         subGrid1_Titlebackcolor = 0;
         tbltbl3_Internalname = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         bttReservar_Internalname = "";
         bttReservar_Jsonclick = "";
         bttFila_esper_Internalname = "";
         bttFila_esper_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttMovimenta_Internalname = "";
         bttMovimenta_Jsonclick = "";
         bttColecao_Internalname = "";
         bttColecao_Jsonclick = "";
         bttVoltar_Internalname = "";
         bttVoltar_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         // Two new msglist objects replace the earlier ones, so messages gathered before this call
         // do not remain in BackMsgLst or LclMsgLst.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         nGXWrapped = 0;
         // Formheaderjscriptsrc is replaced by a new, empty GxStringCollection.
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char8 = "";
         /* GeneXus formulas. */
         GX_I = 0;
         // The provider is built after every buffer exists, and GX_I is set back to 0 just before
         // this, after the loops left it at 10000. The Object[][] holds 19 inner arrays, one per
         // group from H009W2 to H009W20 in ascending order, each listing that group's buffer
         // references. Because arrays are reference types, the provider and the H009W fields share
         // the same arrays. Assigning a new array to one of those fields after this point would
         // leave the provider holding the old one.
         pr_default = new DataStoreProvider(context, new elneriab__default(),
            new Object[][] {
                new Object[] {
               H009W2_A632VncInd, H009W2_n632VncInd, H009W2_A630VncNom, H009W2_n630VncNom, H009W2_A631VncCod, H009W2_n631VncCod, H009W2_A633VncNro, H009W2_A628VncCod, H009W2_n628VncCod, H009W2_A629VncVal,
               H009W2_n629VncVal
               }
               , new Object[] {
               H009W3_A526CfgCod, H009W3_A22CfgValC, H009W3_n22CfgValC
               }
               , new Object[] {
               H009W4_AV200QtdUn
               }
               , new Object[] {
               H009W5_A61ParCod, H009W5_A57ParCamp, H009W5_n57ParCamp
               }
               , new Object[] {
               H009W6_A526CfgCod, H009W6_A22CfgValC, H009W6_n22CfgValC
               }
               , new Object[] {
               H009W7_A20TidCod, H009W7_n20TidCod, H009W7_A27IdiCod, H009W7_n27IdiCod, H009W7_A68DocNro, H009W7_A16TidIndR, H009W7_n16TidIndR, H009W7_A73DocCodA, H009W7_n73DocCodA, H009W7_A17TidIndA,
               H009W7_n17TidIndA, H009W7_A8TidCodDi, H009W7_n8TidCodDi, H009W7_A2TidDes, H009W7_n2TidDes, H009W7_A74DocCodA, H009W7_n74DocCodA, H009W7_A97DocDesS, H009W7_n97DocDesS, H009W7_A79DocDesE,
               H009W7_n79DocDesE, H009W7_A24IdiDes, H009W7_n24IdiDes, H009W7_A98DocDesN, H009W7_n98DocDesN, H009W7_A100DocDes, H009W7_n100DocDes, H009W7_A90DocDesB, H009W7_n90DocDesB, H009W7_A12TidIndM,
               H009W7_n12TidIndM
               }
               , new Object[] {
               H009W8_A68DocNro, H009W8_A286DntNro, H009W8_A282DntDes, H009W8_n282DntDes, H009W8_A283DntDes, H009W8_n283DntDes
               }
               , new Object[] {
               H009W9_A287DtaNro, H009W9_A120AutNro, H009W9_n120AutNro, H009W9_A68DocNro, H009W9_A286DntNro, H009W9_A285DtaTip, H009W9_n285DtaTip, H009W9_A124AutNom, H009W9_n124AutNom
               }
               , new Object[] {
               H009W10_A130PchNro, H009W10_n130PchNro, H009W10_A68DocNro, H009W10_A132PchDes, H009W10_n132PchDes, H009W10_A131DpcNro
               }
               , new Object[] {
               H009W11_A68DocNro, H009W11_A128DonDes, H009W11_n128DonDes, H009W11_A129DonNro
               }
               , new Object[] {
               H009W12_A705CvdNro, H009W12_A704CvdVal, H009W12_n704CvdVal
               }
               , new Object[] {
               H009W13_A68DocNro, H009W13_A700CedNro, H009W13_A113CedNro, H009W13_A112CedNro, H009W13_A699CedNro, H009W13_A693CedVal, H009W13_n693CedVal
               }
               , new Object[] {
               H009W14_A658DicNro, H009W14_A657DicTip, H009W14_A642DicNro, H009W14_n642DicNro, H009W14_A640DicNom, H009W14_n640DicNom
               }
               , new Object[] {
               H009W15_A68DocNro, H009W15_A112CedNro, H009W15_A113CedNro, H009W15_A699CedNro, H009W15_A700CedNro, H009W15_A702ScdNro, H009W15_A696ScdTip, H009W15_n696ScdTip, H009W15_A697ScdCod, H009W15_n697ScdCod,
               H009W15_A703ScdNro, H009W15_A701ScdNro
               }
               , new Object[] {
               H009W16_A658DicNro, H009W16_A659DisNro, H009W16_A657DicTip, H009W16_A654DisTip, H009W16_n654DisTip, H009W16_A649DisCod, H009W16_n649DisCod
               }
               , new Object[] {
               H009W17_A382DviNro, H009W17_A68DocNro, H009W17_A118DviNro, H009W17_A378DviNom, H009W17_n378DviNom, H009W17_A380DviDes, H009W17_n380DviDes, H009W17_A379DviTip, H009W17_n379DviTip
               }
               , new Object[] {
               H009W18_A109UndCod, H009W18_A296UndNom, H009W18_n296UndNom
               }
               , new Object[] {
               H009W19_A189EptNro, H009W19_A68DocNro, H009W19_n68DocNro, H009W19_A190EpiNro, H009W19_A188EpiInd, H009W19_n188EpiInd, H009W19_A182DvoNro, H009W19_n182DvoNro, H009W19_A111DvoNro, H009W19_n111DvoNro,
               H009W19_A110DoeNro, H009W19_n110DoeNro, H009W19_A109UndCod, H009W19_n109UndCod, H009W19_A70UsbCod, H009W19_n70UsbCod, H009W19_A147UsbNom, H009W19_n147UsbNom, H009W19_A183EpiDat, H009W19_n183EpiDat
               }
               , new Object[] {
               H009W20_A306LocCod, H009W20_A300LocNom, H009W20_n300LocNom, H009W20_A109UndCod, H009W20_A301LocNom, H009W20_n301LocNom
               }
            }
         );
         // Once the provider exists, context.Gx_err is set to 0, so the method returns with no
         // error code left on the context.
         context.Gx_err = 0;
         // The two edit fields, Dsctextofolksonomia and Rotulocampo, are assigned Enabled = 0
         // after the provider is built. These are the values in force when initialize returns,
         // even though both were also set to 0 earlier in the method.
         edtavDsctextofolksonomia_Enabled = 0;
         edtavRotulocampo_Enabled = 0;
      }
	}
}
