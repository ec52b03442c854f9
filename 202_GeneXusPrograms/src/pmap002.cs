/*
 * Returns the next CvdNro as the highest CvdNro in MAT005 plus one. executePrivate runs the single
 * cursor that pmap002__default defines. That cursor returns just the top row by descending CvdNro;
 * its value is copied, incremented and returned through the ref argument. initialize must run
 * first, since it creates pr_default and the one-element buffer that the cursor fills.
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
	public class pmap002 : GXProcedure
	{
		public pmap002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pmap002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming value is ignored, because executePrivate resets it to 0 before the query.
		/// </summary>
		public void execute( ref int aP0_CvdNro )
		{
			this.AV8CvdNro = aP0_CvdNro;
			initialize();
			executePrivate();
			aP0_CvdNro=this.AV8CvdNro;
		}

		public void executeSubmit( ref int aP0_CvdNro )
		{
			pmap002 objpmap002;
			objpmap002 = new pmap002();
			objpmap002.AV8CvdNro = aP0_CvdNro;
			objpmap002.initialize();
			// The result is computed on a pool thread by a separate instance; exceptions there go
			// to the event log.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpmap002.executePrivateCatch ));
			aP0_CvdNro=this.AV8CvdNro;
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
			// If MAT005 has no rows the loop body never runs and the result is 0+1 = 1; if the
			// highest CvdNro is 41, the result is 42.
			AV8CvdNro = 0 ;
			/* Using cursor P00HD2 */
			pr_default.execute(0);
			// Status 101 ends the loop; the break stops after the first row, matching the query's
			// own one-row limit.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A705CvdNro = P00HD2_A705CvdNro[0];
				AV8CvdNro = A705CvdNro ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV8CvdNro = (int)(AV8CvdNro+1) ;
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_CvdNro=this.AV8CvdNro;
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
			P00HD2_A705CvdNro = new int[1] ;
			A705CvdNro = 0 ;
			// The buffer array registered here is the one getResults writes into, so
			// executePrivate reads the fetched value from element 0.
			pr_default = new DataStoreProvider(context, new pmap002__default(),
				new Object[][] {
					new Object[] {
					P00HD2_A705CvdNro
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private int AV8CvdNro ;
		private int A705CvdNro ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private int aP0_CvdNro ;
		private IDataReader P00HD2;
		private IDataStoreProvider pr_default;
		private int[] P00HD2_A705CvdNro ;
	}

	public class pmap002__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the cursor definition is built once, on the first getCursors call,
			// and shared by all instances.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00HD2", "SELECT * FROM (SELECT CvdNro FROM MAT005 ORDER BY CvdNro DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {  },10, 0 ,false ,true )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 of the row, CvdNro, is read as an int into the only buffer.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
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
