/*
 * Reads one configuration row by a fixed code and reduces its value to an upper-case style name,
 * with a default. execute clears the output, runs the cursor defined in pgsp217__default and
 * copies the result out. executeUdp wraps execute for callers that want the value as a return
 * value.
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
	/// Returns the style of the copies editor set for the library (setting ESTILO-EXE, upper case):
	/// "MODERNO" or "NORMAL". With nothing set the style is "NORMAL".
	/// </summary>
	public class pgsp217 : GXProcedure
	{
		public pgsp217( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp217( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_IndEstiloExemplares )
		{
			this.AV8IndEstiloExemplares = "";
			initialize();
			executePrivate();
			aP0_IndEstiloExemplares=this.AV8IndEstiloExemplares;
		}

		public string executeUdp(  )
		{
			// Uses the aP0 field as the out target, then returns the field that execute filled.
			execute(out aP0_IndEstiloExemplares);
			return AV8IndEstiloExemplares ;
		}

		void executePrivate( )
		{
			AV8IndEstiloExemplares = "";
			/* Using cursor P00CD2 */
			pr_default.execute(0);
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first row is read. Its value is trimmed and uppercased, so a stored "
				// moderno" comes back as "MODERNO", and any other text also comes back in
				// capitals.
				AV8IndEstiloExemplares = StringUtil.Upper( StringUtil.Trim( P00CD2_A527CfgValCont[0]));
			}
			pr_default.close(0);
			// Covers both a missing row and a blank value.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8IndEstiloExemplares)) )
			{
				AV8IndEstiloExemplares = "NORMAL";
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
			// One-element buffers in the column order of the SELECT, filled by
			// pgsp217__default.getResults.
			P00CD2_A527CfgValCont = new string[] {""};
			P00CD2_A526CfgCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp217__default(),
				new Object[][] {
					new Object[] {
					P00CD2_A527CfgValCont, P00CD2_A526CfgCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8IndEstiloExemplares ;
		private string aP0_IndEstiloExemplares ;
		private string[] P00CD2_A527CfgValCont ;
		private string[] P00CD2_A526CfgCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
