/*
 * Looks up one row of table T0007 by its AtdNro key and returns its AtdDesIden and AtdCodCamp
 * columns as the two outputs. Each execute method first stores the key and calls initialize.
 * initialize builds a DataStoreProvider whose cursor 0 comes from pmap089__default and whose
 * result buffers are the one-slot P00C32 arrays. executePrivate then runs that cursor, copies the
 * first row into the output fields, closes the cursor and calls cleanup. initialize has to run
 * before executePrivate, because pr_default exists only after it.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pmap089 : GXProcedure {
		/// <summary>
		/// Standalone use: it builds its own context and data stores, and IsMain set to true makes
		/// cleanup close those connections.
		/// </summary>
		public pmap089( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: it shares the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public pmap089( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_AtdNro ,
							 out string aP1_NomAutoridade ,
							 out string aP2_CodCampo )
		{
			this.A255AtdNro = aP0_AtdNro;
			this.AV8NomAutoridade = "" ;
			this.AV9CodCampo = "" ;
			initialize();
			executePrivate();
			aP1_NomAutoridade=this.AV8NomAutoridade;
			aP2_CodCampo=this.AV9CodCampo;
		}

		public string executeUdp( int aP0_AtdNro ,
								  out string aP1_NomAutoridade )
		{
			// The third output is written into the aP2_CodCampo field, and the same value is
			// returned from AV9CodCampo.
			execute(aP0_AtdNro, out aP1_NomAutoridade, out aP2_CodCampo);
			return AV9CodCampo ;
		}

		public void executeSubmit( int aP0_AtdNro ,
								   out string aP1_NomAutoridade ,
								   out string aP2_CodCampo )
		{
			pmap089 objpmap089;
			objpmap089 = new pmap089();
			objpmap089.A255AtdNro = aP0_AtdNro;
			objpmap089.AV8NomAutoridade = "" ;
			objpmap089.AV9CodCampo = "" ;
			objpmap089.context.SetSubmitInitialConfig(context);
			objpmap089.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmap089);
			// The out values are read from this instance's fields, while the queued run writes
			// into objpmap089.
			aP1_NomAutoridade=this.AV8NomAutoridade;
			aP2_CodCampo=this.AV9CodCampo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap089)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			AV8NomAutoridade = "" ;
			AV9CodCampo = "" ;
			/* Using cursor P00C32 */
			pr_default.execute(0, new Object[] {A255AtdNro});
			// The body runs at most once because it breaks after the first row. If getStatus gives
			// 101 right away, the outputs keep the empty strings set above.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A380AtdDesIden = P00C32_A380AtdDesIden[0];
				A256AtdCodCamp = P00C32_A256AtdCodCamp[0];
				AV8NomAutoridade = A380AtdDesIden ;
				AV9CodCampo = A256AtdCodCamp ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00C32_A255AtdNro = new int[1] ;
			P00C32_A380AtdDesIden = new string[] {""} ;
			P00C32_A256AtdCodCamp = new string[] {""} ;
			A380AtdDesIden = "";
			A256AtdCodCamp = "";
			// Each inner array is the result buffer for the cursor with the same index, and
			// getResults fills them in this order, so the array order and getResults must change
			// together.
			pr_default = new DataStoreProvider(context, new pmap089__default(),
				new Object[][] {
					new Object[] {
					P00C32_A255AtdNro, P00C32_A380AtdDesIden, P00C32_A256AtdCodCamp
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A255AtdNro ;
		private string AV9CodCampo ;
		private string AV8NomAutoridade ;
		private string scmdbuf ;
		private string A380AtdDesIden ;
		private string A256AtdCodCamp ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00C32_A255AtdNro ;
		private string[] P00C32_A380AtdDesIden ;
		private string[] P00C32_A256AtdCodCamp ;
		private string aP1_NomAutoridade ;
		private string aP2_CodCampo ;
	}

	public class pmap089__default : DataStoreHelperBase, IDataStoreHelper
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
			// The cursor list is static: it is built on first use and then reused by every
			// instance.
			if ( def == null )
			{
			 def = new CursorDef[] {
				 new CursorDef("P00C32", "SELECT TOP 1 [AtdNro], [AtdDesIden], [AtdCodCamp] FROM T0007 WHERE [AtdNro] = @AtdNro ORDER BY [AtdNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,false )
			 };
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 goes into buf[0], column 2 is read up to 90 characters and column 3
					// up to 20, each into slot 0 of its array.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 90);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
			}
		}

	}

}
