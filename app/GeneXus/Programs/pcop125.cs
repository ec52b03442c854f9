/*
 * Writes two rows with fixed keys, PtpCod 1 and 2, into table gst007 from values passed by
 * reference. executePrivate first runs statement 0 of the pcop125__default helper with no
 * parameters. It then inserts row 1 from the caller's text fields, each cut to 100 characters, and
 * row 2 from built-in constants plus the date, serial and ValCrip values, checking the status
 * after each insert. execute copies the seven arguments into fields, runs initialize and
 * executePrivate, and copies the fields back; executeUdp returns QtdDocLibe as its result, and
 * executeSubmit queues the work on a thread-pool instance. cleanup commits all three statements
 * together.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Security;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class pcop125 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context and data stores; IsMain makes cleanup close
		/// the connections as well.
		/// </summary>
		public pcop125( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Shares the given context and leaves IsMain false, so cleanup commits but leaves that
		/// context's connections open.
		/// </summary>
		public pcop125( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_RazSocCrip ,
                             ref int aP1_NumDigCtr ,
                             ref string aP2_NomFanCrip ,
                             ref string aP3_CgcCrip ,
                             ref string aP4_ValCrip ,
                             ref DateTime aP5_DatUltUpgr ,
                             ref string aP6_QtdDocLibe )
		{
			this.AV8RazSocCrip = aP0_RazSocCrip;
			this.AV9NumDigCtr = aP1_NumDigCtr;
			this.AV13NomFanCrip = aP2_NomFanCrip;
			this.AV16CgcCrip = aP3_CgcCrip;
			this.AV17ValCrip = aP4_ValCrip;
			this.AV11DatUltUpgr = aP5_DatUltUpgr;
			this.AV18QtdDocLibe = aP6_QtdDocLibe;
			initialize();
			executePrivate();
			aP0_RazSocCrip=this.AV8RazSocCrip;
			aP1_NumDigCtr=this.AV9NumDigCtr;
			aP2_NomFanCrip=this.AV13NomFanCrip;
			aP3_CgcCrip=this.AV16CgcCrip;
			aP4_ValCrip=this.AV17ValCrip;
			aP5_DatUltUpgr=this.AV11DatUltUpgr;
			aP6_QtdDocLibe=this.AV18QtdDocLibe;
		}

		public string executeUdp( ref string aP0_RazSocCrip ,
                                  ref int aP1_NumDigCtr ,
                                  ref string aP2_NomFanCrip ,
                                  ref string aP3_CgcCrip ,
                                  ref string aP4_ValCrip ,
                                  ref DateTime aP5_DatUltUpgr )
		{
			// aP6_QtdDocLibe here is the class field of that name, not a parameter; the value
			// returned is AV18QtdDocLibe as execute leaves it.
			execute( ref aP0_RazSocCrip, ref aP1_NumDigCtr, ref aP2_NomFanCrip, ref aP3_CgcCrip, ref aP4_ValCrip, ref aP5_DatUltUpgr, ref aP6_QtdDocLibe) ;
			return AV18QtdDocLibe ;
		}

		public void executeSubmit( ref string aP0_RazSocCrip ,
                                   ref int aP1_NumDigCtr ,
                                   ref string aP2_NomFanCrip ,
                                   ref string aP3_CgcCrip ,
                                   ref string aP4_ValCrip ,
                                   ref DateTime aP5_DatUltUpgr ,
                                   ref string aP6_QtdDocLibe )
		{
			pcop125 objpcop125;
			objpcop125 = new pcop125();
			objpcop125.AV8RazSocCrip = aP0_RazSocCrip;
			objpcop125.AV9NumDigCtr = aP1_NumDigCtr;
			objpcop125.AV13NomFanCrip = aP2_NomFanCrip;
			objpcop125.AV16CgcCrip = aP3_CgcCrip;
			objpcop125.AV17ValCrip = aP4_ValCrip;
			objpcop125.AV11DatUltUpgr = aP5_DatUltUpgr;
			objpcop125.AV18QtdDocLibe = aP6_QtdDocLibe;
			// The new instance gets this context's submit configuration, is initialized, and then
			// runs executePrivate on a pool thread with errors logged.
			objpcop125.context.SetSubmitInitialConfig(context);
			objpcop125.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpcop125);
			aP0_RazSocCrip=this.AV8RazSocCrip;
			aP1_NumDigCtr=this.AV9NumDigCtr;
			aP2_NomFanCrip=this.AV13NomFanCrip;
			aP3_CgcCrip=this.AV16CgcCrip;
			aP4_ValCrip=this.AV17ValCrip;
			aP5_DatUltUpgr=this.AV11DatUltUpgr;
			aP6_QtdDocLibe=this.AV18QtdDocLibe;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcop125)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Statement 0 takes no parameters and reads no result columns; it runs before both
			// inserts, and gst007 is flagged as updated in the smart cache right after it.
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("gst007");
			/*
				INSERT RECORD ON TABLE gst007

			*/
			A156PtpCod = 1;
			// Substring from position 1 with length 100 caps each text field at 100 characters;
			// for example, a 130-character RazSocCrip stores only its first 100.
			A839PtpCampo01 = StringUtil.Substring( AV8RazSocCrip, 1, 100);
			A840PtpCampo02 = AV9NumDigCtr;
			A841PtpCampo03 = StringUtil.Substring( AV16CgcCrip, 1, 100);
			A842PtpCampo04 = "B";
			A846PtpCampo08 = AV11DatUltUpgr;
			// AV12NumSerie is set to an empty string in initialize and assigned nowhere else here,
			// so PtpCampo05 is stored empty in both rows.
			A843PtpCampo05 = AV12NumSerie;
			A844PtpCampo06 = AV18QtdDocLibe;
			A849PtpCampo11 = StringUtil.Substring( AV17ValCrip, 1, 100);
			A847PtpCampo09 = StringUtil.Substring( AV13NomFanCrip, 1, 100);
			// Columns not filled from the arguments get a single space rather than an empty
			// string.
			A845PtpCampo07 = " ";
			A848PtpCampo10 = " ";
			A850PtpCampo12 = " ";
			A851PtpCampo13 = " ";
			pr_default.execute(1, new Object[] {A156PtpCod, A839PtpCampo01, A840PtpCampo02, A841PtpCampo03, A842PtpCampo04, A843PtpCampo05, A844PtpCampo06, A845PtpCampo07, A846PtpCampo08, A847PtpCampo09, A848PtpCampo10, A849PtpCampo11, A850PtpCampo12, A851PtpCampo13});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("gst007");
			// Status 1 records GXM_noupdate in Gx_err and Gx_emsg; execution goes on to the second
			// insert either way, and that insert's check overwrites both values.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Every field passed to the second insert is reassigned before it runs, so nothing
			// from row 1 carries over except the repeated date and serial.
			A156PtpCod = 2;
			A839PtpCampo01 = "LICENSE_KEY_PLACEHOLDER";
			A840PtpCampo02 = 137;
			A841PtpCampo03 = "LICENSE_SALT_PLACEHOLDER";
			A842PtpCampo04 = "Q";
			A846PtpCampo08 = AV11DatUltUpgr;
			A843PtpCampo05 = AV12NumSerie;
			// Unlike row 1, ValCrip is trimmed here rather than cut to 100 characters, so a longer
			// value is passed whole.
			A849PtpCampo11 = StringUtil.Trim( AV17ValCrip);
			A844PtpCampo06 = "OVLASOR";
			A845PtpCampo07 = " ";
			A848PtpCampo10 = " ";
			A850PtpCampo12 = " ";
			A851PtpCampo13 = " ";
			A845PtpCampo07 = " ";
			A847PtpCampo09 = " ";
			pr_default.execute(2, new Object[] {A156PtpCod, A839PtpCampo01, A840PtpCampo02, A841PtpCampo03, A842PtpCampo04, A843PtpCampo05, A844PtpCampo06, A845PtpCampo07, A846PtpCampo08, A847PtpCampo09, A848PtpCampo10, A849PtpCampo11, A850PtpCampo12, A851PtpCampo13});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("gst007");
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// A single commit covers statement 0 and both inserts.
			context.CommitDataStores("pcop125",pr_default);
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
			A839PtpCampo01 = "";
			A841PtpCampo03 = "";
			A842PtpCampo04 = "";
			// DateTime.MinValue is the cleared value for the date column until executePrivate
			// copies DatUltUpgr into it.
			A846PtpCampo08 = DateTime.MinValue;
			A843PtpCampo05 = "";
			AV12NumSerie = "";
			A844PtpCampo06 = "";
			A849PtpCampo11 = "";
			A847PtpCampo09 = "";
			A845PtpCampo07 = "";
			A848PtpCampo10 = "";
			A850PtpCampo12 = "";
			A851PtpCampo13 = "";
			Gx_emsg = "";
			// Three empty buffer sets, one for each statement index from 0 to 2, since none of
			// them reads result columns.
			pr_default = new DataStoreProvider(context, new pcop125__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = (short)(0);
		}

		private short A156PtpCod ;
		private int AV9NumDigCtr ;
		private int GX_INS74 ;
		private int A840PtpCampo02 ;
		private string AV8RazSocCrip ;
		private string AV13NomFanCrip ;
		private string AV16CgcCrip ;
		private string AV17ValCrip ;
		private string AV18QtdDocLibe ;
		private string A839PtpCampo01 ;
		private string A841PtpCampo03 ;
		private string A842PtpCampo04 ;
		private string A843PtpCampo05 ;
		private string AV12NumSerie ;
		private string A844PtpCampo06 ;
		private string A849PtpCampo11 ;
		private string A847PtpCampo09 ;
		private string A845PtpCampo07 ;
		private string A848PtpCampo10 ;
		private string A850PtpCampo12 ;
		private string A851PtpCampo13 ;
		private string Gx_emsg ;
		private DateTime AV11DatUltUpgr ;
		private DateTime A846PtpCampo08 ;
		private IGxDataStore dsDefault ;
		private string aP0_RazSocCrip ;
		private int aP1_NumDigCtr ;
		private string aP2_NomFanCrip ;
		private string aP3_CgcCrip ;
		private string aP4_ValCrip ;
		private DateTime aP5_DatUltUpgr ;
		private string aP6_QtdDocLibe ;
		private IDataStoreProvider pr_default ;
	}

}
