/*
 * Event handlers of the tmit015 web form, all working on the patron key A52UsbCod. E31472 builds
 * the whole screen state: it calls a chain of procedures for settings, counts and notices, stores
 * each result in a screen variable or control property, and mirrors it at once with AssignAttri or
 * AssignProp. The other handlers open popups, new windows or another web object for that patron,
 * and several refuse with "Recupere um leitor" unless Gx_mode is "UPD". E31472 also fills
 * AV75UsuCodCorr and AV83VncCodOrigem, which E33472 and E34472 later put into URLs. Those handlers
 * only get meaningful values if E31472 has run first.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class tmit015 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Every assignment below is followed by an AssignAttri or AssignProp call so the client
		/// sees the new value. The order matters: the four notice texts are cleared first, filled
		/// by the checks in the middle, and copied into their labels only near the end.
		/// </summary>
		protected void E31472( )
		{
			// AV75UsuCodCorr comes out of this call and is passed by ref into pgsp029 together
			// with "DIR0007", which fills AV36IndPodeModificarLeitores. E33472 later puts the same
			// AV75UsuCodCorr into a URL.
			new validaacessoaodireito(context ).execute(  "DIR0002", out  AV75UsuCodCorr) ;
			AssignAttri("", false, "AV75UsuCodCorr", AV75UsuCodCorr);
			// GXt_char1 is a scratch variable because a literal cannot be passed by ref. It is
			// reused for a different value further down.
			GXt_char1 = "DIR0007";
			new pgsp029(context ).execute( ref  AV75UsuCodCorr, ref  GXt_char1,  ref  AV36IndPodeModificarLeitores) ;
			AssignAttri("", false, "AV75UsuCodCorr", AV75UsuCodCorr);
			AssignAttri("", false, "AV36IndPodeModificarLeitores", AV36IndPodeModificarLeitores);
			// Ten settings come back in one call. Only AV68TipValidade steers logic in this
			// method, and the fee goes to the client as text with two decimals.
			new retornaconfiguracaoprefleitor(context ).execute(  out  AV68TipValidade,  out  AV111IndPermiteAutocadastro,  out  AV112IndPermiteEmailRepetido,  out  AV110IndEmailObrigatorio,  out  AV114IndEnderecoObrigatorio,  out  AV115IndCpfCnpjObrigatorio,  out  AV116IndObrigarRevisaoEssencial,  out  AV117IndRevisaoEssencialPorEmail,  out  AV113ValTaxaInscricao,  out  AV121IndAutocadastroNoOperador) ;
			AssignAttri("", false, "AV68TipValidade", AV68TipValidade);
			AssignAttri("", false, "AV111IndPermiteAutocadastro", AV111IndPermiteAutocadastro);
			AssignAttri("", false, "AV112IndPermiteEmailRepetido", AV112IndPermiteEmailRepetido);
			AssignAttri("", false, "AV110IndEmailObrigatorio", AV110IndEmailObrigatorio);
			AssignAttri("", false, "AV114IndEnderecoObrigatorio", AV114IndEnderecoObrigatorio);
			AssignAttri("", false, "AV115IndCpfCnpjObrigatorio", AV115IndCpfCnpjObrigatorio);
			AssignAttri("", false, "AV116IndObrigarRevisaoEssencial", AV116IndObrigarRevisaoEssencial);
			AssignAttri("", false, "AV117IndRevisaoEssencialPorEmail", AV117IndRevisaoEssencialPorEmail);
			AssignAttri("", false, "AV113ValTaxaInscricao", StringUtil.LTrimStr( AV113ValTaxaInscricao, 10, 2));
			AssignAttri("", false, "AV121IndAutocadastroNoOperador", AV121IndAutocadastroNoOperador);
			// For "B" the validity date is Gx_date plus 12 months via AddMth. Any other value,
			// including an empty one, gives 31 December of Gx_date's year.
			if ( StringUtil.StrCmp(AV68TipValidade, "B") == 0 )
			{
				AV72UsbDatValidade = DateTimeUtil.AddMth( Gx_date, 12);
				AssignAttri("", false, "AV72UsbDatValidade", context.localUtil.Format(AV72UsbDatValidade, "99/99/9999"));
			}
			else
			{
				AV72UsbDatValidade = context.localUtil.YMDToD( DateTimeUtil.Year( Gx_date), 12, 31);
				AssignAttri("", false, "AV72UsbDatValidade", context.localUtil.Format(AV72UsbDatValidade, "99/99/9999"));
			}
			// The four notice texts start empty on each run. A check that finds nothing leaves its
			// text empty, and the blank test near the end then hides that label.
			AV88MsgReservas = "";
			AssignAttri("", false, "AV88MsgReservas", AV88MsgReservas);
			AV89MsgEmprestimos = "";
			AssignAttri("", false, "AV89MsgEmprestimos", AV89MsgEmprestimos);
			AV90MsgMultas = "";
			AssignAttri("", false, "AV90MsgMultas", AV90MsgMultas);
			AV91MsgSuspenso = "";
			AssignAttri("", false, "AV91MsgSuspenso", AV91MsgSuspenso);
			// validaleitor takes the code by ref, so it gets the copy AV69UsbCod rather than the
			// key attribute itself. Its "S"/"N" result in AV66TemErro and its message in Gx_msg
			// decide how the sections open.
			AV69UsbCod = A52UsbCod;
			AssignAttri("", false, "AV69UsbCod", AV69UsbCod);
			new validaleitor(context ).execute( ref  AV69UsbCod, out  AV66TemErro, out  Gx_msg) ;
			AssignAttri("", false, "AV69UsbCod", AV69UsbCod);
			AssignAttri("", false, "AV66TemErro", AV66TemErro);
			AssignAttri("", false, "Gx_msg", Gx_msg);
			// When validaleitor returns "S", both the personal-info and address sections are shown
			// expanded and their toggles get the MenosFiltros class. Otherwise personal info stays
			// visible with the MaisFiltros class, and the address section is hidden and marked
			// collapsed. The work-place section below is collapsed in both cases.
			if ( StringUtil.StrCmp(AV66TemErro, "S") == 0 )
			{
				divTableinformacoespessoais_Visible = 1;
				AssignProp("", false, divTableinformacoespessoais_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableinformacoespessoais_Visible), 5, 0), true);
				bttInformacoespessoaistoggle_Class = "MultiAcervo_MenosFiltros";
				AssignProp("", false, bttInformacoespessoaistoggle_Internalname, "Class", bttInformacoespessoaistoggle_Class, true);
				AV107InformacoesPessoaisEstaExpandido = true;
				AssignAttri("", false, "AV107InformacoesPessoaisEstaExpandido", AV107InformacoesPessoaisEstaExpandido);
				divTableendereco_Visible = 1;
				AssignProp("", false, divTableendereco_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableendereco_Visible), 5, 0), true);
				bttEnderecotoggle_Class = "MultiAcervo_MenosFiltros";
				AssignProp("", false, bttEnderecotoggle_Internalname, "Class", bttEnderecotoggle_Class, true);
				AV108EnderecoEstaExpandido = true;
				AssignAttri("", false, "AV108EnderecoEstaExpandido", AV108EnderecoEstaExpandido);
			}
			else
			{
				divTableinformacoespessoais_Visible = 1;
				AssignProp("", false, divTableinformacoespessoais_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableinformacoespessoais_Visible), 5, 0), true);
				bttInformacoespessoaistoggle_Class = "MultiAcervo_MaisFiltros";
				AssignProp("", false, bttInformacoespessoaistoggle_Internalname, "Class", bttInformacoespessoaistoggle_Class, true);
				AV107InformacoesPessoaisEstaExpandido = true;
				AssignAttri("", false, "AV107InformacoesPessoaisEstaExpandido", AV107InformacoesPessoaisEstaExpandido);
				divTableendereco_Visible = 0;
				AssignProp("", false, divTableendereco_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableendereco_Visible), 5, 0), true);
				bttEnderecotoggle_Class = "MultiAcervo_MaisFiltros";
				AssignProp("", false, bttEnderecotoggle_Internalname, "Class", bttEnderecotoggle_Class, true);
				AV108EnderecoEstaExpandido = false;
				AssignAttri("", false, "AV108EnderecoEstaExpandido", AV108EnderecoEstaExpandido);
			}
			divTablelocaltrabalho_Visible = 0;
			AssignProp("", false, divTablelocaltrabalho_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTablelocaltrabalho_Visible), 5, 0), true);
			bttLocaltrabalhotoggle_Class = "MultiAcervo_MaisFiltros";
			AssignProp("", false, bttLocaltrabalhotoggle_Internalname, "Class", bttLocaltrabalhotoggle_Class, true);
			AV109LocalTrabalhoEstaExpandido = false;
			AssignAttri("", false, "AV109LocalTrabalhoEstaExpandido", AV109LocalTrabalhoEstaExpandido);
			// GXt_char1 is seeded with the current AV42IndVisaoUs before the out call overwrites
			// it, and the result is then copied back.
			GXt_char1 = AV42IndVisaoUs;
			new retornaconfiguracaocdusbvisao(context ).execute( out  GXt_char1) ;
			AV42IndVisaoUs = GXt_char1;
			AssignAttri("", false, "AV42IndVisaoUs", AV42IndVisaoUs);
			new pimp063(context ).execute( A52UsbCod, out  AV57PathFotoLeitor) ;
			AssignAttri("", false, "AV57PathFotoLeitor", AV57PathFotoLeitor);
			// The photo path doubles as the image value. The Bitmap property uses the path as a
			// relative URL when it is non-blank, and falls back to AV125Fotobitmap_GXI only when
			// it is blank.
			AV26FotoBitMap = AV57PathFotoLeitor;
			AssignProp("", false, imgavFotobitmap_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV26FotoBitMap)) ? AV125Fotobitmap_GXI : context.convertURL( context.PathToRelativeUrl( AV26FotoBitMap))), true);
			AssignProp("", false, imgavFotobitmap_Internalname, "SrcSet", context.GetImageSrcSet( AV26FotoBitMap), true);
			// AV125Fotobitmap_GXI is recomputed from the same path, and Bitmap and SrcSet are sent
			// again so the client gets values built after that fallback URL exists.
			AV125Fotobitmap_GXI = GXDbFile.PathToUrl( AV57PathFotoLeitor);
			AssignProp("", false, imgavFotobitmap_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV26FotoBitMap)) ? AV125Fotobitmap_GXI : context.convertURL( context.PathToRelativeUrl( AV26FotoBitMap))), true);
			AssignProp("", false, imgavFotobitmap_Internalname, "SrcSet", context.GetImageSrcSet( AV26FotoBitMap), true);
			// A blank path hides the image control. Otherwise the path itself is stored as the
			// image's alternate text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57PathFotoLeitor)) )
			{
				imgavFotobitmap_Visible = 0;
				AssignProp("", false, imgavFotobitmap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavFotobitmap_Visible), 5, 0), true);
			}
			else
			{
				imgavFotobitmap_Alternatetext = AV57PathFotoLeitor;
			}
			// edtUsbDatSusp and edtUsbDatUltI are hidden on every run, whatever the patron's data.
			edtUsbDatSusp_Visible = 0;
			AssignProp("", false, edtUsbDatSusp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtUsbDatSusp_Visible), 5, 0), true);
			edtUsbDatUltI_Visible = 0;
			AssignProp("", false, edtUsbDatUltI_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtUsbDatUltI_Visible), 5, 0), true);
			// For example, a code of " 123" becomes "U123". The same origin value is used again by
			// E34472.
			AV83VncCodOrigem = "U" + StringUtil.Trim( A52UsbCod);
			AssignAttri("", false, "AV83VncCodOrigem", AV83VncCodOrigem);
			// The range runs from DateTime.MinValue to Gx_date plus 100 years, so ordinary
			// registration dates do not narrow the total link count.
			AV103DatCadastramentoInicial = DateTime.MinValue;
			AssignAttri("", false, "AV103DatCadastramentoInicial", context.localUtil.Format(AV103DatCadastramentoInicial, "99/99/9999"));
			AV104DatCadastramentoFinal = DateTimeUtil.AddYr( Gx_date, 100);
			AssignAttri("", false, "AV104DatCadastramentoFinal", context.localUtil.Format(AV104DatCadastramentoFinal, "99/99/9999"));
			new retornaquantidadetotalvinculos(context ).execute(  AV83VncCodOrigem,  AV103DatCadastramentoInicial,  AV104DatCadastramentoFinal, out  AV105QtdVinculos, out  AV106DscQtdVinculos) ;
			AssignAttri("", false, "AV105QtdVinculos", StringUtil.LTrimStr( (decimal)(AV105QtdVinculos), 4, 0));
			AssignAttri("", false, "AV106DscQtdVinculos", AV106DscQtdVinculos);
			// The label shows the description text AV106DscQtdVinculos returned with the count,
			// not the raw number.
			lblQtdvinculos_Caption = AV106DscQtdVinculos;
			AssignProp("", false, lblQtdvinculos_Internalname, "Caption", lblQtdvinculos_Caption, true);
			// The second argument is fixed at 1. A non-blank AV73UsnDesAnotacoes becomes the
			// tooltip of the personal-info toggle, and a blank one leaves the tooltip as it was.
			new retornacampocomplementarleitor(context ).execute(  A52UsbCod,  1, out  AV74UsnValRecuperacao, out  AV73UsnDesAnotacoes) ;
			AssignAttri("", false, "AV74UsnValRecuperacao", AV74UsnValRecuperacao);
			AssignAttri("", false, "AV73UsnDesAnotacoes", AV73UsnDesAnotacoes);
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV73UsnDesAnotacoes)) ) )
			{
				bttInformacoespessoaistoggle_Tooltiptext = AV73UsnDesAnotacoes;
				AssignProp("", false, bttInformacoespessoaistoggle_Internalname, "Tooltiptext", bttInformacoespessoaistoggle_Tooltiptext, true);
			}
			new pgsp079(context ).execute( out  AV54ParIndGravarLog) ;
			AssignAttri("", false, "AV54ParIndGravarLog", AV54ParIndGravarLog);
			new retornaindicadornumeracaosequencialleitores(context ).execute( out  AV55ParIndNumeracaoSequencialLeitor) ;
			AssignAttri("", false, "AV55ParIndNumeracaoSequencialLeitor", AV55ParIndNumeracaoSequencialLeitor);
			new garnorex058(context ).execute(  A52UsbCod, out  AV61QtdReservasAtivas) ;
			AssignAttri("", false, "AV61QtdReservasAtivas", StringUtil.LTrimStr( (decimal)(AV61QtdReservasAtivas), 4, 0));
			// The reservation notice appears only for a positive count. For example, 2 gives
			// "Quantidade de reservas ativas: 2".
			if ( AV61QtdReservasAtivas > 0 )
			{
				AV88MsgReservas = "Quantidade de reservas ativas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV61QtdReservasAtivas), 4, 0));
				AssignAttri("", false, "AV88MsgReservas", AV88MsgReservas);
			}
			// garnorex177 takes A52UsbCod by ref, which is why it is re-sent to the client afterwards.
			// The due-date vector it fills is read 1-based below, up to the item count.
			new garnorex177(context ).execute( ref  A52UsbCod, ref  AV37IndPossuiEmprestimos, ref  AV85Vt1Tombo, ref  AV84Vt1DatDevPrevista, ref  AV59QtdItensEmprestados) ;
			AssignAttri("", false, "A52UsbCod", A52UsbCod);
			AssignAttri("", false, "AV37IndPossuiEmprestimos", AV37IndPossuiEmprestimos);
			AssignAttri("", false, "AV59QtdItensEmprestados", StringUtil.LTrimStr( (decimal)(AV59QtdItensEmprestados), 4, 0));
			// The overdue and due-today counters restart at zero and are only computed when at
			// least one item is on loan. With no loans, AV89MsgEmprestimos stays empty.
			if ( AV59QtdItensEmprestados > 0 )
			{
				AV58QtdItensEmAtraso = 0;
				AssignAttri("", false, "AV58QtdItensEmAtraso", StringUtil.LTrimStr( (decimal)(AV58QtdItensEmAtraso), 4, 0));
				AV60QtdItensParaHoje = 0;
				AssignAttri("", false, "AV60QtdItensParaHoje", StringUtil.LTrimStr( (decimal)(AV60QtdItensParaHoje), 4, 0));
				// AV28i counts from 1 to AV59QtdItensEmprestados, and each step reads element
				// AV28i - 1 of the zero-based vector.
				AV28i = 1;
				AssignAttri("", false, "AV28i", StringUtil.LTrimStr( (decimal)(AV28i), 4, 0));
				while ( AV28i <= AV59QtdItensEmprestados )
				{
					AV25DthDevolucaoPrevista = AV84Vt1DatDevPrevista[AV28i - 1];
					AssignAttri("", false, "AV25DthDevolucaoPrevista", context.localUtil.TToC( AV25DthDevolucaoPrevista, 10, 5, 0, 3, "/", ":", " "));
					GXt_date2 = AV13DatDevPrevista;
					// pgsp168 turns the expected return timestamp into the date
					// AV13DatDevPrevista, so the comparisons below are made against Gx_date as
					// dates.
					new pgsp168(context ).execute(  AV25DthDevolucaoPrevista, out  GXt_date2) ;
					AV13DatDevPrevista = GXt_date2;
					AssignAttri("", false, "AV13DatDevPrevista", context.localUtil.Format(AV13DatDevPrevista, "99/99/9999"));
					// The two tests exclude each other. A date equal to Gx_date counts as due
					// today, an earlier one counts as overdue, and a later one counts as neither.
					if ( AV13DatDevPrevista == Gx_date )
					{
						AV60QtdItensParaHoje = (short)(AV60QtdItensParaHoje+1);
						AssignAttri("", false, "AV60QtdItensParaHoje", StringUtil.LTrimStr( (decimal)(AV60QtdItensParaHoje), 4, 0));
					}
					if ( AV13DatDevPrevista < Gx_date )
					{
						AV58QtdItensEmAtraso = (short)(AV58QtdItensEmAtraso+1);
						AssignAttri("", false, "AV58QtdItensEmAtraso", StringUtil.LTrimStr( (decimal)(AV58QtdItensEmAtraso), 4, 0));
					}
					AV28i = (short)(AV28i+1);
					AssignAttri("", false, "AV28i", StringUtil.LTrimStr( (decimal)(AV28i), 4, 0));
				}
				// Trace: 3 items, one due today and one overdue, give "Quantidade de itens
				// emprestados: 3. (Para hoje: 1) (Em atraso: 1)". Each suffix is added only when
				// its counter is above zero.
				Gx_msg = "Quantidade de itens emprestados: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV59QtdItensEmprestados), 4, 0)) + ".";
				AssignAttri("", false, "Gx_msg", Gx_msg);
				if ( AV60QtdItensParaHoje > 0 )
				{
					Gx_msg = StringUtil.Trim( Gx_msg) + " (Para hoje: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV60QtdItensParaHoje), 4, 0)) + ")";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
				if ( AV58QtdItensEmAtraso > 0 )
				{
					Gx_msg = StringUtil.Trim( Gx_msg) + " (Em atraso: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV58QtdItensEmAtraso), 4, 0)) + ")";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
				AV89MsgEmprestimos = Gx_msg;
				AssignAttri("", false, "AV89MsgEmprestimos", AV89MsgEmprestimos);
			}
			// garnorex236 returns the open fine total, the suspension flag and the suspension text
			// together. The fine notice appears only for a total above zero, and the suspension
			// notice only when the flag is "S".
			new garnorex236(context ).execute(  A52UsbCod, out  AV79ValAbertoMultas, out  AV40IndTemSuspensao, out  AV119MsgSuspensao) ;
			AssignAttri("", false, "AV79ValAbertoMultas", StringUtil.LTrimStr( AV79ValAbertoMultas, 10, 2));
			AssignAttri("", false, "AV40IndTemSuspensao", AV40IndTemSuspensao);
			AssignAttri("", false, "AV119MsgSuspensao", AV119MsgSuspensao);
			// The amount is compared as a decimal and formatted with the picture "Z,ZZZ,ZZ9.99",
			// which keeps two decimals and drops leading zeros.
			if ( AV79ValAbertoMultas > Convert.ToDecimal(0) )
			{
				AV90MsgMultas = "Valores devidos em aberto: " + context.localUtil.Format(AV79ValAbertoMultas, "Z,ZZZ,ZZ9.99");
				AssignAttri("", false, "AV90MsgMultas", AV90MsgMultas);
			}
			// The notice is taken from AV119MsgSuspensao as returned, with no text of its own
			// added.
			if ( StringUtil.StrCmp(AV40IndTemSuspensao, "S") == 0 )
			{
				AV91MsgSuspenso = AV119MsgSuspensao;
				AssignAttri("", false, "AV91MsgSuspenso", AV91MsgSuspenso);
			}
			new retornaconfiguracaodcmpleitor(context ).execute( out  AV51NomRotuloPIS) ;
			AssignAttri("", false, "AV51NomRotuloPIS", AV51NomRotuloPIS);
			// The caption of edtUsbNroPIS is not fixed and comes from the setting returned in
			// AV51NomRotuloPIS.
			edtUsbNroPIS_Caption = AV51NomRotuloPIS;
			AssignProp("", false, edtUsbNroPIS_Internalname, "Caption", edtUsbNroPIS_Caption, true);
			new retornaconfiguracaoclasleitor(context ).execute( out  AV80ValorCampo, out  AV81ValorSubcampo) ;
			AssignAttri("", false, "AV80ValorCampo", AV80ValorCampo);
			AssignAttri("", false, "AV81ValorSubcampo", AV81ValorSubcampo);
			// The field and subfield names from the settings label the work-place toggle and two
			// edit fields. For example, a field value " X " gives the toggle caption "Dados X".
			bttLocaltrabalhotoggle_Caption = "Dados " + StringUtil.Trim( AV80ValorCampo);
			AssignProp("", false, bttLocaltrabalhotoggle_Internalname, "Caption", bttLocaltrabalhotoggle_Caption, true);
			edtLtrNro_Caption = StringUtil.Trim( AV80ValorCampo);
			AssignProp("", false, edtLtrNro_Internalname, "Caption", edtLtrNro_Caption, true);
			edtSltNro_Caption = StringUtil.Trim( AV81ValorSubcampo);
			AssignProp("", false, edtSltNro_Internalname, "Caption", edtSltNro_Caption, true);
			// All four notice labels take their texts only now, after the reservation, loan, fine
			// and suspension checks above have had their chance to fill them.
			lblMsgreservas_Caption = AV88MsgReservas;
			AssignProp("", false, lblMsgreservas_Internalname, "Caption", lblMsgreservas_Caption, true);
			lblMsgemprestimos_Caption = AV89MsgEmprestimos;
			AssignProp("", false, lblMsgemprestimos_Internalname, "Caption", lblMsgemprestimos_Caption, true);
			lblMsgmultas_Caption = AV90MsgMultas;
			AssignProp("", false, lblMsgmultas_Internalname, "Caption", lblMsgmultas_Caption, true);
			lblMsgsuspenso_Caption = AV91MsgSuspenso;
			AssignProp("", false, lblMsgsuspenso_Internalname, "Caption", lblMsgsuspenso_Caption, true);
			// A text that is empty or only spaces hides its label. A non-empty text does not set
			// Visible here, so the label keeps its current visibility.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV88MsgReservas)) )
			{
				lblMsgreservas_Visible = 0;
				AssignProp("", false, lblMsgreservas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblMsgreservas_Visible), 5, 0), true);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV89MsgEmprestimos)) )
			{
				lblMsgemprestimos_Visible = 0;
				AssignProp("", false, lblMsgemprestimos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblMsgemprestimos_Visible), 5, 0), true);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV90MsgMultas)) )
			{
				lblMsgmultas_Visible = 0;
				AssignProp("", false, lblMsgmultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblMsgmultas_Visible), 5, 0), true);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV91MsgSuspenso)) )
			{
				lblMsgsuspenso_Visible = 0;
				AssignProp("", false, lblMsgsuspenso_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblMsgsuspenso_Visible), 5, 0), true);
			}
			// Called in "Retorna" mode with the date passed by ref, it fills
			// AV118ScrDatRevisaoAnterior, which is then sent in "99/99/9999" format.
			new retornaougravadataatualizacaodadosessenciaisleitor(context ).execute(  A52UsbCod,  "Retorna", ref  AV118ScrDatRevisaoAnterior) ;
			AssignAttri("", false, "AV118ScrDatRevisaoAnterior", context.localUtil.Format(AV118ScrDatRevisaoAnterior, "99/99/9999"));
			// The delete button's click runs a browser confirm dialog, so the action goes ahead
			// only if the user accepts the prompt.
			bttBotaoapagar_Jsonclick = "confirm( 'Confirma a eliminação definitiva do leitor?')";
			AssignProp("", false, bttBotaoapagar_Internalname, "Jsonclick", bttBotaoapagar_Jsonclick, true);
			divTabledadosinvisiveis_Visible = 0;
			AssignProp("", false, divTabledadosinvisiveis_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTabledadosinvisiveis_Visible), 5, 0), true);
			// The patron's address arrives as six separate text parts, and each part is sent to
			// the client individually.
			new retornaenderecoleitor(context ).execute(  A52UsbCod, out  AV95ScrDesEndereco, out  AV96ScrNomBairro, out  AV97ScrUsbDscComplemento, out  AV98ScrNomCidade, out  AV99ScrDesUF, out  AV100ScrNomPais) ;
			AssignAttri("", false, "AV95ScrDesEndereco", AV95ScrDesEndereco);
			AssignAttri("", false, "AV96ScrNomBairro", AV96ScrNomBairro);
			AssignAttri("", false, "AV97ScrUsbDscComplemento", AV97ScrUsbDscComplemento);
			AssignAttri("", false, "AV98ScrNomCidade", AV98ScrNomCidade);
			AssignAttri("", false, "AV99ScrDesUF", AV99ScrDesUF);
			AssignAttri("", false, "AV100ScrNomPais", AV100ScrNomPais);
		}

		protected void E44472( )
		{
			// The trimmed, URL-encoded patron code is the only query parameter, and "A52UsbCod" is
			// the name given in the popup's object list.
			context.PopUp(formatLink("talvinor156.aspx") + "?" + UrlEncode(StringUtil.RTrim(A52UsbCod)), new Object[] {"A52UsbCod"});
		}

		protected void E45472( )
		{
			// Outside "UPD" mode no window opens, and the message "Recupere um leitor" is added
			// instead.
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				AV14DesAssunto = "Comunicação";
				AV15DocNro = 0;
				AV63ResNroSeq = 0;
				// The query holds five comma-separated values in order: document number 0,
				// sequence 0, patron code, the subject "Comunicação" and the literal "CADASTRO".
				AV86Window.Url = formatLink("habw092.aspx")+"?"+UrlEncode(""+AV15DocNro)+","+UrlEncode(""+AV63ResNroSeq)+","+UrlEncode(StringUtil.RTrim(A52UsbCod))+","+UrlEncode(StringUtil.RTrim(AV14DesAssunto))+","+UrlEncode(StringUtil.RTrim("CADASTRO"));
				// The return list mirrors the first four values, and its fifth entry is empty so
				// the literal "CADASTRO" receives no returned value.
				AV86Window.SetReturnParms(new Object[] {"AV15DocNro","AV63ResNroSeq","A52UsbCod","AV14DesAssunto",""});
				AV86Window.Height = 700;
				AV86Window.Width = 800;
				context.NewWindow(AV86Window);
			}
			else
			{
				GX_msglist.addItem("Recupere um leitor");
			}
		}

		protected void E32472( )
		{
			// This only runs in "UPD" mode. pgsp179 with "C" turns the patron code into
			// AV70UsbCodCriptografado, and only that value, after "AD", goes into the popup URL.
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				new pgsp179(context ).execute(  A52UsbCod,  "C", out  AV70UsbCodCriptografado) ;
				context.PopUp(formatLink("quariren068.aspx") + "?" + UrlEncode(StringUtil.RTrim("AD")) + "," + UrlEncode(StringUtil.RTrim(AV70UsbCodCriptografado)), new Object[] {"","AV70UsbCodCriptografado"});
			}
			else
			{
				GX_msglist.addItem("Recupere um leitor");
			}
		}

		/// <summary>
		/// Inactivation runs through three ordered checks, and each one runs only if the one before
		/// passed. First a patron must be loaded in update mode. Then garnorex241 must report regular
		/// standing, called without listing occurrences. Only then does it move to lorvevex006 with
		/// the patron, the user code obtained at start and "N". The first failure is what gets
		/// shown.
		/// </summary>
		protected void E33472( )
		{
			// The flag restarts at "N" on every run, so an "S" left in AV66TemErro by validaleitor
			// in E31472 cannot block this action by itself.
			AV66TemErro = "N";
			AssignAttri("", false, "AV66TemErro", AV66TemErro);
			if ( StringUtil.StrCmp(AV66TemErro, "N") == 0 )
			{
				// The empty branch means update mode passes this check with no further work.
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
				}
				else
				{
					AV66TemErro = "S";
					AssignAttri("", false, "AV66TemErro", AV66TemErro);
					Gx_msg = "Confirme os dados";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV66TemErro, "N") == 0 )
			{
				// AV31IndInformarOcorrencias is fixed at "N" before the call, and the only results
				// used are AV38IndRegular and the text AV46Mensagem.
				AV31IndInformarOcorrencias = "N";
				new garnorex241(context ).execute(  A52UsbCod,  AV31IndInformarOcorrencias, out  AV38IndRegular, out  AV46Mensagem) ;
				if ( StringUtil.StrCmp(AV38IndRegular, "N") == 0 )
				{
					AV66TemErro = "S";
					AssignAttri("", false, "AV66TemErro", AV66TemErro);
					Gx_msg = "Situação não regular: " + AV46Mensagem;
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV66TemErro, "N") == 0 )
			{
				AV41IndTornarInativo = "N";
				// lorvevex006 receives three comma-separated values: the patron code, the user
				// code that E31472 obtained, and the literal "N".
				CallWebObject(formatLink("lorvevex006.aspx") + "?" + UrlEncode(StringUtil.RTrim(A52UsbCod)) + "," + UrlEncode(StringUtil.RTrim(AV75UsuCodCorr)) + "," + UrlEncode(StringUtil.RTrim("N")));
				// Set right after the call to lorvevex006. The value 2 goes to the form-disabling
				// setting of the web context.
				context.wjLocDisableFrm = 2;
			}
			else
			{
				// Gx_msg may still hold text from E31472, but each failing check above overwrites
				// it before this line runs.
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E34472( )
		{
			// The origin code was built in E31472 as "U" plus the trimmed patron code. A result of
			// "N" opens timt016 with that code and 0, and any other result, including an empty
			// one, opens talvinor174 with the code alone.
			if ( StringUtil.StrCmp(new verificaseexistevinculointerno(context).executeUdp(  AV83VncCodOrigem), "N") == 0 )
			{
				context.PopUp(formatLink("timt016.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV83VncCodOrigem)) + "," + UrlEncode(""+0), new Object[] {""});
			}
			else
			{
				context.PopUp(formatLink("talvinor174.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV83VncCodOrigem)), new Object[] {});
			}
		}

		protected void E35472( )
		{
			// The same conversion as E32472 through pgsp179 with "C", but with no "UPD" check. The
			// "AD" origin is kept in AV24DSIOrigem so that both values can be listed by name for
			// the popup.
			AV24DSIOrigem = "AD";
			new pgsp179(context ).execute(  A52UsbCod,  "C", out  AV70UsbCodCriptografado) ;
			context.PopUp(formatLink("quariren062.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV24DSIOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV70UsbCodCriptografado)), new Object[] {"AV24DSIOrigem","AV70UsbCodCriptografado"});
		}

	}

}
