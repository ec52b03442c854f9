/*
 * Reads the first row of a data-store cursor and sets TemSetup to "S" when that row's sixth field
 * is "MARIANA", or to "N" otherwise, including when there is no row. execute and executeUdp run
 * the check on the calling thread. executeSubmit runs it on the thread pool. initialize must run
 * before executePrivate, because it builds the cursor provider around the one-element buffers that
 * each fetch fills.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class retornaliberacaobibliotecasvirtuais : GXProcedure
	{
		/// <summary>
		/// Owns a fresh context and loads its data stores; IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public retornaliberacaobibliotecasvirtuais( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public retornaliberacaobibliotecasvirtuais( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_TemSetup )
		{
			this.AV8TemSetup = "" ;
			initialize();
			executePrivate();
			aP0_TemSetup=this.AV8TemSetup;
		}

		public string executeUdp( )
		{
			// Fills the private aP0_TemSetup field as a throwaway out target and returns the same
			// value from AV8TemSetup.
			execute(out aP0_TemSetup);
			return AV8TemSetup ;
		}

		public void executeSubmit( out string aP0_TemSetup )
		{
			retornaliberacaobibliotecasvirtuais objretornaliberacaobibliotecasvirtuais;
			objretornaliberacaobibliotecasvirtuais = new retornaliberacaobibliotecasvirtuais();
			objretornaliberacaobibliotecasvirtuais.AV8TemSetup = "" ;
			objretornaliberacaobibliotecasvirtuais.context.SetSubmitInitialConfig(context);
			objretornaliberacaobibliotecasvirtuais.initialize();
			// The out value below is read from this instance, not from the queued object, so it
			// does not carry the background result.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaliberacaobibliotecasvirtuais);
			aP0_TemSetup=this.AV8TemSetup;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaliberacaobibliotecasvirtuais)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure in the background run is logged and not rethrown to any caller.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The default stays "N" when the cursor yields no row or the field differs.
			AV8TemSetup = "N" ;
			/* Using cursor P01O12 */
			pr_default.execute(0);
			// The loop body breaks after its first pass, so only the first row is ever examined.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156PtpCod = P01O12_A156PtpCod[0] ;
				A839PtpCampo01 = P01O12_A839PtpCampo01[0] ;
				A844PtpCampo06 = P01O12_A844PtpCampo06[0] ;
				// For example, a first row whose sixth field is "MARIANA" yields "S", and "LISBOA"
				// leaves "N".
				if ( ( StringUtil.StrCmp(A844PtpCampo06, "MARIANA") == 0 ) )
				{
					AV8TemSetup = "S" ;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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
			scmdbuf = "";
			// The buffers are listed in the same order as the fields copied into the A-prefixed
			// variables in executePrivate.
			P01O12_A156PtpCod = new short[1] ;
			P01O12_A839PtpCampo01 = new string[] {""} ;
			P01O12_A844PtpCampo06 = new string[] {""} ;
			A839PtpCampo01 = "";
			A844PtpCampo06 = "";
			pr_default = new DataStoreProvider(context, new retornaliberacaobibliotecasvirtuais__default(),
				new Object[][] {
					new Object[] {P01O12_A156PtpCod, P01O12_A839PtpCampo01, P01O12_A844PtpCampo06}
				}
			);
			context.Gx_err = 0;
		}

		private short A156PtpCod ;
		private string AV8TemSetup ;
		private string scmdbuf ;
		private string A839PtpCampo01 ;
		private string A844PtpCampo06 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01O12_A156PtpCod ;
		private string[] P01O12_A839PtpCampo01 ;
		private string[] P01O12_A844PtpCampo06 ;
		private string aP0_TemSetup ;
	}

}
