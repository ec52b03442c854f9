/*
 * Dispatches on a function code to cursors 0 to 4 of pmap048__default, all keyed by authority
 * number, field sequence and repetition. Whatever the code, it then marks MAT014 as updated in the
 * smart cache and commits through pr_default. A code matching none of "INS", "UPD" or "DEL" runs
 * no statement but still reaches the cache mark and the commit.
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
	/// Writes one occurrence of a field of an authority (authority, field sequence and repetition) with
	/// its two indicators (first and second character of ValIndicador): "INS" adds it (when it is not
	/// there yet), "UPD" changes its indicators, "DEL" removes it with its subfields.
	/// </summary>
	public class pmap048 : GXProcedure
	{
		/// <summary>
		/// The standalone form also takes the "Default" data store for the cache mark, and sets the
		/// theme.
		/// </summary>
		public pmap048( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap048( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All parameters are ref, but executePrivate never changes them, so the same values are
		/// written back.
		/// </summary>
		public void execute( ref string aP0_TipFuncao ,
					  ref int aP1_AtdNro ,
					  ref short aP2_CatNroSeqCampo ,
					  ref short aP3_CatNroRepCampo ,
					  ref string aP4_ValIndicador )
		{
			this.AV8TipFuncao = aP0_TipFuncao;
			this.AV9AtdNro = aP1_AtdNro;
			this.AV10CatNroSeqCampo = aP2_CatNroSeqCampo;
			this.AV11CatNroRepCampo = aP3_CatNroRepCampo;
			this.AV12ValIndicador = aP4_ValIndicador;
			initialize();
			executePrivate();
			aP0_TipFuncao=this.AV8TipFuncao;
			aP1_AtdNro=this.AV9AtdNro;
			aP2_CatNroSeqCampo=this.AV10CatNroSeqCampo;
			aP3_CatNroRepCampo=this.AV11CatNroRepCampo;
			aP4_ValIndicador=this.AV12ValIndicador;
		}

		void executePrivate( )
		{
			// Substring is 1-based. For example, ValIndicador "10" gives "1" as the first
			// indicator and "0" as the second.
			AV13Val1Ind = StringUtil.Substring( AV12ValIndicador, 1, 1);
			AV14Val2Ind = StringUtil.Substring( AV12ValIndicador, 2, 1);
			if ( StringUtil.StrCmp(AV8TipFuncao, "INS") == 0 )
			{
				/* Using cursor P00CU2 */
				pr_default.execute(0, new Object[] {AV9AtdNro, AV10CatNroSeqCampo, AV11CatNroRepCampo});
				// A status other than 101 means P00CU2 fetched a row, so the occurrence already
				// exists.
				AV15Existe = (pr_default.getStatus(0) != 101);
				pr_default.close(0);
				// The insert runs only when the row is absent. A repeated "INS" with different
				// indicators leaves the stored indicators as they were.
				if ( ! AV15Existe )
				{
					/* Using cursor P00CU3 */
					pr_default.execute(1, new Object[] {AV9AtdNro, AV10CatNroSeqCampo, AV11CatNroRepCampo, AV13Val1Ind, AV14Val2Ind});
					pr_default.close(1);
				}
			}
			else if ( StringUtil.StrCmp(AV8TipFuncao, "UPD") == 0 )
			{
				/* Using cursor P00CU4 */
				pr_default.execute(2, new Object[] {AV13Val1Ind, AV14Val2Ind, AV9AtdNro, AV10CatNroSeqCampo, AV11CatNroRepCampo});
				// Nothing checks that a row matched. An "UPD" for a missing occurrence changes
				// nothing.
				pr_default.close(2);
			}
			else if ( StringUtil.StrCmp(AV8TipFuncao, "DEL") == 0 )
			{
				/* Using cursor P00CU5 */
				pr_default.execute(3, new Object[] {AV9AtdNro, AV10CatNroSeqCampo, AV11CatNroRepCampo});
				// The occurrence's subfield rows in MAT015 are removed first, then the field row
				// in MAT014, using the same three key values.
				pr_default.close(3);
				/* Using cursor P00CU6 */
				pr_default.execute(4, new Object[] {AV9AtdNro, AV10CatNroSeqCampo, AV11CatNroRepCampo});
				pr_default.close(4);
			}
			// Reached for every code, including unmatched ones. MAT014 is flagged so that cached
			// reads of it are refreshed, and the changes are then committed.
			dsDefault.SmartCacheProvider.SetUpdated("MAT014") ;
			context.CommitDataStores("pmap048",pr_default);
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
			AV13Val1Ind = "";
			AV14Val2Ind = "";
			AV15Existe = false;
			// Only cursor 0 returns data, so it alone gets a buffer. The four write cursors have
			// empty buffer lists.
			P00CU2_A255AtdNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap048__default(),
				new Object[][] {
					new Object[] {
					P00CU2_A255AtdNro
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8TipFuncao ;
		private int AV9AtdNro ;
		private short AV10CatNroSeqCampo ;
		private short AV11CatNroRepCampo ;
		private string AV12ValIndicador ;
		private string AV13Val1Ind ;
		private string AV14Val2Ind ;
		private bool AV15Existe ;
		private int[] P00CU2_A255AtdNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
