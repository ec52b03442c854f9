/*
 * Removes one field occurrence of a document, identified by five key values, from its subfield
 * table MAT012 and its field table MAT011, then commits. execute copies the ref parameters in,
 * runs both deletes through executePrivate and copies the same values back unchanged. The subfield
 * rows are deleted first, so the field row is the last thing removed.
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
	/// Deletes one occurrence of a field of a document (document, item, article, field sequence and
	/// repetition): its subfields and the field itself.
	/// </summary>
	public class pmap073 : GXProcedure
	{
		public pmap073( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap073( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_DocNro ,
					  ref int aP1_CedNroItem ,
					  ref short aP2_CedNroArtigo ,
					  ref short aP3_CedNroSeqCampo ,
					  ref short aP4_CedNroRepCampo )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9CedNroItem = aP1_CedNroItem;
			this.AV10CedNroArtigo = aP2_CedNroArtigo;
			this.AV11CedNroSeqCampo = aP3_CedNroSeqCampo;
			this.AV12CedNroRepCampo = aP4_CedNroRepCampo;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV8DocNro;
			aP1_CedNroItem=this.AV9CedNroItem;
			aP2_CedNroArtigo=this.AV10CedNroArtigo;
			aP3_CedNroSeqCampo=this.AV11CedNroSeqCampo;
			aP4_CedNroRepCampo=this.AV12CedNroRepCampo;
		}

		void executePrivate( )
		{
			/* Using cursor P00CF2 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9CedNroItem, AV10CedNroArtigo, AV11CedNroSeqCampo, AV12CedNroRepCampo});
			pr_default.close(0);
			/* Using cursor P00CF3 */
			pr_default.execute(1, new Object[] {AV8DocNro, AV9CedNroItem, AV10CedNroArtigo, AV11CedNroSeqCampo, AV12CedNroRepCampo});
			pr_default.close(1);
			// Marks both tables as changed in the data store's smart cache, so that cached query
			// results on them are not reused.
			dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
			dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
			// A single commit follows both deletes, so the two deletes are committed together
			// through the context.
			context.CommitDataStores("pmap073",pr_default);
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
			// Delete cursors return no rows, so each one gets an empty buffer array.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap073__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private int AV9CedNroItem ;
		private short AV10CedNroArtigo ;
		private short AV11CedNroSeqCampo ;
		private short AV12CedNroRepCampo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
