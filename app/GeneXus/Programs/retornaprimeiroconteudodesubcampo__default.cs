/*
 * Defines the single query P00FA2, which fetches at most one MAT012 row matching a document, item,
 * article, field sequence and subfield sequence. It also defines how the five keys are bound and
 * how the ten columns are read into result buffers. The inner ORDER BY runs before the outer
 * rownum <= 1 filter. So the row kept is the first by document, item, article, field, field
 * repetition, group, subfield and subfield repetition.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class retornaprimeiroconteudodesubcampo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once on the first call to getCursors and shared by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			 };
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00FA2;
				// Five parameters whose names match the placeholders in the query; the first two
				// are 32-bit integers of 6 digits, the other three are 16-bit.
				prmP00FA2 = new Object[] {
				new Object[] {"AV8ParmNroDocumento",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"AV9ParmNroItem",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"AV10ParmNroArtigo",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[] {"AV11ParmNroSeqCampo",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[] {"AV12ParmNroSeqSubcampo",GeneXus.Data.GXType.Int16,3,0}
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00FA2", "SELECT * FROM (SELECT ScdNroSeqS, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroAgru, CedNroRepC FROM MAT012 WHERE (DocNro = :AV8ParmNroDocumento and CedNroItem = :AV9ParmNroItem and CedNroArti = :AV10ParmNroArtigo and CedNroSeqC = :AV11ParmNroSeqCampo) AND (ScdNroSeqS = :AV12ParmNroSeqSubcampo) ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00FA2, 1, GxCacheFrequency.OFF ,true,true )
				};
			 }
		}

		public void getResults( int cursor ,
							   GeneXus.Data.NTier.IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position in the inner SELECT's order into buf[0]
					// through buf[9]. ScdTipEnti and ScdCodEnti are strings of 2 and 8 characters,
					// and the rest are numbers.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((string[]) buf[5])[0] = rslt.getString(6, 2);
					((string[]) buf[6])[0] = rslt.getString(7, 8);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					return;
			}
		}

		public void setParameters( int cursor ,
								  GeneXus.Data.NTier.IFieldSetter stmt ,
								  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Binds by position in the order the placeholders appear: document, item,
					// article, field sequence, subfield sequence. The casts require the caller to
					// pass int, int, short, short, short in that order.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					return;
			}
		}

	}

}
