/*
 * Writes the publication-date text supplied by the caller into DocAnoPubl of the T0008 row for one
 * document number, then commits. execute stores both arguments, and executePrivate runs the one
 * UPDATE, flags T0008 in the smart cache and commits. cleanup closes the connections only when the
 * procedure owns its context.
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
	/// Stores the publication date text of a document (as typed in field 260 $c) on the document.
	/// </summary>
	public class pmap076 : GXProcedure
	{
		public pmap076( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap076( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  string aP1_DscDataPublicacao )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9DscDataPublicacao = aP1_DscDataPublicacao;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00D42 */
			pr_default.execute(0, new Object[] {AV9DscDataPublicacao, AV8DocNro});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
			// The commit runs before cleanup, so the update is saved before cleanup closes any
			// connections.
			context.CommitDataStores("pmap076",pr_default);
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
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap076__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9DscDataPublicacao ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
