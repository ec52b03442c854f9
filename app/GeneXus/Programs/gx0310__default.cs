/*
 * Defines two Oracle queries over table MAT001 that share one seven-part filter: one returns
 * matching rows ordered by DicTipMate then DicNroSequ, and the other counts them. getCursors
 * builds the definitions once into a static array and wraps each in a ForEachCursor, with index 0
 * for the rows and index 1 for the count. The data layer then calls setParameters to bind the
 * filter values and getResults to copy each fetched row into caller-supplied buffers, both keyed
 * by that same index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.Export;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class gx0310__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd = new Cursor[2] ;
			cmd[ 0 ] = new ForEachCursor(def[0]) ;
			cmd[ 1 ] = new ForEachCursor(def[1]) ;
			return cmd ;
		 }

		 private void cursorDefinitions( )
		 {
			// The definitions are built only when the static array is still unset, so later calls
			// reuse the same objects.
			if ( def == null )
			{
				 Object[] prmH00DD2 ;
				 prmH00DD2 = new Object[] {
				 new Object[] {"lV6cDicTipMaterial",OracleDbType.Char,3,0} ,
				 new Object[] {"AV7cDicNroSequencia",OracleDbType.Int16,4,0} ,
				 new Object[] {"lV8cDicIndAtivo",OracleDbType.Char,1,0} ,
				 new Object[] {"lV9cDicNomRotulo",OracleDbType.Char,17,0} ,
				 new Object[] {"lV10cDicNomCampo",OracleDbType.Char,70,0} ,
				 new Object[] {"lV11cDicNroEtiqueta",OracleDbType.Char,3,0} ,
				 new Object[] {"lV12cDicIndCampoRepetitivo",OracleDbType.Char,2,0}
				 } ;
				 // Same names, types and sizes as the row query, because both statements use an
				 // identical WHERE clause.
				 Object[] prmH00DD3 ;
				 prmH00DD3 = new Object[] {
				 new Object[] {"lV6cDicTipMaterial",OracleDbType.Char,3,0} ,
				 new Object[] {"AV7cDicNroSequencia",OracleDbType.Int16,4,0} ,
				 new Object[] {"lV8cDicIndAtivo",OracleDbType.Char,1,0} ,
				 new Object[] {"lV9cDicNomRotulo",OracleDbType.Char,17,0} ,
				 new Object[] {"lV10cDicNomCampo",OracleDbType.Char,70,0} ,
				 new Object[] {"lV11cDicNroEtiqueta",OracleDbType.Char,3,0} ,
				 new Object[] {"lV12cDicIndCampoRepetitivo",OracleDbType.Char,2,0}
				 } ;
				 // Each parameter array lists the placeholders in the order they appear in the
				 // SQL, which is the order setParameters binds them.
				 def = new CursorDef[] {
					new CursorDef("H00DD2", "SELECT /*+ FIRST_ROWS(11) */ DicNomCamp, DicNroOrde, DicIndCamp, DicNroEtiq, DicNomRotu, DicIndAtiv, DicNroSequ, DicTipMate FROM MAT001 WHERE (DicTipMate like :lV6cDicTipMaterial) AND (DicNroSequ >= :AV7cDicNroSequencia) AND (DicIndAtiv like :lV8cDicIndAtivo) AND (DicNomRotu like :lV9cDicNomRotulo) AND (DicNomCamp like :lV10cDicNomCampo) AND (DicNroEtiq like :lV11cDicNroEtiqueta) AND (DicIndCamp like :lV12cDicIndCampoRepetitivo) ORDER BY DicTipMate, DicNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DD2,11,0,false,false )
					,new CursorDef("H00DD3", "SELECT COUNT(*) FROM MAT001 WHERE (DicTipMate like :lV6cDicTipMaterial) AND (DicNroSequ >= :AV7cDicNroSequencia) AND (DicIndAtiv like :lV8cDicIndAtivo) AND (DicNomRotu like :lV9cDicNomRotulo) AND (DicNomCamp like :lV10cDicNomCampo) AND (DicNroEtiq like :lV11cDicNroEtiqueta) AND (DicIndCamp like :lV12cDicIndCampoRepetitivo) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DD3,1,0,false,false )
				 };
			}
		}

		public void getResults( int cursor ,
					IFieldGetter rslt ,
					Object[] buf )
		{
			switch ( cursor )
			{
				// Each buf slot is a one-element typed array, filled in SELECT column order. For
				// example, column 2, DicNroOrde, lands in buf[1] as a short. A slot of another
				// array type makes the cast throw.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 70);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 17);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((string[]) buf[7])[0] = rslt.getString(8, 3);
					return;
				// COUNT(*) yields a single integer column, which is read into buf[0].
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
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					// parms[1] must hold a boxed short, because unboxing a boxed int here throws
					// InvalidCastException.
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					return;
				// Binds exactly as cursor 0 does, since the count uses the same seven placeholders
				// in the same order.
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
