/*
 * Defines four read queries for a subject-category document search and maps their parameters and
 * result columns to and from the caller's buffers. Cursor 0 lists dictionary subfields with entry
 * kind 'C'. Cursor 1 reads T0001 rows for a DicTipMate value. Cursor 2 joins MAT012 to T0008 to
 * find document entries for a sequence pair and a TidCod. Cursor 3 looks in T0080 for a document's
 * rows of a given PlrTip and PlrNro. Several lists refer to the same query by position:
 * getCursors, def, and the case numbers in getResults and setParameters. They have to change
 * together.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pesquisadocumentosporcategoriadeassunto. The dictionary subfields searched are those whose entry kind is "C" (subject category).
   /// </summary>
   public class pesquisadocumentosporcategoriadeassunto__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use, then wraps each in a read-only ForEachCursor. The
      /// index 0 to 3 here is the cursor number that callers pass to execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Guard so that the parameter lists and SQL are created only on the first call.
       if ( def == null )
       {
          // Cursor 0 takes no parameters, which is why setParameters has no case 0.
          Object[] prmP01G92;
          prmP01G92 = new Object[] {

          };
          // Each entry gives a parameter's name, type and length. Char 3 matches the width of the
          // DicTipMate column that cursor 0 returns, so a value read there fits here.
          Object[] prmP01G93;
          prmP01G93 = new Object[] {
          new Object[] {"A198DicTipMate",GXType.Char,3,0}
          };
          // The three values must be passed in this order, to match the CedNroSeqC, ScdNroSeqS and
          // TidCod placeholders in the WHERE clause of cursor 2.
          Object[] prmP01G94;
          prmP01G94 = new Object[] {
          new Object[] {"AV19DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV20DisNroSequenciaSubcampo",GXType.Int16,4,0} ,
          new Object[] {"AV41TidCod",GXType.Char,3,0}
          };
          // The order again follows the WHERE clause: the document number, then PlrTip, then
          // PlrNro.
          Object[] prmP01G95;
          prmP01G95 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV39PlrTip",GXType.Char,1,0} ,
          new Object[] {"AV38PlrNro",GXType.Int32,8,0}
          };
          // Cursors 2 and 3 sort by document first, so all rows of one document arrive together
          // before the next document starts.
          def= new CursorDef[] {
              new CursorDef("P01G92", "SELECT DicTipMate, DicNroSequ, DisNroSequ, DisTipEntr FROM MAT002 WHERE DisTipEntr = 'C' ORDER BY DicTipMate, DicNroSequ, DisNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G92,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01G93", "SELECT TidCodDici, TidDes, TidCod FROM T0001 WHERE TidCodDici = :DicTipMate ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G93,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01G94", "SELECT T1.DocNro, T2.DocIndDivu, T1.ScdNroSeqS, T1.CedNroSeqC, T2.TidCod, T1.CedNroArti, T1.CedNroItem, T1.ScdCodEnti, T1.ScdTipEnti, T1.CedNroRepC, T1.ScdNroAgru, T1.ScdNroRepS FROM (MAT012 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE T1.CedNroSeqC = :AV19DicNroSequencia and T1.ScdNroSeqS = :AV20DisNroSequenciaSubcampo and T2.TidCod = :AV41TidCod ORDER BY T1.DocNro, T1.CedNroItem, T1.CedNroArti ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G94,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01G95", "SELECT DocNro, PlrNro, PlrTip, MtdNroArti, MtdNroItem FROM T0080 WHERE DocNro = :DocNro and PlrTip = :AV39PlrTip and PlrNro = :AV38PlrNro ORDER BY DocNro, MtdNroItem, MtdNroArti ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G95,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the caller's buffers: buf[i] receives the column at position i+1
    /// of the SELECT. Buffer order and element types must therefore match the column list.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // For example, a row ('ABC', 4, 2, 'C') fills buf[0] to buf[3], and the two strings
             // are read with the column widths 3 and 1.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                return;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                return;
             // Reads twelve columns. CedNroItem (column 7) is read as an int while the other
             // sequence numbers are short, so buf[6] must be an int array.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((String[]) buf[7])[0] = rslt.getString(8, 8);
                ((String[]) buf[8])[0] = rslt.getString(9, 2);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((short[]) buf[10])[0] = rslt.getShort(11);
                ((short[]) buf[11])[0] = rslt.getShort(12);
                return;
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
       }
    }

    /// <summary>
    /// Binds the caller's values to the placeholders in order. Each element of parms must be of its
    /// cast type, or the cast throws.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
             // Binds the sequence numbers as short, matching their Int16 declarations.
             case 2 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameterChar(3, (String)parms[2]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
