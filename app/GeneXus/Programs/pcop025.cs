/*
 * Rewrites the two rows of table T0027 whose StpCod is 1 or 2. It first deletes both codes, then
 * inserts row 1 from the eight caller values and row 2 from fixed literals plus the caller's date
 * and serial number. All three statements are committed together in cleanup. Every argument is
 * passed by ref but comes back unchanged, and executeUdp also returns the TipValid value. The
 * helper class at the end defines the delete and the two inserts and binds their parameters, and
 * the cursor indexes used in executePrivate must match its array order.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus;
using GeneXus.Graphics;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pcop025 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores, so IsMain is true and cleanup closes
		/// the connections afterwards.
		/// </summary>
		public pcop025( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public pcop025( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The arguments are copied into AV fields, the procedure runs, and the fields are copied
		/// back. executePrivate never assigns those fields, so each argument returns with the value
		/// it was passed.
		/// </summary>
		public void execute( ref string aP0_RazSocCrip ,
                           ref string aP1_NomFanCrip ,
                           ref short aP2_NumDigCtr ,
                           ref DateTime aP3_DatUltUpgr ,
                           ref string aP4_NumSerie ,
                           ref string aP5_QtdLibCrip ,
                           ref string aP6_CtrLibCrip ,
                           ref string aP7_TipValid )
		{
			this.AV8RazSocCrip = aP0_RazSocCrip;
			this.AV13NomFanCrip = aP1_NomFanCrip;
			this.AV9NumDigCtr = aP2_NumDigCtr;
			this.AV11DatUltUpgr = aP3_DatUltUpgr;
			this.AV12NumSerie = aP4_NumSerie;
			this.AV14QtdLibCrip = aP5_QtdLibCrip;
			this.AV15CtrLibCrip = aP6_CtrLibCrip;
			this.AV16TipValid = aP7_TipValid;
			initialize();
			executePrivate();
			aP0_RazSocCrip=this.AV8RazSocCrip;
			aP1_NomFanCrip=this.AV13NomFanCrip;
			aP2_NumDigCtr=this.AV9NumDigCtr;
			aP3_DatUltUpgr=this.AV11DatUltUpgr;
			aP4_NumSerie=this.AV12NumSerie;
			aP5_QtdLibCrip=this.AV14QtdLibCrip;
			aP6_CtrLibCrip=this.AV15CtrLibCrip;
			aP7_TipValid=this.AV16TipValid;
		}

		/// <summary>
		/// Passes the instance field aP7_TipValid as the eighth argument and returns AV16TipValid,
		/// which execute took from that field.
		/// </summary>
		public String executeUdp( ref string aP0_RazSocCrip ,
                                ref string aP1_NomFanCrip ,
                                ref short aP2_NumDigCtr ,
                                ref DateTime aP3_DatUltUpgr ,
                                ref string aP4_NumSerie ,
                                ref string aP5_QtdLibCrip ,
                                ref string aP6_CtrLibCrip )
		{
			execute(ref aP0_RazSocCrip, ref aP1_NomFanCrip, ref aP2_NumDigCtr, ref aP3_DatUltUpgr, ref aP4_NumSerie, ref aP5_QtdLibCrip, ref aP6_CtrLibCrip, ref aP7_TipValid);
			return AV16TipValid ;
		}

		/// <summary>
		/// Copies the arguments into a fresh instance and queues its run on the thread pool. It
		/// returns before the rows are deleted or written, and the caller gets no status from that
		/// run.
		/// </summary>
		public void executeSubmit( ref string aP0_RazSocCrip ,
                                 ref string aP1_NomFanCrip ,
                                 ref short aP2_NumDigCtr ,
                                 ref DateTime aP3_DatUltUpgr ,
                                 ref string aP4_NumSerie ,
                                 ref string aP5_QtdLibCrip ,
                                 ref string aP6_CtrLibCrip ,
                                 ref string aP7_TipValid )
		{
			pcop025 objpcop025;
			objpcop025 = new pcop025();
			objpcop025.AV8RazSocCrip = aP0_RazSocCrip;
			objpcop025.AV13NomFanCrip = aP1_NomFanCrip;
			objpcop025.AV9NumDigCtr = aP2_NumDigCtr;
			objpcop025.AV11DatUltUpgr = aP3_DatUltUpgr;
			objpcop025.AV12NumSerie = aP4_NumSerie;
			objpcop025.AV14QtdLibCrip = aP5_QtdLibCrip;
			objpcop025.AV15CtrLibCrip = aP6_CtrLibCrip;
			objpcop025.AV16TipValid = aP7_TipValid;
			objpcop025.context.SetSubmitInitialConfig(context);
			objpcop025.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcop025);
			aP0_RazSocCrip=this.AV8RazSocCrip;
			aP1_NomFanCrip=this.AV13NomFanCrip;
			aP2_NumDigCtr=this.AV9NumDigCtr;
			aP3_DatUltUpgr=this.AV11DatUltUpgr;
			aP4_NumSerie=this.AV12NumSerie;
			aP5_QtdLibCrip=this.AV14QtdLibCrip;
			aP6_CtrLibCrip=this.AV15CtrLibCrip;
			aP7_TipValid=this.AV16TipValid;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcop025)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00NI2 */
			pr_default.execute(0);
			// Deleting both codes before the inserts means a repeat run replaces the two rows
			// instead of leaving earlier copies beside them.
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("T0027") ;
			// Row 1 is filled entirely from the caller's values.
			A4StpCod = 1;
			A917StpCampo01 = AV8RazSocCrip;
			A918StpCampo02 = AV9NumDigCtr;
			// StringUtil.Substring counts from 1 here, keeping at most 19 characters to fit the
			// 19-character column StpCampo03. For example, a 25-character name keeps its first 19,
			// and a shorter name is kept whole.
			A919StpCampo03 = StringUtil.Substring( AV13NomFanCrip, 1, 19);
			A920StpCampo04 = AV16TipValid;
			A929StpDatUltU = AV11DatUltUpgr;
			A921StpCampo05 = AV12NumSerie;
			A922StpCampo06 = AV14QtdLibCrip;
			A923StpCampo07 = AV15CtrLibCrip;
			/* Using cursor P00NI3 */
			pr_default.execute(1, new Object[] {A4StpCod, A917StpCampo01, A918StpCampo02, A919StpCampo03, A920StpCampo04, A929StpDatUltU, A921StpCampo05, A922StpCampo06, A923StpCampo07});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("T0027") ;
			// This Gx_err and Gx_emsg are overwritten by the row 2 check below, so after the run
			// they reflect only the second insert.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Row 2 takes fixed values for every field except the date and the serial number,
			// which repeat the caller's values used in row 1.
			A4StpCod = 2;
			A917StpCampo01 = "2L4DSDOI*LKEA%JDIE456### #JLSIU&AEEEEAIOPPRHIOIOIO";
			A918StpCampo02 = 137;
			A919StpCampo03 = ":WE:TYUI455412FG";
			A920StpCampo04 = "Q";
			A929StpDatUltU = AV11DatUltUpgr;
			A921StpCampo05 = AV12NumSerie;
			A922StpCampo06 = "NOTLYAB";
			A923StpCampo07 = "..}#$(*";
			/* Using cursor P00NI4 */
			pr_default.execute(2, new Object[] {A4StpCod, A917StpCampo01, A918StpCampo02, A919StpCampo03, A920StpCampo04, A929StpDatUltU, A921StpCampo05, A922StpCampo06, A923StpCampo07});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("T0027") ;
			// This is the last status check, so its outcome is the error state the run leaves on
			// the context.
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The delete and both inserts are committed together by the single commit in cleanup.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "pcop025",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// All three buffer arrays are empty because none of the three cursors returns rows.
		/// </summary>
		public override void initialize( )
		{
			A917StpCampo01 = "";
			A919StpCampo03 = "";
			A920StpCampo04 = "";
			// DateTime.MinValue is only the starting value; executePrivate replaces it with the
			// caller's date before each insert.
			A929StpDatUltU = DateTime.MinValue;
			A921StpCampo05 = "";
			A922StpCampo06 = "";
			A923StpCampo07 = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pcop025__default(),
				new Object[][] {
				new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9NumDigCtr ;
		private short A4StpCod ;
		private short A918StpCampo02 ;
		private int GX_INS4 ;
		private string AV8RazSocCrip ;
		private string AV13NomFanCrip ;
		private string AV12NumSerie ;
		private string AV14QtdLibCrip ;
		private string AV15CtrLibCrip ;
		private string AV16TipValid ;
		private string A917StpCampo01 ;
		private string A919StpCampo03 ;
		private string A920StpCampo04 ;
		private string A921StpCampo05 ;
		private string A922StpCampo06 ;
		private string A923StpCampo07 ;
		private string Gx_emsg ;
		private DateTime AV11DatUltUpgr ;
		private DateTime A929StpDatUltU ;
		private IGxDataStore dsDefault ;
		private string aP0_RazSocCrip ;
		private string aP1_NomFanCrip ;
		private short aP2_NumDigCtr ;
		private DateTime aP3_DatUltUpgr ;
		private string aP4_NumSerie ;
		private string aP5_QtdLibCrip ;
		private string aP6_CtrLibCrip ;
		private string aP7_TipValid ;
		private IDataStoreProvider pr_default ;
	}

	public class pcop025__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// This field is static and built on the first getCursors call, then reused by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00NI2;
				prmP00NI2 = new Object[] {
				};
				Object[] prmP00NI3;
				prmP00NI3 = new Object[] {
				new Object[] {"StpCod",GXType.Int16,1,0} ,
				new Object[] {"StpCampo01",GXType.Char,50,0} ,
				new Object[] {"StpCampo02",GXType.Int16,3,0} ,
				new Object[] {"StpCampo03",GXType.Char,19,0} ,
				new Object[] {"StpCampo04",GXType.Char,1,0} ,
				new Object[] {"StpDatUltU",GXType.DateTime,8,0} ,
				new Object[] {"StpCampo05",GXType.Char,10,0} ,
				new Object[] {"StpCampo06",GXType.Char,7,0} ,
				new Object[] {"StpCampo07",GXType.Char,7,0}
				};
				Object[] prmP00NI4;
				prmP00NI4 = new Object[] {
				new Object[] {"StpCod",GXType.Int16,1,0} ,
				new Object[] {"StpCampo01",GXType.Char,50,0} ,
				new Object[] {"StpCampo02",GXType.Int16,3,0} ,
				new Object[] {"StpCampo03",GXType.Char,19,0} ,
				new Object[] {"StpCampo04",GXType.Char,1,0} ,
				new Object[] {"StpDatUltU",GXType.DateTime,8,0} ,
				new Object[] {"StpCampo05",GXType.Char,10,0} ,
				new Object[] {"StpCampo06",GXType.Char,7,0} ,
				new Object[] {"StpCampo07",GXType.Char,7,0}
				};
				 // The array order sets the cursor indexes: 0 is the delete, 1 inserts row 1 and 2
				 // inserts row 2, matching the execute calls in executePrivate.
				 def = new CursorDef[] {
					new CursorDef("P00NI2", "DELETE FROM T0027  WHERE StpCod = 1 or StpCod = 2", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NI2)
					,new CursorDef("P00NI3", "INSERT INTO T0027(StpCod, StpCampo01, StpCampo02, StpCampo03, StpCampo04, StpDatUltU, StpCampo05, StpCampo06, StpCampo07, StpCampo08, StpCampo09, StpCampo10, StpCampo11, StpCampo12) VALUES(:StpCod, :StpCampo01, :StpCampo02, :StpCampo03, :StpCampo04, :StpDatUltU, :StpCampo05, :StpCampo06, :StpCampo07, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP00NI3)
					,new CursorDef("P00NI4", "INSERT INTO T0027(StpCod, StpCampo01, StpCampo02, StpCampo03, StpCampo04, StpDatUltU, StpCampo05, StpCampo06, StpCampo07, StpCampo08, StpCampo09, StpCampo10, StpCampo11, StpCampo12) VALUES(:StpCod, :StpCampo01, :StpCampo02, :StpCampo03, :StpCampo04, :StpDatUltU, :StpCampo05, :StpCampo06, :StpCampo07, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP00NI4)
				 };
			}
		}

		/// <summary>
		/// Empty because no cursor here reads rows back.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Cursor 0 has no case because the delete takes no parameters. Cases 1 and 2 bind alike,
		/// since both inserts share the same statement and parameter list. The nine parms follow
		/// the order of the array built in executePrivate, with StpCampo02 and StpCod bound as
		/// shorts and StpDatUltU as a date.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					return;
				case 2 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					return;
			}
		}

	}

}
