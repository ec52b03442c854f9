/*
 * Gets a code from garnorex211, then inserts one T0046 row with that code, the two names passed
 * in, and a single space in LpuDesComp and LpuCampo1L. After the insert, a cursor status of 1 sets
 * context.Gx_err to 1 with the GXM_noupdate message, and any other status clears it. cleanup
 * commits the data stores in either case, then closes connections if the instance owns its
 * context.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	/// <summary>
	/// Inserts one T0046 place-name row under the code obtained from garnorex211 and hands that code
	/// back to the caller.
	/// </summary>
	public class garnorex212 : GXProcedure
	{
		public garnorex212( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public garnorex212( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming code is passed to garnorex211 by ref before the insert, and the value it holds
		/// afterwards is what the caller gets back.
		/// </summary>
		public void execute( ref string aP0_LpuNom ,
                             ref string aP1_LpuNomSemA ,
                             ref int aP2_LpuCod )
		{
			this.AV9LpuNom = aP0_LpuNom;
			this.AV10LpuNomSemA = aP1_LpuNomSemA;
			this.AV8LpuCod = aP2_LpuCod;
			initialize();
			executePrivate();
			aP0_LpuNom=this.AV9LpuNom;
			aP1_LpuNomSemA=this.AV10LpuNomSemA;
			aP2_LpuCod=this.AV8LpuCod;
		}

		/// <summary>
		/// Does the same work as execute, returning the resulting code as the value instead of
		/// through a ref parameter.
		/// </summary>
		public int executeUdp( ref string aP0_LpuNom ,
                               ref string aP1_LpuNomSemA )
		{
			this.AV9LpuNom = aP0_LpuNom;
			this.AV10LpuNomSemA = aP1_LpuNomSemA;
			this.AV8LpuCod = aP2_LpuCod;
			initialize();
			executePrivate();
			aP0_LpuNom=this.AV9LpuNom;
			aP1_LpuNomSemA=this.AV10LpuNomSemA;
			aP2_LpuCod=this.AV8LpuCod;
			return AV8LpuCod ;
		}

		/// <summary>
		/// A separate instance with its own context runs the insert on a thread-pool thread;
		/// exceptions there are written to the event log.
		/// </summary>
		public void executeSubmit( ref string aP0_LpuNom ,
                                   ref string aP1_LpuNomSemA ,
                                   ref int aP2_LpuCod )
		{
			garnorex212 submitted;
			submitted = new garnorex212();
			submitted.AV9LpuNom = aP0_LpuNom;
			submitted.AV10LpuNomSemA = aP1_LpuNomSemA;
			submitted.AV8LpuCod = aP2_LpuCod;
			submitted.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( submitted.executePrivateCatch ));
			aP0_LpuNom=this.AV9LpuNom;
			aP1_LpuNomSemA=this.AV10LpuNomSemA;
			aP2_LpuCod=this.AV8LpuCod;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// The code must be obtained before the insert, because it becomes the LpuCod value
			// bound in parameter 1.
			new garnorex211(context ).execute( ref  AV8LpuCod) ;
			A516LpuCod = AV8LpuCod;
			A518LpuNom = AV9LpuNom;
			A519LpuNomSemA = AV10LpuNomSemA;
			// Both extra columns get one space rather than an empty string.
			A517LpuDesComp = " ";
			A515LpuCampo1L = " ";
			pr_default.execute(0, new Object[] {A516LpuCod, A518LpuNom, A519LpuNomSemA, A517LpuDesComp, A515LpuCampo1L});
			pr_default.close(0);
			// The insert's status decides the error flag and the message that the caller can read
			// from the context.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage("GXM_noupdate");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			this.cleanup();
		}

		protected void cleanup( )
		{
			// The commit is named "GarnoRex212" and runs before cursors and connections are
			// closed, whatever the status set above.
			context.CommitDataStores("GarnoRex212");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			A518LpuNom = "";
			A519LpuNomSemA = "";
			A517LpuDesComp = "";
			A515LpuCampo1L = "";
			Gx_emsg = "";
			// The insert returns no rows, so its entry in the buffer list is empty.
			pr_default = new DataStoreProvider(context, new garnorex212__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8LpuCod ;
		private int GX_INS37 ;
		private int A516LpuCod ;
		private string AV9LpuNom ;
		private string AV10LpuNomSemA ;
		private string A518LpuNom ;
		private string A519LpuNomSemA ;
		private string A517LpuDesComp ;
		private string A515LpuCampo1L ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private string aP0_LpuNom ;
		private string aP1_LpuNomSemA ;
		private int aP2_LpuCod ;
		private IDataStoreProvider pr_default ;
	}

	public class garnorex212__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}
		/// <summary>
		/// Built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// LpuNom and LpuNomSemA are bound as 30-character Char, and LpuDesComp and
				// LpuCampo1L as 20-character Char.
				def = new CursorDef[] {
					new CursorDef("P00B82", "INSERT INTO T0046 (LpuCod, LpuNom, LpuNomSemA, LpuDesComp, LpuCampo1L) VALUES (:LpuCod, :LpuNom, :LpuNomSemA, :LpuDesComp, :LpuCampo1L)", GxErrorMask.GX_NOMASK, new Object[] {new Object[] {"LpuCod",OracleDbType.Int32,5,0}, new Object[] {"LpuNom",OracleDbType.Char,30,0}, new Object[] {"LpuNomSemA",OracleDbType.Char,30,0}, new Object[] {"LpuDesComp",OracleDbType.Char,20,0}, new Object[] {"LpuCampo1L",OracleDbType.Char,20,0}} )
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert with no result rows.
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
			int currentCursor = cursor;
			switch ( currentCursor )
			{
				case 0 :
					// The parms order matches the object array in executePrivate (LpuCod, LpuNom,
					// LpuNomSemA, LpuDesComp, LpuCampo1L), bound to placeholders 1 to 5.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					return;
			}
		}

		public garnorex212__default(
			) : base()
		{
		}
	}

}
