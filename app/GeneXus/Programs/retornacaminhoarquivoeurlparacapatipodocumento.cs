using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns where the picture of an object of the catalogue is kept, e.g. the cover shown for the
	/// documents of a type ("TIPO DE DOCUMENTO", the type code, "CAPA DO DOCUMENTO"): the file path and
	/// the URL, both in the digital repository (sequence 1), under a name made of the three words,
	/// lower case, blanks as "_" and ".jpg" at the end. The caller checks that the file exists.
	/// </summary>
	public class retornacaminhoarquivoeurlparacapatipodocumento : GXProcedure
	{
		public retornacaminhoarquivoeurlparacapatipodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornacaminhoarquivoeurlparacapatipodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_NomEntidade ,
					  string aP1_CodEntidade ,
					  string aP2_NomImagem ,
					  out string aP3_CaminhoArquivo ,
					  out string aP4_UrlArquivo )
		{
			this.AV8NomEntidade = aP0_NomEntidade;
			this.AV9CodEntidade = aP1_CodEntidade;
			this.AV10NomImagem = aP2_NomImagem;
			this.AV11CaminhoArquivo = "";
			this.AV12UrlArquivo = "";
			initialize();
			executePrivate();
			aP3_CaminhoArquivo=this.AV11CaminhoArquivo;
			aP4_UrlArquivo=this.AV12UrlArquivo;
		}

		void executePrivate( )
		{
			AV13NomArquivo = StringUtil.Lower( StringUtil.StringReplace( StringUtil.Trim( AV8NomEntidade) + "_" + StringUtil.Trim( AV9CodEntidade) + "_" + StringUtil.Trim( AV10NomImagem), " ", "_")) + ".jpg";
			new retornacaminhofisicorepositoriodigital(context ).execute(  1, out  AV14CaminhoRepositorio) ;
			new retornaurlrepositoriodigital(context ).execute(  1, out  AV15UrlRepositorio) ;
			AV14CaminhoRepositorio = StringUtil.Trim( AV14CaminhoRepositorio);
			AV15UrlRepositorio = StringUtil.Trim( AV15UrlRepositorio);
			if ( ( StringUtil.Len( AV14CaminhoRepositorio) > 0 ) && ! ( ( StringUtil.StrCmp(StringUtil.Substring( AV14CaminhoRepositorio, StringUtil.Len( AV14CaminhoRepositorio), 1), "/") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV14CaminhoRepositorio, StringUtil.Len( AV14CaminhoRepositorio), 1), "\\") == 0 ) ) )
			{
				AV14CaminhoRepositorio = AV14CaminhoRepositorio + "/";
			}
			if ( ( StringUtil.Len( AV15UrlRepositorio) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV15UrlRepositorio, StringUtil.Len( AV15UrlRepositorio), 1), "/") != 0 ) )
			{
				AV15UrlRepositorio = AV15UrlRepositorio + "/";
			}
			AV11CaminhoArquivo = AV14CaminhoRepositorio + AV13NomArquivo;
			AV12UrlArquivo = AV15UrlRepositorio + AV13NomArquivo;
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
			AV13NomArquivo = "";
			AV14CaminhoRepositorio = "";
			AV15UrlRepositorio = "";
			context.Gx_err = 0;
		}

		private string AV8NomEntidade ;
		private string AV9CodEntidade ;
		private string AV10NomImagem ;
		private string AV11CaminhoArquivo ;
		private string AV12UrlArquivo ;
		private string AV13NomArquivo ;
		private string AV14CaminhoRepositorio ;
		private string AV15UrlRepositorio ;
	}

}
