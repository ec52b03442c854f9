/*
 * Runs a document search for one user and returns the hits in the caller's arrays. execute copies
 * the arguments into fields, calls initialize, then runs executePrivate, and copies the fields
 * back, so the arrays are filled in place. executePrivate works in a fixed order: it reads the
 * criteria, rejects a bare "*" expression, and zeroes the fascicle and article arrays. It then
 * walks cursor P00JZ2, passes each document through permission, type, situation, date, recovery
 * and term checks, and appends the ones that pass. At the end it calls garnorex367 and
 * garnorex306. Every step shares the instance fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Searches the documents visible to user AV58TiuCod. It filters by type, situation, four date
	/// ranges and the terms of the search expression. Then it hands the hits to garnorex367 and sorts
	/// them with garnorex306. AV25TemErro is "S" once an error occurs, and that skips every later step.
	/// </summary>
	public class garnorex363 : GXProcedure
	{
		/// <summary>
		/// Creates its own context, and IsMain is true, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public garnorex363( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Uses the caller's context and sets IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public garnorex363( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// The fields are copied in before initialize runs. initialize resets only the working
		/// fields, so the caller's arrays and count survive it and come back through the ref
		/// parameters.
		/// </summary>
		public void execute( string aP0_TiuCod ,
                            ref int[] aP1_VetDocNro ,
                            ref int[] aP2_VetNroFasciculo ,
                            ref short[] aP3_VetNroArtigo ,
                            ref int aP4_QtdDocRecuperado ,
                            ref string aP5_TemErro ,
                            ref string aP6_Gx_msg )
		{
			this.AV58TiuCod = aP0_TiuCod;
			this.AV36VetDocNro = aP1_VetDocNro;
			this.AV38VetNroFasciculo = aP2_VetNroFasciculo;
			this.AV37VetNroArtigo = aP3_VetNroArtigo;
			this.AV39QtdDocRecuperado = aP4_QtdDocRecuperado;
			this.AV25TemErro = aP5_TemErro;
			this.Gx_msg = aP6_Gx_msg;
			initialize();
			executePrivate();
			aP1_VetDocNro=this.AV36VetDocNro;
			aP2_VetNroFasciculo=this.AV38VetNroFasciculo;
			aP3_VetNroArtigo=this.AV37VetNroArtigo;
			aP4_QtdDocRecuperado=this.AV39QtdDocRecuperado;
			aP5_TemErro=this.AV25TemErro;
			aP6_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Passes the field aP6_Gx_msg as the last ref argument and returns the message that the
		/// run leaves in Gx_msg.
		/// </summary>
		public string executeUdp( string aP0_TiuCod ,
                                 ref int[] aP1_VetDocNro ,
                                 ref int[] aP2_VetNroFasciculo ,
                                 ref short[] aP3_VetNroArtigo ,
                                 ref int aP4_QtdDocRecuperado ,
                                 ref string aP5_TemErro )
		{
			execute(aP0_TiuCod, ref aP1_VetDocNro, ref aP2_VetNroFasciculo, ref aP3_VetNroArtigo, ref aP4_QtdDocRecuperado, ref aP5_TemErro, ref aP6_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// Loads the arguments into a new instance with its own context and queues its
		/// executePrivate on the thread pool, so the call returns at once. The ref parameters then
		/// receive this instance's fields, not the results of the queued run.
		/// </summary>
		public void executeSubmit( string aP0_TiuCod ,
                                  ref int[] aP1_VetDocNro ,
                                  ref int[] aP2_VetNroFasciculo ,
                                  ref short[] aP3_VetNroArtigo ,
                                  ref int aP4_QtdDocRecuperado ,
                                  ref string aP5_TemErro ,
                                  ref string aP6_Gx_msg )
		{
			garnorex363 objpabp363;
			objpabp363 = new garnorex363();
			objpabp363.AV58TiuCod = aP0_TiuCod;
			objpabp363.AV36VetDocNro = aP1_VetDocNro;
			objpabp363.AV38VetNroFasciculo = aP2_VetNroFasciculo;
			objpabp363.AV37VetNroArtigo = aP3_VetNroArtigo;
			objpabp363.AV39QtdDocRecuperado = aP4_QtdDocRecuperado;
			objpabp363.AV25TemErro = aP5_TemErro;
			objpabp363.Gx_msg = aP6_Gx_msg;
			objpabp363.context.SetSubmitInitialConfig(context);
			objpabp363.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpabp363);
			aP1_VetDocNro=this.AV36VetDocNro;
			aP2_VetNroFasciculo=this.AV38VetNroFasciculo;
			aP3_VetNroArtigo=this.AV37VetNroArtigo;
			aP4_QtdDocRecuperado=this.AV39QtdDocRecuperado;
			aP5_TemErro=this.AV25TemErro;
			aP6_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Runs on a pool thread, where any exception is written to the event log under "Design"
		/// instead of reaching a caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex363)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The search criteria come from garnorex361 and garnorex362 through AV10TxtFrangalhado. The
			// filter variables used below are assigned only by that call.
			AV25TemErro = "N" ;
			if ( StringUtil.StrCmp(AV25TemErro, "N") == 0 )
			{
				// garnorex361 is called with "L" and fills AV10TxtFrangalhado, which garnorex362
				// then takes as input.
				new garnorex361(context ).execute(  "L", ref  AV10TxtFrangalhado) ;
				// The "D" goes through GXt_char1 because a string literal cannot be passed as a
				// ref argument.
				GXt_char1 = "D" ;
				new garnorex362(context ).execute( ref  GXt_char1, ref  AV10TxtFrangalhado, ref  AV27ParTipCod, ref  AV19ParDscExpressao, ref  AV12DatAssinaturaInicial, ref  AV11DatAssinaturaFinal, ref  AV16DatEdicaoInicial, ref  AV15DatEdicaoFinal, ref  AV18DatPublicacaoInicial, ref  AV17DatPublicacaoFinal, ref  AV14DatAtualizacaoInicial, ref  AV13DatAtualizacaoFinal, ref  AV61IndSituacao) ;
			}
			if ( StringUtil.StrCmp(AV25TemErro, "N") == 0 )
			{
				// The expression is trimmed first, so "  *  " counts as a bare "*" too. This sets
				// the error flag and message, and every later step is skipped.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV19ParDscExpressao), "*") == 0 )
				{
					AV25TemErro = "S" ;
					Gx_msg = "Informe uma express"+"ão válida para a pesquis"+"a" ;
				}
			}
			// These loops run even after an error and index slots 0 to 9998. The caller's article
			// and fascicle arrays must therefore hold at least 9999 entries.
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV37VetNroArtigo[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV38VetNroFasciculo[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			if ( StringUtil.StrCmp(AV25TemErro, "N") == 0 )
			{
				/* Using cursor P00JZ2 */
				pr_default.execute(0);
				// Reads rows until the provider reports status 101. Each fetched row lands in slot
				// 0 of the P00JZ2 buffers bound in initialize.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A5DocNro = P00JZ2_A5DocNro[0] ;
					A1249DocIndDivu = P00JZ2_A1249DocIndDivu[0] ;
					A947TidIndRecu = P00JZ2_A947TidIndRecu[0] ;
					A93CmdCodSist = P00JZ2_A93CmdCodSist[0] ;
					A427CmdValComp = P00JZ2_A427CmdValComp[0] ;
					A1TidCod = P00JZ2_A1TidCod[0] ;
					A1249DocIndDivu = P00JZ2_A1249DocIndDivu[0] ;
					A1TidCod = P00JZ2_A1TidCod[0] ;
					A947TidIndRecu = P00JZ2_A947TidIndRecu[0] ;
					// Checks the document number, its disclosure flag and the user. Only an answer
					// of "S" lets the document go on to the filters; any other document is skipped
					// without a lookup.
					if ( StringUtil.StrCmp(new checapermissaoacessoadocumento(context).executeUdp(  A5DocNro,  A1249DocIndDivu,  AV58TiuCod), "S") == 0 )
					{
						// garnorex357 returns the document's type, four dates and situation. The
						// filters below compare these with the criteria from garnorex362.
						new garnorex357(context ).execute(  A5DocNro, out  AV22TipCod, out  AV29LglDatAssinatura, out  AV31LglDatEdicao, out  AV32LglDatPublicacao, out  AV30LglDatAtualizacao, out  AV33LglIndSituacao, out  AV34LglNroDocumentoRevogadaPor) ;
						// The flag is reset for each document and set to "S" only when all three
						// filters below pass.
						AV40IndDocumentoAceito = "N" ;
						// An empty or blank AV27ParTipCod accepts every type.
						if ( ( StringUtil.StrCmp(AV22TipCod, AV27ParTipCod) == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV27ParTipCod)) )
						{
							// "VIGOR" accepts only situation "V", and "REVOG" accepts only "R".
							// "AMBAS" accepts any situation, because it stands as its own
							// alternative in the outer OR.
							if ( ( ( StringUtil.StrCmp(AV33LglIndSituacao, "V") == 0 ) && ( StringUtil.StrCmp(AV61IndSituacao, "VIGOR") == 0 ) ) || ( ( StringUtil.StrCmp(AV33LglIndSituacao, "R") == 0 ) && ( StringUtil.StrCmp(AV61IndSituacao, "REVOG") == 0 ) || ( StringUtil.StrCmp(AV61IndSituacao, "AMBAS") == 0 ) ) )
							{
								// All eight bounds are inclusive. A document signed exactly on
								// AV11DatAssinaturaFinal passes, and one signed a day later fails.
								if ( ( AV29LglDatAssinatura >= AV12DatAssinaturaInicial ) && ( AV29LglDatAssinatura <= AV11DatAssinaturaFinal ) && ( AV31LglDatEdicao >= AV16DatEdicaoInicial ) && ( AV31LglDatEdicao <= AV15DatEdicaoFinal ) && ( AV32LglDatPublicacao >= AV18DatPublicacaoInicial ) && ( AV32LglDatPublicacao <= AV17DatPublicacaoFinal ) && ( AV30LglDatAtualizacao >= AV14DatAtualizacaoInicial ) && ( AV30LglDatAtualizacao <= AV13DatAtualizacaoFinal ) )
								{
									AV40IndDocumentoAceito = "S" ;
								}
							}
						}
						if ( StringUtil.StrCmp(AV40IndDocumentoAceito, "S") == 0 )
						{
							// Only document types flagged "R" need the extra garnorex365 check for
							// this user. The document is dropped unless the answer is "S".
							if ( StringUtil.StrCmp(A947TidIndRecu, "R") == 0 )
							{
								new garnorex365(context ).execute(  A1TidCod,  AV58TiuCod, out  AV60RduIndRecupera) ;
								if ( StringUtil.StrCmp(AV60RduIndRecupera, "S") != 0 )
								{
									AV40IndDocumentoAceito = "N" ;
								}
							}
						}
						if ( StringUtil.StrCmp(AV40IndDocumentoAceito, "S") == 0 )
						{
							// With a blank expression the term check is skipped, and every
							// document that passed the earlier filters is kept.
							if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV19ParDscExpressao)) )
							{
								AV42ValExpressaoConsulta = AV19ParDscExpressao ;
								GX_I = 1;
								while ( GX_I <= 150 )
								{
									// AV44TabPalavE1 is cleared before each parse so that words
									// from the previous document's call cannot carry over. The
									// expression is parsed again for every document that reaches
									// this point.
									AV44TabPalavE1[GX_I-1] = "";
									GX_I = (int)(GX_I+1);
								}
								new garnorex108(context ).execute( ref  AV42ValExpressaoConsulta, ref  AV44TabPalavE1, ref  AV45TabTermoExato, ref  AV49QtdTermos) ;
								AV50TipConsulta = "G" ;
								// garnorex364 overwrites AV25TemErro and Gx_msg. An error flag set
								// here does not stop the cursor loop, but it skips the garnorex367
								// and garnorex306 calls after it.
								new garnorex364(context ).execute( ref  AV49QtdTermos,  AV44TabPalavE1,  AV45TabTermoExato,  AV50TipConsulta, out  AV25TemErro, out  Gx_msg, out  AV48QtdPalavrasRot, out  AV47VetNroSeqPalavraRot, out  AV46VetIdPalavraRot, out  AV63NroTermoMenosUsado) ;
								AV52NroFascicIni = 0 ;
								AV51NroFascicFim = 0 ;
								AV53iTermo = 1 ;
								// Terms are ANDed: the document is kept only if each term from 1
								// to AV49QtdTermos matches at least one of the document's routed
								// words.
								while ( AV53iTermo <= AV49QtdTermos )
								{
									AV54Encontrou = "N" ;
									AV55IndPalavra = 1 ;
									while ( AV55IndPalavra <= AV48QtdPalavrasRot )
									{
										// Only the routed words whose sequence number equals the
										// current term are tried. One match is enough for that
										// term.
										if ( AV47VetNroSeqPalavraRot[AV55IndPalavra-1] == AV53iTermo )
										{
											// The id is split by position: the first character is
											// the type, and the next seven characters are read as
											// the number that cursor P00JZ3 looks up with the
											// document.
											AV56PlrTip = StringUtil.Substring( AV46VetIdPalavraRot[AV55IndPalavra-1], 1, 1) ;
											AV57PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV46VetIdPalavraRot[AV55IndPalavra-1], 2, 7), ".")) ;
											/* Using cursor P00JZ3 */
											pr_default.execute(1, new Object[] {A5DocNro, AV56PlrTip, AV57PlrNro});
											// One row proves the word occurs in the document, so
											// the loop breaks after the first row.
											while ( (pr_default.getStatus(1) != 101) )
											{
												A84PlrNro = P00JZ3_A84PlrNro[0] ;
												A83PlrTip = P00JZ3_A83PlrTip[0] ;
												A132MtdNroArti = P00JZ3_A132MtdNroArti[0] ;
												A131MtdNroItem = P00JZ3_A131MtdNroItem[0] ;
												AV54Encontrou = "S" ;
												/* Exit For each command. Update data (if necessary), close cursors & exit. */
												if (true) break;
											}
											// The cursor is closed so it can be opened again with
											// the next word's parameters.
											pr_default.close(1);
											if ( StringUtil.StrCmp(AV54Encontrou, "S") == 0 )
											{
												// Setting the index to the last word makes the
												// increment below end the word loop.
												AV55IndPalavra = AV48QtdPalavrasRot ;
											}
										}
										AV55IndPalavra = (int)(AV55IndPalavra+1);
									}
									if ( StringUtil.StrCmp(AV54Encontrou, "N") == 0 )
									{
										AV40IndDocumentoAceito = "N" ;
										// The first unmatched term rejects the document. Setting
										// the index to the count makes the increment end the term
										// loop.
										AV53iTermo = AV49QtdTermos ;
									}
									AV53iTermo = (int)(AV53iTermo+1);
								}
							}
						}
						if ( StringUtil.StrCmp(AV40IndDocumentoAceito, "S") == 0 )
						{
							// The count starts from the caller's AV39QtdDocRecuperado and
							// AV36VetDocNro is not cleared. So hits are added after existing
							// entries; hits beyond the array length are not stored. The count
							// goes up first, so N hits fill slots 0 to N-1.
							if ( AV39QtdDocRecuperado < AV36VetDocNro.Length )
							{
								AV39QtdDocRecuperado = (int)(AV39QtdDocRecuperado+1);
								AV36VetDocNro[AV39QtdDocRecuperado-1] = A5DocNro;
							}
						}
					}
					// Runs for every row, including rejected ones, so the scan continues to the
					// end of the cursor.
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			if ( StringUtil.StrCmp(AV25TemErro, "N") == 0 )
			{
				AV50TipConsulta = "G" ;
				// garnorex367 receives the count and all three arrays by ref, after the scan and
				// only when no error is flagged.
				new garnorex367(context ).execute( ref  AV50TipConsulta, ref  AV19ParDscExpressao, ref  AV39QtdDocRecuperado, ref  AV36VetDocNro, ref  AV38VetNroFasciculo, ref  AV37VetNroArtigo) ;
			}
			if ( StringUtil.StrCmp(AV25TemErro, "N") == 0 )
			{
				// The sort order comes from a stored parameter. All three arrays go to garnorex306
				// together with the hit count.
				new retornaparametrotipoordenacao(context ).execute( out  AV64TipOrdenacao) ;
				new garnorex306(context ).execute(  AV64TipOrdenacao,  AV39QtdDocRecuperado, ref  AV36VetDocNro, ref  AV38VetNroFasciculo, ref  AV37VetNroArtigo) ;
			}
			// Runs on every path, including error paths, so cursors are closed and the context
			// exits.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with its own context closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and sizes the work arrays. The word and exact-term tables hold
		/// 150 entries each.
		/// </summary>
		public override void initialize( )
		{
			AV10TxtFrangalhado = "" ;
			GXt_char1 = "" ;
			AV27ParTipCod = "" ;
			AV19ParDscExpressao = "" ;
			AV12DatAssinaturaInicial = DateTime.MinValue ;
			AV11DatAssinaturaFinal = DateTime.MinValue ;
			AV16DatEdicaoInicial = DateTime.MinValue ;
			AV15DatEdicaoFinal = DateTime.MinValue ;
			AV18DatPublicacaoInicial = DateTime.MinValue ;
			AV17DatPublicacaoFinal = DateTime.MinValue ;
			AV14DatAtualizacaoInicial = DateTime.MinValue ;
			AV13DatAtualizacaoFinal = DateTime.MinValue ;
			AV61IndSituacao = "" ;
			scmdbuf = "" ;
			P00JZ2_A5DocNro = new int[1] ;
			P00JZ2_A1249DocIndDivu = new string[] {""} ;
			P00JZ2_A947TidIndRecu = new string[] {""} ;
			P00JZ2_A93CmdCodSist = new string[] {""} ;
			P00JZ2_A427CmdValComp = new string[] {""} ;
			P00JZ2_A1TidCod = new string[] {""} ;
			A1249DocIndDivu = "" ;
			A947TidIndRecu = "" ;
			A93CmdCodSist = "" ;
			A427CmdValComp = "" ;
			A1TidCod = "" ;
			AV22TipCod = "" ;
			AV29LglDatAssinatura = DateTime.MinValue ;
			AV31LglDatEdicao = DateTime.MinValue ;
			AV32LglDatPublicacao = DateTime.MinValue ;
			AV30LglDatAtualizacao = DateTime.MinValue ;
			AV33LglIndSituacao = "" ;
			AV40IndDocumentoAceito = "" ;
			AV60RduIndRecupera = "" ;
			AV42ValExpressaoConsulta = "" ;
			AV44TabPalavE1 = new string[150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV44TabPalavE1[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV45TabTermoExato = new string[150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV45TabTermoExato[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV50TipConsulta = "" ;
			// This sets the maximum number of routed words garnorex364 can return for the term loop.
			AV47VetNroSeqPalavraRot = new int[20000] ;
			AV46VetIdPalavraRot = new string[20000] ;
			GX_I = 1;
			while ( GX_I <= 20000 )
			{
				AV46VetIdPalavraRot[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV54Encontrou = "" ;
			AV56PlrTip = "" ;
			P00JZ3_A5DocNro = new int[1] ;
			P00JZ3_A84PlrNro = new int[1] ;
			P00JZ3_A83PlrTip = new string[] {""} ;
			P00JZ3_A132MtdNroArti = new short[1] ;
			P00JZ3_A131MtdNroItem = new int[1] ;
			A83PlrTip = "" ;
			AV64TipOrdenacao = "" ;
			// The buffer arrays are listed in the same order in which the helper's getResults
			// fills them: one group for P00JZ2 and one for P00JZ3.
			pr_default = new DataStoreProvider(context, new garnorex363__default(),
				new Object[][] {
					new Object[] {
					P00JZ2_A5DocNro, P00JZ2_A1249DocIndDivu, P00JZ2_A947TidIndRecu, P00JZ2_A93CmdCodSist, P00JZ2_A427CmdValComp, P00JZ2_A1TidCod
					}
					, new Object[] {
					P00JZ3_A5DocNro, P00JZ3_A84PlrNro, P00JZ3_A83PlrTip, P00JZ3_A132MtdNroArti, P00JZ3_A131MtdNroItem
					}
				}
			);
			context.Gx_err = 0;
		}

		private short[] AV37VetNroArtigo ;
		private short AV49QtdTermos ;
		private short AV63NroTermoMenosUsado ;
		private short A132MtdNroArti ;
		private int[] AV36VetDocNro ;
		private int[] AV38VetNroFasciculo ;
		/// <summary>
		/// Counts the filled slots of AV36VetDocNro. It starts from the caller's value, not from
		/// zero.
		/// </summary>
		private int AV39QtdDocRecuperado ;
		private int GX_I ;
		private int A5DocNro ;
		private int AV34LglNroDocumentoRevogadaPor ;
		private int AV48QtdPalavrasRot ;
		private int[] AV47VetNroSeqPalavraRot ;
		private int AV52NroFascicIni ;
		private int AV51NroFascicFim ;
		private int AV53iTermo ;
		private int AV55IndPalavra ;
		private int AV57PlrNro ;
		private int A84PlrNro ;
		private int A131MtdNroItem ;
		private string AV58TiuCod ;
		private string AV25TemErro ;
		private string Gx_msg ;
		private string AV10TxtFrangalhado ;
		private string GXt_char1 ;
		private string AV27ParTipCod ;
		private string AV19ParDscExpressao ;
		private string AV61IndSituacao ;
		private string scmdbuf ;
		private string A1249DocIndDivu ;
		private string A947TidIndRecu ;
		private string A93CmdCodSist ;
		private string A427CmdValComp ;
		private string A1TidCod ;
		private string AV22TipCod ;
		private string AV33LglIndSituacao ;
		/// <summary>
		/// Holds "S" or "N" for the document being examined in the current cursor row.
		/// </summary>
		private string AV40IndDocumentoAceito ;
		private string AV60RduIndRecupera ;
		private string AV42ValExpressaoConsulta ;
		private string[] AV44TabPalavE1 ;
		private string[] AV45TabTermoExato ;
		private string AV50TipConsulta ;
		private string[] AV46VetIdPalavraRot ;
		private string AV54Encontrou ;
		private string AV56PlrTip ;
		private string A83PlrTip ;
		private string AV64TipOrdenacao ;
		private DateTime AV12DatAssinaturaInicial ;
		private DateTime AV11DatAssinaturaFinal ;
		private DateTime AV16DatEdicaoInicial ;
		private DateTime AV15DatEdicaoFinal ;
		private DateTime AV18DatPublicacaoInicial ;
		private DateTime AV17DatPublicacaoFinal ;
		private DateTime AV14DatAtualizacaoInicial ;
		private DateTime AV13DatAtualizacaoFinal ;
		private DateTime AV29LglDatAssinatura ;
		private DateTime AV31LglDatEdicao ;
		private DateTime AV32LglDatPublicacao ;
		private DateTime AV30LglDatAtualizacao ;
		private IGxDataStore dsDefault ;
		private int[] aP1_VetDocNro ;
		private int[] aP2_VetNroFasciculo ;
		private short[] aP3_VetNroArtigo ;
		private int aP4_QtdDocRecuperado ;
		private string aP5_TemErro ;
		private string aP6_Gx_msg ;
		private IDataStoreProvider pr_default ;
		private int[] P00JZ2_A5DocNro ;
		private string[] P00JZ2_A1249DocIndDivu ;
		private string[] P00JZ2_A947TidIndRecu ;
		private string[] P00JZ2_A93CmdCodSist ;
		private string[] P00JZ2_A427CmdValComp ;
		private string[] P00JZ2_A1TidCod ;
		private int[] P00JZ3_A5DocNro ;
		private int[] P00JZ3_A84PlrNro ;
		private string[] P00JZ3_A83PlrTip ;
		private short[] P00JZ3_A132MtdNroArti ;
		private int[] P00JZ3_A131MtdNroItem ;
	}

}
