/*
 * Defines the single query behind the TidCod lookup and moves values between that query and the
 * caller's buffers. getCursors builds the definition once into the static def array and wraps it
 * in a ForEachCursor. setParameters binds the code, and getResults copies the three columns of
 * each row into the caller's one-element arrays.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Xml;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Data;
using System.Web.Services;
namespace GeneXus.Programs {
	public class retornacodigodicionariomarcdotipodocumento__default : DataStoreHelperBase, IDataStoreHelper {
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]); 
			return cursors;
		}

		private void cursorDefinitions()
		{
			 // def is static, so the definition is built on first use and then reused by every
			 // instance.
			 if ( def == null)
			 {
				 Object[] prmP005W2;
				 prmP005W2 = new Object[] {
				 new ParDef("TidCod",GXType.NChar,3,0)
				 };
				 def= new CursorDef[] {
					 new CursorDef("P005W2", "SELECT TidCod, TidCodDici, TidCodArti FROM T0001 WHERE TidCod = :TidCod ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005W2,1, GxCacheFrequency.OFF, false,true )
				 };
			 }
		}

		 public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		 {
				int cursorDefinition = cursor;
				// Columns 1 to 3 go to buf[0] to buf[2], read as 3-character strings.
				if ( cursorDefinition == 0 )
				{
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((String[]) buf[1])[0] = rslt.getString(2, 3);
					((String[]) buf[2])[0] = rslt.getString(3, 3);
					return;
				}
		 }

		 public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		 {
				int cursorDefinition = cursor;
				if ( cursorDefinition == 0 )
				{
					// The code is bound as a char parameter, matching the NChar length-3 ParDef
					// above.
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				}
		 }

	}

}
