/*
 * Fetches one configuration value by its code and hands it back through the second ref argument.
 * execute stores the code and calls initialize, which builds the one-row result buffers and the
 * data provider. executePrivate then opens cursor 0 of pgsp019__default, copies the value column
 * of the first matching row and closes the cursor. When no row matches, the value comes back as an
 * empty string. executeSubmit runs a separate instance on the thread pool and returns without
 * waiting for it.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pgsp019: GXProcedure
	{
		public pgsp019( )
		{
			// Standalone use: this instance owns a new context and loads its data stores, and
			// IsMain makes cleanup close the connections at the end.
			context = new GxContext( ) ;
                        DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default") ;
            IsMain = true;
		}

		public pgsp019( IGxContext context )
		{
			// Nested use: the caller's context and open connections are shared, and IsMain false
			// leaves closing them to the caller.
			this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_CfgCod ,
                             ref string aP1_CfgValConteudo )
		{
			this.AV8CfgCod = aP0_CfgCod;
			this.AV9CfgValC = aP1_CfgValConteudo;
			initialize();
			executePrivate();
			aP0_CfgCod=this.AV8CfgCod;
			aP1_CfgValConteudo=this.AV9CfgValC;
		}

		public void executeSubmit( ref string aP0_CfgCod ,
                                   ref string aP1_CfgValConteudo )
		{
			pgsp019 objpgsp019;
			objpgsp019 = new pgsp019();
			objpgsp019.AV8CfgCod = aP0_CfgCod;
			objpgsp019.AV9CfgValC = aP1_CfgValConteudo;
			objpgsp019.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgsp019.executePrivateCatch ));
			aP0_CfgCod=this.AV8CfgCod;
			aP1_CfgValConteudo=this.AV9CfgValC;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Eltarix", e);
			}
		}

		private void executePrivate( )
		{
			// Cleared first so that a code with no row returns an empty string rather than the
			// caller's input.
			AV9CfgValC = "";
			/* Using cursor P00BX2 */
			pr_default.execute(0, new Object[] {AV8CfgCod});
			// The body runs at most once: the unconditional break keeps only the first row,
			// ordered by code.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A526CfgCod = P00BX2_A526CfgCod[0];
				A22CfgValC = P00BX2_A22CfgValC[0];
				n22CfgValC = P00BX2_n22CfgValC[0];
				AV9CfgValC = A22CfgValC;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_CfgCod=this.AV8CfgCod;
			this.aP1_CfgValConteudo=this.AV9CfgValC;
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
			// Each array has one slot; getResults overwrites slot 0 on every fetch, and these same
			// array objects are registered with the provider below.
			P00BX2_A526CfgCod = new string[] {""} ;
			P00BX2_A22CfgValC = new string[] {""} ;
			P00BX2_n22CfgValC = new bool[] {false} ;
			A526CfgCod = "";
			A22CfgValC = "";
			n22CfgValC = false;
			pr_default = new DataStoreProvider(context, new pgsp019__default(),
				new Object[][] {
					new Object[] {
					P00BX2_A526CfgCod, P00BX2_A22CfgValC, P00BX2_n22CfgValC
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8CfgCod ;
		private string AV9CfgValC ;
		private string scmdbuf ;
		private string A526CfgCod ;
		private string A22CfgValC ;
		private bool n22CfgValC ;
		private IGxDataStore dsDefault ;
		private string aP0_CfgCod ;
		private string aP1_CfgValConteudo ;
		private IDataReader P00BX2 ;
		private string[] P00BX2_A526CfgCod ;
		private string[] P00BX2_A22CfgValC ;
		private bool[] P00BX2_n22CfgValC ;
		private IDataStoreProvider pr_default ;
	}

	public class pgsp019__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static ADO.CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ADO.Cursor[] cursors = new ADO.Cursor[1];
			cursors[0] = new ADO.ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The definitions are static, built on the first call and reused by all later
			// instances.
			if ( def == null )
		    {
				 Object[] prmP00BX2 ;
				 prmP00BX2 = new Object[] {
				 new Object[] {"@AV8CfgCod",SqlDbType.Char,10,0}
				 } ;
				 // The code is bound as a 10-character char parameter; WITH (NOLOCK) reads without
				 // taking shared locks.
				 def= new ADO.CursorDef[] {
				new ADO.CursorDef("P00BX2", "SELECT [CfgCod], [CfgValCont] FROM [GST017] WITH (NOLOCK) WHERE [CfgCod] = @AV8CfgCod ORDER BY [CfgCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BX2,1, 0,false, true)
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
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 90);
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
					 stmt.SetParameter(1, (string)parms[0]);
					 return;
			}
		}
	}

}
