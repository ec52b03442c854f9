/*
 * Splits the fixed-position text of a document's field 008 into labelled pieces and returns them
 * as a collection of key/content items. The caller passes a document number and the field text;
 * the code first cuts the positions shared by every document, then asks
 * retornatipomaterialmarcdodocumento for the document's material code and cuts positions 19 to 35
 * (19 to 25 for MIS) according to that code. Every piece goes through S111, which builds one item
 * from two shared work fields, AV39TextoTamanho10 and AV40NomTexto, so both must be set just
 * before each call. execute runs this on the calling thread; executeSubmit runs it on a pool
 * thread against a separate instance.
 */
namespace GeneXus.Programs {
	using System;
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class desfrangalhacampo008dedocumento : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public desfrangalhacampo008dedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Builds and owns a new context, loads its data stores and sets its theme; IsMain true
		/// makes cleanup close this context's connections.
		/// </summary>
		public desfrangalhacampo008dedocumento()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Order matters here: the parameters and a fresh output collection are stored first,
		/// initialize resets the work fields, and only then does executePrivate fill the collection
		/// that is handed back through the out argument.
		/// </summary>
		public void execute( int aP0_ParmNroDocumento ,
							 String aP1_ParmValCampo008 ,
							 out GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP2_ParmSdtRolEntradasCampo008 )
		{
			this.AV34ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV16ParmValCampo008 = aP1_ParmValCampo008;
			this.AV37ParmSdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
			initialize();
			executePrivate();
			aP2_ParmSdtRolEntradasCampo008=this.AV37ParmSdtRolEntradasCampo008;
		}

		/// <summary>
		/// The out target is the aP2 field, which execute sets to the same collection object that
		/// is returned here.
		/// </summary>
		public GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> executeUdp( int aP0_ParmNroDocumento ,
												 String aP1_ParmValCampo008 )
		{
			execute(aP0_ParmNroDocumento, aP1_ParmValCampo008, out aP2_ParmSdtRolEntradasCampo008);
			return AV37ParmSdtRolEntradasCampo008;
		}

