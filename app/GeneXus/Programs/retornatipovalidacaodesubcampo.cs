/*
 * Looks up one subfield by material type, field sequence and subfield sequence, and returns its
 * DisTipValidacao with blanks trimmed, or "" when no row matches. The three inputs are passed in
 * that order to cursor P00CJ2 of retornatipovalidacaodesubcampo__default, which fills a single
 * one-slot buffer. execute calls initialize to build the provider before executePrivate runs the
 * cursor. executeUdp gives the same lookup as a return value.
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
	/// Returns the kind of check the typed content of a subfield of the dictionary gets ("a", "b"...);
	/// empty when there is none.
	/// </summary>
	public class retornatipovalidacaodesubcampo : GXProcedure
	{
		public retornatipovalidacaodesubcampo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornatipovalidacaodesubcampo( IGxContext context )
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
					  out string aP3_DisTipValidacao )
		{
			this.AV8DicTipMaterial = aP0_DicTipMaterial;
			this.AV9DicNroSequencia = aP1_DicNroSequencia;
			this.AV10DisNroSequencia = aP2_DisNroSequencia;
			this.AV11DisTipValidacao = "";
			initialize();
			executePrivate();
			aP3_DisTipValidacao=this.AV11DisTipValidacao;
		}

		/// <summary>
		/// Routes the out value through the private field aP3_DisTipValidacao and returns
		/// AV11DisTipValidacao, which holds the same value.
		/// </summary>
		public string executeUdp( string aP0_DicTipMaterial ,
					  short aP1_DicNroSequencia ,
					  short aP2_DisNroSequencia )
		{
			execute(aP0_DicTipMaterial, aP1_DicNroSequencia, aP2_DisNroSequencia, out aP3_DisTipValidacao);
			return AV11DisTipValidacao ;
		}

		void executePrivate( )
		{
			// The reset keeps the result "" when no subfield matches.
			AV11DisTipValidacao = "";
			/* Using cursor P00CJ2 */
			pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV9DicNroSequencia, AV10DisNroSequencia});
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Trimming turns a blank stored value into "", so callers see "no check" the same
				// way whether or not a row exists.
				AV11DisTipValidacao = StringUtil.Trim( P00CJ2_A1120DisTipVali[0]);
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
			// Only DisTipValidacao is buffered, because it is the only column the helper's
			// getResults needs to copy.
			P00CJ2_A1120DisTipVali = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornatipovalidacaodesubcampo__default(),
				new Object[][] {
					new Object[] {
					P00CJ2_A1120DisTipVali
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8DicTipMaterial ;
		private short AV9DicNroSequencia ;
		private short AV10DisNroSequencia ;
		private string AV11DisTipValidacao ;
		private string aP3_DisTipValidacao ;
		private string[] P00CJ2_A1120DisTipVali ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
