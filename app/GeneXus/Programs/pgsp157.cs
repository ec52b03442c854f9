/*
 * Looks up the review mark of an authority by number, in table MAT013, using cursor P00D12 from
 * pgsp157__default. The result starts empty and takes the AtdIndRevi value of the first row found.
 * Both execute (out parameter) and executeUdp (return value) lead to the same executePrivate.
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
	/// Returns the review mark of an authority ("S" when it still has to be reviewed); empty when the
	/// authority does not exist.
	/// </summary>
	public class pgsp157 : GXProcedure
	{
		public pgsp157( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp157( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_AtdNro ,
					  out string aP1_AtdIndRevisao )
		{
			this.AV8AtdNro = aP0_AtdNro;
			this.AV9AtdIndRevisao = "";
			initialize();
			executePrivate();
			aP1_AtdIndRevisao=this.AV9AtdIndRevisao;
		}

		public string executeUdp( int aP0_AtdNro )
		{
			// Runs execute with an instance field as the out target and then returns the value it
			// left in AV9AtdIndRevisao.
			execute(aP0_AtdNro, out aP1_AtdIndRevisao);
			return AV9AtdIndRevisao ;
		}

		void executePrivate( )
		{
			// Stays empty when no row matches.
			AV9AtdIndRevisao = "";
			/* Using cursor P00D12 */
			pr_default.execute(0, new Object[] {AV8AtdNro});
			// Only the first fetched row is read; status 101 means no row was found.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9AtdIndRevisao = P00D12_A1251AtdIndRevi[0];
			}
			// Closed whether or not a row was read.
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
			// One-element buffers filled by getResults. Index 0 is the mark and index 1 is the
			// number, in that order.
			P00D12_A1251AtdIndRevi = new string[] {""};
			P00D12_A255AtdNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp157__default(),
				new Object[][] {
					new Object[] {
					P00D12_A1251AtdIndRevi, P00D12_A255AtdNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8AtdNro ;
		private string AV9AtdIndRevisao ;
		private string aP1_AtdIndRevisao ;
		private string[] P00D12_A1251AtdIndRevi ;
		private int[] P00D12_A255AtdNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
