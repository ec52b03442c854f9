/*
 * Looks up the IdiCodMarc stored in T0002 for a three-character IdiCod and returns it, or an empty
 * string when no row matches. execute and executeUdp run the lookup on the caller's thread;
 * executeSubmit queues it on a thread-pool instance with its own context. The helper binds the
 * code as its only parameter. Its getResults copies both selected columns into the string arrays
 * that initialize hands to the DataStoreProvider, and executePrivate reads the result from there.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using Oracle.DataAccess.Client;
/*
				SELECT IdiCod, IdiCodMarc FROM T0002 WHERE IdiCod = :AV8IdiCod ORDER BY IdiCod 
*/
namespace GeneXus.Programs {
	public class retornacodigomarcdeidioma__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP01DN2;
				 prmP01DN2 = new Object[] {
				new Object[] {"AV8IdiCod",OracleDbType.Char,3,0}
				};
				def= new CursorDef[] {
					new CursorDef("P01DN2", "SELECT IdiCod, IdiCodMarc FROM T0002 WHERE IdiCod = :AV8IdiCod ORDER BY IdiCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DN2,1,0,false,true )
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
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((String[]) buf[1])[0] = rslt.getString(2, 3);
					break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
			}
		}

	}

}
namespace GeneXus.Programs {
	public class retornacodigomarcdeidioma : GXProcedure
	{
		public retornacodigomarcdeidioma( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme( "GeneXusX");
		}

		public retornacodigomarcdeidioma( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_IdiCod ,
                           out String aP1_IdiCodMarc )
		{
			this.AV8IdiCod = aP0_IdiCod;
			this.AV9IdiCodMarc = "" ;
			initialize();
			executePrivate();
			aP1_IdiCodMarc=this.AV9IdiCodMarc;
		}

		public String executeUdp( String aP0_IdiCod )
		{
			this.AV8IdiCod = aP0_IdiCod;
			this.AV9IdiCodMarc = "" ;
			initialize();
			executePrivate();
			aP1_IdiCodMarc=this.AV9IdiCodMarc;
			return AV9IdiCodMarc ;
		}

		public void executeSubmit( String aP0_IdiCod ,
                                 out String aP1_IdiCodMarc )
		{
			retornacodigomarcdeidioma objretornacodigomarcdeidioma;
			objretornacodigomarcdeidioma = new retornacodigomarcdeidioma();
			objretornacodigomarcdeidioma.AV8IdiCod = aP0_IdiCod;
			objretornacodigomarcdeidioma.AV9IdiCodMarc = "" ;
			objretornacodigomarcdeidioma.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objretornacodigomarcdeidioma.executePrivateCatch ));
			aP1_IdiCodMarc=this.AV9IdiCodMarc;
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
			// Cleared first so that a code with no row in T0002 yields an empty string rather than
			// a leftover value.
			AV9IdiCodMarc = "" ;
			/* Using cursor P01DN2 */
			pr_default.execute(0, new Object[] {AV8IdiCod});
			// Status 101 means no row; otherwise only the first row is used and the break ends the
			// loop. For example, a code with a matching row copies that row's IdiCodMarc into the
			// result. IdiCod is copied too but is not returned.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A480IdiCod = P01DN2_A480IdiCod[0] ;
				A481IdiCodMarc = P01DN2_A481IdiCodMarc[0] ;
				AV9IdiCodMarc = A481IdiCodMarc ;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Recreates the buffers and the provider on every run, so each call starts with empty
		/// strings and a fresh cursor set.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01DN2_A480IdiCod = new String[] {""} ;
			P01DN2_A481IdiCodMarc = new String[] {""} ;
			A480IdiCod = "";
			A481IdiCodMarc = "";
			pr_default = new DataStoreProvider(context, new retornacodigomarcdeidioma__default(),
				new Object[][] {
					new Object[] {
					P01DN2_A480IdiCod, P01DN2_A481IdiCodMarc
					}
				}
			);
			context.Gx_err = 0;
		}

		private String AV9IdiCodMarc ;
		private String scmdbuf ;
		private String A480IdiCod ;
		private String A481IdiCodMarc ;
		private String AV8IdiCod ;
		private IDataStoreProvider pr_default ;
		private String[] P01DN2_A480IdiCod ;
		private String[] P01DN2_A481IdiCodMarc ;
		private String aP1_IdiCodMarc ;
		private IGxDataStore dsDefault ; 
	}

}
