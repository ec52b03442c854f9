/*
 * Looks up authority numbers for a selected field code and returns them as an array, a count and a
 * retrieval type. execute and executeUdp store the inputs, call initialize to build a two-cursor
 * data provider over one-element row buffers, then run executePrivate on the same thread.
 * executeSubmit instead queues that work for a fresh instance on the thread pool. executePrivate
 * does a bounded search on the expression when it is not blank and marks the result "AUTORIDADE".
 * Otherwise it chains single-row reads starting from 999999 and marks the result "ULTIMOS".
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class consultabasicaautoridades : GeneXus.Procedure.GXProcedure{
		private short AV15Tam ;
		private short GXt_int1 ;
		private short AV19i ;
		/// <summary>
		/// Count of filled entries; entry n is stored at index n-1 of AV11ParmVetorAutoridades.
		/// </summary>
		private int AV9ParmQtdRecuperada ;
		private int AV21QtdAutoridadesExibir ;
		private int AV18NroAutoridadeInicial ;
		private int A255AtdNro ;
		private int [] AV11ParmVetorAutoridades ;
		private int AV20NroAutoridadeLida ;
		private String AV8ParmCodCampoSelecionado ;
		/// <summary>
		/// Number read by the previous chained lookup; it starts at 0 on a new instance and is
		/// never reset between iterations.
		/// </summary>
		private String AV10ParmValExpressao ;
		private String AV17ParmTipRecuperacao ;
		private String AV12ValExpressaoPesquisa ;
		private String AV16IndPesquisaExata ;
		private String AV13ValPesquisaInicial ;
		private String AV14ValPesquisaFinal ;
		private String scmdbuf ;
		private String A256AtdCodCamp ;
		private String A257AtdValOrde ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01EW2_A256AtdCodCamp ;
		private int[] P01EW2_A255AtdNro ;
		private String[] P01EW3_A256AtdCodCamp ;
		private String[] P01EW3_A257AtdValOrde ;
		private int[] P01EW3_A255AtdNro ;
		private int[] aP2_ParmVetorAutoridades ;
		private int aP3_ParmQtdRecuperada ;
		private String aP4_ParmTipRecuperacao ;
		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public consultabasicaautoridades( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public consultabasicaautoridades( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_ParmCodCampoSelecionado ,
							 String aP1_ParmValExpressao ,
							 out int[] aP2_ParmVetorAutoridades ,
							 out int aP3_ParmQtdRecuperada ,
							 out String aP4_ParmTipRecuperacao )
		{
			this.AV8ParmCodCampoSelecionado = aP0_ParmCodCampoSelecionado;
			this.AV10ParmValExpressao = aP1_ParmValExpressao;
			// A fresh 4999-slot array is allocated on each call, so results from earlier calls
			// never carry over.
			this.AV11ParmVetorAutoridades = new int[4999] ;
			this.AV9ParmQtdRecuperada = 0 ;
			this.AV17ParmTipRecuperacao = "" ;
			initialize();
			executePrivate();
			aP2_ParmVetorAutoridades=this.AV11ParmVetorAutoridades;
			aP3_ParmQtdRecuperada=this.AV9ParmQtdRecuperada;
			aP4_ParmTipRecuperacao=this.AV17ParmTipRecuperacao;
		}

		public String executeUdp( String aP0_ParmCodCampoSelecionado ,
								  String aP1_ParmValExpressao ,
								  out int[] aP2_ParmVetorAutoridades ,
								  out int aP3_ParmQtdRecuperada )
		{
			execute(aP0_ParmCodCampoSelecionado, aP1_ParmValExpressao, out aP2_ParmVetorAutoridades, out aP3_ParmQtdRecuperada, out aP4_ParmTipRecuperacao);
			return AV17ParmTipRecuperacao ;
		}

		public void executeSubmit( String aP0_ParmCodCampoSelecionado ,
								   String aP1_ParmValExpressao ,
								   out int[] aP2_ParmVetorAutoridades ,
								   out int aP3_ParmQtdRecuperada ,
								   out String aP4_ParmTipRecuperacao )
		{
			consultabasicaautoridades objconsultabasicaautoridades;
			objconsultabasicaautoridades = new consultabasicaautoridades();
			objconsultabasicaautoridades.AV8ParmCodCampoSelecionado = aP0_ParmCodCampoSelecionado;
			objconsultabasicaautoridades.AV10ParmValExpressao = aP1_ParmValExpressao;
			objconsultabasicaautoridades.AV11ParmVetorAutoridades = new int[4999] ;
			objconsultabasicaautoridades.AV9ParmQtdRecuperada = 0 ;
			objconsultabasicaautoridades.AV17ParmTipRecuperacao = "" ;
			objconsultabasicaautoridades.context.SetSubmitInitialConfig(context);
			objconsultabasicaautoridades.initialize();
			// The queued instance reports failures through executePrivateCatch, which logs them to
			// the event log rather than rethrowing.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objconsultabasicaautoridades);
			aP2_ParmVetorAutoridades=this.AV11ParmVetorAutoridades;
			aP3_ParmQtdRecuperada=this.AV9ParmQtdRecuperada;
			aP4_ParmTipRecuperacao=this.AV17ParmTipRecuperacao;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((consultabasicaautoridades)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV9ParmQtdRecuperada = 0;
			AV12ValExpressaoPesquisa = StringUtil.Trim( AV10ParmValExpressao);
			AV15Tam = (short)(StringUtil.Len( AV12ValExpressaoPesquisa));
			// Substring here takes the last character of the trimmed text. For example, "abc)" has
			// length 4, so character 4 is ")" and the search is marked exact.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV12ValExpressaoPesquisa, (int)(AV15Tam), 1), ")") == 0 )
			{
				AV16IndPesquisaExata = "S";
			}
			else
			{
				AV16IndPesquisaExata = "N";
			}
			// Replaces the search value with the output of garnorex016, computed from the
			// untrimmed parameter. The trimmed text is used only for the length and the
			// exact-match flag.
			new garnorex016(context ).execute(  AV10ParmValExpressao,  65, out  AV12ValExpressaoPesquisa) ;
			if ( StringUtil.StrCmp(AV16IndPesquisaExata, "S") == 0 )
			{
				// For an exact search, drops the final character counted in the trimmed length:
				// "abc)" with Tam 4 keeps characters 1 to 3.
				AV15Tam = (short)(AV15Tam-1);
				AV12ValExpressaoPesquisa = StringUtil.Substring( AV12ValExpressaoPesquisa, 1, (int)(AV15Tam));
			}
			// Only the first 50 characters serve as the start value.
			AV13ValPesquisaInicial = StringUtil.Substring( AV12ValExpressaoPesquisa, 1, 50);
			if ( StringUtil.StrCmp(AV16IndPesquisaExata, "S") == 0 )
			{
				AV14ValPesquisaFinal = StringUtil.Trim( AV13ValPesquisaInicial);
			}
			else
			{
				// For a non-exact search, the end value gets "z" appended: a start of "abc" gives
				// an end of "abcz".
				AV14ValPesquisaFinal = StringUtil.Trim( AV13ValPesquisaInicial) + "z";
			}
			// A blank start value switches to the ULTIMOS branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ValPesquisaInicial)) )
			{
				AV17ParmTipRecuperacao = "AUTORIDADE";
				/* Using cursor P01EW3 */
				pr_default.execute(1, new Object[] {AV13ValPesquisaInicial, AV8ParmCodCampoSelecionado, AV14ValPesquisaFinal});
				// Reads rows until the cursor reports status 101. Each row is delivered through
				// element 0 of the P01EW3 buffers.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A256AtdCodCamp = P01EW3_A256AtdCodCamp[0];
					A257AtdValOrde = P01EW3_A257AtdValOrde[0];
					A255AtdNro = P01EW3_A255AtdNro[0];
					// Keeps at most the first 999 numbers, but reads every remaining row anyway.
					if ( AV9ParmQtdRecuperada < 999 )
					{
						AV9ParmQtdRecuperada = (int)(AV9ParmQtdRecuperada+1);
						AV11ParmVetorAutoridades[AV9ParmQtdRecuperada-1] = A255AtdNro;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			else
			{
				AV17ParmTipRecuperacao = "ULTIMOS";
				// GXt_int1 is a short, so retornaqtddocumentosexibirnarelacao returns the limit as
				// a short before it is widened to int.
				GXt_int1 = (short)(AV21QtdAutoridadesExibir);
				new retornaqtddocumentosexibirnarelacao(context ).execute( out  GXt_int1) ;
				AV21QtdAutoridadesExibir = GXt_int1;
				// Seeds the chain; each later pass feeds the previous number read back into cursor
				// 0.
				AV18NroAutoridadeInicial = 999999;
				AV19i = 1;
				while ( AV19i <= AV21QtdAutoridadesExibir )
				{
					/* Using cursor P01EW2 */
					pr_default.execute(0, new Object[] {AV18NroAutoridadeInicial, AV8ParmCodCampoSelecionado});
					// Takes only the first row, then breaks out of the inner loop.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A256AtdCodCamp = P01EW2_A256AtdCodCamp[0];
						A255AtdNro = P01EW2_A255AtdNro[0];
						AV9ParmQtdRecuperada = (int)(AV9ParmQtdRecuperada+1);
						AV11ParmVetorAutoridades[AV9ParmQtdRecuperada-1] = A255AtdNro;
						AV20NroAutoridadeLida = A255AtdNro;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
					// Stops the chain early when the last number read is 0.
					if ( 0 == AV20NroAutoridadeLida )
					{
						if (true) break;
					}
					AV18NroAutoridadeInicial = AV20NroAutoridadeLida;
					AV19i = (short)(AV19i+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate, so each execution releases its cursors. It closes
		/// connections only for the context-owning instance.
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
			AV12ValExpressaoPesquisa = "";
			AV16IndPesquisaExata = "";
			AV13ValPesquisaInicial = "";
			AV14ValPesquisaFinal = "";
			scmdbuf = "";
			P01EW2_A256AtdCodCamp = new String[] {""} ;
			P01EW2_A255AtdNro = new int[1] ;
			A256AtdCodCamp = "";
			P01EW3_A256AtdCodCamp = new String[] {""} ;
			P01EW3_A257AtdValOrde = new String[] {""} ;
			P01EW3_A255AtdNro = new int[1] ;
			A257AtdValOrde = "";
			// Binds the buffers to the cursors in index order: cursor 0 fills the two P01EW2
			// arrays and cursor 1 fills the three P01EW3 arrays. pr_default exists only after
			// this, so initialize must run before executePrivate.
			pr_default = new DataStoreProvider(context, new consultabasicaautoridades__default(),
				new Object[][] {
					new Object[] {
					P01EW2_A256AtdCodCamp, P01EW2_A255AtdNro
					}
					, new Object[] {
					P01EW3_A256AtdCodCamp, P01EW3_A257AtdValOrde, P01EW3_A255AtdNro
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
