/*
 * Defines one update cursor that sets ParDatInic of the cpt005 row with ParCod 1 from a DateTime
 * value, which setParameters binds as parameter 1.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmip073__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built on first use and kept in the static def array for later
			// instances.
			if ( def == null )
			{
				Object[] prmP00NK2;
				prmP00NK2 = new Object[] {
				new Object[] {"ParDatInic",GXType.DateTime,8,0}
				};
				 def = new CursorDef[] {
				new CursorDef("P00NK2", "UPDATE cpt005 SET ParDatInic=:ParDatInic  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00NK2 )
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
				stmt.SetParameter(1, (DateTime)parms[0]);
				return;
		}
	}
}

}
