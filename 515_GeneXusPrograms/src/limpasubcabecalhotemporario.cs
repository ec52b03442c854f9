/*
 * Clears a per-operator temporary subheader once it has been printed. executePrivate reads the
 * session flag MultiAcervo_Imprimiu. Only when the flag is exactly "S" does it store an empty
 * description through gravacomplementoparaoperador for the given operator with code "2", and then
 * set the flag to "N". A repeated call therefore does nothing until the flag becomes "S" again.
 * execute runs on the caller's context, while executeSubmit runs a fresh instance on a thread pool
 * thread and logs any exception instead of rethrowing it.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
namespace GeneXus.Programs {
	public class limpasubcabecalhotemporario : GXProcedure
	{
		public limpasubcabecalhotemporario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// A standalone instance owns its context, so cleanup closes that context's
			// connections.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public limpasubcabecalhotemporario( IGxContext context )
		{
			this.context = context;
			// A shared context stays open after cleanup because the caller owns its connections.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmCodOperador )
		{
			this.AV9ParmCodOperador = aP0_ParmCodOperador;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ParmCodOperador )
		{
			limpasubcabecalhotemporario objlimpasubcabecalhotemporario;
			objlimpasubcabecalhotemporario = new limpasubcabecalhotemporario();
			objlimpasubcabecalhotemporario.AV9ParmCodOperador = aP0_ParmCodOperador;
			objlimpasubcabecalhotemporario.context.SetSubmitInitialConfig(context);
			objlimpasubcabecalhotemporario.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objlimpasubcabecalhotemporario);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((limpasubcabecalhotemporario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e );
			}
		}

		void executePrivate( )
		{
			AV8IndImprimiuSubcabecalho = AV10Sessao.Get("MultiAcervo_Imprimiu");
			// The comparison is exact, so "s", "N" or a missing value leaves the stored data and
			// the flag unchanged.
			if ( StringUtil.StrCmp(AV8IndImprimiuSubcabecalho, "S") == 0 )
			{
				AV11DscSubcabecalhoTemporario = "";
				new gravacomplementoparaoperador(context ).execute(  AV9ParmCodOperador,  "2",  AV11DscSubcabecalhoTemporario) ;
				AV10Sessao.Set("MultiAcervo_Imprimiu", "N");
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8IndImprimiuSubcabecalho = "";
			// The session handle is set only here, so executePrivate needs initialize to run
			// first.
			AV10Sessao = context.GetSession();
			AV11DscSubcabecalhoTemporario = "";
			context.Gx_err = 0;
		}

		private string AV9ParmCodOperador ;
		private string AV8IndImprimiuSubcabecalho ;
		private string AV11DscSubcabecalhoTemporario ;
		private IGxSession AV10Sessao ;
	}

}
