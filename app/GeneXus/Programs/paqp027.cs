/*
 * Writes a new situation code onto one purchase request with a single UPDATE on aqt001. It then
 * flags that table as changed in the default data store's smart cache. The commit is done in
 * cleanup, so it runs on both the standalone and the shared-context path before any connection is
 * closed. The code is stored exactly as passed; nothing here checks it against a list of allowed
 * values.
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
	/// Sets the situation of a purchase request (aqt001.SlcIndSitu) to the code given: "A" open again (when
	/// its order is cancelled), "D" ordered, "C" cancelled, "E" closed. Both arguments come back as they went.
	/// </summary>
	public class paqp027 : GXProcedure
	{
		public paqp027( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public paqp027( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_SlcNro ,
		                     ref string aP1_SlcIndSitu )
		{
			this.AV8SlcNro = aP0_SlcNro;
			this.AV9SlcIndSitu = aP1_SlcIndSitu;
			initialize();
			executePrivate();
			aP0_SlcNro=this.AV8SlcNro;
			aP1_SlcIndSitu=this.AV9SlcIndSitu;
		}

		void executePrivate( )
		{
			/* Using cursor P00Q272 */
			pr_default.execute(0, new Object[] {AV9SlcIndSitu, AV8SlcNro});
			// An unknown request number simply updates no row; nothing here checks how many rows
			// were affected.
			pr_default.close(0);
			// This records that aqt001 changed in the smart cache provider of the "Default" store
			// obtained in the constructor.
			dsDefault.SmartCacheProvider.SetUpdated("aqt001") ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Unlike the read-only procedures, the commit sits in cleanup, ahead of closing
			// connections for a standalone run.
			context.CommitDataStores("paqp027", pr_default);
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
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.paqp027__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8SlcNro ;
		private string AV9SlcIndSitu ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of paqp027: the request's situation written.</summary>
	public class paqp027__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00Q272;
				prmP00Q272 = new Object[] {
				new Object[] {"@SlcIndSitu",SqlDbType.Char,1,0} ,
				new Object[] {"@SlcNro",SqlDbType.Int,6,0}
				};
				// The situation is bound as a one-character Char, matching the single-letter codes
				// stored in SlcIndSitu.
				def= new CursorDef[] {
					new CursorDef("P00Q272", "UPDATE aqt001 SET SlcIndSitu=@SlcIndSitu WHERE SlcNro = @SlcNro", GxErrorMask.GX_NOMASK,prmP00Q272)
				};
			}
		}
	}
}
