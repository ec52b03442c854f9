/*
 * Writes one Emt012 row under a number obtained from garnorex023. executePrivate fetches the
 * number on the same context, then inserts it with the caller's date and codes, the time text
 * captured in initialize, and a fixed "N" through cursor 0. It then marks Emt012 updated in the
 * smart cache, sets Gx_err from the cursor status and commits in cleanup. initialize must run
 * first, because it reads the time and builds pr_default over pmip016__default.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	/// <summary>
	/// Opens a loan record: takes a fresh loan number from garnorex023, inserts one Emt012 row with it,
	/// commits, and hands the number back to the caller.
	/// </summary>
	public class pmip016 : GXProcedure
	{
		private int GX_INS21;
		private long AV12EptNro;
		private long A61EptNroSequ;
		private string AV16UsbCod;
		private string AV18UsuCod;
		private string A52UsbCod;
		private string A583EptHorReti;
		/// <summary>
		/// Filled in initialize and written as EptHorReti, so the stored time is when initialize
		/// ran rather than when the insert runs.
		/// </summary>
		private string Gx_time;
		private string A582EptCodUsua;
		private string A584EptTipEmpr;
		private string Gx_emsg;
		private DateTime AV8DatRetirada;
		private DateTime A62EptDatReti;
		private GeneXus.Data.IGxDataStore dsDefault;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// Serves only as the out target that executeUdp passes to execute; the number is returned
		/// from AV12EptNro.
		/// </summary>
		private long aP3_EptNro;
		public pmip016()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmip016(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_DatRetirada ,
							 string aP1_UsbCod ,
							 string aP2_UsuCod ,
							 out long aP3_EptNro )
		{
			this.AV8DatRetirada = aP0_DatRetirada;
			this.AV16UsbCod = aP1_UsbCod;
			this.AV18UsuCod = aP2_UsuCod;
			// Reset to 0 here; executePrivate overwrites it with the number from garnorex023.
			this.AV12EptNro = 0 ;
			initialize();
			executePrivate();
			// The number is copied out even if the insert failed, because it is fetched before the
			// insert; context.Gx_err tells the two cases apart.
			aP3_EptNro=this.AV12EptNro;
		}

		/// <summary>
		/// Does the same run as execute but returns the number instead of using an out argument.
		/// </summary>
		public long executeUdp( DateTime aP0_DatRetirada ,
								string aP1_UsbCod ,
								string aP2_UsuCod )
		{
			execute(aP0_DatRetirada, aP1_UsbCod, aP2_UsuCod, out aP3_EptNro);
			return AV12EptNro ;
		}

		/// <summary>
		/// Queues the work on a pool thread with a new instance and its own context, and returns
		/// without waiting for the insert.
		/// </summary>
		public void executeSubmit( DateTime aP0_DatRetirada ,
								   string aP1_UsbCod ,
								   string aP2_UsuCod ,
								   out long aP3_EptNro )
		{
			pmip016 objpmip016;
			objpmip016 = new pmip016();
			objpmip016.AV8DatRetirada = aP0_DatRetirada;
			objpmip016.AV16UsbCod = aP1_UsbCod;
			objpmip016.AV18UsuCod = aP2_UsuCod;
			objpmip016.AV12EptNro = 0 ;
			objpmip016.context.SetSubmitInitialConfig(context);
			objpmip016.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmip016);
			aP3_EptNro=this.AV12EptNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip016)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Runs on this same context, and the number it returns becomes the EptNroSequ value of
			// the row.
			new garnorex023(context ).execute( out  AV12EptNro) ;
			A61EptNroSequ = AV12EptNro;
			A52UsbCod = AV16UsbCod;
			A62EptDatReti = AV8DatRetirada;
			A583EptHorReti = Gx_time;
			A582EptCodUsua = AV18UsuCod;
			// EptTipEmpr is always "N" here, because no argument sets it.
			A584EptTipEmpr = "N";
			/* Using cursor P00W82 */
			pr_default.execute(0, new Object[] {A61EptNroSequ, A62EptDatReti, A52UsbCod, A582EptCodUsua, A583EptHorReti, A584EptTipEmpr});
			pr_default.close(0);
			// Marked before the status check, so this happens even when the insert fails.
			dsDefault.SmartCacheProvider.SetUpdated("Emt012") ;
			// Status 1 sets Gx_err to 1 along with the GXM_noupdate message; any other status sets
			// Gx_err to 0.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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
			// The commit happens before any connection is closed, and only a standalone run closes
			// connections.
			context.CommitDataStores("pmip016",pr_default);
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
		/// Clears the row strings, builds pr_default and reads the current time text from localUtil
		/// into Gx_time.
		/// </summary>
		public override void initialize( )
		{
			A52UsbCod = "";
			A62EptDatReti = DateTime.MinValue;
			A583EptHorReti = "";
			Gx_time = "";
			A582EptCodUsua = "";
			A584EptTipEmpr = "";
			Gx_emsg = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pmip016__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}
	}

	public class pmip016__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Built on the first call and kept in the static def for every instance.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00W82;
				 prmP00W82 = new Object[] {
				new Object[] {"EptNroSequ",GXType.Number,10,0} ,
				new Object[] {"EptDatReti",GXType.DateTime,10,5} ,
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"EptCodUsua",GXType.Char,6,0} ,
				new Object[] {"EptHorReti",GXType.Char,8,0} ,
				new Object[] {"EptTipEmpr",GXType.Char,1,0}
				};
				def = new CursorDef[] {
				    new CursorDef("P00W82", "INSERT INTO Emt012(EptNroSequ, EptDatReti, UsbCod, EptCodUsua, EptHorReti, EptTipEmpr) VALUES(:EptNroSequ, :EptDatReti, :UsbCod, :EptCodUsua, :EptHorReti, :EptTipEmpr)", GxErrorMask.GX_NOMASK, prmP00W82)
			   };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Each of the six placeholders reads parms at one lower index; none of these columns
			// has a null flag, so every value is sent as given.
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameterDatetime(2, (DateTime)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					return;
			}
		}
	}

}
