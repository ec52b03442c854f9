/*
 * Looks up one subfield definition in MAT002 by material type, field sequence and subfield
 * sequence, and returns its two flag columns. execute copies the inputs into fields and calls
 * initialize, which builds the data provider over pmap064__default with one-element result
 * buffers. executePrivate then runs the single cursor, copies the first row if there is one, and
 * calls cleanup.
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
	/// Returns, for a subfield of the dictionary, whether its content is indexed for retrieval
	/// ("S"/"N") and the type of entity it takes its values from ("AT", "NU"...).
	/// </summary>
	public class pmap064 : GXProcedure
	{
		public pmap064( )
		{
			// Built without a caller's context, the procedure owns its own context, so IsMain is
			// true and cleanup closes the connections afterwards.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap064( IGxContext context )
		{
			// With a caller's context, IsMain is false, so cleanup leaves the connections open for
			// the caller.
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
					  out string aP3_DisIndRecupera ,
					  out string aP4_DisTipEntidade )
		{
			this.AV8DicTipMaterial = aP0_DicTipMaterial;
			this.AV9DicNroSequencia = aP1_DicNroSequencia;
			this.AV10DisNroSequencia = aP2_DisNroSequencia;
			this.AV11DisIndRecupera = "";
			this.AV12DisTipEntidade = "";
			initialize();
			executePrivate();
			aP3_DisIndRecupera=this.AV11DisIndRecupera;
			aP4_DisTipEntidade=this.AV12DisTipEntidade;
		}

		void executePrivate( )
		{
			AV11DisIndRecupera = "";
			AV12DisTipEntidade = "";
			/* Using cursor P00CK2 */
			pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV9DicNroSequencia, AV10DisNroSequencia});
			// Status 101 means the cursor found no row. Both outputs then stay empty strings, so
			// an unknown subfield gives "" rather than an error.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first row is read. These arrays are the buffers that getResults fills
				// for cursor 0.
				AV11DisIndRecupera = P00CK2_A476DisIndRecu[0];
				AV12DisTipEntidade = P00CK2_A217DisTipEnti[0];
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
			// The cursor writes each fetched row into these one-element arrays. They must be
			// listed in the same order in which getResults fills buf.
			P00CK2_A476DisIndRecu = new string[] {""};
			P00CK2_A217DisTipEnti = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap064__default(),
				new Object[][] {
					new Object[] {
					P00CK2_A476DisIndRecu, P00CK2_A217DisTipEnti
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8DicTipMaterial ;
		private short AV9DicNroSequencia ;
		private short AV10DisNroSequencia ;
		private string AV11DisIndRecupera ;
		private string AV12DisTipEntidade ;
		private string[] P00CK2_A476DisIndRecu ;
		private string[] P00CK2_A217DisTipEnti ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
