using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps a list of result rows (search results, a page of them, the cart) in the session under the
	/// given name, as JSON, so that later requests read it back with lesessaoresultadoconsulta. With no
	/// name given, one is made and handed back.
	/// </summary>
	public class gravasessaoresultadoconsulta : GXProcedure
	{
		public gravasessaoresultadoconsulta( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public gravasessaoresultadoconsulta( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_NomSessao ,
					  ref GXBaseCollection<SdtSdtItemDeDocumento> aP1_RolLinhas )
		{
			this.AV8NomSessao = aP0_NomSessao;
			this.AV9RolLinhas = aP1_RolLinhas;
			initialize();
			executePrivate();
			aP0_NomSessao=this.AV8NomSessao;
			aP1_RolLinhas=this.AV9RolLinhas;
		}

		void executePrivate( )
		{
			AV10TxtRol = AV9RolLinhas.ToJSonString(false);
			S111 ();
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

		/// <summary>
		/// The same for a list held as an untyped collection.
		/// </summary>
		public void execute( ref string aP0_NomSessao ,
		                     ref IGxCollection aP1_RolLinhas )
		{
			this.AV8NomSessao = aP0_NomSessao;
			initialize();
			AV10TxtRol = aP1_RolLinhas.ToJSonString();
			S111 ();
			cleanup();
			aP0_NomSessao=this.AV8NomSessao;
		}

		protected void S111( )
		{
			/* 'GRAVA' Routine */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8NomSessao)) )
			{
				AV8NomSessao = "MultiAcervoResultado" + StringUtil.Trim( Guid.NewGuid().ToString("N"));
			}
			AV11Sessao.Set(AV8NomSessao, AV10TxtRol);
		}

		public override void initialize( )
		{
			AV10TxtRol = "";
			AV11Sessao = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV8NomSessao ;
		private GXBaseCollection<SdtSdtItemDeDocumento> AV9RolLinhas ;
		private string AV10TxtRol ;
		private IGxSession AV11Sessao ;
	}

}
