/*
 * Takes an authority number and a function code and either checks or deletes the authority. For
 * "VERIFICA" it turns the number into text and looks up the first document row that references it.
 * For "ELIMINA#" it runs three deletes by the number, marks the MAT013 cache as updated and
 * commits. Any other code leaves the flags and message as the caller passed them. cleanup then
 * closes connections only when this procedure made its own context.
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
	/// Deletes an authority. "VERIFICA" only checks whether any document still points to it (TemErro
	/// "S" with a message when one does, else "N"); "ELIMINA#" removes its subfields, fields and the
	/// authority itself.
	/// </summary>
	public class garnorex379 : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public garnorex379( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false the caller keeps its connections open.
		/// </summary>
		public garnorex379( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All four parameters are ref: each value comes in and is copied back out, unchanged when
		/// the function code matches neither branch.
		/// </summary>
		public void execute( ref int aP0_AtdNro ,
					  ref string aP1_TipFuncao ,
					  ref string aP2_TemErro ,
					  ref string aP3_MsgErro )
		{
			this.AV8AtdNro = aP0_AtdNro;
			this.AV9TipFuncao = aP1_TipFuncao;
			this.AV10TemErro = aP2_TemErro;
			this.AV11MsgErro = aP3_MsgErro;
			initialize();
			executePrivate();
			aP0_AtdNro=this.AV8AtdNro;
			aP1_TipFuncao=this.AV9TipFuncao;
			aP2_TemErro=this.AV10TemErro;
			aP3_MsgErro=this.AV11MsgErro;
		}

		void executePrivate( )
		{
			// Str pads the number to 8 positions and Trim drops the padding, so 42 becomes "42",
			// the text the Char-8 cursor parameter compares with.
			AV12CodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV8AtdNro), 8, 0));
			if ( StringUtil.StrCmp(AV9TipFuncao, "VERIFICA") == 0 )
			{
				AV10TemErro = "N";
				AV11MsgErro = "";
				/* Using cursor P00CV2 */
				pr_default.execute(0, new Object[] {AV12CodEntidade});
				// Status 101 means no row. Any other status means a referencing row exists, and
				// only the first row's DocNro is reported.
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV10TemErro = "S";
					AV11MsgErro = "Autoridade usada no documento " + StringUtil.Trim( StringUtil.Str( (decimal)(P00CV2_A5DocNro[0]), 6, 0)) + ". Não pode ser eliminada";
				}
				pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV9TipFuncao, "ELIMINA#") == 0 )
			{
				/* Using cursor P00CV3 */
				pr_default.execute(1, new Object[] {AV8AtdNro});
				pr_default.close(1);
				/* Using cursor P00CV4 */
				pr_default.execute(2, new Object[] {AV8AtdNro});
				pr_default.close(2);
				/* Using cursor P00CV5 */
				pr_default.execute(3, new Object[] {AV8AtdNro});
				pr_default.close(3);
				// Only MAT013 is marked updated, so cached reads of that table stop returning the
				// deleted authority.
				dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
				// Only this branch commits; VERIFICA reads and writes nothing.
				context.CommitDataStores("garnorex379",pr_default);
				AV10TemErro = "N";
				AV11MsgErro = "Autoridade eliminada com sucesso";
			}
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
			AV12CodEntidade = "";
			P00CV2_A5DocNro = new int[1];
			// One buffer list per cursor, in cursor index order; only cursor 0 reads a row, into
			// P00CV2_A5DocNro.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex379__default(),
				new Object[][] {
					new Object[] {
					P00CV2_A5DocNro
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8AtdNro ;
		private string AV9TipFuncao ;
		private string AV10TemErro ;
		private string AV11MsgErro ;
		private string AV12CodEntidade ;
		private int[] P00CV2_A5DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
