/*
 * Looks up the name stored for a given UsbCod code and returns it. execute copies the code into a
 * field, initialize builds the data-store provider around one-element buffers, and executePrivate
 * runs the single cursor. That cursor selects UsbCod and UsbNom from Emt011 for that code and
 * keeps only the first row. The helper class garnorex054__default supplies the SQL, binds the code
 * as the one parameter and copies each fetched row into those buffers. When no row matches, the
 * returned name stays empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class garnorex054 : GXProcedure {
		public garnorex054( )
		{
			// Standalone entry point: it owns a fresh context, so IsMain is true and cleanup
			// closes its connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex054( IGxContext context )
		{
			// Called from another procedure: it shares the caller's context and leaves its
			// connections open at cleanup.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsbCod ,
							 out string aP1_Nome )
		{
			this.A52UsbCod = aP0_UsbCod;
			this.AV8Nome = "" ;
			// initialize must run before executePrivate, because it creates pr_default and the
			// buffers the cursor fills.
			initialize();
			executePrivate();
			aP1_Nome=this.AV8Nome;
		}

		public string executeUdp( string aP0_UsbCod )
		{
			execute(aP0_UsbCod, out aP1_Nome);
			return AV8Nome ;
		}

		public void executeSubmit( string aP0_UsbCod ,
								   out string aP1_Nome )
		{
			garnorex054 objpabp054;
			objpabp054 = new garnorex054();
			objpabp054.A52UsbCod = aP0_UsbCod;
			objpabp054.AV8Nome = "" ;
			objpabp054.context.SetSubmitInitialConfig(context);
			objpabp054.initialize();
			// The copy runs executePrivate on a pool thread. aP1_Nome is taken from this instance
			// at once, not from the queued copy's result.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp054);
			aP1_Nome=this.AV8Nome;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex054)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV8Nome = "" ;
			/* Using cursor P004X2 */
			pr_default.execute(0, new Object[] {A52UsbCod});
			// Status 101 means no more rows. When no row has the code, the loop body never runs
			// and AV8Nome stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A888UsbNom = P004X2_A888UsbNom[0];
				AV8Nome = A888UsbNom;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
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
			P004X2_A52UsbCod = new string[] {""} ;
			P004X2_A888UsbNom = new string[] {""} ;
			A888UsbNom = "";
			pr_default = new DataStoreProvider(context, new garnorex054__default(),
				new Object[][] {
					new Object[] {
					P004X2_A52UsbCod, P004X2_A888UsbNom
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string A52UsbCod ;
		private string AV8Nome ;
		private string scmdbuf ;
		private string A888UsbNom ;
		private IDataStoreProvider pr_default ;
		private string[] P004X2_A52UsbCod ;
		private string[] P004X2_A888UsbNom ;
		private string aP1_Nome ;
		private IGxDataStore dsDefault ;
	}

	public class garnorex054__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once and shared by all instances, since def is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP004X2;
				 prmP004X2 = new Object[] {
				 new ParDef("UsbCod",GXType.Char,14,0)
				 };
				 def= new CursorDef[] {
				   new CursorDef("P004X2", "SELECT * FROM (SELECT UsbCod, UsbNom FROM Emt011 WHERE UsbCod = :UsbCod ORDER BY UsbCod) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004X2, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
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
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
