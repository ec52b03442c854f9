/*
 * Adds the field 008 row of a document when a serial's article is catalogued. For an article
 * number above zero, cursor P00E42 looks for a TAG008 row of the document in T0044. If none
 * exists, the registration date is formatted and padded, and cursor P00E43 inserts it. The table
 * is then marked updated in the smart cache and the work is committed. initialize must run first,
 * because it builds pr_default and its buffer.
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
	/// When an article of a serial is catalogued and its document still has no field 008, writes one:
	/// the date given as yymmdd (positions 1-6) followed by the fill character given up to the 40
	/// positions of the field. Whole documents (article 0) and documents that already have field 008
	/// are left alone.
	/// </summary>
	public class verificasedevegravacampo008emartigos : GXProcedure
	{
		public verificasedevegravacampo008emartigos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public verificasedevegravacampo008emartigos( IGxContext context )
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
					  DateTime aP3_DatCadastro ,
					  string aP4_CaracterPreenchimento )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9CedNroItem = aP1_CedNroItem;
			this.AV10CedNroArtigo = aP2_CedNroArtigo;
			this.AV11DatCadastro = aP3_DatCadastro;
			this.AV12CaracterPreenchimento = aP4_CaracterPreenchimento;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// Article 0, and any negative number, skips both the check and the insert.
			if ( AV10CedNroArtigo > 0 )
			{
				/* Using cursor P00E42 */
				pr_default.execute(0, new Object[] {AV8DocNro});
				// The check and the insert key on the document number alone, so a document gets
				// one field 008 whichever article triggered it.
				AV13Existe = (pr_default.getStatus(0) != 101);
				pr_default.close(0);
				if ( ! AV13Existe )
				{
					// Year, month and day are each zero-padded. Year 1987 gives "1987", and
					// positions 3-4 give "87"; year 987 first becomes "0987", so it still yields
					// two digits. Month 5 gives "05".
					AV14ValCampo008 = StringUtil.Substring( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV11DatCadastro)), 4, 0)), 4, "0"), 3, 2) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV11DatCadastro)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV11DatCadastro)), 2, 0)), 2, "0");
					// Only the first fill character is used, and a space when none is given. The
					// six date characters followed by fill "#" give those six characters and then
					// 34 "#".
					AV14ValCampo008 = StringUtil.PadR( AV14ValCampo008, 40, (( StringUtil.Len( AV12CaracterPreenchimento) > 0 ) ? StringUtil.Substring( AV12CaracterPreenchimento, 1, 1) : " "));
					/* Using cursor P00E43 */
					pr_default.execute(1, new Object[] {AV8DocNro, AV14ValCampo008});
					pr_default.close(1);
					// Marks T0044 as changed so that cached reads of it are refreshed after the
					// insert.
					dsDefault.SmartCacheProvider.SetUpdated("T0044") ;
					context.CommitDataStores("verificasedevegravacampo008emartigos",pr_default);
				}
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
			AV13Existe = false;
			AV14ValCampo008 = "";
			P00E42_A5DocNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.verificasedevegravacampo008emartigos__default(),
				new Object[][] {
					new Object[] {
					P00E42_A5DocNro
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
		private DateTime AV11DatCadastro ;
		private string AV12CaracterPreenchimento ;
		private bool AV13Existe ;
		private string AV14ValCampo008 ;
		private int[] P00E42_A5DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
