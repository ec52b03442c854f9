/*
 * Defines three SQL statements on table MAT005, keyed by CvdNro: a locking read of one row, an
 * update of its CvdValCont, and an insert. getCursors wraps the shared definitions in cursors, and
 * setParameters and getResults then switch on the same cursor index to bind inputs and fill caller
 * buffers.
 */
using System;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class atualizacampoavulso__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd = new Cursor[3];
			cmd[0] = new ForEachCursor(def[0]) ;
			cmd[1] = new UpdateCursor(def[1]) ;
			cmd[2] = new UpdateCursor(def[2]) ;
			return cmd ;
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by all instances; the
		/// null check in cursorDefinitions stops it being rebuilt.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GP2;
				prmP00GP2 = new Object[] {
				new Object[] {"AV8CvdNro",GXType.Int32,8,0}
				} ;
				Object[] prmP00GP3;
				prmP00GP3 = new Object[] {
				new Object[] {"CvdValCont",GXType.LongVarChar,36864,250} ,
				new Object[] {"CvdNro",GXType.Int32,8,0}
				} ;
				Object[] prmP00GP4;
				prmP00GP4 = new Object[] {
				new Object[] {"CvdNro",GXType.Int32,8,0} ,
				new Object[] {"CvdValCont",GXType.LongVarChar,36864,250}
				} ;
				// P00GP2 uses FOR UPDATE NOWAIT, so if the row is already locked the read fails at
				// once instead of waiting.
				def= new CursorDef[] {
					new CursorDef("P00GP2", "SELECT CvdValCont, CvdNro FROM MAT005 WHERE CvdNro = :AV8CvdNro ORDER BY CvdNro  FOR UPDATE OF CvdValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GP2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00GP3", "UPDATE MAT005 SET CvdValCont=:CvdValCont  WHERE CvdNro = :CvdNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GP3)
					,new CursorDef("P00GP4", "INSERT INTO MAT005(CvdNro, CvdValCont) VALUES(:CvdNro, :CvdValCont)", GxErrorMask.GX_NOMASK,prmP00GP4)
				};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is CvdValCont and column 2 is CvdNro, following the SELECT list.
					case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
			}
		}

		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
					// The update binds the value first and the key second, as in P00GP3; the
					// insert below reverses this to match its column list.
					case 1 :
					stmt.SetParameterLVChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
					case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterLVChar(2, (string)parms[1]);
					return;
			}
		}

	}

}
