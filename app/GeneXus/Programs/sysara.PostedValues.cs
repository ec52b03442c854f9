/*
 * Sets up a web form's controls and, on a POST, copies the posted form values into screen
 * variables and verifies a hash before processing continues. STRUP1F0 drives the start-up: it
 * applies the fixed control settings, runs event E121F2, and then branches on the HTTP method. On
 * a POST it reads every posted control into its variable. It then hashes the salted data-entry
 * date with a key decrypted from the session cookie and compares the result with the posted "hsh"
 * value, answering 403 when they differ. On any other method it calls dynload_actions instead,
 * while GXStart runs E121F2 alone.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public partial class sysara : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Applies the control settings that do not depend on posted data. STRUP1F0 calls it first,
		/// so these values are in place before the start event runs and before any posted values
		/// are read.
		/// </summary>
		protected void before_start_formulas( )
		{
			// Clears the context error code so an error left over from earlier work does not carry
			// into this request's start-up.
			context.Gx_err = 0;
			// The document-number field is locked by setting Enabled to 0. AssignProp then sends
			// the change to the client, with LTrimStr formatting the number to at most 5 digits
			// and 0 decimals, so 0 is sent as the text "0".
			edtavParmnrodocumento_Enabled = 0;
			AssignProp("", false, edtavParmnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnrodocumento_Enabled), 5, 0), true);
			// The data-entry date field is locked the same way. Its posted value is one of the
			// entries hashed in STRUP1F0, so a value changed on the client fails that check.
			edtavScrdatentrada_Enabled = 0;
			AssignProp("", false, edtavScrdatentrada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdatentrada_Enabled), 5, 0), true);
			// Each prompt link is a javascript: URL that opens a selection popup page and binds it
			// to one form control by its id. The eight links differ only in the popup page, the
			// control id and the IOType, which is 'out' for some controls and 'inout' for others.
			imgprompt_Scrcodidioma_Link = "javascript:gx.popup.openPrompt('hzidiomamarc.aspx',[{Ctrl:gx.dom.el('vSCRCODIDIOMA'), id:'vSCRCODIDIOMA',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrindilustracoeslivro_Link = "javascript:gx.popup.openPrompt('hzilustracoeslivros.aspx',[{Ctrl:gx.dom.el('vSCRINDILUSTRACOESLIVRO'), id:'vSCRINDILUSTRACOESLIVRO',IOType:'inout'}],null,'', false,false);";
			imgprompt_Scrindnaturezaconteudolivro_Link = "javascript:gx.popup.openPrompt('hznaturezaconteudolivros.aspx',[{Ctrl:gx.dom.el('vSCRINDNATUREZACONTEUDOLIVRO'), id:'vSCRINDNATUREZACONTEUDOLIVRO',IOType:'inout'}],null,'', false,false);";
			imgprompt_Scrcodperiodicidadeper_Link = "javascript:gx.popup.openPrompt('hzperiodicidade.aspx',[{Ctrl:gx.dom.el('vSCRCODPERIODICIDADEPER'), id:'vSCRCODPERIODICIDADEPER',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrindregularidadeper_Link = "javascript:gx.popup.openPrompt('hzregularidades.aspx',[{Ctrl:gx.dom.el('vSCRINDREGULARIDADEPER'), id:'vSCRINDREGULARIDADEPER',IOType:'out'}],null,'', false,false);";
			imgprompt_Scrindnaturezaconteudoper_Link = "javascript:gx.popup.openPrompt('hznaturezaconteudoperiodicos.aspx',[{Ctrl:gx.dom.el('vSCRINDNATUREZACONTEUDOPER'), id:'vSCRINDNATUREZACONTEUDOPER',IOType:'inout'}],null,'', false,false);";
			imgprompt_Scrindmaterialacompanhamus_Link = "javascript:gx.popup.openPrompt('hzmaterialacompanhamentomusica.aspx',[{Ctrl:gx.dom.el('vSCRINDMATERIALACOMPANHAMUS'), id:'vSCRINDMATERIALACOMPANHAMUS',IOType:'inout'}],null,'', false,false);";
			imgprompt_Scrindtextoliterariomus_Link = "javascript:gx.popup.openPrompt('hztextoliterariomusica.aspx',[{Ctrl:gx.dom.el('vSCRINDTEXTOLITERARIOMUS'), id:'vSCRINDTEXTOLITERARIOMUS',IOType:'inout'}],null,'', false,false);";
		}

		/// <summary>
		/// Runs request start-up in a fixed order: formulas, then event E121F2, then reading posted
		/// values or loading dynamic actions. Reading happens after E121F2, so on a POST the posted
		/// values overwrite whatever E121F2 put in the same variables.
		/// </summary>
		protected void STRUP1F0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while E121F2 runs and 1 once it returns, so other code can tell
			// whether the start phase is finished.
			context.wbGlbDoneStart = 0;
			/* After Start Process */
			E121F2 ();
			context.wbGlbDoneStart = 1;
			// StrCmp returns 0 only on an exact match, so only a method reported as "POST" reads
			// form values and runs the hash check.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				AV29ScrIndPrimeiraVez = cgiGet( edtavScrindprimeiravez_Internalname);
				AssignAttri("", false, "AV29ScrIndPrimeiraVez", AV29ScrIndPrimeiraVez);
				AV26ScrDatEntrada = cgiGet( edtavScrdatentrada_Internalname);
				AssignAttri("", false, "AV26ScrDatEntrada", AV26ScrDatEntrada);
				// Combo boxes add one step: the combo's CurrentValue is set from the same posted
				// text before the variable is, so the control and the variable hold the same
				// selection.
				cmbavScrtipdatastatus.CurrentValue = cgiGet( cmbavScrtipdatastatus_Internalname);
				AV33ScrTipDataStatus = cgiGet( cmbavScrtipdatastatus_Internalname);
				AssignAttri("", false, "AV33ScrTipDataStatus", AV33ScrTipDataStatus);
				AV24ScrData1 = cgiGet( edtavScrdata1_Internalname);
				AssignAttri("", false, "AV24ScrData1", AV24ScrData1);
				AV25ScrData2 = cgiGet( edtavScrdata2_Internalname);
				AssignAttri("", false, "AV25ScrData2", AV25ScrData2);
				AV22ScrCodPaisProducao = cgiGet( edtavScrcodpaisproducao_Internalname);
				AssignAttri("", false, "AV22ScrCodPaisProducao", AV22ScrCodPaisProducao);
				AV21ScrCodIdioma = cgiGet( edtavScrcodidioma_Internalname);
				AssignAttri("", false, "AV21ScrCodIdioma", AV21ScrCodIdioma);
				cmbavScrindregistromodificado.CurrentValue = cgiGet( cmbavScrindregistromodificado_Internalname);
				AV30ScrIndRegistroModificado = cgiGet( cmbavScrindregistromodificado_Internalname);
				AssignAttri("", false, "AV30ScrIndRegistroModificado", AV30ScrIndRegistroModificado);
				cmbavScrcodfontecatalogacao.CurrentValue = cgiGet( cmbavScrcodfontecatalogacao_Internalname);
				AV20ScrCodFonteCatalogacao = cgiGet( cmbavScrcodfontecatalogacao_Internalname);
				AssignAttri("", false, "AV20ScrCodFonteCatalogacao", AV20ScrCodFonteCatalogacao);
				// The variables suffixed Livro, COM, MAP, PER, MUS, VIS and MIS are read in
				// groups, each entry using the edit-field or combo pattern above. A new control on
				// the form needs its own pair of lines here, or its posted value is never read.
				AV68ScrIndIlustracoesLivro = cgiGet( edtavScrindilustracoeslivro_Internalname);
				AssignAttri("", false, "AV68ScrIndIlustracoesLivro", AV68ScrIndIlustracoesLivro);
				cmbavScrindpublicoalvolivro.CurrentValue = cgiGet( cmbavScrindpublicoalvolivro_Internalname);
				AV69ScrIndPublicoAlvoLivro = cgiGet( cmbavScrindpublicoalvolivro_Internalname);
				AssignAttri("", false, "AV69ScrIndPublicoAlvoLivro", AV69ScrIndPublicoAlvoLivro);
				cmbavScrindformadocumentolivro.CurrentValue = cgiGet( cmbavScrindformadocumentolivro_Internalname);
				AV70ScrIndFormaDocumentoLivro = cgiGet( cmbavScrindformadocumentolivro_Internalname);
				AssignAttri("", false, "AV70ScrIndFormaDocumentoLivro", AV70ScrIndFormaDocumentoLivro);
				AV71ScrIndNaturezaConteudoLivro = cgiGet( edtavScrindnaturezaconteudolivro_Internalname);
				AssignAttri("", false, "AV71ScrIndNaturezaConteudoLivro", AV71ScrIndNaturezaConteudoLivro);
				cmbavScrindpublicacaogovernamentallivro.CurrentValue = cgiGet( cmbavScrindpublicacaogovernamentallivro_Internalname);
				AV72ScrIndPublicacaoGovernamentalLivro = cgiGet( cmbavScrindpublicacaogovernamentallivro_Internalname);
				AssignAttri("", false, "AV72ScrIndPublicacaoGovernamentalLivro", AV72ScrIndPublicacaoGovernamentalLivro);
				cmbavScrindpublicacaoconferencialivro.CurrentValue = cgiGet( cmbavScrindpublicacaoconferencialivro_Internalname);
				AV73ScrIndPublicacaoConferenciaLivro = cgiGet( cmbavScrindpublicacaoconferencialivro_Internalname);
				AssignAttri("", false, "AV73ScrIndPublicacaoConferenciaLivro", AV73ScrIndPublicacaoConferenciaLivro);
				cmbavScrindobracomemorativalivro.CurrentValue = cgiGet( cmbavScrindobracomemorativalivro_Internalname);
				AV74ScrIndObraComemorativaLivro = cgiGet( cmbavScrindobracomemorativalivro_Internalname);
				AssignAttri("", false, "AV74ScrIndObraComemorativaLivro", AV74ScrIndObraComemorativaLivro);
				cmbavScrindindicelivro.CurrentValue = cgiGet( cmbavScrindindicelivro_Internalname);
				AV75ScrIndIndiceLivro = cgiGet( cmbavScrindindicelivro_Internalname);
				AssignAttri("", false, "AV75ScrIndIndiceLivro", AV75ScrIndIndiceLivro);
				cmbavScrindformaliterarialivro.CurrentValue = cgiGet( cmbavScrindformaliterarialivro_Internalname);
				AV76ScrIndFormaLiterariaLivro = cgiGet( cmbavScrindformaliterarialivro_Internalname);
				AssignAttri("", false, "AV76ScrIndFormaLiterariaLivro", AV76ScrIndFormaLiterariaLivro);
				cmbavScrindbiografialivro.CurrentValue = cgiGet( cmbavScrindbiografialivro_Internalname);
				AV78ScrIndBiografiaLivro = cgiGet( cmbavScrindbiografialivro_Internalname);
				AssignAttri("", false, "AV78ScrIndBiografiaLivro", AV78ScrIndBiografiaLivro);
				cmbavScrindpublicoalvocom.CurrentValue = cgiGet( cmbavScrindpublicoalvocom_Internalname);
				AV83ScrIndPublicoAlvoCOM = cgiGet( cmbavScrindpublicoalvocom_Internalname);
				AssignAttri("", false, "AV83ScrIndPublicoAlvoCOM", AV83ScrIndPublicoAlvoCOM);
				cmbavScrindformadocumentocom.CurrentValue = cgiGet( cmbavScrindformadocumentocom_Internalname);
				AV84ScrIndFormaDocumentoCOM = cgiGet( cmbavScrindformadocumentocom_Internalname);
				AssignAttri("", false, "AV84ScrIndFormaDocumentoCOM", AV84ScrIndFormaDocumentoCOM);
				cmbavScrindtipoarquivocom.CurrentValue = cgiGet( cmbavScrindtipoarquivocom_Internalname);
				AV85ScrIndTipoArquivoCOM = cgiGet( cmbavScrindtipoarquivocom_Internalname);
				AssignAttri("", false, "AV85ScrIndTipoArquivoCOM", AV85ScrIndTipoArquivoCOM);
				cmbavScrindpublicacaogovernamentalcom.CurrentValue = cgiGet( cmbavScrindpublicacaogovernamentalcom_Internalname);
				AV86ScrIndPublicacaoGovernamentalCOM = cgiGet( cmbavScrindpublicacaogovernamentalcom_Internalname);
				AssignAttri("", false, "AV86ScrIndPublicacaoGovernamentalCOM", AV86ScrIndPublicacaoGovernamentalCOM);
				cmbavScrindrelevomap.CurrentValue = cgiGet( cmbavScrindrelevomap_Internalname);
				AV87ScrIndRelevoMAP = cgiGet( cmbavScrindrelevomap_Internalname);
				AssignAttri("", false, "AV87ScrIndRelevoMAP", AV87ScrIndRelevoMAP);
				cmbavScrindprojecaomap.CurrentValue = cgiGet( cmbavScrindprojecaomap_Internalname);
				AV88ScrIndProjecaoMAP = cgiGet( cmbavScrindprojecaomap_Internalname);
				AssignAttri("", false, "AV88ScrIndProjecaoMAP", AV88ScrIndProjecaoMAP);
				cmbavScrtipmaterialcartograficomap.CurrentValue = cgiGet( cmbavScrtipmaterialcartograficomap_Internalname);
				AV89ScrTipMaterialCartograficoMAP = cgiGet( cmbavScrtipmaterialcartograficomap_Internalname);
				AssignAttri("", false, "AV89ScrTipMaterialCartograficoMAP", AV89ScrTipMaterialCartograficoMAP);
				cmbavScrindpublicacaooficialmap.CurrentValue = cgiGet( cmbavScrindpublicacaooficialmap_Internalname);
				AV90ScrIndPublicacaoOficialMAP = cgiGet( cmbavScrindpublicacaooficialmap_Internalname);
				AssignAttri("", false, "AV90ScrIndPublicacaoOficialMAP", AV90ScrIndPublicacaoOficialMAP);
				cmbavScrindformadocumentomap.CurrentValue = cgiGet( cmbavScrindformadocumentomap_Internalname);
				AV91ScrIndFormaDocumentoMAP = cgiGet( cmbavScrindformadocumentomap_Internalname);
				AssignAttri("", false, "AV91ScrIndFormaDocumentoMAP", AV91ScrIndFormaDocumentoMAP);
				cmbavScrindindicemap.CurrentValue = cgiGet( cmbavScrindindicemap_Internalname);
				AV92ScrIndIndiceMAP = cgiGet( cmbavScrindindicemap_Internalname);
				AssignAttri("", false, "AV92ScrIndIndiceMAP", AV92ScrIndIndiceMAP);
				cmbavScrindcaracteristicasespeciaismap.CurrentValue = cgiGet( cmbavScrindcaracteristicasespeciaismap_Internalname);
				AV94ScrIndCaracteristicasEspeciaisMAP = cgiGet( cmbavScrindcaracteristicasespeciaismap_Internalname);
				AssignAttri("", false, "AV94ScrIndCaracteristicasEspeciaisMAP", AV94ScrIndCaracteristicasEspeciaisMAP);
				// These three edit fields and the other prompt-backed fields read here are the
				// controls whose values the popups in before_start_formulas fill in.
				AV95ScrCodPeriodicidadePER = cgiGet( edtavScrcodperiodicidadeper_Internalname);
				AssignAttri("", false, "AV95ScrCodPeriodicidadePER", AV95ScrCodPeriodicidadePER);
				AV96ScrIndRegularidadePER = cgiGet( edtavScrindregularidadeper_Internalname);
				AssignAttri("", false, "AV96ScrIndRegularidadePER", AV96ScrIndRegularidadePER);
				cmbavScrtipperiodicoper.CurrentValue = cgiGet( cmbavScrtipperiodicoper_Internalname);
				AV97ScrTipPeriodicoPER = cgiGet( cmbavScrtipperiodicoper_Internalname);
				AssignAttri("", false, "AV97ScrTipPeriodicoPER", AV97ScrTipPeriodicoPER);
				cmbavScrindformadocumentooriginalper.CurrentValue = cgiGet( cmbavScrindformadocumentooriginalper_Internalname);
				AV98ScrindFormaDocumentoOriginalPER = cgiGet( cmbavScrindformadocumentooriginalper_Internalname);
				AssignAttri("", false, "AV98ScrindFormaDocumentoOriginalPER", AV98ScrindFormaDocumentoOriginalPER);
				cmbavScrindformadocumentoper.CurrentValue = cgiGet( cmbavScrindformadocumentoper_Internalname);
				AV99ScrIndFormaDocumentoPER = cgiGet( cmbavScrindformadocumentoper_Internalname);
				AssignAttri("", false, "AV99ScrIndFormaDocumentoPER", AV99ScrIndFormaDocumentoPER);
				cmbavScrindnaturezaobraper.CurrentValue = cgiGet( cmbavScrindnaturezaobraper_Internalname);
				AV100ScrIndNaturezaObraPER = cgiGet( cmbavScrindnaturezaobraper_Internalname);
				AssignAttri("", false, "AV100ScrIndNaturezaObraPER", AV100ScrIndNaturezaObraPER);
				AV101ScrIndNaturezaConteudoPER = cgiGet( edtavScrindnaturezaconteudoper_Internalname);
				AssignAttri("", false, "AV101ScrIndNaturezaConteudoPER", AV101ScrIndNaturezaConteudoPER);
				cmbavScrindpublicacaogovernamentalper.CurrentValue = cgiGet( cmbavScrindpublicacaogovernamentalper_Internalname);
				AV102ScrIndPublicacaoGovernamentalPER = cgiGet( cmbavScrindpublicacaogovernamentalper_Internalname);
				AssignAttri("", false, "AV102ScrIndPublicacaoGovernamentalPER", AV102ScrIndPublicacaoGovernamentalPER);
				cmbavScrindpublicacaoconferenciaper.CurrentValue = cgiGet( cmbavScrindpublicacaoconferenciaper_Internalname);
				AV103ScrIndPublicacaoConferenciaPER = cgiGet( cmbavScrindpublicacaoconferenciaper_Internalname);
				AssignAttri("", false, "AV103ScrIndPublicacaoConferenciaPER", AV103ScrIndPublicacaoConferenciaPER);
				cmbavScrindalfabetooriginalper.CurrentValue = cgiGet( cmbavScrindalfabetooriginalper_Internalname);
				AV104ScrIndAlfabetoOriginalPER = cgiGet( cmbavScrindalfabetooriginalper_Internalname);
				AssignAttri("", false, "AV104ScrIndAlfabetoOriginalPER", AV104ScrIndAlfabetoOriginalPER);
				cmbavScrindconvencoesentradaper.CurrentValue = cgiGet( cmbavScrindconvencoesentradaper_Internalname);
				AV105ScrIndConvencoesEntradaPER = cgiGet( cmbavScrindconvencoesentradaper_Internalname);
				AssignAttri("", false, "AV105ScrIndConvencoesEntradaPER", AV105ScrIndConvencoesEntradaPER);
				cmbavScrindformacomposicaomus.CurrentValue = cgiGet( cmbavScrindformacomposicaomus_Internalname);
				AV106ScrIndFormaComposicaoMUS = cgiGet( cmbavScrindformacomposicaomus_Internalname);
				AssignAttri("", false, "AV106ScrIndFormaComposicaoMUS", AV106ScrIndFormaComposicaoMUS);
				cmbavScrindformatomusicamus.CurrentValue = cgiGet( cmbavScrindformatomusicamus_Internalname);
				AV107ScrIndFormatoMusicaMUS = cgiGet( cmbavScrindformatomusicamus_Internalname);
				AssignAttri("", false, "AV107ScrIndFormatoMusicaMUS", AV107ScrIndFormatoMusicaMUS);
				cmbavScrindpartesmus.CurrentValue = cgiGet( cmbavScrindpartesmus_Internalname);
				AV108ScrIndPartesMUS = cgiGet( cmbavScrindpartesmus_Internalname);
				AssignAttri("", false, "AV108ScrIndPartesMUS", AV108ScrIndPartesMUS);
				cmbavScrindpublicoalvomus.CurrentValue = cgiGet( cmbavScrindpublicoalvomus_Internalname);
				AV109ScrIndPublicoAlvoMUS = cgiGet( cmbavScrindpublicoalvomus_Internalname);
				AssignAttri("", false, "AV109ScrIndPublicoAlvoMUS", AV109ScrIndPublicoAlvoMUS);
				cmbavScrindformadocumentomus.CurrentValue = cgiGet( cmbavScrindformadocumentomus_Internalname);
				AV110ScrIndFormaDocumentoMUS = cgiGet( cmbavScrindformadocumentomus_Internalname);
				AssignAttri("", false, "AV110ScrIndFormaDocumentoMUS", AV110ScrIndFormaDocumentoMUS);
				AV111ScrIndMaterialAcompanhaMUS = cgiGet( edtavScrindmaterialacompanhamus_Internalname);
				AssignAttri("", false, "AV111ScrIndMaterialAcompanhaMUS", AV111ScrIndMaterialAcompanhaMUS);
				AV112ScrIndTextoLiterarioMUS = cgiGet( edtavScrindtextoliterariomus_Internalname);
				AssignAttri("", false, "AV112ScrIndTextoLiterarioMUS", AV112ScrIndTextoLiterarioMUS);
				cmbavScrindtransposicaoarranjomus.CurrentValue = cgiGet( cmbavScrindtransposicaoarranjomus_Internalname);
				AV113ScrIndTransposicaoArranjoMUS = cgiGet( cmbavScrindtransposicaoarranjomus_Internalname);
				AssignAttri("", false, "AV113ScrIndTransposicaoArranjoMUS", AV113ScrIndTransposicaoArranjoMUS);
				AV114ScrIndTempoExecucaoVIS = cgiGet( edtavScrindtempoexecucaovis_Internalname);
				AssignAttri("", false, "AV114ScrIndTempoExecucaoVIS", AV114ScrIndTempoExecucaoVIS);
				cmbavScrindpublicoalvovis.CurrentValue = cgiGet( cmbavScrindpublicoalvovis_Internalname);
				AV115ScrIndPublicoAlvoVIS = cgiGet( cmbavScrindpublicoalvovis_Internalname);
				AssignAttri("", false, "AV115ScrIndPublicoAlvoVIS", AV115ScrIndPublicoAlvoVIS);
				cmbavScrindpublicacaooficialvis.CurrentValue = cgiGet( cmbavScrindpublicacaooficialvis_Internalname);
				AV116ScrIndPublicacaoOficialVIS = cgiGet( cmbavScrindpublicacaooficialvis_Internalname);
				AssignAttri("", false, "AV116ScrIndPublicacaoOficialVIS", AV116ScrIndPublicacaoOficialVIS);
				cmbavScrindformadocumentovis.CurrentValue = cgiGet( cmbavScrindformadocumentovis_Internalname);
				AV117ScrIndFormaDocumentoVIS = cgiGet( cmbavScrindformadocumentovis_Internalname);
				AssignAttri("", false, "AV117ScrIndFormaDocumentoVIS", AV117ScrIndFormaDocumentoVIS);
				cmbavScrindtipomaterialvis.CurrentValue = cgiGet( cmbavScrindtipomaterialvis_Internalname);
				AV118ScrIndTipoMaterialVIS = cgiGet( cmbavScrindtipomaterialvis_Internalname);
				AssignAttri("", false, "AV118ScrIndTipoMaterialVIS", AV118ScrIndTipoMaterialVIS);
				cmbavScrindtecnicavis.CurrentValue = cgiGet( cmbavScrindtecnicavis_Internalname);
				AV119ScrIndTecnicaVIS = cgiGet( cmbavScrindtecnicavis_Internalname);
				AssignAttri("", false, "AV119ScrIndTecnicaVIS", AV119ScrIndTecnicaVIS);
				cmbavScrindformadocumentomis.CurrentValue = cgiGet( cmbavScrindformadocumentomis_Internalname);
				AV120ScrIndFormaDocumentoMIS = cgiGet( cmbavScrindformadocumentomis_Internalname);
				AssignAttri("", false, "AV120ScrIndFormaDocumentoMIS", AV120ScrIndFormaDocumentoMIS);
				// The hash key comes from decrypting the GX_SESSION_ID cookie with the server key.
				// The check below therefore depends on the same session cookie that was present
				// when the page was produced.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// forbiddenHiddens collects the name-value pairs whose text form is hashed. The
				// salt entry is added first, so its fixed value is part of every hash computed for
				// this form.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshSysaRa");
				// The data-entry date is read a second time right before it is added to the hashed
				// pairs. Because it is RTrimmed and formatted with an empty picture, trailing
				// spaces in the posted value do not change the hash.
				AV26ScrDatEntrada = cgiGet( edtavScrdatentrada_Internalname);
				AssignAttri("", false, "AV26ScrDatEntrada", AV26ScrDatEntrada);
				forbiddenHiddens.Add("ScrDatEntrada", StringUtil.RTrim( context.localUtil.Format( AV26ScrDatEntrada, "")));
				// The hash that came with the form is read from the field "hsh".
				// CheckEncryptedHash compares it against the serialized pairs under GXKey, and the
				// branch runs only when they do not match.
				hsh = cgiGet( "hsh");
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					// On a mismatch the pairs are logged as JSON, so the log shows which date
					// value failed the check.
					GXUtil.WriteLogError("sysara:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					// GxWebError is set to 1 to flag the failure. The response is given status
					// 403, and a minimal HTML body is written directly.
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					// The status code sent is logged as a second entry, separate from the error
					// entry above.
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					// Leaves start-up at once, so no further processing of the rejected POST
					// happens in this method.
					return  ;
				}
			}
			else
			{
				// Requests that are not POSTs read no form values and skip the hash check. They
				// only run dynload_actions after the start event.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs event E121F2 without before_start_formulas and without reading posted values or
		/// checking the hash. A caller that needs those steps must use STRUP1F0 instead.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E121F2 */
			E121F2 ();
			// returnInSub is the flag that event code sets to ask its caller to stop. Any step
			// added after the event call belongs after this check so that it is skipped when the
			// flag is set.
			if (returnInSub) return;

		}
	}
}
