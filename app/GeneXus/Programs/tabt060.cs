 /*
  * Declares the instance state of tabt060, a partial web handler derived from GXHttpHandler;
  * implementing the IRequiresSessionState marker gives it read-write ASP.NET session access. The
  * fields fall into groups by prefix: A values and Z values with matching suffix and type,
  * edit-control, button, combo, radio and prompt-image state (Enabled and Visible ints, internal
  * names, Jsonclick and Link strings), Grid1 and subGrid1 state, GXt_char temporaries, and typed
  * arrays named by a T001E group tag plus an A-style name. All of it is instance-level, so
  * separate handler instances share none of it.
  */
 using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Web.SessionState;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class tabt060 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// nIsMod_41, RcdFound45, RcdFound41, nRcdDeleted_41, nRcdExists_41, nBlankRcdCount41 and
      /// nBlankRcdUsr41 are all short, so each holds only -32768 to 32767. An unchecked increment
      /// from 32767 wraps to -32768 instead of throwing.
      /// </summary>
      private short nIsMod_41 ;
      private short RcdFound45 ;
      private short GxWebError ;
      /// <summary>
      /// A922UndCod, A509LocCod, A79CaeCod and A281DoeNroSequ are short, while A258DocNro and
      /// A433ForCod are int. The T001E arrays keep the same types, for example T001E18_A922UndCod
      /// is short[] and T001E18_A258DocNro is int[], so an element copies into its A field with no
      /// cast.
      /// </summary>
      private short A922UndCod ;
      private short A509LocCod ;
      private short nRC_Grid1 ;
      /// <summary>
      /// A313DvoIndSitu is a short, although it shares its suffix with the combo cmbDvoIndSitu. The
      /// fields matching the other combos and the radio (A871TidIndModo, A319DvoTipFasc,
      /// A311DvoIndFasc, A872TidIndNroT) are strings, so this one stands out as numeric.
      /// </summary>
      private short A313DvoIndSitu ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// The two Doe keys differ in width: A281DoeNroSequ is short, while A280DoeNroAssi is int.
      /// </summary>
      private short A281DoeNroSequ ;
      private short subGrid1_Backcolorstyle ;
      private short nRcdDeleted_41 ;
      /// <summary>
      /// A316DvoNroTomo is short, while A315DvoNroTomb and A317DvoNroVolu are int. A value such as
      /// 40000 fits A315DvoNroTomb. Moving it into A316DvoNroTomo needs an explicit cast, and in an
      /// unchecked context the result would be 40000 - 65536 = -25536.
      /// </summary>
      private short A316DvoNroTomo ;
      private short A318DvoQtdReno ;
      private short A283DoeQtdReno ;
      private short subGrid1_Collapsed ;
      private short nBlankRcdCount41 ;
      private short nRcdExists_41 ;
      private short RcdFound41 ;
      private short nBlankRcdUsr41 ;
      /// <summary>
      /// Each Z field declared here has an A field with the same suffix and type, for example
      /// Z922UndCod/A922UndCod (short), Z258DocNro/A258DocNro (int) and
      /// Z306DvoDatbaix/A306DvoDatbaix (DateTime). Values copy between a pair without conversion.
      /// </summary>
      private short Z922UndCod ;
      private short Z281DoeNroSequ ;
      private short A79CaeCod ;
      private short Z316DvoNroTomo ;
      private short Z318DvoQtdReno ;
      private short Z313DvoIndSitu ;
      private short Z509LocCod ;
      private short Z79CaeCod ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short subGrid1_Backstyle ;
      private int A258DocNro ;
      private int A433ForCod ;
      private int A317DvoNroVolu ;
      private int trnEnded ;
      /// <summary>
      /// The navigation buttons first, previous, next and last, plus select, cancel and help, have
      /// only a _Visible int. The buttons get, enter, check and delete also have an _Enabled int.
      /// All of these flags are int rather than bool.
      /// </summary>
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      /// <summary>
      /// Each edt field ending in _Enabled is an int flag for one edit control. Its control also
      /// has a string _Internalname field and usually a _Jsonclick field with the same stem.
      /// </summary>
      private int edtDocNro_Enabled ;
      /// <summary>
      /// There are five prompt images, imgprompt_258, _922, _433, _317 and _509. Each has _Visible,
      /// _Internalname and _Link fields, and their numbers match A258DocNro, A922UndCod,
      /// A433ForCod, A317DvoNroVolu and A509LocCod.
      /// </summary>
      private int imgprompt_258_Visible ;
      private int edtUndCod_Enabled ;
      private int imgprompt_922_Visible ;
      private int edtDoeNroSequ_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtTidCod_Enabled ;
      private int edtTidDes_Enabled ;
      private int edtForCod_Enabled ;
      private int imgprompt_433_Visible ;
      /// <summary>
      /// edtavnRcdDeleted_41 embeds the name of the nRcdDeleted_41 field in an edit-control stem,
      /// and has its own _Internalname and _Jsonclick strings.
      /// </summary>
      private int edtavnRcdDeleted_41_Enabled ;
      private int edtDvoNroVolu_Enabled ;
      private int edtDvoNroTomo_Enabled ;
      private int A315DvoNroTomb ;
      private int edtDvoNroTomb_Enabled ;
      private int edtDvoDesVolu_Enabled ;
      private int edtDvoDatbaix_Enabled ;
      private int edtDvoDesMoti_Enabled ;
      private int edtDvoQtdReno_Enabled ;
      private int edtDoeCodCent_Enabled ;
      private int edtDoeQtdReno_Enabled ;
      private int edtLocCod_Enabled ;
      private int edtDvoDatEfet_Enabled ;
      private int A314DvoNroEdic ;
      private int edtDvoNroEdic_Enabled ;
      private int edtDvoAnoEdic_Enabled ;
      private int edtDvoCampo1L_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      private int Z258DocNro ;
      private int Z280DoeNroAssi ;
      private int Z433ForCod ;
      private int A280DoeNroAssi ;
      private int A652PerNro ;
      /// <summary>
      /// GRID1_nFirstRecordOnPage is an int, so paging offsets are not capped at the 32767 limit
      /// that applies to the short grid fields such as nRC_Grid1.
      /// </summary>
      private int GRID1_nFirstRecordOnPage ;
      private int Z317DvoNroVolu ;
      private int Z315DvoNroTomb ;
      private int Z314DvoNroEdic ;
      private int Z652PerNro ;
      /// <summary>
      /// subGrid1_Backcolor and subGrid1_Allbackcolor are int, while subGrid1_Backcolorstyle,
      /// subGrid1_Backstyle and subGrid1_Collapsed are short.
      /// </summary>
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int imgprompt_317_Visible ;
      private int imgprompt_509_Visible ;
      /// <summary>
      /// defedtDvoNroTomo_Enabled and defedtDvoNroVolu_Enabled are the only def-prefixed copies of
      /// an _Enabled flag. They have the same int type as edtDvoNroTomo_Enabled and
      /// edtDvoNroVolu_Enabled.
      /// </summary>
      private int defedtDvoNroTomo_Enabled ;
      private int defedtDvoNroVolu_Enabled ;
      private int idxLst ;
      /// <summary>
      /// String fields have no initializers, so each is null until assigned. Calling an instance
      /// method on one before then throws NullReferenceException.
      /// </summary>
      private string sPrefix ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// A863TidCod heads the Tid strings, together with A868TidDes, A872TidIndNroT and
      /// A871TidIndModo. The last three also appear as arrays in T001E10, T001E15, T001E26 and
      /// T001E13.
      /// </summary>
      private string A863TidCod ;
      private string A871TidIndModo ;
      private string GXCCtl ;
      private string A319DvoTipFasc ;
      private string A311DvoIndFasc ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// Control fields come in pairs, an _Internalname string and a _Jsonclick string per control.
      /// edtTidDes_Internalname is followed directly by A868TidDes before its _Jsonclick partner.
      /// </summary>
      private string edtDocNro_Internalname ;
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
      private string edtDocNro_Jsonclick ;
      private string imgprompt_258_Internalname ;
      private string imgprompt_258_Link ;
      private string edtUndCod_Internalname ;
      private string edtUndCod_Jsonclick ;
      private string imgprompt_922_Internalname ;
      private string imgprompt_922_Link ;
      private string edtDoeNroSequ_Internalname ;
      private string edtDoeNroSequ_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string edtTidCod_Internalname ;
      private string edtTidCod_Jsonclick ;
      private string edtTidDes_Internalname ;
      private string A868TidDes ;
      private string edtTidDes_Jsonclick ;
      private string radTidIndNroT_Internalname ;
      private string A872TidIndNroT ;
      private string radTidIndNroT_Jsonclick ;
      private string cmbTidIndModo_Internalname ;
      private string cmbTidIndModo_Jsonclick ;
      private string edtForCod_Internalname ;
      private string edtForCod_Jsonclick ;
      private string imgprompt_433_Internalname ;
      private string imgprompt_433_Link ;
      private string A309DvoDesMoti ;
      private string A269DoeCodCent ;
      private string A304DvoAnoEdic ;
      private string A305DvoCampo1L ;
      /// <summary>
      /// Gx_mode, sMode41 and sMode45 are plain strings. The 41 and 45 suffixes match the
      /// RcdFound41 and RcdFound45 counters.
      /// </summary>
      private string Gx_mode ;
      private string sMode41 ;
      private string edtavnRcdDeleted_41_Internalname ;
      private string edtDvoNroVolu_Internalname ;
      private string edtDvoNroTomo_Internalname ;
      private string edtDvoNroTomb_Internalname ;
      private string edtDvoDesVolu_Internalname ;
      private string edtDvoDatbaix_Internalname ;
      private string edtDvoDesMoti_Internalname ;
      private string edtDvoQtdReno_Internalname ;
      private string edtDoeCodCent_Internalname ;
      private string edtDoeQtdReno_Internalname ;
      private string cmbDvoTipFasc_Internalname ;
      private string edtLocCod_Internalname ;
      private string edtDvoDatEfet_Internalname ;
      private string edtDvoNroEdic_Internalname ;
      private string edtDvoAnoEdic_Internalname ;
      private string cmbDvoIndSitu_Internalname ;
      private string cmbDvoIndFasc_Internalname ;
      private string edtDvoCampo1L_Internalname ;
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
      /// <summary>
      /// The seven Dit fields are strings. Their companion A222DitDatPubl is a DateTime.
      /// </summary>
      private string A225DitNroVolu ;
      private string A227DitValExte ;
      private string A220DitAnoEdic ;
      private string A226DitTipFasc ;
      private string A224DitNroTomo ;
      private string A223DitNroEdic ;
      private string A84CaeNom ;
      /// <summary>
      /// sEvt, EvtGridId, EvtRowId and sEvtType are four separate strings. Nothing in their types
      /// ties them together.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode45 ;
      private string Z309DvoDesMoti ;
      private string Z319DvoTipFasc ;
      private string Z304DvoAnoEdic ;
      private string Z311DvoIndFasc ;
      private string Z305DvoCampo1L ;
      private string Z863TidCod ;
      private string Z868TidDes ;
      private string Z872TidIndNroT ;
      private string Z871TidIndModo ;
      private string Z84CaeNom ;
      private string Z225DitNroVolu ;
      private string Z227DitValExte ;
      private string Z220DitAnoEdic ;
      private string Z226DitTipFasc ;
      private string Z224DitNroTomo ;
      private string Z223DitNroEdic ;
      private string imgprompt_317_Internalname ;
      private string imgprompt_509_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string imgprompt_509_Link ;
      private string imgprompt_317_Link ;
      private string ROClassString ;
      private string edtavnRcdDeleted_41_Jsonclick ;
      private string edtDvoNroVolu_Jsonclick ;
      private string edtDvoNroTomo_Jsonclick ;
      private string edtDvoNroTomb_Jsonclick ;
      private string edtDvoDesVolu_Jsonclick ;
      private string edtDvoDatbaix_Jsonclick ;
      private string edtDvoDesMoti_Jsonclick ;
      private string edtDvoQtdReno_Jsonclick ;
      private string edtDoeCodCent_Jsonclick ;
      private string edtDoeQtdReno_Jsonclick ;
      private string cmbDvoTipFasc_Jsonclick ;
      private string edtLocCod_Jsonclick ;
      private string edtDvoDatEfet_Jsonclick ;
      private string edtDvoNroEdic_Jsonclick ;
      private string edtDvoAnoEdic_Jsonclick ;
      private string cmbDvoIndSitu_Jsonclick ;
      private string cmbDvoIndFasc_Jsonclick ;
      private string edtDvoCampo1L_Jsonclick ;
      /// <summary>
      /// There are 46 GXt_char string fields, declared as 20 down to 1, then 21 to 44, with 45 and
      /// 46 placed among other fields. Declaration order has no effect on fields without
      /// initializers.
      /// </summary>
      private string GXt_char20 ;
      private string GXt_char19 ;
      private string GXt_char18 ;
      private string GXt_char17 ;
      private string GXt_char16 ;
      private string GXt_char15 ;
      private string GXt_char14 ;
      private string GXt_char13 ;
      private string GXt_char12 ;
      private string GXt_char11 ;
      private string GXt_char10 ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char30 ;
      private string GXt_char31 ;
      private string GXt_char32 ;
      private string GXt_char33 ;
      private string GXt_char34 ;
      private string GXt_char35 ;
      private string GXt_char36 ;
      private string GXt_char37 ;
      private string GXt_char38 ;
      private string GXt_char39 ;
      private string GXt_char40 ;
      private string GXt_char41 ;
      private string GXt_char42 ;
      private string GXt_char43 ;
      private string GXt_char44 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char45 ;
      private string subGrid1_Internalname ;
      private string GXt_char46 ;
      /// <summary>
      /// These DateTime fields are value types and default to DateTime.MinValue, not null. The
      /// field alone cannot tell an unset date from a stored MinValue.
      /// </summary>
      private DateTime A306DvoDatbaix ;
      private DateTime A308DvoDatEfet ;
      private DateTime A222DitDatPubl ;
      private DateTime Z306DvoDatbaix ;
      private DateTime Z308DvoDatEfet ;
      private DateTime Z222DitDatPubl ;
      /// <summary>
      /// Bool fields default to false. n433ForCod and n652PerNro sit beside A433ForCod and
      /// A652PerNro. Every T001E group that has an A433ForCod array also has an n433ForCod bool
      /// array, and likewise for A652PerNro.
      /// </summary>
      private bool entryPointCalled ;
      private bool n433ForCod ;
      private bool wbErr ;
      private bool n652PerNro ;
      private bool Gx_longc ;
      /// <summary>
      /// A310DvoDesVolu and Z310DvoDesVolu are strings declared after the bool fields. The same
      /// name appears first in the T001E2, T001E3 and T001E31 groups.
      /// </summary>
      private string A310DvoDesVolu ;
      private string Z310DvoDesVolu ;
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// The Grid1Container, Grid1Row and Grid1Column references are null until assigned, like the
      /// form, data store and control objects below.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The radio and the four combo fields share name stems with their _Internalname and
      /// _Jsonclick strings, for example radTidIndNroT with radTidIndNroT_Internalname.
      /// </summary>
      private GXRadio radTidIndNroT ;
      private GXCombobox cmbTidIndModo ;
      private GXCombobox cmbDvoTipFasc ;
      private GXCombobox cmbDvoIndSitu ;
      private GXCombobox cmbDvoIndFasc ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// T001E13 is the widest DoeNroSequ group. It holds the six columns of T001E8, the three Tid
      /// strings of T001E10, and A863TidCod, A652PerNro and n652PerNro as in T001E9. Every array
      /// field here lacks an initializer, so each stays null until assigned, and indexing one
      /// earlier throws NullReferenceException.
      /// </summary>
      private short[] T001E13_A281DoeNroSequ ;
      private string[] T001E13_A868TidDes ;
      private string[] T001E13_A872TidIndNroT ;
      private string[] T001E13_A871TidIndModo ;
      private int[] T001E13_A280DoeNroAssi ;
      private int[] T001E13_A258DocNro ;
      private string[] T001E13_A863TidCod ;
      private int[] T001E13_A652PerNro ;
      private bool[] T001E13_n652PerNro ;
      private short[] T001E13_A922UndCod ;
      private int[] T001E13_A433ForCod ;
      private bool[] T001E13_n433ForCod ;
      /// <summary>
      /// T001E9, T001E14 and T001E25 have the same shape: A863TidCod as string[], A652PerNro as
      /// int[] and n652PerNro as bool[].
      /// </summary>
      private string[] T001E9_A863TidCod ;
      private int[] T001E9_A652PerNro ;
      private bool[] T001E9_n652PerNro ;
      /// <summary>
      /// T001E10, T001E15 and T001E26 each declare the same three Tid string arrays in the same
      /// order.
      /// </summary>
      private string[] T001E10_A868TidDes ;
      private string[] T001E10_A872TidIndNroT ;
      private string[] T001E10_A871TidIndModo ;
      /// <summary>
      /// T001E11, T001E16, T001E32, T001E44, T001E46 and T001E5 each consist of a single short[]
      /// A922UndCod array.
      /// </summary>
      private short[] T001E11_A922UndCod ;
      /// <summary>
      /// T001E12, T001E17 and T001E45 pair an int[] A433ForCod array with a bool[] n433ForCod
      /// array.
      /// </summary>
      private int[] T001E12_A433ForCod ;
      private bool[] T001E12_n433ForCod ;
      private string[] T001E14_A863TidCod ;
      private int[] T001E14_A652PerNro ;
      private bool[] T001E14_n652PerNro ;
      private string[] T001E15_A868TidDes ;
      private string[] T001E15_A872TidIndNroT ;
      private string[] T001E15_A871TidIndModo ;
      private short[] T001E16_A922UndCod ;
      private int[] T001E17_A433ForCod ;
      private bool[] T001E17_n433ForCod ;
      /// <summary>
      /// T001E18, T001E19, T001E20 and T001E30 carry only the three-part key: A258DocNro (int),
      /// A922UndCod (short) and A281DoeNroSequ (short).
      /// </summary>
      private int[] T001E18_A258DocNro ;
      private short[] T001E18_A922UndCod ;
      private short[] T001E18_A281DoeNroSequ ;
      /// <summary>
      /// T001E8 declares A281DoeNroSequ, A280DoeNroAssi, A258DocNro, A922UndCod, A433ForCod and
      /// n433ForCod. T001E21 repeats these six in the same order.
      /// </summary>
      private short[] T001E8_A281DoeNroSequ ;
      private int[] T001E8_A280DoeNroAssi ;
      private int[] T001E8_A258DocNro ;
      private short[] T001E8_A922UndCod ;
      private int[] T001E8_A433ForCod ;
      private bool[] T001E8_n433ForCod ;
      private int[] T001E19_A258DocNro ;
      private short[] T001E19_A922UndCod ;
      private short[] T001E19_A281DoeNroSequ ;
      private int[] T001E20_A258DocNro ;
      private short[] T001E20_A922UndCod ;
      private short[] T001E20_A281DoeNroSequ ;
      private short[] T001E21_A281DoeNroSequ ;
      private int[] T001E21_A280DoeNroAssi ;
      private int[] T001E21_A258DocNro ;
      private short[] T001E21_A922UndCod ;
      private int[] T001E21_A433ForCod ;
      private bool[] T001E21_n433ForCod ;
      private string[] T001E25_A863TidCod ;
      private int[] T001E25_A652PerNro ;
      private bool[] T001E25_n652PerNro ;
      private string[] T001E26_A868TidDes ;
      private string[] T001E26_A872TidIndNroT ;
      private string[] T001E26_A871TidIndModo ;
      private int[] T001E27_A258DocNro ;
      private short[] T001E27_A922UndCod ;
      private short[] T001E27_A281DoeNroSequ ;
      /// <summary>
      /// T001E27 extends the three-part key with the string A97CctCod. T001E28 extends it with
      /// A169CurCod (int) and A186DcpNro (short).
      /// </summary>
      private string[] T001E27_A97CctCod ;
      private int[] T001E28_A258DocNro ;
      private short[] T001E28_A922UndCod ;
      private short[] T001E28_A281DoeNroSequ ;
      private int[] T001E28_A169CurCod ;
      private short[] T001E28_A186DcpNro ;
      /// <summary>
      /// T001E29, T001E34 and T001E43 carry the five-part key A258DocNro, A922UndCod,
      /// A281DoeNroSequ, A317DvoNroVolu (int) and A316DvoNroTomo (short).
      /// </summary>
      private int[] T001E29_A258DocNro ;
      private short[] T001E29_A922UndCod ;
      private short[] T001E29_A281DoeNroSequ ;
      private int[] T001E29_A317DvoNroVolu ;
      private short[] T001E29_A316DvoNroTomo ;
      private int[] T001E30_A258DocNro ;
      private short[] T001E30_A922UndCod ;
      private short[] T001E30_A281DoeNroSequ ;
      /// <summary>
      /// T001E6 holds only A84CaeNom, which reappears in T001E31.
      /// </summary>
      private string[] T001E6_A84CaeNom ;
      /// <summary>
      /// T001E31 declares the 19 columns of T001E3 plus A84CaeNom and the seven Dit columns of
      /// T001E4, 27 arrays in all. The extra columns sit between A305DvoCampo1L and A258DocNro.
      /// </summary>
      private string[] T001E31_A310DvoDesVolu ;
      private short[] T001E31_A281DoeNroSequ ;
      private short[] T001E31_A316DvoNroTomo ;
      private int[] T001E31_A315DvoNroTomb ;
      private DateTime[] T001E31_A306DvoDatbaix ;
      private string[] T001E31_A309DvoDesMoti ;
      private short[] T001E31_A318DvoQtdReno ;
      private string[] T001E31_A319DvoTipFasc ;
      private DateTime[] T001E31_A308DvoDatEfet ;
      private int[] T001E31_A314DvoNroEdic ;
      private string[] T001E31_A304DvoAnoEdic ;
      private short[] T001E31_A313DvoIndSitu ;
      private string[] T001E31_A311DvoIndFasc ;
      private string[] T001E31_A305DvoCampo1L ;
      private string[] T001E31_A84CaeNom ;
      private string[] T001E31_A225DitNroVolu ;
      private DateTime[] T001E31_A222DitDatPubl ;
      private string[] T001E31_A227DitValExte ;
      private string[] T001E31_A220DitAnoEdic ;
      private string[] T001E31_A226DitTipFasc ;
      private string[] T001E31_A224DitNroTomo ;
      private string[] T001E31_A223DitNroEdic ;
      private int[] T001E31_A258DocNro ;
      private int[] T001E31_A317DvoNroVolu ;
      private short[] T001E31_A922UndCod ;
      private short[] T001E31_A509LocCod ;
      private short[] T001E31_A79CaeCod ;
      private short[] T001E5_A922UndCod ;
      /// <summary>
      /// T001E4, T001E33 and T001E38 declare the same seven Dit arrays in the same order: six
      /// string[] and one DateTime[] for A222DitDatPubl.
      /// </summary>
      private string[] T001E4_A225DitNroVolu ;
      private DateTime[] T001E4_A222DitDatPubl ;
      private string[] T001E4_A227DitValExte ;
      private string[] T001E4_A220DitAnoEdic ;
      private string[] T001E4_A226DitTipFasc ;
      private string[] T001E4_A224DitNroTomo ;
      private string[] T001E4_A223DitNroEdic ;
      private short[] T001E32_A922UndCod ;
      private string[] T001E33_A225DitNroVolu ;
      private DateTime[] T001E33_A222DitDatPubl ;
      private string[] T001E33_A227DitValExte ;
      private string[] T001E33_A220DitAnoEdic ;
      private string[] T001E33_A226DitTipFasc ;
      private string[] T001E33_A224DitNroTomo ;
      private string[] T001E33_A223DitNroEdic ;
      private int[] T001E34_A258DocNro ;
      private short[] T001E34_A922UndCod ;
      private short[] T001E34_A281DoeNroSequ ;
      private int[] T001E34_A317DvoNroVolu ;
      private short[] T001E34_A316DvoNroTomo ;
      /// <summary>
      /// T001E3 and T001E2 declare the same 19 arrays in the same order. Their types match the A
      /// fields (short[] for A316DvoNroTomo, int[] for A315DvoNroTomb, DateTime[] for the two
      /// dates).
      /// </summary>
      private string[] T001E3_A310DvoDesVolu ;
      private short[] T001E3_A281DoeNroSequ ;
      private short[] T001E3_A316DvoNroTomo ;
      private int[] T001E3_A315DvoNroTomb ;
      private DateTime[] T001E3_A306DvoDatbaix ;
      private string[] T001E3_A309DvoDesMoti ;
      private short[] T001E3_A318DvoQtdReno ;
      private string[] T001E3_A319DvoTipFasc ;
      private DateTime[] T001E3_A308DvoDatEfet ;
      private int[] T001E3_A314DvoNroEdic ;
      private string[] T001E3_A304DvoAnoEdic ;
      private short[] T001E3_A313DvoIndSitu ;
      private string[] T001E3_A311DvoIndFasc ;
      private string[] T001E3_A305DvoCampo1L ;
      private int[] T001E3_A258DocNro ;
      private int[] T001E3_A317DvoNroVolu ;
      private short[] T001E3_A922UndCod ;
      private short[] T001E3_A509LocCod ;
      private short[] T001E3_A79CaeCod ;
      private string[] T001E2_A310DvoDesVolu ;
      private short[] T001E2_A281DoeNroSequ ;
      private short[] T001E2_A316DvoNroTomo ;
      private int[] T001E2_A315DvoNroTomb ;
      private DateTime[] T001E2_A306DvoDatbaix ;
      private string[] T001E2_A309DvoDesMoti ;
      private short[] T001E2_A318DvoQtdReno ;
      private string[] T001E2_A319DvoTipFasc ;
      private DateTime[] T001E2_A308DvoDatEfet ;
      private int[] T001E2_A314DvoNroEdic ;
      private string[] T001E2_A304DvoAnoEdic ;
      private short[] T001E2_A313DvoIndSitu ;
      private string[] T001E2_A311DvoIndFasc ;
      private string[] T001E2_A305DvoCampo1L ;
      private int[] T001E2_A258DocNro ;
      private int[] T001E2_A317DvoNroVolu ;
      private short[] T001E2_A922UndCod ;
      private short[] T001E2_A509LocCod ;
      private short[] T001E2_A79CaeCod ;
      private string[] T001E38_A225DitNroVolu ;
      private DateTime[] T001E38_A222DitDatPubl ;
      private string[] T001E38_A227DitValExte ;
      private string[] T001E38_A220DitAnoEdic ;
      private string[] T001E38_A226DitTipFasc ;
      private string[] T001E38_A224DitNroTomo ;
      private string[] T001E38_A223DitNroEdic ;
      /// <summary>
      /// T001E39_A364EptNroSequ is the only long in the class. Its range reaches about 9.2
      /// quintillion, far beyond any int or short field here, and it comes paired with the int[]
      /// A359EpiNroTomb.
      /// </summary>
      private long[] T001E39_A364EptNroSequ ;
      private int[] T001E39_A359EpiNroTomb ;
      /// <summary>
      /// T001E40, T001E41 and T001E42 extend the five-part key with one more short each:
      /// A413FavNroSeq, A991VpcNroSeq and A188DcvNroLinh.
      /// </summary>
      private int[] T001E40_A258DocNro ;
      private short[] T001E40_A922UndCod ;
      private short[] T001E40_A281DoeNroSequ ;
      private int[] T001E40_A317DvoNroVolu ;
      private short[] T001E40_A316DvoNroTomo ;
      private short[] T001E40_A413FavNroSeq ;
      private int[] T001E41_A258DocNro ;
      private short[] T001E41_A922UndCod ;
      private short[] T001E41_A281DoeNroSequ ;
      private int[] T001E41_A317DvoNroVolu ;
      private short[] T001E41_A316DvoNroTomo ;
      private short[] T001E41_A991VpcNroSeq ;
      private int[] T001E42_A258DocNro ;
      private short[] T001E42_A922UndCod ;
      private short[] T001E42_A281DoeNroSequ ;
      private int[] T001E42_A317DvoNroVolu ;
      private short[] T001E42_A316DvoNroTomo ;
      private short[] T001E42_A188DcvNroLinh ;
      private int[] T001E43_A258DocNro ;
      private short[] T001E43_A922UndCod ;
      private short[] T001E43_A281DoeNroSequ ;
      private int[] T001E43_A317DvoNroVolu ;
      private short[] T001E43_A316DvoNroTomo ;
      private short[] T001E44_A922UndCod ;
      private int[] T001E45_A433ForCod ;
      private bool[] T001E45_n433ForCod ;
      private short[] T001E46_A922UndCod ;
      /// <summary>
      /// T001E7 repeats the six-column shape of T001E8 and T001E21, including the bool[] n433ForCod
      /// beside A433ForCod.
      /// </summary>
      private short[] T001E7_A281DoeNroSequ ;
      private int[] T001E7_A280DoeNroAssi ;
      private int[] T001E7_A258DocNro ;
      private short[] T001E7_A922UndCod ;
      private int[] T001E7_A433ForCod ;
      private bool[] T001E7_n433ForCod ;
   }

}
