/*
 * Reads one subfield value of an authority. The constructors pick the context and the default data
 * store, and execute copies the five keys and the output into fields. initialize builds a provider
 * around pmap056__default with a one-element buffer. executePrivate then runs the one cursor and
 * copies the value it found; all six parameters are returned to the caller.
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
	/// Returns the content of one subfield of an authority (authority, field sequence and repetition,
	/// subfield sequence and repetition); empty when it is not there.
	/// </summary>
	public class pmap056 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and sets the theme.
		/// IsMain makes cleanup close the connections.
		/// </summary>
		public pmap056( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public pmap056( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The key parameters come back unchanged, because executePrivate changes only
		/// AV13ValConteudo.
		/// </summary>
		public void execute( ref int aP0_AtdNro ,
					  ref short aP1_DicNroSequencia ,
					  ref short aP2_CatNroRepCampo ,
					  ref short aP3_DisNroSequencia ,
					  ref short aP4_SatNroRepSubcampo ,
					  ref string aP5_ValConteudo )
		{
			this.AV8AtdNro = aP0_AtdNro;
			this.AV9DicNroSequencia = aP1_DicNroSequencia;
			this.AV10CatNroRepCampo = aP2_CatNroRepCampo;
			this.AV11DisNroSequencia = aP3_DisNroSequencia;
			this.AV12SatNroRepSubcampo = aP4_SatNroRepSubcampo;
			this.AV13ValConteudo = aP5_ValConteudo;
			initialize();
			executePrivate();
			aP0_AtdNro=this.AV8AtdNro;
			aP1_DicNroSequencia=this.AV9DicNroSequencia;
			aP2_CatNroRepCampo=this.AV10CatNroRepCampo;
			aP3_DisNroSequencia=this.AV11DisNroSequencia;
			aP4_SatNroRepSubcampo=this.AV12SatNroRepSubcampo;
			aP5_ValConteudo=this.AV13ValConteudo;
		}

		void executePrivate( )
		{
			// Cleared first, so a subfield that is not found yields empty text rather than the
			// caller's input.
			AV13ValConteudo = "";
			/* Using cursor P00D22 */
			pr_default.execute(0, new Object[] {AV8AtdNro, AV9DicNroSequencia, AV10CatNroRepCampo, AV11DisNroSequencia, AV12SatNroRepSubcampo});
			// Status 101 means no row. Only the first row is read, and the cursor is closed right
			// after.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV13ValConteudo = P00D22_A874SatValSubc[0];
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone run closes the connections it opened.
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
			// Buffer that getResults fills as buf[0].
			P00D22_A874SatValSubc = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap056__default(),
				new Object[][] {
					new Object[] {
					P00D22_A874SatValSubc
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8AtdNro ;
		private short AV9DicNroSequencia ;
		private short AV10CatNroRepCampo ;
		private short AV11DisNroSequencia ;
		private short AV12SatNroRepSubcampo ;
		private string AV13ValConteudo ;
		private string[] P00D22_A874SatValSubc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
