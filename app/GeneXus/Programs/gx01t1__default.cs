/*
 * Builds and binds the SQL for two cursors over table T0085. Cursor 0 returns one ordered page of
 * rows for an EtbNro and a minimum EbmAnoMesB, and cursor 1 counts the rows that match the same
 * filters. getDynamicStatement writes each statement's text, adding the EbmQtdExit and EbmQtdMalo
 * conditions only when their filter values are nonzero, and returns flags that mark the
 * placeholders it left out. setParameters binds the values that are not flagged, and getResults
 * copies the fetched columns into caller buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs
{
	public class gx01t1__default:DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			// Builds the shared definitions on first use; the cursor indexes 0 and 1 in every
			// switch below follow the order of def.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}
		/// <summary>
		/// Static, so it is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if (def == null) {
				Object[] prmH00IH3;
				// The entries follow the order in which the placeholders appear in the SQL text,
				// because setParameters binds by position and not by name.
				prmH00IH3 = new Object[] {new Object[] {"AV9pEtbNro",GXType.Int32,9,0} ,new Object[] {"AV6cEbmAnoMesBusca",GXType.Int32,6,0} ,new Object[] {"AV7cEbmQtdExitos",GXType.Int32,8,0} ,new Object[] {"AV8cEbmQtdMalogros",GXType.Int32,8,0}};
				Object[] prmH00IH2;
				// The paging names repeat because the paging clause uses the placeholders From,
				// To, To, From and From, in that order.
				prmH00IH2 = new Object[] {new Object[] {"AV9pEtbNro",GXType.Int32,9,0} ,new Object[] {"AV6cEbmAnoMesBusca",GXType.Int32,6,0} ,new Object[] {"AV7cEbmQtdExitos",GXType.Int32,8,0} ,new Object[] {"AV8cEbmQtdMalogros",GXType.Int32,8,0} ,new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,new Object[] {"GXPagingFrom2",GXType.Int32,9,0}};
				def= new CursorDef[] {
					new CursorDef("H00IH2", "scmdbuf", false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IH2 , 11,GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00IH3", "scmdbuf", false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IH3 , 1,GxCacheFrequency.OFF ,false,false )
				};
			}
		}
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
				// Columns come in the select order EtbNro, EbmQtdMalo, EbmQtdExit, EbmAnoMesB. The
				// wasNull flags record nulls in the second and third columns, which an int slot
				// cannot show.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}
		public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		{
			Int16 iParm = 0;
			switch ( cursor )
			{
				case 0 :
					// For cursor 0, parms[0..8] are flags and parms[9..17] are the values. A flag
					// of 0 means the placeholder is in the SQL, so iParm advances only for bound
					// values and the positions stay contiguous.
					if ( (Int16)parms[0] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[9]);
					}
					if ( (Int16)parms[1] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[10]);
					}
					if ( (Int16)parms[2] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[11]);
					}
					if ( (Int16)parms[3] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[12]);
					}
					if ( (Int16)parms[4] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[13]);
					}
					if ( (Int16)parms[5] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[14]);
					}
					if ( (Int16)parms[6] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[15]);
					}
					if ( (Int16)parms[7] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[16]);
					}
					if ( (Int16)parms[8] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[17]);
					}
					return;
				case 1 :
					// For example, if AV7cEbmQtdExitos is 0 and AV8cEbmQtdMalogros is 5, the flags
					// are 0,0,1,0, so parms[4], parms[5] and parms[7] are bound as parameters 1, 2
					// and 3.
					iParm = 0;
					if ( (Int16)parms[0] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[4]);
					}
					if ( (Int16)parms[1] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[5]);
					}
					if ( (Int16)parms[2] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[6]);
					}
					if ( (Int16)parms[3] == 0 )
					{
						iParm++;
						stmt.SetParameter(iParm, (int)parms[7]);
					}
					return;
			}
		}
		protected Object[] conditional_H00IH2(IGxContext context, int AV7cEbmQtdExitos ,
				int AV8cEbmQtdMalogros ,
				int A550EbmQtdExit ,
				int A551EbmQtdMalo ,
				int AV9pEtbNro ,
				int AV6cEbmAnoMesBusca ,
				int A136EtbNro )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int1 = new short[9];
			Object[] GXv_Object2 = new Object[2];
			// The ordered query is wrapped in an Oracle ROWNUM subquery so that the outer WHERE
			// can keep a range of row numbers.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + " /*+ FIRST_ROWS(11) */ EtbNro, EbmQtdMalo, EbmQtdExit, EbmAnoMesB" + " FROM T0085";
			scmdbuf += " WHERE (EtbNro = :AV9pEtbNro and EbmAnoMesB >= :AV6cEbmAnoMesBusca)";
			// A zero filter adds no condition. Its flag is set to 1 so that setParameters skips
			// that placeholder.
			if ( ! (0==AV7cEbmQtdExitos) )
			{
				sWhereString += " and (EbmQtdExit >= :AV7cEbmQtdExitos)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (0==AV8cEbmQtdMalogros) )
			{
				sWhereString += " and (EbmQtdMalo >= :AV8cEbmQtdMalogros)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY EtbNro, EbmAnoMesB";
			// Keeps rows From through To. When To is less than From, for example From 11 and To 0,
			// it keeps every row from row 11 onward.
			scmdbuf += ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			scmdbuf = scmdbuf + "";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		protected Object[] conditional_H00IH3(IGxContext context, int AV7cEbmQtdExitos ,
				int AV8cEbmQtdMalogros ,
				int A550EbmQtdExit ,
				int A551EbmQtdMalo ,
				int AV9pEtbNro ,
				int AV6cEbmAnoMesBusca ,
				int A136EtbNro )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int3 = new short[4];
			Object[] GXv_Object4 = new Object[2];
			// Uses the same filters as the paged query but has no ordering or paging, so it needs
			// only four placeholders and four flags.
			scmdbuf = "SELECT COUNT(*) FROM T0085";
			scmdbuf += " WHERE (EtbNro = :AV9pEtbNro and EbmAnoMesB >= :AV6cEbmAnoMesBusca)";
			if ( ! (0==AV7cEbmQtdExitos) )
			{
				sWhereString += " and (EbmQtdExit >= :AV7cEbmQtdExitos)";
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! (0==AV8cEbmQtdMalogros) )
			{
				sWhereString += " and (EbmQtdMalo >= :AV8cEbmQtdMalogros)";
			}
			else
			{
				GXv_int3[3] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
				IGxContext context ,
				Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// dynConstraints must hold seven ints in the order of the conditional methods'
					// parameters. The result holds the SQL text at index 0 and the skip flags at
					// index 1.
					return conditional_H00IH2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] );
				case 1 :
					return conditional_H00IH3(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}
		public gx01t1__default()
		{
		}
	}
}
