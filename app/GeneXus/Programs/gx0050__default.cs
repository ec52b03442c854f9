/*
 * Builds and runs two Oracle-style queries over table T0008 for a document lookup: a page of rows
 * ordered by DocNro, and a COUNT(*) over the same filter. Each optional text filter is added as a
 * LIKE condition only when its value is non-blank. When a filter is left out, the builder marks
 * its parameter slot as skipped. cursorDefinitions lazily creates the shared cursor metadata that
 * getCursors wraps. setParameters binds only the slots not marked as skipped, in placeholder
 * order, and getResults copies each fetched row into typed buffers by column position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper holding two cursors. Cursor 0 is the paged row query and cursor 1 is the
	/// matching count. Their indexes are the same in getDynamicStatement, getCursors, getResults
	/// and setParameters.
	/// </summary>
	public class gx0050__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one set of cursor definitions. It stays null until the
		/// first call to cursorDefinitions.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns the SQL text and a skip-flag array for cursor 0. The flags have 12 slots, one
		/// for each placeholder occurrence in the order they appear in the text. A slot left at 0
		/// is bound, and 1 means the placeholder was omitted.
		/// </summary>
		protected object[] conditional_H00GG2( GeneXus.Application.IGxContext context ,
																 string AV7cTidCod ,
																 string AV8cDocCodAssunto ,
																 string AV9cDocCodAutor ,
																 string AV10cIdiCod ,
																 string AV11cDocNomL1Autor ,
																 string AV12cDocNomAutorSemAcento ,
																 string A1TidCod ,
																 string A13DocCodAssu ,
																 string A14DocCodAuto ,
																 string A2IdiCod ,
																 string A509DocNomL1Au ,
																 string A11DocNomAuto ,
																 int AV6cDocNro )
		{
			string sWhereString = "";
			string scmdbuf;
			// Slot 0 (DocNro) and slots 7-11 (the five paging placeholders) are never set, so they
			// are always bound. Only slots 1-6 can become 1.
			short[] GXv_int1 = new short[12];
			Object[] GXv_Object2 = new Object[2];
			// The optimizer hint ends up right after the innermost SELECT once the text is wrapped
			// in the paging query further down.
			scmdbuf = " /*+ FIRST_ROWS(11) */ DocNomL1Au, RpiNroSequ, PerNro, DocNomAuto, IdiCod, DocCodAuto, DocCodAssu, TidCod"+
			", DocNro";
			scmdbuf += " FROM T0008";
			string sOrderString = "";
			// The DocNro lower bound is always present, so later filters can always start with "
			// and".
			sWhereString = sWhereString + " WHERE (DocNro >= :AV6cDocNro)";
			// RTrim comes first, so a value of only trailing spaces counts as blank and adds no
			// condition.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cTidCod)) )
			{
				sWhereString = sWhereString + " and (TidCod like :lV7cTidCod)";
			}
			else
			{
				// Marks the TidCod placeholder as absent so that setParameters does not bind a
				// value for it. The same pattern repeats for the next five filters at slots 2-6.
				GXv_int1[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cDocCodAssunto)) )
			{
				sWhereString = sWhereString + " and (DocCodAssu like :lV8cDocCodAssunto)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cDocCodAutor)) )
			{
				sWhereString = sWhereString + " and (DocCodAuto like :lV9cDocCodAutor)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cIdiCod)) )
			{
				sWhereString = sWhereString + " and (IdiCod like :lV10cIdiCod)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cDocNomL1Autor)) )
			{
				sWhereString = sWhereString + " and (DocNomL1Au like :lV11cDocNomL1Autor)";
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cDocNomAutorSemAcento)) )
			{
				sWhereString = sWhereString + " and (DocNomAuto like :lV12cDocNomAutorSemAcento)";
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// Ordering is applied inside the innermost query. ROWNUM is assigned in the outer
			// SELECT after the rows are ordered, so row numbers follow DocNro order.
			sOrderString = sOrderString + " ORDER BY DocNro";
			// Keeps rows numbered From through To. If To is below From, the page is open-ended and
			// returns every row from From onward. Example: From=1, To=11 returns rows 1-11;
			// From=12, To=0 returns row 12 and all later rows. Placeholder order here is From, To,
			// To, From, From, matching flag slots 7-11.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + scmdbuf + sWhereString + sOrderString +") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			// Element 0 is the statement text and element 1 is the skip flags, a pair shared by
			// both builders.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the count query for cursor 1 with the same DocNro bound and optional LIKE filters
		/// as cursor 0, but with no ordering or paging. Because of that it has 7 flag slots instead
		/// of 12.
		/// </summary>
		protected object[] conditional_H00GG3( GeneXus.Application.IGxContext context ,
																 string AV7cTidCod ,
																 string AV8cDocCodAssunto ,
																 string AV9cDocCodAutor ,
																 string AV10cIdiCod ,
																 string AV11cDocNomL1Autor ,
																 string AV12cDocNomAutorSemAcento ,
																 string A1TidCod ,
																 string A13DocCodAssu ,
																 string A14DocCodAuto ,
																 string A2IdiCod ,
																 string A509DocNomL1Au ,
																 string A11DocNomAuto ,
																 int AV6cDocNro )
		{
			string sWhereString = "";
			string scmdbuf;
			// Slot 0 is the DocNro bound, which is always bound. Slots 1-6 mirror the six optional
			// filters of the row query.
			short[] GXv_int3 = new short[7];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM T0008";
			sWhereString = sWhereString + " WHERE (DocNro >= :AV6cDocNro)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7cTidCod)) )
			{
				sWhereString = sWhereString + " and (TidCod like :lV7cTidCod)";
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8cDocCodAssunto)) )
			{
				sWhereString = sWhereString + " and (DocCodAssu like :lV8cDocCodAssunto)";
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9cDocCodAutor)) )
			{
				sWhereString = sWhereString + " and (DocCodAuto like :lV9cDocCodAutor)";
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10cIdiCod)) )
			{
				sWhereString = sWhereString + " and (IdiCod like :lV10cIdiCod)";
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11cDocNomL1Autor)) )
			{
				sWhereString = sWhereString + " and (DocNomL1Au like :lV11cDocNomL1Autor)";
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12cDocNomAutorSemAcento)) )
			{
				sWhereString = sWhereString + " and (DocNomAuto like :lV12cDocNomAutorSemAcento)";
			}
			else
			{
				GXv_int3[6] = 1;
			}
			// The WHERE clause is added without ORDER BY because a count does not depend on row
			// order.
			scmdbuf += sWhereString;
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Sends each cursor index to its SQL builder. dynConstraints must contain six filter
		/// strings, six more strings, and the int DocNro bound at index 12, in that order, or the
		/// casts fail.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
															IGxContext context ,
															Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// Cursor 0 is the paged row query.
					return conditional_H00GG2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
				case 1 :
					// Cursor 1 is the count, built from the same constraints.
					return conditional_H00GG3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
			}
			// Any other cursor index is handled by the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns cursors in the same order as def, so index 0 is the row query and index 1 is the
		/// count.
		/// </summary>
		public  GeneXus.Data.NTier.ICursor [] getCursors( )
		{
			// Makes sure def exists before its entries are read.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor [] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Builds the parameter descriptors for both cursors once and stores them in the static
		/// def. Each descriptor is a four-element array: placeholder name, GXType, a size, and a
		/// trailing 0. The descriptor list must follow the placeholder order of the matching
		/// builder, because binding is positional.
		/// </summary>
		private void cursorDefinitions( )
		{
			// After the first call, def is reused and nothing here runs again.
			if ( def == null )
			{
				 Object[] GXv_Object6 ;
				 Object[] GXv_Object7 ;
				 Object[] GXv_Object8 ;
				// There are twelve descriptors for the row query, one per placeholder occurrence,
				// including the repeated paging names.
				GXv_Object7 = new Object [12];
				Object[] GXv_Object9 = GXv_Object7 ;
				int index10 = 0 ;
				Object[] GXv_Object11 = new Object[4];
				// The DocNro bound is an Int32 of size 6 and is always the first placeholder.
				GXv_Object11[0] = (Object)("AV6cDocNro");
				GXv_Object11[1] = (Object)(GeneXus.Data.GXType.Int32);
				GXv_Object11[2] = (Object)(6);
				GXv_Object11[3] = (Object)(0);
				GXv_Object9[ index10 ] = GXv_Object11 ;
				Object[] GXv_Object12 = GXv_Object7 ;
				int index13 = 1 ;
				Object[] GXv_Object14 = new Object[4];
				// The sizes of the character filters (3, 25, 7, 3, 100, 48) match the string
				// lengths getResults reads for the same columns.
				GXv_Object14[0] = (Object)("lV7cTidCod");
				GXv_Object14[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object14[2] = (Object)(3);
				GXv_Object14[3] = (Object)(0);
				GXv_Object12[ index13 ] = GXv_Object14 ;
				Object[] GXv_Object15 = GXv_Object7 ;
				int index16 = 2 ;
				Object[] GXv_Object17 = new Object[4];
				GXv_Object17[0] = (Object)("lV8cDocCodAssunto");
				GXv_Object17[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object17[2] = (Object)(25);
				GXv_Object17[3] = (Object)(0);
				GXv_Object15[ index16 ] = GXv_Object17 ;
				Object[] GXv_Object18 = GXv_Object7 ;
				int index19 = 3 ;
				Object[] GXv_Object20 = new Object[4];
				GXv_Object20[0] = (Object)("lV9cDocCodAutor");
				GXv_Object20[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object20[2] = (Object)(7);
				GXv_Object20[3] = (Object)(0);
				GXv_Object18[ index19 ] = GXv_Object20 ;
				Object[] GXv_Object21 = GXv_Object7 ;
				int index22 = 4 ;
				Object[] GXv_Object23 = new Object[4];
				GXv_Object23[0] = (Object)("lV10cIdiCod");
				GXv_Object23[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object23[2] = (Object)(3);
				GXv_Object23[3] = (Object)(0);
				GXv_Object21[ index22 ] = GXv_Object23 ;
				Object[] GXv_Object24 = GXv_Object7 ;
				int index25 = 5 ;
				Object[] GXv_Object26 = new Object[4];
				GXv_Object26[0] = (Object)("lV11cDocNomL1Autor");
				GXv_Object26[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object26[2] = (Object)(100);
				GXv_Object26[3] = (Object)(0);
				GXv_Object24[ index25 ] = GXv_Object26 ;
				Object[] GXv_Object27 = GXv_Object7 ;
				int index28 = 6 ;
				Object[] GXv_Object29 = new Object[4];
				GXv_Object29[0] = (Object)("lV12cDocNomAutorSemAcento");
				GXv_Object29[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object29[2] = (Object)(48);
				GXv_Object29[3] = (Object)(0);
				GXv_Object27[ index28 ] = GXv_Object29 ;
				Object[] GXv_Object30 = GXv_Object7 ;
				int index31 = 7 ;
				Object[] GXv_Object32 = new Object[4];
				// The paging names appear five times, once for each occurrence in the paging
				// clause, in the order From, To, To, From, From.
				GXv_Object32[0] = (Object)("GXPagingFrom2");
				GXv_Object32[1] = (Object)(GeneXus.Data.GXType.Int32);
				GXv_Object32[2] = (Object)(9);
				GXv_Object32[3] = (Object)(0);
				GXv_Object30[ index31 ] = GXv_Object32 ;
				Object[] GXv_Object33 = GXv_Object7 ;
				int index34 = 8 ;
				Object[] GXv_Object35 = new Object[4];
				GXv_Object35[0] = (Object)("GXPagingTo2");
				GXv_Object35[1] = (Object)(GeneXus.Data.GXType.Int32);
				GXv_Object35[2] = (Object)(9);
				GXv_Object35[3] = (Object)(0);
				GXv_Object33[ index34 ] = GXv_Object35 ;
				Object[] GXv_Object36 = GXv_Object7 ;
				int index37 = 9 ;
				Object[] GXv_Object38 = new Object[4];
				GXv_Object38[0] = (Object)("GXPagingTo2");
				GXv_Object38[1] = (Object)(GeneXus.Data.GXType.Int32);
				GXv_Object38[2] = (Object)(9);
				GXv_Object38[3] = (Object)(0);
				GXv_Object36[ index37 ] = GXv_Object38 ;
				Object[] GXv_Object39 = GXv_Object7 ;
				int index40 = 10 ;
				Object[] GXv_Object41 = new Object[4];
				GXv_Object41[0] = (Object)("GXPagingFrom2");
				GXv_Object41[1] = (Object)(GeneXus.Data.GXType.Int32);
				GXv_Object41[2] = (Object)(9);
				GXv_Object41[3] = (Object)(0);
				GXv_Object39[ index40 ] = GXv_Object41 ;
				Object[] GXv_Object42 = GXv_Object7 ;
				int index43 = 11 ;
				Object[] GXv_Object44 = new Object[4];
				GXv_Object44[0] = (Object)("GXPagingFrom2");
				GXv_Object44[1] = (Object)(GeneXus.Data.GXType.Int32);
				GXv_Object44[2] = (Object)(9);
				GXv_Object44[3] = (Object)(0);
				GXv_Object42[ index43 ] = GXv_Object44 ;
				GXv_Object6 = GXv_Object7 ;
				// The count query reuses the first seven descriptors but has no paging
				// placeholders.
				GXv_Object7 = new Object [7];
				Object[] GXv_Object45 = GXv_Object7 ;
				int index46 = 0 ;
				Object[] GXv_Object47 = new Object[4];
				GXv_Object47[0] = (Object)("AV6cDocNro");
				GXv_Object47[1] = (Object)(GeneXus.Data.GXType.Int32);
				GXv_Object47[2] = (Object)(6);
				GXv_Object47[3] = (Object)(0);
				GXv_Object45[ index46 ] = GXv_Object47 ;
				Object[] GXv_Object48 = GXv_Object7 ;
				int index49 = 1 ;
				Object[] GXv_Object50 = new Object[4];
				GXv_Object50[0] = (Object)("lV7cTidCod");
				GXv_Object50[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object50[2] = (Object)(3);
				GXv_Object50[3] = (Object)(0);
				GXv_Object48[ index49 ] = GXv_Object50 ;
				Object[] GXv_Object51 = GXv_Object7 ;
				int index52 = 2 ;
				Object[] GXv_Object53 = new Object[4];
				GXv_Object53[0] = (Object)("lV8cDocCodAssunto");
				GXv_Object53[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object53[2] = (Object)(25);
				GXv_Object53[3] = (Object)(0);
				GXv_Object51[ index52 ] = GXv_Object53 ;
				Object[] GXv_Object54 = GXv_Object7 ;
				int index55 = 3 ;
				Object[] GXv_Object56 = new Object[4];
				GXv_Object56[0] = (Object)("lV9cDocCodAutor");
				GXv_Object56[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object56[2] = (Object)(7);
				GXv_Object56[3] = (Object)(0);
				GXv_Object54[ index55 ] = GXv_Object56 ;
				Object[] GXv_Object57 = GXv_Object7 ;
				int index58 = 4 ;
				Object[] GXv_Object59 = new Object[4];
				GXv_Object59[0] = (Object)("lV10cIdiCod");
				GXv_Object59[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object59[2] = (Object)(3);
				GXv_Object59[3] = (Object)(0);
				GXv_Object57[ index58 ] = GXv_Object59 ;
				Object[] GXv_Object60 = GXv_Object7 ;
				int index61 = 5 ;
				Object[] GXv_Object62 = new Object[4];
				GXv_Object62[0] = (Object)("lV11cDocNomL1Autor");
				GXv_Object62[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object62[2] = (Object)(100);
				GXv_Object62[3] = (Object)(0);
				GXv_Object60[ index61 ] = GXv_Object62 ;
				Object[] GXv_Object63 = GXv_Object7 ;
				int index64 = 6 ;
				Object[] GXv_Object65 = new Object[4];
				GXv_Object65[0] = (Object)("lV12cDocNomAutorSemAcento");
				GXv_Object65[1] = (Object)(GeneXus.Data.GXType.Char);
				GXv_Object65[2] = (Object)(48);
				GXv_Object65[3] = (Object)(0);
				GXv_Object63[ index64 ] = GXv_Object65 ;
				GXv_Object8 = GXv_Object7 ;
				// H00GG2 gets the twelve-entry list and H00GG3 the seven-entry list. The value 11
				// passed for H00GG2 matches the FIRST_ROWS(11) hint in its SQL.
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00GG2", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK , false, this, GXv_Object6, 11, GeneXus.Data.GxCacheFrequency.OFF ,false, false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00GG3", "scmdbuf", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK , false, this, GXv_Object8, 1, GeneXus.Data.GxCacheFrequency.OFF ,false, false )
				 };
			 }
		}

		/// <summary>
		/// Copies one fetched row into single-element typed arrays in buf, using the column
		/// position in the SELECT list.
		/// </summary>
		public  void getResults( int cursor ,
								 GeneXus.Data.NTier.IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
					// The nine columns are read in select order: DocNomL1Au, RpiNroSequ, PerNro,
					// DocNomAuto, IdiCod, DocCodAuto, DocCodAssu, TidCod and DocNro. Null
					// indicators are recorded only for RpiNroSequ, PerNro and IdiCod.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100) ;
					((int[]) buf[1])[0] = rslt.getInt(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2) ;
					((int[]) buf[3])[0] = rslt.getInt(3) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3) ;
					((string[]) buf[5])[0] = rslt.getString(4, 48) ;
					((string[]) buf[6])[0] = rslt.getString(5, 3) ;
					((bool[]) buf[7])[0] = rslt.wasNull(5) ;
					((string[]) buf[8])[0] = rslt.getString(6, 7) ;
					((string[]) buf[9])[0] = rslt.getString(7, 25) ;
					((string[]) buf[10])[0] = rslt.getString(8, 3) ;
					((int[]) buf[11])[0] = rslt.getInt(9) ;
					return;
					// The count query returns one column, which is read as a long.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					return;
			}
		}

		/// <summary>
		/// Binds values to placeholders in the order they appear. Entries 0 to N-1 of parms are
		/// shorts that correspond by position to the builder's flag slots, where 0 means bind and 1
		/// means the placeholder was left out. The values follow at N onward. multArrSel counts
		/// only bound placeholders, so positions stay contiguous when filters are skipped.
		/// </summary>
		public  void setParameters( int cursor ,
									GeneXus.Data.NTier.IFieldSetter stmt ,
									Object[] parms )
		{
			// It is reset at the start of each case so numbering always begins at 1.
			short multArrSel = 0;
			switch ( cursor )
			{
					// The flags are in parms 0-11 and the values in parms 12-23. Example: if only
					// TidCod is set, DocNro binds at position 1, the TidCod pattern at 2, and the
					// five paging values at 3-7.
					case 0 :
					multArrSel = 0;
						// The DocNro flag is never set by the builder, so this always binds first.
						if ((short)((short)parms[0])==0) {multArrSel+=1;
							stmt.SetParameter(multArrSel, (int)parms[12]);
						}
						if ((short)((short)parms[1])==0) {multArrSel+=1;
							// Filter patterns are bound as fixed-length character parameters.
							stmt.SetParameterChar(multArrSel, (string)parms[13]);
						}
						if ((short)((short)parms[2])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[14]);
						}
						if ((short)((short)parms[3])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[15]);
						}
						if ((short)((short)parms[4])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[16]);
						}
						if ((short)((short)parms[5])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[17]);
						}
						if ((short)((short)parms[6])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[18]);
						}
						if ((short)((short)parms[7])==0) {multArrSel+=1;
							// The paging values are bound as ints in the same repeated From/To
							// order as the SQL.
							stmt.SetParameter(multArrSel, (int)parms[19]);
						}
						if ((short)((short)parms[8])==0) {multArrSel+=1;
							stmt.SetParameter(multArrSel, (int)parms[20]);
						}
						if ((short)((short)parms[9])==0) {multArrSel+=1;
							stmt.SetParameter(multArrSel, (int)parms[21]);
						}
						if ((short)((short)parms[10])==0) {multArrSel+=1;
							stmt.SetParameter(multArrSel, (int)parms[22]);
						}
						if ((short)((short)parms[11])==0) {multArrSel+=1;
							stmt.SetParameter(multArrSel, (int)parms[23]);
						}
					return;
					// The flags are in parms 0-6 and the values in parms 7-13. It is the same
					// sequence as cursor 0 without the paging values.
					case 1 :
					multArrSel = 0;
						// The DocNro bound is always bound at position 1.
						if ((short)((short)parms[0])==0) {multArrSel+=1;
							stmt.SetParameter(multArrSel, (int)parms[7]);
						}
						if ((short)((short)parms[1])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[8]);
						}
						if ((short)((short)parms[2])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[9]);
						}
						if ((short)((short)parms[3])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[10]);
						}
						if ((short)((short)parms[4])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[11]);
						}
						if ((short)((short)parms[5])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[12]);
						}
						if ((short)((short)parms[6])==0) {multArrSel+=1;
							stmt.SetParameterChar(multArrSel, (string)parms[13]);
						}
					return;
			}
		}

	}

}
