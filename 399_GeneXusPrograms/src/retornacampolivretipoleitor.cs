/*
 * Looks up the TiuDesCamp value of the Emt010 row whose TiuCod matches the given code and hands it
 * back to the caller, or an empty string when no row matches. execute copies the input into
 * A51TiuCod. initialize builds the data provider that ties the single SELECT cursor to the P001I2
 * arrays. executePrivate then runs that cursor, takes the first row and shuts down, while the
 * helper class holds the SQL, binds its one parameter and copies each row's columns into those
 * arrays.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs {
	public class retornacampolivretipoleitor : GeneXus.Procedure.GXProcedure
	{
		public retornacampolivretipoleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornacampolivretipoleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default; the output is
		/// copied from AV8TiuDesCampo1Livre only after the query has run.
		/// </summary>
		public void execute( string aP0_TiuCod ,
                             out string aP1_TiuDesCampo1Livre )
		{
			this.A51TiuCod = aP0_TiuCod;
			this.AV8TiuDesCampo1Livre = "" ;
			initialize();
			executePrivate();
			aP1_TiuDesCampo1Livre=this.AV8TiuDesCampo1Livre;
		}

		/// <summary>
		/// Returns the looked-up value directly instead of through an out parameter, on the same
		/// synchronous path as execute.
		/// </summary>
		public string executeUdp( string aP0_TiuCod )
		{
			execute(aP0_TiuCod, out aP1_TiuDesCampo1Livre);
			return AV8TiuDesCampo1Livre ;
		}

		/// <summary>
		/// Queues the lookup on a thread pool thread using a fresh instance whose context is
		/// configured from this one; that instance's executePrivate runs later through
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_TiuCod ,
                                   out string aP1_TiuDesCampo1Livre )
		{
			retornacampolivretipoleitor objretornacampolivretipoleitor;
			objretornacampolivretipoleitor = new retornacampolivretipoleitor();
			objretornacampolivretipoleitor.A51TiuCod = aP0_TiuCod;
			objretornacampolivretipoleitor.AV8TiuDesCampo1Livre = "" ;
			objretornacampolivretipoleitor.context.SetSubmitInitialConfig(context);
			objretornacampolivretipoleitor.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objretornacampolivretipoleitor);
			aP1_TiuDesCampo1Livre=this.AV8TiuDesCampo1Livre;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((retornacampolivretipoleitor)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The output is reset first so it stays empty when the cursor yields no row; the loop
		/// leaves after the first row, so only one TiuDesCamp value is taken, and it is not entered
		/// once getStatus reports 101.
		/// </summary>
		private void executePrivate( )
		{
			AV8TiuDesCampo1Livre = "";
			/* Using cursor P001I2 */
			pr_default.execute(0, new Object[] {A51TiuCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A957TiuDesCamp = P001I2_A957TiuDesCamp[0];
				AV8TiuDesCampo1Livre = A957TiuDesCamp;
				/* Exiting from a For First loop. */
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
			P001I2_A51TiuCod = new String[] {""} ;
			P001I2_A957TiuDesCamp = new String[] {""} ;
			A957TiuDesCamp = "";
			// The two arrays passed here become the buffers that getResults fills, which is why
			// executePrivate reads the row from P001I2_A957TiuDesCamp[0].
			pr_default = new DataStoreProvider(context, new retornacampolivretipoleitor__default(),
				new Object[][] {
					new Object[] {
					P001I2_A51TiuCod, P001I2_A957TiuDesCamp
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string A51TiuCod ;
		private String scmdbuf ;
		private String A957TiuDesCamp ;
		private String aP1_TiuDesCampo1Livre ;
		private IDataStoreProvider pr_default ;
		private String[] P001I2_A51TiuCod ;
		private String[] P001I2_A957TiuDesCamp ;
		private String AV8TiuDesCampo1Livre ;
		private IGxDataStore dsDefault ;
	}

	public class retornacampolivretipoleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built by the first cursorDefinitions call and shared by
		/// all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P001I2", "SELECT TiuCod, TiuDesCamp FROM Emt010 WHERE TiuCod = :TiuCod ORDER BY TiuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"TiuCod",GXType.Char,3,0}} ,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies column 1 as a string of length 3 into buf[0] and column 2 of length 20 into
		/// buf[1]; other cursor numbers are ignored.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((String[]) buf[1])[0] = rslt.getString(2, 20);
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
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
			}
		}

	}

}
