/*
 * Sets the failure result first, then runs cursor 0 with the table code and key, and clears the
 * failure when a row comes back. The message is composed before the query, so the not-found path
 * needs no extra step. initialize must run before the query, since it creates pr_default.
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
	/// Checks that a key exists in one of the generic tables: TemErro "N" when it does, else "S" with a
	/// message naming the table.
	/// </summary>
	public class validatabelagenerica : GXProcedure
	{
		public validatabelagenerica( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validatabelagenerica( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_TgeCodTabela ,
					  string aP1_TgeCodChave ,
					  string aP2_NomTabela ,
					  out string aP3_TemErro ,
					  out string aP4_Gx_msg )
		{
			this.AV8TgeCodTabela = aP0_TgeCodTabela;
			this.AV9TgeCodChave = aP1_TgeCodChave;
			this.AV10NomTabela = aP2_NomTabela;
			this.AV11TemErro = "";
			this.AV12Gx_msg = "";
			initialize();
			executePrivate();
			aP3_TemErro=this.AV11TemErro;
			aP4_Gx_msg=this.AV12Gx_msg;
		}

		void executePrivate( )
		{
			AV11TemErro = "S";
			// Only the message is trimmed; the key and the table code go to the query as passed.
			// Example: key " 12 " and name "Cidades " give "12 não cadastrado em Cidades".
			AV12Gx_msg = StringUtil.Trim( AV9TgeCodChave) + " não cadastrado em " + StringUtil.Trim( AV10NomTabela);
			/* Using cursor P00CQ2 */
			pr_default.execute(0, new Object[] {AV8TgeCodTabela, AV9TgeCodChave});
			// Any returned row means the pair exists; status 101, no row, keeps the failure set
			// above.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV11TemErro = "N";
				AV12Gx_msg = "";
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes the connections; one given a
			// context leaves them to the caller.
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
			P00CQ2_A1000TgeCodTabe = new string[] {""};
			P00CQ2_A1001TgeCodChav = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.validatabelagenerica__default(),
				new Object[][] {
					new Object[] {
					P00CQ2_A1000TgeCodTabe, P00CQ2_A1001TgeCodChav
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8TgeCodTabela ;
		private string AV9TgeCodChave ;
		private string AV10NomTabela ;
		private string AV11TemErro ;
		private string AV12Gx_msg ;
		private string[] P00CQ2_A1000TgeCodTabe ;
		private string[] P00CQ2_A1001TgeCodChav ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
