/*
 * Looks up one configuration value by its code. execute copies the code in, runs a single-row
 * query on table GST017 through the pgsp019__default cursor helper, and returns the CfgValCont of
 * the first matching row through the second ref argument. initialize must run before
 * executePrivate, because it builds the DataStoreProvider and the one-slot buffers that the cursor
 * writes into. When no row matches, the returned value is the empty string.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pgsp019 : GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure owns a fresh context, so IsMain is true and cleanup closes
		/// its connections.
		/// </summary>
		public pgsp019( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: the procedure shares the caller's context and leaves its connections open at
		/// cleanup.
		/// </summary>
		public pgsp019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_CfgCod ,
						     ref string aP1_CfgValConteudo )
		{
			this.AV8CfgCod = aP0_CfgCod;
			this.AV9CfgValConteudo = aP1_CfgValConteudo;
			initialize();
			executePrivate();
			aP0_CfgCod=this.AV8CfgCod;
			aP1_CfgValConteudo=this.AV9CfgValConteudo;
		}

		/// <summary>
		/// Function-style call that returns the looked-up value; the second argument is a private
		/// field that only serves as the ref slot.
		/// </summary>
		public string executeUdp( ref string aP0_CfgCod )
		{
			execute(ref aP0_CfgCod, ref aP1_CfgValConteudo);
			return AV9CfgValConteudo ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread in a separate instance and returns at once; the
		/// ref arguments receive this instance's fields, not the result of the queued run.
		/// </summary>
		public void executeSubmit( ref string aP0_CfgCod ,
								   ref string aP1_CfgValConteudo )
		{
			pgsp019 objpgsp019;
			objpgsp019 = new pgsp019();
			objpgsp019.AV8CfgCod = aP0_CfgCod;
			objpgsp019.AV9CfgValConteudo = aP1_CfgValConteudo;
			objpgsp019.context.SetSubmitInitialConfig(context);
			objpgsp019.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp019);
			aP0_CfgCod=this.AV8CfgCod;
			aP1_CfgValConteudo=this.AV9CfgValConteudo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp019)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions from the background run are logged here instead of being propagated,
				// since no caller waits on that thread.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			// Cleared first so that a code with no matching row yields an empty string.
			AV9CfgValConteudo = "";
			/* Using cursor P000Q2 */
			pr_default.execute(0, new Object[] {AV8CfgCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch fills element 0 of the buffer arrays registered in initialize; the
				// unconditional break keeps only the first row.
				A158CfgCod = P000Q2_A158CfgCod[0];
				A425CfgValCont = P000Q2_A425CfgValCont[0];
				AV9CfgValConteudo = A425CfgValCont;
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
			P000Q2_A158CfgCod = new string[] {""} ;
			P000Q2_A425CfgValCont = new string[] {""} ;
			A158CfgCod = "";
			A425CfgValCont = "";
			// Registers one buffer group per cursor, in cursor order: group 0 holds the arrays
			// that getResults writes for cursor 0.
			pr_default = new DataStoreProvider(context, new pgsp019__default(),
				new Object[][] {
					new Object[] {
					P000Q2_A158CfgCod, P000Q2_A425CfgValCont
					}
				}
			);
			context.Gx_err = 0;
		}

		private string A158CfgCod ;
		private string A425CfgValCont ;
		private string scmdbuf ;
		private string AV8CfgCod ;
		private string AV9CfgValConteudo ;
		private IGxDataStore dsDefault ;
		private string aP0_CfgCod ;
		private string aP1_CfgValConteudo ;
		private IDataStoreProvider pr_default ;
		private string[] P000Q2_A158CfgCod ;
		private string[] P000Q2_A425CfgValCont ;
	}

	public class pgsp019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once on the first getCursors call and then shared by all instances through the
		/// static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000Q2;
				prmP000Q2 = new Object[] {
				new Object[] {"AV8CfgCod",GXType.Char,10,0}
				};
				def = new CursorDef[] {
					new CursorDef("P000Q2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = :AV8CfgCod ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is read as 10 characters (the code) and column 2 as 150 (the
					// value), each into slot 0 of its buffer array.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 150);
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
						// Binds AV8CfgCod to :AV8CfgCod as a char value, matching the 10-character
						// parameter declared in cursorDefinitions.
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
