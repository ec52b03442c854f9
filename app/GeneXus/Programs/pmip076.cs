/*
 * Increments the access counter of parameter row ParCod 1 in CPT005 and reads the new value back.
 * execute runs update cursor 0, commits, and then runs select cursor 1, returning ParQtdAces
 * through the out parameter. Both statements come from pmip076__default and take no parameters. If
 * no row has ParCod 1, the update changes nothing and the result is 0.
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
	/// <summary>
	/// Counts one more access to the catalogue and returns the count (the library parameter ParQtdAces).
	/// </summary>
	public class pmip076 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: this constructor creates its own context. IsMain true makes cleanup
		/// close the connections.
		/// </summary>
		public pmip076( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Nested entry: this constructor reuses the caller's context and leaves its connections
		/// open.
		/// </summary>
		public pmip076( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out int aP0_ParQtdAcessos )
		{
			initialize();
			pr_default.execute(0);
			// The commit comes before the read, so the increment is stored before the count is
			// returned.
			context.CommitDataStores("pmip076", pr_default);
			// The count defaults to 0 for the case where the select finds no row.
			AV8ParQtdAces = 0;
			pr_default.execute(1);
			while ( pr_default.getStatus(1) != 101 )
			{
				// Buffer index 1 holds ParQtdAces. Only the first row is taken.
				AV8ParQtdAces = P00QA3_A751ParQtdAces[0];
				break;
			}
			pr_default.close(1);
			aP0_ParQtdAcessos = AV8ParQtdAces;
			cleanup();
		}

		protected void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			P00QA3_A3ParCod = new short[1] ;
			P00QA3_A751ParQtdAces = new int[1] ;
			// The buffer lists follow cursor order. The update gets an empty list, and the select
			// gets ParCod then ParQtdAces, the same order getResults fills.
			pr_default = new DataStoreProvider(context, new pmip076__default(),
				new Object[][] {
					new Object[] { }
					, new Object[] { P00QA3_A3ParCod, P00QA3_A751ParQtdAces }
				}
			);
			context.Gx_err = 0;
		}

		private int AV8ParQtdAces ;
		private short[] P00QA3_A3ParCod ;
		private int[] P00QA3_A751ParQtdAces ;
		private IDataStoreProvider pr_default ;
	}

	public class pmip076__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { new UpdateCursor(def[0]), new ForEachCursor(def[1]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmNone = new Object[] {};
				def = new CursorDef[] {
					new CursorDef("P00QA2", "UPDATE CPT005 SET ParQtdAces = ParQtdAces + 1 WHERE ParCod = 1", GxErrorMask.GX_NOMASK, prmNone),
					new CursorDef("P00QA3", "SELECT ParCod, ParQtdAces FROM CPT005 WHERE ParCod = 1 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Only cursor 1 returns rows. The update cursor never reaches getResults.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		/// <summary>
		/// Neither statement has placeholders, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}
	}
}
