/*
 * Reads the T0027 row whose StpCod is 1 and turns it into the five ref values handed back to the
 * caller. executePrivate takes StpCampo01 and StpCampo03 from that row and runs each through
 * pcop024 with "D" as its fourth argument. The results come back as RazSocNorm and NomFanNorm, the
 * latter cut to 15 characters. StpCampo04 and StpDatUltU come back as TipValid and DatUltUpgr, and
 * IndViolado is set to "N". The SQL and column reading live in pcop031__default, and the buffer
 * arrays built in initialize link the two classes, so initialize must run before executePrivate.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pcop031 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public pcop031( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not
		/// close connections the caller still needs.
		/// </summary>
		public pcop031( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// If the query finds no row, TipValid and DatUltUpgr come back as passed in, while both
		/// names come from pcop024 run on empty strings.
		/// </summary>
		public void execute( ref string aP0_RazSocNorm ,
							 ref string aP1_NomFanNorm ,
							 ref string aP2_IndViolado ,
							 ref string aP3_TipValid ,
							 ref DateTime aP4_DatUltUpgr )
		{
			this.AV8RazSocNorm = aP0_RazSocNorm;
			this.AV17NomFanNorm = aP1_NomFanNorm;
			this.AV10IndViolado = aP2_IndViolado;
			this.AV18TipValid = aP3_TipValid;
			this.AV19DatUltUpgr = aP4_DatUltUpgr;
			initialize();
			executePrivate();
			aP0_RazSocNorm=this.AV8RazSocNorm;
			aP1_NomFanNorm=this.AV17NomFanNorm;
			aP2_IndViolado=this.AV10IndViolado;
			aP3_TipValid=this.AV18TipValid;
			aP4_DatUltUpgr=this.AV19DatUltUpgr;
		}

		/// <summary>
		/// The date input is the field aP4_DatUltUpgr; since it is passed by ref it holds this
		/// call's result afterwards, so a second call on the same instance starts from the previous
		/// date.
		/// </summary>
		public DateTime executeUdp( ref string aP0_RazSocNorm ,
									ref string aP1_NomFanNorm ,
									ref string aP2_IndViolado ,
									ref string aP3_TipValid )
		{
			execute(ref aP0_RazSocNorm, ref aP1_NomFanNorm, ref aP2_IndViolado, ref aP3_TipValid, ref aP4_DatUltUpgr);
			return AV19DatUltUpgr ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a fresh instance that takes this context's
		/// submit configuration; initialize is called before queuing so the cursor buffers exist
		/// when executePrivate starts.
		/// </summary>
		public void executeSubmit( ref string aP0_RazSocNorm ,
								   ref string aP1_NomFanNorm ,
								   ref string aP2_IndViolado ,
								   ref string aP3_TipValid ,
								   ref DateTime aP4_DatUltUpgr )
		{
			pcop031 objpcop031;
			objpcop031 = new pcop031();
			objpcop031.AV8RazSocNorm = aP0_RazSocNorm;
			objpcop031.AV17NomFanNorm = aP1_NomFanNorm;
			objpcop031.AV10IndViolado = aP2_IndViolado;
			objpcop031.AV18TipValid = aP3_TipValid;
			objpcop031.AV19DatUltUpgr = aP4_DatUltUpgr;
			objpcop031.context.SetSubmitInitialConfig(context);
			objpcop031.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcop031);
			aP0_RazSocNorm=this.AV8RazSocNorm;
			aP1_NomFanNorm=this.AV17NomFanNorm;
			aP2_IndViolado=this.AV10IndViolado;
			aP3_TipValid=this.AV18TipValid;
			aP4_DatUltUpgr=this.AV19DatUltUpgr;
		}

		/// <summary>
		/// Thread-pool entry point: an exception is written to the event log instead of
		/// propagating.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcop031)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P003S2 */
			pr_default.execute(0);
			// The loop runs while the status is not 101, and the break below stops it after the
			// first row, so at most one row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A4StpCod = P003S2_A4StpCod[0];
				A917StpCampo01 = P003S2_A917StpCampo01[0];
				A919StpCampo03 = P003S2_A919StpCampo03[0];
				A918StpCampo02 = P003S2_A918StpCampo02[0];
				A920StpCampo04 = P003S2_A920StpCampo04[0];
				A929StpDatUltU = P003S2_A929StpDatUltU[0];
				AV11RazSocCrip = A917StpCampo01;
				AV15NomFanCrip = A919StpCampo03;
				AV14DigVeri = A918StpCampo02;
				// TipValid and DatUltUpgr are overwritten only when a row is found.
				AV18TipValid = A920StpCampo04;
				AV19DatUltUpgr = A929StpDatUltU;
				break;
			}
			pr_default.close(0);
			// pcop024 also returns a check digit and a message; only the name output is kept, and
			// AV13DigCtrCalc and Gx_msg are overwritten by the next call.
			new pcop024(context ).execute(  AV15NomFanCrip, out  AV13DigCtrCalc, out  AV17NomFanNorm,  "D", out  Gx_msg) ;
			// Keeps 15 characters from position 1, so a 20-character result loses its last 5.
			AV17NomFanNorm = StringUtil.Substring( AV17NomFanNorm, 1, 15);
			new pcop024(context ).execute(  AV11RazSocCrip, out  AV13DigCtrCalc, out  AV8RazSocNorm,  "D", out  Gx_msg) ;
			// Set to "N" on every run, whatever the caller passed in.
			AV10IndViolado = "N";
			cleanup();
		}

		public override void cleanup( )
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

		/// <summary>
		/// Allocates one-element arrays that receive each fetched column and hands them to the
		/// DataStoreProvider in SELECT order; getResults fills them by that same position, so this
		/// list, the SELECT list and getResults must change together.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P003S2_A4StpCod = new short[1] ;
			P003S2_A917StpCampo01 = new string[] {""} ;
			P003S2_A919StpCampo03 = new string[] {""} ;
			P003S2_A918StpCampo02 = new short[1] ;
			P003S2_A920StpCampo04 = new string[] {""} ;
			P003S2_A929StpDatUltU = new DateTime[] {DateTime.MinValue} ;
			A917StpCampo01 = "";
			A919StpCampo03 = "";
			A920StpCampo04 = "";
			A929StpDatUltU = DateTime.MinValue;
			AV11RazSocCrip = "";
			AV15NomFanCrip = "";
			Gx_msg = "";
			pr_default = new DataStoreProvider(context, new pcop031__default(),
				new Object[][] {
					new Object[] {
					P003S2_A4StpCod, P003S2_A917StpCampo01, P003S2_A919StpCampo03, P003S2_A918StpCampo02, P003S2_A920StpCampo04, P003S2_A929StpDatUltU
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A4StpCod ;
		private short A918StpCampo02 ;
		private short AV14DigVeri ;
		private short AV13DigCtrCalc ;
		private string AV8RazSocNorm ;
		private string AV17NomFanNorm ;
		private string AV10IndViolado ;
		private string AV18TipValid ;
		private string scmdbuf ;
		private string A917StpCampo01 ;
		private string A919StpCampo03 ;
		private string A920StpCampo04 ;
		private string AV11RazSocCrip ;
		private string AV15NomFanCrip ;
		private string Gx_msg ;
		private DateTime AV19DatUltUpgr ;
		private DateTime A929StpDatUltU ;
		private IGxDataStore dsDefault ;
		private string aP0_RazSocNorm ;
		private string aP1_NomFanNorm ;
		private string aP2_IndViolado ;
		private string aP3_TipValid ;
		private DateTime aP4_DatUltUpgr ;
		private IDataStoreProvider pr_default ;
		private short[] P003S2_A4StpCod ;
		private string[] P003S2_A917StpCampo01 ;
		private string[] P003S2_A919StpCampo03 ;
		private short[] P003S2_A918StpCampo02 ;
		private string[] P003S2_A920StpCampo04 ;
		private DateTime[] P003S2_A929StpDatUltU ;
	}

	/// <summary>
	/// Holds the SQL and the column mapping for the single cursor that pcop031 opens.
	/// </summary>
	public class pcop031__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003S2 ;
				prmP003S2 = new Object[] {
				} ;
				// The query has no parameters and filters on StpCod = 1, which is why
				// setParameters binds nothing.
				def= new CursorDef[] {
				new CursorDef("P003S2", "SELECT StpCod, StpCampo01, StpCampo03, StpCampo02, StpCampo04, StpDatUltU FROM T0027 WHERE StpCod = 1 ORDER BY StpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003S2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by their 1-based position in the SELECT list, with the
					// string reads capped at 50, 19 and 1 characters.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					((string[]) buf[2])[0] = rslt.getString(3, 19);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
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
