using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Tells whether a reader type is offered for self-registration: "S" or "N" from the sixth position of
	/// the type's free field (TiuDesCampo1Livre), as desfrangalhacampolivretipoleitor reads it (anything but
	/// "N" there counts as "S"). tmit016 refuses a type that gets "N" ("Tipo de leitor não liberado").
	/// </summary>
	public class retornaindicadordisponivelparaautocadastro : GXProcedure
	{
		public retornaindicadordisponivelparaautocadastro( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaindicadordisponivelparaautocadastro( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_TiuDesCampo1Livre ,
		                     out string aP1_IndDisponivel )
		{
			this.AV8TiuDesCampo1Livre = aP0_TiuDesCampo1Livre;
			this.AV9IndDisponivel = "";
			initialize();
			executePrivate();
			aP1_IndDisponivel=this.AV9IndDisponivel;
		}

		public string executeUdp( string aP0_TiuDesCampo1Livre )
		{
			execute(aP0_TiuDesCampo1Livre, out aP1_IndDisponivel);
			return AV9IndDisponivel ;
		}

		void executePrivate( )
		{
			new desfrangalhacampolivretipoleitor(context ).execute(  AV8TiuDesCampo1Livre, out  AV10NroCategoria, out  AV11IndDispensa, out  AV12IndAtualizaWS, out  AV9IndDisponivel, out  AV13IndOpcaoEmail) ;
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV10NroCategoria = 0;
			AV11IndDispensa = "";
			AV12IndAtualizaWS = "";
			AV13IndOpcaoEmail = "";
			context.Gx_err = 0;
		}

		private short AV10NroCategoria ;
		private string AV8TiuDesCampo1Livre ;
		private string AV9IndDisponivel ;
		private string AV11IndDispensa ;
		private string AV12IndAtualizaWS ;
		private string AV13IndOpcaoEmail ;
		private string aP1_IndDisponivel ;
	}
}
