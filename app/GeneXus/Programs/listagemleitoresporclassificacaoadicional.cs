/*
 * Forwards five report parameters to another procedure, which is loaded by name at run time and
 * called with the same context. The work runs either on the caller's thread through execute or on
 * a thread-pool thread through executeSubmit. Each path stores the parameters in fields, calls
 * initialize and then executePrivate. Database connections are closed afterwards only when this
 * instance created its own context.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs {
	public class listagemleitoresporclassificacaoadicional : GXProcedure {
		/// <summary>
		/// Builds and owns a new context and marks the instance as main, so cleanup closes that
		/// context's connections.
		/// </summary>
		public listagemleitoresporclassificacaoadicional() {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		/// <summary>
		/// Borrows the caller's context, and IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public listagemleitoresporclassificacaoadicional(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release() {
		}
		public void execute(short aP0_ParmCodUnidade , short aP1_ParmNroTipoClass , short aP2_ParmCodClassificao, string aP3_ParmTipLeitor, string aP4_ParmIndInativos )
		{
			this.AV2ParmCodUnidade = aP0_ParmCodUnidade;
			this.AV3ParmNroTipoClass = aP1_ParmNroTipoClass;
			this.AV4ParmCodClassificao = aP2_ParmCodClassificao;
			this.AV5ParmTipLeitor = aP3_ParmTipLeitor;
			this.AV6ParmIndInativos = aP4_ParmIndInativos;
			initialize();
			executePrivate();
		}
		/// <summary>
		/// Work runs on a fresh instance whose context copies the caller's submit configuration;
		/// this returns at once, with no result or error reaching the caller.
		/// </summary>
		public void executeSubmit(short aP0_ParmCodUnidade , short aP1_ParmNroTipoClass , short aP2_ParmCodClassificao, string aP3_ParmTipLeitor, string aP4_ParmIndInativos )
		{
			listagemleitoresporclassificacaoadicional objlistagemleitoresporclassificacaoadicional;
			objlistagemleitoresporclassificacaoadicional = new listagemleitoresporclassificacaoadicional();
			objlistagemleitoresporclassificacaoadicional.AV2ParmCodUnidade = aP0_ParmCodUnidade;
			objlistagemleitoresporclassificacaoadicional.AV3ParmNroTipoClass = aP1_ParmNroTipoClass;
			objlistagemleitoresporclassificacaoadicional.AV4ParmCodClassificao = aP2_ParmCodClassificao;
			objlistagemleitoresporclassificacaoadicional.AV5ParmTipLeitor = aP3_ParmTipLeitor;
			objlistagemleitoresporclassificacaoadicional.AV6ParmIndInativos = aP4_ParmIndInativos;
			objlistagemleitoresporclassificacaoadicional.context.SetSubmitInitialConfig(context);
			objlistagemleitoresporclassificacaoadicional.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objlistagemleitoresporclassificacaoadicional);
		}
		/// <summary>
		/// stateInfo is the instance built in executeSubmit, so the work runs on that object rather
		/// than this one.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((listagemleitoresporclassificacaoadicional)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate()
		{
			// Order must match the parameter order of execute above.
			args = new Object[] {AV2ParmCodUnidade, AV3ParmNroTipoClass, AV4ParmCodClassificao, AV5ParmTipLeitor, AV6ParmIndInativos};
			// Class and method are resolved from strings at run time, so a rename fails only when
			// this line runs.
			ClassLoader.Execute("alistagemleitoresporclassificacaoadicional", "GeneXus.Programs", "alistagemleitoresporclassificacaoadicional", new Object[] {context}, "execute", args);
			// Skipped if Execute throws, so connections then stay open.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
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

		private short AV2ParmCodUnidade;
		private short AV3ParmNroTipoClass;
		private short AV4ParmCodClassificao;
		private string AV5ParmTipLeitor;
		private string AV6ParmIndInativos;
		private IGxDataStore dsDefault;
		private Object[] args;
	}

}
