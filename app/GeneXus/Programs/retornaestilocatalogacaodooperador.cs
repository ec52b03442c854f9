/*
 * Gets the current operator code and that operator's complement "4" through two other procedures,
 * then turns the first character of the complement into a number. No cursor of its own is opened.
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
	/// Returns the cataloguing style chosen by the operator logged in (complement "4" of the operator):
	/// 1, 2 or 3. An operator who never chose one gets style 2, the one new operators are given.
	/// </summary>
	public class retornaestilocatalogacaodooperador : GXProcedure
	{
		public retornaestilocatalogacaodooperador( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaestilocatalogacaodooperador( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out short aP0_IndEstiloCatalogacao )
		{
			this.AV8IndEstiloCatalogacao = 0;
			initialize();
			executePrivate();
			aP0_IndEstiloCatalogacao=this.AV8IndEstiloCatalogacao;
		}

		/// <summary>
		/// Runs execute and returns the same style directly.
		/// </summary>
		public short executeUdp(  )
		{
			execute(out aP0_IndEstiloCatalogacao);
			return AV8IndEstiloCatalogacao ;
		}

		void executePrivate( )
		{
			AV9UsuCod = "";
			// pmip046 fills AV9UsuCod by reference, and that code is then the key for the
			// complement lookup.
			new pmip046(context ).execute( ref  AV9UsuCod) ;
			new retornacomplementodeoperador(context ).execute(  AV9UsuCod,  "4", out  AV10ValConteudo) ;
			// Only the first character after trimming counts: ' 3' gives 3, '25' gives 2 and an
			// empty content gives 0.
			AV8IndEstiloCatalogacao = (short)(NumberUtil.Val( StringUtil.Substring( StringUtil.Trim( AV10ValConteudo), 1, 1), "."));
			// Any value outside 1 to 3, such as 0 from an empty content or 7, becomes 2.
			if ( ( AV8IndEstiloCatalogacao < 1 ) || ( AV8IndEstiloCatalogacao > 3 ) )
			{
				AV8IndEstiloCatalogacao = 2;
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
			AV9UsuCod = "";
			AV10ValConteudo = "";
			context.Gx_err = 0;
		}

		private short AV8IndEstiloCatalogacao ;
		private short aP0_IndEstiloCatalogacao ;
		private string AV9UsuCod ;
		private string AV10ValConteudo ;
	}

}
