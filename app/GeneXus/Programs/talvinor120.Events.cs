/*
 * Event handlers for a web page whose grid (subfile 112) lists penalty records. They let an
 * operator settle records in batch, clear a user's penalties, export the listed records and send
 * marked records to financial integration. Most handlers follow one pattern: an error flag
 * AV50TemErro starts at "N", and each check runs only while it is still "N". The first failing
 * check sets Gx_msg, which is shown at the end. The grid handlers walk the posted rows and re-read
 * each one from the request with cgiGet, after SubsflControlProps_fel_1122 has set that row's
 * control names. CheckSecurityRow2D112 checks each row before it is used. E222D2 is the per-record
 * load step that fills and sends grid rows.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Gx;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using GeneXus.Security;
using GeneXus;
using GxClasses.Web;
namespace GeneXus.Programs {
public partial class talvinor120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Batch settlement. The checks run in a fixed order: advanced permission, a chosen option
	/// other than "DEFINIR", verificabaixacomintegracaofinanceira, validaunidadedepositaria, the
	/// history rule, then the operator and password check. Posted rows are settled only if every
	/// check leaves the flag at "N".
	/// </summary>
	protected void E152D2( )
	{
		// Setting "N" first makes the first block always run; once any step sets "S", every later
		// block is skipped, so only the first failure's message reaches the user.
		AV50TemErro = "N";
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			if ( StringUtil.StrCmp(AV28IndLibAvan, "S") != 0 )
			{
				AV50TemErro = "S";
				Gx_msg = "Operador deve possuir permissão para operações avançadas com penalidades";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			if ( StringUtil.StrCmp(AV30IndOpcaoBaixa, "DEFINIR") == 0 )
			{
				AV50TemErro = "S";
				Gx_msg = "Escolha a opção para baixa";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			// Both the flag and the message are out parameters, so this call's result replaces the
			// "N" directly rather than adding to it.
			new verificabaixacomintegracaofinanceira(context ).execute( out  AV50TemErro, out  Gx_msg) ;
			AssignAttri("", false, "Gx_msg", Gx_msg);
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			// The depositary unit code goes by ref, so the call may change it; the new value is
			// pushed back to the client and later used for every settled row.
			new validaunidadedepositaria(context ).execute( ref  AV5CrbCodUnidDepositaria, ref  AV50TemErro, ref  Gx_msg) ;
			AssignAttri("", false, "AV5CrbCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV5CrbCodUnidDepositaria), 3, 0));
			AssignAttri("", false, "Gx_msg", Gx_msg);
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			// The history rule depends on the type: "Receber" requires a blank history, and any
			// other value requires one to be filled in.
			if ( StringUtil.StrCmp(AV94ScrTipBaixa, "Receber") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95ScrDscHistorico)) )
				{
					AV50TemErro = "S";
					Gx_msg = "Para baixa do tipo recebimento, deixe em branco o histórico";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			else
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV95ScrDscHistorico)) )
				{
					AV50TemErro = "S";
					Gx_msg = "Para baixa do tipo abono, informe o histórico";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			// pmip046 fills AV58UsuCodCorr, and pgsp049 then checks it with the typed password;
			// pgsp049 can also set the flag, the message and AV70IndSuspenso.
			new pmip046(context ).execute( ref  AV58UsuCodCorr) ;
			AssignAttri("", false, "AV58UsuCodCorr", AV58UsuCodCorr);
			new pgsp049(context ).execute( ref  AV58UsuCodCorr, ref  AV49SenhaDigitada, ref  AV50TemErro, ref  Gx_msg, ref  AV70IndSuspenso) ;
			AssignAttri("", false, "AV58UsuCodCorr", AV58UsuCodCorr);
			AssignAttri("", false, "AV49SenhaDigitada", AV49SenhaDigitada);
			AssignAttri("", false, "Gx_msg", Gx_msg);
			AssignAttri("", false, "AV70IndSuspenso", AV70IndSuspenso);
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			AV42QtdBaixas = 0;
			// nRC_GXsfl_112 is the row count the client posted, so the loop runs once per posted
			// row.
			nRC_GXsfl_112 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_112"), ",", "."));
			nGXsfl_112_fel_idx = 0;
			while ( nGXsfl_112_fel_idx < nRC_GXsfl_112 )
			{
				// The index normally rises by one, but on the last page it wraps to 1 once it
				// would pass the records-per-page value. Example: 3 posted rows with 10 per page
				// give indexes 1, 2, 3.
				nGXsfl_112_fel_idx = ( ( subSubfile1_Islastpage == 1 ) && ( nGXsfl_112_fel_idx+1 > subSubfile1_fnc_Recordsperpage( ) ) ? 1 : nGXsfl_112_fel_idx+1);
				sGXsfl_112_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_fel_idx), 4, 0), 4, "0");
				// This must come before the cgiGet calls, because it builds the internal control
				// names for the current row suffix (for example "0003").
				SubsflControlProps_fel_1122( ) ;
				// Only a posted "S" counts as ticked; any other value, including a missing one,
				// becomes "N".
				AV101Op = ( ( StringUtil.StrCmp(cgiGet( chkavOp_Internalname), "S") == 0 ) ? "S" : "N");
				AV69ImgEditar = cgiGet( edtavImgeditar_Internalname);
				A77CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( edtCrcNroSeq_Internalname), ",", "."));
				A79CrcDatEmis = context.localUtil.CToD( cgiGet( edtCrcDatEmis_Internalname), 2);
				A440CrcCodOper = cgiGet( edtCrcCodOper_Internalname);
				A448CrcValSald = context.localUtil.CToN( cgiGet( edtCrcValSald_Internalname), ",", ".");
				A888UsbNom = cgiGet( edtUsbNom_Internalname);
				A444CrcDesHist = cgiGet( edtCrcDesHist_Internalname);
				A447CrcValRece = context.localUtil.CToN( cgiGet( edtCrcValRece_Internalname), ",", ".");
				A78CrcDatBaix = context.localUtil.CToD( cgiGet( edtCrcDatBaix_Internalname), 2);
				A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
				A441CrcCodUnid = (short)(context.localUtil.CToN( cgiGet( edtCrcCodUnid_Internalname), ",", "."));
				AV93GrdIndIntegrado = cgiGet( edtavGrdindintegrado_Internalname);
				cmbCrcTipRece.Name = cmbCrcTipRece_Internalname;
				cmbCrcTipRece.CurrentValue = cgiGet( cmbCrcTipRece_Internalname);
				A81CrcTipRece = (short)(NumberUtil.Val( cgiGet( cmbCrcTipRece_Internalname), "."));
				AV63VerBaixas = cgiGet( edtavVerbaixas_Internalname);
				// A security error ends the whole handler with no summary message; rows settled
				// earlier in the loop stay settled.
				CheckSecurityRow2D112( sGXsfl_112_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return  ;
				}
				// A row is settled when it is ticked or the option is "TODAS##", and only when its
				// settlement date is empty (DateTime.MinValue), so rows that are already settled
				// are skipped even if ticked.
				if ( ( ( StringUtil.StrCmp(AV101Op, "S") == 0 ) || ( StringUtil.StrCmp(AV30IndOpcaoBaixa, "TODAS##") == 0 ) ) && ( DateTime.MinValue == A78CrcDatBaix ) )
				{
					AV42QtdBaixas++;
					// For type 6, or when the abono flag is set, the whole balance goes to
					// deduction and the settled value is 0; otherwise the balance is the settled
					// value. Example: a balance of 25.00 gives 0 and 25.00 for type 6, and 25.00
					// and 0 otherwise.
					if ( ( A81CrcTipRece == 6 ) || AV96ScrIndAbono )
					{
						AV10CrbValBaixa = 0;
						AV11CrbValDeducao = A448CrcValSald;
					}
					else
					{
						AV10CrbValBaixa = A448CrcValSald;
						AV11CrbValDeducao = 0;
					}
					AV9CrbValAcrescimo = 0;
					// Every row gets the current time, a zero addition, code 0, a description of
					// "Em lote. " plus the trimmed history, the operator checked by pgsp049 and an
					// integration flag of "S".
					AV7CrbDatBaixa = DateTimeUtil.Now( context);
					AV37MbaCod = 0;
					AV8CrbDscBaixa = "Em lote. " + StringUtil.Trim( AV95ScrDscHistorico);
					AV6CrbCodUsuario = AV58UsuCodCorr;
					AV26IndDeveIntegrar = "S";
					new garnorex333(context ).execute( ref  A77CrcNroSeq, ref  AV7CrbDatBaixa, ref  AV10CrbValBaixa, ref  AV11CrbValDeducao, ref  AV9CrbValAcrescimo, ref  AV37MbaCod, ref  AV8CrbDscBaixa, ref  AV6CrbCodUsuario, ref  AV5CrbCodUnidDepositaria, ref  AV26IndDeveIntegrar) ;
					AssignAttri("", false, "AV5CrbCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV5CrbCodUnidDepositaria), 3, 0));
				}
			}
			// With no posted rows the index is still 0, so the grid index is reset to row 1,
			// letting the control names point at a real row.
			if ( nGXsfl_112_fel_idx == 0 )
			{
				nGXsfl_112_idx = 1;
				sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
				SubsflControlProps_1122( ) ;
			}
			nGXsfl_112_fel_idx = 1;
			// The count covers only rows that passed the date check, not every ticked row.
			GX_msglist.addItem("Quantidade de baixas efetuadas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV42QtdBaixas), 4, 0)));
		}
		else
		{
			// Only the message from the first failing check is shown.
			GX_msglist.addItem(Gx_msg);
		}
	}

	/// <summary>
	/// Clears a user's penalties. The user code is checked by validaleitor and then passed to
	/// garnorex146; a log entry of type "DEL" is written through pgsp054 with the station address.
	/// The first block sets the flag to "S" with "Função suspensa.", and the steps after it run
	/// only while the flag is "N".
	/// </summary>
	protected void E212D2( )
	{
		AV50TemErro = "N";
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			AV50TemErro = "S";
			Gx_msg = "Função suspensa.";
			AssignAttri("", false, "Gx_msg", Gx_msg);
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			if ( StringUtil.StrCmp(AV28IndLibAvan, "S") != 0 )
			{
				AV50TemErro = "S";
				Gx_msg = "Operador deve possuir permissão para operações avançadas com penalidades";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			// validaleitor may normalise the code by ref and returns the flag and message through
			// out parameters.
			new validaleitor(context ).execute( ref  AV56UsbCodLimpar, out  AV50TemErro, out  Gx_msg) ;
			AssignAttri("", false, "AV56UsbCodLimpar", AV56UsbCodLimpar);
			AssignAttri("", false, "Gx_msg", Gx_msg);
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			new garnorex146(context ).execute( ref  AV56UsbCodLimpar) ;
			AssignAttri("", false, "AV56UsbCodLimpar", AV56UsbCodLimpar);
			AV23HstTipEntidade = "R";
			AV21HstCodEntidade = "0";
			AV24HstTipOcorrencia = "DEL";
			new pgsp071(context ).execute( out  AV34IpStation) ;
			// The station address is cut to its first 15 characters before it is logged.
			AV22HstCodEstacao = StringUtil.Substring( AV34IpStation, 1, 15);
			AV80HstDscLog = "Eliminação penalidades de " + AV56UsbCodLimpar;
			new pgsp054(context ).execute( ref  AV23HstTipEntidade, ref  AV21HstCodEntidade, ref  AV58UsuCodCorr, ref  AV24HstTipOcorrencia, ref  AV22HstCodEstacao, ref  AV80HstDscLog) ;
			AssignAttri("", false, "AV58UsuCodCorr", AV58UsuCodCorr);
			GX_msglist.addItem("Penalidades do usuário " + StringUtil.Trim( AV56UsbCodLimpar) + " eliminadas com sucesso");
		}
		else
		{
			GX_msglist.addItem(Gx_msg);
		}
	}

	/// <summary>
	/// gx_refresh_fired makes this run once per request, setting the grid's page size from
	/// AV65ScrQtdLinhas.
	/// </summary>
	protected void E162D2( )
	{
		if ( ! gx_refresh_fired )
		{
			gx_refresh_fired = true;
			subSubfile1_Rows = AV65ScrQtdLinhas;
		}
	}

	/// <summary>
	/// Load step for one record. It sends the row only when the record falls in the current page
	/// window, or the grid is on its last page, or the page size is 0.
	/// </summary>
	private void E222D2( )
	{
		if ( ( subSubfile1_Islastpage == 1 ) || ( subSubfile1_Rows == 0 ) || ( ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage ) && ( SUBFILE1_nCurrentRecord < SUBFILE1_nFirstRecordOnPage + subSubfile1_fnc_Recordsperpage( ) ) ) )
		{
			// The checkbox starts ticked for every row when "integrate all" is "S".
			if ( StringUtil.StrCmp(AV75ScrIndIntegrarTodas, "S") == 0 )
			{
				AV101Op = "S";
			}
			else
			{
				AV101Op = "N";
			}
			// The edit image and the link to timt027.aspx, carrying the record's sequence number,
			// are set only for operators with advanced permission.
			if ( StringUtil.StrCmp(AV28IndLibAvan, "S") == 0 )
			{
				AV69ImgEditar = context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( ));
				AV106Imgeditar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( )), null);
				edtavImgeditar_Link = formatLink("timt027.aspx") + "?" + UrlEncode(""+A77CrcNroSeq);
			}
			AV63VerBaixas = "Baixas";
			AV31IndOrigem = "L";
			AssignAttri("", false, "AV31IndOrigem", AV31IndOrigem);
			// Writes a signed hash of AV31IndOrigem into the hidden field gxhash_vINDORIGEM, so
			// the value the client posts back can be compared with it.
			GxWebStd.gx_hidden_field( context, "gxhash_vINDORIGEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31IndOrigem, "")), context));
			AV93GrdIndIntegrado = A1183CrcIndInte;
			sendrow_1122( ) ;
			sendsecurityrow_1122( ) ;
			SUBFILE1_nEOF = 1;
			// On the last page, when the record counter is a multiple of the page size, the page
			// start moves to it. Example: with 10 per page, record 20 becomes the first record on
			// the page.
			if ( ( subSubfile1_Islastpage == 1 ) && ( SUBFILE1_nCurrentRecord % subSubfile1_fnc_Recordsperpage( ) == 0 ) )
			{
				SUBFILE1_nFirstRecordOnPage = SUBFILE1_nCurrentRecord;
			}
		}
		// nEOF is cleared to 0 once the counter reaches the end of the page window.
		if ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage + subSubfile1_fnc_Recordsperpage( ) )
		{
			SUBFILE1_nEOF = 0;
		}
		// The counter advances for every record, shown or not, so the window checks stay aligned
		// on the next call.
		SUBFILE1_nCurrentRecord++;
	}

	protected void E192D2( )
	{
	}

	/// <summary>
	/// Export. It adds the sequence number of every posted row, ticked or not, to
	/// AV66SdtRolPenalidades, stores the collection as XML in the session key "ExportarPenalidades"
	/// and opens valsarix03.aspx in a popup.
	/// </summary>
	protected void E172D2( )
	{
		nRC_GXsfl_112 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_112"), ",", "."));
		nGXsfl_112_fel_idx = 0;
		while ( nGXsfl_112_fel_idx < nRC_GXsfl_112 )
		{
			nGXsfl_112_fel_idx = ( ( subSubfile1_Islastpage == 1 ) && ( nGXsfl_112_fel_idx+1 > subSubfile1_fnc_Recordsperpage( ) ) ? 1 : nGXsfl_112_fel_idx+1);
			sGXsfl_112_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_fel_idx), 4, 0), 4, "0");
			SubsflControlProps_fel_1122( ) ;
			AV101Op = ( ( StringUtil.StrCmp(cgiGet( chkavOp_Internalname), "S") == 0 ) ? "S" : "N");
			AV69ImgEditar = cgiGet( edtavImgeditar_Internalname);
			A77CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( edtCrcNroSeq_Internalname), ",", "."));
			A79CrcDatEmis = context.localUtil.CToD( cgiGet( edtCrcDatEmis_Internalname), 2);
			A440CrcCodOper = cgiGet( edtCrcCodOper_Internalname);
			A448CrcValSald = context.localUtil.CToN( cgiGet( edtCrcValSald_Internalname), ",", ".");
			A888UsbNom = cgiGet( edtUsbNom_Internalname);
			A444CrcDesHist = cgiGet( edtCrcDesHist_Internalname);
			A447CrcValRece = context.localUtil.CToN( cgiGet( edtCrcValRece_Internalname), ",", ".");
			A78CrcDatBaix = context.localUtil.CToD( cgiGet( edtCrcDatBaix_Internalname), 2);
			A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
			A441CrcCodUnid = (short)(context.localUtil.CToN( cgiGet( edtCrcCodUnid_Internalname), ",", "."));
			AV93GrdIndIntegrado = cgiGet( edtavGrdindintegrado_Internalname);
			cmbCrcTipRece.Name = cmbCrcTipRece_Internalname;
			cmbCrcTipRece.CurrentValue = cgiGet( cmbCrcTipRece_Internalname);
			A81CrcTipRece = (short)(NumberUtil.Val( cgiGet( cmbCrcTipRece_Internalname), "."));
			AV63VerBaixas = cgiGet( edtavVerbaixas_Internalname);
			CheckSecurityRow2D112( sGXsfl_112_fel_idx) ;
			if ( GxWebError != 0 )
			{
				return  ;
			}
			// A new item is made for each row, so every collection entry is its own object rather
			// than one shared, overwritten instance.
			AV67SdtItemPenalidades = new SdtSdtNumeroDocumento(context);
			AV67SdtItemPenalidades.gxTpr_Nrodocumento = A77CrcNroSeq;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemPenalidades", AV67SdtItemPenalidades);
			AV66SdtRolPenalidades.Add(AV67SdtItemPenalidades, 0);
		}
		if ( nGXsfl_112_fel_idx == 0 )
		{
			nGXsfl_112_idx = 1;
			sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
			SubsflControlProps_1122( ) ;
		}
		nGXsfl_112_fel_idx = 1;
		// The XML is stored before the popup opens, so the popup page can read it from the
		// session.
		AV68Session.Set("ExportarPenalidades", AV66SdtRolPenalidades.ToXml(false, true, "SdtNumeroDocumentoCollection", "Multiacervo"));
		context.PopUp(formatLink("valsarix03.aspx") , new Object[] {});
	}

	/// <summary>
	/// Integration of marked penalties. It checks permission, then checks that the temp folder
	/// exists, then counts the marked rows in a first pass and needs at least one. A second pass
	/// then calls integrapenalidadecomsistemafinanceiro for each marked row.
	/// </summary>
	protected void E182D2( )
	{
		AV50TemErro = "N";
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			if ( StringUtil.StrCmp(AV74IndIntegraPenalidade, "N") == 0 )
			{
				AV50TemErro = "S";
				Gx_msg = "Usuário sem permissão para executar esta função";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			new retornaconfiguracaopath_temps(context ).execute( out  AV97PathTemp) ;
			// The configured path is trimmed and only tested for existence here.
			AV98Directory.Source = StringUtil.Trim( AV97PathTemp);
			if ( ! AV98Directory.Exists() )
			{
				AV50TemErro = "S";
				Gx_msg = "A pasta \"PATH-TEMPS\" não existe: " + StringUtil.Trim( AV97PathTemp);
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			// The counter is reset and sent to the client, and it is sent again on each increment.
			AV73QtdLinhasMarcadas = 0;
			AssignAttri("", false, "AV73QtdLinhasMarcadas", StringUtil.LTrimStr( (decimal)(AV73QtdLinhasMarcadas), 4, 0));
			nRC_GXsfl_112 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_112"), ",", "."));
			nGXsfl_112_fel_idx = 0;
			while ( nGXsfl_112_fel_idx < nRC_GXsfl_112 )
			{
				nGXsfl_112_fel_idx = ( ( subSubfile1_Islastpage == 1 ) && ( nGXsfl_112_fel_idx+1 > subSubfile1_fnc_Recordsperpage( ) ) ? 1 : nGXsfl_112_fel_idx+1);
				sGXsfl_112_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1122( ) ;
				AV101Op = ( ( StringUtil.StrCmp(cgiGet( chkavOp_Internalname), "S") == 0 ) ? "S" : "N");
				AV69ImgEditar = cgiGet( edtavImgeditar_Internalname);
				A77CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( edtCrcNroSeq_Internalname), ",", "."));
				A79CrcDatEmis = context.localUtil.CToD( cgiGet( edtCrcDatEmis_Internalname), 2);
				A440CrcCodOper = cgiGet( edtCrcCodOper_Internalname);
				A448CrcValSald = context.localUtil.CToN( cgiGet( edtCrcValSald_Internalname), ",", ".");
				A888UsbNom = cgiGet( edtUsbNom_Internalname);
				A444CrcDesHist = cgiGet( edtCrcDesHist_Internalname);
				A447CrcValRece = context.localUtil.CToN( cgiGet( edtCrcValRece_Internalname), ",", ".");
				A78CrcDatBaix = context.localUtil.CToD( cgiGet( edtCrcDatBaix_Internalname), 2);
				A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
				A441CrcCodUnid = (short)(context.localUtil.CToN( cgiGet( edtCrcCodUnid_Internalname), ",", "."));
				AV93GrdIndIntegrado = cgiGet( edtavGrdindintegrado_Internalname);
				cmbCrcTipRece.Name = cmbCrcTipRece_Internalname;
				cmbCrcTipRece.CurrentValue = cgiGet( cmbCrcTipRece_Internalname);
				A81CrcTipRece = (short)(NumberUtil.Val( cgiGet( cmbCrcTipRece_Internalname), "."));
				AV63VerBaixas = cgiGet( edtavVerbaixas_Internalname);
				CheckSecurityRow2D112( sGXsfl_112_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return  ;
				}
				// A row counts as marked when it is ticked or when AV75ScrIndIntegrarTodas is "S",
				// in which case every posted row counts.
				if ( ( StringUtil.StrCmp(AV101Op, "S") == 0 ) || ( StringUtil.StrCmp(AV75ScrIndIntegrarTodas, "S") == 0 ) )
				{
					AV73QtdLinhasMarcadas++;
					AssignAttri("", false, "AV73QtdLinhasMarcadas", StringUtil.LTrimStr( (decimal)(AV73QtdLinhasMarcadas), 4, 0));
				}
			}
			if ( nGXsfl_112_fel_idx == 0 )
			{
				nGXsfl_112_idx = 1;
				sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
				SubsflControlProps_1122( ) ;
			}
			nGXsfl_112_fel_idx = 1;
			if ( AV73QtdLinhasMarcadas == 0 )
			{
				AV50TemErro = "S";
				Gx_msg = "Selecione ao menos uma penalidade para a integração";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
		}
		if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
		{
			// The second pass re-reads the same posted rows and uses the same marking rule, so the
			// rows integrated are the ones counted.
			nRC_GXsfl_112 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_112"), ",", "."));
			nGXsfl_112_fel_idx = 0;
			while ( nGXsfl_112_fel_idx < nRC_GXsfl_112 )
			{
				nGXsfl_112_fel_idx = ( ( subSubfile1_Islastpage == 1 ) && ( nGXsfl_112_fel_idx+1 > subSubfile1_fnc_Recordsperpage( ) ) ? 1 : nGXsfl_112_fel_idx+1);
				sGXsfl_112_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1122( ) ;
				AV101Op = ( ( StringUtil.StrCmp(cgiGet( chkavOp_Internalname), "S") == 0 ) ? "S" : "N");
				AV69ImgEditar = cgiGet( edtavImgeditar_Internalname);
				A77CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( edtCrcNroSeq_Internalname), ",", "."));
				A79CrcDatEmis = context.localUtil.CToD( cgiGet( edtCrcDatEmis_Internalname), 2);
				A440CrcCodOper = cgiGet( edtCrcCodOper_Internalname);
				A448CrcValSald = context.localUtil.CToN( cgiGet( edtCrcValSald_Internalname), ",", ".");
				A888UsbNom = cgiGet( edtUsbNom_Internalname);
				A444CrcDesHist = cgiGet( edtCrcDesHist_Internalname);
				A447CrcValRece = context.localUtil.CToN( cgiGet( edtCrcValRece_Internalname), ",", ".");
				A78CrcDatBaix = context.localUtil.CToD( cgiGet( edtCrcDatBaix_Internalname), 2);
				A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
				A441CrcCodUnid = (short)(context.localUtil.CToN( cgiGet( edtCrcCodUnid_Internalname), ",", "."));
				AV93GrdIndIntegrado = cgiGet( edtavGrdindintegrado_Internalname);
				cmbCrcTipRece.Name = cmbCrcTipRece_Internalname;
				cmbCrcTipRece.CurrentValue = cgiGet( cmbCrcTipRece_Internalname);
				A81CrcTipRece = (short)(NumberUtil.Val( cgiGet( cmbCrcTipRece_Internalname), "."));
				AV63VerBaixas = cgiGet( edtavVerbaixas_Internalname);
				CheckSecurityRow2D112( sGXsfl_112_fel_idx) ;
				if ( GxWebError != 0 )
				{
					// A security error here returns at once, after earlier rows have already been
					// integrated and with no summary shown.
					return  ;
				}
				if ( ( StringUtil.StrCmp(AV101Op, "S") == 0 ) || ( StringUtil.StrCmp(AV75ScrIndIntegrarTodas, "S") == 0 ) )
				{
					new integrapenalidadecomsistemafinanceiro(context ).execute(  A77CrcNroSeq) ;
				}
			}
			if ( nGXsfl_112_fel_idx == 0 )
			{
				nGXsfl_112_idx = 1;
				sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
				SubsflControlProps_1122( ) ;
			}
			nGXsfl_112_fel_idx = 1;
			// The reported count comes from the first pass; Str formats it to width 4 without
			// trimming, so it may carry leading spaces.
			GX_msglist.addItem("Quantidade de penalidades integradas: " + StringUtil.Str( (decimal)(AV73QtdLinhasMarcadas), 4, 0));
			// The confirmation indicator is reset to "N" only on the success path.
			AV72ScrIndConfirmaProcessamento = "N";
		}
		else
		{
			GX_msglist.addItem(Gx_msg);
		}
	}
}
}
