/*
 * Defines the nine SQL statements behind the survey answer page and moves values between them and
 * the page's buffers. getCursors builds the statement table once and wraps each entry in a cursor
 * whose position is the cursor number the page uses. getResults and setParameters switch on that
 * same number to copy a fetched row into the buffers and to bind arguments, so all three lists
 * must keep the same order. Statements 7 and 8 write the answer row that statement 6 locks, and
 * they take the same five values in different positions.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the survey answer page quariren103, in the order of its buffers: the survey
   /// (T0109), its questions (T0111), the survey's status, one question with its number of
   /// grades, and the values a question offers (T0112), read for the radio and check lists;
   /// then a reader's answer to a question's value (T0113), read for update, updated, inserted.
   /// </summary>
   public class quariren103__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indices 0 to 6 are read cursors and 7 and 8 are the UPDATE and the INSERT.
      /// cursorDefinitions must run first so that def is filled before it is indexed.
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
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper. It
    /// stays null until the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call builds the table; later calls keep the existing array.
       if ( def == null )
       {
          // One survey number, shared by statements 0, 1 and 2, which all filter on EqtNroSequ
          // alone.
          Object[] prmH004I2;
          prmH004I2 = new Object[] {
          new Object[] {"AV19ParmNroEnquete",GXType.Int32,8,0}
          };
          // Survey and question numbers, shared by statements 3, 4 and 5.
          Object[] prmH004I5;
          prmH004I5 = new Object[] {
          new Object[] {"EqtNroSequ",GXType.Int32,8,0} ,
          new Object[] {"EqpNroSequ",GXType.Int16,3,0}
          };
          Object[] prmH004I8;
          prmH004I8 = new Object[] {
          new Object[] {"AV19ParmNroEnquete",GXType.Int32,8,0} ,
          new Object[] {"AV9Grd2NroPergunta",GXType.Int16,3,0} ,
          new Object[] {"AV18NroValorPergunta",GXType.Int16,4,0} ,
          new Object[] {"AV27UsbCod",GXType.Char,14,0}
          };
          // The answer text comes first because binding is positional and EqrValResp is the first
          // placeholder in the UPDATE, ahead of the four key columns of its WHERE.
          Object[] prmH004I9;
          prmH004I9 = new Object[] {
          new Object[] {"EqrValResp",GXType.VarChar,4000,0} ,
          new Object[] {"EqtNroSequ",GXType.Int32,8,0} ,
          new Object[] {"EqpNroSequ",GXType.Int16,3,0} ,
          new Object[] {"EqvNroSequ",GXType.Int16,4,0} ,
          new Object[] {"UsbCod",GXType.Char,14,0}
          };
          // The same five values as the UPDATE, but with the answer last to follow the column
          // order of the INSERT.
          Object[] prmH004I10;
          prmH004I10 = new Object[] {
          new Object[] {"EqtNroSequ",GXType.Int32,8,0} ,
          new Object[] {"EqpNroSequ",GXType.Int16,3,0} ,
          new Object[] {"EqvNroSequ",GXType.Int16,4,0} ,
          new Object[] {"UsbCod",GXType.Char,14,0} ,
          new Object[] {"EqrValResp",GXType.VarChar,4000,0}
          };
          // Statement 6 ends in FOR UPDATE, so the answer row it finds stays locked for the
          // following write. Statements 4 and 5 run the same query and therefore share one result
          // mapping below.
          def= new CursorDef[] {
              new CursorDef("H004I2", "SELECT EqtNroSequ, EqtDscTitu, EqtDscApre, EqtTipIden, EqtIndStat, EqtDatFimP, EqtDatInic FROM T0109 WHERE EqtNroSequ = :AV19ParmNroEnquete ORDER BY EqtNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H004I3", "SELECT EqpIndStat, EqtNroSequ, EqpDscPerg, EqpTipApre, EqpDscText, EqpNroSequ FROM T0111 WHERE EqtNroSequ = :AV19ParmNroEnquete ORDER BY EqtNroSequ, EqpNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H004I4", "SELECT EqtNroSequ, EqtIndStat FROM T0109 WHERE EqtNroSequ = :AV19ParmNroEnquete ORDER BY EqtNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H004I5", "SELECT EqpNroSequ, EqtNroSequ, EqpDscPerg, EqpTipApre, EqpQtdNota FROM T0111 WHERE EqtNroSequ = :EqtNroSequ and EqpNroSequ = :EqpNroSequ ORDER BY EqtNroSequ, EqpNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H004I6", "SELECT EqtNroSequ, EqpNroSequ, EqvDscValo, EqvNroSequ FROM T0112 WHERE EqtNroSequ = :EqtNroSequ and EqpNroSequ = :EqpNroSequ ORDER BY EqtNroSequ, EqpNroSequ, EqvNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I5,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H004I7", "SELECT EqtNroSequ, EqpNroSequ, EqvDscValo, EqvNroSequ FROM T0112 WHERE EqtNroSequ = :EqtNroSequ and EqpNroSequ = :EqpNroSequ ORDER BY EqtNroSequ, EqpNroSequ, EqvNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I5,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H004I8", "SELECT EqtNroSequ, EqpNroSequ, EqvNroSequ, UsbCod, EqrValResp FROM T0113 WHERE EqtNroSequ = :AV19ParmNroEnquete and EqpNroSequ = :AV9Grd2NroPergunta and EqvNroSequ = :AV18NroValorPergunta and UsbCod = :AV27UsbCod ORDER BY EqtNroSequ, EqpNroSequ, EqvNroSequ, UsbCod  FOR UPDATE", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H004I9", "UPDATE T0113 SET EqrValResp=:EqrValResp  WHERE EqtNroSequ = :EqtNroSequ AND EqpNroSequ = :EqpNroSequ AND EqvNroSequ = :EqvNroSequ AND UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmH004I9)
             ,new CursorDef("H004I10", "INSERT INTO T0113(EqtNroSequ, EqpNroSequ, EqvNroSequ, UsbCod, EqrValResp) VALUES(:EqtNroSequ, :EqpNroSequ, :EqvNroSequ, :UsbCod, :EqrValResp)", GxErrorMask.GX_NOMASK,prmH004I10)
          };
       }
    }

    /// <summary>
    /// Columns in rslt are numbered from 1 and buffer slots from 0, and a nullable column takes an
    /// extra bool slot right after its value. In case 0, column 3 lands in buf[2] and its null flag
    /// in buf[3], so column 4 goes to buf[4]; after the flag of column 6 in buf[7], column 7 lands
    /// in buf[8].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Survey row: EqtDscApre and EqtDatFimP carry null flags, and the two indicator
             // columns are read as one-character strings.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                ((string[]) buf[5])[0] = rslt.getString(5, 1);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
                return;
             // Question list row: the question number comes last, as a short in buf[6], after the
             // null flag of EqpDscText.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
             // Single question: EqpQtdNota, the number of grades, may be null, and its flag goes
             // to buf[5].
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             // Value rows of a question, read the same way for both lists: each row gives the
             // value's description and its number.
             case 4 :
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // Answer row: UsbCod is read at its full width of 14 characters, the same size its
             // parameter is declared with.
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 14);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                return;
       }
    }

    /// <summary>
    /// parms must hold its values in the order of the matching parameter definition above. Each
    /// cast unboxes, so a value boxed as another numeric type, such as an int where a short is
    /// expected, throws InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // A cursor number without a case binds nothing.
       switch ( cursor )
       {
             case 0 :
             case 1 :
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 3 :
             case 4 :
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 6 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                return;
             // UPDATE: the answer text goes to position 1, then the survey, question, value and
             // reader code for the WHERE.
             case 7 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                return;
             // INSERT: the four keys come first and the answer text last, matching its VALUES
             // list.
             case 8 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                return;
       }
    }

 }

}
