/*
 * Runs one procedure through three entry points that take 35 ref arguments and two out counters.
 * Each entry point stores the arguments in instance fields, zeroes both counters, calls
 * initialize() and then runs executePrivate(). execute does this synchronously on the current
 * object and copies every field back into the caller's parameters. executeUdp wraps execute and
 * returns the item count as its value. executeSubmit fills a fresh instance and queues it on the
 * thread pool, so the caller does not wait for it.
 */
using System;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class pmip061 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: the object builds and owns its own context instead of borrowing
		/// one from a caller.
		/// </summary>
		public pmip061( )
		{
			context = new GxContext( ) ;
			// The data stores are loaded into the new context before the "Default" store is looked
			// up in that same context.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			// IsMain is true only on this path, where the object owns its context. The
			// context-taking constructor sets it false.
			IsMain = true;
			// The theme is applied only when the object creates its own context. A borrowed
			// context keeps whatever theme the caller already set.
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested-call constructor: it shares the caller's context, so this run works against the
		/// caller's data stores. No data stores are loaded here.
		/// </summary>
		public pmip061( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// dsDefault is read from the shared context, so both constructors leave the object
			// with a "Default" store before any entry point runs.
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Nothing is held that needs releasing here, so the body is empty and calling it has no
		/// effect.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the call returns only after executePrivate() has finished on
		/// this object.
		/// </summary>
		public void execute( ref string aP0_IndTodosAquis ,
			ref DateTime aP1_DatAquisIni ,
			ref DateTime aP2_DatAquisFim ,
			ref string aP3_IndTodosTipoAquis ,
			ref string aP4_RolTipAquisicao ,
			ref string aP5_IndTodosTipoDoc ,
			ref string aP6_RolTipDocumento ,
			ref string aP7_IndTodosClassificacao ,
			ref string aP8_RolClassificacao ,
			ref string aP9_IndTodosIdiomas ,
			ref string aP10_RolIdioma ,
			ref string aP11_IndTodosUnidades ,
			ref short aP12_UndCodSele ,
			ref string aP13_IndTodosLocalizacao ,
			ref short aP14_LocCodSele ,
			ref string aP15_IndTodosFornecedor ,
			ref string aP16_RolFornecedor ,
			ref string aP17_IndTodosProprietario ,
			ref string aP18_RolProprietario ,
			ref string aP19_IndTodosAreaConhecimento ,
			ref string aP20_RolAreaConhecimento ,
			ref string aP21_IndTodosSubAreaConhecimento ,
			ref string aP22_RolSubAreaConhecimento ,
			ref string aP23_IndTodosCurso ,
			ref string aP24_RolCurso ,
			ref string aP25_IndIgnoraCurso ,
			ref string aP26_IndTodosConteudos ,
			ref string aP27_RolConteudoSubcampo ,
			ref string aP28_IndTodasCategorias ,
			ref string aP29_RolCategoriaEmprestimo ,
			ref string aP30_IndOrdemLeitura ,
			ref string aP31_IndOrdemExibicao ,
			ref int aP32_ParmDocInicial ,
			ref int aP33_ParmDocFinal ,
			ref int[] aP34_VetNroDocumento ,
			out int aP35_QtdDoctos ,
			out int aP36_QtdItens )
		{
			// Every argument is copied into its field before initialize() and executePrivate()
			// run, so those calls see this call's inputs rather than leftovers from an earlier
			// call on the same object.
			this.AV28IndTodosAquis = aP0_IndTodosAquis;
			this.AV10DatAquisIni = aP1_DatAquisIni;
			this.AV9DatAquisFim = aP2_DatAquisFim;
			this.AV32IndTodosTipoAquis = aP3_IndTodosTipoAquis;
			this.AV39RolTipAquisicao = aP4_RolTipAquisicao;
			this.AV33IndTodosTipoDoc = aP5_IndTodosTipoDoc;
			this.AV40RolTipDocumento = aP6_RolTipDocumento;
			this.AV29IndTodosClassificacao = aP7_IndTodosClassificacao;
			this.AV37RolClassificacao = aP8_RolClassificacao;
			this.AV188IndTodosIdiomas = aP9_IndTodosIdiomas;
			this.AV189RolIdioma = aP10_RolIdioma;
			this.AV34IndTodosUnidades = aP11_IndTodosUnidades;
			this.AV41UndCodSele = aP12_UndCodSele;
			this.AV30IndTodosLocalizacao = aP13_IndTodosLocalizacao;
			this.AV35LocCodSele = aP14_LocCodSele;
			this.AV144IndTodosFornecedor = aP15_IndTodosFornecedor;
			this.AV145RolFornecedor = aP16_RolFornecedor;
			this.AV31IndTodosProprietario = aP17_IndTodosProprietario;
			this.AV38RolProprietario = aP18_RolProprietario;
			this.AV100IndTodosAreaConhecimento = aP19_IndTodosAreaConhecimento;
			this.AV102RolAreaConhecimento = aP20_RolAreaConhecimento;
			this.AV101IndTodosSubAreaConhecimento = aP21_IndTodosSubAreaConhecimento;
			this.AV103RolSubAreaConhecimento = aP22_RolSubAreaConhecimento;
			this.AV126IndTodosCurso = aP23_IndTodosCurso;
			this.AV127RolCurso = aP24_RolCurso;
			this.AV125IndIgnoraCurso = aP25_IndIgnoraCurso;
			this.AV157IndTodosConteudos = aP26_IndTodosConteudos;
			this.AV158RolConteudoSubcampo = aP27_RolConteudoSubcampo;
			this.AV172IndTodasCategorias = aP28_IndTodasCategorias;
			this.AV173RolCategoriaEmprestimo = aP29_RolCategoriaEmprestimo;
			this.AV20IndOrdemLeitura = aP30_IndOrdemLeitura;
			this.AV55IndOrdemExibicao = aP31_IndOrdemExibicao;
			this.AV208ParmDocInicial = aP32_ParmDocInicial;
			this.AV207ParmDocFinal = aP33_ParmDocFinal;
			// Only the array reference is stored, so the field and the caller's variable point to
			// the same array. Element writes made during the run are visible to the caller at
			// once, before the copy-back below.
			this.AV12VetNroDocumento = aP34_VetNroDocumento;
			// Both counters are reset on every call, so a reused object starts each run at zero
			// instead of carrying totals from the previous run.
			this.AV15QtdDoctos = 0 ;
			this.AV11QtdItens = 0 ;
			// initialize() is called before executePrivate() on every entry point, here and in
			// executeSubmit.
			initialize();
			executePrivate();
			// All 35 ref parameters are written back, inputs included, so any field changed during
			// the run reaches the caller. For example, if the run changes AV10DatAquisIni, the
			// caller's aP1_DatAquisIni holds the new date afterwards.
			aP0_IndTodosAquis=this.AV28IndTodosAquis;
			aP1_DatAquisIni=this.AV10DatAquisIni;
			aP2_DatAquisFim=this.AV9DatAquisFim;
			aP3_IndTodosTipoAquis=this.AV32IndTodosTipoAquis;
			aP4_RolTipAquisicao=this.AV39RolTipAquisicao;
			aP5_IndTodosTipoDoc=this.AV33IndTodosTipoDoc;
			aP6_RolTipDocumento=this.AV40RolTipDocumento;
			aP7_IndTodosClassificacao=this.AV29IndTodosClassificacao;
			aP8_RolClassificacao=this.AV37RolClassificacao;
			aP9_IndTodosIdiomas=this.AV188IndTodosIdiomas;
			aP10_RolIdioma=this.AV189RolIdioma;
			aP11_IndTodosUnidades=this.AV34IndTodosUnidades;
			aP12_UndCodSele=this.AV41UndCodSele;
			aP13_IndTodosLocalizacao=this.AV30IndTodosLocalizacao;
			aP14_LocCodSele=this.AV35LocCodSele;
			aP15_IndTodosFornecedor=this.AV144IndTodosFornecedor;
			aP16_RolFornecedor=this.AV145RolFornecedor;
			aP17_IndTodosProprietario=this.AV31IndTodosProprietario;
			aP18_RolProprietario=this.AV38RolProprietario;
			aP19_IndTodosAreaConhecimento=this.AV100IndTodosAreaConhecimento;
			aP20_RolAreaConhecimento=this.AV102RolAreaConhecimento;
			aP21_IndTodosSubAreaConhecimento=this.AV101IndTodosSubAreaConhecimento;
			aP22_RolSubAreaConhecimento=this.AV103RolSubAreaConhecimento;
			aP23_IndTodosCurso=this.AV126IndTodosCurso;
			aP24_RolCurso=this.AV127RolCurso;
			aP25_IndIgnoraCurso=this.AV125IndIgnoraCurso;
			aP26_IndTodosConteudos=this.AV157IndTodosConteudos;
			aP27_RolConteudoSubcampo=this.AV158RolConteudoSubcampo;
			aP28_IndTodasCategorias=this.AV172IndTodasCategorias;
			aP29_RolCategoriaEmprestimo=this.AV173RolCategoriaEmprestimo;
			aP30_IndOrdemLeitura=this.AV20IndOrdemLeitura;
			aP31_IndOrdemExibicao=this.AV55IndOrdemExibicao;
			aP32_ParmDocInicial=this.AV208ParmDocInicial;
			aP33_ParmDocFinal=this.AV207ParmDocFinal;
			aP34_VetNroDocumento=this.AV12VetNroDocumento;
			// The two out parameters are assigned last from the counters. C# requires them to be
			// set before the method returns, and zero is what they hold if the run never changes
			// the counters.
			aP35_QtdDoctos=this.AV15QtdDoctos;
			aP36_QtdItens=this.AV11QtdItens;
		}

		/// <summary>
		/// Same call as execute, but the item count is returned as the method's value instead of
		/// through a trailing out parameter.
		/// </summary>
		public int executeUdp( ref string aP0_IndTodosAquis ,
			ref DateTime aP1_DatAquisIni ,
			ref DateTime aP2_DatAquisFim ,
			ref string aP3_IndTodosTipoAquis ,
			ref string aP4_RolTipAquisicao ,
			ref string aP5_IndTodosTipoDoc ,
			ref string aP6_RolTipDocumento ,
			ref string aP7_IndTodosClassificacao ,
			ref string aP8_RolClassificacao ,
			ref string aP9_IndTodosIdiomas ,
			ref string aP10_RolIdioma ,
			ref string aP11_IndTodosUnidades ,
			ref short aP12_UndCodSele ,
			ref string aP13_IndTodosLocalizacao ,
			ref short aP14_LocCodSele ,
			ref string aP15_IndTodosFornecedor ,
			ref string aP16_RolFornecedor ,
			ref string aP17_IndTodosProprietario ,
			ref string aP18_RolProprietario ,
			ref string aP19_IndTodosAreaConhecimento ,
			ref string aP20_RolAreaConhecimento ,
			ref string aP21_IndTodosSubAreaConhecimento ,
			ref string aP22_RolSubAreaConhecimento ,
			ref string aP23_IndTodosCurso ,
			ref string aP24_RolCurso ,
			ref string aP25_IndIgnoraCurso ,
			ref string aP26_IndTodosConteudos ,
			ref string aP27_RolConteudoSubcampo ,
			ref string aP28_IndTodasCategorias ,
			ref string aP29_RolCategoriaEmprestimo ,
			ref string aP30_IndOrdemLeitura ,
			ref string aP31_IndOrdemExibicao ,
			ref int aP32_ParmDocInicial ,
			ref int aP33_ParmDocFinal ,
			ref int[] aP34_VetNroDocumento ,
			out int aP35_QtdDoctos )
		{
			// All work happens inside execute, which fills the fields and the caller's parameters
			// in the usual order before control comes back here.
			execute(ref aP0_IndTodosAquis, ref aP1_DatAquisIni, ref aP2_DatAquisFim, ref aP3_IndTodosTipoAquis, ref aP4_RolTipAquisicao, ref aP5_IndTodosTipoDoc, ref aP6_RolTipDocumento, ref aP7_IndTodosClassificacao, ref aP8_RolClassificacao, ref aP9_IndTodosIdiomas, ref aP10_RolIdioma, ref aP11_IndTodosUnidades, ref aP12_UndCodSele, ref aP13_IndTodosLocalizacao, ref aP14_LocCodSele, ref aP15_IndTodosFornecedor, ref aP16_RolFornecedor, ref aP17_IndTodosProprietario, ref aP18_RolProprietario, ref aP19_IndTodosAreaConhecimento, ref aP20_RolAreaConhecimento, ref aP21_IndTodosSubAreaConhecimento, ref aP22_RolSubAreaConhecimento, ref aP23_IndTodosCurso, ref aP24_RolCurso, ref aP25_IndIgnoraCurso, ref aP26_IndTodosConteudos, ref aP27_RolConteudoSubcampo, ref aP28_IndTodasCategorias, ref aP29_RolCategoriaEmprestimo, ref aP30_IndOrdemLeitura, ref aP31_IndOrdemExibicao, ref aP32_ParmDocInicial, ref aP33_ParmDocFinal, ref aP34_VetNroDocumento, out aP35_QtdDoctos, out aP36_QtdItens);
			// The value returned is the item counter field that execute has just written back.
			return AV11QtdItens ;
		}

		/// <summary>
		/// Asynchronous entry point: the work runs later on a thread-pool thread against a separate
		/// object, and this method returns without waiting for it.
		/// </summary>
		public void executeSubmit( ref string aP0_IndTodosAquis ,
			ref DateTime aP1_DatAquisIni ,
			ref DateTime aP2_DatAquisFim ,
			ref string aP3_IndTodosTipoAquis ,
			ref string aP4_RolTipAquisicao ,
			ref string aP5_IndTodosTipoDoc ,
			ref string aP6_RolTipDocumento ,
			ref string aP7_IndTodosClassificacao ,
			ref string aP8_RolClassificacao ,
			ref string aP9_IndTodosIdiomas ,
			ref string aP10_RolIdioma ,
			ref string aP11_IndTodosUnidades ,
			ref short aP12_UndCodSele ,
			ref string aP13_IndTodosLocalizacao ,
			ref short aP14_LocCodSele ,
			ref string aP15_IndTodosFornecedor ,
			ref string aP16_RolFornecedor ,
			ref string aP17_IndTodosProprietario ,
			ref string aP18_RolProprietario ,
			ref string aP19_IndTodosAreaConhecimento ,
			ref string aP20_RolAreaConhecimento ,
			ref string aP21_IndTodosSubAreaConhecimento ,
			ref string aP22_RolSubAreaConhecimento ,
			ref string aP23_IndTodosCurso ,
			ref string aP24_RolCurso ,
			ref string aP25_IndIgnoraCurso ,
			ref string aP26_IndTodosConteudos ,
			ref string aP27_RolConteudoSubcampo ,
			ref string aP28_IndTodasCategorias ,
			ref string aP29_RolCategoriaEmprestimo ,
			ref string aP30_IndOrdemLeitura ,
			ref string aP31_IndOrdemExibicao ,
			ref int aP32_ParmDocInicial ,
			ref int aP33_ParmDocFinal ,
			ref int[] aP34_VetNroDocumento ,
			out int aP35_QtdDoctos ,
			out int aP36_QtdItens )
		{
			pmip061 objpmip061;
			// The parameterless constructor is used, so the queued object has its own context and
			// IsMain set true. The submitting object's context is not shared.
			objpmip061 = new pmip061();
			objpmip061.AV28IndTodosAquis = aP0_IndTodosAquis;
			objpmip061.AV10DatAquisIni = aP1_DatAquisIni;
			objpmip061.AV9DatAquisFim = aP2_DatAquisFim;
			objpmip061.AV32IndTodosTipoAquis = aP3_IndTodosTipoAquis;
			objpmip061.AV39RolTipAquisicao = aP4_RolTipAquisicao;
			objpmip061.AV33IndTodosTipoDoc = aP5_IndTodosTipoDoc;
			objpmip061.AV40RolTipDocumento = aP6_RolTipDocumento;
			objpmip061.AV29IndTodosClassificacao = aP7_IndTodosClassificacao;
			objpmip061.AV37RolClassificacao = aP8_RolClassificacao;
			objpmip061.AV188IndTodosIdiomas = aP9_IndTodosIdiomas;
			objpmip061.AV189RolIdioma = aP10_RolIdioma;
			objpmip061.AV34IndTodosUnidades = aP11_IndTodosUnidades;
			objpmip061.AV41UndCodSele = aP12_UndCodSele;
			objpmip061.AV30IndTodosLocalizacao = aP13_IndTodosLocalizacao;
			objpmip061.AV35LocCodSele = aP14_LocCodSele;
			objpmip061.AV144IndTodosFornecedor = aP15_IndTodosFornecedor;
			objpmip061.AV145RolFornecedor = aP16_RolFornecedor;
			objpmip061.AV31IndTodosProprietario = aP17_IndTodosProprietario;
			objpmip061.AV38RolProprietario = aP18_RolProprietario;
			objpmip061.AV100IndTodosAreaConhecimento = aP19_IndTodosAreaConhecimento;
			objpmip061.AV102RolAreaConhecimento = aP20_RolAreaConhecimento;
			objpmip061.AV101IndTodosSubAreaConhecimento = aP21_IndTodosSubAreaConhecimento;
			objpmip061.AV103RolSubAreaConhecimento = aP22_RolSubAreaConhecimento;
			objpmip061.AV126IndTodosCurso = aP23_IndTodosCurso;
			objpmip061.AV127RolCurso = aP24_RolCurso;
			objpmip061.AV125IndIgnoraCurso = aP25_IndIgnoraCurso;
			objpmip061.AV157IndTodosConteudos = aP26_IndTodosConteudos;
			objpmip061.AV158RolConteudoSubcampo = aP27_RolConteudoSubcampo;
			objpmip061.AV172IndTodasCategorias = aP28_IndTodasCategorias;
			objpmip061.AV173RolCategoriaEmprestimo = aP29_RolCategoriaEmprestimo;
			objpmip061.AV20IndOrdemLeitura = aP30_IndOrdemLeitura;
			objpmip061.AV55IndOrdemExibicao = aP31_IndOrdemExibicao;
			objpmip061.AV208ParmDocInicial = aP32_ParmDocInicial;
			objpmip061.AV207ParmDocFinal = aP33_ParmDocFinal;
			// As in execute, only the array reference is handed over, so the background run writes
			// into the caller's array after this method has already returned.
			objpmip061.AV12VetNroDocumento = aP34_VetNroDocumento;
			// The counters are zeroed on the new object, not on this one.
			objpmip061.AV15QtdDoctos = 0 ;
			objpmip061.AV11QtdItens = 0 ;
			// This object's context is passed to the new object's context before initialize(), so
			// that setup takes effect before anything reads the context.
			objpmip061.context.SetSubmitInitialConfig(context);
			objpmip061.initialize();
			// QueueUserWorkItem only schedules the delegate and returns at once. The callback is
			// wrapped by PropagateCulture, and the new object is passed as the state that
			// executePrivateCatch receives.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(objpmip061));
			// These values come from this object's fields, not from the queued object. The caller
			// gets back the values it passed in, or whatever this object already held, and never
			// the background run's results or counts.
			aP0_IndTodosAquis=this.AV28IndTodosAquis;
			aP1_DatAquisIni=this.AV10DatAquisIni;
			aP2_DatAquisFim=this.AV9DatAquisFim;
			aP3_IndTodosTipoAquis=this.AV32IndTodosTipoAquis;
			aP4_RolTipAquisicao=this.AV39RolTipAquisicao;
			aP5_IndTodosTipoDoc=this.AV33IndTodosTipoDoc;
			aP6_RolTipDocumento=this.AV40RolTipDocumento;
			aP7_IndTodosClassificacao=this.AV29IndTodosClassificacao;
			aP8_RolClassificacao=this.AV37RolClassificacao;
			aP9_IndTodosIdiomas=this.AV188IndTodosIdiomas;
			aP10_RolIdioma=this.AV189RolIdioma;
			aP11_IndTodosUnidades=this.AV34IndTodosUnidades;
			aP12_UndCodSele=this.AV41UndCodSele;
			aP13_IndTodosLocalizacao=this.AV30IndTodosLocalizacao;
			aP14_LocCodSele=this.AV35LocCodSele;
			aP15_IndTodosFornecedor=this.AV144IndTodosFornecedor;
			aP16_RolFornecedor=this.AV145RolFornecedor;
			aP17_IndTodosProprietario=this.AV31IndTodosProprietario;
			aP18_RolProprietario=this.AV38RolProprietario;
			aP19_IndTodosAreaConhecimento=this.AV100IndTodosAreaConhecimento;
			aP20_RolAreaConhecimento=this.AV102RolAreaConhecimento;
			aP21_IndTodosSubAreaConhecimento=this.AV101IndTodosSubAreaConhecimento;
			aP22_RolSubAreaConhecimento=this.AV103RolSubAreaConhecimento;
			aP23_IndTodosCurso=this.AV126IndTodosCurso;
			aP24_RolCurso=this.AV127RolCurso;
			aP25_IndIgnoraCurso=this.AV125IndIgnoraCurso;
			aP26_IndTodosConteudos=this.AV157IndTodosConteudos;
			aP27_RolConteudoSubcampo=this.AV158RolConteudoSubcampo;
			aP28_IndTodasCategorias=this.AV172IndTodasCategorias;
			aP29_RolCategoriaEmprestimo=this.AV173RolCategoriaEmprestimo;
			aP30_IndOrdemLeitura=this.AV20IndOrdemLeitura;
			aP31_IndOrdemExibicao=this.AV55IndOrdemExibicao;
			aP32_ParmDocInicial=this.AV208ParmDocInicial;
			aP33_ParmDocFinal=this.AV207ParmDocFinal;
			aP34_VetNroDocumento=this.AV12VetNroDocumento;
			aP35_QtdDoctos=this.AV15QtdDoctos;
			aP36_QtdItens=this.AV11QtdItens;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo is the object queued by executeSubmit. The cast fails if
		/// any other type is passed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip061)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under the "Design" category. executeSubmit's caller has
				// already returned, so it is never told about the failure.
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}
	}

}
