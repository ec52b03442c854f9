/*
 * Normalizes the code, presets the failure result, then runs cursor 0; when a row comes back, it
 * takes the row's description and clears the error. The normalized code is handed back through the
 * ref parameter whatever the outcome, so callers see the value that was looked up. initialize must
 * run before executePrivate, because it creates pr_default and the row buffers.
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
	/// Checks a kind of acquisition (code trimmed and upper-cased in place): its description and
	/// TemErro "N" when it exists, else TemErro "S" with a message.
	/// </summary>
	public class validatipoaquisicao : GXProcedure
	{
		public validatipoaquisicao( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validatipoaquisicao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_TpaCod ,
					  out string aP1_TpaDsc ,
					  out string aP2_TemErro ,
					  out string aP3_Gx_msg )
		{
			this.AV8TpaCod = aP0_TpaCod;
			this.AV9TpaDsc = "";
			this.AV10TemErro = "";
			this.AV11Gx_msg = "";
			initialize();
			executePrivate();
			// Writes back the trimmed, upper-cased code, so " ab" returns as "AB".
			aP0_TpaCod=this.AV8TpaCod;
			aP1_TpaDsc=this.AV9TpaDsc;
			aP2_TemErro=this.AV10TemErro;
			aP3_Gx_msg=this.AV11Gx_msg;
		}

		void executePrivate( )
		{
			AV8TpaCod = StringUtil.Upper( StringUtil.Trim( AV8TpaCod));
			AV9TpaDsc = "";
			AV10TemErro = "S";
			// Built from the normalized code, so the message shows the value actually searched.
			AV11Gx_msg = "Tipo de aquisição " + AV8TpaCod + " não cadastrado";
			/* Using cursor P00D72 */
			pr_default.execute(0, new Object[] {AV8TpaCod});
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Slot 0 of the description buffer, filled by
				// validatipoaquisicao__default.getResults; the output stays empty when nothing is
				// found.
				AV9TpaDsc = P00D72_A1031TpaDsc[0];
				AV10TemErro = "N";
				AV11Gx_msg = "";
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			P00D72_A1031TpaDsc = new string[] {""};
			P00D72_A14TpaCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.validatipoaquisicao__default(),
				new Object[][] {
					new Object[] {
					P00D72_A1031TpaDsc, P00D72_A14TpaCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8TpaCod ;
		private string AV9TpaDsc ;
		private string AV10TemErro ;
		private string AV11Gx_msg ;
		private string[] P00D72_A1031TpaDsc ;
		private string[] P00D72_A14TpaCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
