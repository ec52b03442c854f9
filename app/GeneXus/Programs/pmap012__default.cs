/*
 * Holds the thirteen statements pmap012 reads with, plus the code that binds and unpacks them.
 * getCursors returns them as read cursors, and each one's index is the number the procedure uses.
 * setParameters binds the values the procedure passes, repeating a value where a statement names a
 * placeholder twice. getResults copies each row into the procedure's buffer arrays by column
 * order. Several statements take optional filters of the form ':X = 0 or col = :X', so a zero or
 * empty value turns that filter off.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pmap012 (the bibliographic reference of a document), in the order its code opens them.
   /// </summary>
   public class pmap012__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// All thirteen are ForEachCursor, so none of them writes. The position in this array is the
      /// cursor number, and moving one renumbers every later cursor in both switches.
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
         ,new ForEachCursor(def[12])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00902;
          prmP00902 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0}
          };
          Object[] prmP00903;
          // Document, item and article: the second statement reads all subfields of one item or
          // article of a document, ordered by tag, repetition, group and subfield.
          prmP00903 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV11CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"AV10CedNroArtigo",GXType.Int16,4,0}
          };
          Object[] prmP00904;
          // The second value carries MAT012's CedNroSeqC name and is compared with DicNroSequ,
          // linking a subfield row to its dictionary tag.
          prmP00904 = new Object[] {
          new Object[] {"AV99TipMatMarc",GXType.Char,0,0} ,
          new Object[] {"A243CedNroSeqC",GXType.Int16,4,0}
          };
          Object[] prmP00905;
          prmP00905 = new Object[] {
          new Object[] {"AV15CodEntiNum",GXType.Int32,8,0}
          };
          Object[] prmP00906;
          // The same single number as the previous statement. The fifth statement reads every
          // MAT015 row for it, ordered by tag sequence, repetition and subfield.
          prmP00906 = new Object[] {
          new Object[] {"AV15CodEntiNum",GXType.Int32,8,0}
          };
          Object[] prmP00907;
          // The first statement's TidIndForm column is named here; the sixth statement compares it
          // with FmgTipMate to list that type's groups.
          prmP00907 = new Object[] {
          new Object[] {"AV97TidIndForm",GXType.Char,3,0}
          };
          Object[] prmP00908;
          // A group's type and number, so the seventh statement returns that group's rows in
          // FmiNroSequ order.
          prmP00908 = new Object[] {
          new Object[] {"A252FmgTipMate",GXType.Char,3,0} ,
          new Object[] {"A253FmgNroGrup",GXType.Int16,4,0}
          };
          Object[] prmP00909;
          // The T0060 statements compare DvoNroVolu with the value named after the item number.
          prmP00909 = new Object[] {
          new Object[] {"AV30DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV11CedNroItem",GXType.Int32,8,0}
          };
          Object[] prmP009010;
          // Seven placeholders but only four distinct values. Each optional filter names its value
          // twice, so setParameters case 8 binds the second, third and fourth values twice each.
          prmP009010 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV102UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV102UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV31DoeCodProp",GXType.Char,3,0} ,
          new Object[] {"AV31DoeCodProp",GXType.Char,3,0} ,
          new Object[] {"AV100TpaCod",GXType.Char,3,0} ,
          new Object[] {"AV100TpaCod",GXType.Char,3,0}
          };
          Object[] prmP009011;
          // The key of a T0049 row plus an optional location, bound twice, and a date that
          // DvoDatbaix must equal for a row to be counted.
          prmP009011 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"UndCod",GXType.Int16,4,0} ,
          new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"AV57LocCod",GXType.Int16,4,0} ,
          new Object[] {"AV57LocCod",GXType.Int16,4,0} ,
          new Object[] {"AV19DatNula",GXType.Date,8,0}
          };
          Object[] prmP009012;
          prmP009012 = new Object[] {
          new Object[] {"AV30DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV11CedNroItem",GXType.Int32,8,0}
          };
          Object[] prmP009013;
          prmP009013 = new Object[] {
          new Object[] {"AV30DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV11CedNroItem",GXType.Int32,8,0}
          };
          Object[] prmP009014;
          // A material type, tag sequence and subfield sequence: all three ORDER BY columns of
          // MAT002, each fixed to one value.
          prmP009014 = new Object[] {
          new Object[] {"AV22DicTipMaterial",GXType.Char,3,0} ,
          new Object[] {"AV21DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV24DisNroSequenciaSubcampo",GXType.Int16,4,0}
          };
          // The ninth statement shows the optional pattern: a unit value of 0 takes every unit,
          // while 5 takes only UndCod 5. An empty DoeCodProp or TpaCod likewise drops its test.
          // The tenth returns only a count, so its buffer has one slot.
          def= new CursorDef[] {
              new CursorDef("P00902", "SELECT T1.TidCod, T1.DocNro, T1.DocDesL1Ti, T2.TidCodDici, T2.TidIndForm, T2.TidCodArti, T2.TidIndModo, T2.TidTipAcer, T1.DocDatInse FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00902,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00903", "SELECT DocNro, CedNroSeqC, ScdCodEnti, ScdTipEnti, ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroArti, CedNroItem FROM MAT012 WHERE DocNro = :DocNro and CedNroItem = :AV11CedNroItem and CedNroArti = :AV10CedNroArtigo ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00903,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00904", "SELECT DicNroSequ, DicTipMate, DicNroEtiq, DicNomRotu FROM MAT001 WHERE DicTipMate = :AV99TipMatMarc and DicNroSequ = :CedNroSeqC ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00904,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00905", "SELECT FunCod, FunNom, FunDesAbre FROM T0040 WHERE FunCod = :AV15CodEntiNum ORDER BY FunCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00905,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00906", "SELECT SatValSubc, CatNroSeqC, AtdNro, SatNroSeqS, CatNroRepC, SatNroRepS FROM MAT015 WHERE AtdNro = :AV15CodEntiNum ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00906,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00907", "SELECT FmgNroGrup, FmgTipMate, FmgValPref, FmgValCons, FmgTipCont, FmgValSufi, FmgValPont FROM MAT008 WHERE FmgTipMate = :AV97TidIndForm ORDER BY FmgTipMate, FmgNroGrup ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00907,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00908", "SELECT FmgTipMate, FmgNroGrup, FmiCodSubC, FmiNroEtiq, FmiIndNegr, FmiValSufi, FmiValPref, FmiValAnte, FmiTipTrat, FmiNroSequ FROM MAT009 WHERE FmgTipMate = :FmgTipMate and FmgNroGrup = :FmgNroGrup ORDER BY FmgTipMate, FmgNroGrup, FmiNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00908,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00909", "SELECT DvoNroVolu, DocNro, DitTipFasc FROM T0060 WHERE DocNro = :AV30DocNro and DvoNroVolu = :AV11CedNroItem ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00909,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P009010", "SELECT DocNro, DoeNroSequ, UndCod, DoeCodProp, TpaCod, DoeDatAqui FROM T0049 WHERE DocNro = :DocNro and ( :AV102UndCodSele = 0 or UndCod = :AV102UndCodSele ) and ( :AV31DoeCodProp = '' or DoeCodProp = :AV31DoeCodProp ) and ( :AV100TpaCod = '' or TpaCod = :AV100TpaCod ) ORDER BY DocNro, UndCod, DoeNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009010,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P009011", "SELECT COUNT(*) FROM T0050 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and ( :AV57LocCod = 0 or LocCod = :AV57LocCod ) and DvoDatbaix = :AV19DatNula ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009011,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P009012", "SELECT DvoNroVolu, DocNro, DitDatPubl, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic FROM T0060 WHERE DocNro = :AV30DocNro and DvoNroVolu = :AV11CedNroItem ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009012,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P009013", "SELECT DvoNroVolu, DocNro, DitDatPubl, DitValExte FROM T0060 WHERE DocNro = :AV30DocNro and DvoNroVolu = :AV11CedNroItem ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009013,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P009014", "SELECT DisNroSequ, DicNroSequ, DicTipMate, DisCodSubc, DisIndRest, DisTipEnti FROM MAT002 WHERE DicTipMate = :AV22DicTipMaterial and DicNroSequ = :AV21DicNroSequencia and DisNroSequ = :AV24DisNroSequenciaSubcampo ORDER BY DicTipMate, DicNroSequ, DisNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009014,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies row columns into buf in SELECT order, each as element 0 of an array owned by the
    /// procedure. The slot count and types in each case must match the arrays the procedure
    /// registers for that cursor.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Ten slots for nine columns: buf[8] holds whether TidTipAcer was NULL, so DocDatInse
             // lands in buf[9].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 250);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((String[]) buf[5])[0] = rslt.getString(6, 3);
                ((String[]) buf[6])[0] = rslt.getString(7, 1);
                ((String[]) buf[7])[0] = rslt.getString(8, 1);
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
                return;
             // ScdCodEnti is read as text of length 8, while the lookups of cursors 3 and 4 take
             // an Int32 number.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 8);
                ((String[]) buf[3])[0] = rslt.getString(4, 2);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((int[]) buf[9])[0] = rslt.getInt(10);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 17);
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 30);
                ((String[]) buf[2])[0] = rslt.getString(3, 12);
                return;
             // SatValSubc is the only column here read with getLongVarchar rather than getString
             // with a length.
             case 4 :
                ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // Rows come in FmgNroGrup order, and each row's type and group are the two values
             // cursor 6 takes.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 25);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                ((String[]) buf[5])[0] = rslt.getString(6, 3);
                ((String[]) buf[6])[0] = rslt.getString(7, 40);
                return;
             // Columns 3 to 9 are read as text of length 40, and FmiNroSequ comes last, in buf[9].
             case 6 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 40);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                ((String[]) buf[4])[0] = rslt.getString(5, 40);
                ((String[]) buf[5])[0] = rslt.getString(6, 40);
                ((String[]) buf[6])[0] = rslt.getString(7, 40);
                ((String[]) buf[7])[0] = rslt.getString(8, 40);
                ((String[]) buf[8])[0] = rslt.getString(9, 40);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                return;
             // Cursor 7 reads only DitTipFasc, a single character, from the volume row.
             case 7 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             // The SELECT lists DoeNroSequ before UndCod, so buf[1] is the sequence and buf[2] the
             // unit, the reverse of the ORDER BY.
             case 8 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                return;
             // COUNT(*) always returns one row, so buf[0] holds 0 when no T0050 row matches.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // Cursors 7, 10 and 11 read the same T0060 row by document and volume, each with its
             // own set of columns.
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 5);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((String[]) buf[5])[0] = rslt.getString(6, 20);
                ((String[]) buf[6])[0] = rslt.getString(7, 5);
                ((String[]) buf[7])[0] = rslt.getString(8, 12);
                return;
             // Case 11 takes only DitDatPubl and DitValExte, a subset of case 10's columns.
             case 11 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 20);
                return;
             // DisIndRest and DisTipEnti come back at one and two characters; the two-character
             // width matches ScdTipEnti in case 1.
             case 12 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                ((String[]) buf[5])[0] = rslt.getString(6, 2);
                return;
       }
    }

    /// <summary>
    /// Binds each cursor's values by placeholder position. Where a statement repeats a placeholder,
    /// the same parms element is bound at each position, so parms holds one entry per distinct
    /// value.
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
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 2 :
                // SetParameterChar binds the fixed-length character values declared GXType.Char in
                // the definitions.
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 5 :
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
             case 6 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 7 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             // parms holds the document, unit, DoeCodProp and TpaCod. Positions 2 and 3 both get
             // the unit, 4 and 5 DoeCodProp, and 6 and 7 TpaCod, matching the 'X = 0 or col = X'
             // pairs.
             case 8 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[1]);
                stmt.SetParameterChar(4, (String)parms[2]);
                stmt.SetParameterChar(5, (String)parms[2]);
                stmt.SetParameterChar(6, (String)parms[3]);
                stmt.SetParameterChar(7, (String)parms[3]);
                return;
             // parms holds the document, unit, DoeNroSequ, location and date; the location fills
             // both halves of its optional test.
             case 9 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[3]);
                stmt.SetParameter(6, (DateTime)parms[4]);
                return;
             case 10 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 11 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             // Type, tag sequence and subfield sequence, in the order of MAT002's key columns.
             case 12 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
