/*
 * Computes and stores an identification text, a sort key and a field code for the record keyed by
 * AtdNro. executePrivate gathers sequence numbers from cursor 0 into a collection and passes it
 * with the key to the dynamic cursor 1. From the first row of cursor 1 it derives the
 * identification through pgsp088 (cut to 200 characters) and the sort key through garnorex016 (50
 * characters). Cursor 2 supplies the field code for that row's CatNroSeqC, statement 3 receives
 * all three values with the key, and cleanup commits after the smart cache marks MAT013 as
 * updated.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Searcher;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class pmap051 : GXProcedure {
		/// <summary>
		/// dsDefault is looked up in both constructors because executePrivate marks its smart cache
		/// after the write.
		/// </summary>
		public pmap051( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap051( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_AtdNro )
		{
			this.A255AtdNro = aP0_AtdNro;
			initialize();
			executePrivate();
			aP0_AtdNro=this.A255AtdNro;
		}

		public int executeUdp( )
		{
			// Passes the aP0_AtdNro field rather than a caller value, so the key starts from that
			// field.
			execute(ref aP0_AtdNro);
			return A255AtdNro ;
		}

		/// <summary>
		/// The queued copy receives the key and a context configured from this one; the ref
		/// argument is then set from this instance's A255AtdNro.
		/// </summary>
		public void executeSubmit( ref int aP0_AtdNro )
		{
			pmap051 objpmap051;
			objpmap051 = new pmap051();
			objpmap051.A255AtdNro = aP0_AtdNro;
			objpmap051.context.SetSubmitInitialConfig(context);
			objpmap051.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap051);
			aP0_AtdNro=this.A255AtdNro;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap051)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Cleared first so that only the sequence numbers read in this run feed the dynamic
			// filter of cursor 1.
			AV14RolSequenciaCamposEntradaPrincipal.Clear();
			/* Using cursor P00CD2 */
			pr_default.execute(0);
			// Each readNext refills index 0 of the P00CD2 arrays bound in initialize; the loop
			// runs until getStatus returns 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A201DicNroEtiq = P00CD2_A201DicNroEtiq[0];
				A198DicTipMate = P00CD2_A198DicTipMate[0];
				A199DicNroSequ = P00CD2_A199DicNroSequ[0];
				// Every DicNroSequ read is added, and nothing here filters duplicates.
				AV14RolSequenciaCamposEntradaPrincipal.Add(A199DicNroSequ, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// If cursor 1 yields no row, these values survive: the identification stays a single
			// space, the sort key and field code stay empty from initialize, and statement 3 still
			// runs with them.
			AV8AtdDesIdentificacao = " ";
			AV9PrimVez = "S";
			// The collection and the key are handed to the provider as dynamic parameters for
			// cursor 1 before it executes.
			pr_default.dynParam(1, new Object[]{ new Object[]{
				A259CatNroSeqC ,
				AV14RolSequenciaCamposEntradaPrincipal ,
				A260CatNroRepC ,
				A255AtdNro } ,
				new int[]{
				2, 2, 3
				}
			});
			/* Using cursor P00CD3 */
			pr_default.execute(1, new Object[] {A255AtdNro});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A874SatValSubc = P00CD3_A874SatValSubc[0];
				A259CatNroSeqC = P00CD3_A259CatNroSeqC[0];
				A260CatNroRepC = P00CD3_A260CatNroRepC[0];
				A262SatNroRepS = P00CD3_A262SatNroRepS[0];
				A261SatNroSeqS = P00CD3_A261SatNroSeqS[0];
				// pgsp088 turns the row's value text into AV13TextoAux9999, and its first 200
				// characters become the identification.
				new pgsp088(context ).execute( A874SatValSubc, 1, out  AV13TextoAux9999) ;
				AV8AtdDesIdentificacao = StringUtil.Substring( AV13TextoAux9999, 1, 200);
				// The sort key is the identification uppercased, with characters mapped through
				// the garnorex016 table and cut to 50 characters.
				new garnorex016(context ).execute( AV8AtdDesIdentificacao, 50, out  AV10AtdValOrdenacao) ;
				/* Using cursor P00CD4 */
				pr_default.execute(2, new Object[] {A259CatNroSeqC});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A199DicNroSequ = P00CD4_A199DicNroSequ[0];
					A198DicTipMate = P00CD4_A198DicTipMate[0];
					A201DicNroEtiq = P00CD4_A201DicNroEtiq[0];
					AV12CodCampo = A201DicNroEtiq;
					// Only the first row of cursor 2 gives the field code; if it returns none,
					// AV12CodCampo keeps its earlier value.
					if (true) break;
				}
				pr_default.close(2);
				// Likewise, only the first row of cursor 1 is processed.
				if (true) break;
			}
			pr_default.close(1);
			// Statement 3 is executed and closed right away, and no rows are read back.
			pr_default.execute(3, new Object[] {AV12CodCampo, AV10AtdValOrdenacao, AV8AtdDesIdentificacao, A255AtdNro});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("MAT013");
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits pending writes under this procedure's name before cursors and connections
			// are closed.
			context.CommitDataStores( "pmap051",pr_default);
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
			AV14RolSequenciaCamposEntradaPrincipal = new GxSimpleCollection<short>();
			scmdbuf = "";
			P00CD2_A201DicNroEtiq = new string[] {""} ;
			P00CD2_A198DicTipMate = new string[] {""} ;
			P00CD2_A199DicNroSequ = new short[1] ;
			A201DicNroEtiq = "";
			A198DicTipMate = "";
			AV8AtdDesIdentificacao = "";
			AV9PrimVez = "";
			P00CD3_A874SatValSubc = new string[] {""} ;
			P00CD3_A255AtdNro = new int[1] ;
			P00CD3_A259CatNroSeqC = new short[1] ;
			P00CD3_A260CatNroRepC = new short[1] ;
			P00CD3_A262SatNroRepS = new short[1] ;
			P00CD3_A261SatNroSeqS = new short[1] ;
			A874SatValSubc = "";
			AV13TextoAux9999 = "";
			AV10AtdValOrdenacao = "";
			P00CD4_A199DicNroSequ = new short[1] ;
			P00CD4_A198DicTipMate = new string[] {""} ;
			P00CD4_A201DicNroEtiq = new string[] {""} ;
			AV12CodCampo = "";
			A256AtdCodCamp = "";
			A257AtdValOrde = "";
			A380AtdDesIden = "";
			// Each inner array lists one cursor's output buffers in order: cursors 0 to 2 fill the
			// P00CD arrays at index 0, and the empty fourth entry gives statement 3 no output
			// buffers.
			pr_default = new DataStoreProvider(context, new pmap051__default(),
				new Object[][] {
					new Object[] {
					P00CD2_A201DicNroEtiq, P00CD2_A198DicTipMate, P00CD2_A199DicNroSequ
					}
					, new Object[] {
					P00CD3_A874SatValSubc, P00CD3_A255AtdNro, P00CD3_A259CatNroSeqC, P00CD3_A260CatNroRepC, P00CD3_A262SatNroRepS, P00CD3_A261SatNroSeqS
					}
					, new Object[] {
					P00CD4_A199DicNroSequ, P00CD4_A198DicTipMate, P00CD4_A201DicNroEtiq
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A199DicNroSequ ;
		private short A259CatNroSeqC ;
		private short A260CatNroRepC ;
		private short A262SatNroRepS ;
		private short A261SatNroSeqS ;
		private int A255AtdNro ;
		private string scmdbuf ;
		private string A201DicNroEtiq ;
		private string A198DicTipMate ;
		private string AV8AtdDesIdentificacao ;
		private string AV9PrimVez ;
		private string AV13TextoAux9999 ;
		private string AV10AtdValOrdenacao ;
		private string AV12CodCampo ;
		private string A256AtdCodCamp ;
		private string A257AtdValOrde ;
		private string A380AtdDesIden ;
		private string A874SatValSubc ;
		private GxSimpleCollection<short> AV14RolSequenciaCamposEntradaPrincipal ;
		private IGxDataStore dsDefault ;
		private int aP0_AtdNro ;
		private IDataStoreProvider pr_default ;
		private string[] P00CD2_A201DicNroEtiq ;
		private string[] P00CD2_A198DicTipMate ;
		private short[] P00CD2_A199DicNroSequ ;
		private string[] P00CD3_A874SatValSubc ;
		private int[] P00CD3_A255AtdNro ;
		private short[] P00CD3_A259CatNroSeqC ;
		private short[] P00CD3_A260CatNroRepC ;
		private short[] P00CD3_A262SatNroRepS ;
		private short[] P00CD3_A261SatNroSeqS ;
		private short[] P00CD4_A199DicNroSequ ;
		private string[] P00CD4_A198DicTipMate ;
		private string[] P00CD4_A201DicNroEtiq ;
	}

}
