/*
 * Asks retornacampo008dedocumento for a document's field 008 text and takes the character at
 * position 7. It maps c, d or u, in either case, to the upper-case letter; any other character
 * gives an empty result. executeUdp returns the same code as a value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the publication status of a serial from position 7 of its field 008 (MARC): "C" for
	/// currently published ("c"), "D" for ceased ("d"), "U" for unknown ("u"); empty when the field
	/// does not say.
	/// </summary>
	public class retornasituacaoperiodico : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds and loads its own context; IsMain true makes cleanup close
		/// connections.
		/// </summary>
		public retornasituacaoperiodico( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornasituacaoperiodico( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_ParmNroDocumento ,
					  out string aP1_IndSituacao )
		{
			this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV9IndSituacao = "";
			initialize();
			executePrivate();
			aP1_IndSituacao=this.AV9IndSituacao;
		}

		public string executeUdp( int aP0_ParmNroDocumento )
		{
			execute(aP0_ParmNroDocumento, out aP1_IndSituacao);
			return AV9IndSituacao ;
		}

		void executePrivate( )
		{
			// Runs in the same context, so the called procedure shares this caller's connections.
			new retornacampo008dedocumento(context ).execute(  AV8ParmNroDocumento, out  AV10ValCampo008) ;
			// Lower makes "C" and "c" compare alike; for example a "D" at position 7 becomes "d",
			// matches, and is returned as "D".
			AV11Posicao = StringUtil.Lower( StringUtil.Substring( AV10ValCampo008, 7, 1));
			if ( ( StringUtil.StrCmp(AV11Posicao, "c") == 0 ) || ( StringUtil.StrCmp(AV11Posicao, "d") == 0 ) || ( StringUtil.StrCmp(AV11Posicao, "u") == 0 ) )
			{
				AV9IndSituacao = StringUtil.Upper( AV11Posicao);
			}
			else
			{
				// Any other character, including a blank, gives an empty result.
				AV9IndSituacao = "";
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
			AV10ValCampo008 = "";
			AV11Posicao = "";
			context.Gx_err = 0;
		}

		private int AV8ParmNroDocumento ;
		private string AV9IndSituacao ;
		private string aP1_IndSituacao ;
		private string AV10ValCampo008 ;
		private string AV11Posicao ;
	}

}
