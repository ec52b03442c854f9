/*
 * Describes the timt060 page's field validation events for the client and releases its data
 * resources when a request ends. InitializeDynEvents ties each VALID_ event name to its server
 * handler, along with the fields sent to it and the fields read back from it. cleanup flushes
 * pending output, closes the cursors of the default data provider through CloseOpenCursors, and
 * closes connections only when this object is the main one.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same key. The first
      /// string opens a brace and holds the handler and iparms. The second starts with a comma,
      /// holds oparms and closes the brace. Neither string is a complete object alone, so every
      /// pair must stay together and in this order. Adding a field to an event means editing the
      /// matching iparms or oparms list in the right half.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Events whose iparms and oparms are both empty name only their handler, and no field
         // values are listed in either direction.
         this.setEventMetadata("VALID_DOCNRO","{handler:'Valid_Docnro',iparms:[]");
         this.setEventMetadata("VALID_DOCNRO",",oparms:[]}");
         this.setEventMetadata("VALID_UNDCOD","{handler:'Valid_Undcod',iparms:[]");
         this.setEventMetadata("VALID_UNDCOD",",oparms:[]}");
         this.setEventMetadata("VALID_DOENROSEQU","{handler:'Valid_Doenrosequ',iparms:[]");
         this.setEventMetadata("VALID_DOENROSEQU",",oparms:[]}");
         this.setEventMetadata("VALID_DVONROVOLU","{handler:'Valid_Dvonrovolu',iparms:[]");
         this.setEventMetadata("VALID_DVONROVOLU",",oparms:[]}");
         // VALID_DVONROTOMO lists the most inputs. These are the key fields DOCNRO, UNDCOD,
         // DOENROSEQU, DVONROVOLU and DVONROTOMO, plus several AV-prefixed variables, the mode,
         // Gx_BScreen and today's date. Entries that name only a combo such as cmbDitTipFasc carry
         // no fld or pic, and each pic string gives that field's picture, for example 'ZZZZZ9' for
         // DOCNRO.
         this.setEventMetadata("VALID_DVONROTOMO","{handler:'Valid_Dvonrotomo',iparms:[{av:'AV52VncCodOrigem',fld:'vVNCCODORIGEM',pic:''},{av:'A541DvoCampo1L',fld:'DVOCAMPO1L',pic:''},{av:'A540DvoAnoEdic',fld:'DVOANOEDIC',pic:''},{av:'A547DvoNroEdic',fld:'DVONROEDIC',pic:'ZZZZ9'},{av:'A549DvoTipFasc',fld:'DVOTIPFASC',pic:''},{av:'A548DvoQtdReno',fld:'DVOQTDRENO',pic:'Z9'},{av:'A1144DvoCodCate',fld:'DVOCODCATE',pic:'ZZ9'},{av:'AV24IndAssumeTomboLivre',fld:'vINDASSUMETOMBOLIVRE',pic:''},{av:'AV19HstCodEntidade',fld:'vHSTCODENTIDADE',pic:''},{av:'AV20HstCodEstacao',fld:'vHSTCODESTACAO',pic:''},{av:'AV21HstTipEntidade',fld:'vHSTTIPENTIDADE',pic:''},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV48UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'cmbDitTipFasc'},{av:'A488DitTipFasc',fld:'DITTIPFASC',pic:''},{av:'cmbTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'},{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'},{av:'A16UndCod',fld:'UNDCOD',pic:'ZZ9'},{av:'A17DoeNroSequ',fld:'DOENROSEQU',pic:'ZZZ9'},{av:'A22DvoNroVolu',fld:'DVONROVOLU',pic:'ZZZZZ9'},{av:'A23DvoNroTomo',fld:'DVONROTOMO',pic:'Z9'},{av:'Gx_date',fld:'vTODAY',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A28DvoDatEfet',fld:'DVODATEFET',pic:''},{av:'A30DvoDatCada',fld:'DVODATCADA',pic:''},{av:'A29DvoIndRote',fld:'DVOINDROTE',pic:''},{av:'A545DvoIndFasc',fld:'DVOINDFASC',pic:'@!'},{av:'cmbDvoIndSitu'},{av:'A546DvoIndSitu',fld:'DVOINDSITU',pic:'9'},{av:'A33DvoCodUnid',fld:'DVOCODUNID',pic:'ZZ9'},{av:'cmbDvoTipSitu'},{av:'A34DvoTipSitu',fld:'DVOTIPSITU',pic:''}]");
         // The outputs refill the whole record's visible fields, including descriptive ones such
         // as LOCNOM and CAENOM. They also return the Z-prefixed and O-prefixed copies, which have
         // no fld entry. The last entry uses ctrl and prop instead of av, so the handler can also
         // switch BUTTON12's Enabled property.
         this.setEventMetadata("VALID_DVONROTOMO",",oparms:[{av:'A1144DvoCodCate',fld:'DVOCODCATE',pic:'ZZ9'},{av:'A27DvoNroTomb',fld:'DVONROTOMB',pic:'ZZZZZZZZ9'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'cmbTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A25LocCod',fld:'LOCCOD',pic:'ZZ9'},{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A21DoeNroAssi',fld:'DOENROASSI',pic:'ZZZZ9'},{av:'A544DvoDesVolu',fld:'DVODESVOLU',pic:''},{av:'A542DvoDatbaix',fld:'DVODATBAIX',pic:''},{av:'A543DvoDesMoti',fld:'DVODESMOTI',pic:''},{av:'A548DvoQtdReno',fld:'DVOQTDRENO',pic:'Z9'},{av:'A521DoeCodCent',fld:'DOECODCENT',pic:'@!'},{av:'A532DoeQtdReno',fld:'DOEQTDRENO',pic:'Z9'},{av:'A549DvoTipFasc',fld:'DVOTIPFASC',pic:''},{av:'A28DvoDatEfet',fld:'DVODATEFET',pic:''},{av:'A30DvoDatCada',fld:'DVODATCADA',pic:''},{av:'A547DvoNroEdic',fld:'DVONROEDIC',pic:'ZZZZ9'},{av:'A540DvoAnoEdic',fld:'DVOANOEDIC',pic:''},{av:'cmbDvoIndSitu'},{av:'A546DvoIndSitu',fld:'DVOINDSITU',pic:'9'},{av:'A545DvoIndFasc',fld:'DVOINDFASC',pic:'@!'},{av:'A541DvoCampo1L',fld:'DVOCAMPO1L',pic:''},{av:'A487DitNroVolu',fld:'DITNROVOLU',pic:''},{av:'A105DitDatPubl',fld:'DITDATPUBL',pic:''},{av:'A489DitValExte',fld:'DITVALEXTE',pic:''},{av:'A483DitAnoEdic',fld:'DITANOEDIC',pic:''},{av:'cmbDitTipFasc'},{av:'A488DitTipFasc',fld:'DITTIPFASC',pic:''},{av:'A486DitNroTomo',fld:'DITNROTOMO',pic:''},{av:'A485DitNroEdic',fld:'DITNROEDIC',pic:''},{av:'A24CaeCod',fld:'CAECOD',pic:'ZZ9'},{av:'A29DvoIndRote',fld:'DVOINDROTE',pic:''},{av:'A32DvoNroPatr',fld:'DVONROPATR',pic:''},{av:'A33DvoCodUnid',fld:'DVOCODUNID',pic:'ZZ9'},{av:'cmbDvoTipSitu'},{av:'A34DvoTipSitu',fld:'DVOTIPSITU',pic:''},{av:'A193LocNom',fld:'LOCNOM',pic:''},{av:'A190CaeNom',fld:'CAENOM',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z5DocNro'},{av:'Z16UndCod'},{av:'Z17DoeNroSequ'},{av:'Z22DvoNroVolu'},{av:'Z23DvoNroTomo'},{av:'Z1144DvoCodCate'},{av:'Z27DvoNroTomb'},{av:'Z1TidCod'},{av:'Z942TidDes'},{av:'Z946TidIndNroT'},{av:'Z945TidIndModo'},{av:'Z9PerNro'},{av:'Z25LocCod'},{av:'Z18ForCod'},{av:'Z21DoeNroAssi'},{av:'Z544DvoDesVolu'},{av:'Z542DvoDatbaix'},{av:'Z543DvoDesMoti'},{av:'Z548DvoQtdReno'},{av:'Z521DoeCodCent'},{av:'Z532DoeQtdReno'},{av:'Z549DvoTipFasc'},{av:'Z28DvoDatEfet'},{av:'Z30DvoDatCada'},{av:'Z547DvoNroEdic'},{av:'Z540DvoAnoEdic'},{av:'Z546DvoIndSitu'},{av:'Z545DvoIndFasc'},{av:'Z541DvoCampo1L'},{av:'Z487DitNroVolu'},{av:'Z105DitDatPubl'},{av:'Z489DitValExte'},{av:'Z483DitAnoEdic'},{av:'Z488DitTipFasc'},{av:'Z486DitNroTomo'},{av:'Z485DitNroEdic'},{av:'Z24CaeCod'},{av:'Z29DvoIndRote'},{av:'Z32DvoNroPatr'},{av:'Z33DvoCodUnid'},{av:'Z34DvoTipSitu'},{av:'Z193LocNom'},{av:'Z190CaeNom'},{av:'O24CaeCod'},{av:'O27DvoNroTomb'},{av:'O28DvoDatEfet'},{av:'O546DvoIndSitu'},{av:'O542DvoDatbaix'},{ctrl:'BUTTON12',prop:'Enabled'}]}");
         this.setEventMetadata("VALID_TIDCOD","{handler:'Valid_Tidcod',iparms:[]");
         this.setEventMetadata("VALID_TIDCOD",",oparms:[]}");
         this.setEventMetadata("VALID_TIDINDNROT","{handler:'Valid_Tidindnrot',iparms:[]");
         this.setEventMetadata("VALID_TIDINDNROT",",oparms:[]}");
         this.setEventMetadata("VALID_DVODATEFET","{handler:'Valid_Dvodatefet',iparms:[]");
         this.setEventMetadata("VALID_DVODATEFET",",oparms:[]}");
         // VALID_CAECOD sends CAECOD together with the current CAENOM and reads back only CAENOM,
         // so only the name on screen is updated.
         this.setEventMetadata("VALID_CAECOD","{handler:'Valid_Caecod',iparms:[{av:'A24CaeCod',fld:'CAECOD',pic:'ZZ9'},{av:'A190CaeNom',fld:'CAENOM',pic:''}]");
         this.setEventMetadata("VALID_CAECOD",",oparms:[{av:'A190CaeNom',fld:'CAENOM',pic:''}]}");
         this.setEventMetadata("VALID_DVONROTOMB","{handler:'Valid_Dvonrotomb',iparms:[]");
         this.setEventMetadata("VALID_DVONROTOMB",",oparms:[]}");
         // VALID_LOCCOD also sends UNDCOD besides LOCCOD and LOCNOM, so the handler receives both
         // codes. Only LOCNOM comes back.
         this.setEventMetadata("VALID_LOCCOD","{handler:'Valid_Loccod',iparms:[{av:'A16UndCod',fld:'UNDCOD',pic:'ZZ9'},{av:'A25LocCod',fld:'LOCCOD',pic:'ZZ9'},{av:'A193LocNom',fld:'LOCNOM',pic:''}]");
         this.setEventMetadata("VALID_LOCCOD",",oparms:[{av:'A193LocNom',fld:'LOCNOM',pic:''}]}");
         this.setEventMetadata("VALID_DVOINDSITU","{handler:'Valid_Dvoindsitu',iparms:[]");
         this.setEventMetadata("VALID_DVOINDSITU",",oparms:[]}");
         this.setEventMetadata("VALID_DVODATBAIX","{handler:'Valid_Dvodatbaix',iparms:[]");
         this.setEventMetadata("VALID_DVODATBAIX",",oparms:[]}");
      }

      /// <summary>
      /// The order matters: buffered output is flushed before cursors are closed, and connections
      /// are closed last.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // The context's connections are closed only when IsMain is true; otherwise they are left
         // open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      #region "Private methods"

      /// <summary>
      /// Closes the pr_default cursors with indexes 1, 24, 26, 27, 17, 18 and 25, one call each, in
      /// that order. A cursor index not listed here is not closed by this method, so a new cursor
      /// used by the page has to be added to this list to be released in cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(24);
         pr_default.close(26);
         pr_default.close(27);
         pr_default.close(17);
         pr_default.close(18);
         pr_default.close(25);
      }

      #endregion
   }
}
