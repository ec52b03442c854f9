/*
 * Builds and binds two Oracle queries over table T0038 for a filtered lookup: a paged row select
 * and a matching row count. getDynamicStatement sends cursor 0 and cursor 1 to builder methods.
 * Each builder adds a LIKE condition only for a filter string that is non-empty after trailing
 * spaces are trimmed. Each returns the SQL together with a flag array that marks the parameters it
 * left out. setParameters reads those flags back to bind only the remaining placeholders, in
 * order, and getResults copies the fetched columns into the caller's buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class gx00y0__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Cursor definitions shared by all instances, filled the first time getCursors runs; index
		/// 0 is the paged select and index 1 the count.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns the SQL text at index 0 and a flag array at index 1, where a 1 marks a parameter
		/// left out of the statement. Entries 0 and 6 to 10 (the AutNro bound and the five paging
		/// placeholders) are never set, so those values are always bound.
		/// </summary>
		protected Object[] conditional_H00GU2( IGxContext context ,
			string AV7cAutTipAutor ,
			string AV8cAutDesTitulo ,
			string AV9cAutDesDatasAssociadas ,
			string AV10cAutNomLocal ,
			string AV11cAutNomSemAcento ,
			string A388AutTipAuto ,
			string A385AutDesTitu ,
			string A384AutDesData ,
			string A387AutNomLoca ,
			string A89AutNomSemA ,
			int AV6cAutNro )
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int8 = new short[11];
			Object[] GXv_Object9 = new Object[2];
			// The select list is built without its leading SELECT keyword, which is added later
			// with the paging wrapper, so the Oracle hint ends up right after the inner SELECT.
			scmdbuf = " /*+ FIRST_ROWS(11) */ AutNomSemA, AutNomLoca, AutDesData, AutDesTitu, AutTipAuto, AutNro";
			scmdbuf = scmdbuf + " FROM T0038";
			string sOrderString = "";
			// The AutNro lower bound is always present, so every later condition can begin with
			// "and".
			sWhereString = sWhereString + " WHERE (AutNro >= :AV6cAutNro)";
			// A filter that is empty or only trailing spaces adds no condition and instead sets
			// its flag, so setParameters skips its value.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cAutTipAutor)) ) )
			{
				sWhereString = sWhereString + " and (AutTipAuto like :lV7cAutTipAutor)";
			}
			else
			{
				GXv_int8[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cAutDesTitulo)) ) )
			{
				sWhereString = sWhereString + " and (AutDesTitu like :lV8cAutDesTitulo)";
			}
			else
			{
				GXv_int8[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9cAutDesDatasAssociadas)) ) )
			{
				sWhereString = sWhereString + " and (AutDesData like :lV9cAutDesDatasAssociadas)";
			}
			else
			{
				GXv_int8[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cAutNomLocal)) ) )
			{
				sWhereString = sWhereString + " and (AutNomLoca like :lV10cAutNomLocal)";
			}
			else
			{
				GXv_int8[4] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11cAutNomSemAcento)) ) )
			{
				sWhereString = sWhereString + " and (AutNomSemA like :lV11cAutNomSemAcento)";
			}
			else
			{
				GXv_int8[5] = 1;
			}
			sOrderString = sOrderString + " ORDER BY AutNro";
			// Wraps the ordered query so Oracle ROWNUM numbers the rows in AutNro order before the
			// range filter applies. Because AND binds tighter than OR, From=11 and To=20 return
			// rows 11 to 20, while a To below From, such as From=1 and To=0, returns every row
			// from From onward. The placeholders appear in the order From, To, To, From, From, and
			// the parameter list repeats that order.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object9[0] = scmdbuf;
			GXv_Object9[1] = GXv_int8;
			return GXv_Object9 ;
		}

		/// <summary>
		/// Builds a COUNT(*) with the same conditions as the paged select but with no ordering or
		/// paging, so its flag array has six entries: the AutNro bound plus the five filters.
		/// </summary>
		protected Object[] conditional_H00GU3( IGxContext context ,
			string AV7cAutTipAutor ,
			string AV8cAutDesTitulo ,
			string AV9cAutDesDatasAssociadas ,
			string AV10cAutNomLocal ,
			string AV11cAutNomSemAcento ,
			string A388AutTipAuto ,
			string A385AutDesTitu ,
			string A384AutDesData ,
			string A387AutNomLoca ,
			string A89AutNomSemA ,
			int AV6cAutNro )
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int10 = new short[6];
			Object[] GXv_Object11 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM T0038";
			sWhereString = sWhereString + " WHERE (AutNro >= :AV6cAutNro)";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cAutTipAutor)) ) )
			{
				sWhereString = sWhereString + " and (AutTipAuto like :lV7cAutTipAutor)";
			}
			else
			{
				GXv_int10[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8cAutDesTitulo)) ) )
			{
				sWhereString = sWhereString + " and (AutDesTitu like :lV8cAutDesTitulo)";
			}
			else
			{
				GXv_int10[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9cAutDesDatasAssociadas)) ) )
			{
				sWhereString = sWhereString + " and (AutDesData like :lV9cAutDesDatasAssociadas)";
			}
			else
			{
				GXv_int10[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10cAutNomLocal)) ) )
			{
				sWhereString = sWhereString + " and (AutNomLoca like :lV10cAutNomLocal)";
			}
			else
			{
				GXv_int10[4] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11cAutNomSemAcento)) ) )
			{
				sWhereString = sWhereString + " and (AutNomSemA like :lV11cAutNomSemAcento)";
			}
			else
			{
				GXv_int10[5] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object11[0] = scmdbuf;
			GXv_Object11[1] = GXv_int10;
			return GXv_Object11 ;
		}

		/// <summary>
		/// Maps a cursor index to its builder and unpacks dynConstraints in a fixed order: ten
		/// strings, then the AutNro bound as an int at index 10. Any other index falls through to
		/// the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
			IGxContext context ,
			Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H00GU2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] );
					case 1 :
						return conditional_H00GU3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns the cursors in the same order as def, so cursor numbers here match the cases in
		/// the other methods.
		/// </summary>
		public override ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// The definitions are created only while def is still null; later calls reuse the same
			// array.
			if ( def == null )
			{
				Object[] defparms ;
				Object[] defparmsH00GU2;
				// Entries follow the order of the placeholders in the select, including the
				// repeated paging names, and the string lengths match the ones read back in
				// getResults.
				defparmsH00GU2 = new Object[] {
					new Object[] {"AV6cAutNro",GXType.Int32,6,0} ,
					new Object[] {"lV7cAutTipAutor",GXType.NVarChar,1,0} ,
					new Object[] {"lV8cAutDesTitulo",GXType.NVarChar,20,0} ,
					new Object[] {"lV9cAutDesDatasAssociadas",GXType.NVarChar,15,0} ,
					new Object[] {"lV10cAutNomLocal",GXType.NVarChar,30,0} ,
					new Object[] {"lV11cAutNomSemAcento",GXType.NVarChar,40,0} ,
					new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
					new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
					new Object[] {"GXPagingTo2",GXType.Int32,9,0} ,
					new Object[] {"GXPagingFrom2",GXType.Int32,9,0} ,
					new Object[] {"GXPagingFrom2",GXType.Int32,9,0}
				} ;
				defparms = defparmsH00GU2;
				Object[] defparmsH00GU3;
				defparmsH00GU3 = new Object[] {
					new Object[] {"AV6cAutNro",GXType.Int32,6,0} ,
					new Object[] {"lV7cAutTipAutor",GXType.NVarChar,1,0} ,
					new Object[] {"lV8cAutDesTitulo",GXType.NVarChar,20,0} ,
					new Object[] {"lV9cAutDesDatasAssociadas",GXType.NVarChar,15,0} ,
					new Object[] {"lV10cAutNomLocal",GXType.NVarChar,30,0} ,
					new Object[] {"lV11cAutNomSemAcento",GXType.NVarChar,40,0}
				} ;
				def= new CursorDef[] {
						new CursorDef("H00GU2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, defparms, 11,GxCacheFrequency.OFF ,false,false )
						,new CursorDef("H00GU3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, defparmsH00GU3, 1,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Cursor 0 reads columns by position in select-list order, so AutNomSemA is column 1 and
		/// AutNro is column 6, while cursor 1 reads its single count as a long. Each buffer entry
		/// is a one-element array that is filled in place.
		/// </summary>
		public  override void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						((string[]) buf[2])[0] = rslt.getString(3, 15);
						((string[]) buf[3])[0] = rslt.getString(4, 20);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((int[]) buf[5])[0] = rslt.getInt(6);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

			/// <summary>
			/// parms holds the skip flags first and the values after them, so for cursor 0 flag i
			/// pairs with value i+11, and for cursor 1 flag i pairs with value i+6.
			/// </summary>
			public override void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] parms )
			{
				short sIdx;
				switch ( cursor )
				{
						case 0 :
							// sIdx advances only when a value is bound, which keeps the positions
							// in step with the placeholders left in the SQL. With only a title
							// filter, for example, AutNro binds at 1, the title at 2 and the
							// paging values at 3 to 7.
							sIdx = 0;
							if ( (short)(Convert.ToInt32(parms[0])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (int)parms[11]);
							}
							if ( (short)(Convert.ToInt32(parms[1])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[12]);
							}
							if ( (short)(Convert.ToInt32(parms[2])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[13]);
							}
							if ( (short)(Convert.ToInt32(parms[3])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[14]);
							}
							if ( (short)(Convert.ToInt32(parms[4])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[15]);
							}
							if ( (short)(Convert.ToInt32(parms[5])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[16]);
							}
							if ( (short)(Convert.ToInt32(parms[6])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (int)parms[17]);
							}
							if ( (short)(Convert.ToInt32(parms[7])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (int)parms[18]);
							}
							if ( (short)(Convert.ToInt32(parms[8])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (int)parms[19]);
							}
							if ( (short)(Convert.ToInt32(parms[9])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (int)parms[20]);
							}
							if ( (short)(Convert.ToInt32(parms[10])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (int)parms[21]);
							}
							return;
						// The count statement has no paging placeholders, so only the AutNro bound
						// and the five filter values can be bound here.
						case 1 :
							sIdx = 0;
							if ( (short)(Convert.ToInt32(parms[0])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (int)parms[6]);
							}
							if ( (short)(Convert.ToInt32(parms[1])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[7]);
							}
							if ( (short)(Convert.ToInt32(parms[2])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[8]);
							}
							if ( (short)(Convert.ToInt32(parms[3])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[9]);
							}
							if ( (short)(Convert.ToInt32(parms[4])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[10]);
							}
							if ( (short)(Convert.ToInt32(parms[5])) == 0 )
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameterChar((int)(sIdx), (string)parms[11]);
							}
							return;
				}
			}

	}
}
