/*
 * Looks up one configuration row by integration type and returns its values, plus a text label
 * derived from the type code, through eighteen out parameters. Callers use execute on the calling
 * thread, or executeUdp, which hands the label back as its return value. executeSubmit instead
 * queues a separate instance on the thread pool. Each path seeds the AV output fields and calls
 * initialize to build the cursor buffers and the data-store provider. executePrivate then reads
 * the first matching row into the A fields, copies them to the AV fields and calls cleanup. The
 * cursor's SQL and the column-to-buffer mapping live in retornaconfiguracoesservidor__default.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
	public class retornaconfiguracoesservidor : GXProcedure {
		/// <summary>
		/// Stand-alone entry point: it builds its own context and data stores and sets IsMain, so
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public retornaconfiguracoesservidor( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested call: it reuses the caller's context, and IsMain false keeps cleanup from closing
		/// connections that belong to the caller.
		/// </summary>
		public retornaconfiguracoesservidor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the lookup on the calling thread. Outputs are reset to empty or zero first, so when
		/// no row matches, callers get those values, except the debug flag, which executePrivate
		/// sets to "N".
		/// </summary>
		public void execute( short aP0_IaeTipIntegracao ,
                           out string aP1_IaeNomAplicacao ,
                           out string aP2_IaeNomServidor ,
                           out int aP3_IaeNroPorta ,
                           out string aP4_IaeIndRequerAutenticacao ,
                           out string aP5_IaeTipMetodoAutenticacao ,
                           out string aP6_IaeValBaseUrlDominio ,
                           out string aP7_IaeIndProtocoloSeguro ,
                           out string aP8_IaeCodUsuario ,
                           out string aP9_IaeValSenha ,
                           out string aP10_IaeIndDebugar ,
                           out string aP11_IaeCampo1Livre ,
                           out string aP12_IaeCampo2Livre ,
                           out string aP13_IaeInd2Livre ,
                           out string aP14_IaeDscIdentificacao ,
                           out string aP15_IaeInd3Livre ,
                           out string aP16_IaeInd4Livre ,
                           out string aP17_IaeDscEndereco ,
                           out string aP18_IaeDscTipoIntegracao )
		{
			// The requested type is stored before initialize and executePrivate run, because
			// executePrivate binds this field as the cursor parameter.
			this.AV15IaeTipIntegracao = aP0_IaeTipIntegracao;
			this.AV12IaeNomAplicacao = "" ;
			this.AV13IaeNomServidor = "" ;
			this.AV14IaeNroPorta = 0 ;
			this.AV11IaeIndRequerAutenticacao = "" ;
			this.AV16IaeTipMetodoAutenticacao = "" ;
			this.AV17IaeValBaseUrlDominio = "" ;
			this.AV10IaeIndProtocoloSeguro = "" ;
			this.AV8IaeCodUsuario = "" ;
			this.AV18IaeValSenha = "" ;
			this.AV9IaeIndDebugar = "" ;
			this.AV19IaeCampo1Livre = "" ;
			this.AV20IaeCampo2Livre = "" ;
			this.AV21IaeInd2Livre = "" ;
			this.AV22IaeDscIdentificacao = "" ;
			this.AV23IaeInd3Livre = "" ;
			this.AV24IaeInd4Livre = "" ;
			this.AV25IaeDscEndereco = "" ;
			this.AV26IaeDscTipoIntegracao = "" ;
			// initialize must run before executePrivate, because it creates pr_default and the
			// one-element arrays the cursor fills; until then pr_default is null.
			initialize();
			executePrivate();
			// executePrivate has returned by this point, so the AV fields hold either the first
			// matching row or the defaults.
			aP1_IaeNomAplicacao=this.AV12IaeNomAplicacao;
			aP2_IaeNomServidor=this.AV13IaeNomServidor;
			aP3_IaeNroPorta=this.AV14IaeNroPorta;
			aP4_IaeIndRequerAutenticacao=this.AV11IaeIndRequerAutenticacao;
			aP5_IaeTipMetodoAutenticacao=this.AV16IaeTipMetodoAutenticacao;
			aP6_IaeValBaseUrlDominio=this.AV17IaeValBaseUrlDominio;
			aP7_IaeIndProtocoloSeguro=this.AV10IaeIndProtocoloSeguro;
			aP8_IaeCodUsuario=this.AV8IaeCodUsuario;
			aP9_IaeValSenha=this.AV18IaeValSenha;
			aP10_IaeIndDebugar=this.AV9IaeIndDebugar;
			aP11_IaeCampo1Livre=this.AV19IaeCampo1Livre;
			aP12_IaeCampo2Livre=this.AV20IaeCampo2Livre;
			aP13_IaeInd2Livre=this.AV21IaeInd2Livre;
			aP14_IaeDscIdentificacao=this.AV22IaeDscIdentificacao;
			aP15_IaeInd3Livre=this.AV23IaeInd3Livre;
			aP16_IaeInd4Livre=this.AV24IaeInd4Livre;
			aP17_IaeDscEndereco=this.AV25IaeDscEndereco;
			aP18_IaeDscTipoIntegracao=this.AV26IaeDscTipoIntegracao;
		}

		/// <summary>
		/// Same lookup, with the type description moved from an out parameter to the return value.
		/// Because the query filters on the type, a call with type 2 returns "LDAP" when a matching
		/// row exists and an empty string when none does.
		/// </summary>
		public string executeUdp( short aP0_IaeTipIntegracao ,
                                out string aP1_IaeNomAplicacao ,
                                out string aP2_IaeNomServidor ,
                                out int aP3_IaeNroPorta ,
                                out string aP4_IaeIndRequerAutenticacao ,
                                out string aP5_IaeTipMetodoAutenticacao ,
                                out string aP6_IaeValBaseUrlDominio ,
                                out string aP7_IaeIndProtocoloSeguro ,
                                out string aP8_IaeCodUsuario ,
                                out string aP9_IaeValSenha ,
                                out string aP10_IaeIndDebugar ,
                                out string aP11_IaeCampo1Livre ,
                                out string aP12_IaeCampo2Livre ,
                                out string aP13_IaeInd2Livre ,
                                out string aP14_IaeDscIdentificacao ,
                                out string aP15_IaeInd3Livre ,
                                out string aP16_IaeInd4Livre ,
                                out string aP17_IaeDscEndereco )
		{
			execute(aP0_IaeTipIntegracao, out aP1_IaeNomAplicacao, out aP2_IaeNomServidor, out aP3_IaeNroPorta, out aP4_IaeIndRequerAutenticacao, out aP5_IaeTipMetodoAutenticacao, out aP6_IaeValBaseUrlDominio, out aP7_IaeIndProtocoloSeguro, out aP8_IaeCodUsuario, out aP9_IaeValSenha, out aP10_IaeIndDebugar, out aP11_IaeCampo1Livre, out aP12_IaeCampo2Livre, out aP13_IaeInd2Livre, out aP14_IaeDscIdentificacao, out aP15_IaeInd3Livre, out aP16_IaeInd4Livre, out aP17_IaeDscEndereco, out aP18_IaeDscTipoIntegracao);
			return AV26IaeDscTipoIntegracao ;
		}

		/// <summary>
		/// Queues the lookup on a pool thread using a fresh instance, which gets its own context
		/// from the parameterless constructor and so closes its own connections in cleanup. The
		/// call returns without waiting for that work.
		/// </summary>
		public void executeSubmit( short aP0_IaeTipIntegracao ,
                                 out string aP1_IaeNomAplicacao ,
                                 out string aP2_IaeNomServidor ,
                                 out int aP3_IaeNroPorta ,
                                 out string aP4_IaeIndRequerAutenticacao ,
                                 out string aP5_IaeTipMetodoAutenticacao ,
                                 out string aP6_IaeValBaseUrlDominio ,
                                 out string aP7_IaeIndProtocoloSeguro ,
                                 out string aP8_IaeCodUsuario ,
                                 out string aP9_IaeValSenha ,
                                 out string aP10_IaeIndDebugar ,
                                 out string aP11_IaeCampo1Livre ,
                                 out string aP12_IaeCampo2Livre ,
                                 out string aP13_IaeInd2Livre ,
                                 out string aP14_IaeDscIdentificacao ,
                                 out string aP15_IaeInd3Livre ,
                                 out string aP16_IaeInd4Livre ,
                                 out string aP17_IaeDscEndereco ,
                                 out string aP18_IaeDscTipoIntegracao )
		{
			retornaconfiguracoesservidor objretornaconfiguracoesservidor;
			objretornaconfiguracoesservidor = new retornaconfiguracoesservidor();
			objretornaconfiguracoesservidor.AV15IaeTipIntegracao = aP0_IaeTipIntegracao;
			objretornaconfiguracoesservidor.AV12IaeNomAplicacao = "" ;
			objretornaconfiguracoesservidor.AV13IaeNomServidor = "" ;
			objretornaconfiguracoesservidor.AV14IaeNroPorta = 0 ;
			objretornaconfiguracoesservidor.AV11IaeIndRequerAutenticacao = "" ;
			objretornaconfiguracoesservidor.AV16IaeTipMetodoAutenticacao = "" ;
			objretornaconfiguracoesservidor.AV17IaeValBaseUrlDominio = "" ;
			objretornaconfiguracoesservidor.AV10IaeIndProtocoloSeguro = "" ;
			objretornaconfiguracoesservidor.AV8IaeCodUsuario = "" ;
			objretornaconfiguracoesservidor.AV18IaeValSenha = "" ;
			objretornaconfiguracoesservidor.AV9IaeIndDebugar = "" ;
			objretornaconfiguracoesservidor.AV19IaeCampo1Livre = "" ;
			objretornaconfiguracoesservidor.AV20IaeCampo2Livre = "" ;
			objretornaconfiguracoesservidor.AV21IaeInd2Livre = "" ;
			objretornaconfiguracoesservidor.AV22IaeDscIdentificacao = "" ;
			objretornaconfiguracoesservidor.AV23IaeInd3Livre = "" ;
			objretornaconfiguracoesservidor.AV24IaeInd4Livre = "" ;
			objretornaconfiguracoesservidor.AV25IaeDscEndereco = "" ;
			objretornaconfiguracoesservidor.AV26IaeDscTipoIntegracao = "" ;
			// Carries the submit settings from this instance's context into the new instance's
			// context before the work is queued.
			objretornaconfiguracoesservidor.context.SetSubmitInitialConfig(context);
			objretornaconfiguracoesservidor.initialize();
			// The new instance is passed as the state object, so executePrivateCatch runs
			// executePrivate on it rather than on this instance.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracoesservidor);
			// These outs are read from this instance's fields as they stand now; the queued
			// instance's results are not awaited.
			aP1_IaeNomAplicacao=this.AV12IaeNomAplicacao;
			aP2_IaeNomServidor=this.AV13IaeNomServidor;
			aP3_IaeNroPorta=this.AV14IaeNroPorta;
			aP4_IaeIndRequerAutenticacao=this.AV11IaeIndRequerAutenticacao;
			aP5_IaeTipMetodoAutenticacao=this.AV16IaeTipMetodoAutenticacao;
			aP6_IaeValBaseUrlDominio=this.AV17IaeValBaseUrlDominio;
			aP7_IaeIndProtocoloSeguro=this.AV10IaeIndProtocoloSeguro;
			aP8_IaeCodUsuario=this.AV8IaeCodUsuario;
			aP9_IaeValSenha=this.AV18IaeValSenha;
			aP10_IaeIndDebugar=this.AV9IaeIndDebugar;
			aP11_IaeCampo1Livre=this.AV19IaeCampo1Livre;
			aP12_IaeCampo2Livre=this.AV20IaeCampo2Livre;
			aP13_IaeInd2Livre=this.AV21IaeInd2Livre;
			aP14_IaeDscIdentificacao=this.AV22IaeDscIdentificacao;
			aP15_IaeInd3Livre=this.AV23IaeInd3Livre;
			aP16_IaeInd4Livre=this.AV24IaeInd4Livre;
			aP17_IaeDscEndereco=this.AV25IaeDscEndereco;
			aP18_IaeDscTipoIntegracao=this.AV26IaeDscTipoIntegracao;
		}

		/// <summary>
		/// Thread-pool callback. The exception is written to the event log and not rethrown, since
		/// an exception left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			// executeSubmit passes the queued instance here, so the cast succeeds.
			retornaconfiguracoesservidor stateinfoInner =
			(
				retornaconfiguracoesservidor
			)stateInfo;

			try
			{
				stateinfoInner.executePrivate();
			}
			catch (Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		/// <summary>
		/// Reads at most one row. The cursor is ordered by IaeCod and the loop breaks after its
		/// first pass, so when several rows share a type, only the one with the lowest IaeCod is
		/// used.
		/// </summary>
		private void executePrivate( )
		{
			// These defaults are what callers see when no row matches. The outputs from
			// Campo1Livre onward are not reset here and keep the empty strings set by execute or
			// executeSubmit.
			AV12IaeNomAplicacao = "" ;
			AV13IaeNomServidor = "" ;
			AV14IaeNroPorta = 0 ;
			AV11IaeIndRequerAutenticacao = "" ;
			AV16IaeTipMetodoAutenticacao = "" ;
			AV17IaeValBaseUrlDominio = "" ;
			AV10IaeIndProtocoloSeguro = "" ;
			AV8IaeCodUsuario = "" ;
			AV18IaeValSenha = "" ;
			// Unlike the other text outputs, the debug flag defaults to "N" rather than to an
			// empty string.
			AV9IaeIndDebugar = "N" ;
			/* Using cursor P007F2 */
			pr_default.execute(0, new Object[] {AV15IaeTipIntegracao});
			// The body runs only while the cursor status is not 101. If the status is 101 on
			// entry, nothing is copied and the defaults above stand.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each value comes with an n-prefixed null flag read from the same column. The
				// flags are stored, but the outputs below take the values whatever the flags say.
				A1067IaeNomApli = P007F2_A1067IaeNomApli[0] ;
				n1067IaeNomApli = P007F2_n1067IaeNomApli[0] ;
				A1068IaeNomServ = P007F2_A1068IaeNomServ[0] ;
				n1068IaeNomServ = P007F2_n1068IaeNomServ[0] ;
				A1069IaeNroPort = P007F2_A1069IaeNroPort[0] ;
				n1069IaeNroPort = P007F2_n1069IaeNroPort[0] ;
				A1072IaeIndRequ = P007F2_A1072IaeIndRequ[0] ;
				n1072IaeIndRequ = P007F2_n1072IaeIndRequ[0] ;
				A1075IaeTipMeto = P007F2_A1075IaeTipMeto[0] ;
				n1075IaeTipMeto = P007F2_n1075IaeTipMeto[0] ;
				A1070IaeValBase = P007F2_A1070IaeValBase[0] ;
				n1070IaeValBase = P007F2_n1070IaeValBase[0] ;
				A1071IaeIndProt = P007F2_A1071IaeIndProt[0] ;
				n1071IaeIndProt = P007F2_n1071IaeIndProt[0] ;
				A1073IaeCodUsua = P007F2_A1073IaeCodUsua[0] ;
				n1073IaeCodUsua = P007F2_n1073IaeCodUsua[0] ;
				A1074IaeValSenh = P007F2_A1074IaeValSenh[0] ;
				n1074IaeValSenh = P007F2_n1074IaeValSenh[0] ;
				A1078IaeInd1Liv = P007F2_A1078IaeInd1Liv[0] ;
				n1078IaeInd1Liv = P007F2_n1078IaeInd1Liv[0] ;
				A1076IaeCampo1L = P007F2_A1076IaeCampo1L[0] ;
				n1076IaeCampo1L = P007F2_n1076IaeCampo1L[0] ;
				A1077IaeCampo2L = P007F2_A1077IaeCampo2L[0] ;
				n1077IaeCampo2L = P007F2_n1077IaeCampo2L[0] ;
				A1079IaeInd2Liv = P007F2_A1079IaeInd2Liv[0] ;
				n1079IaeInd2Liv = P007F2_n1079IaeInd2Liv[0] ;
				A1167IaeDscIden = P007F2_A1167IaeDscIden[0] ;
				n1167IaeDscIden = P007F2_n1167IaeDscIden[0] ;
				A1168IaeInd3Liv = P007F2_A1168IaeInd3Liv[0] ;
				n1168IaeInd3Liv = P007F2_n1168IaeInd3Liv[0] ;
				A1169IaeInd4Liv = P007F2_A1169IaeInd4Liv[0] ;
				n1169IaeInd4Liv = P007F2_n1169IaeInd4Liv[0] ;
				// Address and type carry no null flag; in the buffer layout shared by initialize
				// and getResults, only the first sixteen columns are paired with one.
				A1289IaeDscEnde = P007F2_A1289IaeDscEnde[0] ;
				A290IaeTipInte = P007F2_A290IaeTipInte[0] ;
				// Maps the type code to a label. Codes 1 to 14 each have their own text, and any
				// code above 900 gets one shared label. Everything else, such as 0, 15, 900 or a
				// negative code, falls to "Sem definição". For example, 3 yields "E-MAIL", while
				// 901 and 950 yield the same above-900 label.
				if ( A290IaeTipInte == 1 )
				{
					A1278IaeDscTipo = "Integração financeira" ;
				}
				else
				{
					if ( A290IaeTipInte == 2 )
					{
						A1278IaeDscTipo = "LDAP" ;
					}
					else
					{
						if ( A290IaeTipInte == 3 )
						{
							A1278IaeDscTipo = "E-MAIL" ;
						}
						else
						{
							if ( A290IaeTipInte == 4 )
							{
								A1278IaeDscTipo = "OAI-PMH" ;
							}
							else
							{
								if ( A290IaeTipInte == 5 )
								{
									A1278IaeDscTipo = "BV-Pearson" ;
								}
								else
								{
									if ( A290IaeTipInte == 6 )
									{
										A1278IaeDscTipo = "FOTO-MENTOR" ;
									}
									else
									{
										if ( A290IaeTipInte == 7 )
										{
											A1278IaeDscTipo = "Biblioteca A" ;
										}
										else
										{
											if ( A290IaeTipInte == 8 )
											{
												A1278IaeDscTipo = "Saraiva Site" ;
											}
											else
											{
												if ( A290IaeTipInte == 9 )
												{
													A1278IaeDscTipo = "Harvester" ;
												}
												else
												{
													if ( A290IaeTipInte == 10 )
													{
														A1278IaeDscTipo = "Saraiva Item" ;
													}
													else
													{
														if ( A290IaeTipInte == 11 )
														{
															A1278IaeDscTipo = "Minha biblioteca" ;
														}
														else
														{
															if ( A290IaeTipInte == 12 )
															{
																A1278IaeDscTipo = "ProQuest" ;
															}
															else
															{
																if ( A290IaeTipInte == 13 )
																{
																	A1278IaeDscTipo = "SAC" ;
																}
																else
																{
																	if ( A290IaeTipInte == 14 )
																	{
																		A1278IaeDscTipo = "Whatsapp" ;
																	}
																	else
																	{
																		if ( A290IaeTipInte > 900 )
																		{
																			A1278IaeDscTipo = "Rede MultiAcervo" ;
																		}
																		else
																		{
																			A1278IaeDscTipo = "Sem definição" ;
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				// Only here are the row's values copied to the outputs. The debug output takes
				// A1078IaeInd1Liv, so a matching row replaces the "N" default with whatever that
				// column holds, even an empty string.
				AV12IaeNomAplicacao = A1067IaeNomApli;
				AV13IaeNomServidor = A1068IaeNomServ;
				AV14IaeNroPorta = A1069IaeNroPort;
				AV11IaeIndRequerAutenticacao = A1072IaeIndRequ;
				AV16IaeTipMetodoAutenticacao = A1075IaeTipMeto;
				AV17IaeValBaseUrlDominio = A1070IaeValBase;
				AV10IaeIndProtocoloSeguro = A1071IaeIndProt;
				AV8IaeCodUsuario = A1073IaeCodUsua;
				AV18IaeValSenha = A1074IaeValSenh;
				AV9IaeIndDebugar = A1078IaeInd1Liv;
				AV19IaeCampo1Livre = A1076IaeCampo1L;
				AV20IaeCampo2Livre = A1077IaeCampo2L;
				AV21IaeInd2Livre = A1079IaeInd2Liv;
				AV22IaeDscIdentificacao = A1167IaeDscIden;
				AV23IaeInd3Livre = A1168IaeInd3Liv;
				AV24IaeInd4Livre = A1169IaeInd4Liv;
				AV25IaeDscEndereco = A1289IaeDscEnde;
				AV26IaeDscTipoIntegracao = A1278IaeDscTipo;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup, whether or not a row was read.
			pr_default.close(0);
			// Ends this run; when IsMain is set, it also closes the context's connections.
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate. CloseOpenCursors has nothing to do, because
		/// executePrivate already closed cursor 0. Connections are closed only by an instance that
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			// exitApplication is called whether or not IsMain is set.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Builds one-element arrays that serve as the cursor's output buffers and resets the A
		/// fields to empty strings, so values read before any fetch are "" or false.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P007F2_A1067IaeNomApli = new string[] {""} ;
			P007F2_n1067IaeNomApli = new bool[] {false} ;
			P007F2_A1068IaeNomServ = new string[] {""} ;
			P007F2_n1068IaeNomServ = new bool[] {false} ;
			P007F2_A1069IaeNroPort = new int[1] ;
			P007F2_n1069IaeNroPort = new bool[] {false} ;
			P007F2_A1072IaeIndRequ = new string[] {""} ;
			P007F2_n1072IaeIndRequ = new bool[] {false} ;
			P007F2_A1075IaeTipMeto = new string[] {""} ;
			P007F2_n1075IaeTipMeto = new bool[] {false} ;
			P007F2_A1070IaeValBase = new string[] {""} ;
			P007F2_n1070IaeValBase = new bool[] {false} ;
			P007F2_A1071IaeIndProt = new string[] {""} ;
			P007F2_n1071IaeIndProt = new bool[] {false} ;
			P007F2_A1073IaeCodUsua = new string[] {""} ;
			P007F2_n1073IaeCodUsua = new bool[] {false} ;
			P007F2_A1074IaeValSenh = new string[] {""} ;
			P007F2_n1074IaeValSenh = new bool[] {false} ;
			P007F2_A1078IaeInd1Liv = new string[] {""} ;
			P007F2_n1078IaeInd1Liv = new bool[] {false} ;
			P007F2_A1076IaeCampo1L = new string[] {""} ;
			P007F2_n1076IaeCampo1L = new bool[] {false} ;
			P007F2_A1077IaeCampo2L = new string[] {""} ;
			P007F2_n1077IaeCampo2L = new bool[] {false} ;
			P007F2_A1079IaeInd2Liv = new string[] {""} ;
			P007F2_n1079IaeInd2Liv = new bool[] {false} ;
			P007F2_A1167IaeDscIden = new string[] {""} ;
			P007F2_n1167IaeDscIden = new bool[] {false} ;
			P007F2_A1168IaeInd3Liv = new string[] {""} ;
			P007F2_n1168IaeInd3Liv = new bool[] {false} ;
			P007F2_A1169IaeInd4Liv = new string[] {""} ;
			P007F2_n1169IaeInd4Liv = new bool[] {false} ;
			P007F2_A1289IaeDscEnde = new string[] {""} ;
			P007F2_A290IaeTipInte = new short[1] ;
			A1067IaeNomApli = "" ;
			A1068IaeNomServ = "" ;
			A1072IaeIndRequ = "" ;
			A1075IaeTipMeto = "" ;
			A1070IaeValBase = "" ;
			A1071IaeIndProt = "" ;
			A1073IaeCodUsua = "" ;
			A1074IaeValSenh = "" ;
			A1078IaeInd1Liv = "" ;
			A1076IaeCampo1L = "" ;
			A1077IaeCampo2L = "" ;
			A1079IaeInd2Liv = "" ;
			A1167IaeDscIden = "" ;
			A1168IaeInd3Liv = "" ;
			A1169IaeInd4Liv = "" ;
			A1289IaeDscEnde = "" ;
			A1278IaeDscTipo = "" ;
			// The provider receives the helper that defines the cursor and one buffer list per
			// cursor. The order of this list must match the buf indexes in getResults: index 0 is
			// the application name and 33 the type code. A column added to the query needs a new
			// array here at the matching position.
			pr_default = new DataStoreProvider(context, new retornaconfiguracoesservidor__default(),
				new Object[][] {
					new Object[] {
					P007F2_A1067IaeNomApli, P007F2_n1067IaeNomApli, P007F2_A1068IaeNomServ, P007F2_n1068IaeNomServ, P007F2_A1069IaeNroPort, P007F2_n1069IaeNroPort, P007F2_A1072IaeIndRequ, P007F2_n1072IaeIndRequ, P007F2_A1075IaeTipMeto, P007F2_n1075IaeTipMeto,
					P007F2_A1070IaeValBase, P007F2_n1070IaeValBase, P007F2_A1071IaeIndProt, P007F2_n1071IaeIndProt, P007F2_A1073IaeCodUsua, P007F2_n1073IaeCodUsua, P007F2_A1074IaeValSenh, P007F2_n1074IaeValSenh, P007F2_A1078IaeInd1Liv, P007F2_n1078IaeInd1Liv,
					P007F2_A1076IaeCampo1L, P007F2_n1076IaeCampo1L, P007F2_A1077IaeCampo2L, P007F2_n1077IaeCampo2L, P007F2_A1079IaeInd2Liv, P007F2_n1079IaeInd2Liv, P007F2_A1167IaeDscIden, P007F2_n1167IaeDscIden, P007F2_A1168IaeInd3Liv, P007F2_n1168IaeInd3Liv,
					P007F2_A1169IaeInd4Liv, P007F2_n1169IaeInd4Liv, P007F2_A1289IaeDscEnde, P007F2_A290IaeTipInte
					}
				}
			);
			// Clears the context's error code before any query runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Requested type code, bound as the only cursor parameter.
		/// </summary>
		private short AV15IaeTipIntegracao ;
		/// <summary>
		/// Type code read back from the row; the label in A1278IaeDscTipo is derived from it.
		/// </summary>
		private short A290IaeTipInte ;
		private int AV14IaeNroPorta ;
		private int A1069IaeNroPort ;
		/// <summary>
		/// Label computed from the type code; also the return value of executeUdp.
		/// </summary>
		private string AV26IaeDscTipoIntegracao ;
		private string AV12IaeNomAplicacao ;
		private string AV13IaeNomServidor ;
		private string AV11IaeIndRequerAutenticacao ;
		private string AV16IaeTipMetodoAutenticacao ;
		private string AV17IaeValBaseUrlDominio ;
		private string AV10IaeIndProtocoloSeguro ;
		private string AV8IaeCodUsuario ;
		private string AV18IaeValSenha ;
		private string AV9IaeIndDebugar ;
		private string scmdbuf ;
		private string A1067IaeNomApli ;
		private string A1068IaeNomServ ;
		private string A1072IaeIndRequ ;
		private string A1075IaeTipMeto ;
		private string A1070IaeValBase ;
		private string A1071IaeIndProt ;
		private string A1073IaeCodUsua ;
		private string A1074IaeValSenh ;
		private string A1078IaeInd1Liv ;
		private string A1076IaeCampo1L ;
		private string A1077IaeCampo2L ;
		private string A1079IaeInd2Liv ;
		private string A1167IaeDscIden ;
		private string A1168IaeInd3Liv ;
		private string A1169IaeInd4Liv ;
		private string A1278IaeDscTipo ;
		private string AV19IaeCampo1Livre ;
		private string AV20IaeCampo2Livre ;
		private string AV21IaeInd2Livre ;
		private string AV22IaeDscIdentificacao ;
		private string AV23IaeInd3Livre ;
		private string AV24IaeInd4Livre ;
		/// <summary>
		/// Null flags for the sixteen nullable columns, set on each fetch from the matching P007F2_
		/// arrays.
		/// </summary>
		private bool n1067IaeNomApli ;
		private bool n1068IaeNomServ ;
		private bool n1069IaeNroPort ;
		private bool n1072IaeIndRequ ;
		private bool n1075IaeTipMeto ;
		private bool n1070IaeValBase ;
		private bool n1071IaeIndProt ;
		private bool n1073IaeCodUsua ;
		private bool n1074IaeValSenh ;
		private bool n1078IaeInd1Liv ;
		private bool n1076IaeCampo1L ;
		private bool n1077IaeCampo2L ;
		private bool n1079IaeInd2Liv ;
		private bool n1167IaeDscIden ;
		private bool n1168IaeInd3Liv ;
		private bool n1169IaeInd4Liv ;
		private string A1289IaeDscEnde ;
		private string AV25IaeDscEndereco ;
		/// <summary>
		/// Looked up in both constructors; queries go through pr_default.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize and null until then.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers that getResults fills on each fetch; executePrivate copies slot 0
		/// into the A fields.
		/// </summary>
		private string[] P007F2_A1067IaeNomApli ;
		private bool[] P007F2_n1067IaeNomApli ;
		private string[] P007F2_A1068IaeNomServ ;
		private bool[] P007F2_n1068IaeNomServ ;
		private int[] P007F2_A1069IaeNroPort ;
		private bool[] P007F2_n1069IaeNroPort ;
		private string[] P007F2_A1072IaeIndRequ ;
		private bool[] P007F2_n1072IaeIndRequ ;
		private string[] P007F2_A1075IaeTipMeto ;
		private bool[] P007F2_n1075IaeTipMeto ;
		private string[] P007F2_A1070IaeValBase ;
		private bool[] P007F2_n1070IaeValBase ;
		private string[] P007F2_A1071IaeIndProt ;
		private bool[] P007F2_n1071IaeIndProt ;
		private string[] P007F2_A1073IaeCodUsua ;
		private bool[] P007F2_n1073IaeCodUsua ;
		private string[] P007F2_A1074IaeValSenh ;
		private bool[] P007F2_n1074IaeValSenh ;
		private string[] P007F2_A1078IaeInd1Liv ;
		private bool[] P007F2_n1078IaeInd1Liv ;
		private string[] P007F2_A1076IaeCampo1L ;
		private bool[] P007F2_n1076IaeCampo1L ;
		private string[] P007F2_A1077IaeCampo2L ;
		private bool[] P007F2_n1077IaeCampo2L ;
		private string[] P007F2_A1079IaeInd2Liv ;
		private bool[] P007F2_n1079IaeInd2Liv ;
		private string[] P007F2_A1167IaeDscIden ;
		private bool[] P007F2_n1167IaeDscIden ;
		private string[] P007F2_A1168IaeInd3Liv ;
		private bool[] P007F2_n1168IaeInd3Liv ;
		private string[] P007F2_A1169IaeInd4Liv ;
		private bool[] P007F2_n1169IaeInd4Liv ;
		private string[] P007F2_A1289IaeDscEnde ;
		private short[] P007F2_A290IaeTipInte ;
		private string aP1_IaeNomAplicacao ;
		private string aP2_IaeNomServidor ;
		private int aP3_IaeNroPorta ;
		private string aP4_IaeIndRequerAutenticacao ;
		private string aP5_IaeTipMetodoAutenticacao ;
		private string aP6_IaeValBaseUrlDominio ;
		private string aP7_IaeIndProtocoloSeguro ;
		private string aP8_IaeCodUsuario ;
		private string aP9_IaeValSenha ;
		private string aP10_IaeIndDebugar ;
		private string aP11_IaeCampo1Livre ;
		private string aP12_IaeCampo2Livre ;
		private string aP13_IaeInd2Livre ;
		private string aP14_IaeDscIdentificacao ;
		private string aP15_IaeInd3Livre ;
		private string aP16_IaeInd4Livre ;
		private string aP17_IaeDscEndereco ;
		private string aP18_IaeDscTipoIntegracao ;
	}

}
