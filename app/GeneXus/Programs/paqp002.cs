/*
 * Reserves the next order number: it reads the cpt005 row whose ParCod is 1 under an update lock,
 * adds one to ParUltPedi, writes the new value back and returns it through the ref argument.
 * initialize must run before executePrivate, because it creates pr_default and registers the
 * arrays that cursor results are copied into. The lock taken by the select lasts until cleanup
 * commits, so concurrent callers are served one after another.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Runtime;
using System.Threading;
namespace GeneXus.Programs
{
	public class paqp002 : GXProcedure
	{
		/// <summary>
		/// Commits the increment, then closes connections only when this instance built its own
		/// context through the parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("paqp002", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public paqp002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public paqp002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming value is kept if no row has ParCod 1; otherwise it is replaced, for example
		/// ParUltPedi 41 becomes 42 in the table and 42 is returned.
		/// </summary>
		public void execute( ref int aP0_PedNro )
		{
			this.AV9PedNro = aP0_PedNro;
			initialize();
			executePrivate();
			aP0_PedNro=this.AV9PedNro;
		}

		public int executeUdp( )
		{
			execute(ref aP0_PedNro);
			return AV9PedNro ;
		}

		/// <summary>
		/// A separate instance with its own context runs on a pool thread, so this method returns
		/// without waiting for the reservation or its commit.
		/// </summary>
		public void executeSubmit( ref int aP0_PedNro )
		{
			paqp002 objpaqp002;
			objpaqp002 = new paqp002();
			objpaqp002.AV9PedNro = aP0_PedNro;
			objpaqp002.context.SetSubmitInitialConfig(context);
			objpaqp002.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpaqp002);
			aP0_PedNro=this.AV9PedNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((paqp002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00442 */
			pr_default.execute(0);
			// The break below makes this loop act as an if: only the first row is used, and
			// nothing happens when the select finds no row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P00442_A3ParCod[0] ;
				A767ParUltPedi = P00442_A767ParUltPedi[0] ;
				// The table keeps the old value until the update cursor runs with this number.
				A767ParUltPedi = (int)(A767ParUltPedi+1) ;
				AV9PedNro = A767ParUltPedi ;
				/* Using cursor P00443 */
				pr_default.execute(1, new Object[] {A767ParUltPedi, A3ParCod});
				pr_default.close(1);
				// Marks cpt005 as changed so cached reads of that table are not reused after the
				// update.
				dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			P00442_A3ParCod = new short[1] ;
			P00442_A767ParUltPedi = new int[1] ;
			// Cursor 0 is bound to the two result arrays in column order; cursor 1, the update,
			// returns no columns and gets an empty buffer list.
			pr_default = new DataStoreProvider(context, new paqp002__default(),
				new Object[][] {
					new Object[] {
					P00442_A3ParCod, P00442_A767ParUltPedi
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A3ParCod ;
		private int AV9PedNro ;
		private int A767ParUltPedi ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private int aP0_PedNro ;
		private IDataStoreProvider pr_default ;
		private short[] P00442_A3ParCod ;
		private int[] P00442_A767ParUltPedi ;
	}

	public class paqp002__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00442;
				 prmP00442 = new Object[] {
				};
				 Object[] prmP00443;
				 prmP00443 = new Object[] {
				new Object[] {"@ParUltPedi",SqlDbType.Int,6,0} ,
				new Object[] {"@ParCod",SqlDbType.SmallInt,1,0}
				};
				 def = new CursorDef[] {
					 new CursorDef("P00442", "SELECT [ParCod], [ParUltPedi] FROM [cpt005] WITH (UPDLOCK) WHERE [ParCod] = 1 ORDER BY [ParCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00442,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00443", "UPDATE [cpt005] SET [ParUltPedi]=@ParUltPedi  WHERE [ParCod] = @ParCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00443)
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
						// Positions follow prmP00443: the new counter first, then the row key,
						// matching the object array passed in executePrivate.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						break;
			}
		}

	}

}
