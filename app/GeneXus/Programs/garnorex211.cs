/*
 * Returns the next LpuCod as the highest LpuCod in T0046 plus one. execute stores the ref argument
 * and calls initialize, which builds pr_default over garnorex211__default and the three buffers
 * the cursor fills. executePrivate then opens the cursor, takes the single top row by descending
 * LpuCod, adds one and returns the value through the ref argument. LpuNom and its null flag are
 * fetched along with the code, but only LpuCod decides the result.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex211 : GXProcedure
	{
		public garnorex211( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// This constructor shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public garnorex211( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_LpuCod )
		{
			this.AV8LpuCod = aP0_LpuCod;
			initialize();
			executePrivate();
			aP0_LpuCod=this.AV8LpuCod;
		}

		public void executeSubmit( ref int aP0_LpuCod )
		{
			garnorex211 objpabp211;
			objpabp211 = new garnorex211();
			objpabp211.AV8LpuCod = aP0_LpuCod;
			objpabp211.initialize();
			// The work runs on a pool thread by a new instance, with exceptions written to the
			// event log.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp211.executePrivateCatch ));
			aP0_LpuCod=this.AV8LpuCod;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// With an empty T0046 the result is 1; if the highest LpuCod is 7, the result is 8.
			AV8LpuCod = 0 ;
			/* Using cursor P004Y2 */
			pr_default.execute(0);
			// Status 101 ends the loop; the break limits it to one row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A123LpuNom = P004Y2_A123LpuNom[0];
				n123LpuNom = P004Y2_n123LpuNom[0];
				A119LpuCod = P004Y2_A119LpuCod[0];
				AV8LpuCod = A119LpuCod ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV8LpuCod = (int)(AV8LpuCod+1) ;
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_LpuCod=this.AV8LpuCod;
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
			scmdbuf = "" ;
			P004Y2_A123LpuNom = new string[] {""} ;
			P004Y2_n123LpuNom = new bool[] {false} ;
			P004Y2_A119LpuCod = new int[1] ;
			A123LpuNom = "" ;
			n123LpuNom = false ;
			A119LpuCod = 0 ;
			// The buffer order here (name, name null flag, code) must match the order in which
			// getResults fills buf.
			pr_default = new DataStoreProvider(context, new garnorex211__default(),
				new Object[][] {
					new Object[] {
					P004Y2_A123LpuNom, P004Y2_n123LpuNom, P004Y2_A119LpuCod
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private int AV8LpuCod ;
		private int A119LpuCod ;
		private string scmdbuf ;
		private string A123LpuNom ;
		private bool n123LpuNom ;
		private IGxDataStore dsDefault ;
		private int aP0_LpuCod ;
		private IDataReader P004Y2;
		private IDataStoreProvider pr_default;
		private string[] P004Y2_A123LpuNom ;
		private bool[] P004Y2_n123LpuNom ;
		private int[] P004Y2_A119LpuCod ;
	}

	public class garnorex211__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static definition is built once and reused by every instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P004Y2", "SELECT * FROM (SELECT LpuNom, LpuCod FROM T0046 ORDER BY LpuCod DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {  },10, 0 ,false ,true )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// LpuNom is read as a string of up to 30 characters, wasNull records whether
					// it was null, and column 2 gives LpuCod.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30) ;
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2) ;
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
			}
		}
	}

}
