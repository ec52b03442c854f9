/*
 * Breaks a fixed-layout text value into labelled slices and returns them as a collection of
 * SdtSdtTrabalhoEntidadeAlfanumerica items, each holding the cut text in Chave and its label in
 * Conteudo. The entry points store the document number and the text, allocate the output
 * collection, call initialize and then executePrivate, which does the slicing. executePrivate
 * first cuts eight slices that are taken for every record. It then asks
 * retornatipomaterialmarcdodocumento for the document's material code and cuts a further set of
 * slices whose positions and labels depend on that code. Every slice passes through S111 by way of
 * two shared fields, AV39TextoTamanho10 for the text and AV40NomTexto for the label, so both must
 * be set before each S111 call.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Runs as a GXProcedure: the public execute methods are the entry points, executePrivate holds
	/// the work and cleanup ends every run.
	/// </summary>
	public class desfrangalhacampo008dedocumento : GXProcedure
	{
		public desfrangalhacampo008dedocumento( )
		{
			// Builds its own context and loads the data stores into it, so this instance can run
			// without a caller's context.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// IsMain true makes cleanup close the context's connections, since this instance
			// created that context.
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		public desfrangalhacampo008dedocumento( IGxContext context )
		{
			// Shares the caller's context, so the document lookup runs on the caller's
			// connections.
			this.context = context;
			// IsMain false keeps cleanup from closing connections that belong to the caller's
			// context.
			IsMain = false;
		}

		/// <summary>
		/// Has nothing to free; teardown happens in cleanup at the end of executePrivate.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the out parameter receives the collection executePrivate
		/// filled, after cleanup has already run.
		/// </summary>
		public void execute( int aP0_ParmNroDocumento ,
							 string aP1_ParmValCampo008 ,
							 out GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP2_ParmSdtRolEntradasCampo008 )
		{
			this.AV34ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV16ParmValCampo008 = aP1_ParmValCampo008;
			// A new collection is created for each call, before initialize, so executePrivate has
			// a target to clear and fill.
			this.AV37ParmSdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo") ;
			initialize();
			executePrivate();
			aP2_ParmSdtRolEntradasCampo008=this.AV37ParmSdtRolEntradasCampo008;
		}

		/// <summary>
		/// Returns the same collection that execute hands back; the private field
		/// aP2_ParmSdtRolEntradasCampo008 only serves as execute's out target here.
		/// </summary>
		public GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> executeUdp( int aP0_ParmNroDocumento ,
																				string aP1_ParmValCampo008 )
		{
			execute(aP0_ParmNroDocumento, aP1_ParmValCampo008, out aP2_ParmSdtRolEntradasCampo008);
			return AV37ParmSdtRolEntradasCampo008;
		}

		/// <summary>
		/// Sets up a second instance with its own context and queues its executePrivate on the
		/// thread pool, so this method returns without waiting for the slicing to finish.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroDocumento ,
								   string aP1_ParmValCampo008 ,
								   out GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP2_ParmSdtRolEntradasCampo008 )
		{
			desfrangalhacampo008dedocumento objdesfrangalhacampo008dedocumento;
			objdesfrangalhacampo008dedocumento = new desfrangalhacampo008dedocumento();
			objdesfrangalhacampo008dedocumento.AV34ParmNroDocumento = aP0_ParmNroDocumento;
			objdesfrangalhacampo008dedocumento.AV16ParmValCampo008 = aP1_ParmValCampo008;
			objdesfrangalhacampo008dedocumento.AV37ParmSdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo") ;
			objdesfrangalhacampo008dedocumento.context.SetSubmitInitialConfig(context);
			objdesfrangalhacampo008dedocumento.initialize();
			// The queued callback is executePrivateCatch, wrapped by GXProcedure.PropagateCulture,
			// with the new instance passed as its state so the work runs on that instance's
			// fields.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdesfrangalhacampo008dedocumento);
			aP2_ParmSdtRolEntradasCampo008=this.AV37ParmSdtRolEntradasCampo008;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// Casts the state back to the queued instance and runs its work on the pool thread.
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
			// Clearing first means the result holds only this run's entries, even if the
			// collection already held items.
			AV37ParmSdtRolEntradasCampo008.Clear();
			AV40NomTexto = "Data da entrada";
			// Starts count from 1, and each common slice begins where the previous one ended: 1+6
			// = 7, 7+1 = 8, 8+4 = 12, 12+4 = 16.
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 1, 6);
			S111 ();
			// Each S111 call is followed by this check of returnInSub, which, when set, ends the
			// run through cleanup before any further slice is added.
			if (returnInSub) { cleanup(); return; }
			AV40NomTexto = "Tipo de data/Status";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 7, 1);
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV40NomTexto = "Data 1";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 8, 4);
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV40NomTexto = "Data 2";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 12, 4);
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV40NomTexto = "Cod.pais producao";
			// Characters 16 to 18; since 16+3 = 19, the common slices jump to 36 from here,
			// leaving 19 to 35 to the material-specific branches below.
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 16, 3);
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV40NomTexto = "Cod.idioma";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 36, 3);
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV40NomTexto = "Registro modificado";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 39, 1);
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV40NomTexto = "Fonte catalogacao";
			AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 40, 1);
			S111 ();
			if (returnInSub) { cleanup(); return; }
			// The material code is looked up by document number, so the branch taken below depends
			// on stored data and not on the text being sliced.
			new retornatipomaterialmarcdodocumento(context ).execute(  AV34ParmNroDocumento, out  AV35TidCodMaterialMarc) ;
			// Each branch compares against a different literal, so at most one runs. LIV adds
			// eleven slices covering 19 to 35, for 8 + 11 = 19 entries in all.
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "LIV") == 0 )
			{
				AV40NomTexto = "Ilustracoes";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 4);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publico alvo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Natureza do conteudo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 4);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publicacao governamental";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publicacao de Conferencia";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Obra comemorativa/Festschrift";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indice";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 32, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 33, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Forma literaria";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Biografia";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 35, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// COM adds eight slices, 19 entries' worth of range ending at 30+6 = 36; slices
			// labelled Indefinido still produce entries, so the whole range stays covered.
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "COM") == 0 )
			{
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 4);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publico alvo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 2);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Tipo do arquivo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 27, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 28, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publicacao governamental";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 6);
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// MAP adds eleven slices, 19 entries in all; Projeção takes 23 and 24, and
			// Caracteristicas especiais takes 34 and 35 together.
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "MAP") == 0 )
			{
				AV40NomTexto = "Relevo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 4);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Projeção";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 2);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Tipo material cartográfico";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 26, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 27, 2);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publicacao oficial";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indice";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 32, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 33, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Caracteristicas especiais";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 2);
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// PER splits the same range more finely, into thirteen slices, giving 8 + 13 = 21
			// entries.
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "PER") == 0 )
			{
				AV40NomTexto = "Periodicidade";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Regularidade";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 20, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 21, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Tipo recurso continuo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 22, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Forma do documento original";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Natureza da obra";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Natureza do conteudo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 26, 3);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publicacao governamental";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publicacao de conferencia";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 3);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Alfabeto original";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Convencoes de entrada";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 35, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// MUS adds ten slices, giving 18 entries in all.
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "MUS") == 0 )
			{
				AV40NomTexto = "Forma da composicao";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 2);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Formato de musica";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 21, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Partes";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 22, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publico alvo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Material que acompanha";
				// Material que acompanha spans six characters, 25 to 30, so the next slice starts
				// at 31.
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 6);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Texto literario";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 2);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 33, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Transposicao e arranjo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 35, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// VIS adds nine slices, giving 17 entries; Tempo de execucao takes 19 to 21 and one
			// Indefinido slice takes 24 to 28.
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "VIS") == 0 )
			{
				AV40NomTexto = "Tempo de execucao";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 3);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 22, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publico alvo";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 23, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 5);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Publicacao oficial";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 29, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 30, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 31, 3);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Tipo de material";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 34, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Técnica";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 35, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// MIS adds only three slices, covering 19 to 25, so characters 26 to 35 produce no
			// entry and the result has 11 entries.
			if ( StringUtil.StrCmp(AV35TidCodMaterialMarc, "MIS") == 0 )
			{
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 19, 5);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Forma do documento";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 24, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV40NomTexto = "Indefinido";
				AV39TextoTamanho10 = StringUtil.Substring( AV16ParmValCampo008, 25, 1);
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// When the material code is empty or only blanks, ten placeholder entries with an
			// empty label are added instead, giving 8 + 10 = 18; a non-blank code that matches no
			// branch adds nothing after the eight common entries.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35TidCodMaterialMarc)) )
			{
				AV41i = 1;
				while ( AV41i <= 10 )
				{
					AV40NomTexto = "";
					// new string(' ', 10) fills the slice field with ten spaces, so each
					// placeholder gets a blank key of that length.
					AV39TextoTamanho10 = new string(' ',10);
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV41i = (short)(AV41i+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Turns the current slice and label into one collection entry, putting the text in Chave
		/// and the label in Conteudo. A new item is built on every call, so each entry is its own
		/// object, and later assignments to the shared string fields leave entries already added
		/// unchanged.
		/// </summary>
		protected void S111( )
		{
			AV38SdtItemEntradaCampo008 = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
			AV38SdtItemEntradaCampo008.gxTpr_Chave = AV39TextoTamanho10;
			AV38SdtItemEntradaCampo008.gxTpr_Conteudo = AV40NomTexto;
			AV37ParmSdtRolEntradasCampo008.Add(AV38SdtItemEntradaCampo008, 0);
		}

		/// <summary>
		/// Reached once at the end of each run, whether executePrivate finishes or stops after a
		/// returnInSub check; connections are closed only when IsMain shows this instance created
		/// its context.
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

		/// <summary>
		/// Resets the working strings and the context's error code; execute and executeSubmit call
		/// it after allocating the output collection and before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV40NomTexto = "";
			AV39TextoTamanho10 = "";
			AV35TidCodMaterialMarc = "";
			// Gives AV38SdtItemEntradaCampo008 an object before the first S111 call, which
			// replaces it with a fresh one anyway.
			AV38SdtItemEntradaCampo008 = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop counter for the ten placeholder entries, running from 1 until it passes 10.
		/// </summary>
		private short AV41i ;
		private int AV34ParmNroDocumento ;
		/// <summary>
		/// The text being sliced; it is only read, through Substring calls with starts from 1 to
		/// 40.
		/// </summary>
		private string AV16ParmValCampo008 ;
		/// <summary>
		/// Label for the next S111 call, stored in the entry's Conteudo.
		/// </summary>
		private string AV40NomTexto ;
		/// <summary>
		/// Slice for the next S111 call: at most 6 characters in the shown slices, or ten spaces
		/// for a placeholder.
		/// </summary>
		private string AV39TextoTamanho10 ;
		/// <summary>
		/// Material code from the document lookup; it selects which branch, if any, adds slices
		/// after the common eight.
		/// </summary>
		private string AV35TidCodMaterialMarc ;
		/// <summary>
		/// Checked after every S111 call; when true, executePrivate stops adding entries and runs
		/// cleanup.
		/// </summary>
		private bool returnInSub ;
		private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP2_ParmSdtRolEntradasCampo008 ;
		private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV37ParmSdtRolEntradasCampo008 ;
		private SdtSdtTrabalhoEntidadeAlfanumerica AV38SdtItemEntradaCampo008 ;
	}

}
