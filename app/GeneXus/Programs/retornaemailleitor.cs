/*
 * Looks up a reader in Emt011 by code and returns the trimmed UsbEndElet value, which is empty
 * when no row matches. It offers execute with an out argument and executeUdp returning the value.
 * Both go through initialize, executePrivate and cleanup, with the query supplied by
 * retornaemailleitor__default.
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
	/// Returns the e-mail address of a reader; empty when the reader does not exist.
	/// </summary>
	public class retornaemailleitor : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so cleanup closes its connections.
		/// </summary>
		public retornaemailleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaemailleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsbCod ,
					  out string aP1_UsbEndElet )
		{
			this.AV8UsbCod = aP0_UsbCod;
			this.AV9UsbEndElet = "";
			initialize();
			executePrivate();
			aP1_UsbEndElet=this.AV9UsbEndElet;
		}

		/// <summary>
		/// Wraps execute for callers that want a return value. The out argument lands in a field,
		/// and the same value is returned from AV9UsbEndElet.
		/// </summary>
		public string executeUdp( string aP0_UsbCod )
		{
			execute(aP0_UsbCod, out aP1_UsbEndElet);
			return AV9UsbEndElet ;
		}

		void executePrivate( )
		{
			// Cleared again here, so the result is empty unless a row is read.
			AV9UsbEndElet = "";
			/* Using cursor P00B22 */
			pr_default.execute(0, new Object[] {AV8UsbCod});
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Trim removes the spaces on both sides of the fixed-width value.
				AV9UsbEndElet = StringUtil.Trim( P00B22_A34UsbEndElet[0]);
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
			P00B22_A34UsbEndElet = new string[] {""};
			P00B22_A3UsbCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaemailleitor__default(),
				new Object[][] {
					new Object[] {
					P00B22_A34UsbEndElet, P00B22_A3UsbCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8UsbCod ;
		private string AV9UsbEndElet ;
		private string aP1_UsbEndElet ;
		private string[] P00B22_A34UsbEndElet ;
		private string[] P00B22_A3UsbCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
