/*
 * Inserts one row into table Abt019 built from the caller's thirteen arguments. execute copies the
 * arguments into fields, and initialize creates pr_default over pmip014__default. executePrivate
 * then maps the arguments onto the row fields and runs cursor 0, the INSERT. It marks Abt019 as
 * updated in the smart cache, turns the cursor status into context.Gx_err and commits in cleanup.
 * executeSubmit does the same work on a thread pool thread, using a new instance. The helper class
 * keeps one static cursor definition and binds the 18-entry parameter array to the INSERT's 16
 * placeholders, two of which can be sent as NULL.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;

namespace GeneXus.Programs
{
	public class pmip014 : GXProcedure
	{
		/// <summary>
		/// Fields prefixed AV hold the caller's arguments as received, fields prefixed A hold the
		/// column values bound into the INSERT, and the n-prefixed flags say whether the matching
		/// column is sent as NULL.
		/// </summary>
		private short AV20UndCod ;
		private short AV12DoeNroSeq ;
		private short AV10DevNroSeq ;
		private short AV19DvoNroTomo ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A1152EpiCodUnid ;
		private int AV15NroTombo ;
		private int AV11DocNro ;
		private int GX_INS22 ;
		private int A63EpiNroTomb ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private long AV13EptNro ;
		private long A61EptNroSequ ;
		private string AV18UsuCod ;
		private string AV16UsbCodReal ;
		private string AV23ParmTipPrazo ;
		private string AV22EpiTipEmprestimo ;
		private string AV21EpiTipPrazo ;
		private string A66EpiIndDevo ;
		private string A580EpiDesDado ;
		private string A64EpiCodBibU ;
		private string A581EpiTipPraz ;
		private string A1131EpiTipEmpr ;
		private string Gx_emsg ;
		private DateTime AV9DatRetirad ;
		private DateTime AV14DatDevPrev ;
		private DateTime A579EpiDatDevP ;
		private DateTime A67EpiDatDevE ;
		private DateTime A65EpiDatReti ;
		/// <summary>
		/// When a flag is true, setParameters sends NULL for its column; executePrivate sets both
		/// flags to false before the insert, so both columns get a value.
		/// </summary>
		private bool n1131EpiTipEmpr ;
		private bool n1152EpiCodUnid ;
		private GeneXus.Data.IGxDataStore dsDefault;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;

		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections afterwards.
		/// </summary>
		public pmip014( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Uses the caller's context; with IsMain false, cleanup commits on that context but leaves
		/// its connections open.
		/// </summary>
		public pmip014( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously; the outcome is reported only through context.Gx_err, which is 1 when
		/// the insert reports status 1.
		/// </summary>
		public void execute( string aP0_UsuCod ,
		                     string aP1_UsbCodReal ,
		                     int aP2_NroTombo ,
		                     int aP3_DocNro ,
		                     short aP4_UndCod ,
		                     short aP5_DoeNroSeq ,
		                     short aP6_DevNroSeq ,
		                     short aP7_DvoNroTomo ,
		                     DateTime aP8_DatRetirad ,
		                     DateTime aP9_DatDevPrev ,
		                     string aP10_ParmTipPrazo ,
		                     long aP11_EptNro ,
		                     string aP12_EpiTipEmprestimo )
		{
			this.AV18UsuCod = aP0_UsuCod;
			this.AV16UsbCodReal = aP1_UsbCodReal;
			this.AV15NroTombo = aP2_NroTombo;
			this.AV11DocNro = aP3_DocNro;
			this.AV20UndCod = aP4_UndCod;
			this.AV12DoeNroSeq = aP5_DoeNroSeq;
			this.AV10DevNroSeq = aP6_DevNroSeq;
			this.AV19DvoNroTomo = aP7_DvoNroTomo;
			this.AV9DatRetirad = aP8_DatRetirad;
			this.AV14DatDevPrev = aP9_DatDevPrev;
			this.AV23ParmTipPrazo = aP10_ParmTipPrazo;
			this.AV13EptNro = aP11_EptNro;
			this.AV22EpiTipEmprestimo = aP12_EpiTipEmprestimo;
			// initialize has to run before executePrivate because it creates pr_default, which the
			// insert uses.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns before the row is written; the new instance has its own context, and the caller
		/// gets no status back.
		/// </summary>
		public void executeSubmit( string aP0_UsuCod ,
		                           string aP1_UsbCodReal ,
		                           int aP2_NroTombo ,
		                           int aP3_DocNro ,
		                           short aP4_UndCod ,
		                           short aP5_DoeNroSeq ,
		                           short aP6_DevNroSeq ,
		                           short aP7_DvoNroTomo ,
		                           DateTime aP8_DatRetirad ,
		                           DateTime aP9_DatDevPrev ,
		                           string aP10_ParmTipPrazo ,
		                           long aP11_EptNro ,
		                           string aP12_EpiTipEmprestimo )
		{
			pmip014 objpmip014;
			objpmip014 = new pmip014();
			objpmip014.AV18UsuCod = aP0_UsuCod;
			objpmip014.AV16UsbCodReal = aP1_UsbCodReal;
			objpmip014.AV15NroTombo = aP2_NroTombo;
			objpmip014.AV11DocNro = aP3_DocNro;
			objpmip014.AV20UndCod = aP4_UndCod;
			objpmip014.AV12DoeNroSeq = aP5_DoeNroSeq;
			objpmip014.AV10DevNroSeq = aP6_DevNroSeq;
			objpmip014.AV19DvoNroTomo = aP7_DvoNroTomo;
			objpmip014.AV9DatRetirad = aP8_DatRetirad;
			objpmip014.AV14DatDevPrev = aP9_DatDevPrev;
			objpmip014.AV23ParmTipPrazo = aP10_ParmTipPrazo;
			objpmip014.AV13EptNro = aP11_EptNro;
			objpmip014.AV22EpiTipEmprestimo = aP12_EpiTipEmprestimo;
			// Set before initialize, so the provider that initialize builds works on the
			// configured context.
			objpmip014.context.SetSubmitInitialConfig(context);
			objpmip014.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmip014);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip014)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions stop here, so a failed background insert shows up only as this event
				// log entry.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// A blank or all-space parameter falls back to "D": RTrim turns "  " into "", which
			// matches the comparison, while a value such as "S" passes through unchanged.
			AV21EpiTipPrazo = AV23ParmTipPrazo;
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV21EpiTipPrazo), "")==0) )
			{
				AV21EpiTipPrazo = "D";
			}
			A61EptNroSequ = AV13EptNro;
			A63EpiNroTomb = AV15NroTombo;
			A5DocNro = AV11DocNro;
			A16UndCod = AV20UndCod;
			A17DoeNroSequ = AV12DoeNroSeq;
			A22DvoNroVolu = AV10DevNroSeq;
			A23DvoNroTomo = AV19DvoNroTomo;
			A579EpiDatDevP = AV14DatDevPrev;
			// The next few columns get fixed starting values rather than caller arguments:
			// EpiDatDevE is DateTime.MinValue, EpiIndDevo is "N" and EpiDesDado is empty.
			A67EpiDatDevE = DateTime.MinValue;
			A66EpiIndDevo = "N";
			A65EpiDatReti = AV9DatRetirad;
			A580EpiDesDado = "";
			A64EpiCodBibU = AV16UsbCodReal;
			A581EpiTipPraz = AV21EpiTipPrazo;
			A1131EpiTipEmpr = AV22EpiTipEmprestimo;
			n1131EpiTipEmpr = false;
			// EpiCodUnid is written as 0, not NULL, because its null flag is cleared on the next
			// line.
			A1152EpiCodUnid = 0;
			n1152EpiCodUnid = false;
			/* Using cursor P00W62 */
			pr_default.execute(0, new Object[] {A61EptNroSequ, A63EpiNroTomb, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A579EpiDatDevP, A67EpiDatDevE, A65EpiDatReti, A580EpiDesDado, A64EpiCodBibU, A66EpiIndDevo, A581EpiTipPraz, n1131EpiTipEmpr, A1131EpiTipEmpr, n1152EpiCodUnid, A1152EpiCodUnid});
			// The execute call just above sends an array whose order must match setParameters,
			// which reads indexes 14 and 16 as null flags for the values at 15 and 17.
			pr_default.close(0);
			// This runs before the status check, so the cache entry for Abt019 is marked changed
			// even when the insert fails.
			dsDefault.SmartCacheProvider.SetUpdated("Abt019") ;
			// Status 1 sets Gx_err to 1 and loads the GXM_noupdate message; any other status sets
			// Gx_err to 0 and clears the message.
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
			// cleanup commits whatever the insert status was, then calls exitApplication.
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before any connection is closed, so the row is committed before a
			// standalone run releases its connections.
			context.CommitDataStores("pmip014",pr_default);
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
		/// Resets the row strings and dates, then builds pr_default; the AV argument fields are set
		/// before this call and, apart from AV21EpiTipPrazo, are not touched here.
		/// </summary>
		public override void initialize( )
		{
			AV21EpiTipPrazo = "";
			A579EpiDatDevP = DateTime.MinValue;
			A67EpiDatDevE = DateTime.MinValue;
			A66EpiIndDevo = "";
			A65EpiDatReti = DateTime.MinValue;
			A580EpiDesDado = "";
			A64EpiCodBibU = "";
			A581EpiTipPraz = "";
			A1131EpiTipEmpr = "";
			Gx_emsg = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pmip014__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// The static def is built once and shared by every instance, while getCursors wraps it in a
	/// new UpdateCursor on each call.
	/// </summary>
	public class pmip014__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			// The definitions are built on the first call and reused after that.
			if ( def == null )
			{
				Object[] prmP00W62;
				 // Each entry gives a name, a type and a size for one placeholder, in the same
				 // order as the INSERT's value list.
				 prmP00W62 = new Object[] {
				new Object[] {"EptNroSequ",GXType.Number,10,0} ,
				new Object[] {"EpiNroTomb",GXType.Int32,9,0} ,
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"UndCod",GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
				new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
				new Object[] {"DvoNroTomo",GXType.Int16,2,0} ,
				new Object[] {"EpiDatDevP",GXType.DateTime,10,5} ,
				new Object[] {"EpiDatDevE",GXType.DateTime,10,5} ,
				new Object[] {"EpiDatReti",GXType.DateTime,10,5} ,
				new Object[] {"EpiDesDado",GXType.Char,14,0} ,
				new Object[] {"EpiCodBibU",GXType.Char,14,0} ,
				new Object[] {"EpiIndDevo",GXType.Char,1,0} ,
				new Object[] {"EpiTipPraz",GXType.Char,1,0} ,
				new Object[] {"EpiTipEmpr",GXType.Char,1,0} ,
				new Object[] {"EpiCodUnid",GXType.Int16,4,0}
				};
				def = new CursorDef[] {
				    new CursorDef("P00W62", "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiDatDevP, EpiDatDevE, EpiDatReti, EpiDesDado, EpiCodBibU, EpiIndDevo, EpiTipPraz, EpiTipEmpr, EpiCodUnid) VALUES(:EptNroSequ, :EpiNroTomb, :DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :EpiDatDevP, :EpiDatDevE, :EpiDatReti, :EpiDesDado, :EpiCodBibU, :EpiIndDevo, :EpiTipPraz, :EpiTipEmpr, :EpiCodUnid)", GxErrorMask.GX_NOMASK, prmP00W62)
			   };
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an INSERT, which returns no rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Placeholders are 1-based and parms is 0-based, so up to position 14 the position is
			// the index plus 1. Each nullable column then takes two entries, a flag and a value:
			// position 15 reads parms[14] and parms[15], and position 16 reads parms[16] and
			// parms[17].
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					stmt.SetParameterDatetime(8, (DateTime)parms[7]);
					stmt.SetParameterDatetime(9, (DateTime)parms[8]);
					stmt.SetParameterDatetime(10, (DateTime)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					stmt.SetParameterChar(12, (string)parms[11]);
					stmt.SetParameterChar(13, (string)parms[12]);
					stmt.SetParameterChar(14, (string)parms[13]);
					// A true flag sends a typed NULL, and the value entry that follows is ignored.
					if ( (bool)parms[14] )
					{
						stmt.setNull( 15 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(15, (string)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 16 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(16, (short)parms[17]);
					}
					return;
			}
		}
	}

}
