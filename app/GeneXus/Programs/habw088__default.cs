/*
 * Defines the three SQL statements behind the page's data store provider and maps their parameters
 * and result columns. getCursors builds the definitions once into a static array and wraps each in
 * a ForEachCursor. Index 0 reads documents by number range, 1 reads one document's directive rows,
 * and 2 reads authorities by number range. setParameters binds the Object[] given to
 * pr_default.execute by position. getResults copies the current row into the buffer arrays
 * registered in habw088.initialize.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class habw088__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		,new ForEachCursor(def[2])
		 };
	}

	/// <summary>
	/// Static, so once built the definitions are shared by every instance.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 // All three queries read with SQL Server NOLOCK hints and sort by number, so the page
			 // loops see ascending keys. The @ names are bound by position in setParameters.
			 def = new CursorDef[] {
		 	       new CursorDef("H00032", "SELECT [TIPDOC_COD], [DOC_NRO], [DOC_DESL], [TIPDOC_INDM] FROM [HADOCUMENTO] WITH (NOLOCK) WHERE NOT ([DOC_TIPND] = 'N') AND ([DOC_NRO] >= @AV16DocNro and [DOC_NRO] <= @AV17DocNro) ORDER BY [DOC_NRO] ",true, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {new UpdateCursor(0, "PR", "Optimistic")} ,false,false )
		,new CursorDef("H00033", "SELECT [DOC_NRO], [DITEM_TIPO], [DIR_NRO] FROM [HADOCUMENTO_DIRETIVA] WITH (NOLOCK) WHERE [DOC_NRO] = @DocNro ORDER BY [DOC_NRO], [DIR_NRO] ",true, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {new UpdateCursor(0, "PR", "Optimistic")} ,false,false )
		,new CursorDef("H00034", "SELECT [ATD_NRO], [ATD_COD] FROM [HAATORIDADE] WITH (NOLOCK) WHERE [ATD_NRO] >= @AV37AtdNro and [ATD_NRO] <= @AV38AtdNro ORDER BY [ATD_NRO] ",true, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {new UpdateCursor(0, "PR", "Optimistic")} ,false,false )
			};

		}
	}

	/// <summary>
	/// buf positions follow the arrays listed in habw088.initialize; each wasNull call reports on
	/// the column read just before it.
	/// </summary>
	public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
	{
		switch ( cursor )
		{

			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 30) ;
				((bool[]) buf[1])[0] = rslt.wasNull();
				((int[]) buf[2])[0] = rslt.getInt(2) ;
				((string[]) buf[3])[0] = rslt.getLongVarchar(3) ;
				((bool[]) buf[4])[0] = rslt.wasNull();
				((string[]) buf[5])[0] = rslt.getString(4, 2) ;
				((bool[]) buf[6])[0] = rslt.wasNull();
				break;
			case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1) ;
				((string[]) buf[1])[0] = rslt.getString(2, 1) ;
				((bool[]) buf[2])[0] = rslt.wasNull();
				((int[]) buf[3])[0] = rslt.getInt(3) ;
				break;
			case 2 :
				((int[]) buf[0])[0] = rslt.getInt(1) ;
				((string[]) buf[1])[0] = rslt.getString(2, 30) ;
				((bool[]) buf[2])[0] = rslt.wasNull();
				break;
		}
	}

	/// <summary>
	/// Cursors 0 and 2 take start then end, and cursor 1 takes the document number. Example:
	/// execute(0, {1, 999999}) binds 1 and 999999 to the two range parameters.
	/// </summary>
	public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				break;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				break;
			case 2 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				break;
		}
	}

}

}
