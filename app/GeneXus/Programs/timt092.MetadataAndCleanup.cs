/*
 * Registers the field-validation events of the timt092 screen and releases its resources at the
 * end of a request. InitializeDynEvents maps each event name to a handler, the screen values it
 * receives (iparms) and the values it returns (oparms), covering attribute fields and one screen
 * variable. cleanup flushes the response buffer, closes the one open cursor through
 * CloseOpenCursors and then, only when IsMain is true, closes the context's connections. The steps
 * in cleanup run in that order, so the cursor is closed before any connection is.
 */
namespace GeneXus.Programs {
   using GeneXus.Data;
   using GeneXus.Attributes;
   using GeneXus.Application;
   using GeneXus.Utils;
   using System.Xml.Serialization;
   using GeneXus.Programs;
   using GeneXus.Programs.Common;
   using GeneXus.Programs.usercontrols;
   using GeneXus.Http.Server;
   using System.Web.SessionState;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.WebControls;
   using GeneXus.WebServices;
   using GeneXus.XML;
   using System.Web;
   using System.Xml.XPath;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   public partial class timt092 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same name. The first
      /// string opens the object with the handler and iparms and is left without its closing brace.
      /// The second starts with a comma, adds oparms and ends with "]}". The pieces only form a
      /// complete object together, so the two calls must stay paired and in this order. Each entry
      /// names a value with av, plus fld and pic when it is bound to a form field. Entries with
      /// only av, such as cmbIaeTipMeto or radIaeIndProt, carry no fld or pic.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // VALID_IAETIPINTE has by far the largest input list. Besides record fields it sends the
         // mode (Gx_mode), Gx_BScreen, AV11UsuCodCorr and several AV variables about document type
         // and access. It also sends the combo control entries for IaeInd3Liv, IaeTipMeto and
         // IaeInd1Liv, each listed before its attribute. A1290IaeTipInte is bound to IAETIPINTE
         // with the picture 'ZZ9'.
         setEventMetadata("VALID_IAETIPINTE","{handler:'Valid_Iaetipinte',iparms:[{av:'A1289IaeDscEnde',fld:'IAEDSCENDE',pic:''},{av:'A1169IaeInd4Liv',fld:'IAEIND4LIV',pic:''},{av:'A1076IaeCampo1L',fld:'IAECAMPO1L',pic:''},{av:'cmbavScrindpermitebaixabiblioteca'},{av:'AV12ScrIndPermiteBaixaBiblioteca',fld:'vSCRINDPERMITEBAIXABIBLIOTECA',pic:''},{av:'AV21IndJaExisteTipoDocumento',fld:'vINDJAEXISTETIPODOCUMENTO',pic:''},{av:'AV22MsgErroTipoDocumento',fld:'vMSGERROTIPODOCUMENTO',pic:''},{av:'AV20IndAcessoLiberado',fld:'vINDACESSOLIBERADO',pic:''},{av:'AV23HstTipEntidade',fld:'vHSTTIPENTIDADE',pic:''},{av:'AV11UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'cmbIaeInd3Liv'},{av:'A1168IaeInd3Liv',fld:'IAEIND3LIV',pic:''},{av:'cmbIaeTipMeto'},{av:'A1075IaeTipMeto',fld:'IAETIPMETO',pic:''},{av:'A290IaeTipInte',fld:'IAETIPINTE',pic:'ZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'cmbIaeInd1Liv'},{av:'A1078IaeInd1Liv',fld:'IAEIND1LIV',pic:''},{av:'A1079IaeInd2Liv',fld:'IAEIND2LIV',pic:'@!'},{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         // Besides record fields, the outputs include every Z-prefixed copy of the record, a set
         // of O-prefixed copies and the Enabled property of three controls:
         // CABECALHOAPLICACAO_REFRESH, BTNDELETAR and BUTTON1. A field this handler changes must
         // appear here to be listed as an output of the event. The list ends with the two radio
         // pairs that every other event also returns.
         setEventMetadata("VALID_IAETIPINTE",",oparms:[{av:'A1076IaeCampo1L',fld:'IAECAMPO1L',pic:''},{av:'A1278IaeDscTipo',fld:'IAEDSCTIPO',pic:''},{av:'A1067IaeNomApli',fld:'IAENOMAPLI',pic:'@!'},{av:'A1068IaeNomServ',fld:'IAENOMSERV',pic:''},{av:'A1069IaeNroPort',fld:'IAENROPORT',pic:'ZZZZ9'},{av:'A1070IaeValBase',fld:'IAEVALBASE',pic:''},{av:'A1073IaeCodUsua',fld:'IAECODUSUA',pic:''},{av:'A1074IaeValSenh',fld:'IAEVALSENH',pic:''},{av:'cmbIaeTipMeto'},{av:'A1075IaeTipMeto',fld:'IAETIPMETO',pic:''},{av:'A1077IaeCampo2L',fld:'IAECAMPO2L',pic:''},{av:'cmbIaeInd1Liv'},{av:'A1078IaeInd1Liv',fld:'IAEIND1LIV',pic:''},{av:'A1079IaeInd2Liv',fld:'IAEIND2LIV',pic:'@!'},{av:'A1167IaeDscIden',fld:'IAEDSCIDEN',pic:''},{av:'cmbIaeInd3Liv'},{av:'A1168IaeInd3Liv',fld:'IAEIND3LIV',pic:''},{av:'A1169IaeInd4Liv',fld:'IAEIND4LIV',pic:''},{av:'A1289IaeDscEnde',fld:'IAEDSCENDE',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z290IaeTipInte'},{av:'Z1076IaeCampo1L'},{av:'Z1278IaeDscTipo'},{av:'Z1067IaeNomApli'},{av:'Z1068IaeNomServ'},{av:'Z1069IaeNroPort'},{av:'Z1070IaeValBase'},{av:'Z1071IaeIndProt'},{av:'Z1072IaeIndRequ'},{av:'Z1073IaeCodUsua'},{av:'Z1074IaeValSenh'},{av:'Z1075IaeTipMeto'},{av:'Z1077IaeCampo2L'},{av:'Z1078IaeInd1Liv'},{av:'Z1079IaeInd2Liv'},{av:'Z1167IaeDscIden'},{av:'Z1168IaeInd3Liv'},{av:'Z1169IaeInd4Liv'},{av:'Z1289IaeDscEnde'},{av:'O1067IaeNomApli'},{av:'O1167IaeDscIden'},{av:'O1068IaeNomServ'},{av:'O1069IaeNroPort'},{av:'O1070IaeValBase'},{av:'O1071IaeIndProt'},{av:'O1072IaeIndRequ'},{av:'O1073IaeCodUsua'},{av:'O1074IaeValSenh'},{av:'O1075IaeTipMeto'},{av:'O1078IaeInd1Liv'},{av:'O1079IaeInd2Liv'},{av:'O1168IaeInd3Liv'},{av:'O1077IaeCampo2L'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BTNDELETAR',prop:'Enabled'},{ctrl:'BUTTON1',prop:'Enabled'},{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         // From here on every validator, one per field, uses the same input and output lists.
         // Those lists hold the radio controls radIaeIndProt and radIaeIndRequ, each followed by
         // its attribute A1071IaeIndProt or A1072IaeIndRequ bound to IAEINDPROT or IAEINDREQU.
         // Editing one of these pairs changes only that event, so a change meant for all of them
         // has to be repeated in each.
         setEventMetadata("VALID_IAENOMAPLI","{handler:'Valid_Iaenomapli',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAENOMAPLI",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAEDSCIDEN","{handler:'Valid_Iaedsciden',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAEDSCIDEN",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAENOMSERV","{handler:'Valid_Iaenomserv',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAENOMSERV",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAENROPORT","{handler:'Valid_Iaenroport',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAENROPORT",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAEVALBASE","{handler:'Valid_Iaevalbase',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAEVALBASE",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         // VALID_IAEINDPROT and VALID_IAEINDREQU are the validators for the two radio fields
         // themselves. Their inputs and outputs are exactly the same radio pairs as the other
         // validators.
         setEventMetadata("VALID_IAEINDPROT","{handler:'Valid_Iaeindprot',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAEINDPROT",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAEINDREQU","{handler:'Valid_Iaeindrequ',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAEINDREQU",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAECODUSUA","{handler:'Valid_Iaecodusua',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAECODUSUA",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAEVALSENH","{handler:'Valid_Iaevalsenh',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAEVALSENH",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAETIPMETO","{handler:'Valid_Iaetipmeto',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAETIPMETO",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAEIND1LIV","{handler:'Valid_Iaeind1liv',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAEIND1LIV",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAEIND2LIV","{handler:'Valid_Iaeind2liv',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAEIND2LIV",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAEIND3LIV","{handler:'Valid_Iaeind3liv',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAEIND3LIV",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         // This is the only event with the VALIDV_ prefix. Its handler,
         // Validv_Scrindpermitebaixabiblioteca, is for the screen variable
         // AV12ScrIndPermiteBaixaBiblioteca. That variable is bound to
         // vSCRINDPERMITEBAIXABIBLIOTECA, following the v-prefixed field names used for variables
         // such as vMODE. Its lists still carry only the two radio pairs.
         setEventMetadata("VALIDV_SCRINDPERMITEBAIXABIBLIOTECA","{handler:'Validv_Scrindpermitebaixabiblioteca',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALIDV_SCRINDPERMITEBAIXABIBLIOTECA",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
         setEventMetadata("VALID_IAECAMPO2L","{handler:'Valid_Iaecampo2l',iparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]");
         setEventMetadata("VALID_IAECAMPO2L",",oparms:[{av:'radIaeIndProt'},{av:'A1071IaeIndProt',fld:'IAEINDPROT',pic:''},{av:'radIaeIndRequ'},{av:'A1072IaeIndRequ',fld:'IAEINDREQU',pic:''}]}");
      }

      /// <summary>
      /// The buffer is flushed first so pending output is written before any database resource is
      /// released. When IsMain is false, the open cursor is still closed but the connections are
      /// left open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         // Closing the cursor before CloseConnections means it is shut while its connection still
         // exists.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Only cursor 1 of pr_default is closed here. A cursor added to that data provider would
      /// need its own close call in this method to be released during cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

   }

}
