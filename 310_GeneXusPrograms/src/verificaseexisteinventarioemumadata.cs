/*
 * Checks whether any inventory record exists for a given date and reports the result through two
 * out strings, a flag and a message. execute stores the date and clears both outputs. It then
 * calls initialize to bind one-row result buffers to the data store provider, runs executePrivate,
 * and copies the fields to the out parameters. executePrivate first assumes failure, with flag "S"
 * and a message built from the date text that pgsp070 returns. It then runs query 0 with the date
 * and, if any row comes back, switches to "N" with an empty message. executeSubmit runs the same
 * check on a new instance on a thread pool thread and logs any exception.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class verificaseexisteinventarioemumadata : GXProcedure
	{
		private int A76InvNroTomb ;
		private string AV9MsgErro ;
		private string AV8TemErro ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private DateTime AV10ParmDatInventario ;
		private DateTime A75InvDat ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P01JD2_A75InvDat ;
		private int[] P01JD2_A76InvNroTomb ;
		private string aP1_TemErro ;
		private string aP2_MsgErro ;

		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections.
		/// </summary>
		public verificaseexisteinventarioemumadata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public verificaseexisteinventarioemumadata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_ParmDatInventario ,
							 out string aP1_TemErro ,
							 out string aP2_MsgErro )
		{
			this.AV10ParmDatInventario = aP0_ParmDatInventario;
			this.AV8TemErro = "" ;
			this.AV9MsgErro = "" ;
			initialize();
			executePrivate();
			aP1_TemErro=this.AV8TemErro;
			aP2_MsgErro=this.AV9MsgErro;
		}

		/// <summary>
		/// Returns the message as the function result and passes only the flag out.
		/// </summary>
		public string executeUdp( DateTime aP0_ParmDatInventario ,
								  out string aP1_TemErro )
		{
			execute(aP0_ParmDatInventario, out aP1_TemErro, out aP2_MsgErro);
			return AV9MsgErro ;
		}

		public void executeSubmit( DateTime aP0_ParmDatInventario ,
								   out string aP1_TemErro ,
								   out string aP2_MsgErro )
		{
			verificaseexisteinventarioemumadata objverificaseexisteinventarioemumadata;
			objverificaseexisteinventarioemumadata = new verificaseexisteinventarioemumadata();
			objverificaseexisteinventarioemumadata.AV10ParmDatInventario = aP0_ParmDatInventario;
			objverificaseexisteinventarioemumadata.AV8TemErro = "" ;
			objverificaseexisteinventarioemumadata.AV9MsgErro = "" ;
			objverificaseexisteinventarioemumadata.context.SetSubmitInitialConfig(context);
			objverificaseexisteinventarioemumadata.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objverificaseexisteinventarioemumadata);
			aP1_TemErro=this.AV8TemErro;
			aP2_MsgErro=this.AV9MsgErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((verificaseexisteinventarioemumadata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The failure outcome is set before the query, so an empty result leaves flag "S" and
			// the "no inventory" message in place.
			AV8TemErro = "S";
			GXt_char1 = AV9MsgErro;
			new pgsp070(context ).execute(  AV10ParmDatInventario, out  GXt_char1) ;
			AV9MsgErro = "Não existe inventário na data " + GXt_char1;
			/* Using cursor P01JD2 */
			pr_default.execute(0, new Object[] {AV10ParmDatInventario});
			// Status 101 means no row was fetched. The break after the first row means at most one
			// row is read, which is enough to prove one exists.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A75InvDat = P01JD2_A75InvDat[0];
				A76InvNroTomb = P01JD2_A76InvNroTomb[0];
				AV8TemErro = "N";
				AV9MsgErro = "";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Query 0 is closed before cleanup runs, and cleanup closes connections only for a
			// standalone run.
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
			GXt_char1 = "" ;
			scmdbuf = "" ;
			// Each buffer has one element, and the provider writes the current row's columns into
			// index 0, which the loop reads.
			P01JD2_A75InvDat = new DateTime[] {DateTime.MinValue} ;
			P01JD2_A76InvNroTomb = new int[1] ;
			A75InvDat = DateTime.MinValue ;
			pr_default = new DataStoreProvider(context, new verificaseexisteinventarioemumadata__default(),
				new Object[][] {
					new Object[] {
					P01JD2_A75InvDat, P01JD2_A76InvNroTomb
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
