/*
 * Returns an alternative email for a reader code by calling retornacampocomplementarleitor with
 * that code and the fixed value 13, then cutting the returned notes text to 100 characters. Calls
 * follow one sequence: execute sets the input, initialize clears the working fields,
 * executePrivate does the lookup and then cleanup, and finally the result is copied to the out
 * parameter. executeSubmit instead queues the same work on a new instance on a thread-pool thread.
 */
using System;
using System.Web.Services;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public class retornaemailalternativoleitor : GXProcedure
	{
		public retornaemailalternativoleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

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
			// Passes the field aP1_ParmValEmail as the out target and returns AV10ParmValEmail,
			// which execute has just set.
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornaemailalternativoleitor);
			aP1_ParmValEmail=this.AV10ParmValEmail;
		}

		private void executePrivateCatch( object stateInfo )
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
			/* Using cursors from external programs. */
			new retornacampocomplementarleitor(context ).execute( AV9ParmCodLeitor, 13, out  AV11UsnValRecuperacao, out  AV12UsnDesAnotacoes) ;
			// GeneXus Substring counts from 1, so this keeps at most the first 100 characters of
			// the notes; an annotation of 150 characters yields its first 100.
			AV10ParmValEmail = StringUtil.Substring( AV12UsnDesAnotacoes, 1, 100);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Only an instance built by the parameterless constructor owns its context, so
				// only that instance closes the connections here.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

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
