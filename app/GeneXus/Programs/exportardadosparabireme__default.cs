/*
 * Defines the SQL and parameters of the three cursors the export uses and copies each fetched row
 * into the caller's buffers. Cursor 0 reads a document with its type, cursor 1 reads that
 * document's fields, and cursor 2 reads one field's subfields. The cursor indexes and the order of
 * the buffer columns must match the buffer groups passed by the export's initialize.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public  class exportardadosparabireme__default : DataStoreHelperBase, IDataStoreHelper
   {
		/// <summary>
		/// Returns one for-each cursor per definition, in index order 0 to 2.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				 ,new ForEachCursor(def[1])
				 ,new ForEachCursor(def[2])
			 };
		}

		/// <summary>
		/// The definitions are static, so they are built once and then shared by every helper
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01LP2;
				 prmP01LP2 = new Object[] {
				new ParDef("AV25DocNro",GXType.Int32,8,0)
				};

				Object[] prmP01LP3;
				 prmP01LP3 = new Object[] {
				new ParDef("DocNro",GXType.Int32,8,0) ,
				new ParDef("AV26NroFasciculo",GXType.Int32,8,0) ,
				new ParDef("AV29IndicadorTodos",GXType.NChar,30,0) ,
				new ParDef("AV27NroArtigo",GXType.Int16,4,0)
				};

				Object[] prmP01LP4;
				 prmP01LP4 = new Object[] {
				new ParDef("DocNro",GXType.Int32,8,0) ,
				new ParDef("CedNroItem",GXType.Int32,8,0) ,
				new ParDef("CedNroArti",GXType.Int16,4,0) ,
				new ParDef("CedNroSeqC",GXType.Int16,4,0) ,
				new ParDef("CedNroRepC",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
						new CursorDef("P01LP2", "SELECT T1.TidCod, T2.TidIndModo, T1.DocNro, T1.DocTipRegi, T2.TidCodNive FROM (Himldoc T1 INNER JOIN Himltid T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV25DocNro ORDER BY T1.DocNro ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LP2,100,0,true,false )
						,new CursorDef("P01LP3", "SELECT DocNro, CedVal1Ind, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem FROM Himlced WHERE (DocNro = :DocNro) AND (CedNroRepC = 0) AND (CedNroSeqC = 0) AND ((( CedNroArti = :AV26NroFasciculo)) or (:AV29IndicadorTodos = 'TodosFasciculos')) AND (CedNroArti = 0 or ( CedNroArti = :AV27NroArtigo)) ORDER BY DocNro, CedNroArti, CedNroItem ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LP3,100,0,true,false )
						,new CursorDef("P01LP4", "SELECT Himlscd.DocNro, Himlscd.CedNroItem, Himlscd.CedNroArti, Himlscd.CedNroSeqC, Himlscd.CedNroRepC, Himlscd.ScdTipEnti, Himlscd.ScdCodEnti, Himlscd.ScdNroRepS, Himlscd.ScdNroSeqS, Himlscd.ScdNroAgru FROM Himlscd WHERE Himlscd.DocNro = :DocNro and Himlscd.CedNroItem = :CedNroItem and Himlscd.CedNroArti = :CedNroArti and Himlscd.CedNroSeqC = :CedNroSeqC and Himlscd.CedNroRepC = :CedNroRepC ORDER BY Himlscd.DocNro, Himlscd.CedNroItem, Himlscd.CedNroArti, Himlscd.CedNroSeqC, Himlscd.CedNroRepC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LP4,100,0,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the columns of the current row into element 0 of each buffer array. The lengths
		/// given to getString are the column widths.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 5);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						return;
					// Fills the field buffers in the same order as the columns of the SELECT list.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						return;
					// The entity type is read as 2 characters and the entity code as 50.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((string[]) buf[5])[0] = rslt.getString(6, 2);
						((string[]) buf[6])[0] = rslt.getString(7, 50);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((short[]) buf[8])[0] = rslt.getShort(9);
						((short[]) buf[9])[0] = rslt.getShort(10);
						return;
			}
		}

}

}
