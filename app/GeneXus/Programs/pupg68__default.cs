/*
 * Defines the SQL statements one data procedure runs and moves values between the runtime and them
 * by cursor index. getCursors wraps a static definition array, built once on first call, in eight
 * cursors. getResults and setParameters switch on the same indices, so the order of def must not
 * change. Indices 1 and 3 read rows; the rest delete or update.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class pupg68__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The cursor kind follows each statement: the SELECTs at 1 and 3 become ForEachCursor,
			// and every DELETE or UPDATE becomes UpdateCursor.
			Cursor[] cursors = new Cursor[8];
			cursors[0] = new UpdateCursor(def[0])
			;
			cursors[1] = new ForEachCursor(def[1])
			;
			cursors[2] = new UpdateCursor(def[2])
			;
			cursors[3] = new ForEachCursor(def[3])
			;
			cursors[4] = new UpdateCursor(def[4])
			;
			cursors[5] = new UpdateCursor(def[5])
			;
			cursors[6] = new UpdateCursor(def[6])
			;
			cursors[7] = new UpdateCursor(def[7])
			;
			return cursors;
		}

		/// <summary>
		/// Shared by all instances and filled lazily, so getCursors calls cursorDefinitions before
		/// reading it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00N12", "DELETE FROM T0020  WHERE PrgCod = 'IMH193'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {} )
					,new CursorDef("P00N13", "SELECT UsuNom, UsuCod FROM T0017 ORDER BY UsuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 100,GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00N14", "UPDATE GST002 SET UspIndAces='S'  WHERE UsuCod = :AV20UsuCod and DirCod = 'DIR0002'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"AV20UsuCod",GeneXus.Data.GXType.Char,6,0}} )
					,new CursorDef("P00N15", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'PREF-ETQTB' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00N16", "DELETE FROM Grt002  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"CfgCod",GeneXus.Data.GXType.Char,10,0}} )
					,new CursorDef("P00N17", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"CfgCod",GeneXus.Data.GXType.Char,10,0}} )
					,new CursorDef("P00N18", "UPDATE GST017 SET CfgValCont=SUBSTR(:AV9CfgValConteudo, 1, 1) || '00'  WHERE CfgCod = 'PREF-ETQTB'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"AV9CfgValConteudo",GeneXus.Data.GXType.Char,150,0}} )
					,new CursorDef("P00N19", "UPDATE T0001 SET TidInd1='S' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {} )
			     };
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the two selected columns of P00N13 in select order, at lengths 50 and
					// 6, into the first slot of each buffer array.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 50) ;
						((string[]) buf[1])[0] = rslt.getString(2, 6) ;
						break;
					// P00N15 locks its row with FOR UPDATE NOWAIT, so the select fails rather than
					// waits if another session holds that lock.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 10) ;
						((string[]) buf[1])[0] = rslt.getString(2, 150) ;
						break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Every parameterized statement has one Char placeholder, bound at position 1 from
			// parms[0].
			switch ( cursor )
			{
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
					case 5 :
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
					// P00N18 keeps only the first character of the bound value and appends '00'.
					// For example, "ABC" is stored as "A00".
					case 6 :
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
			}
		}

	}

}
