/*
 * Reads the LIBNOVOARQ setting from GST017 and hands back its value trimmed, or an empty string
 * when no row has that code. Callers use either execute with an out parameter or executeUdp for a
 * return value. Both reach executePrivate only after initialize has built the cursor provider.
 * initialize registers two one-element arrays with the provider, and the helper's getResults fills
 * them in the same order, so the procedure reads the fetched value from index 0 of the first
 * array. The helper's cursor definitions are built once and kept in a static field for every later
 * instance.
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
	/// Returns whether new files may be linked to records: N (no), SS (yes, with a password) or SN
	/// (yes, without one) (setting LIBNOVOARQ).
	/// </summary>
	public class retornaliberacaoarquivos : GXProcedure
	{
		public retornaliberacaoarquivos( )
		{
			// Standalone run: this builds its own context and loads the data stores, and IsMain
			// makes cleanup close the context's connections at the end.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaliberacaoarquivos( IGxContext context )
		{
			// Nested run: this shares the caller's context, so IsMain stays false and cleanup
			// leaves the connections open for the caller.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_Valor )
		{
			this.AV8IndLiberacao = "";
			// initialize must come first because it creates pr_default, which executePrivate uses.
			initialize();
			executePrivate();
			aP0_Valor=this.AV8IndLiberacao;
		}

		public string executeUdp( )
		{
			execute(out aP0_Valor);
			return AV8IndLiberacao ;
		}

		void executePrivate( )
		{
			AV8IndLiberacao = "";
			/* Using cursor P00LA2 */
			pr_default.execute(0, new Object[] {"LIBNOVOARQ"});
			// Status 101 means the cursor found no row, and the value then stays empty. Only the
			// first row is read.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV8IndLiberacao = StringUtil.Trim( P00LA2_A527CfgValCont[0]);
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
			P00LA2_A527CfgValCont = new string[] {""};
			P00LA2_A526CfgCod = new string[] {""};
			// The array order here, value then code, is the buffer order that getResults writes
			// into.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaliberacaoarquivos__default(),
				new Object[][] {
					new Object[] {
					P00LA2_A527CfgValCont, P00LA2_A526CfgCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8IndLiberacao ;
		private string aP0_Valor ;
		private string[] P00LA2_A527CfgValCont ;
		private string[] P00LA2_A526CfgCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The cursor of retornaliberacaoarquivos: the setting of the given code.
	/// </summary>
	public class retornaliberacaoarquivos__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are built on the first call, and the static field lets later
			// instances reuse them.
			if ( def == null )
			{
				Object[] prmP00LA2;
				prmP00LA2 = new Object[] {
				new Object[] {"@CfgCod",SqlDbType.VarChar,11,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00LA2", "SELECT CfgValCont, CfgCod FROM GST017 WHERE CfgCod = @CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LA2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 (CfgValCont, up to 150 characters) goes to the first registered array
				// and column 2 to the second, so swapping the arrays in initialize would mix them
				// up.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 150);
					((String[]) buf[1])[0] = rslt.getString(2, 11);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// This binds the single @CfgCod marker from the first element executePrivate
					// passed, and the cast needs a string there.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}

}
