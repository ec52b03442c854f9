using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps a search expression in a cookie of the given name between visits: "G" saves the
	/// expression, "L" loads it (the expression passed in is replaced by the cookie value, empty when
	/// there is none). Any other function leaves both as they are.
	/// </summary>
	public class garnorex366 : GXProcedure
	{
		public garnorex366( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex366( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_TipFuncao ,
					  string aP1_NomCookie ,
					  ref string aP2_TxtExpressao )
		{
			this.AV8TipFuncao = aP0_TipFuncao;
			this.AV9NomCookie = aP1_NomCookie;
			this.AV10TxtExpressao = aP2_TxtExpressao;
			initialize();
			executePrivate();
			aP2_TxtExpressao=this.AV10TxtExpressao;
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8TipFuncao, "L") == 0 )
			{
				AV10TxtExpressao = context.GetCookie( AV9NomCookie);
			}
			else if ( StringUtil.StrCmp(AV8TipFuncao, "G") == 0 )
			{
				AV11Ret = context.SetCookie( AV9NomCookie, AV10TxtExpressao, "", (DateTime)(DateTime.MinValue), "", 0);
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
			context.Gx_err = 0;
		}

		private string AV8TipFuncao ;
		private string AV9NomCookie ;
		private string AV10TxtExpressao ;
		private short AV11Ret ;
	}

}
