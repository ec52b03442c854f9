using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// The operator (staff user) code linked to a reader code, or "" when the reader has none: the lookup of
	/// retornacodigooperadordeleitor.
	/// </summary>
	public class pmip062 : GXProcedure
	{
		public pmip062( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pmip062( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UsbCod ,
		                     out string aP1_UsuCodVinculado )
		{
			initialize();
			new retornacodigooperadordeleitor(context ).execute(  aP0_UsbCod, out  AV9UsuCod) ;
			aP1_UsuCodVinculado = AV9UsuCod;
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
			AV9UsuCod = "";
			context.Gx_err = 0;
		}

		private string AV9UsuCod ;
	}
}
