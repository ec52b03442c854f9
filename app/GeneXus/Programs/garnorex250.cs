using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Moves through the catalogue by document number: "PRIMEIRO" gives the first document, "PROXIMO"
	/// the next one after the number given, "ANTERIOR" the one before it and "ULTIMO" the last. At
	/// either end, or with another word, the number stays as it was.
	/// </summary>
	public class garnorex250 : GXProcedure
	{
		public garnorex250( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex250( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_DocNro ,
					  ref string aP1_TipNavegacao )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9TipNavegacao = aP1_TipNavegacao;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV8DocNro;
			aP1_TipNavegacao=this.AV9TipNavegacao;
		}

		void executePrivate( )
		{
			AV10DocNroAchado = 0;
			if ( StringUtil.StrCmp(AV9TipNavegacao, "PRIMEIRO") == 0 )
			{
				/* Using cursor P00C12 */
				pr_default.execute(0);
				if ( (pr_default.getStatus(0) != 101) ) { AV10DocNroAchado = P00C12_A5DocNro[0]; }
				pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV9TipNavegacao, "ULTIMO") == 0 )
			{
				/* Using cursor P00C13 */
				pr_default.execute(1);
				if ( (pr_default.getStatus(1) != 101) ) { AV10DocNroAchado = P00C13_A5DocNro[0]; }
				pr_default.close(1);
			}
			else if ( StringUtil.StrCmp(AV9TipNavegacao, "PROXIMO") == 0 )
			{
				/* Using cursor P00C14 */
				pr_default.execute(2, new Object[] {AV8DocNro});
				if ( (pr_default.getStatus(2) != 101) ) { AV10DocNroAchado = P00C14_A5DocNro[0]; }
				pr_default.close(2);
			}
			else if ( StringUtil.StrCmp(AV9TipNavegacao, "ANTERIOR") == 0 )
			{
				/* Using cursor P00C15 */
				pr_default.execute(3, new Object[] {AV8DocNro});
				if ( (pr_default.getStatus(3) != 101) ) { AV10DocNroAchado = P00C15_A5DocNro[0]; }
				pr_default.close(3);
			}
			// At either end of the catalogue the number stays as it was.
			if ( AV10DocNroAchado > 0 )
			{
				AV8DocNro = AV10DocNroAchado;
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
			P00C12_A5DocNro = new int[1];
			P00C13_A5DocNro = new int[1];
			P00C14_A5DocNro = new int[1];
			P00C15_A5DocNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex250__default(),
				new Object[][] {
					new Object[] {
					P00C12_A5DocNro
					},
					new Object[] {
					P00C13_A5DocNro
					},
					new Object[] {
					P00C14_A5DocNro
					},
					new Object[] {
					P00C15_A5DocNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9TipNavegacao ;
		private int AV10DocNroAchado ;
		private int[] P00C12_A5DocNro ;
		private int[] P00C13_A5DocNro ;
		private int[] P00C14_A5DocNro ;
		private int[] P00C15_A5DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
