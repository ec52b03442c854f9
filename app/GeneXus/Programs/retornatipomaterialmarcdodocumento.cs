/*
 * Maps a document number to the TidCodMate of its document type through cursor P00CB2, which is
 * defined in retornatipomaterialmarcdodocumento__default. The result is trimmed and is "" when the
 * document is not found. execute calls initialize to build the provider and buffers, then
 * executePrivate reads at most one row. executeUdp returns the same value instead of using an out
 * parameter.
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
	/// Returns the MARC material type of a document, from its document type; empty when the type has
	/// none or the document does not exist.
	/// </summary>
	public class retornatipomaterialmarcdodocumento : GXProcedure
	{
		public retornatipomaterialmarcdodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornatipomaterialmarcdodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  out string aP1_TidCodMaterialMarc )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9TidCodMaterialMarc = "";
			initialize();
			executePrivate();
			aP1_TidCodMaterialMarc=this.AV9TidCodMaterialMarc;
		}

		/// <summary>
		/// Routes the out value through the private field aP1_TidCodMaterialMarc and returns
		/// AV9TidCodMaterialMarc, which holds the same value.
		/// </summary>
		public string executeUdp( int aP0_DocNro )
		{
			execute(aP0_DocNro, out aP1_TidCodMaterialMarc);
			return AV9TidCodMaterialMarc ;
		}

		void executePrivate( )
		{
			// The reset keeps the result "" when no document row matches.
			AV9TidCodMaterialMarc = "";
			/* Using cursor P00CB2 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			if ( (pr_default.getStatus(0) != 101) )
			{
				// The column is read 3 characters wide, so trimming removes padding; for example
				// "ab " becomes "ab", and an all-blank value becomes "".
				AV9TidCodMaterialMarc = StringUtil.Trim( P00CB2_A1101TidCodMate[0]);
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
			// These one-slot buffers receive the row from getResults in SELECT order.
			P00CB2_A1101TidCodMate = new string[] {""};
			P00CB2_A5DocNro = new int[1];
			P00CB2_A1TidCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornatipomaterialmarcdodocumento__default(),
				new Object[][] {
					new Object[] {
					P00CB2_A1101TidCodMate, P00CB2_A5DocNro, P00CB2_A1TidCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9TidCodMaterialMarc ;
		private string aP1_TidCodMaterialMarc ;
		private string[] P00CB2_A1101TidCodMate ;
		private int[] P00CB2_A5DocNro ;
		private string[] P00CB2_A1TidCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
