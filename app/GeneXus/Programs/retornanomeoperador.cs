/*
 * Reads an operator's name from T0017 by a six-character code. execute does all the work itself:
 * initialize builds the provider over two buffers, one per selected column. Cursor 0 then runs
 * with the code, the first row's name is taken, and the cursor is closed before cleanup. The
 * helper binds the code as a Char parameter and fills both buffers for each row, but only the name
 * buffer is read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>The name of an operator (staff user) by code, "" when there is no such operator.</summary>
	public class retornanomeoperador : GXProcedure
	{
		public retornanomeoperador( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public retornanomeoperador( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UsuCod ,
		                     out string aP1_UsuNom )
		{
			// initialize must come first because it creates pr_default, which the next steps use.
			initialize();
			AV9UsuNom = "";
			pr_default.execute(0, new Object[] {aP0_UsuCod});
			// Status 101 means no operator has this code, so the name stays "". The break stops
			// after the first row.
			while ( pr_default.getStatus(0) != 101 )
			{
				AV9UsuNom = P00RN2_A125UsuNom[0];
				break;
			}
			pr_default.close(0);
			aP1_UsuNom = AV9UsuNom;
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
			AV9UsuNom = "";
			P00RN2_A124UsuCod = new string[] {""} ;
			P00RN2_A125UsuNom = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new retornanomeoperador__default(),
				new Object[][] {
					new Object[] { P00RN2_A124UsuCod, P00RN2_A125UsuNom }
				}
			);
			context.Gx_err = 0;
		}

		private string AV9UsuNom ;
		private string[] P00RN2_A124UsuCod ;
		private string[] P00RN2_A125UsuNom ;
		private IDataStoreProvider pr_default ;
	}

	public class retornanomeoperador__default : DataStoreHelperBase, IDataStoreHelper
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
				// The code is declared as fixed-length Char(6), which matches SetParameterChar in
				// setParameters.
				Object[] prmP00RN2 = new Object[] { new Object[] {"UsuCod",GXType.Char,6,0} };
				def = new CursorDef[] {
					new CursorDef("P00RN2", "SELECT UsuCod, UsuNom FROM T0017 WHERE UsuCod = :UsuCod ORDER BY UsuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RN2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns follow the SELECT order: UsuCod (6 characters) goes into buf[0] and
				// UsuNom (up to 50) into buf[1].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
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
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}
	}
}
