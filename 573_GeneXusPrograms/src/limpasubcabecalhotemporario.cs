/*
 * Clears a temporary subheader value for an operator once the session flag says it has been
 * printed. When the session value "MultiAcervo_Imprimiu" is "S", it stores an empty content of
 * complement type "2" for the operator through gravacomplementoparaoperador. It then sets the flag
 * to "N", so later calls do nothing until something sets it back to "S". Any other flag value,
 * including an empty or missing one, leaves both the stored data and the session untouched.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class limpasubcabecalhotemporario : GXProcedure
	{
		public limpasubcabecalhotemporario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public limpasubcabecalhotemporario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_ParmCodOperador )
		{
			this.AV9ParmCodOperador = aP0_ParmCodOperador;
			initialize();
			executePrivate();
		}

		public void executeSubmit( String aP0_ParmCodOperador )
		{
			limpasubcabecalhotemporario objlimpasubcabecalhotemporario;
			objlimpasubcabecalhotemporario = new limpasubcabecalhotemporario();
			objlimpasubcabecalhotemporario.AV9ParmCodOperador = aP0_ParmCodOperador;
			objlimpasubcabecalhotemporario.context.SetSubmitInitialConfig(context);
			objlimpasubcabecalhotemporario.initialize();
			// The work runs on a pool thread with a fresh instance and its own context. The caller
			// gets no completion signal, and executePrivateCatch writes any exception to the event
			// log instead of letting it escape the thread.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objlimpasubcabecalhotemporario));
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((limpasubcabecalhotemporario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8IndImprimiuSubcabecalho = AV10Sessao.Get("MultiAcervo_Imprimiu");
			if ( StringUtil.StrCmp(AV8IndImprimiuSubcabecalho, "S") == 0 )
			{
				AV11DscSubcabecalhoTemporario = "";
				// Passing this context lets the write share this instance's connections and
				// session.
				new gravacomplementoparaoperador(context ).execute(  AV9ParmCodOperador,  "2",  AV11DscSubcabecalhoTemporario) ;
				// The flag is reset only after the write returns; if the write throws, the flag
				// stays "S" and the next call tries again.
				AV10Sessao.Set("MultiAcervo_Imprimiu", "N");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections. One built with
			// a caller's context leaves them open for that caller.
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
			AV8IndImprimiuSubcabecalho = "";
			AV10Sessao = context.GetSession();
			AV11DscSubcabecalhoTemporario = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private String AV9ParmCodOperador ;
		private String AV8IndImprimiuSubcabecalho ;
		private String AV11DscSubcabecalhoTemporario ;
		private IGxSession AV10Sessao ;
	}

}
