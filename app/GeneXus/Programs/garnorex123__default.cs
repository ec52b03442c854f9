/*
 * Defines nine SQL statements over T0050, T0060 and T0049, and each table gets a keyed read, an
 * insert and an update. getCursors wraps the statements by position, so the index a caller passes
 * to setParameters and getResults is the statement's position in def. The three statements of each
 * table fit together: the read looks for the row by key, the insert creates it, and the update
 * sets columns the insert leaves out, such as LocCod, CaeCod and DvoDatEfet in T0050, the extent,
 * tome and volume in T0060, and TpaCod in T0049. The read and the update of a table take the same
 * key parameters in the same order.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the item recording: P00F12 the item if it exists, P00F13 inserts it, P00F14 updates
   /// its fiscal document, situation, location, category and effective date and accession number,
   /// P00F15/P00F16 read and insert the volume record (T0060), P00F17 updates its extent, tome and
   /// volume, P00F18/P00F19 read and insert the copy (T0049), P00F110 updates the copy's owner and
   /// acquisition type.
   /// </summary>
   public class garnorex123__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indexes 0, 3 and 6 are ForEachCursor reads and the other six are UpdateCursor writes.
      /// Reordering this array or def changes which statement each caller index reaches.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    /// <summary>
    /// Shared by all instances and filled once by cursorDefinitions; its positions must line up
    /// with the cursor array and with the switch cases below.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call builds the definitions; later calls reuse the static array.
       if ( def == null )
       {
          // The key of one item in T0050 is the document, unit, acquisition sequence and item
          // number, and the item number is matched against DvoNroVolu.
          Object[] prmP00F12 ;
          prmP00F12 = new Object[] {
          new Object[] {"AV13DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV30UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV16DoeNroIni",GXType.Int16,4,0} ,
          new Object[] {"AV17DvoNroItem",GXType.Int32,8,0}
          } ;
          // Twenty-seven values, one per column of the T0050 insert and in the same order; LocCod,
          // CaeCod and DvoDatEfet are not among them and are written only by the P00F14 update.
          Object[] prmP00F13 ;
          prmP00F13 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A16UndCod",GXType.Int16,4,0} ,
          new Object[] {"A17DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"A22DvoNroVolu",GXType.Int32,8,0} ,
          new Object[] {"A23DvoNroTomo",GXType.Int16,4,0} ,
          new Object[] {"A27DvoNroTomb",GXType.Int32,8,0} ,
          new Object[] {"A544DvoDesVolu",GXType.VarChar,100,0} ,
          new Object[] {"A542DvoDatbaix",GXType.Date,8,0} ,
          new Object[] {"A543DvoDesMoti",GXType.VarChar,100,0} ,
          new Object[] {"A548DvoQtdReno",GXType.Int16,4,0} ,
          new Object[] {"A549DvoTipFasc",GXType.VarChar,100,0} ,
          new Object[] {"A547DvoNroEdic",GXType.Int32,8,0} ,
          new Object[] {"A540DvoAnoEdic",GXType.VarChar,100,0} ,
          new Object[] {"A546DvoIndSitu",GXType.Int16,4,0} ,
          new Object[] {"A545DvoIndFasc",GXType.VarChar,100,0} ,
          new Object[] {"A541DvoCampo1L",GXType.VarChar,100,0} ,
          new Object[] {"A30DvoDatCada",GXType.Date,8,0} ,
          new Object[] {"A26SteNroSequ",GXType.Int16,4,0} ,
          new Object[] {"A29DvoIndRote",GXType.VarChar,100,0} ,
          new Object[] {"A1144DvoCodCate",GXType.Int16,4,0} ,
          new Object[] {"A33DvoCodUnid",GXType.Int16,4,0} ,
          new Object[] {"A34DvoTipSitu",GXType.VarChar,100,0} ,
          new Object[] {"A31DvoQtdAnos",GXType.Int16,4,0} ,
          new Object[] {"A1143DvoValUnit",GXType.Number,15,0} ,
          new Object[] {"A1233DvoNroDocu",GXType.VarChar,100,0} ,
          new Object[] {"A1236DvoIndDivu",GXType.VarChar,100,0} ,
          new Object[] {"A1237DvoIndApre",GXType.VarChar,100,0}
          } ;
          // Seven SET values come first, followed by the four key values of P00F12 in the same
          // order, so that the update targets the row the read looked up.
          Object[] prmP00F14 ;
          prmP00F14 = new Object[] {
          new Object[] {"AV34DvoNroDocumentoFiscal",GXType.VarChar,100,0} ,
          new Object[] {"AV26SteNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV23LocCod",GXType.Int16,4,0} ,
          new Object[] {"AV8CaeCod",GXType.Int16,4,0} ,
          new Object[] {"AV8CaeCod",GXType.Int16,4,0} ,
          new Object[] {"AV15DoeDatAqui",GXType.Date,8,0} ,
          new Object[] {"AV18DvoNroTombo",GXType.Int32,8,0} ,
          new Object[] {"AV13DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV30UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV16DoeNroIni",GXType.Int16,4,0} ,
          new Object[] {"AV17DvoNroItem",GXType.Int32,8,0}
          } ;
          // T0060 is keyed by document and item number only, with no unit or acquisition sequence.
          Object[] prmP00F15 ;
          prmP00F15 = new Object[] {
          new Object[] {"AV13DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV17DvoNroItem",GXType.Int32,8,0}
          } ;
          // The insert fills the edition and publication columns; DitValExte, DitNroTomo and
          // DitNroVolu are left to the P00F17 update.
          Object[] prmP00F16 ;
          prmP00F16 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A22DvoNroVolu",GXType.Int32,8,0} ,
          new Object[] {"A483DitAnoEdic",GXType.VarChar,100,0} ,
          new Object[] {"A485DitNroEdic",GXType.VarChar,100,0} ,
          new Object[] {"A105DitDatPubl",GXType.Date,8,0} ,
          new Object[] {"A488DitTipFasc",GXType.VarChar,100,0} ,
          new Object[] {"A484DitCampo1L",GXType.VarChar,100,0}
          } ;
          // Extent, tome and volume are all bound as text, followed by the same two-part key as
          // P00F15.
          Object[] prmP00F17 ;
          prmP00F17 = new Object[] {
          new Object[] {"AV12DitValExtensaoPeriodo",GXType.VarChar,100,0} ,
          new Object[] {"AV10DitNroTomo",GXType.VarChar,100,0} ,
          new Object[] {"AV11DitNroVolume",GXType.VarChar,100,0} ,
          new Object[] {"AV13DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV17DvoNroItem",GXType.Int32,8,0}
          } ;
          // The acquisition key alone: T0049 rows are selected by document, unit and sequence,
          // with no item number.
          Object[] prmP00F18 ;
          prmP00F18 = new Object[] {
          new Object[] {"AV13DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV30UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV16DoeNroIni",GXType.Int16,4,0}
          } ;
          // Nineteen values in the column order of the T0049 insert; TpaCod is not among them and
          // is written only by P00F110.
          Object[] prmP00F19 ;
          prmP00F19 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A16UndCod",GXType.Int16,4,0} ,
          new Object[] {"A17DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"A20DoeDatAqui",GXType.Date,8,0} ,
          new Object[] {"A523DoeDatBaix",GXType.Date,8,0} ,
          new Object[] {"A528DoeDesMoti",GXType.VarChar,100,0} ,
          new Object[] {"A403DoeValor",GXType.Number,15,0} ,
          new Object[] {"A527DoeDesMoed",GXType.VarChar,100,0} ,
          new Object[] {"A529DoeDesObse",GXType.VarChar,100,0} ,
          new Object[] {"A18ForCod",GXType.Int32,8,0} ,
          new Object[] {"A524DoeDatLimi",GXType.Date,8,0} ,
          new Object[] {"A526DoeDatVali",GXType.Date,8,0} ,
          new Object[] {"A522DoeCodProp",GXType.VarChar,100,0} ,
          new Object[] {"A521DoeCodCent",GXType.VarChar,100,0} ,
          new Object[] {"A532DoeQtdReno",GXType.Int16,4,0} ,
          new Object[] {"A530DoeIndNovo",GXType.VarChar,100,0} ,
          new Object[] {"A519DoeCampo1L",GXType.VarChar,100,0} ,
          new Object[] {"A520DoeCodAssi",GXType.VarChar,100,0} ,
          new Object[] {"A21DoeNroAssi",GXType.Int32,8,0}
          } ;
          // Owner and acquisition type come first, then the three-part key shared with P00F18.
          Object[] prmP00F110 ;
          prmP00F110 = new Object[] {
          new Object[] {"AV14DoeCodProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV29TpaCod",GXType.VarChar,100,0} ,
          new Object[] {"AV13DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV30UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV16DoeNroIni",GXType.Int16,4,0}
          } ;
          // P00F12 filters on every key column except DvoNroTomo, so it can return more than one
          // row, ordered last by DvoNroTomo. The three reads add GX_MASKLOOPLOCK to their error
          // mask, while the writes use GX_NOMASK alone.
          def= new CursorDef[] {
              new CursorDef("P00F12", "SELECT DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro, DvoNroTomb FROM T0050 WHERE DocNro = :AV13DocNro and UndCod = :AV30UndCod and DoeNroSequ = :AV16DoeNroIni and DvoNroVolu = :AV17DvoNroItem ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F12,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00F13", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndSitu, DvoIndFasc, DvoCampo1L, DvoDatCada, SteNroSequ, DvoIndRote, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoQtdAnos, DvoValUnit, DvoNroDocu, DvoIndDivu, DvoIndApre) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoTipFasc, :DvoNroEdic, :DvoAnoEdic, :DvoIndSitu, :DvoIndFasc, :DvoCampo1L, :DvoDatCada, :SteNroSequ, :DvoIndRote, :DvoCodCate, :DvoCodUnid, :DvoTipSitu, :DvoQtdAnos, :DvoValUnit, :DvoNroDocu, :DvoIndDivu, :DvoIndApre)", GxErrorMask.GX_NOMASK,prmP00F13)
             ,new CursorDef("P00F14", "UPDATE T0050 SET DvoNroDocu=:DvoNroDocu, SteNroSequ=:SteNroSequ, LocCod=:LocCod, DvoCodCate=:DvoCodCate, CaeCod=:CaeCod, DvoDatEfet=:DvoDatEfet, DvoNroTomb=:DvoNroTomb  WHERE DocNro = :AV13DocNro and UndCod = :AV30UndCod and DoeNroSequ = :AV16DoeNroIni and DvoNroVolu = :AV17DvoNroItem", GxErrorMask.GX_NOMASK,prmP00F14)
             ,new CursorDef("P00F15", "SELECT DvoNroVolu, DocNro, DitValExte FROM T0060 WHERE DocNro = :AV13DocNro and DvoNroVolu = :AV17DvoNroItem ORDER BY DocNro, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F15,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00F16", "INSERT INTO T0060(DocNro, DvoNroVolu, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK,prmP00F16)
             ,new CursorDef("P00F17", "UPDATE T0060 SET DitValExte=:DitValExte, DitNroTomo=:DitNroTomo, DitNroVolu=:DitNroVolu  WHERE DocNro = :AV13DocNro and DvoNroVolu = :AV17DvoNroItem", GxErrorMask.GX_NOMASK,prmP00F17)
             ,new CursorDef("P00F18", "SELECT DoeNroSequ, UndCod, DocNro, DoeDesMoed FROM T0049 WHERE DocNro = :AV13DocNro and UndCod = :AV30UndCod and DoeNroSequ = :AV16DoeNroIni ORDER BY DocNro, UndCod, DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F18,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00F19", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi)", GxErrorMask.GX_NOMASK,prmP00F19)
             ,new CursorDef("P00F110", "UPDATE T0049 SET DoeCodProp=:DoeCodProp, TpaCod=:TpaCod  WHERE DocNro = :AV13DocNro and UndCod = :AV30UndCod and DoeNroSequ = :AV16DoeNroIni", GxErrorMask.GX_NOMASK,prmP00F110)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into the caller's one-element arrays, with buffer i
    /// taking column i+1. Each array's type must match its getter, or the cast throws. The write
    /// cursors 1, 2, 4, 5, 7 and 8 produce no rows and fall through the switch without touching
    /// buf.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // P00F12 columns are DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro and
             // DvoNroTomb; the tome, sequence and unit are read as short and the others as int.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                return;
             // P00F15: volume, document and the extent text DitValExte.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                return;
             // P00F18: sequence, unit, document and DoeDesMoed.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                return;
       }
    }

    /// <summary>
    /// Binds the caller's values to the numbered placeholders of the chosen statement. Most cases
    /// bind parms[i] to position i+1. Where a column can be null, the caller passes a bool flag
    /// just before the value, and each such flag shifts the later indexes by one.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // The key of the read, in the order of the WHERE clause.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (DateTime)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (short)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (int)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (short)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (DateTime)parms[16]);
                // The flag and value pairs start here: parms[17] says whether SteNroSequ is null,
                // and parms[18] holds its value, which is read only when the flag is false.
                if ( (bool)parms[17] )
                {
                   stmt.setNull( 18 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(18, (short)parms[18]);
                }
                // One flag lies before this column, so position 19 reads parms[19].
                stmt.SetParameter(19, (String)parms[19]);
                if ( (bool)parms[20] )
                {
                   stmt.setNull( 20 , SqlDbType.SmallInt );
                }
                else
                {
                   // Two flags now come before it, so DvoCodCate at position 20 is taken from
                   // parms[21].
                   stmt.SetParameter(20, (short)parms[21]);
                }
                if ( (bool)parms[22] )
                {
                   stmt.setNull( 21 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(21, (short)parms[23]);
                }
                if ( (bool)parms[24] )
                {
                   // DvoTipSitu is text, so its null is typed VarChar rather than SmallInt.
                   stmt.setNull( 22 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(22, (String)parms[25]);
                }
                if ( (bool)parms[26] )
                {
                   stmt.setNull( 23 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(23, (short)parms[27]);
                }
                if ( (bool)parms[28] )
                {
                   // DvoValUnit is nulled as Decimal to match its decimal value.
                   stmt.setNull( 24 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(24, (decimal)parms[29]);
                }
                // After six flags, the last three text columns take parms[30] to parms[32], so the
                // caller's array holds 33 entries for 27 placeholders.
                stmt.SetParameter(25, (String)parms[30]);
                stmt.SetParameter(26, (String)parms[31]);
                stmt.SetParameter(27, (String)parms[32]);
                return;
             case 2 :
                // P00F14 always binds the fiscal document number; SteNroSequ and DvoCodCate can be
                // set to null through the flags in parms[1] and parms[4].
                stmt.SetParameter(1, (String)parms[0]);
                if ( (bool)parms[1] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[2]);
                }
                stmt.SetParameter(3, (short)parms[3]);
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 4 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(4, (short)parms[5]);
                }
                // CaeCod reads parms[6], one past its own position 5, because both flags come
                // before it.
                stmt.SetParameter(5, (short)parms[6]);
                stmt.SetParameter(6, (DateTime)parms[7]);
                stmt.SetParameter(7, (int)parms[8]);
                // Positions 8 to 11 are the item key, in the same order as the WHERE clause of
                // P00F12.
                stmt.SetParameter(8, (int)parms[9]);
                stmt.SetParameter(9, (short)parms[10]);
                stmt.SetParameter(10, (short)parms[11]);
                stmt.SetParameter(11, (int)parms[12]);
                return;
             case 3 :
                // P00F15 key: document, then item number, both as int.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 4 :
                // P00F16 binds seven values with no null flags; the publication date at position 5
                // must be a DateTime.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                return;
             case 5 :
                // P00F17 binds its three text values first, then the two-part key.
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (int)parms[4]);
                return;
             case 6 :
                // P00F18 key: document, unit and acquisition sequence.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 7 :
                // For P00F19, positions 1 to 9 come from parms[0] to parms[8].
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (DateTime)parms[3]);
                stmt.SetParameter(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (decimal)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                // ForCod is the only column of this insert that can be null; its flag sits at
                // parms[9] and its value at parms[10].
                if ( (bool)parms[9] )
                {
                   stmt.setNull( 10 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(10, (int)parms[10]);
                }
                // With that single flag behind it, each later position n reads parms[n], so
                // DoeNroAssi at position 19 takes parms[19].
                stmt.SetParameter(11, (DateTime)parms[11]);
                stmt.SetParameter(12, (DateTime)parms[12]);
                stmt.SetParameter(13, (String)parms[13]);
                stmt.SetParameter(14, (String)parms[14]);
                stmt.SetParameter(15, (short)parms[15]);
                stmt.SetParameter(16, (String)parms[16]);
                stmt.SetParameter(17, (String)parms[17]);
                stmt.SetParameter(18, (String)parms[18]);
                stmt.SetParameter(19, (int)parms[19]);
                return;
             case 8 :
                // P00F110 binds the owner and the acquisition type as text, then the three-part
                // key.
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
       }
    }

 }

}
