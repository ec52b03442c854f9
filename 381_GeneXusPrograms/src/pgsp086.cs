/*
 * Reads ParInd3 from the cpt005 row whose ParCod is 1 and returns it as one string, or "N" when
 * the query yields no row. pgsp086__default defines the fixed query and copies each fetched column
 * into one-element buffers that initialize hands to the DataStoreProvider, so executePrivate reads
 * the row from those shared arrays. execute resets the output, runs initialize and then
 * executePrivate, and copies the result out. executeSubmit instead prepares a fresh instance and
 * runs it on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgsp086 : GXProcedure {
		public pgsp086( ) {
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// UtlClone gives this procedure its own copy of the caller's context; IsMain false makes
		/// cleanup leave the connections open for the caller.
		/// </summary>
		public pgsp086( IGxContext context ) {
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( ) {
		}

		public void execute( out string aP0_ParIndAceitaConexaoExterna )
		{
			this.AV8ParIndAceitaConexaoExterna = "" ;
			initialize();
			executePrivate();
			aP0_ParIndAceitaConexaoExterna=this.AV8ParIndAceitaConexaoExterna;
		}

		public string executeUdp( )
		{
			execute(out aP0_ParIndAceitaConexaoExterna);
			return AV8ParIndAceitaConexaoExterna ;
		}

		public void executeSubmit( out string aP0_ParIndAceitaConexaoExterna )
		{
			pgsp086 objpgsp086;
			objpgsp086 = new pgsp086();
			objpgsp086.AV8ParIndAceitaConexaoExterna = "" ;
			objpgsp086.context.SetSubmitInitialConfig(context);
			objpgsp086.initialize();
			// The new instance is passed as the callback state, so executePrivateCatch runs
			// executePrivate on that object and its own context, not on this one.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp086);
			aP0_ParIndAceitaConexaoExterna=this.AV8ParIndAceitaConexaoExterna;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp086)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// "N" is kept as the result when the cursor yields no row.
			AV8ParIndAceitaConexaoExterna = "N" ;
			/* Using cursor P00CK2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P00CK2_A3ParCod[0];
				A733ParInd3 = P00CK2_A733ParInd3[0];
				AV8ParIndAceitaConexaoExterna = A733ParInd3;
				// The break stops after the first row, so at most one ParInd3 value is read even
				// if several rows matched.
				break;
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
			scmdbuf = "" ;
			// One-element buffers: getResults writes each fetched row into index 0, and
			// executePrivate reads it back from there.
			P00CK2_A3ParCod = new short[1] ;
			P00CK2_A733ParInd3 = new string[] {""} ;
			A733ParInd3 = "" ;
			pr_default = new DataStoreProvider(context, new pgsp086__default(),
				new Object[][] {
					new Object[] {
					P00CK2_A3ParCod, P00CK2_A733ParInd3
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A3ParCod ;
		private string AV8ParIndAceitaConexaoExterna ;
		private string scmdbuf ;
		private string A733ParInd3 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00CK2_A3ParCod ;
		private string[] P00CK2_A733ParInd3 ;
		private string aP0_ParIndAceitaConexaoExterna ;
	}

	public class pgsp086__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built once and shared by every instance.
			if ( def == null )
			{
				 Object[] prmP00CK2;
				 prmP00CK2 = new Object[] {
				};
				// The parameter array is empty because the key value 1 is written into the SQL
				// itself.
				def= new CursorDef[] {
					new CursorDef("P00CK2", "SELECT ParCod, ParInd3 FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CK2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer order follows the array passed in initialize and column order follows the
				// SELECT list: column 1 is ParCod, column 2 is ParInd3.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public pgsp086__default( ) : base()
		{     
		}
	}

}
