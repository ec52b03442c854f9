/*
 * Holds the SQL for one procedure on Grt003. Cursor 0 reads the rows of one TgeCodTabe, ordered by
 * TgeCodChav and locked FOR UPDATE OF TgeValCont NOWAIT. Cursor 1 sets TgeValCont on a row found
 * by TgeCodTabe and TgeCodChav. Cursor positions 0 and 1 in getCursors match the def array and the
 * case numbers below.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public class pupg76__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
		};
		}

		private void cursorDefinitions()
		{
			// The definitions are built once and kept in the static field, so later calls reuse
			// them.
			if ( def == null )
			{
				 Object[] prmP00N92;
				 prmP00N92 = new Object[] {
				new ParDef("AV10TgeCodTabela",GXType.Char,10,0)
				};
				 Object[] prmP00N93;
				 prmP00N93 = new Object[] {
				new ParDef("TgeValCont",GXType.Char,200,0) ,
				new ParDef("TgeCodTabe",GXType.Char,10,0) ,
				new ParDef("TgeCodChav",GXType.Char,30,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00N92", "SELECT TgeCodTabe, TgeValCont, TgeCodChav FROM Grt003 WHERE TgeCodTabe = :AV10TgeCodTabela ORDER BY TgeCodTabe, TgeCodChav  FOR UPDATE OF TgeValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N92,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00N93", "UPDATE Grt003 SET TgeValCont=:TgeValCont  WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N93)
				};

			}
		}

		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
					// Only cursor 0 returns rows, so the update cursor has no case here. The
					// widths 10, 200 and 30 match the parameter sizes declared above.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					return;
			}
		}

		public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		{
				switch (cursor)
				{
						case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
						// The new TgeValCont is bound first, then the two key columns, in the same
						// order as the UPDATE's placeholders.
						case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						return;
				}
		}

	}

}
