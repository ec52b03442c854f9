/*
 * Computes the next free item number within one group of a material type. A single MAX query,
 * limited to that type and group, runs through pmap011__default. Its result and null flag land in
 * the buffers set up in initialize, and the maximum plus one is returned through the third ref
 * parameter. The type and group come back unchanged, and the incoming item number is ignored.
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
	/// Gives the number of a new item of a label-format group (MAT009): one more than the highest item of
	/// that material type and group, 1 for its first item. tmat006 proposes it for a new item typed with
	/// number 0.
	/// </summary>
	public class pmap011 : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor creates a context, so cleanup closes its connections at
		/// the end.
		/// </summary>
		public pmap011( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref values are copied in, the item number is recomputed, and all three are copied
		/// back; only aP2_FmiNroSequ gets a new value.
		/// </summary>
		public void execute( ref string aP0_FmgTipMate ,
		                     ref short aP1_FmgNroGrup ,
		                     ref short aP2_FmiNroSequ )
		{
			this.AV10FmgTipMate = aP0_FmgTipMate;
			this.AV11FmgNroGrup = aP1_FmgNroGrup;
			this.AV9FmiNroSequ = aP2_FmiNroSequ;
			initialize();
			executePrivate();
			aP0_FmgTipMate=this.AV10FmgTipMate;
			aP1_FmgNroGrup=this.AV11FmgNroGrup;
			aP2_FmiNroSequ=this.AV9FmiNroSequ;
		}

		void executePrivate( )
		{
			AV8Max = 0;
			/* Using cursor P00MB2 */
			pr_default.execute(0, new Object[] {AV10FmgTipMate, AV11FmgNroGrup});
			// An empty group still yields one row whose MAX is NULL. The null flag keeps AV8Max at
			// 0, so the group's first item becomes 1.
			if ( (pr_default.getStatus(0) != 101) && ! P00MB2_nMax[0] )
			{
				AV8Max = P00MB2_AMax[0];
			}
			pr_default.close(0);
			// Example: items 1, 2 and 7 in the group give 8, and gaps are not reused. The int sum
			// is cast to short, so in an unchecked context a maximum of 32767 wraps to -32768.
			AV9FmiNroSequ = (short)(AV8Max+1);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context; otherwise they
		/// belong to the caller.
		/// </summary>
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
			P00MB2_AMax = new short[1];
			P00MB2_nMax = new bool[] {false};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap011__default(),
				new Object[][] {
					new Object[] {
					P00MB2_AMax, P00MB2_nMax
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV10FmgTipMate ;
		private short AV11FmgNroGrup ;
		private short AV9FmiNroSequ ;
		private short AV8Max ;
		private short[] P00MB2_AMax ;
		private bool[] P00MB2_nMax ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of pmap011: the highest number so far.</summary>
	public class pmap011__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00MB2;
				prmP00MB2 = new Object[] {
				new Object[] {"@FmgTipMate",SqlDbType.Char,3,0} ,
				new Object[] {"@FmgNroGrup",SqlDbType.SmallInt,3,0}
				};
				// The maximum is taken per type and group, so two groups of the same type can each
				// have an item 1.
				def= new CursorDef[] {
					new CursorDef("P00MB2", "SELECT MAX(FmiNroSequ) FROM MAT009 WHERE FmgTipMate = @FmgTipMate AND FmgNroGrup = @FmgNroGrup ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB2,1, GxCacheFrequency.OFF ,false,true )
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
			// Binds the type and then the group, in the order of @FmgTipMate and @FmgNroGrup; the
			// boxed short is passed untyped.
			for ( int i = 0 ; i < parms.Length ; i++ )
			{
				stmt.SetParameter(i+1, parms[i]);
			}
		}
	}

}
