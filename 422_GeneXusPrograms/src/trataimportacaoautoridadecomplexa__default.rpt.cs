/*
 * Builds and binds the SQL for two read cursors over table MAT015 and copies their rows into
 * caller buffers. Cursor 0 finds subfield rows whose recovery value equals a comparison value at a
 * given field and subfield sequence, optionally limited to a set of AtdNro candidates. Its text is
 * built per call by getDynamicStatement. Cursor 1 counts the rows of one AtdNro at one field
 * sequence. setParameters and getResults must follow the same positional order as the statements.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Programs
{
public class trataimportacaoautoridadecomplexa__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Shared by every instance and filled only on the first cursorDefinitions call; its indexes
	/// are the cursor numbers used by setParameters and getResults.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;

	protected Object[] conditional_P01S72( GeneXus.Application.IGxContext context ,
	                                       int A255AtdNro ,
	                                       GeneXus.Utils.GxSimpleCollection<int> AV40RolAutoridadesCandidatasGlobal ,
	                                       bool AV41IndPrimeiroSubcampo ,
	                                       short A259CatNroSeqC ,
	                                       short AV29CatNroSeqCampo ,
	                                       short A261SatNroSeqS ,
	                                       short AV30SatNroSeqSubcampo ,
	                                       String AV44ValorParaComparacao ,
	                                       String A264SatValRecu )
	{
		String sWhereString = "";
		String scmdbuf;
		// All four flags stay zero, which tells setParameters to bind each of the four
		// placeholders.
		short[] parameterFlags = new short[4];
		Object[] statement = new Object[2];
		scmdbuf = "SELECT SatValSubc, AtdNro, SatNroSeqS, CatNroSeqC, SatValRecu, CatNroRepC, SatNroRepS FROM MAT015";
		scmdbuf = scmdbuf + " WHERE (SatValRecu = :AV44ValorParaComparacao)";
		// The candidate list is written into the SQL text as literals, not bound; when the
		// first-subfield flag is 1 the OR makes the list irrelevant, so the first subfield is
		// matched against every AtdNro.
		scmdbuf = scmdbuf + " and (:AV41IndPrimeiroSubcampo = 1 or " + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxOracle()).ValueList(AV40RolAutoridadesCandidatasGlobal, "AtdNro IN (", ")") + ")";
		scmdbuf = scmdbuf + " and (CatNroSeqC = :AV29CatNroSeqCampo)";
		scmdbuf = scmdbuf + " and (SatNroSeqS = :AV30SatNroSeqSubcampo)";
		scmdbuf = scmdbuf + sWhereString;
		// Every row shares the same SatValRecu, so in effect the matches are ordered by AtdNro.
		scmdbuf = scmdbuf + " ORDER BY SatValRecu, AtdNro";
		statement[0] = scmdbuf;
		statement[1] = parameterFlags;
		return statement;
	}

	public override object[] getDynamicStatement( int cursor ,  GeneXus.Application.IGxContext context ,  Object[] dynConstraints )
	{
		int initialCursor = cursor;
		// Only cursor 0 has text built at run time; any other cursor number goes to the base
		// class.
		if ( initialCursor != 0 )
		{
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}
		// Each dynConstraints slot is unboxed to the type of the matching parameter, so a
		// different order fails with an InvalidCastException.
		return conditional_P01S72(context,
					(int)(dynConstraints[0]),
					(GeneXus.Utils.GxSimpleCollection<int>)(dynConstraints[1]),
					(bool)(dynConstraints[2]),
					(short)(dynConstraints[3]),
					(short)(dynConstraints[4]),
					(short)(dynConstraints[5]),
					(short)(dynConstraints[6]),
					(String)(dynConstraints[7]),
					(String)(dynConstraints[8]) );
	}

	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new GeneXus.Data.NTier.ADO.Cursor[] {
			new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
		};
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP01S73;
			 prmP01S73 = new Object[] {
			new Object[] {"AV27AtdNro",GeneXus.Data.GXType.Int32,6,0} ,
			new Object[] {"AV29CatNroSeqCampo",GeneXus.Data.GXType.Int16,4,0}
			} ;
			Object[] prmP01S72;
			 prmP01S72 = new Object[] {
			new Object[] {"AV44ValorParaComparacao",GeneXus.Data.GXType.Char,40,0} ,
			new Object[] {"AV41IndPrimeiroSubcampo",GeneXus.Data.GXType.Byte,4,0} ,
			new Object[] {"AV29CatNroSeqCampo",GeneXus.Data.GXType.Int16,4,0} ,
			new Object[] {"AV30SatNroSeqSubcampo",GeneXus.Data.GXType.Int16,3,0}
			} ;
			// The first definition holds a placeholder instead of SQL, since its text comes from
			// getDynamicStatement; each parameter list must follow the placeholder order of its
			// statement.
			def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P01S72", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01S72, 100,GxCacheFrequency.OFF,false,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P01S73", "SELECT COUNT(*) FROM MAT015 WHERE AtdNro = :AV27AtdNro and CatNroSeqC = :AV29CatNroSeqCampo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01S73, 1,GxCacheFrequency.OFF,true,false )
			};
		}
	}

	public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
	{
		switch ( cursor )
		{
			// Buffer slots follow the SELECT column order, with the recovery value read as 40
			// characters to match its parameter size.
			case 0 :
				((String[]) buf[0])[0] = rslt.getLongVarchar(1);
				((Int32[]) buf[1])[0] = rslt.getInt(2);
				((Int16[]) buf[2])[0] = rslt.getShort(3);
				((Int16[]) buf[3])[0] = rslt.getShort(4);
				((String[]) buf[4])[0] = rslt.getString(5, 40);
				((Int16[]) buf[5])[0] = rslt.getShort(6);
				((Int16[]) buf[6])[0] = rslt.getShort(7);
				return;
			case 1 :
				((Int16[]) buf[0])[0] = rslt.getShort(1);
				return;
		}
	}

	public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				short sIdx = 0;
				// parms[0] to parms[3] are the flags and parms[4] to parms[7] the values; sIdx
				// rises only for bound values, so with all flags zero the four values take
				// positions 1 to 4.
				if ( ((short)parms[0])== 0 )
				{
					sIdx = (short)(sIdx+((short)1));
					stmt.SetParameterChar(sIdx, (String)parms[4]);
				}
				if ( ((short)parms[1])== 0 )
				{
					sIdx = (short)(sIdx+((short)1));
					stmt.SetParameter(sIdx, (bool)parms[5]);
				}
				if ( ((short)parms[2])== 0 )
				{
					sIdx = (short)(sIdx+((short)1));
					stmt.SetParameter(sIdx, (short)parms[6]);
				}
				if ( ((short)parms[3])== 0 )
				{
					sIdx = (short)(sIdx+((short)1));
					stmt.SetParameter(sIdx, (short)parms[7]);
				}
				return;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
		}
	}

}
}
