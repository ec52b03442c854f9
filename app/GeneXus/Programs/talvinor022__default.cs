/*
 * Defines two parameterized queries that each look up rows by one integer code. One reads ForCod
 * and ForNomComp from Abt022, and the other reads EdiNro and EdiNomComp from pet002. getCursors
 * builds the definitions on first use and wraps each in a cursor. setParameters binds the code,
 * and getResults copies each row into caller buffers, with cursor index 0 or 1 choosing the query.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using System.Web.Services.Protocols;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class talvinor022__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Shared by all instances and built once, when still null; later calls reuse the same
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH000B2;
				 // Each query takes a single Int32 parameter named AV7CodEntidade.
				 prmH000B2 = new Object[] {
				new Object[] {"AV7CodEntidade",GXType.Int32,7,0}
				};
				 Object[] prmH000B3;
				 prmH000B3 = new Object[] {
				new Object[] {"AV7CodEntidade",GXType.Int32,7,0}
				};
				def= new CursorDef[] {
					new CursorDef("H000B2", "SELECT ForCod, ForNomComp FROM Abt022 WHERE ForCod = :AV7CodEntidade ORDER BY ForCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000B2,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("H000B3", "SELECT EdiNro, EdiNomComp FROM pet002 WHERE EdiNro = :AV7CodEntidade ORDER BY EdiNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000B3,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// buf[0] must be an int array and buf[1] a string array. The name column is read with
		/// length 60 for cursor 0 and 100 for cursor 1. Any other cursor index leaves the buffers
		/// unchanged.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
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
					// parms[0] must hold a boxed int, which binds to the query's single
					// placeholder.
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
