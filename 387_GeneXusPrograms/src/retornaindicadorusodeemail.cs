/*
 * Looks up an email option indicator for a caller-supplied text by handing that text to
 * desfrangalhacampolivretipoleitor, which fills five separate values, and passing only the last of
 * them back. execute stores the input in a field, resets the working fields through initialize,
 * runs executePrivate and then copies the result field to its out parameter. executeUdp returns
 * the same result directly, while executeSubmit runs the work on a separate instance on a
 * thread-pool thread. The constructor used sets IsMain, which decides whether cleanup closes the
 * database connections.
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
	public class retornaindicadorusodeemail : GXProcedure
	{
		public retornaindicadorusodeemail( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Reuses the caller's context and clears IsMain, so cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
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
			// The queued instance carries its own copies of the input and working fields, so the
			// thread-pool call works on none of this object's fields.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornaindicadorusodeemail);
			aP1_ParmIndOpcaoEmail=this.AV15ParmIndOpcaoEmail;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaindicadorusodeemail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursors from external programs. */
			new desfrangalhacampolivretipoleitor(context ).execute( AV8TiuDesCampo1Livre, out  AV10NroCategoriaLeitor, out  AV9IndDispensaAutenticacao, out  AV12IndPodeAtualizarLeitorViaWS, out  AV13IndDisponivelParaAutocadastro, out  AV14IndOpcaoEmail) ;
			// Of the five values the call fills in, only this one becomes the procedure's result;
			// the other four are not passed back.
			AV15ParmIndOpcaoEmail = AV14IndOpcaoEmail;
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
			AV9IndDispensaAutenticacao = "";
			AV12IndPodeAtualizarLeitorViaWS = "";
			AV13IndDisponivelParaAutocadastro = "";
			AV14IndOpcaoEmail = "";
			context.Gx_err = 0;
		}

		private short AV10NroCategoriaLeitor ;
		private string AV8TiuDesCampo1Livre ;
		private string AV15ParmIndOpcaoEmail ;
		private string AV9IndDispensaAutenticacao ;
		private string AV12IndPodeAtualizarLeitorViaWS ;
		private string AV13IndDisponivelParaAutocadastro ;
		private string AV14IndOpcaoEmail ;
		/// <summary>
		/// Serves as the out target executeUdp needs in order to call execute; the value executeUdp
		/// returns is read from AV15ParmIndOpcaoEmail instead.
		/// </summary>
		private string aP1_ParmIndOpcaoEmail ;
	}

}
