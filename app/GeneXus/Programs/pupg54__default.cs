/*
 * Supplies five cursors over GST017, T0027 and T0056: a delete of one fixed GST017 row, a read of
 * the T0027 row with StpCod 1, and a read, insert and update of a T0056 row chosen by RudCod.
 * getCursors wraps each definition at the same index, and both switch methods use that index. Only
 * statements with placeholders get binding cases, and only the two SELECTs copy results.
 */
using System;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pupg54__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd = new Cursor[5];
			cmd[0] = new UpdateCursor(def[0]) ;
			cmd[1] = new ForEachCursor(def[1]) ;
			cmd[2] = new ForEachCursor(def[2]) ;
			cmd[3] = new UpdateCursor(def[3]) ;
			cmd[4] = new UpdateCursor(def[4]) ;
			return cmd ;
		}

		/// <summary>
		/// Built lazily by cursorDefinitions; index i here is cursor i in getCursors and in both
		/// switch statements.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// P00MN2 and P00MN3 take empty parameter arrays because their filters are literals
				// in the SQL, so setParameters has no case for cursors 0 and 1.
				Object[] prmP00MN2;
				prmP00MN2 = new Object[] {
				} ;
				Object[] prmP00MN3;
				prmP00MN3 = new Object[] {
				} ;
				Object[] prmP00MN4;
				prmP00MN4 = new Object[] {
				new Object[] {"AV9RudCod",GXType.NChar,6,0}
				} ;
				Object[] prmP00MN5;
				prmP00MN5 = new Object[] {
				new Object[] {"RudCod",GXType.NChar,6,0} ,
				new Object[] {"RudIndExec",GXType.NChar,1,0}
				} ;
				Object[] prmP00MN6;
				prmP00MN6 = new Object[] {
				new Object[] {"AV9RudCod",GXType.NChar,6,0}
				} ;
				// P00MN6 writes the literal 'S' into RudIndExec and binds only the key.
				def= new CursorDef[] {
					new CursorDef("P00MN2", "DELETE FROM GST017  WHERE CfgCod = \'ID-VERSAO \'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MN2)
					,new CursorDef("P00MN3", "SELECT StpCod, StpCampo01, StpCampo03, StpCampo02, StpCampo04, StpDatUltU, StpCampo05, StpCampo06, StpCampo07 FROM T0027 WHERE StpCod = 1 ORDER BY StpCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MN3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MN4", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MN4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MN5", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00MN5)
					,new CursorDef("P00MN6", "UPDATE T0056 SET RudIndExec=\'S\'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MN6)
				};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					// Fills nine buffers in SELECT order; StpCampo03 is read before StpCampo02, so
					// buf[2] holds StpCampo03. Each string read passes that column's length, such
					// as 50 for StpCampo01.
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					((string[]) buf[2])[0] = rslt.getString(3, 19);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((string[]) buf[6])[0] = rslt.getString(7, 10);
					((string[]) buf[7])[0] = rslt.getString(8, 7);
					((string[]) buf[8])[0] = rslt.getString(9, 7);
					break;
					// Read lengths 6 and 1 match the NChar sizes declared for RudCod and
					// RudIndExec.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					break;
			}
		}

		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			switch ( cursor )
			{
					case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					// The insert binds RudCod and then RudIndExec, following the column list of
					// P00MN5.
					case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
					case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
