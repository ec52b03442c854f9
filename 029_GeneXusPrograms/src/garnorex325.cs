/*
 * Runs a term search over document items and returns matching document, item and article numbers
 * in three parallel arrays with a count. garnorex108 splits the expression into terms, and
 * garnorex364 maps the terms to routing words. Candidates are read only for the term with the
 * fewest occurrences, filtered by access checks and gathered in a collection. Each candidate is
 * then kept only if every other term has at least one routing word recorded for the same document,
 * item and article, and, when asked, if garnorex346 reports an exemplar. The error flag gates each
 * step, so once it turns "S" the steps that test it are skipped, while the statistics call in
 * garnorex332 still runs.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Callable on the current thread through execute, or in the background through executeSubmit.
	/// Inputs, results and working tables all live in instance fields between the call and
	/// executePrivate.
	/// </summary>
	public class garnorex325 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores, and IsMain true makes cleanup
		/// close the connections when the search ends.
		/// </summary>
		public garnorex325( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme( "MultiAcervo" );
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, and because IsMain
		/// is false, cleanup leaves its connections open.
		/// </summary>
		public garnorex325( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields, runs the search on this thread and copies the results
		/// back. The caller should read only the first aP15_QtdDocRecuperado entries of each array;
		/// the other slots keep the zero they got at allocation. The incoming aP16_TemErro value is
		/// replaced by "N" at the start of the run, so it never blocks the search.
		/// </summary>
		public void execute( string aP0_TidCod ,
                           string aP1_IncluiPeriodico ,
                           string aP2_TipAcervo ,
                           string aP3_IndDeveTerExemplar ,
                           string aP4_TipCons1 ,
                           string aP5_Expressao1 ,
                           string aP6_TiuCod ,
                           short aP7_UndCodFiltro ,
                           short aP8_LocCodFiltro ,
                           string aP9_ParmTipOrdenacao ,
                           string aP10_ParmTipoFiltroRI ,
                           GxSimpleCollection<int> aP11_ParmRolColecoes ,
                           out int[] aP12_VetDocNro ,
                           out int[] aP13_VetNroFasciculo ,
                           out short[] aP14_VetNroArtigo ,
                           out int aP15_QtdDocRecuperado ,
                           ref string aP16_TemErro ,
                           ref string aP17_Gx_msg ,
                           string aP18_ParmTipVisualizacao )
		{
			this.AV82TidCod = aP0_TidCod;
			this.AV25IncluiPeriodico = aP1_IncluiPeriodico;
			this.AV95TipAcervo = aP2_TipAcervo;
			this.AV27IndDeveTerExemplar = aP3_IndDeveTerExemplar;
			this.AV85TipCons1 = aP4_TipCons1;
			this.AV23Expressao1 = aP5_Expressao1;
			this.AV86TiuCod = aP6_TiuCod;
			this.AV88UndCodFiltro = aP7_UndCodFiltro;
			this.AV38LocCodFiltro = aP8_LocCodFiltro;
			this.AV100ParmTipOrdenacao = aP9_ParmTipOrdenacao;
			this.AV105ParmTipoFiltroRI = aP10_ParmTipoFiltroRI;
			this.AV103ParmRolColecoes = aP11_ParmRolColecoes;
			// Each result array has 9999 slots, the same limit the cap in phase two checks; with 3
			// results, for example, only indices 0 to 2 are filled.
			this.AV90VetDocNro = new int[9999] ;
			this.AV93VetNroFasciculo = new int[9999] ;
			this.AV92VetNroArtigo = new short[9999] ;
			this.AV61QtdDocRecuperado = 0 ;
			this.AV76TemErro = aP16_TemErro;
			this.Gx_msg = aP17_Gx_msg;
			this.AV96ParmTipVisualizacao = aP18_ParmTipVisualizacao;
			initialize();
			executePrivate();
			aP12_VetDocNro=this.AV90VetDocNro;
			aP13_VetNroFasciculo=this.AV93VetNroFasciculo;
			aP14_VetNroArtigo=this.AV92VetNroArtigo;
			aP15_QtdDocRecuperado=this.AV61QtdDocRecuperado;
			aP16_TemErro=this.AV76TemErro;
			aP17_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Runs the search on a new instance queued to the thread pool and returns at once. The out
		/// and ref values are taken from this instance's own fields, not from the queued one, so
		/// they do not carry the queued search's results.
		/// </summary>
		public void executeSubmit( string aP0_TidCod ,
                                 string aP1_IncluiPeriodico ,
                                 string aP2_TipAcervo ,
                                 string aP3_IndDeveTerExemplar ,
                                 string aP4_TipCons1 ,
                                 string aP5_Expressao1 ,
                                 string aP6_TiuCod ,
                                 short aP7_UndCodFiltro ,
                                 short aP8_LocCodFiltro ,
                                 string aP9_ParmTipOrdenacao ,
                                 string aP10_ParmTipoFiltroRI ,
                                 GxSimpleCollection<int> aP11_ParmRolColecoes ,
                                 out int[] aP12_VetDocNro ,
                                 out int[] aP13_VetNroFasciculo ,
                                 out short[] aP14_VetNroArtigo ,
                                 out int aP15_QtdDocRecuperado ,
                                 ref string aP16_TemErro ,
                                 ref string aP17_Gx_msg ,
                                 string aP18_ParmTipVisualizacao )
		{
			garnorex325 objpabp325;
			objpabp325 = new garnorex325();
			objpabp325.AV82TidCod = aP0_TidCod;
			objpabp325.AV25IncluiPeriodico = aP1_IncluiPeriodico;
			objpabp325.AV95TipAcervo = aP2_TipAcervo;
			objpabp325.AV27IndDeveTerExemplar = aP3_IndDeveTerExemplar;
			objpabp325.AV85TipCons1 = aP4_TipCons1;
			objpabp325.AV23Expressao1 = aP5_Expressao1;
			objpabp325.AV86TiuCod = aP6_TiuCod;
			objpabp325.AV88UndCodFiltro = aP7_UndCodFiltro;
			objpabp325.AV38LocCodFiltro = aP8_LocCodFiltro;
			objpabp325.AV100ParmTipOrdenacao = aP9_ParmTipOrdenacao;
			objpabp325.AV105ParmTipoFiltroRI = aP10_ParmTipoFiltroRI;
			objpabp325.AV103ParmRolColecoes = aP11_ParmRolColecoes;
			objpabp325.AV90VetDocNro = new int[9999] ;
			objpabp325.AV93VetNroFasciculo = new int[9999] ;
			objpabp325.AV92VetNroArtigo = new short[9999] ;
			objpabp325.AV61QtdDocRecuperado = 0 ;
			objpabp325.AV76TemErro = aP16_TemErro;
			objpabp325.Gx_msg = aP17_Gx_msg;
			objpabp325.AV96ParmTipVisualizacao = aP18_ParmTipVisualizacao;
			// Gives the new instance's context the caller's submit settings before initialize
			// allocates its tables and cursors.
			objpabp325.context.SetSubmitInitialConfig(context);
			objpabp325.initialize();
			// The queued instance is passed as the state object that executePrivateCatch casts
			// back before running it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp325);
			aP12_VetDocNro=this.AV90VetDocNro;
			aP13_VetNroFasciculo=this.AV93VetNroFasciculo;
			aP14_VetNroArtigo=this.AV92VetNroArtigo;
			aP15_QtdDocRecuperado=this.AV61QtdDocRecuperado;
			aP16_TemErro=this.AV76TemErro;
			aP17_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex325)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
         AV101IndDebugar = false;
         // The flag starts at "N" whatever the caller passed; every step that sets it to "S" also
         // sets Gx_msg.
         AV76TemErro = "N";
         if ( StringUtil.StrCmp(AV76TemErro, "N") == 0 )
         {
            // A blank or all-space expression stops the search here with an error message.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23Expressao1)) )
            {
               AV76TemErro = "S";
               Gx_msg = "Informe uma expressão para a pesquisa !";
            }
         }
         // Only the first 80 characters are kept, for the statistics call near the end; this copy
         // is taken even when the expression was blank.
         AV22EtbExpBusca = StringUtil.Substring( AV23Expressao1, 1, 80);
         if ( AV101IndDebugar )
         {
            GX_msglist.addItem("Entrei na procedure garnorex325 com "+StringUtil.Trim( AV23Expressao1));
         }
         if ( StringUtil.StrCmp(AV76TemErro, "N") == 0 )
         {
            // Only the copy is passed to garnorex108 by reference, so AV23Expressao1 itself stays
            // as given and is later handed to garnorex367.
            AV78TextoAux = AV23Expressao1;
            GX_I = 1;
            while ( GX_I <= 150 )
            {
               // The term table is passed by reference to garnorex108 and filled in place. It is
               // cleared first so that no term from an earlier call on the same instance is left
               // in unused slots.
               AV74TabPalavE1[GX_I-1] = "";
               GX_I = (int)(GX_I+1);
            }
            new garnorex108(context ).execute( ref  AV78TextoAux, ref  AV74TabPalavE1, ref  AV75TabTermoExato, ref  AV68QtdTermos) ;
            if ( AV101IndDebugar )
            {
               GX_msglist.addItem("Qtd. termos desfrangalhados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV68QtdTermos), 3, 0)));
            }
         }
         if ( StringUtil.StrCmp(AV76TemErro, "N") == 0 )
         {
            // Zero terms from garnorex108 ends the search with a different message from the
            // blank-expression case.
            if ( 0 == AV68QtdTermos )
            {
               AV76TemErro = "S";
               Gx_msg = "Informe uma expressão válida para a pesquisa !";
            }
         }
         if ( StringUtil.StrCmp(AV76TemErro, "N") == 0 )
         {
            // garnorex364 maps each term to its routing words. VetNroSeqPalavraRot[k] holds the term
            // number of routing word k, and VetIdPalavraRot[k] holds its identifier. It also
            // returns the term with the fewest occurrences, and it can set the error flag itself.
            new garnorex364(context ).execute( ref  AV68QtdTermos,  AV74TabPalavE1,  AV75TabTermoExato,  AV85TipCons1, out  AV76TemErro, out  Gx_msg, out  AV66QtdPalavrasRot, out  AV94VetNroSeqPalavraRot, out  AV91VetIdPalavraRot, out  AV99NroTermoMenosUsado) ;
            if ( AV101IndDebugar )
            {
               GX_msglist.addItem("Qtd. palavras roteadoras: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV66QtdPalavrasRot), 5, 0)));
            }
         }
         // Phase one searches only this term, and phase two skips it, since every candidate was
         // found through one of its routing words.
         AV44NroTermoPesquisa = AV99NroTermoMenosUsado;
         if ( StringUtil.StrCmp(AV76TemErro, "N") == 0 )
         {
            AV42NroFascicIni = 0;
            // Both bounds go to cursor P00J22: with periodicals included the range is 0 to 999999,
            // otherwise both bounds are 0.
            if ( StringUtil.StrCmp(AV25IncluiPeriodico, "S") == 0 )
            {
               AV41NroFascicFim = 999999;
            }
            else
            {
               AV41NroFascicFim = 0;
            }
            // Cleared so that candidates from an earlier run on the same instance are not reused.
            AV73SdtRolRecuperacaoPrevia.Clear();
            // With no routing words the loop below does not run, the collection stays empty and
            // the search returns a count of 0.
            if ( 0 == AV66QtdPalavrasRot )
            {
               AV58PodeSair = "S";
            }
            AV62QtdDocSele = 0;
            AV24i = 1;
            // Walks every routing word but opens the cursor only for those mapped to the least
            // used term; a term can have several routing words, so several cursor runs can happen
            // in turn.
            while ( AV24i <= AV66QtdPalavrasRot )
            {
               if ( AV94VetNroSeqPalavraRot[AV24i-1] == AV44NroTermoPesquisa )
               {
                  // The word identifier is a type letter followed by a number: character 1 is the
                  // type and characters 2 to 8 are converted to an integer. An identifier
                  // "A0000123", for example, gives type "A" and number 123.
                  AV55PlrTip = StringUtil.Substring( AV91VetIdPalavraRot[AV24i-1], 1, 1);
                  AV52PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV91VetIdPalavraRot[AV24i-1], 2, 7), "."));
                  // Called before each execute of cursor 0 with the current filter values,
                  // including the collection list AV103ParmRolColecoes, which is not among the
                  // execute parameters.
                  pr_default.dynParam(0, new Object[]{ new Object[]{
                                                       A1319RpiNroSequ ,
                                                       AV103ParmRolColecoes ,
                                                       A131MtdNroItem ,
                                                       AV42NroFascicIni ,
                                                       AV41NroFascicFim ,
                                                       AV82TidCod ,
                                                       A1TidCod ,
                                                       AV95TipAcervo ,
                                                       A1100TidTipAcer ,
                                                       AV96ParmTipVisualizacao ,
                                                       A947TidIndRecu ,
                                                       AV105ParmTipoFiltroRI ,
                                                       AV55PlrTip ,
                                                       AV52PlrNro ,
                                                       A83PlrTip ,
                                                       A84PlrNro } ,
                                                       new int[]{
                                                       3, 10, 3, 3, 3, 7, 7, 7, 7, 10, 7, 7, 7, 7, 3, 7, 3
                                                       }
                  });
                  /* Using cursor P00J22 */
                  pr_default.execute(0, new Object[] {AV55PlrTip, AV52PlrNro, AV42NroFascicIni, AV41NroFascicFim, AV82TidCod, AV82TidCod, AV95TipAcervo, AV95TipAcervo, AV96ParmTipVisualizacao, AV105ParmTipoFiltroRI, AV105ParmTipoFiltroRI, AV105ParmTipoFiltroRI});
                  // Status 101 marks the end of the rows; readNext at the bottom of the loop
                  // advances the cursor and refills the P00J22 buffers.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     // Each row arrives in the one-element P00J22 buffers registered in initialize
                     // and is copied into the A fields that the checks below read.
                     A1319RpiNroSequ = P00J22_A1319RpiNroSequ[0];
                     n1319RpiNroSequ = P00J22_n1319RpiNroSequ[0];
                     A947TidIndRecu = P00J22_A947TidIndRecu[0];
                     A1100TidTipAcer = P00J22_A1100TidTipAcer[0];
                     n1100TidTipAcer = P00J22_n1100TidTipAcer[0];
                     A1TidCod = P00J22_A1TidCod[0];
                     A131MtdNroItem = P00J22_A131MtdNroItem[0];
                     A84PlrNro = P00J22_A84PlrNro[0];
                     A83PlrTip = P00J22_A83PlrTip[0];
                     A1249DocIndDivu = P00J22_A1249DocIndDivu[0];
                     A132MtdNroArti = P00J22_A132MtdNroArti[0];
                     A5DocNro = P00J22_A5DocNro[0];
                     A1319RpiNroSequ = P00J22_A1319RpiNroSequ[0];
                     n1319RpiNroSequ = P00J22_n1319RpiNroSequ[0];
                     A1TidCod = P00J22_A1TidCod[0];
                     A1249DocIndDivu = P00J22_A1249DocIndDivu[0];
                     A947TidIndRecu = P00J22_A947TidIndRecu[0];
                     A1100TidTipAcer = P00J22_A1100TidTipAcer[0];
                     n1100TidTipAcer = P00J22_n1100TidTipAcer[0];
                     // "N" means the row is still to be kept; any check below that sets "S" drops
                     // it.
                     AV35JaMostrou = "N";
                     // Repeats are searched for only while AV24i is above 1, so rows read under
                     // the first routing word are added without searching the collection. A repeat
                     // must match on all three of document, item and article number.
                     if ( AV24i > 1 )
                     {
                        AV110GXV1 = 1;
                        while ( AV110GXV1 <= AV73SdtRolRecuperacaoPrevia.Count )
                        {
                           AV71SdtItemRecuperacao = ((SdtSdtItemDePesquisa)AV73SdtRolRecuperacaoPrevia.Item(AV110GXV1));
                           if ( ( A5DocNro == AV71SdtItemRecuperacao.gxTpr_Nrodocumento ) && ( A131MtdNroItem == AV71SdtItemRecuperacao.gxTpr_Nrofasciculo ) && ( A132MtdNroArti == AV71SdtItemRecuperacao.gxTpr_Nroartigo ) )
                           {
                              AV35JaMostrou = "S";
                              if (true) break;
                           }
                           AV110GXV1 = (int)(AV110GXV1+1);
                        }
                     }
                     if ( StringUtil.StrCmp(AV35JaMostrou, "N") == 0 )
                     {
                        // Access checks run only for visualization "L"; under any other value
                        // every row that is not a repeat is kept.
                        if ( StringUtil.StrCmp(AV96ParmTipVisualizacao, "L") == 0 )
                        {
                           if ( StringUtil.StrCmp(A947TidIndRecu, "R") == 0 )
                           {
                              // This only applies when the item type is marked "R". garnorex365 then
                              // decides from the item type and the user type whether the item may
                              // be recovered. Any answer other than "S" hides the row.
                              new garnorex365(context ).execute(  A1TidCod,  AV86TiuCod, out  AV70RduIndRecupera) ;
                              if ( StringUtil.StrCmp(AV70RduIndRecupera, "S") != 0 )
                              {
                                 AV35JaMostrou = "S";
                              }
                           }
                        }
                     }
                     if ( StringUtil.StrCmp(AV35JaMostrou, "N") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV96ParmTipVisualizacao, "L") == 0 )
                        {
                           // Checks the document number, its DocIndDivu value and the user type;
                           // any answer other than "S" hides the row.
                           if ( StringUtil.StrCmp(new checapermissaoacessoadocumento(context).executeUdp(  A5DocNro,  A1249DocIndDivu,  AV86TiuCod), "S") != 0 )
                           {
                              AV35JaMostrou = "S";
                           }
                        }
                     }
                     if ( StringUtil.StrCmp(AV35JaMostrou, "N") == 0 )
                     {
                        // A new item object is built for each kept row, so collection entries are
                        // distinct objects, and Indaceito is always "S" here.
                        AV71SdtItemRecuperacao = new SdtSdtItemDePesquisa(context);
                        AV71SdtItemRecuperacao.gxTpr_Nrodocumento = A5DocNro;
                        AV71SdtItemRecuperacao.gxTpr_Nrofasciculo = A131MtdNroItem;
                        AV71SdtItemRecuperacao.gxTpr_Nroartigo = (int)(A132MtdNroArti);
                        AV71SdtItemRecuperacao.gxTpr_Indaceito = "S";
                        AV73SdtRolRecuperacaoPrevia.Add(AV71SdtItemRecuperacao, 0);
                        if ( AV101IndDebugar )
                        {
                           GX_msglist.addItem("GarnoRex325 parte 1. Estou salvando doc "+StringUtil.Str( (decimal)(A5DocNro), 6, 0)+" item "+StringUtil.Trim( StringUtil.Str( (decimal)(A131MtdNroItem), 6, 0))+" artigo "+StringUtil.Trim( StringUtil.Str( (decimal)(A132MtdNroArti), 4, 0)));
                        }
                     }
                     pr_default.readNext(0);
                  }
                  // Closed before the next matching routing word reopens cursor 0 with new
                  // parameters.
                  pr_default.close(0);
               }
               AV24i = (int)(AV24i+1);
            }
         }
         if ( AV101IndDebugar )
         {
            GX_msglist.addItem("GarnoRex325 parte 1. Sdt = "+StringUtil.Str( (decimal)(AV73SdtRolRecuperacaoPrevia.Count), 9, 0)+". Qtd.termos= "+StringUtil.Str( (decimal)(AV68QtdTermos), 3, 0)+". Menor ocorrencia no termo "+StringUtil.Str( (decimal)(AV44NroTermoPesquisa), 3, 0));
         }
         // Phase two keeps a candidate only if each other term has at least one of its routing
         // words recorded for the same document, item and article. With terms 1, 2 and 3 and term
         // 2 least used, for example, a candidate found through term 2 must also match some word
         // of term 1 and some word of term 3.
         if ( StringUtil.StrCmp(AV76TemErro, "N") == 0 )
         {
            // Reset so the count equals the number of entries written into the result arrays
            // below.
            AV61QtdDocRecuperado = 0;
            AV111GXV2 = 1;
            while ( AV111GXV2 <= AV73SdtRolRecuperacaoPrevia.Count )
            {
               AV71SdtItemRecuperacao = ((SdtSdtItemDePesquisa)AV73SdtRolRecuperacaoPrevia.Item(AV111GXV2));
               AV14DocNro = AV71SdtItemRecuperacao.gxTpr_Nrodocumento;
               AV20DvoNroVolume = AV71SdtItemRecuperacao.gxTpr_Nrofasciculo;
               AV39NroArtigo = (short)(AV71SdtItemRecuperacao.gxTpr_Nroartigo);
               // Liberado starts at "S" and drops to "N" at the first term with no match; with a
               // single term nothing is checked here and the candidate passes.
               AV36Liberado = "S";
               AV33iTermo = 1;
               while ( AV33iTermo <= AV68QtdTermos )
               {
                  if ( AV33iTermo != AV44NroTermoPesquisa )
                  {
                     AV21Encontrou = "N";
                     AV30IndPalavra = 1;
                     while ( AV30IndPalavra <= AV66QtdPalavrasRot )
                     {
                        if ( AV94VetNroSeqPalavraRot[AV30IndPalavra-1] == AV33iTermo )
                        {
                           AV55PlrTip = StringUtil.Substring( AV91VetIdPalavraRot[AV30IndPalavra-1], 1, 1);
                           AV52PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV91VetIdPalavraRot[AV30IndPalavra-1], 2, 7), "."));
                           /* Using cursor P00J23 */
                           pr_default.execute(1, new Object[] {AV14DocNro, AV20DvoNroVolume, AV39NroArtigo, AV55PlrTip, AV52PlrNro});
                           // Only existence matters: the first row sets Encontrou and the loop
                           // breaks, so at most one row is read per routing word.
                           while ( (pr_default.getStatus(1) != 101) )
                           {
                              A84PlrNro = P00J23_A84PlrNro[0];
                              A83PlrTip = P00J23_A83PlrTip[0];
                              A132MtdNroArti = P00J23_A132MtdNroArti[0];
                              A131MtdNroItem = P00J23_A131MtdNroItem[0];
                              A5DocNro = P00J23_A5DocNro[0];
                              AV21Encontrou = "S";
                              /* Exit For each command. Update data (if necessary), close cursors & exit. */
                              if (true) break;
                           }
                           pr_default.close(1);
                        }
                        // Setting the index to the last word ends the loop after its increment, so
                        // no more cursors are opened for this term once one matches.
                        if ( StringUtil.StrCmp(AV21Encontrou, "S") == 0 )
                        {
                           AV30IndPalavra = AV66QtdPalavrasRot;
                        }
                        AV30IndPalavra = (int)(AV30IndPalavra+1);
                     }
                     // A term with no match rejects the candidate, and setting AV33iTermo to the
                     // term count ends the term loop after its increment.
                     if ( StringUtil.StrCmp(AV21Encontrou, "N") == 0 )
                     {
                        AV36Liberado = "N";
                        AV33iTermo = AV68QtdTermos;
                     }
                  }
                  AV33iTermo = (short)(AV33iTermo+1);
               }
               if ( StringUtil.StrCmp(AV36Liberado, "S") == 0 )
               {
                  if ( StringUtil.StrCmp(AV27IndDeveTerExemplar, "S") == 0 )
                  {
                     // Only "N" from garnorex346 rejects the candidate; any other answer keeps it.
                     new garnorex346(context ).execute(  AV14DocNro,  AV88UndCodFiltro,  AV38LocCodFiltro,  AV20DvoNroVolume, out  AV77TemExemplar) ;
                     if ( StringUtil.StrCmp(AV77TemExemplar, "N") == 0 )
                     {
                        AV36Liberado = "N";
                     }
                  }
               }
               if ( StringUtil.StrCmp(AV36Liberado, "S") == 0 )
               {
                  // At 9999 results the arrays are full, so the candidate is not stored and the
                  // error flag is set. The loop still goes through the remaining candidates
                  // without storing any. Because the flag is now "S", garnorex367 and the sort are
                  // skipped.
                  if ( AV61QtdDocRecuperado >= 9999 )
                  {
                     AV76TemErro = "S";
                     Gx_msg = "Pesquisa interrompida por ser muito abrangente. Reconstrua sua expressão para ser mais seletiva.";
                  }
                  else
                  {
                     // The count is raised first and then used minus one as the index, so result n
                     // lands in slot n-1.
                     AV61QtdDocRecuperado = (int)(AV61QtdDocRecuperado+1);
                     AV90VetDocNro[AV61QtdDocRecuperado-1] = AV14DocNro;
                     AV93VetNroFasciculo[AV61QtdDocRecuperado-1] = AV20DvoNroVolume;
                     AV92VetNroArtigo[AV61QtdDocRecuperado-1] = AV39NroArtigo;
                  }
               }
               AV111GXV2 = (int)(AV111GXV2+1);
            }
         }
         if ( AV101IndDebugar )
         {
            GX_msglist.addItem("GarnoRex325 parte 2, demais termos. QtdDocRecuperado = "+StringUtil.Str( (decimal)(AV61QtdDocRecuperado), 5, 0));
         }
         if ( StringUtil.StrCmp(AV76TemErro, "N") == 0 )
         {
            // garnorex367 can change the count and all three arrays by reference. Every later step
            // must use the values it returns.
            new garnorex367(context ).execute( ref  AV85TipCons1, ref  AV23Expressao1, ref  AV61QtdDocRecuperado, ref  AV90VetDocNro, ref  AV93VetNroFasciculo, ref  AV92VetNroArtigo) ;
         }
         // Does not test the error flag: garnorex332 gets the 80-character prefix and the final
         // count whenever that prefix is not empty, including after an error.
         if ( StringUtil.StrCmp(AV22EtbExpBusca, "") != 0 )
         {
            AV31IndPodeSomarEstatistica = "S";
         }
         else
         {
            AV31IndPodeSomarEstatistica = "N";
         }
         if ( StringUtil.StrCmp(AV31IndPodeSomarEstatistica, "S") == 0 )
         {
            new garnorex332(context ).execute(  AV22EtbExpBusca,  AV61QtdDocRecuperado) ;
            AV22EtbExpBusca = "";
         }
         if ( StringUtil.StrCmp(AV76TemErro, "N") == 0 )
         {
            // The sort runs last, on the count and arrays as garnorex367 left them, and only when no
            // error occurred.
            new garnorex306(context ).execute(  AV100ParmTipOrdenacao,  AV61QtdDocRecuperado, ref  AV90VetDocNro, ref  AV93VetNroFasciculo, ref  AV92VetNroArtigo) ;
         }
         if ( AV101IndDebugar )
         {
            GX_msglist.addItem("Fim da Garnorex325. Qtd. documentos recuperados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV61QtdDocRecuperado), 5, 0)));
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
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
      /// Allocates and blanks the term tables, routing tables, candidate collection and cursor
      /// buffers. execute and executeSubmit call it after copying the inputs, and it leaves the
      /// input fields, the result arrays and the count untouched.
      /// </summary>
      public override void initialize( )
      {
         AV22EtbExpBusca = "";
         AV78TextoAux = "";
         // Both term tables hold 150 entries, which bounds how many terms garnorex108 can return
         // into them.
         AV74TabPalavE1 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV74TabPalavE1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV75TabTermoExato = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV75TabTermoExato[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The routing tables hold up to 20000 entries, which bounds how many routing words
         // garnorex364 can return.
         AV94VetNroSeqPalavraRot = new int[20000] ;
         AV91VetIdPalavraRot = new string[20000] ;
         GX_I = 1;
         while ( GX_I <= 20000 )
         {
            AV91VetIdPalavraRot[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Holds the candidates of phase one, which phase two reads back in order.
         AV73SdtRolRecuperacaoPrevia = new GXBaseCollection<SdtSdtItemDePesquisa>( context, "SdtItemDePesquisa", "Multiacervo");
         AV58PodeSair = "";
         AV55PlrTip = "";
         scmdbuf = "";
         A1TidCod = "";
         A1100TidTipAcer = "";
         A947TidIndRecu = "";
         A83PlrTip = "";
         // One-element row buffers for cursor P00J22; the provider below fills slot 0 on each
         // read.
         P00J22_A1319RpiNroSequ = new int[1] ;
         P00J22_n1319RpiNroSequ = new bool[] {false} ;
         P00J22_A947TidIndRecu = new string[] {""} ;
         P00J22_A1100TidTipAcer = new string[] {""} ;
         P00J22_n1100TidTipAcer = new bool[] {false} ;
         P00J22_A1TidCod = new string[] {""} ;
         P00J22_A131MtdNroItem = new int[1] ;
         P00J22_A84PlrNro = new int[1] ;
         P00J22_A83PlrTip = new string[] {""} ;
         P00J22_A1249DocIndDivu = new string[] {""} ;
         P00J22_A132MtdNroArti = new short[1] ;
         P00J22_A5DocNro = new int[1] ;
         A1249DocIndDivu = "";
         AV35JaMostrou = "";
         AV71SdtItemRecuperacao = new SdtSdtItemDePesquisa(context);
         AV70RduIndRecupera = "";
         AV36Liberado = "";
         AV21Encontrou = "";
         P00J23_A84PlrNro = new int[1] ;
         P00J23_A83PlrTip = new string[] {""} ;
         P00J23_A132MtdNroArti = new short[1] ;
         P00J23_A131MtdNroItem = new int[1] ;
         P00J23_A5DocNro = new int[1] ;
         AV77TemExemplar = "";
         AV31IndPodeSomarEstatistica = "";
         // Cursor 0 is P00J22 and cursor 1 is P00J23; each inner array lists that cursor's buffers
         // in the order their values are filled.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex325__default(),
            new Object[][] {
                new Object[] {
               P00J22_A1319RpiNroSequ, P00J22_n1319RpiNroSequ, P00J22_A947TidIndRecu, P00J22_A1100TidTipAcer, P00J22_n1100TidTipAcer, P00J22_A1TidCod, P00J22_A131MtdNroItem, P00J22_A84PlrNro, P00J22_A83PlrTip, P00J22_A1249DocIndDivu,
               P00J22_A132MtdNroArti, P00J22_A5DocNro
               }
               , new Object[] {
               P00J23_A84PlrNro, P00J23_A83PlrTip, P00J23_A132MtdNroArti, P00J23_A131MtdNroItem, P00J23_A5DocNro
               }
            }
         );
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Unit and location filters, used only when garnorex346 is asked for an exemplar.
      /// </summary>
      private short AV88UndCodFiltro ;
      private short AV38LocCodFiltro ;
      /// <summary>
      /// Term count, set by garnorex108 and passed by reference to garnorex364, which can change
      /// it.
      /// </summary>
      private short AV68QtdTermos ;
      private short AV99NroTermoMenosUsado ;
      private short AV44NroTermoPesquisa ;
      private short A132MtdNroArti ;
      private short AV39NroArtigo ;
      private short AV33iTermo ;
      /// <summary>
      /// AV92VetNroArtigo, AV90VetDocNro and AV93VetNroFasciculo are parallel: slot k of each holds
      /// the article, document and item of the same result.
      /// </summary>
      private short[] AV92VetNroArtigo ;
      private int GX_I ;
      private int AV66QtdPalavrasRot ;
      /// <summary>
      /// Term number of each routing word, indexed like AV91VetIdPalavraRot and filled by
      /// garnorex364.
      /// </summary>
      private int[] AV94VetNroSeqPalavraRot ;
      private int AV42NroFascicIni ;
      private int AV41NroFascicFim ;
      private int AV62QtdDocSele ;
      private int AV24i ;
      private int AV52PlrNro ;
      private int A1319RpiNroSequ ;
      private int A131MtdNroItem ;
      private int A84PlrNro ;
      private int A5DocNro ;
      private int AV110GXV1 ;
      /// <summary>
      /// Number of filled slots in the three result arrays; it never exceeds 9999.
      /// </summary>
      private int AV61QtdDocRecuperado ;
      private int AV111GXV2 ;
      private int AV14DocNro ;
      private int AV20DvoNroVolume ;
      private int AV30IndPalavra ;
      private int[] AV90VetDocNro ;
      private int[] AV93VetNroFasciculo ;
      private string AV82TidCod ;
      private string AV25IncluiPeriodico ;
      private string AV95TipAcervo ;
      private string AV27IndDeveTerExemplar ;
      private string AV85TipCons1 ;
      private string AV23Expressao1 ;
      private string AV86TiuCod ;
      private string AV100ParmTipOrdenacao ;
      private string AV105ParmTipoFiltroRI ;
      /// <summary>
      /// Error flag, "N" or "S"; Gx_msg holds the message when it is "S".
      /// </summary>
      private string AV76TemErro ;
      private string Gx_msg ;
      private string AV96ParmTipVisualizacao ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A1100TidTipAcer ;
      private string A947TidIndRecu ;
      private string A83PlrTip ;
      private string A1249DocIndDivu ;
      private string AV35JaMostrou ;
      private string AV70RduIndRecupera ;
      private string AV36Liberado ;
      private string AV21Encontrou ;
      private string AV77TemExemplar ;
      private string AV31IndPodeSomarEstatistica ;
      private string AV22EtbExpBusca ;
      private string AV78TextoAux ;
      private string[] AV74TabPalavE1 ;
      private string[] AV75TabTermoExato ;
      private string[] AV91VetIdPalavraRot ;
      private string AV58PodeSair ;
      private string AV55PlrTip ;
      /// <summary>
      /// Set to false at the start of every run, so the trace lines added to GX_msglist appear only
      /// if that assignment is changed.
      /// </summary>
      private bool AV101IndDebugar ;
      private bool n1319RpiNroSequ ;
      private bool n1100TidTipAcer ;
      private GxSimpleCollection<int> AV103ParmRolColecoes ;
      private IGxDataStore dsDefault ;
      private string aP16_TemErro ;
      private string aP17_Gx_msg ;
      private int[] aP12_VetDocNro ;
      private int[] aP13_VetNroFasciculo ;
      private short[] aP14_VetNroArtigo ;
      private int aP15_QtdDocRecuperado ;
      private IDataStoreProvider pr_default ;
      private int[] P00J22_A1319RpiNroSequ ;
      private bool[] P00J22_n1319RpiNroSequ ;
      private string[] P00J22_A947TidIndRecu ;
      private string[] P00J22_A1100TidTipAcer ;
      private bool[] P00J22_n1100TidTipAcer ;
      private string[] P00J22_A1TidCod ;
      private int[] P00J22_A131MtdNroItem ;
      private int[] P00J22_A84PlrNro ;
      private string[] P00J22_A83PlrTip ;
      private string[] P00J22_A1249DocIndDivu ;
      private short[] P00J22_A132MtdNroArti ;
      private int[] P00J22_A5DocNro ;
      private int[] P00J23_A84PlrNro ;
      private string[] P00J23_A83PlrTip ;
      private short[] P00J23_A132MtdNroArti ;
      private int[] P00J23_A131MtdNroItem ;
      private int[] P00J23_A5DocNro ;
      /// <summary>
      /// Candidates gathered in phase one and checked term by term in phase two.
      /// </summary>
      private GXBaseCollection<SdtSdtItemDePesquisa> AV73SdtRolRecuperacaoPrevia ;
      private SdtSdtItemDePesquisa AV71SdtItemRecuperacao ;
   }

}
