/*
 * Defines five cursors on the dictionary tables MAT001 (fields) and MAT002 (subfields), all keyed
 * by material type and sequence numbers. Cursors 0 and 2 read a field, the first its active flag
 * and the second its tag. Cursor 3 reads one subfield, and cursors 1 and 4 insert a field row and
 * a subfield row. The caller runs them by index, setParameters binds values in statement order,
 * and getResults copies the selected columns into one-element buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of pgsp177: the dictionary fields and subfields it looks up, and the missing ones it adds.
   /// </summary>
   public class pgsp177__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order fixes the cursor indexes: 0, 2 and 3 are reads, and 1 and 4 are inserts.
      /// These indexes must match the case labels in getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The type is 3 characters and the field sequence is a 16-bit integer, matching the
            // two placeholders of P00Q82.
            Object[] prmP00Q82;
            prmP00Q82 = new Object[] {
            new Object[] {"AV18DicTipMaterial",GXType.Char,3,0} ,
            new Object[] {"AV16DicNroSequencia",GXType.Int16,4,0}
            };
            // These ten entries follow the column order of the MAT001 insert, and setParameters
            // binds positions 1 to 10 in that same order.
            Object[] prmP00Q83;
            prmP00Q83 = new Object[] {
            new Object[] {"DicTipMate",GXType.Char,3,0} ,
            new Object[] {"DicNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DicIndAtiv",GXType.Char,1,0} ,
            new Object[] {"DicNomRotu",GXType.Char,17,0} ,
            new Object[] {"DicNomCamp",GXType.Char,70,0} ,
            new Object[] {"DicNroEtiq",GXType.Char,3,0} ,
            new Object[] {"DicIndCamp",GXType.Char,2,0} ,
            new Object[] {"DicNroOrde",GXType.Int16,4,0} ,
            new Object[] {"DicValIndi",GXType.Char,2,0} ,
            new Object[] {"DicCampo1L",GXType.Char,15,0}
            };
            // Same key as P00Q82; only the column read back differs.
            Object[] prmP00Q84;
            prmP00Q84 = new Object[] {
            new Object[] {"AV18DicTipMaterial",GXType.Char,3,0} ,
            new Object[] {"AV16DicNroSequencia",GXType.Int16,4,0}
            };
            // Adds the subfield sequence as a third key for the MAT002 lookup.
            Object[] prmP00Q85;
            prmP00Q85 = new Object[] {
            new Object[] {"AV18DicTipMaterial",GXType.Char,3,0} ,
            new Object[] {"AV16DicNroSequencia",GXType.Int16,4,0} ,
            new Object[] {"AV26DisNroSequenciaSubcampo",GXType.Int16,4,0}
            };
            // Sixteen entries in the column order of the MAT002 insert. The last two columns,
            // DisIndObri and DisTipVali, may be bound as NULL.
            Object[] prmP00Q86;
            prmP00Q86 = new Object[] {
            new Object[] {"DicTipMate",GXType.Char,3,0} ,
            new Object[] {"DicNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DisNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DisIndAtiv",GXType.Char,1,0} ,
            new Object[] {"DisNomSubc",GXType.Char,75,0} ,
            new Object[] {"DisCodSubc",GXType.Char,1,0} ,
            new Object[] {"DisIndSubc",GXType.Char,2,0} ,
            new Object[] {"DisValMasc",GXType.Char,40,0} ,
            new Object[] {"DisIndRecu",GXType.Char,1,0} ,
            new Object[] {"DisIndRest",GXType.Char,1,0} ,
            new Object[] {"DisTipEnti",GXType.Char,2,0} ,
            new Object[] {"DisCampo1L",GXType.Char,15,0} ,
            new Object[] {"DisTipEntr",GXType.Char,1,0} ,
            new Object[] {"DisNroOrde",GXType.Int16,4,0} ,
            new Object[] {"DisIndObri",GXType.Char,1,0} ,
            new Object[] {"DisTipVali",GXType.Char,1,0}
            };
            // Each SELECT matches on its full key, so it returns at most one row per key. The
            // INSERTs write every listed column, and any column not listed gets the table's
            // default.
            def= new CursorDef[] {
             new CursorDef("P00Q82", "SELECT DicNroSequ, DicTipMate, DicIndAtiv FROM MAT001 WHERE DicTipMate = :AV18DicTipMaterial and DicNroSequ = :AV16DicNroSequencia ORDER BY DicTipMate, DicNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q82,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00Q83", "INSERT INTO MAT001(DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L) VALUES(:DicTipMate, :DicNroSequ, :DicIndAtiv, :DicNomRotu, :DicNomCamp, :DicNroEtiq, :DicIndCamp, :DicNroOrde, :DicValIndi, :DicCampo1L)", GxErrorMask.GX_NOMASK,prmP00Q83)
            ,new CursorDef("P00Q84", "SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM MAT001 WHERE DicTipMate = :AV18DicTipMaterial and DicNroSequ = :AV16DicNroSequencia ORDER BY DicTipMate, DicNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q84,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00Q85", "SELECT DisNroSequ, DicNroSequ, DicTipMate, DisIndAtiv FROM MAT002 WHERE DicTipMate = :AV18DicTipMaterial and DicNroSequ = :AV16DicNroSequencia and DisNroSequ = :AV26DisNroSequenciaSubcampo ORDER BY DicTipMate, DicNroSequ, DisNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q85,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00Q86", "INSERT INTO MAT002(DicTipMate, DicNroSequ, DisNroSequ, DisIndAtiv, DisNomSubc, DisCodSubc, DisIndSubc, DisValMasc, DisIndRecu, DisIndRest, DisTipEnti, DisCampo1L, DisTipEntr, DisNroOrde, DisIndObri, DisTipVali) VALUES(:DicTipMate, :DicNroSequ, :DisNroSequ, :DisIndAtiv, :DisNomSubc, :DisCodSubc, :DisIndSubc, :DisValMasc, :DisIndRecu, :DisIndRest, :DisTipEnti, :DisCampo1L, :DisTipEntr, :DisNroOrde, :DisIndObri, :DisTipVali)", GxErrorMask.GX_NOMASK,prmP00Q86)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the field sequence, the 3-character type and the 1-character active flag,
               // in the column order of P00Q82.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
               // Like case 0, but the third buffer gets the 3-character tag DicNroEtiq instead of
               // the active flag.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  return;
               // Two short buffers take the subfield and field sequences, followed by the type and
               // the subfield's active flag.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Type and field sequence fill the two placeholders in the order they appear in the
               // WHERE clause.
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // Positions 1 to 10 follow the INSERT column list, so parms must hold the values in
               // exactly that order.
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameter(8, (short)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameterChar(10, (string)parms[9]);
                  return;
               // Binds the same key as case 0.
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // Binds type, field sequence and subfield sequence, in WHERE order.
               case 3 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // Positions 1 to 14 take parms[0] to parms[13] in column order. After that, each of
               // the last two columns takes a null flag followed by a value, so parms for this
               // cursor has 18 entries while P00Q86 lists 16 placeholders.
               case 4 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameterChar(8, (string)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameterChar(10, (string)parms[9]);
                  stmt.SetParameterChar(11, (string)parms[10]);
                  stmt.SetParameterChar(12, (string)parms[11]);
                  stmt.SetParameterChar(13, (string)parms[12]);
                  stmt.SetParameter(14, (short)parms[13]);
                  // When parms[14] is true, DisIndObri is written as NULL and parms[15] is
                  // ignored. Otherwise parms[15] is bound.
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 15 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(15, (string)parms[15]);
                  }
                  // The same applies to DisTipVali: parms[16] is the null flag and parms[17] the
                  // value for position 16.
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 16 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(16, (string)parms[17]);
                  }
                  return;
         }
      }

   }
}
