/*
 * Checks whether at least one row exists for a document number in table T0050 joined to T0049, and
 * reports the answer as "S" or "N". A row must have a unit code in a range, a location that
 * matches the given one (a zero location matches any), and a DvoDatbaix value equal to
 * DateTime.MinValue. The procedure builds its parameters and reads the first row through
 * pr_default. garnorex346__default supplies the SQL, binds the five parameters by position, and
 * copies each result column into the one-element arrays that initialize registered. initialize
 * must run before executePrivate, because it creates pr_default and those arrays.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs the existence check, either on the calling thread or queued to the thread pool.
	/// </summary>
	public class garnorex346 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup closes this instance's connections
		/// when it finishes.
		/// </summary>
		public garnorex346( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, and IsMain is false, so the caller's connections stay open
		/// after cleanup.
		/// </summary>
		public garnorex346( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Whatever value comes in through aP3_IndExisteItem is overwritten, because executePrivate
		/// starts by setting the indicator to "N".
		/// </summary>
		public void execute( int aP0_DocNro ,
							 short aP1_UndCod ,
							 short aP2_LocCod ,
							 ref string aP3_IndExisteItem )
		{
			this.A68DocNro = aP0_DocNro;
			this.AV8UndCod = aP1_UndCod;
			this.AV9LocCod = aP2_LocCod;
			this.AV10IndExi = aP3_IndExisteItem;
			initialize();
			executePrivate();
			aP3_IndExisteItem=this.AV10IndExi;
		}

		/// <summary>
		/// The query runs on a separate instance that has its own context and is queued to the
		/// thread pool, so this method returns before that query has finished.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
								   short aP1_UndCod ,
								   short aP2_LocCod ,
								   ref string aP3_IndExisteItem )
		{
			garnorex346 objpabp346;
			objpabp346 = new garnorex346();
			objpabp346.A68DocNro = aP0_DocNro;
			objpabp346.AV8UndCod = aP1_UndCod;
			objpabp346.AV9LocCod = aP2_LocCod;
			objpabp346.AV10IndExi = aP3_IndExisteItem;
			objpabp346.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( objpabp346.executePrivateCatch);
			aP3_IndExisteItem=this.AV10IndExi;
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
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			// Setting "N" first means that a query returning no rows leaves the indicator at "N".
			AV10IndExi = "N";
			AV11DataNu = DateTime.MinValue;
			// A zero unit code widens the bounds to 0..999, so any unit in that range matches. A
			// unit code of 5 gives bounds 5..5, which is an exact match.
			if ( (0==AV8UndCod) )
			{
				AV12UndCod = 0;
				AV13UndCod = 999;
			}
			else
			{
				AV12UndCod = AV8UndCod;
				AV13UndCod = AV8UndCod;
			}
			/* Using cursor P00YP2 */
			pr_default.execute(0, new Object[] {A68DocNro, AV12UndCod, AV9LocCod, AV11DataNu, AV13UndCod});
			// Status 101 marks the end of the rows. The break after the first row means at most
			// one row is read, and the SQL also limits the result with TOP 1.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A110DoeNro = P00YP2_A110DoeNro[0];
				A344DvoDat = P00YP2_A344DvoDat[0];
				n344DvoDat = P00YP2_n344DvoDat[0];
				A306LocCod = P00YP2_A306LocCod[0];
				n306LocCod = P00YP2_n306LocCod[0];
				A109UndCod = P00YP2_A109UndCod[0];
				A341DvoNro = P00YP2_A341DvoNro[0];
				n341DvoNro = P00YP2_n341DvoNro[0];
				A111DvoNro = P00YP2_A111DvoNro[0];
				A182DvoNro = P00YP2_A182DvoNro[0];
				A306LocCod = P00YP2_A306LocCod[0];
				n306LocCod = P00YP2_n306LocCod[0];
				// The indicator becomes "S" as soon as any qualifying row has been fetched.
				AV10IndExi = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup, which may also close the connections.
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			// Publishes the indicator to the field that mirrors the ref parameter before the
			// connections are released.
			this.aP3_IndExisteItem=this.AV10IndExi;
			CloseOpenCursors();
			if ( IsMain )
			{
				// Only an instance that created its own context closes its connections.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every state field and builds pr_default. It must run before each executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV11DataNu = DateTime.MinValue;
			AV12UndCod = 0;
			AV13UndCod = 0;
			scmdbuf = "";
			P00YP2_A110DoeNro = new short[1] ;
			P00YP2_A68DocNro = new int[1] ;
			P00YP2_A344DvoDat = new DateTime[] {DateTime.MinValue} ;
			P00YP2_n344DvoDat = new bool[] {false} ;
			P00YP2_A306LocCod = new short[1] ;
			P00YP2_n306LocCod = new bool[] {false} ;
			P00YP2_A109UndCod = new short[1] ;
			P00YP2_A341DvoNro = new int[1] ;
			P00YP2_n341DvoNro = new bool[] {false} ;
			P00YP2_A111DvoNro = new int[1] ;
			P00YP2_A182DvoNro = new short[1] ;
			A110DoeNro = 0;
			A344DvoDat = DateTime.MinValue;
			n344DvoDat = false;
			A306LocCod = 0;
			n306LocCod = false;
			A109UndCod = 0;
			A341DvoNro = 0;
			n341DvoNro = false;
			A111DvoNro = 0;
			A182DvoNro = 0;
			// The arrays are registered in the same order as the buf indexes 0 to 10 that
			// getResults fills, so adding or reordering a column means changing both places.
			pr_default = new DataStoreProvider(context, new garnorex346__default(),
				new Object[][] {
					new Object[] {
					P00YP2_A110DoeNro, P00YP2_A68DocNro, P00YP2_A344DvoDat, P00YP2_n344DvoDat, P00YP2_A306LocCod, P00YP2_n306LocCod, P00YP2_A109UndCod, P00YP2_A341DvoNro, P00YP2_n341DvoNro, P00YP2_A111DvoNro,
					P00YP2_A182DvoNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8UndCod ;
		private short AV9LocCod ;
		/// <summary>
		/// AV12UndCod and AV13UndCod are the inclusive lower and upper bounds of the unit code that
		/// the query filters on.
		/// </summary>
		private short AV12UndCod ;
		private short AV13UndCod ;
		private short A110DoeNro ;
		private short A306LocCod ;
		private short A109UndCod ;
		private short A182DvoNro ;
		private int A68DocNro ;
		private int A341DvoNro ;
		private int A111DvoNro ;
		private string AV10IndExi ;
		private string scmdbuf ;
		private DateTime AV11DataNu ;
		private DateTime A344DvoDat ;
		/// <summary>
		/// The n-prefixed flags hold true when the matching column read from the row was null.
		/// </summary>
		private bool n344DvoDat ;
		private bool n306LocCod ;
		private bool n341DvoNro ;
		private IGxDataStore dsDefault ;
		private string aP3_IndExisteItem ;
		private IDataReader P00YP2 ;
		private IDataStoreProvider pr_default ;
		private short[] P00YP2_A110DoeNro ;
		private int[] P00YP2_A68DocNro ;
		private DateTime[] P00YP2_A344DvoDat ;
		private bool[] P00YP2_n344DvoDat ;
		private short[] P00YP2_A306LocCod ;
		private bool[] P00YP2_n306LocCod ;
		private short[] P00YP2_A109UndCod ;
		private int[] P00YP2_A341DvoNro ;
		private bool[] P00YP2_n341DvoNro ;
		private int[] P00YP2_A111DvoNro ;
		private short[] P00YP2_A182DvoNro ;
	}

	/// <summary>
	/// Defines the single cursor the procedure uses, and moves values between the procedure's
	/// arrays and the database command.
	/// </summary>
	public class garnorex346__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns exactly one cursor, which the procedure addresses as index 0.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static and built only when def is still null, so every instance
		/// shares them after the first call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00YP2;
				 // The order of these descriptors matches the positions 1 to 5 used in
				 // setParameters and the Object[] that executePrivate passes in.
				 prmP00YP2 = new Object[] {
				new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
				new Object[] {"@AV12UndCod",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV9LocCod",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV11DataNu",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV13UndCod",SqlDbType.SmallInt,3,0}
				};
				// The clause @AV9LocCod = 0 makes a zero location match every row. The date
				// condition is a plain equality, so only rows whose DvoDatbaix equals the passed
				// DateTime.MinValue qualify.
				def= new CursorDef[] {
					new CursorDef("P00YP2", "SELECT TOP 1 T1.[DoeNroSequ], T1.[DocNro], T1.[DvoDatbaix], T2.[LocCod], T1.[UndCod], T1.[DvoNroTomb], T1.[DvoNroVolu], T1.[DvoNroTomo] FROM ([T0050] T1 WITH (NOLOCK) INNER JOIN [T0049] T2 WITH (NOLOCK) ON T2.[DocNro] = T1.[DocNro] AND T2.[UndCod] = T1.[UndCod] AND T2.[DoeNroSequ] = T1.[DoeNroSequ]) WHERE (T1.[DocNro] = @DocNro and T1.[UndCod] >= @AV12UndCod) AND (T2.[LocCod] = @AV9LocCod or (@AV9LocCod = convert(int, 0))) AND (T1.[DvoDatbaix] = @AV11DataNu) AND (T1.[UndCod] <= @AV13UndCod) ORDER BY T1.[DocNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YP2,100, GxCacheFrequency.OFF,false,true )
			};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column ordinals start at 1. Each wasNull call reads the null state of the
					// column fetched just before it, so each pair must stay together.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((int[]) buf[7])[0] = rslt.getInt(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((int[]) buf[9])[0] = rslt.getInt(7);
						((short[]) buf[10])[0] = rslt.getShort(8);
						break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// The parameter positions follow the order of the parms array that was built
					// in executePrivate.
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (DateTime)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						break;
			}
		}

	}

}
