using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// The library's flag for accepting connections from other applications ("S" or "N"): the same value the
	/// parameter reader pgsp086 gives, read through it.
	/// </summary>
	public class ExternalConnectionFlagReader : GXProcedure
	{
		public ExternalConnectionFlagReader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public ExternalConnectionFlagReader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_ParIndAceitaConexaoExterna )
		{
			initialize();
			new pgsp086(context ).execute( out  AV8ParInd) ;
			aP0_ParIndAceitaConexaoExterna = AV8ParInd;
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
			AV8ParInd = "";
			context.Gx_err = 0;
		}

		private string AV8ParInd ;
	}
}
