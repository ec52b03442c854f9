/*
 * Handles the page events and standalone setup for the timt093 data area, which works on one
 * record keyed by A5DocNro, A16UndCod and A17DoeNroSequ, with A22DvoNroVolu and A23DvoNroTomo
 * added when helpers need the full key. E125J2 loads the operator code, permission flags,
 * configuration values and history fields that the delete, reset and clear-code handlers read
 * later, so it must run before them. E135J2 and E145J2 hand the key back to the caller and close
 * the page. ZM5J6 keeps the Z copies. standaloneNotModal and standaloneModal lock fields and load
 * lookup descriptions through cursors 9, 13, 10 and 11, setting AnyError when a row is missing.
 */
using GeneXus.Application;
using GeneXus.Artech;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.DataAccess;
using GeneXus.Http.Server;
using System;
using System.Data.Common;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class timt093 : GXDataArea
	{
		/// <summary>
		/// Builds the state that the other handlers read: the operator code, permission flags,
		/// configuration values, and the history fields that E155J2 and E175J2 pass to pgsp054.
		/// Each value the client must see is pushed with AssignAttri right after it is set. Three
		/// of the values also get a hidden gxhash field that holds a signed token of the value.
		/// </summary>
		protected void E125J2( )
		{
			// The right code "DIR0024" goes to validaacessoaodireito, which returns the operator
			// code. That code is the input to pmip044 on the next line and is used again by
			// pgsp029, verificarelacionamentooperadorlocal and both log calls.
			new validaacessoaodireito(context ).execute( "DIR0024", out  AV60UsuCodCorr) ;
			AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
			new pmip044(context ).execute(  AV60UsuCodCorr, out  AV61UsuCodUnidDepositaria, out  AV62UsuTipAcesso) ;
			AssignAttri("", false, "AV61UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV61UsuCodUnidDepositaria), 3, 0));
			AssignAttri("", false, "AV62UsuTipAcesso", AV62UsuTipAcesso);
			// AV67IdItem is not sent to the client here. Only E175J2 reads it, where it ends the
			// history text for a reset.
			new retornaespecificacaodovolume(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo, out  AV67IdItem) ;
			// GXt_char1 is one scratch variable shared by several calls, so it is reloaded before
			// each use: "VINCLOCUSU" for pgsp019, "DIR0041" for pgsp029, and later the out slot
			// for pgsp071 and formacodigoitemparatabelagenerica.
			GXt_char1 = "VINCLOCUSU";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV9CfgValConteudo) ;
			AssignAttri("", false, "AV9CfgValConteudo", AV9CfgValConteudo);
			// Upper-casing and trimming lets E155J2 use a plain StrCmp against "S". For example, a
			// stored " s " becomes "S" and turns on the location check.
			AV35IndVincLocal = StringUtil.Upper( StringUtil.Trim( AV9CfgValConteudo));
			AssignAttri("", false, "AV35IndVincLocal", AV35IndVincLocal);
			// The hidden gxhash field carries a signed token built from the right-trimmed,
			// formatted value, so the value posted back can be checked against it. The same is
			// done for AV68IndPodeBaixar and AV69MsgErroBaixaExemplares.
			GxWebStd.gx_hidden_field( context, "gxhash_vINDVINCLOCAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35IndVincLocal, "")), context));
			GXt_char1 = "DIR0041";
			// E155J2 continues past its permission step only when AV68IndPodeBaixar is exactly
			// "S". Any other value, including an empty one, stops the delete with the message set
			// on the next lines.
			new pgsp029(context ).execute( ref  AV60UsuCodCorr, ref  GXt_char1, ref  AV68IndPodeBaixar) ;
			AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
			AssignAttri("", false, "AV68IndPodeBaixar", AV68IndPodeBaixar);
			GxWebStd.gx_hidden_field( context, "gxhash_vINDPODEBAIXAR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68IndPodeBaixar, "")), context));
			AV69MsgErroBaixaExemplares = "Operador sem permissão para baixar ou apagar exemplares (DIR0041)";
			AssignAttri("", false, "AV69MsgErroBaixaExemplares", AV69MsgErroBaixaExemplares);
			GxWebStd.gx_hidden_field( context, "gxhash_vMSGERROBAIXAEXEMPLARES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69MsgErroBaixaExemplares, "")), context));
			// When the document number is 0, the page calls quariren049 with "O" and the message
			// as arguments and disables the form. No return follows this block, so the rest of the
			// setup still runs with key 0.
			if ( 0 == A5DocNro )
			{
				Gx_msg = "Atenção: Número do documento está igual a zero. Reveja forma de acesso a esta tela.";
				AssignAttri("", false, "Gx_msg", Gx_msg);
				CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("O")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)));
				context.wjLocDisableFrm = 1;
			}
			GX_FocusControl = edtForCod_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			context.DoAjaxSetFocus(GX_FocusControl);
			// E155J2 and E175J2 pass these history fields to pgsp054 unchanged. Example: A5DocNro
			// 1234 is formatted to width 10 and trimmed to "1234".
			AV19HstTipEntidade = "D";
			AssignAttri("", false, "AV19HstTipEntidade", AV19HstTipEntidade);
			AV17HstCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 10, 0));
			AssignAttri("", false, "AV17HstCodEntidade", AV17HstCodEntidade);
			AV20HstTipOcorrencia = "UPD";
			AssignAttri("", false, "AV20HstTipOcorrencia", AV20HstTipOcorrencia);
			// pgsp071 returns the station text. Only up to 15 characters of it, starting at
			// position 1, are kept in AV18HstCodEstacao.
			GXt_char1 = AV36IpStation;
			new pgsp071(context ).execute( out  GXt_char1) ;
			AV36IpStation = GXt_char1;
			AssignAttri("", false, "AV36IpStation", AV36IpStation);
			AV18HstCodEstacao = StringUtil.Substring( AV36IpStation, 1, 15);
			AssignAttri("", false, "AV18HstCodEstacao", AV18HstCodEstacao);
			// Only the first entry of AV65VetDesTransacao is filled here.
			AV65VetDesTransacao[0] = "Alteração no exemplar.";
			AV25IndAssumeTomboLivre = "N";
			AssignAttri("", false, "AV25IndAssumeTomboLivre", AV25IndAssumeTomboLivre);
			// The withdrawal and validity date fields are hidden here, and standaloneNotModal also
			// keeps them disabled.
			edtDoeDatBaix_Visible = 0;
			AssignProp("", false, edtDoeDatBaix_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDoeDatBaix_Visible), 5, 0), true);
			edtDoeDatVali_Visible = 0;
			AssignProp("", false, edtDoeDatVali_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDoeDatVali_Visible), 5, 0), true);
			edtDvoNroTomo_Visible = 0;
			// pimp030 takes the three key fields by reference. The values it leaves behind are
			// sent back to the client on the next lines, together with the origin code that E165J2
			// later opens.
			new retornadatasituacaodoexemplar(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo, out  AV80ScrDatSituacao) ;
			new pimp030(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV66VncCodOrigem) ;
			AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
			AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
			AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
			AssignAttri("", false, "AV66VncCodOrigem", AV66VncCodOrigem);
			// The four label settings come back together. Only AV84NroTratamentoEspecificoClientes
			// is tested in this routine.
			new retornaconfiguracaopref_etqtb(context ).execute(out  AV82IndUsaDigitoVerificador, out  AV83NroColunaInicialParaIgnorar, out  AV84NroTratamentoEspecificoClientes, out  AV85TipComplementoEtiqueta) ;
			AssignAttri("", false, "AV82IndUsaDigitoVerificador", AV82IndUsaDigitoVerificador);
			AssignAttri("", false, "AV83NroColunaInicialParaIgnorar", StringUtil.LTrimStr( (decimal)(AV83NroColunaInicialParaIgnorar), 2, 0));
			AssignAttri("", false, "AV84NroTratamentoEspecificoClientes", StringUtil.LTrimStr( (decimal)(AV84NroTratamentoEspecificoClientes), 2, 0));
			AssignAttri("", false, "AV85TipComplementoEtiqueta", AV85TipComplementoEtiqueta);
			// A loan code is loaded only when the value is 6: the item code is built from the
			// five-part key, used to fetch AV81ScrCodEmprestimo, and the clear-code label is
			// shown. For any other value, the loan-code field and the clear-code label are hidden.
			if ( AV84NroTratamentoEspecificoClientes == 6 )
			{
				GXt_char1 = AV86CpeCodEntidade;
				new formacodigoitemparatabelagenerica(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo, out  GXt_char1) ;
				AV86CpeCodEntidade = GXt_char1;
				AssignAttri("", false, "AV86CpeCodEntidade", AV86CpeCodEntidade);
				new retornacodigoemprestimodoitem(context ).execute(  AV86CpeCodEntidade, out  AV81ScrCodEmprestimo) ;
				lblTextolimparcodigo_Visible = 1;
			}
			else
			{
				edtavScrcodemprestimo_Visible = 0;
				lblTextolimparcodigo_Visible = 0;
			}
			// Each Jsonclick text is a browser-side confirm call attached to the control's click,
			// asking the user before the delete, the reset or the loan-code removal.
			bttBt_apaga_exemplar_Jsonclick = "confirm( 'Confirma a eliminação do exemplar e todos os seus itens ?')";
			AssignProp("", false, bttBt_apaga_exemplar_Internalname, "Jsonclick", bttBt_apaga_exemplar_Jsonclick, true);
			bttButtonreset_Jsonclick = "confirm( 'Confirma a restauração dos valores originais para empréstimo entre bibliotecas?')";
			AssignProp("", false, bttButtonreset_Internalname, "Jsonclick", bttButtonreset_Jsonclick, true);
			lblTextolimparcodigo_Jsonclick = "confirm( 'Confirma a eliminação do código de empréstimo deste item?')";
		}

		/// <summary>
		/// Returns the five key values to the caller, with their names in the same order, then
		/// disables the form and marks a user return. The casts fix each value's type: int, short,
		/// int, decimal, decimal. Setting returnInSub before returning ends the routine here.
		/// </summary>
		protected void E135J2( )
		{
			/* 'SairAplicacao' Routine */
			context.setWebReturnParms(new Object[] {(int)A5DocNro,(short)A16UndCod,(int)A17DoeNroSequ,(decimal)A22DvoNroVolu,(decimal)A23DvoNroTomo});
			context.setWebReturnParmsMetadata(new Object[] {"A5DocNro","A16UndCod","A17DoeNroSequ","A22DvoNroVolu","A23DvoNroTomo"});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// Opens habw203 in a popup with document, unit, sequence and volume, leaving out the tomo.
		/// It then returns the same five key values as E135J2 and closes this page the same way.
		/// </summary>
		protected void E145J2( )
		{
			/* 'ControleDePessoal' Routine */
			context.PopUp(formatLink("habw203.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ) + "," + UrlEncode("" +A22DvoNroVolu), new Object[] {});
			context.setWebReturnParms(new Object[] {(int)A5DocNro,(short)A16UndCod,(int)A17DoeNroSequ,(decimal)A22DvoNroVolu,(decimal)A23DvoNroTomo});
			context.setWebReturnParmsMetadata(new Object[] {"A5DocNro","A16UndCod","A17DoeNroSequ","A22DvoNroVolu","A23DvoNroTomo"});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// The delete runs as a chain of checks gated by TemErro. Each step runs only while no
		/// earlier step has set "S". The order is: location link, delete permission, then garnorex166,
		/// which may report an error of its own. Only when all three pass are the copy removed and
		/// history written.
		/// </summary>
		protected void E155J2( )
		{
			/* Enter Routine */
			AV51TemErro = "N";
			// This first test always passes, because TemErro was set to "N" just above. The step
			// inside runs only when AV35IndVincLocal, set in E125J2, is "S".
			if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
			{
				if ( StringUtil.StrCmp(AV35IndVincLocal, "S") == 0 )
				{
					// O25LocCod is copied into AV38LocCodAnt. It is then passed with A25LocCod and
					// the operator code, and the check returns an error flag and a message.
					AV38LocCodAnt = O25LocCod;
					AssignAttri("", false, "AV38LocCodAnt", StringUtil.LTrimStr( (decimal)(AV38LocCodAnt), 3, 0));
					new verificarelacionamentooperadorlocal(context ).execute(  AV60UsuCodCorr,  A25LocCod,  AV38LocCodAnt, out  AV28IndErroLocal, out  AV40Mensagem) ;
					AssignAttri("", false, "AV28IndErroLocal", AV28IndErroLocal);
					AssignAttri("", false, "AV40Mensagem", AV40Mensagem);
					// The returned message becomes Gx_msg only when the error flag is "S".
					// Otherwise it is kept but not shown.
					if ( StringUtil.StrCmp(AV28IndErroLocal, "S") == 0 )
					{
						Gx_msg = AV40Mensagem;
						AssignAttri("", false, "Gx_msg", Gx_msg);
						AV51TemErro = "S";
					}
				}
			}
			if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
			{
				// This step runs only when the location step did not fail. Any permission value
				// other than "S" blocks the delete.
				if ( StringUtil.StrCmp(AV68IndPodeBaixar, "S") != 0 )
				{
					Gx_msg = AV69MsgErroBaixaExemplares;
					AssignAttri("", false, "Gx_msg", Gx_msg);
					AV51TemErro = "S";
				}
			}
			if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
			{
				// garnorex166 receives TemErro and Gx_msg by reference. When it sets TemErro to "S",
				// the deletion is skipped and its message is shown.
				new garnorex166(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV51TemErro, ref  Gx_msg) ;
				// The key fields are by-reference arguments to garnorex166. Their values after the
				// call are re-sent to the client, and the later steps use these same values.
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
			{
				// The log text is built before garnorex045 deletes the copy. It uses the key fields
				// still held in memory: the sequence formatted to 4 digits and the unit to 3.
				AV70HstDscLog = "Apagou exemplar " + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0)) + " unid." + StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0));
				// garnorex045 receives the key. pgsp054 then receives the history fields prepared
				// in E125J2 plus the log text. Example: sequence 7 and unit 12 give "Apagou
				// exemplar 7 unid.12", with no space after the period.
				new garnorex045(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ) ;
				new pgsp054(context ).execute( ref  AV19HstTipEntidade, ref  AV17HstCodEntidade, ref  AV60UsuCodCorr, ref  AV20HstTipOcorrencia, ref  AV18HstCodEstacao, ref  AV70HstDscLog) ;
				AssignAttri("", false, "AV19HstTipEntidade", AV19HstTipEntidade);
				AssignAttri("", false, "AV17HstCodEntidade", AV17HstCodEntidade);
				AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
				AssignAttri("", false, "AV20HstTipOcorrencia", AV20HstTipOcorrencia);
				AssignAttri("", false, "AV18HstCodEstacao", AV18HstCodEstacao);
				// After a successful delete, the page moves on to talvinor178 and disables this
				// form.
				CallWebObject(formatLink("talvinor178.aspx"));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				// Gx_msg holds the message from whichever step set TemErro, which may be the one
				// garnorex166 wrote.
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// If no internal link exists ("N"), the origin code opens in timt016 with a second
		/// argument of 0. Otherwise it opens in talvinor174.
		/// </summary>
		protected void E165J2( )
		{
			/* 'VerObjetoVinculado' Routine */
			if ( StringUtil.StrCmp(new verificaseexistevinculointerno(context).executeUdp(  AV66VncCodOrigem), "N") == 0 )
			{
				// The timt016 popup receives an object array with one empty string, while the
				// talvinor174 popup receives an empty array. The origin code is right-trimmed and
				// URL-encoded in both.
				context.PopUp(formatLink("timt016.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV66VncCodOrigem)) + "," + UrlEncode("" +0), new Object[] {""});
			}
			else
			{
				context.PopUp(formatLink("talvinor174.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV66VncCodOrigem)), new Object[] {});
			}
		}

		/// <summary>
		/// Resets the record for the five-part key through resetatomboentrebibliotecas, then logs
		/// with the same pgsp054 history fields that E155J2 uses. The text names the item with
		/// AV67IdItem, so it depends on E125J2 having filled that value.
		/// </summary>
		protected void E175J2( )
		{
			/* Reset_Execute Routine */
			new resetatomboentrebibliotecas(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo) ;
			// GX_I runs from 1 to 9 and is shifted by one, so entries 0 to 8 of
			// AV64VetDesAtualizacao are cleared.
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV64VetDesAtualizacao[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV70HstDscLog = "Retornou valores originais no empréstimo entre bibliotecas para " + StringUtil.Trim( AV67IdItem);
			new pgsp054(context ).execute( ref  AV19HstTipEntidade, ref  AV17HstCodEntidade, ref  AV60UsuCodCorr, ref  AV20HstTipOcorrencia, ref  AV18HstCodEstacao, ref  AV70HstDscLog) ;
			AssignAttri("", false, "AV19HstTipEntidade", AV19HstTipEntidade);
			AssignAttri("", false, "AV17HstCodEntidade", AV17HstCodEntidade);
			AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
			AssignAttri("", false, "AV20HstTipOcorrencia", AV20HstTipOcorrencia);
			AssignAttri("", false, "AV18HstCodEstacao", AV18HstCodEstacao);
			GX_msglist.addItem("Processamento executado com sucesso");
		}

		/// <summary>
		/// Builds the item code the same way E125J2 does for treatment 6, removes its loan code,
		/// and logs through gravalog instead of pgsp054. It overwrites the shared entity type,
		/// entity code and occurrence fields. The entity code is now formatted to width 6 instead
		/// of 10, so any later pgsp054 call on this page receives these values.
		/// </summary>
		protected void E185J2( )
		{
			/* Lblimparcodigo_Click Routine */
			GXt_char1 = AV87CodItem;
			new formacodigoitemparatabelagenerica(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo, out  GXt_char1) ;
			AV87CodItem = GXt_char1;
			new eliminacodigoemprestimodoexemplar(context ).execute(  AV87CodItem) ;
			AV19HstTipEntidade = "D";
			AssignAttri("", false, "AV19HstTipEntidade", AV19HstTipEntidade);
			AV17HstCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
			AssignAttri("", false, "AV17HstCodEntidade", AV17HstCodEntidade);
			AV20HstTipOcorrencia = "UPD";
			AssignAttri("", false, "AV20HstTipOcorrencia", AV20HstTipOcorrencia);
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV64VetDesAtualizacao[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Example: unit 12, sequence 7 and volume 3 give "Apagou código de empréstimo para
			// unid. 12, ex.7, v.3".
			AV70HstDscLog = "Apagou código de empréstimo para unid. " + StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0)) + ", ex." + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0)) + ", v." + StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0));
			// The third argument to gravalog is a literal 0.
			new gravalog(context ).execute(  AV19HstTipEntidade,  AV17HstCodEntidade,  0,  AV60UsuCodCorr,  AV20HstTipOcorrencia,  AV70HstDscLog) ;
			GX_msglist.addItem("Processamento executado com sucesso");
		}

		/// <summary>
		/// Fetches a collection of spine-label entries for the five-part key and adds one message
		/// per entry, made of the trimmed free-field value and the other-data value joined by ": ".
		/// The index starts at 1 and stops at Count, so an empty collection adds no messages.
		/// Gx_msg is left holding the last entry's text.
		/// </summary>
		protected void E195J2( )
		{
			/* 'ImprimirEmMassaLombada' Routine */
			new retornadadosparaetiquetalombada(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo, out  AV88SdtRolDadosEtiquetasLombada) ;
			AV92GXV1 = 1;
			while ( AV92GXV1 <= AV88SdtRolDadosEtiquetasLombada.Count )
			{
				AV89SdtItemDadosEtiquetasLombada = ((SdtSdtTemporarioGeral)AV88SdtRolDadosEtiquetasLombada.Item(AV92GXV1));
				Gx_msg = StringUtil.Trim( AV89SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre) + ": " + StringUtil.Trim( AV89SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados);
				AssignAttri("", false, "Gx_msg", Gx_msg);
				GX_msglist.addItem(Gx_msg);
				AV92GXV1 = (int)(AV92GXV1+1);
			}
		}

		/// <summary>
		/// Keeps the Z copies, which are the values before editing. JID 41 or 0 takes them from the
		/// cursor row when not inserting, otherwise from the current values. JID -41 also copies the
		/// key and the lookup descriptions.
		/// </summary>
		protected void ZM5J6( short GX_JID )
		{
			if ( ( GX_JID == 41 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					// Reading index 0 of the T005J10 arrays requires cursor T005J10 to have
					// already fetched the record being edited.
					Z20DoeDatAqui = T005J10_A20DoeDatAqui[0];
					Z523DoeDatBaix = T005J10_A523DoeDatBaix[0];
					Z528DoeDesMoti = T005J10_A528DoeDesMoti[0];
					Z403DoeValor = T005J10_A403DoeValor[0];
					Z527DoeDesMoed = T005J10_A527DoeDesMoed[0];
					Z529DoeDesObse = T005J10_A529DoeDesObse[0];
					Z524DoeDatLimi = T005J10_A524DoeDatLimi[0];
					Z526DoeDatVali = T005J10_A526DoeDatVali[0];
					Z522DoeCodProp = T005J10_A522DoeCodProp[0];
					Z521DoeCodCent = T005J10_A521DoeCodCent[0];
					Z532DoeQtdReno = T005J10_A532DoeQtdReno[0];
					Z530DoeIndNovo = T005J10_A530DoeIndNovo[0];
					Z519DoeCampo1L = T005J10_A519DoeCampo1L[0];
					Z19TpaCod = T005J10_A19TpaCod[0];
					Z18ForCod = T005J10_A18ForCod[0];
				}
				else
				{
					Z20DoeDatAqui = A20DoeDatAqui;
					Z523DoeDatBaix = A523DoeDatBaix;
					Z528DoeDesMoti = A528DoeDesMoti;
					Z403DoeValor = A403DoeValor;
					Z527DoeDesMoed = A527DoeDesMoed;
					Z529DoeDesObse = A529DoeDesObse;
					Z524DoeDatLimi = A524DoeDatLimi;
					Z526DoeDatVali = A526DoeDatVali;
					Z522DoeCodProp = A522DoeCodProp;
					Z521DoeCodCent = A521DoeCodCent;
					Z532DoeQtdReno = A532DoeQtdReno;
					Z530DoeIndNovo = A530DoeIndNovo;
					Z519DoeCampo1L = A519DoeCampo1L;
					Z19TpaCod = A19TpaCod;
					Z18ForCod = A18ForCod;
				}
			}
			// For -41, the description values copied here, such as A942TidDes, A987UndNomComp and
			// A969TpaDes, are filled by standaloneNotModal and standaloneModal. They hold what
			// those lookups last loaded.
			if ( GX_JID == -41 )
			{
				Z17DoeNroSequ = A17DoeNroSequ;
				Z20DoeDatAqui = A20DoeDatAqui;
				Z523DoeDatBaix = A523DoeDatBaix;
				Z528DoeDesMoti = A528DoeDesMoti;
				Z403DoeValor = A403DoeValor;
				Z527DoeDesMoed = A527DoeDesMoed;
				Z529DoeDesObse = A529DoeDesObse;
				Z524DoeDatLimi = A524DoeDatLimi;
				Z526DoeDatVali = A526DoeDatVali;
				Z522DoeCodProp = A522DoeCodProp;
				Z521DoeCodCent = A521DoeCodCent;
				Z532DoeQtdReno = A532DoeQtdReno;
				Z530DoeIndNovo = A530DoeIndNovo;
				Z519DoeCampo1L = A519DoeCampo1L;
				Z5DocNro = A5DocNro;
				Z16UndCod = A16UndCod;
				Z19TpaCod = A19TpaCod;
				Z18ForCod = A18ForCod;
				Z969TpaDes = A969TpaDes;
				Z1063TpaDsc = A1063TpaDsc;
				Z1TidCod = A1TidCod;
				Z942TidDes = A942TidDes;
				Z1100TidTipAcer = A1100TidTipAcer;
				Z987UndNomComp = A987UndNomComp;
				Z988UndNomSigl = A988UndNomSigl;
				Z68ForNomComp = A68ForNomComp;
			}
		}

		/// <summary>
		/// Disables five fields (the same five are disabled twice with the same values) and sets
		/// the prompt links. It then loads lookups in order: the document row from cursor 9 gives
		/// A1TidCod, which is the key for the document-type row from cursor 13, and the unit row
		/// comes from cursor 10. Cursor 13 must run after cursor 9, because its parameter comes
		/// from it.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edtTpaCod_Enabled = 0;
			AssignProp("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaCod_Enabled), 5, 0), true);
			edtTpaDsc_Enabled = 0;
			AssignProp("", false, edtTpaDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaDsc_Enabled), 5, 0), true);
			edtForNomComp_Enabled = 0;
			AssignProp("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomComp_Enabled), 5, 0), true);
			edtDoeDatBaix_Enabled = 0;
			AssignProp("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatBaix_Enabled), 5, 0), true);
			edtDoeDatVali_Enabled = 0;
			AssignProp("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatVali_Enabled), 5, 0), true);
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			// In display mode "DSP", both prompt images get an empty link. In other modes they
			// open hzforne2 and hlpropri, which write their output into the FORCOD and DOECODPROP
			// controls.
			imgprompt_18_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzforne2.aspx"+"',["+"{Ctrl:gx.dom.el('"+"FORCOD"+"'), id:'"+"FORCOD"+"',IOType:'out'}],null,'', false,false);");
			imgprompt_522_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hlpropri.aspx"+"',["+"{Ctrl:gx.dom.el('"+"DOECODPROP"+"'), id:'"+"DOECODPROP"+"',IOType:'out'}],null,'', false,false);");
			edtTpaCod_Enabled = 0;
			AssignProp("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaCod_Enabled), 5, 0), true);
			edtTpaDsc_Enabled = 0;
			AssignProp("", false, edtTpaDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaDsc_Enabled), 5, 0), true);
			edtForNomComp_Enabled = 0;
			AssignProp("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomComp_Enabled), 5, 0), true);
			edtDoeDatBaix_Enabled = 0;
			AssignProp("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatBaix_Enabled), 5, 0), true);
			edtDoeDatVali_Enabled = 0;
			AssignProp("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatVali_Enabled), 5, 0), true);
			/* Using cursor T005J11 */
			pr_default.execute(9, new Object[] {A5DocNro});
			// Status 101 is treated as no matching row. A ForeignKeyNotFound message is added and
			// AnyError is set to 1; the same pattern follows for cursors 13, 10 and 11.
			if ( (pr_default.getStatus(9) == 101) )
			{
				GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A1TidCod = T005J11_A1TidCod[0];
			pr_default.close(9);
			/* Using cursor T005J15 */
			pr_default.execute(13, new Object[] {A1TidCod});
			if ( (pr_default.getStatus(13) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A942TidDes = T005J15_A942TidDes[0];
			A1100TidTipAcer = T005J15_A1100TidTipAcer[0];
			// n1100TidTipAcer copies the cursor's null indicator along with the value, and
			// n1063TpaDsc does the same in standaloneModal.
			n1100TidTipAcer = T005J15_n1100TidTipAcer[0];
			pr_default.close(13);
			/* Using cursor T005J12 */
			pr_default.execute(10, new Object[] {A16UndCod});
			if ( (pr_default.getStatus(10) == 101) )
			{
				GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A987UndNomComp = T005J12_A987UndNomComp[0];
			A988UndNomSigl = T005J12_A988UndNomSigl[0];
			pr_default.close(10);
		}

		/// <summary>
		/// Enables the header refresh button unless the page is inserting. It looks up the
		/// acquisition type by A19TpaCod through cursor 11, and only A1063TpaDsc is sent to the
		/// client. Button2 is enabled in every mode except "DSP".
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  )
			{
				bttCabecalhoaplicacao_refresh_Enabled = 0;
				AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			}
			else
			{
				bttCabecalhoaplicacao_refresh_Enabled = 1;
				AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			}
			/* Using cursor T005J13 */
			pr_default.execute(11, new Object[] {A19TpaCod});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A969TpaDes = T005J13_A969TpaDes[0];
			A1063TpaDsc = T005J13_A1063TpaDsc[0];
			AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
			n1063TpaDsc = T005J13_n1063TpaDsc[0];
			pr_default.close(11);
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttButton2_Enabled = 0;
				AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
			}
			else
			{
				bttButton2_Enabled = 1;
				AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
			}
		}

	}
}
