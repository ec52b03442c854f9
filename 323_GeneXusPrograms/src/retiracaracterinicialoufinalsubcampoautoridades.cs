/*
 * Strips a given character from the start or the end of one subfield's values, across a range of
 * authority records. It then passes each changed authority to follow-up procedures and reports how
 * many entries were changed. execute copies the parameters into fields, and initialize builds the
 * result list, the row buffers and the data store provider. executePrivate walks cursor 0, strips
 * the character from matching values, runs cursor 1 for each fetched row, and finally calls
 * cleanup to commit. executeSubmit does the same work on a fresh instance queued to the thread
 * pool.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class retiracaracterinicialoufinalsubcampoautoridades : GXProcedure {
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and setting
		/// IsMain to true lets cleanup close the connections it opened.
		/// </summary>
		public retiracaracterinicialoufinalsubcampoautoridades( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and setting
		/// IsMain to false leaves those connections open in cleanup.
		/// </summary>
		public retiracaracterinicialoufinalsubcampoautoridades( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The fields must be set before initialize and executePrivate run, since cursor 0 is
		/// opened with them. The count is reset to 0 so that it reflects only this run.
		/// </summary>
		public void execute( int aP0_ParmNroAutoridadeInicial ,
                           int aP1_ParmNroAutoridadeFinal ,
                           short aP2_CatNroSeqCampo ,
                           short aP3_SatNroSeqSubcampo ,
                           string aP4_ParmValCaracter ,
                           string aP5_ParmIndPosicao ,
                           out int aP6_ParmQtdRegsAlterados )
		{
			this.AV33ParmNroAutoridadeInicial = aP0_ParmNroAutoridadeInicial;
			this.AV34ParmNroAutoridadeFinal = aP1_ParmNroAutoridadeFinal;
			this.AV20CatNroSeqCampo = aP2_CatNroSeqCampo;
			this.AV22SatNroSeqSubcampo = aP3_SatNroSeqSubcampo;
			this.AV23ParmValCaracter = aP4_ParmValCaracter;
			this.AV32ParmIndPosicao = aP5_ParmIndPosicao;
			this.AV17ParmQtdRegsAlterados = 0 ;
			initialize();
			executePrivate();
			aP6_ParmQtdRegsAlterados=this.AV17ParmQtdRegsAlterados;
		}

		/// <summary>
		/// Returns the count instead of using an out parameter. The out value lands in the aP6
		/// field, and the return value is read from AV17 directly.
		/// </summary>
		public int executeUdp( int aP0_ParmNroAutoridadeInicial ,
                             int aP1_ParmNroAutoridadeFinal ,
                             short aP2_CatNroSeqCampo ,
                             short aP3_SatNroSeqSubcampo ,
                             string aP4_ParmValCaracter ,
                             string aP5_ParmIndPosicao )
		{
			execute(aP0_ParmNroAutoridadeInicial, aP1_ParmNroAutoridadeFinal, aP2_CatNroSeqCampo, aP3_SatNroSeqSubcampo, aP4_ParmValCaracter, aP5_ParmIndPosicao, out aP6_ParmQtdRegsAlterados);
			return AV17ParmQtdRegsAlterados ;
		}

		public void executeSubmit( int aP0_ParmNroAutoridadeInicial ,
                                 int aP1_ParmNroAutoridadeFinal ,
                                 short aP2_CatNroSeqCampo ,
                                 short aP3_SatNroSeqSubcampo ,
                                 string aP4_ParmValCaracter ,
                                 string aP5_ParmIndPosicao ,
                                 out int aP6_ParmQtdRegsAlterados )
		{
			retiracaracterinicialoufinalsubcampoautoridades objretiracaracterinicialoufinalsubcampoautoridades;
			objretiracaracterinicialoufinalsubcampoautoridades = new retiracaracterinicialoufinalsubcampoautoridades();
			objretiracaracterinicialoufinalsubcampoautoridades.AV33ParmNroAutoridadeInicial = aP0_ParmNroAutoridadeInicial;
			objretiracaracterinicialoufinalsubcampoautoridades.AV34ParmNroAutoridadeFinal = aP1_ParmNroAutoridadeFinal;
			objretiracaracterinicialoufinalsubcampoautoridades.AV20CatNroSeqCampo = aP2_CatNroSeqCampo;
			objretiracaracterinicialoufinalsubcampoautoridades.AV22SatNroSeqSubcampo = aP3_SatNroSeqSubcampo;
			objretiracaracterinicialoufinalsubcampoautoridades.AV23ParmValCaracter = aP4_ParmValCaracter;
			objretiracaracterinicialoufinalsubcampoautoridades.AV32ParmIndPosicao = aP5_ParmIndPosicao;
			objretiracaracterinicialoufinalsubcampoautoridades.AV17ParmQtdRegsAlterados = 0 ;
			// The new instance takes the caller's submit configuration and is initialized on the
			// calling thread, so only executePrivate runs on the pool thread.
			objretiracaracterinicialoufinalsubcampoautoridades.context.SetSubmitInitialConfig(context);
			objretiracaracterinicialoufinalsubcampoautoridades.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretiracaracterinicialoufinalsubcampoautoridades);
			aP6_ParmQtdRegsAlterados=this.AV17ParmQtdRegsAlterados;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retiracaracterinicialoufinalsubcampoautoridades)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Works in two passes that must stay in this order: the first loop fills the list of
		/// changed authority numbers, and the second loop reads it.
		/// </summary>
		void executePrivate( )
		{
			AV31IndDebug = false;
			if ( AV31IndDebug )
			{
				GX_msglist.addItem("Início do procedimento RetiraCaracterInicialOuFinalSubcampoAutoridades");
			}
			// Clearing the list keeps a reused instance from carrying numbers over from an earlier
			// run.
			AV28SdtRolAutoridadesModificadas.Clear();
			/* Using cursor P01OI2 */
			pr_default.execute(0, new Object[] {AV33ParmNroAutoridadeInicial, AV20CatNroSeqCampo, AV22SatNroSeqSubcampo, AV34ParmNroAutoridadeFinal});
			// Each pass copies the current row out of the one-element buffers, handles it, and
			// ends with readNext. The loop stops once cursor 0's status is 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A874SatValSubc = P01OI2_A874SatValSubc[0];
				A261SatNroSeqS = P01OI2_A261SatNroSeqS[0];
				A259CatNroSeqC = P01OI2_A259CatNroSeqC[0];
				A255AtdNro = P01OI2_A255AtdNro[0];
				A260CatNroRepC = P01OI2_A260CatNroRepC[0];
				A262SatNroRepS = P01OI2_A262SatNroRepS[0];
				// Only the exact strings "Final" and "Inicial" select a position. Substring
				// positions are 1-based, so for "abc;" Tamanho is 4 and the character found is
				// ";".
				if ( StringUtil.StrCmp(AV32ParmIndPosicao, "Final") == 0 )
				{
					AV24Tamanho = (short)(StringUtil.Len( A874SatValSubc));
					AV25CaracterEncontrado = StringUtil.Substring( A874SatValSubc, AV24Tamanho, 1);
				}
				else if ( StringUtil.StrCmp(AV32ParmIndPosicao, "Inicial") == 0 )
				{
					AV25CaracterEncontrado = StringUtil.Substring( A874SatValSubc, 1, 1);
				}
				if ( StringUtil.StrCmp(AV25CaracterEncontrado, AV23ParmValCaracter) == 0 )
				{
					if ( AV31IndDebug )
					{
						GX_msglist.addItem("Encontrei autoridade "+StringUtil.Str( (decimal)(A255AtdNro), 6, 0)+": "+StringUtil.Trim( A874SatValSubc));
					}
					// Final keeps Tamanho-1 characters from position 1, so "abc;" becomes "abc".
					// Inicial recomputes the length and takes Tamanho-1 characters from position
					// 2, so ".abc" becomes "abc". Only one character is removed per row.
					if ( StringUtil.StrCmp(AV32ParmIndPosicao, "Final") == 0 )
					{
						AV26PosicaoAnterior = (short)(AV24Tamanho-1);
						A874SatValSubc = StringUtil.Substring( A874SatValSubc, 1, AV26PosicaoAnterior);
					}
					else if ( StringUtil.StrCmp(AV32ParmIndPosicao, "Inicial") == 0 )
					{
						AV24Tamanho = (short)(StringUtil.Len( A874SatValSubc));
						AV26PosicaoAnterior = (short)(AV24Tamanho-1);
						A874SatValSubc = StringUtil.Substring( A874SatValSubc, 2, AV26PosicaoAnterior);
					}
					// A new item is created for each match, so an authority with several matching
					// rows appears several times in the list and is handled once per entry later.
					AV29SdtItemAutoridadesModificadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
					AV29SdtItemAutoridadesModificadas.gxTpr_Nro1 = A255AtdNro;
					AV28SdtRolAutoridadesModificadas.Add(AV29SdtItemAutoridadesModificadas, 0);
				}
				/* Using cursor P01OI3 */
				pr_default.execute(1, new Object[] {A874SatValSubc, A255AtdNro, A259CatNroSeqC, A260CatNroRepC, A261SatNroSeqS, A262SatNroRepS});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The collection's Item index starts at 1, so the loop runs from 1 to Count inclusive.
			AV38GXV1 = 1;
			while ( AV38GXV1 <= AV28SdtRolAutoridadesModificadas.Count )
			{
				AV29SdtItemAutoridadesModificadas = ((SdtSdtTrabalhaComEntidadesNumericos)AV28SdtRolAutoridadesModificadas.Item(AV38GXV1));
				AV30AtdNro = AV29SdtItemAutoridadesModificadas.gxTpr_Nro1;
				// AV30AtdNro is passed by reference to pmap051, so pmap050 receives whatever value
				// pmap051 leaves in it.
				new pmap051(context ).execute( ref  AV30AtdNro) ;
				new pmap050(context ).execute(  AV30AtdNro,  "MUDAR") ;
				if ( AV31IndDebug )
				{
					GX_msglist.addItem("Recriando metadados para autoridade "+StringUtil.Str( (decimal)(AV30AtdNro), 6, 0));
				}
				AV38GXV1 = (int)(AV38GXV1+1);
			}
			// The count is the number of list entries, that is, matched rows, not distinct
			// authorities.
			AV17ParmQtdRegsAlterados = AV28SdtRolAutoridadesModificadas.Count;
			cleanup();
		}

		/// <summary>
		/// Commits the work under this procedure's name. Connections are closed only when the run
		/// is standalone (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("retiracaracterinicialoufinalsubcampoautoridades",pr_default);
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
			AV28SdtRolAutoridadesModificadas = new GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos>( context, "SdtTrabalhaComEntidadesNumericos", "Multiacervo");
			scmdbuf = "";
			// These are one-element buffers that the provider fills for each row of cursor 0,
			// listed in the order of its columns. Cursor 1's entry has no output buffers.
			P01OI2_A874SatValSubc = new string[] {""} ;
			P01OI2_A261SatNroSeqS = new short[1] ;
			P01OI2_A259CatNroSeqC = new short[1] ;
			P01OI2_A255AtdNro = new int[1] ;
			P01OI2_A260CatNroRepC = new short[1] ;
			P01OI2_A262SatNroRepS = new short[1] ;
			A874SatValSubc = "";
			AV25CaracterEncontrado = "";
			AV29SdtItemAutoridadesModificadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
			pr_default = new DataStoreProvider(context, new retiracaracterinicialoufinalsubcampoautoridades__default(),
				new Object[][] {
					new Object[] {
					P01OI2_A874SatValSubc, P01OI2_A261SatNroSeqS, P01OI2_A259CatNroSeqC, P01OI2_A255AtdNro, P01OI2_A260CatNroRepC, P01OI2_A262SatNroRepS
					}
					, new Object[] {
					}
				}
			);
			// Clears the context's error code before any cursor runs.
			context.Gx_err = 0;
		}

		private short AV22SatNroSeqSubcampo ;
		private short AV20CatNroSeqCampo ;
		private short A259CatNroSeqC ;
		private short AV26PosicaoAnterior ;
		private short AV24Tamanho ;
		private short A261SatNroSeqS ;
		private short A260CatNroRepC ;
		private short A262SatNroRepS ;
		private int AV33ParmNroAutoridadeInicial ;
		private int AV34ParmNroAutoridadeFinal ;
		private int AV17ParmQtdRegsAlterados ;
		private int AV38GXV1 ;
		private int AV30AtdNro ;
		private int A255AtdNro ;
		private string scmdbuf ;
		private string AV25CaracterEncontrado ;
		private string A874SatValSubc ;
		private string AV23ParmValCaracter ;
		private string AV32ParmIndPosicao ;
		private bool AV31IndDebug ;
		private IDataStoreProvider pr_default ;
		private string[] P01OI2_A874SatValSubc ;
		private short[] P01OI2_A261SatNroSeqS ;
		private short[] P01OI2_A259CatNroSeqC ;
		private int[] P01OI2_A255AtdNro ;
		private short[] P01OI2_A260CatNroRepC ;
		private short[] P01OI2_A262SatNroRepS ;
		private int aP6_ParmQtdRegsAlterados ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos> AV28SdtRolAutoridadesModificadas ;
		private SdtSdtTrabalhaComEntidadesNumericos AV29SdtItemAutoridadesModificadas ;
	}

}
