/*
 * Reads the indicator column ParInd3 from the row of CPT005 whose ParCod is 1 and returns it
 * through the out parameter of execute. executePrivate starts the result at N, so N is returned
 * when no such row exists; otherwise the row's value replaces it. pgsp086__default holds the
 * single parameterless SELECT and copies its columns into the buffers created in initialize, which
 * execute runs before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class pgsp086 : GXProcedure {
		public pgsp086( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pgsp086( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Single-element buffers filled by getResults for cursor 0, in the same order as its
			// buf indexes.
			P00ZD2_A61ParCod = new short[1] ;
			P00ZD2_A919ParInd = new string[] {""} ;
			P00ZD2_n919ParInd = new bool[] {false} ;
			A61ParCod = 0;
			A919ParInd = "";
			n919ParInd = false;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp086__default(),
				new Object[][] {
					new Object[] {
					P00ZD2_A61ParCod, P00ZD2_A919ParInd, P00ZD2_n919ParInd
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Clears the result, runs synchronously, and then copies AV23ParInd into the out
		/// parameter.
		/// </summary>
		public void execute( out String aP0_ParIndAceitaConexaoExterna )
		{
			this.AV23ParInd = "";
			initialize();
			executePrivate();
			 aP0_ParIndAceitaConexaoExterna=this.AV23ParInd;
		}

		public void executeSubmit( out String aP0_ParIndAceitaConexaoExterna )
		{
			pgsp086 objpgsp086;
			objpgsp086 = new pgsp086();
			objpgsp086.AV23ParInd = "";
			objpgsp086.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objpgsp086.executeWorker, this);
			aP0_ParIndAceitaConexaoExterna=this.AV23ParInd;
		}

		void executeWorker( Object state )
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

		private void executePrivate( )
		{
			 // Default result when the query finds no row.
			 AV23ParInd = "N" ;
			 /* Using cursor P00ZD2 */
			 pr_default.execute(0);
			 // The body runs at most once: it takes the first row's value and breaks.
			 while ( (pr_default.getStatus(0) != 101) )
			 {
				A61ParCod = P00ZD2_A61ParCod[0] ;
				A919ParInd = P00ZD2_A919ParInd[0] ;
				n919ParInd = P00ZD2_n919ParInd[0] ;
				AV23ParInd = A919ParInd ;
				/* Exiting from a For First loop. */
				if (true) break;
			 }
			 pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
				context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		private short A61ParCod ;
		private String AV23ParInd ;
		private String scmdbuf ;
		private String A919ParInd ;
		private bool n919ParInd ;
		private IGxDataStore dsDefault ;
		private IDataReader P00ZD2 ;
		private IDataStoreProvider pr_default ;
		private short[] P00ZD2_A61ParCod ;
		private String[] P00ZD2_A919ParInd ;
		private bool[] P00ZD2_n919ParInd ;
		private String aP0_ParIndAceitaConexaoExterna ;
	}

	public class pgsp086__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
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
				Object[] prmP00ZD2;
				 prmP00ZD2 = new Object[] {
				};
				// The WHERE clause fixes ParCod at 1, so the cursor takes no parameters and
				// prmP00ZD2 is empty.
				def = new CursorDef[] {
					new CursorDef("P00ZD2", "SELECT ParCod, ParInd3 FROM CPT005 WHERE ParCod = 1 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZD2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// ParInd3 is read as a single character; its null flag goes into buf[2], but
				// executePrivate copies only the string.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 1);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		/// <summary>
		/// Nothing to bind, because the only cursor has no parameters.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}

	}

}
