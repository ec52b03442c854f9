/*
 * Marks one Abt035 row, picked by the sequence number given to execute, as integrated by setting
 * CrcIndInte to "S" and CrcDthInte to the current time. execute or executeSubmit stores the key,
 * initialize builds the data store provider over the helper class's two cursors, and
 * executePrivate reads the row with a locking select, runs the update, flags the table in the
 * smart cache and hands over to cleanup, which commits. The helper class holds the SQL text and
 * binds parameters and result columns by cursor index, 0 for the select and 1 for the update. If
 * no row matches, nothing is updated but the commit still runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class atualizadadosintegracaofinanceira : GXProcedure
	{
		public atualizadadosintegracaofinanceira( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public atualizadadosintegracaofinanceira( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs on the caller's context and thread; initialize has to come before executePrivate
		/// because it creates pr_default.
		/// </summary>
		public void execute( int aP0_CrcNroSeq )
		{
			this.A77CrcNroSeq = aP0_CrcNroSeq;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Builds a second instance with its own new context, copies the submit configuration from
		/// this one and runs it on a pool thread, so the caller gets no result and any failure only
		/// reaches the event log.
		/// </summary>
		public void executeSubmit( int aP0_CrcNroSeq )
		{
			atualizadadosintegracaofinanceira objatualizadadosintegracaofinanceira;
			objatualizadadosintegracaofinanceira = new atualizadadosintegracaofinanceira();
			objatualizadadosintegracaofinanceira.A77CrcNroSeq = aP0_CrcNroSeq;
			objatualizadadosintegracaofinanceira.context.SetSubmitInitialConfig(context);
			objatualizadadosintegracaofinanceira.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objatualizadadosintegracaofinanceira);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((atualizadadosintegracaofinanceira)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P017S2 */
			pr_default.execute(0, new Object[] {A77CrcNroSeq});
			// The select takes a NOWAIT lock on the matched row, and the break makes the body run
			// at most once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1183CrcIndInte = P017S2_A1183CrcIndInte[0];
				A1184CrcDthInte = P017S2_A1184CrcDthInte[0];
				// The values just read are replaced at once, so the fetch matters here only for
				// the row being found and locked.
				A1183CrcIndInte = "S";
				A1184CrcDthInte = DateTimeUtil.Now( context);
				/* Using cursor P017S3 */
				pr_default.execute(1, new Object[] {A1183CrcIndInte, A1184CrcDthInte, A77CrcNroSeq});
				// Parameters follow the placeholder order of the UPDATE: indicator, timestamp,
				// then key.
				pr_default.close(1);
				// Flagging Abt035 as updated keeps the smart cache from serving stale reads of
				// that table.
				dsDefault.SmartCacheProvider.SetUpdated("Abt035");
				/* End Using */
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit sits in cleanup, so the update is committed together with the lock
			// release, and it is reached even when no row matched.
			context.CommitDataStores( "atualizadadosintegracaofinanceira", pr_default);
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
			P017S2_A77CrcNroSeq = new int[1] ;
			P017S2_A1183CrcIndInte = new string[] {""} ;
			P017S2_A1184CrcDthInte = new DateTime[] {DateTime.MinValue} ;
			A1183CrcIndInte = "";
			A1184CrcDthInte = (DateTime)(DateTime.MinValue);
			// The buffer order must match getResults for cursor 0: index 0 key, 1 indicator, 2
			// timestamp; the update cursor has no output buffers.
			pr_default = new DataStoreProvider(context, new atualizadadosintegracaofinanceira__default(),
				new Object[][] {
					new Object[] {
					P017S2_A77CrcNroSeq, P017S2_A1183CrcIndInte, P017S2_A1184CrcDthInte
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A77CrcNroSeq ;
		private string scmdbuf ;
		private string A1183CrcIndInte ;
		private DateTime A1184CrcDthInte ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P017S2_A77CrcNroSeq ;
		private string[] P017S2_A1183CrcIndInte ;
		private DateTime[] P017S2_A1184CrcDthInte ;
	}

	public class atualizadadosintegracaofinanceira__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built lazily on the first getCursors call and then shared by every instance in the
		/// process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP017S2 ;
				prmP017S2 = new Object[] {
				new Object[] {"CrcNroSeq",GXType.Int32,7,0}
				} ;
				Object[] prmP017S3 ;
				prmP017S3 = new Object[] {
				new Object[] {"CrcIndInte",GXType.NVarChar,1,0} ,
				new Object[] {"CrcDthInte",GXType.DateTime,8,5} ,
				new Object[] {"CrcNroSeq",GXType.Int32,7,0}
				} ;
				 // With FOR UPDATE ... NOWAIT, a row already locked by another session makes the
				 // select fail at once instead of waiting.
				 def = new CursorDef[] {
					new CursorDef("P017S2", "SELECT CrcNroSeq, CrcIndInte, CrcDthInte FROM Abt035 WHERE CrcNroSeq = :CrcNroSeq ORDER BY CrcNroSeq  FOR UPDATE OF CrcIndInte, CrcDthInte NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017S2, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P017S3", "UPDATE Abt035 SET CrcIndInte=:CrcIndInte, CrcDthInte=:CrcDthInte  WHERE CrcNroSeq = :CrcNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP017S3)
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
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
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
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 1 :
						// Positions 1 to 3 match the placeholders of the UPDATE text; CrcIndInte
						// is declared as NVarChar of length 1.
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterDatetime(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
			}
		}

	}

}
