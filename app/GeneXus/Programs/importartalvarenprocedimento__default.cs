/*
 * Holds the fixed SQL statements used by an import procedure and moves values between the
 * procedure's variables and the database through the GeneXus NTier data-store interface.
 * cursorDefinitions builds a static table of 26 statement definitions once. getCursors wraps each
 * definition, at the same index, in a ForEachCursor for a SELECT or an UpdateCursor for an INSERT,
 * UPDATE or DELETE. For a given cursor index, setParameters binds the parms array to that
 * statement's placeholders, and getResults copies each fetched row into one-element typed arrays
 * inside buf. Most SELECTs are single-key lookups followed, at the next index, by an INSERT into
 * the same table.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements IDataStoreHelper with no instance fields. Every statement lives in the static def
	/// array, so all instances share one set of definitions.
	/// </summary>
	public class importartalvarenprocedimento__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{


		/// <summary>
		/// Calls cursorDefinitions first because def stays null until that call, and indexing it
		/// earlier would throw. The cursor kind at each index must match its SQL. Adding a
		/// statement means changing the array size, def and both switches together at the same
		/// index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The length 26 must equal def's length. A longer array leaves trailing null cursors,
			// and a shorter def throws IndexOutOfRangeException below.
			Cursor[] cursors = new Cursor[26];
			// Index 0 (P01DC2) looks up a T0001 row by TidCod and index 1 inserts into T0001. The
			// same lookup-then-insert pairing recurs at 2/3, 6/7, 8/9, 11/12, 13/14 and 24/25.
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new UpdateCursor(def[4]);
			cursors[5] = new UpdateCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new ForEachCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new UpdateCursor(def[12]);
			cursors[13] = new ForEachCursor(def[13]);
			cursors[14] = new UpdateCursor(def[14]);
			cursors[15] = new UpdateCursor(def[15]);
			// Indices 15 to 18 are the four DELETEs without a WHERE clause, and 19 is an UPDATE of
			// T0008. All of them run through UpdateCursor because they return no rows.
			cursors[16] = new UpdateCursor(def[16]);
			cursors[17] = new UpdateCursor(def[17]);
			cursors[18] = new UpdateCursor(def[18]);
			cursors[19] = new UpdateCursor(def[19]);
			cursors[20] = new UpdateCursor(def[20]);
			// P01DC23 filters T0049 on DocNro alone, while the T0049 insert at index 5 keys rows
			// by DocNro, UndCod and DoeNroSequ. This lookup can therefore yield several rows.
			cursors[21] = new ForEachCursor(def[21]);
			cursors[22] = new UpdateCursor(def[22]);
			cursors[23] = new ForEachCursor(def[23]);
			cursors[24] = new ForEachCursor(def[24]);
			cursors[25] = new UpdateCursor(def[25]);
			return cursors ;
		}

		/// <summary>
		/// Copies the current row of a SELECT cursor into buf. Each buf slot is a one-element array
		/// owned by the caller, so writing element [0] hands the value back through the shared
		/// reference. Slot order follows the SELECT list, not the WHERE clause, and each string
		/// length argument equals that column's declared size. Indices with no case here (the
		/// inserts, updates and deletes) return without touching buf.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// TidCod and TidDes are read at lengths 3 and 50, the sizes declared for them in
				// defParms1.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					return;
				// CaeCod is an Int16 in the table definitions, so it lands in a short[] slot.
				// CaeNom is read at its 30-character size.
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					return;
				// P01DC8 selects DvoNroVolu before DocNro. So buf[0] holds the volume number and
				// buf[1] the document number, even though setParameters binds DocNro first.
				case 6 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 5);
					return;
				// The six columns arrive in SELECT order: DvoNroTomo, DvoNroVolu, DoeNroSequ,
				// UndCod, DocNro, DvoNroTomb. The short and int slot types follow the Int16 and
				// Int32 definitions these columns have in defParms9.
				case 8 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
				// P01DC13 reads only FunCod and FunDesAbre. FunNom is not in its SELECT list, even
				// though the insert at index 12 writes it.
				case 11 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					return;
				// TpaDsc is the only column read together with a null check. buf[2] receives
				// whether column 2 came back null, which lets the caller tell a null description
				// from a blank one.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 25);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Runs once per fetched row of P01DC23. DoeDesMoed is read at its 5-character
				// size, and the slot types match UndCod and DoeNroSequ as Int16 and DocNro as
				// Int32.
				case 21 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 5);
					return;
				// P01DC25 matches on CaeNom rather than on the key, so more than one row can come
				// back. buf[0] gets the name and buf[1] the code.
				case 23 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// LocCod, UndCod and LocNom are read in SELECT order, with LocNom at its
				// 45-character size.
				case 24 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 45);
					return;
			}
		}

		/// <summary>
		/// Binds parms to the positional placeholders of the statement at the same index. The first
		/// argument of each call is the 1-based placeholder position, in the order names appear in
		/// the SQL and in the matching defParms entry. For a nullable column, parms carries a bool
		/// flag directly before the value, so each such pair shifts every later parms index by one.
		/// When the flag is true, setNull sends the column's SQL type and the value slot is not
		/// read.
		/// </summary>
		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				// This is the single-key shape shared by the lookups: one placeholder filled from
				// parms[0].
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					// TidValDiaA is bound as decimal to match its Number 12,2 definition. A boxed
					// double in parms[4] would make this unboxing cast throw InvalidCastException.
					stmt.SetParameter(5, (decimal)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					stmt.SetParameterChar(12, (string)parms[11]);
					stmt.SetParameterChar(13, (string)parms[12]);
					stmt.SetParameterChar(14, (string)parms[13]);
					stmt.SetParameter(15, (short)parms[14]);
					// TidTipAcer is nullable: its flag is parms[15] and its value parms[16], both
					// for placeholder 16. The next three pairs take the same step, so placeholder
					// 17 reads parms[18], 18 reads parms[20], 19 reads parms[22], and the final
					// TidIndExig comes from parms[23].
					if ( (bool)parms[15] )
					{
						stmt.setNull( 16 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(16, (string)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 17 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(17, (string)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 18 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(18, (string)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 19 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(19, (int)parms[22]);
					}
					stmt.SetParameterChar(20, (string)parms[23]);
					return;
				case 2 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 3 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					// CaeValFato, CaeIndAcum and CaeQtdReno may be null. With their flags at
					// parms[6], [8] and [10], placeholder 7 takes parms[7], 8 takes parms[9] and 9
					// takes parms[11].
					if ( (bool)parms[6] )
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (decimal)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 8 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(8, (string)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 9 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(9, (short)parms[11]);
					}
					return;
				case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					// PerNro and RpiNroSequ are the nullable inputs of P01DC6. Every other T0008
					// column is a blank or zero literal in the SQL itself, so only nine
					// placeholders exist.
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(4, (int)parms[4]);
					}
					// DocDatInse sits at parms[5] because the PerNro pair used parms[3] and
					// parms[4].
					stmt.SetParameter(5, (DateTime)parms[5]);
					stmt.SetParameterChar(6, (string)parms[6]);
					stmt.SetParameterChar(7, (string)parms[7]);
					stmt.SetParameterChar(8, (string)parms[8]);
					if ( (bool)parms[9] )
					{
						stmt.setNull( 9 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(9, (int)parms[10]);
					}
					return;
				case 5 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameter(8, (decimal)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					// ForCod is the only nullable value here. Before this pair, placeholder n
					// reads parms[n-1]; for example, 10 reads parms[9]. The flag at parms[10]
					// takes up that gap, so from placeholder 11 onward n reads parms[n], for
					// example 20 reads parms[20].
					if ( (bool)parms[10] )
					{
						stmt.setNull( 11 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(11, (int)parms[11]);
					}
					stmt.SetParameter(12, (DateTime)parms[12]);
					stmt.SetParameter(13, (DateTime)parms[13]);
					stmt.SetParameterChar(14, (string)parms[14]);
					stmt.SetParameterChar(15, (string)parms[15]);
					stmt.SetParameter(16, (short)parms[16]);
					stmt.SetParameterChar(17, (string)parms[17]);
					stmt.SetParameterChar(18, (string)parms[18]);
					stmt.SetParameterChar(19, (string)parms[19]);
					stmt.SetParameter(20, (int)parms[20]);
					return;
				case 6 :
					// The two keys are bound in WHERE order, DocNro then DvoNroVolu, which differs
					// from the column order getResults uses for this cursor.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
				case 7 :
					// There are no nullable columns, so placeholder n reads parms[n-1] throughout,
					// ending with DitCampo1L from parms[9].
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameter(8, (DateTime)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					return;
				case 8 :
					// Five keys are bound in the WHERE order of P01DC10. The UndCod comparison
					// takes its value from the AV421UndCodAux parameter.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					return;
				case 9 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					// DvoDesVolu is defined as a Clob of 36864 characters, so it uses the
					// long-text setter instead of SetParameterChar.
					stmt.SetParameterLVChar(7, (string)parms[6]);
					stmt.SetParameter(8, (DateTime)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameter(10, (short)parms[9]);
					stmt.SetParameter(11, (DateTime)parms[10]);
					stmt.SetParameter(12, (short)parms[11]);
					stmt.SetParameter(13, (short)parms[12]);
					stmt.SetParameter(14, (short)parms[13]);
					stmt.SetParameter(15, (DateTime)parms[14]);
					// Four nullable pairs, with flags at parms[15], [17], [19] and [21], fill
					// placeholders 16 to 19. The two trailing Char values, DvoIndDivu and
					// DvoIndApre, then come from parms[23] and parms[24].
					if ( (bool)parms[15] )
					{
						stmt.setNull( 16 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(16, (string)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 17 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(17, (short)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 18 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(18, (short)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 19 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(19, (string)parms[22]);
					}
					stmt.SetParameterChar(20, (string)parms[23]);
					stmt.SetParameterChar(21, (string)parms[24]);
					return;
				case 10 :
					// Both SET values, SacNro and AcoNro, may be null. The WHERE key DocNro
					// therefore sits at parms[4], after the two flag/value pairs.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(2, (short)parms[3]);
					}
					stmt.SetParameter(3, (int)parms[4]);
					return;
				case 11 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 12 :
					// FunCod is bound as short to match its Int16 definition, followed by the
					// three Char columns.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					return;
				case 13 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 14 :
					// TpaDsc is nullable: its flag is parms[1] and its value parms[2], both for
					// placeholder 2.
					stmt.SetParameterChar(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (string)parms[2]);
					}
					return;
				// Indices 15 to 18 have no case here because those DELETE statements have no
				// placeholders and their defParms are empty. The switch ends with nothing bound
				// for them.
				case 19 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
				case 20 :
					// AcoNro may be null, with its flag at parms[0] and its value at parms[1].
					// AcoCod, AcoDes and AcoCampo1L then come from parms[2] to parms[4].
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					stmt.SetParameterChar(2, (string)parms[2]);
					stmt.SetParameterChar(3, (string)parms[3]);
					stmt.SetParameterChar(4, (string)parms[4]);
					return;
				case 21 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 22 :
					// Six values are bound in T0074 column order, with no nullable inputs.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					return;
				case 23 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				// Only LocCod is bound. UndCod = 1 is a literal in the SQL, so this lookup targets
				// that unit no matter what the caller passes.
				case 24 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				// UndCod and LocCod are bound as shorts to match their Int16 definitions, then
				// LocNom is bound as Char. The other T0052 columns are blank literals in the SQL.
				case 25 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
			}
		}

		/// <summary>
		/// Shared by every instance and filled once by cursorDefinitions. Entry i here is cursor i
		/// in getCursors and case i in both switches.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds def lazily: the first call fills it, and later calls see a non-null def and do
		/// nothing. Each defParms entry lists one placeholder's name, GeneXus type, length and
		/// decimals, in placeholder order. That order must match the positions used in
		/// setParameters.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Lookup parameters carry the AV-prefixed variable names used in the WHERE
				 // clauses, while insert parameters carry column names.
				 Object[] defParms0 = new Object[] {new Object[] {"AV388TidCod",GeneXus.Data.GXType.Char,3,0}} ;
				 Object[] defParms1 = new Object[] {new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0},new Object[] {"TidDes",GeneXus.Data.GXType.Char,50,0},new Object[] {"TidIndForm",GeneXus.Data.GXType.Char,3,0},new Object[] {"TidIndNroT",GeneXus.Data.GXType.Char,1,0},new Object[] {"TidValDiaA",GeneXus.Data.GXType.Number,12,2},new Object[] {"TidQtdDias",GeneXus.Data.GXType.Int16,3,0},new Object[] {"TidCampo1L",GeneXus.Data.GXType.Char,10,0},new Object[] {"TidCodDici",GeneXus.Data.GXType.Char,3,0},new Object[] {"TidValConf",GeneXus.Data.GXType.Char,50,0},new Object[] {"TidCodNive",GeneXus.Data.GXType.Char,1,0},new Object[] {"TidCodMate",GeneXus.Data.GXType.Char,3,0},new Object[] {"TidIndModo",GeneXus.Data.GXType.Char,1,0},new Object[] {"TidIndRecu",GeneXus.Data.GXType.Char,1,0},new Object[] {"TidIndAnot",GeneXus.Data.GXType.Char,1,0},new Object[] {"TidQtdRese",GeneXus.Data.GXType.Int16,3,0},new Object[] {"TidTipAcer",GeneXus.Data.GXType.Char,1,0},new Object[] {"TidInd1",GeneXus.Data.GXType.Char,1,0},new Object[] {"TidInd2",GeneXus.Data.GXType.Char,1,0},new Object[] {"TidNroDocu",GeneXus.Data.GXType.Int32,7,0},new Object[] {"TidIndExig",GeneXus.Data.GXType.Char,1,0}} ;
				 Object[] defParms2 = new Object[] {new Object[] {"AV36CaeCod",GeneXus.Data.GXType.Int16,3,0}} ;
				 Object[] defParms3 = new Object[] {new Object[] {"CaeCod",GeneXus.Data.GXType.Int16,3,0},new Object[] {"CaeNom",GeneXus.Data.GXType.Char,30,0},new Object[] {"CaeIndVesp",GeneXus.Data.GXType.Char,1,0},new Object[] {"CaeCampo1L",GeneXus.Data.GXType.Char,20,0},new Object[] {"CaeDesText",GeneXus.Data.GXType.Char,10,0},new Object[] {"CaeIndDevo",GeneXus.Data.GXType.Char,1,0},new Object[] {"CaeValFato",GeneXus.Data.GXType.Number,3,1},new Object[] {"CaeIndAcum",GeneXus.Data.GXType.Char,1,0},new Object[] {"CaeQtdReno",GeneXus.Data.GXType.Int16,3,0}} ;
				 Object[] defParms4 = new Object[] {new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0},new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0},new Object[] {"DocNomAuto",GeneXus.Data.GXType.Char,48,0},new Object[] {"PerNro",GeneXus.Data.GXType.Int32,5,0},new Object[] {"DocDatInse",GeneXus.Data.GXType.DateTime,8,0},new Object[] {"DocTipClas",GeneXus.Data.GXType.Char,1,0},new Object[] {"DocIndRote",GeneXus.Data.GXType.Char,1,0},new Object[] {"DocIndDivu",GeneXus.Data.GXType.Char,1,0},new Object[] {"RpiNroSequ",GeneXus.Data.GXType.Int32,5,0}} ;
				 Object[] defParms5 = new Object[] {new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0},new Object[] {"UndCod",GeneXus.Data.GXType.Int16,3,0},new Object[] {"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0},new Object[] {"DoeDatAqui",GeneXus.Data.GXType.DateTime,8,0},new Object[] {"TpaCod",GeneXus.Data.GXType.Char,3,0},new Object[] {"DoeDatBaix",GeneXus.Data.GXType.DateTime,8,0},new Object[] {"DoeDesMoti",GeneXus.Data.GXType.Char,25,0},new Object[] {"DoeValor",GeneXus.Data.GXType.Number,12,2},new Object[] {"DoeDesMoed",GeneXus.Data.GXType.Char,5,0},new Object[] {"DoeDesObse",GeneXus.Data.GXType.Char,30,0},new Object[] {"ForCod",GeneXus.Data.GXType.Int32,6,0},new Object[] {"DoeDatLimi",GeneXus.Data.GXType.DateTime,8,0},new Object[] {"DoeDatVali",GeneXus.Data.GXType.DateTime,8,0},new Object[] {"DoeCodProp",GeneXus.Data.GXType.Char,3,0},new Object[] {"DoeCodCent",GeneXus.Data.GXType.Char,6,0},new Object[] {"DoeQtdReno",GeneXus.Data.GXType.Int16,2,0},new Object[] {"DoeIndNovo",GeneXus.Data.GXType.Char,1,0},new Object[] {"DoeCampo1L",GeneXus.Data.GXType.Char,10,0},new Object[] {"DoeCodAssi",GeneXus.Data.GXType.Char,15,0},new Object[] {"DoeNroAssi",GeneXus.Data.GXType.Int32,5,0}} ;
				 Object[] defParms6 = new Object[] {new Object[] {"AV126DocNro",GeneXus.Data.GXType.Int32,6,0},new Object[] {"AV172DvoNroVolu",GeneXus.Data.GXType.Int32,6,0}} ;
				 Object[] defParms7 = new Object[] {new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0},new Object[] {"DvoNroVolu",GeneXus.Data.GXType.Int32,6,0},new Object[] {"DitNroVolu",GeneXus.Data.GXType.Char,5,0},new Object[] {"DitNroTomo",GeneXus.Data.GXType.Char,3,0},new Object[] {"DitValExte",GeneXus.Data.GXType.Char,20,0},new Object[] {"DitAnoEdic",GeneXus.Data.GXType.Char,5,0},new Object[] {"DitNroEdic",GeneXus.Data.GXType.Char,12,0},new Object[] {"DitDatPubl",GeneXus.Data.GXType.DateTime,8,0},new Object[] {"DitTipFasc",GeneXus.Data.GXType.Char,1,0},new Object[] {"DitCampo1L",GeneXus.Data.GXType.Char,15,0}} ;
				 Object[] defParms8 = new Object[] {new Object[] {"AV126DocNro",GeneXus.Data.GXType.Int32,6,0},new Object[] {"AV421UndCodAux",GeneXus.Data.GXType.Int16,3,0},new Object[] {"AV147DoeNroSequ",GeneXus.Data.GXType.Int16,4,0},new Object[] {"AV172DvoNroVolu",GeneXus.Data.GXType.Int32,6,0},new Object[] {"AV171DvoNroTomo",GeneXus.Data.GXType.Int16,2,0}} ;
				 // DvoDesVolu is the only Clob parameter in the table. Every other entry is Char,
				 // Int16, Int32, Number or DateTime.
				 Object[] defParms9 = new Object[] {new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0},new Object[] {"UndCod",GeneXus.Data.GXType.Int16,3,0},new Object[] {"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0},new Object[] {"DvoNroVolu",GeneXus.Data.GXType.Int32,6,0},new Object[] {"DvoNroTomo",GeneXus.Data.GXType.Int16,2,0},new Object[] {"DvoNroTomb",GeneXus.Data.GXType.Int32,9,0},new Object[] {"DvoDesVolu",GeneXus.Data.GXType.Clob,36864,0},new Object[] {"DvoDatbaix",GeneXus.Data.GXType.DateTime,8,0},new Object[] {"DvoDesMoti",GeneXus.Data.GXType.Char,25,0},new Object[] {"DvoQtdReno",GeneXus.Data.GXType.Int16,2,0},new Object[] {"DvoDatEfet",GeneXus.Data.GXType.DateTime,8,0},new Object[] {"CaeCod",GeneXus.Data.GXType.Int16,3,0},new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0},new Object[] {"DvoIndSitu",GeneXus.Data.GXType.Int16,1,0},new Object[] {"DvoDatCada",GeneXus.Data.GXType.DateTime,8,0},new Object[] {"DvoNroPatr",GeneXus.Data.GXType.Char,12,0},new Object[] {"DvoCodCate",GeneXus.Data.GXType.Int16,3,0},new Object[] {"DvoCodUnid",GeneXus.Data.GXType.Int16,3,0},new Object[] {"DvoTipSitu",GeneXus.Data.GXType.Char,1,0},new Object[] {"DvoIndDivu",GeneXus.Data.GXType.Char,1,0},new Object[] {"DvoIndApre",GeneXus.Data.GXType.Char,1,0}} ;
				 Object[] defParms10 = new Object[] {new Object[] {"SacNro",GeneXus.Data.GXType.Int16,3,0},new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0},new Object[] {"AV126DocNro",GeneXus.Data.GXType.Int32,6,0}} ;
				 Object[] defParms11 = new Object[] {new Object[] {"AV197FunCod",GeneXus.Data.GXType.Int16,4,0}} ;
				 Object[] defParms12 = new Object[] {new Object[] {"FunCod",GeneXus.Data.GXType.Int16,4,0},new Object[] {"FunNom",GeneXus.Data.GXType.Char,30,0},new Object[] {"FunDesAbre",GeneXus.Data.GXType.Char,12,0},new Object[] {"FunTipRela",GeneXus.Data.GXType.Char,1,0}} ;
				 Object[] defParms13 = new Object[] {new Object[] {"AV415TpaCod",GeneXus.Data.GXType.Char,3,0}} ;
				 Object[] defParms14 = new Object[] {new Object[] {"TpaCod",GeneXus.Data.GXType.Char,3,0},new Object[] {"TpaDsc",GeneXus.Data.GXType.Char,25,0}} ;
				 // These four are empty because P01DC17 to P01DC20 delete all rows of MAT013 to
				 // MAT016 without any WHERE clause.
				 Object[] defParms15 = new Object[] {} ;
				 Object[] defParms16 = new Object[] {} ;
				 Object[] defParms17 = new Object[] {} ;
				 Object[] defParms18 = new Object[] {} ;
				 Object[] defParms19 = new Object[] {new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0},new Object[] {"AV126DocNro",GeneXus.Data.GXType.Int32,6,0}} ;
				 Object[] defParms20 = new Object[] {new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0},new Object[] {"AcoCod",GeneXus.Data.GXType.Char,10,0},new Object[] {"AcoDes",GeneXus.Data.GXType.Char,50,0},new Object[] {"AcoCampo1L",GeneXus.Data.GXType.Char,40,0}} ;
				 Object[] defParms21 = new Object[] {new Object[] {"AV126DocNro",GeneXus.Data.GXType.Int32,6,0}} ;
				 Object[] defParms22 = new Object[] {new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0},new Object[] {"UndCod",GeneXus.Data.GXType.Int16,3,0},new Object[] {"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0},new Object[] {"CurCod",GeneXus.Data.GXType.Int32,5,0},new Object[] {"DcpNro",GeneXus.Data.GXType.Int16,4,0},new Object[] {"DceTipBibl",GeneXus.Data.GXType.Char,1,0}} ;
				 Object[] defParms23 = new Object[] {new Object[] {"AV38CaeNom",GeneXus.Data.GXType.Char,30,0}} ;
				 // AV202i is declared Int32 here, matching the int cast in case 24 of
				 // setParameters.
				 Object[] defParms24 = new Object[] {new Object[] {"AV202i",GeneXus.Data.GXType.Int32,6,0}} ;
				 Object[] defParms25 = new Object[] {new Object[] {"UndCod",GeneXus.Data.GXType.Int16,3,0},new Object[] {"LocCod",GeneXus.Data.GXType.Int16,3,0},new Object[] {"LocNom",GeneXus.Data.GXType.Char,45,0}} ;
				 // SELECT entries use the longer CursorDef constructor and pass this helper as an
				 // argument. INSERT, UPDATE and DELETE entries use the short form with only a
				 // name, the SQL, an error mask and parameters. GX_MASKLOOPLOCK appears on every
				 // SELECT, UPDATE and DELETE but on no INSERT. Columns missing from an INSERT's
				 // parameter list get a blank, a zero or TO_DATE('0001-01-01', 'YYYY-MM-DD') in
				 // the SQL, so the caller supplies only the listed values.
				 def = new CursorDef[] {
					 new CursorDef("P01DC2", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV388TidCod ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defParms0,1, GxCacheFrequency.OFF ,false,true) ,
					 new CursorDef("P01DC3", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidIndRecu, TidIndAnot, TidQtdRese, TidTipAcer, TidInd1, TidInd2, TidNroDocu, TidIndExig, TidTipExte, TidTxtEtqL, TidCampo2L, TidCodArti, TidValHora, TidInd3, TidInd4, TidInd5) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidIndRecu, :TidIndAnot, :TidQtdRese, :TidTipAcer, :TidInd1, :TidInd2, :TidNroDocu, :TidIndExig, ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,defParms1)
					,new CursorDef("P01DC4", "SELECT CaeCod, CaeNom FROM abt021 WHERE CaeCod = :AV36CaeCod ORDER BY CaeCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defParms2,1, GxCacheFrequency.OFF ,false,true) ,
					 new CursorDef("P01DC5", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeDesText, CaeIndDevo, CaeValFato, CaeIndAcum, CaeQtdReno, CaeDatdevo) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeDesText, :CaeIndDevo, :CaeValFato, :CaeIndAcum, :CaeQtdReno, TO_DATE('0001-01-01', 'YYYY-MM-DD'))", GxErrorMask.GX_NOMASK,defParms3)
					,new CursorDef("P01DC6", "INSERT INTO T0008(DocNro, TidCod, DocNomAuto, PerNro, DocDatInse, DocTipClas, DocIndRote, DocIndDivu, RpiNroSequ, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocNomCong, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipRegi, AcoNro, SacNro, DocNroUltN, LpuCod, DocQtdPosi, DocQtdNega, DocInd1, DocInd2, DocInd3, DocCampo1L) VALUES(:DocNro, :TidCod, :DocNomAuto, :PerNro, :DocDatInse, :DocTipClas, :DocIndRote, :DocIndDivu, :RpiNroSequ, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, 0, 0, 0, 0, ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,defParms4)
					,new CursorDef("P01DC7", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,defParms5)
					,new CursorDef("P01DC8", "SELECT DvoNroVolu, DocNro, DitNroVolu FROM T0060 WHERE DocNro = :AV126DocNro and DvoNroVolu = :AV172DvoNroVolu ORDER BY DocNro, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defParms6,1, GxCacheFrequency.OFF ,false,true) ,
					 new CursorDef("P01DC9", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu, :DitNroTomo, :DitValExte, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK,defParms7)
					,new CursorDef("P01DC10", "SELECT DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro, DvoNroTomb FROM T0050 WHERE DocNro = :AV126DocNro and UndCod = :AV421UndCodAux and DoeNroSequ = :AV147DoeNroSequ and DvoNroVolu = :AV172DvoNroVolu and DvoNroTomo = :AV171DvoNroTomo ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defParms8,1, GxCacheFrequency.OFF ,false,true) ,
					 new CursorDef("P01DC11", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoIndSitu, DvoDatCada, DvoNroPatr, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoIndDivu, DvoIndApre, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndFasc, DvoCampo1L, DvoInd2, SteNroSequ, DvoIndRote, DvoQtdAnos, DvoInd1, DvoValUnit, DvoNroDocu, DvoInd3, DvoInd4, DvoAnoPubl, DvoDatSitu, SupNroSequ) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoDatEfet, :CaeCod, :LocCod, :DvoIndSitu, :DvoDatCada, :DvoNroPatr, :DvoCodCate, :DvoCodUnid, :DvoTipSitu, :DvoIndDivu, :DvoIndApre, ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', 0, ' ', 0, ' ', ' ', ' ', 0, TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0)", GxErrorMask.GX_NOMASK,defParms9)
					,new CursorDef("P01DC12", "UPDATE T0008 SET SacNro=:SacNro, AcoNro=:AcoNro  WHERE DocNro = :AV126DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,defParms10)
					,new CursorDef("P01DC13", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV197FunCod ORDER BY FunCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defParms11,1, GxCacheFrequency.OFF ,false,true) ,
					 new CursorDef("P01DC14", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES(:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK,defParms12)
					,new CursorDef("P01DC15", "SELECT TpaCod, TpaDsc FROM T0006 WHERE TpaCod = :AV415TpaCod ORDER BY TpaCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defParms13,1, GxCacheFrequency.OFF ,false,true) ,
					 new CursorDef("P01DC16", "INSERT INTO T0006(TpaCod, TpaDsc, TpaDes) VALUES(:TpaCod, :TpaDsc, ' ')", GxErrorMask.GX_NOMASK,defParms14)
					,new CursorDef("P01DC17", "DELETE FROM MAT013 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,defParms15)
					,new CursorDef("P01DC18", "DELETE FROM MAT014 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,defParms16)
					,new CursorDef("P01DC19", "DELETE FROM MAT015 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,defParms17)
					,new CursorDef("P01DC20", "DELETE FROM MAT016 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,defParms18)
					,new CursorDef("P01DC21", "UPDATE T0008 SET TidCod=:TidCod  WHERE DocNro = :AV126DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,defParms19)
					,new CursorDef("P01DC22", "INSERT INTO T0071(AcoNro, AcoCod, AcoDes, AcoCampo1L) VALUES(:AcoNro, :AcoCod, :AcoDes, :AcoCampo1L)", GxErrorMask.GX_NOMASK,defParms20)
					,new CursorDef("P01DC23", "SELECT DoeNroSequ, UndCod, DocNro, DoeDesMoed FROM T0049 WHERE DocNro = :AV126DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defParms21,100, GxCacheFrequency.OFF ,true,false)
					,new CursorDef("P01DC24", "INSERT INTO T0074(DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES(:DocNro, :UndCod, :DoeNroSequ, :CurCod, :DcpNro, :DceTipBibl)", GxErrorMask.GX_NOMASK,defParms22)
					,new CursorDef("P01DC25", "SELECT CaeNom, CaeCod FROM abt021 WHERE CaeNom = :AV38CaeNom ORDER BY CaeNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defParms23,100, GxCacheFrequency.OFF ,false,false)
					,new CursorDef("P01DC26", "SELECT LocCod, UndCod, LocNom FROM T0052 WHERE UndCod = 1 and LocCod = :AV202i ORDER BY UndCod, LocCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defParms24,1, GxCacheFrequency.OFF ,false,true)
					,new CursorDef("P01DC27", "INSERT INTO T0052(UndCod, LocCod, LocNom, LocNomResp, LocDesEnde, LocCodEmai, LocNroFone, LocCampo1L) VALUES(:UndCod, :LocCod, :LocNom, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,defParms25)
				};
			}
		}
	}

}
