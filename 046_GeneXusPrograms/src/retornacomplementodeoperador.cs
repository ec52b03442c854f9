/*
 * Returns the stored complement value for an operator code and complement type, or an empty string
 * when none exists. The public entry points copy the two inputs into fields, initialize builds the
 * provider over retornacomplementodeoperador__default, and executePrivate runs one query on T0108
 * and keeps the CpoValCont of the first row. executeSubmit does the same work on a separate
 * instance queued to the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	public class retornacomplementodeoperador : GeneXus.Procedure.GXProcedure {
		private string AV9ParmCodOperador ;
		private string AV10ParmTipComplemento ;
		private string scmdbuf ;
		private string A1124CpoTipComp ;
		private string A968UsuCod ;
		private bool n1127CpoValCont ;
		private string AV11ParmValConteudo ;
		private string A1127CpoValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01DH2_A1127CpoValCont ;
		private bool[] P01DH2_n1127CpoValCont ;
		private string[] P01DH2_A1124CpoTipComp ;
		private string[] P01DH2_A968UsuCod ;
		private string aP2_ParmValConteudo ;
		/// <summary>
		/// Standalone use with its own context; IsMain true makes cleanup close the connections.
		/// </summary>
		public retornacomplementodeoperador( )
		{
			context = new GxContext( ) ;
			Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context, so the connections stay open after the run.
		/// </summary>
		public retornacomplementodeoperador( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmCodOperador ,
                           string aP1_ParmTipComplemento ,
                           out string aP2_ParmValConteudo )
		{
			this.AV9ParmCodOperador = aP0_ParmCodOperador;
			this.AV10ParmTipComplemento = aP1_ParmTipComplemento;
			this.AV11ParmValConteudo = "" ;
			initialize();
			executePrivate();
			aP2_ParmValConteudo=this.AV11ParmValConteudo;
		}

		/// <summary>
		/// Returns the value directly instead of through an out parameter.
		/// </summary>
		public string executeUdp( string aP0_ParmCodOperador ,
                                string aP1_ParmTipComplemento )
		{
			this.AV9ParmCodOperador = aP0_ParmCodOperador;
			this.AV10ParmTipComplemento = aP1_ParmTipComplemento;
			this.AV11ParmValConteudo = "" ;
			initialize();
			executePrivate();
			aP2_ParmValConteudo=this.AV11ParmValConteudo;
			return AV11ParmValConteudo ;
		}

		public void executeSubmit( string aP0_ParmCodOperador ,
                                 string aP1_ParmTipComplemento ,
                                 out string aP2_ParmValConteudo )
		{
			retornacomplementodeoperador objretornacomplementodeoperador;
			objretornacomplementodeoperador = new retornacomplementodeoperador();
			objretornacomplementodeoperador.AV9ParmCodOperador = aP0_ParmCodOperador;
			objretornacomplementodeoperador.AV10ParmTipComplemento = aP1_ParmTipComplemento;
			objretornacomplementodeoperador.AV11ParmValConteudo = "" ;
			objretornacomplementodeoperador.initialize();
			// The query runs on a thread-pool thread in a separate instance. A failure of the
			// queued run is written to the event log and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objretornacomplementodeoperador.executePrivateCatch));
			aP2_ParmValConteudo=this.AV11ParmValConteudo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Cleared first so that when no T0108 row matches, the result is an empty string.
			AV11ParmValConteudo = "";
			/* Using cursor P01DH2 */
			pr_default.execute(0, new Object[] {AV9ParmCodOperador, AV10ParmTipComplemento});
			// Runs at most once: the first row read while the status is not 101 supplies the
			// value, and the loop breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1127CpoValCont = P01DH2_A1127CpoValCont[0] ;
				n1127CpoValCont = P01DH2_n1127CpoValCont[0] ;
				A1124CpoTipComp = P01DH2_A1124CpoTipComp[0] ;
				A968UsuCod = P01DH2_A968UsuCod[0] ;
				// Both ORDER BY columns are fixed by the WHERE clause, so when several rows match,
				// the database decides which one comes first.
				AV11ParmValConteudo = A1127CpoValCont;
				if (true) break;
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
		/// Creates the one-element row buffers and the provider; it must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01DH2_A1127CpoValCont = new string[] {""} ;
			P01DH2_n1127CpoValCont = new bool[] {false} ;
			P01DH2_A1124CpoTipComp = new string[] {""} ;
			P01DH2_A968UsuCod = new string[] {""} ;
			A1127CpoValCont = "";
			A1124CpoTipComp = "";
			A968UsuCod = "";
			pr_default = new DataStoreProvider(context, new retornacomplementodeoperador__default(),
				new Object[][] {
					new Object[] {
					P01DH2_A1127CpoValCont, P01DH2_n1127CpoValCont, P01DH2_A1124CpoTipComp, P01DH2_A968UsuCod
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class retornacomplementodeoperador__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on first use and shared across instances.
		/// </summary>
		private static CursorDef[] def;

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
				Object[] prmP01DH2;
				 // Parameters are bound as fixed-length Char of 6 and 1, the same widths read back
				 // for UsuCod and CpoTipComp in getResults.
				 prmP01DH2 = new Object[] {
				new Object[] {"AV9ParmCodOperador",OracleDbType.Char,6,0} ,
				new Object[] {"AV10ParmTipComplemento",OracleDbType.Char,1,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P01DH2", "SELECT CpoValCont, CpoTipComp, UsuCod FROM T0108 WHERE UsuCod = :AV9ParmCodOperador and CpoTipComp = :AV10ParmTipComplemento ORDER BY UsuCod, CpoTipComp ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DH2,1,0,false,true)
				};
			}
		}

		/// <summary>
		/// Column 1 is read as long text together with its null flag; columns 2 and 3 are read as
		/// strings of length 1 and 6.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 1);
					((string[]) buf[3])[0] = rslt.getString(3, 6);
					return;
			}
		}

		/// <summary>
		/// Both inputs are cast to string and bound as Char in query order, with the operator code
		/// first.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
			}
		}

	}

}
