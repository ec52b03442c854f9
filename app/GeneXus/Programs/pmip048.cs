using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// Signs the operator out of this browser: the session's "multiacervoidoperador" (set by pmip045, read by
	/// pmip046) becomes "0", no operator, and so does the cookie of that name.
	/// </summary>
	public class pmip048 : GXProcedure
	{
		public pmip048( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pmip048( IGxContext context )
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
