using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// Ends the connection of this browser on logout: after pmip040 has cleared the reader cookie, the
	/// session's "multiacervoidoperador" (and the cookie of that name) is set to "0" (no operator signed in),
	/// the state pmip046 reads as no operator.
	/// </summary>
	public class ConnectionCloser : GXProcedure
	{
		public ConnectionCloser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public ConnectionCloser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			AV9Ret = context.SetCookie( "multiacervoidoperador", "0", "", DateTime.MinValue, "", 0);
			context.GetSession().Set( "multiacervoidoperador", "0");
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
	}
}
