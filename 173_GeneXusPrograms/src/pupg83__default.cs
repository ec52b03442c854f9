/*
 * Provides three update cursors that set a flag column on every row of table T0048 or T0001. The
 * statements take no parameters and return no rows.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexusutil;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pupg83__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[3];
			// Each cursor wraps the definition at the same index, so cursor 0 runs P01L52, cursor
			// 1 runs P01L53 and cursor 2 runs P01L54.
			cursors[0] = new UpdateCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			return cursors;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static array is filled only on the first call and is then shared by every
			// instance.
			if ( def == null )
			{
				 // None of the statements has a WHERE clause, so each one updates every row of its
				 // table.
				 def = new CursorDef[] {
					new CursorDef("P01L52", "UPDATE T0048 SET UndInd3='S' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {} )
					,new CursorDef("P01L53", "UPDATE T0048 SET UndInd4='N' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {} )
					,new CursorDef("P01L54", "UPDATE T0001 SET TidInd2='S' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {} )
				};
			}
		}

		/// <summary>
		/// None of the cursors returns rows, so there is nothing to read.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// None of the statements has parameters, so there is nothing to bind.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

	}

}
