/*
 * Looks up the help text of one subfield by material type, field sequence and subfield sequence.
 * initialize builds the provider over retornaajudadeuumsubcampo__default with a one-element
 * buffer. executePrivate reads the first matching row, trims its help text and closes the cursor.
 * executeUdp wraps execute as a function that returns the text.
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
	/// Returns the help text of a subfield of the dictionary (material type, field and subfield
	/// sequence); empty when there is none.
	/// </summary>
	public class retornaajudadeuumsubcampo : GXProcedure
	{
		/// <summary>
		/// Uses its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public retornaajudadeuumsubcampo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, whose connections stay open.
		/// </summary>
		public retornaajudadeuumsubcampo( IGxContext context )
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
					  out string aP3_DisDscAjuda )
		{
			this.AV8DicTipMaterial = aP0_DicTipMaterial;
			this.AV9DicNroSequencia = aP1_DicNroSequencia;
			this.AV10DisNroSequencia = aP2_DisNroSequencia;
			this.AV11DisDscAjuda = "";
			initialize();
			executePrivate();
			aP3_DisDscAjuda=this.AV11DisDscAjuda;
		}

		/// <summary>
		/// The out value goes into the field aP3_DisDscAjuda, and the result comes from
		/// AV11DisDscAjuda.
		/// </summary>
		public string executeUdp( string aP0_DicTipMaterial ,
					  short aP1_DicNroSequencia ,
					  short aP2_DisNroSequencia )
		{
			execute(aP0_DicTipMaterial, aP1_DicNroSequencia, aP2_DisNroSequencia, out aP3_DisDscAjuda);
			return AV11DisDscAjuda ;
		}

		void executePrivate( )
		{
			// Set before the read, so a missing subfield (status 101) returns "".
			AV11DisDscAjuda = "";
			/* Using cursor P00CG2 */
			pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV9DicNroSequencia, AV10DisNroSequencia});
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first matching row is read, and its text is trimmed before it is
				// returned.
				AV11DisDscAjuda = StringUtil.Trim( P00CG2_A1230DisDscAjud[0]);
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
			// The buffer the provider fills; it holds cursor 0's only column.
			P00CG2_A1230DisDscAjud = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaajudadeuumsubcampo__default(),
				new Object[][] {
					new Object[] {
					P00CG2_A1230DisDscAjud
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8DicTipMaterial ;
		private short AV9DicNroSequencia ;
		private short AV10DisNroSequencia ;
		private string AV11DisDscAjuda ;
		private string aP3_DisDscAjuda ;
		private string[] P00CG2_A1230DisDscAjud ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
