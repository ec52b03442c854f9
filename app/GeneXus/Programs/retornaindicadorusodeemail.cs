/*
 * Returns the e-mail option indicator for a reader-type free-text field. executePrivate passes the
 * field to desfrangalhacampolivretipoleitor, which returns a category number and four indicators.
 * Only the last of those, the e-mail option, is copied to the output; the other values are
 * dropped. A context-less construction owns its context and closes connections in cleanup, while
 * one built with a caller's context shares it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class retornaindicadorusodeemail : GXProcedure {
		public retornaindicadorusodeemail( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaindicadorusodeemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_TiuDesCampo1Livre ,
							 out string aP1_ParmIndOpcaoEmail )
		{
			this.AV8TiuDesCampo1Livre = aP0_TiuDesCampo1Livre;
			this.AV15ParmIndOpcaoEmail = "" ;
			initialize();
			executePrivate();
			aP1_ParmIndOpcaoEmail=this.AV15ParmIndOpcaoEmail;
		}

		public string executeUdp( string aP0_TiuDesCampo1Livre )
		{
			execute(aP0_TiuDesCampo1Livre, out aP1_ParmIndOpcaoEmail);
			return AV15ParmIndOpcaoEmail ;
		}

		public void executeSubmit( string aP0_TiuDesCampo1Livre ,
								   out string aP1_ParmIndOpcaoEmail )
		{
			retornaindicadorusodeemail objretornaindicadorusodeemail;
			objretornaindicadorusodeemail = new retornaindicadorusodeemail();
			objretornaindicadorusodeemail.AV8TiuDesCampo1Livre = aP0_TiuDesCampo1Livre;
			objretornaindicadorusodeemail.AV15ParmIndOpcaoEmail = "" ;
			objretornaindicadorusodeemail.context.SetSubmitInitialConfig(context);
			objretornaindicadorusodeemail.initialize();
			// The queued copy runs on its own. The out value is read from this instance
			// immediately and does not wait for that copy.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaindicadorusodeemail);
			aP1_ParmIndOpcaoEmail=this.AV15ParmIndOpcaoEmail;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornaindicadorusodeemail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// All five outputs must be supplied as out arguments even though only
			// AV14IndOpcaoEmail is used. The called procedure shares this context.
			new desfrangalhacampolivretipoleitor(context ).execute( AV8TiuDesCampo1Livre, out  AV10NroCategoriaLeitor, out  AV9IndDispensaAutenticacao, out  AV12IndPodeAtualizarLeitorViaWS, out  AV13IndDisponivelParaAutocadastro, out  AV14IndOpcaoEmail) ;
			AV15ParmIndOpcaoEmail = AV14IndOpcaoEmail;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a procedure that created its own context closes the connections.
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
			// Sets the indicator fields to empty strings each time execute runs.
			AV9IndDispensaAutenticacao = "";
			AV12IndPodeAtualizarLeitorViaWS = "";
			AV13IndDisponivelParaAutocadastro = "";
			AV14IndOpcaoEmail = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10NroCategoriaLeitor ;
		private string AV8TiuDesCampo1Livre ;
		private string AV15ParmIndOpcaoEmail ;
		private string AV9IndDispensaAutenticacao ;
		private string AV12IndPodeAtualizarLeitorViaWS ;
		private string AV13IndDisponivelParaAutocadastro ;
		private string AV14IndOpcaoEmail ;
		private string aP1_ParmIndOpcaoEmail ;
	}

}
