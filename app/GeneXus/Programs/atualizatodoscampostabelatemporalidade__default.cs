/*
 * Defines the only cursor of atualizatodoscampostabelatemporalidade, an UPDATE that sets StrCod on
 * the T0102 rows whose TtdNroSequ matches, and binds its two parameters from the object array the
 * procedure passes to cursor 0.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class atualizatodoscampostabelatemporalidade__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array follows def's order, so index 0 in pr_default.execute refers to this
			// update cursor.
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so it is built on the first call and shared by all instances.
			if ( def == null )
			{
				 Object[] prmP018B2;
				 prmP018B2 = new Object[] {
				new Object[] {"StrCod",GXType.Int32,5,0} ,
				new Object[] {"AV15TtdNroSequencia",GXType.Int16,4,0}
				};
				 def = new CursorDef[] {
					new CursorDef("P018B2", "UPDATE T0102 SET StrCod=:StrCod  WHERE TtdNroSequ = :AV15TtdNroSequencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018B2)
				};
			}
		}

		/// <summary>
		/// Empty because an UPDATE yields no result rows to read.
		/// </summary>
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
						// parms[0] is the null flag; when true, parameter 1 is bound as NULL and
						// parms[1] is not read.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(1, (int)parms[1]);
						}
						// Parameter 2, the sequence number, is always bound from parms[2].
						stmt.SetParameter(2, (short)parms[2]);
						return;
			}
		}

	}

}
