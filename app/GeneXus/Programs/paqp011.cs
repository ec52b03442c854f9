using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Replicates a purchase request ('Replicar' of timt034): a new request takes the next number and the
	/// copy's data (title, author, document, supplier, quantity, value...), open again ("A"), with no order and
	/// no receipt date. The number comes back as the new request's; it is left as it was when the request is
	/// not there.
	/// </summary>
	public class paqp011 : GXProcedure
	{
		public paqp011( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public paqp011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_SlcNro )
		{
			this.AV8SlcNro = aP0_SlcNro;
			initialize();
			executePrivate();
			aP0_SlcNro=this.AV8SlcNro;
		}

		void executePrivate( )
		{
			/* Using cursor P00Q112 */
			pr_default.execute(0, new Object[] {AV8SlcNro});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9SlcNroNovo = P00Q112_A147SlcNro[0];
				pr_default.close(0);
				/* Using cursor P00Q113 */
				pr_default.execute(1, new Object[] {AV9SlcNroNovo, AV8SlcNro});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("aqt001") ;
				AV8SlcNro = AV9SlcNroNovo;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("paqp011", pr_default);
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
			P00Q112_A147SlcNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.paqp011__default(),
				new Object[][] {
					new Object[] {
					P00Q112_A147SlcNro
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8SlcNro ;
		private int AV9SlcNroNovo ;
		private int[] P00Q112_A147SlcNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The cursors of paqp011: the next request number (only when the request is there) and the copy.
	/// </summary>
	public class paqp011__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00Q112;
				prmP00Q112 = new Object[] {
				new Object[] {"@SlcNro",SqlDbType.Int,6,0}
				};
				Object[] prmP00Q113;
				prmP00Q113 = new Object[] {
				new Object[] {"@SlcNroNovo",SqlDbType.Int,6,0} ,
				new Object[] {"@SlcNro",SqlDbType.Int,6,0}
				};
				string cols = "SlcDatSoli, SlcDatPreR, SlcDesL1Ti, SlcNomL1Au, SlcCodAssu, SlcCodAuto, SlcQtdVolu, SlcDesLocP, SlcValUnit, SlcQuantid, SlcNroDocu, SlcNomSoli, SlcCodUnid, SlcIndTemC, SlcCampo1L, SlcCodLeit, SlcTipBibl, ForCod, EdiNro, IdiCod, TidCod, LpuCod, CctCod, SetCod, AcoNro, SacNro, CurCod, DcpNro";
				def= new CursorDef[] {
					new CursorDef("P00Q112", "SELECT (SELECT COALESCE(MAX(SlcNro), 0) + 1 FROM aqt001) FROM aqt001 WHERE SlcNro = @SlcNro ", false, GxErrorMask.GX_NOMASK, false, this,prmP00Q112,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00Q113", "INSERT INTO aqt001(SlcNro, SlcIndSitu, SlcNroPedi, " + cols + ") SELECT @SlcNroNovo, 'A', 0, " + cols + " FROM aqt001 WHERE SlcNro = @SlcNro", GxErrorMask.GX_NOMASK,prmP00Q113)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}
	}
}
