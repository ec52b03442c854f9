/*
 * Works out the next AcoNro for table T0071: it reads the highest existing AcoNro and returns that
 * value plus one, or 1 when the table is empty. The procedure class sets up one-row result buffers
 * in initialize, runs the helper class's single descending read cursor, keeps the first row and
 * adds one. Callers run it through execute or executeUdp, or through executeSubmit, which uses a
 * separate instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pimp021 : GXProcedure
	{
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00NW2_A3AcoDes = new string[] {""} ;
			P00NW2_A4AcoNro = new short[1] ;
			A3AcoDes = "" ;
			pr_default = new DataStoreProvider(context, new pimp021__default(),
				new Object[][] {
						new Object[] {
					P00NW2_A3AcoDes, P00NW2_A4AcoNro
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		public pimp021( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		public pimp021( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref short aP0_AcoNro )
		{
			// The incoming value is copied but has no effect, because executePrivate sets
			// AV8AcoNro to 0 before the lookup; the ref parameter only carries the result back.
			this.AV8AcoNro = aP0_AcoNro ;
			initialize();
			executePrivate();
			aP0_AcoNro=this.AV8AcoNro;
		}

		public short executeUdp( )
		{
			this.AV8AcoNro = aP0_AcoNro ;
			initialize();
			executePrivate();
			aP0_AcoNro=this.AV8AcoNro;
			return AV8AcoNro ;
		}

		public void executeSubmit( ref short aP0_AcoNro )
		{
			pimp021 objpimp021;
			objpimp021 = new pimp021();
			objpimp021.AV8AcoNro = aP0_AcoNro ;
			objpimp021.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpimp021.executePrivateCatch ));
			aP0_AcoNro=this.AV8AcoNro;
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
			AV8AcoNro = 0 ;
			/* Using cursor P00NW2 */
			pr_default.execute(0);
			// Status 101 means the read found no row, so AV8AcoNro stays 0. Otherwise the first
			// row, holding the largest AcoNro, is kept and the break stops further fetches.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3AcoDes = P00NW2_A3AcoDes[0] ;
				A4AcoNro = P00NW2_A4AcoNro[0] ;
				AV8AcoNro = A4AcoNro;
				break;
			}
			pr_default.close(0);
			// Adds one to the largest number found: 41 becomes 42, and an empty table gives 1. The
			// short cast wraps, so 32767 would become -32768.
			AV8AcoNro = (short)(AV8AcoNro+1);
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

		protected void CloseOpenCursors()
		{
		}

		private short AV8AcoNro ;
		private short A4AcoNro ;
		private IGxDataStore dsDefault ;
		private string scmdbuf ;
		private string A3AcoDes ;
		private short aP0_AcoNro ;
		private IDataStoreProvider pr_default ;
		private string[] P00NW2_A3AcoDes ;
		private short[] P00NW2_A4AcoNro ;
	}

	public class pimp021__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public  GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1] ;
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00NW2;
				 prmP00NW2 = new Object[] {
				} ;
				 // rownum is applied after the inner ORDER BY AcoNro DESC, so the one row returned
				 // carries the largest AcoNro.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00NW2", "SELECT * FROM (SELECT AcoDes, AcoNro FROM T0071 ORDER BY AcoNro DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NW2,1,0,false,true )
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
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

	}

}
