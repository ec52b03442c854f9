/*
 * Reads the JSON text kept in the web session under the key "ListagemBasicaAcervo" and turns it
 * into a collection of SdtSDTListagemBasicaAcervo items for the caller. The execute method creates
 * the collection, calls initialize to bind the session, and then runs executePrivate, which clears
 * the collection, fills it and ends with cleanup. The executeSubmit method runs the same work on a
 * thread pool thread using a second instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Storage;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Utils;
using GxClasses.Web;
namespace GeneXus.Programs
{
	public class retornasdtlistagembasicaacervowebsession : GXProcedure
	{
		public retornasdtlistagembasicaacervowebsession( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornasdtlistagembasicaacervowebsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The collection is created before the work runs, so the out value is never null, and it
		/// is empty when the session holds no text under the key.
		/// </summary>
		public void execute( out GXBaseCollection<SdtSDTListagemBasicaAcervo> aP0_SdtRolListagemBasicaAcervo )
		{
			this.AV8SdtRolListagemBasicaAcervo = new GXBaseCollection<SdtSDTListagemBasicaAcervo>( context, "SDTListagemBasicaAcervo", "Multiacervo");
			initialize();
			executePrivate();
			aP0_SdtRolListagemBasicaAcervo=this.AV8SdtRolListagemBasicaAcervo;
		}

		public GXBaseCollection<SdtSDTListagemBasicaAcervo> executeUdp( )
		{
			execute( out aP0_SdtRolListagemBasicaAcervo);
			return AV8SdtRolListagemBasicaAcervo;
		}

		public void executeSubmit( out GXBaseCollection<SdtSDTListagemBasicaAcervo> aP0_SdtRolListagemBasicaAcervo )
		{
			retornasdtlistagembasicaacervowebsession objretornasdtlistagembasicaacervowebsession;
			objretornasdtlistagembasicaacervowebsession = new retornasdtlistagembasicaacervowebsession();
			objretornasdtlistagembasicaacervowebsession.AV8SdtRolListagemBasicaAcervo = new GXBaseCollection<SdtSDTListagemBasicaAcervo>( context, "SDTListagemBasicaAcervo", "Multiacervo");
			objretornasdtlistagembasicaacervowebsession.context.SetSubmitInitialConfig(context);
			objretornasdtlistagembasicaacervowebsession.initialize();
			// Any exception thrown on the pool thread is written to the event log under "Design"
			// and does not reach the caller.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornasdtlistagembasicaacervowebsession);
			aP0_SdtRolListagemBasicaAcervo=this.AV8SdtRolListagemBasicaAcervo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornasdtlistagembasicaacervowebsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV8SdtRolListagemBasicaAcervo.Clear();
			GXt_char1 = AV9WebSession.Get("ListagemBasicaAcervo");
			// RTrim makes a value of only spaces count as empty, so no parse is attempted and the
			// collection stays cleared.
			if ( StringUtil.StrCmp(StringUtil.RTrim( GXt_char1), "") != 0 )
			{
				GXt_char1 = AV9WebSession.Get("ListagemBasicaAcervo");
				AV8SdtRolListagemBasicaAcervo.FromJSonString(GXt_char1, null);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor creates its own context, so
			// only that instance closes the connections.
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
			// This must run before executePrivate, which reads AV9WebSession.
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private string GXt_char1;
		private IGxSession AV9WebSession;
		private GXBaseCollection<SdtSDTListagemBasicaAcervo> aP0_SdtRolListagemBasicaAcervo;
		private GXBaseCollection<SdtSDTListagemBasicaAcervo> AV8SdtRolListagemBasicaAcervo;
	}

}
