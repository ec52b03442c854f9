/*
 * Looks up one knowledge area in T0071 by number through the single cursor of
 * validaareaconhecimento__default. It fills three outputs: "S", an empty message and the
 * description when the row exists, and "N" with a message otherwise. The not-found values are set
 * before the query and replaced only on a hit.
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
	/// Checks a knowledge area: IndExiste "S" with its description when it exists, else "N" with a
	/// message.
	/// </summary>
	public class validaareaconhecimento : GXProcedure
	{
		public validaareaconhecimento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validaareaconhecimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are cleared first and copied back after executePrivate.
		/// </summary>
		public void execute( short aP0_AcoNro ,
					  out string aP1_IndExiste ,
					  out string aP2_Gx_msg ,
					  out string aP3_AcoDes )
		{
			this.AV8AcoNro = aP0_AcoNro;
			this.AV9IndExiste = "";
			this.AV10Gx_msg = "";
			this.AV11AcoDes = "";
			initialize();
			executePrivate();
			aP1_IndExiste=this.AV9IndExiste;
			aP2_Gx_msg=this.AV10Gx_msg;
			aP3_AcoDes=this.AV11AcoDes;
		}

		void executePrivate( )
		{
			// The defaults cover the no-row case, so only a hit needs a branch.
			AV9IndExiste = "N";
			AV10Gx_msg = "Área de conhecimento não cadastrada";
			AV11AcoDes = "";
			/* Using cursor P00C62 */
			pr_default.execute(0, new Object[] {AV8AcoNro});
			// One fetch is enough, since the number is matched for equality. Status 101 means no
			// row was found.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9IndExiste = "S";
				AV10Gx_msg = "";
				// The description comes from the buffer that the helper's getResults filled.
				AV11AcoDes = P00C62_A310AcoDes[0];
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
			P00C62_A310AcoDes = new string[] {""};
			// The provider writes cursor 0 results into the P00C62_A310AcoDes array that
			// executePrivate reads.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.validaareaconhecimento__default(),
				new Object[][] {
					new Object[] {
					P00C62_A310AcoDes
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8AcoNro ;
		private string AV9IndExiste ;
		private string AV10Gx_msg ;
		private string AV11AcoDes ;
		private string[] P00C62_A310AcoDes ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
