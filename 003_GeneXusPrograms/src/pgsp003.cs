/*
 * Records a transaction code in table T0026 together with a company, a user and a field built from
 * a reader code plus a value that pgsp082 returns for today's date. executePrivate first locks the
 * matching row with a select-for-update cursor. If a row is found it is updated, and if not a new
 * row is inserted; cleanup then commits. pgsp003__default supplies the three SQL statements and
 * moves values between the single-element buffers and those statements. The provider created in
 * initialize must exist before executePrivate runs, so both execute and executeSubmit call
 * initialize first.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class pgsp003 : GXProcedure {
		/// <summary>
		/// Standalone entry: creates its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public pgsp003( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Used when called from another procedure: shares the caller's context, and cleanup leaves
		/// its connections open.
		/// </summary>
		public pgsp003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public override void initialize( )
		{
			AV19TxtAux = "";
			AV22TrnCam = "";
			GXt_char1 = "";
			Gx_date = DateTime.MinValue;
			GX_INS90 = 0;
			A578TrnCod = "";
			A575TrnEmp = 0;
			n575TrnEmp = false;
			A21UsuCod = "";
			n21UsuCod = false;
			A576TrnCam = "";
			n576TrnCam = false;
			AV16IndExi = "";
			Gx_emsg = "";
			scmdbuf = "";
			// Single-element buffers that the provider fills for cursor 0 through getResults;
			// their order here matches the buf indexes used there.
			P00BH2_A578TrnCod = new string[] {""} ;
			P00BH2_A575TrnEmp = new short[1] ;
			P00BH2_n575TrnEmp = new bool[] {false} ;
			P00BH2_A21UsuCod = new string[] {""} ;
			P00BH2_n21UsuCod = new bool[] {false} ;
			P00BH2_A576TrnCam = new string[] {""} ;
			P00BH2_n576TrnCam = new bool[] {false} ;
			Gx_date = DateTimeUtil.Today( );
			// One buffer group per cursor in pgsp003__default; cursors 1 and 2 are UPDATE and
			// INSERT, so their groups are empty.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp003__default(),
				new Object[][] {
					new Object[] {
					P00BH2_A578TrnCod, P00BH2_A575TrnEmp, P00BH2_n575TrnEmp, P00BH2_A21UsuCod, P00BH2_n21UsuCod, P00BH2_A576TrnCam, P00BH2_n576TrnCam
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			Gx_date = DateTimeUtil.Today( );
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
		}

		/// <summary>
		/// Runs synchronously on this instance and its context.
		/// </summary>
		public void execute( short aP0_EmpCod ,
		                     string aP1_UsuCod ,
		                     string aP2_TrnCod ,
		                     string aP3_CodLeitor )
		{
			this.AV13EmpCod = aP0_EmpCod;
			this.AV14UsuCod = aP1_UsuCod;
			this.AV15TrnCod = aP2_TrnCod;
			this.AV20CodLei = aP3_CodLeitor;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues a new instance with its own context on the thread pool and returns at once;
		/// failures show only in the event log through executeWorker.
		/// </summary>
		public void executeSubmit( short aP0_EmpCod ,
		                           string aP1_UsuCod ,
		                           string aP2_TrnCod ,
		                           string aP3_CodLeitor )
		{
			pgsp003 objpgsp003;
			objpgsp003 = new pgsp003();
			objpgsp003.AV13EmpCod = aP0_EmpCod;
			objpgsp003.AV14UsuCod = aP1_UsuCod;
			objpgsp003.AV15TrnCod = aP2_TrnCod;
			objpgsp003.AV20CodLei = aP3_CodLeitor;
			objpgsp003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objpgsp003.executeWorker, this);
		}

		void executeWorker( Object state )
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

		private void executePrivate( )
		{
			 // The reader code is trimmed and then padded with 14 spaces, so the Substring below
			 // always yields exactly 14 characters. For example, "AB12" becomes "AB12" plus 10
			 // spaces, and a longer code is cut to its first 14 characters.
			 AV19TxtAux = StringUtil.Trim( AV20CodLei) + StringUtil.Space( (int)(14)) ;
			 GXt_char1 = AV22TrnCam ;
			 // pgsp082 gets today's date and returns its text through GXt_char1, which is appended
			 // after the 14-character reader part.
			 new pgsp082( context ).execute( Gx_date, out  GXt_char1) ;
			 AV22TrnCam = StringUtil.Substring( AV19TxtAux, 1, 14) + GXt_char1 ;
			 // Stays N unless the cursor yields a row; it decides between update and insert below.
			 AV16IndExi = "N" ;
			 /* Using cursor P00BH2 */
			 pr_default.execute(0, new Object[] {AV15TrnCod});
			 while ( (pr_default.getStatus(0) != 101) )
			 {
				A578TrnCod = P00BH2_A578TrnCod[0] ;
				A575TrnEmp = P00BH2_A575TrnEmp[0] ;
				n575TrnEmp = P00BH2_n575TrnEmp[0] ;
				A21UsuCod = P00BH2_A21UsuCod[0] ;
				n21UsuCod = P00BH2_n21UsuCod[0] ;
				A576TrnCam = P00BH2_A576TrnCam[0] ;
				n576TrnCam = P00BH2_n576TrnCam[0] ;
				 AV16IndExi = "S" ;
				 // For the user AVULSO (compared after right-trimming), the row keeps the company,
				 // user and field it already had. The UPDATE below then writes those read values
				 // back, null flags included.
				 if ( StringUtil.StrCmp(StringUtil.RTrim( AV14UsuCod), StringUtil.RTrim( "AVULSO")) != 0 )
				 {
					A575TrnEmp = AV13EmpCod ;
					n575TrnEmp = false ;
					A21UsuCod = AV14UsuCod ;
					n21UsuCod = false ;
					A576TrnCam = AV22TrnCam ;
					n576TrnCam = false ;
				 }
				 /* Using cursor P00BH3 */
				 pr_default.execute(1, new Object[] {n575TrnEmp, A575TrnEmp, n21UsuCod, A21UsuCod, n576TrnCam, A576TrnCam, A578TrnCod});
				 pr_default.close(1);
				 /* Exiting from a For First loop. */
				 if (true) break;
			 }
			 pr_default.close(0);
			 // A new row is inserted only when no row was found, so a run inserts at most one row.
			 if ( StringUtil.StrCmp(StringUtil.RTrim( AV16IndExi), StringUtil.RTrim( "N")) == 0 )
			 {
				/*
					  * INSERT RECORD ON TABLE T0026
					  */
				A578TrnCod = AV15TrnCod ;
				A575TrnEmp = AV13EmpCod ;
				n575TrnEmp = false ;
				A21UsuCod = AV14UsuCod ;
				n21UsuCod = false ;
				A576TrnCam = AV22TrnCam ;
				n576TrnCam = false ;
				/* Using cursor P00BH4 */
				pr_default.execute(2, new Object[] {A578TrnCod, n575TrnEmp, A575TrnEmp, n21UsuCod, A21UsuCod, n576TrnCam, A576TrnCam});
				pr_default.close(2);
				// A status of 1 after the insert sets Gx_err to 1 and the localized noupdate
				// message; any other status resets both.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			 }
			cleanup();
		}

		protected void cleanup( )
		{
			// Committing here also releases the row lock taken by cursor 0.
			context.CommitDataStores( "Pgsp003");
			CloseOpenCursors();
			if ( IsMain )
				context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		private short AV13EmpCod ;
		private short A575TrnEmp ;
		private int GX_INS90 ;
		private String AV14UsuCod ;
		private String AV15TrnCod ;
		private String AV20CodLei ;
		private String AV19TxtAux ;
		private String AV22TrnCam ;
		private String GXt_char1 ;
		private String AV16IndExi ;
		private String scmdbuf ;
		private String A578TrnCod ;
		private String A21UsuCod ;
		private String A576TrnCam ;
		private String Gx_emsg ;
		private DateTime Gx_date ;
		private bool n575TrnEmp ;
		private bool n21UsuCod ;
		private bool n576TrnCam ;
		private IGxDataStore dsDefault ;
		private IDataReader P00BH2 ;
		private IDataStoreProvider pr_default ;
		private String[] P00BH2_A578TrnCod ;
		private short[] P00BH2_A575TrnEmp ;
		private bool[] P00BH2_n575TrnEmp ;
		private String[] P00BH2_A21UsuCod ;
		private bool[] P00BH2_n21UsuCod ;
		private String[] P00BH2_A576TrnCam ;
		private bool[] P00BH2_n576TrnCam ;
	}

	public class pgsp003__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Built on first use by cursorDefinitions and kept static, so all instances share the same
		/// definitions.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00BH2;
				 prmP00BH2 = new Object[] {
				new Object[] { "AV15TrnCod",OracleDbType.Char, 16,0}
				};
				Object[] prmP00BH3;
				 prmP00BH3 = new Object[] {
				new Object[] { "TrnEmpCod",OracleDbType.Int16, 2,0} ,
				new Object[] { "UsuCod",OracleDbType.Char, 6,0} ,
				new Object[] { "TrnCampo1L",OracleDbType.Char, 20,0} ,
				new Object[] { "TrnCod",OracleDbType.Char, 16,0}
				};
				Object[] prmP00BH4;
				 prmP00BH4 = new Object[] {
				new Object[] { "TrnCod",OracleDbType.Char, 16,0} ,
				new Object[] { "TrnEmpCod",OracleDbType.Int16, 2,0} ,
				new Object[] { "UsuCod",OracleDbType.Char, 6,0} ,
				new Object[] { "TrnCampo1L",OracleDbType.Char, 20,0}
				};
				// The index in this array is the cursor number used by executePrivate, getResults
				// and setParameters. Cursor 0 is read as a loop cursor, and the other two are
				// statements without results.
				def = new CursorDef[] {
					new CursorDef("P00BH2", "SELECT TrnCod, TrnEmpCod, UsuCod, TrnCampo1L FROM T0026 WHERE (TrnCod = :AV15TrnCod) AND (TrnCod = :AV15TrnCod)  FOR UPDATE OF TrnEmpCod, UsuCod, TrnCampo1L NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BH2,1, 0,true,true )
					,new CursorDef("P00BH3", "UPDATE T0026 SET TrnEmpCod=:TrnEmpCod, UsuCod=:UsuCod, TrnCampo1L=:TrnCampo1L  WHERE TrnCod = :TrnCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BH3)
					,new CursorDef("P00BH4", "INSERT INTO T0026 (TrnCod, TrnEmpCod, UsuCod, TrnCampo1L, TrnCampo2L) VALUES (:TrnCod, :TrnEmpCod, :UsuCod, :TrnCampo1L, ' ')", GxErrorMask.GX_NOMASK,prmP00BH4)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Strings are read at their declared widths of 16, 6 and 20, and each nullable
				// column also stores its wasNull flag in the next buffer slot.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 16);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getString(3, 6);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((String[]) buf[5])[0] = rslt.getString(4, 20);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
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
				case 1 :
					// Each nullable column is bound as SQL NULL when its flag is true, and
					// otherwise with its value; TrnCod is always bound as a value.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (String)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(3, (String)parms[5]);
					}
					stmt.SetParameterChar(4, (String)parms[6]);
					return;
				case 2 :
					stmt.SetParameterChar(1, (String)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(2, (short)parms[2]);
					}
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(3, (String)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 4 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(4, (String)parms[6]);
					}
					return;
			}
		}

	}

}
