/*
 * Holds the nine SQL cursors of the catalogue home page and maps their single parameter and
 * fetched columns into the caller's buffers. The static definitions are built on the first
 * getCursors call. The array position of each definition is the cursor number that getResults and
 * setParameters switch on. No column here is read with a null flag, so every row fills exactly one
 * slot per SELECT column.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// The cursors of the catalogue home page (CatalogHomePage), in the order of its buffer groups: 0 the
	/// library parameters, 1 the material types offered in the search, 2 the number of units, 3 the units,
	/// 4 the locations of a unit, 5 the background colour and version settings, 6 and 8 the number of the
	/// information message (CRT-INFORM), 7 the name of that message.
	/// </summary>
	public class priveliabkp__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and shared by all instances; cursorDefinitions fills it once, on the first call.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]),
				new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5]),
				new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// One empty parameter array, shared by the seven cursors that have no
				// placeholders.
				Object[] prmNone = new Object[] {};
				// The name must match the :UndCod placeholder of H006Z6; setParameters case 4
				// binds it as position 1.
				Object[] prmH006Z6 = new Object[] { new Object[] {"UndCod",GXType.Int16,3,0} };
				Object[] prmH006Z9 = new Object[] { new Object[] {"AV102CarNro",GXType.Int16,3,0} };
				// H006Z2 reads only parameter row 1. H006Z3 leaves out types whose TidIndRecu is
				// 'N' and sorts by TidDes, so cursor 1 yields its rows by description, not by
				// code. Cursors 2 and 3 both read T0048, first the count and then the rows.
				def = new CursorDef[] {
					new CursorDef("H006Z2", "SELECT ParCod, ParTipForm, ParDesEndE, ParIndLogi FROM CPT005 WHERE ParCod = 1 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, 0,false,true ),
					new CursorDef("H006Z3", "SELECT TidIndRecu, TidCod, TidDes FROM T0001 WHERE TidIndRecu <> 'N' ORDER BY TidDes ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,100, 0,false,false ),
					new CursorDef("H006Z4", "SELECT COUNT(*) FROM T0048 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, 0,false,true ),
					new CursorDef("H006Z5", "SELECT UndNomComp, UndCod FROM T0048 ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,100, 0,false,false ),
					new CursorDef("H006Z6", "SELECT UndCod, LocCod, LocNom FROM T0052 WHERE UndCod = :UndCod ORDER BY UndCod, LocCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006Z6,100, 0,false,false ),
					new CursorDef("H006Z7", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' or CfgCod = 'ID-VERSAO ' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,100, 0,false,false ),
					new CursorDef("H006Z8", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CRT-INFORM' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, 0,false,true ),
					new CursorDef("H006Z9", "SELECT CarNro, CarNom FROM abt031 WHERE CarNro = :AV102CarNro ORDER BY CarNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006Z9,1, 0,false,true ),
					new CursorDef("H006Z10", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CRT-INFORM' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 1);
					((String[]) buf[2])[0] = rslt.getString(3, 60);
					((String[]) buf[3])[0] = rslt.getString(4, 1);
					return;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 1);
					((String[]) buf[1])[0] = rslt.getString(2, 3);
					((String[]) buf[2])[0] = rslt.getString(3, 50);
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				case 3 :
					((String[]) buf[0])[0] = rslt.getString(1, 50);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((String[]) buf[2])[0] = rslt.getString(3, 45);
					return;
				// Cursors 5, 6 and 8 select the same two GST017 columns, so one case reads all
				// three.
				case 5 :
				case 6 :
				case 8 :
					((String[]) buf[0])[0] = rslt.getString(1, 10);
					((String[]) buf[1])[0] = rslt.getString(2, 150);
					return;
				case 7 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				// Cursors 4 and 7 each bind one short at position 1; the other cursors bind
				// nothing.
				case 4 :
				case 7 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
			}
		}
	}
}
