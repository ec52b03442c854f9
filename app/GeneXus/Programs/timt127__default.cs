/*
 * Defines every SQL statement this program runs against table T0126, whose rows are identified by
 * the four-column key CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ. createCursorDef builds ten
 * CursorDef entries, each pairing SQL text with a parameter description. getCursors wraps them as
 * ForEachCursor for reads and UpdateCursor for insert, update and delete. setParameters binds
 * caller values into a statement before it runs, and getResults copies a fetched row back into
 * caller buffers. The cursor index is the shared contract: the same number selects the SQL, the
 * binding code and the read-back code, so reordering the definitions means changing both switches
 * to match.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Xml;

namespace GeneXus.Programs
{
	public class timt127__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Each parameter entry gives a name, a GXType and a declared size, followed by a zero. The
		/// local names follow the statement names rather than the array index, so prmT006I2 belongs
		/// to cmd[0] and prmT006I11 to cmd[9].
		/// </summary>
		private GeneXus.Data.NTier.ADO.CursorDef[] createCursorDef()
		{
			Object[] prmT006I4 ;
			prmT006I4 = new Object[] {
			new Object[] {"CxeTipEnti",GXType.Char,2,0} ,
			new Object[] {"CxeCodEnti",GXType.Char,15,0} ,
			new Object[] {"CxeCodCamp",GXType.Char,20,0} ,
			new Object[] {"CxeNroSequ",GXType.Int32,5,0}
			};
			Object[] prmT006I5 ;
			prmT006I5 = new Object[] {
			new Object[] {"CxeTipEnti",GXType.Char,2,0} ,
			new Object[] {"CxeCodEnti",GXType.Char,15,0} ,
			new Object[] {"CxeCodCamp",GXType.Char,20,0} ,
			new Object[] {"CxeNroSequ",GXType.Int32,5,0}
			};
			Object[] prmT006I3 ;
			prmT006I3 = new Object[] {
			new Object[] {"CxeTipEnti",GXType.Char,2,0} ,
			new Object[] {"CxeCodEnti",GXType.Char,15,0} ,
			new Object[] {"CxeCodCamp",GXType.Char,20,0} ,
			new Object[] {"CxeNroSequ",GXType.Int32,5,0}
			};
			Object[] prmT006I6 ;
			prmT006I6 = new Object[] {
			new Object[] {"CxeTipEnti",GXType.Char,2,0} ,
			new Object[] {"CxeCodEnti",GXType.Char,15,0} ,
			new Object[] {"CxeCodCamp",GXType.Char,20,0} ,
			new Object[] {"CxeNroSequ",GXType.Int32,5,0}
			};
			Object[] prmT006I7 ;
			prmT006I7 = new Object[] {
			new Object[] {"CxeTipEnti",GXType.Char,2,0} ,
			new Object[] {"CxeCodEnti",GXType.Char,15,0} ,
			new Object[] {"CxeCodCamp",GXType.Char,20,0} ,
			new Object[] {"CxeNroSequ",GXType.Int32,5,0}
			};
			Object[] prmT006I2 ;
			prmT006I2 = new Object[] {
			new Object[] {"CxeTipEnti",GXType.Char,2,0} ,
			new Object[] {"CxeCodEnti",GXType.Char,15,0} ,
			new Object[] {"CxeCodCamp",GXType.Char,20,0} ,
			new Object[] {"CxeNroSequ",GXType.Int32,5,0}
			};
			// Lists all nine columns in the same order as the INSERT column list, which is also
			// the order setParameters case 6 binds them.
			Object[] prmT006I8 ;
			prmT006I8 = new Object[] {
			new Object[] {"CxeTipEnti",GXType.Char,2,0} ,
			new Object[] {"CxeCodEnti",GXType.Char,15,0} ,
			new Object[] {"CxeCodCamp",GXType.Char,20,0} ,
			new Object[] {"CxeNroSequ",GXType.Int32,5,0} ,
			new Object[] {"CxeValCont",GXType.VarChar,4000,0} ,
			new Object[] {"CxeValRecu",GXType.Char,30,0} ,
			new Object[] {"CxeInd1",GXType.Char,1,0} ,
			new Object[] {"CxeInd2",GXType.Char,1,0} ,
			new Object[] {"CxeNroLivr",GXType.Number,11,0}
			};
			// The new non-key values come first and the four key columns last, matching the
			// SET-then-WHERE order of the UPDATE and the binding order in setParameters case 7.
			Object[] prmT006I9 ;
			prmT006I9 = new Object[] {
			new Object[] {"CxeValCont",GXType.VarChar,4000,0} ,
			new Object[] {"CxeValRecu",GXType.Char,30,0} ,
			new Object[] {"CxeInd1",GXType.Char,1,0} ,
			new Object[] {"CxeInd2",GXType.Char,1,0} ,
			new Object[] {"CxeNroLivr",GXType.Number,11,0} ,
			new Object[] {"CxeTipEnti",GXType.Char,2,0} ,
			new Object[] {"CxeCodEnti",GXType.Char,15,0} ,
			new Object[] {"CxeCodCamp",GXType.Char,20,0} ,
			new Object[] {"CxeNroSequ",GXType.Int32,5,0}
			};
			Object[] prmT006I10 ;
			prmT006I10 = new Object[] {
			new Object[] {"CxeTipEnti",GXType.Char,2,0} ,
			new Object[] {"CxeCodEnti",GXType.Char,15,0} ,
			new Object[] {"CxeCodCamp",GXType.Char,20,0} ,
			new Object[] {"CxeNroSequ",GXType.Int32,5,0}
			};
			// Empty because cmd[9] scans the whole table without a filter.
			Object[] prmT006I11 ;
			prmT006I11 = new Object[] {
			};
			GeneXus.Data.NTier.ADO.CursorDef[] cmd;
			// The slot number is the cursor number used by getCursors, getResults and
			// setParameters.
			cmd=new GeneXus.Data.NTier.ADO.CursorDef[10];
			// Same keyed read as cmd[1], but it locks the non-key columns. NOWAIT makes Oracle
			// fail at once with an error, instead of waiting, when another session already holds
			// the row.
			cmd[0] = new GeneXus.Data.NTier.ADO.CursorDef("T006I2", "SELECT CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ, CxeValCont, CxeValRecu, CxeInd1, CxeInd2, CxeNroLivr FROM T0126 WHERE CxeTipEnti = :CxeTipEnti AND CxeCodEnti = :CxeCodEnti AND CxeCodCamp = :CxeCodCamp AND CxeNroSequ = :CxeNroSequ  FOR UPDATE OF CxeValCont, CxeValRecu, CxeInd1, CxeInd2, CxeNroLivr NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT006I2,1, GxCacheFrequency.OFF ,true,false );
			cmd[1] = new GeneXus.Data.NTier.ADO.CursorDef("T006I3", "SELECT CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ, CxeValCont, CxeValRecu, CxeInd1, CxeInd2, CxeNroLivr FROM T0126 WHERE CxeTipEnti = :CxeTipEnti AND CxeCodEnti = :CxeCodEnti AND CxeCodCamp = :CxeCodCamp AND CxeNroSequ = :CxeNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT006I3,1, GxCacheFrequency.OFF ,true,false );
			// Same key filter with an ORDER BY, and a FIRST_ROWS(100) hint that matches the 100
			// passed after the parameter array, where the single-row reads pass 1.
			cmd[2] = new GeneXus.Data.NTier.ADO.CursorDef("T006I4", "SELECT /*+ FIRST_ROWS(100) */ TM1.CxeTipEnti, TM1.CxeCodEnti, TM1.CxeCodCamp, TM1.CxeNroSequ, TM1.CxeValCont, TM1.CxeValRecu, TM1.CxeInd1, TM1.CxeInd2, TM1.CxeNroLivr FROM T0126 TM1 WHERE TM1.CxeTipEnti = :CxeTipEnti and TM1.CxeCodEnti = :CxeCodEnti and TM1.CxeCodCamp = :CxeCodCamp and TM1.CxeNroSequ = :CxeNroSequ ORDER BY TM1.CxeTipEnti, TM1.CxeCodEnti, TM1.CxeCodCamp, TM1.CxeNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT006I4,100, GxCacheFrequency.OFF ,true,false );
			// Returns only the key columns, so a caller can test whether a key exists without
			// fetching the 4000-character CxeValCont.
			cmd[3] = new GeneXus.Data.NTier.ADO.CursorDef("T006I5", "SELECT /*+ FIRST_ROWS(1) */ CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ FROM T0126 WHERE CxeTipEnti = :CxeTipEnti AND CxeCodEnti = :CxeCodEnti AND CxeCodCamp = :CxeCodCamp AND CxeNroSequ = :CxeNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT006I5,1, GxCacheFrequency.OFF ,true,false );
			// Finds the next key in ascending four-column order; because AND binds tighter than
			// OR, each OR branch fixes the leading columns and compares the next one. For current
			// key (A, X, C, 5) it returns (A, X, C, 6) if present, otherwise the first row with a
			// larger CxeCodCamp, and so on. rownum <= 1 is applied outside the ordered subquery so
			// the smallest qualifying key is kept.
			cmd[4] = new GeneXus.Data.NTier.ADO.CursorDef("T006I6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ FROM T0126 WHERE ( CxeTipEnti > :CxeTipEnti or CxeTipEnti = :CxeTipEnti and CxeCodEnti > :CxeCodEnti or CxeCodEnti = :CxeCodEnti and CxeTipEnti = :CxeTipEnti and CxeCodCamp > :CxeCodCamp or CxeCodCamp = :CxeCodCamp and CxeCodEnti = :CxeCodEnti and CxeTipEnti = :CxeTipEnti and CxeNroSequ > :CxeNroSequ) ORDER BY CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006I6,1, GxCacheFrequency.OFF ,true,true );
			// Mirror of cmd[4] using less-than comparisons and DESC ordering, so it yields the
			// nearest smaller key, the previous record.
			cmd[5] = new GeneXus.Data.NTier.ADO.CursorDef("T006I7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ FROM T0126 WHERE ( CxeTipEnti < :CxeTipEnti or CxeTipEnti = :CxeTipEnti and CxeCodEnti < :CxeCodEnti or CxeCodEnti = :CxeCodEnti and CxeTipEnti = :CxeTipEnti and CxeCodCamp < :CxeCodCamp or CxeCodCamp = :CxeCodCamp and CxeCodEnti = :CxeCodEnti and CxeTipEnti = :CxeTipEnti and CxeNroSequ < :CxeNroSequ) ORDER BY CxeTipEnti DESC, CxeCodEnti DESC, CxeCodCamp DESC, CxeNroSequ DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006I7,1, GxCacheFrequency.OFF ,true,true );
			cmd[6] = new GeneXus.Data.NTier.ADO.CursorDef("T006I8", "INSERT INTO T0126(CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ, CxeValCont, CxeValRecu, CxeInd1, CxeInd2, CxeNroLivr) VALUES(:CxeTipEnti, :CxeCodEnti, :CxeCodCamp, :CxeNroSequ, :CxeValCont, :CxeValRecu, :CxeInd1, :CxeInd2, :CxeNroLivr)", GxErrorMask.GX_NOMASK,prmT006I8);
			// Only the five non-key columns are set; a key change cannot go through this
			// statement.
			cmd[7] = new GeneXus.Data.NTier.ADO.CursorDef("T006I9", "UPDATE T0126 SET CxeValCont=:CxeValCont, CxeValRecu=:CxeValRecu, CxeInd1=:CxeInd1, CxeInd2=:CxeInd2, CxeNroLivr=:CxeNroLivr  WHERE CxeTipEnti = :CxeTipEnti AND CxeCodEnti = :CxeCodEnti AND CxeCodCamp = :CxeCodCamp AND CxeNroSequ = :CxeNroSequ", GxErrorMask.GX_NOMASK,prmT006I9);
			cmd[8] = new GeneXus.Data.NTier.ADO.CursorDef("T006I10", "DELETE FROM T0126  WHERE CxeTipEnti = :CxeTipEnti AND CxeCodEnti = :CxeCodEnti AND CxeCodCamp = :CxeCodCamp AND CxeNroSequ = :CxeNroSequ", GxErrorMask.GX_NOMASK,prmT006I10);
			// Full table scan returning only the keys, in key order.
			cmd[9] = new GeneXus.Data.NTier.ADO.CursorDef("T006I11", "SELECT /*+ FIRST_ROWS(100) */ CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ FROM T0126 ORDER BY CxeTipEnti, CxeCodEnti, CxeCodCamp, CxeNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT006I11,100, GxCacheFrequency.OFF ,true,false );
			return cmd;
		}

		/// <summary>
		/// Calls cursorDefinitions first so def is filled before it is indexed. Slots 6 to 8 become
		/// UpdateCursor because they return no rows; every other slot becomes a ForEachCursor.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new ForEachCursor(def[9])
			};
		}

		/// <summary>
		/// Static, so it is built once on the first getCursors call and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 def = createCursorDef();
			}
		}

		/// <summary>
		/// Each buf element is a one-slot typed array supplied by the caller, and the code writes
		/// fetched column values into slot 0. Ordinals are 1-based SELECT positions, and the
		/// getString lengths equal the declared column sizes. Cursors 6 to 8 produce no rows and
		/// match no case, so nothing is written for them.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// The nine values follow the SELECT list of cmd[0]. CxeNroLivr is read as long
					// because an 11-digit number can reach 99,999,999,999, far above the int limit
					// of 2,147,483,647.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getString(6, 30);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((string[]) buf[7])[0] = rslt.getString(8, 1);
						((long[]) buf[8])[0] = rslt.getLong(9);
						return;
					// Identical layout because cmd[1] selects the same columns in the same order.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getString(6, 30);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((string[]) buf[7])[0] = rslt.getString(8, 1);
						((long[]) buf[8])[0] = rslt.getLong(9);
						return;
					// Same layout again, once for each row the ordered scan of cmd[2] returns.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getString(6, 30);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((string[]) buf[7])[0] = rslt.getString(8, 1);
						((long[]) buf[8])[0] = rslt.getLong(9);
						return;
					// cmd[3] to cmd[5] and cmd[9] select only the key, so only the first four
					// buffers are filled.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
			}
		}

		/// <summary>
		/// The position of each value in parms must match the statement's parameter list. The casts
		/// unbox, so a boxed value of the wrong type, such as a long where an int is expected for
		/// CxeNroSequ, throws InvalidCastException before anything is bound.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					// Cursors 0 to 5 bind the same four key values in key order, even though the
					// SQL of cmd[4] and cmd[5] mentions several of those names more than once.
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 3 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 5 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					// Insert binding follows the INSERT column order. CxeValCont goes through
					// SetParameterVChar because it is the single VarChar(4000) column, and
					// CxeNroLivr is bound as long.
					case 6 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameterVChar(5, (string)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						stmt.SetParameterChar(8, (string)parms[7]);
						stmt.SetParameter(9, (long)parms[8]);
						return;
					// Update binding puts the five new values first and the key last, so parms[5]
					// to parms[8] must hold the key of the row to change.
					case 7 :
						stmt.SetParameterVChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameter(5, (long)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						stmt.SetParameterChar(8, (string)parms[7]);
						stmt.SetParameter(9, (int)parms[8]);
						return;
					// Delete binds only the key, with the same layout as cursors 0 to 5.
					case 8 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
			}
		}

	}

}
