/*
 * Drives a single form for one integration record whose type code is A290IaeTipInte. The start
 * routine first runs an access check. It then hides, shows and relabels the page's buttons, fields
 * and combos according to that type code. After that it reads the server's free-text field through
 * two procedures and configures the load button. The back routine uses the same type code to
 * choose between returning to the caller and opening one of two pages. The last two routines share
 * AV14TemErro and AV15Resposta: one only tests whether the remote REST server answers, and the
 * other logs in and then re-tests the server to report who is authenticated.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class timt092 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start routine. Each assignment to a control or variable is followed by an AssignProp or
		/// AssignAttri call carrying the same value. That call is the step that sends the change to
		/// the page, so any new change needs both lines.
		/// </summary>
		protected void E133W2( )
		{
			/* Start Routine */
			new GeneXus.Programs.validaacessoaodireito(context ).execute(  "DIR0001", out  AV11UsuCodCorr );
			AssignAttri("", false, "AV11UsuCodCorr", AV11UsuCodCorr);
			// The entity type is fixed to "Z". A signed token of its trimmed, formatted value is
			// then written to a hidden field, so the server can detect a changed value when the
			// page posts back.
			AV23HstTipEntidade = "Z";
			AssignAttri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
			GxWebStd.gx_hidden_field( context, "gxhash_vHSTTIPENTIDADE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23HstTipEntidade, "")), context));
			// The double negation reduces to "hide the delete button when the type is 3 or 4". For
			// type 3, (3!=3) is false, so the inner test is false and its negation is true, and
			// the button is hidden. For type 5, both parts are true, so the negation is false and
			// the button stays visible.
			if ( ! ( (3!=A290IaeTipInte) && ! ( 4 == A290IaeTipInte ) ) )
			{
				bttBtndeletar_Visible = 0;
				AssignProp("", false, bttBtndeletar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtndeletar_Visible), 5, 0), true);
			}
			// The second button stays visible only for types 2 and 3.
			if ( ! ( ( 2 == A290IaeTipInte ) || ( 3 == A290IaeTipInte ) ) )
			{
				bttButton2_Visible = 0;
				AssignProp("", false, bttButton2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton2_Visible), 5, 0), true);
			}
			// For every type except 4, the authentication and connection buttons and the
			// IaeCampo2L field are hidden.
			if ( ! ( 4 == A290IaeTipInte ) )
			{
				bttOaiautenticacao_Visible = 0;
				AssignProp("", false, bttOaiautenticacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttOaiautenticacao_Visible), 5, 0), true);
				bttOaiconexao_Visible = 0;
				AssignProp("", false, bttOaiconexao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttOaiconexao_Visible), 5, 0), true);
				edtIaeCampo2L_Visible = 0;
				AssignProp("", false, edtIaeCampo2L_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeCampo2L_Visible), 5, 0), true);
			}
			// This re-shows IaeCampo2L for types 4 and 13. For type 13 it undoes the hiding done
			// just above, so the two blocks must keep this order or the field stays hidden for
			// type 13.
			if ( (4==A290IaeTipInte) || ( 13 == A290IaeTipInte ) )
			{
				edtIaeCampo2L_Visible = 1;
				AssignProp("", false, edtIaeCampo2L_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeCampo2L_Visible), 5, 0), true);
			}
			// Access defaults to released. Only types 10, 11 and 5 can clear it, and only when the
			// procedure returns exactly "N". Any other returned value keeps it true.
			AV20IndAcessoLiberado = true;
			AssignAttri("", false, "AV20IndAcessoLiberado", AV20IndAcessoLiberado);
			if ( (10==A290IaeTipInte) || (11==A290IaeTipInte) || ( 5 == A290IaeTipInte ) )
			{
				new GeneXus.Programs.retornaliberacaobibliotecasvirtuais(context ).execute( out  AV19TemSetup) ;
				AssignAttri("", false, "AV19TemSetup", AV19TemSetup);
				if ( StringUtil.StrCmp(AV19TemSetup, "N") == 0 )
				{
					AV20IndAcessoLiberado = false;
					AssignAttri("", false, "AV20IndAcessoLiberado", AV20IndAcessoLiberado);
				}
			}
			// The flag and message are only pushed to the page here. This routine does not branch
			// on them.
			new GeneXus.Programs.verificaexistenciatipodocumentoregistrado(context ).execute(  A290IaeTipInte, out  AV21IndJaExisteTipoDocumento, out  AV22MsgErroTipoDocumento) ;
			AssignAttri("", false, "AV21IndJaExisteTipoDocumento", AV21IndJaExisteTipoDocumento);
			AssignAttri("", false, "AV22MsgErroTipoDocumento", AV22MsgErroTipoDocumento);
			// The nested chain gives each of the types 1, 2, 4 and 5 through 14 its own else
			// branch. Every other code reaches the innermost test on values above 900. For
			// example, type 3 fails every equality test and, not being above 900, gets the "Campo
			// sem uso" captions, while type 950 gets the "Java / C#" and "Ativo (S/N)" captions.
			if ( ! ( 1 == A290IaeTipInte ) )
			{
				if ( ! ( 2 == A290IaeTipInte ) )
				{
					if ( ! ( 4 == A290IaeTipInte ) )
					{
						if ( ! ( 5 == A290IaeTipInte ) )
						{
							if ( ! ( 6 == A290IaeTipInte ) )
							{
								if ( ! ( 7 == A290IaeTipInte ) )
								{
									if ( ! ( A290IaeTipInte == 8 ) )
									{
										if ( ! ( 9 == A290IaeTipInte ) )
										{
											if ( ! ( A290IaeTipInte == 10 ) )
											{
												if ( ! ( A290IaeTipInte == 11 ) )
												{
													if ( ! ( A290IaeTipInte == 12 ) )
													{
														if ( ! ( A290IaeTipInte == 13 ) )
														{
															if ( ! ( A290IaeTipInte == 14 ) )
															{
																// This test is reached for 3, 0, negative codes, 15
																// to 900, and codes above 900.
																if ( ! ( A290IaeTipInte > 900 ) )
																{
																	edtIaeInd2Liv_Caption = "Campo sem uso nesta integração";
																	AssignProp("", false, edtIaeInd2Liv_Internalname, "Caption", edtIaeInd2Liv_Caption, true);
																	cmbavScrindpermitebaixabiblioteca.Caption = "Campo sem uso nesta integração";
																	AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Caption", cmbavScrindpermitebaixabiblioteca.Caption, true);
																}
																else
																{
																	edtIaeInd2Liv_Caption = "Java / C# (J/C)";
																	AssignProp("", false, edtIaeInd2Liv_Internalname, "Caption", edtIaeInd2Liv_Caption, true);
																	cmbavScrindpermitebaixabiblioteca.Caption = "Ativo (S/N)";
																	AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Caption", cmbavScrindpermitebaixabiblioteca.Caption, true);
																}
															}
															else
															{
																// Type 14 keeps every field visible and only
																// relabels the server name, base value and user code
																// fields.
																edtIaeNomServ_Caption = "URL Requisição";
																AssignProp("", false, edtIaeNomServ_Internalname, "Caption", edtIaeNomServ_Caption, true);
																edtIaeValBase_Caption = "Chave Autorização";
																AssignProp("", false, edtIaeValBase_Internalname, "Caption", edtIaeValBase_Caption, true);
																edtIaeCodUsua_Caption = "Número emissor";
																AssignProp("", false, edtIaeCodUsua_Internalname, "Caption", edtIaeCodUsua_Caption, true);
															}
														}
														else
														{
															// Type 13 only relabels IaeCampo2L, which the
															// earlier block made visible for this type.
															edtIaeCampo2L_Caption = "Código cliente Gestão interna (Imediato)";
															AssignProp("", false, edtIaeCampo2L_Internalname, "Caption", edtIaeCampo2L_Caption, true);
														}
													}
													else
													{
														// Type 12 hides the port, protocol, request,
														// password, user code, method, Ind2Liv, download
														// combo and base value controls. It then reuses the
														// server name field as a description and the DscIden
														// field as a URL.
														cmbIaeInd1Liv.Caption = "Ativo";
														AssignProp("", false, cmbIaeInd1Liv_Internalname, "Caption", cmbIaeInd1Liv.Caption, true);
														edtIaeNroPort_Visible = 0;
														AssignProp("", false, edtIaeNroPort_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeNroPort_Visible), 5, 0), true);
														radIaeIndProt.Visible = 0;
														AssignProp("", false, radIaeIndProt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(radIaeIndProt.Visible), 5, 0), true);
														radIaeIndRequ.Visible = 0;
														AssignProp("", false, radIaeIndRequ_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(radIaeIndRequ.Visible), 5, 0), true);
														edtIaeValSenh_Visible = 0;
														AssignProp("", false, edtIaeValSenh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeValSenh_Visible), 5, 0), true);
														edtIaeCodUsua_Visible = 0;
														AssignProp("", false, edtIaeCodUsua_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeCodUsua_Visible), 5, 0), true);
														cmbIaeTipMeto.Visible = 0;
														AssignProp("", false, cmbIaeTipMeto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbIaeTipMeto.Visible), 5, 0), true);
														edtIaeInd2Liv_Visible = 0;
														AssignProp("", false, edtIaeInd2Liv_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeInd2Liv_Visible), 5, 0), true);
														cmbavScrindpermitebaixabiblioteca.Visible = 0;
														AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavScrindpermitebaixabiblioteca.Visible), 5, 0), true);
														edtIaeValBase_Visible = 0;
														AssignProp("", false, edtIaeValBase_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeValBase_Visible), 5, 0), true);
														edtIaeNomServ_Caption = "Descrição";
														AssignProp("", false, edtIaeNomServ_Internalname, "Caption", edtIaeNomServ_Caption, true);
														edtIaeDscIden_Caption = "URL";
														AssignProp("", false, edtIaeDscIden_Internalname, "Caption", edtIaeDscIden_Caption, true);
													}
												}
												else
												{
													// Type 11 hides the same set of controls as type 12.
													// The only difference is that the server name field
													// is labelled as an API key.
													cmbIaeInd1Liv.Caption = "Ativo";
													AssignProp("", false, cmbIaeInd1Liv_Internalname, "Caption", cmbIaeInd1Liv.Caption, true);
													edtIaeNroPort_Visible = 0;
													AssignProp("", false, edtIaeNroPort_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeNroPort_Visible), 5, 0), true);
													radIaeIndProt.Visible = 0;
													AssignProp("", false, radIaeIndProt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(radIaeIndProt.Visible), 5, 0), true);
													radIaeIndRequ.Visible = 0;
													AssignProp("", false, radIaeIndRequ_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(radIaeIndRequ.Visible), 5, 0), true);
													edtIaeValSenh_Visible = 0;
													AssignProp("", false, edtIaeValSenh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeValSenh_Visible), 5, 0), true);
													edtIaeCodUsua_Visible = 0;
													AssignProp("", false, edtIaeCodUsua_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeCodUsua_Visible), 5, 0), true);
													cmbIaeTipMeto.Visible = 0;
													AssignProp("", false, cmbIaeTipMeto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbIaeTipMeto.Visible), 5, 0), true);
													edtIaeInd2Liv_Visible = 0;
													AssignProp("", false, edtIaeInd2Liv_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeInd2Liv_Visible), 5, 0), true);
													cmbavScrindpermitebaixabiblioteca.Visible = 0;
													AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavScrindpermitebaixabiblioteca.Visible), 5, 0), true);
													edtIaeValBase_Visible = 0;
													AssignProp("", false, edtIaeValBase_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeValBase_Visible), 5, 0), true);
													edtIaeNomServ_Caption = "API Key";
													AssignProp("", false, edtIaeNomServ_Internalname, "Caption", edtIaeNomServ_Caption, true);
													edtIaeDscIden_Caption = "URL";
													AssignProp("", false, edtIaeDscIden_Internalname, "Caption", edtIaeDscIden_Caption, true);
												}
											}
											else
											{
												// Type 10 hides the same controls as types 11 and 12
												// except the base value field. That field stays
												// visible and is relabelled, together with the
												// server name and DscIden fields.
												cmbIaeInd1Liv.Caption = "Ativo";
												AssignProp("", false, cmbIaeInd1Liv_Internalname, "Caption", cmbIaeInd1Liv.Caption, true);
												edtIaeNroPort_Visible = 0;
												AssignProp("", false, edtIaeNroPort_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeNroPort_Visible), 5, 0), true);
												radIaeIndProt.Visible = 0;
												AssignProp("", false, radIaeIndProt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(radIaeIndProt.Visible), 5, 0), true);
												radIaeIndRequ.Visible = 0;
												AssignProp("", false, radIaeIndRequ_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(radIaeIndRequ.Visible), 5, 0), true);
												edtIaeValSenh_Visible = 0;
												AssignProp("", false, edtIaeValSenh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeValSenh_Visible), 5, 0), true);
												edtIaeCodUsua_Visible = 0;
												AssignProp("", false, edtIaeCodUsua_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeCodUsua_Visible), 5, 0), true);
												cmbIaeTipMeto.Visible = 0;
												AssignProp("", false, cmbIaeTipMeto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbIaeTipMeto.Visible), 5, 0), true);
												edtIaeInd2Liv_Visible = 0;
												AssignProp("", false, edtIaeInd2Liv_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeInd2Liv_Visible), 5, 0), true);
												cmbavScrindpermitebaixabiblioteca.Visible = 0;
												AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavScrindpermitebaixabiblioteca.Visible), 5, 0), true);
												edtIaeValBase_Caption = "Cliente";
												AssignProp("", false, edtIaeValBase_Internalname, "Caption", edtIaeValBase_Caption, true);
												edtIaeNomServ_Caption = "Secret";
												AssignProp("", false, edtIaeNomServ_Internalname, "Caption", edtIaeNomServ_Caption, true);
												edtIaeDscIden_Caption = "Link Saraiva";
												AssignProp("", false, edtIaeDscIden_Internalname, "Caption", edtIaeDscIden_Caption, true);
											}
										}
										else
										{
											// Type 9 receives the same two captions as type 2.
											cmbIaeTipMeto.Caption = "Método autenticação";
											AssignProp("", false, cmbIaeTipMeto_Internalname, "Caption", cmbIaeTipMeto.Caption, true);
											cmbavScrindpermitebaixabiblioteca.Caption = "Campo sem uso nesta integração";
											AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Caption", cmbavScrindpermitebaixabiblioteca.Caption, true);
										}
									}
									else
									{
										// Type 8 hides the same controls as types 11 and 12 but
										// leaves the DscIden caption unchanged. Only the active
										// combo and the server name are relabelled.
										cmbIaeInd1Liv.Caption = "Ativo";
										AssignProp("", false, cmbIaeInd1Liv_Internalname, "Caption", cmbIaeInd1Liv.Caption, true);
										edtIaeNroPort_Visible = 0;
										AssignProp("", false, edtIaeNroPort_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeNroPort_Visible), 5, 0), true);
										edtIaeValBase_Visible = 0;
										AssignProp("", false, edtIaeValBase_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeValBase_Visible), 5, 0), true);
										radIaeIndProt.Visible = 0;
										AssignProp("", false, radIaeIndProt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(radIaeIndProt.Visible), 5, 0), true);
										radIaeIndRequ.Visible = 0;
										AssignProp("", false, radIaeIndRequ_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(radIaeIndRequ.Visible), 5, 0), true);
										edtIaeValSenh_Visible = 0;
										AssignProp("", false, edtIaeValSenh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeValSenh_Visible), 5, 0), true);
										edtIaeCodUsua_Visible = 0;
										AssignProp("", false, edtIaeCodUsua_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeCodUsua_Visible), 5, 0), true);
										cmbIaeTipMeto.Visible = 0;
										AssignProp("", false, cmbIaeTipMeto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbIaeTipMeto.Visible), 5, 0), true);
										edtIaeInd2Liv_Visible = 0;
										AssignProp("", false, edtIaeInd2Liv_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeInd2Liv_Visible), 5, 0), true);
										cmbavScrindpermitebaixabiblioteca.Visible = 0;
										AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavScrindpermitebaixabiblioteca.Visible), 5, 0), true);
										edtIaeNomServ_Caption = "Código Saraiva";
										AssignProp("", false, edtIaeNomServ_Internalname, "Caption", edtIaeNomServ_Caption, true);
									}
								}
								else
								{
									// Type 7 swaps the password masking between the two fields.
									// The user code field, labelled "SECRET", is masked with
									// Ispassword 1, and the password field, labelled as the client
									// code, is shown in plain text with Ispassword 0.
									edtIaeInd2Liv_Caption = "Ativo / Inativo (S/N)";
									AssignProp("", false, edtIaeInd2Liv_Internalname, "Caption", edtIaeInd2Liv_Caption, true);
									cmbavScrindpermitebaixabiblioteca.Caption = "Campo sem uso nesta integração";
									AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Caption", cmbavScrindpermitebaixabiblioteca.Caption, true);
									edtIaeValSenh_Caption = "Código do cliente";
									AssignProp("", false, edtIaeValSenh_Internalname, "Caption", edtIaeValSenh_Caption, true);
									edtIaeCodUsua_Caption = "SECRET";
									AssignProp("", false, edtIaeCodUsua_Internalname, "Caption", edtIaeCodUsua_Caption, true);
									edtIaeCodUsua_Ispassword = 1;
									AssignProp("", false, edtIaeCodUsua_Internalname, "Ispassword", StringUtil.Str( (decimal)(edtIaeCodUsua_Ispassword), 1, 0), true);
									edtIaeValSenh_Ispassword = 0;
									AssignProp("", false, edtIaeValSenh_Internalname, "Ispassword", StringUtil.Str( (decimal)(edtIaeValSenh_Ispassword), 1, 0), true);
								}
							}
							else
							{
								// Type 6 only relabels the download combo as an active flag.
								cmbavScrindpermitebaixabiblioteca.Caption = "Ativo (S/N)";
								AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Caption", cmbavScrindpermitebaixabiblioteca.Caption, true);
							}
						}
						else
						{
							// Type 5 relabels several fields and adds three choices to the
							// IaeInd3Liv combo, with codes U, E and C, on each run of this
							// routine.
							edtIaeNroPort_Caption = "Tipo (0:Site/1:Item)";
							AssignProp("", false, edtIaeNroPort_Internalname, "Caption", edtIaeNroPort_Caption, true);
							edtIaeInd2Liv_Caption = "Ativo / Inativo (S/N)";
							AssignProp("", false, edtIaeInd2Liv_Internalname, "Caption", edtIaeInd2Liv_Caption, true);
							cmbIaeInd3Liv.Caption = "Tipo de conteúdo";
							AssignProp("", false, cmbIaeInd3Liv_Internalname, "Caption", cmbIaeInd3Liv.Caption, true);
							cmbIaeInd3Liv.addItem("U", "Código usuário", 0);
							cmbIaeInd3Liv.addItem("E", "Email", 0);
							cmbIaeInd3Liv.addItem("C", "Cpf / Cnpj", 0);
							edtIaeValBase_Caption = "Token";
							AssignProp("", false, edtIaeValBase_Internalname, "Caption", edtIaeValBase_Caption, true);
							cmbavScrindpermitebaixabiblioteca.Caption = "Campo sem uso nesta integração";
							AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Caption", cmbavScrindpermitebaixabiblioteca.Caption, true);
						}
					}
					else
					{
						// Type 4 hides the method combo, Ind2Liv and the download combo. It sets
						// IaeCampo2L visible again, which the block at the top has already done
						// for this type.
						cmbIaeTipMeto.Visible = 0;
						AssignProp("", false, cmbIaeTipMeto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbIaeTipMeto.Visible), 5, 0), true);
						edtIaeInd2Liv_Visible = 0;
						AssignProp("", false, edtIaeInd2Liv_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeInd2Liv_Visible), 5, 0), true);
						edtIaeCampo2L_Visible = 1;
						AssignProp("", false, edtIaeCampo2L_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIaeCampo2L_Visible), 5, 0), true);
						cmbavScrindpermitebaixabiblioteca.Visible = 0;
						AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavScrindpermitebaixabiblioteca.Visible), 5, 0), true);
					}
				}
				else
				{
					cmbIaeTipMeto.Caption = "Método autenticação";
					AssignProp("", false, cmbIaeTipMeto_Internalname, "Caption", cmbIaeTipMeto.Caption, true);
					cmbavScrindpermitebaixabiblioteca.Caption = "Campo sem uso nesta integração";
					AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Caption", cmbavScrindpermitebaixabiblioteca.Caption, true);
				}
			}
			else
			{
				// Type 1 only relabels the Ind2Liv field.
				edtIaeInd2Liv_Caption = "Enviar multas online (S/N)";
				AssignProp("", false, edtIaeInd2Liv_Internalname, "Caption", edtIaeInd2Liv_Caption, true);
			}
			// The type code is passed by ref, so this procedure may change it. For that reason the
			// value and its signed "ZZ9"-formatted hash are re-sent afterwards, and the
			// load-button tests below use the value as it stands after this call.
			new GeneXus.Programs.retornacampolivredeservidor(context ).execute( ref  A290IaeTipInte, out  AV9IaeCampo1Livre) ;
			AssignAttri("", false, "A290IaeTipInte", StringUtil.LTrimStr( (decimal)(A290IaeTipInte), 3, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_IAETIPINTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A290IaeTipInte), "ZZ9"), context));
			AssignAttri("", false, "AV9IaeCampo1Livre", AV9IaeCampo1Livre);
			// The server free-text field just read is split into the value stored in
			// AV12ScrIndPermiteBaixaBiblioteca. That value is then sent to the page.
			new GeneXus.Programs.desfrangalhacampolivredeservidor(context ).execute(  AV9IaeCampo1Livre, out  AV12ScrIndPermiteBaixaBiblioteca) ;
			AssignAttri("", false, "AV12ScrIndPermiteBaixaBiblioteca", AV12ScrIndPermiteBaixaBiblioteca);
			// The load button is disabled for every type except 11 and 12. Those two keep it
			// enabled and get a browser confirm() prompt before the click proceeds, warning that
			// the current data will be erased; the wording differs between the two types.
			if ( ! ( 11 == A290IaeTipInte ) )
			{
				if ( ! ( 12 == A290IaeTipInte ) )
				{
					bttBotaocarga_Enabled = 0;
					AssignProp("", false, bttBotaocarga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaocarga_Enabled), 5, 0), true);
				}
				else
				{
					bttBotaocarga_Jsonclick = "confirm( 'Confirma a carga padrão da configuração para ProQuest? (nota: vai apagar os dados atuais)')";
					AssignProp("", false, bttBotaocarga_Internalname, "Jsonclick", bttBotaocarga_Jsonclick, true);
				}
			}
			else
			{
				bttBotaocarga_Jsonclick = "confirm( 'Confirma a carga padrão da configuração para Minha Bibiloteca? (nota: vai apagar os dados atuais)')";
				AssignProp("", false, bttBotaocarga_Internalname, "Jsonclick", bttBotaocarga_Jsonclick, true);
			}
		}

		/// <summary>
		/// Back action. Its destination depends only on the type code.
		/// </summary>
		protected void E143W2( )
		{
			/* 'DoVoltar' Routine */
			if ( 3 == A290IaeTipInte )
			{
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
				return;
			}
			// Codes above 900 open talvinor311.aspx and all other codes open valsarix04.aspx. Both
			// paths set wjLocDisableFrm after the call, as the return path does.
			if ( A290IaeTipInte > 900 )
			{
				CallWebObject(formatLink("talvinor311.aspx") + "?" + UrlEncode(StringUtil.RTrim("")));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				CallWebObject(formatLink("valsarix04.aspx"));
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Connection test. It reports "available" only when the error flag is exactly "N" and the
		/// parsed response's connect flag is exactly "S". Any other flag, including an empty one,
		/// gives the "unavailable" message. The authentication outputs of the parser are ignored
		/// here.
		/// </summary>
		protected void E153W2( )
		{
			new GeneXus.Programs.testastatusconexaodspace(context ).execute( out  AV14TemErro, out  AV15Resposta) ;
			if ( StringUtil.StrCmp(AV14TemErro, "N") == 0 )
			{
				new GeneXus.Programs.verificarespostaconexaoxmldspace(context ).execute(  AV15Resposta, out  AV18ConsegueConectar, out  AV16EstaAutenticado, out  AV17NomeUsuarioAutenticado) ;
				if ( StringUtil.StrCmp(AV18ConsegueConectar, "S") == 0 )
				{
					GX_msglist.addItem("Servidor REST está disponível.");
				}
				else
				{
					GX_msglist.addItem("Servidor REST está indisponível.");
				}
			}
			else
			{
				GX_msglist.addItem("Servidor REST está indisponível.");
			}
		}

		protected void E163W2( )
		{
			// Login. The error flag uses "S"/"N" values, and on "S" the trimmed response text
			// itself is shown as the message.
			new GeneXus.Programs.efetualoginservidorrestdspace(context ).execute( out  AV14TemErro, out  AV15Resposta) ;
			if ( StringUtil.StrCmp(AV14TemErro, "S") == 0 )
			{
				GX_msglist.addItem(StringUtil.Trim( AV15Resposta));
			}
			else
			{
				// After a login without error, the server status is fetched again and that fresh
				// response is parsed. Only its authentication flag and user name are used below.
				new GeneXus.Programs.testastatusconexaodspace(context ).execute( out  AV14TemErro, out  AV15Resposta) ;
				new GeneXus.Programs.verificarespostaconexaoxmldspace(context ).execute(  AV15Resposta, out  AV18ConsegueConectar, out  AV16EstaAutenticado, out  AV17NomeUsuarioAutenticado) ;
				// This flag is compared with the text "true", not with "S", so a parser returning
				// any other spelling is reported as a failed authentication.
				if ( StringUtil.StrCmp(AV16EstaAutenticado, "true") == 0 )
				{
					GX_msglist.addItem("Usuário autenticado: "+AV17NomeUsuarioAutenticado);
				}
				else
				{
					GX_msglist.addItem("Falha na autenticação.");
				}
			}
		}

	}
}
