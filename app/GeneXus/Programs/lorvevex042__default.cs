/*
 * Runs one read-only query over MAT013 that returns five columns, filtered by seven parameters and
 * ordered by AtdValOrde. getCursors builds the cursor definition on first use and returns it as
 * the only cursor, at index 0. Callers bind values through setParameters and read each row through
 * getResults, both keyed by that index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs {
	public class lorvevex042__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; cursorDefinitions fills it once before getCursors
		/// reads def[0].
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1] ;
			cursors[0] = new ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Only the first call builds the array; later calls reuse it.
			if ( def == null )
			{
				Object[] prmP014I2;
				 prmP014I2 = new Object[] {
				new Object[] {"AV8AtdCodCampo",GXType.NChar,3,0} ,
				new Object[] {"AV21IndTodasAutoridades",GXType.Boolean,4,0} ,
				new Object[] {"AV19ParmValLetraInicial",GXType.NChar,1,0} ,
				new Object[] {"AV22NomeFinal",GXType.NChar,50,0} ,
				new Object[] {"AV28ParmValDescricaoContendo",GXType.NChar,1,0} ,
				new Object[] {"lV29ValStringComparacao",GXType.NChar,3,0} ,
				new Object[] {"AV14IndSomenteParaRevisar",GXType.NChar,1,0}
				} ;
				// The review flag has three cases: 'S' keeps only rows whose AtdIndRote is 'S',
				// 'N' keeps every row, and any other value keeps none.
				def= new CursorDef[] {
					new CursorDef("P014I2", "SELECT AtdIndRote, AtdDesIden, AtdValOrde, AtdCodCamp, AtdNro FROM MAT013 WHERE (AtdCodCamp = :AV8AtdCodCampo or (rtrim(:AV8AtdCodCampo) IS NULL)) AND (:AV21IndTodasAutoridades = 1 or ( AtdValOrde >= :AV19ParmValLetraInicial and AtdValOrde <= :AV22NomeFinal)) AND ((rtrim(:AV28ParmValDescricaoContendo) IS NULL) or AtdDesIden like :lV29ValStringComparacao) AND (( AtdIndRote = 'S' and :AV14IndSomenteParaRevisar = 'S') or :AV14IndSomenteParaRevisar = 'N') ORDER BY AtdValOrde ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014I2, 100,GxCacheFrequency.OFF,true,false )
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
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((int[]) buf[4])[0] = rslt.getInt(5);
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
					// The parms entries follow the order of the prmP014I2 list, and each must have
					// the type its cast expects.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (bool)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					return;
			}
		}
	}

}
