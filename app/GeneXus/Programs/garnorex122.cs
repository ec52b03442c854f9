/*
 * Reports whether cursor 0, opened with a given name and origin code, returns a row, giving "S"
 * with a message carrying the row's number, or "N" with an empty message. The callers execute,
 * executeUdp and executeSubmit copy their inputs into fields, call initialize, then run
 * executePrivate. initialize binds the result buffers to the data store provider, so it must run
 * before the cursor is opened. cleanup closes the connections only for an instance that built its
 * own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class garnorex122 : GXProcedure
	{
		/// <summary>
		/// Standalone instance that builds and owns its context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public garnorex122( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false leaves those connections open on cleanup.
		/// </summary>
		public garnorex122( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_EdiNomSemA ,
							 ref int aP1_EdiCodOrig ,
							 out string aP2_IndAchou ,
							 out string aP3_MsgEditora )
		{
			this.AV11EdiNomSemA = aP0_EdiNomSemA;
			this.AV12EdiCodOrig = aP1_EdiCodOrig;
			this.AV8IndAchou = "" ;
			this.AV13MsgEditora = "" ;
			initialize();
			executePrivate();
			aP0_EdiNomSemA=this.AV11EdiNomSemA;
			aP1_EdiCodOrig=this.AV12EdiCodOrig;
			aP2_IndAchou=this.AV8IndAchou;
			aP3_MsgEditora=this.AV13MsgEditora;
		}

		/// <summary>
		/// Hands the message back as the return value instead of a fourth out argument.
		/// </summary>
		public string executeUdp( ref string aP0_EdiNomSemA ,
								  ref int aP1_EdiCodOrig ,
								  out string aP2_IndAchou )
		{
			execute(ref aP0_EdiNomSemA, ref aP1_EdiCodOrig, out aP2_IndAchou, out aP3_MsgEditora);
			return AV13MsgEditora ;
		}

		public void executeSubmit( ref string aP0_EdiNomSemA ,
								   ref int aP1_EdiCodOrig ,
								   out string aP2_IndAchou ,
								   out string aP3_MsgEditora )
		{
			garnorex122 objpabp122;
			objpabp122 = new garnorex122();
			objpabp122.AV11EdiNomSemA = aP0_EdiNomSemA;
			objpabp122.AV12EdiCodOrig = aP1_EdiCodOrig;
			objpabp122.AV8IndAchou = "" ;
			objpabp122.AV13MsgEditora = "" ;
			// The queued instance has its own context, given this instance's submit configuration
			// before it runs on a pool thread.
			objpabp122.context.SetSubmitInitialConfig(context);
			objpabp122.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp122);
			aP0_EdiNomSemA=this.AV11EdiNomSemA;
			aP1_EdiCodOrig=this.AV12EdiCodOrig;
			aP2_IndAchou=this.AV8IndAchou;
			aP3_MsgEditora=this.AV13MsgEditora;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex122)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Defaults for the case where the cursor yields no row.
			AV8IndAchou = "N";
			AV13MsgEditora = "";
			/* Using cursor P005O2 */
			pr_default.execute(0, new Object[] {AV11EdiNomSemA, AV12EdiCodOrig});
			// The body returns after the first row, so the loop acts as a single test, and any row
			// read counts as found.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A43EdiNro = P005O2_A43EdiNro[0];
				A265EdiNomSemA = P005O2_A265EdiNomSemA[0];
				AV8IndAchou = "S";
				// Str writes the number in five places with no decimals and Trim strips the
				// padding, so 42 gives "Editora já existe com número 42".
				AV13MsgEditora = "Editora já existe com número " + StringUtil.Trim( StringUtil.Str( (decimal)(A43EdiNro), 5, 0));
				// The cursor is closed and cleanup is run here because the return skips the calls
				// after the loop.
				pr_default.close(0);
				cleanup();
				if (true) return;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// One-element buffers that the provider fills with each fetched row's columns, read
			// back through index 0.
			P005O2_A43EdiNro = new int[1] ;
			P005O2_A265EdiNomSemA = new string[] {""} ;
			A265EdiNomSemA = "";
			pr_default = new DataStoreProvider(context, new garnorex122__default(),
				new Object[][ ] {
					new Object[] {
					P005O2_A43EdiNro, P005O2_A265EdiNomSemA
					}
				}
			);
			// Clears the context's error code before the procedure runs.
			context.Gx_err = 0;
		}

		private int AV12EdiCodOrig ;
		private int A43EdiNro ;
		private string AV11EdiNomSemA ;
		private string AV13MsgEditora ;
		private string AV8IndAchou ;
		private string scmdbuf ;
		private string A265EdiNomSemA ;
		private IGxDataStore dsDefault ;
		private string aP0_EdiNomSemA ;
		private int aP1_EdiCodOrig ;
		private IDataStoreProvider pr_default ;
		private int[] P005O2_A43EdiNro ;
		private string[] P005O2_A265EdiNomSemA ;
		private string aP2_IndAchou ;
		private string aP3_MsgEditora ;
	}

}
