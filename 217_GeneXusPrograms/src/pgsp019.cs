/*
 * Looks up a single configuration value. Given a code, it runs one parameterised SELECT on GST017
 * through the default data store and returns the CfgValCont of the first matching row, or an empty
 * string when none matches. Each entry point calls initialize, which builds the cursor provider,
 * before ExecuteImpl opens the cursor, reads it and ends with cleanup. pgsp019__default holds the
 * SQL text and moves the bound code and the two read columns between the cursor and the
 * procedure's one-element buffer arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
	public class pgsp019 : GXProcedure
   {
		/// <summary>
		/// Standalone use: this creates and owns a fresh context, so IsMain is true and cleanup
		/// closes its connections.
		/// </summary>
		public pgsp019( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: this shares the caller's context, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public pgsp019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Release all resources used by this object.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Both arguments are ref. After the lookup, aP1 receives the found content and aP0 gets
		/// back the code that was passed in.
		/// </summary>
		public void execute( ref string aP0_CfgCod ,
        ref string aP1_CfgValConteudo )
		{
			this.AV8CfgCod = aP0_CfgCod;
			this.AV9CfgValConteudo = aP1_CfgValConteudo;
			initialize();
			ExecuteImpl();
			aP0_CfgCod=this.AV8CfgCod;
			aP1_CfgValConteudo=this.AV9CfgValConteudo;
		}

		public string executeUdp( ref string aP0_CfgCod )
		{
			execute(ref aP0_CfgCod, ref aP1_CfgValConteudo);
			return AV9CfgValConteudo ;
		}

		/// <summary>
		/// The lookup runs later on a pool thread in a separate instance. The ref arguments are
		/// written back from this instance's fields before that work happens, so they do not carry
		/// the looked-up value.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp019);
			aP0_CfgCod=this.AV8CfgCod;
			aP1_CfgValConteudo=this.AV9CfgValConteudo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp019)stateInfo).ExecuteImpl();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void ExecuteImpl( )
		{
			// Resetting first means a code with no row yields "" rather than a value left over
			// from an earlier call.
			AV9CfgValConteudo = "" ;
			/* Using cursor P000Q2 */
			pr_default.execute(0, new Object[] {AV8CfgCod});
			// The loop runs until status 101, and the break below means at most the first row is
			// used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A158CfgCod = P000Q2_A158CfgCod[0] ;
				A425CfgValCont = P000Q2_A425CfgValCont[0] ;
				AV9CfgValConteudo = A425CfgValCont ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			P000Q2_A158CfgCod = new string[] {""} ;
			P000Q2_A425CfgValCont = new string[] {""} ;
			A158CfgCod = "" ;
			A425CfgValCont = "" ;
			// Each inner array lists, in index order, the buffers that getResults fills for one
			// cursor.
			pr_default = new DataStoreProvider(context, new pgsp019__default(),
				new Object[][] {
				new Object[] {
				P000Q2_A158CfgCod, P000Q2_A425CfgValCont
				}
			}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string A158CfgCod ;
		private string A425CfgValCont ;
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
		/// The definitions are static, so the first getCursors call builds them once and every
		/// instance shares them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
					 new CursorDef("P000Q2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = :AV8CfgCod ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV8CfgCod",GXType.NVarChar,10,0}}, 1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is read with length 10 and column 2 with length 150, into slot 0 of
					// the buffers registered in initialize.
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
						// The code is bound as the single :AV8CfgCod parameter of the SELECT.
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
