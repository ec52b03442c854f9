using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps a search expression for this browser's session under a key: mode "G" saves the expression,
	/// mode "L" loads the saved one into it (an expression never saved loads as "").
	/// </summary>
	public class garnorex366 : GXProcedure
	{
		public garnorex366( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public garnorex366( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Modo ,
		                     string aP1_Chave ,
		                     ref string aP2_Expressao )
		{
			initialize();
			AV8Session = context.GetSession();
			if ( StringUtil.StrCmp(aP0_Modo, "G") == 0 )
			{
				AV8Session.Set(aP1_Chave, aP2_Expressao);
			}
			else if ( StringUtil.StrCmp(aP0_Modo, "L") == 0 )
			{
				aP2_Expressao = AV8Session.Get(aP1_Chave);
			}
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

		private IGxSession AV8Session ;
	}
}
