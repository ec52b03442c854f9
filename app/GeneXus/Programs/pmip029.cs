/*
 * Updates one row of table EMT011 by locking the row whose UsbCod matches the first argument and
 * writing the first six characters of the second argument, padded with spaces, into its UsbDesSenh
 * column. pmip029 drives the run, and pmip029__default defines the two Oracle cursors and binds
 * their parameters and results. Callers go through execute or executeSubmit, which load the fields
 * and call initialize before any cursor runs. cleanup then commits the change.
 */
namespace GeneXus.Programs {
	using System;
	using System.Data;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using Oracle.DataAccess.Client;
	public class pmip029 : GXProcedure
	{
		/// <summary>
		/// Builds its own context, and IsMain set true makes cleanup close the connections.
		/// </summary>
		public pmip029( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
		}

		/// <summary>
		/// Shares the caller's context, so cleanup commits but leaves its connections open.
		/// </summary>
		public pmip029( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_UsbCod ,
							 ref string aP1_NovaSenha )
		{
			this.A70UsbCod = aP0_UsbCod;
			this.AV10NovaSe = aP1_NovaSenha;
			initialize();
			executePrivate();
			aP0_UsbCod=this.A70UsbCod;
			aP1_NovaSenha=this.AV10NovaSe;
		}

		public void executeSubmit( ref string aP0_UsbCod ,
								   ref string aP1_NovaSenha )
		{
			pmip029 objpmip029;
			objpmip029 = new pmip029();
			objpmip029.A70UsbCod = aP0_UsbCod;
			objpmip029.AV10NovaSe = aP1_NovaSenha;
			objpmip029.initialize();
			// The new instance runs on a thread pool thread, and failures are written to the event
			// log instead of reaching the caller.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpmip029.executePrivateCatch ));
			aP0_UsbCod=this.A70UsbCod;
			aP1_NovaSenha=this.AV10NovaSe;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00JT2 */
			pr_default.execute(0, new Object[] {A70UsbCod});
			// Only the first fetched row is handled, because break exits after one update. If no
			// row matches, the body never runs and nothing is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A170UsbDes = P00JT2_A170UsbDes[0] ;
				n170UsbDes = P00JT2_n170UsbDes[0] ;
				// Padding before cutting gives exactly six characters, so "abc" becomes "abc     "
				// and then "abc   ".
				A170UsbDes = StringUtil.Substring( StringUtil.Concat( AV10NovaSe, "     ", ""), 1, 6) ;
				n170UsbDes = false ;
				/* Using cursor P00JT3 */
				pr_default.execute(1, new Object[] {n170UsbDes, A170UsbDes, A70UsbCod});
				pr_default.close(1);
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			A70UsbCod = A70UsbCod;
			AV10NovaSe = AV10NovaSe;
			this.context.CommitDataStores( "PMip029");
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
			P00JT2_A70UsbCod = new string[] {""} ;
			P00JT2_A170UsbDes = new string[] {""} ;
			P00JT2_n170UsbDes = new bool[] {false} ;
			A170UsbDes = "";
			n170UsbDes = false ;
			// The arrays are handed to the provider so getResults can write fetched columns into
			// them. Cursor 1 is an update and has no result buffer.
			pr_default = new DataStoreProvider(context, new pmip029__default(),
				new Object[][] {
					new Object[] {
					P00JT2_A70UsbCod, P00JT2_A170UsbDes, P00JT2_n170UsbDes
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string A70UsbCod ;
		private string AV10NovaSe ;
		private string scmdbuf ;
		private string A170UsbDes ;
		private bool n170UsbDes ;
		private IGxDataStore dsDefault ;
		private string aP0_UsbCod ;
		private string aP1_NovaSenha ;
		private IDataReader P00JT2;
		private IDataStoreProvider pr_default ;
		private string[] P00JT2_A70UsbCod ;
		private string[] P00JT2_A170UsbDes ;
		private bool[] P00JT2_n170UsbDes ;
	}

	public class pmip029__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// It is static and built once on first use, so all instances share these definitions.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JT2;
				 prmP00JT2 = new Object[] {
				new Object[] {"UsbCod",OracleDbType.Char,14,0}
				};
				Object[] prmP00JT3;
				 prmP00JT3 = new Object[] {
				new Object[] {"UsbDesSenh",OracleDbType.Char,6,0} ,
				new Object[] {"UsbCod",OracleDbType.Char,14,0}
				};
				 def = new CursorDef[] {
					 new CursorDef("P00JT2", "SELECT UsbCod, UsbDesSenh FROM EMT011 WHERE (UsbCod = :UsbCod) AND (UsbCod = :UsbCod)  FOR UPDATE OF UsbDesSenh NOWAIT", true, (GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK), false, this,prmP00JT2,1,0,true,true )
					,new CursorDef("P00JT3", "UPDATE EMT011 SET UsbDesSenh=:UsbDesSenh  WHERE UsbCod = :UsbCod", (GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK),prmP00JT3)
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
					((string[]) buf[1])[0] = rslt.getString(2, 6);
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
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 1 :
					// A true flag binds SQL null instead of the value. executePrivate sets the
					// flag to false just before, so the value is bound.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , System.Data.SqlDbType.Char);
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					stmt.SetParameterChar(2, (string)parms[2]);
					return;
			}
		}

	}

}
