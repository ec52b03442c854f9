/*
 * Inserts one row into table pet001 from a short title, long title, code and tolerance-day count,
 * and hands back the number assigned to it. execute copies the arguments into fields, initialize
 * clears the working fields and builds the data-store provider from the cursor defined in
 * incluiperiodico__default, then executePrivate does the work. It gets the number from ppep018,
 * derives a third description from the long title through garnorex016, runs the insert, records
 * the outcome in context.Gx_err and commits. executeUdp returns the number instead of using an out
 * parameter, and executeSubmit queues the same work on a new instance.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class incluiperiodico : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds and loads its own context, and IsMain true makes
		/// cleanup close the connections at the end.
		/// </summary>
		public incluiperiodico( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context and data stores; IsMain false leaves the connections open
		/// for the caller.
		/// </summary>
		public incluiperiodico( IGxContext context )
		{
			this.context = context;
			IsMain = false;
                        dsDefault = context.GetDataStore("Default");
		}

                public void release()
                {
                }

		public void execute( string aP0_PerDesAbrevTitulo ,
		                     string aP1_PerDesLongoTitulo ,
		                     string aP2_PrdCod ,
		                     short aP3_PerQtdDiasTolerancia ,
		                     out int aP4_PerNro )
		{
			this.AV10PerDesAbrevTitulo = aP0_PerDesAbrevTitulo;
			this.AV11PerDesLongoTitulo = aP1_PerDesLongoTitulo;
			this.AV13PrdCod = aP2_PrdCod;
			this.AV14PerQtdDiasTolerancia = aP3_PerQtdDiasTolerancia;
			// Cleared before the run; ppep018 receives it by ref and supplies the number that is
			// inserted and returned.
			this.AV9PerNro = 0 ;
			initialize();
			executePrivate();
			aP4_PerNro=this.AV9PerNro;
		}

		public int executeUdp( string aP0_PerDesAbrevTitulo ,
		                       string aP1_PerDesLongoTitulo ,
		                       string aP2_PrdCod ,
		                       short aP3_PerQtdDiasTolerancia )
		{
			execute(aP0_PerDesAbrevTitulo, aP1_PerDesLongoTitulo, aP2_PrdCod, aP3_PerQtdDiasTolerancia, out aP4_PerNro);
			return AV9PerNro ;
		}

		public void executeSubmit( string aP0_PerDesAbrevTitulo ,
		                           string aP1_PerDesLongoTitulo ,
		                           string aP2_PrdCod ,
		                           short aP3_PerQtdDiasTolerancia ,
		                           out int aP4_PerNro )
		{
			incluiperiodico objincluiperiodico;
			objincluiperiodico = new incluiperiodico();
			objincluiperiodico.AV10PerDesAbrevTitulo = aP0_PerDesAbrevTitulo;
			objincluiperiodico.AV11PerDesLongoTitulo = aP1_PerDesLongoTitulo;
			objincluiperiodico.AV13PrdCod = aP2_PrdCod;
			objincluiperiodico.AV14PerQtdDiasTolerancia = aP3_PerQtdDiasTolerancia;
			objincluiperiodico.AV9PerNro = 0 ;
			objincluiperiodico.initialize();
			// The work runs on a pool thread. A failure of the queued run is written to the
			// event log and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objincluiperiodico.executePrivateCatch ));
			aP4_PerNro=this.AV9PerNro;
		}

		/// <summary>
		/// Matches the WaitCallback signature so a pool thread can run it; stateInfo is not read.
		/// </summary>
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

		/// <summary>
		/// Requires initialize to have run first, since that is where pr_default is created.
		/// </summary>
		void executePrivate( )
		{
			/* Insert */
			new ppep018(context ).execute( ref  AV9PerNro) ;
			// Seeded with the current value because garnorex016 takes the target by ref and the result
			// is copied back afterwards.
			GXt_char1 = AV12PerDesSemAcentoCompleta;
			// Passed by ref with the long title; 50 is also the declared width of the PerDesLong
			// and PerDesSemA cursor parameters.
			GXt_int2 = 50;
			new garnorex016(context ).execute( ref  AV11PerDesLongoTitulo, ref  GXt_int2, ref  GXt_char1) ;
			AV12PerDesSemAcentoCompleta = GXt_char1;
			// The column fields are packed into the object array in the order setParameters reads
			// them back: number, long, short, derived description, null flag, code, days.
			A652PerNro = AV9PerNro;
			A642PerDesAbre = AV10PerDesAbrevTitulo;
			A643PerDesLong = AV11PerDesLongoTitulo;
			A646PerDesSemA = AV12PerDesSemAcentoCompleta;
			A683PrdCod = AV13PrdCod;
			// With this flag false, setParameters always binds the code as a value and never
			// writes NULL.
			n683PrdCod = false;
			A655PerQtdDias = AV14PerQtdDiasTolerancia;
			/* Using cursor P016O2 */
			pr_default.execute(0, new Object[] {A652PerNro, A643PerDesLong, A642PerDesAbre, A646PerDesSemA, n683PrdCod, A683PrdCod, A655PerQtdDias});
			pr_default.close(0);
			// A status of 1 from the insert is reported as error 1 with the GXM_noupdate message;
			// any other status clears the error and message.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
			cleanup();
		}

		protected void cleanup( )
		{
			// Runs whether the insert succeeded or not, committing under the name IncluiPeriodico.
			context.CommitDataStores( "IncluiPeriodico");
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
			// Resets every string the insert uses so values from an earlier run on the same
			// instance are not reused.
			AV12PerDesSemAcentoCompleta = "";
			GXt_char1 = "";
			A642PerDesAbre = "";
			A643PerDesLong = "";
			A646PerDesSemA = "";
			A683PrdCod = "";
			Gx_emsg = "";
			// Cursor index 0 in this provider is the single insert defined by
			// incluiperiodico__default.
			pr_default = new DataStoreProvider(context, new incluiperiodico__default(),
			   new Object[][] {
			       new Object[] {
			       }
			   }
			);
			context.Gx_err = 0;
		}

		private short AV14PerQtdDiasTolerancia ;
		private short GXt_int2 ;
		private short A655PerQtdDias ;
		private int AV9PerNro ;
		private int GX_INS140 ;
		private int A652PerNro ;
		private string AV10PerDesAbrevTitulo ;
		private string AV11PerDesLongoTitulo ;
		private string AV13PrdCod ;
		private string AV12PerDesSemAcentoCompleta ;
		private string GXt_char1 ;
		private string A642PerDesAbre ;
		private string A643PerDesLong ;
		private string A646PerDesSemA ;
		private string A683PrdCod ;
		private string Gx_emsg ;
		private bool n683PrdCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int aP4_PerNro ;
	}

	/// <summary>
	/// Supplies the provider with the insert statement, its parameter types and the binding of
	/// values into it.
	/// </summary>
	public class incluiperiodico__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are shared by every instance and built only on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP016O2 ;
				prmP016O2 = new Object[] {
				new Object[] {"PerNro",OracleDbType.Int32,5,0} ,
				new Object[] {"PerDesLong",OracleDbType.Char,50,0} ,
				new Object[] {"PerDesAbre",OracleDbType.Char,20,0} ,
				new Object[] {"PerDesSemA",OracleDbType.Char,50,0} ,
				new Object[] {"PrdCod",OracleDbType.Char,3,0} ,
				new Object[] {"PerQtdDias",OracleDbType.Int16,3,0}
				} ;
				// Only the first six columns take bound values; every other column of pet001 is
				// filled with a blank or zero literal.
				def= new CursorDef[] {
					new CursorDef("P016O2", "INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod, PerQtdDias, PerNroCcn, PerCodEdit, PerCodClas, PerNroIssn, PerDes1Men, PerDesObse, PerDes1Cam, PerDes2Cam, TipCod, PerCodIdio, PerCodTipo, PerIndCont, PerCodArea, PerCodPais, NpuCod, PerDesSubT, PerNomLoca, PerDesRedu, PerCodIndi) VALUES (:PerNro, :PerDesLong, :PerDesAbre, :PerDesSemA, :PrdCod, :PerQtdDias, ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK, prmP016O2)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		/// <summary>
		/// Parameter positions 1 to 6 follow the placeholder order of the insert; parms[4] is the
		/// null flag and parms[5] the code, so five array slots map to the fifth placeholder.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			int sIdx;
			sIdx = (int)(cursor);
			switch ( sIdx )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(5, (string)parms[5]);
					}
					stmt.SetParameter(6, (short)parms[6]);
					break;
			}
		}

		public incluiperiodico__default( ) : base()
		{
		}
	}

}
