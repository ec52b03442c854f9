/*
 * Computes the next periodical number with one MAX query over pet001, defined in ppep018__default.
 * executePrivate reads the maximum together with its null flag, takes 0 when the result is null,
 * and returns that value plus one through the ref parameter. The incoming value of that parameter
 * is ignored.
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
	/// Gives the number of a new periodical (pet001): one more than the highest number there, 1 when the
	/// table is empty. tmit007 proposes it for a periodical typed with number 0; incluiperiodico and pitp002
	/// draw it before their insert.
	/// </summary>
	public class ppep018 : GXProcedure
	{
		public ppep018( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public ppep018( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Only the output matters: whatever PerNro holds on entry is overwritten.
		/// </summary>
		public void execute( ref int aP0_PerNro )
		{
			this.AV9PerNro = aP0_PerNro;
			initialize();
			executePrivate();
			aP0_PerNro=this.AV9PerNro;
		}

		void executePrivate( )
		{
			AV8Max = 0;
			/* Using cursor P00PE2 */
			pr_default.execute(0);
			// MAX over an empty table still returns one row, but its value is NULL. The null flag
			// then keeps AV8Max at 0.
			if ( (pr_default.getStatus(0) != 101) && ! P00PE2_nMax[0] )
			{
				AV8Max = P00PE2_AMax[0];
			}
			pr_default.close(0);
			// Examples: a maximum of 57 gives 58, and an empty table gives 1.
			AV9PerNro = (int)(AV8Max+1);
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
			P00PE2_AMax = new int[1];
			// Null flag for the MAX column, filled by getResults from wasNull.
			P00PE2_nMax = new bool[] {false};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.ppep018__default(),
				new Object[][] {
					new Object[] {
					P00PE2_AMax, P00PE2_nMax
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV9PerNro ;
		private int AV8Max ;
		private int[] P00PE2_AMax ;
		private bool[] P00PE2_nMax ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of ppep018: the highest number so far.</summary>
	public class ppep018__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00PE2;
				prmP00PE2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00PE2", "SELECT MAX(PerNro) FROM pet001 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PE2,1, GxCacheFrequency.OFF ,false,true )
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
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Parameters are bound by position. P00PE2 declares none, so the loop binds nothing.
			for ( int i = 0 ; i < parms.Length ; i++ )
			{
				stmt.SetParameter(i+1, parms[i]);
			}
		}
	}

}
