/*
 * Returns one short value read by cursor P01AN2 for a key of a document number, an item number and
 * three short numbers. execute stores the five inputs in fields, and initialize binds a
 * one-element buffer to the data store provider. executePrivate then runs the cursor, adds the
 * value read to a total that starts at zero and closes the cursor. The total goes back through the
 * out parameter. executeUdp wraps execute so the value comes back as the return value, and
 * executeSubmit prepares a fresh instance and queues that work on a pool thread.
 */
using System;
using System.Data.OleDb;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.UI;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class retornaquantidadesubcamposdeumcampo : GXProcedure {
		/// <summary>
		/// Uses a private context with IsMain true, so cleanup closes the connections it opened.
		/// </summary>
		public retornaquantidadesubcamposdeumcampo( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Reuses the caller's context. IsMain is false, so the caller keeps its connections.
		/// </summary>
		public retornaquantidadesubcamposdeumcampo( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The inputs go into A-prefixed fields because executePrivate passes those fields as the
		/// cursor parameters.
		/// </summary>
		public void execute( int aP0_DocNro ,
		                     int aP1_CedNroItem ,
		                     short aP2_CedNroArti ,
		                     short aP3_CedNroSeqC ,
		                     short aP4_CedNroRepC ,
		                     out short aP5_ParmQtdSubcampos )
		{
			this.A5DocNro = aP0_DocNro;
			this.A241CedNroItem = aP1_CedNroItem;
			this.A242CedNroArti = aP2_CedNroArti;
			this.A243CedNroSeqC = aP3_CedNroSeqC;
			this.A244CedNroRepC = aP4_CedNroRepC;
			// Starts from zero so that a run on a reused instance does not carry over an earlier
			// result.
			this.AV8ParmQtdSubcampos = 0 ;
			initialize();
			executePrivate();
			aP5_ParmQtdSubcampos=this.AV8ParmQtdSubcampos;
		}

		/// <summary>
		/// The out argument lands in the aP5_ParmQtdSubcampos field. The return reads
		/// AV8ParmQtdSubcampos, which holds the same value once execute finishes.
		/// </summary>
		public short executeUdp( int aP0_DocNro ,
		                         int aP1_CedNroItem ,
		                         short aP2_CedNroArti ,
		                         short aP3_CedNroSeqC ,
		                         short aP4_CedNroRepC )
		{
			execute(aP0_DocNro, aP1_CedNroItem, aP2_CedNroArti, aP3_CedNroSeqC, aP4_CedNroRepC, out aP5_ParmQtdSubcampos);
			return AV8ParmQtdSubcampos ;
		}

		public void executeSubmit( int aP0_DocNro ,
		                           int aP1_CedNroItem ,
		                           short aP2_CedNroArti ,
		                           short aP3_CedNroSeqC ,
		                           short aP4_CedNroRepC ,
		                           out short aP5_ParmQtdSubcampos )
		{
			retornaquantidadesubcamposdeumcampo objretornaquantidadesubcamposdeumcampo;
			objretornaquantidadesubcamposdeumcampo = new retornaquantidadesubcamposdeumcampo();
			objretornaquantidadesubcamposdeumcampo.A5DocNro = aP0_DocNro;
			objretornaquantidadesubcamposdeumcampo.A241CedNroItem = aP1_CedNroItem;
			objretornaquantidadesubcamposdeumcampo.A242CedNroArti = aP2_CedNroArti;
			objretornaquantidadesubcamposdeumcampo.A243CedNroSeqC = aP3_CedNroSeqC;
			objretornaquantidadesubcamposdeumcampo.A244CedNroRepC = aP4_CedNroRepC;
			objretornaquantidadesubcamposdeumcampo.AV8ParmQtdSubcampos = 0 ;
			objretornaquantidadesubcamposdeumcampo.context.SetSubmitInitialConfig(context);
			objretornaquantidadesubcamposdeumcampo.initialize();
			// Runs on a pool thread. A failure of the queued run is written to the event
			// log and not rethrown.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaquantidadesubcamposdeumcampo);
			aP5_ParmQtdSubcampos=this.AV8ParmQtdSubcampos;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaquantidadesubcamposdeumcampo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The total is reset here too, because executeSubmit reaches executePrivate without
			// going through execute.
			AV8ParmQtdSubcampos = 0 ;
			/* Using cursor P01AN2 */
			pr_default.execute(0, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
			// The buffer is read once with no loop or status check, so only the first value the
			// cursor delivers is used.
			cV8ParmQtdSubcampos = P01AN2_AV8ParmQtdSubcampos[0];
			pr_default.close(0);
			// The total starts at 0, so the result is just the value read. For example, a cursor
			// value of 4 gives 0 + 4 = 4. The int sum is cast back to short.
			AV8ParmQtdSubcampos = (short)(AV8ParmQtdSubcampos+cV8ParmQtdSubcampos);
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate. Connections are closed only for a main instance, and
		/// exitApplication is called either way.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// One element is enough because the cursor supplies a single short value.
			P01AN2_AV8ParmQtdSubcampos = new short[1] ;
			pr_default = new DataStoreProvider(context, new retornaquantidadesubcamposdeumcampo__default(),
				new Object[][] {
					new Object[] {
					P01AN2_AV8ParmQtdSubcampos
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A242CedNroArti ;
		private short A243CedNroSeqC ;
		private short A244CedNroRepC ;
		private short AV8ParmQtdSubcampos ;
		/// <summary>
		/// Holds the raw value copied from the cursor buffer before it is added to the total.
		/// </summary>
		private short cV8ParmQtdSubcampos ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01AN2_AV8ParmQtdSubcampos ;
		/// <summary>
		/// Target for the out argument in executeUdp. The value returned to the caller comes from
		/// AV8ParmQtdSubcampos, not from this field.
		/// </summary>
		private short aP5_ParmQtdSubcampos ;
	}

}
