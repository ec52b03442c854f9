/*
 * Supplies the SQL text, parameter layouts and column mappings for a data-store provider that
 * works through thirteen cursors over GST019, GST020, Grt003, T0050, Emt010, T0061, T0008, GST017
 * and cpt005. getCursors builds the cursor list from a static definition table. getResults and
 * setParameters are then called with the same cursor index, to copy fetched columns into caller
 * buffers and to bind statement values. Position n in the table is the statement named P00NE(n+2),
 * so index 4 is the GST019 INSERT.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pupg80__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and filled once by cursorDefinitions; its order is the cursor
		/// numbering that the switches below rely on.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// SELECT statements get a ForEachCursor, and INSERT, UPDATE and DELETE statements get an
		/// UpdateCursor, each wrapping the definition at the same index, so reordering either list
		/// shifts every cursor number.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[13];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new UpdateCursor(def[4]);
			cursors[5] = new UpdateCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			cursors[11] = new UpdateCursor(def[11]);
			cursors[12] = new UpdateCursor(def[12]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The table is built only while def is still null, so later calls reuse the same
			// definitions.
			if ( def == null )
			{
				   // Each prm array lists its statement's placeholders in the order they appear;
				   // an empty array means no placeholders and no case in setParameters.
				   Object[] prmP00NE2;
				   prmP00NE2 = new Object[] {
				   };
				   Object[] prmP00NE3;
				   prmP00NE3 = new Object[] {
				   new ParDef("HstNroSequ",GXType.Number,10,0)
				   };
				   Object[] prmP00NE4;
				   prmP00NE4 = new Object[] {
				   new ParDef("HstDscLog",GXType.VarChar,4000,0) ,
				   new ParDef("HstCodEnti",GXType.Char,15,0) ,
				   new ParDef("HstNroSequ",GXType.Number,10,0)
				   };
				   Object[] prmP00NE5;
				   prmP00NE5 = new Object[] {
				   };
				   Object[] prmP00NE6;
				   prmP00NE6 = new Object[] {
				   new ParDef("HstNroSequ",GXType.Number,10,0) ,
				   new ParDef("HstTipEnti",GXType.Char,1,0) ,
				   new ParDef("HstCodEnti",GXType.Char,15,0) ,
				   new ParDef("HstCodUsua",GXType.Char,6,0) ,
				   new ParDef("HstDatOcor",GXType.DateTime,8,0) ,
				   new ParDef("HstHorOcor",GXType.Char,8,0) ,
				   new ParDef("HstCodEsta",GXType.Char,15,0) ,
				   new ParDef("HstTipOcor",GXType.Char,3,0) ,
				   new ParDef("HstDscLog",GXType.VarChar,4000,0)
				   };
				   Object[] prmP00NE7;
				   prmP00NE7 = new Object[] {
				   };
				   Object[] prmP00NE8;
				   prmP00NE8 = new Object[] {
				   new ParDef("TiuIndPode",GXType.Char,1,0)
				   };
				   Object[] prmP00NE9;
				   prmP00NE9 = new Object[] {
				   };
				   Object[] prmP00NE10;
				   prmP00NE10 = new Object[] {
				   new ParDef("DseCodAuto",GXType.Char,8,0) ,
				   new ParDef("UsbCod",GXType.Char,14,0) ,
				   new ParDef("DseNroSequ",GXType.Int16,4,0)
				   };
				   Object[] prmP00NE11;
				   prmP00NE11 = new Object[] {
				   };
				   Object[] prmP00NE12;
				   prmP00NE12 = new Object[] {
				   };
				   Object[] prmP00NE13;
				   prmP00NE13 = new Object[] {
				   new ParDef("CfgCod",GXType.Char,10,0)
				   };
				   Object[] prmP00NE14;
				   prmP00NE14 = new Object[] {
				   new ParDef("ParInd4",GXType.Char,1,0)
				   };
				   // The selects at indexes 0, 7 and 10 use FOR UPDATE NOWAIT, so a row already
				   // locked elsewhere makes the fetch fail instead of waiting. Three UPDATEs have
				   // no WHERE clause and change every row of T0050, Emt010 and cpt005.
				   def= new CursorDef[] {
					   new CursorDef("P00NE2", "SELECT HstNroSequ, HstDscLog, HstCodEnti FROM GST019 WHERE (HstNroSequ > 1) AND (HstDscLog = ' ') ORDER BY HstNroSequ  FOR UPDATE OF HstDscLog, HstCodEnti NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NE2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00NE3", "SELECT HstNroSequ, HdeDesAtua, HdeNroLinh FROM GST020 WHERE HstNroSequ = :HstNroSequ ORDER BY HstNroSequ, HdeNroLinh ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NE3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00NE4", "UPDATE GST019 SET HstDscLog=:HstDscLog, HstCodEnti=:HstCodEnti  WHERE HstNroSequ = :HstNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NE4)
					,new CursorDef("P00NE5", "SELECT TgeCodTabe, TgeValCont, TgeCodChav FROM Grt003 WHERE TgeCodTabe = 'LOG-USBCOD' or TgeCodTabe = 'LOG-TIUCOD' ORDER BY TgeCodTabe, TgeCodChav ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NE5,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00NE6", "INSERT INTO GST019(HstNroSequ, HstTipEnti, HstCodEnti, HstCodUsua, HstDatOcor, HstHorOcor, HstCodEsta, HstTipOcor, HstDscLog, HstIndExpo) VALUES(:HstNroSequ, :HstTipEnti, :HstCodEnti, :HstCodUsua, :HstDatOcor, :HstHorOcor, :HstCodEsta, :HstTipOcor, :HstDscLog, ' ')", GxErrorMask.GX_NOMASK,prmP00NE6)
					,new CursorDef("P00NE7", "UPDATE T0050 SET DvoIndApre='S', DvoIndDivu='S' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NE7)
					,new CursorDef("P00NE8", "UPDATE Emt010 SET TiuIndPode=:TiuIndPode ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NE8)
					,new CursorDef("P00NE9", "SELECT DseCodAuto, UsbCod, DseNroSequ FROM T0061 ORDER BY UsbCod, DseNroSequ  FOR UPDATE OF DseCodAuto NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NE9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00NE10", "UPDATE T0061 SET DseCodAuto=:DseCodAuto  WHERE UsbCod = :UsbCod AND DseNroSequ = :DseNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NE10)
					,new CursorDef("P00NE11", "UPDATE T0008 SET DocIndDivu='S'  WHERE DocIndDivu = ' '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NE11)
					,new CursorDef("P00NE12", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'IGNDIGETIQ' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NE12,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00NE13", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NE13)
					,new CursorDef("P00NE14", "UPDATE cpt005 SET ParInd4=:ParInd4 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NE14)
					};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of the typed arrays in buf, one array per column
		/// in SELECT order; each cast must match the buffer type the caller registered, or it
		/// throws InvalidCastException. Indexes without a case read nothing.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
                  switch ( cursor )
				{
							// The getString widths follow the Char sizes of the columns, for
							// example 15 for HstCodEnti; HstDscLog is read as a varchar.
							case 0 :
								((long[]) buf[0])[0] = rslt.getLong(1);
								((string[]) buf[1])[0] = rslt.getVarchar(2);
								((string[]) buf[2])[0] = rslt.getString(3, 15);
								return;
							// Reads one GST020 line for the sequence bound in setParameters; the
							// line number comes back as a short.
							case 1 :
								((long[]) buf[0])[0] = rslt.getLong(1);
								((string[]) buf[1])[0] = rslt.getString(2, 45);
								((short[]) buf[2])[0] = rslt.getShort(3);
								return;
							case 2 :
								return;
							case 3 :
								((string[]) buf[0])[0] = rslt.getString(1, 10);
								((string[]) buf[1])[0] = rslt.getString(2, 200);
								((string[]) buf[2])[0] = rslt.getString(3, 30);
								return;
							// Returns the T0061 key columns UsbCod and DseNroSequ with DseCodAuto,
							// so a caller can pass them back to the UPDATE at index 8.
							case 7 :
								((string[]) buf[0])[0] = rslt.getString(1, 8);
								((string[]) buf[1])[0] = rslt.getString(2, 14);
								((short[]) buf[2])[0] = rslt.getShort(3);
								return;
							case 10 :
								((string[]) buf[0])[0] = rslt.getString(1, 10);
								((string[]) buf[1])[0] = rslt.getString(2, 150);
								return;
				}
		}

		/// <summary>
		/// Binds parms in placeholder order. Values arrive boxed, and unboxing needs the exact
		/// type, so HstNroSequ must be a long and DseNroSequ a short, not an int.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
                  switch ( cursor )
				{
							case 1 :
								stmt.SetParameter(1, (long)parms[0]);
								return;
							// Order follows the UPDATE text: new description, then new entity
							// code, then the sequence used in the WHERE clause.
							case 2 :
								stmt.SetParameterVChar(1, (string)parms[0]);
								stmt.SetParameterChar(2, (string)parms[1]);
								stmt.SetParameter(3, (long)parms[2]);
								return;
							// Binds nine values for the INSERT in column order; HstIndExpo is not
							// bound because the statement fixes it to a single space.
							case 4 :
								stmt.SetParameter(1, (long)parms[0]);
								stmt.SetParameterChar(2, (string)parms[1]);
								stmt.SetParameterChar(3, (string)parms[2]);
								stmt.SetParameterChar(4, (string)parms[3]);
								stmt.SetParameter(5, (DateTime)parms[4]);
								stmt.SetParameterChar(6, (string)parms[5]);
								stmt.SetParameterChar(7, (string)parms[6]);
								stmt.SetParameterChar(8, (string)parms[7]);
								stmt.SetParameterVChar(9, (string)parms[8]);
								return;
							case 6 :
								stmt.SetParameterChar(1, (string)parms[0]);
								return;
							// The new DseCodAuto comes first, followed by the two key columns of
							// the WHERE clause.
							case 8 :
								stmt.SetParameterChar(1, (string)parms[0]);
								stmt.SetParameterChar(2, (string)parms[1]);
								stmt.SetParameter(3, (short)parms[2]);
								return;
							case 11 :
								stmt.SetParameterChar(1, (string)parms[0]);
								return;
							case 12 :
								stmt.SetParameterChar(1, (string)parms[0]);
								return;
				}
		}

	}

}
