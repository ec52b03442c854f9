/*
 * Holds the seven SQL cursors of quariren092 and moves values between them and the caller.
 * getCursors builds the definitions the first time and wraps each one in a ForEachCursor, and the
 * position of a definition in def is the cursor number. setParameters binds a cursor's parameters
 * by position before it runs, and getResults copies a fetched row's columns into the caller's
 * buffers. The two switches and the ParDef lists must agree in order and type for each cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Document record (bibliographic view): the document and its type, the issue data (T0060), the catalogue fields (MAT011) and their labels (MAT001), the files linked to an item (T0062) and to the document (T0076), and one comment (T0094).
   /// </summary>
   public class quariren092__default : DataStoreHelperBase, IDataStoreHelper
   {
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
       };
      }

      /// <summary>
      /// Static, so every instance uses one set of definitions, built by the first call of
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only while def is null, so later calls reuse the definitions.
         if ( def == null )
         {
            Object[] prmH006L2;
            // Each ParDef gives a parameter's name, type, digits and decimals. The list order is
            // the order setParameters binds them and matches the :names in the SQL.
            prmH006L2 = new Object[] {
            new ParDef("AV44DocNro",GXType.Int32,6,0)
            };
            Object[] prmH006L3;
            prmH006L3 = new Object[] {
            new ParDef("AV44DocNro",GXType.Int32,6,0),
            new ParDef("AV58DvoNroVolume",GXType.Int32,6,0)
            };
            Object[] prmH006L4;
            // H006L4 picks one occurrence of a catalogue field by five keys: document, item,
            // article, field sequence and repetition.
            prmH006L4 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0),
            new ParDef("AV58DvoNroVolume",GXType.Int32,6,0),
            new ParDef("AV131NroArtigo",GXType.Int16,4,0),
            new ParDef("Nroseqcampo",GXType.Int16,4,0),
            new ParDef("Nrorepcampo",GXType.Int16,4,0)
            };
            Object[] prmH006L5;
            // H006L5 looks up the field label in MAT001 by dictionary type and sequence.
            prmH006L5 = new Object[] {
            new ParDef("AV194TidCodDicionarioMarc",GXType.Char,3,0),
            new ParDef("A243CedNroSeqC",GXType.Int16,4,0)
            };
            Object[] prmH006L8;
            prmH006L8 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0),
            new ParDef("AV58DvoNroVolume",GXType.Int32,6,0)
            };
            Object[] prmH006L9;
            // H006L9 takes two origin codes of 20 characters and matches a row with either one.
            prmH006L9 = new Object[] {
            new ParDef("AV228VncCodOrigem",GXType.Char,20,0),
            new ParDef("AV250VncCodOrigemArtigo",GXType.Char,20,0)
            };
            Object[] prmH006L10;
            prmH006L10 = new Object[] {
            new ParDef("AV44DocNro",GXType.Int32,6,0),
            new ParDef("AV21CmtNroSequencia",GXType.Int32,6,0)
            };
            // Cursor numbers follow this array: 0 H006L2 (document joined to its type on TidCod),
            // 1 H006L3, 2 H006L4, 3 H006L5, 4 H006L8, 5 H006L9, 6 H006L10. Rows come back in each
            // statement's ORDER BY.
            def = new CursorDef[] {
                 new CursorDef("H006L2", "SELECT T2.TidIndRecu, T1.DocNro, T1.DocCodAssu, T1.TidCod, T2.TidIndAnot, T2.TidCodDici, T2.TidIndModo, T2.TidDes, T1.DocDesL1Ti FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV44DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H006L3", "SELECT DvoNroVolu, DocNro, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitTipFasc FROM T0060 WHERE DocNro = :AV44DocNro and DvoNroVolu = :AV58DvoNroVolume ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L3, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H006L4", "SELECT DocNro, CedNroSeqC, CedNroRepC, CedNroArti, CedNroItem, CedVal1Ind FROM MAT011 WHERE DocNro = :A5DocNro and CedNroItem = :AV58DvoNroVolume and CedNroArti = :AV131NroArtigo and CedNroSeqC = :Nroseqcampo and CedNroRepC = :Nrorepcampo ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H006L5", "SELECT DicNroSequ, DicTipMate, DicNroEtiq, DicNomRotu FROM MAT001 WHERE DicTipMate = :AV194TidCodDicionarioMarc and DicNroSequ = :A243CedNroSeqC ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L5, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H006L8", "SELECT DviNroVinc, DocNro, DviTipArqu, DviNroItem, DviNomArqu, DviDesVinc, DviDscURL FROM T0062 WHERE DocNro = :A5DocNro and DviNroItem = :AV58DvoNroVolume ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L8, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H006L9", "SELECT VncIndRese, VncCodOrig, VncNomArqu, VncCodExte, VncNomVinc, VncNro, VncValCont FROM T0076 WHERE VncCodOrig = :AV228VncCodOrigem or VncCodOrig = :AV250VncCodOrigemArtigo ORDER BY VncCodOrig, VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L9, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H006L10", "SELECT CmtNroSequ, DocNro, CmtDthRegi, CmtCodLeit, CmtDscCome FROM T0094 WHERE DocNro = :AV44DocNro and CmtNroSequ = :AV21CmtNroSequencia ORDER BY DocNro, CmtNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006L10, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Columns are read by their 1-based position in the SELECT list. The second argument of
      /// getString is the field length. Each buf slot is a one-element array that receives one
      /// column, so for cursor 0 column 8, TidDes (30 characters), lands in buf[7].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: buf[0] gets TidIndRecu (1 character), buf[1] gets DocNro, and buf[8]
               // gets DocDesL1Ti (250 characters).
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 30);
                  ((string[]) buf[8])[0] = rslt.getString(9, 250);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((string[]) buf[5])[0] = rslt.getString(6, 4);
                  ((string[]) buf[6])[0] = rslt.getString(7, 10);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  return;
               // Cursor 2 mixes types: DocNro and CedNroItem are int, the sequence, repetition and
               // article are short, and the caller's buffers must have these array types or the
               // cast throws.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  return;
               // Cursor 4: buf[7] records whether column 7, DviDscURL, was null in the row just
               // read.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 250);
                  ((string[]) buf[5])[0] = rslt.getString(6, 250);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1000);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               // Cursor 5: VncValCont (column 7) is read with getBLOBFile, which is passed the
               // values of columns 4 and 3 read again from the same row.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 250);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((string[]) buf[6])[0] = rslt.getBLOBFile(7, rslt.getString(4, 10), rslt.getString(3, 250));
                  return;
               // Cursor 6: the comment date is read as a date-time and the comment text as a
               // varchar with no fixed length.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 14);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
         }
      }

      /// <summary>
      /// Each value is unboxed to the type its ParDef declares. Unboxing to another type throws
      /// InvalidCastException, so for cursor 2 parms[2] to parms[4] must hold boxed shorts, not
      /// ints.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
               case 3 :
                  // Cursor 3 binds the 3-character dictionary type first, then the short sequence,
                  // in the order of its WHERE clause.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 5 :
                  // Cursor 5 binds the two origin codes as strings, in the order of the OR in its
                  // WHERE clause.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
