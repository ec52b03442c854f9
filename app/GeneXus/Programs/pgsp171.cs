/*
 * Returns the first 20 characters of the current web session's identifier. initialize creates the
 * session object from the procedure's context, so it has to run before executePrivate, which reads
 * the Id, cuts it and then calls cleanup. execute returns the result through its out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pgsp171 : GXProcedure
	{
		private String AV10Estrin ;
		private String AV11CodSes ;
		private String aP0_CodSessao ;
		private GxWebSession AV9Sessao ;
		public pgsp171( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgsp171( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out String aP0_CodSessao )
		{
			this.AV11CodSes = "" ;
			initialize();
			executePrivate();
			aP0_CodSessao=this.AV11CodSes;
		}

		public void executeSubmit( out String aP0_CodSessao )
		{
			pgsp171 objpgsp171;
			objpgsp171 = new pgsp171();
			objpgsp171.AV11CodSes = "" ;
			objpgsp171.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgsp171.executePrivateCatch ));
			aP0_CodSessao=this.AV11CodSes;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Multiacervo",e);
			}
		}

		private void executePrivate( )
		{
			AV10Estrin = AV9Sessao.Id;
			// StringUtil.Substring counts from 1 here, so start 1 with length 20 keeps characters
			// 1 to 20 of the identifier.
			AV11CodSes = StringUtil.Substring( AV10Estrin, 1, 20);
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV11CodSes = AV11CodSes;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10Estrin = "";
			// The session is built on this procedure's context, so the identifier comes from the
			// session that context carries.
			AV9Sessao = new GxWebSession( context) ;
			context.Gx_err = 0;
		}

	}

}
