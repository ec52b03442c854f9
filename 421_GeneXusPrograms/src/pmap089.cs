/*
 * Looks up one MAT013 row by its AtdNro and returns two of its columns, AtdDesIden as the name
 * output and AtdCodCamp as the code output. executePrivate opens cursor P00F92 with the number,
 * copies the first row's values and stops, so both outputs stay empty strings when no row matches.
 * initialize must run first because it builds the provider and the one-slot buffers that
 * getResults fills.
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
	public class pmap089 : GXProcedure
	{
		public pmap089( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public pmap089( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_AtdNro ,
                             out string aP1_NomAutoridade ,
                             out string aP2_CodCampo )
		{
			this.A63AtdNro = aP0_AtdNro;
			this.AV8NomAutoridade = "";
			this.AV9CodCampo = "";
			initialize();
			executePrivate();
			aP1_NomAutoridade=this.AV8NomAutoridade;
			aP2_CodCampo=this.AV9CodCampo;
		}

		/// <summary>
		/// Does the same lookup, but returns the code as the value and passes back only the name
		/// through an out parameter.
		/// </summary>
		public string executeUdp( int aP0_AtdNro ,
                                  out string aP1_NomAutoridade )
		{
			this.A63AtdNro = aP0_AtdNro;
			this.AV8NomAutoridade = "";
			this.AV9CodCampo = "";
			initialize();
			executePrivate();
			aP1_NomAutoridade=this.AV8NomAutoridade;
			aP2_CodCampo=this.AV9CodCampo;
			return AV9CodCampo ;
		}

		/// <summary>
		/// The lookup runs later on a thread-pool thread in a separate instance that creates its
		/// own context; exceptions there go to the event log.
		/// </summary>
		public void executeSubmit( int aP0_AtdNro ,
                                   out string aP1_NomAutoridade ,
                                   out string aP2_CodCampo )
		{
			pmap089 submitted;
			submitted = new pmap089();
			submitted.A63AtdNro = aP0_AtdNro;
			submitted.AV8NomAutoridade = "";
			submitted.AV9CodCampo = "";
			submitted.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( submitted.executePrivateCatch ));
			aP1_NomAutoridade=this.AV8NomAutoridade;
			aP2_CodCampo=this.AV9CodCampo;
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
			// Reset so that a run which finds no row leaves empty outputs.
			AV8NomAutoridade = "";
			AV9CodCampo = "";
			// The single parameter is the number passed in to the entry point.
			pr_default.execute(0, new Object[] {A63AtdNro});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A61AtdDesIden = P00F92_A61AtdDesIden[0];
				A60AtdCodCamp = P00F92_A60AtdCodCamp[0];
				AV8NomAutoridade = A61AtdDesIden;
				AV9CodCampo = A60AtdCodCamp;
				// The loop takes only the first row and leaves; no readNext is made.
				break;
			}
			pr_default.close(0);
			this.cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes its connections; one sharing a
			// caller's context leaves them open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The three one-slot arrays are handed to the provider as cursor 0's row buffers, in the
		/// order getResults writes columns 1 to 3.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00F92_A63AtdNro = new int[1] ;
			P00F92_A61AtdDesIden = new string[] {""} ;
			P00F92_A60AtdCodCamp = new string[] {""} ;
			A61AtdDesIden = "";
			A60AtdCodCamp = "";
			pr_default = new DataStoreProvider(context, new pmap089__default(),
				new Object[][] {
					new Object[] {
						P00F92_A63AtdNro, P00F92_A61AtdDesIden, P00F92_A60AtdCodCamp
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A63AtdNro ;
		private string AV9CodCampo ;
		private string AV8NomAutoridade ;
		private string scmdbuf ;
		private string A61AtdDesIden ;
		private string A60AtdCodCamp ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00F92_A63AtdNro ;
		private string[] P00F92_A61AtdDesIden ;
		private string[] P00F92_A60AtdCodCamp ;
		private string aP1_NomAutoridade ;
		private string aP2_CodCampo ;
	}

	public class pmap089__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])};
		}
		/// <summary>
		/// Built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					new CursorDef("P00F92", "SELECT AtdNro, AtdDesIden, AtdCodCamp FROM MAT013 WHERE AtdNro = :AtdNro ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AtdNro",OracleDbType.Int32,6,0}}, 1, 0, false, true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
				// AtdDesIden is read with width 200 and AtdCodCamp with width 3; the buf order
				// must match the arrays given to the provider.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					return;
			}
		}
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
				case 0 :
					// parms[0] binds the :AtdNro placeholder as a 32-bit integer.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

		public pmap089__default(
			) : base()
		{
		}
	}

}
