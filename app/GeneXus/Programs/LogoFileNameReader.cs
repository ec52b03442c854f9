/*
 * Returns the GST017 setting LOGOLEITOR, trimmed at both ends, or "" when there is no such row.
 * Everything runs inside execute: initialize wires a DataStoreProvider to
 * LogoFileNameReader__default, the cursor with the code written into its SQL runs without
 * parameters, the first row's CfgValCont is trimmed, and the cursor is closed before cleanup. The
 * helper fills two one-element arrays, CfgCod and CfgValCont, in the order they are registered
 * with the provider.
 */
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
	/// The file name of the library's logo for the reader pages: the setting LOGOLEITOR, trimmed ("" when it
	/// is not set).
	/// </summary>
	public class LogoFileNameReader : GXProcedure
	{
		public LogoFileNameReader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public LogoFileNameReader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_NomArqLogomarca )
		{
			initialize();
			AV8NomArq = "";
			pr_default.execute(0);
			// The break makes the loop act as an if, so at most one row is read.
			while ( pr_default.getStatus(0) != 101 )
			{
				// Trim works on both ends, so "  logo.png  " becomes "logo.png".
				AV8NomArq = StringUtil.Trim( P00LF2_A127CfgValCont[0]);
				break;
			}
			pr_default.close(0);
			aP0_NomArqLogomarca = AV8NomArq;
			cleanup();
		}

		protected void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV8NomArq = "";
			P00LF2_A122CfgCod = new String[] {""} ;
			P00LF2_A127CfgValCont = new String[] {""} ;
			// The two arrays must stay in this order, because getResults writes CfgCod to buf[0]
			// and CfgValCont to buf[1].
			pr_default = new DataStoreProvider(context, new LogoFileNameReader__default(),
				new Object[][] {
					new Object[] { P00LF2_A122CfgCod, P00LF2_A127CfgValCont }
				}
			);
			context.Gx_err = 0;
		}

		private string AV8NomArq ;
		private String[] P00LF2_A122CfgCod ;
		private String[] P00LF2_A127CfgValCont ;
		private IDataStoreProvider pr_default ;
	}

	public class LogoFileNameReader__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { new ForEachCursor(def[0]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Empty, because the code to match is a literal in the SQL.
				Object[] prmP00LF2 = new Object[] {};
				def = new CursorDef[] {
					new CursorDef("P00LF2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'LOGOLEITOR' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LF2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// The code is read with width 10 and the file name with width 150.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 10);
					((String[]) buf[1])[0] = rslt.getString(2, 150);
					return;
			}
		}

		/// <summary>
		/// Nothing to bind, as the cursor has no parameters.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}
	}
}
