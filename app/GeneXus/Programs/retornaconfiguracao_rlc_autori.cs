/*
 * Reads the RLC_AUTORI row of the settings table and turns its content into a yes/no flag. execute
 * resets the flag to false and calls initialize, which binds the provider to the helper's cursor
 * and two one-slot arrays. executePrivate opens the cursor, reads slot 0 only when the status is
 * not 101, closes the cursor and cleans up, so a status of 101 leaves the flag false.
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
	/// Tells whether the use of authorities in the records is checked against their relationships
	/// (setting RLC_AUTORI starting with "S").
	/// </summary>
	public class retornaconfiguracao_rlc_autori : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: it gets its own context and is marked main, so cleanup closes the
		/// connections.
		/// </summary>
		public retornaconfiguracao_rlc_autori( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconfiguracao_rlc_autori( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_IndConfiguracao )
		{
			this.AV8IndConfiguracao = false;
			initialize();
			executePrivate();
			aP0_IndConfiguracao=this.AV8IndConfiguracao;
		}

		/// <summary>
		/// Function form of execute; the out argument goes into a private field, and the flag is
		/// returned from AV8IndConfiguracao.
		/// </summary>
		public bool executeUdp(  )
		{
			execute(out aP0_IndConfiguracao);
			return AV8IndConfiguracao ;
		}

		void executePrivate( )
		{
			// Reset here as well, so the flag is false whenever no value is read.
			AV8IndConfiguracao = false;
			/* Using cursor P00CN2 */
			pr_default.execute(0);
			if ( (pr_default.getStatus(0) != 101) )
			{
				// The value is trimmed, its first character is taken and upper-cased, and the
				// result is compared with S. For example, " sim" becomes "sim", then "s", then
				// "S", giving true, while "Nao" gives "N" and false. Only the first character
				// counts, so "Sempre" and "s" are both true.
				AV8IndConfiguracao = ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( P00CN2_A527CfgValCont[0]), 1, 1)), "S") == 0 );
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
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaconfiguracao_rlc_autori__default(),
				new Object[][] {
					new Object[] {
					P00CN2_A527CfgValCont, P00CN2_A526CfgCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private bool AV8IndConfiguracao ;
		private bool aP0_IndConfiguracao ;
		private string[] P00CN2_A527CfgValCont ;
		private string[] P00CN2_A526CfgCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
