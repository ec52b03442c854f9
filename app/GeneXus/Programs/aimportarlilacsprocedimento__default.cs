/*
 * Holds the SQL and the parameter binding for a data-loading routine that adds rows to several
 * tables, with lookups on T0060 and T0001. A static array of nine cursor definitions is built
 * lazily and wrapped by getCursors into insert cursors and select cursors. The runtime refers to
 * each cursor by its position in that array. setParameters copies caller values into the
 * placeholders of the chosen statement, and getResults unpacks fetched rows of the two selects
 * into caller buffers. The cursor numbers in both switches, the array order and the wrapper order
 * in getCursors must all stay aligned.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Objects;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IDataStoreHelper by pairing each statement text in def with binding code in
   /// setParameters and reading code in getResults, all keyed by the same zero-based cursor index.
   /// </summary>
   public class aimportarlilacsprocedimento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Reads the current row of a select cursor into the one-element arrays in buf, in SELECT
      /// column order. Only cursors 1 and 5 return rows, so any other cursor number falls through
      /// the switch and leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The cursor number is the index into def. 1 is P01L83 on T0060 and 5 is P01L87 on T0001.
         switch ( cursor )
         {
               // Matches "SELECT DvoNroVolu, DocNro, DitNroVolu". Column 1 goes to buf[0] and
               // column 2 to buf[1], both as ints. Column 3 is read as a string of length 5,
               // matching DitNroVolu's NVarChar size of 5 in prmP01L84.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 5) ;
                  return;
               // Matches "SELECT TidCod, TidDes". The lengths 3 and 50 are the NVarChar sizes
               // declared for those columns in prmP01L88.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 50) ;
                  return;
      }
   }

   /// <summary>
   /// Returns one cursor object per entry of def, in the same order. Entries that are SELECTs get a
   /// ForEachCursor, which yields rows, and INSERTs get an UpdateCursor.
   /// </summary>
   public ICursor[] getCursors( )
   {
      // Must run before def is indexed below. Otherwise def would still be null on the first call
      // and the array accesses would throw.
      cursorDefinitions();
      // Positions 1 and 5 are the two SELECTs and every other position is an INSERT. Reordering
      // this list without reordering def would pair a statement with the wrong cursor kind.
      return new Cursor[] {
       new UpdateCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new UpdateCursor(def[2])
      ,new UpdateCursor(def[3])
      ,new UpdateCursor(def[4])
      ,new ForEachCursor(def[5])
      ,new UpdateCursor(def[6])
      ,new UpdateCursor(def[7])
      ,new UpdateCursor(def[8])
     };
  }

  /// <summary>
  /// Static, so the definitions are shared by every instance of this helper once they have been
  /// built.
  /// </summary>
  private static CursorDef[] def;
  /// <summary>
  /// Builds a parameter descriptor array for each statement, then creates the CursorDef list. Each
  /// descriptor is named after a placeholder and gives its GXType followed by the size and the
  /// decimal places, e.g. DoeValor is Number with 12 digits and 2 decimals.
  /// </summary>
  private void cursorDefinitions( )
  {
     // The definitions are built on the first call that finds def null and are reused by later
     // calls.
     if ( def == null )
     {
       Object[] prmP01L82;
       // Covers the 20 placeholders of the T0049 insert, in the same order as setParameters case 0
       // binds them.
       prmP01L82 = new Object[] {
       new Object[] {"DocNro",GXType.Int32,6,0} ,
       new Object[] {"UndCod",GXType.Int16,3,0} ,
       new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
       new Object[] {"DoeDatAqui",GXType.DateTime,8,0} ,
       new Object[] {"TpaCod",GXType.NVarChar,3,0} ,
       new Object[] {"DoeDatBaix",GXType.DateTime,8,0} ,
       new Object[] {"DoeDesMoti",GXType.NVarChar,25,0} ,
       new Object[] {"DoeValor",GXType.Number,12,2} ,
       new Object[] {"DoeDesMoed",GXType.NVarChar,5,0} ,
       new Object[] {"DoeDesObse",GXType.NVarChar,30,0} ,
       new Object[] {"ForCod",GXType.Int32,6,0} ,
       new Object[] {"DoeDatLimi",GXType.DateTime,8,0} ,
       new Object[] {"DoeDatVali",GXType.DateTime,8,0} ,
       new Object[] {"DoeCodProp",GXType.NVarChar,3,0} ,
       new Object[] {"DoeCodCent",GXType.NVarChar,6,0} ,
       new Object[] {"DoeQtdReno",GXType.Int16,2,0} ,
       new Object[] {"DoeIndNovo",GXType.NVarChar,1,0} ,
       new Object[] {"DoeCampo1L",GXType.NVarChar,10,0} ,
       new Object[] {"DoeCodAssi",GXType.NVarChar,15,0} ,
       new Object[] {"DoeNroAssi",GXType.Int32,5,0}
       };
       Object[] prmP01L83;
       // The single key for the P01L83 lookup on T0060. Volume number 1 is fixed in the SQL text,
       // so only the document number is passed.
       prmP01L83 = new Object[] {
       new Object[] {"AV137DocNro",GXType.Int32,6,0}
       };
       Object[] prmP01L84;
       // Ten descriptors for the T0060 insert, which has exactly ten columns and no literal
       // defaults.
       prmP01L84 = new Object[] {
       new Object[] {"DocNro",GXType.Int32,6,0} ,
       new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
       new Object[] {"DitNroVolu",GXType.NVarChar,5,0} ,
       new Object[] {"DitNroTomo",GXType.NVarChar,3,0} ,
       new Object[] {"DitValExte",GXType.NVarChar,20,0} ,
       new Object[] {"DitAnoEdic",GXType.NVarChar,5,0} ,
       new Object[] {"DitNroEdic",GXType.NVarChar,12,0} ,
       new Object[] {"DitDatPubl",GXType.DateTime,8,0} ,
       new Object[] {"DitTipFasc",GXType.NVarChar,1,0} ,
       new Object[] {"DitCampo1L",GXType.NVarChar,15,0}
       };
       Object[] prmP01L85;
       // The T0050 insert takes 23 parameters. DvoDesVolu is declared as LongVarChar of size
       // 36864, which is why setParameters binds it with SetParameterLVChar.
       prmP01L85 = new Object[] {
       new Object[] {"DocNro",GXType.Int32,6,0} ,
       new Object[] {"UndCod",GXType.Int16,3,0} ,
       new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
       new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
       new Object[] {"DvoNroTomo",GXType.Int16,2,0} ,
       new Object[] {"DvoNroTomb",GXType.Int32,9,0} ,
       new Object[] {"DvoDesVolu",GXType.LongVarChar,36864,0} ,
       new Object[] {"DvoDatbaix",GXType.DateTime,8,0} ,
       new Object[] {"DvoDesMoti",GXType.NVarChar,25,0} ,
       new Object[] {"DvoQtdReno",GXType.Int16,2,0} ,
       new Object[] {"DvoDatEfet",GXType.DateTime,8,0} ,
       new Object[] {"CaeCod",GXType.Int16,3,0} ,
       new Object[] {"LocCod",GXType.Int16,3,0} ,
       new Object[] {"DvoIndSitu",GXType.Int16,1,0} ,
       new Object[] {"DvoIndFasc",GXType.NVarChar,1,0} ,
       new Object[] {"DvoDatCada",GXType.DateTime,8,0} ,
       new Object[] {"DvoIndRote",GXType.NVarChar,1,0} ,
       new Object[] {"DvoNroPatr",GXType.NVarChar,12,0} ,
       new Object[] {"DvoCodCate",GXType.Int16,3,0} ,
       new Object[] {"DvoCodUnid",GXType.Int16,3,0} ,
       new Object[] {"DvoTipSitu",GXType.NVarChar,1,0} ,
       new Object[] {"DvoIndDivu",GXType.NVarChar,1,0} ,
       new Object[] {"DvoIndApre",GXType.NVarChar,1,0}
       };
       Object[] prmP01L86;
       // Twelve parameters for the T0008 insert. Every other T0008 column in that statement is
       // filled with a blank or a zero literal.
       prmP01L86 = new Object[] {
       new Object[] {"DocNro",GXType.Int32,6,0} ,
       new Object[] {"TidCod",GXType.NVarChar,3,0} ,
       new Object[] {"IdiCod",GXType.NVarChar,3,0} ,
       new Object[] {"DocNomAuto",GXType.NVarChar,48,0} ,
       new Object[] {"PerNro",GXType.Int32,5,0} ,
       new Object[] {"DocDatInse",GXType.DateTime,8,0} ,
       new Object[] {"DocAnoEdic",GXType.Int16,4,0} ,
       new Object[] {"AcoNro",GXType.Int16,3,0} ,
       new Object[] {"SacNro",GXType.Int16,3,0} ,
       new Object[] {"DocIndRote",GXType.NVarChar,1,0} ,
       new Object[] {"DocIndDivu",GXType.NVarChar,1,0} ,
       new Object[] {"RpiNroSequ",GXType.Int32,5,0}
       };
       Object[] prmP01L87;
       // The key for the P01L87 lookup of a TidCod in T0001.
       prmP01L87 = new Object[] {
       new Object[] {"AV416TidCod",GXType.NVarChar,3,0}
       };
       Object[] prmP01L88;
       // Eighteen parameters for the T0001 insert. The remaining ten columns of that statement get
       // literal blanks or zeros.
       prmP01L88 = new Object[] {
       new Object[] {"TidCod",GXType.NVarChar,3,0} ,
       new Object[] {"TidDes",GXType.NVarChar,50,0} ,
       new Object[] {"TidIndForm",GXType.NVarChar,3,0} ,
       new Object[] {"TidIndNroT",GXType.NVarChar,1,0} ,
       new Object[] {"TidValDiaA",GXType.Number,12,2} ,
       new Object[] {"TidQtdDias",GXType.Int16,3,0} ,
       new Object[] {"TidCampo1L",GXType.NVarChar,10,0} ,
       new Object[] {"TidCodDici",GXType.NVarChar,3,0} ,
       new Object[] {"TidValConf",GXType.NVarChar,50,0} ,
       new Object[] {"TidCodNive",GXType.NVarChar,1,0} ,
       new Object[] {"TidCodMate",GXType.NVarChar,3,0} ,
       new Object[] {"TidIndModo",GXType.NVarChar,1,0} ,
       new Object[] {"TidIndRecu",GXType.NVarChar,1,0} ,
       new Object[] {"TidIndAnot",GXType.NVarChar,1,0} ,
       new Object[] {"TidQtdRese",GXType.Int16,3,0} ,
       new Object[] {"TidTipAcer",GXType.NVarChar,1,0} ,
       new Object[] {"TidInd1",GXType.NVarChar,1,0} ,
       new Object[] {"TidIndExig",GXType.NVarChar,1,0}
       };
       Object[] prmP01L89;
       // Five parameters for the abt021 insert of P01L89.
       prmP01L89 = new Object[] {
       new Object[] {"CaeCod",GXType.Int16,3,0} ,
       new Object[] {"CaeNom",GXType.NVarChar,30,0} ,
       new Object[] {"CaeIndVesp",GXType.NVarChar,1,0} ,
       new Object[] {"CaeCampo1L",GXType.NVarChar,20,0} ,
       new Object[] {"CaeIndAcum",GXType.NVarChar,1,0}
       };
       Object[] prmP01L810;
       // Same five descriptors as prmP01L89, used by P01L810, whose SQL text is the same.
       prmP01L810 = new Object[] {
       new Object[] {"CaeCod",GXType.Int16,3,0} ,
       new Object[] {"CaeNom",GXType.NVarChar,30,0} ,
       new Object[] {"CaeIndVesp",GXType.NVarChar,1,0} ,
       new Object[] {"CaeCampo1L",GXType.NVarChar,20,0} ,
       new Object[] {"CaeIndAcum",GXType.NVarChar,1,0}
       };
       // The position of each entry is its cursor number. The INSERTs write literal defaults into
       // the columns they do not parameterize: a single space for text, 0 for numbers, and
       // TO_DATE('0001-01-01', 'YYYY-MM-DD') for dates. Placeholders use the colon-prefixed form,
       // and the SELECTs carry GX_MASKLOOPLOCK in their error mask.
       def = new CursorDef[] {
       new CursorDef("P01L82", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01L82)
       ,new CursorDef("P01L83", "SELECT DvoNroVolu, DocNro, DitNroVolu FROM T0060 WHERE DocNro = :AV137DocNro and DvoNroVolu = 1 ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L83,1, GxCacheFrequency.OFF,false,true )
       ,new CursorDef("P01L84", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu, :DitNroTomo, :DitValExte, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01L84)
       ,new CursorDef("P01L85", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoIndSitu, DvoIndFasc, DvoDatCada, DvoIndRote, DvoNroPatr, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoIndDivu, DvoIndApre, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoCampo1L, DvoInd2, SteNroSequ, DvoQtdAnos, DvoInd1, DvoValUnit, DvoNroDocu, DvoInd3, DvoInd4, DvoAnoPubl, DvoDatSitu, SupNroSequ) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoDatEfet, :CaeCod, :LocCod, :DvoIndSitu, :DvoIndFasc, :DvoDatCada, :DvoIndRote, :DvoNroPatr, :DvoCodCate, :DvoCodUnid, :DvoTipSitu, :DvoIndDivu, :DvoIndApre, ' ', 0, ' ', ' ', ' ', 0, 0, ' ', 0, ' ', ' ', ' ', 0, TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0)", GxErrorMask.GX_NOMASK,prmP01L85)
       ,new CursorDef("P01L86", "INSERT INTO T0008(DocNro, TidCod, IdiCod, DocNomAuto, PerNro, DocDatInse, DocAnoEdic, AcoNro, SacNro, DocIndRote, DocIndDivu, RpiNroSequ, DocCodAssu, DocCodAuto, DocNomL1Au, DocNomCong, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, DocNroUltN, LpuCod, DocQtdPosi, DocQtdNega, DocInd1, DocInd2, DocInd3, DocCampo1L) VALUES(:DocNro, :TidCod, :IdiCod, :DocNomAuto, :PerNro, :DocDatInse, :DocAnoEdic, :AcoNro, :SacNro, :DocIndRote, :DocIndDivu, :RpiNroSequ, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, 0, 0, ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01L86)
       ,new CursorDef("P01L87", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV416TidCod ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01L87,1, GxCacheFrequency.OFF,false,true )
       ,new CursorDef("P01L88", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidIndRecu, TidIndAnot, TidQtdRese, TidTipAcer, TidInd1, TidIndExig, TidTipExte, TidTxtEtqL, TidCampo2L, TidCodArti, TidValHora, TidInd2, TidInd3, TidNroDocu, TidInd4, TidInd5) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidIndRecu, :TidIndAnot, :TidQtdRese, :TidTipAcer, :TidInd1, :TidIndExig, ' ', ' ', ' ', ' ', 0, ' ', ' ', 0, ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01L88)
       ,new CursorDef("P01L89", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndAcum, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeQtdReno) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndAcum, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, 0)", GxErrorMask.GX_NOMASK,prmP01L89)
       ,new CursorDef("P01L810", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndAcum, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeQtdReno) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndAcum, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, 0)", GxErrorMask.GX_NOMASK,prmP01L810)
       };
    }
 }

 /// <summary>
 /// Binds parms to the numbered placeholders of the given cursor. For nullable columns, parms holds
 /// a bool flag followed by the value. When the flag is true the placeholder is set to SQL NULL and
 /// the value slot is skipped. Each such pair shifts the later parms indexes one position past
 /// their placeholder numbers.
 /// </summary>
 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    // Each case must follow the placeholder order of the matching def entry. Casts must match the
    // boxed types the caller supplies, or the unboxing throws InvalidCastException.
    switch ( cursor )
    {
          // T0049 insert with 20 placeholders taken from 21 parms entries. ForCod is the only
          // nullable one.
          case 0 :
             stmt.SetParameter(1, (int)parms[0]);
             stmt.SetParameter(2, (short)parms[1]);
             stmt.SetParameter(3, (short)parms[2]);
             stmt.SetParameter(4, (DateTime)parms[3]);
             stmt.SetParameterChar(5, (string)parms[4]);
             stmt.SetParameter(6, (DateTime)parms[5]);
             stmt.SetParameterChar(7, (string)parms[6]);
             stmt.SetParameter(8, (decimal)parms[7]);
             stmt.SetParameterChar(9, (string)parms[8]);
             stmt.SetParameterChar(10, (string)parms[9]);
             // parms[10] is the null flag for ForCod (placeholder 11) and parms[11] is its value.
             // From here on, placeholder n reads parms[n], e.g. DoeDatLimi is placeholder 12 and
             // reads parms[12].
             if ( (bool)parms[10] )
             {
                stmt.setNull( 11 , SqlDbType.Int );
             }
             else
             {
                stmt.SetParameter(11, (int)parms[11]);
             }
             stmt.SetParameter(12, (DateTime)parms[12]);
             stmt.SetParameter(13, (DateTime)parms[13]);
             stmt.SetParameterChar(14, (string)parms[14]);
             stmt.SetParameterChar(15, (string)parms[15]);
             stmt.SetParameter(16, (short)parms[16]);
             stmt.SetParameterChar(17, (string)parms[17]);
             stmt.SetParameterChar(18, (string)parms[18]);
             stmt.SetParameterChar(19, (string)parms[19]);
             stmt.SetParameter(20, (int)parms[20]);
             break;
          // Key for the T0060 volume lookup: the document number only.
          case 1 :
             stmt.SetParameter(1, (int)parms[0]);
             break;
          // T0060 insert with no nullable columns, so placeholder n reads parms[n-1] for all ten.
          case 2 :
             stmt.SetParameter(1, (int)parms[0]);
             stmt.SetParameter(2, (int)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             stmt.SetParameterChar(4, (string)parms[3]);
             stmt.SetParameterChar(5, (string)parms[4]);
             stmt.SetParameterChar(6, (string)parms[5]);
             stmt.SetParameterChar(7, (string)parms[6]);
             stmt.SetParameter(8, (DateTime)parms[7]);
             stmt.SetParameterChar(9, (string)parms[8]);
             stmt.SetParameterChar(10, (string)parms[9]);
             break;
          // T0050 insert with 23 placeholders taken from 27 parms entries. The four nullable
          // columns are DvoNroPatr, DvoCodCate, DvoCodUnid and DvoTipSitu.
          case 3 :
             stmt.SetParameter(1, (int)parms[0]);
             stmt.SetParameter(2, (short)parms[1]);
             stmt.SetParameter(3, (short)parms[2]);
             stmt.SetParameter(4, (int)parms[3]);
             stmt.SetParameter(5, (short)parms[4]);
             stmt.SetParameter(6, (int)parms[5]);
             // DvoDesVolu is bound as a long text parameter to match its LongVarChar declaration
             // of size 36864.
             stmt.SetParameterLVChar(7, (string)parms[6]);
             stmt.SetParameter(8, (DateTime)parms[7]);
             stmt.SetParameterChar(9, (string)parms[8]);
             stmt.SetParameter(10, (short)parms[9]);
             stmt.SetParameter(11, (DateTime)parms[10]);
             stmt.SetParameter(12, (short)parms[11]);
             stmt.SetParameter(13, (short)parms[12]);
             stmt.SetParameter(14, (short)parms[13]);
             stmt.SetParameterChar(15, (string)parms[14]);
             stmt.SetParameter(16, (DateTime)parms[15]);
             stmt.SetParameterChar(17, (string)parms[16]);
             // The flag and value pairs sit at parms 17/18, 19/20, 21/22 and 23/24 for
             // placeholders 18 to 21. As a result, DvoIndDivu (placeholder 22) reads parms[25] and
             // DvoIndApre (placeholder 23) reads parms[26].
             if ( (bool)parms[17] )
             {
                stmt.setNull( 18 , SqlDbType.Char );
             }
             else
             {
                stmt.SetParameterChar(18, (string)parms[18]);
             }
             if ( (bool)parms[19] )
             {
                stmt.setNull( 19 , SqlDbType.SmallInt );
             }
             else
             {
                stmt.SetParameter(19, (short)parms[20]);
             }
             if ( (bool)parms[21] )
             {
                stmt.setNull( 20 , SqlDbType.SmallInt );
             }
             else
             {
                stmt.SetParameter(20, (short)parms[22]);
             }
             if ( (bool)parms[23] )
             {
                stmt.setNull( 21 , SqlDbType.Char );
             }
             else
             {
                stmt.SetParameterChar(21, (string)parms[24]);
             }
             stmt.SetParameterChar(22, (string)parms[25]);
             stmt.SetParameterChar(23, (string)parms[26]);
             break;
          // T0008 insert with 12 placeholders taken from 17 parms entries. Nullable pairs cover
          // IdiCod (2/3), PerNro (5/6), AcoNro (9/10), SacNro (11/12) and RpiNroSequ (15/16).
          case 4 :
             stmt.SetParameter(1, (int)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             if ( (bool)parms[2] )
             {
                stmt.setNull( 3 , SqlDbType.Char );
             }
             else
             {
                stmt.SetParameterChar(3, (string)parms[3]);
             }
             stmt.SetParameterChar(4, (string)parms[4]);
             // After the IdiCod pair, DocNomAuto (placeholder 4) reads parms[4]. PerNro's flag is
             // then parms[5], which pushes DocDatInse (placeholder 6) to parms[7].
             if ( (bool)parms[5] )
             {
                stmt.setNull( 5 , SqlDbType.Int );
             }
             else
             {
                stmt.SetParameter(5, (int)parms[6]);
             }
             stmt.SetParameter(6, (DateTime)parms[7]);
             stmt.SetParameter(7, (short)parms[8]);
             if ( (bool)parms[9] )
             {
                stmt.setNull( 8 , SqlDbType.SmallInt );
             }
             else
             {
                stmt.SetParameter(8, (short)parms[10]);
             }
             if ( (bool)parms[11] )
             {
                stmt.setNull( 9 , SqlDbType.SmallInt );
             }
             else
             {
                stmt.SetParameter(9, (short)parms[12]);
             }
             stmt.SetParameterChar(10, (string)parms[13]);
             stmt.SetParameterChar(11, (string)parms[14]);
             if ( (bool)parms[15] )
             {
                stmt.setNull( 12 , SqlDbType.Int );
             }
             else
             {
                stmt.SetParameter(12, (int)parms[16]);
             }
             break;
          // Binds the TidCod being looked up in T0001.
          case 5 :
             stmt.SetParameterChar(1, (string)parms[0]);
             break;
          // T0001 insert with 18 placeholders taken from 20 parms entries. TidInd1 and TidIndExig
          // are not nullable, but TidTipAcer (pair 15/16) and TidInd1 (pair 17/18) are, so
          // TidIndExig reads parms[19].
          case 6 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             stmt.SetParameterChar(4, (string)parms[3]);
             stmt.SetParameter(5, (decimal)parms[4]);
             stmt.SetParameter(6, (short)parms[5]);
             stmt.SetParameterChar(7, (string)parms[6]);
             stmt.SetParameterChar(8, (string)parms[7]);
             stmt.SetParameterChar(9, (string)parms[8]);
             stmt.SetParameterChar(10, (string)parms[9]);
             stmt.SetParameterChar(11, (string)parms[10]);
             stmt.SetParameterChar(12, (string)parms[11]);
             stmt.SetParameterChar(13, (string)parms[12]);
             stmt.SetParameterChar(14, (string)parms[13]);
             stmt.SetParameter(15, (short)parms[14]);
             if ( (bool)parms[15] )
             {
                stmt.setNull( 16 , SqlDbType.Char );
             }
             else
             {
                stmt.SetParameterChar(16, (string)parms[16]);
             }
             if ( (bool)parms[17] )
             {
                stmt.setNull( 17 , SqlDbType.Char );
             }
             else
             {
                stmt.SetParameterChar(17, (string)parms[18]);
             }
             stmt.SetParameterChar(18, (string)parms[19]);
             break;
          // abt021 insert with 5 placeholders taken from 6 parms entries. parms[4] is the null
          // flag for CaeIndAcum and parms[5] is its value.
          case 7 :
             stmt.SetParameter(1, (short)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             stmt.SetParameterChar(4, (string)parms[3]);
             if ( (bool)parms[4] )
             {
                stmt.setNull( 5 , SqlDbType.Char );
             }
             else
             {
                stmt.SetParameterChar(5, (string)parms[5]);
             }
             break;
          // Same binding as case 7, because P01L810 has the same statement text and parameter list
          // as P01L89.
          case 8 :
             stmt.SetParameter(1, (short)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             stmt.SetParameterChar(4, (string)parms[3]);
             if ( (bool)parms[4] )
             {
                stmt.setNull( 5 , SqlDbType.Char );
             }
             else
             {
                stmt.SetParameterChar(5, (string)parms[5]);
             }
             break;
    }
 }

}

}
