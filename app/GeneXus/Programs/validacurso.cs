/*
 * Looks up a course by its code through cursor 0 of validacurso__default and reports its name, an
 * error flag and a message. execute clears the outputs, then initialize builds the cursor
 * provider, then executePrivate runs. executePrivate presets the not-found answer and overwrites
 * it only when the cursor returns a row. The arrays registered in initialize are where the cursor
 * writes the fetched row, which is why the name is read from P00D52_A300CurNom[0].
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
	/// Checks a course: its name and TemErro "N" when it exists, else TemErro "S" with a message.
	/// </summary>
	public class validacurso : GXProcedure
	{
		public validacurso( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validacurso( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_CurCod ,
					  out string aP1_CurNom ,
					  out string aP2_TemErro ,
					  out string aP3_Gx_msg )
		{
			this.AV8CurCod = aP0_CurCod;
			this.AV9CurNom = "";
			this.AV10TemErro = "";
			this.AV11Gx_msg = "";
			initialize();
			executePrivate();
			aP1_CurNom=this.AV9CurNom;
			aP2_TemErro=this.AV10TemErro;
			aP3_Gx_msg=this.AV11Gx_msg;
		}

		void executePrivate( )
		{
			AV9CurNom = "";
			AV10TemErro = "S";
			// The message is built before the lookup. Str with width 8 and 0 decimals, then Trim,
			// turns code 42 into "42", giving "Curso 42 não cadastrado".
			AV11Gx_msg = "Curso " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8CurCod), 8, 0)) + " não cadastrado";
			/* Using cursor P00D52 */
			pr_default.execute(0, new Object[] {AV8CurCod});
			// The code treats status 101 as no row found. Any other status takes the name from the
			// first row.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9CurNom = P00D52_A300CurNom[0];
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
			// These arrays must be passed to DataStoreProvider in the same order that getResults
			// in validacurso__default fills buf[0] and buf[1].
			P00D52_A300CurNom = new string[] {""};
			P00D52_A299CurCod = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.validacurso__default(),
				new Object[][] {
					new Object[] {
					P00D52_A300CurNom, P00D52_A299CurCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8CurCod ;
		private string AV9CurNom ;
		private string AV10TemErro ;
		private string AV11Gx_msg ;
		private string[] P00D52_A300CurNom ;
		private int[] P00D52_A299CurCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
