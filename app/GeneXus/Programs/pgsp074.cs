/*
 * Reads ParCampo1L of the cpt005 row with ParCod 1 and writes it back into the caller's string.
 * execute copies the ref argument in, runs the single cursor and copies the field out. The
 * cursor's COALESCE turns a NULL field into "", so an existing row with no text gives an empty
 * string rather than the caller's value.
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
	/// The packed free text of the system parameters (cpt005.ParCampo1L of the parameters record, ParCod 1),
	/// which timt032 slices at fixed positions. Without the record the caller's text comes back as it went.
	/// </summary>
	public class pgsp074 : GXProcedure
	{
		public pgsp074( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pgsp074( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref argument doubles as the default, which stays in place when no row comes back.
		/// </summary>
		public void execute( ref string aP0_ParCampo1Livre )
		{
			this.AV8ParCampo1Livre = aP0_ParCampo1Livre;
			initialize();
			executePrivate();
			aP0_ParCampo1Livre=this.AV8ParCampo1Livre;
		}

		void executePrivate( )
		{
			/* Using cursor P00742 */
			pr_default.execute(0);
			// Status 101 means the cursor found no row. Only the first row is read.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV8ParCampo1Livre = P00742_A1310ParCampo1L[0];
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
			// The provider fills this one-element buffer, and executePrivate reads index 0.
			P00742_A1310ParCampo1L = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp074__default(),
				new Object[][] {
					new Object[] {
					P00742_A1310ParCampo1L
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8ParCampo1Livre ;
		private string[] P00742_A1310ParCampo1L ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of pgsp074: the parameters record's free text.</summary>
	public class pgsp074__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00742;
				prmP00742 = new Object[] {
				};
				// COALESCE means a NULL column arrives as "", never as null.
				def= new CursorDef[] {
					new CursorDef("P00742", "SELECT COALESCE(ParCampo1L, '') FROM cpt005 WHERE ParCod = 1 ", false, GxErrorMask.GX_NOMASK, false, this,prmP00742,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// The single VarChar column goes into the string buffer registered by
					// pgsp074.initialize.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						return;
			}
		}
	}
}
