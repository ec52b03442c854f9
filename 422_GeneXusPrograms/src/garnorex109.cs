/*
 * Works out the next number for a given PlrTip. It reads the T0033 row of that type with the
 * highest PlrNro and returns that number plus 1, or 1 when the type has no rows. execute copies
 * the arguments into fields and runs initialize, which builds the data-store provider bound to the
 * result buffers. It then runs executePrivate, which uses the single cursor defined by
 * garnorex109__default.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class garnorex109 : GXProcedure
	{
		public garnorex109( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex109( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_PlrTip ,
							 ref int aP1_PlrNro )
		{
			this.AV8PlrTip = aP0_PlrTip;
			this.AV9PlrNro = aP1_PlrNro;
			initialize();
			executePrivate();
			aP0_PlrTip=this.AV8PlrTip;
			aP1_PlrNro=this.AV9PlrNro;
		}

		public int executeUdp( ref string aP0_PlrTip )
		{
			execute(ref aP0_PlrTip, ref aP1_PlrNro);
			return AV9PlrNro ;
		}

		public void executeSubmit( ref string aP0_PlrTip ,
								   ref int aP1_PlrNro )
		{
			garnorex109 objpabp109;
			objpabp109 = new garnorex109();
			objpabp109.AV8PlrTip = aP0_PlrTip;
			objpabp109.AV9PlrNro = aP1_PlrNro;
			objpabp109.context.SetSubmitInitialConfig(context);
			objpabp109.initialize();
			// The queued instance gets its own context configured from this one; the ref arguments
			// are set from this instance's fields, not from the queued run's result.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), (object)(objpabp109));
			aP0_PlrTip=this.AV8PlrTip;
			aP1_PlrNro=this.AV9PlrNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex109)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Starts at 1 so that a type with no rows yields 1.
			AV9PlrNro = 1;
			/* Using cursor P007S2 */
			pr_default.execute(0, new Object[] {AV8PlrTip});
			// Status 101 ends the loop before any row is read. The cursor returns at most one row,
			// and the loop breaks after it anyway. Example: with rows numbered 3 and 7 for the
			// type, 7 comes first and the result is 8.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A83PlrTip = P007S2_A83PlrTip[0];
				A85PlrDes = P007S2_A85PlrDes[0];
				A84PlrNro = P007S2_A84PlrNro[0];
				AV9PlrNro = (int)(A84PlrNro+1);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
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
			P007S2_A83PlrTip = new string[] {""} ;
			P007S2_A85PlrDes = new string[] {""} ;
			P007S2_A84PlrNro = new int[1] ;
			A83PlrTip = "";
			A85PlrDes = "";
			pr_default = new DataStoreProvider(context, new garnorex109__default(),
				new Object[][]{
				new Object[] {
				P007S2_A83PlrTip, P007S2_A85PlrDes, P007S2_A84PlrNro
				}
			}
			);
			context.Gx_err = 0;
		}

		private int AV9PlrNro ;
		private int A84PlrNro ;
		private string AV8PlrTip ;
		private string scmdbuf ;
		private string A83PlrTip ;
		private string A85PlrDes ;
		private IGxDataStore dsDefault ;
		private string aP0_PlrTip ;
		private int aP1_PlrNro ;
		private IDataStoreProvider pr_default ;
		private string[] P007S2_A83PlrTip ;
		private string[] P007S2_A85PlrDes ;
		private int[] P007S2_A84PlrNro ;
	}

	public class garnorex109__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are kept in a static field and built on the first call only, so
			// every instance shares one cursor definition.
			if ( def == null )
			{
				Object[] prmP007S2;
				prmP007S2 = new Object[] {
				new Object[] {"AV8PlrTip",GXType.Char,1,0}
				};
				 // Ordering PlrNro descending and limiting rownum to 1 makes the query return only
				 // the highest-numbered row of the type.
				 def = new CursorDef[] {
					 new CursorDef("P007S2", "SELECT * FROM (SELECT PlrTip, PlrDes, PlrNro FROM T0033 WHERE PlrTip = :AV8PlrTip ORDER BY PlrTip, PlrNro DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007S2 ,1, GxCacheFrequency.OFF ,false,true )
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order into the buffers passed to the provider in
				// initialize: type (length 1), description (length 40), then number.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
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
					break;
			}
		}

	}

}
