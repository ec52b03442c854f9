/*
 * Works out the next keyword number. initialize hands the result arrays to a DataStoreProvider
 * that wraps garnorex005__default. executePrivate runs the MAX query, reads the value and null
 * flag the helper wrote into those arrays, and adds one. cleanup closes connections only when this
 * instance created its own context.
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
	/// Gives the number of a new keyword (T0032): one more than the highest number there, 1 when
	/// the table is empty. tmit009 calls it before inserting a keyword typed with number 0.
	/// </summary>
	public class garnorex005 : GXProcedure
	{
		public garnorex005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors fetch the default data store the cursor runs on.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming value is overwritten: executePrivate always starts from 1, so the parameter
		/// serves only to carry the result back.
		/// </summary>
		public void execute( ref int aP0_PchNro )
		{
			this.AV8PchNro = aP0_PchNro;
			initialize();
			executePrivate();
			aP0_PchNro=this.AV8PchNro;
		}

		void executePrivate( )
		{
			// 1 is the answer whenever the table has no keyword.
			AV8PchNro = 1;
			/* Using cursor P00G52 */
			pr_default.execute(0);
			// A status of 101 marks that no row was fetched. The null flag is set when MAX runs
			// over an empty table. Otherwise a highest number of 41 gives 42.
			if ( (pr_default.getStatus(0) != 101) && ! P00G52_n130PchNro[0] )
			{
				AV8PchNro = (int)(P00G52_A130PchNro[0]+1);
			}
			// The cursor is closed before cleanup so nothing stays open on the shared context.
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
			// The arrays must exist before the provider is built, because getResults writes into
			// index 0 of exactly these arrays, in this order.
			P00G52_A130PchNro = new int[1];
			P00G52_n130PchNro = new bool[] {false};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex005__default(),
				new Object[][] {
					new Object[] {
					P00G52_A130PchNro, P00G52_n130PchNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8PchNro ;
		private int[] P00G52_A130PchNro ;
		private bool[] P00G52_n130PchNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of garnorex005: the highest keyword number.</summary>
	public class garnorex005__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00G52;
				prmP00G52 = new Object[] {
				};
				// MAX without GROUP BY returns one row, and that row is null when T0032 is empty.
				// This is why a null flag is read as well.
				def= new CursorDef[] {
					new CursorDef("P00G52", "SELECT MAX(PchNro) FROM T0032 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G52,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// The value goes to buf[0] and its null flag to buf[1], matching the array order
				// given in initialize.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
			}
		}

		/// <summary>
		/// No placeholders, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}
	}

}
