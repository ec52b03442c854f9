/*
 * Runs the program named argsr010 through ClassLoader, passing it eleven parameters and reading
 * back the second, Data, as the result. The execute entry point copies the arguments into fields,
 * runs the call on the current thread and returns the updated Data through its ref parameter. The
 * executeSubmit entry point copies them into a fresh instance and queues the call on the thread
 * pool. In both paths executePrivate builds the argument array, makes the call and then runs
 * cleanup.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.Utils;

	public class rgsr010 : GXProcedure
	{

		/// <summary>
		/// Builds its own context and loads the data stores, and sets IsMain, so cleanup will later
		/// close this context's connections.
		/// </summary>
		public rgsr010()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, so cleanup leaves that shared context's
		/// connections open for the caller.
		/// </summary>
		public rgsr010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously: the parameters are stored in fields before initialize and
		/// executePrivate, and aP1_Data receives whatever value of Data the called program wrote
		/// back.
		/// </summary>
		public void execute( short aP0_CHoraria ,
		                     ref string aP1_Data ,
		                     string aP2_Evento ,
		                     string aP3_FuncaoPrincipal ,
		                     string aP4_FuncaoSecundaria ,
		                     string aP5_Participantes ,
		                     string aP6_RespPrincipal ,
		                     string aP7_RespSecundario ,
		                     string aP8_ParmIndImprimirRegistro ,
		                     DateTime aP9_ParmDatEmissao ,
		                     short aP10_ParmNroInicial )
		{
			this.AV2CHoraria = aP0_CHoraria;
			this.AV3Data = aP1_Data;
			this.AV4Evento = aP2_Evento;
			this.AV5FuncaoPrincipal = aP3_FuncaoPrincipal;
			this.AV6FuncaoSecundaria = aP4_FuncaoSecundaria;
			this.AV7Participantes = aP5_Participantes;
			this.AV8RespPrincipal = aP6_RespPrincipal;
			this.AV9RespSecundario = aP7_RespSecundario;
			this.AV10ParmIndImprimirRegistro = aP8_ParmIndImprimirRegistro;
			this.AV11ParmDatEmissao = aP9_ParmDatEmissao;
			this.AV12ParmNroInicial = aP10_ParmNroInicial;
			initialize();
			executePrivate();
			aP1_Data=this.AV3Data;
		}

		/// <summary>
		/// Runs the call on a pool thread using a separate instance, so this instance's fields are
		/// not touched.
		/// </summary>
		public void executeSubmit( short aP0_CHoraria ,
		                           ref string aP1_Data ,
		                           string aP2_Evento ,
		                           string aP3_FuncaoPrincipal ,
		                           string aP4_FuncaoSecundaria ,
		                           string aP5_Participantes ,
		                           string aP6_RespPrincipal ,
		                           string aP7_RespSecundario ,
		                           string aP8_ParmIndImprimirRegistro ,
		                           DateTime aP9_ParmDatEmissao ,
		                           short aP10_ParmNroInicial )
		{
			rgsr010 objrgsr010;
			objrgsr010 = new rgsr010();
			objrgsr010.AV2CHoraria = aP0_CHoraria;
			objrgsr010.AV3Data = aP1_Data;
			objrgsr010.AV4Evento = aP2_Evento;
			objrgsr010.AV5FuncaoPrincipal = aP3_FuncaoPrincipal;
			objrgsr010.AV6FuncaoSecundaria = aP4_FuncaoSecundaria;
			objrgsr010.AV7Participantes = aP5_Participantes;
			objrgsr010.AV8RespPrincipal = aP6_RespPrincipal;
			objrgsr010.AV9RespSecundario = aP7_RespSecundario;
			objrgsr010.AV10ParmIndImprimirRegistro = aP8_ParmIndImprimirRegistro;
			objrgsr010.AV11ParmDatEmissao = aP9_ParmDatEmissao;
			objrgsr010.AV12ParmNroInicial = aP10_ParmNroInicial;
			// The new instance has its own context from the parameterless constructor; the
			// caller's context is handed to it here before initialization.
			objrgsr010.context.SetSubmitInitialConfig(context);
			objrgsr010.initialize();
			// The queued work has not run yet at this point, so the caller gets back the same Data
			// it passed in, not the called program's result.
			aP1_Data=objrgsr010.AV3Data;
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrgsr010);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rgsr010)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The order must match the called execute signature; index 1 is Data, which is read
			// back after the call.
			this.args = new object[] {(short)AV2CHoraria,(string)AV3Data,(string)AV4Evento,(string)AV5FuncaoPrincipal,(string)AV6FuncaoSecundaria,(string)AV7Participantes,(string)AV8RespPrincipal,(string)AV9RespSecundario,(string)AV10ParmIndImprimirRegistro,(DateTime)AV11ParmDatEmissao,(short)AV12ParmNroInicial} ;
			ClassLoader.Execute("argsr010","GeneXus.Programs","argsr010", new Object[] {context}, "execute", args);
			// Data is copied back only when the array still has all eleven slots, so a null or
			// resized array leaves the previous Data in place.
			if ( !(args==null) && (args.Length == 11) )
			{
				this.AV3Data = (string)args[1];
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			// Only an instance that created its own context closes that context's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Resets the error code before each run, so a value left over from an earlier call is
			// not carried into this one.
			context.Gx_err = 0;
		}

		/// <summary>
		/// These fields carry the parameters from the entry points to executePrivate, which may run
		/// later on another thread.
		/// </summary>
		private short AV2CHoraria ;
		private short AV12ParmNroInicial ;
		private string AV3Data ;
		private string AV4Evento ;
		private string AV5FuncaoPrincipal ;
		private string AV6FuncaoSecundaria ;
		private string AV8RespPrincipal ;
		private string AV9RespSecundario ;
		private string AV10ParmIndImprimirRegistro ;
		private DateTime AV11ParmDatEmissao ;
		private string AV7Participantes ;
		private IGxDataStore dsDefault ;
		private string aP1_Data ;
		private Object[] args ;
	}

}
