/*
 * Searches indexed document metadata for one or two word expressions joined by E, OU or NÃO. It
 * returns the matching documents as parallel arrays of document number, issue item number and
 * article number, ordered by garnorex306. Each call copies its ref arguments into fields,
 * initialize allocates the working arrays and the three cursors, executePrivate runs the pipeline,
 * and the fields are copied back. The pipeline parses both expressions, looks up index keys per
 * word, scans documents through one chosen word, confirms the other words per document, filters,
 * combines both lists and sorts. Failures set TemErro to "S" with a message in Gx_msg.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Programs;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// All working state lives in instance fields that executePrivate rewrites, so calls on one
	/// instance must not overlap; executeSubmit avoids this by running a fresh instance. The
	/// cursors owned by pr_default read each row into the one-element P00HF* buffer arrays, which
	/// are then copied into the A* fields.
	/// </summary>
	public class garnorex261 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, loads the data stores and marks the
		/// instance as main, which makes cleanup close the connections when the run ends.
		/// </summary>
		public garnorex261( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses that program's context and leaves
		/// IsMain false, so cleanup keeps the shared connections open.
		/// </summary>
		public garnorex261( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. VetDocNro, VetNroFasciculo and VetNroArtigo come in as arrays
		/// that the run writes into, and QtdDocRecu, TemErro and Gx_msg come back as results; the
		/// incoming QtdDocRecu and TemErro are always replaced. The run can write up to 9999
		/// entries into each of the three arrays, so arrays shorter than that can overflow on large
		/// result sets.
		/// </summary>
		public void execute( ref string aP0_TidCod ,
                           ref string aP1_IncluiPeriodico ,
                           ref string aP2_TipAcervo ,
                           ref string aP3_IndDeveTerExemplar ,
                           ref string aP4_IdiCod ,
                           ref short aP5_AnoEdicIni ,
                           ref short aP6_AnoEdicFim ,
                           ref string aP7_TipCons1 ,
                           ref string aP8_Expressao1 ,
                           ref string aP9_TipCons2 ,
                           ref string aP10_Expressao2 ,
                           ref string aP11_booleana ,
                           ref string aP12_TiuCod ,
                           ref short aP13_UndCodFiltro ,
                           ref short aP14_LocCodFiltro ,
                           ref string aP15_ParmTipOrdenacao ,
                           ref int[] aP16_VetDocNro ,
                           ref int[] aP17_VetNroFasciculo ,
                           ref short[] aP18_VetNroArtigo ,
                           ref int aP19_QtdDocRecu ,
                           ref string aP20_TemErro ,
                           ref string aP21_Gx_msg ,
                           ref string aP22_IndDeveTerVinculo )
		{
			this.AV87TidCod = aP0_TidCod;
			this.AV105IncluiPeriodico = aP1_IncluiPeriodico;
			this.AV145TipAcervo = aP2_TipAcervo;
			this.AV133IndDeveTerExemplar = aP3_IndDeveTerExemplar;
			this.AV24IdiCod = aP4_IdiCod;
			this.AV10AnoEdicIni = aP5_AnoEdicIni;
			this.AV9AnoEdicFim = aP6_AnoEdicFim;
			this.AV91TipCons1 = aP7_TipCons1;
			this.AV20Expressao1 = aP8_Expressao1;
			this.AV92TipCons2 = aP9_TipCons2;
			this.AV21Expressao2 = aP10_Expressao2;
			this.AV12booleana = aP11_booleana;
			this.AV97TiuCod = aP12_TiuCod;
			this.AV134UndCodFiltro = aP13_UndCodFiltro;
			this.AV135LocCodFiltro = aP14_LocCodFiltro;
			this.AV181ParmTipOrdenacao = aP15_ParmTipOrdenacao;
			this.AV115VetDocNro = aP16_VetDocNro;
			this.AV117VetNroFasciculo = aP17_VetNroFasciculo;
			this.AV116VetNroArtigo = aP18_VetNroArtigo;
			this.AV114QtdDocRecu = aP19_QtdDocRecu;
			this.AV84TemErro = aP20_TemErro;
			this.Gx_msg = aP21_Gx_msg;
			this.AV162IndDeveTerVinculo = aP22_IndDeveTerVinculo;
			// initialize assigns none of the input fields set above, so the inputs survive it. It
			// must come before executePrivate because it creates the arrays, collections, session
			// handle and pr_default the pipeline uses, and because it rebuilds them, a second call
			// on the same instance starts from empty lists.
			initialize();
			executePrivate();
			// Callers also get back inputs the run rewrote: booleana always returns trimmed and is
			// "E" when the second expression ended with no words, and TemErro always returns as
			// "N" or "S".
			aP0_TidCod=this.AV87TidCod;
			aP1_IncluiPeriodico=this.AV105IncluiPeriodico;
			aP2_TipAcervo=this.AV145TipAcervo;
			aP3_IndDeveTerExemplar=this.AV133IndDeveTerExemplar;
			aP4_IdiCod=this.AV24IdiCod;
			aP5_AnoEdicIni=this.AV10AnoEdicIni;
			aP6_AnoEdicFim=this.AV9AnoEdicFim;
			aP7_TipCons1=this.AV91TipCons1;
			aP8_Expressao1=this.AV20Expressao1;
			aP9_TipCons2=this.AV92TipCons2;
			aP10_Expressao2=this.AV21Expressao2;
			aP11_booleana=this.AV12booleana;
			aP12_TiuCod=this.AV97TiuCod;
			aP13_UndCodFiltro=this.AV134UndCodFiltro;
			aP14_LocCodFiltro=this.AV135LocCodFiltro;
			aP15_ParmTipOrdenacao=this.AV181ParmTipOrdenacao;
			aP16_VetDocNro=this.AV115VetDocNro;
			aP17_VetNroFasciculo=this.AV117VetNroFasciculo;
			aP18_VetNroArtigo=this.AV116VetNroArtigo;
			aP19_QtdDocRecu=this.AV114QtdDocRecu;
			aP20_TemErro=this.AV84TemErro;
			aP21_Gx_msg=this.Gx_msg;
			aP22_IndDeveTerVinculo=this.AV162IndDeveTerVinculo;
		}

		/// <summary>
		/// Same search as execute, except that the link-filter flag is taken from the instance
		/// field aP22_IndDeveTerVinculo instead of an argument. The value left in
		/// AV162IndDeveTerVinculo after the run is returned.
		/// </summary>
		public string executeUdp( ref string aP0_TidCod ,
                                ref string aP1_IncluiPeriodico ,
                                ref string aP2_TipAcervo ,
                                ref string aP3_IndDeveTerExemplar ,
                                ref string aP4_IdiCod ,
                                ref short aP5_AnoEdicIni ,
                                ref short aP6_AnoEdicFim ,
                                ref string aP7_TipCons1 ,
                                ref string aP8_Expressao1 ,
                                ref string aP9_TipCons2 ,
                                ref string aP10_Expressao2 ,
                                ref string aP11_booleana ,
                                ref string aP12_TiuCod ,
                                ref short aP13_UndCodFiltro ,
                                ref short aP14_LocCodFiltro ,
                                ref string aP15_ParmTipOrdenacao ,
                                ref int[] aP16_VetDocNro ,
                                ref int[] aP17_VetNroFasciculo ,
                                ref short[] aP18_VetNroArtigo ,
                                ref int aP19_QtdDocRecu ,
                                ref string aP20_TemErro ,
                                ref string aP21_Gx_msg )
		{
			execute(ref aP0_TidCod, ref aP1_IncluiPeriodico, ref aP2_TipAcervo, ref aP3_IndDeveTerExemplar, ref aP4_IdiCod, ref aP5_AnoEdicIni, ref aP6_AnoEdicFim, ref aP7_TipCons1, ref aP8_Expressao1, ref aP9_TipCons2, ref aP10_Expressao2, ref aP11_booleana, ref aP12_TiuCod, ref aP13_UndCodFiltro, ref aP14_LocCodFiltro, ref aP15_ParmTipOrdenacao, ref aP16_VetDocNro, ref aP17_VetNroFasciculo, ref aP18_VetNroArtigo, ref aP19_QtdDocRecu, ref aP20_TemErro, ref aP21_Gx_msg, ref aP22_IndDeveTerVinculo);
			return AV162IndDeveTerVinculo ;
		}

		/// <summary>
		/// Asynchronous variant: it loads the arguments into a new instance, initializes it and
		/// queues its executePrivate on the thread pool, then returns without waiting. The array
		/// arguments are handed over as references, so the background run writes into the caller's
		/// arrays after this method has returned.
		/// </summary>
		public void executeSubmit( ref string aP0_TidCod ,
                                 ref string aP1_IncluiPeriodico ,
                                 ref string aP2_TipAcervo ,
                                 ref string aP3_IndDeveTerExemplar ,
                                 ref string aP4_IdiCod ,
                                 ref short aP5_AnoEdicIni ,
                                 ref short aP6_AnoEdicFim ,
                                 ref string aP7_TipCons1 ,
                                 ref string aP8_Expressao1 ,
                                 ref string aP9_TipCons2 ,
                                 ref string aP10_Expressao2 ,
                                 ref string aP11_booleana ,
                                 ref string aP12_TiuCod ,
                                 ref short aP13_UndCodFiltro ,
                                 ref short aP14_LocCodFiltro ,
                                 ref string aP15_ParmTipOrdenacao ,
                                 ref int[] aP16_VetDocNro ,
                                 ref int[] aP17_VetNroFasciculo ,
                                 ref short[] aP18_VetNroArtigo ,
                                 ref int aP19_QtdDocRecu ,
                                 ref string aP20_TemErro ,
                                 ref string aP21_Gx_msg ,
                                 ref string aP22_IndDeveTerVinculo )
		{
			garnorex261 objpabp261;
			// The parameterless constructor gives the background instance its own context with
			// IsMain true, so its cleanup closes that context's connections and not the caller's.
			objpabp261 = new garnorex261();
			objpabp261.AV87TidCod = aP0_TidCod;
			objpabp261.AV105IncluiPeriodico = aP1_IncluiPeriodico;
			objpabp261.AV145TipAcervo = aP2_TipAcervo;
			objpabp261.AV133IndDeveTerExemplar = aP3_IndDeveTerExemplar;
			objpabp261.AV24IdiCod = aP4_IdiCod;
			objpabp261.AV10AnoEdicIni = aP5_AnoEdicIni;
			objpabp261.AV9AnoEdicFim = aP6_AnoEdicFim;
			objpabp261.AV91TipCons1 = aP7_TipCons1;
			objpabp261.AV20Expressao1 = aP8_Expressao1;
			objpabp261.AV92TipCons2 = aP9_TipCons2;
			objpabp261.AV21Expressao2 = aP10_Expressao2;
			objpabp261.AV12booleana = aP11_booleana;
			objpabp261.AV97TiuCod = aP12_TiuCod;
			objpabp261.AV134UndCodFiltro = aP13_UndCodFiltro;
			objpabp261.AV135LocCodFiltro = aP14_LocCodFiltro;
			objpabp261.AV181ParmTipOrdenacao = aP15_ParmTipOrdenacao;
			objpabp261.AV115VetDocNro = aP16_VetDocNro;
			objpabp261.AV117VetNroFasciculo = aP17_VetNroFasciculo;
			objpabp261.AV116VetNroArtigo = aP18_VetNroArtigo;
			objpabp261.AV114QtdDocRecu = aP19_QtdDocRecu;
			objpabp261.AV84TemErro = aP20_TemErro;
			objpabp261.Gx_msg = aP21_Gx_msg;
			objpabp261.AV162IndDeveTerVinculo = aP22_IndDeveTerVinculo;
			// The new context is configured from this instance's context before initialize reads
			// the session from it and builds the data store provider on it.
			objpabp261.context.SetSubmitInitialConfig(context);
			objpabp261.initialize();
			// The callback is wrapped by PropagateCulture before queuing, and executePrivateCatch
			// receives the new instance as its state object.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp261);
			// These copies read this instance's fields, not the queued instance's, so scalar
			// results such as QtdDocRecu, TemErro and Gx_msg carry nothing from the background
			// search.
			aP0_TidCod=this.AV87TidCod;
			aP1_IncluiPeriodico=this.AV105IncluiPeriodico;
			aP2_TipAcervo=this.AV145TipAcervo;
			aP3_IndDeveTerExemplar=this.AV133IndDeveTerExemplar;
			aP4_IdiCod=this.AV24IdiCod;
			aP5_AnoEdicIni=this.AV10AnoEdicIni;
			aP6_AnoEdicFim=this.AV9AnoEdicFim;
			aP7_TipCons1=this.AV91TipCons1;
			aP8_Expressao1=this.AV20Expressao1;
			aP9_TipCons2=this.AV92TipCons2;
			aP10_Expressao2=this.AV21Expressao2;
			aP11_booleana=this.AV12booleana;
			aP12_TiuCod=this.AV97TiuCod;
			aP13_UndCodFiltro=this.AV134UndCodFiltro;
			aP14_LocCodFiltro=this.AV135LocCodFiltro;
			aP15_ParmTipOrdenacao=this.AV181ParmTipOrdenacao;
			aP16_VetDocNro=this.AV115VetDocNro;
			aP17_VetNroFasciculo=this.AV117VetNroFasciculo;
			aP18_VetNroArtigo=this.AV116VetNroArtigo;
			aP19_QtdDocRecu=this.AV114QtdDocRecu;
			aP20_TemErro=this.AV84TemErro;
			aP21_Gx_msg=this.Gx_msg;
			aP22_IndDeveTerVinculo=this.AV162IndDeveTerVinculo;
		}

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((garnorex261)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
              GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The steps run in a fixed order, mostly guarded by TemErro "N": parse, index lookup,
		/// document scan, per-word check, garnorex367 filtering, boolean combination, copy, link and
		/// entity filters, then sort. Once TemErro is "S", the remaining guarded steps are skipped.
		/// </summary>
		void executePrivate( )
		{
         // Subject-range filter: an optional comma-separated list in the session entry
         // ClassificacaoFiltroPesquisa becomes a list of ranges, and every document scan later
         // runs once per range.
         AV148ValFaixaClassificacao = "";
         if ( StringUtil.RTrim( (AV147WebSession.Get("ClassificacaoFiltroPesquisa"))) != "" )
         {
            AV148ValFaixaClassificacao = StringUtil.Trim( (AV147WebSession.Get("ClassificacaoFiltroPesquisa")));
            GXt_int1 = (short)(AV152QtdClassificacoes) ;
            // pgsp060 splits the text at commas into AV149VetTextos, which has 100 slots, and
            // returns the piece count through GXt_int1; the count is narrowed to short to serve as
            // the loop bound.
            new pgsp060(context ).execute(  AV148ValFaixaClassificacao,  ",", out  AV149VetTextos, out  GXt_int1, out  AV151IndRolComErro, out  Gx_msg) ;
            AV152QtdClassificacoes = (short)(GXt_int1) ;
            AV23i = 1;
            while ( AV23i <= AV152QtdClassificacoes )
            {
               AV153CodAssuntoAux = StringUtil.Trim( AV149VetTextos[AV23i-1]);
               // pgsp061 turns one subject code into the low and high ends of a range, kept as
               // Valchave and Valconteudo of a generic table item. The scan cursor later keeps
               // rows whose DocCodAssu lies between the trimmed ends, inclusive.
               new pgsp061(context ).execute( ref  AV153CodAssuntoAux, ref  AV154CodAssuntoIni, ref  AV155CodAssuntoFim) ;
               AV156SdtItemClassificacao = new SdtSdtTabelaGenerica(context);
               AV156SdtItemClassificacao.gxTpr_Valchave = AV154CodAssuntoIni;
               AV156SdtItemClassificacao.gxTpr_Valconteudo = AV155CodAssuntoFim;
               AV157SdtRolClassificacao.Add(AV156SdtItemClassificacao, 0);
               AV23i = (int)(AV23i+1);
            }
         }
         // With no session ranges, one default range is added, from the empty string to a run of
         // 24 Z characters, so the scan still runs once per key and both range parameters are
         // still bound.
         if ( AV157SdtRolClassificacao.Count == 0 )
         {
            AV156SdtItemClassificacao = new SdtSdtTabelaGenerica(context);
            AV156SdtItemClassificacao.gxTpr_Valchave = "";
            AV156SdtItemClassificacao.gxTpr_Valconteudo = "ZZZZZZZZZZZZZZZZZZZZZZZZ";
            AV157SdtRolClassificacao.Add(AV156SdtItemClassificacao, 0);
         }
         // TemErro is reset here whatever the caller passed, so each guarded step below runs
         // unless an earlier step of this run failed.
         AV84TemErro = "N";
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // The expression is copied into TextoAux because garnorex108 takes it by reference;
            // the copy keeps Expressao1 unchanged for the later garnorex367 calls. garnorex108
            // fills the 150-slot word table, a parallel marker per word and the word count.
            AV86TextoAux = AV20Expressao1;
            GX_I = 1;
            while ( GX_I <= 150 )
            {
               AV82TabPalavE1[GX_I-1] = "";
               GX_I = (int)(GX_I+1);
            }
            new garnorex108(context ).execute( ref  AV86TextoAux, ref  AV82TabPalavE1, ref  AV112TabTermoExatoE1, ref  AV76QtdPalavE1) ;
            GX_I = 1;
            while ( GX_I <= 150 )
            {
               AV83TabPalavE2[GX_I-1] = "";
               GX_I = (int)(GX_I+1);
            }
            AV77QtdPalavE2 = 0;
            // A blank second expression is not parsed and keeps a word count of zero, so only
            // expression 1 is scanned later.
            if ( StringUtil.RTrim( AV21Expressao2) != "" )
            {
               AV86TextoAux = AV21Expressao2;
               new garnorex108(context ).execute( ref  AV86TextoAux, ref  AV83TabPalavE2, ref  AV118TabTermoExatoE2, ref  AV77QtdPalavE2) ;
            }
         }
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // The counts tested here are the ones garnorex108 returned; stop words are removed
            // only in the next step.
            if ( ( AV76QtdPalavE1 == 0 ) && ( 0 == AV77QtdPalavE2 ) )
            {
               Gx_msg = "Informe expressões válidas para a pesquisa";
               AV84TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // eliminastopwords may shorten each word table, its marker table and its count in
            // place. The positions left after this call are the word numbers used by every later
            // step.
            new eliminastopwords(context ).execute( ref  AV82TabPalavE1, ref  AV112TabTermoExatoE1, ref  AV76QtdPalavE1) ;
            new eliminastopwords(context ).execute( ref  AV83TabPalavE2, ref  AV118TabTermoExatoE2, ref  AV77QtdPalavE2) ;
            AV144PlrDesIgnorar = "";
         }
         // With no words left in the second expression, the operator is set to "E  ", which is
         // trimmed to "E" before the acceptance steps.
         if ( AV77QtdPalavE2 == 0 )
         {
            AV12booleana = "E  ";
         }
         // Issue range for the scan: "S" admits MtdNroItem values 0 to 999999, and any other value
         // admits only 0, so with periodicals excluded only rows with item number 0 are found.
         if ( StringUtil.StrCmp(AV105IncluiPeriodico, "S") == 0 )
         {
            AV107NroFascicIni = 0;
            AV106NroFascicFim = 999999;
         }
         else
         {
            AV107NroFascicIni = 0;
            AV106NroFascicFim = 0;
         }
         // Index lookup: for each expression and each of its words, the matching index keys are
         // collected, tagged with the word number and an occurrence count, and packed into
         // PlrChaveE1 or PlrChaveE2. IndExpRecu for an expression turns to "N" once any of its
         // words yields no key. The loop also runs for a second expression with no words, and then
         // adds nothing.
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            AV28IndExpRecu[0] = "S";
            AV28IndExpRecu[1] = "S";
            AV23i = 1;
            while ( AV23i <= 2 )
            {
               if ( AV23i == 1 )
               {
                  AV78QtdPalavra = AV76QtdPalavE1;
                  AV68PlrTipCons = AV91TipCons1;
               }
               if ( AV23i == 2 )
               {
                  AV78QtdPalavra = AV77QtdPalavE2;
                  AV68PlrTipCons = AV92TipCons2;
               }
               // The collection is cleared per expression, so the word choice below sees only that
               // expression's keys. IndPlrNro restarts so each key array is packed from its first
               // slot.
               AV177SdtRolTermosRecuperados.Clear();
               AV34IndPlrNro = 0;
               AV32IndPalavra = 1;
               while ( AV32IndPalavra <= AV78QtdPalavra )
               {
                  if ( AV23i == 1 )
                  {
                     AV61PlrDes = AV82TabPalavE1[AV32IndPalavra-1];
                     AV129IndTermoExato = AV112TabTermoExatoE1[AV32IndPalavra-1];
                  }
                  if ( AV23i == 2 )
                  {
                     AV61PlrDes = AV83TabPalavE2[AV32IndPalavra-1];
                     AV129IndTermoExato = AV118TabTermoExatoE2[AV32IndPalavra-1];
                  }
                  // The marker from garnorex108 selects the lookup: S exact, E prefix, D suffix, M
                  // middle, H similar. Any other marker leaves TipBusca as it was set for the
                  // previous word.
                  if ( StringUtil.StrCmp(AV129IndTermoExato, "S") == 0 )
                  {
                     AV88TipBusca = "EXATA-";
                  }
                  else if ( StringUtil.StrCmp(AV129IndTermoExato, "E") == 0 )
                  {
                     AV88TipBusca = "PREFIX";
                  }
                  else if ( StringUtil.StrCmp(AV129IndTermoExato, "D") == 0 )
                  {
                     AV88TipBusca = "SUFIXO";
                  }
                  else if ( StringUtil.StrCmp(AV129IndTermoExato, "M") == 0 )
                  {
                     AV88TipBusca = "MEIO--";
                  }
                  else if ( StringUtil.StrCmp(AV129IndTermoExato, "H") == 0 )
                  {
                     AV88TipBusca = "SEMELH";
                  }
                  // Consultation type G searches four word types in turn, A, T, P and N; any other
                  // type searches only its own letter.
                  AV80QtdTipPlv = 1;
                  if ( StringUtil.StrCmp(AV68PlrTipCons, "G") == 0 )
                  {
                     AV80QtdTipPlv = 4;
                  }
                  AV38IndTipPlv = 1;
                  // Encontrou is reset once per word, not once per type, so a word counts as found
                  // when any of its types returns a key.
                  AV19Encontrou = "N";
                  while ( AV38IndTipPlv <= AV80QtdTipPlv )
                  {
                     if ( StringUtil.StrCmp(AV68PlrTipCons, "G") != 0 )
                     {
                        AV67PlrTipAux = AV68PlrTipCons;
                     }
                     else
                     {
                        if ( AV38IndTipPlv == 1 )
                        {
                           AV67PlrTipAux = "A";
                        }
                        else if ( AV38IndTipPlv == 2 )
                        {
                           AV67PlrTipAux = "T";
                        }
                        else if ( AV38IndTipPlv == 3 )
                        {
                           AV67PlrTipAux = "P";
                        }
                        else if ( AV38IndTipPlv == 4 )
                        {
                           AV67PlrTipAux = "N";
                        }
                        else if ( AV38IndTipPlv == 5 )
                        {
                           AV67PlrTipAux = "D";
                        }
                     }
                     if ( StringUtil.StrCmp(AV88TipBusca, "EXATA-") == 0 )
                     {
                        // Exact lookup: both range ends are the trimmed word followed by 40
                        // spaces, so the range garnorex209 receives starts and ends at the word
                        // itself.
                        AV63PlrDesIni = StringUtil.Trim( AV61PlrDes)+StringUtil.Space( 40);
                        AV62PlrDesFim = StringUtil.Trim( AV61PlrDes)+StringUtil.Space( 40);
                        new garnorex209(context ).execute( ref  AV63PlrDesIni, ref  AV62PlrDesFim, ref  AV144PlrDesIgnorar, ref  AV67PlrTipAux, ref  AV60PlrChaves, ref  AV75QtdPalaEnc, ref  AV113IndEstourou) ;
                     }
                     else if ( StringUtil.StrCmp(AV88TipBusca, "PREFIX") == 0 )
                     {
                        // Prefix lookup: the low end is the word padded with spaces and the high
                        // end the word padded with Z, both cut to 40 characters. For "casa" the
                        // ends are "casa" plus 36 spaces and "casa" plus 36 Z characters. A word
                        // of 40 or more characters is cut to its first 40 on both ends.
                        AV63PlrDesIni = StringUtil.Trim( AV61PlrDes)+StringUtil.Space( 40);
                        AV62PlrDesFim = StringUtil.Trim( AV61PlrDes)+"ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
                        AV63PlrDesIni = StringUtil.Substring( AV63PlrDesIni, 1, 40);
                        AV62PlrDesFim = StringUtil.Substring( AV62PlrDesFim, 1, 40);
                        new garnorex209(context ).execute( ref  AV63PlrDesIni, ref  AV62PlrDesFim, ref  AV144PlrDesIgnorar, ref  AV67PlrTipAux, ref  AV60PlrChaves, ref  AV75QtdPalaEnc, ref  AV113IndEstourou) ;
                     }
                     else if ( StringUtil.StrCmp(AV88TipBusca, "SUFIXO") == 0 )
                     {
                        // Suffix, middle and similarity lookups take the word itself and return
                        // their matches through the same three variables, PlrChaves, QtdPalaEnc
                        // and IndEstourou.
                        new garnorex210(context ).execute( ref  AV61PlrDes, ref  AV144PlrDesIgnorar, ref  AV67PlrTipAux, ref  AV60PlrChaves, ref  AV75QtdPalaEnc, ref  AV113IndEstourou) ;
                     }
                     else if ( StringUtil.StrCmp(AV88TipBusca, "MEIO--") == 0 )
                     {
                        new garnorex207(context ).execute( ref  AV61PlrDes, ref  AV144PlrDesIgnorar, ref  AV67PlrTipAux, ref  AV60PlrChaves, ref  AV75QtdPalaEnc, ref  AV113IndEstourou) ;
                     }
                     else if ( StringUtil.StrCmp(AV88TipBusca, "SEMELH") == 0 )
                     {
                        new garnorex218(context ).execute(  AV61PlrDes,  AV67PlrTipAux, out  AV60PlrChaves, out  AV75QtdPalaEnc, out  AV113IndEstourou) ;
                     }
                     // Each returned key is read as one type letter followed by seven digits, so
                     // "A0001234" gives type A and number 1234. The item stores the word number in
                     // Numero1, the key's occurrence count in Numero2 and the whole key in
                     // Conteudo.
                     if ( AV75QtdPalaEnc > 0 )
                     {
                        AV33IndPlrChav = 1;
                        while ( AV33IndPlrChav <= AV75QtdPalaEnc )
                        {
                           AV66PlrTip = StringUtil.Substring( AV60PlrChaves[AV33IndPlrChav-1], 1, 1);
                           AV64PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV60PlrChaves[AV33IndPlrChav-1], 2, 7), "."));
                           AV176SdtItemTermosRecuperados = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
                           AV176SdtItemTermosRecuperados.gxTpr_Numero1 = AV32IndPalavra;
                           GXt_int1 = 0;
                           new retornaquantidadeocorrenciasdeumtermoroteador(context ).execute(  AV66PlrTip,  AV64PlrNro, out  GXt_int1) ;
                           AV176SdtItemTermosRecuperados.gxTpr_Numero2 = GXt_int1;
                           AV176SdtItemTermosRecuperados.gxTpr_Conteudo = AV60PlrChaves[AV33IndPlrChav-1];
                           AV177SdtRolTermosRecuperados.Add(AV176SdtItemTermosRecuperados, 0);
                           AV19Encontrou = "S";
                           AV33IndPlrChav = (short)(AV33IndPlrChav+1);
                        }
                     }
                     AV38IndTipPlv = (short)(AV38IndTipPlv+1);
                  }
                  // A word with no key marks its whole expression as unrecoverable, because
                  // confirmation later requires every word of an expression in a document. The
                  // scan then skips that expression, which yields no documents.
                  if ( StringUtil.StrCmp(AV19Encontrou, "N") == 0 )
                  {
                     AV28IndExpRecu[AV23i-1] = "N";
                  }
                  AV32IndPalavra = (short)(AV32IndPalavra+1);
               }
               // identificatermoroteadormenosusado receives every collected key with its count and
               // returns one word number. Only that word's keys drive the document scan, and every
               // other word is confirmed per document afterwards.
               new identificatermoroteadormenosusado(context ).execute(  AV177SdtRolTermosRecuperados, out  AV178NroTermoMenosUsado) ;
               if ( AV23i == 1 )
               {
                  AV179NroTermoMenosUsadoE1 = AV178NroTermoMenosUsado;
               }
               else if ( AV23i == 2 )
               {
                  AV180NroTermoMenosUsadoE2 = AV178NroTermoMenosUsado;
               }
               // Packing: each key becomes an 11-character entry made of the word number padded to
               // three digits plus the key's first eight characters, so word 7 with key A0001234
               // gives "007A0001234". The scans below assume entries ascend by word number, as the
               // lookup adds them word by word.
               AV185GXV1 = 1;
               while ( AV185GXV1 <= AV177SdtRolTermosRecuperados.Count )
               {
                  AV176SdtItemTermosRecuperados = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV177SdtRolTermosRecuperados.Item(AV185GXV1));
                  AV172NumeroAuxTamanho3 = (short)(AV176SdtItemTermosRecuperados.gxTpr_Numero1);
                  AV130NroPalavraChr3 = StringUtil.PadL( StringUtil.Str( (decimal)(AV172NumeroAuxTamanho3), 3, 0), 3, "0");
                  AV173ValChaveTermoRoteador = StringUtil.Substring( AV176SdtItemTermosRecuperados.gxTpr_Conteudo, 1, 8);
                  // At most 19999 entries fit per expression. Past that the error is set but the
                  // loop keeps running, and no slot beyond the array is written.
                  if ( AV34IndPlrNro >= 19999 )
                  {
                     AV84TemErro = "S";
                     Gx_msg = "Pesquisa interrompida por ser muito abrangente. Reconstrua sua expressão para ser mais seletiva.";
                  }
                  else
                  {
                     AV34IndPlrNro = (int)(AV34IndPlrNro+1);
                     if ( AV23i == 1 )
                     {
                        AV58PlrChaveE1[AV34IndPlrNro-1] = AV130NroPalavraChr3+AV173ValChaveTermoRoteador;
                     }
                     if ( AV23i == 2 )
                     {
                        AV59PlrChaveE2[AV34IndPlrNro-1] = AV130NroPalavraChr3+AV173ValChaveTermoRoteador;
                     }
                  }
                  AV185GXV1 = (int)(AV185GXV1+1);
               }
               AV23i = (int)(AV23i+1);
            }
         }
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // Under E, a second expression with a word that found no key cannot match anything, so
            // the search stops here with a message instead of scanning.
            if ( ( AV77QtdPalavE2 > 0 ) && ( StringUtil.StrCmp(AV28IndExpRecu[1], "N") == 0 ) && ( StringUtil.StrCmp(AV12booleana, "E  ") == 0 ) )
            {
               Gx_msg = "Não existem documentos para a segunda expressão";
               AV84TemErro = "S";
            }
         }
         // Document scan: for each expression still marked "S", each packed key of the chosen word
         // runs cursor P00HF2 once per subject range. Every new (document, item, article) triple
         // that passes the checks is appended to that expression's Sele arrays.
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            AV73QtdExpres = 1;
            if ( AV77QtdPalavE2 > 0 )
            {
               AV73QtdExpres = 2;
            }
            GX_I = 1;
            while ( GX_I <= 2 )
            {
               AV71QtdDocSele[GX_I-1] = 0;
               GX_I = (int)(GX_I+1);
            }
            AV25iExpressao = 1;
            while ( AV25iExpressao <= AV73QtdExpres )
            {
               if ( StringUtil.StrCmp(AV28IndExpRecu[AV25iExpressao-1], "S") == 0 )
               {
                  AV23i = 1;
                  while ( AV23i <= 19999 )
                  {
                     if ( AV25iExpressao == 1 )
                     {
                        // Entry layout: characters 1 to 3 hold the word number, character 4 the
                        // type letter and characters 5 to 11 the key number. "007A0001234" gives
                        // word 7, type A, number 1234.
                        AV132NroPalavra = (short)(NumberUtil.Val( StringUtil.Substring( AV58PlrChaveE1[AV23i-1], 1, 3), "."));
                        AV66PlrTip = StringUtil.Substring( AV58PlrChaveE1[AV23i-1], 4, 1);
                        AV64PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV58PlrChaveE1[AV23i-1], 5, 7), "."));
                        AV178NroTermoMenosUsado = AV179NroTermoMenosUsadoE1;
                     }
                     else
                     {
                        AV132NroPalavra = (short)(NumberUtil.Val( StringUtil.Substring( AV59PlrChaveE2[AV23i-1], 1, 3), "."));
                        AV66PlrTip = StringUtil.Substring( AV59PlrChaveE2[AV23i-1], 4, 1);
                        AV64PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV59PlrChaveE2[AV23i-1], 5, 7), "."));
                        AV178NroTermoMenosUsado = AV180NroTermoMenosUsadoE2;
                     }
                     // Only keys of the chosen word with a nonzero number are scanned; all other
                     // entries are passed over.
                     if ( ( AV132NroPalavra == AV178NroTermoMenosUsado ) && ( 0 != AV64PlrNro ) )
                     {
                        AV186GXV2 = 1;
                        while ( AV186GXV2 <= AV157SdtRolClassificacao.Count )
                        {
                           AV156SdtItemClassificacao = ((SdtSdtTabelaGenerica)AV157SdtRolClassificacao.Item(AV186GXV2));
                           AV154CodAssuntoIni = StringUtil.Trim( AV156SdtItemClassificacao.gxTpr_Valchave);
                           AV155CodAssuntoFim = StringUtil.Trim( AV156SdtItemClassificacao.gxTpr_Valconteudo);
                           /* Using cursor P00HF2 */
                           pr_default.execute(0, new Object[] {AV66PlrTip, AV64PlrNro, AV107NroFascicIni, AV106NroFascicFim, AV10AnoEdicIni, AV9AnoEdicFim, AV24IdiCod, AV87TidCod, AV145TipAcervo, AV154CodAssuntoIni, AV155CodAssuntoFim});
                           // Status 101 marks the end of the cursor's rows.
                           while ( (pr_default.getStatus(0) != 101) )
                           {
                              // Each fetched row arrives in the P00HF2 buffers and is copied into
                              // the A fields that the checks below read.
                              A947TidIndRecu = P00HF2_A947TidIndRecu[0];
                              A13DocCodAssu = P00HF2_A13DocCodAssu[0];
                              A1100TidTipAcer = P00HF2_A1100TidTipAcer[0];
                              n1100TidTipAcer = P00HF2_n1100TidTipAcer[0];
                              A1TidCod = P00HF2_A1TidCod[0];
                              A2IdiCod = P00HF2_A2IdiCod[0];
                              n2IdiCod = P00HF2_n2IdiCod[0];
                              A493DocAnoEdic = P00HF2_A493DocAnoEdic[0];
                              A131MtdNroItem = P00HF2_A131MtdNroItem[0];
                              A84PlrNro = P00HF2_A84PlrNro[0];
                              A83PlrTip = P00HF2_A83PlrTip[0];
                              A1249DocIndDivu = P00HF2_A1249DocIndDivu[0];
                              A132MtdNroArti = P00HF2_A132MtdNroArti[0];
                              A5DocNro = P00HF2_A5DocNro[0];
                              A13DocCodAssu = P00HF2_A13DocCodAssu[0];
                              A1TidCod = P00HF2_A1TidCod[0];
                              A2IdiCod = P00HF2_A2IdiCod[0];
                              n2IdiCod = P00HF2_n2IdiCod[0];
                              A493DocAnoEdic = P00HF2_A493DocAnoEdic[0];
                              A1249DocIndDivu = P00HF2_A1249DocIndDivu[0];
                              A947TidIndRecu = P00HF2_A947TidIndRecu[0];
                              A1100TidTipAcer = P00HF2_A1100TidTipAcer[0];
                              n1100TidTipAcer = P00HF2_n1100TidTipAcer[0];
                              AV40JaMostrou = "N";
                              // Duplicate check on the (document, item, article) triple against
                              // the list built so far, skipped only for the first key slot. A hit
                              // sets the index to 49999, so the increment ends the loop. It runs
                              // before the garnorex365 and permission calls, so those are not
                              // repeated for rows already kept.
                              if ( AV23i > 1 )
                              {
                                 AV27IndDocRec = 1;
                                 while ( AV27IndDocRec <= AV71QtdDocSele[AV25iExpressao-1] )
                                 {
                                    if ( ( A5DocNro == AV18DocNroSele[AV25iExpressao-1][AV27IndDocRec-1] ) && ( A131MtdNroItem == AV103NroItemSele[AV25iExpressao-1][AV27IndDocRec-1] ) && ( A132MtdNroArti == AV102NroArtigoSele[AV25iExpressao-1][AV27IndDocRec-1] ) )
                                    {
                                       AV40JaMostrou = "S";
                                       AV27IndDocRec = 49999;
                                    }
                                    AV27IndDocRec = (int)(AV27IndDocRec+1);
                                 }
                              }
                              if ( StringUtil.StrCmp(AV40JaMostrou, "N") == 0 )
                              {
                                 // Documents whose type is flagged "R" are kept only when garnorex365
                                 // answers "S" for TiuCod.
                                 if ( StringUtil.StrCmp(A947TidIndRecu, "R") == 0 )
                                 {
                                    new garnorex365(context ).execute(  A1TidCod,  AV97TiuCod, out  AV108RduIndRecupera) ;
                                    if ( StringUtil.StrCmp(AV108RduIndRecupera, "S") != 0 )
                                    {
                                       AV40JaMostrou = "S";
                                    }
                                 }
                              }
                              if ( StringUtil.StrCmp(AV40JaMostrou, "N") == 0 )
                              {
                                 // A document is kept only when checapermissaoacessoadocumento
                                 // answers "S" for its number, its DocIndDivu and TiuCod.
                                 if ( StringUtil.StrCmp(new checapermissaoacessoadocumento(context).executeUdp(  A5DocNro,  A1249DocIndDivu,  AV97TiuCod), "S") != 0 )
                                 {
                                    AV40JaMostrou = "S";
                                 }
                              }
                              if ( StringUtil.StrCmp(AV40JaMostrou, "N") == 0 )
                              {
                                 // A list holds at most 49999 documents per expression. Past that
                                 // the error is set and further rows are not added, though the
                                 // cursor is still read to its end.
                                 if ( AV71QtdDocSele[AV25iExpressao-1] >= 49999 )
                                 {
                                    Gx_msg = "Expressão muito abrangente, esgotou limite de 49.999 recuperações. Pesquisa interrompida";
                                    AV84TemErro = "S";
                                 }
                                 else
                                 {
                                    AV71QtdDocSele[AV25iExpressao-1] = (int)(AV71QtdDocSele[AV25iExpressao-1]+1);
                                    AV104iAux = AV71QtdDocSele[AV25iExpressao-1];
                                    AV18DocNroSele[AV25iExpressao-1][AV104iAux-1] = A5DocNro;
                                    AV103NroItemSele[AV25iExpressao-1][AV104iAux-1] = A131MtdNroItem;
                                    AV102NroArtigoSele[AV25iExpressao-1][AV104iAux-1] = A132MtdNroArti;
                                 }
                              }
                              pr_default.readNext(0);
                           }
                           // The cursor is closed before the next range or key executes it again
                           // with new parameters.
                           pr_default.close(0);
                           AV186GXV2 = (int)(AV186GXV2+1);
                        }
                     }
                     else
                     {
                        // A word number of 0, which no packed key has, means the filled part of
                        // the array is over, so the index jumps to 19999 and the increment ends
                        // the walk.
                        if ( 0 == AV132NroPalavra )
                        {
                           AV23i = 19999;
                        }
                     }
                     AV23i = (int)(AV23i+1);
                  }
               }
               AV25iExpressao = (short)(AV25iExpressao+1);
            }
         }
         // The operator is trimmed here, so "E  " becomes "E", and the acceptance steps after the
         // filtering compare it against "E", "OU" and "NÃO".
         AV12booleana = StringUtil.Trim( AV12booleana);
         AV119AchouDoc = "N";
         AV114QtdDocRecu = 0;
         // Every slot of both DocAtende lists starts as "S", even after an error; the confirmation
         // step only turns documents to "N".
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            GX_J = 1;
            while ( GX_J <= 49999 )
            {
               AV120DocAtende[GX_I-1][GX_J-1] = "S";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         // Confirmation: for every listed document, each word of its expression other than the
         // chosen one must occur in that document. For each such word, that word's packed keys are
         // tried with cursor P00HF3 until one matches. If none matches, the document is marked "N"
         // and its remaining words are skipped.
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            AV25iExpressao = 1;
            while ( AV25iExpressao <= 2 )
            {
               AV27IndDocRec = 1;
               while ( AV27IndDocRec <= AV71QtdDocSele[AV25iExpressao-1] )
               {
                  AV128DocNro = AV18DocNroSele[AV25iExpressao-1][AV27IndDocRec-1];
                  AV122MtdNroItem = AV103NroItemSele[AV25iExpressao-1][AV27IndDocRec-1];
                  AV121MtdNroArtigo = AV102NroArtigoSele[AV25iExpressao-1][AV27IndDocRec-1];
                  if ( AV25iExpressao == 1 )
                  {
                     AV78QtdPalavra = AV76QtdPalavE1;
                     AV66PlrTip = AV91TipCons1;
                     AV178NroTermoMenosUsado = AV179NroTermoMenosUsadoE1;
                  }
                  if ( AV25iExpressao == 2 )
                  {
                     AV78QtdPalavra = AV77QtdPalavE2;
                     AV66PlrTip = AV92TipCons2;
                     AV178NroTermoMenosUsado = AV180NroTermoMenosUsadoE2;
                  }
                  AV32IndPalavra = 1;
                  while ( AV32IndPalavra <= AV78QtdPalavra )
                  {
                     // The chosen word needs no check, since the document was found through it.
                     if ( AV32IndPalavra != AV178NroTermoMenosUsado )
                     {
                        AV38IndTipPlv = 1;
                        // AV38IndTipPlv is reused here as the key index; its bound 19999 and the
                        // exit value 20000 both fit in a short.
                        while ( AV38IndTipPlv <= 19999 )
                        {
                           if ( AV25iExpressao == 1 )
                           {
                              AV132NroPalavra = (short)(NumberUtil.Val( StringUtil.Substring( AV58PlrChaveE1[AV38IndTipPlv-1], 1, 3), "."));
                              AV67PlrTipAux = StringUtil.Substring( AV58PlrChaveE1[AV38IndTipPlv-1], 4, 1);
                              AV64PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV58PlrChaveE1[AV38IndTipPlv-1], 5, 7), "."));
                           }
                           if ( AV25iExpressao == 2 )
                           {
                              AV132NroPalavra = (short)(NumberUtil.Val( StringUtil.Substring( AV59PlrChaveE2[AV38IndTipPlv-1], 1, 3), "."));
                              AV67PlrTipAux = StringUtil.Substring( AV59PlrChaveE2[AV38IndTipPlv-1], 4, 1);
                              AV64PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV59PlrChaveE2[AV38IndTipPlv-1], 5, 7), "."));
                           }
                           if ( ( AV132NroPalavra == AV32IndPalavra ) && ( 0 != AV64PlrNro ) )
                           {
                              // Encontrou starts as "N" for each candidate key. P00HF3 returns at
                              // most one row: an occurrence of this key in the document whose item
                              // and article numbers are no greater than the document's own.
                              AV19Encontrou = "N";
                              /* Using cursor P00HF3 */
                              pr_default.execute(1, new Object[] {AV128DocNro, AV122MtdNroItem, AV121MtdNroArtigo, AV67PlrTipAux, AV64PlrNro});
                              while ( (pr_default.getStatus(1) != 101) )
                              {
                                 A84PlrNro = P00HF3_A84PlrNro[0];
                                 A83PlrTip = P00HF3_A83PlrTip[0];
                                 A132MtdNroArti = P00HF3_A132MtdNroArti[0];
                                 A131MtdNroItem = P00HF3_A131MtdNroItem[0];
                                 A5DocNro = P00HF3_A5DocNro[0];
                                 AV19Encontrou = "S";
                                 break;
                              }
                              pr_default.close(1);
                              // A match ends the key walk for this word by jumping the index to
                              // 19999.
                              if ( StringUtil.StrCmp(AV19Encontrou, "S") == 0 )
                              {
                                 AV38IndTipPlv = 19999;
                              }
                           }
                           // Keys ascend by word number, so a key of a later word, or a word
                           // number of 0, means this word has no further keys.
                           if ( ( AV132NroPalavra == 0 ) || ( AV132NroPalavra > AV32IndPalavra ) )
                           {
                              AV38IndTipPlv = 19999;
                           }
                           AV38IndTipPlv = (short)(AV38IndTipPlv+1);
                        }
                        // Setting IndPalavra to the count makes the increment end the word loop,
                        // so one missing word rejects the document without further queries.
                        if ( StringUtil.StrCmp(AV19Encontrou, "N") == 0 )
                        {
                           AV120DocAtende[AV25iExpressao-1][AV27IndDocRec-1] = "N";
                           AV32IndPalavra = AV78QtdPalavra;
                        }
                     }
                     AV32IndPalavra = (short)(AV32IndPalavra+1);
                  }
                  AV27IndDocRec = (int)(AV27IndDocRec+1);
               }
               AV25iExpressao = (short)(AV25iExpressao+1);
            }
         }
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            AV25iExpressao = 1;
            while ( AV25iExpressao <= 2 )
            {
               // VetDocNro and its sibling arrays serve here as a scratch list per expression. The
               // list holds the documents still meeting that expression, is capped at 9999
               // entries, and is handed to garnorex367 by reference.
               AV114QtdDocRecu = 0;
               AV27IndDocRec = 1;
               while ( AV27IndDocRec <= AV71QtdDocSele[AV25iExpressao-1] )
               {
                  if ( StringUtil.StrCmp(AV120DocAtende[AV25iExpressao-1][AV27IndDocRec-1], "S") == 0 )
                  {
                     if ( AV114QtdDocRecu >= 9999 )
                     {
                        AV84TemErro = "S";
                        Gx_msg = "Pesquisa interrompida por ser muito abrangente. Reconstrua sua expressão para ser mais seletiva.";
                     }
                     else
                     {
                        AV114QtdDocRecu = (int)(AV114QtdDocRecu+1);
                        AV115VetDocNro[AV114QtdDocRecu-1] = AV18DocNroSele[AV25iExpressao-1][AV27IndDocRec-1];
                        AV117VetNroFasciculo[AV114QtdDocRecu-1] = AV103NroItemSele[AV25iExpressao-1][AV27IndDocRec-1];
                        AV116VetNroArtigo[AV114QtdDocRecu-1] = AV102NroArtigoSele[AV25iExpressao-1][AV27IndDocRec-1];
                     }
                  }
                  AV27IndDocRec = (int)(AV27IndDocRec+1);
               }
               if ( AV25iExpressao == 1 )
               {
                  AV137ExpressaoAux = AV20Expressao1;
                  AV93TipConsAux = AV91TipCons1;
               }
               else if ( AV25iExpressao == 2 )
               {
                  AV137ExpressaoAux = AV21Expressao2;
                  AV93TipConsAux = AV92TipCons2;
               }
               // garnorex367 receives this expression and may change the count and the arrays. With
               // AND, the other expression is applied too, so each list is filtered by both.
               new garnorex367(context ).execute( ref  AV93TipConsAux, ref  AV137ExpressaoAux, ref  AV114QtdDocRecu, ref  AV115VetDocNro, ref  AV117VetNroFasciculo, ref  AV116VetNroArtigo) ;
               if ( StringUtil.StrCmp(AV12booleana, "E  ") == 0 )
               {
                  if ( AV25iExpressao == 1 )
                  {
                     new garnorex367(context ).execute( ref  AV92TipCons2, ref  AV21Expressao2, ref  AV114QtdDocRecu, ref  AV115VetDocNro, ref  AV117VetNroFasciculo, ref  AV116VetNroArtigo) ;
                  }
                  else if ( AV25iExpressao == 2 )
                  {
                     new garnorex367(context ).execute( ref  AV91TipCons1, ref  AV20Expressao1, ref  AV114QtdDocRecu, ref  AV115VetDocNro, ref  AV117VetNroFasciculo, ref  AV116VetNroArtigo) ;
                  }
               }
               // The filtered scratch list is copied back over this expression's Sele arrays from
               // the first slot, and every kept entry is marked "S" in DocAtende. QtdDocSele
               // becomes the new count, so entries past it are ignored from here on.
               AV70QtdDocLibe = 0;
               AV27IndDocRec = 1;
               while ( AV27IndDocRec <= AV114QtdDocRecu )
               {
                  AV70QtdDocLibe = (int)(AV70QtdDocLibe+1);
                  AV18DocNroSele[AV25iExpressao-1][AV70QtdDocLibe-1] = AV115VetDocNro[AV27IndDocRec-1];
                  AV103NroItemSele[AV25iExpressao-1][AV70QtdDocLibe-1] = AV117VetNroFasciculo[AV27IndDocRec-1];
                  AV102NroArtigoSele[AV25iExpressao-1][AV70QtdDocLibe-1] = AV116VetNroArtigo[AV27IndDocRec-1];
                  AV120DocAtende[AV25iExpressao-1][AV70QtdDocLibe-1] = "S";
                  AV27IndDocRec = (int)(AV27IndDocRec+1);
               }
               AV71QtdDocSele[AV25iExpressao-1] = AV70QtdDocLibe;
               AV25iExpressao = (short)(AV25iExpressao+1);
            }
         }
         // The result count is zeroed even on error, so a failed search returns QtdDocRecu 0,
         // while the three arrays may still hold scratch entries from the filtering step.
         AV114QtdDocRecu = 0;
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // Single-expression case: acceptance copies DocAtende of list 1, except for an E whose
            // second expression had words, which accepts nothing. After compaction the list holds
            // at most 9999 entries, which fits DocAceito.
            if ( AV71QtdDocSele[1] == 0 )
            {
               // DocAceito is parallel to list 1: slot i decides whether list-1 entry i is
               // returned. With OU or NÃO and a second expression whose documents all dropped out,
               // every list-1 document marked "S" is accepted.
               GX_I = 1;
               while ( GX_I <= 9999 )
               {
                  AV123DocAceito[GX_I-1] = "N";
                  GX_I = (int)(GX_I+1);
               }
               AV23i = 1;
               while ( AV23i <= AV71QtdDocSele[0] )
               {
                  if ( ( StringUtil.StrCmp(AV120DocAtende[0][AV23i-1], "S") == 0 ) && ( ( AV77QtdPalavE2 == 0 ) || ( StringUtil.StrCmp(AV12booleana, "E") != 0 ) ) )
                  {
                     AV123DocAceito[AV23i-1] = "S";
                  }
                  AV23i = (int)(AV23i+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // Two-list case: each list-1 entry is looked up in list 2 by its triple, and the
            // operator decides. E needs the list-2 match marked "S", OU accepts an entry marked
            // "S" in either list, and NÃO accepts when the match is missing or marked "N".
            if ( AV71QtdDocSele[1] > 0 )
            {
               GX_I = 1;
               while ( GX_I <= 9999 )
               {
                  AV123DocAceito[GX_I-1] = "N";
                  GX_I = (int)(GX_I+1);
               }
               AV124iExp1 = 1;
               while ( AV124iExp1 <= AV71QtdDocSele[0] )
               {
                  // The linear search costs up to QtdDocSele[0] times QtdDocSele[1] comparisons,
                  // about 100 million for two lists of 9999. A match records its list-2 index and
                  // moves the index to the end.
                  AV126MesmoDoc = "N";
                  AV125iExp2 = 1;
                  while ( AV125iExp2 <= AV71QtdDocSele[1] )
                  {
                     if ( ( AV18DocNroSele[1][AV125iExp2-1] == AV18DocNroSele[0][AV124iExp1-1] ) && ( AV103NroItemSele[1][AV125iExp2-1] == AV103NroItemSele[0][AV124iExp1-1] ) && ( AV102NroArtigoSele[1][AV125iExp2-1] == AV102NroArtigoSele[0][AV124iExp1-1] ) )
                     {
                        AV126MesmoDoc = "S";
                        AV127iDocExpr2 = AV125iExp2;
                        AV125iExp2 = AV71QtdDocSele[1];
                     }
                     AV125iExp2 = (int)(AV125iExp2+1);
                  }
                  if ( StringUtil.StrCmp(AV120DocAtende[0][AV124iExp1-1], "S") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV12booleana, "E") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV126MesmoDoc, "S") == 0 )
                        {
                           if ( StringUtil.StrCmp(AV120DocAtende[1][AV127iDocExpr2-1], "S") == 0 )
                           {
                              AV123DocAceito[AV124iExp1-1] = "S";
                           }
                        }
                     }
                     if ( StringUtil.StrCmp(AV12booleana, "OU") == 0 )
                     {
                        AV123DocAceito[AV124iExp1-1] = "S";
                     }
                     if ( StringUtil.StrCmp(AV12booleana, "NÃO") == 0 )
                     {
                        // Short-circuit evaluation reads iDocExpr2 only when MesmoDoc is "S", so
                        // an index left from an earlier entry is never used.
                        if ( ( StringUtil.StrCmp(AV126MesmoDoc, "N") == 0 ) || ( StringUtil.StrCmp(AV120DocAtende[1][AV127iDocExpr2-1], "N") == 0 ) )
                        {
                           AV123DocAceito[AV124iExp1-1] = "S";
                        }
                     }
                  }
                  // Under OU, a list-1 entry marked "N" is still returned when its list-2 twin is
                  // marked "S".
                  if ( StringUtil.StrCmp(AV120DocAtende[0][AV124iExp1-1], "N") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV12booleana, "OU") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV126MesmoDoc, "S") == 0 )
                        {
                           if ( StringUtil.StrCmp(AV120DocAtende[1][AV127iDocExpr2-1], "S") == 0 )
                           {
                              AV123DocAceito[AV124iExp1-1] = "S";
                           }
                        }
                     }
                  }
                  AV124iExp1 = (int)(AV124iExp1+1);
               }
            }
         }
         // OU merge: list-2 documents absent from list 1 and marked "S" are appended to list 1
         // with DocAceito "S", up to 9999 entries. Example: list 1 holds A and B and list 2 holds
         // B and C; A and B are accepted above and C is appended as the third entry.
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV12booleana, "OU") == 0 )
            {
               AV125iExp2 = 1;
               while ( AV125iExp2 <= AV71QtdDocSele[1] )
               {
                  AV126MesmoDoc = "N";
                  AV124iExp1 = 1;
                  // The search includes entries already appended, so a triple repeated in list 2
                  // is appended only once.
                  while ( AV124iExp1 <= AV71QtdDocSele[0] )
                  {
                     if ( ( AV18DocNroSele[0][AV124iExp1-1] == AV18DocNroSele[1][AV125iExp2-1] ) && ( AV103NroItemSele[0][AV124iExp1-1] == AV103NroItemSele[1][AV125iExp2-1] ) && ( AV102NroArtigoSele[0][AV124iExp1-1] == AV102NroArtigoSele[1][AV125iExp2-1] ) )
                     {
                        AV126MesmoDoc = "S";
                        AV124iExp1 = AV71QtdDocSele[0];
                     }
                     AV124iExp1 = (int)(AV124iExp1+1);
                  }
                  if ( StringUtil.StrCmp(AV126MesmoDoc, "N") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV120DocAtende[1][AV125iExp2-1], "S") == 0 )
                     {
                        // DocAceito has 9999 slots, so this cap keeps the appended index inside
                        // it.
                        if ( AV71QtdDocSele[0] >= 9999 )
                        {
                           AV84TemErro = "S";
                           Gx_msg = "Pesquisa interrompida por ser muito abrangente. Reconstrua sua expressão para ser mais seletiva.";
                        }
                        else
                        {
                           AV71QtdDocSele[0] = (int)(AV71QtdDocSele[0]+1);
                           AV18DocNroSele[0][AV71QtdDocSele[0]-1] = AV18DocNroSele[1][AV125iExp2-1];
                           AV103NroItemSele[0][AV71QtdDocSele[0]-1] = AV103NroItemSele[1][AV125iExp2-1];
                           AV102NroArtigoSele[0][AV71QtdDocSele[0]-1] = AV102NroArtigoSele[1][AV125iExp2-1];
                           AV123DocAceito[AV71QtdDocSele[0]-1] = "S";
                        }
                     }
                  }
                  AV125iExp2 = (int)(AV125iExp2+1);
               }
            }
         }
         // Copy filter: garnorex346 is asked about each accepted document with the unit, the location
         // and the issue number passed as volume. An answer of "N" drops the document.
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // Applied only when IndDeveTerExemplar is "S"; documents already rejected are not
            // queried.
            if ( StringUtil.StrCmp(AV133IndDeveTerExemplar, "S") == 0 )
            {
               AV23i = 1;
               while ( AV23i <= AV71QtdDocSele[0] )
               {
                  if ( StringUtil.StrCmp(AV123DocAceito[AV23i-1], "S") == 0 )
                  {
                     AV128DocNro = AV18DocNroSele[0][AV23i-1];
                     AV146DvoNroVolume = AV103NroItemSele[0][AV23i-1];
                     new garnorex346(context ).execute(  AV128DocNro,  AV134UndCodFiltro,  AV135LocCodFiltro,  AV146DvoNroVolume, out  AV136TemExemplar) ;
                     if ( StringUtil.StrCmp(AV136TemExemplar, "N") == 0 )
                     {
                        AV123DocAceito[AV23i-1] = "N";
                     }
                  }
                  AV23i = (int)(AV23i+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // Link filter, only when IndDeveTerVinculo is "S": an accepted document is dropped
            // when retornaquantidadetotalvinculos counts no links for its origin code. The count
            // covers registration dates from DateTime.MinValue to 100 years after today.
            if ( StringUtil.StrCmp(AV162IndDeveTerVinculo, "S") == 0 )
            {
               AV23i = 1;
               while ( AV23i <= AV71QtdDocSele[0] )
               {
                  if ( StringUtil.StrCmp(AV123DocAceito[AV23i-1], "S") == 0 )
                  {
                     AV128DocNro = AV18DocNroSele[0][AV23i-1];
                     AV146DvoNroVolume = AV103NroItemSele[0][AV23i-1];
                     // Str with width 6 followed by Trim gives the digits alone, so document 1234
                     // becomes origin code "D1234".
                     AV163VncCodOrigem = "D"+StringUtil.Trim( StringUtil.Str( (decimal)(AV128DocNro), 6, 0));
                     AV164DatCadastramentoInicial = DateTime.MinValue;
                     AV165DatCadastramentoFinal = DateTimeUtil.AddYr( Gx_date, 100);
                     new retornaquantidadetotalvinculos(context ).execute(  AV163VncCodOrigem,  AV164DatCadastramentoInicial,  AV165DatCadastramentoFinal, out  AV166QtdVinculos, out  AV167DscQtdVinculos) ;
                     if ( AV166QtdVinculos == 0 )
                     {
                        AV123DocAceito[AV23i-1] = "N";
                     }
                  }
                  AV23i = (int)(AV23i+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // Entity filter: the session entry EntidadeFiltroPesquisa is read as a JSON list of
            // entities. With a blank entry or an empty list, no document is dropped.
            AV158SdtRolEntidades.Clear();
            if ( StringUtil.RTrim( (AV147WebSession.Get("EntidadeFiltroPesquisa"))) != "" )
            {
               AV158SdtRolEntidades.FromJSonString(AV147WebSession.Get("EntidadeFiltroPesquisa"), null);
               if ( AV158SdtRolEntidades.Count > 0 )
               {
                  AV23i = 1;
                  while ( AV23i <= AV71QtdDocSele[0] )
                  {
                     if ( StringUtil.StrCmp(AV123DocAceito[AV23i-1], "S") == 0 )
                     {
                        AV128DocNro = AV18DocNroSele[0][AV23i-1];
                        AV160CedNroItem = AV103NroItemSele[0][AV23i-1];
                        AV161CedNroArtigo = AV102NroArtigoSele[0][AV23i-1];
                        AV26IndAchou = "N";
                        AV190GXV3 = 1;
                        // An accepted document stays only if cursor P00HF4 finds, for at least one
                        // listed entity code and type, a cross-reference row of this document with
                        // item and article numbers no greater than its own.
                        while ( AV190GXV3 <= AV158SdtRolEntidades.Count )
                        {
                           AV159SdtItemEntidades = ((SdtSdtTrabalhoComEntidadesSimples)AV158SdtRolEntidades.Item(AV190GXV3));
                           /* Using cursor P00HF4 */
                           pr_default.execute(2, new Object[] {AV128DocNro, AV160CedNroItem, AV161CedNroArtigo, AV159SdtItemEntidades.gxTpr_Conteudo, AV159SdtItemEntidades.gxTpr_Numero});
                           while ( (pr_default.getStatus(2) != 101) )
                           {
                              A249ScdCodEnti = P00HF4_A249ScdCodEnti[0];
                              A248ScdTipEnti = P00HF4_A248ScdTipEnti[0];
                              A242CedNroArti = P00HF4_A242CedNroArti[0];
                              A241CedNroItem = P00HF4_A241CedNroItem[0];
                              A5DocNro = P00HF4_A5DocNro[0];
                              A243CedNroSeqC = P00HF4_A243CedNroSeqC[0];
                              A244CedNroRepC = P00HF4_A244CedNroRepC[0];
                              A245ScdNroAgru = P00HF4_A245ScdNroAgru[0];
                              A246ScdNroSeqS = P00HF4_A246ScdNroSeqS[0];
                              A247ScdNroRepS = P00HF4_A247ScdNroRepS[0];
                              AV26IndAchou = "S";
                              break;
                           }
                           pr_default.close(2);
                           if ( StringUtil.StrCmp(AV26IndAchou, "S") == 0 )
                           {
                              // The first entity found is enough, so the remaining entities are
                              // not queried.
                              break;
                           }
                           AV190GXV3 = (int)(AV190GXV3+1);
                        }
                        if ( StringUtil.StrCmp(AV26IndAchou, "N") == 0 )
                        {
                           AV123DocAceito[AV23i-1] = "N";
                        }
                     }
                     AV23i = (int)(AV23i+1);
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // Final copy: accepted list-1 entries go to the output arrays in list order from the
            // first slot, and QtdDocRecu counts them.
            AV23i = 1;
            while ( AV23i <= AV71QtdDocSele[0] )
            {
               if ( StringUtil.StrCmp(AV123DocAceito[AV23i-1], "S") == 0 )
               {
                  AV119AchouDoc = "S";
                  AV114QtdDocRecu = (int)(AV114QtdDocRecu+1);
                  AV115VetDocNro[AV114QtdDocRecu-1] = AV18DocNroSele[0][AV23i-1];
                  AV117VetNroFasciculo[AV114QtdDocRecu-1] = AV103NroItemSele[0][AV23i-1];
                  AV116VetNroArtigo[AV114QtdDocRecu-1] = AV102NroArtigoSele[0][AV23i-1];
               }
               AV23i = (int)(AV23i+1);
            }
         }
         if ( StringUtil.StrCmp(AV84TemErro, "N") == 0 )
         {
            // garnorex306 receives the sort option, the count and the three arrays by reference;
            // only the first QtdDocRecu entries hold this search's results.
            new garnorex306(context ).execute(  AV181ParmTipOrdenacao,  AV114QtdDocRecu, ref  AV115VetDocNro, ref  AV117VetNroFasciculo, ref  AV116VetNroArtigo) ;
         }
         // cleanup runs on every path, including after an error, since the guarded steps never
         // return early.
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for an instance that created its own context, then calls
      /// exitApplication.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Allocates every working array at its fixed size and fills the string arrays with empty
      /// strings: 150 words per expression, 4000 keys per lookup, 19999 packed keys per expression,
      /// 49999 documents per list and 9999 acceptance flags. The P00HF* arrays hold one element
      /// each and become the row buffers of cursors 0 to 2.
      /// </summary>
      public override void initialize( )
      {
         AV148ValFaixaClassificacao = "";
         // executePrivate reads this session twice, for the subject ranges and for the entity
         // list.
         AV147WebSession = context.GetSession();
         AV149VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV149VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV151IndRolComErro = "";
         AV153CodAssuntoAux = "";
         AV154CodAssuntoIni = "";
         AV155CodAssuntoFim = "";
         AV156SdtItemClassificacao = new SdtSdtTabelaGenerica(context);
         // A new collection on every call, so ranges from a previous call never carry over.
         AV157SdtRolClassificacao = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
         AV86TextoAux = "";
         AV82TabPalavE1 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV82TabPalavE1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV112TabTermoExatoE1 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV112TabTermoExatoE1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV83TabPalavE2 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV83TabPalavE2[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV118TabTermoExatoE2 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV118TabTermoExatoE2[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV144PlrDesIgnorar = "";
         AV28IndExpRecu = new string[2] ;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            AV28IndExpRecu[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV68PlrTipCons = "";
         AV177SdtRolTermosRecuperados = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         AV61PlrDes = "";
         AV129IndTermoExato = "";
         AV88TipBusca = "";
         AV19Encontrou = "";
         AV67PlrTipAux = "";
         AV63PlrDesIni = "";
         AV62PlrDesFim = "";
         AV60PlrChaves = new string[4000] ;
         GX_I = 1;
         while ( GX_I <= 4000 )
         {
            AV60PlrChaves[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV113IndEstourou = "";
         AV66PlrTip = "";
         AV176SdtItemTermosRecuperados = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV130NroPalavraChr3 = "";
         AV173ValChaveTermoRoteador = "";
         // Slots past the packed count stay empty, and the scans treat an entry whose word number
         // parses to 0 as the end of the packed keys.
         AV58PlrChaveE1 = new string[19999] ;
         GX_I = 1;
         while ( GX_I <= 19999 )
         {
            AV58PlrChaveE1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV59PlrChaveE2 = new string[19999] ;
         GX_I = 1;
         while ( GX_I <= 19999 )
         {
            AV59PlrChaveE2[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV71QtdDocSele = new int[2] ;
         scmdbuf = "";
         P00HF2_A947TidIndRecu = new string[] {""} ;
         P00HF2_A13DocCodAssu = new string[] {""} ;
         P00HF2_A1100TidTipAcer = new string[] {""} ;
         P00HF2_n1100TidTipAcer = new bool[] {false} ;
         P00HF2_A1TidCod = new string[] {""} ;
         P00HF2_A2IdiCod = new string[] {""} ;
         P00HF2_n2IdiCod = new bool[] {false} ;
         P00HF2_A493DocAnoEdic = new short[1] ;
         P00HF2_A131MtdNroItem = new int[1] ;
         P00HF2_A84PlrNro = new int[1] ;
         P00HF2_A83PlrTip = new string[] {""} ;
         P00HF2_A1249DocIndDivu = new string[] {""} ;
         P00HF2_A132MtdNroArti = new short[1] ;
         P00HF2_A5DocNro = new int[1] ;
         A947TidIndRecu = "";
         A13DocCodAssu = "";
         A1100TidTipAcer = "";
         A1TidCod = "";
         A2IdiCod = "";
         A83PlrTip = "";
         A1249DocIndDivu = "";
         AV40JaMostrou = "";
         // Three parallel jagged arrays, one row per expression, hold the (document, item,
         // article) triple of each selected document; row 0 also becomes the combined result list.
         AV18DocNroSele = new int[2][] ;
         for( GX_I = 0; GX_I < 2; GX_I++ )
         {
            AV18DocNroSele[GX_I] = new int[49999] ;
         }
         GX_I = 1;
         AV103NroItemSele = new int[2][] ;
         for( GX_I = 0; GX_I < 2; GX_I++ )
         {
            AV103NroItemSele[GX_I] = new int[49999] ;
         }
         GX_I = 1;
         AV102NroArtigoSele = new short[2][] ;
         for( GX_I = 0; GX_I < 2; GX_I++ )
         {
            AV102NroArtigoSele[GX_I] = new short[49999] ;
         }
         GX_I = 1;
         AV108RduIndRecupera = "";
         AV119AchouDoc = "";
         // DocAtende flags are parallel to the Sele arrays, one row per expression.
         AV120DocAtende = new string[2][] ;
         for( GX_I = 0; GX_I < 2; GX_I++ )
         {
            AV120DocAtende[GX_I] = new string[49999] ;
         }
         GX_I = 1;
         GX_I = 1;
         while ( GX_I <= 2 )
         {
            GX_J = 1;
            while ( GX_J <= 49999 )
            {
               AV120DocAtende[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         P00HF3_A84PlrNro = new int[1] ;
         P00HF3_A83PlrTip = new string[] {""} ;
         P00HF3_A132MtdNroArti = new short[1] ;
         P00HF3_A131MtdNroItem = new int[1] ;
         P00HF3_A5DocNro = new int[1] ;
         AV137ExpressaoAux = "";
         AV93TipConsAux = "";
         // DocAceito is parallel to list 1 and sized to the 9999 cap that list keeps before and
         // during combination.
         AV123DocAceito = new string[9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV123DocAceito[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV126MesmoDoc = "";
         AV136TemExemplar = "";
         AV163VncCodOrigem = "";
         AV164DatCadastramentoInicial = (DateTime)(DateTime.MinValue);
         AV165DatCadastramentoFinal = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV167DscQtdVinculos = "";
         AV158SdtRolEntidades = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         AV26IndAchou = "";
         AV159SdtItemEntidades = new SdtSdtTrabalhoComEntidadesSimples(context);
         P00HF4_A249ScdCodEnti = new string[] {""} ;
         P00HF4_A248ScdTipEnti = new string[] {""} ;
         P00HF4_A242CedNroArti = new short[1] ;
         P00HF4_A241CedNroItem = new int[1] ;
         P00HF4_A5DocNro = new int[1] ;
         P00HF4_A243CedNroSeqC = new short[1] ;
         P00HF4_A244CedNroRepC = new short[1] ;
         P00HF4_A245ScdNroAgru = new short[1] ;
         P00HF4_A246ScdNroSeqS = new short[1] ;
         P00HF4_A247ScdNroRepS = new short[1] ;
         A249ScdCodEnti = "";
         A248ScdTipEnti = "";
         // The object arrays passed here are the buffers each cursor fills per row. Their order
         // must match the buf indexes in garnorex261__default.getResults.
         pr_default = new DataStoreProvider(context, new garnorex261__default(),
            new Object[][] {
                new Object[] {
               P00HF2_A947TidIndRecu, P00HF2_A13DocCodAssu, P00HF2_A1100TidTipAcer, P00HF2_n1100TidTipAcer, P00HF2_A1TidCod, P00HF2_A2IdiCod, P00HF2_n2IdiCod, P00HF2_A493DocAnoEdic, P00HF2_A131MtdNroItem, P00HF2_A84PlrNro,
               P00HF2_A83PlrTip, P00HF2_A1249DocIndDivu, P00HF2_A132MtdNroArti, P00HF2_A5DocNro
               }
               , new Object[] {
               P00HF3_A84PlrNro, P00HF3_A83PlrTip, P00HF3_A132MtdNroArti, P00HF3_A131MtdNroItem, P00HF3_A5DocNro
               }
               , new Object[] {
               P00HF4_A249ScdCodEnti, P00HF4_A248ScdTipEnti, P00HF4_A242CedNroArti, P00HF4_A241CedNroItem, P00HF4_A5DocNro, P00HF4_A243CedNroSeqC, P00HF4_A244CedNroRepC, P00HF4_A245ScdNroAgru, P00HF4_A246ScdNroSeqS, P00HF4_A247ScdNroRepS
               }
            }
         );
         // Today's date sets the upper bound of the link filter's registration-date range.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV10AnoEdicIni ;
      private short AV9AnoEdicFim ;
      private short AV134UndCodFiltro ;
      private short AV135LocCodFiltro ;
      private short[] AV116VetNroArtigo ;
      private short AV152QtdClassificacoes ;
      private short AV76QtdPalavE1 ;
      private short AV77QtdPalavE2 ;
      private short AV78QtdPalavra ;
      private short AV32IndPalavra ;
      private short AV80QtdTipPlv ;
      private short AV38IndTipPlv ;
      private short AV75QtdPalaEnc ;
      private short AV33IndPlrChav ;
      /// <summary>
      /// Word number whose keys drive the document scan; the E1 and E2 fields keep the choice per
      /// expression.
      /// </summary>
      private short AV178NroTermoMenosUsado ;
      private short AV179NroTermoMenosUsadoE1 ;
      private short AV180NroTermoMenosUsadoE2 ;
      private short AV172NumeroAuxTamanho3 ;
      private short AV73QtdExpres ;
      private short AV25iExpressao ;
      private short AV132NroPalavra ;
      private short A493DocAnoEdic ;
      private short A132MtdNroArti ;
      private short[][] AV102NroArtigoSele ;
      private short AV121MtdNroArtigo ;
      private short AV166QtdVinculos ;
      private short AV161CedNroArtigo ;
      private short A242CedNroArti ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A245ScdNroAgru ;
      private short A246ScdNroSeqS ;
      private short A247ScdNroRepS ;
      private int[] AV115VetDocNro ;
      private int[] AV117VetNroFasciculo ;
      private int AV114QtdDocRecu ;
      private int AV23i ;
      private int GX_I ;
      private int AV107NroFascicIni ;
      private int AV106NroFascicFim ;
      /// <summary>
      /// Count of packed keys for the expression being built, capped at 19999.
      /// </summary>
      private int AV34IndPlrNro ;
      private int AV64PlrNro ;
      private int GXt_int1 ;
      private int AV185GXV1 ;
      /// <summary>
      /// Documents per list, indexed by expression number minus one.
      /// </summary>
      private int[] AV71QtdDocSele ;
      private int AV186GXV2 ;
      private int A131MtdNroItem ;
      private int A84PlrNro ;
      private int A5DocNro ;
      private int AV27IndDocRec ;
      private int[][] AV18DocNroSele ;
      private int[][] AV103NroItemSele ;
      private int AV104iAux ;
      private int GX_J ;
      private int AV128DocNro ;
      private int AV122MtdNroItem ;
      private int AV70QtdDocLibe ;
      private int AV124iExp1 ;
      private int AV125iExp2 ;
      private int AV127iDocExpr2 ;
      private int AV146DvoNroVolume ;
      private int AV160CedNroItem ;
      private int AV190GXV3 ;
      private int A241CedNroItem ;
      private string AV87TidCod ;
      private string AV105IncluiPeriodico ;
      private string AV145TipAcervo ;
      private string AV133IndDeveTerExemplar ;
      private string AV24IdiCod ;
      private string AV91TipCons1 ;
      private string AV20Expressao1 ;
      private string AV92TipCons2 ;
      private string AV21Expressao2 ;
      private string AV12booleana ;
      private string AV97TiuCod ;
      private string AV181ParmTipOrdenacao ;
      /// <summary>
      /// "N" or "S"; "S" stops every later guarded step.
      /// </summary>
      private string AV84TemErro ;
      private string Gx_msg ;
      private string AV162IndDeveTerVinculo ;
      private string AV148ValFaixaClassificacao ;
      private string[] AV149VetTextos ;
      private string AV151IndRolComErro ;
      private string AV153CodAssuntoAux ;
      private string AV154CodAssuntoIni ;
      private string AV155CodAssuntoFim ;
      private string AV86TextoAux ;
      private string[] AV82TabPalavE1 ;
      private string[] AV112TabTermoExatoE1 ;
      private string[] AV83TabPalavE2 ;
      private string[] AV118TabTermoExatoE2 ;
      private string AV144PlrDesIgnorar ;
      /// <summary>
      /// Per expression, "S" while every word has at least one index key.
      /// </summary>
      private string[] AV28IndExpRecu ;
      private string AV68PlrTipCons ;
      private string AV61PlrDes ;
      private string AV129IndTermoExato ;
      private string AV88TipBusca ;
      private string AV19Encontrou ;
      private string AV67PlrTipAux ;
      private string AV63PlrDesIni ;
      private string AV62PlrDesFim ;
      private string[] AV60PlrChaves ;
      private string AV113IndEstourou ;
      private string AV66PlrTip ;
      private string AV130NroPalavraChr3 ;
      private string AV173ValChaveTermoRoteador ;
      /// <summary>
      /// Packed keys for expression 1: a three-digit word number followed by the eight-character
      /// key.
      /// </summary>
      private string[] AV58PlrChaveE1 ;
      private string[] AV59PlrChaveE2 ;
      private string scmdbuf ;
      private string A947TidIndRecu ;
      private string A13DocCodAssu ;
      private string A1100TidTipAcer ;
      private string A1TidCod ;
      private string A2IdiCod ;
      private string A83PlrTip ;
      private string A1249DocIndDivu ;
      private string AV40JaMostrou ;
      private string AV108RduIndRecupera ;
      private string AV119AchouDoc ;
      private string[][] AV120DocAtende ;
      private string AV137ExpressaoAux ;
      private string AV93TipConsAux ;
      private string[] AV123DocAceito ;
      private string AV126MesmoDoc ;
      private string AV136TemExemplar ;
      private string AV163VncCodOrigem ;
      private string AV167DscQtdVinculos ;
      private string AV26IndAchou ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      private DateTime AV164DatCadastramentoInicial ;
      private DateTime AV165DatCadastramentoFinal ;
      private DateTime Gx_date ;
      private bool n1100TidTipAcer ;
      private bool n2IdiCod ;
      private IGxSession AV147WebSession ;
      private IGxDataStore dsDefault ;
      private string aP0_TidCod ;
      private string aP1_IncluiPeriodico ;
      private string aP2_TipAcervo ;
      private string aP3_IndDeveTerExemplar ;
      private string aP4_IdiCod ;
      private short aP5_AnoEdicIni ;
      private short aP6_AnoEdicFim ;
      private string aP7_TipCons1 ;
      private string aP8_Expressao1 ;
      private string aP9_TipCons2 ;
      private string aP10_Expressao2 ;
      private string aP11_booleana ;
      private string aP12_TiuCod ;
      private short aP13_UndCodFiltro ;
      private short aP14_LocCodFiltro ;
      private string aP15_ParmTipOrdenacao ;
      private int[] aP16_VetDocNro ;
      private int[] aP17_VetNroFasciculo ;
      private short[] aP18_VetNroArtigo ;
      private int aP19_QtdDocRecu ;
      private string aP20_TemErro ;
      private string aP21_Gx_msg ;
      private string aP22_IndDeveTerVinculo ;
      /// <summary>
      /// Runs the three cursors defined in garnorex261__default; execute, readNext, getStatus and
      /// close all take the cursor number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00HF2_A947TidIndRecu ;
      private string[] P00HF2_A13DocCodAssu ;
      private string[] P00HF2_A1100TidTipAcer ;
      private bool[] P00HF2_n1100TidTipAcer ;
      private string[] P00HF2_A1TidCod ;
      private string[] P00HF2_A2IdiCod ;
      private bool[] P00HF2_n2IdiCod ;
      private short[] P00HF2_A493DocAnoEdic ;
      private int[] P00HF2_A131MtdNroItem ;
      private int[] P00HF2_A84PlrNro ;
      private string[] P00HF2_A83PlrTip ;
      private string[] P00HF2_A1249DocIndDivu ;
      private short[] P00HF2_A132MtdNroArti ;
      private int[] P00HF2_A5DocNro ;
      private int[] P00HF3_A84PlrNro ;
      private string[] P00HF3_A83PlrTip ;
      private short[] P00HF3_A132MtdNroArti ;
      private int[] P00HF3_A131MtdNroItem ;
      private int[] P00HF3_A5DocNro ;
      private string[] P00HF4_A249ScdCodEnti ;
      private string[] P00HF4_A248ScdTipEnti ;
      private short[] P00HF4_A242CedNroArti ;
      private int[] P00HF4_A241CedNroItem ;
      private int[] P00HF4_A5DocNro ;
      private short[] P00HF4_A243CedNroSeqC ;
      private short[] P00HF4_A244CedNroRepC ;
      private short[] P00HF4_A245ScdNroAgru ;
      private short[] P00HF4_A246ScdNroSeqS ;
      private short[] P00HF4_A247ScdNroRepS ;
      private GXBaseCollection<SdtSdtTabelaGenerica> AV157SdtRolClassificacao ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV158SdtRolEntidades ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV177SdtRolTermosRecuperados ;
      private SdtSdtTabelaGenerica AV156SdtItemClassificacao ;
      private SdtSdtTrabalhoComEntidadesSimples AV159SdtItemEntidades ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV176SdtItemTermosRecuperados ;
   }

   /// <summary>
   /// Supplies the cursor definitions, parameter types and row mapping for the procedure's three
   /// queries, addressed by cursor numbers 0, 1 and 2.
   /// </summary>
   public class garnorex261__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in definition order, so index n matches the cursor number passed to
      /// pr_default.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Shared by all instances and built on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00HF2;
          // The parameter order matches the object array passed when cursor 0 executes, and each
          // name ties a value to its placeholder in the SQL. The Char lengths are 1 for the type,
          // 2 for the language, 20 for the document type, 3 for the acervo type and 15 for each
          // subject bound.
          prmP00HF2 = new Object[] {
          new ParDef("AV66PlrTip",GXType.Char,1,0) ,
          new ParDef("AV64PlrNro",GXType.Int32,6,0) ,
          new ParDef("AV107NroFascicIni",GXType.Int32,6,0) ,
          new ParDef("AV106NroFascicFim",GXType.Int32,6,0) ,
          new ParDef("AV10AnoEdicIni",GXType.Int16,4,0) ,
          new ParDef("AV9AnoEdicFim",GXType.Int16,4,0) ,
          new ParDef("AV24IdiCod",GXType.Char,2,0) ,
          new ParDef("AV87TidCod",GXType.Char,20,0) ,
          new ParDef("AV145TipAcervo",GXType.Char,3,0) ,
          new ParDef("AV154CodAssuntoIni",GXType.Char,15,0) ,
          new ParDef("AV155CodAssuntoFim",GXType.Char,15,0)
          };
          Object[] prmP00HF3;
          prmP00HF3 = new Object[] {
          new ParDef("AV128DocNro",GXType.Int32,6,0) ,
          new ParDef("AV122MtdNroItem",GXType.Int32,6,0) ,
          new ParDef("AV121MtdNroArtigo",GXType.Int16,4,0) ,
          new ParDef("AV67PlrTipAux",GXType.Char,1,0) ,
          new ParDef("AV64PlrNro",GXType.Int32,6,0)
          };
          Object[] prmP00HF4;
          prmP00HF4 = new Object[] {
          new ParDef("AV128DocNro",GXType.Int32,6,0) ,
          new ParDef("AV160CedNroItem",GXType.Int32,6,0) ,
          new ParDef("AV161CedNroArtigo",GXType.Int16,4,0) ,
          new ParDef("AV159SdtItemEntidades__Conteudo",GXType.Char,30,0) ,
          new ParDef("AV159SdtItemEntidades__Numero",GXType.Int16,4,0)
          };
          // P00HF2 joins location metadata, word occurrences, the document and its multimedia row,
          // read WITH (NOLOCK). It keeps rows of one word key within the issue, year, language,
          // document-type, acervo-type and subject ranges, ordered by acervo type and subject.
          // P00HF3 and P00HF4 use TOP 1, since their callers only test whether a row exists.
          def= new CursorDef[] {
              new CursorDef("P00HF2", "SELECT T3.TidIndRecu, T3.DocCodAssu, T3.TidTipAcer, T3.TidCod, T3.IdiCod, T3.DocAnoEdic, T1.MtdNroItem, T2.PlrNro, T2.PlrTip, T4.DocIndDivu, T1.MtdNroArti, T1.DocNro FROM (((MetadadoRelatorioLocalizacao T1) WITH (NOLOCK) INNER JOIN MetadadoPalavra T2 WITH (NOLOCK) ON T2.DocNro = T1.DocNro AND T2.MtdSeq = T1.MtdSeq AND T2.MtdNroItem = T1.MtdNroItem AND T2.MtdNroArti = T1.MtdNroArti) INNER JOIN Documento T3 WITH (NOLOCK) ON T3.DocNro = T1.DocNro) INNER JOIN DocumentoMultimeio T4 WITH (NOLOCK) ON T4.TidCod = T3.TidCod AND T4.IdiCod = T3.IdiCod AND T4.DocAnoEdic = T3.DocAnoEdic AND T4.DocNro = T3.DocNro WHERE (T2.PlrNro = :AV64PlrNro) AND (T2.PlrTip = ( :AV66PlrTip)) AND (T1.MtdNroItem >= :AV107NroFascicIni and T1.MtdNroItem <= :AV106NroFascicFim) AND (T4.DocAnoEdic >= :AV10AnoEdicIni and T4.DocAnoEdic <= :AV9AnoEdicFim) AND (T3.IdiCod = ( :AV24IdiCod)) AND (T3.TidCod = ( :AV87TidCod)) AND (T4.TidLgdCod = ( :AV145TipAcervo)) AND (T4.DocCodAssu >= :AV154CodAssuntoIni and T4.DocCodAssu <= :AV155CodAssuntoFim) ORDER BY T4.TidLgdCod, T3.DocCodAssu  OPTION (EXPAND NONE, FAST 9999) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HF2,100, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00HF3", "SELECT TOP 1 PlrNro, PlrTip, MtdNroArti, MtdNroItem, DocNro FROM MetadadoPalavra WITH (NOLOCK) WHERE (DocNro = :AV128DocNro) AND (MtdNroItem <= :AV122MtdNroItem) AND (MtdNroArti <= :AV121MtdNroArtigo) AND (PlrTip = ( :AV67PlrTipAux)) AND (PlrNro = :AV64PlrNro) ORDER BY DocNro, MtdNroItem, MtdNroArti, PlrTip DESC  OPTION (EXPAND NONE, FAST 1) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HF3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00HF4", "SELECT TOP 1 ScdCodEnti, ScdTipEnti, CedNroArti, CedNroItem, DocNro, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS FROM CrossReferenceEntity WITH (NOLOCK) WHERE (DocNro = :AV128DocNro) AND (CedNroItem <= :AV160CedNroItem) AND (CedNroArti <= :AV161CedNroArtigo) AND (ScdCodEnti = ( :AV159SdtItemEntidades__Conteudo)) AND (ScdTipEnti = :AV159SdtItemEntidades__Numero) ORDER BY ScdCodEnti DESC  OPTION (EXPAND NONE, FAST 1) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HF4,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns, by position in the SELECT list, into element 0 of the
    /// buffer arrays registered for that cursor; string columns are read with fixed lengths.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 also records null flags into buffers 3 and 6 next to the values they
             // accompany.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 5);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 20);
                ((string[]) buf[5])[0] = rslt.getString(5, 2);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((int[]) buf[8])[0] = rslt.getInt(7);
                ((int[]) buf[9])[0] = rslt.getInt(8);
                ((string[]) buf[10])[0] = rslt.getString(9, 1);
                ((string[]) buf[11])[0] = rslt.getString(10, 1);
                ((short[]) buf[12])[0] = rslt.getShort(11);
                ((int[]) buf[13])[0] = rslt.getInt(12);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                return;
       }
    }

 }

}
