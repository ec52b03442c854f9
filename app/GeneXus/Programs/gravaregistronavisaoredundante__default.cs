/*
 * Supplies the single cursor definition and parameter binding for an INSERT of one row with seven
 * columns into T0098. getCursors builds the definition once into the static def and wraps it in an
 * update cursor. setParameters binds a caller's array in which each of the last three columns is
 * preceded by a null flag.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs{
	public class gravaregistronavisaoredundante__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built on the first getCursors call and reused by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new UpdateCursor(def[0])
			 ;
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				  Object[] prmP014I2 ;
				  prmP014I2 = new Object[] {
				  new Object[] {"DinCodTabe",OracleDbType.Char,1,0} ,
				  new Object[] {"DinNroDocu",OracleDbType.Int32,7,0} ,
				  new Object[] {"DinNroSequ",OracleDbType.Int16,4,0} ,
				  new Object[] {"DinCodCamp",OracleDbType.Char,20,0} ,
				  new Object[] {"DinInd1",OracleDbType.Char,1,0} ,
				  new Object[] {"DinInd2",OracleDbType.Char,1,0} ,
				  new Object[] {"DinValCont",OracleDbType.Varchar2,4000,250}
				  } ;
				  def= new CursorDef[] {
					  new CursorDef("P014I2", "INSERT INTO T0098 (DinCodTabe, DinNroDocu, DinNroSequ, DinCodCamp, DinInd1, DinInd2, DinValCont) VALUES (:DinCodTabe, :DinNroDocu, :DinNroSequ, :DinCodCamp, :DinInd1, :DinInd2, :DinValCont)", GxErrorMask.GX_NOMASK,prmP014I2)
				  };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (int)(((int)parms[1])));
					stmt.SetParameter(3, (short)(((short)parms[2])));
					stmt.SetParameterChar(4, (String)parms[3]);
					// parms holds 10 entries for 7 placeholders, with flags at parms[4], parms[6]
					// and parms[8]. For example, if parms[8] is true, parameter 7 (DinValCont) is
					// bound as a NULL VarChar and parms[9] is never read; if it is false, parms[9]
					// is bound as a variable-length string.
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(5, (String)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 6 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(6, (String)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 7 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameterVChar(7, (String)parms[9]);
					}
					break;
			}
		}

	}

}
