/*
 * Scores how similar a word to assess is to a base word, as a percentage that starts at 100 and is
 * adjusted stage by stage. executePrivate chains stages guarded by AV16IndRotinaFinalizada: a
 * stage that reaches a verdict sets it to "S" and all later stages are skipped. The stages
 * normalise both words, end early on equality or emptiness, penalise the length gap, strip doubled
 * letters, match letters both ways, and penalise letters matched out of order. S111 judges one
 * character pair, reading AV8CaracterAvaliar and AV9CaracterBase and writing AV15IndEquivalentes
 * and AV34QtdReducao, so callers set those fields first.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Data.NTier;
	using GeneXus.Utils;
	public class retornapercentualsemelhancaentrepalavras : GXProcedure {
		private short AV33QtdPalavra ;
		private short AV30QtdElementosAvaliar ;
		private short AV31QtdElementosBase ;
		private short AV20k ;
		private short AV41TamPalavraUm ;
		private short AV40TamPalavraDois ;
		private short AV32QtdLetrasExistentes ;
		private short AV45iPalavraDois ;
		private short AV44iPalavraUm ;
		private short AV34QtdReducao ;
		private short AV39TamBase ;
		private short AV13iBase ;
		private short AV38TamAvaliar ;
		private short AV12iAvaliar ;
		private int GX_I ;
		private decimal AV26ParmPctSemelhanca ;
		private decimal AV10DiferencaElementos ;
		private decimal AV29PctGrauPertinencia ;
		private String AV28ParmValPalavraParaAvaliar ;
		private String AV27ParmValPalavraBase ;
		private String AV16IndRotinaFinalizada ;
		private String AV42TextoAux ;
		private String[] AV36TabPalavra ;
		private String[] AV37TabTermoExato ;
		private String AV24PalavraParaAvaliarTratada ;
		private String AV22PalavraBaseTratada ;
		private String GXt_char1 ;
		private String AV25PalavraUm ;
		private String AV23PalavraDois ;
		private String AV17InterseccaoAvaliar ;
		private String[] AV43Vt1ElementosPalavraBase ;
		private String AV8CaracterAvaliar ;
		private String AV14IndEncontrou ;
		private String AV9CaracterBase ;
		private String AV15IndEquivalentes ;
		private String AV18InterseccaoBase ;
		private bool returnInSub ;
		private decimal aP2_ParmPctSemelhanca ;
		/// <summary>
		/// Standalone entry point with its own context; as main, cleanup also closes its
		/// connections.
		/// </summary>
		public retornapercentualsemelhancaentrepalavras( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		public retornapercentualsemelhancaentrepalavras( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		/// <summary>
		/// Inputs are stored in fields before initialize, which does not reset them, and the result
		/// is read back from AV26ParmPctSemelhanca after executePrivate.
		/// </summary>
		public void execute( String aP0_ParmValPalavraParaAvaliar ,
                             String aP1_ParmValPalavraBase ,
                             out decimal aP2_ParmPctSemelhanca )
		{
			this.AV28ParmValPalavraParaAvaliar = aP0_ParmValPalavraParaAvaliar;
			this.AV27ParmValPalavraBase = aP1_ParmValPalavraBase;
			this.AV26ParmPctSemelhanca = 0 ;
			initialize();
			executePrivate();
			aP2_ParmPctSemelhanca=this.AV26ParmPctSemelhanca;
		}

		/// <summary>
		/// Function-style wrapper that returns the same percentage execute writes to its out
		/// parameter.
		/// </summary>
		public decimal executeUdp( String aP0_ParmValPalavraParaAvaliar ,
                                   String aP1_ParmValPalavraBase )
		{
			execute(aP0_ParmValPalavraParaAvaliar, aP1_ParmValPalavraBase, out aP2_ParmPctSemelhanca);
			return AV26ParmPctSemelhanca ;
		}

		public void executeSubmit( String aP0_ParmValPalavraParaAvaliar ,
                                   String aP1_ParmValPalavraBase ,
                                   out decimal aP2_ParmPctSemelhanca )
		{
			retornapercentualsemelhancaentrepalavras objretornapercentualsemelhancaentrepalavras;
			objretornapercentualsemelhancaentrepalavras = new retornapercentualsemelhancaentrepalavras();
			objretornapercentualsemelhancaentrepalavras.AV28ParmValPalavraParaAvaliar = aP0_ParmValPalavraParaAvaliar;
			objretornapercentualsemelhancaentrepalavras.AV27ParmValPalavraBase = aP1_ParmValPalavraBase;
			objretornapercentualsemelhancaentrepalavras.AV26ParmPctSemelhanca = 0 ;
			objretornapercentualsemelhancaentrepalavras.context.SetSubmitInitialConfig(context);
			objretornapercentualsemelhancaentrepalavras.initialize();
			// The work runs on a separate instance on a thread-pool thread; an exception there is
			// logged to the event log rather than thrown.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornapercentualsemelhancaentrepalavras);
			aP2_ParmPctSemelhanca=this.AV26ParmPctSemelhanca;
		}
		void executePrivateCatch( object stateInfo )
		{
			try {
				((retornapercentualsemelhancaentrepalavras)stateInfo).executePrivate();
			} catch (Exception e) {
			GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Every score begins at 100; a stage that ends early either fixes it at 100, 99 or 0,
			// or keeps the value reached so far.
			AV26ParmPctSemelhanca = 100;
			AV16IndRotinaFinalizada = "N";
			if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
			{
				// The input is copied first because garnorex108 takes the text by ref and may change
				// it.
				AV42TextoAux = AV28ParmValPalavraParaAvaliar;
				new garnorex108(context ).execute(  ref AV42TextoAux,  ref AV36TabPalavra,  ref AV37TabTermoExato,  ref AV33QtdPalavra) ;
				// Only the first entry of the word table filled by garnorex108 is used, so each
				// input is compared as a single word.
				AV24PalavraParaAvaliarTratada = AV36TabPalavra[0];
				AV42TextoAux = AV27ParmValPalavraBase;
				new garnorex108(context ).execute(  ref AV42TextoAux,  ref AV36TabPalavra,  ref AV37TabTermoExato,  ref AV33QtdPalavra) ;
				AV22PalavraBaseTratada = AV36TabPalavra[0];
				if ( StringUtil.StrCmp(AV24PalavraParaAvaliarTratada, AV22PalavraBaseTratada) == 0 )
				{
					AV26ParmPctSemelhanca = 100;
					AV16IndRotinaFinalizada = "S";
				}
			}
			if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
			{
				// Reached only when the normalised words differ; an empty side scores 0.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24PalavraParaAvaliarTratada)) || String.IsNullOrEmpty(StringUtil.RTrim( AV22PalavraBaseTratada)) )
				{
					AV26ParmPctSemelhanca = 0;
					AV16IndRotinaFinalizada = "S";
				}
			}
			if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
			{
				// PH and F are treated as the same; words that only become equal here score 99
				// instead of 100.
				AV24PalavraParaAvaliarTratada = StringUtil.StringReplace( AV24PalavraParaAvaliarTratada, "PH", "F");
				AV22PalavraBaseTratada = StringUtil.StringReplace( AV22PalavraBaseTratada, "PH", "F");
				if ( StringUtil.StrCmp(AV24PalavraParaAvaliarTratada, AV22PalavraBaseTratada) == 0 )
				{
					AV26ParmPctSemelhanca = 99;
					AV16IndRotinaFinalizada = "S";
				}
			}
			if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
			{
				// Length gap penalty: half the difference in characters is taken as a percentage
				// of the current score. For lengths 6 and 8 the gap is 2, halved to 1, so 100
				// becomes 100 - 1.000 = 99.
				AV30QtdElementosAvaliar = (short)(StringUtil.Len( AV24PalavraParaAvaliarTratada));
				AV31QtdElementosBase = (short)(StringUtil.Len( AV22PalavraBaseTratada));
				if ( AV30QtdElementosAvaliar < AV31QtdElementosBase )
				{
					AV10DiferencaElementos = (decimal)(AV31QtdElementosBase-AV30QtdElementosAvaliar);
				}
				else
				{
					AV10DiferencaElementos = (decimal)(AV30QtdElementosAvaliar-AV31QtdElementosBase);
				}
				AV10DiferencaElementos = AV10DiferencaElementos/ (decimal)(2);
				AV26ParmPctSemelhanca -= NumberUtil.Round( (AV26ParmPctSemelhanca * AV10DiferencaElementos) / (decimal)(100), 3);
			}
			if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
			{
				GXt_char1 = AV24PalavraParaAvaliarTratada;
				// Doubled characters are removed from both words; if they then match, the routine
				// ends keeping the score already lowered by the length gap.
				new retiracaracteresduplosdestring(context ).execute(  AV24PalavraParaAvaliarTratada, out  GXt_char1) ;
				AV24PalavraParaAvaliarTratada = GXt_char1;
				GXt_char1 = AV22PalavraBaseTratada;
				new retiracaracteresduplosdestring(context ).execute(  AV22PalavraBaseTratada, out  GXt_char1) ;
				AV22PalavraBaseTratada = GXt_char1;
				if ( StringUtil.StrCmp(AV24PalavraParaAvaliarTratada, AV22PalavraBaseTratada) == 0 )
				{
					AV16IndRotinaFinalizada = "S";
				}
			}
			if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
			{
				// Two passes: pass 1 walks the base word's letters against the word to assess,
				// pass 2 the reverse. Only pass 1 subtracts near-match penalties, but both passes
				// scale the score by their own match ratio.
				AV20k = 1;
				while ( AV20k <= 2 )
				{
					if ( AV20k == 1 )
					{
						AV25PalavraUm = AV22PalavraBaseTratada;
						AV23PalavraDois = AV24PalavraParaAvaliarTratada;
					}
					else if ( AV20k == 2 )
					{
						AV25PalavraUm = AV24PalavraParaAvaliarTratada;
						AV23PalavraDois = AV22PalavraBaseTratada;
					}
					AV41TamPalavraUm = (short)(StringUtil.Len( AV25PalavraUm));
					AV40TamPalavraDois = (short)(StringUtil.Len( AV23PalavraDois));
					AV32QtdLetrasExistentes = 0;
					AV17InterseccaoAvaliar = "";
					AV45iPalavraDois = 1;
					while ( AV45iPalavraDois <= AV40TamPalavraDois )
					{
						// One flag per letter of the second word marks it as already matched, so
						// each of its letters is used at most once per pass.
						AV43Vt1ElementosPalavraBase[AV45iPalavraDois-1] = "N";
						AV45iPalavraDois = (short)(AV45iPalavraDois+1);
					}
					AV44iPalavraUm = 1;
					while ( AV44iPalavraUm <= AV41TamPalavraUm )
					{
						AV8CaracterAvaliar = StringUtil.Substring( AV25PalavraUm, AV44iPalavraUm, 1);
						AV45iPalavraDois = 1;
						while ( AV45iPalavraDois <= AV40TamPalavraDois )
						{
							// Only unmatched letters are tried; AV34QtdReducao is reset so after
							// S111 it holds just this pair's penalty.
							if ( StringUtil.StrCmp(AV43Vt1ElementosPalavraBase[AV45iPalavraDois-1], "N") == 0 )
							{
								AV34QtdReducao = 0;
								AV14IndEncontrou = "N";
								AV9CaracterBase = StringUtil.Substring( AV23PalavraDois, AV45iPalavraDois, 1);
								S111 ();
								if (returnInSub) { cleanup(); return; }
								if ( StringUtil.StrCmp(AV15IndEquivalentes, "S") == 0 )
								{
									AV32QtdLetrasExistentes = (short)(AV32QtdLetrasExistentes+1);
									AV14IndEncontrou = "S";
								}
								if ( StringUtil.StrCmp(AV14IndEncontrou, "S") == 0 )
								{
									if ( AV20k == 1 )
									{
										// Near-matches such as C with K cost their penalty in
										// whole points, on pass 1 only.
										AV26ParmPctSemelhanca -= AV34QtdReducao;
									}
									AV17InterseccaoAvaliar = StringUtil.Trim( AV17InterseccaoAvaliar) + AV8CaracterAvaliar;
									AV43Vt1ElementosPalavraBase[AV45iPalavraDois-1] = "S";
									// Setting the index to the end stops the scan after the first
									// match; the increment below then leaves the loop.
									AV45iPalavraDois = AV40TamPalavraDois;
								}
							}
							AV45iPalavraDois = (short)(AV45iPalavraDois+1);
						}
						AV44iPalavraUm = (short)(AV44iPalavraUm+1);
					}
					// Match ratio with 25 added to both counts, which damps it for short words:
					// with 5 letters and 4 matched it is 2900/30 = 96.667, and a score of 99
					// becomes 95.700.
					AV29PctGrauPertinencia = NumberUtil.Round( (decimal)((AV32QtdLetrasExistentes+25)*100)/ (decimal)(AV41TamPalavraUm+25), 3);
					AV26ParmPctSemelhanca = NumberUtil.Round( (AV26ParmPctSemelhanca*AV29PctGrauPertinencia)/ (decimal)(100), 3);
					AV20k = (short)(AV20k+1);
				}
			}
			if ( StringUtil.StrCmp(AV16IndRotinaFinalizada, "N") == 0 )
			{
				// After pass 2 the flags belong to the base word and AV17InterseccaoAvaliar holds
				// the matched letters of the word to assess in their own order; this loop collects
				// the base word's matched letters in base order.
				AV39TamBase = (short)(StringUtil.Len( AV22PalavraBaseTratada));
				AV18InterseccaoBase = "";
				AV13iBase = 1;
				while ( AV13iBase <= AV39TamBase )
				{
					if ( StringUtil.StrCmp(AV43Vt1ElementosPalavraBase[AV13iBase-1], "S") == 0 )
					{
						AV9CaracterBase = StringUtil.Substring( AV22PalavraBaseTratada, AV13iBase, 1);
						AV18InterseccaoBase = StringUtil.Trim( AV18InterseccaoBase) + AV9CaracterBase;
					}
					AV13iBase = (short)(AV13iBase+1);
				}
				AV38TamAvaliar = (short)(StringUtil.Len( AV17InterseccaoAvaliar));
				AV12iAvaliar = 1;
				// Compares the two matched-letter strings position by position; each pair S111
				// rejects multiplies the score by 0.97, so letters matched in a different order
				// cost 3% each.
				while ( AV12iAvaliar <= AV38TamAvaliar )
				{
					AV8CaracterAvaliar = StringUtil.Substring( AV17InterseccaoAvaliar, AV12iAvaliar, 1);
					AV9CaracterBase = StringUtil.Substring( AV18InterseccaoBase, AV12iAvaliar, 1);
					S111 ();
					if (returnInSub) { cleanup(); return; }
					if ( StringUtil.StrCmp(AV15IndEquivalentes, "N") == 0 )
					{
						AV26ParmPctSemelhanca = NumberUtil.Round( (AV26ParmPctSemelhanca*97)/ (decimal)(100), 3);
					}
					AV12iAvaliar = (short)(AV12iAvaliar+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Exact equality is tested first and costs nothing. The listed pairs, accepted in either
		/// direction, also count as equivalent and add to AV34QtdReducao: 1 for C/K, S/Z and I/Y, 2
		/// for J/G and J/I, 3 for C/S, M/N and I/E, and 4 for L/U. Any other pair leaves
		/// AV15IndEquivalentes at N, and only the first matching branch applies.
		/// </summary>
		protected void S111( )
		{
			AV15IndEquivalentes = "N";
			if ( StringUtil.StrCmp(AV8CaracterAvaliar, AV9CaracterBase) == 0 )
			{
				AV15IndEquivalentes = "S";
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "C") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "K") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+1);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "K") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "C") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+1);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "S") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "Z") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+1);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "Z") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "S") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+1);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "I") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "Y") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+1);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "Y") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "I") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+1);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "C") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "S") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+3);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "S") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "C") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+3);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "J") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "G") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+2);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "G") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "J") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+2);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "J") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "I") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+2);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "I") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "J") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+2);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "M") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "N") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+3);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "N") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "M") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+3);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "I") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "E") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+3);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "E") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "I") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+3);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "L") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "U") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+4);
			}
			else if ( ( StringUtil.StrCmp(AV8CaracterAvaliar, "U") == 0 ) && ( StringUtil.StrCmp(AV9CaracterBase, "L") == 0 ) )
			{
				AV15IndEquivalentes = "S";
				AV34QtdReducao = (short)(AV34QtdReducao+4);
			}
		}

		/// <summary>
		/// Closes the connections only when running as main, then ends the procedure.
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
			AV16IndRotinaFinalizada = "";
			AV42TextoAux = "";
			// The word tables hold 150 entries for garnorex108; the match flags below hold 100,
			// one per letter of the second word.
			AV36TabPalavra = new String [150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV36TabPalavra[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV37TabTermoExato = new String [150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV37TabTermoExato[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV24PalavraParaAvaliarTratada = "";
			AV22PalavraBaseTratada = "";
			GXt_char1 = "";
			AV25PalavraUm = "";
			AV23PalavraDois = "";
			AV17InterseccaoAvaliar = "";
			AV43Vt1ElementosPalavraBase = new String [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV43Vt1ElementosPalavraBase[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV8CaracterAvaliar = "";
			AV14IndEncontrou = "";
			AV9CaracterBase = "";
			AV15IndEquivalentes = "";
			AV18InterseccaoBase = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
