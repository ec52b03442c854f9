/*
 * Supplies the SQL and parameter binding for two queries over the pet020 table that share one set
 * of filters: a paged, ordered list of rows and a count of the same rows. getCursors makes sure
 * the shared cursor definitions exist and returns both cursors. For each run, getDynamicStatement
 * builds the SQL text along with an array of flags that marks which declared parameters that text
 * uses. setParameters then binds only the flagged-in values, numbering them in order, and
 * getResults copies each fetched row into the caller's single-element arrays. The flag arrays, the
 * ParDef lists and the placeholders in the SQL must stay in the same order.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data;

namespace GeneXus.Programs {
	/// <summary>
	/// In every switch below, index 0 is the paged list cursor and index 1 is the count cursor,
	/// matching the order of def and of the array that getCursors returns.
	/// </summary>
	public class gx0424__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Fills the static def array on first use so that def[0] and def[1] exist; later calls
			// leave def unchanged.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// One array shared by all instances, built once by cursorDefinitions and reused after
		/// that.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the list query and returns an array holding the SQL text at index 0 and, at index
		/// 1, one flag per entry of prmH00K82 (0 means bound, 1 means left out). Of its arguments,
		/// only the description is read here.
		/// </summary>
		protected  object[] conditional_H00K82( IGxContext context ,
                                                string AV7cDsfDesFasciculo ,
                                                string A535DsfDesFasc ,
                                                int AV8pAssNro ,
                                                string AV9pAexNroExercicio ,
                                                short AV10pAsfNroSequencia ,
                                                string AV11pAsfTipFasciculo ,
                                                short AV6cDsfNroSequencia ,
                                                int A207AssNro ,
                                                string A208AexNroExer ,
                                                short A270AsfNroSequ ,
                                                string A271AsfTipFasc )
		{
			String sWhereString = "";
			String scmdbuf;
			// Eleven flags, one for each declared parameter; they all start at 0, so every
			// parameter is bound unless a step below marks it 1.
			short[] GXv_int1 = new short[11];
			Object[] GXv_Object2 = new Object[2];
			String sSelectString = " /*+ FIRST_ROWS(11) */ AsfTipFasc, AsfNroSequ, AexNroExer, AssNro, DsfDesFasc, DsfNroSequ";
			String sFromString = " FROM pet020";
			String sOrderString = "";
			// Four exact matches fix the group, and DsfNroSequ acts only as a lower bound, so the
			// list starts at the requested sequence number and runs upward.
			sWhereString = sWhereString + " WHERE (AssNro = :AV8pAssNro and AexNroExer = :AV9pAexNroExercicio and AsfNroSequ = :AV10pAsfNroSequencia and AsfTipFasc = :AV11pAsfTipFasciculo and DsfNroSequ >= :AV6cDsfNroSequencia)";
			// A description that is empty or only trailing blanks adds no filter. The LIKE pattern
			// itself comes from the bound value lV7cDsfDesFasciculo, not from this argument.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cDsfDesFasciculo ))) )
			{
				sWhereString = sWhereString + " and (DsfDesFasc like :lV7cDsfDesFasciculo)";
			}
			else
			{
				// Slot 5 is lV7cDsfDesFasciculo. Marking it 1 stops setParameters from binding a
				// value that has no placeholder, which would shift every later position by one.
				GXv_int1[5] = 1;
			}
			sOrderString = sOrderString + " ORDER BY AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, DsfNroSequ";
			// Numbers the ordered rows and keeps a page. If From=1 and To=10, it keeps rows 1 to
			// 10. If To is less than From, for example From=11 and To=0, it keeps every row from
			// 11 onward, because AND binds tighter than OR.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}
		/// <summary>
		/// Builds the count query with the same filters and the same description test, but without
		/// ordering or paging, so it has six flags instead of eleven.
		/// </summary>
		protected  object[] conditional_H00K83( IGxContext context ,
                                                string AV7cDsfDesFasciculo ,
                                                string A535DsfDesFasc ,
                                                int AV8pAssNro ,
                                                string AV9pAexNroExercicio ,
                                                short AV10pAsfNroSequencia ,
                                                string AV11pAsfTipFasciculo ,
                                                short AV6cDsfNroSequencia ,
                                                int A207AssNro ,
                                                string A208AexNroExer ,
                                                short A270AsfNroSequ ,
                                                string A271AsfTipFasc )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int3 = new short[6];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM pet020";
			scmdbuf = scmdbuf + " WHERE (AssNro = :AV8pAssNro and AexNroExer = :AV9pAexNroExercicio and AsfNroSequ = :AV10pAsfNroSequencia and AsfTipFasc = :AV11pAsfTipFasciculo and DsfNroSequ >= :AV6cDsfNroSequencia)";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7cDsfDesFasciculo ))) )
			{
				sWhereString = sWhereString + " and (DsfDesFasc like :lV7cDsfDesFasciculo)";
			}
			else
			{
				GXv_int3[5] = 1;
			}
			// The optional LIKE clause is appended after the closing parenthesis of the fixed
			// WHERE, so it starts with "and".
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}
        /// <summary>
        /// Passes the eleven constraints through with their types cast; both builders expect the
        /// same argument order.
        /// </summary>
        public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch ( cursor )
			{
                  case 0 :
                        return conditional_H00K82(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] );
                  case 1 :
                        return conditional_H00K83(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] );
            }
            // Any other cursor number is handled by the base class.
            return base.getDynamicStatement(cursor, context, dynConstraints);
        }

        /// <summary>
        /// Each buf entry is a one-element typed array that receives one column. The list cursor
        /// reads its six columns in SELECT order, and the string lengths 2, 4 and 80 match the Char
        /// sizes declared in cursorDefinitions.
        /// </summary>
        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
            switch ( cursor )
            {
                  case 0 :
                        ((string[]) buf[0])[0] = rslt.getString(1, 2) ;
                        ((short[]) buf[1])[0] = rslt.getShort(2) ;
                        ((string[]) buf[2])[0] = rslt.getString(3, 4) ;
                        ((int[]) buf[3])[0] = rslt.getInt(4) ;
                        ((string[]) buf[4])[0] = rslt.getString(5, 80) ;
                        ((short[]) buf[5])[0] = rslt.getShort(6) ;
                        return;
                  // COUNT(*) is read as a long into the first buffer.
                  case 1 :
                        ((long[]) buf[0])[0] = rslt.getLong(1) ;
                        return;
            }
        }

		/// <summary>
		/// parms starts with the flags for the cursor, followed by the values in the same order.
		/// The value for flag i sits at i + 11 for the list cursor and at i + 6 for the count
		/// cursor.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
                  case 0 :
                        // The position only advances for bound values, so positions stay
                        // contiguous. With a blank description, flag 5 is 1, parms[16] is skipped,
                        // and the first paging value goes to position 6 instead of 7.
                        short gxdp1 = 0;
                        if ( (short)parms[0] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameter(gxdp1, (int)parms[11]);
                        }
                        if ( (short)parms[1] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameterChar(gxdp1, (String)parms[12]);
                        }
                        if ( (short)parms[2] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameter(gxdp1, (short)parms[13]);
                        }
                        if ( (short)parms[3] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameterChar(gxdp1, (String)parms[14]);
                        }
                        if ( (short)parms[4] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameter(gxdp1, (short)parms[15]);
                        }
                        if ( (short)parms[5] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameterChar(gxdp1, (String)parms[16]);
                        }
                        if ( (short)parms[6] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              // parms[17] to parms[21] supply the five paging placeholders in SQL
                              // order: From, To, To, From, From.
                              stmt.SetParameter(gxdp1, (int)parms[17]);
                        }
                        if ( (short)parms[7] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameter(gxdp1, (int)parms[18]);
                        }
                        if ( (short)parms[8] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameter(gxdp1, (int)parms[19]);
                        }
                        if ( (short)parms[9] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameter(gxdp1, (int)parms[20]);
                        }
                        if ( (short)parms[10] == 0 )
                        {
                              gxdp1 = (short)(gxdp1+1);
                              stmt.SetParameter(gxdp1, (int)parms[21]);
                        }
                        return;
                  // The count cursor has six flags at parms[0] to parms[5] and six values at
                  // parms[6] to parms[11]; there are no paging values.
                  case 1 :
                        short gxdp2 = 0;
                        if ( (short)parms[0] == 0 )
                        {
                              gxdp2 = (short)(gxdp2+1);
                              stmt.SetParameter(gxdp2, (int)parms[6]);
                        }
                        if ( (short)parms[1] == 0 )
                        {
                              gxdp2 = (short)(gxdp2+1);
                              stmt.SetParameterChar(gxdp2, (String)parms[7]);
                        }
                        if ( (short)parms[2] == 0 )
                        {
                              gxdp2 = (short)(gxdp2+1);
                              stmt.SetParameter(gxdp2, (short)parms[8]);
                        }
                        if ( (short)parms[3] == 0 )
                        {
                              gxdp2 = (short)(gxdp2+1);
                              stmt.SetParameterChar(gxdp2, (String)parms[9]);
                        }
                        if ( (short)parms[4] == 0 )
                        {
                              gxdp2 = (short)(gxdp2+1);
                              stmt.SetParameter(gxdp2, (short)parms[10]);
                        }
                        if ( (short)parms[5] == 0 )
                        {
                              gxdp2 = (short)(gxdp2+1);
                              stmt.SetParameterChar(gxdp2, (String)parms[11]);
                        }
                        return;
            }
        }

		/// <summary>
		/// Runs its body only while def is null, so the definitions are built once and then shared.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
                Object[] prmH00K82;
                 // Listed in placeholder order. The paging names appear five times because each
                 // occurrence in the SQL is bound as a separate positional parameter.
                 prmH00K82 = new Object[] {
                new ParDef("AV8pAssNro",GXType.Int32,5,0) ,
                new ParDef("AV9pAexNroExercicio",GXType.Char,4,0) ,
                new ParDef("AV10pAsfNroSequencia",GXType.Int16,3,0) ,
                new ParDef("AV11pAsfTipFasciculo",GXType.Char,2,0) ,
                new ParDef("AV6cDsfNroSequencia",GXType.Int16,3,0) ,
                new ParDef("lV7cDsfDesFasciculo",GXType.Char,80,0) ,
                new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
                new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
                new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
                new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
                new ParDef("GXPagingFrom2",GXType.Int32,9,0)
                } ;
                Object[] prmH00K83;
                 prmH00K83 = new Object[] {
                new ParDef("AV8pAssNro",GXType.Int32,5,0) ,
                new ParDef("AV9pAexNroExercicio",GXType.Char,4,0) ,
                new ParDef("AV10pAsfNroSequencia",GXType.Int16,3,0) ,
                new ParDef("AV11pAsfTipFasciculo",GXType.Char,2,0) ,
                new ParDef("AV6cDsfNroSequencia",GXType.Int16,3,0) ,
                new ParDef("lV7cDsfDesFasciculo",GXType.Char,80,0)
                } ;
                // Neither definition holds literal SQL. The text for each cursor is the string
                // that the matching conditional method returns through getDynamicStatement.
                def = new CursorDef[] {
                    new CursorDef("H00K82", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH00K82, 11,GxCacheFrequency.OFF ,false,false )
                    ,new CursorDef("H00K83", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00K83,1, GxCacheFrequency.OFF ,false,false )
                };
             }
		}
	}

}
