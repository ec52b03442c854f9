/*
 * Works out the next code for table T0040 by reading its highest FunCod and adding one, and
 * returns it through the ref parameter. execute runs initialize, which builds pr_default over the
 * buffers for cursor P00492. It then runs executePrivate and cleanup. executeSubmit does the same
 * on a new instance on a pool thread and logs any exception.
 */
using GeneXus.Cryptography;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class garnorex183 : GXProcedure
	{
		public garnorex183( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			
			DataStoreUtil.LoadDataStores( context) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex183( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		public void execute( ref short aP0_FunCod )
		{
			this.AV9FunCod = aP0_FunCod;
			initialize();
			executePrivate();
			aP0_FunCod=this.AV9FunCod;
		
		}
		public void executeSubmit( ref short aP0_FunCod )
		{
			garnorex183 objpabp183;
			objpabp183 = new garnorex183();
			objpabp183.AV9FunCod = aP0_FunCod;
			objpabp183.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp183.executePrivateCatch) );
			aP0_FunCod=this.AV9FunCod;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// The input value is discarded. The 0 remains when the query returns no row.
			AV9FunCod = 0;
			/* Using cursor P00492 */
			pr_default.execute(0);
			// The query yields at most one row, the one with the largest FunCod, so this loop
			// reads it once and breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A125FunNom = P00492_A125FunNom[0];
				n125FunNom = P00492_n125FunNom[0];
				A121FunCod = P00492_A121FunCod[0];
				AV9FunCod = A121FunCod;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Example: a highest code of 17 returns 18, and an empty table returns 1.
			AV9FunCod = (short)(AV9FunCod+1);
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_FunCod=this.AV9FunCod;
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
			P00492_A125FunNom = new string[] {""} ;
			P00492_n125FunNom = new bool[] {false} ;
			P00492_A121FunCod = new short[1] ;
			A125FunNom = "";
			n125FunNom = false;
			A121FunCod = 0;
			// The provider writes fetched columns into these three one-element arrays, so they are
			// created before it.
			pr_default = new DataStoreProvider(context, new garnorex183__default(),
				new Object[][] {
					new Object[] {
					P00492_A125FunNom, P00492_n125FunNom, P00492_A121FunCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9FunCod ;
		private short A121FunCod ;
		private String scmdbuf ;
		private String A125FunNom ;
		private bool n125FunNom ;
		private IGxDataStore dsDefault ;
		private short aP0_FunCod ;
		private IDataReader P00492 ;
		private IDataStoreProvider pr_default ;
		private String[] P00492_A125FunNom ;
		private bool[] P00492_n125FunNom ;
		private short[] P00492_A121FunCod ;
	}

	public class garnorex183__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Oracle's rownum <= 1 is applied to an inner query already sorted by FunCod
				 // descending, which keeps only the top code.
				 def = new CursorDef[] {
					new CursorDef("P00492", "SELECT * FROM (SELECT FunNom, FunCod FROM T0040 ORDER BY FunCod DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 10, 0, false, true )
				};
			}
		}

		public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as 30 characters with a null flag, and column 2 is read as a
				// short code.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					return;
			}
		}

		/// <summary>
		/// Nothing to bind, because the query takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
		}

		private static CursorDef[] def ;
	}

}
