/*
 * Computes the next free group number for a material type. The procedure runs one MAX query
 * through pmap010__default, reads the result and its null flag from buffers registered in
 * initialize, and returns the maximum plus one through the second ref parameter. The type comes
 * back unchanged, and the incoming group number is ignored.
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
	/// Gives the number of a new group of a material type's label formats (MAT008): one more than the
	/// highest group of that type, 1 for its first group. tmat006 proposes it for a new group typed with
	/// number 0.
	/// </summary>
	public class pmap010 : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own. It opens its own context, so cleanup later
		/// closes the connections.
		/// </summary>
		public pmap010( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates the provider and the
		/// arrays the cursor fills.
		/// </summary>
		public void execute( ref string aP0_FmgTipMate ,
		                     ref short aP1_FmgNroGrup )
		{
			this.AV10FmgTipMate = aP0_FmgTipMate;
			this.AV9FmgNroGrup = aP1_FmgNroGrup;
			initialize();
			executePrivate();
			aP0_FmgTipMate=this.AV10FmgTipMate;
			aP1_FmgNroGrup=this.AV9FmgNroGrup;
		}

		void executePrivate( )
		{
			AV8Max = 0;
			/* Using cursor P00MA2 */
			pr_default.execute(0, new Object[] {AV10FmgTipMate});
			// MAX over no rows still returns one row holding NULL. So the null flag, not the
			// status, shows that the type has no groups yet, and AV8Max then stays 0.
			if ( (pr_default.getStatus(0) != 101) && ! P00MA2_nMax[0] )
			{
				AV8Max = P00MA2_AMax[0];
			}
			pr_default.close(0);
			// Example: a highest group of 4 gives 5, and no groups gives 1. The sum is an int cast
			// back to short, so in an unchecked context 32767 would wrap to -32768.
			AV9FmgNroGrup = (short)(AV8Max+1);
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
			P00MA2_AMax = new short[1];
			P00MA2_nMax = new bool[] {false};
			// The arrays are passed in the same order getResults fills buf, so buf[0] is the
			// maximum and buf[1] its null flag.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap010__default(),
				new Object[][] {
					new Object[] {
					P00MA2_AMax, P00MA2_nMax
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV10FmgTipMate ;
		private short AV9FmgNroGrup ;
		private short AV8Max ;
		private short[] P00MA2_AMax ;
		private bool[] P00MA2_nMax ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of pmap010: the highest number so far.</summary>
	public class pmap010__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00MA2;
				prmP00MA2 = new Object[] {
				new Object[] {"@FmgTipMate",SqlDbType.Char,3,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00MA2", "SELECT MAX(FmgNroGrup) FROM MAT008 WHERE FmgTipMate = @FmgTipMate ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MA2,1, GxCacheFrequency.OFF ,false,true )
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
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Binds each value in order, untyped; the one value here is the material type for
			// @FmgTipMate.
			for ( int i = 0 ; i < parms.Length ; i++ )
			{
				stmt.SetParameter(i+1, parms[i]);
			}
		}
	}

}
