/*
 * Defines the single cursor P00K62, which reads CarNro and CarNom from abt031 for one CarNro, and
 * maps its parameter and result columns for the data store provider.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	public class validamensagem__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the first getCursors call builds the definition and every instance shares it.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
		 return cursors;}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			  Object[] prmP00K62;
			  prmP00K62 = new Object[] {
			  new object[] {"AV9CarNro",GeneXus.Data.GXType.Int16,3,0}
			  };
			  def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				 new GeneXus.Data.NTier.ADO.CursorDef("P00K62", "SELECT CarNro, CarNom FROM abt031 WHERE CarNro = :AV9CarNro ORDER BY CarNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K62, 1,GxCacheFrequency.OFF ,false,true )
			 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// CarNro is copied as a short into buf[0], and CarNom, read 30 characters wide,
				// into buf[1].
				case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((string[]) buf[1])[0] = rslt.getString(2, 30);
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
				// parms[0] must hold a boxed short for this unboxing cast to succeed.
				stmt.SetParameter(1, (short)parms[0]);
				return;
			}
		}

	}

}
