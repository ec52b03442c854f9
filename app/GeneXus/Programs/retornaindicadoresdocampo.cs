/*
 * Looks up one occurrence of a catalogued field in MAT011 by document, item, article, field
 * sequence and repetition, and returns its two indicator characters. executePrivate first sets
 * both outputs to a single space, then overwrites them from the first row of cursor P00B62 when
 * one exists. The cursor's SQL and bindings live in retornaindicadoresdocampo__default. The two
 * one-element arrays created in initialize are where that helper writes each fetched column.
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
	/// Returns both indicators of one occurrence of a field of a document (item, article, field
	/// sequence and repetition); blanks when the field is not there.
	/// </summary>
	public class retornaindicadoresdocampo : GXProcedure
	{
		public retornaindicadoresdocampo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Borrows the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public retornaindicadoresdocampo( IGxContext context )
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
					  short aP3_CedNroSeqCampo ,
					  short aP4_CedNroRepCampo ,
					  out string aP5_CedVal1Ind ,
					  out string aP6_CedVal2Ind )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9CedNroItem = aP1_CedNroItem;
			this.AV10CedNroArtigo = aP2_CedNroArtigo;
			this.AV11CedNroSeqCampo = aP3_CedNroSeqCampo;
			this.AV12CedNroRepCampo = aP4_CedNroRepCampo;
			this.AV13CedVal1Ind = "";
			this.AV14CedVal2Ind = "";
			initialize();
			executePrivate();
			aP5_CedVal1Ind=this.AV13CedVal1Ind;
			aP6_CedVal2Ind=this.AV14CedVal2Ind;
		}

		void executePrivate( )
		{
			// The outputs are a single space, not empty, when nothing matches, so callers get " "
			// and " " rather than "" for a missing field.
			AV13CedVal1Ind = " ";
			AV14CedVal2Ind = " ";
			/* Using cursor P00B62 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9CedNroItem, AV10CedNroArtigo, AV11CedNroSeqCampo, AV12CedNroRepCampo});
			// An if rather than a loop: only the first fetched row is used, and no further rows
			// are read.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV13CedVal1Ind = P00B62_A417CedVal1Ind[0];
				AV14CedVal2Ind = P00B62_A418CedVal2Ind[0];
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
			// The order of these arrays in the provider setup must match buf[0] and buf[1] in the
			// helper's getResults.
			P00B62_A417CedVal1Ind = new string[] {""};
			P00B62_A418CedVal2Ind = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaindicadoresdocampo__default(),
				new Object[][] {
					new Object[] {
					P00B62_A417CedVal1Ind, P00B62_A418CedVal2Ind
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
		private string AV13CedVal1Ind ;
		private string AV14CedVal2Ind ;
		private string[] P00B62_A417CedVal1Ind ;
		private string[] P00B62_A418CedVal2Ind ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
