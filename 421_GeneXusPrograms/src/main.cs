/*
 * Looks up the largest LpuCod in table T0046 and returns it as an integer, or 0 when the table has
 * no rows. The procedure class binds result buffers into a data-store provider in initialize, runs
 * the single read cursor defined by the helper class, copies out the first row and releases its
 * resources in cleanup. Callers run it in their own thread through execute or executeUdp, or use
 * executeSubmit to run a separate instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class retornamaiorlocalpublicacao : GXProcedure
	{
		public override void initialize( )
		{
			scmdbuf = "" ;
			// One-element arrays that getResults fills in place for each fetched row: slot 0
			// receives LpuNom and slot 1 LpuCod, in the order they are passed to the provider
			// below.
			P01E22_A518LpuNom = new string[] {""} ;
			P01E22_A516LpuCod = new int[1] ;
			A518LpuNom = "" ;
			pr_default = new DataStoreProvider(context, new retornamaiorlocalpublicacao__default(),
				new Object[][] {
						new Object[] {
					P01E22_A518LpuNom, P01E22_A516LpuCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Builds its own context and marks itself as the main program, so cleanup also closes the
		/// database connections.
		/// </summary>
		public retornamaiorlocalpublicacao( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Runs inside a caller's context; cleanup leaves that context's connections open for the
		/// caller.
		/// </summary>
		public retornamaiorlocalpublicacao( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out int aP0_ParmNroMaiorLocal )
		{
			this.AV8ParmNroMaiorLocal = 0 ;
			initialize();
			executePrivate();
			aP0_ParmNroMaiorLocal=this.AV8ParmNroMaiorLocal;
		}

		public int executeUdp( )
		{
			this.AV8ParmNroMaiorLocal = 0 ;
			initialize();
			executePrivate();
			aP0_ParmNroMaiorLocal=this.AV8ParmNroMaiorLocal;
			return AV8ParmNroMaiorLocal ;
		}

		public void executeSubmit( out int aP0_ParmNroMaiorLocal )
		{
			retornamaiorlocalpublicacao objretornamaiorlocalpublicacao;
			objretornamaiorlocalpublicacao = new retornamaiorlocalpublicacao();
			objretornamaiorlocalpublicacao.AV8ParmNroMaiorLocal = 0 ;
			objretornamaiorlocalpublicacao.initialize();
			// The call returns without waiting; the queued instance does its work and its cleanup
			// on a pool thread.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objretornamaiorlocalpublicacao.executePrivateCatch ));
			aP0_ParmNroMaiorLocal=this.AV8ParmNroMaiorLocal;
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
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			AV8ParmNroMaiorLocal = 0 ;
			/* Using cursor P01E22 */
			pr_default.execute(0);
			// Status 101 means no row was fetched, so on an empty table the loop body never runs
			// and the result stays 0. Otherwise the break keeps only the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A518LpuNom = P01E22_A518LpuNom[0] ;
				A516LpuCod = P01E22_A516LpuCod[0] ;
				AV8ParmNroMaiorLocal = A516LpuCod;
				break;
			}
			pr_default.close(0);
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

		private int AV8ParmNroMaiorLocal ;
		private int A516LpuCod ;
		private IGxDataStore dsDefault ;
		private string scmdbuf ;
		private string A518LpuNom ;
		private IDataStoreProvider pr_default ;
		private string[] P01E22_A518LpuNom ;
		private int[] P01E22_A516LpuCod ;
		private int aP0_ParmNroMaiorLocal ;
	}

	public class retornamaiorlocalpublicacao__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
				 Object[] prmP01E22;
				 prmP01E22 = new Object[] {
				} ;
				 // The ordering sits in the inner query because Oracle assigns rownum before ORDER
				 // BY at the same level. With LpuCod values 3, 7 and 12, the inner query lists 12
				 // first and rownum <= 1 keeps only that row.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P01E22", "SELECT * FROM (SELECT LpuNom, LpuCod FROM T0046 ORDER BY LpuCod DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01E22,1,0,false,true )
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
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((int[]) buf[1])[0] = rslt.getInt(2);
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
