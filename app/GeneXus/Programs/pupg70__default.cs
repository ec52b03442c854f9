/*
 * Supplies the SQL for a data-maintenance procedure as seven cursors, numbered 0 to 6: four fixed
 * UPDATEs, one locking SELECT, and two DELETEs keyed on a configuration code. getCursors builds
 * the statement definitions once and wraps them. getResults copies the SELECT's columns into
 * caller buffers, and setParameters binds the code for the DELETEs.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class pupg70__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each array position must match its def index and the cursor numbers handled in
			// getResults and setParameters; only index 4 is a ForEachCursor, because it returns
			// rows.
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built on the first call, and later calls reuse the same array.
			if ( def == null )
			{
				 Object[] prmP00N32;
				 Object[] prmP00N33;
				 Object[] prmP00N34;
				 Object[] prmP00N35;
				 Object[] prmP00N36;
				 Object[] prmP00N37;
				 Object[] prmP00N38;
				 prmP00N32 = new Object[] {
				 };
				 prmP00N33 = new Object[] {
				 };
				 prmP00N34 = new Object[] {
				 };
				 prmP00N35 = new Object[] {
				 };
				 prmP00N36 = new Object[] {
				 };
				 prmP00N37 = new Object[] {
				 new ParDef("CfgCod",GXType.NChar,10,0)
				 };
				 prmP00N38 = new Object[] {
				 new ParDef("CfgCod",GXType.NChar,10,0)
				 };
				 // P00N34 keeps the first 11 characters of CfgValCont and appends 'SS'. P00N35 has
				 // no WHERE, so it blanks UndCampo1L in every T0048 row. P00N36 locks its row with
				 // NOWAIT.
				 def= new CursorDef[] {
					 new CursorDef("P00N32", "UPDATE GST017 SET CfgDesSign='Nr. carta com informações apresentadas na tela inicial do módulo Leitor.'  WHERE CfgCod = 'CRT-LEITOR'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N32)
					 ,new CursorDef("P00N33", "UPDATE GST017 SET CfgDesSign='Nr. carta com informações para mural eletrônico (Módulo Leitor)'  WHERE CfgCod = 'CRTHELPWEB'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N33)
					 ,new CursorDef("P00N34", "UPDATE GST017 SET CfgValCont=SUBSTR(CfgValCont, 1, 11) || 'SS'  WHERE CfgCod = 'WEB-PREFER'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N34)
					 ,new CursorDef("P00N35", "UPDATE T0048 SET UndCampo1L=' ' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N35)
					 ,new CursorDef("P00N36", "SELECT CfgCod, CfgDesSign FROM GST017 WHERE CfgCod = 'WS-CONFIG' ORDER BY CfgCod  FOR UPDATE OF CfgDesSign NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N36,1, GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P00N37", "DELETE FROM Grt002  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N37)
					 ,new CursorDef("P00N38", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N38)
				 };
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
					// Reads up to 10 characters of CfgCod and up to 95 of CfgDesSign into element
					// 0 of each string-array buffer.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 95);
						return;
			}
		}

		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
					// Binds parms[0] to :CfgCod, which is declared as NChar of length 10.
					case 5 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 6 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
