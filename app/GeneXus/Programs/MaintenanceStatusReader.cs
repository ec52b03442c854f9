/*
 * Reads the ParCampo1L field of the CPT005 row with ParCod 1 and returns the single character at
 * position 6 and the one at position 17 through two ref arguments. execute does the whole job:
 * initialize wires a DataStoreProvider to MaintenanceStatusReader__default, the cursor with its
 * key fixed in the SQL runs without parameters, both characters are taken from the first row only,
 * and the cursor is closed before cleanup. When there is no such row both results are "". The
 * helper fills ParCod and ParCampo1L into one-element arrays in the order the provider registers
 * them.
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
	/// Two flags of the library parameters' free field ParCampo1L (as the parameters screen timt032 lays it
	/// out): position 6, statistics enabled; position 17, search under maintenance ("S" stops searches).
	/// </summary>
	public class MaintenanceStatusReader : GXProcedure
	{
		public MaintenanceStatusReader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public MaintenanceStatusReader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_IndEstatAtivada ,
		                     ref string aP1_IndConsultaManutencao )
		{
			// The incoming values of both ref arguments are never read; the two fields are cleared
			// and later copied out.
			initialize();
			AV8IndEstat = "";
			AV9IndManut = "";
			pr_default.execute(0);
			// The break makes the loop act as an if, so only the first row counts.
			while ( pr_default.getStatus(0) != 101 )
			{
				// Both flags come from the same field, so each is one character, or "" when no row
				// is found.
				AV8IndEstat = StringUtil.Substring( P00MS2_A715ParCampo1L[0], 6, 1);
				AV9IndManut = StringUtil.Substring( P00MS2_A715ParCampo1L[0], 17, 1);
				break;
			}
			pr_default.close(0);
			aP0_IndEstatAtivada = AV8IndEstat;
			aP1_IndConsultaManutencao = AV9IndManut;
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
			AV8IndEstat = "";
			AV9IndManut = "";
			P00MS2_A3ParCod = new short[1] ;
			P00MS2_A715ParCampo1L = new String[] {""} ;
			// getResults writes ParCod to buf[0] and ParCampo1L to buf[1], so the arrays must stay
			// in this order.
			pr_default = new DataStoreProvider(context, new MaintenanceStatusReader__default(),
				new Object[][] {
					new Object[] { P00MS2_A3ParCod, P00MS2_A715ParCampo1L }
				}
			);
			context.Gx_err = 0;
		}

		private string AV8IndEstat ;
		private string AV9IndManut ;
		private short[] P00MS2_A3ParCod ;
		private String[] P00MS2_A715ParCampo1L ;
		private IDataStoreProvider pr_default ;
	}

	public class MaintenanceStatusReader__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00MS2 = new Object[] {};
				def = new CursorDef[] {
					new CursorDef("P00MS2", "SELECT ParCod, ParCampo1L FROM CPT005 WHERE ParCod = 1 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MS2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// ParCampo1L is read with width 100, which covers both positions used by execute.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 100);
					return;
			}
		}

		/// <summary>
		/// Nothing to bind: ParCod 1 is a literal in the SQL.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}
	}
}
