/*
 * Checks that a location code exists for a given unit by querying T0052 on both codes through
 * cursor 0 of validalocalizacao__default. execute stores the inputs, runs initialize to build the
 * provider and buffers, then runs executePrivate. executePrivate presets the not-found error and
 * clears it when a row comes back. The same location code registered under a different unit does
 * not count.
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
	/// Checks a location of a holding unit: TemErro "N" when it exists, else "S" with a message.
	/// </summary>
	public class validalocalizacao : GXProcedure
	{
		public validalocalizacao( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validalocalizacao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_UndCod ,
					  short aP1_LocCod ,
					  out string aP2_TemErro ,
					  out string aP3_Gx_msg )
		{
			this.AV8UndCod = aP0_UndCod;
			this.AV9LocCod = aP1_LocCod;
			this.AV10TemErro = "";
			this.AV11Gx_msg = "";
			initialize();
			executePrivate();
			aP2_TemErro=this.AV10TemErro;
			aP3_Gx_msg=this.AV11Gx_msg;
		}

		void executePrivate( )
		{
			// The outputs start in the error state; only a matching row changes them.
			AV10TemErro = "S";
			AV11Gx_msg = "Localização não cadastrada para esta unidade";
			/* Using cursor P00D62 */
			pr_default.execute(0, new Object[] {AV8UndCod, AV9LocCod});
			// The code treats status 101 as no row. A row for the pair (UndCod, LocCod) clears the
			// error. Example: unit 3 with location 7 passes only if T0052 has a row with both
			// values.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV10TemErro = "N";
				AV11Gx_msg = "";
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
			// The buffers follow the SELECT column order, LocCod first and then UndCod.
			P00D62_A57LocCod = new short[1];
			P00D62_A16UndCod = new short[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.validalocalizacao__default(),
				new Object[][] {
					new Object[] {
					P00D62_A57LocCod, P00D62_A16UndCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8UndCod ;
		private short AV9LocCod ;
		private string AV10TemErro ;
		private string AV11Gx_msg ;
		private short[] P00D62_A57LocCod ;
		private short[] P00D62_A16UndCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
