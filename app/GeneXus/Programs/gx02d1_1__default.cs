/*
 * Defines two SQL cursors over table T0023, both filtered by a LIKE pattern on UsuCod and an exact
 * PrgCod. The first returns one page of PrgCod/UsuCod rows and the second counts every matching
 * row. getCursors builds the shared definitions once; setParameters then binds values by cursor
 * index, and getResults copies each fetched row into the caller's buffers.
 */
using System;
using GeneXus.Data;
namespace GeneXus.Programs {
	public class gx02d1_1__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) ,
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static and filled lazily, so all instances share one set of definitions, built on the
		/// first getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00J02;
				 prmH00J02 = new Object[] {
				new Object[] {"lV6cUsuCod",GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"AV8pPrgCod",GeneXus.Data.GXType.Char,8,0} ,
				new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0}
				} ;
				Object[] prmH00J03;
				 prmH00J03 = new Object[] {
				new Object[] {"lV6cUsuCod",GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"AV8pPrgCod",GeneXus.Data.GXType.Char,8,0}
				} ;
				// Rows numbered GXPagingFrom2 to GXPagingTo2 are returned. If To is below From,
				// for example From 5 and To 0, every row from 5 onward is returned.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00J02", "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT  /*+ FIRST_ROWS(11) */ PrgCod, UsuCod FROM T0023 WHERE (UsuCod like :lV6cUsuCod) AND (PrgCod = :AV8pPrgCod) ORDER BY UsuCod, PrgCod) GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00J02, 11,GxCacheFrequency.OFF,false,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00J03", "SELECT COUNT(*) FROM T0023 WHERE (UsuCod like :lV6cUsuCod) AND (PrgCod = :AV8pPrgCod) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00J03, 1,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// The columns follow the SELECT order: PrgCod is read with length 8, then UsuCod
				// with length 6.
				case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 8);
				((string[]) buf[1])[0] = rslt.getString(2, 6);
				break;
				// The count cursor writes its single value into the first slot of a long array.
				case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				break;
			}
		}

		public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				// Parameter positions follow the order of the prmH00J02 entries: the pattern, the
				// program code, then the two paging bounds.
				case 0 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameter(3, (int)parms[2]);
				stmt.SetParameter(4, (int)parms[3]);
				break;
				case 1 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				break;
			}
		}

	}

}
