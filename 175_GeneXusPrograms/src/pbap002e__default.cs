/*
 * Defines the six SQL statements for a configuration record in GST017 and its content rows in
 * Grt002: a lookup by code, an insert, a locked reread, a description update, a delete of all
 * content rows for a code, and an insert of one content row. Each statement's position in def is
 * its cursor number. That number selects the statement in getCursors, the column reads in
 * getResults and the parameter binds in setParameters, so the three must be changed together
 * whenever a statement is added, removed or reordered.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pbap002e__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position in the returned array is the cursor number a provider later passes to
		/// getResults and setParameters; SELECTs are wrapped as ForEachCursor so they can be
		/// iterated, and the writes are wrapped as UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so every instance in the process shares one set of definitions, built on the
		/// first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00LZ2;
				 // Each parameter entry gives the placeholder name, its GXType and its declared
				 // length, in the order the values are bound.
				 prmP00LZ2 = new Object[] {
				new Object[] {"AV10CfgCodAux",GXType.Char,10,0}
				};
				 Object[] prmP00LZ3;
				 prmP00LZ3 = new Object[] {
				new Object[] {"CfgCod",GXType.Char,10,0} ,
				new Object[] {"CfgDesSign",GXType.Char,95,0} ,
				new Object[] {"CfgValCont",GXType.Char,150,0} ,
				new Object[] {"CfgIndLibU",GXType.Char,1,0} ,
				new Object[] {"CfgTipCamp",GXType.Char,1,0}
				};
				 Object[] prmP00LZ4;
				 prmP00LZ4 = new Object[] {
				new Object[] {"AV10CfgCodAux",GXType.Char,10,0}
				};
				 Object[] prmP00LZ5;
				 prmP00LZ5 = new Object[] {
				new Object[] {"CfgDesSign",GXType.Char,95,0} ,
				new Object[] {"CfgCod",GXType.Char,10,0}
				};
				 Object[] prmP00LZ6;
				 prmP00LZ6 = new Object[] {
				new Object[] {"AV10CfgCodAux",GXType.Char,10,0}
				};
				 Object[] prmP00LZ7;
				 prmP00LZ7 = new Object[] {
				new Object[] {"CfgCod",GXType.Char,10,0} ,
				new Object[] {"CfcNroSeq",GXType.Int16,3,0} ,
				new Object[] {"CfcDesCont",GXType.Char,100,0}
				};
				 // P00LZ4 locks the row with FOR UPDATE NOWAIT, so the read fails at once rather
				 // than waiting when the row is already locked; P00LZ3 writes a literal space into
				 // CfgCodGrup, which is why it takes only five values.
				 def= new CursorDef[] {
					 new CursorDef("P00LZ2", "SELECT CfgCod, CfgTipCamp FROM GST017 WHERE CfgCod = :AV10CfgCodAux ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LZ2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LZ3", "INSERT INTO GST017(CfgCod, CfgDesSign, CfgValCont, CfgIndLibU, CfgTipCamp, CfgCodGrup) VALUES(:CfgCod, :CfgDesSign, :CfgValCont, :CfgIndLibU, :CfgTipCamp, ' ')", GxErrorMask.GX_NOMASK,prmP00LZ3)
					,new CursorDef("P00LZ4", "SELECT CfgCod, CfgTipCamp, CfgDesSign FROM GST017 WHERE CfgCod = :AV10CfgCodAux ORDER BY CfgCod  FOR UPDATE OF CfgDesSign NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LZ4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00LZ5", "UPDATE GST017 SET CfgDesSign=:CfgDesSign  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LZ5)
					,new CursorDef("P00LZ6", "DELETE FROM Grt002  WHERE CfgCod = :AV10CfgCodAux", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LZ6)
					,new CursorDef("P00LZ7", "INSERT INTO Grt002(CfgCod, CfcNroSeq, CfcDesCont) VALUES(:CfgCod, :CfcNroSeq, :CfcDesCont)", GxErrorMask.GX_NOMASK,prmP00LZ7)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the single-element arrays the caller supplied in buf,
		/// reading each column with its declared width (10, 1 and 95 characters); cursors 1 and 3
		/// to 5 return no rows and so have no case.
		/// </summary>
		public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						return;
					// The locked reread also returns CfgDesSign as a third column, which the
					// lookup in cursor 0 does not fetch.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getString(3, 95);
						return;
			}
		}

		/// <summary>
		/// Binds parms by 1-based position, so their order must match the placeholders in each SQL
		/// text rather than the names in the parameter descriptors.
		/// </summary>
		public void setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					// The five insert values bind in column order: code, description, content
					// value, the CfgIndLibU flag, then field type.
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameterChar(5, (string)parms[4]);
						return;
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					// The new description binds first and the code second, because SET comes
					// before WHERE in the statement.
					case 3 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					// The sequence number is bound as a short, matching its Int16 descriptor; any
					// other boxed type would fail the cast.
					case 5 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						return;
			}
		}

	}

}
