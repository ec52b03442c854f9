/*
 * Reads the repository elements that match a filter string through cursor 0 of a data store
 * provider and returns them as a collection of SdtSdtElementosRepositorioInstitucional items.
 * execute stores the filter, creates a new result collection and calls initialize. initialize must
 * run before executePrivate, because it creates the row buffers and the provider that
 * executePrivate reads. executePrivate then walks the cursor one row at a time, turns each element
 * type code into a display label and adds one item per row. executeUdp returns that same
 * collection, and executeSubmit queues the query on a thread-pool thread using a separate
 * instance.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System;
/// <summary>
/// retornaTodasColecoesDoRepositorioInstitucional
/// </summary>
namespace GeneXus.Programs
{
	public class retornatodascolecoesdorepositorioinstitucional : GXProcedure
	{
		private int A1324RpiNroElem ;
		private int A1325RpiQtdDocu ;
		private int A1319RpiNroSequ ;
		private string AV13ParmTipFiltroColecoes ;
		private string scmdbuf ;
		private string A1326RpiInd1 ;
		private string A1320RpiNom ;
		private string A1323RpiTipElem ;
		private string A1339RpiDscTipE ;
		private string A1321RpiDscGera ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The provider writes the current row of cursor 0 into element 0 of each of these one-slot
		/// arrays, so each fetch overwrites the previous row's values.
		/// </summary>
		private string[] P01VO2_A1326RpiInd1 ;
		private string[] P01VO2_A1320RpiNom ;
		private string[] P01VO2_A1321RpiDscGera ;
		private int[] P01VO2_A1324RpiNroElem ;
		private int[] P01VO2_A1325RpiQtdDocu ;
		private int[] P01VO2_A1319RpiNroSequ ;
		private string[] P01VO2_A1323RpiTipElem ;
		private GXBaseCollection<SdtSdtElementosRepositorioInstitucional> aP1_ParmSdtElementosRepositorioInstitucional ;
		private GXBaseCollection<SdtSdtElementosRepositorioInstitucional> AV14ParmSdtElementosRepositorioInstitucional ;
		private SdtSdtElementosRepositorioInstitucional AV15SdtItemElementoRepositorioInstitucional ;

		public retornatodascolecoesdorepositorioinstitucional( )
		{
			// This constructor owns its context and loads the data stores itself. IsMain is true,
			// so cleanup also closes the context's connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			/* Default DataStore */
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornatodascolecoesdorepositorioinstitucional( IGxContext context )
		{
			this.context = context;
			// This constructor shares the caller's context. IsMain is false, so cleanup leaves the
			// caller's connections open.
			IsMain = false;
			/* Default DataStore */
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmTipFiltroColecoes ,
							 out GXBaseCollection<SdtSdtElementosRepositorioInstitucional> aP1_ParmSdtElementosRepositorioInstitucional )
		{
			this.AV13ParmTipFiltroColecoes = aP0_ParmTipFiltroColecoes;
			// A new collection is made on every call, so items from an earlier call are never
			// carried into this result.
			this.AV14ParmSdtElementosRepositorioInstitucional = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>( context, "SdtElementosRepositorioInstitucional", "Multiacervo") ;
			initialize();
			executePrivate();
			aP1_ParmSdtElementosRepositorioInstitucional=this.AV14ParmSdtElementosRepositorioInstitucional;
		}

		public GXBaseCollection<SdtSdtElementosRepositorioInstitucional> executeUdp( string aP0_ParmTipFiltroColecoes )
		{
			// The out argument is the aP1 field, and the method then returns the collection that
			// execute built.
			execute(aP0_ParmTipFiltroColecoes, out aP1_ParmSdtElementosRepositorioInstitucional);
			return AV14ParmSdtElementosRepositorioInstitucional ;
		}

		public void executeSubmit( string aP0_ParmTipFiltroColecoes ,
								   out GXBaseCollection<SdtSdtElementosRepositorioInstitucional> aP1_ParmSdtElementosRepositorioInstitucional )
		{
			retornatodascolecoesdorepositorioinstitucional objretornatodascolecoesdorepositorioinstitucional;
			objretornatodascolecoesdorepositorioinstitucional = new retornatodascolecoesdorepositorioinstitucional();
			objretornatodascolecoesdorepositorioinstitucional.AV13ParmTipFiltroColecoes = aP0_ParmTipFiltroColecoes;
			// The new instance gets its own collection and copies the submit configuration from
			// this instance's context before it is initialized.
			objretornatodascolecoesdorepositorioinstitucional.AV14ParmSdtElementosRepositorioInstitucional = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>( context, "SdtElementosRepositorioInstitucional", "Multiacervo") ;
			objretornatodascolecoesdorepositorioinstitucional.context.SetSubmitInitialConfig(context);
			objretornatodascolecoesdorepositorioinstitucional.initialize();
			// The work is queued on a pool thread with the new instance as its state, so this
			// method returns before the query has run.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornatodascolecoesdorepositorioinstitucional);
			aP1_ParmSdtElementosRepositorioInstitucional=this.AV14ParmSdtElementosRepositorioInstitucional;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornatodascolecoesdorepositorioinstitucional)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Clear the result, so the collection holds only the rows from this query.
			AV14ParmSdtElementosRepositorioInstitucional.Clear();
			/* Using cursor P01VO2 */
			pr_default.execute(0, new Object[] {AV13ParmTipFiltroColecoes});
			// Status 101 means the cursor has no more rows. If the filter matches nothing, the
			// loop body never runs and the collection stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1326RpiInd1 = P01VO2_A1326RpiInd1[0];
				A1320RpiNom = P01VO2_A1320RpiNom[0];
				A1321RpiDscGera = P01VO2_A1321RpiDscGera[0];
				A1324RpiNroElem = P01VO2_A1324RpiNroElem[0];
				A1325RpiQtdDocu = P01VO2_A1325RpiQtdDocu[0];
				A1319RpiNroSequ = P01VO2_A1319RpiNroSequ[0];
				A1323RpiTipElem = P01VO2_A1323RpiTipElem[0];
				// Known type codes map to fixed labels, for example "COL" becomes "Coleção". Any
				// other code, such as "XYZ", is used as its own label.
				if ( StringUtil.StrCmp(A1323RpiTipElem, "RPI") == 0 )
				{
					A1339RpiDscTipE = "Repositório Institucional";
				}
				else if ( StringUtil.StrCmp(A1323RpiTipElem, "COM") == 0 )
				{
					A1339RpiDscTipE = "Comunidade";
				}
				else if ( StringUtil.StrCmp(A1323RpiTipElem, "SUB") == 0 )
				{
					A1339RpiDscTipE = "Subcomunidade";
				}
				else if ( StringUtil.StrCmp(A1323RpiTipElem, "COL") == 0 )
				{
					A1339RpiDscTipE = "Coleção";
				}
				else
				{
					A1339RpiDscTipE = A1323RpiTipElem;
				}
				// A new item object is made for each row, so later rows do not change items
				// already added to the collection.
				AV15SdtItemElementoRepositorioInstitucional = new SdtSdtElementosRepositorioInstitucional(context);
				AV15SdtItemElementoRepositorioInstitucional.gxTpr_Numero = A1319RpiNroSequ;
				AV15SdtItemElementoRepositorioInstitucional.gxTpr_Nome = A1320RpiNom;
				AV15SdtItemElementoRepositorioInstitucional.gxTpr_Tipo = A1323RpiTipElem;
				AV15SdtItemElementoRepositorioInstitucional.gxTpr_Descricaogeral = A1321RpiDscGera;
				AV15SdtItemElementoRepositorioInstitucional.gxTpr_Numeropai = A1324RpiNroElem;
				AV15SdtItemElementoRepositorioInstitucional.gxTpr_Qtddocumentos = A1325RpiQtdDocu;
				AV15SdtItemElementoRepositorioInstitucional.gxTpr_Dsctipelemento = A1339RpiDscTipE;
				AV14ParmSdtElementosRepositorioInstitucional.Add(AV15SdtItemElementoRepositorioInstitucional, 0);
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup. cleanup closes the connections only for the
			// main instance and then calls exitApplication.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// This class has no extra cursors to close here, so this call does nothing.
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
			P01VO2_A1326RpiInd1 = new string[] {""} ;
			P01VO2_A1320RpiNom = new string[] {""} ;
			P01VO2_A1321RpiDscGera = new string[] {""} ;
			P01VO2_A1324RpiNroElem = new int[1] ;
			P01VO2_A1325RpiQtdDocu = new int[1] ;
			P01VO2_A1319RpiNroSequ = new int[1] ;
			P01VO2_A1323RpiTipElem = new string[] {""} ;
			A1326RpiInd1 = "";
			A1320RpiNom = "";
			A1321RpiDscGera = "";
			A1323RpiTipElem = "";
			A1339RpiDscTipE = "";
			AV15SdtItemElementoRepositorioInstitucional = new SdtSdtElementosRepositorioInstitucional(context);
			// The provider gets the buffer arrays for cursor 0. executePrivate reads each buffer
			// back at index 0 after every execute or readNext.
			pr_default = new DataStoreProvider(context, new retornatodascolecoesdorepositorioinstitucional__default(),
				new Object[][] {
					new Object[] {
					P01VO2_A1326RpiInd1, P01VO2_A1320RpiNom, P01VO2_A1321RpiDscGera, P01VO2_A1324RpiNroElem, P01VO2_A1325RpiQtdDocu, P01VO2_A1319RpiNroSequ, P01VO2_A1323RpiTipElem
					}
				}
			);
			// The context's error code is reset, so a later check reads only errors raised by this
			// run.
			context.Gx_err = 0;
		}

	}

}
