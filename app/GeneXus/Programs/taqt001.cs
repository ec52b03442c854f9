/*
               File: taqt001
        Description: Solicitação de Serviço
*/
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.Xml;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web.SessionState;
using GeneXus.Secure;
using GeneXus.Security;
namespace GeneXus.Programs
{
   public partial class taqt001 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// The body is empty, so calling it changes none of the fields declared below.
      /// </summary>
      protected void INITENV( )
      {
      }

      /// <summary>
      /// RcdFound72 is a short rather than a bool, so it can hold more than two states. It shares
      /// the 72 suffix with the string sMode72 further down, but the declarations link the two by
      /// name only.
      /// </summary>
      private short RcdFound72 ;
      /// <summary>
      /// GxWebError, like every short field here without an initializer, starts at 0 until
      /// something assigns it.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// A4AcoNro, A753SacNro and A186DcpNro are short codes. Each one has a Z-prefixed twin, an
      /// n-prefixed bool flag and short arrays in several T-prefixed groups. Widening one of them
      /// to int touches all of those declarations to keep the set of types consistent.
      /// </summary>
      private short A4AcoNro ;
      private short A753SacNro ;
      private short A186DcpNro ;
      /// <summary>
      /// IsConfirmed, IsModified and AnyError are shorts rather than bools, so a check against them
      /// compares numbers. Each starts at 0 until assigned.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// SlcQtdVolu, SlcAnoEdic and SlcCodUnid are short, so each holds -32768 to 32767. A
      /// four-digit year fits easily, but a volume count of 40000 would overflow.
      /// </summary>
      private short A821SlcQtdVolu ;
      private short A801SlcAnoEdic ;
      private short A805SlcCodUnid ;
      /// <summary>
      /// Each Z-prefixed field repeats an A-prefixed field with the same number and type, for
      /// example Z821SlcQtdVolu against A821SlcQtdVolu. This gives every attribute a second slot of
      /// matching type beside the first.
      /// </summary>
      private short Z821SlcQtdVolu ;
      private short Z801SlcAnoEdic ;
      private short Z805SlcCodUnid ;
      private short Z4AcoNro ;
      private short Z753SacNro ;
      private short Z186DcpNro ;
      /// <summary>
      /// GX_JID and Gx_BScreen are shorts with no initializer, so both start at 0.
      /// </summary>
      private short GX_JID ;
      private short Gx_BScreen ;
      /// <summary>
      /// These five int codes, the three short codes above and the three string codes IdiCod,
      /// TidCod and CctCod make up the eleven attributes that carry n-prefixed bool flags. The int
      /// ones reach 2,147,483,647.
      /// </summary>
      private int A433ForCod ;
      private int A334EdiNro ;
      private int A516LpuCod ;
      private int A779SetCod ;
      private int A169CurCod ;
      private int trnEnded ;
      /// <summary>
      /// Every toolbar button has a _Visible int. Only enter, check, delete and get also have an
      /// _Enabled int. Each button also has an _Internalname and a _Jsonclick string further down.
      /// </summary>
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      /// <summary>
      /// A819SlcNro appears in more T-prefixed array groups than any other attribute, eleven in
      /// all. T002327, T002328, T002329 and T002343 hold it alone, and T002340 to T002342 pair it
      /// with another number.
      /// </summary>
      private int A819SlcNro ;
      /// <summary>
      /// Each edt-prefixed control has an _Enabled int here and an _Internalname string below.
      /// Fields that only show a description, such as edtForNomComp, get one too.
      /// </summary>
      private int edtSlcNro_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtForCod_Enabled ;
      /// <summary>
      /// The eleven imgprompt fields are numbered 433, 334, 480, 863, 516, 97, 779, 4, 753, 169 and
      /// 186. These are exactly the attributes that carry n-prefixed flags, and each prompt also
      /// has _Internalname and _Link strings below.
      /// </summary>
      private int imgprompt_433_Visible ;
      private int edtForNomComp_Enabled ;
      private int edtSlcDatSoli_Enabled ;
      private int edtSlcDatPreR_Enabled ;
      private int edtSlcDesL1Ti_Enabled ;
      private int edtSlcNomL1Au_Enabled ;
      private int edtSlcCodAssu_Enabled ;
      private int edtSlcCodAuto_Enabled ;
      private int edtEdiNro_Enabled ;
      private int imgprompt_334_Visible ;
      private int edtEdiNomAbre_Enabled ;
      private int edtIdiCod_Enabled ;
      private int imgprompt_480_Visible ;
      private int edtIdiDes_Enabled ;
      private int edtTidCod_Enabled ;
      private int imgprompt_863_Visible ;
      private int edtTidDes_Enabled ;
      private int edtSlcQtdVolu_Enabled ;
      private int edtSlcMesEdic_Enabled ;
      private int edtSlcAnoEdic_Enabled ;
      private int edtSlcEdicao_Enabled ;
      private int edtLpuCod_Enabled ;
      private int imgprompt_516_Visible ;
      private int edtLpuNom_Enabled ;
      private int edtSlcDesLocP_Enabled ;
      private int edtSlcValUnit_Enabled ;
      /// <summary>
      /// A822SlcQuantid is an int, unlike the short SlcQtdVolu above. A value of 40000 fits here
      /// but would overflow that short.
      /// </summary>
      private int A822SlcQuantid ;
      private int edtSlcQuantid_Enabled ;
      private int edtSlcValTota_Enabled ;
      /// <summary>
      /// A820SlcNroPedi and A812SlcNroDocu are ints with Z twins Z820SlcNroPedi and Z812SlcNroDocu.
      /// They appear in the full-row array groups but in none of the single-column ones.
      /// </summary>
      private int A820SlcNroPedi ;
      private int edtSlcNroPedi_Enabled ;
      private int A812SlcNroDocu ;
      private int edtSlcNroDocu_Enabled ;
      private int edtSlcDatRece_Enabled ;
      private int edtSlcNomSoli_Enabled ;
      private int edtSlcCodUnid_Enabled ;
      private int edtCctCod_Enabled ;
      private int imgprompt_97_Visible ;
      private int edtSetCod_Enabled ;
      private int imgprompt_779_Visible ;
      private int edtSetDes_Enabled ;
      private int edtSlcCampo1L_Enabled ;
      private int edtAcoNro_Enabled ;
      private int imgprompt_4_Visible ;
      private int edtSacNro_Enabled ;
      private int imgprompt_753_Visible ;
      private int edtCurCod_Enabled ;
      private int imgprompt_169_Visible ;
      private int edtDcpNro_Enabled ;
      private int imgprompt_186_Visible ;
      private int Z819SlcNro ;
      private int Z822SlcQuantid ;
      private int Z820SlcNroPedi ;
      private int Z812SlcNroDocu ;
      private int Z433ForCod ;
      private int Z334EdiNro ;
      private int Z516LpuCod ;
      private int Z779SetCod ;
      private int Z169CurCod ;
      /// <summary>
      /// idxLst has no initializer, so it starts at 0.
      /// </summary>
      private int idxLst ;
      /// <summary>
      /// SlcValUnit and SlcValTota are decimal, which stores base-10 digits exactly, so 0.10 stays
      /// 0.10 instead of the nearest binary fraction a double would hold. The array groups carry
      /// SlcValUnit as decimal, but none of them declares SlcValTota.
      /// </summary>
      private decimal A824SlcValUnit ;
      private decimal A823SlcValTota ;
      private decimal Z824SlcValUnit ;
      private decimal Z823SlcValTota ;
      /// <summary>
      /// Like every string field here, sPrefix and scmdbuf have no initializer and stay null until
      /// assigned. Reading one earlier yields null, not an empty string.
      /// </summary>
      private string sPrefix ;
      private string scmdbuf ;
      /// <summary>
      /// gxfirstwebparm and its _bkp twin are separate string slots. Strings are immutable, so
      /// copying one into the other keeps the copy fixed even if the first is later reassigned.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// IdiCod, TidCod and CctCod are string codes, so comparisons are by characters: "01" and "1"
      /// are different values.
      /// </summary>
      private string A480IdiCod ;
      private string A863TidCod ;
      private string A97CctCod ;
      /// <summary>
      /// SlcIndSitu and SlcIndTemC are strings shown through the GXCombobox fields cmbSlcIndSitu
      /// and cmbSlcIndTemC below. Unlike the other attributes, they have no edt-prefixed _Enabled
      /// int.
      /// </summary>
      private string A814SlcIndSitu ;
      private string A815SlcIndTemC ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// From here on, controls get an _Internalname string, and most also get a _Jsonclick string.
      /// The labels lblTextblock1 to lblTextblock40 each have both.
      /// </summary>
      private string edtSlcNro_Internalname ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtSlcNro_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtForCod_Internalname ;
      private string edtForCod_Jsonclick ;
      private string imgprompt_433_Internalname ;
      private string imgprompt_433_Link ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtForNomComp_Internalname ;
      /// <summary>
      /// Description strings such as A444ForNomComp sit among the control names. ForNomComp has a Z
      /// twin and string arrays in T00234, T002316 and T002334 on their own, and in T002315 with
      /// the full row. EdiNomAbre, IdiDes, TidDes, LpuNom and SetDes follow the same pattern of
      /// three single-column groups plus T002315.
      /// </summary>
      private string A444ForNomComp ;
      private string edtForNomComp_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtSlcDatSoli_Internalname ;
      private string edtSlcDatSoli_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtSlcDatPreR_Internalname ;
      private string edtSlcDatPreR_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      /// <summary>
      /// edtSlcDesL1Ti and edtSlcNomL1Au are the only edit controls with an _Internalname but no
      /// _Jsonclick string. Their A-values and Z twins are still declared.
      /// </summary>
      private string edtSlcDesL1Ti_Internalname ;
      private string A809SlcDesL1Ti ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtSlcNomL1Au_Internalname ;
      private string A817SlcNomL1Au ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtSlcCodAssu_Internalname ;
      private string A803SlcCodAssu ;
      private string edtSlcCodAssu_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtSlcCodAuto_Internalname ;
      private string A804SlcCodAuto ;
      private string edtSlcCodAuto_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtEdiNro_Internalname ;
      private string edtEdiNro_Jsonclick ;
      private string imgprompt_334_Internalname ;
      private string imgprompt_334_Link ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtEdiNomAbre_Internalname ;
      private string A329EdiNomAbre ;
      private string edtEdiNomAbre_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtIdiCod_Internalname ;
      private string edtIdiCod_Jsonclick ;
      private string imgprompt_480_Internalname ;
      private string imgprompt_480_Link ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtIdiDes_Internalname ;
      private string A482IdiDes ;
      private string edtIdiDes_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtTidCod_Internalname ;
      private string edtTidCod_Jsonclick ;
      private string imgprompt_863_Internalname ;
      private string imgprompt_863_Link ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtTidDes_Internalname ;
      private string A868TidDes ;
      private string edtTidDes_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string edtSlcQtdVolu_Internalname ;
      private string edtSlcQtdVolu_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string edtSlcMesEdic_Internalname ;
      /// <summary>
      /// A816SlcMesEdic is a string while SlcAnoEdic is short, so ordering by the month follows
      /// string order: "10" sorts before "9".
      /// </summary>
      private string A816SlcMesEdic ;
      private string edtSlcMesEdic_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string edtSlcAnoEdic_Internalname ;
      private string edtSlcAnoEdic_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string edtSlcEdicao_Internalname ;
      private string A813SlcEdicao ;
      private string edtSlcEdicao_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string edtLpuCod_Internalname ;
      private string edtLpuCod_Jsonclick ;
      private string imgprompt_516_Internalname ;
      private string imgprompt_516_Link ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string edtLpuNom_Internalname ;
      private string A518LpuNom ;
      private string edtLpuNom_Jsonclick ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string edtSlcDesLocP_Internalname ;
      private string A810SlcDesLocP ;
      private string edtSlcDesLocP_Jsonclick ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string edtSlcValUnit_Internalname ;
      private string edtSlcValUnit_Jsonclick ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private string edtSlcQuantid_Internalname ;
      private string edtSlcQuantid_Jsonclick ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string edtSlcValTota_Internalname ;
      private string edtSlcValTota_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string edtSlcNroPedi_Internalname ;
      private string edtSlcNroPedi_Jsonclick ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock27_Jsonclick ;
      private string edtSlcNroDocu_Internalname ;
      private string edtSlcNroDocu_Jsonclick ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock28_Jsonclick ;
      private string edtSlcDatRece_Internalname ;
      private string edtSlcDatRece_Jsonclick ;
      /// <summary>
      /// GXt_char1, and GXt_char2 and GXt_char3 further down, are plain strings tied to no named
      /// attribute or control. Each holds only its last assigned value.
      /// </summary>
      private string GXt_char1 ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      private string edtSlcNomSoli_Internalname ;
      private string A818SlcNomSoli ;
      private string edtSlcNomSoli_Jsonclick ;
      private string lblTextblock30_Internalname ;
      private string lblTextblock30_Jsonclick ;
      private string edtSlcCodUnid_Internalname ;
      private string edtSlcCodUnid_Jsonclick ;
      private string lblTextblock31_Internalname ;
      private string lblTextblock31_Jsonclick ;
      private string edtCctCod_Internalname ;
      private string edtCctCod_Jsonclick ;
      private string imgprompt_97_Internalname ;
      private string imgprompt_97_Link ;
      private string lblTextblock32_Internalname ;
      private string lblTextblock32_Jsonclick ;
      private string cmbSlcIndSitu_Internalname ;
      private string cmbSlcIndSitu_Jsonclick ;
      private string lblTextblock33_Internalname ;
      private string lblTextblock33_Jsonclick ;
      private string cmbSlcIndTemC_Internalname ;
      private string cmbSlcIndTemC_Jsonclick ;
      private string lblTextblock34_Internalname ;
      private string lblTextblock34_Jsonclick ;
      private string edtSetCod_Internalname ;
      private string edtSetCod_Jsonclick ;
      private string imgprompt_779_Internalname ;
      private string imgprompt_779_Link ;
      private string lblTextblock35_Internalname ;
      private string lblTextblock35_Jsonclick ;
      private string edtSetDes_Internalname ;
      private string A780SetDes ;
      private string edtSetDes_Jsonclick ;
      private string lblTextblock36_Internalname ;
      private string lblTextblock36_Jsonclick ;
      private string edtSlcCampo1L_Internalname ;
      private string A802SlcCampo1L ;
      private string edtSlcCampo1L_Jsonclick ;
      private string lblTextblock37_Internalname ;
      private string lblTextblock37_Jsonclick ;
      private string edtAcoNro_Internalname ;
      private string edtAcoNro_Jsonclick ;
      private string imgprompt_4_Internalname ;
      private string imgprompt_4_Link ;
      private string lblTextblock38_Internalname ;
      private string lblTextblock38_Jsonclick ;
      private string edtSacNro_Internalname ;
      private string edtSacNro_Jsonclick ;
      private string imgprompt_753_Internalname ;
      private string imgprompt_753_Link ;
      private string lblTextblock39_Internalname ;
      private string lblTextblock39_Jsonclick ;
      private string edtCurCod_Internalname ;
      private string edtCurCod_Jsonclick ;
      private string imgprompt_169_Internalname ;
      private string imgprompt_169_Link ;
      private string lblTextblock40_Internalname ;
      private string lblTextblock40_Jsonclick ;
      private string edtDcpNro_Internalname ;
      private string edtDcpNro_Jsonclick ;
      private string imgprompt_186_Internalname ;
      private string imgprompt_186_Link ;
      /// <summary>
      /// These are the Z twins of the Slc string attributes and of the three string codes.
      /// Z444ForNomComp and the other description twins follow after the event strings.
      /// </summary>
      private string Z809SlcDesL1Ti ;
      private string Z817SlcNomL1Au ;
      private string Z803SlcCodAssu ;
      private string Z804SlcCodAuto ;
      private string Z816SlcMesEdic ;
      private string Z813SlcEdicao ;
      private string Z810SlcDesLocP ;
      private string Z818SlcNomSoli ;
      private string Z814SlcIndSitu ;
      private string Z815SlcIndTemC ;
      private string Z802SlcCampo1L ;
      private string Z480IdiCod ;
      private string Z863TidCod ;
      private string Z97CctCod ;
      /// <summary>
      /// Gx_mode is a plain string, so equality against it is exact and case-sensitive. Its type
      /// does not limit it to a fixed set of values.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// sEvt, EvtGridId, EvtRowId and sEvtType are four independent strings, each null until
      /// assigned.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Z444ForNomComp through Z780SetDes mirror the six description strings. No Z twin exists for
      /// anything outside the attribute set.
      /// </summary>
      private string Z444ForNomComp ;
      private string Z329EdiNomAbre ;
      private string Z482IdiDes ;
      private string Z868TidDes ;
      private string Z518LpuNom ;
      private string Z780SetDes ;
      private string sMode72 ;
      /// <summary>
      /// sDynURL and FormProcess are strings with no initializer, so both start as null.
      /// </summary>
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      /// <summary>
      /// DateTime is a value type, so these three dates and their Z twins start at
      /// DateTime.MinValue rather than null. An unset date looks the same as that value unless some
      /// other field records it.
      /// </summary>
      private DateTime A808SlcDatSoli ;
      private DateTime A806SlcDatPreR ;
      private DateTime A807SlcDatRece ;
      private DateTime Z808SlcDatSoli ;
      private DateTime Z806SlcDatPreR ;
      private DateTime Z807SlcDatRece ;
      /// <summary>
      /// entryPointCalled starts false, as every bool field here does.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// The eleven n-prefixed bools pair with the eleven linked codes by number. The int and short
      /// codes cannot hold null themselves, so these flags are separate state beside the values.
      /// </summary>
      private bool n433ForCod ;
      private bool n334EdiNro ;
      private bool n480IdiCod ;
      private bool n863TidCod ;
      private bool n516LpuCod ;
      private bool n97CctCod ;
      private bool n779SetCod ;
      private bool n4AcoNro ;
      private bool n753SacNro ;
      private bool n169CurCod ;
      private bool n186DcpNro ;
      /// <summary>
      /// wbErr and Gx_longc are plain bools, false until set.
      /// </summary>
      private bool wbErr ;
      private bool Gx_longc ;
      /// <summary>
      /// isValidOutput, Form, dsDefault, the comboboxes and pr_default are reference-typed, so each
      /// is null until assigned. Using one before assignment throws a NullReferenceException.
      /// </summary>
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbSlcIndSitu ;
      private GXCombobox cmbSlcIndTemC ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// T002315 is the widest array group. It holds one array per Slc column, the six description
      /// strings and the eleven linked codes, with each code's n-flag array placed right after it.
      /// </summary>
      private int[] T002315_A819SlcNro ;
      private string[] T002315_A444ForNomComp ;
      private DateTime[] T002315_A808SlcDatSoli ;
      private DateTime[] T002315_A806SlcDatPreR ;
      private string[] T002315_A809SlcDesL1Ti ;
      private string[] T002315_A817SlcNomL1Au ;
      private string[] T002315_A803SlcCodAssu ;
      private string[] T002315_A804SlcCodAuto ;
      private string[] T002315_A329EdiNomAbre ;
      private string[] T002315_A482IdiDes ;
      private string[] T002315_A868TidDes ;
      private short[] T002315_A821SlcQtdVolu ;
      private string[] T002315_A816SlcMesEdic ;
      private short[] T002315_A801SlcAnoEdic ;
      private string[] T002315_A813SlcEdicao ;
      private string[] T002315_A518LpuNom ;
      private string[] T002315_A810SlcDesLocP ;
      private decimal[] T002315_A824SlcValUnit ;
      private int[] T002315_A822SlcQuantid ;
      private int[] T002315_A820SlcNroPedi ;
      private int[] T002315_A812SlcNroDocu ;
      private DateTime[] T002315_A807SlcDatRece ;
      private string[] T002315_A818SlcNomSoli ;
      private short[] T002315_A805SlcCodUnid ;
      private string[] T002315_A814SlcIndSitu ;
      private string[] T002315_A815SlcIndTemC ;
      private string[] T002315_A780SetDes ;
      private string[] T002315_A802SlcCampo1L ;
      private int[] T002315_A433ForCod ;
      private bool[] T002315_n433ForCod ;
      private int[] T002315_A334EdiNro ;
      private bool[] T002315_n334EdiNro ;
      private string[] T002315_A480IdiCod ;
      private bool[] T002315_n480IdiCod ;
      private string[] T002315_A863TidCod ;
      private bool[] T002315_n863TidCod ;
      private int[] T002315_A516LpuCod ;
      private bool[] T002315_n516LpuCod ;
      private string[] T002315_A97CctCod ;
      private bool[] T002315_n97CctCod ;
      private int[] T002315_A779SetCod ;
      private bool[] T002315_n779SetCod ;
      private short[] T002315_A4AcoNro ;
      private bool[] T002315_n4AcoNro ;
      private short[] T002315_A753SacNro ;
      private bool[] T002315_n753SacNro ;
      private int[] T002315_A169CurCod ;
      private bool[] T002315_n169CurCod ;
      private short[] T002315_A186DcpNro ;
      private bool[] T002315_n186DcpNro ;
      /// <summary>
      /// T00234 to T002310 each hold a single column: the five descriptions ForNomComp, EdiNomAbre,
      /// IdiDes, TidDes and LpuNom, then CctCod, then SetDes.
      /// </summary>
      private string[] T00234_A444ForNomComp ;
      private string[] T00235_A329EdiNomAbre ;
      private string[] T00236_A482IdiDes ;
      private string[] T00237_A868TidDes ;
      private string[] T00238_A518LpuNom ;
      /// <summary>
      /// T00239 holds the CctCod code itself with its flag array, not a description. No CctCod
      /// description attribute is declared in this class.
      /// </summary>
      private string[] T00239_A97CctCod ;
      private bool[] T00239_n97CctCod ;
      private string[] T002310_A780SetDes ;
      /// <summary>
      /// T002311 and T002312 both hold A4AcoNro, and T002313 and T002314 both hold A169CurCod. The
      /// same doubled pattern returns in T002323 to T002326 and in T002345 to T002348, while SacNro
      /// and DcpNro have no such groups.
      /// </summary>
      private short[] T002311_A4AcoNro ;
      private bool[] T002311_n4AcoNro ;
      private short[] T002312_A4AcoNro ;
      private bool[] T002312_n4AcoNro ;
      private int[] T002313_A169CurCod ;
      private bool[] T002313_n169CurCod ;
      private int[] T002314_A169CurCod ;
      private bool[] T002314_n169CurCod ;
      /// <summary>
      /// T002316 to T002326 repeat the T00234 to T002314 sequence one for one, offset by twelve:
      /// T00234 and T002316 both hold ForNomComp, and T002314 and T002326 both hold CurCod.
      /// </summary>
      private string[] T002316_A444ForNomComp ;
      private string[] T002317_A329EdiNomAbre ;
      private string[] T002318_A482IdiDes ;
      private string[] T002319_A868TidDes ;
      private string[] T002320_A518LpuNom ;
      private string[] T002321_A97CctCod ;
      private bool[] T002321_n97CctCod ;
      private string[] T002322_A780SetDes ;
      private short[] T002323_A4AcoNro ;
      private bool[] T002323_n4AcoNro ;
      private short[] T002324_A4AcoNro ;
      private bool[] T002324_n4AcoNro ;
      private int[] T002325_A169CurCod ;
      private bool[] T002325_n169CurCod ;
      private int[] T002326_A169CurCod ;
      private bool[] T002326_n169CurCod ;
      /// <summary>
      /// T002327 holds only A819SlcNro, as an int array matching the A819SlcNro field.
      /// </summary>
      private int[] T002327_A819SlcNro ;
      /// <summary>
      /// T00233 has the same Slc columns in the same order as T002315, minus the six description
      /// strings. The linked codes again have their n-flag arrays right after each one.
      /// </summary>
      private int[] T00233_A819SlcNro ;
      private DateTime[] T00233_A808SlcDatSoli ;
      private DateTime[] T00233_A806SlcDatPreR ;
      private string[] T00233_A809SlcDesL1Ti ;
      private string[] T00233_A817SlcNomL1Au ;
      private string[] T00233_A803SlcCodAssu ;
      private string[] T00233_A804SlcCodAuto ;
      private short[] T00233_A821SlcQtdVolu ;
      private string[] T00233_A816SlcMesEdic ;
      private short[] T00233_A801SlcAnoEdic ;
      private string[] T00233_A813SlcEdicao ;
      private string[] T00233_A810SlcDesLocP ;
      private decimal[] T00233_A824SlcValUnit ;
      private int[] T00233_A822SlcQuantid ;
      private int[] T00233_A820SlcNroPedi ;
      private int[] T00233_A812SlcNroDocu ;
      private DateTime[] T00233_A807SlcDatRece ;
      private string[] T00233_A818SlcNomSoli ;
      private short[] T00233_A805SlcCodUnid ;
      private string[] T00233_A814SlcIndSitu ;
      private string[] T00233_A815SlcIndTemC ;
      private string[] T00233_A802SlcCampo1L ;
      private int[] T00233_A433ForCod ;
      private bool[] T00233_n433ForCod ;
      private int[] T00233_A334EdiNro ;
      private bool[] T00233_n334EdiNro ;
      private string[] T00233_A480IdiCod ;
      private bool[] T00233_n480IdiCod ;
      private string[] T00233_A863TidCod ;
      private bool[] T00233_n863TidCod ;
      private int[] T00233_A516LpuCod ;
      private bool[] T00233_n516LpuCod ;
      private string[] T00233_A97CctCod ;
      private bool[] T00233_n97CctCod ;
      private int[] T00233_A779SetCod ;
      private bool[] T00233_n779SetCod ;
      private short[] T00233_A4AcoNro ;
      private bool[] T00233_n4AcoNro ;
      private short[] T00233_A753SacNro ;
      private bool[] T00233_n753SacNro ;
      private int[] T00233_A169CurCod ;
      private bool[] T00233_n169CurCod ;
      private short[] T00233_A186DcpNro ;
      private bool[] T00233_n186DcpNro ;
      /// <summary>
      /// T002328 and T002329 each hold only A819SlcNro, like T002327.
      /// </summary>
      private int[] T002328_A819SlcNro ;
      private int[] T002329_A819SlcNro ;
      /// <summary>
      /// T002330 declares exactly the columns of T00233 in the same order, with no descriptions.
      /// </summary>
      private int[] T002330_A819SlcNro ;
      private DateTime[] T002330_A808SlcDatSoli ;
      private DateTime[] T002330_A806SlcDatPreR ;
      private string[] T002330_A809SlcDesL1Ti ;
      private string[] T002330_A817SlcNomL1Au ;
      private string[] T002330_A803SlcCodAssu ;
      private string[] T002330_A804SlcCodAuto ;
      private short[] T002330_A821SlcQtdVolu ;
      private string[] T002330_A816SlcMesEdic ;
      private short[] T002330_A801SlcAnoEdic ;
      private string[] T002330_A813SlcEdicao ;
      private string[] T002330_A810SlcDesLocP ;
      private decimal[] T002330_A824SlcValUnit ;
      private int[] T002330_A822SlcQuantid ;
      private int[] T002330_A820SlcNroPedi ;
      private int[] T002330_A812SlcNroDocu ;
      private DateTime[] T002330_A807SlcDatRece ;
      private string[] T002330_A818SlcNomSoli ;
      private short[] T002330_A805SlcCodUnid ;
      private string[] T002330_A814SlcIndSitu ;
      private string[] T002330_A815SlcIndTemC ;
      private string[] T002330_A802SlcCampo1L ;
      private int[] T002330_A433ForCod ;
      private bool[] T002330_n433ForCod ;
      private int[] T002330_A334EdiNro ;
      private bool[] T002330_n334EdiNro ;
      private string[] T002330_A480IdiCod ;
      private bool[] T002330_n480IdiCod ;
      private string[] T002330_A863TidCod ;
      private bool[] T002330_n863TidCod ;
      private int[] T002330_A516LpuCod ;
      private bool[] T002330_n516LpuCod ;
      private string[] T002330_A97CctCod ;
      private bool[] T002330_n97CctCod ;
      private int[] T002330_A779SetCod ;
      private bool[] T002330_n779SetCod ;
      private short[] T002330_A4AcoNro ;
      private bool[] T002330_n4AcoNro ;
      private short[] T002330_A753SacNro ;
      private bool[] T002330_n753SacNro ;
      private int[] T002330_A169CurCod ;
      private bool[] T002330_n169CurCod ;
      private short[] T002330_A186DcpNro ;
      private bool[] T002330_n186DcpNro ;
      /// <summary>
      /// T002334 to T002339 hold the six descriptions once more, without the CctCod, AcoNro and
      /// CurCod groups in between. Those follow later as T002344 to T002348.
      /// </summary>
      private string[] T002334_A444ForNomComp ;
      private string[] T002335_A329EdiNomAbre ;
      private string[] T002336_A482IdiDes ;
      private string[] T002337_A868TidDes ;
      private string[] T002338_A518LpuNom ;
      private string[] T002339_A780SetDes ;
      /// <summary>
      /// T002340 to T002342 pair A819SlcNro with A797SlbNro, A774SctNro and A627PedNro, attributes
      /// that appear nowhere else in these declarations. T002342 lists A627PedNro before
      /// A819SlcNro.
      /// </summary>
      private int[] T002340_A819SlcNro ;
      private short[] T002340_A797SlbNro ;
      private int[] T002341_A819SlcNro ;
      private short[] T002341_A774SctNro ;
      private int[] T002342_A627PedNro ;
      private int[] T002342_A819SlcNro ;
      /// <summary>
      /// T002343 holds only A819SlcNro, the fourth group declaring it alone.
      /// </summary>
      private int[] T002343_A819SlcNro ;
      /// <summary>
      /// T002344 to T002348 hold CctCod, AcoNro twice and CurCod twice, each with its flag array,
      /// completing the third run of single-column groups.
      /// </summary>
      private string[] T002344_A97CctCod ;
      private bool[] T002344_n97CctCod ;
      private short[] T002345_A4AcoNro ;
      private bool[] T002345_n4AcoNro ;
      private short[] T002346_A4AcoNro ;
      private bool[] T002346_n4AcoNro ;
      private int[] T002347_A169CurCod ;
      private bool[] T002347_n169CurCod ;
      private int[] T002348_A169CurCod ;
      private bool[] T002348_n169CurCod ;
      /// <summary>
      /// T00232 has the same columns as T00233, but its eleven flag arrays are declared together
      /// after all the codes. C# field order has no effect here because none of these fields has an
      /// initializer.
      /// </summary>
      private int[] T00232_A819SlcNro ;
      private DateTime[] T00232_A808SlcDatSoli ;
      private DateTime[] T00232_A806SlcDatPreR ;
      private string[] T00232_A809SlcDesL1Ti ;
      private string[] T00232_A817SlcNomL1Au ;
      private string[] T00232_A803SlcCodAssu ;
      private string[] T00232_A804SlcCodAuto ;
      private short[] T00232_A821SlcQtdVolu ;
      private string[] T00232_A816SlcMesEdic ;
      private short[] T00232_A801SlcAnoEdic ;
      private string[] T00232_A813SlcEdicao ;
      private string[] T00232_A810SlcDesLocP ;
      private decimal[] T00232_A824SlcValUnit ;
      private int[] T00232_A822SlcQuantid ;
      private int[] T00232_A820SlcNroPedi ;
      private int[] T00232_A812SlcNroDocu ;
      private DateTime[] T00232_A807SlcDatRece ;
      private string[] T00232_A818SlcNomSoli ;
      private short[] T00232_A805SlcCodUnid ;
      private string[] T00232_A814SlcIndSitu ;
      private string[] T00232_A815SlcIndTemC ;
      private string[] T00232_A802SlcCampo1L ;
      private int[] T00232_A433ForCod ;
      private int[] T00232_A334EdiNro ;
      private string[] T00232_A480IdiCod ;
      private string[] T00232_A863TidCod ;
      private int[] T00232_A516LpuCod ;
      private string[] T00232_A97CctCod ;
      private int[] T00232_A779SetCod ;
      private short[] T00232_A4AcoNro ;
      private short[] T00232_A753SacNro ;
      private int[] T00232_A169CurCod ;
      private short[] T00232_A186DcpNro ;
      private bool[] T00232_n433ForCod ;
      private bool[] T00232_n334EdiNro ;
      private bool[] T00232_n480IdiCod ;
      private bool[] T00232_n863TidCod ;
      private bool[] T00232_n516LpuCod ;
      private bool[] T00232_n97CctCod ;
      private bool[] T00232_n779SetCod ;
      private bool[] T00232_n4AcoNro ;
      private bool[] T00232_n753SacNro ;
      private bool[] T00232_n169CurCod ;
      private bool[] T00232_n186DcpNro ;
   }

}
