/*
 * Rebuilds a collection of SdtSdtVisaoBIEvolucaoMensalTurma items from a JSON string held in the
 * web session under the key BI_MultiacervoEvolucaoMensalTurma. execute creates an empty
 * collection, initialize binds the session, executePrivate clears the collection and fills it from
 * that value, and cleanup releases resources. No cursors are opened; only session state is read.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Http;
namespace GeneXus.Programs {
	public class aretornasdtvisaoevolucaomensalturma : GXProcedure
	{
		/// <summary>
		/// Standalone entry builds its own context and data stores, so IsMain makes cleanup close
		/// that context's connections.
		/// </summary>
		public aretornasdtvisaoevolucaomensalturma( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// When called from another program the shared context stays open, because IsMain is false.
		/// </summary>
		public aretornasdtvisaoevolucaomensalturma( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out GXBaseCollection<SdtSdtVisaoBIEvolucaoMensalTurma> aP0_SdtRolAcervoSessao )
		{
			this.AV8SdtRolAcervoSessao = new GXBaseCollection<SdtSdtVisaoBIEvolucaoMensalTurma>( context, "SdtVisaoBIEvolucaoMensalTurma", "Multiacervo");
			initialize();
			executePrivate();
			aP0_SdtRolAcervoSessao=this.AV8SdtRolAcervoSessao;
		}

		public GXBaseCollection<SdtSdtVisaoBIEvolucaoMensalTurma> executeUdp( )
		{
			// The out argument and the return value are the same collection.
			execute(out aP0_SdtRolAcervoSessao);
			return AV8SdtRolAcervoSessao;
		}

		public void executeSubmit( out GXBaseCollection<SdtSdtVisaoBIEvolucaoMensalTurma> aP0_SdtRolAcervoSessao )
		{
			aretornasdtvisaoevolucaomensalturma objaretornasdtvisaoevolucaomensalturma;
			objaretornasdtvisaoevolucaomensalturma = new aretornasdtvisaoevolucaomensalturma();
			objaretornasdtvisaoevolucaomensalturma.AV8SdtRolAcervoSessao = new GXBaseCollection<SdtSdtVisaoBIEvolucaoMensalTurma>( context, "SdtVisaoBIEvolucaoMensalTurma", "Multiacervo");
			objaretornasdtvisaoevolucaomensalturma.context.SetSubmitInitialConfig(context);
			objaretornasdtvisaoevolucaomensalturma.initialize();
			// The copy gets its own collection and is initialized before being queued, so the pool
			// thread works on the copy's fields, not this instance's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaretornasdtvisaoevolucaomensalturma);
			aP0_SdtRolAcervoSessao=this.AV8SdtRolAcervoSessao;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aretornasdtvisaoevolucaomensalturma)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			this.AV8SdtRolAcervoSessao.Clear();
			// A missing or blank value leaves the collection empty; RTrim makes a value of only
			// spaces count as blank.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9WebSession.Get("BI_MultiacervoEvolucaoMensalTurma")), "") != 0 )
			{
				AV8SdtRolAcervoSessao.FromJSonString(AV9WebSession.Get("BI_MultiacervoEvolucaoMensalTurma"), null);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// The session must be bound here, because executePrivate reads it.
			AV9WebSession = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private IGxSession AV9WebSession ;
		private GXBaseCollection<SdtSdtVisaoBIEvolucaoMensalTurma> aP0_SdtRolAcervoSessao ;
		private GXBaseCollection<SdtSdtVisaoBIEvolucaoMensalTurma> AV8SdtRolAcervoSessao ;
	}

}
