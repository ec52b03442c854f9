/*
 * Runs a fixed batch of database procedures, either inline through execute or on a thread-pool
 * worker through executeSubmit. Ten model codes are each passed to pmap065, and each of those
 * calls is followed by one other pmap procedure. Then gravanomedoformatoapresentacao is called
 * once per code with a description, using the two fields as scratch values. The constructor used
 * sets IsMain, and cleanup reads IsMain to decide whether to close connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
    public class pgsp176 : GXProcedure
	{
		/// <summary>
		/// Creates and owns a new context, so IsMain is true and cleanup will close its
		/// connections.
		/// </summary>
		public pgsp176( )
		{
			context = new GxContext();
                        GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
                        IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Borrows the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pgsp176( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns without waiting; the queued work runs on a new instance whose context takes its
		/// settings from this one.
		/// </summary>
		public void executeSubmit( )
		{
			pgsp176 objpgsp176;
                        objpgsp176 = new pgsp176();
                        objpgsp176.context.SetSubmitInitialConfig(context);
                        objpgsp176.initialize();
                        // The callback is bound to this instance, but executePrivateCatch casts
                        // its state argument, so the work runs on objpgsp176.
                        System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp176);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
                        {
				((pgsp176)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
                                // The exception is written to the event log and not rethrown,
                                // since an exception left unhandled on a pool thread would
                                // end the whole process.
                                GXUtil.SaveToEventLog("Design", e);
                        }
		}

		/// <summary>
		/// Every pmap065 call is immediately followed by its paired procedure; the pairs run
		/// strictly one after another on the shared context.
		/// </summary>
		void executePrivate( )
		{
			new pmap065(context ).execute( "MNT") ;
			new pmap017(context ).execute( ) ;
			new pmap065(context ).execute( "APP") ;
			new pmap020(context ).execute( ) ;
			new pmap065(context ).execute( "TAC") ;
			new pmap094(context ).execute( ) ;
			new pmap065(context ).execute( "PPT") ;
			new pmap019(context ).execute( ) ;
			new pmap065(context ).execute( "EVE") ;
			new pmap072(context ).execute( ) ;
			new pmap065(context ).execute( "PAT") ;
			new pmap102(context ).execute( ) ;
			new pmap065(context ).execute( "LEG") ;
			new pmap103(context ).execute( ) ;
			new pmap065(context ).execute( "ARQ") ;
			new pmap104(context ).execute( ) ;
			new pmap065(context ).execute( "TA1") ;
			new pmap109(context ).execute( ) ;
			new pmap065(context ).execute( "ANM") ;
			new pmap111(context ).execute( ) ;
			// These are the same ten codes passed to pmap065 above, but in a different order.
			AV14CodModelo = "MNT" ;
			AV15DscModelo = "Monografia no todo" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			AV14CodModelo = "PPT" ;
			AV15DscModelo = "Publicação periódica como um todo" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			AV14CodModelo = "APP" ;
			AV15DscModelo = "Analítica de publicação periódica" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			AV14CodModelo = "TA1" ;
			AV15DscModelo = "Trabalho acadêmico (v2)" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			AV14CodModelo = "TAC" ;
			AV15DscModelo = "Trabalho acadêmico (v1)" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			AV14CodModelo = "EVE" ;
			AV15DscModelo = "Eventos como um todo" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			AV14CodModelo = "PAT" ;
			AV15DscModelo = "Patente" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			AV14CodModelo = "LEG" ;
			AV15DscModelo = "Legislação/Jurisprudência" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			AV14CodModelo = "ARQ" ;
			AV15DscModelo = "Documentos arquivísticos" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			AV14CodModelo = "ANM" ;
			AV15DscModelo = "Analíticas de Monografia" ;
			new gravanomedoformatoapresentacao(context ).execute(  AV14CodModelo,  AV15DscModelo) ;
			cleanup();
		}

		/// <summary>
		/// Also runs at the end of executePrivate, so every run ends in exitApplication.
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
		/// Clears both scratch fields and the context error code before a run.
		/// </summary>
		public override void initialize( )
		{
			AV14CodModelo = "";
			AV15DscModelo = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Both fields are reassigned before each gravanomedoformatoapresentacao call.
		/// </summary>
		private string AV14CodModelo ;
		private string AV15DscModelo ;
	}

}
