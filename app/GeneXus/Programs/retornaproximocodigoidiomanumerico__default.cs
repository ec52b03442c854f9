/*
 * Defines the single cursor P01HN2, which reads IdiCod and IdiDes from T0002 for codes between an
 * inclusive lower and upper bound, in IdiCod order, and maps its parameters and columns. The
 * definitions are built on the first getCursors call and kept in a static field shared by all
 * instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class retornaproximocodigoidiomanumerico__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			 return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01HN2;
				 prmP01HN2 = new Object[] {
				new object[] {"AV9CodIdiomaInicial",GXType.Char,3,0} ,
				new object[] {"AV10CodIdiomaFinal",GXType.Char,3,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P01HN2", "SELECT IdiCod, IdiDes FROM T0002 WHERE (IdiCod >= :AV9CodIdiomaInicial) AND (IdiCod <= :AV10CodIdiomaFinal) ORDER BY IdiCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HN2,100,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// IdiCod is read as 3 characters and IdiDes as 30, each into element 0 of its
				// buffer.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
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
				// Binds both bounds as Char(3) in the order of the SQL placeholders: the start
				// code first, the end code second.
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
			}
		}

	}

}
