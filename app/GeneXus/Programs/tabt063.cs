/*
 * Declares the state and the entry setup of an HTTP handler class that ASP.NET serves with
 * read-write session state. The two constructors set where the handler's GxContext comes from and
 * whether the instance counts as main. INITENV consults only the GxWebError flag. Every other
 * member is a private field: scalars that share number-plus-name suffixes under A and Z prefixes,
 * control names and enabled or visible flags, grid and form objects, and parallel arrays whose
 * prefixes group them into sets with matching element types.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tabt063 : GXHttpHandler , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a context of its own, so a handler made this way needs no caller. The order
      /// matters: the new GxContext is stored in the field first, and LoadDataStores is then given
      /// that field. If the two lines were swapped, the call would receive whatever the field held
      /// before.
      /// </summary>
      public tabt063( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         // Set only by this constructor. The constructor that takes a context sets it to false, so
         // the flag records which construction path produced the instance.
         IsMain = true;
      }

      /// <summary>
      /// Adopts a context supplied by the caller instead of creating one. Unlike the parameterless
      /// constructor, it does not call DataStoreUtil.LoadDataStores, so data stores are used
      /// exactly as the passed context already holds them.
      /// </summary>
      public tabt063( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Returns early when GxWebError is non-zero, and any non-zero short takes that path,
      /// positive or negative. When the flag is zero, execution falls through the if and the method
      /// ends. GxWebError starts at 0 like every short field here.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The suffixes 45 and 41 each mark a family of counters and flags: nIsMod, nBlankRcdCount,
      /// nRcdExists, RcdFound, nBlankRcdUsr, nRcdDeleted and sMode all exist in a 45 and a 41 form.
      /// Suffix 5 appears only on RcdFound5 and sMode5. Being shorts, all of these start at 0 until
      /// they are assigned.
      /// </summary>
      private short nIsMod_45 ;
      private short nIsMod_41 ;
      private short RcdFound5 ;
      private short GxWebError ;
      /// <summary>
      /// A922UndCod, A509LocCod and A79CaeCod are shorts, and their Z-prefixed counterparts further
      /// down are shorts too. A value can therefore move between the A and Z field of one suffix
      /// without conversion. The same type match holds for every A/Z pair in the class.
      /// </summary>
      private short A922UndCod ;
      private short A509LocCod ;
      private short A79CaeCod ;
      /// <summary>
      /// Per-grid counters for the two grids, typed short. A short holds at most 32767, so a count
      /// above that cannot be stored in these fields.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRC_Grid2 ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// A264DocQtdVolu is a short, as are its Z copy Z264DocQtdVolu and the T000812, T000813,
      /// T000815 and T000820 array columns with the same suffix. A quantity such as 40000 exceeds
      /// the short range of -32768 to 32767 and could not be held by any of them.
      /// </summary>
      private short A264DocQtdVolu ;
      /// <summary>
      /// Style settings for the first grid, typed short. The second grid has its own
      /// Backcolorstyle, Collapsed and Backstyle shorts, while the colours of both grids are int
      /// fields.
      /// </summary>
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Borderwidth ;
      private short A281DoeNroSequ ;
      private short A283DoeQtdReno ;
      private short subGrid1_Collapsed ;
      private short nBlankRcdCount45 ;
      private short nRcdExists_45 ;
      private short RcdFound45 ;
      private short nBlankRcdUsr45 ;
      private short Z264DocQtdVolu ;
      private short nRcdDeleted_41 ;
      private short nRcdExists_41 ;
      private short RcdFound41 ;
      private short A316DvoNroTomo ;
      private short A318DvoQtdReno ;
      private short Z316DvoNroTomo ;
      private short Z318DvoQtdReno ;
      private short Z79CaeCod ;
      private short nRcdDeleted_45 ;
      private short Z922UndCod ;
      private short Z281DoeNroSequ ;
      private short Z283DoeQtdReno ;
      private short Z509LocCod ;
      /// <summary>
      /// GX_JID and Gx_BScreen are plain shorts with no suffix family, and they default to 0.
      /// </summary>
      private short GX_JID ;
      private short Gx_BScreen ;
      private short subGrid1_Backstyle ;
      private short subGrid2_Backcolorstyle ;
      private short subGrid2_Collapsed ;
      private short nBlankRcdCount41 ;
      private short nBlankRcdUsr41 ;
      private short subGrid2_Backstyle ;
      /// <summary>
      /// A433ForCod is the one int key in the class with an n-prefixed bool companion, n433ForCod.
      /// The array sets T000840, T00087 and T00086 also carry that bool column next to their ForCod
      /// int column.
      /// </summary>
      private int A433ForCod ;
      /// <summary>
      /// A258DocNro is an int. Z258DocNro and the DocNro column of every array set starting with a
      /// DocNro column are int as well, so a number read from any of those sets fits this field
      /// unchanged.
      /// </summary>
      private int A258DocNro ;
      private int A317DvoNroVolu ;
      private int trnEnded ;
      /// <summary>
      /// Visibility and enabled state of the buttons, kept as ints rather than bools. Each button
      /// also has an _Internalname and a _Jsonclick String further down.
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
      /// Enabled state for each edit field, one int per field. The field name after edt matches the
      /// suffix of an A-prefixed value, for example edtDocNro_Enabled and A258DocNro.
      /// </summary>
      private int edtDocNro_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtDocCodAssu_Enabled ;
      private int edtDocQtdVolu_Enabled ;
      private int edtTidCod_Enabled ;
      /// <summary>
      /// The prompt-image fields carry a number that matches an A-field: 863 TidCod, 922 UndCod,
      /// 899 TpaCod, 509 LocCod, 433 ForCod, 317 DvoNroVolu and 79 CaeCod. Each of these seven
      /// numbers has a _Visible int, an _Internalname String and a _Link String.
      /// </summary>
      private int imgprompt_863_Visible ;
      private int edtTidDes_Enabled ;
      private int edtUndCod_Enabled ;
      private int edtDoeNroSequ_Enabled ;
      private int edtUndNomComp_Enabled ;
      private int edtUndNomSigl_Enabled ;
      private int edtDoeDatAqui_Enabled ;
      private int edtTpaCod_Enabled ;
      private int edtTpaDes_Enabled ;
      private int edtLocCod_Enabled ;
      private int edtLocNom_Enabled ;
      private int edtDoeDatBaix_Enabled ;
      private int edtDoeDesMoti_Enabled ;
      private int edtDoeValor_Enabled ;
      private int edtDoeDesMoed_Enabled ;
      private int edtDoeDesObse_Enabled ;
      private int edtForCod_Enabled ;
      private int edtForNomComp_Enabled ;
      private int edtDoeDatLimi_Enabled ;
      private int edtDoeDatVali_Enabled ;
      private int edtDoeCodProp_Enabled ;
      private int edtDoeCodCent_Enabled ;
      private int edtDoeQtdReno_Enabled ;
      private int edtDoeIndNovo_Enabled ;
      private int edtDoeCampo1L_Enabled ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      /// <summary>
      /// fRowAdded is an int used as a flag, so any value, not just 0 and 1, can be stored in it.
      /// </summary>
      private int fRowAdded ;
      private int Z258DocNro ;
      /// <summary>
      /// Paging positions for the two grids. As ints they start at 0 before any assignment.
      /// GRID1_IsPaging and GRID2_nCurrentRecord are further ints in the same group.
      /// </summary>
      private int GRID1_nFirstRecordOnPage ;
      private int GRID2_nFirstRecordOnPage ;
      private int A315DvoNroTomb ;
      private int Z317DvoNroVolu ;
      private int Z315DvoNroTomb ;
      /// <summary>
      /// edtavnRcdDeleted_41_Enabled is the enabled flag for an edit control whose name reuses the
      /// nRcdDeleted_41 counter name. It also has a matching _Internalname and _Jsonclick String.
      /// </summary>
      private int edtavnRcdDeleted_41_Enabled ;
      private int edtDvoNroVolu_Enabled ;
      private int edtDvoNroTomo_Enabled ;
      private int edtDvoNroTomb_Enabled ;
      private int edtDvoDesVolu_Enabled ;
      private int edtDvoDatbaix_Enabled ;
      private int edtDvoDesMoti_Enabled ;
      private int edtDvoQtdReno_Enabled ;
      private int edtDvoDatEfet_Enabled ;
      private int edtCaeCod_Enabled ;
      private int edtCaeNom_Enabled ;
      private int edtDitNroVolu_Enabled ;
      private int edtDitNroTomo_Enabled ;
      private int edtDitValExte_Enabled ;
      private int edtDitDatPubl_Enabled ;
      private int Z433ForCod ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int GRID1_IsPaging ;
      private int imgprompt_922_Visible ;
      private int imgprompt_899_Visible ;
      private int imgprompt_509_Visible ;
      private int imgprompt_433_Visible ;
      private int GRID2_nCurrentRecord ;
      private int subGrid2_Backcolor ;
      private int subGrid2_Allbackcolor ;
      private int imgprompt_317_Visible ;
      private int imgprompt_79_Visible ;
      /// <summary>
      /// Second copies of exactly four enabled flags: DvoNroTomo, DvoNroVolu, DoeNroSequ and
      /// UndCod. Those four are the key columns, after DocNro, of the array sets T000845 and
      /// T000860.
      /// </summary>
      private int defedtDvoNroTomo_Enabled ;
      private int defedtDvoNroVolu_Enabled ;
      private int defedtDoeNroSequ_Enabled ;
      private int defedtUndCod_Enabled ;
      /// <summary>
      /// idxLst is a standalone int index with no A/Z counterpart, and it defaults to 0.
      /// </summary>
      private int idxLst ;
      /// <summary>
      /// The only decimal scalars in the class. They match the decimal[] DoeValor columns of
      /// T000840, T00087 and T00086. Decimal keeps base-ten fractions exact, so a value like 0.1 is
      /// stored without binary rounding, and the default is 0m.
      /// </summary>
      private decimal A96DoeValor ;
      private decimal Z96DoeValor ;
      /// <summary>
      /// sPrefix, scmdbuf and gxfirstwebparm are null until assigned, like every String field here.
      /// gxfirstwebparm_bkp has the same name plus _bkp and the same type, so a value can be copied
      /// across and restored.
      /// </summary>
      private String sPrefix ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// A863TidCod and A899TpaCod are Strings, so unlike the numeric keys they can be null. TidCod
      /// also appears as a String column in T000812, T000813, T000815 and T000820.
      /// </summary>
      private String A863TidCod ;
      private String A899TpaCod ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String GX_FocusControl ;
      /// <summary>
      /// Internal names and JSON click strings come in _Internalname/_Jsonclick pairs per control.
      /// Buttons, text blocks and edit fields each get one pair, and table names get only an
      /// _Internalname.
      /// </summary>
      private String edtDocNro_Internalname ;
      private String sStyleString ;
      private String tblTable1_Internalname ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String bttBtn_first_Internalname ;
      private String bttBtn_first_Jsonclick ;
      private String bttBtn_previous_Internalname ;
      private String bttBtn_previous_Jsonclick ;
      private String bttBtn_next_Internalname ;
      private String bttBtn_next_Jsonclick ;
      private String bttBtn_last_Internalname ;
      private String bttBtn_last_Jsonclick ;
      private String bttBtn_select_Internalname ;
      private String bttBtn_select_Jsonclick ;
      private String bttBtn_enter_Internalname ;
      private String bttBtn_enter_Jsonclick ;
      private String bttBtn_check_Internalname ;
      private String bttBtn_check_Jsonclick ;
      private String bttBtn_cancel_Internalname ;
      private String bttBtn_cancel_Jsonclick ;
      private String bttBtn_delete_Internalname ;
      private String bttBtn_delete_Jsonclick ;
      private String bttBtn_help_Internalname ;
      private String bttBtn_help_Jsonclick ;
      private String tblTable2_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtDocNro_Jsonclick ;
      private String bttBtn_get_Internalname ;
      private String bttBtn_get_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtDocCodAssu_Internalname ;
      private String A234DocCodAssu ;
      private String edtDocCodAssu_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtDocQtdVolu_Internalname ;
      private String edtDocQtdVolu_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String edtTidCod_Internalname ;
      private String edtTidCod_Jsonclick ;
      private String imgprompt_863_Internalname ;
      private String imgprompt_863_Link ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String edtTidDes_Internalname ;
      private String A868TidDes ;
      private String edtTidDes_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      /// <summary>
      /// radTidIndNroT_Internalname and radTidIndNroT_Jsonclick belong with the GXRadio field
      /// radTidIndNroT. Its value field A872TidIndNroT is a String, as are the TidIndNroT array
      /// columns.
      /// </summary>
      private String radTidIndNroT_Internalname ;
      private String A872TidIndNroT ;
      private String radTidIndNroT_Jsonclick ;
      /// <summary>
      /// Caption strings for numbered text blocks are interleaved with the A-prefixed String
      /// values. Captions exist for blocks 4, 5 and 7 through 29 except 13 and 21, while
      /// Internalname strings cover 7 through 29 without gaps.
      /// </summary>
      private String lblTextblock7_Caption ;
      private String lblTextblock8_Caption ;
      private String lblTextblock9_Caption ;
      private String A925UndNomComp ;
      private String lblTextblock10_Caption ;
      private String A926UndNomSigl ;
      private String lblTextblock11_Caption ;
      private String lblTextblock12_Caption ;
      private String lblTextblock5_Caption ;
      private String A900TpaDes ;
      private String lblTextblock14_Caption ;
      private String lblTextblock15_Caption ;
      private String A512LocNom ;
      private String lblTextblock16_Caption ;
      private String lblTextblock17_Caption ;
      private String A277DoeDesMoti ;
      private String lblTextblock18_Caption ;
      private String lblTextblock19_Caption ;
      private String A276DoeDesMoed ;
      private String lblTextblock20_Caption ;
      private String A278DoeDesObse ;
      private String lblTextblock4_Caption ;
      private String lblTextblock22_Caption ;
      private String A444ForNomComp ;
      private String lblTextblock23_Caption ;
      private String lblTextblock24_Caption ;
      private String lblTextblock25_Caption ;
      private String A270DoeCodProp ;
      private String lblTextblock26_Caption ;
      private String A269DoeCodCent ;
      private String lblTextblock27_Caption ;
      private String lblTextblock28_Caption ;
      private String A279DoeIndNovo ;
      private String lblTextblock29_Caption ;
      private String A267DoeCampo1L ;
      /// <summary>
      /// Mode strings: sMode45, sMode5 and sMode41 follow the suffix families of the record
      /// counters, and Gx_mode has no suffix. All are null until assigned.
      /// </summary>
      private String sMode45 ;
      private String Gx_mode ;
      private String edtUndCod_Internalname ;
      private String edtDoeNroSequ_Internalname ;
      private String edtUndNomComp_Internalname ;
      private String edtUndNomSigl_Internalname ;
      private String edtDoeDatAqui_Internalname ;
      private String edtTpaCod_Internalname ;
      private String edtTpaDes_Internalname ;
      private String edtLocCod_Internalname ;
      private String edtLocNom_Internalname ;
      private String edtDoeDatBaix_Internalname ;
      private String edtDoeDesMoti_Internalname ;
      private String edtDoeValor_Internalname ;
      private String edtDoeDesMoed_Internalname ;
      private String edtDoeDesObse_Internalname ;
      private String edtForCod_Internalname ;
      private String edtForNomComp_Internalname ;
      private String edtDoeDatLimi_Internalname ;
      private String edtDoeDatVali_Internalname ;
      private String edtDoeCodProp_Internalname ;
      private String edtDoeCodCent_Internalname ;
      private String edtDoeQtdReno_Internalname ;
      private String edtDoeIndNovo_Internalname ;
      private String edtDoeCampo1L_Internalname ;
      /// <summary>
      /// Z-prefixed Strings mirror the A-prefixed Strings of the same suffix, for example
      /// Z234DocCodAssu and A234DocCodAssu. That keeps both sides nullable and of one type.
      /// </summary>
      private String Z234DocCodAssu ;
      private String Z863TidCod ;
      /// <summary>
      /// Event-related strings: sEvt, EvtGridId, EvtRowId and sEvtType. They are separate fields,
      /// so each holds its own value and none is derived from another here.
      /// </summary>
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String sMode5 ;
      private String edtavnRcdDeleted_41_Internalname ;
      private String edtDvoNroVolu_Internalname ;
      private String edtDvoNroTomo_Internalname ;
      private String edtDvoNroTomb_Internalname ;
      private String edtDvoDesVolu_Internalname ;
      private String edtDvoDatbaix_Internalname ;
      private String edtDvoDesMoti_Internalname ;
      private String A309DvoDesMoti ;
      private String edtDvoQtdReno_Internalname ;
      private String edtDvoDatEfet_Internalname ;
      private String edtCaeCod_Internalname ;
      private String edtCaeNom_Internalname ;
      private String A84CaeNom ;
      private String edtDitNroVolu_Internalname ;
      private String A225DitNroVolu ;
      private String edtDitNroTomo_Internalname ;
      private String A224DitNroTomo ;
      private String edtDitValExte_Internalname ;
      private String A227DitValExte ;
      private String edtDitDatPubl_Internalname ;
      private String Z309DvoDesMoti ;
      private String Z277DoeDesMoti ;
      private String Z276DoeDesMoed ;
      private String Z278DoeDesObse ;
      private String Z270DoeCodProp ;
      private String Z269DoeCodCent ;
      private String Z279DoeIndNovo ;
      private String Z267DoeCampo1L ;
      private String Z899TpaCod ;
      private String Z868TidDes ;
      private String Z872TidIndNroT ;
      private String Z925UndNomComp ;
      private String Z926UndNomSigl ;
      private String Z900TpaDes ;
      private String Z512LocNom ;
      private String Z444ForNomComp ;
      private String Z225DitNroVolu ;
      private String Z224DitNroTomo ;
      private String Z227DitValExte ;
      private String Z84CaeNom ;
      private String sMode41 ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock14_Internalname ;
      private String lblTextblock15_Internalname ;
      private String lblTextblock16_Internalname ;
      private String lblTextblock17_Internalname ;
      private String lblTextblock18_Internalname ;
      private String lblTextblock19_Internalname ;
      private String lblTextblock20_Internalname ;
      private String lblTextblock21_Internalname ;
      private String lblTextblock22_Internalname ;
      private String lblTextblock23_Internalname ;
      private String lblTextblock24_Internalname ;
      private String lblTextblock25_Internalname ;
      private String lblTextblock26_Internalname ;
      private String lblTextblock27_Internalname ;
      private String lblTextblock28_Internalname ;
      private String lblTextblock29_Internalname ;
      private String imgprompt_922_Internalname ;
      private String imgprompt_899_Internalname ;
      private String imgprompt_509_Internalname ;
      private String imgprompt_433_Internalname ;
      private String subGrid2_Internalname ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      /// <summary>
      /// GXCCtl is a lone String with no counterpart. ROClassString sits next to ClassString and
      /// StyleString as another class-name string.
      /// </summary>
      private String GXCCtl ;
      private String imgprompt_433_Link ;
      private String imgprompt_899_Link ;
      private String imgprompt_509_Link ;
      private String imgprompt_922_Link ;
      private String tblTable3_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String ROClassString ;
      private String edtUndCod_Jsonclick ;
      private String lblTextblock8_Jsonclick ;
      private String edtDoeNroSequ_Jsonclick ;
      private String lblTextblock9_Jsonclick ;
      private String edtUndNomComp_Jsonclick ;
      private String lblTextblock10_Jsonclick ;
      private String edtUndNomSigl_Jsonclick ;
      private String lblTextblock11_Jsonclick ;
      private String edtDoeDatAqui_Jsonclick ;
      private String lblTextblock12_Jsonclick ;
      private String edtTpaCod_Jsonclick ;
      private String lblTextblock13_Jsonclick ;
      private String edtTpaDes_Jsonclick ;
      private String lblTextblock14_Jsonclick ;
      private String edtLocCod_Jsonclick ;
      private String lblTextblock15_Jsonclick ;
      private String edtLocNom_Jsonclick ;
      private String lblTextblock16_Jsonclick ;
      private String edtDoeDatBaix_Jsonclick ;
      private String lblTextblock17_Jsonclick ;
      private String edtDoeDesMoti_Jsonclick ;
      private String lblTextblock18_Jsonclick ;
      private String edtDoeValor_Jsonclick ;
      private String lblTextblock19_Jsonclick ;
      private String edtDoeDesMoed_Jsonclick ;
      private String lblTextblock20_Jsonclick ;
      private String edtDoeDesObse_Jsonclick ;
      private String lblTextblock21_Jsonclick ;
      private String edtForCod_Jsonclick ;
      private String lblTextblock22_Jsonclick ;
      private String edtForNomComp_Jsonclick ;
      private String lblTextblock23_Jsonclick ;
      private String edtDoeDatLimi_Jsonclick ;
      private String lblTextblock24_Jsonclick ;
      private String edtDoeDatVali_Jsonclick ;
      private String lblTextblock25_Jsonclick ;
      private String edtDoeCodProp_Jsonclick ;
      private String lblTextblock26_Jsonclick ;
      private String edtDoeCodCent_Jsonclick ;
      private String lblTextblock27_Jsonclick ;
      private String edtDoeQtdReno_Jsonclick ;
      private String lblTextblock28_Jsonclick ;
      private String edtDoeIndNovo_Jsonclick ;
      private String lblTextblock29_Jsonclick ;
      private String edtDoeCampo1L_Jsonclick ;
      private String imgprompt_317_Internalname ;
      private String imgprompt_79_Internalname ;
      private String subGrid2_Class ;
      private String subGrid2_Linesclass ;
      private String imgprompt_79_Link ;
      private String imgprompt_317_Link ;
      private String edtavnRcdDeleted_41_Jsonclick ;
      private String edtDvoNroVolu_Jsonclick ;
      private String edtDvoNroTomo_Jsonclick ;
      private String edtDvoNroTomb_Jsonclick ;
      private String edtDvoDesVolu_Jsonclick ;
      private String edtDvoDatbaix_Jsonclick ;
      private String edtDvoDesMoti_Jsonclick ;
      private String edtDvoQtdReno_Jsonclick ;
      private String edtDvoDatEfet_Jsonclick ;
      private String edtCaeCod_Jsonclick ;
      private String edtCaeNom_Jsonclick ;
      private String edtDitNroVolu_Jsonclick ;
      private String edtDitNroTomo_Jsonclick ;
      private String edtDitValExte_Jsonclick ;
      private String edtDitDatPubl_Jsonclick ;
      /// <summary>
      /// Temporary strings numbered GXt_char1 through GXt_char55, all 55 numbers present, though
      /// declared out of order. Each is an independent String field, null until assigned.
      /// </summary>
      private String GXt_char27 ;
      private String GXt_char26 ;
      private String GXt_char25 ;
      private String GXt_char24 ;
      private String GXt_char23 ;
      private String GXt_char22 ;
      private String GXt_char21 ;
      private String GXt_char20 ;
      private String GXt_char19 ;
      private String GXt_char18 ;
      private String GXt_char17 ;
      private String GXt_char16 ;
      private String GXt_char15 ;
      private String GXt_char14 ;
      private String GXt_char13 ;
      private String GXt_char12 ;
      private String GXt_char11 ;
      private String GXt_char10 ;
      private String GXt_char9 ;
      private String GXt_char8 ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String GXt_char28 ;
      private String GXt_char29 ;
      private String GXt_char30 ;
      private String GXt_char53 ;
      private String GXt_char52 ;
      private String GXt_char51 ;
      private String GXt_char50 ;
      private String GXt_char49 ;
      private String GXt_char48 ;
      private String GXt_char47 ;
      private String GXt_char46 ;
      private String GXt_char45 ;
      private String GXt_char44 ;
      private String GXt_char43 ;
      private String GXt_char42 ;
      private String GXt_char41 ;
      private String GXt_char40 ;
      private String GXt_char39 ;
      private String GXt_char38 ;
      private String GXt_char37 ;
      private String GXt_char36 ;
      private String GXt_char35 ;
      private String GXt_char34 ;
      private String GXt_char33 ;
      private String GXt_char32 ;
      private String GXt_char31 ;
      /// <summary>
      /// sDynURL and FormProcess are Strings placed among the temporaries. subGrid1_Internalname is
      /// declared here, away from the other subGrid1 fields.
      /// </summary>
      private String sDynURL ;
      private String FormProcess ;
      private String GXt_char54 ;
      private String subGrid1_Internalname ;
      private String GXt_char55 ;
      /// <summary>
      /// DateTime values for the A-prefixed dates, with Z-prefixed copies from Z306DvoDatbaix on.
      /// Being a struct, each starts at default(DateTime), which equals DateTime.MinValue, rather
      /// than null.
      /// </summary>
      private DateTime A271DoeDatAqui ;
      private DateTime A272DoeDatBaix ;
      private DateTime A273DoeDatLimi ;
      private DateTime A275DoeDatVali ;
      private DateTime A306DvoDatbaix ;
      private DateTime A308DvoDatEfet ;
      private DateTime A222DitDatPubl ;
      private DateTime Z306DvoDatbaix ;
      private DateTime Z308DvoDatEfet ;
      private DateTime Z271DoeDatAqui ;
      private DateTime Z272DoeDatBaix ;
      private DateTime Z273DoeDatLimi ;
      private DateTime Z275DoeDatVali ;
      private DateTime Z222DitDatPubl ;
      /// <summary>
      /// Booleans default to false. Among them, n433ForCod is the bool companion described at
      /// A433ForCod.
      /// </summary>
      private bool entryPointCalled ;
      private bool n433ForCod ;
      private bool wbErr ;
      private bool Gx_longc ;
      /// <summary>
      /// A310DvoDesVolu and its Z copy are Strings declared after the bools. Their DesVolu suffix
      /// appears as a String column in T000857, T00083 and T00082.
      /// </summary>
      private String A310DvoDesVolu ;
      private String Z310DvoDesVolu ;
      /// <summary>
      /// Reference-typed members, null until assigned: a collection, two GXWebGrid containers, one
      /// GXWebRow and one GXWebColumn per grid, and the form.
      /// </summary>
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebGrid Grid1Container ;
      private GXWebGrid Grid2Container ;
      private GXWebRow Grid1Row ;
      private GXWebRow Grid2Row ;
      private GXWebColumn Grid1Column ;
      private GXWebColumn Grid2Column ;
      private GXWebForm Form ;
      /// <summary>
      /// Data-store handles. The parameterless constructor loads data stores into the GxContext
      /// through DataStoreUtil.LoadDataStores, and these fields hold a store and a provider typed
      /// by the GeneXus data interfaces.
      /// </summary>
      private IGxDataStore dsDefault ;
      private GXRadio radTidIndNroT ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// T000815 holds six parallel columns. Four of them (DocNro, DocCodAssu, DocQtdVolu, TidCod)
      /// have the same names and types as the whole of T000812, T000813 and T000820. The other two
      /// (TidDes, TidIndNroT) are the whole of T000814, T000816 and T000824.
      /// </summary>
      private int[] T000815_A258DocNro ;
      private String[] T000815_A234DocCodAssu ;
      private short[] T000815_A264DocQtdVolu ;
      private String[] T000815_A868TidDes ;
      private String[] T000815_A872TidIndNroT ;
      private String[] T000815_A863TidCod ;
      private String[] T000814_A868TidDes ;
      private String[] T000814_A872TidIndNroT ;
      private String[] T000816_A868TidDes ;
      private String[] T000816_A872TidIndNroT ;
      /// <summary>
      /// T000817, T000818, T000819 and T000839 each hold a single int DocNro column.
      /// </summary>
      private int[] T000817_A258DocNro ;
      private int[] T000813_A258DocNro ;
      private String[] T000813_A234DocCodAssu ;
      private short[] T000813_A264DocQtdVolu ;
      private String[] T000813_A863TidCod ;
      private int[] T000818_A258DocNro ;
      private int[] T000819_A258DocNro ;
      private int[] T000820_A258DocNro ;
      private String[] T000820_A234DocCodAssu ;
      private short[] T000820_A264DocQtdVolu ;
      private String[] T000820_A863TidCod ;
      private String[] T000824_A868TidDes ;
      private String[] T000824_A872TidIndNroT ;
      /// <summary>
      /// Each set from T000825 to T000838 starts with an int DocNro column followed by one or more
      /// further columns. T000829 has the same three key columns as T000845.
      /// </summary>
      private int[] T000825_A258DocNro ;
      private int[] T000825_A113CedNroItem ;
      private short[] T000825_A112CedNroArti ;
      private short[] T000825_A115CedNroSeqC ;
      private short[] T000825_A114CedNroRepC ;
      private int[] T000826_A258DocNro ;
      private int[] T000826_A135CmtNroSequ ;
      private int[] T000827_A258DocNro ;
      private int[] T000827_A301DviNroItem ;
      private short[] T000827_A302DviNroVinc ;
      private int[] T000828_A258DocNro ;
      private int[] T000828_A317DvoNroVolu ;
      private int[] T000829_A258DocNro ;
      private short[] T000829_A922UndCod ;
      private short[] T000829_A281DoeNroSequ ;
      private int[] T000830_A258DocNro ;
      private String[] T000830_A130CmdCodSist ;
      private int[] T000831_A258DocNro ;
      private short[] T000831_A231DntNroSequ ;
      private int[] T000832_A258DocNro ;
      private short[] T000832_A180DavNroSeq ;
      private int[] T000833_A258DocNro ;
      private int[] T000833_A334EdiNro ;
      private int[] T000834_A258DocNro ;
      private String[] T000834_A682PlrTip ;
      private int[] T000834_A681PlrNro ;
      private int[] T000835_A258DocNro ;
      private int[] T000835_A727ResNroSeq ;
      private int[] T000836_A258DocNro ;
      private short[] T000836_A289DpcNroSeq ;
      private int[] T000837_A258DocNro ;
      private short[] T000837_A288DonNroSeq ;
      private int[] T000838_A258DocNro ;
      private short[] T000838_A176DauNroSequ ;
      private int[] T000839_A258DocNro ;
      /// <summary>
      /// T000840 has 25 parallel columns. Twenty are those of T00087, including the ForCod bool
      /// column, and the remaining five (UndNomComp, UndNomSigl, TpaDes, LocNom, ForNomComp) are
      /// the columns of T00088, T00089, T000810 and T000811.
      /// </summary>
      private int[] T000840_A258DocNro ;
      private short[] T000840_A281DoeNroSequ ;
      private String[] T000840_A925UndNomComp ;
      private String[] T000840_A926UndNomSigl ;
      private DateTime[] T000840_A271DoeDatAqui ;
      private String[] T000840_A900TpaDes ;
      private String[] T000840_A512LocNom ;
      private DateTime[] T000840_A272DoeDatBaix ;
      private String[] T000840_A277DoeDesMoti ;
      private decimal[] T000840_A96DoeValor ;
      private String[] T000840_A276DoeDesMoed ;
      private String[] T000840_A278DoeDesObse ;
      private String[] T000840_A444ForNomComp ;
      private DateTime[] T000840_A273DoeDatLimi ;
      private DateTime[] T000840_A275DoeDatVali ;
      private String[] T000840_A270DoeCodProp ;
      private String[] T000840_A269DoeCodCent ;
      private short[] T000840_A283DoeQtdReno ;
      private String[] T000840_A279DoeIndNovo ;
      private String[] T000840_A267DoeCampo1L ;
      private short[] T000840_A922UndCod ;
      private short[] T000840_A509LocCod ;
      private String[] T000840_A899TpaCod ;
      private int[] T000840_A433ForCod ;
      private bool[] T000840_n433ForCod ;
      /// <summary>
      /// Single-lookup sets. T00088, T000841 and T000849 each hold UndNomComp and UndNomSigl;
      /// T00089, T000842 and T000851 hold LocNom; T000810, T000843 and T000850 hold TpaDes;
      /// T000811, T000844 and T000852 hold ForNomComp.
      /// </summary>
      private String[] T00088_A925UndNomComp ;
      private String[] T00088_A926UndNomSigl ;
      private String[] T00089_A512LocNom ;
      private String[] T000810_A900TpaDes ;
      private String[] T000811_A444ForNomComp ;
      private String[] T000841_A925UndNomComp ;
      private String[] T000841_A926UndNomSigl ;
      private String[] T000842_A512LocNom ;
      private String[] T000843_A900TpaDes ;
      private String[] T000844_A444ForNomComp ;
      /// <summary>
      /// T000845 holds the three columns DocNro, UndCod and DoeNroSequ. T000853 through T000856
      /// start with the same three and add zero or more further columns.
      /// </summary>
      private int[] T000845_A258DocNro ;
      private short[] T000845_A922UndCod ;
      private short[] T000845_A281DoeNroSequ ;
      /// <summary>
      /// T00087 and T00086 have identical column names and types, 20 each. Because they are
      /// separate arrays, filling one leaves the other's contents untouched.
      /// </summary>
      private int[] T00087_A258DocNro ;
      private short[] T00087_A281DoeNroSequ ;
      private DateTime[] T00087_A271DoeDatAqui ;
      private DateTime[] T00087_A272DoeDatBaix ;
      private String[] T00087_A277DoeDesMoti ;
      private decimal[] T00087_A96DoeValor ;
      private String[] T00087_A276DoeDesMoed ;
      private String[] T00087_A278DoeDesObse ;
      private DateTime[] T00087_A273DoeDatLimi ;
      private DateTime[] T00087_A275DoeDatVali ;
      private String[] T00087_A270DoeCodProp ;
      private String[] T00087_A269DoeCodCent ;
      private short[] T00087_A283DoeQtdReno ;
      private String[] T00087_A279DoeIndNovo ;
      private String[] T00087_A267DoeCampo1L ;
      private short[] T00087_A922UndCod ;
      private short[] T00087_A509LocCod ;
      private String[] T00087_A899TpaCod ;
      private int[] T00087_A433ForCod ;
      private bool[] T00087_n433ForCod ;
      private int[] T00086_A258DocNro ;
      private short[] T00086_A281DoeNroSequ ;
      private DateTime[] T00086_A271DoeDatAqui ;
      private DateTime[] T00086_A272DoeDatBaix ;
      private String[] T00086_A277DoeDesMoti ;
      private decimal[] T00086_A96DoeValor ;
      private String[] T00086_A276DoeDesMoed ;
      private String[] T00086_A278DoeDesObse ;
      private DateTime[] T00086_A273DoeDatLimi ;
      private DateTime[] T00086_A275DoeDatVali ;
      private String[] T00086_A270DoeCodProp ;
      private String[] T00086_A269DoeCodCent ;
      private short[] T00086_A283DoeQtdReno ;
      private String[] T00086_A279DoeIndNovo ;
      private String[] T00086_A267DoeCampo1L ;
      private short[] T00086_A922UndCod ;
      private short[] T00086_A509LocCod ;
      private String[] T00086_A899TpaCod ;
      private int[] T00086_A433ForCod ;
      private bool[] T00086_n433ForCod ;
      private String[] T000849_A925UndNomComp ;
      private String[] T000849_A926UndNomSigl ;
      private String[] T000850_A900TpaDes ;
      private String[] T000851_A512LocNom ;
      private String[] T000852_A444ForNomComp ;
      private int[] T000853_A258DocNro ;
      private short[] T000853_A922UndCod ;
      private short[] T000853_A281DoeNroSequ ;
      private String[] T000853_A97CctCod ;
      private int[] T000854_A258DocNro ;
      private short[] T000854_A922UndCod ;
      private short[] T000854_A281DoeNroSequ ;
      private int[] T000854_A169CurCod ;
      private short[] T000854_A186DcpNro ;
      private int[] T000855_A258DocNro ;
      private short[] T000855_A922UndCod ;
      private short[] T000855_A281DoeNroSequ ;
      private int[] T000855_A317DvoNroVolu ;
      private short[] T000855_A316DvoNroTomo ;
      private int[] T000856_A258DocNro ;
      private short[] T000856_A922UndCod ;
      private short[] T000856_A281DoeNroSequ ;
      /// <summary>
      /// T000857 has 17 columns: the 12 of T00083 plus CaeNom and the four Dit columns. CaeNom
      /// alone forms T00085, T000859 and T000865, and the four Dit columns form T00084, T000858 and
      /// T000864.
      /// </summary>
      private String[] T000857_A310DvoDesVolu ;
      private short[] T000857_A922UndCod ;
      private short[] T000857_A281DoeNroSequ ;
      private short[] T000857_A316DvoNroTomo ;
      private int[] T000857_A315DvoNroTomb ;
      private DateTime[] T000857_A306DvoDatbaix ;
      private String[] T000857_A309DvoDesMoti ;
      private short[] T000857_A318DvoQtdReno ;
      private DateTime[] T000857_A308DvoDatEfet ;
      private String[] T000857_A84CaeNom ;
      private String[] T000857_A225DitNroVolu ;
      private String[] T000857_A224DitNroTomo ;
      private String[] T000857_A227DitValExte ;
      private DateTime[] T000857_A222DitDatPubl ;
      private int[] T000857_A258DocNro ;
      private int[] T000857_A317DvoNroVolu ;
      private short[] T000857_A79CaeCod ;
      private String[] T00084_A225DitNroVolu ;
      private String[] T00084_A224DitNroTomo ;
      private String[] T00084_A227DitValExte ;
      private DateTime[] T00084_A222DitDatPubl ;
      private String[] T00085_A84CaeNom ;
      private String[] T000858_A225DitNroVolu ;
      private String[] T000858_A224DitNroTomo ;
      private String[] T000858_A227DitValExte ;
      private DateTime[] T000858_A222DitDatPubl ;
      private String[] T000859_A84CaeNom ;
      /// <summary>
      /// T000860 holds five key columns: DocNro, UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo.
      /// T000867 through T000869 repeat those five and add one short each, while T000870 has
      /// exactly those five.
      /// </summary>
      private int[] T000860_A258DocNro ;
      private short[] T000860_A922UndCod ;
      private short[] T000860_A281DoeNroSequ ;
      private int[] T000860_A317DvoNroVolu ;
      private short[] T000860_A316DvoNroTomo ;
      /// <summary>
      /// T00083 and T00082 share the same 12 column names and types, ending with DocNro, DvoNroVolu
      /// and CaeCod. They are kept as distinct arrays.
      /// </summary>
      private String[] T00083_A310DvoDesVolu ;
      private short[] T00083_A922UndCod ;
      private short[] T00083_A281DoeNroSequ ;
      private short[] T00083_A316DvoNroTomo ;
      private int[] T00083_A315DvoNroTomb ;
      private DateTime[] T00083_A306DvoDatbaix ;
      private String[] T00083_A309DvoDesMoti ;
      private short[] T00083_A318DvoQtdReno ;
      private DateTime[] T00083_A308DvoDatEfet ;
      private int[] T00083_A258DocNro ;
      private int[] T00083_A317DvoNroVolu ;
      private short[] T00083_A79CaeCod ;
      private String[] T00082_A310DvoDesVolu ;
      private short[] T00082_A922UndCod ;
      private short[] T00082_A281DoeNroSequ ;
      private short[] T00082_A316DvoNroTomo ;
      private int[] T00082_A315DvoNroTomb ;
      private DateTime[] T00082_A306DvoDatbaix ;
      private String[] T00082_A309DvoDesMoti ;
      private short[] T00082_A318DvoQtdReno ;
      private DateTime[] T00082_A308DvoDatEfet ;
      private int[] T00082_A258DocNro ;
      private int[] T00082_A317DvoNroVolu ;
      private short[] T00082_A79CaeCod ;
      private String[] T000864_A225DitNroVolu ;
      private String[] T000864_A224DitNroTomo ;
      private String[] T000864_A227DitValExte ;
      private DateTime[] T000864_A222DitDatPubl ;
      private String[] T000865_A84CaeNom ;
      /// <summary>
      /// T000866 is the only set without a DocNro column. EptNroSequ is the only long[] in the
      /// class, next to an int column.
      /// </summary>
      private long[] T000866_A364EptNroSequ ;
      private int[] T000866_A359EpiNroTomb ;
      private int[] T000867_A258DocNro ;
      private short[] T000867_A922UndCod ;
      private short[] T000867_A281DoeNroSequ ;
      private int[] T000867_A317DvoNroVolu ;
      private short[] T000867_A316DvoNroTomo ;
      private short[] T000867_A413FavNroSeq ;
      private int[] T000868_A258DocNro ;
      private short[] T000868_A922UndCod ;
      private short[] T000868_A281DoeNroSequ ;
      private int[] T000868_A317DvoNroVolu ;
      private short[] T000868_A316DvoNroTomo ;
      private short[] T000868_A991VpcNroSeq ;
      private int[] T000869_A258DocNro ;
      private short[] T000869_A922UndCod ;
      private short[] T000869_A281DoeNroSequ ;
      private int[] T000869_A317DvoNroVolu ;
      private short[] T000869_A316DvoNroTomo ;
      private short[] T000869_A188DcvNroLinh ;
      private int[] T000870_A258DocNro ;
      private short[] T000870_A922UndCod ;
      private short[] T000870_A281DoeNroSequ ;
      private int[] T000870_A317DvoNroVolu ;
      private short[] T000870_A316DvoNroTomo ;
      /// <summary>
      /// T000812 repeats the four-column shape of T000813 and T000820: DocNro int, DocCodAssu
      /// String, DocQtdVolu short and TidCod String.
      /// </summary>
      private int[] T000812_A258DocNro ;
      private String[] T000812_A234DocCodAssu ;
      private short[] T000812_A264DocQtdVolu ;
      private String[] T000812_A863TidCod ;
   }

}
