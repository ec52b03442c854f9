/*
 * Reads the COD_FC_LOC row of the settings table and returns its content, trimmed, through one out
 * parameter. execute resets the result and calls initialize, which builds the data-store provider
 * from the helper class and two one-slot string arrays; the helper's getResults writes the row's
 * columns into slot 0 of those arrays. executePrivate then opens the cursor, copies the value only
 * when the status is not 101, closes the cursor and calls cleanup. initialize must run first,
 * since executePrivate uses the provider it creates.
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
	/// Returns the code of this library as cataloguing source (setting COD_FC_LOC), written into new
	/// records; empty when it is not set.
	/// </summary>
	public class retornaconfiguracao_cod_fc_loc : GXProcedure
	{
		/// <summary>
		/// Entry for a stand-alone run: it makes its own context and loads the data stores, and it
		/// is marked main, so cleanup also closes the connections.
		/// </summary>
		public retornaconfiguracao_cod_fc_loc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Entry when another program calls it: the caller's context is shared, and cleanup leaves
		/// its connections open.
		/// </summary>
		public retornaconfiguracao_cod_fc_loc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ValConfiguracao )
		{
			this.AV8ValConfiguracao = "";
			initialize();
			executePrivate();
			aP0_ValConfiguracao=this.AV8ValConfiguracao;
		}

		/// <summary>
		/// Function form of execute; the out argument lands in a private field, and the result is
		/// read back from AV8ValConfiguracao.
		/// </summary>
		public string executeUdp(  )
		{
			execute(out aP0_ValConfiguracao);
			return AV8ValConfiguracao ;
		}

		void executePrivate( )
		{
			// Cleared again here, so a status of 101 returns an empty string.
			AV8ValConfiguracao = "";
			/* Using cursor P00CN2 */
			pr_default.execute(0);
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV8ValConfiguracao = StringUtil.Trim( P00CN2_A527CfgValCont[0]);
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
			P00CN2_A527CfgValCont = new string[] {""};
			P00CN2_A526CfgCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaconfiguracao_cod_fc_loc__default(),
				new Object[][] {
					new Object[] {
					P00CN2_A527CfgValCont, P00CN2_A526CfgCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8ValConfiguracao ;
		private string aP0_ValConfiguracao ;
		private string[] P00CN2_A527CfgValCont ;
		private string[] P00CN2_A526CfgCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
