/*
 * Reports whether gst001 holds a row with a given DirCod, giving "S" when one is found and "N"
 * otherwise. pgsp216__default supplies the single parameterized SELECT and copies its columns into
 * buffers; pgsp216 registers those buffers in initialize, runs the query in executePrivate and
 * hands the flag back through execute's out parameter or executeUdp's return value. The procedure
 * only reads, so cleanup closes connections without any commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
	public class pgsp216__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Created once by cursorDefinitions and shared across instances; index 0 is the only
		/// cursor.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP011N2;
				 prmP011N2 = new Object[] {
				new Object[] {"AV10DirCod",OracleDbType.Char,7,0}
				};
				def= new CursorDef[] {
					new CursorDef("P011N2", "SELECT DirCod, DirDes FROM gst001 WHERE DirCod = :AV10DirCod ORDER BY DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011N2,1,0,false,true)
				};
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// DirCod is read as 7 characters, matching its CHAR(7) parameter, and DirDes as
				// 40.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 7);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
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

		public pgsp216__default() : base()
		{
		}
	}

	public class pgsp216 : GeneXus.Procedure.GXProcedure
	{
		public pgsp216( )
		{
			context = new GeneXus.Application.GxContext( );

			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme( "GeneXusX");
		}

		public pgsp216( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void  release( )
		{
		}

		/// <summary>
		/// AV9IndExiste is reset first so no value from an earlier call carries into the result;
		/// initialize must precede executePrivate because it creates pr_default.
		/// </summary>
		public void execute( String aP0_DirCod ,
                           out String aP1_IndExiste )
		{
			this.AV10DirCod = aP0_DirCod;
			this.AV9IndExiste = "" ;
			initialize();
			executePrivate();
			aP1_IndExiste=this.AV9IndExiste;
		}

		/// <summary>
		/// Wraps execute for callers that want the flag as a return value.
		/// </summary>
		public String executeUdp( String aP0_DirCod )
		{
			execute(aP0_DirCod, out aP1_IndExiste);
			return AV9IndExiste ;
		}

		public void executeSubmit( String aP0_DirCod ,
                                 out String aP1_IndExiste )
		{
			// The worker gets its own context and a copy of the input, and runs on a thread-pool
			// thread.
			pgsp216 worker = new pgsp216();
			worker.AV10DirCod = aP0_DirCod;
			worker.AV9IndExiste = "" ;
			worker.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( worker.executePrivateCatch ));
			aP1_IndExiste=this.AV9IndExiste;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			// Starts as "N" so a code with no matching row reports absence.
			AV9IndExiste = "N" ;
			/* Using cursor P011N2 */
			pr_default.execute(0, new Object[] {AV10DirCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A205DirCod = P011N2_A205DirCod[0] ;
				A206DirDes = P011N2_A206DirDes[0] ;
				AV9IndExiste = "S" ;
				// The first row settles the answer, e.g. an existing DirCod "0000001" yields "S".
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections close only when this instance created its own context; a caller's
			// context stays open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			P011N2_A205DirCod = new String[] {""} ;
			P011N2_A206DirDes = new String[] {""} ;
			A205DirCod = "" ;
			A206DirDes = "" ;
			// Registers the two one-element arrays as cursor 0's buffers, in the order getResults
			// fills them.
			pr_default = new DataStoreProvider(context, new pgsp216__default(),
				new Object[][] {
				new Object[] {
				P011N2_A205DirCod, P011N2_A206DirDes
				}
			}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0 ;
		}

		private String scmdbuf ;
		private String A205DirCod ;
		private String A206DirDes ;
		private IGxDataStore dsDefault ;
		private String[] P011N2_A205DirCod ;
		private String[] P011N2_A206DirDes ;
		private IDataStoreProvider pr_default ;
		private String aP1_IndExiste ;
		String AV10DirCod ;
		String AV9IndExiste ;
	}

}
