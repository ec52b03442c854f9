/*
 * Registers the client-side metadata for this screen's validation events and releases its database
 * resources when it is torn down. InitializeDynEvents declares, for each VALID_ event, the handler
 * name and the variables sent in and read back, tying each to a screen field or control. cleanup
 * flushes output, then closes a fixed set of cursors on pr_default through CloseOpenCursors, and
 * closes connections only for the main object. The private fields are the values those event lists
 * name, so their names must match the av entries exactly.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description for timt063.
	/// </summary>
	public partial class timt063 : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Each event's metadata is split over two setEventMetadata calls. The first string opens the
      /// object with handler and iparms and has no closing brace. The second starts with ",oparms:"
      /// and ends with "}". The two only form one valid object when joined in this order, so a new
      /// event must keep both halves, first-half-first.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Every event here lists AV26IndAssumeTomboLivre in both its input and output parameters,
         // so that variable's value goes to each handler and comes back after it runs. Most events
         // pass nothing else.
         setEventMetadata("VALIDV_INDASSUMETOMBOLIVRE","{handler:'Validv_Indassumetombolivre',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALIDV_INDASSUMETOMBOLIVRE",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_DOCNRO","{handler:'Valid_Docnro',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_DOCNRO",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_UNDCOD","{handler:'Valid_Undcod',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_UNDCOD",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         // This is the widest input set in the list. Besides A5DocNro, A16UndCod and
         // A17DoeNroSequ, it sends Gx_mode, Gx_BScreen, Gx_date (from vTODAY), Gx_msg and the user
         // and link variables. The handler therefore sees the whole screen state it depends on.
         setEventMetadata("VALID_DOENROSEQU","{handler:'Valid_Doenrosequ',iparms:[{av:'AV36IndVincLocal',fld:'vINDVINCLOCAL',pic:''},{av:'A519DoeCampo1L',fld:'DOECAMPO1L',pic:''},{av:'A530DoeIndNovo',fld:'DOEINDNOVO',pic:'@!'},{av:'A532DoeQtdReno',fld:'DOEQTDRENO',pic:'Z9'},{av:'A521DoeCodCent',fld:'DOECODCENT',pic:'@!'},{av:'A528DoeDesMoti',fld:'DOEDESMOTI',pic:''},{av:'A20DoeDatAqui',fld:'DOEDATAQUI',pic:''},{av:'A526DoeDatVali',fld:'DOEDATVALI',pic:''},{av:'A523DoeDatBaix',fld:'DOEDATBAIX',pic:''},{av:'A26SteNroSequ',fld:'STENROSEQU',pic:'ZZZ9'},{av:'Gx_date',fld:'vTODAY',pic:''},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV62UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'},{av:'A16UndCod',fld:'UNDCOD',pic:'ZZ9'},{av:'A17DoeNroSequ',fld:'DOENROSEQU',pic:'ZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A527DoeDesMoed',fld:'DOEDESMOED',pic:''},{av:'AV24ImgEdtItem',fld:'vIMGEDTITEM',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         // The output refills the record fields, then lists each Z-named value with no fld. Those
         // values travel back with the response without being bound to a screen field. The
         // {ctrl:'BUTTON1',prop:'Enabled'} entry sends that button's Enabled property back as
         // well.
         setEventMetadata("VALID_DOENROSEQU",",oparms:[{av:'A13DocCodAssu',fld:'DOCCODASSU',pic:'@!'},{av:'A516DocQtdVolu',fld:'DOCQTDVOLU',pic:'ZZ9'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'},{av:'A987UndNomComp',fld:'UNDNOMCOMP',pic:''},{av:'A988UndNomSigl',fld:'UNDNOMSIGL',pic:''},{av:'A20DoeDatAqui',fld:'DOEDATAQUI',pic:''},{av:'A523DoeDatBaix',fld:'DOEDATBAIX',pic:''},{av:'A528DoeDesMoti',fld:'DOEDESMOTI',pic:''},{av:'A403DoeValor',fld:'DOEVALOR',pic:'ZZZ,ZZZ,ZZ9.99'},{av:'A527DoeDesMoed',fld:'DOEDESMOED',pic:''},{av:'A529DoeDesObse',fld:'DOEDESOBSE',pic:''},{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A524DoeDatLimi',fld:'DOEDATLIMI',pic:''},{av:'A526DoeDatVali',fld:'DOEDATVALI',pic:''},{av:'A522DoeCodProp',fld:'DOECODPROP',pic:'@!'},{av:'A521DoeCodCent',fld:'DOECODCENT',pic:'@!'},{av:'A532DoeQtdReno',fld:'DOEQTDRENO',pic:'Z9'},{av:'A530DoeIndNovo',fld:'DOEINDNOVO',pic:'@!'},{av:'A519DoeCampo1L',fld:'DOECAMPO1L',pic:''},{av:'A19TpaCod',fld:'TPACOD',pic:'@!'},{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''},{av:'A969TpaDes',fld:'TPADES',pic:''},{av:'A1063TpaDsc',fld:'TPADSC',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z5DocNro'},{av:'Z16UndCod'},{av:'Z17DoeNroSequ'},{av:'Z13DocCodAssu'},{av:'Z516DocQtdVolu'},{av:'Z1TidCod'},{av:'Z942TidDes'},{av:'Z946TidIndNroT'},{av:'Z987UndNomComp'},{av:'Z988UndNomSigl'},{av:'Z20DoeDatAqui'},{av:'Z523DoeDatBaix'},{av:'Z528DoeDesMoti'},{av:'Z403DoeValor'},{av:'Z527DoeDesMoed'},{av:'Z529DoeDesObse'},{av:'Z18ForCod'},{av:'Z524DoeDatLimi'},{av:'Z526DoeDatVali'},{av:'Z522DoeCodProp'},{av:'Z521DoeCodCent'},{av:'Z532DoeQtdReno'},{av:'Z530DoeIndNovo'},{av:'Z519DoeCampo1L'},{av:'Z19TpaCod'},{av:'Z68ForNomComp'},{av:'Z969TpaDes'},{av:'Z1063TpaDsc'},{ctrl:'BUTTON1',prop:'Enabled'},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_TPACOD","{handler:'Valid_Tpacod',iparms:[{av:'A19TpaCod',fld:'TPACOD',pic:'@!'},{av:'A969TpaDes',fld:'TPADES',pic:''},{av:'A1063TpaDsc',fld:'TPADSC',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_TPACOD",",oparms:[{av:'A969TpaDes',fld:'TPADES',pic:''},{av:'A1063TpaDsc',fld:'TPADSC',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_FORCOD","{handler:'Valid_Forcod',iparms:[{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_FORCOD",",oparms:[{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_DOEDATLIMI","{handler:'Valid_Doedatlimi',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_DOEDATLIMI",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         // Inputs include the error flag AV29IndErroLocal and AV41Mensagem. They also appear in
         // the outputs, so the handler can report a problem by changing them.
         setEventMetadata("VALID_DVONROVOLU","{handler:'Valid_Dvonrovolu',iparms:[{av:'A27DvoNroTomb',fld:'DVONROTOMB',pic:'ZZZZZZZZ9'},{av:'AV36IndVincLocal',fld:'vINDVINCLOCAL',pic:''},{av:'A25LocCod',fld:'LOCCOD',pic:'ZZ9'},{av:'AV62UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'},{av:'A22DvoNroVolu',fld:'DVONROVOLU',pic:'ZZZZZ9'},{av:'A487DitNroVolu',fld:'DITNROVOLU',pic:''},{av:'A486DitNroTomo',fld:'DITNROTOMO',pic:''},{av:'A489DitValExte',fld:'DITVALEXTE',pic:''},{av:'A105DitDatPubl',fld:'DITDATPUBL',pic:''},{av:'AV29IndErroLocal',fld:'vINDERROLOCAL',pic:''},{av:'AV41Mensagem',fld:'vMENSAGEM',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         // The edtavImgedtitem_Link entry maps a field onto the Link property of the vIMGEDTITEM
         // control rather than onto a value. It lets this handler change where that image points.
         setEventMetadata("VALID_DVONROVOLU",",oparms:[{av:'A487DitNroVolu',fld:'DITNROVOLU',pic:''},{av:'A486DitNroTomo',fld:'DITNROTOMO',pic:''},{av:'A489DitValExte',fld:'DITVALEXTE',pic:''},{av:'A105DitDatPubl',fld:'DITDATPUBL',pic:''},{av:'edtavImgedtitem_Link',ctrl:'vIMGEDTITEM',prop:'Link'},{av:'AV29IndErroLocal',fld:'vINDERROLOCAL',pic:''},{av:'AV41Mensagem',fld:'vMENSAGEM',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_DVONROTOMO","{handler:'Valid_Dvonrotomo',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_DVONROTOMO",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_DVONROTOMB","{handler:'Valid_Dvonrotomb',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_DVONROTOMB",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_DVODATCADA","{handler:'Valid_Dvodatcada',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_DVODATCADA",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_DVODATEFET","{handler:'Valid_Dvodatefet',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_DVODATEFET",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         // dynCaeCod is passed as a whole combobox with no fld. Only A190CaeNom comes back besides
         // the shared flag.
         setEventMetadata("VALID_CAECOD","{handler:'Valid_Caecod',iparms:[{av:'dynCaeCod'},{av:'A24CaeCod',fld:'CAECOD',pic:'ZZ9'},{av:'A190CaeNom',fld:'CAENOM',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_CAECOD",",oparms:[{av:'A190CaeNom',fld:'CAENOM',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_DVODATBAIX","{handler:'Valid_Dvodatbaix',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_DVODATBAIX",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         // O25LocCod, A25LocCod and AV39LocCodAnt are all sent, so the handler receives more than
         // one location-code value at once. Only AV39LocCodAnt, A193LocNom and the error and
         // message variables are returned.
         setEventMetadata("VALID_LOCCOD","{handler:'Valid_Loccod',iparms:[{av:'AV36IndVincLocal',fld:'vINDVINCLOCAL',pic:''},{av:'AV62UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'O25LocCod'},{av:'A16UndCod',fld:'UNDCOD',pic:'ZZ9'},{av:'A25LocCod',fld:'LOCCOD',pic:'ZZ9'},{av:'A193LocNom',fld:'LOCNOM',pic:''},{av:'AV39LocCodAnt',fld:'vLOCCODANT',pic:'ZZ9'},{av:'AV29IndErroLocal',fld:'vINDERROLOCAL',pic:''},{av:'AV41Mensagem',fld:'vMENSAGEM',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_LOCCOD",",oparms:[{av:'A193LocNom',fld:'LOCNOM',pic:''},{av:'AV39LocCodAnt',fld:'vLOCCODANT',pic:'ZZ9'},{av:'AV29IndErroLocal',fld:'vINDERROLOCAL',pic:''},{av:'AV41Mensagem',fld:'vMENSAGEM',pic:''},{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_DVODESMOTI","{handler:'Valid_Dvodesmoti',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_DVODESMOTI",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
         setEventMetadata("VALID_DVODESVOLU","{handler:'Valid_Dvodesvolu',iparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]");
         setEventMetadata("VALID_DVODESVOLU",",oparms:[{av:'AV26IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''}]}");
      }

      /// <summary>
      /// Runs after the request has been handled.
      /// </summary>
      public override void cleanup( )
      {
         // Pending output is written before any cursor or connection is closed.
         base.flushBuffer();
         CloseOpenCursors();
         // When IsMain is false the cursors are still closed, but the context's connections are
         // left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes ten cursors of pr_default, identified by the numbers passed to close, in the order
      /// written here. A cursor added to the data provider for this screen needs its own close call
      /// here too.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(36);
         pr_default.close(38);
         pr_default.close(37);
         pr_default.close(7);
         pr_default.close(46);
         pr_default.close(48);
         pr_default.close(23);
         pr_default.close(22);
         pr_default.close(47);
      }

      /// <summary>
      /// The Z-named fields are the values listed without fld in the VALID_DOENROSEQU output
      /// parameters, returned alongside their A-named counterparts.
      /// </summary>
      private short Z16UndCod ;
      private short Z17DoeNroSequ ;
      private short Z532DoeQtdReno ;
      /// <summary>
      /// Sent to VALID_LOCCOD together with A25LocCod, with no screen field bound to it.
      /// </summary>
      private short O25LocCod ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A25LocCod ;
      private short AV39LocCodAnt ;
      private short A24CaeCod ;
      /// <summary>
      /// Bound to vGXBSCREEN with picture '9', a single digit.
      /// </summary>
      private short Gx_BScreen ;
      private short A532DoeQtdReno ;
      private short A516DocQtdVolu ;
      private short A26SteNroSequ ;
      private short Z516DocQtdVolu ;
      private int Z5DocNro ;
      private int Z18ForCod ;
      private int A27DvoNroTomb ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int A18ForCod ;
      /// <summary>
      /// Shown with the picture 'ZZZ,ZZZ,ZZ9.99'. The stored value is a decimal, so no rounding
      /// happens through a binary floating type.
      /// </summary>
      private decimal Z403DoeValor ;
      private decimal A403DoeValor ;
      private string Z528DoeDesMoti ;
      private string Z527DoeDesMoed ;
      private string Z529DoeDesObse ;
      private string Z522DoeCodProp ;
      private string Z521DoeCodCent ;
      private string Z530DoeIndNovo ;
      private string Z519DoeCampo1L ;
      private string Z19TpaCod ;
      private string AV62UsuCodCorr ;
      /// <summary>
      /// Carried into and out of every validation event declared above.
      /// </summary>
      private string AV26IndAssumeTomboLivre ;
      private string A946TidIndNroT ;
      private string Gx_msg ;
      private string AV41Mensagem ;
      private string AV36IndVincLocal ;
      private string Gx_mode ;
      private string A19TpaCod ;
      private string A1063TpaDsc ;
      private string A522DoeCodProp ;
      private string A68ForNomComp ;
      private string A527DoeDesMoed ;
      private string A529DoeDesObse ;
      /// <summary>
      /// Holds the Link property of the vIMGEDTITEM control. It is set through VALID_DVONROVOLU's
      /// output list.
      /// </summary>
      private string edtavImgedtitem_Link ;
      private string A487DitNroVolu ;
      private string A486DitNroTomo ;
      private string A489DitValExte ;
      private string A193LocNom ;
      private string A528DoeDesMoti ;
      private string A521DoeCodCent ;
      private string A530DoeIndNovo ;
      private string A519DoeCampo1L ;
      private string A13DocCodAssu ;
      private string A1TidCod ;
      private string A987UndNomComp ;
      private string A988UndNomSigl ;
      private string A969TpaDes ;
      private string A942TidDes ;
      /// <summary>
      /// Returned by both VALID_DVONROVOLU and VALID_LOCCOD together with AV41Mensagem. Either
      /// handler can therefore leave it set for the client.
      /// </summary>
      private string AV29IndErroLocal ;
      private string A190CaeNom ;
      private string Z13DocCodAssu ;
      private string Z1TidCod ;
      private string Z942TidDes ;
      private string Z946TidIndNroT ;
      private string Z987UndNomComp ;
      private string Z988UndNomSigl ;
      private string Z68ForNomComp ;
      private string Z969TpaDes ;
      private string Z1063TpaDsc ;
      private DateTime Z20DoeDatAqui ;
      private DateTime Z523DoeDatBaix ;
      private DateTime Z524DoeDatLimi ;
      private DateTime Z526DoeDatVali ;
      /// <summary>
      /// Bound to the vTODAY field in VALID_DOENROSEQU's inputs.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A523DoeDatBaix ;
      private DateTime A526DoeDatVali ;
      private DateTime A524DoeDatLimi ;
      private DateTime A20DoeDatAqui ;
      private DateTime A105DitDatPubl ;
      private string AV24ImgEdtItem ;
      /// <summary>
      /// Passed to VALID_CAECOD as a control, not through a field binding.
      /// </summary>
      private GXCombobox dynCaeCod ;
      /// <summary>
      /// The data provider whose cursors CloseOpenCursors closes by number during cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

}
