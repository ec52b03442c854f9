/*
 * Maps a document number to the TidTipAcer of its document type through cursor P00CA2, which is
 * defined in retornatipoacervodedocumento__default. The result is "" when no document row matches.
 * execute copies the input into fields and calls initialize to build the provider and buffers.
 * executePrivate then runs the cursor once and reads only the first row. executeUdp wraps execute
 * so that callers can take the value as a return.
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
	/// Returns the kind of collection a document belongs to, from its document type ("B" bibliographic,
	/// "T" legislation...); empty when the document does not exist.
	/// </summary>
	public class retornatipoacervodedocumento : GXProcedure
	{
		public retornatipoacervodedocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornatipoacervodedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  out string aP1_TidTipAcervo )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9TidTipAcervo = "";
			initialize();
			executePrivate();
			aP1_TidTipAcervo=this.AV9TidTipAcervo;
		}

		/// <summary>
		/// Sends the out value through the private field aP1_TidTipAcervo and then returns the same
		/// value from AV9TidTipAcervo.
		/// </summary>
		public string executeUdp( int aP0_DocNro )
		{
			execute(aP0_DocNro, out aP1_TidTipAcervo);
			return AV9TidTipAcervo ;
		}

		void executePrivate( )
		{
			// The reset keeps the result "" when the document is not found.
			AV9TidTipAcervo = "";
			/* Using cursor P00CA2 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			// Status 101 means no row. Otherwise only the first row is read, with no loop.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9TidTipAcervo = P00CA2_A1100TidTipAcer[0];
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
			// These one-slot buffers are filled by getResults in the column order of the SELECT.
			P00CA2_A1100TidTipAcer = new string[] {""};
			P00CA2_A5DocNro = new int[1];
			P00CA2_A1TidCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornatipoacervodedocumento__default(),
				new Object[][] {
					new Object[] {
					P00CA2_A1100TidTipAcer, P00CA2_A5DocNro, P00CA2_A1TidCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9TidTipAcervo ;
		private string aP1_TidTipAcervo ;
		private string[] P00CA2_A1100TidTipAcer ;
		private int[] P00CA2_A5DocNro ;
		private string[] P00CA2_A1TidCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
