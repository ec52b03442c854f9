/*
 * Returns the publication mode of a document by joining it to its type and reading the type's
 * one-character mode flag. Both execute overloads and executeUdp reach executePrivate only after
 * initialize has created the provider and the three buffers. The buffer order matches the helper's
 * getResults. Only one row is read, and the flag is returned as stored, without trimming.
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
	/// Returns the publication mode of a document, taken from its document type: "S" for serials
	/// (issues and volumes), "N" for monographs. Empty when the document does not exist.
	/// </summary>
	public class retornamodopublicacaodedocumento : GXProcedure
	{
		public retornamodopublicacaodedocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornamodopublicacaodedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_ParmNroDocumento ,
					  out string aP1_TidIndModoPublicacao )
		{
			// The document number is kept in a field so executePrivate can bind it to the cursor.
			this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV9TidIndModoPublicacao = "";
			initialize();
			executePrivate();
			aP1_TidIndModoPublicacao=this.AV9TidIndModoPublicacao;
		}

		public string executeUdp( int aP0_ParmNroDocumento )
		{
			execute(aP0_ParmNroDocumento, out aP1_TidIndModoPublicacao);
			return AV9TidIndModoPublicacao ;
		}

		void executePrivate( )
		{
			AV9TidIndModoPublicacao = "";
			/* Using cursor P00B52 */
			pr_default.execute(0, new Object[] {AV8ParmNroDocumento});
			// Status 101 means there is no row: either no such document, or a document whose type
			// row is missing, since the join is inner. The result then stays empty.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9TidIndModoPublicacao = P00B52_A945TidIndModo[0];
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

		/// <summary>
		/// The same, for callers that hold the number in a variable they pass by reference.
		/// </summary>
		public void execute( ref int aP0_ParmNroDocumento ,
		                     out string aP1_TidIndModoPublicacao )
		{
			// This forwards the value. The caller's variable is not changed, because the callee
			// takes it by value.
			execute(aP0_ParmNroDocumento, out aP1_TidIndModoPublicacao);
		}

		public override void initialize( )
		{
			P00B52_A945TidIndModo = new string[] {""};
			P00B52_A5DocNro = new int[1];
			P00B52_A1TidCod = new string[] {""};
			// The buffer order (mode, document number, type code) must match the column order that
			// getResults writes.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornamodopublicacaodedocumento__default(),
				new Object[][] {
					new Object[] {
					P00B52_A945TidIndModo, P00B52_A5DocNro, P00B52_A1TidCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8ParmNroDocumento ;
		private string AV9TidIndModoPublicacao ;
		private string aP1_TidIndModoPublicacao ;
		private string[] P00B52_A945TidIndModo ;
		private int[] P00B52_A5DocNro ;
		private string[] P00B52_A1TidCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
