/*
 * Computes the next CvdNro for MAT005 by reading the highest existing CvdNro through the helper's
 * single query and adding one. The helper's getResults copies the column into the one-element
 * array that initialize registers with the DataStoreProvider, and executePrivate reads it from
 * there. With an empty table no row is read, so the result is 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
/*
				SELECT * FROM (SELECT CvdNro FROM MAT005 ORDER BY CvdNro DESC) WHERE rownum <= 1 
*/
namespace GeneXus.Programs {
	public class pmap002__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00B52;
				 prmP00B52 = new Object[] {
				};
				// The inner ORDER BY runs before Oracle applies rownum, so the one row kept is the
				// largest CvdNro.
				def= new CursorDef[] {
					new CursorDef("P00B52", "SELECT * FROM (SELECT CvdNro FROM MAT005 ORDER BY CvdNro DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B52,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Writes into the int array passed as buf[0], which is P00B52_A171CvdNro from
				// initialize.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

	}

}
namespace GeneXus.Programs {
	public class pmap002 : GXProcedure
	{
		public pmap002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme( "GeneXusX");
		}

		public pmap002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming value is not used: executePrivate sets the field to 0 before the query, so
		/// only the returned number matters.
		/// </summary>
		public void execute( ref int aP0_CvdNro )
		{
			this.AV8CvdNro = aP0_CvdNro;
			initialize();
			executePrivate();
			aP0_CvdNro=this.AV8CvdNro;
		}

		/// <summary>
		/// Same run as execute but returns the number; the aP0_CvdNro field copied in is
		/// overwritten by executePrivate.
		/// </summary>
		public int executeUdp( )
		{
			this.AV8CvdNro = aP0_CvdNro;
			initialize();
			executePrivate();
			aP0_CvdNro=this.AV8CvdNro;
			return AV8CvdNro ;
		}

		public void executeSubmit( ref int aP0_CvdNro )
		{
			pmap002 objpmap002;
			objpmap002 = new pmap002();
			objpmap002.AV8CvdNro = aP0_CvdNro;
			objpmap002.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpmap002.executePrivateCatch ));
			aP0_CvdNro=this.AV8CvdNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV8CvdNro = 0 ;
			/* Using cursor P00B52 */
			pr_default.execute(0);
			// Status 101 means no row was fetched, and the break limits the body to one pass. For
			// example, a highest existing value of 41 yields 42.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A171CvdNro = P00B52_A171CvdNro[0] ;
				AV8CvdNro = A171CvdNro ;
				break;
			}
			pr_default.close(0);
			AV8CvdNro = (int)(AV8CvdNro+1) ;
			cleanup();
		}

		protected void cleanup( )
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
			P00B52_A171CvdNro = new int[1] ;
			pr_default = new DataStoreProvider(context, new pmap002__default(),
				new Object[][] {
					new Object[] {
					P00B52_A171CvdNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8CvdNro ;
		private int A171CvdNro ;
		private String scmdbuf ;
		private int aP0_CvdNro ;
		private IDataStoreProvider pr_default ;
		private int[] P00B52_A171CvdNro ;
		private IGxDataStore dsDefault ;
	}

}
