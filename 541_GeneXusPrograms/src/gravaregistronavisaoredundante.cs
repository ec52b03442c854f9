/*
 * Inserts one row into table T0098 from the seven values passed in, then flags that table as
 * updated in the data store's smart cache, sets context.Gx_err from the cursor status and commits.
 * execute stores the arguments in fields, builds the data store provider in initialize and runs
 * executePrivate on the caller's thread. executeSubmit does the same on a new instance with its
 * own context and runs it from the thread pool. The helper class
 * gravaregistronavisaoredundante__default holds the one INSERT cursor and binds the values in the
 * order executePrivate passes them.
 */
namespace GeneXus.Programs {
	using System;
	using System.Threading;
	using System.Web.UI.HtmlControls;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class gravaregistronavisaoredundante : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores, and IsMain true makes cleanup
		/// close the connections afterwards.
		/// </summary>
		public gravaregistronavisaoredundante( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still owns.
		/// </summary>
		public gravaregistronavisaoredundante( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default, the provider
		/// the insert uses.
		/// </summary>
		public void execute( string aP0_DinCodTabela ,
							 int aP1_DinNroDocumento ,
							 string aP2_DinCodCampo ,
							 short aP3_DinNroSequencia ,
							 string aP4_DinInd1 ,
							 string aP5_DinInd2 ,
							 string aP6_DinValConteudo )
		{
			this.AV9DinCodTabela = aP0_DinCodTabela;
			this.AV12DinNroDocumento = aP1_DinNroDocumento;
			this.AV8DinCodCampo = aP2_DinCodCampo;
			this.AV13DinNroSequencia = aP3_DinNroSequencia;
			this.AV10DinInd1 = aP4_DinInd1;
			this.AV11DinInd2 = aP5_DinInd2;
			this.AV14DinValConteudo = aP6_DinValConteudo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Works on a fresh instance so this object's fields are not touched.
		/// SetSubmitInitialConfig passes settings from the current context, and the method returns
		/// without waiting for the insert.
		/// </summary>
		public void executeSubmit( string aP0_DinCodTabela ,
								   int aP1_DinNroDocumento ,
								   string aP2_DinCodCampo ,
								   short aP3_DinNroSequencia ,
								   string aP4_DinInd1 ,
								   string aP5_DinInd2 ,
								   string aP6_DinValConteudo )
		{
			gravaregistronavisaoredundante objgravaregistronavisaoredundante;
			objgravaregistronavisaoredundante = new gravaregistronavisaoredundante();
			objgravaregistronavisaoredundante.AV9DinCodTabela = aP0_DinCodTabela;
			objgravaregistronavisaoredundante.AV12DinNroDocumento = aP1_DinNroDocumento;
			objgravaregistronavisaoredundante.AV8DinCodCampo = aP2_DinCodCampo;
			objgravaregistronavisaoredundante.AV13DinNroSequencia = aP3_DinNroSequencia;
			objgravaregistronavisaoredundante.AV10DinInd1 = aP4_DinInd1;
			objgravaregistronavisaoredundante.AV11DinInd2 = aP5_DinInd2;
			objgravaregistronavisaoredundante.AV14DinValConteudo = aP6_DinValConteudo;
			objgravaregistronavisaoredundante.context.SetSubmitInitialConfig(context);
			objgravaregistronavisaoredundante.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgravaregistronavisaoredundante);
		}

		private void executePrivateCatch( object stateInfo )
		{
			// An exception would skip cleanup, so the handler logs it and closes that instance's
			// connections itself.
			try
			{
				((gravaregistronavisaoredundante)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				((gravaregistronavisaoredundante)stateInfo).context.CloseConnections();
			}
		}

		void executePrivate( )
		{
			A291DinCodTabe = AV9DinCodTabela ;
			A292DinNroDocu = AV12DinNroDocumento ;
			A1080DinCodCamp = AV8DinCodCampo ;
			A293DinNroSequ = AV13DinNroSequencia ;
			A1081DinInd1 = AV10DinInd1 ;
			// A false n-flag means the value is sent rather than null, so the three optional
			// columns are always written with the passed strings.
			n1081DinInd1 = false ;
			A1082DinInd2 = AV11DinInd2 ;
			n1082DinInd2 = false ;
			A1083DinValCont = AV14DinValConteudo ;
			n1083DinValCont = false ;
			/* Using cursor P001V3 */
			pr_default.execute(0, new Object[] {A291DinCodTabe, A292DinNroDocu, A293DinNroSequ, A1080DinCodCamp, n1081DinInd1, A1081DinInd1, n1082DinInd2, A1082DinInd2, n1083DinValCont, A1083DinValCont});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("T0098") ;
			// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any other
			// status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit happens here, so it runs on every path that reaches cleanup, including
			// status 1.
			context.CommitDataStores( "gravaregistronavisaoredundante",pr_default);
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
			A291DinCodTabe = "" ;
			A1080DinCodCamp = "" ;
			A1081DinInd1 = "" ;
			A1082DinInd2 = "" ;
			A1083DinValCont = "" ;
			Gx_emsg = "" ;
			// The single buffer set is empty because the insert returns no columns.
			pr_default = new DataStoreProvider(context, new gravaregistronavisaoredundante__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A293DinNroSequ ;
		private short AV13DinNroSequencia ;
		private int A292DinNroDocu ;
		private int GX_INS158 ;
		private int AV12DinNroDocumento ;
		private string AV9DinCodTabela ;
		private string AV8DinCodCampo ;
		private string AV10DinInd1 ;
		private string AV11DinInd2 ;
		private string A291DinCodTabe ;
		private string A1080DinCodCamp ;
		private string A1081DinInd1 ;
		private string A1082DinInd2 ;
		private string Gx_emsg ;
		private bool n1081DinInd1 ;
		private bool n1082DinInd2 ;
		private bool n1083DinValCont ;
		private string AV14DinValConteudo ;
		private string A1083DinValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class gravaregistronavisaoredundante__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static and filled on first use, so all instances share the same cursor definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 def = new CursorDef[] {
					new CursorDef("P001V3", "INSERT INTO [T0098]([DinCodTabe], [DinNroDocu], [DinNroSequ], [DinCodCamp], [DinInd1], [DinInd2], [DinValCont]) VALUES(@DinCodTabe, @DinNroDocu, @DinNroSequ, @DinCodCamp, @DinInd1, @DinInd2, @DinValCont)", GxErrorMask.GX_NOMASK, this)
					};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// Positions follow the INSERT placeholders: table code, document number,
					// sequence, field code, then a null flag and value for each optional column.
					// The sequence comes before the field code, unlike the argument order of
					// execute.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						// The bool is the null flag for the string that follows it.
						stmt.SetParameter(5, (bool)parms[4], (String)parms[5]);
						stmt.SetParameter(6, (bool)parms[6], (String)parms[7]);
						stmt.SetParameter(7, (bool)parms[8], (String)parms[9]);
						return;
			}
		}
	}

}
