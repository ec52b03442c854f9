using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the text of a subfield as it is shown and catalogued: the text of the entity it points
	/// to (pmap025), with the blanks at both ends and runs of blanks inside removed. Tag and subfield
	/// code say which subfield it is; the content does not depend on them today.
	/// </summary>
	public class retornaconteudonormatizadodesubcampo : GXProcedure
	{
		public retornaconteudonormatizadodesubcampo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconteudonormatizadodesubcampo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_DicNroEtiqueta ,
					  string aP1_DisCodSubcampo ,
					  string aP2_ScdTipEntidade ,
					  string aP3_ScdCodEntidade ,
					  out string aP4_ValConteudo )
		{
			this.AV8DicNroEtiqueta = aP0_DicNroEtiqueta;
			this.AV9DisCodSubcampo = aP1_DisCodSubcampo;
			this.AV10ScdTipEntidade = aP2_ScdTipEntidade;
			this.AV11ScdCodEntidade = aP3_ScdCodEntidade;
			this.AV12ValConteudo = "";
			initialize();
			executePrivate();
			aP4_ValConteudo=this.AV12ValConteudo;
		}

		public string executeUdp( string aP0_DicNroEtiqueta ,
					  string aP1_DisCodSubcampo ,
					  string aP2_ScdTipEntidade ,
					  string aP3_ScdCodEntidade )
		{
			execute(aP0_DicNroEtiqueta, aP1_DisCodSubcampo, aP2_ScdTipEntidade, aP3_ScdCodEntidade, out aP4_ValConteudo);
			return AV12ValConteudo ;
		}

		void executePrivate( )
		{
			new pmap025(context ).execute(  AV10ScdTipEntidade,  AV11ScdCodEntidade, out  AV13ValBruto) ;
			AV12ValConteudo = StringUtil.Trim( AV13ValBruto);
			while ( StringUtil.StringSearch( AV12ValConteudo, "  ", 1) > 0 )
			{
				AV12ValConteudo = StringUtil.StringReplace( AV12ValConteudo, "  ", " ");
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
			AV13ValBruto = "";
			context.Gx_err = 0;
		}

		private string AV8DicNroEtiqueta ;
		private string AV9DisCodSubcampo ;
		private string AV10ScdTipEntidade ;
		private string AV11ScdCodEntidade ;
		private string AV12ValConteudo ;
		private string aP4_ValConteudo ;
		private string AV13ValBruto ;
	}

}
