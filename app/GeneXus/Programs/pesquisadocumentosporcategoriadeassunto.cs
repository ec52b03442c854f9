/*
 * Finds documents whose indexed entities belong to the subject category stored in the web session
 * under "MultiAcervo_Pesquisa_Categoria". Documents can be further narrowed by a word expression.
 * Cursors 0 and 1 first gather (dictionary sequence, subfield sequence, TidCod) triples into
 * AV17SdtRolCampos. For each triple, cursor 2 lists candidate entries, and pmap025 supplies each
 * entity's name, which must begin with the category code. A (document, item, article) triple
 * already collected is skipped. When the expression is not blank, every term parsed from it must
 * match a word in the document through cursor 3. Accepted triples fill three parallel 9999-slot
 * arrays, and AV9QtdDocRecu counts them. cleanup runs once this pass ends.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class pesquisadocumentosporcategoriadeassunto : GXProcedure
	{
		public pesquisadocumentosporcategoriadeassunto( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// The cursors in pr_default are bound to this default data store.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pesquisadocumentosporcategoriadeassunto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmValExpressaoConsulta ,
							string aP1_ParmTipDoc ,
							out int[] aP2_VetDocNro ,
							out int[] aP3_VetNroFasciculo ,
							out short[] aP4_VetNroArtigo ,
							out int aP5_QtdDocRecu )
		{
			this.AV42ParmValExpressaoConsulta = aP0_ParmValExpressaoConsulta;
			this.AV15ParmTipDoc = aP1_ParmTipDoc;
			// The three output arrays are parallel: slot k holds the document, item and article of
			// the k-th hit, and only slots 0 to AV9QtdDocRecu-1 are filled.
			this.AV10VetDocNro = new int [9999] ;
			this.AV12VetNroFasciculo = new int [9999] ;
			this.AV11VetNroArtigo = new short [9999] ;
			this.AV9QtdDocRecu = 0 ;
			initialize();
			executePrivate();
			aP2_VetDocNro=this.AV10VetDocNro;
			aP3_VetNroFasciculo=this.AV12VetNroFasciculo;
			aP4_VetNroArtigo=this.AV11VetNroArtigo;
			aP5_QtdDocRecu=this.AV9QtdDocRecu;
		}

		public int executeUdp( string aP0_ParmValExpressaoConsulta ,
							  string aP1_ParmTipDoc ,
							  out int[] aP2_VetDocNro ,
							  out int[] aP3_VetNroFasciculo ,
							  out short[] aP4_VetNroArtigo )
		{
			execute(aP0_ParmValExpressaoConsulta, aP1_ParmTipDoc, out aP2_VetDocNro, out aP3_VetNroFasciculo, out aP4_VetNroArtigo, out aP5_QtdDocRecu);
			// Returns the hit count, while the three arrays still come back through their out
			// parameters.
			return AV9QtdDocRecu ;
		}

		public void executeSubmit( string aP0_ParmValExpressaoConsulta ,
								  string aP1_ParmTipDoc ,
								  out int[] aP2_VetDocNro ,
								  out int[] aP3_VetNroFasciculo ,
								  out short[] aP4_VetNroArtigo ,
								  out int aP5_QtdDocRecu )
		{
			pesquisadocumentosporcategoriadeassunto objpesquisadocumentosporcategoriadeassunto;
			objpesquisadocumentosporcategoriadeassunto = new pesquisadocumentosporcategoriadeassunto();
			objpesquisadocumentosporcategoriadeassunto.AV42ParmValExpressaoConsulta = aP0_ParmValExpressaoConsulta;
			objpesquisadocumentosporcategoriadeassunto.AV15ParmTipDoc = aP1_ParmTipDoc;
			objpesquisadocumentosporcategoriadeassunto.AV10VetDocNro = new int [9999] ;
			objpesquisadocumentosporcategoriadeassunto.AV12VetNroFasciculo = new int [9999] ;
			objpesquisadocumentosporcategoriadeassunto.AV11VetNroArtigo = new short [9999] ;
			objpesquisadocumentosporcategoriadeassunto.AV9QtdDocRecu = 0 ;
			objpesquisadocumentosporcategoriadeassunto.context.SetSubmitInitialConfig(context);
			objpesquisadocumentosporcategoriadeassunto.initialize();
			// The worker instance got its own output arrays above, and SetSubmitInitialConfig
			// seeds its fresh context from this one before the job is queued.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpesquisadocumentosporcategoriadeassunto);
			aP2_VetDocNro=this.AV10VetDocNro;
			aP3_VetNroFasciculo=this.AV12VetNroFasciculo;
			aP4_VetNroArtigo=this.AV11VetNroArtigo;
			aP5_QtdDocRecu=this.AV9QtdDocRecu;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pesquisadocumentosporcategoriadeassunto)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Reads its inputs from fields set by execute or executeSubmit, and relies on initialize
		/// having created the cursors and buffers.
		/// </summary>
		void executePrivate( )
		{
			// The category code comes from the web session rather than from a parameter, so the
			// same call can give different results in different sessions.
			AV40CodCategoria = AV23WebSession.Get("MultiAcervo_Pesquisa_Categoria");
			AV9QtdDocRecu = 0;
			/* Using cursor P01G92 */
			pr_default.execute(0);
			// Status 101 from the provider marks the end of a cursor's rows, and every cursor loop
			// below stops on it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A198DicTipMate = P01G92_A198DicTipMate[0];
				A199DicNroSequ = P01G92_A199DicNroSequ[0];
				A202DisNroSequ = P01G92_A202DisNroSequ[0];
				A481DisTipEntr = P01G92_A481DisTipEntr[0];
				/* Using cursor P01G93 */
				pr_default.execute(1, new Object[] {A198DicTipMate});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A939TidCodDici = P01G93_A939TidCodDici[0];
					A942TidDes = P01G93_A942TidDes[0];
					A1TidCod = P01G93_A1TidCod[0];
					AV16SdtItemCampos = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
					AV16SdtItemCampos.gxTpr_Numero1 = A199DicNroSequ;
					AV16SdtItemCampos.gxTpr_Numero2 = A202DisNroSequ;
					AV16SdtItemCampos.gxTpr_Conteudo = A1TidCod;
					// A new item is created each time round, so entries already in the collection
					// are not overwritten.
					AV17SdtRolCampos.Add(AV16SdtItemCampos, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The collection is 1-based, so the index runs from 1 to Count.
			AV48GXV1 = 1;
			while ( AV48GXV1 <= AV17SdtRolCampos.Count )
			{
				AV16SdtItemCampos = (SdtSdtTrabalhoComEntidadesContendo3Chaves)AV17SdtRolCampos.Item(AV48GXV1);
				AV41TidCod = StringUtil.Trim( AV16SdtItemCampos.gxTpr_Conteudo);
				AV19DicNroSequencia = (short)(AV16SdtItemCampos.gxTpr_Numero1);
				AV20DisNroSequenciaSubcampo = (short)(AV16SdtItemCampos.gxTpr_Numero2);
				/* Using cursor P01G94 */
				pr_default.execute(2, new Object[] {AV19DicNroSequencia, AV20DisNroSequenciaSubcampo, AV41TidCod});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A5DocNro = P01G94_A5DocNro[0];
					A1249DocIndDivu = P01G94_A1249DocIndDivu[0];
					A246ScdNroSeqS = P01G94_A246ScdNroSeqS[0];
					A243CedNroSeqC = P01G94_A243CedNroSeqC[0];
					A1TidCod = P01G94_A1TidCod[0];
					A242CedNroArti = P01G94_A242CedNroArti[0];
					A241CedNroItem = P01G94_A241CedNroItem[0];
					A249ScdCodEnti = P01G94_A249ScdCodEnti[0];
					A248ScdTipEnti = P01G94_A248ScdTipEnti[0];
					A244CedNroRepC = P01G94_A244CedNroRepC[0];
					A245ScdNroAgru = P01G94_A245ScdNroAgru[0];
					A247ScdNroRepS = P01G94_A247ScdNroRepS[0];
					A1249DocIndDivu = P01G94_A1249DocIndDivu[0];
					A1TidCod = P01G94_A1TidCod[0];
					GXt_char1 = A1208ScdNomEnti;
					// pmap025 turns the entity type and code into the name that is tested against
					// the category.
					new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char1) ;
					A1208ScdNomEnti = GXt_char1;
					// Prefix test: only as many leading characters of the name as the category
					// code has are compared. For example, category "ABC" accepts the name "ABC-12"
					// but rejects "AB-12".
					if ( StringUtil.StrCmp(StringUtil.Substring( A1208ScdNomEnti, 1, StringUtil.Len( AV40CodCategoria)), AV40CodCategoria) == 0 )
					{
						AV21IndExiste = "N";
						AV14i = 1;
						// Linear search of the hits so far. If (10, 3, 1) is already in slot 0, a
						// second row with document 10, item 3 and article 1 sets AV21IndExiste to
						// "S" and is dropped.
						while ( AV14i <= AV9QtdDocRecu )
						{
							if ( ( AV10VetDocNro[AV14i-1] == A5DocNro ) && ( AV12VetNroFasciculo[AV14i-1] == A241CedNroItem ) && ( AV11VetNroArtigo[AV14i-1] == (short)(A242CedNroArti) ) )
							{
								AV21IndExiste = "S";
								if (true) break;
							}
							AV14i = (short)(AV14i+1);
						}
						if ( StringUtil.StrCmp(AV21IndExiste, "S") == 0 )
						{
							AV22IndPodeSelecionar = "N";
						}
						else
						{
							AV22IndPodeSelecionar = "S";
							AV24DscExpressaoPesquisa = AV42ParmValExpressaoConsulta;
							// With a blank expression, every category match that is not a
							// duplicate is accepted without a word check.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24DscExpressaoPesquisa)) )
							{
								GX_I = 1;
								while ( GX_I <= 150 )
								{
									// The word table is passed by ref to garnorex108, so it is
									// cleared before each candidate to keep words from an earlier
									// candidate out of this one.
									AV26TabPalavras[GX_I-1] = "";
									GX_I = (int)(GX_I+1);
								}
								new garnorex108(context ).execute( ref  AV24DscExpressaoPesquisa, ref  AV26TabPalavras, ref  AV27TabTermoExato, ref  AV25QtdTermos) ;
								AV28TipConsulta = "G";
								// garnorex364 returns, for each word it resolves, the 1-based
								// number of the term it belongs to (AV32VetNroSeqPalavraRot) and a
								// word id (AV31VetIdPalavraRot), both held in arrays of 20000
								// slots.
								new garnorex364(context ).execute(  AV25QtdTermos, AV26TabPalavras, AV27TabTermoExato, AV28TipConsulta, out  AV13TemErro, out  Gx_msg, out  AV30QtdPalavrasRot, out  AV32VetNroSeqPalavraRot, out  AV31VetIdPalavraRot) ;
								AV34NroFascicIni = 0;
								AV33NroFascicFim = 0;
								AV35iTermo = 1;
								// Every term must be found: a term with no matching word for this
								// document rejects the candidate and stops the term loop.
								while ( AV35iTermo <= AV25QtdTermos )
								{
									AV36Encontrou = "N";
									AV37IndPalavra = 1;
									while ( AV37IndPalavra <= AV30QtdPalavrasRot )
									{
										if ( AV32VetNroSeqPalavraRot[AV37IndPalavra-1] == AV35iTermo )
										{
											// Splits the word id into a type taken from its first
											// character and a number read from characters 2 to 8.
											// For example, "X0000123" gives type "X" and number
											// 123.
											AV39PlrTip = StringUtil.Substring( AV31VetIdPalavraRot[AV37IndPalavra-1], 1, 1);
											AV38PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV31VetIdPalavraRot[AV37IndPalavra-1], 2, 7), "."));
											/* Using cursor P01G95 */
											pr_default.execute(3, new Object[] {A5DocNro, AV39PlrTip, AV38PlrNro});
											// Any row from cursor 3 for this document, word type
											// and number counts as a match for the term.
											while ( (pr_default.getStatus(3) != 101) )
											{
												A84PlrNro = P01G95_A84PlrNro[0];
												A83PlrTip = P01G95_A83PlrTip[0];
												A132MtdNroArti = P01G95_A132MtdNroArti[0];
												A131MtdNroItem = P01G95_A131MtdNroItem[0];
												AV36Encontrou = "S";
												pr_default.readNext(3);
											}
											pr_default.close(3);
											if ( StringUtil.StrCmp(AV36Encontrou, "S") == 0 )
											{
												// Setting the index to its upper bound makes the
												// increment below end the word loop after the first
												// word that matches.
												AV37IndPalavra = AV30QtdPalavrasRot;
											}
										}
										AV37IndPalavra = (int)(AV37IndPalavra+1);
									}
									if ( StringUtil.StrCmp(AV36Encontrou, "N") == 0 )
									{
										AV22IndPodeSelecionar = "N";
										// Setting the term index to its upper bound makes the
										// increment below end the term loop.
										AV35iTermo = AV25QtdTermos;
									}
									AV35iTermo = (int)(AV35iTermo+1);
								}
							}
						}
						if ( StringUtil.StrCmp(AV22IndPodeSelecionar, "S") == 0 )
						{
							// The count is raised first, so the new hit lands in slot count-1. The
							// first hit therefore goes to slot 0.
							AV9QtdDocRecu = (int)(AV9QtdDocRecu+1);
							AV10VetDocNro[AV9QtdDocRecu-1] = A5DocNro;
							AV12VetNroFasciculo[AV9QtdDocRecu-1] = A241CedNroItem;
							AV11VetNroArtigo[AV9QtdDocRecu-1] = A242CedNroArti;
						}
						// Once 9999 hits are stored, the arrays are full. This break ends the row
						// loop, and the matching check after close(2) ends the item loop.
						if ( AV9QtdDocRecu > 9998 )
						{
							if (true) break;
						}
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
				if ( AV9QtdDocRecu > 9998 )
				{
					if (true) break;
				}
				AV48GXV1 = (int)(AV48GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV40CodCategoria = "";
			AV23WebSession = context.GetSession();
			scmdbuf = "";
			P01G92_A198DicTipMate = new string[] {""} ;
			P01G92_A199DicNroSequ = new short[1] ;
			P01G92_A202DisNroSequ = new short[1] ;
			P01G92_A481DisTipEntr = new string[] {""} ;
			A198DicTipMate = "";
			A481DisTipEntr = "";
			P01G93_A939TidCodDici = new string[] {""} ;
			P01G93_A942TidDes = new string[] {""} ;
			P01G93_A1TidCod = new string[] {""} ;
			A939TidCodDici = "";
			A942TidDes = "";
			A1TidCod = "";
			AV16SdtItemCampos = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
			AV17SdtRolCampos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
			AV41TidCod = "";
			P01G94_A5DocNro = new int[1] ;
			P01G94_A1249DocIndDivu = new string[] {""} ;
			P01G94_A246ScdNroSeqS = new short[1] ;
			P01G94_A243CedNroSeqC = new short[1] ;
			P01G94_A1TidCod = new string[] {""} ;
			P01G94_A242CedNroArti = new short[1] ;
			P01G94_A241CedNroItem = new int[1] ;
			P01G94_A249ScdCodEnti = new string[] {""} ;
			P01G94_A248ScdTipEnti = new string[] {""} ;
			P01G94_A244CedNroRepC = new short[1] ;
			P01G94_A245ScdNroAgru = new short[1] ;
			P01G94_A247ScdNroRepS = new short[1] ;
			A1249DocIndDivu = "";
			A249ScdCodEnti = "";
			A248ScdTipEnti = "";
			A1208ScdNomEnti = "";
			GXt_char1 = "";
			AV21IndExiste = "";
			AV22IndPodeSelecionar = "";
			AV24DscExpressaoPesquisa = "";
			// Word tables for the expression parser: 150 slots each, one for the words and one for
			// their exact-term flags.
			AV26TabPalavras = new string[150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV26TabPalavras[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV27TabTermoExato = new string[150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV27TabTermoExato[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV28TipConsulta = "";
			AV13TemErro = "";
			Gx_msg = "";
			AV32VetNroSeqPalavraRot = new int[20000] ;
			AV31VetIdPalavraRot = new string[20000] ;
			GX_I = 1;
			while ( GX_I <= 20000 )
			{
				AV31VetIdPalavraRot[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV36Encontrou = "";
			AV39PlrTip = "";
			P01G95_A5DocNro = new int[1] ;
			P01G95_A84PlrNro = new int[1] ;
			P01G95_A83PlrTip = new string[] {""} ;
			P01G95_A132MtdNroArti = new short[1] ;
			P01G95_A131MtdNroItem = new int[1] ;
			A83PlrTip = "";
			// Each inner array lists the receive buffers for one cursor, in cursor order 0 to 3.
			// pr_default writes each fetched row into element 0 of those buffers, which is why
			// executePrivate reads them at [0].
			pr_default = new DataStoreProvider(context, new pesquisadocumentosporcategoriadeassunto__default(),
				new Object[][] {
					new Object[] {
					P01G92_A198DicTipMate, P01G92_A199DicNroSequ, P01G92_A202DisNroSequ, P01G92_A481DisTipEntr
					}
					,
					new Object[] {
					P01G93_A939TidCodDici, P01G93_A942TidDes, P01G93_A1TidCod
					}
					,
					new Object[] {
					P01G94_A5DocNro, P01G94_A1249DocIndDivu, P01G94_A246ScdNroSeqS, P01G94_A243CedNroSeqC, P01G94_A1TidCod, P01G94_A242CedNroArti, P01G94_A241CedNroItem, P01G94_A249ScdCodEnti, P01G94_A248ScdTipEnti, P01G94_A244CedNroRepC,
					P01G94_A245ScdNroAgru, P01G94_A247ScdNroRepS
					}
					,
					new Object[] {
					P01G95_A5DocNro, P01G95_A84PlrNro, P01G95_A83PlrTip, P01G95_A132MtdNroArti, P01G95_A131MtdNroItem
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A199DicNroSequ ;
		private short A202DisNroSequ ;
		private short AV19DicNroSequencia ;
		private short AV20DisNroSequenciaSubcampo ;
		private short A246ScdNroSeqS ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private short A244CedNroRepC ;
		private short A245ScdNroAgru ;
		private short A247ScdNroRepS ;
		private short AV14i ;
		private short[] AV11VetNroArtigo ;
		private short AV25QtdTermos ;
		private short AV43NroTermoMenosUsado ;
		private short A132MtdNroArti ;
		/// <summary>
		/// Number of hits stored so far, and also the number of valid slots in the three output
		/// arrays.
		/// </summary>
		private int AV9QtdDocRecu ;
		private int AV48GXV1 ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private int[] AV10VetDocNro ;
		private int[] AV12VetNroFasciculo ;
		private int GX_I ;
		private int AV30QtdPalavrasRot ;
		private int[] AV32VetNroSeqPalavraRot ;
		private int AV34NroFascicIni ;
		private int AV33NroFascicFim ;
		private int AV35iTermo ;
		private int AV37IndPalavra ;
		private int AV38PlrNro ;
		private int A84PlrNro ;
		private int A131MtdNroItem ;
		private string AV42ParmValExpressaoConsulta ;
		private string AV15ParmTipDoc ;
		private string AV40CodCategoria ;
		private string scmdbuf ;
		private string A198DicTipMate ;
		private string A481DisTipEntr ;
		private string A939TidCodDici ;
		private string A942TidDes ;
		private string A1TidCod ;
		private string AV41TidCod ;
		private string A1249DocIndDivu ;
		private string A249ScdCodEnti ;
		private string A248ScdTipEnti ;
		private string GXt_char1 ;
		private string AV21IndExiste ;
		private string AV22IndPodeSelecionar ;
		private string AV24DscExpressaoPesquisa ;
		private string[] AV26TabPalavras ;
		private string[] AV27TabTermoExato ;
		private string AV28TipConsulta ;
		private string AV13TemErro ;
		private string Gx_msg ;
		private string[] AV31VetIdPalavraRot ;
		private string AV36Encontrou ;
		private string AV39PlrTip ;
		private string A83PlrTip ;
		private string A1208ScdNomEnti ;
		private IGxSession AV23WebSession ;
		IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01G92_A198DicTipMate ;
		private short[] P01G92_A199DicNroSequ ;
		private short[] P01G92_A202DisNroSequ ;
		private string[] P01G92_A481DisTipEntr ;
		private string[] P01G93_A939TidCodDici ;
		private string[] P01G93_A942TidDes ;
		private string[] P01G93_A1TidCod ;
		private int[] P01G94_A5DocNro ;
		private string[] P01G94_A1249DocIndDivu ;
		private short[] P01G94_A246ScdNroSeqS ;
		private short[] P01G94_A243CedNroSeqC ;
		private string[] P01G94_A1TidCod ;
		private short[] P01G94_A242CedNroArti ;
		private int[] P01G94_A241CedNroItem ;
		private string[] P01G94_A249ScdCodEnti ;
		private string[] P01G94_A248ScdTipEnti ;
		private short[] P01G94_A244CedNroRepC ;
		private short[] P01G94_A245ScdNroAgru ;
		private short[] P01G94_A247ScdNroRepS ;
		private int[] P01G95_A5DocNro ;
		private int[] P01G95_A84PlrNro ;
		private string[] P01G95_A83PlrTip ;
		private short[] P01G95_A132MtdNroArti ;
		private int[] P01G95_A131MtdNroItem ;
		private int[] aP2_VetDocNro ;
		private int[] aP3_VetNroFasciculo ;
		private short[] aP4_VetNroArtigo ;
		private int aP5_QtdDocRecu ;
		/// <summary>
		/// Triples gathered by the first cursor pass, which the second pass walks one by one.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV17SdtRolCampos ;
		private SdtSdtTrabalhoComEntidadesContendo3Chaves AV16SdtItemCampos ;
	}

}
