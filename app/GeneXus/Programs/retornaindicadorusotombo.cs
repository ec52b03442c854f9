/*
 * Looks up a document number in T0008, joins its TidCod to T0001 and returns the TidIndNroT value
 * found there as a string. Each entry point stores the number and resets the result to an empty
 * string. initialize then binds cursor P013M2 to one-element buffers, and executePrivate reads at
 * most one row. When no row matches, the caller gets the empty string that was set before the run.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace GeneXus.Programs
{
	public class retornaindicadorusotombo : GXProcedure
	{
		public retornaindicadorusotombo( )
		{
			context = new GxContext( );
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public retornaindicadorusotombo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// An unknown DocNro is not an error: the out value is simply the empty string.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 out string aP1_TidIndNroTombo )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV10TidIndNroTombo = "" ;
			initialize();
			executePrivate();
			aP1_TidIndNroTombo=this.AV10TidIndNroTombo;
		}

		/// <summary>
		/// Same steps as execute, with the looked-up value returned as the method's value.
		/// </summary>
		public string executeUdp( int aP0_DocNro )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV10TidIndNroTombo = "" ;
			initialize();
			executePrivate();
			aP1_TidIndNroTombo=this.AV10TidIndNroTombo;
			return AV10TidIndNroTombo ;
		}

		/// <summary>
		/// The query runs on a separate instance queued to the thread pool. A failure of the
		/// queued run is written to the event log and not rethrown.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
								   out string aP1_TidIndNroTombo )
		{
			retornaindicadorusotombo objretornaindicadorusotombo;
			objretornaindicadorusotombo = new retornaindicadorusotombo();
			objretornaindicadorusotombo.AV8DocNro = aP0_DocNro;
			objretornaindicadorusotombo.AV10TidIndNroTombo = "" ;
			objretornaindicadorusotombo.initialize();
			ThreadPool.QueueUserWorkItem( (o) => objretornaindicadorusotombo.executePrivateCatch(o), null);
			aP1_TidIndNroTombo=this.AV10TidIndNroTombo;
		}

		/// <summary>
		/// Catches and logs any failure of the queued run, because an unhandled exception on a pool
		/// thread would end the process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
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

		/// <summary>
		/// Because of the break, only the first row in DocNro order is used; further rows with the
		/// same DocNro are never read.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P013M2 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// TidCod, DocNro and DocInd1 are copied into fields, but only TidIndNroT reaches
				// the caller.
				A863TidCod = P013M2_A863TidCod[0];
				A258DocNro = P013M2_A258DocNro[0];
				A250DocInd1 = P013M2_A250DocInd1[0];
				A872TidIndNroT = P013M2_A872TidIndNroT[0];
				A872TidIndNroT = P013M2_A872TidIndNroT[0];
				AV10TidIndNroTombo = A872TidIndNroT;
				break;
			}
			// The cursor is closed whether or not a row was found, before cleanup runs.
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

		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer holds one element, because getResults writes every column at index 0.
			P013M2_A863TidCod = new string[] {""} ;
			P013M2_A258DocNro = new int[1] ;
			P013M2_A250DocInd1 = new string[] {""} ;
			P013M2_A872TidIndNroT = new string[] {""} ;
			A863TidCod = "";
			A250DocInd1 = "";
			A872TidIndNroT = "";
			// The four buffers must stay in the order that getResults fills buf[0] to buf[3];
			// changing one side without the other puts values in the wrong field or makes a cast
			// fail.
			this.pr_default = new DataStoreProvider(context, new retornaindicadorusotombo__default(),
				new Object[][] {
					new Object[] {
					P013M2_A863TidCod, P013M2_A258DocNro, P013M2_A250DocInd1, P013M2_A872TidIndNroT
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private int A258DocNro ;
		private string AV10TidIndNroTombo ;
		private string scmdbuf ;
		private string A863TidCod ;
		private string A250DocInd1 ;
		private string A872TidIndNroT ;
		private IDataStoreProvider pr_default ;
		private string[] P013M2_A863TidCod ;
		private int[] P013M2_A258DocNro ;
		private string[] P013M2_A250DocInd1 ;
		private string[] P013M2_A872TidIndNroT ;
		private string aP1_TidIndNroTombo ;
		private GeneXus.Data.IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Supplies the cursor definition, parameter binding and column mapping for the
	/// DataStoreProvider built in retornaindicadorusotombo.initialize.
	/// </summary>
	public class retornaindicadorusotombo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and then shared by all instances.
		/// </summary>
		private static CursorDef[] def ;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP013M2;
				 prmP013M2 = new Object[] {
				new Object[] {"AV8DocNro",OracleDbType.Int32,6,0}
				};
				// Because of the INNER JOIN, a document whose TidCod has no matching T0001 row
				// returns nothing, and the result stays empty.
				def= new CursorDef[] {
					new CursorDef("P013M2", "SELECT T1.TidCod, T1.DocNro, T1.DocInd1, T2.TidIndNroT FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV8DocNro ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP013M2, 1,0,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// TidCod is read with length 3, DocNro as an int, and DocInd1 and TidIndNroT with
				// length 1.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The int cast matches the Int32 parameter, which is declared with 6 digits.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}
	}

}
