/*
 * Defines five SQL statements for a data-store helper and binds their parameters and results by
 * cursor index. getCursors builds the shared definition table, then wraps entry 1 as a row-reading
 * cursor and the others as update cursors. getResults copies the two selected columns into caller
 * buffers, and setParameters binds char values for indexes 2 to 4, so the order in def must match
 * those switch cases.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pupg81__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4]) };
		}

		/// <summary>
		/// Static, so all instances share one definition array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The array is filled only while it is still null, and later calls reuse it.
			if ( def == null )
			{
				 // Cursors 3 and 4 keep the first 42 characters and then append the one-character
				 // parameter and 'A'. For example, a 50-character value becomes 44 characters: 42,
				 // then the parameter, then 'A'.
				 def = new CursorDef[] {
					 new CursorDef("P01H82", "UPDATE T0017 SET UsuInd4='N' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , new Object[] {} )
					,new CursorDef("P01H83", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'PREF-ETQTB' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01H84", "UPDATE GST017 SET CfgValCont=:CfgValCont  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , new Object[] {new Object[] {"CfgValCont",GXType.Char,150,0} ,new Object[] {"CfgCod",GXType.Char,10,0}} )
					,new CursorDef("P01H85", "UPDATE GST017 SET CfgValCont=SUBSTR(CfgValCont, 1, 42) || :AV14TipDetalheEtiqueta || 'A'  WHERE CfgCod = 'CONFETQLOM'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , new Object[] {new Object[] {"AV14TipDetalheEtiqueta",GXType.Char,1,0}} )
					,new CursorDef("P01H86", "UPDATE T0001 SET TidValConf=SUBSTR(TidValConf, 1, 42) || :AV14TipDetalheEtiqueta || 'A' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , new Object[] {new Object[] {"AV14TipDetalheEtiqueta",GXType.Char,1,0}} )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 150);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 2 :
					// Binding is by position, so parms[0] fills CfgValCont and parms[1] fills
					// CfgCod.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
				case 3 :
					// The single char value fills the concatenation placeholder.
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

		public pupg81__default() : base()
		{ }
	}

}
