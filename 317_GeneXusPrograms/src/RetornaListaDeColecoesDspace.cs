/*
 * Calls operacoesservidorrestdspace with the operation "Pegar Colecao" and parses the returned
 * text as JSON into a typed collection. execute runs this synchronously and returns the error
 * flag, the raw response and the parsed collection. executeSubmit runs the same work on a
 * thread-pool thread using a fresh instance. Each run ends in cleanup, which closes connections
 * only when the instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// &lt;summary> Procedure Retorna Lista De Colecoes Dspace &lt;/summary>
	public class retornalistadecolecoesdspace : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup will close that context's
		/// connections.
		/// </summary>
		public retornalistadecolecoesdspace( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain is false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public retornalistadecolecoesdspace( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}
		public void execute( out string aP0_TemErro ,
							 out string aP1_Retorno ,
							 out GXBaseCollection<SdtSDTCollectionDSpace> aP2_SdtRolCollectionsDspace )
		{
			this.AV8TemErro = "" ;
			this.AV9Retorno = "" ;
			this.AV12SdtRolCollectionsDspace = new GXBaseCollection<SdtSDTCollectionDSpace>( context, "SDTCollectionDSpace", "Multiacervo") ;
			initialize();
			executePrivate();
			aP0_TemErro=this.AV8TemErro;
			aP1_Retorno=this.AV9Retorno;
			aP2_SdtRolCollectionsDspace=this.AV12SdtRolCollectionsDspace;
		}

		public GXBaseCollection<SdtSDTCollectionDSpace> executeUdp( out string aP0_TemErro ,
																	out string aP1_Retorno )
		{
			// The third out value lands in a field, and the same collection is returned to the
			// caller.
			execute(out aP0_TemErro, out aP1_Retorno, out aP2_SdtRolCollectionsDspace);
			return AV12SdtRolCollectionsDspace ;
		}

		public void executeSubmit( out string aP0_TemErro ,
								   out string aP1_Retorno ,
								   out GXBaseCollection<SdtSDTCollectionDSpace> aP2_SdtRolCollectionsDspace )
		{
			retornalistadecolecoesdspace objretornalistadecolecoesdspace;
			objretornalistadecolecoesdspace = new retornalistadecolecoesdspace();
			objretornalistadecolecoesdspace.AV8TemErro = "" ;
			objretornalistadecolecoesdspace.AV9Retorno = "" ;
			objretornalistadecolecoesdspace.AV12SdtRolCollectionsDspace = new GXBaseCollection<SdtSDTCollectionDSpace>( context, "SDTCollectionDSpace", "Multiacervo") ;
			// Copies submit settings from this context into the new instance's context before it
			// is queued.
			objretornalistadecolecoesdspace.context.SetSubmitInitialConfig(context);
			objretornalistadecolecoesdspace.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornalistadecolecoesdspace);
			// These outputs are this instance's fields, not the queued instance's results.
			aP0_TemErro=this.AV8TemErro;
			aP1_Retorno=this.AV9Retorno;
			aP2_SdtRolCollectionsDspace=this.AV12SdtRolCollectionsDspace;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornalistadecolecoesdspace)stateInfo).executePrivate();
			}
			catch (System.Exception e)
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			new operacoesservidorrestdspace(context ).execute( "Pegar Colecao", "", "", "", "", "", out  AV8TemErro, out  AV9Retorno) ;
			// Parsing happens whatever TemErro holds, because Retorno is used as the JSON source
			// either way.
			AV12SdtRolCollectionsDspace.FromJSonString(AV9Retorno, null);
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
			// Resets the context error code before each run.
			context.Gx_err = 0 ;
		}

		string AV8TemErro ;
		string AV9Retorno ;
		string aP0_TemErro ;
		string aP1_Retorno ;
		GXBaseCollection<SdtSDTCollectionDSpace> aP2_SdtRolCollectionsDspace ;
		GXBaseCollection<SdtSDTCollectionDSpace> AV12SdtRolCollectionsDspace ;
	}

}
