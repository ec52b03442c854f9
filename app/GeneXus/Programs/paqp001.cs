/*
 * Hands out the next request number from a counter row. The number is read, incremented, written
 * back and committed. Cursor 0 selects the row with ParCod 1 under FOR UPDATE NOWAIT, so another
 * caller gets an error rather than the same number. The new value is stored with cursor 1 and
 * returned through the ref parameter. The commit in cleanup releases the lock. paqp001__default
 * defines both statements and maps their columns and parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class paqp001 : GXProcedure
	{
		public paqp001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		public paqp001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// If the counter row is missing, the loop never runs and the caller gets back the number
		/// it passed in.
		/// </summary>
		public void execute( ref int aP0_SlcNro )
		{
			this.AV8SlcNro = aP0_SlcNro;
			initialize();
			executePrivate();
			aP0_SlcNro=this.AV8SlcNro;
		}

		public int executeUdp( )
		{
			execute(ref aP0_SlcNro);
			return AV8SlcNro ;
		}

		/// <summary>
		/// Runs the increment on a pool thread in a new instance. The ref value returned here comes
		/// from this instance, not from the queued run.
		/// </summary>
		public void executeSubmit( ref int aP0_SlcNro )
		{
			paqp001 objpaqp001;
			objpaqp001 = new paqp001();
			objpaqp001.AV8SlcNro = aP0_SlcNro;
			objpaqp001.context.SetSubmitInitialConfig(context);
			objpaqp001.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpaqp001);
			aP0_SlcNro=this.AV8SlcNro;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((paqp001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P003X2_A3ParCod[0];
				A768ParUltSoli = P003X2_A768ParUltSoli[0];
				// Example: a stored 41 becomes 42, which is written back and returned as the
				// request number.
				A768ParUltSoli = (int)(A768ParUltSoli+1);
				AV8SlcNro = A768ParUltSoli ;
				/* Using cursor P003X3 */
				pr_default.execute(1, new Object[] {A768ParUltSoli, A3ParCod});
				pr_default.close(1);
				// Flags cpt005 as updated in the data store's smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("cpt005");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup()
		{
			// The commit makes the new counter permanent and ends the row lock. It runs before the
			// connections close.
			context.CommitDataStores( "paqp001",pr_default);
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
			scmdbuf = "";
			P003X2_A3ParCod = new short[1] ;
			P003X2_A768ParUltSoli = new int[1] ;
			pr_default = new DataStoreProvider(context, new paqp001__default(),
				new Object[][] {
				new Object[] {
				P003X2_A3ParCod, P003X2_A768ParUltSoli
				}
				, new Object[] {
				}
				}
			);
			context.Gx_err = (short)(0);
		}

		private short A3ParCod ;
		private int AV8SlcNro ;
		private int A768ParUltSoli ;
		private String scmdbuf ;
		private IDataStoreProvider pr_default ;
		private short[] P003X2_A3ParCod ;
		private int[] P003X2_A768ParUltSoli ;
		private IGxDataStore dsDefault ;
		private int aP0_SlcNro ;
	}

	public class paqp001__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and shared by every instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			// The array order must match the indexes passed to pr_default.execute: 0 reads the
			// locked row, 1 runs the update.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,new UpdateCursor(def[1])
			};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP003X2;
				 prmP003X2 = new Object[] {
				} ;
				 Object[] prmP003X3;
				 prmP003X3 = new Object[] {
				new Object[] {"ParUltSoli",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"ParCod",GeneXus.Data.GXType.Int16,1,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P003X2", "SELECT ParCod, ParUltSoli FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod  FOR UPDATE OF ParUltSoli NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false,this,prmP003X2,1,GxCacheFrequency.OFF,true,true ),
					new CursorDef("P003X3", "UPDATE cpt005 SET ParUltSoli=:ParUltSoli  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP003X3)
				};
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Result columns are 1-based. Column 1 (ParCod) goes into buf[0] and column 2
				// (ParUltSoli) into buf[1], matching the buffer order given in initialize.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
			}
		}
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					// The parms order is that of the array passed to execute(1), new counter first
					// and then ParCod. This matches :ParUltSoli then :ParCod in the UPDATE.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
			}
		}
	}

}
