/*
 * Holds the queries of a title search page, addressed by position in def. They cover a list of
 * document types, the documents whose title falls between two bounds with an optional type filter,
 * a count over the same filter, a parameter row and a fixed configuration row. Authors come either
 * from T0037 with names joined from T0038, or through the catalogue: the dictionary entries of a
 * material type for a fixed set of tags, a document's subfield rows for one of those entries, and
 * then a name looked up by number in T0038 or MAT013. setParameters binds inputs by position
 * before each query, and getResults copies each row into the caller's one-element buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Title search: the document types, the documents whose title lies between the typed bounds (optionally of one type) and their count, the parameters and background setting, and the authors of each document from T0037 or from the author fields of the catalogue (MAT001, MAT012, T0038, MAT013).
   /// </summary>
   public class quariren078b__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions here are the numbers callers pass to execute, getResults and
      /// setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
       };
      }

      /// <summary>
      /// Static, so it is built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH009L2;
            prmH009L2 = new Object[] {
            };
            Object[] prmH009L3;
            // Four markers come from three caller values: the type is declared twice because the
            // SQL tests it in two places, and setParameters binds the same value to both.
            prmH009L3 = new Object[] {
            new ParDef("AV104DscIn",GXType.Char,60,0),
            new ParDef("AV82TidCod",GXType.Char,3,0),
            new ParDef("AV82TidCod2",GXType.Char,3,0),
            new ParDef("AV103DscFi",GXType.Char,60,0)
            };
            Object[] prmH009L4;
            prmH009L4 = new Object[] {
            new ParDef("AV104DscIn",GXType.Char,60,0),
            new ParDef("AV82TidCod",GXType.Char,3,0),
            new ParDef("AV82TidCod2",GXType.Char,3,0),
            new ParDef("AV103DscFi",GXType.Char,60,0)
            };
            Object[] prmH009L5;
            prmH009L5 = new Object[] {
            };
            Object[] prmH009L6;
            prmH009L6 = new Object[] {
            };
            Object[] prmH009L7;
            prmH009L7 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            Object[] prmH009L8;
            prmH009L8 = new Object[] {
            new ParDef("A8TidCodDi",GXType.Char,3,0)
            };
            Object[] prmH009L9;
            prmH009L9 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0),
            new ParDef("A658DicNro",GXType.Int16,4,0)
            };
            Object[] prmH009L10;
            prmH009L10 = new Object[] {
            new ParDef("AV100AutNr",GXType.Int32,6,0)
            };
            Object[] prmH009L11;
            prmH009L11 = new Object[] {
            new ParDef("AV100AutNr",GXType.Int32,6,0)
            };
            // H009L3 keeps titles from the lower bound to the upper bound, both ends included. The
            // type test passes when TidCod equals the given type or when the second copy trims to
            // nothing, so a blank type lists every type; with bounds 'A' and 'B' and type 'X01',
            // only X01 documents titled from 'A' up to 'B' come back. H009L4 repeats the same
            // WHERE clause, so its count matches the listed rows; edit both together.
            def = new CursorDef[] {
                 new CursorDef("H009L2", "SELECT TidCod, TidDes FROM T0001 ORDER BY TidDes ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L2, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009L3", "SELECT T2.TidCodDici, T1.DocNro, T1.DocCodAuto, T1.DocCodAssu, T1.DocDesL1Ti, T2.TidIndModo, T1.DocDesTitu, T1.TidCod FROM (T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE (T1.DocDesTitu >= :AV104DscIn) AND (T1.TidCod = :AV82TidCod or COALESCE(TRIM(:AV82TidCod2), '') = '') AND (T1.DocDesTitu <= :AV103DscFi) ORDER BY T1.DocDesTitu, T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L3, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009L4", "SELECT COUNT(*) FROM (T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE (T1.DocDesTitu >= :AV104DscIn) AND (T1.TidCod = :AV82TidCod or COALESCE(TRIM(:AV82TidCod2), '') = '') AND (T1.DocDesTitu <= :AV103DscFi)", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009L5", "SELECT ParCod, ParDesEndE, ParTipForm FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L5, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009L6", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L6, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009L7", "SELECT T1.DauNroSequ, T1.AutNro, T1.DocNro, T1.DauTipResp, T2.AutNom FROM (T0037 T1 LEFT JOIN T0038 T2 ON T2.AutNro = T1.AutNro) WHERE T1.DocNro = :A68DocNro ORDER BY T1.DocNro, T1.DauNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L7, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009L8", "SELECT DicTipMate, DicNroSequ, DicNroEtiq FROM MAT001 WHERE DicTipMate = :A8TidCodDi and DicNroEtiq IN ('100', '110', '111', '700', '710', '711') ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L8, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009L9", "SELECT ScdNroSeqS, DocNro, CedNroRepC, ScdNroRepS, ScdNroAgru, CedNroSeqC, CedNroArti, CedNroItem, ScdCodEnti, ScdTipEnti FROM MAT012 WHERE DocNro = :A68DocNro and CedNroSeqC = :A658DicNro ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L9, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009L10", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV100AutNr ORDER BY AutNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L10, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009L11", "SELECT AtdNro, AtdDesIden FROM MAT013 WHERE AtdNro = :AV100AutNr ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009L11, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies a row in SELECT column order. A nullable column is followed by its wasNull flag,
      /// which shifts later buffer indices past the column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Eight columns fill fifteen slots; only DocNro, read as an int, takes no null
               // flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 250);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 250);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 3);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // AutNom comes through the left join on T0038, so an author number with no match
               // leaves it null. AutNro and DauTipResp are flagged as well.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 250);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // DicNroEtiq is read at three characters, the width of each tag listed in H009L8.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Of the ten columns, only ScdCodEnti and ScdTipEnti carry null flags.
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((string[]) buf[10])[0] = rslt.getString(10, 2);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  return;
               // Cursors 8 and 9 share one layout: a number, then a name of up to 250 characters
               // with its null flag.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// Binds values by marker position; cursors 0, 3 and 4 take none and fall through.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  // parms[1] is bound a second time for the blank-type test, so the caller passes
                  // only three values.
                  stmt.SetParameter(3, (string)parms[1]);
                  stmt.SetParameter(4, (string)parms[2]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[1]);
                  stmt.SetParameter(4, (string)parms[2]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 6 :
                  // Binds the second value passed, and parms[0] is not used, so callers must put
                  // the dictionary code at index 1.
                  stmt.SetParameter(1, (string)parms[1]);
                  return;
               case 7 :
                  // The document, then the dictionary sequence, matching the Int32 and Int16
                  // ParDefs.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 8 :
                  // Cursors 8 and 9 each take the one number, looked up in T0038 and MAT013
                  // respectively.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 9 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
