/*
 * Defines the database cursors for table T0120. Cursor 0 selects rows that match a type, code and
 * field name. Cursor 1 inserts a row with five given values, and the remaining seven columns get
 * literal defaults.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class pbap002f__default : DataStoreHelperBase, IDataStoreHelper
	{

		/// <summary>
		/// Built once on the first getCursors call and then shared by every instance.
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
				// The select filters on all three key columns and orders by them, so it finds at
				// most the rows for one key.
				def= new CursorDef[] {
					  new CursorDef("P01V12", "SELECT CpeNomCamp, CpeCodEnti, CpeTipEnti, CpeValCont FROM T0120 WHERE CpeTipEnti = :AV24CpeTipEntidade and CpeCodEnti = :AV25CpeCodEntidade and CpeNomCamp = :AV26CpeNomCampoAux ORDER BY CpeTipEnti, CpeCodEnti, CpeNomCamp ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV24CpeTipEntidade", GeneXus.Data.GXType.Char, 2, 0} ,new Object[] {"AV25CpeCodEntidade", GeneXus.Data.GXType.Char, 15, 0} ,new Object[] {"AV26CpeNomCampoAux", GeneXus.Data.GXType.Char, 20, 0}}, 1, GxCacheFrequency.OFF ,false,true )
						 ,new CursorDef("P01V13", "INSERT INTO T0120(CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont, CpeDscAjud, CpeValRecu, CpeTipCamp, CpeNumero1, CpeNumero2, CpeInd1, CpeInd2, CpeCampoLi) VALUES(:CpeTipEnti, :CpeCodEnti, :CpeNomCamp, :CpeValCont, :CpeDscAjud, ' ', ' ', 0, 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"CpeTipEnti", GeneXus.Data.GXType.Char, 2, 0} ,new Object[] {"CpeCodEnti", GeneXus.Data.GXType.Char, 15, 0} ,new Object[] {"CpeNomCamp", GeneXus.Data.GXType.Char, 20, 0} ,new Object[] {"CpeValCont", GeneXus.Data.GXType.VarChar, 4000, 0} ,new Object[] {"CpeDscAjud", GeneXus.Data.GXType.VarChar, 4000, 0}} )
					 };
			}
		}

		/// <summary>
		/// Reads the field name, code and type as fixed strings of 20, 15 and 2 characters, and the
		/// content as a varchar.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 20);
							((string[]) buf[1])[0] = rslt.getString(2, 15);
							((string[]) buf[2])[0] = rslt.getString(3, 2);
							((string[]) buf[3])[0] = rslt.getVarchar(4);
							return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
						// parms are expected in the order type, code, field name, matching the
						// WHERE clause.
						case 0 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
						// The first three values are bound as fixed-width chars, and the content
						// and help text as varchar.
						case 1 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							stmt.SetParameterVChar(4, (string)parms[3]);
							stmt.SetParameterVChar(5, (string)parms[4]);
							return;
			}
		}

	}

}
