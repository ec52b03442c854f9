/*
 * Runs one procedure with a set of filter inputs and reports two counts back: paired "all" flags
 * and selection lists, an acquisition date range, unit and location codes, order flags, a document
 * range and a document-number array. execute copies the arguments into instance fields, zeroes
 * both counters, calls initialize and then executePrivate, and copies every field back to the
 * caller. executeUdp wraps execute and returns the second count. executeSubmit gives the same
 * inputs to a new instance, queues it on a thread-pool thread and does not wait, with
 * executePrivateCatch catching whatever that run throws.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class pmip061 : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor, used when the procedure is the entry point and also by
      /// executeSubmit for its background copy, so that copy has its own context rather than the
      /// caller's.
      /// </summary>
      public pmip061( )
      {
         context = new GxContext( );
         // Data stores are loaded into the new context before the lookup below, because a freshly
         // built GxContext is the source that GetDataStore reads from here.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         // IsMain marks this instance as owning its context; the constructor that receives a
         // context sets it to false instead.
         IsMain = true;
         // Sets the default theme only for a context this instance creates itself; a context
         // passed in keeps whatever theme it already has.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from other programs: it reuses the caller's context and does not
      /// load data stores itself, so the "Default" store must already be reachable through that
      /// context.
      /// </summary>
      public pmip061( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body, so calling it before or after a run changes nothing.
      /// </summary>
      public  void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Arguments 0 to 34 are passed by ref: their values are read in,
      /// and whatever the run leaves in the matching fields is written back out, so a caller's
      /// variables can change even though most of them are inputs. Arguments 35 and 36 are out-only
      /// and always start from zero inside the run.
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
         // Each argument is copied into its own field before anything runs, because initialize and
         // executePrivate work only with the fields and never with these parameters.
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
         // int[] is a reference type, so this stores the caller's array itself rather than a copy;
         // element changes made during the run are visible to the caller even before the
         // write-back below.
         this.AV12VetNroDocumento = aP34_VetNroDocumento;
         // Both counters are reset here rather than carried over, so a reused instance does not
         // add the results of a previous call to the new ones.
         this.AV15QtdDoctos = 0 ;
         this.AV11QtdItens = 0 ;
         // initialize runs after the inputs are assigned and before executePrivate; that order
         // must stay the same.
         initialize();
         executePrivate();
         // Write-back of all fields into the ref arguments; an argument that the run did not
         // change simply receives its own input value again.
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
         // The two counts are read only after executePrivate returns, so they hold the values the
         // run left in AV15QtdDoctos and AV11QtdItens; for a run that never changes them, both
         // come back as 0.
         aP35_QtdDoctos=this.AV15QtdDoctos;
         aP36_QtdItens=this.AV11QtdItens;
      }

      /// <summary>
      /// Takes the same arguments as execute except the last out parameter, and hands back that
      /// second count as the return value instead.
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
         // Delegates the whole run to execute, so the field copies, counter reset and write-back
         // happen exactly as for a direct call.
         execute(ref aP0_IndTodosAquis, ref aP1_DatAquisIni, ref aP2_DatAquisFim, ref aP3_IndTodosTipoAquis, ref aP4_RolTipAquisicao, ref aP5_IndTodosTipoDoc, ref aP6_RolTipDocumento, ref aP7_IndTodosClassificacao, ref aP8_RolClassificacao, ref aP9_IndTodosIdiomas, ref aP10_RolIdioma, ref aP11_IndTodosUnidades, ref aP12_UndCodSele, ref aP13_IndTodosLocalizacao, ref aP14_LocCodSele, ref aP15_IndTodosFornecedor, ref aP16_RolFornecedor, ref aP17_IndTodosProprietario, ref aP18_RolProprietario, ref aP19_IndTodosAreaConhecimento, ref aP20_RolAreaConhecimento, ref aP21_IndTodosSubAreaConhecimento, ref aP22_RolSubAreaConhecimento, ref aP23_IndTodosCurso, ref aP24_RolCurso, ref aP25_IndIgnoraCurso, ref aP26_IndTodosConteudos, ref aP27_RolConteudoSubcampo, ref aP28_IndTodasCategorias, ref aP29_RolCategoriaEmprestimo, ref aP30_IndOrdemLeitura, ref aP31_IndOrdemExibicao, ref aP32_ParmDocInicial, ref aP33_ParmDocFinal, ref aP34_VetNroDocumento, out aP35_QtdDoctos, out aP36_QtdItens);
         // Returns the value execute left in AV11QtdItens, the same number execute writes to its
         // aP36_QtdItens argument; a run that never sets it returns 0.
         return AV11QtdItens ;
      }

      /// <summary>
      /// Asynchronous entry point with the same signature as execute. It returns as soon as the
      /// work is queued, so the ref and out arguments cannot carry results of the background run
      /// back to the caller.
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
         pmip061 executePrivateObject;
         // The parameterless constructor gives the background instance its own new context, with
         // its own data stores and IsMain set, instead of sharing this instance's context across
         // threads.
         executePrivateObject = new pmip061();
         // Inputs go into the new instance's fields, not into this instance, because the queued
         // run reads only the object it is given.
         executePrivateObject.AV28IndTodosAquis = aP0_IndTodosAquis;
         executePrivateObject.AV10DatAquisIni = aP1_DatAquisIni;
         executePrivateObject.AV9DatAquisFim = aP2_DatAquisFim;
         executePrivateObject.AV32IndTodosTipoAquis = aP3_IndTodosTipoAquis;
         executePrivateObject.AV39RolTipAquisicao = aP4_RolTipAquisicao;
         executePrivateObject.AV33IndTodosTipoDoc = aP5_IndTodosTipoDoc;
         executePrivateObject.AV40RolTipDocumento = aP6_RolTipDocumento;
         executePrivateObject.AV29IndTodosClassificacao = aP7_IndTodosClassificacao;
         executePrivateObject.AV37RolClassificacao = aP8_RolClassificacao;
         executePrivateObject.AV188IndTodosIdiomas = aP9_IndTodosIdiomas;
         executePrivateObject.AV189RolIdioma = aP10_RolIdioma;
         executePrivateObject.AV34IndTodosUnidades = aP11_IndTodosUnidades;
         executePrivateObject.AV41UndCodSele = aP12_UndCodSele;
         executePrivateObject.AV30IndTodosLocalizacao = aP13_IndTodosLocalizacao;
         executePrivateObject.AV35LocCodSele = aP14_LocCodSele;
         executePrivateObject.AV144IndTodosFornecedor = aP15_IndTodosFornecedor;
         executePrivateObject.AV145RolFornecedor = aP16_RolFornecedor;
         executePrivateObject.AV31IndTodosProprietario = aP17_IndTodosProprietario;
         executePrivateObject.AV38RolProprietario = aP18_RolProprietario;
         executePrivateObject.AV100IndTodosAreaConhecimento = aP19_IndTodosAreaConhecimento;
         executePrivateObject.AV102RolAreaConhecimento = aP20_RolAreaConhecimento;
         executePrivateObject.AV101IndTodosSubAreaConhecimento = aP21_IndTodosSubAreaConhecimento;
         executePrivateObject.AV103RolSubAreaConhecimento = aP22_RolSubAreaConhecimento;
         executePrivateObject.AV126IndTodosCurso = aP23_IndTodosCurso;
         executePrivateObject.AV127RolCurso = aP24_RolCurso;
         executePrivateObject.AV125IndIgnoraCurso = aP25_IndIgnoraCurso;
         executePrivateObject.AV157IndTodosConteudos = aP26_IndTodosConteudos;
         executePrivateObject.AV158RolConteudoSubcampo = aP27_RolConteudoSubcampo;
         executePrivateObject.AV172IndTodasCategorias = aP28_IndTodasCategorias;
         executePrivateObject.AV173RolCategoriaEmprestimo = aP29_RolCategoriaEmprestimo;
         executePrivateObject.AV20IndOrdemLeitura = aP30_IndOrdemLeitura;
         executePrivateObject.AV55IndOrdemExibicao = aP31_IndOrdemExibicao;
         executePrivateObject.AV208ParmDocInicial = aP32_ParmDocInicial;
         executePrivateObject.AV207ParmDocFinal = aP33_ParmDocFinal;
         // Only the array reference is copied here, so the background run and the caller still
         // share one document-number array.
         executePrivateObject.AV12VetNroDocumento = aP34_VetNroDocumento;
         // The counters of the background instance start at zero, as they do in execute.
         executePrivateObject.AV15QtdDoctos = 0 ;
         executePrivateObject.AV11QtdItens = 0 ;
         // SetSubmitInitialConfig receives this instance's context, the one the submit was called
         // with, and is applied to the new context before initialize.
         executePrivateObject.context.SetSubmitInitialConfig(context);
         // initialize runs on the calling thread before queuing, so its work is finished before
         // the pool thread starts executePrivate.
         executePrivateObject.initialize();
         // The new instance is passed as the state object; executePrivateCatch receives it and
         // runs executePrivate on it, not on this instance. The callback is wrapped with
         // PropagateCulture before it is queued.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),executePrivateObject);
         // These values come from this instance's own fields, not from the background instance,
         // and are read right after queuing, so they do not reflect anything the queued run
         // computes.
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
         // aP35_QtdDoctos and aP36_QtdItens receive this instance's counters, whatever they held
         // when executeSubmit was called.
         aP35_QtdDoctos=this.AV15QtdDoctos;
         aP36_QtdItens=this.AV11QtdItens;
      }

      /// <summary>
      /// Thread-pool callback used by executeSubmit. stateInfo must be a pmip061, since it is cast
      /// without a type check; any other object makes the cast throw before the try block's call is
      /// reached.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // The try covers the whole background run, so a failure anywhere in executePrivate ends
         // in the catch below and the submitting caller is never told about it.
         try
         {
            ((pmip061)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }
   }

}
