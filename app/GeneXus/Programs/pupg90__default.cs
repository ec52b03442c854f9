/*
 * Defines the two statements pupg90 uses: a locking SELECT over all Emt010 rows ordered by TiuCod,
 * and an UPDATE of TiuDesCamp by TiuCod. Index 0 is the ForEachCursor read by getResults, and
 * index 1 is the UpdateCursor bound by setParameters.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pupg90__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[2];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				   Object[] prmP01WG2;
				   prmP01WG2 = new Object[] {
				   };
				   Object[] prmP01WG3;
				   prmP01WG3 = new Object[] {
				   new ParDef("TiuDesCamp",GXType.Char,20,0) ,
				   new ParDef("TiuCod",GXType.Char,3,0)
				   };
				   def= new CursorDef[] {
					   new CursorDef("P01WG2", "SELECT TiuDes, TiuDesCamp, TiuCod FROM Emt010 ORDER BY TiuCod  FOR UPDATE OF TiuDesCamp NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WG2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01WG3", "UPDATE Emt010 SET TiuDesCamp=:TiuDesCamp  WHERE TiuCod = :TiuCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01WG3)
					};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
                  switch ( cursor )
				{
							// The widths 30, 20 and 3 match the buffers that pupg90 reads as
							// TiuDes, TiuDesCamp and TiuCod.
							case 0 :
								((string[]) buf[0])[0] = rslt.getString(1, 30);
								((string[]) buf[1])[0] = rslt.getString(2, 20);
								((string[]) buf[2])[0] = rslt.getString(3, 3);
								return;
				}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
                  switch ( cursor )
				{
							// The new TiuDesCamp is bound first and the TiuCod key second,
							// matching the UPDATE text.
							case 1 :
								stmt.SetParameterChar(1, (string)parms[0]);
								stmt.SetParameterChar(2, (string)parms[1]);
								return;
				}
		}

	}

}
