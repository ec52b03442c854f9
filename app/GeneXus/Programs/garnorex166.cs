using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Whether a copy (document, unit, sequence) may be deleted, asked by timt059, timt063 and timt093 before they
	/// remove it: a volume of the copy (T0050) whose tombo is on a loan not yet returned (Abt019, EpiIndDevo 'N')
	/// keeps it; then the error flag becomes "S" and the message names the tombo. Otherwise both are left as given.
	/// </summary>
	public class garnorex166 : GXProcedure
	{
		public garnorex166( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex166( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_DocNro ,
		                     ref short aP1_UndCod ,
		                     ref short aP2_DoeNroSequ ,
		                     ref string aP3_TemErro ,
		                     ref string aP4_Mensagem )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9UndCod = aP1_UndCod;
			this.AV10DoeNroSequ = aP2_DoeNroSequ;
			this.AV11TemErro = aP3_TemErro;
			this.AV12Mensagem = aP4_Mensagem;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV8DocNro;
			aP1_UndCod=this.AV9UndCod;
			aP2_DoeNroSequ=this.AV10DoeNroSequ;
			aP3_TemErro=this.AV11TemErro;
			aP4_Mensagem=this.AV12Mensagem;
		}

		void executePrivate( )
		{
			/* Using cursor P00KX2 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequ});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV11TemErro = "S";
				AV12Mensagem = "Não eliminado (Empréstimo em aberto do tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(P00KX2_A359EpiNroTomb[0]), 10, 0)) + ")";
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
			P00KX2_A359EpiNroTomb = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex166__default(),
				new Object[][] {
					new Object[] {
					P00KX2_A359EpiNroTomb
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private short AV9UndCod ;
		private short AV10DoeNroSequ ;
		private string AV11TemErro ;
		private string AV12Mensagem ;
		private int[] P00KX2_A359EpiNroTomb ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of garnorex166: a tombo of the copy's volumes that is out on a loan.</summary>
	public class garnorex166__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00KX2;
				prmP00KX2 = new Object[] {
				new ParDef("DocNro",GXType.Int32,6,0) ,
				new ParDef("UndCod",GXType.Int16,3,0) ,
				new ParDef("DoeNroSequ",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00KX2", "SELECT T2.EpiNroTomb FROM T0050 T1 INNER JOIN Abt019 T2 ON T2.EpiNroTomb = T1.DvoNroTomb WHERE T1.DocNro = @DocNro AND T1.UndCod = @UndCod AND T1.DoeNroSequ = @DoeNroSequ AND T2.EpiIndDevo = 'N' ORDER BY T2.EpiNroTomb LIMIT 1", false, GxErrorMask.GX_NOMASK, false, this,prmP00KX2,1, GxCacheFrequency.OFF ,false,true )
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
