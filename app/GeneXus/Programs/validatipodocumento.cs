/*
 * Answers in one of three ways. An empty or blank code fails without touching the database, an
 * unknown code fails after cursor 0 finds nothing, and a known code returns its description with
 * TemErro "N". Each step overwrites the message set before it, so the last branch reached decides
 * what the caller sees. The code goes to the query as passed, neither trimmed nor upper-cased.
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
	/// Checks a document type: its description and TemErro "N" when it exists; TemErro "S" with a
	/// message when the code is empty or unknown.
	/// </summary>
	public class validatipodocumento : GXProcedure
	{
		public validatipodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validatipodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_TidCod ,
					  out string aP1_TidDes ,
					  out string aP2_TemErro ,
					  out string aP3_Gx_msg )
		{
			this.AV8TidCod = aP0_TidCod;
			this.AV9TidDes = "";
			this.AV10TemErro = "";
			this.AV11Gx_msg = "";
			initialize();
			executePrivate();
			// TidDes is empty on every failure path, since executePrivate clears it first.
			aP1_TidDes=this.AV9TidDes;
			aP2_TemErro=this.AV10TemErro;
			aP3_Gx_msg=this.AV11Gx_msg;
		}

		void executePrivate( )
		{
			AV9TidDes = "";
			AV10TemErro = "S";
			AV11Gx_msg = "Informe o tipo de documento";
			// RTrim makes a code of only spaces count as empty, so no query runs for it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8TidCod)) )
			{
				AV11Gx_msg = "Tipo de documento não cadastrado";
				/* Using cursor P00CC2 */
				pr_default.execute(0, new Object[] {AV8TidCod});
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV9TidDes = P00CC2_A2TidDes[0];
					AV10TemErro = "N";
					AV11Gx_msg = "";
				}
				// Closed inside the branch, since the cursor is opened only for a non-empty code.
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Only a standalone instance closes its connections.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			P00CC2_A2TidDes = new string[] {""};
			P00CC2_A1TidCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.validatipodocumento__default(),
				new Object[][] {
					new Object[] {
					P00CC2_A2TidDes, P00CC2_A1TidCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8TidCod ;
		private string AV9TidDes ;
		private string AV10TemErro ;
		private string AV11Gx_msg ;
		private string[] P00CC2_A2TidDes ;
		private string[] P00CC2_A1TidCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
