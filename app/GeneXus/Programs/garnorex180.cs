/*
 * Gives the number for a new link of a document item. The query itself returns the item's highest
 * DviNroVinc in T0062 plus one. COALESCE turns the no-link case into 0 + 1 = 1. executePrivate
 * runs the single cursor of garnorex180__default and copies the value from the buffer that
 * initialize registered. Nothing is written.
 */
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
	/// The number a new link of a document's item takes (timt081 before inserting one): one above the item's
	/// highest link number (T0062.DviNroVinc); 1 when the item has no link yet.
	/// </summary>
	public class garnorex180 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context, and IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public garnorex180( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, whose connections stay open after cleanup.
		/// </summary>
		public garnorex180( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming link number is ignored and replaced; DocNro and DviNroItem come back as
		/// passed.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
		                     ref int aP1_DviNroItem ,
		                     ref short aP2_DviNroVinc )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9DviNroItem = aP1_DviNroItem;
			this.AV10DviNroVinc = aP2_DviNroVinc;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV8DocNro;
			aP1_DviNroItem=this.AV9DviNroItem;
			aP2_DviNroVinc=this.AV10DviNroVinc;
		}

		void executePrivate( )
		{
			/* Using cursor P00T02 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9DviNroItem});
			// Fallback kept only if no row is fetched. It is set after the query has run, and the
			// value read below replaces it.
			AV10DviNroVinc = 1;
			if ( (pr_default.getStatus(0) != 101) )
			{
				// The value is already the next number, so no one is added here. Example: links 1,
				// 2 and 3 give 4.
				AV10DviNroVinc = P00T02_A302DviNroVinc[0];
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
			// One-element short buffer, matching the Int16 link number that getResults reads with
			// getShort.
			P00T02_A302DviNroVinc = new short[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex180__default(),
				new Object[][] {
					new Object[] {
					P00T02_A302DviNroVinc
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private int AV9DviNroItem ;
		private short AV10DviNroVinc ;
		private short[] P00T02_A302DviNroVinc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of garnorex180: the item's highest link number plus one.</summary>
	public class garnorex180__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Built once, because def is static and shared by all instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00T02;
				prmP00T02 = new Object[] {
				new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
				new Object[] {"@DviNroItem",SqlDbType.Int,6,0}
				};
				// The parameters are named @DocNro and @DviNroItem and typed as SqlDbType.Int from
				// System.Data.
				def= new CursorDef[] {
					new CursorDef("P00T02", "SELECT COALESCE(MAX(DviNroVinc), 0) + 1 FROM T0062 WHERE DocNro = @DocNro AND DviNroItem = @DviNroItem", false, GxErrorMask.GX_NOMASK, false, this,prmP00T02,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is the computed next link number.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}
	}
}
