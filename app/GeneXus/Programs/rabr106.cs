/*
 * Stores ten input values in fields and forwards them, in the same order, to the execute method of
 * class arabr106, which is found and invoked by name at runtime with this object's context.
 * execute runs that call on the caller's thread, while executeSubmit copies the values into a
 * fresh instance and runs it on the thread pool. Both paths reset the error code in initialize
 * before the call and run cleanup after it.
 */
namespace GeneXus.Programs {
	using System;

	public class rabr106 : GeneXus.Procedure.GXProcedure
	{
		public rabr106( )
		{
			// Builds and owns its own context and data stores, so IsMain is true and cleanup
			// closes the connections.
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		public rabr106( GeneXus.Application.IGxContext context )
		{
			// Uses the caller's context, so IsMain is false and cleanup leaves its connections
			// open for the caller.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_TidCod01 ,
						   string aP1_TidCod02 ,
						   string aP2_TidCod03 ,
						   string aP3_TidCod04 ,
						   string aP4_TidCod05 ,
						   DateTime aP5_DatAquiIni ,
						   DateTime aP6_DatAquiFim ,
						   short aP7_AcoNroParm ,
						   short aP8_SacNroParm ,
						   short aP9_UndCodParm )
		{
			this.AV2TidCod01 = aP0_TidCod01;
			this.AV3TidCod02 = aP1_TidCod02;
			this.AV4TidCod03 = aP2_TidCod03;
			this.AV5TidCod04 = aP3_TidCod04;
			this.AV6TidCod05 = aP4_TidCod05;
			this.AV7DatAquiIni = aP5_DatAquiIni;
			this.AV8DatAquiFim = aP6_DatAquiFim;
			this.AV9AcoNroParm = aP7_AcoNroParm;
			this.AV10SacNroParm = aP8_SacNroParm;
			this.AV11UndCodParm = aP9_UndCodParm;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_TidCod01 ,
						   string aP1_TidCod02 ,
						   string aP2_TidCod03 ,
						   string aP3_TidCod04 ,
						   string aP4_TidCod05 ,
						   DateTime aP5_DatAquiIni ,
						   DateTime aP6_DatAquiFim ,
						   short aP7_AcoNroParm ,
						   short aP8_SacNroParm ,
						   short aP9_UndCodParm )
		{
			rabr106 objrabr106;
			// The new instance gets its own context, taking only the submit settings from this
			// one, so the background run and the caller share no connections.
			objrabr106 = new rabr106();
			objrabr106.AV2TidCod01 = aP0_TidCod01;
			objrabr106.AV3TidCod02 = aP1_TidCod02;
			objrabr106.AV4TidCod03 = aP2_TidCod03;
			objrabr106.AV5TidCod04 = aP3_TidCod04;
			objrabr106.AV6TidCod05 = aP4_TidCod05;
			objrabr106.AV7DatAquiIni = aP5_DatAquiIni;
			objrabr106.AV8DatAquiFim = aP6_DatAquiFim;
			objrabr106.AV9AcoNroParm = aP7_AcoNroParm;
			objrabr106.AV10SacNroParm = aP8_SacNroParm;
			objrabr106.AV11UndCodParm = aP9_UndCodParm;
			objrabr106.context.SetSubmitInitialConfig(context);
			objrabr106.initialize();
			// Returns at once, so the caller gets no result and sees no exception from the queued
			// run.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrabr106);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rabr106)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Catches failures on the worker thread and logs them under "Design", since no
				// caller is waiting to receive them.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The order and types here must match the parameters of the target execute method,
			// because the call is bound only at runtime.
			args = new object[] {AV2TidCod01, (string)AV3TidCod02, (string)AV4TidCod03, (string)AV5TidCod04, (string)AV6TidCod05, (DateTime)AV7DatAquiIni, (DateTime)AV8DatAquiFim, (short)AV9AcoNroParm, (short)AV10SacNroParm, (short)AV11UndCodParm} ;
			GeneXus.Metadata.ClassLoader.Execute("arabr106","GeneXus.Programs", "arabr106", new Object[] {context}, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV9AcoNroParm ;
		private short AV10SacNroParm ;
		private short AV11UndCodParm ;
		private string AV2TidCod01 ;
		private string AV3TidCod02 ;
		private string AV4TidCod03 ;
		private string AV5TidCod04 ;
		private string AV6TidCod05 ;
		private DateTime AV7DatAquiIni ;
		private DateTime AV8DatAquiFim ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private Object[] args ;
	}

}
