/*
 * Defines one listing query that joins T0050 rows with T0008 on DocNro and with T0049 on DocNro,
 * UndCod and DoeNroSequ. The rows are filtered by date and document-number ranges and by optional
 * code lists, and ordered by DvoDatEfet, then DocNro. getCursors builds the definition once into
 * the static def array. setParameters binds the 25 values in the order of the parms array, and
 * getResults copies each row's 11 columns, plus null flags for two of them, into the caller's 13
 * buffers.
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
	public class lorvevex067__default : DataStoreHelperBase, IDataStoreHelper {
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
			 if ( def == null)
			 {
				 Object[] prmP01RW2;
				 prmP01RW2 = new Object[] {
				 new ParDef("AV93ParmDatInicial",GXType.Date,8,0) ,
				 new ParDef("AV145ParmNroDocumentoInicial",GXType.Int32,6,0) ,
				 new ParDef("AV144ParmNroDocumentoFinal",GXType.Int32,6,0) ,
				 new ParDef("AV102ParmIndExibirNulos",GXType.NChar,1,0) ,
				 new ParDef("AV97ParmIndTodosTipDocumento",GXType.NChar,1,0) ,
				 new ParDef("AV105TidCod1",GXType.NChar,3,0) ,
				 new ParDef("AV106TidCod2",GXType.NChar,3,0) ,
				 new ParDef("AV107TidCod3",GXType.NChar,3,0) ,
				 new ParDef("AV108TidCod4",GXType.NChar,3,0) ,
				 new ParDef("AV109TidCod5",GXType.NChar,3,0) ,
				 new ParDef("AV110TidCod6",GXType.NChar,3,0) ,
				 new ParDef("AV111TidCod7",GXType.NChar,3,0) ,
				 new ParDef("AV95ParmIndTodosAquisicao",GXType.NChar,1,0) ,
				 new ParDef("AV113TpaCod1",GXType.NChar,3,0) ,
				 new ParDef("AV114TpaCod2",GXType.NChar,3,0) ,
				 new ParDef("AV115TpaCod3",GXType.NChar,3,0) ,
				 new ParDef("AV116TpaCod4",GXType.NChar,3,0) ,
				 new ParDef("AV117TpaCod5",GXType.NChar,3,0) ,
				 new ParDef("AV118TpaCod6",GXType.NChar,3,0) ,
				 new ParDef("AV119TpaCod7",GXType.NChar,3,0) ,
				 new ParDef("AV100ParmIndTodasUnidades",GXType.NChar,1,0) ,
				 new ParDef("AV101ParmCodUnidade",GXType.Int16,3,0) ,
				 new ParDef("AV20DataNula",GXType.Date,8,0) ,
				 new ParDef("AV103ParmCodFornecedor",GXType.Int32,6,0) ,
				 new ParDef("AV94ParmDatFinal",GXType.Date,8,0)
				 };
				 // Rows come sorted by DvoDatEfet, then DocNro, so rows with the same date appear
				 // in document-number order.
				 def= new CursorDef[] {
					 new CursorDef("P01RW2", "SELECT T1.DvoDatbaix, T3.ForCod, T1.DvoValUnit, T1.DocNro, T1.DvoDatEfet, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T2.TidCod, T3.TpaCod FROM ((T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0049 T3 ON T3.DocNro = T1.DocNro AND T3.UndCod = T1.UndCod AND T3.DoeNroSequ = T1.DoeNroSequ) WHERE (T1.DvoDatEfet >= :AV93ParmDatInicial and T1.DocNro >= :AV145ParmNroDocumentoInicial) AND (T1.DocNro <= :AV144ParmNroDocumentoFinal) AND (:AV102ParmIndExibirNulos = 'S' or T1.DvoValUnit > 0) AND (:AV97ParmIndTodosTipDocumento = 'S' or ( T2.TidCod = :AV105TidCod1 or T2.TidCod = :AV106TidCod2 or T2.TidCod = :AV107TidCod3 or T2.TidCod = :AV108TidCod4 or T2.TidCod = :AV109TidCod5 or T2.TidCod = :AV110TidCod6 or T2.TidCod = :AV111TidCod7)) AND (:AV95ParmIndTodosAquisicao = 'S' or ( T3.TpaCod = :AV113TpaCod1 or T3.TpaCod = :AV114TpaCod2 or T3.TpaCod = :AV115TpaCod3 or T3.TpaCod = :AV116TpaCod4 or T3.TpaCod = :AV117TpaCod5 or T3.TpaCod = :AV118TpaCod6 or T3.TpaCod = :AV119TpaCod7)) AND (:AV100ParmIndTodasUnidades = 'S' or T1.UndCod = :AV101ParmCodUnidade) AND (T1.DvoDatbaix = :AV20DataNula) AND ((:AV103ParmCodFornecedor = 0) or T3.ForCod = :AV103ParmCodFornecedor) AND (T1.DvoDatEfet <= :AV94ParmDatFinal) ORDER BY T1.DvoDatEfet, T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01RW2,100, GxCacheFrequency.OFF, true,false )
				 };
			 }
		}

		 public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		 {
				int cursorDefinition = cursor;
				// Columns 2 and 3 each take two slots, a value and its wasNull flag, so from
				// column 4 on the buffer index is the column number plus one; for example DocNro
				// in column 4 goes to buf[5] and TpaCod in column 11 to buf[12].
				if ( cursorDefinition == 0 )
				{
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((decimal[]) buf[3])[0] = rslt.getDecimal(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					((int[]) buf[9])[0] = rslt.getInt(8);
					((short[]) buf[10])[0] = rslt.getShort(9);
					((string[]) buf[11])[0] = rslt.getString(10, 3);
					((string[]) buf[12])[0] = rslt.getString(11, 3);
					return;
				}
		 }

		 public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		 {
				int cursorDefinition = cursor;
				// Position n gets parms[n-1]. The casts unbox, so each element must be boxed with
				// exactly the type cast here, such as a short for position 22 (ParmCodUnidade), or
				// the cast throws InvalidCastException.
				if ( cursorDefinition == 0 )
				{
					// Positions 1 to 3 are the start date and the first and last document numbers.
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					// Positions 4 to 21 are char values: the four flags and the fourteen codes, in
					// the same order as the ParDef list.
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					stmt.SetParameterChar(12, (string)parms[11]);
					stmt.SetParameterChar(13, (string)parms[12]);
					stmt.SetParameterChar(14, (string)parms[13]);
					stmt.SetParameterChar(15, (string)parms[14]);
					stmt.SetParameterChar(16, (string)parms[15]);
					stmt.SetParameterChar(17, (string)parms[16]);
					stmt.SetParameterChar(18, (string)parms[17]);
					stmt.SetParameterChar(19, (string)parms[18]);
					stmt.SetParameterChar(20, (string)parms[19]);
					stmt.SetParameterChar(21, (string)parms[20]);
					stmt.SetParameter(22, (short)parms[21]);
					// Position 23 is DataNula, 24 the supplier code and 25 the end date, matching
					// the ParDef list order.
					stmt.SetParameter(23, (DateTime)parms[22]);
					stmt.SetParameter(24, (int)parms[23]);
					stmt.SetParameter(25, (DateTime)parms[24]);
					return;
				}
		 }

	}

}
