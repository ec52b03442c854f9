/*
 * Looks up a reader's alternative e-mail address. The reader code and the constant 13 are passed
 * to retornacampocomplementarleitor, and the annotation text it returns, cut to 100 characters,
 * becomes the result. execute runs the lookup synchronously and copies the result to its out
 * parameter, and executeUdp hands that result back as a return value. executeSubmit instead runs a
 * new instance on the thread pool, and executePrivateCatch logs any exception to the event log
 * rather than throwing it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class retornaemailalternativoleitor : GXProcedure
	{
		public retornaemailalternativoleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another procedure calls this one and shares its context, so IsMain is false
		/// and cleanup leaves that context's connections open.
		/// </summary>
		public retornaemailalternativoleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmCodLeitor ,
							out string aP1_ParmValEmail )
		{
			this.AV9ParmCodLeitor = aP0_ParmCodLeitor;
			this.AV10ParmValEmail = "" ;
			initialize();
			executePrivate();
			aP1_ParmValEmail=this.AV10ParmValEmail;
		}

		public string executeUdp( string aP0_ParmCodLeitor )
		{
			execute(aP0_ParmCodLeitor, out aP1_ParmValEmail);
			return AV10ParmValEmail ;
		}

		public void executeSubmit( string aP0_ParmCodLeitor ,
								  out string aP1_ParmValEmail )
		{
			retornaemailalternativoleitor objretornaemailalternativoleitor;
			objretornaemailalternativoleitor = new retornaemailalternativoleitor();
			objretornaemailalternativoleitor.AV9ParmCodLeitor = aP0_ParmCodLeitor;
			objretornaemailalternativoleitor.AV10ParmValEmail = "" ;
			objretornaemailalternativoleitor.context.SetSubmitInitialConfig(context);
			objretornaemailalternativoleitor.initialize();
			// The worker instance was initialised above with its own fresh context, which
			// SetSubmitInitialConfig seeds from this instance's context before the job is queued.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objretornaemailalternativoleitor);
			aP1_ParmValEmail=this.AV10ParmValEmail;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaemailalternativoleitor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			new retornacampocomplementarleitor(context ).execute(  AV9ParmCodLeitor,  13, out  AV11UsnValRecuperacao, out  AV12UsnDesAnotacoes) ;
			// StringUtil.Substring is 1-based, so this keeps at most the first 100 characters of
			// the annotations.
			AV10ParmValEmail = StringUtil.Substring( AV12UsnDesAnotacoes, 1, 100);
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Called by execute and executeSubmit before executePrivate, so each run starts with empty
		/// lookup outputs and a zero error code.
		/// </summary>
		public override void initialize( )
		{
			AV11UsnValRecuperacao = "";
			AV12UsnDesAnotacoes = "";
			context.Gx_err = 0;
		}

		private string AV9ParmCodLeitor ;
		private string AV10ParmValEmail ;
		private string AV11UsnValRecuperacao ;
		private string AV12UsnDesAnotacoes ;
		private string aP1_ParmValEmail ;
	}

}
