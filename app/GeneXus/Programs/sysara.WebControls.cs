/*
 * Sets up the 42 combo boxes that this partial page class declares for its form. For each box it
 * gives the control its form name and clears its extra web tags. When the box already holds items,
 * it also passes the box's bound variable through the box's getValidValue. The variables are
 * fields of sysara that the rest of the class shares. Whatever they hold before init_web_controls
 * runs is the input, and whatever getValidValue returns becomes their value afterwards. Each
 * corrected value is then handed to AssignAttri under the variable's own name.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class sysara : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs one flat block per combo box, in file order, and returns nothing. Callers see the
		/// outcome only through the updated fields. Each block reads and writes only its own
		/// control and its own variable, so adding, removing or reordering blocks does not change
		/// what any other block does. A value is checked only if its box already has items when
		/// this method runs.
		/// </summary>
		protected void init_web_controls( )
		{
			// The control name is "v" followed by the variable name in upper case, with the AV
			// prefix and its number dropped. For example, AV33ScrTipDataStatus gives
			// vSCRTIPDATASTATUS. Every block here follows that rule, so a new block should build
			// its name the same way.
			cmbavScrtipdatastatus.Name = "vSCRTIPDATASTATUS";
			// Assigning an empty string leaves the box with no extra tags. Every box in this
			// method gets the same reset, whether or not it has items.
			cmbavScrtipdatastatus.WebTags = "";
			// With zero items there is nothing to check the value against. In that case the
			// variable keeps whatever it held, and AssignAttri is not called for it.
			if ( cmbavScrtipdatastatus.ItemCount > 0 )
			{
				// The field is overwritten with what getValidValue returns for its current value.
				// From this point on, the field holds the checked value, not the one it had on
				// entry.
				AV33ScrTipDataStatus = cmbavScrtipdatastatus.getValidValue(AV33ScrTipDataStatus);
				// In every block the first two arguments are an empty string and false. The third
				// is the variable's name spelled exactly like the field. Renaming a field means
				// changing this literal as well as the code that uses it.
				AssignAttri("", false, "AV33ScrTipDataStatus", AV33ScrTipDataStatus);
			}
			// Same four steps for the next box. AV30ScrIndRegistroModificado maps to
			// vSCRINDREGISTROMODIFICADO under the naming rule above.
			cmbavScrindregistromodificado.Name = "vSCRINDREGISTROMODIFICADO";
			cmbavScrindregistromodificado.WebTags = "";
			// This guard is separate from the one above. If this box is empty while the previous
			// one has items, only the previous variable is checked and reported.
			if ( cmbavScrindregistromodificado.ItemCount > 0 )
			{
				AV30ScrIndRegistroModificado = cmbavScrindregistromodificado.getValidValue(AV30ScrIndRegistroModificado);
				AssignAttri("", false, "AV30ScrIndRegistroModificado", AV30ScrIndRegistroModificado);
			}
			// The last of the three boxes whose field names carry no group suffix. From here down,
			// the boxes come in runs that share a suffix.
			cmbavScrcodfontecatalogacao.Name = "vSCRCODFONTECATALOGACAO";
			cmbavScrcodfontecatalogacao.WebTags = "";
			if ( cmbavScrcodfontecatalogacao.ItemCount > 0 )
			{
				AV20ScrCodFonteCatalogacao = cmbavScrcodfontecatalogacao.getValidValue(AV20ScrCodFonteCatalogacao);
				AssignAttri("", false, "AV20ScrCodFonteCatalogacao", AV20ScrCodFonteCatalogacao);
			}
			// First of eight boxes whose fields end in Livro, running through
			// AV78ScrIndBiografiaLivro. Their blocks have the same shape as the ones above and
			// differ only in control, name literal and field.
			cmbavScrindpublicoalvolivro.Name = "vSCRINDPUBLICOALVOLIVRO";
			cmbavScrindpublicoalvolivro.WebTags = "";
			if ( cmbavScrindpublicoalvolivro.ItemCount > 0 )
			{
				AV69ScrIndPublicoAlvoLivro = cmbavScrindpublicoalvolivro.getValidValue(AV69ScrIndPublicoAlvoLivro);
				AssignAttri("", false, "AV69ScrIndPublicoAlvoLivro", AV69ScrIndPublicoAlvoLivro);
			}
			// Each Livro block changes only its own field. A failure or empty list in one of them
			// leaves its neighbours as they are.
			cmbavScrindformadocumentolivro.Name = "vSCRINDFORMADOCUMENTOLIVRO";
			cmbavScrindformadocumentolivro.WebTags = "";
			if ( cmbavScrindformadocumentolivro.ItemCount > 0 )
			{
				AV70ScrIndFormaDocumentoLivro = cmbavScrindformadocumentolivro.getValidValue(AV70ScrIndFormaDocumentoLivro);
				AssignAttri("", false, "AV70ScrIndFormaDocumentoLivro", AV70ScrIndFormaDocumentoLivro);
			}
			cmbavScrindpublicacaogovernamentallivro.Name = "vSCRINDPUBLICACAOGOVERNAMENTALLIVRO";
			cmbavScrindpublicacaogovernamentallivro.WebTags = "";
			if ( cmbavScrindpublicacaogovernamentallivro.ItemCount > 0 )
			{
				AV72ScrIndPublicacaoGovernamentalLivro = cmbavScrindpublicacaogovernamentallivro.getValidValue(AV72ScrIndPublicacaoGovernamentalLivro);
				AssignAttri("", false, "AV72ScrIndPublicacaoGovernamentalLivro", AV72ScrIndPublicacaoGovernamentalLivro);
			}
			cmbavScrindpublicacaoconferencialivro.Name = "vSCRINDPUBLICACAOCONFERENCIALIVRO";
			cmbavScrindpublicacaoconferencialivro.WebTags = "";
			if ( cmbavScrindpublicacaoconferencialivro.ItemCount > 0 )
			{
				AV73ScrIndPublicacaoConferenciaLivro = cmbavScrindpublicacaoconferencialivro.getValidValue(AV73ScrIndPublicacaoConferenciaLivro);
				AssignAttri("", false, "AV73ScrIndPublicacaoConferenciaLivro", AV73ScrIndPublicacaoConferenciaLivro);
			}
			cmbavScrindobracomemorativalivro.Name = "vSCRINDOBRACOMEMORATIVALIVRO";
			cmbavScrindobracomemorativalivro.WebTags = "";
			if ( cmbavScrindobracomemorativalivro.ItemCount > 0 )
			{
				AV74ScrIndObraComemorativaLivro = cmbavScrindobracomemorativalivro.getValidValue(AV74ScrIndObraComemorativaLivro);
				AssignAttri("", false, "AV74ScrIndObraComemorativaLivro", AV74ScrIndObraComemorativaLivro);
			}
			cmbavScrindindicelivro.Name = "vSCRINDINDICELIVRO";
			cmbavScrindindicelivro.WebTags = "";
			if ( cmbavScrindindicelivro.ItemCount > 0 )
			{
				AV75ScrIndIndiceLivro = cmbavScrindindicelivro.getValidValue(AV75ScrIndIndiceLivro);
				AssignAttri("", false, "AV75ScrIndIndiceLivro", AV75ScrIndIndiceLivro);
			}
			cmbavScrindformaliterarialivro.Name = "vSCRINDFORMALITERARIALIVRO";
			cmbavScrindformaliterarialivro.WebTags = "";
			if ( cmbavScrindformaliterarialivro.ItemCount > 0 )
			{
				AV76ScrIndFormaLiterariaLivro = cmbavScrindformaliterarialivro.getValidValue(AV76ScrIndFormaLiterariaLivro);
				AssignAttri("", false, "AV76ScrIndFormaLiterariaLivro", AV76ScrIndFormaLiterariaLivro);
			}
			// Last of the Livro run. The next block starts the run whose fields end in COM.
			cmbavScrindbiografialivro.Name = "vSCRINDBIOGRAFIALIVRO";
			cmbavScrindbiografialivro.WebTags = "";
			if ( cmbavScrindbiografialivro.ItemCount > 0 )
			{
				AV78ScrIndBiografiaLivro = cmbavScrindbiografialivro.getValidValue(AV78ScrIndBiografiaLivro);
				AssignAttri("", false, "AV78ScrIndBiografiaLivro", AV78ScrIndBiografiaLivro);
			}
			// First of four boxes whose fields end in COM, running through
			// AV86ScrIndPublicacaoGovernamentalCOM. The control name keeps the suffix in upper
			// case, so AV83ScrIndPublicoAlvoCOM gives vSCRINDPUBLICOALVOCOM.
			cmbavScrindpublicoalvocom.Name = "vSCRINDPUBLICOALVOCOM";
			cmbavScrindpublicoalvocom.WebTags = "";
			if ( cmbavScrindpublicoalvocom.ItemCount > 0 )
			{
				AV83ScrIndPublicoAlvoCOM = cmbavScrindpublicoalvocom.getValidValue(AV83ScrIndPublicoAlvoCOM);
				AssignAttri("", false, "AV83ScrIndPublicoAlvoCOM", AV83ScrIndPublicoAlvoCOM);
			}
			cmbavScrindformadocumentocom.Name = "vSCRINDFORMADOCUMENTOCOM";
			cmbavScrindformadocumentocom.WebTags = "";
			if ( cmbavScrindformadocumentocom.ItemCount > 0 )
			{
				AV84ScrIndFormaDocumentoCOM = cmbavScrindformadocumentocom.getValidValue(AV84ScrIndFormaDocumentoCOM);
				AssignAttri("", false, "AV84ScrIndFormaDocumentoCOM", AV84ScrIndFormaDocumentoCOM);
			}
			cmbavScrindtipoarquivocom.Name = "vSCRINDTIPOARQUIVOCOM";
			cmbavScrindtipoarquivocom.WebTags = "";
			if ( cmbavScrindtipoarquivocom.ItemCount > 0 )
			{
				AV85ScrIndTipoArquivoCOM = cmbavScrindtipoarquivocom.getValidValue(AV85ScrIndTipoArquivoCOM);
				AssignAttri("", false, "AV85ScrIndTipoArquivoCOM", AV85ScrIndTipoArquivoCOM);
			}
			// Both this COM block and a Livro block above deal with a PublicacaoGovernamental
			// field. They are still separate controls and separate fields, and the suffix is what
			// tells them apart.
			cmbavScrindpublicacaogovernamentalcom.Name = "vSCRINDPUBLICACAOGOVERNAMENTALCOM";
			cmbavScrindpublicacaogovernamentalcom.WebTags = "";
			if ( cmbavScrindpublicacaogovernamentalcom.ItemCount > 0 )
			{
				AV86ScrIndPublicacaoGovernamentalCOM = cmbavScrindpublicacaogovernamentalcom.getValidValue(AV86ScrIndPublicacaoGovernamentalCOM);
				AssignAttri("", false, "AV86ScrIndPublicacaoGovernamentalCOM", AV86ScrIndPublicacaoGovernamentalCOM);
			}
			// First of seven boxes whose fields end in MAP, running through
			// AV94ScrIndCaracteristicasEspeciaisMAP.
			cmbavScrindrelevomap.Name = "vSCRINDRELEVOMAP";
			cmbavScrindrelevomap.WebTags = "";
			if ( cmbavScrindrelevomap.ItemCount > 0 )
			{
				AV87ScrIndRelevoMAP = cmbavScrindrelevomap.getValidValue(AV87ScrIndRelevoMAP);
				AssignAttri("", false, "AV87ScrIndRelevoMAP", AV87ScrIndRelevoMAP);
			}
			cmbavScrindprojecaomap.Name = "vSCRINDPROJECAOMAP";
			cmbavScrindprojecaomap.WebTags = "";
			if ( cmbavScrindprojecaomap.ItemCount > 0 )
			{
				AV88ScrIndProjecaoMAP = cmbavScrindprojecaomap.getValidValue(AV88ScrIndProjecaoMAP);
				AssignAttri("", false, "AV88ScrIndProjecaoMAP", AV88ScrIndProjecaoMAP);
			}
			// This field name uses ScrTip instead of ScrInd. The naming rule still applies
			// unchanged and gives vSCRTIPMATERIALCARTOGRAFICOMAP.
			cmbavScrtipmaterialcartograficomap.Name = "vSCRTIPMATERIALCARTOGRAFICOMAP";
			cmbavScrtipmaterialcartograficomap.WebTags = "";
			if ( cmbavScrtipmaterialcartograficomap.ItemCount > 0 )
			{
				AV89ScrTipMaterialCartograficoMAP = cmbavScrtipmaterialcartograficomap.getValidValue(AV89ScrTipMaterialCartograficoMAP);
				AssignAttri("", false, "AV89ScrTipMaterialCartograficoMAP", AV89ScrTipMaterialCartograficoMAP);
			}
			cmbavScrindpublicacaooficialmap.Name = "vSCRINDPUBLICACAOOFICIALMAP";
			cmbavScrindpublicacaooficialmap.WebTags = "";
			if ( cmbavScrindpublicacaooficialmap.ItemCount > 0 )
			{
				AV90ScrIndPublicacaoOficialMAP = cmbavScrindpublicacaooficialmap.getValidValue(AV90ScrIndPublicacaoOficialMAP);
				AssignAttri("", false, "AV90ScrIndPublicacaoOficialMAP", AV90ScrIndPublicacaoOficialMAP);
			}
			cmbavScrindformadocumentomap.Name = "vSCRINDFORMADOCUMENTOMAP";
			cmbavScrindformadocumentomap.WebTags = "";
			if ( cmbavScrindformadocumentomap.ItemCount > 0 )
			{
				AV91ScrIndFormaDocumentoMAP = cmbavScrindformadocumentomap.getValidValue(AV91ScrIndFormaDocumentoMAP);
				AssignAttri("", false, "AV91ScrIndFormaDocumentoMAP", AV91ScrIndFormaDocumentoMAP);
			}
			cmbavScrindindicemap.Name = "vSCRINDINDICEMAP";
			cmbavScrindindicemap.WebTags = "";
			if ( cmbavScrindindicemap.ItemCount > 0 )
			{
				AV92ScrIndIndiceMAP = cmbavScrindindicemap.getValidValue(AV92ScrIndIndiceMAP);
				AssignAttri("", false, "AV92ScrIndIndiceMAP", AV92ScrIndIndiceMAP);
			}
			// Last of the MAP run. As with the others, its value changes only if the box already
			// lists items.
			cmbavScrindcaracteristicasespeciaismap.Name = "vSCRINDCARACTERISTICASESPECIAISMAP";
			cmbavScrindcaracteristicasespeciaismap.WebTags = "";
			if ( cmbavScrindcaracteristicasespeciaismap.ItemCount > 0 )
			{
				AV94ScrIndCaracteristicasEspeciaisMAP = cmbavScrindcaracteristicasespeciaismap.getValidValue(AV94ScrIndCaracteristicasEspeciaisMAP);
				AssignAttri("", false, "AV94ScrIndCaracteristicasEspeciaisMAP", AV94ScrIndCaracteristicasEspeciaisMAP);
			}
			// First of eight boxes whose fields end in PER, running through
			// AV105ScrIndConvencoesEntradaPER.
			cmbavScrtipperiodicoper.Name = "vSCRTIPPERIODICOPER";
			cmbavScrtipperiodicoper.WebTags = "";
			if ( cmbavScrtipperiodicoper.ItemCount > 0 )
			{
				AV97ScrTipPeriodicoPER = cmbavScrtipperiodicoper.getValidValue(AV97ScrTipPeriodicoPER);
				AssignAttri("", false, "AV97ScrTipPeriodicoPER", AV97ScrTipPeriodicoPER);
			}
			cmbavScrindformadocumentooriginalper.Name = "vSCRINDFORMADOCUMENTOORIGINALPER";
			cmbavScrindformadocumentooriginalper.WebTags = "";
			if ( cmbavScrindformadocumentooriginalper.ItemCount > 0 )
			{
				// This field is spelled with a lower-case ind
				// (AV98ScrindFormaDocumentoOriginalPER). The AssignAttri literal must keep that
				// spelling to match the field. The control name is all upper case, so the case
				// difference does not show there.
				AV98ScrindFormaDocumentoOriginalPER = cmbavScrindformadocumentooriginalper.getValidValue(AV98ScrindFormaDocumentoOriginalPER);
				AssignAttri("", false, "AV98ScrindFormaDocumentoOriginalPER", AV98ScrindFormaDocumentoOriginalPER);
			}
			cmbavScrindformadocumentoper.Name = "vSCRINDFORMADOCUMENTOPER";
			cmbavScrindformadocumentoper.WebTags = "";
			if ( cmbavScrindformadocumentoper.ItemCount > 0 )
			{
				AV99ScrIndFormaDocumentoPER = cmbavScrindformadocumentoper.getValidValue(AV99ScrIndFormaDocumentoPER);
				AssignAttri("", false, "AV99ScrIndFormaDocumentoPER", AV99ScrIndFormaDocumentoPER);
			}
			cmbavScrindnaturezaobraper.Name = "vSCRINDNATUREZAOBRAPER";
			cmbavScrindnaturezaobraper.WebTags = "";
			if ( cmbavScrindnaturezaobraper.ItemCount > 0 )
			{
				AV100ScrIndNaturezaObraPER = cmbavScrindnaturezaobraper.getValidValue(AV100ScrIndNaturezaObraPER);
				AssignAttri("", false, "AV100ScrIndNaturezaObraPER", AV100ScrIndNaturezaObraPER);
			}
			// Each suffix run has its own PublicacaoGovernamental field, and this one belongs to
			// the PER run. Changing one of them does not affect the others.
			cmbavScrindpublicacaogovernamentalper.Name = "vSCRINDPUBLICACAOGOVERNAMENTALPER";
			cmbavScrindpublicacaogovernamentalper.WebTags = "";
			if ( cmbavScrindpublicacaogovernamentalper.ItemCount > 0 )
			{
				AV102ScrIndPublicacaoGovernamentalPER = cmbavScrindpublicacaogovernamentalper.getValidValue(AV102ScrIndPublicacaoGovernamentalPER);
				AssignAttri("", false, "AV102ScrIndPublicacaoGovernamentalPER", AV102ScrIndPublicacaoGovernamentalPER);
			}
			cmbavScrindpublicacaoconferenciaper.Name = "vSCRINDPUBLICACAOCONFERENCIAPER";
			cmbavScrindpublicacaoconferenciaper.WebTags = "";
			if ( cmbavScrindpublicacaoconferenciaper.ItemCount > 0 )
			{
				AV103ScrIndPublicacaoConferenciaPER = cmbavScrindpublicacaoconferenciaper.getValidValue(AV103ScrIndPublicacaoConferenciaPER);
				AssignAttri("", false, "AV103ScrIndPublicacaoConferenciaPER", AV103ScrIndPublicacaoConferenciaPER);
			}
			cmbavScrindalfabetooriginalper.Name = "vSCRINDALFABETOORIGINALPER";
			cmbavScrindalfabetooriginalper.WebTags = "";
			if ( cmbavScrindalfabetooriginalper.ItemCount > 0 )
			{
				AV104ScrIndAlfabetoOriginalPER = cmbavScrindalfabetooriginalper.getValidValue(AV104ScrIndAlfabetoOriginalPER);
				AssignAttri("", false, "AV104ScrIndAlfabetoOriginalPER", AV104ScrIndAlfabetoOriginalPER);
			}
			cmbavScrindconvencoesentradaper.Name = "vSCRINDCONVENCOESENTRADAPER";
			cmbavScrindconvencoesentradaper.WebTags = "";
			if ( cmbavScrindconvencoesentradaper.ItemCount > 0 )
			{
				AV105ScrIndConvencoesEntradaPER = cmbavScrindconvencoesentradaper.getValidValue(AV105ScrIndConvencoesEntradaPER);
				AssignAttri("", false, "AV105ScrIndConvencoesEntradaPER", AV105ScrIndConvencoesEntradaPER);
			}
			// First of six boxes whose fields end in MUS, running through
			// AV113ScrIndTransposicaoArranjoMUS.
			cmbavScrindformacomposicaomus.Name = "vSCRINDFORMACOMPOSICAOMUS";
			cmbavScrindformacomposicaomus.WebTags = "";
			if ( cmbavScrindformacomposicaomus.ItemCount > 0 )
			{
				AV106ScrIndFormaComposicaoMUS = cmbavScrindformacomposicaomus.getValidValue(AV106ScrIndFormaComposicaoMUS);
				AssignAttri("", false, "AV106ScrIndFormaComposicaoMUS", AV106ScrIndFormaComposicaoMUS);
			}
			cmbavScrindformatomusicamus.Name = "vSCRINDFORMATOMUSICAMUS";
			cmbavScrindformatomusicamus.WebTags = "";
			if ( cmbavScrindformatomusicamus.ItemCount > 0 )
			{
				AV107ScrIndFormatoMusicaMUS = cmbavScrindformatomusicamus.getValidValue(AV107ScrIndFormatoMusicaMUS);
				AssignAttri("", false, "AV107ScrIndFormatoMusicaMUS", AV107ScrIndFormatoMusicaMUS);
			}
			cmbavScrindpartesmus.Name = "vSCRINDPARTESMUS";
			cmbavScrindpartesmus.WebTags = "";
			if ( cmbavScrindpartesmus.ItemCount > 0 )
			{
				AV108ScrIndPartesMUS = cmbavScrindpartesmus.getValidValue(AV108ScrIndPartesMUS);
				AssignAttri("", false, "AV108ScrIndPartesMUS", AV108ScrIndPartesMUS);
			}
			cmbavScrindpublicoalvomus.Name = "vSCRINDPUBLICOALVOMUS";
			cmbavScrindpublicoalvomus.WebTags = "";
			if ( cmbavScrindpublicoalvomus.ItemCount > 0 )
			{
				AV109ScrIndPublicoAlvoMUS = cmbavScrindpublicoalvomus.getValidValue(AV109ScrIndPublicoAlvoMUS);
				AssignAttri("", false, "AV109ScrIndPublicoAlvoMUS", AV109ScrIndPublicoAlvoMUS);
			}
			// Every suffix run so far except COM has its own FormaDocumento box, and this is the
			// MUS one. Each box is validated against its own item list only.
			cmbavScrindformadocumentomus.Name = "vSCRINDFORMADOCUMENTOMUS";
			cmbavScrindformadocumentomus.WebTags = "";
			if ( cmbavScrindformadocumentomus.ItemCount > 0 )
			{
				AV110ScrIndFormaDocumentoMUS = cmbavScrindformadocumentomus.getValidValue(AV110ScrIndFormaDocumentoMUS);
				AssignAttri("", false, "AV110ScrIndFormaDocumentoMUS", AV110ScrIndFormaDocumentoMUS);
			}
			cmbavScrindtransposicaoarranjomus.Name = "vSCRINDTRANSPOSICAOARRANJOMUS";
			cmbavScrindtransposicaoarranjomus.WebTags = "";
			if ( cmbavScrindtransposicaoarranjomus.ItemCount > 0 )
			{
				AV113ScrIndTransposicaoArranjoMUS = cmbavScrindtransposicaoarranjomus.getValidValue(AV113ScrIndTransposicaoArranjoMUS);
				AssignAttri("", false, "AV113ScrIndTransposicaoArranjoMUS", AV113ScrIndTransposicaoArranjoMUS);
			}
			// First of five boxes whose fields end in VIS, running through AV119ScrIndTecnicaVIS.
			cmbavScrindpublicoalvovis.Name = "vSCRINDPUBLICOALVOVIS";
			cmbavScrindpublicoalvovis.WebTags = "";
			if ( cmbavScrindpublicoalvovis.ItemCount > 0 )
			{
				AV115ScrIndPublicoAlvoVIS = cmbavScrindpublicoalvovis.getValidValue(AV115ScrIndPublicoAlvoVIS);
				AssignAttri("", false, "AV115ScrIndPublicoAlvoVIS", AV115ScrIndPublicoAlvoVIS);
			}
			cmbavScrindpublicacaooficialvis.Name = "vSCRINDPUBLICACAOOFICIALVIS";
			cmbavScrindpublicacaooficialvis.WebTags = "";
			if ( cmbavScrindpublicacaooficialvis.ItemCount > 0 )
			{
				AV116ScrIndPublicacaoOficialVIS = cmbavScrindpublicacaooficialvis.getValidValue(AV116ScrIndPublicacaoOficialVIS);
				AssignAttri("", false, "AV116ScrIndPublicacaoOficialVIS", AV116ScrIndPublicacaoOficialVIS);
			}
			cmbavScrindformadocumentovis.Name = "vSCRINDFORMADOCUMENTOVIS";
			cmbavScrindformadocumentovis.WebTags = "";
			if ( cmbavScrindformadocumentovis.ItemCount > 0 )
			{
				AV117ScrIndFormaDocumentoVIS = cmbavScrindformadocumentovis.getValidValue(AV117ScrIndFormaDocumentoVIS);
				AssignAttri("", false, "AV117ScrIndFormaDocumentoVIS", AV117ScrIndFormaDocumentoVIS);
			}
			// Another VIS box, built the same way. AV118ScrIndTipoMaterialVIS gives
			// vSCRINDTIPOMATERIALVIS.
			cmbavScrindtipomaterialvis.Name = "vSCRINDTIPOMATERIALVIS";
			cmbavScrindtipomaterialvis.WebTags = "";
			if ( cmbavScrindtipomaterialvis.ItemCount > 0 )
			{
				AV118ScrIndTipoMaterialVIS = cmbavScrindtipomaterialvis.getValidValue(AV118ScrIndTipoMaterialVIS);
				AssignAttri("", false, "AV118ScrIndTipoMaterialVIS", AV118ScrIndTipoMaterialVIS);
			}
			cmbavScrindtecnicavis.Name = "vSCRINDTECNICAVIS";
			cmbavScrindtecnicavis.WebTags = "";
			if ( cmbavScrindtecnicavis.ItemCount > 0 )
			{
				AV119ScrIndTecnicaVIS = cmbavScrindtecnicavis.getValidValue(AV119ScrIndTecnicaVIS);
				AssignAttri("", false, "AV119ScrIndTecnicaVIS", AV119ScrIndTecnicaVIS);
			}
			// The only box whose field ends in MIS, and the last block in the method. Once it
			// finishes, every box has been named and cleared of tags, and every box that had items
			// has had its variable checked and reported.
			cmbavScrindformadocumentomis.Name = "vSCRINDFORMADOCUMENTOMIS";
			cmbavScrindformadocumentomis.WebTags = "";
			if ( cmbavScrindformadocumentomis.ItemCount > 0 )
			{
				AV120ScrIndFormaDocumentoMIS = cmbavScrindformadocumentomis.getValidValue(AV120ScrIndFormaDocumentoMIS);
				// Like every other report here, this happens only after the field has been
				// overwritten, so the value passed is the checked one.
				AssignAttri("", false, "AV120ScrIndFormaDocumentoMIS", AV120ScrIndFormaDocumentoMIS);
			}
		}
	}
}
