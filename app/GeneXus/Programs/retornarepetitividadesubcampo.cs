/*
 * Looks up one subfield row of MAT002, keyed by material type and two sequence numbers. It returns
 * two of that row's columns, DisIndSubc and DisNroOrde, through out parameters. When no row
 * matches, both outputs stay at an empty string and 0. The procedure builds the provider with two
 * buffers, runs the cursor from retornarepetitividadesubcampo__default and reads only its first
 * row.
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
	/// Returns whether a subfield of the dictionary may repeat ("S"/"N") and its position in the
	/// display order.
	/// </summary>
	public class retornarepetitividadesubcampo : GXProcedure
	{
		/// <summary>
		/// Standalone use: own context, theme set, and IsMain true so that cleanup closes the
		/// connections.
		/// </summary>
		public retornarepetitividadesubcampo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the caller's connections open on
		/// cleanup.
		/// </summary>
		public retornarepetitividadesubcampo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_DicTipMaterial ,
					  short aP1_DicNroSequencia ,
					  short aP2_DisNroSequencia ,
					  out string aP3_DisIndSubcampoRepetitivo ,
					  out short aP4_DisNroOrdem )
		{
			this.AV8DicTipMaterial = aP0_DicTipMaterial;
			this.AV9DicNroSequencia = aP1_DicNroSequencia;
			this.AV10DisNroSequencia = aP2_DisNroSequencia;
			this.AV11DisIndSubcampoRepetitivo = "";
			this.AV12DisNroOrdem = 0;
			initialize();
			executePrivate();
			aP3_DisIndSubcampoRepetitivo=this.AV11DisIndSubcampoRepetitivo;
			aP4_DisNroOrdem=this.AV12DisNroOrdem;
		}

		void executePrivate( )
		{
			// Reset so that a call finding no row returns empty and 0.
			AV11DisIndSubcampoRepetitivo = "";
			AV12DisNroOrdem = 0;
			/* Using cursor P00CI2 */
			pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV9DicNroSequencia, AV10DisNroSequencia});
			// Status 101 means no matching row; only a found row overwrites the defaults.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// The helper reads this column with length 2 from the first SELECT column.
				AV11DisIndSubcampoRepetitivo = P00CI2_A478DisIndSubc[0];
				AV12DisNroOrdem = P00CI2_A480DisNroOrde[0];
			}
			pr_default.close(0);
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
			// The buffer order, indicator then order number, must match the slots getResults
			// writes, 0 then 1.
			P00CI2_A478DisIndSubc = new string[] {""};
			P00CI2_A480DisNroOrde = new short[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornarepetitividadesubcampo__default(),
				new Object[][] {
					new Object[] {
					P00CI2_A478DisIndSubc, P00CI2_A480DisNroOrde
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8DicTipMaterial ;
		private short AV9DicNroSequencia ;
		private short AV10DisNroSequencia ;
		private string AV11DisIndSubcampoRepetitivo ;
		private short AV12DisNroOrdem ;
		private string[] P00CI2_A478DisIndSubc ;
		private short[] P00CI2_A480DisNroOrde ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
