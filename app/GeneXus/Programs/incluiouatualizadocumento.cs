/*
 * Looks the document up by number with cursor 0. When a row comes back it rewrites the document
 * through cursor 1; otherwise it inserts one through cursor 2. It then marks table T0008 changed
 * in the smart cache and commits. Cursor 0 stays open through either write and is closed only
 * afterwards. initialize must run before executePrivate, because it builds the provider and the
 * buffers that the lookup fills.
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
	/// Saves the general data of a document (through the cursors of incluiouatualizadocumento__default): type, date of entry, whether it is shown to readers,
	/// knowledge area and subarea and institutional repository. The document is added when its number
	/// is new, else updated.
	/// </summary>
	public class incluiouatualizadocumento : GXProcedure
	{
		public incluiouatualizadocumento( )
		{
			context = new GxContext( );
			// Loads the data stores of the context this instance creates. The constructor that
			// receives a context does not load them; it reads "Default" from what that context
			// already holds.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			// IsMain tells cleanup whether this instance owns the context and must close its
			// connections.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public incluiouatualizadocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_ParmNroDocumento ,
					  string aP1_TidCod ,
					  DateTime aP2_DocDatInsercao ,
					  string aP3_DocIndDivulgar ,
					  short aP4_AcoNro ,
					  short aP5_SacNro ,
					  int aP6_RpiNroSequencia )
		{
			this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV9TidCod = aP1_TidCod;
			this.AV10DocDatInsercao = aP2_DocDatInsercao;
			this.AV11DocIndDivulgar = aP3_DocIndDivulgar;
			this.AV12AcoNro = aP4_AcoNro;
			this.AV13SacNro = aP5_SacNro;
			this.AV14RpiNroSequencia = aP6_RpiNroSequencia;
			// initialize resets the working fields and builds pr_default, which executePrivate
			// needs.
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P01P02 */
			pr_default.execute(0, new Object[] {AV8ParmNroDocumento});
			// Status 101 means the lookup returned no row, so the document number is new.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// The author, congress and indicator columns keep what the document already holds.
				A11DocNomAuto = P01P02_A11DocNomAuto[0];
				A508DocNomCong = P01P02_A508DocNomCong[0];
				A506DocInd1 = P01P02_A506DocInd1[0];
				/* Using cursor P01P03 */
				pr_default.execute(1, new Object[] {AV10DocDatInsercao, AV9TidCod, AV11DocIndDivulgar, (AV12AcoNro==0), AV12AcoNro, (AV13SacNro==0), AV13SacNro, A11DocNomAuto, A508DocNomCong, A506DocInd1, (AV14RpiNroSequencia==0), AV14RpiNroSequencia, AV8ParmNroDocumento});
				// The update above passes each comparison with zero just ahead of the area,
				// subarea or repository number. This matches the n-prefixed flags paired with
				// those same numbers in the read buffers.
				pr_default.close(1);
			}
			else
			{
				/* Using cursor P01P04 */
				pr_default.execute(2, new Object[] {AV8ParmNroDocumento, AV9TidCod, "", true, 0, AV10DocDatInsercao, (AV12AcoNro==0), AV12AcoNro, (AV13SacNro==0), AV13SacNro, "N", " ", AV11DocIndDivulgar, (AV14RpiNroSequencia==0), AV14RpiNroSequencia});
				// On insert the procedure supplies fixed starting values for the columns it does
				// not take as parameters. It uses the same zero comparisons as flags ahead of
				// area, subarea and repository.
				pr_default.close(2);
			}
			// Cursor 0 is closed only after the write, so the lookup stays open while cursor 1 or
			// 2 runs.
			pr_default.close(0);
			// Marks T0008 as changed so that cached query results on that table are read again.
			dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
			// Commits whichever write ran, under this procedure's name.
			context.CommitDataStores("incluiouatualizadocumento",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only when this instance created its own context; a
				// caller's context stays open.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			A11DocNomAuto = "";
			A508DocNomCong = "";
			A506DocInd1 = "";
			// Each buffer holds one value because the lookup delivers one row at a time. The bool
			// arrays hold the null flags of area, subarea and repository.
			P01P02_A5DocNro = new int[1] ;
			P01P02_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
			P01P02_A1TidCod = new string[] {""} ;
			P01P02_A1249DocIndDivu = new string[] {""} ;
			P01P02_A24AcoNro = new short[1] ;
			P01P02_n24AcoNro = new bool[] {false} ;
			P01P02_A25SacNro = new short[1] ;
			P01P02_n25SacNro = new bool[] {false} ;
			P01P02_A11DocNomAuto = new string[] {""} ;
			P01P02_A508DocNomCong = new string[] {""} ;
			P01P02_A506DocInd1 = new string[] {""} ;
			P01P02_A1261RpiNroSequ = new int[1] ;
			P01P02_n1261RpiNroSequ = new bool[] {false} ;
			// The buffer lists are given per cursor, in cursor order. Cursor 0's list follows the
			// column order it fills. Cursors 1 and 2 return no rows, so their lists are empty.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.incluiouatualizadocumento__default(),
				new Object[][] {
					new Object[] {
					P01P02_A5DocNro, P01P02_A10DocDatInse, P01P02_A1TidCod, P01P02_A1249DocIndDivu, P01P02_A24AcoNro, P01P02_n24AcoNro, P01P02_A25SacNro, P01P02_n25SacNro, P01P02_A11DocNomAuto, P01P02_A508DocNomCong,
					P01P02_A506DocInd1, P01P02_A1261RpiNroSequ, P01P02_n1261RpiNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8ParmNroDocumento ;
		private string AV9TidCod ;
		private DateTime AV10DocDatInsercao ;
		private string AV11DocIndDivulgar ;
		private short AV12AcoNro ;
		private short AV13SacNro ;
		private int AV14RpiNroSequencia ;
		private string A11DocNomAuto ;
		private string A508DocNomCong ;
		private string A506DocInd1 ;
		private int[] P01P02_A5DocNro ;
		private DateTime[] P01P02_A10DocDatInse ;
		private string[] P01P02_A1TidCod ;
		private string[] P01P02_A1249DocIndDivu ;
		private short[] P01P02_A24AcoNro ;
		private bool[] P01P02_n24AcoNro ;
		private short[] P01P02_A25SacNro ;
		private bool[] P01P02_n25SacNro ;
		private string[] P01P02_A11DocNomAuto ;
		private string[] P01P02_A508DocNomCong ;
		private string[] P01P02_A506DocInd1 ;
		private int[] P01P02_A1261RpiNroSequ ;
		private bool[] P01P02_n1261RpiNroSequ ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
