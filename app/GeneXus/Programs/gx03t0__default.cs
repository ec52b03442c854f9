/*
 * Runs two queries over table MAT008 that share one set of filters. Seven columns are matched
 * against patterns with LIKE, and the group number must equal the given one unless that value is
 * 0. Cursor 0 returns a page of matching rows ordered by FmgTipMate then FmgNroGrup, while cursor
 * 1 returns only their count. getCursors builds the shared statement definitions on first use,
 * setParameters binds the caller's values by position, and getResults copies one fetched row into
 * the caller's buffers. The cursor number passed to the last two must match the definition's index
 * in getCursors.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;

namespace GeneXus.Programs {
	public class gx03t0__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			// The definitions must exist before the cursors wrap them, and def is filled only
			// here.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) ,new ForEachCursor(def[1])};
		}

		/// <summary>
		/// Static, so every instance shares the definitions once they are built.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			// The definitions are built once, and later calls keep the existing array.
			if ( def == null )
			{
				// Each entry gives name, type, length and decimals, and setParameters binds values
				// in the order of this list.
				Object[] prmH00D52;
				 prmH00D52 = new Object[] {
				new Object[] {"lV6cFmgTipMaterial",GeneXus.Data.GXType.NVarChar,3,0} ,
				new Object[] {"AV7cFmgNroGrupo",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"lV8cFmgTipConteudo",GeneXus.Data.GXType.NVarChar,1,0} ,
				new Object[] {"lV9cFmgValConstante",GeneXus.Data.GXType.NVarChar,25,0} ,
				new Object[] {"lV10cFmgValPrefixo",GeneXus.Data.GXType.NVarChar,3,0} ,
				new Object[] {"lV11cFmgValSufixo",GeneXus.Data.GXType.NVarChar,3,0} ,
				new Object[] {"lV12cFmgValPontuacaoFinal",GeneXus.Data.GXType.NVarChar,3,0} ,
				new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0}
				} ;
				Object[] prmH00D53;
				 prmH00D53 = new Object[] {
				new Object[] {"lV6cFmgTipMaterial",GeneXus.Data.GXType.NVarChar,3,0} ,
				new Object[] {"AV7cFmgNroGrupo",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"lV8cFmgTipConteudo",GeneXus.Data.GXType.NVarChar,1,0} ,
				new Object[] {"lV9cFmgValConstante",GeneXus.Data.GXType.NVarChar,25,0} ,
				new Object[] {"lV10cFmgValPrefixo",GeneXus.Data.GXType.NVarChar,3,0} ,
				new Object[] {"lV11cFmgValSufixo",GeneXus.Data.GXType.NVarChar,3,0} ,
				new Object[] {"lV12cFmgValPontuacaoFinal",GeneXus.Data.GXType.NVarChar,3,0}
				} ;
				// In H00D52, ROWNUM numbers the ordered rows. A page from 1 to 16 returns rows 1
				// to 16, while a "to" below "from", such as from 17 and to 0, returns every row
				// from 17 on. A group value of 0 matches all groups.
				def= new CursorDef[] {
					new CursorDef("H00D52", "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT  /*+ FIRST_ROWS(16) */ FmgValPont, FmgValSufi, FmgValPref, FmgValCons, FmgTipCont, FmgNroGrup, FmgTipMate FROM MAT008 WHERE (FmgTipMate like :lV6cFmgTipMaterial) AND (FmgNroGrup = :AV7cFmgNroGrupo or (:AV7cFmgNroGrupo = 0)) AND (FmgTipCont like :lV8cFmgTipConteudo) AND (FmgValCons like :lV9cFmgValConstante) AND (FmgValPref like :lV10cFmgValPrefixo) AND (FmgValSufi like :lV11cFmgValSufixo) AND (FmgValPont like :lV12cFmgValPontuacaoFinal) ORDER BY FmgTipMate, FmgNroGrup) GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D52,16, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00D53", "SELECT COUNT(*) FROM MAT008 WHERE (FmgTipMate like :lV6cFmgTipMaterial) AND (FmgNroGrup = :AV7cFmgNroGrupo or (:AV7cFmgNroGrupo = 0)) AND (FmgTipCont like :lV8cFmgTipConteudo) AND (FmgValCons like :lV9cFmgValConstante) AND (FmgValPref like :lV10cFmgValPrefixo) AND (FmgValSufi like :lV11cFmgValSufixo) AND (FmgValPont like :lV12cFmgValPontuacaoFinal) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D53,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Buffers follow the SELECT column order, so buf[0] holds FmgValPont and
					// buf[6] holds FmgTipMate, and each string length matches the column size.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((string[]) buf[3])[0] = rslt.getString(4, 25);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((string[]) buf[6])[0] = rslt.getString(7, 3);
						return;
					// The count comes back as a long in buf[0].
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					// Cursor 0 takes the seven filter values, then the paging bounds as parms[7]
					// and parms[8].
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameterChar(5, (string)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						stmt.SetParameter(8, (int)parms[7]);
						stmt.SetParameter(9, (int)parms[8]);
						return;
					// Cursor 1 uses the same filters as cursor 0 without paging, so its count
					// covers the same rows that cursor 0 pages through.
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameterChar(5, (string)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						return;
			}
		}

	}

}
