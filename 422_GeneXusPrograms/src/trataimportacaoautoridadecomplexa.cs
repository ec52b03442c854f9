/*
 * Looks for an existing authority record whose stored subfields match an incoming set of ISO 2709
 * fields, and creates a new record when none does. executePrivate walks every subfield and narrows
 * a list of candidate authority numbers through cursor 0. S111 carries the survivors forward, so
 * each subfield filters the matches of the one before it. A candidate is accepted only when cursor
 * 1 counts as many existing subfields as were sent; otherwise pmap035 creates the record. execute,
 * executeUdp and executeSubmit all run initialize before executePrivate, which finishes with
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class trataimportacaoautoridadecomplexa : GXProcedure
	{
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup closes the database connections when
		/// the run ends.
		/// </summary>
		public trataimportacaoautoridadecomplexa( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public trataimportacaoautoridadecomplexa( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out value stays 0 until executePrivate either finds a matching authority or creates
		/// one.
		/// </summary>
		public void execute( GXBaseCollection<SdtSdtIntercambioIso2709> aP0_ParmSdtRolCamposAutoridade ,
							 out int aP1_ParmNroAutoridade )
		{
			this.AV36ParmSdtRolCamposAutoridade = aP0_ParmSdtRolCamposAutoridade;
			this.AV38ParmNroAutoridade = 0 ;
			initialize();
			executePrivate();
			aP1_ParmNroAutoridade=this.AV38ParmNroAutoridade;
		}

		public int executeUdp( GXBaseCollection<SdtSdtIntercambioIso2709> aP0_ParmSdtRolCamposAutoridade )
		{
			// The out argument lands in the aP1_ParmNroAutoridade field; the same number is
			// returned.
			execute(aP0_ParmSdtRolCamposAutoridade, out aP1_ParmNroAutoridade);
			return AV38ParmNroAutoridade ;
		}

		/// <summary>
		/// Runs a fresh instance on a pool thread and returns without waiting for it.
		/// </summary>
		public void executeSubmit( GXBaseCollection<SdtSdtIntercambioIso2709> aP0_ParmSdtRolCamposAutoridade ,
								   out int aP1_ParmNroAutoridade )
		{
			trataimportacaoautoridadecomplexa objtrataimportacaoautoridadecomplexa;
			objtrataimportacaoautoridadecomplexa = new trataimportacaoautoridadecomplexa();
			objtrataimportacaoautoridadecomplexa.AV36ParmSdtRolCamposAutoridade = aP0_ParmSdtRolCamposAutoridade;
			objtrataimportacaoautoridadecomplexa.AV38ParmNroAutoridade = 0 ;
			objtrataimportacaoautoridadecomplexa.context.SetSubmitInitialConfig(context);
			objtrataimportacaoautoridadecomplexa.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objtrataimportacaoautoridadecomplexa);
			// This reads the calling instance's field, not the queued instance's, so it does not
			// carry the background result.
			aP1_ParmNroAutoridade=this.AV38ParmNroAutoridade;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((trataimportacaoautoridadecomplexa)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Instance fields persist between calls, so the result, candidate list, first-subfield
			// flag and sent count are reset on every run.
			AV38ParmNroAutoridade = 0;
			AV40RolAutoridadesCandidatasGlobal.Clear();
			AV41IndPrimeiroSubcampo = true;
			AV26QtdSubcamposEnviados = 0;
			AV51GXV1 = 1;
			while ( AV51GXV1 <= AV36ParmSdtRolCamposAutoridade.Count )
			{
				AV35SdtItemCamposAutoridade = ((SdtSdtIntercambioIso2709)AV36ParmSdtRolCamposAutoridade.Item(AV51GXV1));
				AV32DicNroEtiqueta = AV35SdtItemCamposAutoridade.gxTpr_Nrocampo;
				AV52GXV2 = 1;
				while ( AV52GXV2 <= AV35SdtItemCamposAutoridade.gxTpr_Subcampos.Count )
				{
					AV39SdtItemSubcamposAutoridade = ((SdtSdtIntercambioIso2709_SubcamposItem)AV35SdtItemCamposAutoridade.gxTpr_Subcampos.Item(AV52GXV2));
					// The running total of subfields processed, later compared with each
					// candidate's stored count.
					AV26QtdSubcamposEnviados = (short)(AV26QtdSubcamposEnviados+1);
					AV33DisCodSubcampo = AV39SdtItemSubcamposAutoridade.gxTpr_Codsubcampo;
					// Only the first 40 characters (positions 1 to 40) are kept and then trimmed,
					// so a 55-character value is matched on its leading 40; garnorex016 derives the
					// value the query compares against.
					AV34SatValRecuperacao = StringUtil.Trim( StringUtil.Substring( AV39SdtItemSubcamposAutoridade.gxTpr_Valconteudo, 1, 40));
					new garnorex016(context ).execute(  AV34SatValRecuperacao,  40, out  AV44ValorParaComparacao) ;
					// From the second subfield on, S111 replaces the global candidate list with
					// the previous subfield's matches. The first subfield skips this, so the
					// cursor receives an empty global list with the first flag still true.
					if ( ! AV41IndPrimeiroSubcampo )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					// Maps the tag and subfield code under "AUT" to the field and subfield
					// sequence numbers used by both cursors.
					new pmap092(context ).execute(  "AUT",  AV32DicNroEtiqueta,  AV33DisCodSubcampo, out  AV29CatNroSeqCampo, out  AV30SatNroSeqSubcampo) ;
					AV43IndSubcampoExiste = false;
					// Supplies the values from which dynamic cursor 0 builds its statement,
					// including the global candidate list and the first-subfield flag.
					pr_default.dynParam(0, new Object[]{ new Object[]{
														 A255AtdNro ,
														 AV40RolAutoridadesCandidatasGlobal ,
														 AV41IndPrimeiroSubcampo ,
														 A259CatNroSeqC ,
														 AV29CatNroSeqCampo ,
														 A261SatNroSeqS ,
														 AV30SatNroSeqSubcampo ,
														 AV44ValorParaComparacao ,
														 A264SatValRecu } ,
														 new int[]{
														 3, 10, 2, 2, 2, 2, 7, 7
														 }
					});
					/* Using cursor P01S72 */
					pr_default.execute(0, new Object[] {AV44ValorParaComparacao, AV41IndPrimeiroSubcampo, AV29CatNroSeqCampo, AV30SatNroSeqSubcampo});
					// Each fetch fills index 0 of the P01S72 buffers; reading continues until the
					// status becomes 101.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A874SatValSubc = P01S72_A874SatValSubc[0];
						A255AtdNro = P01S72_A255AtdNro[0];
						A261SatNroSeqS = P01S72_A261SatNroSeqS[0];
						A259CatNroSeqC = P01S72_A259CatNroSeqC[0];
						A264SatValRecu = P01S72_A264SatValRecu[0];
						A260CatNroRepC = P01S72_A260CatNroRepC[0];
						A262SatNroRepS = P01S72_A262SatNroRepS[0];
						// The cursor selects rows by the derived comparison value, and this
						// rechecks the full stored value case-insensitively. For example, "Silva"
						// matches "SILVA", but two values that differ after the 40th character do
						// not.
						if ( StringUtil.StrCmp(StringUtil.Upper( A874SatValSubc), StringUtil.Upper( AV39SdtItemSubcamposAutoridade.gxTpr_Valconteudo)) == 0 )
						{
							AV43IndSubcampoExiste = true;
							AV42RolAutoridadesCandidatasParcial.Add(A255AtdNro, 0);
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// This is set after the first query, so every later subfield is filtered
					// against the carried candidates.
					AV41IndPrimeiroSubcampo = false;
					// With no match the partial list is emptied. The break leaves only the
					// subfield loop; the field loop moves on to its next field.
					if ( ! AV43IndSubcampoExiste )
					{
						AV42RolAutoridadesCandidatasParcial.Clear();
						if (true) break;
					}
					AV52GXV2 = (int)(AV52GXV2+1);
				}
				AV51GXV1 = (int)(AV51GXV1+1);
			}
			AV31IndPrecisaImportar = true;
			AV54GXV3 = 1;
			// Takes the first candidate in list order whose stored subfield count equals the sent
			// count.
			while ( AV54GXV3 <= AV42RolAutoridadesCandidatasParcial.Count )
			{
				AV27AtdNro = AV42RolAutoridadesCandidatasParcial.GetNumeric(AV54GXV3);
				AV28QtdSubcamposExistentes = 0;
				/* Using cursor P01S73 */
				pr_default.execute(1, new Object[] {AV27AtdNro, AV29CatNroSeqCampo});
				cV28QtdSubcamposExistentes = P01S73_AV28QtdSubcamposExistentes[0];
				pr_default.close(1);
				AV28QtdSubcamposExistentes = (short)(AV28QtdSubcamposExistentes+cV28QtdSubcamposExistentes);
				// With 3 subfields sent, a candidate holding 3 is accepted and ends the loop,
				// while one holding 4 is skipped.
				if ( AV28QtdSubcamposExistentes == AV26QtdSubcamposEnviados )
				{
					AV38ParmNroAutoridade = AV27AtdNro;
					AV31IndPrecisaImportar = false;
					if (true) break;
				}
				AV54GXV3 = (int)(AV54GXV3+1);
			}
			if ( AV31IndPrecisaImportar )
			{
				AV45NroLinha = 1;
				AV46TidCod = "";
				AV47TipAcaoMetadados = "Criar";
				AV27AtdNro = 0;
				new pmap035(context ).execute(  "AUTORIDADE",  AV45NroLinha,  AV36ParmSdtRolCamposAutoridade,  AV46TidCod,  AV47TipAcaoMetadados, ref  AV27AtdNro, out  AV48VetMensagens) ;
				AV38ParmNroAutoridade = AV27AtdNro;
			}
			cleanup();
		}

		/// <summary>
		/// Copies every partial candidate into the emptied global list, then clears the partial
		/// list so it can collect the next subfield's matches.
		/// </summary>
		protected void S111( )
		{
			/* 'CONSERVA OS CANDIDATOS' */
			AV40RolAutoridadesCandidatasGlobal.Clear();
			AV56GXV4 = 1;
			while ( AV56GXV4 <= AV42RolAutoridadesCandidatasParcial.Count )
			{
				AV27AtdNro = AV42RolAutoridadesCandidatasParcial.GetNumeric(AV56GXV4);
				AV40RolAutoridadesCandidatasGlobal.Add(AV27AtdNro, 0);
				AV56GXV4 = (int)(AV56GXV4+1);
			}
			AV42RolAutoridadesCandidatasParcial.Clear();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain);
		/// exitApplication then runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Both candidate lists are created here, so the procedure must be initialized before
			// executePrivate runs.
			AV40RolAutoridadesCandidatasGlobal = new GxSimpleCollection<int>();
			AV35SdtItemCamposAutoridade = new SdtSdtIntercambioIso2709(context);
			AV32DicNroEtiqueta = "";
			AV39SdtItemSubcamposAutoridade = new SdtSdtIntercambioIso2709_SubcamposItem(context);
			AV33DisCodSubcampo = "";
			AV34SatValRecuperacao = "";
			AV44ValorParaComparacao = "";
			scmdbuf = "";
			P01S72_A874SatValSubc = new string[] {""} ;
			P01S72_A255AtdNro = new int[1] ;
			P01S72_A261SatNroSeqS = new short[1] ;
			P01S72_A259CatNroSeqC = new short[1] ;
			P01S72_A264SatValRecu = new string[] {""} ;
			P01S72_A260CatNroRepC = new short[1] ;
			P01S72_A262SatNroRepS = new short[1] ;
			A874SatValSubc = "";
			A264SatValRecu = "";
			AV42RolAutoridadesCandidatasParcial = new GxSimpleCollection<int>();
			P01S73_AV28QtdSubcamposExistentes = new short[1] ;
			AV46TidCod = "";
			AV47TipAcaoMetadados = "";
			// Fills all 999 message slots with empty strings before pmap035 can write to them.
			AV48VetMensagens = new string[999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV48VetMensagens[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Binds the P01S72 buffers to cursor 0 and the P01S73 count buffer to cursor 1; each
			// fetch writes into these arrays.
			pr_default = new DataStoreProvider(context, new trataimportacaoautoridadecomplexa__default(),
				new Object[][] {
					new Object[] {
					P01S72_A874SatValSubc, P01S72_A255AtdNro, P01S72_A261SatNroSeqS, P01S72_A259CatNroSeqC, P01S72_A264SatValRecu, P01S72_A260CatNroRepC, P01S72_A262SatNroRepS
					}
					, new Object[] {
					P01S73_AV28QtdSubcamposExistentes
					}
				}
			);
			// Clears any error code left on a shared context before the run starts.
			context.Gx_err = 0;
		}

		private short AV26QtdSubcamposEnviados ;
		private short AV29CatNroSeqCampo ;
		private short AV30SatNroSeqSubcampo ;
		private short A259CatNroSeqC ;
		private short A261SatNroSeqS ;
		private short A260CatNroRepC ;
		private short A262SatNroRepS ;
		private short AV28QtdSubcamposExistentes ;
		private short cV28QtdSubcamposExistentes ;
		private short AV45NroLinha ;
		private int AV38ParmNroAutoridade ;
		private int AV51GXV1 ;
		private int AV52GXV2 ;
		private int A255AtdNro ;
		private int AV54GXV3 ;
		private int AV27AtdNro ;
		private int AV56GXV4 ;
		private int GX_I ;
		private string AV32DicNroEtiqueta ;
		private string AV33DisCodSubcampo ;
		private string AV34SatValRecuperacao ;
		private string AV44ValorParaComparacao ;
		private string scmdbuf ;
		private string A264SatValRecu ;
		private string AV46TidCod ;
		private string AV47TipAcaoMetadados ;
		private string[] AV48VetMensagens ;
		private bool AV41IndPrimeiroSubcampo ;
		private bool returnInSub ;
		private bool AV43IndSubcampoExiste ;
		private bool AV31IndPrecisaImportar ;
		private string A874SatValSubc ;
		/// <summary>
		/// Holds the authorities that matched every subfield up to the previous one; cursor 0 reads
		/// it as a filter.
		/// </summary>
		private GxSimpleCollection<int> AV40RolAutoridadesCandidatasGlobal ;
		/// <summary>
		/// Holds the current subfield's matches and, after the loops, the candidates that are
		/// checked against the sent count.
		/// </summary>
		private GxSimpleCollection<int> AV42RolAutoridadesCandidatasParcial ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01S72_A874SatValSubc ;
		private int[] P01S72_A255AtdNro ;
		private short[] P01S72_A261SatNroSeqS ;
		private short[] P01S72_A259CatNroSeqC ;
		private string[] P01S72_A264SatValRecu ;
		private short[] P01S72_A260CatNroRepC ;
		private short[] P01S72_A262SatNroRepS ;
		private short[] P01S73_AV28QtdSubcamposExistentes ;
		private int aP1_ParmNroAutoridade ;
		private GXBaseCollection<SdtSdtIntercambioIso2709> AV36ParmSdtRolCamposAutoridade ;
		private SdtSdtIntercambioIso2709 AV35SdtItemCamposAutoridade ;
		private SdtSdtIntercambioIso2709_SubcamposItem AV39SdtItemSubcamposAutoridade ;
	}

}
