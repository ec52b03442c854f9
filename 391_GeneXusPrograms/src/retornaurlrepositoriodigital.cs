/*
 * Looks up the URL stored for one repository record number, passes it through pgsp212 and hands
 * back the result. executePrivate opens cursor 0, a SELECT on T0105 filtered by RddNroSequ, reads
 * at most one row into the URL, closes the cursor and then calls pgsp212. The helper class
 * supplies the SQL text, binds the number as parameter 1 and copies each row's columns into the
 * P01G32 buffers that initialize registers with the provider. initialize must run before
 * executePrivate, because it creates pr_default.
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
	public class retornaurlrepositoriodigital : GXProcedure {
		public retornaurlrepositoriodigital( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaurlrepositoriodigital( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_RddNroSequ ,
			out string aP1_RddDscURL )
		{
			this.A301RddNroSequ = aP0_RddNroSequ;
			this.AV9RddDscURL = "" ;
			initialize();
			executePrivate();
			aP1_RddDscURL=this.AV9RddDscURL;
		}

		public string executeUdp( int aP0_RddNroSequ )
		{
			this.execute(aP0_RddNroSequ, out aP1_RddDscURL);
			return AV9RddDscURL ;
		}

		public void executeSubmit( int aP0_RddNroSequ ,
			out string aP1_RddDscURL )
		{
			retornaurlrepositoriodigital objretornaurlrepositoriodigital;
			objretornaurlrepositoriodigital = new retornaurlrepositoriodigital();
			objretornaurlrepositoriodigital.A301RddNroSequ = aP0_RddNroSequ;
			objretornaurlrepositoriodigital.AV9RddDscURL = "" ;
			objretornaurlrepositoriodigital.context.SetSubmitInitialConfig(context);
			objretornaurlrepositoriodigital.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objretornaurlrepositoriodigital);
			// Read from this instance, not the queued one, so it does not carry the URL found by
			// the background lookup.
			aP1_RddDscURL=this.AV9RddDscURL;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaurlrepositoriodigital)stateInfo).executePrivate();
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
			// Reset so that a number with no matching row hands an empty URL to pgsp212.
			AV9RddDscURL = "" ;
			/* Using cursor P01G32 */
			pr_default.execute(0, new Object[] {A301RddNroSequ});
			// Status 101 means there is no further row; the break below stops after the first row,
			// so only one is read even if several match.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1112RddDscURL = P01G32_A1112RddDscURL[0] ;
				n1112RddDscURL = P01G32_n1112RddDscURL[0] ;
				AV9RddDscURL = A1112RddDscURL;
				if (true) break;
			}
			pr_default.close(0);
			// pgsp212 gets the URL by reference, so whatever it leaves there is what execute
			// returns.
			new pgsp212(context ).execute(  ref  AV9RddDscURL) ;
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
			P01G32_A301RddNroSequ = new int[1] ;
			P01G32_A1112RddDscURL = new string[] {""} ;
			P01G32_n1112RddDscURL = new bool[] {false} ;
			A1112RddDscURL = "" ;
			// The buffer arrays are given to the provider in the same order getResults fills
			// buf[0], buf[1] and buf[2], which is how the fetched columns land in the P01G32
			// fields.
			pr_default = new DataStoreProvider(context, new retornaurlrepositoriodigital__default(),
				new Object[][] {
					new Object[] {
					P01G32_A301RddNroSequ, P01G32_A1112RddDscURL, P01G32_n1112RddDscURL
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A301RddNroSequ ;
		private string AV9RddDscURL ;
		private string scmdbuf ;
		private string A1112RddDscURL ;
		private bool n1112RddDscURL ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01G32_A301RddNroSequ ;
		private string[] P01G32_A1112RddDscURL ;
		private bool[] P01G32_n1112RddDscURL ;
		private string aP1_RddDscURL ;
	}

	public class retornaurlrepositoriodigital__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the cursor definition is built once and then shared by every
			// helper instance.
			if ( def == null )
			 {
				 Object[] prmP01G32 ;
				 prmP01G32 = new Object[] {
					 new Object[] {"RddNroSequ",GXType.Int32,5,0}
				 };
				 // The single parameter is an Int32 of 5 digits, matched to :RddNroSequ and filled
				 // by setParameters.
				 def = new CursorDef[] {
					 new CursorDef("P01G32", "SELECT RddNroSequ, RddDscURL FROM T0105 WHERE RddNroSequ = :RddNroSequ ORDER BY RddNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G32,1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is the record number and column 2 the URL, read with up to 230
				// characters; buf[2] records whether column 2 was null.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 230);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the record number as the query's only parameter, at position 1.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
