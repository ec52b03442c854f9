/*
 * Holds the SQL text, the parameter lists and the row mapping for the four cursors that pgsp029
 * runs, indexed 0-3. getCursors builds the definitions and wraps each one in a ForEachCursor.
 * setParameters binds the values passed to pr_default.execute, and getResults copies each fetched
 * row into the caller's single-element buffers. The cursor index is the shared key, so the
 * position in def, the case in both switches and the inner-array index in pgsp029.initialize must
 * all agree.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	public class pgsp029__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the first getCursors call builds the definitions and every instance reuses
		/// them afterwards.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[4];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
		 return cursors;}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			  Object[] prmP000F2;
			  // Parameters are bound by position, in the order they are listed here and appear as
			  // placeholders in the SQL.
			  prmP000F2 = new Object[] {
			  new object[] {"AV10UsuCod",GeneXus.Data.GXType.Char,6,0}
			  };
			  Object[] prmP000F3;
			  prmP000F3 = new Object[] {
			  new object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
			  new object[] {"AV8DirCod",GeneXus.Data.GXType.Char,7,0}
			  };
			  Object[] prmP000F4;
			  prmP000F4 = new Object[] {
			  new object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0}
			  };
			  Object[] prmP000F5;
			  prmP000F5 = new Object[] {
			  new object[] {"PfnNroSequ",GeneXus.Data.GXType.Int16,3,0} ,
			  new object[] {"AV8DirCod",GeneXus.Data.GXType.Char,7,0}
			  };
			  // P000F4 orders by PfnNroSequ, which fixes the ascending order in which pgsp029
			  // tries sequences and stops at the first one that grants access.
			  def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				 new GeneXus.Data.NTier.ADO.CursorDef("P000F2", "SELECT UsuCod, UsuDesSenh, UsuIndPriv FROM T0017 WHERE UsuCod = :AV10UsuCod ORDER BY UsuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F2, 1,GxCacheFrequency.OFF ,true,true ),
				 new GeneXus.Data.NTier.ADO.CursorDef("P000F3", "SELECT UsuCod, DirCod, UspIndAces FROM GST002 WHERE UsuCod = :UsuCod and DirCod = :AV8DirCod ORDER BY UsuCod, DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F3, 1,GxCacheFrequency.OFF ,false,true ),
				 new GeneXus.Data.NTier.ADO.CursorDef("P000F4", "SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod ORDER BY UsuCod, PfnNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F4, 100,GxCacheFrequency.OFF ,true,false ),
				 new GeneXus.Data.NTier.ADO.CursorDef("P000F5", "SELECT PfnNroSequ, DirCod, PPeIndPode FROM T0123 WHERE PfnNroSequ = :PfnNroSequ and DirCod = :AV8DirCod ORDER BY PfnNroSequ, DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F5, 1,GxCacheFrequency.OFF ,false,true )
			 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Column indexes are 1-based, and each string length sets the width read: UsuCod
				// 6, UsuDesSenh 10, UsuIndPriv 1.
				case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((string[]) buf[1])[0] = rslt.getString(2, 10);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				return;
				case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((string[]) buf[1])[0] = rslt.getString(2, 7);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				return;
				// Cursor 2 mixes types, a string into buf[0] and a short into buf[1], matching the
				// string[] and short[] arrays given for P000F4.
				case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
				case 3 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((string[]) buf[1])[0] = rslt.getString(2, 7);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				return;
			}
		}

		public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
		{
			switch ( cursor )
			{
				// Cursor 0 binds the user code. Cursor 1 binds the user code and then DirCod, in
				// the order of the placeholders in its WHERE clause.
				case 0 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
				case 1 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				return;
				case 2 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
				case 3 :
				// The sequence is bound as a short, so parms[0] must hold a boxed short; any other
				// boxed type would fail the unboxing cast.
				stmt.SetParameter(1, (short)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				return;
			}
		}

	}

}
