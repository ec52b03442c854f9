/*
 * Returns the number a new survey takes. The database computes the highest EqtNroSequ in T0109
 * plus one, with an empty table treated as zero, and executePrivate copies that single value out.
 * execute runs initialize first to set up the cursor and its one-slot buffer, and cleanup closes
 * connections only when this instance created its own context.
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
	/// The number a new survey takes (timt105 before inserting one): one above the highest survey number
	/// (T0109.EqtNroSequ); 1 when there is no survey yet.
	/// </summary>
	public class retornaproximonroenquete : GXProcedure
	{
		public retornaproximonroenquete( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public retornaproximonroenquete( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out int aP0_EqtNroSequ )
		{
			this.AV8EqtNroSequ = 0;
			initialize();
			executePrivate();
			aP0_EqtNroSequ=this.AV8EqtNroSequ;
		}

		void executePrivate( )
		{
			// This is the fallback if the cursor yields no row. An aggregate without GROUP BY
			// returns one row anyway, so an empty table already gives 1 from the query itself.
			AV8EqtNroSequ = 1;
			/* Using cursor P00NE2 */
			pr_default.execute(0);
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Example: if the highest stored number is 41, the query yields 42.
				AV8EqtNroSequ = P00NE2_A307EqtNroSequ[0];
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
			P00NE2_A307EqtNroSequ = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaproximonroenquete__default(),
				new Object[][] {
					new Object[] {
					P00NE2_A307EqtNroSequ
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8EqtNroSequ ;
		private int[] P00NE2_A307EqtNroSequ ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of retornaproximonroenquete: the highest survey number plus one.</summary>
	public class retornaproximonroenquete__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				Object[] prmP00NE2;
				prmP00NE2 = new Object[] {
				};
				// COALESCE turns the NULL that MAX gives over no rows into 0, so the first survey
				// gets 1.
				def= new CursorDef[] {
					new CursorDef("P00NE2", "SELECT COALESCE(MAX(EqtNroSequ), 0) + 1 FROM T0109 ", false, GxErrorMask.GX_NOMASK, false, this,prmP00NE2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// The single computed column is read as an int.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}
	}
}
