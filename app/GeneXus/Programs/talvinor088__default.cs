/*
 * Defines two identical filtered SELECT cursors over aqt001, left-joined to Emt011 and T0008. It
 * binds their parameters and reads their rows through the GeneXus data-store helper interface.
 * getCursors builds the shared static definitions on its first call and wraps each one in a
 * ForEachCursor. setParameters binds the eleven filter values before execution, and getResults
 * copies each fetched row into single-element arrays supplied by the caller. Cursor indexes 0 and
 * 1 share the same SQL, parameter layout and row layout, so they behave the same.
 */
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;

namespace GeneXus.Programs {
	public class talvinor088__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance of the class. It stays null until cursorDefinitions fills it,
		/// and later calls reuse the same two definitions.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		#region Cursor Factory

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must run before the indexing below, because def[0] and def[1] would throw a
			// NullReferenceException while def is still null.
			cursorDefinitions();
			// Each array slot wraps the definition at the same index. That index is the cursor
			// number later passed to setParameters and getResults.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			return cursors;
		}
		#endregion

		#region Cursor Definitions

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				// Each entry is name, GX type, length and scale. Some names appear twice as
				// placeholders in the SQL but are listed only once, giving eleven entries that
				// match the eleven positions bound in setParameters.
				Object[] parmsArray1 = new Object[11]{
								new Object[]{"AV7DatIni",GeneXus.Data.GXType.DateTime,8,0} ,
								new Object[]{"AV38DatRecebimentoPrevistoInic",GeneXus.Data.GXType.DateTime,8,0} ,
								new Object[]{"AV39DatRecebimentoPrevistoFina",GeneXus.Data.GXType.DateTime,8,0} ,
								new Object[]{"lV30TituloCond",GeneXus.Data.GXType.NVarChar,35,0} ,
								new Object[]{"AV32UndCod",GeneXus.Data.GXType.Int16,3,0} ,
								new Object[]{"AV17PedNro",GeneXus.Data.GXType.Int32,6,0} ,
								new Object[]{"AV40ScrCodLeitor",GeneXus.Data.GXType.NVarChar,25,0} ,
								new Object[]{"lV42FiltroSolicitante",GeneXus.Data.GXType.NVarChar,40,0} ,
								new Object[]{"AV43ScrTipo",GeneXus.Data.GXType.NVarChar,1,0} ,
								new Object[]{"AV15IndSituacao",GeneXus.Data.GXType.NVarChar,1,0} ,
								new Object[]{"AV36DatFim",GeneXus.Data.GXType.DateTime,8,0}
								};
				// A separate array with the same contents, handed to the second definition.
				Object[] parmsArray2 = new Object[11]{
								new Object[]{"AV7DatIni",GeneXus.Data.GXType.DateTime,8,0} ,
								new Object[]{"AV38DatRecebimentoPrevistoInic",GeneXus.Data.GXType.DateTime,8,0} ,
								new Object[]{"AV39DatRecebimentoPrevistoFina",GeneXus.Data.GXType.DateTime,8,0} ,
								new Object[]{"lV30TituloCond",GeneXus.Data.GXType.NVarChar,35,0} ,
								new Object[]{"AV32UndCod",GeneXus.Data.GXType.Int16,3,0} ,
								new Object[]{"AV17PedNro",GeneXus.Data.GXType.Int32,6,0} ,
								new Object[]{"AV40ScrCodLeitor",GeneXus.Data.GXType.NVarChar,25,0} ,
								new Object[]{"lV42FiltroSolicitante",GeneXus.Data.GXType.NVarChar,40,0} ,
								new Object[]{"AV43ScrTipo",GeneXus.Data.GXType.NVarChar,1,0} ,
								new Object[]{"AV15IndSituacao",GeneXus.Data.GXType.NVarChar,1,0} ,
								new Object[]{"AV36DatFim",GeneXus.Data.GXType.DateTime,8,0}
								};
				// The CASE maps SlcIndSitu A or S to E, D to P, and E, C or N to A; any other code
				// yields NULL and so never equals :AV43ScrTipo. For example, a row with 'D' gives
				// 'P' and passes when AV43ScrTipo is 'P' and AV15IndSituacao is 'T'. A unit code
				// or order number of 0 turns that filter off. The title parameter is upper-cased
				// in SQL, but the requester parameter is compared as given against upper-cased
				// columns. The requester filter is skipped when rtrim of AV40ScrCodLeitor is NULL.
				// The LEFT JOINs keep rows with no reader or document, and results are ordered by
				// request date, then request number.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00312", "SELECT T3.DocNro, T2.UsbCod, T1.SlcCodLeit, CASE  WHEN T1.SlcIndSitu = 'A' THEN 'E' WHEN T1.SlcIndSitu = 'S' THEN 'E' WHEN T1.SlcIndSitu = 'D' THEN 'P' WHEN T1.SlcIndSitu = 'E' THEN 'A' WHEN T1.SlcIndSitu = 'C' THEN 'A' WHEN T1.SlcIndSitu = 'N' THEN 'A' END AS SlcTipSitu, T1.SlcDesL1Ti, T1.SlcNroPedi, T1.SlcValUnit, T1.SlcQuantid, T1.SlcDatPreR, T1.SlcCodUnid, T1.SlcIndTemC, T1.SlcNomSoli, T1.SlcNroDocu, T1.SlcNro, T1.SlcDatSoli, COALESCE( T2.UsbNom, '') AS SlcNomLeit, T1.SlcIndSitu, COALESCE( T3.DocDesL1Ti, '') AS SlcDscTitu FROM ((aqt001 T1 LEFT JOIN Emt011 T2 ON T2.UsbCod = T1.SlcCodLeit) LEFT JOIN T0008 T3 ON T3.DocNro = T1.SlcNroDocu) WHERE (T1.SlcDatSoli >= :AV7DatIni) AND (T1.SlcDatPreR >= :AV38DatRecebimentoPrevistoInic) AND (T1.SlcDatPreR <= :AV39DatRecebimentoPrevistoFina) AND (UPPER(T1.SlcDesL1Ti) like UPPER(:lV30TituloCond) or UPPER(COALESCE( T3.DocDesL1Ti, '')) like UPPER(:lV30TituloCond)) AND (T1.SlcCodUnid = :AV32UndCod or (:AV32UndCod = 0)) AND ((:AV17PedNro = 0) or T1.SlcNroPedi = :AV17PedNro) AND ((rtrim(:AV40ScrCodLeitor) IS NULL) or ( UPPER(T1.SlcNomSoli) like :lV42FiltroSolicitante or UPPER(COALESCE( T2.UsbNom, '')) like :lV42FiltroSolicitante or UPPER(T1.SlcCodLeit) like :lV42FiltroSolicitante)) AND (CASE  WHEN T1.SlcIndSitu = 'A' THEN 'E' WHEN T1.SlcIndSitu = 'S' THEN 'E' WHEN T1.SlcIndSitu = 'D' THEN 'P' WHEN T1.SlcIndSitu = 'E' THEN 'A' WHEN T1.SlcIndSitu = 'C' THEN 'A' WHEN T1.SlcIndSitu = 'N' THEN 'A' END = :AV43ScrTipo and ( T1.SlcIndSitu = :AV15IndSituacao or :AV15IndSituacao = 'T')) AND (T1.SlcDatSoli <= :AV36DatFim) ORDER BY T1.SlcDatSoli, T1.SlcNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,parmsArray1,11,GxCacheFrequency.OFF,true,false ),
					new GeneXus.Data.NTier.ADO.CursorDef("H00313", "SELECT T3.DocNro, T2.UsbCod, T1.SlcCodLeit, CASE  WHEN T1.SlcIndSitu = 'A' THEN 'E' WHEN T1.SlcIndSitu = 'S' THEN 'E' WHEN T1.SlcIndSitu = 'D' THEN 'P' WHEN T1.SlcIndSitu = 'E' THEN 'A' WHEN T1.SlcIndSitu = 'C' THEN 'A' WHEN T1.SlcIndSitu = 'N' THEN 'A' END AS SlcTipSitu, T1.SlcDesL1Ti, T1.SlcNroPedi, T1.SlcValUnit, T1.SlcQuantid, T1.SlcDatPreR, T1.SlcCodUnid, T1.SlcIndTemC, T1.SlcNomSoli, T1.SlcNroDocu, T1.SlcNro, T1.SlcDatSoli, COALESCE( T2.UsbNom, '') AS SlcNomLeit, T1.SlcIndSitu, COALESCE( T3.DocDesL1Ti, '') AS SlcDscTitu FROM ((aqt001 T1 LEFT JOIN Emt011 T2 ON T2.UsbCod = T1.SlcCodLeit) LEFT JOIN T0008 T3 ON T3.DocNro = T1.SlcNroDocu) WHERE (T1.SlcDatSoli >= :AV7DatIni) AND (T1.SlcDatPreR >= :AV38DatRecebimentoPrevistoInic) AND (T1.SlcDatPreR <= :AV39DatRecebimentoPrevistoFina) AND (UPPER(T1.SlcDesL1Ti) like UPPER(:lV30TituloCond) or UPPER(COALESCE( T3.DocDesL1Ti, '')) like UPPER(:lV30TituloCond)) AND (T1.SlcCodUnid = :AV32UndCod or (:AV32UndCod = 0)) AND ((:AV17PedNro = 0) or T1.SlcNroPedi = :AV17PedNro) AND ((rtrim(:AV40ScrCodLeitor) IS NULL) or ( UPPER(T1.SlcNomSoli) like :lV42FiltroSolicitante or UPPER(COALESCE( T2.UsbNom, '')) like :lV42FiltroSolicitante or UPPER(T1.SlcCodLeit) like :lV42FiltroSolicitante)) AND (CASE  WHEN T1.SlcIndSitu = 'A' THEN 'E' WHEN T1.SlcIndSitu = 'S' THEN 'E' WHEN T1.SlcIndSitu = 'D' THEN 'P' WHEN T1.SlcIndSitu = 'E' THEN 'A' WHEN T1.SlcIndSitu = 'C' THEN 'A' WHEN T1.SlcIndSitu = 'N' THEN 'A' END = :AV43ScrTipo and ( T1.SlcIndSitu = :AV15IndSituacao or :AV15IndSituacao = 'T')) AND (T1.SlcDatSoli <= :AV36DatFim) ORDER BY T1.SlcDatSoli, T1.SlcNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,parmsArray2,11,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		#endregion

		#region Execute
		/// <summary>
		/// Writes one fetched row into buf, where each element is an array of the cast type and its
		/// slot 0 receives the value. getString widths 14, 1, 250 and 35 cap the characters read
		/// per column.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1–3 go to buf[0]–buf[2], and the null flag of column 3 goes to buf[3].
				// From there each buf index is one above its column number until column 16, whose
				// flag goes to buf[17]. Columns 17 and 18 then land in buf[18] and buf[19], and
				// column 18's flag goes to buf[20], giving 21 slots in all.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 14);
					((String[]) buf[2])[0] = rslt.getString(3, 14);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((String[]) buf[4])[0] = rslt.getString(4, 1);
					((String[]) buf[5])[0] = rslt.getString(5, 250);
					((int[]) buf[6])[0] = rslt.getInt(6);
					((decimal[]) buf[7])[0] = rslt.getDecimal(7);
					((int[]) buf[8])[0] = rslt.getInt(8);
					((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
					((short[]) buf[10])[0] = rslt.getShort(10);
					((String[]) buf[11])[0] = rslt.getString(11, 1);
					((String[]) buf[12])[0] = rslt.getString(12, 35);
					((int[]) buf[13])[0] = rslt.getInt(13);
					((int[]) buf[14])[0] = rslt.getInt(14);
					((DateTime[]) buf[15])[0] = rslt.getGXDate(15);
					((String[]) buf[16])[0] = rslt.getString(16, 35);
					((bool[]) buf[17])[0] = rslt.wasNull(16);
					((String[]) buf[18])[0] = rslt.getString(17, 1);
					((String[]) buf[19])[0] = rslt.getString(18, 250);
					((bool[]) buf[20])[0] = rslt.wasNull(18);
					break;
				// Same column-to-buffer layout as cursor 0, because both cursors select the same
				// columns.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 14);
					((String[]) buf[2])[0] = rslt.getString(3, 14);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((String[]) buf[4])[0] = rslt.getString(4, 1);
					((String[]) buf[5])[0] = rslt.getString(5, 250);
					((int[]) buf[6])[0] = rslt.getInt(6);
					((decimal[]) buf[7])[0] = rslt.getDecimal(7);
					((int[]) buf[8])[0] = rslt.getInt(8);
					((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
					((short[]) buf[10])[0] = rslt.getShort(10);
					((String[]) buf[11])[0] = rslt.getString(11, 1);
					((String[]) buf[12])[0] = rslt.getString(12, 35);
					((int[]) buf[13])[0] = rslt.getInt(13);
					((int[]) buf[14])[0] = rslt.getInt(14);
					((DateTime[]) buf[15])[0] = rslt.getGXDate(15);
					((String[]) buf[16])[0] = rslt.getString(16, 35);
					((bool[]) buf[17])[0] = rslt.wasNull(16);
					((String[]) buf[18])[0] = rslt.getString(17, 1);
					((String[]) buf[19])[0] = rslt.getString(18, 250);
					((bool[]) buf[20])[0] = rslt.wasNull(18);
					break;
			}
		}

		/// <summary>
		/// parms[i] is bound to position i+1, in the order of the parmsArray entries. The unboxing
		/// casts need exact runtime types: for example, an int boxed in parms[4] throws an
		/// InvalidCastException, because position 5 expects a short.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					// Values with the lV prefix are compared with LIKE, so any wildcard characters
					// must already be part of the string passed in.
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					stmt.SetParameterChar(7, (String)parms[6]);
					stmt.SetParameterChar(8, (String)parms[7]);
					stmt.SetParameterChar(9, (String)parms[8]);
					stmt.SetParameterChar(10, (String)parms[9]);
					// The last parameter is the inclusive upper bound on SlcDatSoli, paired with
					// AV7DatIni as the lower bound at position 1.
					stmt.SetParameter(11, (DateTime)parms[10]);
					break;
				// Binds the same eleven positions with the same types as cursor 0, matching its
				// identical SQL.
				case 1 :
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					stmt.SetParameterChar(7, (String)parms[6]);
					stmt.SetParameterChar(8, (String)parms[7]);
					stmt.SetParameterChar(9, (String)parms[8]);
					stmt.SetParameterChar(10, (String)parms[9]);
					stmt.SetParameter(11, (DateTime)parms[10]);
					break;
			}
		}

		#endregion
	}

}
