/*
 * Defines the six statements of pmap008 and moves values between them and the procedure's buffers.
 * getCursors gives the data store provider five read cursors and one update cursor, and each one's
 * index is the cursor number the procedure passes. setParameters binds each cursor's values in
 * placeholder order. getResults copies the current row's columns into the buffer arrays the
 * procedure registered, always into element 0 of each array. The definitions are built once and
 * kept in a static field shared by every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of pmap008 (a document's author name and classification rebuilt): the document
   /// (T0008) with its type's dictionary (T0001), the dictionary tags of a range (MAT001), the
   /// document's first subfield of a tag (MAT012), the author (T0038) or authority (MAT013) it
   /// names, and the update of the document's author and classification.
   /// </summary>
   public class pmap008__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each cursor's index equals its position in def, so cursor 5 is the only one that writes.
      /// Reordering either list shifts every cursor number the procedure uses.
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
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the first getCursors call of any instance builds the definitions and later calls
    /// reuse them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP006Q2;
          // Each entry gives a placeholder's name, type and sizes, in the order the statement uses
          // them.
          prmP006Q2 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0}
          };
          Object[] prmP006Q3;
          // The type's dictionary code, then the first and last tag of the inclusive range the
          // second statement reads.
          prmP006Q3 = new Object[] {
          new Object[] {"TidCodDici",GXType.VarChar,3,0} ,
          new Object[] {"AV21NroEtiquetaIni",GXType.VarChar,3,0} ,
          new Object[] {"AV22NroEtiquetaFim",GXType.VarChar,3,0}
          };
          Object[] prmP006Q4;
          // The document number and a tag's dictionary sequence, which the third statement
          // compares with CedNroSeqC.
          prmP006Q4 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"DicNroSequ",GXType.Int16,4,0}
          };
          Object[] prmP006Q5;
          prmP006Q5 = new Object[] {
          new Object[] {"AV11AutNro",GXType.Int32,6,0}
          };
          Object[] prmP006Q6;
          // The same single author number as the previous statement, since both look up one
          // number, one in T0038 and one in MAT013.
          prmP006Q6 = new Object[] {
          new Object[] {"AV11AutNro",GXType.Int32,6,0}
          };
          Object[] prmP006Q7;
          // The update values come in SET order, then the document key for WHERE; setParameters
          // case 5 binds them in this order.
          prmP006Q7 = new Object[] {
          new Object[] {"DocNomAuto",GXType.VarChar,100,0} ,
          new Object[] {"DocCodAssu",GXType.VarChar,25,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0}
          };
          // The third statement takes only rows with CedNroItem and CedNroArti both 0. Its ORDER
          // BY puts the lowest repetition, group and subfield sequence first.
          def= new CursorDef[] {
              new CursorDef("P006Q2", "SELECT T1.TidCod, T1.DocNro, T2.TidCodDici, T1.DocDatInse, T1.DocNomAuto, T1.DocCodAssu FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :DocNro ORDER BY T1.DocNro ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P006Q3", "SELECT DicTipMate, DicNroSequ, DicNroEtiq FROM MAT001 WHERE DicTipMate = :TidCodDici and DicNroEtiq >= :AV21NroEtiquetaIni and DicNroEtiq <= :AV22NroEtiquetaFim ORDER BY DicTipMate, DicNroEtiq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P006Q4", "SELECT DocNro, CedNroSeqC, ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroArti, CedNroItem, ScdCodEnti, ScdTipEnti FROM MAT012 WHERE DocNro = :DocNro and CedNroItem = 0 and CedNroArti = 0 and CedNroSeqC = :DicNroSequ ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P006Q5", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV11AutNro ORDER BY AutNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P006Q6", "SELECT AtdNro, AtdDesIden FROM MAT013 WHERE AtdNro = :AV11AutNro ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P006Q7", "UPDATE T0008 SET DocNomAuto=:DocNomAuto, DocCodAssu=:DocCodAssu  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK,prmP006Q7)
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf in SELECT order: column 1 goes to buf[0], column 2 to
    /// buf[1], and so on. Cursor 5 has no case because an UPDATE returns no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((string[]) buf[8])[0] = rslt.getVarchar(9);
                ((string[]) buf[9])[0] = rslt.getVarchar(10);
                return;
             // AutNom is read with getString at length 250, while the MAT013 text in case 4 is
             // read as a varchar.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 250);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
    }

    /// <summary>
    /// Binds parms in the order of the statement's placeholders. Each cast unboxes, so the
    /// procedure must pass exactly int for Int32, short for Int16 and string for VarChar; a boxed
    /// value of another type throws InvalidCastException.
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
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 3 :
             // Cursors 3 and 4 share this case because each takes one author number.
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 5 :
                // The new author name and classification fill the SET placeholders, and the
                // document number fills the WHERE placeholder.
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
