using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// Forgets the reader signed in on this session: the login "MultiAcervoIdLeitor" that retornaleitorcorrente
	/// reads leaves the session, and its cookie is emptied.
	/// </summary>
	public class apagaloginleitordasession : GXProcedure
	{
		public apagaloginleitordasession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public apagaloginleitordasession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			AV8Sessao = context.GetSession();
			AV8Sessao.Remove("MultiAcervoIdLeitor");
			AV9Ret = context.SetCookie( "MultiAcervoIdLeitor", "", "", DateTime.MinValue, "", 0);
			cleanup();
		}

		protected void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV9Ret ;
		private IGxSession AV8Sessao ;
	}
}
