/*
 * Reads the MAT013 row whose AtdNro equals the given key and returns two of its columns.
 * AtdDesIden, up to 200 characters, comes back as NomAutoridade, and AtdCodCamp, 3 characters, as
 * CodCampo. execute stores the key and clears both outputs. It then calls initialize, which builds
 * the buffers and the data store provider, and executePrivate, which opens cursor P00C32, copies
 * the first row and closes the cursor. The helper class pmap089__default supplies the SQL, binds
 * the key and copies each fetched column into the one-element buffers registered in initialize.
 * When no row matches, both outputs stay empty.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmap089 : GXProcedure {
		public pmap089( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap089( GeneXus.Application.IGxContext context )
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
			// executeUdp returns CodCampo as the result and NomAutoridade through its out
			// parameter.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap089);
			aP1_NomAutoridade=this.AV8NomAutoridade;
			aP2_CodCampo=this.AV9CodCampo;
			;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap089)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV8NomAutoridade = "";
			AV9CodCampo = "";
			/* Using cursor P00C32 */
			pr_default.execute(0, new Object[] {A255AtdNro});
			// Status 101 marks end of data; because of the break the body runs at most once, so if
			// several rows had the same AtdNro only the first one read would be used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The P00C32 arrays are the one-element buffers that the helper's getResults fills
				// for the current row.
				A380AtdDesIden = P00C32_A380AtdDesIden[0];
				A256AtdCodCamp = P00C32_A256AtdCodCamp[0];
				AV8NomAutoridade = A380AtdDesIden;
				AV9CodCampo = A256AtdCodCamp;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			// The cursor is closed on both paths: after the break and when no row was found.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
			// These arrays are handed to the DataStoreProvider in the order getResults writes them
			// (buf[0] AtdNro, buf[1] AtdDesIden, buf[2] AtdCodCamp); the positions here and there
			// must stay aligned.
			P00C32_A255AtdNro = new int[1] ;
			P00C32_A380AtdDesIden = new string[] {""} ;
			P00C32_A256AtdCodCamp = new string[] {""} ;
			A380AtdDesIden = "";
			A256AtdCodCamp = "";
			pr_default = new DataStoreProvider(context, new pmap089__default(),
				new Object[][]{
						 new Object[]{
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
			// def is static, so the cursor definitions are built on first use and then shared by
			// every instance of the helper.
			if ( def == null )
			{
				 Object[] prmP00C32;
				 prmP00C32 = new Object[] {
				 new Object[] {"AtdNro",GXType.Int32,6,0}
				 };
				// The :AtdNro placeholder is filled by setParameters as parameter 1, declared as a
				// six-digit Int32.
				def= new CursorDef[] {
					new CursorDef("P00C32", "SELECT AtdNro, AtdDesIden, AtdCodCamp FROM MAT013 WHERE AtdNro = :AtdNro ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00C32,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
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
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}

}
