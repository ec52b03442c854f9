/*
 * Provides the SQL and the binding code for a procedure that updates or inserts a row of table
 * T0008, keyed by DocNro. getCursors builds three cursors from a static definition array. Cursor 0
 * selects the row with the given number and locks it. Cursor 1 updates that row. Cursor 2 inserts
 * a new row, filling every column it does not receive with a blank or a zero. setParameters and
 * getResults pick their mapping by cursor index, so all three methods must keep the same order as
 * def.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public  class incluiouatualizadocumento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor [] getCursors( )
		{
			// This call must come first, because def stays null until cursorDefinitions builds it,
			// and the cursors below read from it.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[3];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			 return cursors ;
		}

		/// <summary>
		/// Static, so it is shared by all instances and is built only once, on the first call to
		/// getCursors.
		/// </summary>
		private static CursorDef[] def;

		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each entry gives a parameter name, its GeneXus type and its size, in the order
				// the statement's placeholders are bound.
				Object[] prmP01P02= new Object[] {
				new Object[] {"AV8ParmNroDocumento",GeneXus.Data.GXType.Int32,6,0}
				};
				// The SET columns come first and DocNro comes last, because that is the order the
				// placeholders appear in the UPDATE text, ending with its WHERE clause.
				Object[] prmP01P03= new Object[] {
				new Object[] {"DocDatInse",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"TidCod",GeneXus.Data.GXType.NChar,3,0} ,
				new Object[] {"DocIndDivu",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"SacNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"DocNomAuto",GeneXus.Data.GXType.NChar,48,0} ,
				new Object[] {"DocNomCong",GeneXus.Data.GXType.NChar,250,0} ,
				new Object[] {"DocInd1",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"RpiNroSequ",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0}
				};
				Object[] prmP01P04= new Object[] {
				new Object[] {"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"TidCod",GeneXus.Data.GXType.NChar,3,0} ,
				new Object[] {"DocNomAuto",GeneXus.Data.GXType.NChar,48,0} ,
				new Object[] {"PerNro",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[] {"DocDatInse",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"SacNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"DocIndRote",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"DocInd1",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"DocIndDivu",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[] {"RpiNroSequ",GeneXus.Data.GXType.Int32,5,0}
				};
				// With FOR UPDATE ... NOWAIT, the database raises an error instead of waiting when
				// another session already holds a lock on the row. The order of the selected
				// columns is the order getResults reads them by position.
				def= new CursorDef[] {
					new CursorDef("P01P02", "SELECT DocNro, DocDatInse, TidCod, DocIndDivu, AcoNro, SacNro, DocNomAuto, DocNomCong, DocInd1, RpiNroSequ FROM T0008 WHERE DocNro = :AV8ParmNroDocumento ORDER BY DocNro  FOR UPDATE OF DocDatInse, TidCod, DocIndDivu, AcoNro, SacNro, DocNomAuto, DocNomCong, DocInd1, RpiNroSequ NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01P02,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01P03", "UPDATE T0008 SET DocDatInse=:DocDatInse, TidCod=:TidCod, DocIndDivu=:DocIndDivu, AcoNro=:AcoNro, SacNro=:SacNro, DocNomAuto=:DocNomAuto, DocNomCong=:DocNomCong, DocInd1=:DocInd1, RpiNroSequ=:RpiNroSequ  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01P03)
					,new CursorDef("P01P04", "INSERT INTO T0008(DocNro, TidCod, DocNomAuto, PerNro, DocDatInse, AcoNro, SacNro, DocIndRote, DocInd1, DocIndDivu, RpiNroSequ, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocNomCong, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, DocNroUltN, LpuCod, DocQtdPosi, DocQtdNega, DocInd2, DocInd3, DocCampo1L) VALUES(:DocNro, :TidCod, :DocNomAuto, :PerNro, :DocDatInse, :AcoNro, :SacNro, :DocIndRote, :DocInd1, :DocIndDivu, :RpiNroSequ, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, 0, 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01P04)
				};
			}
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch (cursor)
			{
				// Each value goes into element 0 of an array in buf. AcoNro, SacNro and RpiNroSequ
				// are each followed by a wasNull flag, so ten columns fill 13 slots. For example,
				// column 5 goes to buf[4] and its null flag to buf[5].
				case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((string[]) buf[2])[0] = rslt.getString(3, 3);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((short[]) buf[6])[0] = rslt.getShort(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((string[]) buf[8])[0] = rslt.getString(7, 48);
				((string[]) buf[9])[0] = rslt.getString(8, 250);
				((string[]) buf[10])[0] = rslt.getString(9, 1);
				((int[]) buf[11])[0] = rslt.getInt(10);
				((bool[]) buf[12])[0] = rslt.wasNull(10);
				break;
			}
		}

		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			switch (cursor)
			{
				case 0 :
				// Binds the document number to the only placeholder of the locking select.
				stmt.SetParameter(1, (int)parms[0]);
				break;
				case 1 :
				stmt.SetParameter(1, (DateTime)parms[0]);
				stmt.SetParameterChar(2, (String)parms[1]);
				stmt.SetParameterChar(3, (String)parms[2]);
				// A nullable column takes two parms slots, a flag and then a value. When parms[3]
				// is true, AcoNro is bound as NULL and parms[4] is ignored. As a result, parms
				// holds 13 entries for 10 placeholders.
				if ( (bool)parms[3] )
				{
					stmt.setNull( 4 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(4, (short)parms[4]);
				}
				if ( (bool)parms[5] )
				{
					stmt.setNull( 5 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(5, (short)parms[6]);
				}
				stmt.SetParameterChar(6, (String)parms[7]);
				stmt.SetParameterChar(7, (String)parms[8]);
				stmt.SetParameterChar(8, (String)parms[9]);
				if ( (bool)parms[10] )
				{
					stmt.setNull( 9 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(9, (int)parms[11]);
				}
				// DocNro fills the WHERE placeholder, which is why it is bound last, from
				// parms[12].
				stmt.SetParameter(10, (int)parms[12]);
				break;
				case 2 :
				// For the INSERT, PerNro is nullable through parms[3] and parms[4], which shifts
				// every later slot by one compared with the placeholder number.
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameterChar(2, (String)parms[1]);
				stmt.SetParameterChar(3, (String)parms[2]);
				if ( (bool)parms[3] )
				{
					stmt.setNull( 4 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(4, (int)parms[4]);
				}
				// DocDatInse has no null flag, so it is always bound as a date.
				stmt.SetParameter(5, (DateTime)parms[5]);
				if ( (bool)parms[6] )
				{
					stmt.setNull( 6 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(6, (short)parms[7]);
				}
				if ( (bool)parms[8] )
				{
					stmt.setNull( 7 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(7, (short)parms[9]);
				}
				stmt.SetParameterChar(8, (String)parms[10]);
				stmt.SetParameterChar(9, (String)parms[11]);
				stmt.SetParameterChar(10, (String)parms[12]);
				// RpiNroSequ uses parms[13] and parms[14], so this cursor needs 15 entries for its
				// 11 placeholders.
				if ( (bool)parms[13] )
				{
					stmt.setNull( 11 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(11, (int)parms[14]);
				}
				break;
			}
		}

	}

}
