/*
 * Runs the button events of the document screen: saving with validation and history, reloading
 * after a save, deleting, moving between records, and opening related pages. E26ON2 runs its
 * checks in a fixed order. AV34TemErro ("N" or "S") gates each step, and Gx_msg carries the
 * message for the first check that fails. E26ON2 leaves its outcome in AV33IndHouveErroNoEnter,
 * and E27ON2 reads it, reloading the form only after a save without error. Each handler that
 * leaves the page calls CallWebObject and then sets context.wjLocDisableFrm to 1.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class talvinor003 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Validates the edited fields and, when all checks pass, writes the document, logs what
		/// changed, refreshes the repository count and, for a new document, moves on to the
		/// new-document flow.
		/// </summary>
		protected void E26ON2()
		{
			// The flag starts at "N" and every block below runs only while it is still "N". So the
			// first failing check stops the rest, and its message is the one shown. The first test
			// right after this is always true.
			AV34TemErro = "N";
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				// Only "S" grants permission; empty or any other value is refused.
				if ( StringUtil.StrCmp(AV32IndPodeModificar, "S") != 0 )
				{
					AV34TemErro = "S";
					Gx_msg = "Operador sem permissão para modificar documentos";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				// RTrim makes a type made only of blanks count as empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24ScrTipDocumento)) )
				{
					AV34TemErro = "S";
					Gx_msg = "Informe o tipo de documento";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				// The procedure returns the error flag and message directly through its out
				// parameters. The flag can turn "S" here with no local assignment, and Gx_msg is
				// overwritten even when the type is valid.
				new validatipodocumento(context ).execute(  AV24ScrTipDocumento, out  AV36TidDes, out  AV34TemErro, out  Gx_msg) ;
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				// DateTime.MinValue stands for a date that was not entered. A date equal to
				// Gx_date passes; one day later fails.
				if ( ( DateTime.MinValue == AV25ScrDatInsercao ) || ( AV25ScrDatInsercao > Gx_date ) )
				{
					AV34TemErro = "S";
					Gx_msg = "Data da inserção está nula ou maior do que a data corrente";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				// Area 0 means no area, so the lookup is skipped. Failure is signalled by
				// AV37IndExiste "N", and Gx_msg is the text the procedure returned.
				if ( AV27ScrNroAreaConhecimento > 0 )
				{
					new validaareaconhecimento(context ).execute(  AV27ScrNroAreaConhecimento, out  AV37IndExiste, out  Gx_msg, out  AV38AcoDes) ;
					AssignAttri("", false, "Gx_msg", Gx_msg);
					if ( StringUtil.StrCmp(AV37IndExiste, "N") == 0 )
					{
						AV34TemErro = "S";
					}
				}
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				// A subarea needs an area. For example, area 0 with subarea 5 fails, while area 0
				// with subarea 0 passes.
				if ( ( AV27ScrNroAreaConhecimento == 0 ) && ( AV28ScrNroSubareaConhecimento > 0 ) )
				{
					AV34TemErro = "S";
					Gx_msg = "Para informar a subárea de conhecimento é obrigatório informar também a área";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				// The area and subarea are checked as a pair by garnorex269, so subarea 0 is also
				// passed through. IndExiste "N" fails the check.
				if ( AV27ScrNroAreaConhecimento > 0 )
				{
					new garnorex269(context ).execute(  AV27ScrNroAreaConhecimento,  AV28ScrNroSubareaConhecimento, out  AV37IndExiste, out  Gx_msg, out  AV39SacNom) ;
					AssignAttri("", false, "Gx_msg", Gx_msg);
					if ( StringUtil.StrCmp(AV37IndExiste, "N") == 0 )
					{
						AV34TemErro = "S";
					}
				}
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				// Repository 0 means none. The existence check comes before the element-type check
				// below, so the type is only read for a repository that was found.
				if ( AV102ScrNroRepositorioInstitucional > 0 )
				{
					new validarepositorioinstitucional(context ).execute(  AV102ScrNroRepositorioInstitucional, out  AV37IndExiste, out  Gx_msg) ;
					AssignAttri("", false, "Gx_msg", Gx_msg);
					if ( StringUtil.StrCmp(AV37IndExiste, "N") == 0 )
					{
						AV34TemErro = "S";
					}
				}
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				if ( AV102ScrNroRepositorioInstitucional > 0 )
				{
					new retornatipoelementodorepositorioinstitucional(context ).execute(  AV102ScrNroRepositorioInstitucional, out  AV107RpiTipElemento) ;
					// Only the element type "COL" is accepted; any other value, including empty,
					// fails.
					if ( StringUtil.StrCmp(AV107RpiTipElemento, "COL") != 0 )
					{
						AV34TemErro = "S";
						Gx_msg = "Somente coleções podem ser usadas como repositórios institucionais nos documentos";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
				}
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				// The write happens only when at least one of the six fields differs from its
				// previous value. Dates are compared with their time part reset, so a change of
				// time alone does not count.
				if ( ( StringUtil.StrCmp(AV47ScrTipDocumentoAnterior, AV24ScrTipDocumento) != 0 ) || ( DateTimeUtil.ResetTime ( AV43ScrDatInsercaoAnterior ) != DateTimeUtil.ResetTime ( AV25ScrDatInsercao ) ) || ( StringUtil.StrCmp(AV44ScrIndDivulgarAnterior, AV26ScrIndDivulgar) != 0 ) || ( AV45ScrNroAreaConhecimentoAnterior != AV27ScrNroAreaConhecimento ) || ( AV46ScrNroSubareaConhecimentoAnterior != AV28ScrNroSubareaConhecimento ) || ( AV102ScrNroRepositorioInstitucional != AV103ScrNroRIAnterior ) )
				{
					// A new document has no number yet. It takes the next free one before the
					// write, so the write below and the log entries use that number.
					if ( AV40IndNovoDocumento )
					{
						new garnorex004(context ).execute( ref  AV21ScrNroDocumento) ;
						AssignAttri("", false, "AV21ScrNroDocumento", StringUtil.LTrimStr( (decimal)(AV21ScrNroDocumento), 6, 0));
					}
					new incluiouatualizadocumento(context ).execute(  AV21ScrNroDocumento,  AV24ScrTipDocumento,  AV25ScrDatInsercao,  AV26ScrIndDivulgar,  AV27ScrNroAreaConhecimento,  AV28ScrNroSubareaConhecimento,  AV102ScrNroRepositorioInstitucional) ;
				}
				// A new document gets a single "INS" history entry. An existing one gets one "UPD"
				// entry per changed field, in the fixed order below; for example, changing type
				// and area writes two entries.
				if ( AV40IndNovoDocumento )
				{
					AV95HstDscLog = "Inserção manual";
					new gravalog(context ).execute(  AV55HstTipEntidade,  "",  AV21ScrNroDocumento,  AV19UsuCod,  "INS",  AV95HstDscLog) ;
				}
				else
				{
					if ( DateTimeUtil.ResetTime ( AV25ScrDatInsercao ) != DateTimeUtil.ResetTime ( AV43ScrDatInsercaoAnterior ) )
					{
						AV95HstDscLog = "Alterou data da inserção";
						new gravalog(context ).execute(  AV55HstTipEntidade,  "",  AV21ScrNroDocumento,  AV19UsuCod,  "UPD",  AV95HstDscLog) ;
					}
					if ( StringUtil.StrCmp(AV24ScrTipDocumento, AV47ScrTipDocumentoAnterior) != 0 )
					{
						AV95HstDscLog = "Alterou tipo do documento para " + AV24ScrTipDocumento;
						new gravalog(context ).execute(  AV55HstTipEntidade,  "",  AV21ScrNroDocumento,  AV19UsuCod,  "UPD",  AV95HstDscLog) ;
					}
					if ( AV27ScrNroAreaConhecimento != AV45ScrNroAreaConhecimentoAnterior )
					{
						// Str formats to width 3 with no decimals and Trim drops the padding, so
						// area 7 is logged as "7".
						AV95HstDscLog = "Alterou área de conhecimento para " + StringUtil.Trim( StringUtil.Str( (decimal)(AV27ScrNroAreaConhecimento), 3, 0));
						new gravalog(context ).execute(  AV55HstTipEntidade,  "",  AV21ScrNroDocumento,  AV19UsuCod,  "UPD",  AV95HstDscLog) ;
					}
					if ( AV28ScrNroSubareaConhecimento != AV46ScrNroSubareaConhecimentoAnterior )
					{
						AV95HstDscLog = "Alterou subárea de conhecimento para " + StringUtil.Trim( StringUtil.Str( (decimal)(AV28ScrNroSubareaConhecimento), 3, 0));
						new gravalog(context ).execute(  AV55HstTipEntidade,  "",  AV21ScrNroDocumento,  AV19UsuCod,  "UPD",  AV95HstDscLog) ;
					}
					if ( StringUtil.StrCmp(AV26ScrIndDivulgar, AV44ScrIndDivulgarAnterior) != 0 )
					{
						AV95HstDscLog = "Alterou indicador de divulgação para " + AV26ScrIndDivulgar;
						new gravalog(context ).execute(  AV55HstTipEntidade,  "",  AV21ScrNroDocumento,  AV19UsuCod,  "UPD",  AV95HstDscLog) ;
					}
					if ( AV102ScrNroRepositorioInstitucional != AV103ScrNroRIAnterior )
					{
						// Repository numbers use width 5 here, matching the 5 digits used for this
						// field on screen.
						AV95HstDscLog = "Alterou repositório institucional para " + StringUtil.Trim( StringUtil.Str( (decimal)(AV102ScrNroRepositorioInstitucional), 5, 0));
						new gravalog(context ).execute(  AV55HstTipEntidade,  "",  AV21ScrNroDocumento,  AV19UsuCod,  "UPD",  AV95HstDscLog) ;
					}
				}
				// The count is refreshed for a new document that has a repository, or for an
				// existing one whose repository changed. Sequence 1 is always the value passed.
				if ( ( AV40IndNovoDocumento && ( AV102ScrNroRepositorioInstitucional > 0 ) ) || ( ! AV40IndNovoDocumento && ( AV102ScrNroRepositorioInstitucional != AV103ScrNroRIAnterior ) ) )
				{
					AV104DpiNroSequencia = 1;
					AV105DpiQtdDocumentos = 0;
					GXt_int2 = AV105DpiQtdDocumentos;
					new registraquantidadedocumentosdori(context ).execute(  AV104DpiNroSequencia, out  GXt_int2) ;
				}
				if ( AV40IndNovoDocumento )
				{
					// A new document continues in fluxonovodocumento.aspx, with the user code as
					// its parameter.
					CallWebObject(formatLink("fluxonovodocumento.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV19UsuCod)));
					context.wjLocDisableFrm = 1;
				}
				// A cleared flag lets E27ON2 reload the form from the stored record.
				AV33IndHouveErroNoEnter = false;
				AssignAttri("", false, "AV33IndHouveErroNoEnter", AV33IndHouveErroNoEnter);
			}
			else
			{
				// The flag stays true so E27ON2 leaves the entered values on screen, and the
				// message is queued for display.
				AV33IndHouveErroNoEnter = true;
				AssignAttri("", false, "AV33IndHouveErroNoEnter", AV33IndHouveErroNoEnter);
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// Runs only when the last save had no error. It first resets date, area, subarea and
		/// publish flag to defaults, then overwrites them from the stored document. If no row is
		/// found, the defaults remain on screen.
		/// </summary>
		protected void E27ON2()
		{
			if ( ! AV33IndHouveErroNoEnter )
			{
				AV25ScrDatInsercao = Gx_date;
				AssignAttri("", false, "AV25ScrDatInsercao", context.localUtil.Format(AV25ScrDatInsercao, "99/99/9999"));
				AV27ScrNroAreaConhecimento = 0;
				AssignAttri("", false, "AV27ScrNroAreaConhecimento", StringUtil.LTrimStr( (decimal)(AV27ScrNroAreaConhecimento), 3, 0));
				AV28ScrNroSubareaConhecimento = 0;
				AssignAttri("", false, "AV28ScrNroSubareaConhecimento", StringUtil.LTrimStr( (decimal)(AV28ScrNroSubareaConhecimento), 3, 0));
				AV26ScrIndDivulgar = "S";
				AssignAttri("", false, "AV26ScrIndDivulgar", AV26ScrIndDivulgar);
				/* Using cursor H00ON3 */
				pr_default.execute(1, new Object[] {AV21ScrNroDocumento});
				// Status 101 means no row; the break at the end limits the body to the first row.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A5DocNro = H00ON3_A5DocNro[0];
					A500DocDesL1Ti = H00ON3_A500DocDesL1Ti[0];
					A1TidCod = H00ON3_A1TidCod[0];
					A10DocDatInse = H00ON3_A10DocDatInse[0];
					A7AcoNro = H00ON3_A7AcoNro[0];
					n7AcoNro = H00ON3_n7AcoNro[0];
					A192AcoDes = H00ON3_A192AcoDes[0];
					A8SacNro = H00ON3_A8SacNro[0];
					n8SacNro = H00ON3_n8SacNro[0];
					A127SacNom = H00ON3_A127SacNom[0];
					A1249DocIndDivu = H00ON3_A1249DocIndDivu[0];
					A1319RpiNroSequ = H00ON3_A1319RpiNroSequ[0];
					n1319RpiNroSequ = H00ON3_n1319RpiNroSequ[0];
					A1320RpiNom = H00ON3_A1320RpiNom[0];
					A192AcoDes = H00ON3_A192AcoDes[0];
					A127SacNom = H00ON3_A127SacNom[0];
					A1320RpiNom = H00ON3_A1320RpiNom[0];
					AV22ScrDscTitulo = A500DocDesL1Ti;
					AssignAttri("", false, "AV22ScrDscTitulo", AV22ScrDscTitulo);
					// The call text is not read from the cursor; it is built by
					// retornachamadadedocumento from the document number.
					new retornachamadadedocumento(context ).execute(  A5DocNro, out  AV23ScrDscChamada) ;
					AssignAttri("", false, "AV23ScrDscChamada", AV23ScrDscChamada);
					AV24ScrTipDocumento = A1TidCod;
					AssignAttri("", false, "AV24ScrTipDocumento", AV24ScrTipDocumento);
					AV25ScrDatInsercao = A10DocDatInse;
					AssignAttri("", false, "AV25ScrDatInsercao", context.localUtil.Format(AV25ScrDatInsercao, "99/99/9999"));
					AV27ScrNroAreaConhecimento = A7AcoNro;
					AssignAttri("", false, "AV27ScrNroAreaConhecimento", StringUtil.LTrimStr( (decimal)(AV27ScrNroAreaConhecimento), 3, 0));
					AV41ScrNomAreaConhecimento = A192AcoDes;
					AssignAttri("", false, "AV41ScrNomAreaConhecimento", AV41ScrNomAreaConhecimento);
					AV28ScrNroSubareaConhecimento = A8SacNro;
					AssignAttri("", false, "AV28ScrNroSubareaConhecimento", StringUtil.LTrimStr( (decimal)(AV28ScrNroSubareaConhecimento), 3, 0));
					AV42ScrNomSubareaConhecimento = A127SacNom;
					AssignAttri("", false, "AV42ScrNomSubareaConhecimento", AV42ScrNomSubareaConhecimento);
					AV26ScrIndDivulgar = A1249DocIndDivu;
					AssignAttri("", false, "AV26ScrIndDivulgar", AV26ScrIndDivulgar);
					AV102ScrNroRepositorioInstitucional = A1319RpiNroSequ;
					AssignAttri("", false, "AV102ScrNroRepositorioInstitucional", StringUtil.LTrimStr( (decimal)(AV102ScrNroRepositorioInstitucional), 5, 0));
					AV106ScrNomRepositorioInstitucional = A1320RpiNom;
					AssignAttri("", false, "AV106ScrNomRepositorioInstitucional", AV106ScrNomRepositorioInstitucional);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// S132 may set returnInSub. The return then ends the handler, though it is already
				// the last step.
				S132( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Chooses where copies are handled, based on the publication mode and the exemplar style.
		/// </summary>
		protected void E28ON2()
		{
			if ( StringUtil.StrCmp(AV63TidIndModoPublicacao, "N") == 0 )
			{
				new pgsp217(context ).execute(  out  AV58IndEstiloExemplares) ;
				// For the "MODERNO" style, an item for the current document with every other key
				// at 0 is stored as the current document before talvinor178.aspx opens.
				if ( StringUtil.StrCmp(AV58IndEstiloExemplares, StringUtil.RTrim( "MODERNO")) == 0 )
				{
					AV66SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
					AV66SdtItemDeDocumento.gxTpr_Nrodocumento = AV21ScrNroDocumento;
					// Each property change is pushed to the client copy right after it is made, so
					// the client holds the same values as the server object.
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SdtItemDeDocumento", AV66SdtItemDeDocumento);
					AV66SdtItemDeDocumento.gxTpr_Nrounidadedepositaria = 0;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SdtItemDeDocumento", AV66SdtItemDeDocumento);
					AV66SdtItemDeDocumento.gxTpr_Nroexemplar = 0;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SdtItemDeDocumento", AV66SdtItemDeDocumento);
					AV66SdtItemDeDocumento.gxTpr_Nroitem = 0;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SdtItemDeDocumento", AV66SdtItemDeDocumento);
					AV66SdtItemDeDocumento.gxTpr_Nroduplicata = 0;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SdtItemDeDocumento", AV66SdtItemDeDocumento);
					new gravadocumentocorrente(context ).execute(  AV66SdtItemDeDocumento) ;
					CallWebObject(formatLink("talvinor178.aspx") );
					context.wjLocDisableFrm = 1;
				}
				else
				{
					AV70UndCod = 0;
					AV69DoeNroSequencia = 0;
					// The literal goes through GXt_char1 because a ref argument must be a
					// variable.
					GXt_char1 = "PROXIMO";
					// Unit and sequence start at 0. Whatever pimp022 leaves in them, together with
					// A5DocNro, becomes the comma-separated parameters of timt063.aspx, formatted
					// to 6, 7 and 3 digits.
					new pimp022(context ).execute( ref  A5DocNro, ref  AV70UndCod, ref  AV69DoeNroSequencia, ref  GXt_char1) ;
					CallWebObject(formatLink("timt063.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(A5DocNro),6,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV70UndCod),7,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV69DoeNroSequencia),3,0)));
					context.wjLocDisableFrm = 1;
				}
			}
			else
			{
				// In any mode other than "N", only the document number is passed on.
				CallWebObject(formatLink("talvinor180.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV21ScrNroDocumento),6,0)));
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Deletes the document only when it has no exemplars. Otherwise it shows how many it has
		/// and stays on the page.
		/// </summary>
		protected void E29ON2()
		{
			AV34TemErro = "N";
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				AV73QtdExemp = 0;
				// The count comes back through a short temporary that matches the out parameter
				// type, and is then copied into AV73QtdExemp.
				GXt_int3 = (short)(AV73QtdExemp);
				new garnorex110(context ).execute( ref  AV21ScrNroDocumento,  0,  999, out  GXt_int3) ;
				AV73QtdExemp = GXt_int3;
				AssignAttri("", false, "AV21ScrNroDocumento", StringUtil.LTrimStr( (decimal)(AV21ScrNroDocumento), 6, 0));
				if ( AV73QtdExemp > 0 )
				{
					AV34TemErro = "S";
					// The wording is singular for exactly one exemplar: 1 gives "1 exemplar", 3
					// gives "3 exemplares".
					if ( AV73QtdExemp == 1 )
					{
						Gx_msg = "Este documento possui " + StringUtil.Trim( StringUtil.Str( (decimal)(AV73QtdExemp), 3, 0)) + " exemplar";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
					else
					{
						Gx_msg = "Este documento possui " + StringUtil.Trim( StringUtil.Str( (decimal)(AV73QtdExemp), 3, 0)) + " exemplares";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
				}
			}
			if ( StringUtil.StrCmp(AV34TemErro, "N") == 0 )
			{
				new garnorex111(context ).execute( ref  AV21ScrNroDocumento) ;
				AssignAttri("", false, "AV21ScrNroDocumento", StringUtil.LTrimStr( (decimal)(AV21ScrNroDocumento), 6, 0));
				// The text is built after garnorex111, which takes the number by ref, so the log
				// uses the number as it stands after that call.
				AV53HdeDesAtualizacao = "Apagou documento " + StringUtil.Trim( StringUtil.Str( (decimal)(AV21ScrNroDocumento), 6, 0));
				new gravalog(context ).execute(  AV55HstTipEntidade,  "",  AV21ScrNroDocumento,  AV19UsuCod,  "DEL",  AV53HdeDesAtualizacao) ;
				// After a delete the page moves to quariren047.aspx.
				CallWebObject(formatLink("quariren047.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E42ON2()
		{
			// Opens timt025.aspx for the current document.
			CallWebObject(formatLink("timt025.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV21ScrNroDocumento),6,0)));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Opens the cataloguing page that matches the operator's style. Styles 2 and 3 use
		/// belroto.aspx with an extra "DOC" parameter; any other style uses melrilor.aspx with the
		/// same first five parameters.
		/// </summary>
		protected void E30ON2()
		{
			AV85UndCodAux = 0;
			AV81DoeNroSequenciaAux = 0;
			new retornaestilocatalogacaodooperador(context ).execute(  out  AV57IndEstiloCatalogacao) ;
			if ( ( AV57IndEstiloCatalogacao == 2 ) || ( AV57IndEstiloCatalogacao == 3 ) )
			{
				CallWebObject(formatLink("belroto.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV21ScrNroDocumento),6,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV85UndCodAux),7,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV79DoeNroSeqAux),3,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV74CedNroItem),5,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV75CedNroArtigo),5,0)) + "," + UrlEncode(StringUtil.RTrim("DOC")));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				CallWebObject(formatLink("melrilor.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV21ScrNroDocumento),6,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV85UndCodAux),7,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV79DoeNroSeqAux),3,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV74CedNroItem),5,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV75CedNroArtigo),5,0)));
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Looks up a document number with the "PRIMEIRO" option, starting from the current
		/// document, and reloads this page with the result.
		/// </summary>
		protected void E31ON2()
		{
			AV48DocNro = AV21ScrNroDocumento;
			AssignAttri("", false, "AV48DocNro", StringUtil.LTrimStr( (decimal)(AV48DocNro), 6, 0));
			GXt_char1 = "PRIMEIRO";
			new garnorex250(context ).execute( ref  AV48DocNro, ref  GXt_char1) ;
			AssignAttri("", false, "AV48DocNro", StringUtil.LTrimStr( (decimal)(AV48DocNro), 6, 0));
			CallWebObject(formatLink("talvinor003.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV48DocNro),6,0)));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Same as the handler above, but with the "PROXIMO" option.
		/// </summary>
		protected void E32ON2()
		{
			AV48DocNro = AV21ScrNroDocumento;
			AssignAttri("", false, "AV48DocNro", StringUtil.LTrimStr( (decimal)(AV48DocNro), 6, 0));
			GXt_char1 = "PROXIMO";
			new garnorex250(context ).execute( ref  AV48DocNro, ref  GXt_char1) ;
			AssignAttri("", false, "AV48DocNro", StringUtil.LTrimStr( (decimal)(AV48DocNro), 6, 0));
			CallWebObject(formatLink("talvinor003.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV48DocNro),6,0)));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Uses garnorex199 with "ULTIMO". AV48DocNro is passed as it stands, without first being
		/// set from the current document.
		/// </summary>
		protected void E33ON2()
		{
			GXt_char1 = "ULTIMO";
			new garnorex199(context ).execute( ref  AV48DocNro, ref  GXt_char1) ;
			AssignAttri("", false, "AV48DocNro", StringUtil.LTrimStr( (decimal)(AV48DocNro), 6, 0));
			CallWebObject(formatLink("talvinor003.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV48DocNro),6,0)));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Starts from the current document and uses garnorex199 with "ANTERIOR".
		/// </summary>
		protected void E34ON2()
		{
			AV48DocNro = AV21ScrNroDocumento;
			AssignAttri("", false, "AV48DocNro", StringUtil.LTrimStr( (decimal)(AV48DocNro), 6, 0));
			GXt_char1 = "ANTERIOR";
			new garnorex199(context ).execute( ref  AV48DocNro, ref  GXt_char1) ;
			AssignAttri("", false, "AV48DocNro", StringUtil.LTrimStr( (decimal)(AV48DocNro), 6, 0));
			CallWebObject(formatLink("talvinor003.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV48DocNro),6,0)));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Reloads this page with the number garnorex343 leaves in AV48DocNro.
		/// </summary>
		protected void E35ON2()
		{
			new garnorex343(context ).execute(  ref  AV48DocNro) ;
			AssignAttri("", false, "AV48DocNro", StringUtil.LTrimStr( (decimal)(AV48DocNro), 6, 0));
			CallWebObject(formatLink("talvinor003.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV48DocNro),6,0)));
			context.wjLocDisableFrm = 1;
		}

		protected void E43ON2()
		{
			// Opens timt088.aspx for the current document.
			CallWebObject(formatLink("timt088.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV21ScrNroDocumento),6,0)));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Reloads the same document after the call, so the screen shows the stored state.
		/// </summary>
		protected void E36ON2()
		{
			new alteraindicadorrevisaodocumento(context ).execute(  ref  AV21ScrNroDocumento) ;
			AssignAttri("", false, "AV21ScrNroDocumento", StringUtil.LTrimStr( (decimal)(AV21ScrNroDocumento), 6, 0));
			CallWebObject(formatLink("talvinor003.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV21ScrNroDocumento),6,0)));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Opens a display of the document whose page and window kind depend on the collection type
		/// of the document.
		/// </summary>
		protected void E37ON2()
		{
			new pgsp185(context ).execute(  out  AV60IndModeloApresentacao) ;
			AV48DocNro = AV21ScrNroDocumento;
			AssignAttri("", false, "AV48DocNro", StringUtil.LTrimStr( (decimal)(AV48DocNro), 6, 0));
			AV92NroVolume = 0;
			AV89NroArtigo = 0;
			new retornatipoacervodedocumento(context ).execute(  AV48DocNro, out  AV82TidTipAcervo) ;
			// Type "B" opens a popup with seven parameters. The array names the variables that
			// receive values returned from the popup.
			if ( StringUtil.StrCmp(AV82TidTipAcervo, "B") == 0 )
			{
				AV85UndCodAux = 0;
				context.PopUp(formatLink("quariren093.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV48DocNro),6,0)) + "," + UrlEncode(StringUtil.RTrim(AV63TidIndModoPublicacao)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV85UndCodAux),7,0)) + "," + UrlEncode(StringUtil.RTrim(AV60IndModeloApresentacao)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV92NroVolume),5,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV89NroArtigo),5,0)) + "," + UrlEncode(StringUtil.RTrim("O")), new Object[] {"AV48DocNro","AV63TidIndModoPublicacao","AV85UndCodAux","AV60IndModeloApresentacao","AV92NroVolume","AV89NroArtigo"});
			}
			else
			{
				// Type "T" opens hteste7.aspx with the document number only. Any other type opens
				// quariren090.aspx in a new 900 by 900 window.
				if ( StringUtil.StrCmp(AV82TidTipAcervo, "T") == 0 )
				{
					context.PopUp(formatLink("hteste7.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV48DocNro),6,0)), new Object[] {});
				}
				else
				{
					AV94Window.Url = formatLink("quariren090.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV48DocNro),6,0));
					AV94Window.SetReturnParms(new Object[] {});
					AV94Window.Height = 900;
					AV94Window.Width = 900;
					context.NewWindow(AV94Window);
				}
			}
		}

		/// <summary>
		/// The MARC material type is read for AV29ParmNroDocumento, but the popup is opened for
		/// AV21ScrNroDocumento.
		/// </summary>
		protected void E38ON2()
		{
			new retornatipomaterialmarcdodocumento(context ).execute(  AV29ParmNroDocumento, out  AV101TidCodMaterialMarc) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV101TidCodMaterialMarc)) )
			{
				// An empty material type blocks the popup, and the message points to where it is
				// set.
				GX_msglist.addItem("Informe o tipo de material para este tipo de documento. Faça isso no cadastro de Tipos de Documentos.");
			}
			else
			{
				context.PopUp(formatLink("sysara.aspx") + "?" + UrlEncode(StringUtil.LTrimStr((decimal)(AV21ScrNroDocumento),6,0)) + "," + UrlEncode(StringUtil.RTrim("popup")), new Object[] {});
			}
		}

	}
}
