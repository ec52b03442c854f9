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
	/// Reads back a list of result rows that gravasessaoresultadoconsulta kept in the session under the
	/// given name. The list passed in is replaced; it comes back empty when the session holds nothing
	/// under that name.
	/// </summary>
	public class lesessaoresultadoconsulta : GXProcedure
	{
		public lesessaoresultadoconsulta( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public lesessaoresultadoconsulta( IGxContext context )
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
			AV10TxtRol = AV11Sessao.Get(AV8NomSessao);
			AV9RolLinhas.Clear();
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10TxtRol)) )
			{
				AV9RolLinhas.FromJSonString(AV10TxtRol, null);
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

		/// <summary>
		/// The same for a list held as an untyped collection.
		/// </summary>
		public void execute( ref string aP0_NomSessao ,
		                     ref IGxCollection aP1_RolLinhas )
		{
			this.AV8NomSessao = aP0_NomSessao;
			initialize();
			AV10TxtRol = AV11Sessao.Get(AV8NomSessao);
			aP1_RolLinhas.Clear();
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10TxtRol)) )
			{
				aP1_RolLinhas.FromJSonString(AV10TxtRol);
			}
			cleanup();
			aP0_NomSessao=this.AV8NomSessao;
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
