/*
 * Works out whether the author function in field 700 of a given document, item, article and
 * repetition carries the indicator "S". It reads subfield "e" through retornaconteudodesubcampo,
 * and if the returned entity type is not "FU" it reads subfield "4" instead. Only an "FU" entity
 * has its code parsed and passed to retornaindicadororientadordafuncaodeautoria, and a result of
 * "S" makes the output true. execute runs this on the calling thread, while executeSubmit queues
 * it on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Randomizer;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class verificaseautorehorientadorparalilacs : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup closes the connections when the
		/// run ends.
		/// </summary>
		public verificaseautorehorientadorparalilacs( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public verificaseautorehorientadorparalilacs( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( int aP0_DocNro ,
							 int aP1_CedNroItem ,
							 short aP2_CedNroArtigo ,
							 short aP3_CedNroRepCampo ,
							 out bool aP4_ParmIndOrientador )
		{
			this.AV9DocNro = aP0_DocNro;
			this.AV10CedNroItem = aP1_CedNroItem;
			this.AV11CedNroArtigo = aP2_CedNroArtigo;
			this.AV13CedNroRepCampo = aP3_CedNroRepCampo;
			this.AV14ParmIndOrientador = false ;
			initialize();
			executePrivate();
			aP4_ParmIndOrientador=this.AV14ParmIndOrientador;
		}

		public bool executeUdp( int aP0_DocNro ,
								int aP1_CedNroItem ,
								short aP2_CedNroArtigo ,
								short aP3_CedNroRepCampo )
		{
			// The out value goes into a field, and the method returns the same result from
			// AV14ParmIndOrientador.
			execute(aP0_DocNro, aP1_CedNroItem, aP2_CedNroArtigo, aP3_CedNroRepCampo, out aP4_ParmIndOrientador);
			return AV14ParmIndOrientador ;
		}

		public void executeSubmit( int aP0_DocNro ,
								   int aP1_CedNroItem ,
								   short aP2_CedNroArtigo ,
								   short aP3_CedNroRepCampo ,
								   out bool aP4_ParmIndOrientador )
		{
			verificaseautorehorientadorparalilacs objverificaseautorehorientadorparalilacs;
			objverificaseautorehorientadorparalilacs = new verificaseautorehorientadorparalilacs();
			objverificaseautorehorientadorparalilacs.AV9DocNro = aP0_DocNro;
			objverificaseautorehorientadorparalilacs.AV10CedNroItem = aP1_CedNroItem;
			objverificaseautorehorientadorparalilacs.AV11CedNroArtigo = aP2_CedNroArtigo;
			objverificaseautorehorientadorparalilacs.AV13CedNroRepCampo = aP3_CedNroRepCampo;
			objverificaseautorehorientadorparalilacs.AV14ParmIndOrientador = false ;
			objverificaseautorehorientadorparalilacs.context.SetSubmitInitialConfig(context);
			objverificaseautorehorientadorparalilacs.initialize();
			// The copy runs executePrivate on a pool thread, and the out value is read from this
			// instance, not from the queued copy.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objverificaseautorehorientadorparalilacs);
			aP4_ParmIndOrientador=this.AV14ParmIndOrientador;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((verificaseautorehorientadorparalilacs)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure in the background run is written to the event log instead of reaching
				// the caller.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV14ParmIndOrientador = false;
			// Subfield "e" is tried first, and its entity type decides whether the "4" lookup
			// below is needed.
			new retornaconteudodesubcampo(context ).execute(  AV9DocNro,  AV10CedNroItem,  AV11CedNroArtigo,  "700",  "e",  AV13CedNroRepCampo, out  AV17CvdValConteudo, out  AV18DisTipEntidade, out  AV19ScdCodEntidade) ;
			if ( StringUtil.StrCmp(AV18DisTipEntidade, "FU") != 0 )
			{
				new retornaconteudodesubcampo(context ).execute(  AV9DocNro,  AV10CedNroItem,  AV11CedNroArtigo,  "700",  "4",  AV13CedNroRepCampo, out  AV17CvdValConteudo, out  AV18DisTipEntidade, out  AV19ScdCodEntidade) ;
			}
			// The type tested here comes from whichever lookup ran last.
			if ( StringUtil.StrCmp(AV18DisTipEntidade, "FU") != 0 )
			{
				AV14ParmIndOrientador = false;
			}
			else
			{
				// The entity code is parsed with "." as the decimal separator and cast to short,
				// so "12" becomes 12.
				AV20FunCod = (short)(NumberUtil.Val( AV19ScdCodEntidade, "."));
				new retornaindicadororientadordafuncaodeautoria(context ).execute(  AV20FunCod, out  AV21IndOrientador) ;
				if ( StringUtil.StrCmp(AV21IndOrientador, "S") == 0 )
				{
					AV14ParmIndOrientador = true;
				}
			}
			cleanup();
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
			// Clears the lookup results and Gx_err before each run.
			AV17CvdValConteudo = "";
			AV18DisTipEntidade = "";
			AV19ScdCodEntidade = "";
			AV21IndOrientador = "";
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

		private int AV9DocNro ;
		private int AV10CedNroItem ;
		private short AV11CedNroArtigo ;
		private short AV13CedNroRepCampo ;
		private short AV20FunCod ;
		private bool AV14ParmIndOrientador ;
		private string AV17CvdValConteudo ;
		private string AV18DisTipEntidade ;
		private string AV19ScdCodEntidade ;
		private string AV21IndOrientador ;
		private bool aP4_ParmIndOrientador ;
	}

}
