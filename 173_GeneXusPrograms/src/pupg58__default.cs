/*
 * Supplies the SQL, placeholder layouts and column readers for a fixed set of Oracle-dialect
 * statements. They delete a GST017 row, read T0001 and T0048, rewrite rows of cpt005, T0017,
 * Abt019 and Abt017, and update two gst001 descriptions. They also read, insert or mark a T0056
 * row and read Abt035 and T0083. getCursors builds the statement table once through
 * cursorDefinitions and wraps each entry in a cursor object. Callers then pass a slot number to
 * setParameters to bind placeholders and to getResults to copy a fetched row. All three methods
 * share one numbering: slot n holds statement P00MR(n+2), so slot 14 is P00MR16.
 */
using System;
using System.Web;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;

using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pupg58__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so one statement table serves every instance; it is filled on first use by
		/// cursorDefinitions and, because of the null check there, never rebuilt afterwards.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before def is indexed below: on the first call def is still null, and
			// reading def[0] would throw NullReferenceException.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors;
			// Sixteen slots, one per entry of def; the SELECT statements (slots 1, 2, 4, 7, 11,
			// 14, 15) get a ForEachCursor, and the DELETE, UPDATE and INSERT statements get an
			// UpdateCursor.
			cursors = new GeneXus.Data.NTier.ADO.Cursor [16] ;
			cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]);
			cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]);
			cursors[12] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[12]);
			cursors[13] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[15]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// One-time build; later calls see a non-null def and leave the existing table as it
			// is.
			if ( def == null )
			{
				// Each prm array lists one statement's placeholders in the order they appear in
				// its SQL, with type and size; an empty array means the statement has none.
				// setParameters binds by the same 1-based positions, so reordering a ParDef
				// without changing the matching case there misbinds values.
				Object[] prmP00MR2;
				prmP00MR2 = new Object[] {
				};
				Object[] prmP00MR3;
				prmP00MR3 = new Object[] {
				};
				Object[] prmP00MR4;
				prmP00MR4 = new Object[] {
				};
				Object[] prmP00MR5;
				// ParQtdUsua and ParQtdEmpr are 10-digit numbers, which setParameters case 3 binds
				// as long, while ParQtdLinA is Int16 and is bound as short.
				prmP00MR5 = new Object[] {
				new ParDef("ParQtdLinA",GXType.Int16,2,0) ,
				new ParDef("ParQtdUsua",GXType.Number,10,0) ,
				new ParDef("ParQtdEmpr",GXType.Number,10,0)
				};
				Object[] prmP00MR6;
				prmP00MR6 = new Object[] {
				};
				Object[] prmP00MR7;
				prmP00MR7 = new Object[] {
				new ParDef("UsuIndGera",GXType.Char,1,0) ,
				new ParDef("UsuTipAces",GXType.Char,1,0) ,
				new ParDef("UsuCod",GXType.Char,6,0)
				};
				Object[] prmP00MR8;
				prmP00MR8 = new Object[] {
				};
				Object[] prmP00MR9;
				prmP00MR9 = new Object[] {
				};
				Object[] prmP00MR10;
				prmP00MR10 = new Object[] {
				new ParDef("TreTipPraz",GXType.Char,1,0) ,
				new ParDef("TreHorMaxi",GXType.Int16,2,0) ,
				new ParDef("TiuCod",GXType.Char,3,0) ,
				new ParDef("CaeCod",GXType.Int16,3,0)
				};
				Object[] prmP00MR11;
				prmP00MR11 = new Object[] {
				};
				Object[] prmP00MR12;
				prmP00MR12 = new Object[] {
				};
				Object[] prmP00MR13;
				// Same placeholder name as prmP00MR15; both statements look up the T0056 row whose
				// RudCod equals that value.
				prmP00MR13 = new Object[] {
				new ParDef("AV9RudCod",GXType.Char,6,0)
				};
				Object[] prmP00MR14;
				prmP00MR14 = new Object[] {
				new ParDef("RudCod",GXType.Char,6,0) ,
				new ParDef("RudIndExec",GXType.Char,1,0)
				};
				Object[] prmP00MR15;
				prmP00MR15 = new Object[] {
				new ParDef("AV9RudCod",GXType.Char,6,0)
				};
				Object[] prmP00MR16;
				prmP00MR16 = new Object[] {
				};
				Object[] prmP00MR17;
				prmP00MR17 = new Object[] {
				new ParDef("CrcNroSeq",GXType.Int32,7,0)
				};
				// Entry order fixes the slot numbers, so inserting or moving an entry shifts every
				// later slot and breaks the case labels in getResults and setParameters. P00MR16
				// skips Abt035 rows whose CrcDatBaix equals 0001-01-01, and P00MR17 wraps its
				// query so rownum <= 1 returns at most one row.
				def= new CursorDef[] {
						new CursorDef("P00MR2", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MR2)
						,new CursorDef("P00MR3", "SELECT TidValConf, TidCod FROM T0001 ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR3 , 100,GxCacheFrequency.OFF,false,false )
						,new CursorDef("P00MR4", "SELECT UndCod, UndCampo1L FROM T0048 WHERE UndCod = 1 ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR4 , 1,GxCacheFrequency.OFF,false,true )
						,new CursorDef("P00MR5", "UPDATE cpt005 SET ParQtdLinA=:ParQtdLinA, ParIndLogi='N', ParQtdUsua=:ParQtdUsua, ParQtdEmpr=:ParQtdEmpr  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MR5)
						,new CursorDef("P00MR6", "SELECT UsuIndGera, UsuCod, UsuTipAces FROM T0017 ORDER BY UsuCod  FOR UPDATE OF UsuIndGera, UsuTipAces NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR6 , 1,GxCacheFrequency.OFF,true,false )
						,new CursorDef("P00MR7", "UPDATE T0017 SET UsuIndGera=:UsuIndGera, UsuTipAces=:UsuTipAces  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MR7)
						,new CursorDef("P00MR8", "UPDATE Abt019 SET EpiTipPraz='D' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MR8)
						,new CursorDef("P00MR9", "SELECT TreTipPraz, TreQtdTipD, TreHorMaxi, TiuCod, CaeCod FROM Abt017 ORDER BY TiuCod, CaeCod  FOR UPDATE OF TreTipPraz, TreHorMaxi NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR9 , 1,GxCacheFrequency.OFF,true,false )
						,new CursorDef("P00MR10", "UPDATE Abt017 SET TreTipPraz=:TreTipPraz, TreHorMaxi=:TreHorMaxi  WHERE TiuCod = :TiuCod AND CaeCod = :CaeCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MR10)
						,new CursorDef("P00MR11", "UPDATE gst001 SET DirDes='Funções especiais com penalidades'  WHERE DirCod = 'DIR0006'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MR11)
						,new CursorDef("P00MR12", "UPDATE gst001 SET DirDes='Efetuar baixa normal de penalidades'  WHERE DirCod = 'DIR0027'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MR12)
						,new CursorDef("P00MR13", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR13 , 1,GxCacheFrequency.OFF,false,true )
						,new CursorDef("P00MR14", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00MR14)
						,new CursorDef("P00MR15", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MR15)
						,new CursorDef("P00MR16", "SELECT CrcNroSeq, CrcDatBaix, CrcTipRece, CrcDesBaix, CrcCodUnid, CrcValBaix, CrcValRece FROM Abt035 WHERE Not (CrcDatBaix = TO_DATE('0001-01-01', 'YYYY-MM-DD')) ORDER BY CrcNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR16 , 100,GxCacheFrequency.OFF,true,false )
						,new CursorDef("P00MR17", "SELECT * FROM (SELECT CrcNroSeq, CrbIndCanc, CrbNroSeq FROM T0083 WHERE CrcNroSeq = :CrcNroSeq ORDER BY CrcNroSeq) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR17 , 1,GxCacheFrequency.OFF,false,true )
					};
			}
		}

		/// <summary>
		/// Copies the current row of a SELECT cursor into the caller's buffers. Each buf[i] is a
		/// one-element array written at [0], and columns are read by their 1-based position in the
		/// SELECT list. Only the SELECT slots have a case, so any other slot number leaves buf
		/// untouched. If the caller passes an array of a different element type, the cast throws
		/// InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
						// P00MR3: TidValConf is read with length 50 and TidCod with length 3.
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 50);
							((string[]) buf[1])[0] = rslt.getString(2, 3);
							break;
						case 2 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 100);
							break;
						// P00MR6: UsuCod is column 2 because the SELECT lists it between the two
						// flags, so buf[1] holds the key.
						case 4 :
							((string[]) buf[0])[0] = rslt.getString(1, 1);
							((string[]) buf[1])[0] = rslt.getString(2, 6);
							((string[]) buf[2])[0] = rslt.getString(3, 1);
							break;
						// P00MR9: the five columns in SELECT order, including TreQtdTipD, which
						// the follow-up update P00MR10 does not write.
						case 7 :
							((string[]) buf[0])[0] = rslt.getString(1, 1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((string[]) buf[3])[0] = rslt.getString(4, 3);
							((short[]) buf[4])[0] = rslt.getShort(5);
							break;
						case 11 :
							((string[]) buf[0])[0] = rslt.getString(1, 6);
							((string[]) buf[1])[0] = rslt.getString(2, 1);
							break;
						// P00MR16: CrcDatBaix comes back through getGXDate into a DateTime, and
						// the two value columns come back as decimals.
						case 14 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((string[]) buf[3])[0] = rslt.getString(4, 30);
							((short[]) buf[4])[0] = rslt.getShort(5);
							((decimal[]) buf[5])[0] = rslt.getDecimal(6);
							((decimal[]) buf[6])[0] = rslt.getDecimal(7);
							break;
						case 15 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 1);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((short[]) buf[3])[0] = rslt.getShort(3);
							break;
			}
		}

		/// <summary>
		/// Binds placeholder values for the slots whose SQL has parameters (3, 5, 8, 11, 12, 13,
		/// 15), and ignores other slots. parms holds boxed values in placeholder order, and each
		/// cast unboxes, so the boxed type must match exactly: a boxed int where short is cast
		/// throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
						case 3 :
							stmt.SetParameter(1, (short)parms[0]);
							stmt.SetParameter(2, (long)parms[1]);
							stmt.SetParameter(3, (long)parms[2]);
							break;
						case 5 :
							// P00MR7: the two new flag values first, then UsuCod for the WHERE
							// clause, matching placeholder order.
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							break;
						case 8 :
							// P00MR10: the SET values TreTipPraz and TreHorMaxi, then the key pair
							// TiuCod and CaeCod, with char and short bindings following the ParDef
							// types.
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameter(2, (short)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							stmt.SetParameter(4, (short)parms[3]);
							break;
						case 11 :
							// P00MR13 takes the code compared against RudCod; slot 13 binds the
							// same kind of value for P00MR15.
							stmt.SetParameterChar(1, (string)parms[0]);
							break;
						case 12 :
							// P00MR14 insert: RudCod goes to position 1 and RudIndExec to position
							// 2, as in the VALUES list.
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							break;
						case 13 :
							stmt.SetParameterChar(1, (string)parms[0]);
							break;
						case 15 :
							// P00MR17: the Abt035 sequence number used to look up at most one
							// T0083 row.
							stmt.SetParameter(1, (int)parms[0]);
							break;
			}
		}

	}

}
