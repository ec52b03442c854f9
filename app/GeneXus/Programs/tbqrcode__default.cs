/*
 * Holds the Oracle-style SQL for the TBQRCode table, which stores a short QrCodeID and a PNG image
 * blob, QrCodeImg, and binds each statement's inputs and outputs for the data layer. getCursors
 * builds the statement list once into a static array and wraps each entry as a row-reading or a
 * write cursor. The array index is the cursor number that setParameters and getResults switch on.
 * setParameters binds inputs before a statement runs, and getResults copies each fetched column
 * into arrays the caller supplies.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Caching;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web.Profile;
using System.Web.Security;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;


namespace GeneXus.Programs
{
	public class tbqrcode__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a fresh cursor array on each call, all built over the same shared definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The size and the index order must match def, because both switches below use the
			// same numbers.
			Cursor[] cursors = new Cursor[11];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			// Indexes 6, 8 and 9 hold the INSERT, UPDATE and DELETE, so they are wrapped as
			// UpdateCursor and read no rows.
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			return cursors;
		}

		/// <summary>
		/// Static, so it is shared by every instance and built only by the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each parameter entry holds a name, a type, a length and a scale. The single-key
				 // lists all have the same shape, so a statement can take any of them.
				 Object[] prmT006B2;
				 prmT006B2 = new Object[] {
				new Object[] {"QrCodeID",GXType.Int16,4,0}
				};
				 Object[] prmT006B3;
				 prmT006B3 = new Object[] {
				new Object[] {"QrCodeID",GXType.Int16,4,0}
				};
				 Object[] prmT006B4;
				 prmT006B4 = new Object[] {
				new Object[] {"QrCodeID",GXType.Int16,4,0}
				};
				 Object[] prmT006B5;
				 prmT006B5 = new Object[] {
				new Object[] {"QrCodeID",GXType.Int16,4,0}
				};
				 Object[] prmT006B6;
				 prmT006B6 = new Object[] {
				new Object[] {"QrCodeID",GXType.Int16,4,0}
				};
				 Object[] prmT006B7;
				 prmT006B7 = new Object[] {
				new Object[] {"QrCodeID",GXType.Int16,4,0}
				};
				 Object[] prmT006B8;
				 prmT006B8 = new Object[] {
				new Object[] {"QrCodeImg",GXType.Blob,1024,0}
				};
				 Object[] prmT006B9;
				 prmT006B9 = new Object[] {
				};
				 Object[] prmT006B10;
				 prmT006B10 = new Object[] {
				new Object[] {"QrCodeImg",GXType.Blob,1024,0} ,
				new Object[] {"QrCodeID",GXType.Int16,4,0}
				};
				 Object[] prmT006B11;
				 prmT006B11 = new Object[] {
				new Object[] {"QrCodeID",GXType.Int16,4,0}
				};
				 Object[] prmT006B12;
				 prmT006B12 = new Object[] {
				};
				// T006B2 locks the row FOR UPDATE NOWAIT, so it fails at once if another session
				// holds the row. T006B6 and T006B7 find the next and the previous id: with ids 3,
				// 5 and 9 and a key of 5, they return 9 and 3. Neither returns a row at the ends.
				// The INSERT gives no QrCodeID, and T006B9 then reads the new key from the
				// sequence's CURRVAL in the same session.
				def= new CursorDef[] {
					new CursorDef("T006B2", "SELECT QrCodeID, QrCodeImg FROM TBQRCode WHERE QrCodeID = :QrCodeID  FOR UPDATE OF QrCodeImg NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT006B7,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T006B3", "SELECT QrCodeID, QrCodeImg FROM TBQRCode WHERE QrCodeID = :QrCodeID ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT006B4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T006B4", "SELECT /*+ FIRST_ROWS(100) */ TM1.QrCodeID, TM1.QrCodeImg FROM TBQRCode TM1 WHERE TM1.QrCodeID = :QrCodeID ORDER BY TM1.QrCodeID ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT006B2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T006B5", "SELECT /*+ FIRST_ROWS(1) */ QrCodeID FROM TBQRCode WHERE QrCodeID = :QrCodeID ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT006B3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T006B6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ QrCodeID FROM TBQRCode WHERE ( QrCodeID > :QrCodeID) ORDER BY QrCodeID) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT006B5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006B7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ QrCodeID FROM TBQRCode WHERE ( QrCodeID < :QrCodeID) ORDER BY QrCodeID DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT006B6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006B8", "INSERT INTO TBQRCode(QrCodeImg) VALUES(:QrCodeImg)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT006B8)
					,new CursorDef("T006B9", "SELECT QrCodeID.CURRVAL FROM DUAL ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT006B9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T006B10", "UPDATE TBQRCode SET QrCodeImg=:QrCodeImg  WHERE QrCodeID = :QrCodeID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT006B10)
					,new CursorDef("T006B11", "DELETE FROM TBQRCode  WHERE QrCodeID = :QrCodeID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT006B11)
					,new CursorDef("T006B12", "SELECT /*+ FIRST_ROWS(100) */ QrCodeID FROM TBQRCode ORDER BY QrCodeID ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT006B12,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Column numbers start at 1 and follow the SELECT order. Each buffer slot is an array of
		/// length one that gets overwritten.
		/// </summary>
		public void getResults( int cursor ,
          IFieldGetter rslt ,
          Object[] buf )
		{
			switch ( cursor )
			{
						// The image column is read as a string, with "png" passed as the file
						// extension.
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getBLOBFile(2, "png", "");
							return;
						case 1 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getBLOBFile(2, "png", "");
							return;
						case 2 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getBLOBFile(2, "png", "");
							return;
						// These statements select only QrCodeID, so only buf[0] is filled.
						case 3 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							return;
						case 4 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							return;
						case 5 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							return;
						// Cursor 7 returns the sequence value of the row just inserted. Write
						// cursors 6, 8 and 9 produce no rows and have no case here.
						case 7 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							return;
						case 10 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							return;
			}
		}

		/// <summary>
		/// Parameter numbers start at 1, in the order the placeholders appear in the SQL. Cursors 7
		/// and 10 take no inputs and have no case here.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							stmt.SetParameter(1, (short)parms[0]);
							return;
						case 1 :
							stmt.SetParameter(1, (short)parms[0]);
							return;
						case 2 :
							stmt.SetParameter(1, (short)parms[0]);
							return;
						case 3 :
							stmt.SetParameter(1, (short)parms[0]);
							return;
						case 4 :
							stmt.SetParameter(1, (short)parms[0]);
							return;
						case 5 :
							stmt.SetParameter(1, (short)parms[0]);
							return;
						case 6 :
							stmt.SetParameterBlob(1, (string)parms[0], true);
							return;
						// The UPDATE names the image first and the key second, so parms[0] must
						// hold the image and parms[1] the id.
						case 8 :
							stmt.SetParameterBlob(1, (string)parms[0], true);
							stmt.SetParameter(2, (short)parms[1]);
							return;
						case 9 :
							stmt.SetParameter(1, (short)parms[0]);
							return;
			}
		}

	}

}
