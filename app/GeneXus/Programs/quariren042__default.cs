/*
 * Supplies quariren042's two database cursors. Each selects LpuCod and LpuNom from LOCPUB for one
 * code: cursor 0 is bound to AV15LpuCod and cursor 1 to AV16LpuCod, and getResults copies the row
 * into the page's one-element buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class quariren042__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Parameter names must match the @ placeholders in GetCursorDefinitions; any other cursor
		/// number gets an empty list.
		/// </summary>
		public ParDef[] GetParameterDefinitions(int cursor)
		{
			 switch ( cursor )
			{
				case 0 :
					 return new ParDef[]{
					new ParDef("AV15LpuCod",GXType.Int32,6,0) };
				case 1 :
					 return new ParDef[]{
					new ParDef("AV16LpuCod",GXType.Int32,6,0) };
			}
			return new ParDef[] {} ;
		}

		/// <summary>
		/// The order here fixes the indexes the page passes to pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			CursorDef[] def = GetCursorDefinitions();
			def[0].Parms = GetParameterDefinitions(0);
			def[1].Parms = GetParameterDefinitions(1);
			return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]) };
		}

		// Both lookups read the code and the name (nullable) of one place of publication.
		public void getResults( int cursor, IFieldGetter rslt, Object[] buf )
		{
			((int[]) buf[0])[0] = rslt.getInt(1);
			((string[]) buf[1])[0] = rslt.getString(2, 30);
			((bool[]) buf[2])[0] = rslt.wasNull(2);
		}

		public CursorDef[] GetCursorDefinitions()
		{
			return new CursorDef[] {
				new CursorDef("H004W2", "SELECT [LpuCod], [LpuNom] FROM [LOCPUB] WITH (NOLOCK) WHERE [LpuCod] = @AV15LpuCod ORDER BY [LpuCod] ",true, GxErrorMask.GX_NOMASK, false, this,1,0,true,false )
				,new CursorDef("H004W3", "SELECT [LpuCod], [LpuNom] FROM [LOCPUB] WITH (NOLOCK) WHERE [LpuCod] = @AV16LpuCod ORDER BY [LpuCod] ",true, GxErrorMask.GX_NOMASK, false, this,1,0,true,false )
			};
		}
	}
}
