/*
 * Runs one procedure call with thirty-five caller-supplied values and returns two counts, either
 * on the caller's thread or queued on the thread pool. The synchronous path, execute, copies each
 * argument into an instance field and zeroes the two count fields. It then calls initialize and
 * executePrivate, and finally writes the fields back through the matching ref or out parameters,
 * so the fields are the only state the call shares with executePrivate. executeUdp wraps execute
 * and also returns the item count as its result. executeSubmit instead builds a fresh instance,
 * fills its fields the same way, and hands it to executePrivateCatch on a pool thread, which logs
 * rather than rethrows any failure.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class pmip061 : GXProcedure
	{
		/// <summary>
		/// Builds a standalone instance with its own GxContext. It loads the data stores into that
		/// context, keeps the one named Default in dsDefault, marks itself as the main program
		/// through IsMain and sets a default theme on the new context. executeSubmit uses this
		/// constructor for its worker, so a queued run never shares the caller's context object.
		/// </summary>
		public pmip061( )
		{
			// The context must exist before the data stores are loaded into it and before the
			// Default store is looked up in it, so these steps keep this order.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one. The caller's context is reused instead of a
		/// new one, so the Default store comes from whatever that context already holds. IsMain is
		/// false and no theme is set here.
		/// </summary>
		public pmip061( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Empty, so calling it releases nothing; dsDefault and the context stay as they were.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Parameters aP0 to aP34 are in and out: each is read into a
		/// field before the run and written back from the same field after it. A value
		/// executePrivate changes therefore reaches the caller, and an unchanged one comes back as
		/// passed. aP35_QtdDoctos and aP36_QtdItens are output only.
		/// </summary>
		public void execute( ref String aP0_IndTodosAquis ,
                           ref DateTime aP1_DatAquisIni ,
                           ref DateTime aP2_DatAquisFim ,
                           ref String aP3_IndTodosTipoAquis ,
                           ref String aP4_RolTipAquisicao ,
                           ref String aP5_IndTodosTipoDoc ,
                           ref String aP6_RolTipDocumento ,
                           ref String aP7_IndTodosClassificacao ,
                           ref String aP8_RolClassificacao ,
                           ref String aP9_IndTodosIdiomas ,
                           ref String aP10_RolIdioma ,
                           ref String aP11_IndTodosUnidades ,
                           ref short aP12_UndCodSele ,
                           ref String aP13_IndTodosLocalizacao ,
                           ref short aP14_LocCodSele ,
                           ref String aP15_IndTodosFornecedor ,
                           ref String aP16_RolFornecedor ,
                           ref String aP17_IndTodosProprietario ,
                           ref String aP18_RolProprietario ,
                           ref String aP19_IndTodosAreaConhecimento ,
                           ref String aP20_RolAreaConhecimento ,
                           ref String aP21_IndTodosSubAreaConhecimento ,
                           ref String aP22_RolSubAreaConhecimento ,
                           ref String aP23_IndTodosCurso ,
                           ref String aP24_RolCurso ,
                           ref String aP25_IndIgnoraCurso ,
                           ref String aP26_IndTodosConteudos ,
                           ref String aP27_RolConteudoSubcampo ,
                           ref String aP28_IndTodasCategorias ,
                           ref String aP29_RolCategoriaEmprestimo ,
                           ref String aP30_IndOrdemLeitura ,
                           ref String aP31_IndOrdemExibicao ,
                           ref int aP32_ParmDocInicial ,
                           ref int aP33_ParmDocFinal ,
                           ref int[] aP34_VetNroDocumento ,
                           out int aP35_QtdDoctos ,
                           out int aP36_QtdItens )
		{
			// The inputs must be stored in fields before the run, because executePrivate takes no
			// parameters and can reach these values only through the instance.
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
			// Only the array reference is stored, so executePrivate writing into its elements
			// changes the caller's array directly. The copy back to aP34 matters only if the field
			// is given a different array.
			this.AV12VetNroDocumento = aP34_VetNroDocumento;
			// Both counts start at zero on every call, so an instance used more than once never
			// reports counts left over from an earlier run.
			this.AV15QtdDoctos = 0 ;
			this.AV11QtdItens = 0 ;
			// initialize runs after the inputs are set and before executePrivate; executeSubmit
			// keeps the same order on its worker.
			initialize();
			executePrivate();
			// These write-backs happen only after executePrivate returns. If it throws, none of
			// them run and the exception reaches the caller, since execute has no handler of its
			// own.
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
		/// Same call as execute, but the item count is also the return value. It returns
		/// AV11QtdItens, the field that execute copies to its item-count output, so both carry the
		/// same number.
		/// </summary>
		public int executeUdp( ref String aP0_IndTodosAquis ,
                               ref DateTime aP1_DatAquisIni ,
                               ref DateTime aP2_DatAquisFim ,
                               ref String aP3_IndTodosTipoAquis ,
                               ref String aP4_RolTipAquisicao ,
                               ref String aP5_IndTodosTipoDoc ,
                               ref String aP6_RolTipDocumento ,
                               ref String aP7_IndTodosClassificacao ,
                               ref String aP8_RolClassificacao ,
                               ref String aP9_IndTodosIdiomas ,
                               ref String aP10_RolIdioma ,
                               ref String aP11_IndTodosUnidades ,
                               ref short aP12_UndCodSele ,
                               ref String aP13_IndTodosLocalizacao ,
                               ref short aP14_LocCodSele ,
                               ref String aP15_IndTodosFornecedor ,
                               ref String aP16_RolFornecedor ,
                               ref String aP17_IndTodosProprietario ,
                               ref String aP18_RolProprietario ,
                               ref String aP19_IndTodosAreaConhecimento ,
                               ref String aP20_RolAreaConhecimento ,
                               ref String aP21_IndTodosSubAreaConhecimento ,
                               ref String aP22_RolSubAreaConhecimento ,
                               ref String aP23_IndTodosCurso ,
                               ref String aP24_RolCurso ,
                               ref String aP25_IndIgnoraCurso ,
                               ref String aP26_IndTodosConteudos ,
                               ref String aP27_RolConteudoSubcampo ,
                               ref String aP28_IndTodasCategorias ,
                               ref String aP29_RolCategoriaEmprestimo ,
                               ref String aP30_IndOrdemLeitura ,
                               ref String aP31_IndOrdemExibicao ,
                               ref int aP32_ParmDocInicial ,
                               ref int aP33_ParmDocFinal ,
                               ref int[] aP34_VetNroDocumento ,
                               out int aP35_QtdDoctos )
		{
			execute(ref aP0_IndTodosAquis, ref aP1_DatAquisIni, ref aP2_DatAquisFim, ref aP3_IndTodosTipoAquis, ref aP4_RolTipAquisicao, ref aP5_IndTodosTipoDoc, ref aP6_RolTipDocumento, ref aP7_IndTodosClassificacao, ref aP8_RolClassificacao, ref aP9_IndTodosIdiomas, ref aP10_RolIdioma, ref aP11_IndTodosUnidades, ref aP12_UndCodSele, ref aP13_IndTodosLocalizacao, ref aP14_LocCodSele, ref aP15_IndTodosFornecedor, ref aP16_RolFornecedor, ref aP17_IndTodosProprietario, ref aP18_RolProprietario, ref aP19_IndTodosAreaConhecimento, ref aP20_RolAreaConhecimento, ref aP21_IndTodosSubAreaConhecimento, ref aP22_RolSubAreaConhecimento, ref aP23_IndTodosCurso, ref aP24_RolCurso, ref aP25_IndIgnoraCurso, ref aP26_IndTodosConteudos, ref aP27_RolConteudoSubcampo, ref aP28_IndTodasCategorias, ref aP29_RolCategoriaEmprestimo, ref aP30_IndOrdemLeitura, ref aP31_IndOrdemExibicao, ref aP32_ParmDocInicial, ref aP33_ParmDocFinal, ref aP34_VetNroDocumento, out aP35_QtdDoctos, out aP36_QtdItens);
			// For example, if executePrivate leaves AV11QtdItens at 7, this returns 7, while the
			// document count still comes back through aP35_QtdDoctos.
			return AV11QtdItens ;
		}

		/// <summary>
		/// Starts the procedure without waiting for it. A new instance built with the parameterless
		/// constructor receives the inputs, so the run has its own fields and context and can keep
		/// going after this method returns.
		/// </summary>
		public void executeSubmit( ref String aP0_IndTodosAquis ,
                                 ref DateTime aP1_DatAquisIni ,
                                 ref DateTime aP2_DatAquisFim ,
                                 ref String aP3_IndTodosTipoAquis ,
                                 ref String aP4_RolTipAquisicao ,
                                 ref String aP5_IndTodosTipoDoc ,
                                 ref String aP6_RolTipDocumento ,
                                 ref String aP7_IndTodosClassificacao ,
                                 ref String aP8_RolClassificacao ,
                                 ref String aP9_IndTodosIdiomas ,
                                 ref String aP10_RolIdioma ,
                                 ref String aP11_IndTodosUnidades ,
                                 ref short aP12_UndCodSele ,
                                 ref String aP13_IndTodosLocalizacao ,
                                 ref short aP14_LocCodSele ,
                                 ref String aP15_IndTodosFornecedor ,
                                 ref String aP16_RolFornecedor ,
                                 ref String aP17_IndTodosProprietario ,
                                 ref String aP18_RolProprietario ,
                                 ref String aP19_IndTodosAreaConhecimento ,
                                 ref String aP20_RolAreaConhecimento ,
                                 ref String aP21_IndTodosSubAreaConhecimento ,
                                 ref String aP22_RolSubAreaConhecimento ,
                                 ref String aP23_IndTodosCurso ,
                                 ref String aP24_RolCurso ,
                                 ref String aP25_IndIgnoraCurso ,
                                 ref String aP26_IndTodosConteudos ,
                                 ref String aP27_RolConteudoSubcampo ,
                                 ref String aP28_IndTodasCategorias ,
                                 ref String aP29_RolCategoriaEmprestimo ,
                                 ref String aP30_IndOrdemLeitura ,
                                 ref String aP31_IndOrdemExibicao ,
                                 ref int aP32_ParmDocInicial ,
                                 ref int aP33_ParmDocFinal ,
                                 ref int[] aP34_VetNroDocumento ,
                                 out int aP35_QtdDoctos ,
                                 out int aP36_QtdItens )
		{
			pmip061 executeWorker = new pmip061() ;
			executeWorker.AV28IndTodosAquis = aP0_IndTodosAquis;
			executeWorker.AV10DatAquisIni = aP1_DatAquisIni;
			executeWorker.AV9DatAquisFim = aP2_DatAquisFim;
			executeWorker.AV32IndTodosTipoAquis = aP3_IndTodosTipoAquis;
			executeWorker.AV39RolTipAquisicao = aP4_RolTipAquisicao;
			executeWorker.AV33IndTodosTipoDoc = aP5_IndTodosTipoDoc;
			executeWorker.AV40RolTipDocumento = aP6_RolTipDocumento;
			executeWorker.AV29IndTodosClassificacao = aP7_IndTodosClassificacao;
			executeWorker.AV37RolClassificacao = aP8_RolClassificacao;
			executeWorker.AV188IndTodosIdiomas = aP9_IndTodosIdiomas;
			executeWorker.AV189RolIdioma = aP10_RolIdioma;
			executeWorker.AV34IndTodosUnidades = aP11_IndTodosUnidades;
			executeWorker.AV41UndCodSele = aP12_UndCodSele;
			executeWorker.AV30IndTodosLocalizacao = aP13_IndTodosLocalizacao;
			executeWorker.AV35LocCodSele = aP14_LocCodSele;
			executeWorker.AV144IndTodosFornecedor = aP15_IndTodosFornecedor;
			executeWorker.AV145RolFornecedor = aP16_RolFornecedor;
			executeWorker.AV31IndTodosProprietario = aP17_IndTodosProprietario;
			executeWorker.AV38RolProprietario = aP18_RolProprietario;
			executeWorker.AV100IndTodosAreaConhecimento = aP19_IndTodosAreaConhecimento;
			executeWorker.AV102RolAreaConhecimento = aP20_RolAreaConhecimento;
			executeWorker.AV101IndTodosSubAreaConhecimento = aP21_IndTodosSubAreaConhecimento;
			executeWorker.AV103RolSubAreaConhecimento = aP22_RolSubAreaConhecimento;
			executeWorker.AV126IndTodosCurso = aP23_IndTodosCurso;
			executeWorker.AV127RolCurso = aP24_RolCurso;
			executeWorker.AV125IndIgnoraCurso = aP25_IndIgnoraCurso;
			executeWorker.AV157IndTodosConteudos = aP26_IndTodosConteudos;
			executeWorker.AV158RolConteudoSubcampo = aP27_RolConteudoSubcampo;
			executeWorker.AV172IndTodasCategorias = aP28_IndTodasCategorias;
			executeWorker.AV173RolCategoriaEmprestimo = aP29_RolCategoriaEmprestimo;
			executeWorker.AV20IndOrdemLeitura = aP30_IndOrdemLeitura;
			executeWorker.AV55IndOrdemExibicao = aP31_IndOrdemExibicao;
			executeWorker.AV208ParmDocInicial = aP32_ParmDocInicial;
			executeWorker.AV207ParmDocFinal = aP33_ParmDocFinal;
			executeWorker.AV12VetNroDocumento = aP34_VetNroDocumento;
			// The worker's counts are zeroed here the same way execute zeroes its own before a
			// run.
			executeWorker.AV15QtdDoctos = 0 ;
			executeWorker.AV11QtdItens = 0 ;
			// Called on the worker's own context with this instance's context as the argument. It
			// runs before initialize, so whatever it sets is in place when the worker initializes.
			executeWorker.context.SetSubmitInitialConfig(context);
			executeWorker.initialize();
			// The worker is passed as the state object, so executePrivateCatch runs executePrivate
			// on the worker and not on this instance; the WaitCallback is first wrapped by
			// PropagateCulture. QueueUserWorkItem only queues the work, so the lines after it can
			// run before the worker starts or while it is still running.
			ThreadPool.QueueUserWorkItem(PropagateCulture( new WaitCallback(executePrivateCatch)),executeWorker);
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
		/// Pool-thread body for executeSubmit. The cast sits inside the try, so a state object that
		/// is not a pmip061 raises an exception that is logged like any failure of executePrivate.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmip061)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}
	}

}
