/*
 * Holds the SQL and bind logic for the aqt001 table on Oracle and for the tables its rows point
 * to. getCursors builds 47 cursors from a static table of statement definitions, and the cursor
 * index is the contract shared with callers: setParameters binds the inputs of cursor n and
 * getResults copies a fetched row of cursor n into the caller's buffers. The statements read,
 * lock, step through, insert, update and delete aqt001 rows by SlcNro. Others fetch descriptions
 * or test existence in referenced tables, and check whether other tables still hold rows for a
 * SlcNro. getCursors fills the definitions before any cursor exists.
 */
namespace GeneXus.Programs {
	using System;
	using System.Data;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using Oracle.DataAccess.Client;
	/// <summary>
	/// Keeps four views of every statement in step, all keyed by the same cursor index: the SQL and
	/// bind list in cursorDefinitions, the cursor kind in getCursors, the binding code in
	/// setParameters and the column reading in getResults. Adding or removing a statement means
	/// changing all four, since a shifted index pairs a statement with another statement's binding
	/// and reading code.
	/// </summary>
	public class taqt001__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new cursor array on each call, but the definitions inside are the shared
		/// static ones. Position in this array equals position in def, so def[0] becomes cursor 0
		/// and so on through def[46]; callers refer to statements only by this number.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first: def stays null until cursorDefinitions fills it, and indexing it
			// below would then throw a NullReferenceException.
			cursorDefinitions();
			// Cursors 29, 30 and 31 hold the INSERT, UPDATE and DELETE on aqt001 and are wrapped
			// as UpdateCursor; every other entry is a SELECT wrapped as ForEachCursor. Swapping
			// the kinds for an index would pair a statement with the wrong cursor type.
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
			,new ForEachCursor(def[10])
			,new ForEachCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
			,new ForEachCursor(def[14])
			,new ForEachCursor(def[15])
			,new ForEachCursor(def[16])
			,new ForEachCursor(def[17])
			,new ForEachCursor(def[18])
			,new ForEachCursor(def[19])
			,new ForEachCursor(def[20])
			,new ForEachCursor(def[21])
			,new ForEachCursor(def[22])
			,new ForEachCursor(def[23])
			,new ForEachCursor(def[24])
			,new ForEachCursor(def[25])
			,new ForEachCursor(def[26])
			,new ForEachCursor(def[27])
			,new ForEachCursor(def[28])
			,new UpdateCursor(def[29])
			,new UpdateCursor(def[30])
			,new UpdateCursor(def[31])
			,new ForEachCursor(def[32])
			,new ForEachCursor(def[33])
			,new ForEachCursor(def[34])
			,new ForEachCursor(def[35])
			,new ForEachCursor(def[36])
			,new ForEachCursor(def[37])
			,new ForEachCursor(def[38])
			,new ForEachCursor(def[39])
			,new ForEachCursor(def[40])
			,new ForEachCursor(def[41])
			,new ForEachCursor(def[42])
			,new ForEachCursor(def[43])
			,new ForEachCursor(def[44])
			,new ForEachCursor(def[45])
			,new ForEachCursor(def[46])
		};
	}

	/// <summary>
	/// Static, so it is built once per process and shared by every instance of this helper; the
	/// SELECT definitions also receive, through the this argument, the instance that happened to
	/// build them first.
	/// </summary>
	private static CursorDef[] def;
	/// <summary>
	/// Builds the bind lists and the 47 statement definitions. Each prm array below is used by
	/// exactly one statement and named after it, so prmT00232 belongs to T00232, which is cursor 0.
	/// </summary>
	private void cursorDefinitions( )
	{
		// Lazy fill: only the first call does the work, and later calls, from this or any other
		// instance, reuse the same array.
		if ( def == null )
		{
			// Each bind entry gives the placeholder name, the Oracle type and two numbers sizing
			// the value. This list serves cursor 0, T00232, which reads the whole aqt001 row for
			// one SlcNro and locks it with FOR UPDATE ... NOWAIT, so if another session holds that
			// row Oracle raises an error at once instead of waiting.
			Object[] prmT00232;
			 prmT00232 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Cursor 1, T00233, reads the same 33 columns as cursor 0 for one SlcNro but takes no
			// lock, so it can run while another session holds the row.
			Object[] prmT00233;
			 prmT00233 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Cursors 2 to 8 each fetch one value from a referenced table by a code stored in
			// aqt001: ForNomComp from Abt022 by ForCod, EdiNomAbre from pet002, IdiDes from T0002,
			// TidDes from T0001, LpuNom from T0046, CctCod from pet009 and SetDes from cpt003.
			Object[] prmT00234;
			 prmT00234 = new Object[] {
			new Object[] {"ForCod",OracleDbType.Int32,6,0}
			} ;
			Object[] prmT00235;
			 prmT00235 = new Object[] {
			new Object[] {"EdiNro",OracleDbType.Int32,5,0}
			} ;
			Object[] prmT00236;
			 prmT00236 = new Object[] {
			new Object[] {"IdiCod",OracleDbType.Char,3,0}
			} ;
			Object[] prmT00237;
			 prmT00237 = new Object[] {
			new Object[] {"TidCod",OracleDbType.Char,3,0}
			} ;
			Object[] prmT00238;
			 prmT00238 = new Object[] {
			new Object[] {"LpuCod",OracleDbType.Int32,5,0}
			} ;
			// Cursor 7 selects the same CctCod it filters on, so the only information in its
			// result is whether a pet009 row with that code exists; cursors 9 to 12 do the same
			// for T0071, T0072, T0069 and T0070.
			Object[] prmT00239;
			 prmT00239 = new Object[] {
			new Object[] {"CctCod",OracleDbType.Char,8,0}
			} ;
			Object[] prmT002310;
			 prmT002310 = new Object[] {
			new Object[] {"SetCod",OracleDbType.Int32,6,0}
			} ;
			Object[] prmT002311;
			 prmT002311 = new Object[] {
			new Object[] {"AcoNro",OracleDbType.Int16,3,0}
			} ;
			// Two-key bind list for cursor 10, which checks T0072 on AcoNro and SacNro together;
			// the order here, AcoNro then SacNro, is the order of the placeholders in the SQL and
			// of positions 1 and 2 in setParameters.
			Object[] prmT002312;
			 prmT002312 = new Object[] {
			new Object[] {"AcoNro",OracleDbType.Int16,3,0} ,
			new Object[] {"SacNro",OracleDbType.Int16,3,0}
			} ;
			Object[] prmT002313;
			 prmT002313 = new Object[] {
			new Object[] {"CurCod",OracleDbType.Int32,5,0}
			} ;
			// Cursor 12 checks T0070 on the pair CurCod and DcpNro, the same pattern as cursor 10
			// with CurCod as a 32-bit integer and DcpNro as a 16-bit one.
			Object[] prmT002314;
			 prmT002314 = new Object[] {
			new Object[] {"CurCod",OracleDbType.Int32,5,0} ,
			new Object[] {"DcpNro",OracleDbType.Int16,4,0}
			} ;
			// Cursor 13, T002315, returns one aqt001 row joined to six lookup tables with LEFT
			// JOIN, so the row still comes back when a stored code has no match, and places each
			// description beside the codes. The FIRST_ROWS(10) hint asks Oracle to favour fast
			// delivery of the first rows, and its CursorDef gets 10 where the other single-row
			// reads get 1.
			Object[] prmT002315;
			 prmT002315 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Cursors 14 to 24 repeat the SQL of cursors 2 to 12 one for one under new names; they
			// are separate indexes, so editing the SQL of one copy leaves the others unchanged.
			Object[] prmT002316;
			 prmT002316 = new Object[] {
			new Object[] {"ForCod",OracleDbType.Int32,6,0}
			} ;
			Object[] prmT002317;
			 prmT002317 = new Object[] {
			new Object[] {"EdiNro",OracleDbType.Int32,5,0}
			} ;
			Object[] prmT002318;
			 prmT002318 = new Object[] {
			new Object[] {"IdiCod",OracleDbType.Char,3,0}
			} ;
			Object[] prmT002319;
			 prmT002319 = new Object[] {
			new Object[] {"TidCod",OracleDbType.Char,3,0}
			} ;
			Object[] prmT002320;
			 prmT002320 = new Object[] {
			new Object[] {"LpuCod",OracleDbType.Int32,5,0}
			} ;
			Object[] prmT002321;
			 prmT002321 = new Object[] {
			new Object[] {"CctCod",OracleDbType.Char,8,0}
			} ;
			Object[] prmT002322;
			 prmT002322 = new Object[] {
			new Object[] {"SetCod",OracleDbType.Int32,6,0}
			} ;
			Object[] prmT002323;
			 prmT002323 = new Object[] {
			new Object[] {"AcoNro",OracleDbType.Int16,3,0}
			} ;
			Object[] prmT002324;
			 prmT002324 = new Object[] {
			new Object[] {"AcoNro",OracleDbType.Int16,3,0} ,
			new Object[] {"SacNro",OracleDbType.Int16,3,0}
			} ;
			Object[] prmT002325;
			 prmT002325 = new Object[] {
			new Object[] {"CurCod",OracleDbType.Int32,5,0}
			} ;
			Object[] prmT002326;
			 prmT002326 = new Object[] {
			new Object[] {"CurCod",OracleDbType.Int32,5,0} ,
			new Object[] {"DcpNro",OracleDbType.Int16,4,0}
			} ;
			// Cursor 25 only tests whether an aqt001 row with the given SlcNro exists, returning
			// the key alone.
			Object[] prmT002327;
			 prmT002327 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Cursor 26 finds the next key: the inner query orders the larger SlcNro values and
			// the outer rownum <= 1 keeps the first. The ORDER BY must sit in the subquery because
			// Oracle assigns rownum before ordering within one query block. With keys 5, 8 and 12
			// and a parameter of 8 it returns 12; with 12 it returns no row.
			Object[] prmT002328;
			 prmT002328 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Cursor 27 mirrors cursor 26 downwards with SlcNro < :SlcNro ORDER BY SlcNro DESC;
			// with keys 5, 8 and 12 and a parameter of 8 it returns 5, and with 5 it returns no
			// row. Cursors 26, 27 and 38 to 40, the rownum-limited ones, are the only definitions
			// whose last constructor flag is true.
			Object[] prmT002329;
			 prmT002329 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Cursor 28, T002330, repeats the locking read of cursor 0 exactly, including NOWAIT.
			Object[] prmT002330;
			 prmT002330 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Insert bind list for cursor 29: the 33 entries follow the column order of the
			// INSERT, key first, then the 21 data columns, then the 11 reference codes ForCod to
			// DcpNro, which are the only ones setParameters may bind as NULL. SlcValUnit is the
			// one decimal, sized 10 and 2.
			Object[] prmT002331;
			 prmT002331 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0} ,
			new Object[] {"SlcDatSoli",OracleDbType.Date,8,0} ,
			new Object[] {"SlcDatPreR",OracleDbType.Date,8,0} ,
			new Object[] {"SlcDesL1Ti",OracleDbType.Char,250,0} ,
			new Object[] {"SlcNomL1Au",OracleDbType.Char,250,0} ,
			new Object[] {"SlcCodAssu",OracleDbType.Char,25,0} ,
			new Object[] {"SlcCodAuto",OracleDbType.Char,5,0} ,
			new Object[] {"SlcQtdVolu",OracleDbType.Int16,3,0} ,
			new Object[] {"SlcMesEdic",OracleDbType.Char,15,0} ,
			new Object[] {"SlcAnoEdic",OracleDbType.Int16,4,0} ,
			new Object[] {"SlcEdicao",OracleDbType.Char,30,0} ,
			new Object[] {"SlcDesLocP",OracleDbType.Char,30,0} ,
			new Object[] {"SlcValUnit",OracleDbType.Decimal,10,2} ,
			new Object[] {"SlcQuantid",OracleDbType.Int32,6,0} ,
			new Object[] {"SlcNroPedi",OracleDbType.Int32,6,0} ,
			new Object[] {"SlcNroDocu",OracleDbType.Int32,7,0} ,
			new Object[] {"SlcDatRece",OracleDbType.Date,8,0} ,
			new Object[] {"SlcNomSoli",OracleDbType.Char,35,0} ,
			new Object[] {"SlcCodUnid",OracleDbType.Int16,3,0} ,
			new Object[] {"SlcIndSitu",OracleDbType.Char,1,0} ,
			new Object[] {"SlcIndTemC",OracleDbType.Char,1,0} ,
			new Object[] {"SlcCampo1L",OracleDbType.Char,20,0} ,
			new Object[] {"ForCod",OracleDbType.Int32,6,0} ,
			new Object[] {"EdiNro",OracleDbType.Int32,5,0} ,
			new Object[] {"IdiCod",OracleDbType.Char,3,0} ,
			new Object[] {"TidCod",OracleDbType.Char,3,0} ,
			new Object[] {"LpuCod",OracleDbType.Int32,5,0} ,
			new Object[] {"CctCod",OracleDbType.Char,8,0} ,
			new Object[] {"SetCod",OracleDbType.Int32,6,0} ,
			new Object[] {"AcoNro",OracleDbType.Int16,3,0} ,
			new Object[] {"SacNro",OracleDbType.Int16,3,0} ,
			new Object[] {"CurCod",OracleDbType.Int32,5,0} ,
			new Object[] {"DcpNro",OracleDbType.Int16,4,0}
			} ;
			// Update bind list for cursor 30: the same columns as the insert but with SlcNro moved
			// to the end, because the UPDATE sets the 32 other columns first and names the key
			// only in its WHERE clause. The position numbers in setParameters case 30 rely on this
			// order.
			Object[] prmT002332;
			 prmT002332 = new Object[] {
			new Object[] {"SlcDatSoli",OracleDbType.Date,8,0} ,
			new Object[] {"SlcDatPreR",OracleDbType.Date,8,0} ,
			new Object[] {"SlcDesL1Ti",OracleDbType.Char,250,0} ,
			new Object[] {"SlcNomL1Au",OracleDbType.Char,250,0} ,
			new Object[] {"SlcCodAssu",OracleDbType.Char,25,0} ,
			new Object[] {"SlcCodAuto",OracleDbType.Char,5,0} ,
			new Object[] {"SlcQtdVolu",OracleDbType.Int16,3,0} ,
			new Object[] {"SlcMesEdic",OracleDbType.Char,15,0} ,
			new Object[] {"SlcAnoEdic",OracleDbType.Int16,4,0} ,
			new Object[] {"SlcEdicao",OracleDbType.Char,30,0} ,
			new Object[] {"SlcDesLocP",OracleDbType.Char,30,0} ,
			new Object[] {"SlcValUnit",OracleDbType.Decimal,10,2} ,
			new Object[] {"SlcQuantid",OracleDbType.Int32,6,0} ,
			new Object[] {"SlcNroPedi",OracleDbType.Int32,6,0} ,
			new Object[] {"SlcNroDocu",OracleDbType.Int32,7,0} ,
			new Object[] {"SlcDatRece",OracleDbType.Date,8,0} ,
			new Object[] {"SlcNomSoli",OracleDbType.Char,35,0} ,
			new Object[] {"SlcCodUnid",OracleDbType.Int16,3,0} ,
			new Object[] {"SlcIndSitu",OracleDbType.Char,1,0} ,
			new Object[] {"SlcIndTemC",OracleDbType.Char,1,0} ,
			new Object[] {"SlcCampo1L",OracleDbType.Char,20,0} ,
			new Object[] {"ForCod",OracleDbType.Int32,6,0} ,
			new Object[] {"EdiNro",OracleDbType.Int32,5,0} ,
			new Object[] {"IdiCod",OracleDbType.Char,3,0} ,
			new Object[] {"TidCod",OracleDbType.Char,3,0} ,
			new Object[] {"LpuCod",OracleDbType.Int32,5,0} ,
			new Object[] {"CctCod",OracleDbType.Char,8,0} ,
			new Object[] {"SetCod",OracleDbType.Int32,6,0} ,
			new Object[] {"AcoNro",OracleDbType.Int16,3,0} ,
			new Object[] {"SacNro",OracleDbType.Int16,3,0} ,
			new Object[] {"CurCod",OracleDbType.Int32,5,0} ,
			new Object[] {"DcpNro",OracleDbType.Int16,4,0} ,
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Cursor 31 deletes the aqt001 row with the given SlcNro; in SQL itself, a key that
			// does not exist just affects no rows.
			Object[] prmT002333;
			 prmT002333 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Cursors 32 to 37 repeat the description lookups of cursors 2 to 8 except the pet009
			// check, ending with SetDes from cpt003 at cursor 37.
			Object[] prmT002334;
			 prmT002334 = new Object[] {
			new Object[] {"ForCod",OracleDbType.Int32,6,0}
			} ;
			Object[] prmT002335;
			 prmT002335 = new Object[] {
			new Object[] {"EdiNro",OracleDbType.Int32,5,0}
			} ;
			Object[] prmT002336;
			 prmT002336 = new Object[] {
			new Object[] {"IdiCod",OracleDbType.Char,3,0}
			} ;
			Object[] prmT002337;
			 prmT002337 = new Object[] {
			new Object[] {"TidCod",OracleDbType.Char,3,0}
			} ;
			Object[] prmT002338;
			 prmT002338 = new Object[] {
			new Object[] {"LpuCod",OracleDbType.Int32,5,0}
			} ;
			Object[] prmT002339;
			 prmT002339 = new Object[] {
			new Object[] {"SetCod",OracleDbType.Int32,6,0}
			} ;
			// Cursors 38, 39 and 40 each return at most one row from Aqt005, Aqt004 and aqt0021
			// that carries the given SlcNro, which is enough to tell whether any row there still
			// refers to it; no ordering is applied, so which row comes back is not fixed.
			Object[] prmT002340;
			 prmT002340 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			Object[] prmT002341;
			 prmT002341 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			Object[] prmT002342;
			 prmT002342 = new Object[] {
			new Object[] {"SlcNro",OracleDbType.Int32,6,0}
			} ;
			// Cursor 41 has no placeholders, so its list is empty and setParameters has no case
			// for it; it lists every SlcNro in aqt001 in ascending order under the FIRST_ROWS(10)
			// hint.
			Object[] prmT002343;
			 prmT002343 = new Object[] {
			} ;
			// Cursors 42 to 46 repeat the existence checks of cursors 7 and 9 to 12 on pet009,
			// T0071, T0072, T0069 and T0070.
			Object[] prmT002344;
			 prmT002344 = new Object[] {
			new Object[] {"CctCod",OracleDbType.Char,8,0}
			} ;
			Object[] prmT002345;
			 prmT002345 = new Object[] {
			new Object[] {"AcoNro",OracleDbType.Int16,3,0}
			} ;
			Object[] prmT002346;
			 prmT002346 = new Object[] {
			new Object[] {"AcoNro",OracleDbType.Int16,3,0} ,
			new Object[] {"SacNro",OracleDbType.Int16,3,0}
			} ;
			Object[] prmT002347;
			 prmT002347 = new Object[] {
			new Object[] {"CurCod",OracleDbType.Int32,5,0}
			} ;
			Object[] prmT002348;
			 prmT002348 = new Object[] {
			new Object[] {"CurCod",OracleDbType.Int32,5,0} ,
			new Object[] {"DcpNro",OracleDbType.Int16,4,0}
			} ;
			// Entry n of this array is cursor n, so the order of the definitions must not change
			// unless getCursors, getResults and setParameters change to match. The SELECT
			// definitions take the SQL, the instance, the prm list and several flags, while the
			// three data-changing statements at indexes 29 to 31 use a shorter constructor with
			// just the SQL, an error mask and the bind list.
			def= new CursorDef[] {
				new CursorDef("T00232", "SELECT SlcNro, SlcDatSoli, SlcDatPreR, SlcDesL1Ti, SlcNomL1Au, SlcCodAssu, SlcCodAuto, SlcQtdVolu, SlcMesEdic, SlcAnoEdic, SlcEdicao, SlcDesLocP, SlcValUnit, SlcQuantid, SlcNroPedi, SlcNroDocu, SlcDatRece, SlcNomSoli, SlcCodUnid, SlcIndSitu, SlcIndTemC, SlcCampo1L, ForCod, EdiNro, IdiCod, TidCod, LpuCod, CctCod, SetCod, AcoNro, SacNro, CurCod, DcpNro FROM aqt001 WHERE SlcNro = :SlcNro  FOR UPDATE OF SlcDatSoli, SlcDatPreR, SlcDesL1Ti, SlcNomL1Au, SlcCodAssu, SlcCodAuto, SlcQtdVolu, SlcMesEdic, SlcAnoEdic, SlcEdicao, SlcDesLocP, SlcValUnit, SlcQuantid, SlcNroPedi, SlcNroDocu, SlcDatRece, SlcNomSoli, SlcCodUnid, SlcIndSitu, SlcIndTemC, SlcCampo1L, ForCod, EdiNro, IdiCod, TidCod, LpuCod, CctCod, SetCod, AcoNro, SacNro, CurCod, DcpNro NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00232,1,0,true,false )
				,new CursorDef("T00233", "SELECT SlcNro, SlcDatSoli, SlcDatPreR, SlcDesL1Ti, SlcNomL1Au, SlcCodAssu, SlcCodAuto, SlcQtdVolu, SlcMesEdic, SlcAnoEdic, SlcEdicao, SlcDesLocP, SlcValUnit, SlcQuantid, SlcNroPedi, SlcNroDocu, SlcDatRece, SlcNomSoli, SlcCodUnid, SlcIndSitu, SlcIndTemC, SlcCampo1L, ForCod, EdiNro, IdiCod, TidCod, LpuCod, CctCod, SetCod, AcoNro, SacNro, CurCod, DcpNro FROM aqt001 WHERE SlcNro = :SlcNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT00233,1,0,true,false )
				,new CursorDef("T00234", "SELECT ForNomComp FROM Abt022 WHERE ForCod = :ForCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00234,1,0,true,false )
				,new CursorDef("T00235", "SELECT EdiNomAbre FROM pet002 WHERE EdiNro = :EdiNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT00235,1,0,true,false )
				,new CursorDef("T00236", "SELECT IdiDes FROM T0002 WHERE IdiCod = :IdiCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00236,1,0,true,false )
				,new CursorDef("T00237", "SELECT TidDes FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00237,1,0,true,false )
				,new CursorDef("T00238", "SELECT LpuNom FROM T0046 WHERE LpuCod = :LpuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00238,1,0,true,false )
				,new CursorDef("T00239", "SELECT CctCod FROM pet009 WHERE CctCod = :CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00239,1,0,true,false )
				,new CursorDef("T002310", "SELECT SetDes FROM cpt003 WHERE SetCod = :SetCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002310,1,0,true,false )
				,new CursorDef("T002311", "SELECT AcoNro FROM T0071 WHERE AcoNro = :AcoNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002311,1,0,true,false )
				,new CursorDef("T002312", "SELECT AcoNro FROM T0072 WHERE AcoNro = :AcoNro AND SacNro = :SacNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002312,1,0,true,false )
				,new CursorDef("T002313", "SELECT CurCod FROM T0069 WHERE CurCod = :CurCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002313,1,0,true,false )
				,new CursorDef("T002314", "SELECT CurCod FROM T0070 WHERE CurCod = :CurCod AND DcpNro = :DcpNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002314,1,0,true,false )
				,new CursorDef("T002315", "SELECT /*+ FIRST_ROWS(10) */ TM1.SlcNro, T2.ForNomComp, TM1.SlcDatSoli, TM1.SlcDatPreR, TM1.SlcDesL1Ti, TM1.SlcNomL1Au, TM1.SlcCodAssu, TM1.SlcCodAuto, T3.EdiNomAbre, T4.IdiDes, T5.TidDes, TM1.SlcQtdVolu, TM1.SlcMesEdic, TM1.SlcAnoEdic, TM1.SlcEdicao, T6.LpuNom, TM1.SlcDesLocP, TM1.SlcValUnit, TM1.SlcQuantid, TM1.SlcNroPedi, TM1.SlcNroDocu, TM1.SlcDatRece, TM1.SlcNomSoli, TM1.SlcCodUnid, TM1.SlcIndSitu, TM1.SlcIndTemC, T7.SetDes, TM1.SlcCampo1L, TM1.ForCod, TM1.EdiNro, TM1.IdiCod, TM1.TidCod, TM1.LpuCod, TM1.CctCod, TM1.SetCod, TM1.AcoNro, TM1.SacNro, TM1.CurCod, TM1.DcpNro FROM ((((((aqt001 TM1 LEFT JOIN Abt022 T2 ON T2.ForCod = TM1.ForCod) LEFT JOIN pet002 T3 ON T3.EdiNro = TM1.EdiNro) LEFT JOIN T0002 T4 ON T4.IdiCod = TM1.IdiCod) LEFT JOIN T0001 T5 ON T5.TidCod = TM1.TidCod) LEFT JOIN T0046 T6 ON T6.LpuCod = TM1.LpuCod) LEFT JOIN cpt003 T7 ON T7.SetCod = TM1.SetCod) WHERE TM1.SlcNro = :SlcNro ORDER BY TM1.SlcNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002315,10,0,true,false )
				,new CursorDef("T002316", "SELECT ForNomComp FROM Abt022 WHERE ForCod = :ForCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002316,1,0,true,false )
				,new CursorDef("T002317", "SELECT EdiNomAbre FROM pet002 WHERE EdiNro = :EdiNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002317,1,0,true,false )
				,new CursorDef("T002318", "SELECT IdiDes FROM T0002 WHERE IdiCod = :IdiCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002318,1,0,true,false )
				,new CursorDef("T002319", "SELECT TidDes FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002319,1,0,true,false )
				,new CursorDef("T002320", "SELECT LpuNom FROM T0046 WHERE LpuCod = :LpuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002320,1,0,true,false )
				,new CursorDef("T002321", "SELECT CctCod FROM pet009 WHERE CctCod = :CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002321,1,0,true,false )
				,new CursorDef("T002322", "SELECT SetDes FROM cpt003 WHERE SetCod = :SetCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002322,1,0,true,false )
				,new CursorDef("T002323", "SELECT AcoNro FROM T0071 WHERE AcoNro = :AcoNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002323,1,0,true,false )
				,new CursorDef("T002324", "SELECT AcoNro FROM T0072 WHERE AcoNro = :AcoNro AND SacNro = :SacNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002324,1,0,true,false )
				,new CursorDef("T002325", "SELECT CurCod FROM T0069 WHERE CurCod = :CurCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002325,1,0,true,false )
				,new CursorDef("T002326", "SELECT CurCod FROM T0070 WHERE CurCod = :CurCod AND DcpNro = :DcpNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002326,1,0,true,false )
				,new CursorDef("T002327", "SELECT /*+ FIRST_ROWS(1) */ SlcNro FROM aqt001 WHERE SlcNro = :SlcNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002327,1,0,true,false )
				,new CursorDef("T002328", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ SlcNro FROM aqt001 WHERE ( SlcNro > :SlcNro) ORDER BY SlcNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002328,1,0,true,true )
				,new CursorDef("T002329", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ SlcNro FROM aqt001 WHERE ( SlcNro < :SlcNro) ORDER BY SlcNro DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002329,1,0,true,true )
				,new CursorDef("T002330", "SELECT SlcNro, SlcDatSoli, SlcDatPreR, SlcDesL1Ti, SlcNomL1Au, SlcCodAssu, SlcCodAuto, SlcQtdVolu, SlcMesEdic, SlcAnoEdic, SlcEdicao, SlcDesLocP, SlcValUnit, SlcQuantid, SlcNroPedi, SlcNroDocu, SlcDatRece, SlcNomSoli, SlcCodUnid, SlcIndSitu, SlcIndTemC, SlcCampo1L, ForCod, EdiNro, IdiCod, TidCod, LpuCod, CctCod, SetCod, AcoNro, SacNro, CurCod, DcpNro FROM aqt001 WHERE SlcNro = :SlcNro  FOR UPDATE OF SlcDatSoli, SlcDatPreR, SlcDesL1Ti, SlcNomL1Au, SlcCodAssu, SlcCodAuto, SlcQtdVolu, SlcMesEdic, SlcAnoEdic, SlcEdicao, SlcDesLocP, SlcValUnit, SlcQuantid, SlcNroPedi, SlcNroDocu, SlcDatRece, SlcNomSoli, SlcCodUnid, SlcIndSitu, SlcIndTemC, SlcCampo1L, ForCod, EdiNro, IdiCod, TidCod, LpuCod, CctCod, SetCod, AcoNro, SacNro, CurCod, DcpNro NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002330,1,0,true,false )
				,new CursorDef("T002331", "INSERT INTO aqt001 (SlcNro, SlcDatSoli, SlcDatPreR, SlcDesL1Ti, SlcNomL1Au, SlcCodAssu, SlcCodAuto, SlcQtdVolu, SlcMesEdic, SlcAnoEdic, SlcEdicao, SlcDesLocP, SlcValUnit, SlcQuantid, SlcNroPedi, SlcNroDocu, SlcDatRece, SlcNomSoli, SlcCodUnid, SlcIndSitu, SlcIndTemC, SlcCampo1L, ForCod, EdiNro, IdiCod, TidCod, LpuCod, CctCod, SetCod, AcoNro, SacNro, CurCod, DcpNro) VALUES (:SlcNro, :SlcDatSoli, :SlcDatPreR, :SlcDesL1Ti, :SlcNomL1Au, :SlcCodAssu, :SlcCodAuto, :SlcQtdVolu, :SlcMesEdic, :SlcAnoEdic, :SlcEdicao, :SlcDesLocP, :SlcValUnit, :SlcQuantid, :SlcNroPedi, :SlcNroDocu, :SlcDatRece, :SlcNomSoli, :SlcCodUnid, :SlcIndSitu, :SlcIndTemC, :SlcCampo1L, :ForCod, :EdiNro, :IdiCod, :TidCod, :LpuCod, :CctCod, :SetCod, :AcoNro, :SacNro, :CurCod, :DcpNro)", GxErrorMask.GX_NOMASK,prmT002331)
				,new CursorDef("T002332", "UPDATE aqt001 SET SlcDatSoli=:SlcDatSoli, SlcDatPreR=:SlcDatPreR, SlcDesL1Ti=:SlcDesL1Ti, SlcNomL1Au=:SlcNomL1Au, SlcCodAssu=:SlcCodAssu, SlcCodAuto=:SlcCodAuto, SlcQtdVolu=:SlcQtdVolu, SlcMesEdic=:SlcMesEdic, SlcAnoEdic=:SlcAnoEdic, SlcEdicao=:SlcEdicao, SlcDesLocP=:SlcDesLocP, SlcValUnit=:SlcValUnit, SlcQuantid=:SlcQuantid, SlcNroPedi=:SlcNroPedi, SlcNroDocu=:SlcNroDocu, SlcDatRece=:SlcDatRece, SlcNomSoli=:SlcNomSoli, SlcCodUnid=:SlcCodUnid, SlcIndSitu=:SlcIndSitu, SlcIndTemC=:SlcIndTemC, SlcCampo1L=:SlcCampo1L, ForCod=:ForCod, EdiNro=:EdiNro, IdiCod=:IdiCod, TidCod=:TidCod, LpuCod=:LpuCod, CctCod=:CctCod, SetCod=:SetCod, AcoNro=:AcoNro, SacNro=:SacNro, CurCod=:CurCod, DcpNro=:DcpNro  WHERE SlcNro = :SlcNro", GxErrorMask.GX_NOMASK,prmT002332)
				,new CursorDef("T002333", "DELETE FROM aqt001  WHERE SlcNro = :SlcNro", GxErrorMask.GX_NOMASK,prmT002333)
				,new CursorDef("T002334", "SELECT ForNomComp FROM Abt022 WHERE ForCod = :ForCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002334,1,0,true,false )
				,new CursorDef("T002335", "SELECT EdiNomAbre FROM pet002 WHERE EdiNro = :EdiNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002335,1,0,true,false )
				,new CursorDef("T002336", "SELECT IdiDes FROM T0002 WHERE IdiCod = :IdiCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002336,1,0,true,false )
				,new CursorDef("T002337", "SELECT TidDes FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002337,1,0,true,false )
				,new CursorDef("T002338", "SELECT LpuNom FROM T0046 WHERE LpuCod = :LpuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002338,1,0,true,false )
				,new CursorDef("T002339", "SELECT SetDes FROM cpt003 WHERE SetCod = :SetCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002339,1,0,true,false )
				,new CursorDef("T002340", "SELECT * FROM (SELECT SlcNro, SlbNro FROM Aqt005 WHERE SlcNro = :SlcNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002340,1,0,true,true )
				,new CursorDef("T002341", "SELECT * FROM (SELECT SlcNro, SctNro FROM Aqt004 WHERE SlcNro = :SlcNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002341,1,0,true,true )
				,new CursorDef("T002342", "SELECT * FROM (SELECT PedNro, SlcNro FROM aqt0021 WHERE SlcNro = :SlcNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002342,1,0,true,true )
				,new CursorDef("T002343", "SELECT /*+ FIRST_ROWS(10) */ SlcNro FROM aqt001 ORDER BY SlcNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002343,10,0,true,false )
				,new CursorDef("T002344", "SELECT CctCod FROM pet009 WHERE CctCod = :CctCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002344,1,0,true,false )
				,new CursorDef("T002345", "SELECT AcoNro FROM T0071 WHERE AcoNro = :AcoNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002345,1,0,true,false )
				,new CursorDef("T002346", "SELECT AcoNro FROM T0072 WHERE AcoNro = :AcoNro AND SacNro = :SacNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002346,1,0,true,false )
				,new CursorDef("T002347", "SELECT CurCod FROM T0069 WHERE CurCod = :CurCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002347,1,0,true,false )
				,new CursorDef("T002348", "SELECT CurCod FROM T0070 WHERE CurCod = :CurCod AND DcpNro = :DcpNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT002348,1,0,true,false )
			};
		}
	}

	/// <summary>
	/// Copies the current row of the given cursor into buf, where every element is a one-element
	/// typed array allocated by the caller; each value goes into element [0] of its slot, so
	/// results travel back through the arrays passed in. The array types must match exactly, since
	/// casts such as (int[]) throw InvalidCastException otherwise. Cursors 29 to 31 and any index
	/// outside 0 to 46 fall through the switch with nothing written.
	/// </summary>
	public void getResults( int cursor ,
              IFieldGetter rslt ,
              Object[] buf )
	{
		// The column numbers passed to rslt are 1-based and follow the SELECT list; buf indexes
		// are 0-based and stop tracking the column number once null flags appear.
		switch ( cursor )
		{
			// Cursors 0 and 1 share this layout: columns 1 to 22 land in buf[0] to buf[21], then
			// each of the 11 reference codes in columns 23 to 33 takes two slots, its value and a
			// wasNull flag. Column 23, ForCod, fills buf[22] and buf[23]; column 33, DcpNro, fills
			// buf[42] and buf[43], giving 44 slots. The string widths match the sizes declared in
			// the bind lists.
			case 0 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
			((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
			((string[]) buf[3])[0] = rslt.getString(4, 250);
			((string[]) buf[4])[0] = rslt.getString(5, 250);
			((string[]) buf[5])[0] = rslt.getString(6, 25);
			((string[]) buf[6])[0] = rslt.getString(7, 5);
			((short[]) buf[7])[0] = (short)(rslt.getShort(8));
			((string[]) buf[8])[0] = rslt.getString(9, 15);
			((short[]) buf[9])[0] = (short)(rslt.getShort(10));
			((string[]) buf[10])[0] = rslt.getString(11, 30);
			((string[]) buf[11])[0] = rslt.getString(12, 30);
			((decimal[]) buf[12])[0] = rslt.getDecimal(13);
			((int[]) buf[13])[0] = rslt.getInt(14);
			((int[]) buf[14])[0] = rslt.getInt(15);
			((int[]) buf[15])[0] = rslt.getInt(16);
			((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
			((string[]) buf[17])[0] = rslt.getString(18, 35);
			((short[]) buf[18])[0] = (short)(rslt.getShort(19));
			((string[]) buf[19])[0] = rslt.getString(20, 1);
			((string[]) buf[20])[0] = rslt.getString(21, 1);
			((string[]) buf[21])[0] = rslt.getString(22, 20);
			((int[]) buf[22])[0] = rslt.getInt(23);
			((bool[]) buf[23])[0] = rslt.wasNull(23);
			((int[]) buf[24])[0] = rslt.getInt(24);
			((bool[]) buf[25])[0] = rslt.wasNull(24);
			((string[]) buf[26])[0] = rslt.getString(25, 3);
			((bool[]) buf[27])[0] = rslt.wasNull(25);
			((string[]) buf[28])[0] = rslt.getString(26, 3);
			((bool[]) buf[29])[0] = rslt.wasNull(26);
			((int[]) buf[30])[0] = rslt.getInt(27);
			((bool[]) buf[31])[0] = rslt.wasNull(27);
			((string[]) buf[32])[0] = rslt.getString(28, 8);
			((bool[]) buf[33])[0] = rslt.wasNull(28);
			((int[]) buf[34])[0] = rslt.getInt(29);
			((bool[]) buf[35])[0] = rslt.wasNull(29);
			((short[]) buf[36])[0] = (short)(rslt.getShort(30));
			((bool[]) buf[37])[0] = rslt.wasNull(30);
			((short[]) buf[38])[0] = (short)(rslt.getShort(31));
			((bool[]) buf[39])[0] = rslt.wasNull(31);
			((int[]) buf[40])[0] = rslt.getInt(32);
			((bool[]) buf[41])[0] = rslt.wasNull(32);
			((short[]) buf[42])[0] = (short)(rslt.getShort(33));
			((bool[]) buf[43])[0] = rslt.wasNull(33);
			break;
			// Same 44-slot layout as cursor 0, because T00233 selects the same columns without the
			// lock.
			case 1 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
			((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
			((string[]) buf[3])[0] = rslt.getString(4, 250);
			((string[]) buf[4])[0] = rslt.getString(5, 250);
			((string[]) buf[5])[0] = rslt.getString(6, 25);
			((string[]) buf[6])[0] = rslt.getString(7, 5);
			((short[]) buf[7])[0] = (short)(rslt.getShort(8));
			((string[]) buf[8])[0] = rslt.getString(9, 15);
			((short[]) buf[9])[0] = (short)(rslt.getShort(10));
			((string[]) buf[10])[0] = rslt.getString(11, 30);
			((string[]) buf[11])[0] = rslt.getString(12, 30);
			((decimal[]) buf[12])[0] = rslt.getDecimal(13);
			((int[]) buf[13])[0] = rslt.getInt(14);
			((int[]) buf[14])[0] = rslt.getInt(15);
			((int[]) buf[15])[0] = rslt.getInt(16);
			((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
			((string[]) buf[17])[0] = rslt.getString(18, 35);
			((short[]) buf[18])[0] = (short)(rslt.getShort(19));
			((string[]) buf[19])[0] = rslt.getString(20, 1);
			((string[]) buf[20])[0] = rslt.getString(21, 1);
			((string[]) buf[21])[0] = rslt.getString(22, 20);
			((int[]) buf[22])[0] = rslt.getInt(23);
			((bool[]) buf[23])[0] = rslt.wasNull(23);
			((int[]) buf[24])[0] = rslt.getInt(24);
			((bool[]) buf[25])[0] = rslt.wasNull(24);
			((string[]) buf[26])[0] = rslt.getString(25, 3);
			((bool[]) buf[27])[0] = rslt.wasNull(25);
			((string[]) buf[28])[0] = rslt.getString(26, 3);
			((bool[]) buf[29])[0] = rslt.wasNull(26);
			((int[]) buf[30])[0] = rslt.getInt(27);
			((bool[]) buf[31])[0] = rslt.wasNull(27);
			((string[]) buf[32])[0] = rslt.getString(28, 8);
			((bool[]) buf[33])[0] = rslt.wasNull(28);
			((int[]) buf[34])[0] = rslt.getInt(29);
			((bool[]) buf[35])[0] = rslt.wasNull(29);
			((short[]) buf[36])[0] = (short)(rslt.getShort(30));
			((bool[]) buf[37])[0] = rslt.wasNull(30);
			((short[]) buf[38])[0] = (short)(rslt.getShort(31));
			((bool[]) buf[39])[0] = rslt.wasNull(31);
			((int[]) buf[40])[0] = rslt.getInt(32);
			((bool[]) buf[41])[0] = rslt.wasNull(32);
			((short[]) buf[42])[0] = (short)(rslt.getShort(33));
			((bool[]) buf[43])[0] = rslt.wasNull(33);
			break;
			// Cursors 2 to 8 each read one text column; the widths 60, 70, 10, 50, 30, 8 and 30
			// belong to ForNomComp, EdiNomAbre, IdiDes, TidDes, LpuNom, CctCod and SetDes, and
			// reappear for the same columns in cursor 13.
			case 2 :
			((string[]) buf[0])[0] = rslt.getString(1, 60);
			break;
			case 3 :
			((string[]) buf[0])[0] = rslt.getString(1, 70);
			break;
			case 4 :
			((string[]) buf[0])[0] = rslt.getString(1, 10);
			break;
			case 5 :
			((string[]) buf[0])[0] = rslt.getString(1, 50);
			break;
			case 6 :
			((string[]) buf[0])[0] = rslt.getString(1, 30);
			break;
			case 7 :
			((string[]) buf[0])[0] = rslt.getString(1, 8);
			break;
			case 8 :
			((string[]) buf[0])[0] = rslt.getString(1, 30);
			break;
			// Cursors 9 and 10 return AcoNro as a short and cursors 11 and 12 return CurCod as an
			// int, matching the Int16 and Int32 types in their bind lists; buf[0] must be a
			// short[] or an int[] accordingly.
			case 9 :
			((short[]) buf[0])[0] = (short)(rslt.getShort(1));
			break;
			case 10 :
			((short[]) buf[0])[0] = (short)(rslt.getShort(1));
			break;
			case 11 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
			case 12 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
			// Cursor 13 interleaves the descriptions with the row, so its layout differs from
			// cursor 0: columns 1 to 28 go to buf[0] to buf[27], with descriptions at buf[1],
			// buf[8], buf[9], buf[10], buf[15] and buf[26]. The 11 codes in columns 29 to 39 then
			// take value and null-flag pairs, column 29 ForCod into buf[28] and buf[29] and column
			// 39 DcpNro into buf[48] and buf[49], 50 slots in all.
			case 13 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((string[]) buf[1])[0] = rslt.getString(2, 60);
			((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
			((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
			((string[]) buf[4])[0] = rslt.getString(5, 250);
			((string[]) buf[5])[0] = rslt.getString(6, 250);
			((string[]) buf[6])[0] = rslt.getString(7, 25);
			((string[]) buf[7])[0] = rslt.getString(8, 5);
			((string[]) buf[8])[0] = rslt.getString(9, 70);
			((string[]) buf[9])[0] = rslt.getString(10, 10);
			((string[]) buf[10])[0] = rslt.getString(11, 50);
			((short[]) buf[11])[0] = (short)(rslt.getShort(12));
			((string[]) buf[12])[0] = rslt.getString(13, 15);
			((short[]) buf[13])[0] = (short)(rslt.getShort(14));
			((string[]) buf[14])[0] = rslt.getString(15, 30);
			((string[]) buf[15])[0] = rslt.getString(16, 30);
			((string[]) buf[16])[0] = rslt.getString(17, 30);
			((decimal[]) buf[17])[0] = rslt.getDecimal(18);
			((int[]) buf[18])[0] = rslt.getInt(19);
			((int[]) buf[19])[0] = rslt.getInt(20);
			((int[]) buf[20])[0] = rslt.getInt(21);
			((DateTime[]) buf[21])[0] = rslt.getGXDate(22);
			((string[]) buf[22])[0] = rslt.getString(23, 35);
			((short[]) buf[23])[0] = (short)(rslt.getShort(24));
			((string[]) buf[24])[0] = rslt.getString(25, 1);
			((string[]) buf[25])[0] = rslt.getString(26, 1);
			((string[]) buf[26])[0] = rslt.getString(27, 30);
			((string[]) buf[27])[0] = rslt.getString(28, 20);
			((int[]) buf[28])[0] = rslt.getInt(29);
			((bool[]) buf[29])[0] = rslt.wasNull(29);
			((int[]) buf[30])[0] = rslt.getInt(30);
			((bool[]) buf[31])[0] = rslt.wasNull(30);
			((string[]) buf[32])[0] = rslt.getString(31, 3);
			((bool[]) buf[33])[0] = rslt.wasNull(31);
			((string[]) buf[34])[0] = rslt.getString(32, 3);
			((bool[]) buf[35])[0] = rslt.wasNull(32);
			((int[]) buf[36])[0] = rslt.getInt(33);
			((bool[]) buf[37])[0] = rslt.wasNull(33);
			((string[]) buf[38])[0] = rslt.getString(34, 8);
			((bool[]) buf[39])[0] = rslt.wasNull(34);
			((int[]) buf[40])[0] = rslt.getInt(35);
			((bool[]) buf[41])[0] = rslt.wasNull(35);
			((short[]) buf[42])[0] = (short)(rslt.getShort(36));
			((bool[]) buf[43])[0] = rslt.wasNull(36);
			((short[]) buf[44])[0] = (short)(rslt.getShort(37));
			((bool[]) buf[45])[0] = rslt.wasNull(37);
			((int[]) buf[46])[0] = rslt.getInt(38);
			((bool[]) buf[47])[0] = rslt.wasNull(38);
			((short[]) buf[48])[0] = (short)(rslt.getShort(39));
			((bool[]) buf[49])[0] = rslt.wasNull(39);
			break;
			// Cursors 14 to 24 read exactly as cursors 2 to 12, since their SQL is the same.
			case 14 :
			((string[]) buf[0])[0] = rslt.getString(1, 60);
			break;
			case 15 :
			((string[]) buf[0])[0] = rslt.getString(1, 70);
			break;
			case 16 :
			((string[]) buf[0])[0] = rslt.getString(1, 10);
			break;
			case 17 :
			((string[]) buf[0])[0] = rslt.getString(1, 50);
			break;
			case 18 :
			((string[]) buf[0])[0] = rslt.getString(1, 30);
			break;
			case 19 :
			((string[]) buf[0])[0] = rslt.getString(1, 8);
			break;
			case 20 :
			((string[]) buf[0])[0] = rslt.getString(1, 30);
			break;
			case 21 :
			((short[]) buf[0])[0] = (short)(rslt.getShort(1));
			break;
			case 22 :
			((short[]) buf[0])[0] = (short)(rslt.getShort(1));
			break;
			case 23 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
			case 24 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
			// Cursors 25, 26 and 27 each yield a single SlcNro; for 26 and 27 it is the
			// neighbouring key their SQL found.
			case 25 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
			case 26 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
			case 27 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
			// Cursor 28 has the 44-slot layout of cursor 0, matching its identical SQL. Cursors 29
			// to 31 are data-changing statements with no rows to read, so the switch has no case
			// for them.
			case 28 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
			((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
			((string[]) buf[3])[0] = rslt.getString(4, 250);
			((string[]) buf[4])[0] = rslt.getString(5, 250);
			((string[]) buf[5])[0] = rslt.getString(6, 25);
			((string[]) buf[6])[0] = rslt.getString(7, 5);
			((short[]) buf[7])[0] = (short)(rslt.getShort(8));
			((string[]) buf[8])[0] = rslt.getString(9, 15);
			((short[]) buf[9])[0] = (short)(rslt.getShort(10));
			((string[]) buf[10])[0] = rslt.getString(11, 30);
			((string[]) buf[11])[0] = rslt.getString(12, 30);
			((decimal[]) buf[12])[0] = rslt.getDecimal(13);
			((int[]) buf[13])[0] = rslt.getInt(14);
			((int[]) buf[14])[0] = rslt.getInt(15);
			((int[]) buf[15])[0] = rslt.getInt(16);
			((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
			((string[]) buf[17])[0] = rslt.getString(18, 35);
			((short[]) buf[18])[0] = (short)(rslt.getShort(19));
			((string[]) buf[19])[0] = rslt.getString(20, 1);
			((string[]) buf[20])[0] = rslt.getString(21, 1);
			((string[]) buf[21])[0] = rslt.getString(22, 20);
			((int[]) buf[22])[0] = rslt.getInt(23);
			((bool[]) buf[23])[0] = rslt.wasNull(23);
			((int[]) buf[24])[0] = rslt.getInt(24);
			((bool[]) buf[25])[0] = rslt.wasNull(24);
			((string[]) buf[26])[0] = rslt.getString(25, 3);
			((bool[]) buf[27])[0] = rslt.wasNull(25);
			((string[]) buf[28])[0] = rslt.getString(26, 3);
			((bool[]) buf[29])[0] = rslt.wasNull(26);
			((int[]) buf[30])[0] = rslt.getInt(27);
			((bool[]) buf[31])[0] = rslt.wasNull(27);
			((string[]) buf[32])[0] = rslt.getString(28, 8);
			((bool[]) buf[33])[0] = rslt.wasNull(28);
			((int[]) buf[34])[0] = rslt.getInt(29);
			((bool[]) buf[35])[0] = rslt.wasNull(29);
			((short[]) buf[36])[0] = (short)(rslt.getShort(30));
			((bool[]) buf[37])[0] = rslt.wasNull(30);
			((short[]) buf[38])[0] = (short)(rslt.getShort(31));
			((bool[]) buf[39])[0] = rslt.wasNull(31);
			((int[]) buf[40])[0] = rslt.getInt(32);
			((bool[]) buf[41])[0] = rslt.wasNull(32);
			((short[]) buf[42])[0] = (short)(rslt.getShort(33));
			((bool[]) buf[43])[0] = rslt.wasNull(33);
			break;
			// Cursors 32 to 37 read one description each, at the widths used for the same columns
			// above; cursor 37 reads SetDes at width 30 like cursor 8.
			case 32 :
			((string[]) buf[0])[0] = rslt.getString(1, 60);
			break;
			case 33 :
			((string[]) buf[0])[0] = rslt.getString(1, 70);
			break;
			case 34 :
			((string[]) buf[0])[0] = rslt.getString(1, 10);
			break;
			case 35 :
			((string[]) buf[0])[0] = rslt.getString(1, 50);
			break;
			case 36 :
			((string[]) buf[0])[0] = rslt.getString(1, 30);
			break;
			case 37 :
			((string[]) buf[0])[0] = rslt.getString(1, 30);
			break;
			// Cursors 38 and 39 read SlcNro as an int and the second key, SlbNro or SctNro, as a
			// short; cursor 40 reads PedNro and SlcNro both as ints, in the column order of its
			// SELECT.
			case 38 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((short[]) buf[1])[0] = (short)(rslt.getShort(2));
			break;
			case 39 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((short[]) buf[1])[0] = (short)(rslt.getShort(2));
			break;
			case 40 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((int[]) buf[1])[0] = rslt.getInt(2);
			break;
			// Cursor 41 delivers one SlcNro per fetched row of the ordered key list; each call
			// overwrites buf[0][0].
			case 41 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
			// Cursors 42 to 46 read back the single key they tested: a string of width 8 for
			// CctCod, shorts for AcoNro and ints for CurCod.
			case 42 :
			((string[]) buf[0])[0] = rslt.getString(1, 8);
			break;
			case 43 :
			((short[]) buf[0])[0] = (short)(rslt.getShort(1));
			break;
			case 44 :
			((short[]) buf[0])[0] = (short)(rslt.getShort(1));
			break;
			case 45 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
			case 46 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			break;
		}
	}

	/// <summary>
	/// Binds the inputs of the given cursor onto stmt by 1-based position, in the order the
	/// placeholders appear in its SQL. parms is a flat object array laid out per cursor: key reads
	/// take the value alone, while nullable codes arrive as a bool flag followed by the value. Each
	/// cast unboxes, so the boxed types must match exactly; a boxed short where (int) is expected
	/// throws InvalidCastException. Cursor 41, which has no placeholders, and unknown indexes bind
	/// nothing.
	/// </summary>
	public void setParameters( int cursor ,
                        IFieldSetter stmt ,
                        Object[] parms )
	{
		// Reused for every nullable pair; each pair reads its own flag before deciding, so an
		// earlier pair's value never decides a later one.
		bool isNull;
		switch ( cursor )
		{
			// Cursors 0 and 1 take the SlcNro key in parms[0] with no null flag, so the key is
			// always bound as a value.
			case 0 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			case 1 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			// Lookup cursors take parms as a flag and value pair: parms[0] true binds a NULL and
			// leaves parms[1] unread, false binds parms[1]. A NULL key compared with = matches no
			// row in SQL, so the lookup comes back empty rather than failing.
			case 2 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				// The null is typed with SqlDbType, not an Oracle type; Int here matches the Int32
				// ForCod in the bind list, as Char and SmallInt do for the text and Int16 codes
				// below.
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 3 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 4 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(1, (string)parms[1]);
			}
			break;
			case 5 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(1, (string)parms[1]);
			}
			break;
			case 6 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 7 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(1, (string)parms[1]);
			}
			break;
			case 8 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 9 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(1, (short)parms[1]);
			}
			break;
			// Two-key checks use two consecutive pairs: parms[0] and parms[1] for AcoNro at
			// position 1, parms[2] and parms[3] for SacNro at position 2. Either key can be NULL
			// on its own, and with either one NULL the check finds no row.
			case 10 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(1, (short)parms[1]);
			}
			isNull = ((bool) parms[2]) ;
			if ( isNull )
			{
				stmt.setNull( 2 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(2, (short)parms[3]);
			}
			break;
			case 11 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			// Same two-pair scheme for CurCod and DcpNro, with the first key bound as Int and the
			// second as SmallInt.
			case 12 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			isNull = ((bool) parms[2]) ;
			if ( isNull )
			{
				stmt.setNull( 2 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(2, (short)parms[3]);
			}
			break;
			// Cursor 13 binds its SlcNro directly, like the other key reads, without a null flag.
			case 13 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			case 14 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 15 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 16 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(1, (string)parms[1]);
			}
			break;
			case 17 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(1, (string)parms[1]);
			}
			break;
			case 18 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 19 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(1, (string)parms[1]);
			}
			break;
			case 20 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 21 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(1, (short)parms[1]);
			}
			break;
			case 22 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(1, (short)parms[1]);
			}
			isNull = ((bool) parms[2]) ;
			if ( isNull )
			{
				stmt.setNull( 2 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(2, (short)parms[3]);
			}
			break;
			case 23 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 24 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			isNull = ((bool) parms[2]) ;
			if ( isNull )
			{
				stmt.setNull( 2 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(2, (short)parms[3]);
			}
			break;
			// Cursors 25 to 28 take only the SlcNro in parms[0]; for 26 and 27 it is the starting
			// key whose neighbour is sought.
			case 25 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			case 26 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			case 27 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			case 28 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			// Insert binding: parms[0] to parms[21] go straight to positions 1 to 22, the key and
			// the 21 data columns, none of which is bound as NULL here. From parms[22] on, each of
			// the 11 codes uses a flag and value pair, so pair k reads parms[22 + 2k] and parms[23
			// + 2k] and binds position 23 + k, which makes parms 44 long.
			case 29 :
			stmt.SetParameter(1, (int)parms[0]);
			stmt.SetParameter(2, (DateTime)parms[1]);
			stmt.SetParameter(3, (DateTime)parms[2]);
			stmt.SetParameterChar(4, (string)parms[3]);
			stmt.SetParameterChar(5, (string)parms[4]);
			stmt.SetParameterChar(6, (string)parms[5]);
			stmt.SetParameterChar(7, (string)parms[6]);
			stmt.SetParameter(8, (short)parms[7]);
			stmt.SetParameterChar(9, (string)parms[8]);
			stmt.SetParameter(10, (short)parms[9]);
			stmt.SetParameterChar(11, (string)parms[10]);
			stmt.SetParameterChar(12, (string)parms[11]);
			stmt.SetParameter(13, (decimal)parms[12]);
			stmt.SetParameter(14, (int)parms[13]);
			stmt.SetParameter(15, (int)parms[14]);
			stmt.SetParameter(16, (int)parms[15]);
			stmt.SetParameter(17, (DateTime)parms[16]);
			stmt.SetParameterChar(18, (string)parms[17]);
			stmt.SetParameter(19, (short)parms[18]);
			stmt.SetParameterChar(20, (string)parms[19]);
			stmt.SetParameterChar(21, (string)parms[20]);
			stmt.SetParameterChar(22, (string)parms[21]);
			// Pair k = 0: flag parms[22], value parms[23], bound to position 23, the ForCod
			// placeholder.
			isNull = ((bool) parms[22]) ;
			if ( isNull )
			{
				stmt.setNull( 23 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(23, (int)parms[23]);
			}
			isNull = ((bool) parms[24]) ;
			if ( isNull )
			{
				stmt.setNull( 24 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(24, (int)parms[25]);
			}
			isNull = ((bool) parms[26]) ;
			if ( isNull )
			{
				stmt.setNull( 25 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(25, (string)parms[27]);
			}
			isNull = ((bool) parms[28]) ;
			if ( isNull )
			{
				stmt.setNull( 26 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(26, (string)parms[29]);
			}
			isNull = ((bool) parms[30]) ;
			if ( isNull )
			{
				stmt.setNull( 27 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(27, (int)parms[31]);
			}
			isNull = ((bool) parms[32]) ;
			if ( isNull )
			{
				stmt.setNull( 28 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(28, (string)parms[33]);
			}
			isNull = ((bool) parms[34]) ;
			if ( isNull )
			{
				stmt.setNull( 29 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(29, (int)parms[35]);
			}
			isNull = ((bool) parms[36]) ;
			if ( isNull )
			{
				stmt.setNull( 30 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(30, (short)parms[37]);
			}
			isNull = ((bool) parms[38]) ;
			if ( isNull )
			{
				stmt.setNull( 31 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(31, (short)parms[39]);
			}
			isNull = ((bool) parms[40]) ;
			if ( isNull )
			{
				stmt.setNull( 32 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(32, (int)parms[41]);
			}
			// Pair k = 10, the last: flag parms[42], value parms[43], position 33 for DcpNro;
			// parms[43] is the final element read.
			isNull = ((bool) parms[42]) ;
			if ( isNull )
			{
				stmt.setNull( 33 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(33, (short)parms[43]);
			}
			break;
			// Update binding shifts everything by one because the key is not first: parms[0] to
			// parms[20] fill positions 1 to 21, pair k reads parms[21 + 2k] and parms[22 + 2k]
			// into position 22 + k, and the key comes last. DcpNro, pair 10, uses parms[41] and
			// parms[42] for position 32.
			case 30 :
			stmt.SetParameter(1, (DateTime)parms[0]);
			stmt.SetParameter(2, (DateTime)parms[1]);
			stmt.SetParameterChar(3, (string)parms[2]);
			stmt.SetParameterChar(4, (string)parms[3]);
			stmt.SetParameterChar(5, (string)parms[4]);
			stmt.SetParameterChar(6, (string)parms[5]);
			stmt.SetParameter(7, (short)parms[6]);
			stmt.SetParameterChar(8, (string)parms[7]);
			stmt.SetParameter(9, (short)parms[8]);
			stmt.SetParameterChar(10, (string)parms[9]);
			stmt.SetParameterChar(11, (string)parms[10]);
			stmt.SetParameter(12, (decimal)parms[11]);
			stmt.SetParameter(13, (int)parms[12]);
			stmt.SetParameter(14, (int)parms[13]);
			stmt.SetParameter(15, (int)parms[14]);
			stmt.SetParameter(16, (DateTime)parms[15]);
			stmt.SetParameterChar(17, (string)parms[16]);
			stmt.SetParameter(18, (short)parms[17]);
			stmt.SetParameterChar(19, (string)parms[18]);
			stmt.SetParameterChar(20, (string)parms[19]);
			stmt.SetParameterChar(21, (string)parms[20]);
			// Pair k = 0 here is ForCod at position 22, one lower than in the insert, because
			// SlcNro is absent from the SET list.
			isNull = ((bool) parms[21]) ;
			if ( isNull )
			{
				stmt.setNull( 22 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(22, (int)parms[22]);
			}
			isNull = ((bool) parms[23]) ;
			if ( isNull )
			{
				stmt.setNull( 23 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(23, (int)parms[24]);
			}
			isNull = ((bool) parms[25]) ;
			if ( isNull )
			{
				stmt.setNull( 24 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(24, (string)parms[26]);
			}
			isNull = ((bool) parms[27]) ;
			if ( isNull )
			{
				stmt.setNull( 25 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(25, (string)parms[28]);
			}
			isNull = ((bool) parms[29]) ;
			if ( isNull )
			{
				stmt.setNull( 26 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(26, (int)parms[30]);
			}
			isNull = ((bool) parms[31]) ;
			if ( isNull )
			{
				stmt.setNull( 27 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(27, (string)parms[32]);
			}
			isNull = ((bool) parms[33]) ;
			if ( isNull )
			{
				stmt.setNull( 28 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(28, (int)parms[34]);
			}
			isNull = ((bool) parms[35]) ;
			if ( isNull )
			{
				stmt.setNull( 29 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(29, (short)parms[36]);
			}
			isNull = ((bool) parms[37]) ;
			if ( isNull )
			{
				stmt.setNull( 30 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(30, (short)parms[38]);
			}
			isNull = ((bool) parms[39]) ;
			if ( isNull )
			{
				stmt.setNull( 31 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(31, (int)parms[40]);
			}
			isNull = ((bool) parms[41]) ;
			if ( isNull )
			{
				stmt.setNull( 32 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(32, (short)parms[42]);
			}
			// The key for the WHERE clause is bound last, at position 33 from parms[43], and never
			// as NULL; it must be the row's SlcNro, or the update touches a different row or none.
			stmt.SetParameter(33, (int)parms[43]);
			break;
			// Cursor 31, the delete, needs only the key.
			case 31 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			// Cursors 32 to 37 use the same flag and value pair as the earlier lookups, binding
			// Int for the numeric codes and Char for IdiCod and TidCod.
			case 32 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 33 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 34 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(1, (string)parms[1]);
			}
			break;
			case 35 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(1, (string)parms[1]);
			}
			break;
			case 36 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			case 37 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			// Cursors 38 to 40 check for rows in Aqt005, Aqt004 and aqt0021 by the bare SlcNro in
			// parms[0], with no null flag.
			case 38 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			case 39 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			case 40 :
			stmt.SetParameter(1, (int)parms[0]);
			break;
			// Cursor 41 is skipped, since its SQL has no placeholders; cursors 42 to 46 bind like
			// cursors 7 and 9 to 12.
			case 42 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(1, (string)parms[1]);
			}
			break;
			case 43 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(1, (short)parms[1]);
			}
			break;
			case 44 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(1, (short)parms[1]);
			}
			isNull = ((bool) parms[2]) ;
			if ( isNull )
			{
				stmt.setNull( 2 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(2, (short)parms[3]);
			}
			break;
			case 45 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			break;
			// Cursor 46 binds CurCod as Int at position 1 and DcpNro as SmallInt at position 2,
			// each from its own flag and value pair.
			case 46 :
			isNull = ((bool) parms[0]) ;
			if ( isNull )
			{
				stmt.setNull( 1 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(1, (int)parms[1]);
			}
			isNull = ((bool) parms[2]) ;
			if ( isNull )
			{
				stmt.setNull( 2 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(2, (short)parms[3]);
			}
			break;
		}
	}

}

#pragma warning restore 162
}
