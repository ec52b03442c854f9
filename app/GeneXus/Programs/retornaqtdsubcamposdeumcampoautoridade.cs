/*
 * Counts the MAT015 rows for one authority, field sequence and field repetition. execute stores
 * the three keys, initialize builds the count cursor, and executePrivate runs the count, copies it
 * out and calls cleanup. executeUdp gives the same count as a return value.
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
	/// Counts the subfields left in one occurrence of a field of an authority (authority, field
	/// sequence and repetition).
	/// </summary>
	public class retornaqtdsubcamposdeumcampoautoridade : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry with its own context, so cleanup closes its connections.
		/// </summary>
		public retornaqtdsubcamposdeumcampoautoridade( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry sharing the caller's context, whose connections stay open.
		/// </summary>
		public retornaqtdsubcamposdeumcampoautoridade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_AtdNro ,
					  short aP1_CatNroSeqCampo ,
					  short aP2_CatNroRepCampo ,
					  out short aP3_QtdSubcampos )
		{
			this.AV8AtdNro = aP0_AtdNro;
			this.AV9CatNroSeqCampo = aP1_CatNroSeqCampo;
			this.AV10CatNroRepCampo = aP2_CatNroRepCampo;
			this.AV11QtdSubcampos = 0;
			initialize();
			executePrivate();
			aP3_QtdSubcampos=this.AV11QtdSubcampos;
		}

		/// <summary>
		/// Passes the private aP3 field as the out slot and returns the count held in
		/// AV11QtdSubcampos.
		/// </summary>
		public short executeUdp( int aP0_AtdNro ,
					  short aP1_CatNroSeqCampo ,
					  short aP2_CatNroRepCampo )
		{
			execute(aP0_AtdNro, aP1_CatNroSeqCampo, aP2_CatNroRepCampo, out aP3_QtdSubcampos);
			return AV11QtdSubcampos ;
		}

		void executePrivate( )
		{
			AV11QtdSubcampos = 0;
			/* Using cursor P00CM2 */
			pr_default.execute(0, new Object[] {AV8AtdNro, AV9CatNroSeqCampo, AV10CatNroRepCampo});
			// COUNT(*) returns one row even when nothing matches, giving 0. The preset 0 only
			// matters if the cursor returns no row.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// The int count is narrowed to short for the output.
				AV11QtdSubcampos = (short)(P00CM2_AGRCOUNT[0]);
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
			P00CM2_AGRCOUNT = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaqtdsubcamposdeumcampoautoridade__default(),
				new Object[][] {
					new Object[] {
					P00CM2_AGRCOUNT
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8AtdNro ;
		private short AV9CatNroSeqCampo ;
		private short AV10CatNroRepCampo ;
		private short AV11QtdSubcampos ;
		private short aP3_QtdSubcampos ;
		private int[] P00CM2_AGRCOUNT ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