		/// <summary>
		/// The decomposition runs on a thread-pool thread against a brand-new instance that
		/// receives copies of the inputs, its own collection and the submit configuration from this
		/// context, so this method returns before any entry is added.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroDocumento ,
								   String aP1_ParmValCampo008 ,
								   out GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP2_ParmSdtRolEntradasCampo008 )
		{
			desfrangalhacampo008dedocumento objdesfrangalhacampo008dedocumento;
			objdesfrangalhacampo008dedocumento = new desfrangalhacampo008dedocumento();
			objdesfrangalhacampo008dedocumento.AV34ParmNroDocumento = aP0_ParmNroDocumento;
			objdesfrangalhacampo008dedocumento.AV16ParmValCampo008 = aP1_ParmValCampo008;
			objdesfrangalhacampo008dedocumento.AV37ParmSdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
			objdesfrangalhacampo008dedocumento.context.SetSubmitInitialConfig(context);
			objdesfrangalhacampo008dedocumento.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdesfrangalhacampo008dedocumento);
			aP2_ParmSdtRolEntradasCampo008=this.AV37ParmSdtRolEntradasCampo008;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			// stateInfo is the instance built in executeSubmit, so executePrivate works on that
			// object's fields rather than this one's.
			try
			{
				((desfrangalhacampo008dedocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Empties the collection so it holds only the entries added by this run.
			AV37ParmSdtRolEntradasCampo008.Clear();
			/* To decompose field 008 - Data */
			AV40NomTexto = "Data da entrada";
			// Positions are 1-based with a length: for a value "ABCDEFGHIJKL…", start 1 length 6
			// gives "ABCDEF", start 7 length 1 gives "G", start 8 length 4 gives "HIJK", so the
			// common pieces are contiguous up to position 18.
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 1, 6);
			S111 ();
			if (returnInSub) { this.cleanup(); return; }
			AV40NomTexto = "Tipo de data/Status";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 7, 1);
			S111 ();
			if (returnInSub) { this.cleanup(); return; }
			AV40NomTexto = "Data 1";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 8, 4);
			S111 ();
			if (returnInSub) { this.cleanup(); return; }
			AV40NomTexto = "Data 2";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 12, 4);
			S111 ();
			if (returnInSub) { this.cleanup(); return; }
			AV40NomTexto = "Cod.pais producao";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 16, 3);
			S111 ();
			if (returnInSub) { this.cleanup(); return; }
			AV40NomTexto = "Cod.idioma";
			// The jump from position 18 to 36 leaves 19 to 35 for the type-specific blocks below,
			// so the entries for positions 36 to 40 are added before them.
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 36, 3);
			S111 ();
			if (returnInSub) { this.cleanup(); return; }
			AV40NomTexto = "Registro modificado";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 39, 1);
			S111 ();
			if (returnInSub) { this.cleanup(); return; }
			AV40NomTexto = "Fonte catalogacao";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 40, 1);
			S111 ();
			if (returnInSub) { this.cleanup(); return; }
			// The material code returned for this document number picks which of the blocks below
			// runs; a non-blank code other than LIV, COM, MAP, PER, MUS, VIS or MIS leaves only
			// the eight common entries.
			new retornatipomaterialmarcdodocumento(context ).execute(  AV34ParmNroDocumento, out  AV35TidCodMaterialMarc) ;
			/* To decompose field 008 - Livro */
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "LIV") == 0 )
			{
				AV40NomTexto = "Ilustracoes";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 4);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publico alvo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Natureza do conteudo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 4);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publicacao governamental";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publicacao de Conferencia";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Obra comemorativa/Festschrift";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indice";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 32, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 33, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Forma literaria";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Biografia";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 35, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
			}
			/* To decompose field 008 - Seriado */
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "COM") == 0 )
			{
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 4);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publico alvo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 2);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Tipo do arquivo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 27, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 28, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publicacao governamental";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 6);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
			}
			/* To decompose field 008 - Mapa */
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "MAP") == 0 )
			{
				AV40NomTexto = "Relevo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 4);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Projeção";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 2);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Tipo material cartográfico";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 26, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 27, 2);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publicacao oficial";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indice";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 32, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 33, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Caracteristicas especiais";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 2);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
			}
			/* To decompose field 008 - Periodico */
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "PER") == 0 )
			{
				AV40NomTexto = "Periodicidade";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Regularidade";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 20, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 21, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Tipo recurso continuo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 22, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Forma do documento original";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Natureza da obra";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Natureza do conteudo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 26, 3);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publicacao governamental";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publicacao de conferencia";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 3);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Alfabeto original";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Convencoes de entrada";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 35, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
			}
			/* To decompose field 008 - Musica */
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "MUS") == 0 )
			{
				AV40NomTexto = "Forma da composicao";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 2);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Formato de musica";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 21, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Partes";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 22, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publico alvo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Material que acompanha";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 6);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Texto literario";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 2);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 33, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Transposicao e arranjo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 35, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
			}
			/* To decompose field 008 - Videos */
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "VIS") == 0 )
			{
				AV40NomTexto = "Tempo de execucao";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 3);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 22, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publico alvo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 5);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Publicacao oficial";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 3);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Tipo de material";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Técnica";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 35, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
			}
			/* To decompose field 008 - Misceliania */
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "MIS") == 0 )
			{
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 5);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 1);
				S111 ();
				if (returnInSub) { this.cleanup(); return; }
			}
			// RTrim makes a code of only spaces count as blank; a blank code cannot equal any
			// literal above, so this is the only block that runs in that case.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35TidCodMaterialMarc)) )
			{
				// Adds ten placeholder entries after the eight common ones, giving 18, each with
				// an empty label and ten spaces as its key.
				AV41i = 1;
				while ( AV41i <= 10 )
				{
					AV40NomTexto = "";
					AV39TextoTamanho10 = StringUtil.Space( 10);
					S111 ();
					if (returnInSub) { this.cleanup(); return; }
					// The cast is needed because adding 1 to a short yields an int.
					AV41i = (short)(AV41i+1);
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Uses whatever AV39TextoTamanho10 and AV40NomTexto hold at the moment of the call, which
		/// is why every caller sets both fields first; a new item is built on each call so every
		/// entry is a separate object.
		/// </summary>
		protected void S111( )
		{
			/* 'ADICIONA' Routine */
			AV38SdtItemEntradaCampo008 = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
			// The key receives the characters cut from the field and the content receives the
			// label text.
			AV38SdtItemEntradaCampo008.gxTpr_Chave = AV39TextoTamanho10;
			AV38SdtItemEntradaCampo008.gxTpr_Conteudo = AV40NomTexto;
			AV37ParmSdtRolEntradasCampo008.Add(AV38SdtItemEntradaCampo008, 0);
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context through the parameterless constructor
			// closes that context's connections.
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
		/// Resets the work strings and the error code before a run; both execute and executeSubmit
		/// call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV40NomTexto = "";
			AV39TextoTamanho10 = "";
			AV35TidCodMaterialMarc = "";
			AV38SdtItemEntradaCampo008 = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop counter for the ten placeholder entries added when the material code is blank.
		/// </summary>
		private short AV41i ;
		private int AV34ParmNroDocumento ;
		private String AV16ParmValCampo008 ;
		private String AV40NomTexto ;
		/// <summary>
		/// Holds at most the longest piece cut here, six characters, or the ten-space placeholder.
		/// </summary>
		private String AV39TextoTamanho10 ;
		private String AV35TidCodMaterialMarc ;
		private bool returnInSub ;
		/// <summary>
		/// Used only as the out target for execute when called through executeUdp.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP2_ParmSdtRolEntradasCampo008 ;
		/// <summary>
		/// The result handed to callers; S111 appends to it and executePrivate clears it at the
		/// start of a run.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV37ParmSdtRolEntradasCampo008 ;
		private SdtSdtTrabalhoEntidadeAlfanumerica AV38SdtItemEntradaCampo008 ;
	}

}
