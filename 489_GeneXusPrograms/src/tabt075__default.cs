/*
 * Holds the fixed SQL statements and parameter layouts used to read, lock, insert, update and
 * delete rows of Emt011 and EMT014. Emt011 rows are keyed by UsbCod, EMT014 rows by UsbCod and
 * UsnNroSeq, and further single-row probes look into other tables that carry UsbCod. getCursors
 * builds the statement table once into the static def array and wraps each entry in a cursor whose
 * array position is the cursor number used by the other two methods. setParameters binds the
 * caller's values for a cursor number in placeholder order, and getResults copies the current
 * row's columns into the caller's one-element typed arrays. All three must agree on index,
 * parameter order and column types for every statement.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
/// <summary>
/// tabt075__default
/// </summary>
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements the data store helper contract through which the GeneXus runtime asks for
	/// cursors, parameter bindings and result reads. The SQL uses Oracle syntax such as rownum, FOR
	/// UPDATE NOWAIT and TO_DATE.
	/// </summary>
	public class tabt075__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns 29 cursors whose positions match the positions in def, so cursor number n always
		/// runs the statement named T000J(n+2). For example, cursor 26 runs T000J28, the EMT014
		/// update.
		/// </summary>
		public ICursor[] getCursors()
		{
			// Must run first so that def is filled before it is indexed below.
			cursorDefinitions();
			// Positions 8, 9, 10, 25, 26 and 27 hold the insert, update and delete statements and
			// are wrapped as UpdateCursor. Every other position holds a row-returning statement
			// and is wrapped as ForEachCursor.
			return new Cursor[] {new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,new UpdateCursor(def[8]) ,new UpdateCursor(def[9]) ,new UpdateCursor(def[10]) ,new ForEachCursor(def[11]) ,new ForEachCursor(def[12]) ,new ForEachCursor(def[13]) ,new ForEachCursor(def[14]) ,new ForEachCursor(def[15]) ,new ForEachCursor(def[16]) ,new ForEachCursor(def[17]) ,new ForEachCursor(def[18]) ,new ForEachCursor(def[19]) ,new ForEachCursor(def[20]) ,new ForEachCursor(def[21]) ,new ForEachCursor(def[22]) ,new ForEachCursor(def[23]) ,new ForEachCursor(def[24]) ,new UpdateCursor(def[25]) ,new UpdateCursor(def[26]) ,new UpdateCursor(def[27]) ,new ForEachCursor(def[28]) };
		}

		 /// <summary>
		 /// Static, so the definitions are built once and then shared by every instance of this
		 /// helper, together with the parameter arrays they hold.
		 /// </summary>
		 private static CursorDef[] def;
		 /// <summary>
		 /// Each prm array lists the name, GeneXus type and size of every bound value. The order
		 /// must match the statement's placeholders and the order in which setParameters binds
		 /// them.
		 /// </summary>
		 private void cursorDefinitions( )
		 {
			 // Skips the rebuild once an earlier call has filled def.
			 if ( def == null )
			 {
				// Key parameters for the locking read of one EMT014 row: UsbCod as 14 characters
				// and UsnNroSeq as a short.
				Object[] prmT000J2;
				 prmT000J2 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GeneXus.Data.GXType.Int16,3,0}
				};
				Object[] prmT000J3;
				 prmT000J3 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GeneXus.Data.GXType.Int16,3,0}
				};
				Object[] prmT000J4;
				 prmT000J4 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J5;
				 prmT000J5 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J6;
				 prmT000J6 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J7;
				 prmT000J7 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J8;
				 prmT000J8 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J9;
				 prmT000J9 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				// Only UsbCod and UsbNom are bound for the Emt011 insert. Every other column gets
				// a literal in the SQL: a single space, zero, or the date 0001-01-01.
				Object[] prmT000J10;
				 prmT000J10 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsbNom",GeneXus.Data.GXType.Char,80,0}
				};
				// UsbNom comes before UsbCod because the SET placeholder appears ahead of the
				// WHERE placeholder in the UPDATE text.
				Object[] prmT000J11;
				 prmT000J11 = new Object[] {
				new Object[] {"UsbNom",GeneXus.Data.GXType.Char,80,0} ,
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J12;
				 prmT000J12 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J13;
				 prmT000J13 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J14;
				 prmT000J14 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J15;
				 prmT000J15 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J16;
				 prmT000J16 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J17;
				 prmT000J17 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J18;
				 prmT000J18 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J19;
				 prmT000J19 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J20;
				 prmT000J20 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J21;
				 prmT000J21 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J22;
				 prmT000J22 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J23;
				 prmT000J23 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J24;
				 prmT000J24 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				Object[] prmT000J25;
				 prmT000J25 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GeneXus.Data.GXType.Int16,3,0}
				};
				Object[] prmT000J26;
				 prmT000J26 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GeneXus.Data.GXType.Int16,3,0}
				};
				// UsnDesAnot is a Clob of size 10240 and is later bound through SetParameterLVChar
				// rather than as fixed-width char.
				Object[] prmT000J27;
				 prmT000J27 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"UsnDesAnot",GeneXus.Data.GXType.Clob,10240,0}
				};
				// Holds the same three values as the insert, reordered to follow the UPDATE text:
				// the new UsnDesAnot first, then the two key columns.
				Object[] prmT000J28;
				 prmT000J28 = new Object[] {
				new Object[] {"UsnDesAnot",GeneXus.Data.GXType.Clob,10240,0} ,
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GeneXus.Data.GXType.Int16,3,0}
				};
				Object[] prmT000J29;
				 prmT000J29 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GeneXus.Data.GXType.Int16,3,0}
				};
				// Only UsbCod is bound because T000J30 fixes UsnNroSeq to 1 in its SQL.
				Object[] prmT000J30;
				 prmT000J30 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				};
				 // Entry order defines the cursor numbers. T000J2 and T000J4 read with FOR UPDATE
				 // NOWAIT, which locks the row and raises an error at once if another session
				 // already holds it. T000J3 and T000J5 read the same rows without a lock. T000J8
				 // and T000J9 take the first or last UsbCod through rownum <= 1; because both
				 // filter on a single UsbCod, they yield that same row or nothing. T000J13 to
				 // T000J23 each return at most one row from another table holding the UsbCod,
				 // which is enough to show whether any such row exists.
				 def= new CursorDef[] {
					new CursorDef("T000J2", "SELECT UsnDesAnot, UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq  FOR UPDATE OF UsnDesAnot NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT000J2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J3", "SELECT UsnDesAnot, UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J4", "SELECT UsbCod, UsbNom FROM Emt011 WHERE UsbCod = :UsbCod  FOR UPDATE OF UsbNom NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT000J4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J5", "SELECT UsbCod, UsbNom FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J6", "SELECT /*+ FIRST_ROWS(1) */ TM1.UsbCod, TM1.UsbNom FROM Emt011 TM1 WHERE TM1.UsbCod = :UsbCod ORDER BY TM1.UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J7", "SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ORDER BY UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J8,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ORDER BY UsbCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J9,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J10", "INSERT INTO Emt011(UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L) VALUES(:UsbCod, :UsbNom, ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, 0, ' ', ' ', 0, ' ', ' ', 0, 0, ' ', ' ', ' ', ' ', 0, ' ')", GxErrorMask.GX_NOMASK,prmT000J10)
					,new CursorDef("T000J11", "UPDATE Emt011 SET UsbNom=:UsbNom  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmT000J11)
					,new CursorDef("T000J12", "DELETE FROM Emt011  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmT000J12)
					,new CursorDef("T000J13", "SELECT * FROM (SELECT RdoNroSequ FROM T0099 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J13,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J14", "SELECT * FROM (SELECT AssNro, RciCodLayo, RciNroSequ FROM Pet022 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J14,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J15", "SELECT * FROM (SELECT DocNro, ResNroSeq FROM Abt020 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J15,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J16", "SELECT * FROM (SELECT MgvNroSequ FROM T0054 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J16,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J17", "SELECT * FROM (SELECT CrcNroSeq FROM Abt035 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J17,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J18", "SELECT * FROM (SELECT EptNroSequ FROM Emt012 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J18,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J19", "SELECT * FROM (SELECT EqtNroSequ, EqpNroSequ, EqvNroSequ, UsbCod FROM T0113 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J19,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J20", "SELECT * FROM (SELECT UsbCod, RllTip, RllNroSequ FROM T0091 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J20,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J21", "SELECT * FROM (SELECT PexCod, UsbCod FROM imt0011 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J21,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J22", "SELECT * FROM (SELECT UsbCod, DseNroSequ FROM T0061 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J22,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J23", "SELECT * FROM (SELECT UsbCod, UcpCodCamp FROM Emt013 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J23,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J24", "SELECT /*+ FIRST_ROWS(100) */ UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ORDER BY UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J24,100, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J25", "SELECT UsnDesAnot, UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod and UsnNroSeq = :UsnNroSeq ORDER BY UsbCod, UsnNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J25,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J26", "SELECT UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J26,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000J27", "INSERT INTO EMT014(UsbCod, UsnNroSeq, UsnDesAnot, UsnValRecu) VALUES(:UsbCod, :UsnNroSeq, :UsnDesAnot, ' ')", GxErrorMask.GX_NOMASK,prmT000J27)
					,new CursorDef("T000J28", "UPDATE EMT014 SET UsnDesAnot=:UsnDesAnot  WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq", GxErrorMask.GX_NOMASK,prmT000J28)
					,new CursorDef("T000J29", "DELETE FROM EMT014  WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq", GxErrorMask.GX_NOMASK,prmT000J29)
					,new CursorDef("T000J30", "SELECT UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod and UsnNroSeq = 1 ORDER BY UsbCod, UsnNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT000J30,11, GxCacheFrequency.OFF ,true,true )
				 };
			 }
		 }

		/// <summary>
		/// Copies the current row of a row-returning cursor into buf. Each buf element is a
		/// one-element array of the column's type, and buf position k receives select-list column
		/// k+1, since the reader's column numbers start at 1.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// There is no case for cursors 8, 9, 10, 25, 26 and 27, because those run INSERT,
			// UPDATE or DELETE and return no rows; such a number leaves buf untouched.
			switch ( cursor )
			{
				// UsnDesAnot is read through getLongVarchar because it is a Clob. UsbCod is read
				// at its 14-character width and UsnNroSeq as a short, matching the key types bound
				// in setParameters.
				case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				// UsbNom is read at 80 characters, the same width declared for its parameter in
				// the insert and the update.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					return;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					return;
				// Cursors 11 to 22 read the first row found in other tables by UsbCod. The buf
				// element types differ from case to case, so callers must pass arrays shaped
				// exactly as each case casts them, or the cast throws InvalidCastException.
				case 11 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Pet022 yields an int, a one-character string and a short, in the select-list
				// order AssNro, RciCodLayo, RciNroSequ.
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// The sequence numbers from Abt035 and Emt012 are read as long, unlike the int
				// reads used for the neighbouring tables.
				case 14 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 15 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				case 16 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// T0113 returns three sequence columns as int, short and short, with UsbCod last
				// as the fourth buf entry.
				case 17 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 14);
					return;
				case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 19 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					return;
				case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 21 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 6);
					return;
				case 22 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					return;
				// Reads the ordered EMT014 fetch T000J25 with the same column layout as cursors 0
				// and 1.
				case 23 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 24 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// T000J30 returns key columns only, and its UsnNroSeq is always 1 because the SQL
				// fixes that value.
				case 28 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		/// <summary>
		/// Binds the caller's values for one cursor before it runs. parms starts at 0 while stmt
		/// positions start at 1, so parms[i] goes to placeholder i+1, in the order of that cursor's
		/// prm array.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Every cursor number from 0 to 28 has a case, since each statement has at least one
			// placeholder.
			switch ( cursor )
			{
				// Char keys are bound through SetParameterChar and the short sequence through
				// SetParameter. A parms entry of any other runtime type makes the cast throw.
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 5 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 6 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 7 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				// Emt011 insert: parms[0] is UsbCod and parms[1] is UsbNom.
				case 8 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
				// Emt011 update: parms[0] is the new UsbNom and parms[1] is the UsbCod key. This
				// is the reverse of the insert, because the placeholders follow the SET-then-WHERE
				// order.
				case 9 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
				case 10 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 11 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 12 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 13 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 14 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 15 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 16 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 17 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 18 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 19 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 20 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 21 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 22 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 23 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 24 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				// EMT014 insert: the Clob text is bound last through SetParameterLVChar, so values
				// longer than a fixed char can be passed.
				case 25 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterLVChar(3, (string)parms[2]);
					return;
				// EMT014 update: the Clob text comes first, then UsbCod and UsnNroSeq for the
				// WHERE clause. Passing values in the insert's order here would bind the text
				// where the key is expected.
				case 26 :
					stmt.SetParameterLVChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
				case 27 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				// T000J30 has a single placeholder because its UsnNroSeq is the literal 1.
				case 28 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
