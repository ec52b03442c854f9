/*
 * Declares which client-side validation events the tmit010 web data area exposes, and releases its
 * output, cursor and connection resources when it finishes. InitializeDynEvents registers one
 * descriptor per event through paired setEventMetadata calls, each naming a handler method with
 * its input and output parameter lists. VALID_TIDCOD is the only event whose lists are filled in.
 * cleanup flushes buffered output, then calls CloseOpenCursors, which closes cursor 1 of
 * pr_default, and closes the context's connections only when IsMain is true.
 */
using GeneXus;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class tmit010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each event name gets two calls. The first string opens the descriptor with the handler
		/// name and iparms, leaving the brace unclosed. The second starts with a comma and adds
		/// oparms plus the closing brace. The two strings form a complete object only when read in
		/// this order, so a pair must stay together and in sequence. Changing one half alone leaves
		/// the descriptor unbalanced.
		/// </summary>
		public override void InitializeDynEvents()
		{
			// Each input entry pairs a server-side name (av) with its form field (fld) and picture
			// mask (pic). Entries that carry only an av starting with cmb name a combo control
			// rather than a field. Names whose field starts with v, such as vTIDVALLOCACAO, are
			// variables; the others map to table columns like TIDCOD.
			setEventMetadata("VALID_TIDCOD","{handler:'Valid_Tidcod',iparms:[{av:'AV18TidCodArtigosDicionarioMarc',fld:'vTIDCODARTIGOSDICIONARIOMARC',pic:''},{av:'AV19TidCodDicionarioMarc',fld:'vTIDCODDICIONARIOMARC',pic:''},{av:'A1305TidInd5',fld:'TIDIND5',pic:''},{av:'A1304TidInd4',fld:'TIDIND4',pic:''},{av:'A1103TidInd3',fld:'TIDIND3',pic:''},{av:'A937TidCampo2L',fld:'TIDCAMPO2L',pic:''},{av:'A948TidQtdDias',fld:'TIDQTDDIAS',pic:'ZZ9'},{av:'AV10IndArquivosLiberado',fld:'vINDARQUIVOSLIBERADO',pic:''},{av:'cmbavTidindexibirurl'},{av:'AV20TidIndExibirUrl',fld:'vTIDINDEXIBIRURL',pic:''},{av:'AV16TidCod1CampoAExibir',fld:'vTIDCOD1CAMPOAEXIBIR',pic:''},{av:'AV17TidCod2CampoAExibir',fld:'vTIDCOD2CAMPOAEXIBIR',pic:''},{av:'cmbavTidtipcolunachamada'},{av:'AV21TidTipColunaChamada',fld:'vTIDTIPCOLUNACHAMADA',pic:''},{av:'AV23TidValLocacao',fld:'vTIDVALLOCACAO',pic:'Z,ZZZ,ZZ9.99'},{av:'AV26UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'AV22TidValConfigEtqLombada',fld:'vTIDVALCONFIGETQLOMBADA',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV12IndOrigem',fld:'vINDORIGEM',pic:''},{av:'cmbTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'},{av:'cmbTidTipExte'},{av:'A950TidTipExte',fld:'TIDTIPEXTE',pic:''},{av:'A944TidIndForm',fld:'TIDINDFORM',pic:''},{av:'A939TidCodDici',fld:'TIDCODDICI',pic:''},{av:'cmbTidCodNive'},{av:'A941TidCodNive',fld:'TIDCODNIVE',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'A952TidValConf',fld:'TIDVALCONF',pic:''},{av:'cmbTidIndRecu'},{av:'A947TidIndRecu',fld:'TIDINDRECU',pic:''},{av:'cmbTidIndAnot'},{av:'A943TidIndAnot',fld:'TIDINDANOT',pic:''},{av:'A949TidQtdRese',fld:'TIDQTDRESE',pic:'ZZ9'},{av:'cmbTidCampo1L'},{av:'A936TidCampo1L',fld:'TIDCAMPO1L',pic:''},{av:'cmbTidTipAcer'},{av:'A1100TidTipAcer',fld:'TIDTIPACER',pic:''},{av:'cmbTidInd1'},{av:'A1101TidInd1',fld:'TIDIND1',pic:'@!'},{av:'cmbTidInd2'},{av:'A1102TidInd2',fld:'TIDIND2',pic:''},{av:'A1107TidNroDocu',fld:'TIDNRODOCU',pic:'ZZZZZZ9'},{av:'cmbTidIndExig'},{av:'A1196TidIndExig',fld:'TIDINDEXIG',pic:''},{av:'cmbTidCodMate'},{av:'A940TidCodMate',fld:'TIDCODMATE',pic:''}]");
			// The output list returns the edited fields and also lists Z- and O-prefixed names for
			// the same attributes, including Z1TidCod. Its last three entries use ctrl and prop
			// instead of av, so the handler can change the Enabled property of
			// CABECALHOAPLICACAO_REFRESH, BOTAODELETE and BUTTON15. Adding a field that
			// Valid_Tidcod writes requires listing it here as well.
			setEventMetadata("VALID_TIDCOD",",oparms:[{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'A944TidIndForm',fld:'TIDINDFORM',pic:''},{av:'cmbTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'},{av:'A953TidValDiaA',fld:'TIDVALDIAA',pic:'ZZZ,ZZZ,ZZ9.99'},{av:'A948TidQtdDias',fld:'TIDQTDDIAS',pic:'ZZ9'},{av:'cmbTidCampo1L'},{av:'A936TidCampo1L',fld:'TIDCAMPO1L',pic:''},{av:'A939TidCodDici',fld:'TIDCODDICI',pic:''},{av:'A952TidValConf',fld:'TIDVALCONF',pic:''},{av:'cmbTidCodNive'},{av:'A941TidCodNive',fld:'TIDCODNIVE',pic:''},{av:'cmbTidCodMate'},{av:'A940TidCodMate',fld:'TIDCODMATE',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'cmbTidTipExte'},{av:'A950TidTipExte',fld:'TIDTIPEXTE',pic:''},{av:'A951TidTxtEtqL',fld:'TIDTXTETQL',pic:''},{av:'A937TidCampo2L',fld:'TIDCAMPO2L',pic:''},{av:'cmbTidIndRecu'},{av:'A947TidIndRecu',fld:'TIDINDRECU',pic:''},{av:'cmbTidIndAnot'},{av:'A943TidIndAnot',fld:'TIDINDANOT',pic:''},{av:'A938TidCodArti',fld:'TIDCODARTI',pic:''},{av:'A949TidQtdRese',fld:'TIDQTDRESE',pic:'ZZ9'},{av:'A954TidValHora',fld:'TIDVALHORA',pic:'ZZ,ZZZ,ZZ9.99'},{av:'cmbTidTipAcer'},{av:'A1100TidTipAcer',fld:'TIDTIPACER',pic:''},{av:'cmbTidInd1'},{av:'A1101TidInd1',fld:'TIDIND1',pic:'@!'},{av:'cmbTidInd2'},{av:'A1102TidInd2',fld:'TIDIND2',pic:''},{av:'A1103TidInd3',fld:'TIDIND3',pic:''},{av:'A1107TidNroDocu',fld:'TIDNRODOCU',pic:'ZZZZZZ9'},{av:'cmbTidIndExig'},{av:'A1196TidIndExig',fld:'TIDINDEXIG',pic:''},{av:'A1304TidInd4',fld:'TIDIND4',pic:''},{av:'A1305TidInd5',fld:'TIDIND5',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z1TidCod'},{av:'Z942TidDes'},{av:'Z944TidIndForm'},{av:'Z946TidIndNroT'},{av:'Z953TidValDiaA'},{av:'Z948TidQtdDias'},{av:'Z936TidCampo1L'},{av:'Z939TidCodDici'},{av:'Z952TidValConf'},{av:'Z941TidCodNive'},{av:'Z940TidCodMate'},{av:'Z945TidIndModo'},{av:'Z950TidTipExte'},{av:'Z951TidTxtEtqL'},{av:'Z937TidCampo2L'},{av:'Z947TidIndRecu'},{av:'Z943TidIndAnot'},{av:'Z938TidCodArti'},{av:'Z949TidQtdRese'},{av:'Z954TidValHora'},{av:'Z1100TidTipAcer'},{av:'Z1101TidInd1'},{av:'Z1102TidInd2'},{av:'Z1103TidInd3'},{av:'Z1107TidNroDocu'},{av:'Z1196TidIndExig'},{av:'Z1304TidInd4'},{av:'Z1305TidInd5'},{av:'O942TidDes'},{av:'O953TidValDiaA'},{av:'O954TidValHora'},{av:'O945TidIndModo'},{av:'O946TidIndNroT'},{av:'O1100TidTipAcer'},{av:'O949TidQtdRese'},{av:'O1101TidInd1'},{av:'O950TidTipExte'},{av:'O951TidTxtEtqL'},{av:'O943TidIndAnot'},{av:'O1107TidNroDocu'},{av:'O944TidIndForm'},{av:'O939TidCodDici'},{av:'O938TidCodArti'},{av:'O941TidCodNive'},{av:'O940TidCodMate'},{av:'O936TidCampo1L'},{av:'O1102TidInd2'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BOTAODELETE',prop:'Enabled'},{ctrl:'BUTTON15',prop:'Enabled'}]}");
			// From this event on, every descriptor names a handler but declares empty iparms and
			// oparms. No variable values are listed for these events.
			setEventMetadata("VALID_TIDDES","{handler:'Valid_Tiddes',iparms:[]");
			setEventMetadata("VALID_TIDDES",",oparms:[]}");
			setEventMetadata("VALID_TIDVALDIAA","{handler:'Valid_Tidvaldiaa',iparms:[]");
			setEventMetadata("VALID_TIDVALDIAA",",oparms:[]}");
			setEventMetadata("VALID_TIDVALHORA","{handler:'Valid_Tidvalhora',iparms:[]");
			setEventMetadata("VALID_TIDVALHORA",",oparms:[]}");
			// Events prefixed VALIDV_ match the v-prefixed variable fields seen in VALID_TIDCOD,
			// here vTIDVALLOCACAO. Events prefixed VALID_ match attribute fields.
			setEventMetadata("VALIDV_TIDVALLOCACAO","{handler:'Validv_Tidvallocacao',iparms:[]");
			setEventMetadata("VALIDV_TIDVALLOCACAO",",oparms:[]}");
			setEventMetadata("VALID_TIDINDMODO","{handler:'Valid_Tidindmodo',iparms:[]");
			setEventMetadata("VALID_TIDINDMODO",",oparms:[]}");
			setEventMetadata("VALID_TIDINDNROT","{handler:'Valid_Tidindnrot',iparms:[]");
			setEventMetadata("VALID_TIDINDNROT",",oparms:[]}");
			setEventMetadata("VALID_TIDTIPACER","{handler:'Valid_Tidtipacer',iparms:[]");
			setEventMetadata("VALID_TIDTIPACER",",oparms:[]}");
			setEventMetadata("VALID_TIDIND2","{handler:'Valid_Tidind2',iparms:[]");
			setEventMetadata("VALID_TIDIND2",",oparms:[]}");
			setEventMetadata("VALID_TIDQTDRESE","{handler:'Valid_Tidqtdrese',iparms:[]");
			setEventMetadata("VALID_TIDQTDRESE",",oparms:[]}");
			setEventMetadata("VALID_TIDIND1","{handler:'Valid_Tidind1',iparms:[]");
			setEventMetadata("VALID_TIDIND1",",oparms:[]}");
			setEventMetadata("VALID_TIDTIPEXTE","{handler:'Valid_Tidtipexte',iparms:[]");
			setEventMetadata("VALID_TIDTIPEXTE",",oparms:[]}");
			setEventMetadata("VALID_TIDTXTETQL","{handler:'Valid_Tidtxtetql',iparms:[]");
			setEventMetadata("VALID_TIDTXTETQL",",oparms:[]}");
			setEventMetadata("VALID_TIDINDANOT","{handler:'Valid_Tidindanot',iparms:[]");
			setEventMetadata("VALID_TIDINDANOT",",oparms:[]}");
			setEventMetadata("VALID_TIDNRODOCU","{handler:'Valid_Tidnrodocu',iparms:[]");
			setEventMetadata("VALID_TIDNRODOCU",",oparms:[]}");
			// The field for this event, vTIDINDEXIBIRURL, appears in VALID_TIDCOD's inputs next to
			// the combo cmbavTidindexibirurl, yet its own descriptor passes nothing.
			setEventMetadata("VALIDV_TIDINDEXIBIRURL","{handler:'Validv_Tidindexibirurl',iparms:[]");
			setEventMetadata("VALIDV_TIDINDEXIBIRURL",",oparms:[]}");
			setEventMetadata("VALIDV_TIDTIPCOLUNACHAMADA","{handler:'Validv_Tidtipcolunachamada',iparms:[]");
			setEventMetadata("VALIDV_TIDTIPCOLUNACHAMADA",",oparms:[]}");
			setEventMetadata("VALIDV_TIDCOD1CAMPOAEXIBIR","{handler:'Validv_Tidcod1campoaexibir',iparms:[]");
			setEventMetadata("VALIDV_TIDCOD1CAMPOAEXIBIR",",oparms:[]}");
			setEventMetadata("VALIDV_TIDCOD2CAMPOAEXIBIR","{handler:'Validv_Tidcod2campoaexibir',iparms:[]");
			setEventMetadata("VALIDV_TIDCOD2CAMPOAEXIBIR",",oparms:[]}");
			setEventMetadata("VALID_TIDINDFORM","{handler:'Valid_Tidindform',iparms:[]");
			setEventMetadata("VALID_TIDINDFORM",",oparms:[]}");
			setEventMetadata("VALID_TIDCODDICI","{handler:'Valid_Tidcoddici',iparms:[]");
			setEventMetadata("VALID_TIDCODDICI",",oparms:[]}");
			setEventMetadata("VALID_TIDCODARTI","{handler:'Valid_Tidcodarti',iparms:[]");
			setEventMetadata("VALID_TIDCODARTI",",oparms:[]}");
			setEventMetadata("VALID_TIDCODNIVE","{handler:'Valid_Tidcodnive',iparms:[]");
			setEventMetadata("VALID_TIDCODNIVE",",oparms:[]}");
			setEventMetadata("VALID_TIDCODMATE","{handler:'Valid_Tidcodmate',iparms:[]");
			setEventMetadata("VALID_TIDCODMATE",",oparms:[]}");
			// Last registration. A new validated field needs its own pair of calls in the same
			// two-part format.
			setEventMetadata("VALID_TIDCAMPO1L","{handler:'Valid_Tidcampo1l',iparms:[]");
			setEventMetadata("VALID_TIDCAMPO1L",",oparms:[]}");
		}

		/// <summary>
		/// Shuts the object down in a fixed order: flushing output, then closing the cursor, then
		/// closing connections.
		/// </summary>
		public override void cleanup( )
		{
			// Buffered output is written first, before any data resource is released.
			base.flushBuffer();
			// Cursors are closed before connections, so the cursor never outlives the connection
			// it runs on.
			CloseOpenCursors();
			// When IsMain is false, the connections stay open after this method returns. Only the
			// cursor is closed in that case.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes the data-provider cursors that this object opens. A newly added cursor must also
		/// be closed here, or cleanup will leave it open.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			// Only cursor number 1 of pr_default is closed. No other cursor index is handled in
			// this method.
			pr_default.close(1);
		}
	}

}
