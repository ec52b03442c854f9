/*
 * Holds fourteen cursor definitions for a data upgrade routine: deletes, updates and one insert
 * against several tables, plus three selects. getCursors builds the static def array once and
 * wraps each entry as an UpdateCursor or ForEachCursor, so the cursor index used by getResults and
 * setParameters is the array position (P00MPn sits at index n-2). The selects P00MP3 and P00MP6
 * lock rows with FOR UPDATE NOWAIT and pair with the keyed updates P00MP4 and P00MP7. P00MP13 to
 * P00MP15 read, insert or mark a T0056 row keyed by RudCod.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs {
	public class pupg56__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new ForEachCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00MP2;
				 prmP00MP2 = new Object[] {
				};
				Object[] prmP00MP3;
				 prmP00MP3 = new Object[] {
				};
				Object[] prmP00MP4;
				 // Order follows the SET columns, then the WHERE key TidCod; setParameters case 2
				 // binds in this same order.
				 prmP00MP4 = new Object[] {
				new ParDef("TidQtdRese",GXType.Int16,3,0) ,
				new ParDef("TidTipExte",GXType.Char,5,0) ,
				new ParDef("TidTxtEtqL",GXType.Char,5,0) ,
				new ParDef("TidCod",GXType.Char,3,0)
				};
				// Empty because P00MP5 computes TiuValMult from TiuDesCamp alone: character 1 as
				// the whole part plus characters 3 to 4 divided by 100, so "1.25" gives 1 + 25/100
				// = 1.25, and a blank part becomes '0'.
				Object[] prmP00MP5;
				 prmP00MP5 = new Object[] {
				};
				Object[] prmP00MP6;
				 prmP00MP6 = new Object[] {
				};
				Object[] prmP00MP7;
				 // The WHERE key CrcNroSeq comes last and is bound as Int32 in setParameters case
				 // 5.
				 prmP00MP7 = new Object[] {
				new ParDef("CrcCodLoca",GXType.Int16,3,0) ,
				new ParDef("CrcTipRece",GXType.Int16,1,0) ,
				new ParDef("CrcNroSeq",GXType.Int32,7,0)
				};
				Object[] prmP00MP8;
				 prmP00MP8 = new Object[] {
				};
				// P00MP9 keeps character 1 of CfgValCont, sets character 2 to 'S' and keeps
				// characters 3 to 90, so "NNX" becomes "NSX".
				Object[] prmP00MP9;
				 prmP00MP9 = new Object[] {
				};
				Object[] prmP00MP10;
				 prmP00MP10 = new Object[] {
				};
				Object[] prmP00MP11;
				 prmP00MP11 = new Object[] {
				};
				// P00MP12 copies the first 14 characters of UsuCampo1L into UsuCodUsua and blanks
				// UsuCampo1L; within one UPDATE statement the SUBSTR reads the column's old value.
				Object[] prmP00MP12;
				 prmP00MP12 = new Object[] {
				};
				Object[] prmP00MP13;
				 // The same AV9RudCod parameter shape serves P00MP13 (case 11) and P00MP15 (case
				 // 13).
				 prmP00MP13 = new Object[] {
				new ParDef("AV9RudCod",GXType.Char,6,0)
				};
				Object[] prmP00MP14;
				 prmP00MP14 = new Object[] {
				new ParDef("RudCod",GXType.Char,6,0) ,
				new ParDef("RudIndExec",GXType.Char,1,0)
				};
				Object[] prmP00MP15;
				 prmP00MP15 = new Object[] {
				new ParDef("AV9RudCod",GXType.Char,6,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00MP2", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP2)
					,new CursorDef("P00MP3", "SELECT TidQtdRese, TidCampo1L, TidTipExte, TidTxtEtqL, TidCod FROM T0001 ORDER BY TidCod  FOR UPDATE OF TidQtdRese, TidTipExte, TidTxtEtqL NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MP3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00MP4", "UPDATE T0001 SET TidQtdRese=:TidQtdRese, TidTipExte=:TidTipExte, TidTxtEtqL=:TidTxtEtqL  WHERE TidCod = :TidCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP4)
					,new CursorDef("P00MP5", "UPDATE Emt010 SET TiuValMult=TO_NUMBER(NVL(TRIM(SUBSTR(TiuDesCamp, 1, 1)), '0')) + ( CAST(TO_NUMBER(NVL(TRIM(SUBSTR(TiuDesCamp, 3, 2)), '0')) / 100 AS NUMERIC(30,10))) ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP5)
					,new CursorDef("P00MP6", "SELECT CrcCampo1L, CrcCodLoca, CrcTipRece, CrcNroSeq FROM Abt035 ORDER BY CrcNroSeq  FOR UPDATE OF CrcCodLoca, CrcTipRece NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MP6,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00MP7", "UPDATE Abt035 SET CrcCodLoca=:CrcCodLoca, CrcTipRece=:CrcTipRece  WHERE CrcNroSeq = :CrcNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP7)
					,new CursorDef("P00MP8", "DELETE FROM T0020  WHERE PrgCod = 'ABW028'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP8)
					,new CursorDef("P00MP9", "UPDATE GST017 SET CfgDesSign='O usuário final pode reservar ? (S/N). Informar responsável ? (S/N)', CfgValCont=SUBSTR(CfgValCont, 1, 1) || 'S' || SUBSTR(CfgValCont, 3, 88)  WHERE CfgCod = 'RESERVALIB'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP9)
					,new CursorDef("P00MP10", "UPDATE MAT002 SET DisTipEntr='M' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP10)
					,new CursorDef("P00MP11", "DELETE FROM T0034 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP11)
					,new CursorDef("P00MP12", "UPDATE T0017 SET UsuCampo1L=' ', UsuCodUsua=SUBSTR(UsuCampo1L, 1, 14) ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP12)
					,new CursorDef("P00MP13", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MP13,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00MP14", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00MP14)
					,new CursorDef("P00MP15", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MP15)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
			// Case 1 reads P00MP3's five columns; the string lengths 10, 5, 5 and 3 follow the
			// column order TidCampo1L, TidTipExte, TidTxtEtqL and TidCod.
			case 1 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((string[]) buf[1])[0] = rslt.getString(2, 10) ;
				((string[]) buf[2])[0] = rslt.getString(3, 5) ;
				((string[]) buf[3])[0] = rslt.getString(4, 5) ;
				((string[]) buf[4])[0] = rslt.getString(5, 3) ;
				break;
			// Case 4 reads P00MP6; CrcNroSeq is read as an int because it is the Int32 key used by
			// P00MP7.
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 20) ;
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((int[]) buf[3])[0] = rslt.getInt(4);
				break;
			// Case 11 reads P00MP13's RudCod (6 characters) and RudIndExec (1 character).
			case 11 :
				((string[]) buf[0])[0] = rslt.getString(1, 6) ;
				((string[]) buf[1])[0] = rslt.getString(2, 1) ;
				break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Cursors that take no parameters have no case here, so nothing is bound for them.
			switch ( cursor )
			{
			// Binds P00MP4: the three new values first, then the TidCod key in position 4.
			case 2 :
				stmt.SetParameter(1, (short)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				stmt.SetParameterChar(4, (string)parms[3]);
				break;
			// Binds P00MP7: CrcCodLoca and CrcTipRece, then the CrcNroSeq key.
			case 5 :
				stmt.SetParameter(1, (short)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameter(3, (int)parms[2]);
				break;
			// Binds the RudCod key for the P00MP13 select.
			case 11 :
				stmt.SetParameterChar(1, (string)parms[0]);
				break;
			// Binds the RudCod and RudIndExec values for the P00MP14 insert, in its VALUES order.
			case 12 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				break;
			// Binds the RudCod key for P00MP15, which sets RudIndExec to 'S'.
			case 13 :
				stmt.SetParameterChar(1, (string)parms[0]);
				break;
			}
		}

	}

}
