/*
 * Looks up one record by the number passed in and returns its field code, a two-character origin
 * indicator and two texts built from its subfields. execute clears the outputs and calls
 * initialize to create the cursor buffers and the data provider. It then calls executePrivate,
 * which reads the first row of cursor 0 and walks every row of cursor 1. Each subfield goes by its
 * tag into the main text (tags "100" to "199") or the secondary text ("200" and above). executeUdp
 * returns the origin indicator, and executeSubmit runs a fresh instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Objects;
using GeneXus.Xml;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class retornadescricaoentradaprincipalesecundariasdaautoridade : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it builds its own context and data stores, and
		/// IsMain set to true lets cleanup close those connections.
		/// </summary>
		public retornadescricaoentradaprincipalesecundariasdaautoridade( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another object: it shares the caller's context, and IsMain set to
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public retornadescricaoentradaprincipalesecundariasdaautoridade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are cleared before the work runs, so a number that matches no row returns
		/// four empty strings.
		/// </summary>
		public void execute( int aP0_AtdNro ,
							 out string aP1_ParmCodCampo ,
							 out string aP2_ParmDscEntradaPrincipal ,
							 out string aP3_ParmDscEntradasSecundarias ,
							 out string aP4_ParmIndOrigem )
		{
			this.A255AtdNro = aP0_AtdNro;
			this.AV10ParmCodCampo = "" ;
			this.AV8ParmDscEntradaPrincipal = "" ;
			this.AV9ParmDscEntradasSecundarias = "" ;
			this.AV14ParmIndOrigem = "" ;
			initialize();
			executePrivate();
			aP1_ParmCodCampo=this.AV10ParmCodCampo;
			aP2_ParmDscEntradaPrincipal=this.AV8ParmDscEntradaPrincipal;
			aP3_ParmDscEntradasSecundarias=this.AV9ParmDscEntradasSecundarias;
			aP4_ParmIndOrigem=this.AV14ParmIndOrigem;
		}

		/// <summary>
		/// Works like execute but gives the origin indicator as the return value; the fifth out
		/// argument is written into a field.
		/// </summary>
		public string executeUdp( int aP0_AtdNro ,
								  out string aP1_ParmCodCampo ,
								  out string aP2_ParmDscEntradaPrincipal ,
								  out string aP3_ParmDscEntradasSecundarias )
		{
			execute(aP0_AtdNro, out aP1_ParmCodCampo, out aP2_ParmDscEntradaPrincipal, out aP3_ParmDscEntradasSecundarias, out aP4_ParmIndOrigem);
			return AV14ParmIndOrigem ;
		}

		/// <summary>
		/// The parameterless constructor gives the new instance its own context.
		/// SetSubmitInitialConfig takes settings from this context, and initialize runs on the
		/// calling thread before the work is queued.
		/// </summary>
		public void executeSubmit( int aP0_AtdNro ,
								   out string aP1_ParmCodCampo ,
								   out string aP2_ParmDscEntradaPrincipal ,
								   out string aP3_ParmDscEntradasSecundarias ,
								   out string aP4_ParmIndOrigem )
		{
			retornadescricaoentradaprincipalesecundariasdaautoridade objretornadescricaoentradaprincipalesecundariasdaautoridade;
			objretornadescricaoentradaprincipalesecundariasdaautoridade = new retornadescricaoentradaprincipalesecundariasdaautoridade();
			objretornadescricaoentradaprincipalesecundariasdaautoridade.A255AtdNro = aP0_AtdNro;
			objretornadescricaoentradaprincipalesecundariasdaautoridade.AV10ParmCodCampo = "" ;
			objretornadescricaoentradaprincipalesecundariasdaautoridade.AV8ParmDscEntradaPrincipal = "" ;
			objretornadescricaoentradaprincipalesecundariasdaautoridade.AV9ParmDscEntradasSecundarias = "" ;
			objretornadescricaoentradaprincipalesecundariasdaautoridade.AV14ParmIndOrigem = "" ;
			objretornadescricaoentradaprincipalesecundariasdaautoridade.context.SetSubmitInitialConfig(context);
			objretornadescricaoentradaprincipalesecundariasdaautoridade.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornadescricaoentradaprincipalesecundariasdaautoridade);
			aP1_ParmCodCampo=this.AV10ParmCodCampo;
			aP2_ParmDscEntradaPrincipal=this.AV8ParmDscEntradaPrincipal;
			aP3_ParmDscEntradasSecundarias=this.AV9ParmDscEntradasSecundarias;
			aP4_ParmIndOrigem=this.AV14ParmIndOrigem;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornadescricaoentradaprincipalesecundariasdaautoridade)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			AV8ParmDscEntradaPrincipal = "";
			AV9ParmDscEntradasSecundarias = "";
			AV10ParmCodCampo = "";
			AV14ParmIndOrigem = "";
			/* Using cursor P01NJ2 */
			pr_default.execute(0, new Object[] {A255AtdNro});
			// The loop runs until the cursor reports status 101. The break at its end means only
			// the first row found is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A380AtdDesIden = P01NJ2_A380AtdDesIden[0];
				A256AtdCodCamp = P01NJ2_A256AtdCodCamp[0];
				A379AtdCampo1L = P01NJ2_A379AtdCampo1L[0];
				// The origin indicator is two characters of A379AtdCampo1L, starting at position
				// 1.
				A1288AtdIndOrig = StringUtil.Substring( A379AtdCampo1L, 1, 2);
				AV10ParmCodCampo = A256AtdCodCamp;
				AV14ParmIndOrigem = A1288AtdIndOrig;
				/* Using cursor P01NJ3 */
				pr_default.execute(1, new Object[] {A255AtdNro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A398CatVal1Ind = P01NJ3_A398CatVal1Ind[0];
					A260CatNroRepC = P01NJ3_A260CatNroRepC[0];
					A259CatNroSeqC = P01NJ3_A259CatNroSeqC[0];
					new retornaetiquetadeumcampomarc(context ).execute(  "AUT",  A259CatNroSeqC, out  AV12DicNroEtiqueta) ;
					new montaexibicaosubcamposautoridade(context ).execute(ref  A255AtdNro, ref  A259CatNroSeqC, ref  A260CatNroRepC, out  AV13ValConteudo) ;
					// Tags are compared as strings. "145" goes to the main text and "245" to the
					// secondary text. "050" matches neither branch and is dropped.
					if ( ( StringUtil.StrCmp(AV12DicNroEtiqueta, "100") >= 0 ) && ( StringUtil.StrCmp(AV12DicNroEtiqueta, "199") <= 0 ) )
					{
						// The previous text is trimmed and a space is put before the new content.
						// So the first value "X" yields " X" with a leading space.
						AV8ParmDscEntradaPrincipal = StringUtil.Trim( AV8ParmDscEntradaPrincipal) + " " + AV13ValConteudo;
					}
					else if ( StringUtil.StrCmp(AV12DicNroEtiqueta, "200") >= 0 )
					{
						// The tag is kept in front of its content. After "650" with "Y" on an
						// empty text, the result is " 650 Y".
						AV9ParmDscEntradasSecundarias = StringUtil.Trim( AV9ParmDscEntradasSecundarias) + " " + AV12DicNroEtiqueta + " " + AV13ValConteudo;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				break;
			}
			pr_default.close(0);
			// cleanup runs inside executePrivate, so both the direct path and the pool worker
			// release their resources.
			this.cleanup();
		}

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
			scmdbuf = "";
			P01NJ2_A255AtdNro = new int[1] ;
			P01NJ2_A380AtdDesIden = new string[] {""} ;
			P01NJ2_A256AtdCodCamp = new string[] {""} ;
			P01NJ2_A379AtdCampo1L = new string[] {""} ;
			A380AtdDesIden = "";
			A256AtdCodCamp = "";
			A379AtdCampo1L = "";
			A1288AtdIndOrig = "";
			P01NJ3_A255AtdNro = new int[1] ;
			P01NJ3_A398CatVal1Ind = new string[] {""} ;
			P01NJ3_A260CatNroRepC = new short[1] ;
			P01NJ3_A259CatNroSeqC = new short[1] ;
			A398CatVal1Ind = "";
			AV12DicNroEtiqueta = "";
			AV13ValConteudo = "";
			// The provider pairs each group of buffer arrays with a cursor number: group 0 is read
			// by cursor 0 and group 1 by cursor 1. Each row read goes into element 0, which
			// executePrivate then copies.
			pr_default = new DataStoreProvider(context, new retornadescricaoentradaprincipalesecundariasdaautoridade__default(),
				new Object[][] {
					new Object[] {
					P01NJ2_A255AtdNro, P01NJ2_A380AtdDesIden, P01NJ2_A256AtdCodCamp, P01NJ2_A379AtdCampo1L
					}
					, new Object[] {
					P01NJ3_A255AtdNro, P01NJ3_A398CatVal1Ind, P01NJ3_A260CatNroRepC, P01NJ3_A259CatNroSeqC
					}
				}
			);
			// The error code is reset so that a value left from an earlier call is not seen as a
			// failure of this one.
			context.Gx_err = 0;
		}

		private short A260CatNroRepC ;
		private short A259CatNroSeqC ;
		private int A255AtdNro ;
		private string AV14ParmIndOrigem ;
		private string AV8ParmDscEntradaPrincipal ;
		private string AV10ParmCodCampo ;
		private string scmdbuf ;
		private string A380AtdDesIden ;
		private string A256AtdCodCamp ;
		private string A379AtdCampo1L ;
		private string A1288AtdIndOrig ;
		private string A398CatVal1Ind ;
		private string AV12DicNroEtiqueta ;
		private string AV9ParmDscEntradasSecundarias ;
		private string AV13ValConteudo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// These one-element arrays are the row buffers registered with the provider in initialize.
		/// </summary>
		private int[] P01NJ2_A255AtdNro ;
		private string[] P01NJ2_A380AtdDesIden ;
		private string[] P01NJ2_A256AtdCodCamp ;
		private string[] P01NJ2_A379AtdCampo1L ;
		private int[] P01NJ3_A255AtdNro ;
		private string[] P01NJ3_A398CatVal1Ind ;
		private short[] P01NJ3_A260CatNroRepC ;
		private short[] P01NJ3_A259CatNroSeqC ;
		private string aP1_ParmCodCampo ;
		private string aP2_ParmDscEntradaPrincipal ;
		private string aP3_ParmDscEntradasSecundarias ;
		private string aP4_ParmIndOrigem ;
	}

}
