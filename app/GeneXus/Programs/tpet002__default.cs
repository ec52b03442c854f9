/*
 * Describes the SQL that reads and writes Oracle table pet002, addressed by the integer EdiNro,
 * plus two one-row probes of tables aqt001 and T0035 by that same key, and moves values between
 * that SQL and caller buffers. getCursors first fills the shared static def array through
 * cursorDefinitions, then wraps each definition in a cursor object at the same index. For a given
 * cursor index, setParameters binds the caller's parms values to the statement's placeholders and
 * getResults copies a fetched row's columns into the caller's buf arrays, so all three methods
 * must agree on index numbering. Indexes 7 to 9 write data and are wrapped as UpdateCursor, while
 * all others are queries wrapped as ForEachCursor.
 */
using System ;
using System.Data ;
using Oracle.DataAccess.Client ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Data ;
using GeneXus.Programs ;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Implements the data store helper contract for this table and keeps no instance state, so
   /// every instance reads the same static definitions.
   /// </summary>
   public class tpet002__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built on first use and then shared by all instances; each slot's position is the cursor
      /// index used by getCursors, getResults and setParameters.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns a new array of 13 cursor wrappers on each call while reusing the cached
      /// definitions; the wrapper type at each slot follows whether that statement returns rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because def is null until the first call and indexing it would
         // otherwise throw a NullReferenceException.
         cursorDefinitions() ;
         Cursor[] cursors = new Cursor[13];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new ForEachCursor(def[6]);
         // Slots 7, 8 and 9 hold the INSERT, UPDATE and DELETE statements, which return no rows.
         cursors[7] = new UpdateCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new UpdateCursor(def[9]);
         // Slots 10 to 12 are queries again: the two probes of other tables and the full key
         // listing.
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         cursors[12] = new ForEachCursor(def[12]);
         return cursors ;
      }

      /// <summary>
      /// Builds the parameter descriptions and the SQL for all 13 statements only while def is
      /// still null, so later calls change nothing. Each parameter entry gives the placeholder
      /// name, the Oracle type, a size and a trailing zero, and the sizes of the Char columns match
      /// the lengths passed to getString in getResults, for example 70 for EdiNomAbre.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          // Statements that filter only by key share this one-entry shape: a single Int32 EdiNro
          // of size 5.
          Object[] prmT00532 ;
          prmT00532 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT00533 ;
          prmT00533 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT00534 ;
          prmT00534 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT00535 ;
          prmT00535 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT00536 ;
          prmT00536 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT00537 ;
          prmT00537 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT00538 ;
          prmT00538 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT00539 ;
          // Entries follow the INSERT column list, so the key comes first and the date EdiDatAtua
          // last, the same order in which setParameters case 7 binds them.
          prmT00539 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0} ,
          new Object[] {"EdiNomAbre",OracleDbType.Char,70,0} ,
          new Object[] {"EdiNomComp",OracleDbType.Char,100,0} ,
          new Object[] {"EdiNomSemA",OracleDbType.Char,55,0} ,
          new Object[] {"EdiDesEnde",OracleDbType.Char,40,0} ,
          new Object[] {"EdiNomBair",OracleDbType.Char,15,0} ,
          new Object[] {"EdiNroCEP",OracleDbType.Char,10,0} ,
          new Object[] {"EdiNomCida",OracleDbType.Char,35,0} ,
          new Object[] {"EdiCodUF",OracleDbType.Char,2,0} ,
          new Object[] {"EdiNroFone",OracleDbType.Char,14,0} ,
          new Object[] {"EdiNom1Con",OracleDbType.Char,35,0} ,
          new Object[] {"EdiNro1Fon",OracleDbType.Char,14,0} ,
          new Object[] {"EdiCodEMai",OracleDbType.Char,50,0} ,
          new Object[] {"EdiDesUrl",OracleDbType.Char,50,0} ,
          new Object[] {"EdiDatAtua",OracleDbType.Date,8,0}
          } ;
          Object[] prmT005310 ;
          // The key moves to the end here because in the UPDATE text the :EdiNro placeholder comes
          // after the fourteen SET assignments, matching setParameters case 8, which binds it at
          // position 15.
          prmT005310 = new Object[] {
          new Object[] {"EdiNomAbre",OracleDbType.Char,70,0} ,
          new Object[] {"EdiNomComp",OracleDbType.Char,100,0} ,
          new Object[] {"EdiNomSemA",OracleDbType.Char,55,0} ,
          new Object[] {"EdiDesEnde",OracleDbType.Char,40,0} ,
          new Object[] {"EdiNomBair",OracleDbType.Char,15,0} ,
          new Object[] {"EdiNroCEP",OracleDbType.Char,10,0} ,
          new Object[] {"EdiNomCida",OracleDbType.Char,35,0} ,
          new Object[] {"EdiCodUF",OracleDbType.Char,2,0} ,
          new Object[] {"EdiNroFone",OracleDbType.Char,14,0} ,
          new Object[] {"EdiNom1Con",OracleDbType.Char,35,0} ,
          new Object[] {"EdiNro1Fon",OracleDbType.Char,14,0} ,
          new Object[] {"EdiCodEMai",OracleDbType.Char,50,0} ,
          new Object[] {"EdiDesUrl",OracleDbType.Char,50,0} ,
          new Object[] {"EdiDatAtua",OracleDbType.Date,8,0} ,
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT005311 ;
          prmT005311 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT005312 ;
          prmT005312 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT005313 ;
          prmT005313 = new Object[] {
          new Object[] {"EdiNro",OracleDbType.Int32,5,0}
          } ;
          Object[] prmT005314 ;
          // Empty because the key listing in T005314 takes no filter value, which is why
          // setParameters has no case for index 12.
          prmT005314 = new Object[] {
          } ;
          // The array order fixes each statement's cursor index, from T00532 at 0 to T005314 at
          // 12. Indexes 0 and 6 lock the matching row with FOR UPDATE NOWAIT, which in Oracle
          // fails at once instead of waiting if another session holds the lock. Index 3 checks
          // that a key exists, 4 and 5 fetch the next higher and next lower key through rownum <=
          // 1, 10 and 11 return at most one row of aqt001 or T0035 that refers to the key, and 12
          // lists every key in order.
          def= new CursorDef[] {
              new CursorDef("T00532", "SELECT EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiDesEnde, EdiNomBair, EdiNroCEP, EdiNomCida, EdiCodUF, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua FROM pet002 WHERE EdiNro = :EdiNro  FOR UPDATE OF EdiNomAbre, EdiNomComp, EdiNomSemA, EdiDesEnde, EdiNomBair, EdiNroCEP, EdiNomCida, EdiCodUF, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua NOWAIT", true, GxErrorMask.GX_NOMASK,false, this,prmT00532,1,0,true,false )
             ,new CursorDef("T00533", "SELECT EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiDesEnde, EdiNomBair, EdiNroCEP, EdiNomCida, EdiCodUF, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua FROM pet002 WHERE EdiNro = :EdiNro ", true, GxErrorMask.GX_NOMASK,false, this,prmT00533,1,0,true,false )
             ,new CursorDef("T00534", "SELECT /*+ FIRST_ROWS(10) */ TM1.EdiNro, TM1.EdiNomAbre, TM1.EdiNomComp, TM1.EdiNomSemA, TM1.EdiDesEnde, TM1.EdiNomBair, TM1.EdiNroCEP, TM1.EdiNomCida, TM1.EdiCodUF, TM1.EdiNroFone, TM1.EdiNom1Con, TM1.EdiNro1Fon, TM1.EdiCodEMai, TM1.EdiDesUrl, TM1.EdiDatAtua FROM pet002 TM1 WHERE TM1.EdiNro = :EdiNro ORDER BY TM1.EdiNro ", true, GxErrorMask.GX_NOMASK,false, this,prmT00534,10,0,true,false )
             ,new CursorDef("T00535", "SELECT /*+ FIRST_ROWS(1) */ EdiNro FROM pet002 WHERE EdiNro = :EdiNro ", true, GxErrorMask.GX_NOMASK,false, this,prmT00535,1,0,true,false )
             ,new CursorDef("T00536", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ EdiNro FROM pet002 WHERE ( EdiNro > :EdiNro) ORDER BY EdiNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK,false, this,prmT00536,1,0,true,true )
             ,new CursorDef("T00537", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ EdiNro FROM pet002 WHERE ( EdiNro < :EdiNro) ORDER BY EdiNro DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK,false, this,prmT00537,1,0,true,true )
             ,new CursorDef("T00538", "SELECT EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiDesEnde, EdiNomBair, EdiNroCEP, EdiNomCida, EdiCodUF, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua FROM pet002 WHERE EdiNro = :EdiNro  FOR UPDATE OF EdiNomAbre, EdiNomComp, EdiNomSemA, EdiDesEnde, EdiNomBair, EdiNroCEP, EdiNomCida, EdiCodUF, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua NOWAIT", true, GxErrorMask.GX_NOMASK,false, this,prmT00538,1,0,true,false )
             ,new CursorDef("T00539", "INSERT INTO pet002 (EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiDesEnde, EdiNomBair, EdiNroCEP, EdiNomCida, EdiCodUF, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua) VALUES (:EdiNro, :EdiNomAbre, :EdiNomComp, :EdiNomSemA, :EdiDesEnde, :EdiNomBair, :EdiNroCEP, :EdiNomCida, :EdiCodUF, :EdiNroFone, :EdiNom1Con, :EdiNro1Fon, :EdiCodEMai, :EdiDesUrl, :EdiDatAtua)", GxErrorMask.GX_NOMASK,prmT00539)
             ,new CursorDef("T005310", "UPDATE pet002 SET EdiNomAbre=:EdiNomAbre, EdiNomComp=:EdiNomComp, EdiNomSemA=:EdiNomSemA, EdiDesEnde=:EdiDesEnde, EdiNomBair=:EdiNomBair, EdiNroCEP=:EdiNroCEP, EdiNomCida=:EdiNomCida, EdiCodUF=:EdiCodUF, EdiNroFone=:EdiNroFone, EdiNom1Con=:EdiNom1Con, EdiNro1Fon=:EdiNro1Fon, EdiCodEMai=:EdiCodEMai, EdiDesUrl=:EdiDesUrl, EdiDatAtua=:EdiDatAtua  WHERE EdiNro = :EdiNro", GxErrorMask.GX_NOMASK,prmT005310)
             ,new CursorDef("T005311", "DELETE FROM pet002  WHERE EdiNro = :EdiNro", GxErrorMask.GX_NOMASK,prmT005311)
             ,new CursorDef("T005312", "SELECT * FROM (SELECT SlcNro FROM aqt001 WHERE EdiNro = :EdiNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK,false, this,prmT005312,1,0,true,true )
             ,new CursorDef("T005313", "SELECT * FROM (SELECT DocNro, EdiNro FROM T0035 WHERE EdiNro = :EdiNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK,false, this,prmT005313,1,0,true,true )
             ,new CursorDef("T005314", "SELECT /*+ FIRST_ROWS(10) */ EdiNro FROM pet002 ORDER BY EdiNro ", true, GxErrorMask.GX_NOMASK,false, this,prmT005314,10,0,true,false )
          };
       }
      }

      /// <summary>
      /// Copies the current row of the query at index cursor into buf, where each buf element is a
      /// one-element typed array supplied by the caller and slot [0] receives the value. Column
      /// numbers passed to rslt start at 1 while buf starts at 0, so column 2 (EdiNomAbre) lands in
      /// buf[1]. Indexes 7 to 9 have no case because they return no rows, and an index with no case
      /// leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cases 0, 1, 2 and 6 read the same fifteen columns in SELECT order; each text
               // column is read with its declared length, and EdiDatAtua comes back as a DateTime
               // through getGXDate.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 70) ;
                  ((String[]) buf[2])[0] = rslt.getString(3, 100) ;
                  ((String[]) buf[3])[0] = rslt.getString(4, 55) ;
                  ((String[]) buf[4])[0] = rslt.getString(5, 40) ;
                  ((String[]) buf[5])[0] = rslt.getString(6, 15) ;
                  ((String[]) buf[6])[0] = rslt.getString(7, 10) ;
                  ((String[]) buf[7])[0] = rslt.getString(8, 35) ;
                  ((String[]) buf[8])[0] = rslt.getString(9, 2) ;
                  ((String[]) buf[9])[0] = rslt.getString(10, 14) ;
                  ((String[]) buf[10])[0] = rslt.getString(11, 35) ;
                  ((String[]) buf[11])[0] = rslt.getString(12, 14) ;
                  ((String[]) buf[12])[0] = rslt.getString(13, 50) ;
                  ((String[]) buf[13])[0] = rslt.getString(14, 50) ;
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(15) ;
                  break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 70) ;
                  ((String[]) buf[2])[0] = rslt.getString(3, 100) ;
                  ((String[]) buf[3])[0] = rslt.getString(4, 55) ;
                  ((String[]) buf[4])[0] = rslt.getString(5, 40) ;
                  ((String[]) buf[5])[0] = rslt.getString(6, 15) ;
                  ((String[]) buf[6])[0] = rslt.getString(7, 10) ;
                  ((String[]) buf[7])[0] = rslt.getString(8, 35) ;
                  ((String[]) buf[8])[0] = rslt.getString(9, 2) ;
                  ((String[]) buf[9])[0] = rslt.getString(10, 14) ;
                  ((String[]) buf[10])[0] = rslt.getString(11, 35) ;
                  ((String[]) buf[11])[0] = rslt.getString(12, 14) ;
                  ((String[]) buf[12])[0] = rslt.getString(13, 50) ;
                  ((String[]) buf[13])[0] = rslt.getString(14, 50) ;
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(15) ;
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 70) ;
                  ((String[]) buf[2])[0] = rslt.getString(3, 100) ;
                  ((String[]) buf[3])[0] = rslt.getString(4, 55) ;
                  ((String[]) buf[4])[0] = rslt.getString(5, 40) ;
                  ((String[]) buf[5])[0] = rslt.getString(6, 15) ;
                  ((String[]) buf[6])[0] = rslt.getString(7, 10) ;
                  ((String[]) buf[7])[0] = rslt.getString(8, 35) ;
                  ((String[]) buf[8])[0] = rslt.getString(9, 2) ;
                  ((String[]) buf[9])[0] = rslt.getString(10, 14) ;
                  ((String[]) buf[10])[0] = rslt.getString(11, 35) ;
                  ((String[]) buf[11])[0] = rslt.getString(12, 14) ;
                  ((String[]) buf[12])[0] = rslt.getString(13, 50) ;
                  ((String[]) buf[13])[0] = rslt.getString(14, 50) ;
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(15) ;
                  break;
               // Cases 3, 4 and 5 select only EdiNro, so only buf[0] is written; for 4 and 5 it
               // holds the neighbouring key that was found, not the one passed in.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  break;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  break;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  break;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 70) ;
                  ((String[]) buf[2])[0] = rslt.getString(3, 100) ;
                  ((String[]) buf[3])[0] = rslt.getString(4, 55) ;
                  ((String[]) buf[4])[0] = rslt.getString(5, 40) ;
                  ((String[]) buf[5])[0] = rslt.getString(6, 15) ;
                  ((String[]) buf[6])[0] = rslt.getString(7, 10) ;
                  ((String[]) buf[7])[0] = rslt.getString(8, 35) ;
                  ((String[]) buf[8])[0] = rslt.getString(9, 2) ;
                  ((String[]) buf[9])[0] = rslt.getString(10, 14) ;
                  ((String[]) buf[10])[0] = rslt.getString(11, 35) ;
                  ((String[]) buf[11])[0] = rslt.getString(12, 14) ;
                  ((String[]) buf[12])[0] = rslt.getString(13, 50) ;
                  ((String[]) buf[13])[0] = rslt.getString(14, 50) ;
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(15) ;
                  break;
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  break;
               // The T0035 probe selects DocNro first and EdiNro second, so buf[0] gets DocNro and
               // buf[1] gets the key.
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  break;
               // Key listing: buf[0] receives the EdiNro of the current row.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  break;
         }
      }

      /// <summary>
      /// Binds parms to the placeholders of the statement at index cursor, using positions that
      /// start at 1. Each key arrives as a pair: a bool flag saying the value is null, followed by
      /// the int itself. A filter on key 42 is therefore passed as {false, 42} and binds 42 at
      /// position 1, while {true, anything} binds a database null instead. Index 12 has no case
      /// because its query has no parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The flag is tested before the value is cast, so when it is true parms[1] is
                  // never read, and the WHERE EdiNro = :EdiNro filter then compares with null,
                  // which in SQL matches no rows.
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
               case 6 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               // INSERT: the key pair takes parms[0] and parms[1], which shifts every later value
               // up one slot. As a result parms[n] binds to position n for the thirteen text
               // columns and the date; for example EdiNomAbre goes from parms[2] to position 2 and
               // EdiDatAtua from parms[15] to position 15.
               case 7 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  // Text columns are bound as Char, in the same order as the column list in the
                  // INSERT text.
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
                  stmt.SetParameter(15, (DateTime)parms[15]);
                  break;
               // UPDATE: the thirteen text values and the date come first, parms[0] to parms[13]
               // at positions 1 to 14, so here parms[n] binds to position n+1. The key pair sits
               // at the end, with its flag in parms[14] and its value in parms[15] bound at
               // position 15.
               case 8 :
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
                  // As with the filters above, a null key leaves the WHERE clause matching no
                  // rows, so the UPDATE changes nothing.
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 15 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(15, (int)parms[15]);
                  }
                  break;
               // DELETE: only the key pair is passed, and it selects the row to remove.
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
               // Cases 10 and 11 bind the key for the probes of aqt001 and T0035, whose rownum <=
               // 1 wrapper stops at the first row that refers to it.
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
