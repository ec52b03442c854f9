/*
 * Describes the eight SQL cursors of belrovio and moves values in and out of them by cursor index.
 * cursorDefinitions builds the shared def array once, getCursors wraps each definition in a
 * ForEachCursor, setParameters binds a cursor's inputs and getResults copies one fetched row into
 * the caller's buffers. The three methods agree only through the index and through the column and
 * parameter order of each SELECT, so a change to one query must be carried into all three.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of belrovio (the search results page), in the order of its buffers; cursor 0 lists the titles that begin with the typed text (the search box suggestions). Links of type file (T0076) hold their content as a file the result rows open.
   /// </summary>
   public class belrovio__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions are built first because def is null until the first call. Each call
      /// returns new cursor objects over the same shared definitions, in the index order that
      /// setParameters and getResults switch on.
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
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions; each CursorDef keeps a reference to
    /// the instance that first ran cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Lazy build: once def is set, later calls skip everything below.
       if ( def == null )
       {
          Object[] prmH00P82;
          // Each entry is name, type, length and decimals. The one value is compared with LIKE, so
          // it must already be the whole pattern to match; its 250 matches the length getResults
          // reads for DocDesL1Ti.
          prmH00P82 = new Object[] {
          new Object[] {"lA500DocDesL1Ti",GXType.VarChar,250,0}
          };
          Object[] prmH00P83;
          // Cursor 1 takes no input, so its array is empty and setParameters has no case for it.
          prmH00P83 = new Object[] {

          };
          Object[] prmH00P84;
          prmH00P84 = new Object[] {
          new Object[] {"AV30DocNro",GXType.Int32,6,0}
          };
          Object[] prmH00P85;
          prmH00P85 = new Object[] {
          new Object[] {"AV30DocNro",GXType.Int32,6,0}
          };
          Object[] prmH00P86;
          // Cursors 4 and 5 take the same two values; cursor 5 compares the second one with
          // DviNroItem, not with a volume column.
          prmH00P86 = new Object[] {
          new Object[] {"AV30DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV63DvoNroVolume",GXType.Int32,6,0}
          };
          Object[] prmH00P87;
          prmH00P87 = new Object[] {
          new Object[] {"AV30DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV63DvoNroVolume",GXType.Int32,6,0}
          };
          Object[] prmH00P88;
          // Char 20, bound with SetParameterChar; cursor 6 matches either of the two codes, cursor
          // 7 only the first.
          prmH00P88 = new Object[] {
          new Object[] {"AV199VncCodOrigem",GXType.Char,20,0} ,
          new Object[] {"AV200VncCodOrigemArtigo",GXType.Char,20,0}
          };
          Object[] prmH00P89;
          prmH00P89 = new Object[] {
          new Object[] {"AV199VncCodOrigem",GXType.Char,20,0}
          };
          // Array position is the cursor index. Cursor 0 returns titles in alphabetical order;
          // cursor 1 drops types whose TidIndRecu is 'N'; cursors 2 and 3 join the document with
          // the given DocNro to its type; cursor 6 keeps only links whose VncIndRese is 'S', while
          // cursor 7 reads the links of one code whatever VncIndRese holds.
          def= new CursorDef[] {
              new CursorDef("H00P82", "SELECT DocDesL1Ti FROM T0008 WHERE DocDesL1Ti LIKE :lA500DocDesL1Ti ORDER BY DocDesL1Ti ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00P82,10, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00P83", "SELECT TidIndRecu, TidCod, TidDes FROM T0001 WHERE TidIndRecu <> 'N' ORDER BY TidDes ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00P83,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00P84", "SELECT T1.DocNro, T1.DocInd1, T1.TidCod, T2.TidDes, T2.TidTipAcer, T2.TidIndModo FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV30DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00P84,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00P85", "SELECT T1.DocNro, T1.DocIndRote, T1.TidCod, T2.TidDes, T2.TidIndModo FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV30DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00P85,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00P86", "SELECT DvoNroVolu, DocNro, DitDatPubl, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic FROM T0060 WHERE DocNro = :AV30DocNro and DvoNroVolu = :AV63DvoNroVolume ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00P86,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00P87", "SELECT DviTipArqu, DviNroItem, DocNro, DviNomArqu, DviDesVinc, DviNroVinc FROM T0062 WHERE DocNro = :AV30DocNro and DviNroItem = :AV63DvoNroVolume ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00P87,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00P88", "SELECT VncNro, VncCodExte, VncIndRese, VncCodOrig, VncNomArqu, VncValCont FROM T0076 WHERE ( VncCodOrig = :AV199VncCodOrigem or VncCodOrig = :AV200VncCodOrigemArtigo ) and VncIndRese = 'S' ORDER BY VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00P88,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00P89", "SELECT VncNro, VncIndRese, VncCodOrig, VncNomArqu, VncCodExte, VncValCont FROM T0076 WHERE VncCodOrig = :AV199VncCodOrigem ORDER BY VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00P89,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf, one single-element array per value, cast to the type the
    /// caller allocated. Column numbers are 1-based in SELECT order and each string is read with
    /// its column's length. A cursor index without a case leaves buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 250);
                return;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((String[]) buf[2])[0] = rslt.getString(3, 50);
                return;
             // buf[5] takes the null flag of TidTipAcer right after its value, so this cursor
             // fills seven slots from six columns.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 50);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 1);
                return;
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 50);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                return;
             // DitDatPubl is read with getGXDate into a DateTime slot; the other columns after the
             // two numbers are strings.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 5);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((String[]) buf[5])[0] = rslt.getString(6, 20);
                ((String[]) buf[6])[0] = rslt.getString(7, 5);
                ((String[]) buf[7])[0] = rslt.getString(8, 12);
                return;
             // DviNroVinc goes into a short, unlike the int columns before it.
             case 5 :
                ((String[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 10);
                ((String[]) buf[4])[0] = rslt.getString(5, 30);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // The content column becomes a file: getBLOBFile gets VncCodExte (column 2) and
             // VncNomArqu (column 5) with it, and buf[5] holds the string it returns.
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 10);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((String[]) buf[3])[0] = rslt.getString(4, 15);
                ((String[]) buf[4])[0] = rslt.getString(5, 100);
                ((String[]) buf[5])[0] = rslt.getBLOBFile(6, rslt.getString(2, 10), rslt.getString(5, 100));
                return;
             // Same file read as cursor 6, but this SELECT lists VncNomArqu fourth and VncCodExte
             // fifth, so the columns passed are 5 and 4; these numbers must follow the column
             // order.
             case 7 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 15);
                ((String[]) buf[3])[0] = rslt.getString(4, 100);
                ((String[]) buf[4])[0] = rslt.getString(5, 10);
                ((String[]) buf[5])[0] = rslt.getBLOBFile(6, rslt.getString(5, 10), rslt.getString(4, 100));
                return;
       }
    }

    /// <summary>
    /// Binds parms in the order of the :names in each SQL text, positions starting at 1. The Char
    /// parameters of cursors 6 and 7 go through SetParameterChar, the VarChar and Int32 ones
    /// through SetParameter.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 6 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                return;
             case 7 :
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
       }
    }

 }

}
