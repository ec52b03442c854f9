/*
 * Holds the SQL for one procedure on Emt011. Cursor 0 scans rows whose UsbDesSenh differs from a
 * parameter and from a fixed literal. Cursor 1 reads and locks one row by UsbCod, and cursor 2
 * updates that row's UsbDesSenh. Each cursor's position in getCursors matches its place in the def
 * array and its case number in getResults and setParameters.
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
	public class pupg66__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares these definitions, and they are built only on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
		};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP00MZ2;
				 prmP00MZ2 = new Object[] {
				new ParDef("AV11UsbDesSenha",GXType.Char,6,0)
				};
				 Object[] prmP00MZ3;
				 prmP00MZ3 = new Object[] {
				new ParDef("AV16UsbCod",GXType.Char,14,0)
				};
				 Object[] prmP00MZ4;
				 prmP00MZ4 = new Object[] {
				new ParDef("UsbDesSenh",GXType.Char,6,0) ,
				new ParDef("UsbCod",GXType.Char,14,0)
				};
				// Cursor 1 locks the row FOR UPDATE with NOWAIT, so if another session already
				// holds the row, the read fails instead of waiting.
				def= new CursorDef[] {
					new CursorDef("P00MZ2", "SELECT UsbDesSenh, UsbIndAtiv, UsbCod FROM Emt011 WHERE (UsbDesSenh <> :AV11UsbDesSenha) AND (UsbDesSenh <> 'pensab') ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MZ2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00MZ3", "SELECT UsbCod, UsbDesSenh FROM Emt011 WHERE UsbCod = :AV16UsbCod ORDER BY UsbCod  FOR UPDATE OF UsbDesSenh NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MZ3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00MZ4", "UPDATE Emt011 SET UsbDesSenh=:UsbDesSenh  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MZ4)
				};

			}
		}

		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
					// Each column goes into element 0 of its string array and is read at its
					// declared width, such as 6 characters for UsbDesSenh.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 14);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 6);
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
						case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
						// parms[0] is the new UsbDesSenh and parms[1] is the UsbCod key, in the
						// same order as the UPDATE's placeholders.
						case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
				}
		}

	}

}
