/*
 * Supplies the data layer for the volume word index. getCursors first calls cursorDefinitions,
 * then wraps eleven statement definitions, and each one's position in the returned array is the
 * cursor number the caller passes and that setParameters and getResults switch on. Positions 0 and
 * 10 are update cursors (the delete and the insert on T0080), so they only bind parameters and
 * have no case in getResults. Positions 1 to 9 are read cursors whose rows getResults copies into
 * the caller's buffers. The definitions are built once into a static array that every instance
 * shares.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Word index of the articles of a volume: the removal of the volume word links (T0080), the periodical title, the article texts (DocumentoArtigo) and their entities (T0068) with subjects, authors, titles and cross references, the word lookup (T0033) and the new links.
   /// </summary>
   public class garnorex258__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Runs cursorDefinitions first because def is filled lazily. The order returned here, not
      /// the statement names, fixes each cursor's number, so inserting or reordering an entry
      /// shifts every case number in setParameters and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new UpdateCursor(def[10])
       };
      }

      /// <summary>
      /// Static, so the definitions built by the first instance are reused by all later ones; null
      /// means they have not been built yet.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the parameter lists and statements only on the first call; later calls leave the
         // existing array as it is.
         if ( def == null )
         {
            // Each ParDef gives a placeholder name, its type and its digits or length, e.g.
            // AV8DocNro is a six-digit integer, so document numbers up to 999999. Entries follow
            // the order of the placeholders in the statement text.
            Object[] prmP00692;
            prmP00692 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0),
            new ParDef("AV15DvoNro",GXType.Int32,6,0)
            };
            Object[] prmP00693;
            prmP00693 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0)
            };
            Object[] prmP00694;
            prmP00694 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0),
            new ParDef("AV15DvoNro",GXType.Int32,6,0)
            };
            Object[] prmP00695;
            prmP00695 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0),
            new ParDef("AV15DvoNro",GXType.Int32,6,0)
            };
            Object[] prmP00696;
            prmP00696 = new Object[] {
            new ParDef("A782DenCod",GXType.Int32,8,0)
            };
            Object[] prmP00697;
            prmP00697 = new Object[] {
            new ParDef("A130PchNro",GXType.Int32,6,0)
            };
            Object[] prmP00698;
            prmP00698 = new Object[] {
            new ParDef("A782DenCod",GXType.Int32,8,0)
            };
            Object[] prmP00699;
            prmP00699 = new Object[] {
            new ParDef("A120AutNro",GXType.Int32,6,0)
            };
            Object[] prmP006910;
            prmP006910 = new Object[] {
            new ParDef("A120AutNro",GXType.Int32,6,0)
            };
            // A one-character word type and a description of up to 250 characters, both compared
            // for equality in P006911.
            Object[] prmP006911;
            prmP006911 = new Object[] {
            new ParDef("AV9PlrTip",GXType.Char,1,0),
            new ParDef("AV23PlrDes",GXType.Char,250,0)
            };
            // Names match the T0080 columns of the insert; the article number MtdNroArti is a
            // 16-bit value while the other numbers are 32-bit.
            Object[] prmP006912;
            prmP006912 = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0),
            new ParDef("MtdNroItem",GXType.Int32,6,0),
            new ParDef("MtdNroArti",GXType.Int16,4,0),
            new ParDef("PlrTip",GXType.Char,1,0),
            new ParDef("PlrNro",GXType.Int32,8,0)
            };
            // The position in this array is the cursor number: 0 deletes, 1 to 9 read, 10 inserts.
            // The delete at 0 and the insert at 10 both act on the T0080 columns DocNro and
            // MtdNroItem.
            def = new CursorDef[] {
                 new CursorDef("P00692", "DELETE FROM T0080  WHERE DocNro = :AV8DocNro and MtdNroItem = :AV15DvoNro", GxErrorMask.GX_NOMASK,prmP00692)
                ,new CursorDef("P00693", "SELECT T1.PerNro, T1.DocNro, T1.DocCodAuto, T2.PerDesLong FROM (T0008 T1 LEFT JOIN pet001 T2 ON T2.PerNro = T1.PerNro) WHERE T1.DocNro = :AV8DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00693, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00694", "SELECT DarTxtArti, DvoNroVolu, DocNro, DarNroSequ FROM DocumentoArtigo WHERE DocNro = :AV8DocNro and DvoNroVolu = :AV15DvoNro ORDER BY DocNro, DvoNroVolu, DarNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00694, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00695", "SELECT DenCodEnti, DvoNroVolu, DocNro, DarNroSequ, DenTipEnti, DenNroSeqE FROM T0068 WHERE DocNro = :AV8DocNro and DvoNroVolu = :AV15DvoNro ORDER BY DocNro, DvoNroVolu, DarNroSequ, DenNroSeqE ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00695, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00696", "SELECT PchNro, PchDes FROM T0032 WHERE PchNro = :A782DenCod ORDER BY PchNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00696, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00697", "SELECT PchNro, RmsNro, RmsDes FROM PeriodicoRemissiva WHERE PchNro = :A130PchNro ORDER BY PchNro, RmsNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00697, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00698", "SELECT AutNro, AutNomLoca, AutNom FROM T0038 WHERE AutNro = :A782DenCod ORDER BY AutNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00698, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00699", "SELECT AutNro, AtiDesTitu, AtiNroSequ FROM AtributoInformacaoAutoridade WHERE AutNro = :A120AutNro ORDER BY AutNro, AtiNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00699, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006910", "SELECT AutNro, RmaNroSequ, RmaNom FROM Remissiva WHERE AutNro = :A120AutNro ORDER BY AutNro, RmaNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006910, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P006911", "SELECT PlrTip, PlrDes, PlrNro FROM T0033 WHERE PlrTip = :AV9PlrTip and PlrDes = :AV23PlrDes ORDER BY PlrTip, PlrNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006911, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P006912", "INSERT INTO T0080(DocNro, MtdNroItem, MtdNroArti, PlrTip, PlrNro) VALUES(:DocNro, :MtdNroItem, :MtdNroArti, :PlrTip, :PlrNro)", GxErrorMask.GX_NOMASK,prmP006912)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into the caller's buffers. Each buf entry is a
      /// one-element array, and a column that may be null is followed by a bool array that receives
      /// wasNull for it. Columns are read by their position in the SELECT list, so changing a
      /// SELECT needs the matching case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00693: PerNro, DocCodAuto and PerDesLong carry null flags; PerDesLong comes from
               // the left join with pet001, so it is null when no pet001 row matches.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // P00694: the article text is read with getLongVarchar, without the length argument
               // getString takes elsewhere; DarNroSequ lands in a short.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  return;
               // P00695: the entity code is nullable and goes to buf[0]; DenTipEnti is read as two
               // characters and DenNroSeqE, the last sort key, as a short.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 2);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  return;
               // Cases 4 to 8 read T0032, PeriodicoRemissiva, T0038, AtributoInformacaoAutoridade
               // and Remissiva; text columns are read up to 250 characters, except AutNomLoca at
               // 30.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // P006911: word type, description and PlrNro; PlrNro goes to buf[3] with no null
               // flag.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  return;
         }
      }

      /// <summary>
      /// Binds the caller's parms to the statement placeholders by position. Each cast must match
      /// the boxed type in parms, since unboxing to a different numeric type throws
      /// InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Cases 4 to 6 bind parms[1], not parms[0], so for these cursors the key must sit
               // at the second position of the caller's array.
               case 4 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 7 :
                  // Cases 7 and 8 take the author number from parms[0].
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // The first placeholder (word type) takes parms[1] and the second (description)
               // takes parms[0]. For example, parms {d, t} binds t to PlrTip and d to PlrDes.
               case 9 :
                  stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (string)parms[0]);
                  return;
               // Values follow the column list of P006912; parms[2] must be a boxed short for
               // MtdNroArti and parms[3] a string for PlrTip.
               case 10 :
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
