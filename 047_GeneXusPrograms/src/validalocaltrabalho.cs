/*
 * Looks up a record by the integer passed to execute, using cursor 0 of the data-store provider,
 * and reports its name or an error. execute copies its arguments into fields, initialize builds
 * the provider over one-element buffers, executePrivate runs the cursor and sets the results, and
 * execute then copies the fields back to its out and ref parameters. When no row comes back,
 * TemErro becomes "S", MsgErro gets a text naming the number, and LtrNom is empty; otherwise
 * TemErro is "N".
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class validalocaltrabalho : GXProcedure
	{
		private int AV9LtrNro ;
		private int A525LtrNro ;
		private string AV12MsgErro ;
		private string AV11LtrNom ;
		private string AV10TemErro ;
		private string AV13IndExiste ;
		private string scmdbuf ;
		private string A524LtrNom ;
		private IGxDataStore dsDefault ;
		private string aP2_MsgErro ;
		private IDataStoreProvider pr_default ;
		private int[] P00EM2_A525LtrNro ;
		private string[] P00EM2_A524LtrNom ;
		private string aP1_TemErro ;
		private string aP3_LtrNom ;
		public validalocaltrabalho( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Used when called from another program: the caller's context is kept and IsMain is false,
		/// so cleanup leaves that context's connections open.
		/// </summary>
		public validalocaltrabalho( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_LtrNro ,
                           out string aP1_TemErro ,
                           ref string aP2_MsgErro ,
                           out string aP3_LtrNom )
		{
			this.AV9LtrNro = aP0_LtrNro;
			this.AV10TemErro = "" ;
			this.AV12MsgErro = aP2_MsgErro;
			this.AV11LtrNom = "" ;
			initialize();
			executePrivate();
			aP1_TemErro=this.AV10TemErro;
			aP2_MsgErro=this.AV12MsgErro;
			aP3_LtrNom=this.AV11LtrNom;
		}

		public string executeUdp( int aP0_LtrNro ,
                                 out string aP1_TemErro ,
                                 ref string aP2_MsgErro )
		{
			execute(aP0_LtrNro, out aP1_TemErro, ref aP2_MsgErro, out aP3_LtrNom);
			return AV11LtrNom ;
		}

		public void executeSubmit( int aP0_LtrNro ,
                                  out string aP1_TemErro ,
                                  ref string aP2_MsgErro ,
                                  out string aP3_LtrNom )
		{
			validalocaltrabalho objvalidalocaltrabalho;
			objvalidalocaltrabalho = new validalocaltrabalho();
			objvalidalocaltrabalho.AV9LtrNro = aP0_LtrNro;
			objvalidalocaltrabalho.AV10TemErro = "" ;
			objvalidalocaltrabalho.AV12MsgErro = aP2_MsgErro;
			objvalidalocaltrabalho.AV11LtrNom = "" ;
			objvalidalocaltrabalho.initialize();
			// The query runs on a thread-pool thread, against the separate instance set up just
			// above.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objvalidalocaltrabalho.executePrivateCatch));
			aP1_TemErro=this.AV10TemErro;
			aP2_MsgErro=this.AV12MsgErro;
			aP3_LtrNom=this.AV11LtrNom;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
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
			AV10TemErro = "N" ;
			AV11LtrNom = "" ;
			AV13IndExiste = "N" ;
			/* Using cursor P00EM2 */
			pr_default.execute(0, new Object[] {AV9LtrNro});
			// While the status is not 101 the buffers hold the current row's values; the break
			// below stops after that one row, so only the first match counts.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A525LtrNro = P00EM2_A525LtrNro[0];
				A524LtrNom = P00EM2_A524LtrNom[0];
				AV11LtrNom = A524LtrNom;
				AV13IndExiste = "S" ;
				if (true) break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV13IndExiste, "N") == 0 )
			{
				AV10TemErro = "S" ;
				// For example, number 42 is formatted by Str to width 5 and trimmed to "42",
				// giving "Local de trabalho 42 sem cadastro".
				AV12MsgErro = "Local de trabalho " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9LtrNro), 5, 0)) + " sem cadastro" ;
				AV11LtrNom = "" ;
			}
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance made by the parameterless constructor created its own context, so
			// only that instance closes the connections.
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
			AV13IndExiste = "" ;
			scmdbuf = "" ;
			P00EM2_A525LtrNro = new int[1] ;
			P00EM2_A524LtrNom = new string[] {""} ;
			A524LtrNom = "" ;
			// Must run before executePrivate: the provider is created here and writes each fetched
			// row into index 0 of the two buffer arrays, which the loop then reads.
			pr_default = new DataStoreProvider(context, new validalocaltrabalho__default(),
				new Object[][] {
					new Object[] {
					P00EM2_A525LtrNro, P00EM2_A524LtrNom
					}
				}
			);
			context.Gx_err = 0 ;
		}

	}

}
