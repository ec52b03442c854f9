/*
 * Server-side handlers answer field-validation events from a web form, and the class registers
 * those events and releases data cursors at the end. Valid_Doenrosequ reloads the screen after the
 * key fields are validated and sends every A-prefixed attribute back to the client, along with its
 * Z-prefixed copy, the O-prefixed values and a button state. Valid_Tpacod and Valid_Forcod each
 * run one lookup cursor on pr_default to fill description fields, or to report a missing foreign
 * key through GX_msglist, AnyError and GX_FocusControl. InitializeDynEvents declares what each
 * event reads from the form and what it writes back. cleanup closes the cursors listed in
 * CloseOpenCursors.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class timt059 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs AfterKeyLoadScreen, Draw, send_integrity_footer_hashes and dynload_actions before any
      /// output is assigned, so the client receives whatever values those calls leave in the
      /// fields. It resets the n-flags of A9PerNro and A266PrdCod first. The fields sent here must
      /// match the oparms list registered for VALID_DOENROSEQU in InitializeDynEvents.
      /// </summary>
      public void Valid_Doenrosequ( )
      {
         n9PerNro = false;
         n266PrdCod = false;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A266PrdCod", StringUtil.RTrim( A266PrdCod));
         AssignAttri("", false, "A987UndNomComp", StringUtil.RTrim( A987UndNomComp));
         AssignAttri("", false, "A13DocCodAssu", StringUtil.RTrim( A13DocCodAssu));
         AssignAttri("", false, "A516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A516DocQtdVolu), 3, 0, ".", "")));
         AssignAttri("", false, "A1TidCod", StringUtil.RTrim( A1TidCod));
         AssignAttri("", false, "A942TidDes", StringUtil.RTrim( A942TidDes));
         AssignAttri("", false, "A946TidIndNroT", StringUtil.RTrim( A946TidIndNroT));
         AssignAttri("", false, "A9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ".", "")));
         AssignAttri("", false, "A795PerDesLong", StringUtil.RTrim( A795PerDesLong));
         AssignAttri("", false, "A826PrdDes", StringUtil.RTrim( A826PrdDes));
         AssignAttri("", false, "A988UndNomSigl", StringUtil.RTrim( A988UndNomSigl));
         // The two full dates use the picture "99/99/9999"; A524DoeDatLimi and A526DoeDatVali
         // further down use the shorter "99/99/99".
         AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
         AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
         AssignAttri("", false, "A528DoeDesMoti", StringUtil.RTrim( A528DoeDesMoti));
         // This is the only value with decimals: width 12 and 2 places, so 1500.5 is sent as
         // "1500.50". This matches the ZZZ,ZZZ,ZZ9.99 picture declared for DOEVALOR.
         AssignAttri("", false, "A403DoeValor", StringUtil.LTrim( StringUtil.NToC( A403DoeValor, 12, 2, ".", "")));
         AssignAttri("", false, "A527DoeDesMoed", StringUtil.RTrim( A527DoeDesMoed));
         AssignAttri("", false, "A529DoeDesObse", StringUtil.RTrim( A529DoeDesObse));
         AssignAttri("", false, "A18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ".", "")));
         AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
         AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
         AssignAttri("", false, "A522DoeCodProp", StringUtil.RTrim( A522DoeCodProp));
         AssignAttri("", false, "A521DoeCodCent", StringUtil.RTrim( A521DoeCodCent));
         AssignAttri("", false, "A532DoeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(A532DoeQtdReno), 2, 0, ".", "")));
         AssignAttri("", false, "A530DoeIndNovo", StringUtil.RTrim( A530DoeIndNovo));
         AssignAttri("", false, "A519DoeCampo1L", StringUtil.RTrim( A519DoeCampo1L));
         AssignAttri("", false, "A520DoeCodAssi", StringUtil.RTrim( A520DoeCodAssi));
         AssignAttri("", false, "A21DoeNroAssi", StringUtil.LTrim( StringUtil.NToC( (decimal)(A21DoeNroAssi), 5, 0, ".", "")));
         AssignAttri("", false, "A19TpaCod", StringUtil.RTrim( A19TpaCod));
         AssignAttri("", false, "A68ForNomComp", StringUtil.RTrim( A68ForNomComp));
         AssignAttri("", false, "A969TpaDes", StringUtil.RTrim( A969TpaDes));
         AssignAttri("", false, "A1063TpaDsc", StringUtil.RTrim( A1063TpaDsc));
         // Gx_mode is returned as well, so the client's vMODE field follows any mode change made
         // during the reload.
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z-prefixed copies use the same widths and pictures as their A counterparts, but
         // they are written with gx_hidden_field instead of AssignAttri. They appear in the
         // event's oparms without a fld entry.
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z17DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17DoeNroSequ), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z266PrdCod", StringUtil.RTrim( Z266PrdCod));
         GxWebStd.gx_hidden_field( context, "Z987UndNomComp", StringUtil.RTrim( Z987UndNomComp));
         GxWebStd.gx_hidden_field( context, "Z13DocCodAssu", StringUtil.RTrim( Z13DocCodAssu));
         GxWebStd.gx_hidden_field( context, "Z516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z516DocQtdVolu), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
         GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
         GxWebStd.gx_hidden_field( context, "Z946TidIndNroT", StringUtil.RTrim( Z946TidIndNroT));
         GxWebStd.gx_hidden_field( context, "Z9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9PerNro), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z795PerDesLong", StringUtil.RTrim( Z795PerDesLong));
         GxWebStd.gx_hidden_field( context, "Z826PrdDes", StringUtil.RTrim( Z826PrdDes));
         GxWebStd.gx_hidden_field( context, "Z988UndNomSigl", StringUtil.RTrim( Z988UndNomSigl));
         GxWebStd.gx_hidden_field( context, "Z20DoeDatAqui", context.localUtil.Format(Z20DoeDatAqui, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z523DoeDatBaix", context.localUtil.Format(Z523DoeDatBaix, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z528DoeDesMoti", StringUtil.RTrim( Z528DoeDesMoti));
         GxWebStd.gx_hidden_field( context, "Z403DoeValor", StringUtil.LTrim( StringUtil.NToC( Z403DoeValor, 12, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z527DoeDesMoed", StringUtil.RTrim( Z527DoeDesMoed));
         GxWebStd.gx_hidden_field( context, "Z529DoeDesObse", StringUtil.RTrim( Z529DoeDesObse));
         GxWebStd.gx_hidden_field( context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z524DoeDatLimi", context.localUtil.Format(Z524DoeDatLimi, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z526DoeDatVali", context.localUtil.Format(Z526DoeDatVali, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z522DoeCodProp", StringUtil.RTrim( Z522DoeCodProp));
         GxWebStd.gx_hidden_field( context, "Z521DoeCodCent", StringUtil.RTrim( Z521DoeCodCent));
         GxWebStd.gx_hidden_field( context, "Z532DoeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z532DoeQtdReno), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z530DoeIndNovo", StringUtil.RTrim( Z530DoeIndNovo));
         GxWebStd.gx_hidden_field( context, "Z519DoeCampo1L", StringUtil.RTrim( Z519DoeCampo1L));
         GxWebStd.gx_hidden_field( context, "Z520DoeCodAssi", StringUtil.RTrim( Z520DoeCodAssi));
         GxWebStd.gx_hidden_field( context, "Z21DoeNroAssi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z21DoeNroAssi), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z19TpaCod", StringUtil.RTrim( Z19TpaCod));
         GxWebStd.gx_hidden_field( context, "Z68ForNomComp", StringUtil.RTrim( Z68ForNomComp));
         GxWebStd.gx_hidden_field( context, "Z969TpaDes", StringUtil.RTrim( Z969TpaDes));
         GxWebStd.gx_hidden_field( context, "Z1063TpaDsc", StringUtil.RTrim( Z1063TpaDsc));
         // The O-prefixed dates go through DToC with "/" as the separator rather than through a
         // picture.
         AssignAttri("", false, "O20DoeDatAqui", context.localUtil.DToC( O20DoeDatAqui, 0, "/"));
         AssignAttri("", false, "O523DoeDatBaix", context.localUtil.DToC( O523DoeDatBaix, 0, "/"));
         AssignAttri("", false, "O19TpaCod", StringUtil.RTrim( O19TpaCod));
         // This passes "," as the separator argument where the A and Z copies of the same code
         // pass "."; with 0 decimals no separator is printed, so the text is the same.
         AssignAttri("", false, "O18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(O18ForCod), 6, 0, ",", "")));
         // Sends the button's Enabled value as a property through LTrimStr with width 5. This
         // matches the {ctrl:'BUTTON16',prop:'Enabled'} output entry.
         AssignProp("", false, bttButton16_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton16_Enabled), 5, 0), true);
         // Runs as the last step, after every attribute and hidden field has been written.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Looks up A19TpaCod with cursor 19. A status of 101 from getStatus means no row was found:
      /// the handler then adds a ForeignKeyNotFound message for TPACOD, sets AnyError to 1 and
      /// moves focus to the code field. The two description fields are then copied from the
      /// cursor's first-row buffers and sent back.
      /// </summary>
      public void Valid_Tpacod( )
      {
         // The flag is set to false here and then replaced at the copy below by the value the
         // cursor returns in T004321_n1063TpaDsc.
         n1063TpaDsc = false;
         pr_default.execute(19, new Object[] {A19TpaCod});
         if ( (pr_default.getStatus(19) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
         }
         A969TpaDes = T004321_A969TpaDes[0];
         A1063TpaDsc = T004321_A1063TpaDsc[0];
         n1063TpaDsc = T004321_n1063TpaDsc[0];
         // The cursor is closed before dynload_actions. CloseOpenCursors also closes cursor 19, so
         // cleanup releases it even when this handler is not reached.
         pr_default.close(19);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A969TpaDes", StringUtil.RTrim( A969TpaDes));
         AssignAttri("", false, "A1063TpaDsc", StringUtil.RTrim( A1063TpaDsc));
      }

      /// <summary>
      /// Looks up A18ForCod with cursor 18, the same way Valid_Tpacod looks up its code, but a zero
      /// code is accepted. For example, A18ForCod = 0 with no row found raises no message, while
      /// A18ForCod = 42 with no row found adds the FORCOD ForeignKeyNotFound message, sets AnyError
      /// and moves focus.
      /// </summary>
      public void Valid_Forcod( )
      {
         // n18ForCod is cleared before it is passed as the first parameter, so the cursor always
         // receives the code as not null, including when the code is 0.
         n18ForCod = false;
         pr_default.execute(18, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(18) == 101) )
         {
            // The empty branch is what lets a zero code pass without an error.
            if ( (0==A18ForCod) )
            {
            }
            else
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
            }
         }
         A68ForNomComp = T004320_A68ForNomComp[0];
         pr_default.close(18);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A68ForNomComp", StringUtil.RTrim( A68ForNomComp));
      }

      /// <summary>
      /// The override returns false, so this form reports to its base class that
      /// single-page-application navigation is not supported.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Each event is registered with two calls that form one JSON-like object. The first string
      /// opens the object with the handler name and iparms and ends without a closing brace. The
      /// second starts with ",oparms" and closes the object. The two calls must stay paired and in
      /// this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // The VALID_DOCNRO, VALID_UNDCOD, VALID_DOEDATAQUI and VALID_DOEDATBAIX events pass only
         // AV59ScrIndConfirmaEliminacao in and out. Their handlers receive no other form field.
         setEventMetadata("VALID_DOCNRO","{handler:'Valid_Docnro',iparms:[{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]");
         setEventMetadata("VALID_DOCNRO",",oparms:[{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]}");
         setEventMetadata("VALID_UNDCOD","{handler:'Valid_Undcod',iparms:[{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]");
         setEventMetadata("VALID_UNDCOD",",oparms:[{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]}");
         // The inputs include the three key fields A5DocNro, A16UndCod and A17DoeNroSequ, plus
         // Gx_BScreen, Gx_mode and several AV variables. Only the fields listed here are available
         // to Valid_Doenrosequ from the form.
         setEventMetadata("VALID_DOENROSEQU","{handler:'Valid_Doenrosequ',iparms:[{av:'A519DoeCampo1L',fld:'DOECAMPO1L',pic:''},{av:'A530DoeIndNovo',fld:'DOEINDNOVO',pic:'@!'},{av:'A532DoeQtdReno',fld:'DOEQTDRENO',pic:'Z9'},{av:'A521DoeCodCent',fld:'DOECODCENT',pic:'@!'},{av:'A526DoeDatVali',fld:'DOEDATVALI',pic:''},{av:'A524DoeDatLimi',fld:'DOEDATLIMI',pic:''},{av:'A527DoeDesMoed',fld:'DOEDESMOED',pic:''},{av:'A403DoeValor',fld:'DOEVALOR',pic:'ZZZ,ZZZ,ZZ9.99'},{av:'AV11DvoNroItem',fld:'vDVONROITEM',pic:'ZZZZZ9'},{av:'AV13HstCodEstacao',fld:'vHSTCODESTACAO',pic:''},{av:'AV12HstCodEntidade',fld:'vHSTCODENTIDADE',pic:''},{av:'AV14HstTipEntidade',fld:'vHSTTIPENTIDADE',pic:''},{av:'AV42UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'},{av:'A16UndCod',fld:'UNDCOD',pic:'ZZ9'},{av:'A17DoeNroSequ',fld:'DOENROSEQU',pic:'ZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'},{av:'A20DoeDatAqui',fld:'DOEDATAQUI',pic:''},{av:'A528DoeDesMoti',fld:'DOEDESMOTI',pic:''},{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]");
         // Lists every value that Valid_Doenrosequ writes: the A attributes, Gx_mode, the Z
         // copies, the four O values and BUTTON16's Enabled property. A value added to or removed
         // from the handler needs the same change here.
         setEventMetadata("VALID_DOENROSEQU",",oparms:[{av:'A266PrdCod',fld:'PRDCOD',pic:'@!'},{av:'A987UndNomComp',fld:'UNDNOMCOMP',pic:''},{av:'A13DocCodAssu',fld:'DOCCODASSU',pic:'@!'},{av:'A516DocQtdVolu',fld:'DOCQTDVOLU',pic:'ZZ9'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'},{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'A826PrdDes',fld:'PRDDES',pic:''},{av:'A988UndNomSigl',fld:'UNDNOMSIGL',pic:''},{av:'A20DoeDatAqui',fld:'DOEDATAQUI',pic:''},{av:'A523DoeDatBaix',fld:'DOEDATBAIX',pic:''},{av:'A528DoeDesMoti',fld:'DOEDESMOTI',pic:''},{av:'A403DoeValor',fld:'DOEVALOR',pic:'ZZZ,ZZZ,ZZ9.99'},{av:'A527DoeDesMoed',fld:'DOEDESMOED',pic:''},{av:'A529DoeDesObse',fld:'DOEDESOBSE',pic:''},{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A524DoeDatLimi',fld:'DOEDATLIMI',pic:''},{av:'A526DoeDatVali',fld:'DOEDATVALI',pic:''},{av:'A522DoeCodProp',fld:'DOECODPROP',pic:'@!'},{av:'A521DoeCodCent',fld:'DOECODCENT',pic:'@!'},{av:'A532DoeQtdReno',fld:'DOEQTDRENO',pic:'Z9'},{av:'A530DoeIndNovo',fld:'DOEINDNOVO',pic:'@!'},{av:'A519DoeCampo1L',fld:'DOECAMPO1L',pic:''},{av:'A520DoeCodAssi',fld:'DOECODASSI',pic:''},{av:'A21DoeNroAssi',fld:'DOENROASSI',pic:'ZZZZ9'},{av:'A19TpaCod',fld:'TPACOD',pic:'@!'},{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''},{av:'A969TpaDes',fld:'TPADES',pic:''},{av:'A1063TpaDsc',fld:'TPADSC',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z5DocNro'},{av:'Z16UndCod'},{av:'Z17DoeNroSequ'},{av:'Z266PrdCod'},{av:'Z987UndNomComp'},{av:'Z13DocCodAssu'},{av:'Z516DocQtdVolu'},{av:'Z1TidCod'},{av:'Z942TidDes'},{av:'Z946TidIndNroT'},{av:'Z9PerNro'},{av:'Z795PerDesLong'},{av:'Z826PrdDes'},{av:'Z988UndNomSigl'},{av:'Z20DoeDatAqui'},{av:'Z523DoeDatBaix'},{av:'Z528DoeDesMoti'},{av:'Z403DoeValor'},{av:'Z527DoeDesMoed'},{av:'Z529DoeDesObse'},{av:'Z18ForCod'},{av:'Z524DoeDatLimi'},{av:'Z526DoeDatVali'},{av:'Z522DoeCodProp'},{av:'Z521DoeCodCent'},{av:'Z532DoeQtdReno'},{av:'Z530DoeIndNovo'},{av:'Z519DoeCampo1L'},{av:'Z520DoeCodAssi'},{av:'Z21DoeNroAssi'},{av:'Z19TpaCod'},{av:'Z68ForNomComp'},{av:'Z969TpaDes'},{av:'Z1063TpaDsc'},{av:'O20DoeDatAqui'},{av:'O523DoeDatBaix'},{av:'O19TpaCod'},{av:'O18ForCod'},{ctrl:'BUTTON16',prop:'Enabled'},{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]}");
         setEventMetadata("VALID_DOEDATAQUI","{handler:'Valid_Doedataqui',iparms:[{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]");
         setEventMetadata("VALID_DOEDATAQUI",",oparms:[{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]}");
         setEventMetadata("VALID_DOEDATBAIX","{handler:'Valid_Doedatbaix',iparms:[{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]");
         setEventMetadata("VALID_DOEDATBAIX",",oparms:[{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]}");
         // Registers Valid_Tpacod. TPACOD is read together with both description fields, and only
         // the two descriptions go back.
         setEventMetadata("VALID_TPACOD","{handler:'Valid_Tpacod',iparms:[{av:'A19TpaCod',fld:'TPACOD',pic:'@!'},{av:'A969TpaDes',fld:'TPADES',pic:''},{av:'A1063TpaDsc',fld:'TPADSC',pic:''},{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]");
         setEventMetadata("VALID_TPACOD",",oparms:[{av:'A969TpaDes',fld:'TPADES',pic:''},{av:'A1063TpaDsc',fld:'TPADSC',pic:''},{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]}");
         // Registers Valid_Forcod. FORCOD and FORNOMCOMP are read, and only FORNOMCOMP is
         // returned.
         setEventMetadata("VALID_FORCOD","{handler:'Valid_Forcod',iparms:[{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''},{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]");
         setEventMetadata("VALID_FORCOD",",oparms:[{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''},{av:'AV59ScrIndConfirmaEliminacao',fld:'vSCRINDCONFIRMAELIMINACAO',pic:''}]}");
      }

      /// <summary>
      /// Flushes buffered output first, then closes the cursors. Connections are closed only when
      /// IsMain is true; otherwise they stay open.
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

      /// <summary>
      /// Closes cursors 1, 24, 28, 19, 18, 25, 26 and 27, including the two used by the lookup
      /// handlers above. A cursor opened with a number not on this list is not released by cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(24);
         pr_default.close(28);
         pr_default.close(19);
         pr_default.close(18);
         pr_default.close(25);
         pr_default.close(26);
         pr_default.close(27);
      }
   }

}
