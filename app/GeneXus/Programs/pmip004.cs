/*
 * Wraps one call to pmap012. A document number, item number and article number come in, fixed
 * option values are added, and the text pmap012 writes to its first out parameter goes back to the
 * caller as TextoCheio. execute runs the work on the caller's thread and copies the ref parameters
 * back. executeUdp returns that text directly, and executeSubmit queues a fresh instance on a
 * thread-pool thread. Each path calls initialize before executePrivate, and executePrivate always
 * finishes with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pmip004 : GXProcedure
	{
		/// <summary>
		/// Creates and loads its own context and sets IsMain, so cleanup later closes that
		/// context's connections.
		/// </summary>
		public pmip004( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pmip004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_DocNro ,
							 ref int aP1_CedNroItem ,
							 ref short aP2_CedNroArtigo ,
							 ref string aP3_TextoCheio )
		{
			this.AV15DocNro = aP0_DocNro;
			this.AV63CedNroItem = aP1_CedNroItem;
			this.AV64CedNroArtigo = aP2_CedNroArtigo;
			this.AV8TextoCheio = aP3_TextoCheio;
			// initialize must run after the inputs are stored, because it resets only the working
			// fields and the context error code, not these four.
			initialize();
			executePrivate();
			aP0_DocNro=this.AV15DocNro;
			aP1_CedNroItem=this.AV63CedNroItem;
			aP2_CedNroArtigo=this.AV64CedNroArtigo;
			aP3_TextoCheio=this.AV8TextoCheio;
		}

		public string executeUdp( ref int aP0_DocNro ,
								  ref int aP1_CedNroItem ,
								  ref short aP2_CedNroArtigo )
		{
			execute(ref aP0_DocNro, ref aP1_CedNroItem, ref aP2_CedNroArtigo, ref aP3_TextoCheio);
			return AV8TextoCheio ;
		}

		public void executeSubmit( ref int aP0_DocNro ,
								   ref int aP1_CedNroItem ,
								   ref short aP2_CedNroArtigo ,
								   ref string aP3_TextoCheio )
		{
			pmip004 objpmip004;
			// The worker is a separate instance with its own context, configured from this one by
			// SetSubmitInitialConfig, so the two instances share no fields.
			objpmip004 = new pmip004();
			objpmip004.AV15DocNro = aP0_DocNro;
			objpmip004.AV63CedNroItem = aP1_CedNroItem;
			objpmip004.AV64CedNroArtigo = aP2_CedNroArtigo;
			objpmip004.AV8TextoCheio = aP3_TextoCheio;
			objpmip004.context.SetSubmitInitialConfig(context);
			objpmip004.initialize();
			// Queues the worker and returns at once, without waiting for it to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmip004);
			aP0_DocNro=this.AV15DocNro;
			aP1_CedNroItem=this.AV63CedNroItem;
			aP2_CedNroArtigo=this.AV64CedNroArtigo;
			aP3_TextoCheio=this.AV8TextoCheio;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// These are the fixed inputs passed to pmap012: zero unit and location codes, empty
			// owner and type codes, output indicator "V", "N" for both flags, and 3 in
			// AV44QtdAutPerm. That last value is passed by ref, so pmap012 may change it.
			AV67UndCod = 0;
			AV68LocCod = 0;
			AV69DoeCodProprietario = "";
			AV70TpaCod = "";
			AV71IndSaida = "V";
			AV72Row = 0;
			AV73IndImprimeExemplar = "N";
			AV74IndNegrito = "N";
			AV44QtdAutPerm = (short)(3);
			// Of the outputs, only AV8TextoCheio reaches the caller; the tables, AV41TextoAux and
			// AV21iCampos are kept only in this instance.
			new pmap012(context ).execute( AV15DocNro, AV63CedNroItem, AV64CedNroArtigo, AV67UndCod, AV68LocCod, AV69DoeCodProprietario, AV70TpaCod, out  AV8TextoCheio, AV71IndSaida, AV72Row, out  AV41TextoAux, AV73IndImprimeExemplar, AV74IndNegrito, out  AV22TabAgrup, out  AV23TabCodigo, out  AV75TabCodEntidade, out  AV76TabTipEntidade, out  AV24TabConteud, out  AV25TabMostrou, out  AV28TabRotulo, out  AV27TabRepCamp, out  AV21iCampos, ref  AV44QtdAutPerm) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes connections.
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
			AV69DoeCodProprietario = "";
			AV70TpaCod = "";
			AV71IndSaida = "";
			AV73IndImprimeExemplar = "";
			AV74IndNegrito = "";
			AV41TextoAux = "";
			AV22TabAgrup = new short [1000] ;
			AV23TabCodigo = new string [1000] ;
			// GX_I runs from 1 to 1000 and maps to slots 0 to 999, so every string slot holds ""
			// instead of null. The short arrays need no loop because they start at zero.
			for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
			{
				AV23TabCodigo[GX_I-1] = "";
			}
			AV75TabCodEntidade = new string [1000] ;
			for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
			{
				AV75TabCodEntidade[GX_I-1] = "";
			}
			AV76TabTipEntidade = new string [1000] ;
			for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
			{
				AV76TabTipEntidade[GX_I-1] = "";
			}
			AV24TabConteud = new string [1000] ;
			for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
			{
				AV24TabConteud[GX_I-1] = "";
			}
			AV25TabMostrou = new string [1000] ;
			for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
			{
				AV25TabMostrou[GX_I-1] = "";
			}
			AV28TabRotulo = new string [1000] ;
			for ( GX_I = 1 ; GX_I <= 1000 ; GX_I = (int)(GX_I+1) )
			{
				AV28TabRotulo[GX_I-1] = "";
			}
			AV27TabRepCamp = new short [1000] ;
			// Clears the error code so that a failure from an earlier call on the same context
			// does not carry into this run.
			context.Gx_err = 0;
		}

		private int GX_I ;
		private short AV64CedNroArtigo ;
		private short AV67UndCod ;
		private short AV68LocCod ;
		private short AV72Row ;
		private short AV44QtdAutPerm ;
		private short[] AV22TabAgrup ;
		private short[] AV27TabRepCamp ;
		private short AV21iCampos ;
		private int AV15DocNro ;
		private int AV63CedNroItem ;
		private string AV8TextoCheio ;
		private string AV69DoeCodProprietario ;
		private string AV70TpaCod ;
		private string AV71IndSaida ;
		private string AV73IndImprimeExemplar ;
		private string AV74IndNegrito ;
		private string AV41TextoAux ;
		private string[] AV23TabCodigo ;
		private string[] AV75TabCodEntidade ;
		private string[] AV76TabTipEntidade ;
		private string[] AV24TabConteud ;
		private string[] AV25TabMostrou ;
		private string[] AV28TabRotulo ;
		private int aP0_DocNro ;
		private int aP1_CedNroItem ;
		private short aP2_CedNroArtigo ;
		private string aP3_TextoCheio ;
	}

}
