using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

// Another copy is built (354_GeneXusPrograms/src/rabr133__default.cs): this one holds the cursor of 348's rabr133,
// whose parameters are not those the built rabr133 (084) passes.
#if false
namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper for one report cursor, R00S82, which reads the document volumes that match
	/// the report filters.
	/// </summary>
	public  class rabr133__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built on first use, so every instance of this helper shares the same cursor
		/// definition.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			// Fills def on the first call only. Later calls reuse the cached array.
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
			 };
		}

		private void cursorDefinitions( )
		{
			// There is no lock here, so two threads calling at the same time may both build def.
			// Both build identical content.
			if ( def == null )
			{
				 Object[] prmR00S82;
				 // Parameters are listed in the order their placeholders appear in the SQL below.
				 // setParameters binds by the same position, so add, remove or reorder entries in
				 // all three places together.
				 prmR00S82 = new Object[] {
				 new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
				 new Object[] {"@AV29UndCod",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV30LocCod",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV9DatNula",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV58TipFil",SqlDbType.Char,5,0} ,
				 new Object[] {"@AV33DatAqu",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV34DatAqu",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@AV57IndTod",SqlDbType.Char,1,0} ,
				 new Object[] {"@AV42TpaCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV43TpaCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV44TpaCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV45TpaCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV46TpaCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV47TpaCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV48TpaCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV56IndTod",SqlDbType.Char,1,0} ,
				 new Object[] {"@AV49DoeCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV50DoeCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV51DoeCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV52DoeCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV53DoeCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV54DoeCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV55DoeCod",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV67IndTod",SqlDbType.Char,1,0} ,
				 new Object[] {"@AV60CaeCod",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV61CaeCod",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV62CaeCod",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV63CaeCod",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV64CaeCod",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV65CaeCod",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV66CaeCod",SqlDbType.SmallInt,3,0}
				 } ;
				 string cmdBufferR00S82;
				 cmdBufferR00S82=" SELECT T1.[DvoNroTomo], T1.[DocNro], T3.[LocCod], T1.[DvoDatbaix], T1.[DvoDatCada], T1.[DvoDatEfet], T3.[TpaCod], T3.[DoeCodProp], T1.[CaeCod], T1.[DvoNroTomb], T5.[DitNroEdic], T5.[DitAnoEdic], T5.[DitValExte], T5.[DitNroTomo], T5.[DitNroVolu], T2.[CaeNom], T4.[LocNom], T1.[DvoDesVolu], T1.[DvoNroVolu], T1.[DoeNroSequ], T1.[UndCod] FROM (((([T0050] T1 WITH (NOLOCK) LEFT JOIN [ABT021] T2 WITH (NOLOCK) ON T2.[CaeCod] = T1.[CaeCod]) INNER JOIN [T0049] T3 WITH (NOLOCK) ON T3.[DocNro] = T1.[DocNro] AND T3.[UndCod] = T1.[UndCod] AND T3.[DoeNroSequ] = T1.[DoeNroSequ]) LEFT JOIN [T0052] T4 WITH (NOLOCK) ON T4.[UndCod] = T1.[UndCod] AND T4.[LocCod] = T3.[LocCod]) INNER JOIN [T0060] T5 WITH (NOLOCK) ON T5.[DocNro] = T1.[DocNro] AND T5.[DvoNroVolu] = T1.[DvoNroVolu]) WHERE (T1.[DocNro] = @DocNro) AND (T1.[UndCod] = @AV29UndCod or (@AV29UndCod = convert(int, 0))) AND (T3.[LocCod] = @AV30LocCod or (@AV30LocCod = convert(int, 0))) AND (T1.[DvoDatbaix] = @AV9DatNula) AND (@AV58TipFil = 'TODOS' or ( @AV58TipFil = 'AQUIS' and T1.[DvoDatEfet] >= @AV33DatAqu and T1.[DvoDatEfet] <= @AV34DatAqu) or ( @AV58TipFil = 'CADAS' and T1.[DvoDatCada] >= @AV33DatAqu and T1.[DvoDatCada] <= @AV34DatAqu)) AND (@AV57IndTod = 'S' or T3.[TpaCod] = @AV42TpaCod or T3.[TpaCod] = @AV43TpaCod or T3.[TpaCod] = @AV44TpaCod or T3.[TpaCod] = @AV45TpaCod or T3.[TpaCod] = @AV46TpaCod or T3.[TpaCod] = @AV47TpaCod or T3.[TpaCod] = @AV48TpaCod) AND (@AV56IndTod = 'S' or T3.[DoeCodProp] = @AV49DoeCod or T3.[DoeCodProp] = @AV50DoeCod or T3.[DoeCodProp] = @AV51DoeCod or T3.[DoeCodProp] = @AV52DoeCod or T3.[DoeCodProp] = @AV53DoeCod or T3.[DoeCodProp] = @AV54DoeCod or T3.[DoeCodProp] = @AV55DoeCod) AND (@AV67IndTod = 'S' or T1.[CaeCod] = @AV60CaeCod or T1.[CaeCod] = @AV61CaeCod or T1.[CaeCod] = @AV62CaeCod or T1.[CaeCod] =  @AV63CaeCod or T1.[CaeCod] = @AV64CaeCod or T1.[CaeCod] = @AV65CaeCod or T1.[CaeCod] = @AV66CaeCod) ORDER BY T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ], T1.[DvoNroVolu] ";
				// The ORDER BY on the volume key gives a stable row order for the report.
				def = new CursorDef[] {
					 new CursorDef("R00S82", cmdBufferR00S82, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmR00S82, 100, 0, true, false)
				 };
			}
		}

		/// <summary>
		/// Copies one fetched row into buf. Each column that can be NULL is followed by a bool slot
		/// holding its wasNull flag. Columns 1, 2, 19, 20 and 21 have no flag.
		/// </summary>
		public  void getResults( int cursor ,
							  IFieldGetter rslt ,
							  Object[] buf )
		{
			switch ( cursor )
			{
					// The slot order here must follow the SELECT column order. For example, column
					// 3 (LocCod) goes to buf[2] and its null flag to buf[3].
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 3);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getString(8, 3);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((short[]) buf[14])[0] = rslt.getShort(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((int[]) buf[16])[0] = rslt.getInt(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getString(11, 12);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getString(12, 5);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getString(13, 20);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getString(14, 3);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getString(15, 5);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getString(16, 30);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getString(17, 45);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getLongVarchar(18);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((int[]) buf[34])[0] = rslt.getInt(19);
					((short[]) buf[35])[0] = rslt.getShort(20);
					((short[]) buf[36])[0] = rslt.getShort(21);
					// Any cursor number other than 0 leaves buf untouched.
					break;
			}
		}

		/// <summary>
		/// Binds parms[i] to placeholder i+1. The casts must match the SqlDbType declared in
		/// prmR00S82, or the cast throws at run time.
		/// </summary>
		public  void setParameters( int cursor ,
							  IFieldSetter stmt ,
							  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					// A 0 here means all units.
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameter(7, (DateTime)parms[6]);
					// An 'S' here makes acquisition-type codes 9 to 15 irrelevant.
					stmt.SetParameter(8, (string)parms[7]);
					stmt.SetParameter(9, (string)parms[8]);
					stmt.SetParameter(10, (string)parms[9]);
					stmt.SetParameter(11, (string)parms[10]);
					stmt.SetParameter(12, (string)parms[11]);
					stmt.SetParameter(13, (string)parms[12]);
					stmt.SetParameter(14, (string)parms[13]);
					stmt.SetParameter(15, (string)parms[14]);
					// An 'S' here makes owner codes 17 to 23 irrelevant.
					stmt.SetParameter(16, (string)parms[15]);
					stmt.SetParameter(17, (string)parms[16]);
					stmt.SetParameter(18, (string)parms[17]);
					stmt.SetParameter(19, (string)parms[18]);
					stmt.SetParameter(20, (string)parms[19]);
					stmt.SetParameter(21, (string)parms[20]);
					stmt.SetParameter(22, (string)parms[21]);
					stmt.SetParameter(23, (string)parms[22]);
					// An 'S' here makes category codes 25 to 31 irrelevant.
					stmt.SetParameter(24, (string)parms[23]);
					stmt.SetParameter(25, (short)parms[24]);
					stmt.SetParameter(26, (short)parms[25]);
					stmt.SetParameter(27, (short)parms[26]);
					stmt.SetParameter(28, (short)parms[27]);
					stmt.SetParameter(29, (short)parms[28]);
					stmt.SetParameter(30, (short)parms[29]);
					stmt.SetParameter(31, (short)parms[30]);
					break;
			}
		}

	}

}
#endif
