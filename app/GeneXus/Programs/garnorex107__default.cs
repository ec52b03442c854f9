/*
 * Holds the SQL for thirteen cursors that maintain a document's word links in T0080. They read the
 * document row and delete its existing links of one word kind. They then walk the names that feed
 * the index: authors from T0037 and from T0043 with their titles and cross references, title
 * entries from T0042, and subjects from T0029 with PeriodicoRemissiva cross references. Finally
 * they look a word up in T0033 by kind and text and insert new links. A cursor's position in the
 * getCursors array is the number getResults and setParameters switch on, so all three must keep
 * the same numbering.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Word index of a document: the document fields, the removal of its links of one word kind (T0080), its authors with their titles and cross references, title entries, subjects with their cross references, the word lookup in the vocabulary (T0033) and the new word links.
   /// </summary>
   public class garnorex107__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Fills def first, then wraps reads in ForEachCursor and wraps the delete at 1 and the
      /// insert at 12 in UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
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
          ,new UpdateCursor(def[12])
       };
      }

      /// <summary>
      /// Static, so it is built once on first use and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002C2;
            prmP002C2 = new Object[] {
            new ParDef("AV14DocNro",GXType.Int32,6,0)
            };
            Object[] prmP002C3;
            // Two parameters, bound in this order: document number, then word kind.
            prmP002C3 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0),
            new ParDef("AV16PlrTip",GXType.Char,1,0)
            };
            Object[] prmP002C4;
            prmP002C4 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            Object[] prmP002C5;
            prmP002C5 = new Object[] {
            new ParDef("A120AutNro",GXType.Int32,6,0)
            };
            Object[] prmP002C6;
            prmP002C6 = new Object[] {
            new ParDef("A120AutNro",GXType.Int32,6,0)
            };
            Object[] prmP002C7;
            prmP002C7 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            Object[] prmP002C8;
            prmP002C8 = new Object[] {
            new ParDef("A120AutNro",GXType.Int32,6,0)
            };
            Object[] prmP002C9;
            prmP002C9 = new Object[] {
            new ParDef("A120AutNro",GXType.Int32,6,0)
            };
            Object[] prmP002C10;
            prmP002C10 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            Object[] prmP002C11;
            prmP002C11 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            Object[] prmP002C12;
            prmP002C12 = new Object[] {
            new ParDef("A130PchNro",GXType.Int32,6,0)
            };
            Object[] prmP002C13;
            // Listed as kind, then text, matching the placeholder order in P002C13.
            prmP002C13 = new Object[] {
            new ParDef("AV16PlrTip",GXType.Char,1,0),
            new ParDef("AV11PlrDes",GXType.Char,250,0)
            };
            Object[] prmP002C14;
            // Five parameters in the column order of the T0080 insert; MtdNroArti is the only
            // Int16 among them.
            prmP002C14 = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0),
            new ParDef("MtdNroItem",GXType.Int32,6,0),
            new ParDef("MtdNroArti",GXType.Int16,4,0),
            new ParDef("PlrTip",GXType.Char,1,0),
            new ParDef("PlrNro",GXType.Int32,8,0)
            };
            // P002C2 reaches pet001 and T0001 through left joins, so their columns are null when
            // no row matches. P002C3 removes the document's T0080 links of one kind only and
            // leaves links of other kinds in place. P002C13 filters on an exact kind and text and
            // orders by PlrNro, so when several rows share a word the lowest number is read first.
            // The author titles and cross references queries appear twice, once for each author
            // source.
            def = new CursorDef[] {
                 new CursorDef("P002C2", "SELECT T1.TidCod, T1.DocNro, T1.DocDesL1Ti, T1.DocDesEqui, T1.DocDesSecT, T1.PerNro, T2.PerDesAbre, T2.PerDesLong, T1.DocDesNotG, T1.DocDesPubl, T1.DocDesCole, T1.DocDesBibl, T3.TidDes FROM ((T0008 T1 LEFT JOIN pet001 T2 ON T2.PerNro = T1.PerNro) LEFT JOIN T0001 T3 ON T3.TidCod = T1.TidCod) WHERE T1.DocNro = :AV14DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P002C3", "DELETE FROM T0080  WHERE DocNro = :A68DocNro and PlrTip = :AV16PlrTip", GxErrorMask.GX_NOMASK,prmP002C3)
                ,new CursorDef("P002C4", "SELECT T1.DocNro, T1.AutNro, T1.DauNroSequ, T2.AutNom FROM (T0037 T1 LEFT JOIN T0038 T2 ON T2.AutNro = T1.AutNro) WHERE T1.DocNro = :A68DocNro ORDER BY T1.DocNro, T1.DauNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C4, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P002C5", "SELECT AutNro, AtiDesTitu, AtiNroSequ FROM AtributoInformacaoAutoridade WHERE AutNro = :A120AutNro ORDER BY AutNro, AtiNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C5, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P002C6", "SELECT AutNro, RmaNroSequ, RmaNom FROM Remissiva WHERE AutNro = :A120AutNro ORDER BY AutNro, RmaNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C6, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P002C7", "SELECT T1.DocNro, T1.AutNro, T1.DtaTipResp, T2.AutNom, T1.DntNroSequ, T1.DtaNroSequ FROM (T0043 T1 LEFT JOIN T0038 T2 ON T2.AutNro = T1.AutNro) WHERE T1.DocNro = :A68DocNro ORDER BY T1.DocNro, T1.DntNroSequ, T1.DtaNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C7, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P002C8", "SELECT AutNro, AtiDesTitu, AtiNroSequ FROM AtributoInformacaoAutoridade WHERE AutNro = :A120AutNro ORDER BY AutNro, AtiNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C8, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P002C9", "SELECT AutNro, RmaNroSequ, RmaNom FROM Remissiva WHERE AutNro = :A120AutNro ORDER BY AutNro, RmaNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C9, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P002C10", "SELECT DocNro, DntDesTitu, DntNroSequ FROM T0042 WHERE DocNro = :A68DocNro ORDER BY DocNro, DntNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C10, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P002C11", "SELECT T1.DocNro, T1.PchNro, T1.DpcNroSeq, T2.PchDes FROM (T0029 T1 LEFT JOIN T0032 T2 ON T2.PchNro = T1.PchNro) WHERE T1.DocNro = :A68DocNro ORDER BY T1.DocNro, T1.DpcNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C11, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P002C12", "SELECT PchNro, RmsNro, RmsDes FROM PeriodicoRemissiva WHERE PchNro = :A130PchNro ORDER BY PchNro, RmsNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C12, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P002C13", "SELECT PlrTip, PlrDes, PlrNro FROM T0033 WHERE PlrTip = :AV16PlrTip and PlrDes = :AV11PlrDes ORDER BY PlrTip, PlrNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C13, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P002C14", "INSERT INTO T0080(DocNro, MtdNroItem, MtdNroArti, PlrTip, PlrNro) VALUES(:DocNro, :MtdNroItem, :MtdNroArti, :PlrTip, :PlrNro)", GxErrorMask.GX_NOMASK,prmP002C14)
            };
         }
      }

      /// <summary>
      /// Each case writes one row into the caller's buffers in column order, adding a wasNull flag
      /// after each nullable column. Key columns such as DocNro and the sequence numbers get no
      /// flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Thirteen columns fill 25 slots; DocNro in column 2 is the only one without a null
               // flag. Text lengths follow the column widths, for example 3 for TidCod and 20 for
               // PerDesAbre.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 250);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 250);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 100);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 250);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 250);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 100);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 250);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 30);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  return;
               // AutNro carries a null flag, so a T0037 row without an author number is still
               // returned, with AutNom null as well.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 250);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // Authority titles; cases 3 and 6 read the same query shape and fill their buffers
               // identically.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
               // Author cross references, laid out the same way as case 7.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Like case 2 but read from T0043, adding the one-character DtaTipResp and two
               // sequence numbers that are read as shorts without null flags.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 250);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
               // Subject links; PchNro can be null, and PchDes is null when no T0032 row matches.
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 250);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // PchNro with its flag, then RmsNro and RmsDes, in RmsNro order.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // Word kind of one character, word text with its null flag, and PlrNro, the word
               // number.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  return;
         }
      }

      /// <summary>
      /// Each case binds only what its SQL needs, and the slot it reads shows where the caller's
      /// array must hold that value.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Document number that selects the single document row.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  // Document number and word kind for the delete, in placeholder order.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 3 :
                  // Binds parms[1], so the author number must sit in the second slot of the array
                  // passed for this cursor. The same holds for cursors 4, 6, 7 and 10.
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 7 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 8 :
                  // Document number for the title entries of T0042.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 9 :
                  // Document number for the subject links of T0029.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 10 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 11 :
                  // Placeholder 1 (kind) takes parms[1] and placeholder 2 (text) takes parms[0],
                  // so the array for this cursor holds the text first and the kind second.
                  stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (string)parms[0]);
                  return;
               case 12 :
                  // Values go in placeholder order: document, item, article number as a short,
                  // kind, then word number.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  return;
         }
      }

   }

}
