/*
 * Looks up one row of table pet002 by its EdiNro key and returns its EdiNomAbre and EdiNomComp
 * columns as the abbreviated and the complete name. Each public entry point copies the argument
 * into A334EdiNro and calls initialize, which builds the buffer arrays and the data store
 * provider. It then calls executePrivate, which opens cursor 0, takes the first row and closes the
 * cursor. The helper class obtemnomeeditora__default supplies the SQL, binds the single integer
 * parameter and copies the result columns into the buffer arrays that initialize registered. When
 * no row matches, both names come back as empty strings.
 */
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSecurity;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class obtemnomeeditora : GXProcedure
	{
		public obtemnomeeditora( )
		{
			// Without a caller's context the procedure creates and owns its own, marked by IsMain
			// being true, so cleanup later closes that context's connections.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public obtemnomeeditora( IGxContext context )
		{
			// With a caller's context IsMain is false, so cleanup leaves the shared connections
			// open for the caller.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_EdiNro ,
                             out String aP1_EdiNomAbreviado ,
                             out String aP2_EdiNomCompleto )
		{
			this.A334EdiNro = aP0_EdiNro;
			this.AV9EdiNomAbreviado = "" ;
			this.AV10EdiNomCompleto = "" ;
			// initialize must run before executePrivate, because it creates pr_default and the
			// buffer arrays that cursor 0 fills.
			initialize();
			executePrivate();
			aP1_EdiNomAbreviado = this.AV9EdiNomAbreviado;
			aP2_EdiNomCompleto = this.AV10EdiNomCompleto;
		}

		public String executeUdp( int aP0_EdiNro ,
                                  out String aP1_EdiNomAbreviado )
		{
			this.A334EdiNro = aP0_EdiNro;
			this.AV9EdiNomAbreviado = "" ;
			this.AV10EdiNomCompleto = "" ;
			initialize();
			executePrivate();
			aP1_EdiNomAbreviado = this.AV9EdiNomAbreviado;
			aP2_EdiNomCompleto = this.AV10EdiNomCompleto;
			// The complete name is returned as the method result, while the abbreviated name still
			// comes back through the out parameter.
			return AV10EdiNomCompleto ;
		}

		public void executeSubmit( int aP0_EdiNro ,
                                   out String aP1_EdiNomAbreviado ,
                                   out String aP2_EdiNomCompleto )
		{
			obtemnomeeditora procedure;
			procedure = new obtemnomeeditora();
			procedure.A334EdiNro = aP0_EdiNro;
			procedure.AV9EdiNomAbreviado = "" ;
			procedure.AV10EdiNomCompleto = "" ;
			procedure.initialize();
			// executePrivateCatch runs the new instance on a thread-pool thread, so this call
			// returns without waiting for the query to finish.
			ThreadPool.QueueUserWorkItem( new WaitCallback( procedure.executePrivateCatch ));
			aP1_EdiNomAbreviado = this.AV9EdiNomAbreviado;
			aP2_EdiNomCompleto = this.AV10EdiNomCompleto;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception ex )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", ex );
			}
		}

		private void executePrivate( )
		{
			// The outputs are reset here so that an EdiNro with no row yields two empty strings.
			AV9EdiNomAbreviado = "";
			AV10EdiNomCompleto = "";
			/* Using cursor P018L2 */
			pr_default.execute(0, new Object[] {A334EdiNro});
			// The loop continues while the cursor status differs from 101, but the unconditional
			// break below means at most the first matching row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has already copied the current row into element 0 of each buffer
				// array, so the values are read from there.
				A329EdiNomAbre = P018L2_A329EdiNomAbre[0];
				A332EdiNomComp = P018L2_A332EdiNomComp[0];
				AV9EdiNomAbreviado = A329EdiNomAbre;
				AV10EdiNomCompleto = A332EdiNomComp;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// The cursor is closed here, before cleanup, because CloseOpenCursors has an empty
			// body.
			pr_default.close(0);
			this.cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			P018L2_A334EdiNro = new int[1] ;
			P018L2_A329EdiNomAbre = new String[] {""} ;
			P018L2_A332EdiNomComp = new String[] {""} ;
			A329EdiNomAbre = "" ;
			A332EdiNomComp = "" ;
			// The buffer arrays are passed in the same order as the column indexes used in
			// getResults (EdiNro, EdiNomAbre, EdiNomComp). Changing either order would put values
			// into the wrong fields.
			pr_default = new DataStoreProvider(context, new obtemnomeeditora__default(),
				new Object[][] {
					new Object[] {
					P018L2_A334EdiNro, P018L2_A329EdiNomAbre, P018L2_A332EdiNomComp
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A334EdiNro ;
		private String AV10EdiNomCompleto ;
		private String AV9EdiNomAbreviado ;
		private String scmdbuf ;
		private String A329EdiNomAbre ;
		private String A332EdiNomComp ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P018L2_A334EdiNro ;
		private String[] P018L2_A329EdiNomAbre ;
		private String[] P018L2_A332EdiNomComp ;
		private String aP1_EdiNomAbreviado ;
		private String aP2_EdiNomCompleto ;
	}

	public class obtemnomeeditora__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The field is static, so the cursor definition is built on the first call and shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP018L2;
				 prmP018L2 = new Object[] {
				new Object[] {"EdiNro",OracleDbType.Int32,5,0}
				};
				// The query is parameterised on :EdiNro, which setParameters binds from parms[0].
				def = new CursorDef[] {
						new CursorDef("P018L2", "SELECT EdiNro, EdiNomAbre, EdiNomComp FROM pet002 WHERE EdiNro = :EdiNro ORDER BY EdiNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018L2,1,0,false,true)
			};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Result columns 1 to 3 go to buf[0] to buf[2], and the two strings are read with
				// lengths 70 and 100.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 70);
					((String[]) buf[2])[0] = rslt.getString(3, 100);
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
					// Position 1 is bound to the A334EdiNro value that executePrivate passed to
					// pr_default.execute.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
