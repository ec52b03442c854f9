/*
 * Data-access helper for zaldavan: twelve cursor definitions built once into a static array.
 * getCursors wraps each definition in a ForEachCursor, setParameters binds the inputs for a
 * cursor, and getResults copies each fetched row into the caller's typed buffers. The cursor
 * number means the same thing in all three methods: 0 is H00462 and 11 is H004613, in the order of
 * the def array. A nullable column is followed in the buffer by its wasNull flag, so the caller
 * reads value and flag as a pair. Key and NOT-NULL-looking columns, such as DocNro, get no flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Document reference: the document with its type and periodical, its authors from T0037 or from the author and title fields of the catalogue (MAT001, MAT012, T0038, MAT013, MAT005), the issue data (T0060) and the background setting.
   /// </summary>
   public class zaldavan__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so def is filled before it is indexed. The array order fixes
      /// the cursor numbers that getResults and setParameters switch on.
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
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
       };
      }

      /// <summary>
      /// Static, so every instance shares it; it is filled on the first getCursors call and reused
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check is the only guard, so the definitions are built once per process and
         // never rebuilt.
         if ( def == null )
         {
            // Each prm array lists a cursor's parameters, with type and digit count, in the order
            // of the :placeholders in its SQL. setParameters binds them by position (1, 2), not by
            // name.
            Object[] prmH00462;
            prmH00462 = new Object[] {
            new ParDef("AV70DocNro",GXType.Int32,6,0)
            };
            Object[] prmH00463;
            prmH00463 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            // H00464 and H00468 both read MAT001 rows for one material type, ordered by
            // DicNroSequ. H00464 keeps rows whose DicNroEtiq is one of six fixed values; H00468
            // keeps only '245'.
            Object[] prmH00464;
            prmH00464 = new Object[] {
            new ParDef("A8TidCodDi",GXType.Char,3,0)
            };
            // H00465 and H00469 read the MAT012 rows of one document whose CedNroSeqC equals the
            // given sequence. H00469 selects the same columns except ScdTipEnti.
            Object[] prmH00465;
            prmH00465 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0),
            new ParDef("A658DicNro",GXType.Int16,4,0)
            };
            // H00466 and H00467 take the same number, AV156AutNr, and look it up in two tables:
            // T0038 (AutNom) and MAT013 (AtdDesIden).
            Object[] prmH00466;
            prmH00466 = new Object[] {
            new ParDef("AV156AutNr",GXType.Int32,6,0)
            };
            Object[] prmH00467;
            prmH00467 = new Object[] {
            new ParDef("AV156AutNr",GXType.Int32,6,0)
            };
            Object[] prmH00468;
            prmH00468 = new Object[] {
            new ParDef("A8TidCodDi",GXType.Char,3,0)
            };
            Object[] prmH00469;
            prmH00469 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0),
            new ParDef("A658DicNro",GXType.Int16,4,0)
            };
            // H004610 reads CvdValCont from MAT005 by an 8-digit number; getResults fetches it as
            // a long varchar.
            Object[] prmH004610;
            prmH004610 = new Object[] {
            new ParDef("AV203CvdNr",GXType.Int32,8,0)
            };
            Object[] prmH004611;
            prmH004611 = new Object[] {
            new ParDef("AV70DocNro",GXType.Int32,6,0)
            };
            // H004612 needs both the document number and the volume number to select the T0060
            // row.
            Object[] prmH004612;
            prmH004612 = new Object[] {
            new ParDef("AV70DocNro",GXType.Int32,6,0),
            new ParDef("AV169DvoNr",GXType.Int32,6,0)
            };
            // H004613 filters on the literal 'CORBACKWEB', so its parameter array is empty and
            // setParameters has no case for it.
            Object[] prmH004613;
            prmH004613 = new Object[] {
            };
            // H00462 and H004611 both read T0008 by document number, with LEFT JOINs to T0001 and
            // pet001, so a document without a type or periodical still returns a row with nulls
            // there. H00462 adds the title, collection and edition columns and the long periodical
            // name; H004611 takes the short one. Cursors 0, 4, 5 and 8 to 11 are declared with 1
            // in the slot where the multi-row cursors 1, 2, 3, 6 and 7 have 100.
            def = new CursorDef[] {
                 new CursorDef("H00462", "SELECT T1.TidCod, T2.TidCodDici, T1.DocNro, T1.DocDesL1Ti, T1.DocCodAuto, T1.DocCodAssu, T2.TidDes, T2.TidIndModo, T1.PerNro, T1.DocNroPubl, T1.DocNroVolu, T3.PerDesLong, T1.DocDesCole, T1.DocDesEdic, T1.DocAnoEdic FROM ((T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN pet001 T3 ON T3.PerNro = T1.PerNro) WHERE T1.DocNro = :AV70DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00462, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00463", "SELECT T1.DauNroSequ, T1.AutNro, T1.FunCod, T1.DocNro, T1.DauTipResp, T2.AutNom, T3.FunDesAbre FROM ((T0037 T1 LEFT JOIN T0038 T2 ON T2.AutNro = T1.AutNro) LEFT JOIN T0040 T3 ON T3.FunCod = T1.FunCod) WHERE T1.DocNro = :A68DocNro ORDER BY T1.DocNro, T1.DauNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00463, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H00464", "SELECT DicTipMate, DicNroSequ, DicNroEtiq FROM MAT001 WHERE DicTipMate = :A8TidCodDi and DicNroEtiq IN ('100', '110', '111', '700', '710', '711') ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00464, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H00465", "SELECT ScdNroSeqS, DocNro, CedNroRepC, ScdNroRepS, ScdNroAgru, CedNroSeqC, CedNroArti, CedNroItem, ScdCodEnti, ScdTipEnti FROM MAT012 WHERE DocNro = :A68DocNro and CedNroSeqC = :A658DicNro ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00465, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H00466", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV156AutNr ORDER BY AutNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00466, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00467", "SELECT AtdNro, AtdDesIden FROM MAT013 WHERE AtdNro = :AV156AutNr ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00467, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00468", "SELECT DicTipMate, DicNroSequ, DicNroEtiq FROM MAT001 WHERE DicTipMate = :A8TidCodDi and DicNroEtiq = '245' ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00468, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H00469", "SELECT ScdNroSeqS, DocNro, CedNroRepC, ScdNroRepS, ScdNroAgru, CedNroSeqC, CedNroArti, CedNroItem, ScdCodEnti FROM MAT012 WHERE DocNro = :A68DocNro and CedNroSeqC = :A658DicNro ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00469, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H004610", "SELECT CvdNro, CvdValCont FROM MAT005 WHERE CvdNro = :AV203CvdNr ORDER BY CvdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004610, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H004611", "SELECT T1.TidCod, T1.DocNro, T1.DocCodAuto, T1.DocCodAssu, T3.PerDesAbre, T2.TidDes, T1.PerNro, T2.TidIndModo FROM ((T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN pet001 T3 ON T3.PerNro = T1.PerNro) WHERE T1.DocNro = :AV70DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004611, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H004612", "SELECT DvoNroVolu, DocNro, DitDatPubl, DitNroEdic, DitAnoEdic, DitValExte, DitNroTomo, DitNroVolu FROM T0060 WHERE DocNro = :AV70DocNro and DvoNroVolu = :AV169DvoNr ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004612, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H004613", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004613, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Each value goes into element 0 of a one-element typed array at a fixed buf slot. A buffer
      /// of the wrong type makes the cast throw InvalidCastException. rslt column numbers are
      /// 1-based and follow the SELECT order, and the second getString argument is the column
      /// width.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor number with no case leaves buf untouched.
         switch ( cursor )
         {
               // Example for cursor 0: 15 columns fill 29 slots. TidCod goes to buf[0] and its
               // flag to buf[1]; DocNro, column 3, goes to buf[4] with no flag. From DocDesL1Ti
               // (buf[5]) the value/flag pairs resume, ending with DocAnoEdic as a short in
               // buf[27] and its flag in buf[28].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 250);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 30);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((int[]) buf[15])[0] = rslt.getInt(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 20);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 100);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 50);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((short[]) buf[27])[0] = rslt.getShort(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  return;
               // DauNroSequ and DocNro come without null flags. AutNro, FunCod and the two joined
               // names carry flags because a LEFT JOIN can leave them empty.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 250);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
               // Cursor 6 selects the same three MAT001 columns, so it uses this same layout; only
               // DicNroEtiq has a null flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Cursor 3 fills twelve slots; cursor 7 fills ten because it lacks ScdTipEnti. Only
               // ScdCodEnti and ScdTipEnti have null flags.
               case 3 :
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
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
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
                  return;
               // getLongVarchar takes no width argument, unlike the getString calls around it, so
               // CvdValCont is read without a length cap.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // TidCod comes back with a null flag here, unlike DocNro. PerDesAbre is read at 20
               // characters, where cursor 0 reads PerDesLong at 100.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 30);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((int[]) buf[11])[0] = rslt.getInt(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  return;
               // DitDatPubl is read through getGXDate into a DateTime slot with its own null flag;
               // the other issue fields are strings of width 4 to 30.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 30);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  return;
               // CfgCod comes back without a null flag, CfgValCont with one, up to 150 characters.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// parms holds the values in parameter order. Each one is cast to the type declared in its
      /// ParDef, so a value of another type makes the cast throw.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Cursor 11 and any unknown number bind nothing.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Cursors 2 and 6 take their single string from parms[1], so the caller's array
               // needs at least two entries with the material type at index 1.
               case 2 :
                  stmt.SetParameter(1, (string)parms[1]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (string)parms[1]);
                  return;
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 9 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Both values are bound as int, matching the two Int32 ParDefs of H004612.
               case 10 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
