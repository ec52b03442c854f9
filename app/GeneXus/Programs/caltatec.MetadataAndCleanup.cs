/*
 * Describes client-side validation events for the caltatec screen and releases its resources when
 * the request ends. InitializeDynEvents registers a handler name for each validation event, with
 * the variables and fields it receives and returns. Each event is registered in two calls: the
 * first string opens a descriptor with "{" and the input list, and the second starts with "," and
 * closes it with the output list and "}", so the pair is only well-formed if the two are joined in
 * that order. cleanup flushes buffered output first, then closes the open database cursor, and
 * closes the context's connections only when IsMain is true.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Principal;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class caltatec : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each av entry names a screen variable or control, fld gives the field name sent to or read
      /// from the client, and pic carries that field's display picture; entries with only av, such
      /// as cmbUndInd4 or radUndInd3, name a combo or radio control instead of a value.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // VALID_UNDCOD sends the code A16UndCod together with the indicator, combo and radio
         // values, the Scr* and count variables, Gx_mode and Gx_BScreen, so its handler receives
         // the full screen state along with the code it validates.
         setEventMetadata("VALID_UNDCOD","{handler:'Valid_Undcod',iparms:[{av:'A1051UndInd2',fld:'UNDIND2',pic:'@!'},{av:'A984UndCampo1L',fld:'UNDCAMPO1L',pic:''},{av:'A985UndDatFech',fld:'UNDDATFECH',pic:''},{av:'AV26ScrQtdDiasVencimentoMulta',fld:'vSCRQTDDIASVENCIMENTOMULTA',pic:'Z9'},{av:'AV27ScrCodLocalizacaoDe',fld:'vSCRCODLOCALIZACAODE',pic:'ZZ9'},{av:'AV28ScrCodLocalizacaoPara',fld:'vSCRCODLOCALIZACAOPARA',pic:'ZZ9'},{av:'cmbavScrindemprestimovencpendencia'},{av:'AV29ScrIndEmprestimoVencPendencia',fld:'vSCRINDEMPRESTIMOVENCPENDENCIA',pic:''},{av:'AV18QtdUnidadesLiberadas',fld:'vQTDUNIDADESLIBERADAS',pic:'ZZZ9'},{av:'AV9UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A16UndCod',fld:'UNDCOD',pic:'ZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A986UndIndTomb',fld:'UNDINDTOMB',pic:''},{av:'A1050UndInd1',fld:'UNDIND1',pic:''},{av:'cmbUndInd4'},{av:'A1053UndInd4',fld:'UNDIND4',pic:''},{av:'cmbUndTipNome'},{av:'A1119UndTipNome',fld:'UNDTIPNOME',pic:'@!'},{av:'cmbUndIndRese'},{av:'A1058UndIndRese',fld:'UNDINDRESE',pic:''},{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]");
         // The outputs refill the unit's attributes, return the matching Z-prefixed copies and
         // Gx_mode, and set the Enabled property of CABECALHOAPLICACAO_REFRESH and BUTTON4. A
         // change to the handler's outputs needs a matching entry here, or the client will not
         // receive the new value.
         setEventMetadata("VALID_UNDCOD",",oparms:[{av:'A984UndCampo1L',fld:'UNDCAMPO1L',pic:''},{av:'A987UndNomComp',fld:'UNDNOMCOMP',pic:''},{av:'A988UndNomSigl',fld:'UNDNOMSIGL',pic:''},{av:'A986UndIndTomb',fld:'UNDINDTOMB',pic:''},{av:'A985UndDatFech',fld:'UNDDATFECH',pic:''},{av:'A1050UndInd1',fld:'UNDIND1',pic:''},{av:'A1051UndInd2',fld:'UNDIND2',pic:'@!'},{av:'cmbUndInd4'},{av:'A1053UndInd4',fld:'UNDIND4',pic:''},{av:'A1054UndDatLimi',fld:'UNDDATLIMI',pic:''},{av:'A1055UndNomResp',fld:'UNDNOMRESP',pic:''},{av:'A1056UndNroFone',fld:'UNDNROFONE',pic:''},{av:'A1057UndEndEmai',fld:'UNDENDEMAI',pic:''},{av:'cmbUndIndRese'},{av:'A1058UndIndRese',fld:'UNDINDRESE',pic:''},{av:'A1105UndEndArqu',fld:'UNDENDARQU',pic:''},{av:'cmbUndTipNome'},{av:'A1119UndTipNome',fld:'UNDTIPNOME',pic:'@!'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z16UndCod'},{av:'Z984UndCampo1L'},{av:'Z987UndNomComp'},{av:'Z988UndNomSigl'},{av:'Z986UndIndTomb'},{av:'Z985UndDatFech'},{av:'Z1050UndInd1'},{av:'Z1051UndInd2'},{av:'Z1052UndInd3'},{av:'Z1053UndInd4'},{av:'Z1054UndDatLimi'},{av:'Z1055UndNomResp'},{av:'Z1056UndNroFone'},{av:'Z1057UndEndEmai'},{av:'Z1058UndIndRese'},{av:'Z1059UndIndPede'},{av:'Z1105UndEndArqu'},{av:'Z1106UndInd5'},{av:'Z1119UndTipNome'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON4',prop:'Enabled'},{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]}");
         // This event and the five after it, for the name, acronym and Scr* variables, each send
         // and return exactly the same three radio pairs: UndIndPede, UndInd5 and UndInd3.
         setEventMetadata("VALID_UNDNOMCOMP","{handler:'Valid_Undnomcomp',iparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]");
         setEventMetadata("VALID_UNDNOMCOMP",",oparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]}");
         setEventMetadata("VALID_UNDNOMSIGL","{handler:'Valid_Undnomsigl',iparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]");
         setEventMetadata("VALID_UNDNOMSIGL",",oparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]}");
         setEventMetadata("VALIDV_SCRQTDDIASVENCIMENTOMULTA","{handler:'Validv_Scrqtddiasvencimentomulta',iparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]");
         setEventMetadata("VALIDV_SCRQTDDIASVENCIMENTOMULTA",",oparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]}");
         setEventMetadata("VALIDV_SCRINDEMPRESTIMOVENCPENDENCIA","{handler:'Validv_Scrindemprestimovencpendencia',iparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]");
         setEventMetadata("VALIDV_SCRINDEMPRESTIMOVENCPENDENCIA",",oparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]}");
         setEventMetadata("VALIDV_SCRCODLOCALIZACAODE","{handler:'Validv_Scrcodlocalizacaode',iparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]");
         setEventMetadata("VALIDV_SCRCODLOCALIZACAODE",",oparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]}");
         setEventMetadata("VALIDV_SCRCODLOCALIZACAOPARA","{handler:'Validv_Scrcodlocalizacaopara',iparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]");
         setEventMetadata("VALIDV_SCRCODLOCALIZACAOPARA",",oparms:[{av:'radUndIndPede'},{av:'A1059UndIndPede',fld:'UNDINDPEDE',pic:''},{av:'radUndInd5'},{av:'A1106UndInd5',fld:'UNDIND5',pic:''},{av:'radUndInd3'},{av:'A1052UndInd3',fld:'UNDIND3',pic:''}]}");
      }

      /// <summary>
      /// Flushing comes before any closing, so buffered output is written while the context is
      /// still open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this object runs as the main program; otherwise they
         // are left open.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Only cursor 1 of pr_default is closed here, and cleanup calls this before any connection
      /// is closed.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }
   }
}
