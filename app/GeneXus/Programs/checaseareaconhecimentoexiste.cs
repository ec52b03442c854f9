/*
 * Looks up the first row of table T0071 whose AcoDes equals a given description, and reports
 * whether one exists along with its AcoNro. execute resets the outputs, and initialize registers
 * the one-row buffers that the helper class fills. executePrivate then opens the query, copies the
 * first row's values and stops. When no row matches, the flag stays "N" and the number stays 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class checaseareaconhecimentoexiste : GXProcedure
	{
		public checaseareaconhecimentoexiste( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public checaseareaconhecimentoexiste( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are reset to 0 and an empty flag before the run. executePrivate then always
		/// overwrites the flag with "N" or "S".
		/// </summary>
		public void execute( string aP0_AcoDes ,
							 out short aP1_AcoNro ,
							 out string aP2_IndAchou )
		{
			this.AV24AcoDes = aP0_AcoDes;
			this.AV25AcoNro = 0 ;
			this.AV21IndAchou = "" ;
			initialize();
			executePrivate();
			aP1_AcoNro=this.AV25AcoNro;
			aP2_IndAchou=this.AV21IndAchou;
		}

		/// <summary>
		/// Same lookup, but the found/not-found flag is the return value and the number comes back
		/// as the out argument.
		/// </summary>
		public string executeUdp( string aP0_AcoDes ,
								  out short aP1_AcoNro )
		{
			this.AV24AcoDes = aP0_AcoDes;
			this.AV25AcoNro = 0 ;
			this.AV21IndAchou = "" ;
			initialize();
			executePrivate();
			aP1_AcoNro=this.AV25AcoNro;
			aP2_IndAchou=this.AV21IndAchou;
			return AV21IndAchou ;
		}

		/// <summary>
		/// Out arguments must be assigned before returning, so they receive this instance's current
		/// fields. The queued copy's lookup result is not passed back.
		/// </summary>
		public void executeSubmit( string aP0_AcoDes ,
								   out short aP1_AcoNro ,
								   out string aP2_IndAchou )
		{
			checaseareaconhecimentoexiste objcheckareaconhecsubmitobj = new checaseareaconhecimentoexiste();
			objcheckareaconhecsubmitobj.AV24AcoDes = aP0_AcoDes;
			objcheckareaconhecsubmitobj.AV25AcoNro = 0 ;
			objcheckareaconhecsubmitobj.AV21IndAchou = "" ;
			objcheckareaconhecsubmitobj.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objcheckareaconhecsubmitobj.executePrivateCatch ));
			aP1_AcoNro=this.AV25AcoNro;
			aP2_IndAchou=this.AV21IndAchou;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		private void executePrivate( )
		{
			AV21IndAchou = "N" ;
			/* Using cursor P014Q2 */
			pr_default.execute(0, new Object[] {AV24AcoDes});
			// The loop runs while the status is not 101. While it runs, the buffers hold a fetched
			// row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3AcoDes = P014Q2_A3AcoDes[0] ;
				A4AcoNro = P014Q2_A4AcoNro[0] ;
				// A match sets the flag to "S" and copies AcoNro. The break after the first row
				// agrees with the query's own rownum limit of one row.
				AV21IndAchou = "S" ;
				AV25AcoNro = A4AcoNro ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed in both the found and the not-found case, before cleanup.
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
			scmdbuf = "" ;
			// One-element arrays serve as fetch buffers. Their order here is the order in which
			// getResults writes into buf[0] and buf[1].
			P014Q2_A3AcoDes = new string[] {""} ;
			P014Q2_A4AcoNro = new short[1] ;
			A3AcoDes = "" ;
			pr_default = new DataStoreProvider(context, new checaseareaconhecimentoexiste__default(),
				new Object[][] {
					new Object[] {
					P014Q2_A3AcoDes, P014Q2_A4AcoNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A4AcoNro ;
		private short AV25AcoNro ;
		private string AV24AcoDes ;
		private string AV21IndAchou ;
		private string scmdbuf ;
		private string A3AcoDes ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P014Q2_A3AcoDes ;
		private short[] P014Q2_A4AcoNro ;
		private short aP1_AcoNro ;
		private string aP2_IndAchou ;
	}

	public class checaseareaconhecimentoexiste__default : DataStoreHelperBase, IDataStoreHelper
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
			// Built once per process, since def is static. The subquery orders by AcoDes and keeps
			// rownum <= 1, so at most one row comes back.
			if ( def == null )
			{
				Object[] prmP014Q2 ;
				prmP014Q2 = new Object[] {
					new Object[] {"AV24AcoDes",OracleDbType.Char,50,0}
				} ;
				def = new CursorDef[] {
					new CursorDef("P014Q2", "SELECT * FROM (SELECT AcoDes, AcoNro FROM T0071 WHERE AcoDes = :AV24AcoDes ORDER BY AcoDes) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014Q2,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as a string of up to 50 characters and column 2 as a short,
				// into the buffers registered in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((short[]) buf[1])[0] = rslt.getShort(2);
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
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
			}
		}

	}

}
