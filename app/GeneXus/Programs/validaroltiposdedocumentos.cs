/*
 * Looks up each code in turn. execute seeds the outputs, and initialize builds the data-store
 * provider around a one-slot row buffer. executePrivate then passes the list and a comma to
 * pgsp060, which returns the pieces and their count. Each trimmed, upper-cased piece is looked up
 * with cursor 0 until the list ends or a lookup fails. Codes that are found are appended to
 * RolCodigos and counted, so after a failure both outputs still hold the codes accepted before the
 * unknown one. Connections are closed at the end only when the procedure built its own context.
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
	/// Checks a comma-separated list of document type codes: every code must exist. Returns TemErro "N"
	/// with the number of codes and the codes themselves, or "S" with a message naming the first
	/// unknown code (or the problem with the list).
	/// </summary>
	public class validaroltiposdedocumentos : GXProcedure
	{
		public validaroltiposdedocumentos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validaroltiposdedocumentos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_RolTiposDocumento ,
					  out string aP1_TemErro ,
					  out string aP2_Gx_msg ,
					  out int aP3_QtdOcorrencias ,
					  out GxSimpleCollection<string> aP4_RolCodigos )
		{
			this.AV8RolTiposDocumento = aP0_RolTiposDocumento;
			this.AV9TemErro = "";
			this.AV10Gx_msg = "";
			this.AV11QtdOcorrencias = 0;
			this.AV12RolCodigos = new GxSimpleCollection<string>();
			// initialize must run first, because it creates pr_default, which executePrivate
			// queries.
			initialize();
			executePrivate();
			aP1_TemErro=this.AV9TemErro;
			aP2_Gx_msg=this.AV10Gx_msg;
			aP3_QtdOcorrencias=this.AV11QtdOcorrencias;
			aP4_RolCodigos=this.AV12RolCodigos;
		}

		void executePrivate( )
		{
			AV12RolCodigos = new GxSimpleCollection<string>();
			AV11QtdOcorrencias = 0;
			new pgsp060(context ).execute(  AV8RolTiposDocumento,  ",", out  AV13VetTextos, out  AV14QtdTextos, out  AV9TemErro, out  AV10Gx_msg) ;
			AV15i = 1;
			// The loop runs only while TemErro is "N", so if pgsp060 reports anything else, no
			// code is looked up, and the first unknown code ends the loop. Example: "a, b ,c" with
			// B unknown gives RolCodigos ["A"] and QtdOcorrencias 1, and C is never checked.
			while ( ( AV15i <= AV14QtdTextos ) && ( StringUtil.StrCmp(AV9TemErro, "N") == 0 ) )
			{
				// AV15i counts from 1, hence the -1 into the array. Duplicate codes are neither
				// merged nor rejected; each one is counted.
				AV16TidCod = StringUtil.Upper( StringUtil.Trim( AV13VetTextos[AV15i-1]));
				/* Using cursor P00D82 */
				pr_default.execute(0, new Object[] {AV16TidCod});
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV12RolCodigos.Add(AV16TidCod);
					AV11QtdOcorrencias = (int)(AV11QtdOcorrencias+1);
				}
				else
				{
					AV9TemErro = "S";
					AV10Gx_msg = "Tipo de documento " + AV16TidCod + " não cadastrado";
				}
				pr_default.close(0);
				AV15i = (int)(AV15i+1);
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
			AV16TidCod = "";
			P00D82_A1TidCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.validaroltiposdedocumentos__default(),
				new Object[][] {
					new Object[] {
					P00D82_A1TidCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8RolTiposDocumento ;
		private string AV9TemErro ;
		private string AV10Gx_msg ;
		private int AV11QtdOcorrencias ;
		private GxSimpleCollection<string> AV12RolCodigos ;
		private string[] AV13VetTextos ;
		private int AV14QtdTextos ;
		private int AV15i ;
		private string AV16TidCod ;
		private string[] P00D82_A1TidCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
