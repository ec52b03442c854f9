/*
 * Looks up the subarea name in T0072 through cursor 0 of garnorex269__default when the subarea
 * number is positive. execute copies the inputs into fields, initialize binds the name buffer to
 * that cursor, executePrivate fills the outputs and execute returns them.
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
	/// Checks a knowledge subarea of an area: IndExiste "S" with its name when the pair exists, else
	/// "N" with a message. Subarea 0 means none and is accepted.
	/// </summary>
	public class garnorex269 : GXProcedure
	{
		public garnorex269( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex269( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_AcoNro ,
					  short aP1_SacNro ,
					  out string aP2_IndExiste ,
					  out string aP3_Gx_msg ,
					  out string aP4_SacNom )
		{
			this.AV8AcoNro = aP0_AcoNro;
			this.AV9SacNro = aP1_SacNro;
			this.AV10IndExiste = "";
			this.AV11Gx_msg = "";
			this.AV12SacNom = "";
			initialize();
			executePrivate();
			aP2_IndExiste=this.AV10IndExiste;
			aP3_Gx_msg=this.AV11Gx_msg;
			aP4_SacNom=this.AV12SacNom;
		}

		void executePrivate( )
		{
			AV10IndExiste = "S";
			AV11Gx_msg = "";
			AV12SacNom = "";
			// A subarea number of zero or below skips the query and leaves "S" with an empty name,
			// e.g. (3, 0) gives "S", "", "".
			if ( AV9SacNro > 0 )
			{
				/* Using cursor P00C52 */
				pr_default.execute(0, new Object[] {AV8AcoNro, AV9SacNro});
				// Status 101 is what the provider reports when the cursor returned no row, so any
				// other status means the area and subarea pair was found.
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV12SacNom = P00C52_A311SacNom[0];
				}
				else
				{
					AV10IndExiste = "N";
					AV11Gx_msg = "Subárea de conhecimento não cadastrada para esta área";
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure created its own context; a caller
			// that passed its context keeps them open.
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
			P00C52_A311SacNom = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex269__default(),
				new Object[][] {
					new Object[] {
					P00C52_A311SacNom
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8AcoNro ;
		private short AV9SacNro ;
		private string AV10IndExiste ;
		private string AV11Gx_msg ;
		private string AV12SacNom ;
		private string[] P00C52_A311SacNom ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
