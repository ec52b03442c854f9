/*
 * Holds the SQL for reading, locking, browsing, inserting, updating and deleting rows of table
 * pet002 by the integer key EdiNro, plus two lookups that test whether rows in aqt001 or T0035
 * carry the same key. getCursors wraps a lazily built static array of definitions, and each
 * entry's position in that array is the cursor number that setParameters and getResults switch on,
 * so all three must stay aligned. Before a cursor runs, setParameters binds its inputs; after each
 * fetch, getResults copies the row into caller-supplied one-element arrays. The statements use
 * Oracle syntax: rownum limits, optimizer hints and FOR UPDATE NOWAIT.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs{

public class tmit006__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Builds one cursor per definition, with the same index as in def. Entries 0 to 5 and 9 to 11
   /// are queries and become ForEachCursor. Entries 6, 7 and 8 are INSERT, UPDATE and DELETE and
   /// become UpdateCursor. Reordering either list shifts every cursor number used by the two switch
   /// methods below.
   /// </summary>
   public ICursor[] getCursors( )
   {
      // Must run before the array is built. On the first call def is still null, and reading
      // def[0] would throw.
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new ForEachCursor(def[3])
      ,new ForEachCursor(def[4])
      ,new ForEachCursor(def[5])
      ,new UpdateCursor(def[6])
      ,new UpdateCursor(def[7])
      ,new UpdateCursor(def[8])
      ,new ForEachCursor(def[9])
      ,new ForEachCursor(def[10])
      ,new ForEachCursor(def[11])
      };
   }

   /// <summary>
   /// Static, so every instance shares it. It is filled once, by the first call to
   /// cursorDefinitions.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // Only the first call builds the definitions. Later calls reuse the stored array unchanged.
      if ( def == null )
      {
         // Each ParDef gives a bind parameter's name, type, length and decimals. Within each
         // array, the order must match the order of the placeholders in the SQL text the array is
         // paired with.
         Object[] prmT004P2;
         prmT004P2 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         Object[] prmT004P3;
         prmT004P3 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         Object[] prmT004P4;
         prmT004P4 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         Object[] prmT004P5;
         prmT004P5 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         Object[] prmT004P6;
         prmT004P6 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         Object[] prmT004P7;
         prmT004P7 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         // Parameters for the INSERT. The key comes first, then the fourteen data columns, in the
         // order of the VALUES list. The NChar lengths (55, 35, 40 and so on) match the lengths
         // getResults uses when reading the same columns back.
         Object[] prmT004P8;
         prmT004P8 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0) ,
         new ParDef("EdiNomSemA",GXType.NChar,55,0) ,
         new ParDef("EdiNomCida",GXType.NChar,35,0) ,
         new ParDef("EdiDesEnde",GXType.NChar,40,0) ,
         new ParDef("EdiNomBair",GXType.NChar,15,0) ,
         new ParDef("EdiCodUF",GXType.NChar,2,0) ,
         new ParDef("EdiNomAbre",GXType.NChar,70,0) ,
         new ParDef("EdiNomComp",GXType.NChar,100,0) ,
         new ParDef("EdiNroCEP",GXType.NChar,10,0) ,
         new ParDef("EdiNroFone",GXType.NChar,14,0) ,
         new ParDef("EdiNom1Con",GXType.NChar,35,0) ,
         new ParDef("EdiNro1Fon",GXType.NChar,14,0) ,
         new ParDef("EdiCodEMai",GXType.NChar,50,0) ,
         new ParDef("EdiDesUrl",GXType.NChar,50,0) ,
         new ParDef("EdiDatAtua",GXType.Date,8,0)
         };
         // Parameters for the UPDATE. Here the key is last, because its placeholder sits in the
         // WHERE clause after all the SET assignments.
         Object[] prmT004P9;
         prmT004P9 = new Object[] {
         new ParDef("EdiNomSemA",GXType.NChar,55,0) ,
         new ParDef("EdiNomCida",GXType.NChar,35,0) ,
         new ParDef("EdiDesEnde",GXType.NChar,40,0) ,
         new ParDef("EdiNomBair",GXType.NChar,15,0) ,
         new ParDef("EdiCodUF",GXType.NChar,2,0) ,
         new ParDef("EdiNomAbre",GXType.NChar,70,0) ,
         new ParDef("EdiNomComp",GXType.NChar,100,0) ,
         new ParDef("EdiNroCEP",GXType.NChar,10,0) ,
         new ParDef("EdiNroFone",GXType.NChar,14,0) ,
         new ParDef("EdiNom1Con",GXType.NChar,35,0) ,
         new ParDef("EdiNro1Fon",GXType.NChar,14,0) ,
         new ParDef("EdiCodEMai",GXType.NChar,50,0) ,
         new ParDef("EdiDesUrl",GXType.NChar,50,0) ,
         new ParDef("EdiDatAtua",GXType.Date,8,0) ,
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         // The remaining arrays each bind only the key. They serve the DELETE, the two reference
         // checks and the final key lookup.
         Object[] prmT004P10;
         prmT004P10 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         Object[] prmT004P11;
         prmT004P11 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         Object[] prmT004P12;
         prmT004P12 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         Object[] prmT004P13;
         prmT004P13 = new Object[] {
         new ParDef("EdiNro",GXType.Int32,5,0)
         };
         // Array order fixes the cursor numbers 0 to 11. T004P2 reads one row and locks it with
         // NOWAIT, so Oracle fails at once instead of waiting if another session holds the row.
         // T004P3 and T004P4 read the same row without locking. T004P5 only tests that the key
         // exists. T004P6 and T004P7 find the next higher and next lower key; the ORDER BY sits
         // inside a subquery because Oracle assigns rownum before sorting. For keys 3, 7 and 12
         // with EdiNro 7, they return 12 and 3; at 12, T004P6 returns no row. T004P11 and T004P12
         // stop at one row, since one referencing row is enough to answer.
         def = new CursorDef[] {
             new CursorDef("T004P2", "SELECT EdiNro, EdiNomSemA, EdiNomCida, EdiDesEnde, EdiNomBair, EdiCodUF, EdiNomAbre, EdiNomComp, EdiNroCEP, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua FROM pet002 WHERE EdiNro = :EdiNro  FOR UPDATE OF EdiNomSemA, EdiNomCida, EdiDesEnde, EdiNomBair, EdiCodUF, EdiNomAbre, EdiNomComp, EdiNroCEP, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT004P2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T004P3", "SELECT EdiNro, EdiNomSemA, EdiNomCida, EdiDesEnde, EdiNomBair, EdiCodUF, EdiNomAbre, EdiNomComp, EdiNroCEP, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua FROM pet002 WHERE EdiNro = :EdiNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT004P3,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T004P4", "SELECT /*+ FIRST_ROWS(1) */ TM1.EdiNro, TM1.EdiNomSemA, TM1.EdiNomCida, TM1.EdiDesEnde, TM1.EdiNomBair, TM1.EdiCodUF, TM1.EdiNomAbre, TM1.EdiNomComp, TM1.EdiNroCEP, TM1.EdiNroFone, TM1.EdiNom1Con, TM1.EdiNro1Fon, TM1.EdiCodEMai, TM1.EdiDesUrl, TM1.EdiDatAtua FROM pet002 TM1 WHERE TM1.EdiNro = :EdiNro ORDER BY TM1.EdiNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT004P4,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T004P5", "SELECT /*+ FIRST_ROWS(1) */ EdiNro FROM pet002 WHERE EdiNro = :EdiNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT004P5,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T004P6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ EdiNro FROM pet002 WHERE EdiNro > :EdiNro ORDER BY EdiNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004P6,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T004P7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ EdiNro FROM pet002 WHERE EdiNro < :EdiNro ORDER BY EdiNro DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004P7,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T004P8", "INSERT INTO pet002(EdiNro, EdiNomSemA, EdiNomCida, EdiDesEnde, EdiNomBair, EdiCodUF, EdiNomAbre, EdiNomComp, EdiNroCEP, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua) VALUES(:EdiNro, :EdiNomSemA, :EdiNomCida, :EdiDesEnde, :EdiNomBair, :EdiCodUF, :EdiNomAbre, :EdiNomComp, :EdiNroCEP, :EdiNroFone, :EdiNom1Con, :EdiNro1Fon, :EdiCodEMai, :EdiDesUrl, :EdiDatAtua)", GxErrorMask.GX_NOMASK,prmT004P8)
            ,new CursorDef("T004P9", "UPDATE pet002 SET EdiNomSemA=:EdiNomSemA, EdiNomCida=:EdiNomCida, EdiDesEnde=:EdiDesEnde, EdiNomBair=:EdiNomBair, EdiCodUF=:EdiCodUF, EdiNomAbre=:EdiNomAbre, EdiNomComp=:EdiNomComp, EdiNroCEP=:EdiNroCEP, EdiNroFone=:EdiNroFone, EdiNom1Con=:EdiNom1Con, EdiNro1Fon=:EdiNro1Fon, EdiCodEMai=:EdiCodEMai, EdiDesUrl=:EdiDesUrl, EdiDatAtua=:EdiDatAtua  WHERE EdiNro = :EdiNro", GxErrorMask.GX_NOMASK,prmT004P9)
            ,new CursorDef("T004P10", "DELETE FROM pet002  WHERE EdiNro = :EdiNro", GxErrorMask.GX_NOMASK,prmT004P10)
            ,new CursorDef("T004P11", "SELECT * FROM (SELECT SlcNro FROM aqt001 WHERE EdiNro = :EdiNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004P11,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T004P12", "SELECT * FROM (SELECT DocNro, EdiNro FROM T0035 WHERE EdiNro = :EdiNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004P12,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T004P13", "SELECT /*+ FIRST_ROWS(100) */ EdiNro FROM pet002 WHERE EdiNro = :EdiNro ORDER BY EdiNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT004P13,100, GxCacheFrequency.OFF ,true,true )
         };
      }
   }

   /// <summary>
   /// Copies the current row of the given cursor into buf. Each buf slot is a one-element array of
   /// the column's type, and the value goes into element 0. Result columns are numbered from 1,
   /// while buf is indexed from 0, so column n lands in buf[n-1]. The second argument to getString
   /// is the column's declared length.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Cursors 0, 1 and 2 share the same fifteen-column select list, so their mappings are
            // identical. The last column is the date, and it goes into buf[14] as a DateTime.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 55);
               ((String[]) buf[2])[0] = rslt.getString(3, 35);
               ((String[]) buf[3])[0] = rslt.getString(4, 40);
               ((String[]) buf[4])[0] = rslt.getString(5, 15);
               ((String[]) buf[5])[0] = rslt.getString(6, 2);
               ((String[]) buf[6])[0] = rslt.getString(7, 70);
               ((String[]) buf[7])[0] = rslt.getString(8, 100);
               ((String[]) buf[8])[0] = rslt.getString(9, 10);
               ((String[]) buf[9])[0] = rslt.getString(10, 14);
               ((String[]) buf[10])[0] = rslt.getString(11, 35);
               ((String[]) buf[11])[0] = rslt.getString(12, 14);
               ((String[]) buf[12])[0] = rslt.getString(13, 50);
               ((String[]) buf[13])[0] = rslt.getString(14, 50);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
               // Cursors 6, 7 and 8 have no case because they change rows and return none. Any
               // cursor number without a case leaves buf untouched.
               break;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 55);
               ((String[]) buf[2])[0] = rslt.getString(3, 35);
               ((String[]) buf[3])[0] = rslt.getString(4, 40);
               ((String[]) buf[4])[0] = rslt.getString(5, 15);
               ((String[]) buf[5])[0] = rslt.getString(6, 2);
               ((String[]) buf[6])[0] = rslt.getString(7, 70);
               ((String[]) buf[7])[0] = rslt.getString(8, 100);
               ((String[]) buf[8])[0] = rslt.getString(9, 10);
               ((String[]) buf[9])[0] = rslt.getString(10, 14);
               ((String[]) buf[10])[0] = rslt.getString(11, 35);
               ((String[]) buf[11])[0] = rslt.getString(12, 14);
               ((String[]) buf[12])[0] = rslt.getString(13, 50);
               ((String[]) buf[13])[0] = rslt.getString(14, 50);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
               break;
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 55);
               ((String[]) buf[2])[0] = rslt.getString(3, 35);
               ((String[]) buf[3])[0] = rslt.getString(4, 40);
               ((String[]) buf[4])[0] = rslt.getString(5, 15);
               ((String[]) buf[5])[0] = rslt.getString(6, 2);
               ((String[]) buf[6])[0] = rslt.getString(7, 70);
               ((String[]) buf[7])[0] = rslt.getString(8, 100);
               ((String[]) buf[8])[0] = rslt.getString(9, 10);
               ((String[]) buf[9])[0] = rslt.getString(10, 14);
               ((String[]) buf[10])[0] = rslt.getString(11, 35);
               ((String[]) buf[11])[0] = rslt.getString(12, 14);
               ((String[]) buf[12])[0] = rslt.getString(13, 50);
               ((String[]) buf[13])[0] = rslt.getString(14, 50);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
               break;
            // Cursors 3, 4, 5, 9 and 11 select a single integer column. For 3, 4, 5 and 11 that
            // column is EdiNro; for 9 it is SlcNro from aqt001.
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
            // Cursor 10 selects DocNro and then EdiNro from T0035, so buf[0] receives DocNro and
            // buf[1] receives EdiNro.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               break;
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
      }
   }

   /// <summary>
   /// Binds the inputs for the given cursor, with positions numbered from 1. The key is passed as a
   /// pair: a bool null flag followed by the int value. When the flag is true, a typed SQL NULL is
   /// bound and the value is not read. For example, parms {false, 42} binds 42 at position 1. Parms
   /// {true, 0} binds NULL, and under SQL rules EdiNro = NULL matches no row.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // The flag at parms[0] decides between NULL and parms[1]. This applies to every
               // single-key cursor below.
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
            case 1 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
            case 2 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
            case 3 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
            case 4 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
            case 5 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
            // Insert. The key pair parms[0] and parms[1] fills position 1. From there on, parms
            // index n goes to bind position n. The thirteen NChar values are parms[2] to
            // parms[14], and the date is parms[15] at position 15.
            case 6 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               // Character columns are bound with SetParameterChar, matching their NChar
               // definitions.
               stmt.SetParameterChar(2, (String)parms[2]);
               stmt.SetParameterChar(3, (String)parms[3]);
               stmt.SetParameterChar(4, (String)parms[4]);
               stmt.SetParameterChar(5, (String)parms[5]);
               stmt.SetParameterChar(6, (String)parms[6]);
               stmt.SetParameterChar(7, (String)parms[7]);
               stmt.SetParameterChar(8, (String)parms[8]);
               stmt.SetParameterChar(9, (String)parms[9]);
               stmt.SetParameterChar(10, (String)parms[10]);
               stmt.SetParameterChar(11, (String)parms[11]);
               stmt.SetParameterChar(12, (String)parms[12]);
               stmt.SetParameterChar(13, (String)parms[13]);
               stmt.SetParameterChar(14, (String)parms[14]);
               // The update timestamp column, bound as a DateTime to the Date parameter.
               stmt.SetParameter(15, (DateTime)parms[15]);
               break;
            // Update. The parameter order follows the SET list, so parms index n goes to position
            // n+1. The thirteen strings are parms[0] to parms[12], and the date is parms[13] at
            // position 14. The key pair comes last because it feeds the WHERE clause.
            case 7 :
               stmt.SetParameterChar(1, (String)parms[0]);
               stmt.SetParameterChar(2, (String)parms[1]);
               stmt.SetParameterChar(3, (String)parms[2]);
               stmt.SetParameterChar(4, (String)parms[3]);
               stmt.SetParameterChar(5, (String)parms[4]);
               stmt.SetParameterChar(6, (String)parms[5]);
               stmt.SetParameterChar(7, (String)parms[6]);
               stmt.SetParameterChar(8, (String)parms[7]);
               stmt.SetParameterChar(9, (String)parms[8]);
               stmt.SetParameterChar(10, (String)parms[9]);
               stmt.SetParameterChar(11, (String)parms[10]);
               stmt.SetParameterChar(12, (String)parms[11]);
               stmt.SetParameterChar(13, (String)parms[12]);
               stmt.SetParameter(14, (DateTime)parms[13]);
               // The key's null flag is at parms[14], and its value at parms[15] is bound to
               // position 15.
               if ( (bool)parms[14] )
               {
                  stmt.setNull( 15 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(15, (int)parms[15]);
               }
               break;
            // Delete. Only the key is bound, so the statement removes at most the row with that
            // EdiNro.
            case 8 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
            // Cursors 9, 10 and 11 bind the key the same way as the reads above, in the form their
            // queries use in the WHERE clause.
            case 9 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
            case 10 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
            // Cursor 11 is the last entry in def. A cursor number outside 0 to 11 matches no case,
            // so nothing is bound.
            case 11 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               break;
      }
   }

}

}
