/*
 * Looks up one dictionary field by material type and field sequence and returns its tag and field
 * name through out parameters. initialize wires two one-slot buffers into a DataStoreProvider over
 * retornaetiquetamaisnomedeumcampododicionario__default. executePrivate runs that provider's
 * cursor P00CL2 with both keys and copies the first row found, if any, without trimming.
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
	/// Returns the tag and the name of a field of the dictionary (material type and field sequence);
	/// both empty when it is not there.
	/// </summary>
	public class retornaetiquetamaisnomedeumcampododicionario : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds and loads its own context, and IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public retornaetiquetamaisnomedeumcampododicionario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry that shares the caller's context and leaves its connections open.
		/// </summary>
		public retornaetiquetamaisnomedeumcampododicionario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Empty; calling it has no effect.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// The material type is a string and the sequence a short, and both go to the cursor in
		/// that order.
		/// </summary>
		public void execute( string aP0_DicTipMaterial ,
					  short aP1_DicNroSequencia ,
					  out string aP2_DicNroEtiqueta ,
					  out string aP3_DicNomCampo )
		{
			this.AV8DicTipMaterial = aP0_DicTipMaterial;
			this.AV9DicNroSequencia = aP1_DicNroSequencia;
			this.AV10DicNroEtiqueta = "";
			this.AV11DicNomCampo = "";
			initialize();
			executePrivate();
			aP2_DicNroEtiqueta=this.AV10DicNroEtiqueta;
			aP3_DicNomCampo=this.AV11DicNomCampo;
		}

		void executePrivate( )
		{
			// Cleared again so that a missing field returns two empty strings.
			AV10DicNroEtiqueta = "";
			AV11DicNomCampo = "";
			/* Using cursor P00CL2 */
			pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV9DicNroSequencia});
			// Status 101 means no row; both outputs then stay empty.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV10DicNroEtiqueta = P00CL2_A201DicNroEtiq[0];
				AV11DicNomCampo = P00CL2_A469DicNomCamp[0];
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
			P00CL2_A201DicNroEtiq = new string[] {""};
			P00CL2_A469DicNomCamp = new string[] {""};
			// The buffer order, tag then name, must match the positions the helper's getResults
			// fills.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaetiquetamaisnomedeumcampododicionario__default(),
				new Object[][] {
					new Object[] {
					P00CL2_A201DicNroEtiq, P00CL2_A469DicNomCamp
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8DicTipMaterial ;
		private short AV9DicNroSequencia ;
		private string AV10DicNroEtiqueta ;
		private string AV11DicNomCampo ;
		private string[] P00CL2_A201DicNroEtiq ;
		private string[] P00CL2_A469DicNomCamp ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
