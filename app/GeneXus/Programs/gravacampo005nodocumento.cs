/*
 * Builds a fixed-width timestamp string from the given date and time and writes it to the
 * document's TAG005 row in T0044. The row is updated when it exists and inserted otherwise. The
 * existence check, update and insert run through cursors 0, 1 and 2 of
 * gravacampo005nodocumento__default, and the write is committed before cleanup.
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
	/// Stamps field 005 (date and time of the latest change, yyyymmddhhmmss.0) of a document with the
	/// time given, kept among the document's complementary data (TAG005).
	/// </summary>
	public class gravacampo005nodocumento : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public gravacampo005nodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry on the caller's context; its connections are left open.
		/// </summary>
		public gravacampo005nodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  int aP1_CedNroItem ,
					  short aP2_CedNroArtigo ,
					  DateTime aP3_DataHora )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9CedNroItem = aP1_CedNroItem;
			this.AV10CedNroArtigo = aP2_CedNroArtigo;
			this.AV11DataHora = aP3_DataHora;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// Each part is zero-padded to a fixed width: year to 4 digits, and month, day, hour,
			// minute and second to 2 each. That gives 14 digits plus '.0', 16 characters in all;
			// for example, a month of 3 becomes '03' and a second of 7 becomes '07'.
			AV12ValCampo005 = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV11DataHora)), 4, 0)), 4, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV11DataHora)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV11DataHora)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV11DataHora)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV11DataHora)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV11DataHora)), 2, 0)), 2, "0") + ".0";
			/* Using cursor P00E32 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			// Status 101 means the SELECT found no TAG005 row for this document; any other status
			// means one exists.
			AV13Existe = (pr_default.getStatus(0) != 101);
			// The read cursor is closed before either write cursor runs.
			pr_default.close(0);
			// The update path passes the value before the document number and the insert path the
			// reverse, each matching its helper's binding order. Choosing between them makes
			// repeated calls overwrite the row rather than add another.
			if ( AV13Existe )
			{
				/* Using cursor P00E33 */
				pr_default.execute(1, new Object[] {AV12ValCampo005, AV8DocNro});
				pr_default.close(1);
			}
			else
			{
				/* Using cursor P00E34 */
				pr_default.execute(2, new Object[] {AV8DocNro, AV12ValCampo005});
				pr_default.close(2);
			}
			// Marks T0044 as changed in the smart cache so later cached reads of that table do not
			// return the old value.
			dsDefault.SmartCacheProvider.SetUpdated("T0044") ;
			// Commits the write on the data stores used by pr_default.
			context.CommitDataStores("gravacampo005nodocumento",pr_default);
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
			AV12ValCampo005 = "";
			AV13Existe = false;
			// Buffer for the DocNro that cursor 0 returns; only whether a row arrived is used.
			P00E32_A5DocNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravacampo005nodocumento__default(),
				new Object[][] {
					new Object[] {
					P00E32_A5DocNro
					},
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private int AV9CedNroItem ;
		private short AV10CedNroArtigo ;
		private DateTime AV11DataHora ;
		private string AV12ValCampo005 ;
		private bool AV13Existe ;
		private int[] P00E32_A5DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
