/*
 * Defines and runs the SQL for the GST017 configuration table: lock or plain reads by key, next
 * and previous key lookups, insert, update, delete and a full key listing. getCursors wraps ten
 * shared statement definitions in cursor objects, and the cursor's position in that array is the
 * number the other two methods switch on. setParameters binds a caller's values to the statement's
 * placeholders before it runs. getResults copies each fetched row's columns into the caller's
 * buffer slots. All columns are fixed-width character values, and the widths used for binding and
 * reading match on both sides.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
	public class tgst017__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Shared by every instance of the helper and filled on the first getCursors call, so all
      /// instances run the same statement definitions.
      /// </summary>
      static CursorDef[] def;

      public ICursor[] getCursors( )
      {
			cursorDefinitions();
			// Positions 0–9 line up with def[0]–def[9] and with the case numbers in getResults and
			// setParameters. Reordering one of these without the others would bind or read the
			// wrong columns.
			Cursor[] cursors = new Cursor[10];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			// Positions 6, 7 and 8 are the insert, update and delete statements, which return no
			// rows, so getResults has no case for them.
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			return cursors ;
      }

      private void cursorDefinitions( )
      {
			// Builds the definitions only once; later calls reuse the static array.
			if ( def == null )
			{
               // Each parameter entry gives the placeholder name, its character type and its
               // width; CfgCod is 10 characters wide, as in the getString(1, 10) reads below.
               Object[] prmT002I2;
               prmT002I2 = new Object[] {
               new Object[] {"CfgCod",GXType.Char,10,0}
               };
               Object[] prmT002I3;
               prmT002I3 = new Object[] {
               new Object[] {"CfgCod",GXType.Char,10,0}
               };
               Object[] prmT002I4;
               prmT002I4 = new Object[] {
               new Object[] {"CfgCod",GXType.Char,10,0}
               };
               Object[] prmT002I5;
               prmT002I5 = new Object[] {
               new Object[] {"CfgCod",GXType.Char,10,0}
               };
               Object[] prmT002I6;
               prmT002I6 = new Object[] {
               new Object[] {"CfgCod",GXType.Char,10,0}
               };
               Object[] prmT002I7;
               prmT002I7 = new Object[] {
               new Object[] {"CfgCod",GXType.Char,10,0}
               };
               Object[] prmT002I8;
               prmT002I8 = new Object[] {
               new Object[] {"CfgCod",GXType.Char,10,0} ,
               new Object[] {"CfgValCont",GXType.Char,150,0} ,
               new Object[] {"CfgIndLibU",GXType.Char,1,0} ,
               new Object[] {"CfgTipCamp",GXType.Char,1,0} ,
               new Object[] {"CfgDesSign",GXType.Char,95,0} ,
               new Object[] {"CfgCodGrup",GXType.Char,5,0}
               };
               // CfgCod comes last here because it fills the WHERE clause of the update, which
               // follows the five SET placeholders.
               Object[] prmT002I9;
               prmT002I9 = new Object[] {
               new Object[] {"CfgValCont",GXType.Char,150,0} ,
               new Object[] {"CfgIndLibU",GXType.Char,1,0} ,
               new Object[] {"CfgTipCamp",GXType.Char,1,0} ,
               new Object[] {"CfgDesSign",GXType.Char,95,0} ,
               new Object[] {"CfgCodGrup",GXType.Char,5,0} ,
               new Object[] {"CfgCod",GXType.Char,10,0}
               };
               Object[] prmT002I10;
               prmT002I10 = new Object[] {
               new Object[] {"CfgCod",GXType.Char,10,0}
               };
               // Empty because the full key listing filters on nothing.
               Object[] prmT002I11;
               prmT002I11 = new Object[] {
               };
               def= new CursorDef[] {
                   new CursorDef("T002I2", "SELECT CfgCod, CfgValCont, CfgIndLibU, CfgTipCamp, CfgDesSign, CfgCodGrup FROM GST017 WHERE CfgCod = :CfgCod  FOR UPDATE OF CfgValCont, CfgIndLibU, CfgTipCamp, CfgDesSign, CfgCodGrup NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002I2, 1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T002I3", "SELECT CfgCod, CfgValCont, CfgIndLibU, CfgTipCamp, CfgDesSign, CfgCodGrup FROM GST017 WHERE CfgCod = :CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002I3, 1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T002I4", "SELECT /*+ FIRST_ROWS(100) */ TM1.CfgCod, TM1.CfgValCont, TM1.CfgIndLibU, TM1.CfgTipCamp, TM1.CfgDesSign, TM1.CfgCodGrup FROM GST017 TM1 WHERE TM1.CfgCod = :CfgCod ORDER BY TM1.CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002I4, 100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T002I5", "SELECT /*+ FIRST_ROWS(1) */ CfgCod FROM GST017 WHERE CfgCod = :CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002I5, 1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T002I6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CfgCod FROM GST017 WHERE ( CfgCod > :CfgCod) ORDER BY CfgCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002I6, 1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T002I7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CfgCod FROM GST017 WHERE ( CfgCod < :CfgCod) ORDER BY CfgCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002I7, 1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T002I8", "INSERT INTO GST017(CfgCod, CfgValCont, CfgIndLibU, CfgTipCamp, CfgDesSign, CfgCodGrup) VALUES(:CfgCod, :CfgValCont, :CfgIndLibU, :CfgTipCamp, :CfgDesSign, :CfgCodGrup)", GxErrorMask.GX_NOMASK,prmT002I8)
                  ,new CursorDef("T002I9", "UPDATE GST017 SET CfgValCont=:CfgValCont, CfgIndLibU=:CfgIndLibU, CfgTipCamp=:CfgTipCamp, CfgDesSign=:CfgDesSign, CfgCodGrup=:CfgCodGrup  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmT002I9)
                  ,new CursorDef("T002I10", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmT002I10)
                  ,new CursorDef("T002I11", "SELECT /*+ FIRST_ROWS(100) */ CfgCod FROM GST017 ORDER BY CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002I11, 100, GxCacheFrequency.OFF ,true,false )
               };
            }
      }

      /// <summary>
      /// Copies one fetched row into buf, where each buf entry is a one-element string array that
      /// the caller reads back. Every column is read with its declared width, for example 150 for
      /// CfgValCont.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
            switch ( cursor )
            {
                  // Cases 0, 1 and 2 all select the same six columns in the same order, so they
                  // fill buf[0] to buf[5] the same way.
                  case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 10);
                     ((string[]) buf[1])[0] = rslt.getString(2, 150);
                     ((string[]) buf[2])[0] = rslt.getString(3, 1);
                     ((string[]) buf[3])[0] = rslt.getString(4, 1);
                     ((string[]) buf[4])[0] = rslt.getString(5, 95);
                     ((string[]) buf[5])[0] = rslt.getString(6, 5);
                     return;
                  case 1 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 10);
                     ((string[]) buf[1])[0] = rslt.getString(2, 150);
                     ((string[]) buf[2])[0] = rslt.getString(3, 1);
                     ((string[]) buf[3])[0] = rslt.getString(4, 1);
                     ((string[]) buf[4])[0] = rslt.getString(5, 95);
                     ((string[]) buf[5])[0] = rslt.getString(6, 5);
                     return;
                  case 2 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 10);
                     ((string[]) buf[1])[0] = rslt.getString(2, 150);
                     ((string[]) buf[2])[0] = rslt.getString(3, 1);
                     ((string[]) buf[3])[0] = rslt.getString(4, 1);
                     ((string[]) buf[4])[0] = rslt.getString(5, 95);
                     ((string[]) buf[5])[0] = rslt.getString(6, 5);
                     return;
                  // The key-only queries (exists check, next, previous and full listing) fill only
                  // buf[0] with CfgCod.
                  case 3 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 10);
                     return;
                  case 4 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 10);
                     return;
                  case 5 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 10);
                     return;
                  case 9 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 10);
                     return;
            }
      }

      /// <summary>
      /// Binds parms to placeholders in order, so parms[i] goes to position i+1; each case must
      /// match the placeholder order of its SQL text.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
            switch ( cursor )
            {
                  // Cursors 0 to 5 each take the single CfgCod key value.
                  case 0 :
                     stmt.SetParameterChar(1, (string)parms[0]);
                     return;
                  case 1 :
                     stmt.SetParameterChar(1, (string)parms[0]);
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
                  // Insert: parms must hold CfgCod first, then the five data columns in the order
                  // of the INSERT column list.
                  case 6 :
                     stmt.SetParameterChar(1, (string)parms[0]);
                     stmt.SetParameterChar(2, (string)parms[1]);
                     stmt.SetParameterChar(3, (string)parms[2]);
                     stmt.SetParameterChar(4, (string)parms[3]);
                     stmt.SetParameterChar(5, (string)parms[4]);
                     stmt.SetParameterChar(6, (string)parms[5]);
                     return;
                  // Update: the key is the sixth value here, so the caller must put CfgCod in
                  // parms[5] and the new data in parms[0] to parms[4].
                  case 7 :
                     stmt.SetParameterChar(1, (string)parms[0]);
                     stmt.SetParameterChar(2, (string)parms[1]);
                     stmt.SetParameterChar(3, (string)parms[2]);
                     stmt.SetParameterChar(4, (string)parms[3]);
                     stmt.SetParameterChar(5, (string)parms[4]);
                     stmt.SetParameterChar(6, (string)parms[5]);
                     return;
                  // Delete binds only the key; cursor 9, the full listing, has no placeholders and
                  // so no case here.
                  case 8 :
                     stmt.SetParameterChar(1, (string)parms[0]);
                     return;
            }
      }

	}
}
