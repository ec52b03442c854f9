/*
 * Holds eight fixed Oracle SQL statements, their bind-parameter layouts, and the code that binds
 * inputs and reads rows for them, each addressed by a cursor index. getCursors makes sure the
 * static definitions exist, then wraps each one in a cursor object. The caller passes a cursor
 * index and a flat object array to setParameters to bind placeholders. For the two SELECT cursors,
 * 3 and 5, getResults copies each fetched row into single-element typed arrays. The statements
 * insert into MAT005, PET002, T0038, T0040 and MAT012, look up one T0040 row by name, lock
 * matching MAT012 rows and update their ScdCodEnti. The position of a statement in def, in
 * getCursors, and in the switch cases of setParameters and getResults must agree.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	public class garnorex203__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Static, so every instance shares one set of definitions; it stays null until
      /// cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, otherwise def is still null on the first call.
         // Each call returns fresh cursor wrappers over the shared definitions; only indices 3 and
         // 5 are ForEachCursor (row-returning SELECTs), the rest run INSERT or UPDATE statements.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
}private void cursorDefinitions()
{
   // Builds the definitions only on the first call; later calls reuse the existing array.
   if ( def == null)
   {
         // Each entry gives a placeholder name and its OracleDbType, followed by two numbers.
         // Entries are listed in the same order that setParameters binds positions 1, 2 and so on,
         // so adding a column means changing both places together.
         Object[] cmdBufferP004S2;
         cmdBufferP004S2=new Object[] {
         new Object[]{"CvdNro",OracleDbType.Int32,8,0} ,
         new Object[]{"CvdValCont",OracleDbType.Clob,36864,250}
         };
         // Has fourteen entries although the INSERT fills fifteen columns: EdiDatAtua gets a
         // literal date in the SQL text, not a bound value.
         Object[] cmdBufferP004S3;
         cmdBufferP004S3=new Object[] {
         new Object[]{"EdiNro",OracleDbType.Int32,5,0} ,
         new Object[]{"EdiNomAbre",OracleDbType.Char,70,0} ,
         new Object[]{"EdiNomComp",OracleDbType.Char,100,0} ,
         new Object[]{"EdiNomSemA",OracleDbType.Char,55,0} ,
         new Object[]{"EdiDesEnde",OracleDbType.Char,40,0} ,
         new Object[]{"EdiNomBair",OracleDbType.Char,15,0} ,
         new Object[]{"EdiNroCEP",OracleDbType.Char,10,0} ,
         new Object[]{"EdiNomCida",OracleDbType.Char,35,0} ,
         new Object[]{"EdiCodUF",OracleDbType.Char,2,0} ,
         new Object[]{"EdiNroFone",OracleDbType.Char,14,0} ,
         new Object[]{"EdiNom1Con",OracleDbType.Char,35,0} ,
         new Object[]{"EdiNro1Fon",OracleDbType.Char,14,0} ,
         new Object[]{"EdiCodEMai",OracleDbType.Char,50,0} ,
         new Object[]{"EdiDesUrl",OracleDbType.Char,50,0}
         };
         Object[] cmdBufferP004S4;
         cmdBufferP004S4=new Object[] {
         new Object[]{"AutNro",OracleDbType.Int32,6,0} ,
         new Object[]{"AutNom",OracleDbType.Char,250,0} ,
         new Object[]{"AutTipAuto",OracleDbType.Char,1,0} ,
         new Object[]{"AutDesTitu",OracleDbType.Char,20,0} ,
         new Object[]{"AutDesData",OracleDbType.Char,15,0} ,
         new Object[]{"AutNomLoca",OracleDbType.Char,30,0} ,
         new Object[]{"AutNomSemA",OracleDbType.Char,40,0}
         };
         // Only one entry even though :AV36FunNom appears twice in the SQL. The one value bound by
         // setParameters case 3 is compared against both FunNom and FunDesAbre.
         Object[] cmdBufferP004S5;
         cmdBufferP004S5=new Object[] {
         new Object[]{"AV36FunNom",OracleDbType.Char,30,0}
         };
         Object[] cmdBufferP004S6;
         cmdBufferP004S6=new Object[] {
         new Object[]{"FunCod",OracleDbType.Int16,4,0} ,
         new Object[]{"FunNom",OracleDbType.Char,30,0} ,
         new Object[]{"FunDesAbre",OracleDbType.Char,12,0} ,
         new Object[]{"FunTipRela",OracleDbType.Char,1,0}
         };
         // Six names for the placeholders of P004S7. The SQL repeats the five key names in its
         // second condition group, but each name is bound once, matching the six values set in
         // setParameters case 5.
         Object[] cmdBufferP004S7;
         cmdBufferP004S7=new Object[] {
         new Object[]{"AV10DocNro",OracleDbType.Int32,6,0} ,
         new Object[]{"AV38CedNro",OracleDbType.Int32,6,0} ,
         new Object[]{"AV39CedNro",OracleDbType.Int16,4,0} ,
         new Object[]{"AV11CedNro",OracleDbType.Int16,4,0} ,
         new Object[]{"AV12CedNro",OracleDbType.Int16,3,0} ,
         new Object[]{"AV14ScdNro",OracleDbType.Int16,3,0}
         };
         // The SET value ScdCodEnti comes first, then the eight key columns of the WHERE clause,
         // mirroring setParameters case 6.
         Object[] cmdBufferP004S8;
         cmdBufferP004S8=new Object[] {
         new Object[]{"ScdCodEnti",OracleDbType.Char,8,0} ,
         new Object[]{"DocNro",OracleDbType.Int32,6,0} ,
         new Object[]{"CedNroItem",OracleDbType.Int32,6,0} ,
         new Object[]{"CedNroArti",OracleDbType.Int16,4,0} ,
         new Object[]{"CedNroSeqC",OracleDbType.Int16,4,0} ,
         new Object[]{"CedNroRepC",OracleDbType.Int16,3,0} ,
         new Object[]{"ScdNroAgru",OracleDbType.Int16,2,0} ,
         new Object[]{"ScdNroSeqS",OracleDbType.Int16,3,0} ,
         new Object[]{"ScdNroRepS",OracleDbType.Int16,4,0}
         };
         // Ten bound columns. The eleventh inserted column, ScdCampo1L, always receives a literal
         // single space from the SQL.
         Object[] cmdBufferP004S9;
         cmdBufferP004S9=new Object[] {
         new Object[]{"DocNro",OracleDbType.Int32,6,0} ,
         new Object[]{"CedNroItem",OracleDbType.Int32,6,0} ,
         new Object[]{"CedNroArti",OracleDbType.Int16,4,0} ,
         new Object[]{"CedNroSeqC",OracleDbType.Int16,4,0} ,
         new Object[]{"CedNroRepC",OracleDbType.Int16,3,0} ,
         new Object[]{"ScdNroAgru",OracleDbType.Int16,2,0} ,
         new Object[]{"ScdNroSeqS",OracleDbType.Int16,3,0} ,
         new Object[]{"ScdNroRepS",OracleDbType.Int16,4,0} ,
         new Object[]{"ScdTipEnti",OracleDbType.Char,2,0} ,
         new Object[]{"ScdCodEnti",OracleDbType.Char,8,0}
         };
         // The array index of each CursorDef is the cursor number used by setParameters and
         // getResults; reordering entries here shifts every case.
         def= new CursorDef[] {
             new CursorDef("P004S2", "INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (:CvdNro, :CvdValCont)", GxErrorMask.GX_NOMASK,cmdBufferP004S2)
             ,new CursorDef("P004S3", "INSERT INTO PET002 (EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiDesEnde, EdiNomBair, EdiNroCEP, EdiNomCida, EdiCodUF, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua) VALUES (:EdiNro, :EdiNomAbre, :EdiNomComp, :EdiNomSemA, :EdiDesEnde, :EdiNomBair, :EdiNroCEP, :EdiNomCida, :EdiCodUF, :EdiNroFone, :EdiNom1Con, :EdiNro1Fon, :EdiCodEMai, :EdiDesUrl, TO_DATE('0001-01-01', 'YYYY-MM-DD'))", GxErrorMask.GX_NOMASK,cmdBufferP004S3)
             ,new CursorDef("P004S4", "INSERT INTO T0038 (AutNro, AutNom, AutTipAuto, AutDesTitu, AutDesData, AutNomLoca, AutNomSemA) VALUES (:AutNro, :AutNom, :AutTipAuto, :AutDesTitu, :AutDesData, :AutNomLoca, :AutNomSemA)", GxErrorMask.GX_NOMASK,cmdBufferP004S4)
             ,new CursorDef("P004S5", "SELECT * FROM (SELECT FunDesAbre, FunNom, FunCod FROM T0040 WHERE UPPER(FunNom) = UPPER(:AV36FunNom) or UPPER(FunDesAbre) = UPPER(:AV36FunNom) ORDER BY FunCod) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,cmdBufferP004S5,10,0,false,true)
             ,new CursorDef("P004S6", "INSERT INTO T0040 (FunCod, FunNom, FunDesAbre, FunTipRela) VALUES (:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK,cmdBufferP004S6)
             ,new CursorDef("P004S7", "SELECT ScdNroRepS, ScdNroSeqS, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdTipEnti, ScdCodEnti, ScdNroAgru FROM MAT012 WHERE (DocNro = :AV10DocNro AND CedNroItem = :AV38CedNro AND CedNroArti = :AV39CedNro AND CedNroSeqC = :AV11CedNro AND CedNroRepC = :AV12CedNro) AND ((DocNro = :AV10DocNro and CedNroItem = :AV38CedNro and CedNroArti = :AV39CedNro and CedNroSeqC = :AV11CedNro and CedNroRepC = :AV12CedNro) AND (ScdNroRepS > 0) AND (ScdNroSeqS = :AV14ScdNro)) ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC  FOR UPDATE OF ScdCodEnti NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,cmdBufferP004S7,1,0,true,false)
             ,new CursorDef("P004S8", "UPDATE MAT012 SET ScdCodEnti=:ScdCodEnti  WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC AND ScdNroAgru = :ScdNroAgru AND ScdNroSeqS = :ScdNroSeqS AND ScdNroRepS = :ScdNroRepS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP004S8)
             ,new CursorDef("P004S9", "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L) VALUES (:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :ScdNroAgru, :ScdNroSeqS, :ScdNroRepS, :ScdTipEnti, :ScdCodEnti, ' ')", GxErrorMask.GX_NOMASK,cmdBufferP004S9)
       };
    }
 }
 /// <summary>
 /// Fills the caller's buffers from the current row, and only for cursors 3 and 5; any other index
 /// is ignored. Each buf element is a typed array whose slot 0 receives the value. A nullable
 /// string column is followed by a bool slot that records whether the database value was null.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
       switch ( cursor )
       {
             // Columns follow the SELECT list of P004S5: FunDesAbre, FunNom, FunCod. The lengths
             // 12 and 30 match the widths declared for those columns in the T0040 insert buffer.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 30);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((short[]) buf[4])[0] = rslt.getShort(3);
                break;
             // Columns follow P004S7's SELECT list. The five short counters come first, then
             // CedNroItem and DocNro as int. ScdTipEnti and ScdCodEnti each take an extra
             // null-flag slot, and ScdNroAgru comes last as a short. Because of the flag slots,
             // buffer indices run ahead of column numbers: column 9 goes to buf[9] with its flag
             // in buf[10], and column 10 goes to buf[11].
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 2);
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                ((string[]) buf[9])[0] = rslt.getString(9, 8);
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                ((short[]) buf[11])[0] = rslt.getShort(10);
                break;
       }
 }
 /// <summary>
 /// Positions passed to stmt are 1-based, in the order of the cursor's parameter buffer. For a
 /// nullable parameter, parms holds a bool flag followed by the value slot. When the flag is true
 /// the value slot is skipped but still occupies its place, so the indices of every later parameter
 /// stay fixed.
 /// </summary>
 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
       bool hasNull;
       switch ( cursor )
       {
             // parms is {CvdNro, isNull, text}, three elements. The text is bound with
             // SetParameterLVChar to suit the Clob column, and a null is bound as SqlDbType.Text
             // instead of Char.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                hasNull = (bool)parms[1];
                if ( hasNull )
                {
                   stmt.setNull( 2 , SqlDbType.Text );
                }
                else
                {
                   stmt.SetParameterLVChar(2, (string)parms[2]);
                }
                break;
             // Every parameter p from 2 to 14 reads its flag at parms[2p-3] and its value at
             // parms[2p-2]. For example, parameter 14 uses parms[25] and parms[26], so the array
             // needs 27 elements. Only EdiNro, at parms[0], cannot be null.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                hasNull = (bool)parms[1];
                if ( hasNull )
                {
                   stmt.setNull( 2 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(2, (string)parms[2]);
                }
                hasNull = (bool)parms[3];
                if ( hasNull )
                {
                   stmt.setNull( 3 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(3, (string)parms[4]);
                }
                hasNull = (bool)parms[5];
                if ( hasNull )
                {
                   stmt.setNull( 4 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(4, (string)parms[6]);
                }
                hasNull = (bool)parms[7];
                if ( hasNull )
                {
                   stmt.setNull( 5 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(5, (string)parms[8]);
                }
                hasNull = (bool)parms[9];
                if ( hasNull )
                {
                   stmt.setNull( 6 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(6, (string)parms[10]);
                }
                hasNull = (bool)parms[11];
                if ( hasNull )
                {
                   stmt.setNull( 7 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(7, (string)parms[12]);
                }
                hasNull = (bool)parms[13];
                if ( hasNull )
                {
                   stmt.setNull( 8 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(8, (string)parms[14]);
                }
                hasNull = (bool)parms[15];
                if ( hasNull )
                {
                   stmt.setNull( 9 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(9, (string)parms[16]);
                }
                hasNull = (bool)parms[17];
                if ( hasNull )
                {
                   stmt.setNull( 10 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(10, (string)parms[18]);
                }
                hasNull = (bool)parms[19];
                if ( hasNull )
                {
                   stmt.setNull( 11 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(11, (string)parms[20]);
                }
                hasNull = (bool)parms[21];
                if ( hasNull )
                {
                   stmt.setNull( 12 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(12, (string)parms[22]);
                }
                hasNull = (bool)parms[23];
                if ( hasNull )
                {
                   stmt.setNull( 13 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(13, (string)parms[24]);
                }
                hasNull = (bool)parms[25];
                if ( hasNull )
                {
                   stmt.setNull( 14 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(14, (string)parms[26]);
                }
                break;
             // Uses the same flag-then-value pattern for the six nullable T0038 columns,
             // parameters 2 to 7, so parms has 13 elements.
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                hasNull = (bool)parms[1];
                if ( hasNull )
                {
                   stmt.setNull( 2 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(2, (string)parms[2]);
                }
                hasNull = (bool)parms[3];
                if ( hasNull )
                {
                   stmt.setNull( 3 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(3, (string)parms[4]);
                }
                hasNull = (bool)parms[5];
                if ( hasNull )
                {
                   stmt.setNull( 4 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(4, (string)parms[6]);
                }
                hasNull = (bool)parms[7];
                if ( hasNull )
                {
                   stmt.setNull( 5 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(5, (string)parms[8]);
                }
                hasNull = (bool)parms[9];
                if ( hasNull )
                {
                   stmt.setNull( 6 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(6, (string)parms[10]);
                }
                hasNull = (bool)parms[11];
                if ( hasNull )
                {
                   stmt.setNull( 7 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(7, (string)parms[12]);
                }
                break;
             // The single name is bound without a null check and serves both comparisons in
             // P004S5.
             case 3 :
                stmt.SetParameterChar(1, (string)parms[0]);
                break;
             // FunCod is unboxed as short, not int, to match its Int16 declaration. FunNom,
             // FunDesAbre and FunTipRela then follow as flag-value pairs, seven elements in all.
             case 4 :
                stmt.SetParameter(1, (short)parms[0]);
                hasNull = (bool)parms[1];
                if ( hasNull )
                {
                   stmt.setNull( 2 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(2, (string)parms[2]);
                }
                hasNull = (bool)parms[3];
                if ( hasNull )
                {
                   stmt.setNull( 3 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(3, (string)parms[4]);
                }
                hasNull = (bool)parms[5];
                if ( hasNull )
                {
                   stmt.setNull( 4 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(4, (string)parms[6]);
                }
                break;
             // No null handling here, so all six values must be present. Unboxing requires the
             // exact boxed type: parms[0] and parms[1] must be int and the rest short, otherwise
             // the cast throws InvalidCastException.
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                break;
             // The new ScdCodEnti comes first as a flag-value pair in parms[0] and parms[1]. The
             // eight key values follow at parms[2] to parms[9], bound as parameters 2 to 9, with
             // the first two as int and the others as short.
             case 6 :
                hasNull = (bool)parms[0];
                if ( hasNull )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (int)parms[2]);
                stmt.SetParameter(3, (int)parms[3]);
                stmt.SetParameter(4, (short)parms[4]);
                stmt.SetParameter(5, (short)parms[5]);
                stmt.SetParameter(6, (short)parms[6]);
                stmt.SetParameter(7, (short)parms[7]);
                stmt.SetParameter(8, (short)parms[8]);
                stmt.SetParameter(9, (short)parms[9]);
                break;
             // The eight key columns are bound directly from parms[0] to parms[7] and may not be
             // null. ScdTipEnti and ScdCodEnti follow as flag-value pairs at parms[8] to
             // parms[11], twelve elements in all.
             case 7 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                hasNull = (bool)parms[8];
                if ( hasNull )
                {
                   stmt.setNull( 9 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(9, (string)parms[9]);
                }
                hasNull = (bool)parms[10];
                if ( hasNull )
                {
                   stmt.setNull( 10 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(10, (string)parms[11]);
                }
                break;
       }
    }
 }
}
