/*
 * Runs two Oracle queries over gst001 that filter DirCod, DirDes and DirIndSegu with LIKE
 * patterns. Cursor 0 returns matching rows ordered by DirCod, and cursor 1 counts every match.
 * getCursors builds the shared definitions first, setParameters binds the three patterns, and
 * getResults copies each fetched row into the caller's buffers by cursor index.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System;
namespace GeneXus.Programs {
	public class gx02q0__default : DataStoreHelperBase, IDataStoreHelper
	{
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			 };
		}

		/// <summary>
		/// Static, so the definitions are shared by all instances; getCursors reads entries 0 and
		/// 1.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the array only on the first call, and later calls reuse it.
			if ( def == null )
			{
			 Object[] prmH00BV2;
			 prmH00BV2 = new Object[] {
			new Object[] {"lV6cDirCod",Oracle.DataAccess.Client.OracleDbType.Char,7,0} ,
			new Object[] {"lV7cDirDes",Oracle.DataAccess.Client.OracleDbType.Char,40,0} ,
			new Object[] {"lV8cDirIndSeguranca",Oracle.DataAccess.Client.OracleDbType.Char,1,0}
			} ;
			 Object[] prmH00BV3;
			 prmH00BV3 = new Object[] {
			new Object[] {"lV6cDirCod",Oracle.DataAccess.Client.OracleDbType.Char,7,0} ,
			new Object[] {"lV7cDirDes",Oracle.DataAccess.Client.OracleDbType.Char,40,0} ,
			new Object[] {"lV8cDirIndSeguranca",Oracle.DataAccess.Client.OracleDbType.Char,1,0}
			} ;
			 // The 11 given for H00BV2 matches its FIRST_ROWS(11) hint, while the COUNT cursor
			 // passes 1 because it returns a single row.
			 def= new CursorDef[] {
					new CursorDef("H00BV2", "SELECT /*+ FIRST_ROWS(11) */ DirIndSegu, DirDes, DirCod FROM gst001 WHERE (DirCod like :lV6cDirCod) AND (DirDes like :lV7cDirDes) AND (DirIndSegu like :lV8cDirIndSeguranca) ORDER BY DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BV2, 11,0,false,false )
					,new CursorDef("H00BV3", "SELECT COUNT(*) FROM gst001 WHERE (DirCod like :lV6cDirCod) AND (DirDes like :lV7cDirDes) AND (DirIndSegu like :lV8cDirIndSeguranca) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BV3, 1,0,false,false )
					};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Columns arrive in SELECT order, so buf[0] gets the one-character flag and the
				// seven-character code lands last, in buf[2].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 7);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				// Both cursors bind the same three patterns by position, so callers must pass them
				// as code, description, flag.
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
			}
		}

	}
}
