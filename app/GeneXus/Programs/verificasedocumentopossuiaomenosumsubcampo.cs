/*
 * Answers "S" when table MAT012 has any row for the given document number, item number and article
 * number, and "N" otherwise. initialize builds pr_default over the __default helper.
 * executePrivate then opens its one cursor with the three values and decides from the cursor
 * status alone.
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
	/// Tells whether a document (item, article) already holds at least one subfield: "S" or "N".
	/// </summary>
	public class verificasedocumentopossuiaomenosumsubcampo : GXProcedure
	{
		public verificasedocumentopossuiaomenosumsubcampo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public verificasedocumentopossuiaomenosumsubcampo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  int aP1_CedNroItem ,
					  short aP2_CedNroArtigo ,
					  out string aP3_ExisteRegistro )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9CedNroItem = aP1_CedNroItem;
			this.AV10CedNroArtigo = aP2_CedNroArtigo;
			this.AV11ExisteRegistro = "";
			initialize();
			executePrivate();
			aP3_ExisteRegistro=this.AV11ExisteRegistro;
		}

		/// <summary>
		/// Form that returns the answer directly: it runs execute and returns the result field that
		/// execute also copied out.
		/// </summary>
		public string executeUdp( int aP0_DocNro ,
					  int aP1_CedNroItem ,
					  short aP2_CedNroArtigo )
		{
			execute(aP0_DocNro, aP1_CedNroItem, aP2_CedNroArtigo, out aP3_ExisteRegistro);
			return AV11ExisteRegistro ;
		}

		void executePrivate( )
		{
			// Defaults to "N", so a document with no matching row answers "N".
			AV11ExisteRegistro = "N";
			/* Using cursor P00CR2 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9CedNroItem, AV10CedNroArtigo});
			// A status other than 101 (no row) means at least one matching row exists; the code
			// reads no further rows.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV11ExisteRegistro = "S";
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
			// Buffer that the helper's getResults fills with the fetched DocNro; it must sit first
			// in the array below.
			P00CR2_A5DocNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.verificasedocumentopossuiaomenosumsubcampo__default(),
				new Object[][] {
					new Object[] {
					P00CR2_A5DocNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private int AV9CedNroItem ;
		private short AV10CedNroArtigo ;
		private string AV11ExisteRegistro ;
		private string aP3_ExisteRegistro ;
		private int[] P00CR2_A5DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
