using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The library's kind of unit selection for searches: one character at position 18 of the packed
	/// free text of the parameters record (cpt005.ParCampo1L, read by pgsp074), where timt032 writes it
	/// after the layout number and the search/maintenance flag. Empty when the text is shorter.
	/// </summary>
	public class retornapartipselecaounidadeconsulta : GXProcedure
	{
		public retornapartipselecaounidadeconsulta( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public retornapartipselecaounidadeconsulta( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_ParTipSelecaoUnidadeConsulta )
		{
			this.AV8ParTipSelecaoUnidadeConsulta = "";
			initialize();
			executePrivate();
			aP0_ParTipSelecaoUnidadeConsulta=this.AV8ParTipSelecaoUnidadeConsulta;
		}

		void executePrivate( )
		{
			AV9ParCampo1Livre = "";
			new pgsp074(context ).execute( ref  AV9ParCampo1Livre) ;
			if ( StringUtil.Len( AV9ParCampo1Livre) >= 18 )
			{
				AV8ParTipSelecaoUnidadeConsulta = StringUtil.Substring( AV9ParCampo1Livre, 18, 1);
			}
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
			AV8ParTipSelecaoUnidadeConsulta = "";
			AV9ParCampo1Livre = "";
		}

		private string AV8ParTipSelecaoUnidadeConsulta ;
		private string AV9ParCampo1Livre ;
	}
}
