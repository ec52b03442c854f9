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
	/// Checks a lowered overall item limit of a unit's reader type (timt087, when CeuQtdMaxI goes below the
	/// value it had): no loan category of that unit and reader type (T0093) may allow more items than the new
	/// overall limit. The first category that does is named in the message, with the error flag "S";
	/// otherwise the flag is "N" and the message empty.
	/// </summary>
	public class garnorex099 : GXProcedure
	{
		public garnorex099( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex099( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref short aP0_UndCod ,
		                     ref string aP1_TiuCod ,
		                     ref short aP2_CeuQtdMaxI ,
		                     ref string aP3_TemErro ,
		                     ref string aP4_Msg )
		{
			this.AV8UndCod = aP0_UndCod;
			this.AV9TiuCod = aP1_TiuCod;
			this.AV10CeuQtdMaxI = aP2_CeuQtdMaxI;
			initialize();
			executePrivate();
			aP0_UndCod=this.AV8UndCod;
			aP1_TiuCod=this.AV9TiuCod;
			aP2_CeuQtdMaxI=this.AV10CeuQtdMaxI;
			aP3_TemErro=this.AV11TemErro;
			aP4_Msg=this.AV12Msg;
		}

		void executePrivate( )
		{
			AV11TemErro = "N";
			AV12Msg = "";
			/* Using cursor P004C2 */
			pr_default.execute(0, new Object[] {AV8UndCod, AV9TiuCod, AV10CeuQtdMaxI});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV11TemErro = "S";
				AV12Msg = "A categoria " + StringUtil.Trim( StringUtil.Str( (decimal)(P004C2_A24CaeCod[0]), 3, 0)) + " permite " + StringUtil.Trim( StringUtil.Str( (decimal)(P004C2_A412CecQtdMaxI[0]), 4, 0)) + " itens, mais que a nova quantidade máxima geral (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CeuQtdMaxI), 4, 0)) + ")";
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
			AV11TemErro = "";
			AV12Msg = "";
			P004C2_A24CaeCod = new short[1];
			P004C2_A412CecQtdMaxI = new short[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex099__default(),
				new Object[][] {
					new Object[] {
					P004C2_A24CaeCod, P004C2_A412CecQtdMaxI
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8UndCod ;
		private string AV9TiuCod ;
		private short AV10CeuQtdMaxI ;
		private string AV11TemErro ;
		private string AV12Msg ;
		private short[] P004C2_A24CaeCod ;
		private short[] P004C2_A412CecQtdMaxI ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of garnorex099: the first category of the unit and reader type above the limit.</summary>
	public class garnorex099__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004C2;
				prmP004C2 = new Object[] {
				new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@TiuCod",SqlDbType.Char,10,0} ,
				new Object[] {"@CeuQtdMaxI",SqlDbType.SmallInt,4,0}
				};
				def= new CursorDef[] {
					new CursorDef("P004C2", "SELECT CaeCod, CecQtdMaxI FROM T0093 WHERE UndCod = @UndCod AND TiuCod = @TiuCod AND CecQtdMaxI > @CeuQtdMaxI ORDER BY CaeCod", false, GxErrorMask.GX_NOMASK, false, this,prmP004C2,1, GxCacheFrequency.OFF ,false,true )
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
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}
	}
}
