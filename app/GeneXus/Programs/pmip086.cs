/*
 * Checks whether a loan category code exists in table abt021 and reports the result through the
 * ref parameters TemErro and Gx_msg. execute copies the three ref values into fields, and
 * initialize binds cursor P00RZ2 to one-element output buffers. executePrivate then assumes
 * failure, runs the query and switches TemErro to "N" when a row comes back. pmip086__default
 * supplies the SQL text, binds its single parameter and maps the result columns into those
 * buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Webservice;
using Oracle.DataAccess.Client;
using System.Threading;
namespace GeneXus.Programs
{
	public class pmip086 : GXProcedure
	{
		public pmip086( )
		{
			context = new GxContext( );
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pmip086( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All three parameters are in and out. On a normal run executePrivate always overwrites
		/// TemErro and Gx_msg, so the values the caller passes in for them are not used.
		/// </summary>
		public void execute( ref short aP0_CaeCod ,
							 ref string aP1_TemErro ,
							 ref string aP2_Gx_msg )
		{
			this.AV12CaeCod = aP0_CaeCod;
			this.AV8TemErro = aP1_TemErro;
			this.Gx_msg = aP2_Gx_msg;
			initialize();
			executePrivate();
			aP0_CaeCod=this.AV12CaeCod;
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( ref short aP0_CaeCod ,
								  ref string aP1_TemErro )
		{
			this.AV12CaeCod = aP0_CaeCod;
			this.AV8TemErro = aP1_TemErro;
			this.Gx_msg = aP2_Gx_msg;
			initialize();
			executePrivate();
			aP0_CaeCod=this.AV12CaeCod;
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
			return Gx_msg ;
		}

		public void executeSubmit( ref short aP0_CaeCod ,
								   ref string aP1_TemErro ,
								   ref string aP2_Gx_msg )
		{
			pmip086 objpmip086;
			objpmip086 = new pmip086();
			objpmip086.AV12CaeCod = aP0_CaeCod;
			objpmip086.AV8TemErro = aP1_TemErro;
			objpmip086.Gx_msg = aP2_Gx_msg;
			objpmip086.initialize();
			ThreadPool.QueueUserWorkItem( (o) => objpmip086.executePrivateCatch(o), null);
			aP0_CaeCod=this.AV12CaeCod;
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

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

		void executePrivate( )
		{
			// Starts from the failure state, so when no row is found TemErro stays "S" with this
			// message. For code 7, Str gives "  7", Trim makes it "7", and the message reads
			// "Categoria para empréstimo (7) sem cadastro". Gx_msg is not cleared on success.
			AV8TemErro = "S";
			Gx_msg = "Categoria para empréstimo (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CaeCod), 3, 0)) + ") sem cadastro";
			/* Using cursor P00RZ2 */
			pr_default.execute(0, new Object[] {AV12CaeCod});
			// A status of 101 ends the loop without a row. Because of the break, at most one row
			// is read, which makes this an existence check.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The code and name are copied into fields, but only TemErro changes what the
				// caller gets back.
				A79CaeCod = P00RZ2_A79CaeCod[0];
				A84CaeNom = P00RZ2_A84CaeNom[0];
				AV8TemErro = "N";
				break;
			}
			// The cursor is closed on both the found and the not-found paths, before cleanup runs.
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
			// One-element buffers: getResults writes each column at index 0, and executePrivate
			// reads them from there.
			P00RZ2_A79CaeCod = new short[1] ;
			P00RZ2_A84CaeNom = new string[] {""} ;
			A84CaeNom = "";
			// The buffer order must match the buf indexes in pmip086__default.getResults, with
			// buffer 0 the short code and buffer 1 the name; a mismatch breaks the casts there.
			this.pr_default = new DataStoreProvider(context, new pmip086__default(),
				new Object[][] {
					new Object[] {
					P00RZ2_A79CaeCod, P00RZ2_A84CaeNom
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12CaeCod ;
		private short A79CaeCod ;
		private string AV8TemErro ;
		private string Gx_msg ;
		private IGxDataStore dsDefault ;
		private string scmdbuf ;
		private string A84CaeNom ;
		private short aP0_CaeCod ;
		private string aP1_TemErro ;
		private string aP2_Gx_msg ;
		private IDataStoreProvider pr_default ;
		private short[] P00RZ2_A79CaeCod ;
		private string[] P00RZ2_A84CaeNom ;
	}

	/// <summary>
	/// Supplies the cursor definition, parameter binding and column mapping for the
	/// DataStoreProvider built in pmip086.initialize.
	/// </summary>
	public class pmip086__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances; the null check in
		/// cursorDefinitions builds them on first use.
		/// </summary>
		private static CursorDef[] def ;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00RZ2;
				 prmP00RZ2 = new Object[] {
				new Object[] {"AV12CaeCod",OracleDbType.Int16,3,0}
				};
				// The named parameter :AV12CaeCod is declared as a 3-digit Int16 and bound by
				// setParameters as parameter 1.
				def= new CursorDef[] {
					new CursorDef("P00RZ2", "SELECT CaeCod, CaeNom FROM abt021 WHERE CaeCod = :AV12CaeCod ORDER BY CaeCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00RZ2, 1,0,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1, CaeCod, is read as a short, and column 2, CaeNom, as a string of
				// length 30, into buffers 0 and 1.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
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
					// The cast to short must match the Int16 type declared for the parameter.
					stmt.SetParameter(1, (short)parms[0]);
					return;
			}
		}
	}

}
