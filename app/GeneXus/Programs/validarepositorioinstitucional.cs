/*
 * Checks that an institutional repository entry exists by looking up its sequence number in T0127
 * through cursor 0 of validarepositorioinstitucional__default. The output defaults describe the
 * missing case and are replaced only when the cursor returns a row. initialize creates the
 * provider and its buffer, and execute calls it before executePrivate. When the object created its
 * own context, cleanup also closes the connections.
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
	/// Checks an element of the institutional repository: IndExiste "S" when it exists, else "N" with a
	/// message.
	/// </summary>
	public class validarepositorioinstitucional : GXProcedure
	{
		public validarepositorioinstitucional( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validarepositorioinstitucional( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_RpiNroSequencia ,
					  out string aP1_IndExiste ,
					  out string aP2_Gx_msg )
		{
			this.AV8RpiNroSequencia = aP0_RpiNroSequencia;
			this.AV9IndExiste = "";
			this.AV10Gx_msg = "";
			initialize();
			executePrivate();
			aP1_IndExiste=this.AV9IndExiste;
			aP2_Gx_msg=this.AV10Gx_msg;
		}

		void executePrivate( )
		{
			AV9IndExiste = "N";
			// Both outputs are set for the not-found case before the query runs.
			AV10Gx_msg = "Repositório institucional não cadastrado";
			/* Using cursor P00C72 */
			pr_default.execute(0, new Object[] {AV8RpiNroSequencia});
			// Any status other than 101, which the code treats as no row, means the number exists.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9IndExiste = "S";
				AV10Gx_msg = "";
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
			// This buffer receives RpiNroSequ from the fetched row. The answer relies only on
			// whether a row was found.
			P00C72_A1260RpiNroSequ = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.validarepositorioinstitucional__default(),
				new Object[][] {
					new Object[] {
					P00C72_A1260RpiNroSequ
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8RpiNroSequencia ;
		private string AV9IndExiste ;
		private string AV10Gx_msg ;
		private int[] P00C72_A1260RpiNroSequ ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
