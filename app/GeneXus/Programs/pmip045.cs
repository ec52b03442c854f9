using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Signs an operator in for this browser: "1" and the six-character operator code are kept in the session
	/// under "multiacervoidoperador", where pmip046 reads them back (the cookie of that name gets them too, but
	/// no reader takes the operator from it).
	/// </summary>
	public class pmip045 : GXProcedure
	{
		public pmip045( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pmip045( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_UsuCod )
		{
			initialize();
			AV8TxtCookie = "1" + StringUtil.PadR( aP0_UsuCod, 6, " ");
			AV9Ret = context.SetCookie( "multiacervoidoperador", AV8TxtCookie, "", DateTime.MinValue, "", 0);
			context.GetSession().Set( "multiacervoidoperador", AV8TxtCookie);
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
			AV8TxtCookie = "";
			context.Gx_err = 0;
		}

		private short AV9Ret ;
		private string AV8TxtCookie ;
	}
}
