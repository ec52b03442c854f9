/*
 * Forwards the report filters to a program loaded by name and mirrors them back through ref
 * parameters, with three entry points sharing one core. execute copies its 43 ref arguments into
 * the AV fields, resets the error code through initialize, runs executePrivate and then copies the
 * fields back out. executeUdp wraps execute and also returns the final document number, while
 * executeSubmit fills a fresh instance and queues it on the thread pool. executePrivate packs the
 * fields into one object array, invokes the loaded program's execute, unpacks the array and calls
 * cleanup. Whether cleanup closes connections depends on which constructor built the instance.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Hands the 43 filter values of the collection report to the program named lorvevex053, loaded by
	/// name at run time, and passes back whatever that program leaves in them. Every value travels
	/// both ways, so callers must treat each argument as possibly changed.
	/// </summary>
	public class rimr053 : GXProcedure
	{
		/// <summary>
		/// Working copies of the 43 values, one per parameter. execute and executeSubmit fill them,
		/// executePrivate packs them into args and overwrites them from it, and execute copies them
		/// back out. Most are strings, but two are short, two are int and four are DateTime, so the
		/// matching slots in args must hold exactly those types when they are read back.
		/// </summary>
		private short AV14UndCodSele ;
		private short AV16LocCodSele ;
		private int AV43NroDocInicial ;
		private int AV44NroDocFinal ;
		private string AV2IndTodosAquis ;
		private string AV5IndTodosTipoAquis ;
		private string AV6RolTipAquisicao ;
		private string AV7IndTodosTipoDoc ;
		private string AV8RolTipDocumento ;
		private string AV9IndTodosClassificacao ;
		private string AV10RolClassificacao ;
		private string AV11IndTodosIdiomas ;
		private string AV12RolIdioma ;
		private string AV13IndTodosUnidades ;
		private string AV15IndTodosLocalizacao ;
		private string AV17IndTodosFornecedor ;
		private string AV18RolFornecedor ;
		private string AV19IndTodosProprietario ;
		private string AV20RolProprietario ;
		private string AV21IndTodosAreaConhecimento ;
		private string AV22RolAreaConhecimento ;
		private string AV23IndTodosSubAreaConhecimento ;
		private string AV24RolSubAreaConhecimento ;
		private string AV25IndTodosCurso ;
		private string AV26RolCurso ;
		private string AV27IndIgnoraCurso ;
		private string AV28IndTodosConteudos ;
		private string AV29RolConteudoSubcampo ;
		private string AV30IndTodasCategorias ;
		private string AV31RolCategoriaEmprestimo ;
		private string AV32IndOrdemLeitura ;
		private string AV33IndOrdemExibicao ;
		private string AV34IndExibeChamada ;
		private string AV35IndExibeRegistro ;
		private string AV36IndExibeExemplar ;
		private string AV37IndExibeVinculo ;
		private string AV38IndExibeFornecedor ;
		private string AV39IndChamador ;
		private string AV42IndSelecionarComVinculos ;
		private DateTime AV3DatAquisIni ;
		private DateTime AV4DatAquisFim ;
		private DateTime AV40DatInicioVinculos ;
		private DateTime AV41DatFimVinculos ;
		/// <summary>
		/// Taken from the context under the name "Default" in both constructors, so it belongs to
		/// whichever context this instance runs on.
		/// </summary>
		private IGxDataStore dsDefault ;
		private string aP0_IndTodosAquis ;
		private DateTime aP1_DatAquisIni ;
		private DateTime aP2_DatAquisFim ;
		private string aP3_IndTodosTipoAquis ;
		private string aP4_RolTipAquisicao ;
		private string aP5_IndTodosTipoDoc ;
		private string aP6_RolTipDocumento ;
		private string aP7_IndTodosClassificacao ;
		private string aP8_RolClassificacao ;
		private string aP9_IndTodosIdiomas ;
		private string aP10_RolIdioma ;
		private string aP11_IndTodosUnidades ;
		private short aP12_UndCodSele ;
		private string aP13_IndTodosLocalizacao ;
		private short aP14_LocCodSele ;
		private string aP15_IndTodosFornecedor ;
		private string aP16_RolFornecedor ;
		private string aP17_IndTodosProprietario ;
		private string aP18_RolProprietario ;
		private string aP19_IndTodosAreaConhecimento ;
		private string aP20_RolAreaConhecimento ;
		private string aP21_IndTodosSubAreaConhecimento ;
		private string aP22_RolSubAreaConhecimento ;
		private string aP23_IndTodosCurso ;
		private string aP24_RolCurso ;
		private string aP25_IndIgnoraCurso ;
		private string aP26_IndTodosConteudos ;
		private string aP27_RolConteudoSubcampo ;
		private string aP28_IndTodasCategorias ;
		private string aP29_RolCategoriaEmprestimo ;
		private string aP30_IndOrdemLeitura ;
		private string aP31_IndOrdemExibicao ;
		private string aP32_IndExibeChamada ;
		private string aP33_IndExibeRegistro ;
		private string aP34_IndExibeExemplar ;
		private string aP35_IndExibeVinculo ;
		private string aP36_IndExibeFornecedor ;
		private string aP37_IndChamador ;
		private DateTime aP38_DatInicioVinculos ;
		private DateTime aP39_DatFimVinculos ;
		private string aP40_IndSelecionarComVinculos ;
		private int aP41_NroDocInicial ;
		private int aP42_NroDocFinal ;
		/// <summary>
		/// Boxed argument array handed to the loaded program. executePrivate rebuilds it on every
		/// run and reads results from it afterwards, so after a run it still holds the last values
		/// exchanged.
		/// </summary>
		private Object[] args ;
		/// <summary>
		/// Standalone construction: the instance gets a context of its own, and data stores are
		/// loaded into it before the Default one is looked up. executeSubmit uses this constructor,
		/// so each background run gets a separate context.
		/// </summary>
		public rimr053( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			// With IsMain set, cleanup closes this context's connections at the end of the run,
			// since no caller shares it.
			IsMain = true;
		}

		/// <summary>
		/// Construction inside a caller's context. IsMain is false, so cleanup leaves the shared
		/// connections open for the caller that owns them.
		/// </summary>
		public rimr053( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point that runs on this instance. Every ref argument is overwritten
		/// afterwards, even when the loaded program leaves it unchanged; in that case it simply
		/// receives its own input back.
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
							 ref string aP32_IndExibeChamada ,
							 ref string aP33_IndExibeRegistro ,
							 ref string aP34_IndExibeExemplar ,
							 ref string aP35_IndExibeVinculo ,
							 ref string aP36_IndExibeFornecedor ,
							 ref string aP37_IndChamador ,
							 ref DateTime aP38_DatInicioVinculos ,
							 ref DateTime aP39_DatFimVinculos ,
							 ref string aP40_IndSelecionarComVinculos ,
							 ref int aP41_NroDocInicial ,
							 ref int aP42_NroDocFinal )
		{
			// Inputs are copied into fields because executePrivate, which is shared with the
			// thread-pool path, works on fields and not on parameters.
			this.AV2IndTodosAquis = aP0_IndTodosAquis;
			this.AV3DatAquisIni = aP1_DatAquisIni;
			this.AV4DatAquisFim = aP2_DatAquisFim;
			this.AV5IndTodosTipoAquis = aP3_IndTodosTipoAquis;
			this.AV6RolTipAquisicao = aP4_RolTipAquisicao;
			this.AV7IndTodosTipoDoc = aP5_IndTodosTipoDoc;
			this.AV8RolTipDocumento = aP6_RolTipDocumento;
			this.AV9IndTodosClassificacao = aP7_IndTodosClassificacao;
			this.AV10RolClassificacao = aP8_RolClassificacao;
			this.AV11IndTodosIdiomas = aP9_IndTodosIdiomas;
			this.AV12RolIdioma = aP10_RolIdioma;
			this.AV13IndTodosUnidades = aP11_IndTodosUnidades;
			this.AV14UndCodSele = aP12_UndCodSele;
			this.AV15IndTodosLocalizacao = aP13_IndTodosLocalizacao;
			this.AV16LocCodSele = aP14_LocCodSele;
			this.AV17IndTodosFornecedor = aP15_IndTodosFornecedor;
			this.AV18RolFornecedor = aP16_RolFornecedor;
			this.AV19IndTodosProprietario = aP17_IndTodosProprietario;
			this.AV20RolProprietario = aP18_RolProprietario;
			this.AV21IndTodosAreaConhecimento = aP19_IndTodosAreaConhecimento;
			this.AV22RolAreaConhecimento = aP20_RolAreaConhecimento;
			this.AV23IndTodosSubAreaConhecimento = aP21_IndTodosSubAreaConhecimento;
			this.AV24RolSubAreaConhecimento = aP22_RolSubAreaConhecimento;
			this.AV25IndTodosCurso = aP23_IndTodosCurso;
			this.AV26RolCurso = aP24_RolCurso;
			this.AV27IndIgnoraCurso = aP25_IndIgnoraCurso;
			this.AV28IndTodosConteudos = aP26_IndTodosConteudos;
			this.AV29RolConteudoSubcampo = aP27_RolConteudoSubcampo;
			this.AV30IndTodasCategorias = aP28_IndTodasCategorias;
			this.AV31RolCategoriaEmprestimo = aP29_RolCategoriaEmprestimo;
			this.AV32IndOrdemLeitura = aP30_IndOrdemLeitura;
			this.AV33IndOrdemExibicao = aP31_IndOrdemExibicao;
			this.AV34IndExibeChamada = aP32_IndExibeChamada;
			this.AV35IndExibeRegistro = aP33_IndExibeRegistro;
			this.AV36IndExibeExemplar = aP34_IndExibeExemplar;
			this.AV37IndExibeVinculo = aP35_IndExibeVinculo;
			this.AV38IndExibeFornecedor = aP36_IndExibeFornecedor;
			this.AV39IndChamador = aP37_IndChamador;
			this.AV40DatInicioVinculos = aP38_DatInicioVinculos;
			this.AV41DatFimVinculos = aP39_DatFimVinculos;
			this.AV42IndSelecionarComVinculos = aP40_IndSelecionarComVinculos;
			this.AV43NroDocInicial = aP41_NroDocInicial;
			this.AV44NroDocFinal = aP42_NroDocFinal;
			// initialize must come before executePrivate, because it clears context.Gx_err so that
			// an error code left by earlier work on the same context does not appear as this
			// run's.
			initialize();
			executePrivate();
			// The copy-back runs only when executePrivate returns normally. If the loaded program
			// throws, the exception reaches the caller and the ref arguments keep the values they
			// had before the call.
			aP0_IndTodosAquis=this.AV2IndTodosAquis;
			aP1_DatAquisIni=this.AV3DatAquisIni;
			aP2_DatAquisFim=this.AV4DatAquisFim;
			aP3_IndTodosTipoAquis=this.AV5IndTodosTipoAquis;
			aP4_RolTipAquisicao=this.AV6RolTipAquisicao;
			aP5_IndTodosTipoDoc=this.AV7IndTodosTipoDoc;
			aP6_RolTipDocumento=this.AV8RolTipDocumento;
			aP7_IndTodosClassificacao=this.AV9IndTodosClassificacao;
			aP8_RolClassificacao=this.AV10RolClassificacao;
			aP9_IndTodosIdiomas=this.AV11IndTodosIdiomas;
			aP10_RolIdioma=this.AV12RolIdioma;
			aP11_IndTodosUnidades=this.AV13IndTodosUnidades;
			aP12_UndCodSele=this.AV14UndCodSele;
			aP13_IndTodosLocalizacao=this.AV15IndTodosLocalizacao;
			aP14_LocCodSele=this.AV16LocCodSele;
			aP15_IndTodosFornecedor=this.AV17IndTodosFornecedor;
			aP16_RolFornecedor=this.AV18RolFornecedor;
			aP17_IndTodosProprietario=this.AV19IndTodosProprietario;
			aP18_RolProprietario=this.AV20RolProprietario;
			aP19_IndTodosAreaConhecimento=this.AV21IndTodosAreaConhecimento;
			aP20_RolAreaConhecimento=this.AV22RolAreaConhecimento;
			aP21_IndTodosSubAreaConhecimento=this.AV23IndTodosSubAreaConhecimento;
			aP22_RolSubAreaConhecimento=this.AV24RolSubAreaConhecimento;
			aP23_IndTodosCurso=this.AV25IndTodosCurso;
			aP24_RolCurso=this.AV26RolCurso;
			aP25_IndIgnoraCurso=this.AV27IndIgnoraCurso;
			aP26_IndTodosConteudos=this.AV28IndTodosConteudos;
			aP27_RolConteudoSubcampo=this.AV29RolConteudoSubcampo;
			aP28_IndTodasCategorias=this.AV30IndTodasCategorias;
			aP29_RolCategoriaEmprestimo=this.AV31RolCategoriaEmprestimo;
			aP30_IndOrdemLeitura=this.AV32IndOrdemLeitura;
			aP31_IndOrdemExibicao=this.AV33IndOrdemExibicao;
			aP32_IndExibeChamada=this.AV34IndExibeChamada;
			aP33_IndExibeRegistro=this.AV35IndExibeRegistro;
			aP34_IndExibeExemplar=this.AV36IndExibeExemplar;
			aP35_IndExibeVinculo=this.AV37IndExibeVinculo;
			aP36_IndExibeFornecedor=this.AV38IndExibeFornecedor;
			aP37_IndChamador=this.AV39IndChamador;
			aP38_DatInicioVinculos=this.AV40DatInicioVinculos;
			aP39_DatFimVinculos=this.AV41DatFimVinculos;
			aP40_IndSelecionarComVinculos=this.AV42IndSelecionarComVinculos;
			aP41_NroDocInicial=this.AV43NroDocInicial;
			aP42_NroDocFinal=this.AV44NroDocFinal;
		}

		/// <summary>
		/// Same run as execute, but it returns the document-end number and has only 42 parameters.
		/// In the call below, aP42_NroDocFinal therefore binds to this instance's field of that
		/// name. Its input is that field's current value, zero on a new instance unless an earlier
		/// executeUdp call here wrote it back, and that field receives the output.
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
									ref string aP32_IndExibeChamada ,
									ref string aP33_IndExibeRegistro ,
									ref string aP34_IndExibeExemplar ,
									ref string aP35_IndExibeVinculo ,
									ref string aP36_IndExibeFornecedor ,
									ref string aP37_IndChamador ,
									ref DateTime aP38_DatInicioVinculos ,
									ref DateTime aP39_DatFimVinculos ,
									ref string aP40_IndSelecionarComVinculos ,
									ref int aP41_NroDocInicial )
		{
			execute(ref aP0_IndTodosAquis, ref aP1_DatAquisIni, ref aP2_DatAquisFim, ref aP3_IndTodosTipoAquis, ref aP4_RolTipAquisicao, ref aP5_IndTodosTipoDoc, ref aP6_RolTipDocumento, ref aP7_IndTodosClassificacao, ref aP8_RolClassificacao, ref aP9_IndTodosIdiomas, ref aP10_RolIdioma, ref aP11_IndTodosUnidades, ref aP12_UndCodSele, ref aP13_IndTodosLocalizacao, ref aP14_LocCodSele, ref aP15_IndTodosFornecedor, ref aP16_RolFornecedor, ref aP17_IndTodosProprietario, ref aP18_RolProprietario, ref aP19_IndTodosAreaConhecimento, ref aP20_RolAreaConhecimento, ref aP21_IndTodosSubAreaConhecimento, ref aP22_RolSubAreaConhecimento, ref aP23_IndTodosCurso, ref aP24_RolCurso, ref aP25_IndIgnoraCurso, ref aP26_IndTodosConteudos, ref aP27_RolConteudoSubcampo, ref aP28_IndTodasCategorias, ref aP29_RolCategoriaEmprestimo, ref aP30_IndOrdemLeitura, ref aP31_IndOrdemExibicao, ref aP32_IndExibeChamada, ref aP33_IndExibeRegistro, ref aP34_IndExibeExemplar, ref aP35_IndExibeVinculo, ref aP36_IndExibeFornecedor, ref aP37_IndChamador, ref aP38_DatInicioVinculos, ref aP39_DatFimVinculos, ref aP40_IndSelecionarComVinculos, ref aP41_NroDocInicial, ref aP42_NroDocFinal);
			// AV44NroDocFinal holds the value read back from slot 42 of the array, or the input
			// value when the array did not come back with 43 entries.
			return AV44NroDocFinal ;
		}

		/// <summary>
		/// Fire-and-forget entry point: the run happens on a new instance with its own context on a
		/// thread-pool thread, and this method returns without waiting for it.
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
										ref string aP32_IndExibeChamada ,
										ref string aP33_IndExibeRegistro ,
										ref string aP34_IndExibeExemplar ,
										ref string aP35_IndExibeVinculo ,
										ref string aP36_IndExibeFornecedor ,
										ref string aP37_IndChamador ,
										ref DateTime aP38_DatInicioVinculos ,
										ref DateTime aP39_DatFimVinculos ,
										ref string aP40_IndSelecionarComVinculos ,
										ref int aP41_NroDocInicial ,
										ref int aP42_NroDocFinal )
		{
			rimr053 objrimr053;
			// Built with the parameterless constructor, so IsMain is true and the background run
			// closes its own connections in cleanup, apart from the caller's context.
			objrimr053 = new rimr053();
			// Inputs go straight into the new instance's fields, because executePrivateCatch
			// receives only that object.
			objrimr053.AV2IndTodosAquis = aP0_IndTodosAquis;
			objrimr053.AV3DatAquisIni = aP1_DatAquisIni;
			objrimr053.AV4DatAquisFim = aP2_DatAquisFim;
			objrimr053.AV5IndTodosTipoAquis = aP3_IndTodosTipoAquis;
			objrimr053.AV6RolTipAquisicao = aP4_RolTipAquisicao;
			objrimr053.AV7IndTodosTipoDoc = aP5_IndTodosTipoDoc;
			objrimr053.AV8RolTipDocumento = aP6_RolTipDocumento;
			objrimr053.AV9IndTodosClassificacao = aP7_IndTodosClassificacao;
			objrimr053.AV10RolClassificacao = aP8_RolClassificacao;
			objrimr053.AV11IndTodosIdiomas = aP9_IndTodosIdiomas;
			objrimr053.AV12RolIdioma = aP10_RolIdioma;
			objrimr053.AV13IndTodosUnidades = aP11_IndTodosUnidades;
			objrimr053.AV14UndCodSele = aP12_UndCodSele;
			objrimr053.AV15IndTodosLocalizacao = aP13_IndTodosLocalizacao;
			objrimr053.AV16LocCodSele = aP14_LocCodSele;
			objrimr053.AV17IndTodosFornecedor = aP15_IndTodosFornecedor;
			objrimr053.AV18RolFornecedor = aP16_RolFornecedor;
			objrimr053.AV19IndTodosProprietario = aP17_IndTodosProprietario;
			objrimr053.AV20RolProprietario = aP18_RolProprietario;
			objrimr053.AV21IndTodosAreaConhecimento = aP19_IndTodosAreaConhecimento;
			objrimr053.AV22RolAreaConhecimento = aP20_RolAreaConhecimento;
			objrimr053.AV23IndTodosSubAreaConhecimento = aP21_IndTodosSubAreaConhecimento;
			objrimr053.AV24RolSubAreaConhecimento = aP22_RolSubAreaConhecimento;
			objrimr053.AV25IndTodosCurso = aP23_IndTodosCurso;
			objrimr053.AV26RolCurso = aP24_RolCurso;
			objrimr053.AV27IndIgnoraCurso = aP25_IndIgnoraCurso;
			objrimr053.AV28IndTodosConteudos = aP26_IndTodosConteudos;
			objrimr053.AV29RolConteudoSubcampo = aP27_RolConteudoSubcampo;
			objrimr053.AV30IndTodasCategorias = aP28_IndTodasCategorias;
			objrimr053.AV31RolCategoriaEmprestimo = aP29_RolCategoriaEmprestimo;
			objrimr053.AV32IndOrdemLeitura = aP30_IndOrdemLeitura;
			objrimr053.AV33IndOrdemExibicao = aP31_IndOrdemExibicao;
			objrimr053.AV34IndExibeChamada = aP32_IndExibeChamada;
			objrimr053.AV35IndExibeRegistro = aP33_IndExibeRegistro;
			objrimr053.AV36IndExibeExemplar = aP34_IndExibeExemplar;
			objrimr053.AV37IndExibeVinculo = aP35_IndExibeVinculo;
			objrimr053.AV38IndExibeFornecedor = aP36_IndExibeFornecedor;
			objrimr053.AV39IndChamador = aP37_IndChamador;
			objrimr053.AV40DatInicioVinculos = aP38_DatInicioVinculos;
			objrimr053.AV41DatFimVinculos = aP39_DatFimVinculos;
			objrimr053.AV42IndSelecionarComVinculos = aP40_IndSelecionarComVinculos;
			objrimr053.AV43NroDocInicial = aP41_NroDocInicial;
			objrimr053.AV44NroDocFinal = aP42_NroDocFinal;
			// The new context is handed this instance's context through SetSubmitInitialConfig,
			// and then initialize resets its error code, before anything is queued.
			objrimr053.context.SetSubmitInitialConfig(context);
			objrimr053.initialize();
			// The callback is wrapped by PropagateCulture before queuing. executePrivateCatch gets
			// objrimr053 as its state object, so the run uses that instance's fields and context,
			// not this one's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrimr053);
			// These copies read this instance's fields, which the queued run never touches. Each
			// ref argument therefore receives this instance's current values rather than anything
			// the loaded program produces.
			aP0_IndTodosAquis=this.AV2IndTodosAquis;
			aP1_DatAquisIni=this.AV3DatAquisIni;
			aP2_DatAquisFim=this.AV4DatAquisFim;
			aP3_IndTodosTipoAquis=this.AV5IndTodosTipoAquis;
			aP4_RolTipAquisicao=this.AV6RolTipAquisicao;
			aP5_IndTodosTipoDoc=this.AV7IndTodosTipoDoc;
			aP6_RolTipDocumento=this.AV8RolTipDocumento;
			aP7_IndTodosClassificacao=this.AV9IndTodosClassificacao;
			aP8_RolClassificacao=this.AV10RolClassificacao;
			aP9_IndTodosIdiomas=this.AV11IndTodosIdiomas;
			aP10_RolIdioma=this.AV12RolIdioma;
			aP11_IndTodosUnidades=this.AV13IndTodosUnidades;
			aP12_UndCodSele=this.AV14UndCodSele;
			aP13_IndTodosLocalizacao=this.AV15IndTodosLocalizacao;
			aP14_LocCodSele=this.AV16LocCodSele;
			aP15_IndTodosFornecedor=this.AV17IndTodosFornecedor;
			aP16_RolFornecedor=this.AV18RolFornecedor;
			aP17_IndTodosProprietario=this.AV19IndTodosProprietario;
			aP18_RolProprietario=this.AV20RolProprietario;
			aP19_IndTodosAreaConhecimento=this.AV21IndTodosAreaConhecimento;
			aP20_RolAreaConhecimento=this.AV22RolAreaConhecimento;
			aP21_IndTodosSubAreaConhecimento=this.AV23IndTodosSubAreaConhecimento;
			aP22_RolSubAreaConhecimento=this.AV24RolSubAreaConhecimento;
			aP23_IndTodosCurso=this.AV25IndTodosCurso;
			aP24_RolCurso=this.AV26RolCurso;
			aP25_IndIgnoraCurso=this.AV27IndIgnoraCurso;
			aP26_IndTodosConteudos=this.AV28IndTodosConteudos;
			aP27_RolConteudoSubcampo=this.AV29RolConteudoSubcampo;
			aP28_IndTodasCategorias=this.AV30IndTodasCategorias;
			aP29_RolCategoriaEmprestimo=this.AV31RolCategoriaEmprestimo;
			aP30_IndOrdemLeitura=this.AV32IndOrdemLeitura;
			aP31_IndOrdemExibicao=this.AV33IndOrdemExibicao;
			aP32_IndExibeChamada=this.AV34IndExibeChamada;
			aP33_IndExibeRegistro=this.AV35IndExibeRegistro;
			aP34_IndExibeExemplar=this.AV36IndExibeExemplar;
			aP35_IndExibeVinculo=this.AV37IndExibeVinculo;
			aP36_IndExibeFornecedor=this.AV38IndExibeFornecedor;
			aP37_IndChamador=this.AV39IndChamador;
			aP38_DatInicioVinculos=this.AV40DatInicioVinculos;
			aP39_DatFimVinculos=this.AV41DatFimVinculos;
			aP40_IndSelecionarComVinculos=this.AV42IndSelecionarComVinculos;
			aP41_NroDocInicial=this.AV43NroDocInicial;
			aP42_NroDocFinal=this.AV44NroDocFinal;
		}

		/// <summary>
		/// Thread-pool callback. stateInfo is the instance that executeSubmit queued, so the cast
		/// succeeds for every queued run.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rimr053)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Core of every entry point: it swaps the field values with the loaded program through one
		/// array and then cleans up. It runs on whichever instance holds the fields, which for
		/// executeSubmit is the new one.
		/// </summary>
		void executePrivate( )
		{
			Object[] aP;
			// The order and count of these values must match the parameter list of lorvevex053's
			// execute exactly, 43 in all. A shift in position passes a value to the wrong
			// parameter without any compile error.
			args = new Object[]{ AV2IndTodosAquis ,AV3DatAquisIni ,AV4DatAquisFim ,AV5IndTodosTipoAquis ,AV6RolTipAquisicao ,AV7IndTodosTipoDoc ,AV8RolTipDocumento ,AV9IndTodosClassificacao ,AV10RolClassificacao ,AV11IndTodosIdiomas ,AV12RolIdioma ,AV13IndTodosUnidades ,AV14UndCodSele ,AV15IndTodosLocalizacao ,AV16LocCodSele ,AV17IndTodosFornecedor ,AV18RolFornecedor ,AV19IndTodosProprietario ,AV20RolProprietario ,AV21IndTodosAreaConhecimento ,AV22RolAreaConhecimento ,AV23IndTodosSubAreaConhecimento ,AV24RolSubAreaConhecimento ,AV25IndTodosCurso ,AV26RolCurso ,AV27IndIgnoraCurso ,AV28IndTodosConteudos ,AV29RolConteudoSubcampo ,AV30IndTodasCategorias ,AV31RolCategoriaEmprestimo ,AV32IndOrdemLeitura ,AV33IndOrdemExibicao ,AV34IndExibeChamada ,AV35IndExibeRegistro ,AV36IndExibeExemplar ,AV37IndExibeVinculo ,AV38IndExibeFornecedor ,AV39IndChamador ,AV40DatInicioVinculos ,AV41DatFimVinculos ,AV42IndSelecionarComVinculos ,AV43NroDocInicial ,AV44NroDocFinal } ;
			// The loaded program is constructed with this instance's context, so it shares the
			// same connections and the same Gx_err error code.
			aP = new Object[]{ context };
			// The class is found by assembly, namespace and class name at run time. A renamed or
			// absent lorvevex053, or a changed parameter list, therefore surfaces only as a
			// run-time exception here and not at build time. Any exception skips both the
			// copy-back and cleanup below.
			GeneXus.Metadata.ClassLoader.Execute("lorvevex053","GeneXus.Programs","lorvevex053",aP,"execute", args);
			// The array is read back only when it still exists with 43 slots; otherwise every
			// field keeps its input value. Each slot is cast to its field's exact type, so a boxed
			// int in a short slot fails with InvalidCastException, and a null in a DateTime, short
			// or int slot throws as well.
			if ( ( args != null ) && ( args.Length == 43 ) )
			{
				// Indexes mirror the packing order above: slots 1, 2, 38 and 39 are DateTime, 12
				// and 14 are short, 41 and 42 are int, and all others are strings.
				AV2IndTodosAquis = (string)(args[0]);
				AV3DatAquisIni = (DateTime)(args[1]);
				AV4DatAquisFim = (DateTime)(args[2]);
				AV5IndTodosTipoAquis = (string)(args[3]);
				AV6RolTipAquisicao = (string)(args[4]);
				AV7IndTodosTipoDoc = (string)(args[5]);
				AV8RolTipDocumento = (string)(args[6]);
				AV9IndTodosClassificacao = (string)(args[7]);
				AV10RolClassificacao = (string)(args[8]);
				AV11IndTodosIdiomas = (string)(args[9]);
				AV12RolIdioma = (string)(args[10]);
				AV13IndTodosUnidades = (string)(args[11]);
				AV14UndCodSele = (short)(args[12]);
				AV15IndTodosLocalizacao = (string)(args[13]);
				AV16LocCodSele = (short)(args[14]);
				AV17IndTodosFornecedor = (string)(args[15]);
				AV18RolFornecedor = (string)(args[16]);
				AV19IndTodosProprietario = (string)(args[17]);
				AV20RolProprietario = (string)(args[18]);
				AV21IndTodosAreaConhecimento = (string)(args[19]);
				AV22RolAreaConhecimento = (string)(args[20]);
				AV23IndTodosSubAreaConhecimento = (string)(args[21]);
				AV24RolSubAreaConhecimento = (string)(args[22]);
				AV25IndTodosCurso = (string)(args[23]);
				AV26RolCurso = (string)(args[24]);
				AV27IndIgnoraCurso = (string)(args[25]);
				AV28IndTodosConteudos = (string)(args[26]);
				AV29RolConteudoSubcampo = (string)(args[27]);
				AV30IndTodasCategorias = (string)(args[28]);
				AV31RolCategoriaEmprestimo = (string)(args[29]);
				AV32IndOrdemLeitura = (string)(args[30]);
				AV33IndOrdemExibicao = (string)(args[31]);
				AV34IndExibeChamada = (string)(args[32]);
				AV35IndExibeRegistro = (string)(args[33]);
				AV36IndExibeExemplar = (string)(args[34]);
				AV37IndExibeVinculo = (string)(args[35]);
				AV38IndExibeFornecedor = (string)(args[36]);
				AV39IndChamador = (string)(args[37]);
				AV40DatInicioVinculos = (DateTime)(args[38]);
				AV41DatFimVinculos = (DateTime)(args[39]);
				AV42IndSelecionarComVinculos = (string)(args[40]);
				AV43NroDocInicial = (int)(args[41]);
				AV44NroDocFinal = (int)(args[42]);
			}
			// cleanup comes last so that connections, when this instance owns them, are closed
			// only after the results are read.
			cleanup();
		}

		/// <summary>
		/// Closes database connections only for an instance that created its own context. It is
		/// reached from the end of executePrivate, so callers of execute, executeUdp or
		/// executeSubmit need no separate call.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only the error code is reset. The AV fields are left as set by the caller, since they
		/// carry the input for the run.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
