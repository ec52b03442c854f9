/*
 * Releases the page's database resources at teardown and declares, for each validated field, which
 * values go to its server-side handler and which come back. Teardown flushes buffered output,
 * closes a fixed set of cursors on the default data provider, and closes the context's connections
 * only when this object is the main one. Event registration builds each event's descriptor from
 * two consecutive setEventMetadata calls under the same key: the first opens the object and lists
 * inputs, the second lists outputs and closes it. The pair order matters, since neither half is
 * well formed alone.
 */
using GeneXus.Data.NTier.ADO;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
public partial class tmit015 : GeneXus.Http.GXDataArea,
	System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Closes the four cursor slots this page may have left open on pr_default; the indexes must
	/// match the cursors the page actually opens, or a left-out one stays open after teardown.
	/// </summary>
	protected void CloseOpenCursors ()
	{
		// Each close targets one cursor by index, so calls are independent of one another and
		// their order here carries no dependency.
		pr_default.close(1);
		pr_default.close(15);
		pr_default.close(16);
		pr_default.close(17);
	}
	/// <summary>
	/// Teardown entry point: output first, then cursors, then connections, so nothing is still
	/// reading from a connection when it is closed.
	/// </summary>
	public override void cleanup( )
	{
		// Pushes any buffered response content out before resources are released, so the last
		// output is not tied to the cursor and connection shutdown that follows.
		base.flushBuffer() ;
		// Cursors are closed on every cleanup, whether or not this object owns the connections,
		// because they belong to this page's pr_default provider.
		CloseOpenCursors();
		// When this page runs inside another object, that caller shares the context and still
		// needs its connections, so only the main object closes them.
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
	}

	/// <summary>
	/// Registers one descriptor per validation event, keyed by an upper-case event name and naming
	/// a handler in mixed case; VALID_ keys cover stored fields and VALIDV_ keys cover screen
	/// variables.
	/// </summary>
	public override void InitializeDynEvents( )
	{
		// The code-field event sends the widest input set: record fields, screen variables, flags,
		// mode, today's date and the two combo controls, so the handler can load and check the
		// whole record from one key change.
		setEventMetadata("VALID_USBCOD","{handler:'Valid_Usbcod',iparms:[{av:'A989UsbCampo1L',fld:'USBCAMPO1L',pic:''},{av:'A1108UsbNroUnid',fld:'USBNROUNID',pic:'ZZZ9'},{av:'A1020UsbValSenh',fld:'USBVALSENH',pic:''},{av:'A1000UsbDesSenh',fld:'USBDESSENH',pic:''},{av:'A1012UsbNroDigV',fld:'USBNRODIGV',pic:'9'},{av:'A1021UsbVerCart',fld:'USBVERCART',pic:'9'},{av:'A56UsbNomSemA',fld:'USBNOMSEMA',pic:''},{av:'A995UsbDatUltI',fld:'USBDATULTI',pic:''},{av:'A994UsbDatSusp',fld:'USBDATSUSP',pic:''},{av:'AV95ScrDesEndereco',fld:'vSCRDESENDERECO',pic:''},{av:'AV96ScrNomBairro',fld:'vSCRNOMBAIRRO',pic:''},{av:'AV97ScrUsbDscComplemento',fld:'vSCRUSBDSCCOMPLEMENTO',pic:''},{av:'AV98ScrNomCidade',fld:'vSCRNOMCIDADE',pic:''},{av:'AV99ScrDesUF',fld:'vSCRDESUF',pic:'@!'},{av:'AV100ScrNomPais',fld:'vSCRNOMPAIS',pic:''},{av:'AV55ParIndNumeracaoSequencialLeitor',fld:'vPARINDNUMERACAOSEQUENCIALLEITOR',pic:''},{av:'AV42IndVisaoUs',fld:'vINDVISAOUS',pic:''},{av:'AV110IndEmailObrigatorio',fld:'vINDEMAILOBRIGATORIO',pic:''},{av:'AV114IndEnderecoObrigatorio',fld:'vINDENDERECOOBRIGATORIO',pic:''},{av:'AV115IndCpfCnpjObrigatorio',fld:'vINDCPFCNPJOBRIGATORIO',pic:''},{av:'AV36IndPodeModificarLeitores',fld:'vINDPODEMODIFICARLEITORES',pic:''},{av:'AV75UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A52UsbCod',fld:'USBCOD',pic:'@!'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'AV72UsbDatValidade',fld:'vUSBDATVALIDADE',pic:''},{av:'Gx_date',fld:'vTODAY',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A53SetCod',fld:'SETCOD',pic:'ZZZZZ9'},{av:'cmbUsbIndAtiv'},{av:'A1004UsbIndAtiv',fld:'USBINDATIV',pic:'@!'},{av:'A996UsbDatVali',fld:'USBDATVALI',pic:''},{av:'cmbUsbIndSexo'},{av:'A1005UsbIndSexo',fld:'USBINDSEXO',pic:'@!'},{av:'A991UsbDatCada',fld:'USBDATCADA',pic:''},{av:'A990UsbDatAtua',fld:'USBDATATUA',pic:''}]");
		// Outputs hold the current record fields, then the Z-prefixed and O-prefixed copies of
		// each, and two control Enabled properties, so the handler can refill the form, refresh
		// both snapshot sets and turn those controls on or off.
		setEventMetadata("VALID_USBCOD",",oparms:[{av:'A56UsbNomSemA',fld:'USBNOMSEMA',pic:''},{av:'A997UsbDesEnde',fld:'USBDESENDE',pic:''},{av:'A1006UsbNomBair',fld:'USBNOMBAIR',pic:''},{av:'A1094UsbDscComp',fld:'USBDSCCOMP',pic:''},{av:'A1007UsbNomCida',fld:'USBNOMCIDA',pic:''},{av:'A1001UsbDesUF',fld:'USBDESUF',pic:'@!'},{av:'A1009UsbNomPais',fld:'USBNOMPAIS',pic:''},{av:'A1273UsbValEmai',fld:'USBVALEMAI',pic:''},{av:'A888UsbNom',fld:'USBNOM',pic:''},{av:'A992UsbDatNasc',fld:'USBDATNASC',pic:''},{av:'cmbUsbIndSexo'},{av:'A1005UsbIndSexo',fld:'USBINDSEXO',pic:'@!'},{av:'A991UsbDatCada',fld:'USBDATCADA',pic:''},{av:'A1011UsbNroCep',fld:'USBNROCEP',pic:'99.999-999'},{av:'A1013UsbNroFone',fld:'USBNROFONE',pic:''},{av:'A998UsbDesLoca',fld:'USBDESLOCA',pic:''},{av:'A1014UsbNroFonT',fld:'USBNROFONT',pic:''},{av:'A1017UsbNroRama',fld:'USBNRORAMA',pic:''},{av:'cmbUsbIndAtiv'},{av:'A1004UsbIndAtiv',fld:'USBINDATIV',pic:'@!'},{av:'A996UsbDatVali',fld:'USBDATVALI',pic:''},{av:'A999UsbDesObse',fld:'USBDESOBSE',pic:''},{av:'A51TiuCod',fld:'TIUCOD',pic:'@!'},{av:'A1021UsbVerCart',fld:'USBVERCART',pic:'9'},{av:'A1012UsbNroDigV',fld:'USBNRODIGV',pic:'9'},{av:'A1019UsbTurma',fld:'USBTURMA',pic:''},{av:'A995UsbDatUltI',fld:'USBDATULTI',pic:''},{av:'A1008UsbNomFoto',fld:'USBNOMFOTO',pic:''},{av:'A1003UsbEndElet',fld:'USBENDELET',pic:''},{av:'A1000UsbDesSenh',fld:'USBDESSENH',pic:''},{av:'A994UsbDatSusp',fld:'USBDATSUSP',pic:''},{av:'A53SetCod',fld:'SETCOD',pic:'ZZZZZ9'},{av:'A993UsbDatReno',fld:'USBDATRENO',pic:''},{av:'A990UsbDatAtua',fld:'USBDATATUA',pic:''},{av:'A1010UsbNroCelu',fld:'USBNROCELU',pic:''},{av:'A1015UsbNroIden',fld:'USBNROIDEN',pic:''},{av:'A1002UsbDscOrga',fld:'USBDSCORGA',pic:''},{av:'A58UsbNroCPF',fld:'USBNROCPF',pic:'ZZZZZZZZZZZZZZ9'},{av:'A1016UsbNroPIS',fld:'USBNROPIS',pic:''},{av:'A1020UsbValSenh',fld:'USBVALSENH',pic:''},{av:'A54LtrNro',fld:'LTRNRO',pic:'ZZZZ9'},{av:'A55SltNro',fld:'SLTNRO',pic:'ZZZ9'},{av:'A1095UsbNomPai',fld:'USBNOMPAI',pic:''},{av:'A1096UsbNomMae',fld:'USBNOMMAE',pic:''},{av:'A1097UsbNomConj',fld:'USBNOMCONJ',pic:''},{av:'A1108UsbNroUnid',fld:'USBNROUNID',pic:'ZZZ9'},{av:'A989UsbCampo1L',fld:'USBCAMPO1L',pic:''},{av:'A1287UsbAnoVali',fld:'USBANOVALI',pic:'ZZZ9'},{av:'A956TiuDes',fld:'TIUDES',pic:''},{av:'A1098UsbDscEdit',fld:'USBDSCEDIT',pic:''},{av:'A231LtrNom',fld:'LTRNOM',pic:''},{av:'A916SltNom',fld:'SLTNOM',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z52UsbCod'},{av:'Z56UsbNomSemA'},{av:'Z997UsbDesEnde'},{av:'Z1006UsbNomBair'},{av:'Z1094UsbDscComp'},{av:'Z1007UsbNomCida'},{av:'Z1001UsbDesUF'},{av:'Z1009UsbNomPais'},{av:'Z1273UsbValEmai'},{av:'Z888UsbNom'},{av:'Z992UsbDatNasc'},{av:'Z1005UsbIndSexo'},{av:'Z991UsbDatCada'},{av:'Z1011UsbNroCep'},{av:'Z1013UsbNroFone'},{av:'Z998UsbDesLoca'},{av:'Z1014UsbNroFonT'},{av:'Z1017UsbNroRama'},{av:'Z1004UsbIndAtiv'},{av:'Z996UsbDatVali'},{av:'Z999UsbDesObse'},{av:'Z51TiuCod'},{av:'Z1021UsbVerCart'},{av:'Z1012UsbNroDigV'},{av:'Z1019UsbTurma'},{av:'Z995UsbDatUltI'},{av:'Z1008UsbNomFoto'},{av:'Z1003UsbEndElet'},{av:'Z1000UsbDesSenh'},{av:'Z994UsbDatSusp'},{av:'Z53SetCod'},{av:'Z993UsbDatReno'},{av:'Z990UsbDatAtua'},{av:'Z1010UsbNroCelu'},{av:'Z1015UsbNroIden'},{av:'Z1002UsbDscOrga'},{av:'Z58UsbNroCPF'},{av:'Z1016UsbNroPIS'},{av:'Z1020UsbValSenh'},{av:'Z54LtrNro'},{av:'Z55SltNro'},{av:'Z1095UsbNomPai'},{av:'Z1096UsbNomMae'},{av:'Z1097UsbNomConj'},{av:'Z1108UsbNroUnid'},{av:'Z989UsbCampo1L'},{av:'Z1287UsbAnoVali'},{av:'Z956TiuDes'},{av:'Z1098UsbDscEdit'},{av:'Z231LtrNom'},{av:'Z916SltNom'},{av:'O51TiuCod'},{av:'O888UsbNom'},{av:'O996UsbDatVali'},{av:'O1004UsbIndAtiv'},{av:'O1003UsbEndElet'},{av:'O53SetCod'},{av:'O997UsbDesEnde'},{av:'O1019UsbTurma'},{av:'O58UsbNroCPF'},{av:'O1005UsbIndSexo'},{av:'O1008UsbNomFoto'},{av:'O1095UsbNomPai'},{av:'O1096UsbNomMae'},{av:'O1097UsbNomConj'},{av:'O992UsbDatNasc'},{av:'O1015UsbNroIden'},{av:'O1002UsbDscOrga'},{av:'O1016UsbNroPIS'},{av:'O999UsbDesObse'},{av:'O1013UsbNroFone'},{av:'O1010UsbNroCelu'},{av:'O1011UsbNroCep'},{av:'O1006UsbNomBair'},{av:'O1094UsbDscComp'},{av:'O1007UsbNomCida'},{av:'O1001UsbDesUF'},{av:'O1009UsbNomPais'},{av:'O54LtrNro'},{av:'O55SltNro'},{av:'O1014UsbNroFonT'},{av:'O1017UsbNroRama'},{av:'O998UsbDesLoca'},{av:'O991UsbDatCada'},{av:'O993UsbDatReno'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON34',prop:'Enabled'}]}");
		// Empty iparms and oparms mean the handler gets no field values and returns none, which
		// holds for every event with bracket pairs like these below.
		setEventMetadata("VALID_USBNOM","{handler:'Valid_Usbnom',iparms:[]");
		setEventMetadata("VALID_USBNOM",",oparms:[]}");
		setEventMetadata("VALID_USBINDSEXO","{handler:'Valid_Usbindsexo',iparms:[]");
		setEventMetadata("VALID_USBINDSEXO",",oparms:[]}");
		setEventMetadata("VALID_USBENDELET","{handler:'Valid_Usbendelet',iparms:[]");
		setEventMetadata("VALID_USBENDELET",",oparms:[]}");
		setEventMetadata("VALID_SETCOD","{handler:'Valid_Setcod',iparms:[]");
		setEventMetadata("VALID_SETCOD",",oparms:[]}");
		setEventMetadata("VALID_USBTURMA","{handler:'Valid_Usbturma',iparms:[]");
		setEventMetadata("VALID_USBTURMA",",oparms:[]}");
		// The type-code event sends the code and its description and returns only the description,
		// the pattern of a lookup that fills a read-only label. Joined, the pair reads
		// {handler:'Valid_Tiucod',iparms:[...],oparms:[{av:'A956TiuDes',...}]}.
		setEventMetadata("VALID_TIUCOD","{handler:'Valid_Tiucod',iparms:[{av:'A51TiuCod',fld:'TIUCOD',pic:'@!'},{av:'A956TiuDes',fld:'TIUDES',pic:''}]");
		setEventMetadata("VALID_TIUCOD",",oparms:[{av:'A956TiuDes',fld:'TIUDES',pic:''}]}");
		setEventMetadata("VALID_USBDATVALI","{handler:'Valid_Usbdatvali',iparms:[]");
		setEventMetadata("VALID_USBDATVALI",",oparms:[]}");
		setEventMetadata("VALID_USBINDATIV","{handler:'Valid_Usbindativ',iparms:[]");
		setEventMetadata("VALID_USBINDATIV",",oparms:[]}");
		setEventMetadata("VALID_USBNOMFOTO","{handler:'Valid_Usbnomfoto',iparms:[]");
		setEventMetadata("VALID_USBNOMFOTO",",oparms:[]}");
		setEventMetadata("VALID_USBNOMPAI","{handler:'Valid_Usbnompai',iparms:[]");
		setEventMetadata("VALID_USBNOMPAI",",oparms:[]}");
		setEventMetadata("VALID_USBNOMMAE","{handler:'Valid_Usbnommae',iparms:[]");
		setEventMetadata("VALID_USBNOMMAE",",oparms:[]}");
		setEventMetadata("VALID_USBNOMCONJ","{handler:'Valid_Usbnomconj',iparms:[]");
		setEventMetadata("VALID_USBNOMCONJ",",oparms:[]}");
		setEventMetadata("VALID_USBDATNASC","{handler:'Valid_Usbdatnasc',iparms:[]");
		setEventMetadata("VALID_USBDATNASC",",oparms:[]}");
		setEventMetadata("VALID_USBNROIDEN","{handler:'Valid_Usbnroiden',iparms:[]");
		setEventMetadata("VALID_USBNROIDEN",",oparms:[]}");
		setEventMetadata("VALID_USBDSCORGA","{handler:'Valid_Usbdscorga',iparms:[]");
		setEventMetadata("VALID_USBDSCORGA",",oparms:[]}");
		// Sends the numeric field under a fifteen-place picture with its edited-text companion and
		// returns only that text, so a change to the number re-derives the text on the server.
		setEventMetadata("VALID_USBNROCPF","{handler:'Valid_Usbnrocpf',iparms:[{av:'A58UsbNroCPF',fld:'USBNROCPF',pic:'ZZZZZZZZZZZZZZ9'},{av:'A1098UsbDscEdit',fld:'USBDSCEDIT',pic:''}]");
		setEventMetadata("VALID_USBNROCPF",",oparms:[{av:'A1098UsbDscEdit',fld:'USBDSCEDIT',pic:''}]}");
		setEventMetadata("VALID_USBNROPIS","{handler:'Valid_Usbnropis',iparms:[]");
		setEventMetadata("VALID_USBNROPIS",",oparms:[]}");
		setEventMetadata("VALID_USBDESOBSE","{handler:'Valid_Usbdesobse',iparms:[]");
		setEventMetadata("VALID_USBDESOBSE",",oparms:[]}");
		setEventMetadata("VALID_USBNROFONE","{handler:'Valid_Usbnrofone',iparms:[]");
		setEventMetadata("VALID_USBNROFONE",",oparms:[]}");
		setEventMetadata("VALID_USBNROCELU","{handler:'Valid_Usbnrocelu',iparms:[]");
		setEventMetadata("VALID_USBNROCELU",",oparms:[]}");
		setEventMetadata("VALID_USBNROCEP","{handler:'Valid_Usbnrocep',iparms:[]");
		setEventMetadata("VALID_USBNROCEP",",oparms:[]}");
		setEventMetadata("VALIDV_SCRDESENDERECO","{handler:'Validv_Scrdesendereco',iparms:[]");
		setEventMetadata("VALIDV_SCRDESENDERECO",",oparms:[]}");
		setEventMetadata("VALIDV_SCRUSBDSCCOMPLEMENTO","{handler:'Validv_Scrusbdsccomplemento',iparms:[]");
		setEventMetadata("VALIDV_SCRUSBDSCCOMPLEMENTO",",oparms:[]}");
		setEventMetadata("VALIDV_SCRNOMBAIRRO","{handler:'Validv_Scrnombairro',iparms:[]");
		setEventMetadata("VALIDV_SCRNOMBAIRRO",",oparms:[]}");
		setEventMetadata("VALIDV_SCRNOMCIDADE","{handler:'Validv_Scrnomcidade',iparms:[]");
		setEventMetadata("VALIDV_SCRNOMCIDADE",",oparms:[]}");
		setEventMetadata("VALIDV_SCRDESUF","{handler:'Validv_Scrdesuf',iparms:[]");
		setEventMetadata("VALIDV_SCRDESUF",",oparms:[]}");
		setEventMetadata("VALIDV_SCRNOMPAIS","{handler:'Validv_Scrnompais',iparms:[]");
		setEventMetadata("VALIDV_SCRNOMPAIS",",oparms:[]}");
		// Mirrors the type-code lookup: the number goes in, and only the matching name field comes
		// back to the form.
		setEventMetadata("VALID_LTRNRO","{handler:'Valid_Ltrnro',iparms:[{av:'A54LtrNro',fld:'LTRNRO',pic:'ZZZZ9'},{av:'A231LtrNom',fld:'LTRNOM',pic:''}]");
		setEventMetadata("VALID_LTRNRO",",oparms:[{av:'A231LtrNom',fld:'LTRNOM',pic:''}]}");
		// Sends both numbers because the second is looked up within the first; changing the pair
		// shape here means also changing the handler that reads both values.
		setEventMetadata("VALID_SLTNRO","{handler:'Valid_Sltnro',iparms:[{av:'A54LtrNro',fld:'LTRNRO',pic:'ZZZZ9'},{av:'A55SltNro',fld:'SLTNRO',pic:'ZZZ9'},{av:'A916SltNom',fld:'SLTNOM',pic:''}]");
		setEventMetadata("VALID_SLTNRO",",oparms:[{av:'A916SltNom',fld:'SLTNOM',pic:''}]}");
		// This and the remaining events follow the empty pattern, so adding inputs means editing
		// the iparms half and the oparms half under the same key.
		setEventMetadata("VALID_USBNROFONT","{handler:'Valid_Usbnrofont',iparms:[]");
		setEventMetadata("VALID_USBNROFONT",",oparms:[]}");
		setEventMetadata("VALID_USBNRORAMA","{handler:'Valid_Usbnrorama',iparms:[]");
		setEventMetadata("VALID_USBNRORAMA",",oparms:[]}");
		setEventMetadata("VALID_USBDESLOCA","{handler:'Valid_Usbdesloca',iparms:[]");
		setEventMetadata("VALID_USBDESLOCA",",oparms:[]}");
		setEventMetadata("VALID_USBDATCADA","{handler:'Valid_Usbdatcada',iparms:[]");
		setEventMetadata("VALID_USBDATCADA",",oparms:[]}");
		setEventMetadata("VALID_USBDATRENO","{handler:'Valid_Usbdatreno',iparms:[]");
		setEventMetadata("VALID_USBDATRENO",",oparms:[]}");
		setEventMetadata("VALID_USBDESENDE","{handler:'Valid_Usbdesende',iparms:[]");
		setEventMetadata("VALID_USBDESENDE",",oparms:[]}");
		setEventMetadata("VALID_USBNOMBAIR","{handler:'Valid_Usbnombair',iparms:[]");
		setEventMetadata("VALID_USBNOMBAIR",",oparms:[]}");
		setEventMetadata("VALID_USBDSCCOMP","{handler:'Valid_Usbdsccomp',iparms:[]");
		setEventMetadata("VALID_USBDSCCOMP",",oparms:[]}");
		setEventMetadata("VALID_USBDESUF","{handler:'Valid_Usbdesuf',iparms:[]");
		setEventMetadata("VALID_USBDESUF",",oparms:[]}");
		setEventMetadata("VALID_USBNOMPAIS","{handler:'Valid_Usbnompais',iparms:[]");
		setEventMetadata("VALID_USBNOMPAIS",",oparms:[]}");
		// Last pair; a new event must add both halves, because a lone first half leaves its object
		// and array unclosed.
		setEventMetadata("VALID_USBNOMCIDA","{handler:'Valid_Usbnomcida',iparms:[]");
		setEventMetadata("VALID_USBNOMCIDA",",oparms:[]}");
	}
}

}
