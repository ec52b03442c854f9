/*
 * Supplies the single SQL cursor that finds at most one MAT015 row matching a recovery value, a
 * field sequence number and a subfield sequence number. getCursors builds the cursor from a static
 * definition created on first use. setParameters binds the three values in the order of the WHERE
 * clause. getResults copies the six selected columns into the caller's typed one-element buffers.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Mime;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Rest;
using GeneXus.XML;
using System;
using System.Data;
using System.Data.Common;
namespace GeneXus.Programs {
	public class verificaseautoridadeexternaexiste__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Created on the first getCursors call and then reused by every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]) ;
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01OO2;
				#pragma warning disable CS0219
				prmP01OO2 = new Object[] {
				new Object[] {"@AV13ValRecuperacao",SqlDbType.Char,40,0} ,
				new Object[] {"@AV10ParmNroSequenciaCampo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV11ParmNroSequenciaSubcampo",SqlDbType.SmallInt,3,0}
				};
				String cmdBufferP01OO2;
				#pragma warning restore CS0219
				// SatValRecu is fixed by the WHERE clause, so TOP 1 with this ORDER BY returns the
				// match with the lowest AtdNro.
				cmdBufferP01OO2="SELECT TOP 1 [SatNroSeqS], [CatNroSeqC], [SatValRecu], [AtdNro], [CatNroRepC], [SatNroRepS] FROM [MAT015] WITH (NOLOCK"
				+") WHERE ([SatValRecu] = @AV13ValRecuperacao) AND ([CatNroSeqC] = @AV10ParmNroSequenciaCampo) AND ([SatNroSeqS] = @AV11ParmNroSequenciaSub"
				+"campo) ORDER BY [SatValRecu], [AtdNro] ";
				def= new CursorDef[] {
					new CursorDef("P01OO2", cmdBufferP01OO2,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01OO2, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer k receives select column k+1, so the arrays must be short, short, string,
				// int, short, short in that order; column 3 is read at the declared length of 40.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				// Positions follow the parameter order in the query: recovery value, field
				// sequence, subfield sequence.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
			}
		}
	}
}
