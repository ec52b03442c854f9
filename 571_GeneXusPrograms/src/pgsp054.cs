/*
 * Writes one log row into table GST019. The caller gives entity type, entity code, user,
 * occurrence type, station and description, and the procedure adds a sequence number from
 * retornaproximoregistrolog plus the current date and time. execute copies its ref arguments into
 * fields and calls initialize, which builds the data store provider and captures the clock. It
 * then calls executePrivate, which runs the single insert cursor defined in pgsp054__default,
 * records an error when the insert reports status 1, and commits through cleanup. executeSubmit
 * does the same work on a thread-pool thread with a fresh instance.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class pgsp054 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public pgsp054( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain = false leaves the connections open
		/// for the caller.
		/// </summary>
		public pgsp054( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize has to run before executePrivate because it creates pr_default and sets
		/// Gx_date and Gx_time for the insert. After the run, only the entity code can differ from
		/// what was passed in ("0" comes back as "").
		/// </summary>
		public void execute( ref string aP0_HstTipEntidade ,
							 ref string aP1_HstCodEntidade ,
							 ref string aP2_UsuCod ,
							 ref string aP3_HstTipOcorrencia ,
							 ref string aP4_HstCodEstacao ,
							 ref string aP5_HstDscLog )
		{
			this.AV12HstTipEntidade = aP0_HstTipEntidade;
			this.AV10HstCodEntidade = aP1_HstCodEntidade;
			this.AV11UsuCod = aP2_UsuCod;
			this.AV13HstTipOcorrencia = aP3_HstTipOcorrencia;
			this.AV14HstCodEstacao = aP4_HstCodEstacao;
			this.AV15HstDscLog = aP5_HstDscLog;
			initialize();
			executePrivate();
			aP0_HstTipEntidade=this.AV12HstTipEntidade;
			aP1_HstCodEntidade=this.AV10HstCodEntidade;
			aP2_UsuCod=this.AV11UsuCod;
			aP3_HstTipOcorrencia=this.AV13HstTipOcorrencia;
			aP4_HstCodEstacao=this.AV14HstCodEstacao;
			aP5_HstDscLog=this.AV15HstDscLog;
		}

		/// <summary>
		/// Returns the description, which executePrivate never changes, so the result equals the
		/// aP5_HstDscLog passed in.
		/// </summary>
		public string executeUdp( ref string aP0_HstTipEntidade ,
								  ref string aP1_HstCodEntidade ,
								  ref string aP2_UsuCod ,
								  ref string aP3_HstTipOcorrencia ,
								  ref string aP4_HstCodEstacao ,
								  string aP5_HstDscLog )
		{
			execute(ref aP0_HstTipEntidade, ref aP1_HstCodEntidade, ref aP2_UsuCod, ref aP3_HstTipOcorrencia, ref aP4_HstCodEstacao, ref aP5_HstDscLog);
			return AV15HstDscLog ;
		}

		/// <summary>
		/// The new instance comes from the parameterless constructor, so it owns its context
		/// (IsMain true), taking its settings from the caller's context through
		/// SetSubmitInitialConfig. initialize runs here on the caller's thread, so the logged date
		/// and time are those of the submit.
		/// </summary>
		public void executeSubmit( ref string aP0_HstTipEntidade ,
								   ref string aP1_HstCodEntidade ,
								   ref string aP2_UsuCod ,
								   ref string aP3_HstTipOcorrencia ,
								   ref string aP4_HstCodEstacao ,
								   ref string aP5_HstDscLog )
		{
			pgsp054 objpgsp054;
			objpgsp054 = new pgsp054();
			objpgsp054.AV12HstTipEntidade = aP0_HstTipEntidade;
			objpgsp054.AV10HstCodEntidade = aP1_HstCodEntidade;
			objpgsp054.AV11UsuCod = aP2_UsuCod;
			objpgsp054.AV13HstTipOcorrencia = aP3_HstTipOcorrencia;
			objpgsp054.AV14HstCodEstacao = aP4_HstCodEstacao;
			objpgsp054.AV15HstDscLog = aP5_HstDscLog;
			objpgsp054.context.SetSubmitInitialConfig(context);
			objpgsp054.initialize();
			// The values copied back are read from the queued object right after it is queued,
			// so they are the caller's inputs unless its run has already changed them.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp054);
			aP0_HstTipEntidade=objpgsp054.AV12HstTipEntidade;
			aP1_HstCodEntidade=objpgsp054.AV10HstCodEntidade;
			aP2_UsuCod=objpgsp054.AV11UsuCod;
			aP3_HstTipOcorrencia=objpgsp054.AV13HstTipOcorrencia;
			aP4_HstCodEstacao=objpgsp054.AV14HstCodEstacao;
			aP5_HstDscLog=objpgsp054.AV15HstDscLog;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp054)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// An entity code of "0" is stored as empty; for example, "0" becomes "" while "00" or
			// "10" stay as they are.
			if ( StringUtil.StrCmp(AV10HstCodEntidade, "0") == 0 )
			{
				AV10HstCodEntidade = "";
			}
			AV18IndDuplicou = "N";
			// The returned number becomes HstNroSequ, the first column of the inserted row.
			new retornaproximoregistrolog(context ).execute( out  AV9HstNroSequencia) ;
			A175HstNroSequ = AV9HstNroSequencia;
			A177HstCodEnti = AV10HstCodEntidade;
			A181HstCodUsua = AV11UsuCod;
			A178HstDatOcor = Gx_date;
			A179HstHorOcor = Gx_time;
			// Every row inserted here has HstIndExpo set to "N".
			A180HstIndExpo = "N";
			A176HstTipEnti = AV12HstTipEntidade;
			A665HstTipOcor = AV13HstTipOcorrencia;
			A664HstCodEsta = AV14HstCodEstacao;
			A1232HstDscLog = AV15HstDscLog;
			/* Using cursor P00252 */
			pr_default.execute(0, new Object[] {A175HstNroSequ, A176HstTipEnti, A177HstCodEnti, A181HstCodUsua, A178HstDatOcor, A179HstHorOcor, A664HstCodEsta, A180HstIndExpo, A665HstTipOcor, A1232HstDscLog});
			// The cursor is closed right after the insert; its status is still read below.
			pr_default.close(0);
			// Flags GST019 as changed in the smart cache whether or not the insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("GST019") ;
			// Status 1 from the insert cursor means the row was not written. Gx_err becomes 1 and
			// a message is queued, and nothing here retries the insert.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				GX_msglist.addItem("GSP054. Nr. sequência do log já existe. Este log será ignorado. Aguarde processamento de correção.");
				AV18IndDuplicou = "S";
			}
			else
			{
				context.Gx_err = (short)(0);
				Gx_emsg = "";
			}
			// Runs on both branches, so a commit happens even after a failed insert.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits pr_default's work under this procedure's name before cursors are closed.
			// Connections are closed only for a standalone run.
			context.CommitDataStores("pgsp054",pr_default);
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

		/// <summary>
		/// Resets the row fields, binds pr_default to the pgsp054__default cursor helper, and reads
		/// the clock. The stored time is therefore when initialize ran, not when the insert ran.
		/// </summary>
		public override void initialize( )
		{
			AV18IndDuplicou = "";
			A177HstCodEnti = "";
			A181HstCodUsua = "";
			A178HstDatOcor = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A179HstHorOcor = "";
			Gx_time = "";
			A180HstIndExpo = "";
			A176HstTipEnti = "";
			A665HstTipOcor = "";
			A664HstCodEsta = "";
			A1232HstDscLog = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pgsp054__default(),
				new Object[][] {
					new Object[] {  }
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private int GX_INS90 ;
		private long AV9HstNroSequencia ;
		private long A175HstNroSequ ;
		private string AV12HstTipEntidade ;
		private string AV10HstCodEntidade ;
		private string AV11UsuCod ;
		private string AV13HstTipOcorrencia ;
		private string AV14HstCodEstacao ;
		private string AV18IndDuplicou ;
		private string A177HstCodEnti ;
		private string A181HstCodUsua ;
		private string A179HstHorOcor ;
		private string Gx_time ;
		private string A180HstIndExpo ;
		private string A176HstTipEnti ;
		private string A665HstTipOcor ;
		private string A664HstCodEsta ;
		private string Gx_emsg ;
		private DateTime A178HstDatOcor ;
		private DateTime Gx_date ;
		private string AV15HstDscLog ;
		private string A1232HstDscLog ;
		private IDataStoreProvider pr_default ;
		private string aP0_HstTipEntidade ;
		private string aP1_HstCodEntidade ;
		private string aP2_UsuCod ;
		private string aP3_HstTipOcorrencia ;
		private string aP4_HstCodEstacao ;
		private string aP5_HstDscLog ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Holds the SQL and parameter binding for the one insert cursor used by pgsp054.
	/// </summary>
	public class pgsp054__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00252;
				 // Each entry gives a parameter name, type and length. For example, HstCodEnti is
				 // Char(15) and HstDscLog is VarChar(4000).
				 prmP00252 = new Object[] {
				 new Object[] {"HstNroSequ",GXType.Number,10,0} ,
				 new Object[] {"HstTipEnti",GXType.Char,1,0} ,
				 new Object[] {"HstCodEnti",GXType.Char,15,0} ,
				 new Object[] {"HstCodUsua",GXType.Char,6,0} ,
				 new Object[] {"HstDatOcor",GXType.DateTime,8,0} ,
				 new Object[] {"HstHorOcor",GXType.Char,8,0} ,
				 new Object[] {"HstCodEsta",GXType.Char,15,0} ,
				 new Object[] {"HstIndExpo",GXType.Char,1,0} ,
				 new Object[] {"HstTipOcor",GXType.Char,3,0} ,
				 new Object[] {"HstDscLog",GXType.VarChar,4000,0}
				 };
				 def = new CursorDef[] {
					 new CursorDef("P00252", "INSERT INTO GST019(HstNroSequ, HstTipEnti, HstCodEnti, HstCodUsua, HstDatOcor, HstHorOcor, HstCodEsta, HstIndExpo, HstTipOcor, HstDscLog) VALUES(:HstNroSequ, :HstTipEnti, :HstCodEnti, :HstCodUsua, :HstDatOcor, :HstHorOcor, :HstCodEsta, :HstIndExpo, :HstTipOcor, :HstDscLog)", GxErrorMask.GX_NOMASK,prmP00252)
				 };
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert that returns no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Binds parms in the same order as the object array passed to pr_default.execute, filling
		/// placeholders 1 to 10 of the INSERT.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// Cursor 0 is the only one defined, so any other number binds nothing.
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameter(5, (DateTime)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterVChar(10, (string)parms[9]);
					return;
			}
		}

	}

}
