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
	/// A purchase request taken off its order (a line of timt036 deleted) is freed: its order number
	/// (aqt001.SlcNroPedi) goes back to 0, so that another order may take it in. The number comes back as it went.
	/// </summary>
	public class paqp012 : GXProcedure
	{
		public paqp012( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public paqp012( IGxContext context )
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
			/* Using cursor P00Q122 */
			pr_default.execute(0, new Object[] {AV8SlcNro});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("aqt001") ;
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("paqp012", pr_default);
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
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.paqp012__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8SlcNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of paqp012: the request's order number cleared.</summary>
	public class paqp012__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00Q122;
				prmP00Q122 = new Object[] {
				new Object[] {"@SlcNro",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00Q122", "UPDATE aqt001 SET SlcNroPedi=0 WHERE SlcNro = @SlcNro", GxErrorMask.GX_NOMASK,prmP00Q122)
				};
			}
		}
	}
}
