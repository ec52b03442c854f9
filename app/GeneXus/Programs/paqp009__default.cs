/*
 * Defines the seventeen SQL statements of paqp009 and how values move in and out of them. Each
 * statement's position in def is its cursor number, and that number also picks the wrapper in
 * getCursors, the reading code in getResults and the binding code in setParameters. Any insertion
 * or reordering therefore has to be made in all four places. INSERT and UPDATE statements are
 * wrapped as UpdateCursor and only bound; SELECT statements are wrapped as ForEachCursor and their
 * rows are copied into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of paqp009 (document generated from a purchase): the new author, the document with its editor, author and
   /// field 008, its copies, volumes and course links, and the field/subfield dictionary lookups.
   /// </summary>
   public class paqp009__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index is the cursor number. Cursors 5, 7, 9, 10, 15 and 16 are SELECTs, and all
      /// the others are INSERTs or the single UPDATE.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         };
      }

      /// <summary>
      /// def is static: it is built on the first getCursors call and reused by every instance
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameters of cursor 0, the T0038 author insert. There is one entry per placeholder,
            // in the order setParameters binds them, each giving a name, a type and a size.
            Object[] prmP009B2;
            prmP009B2 = new Object[] {
            new Object[] {"AutNro",GXType.Int32,6,0} ,
            new Object[] {"AutNom",GXType.Char,80,0} ,
            new Object[] {"AutTipAuto",GXType.Char,1,0} ,
            new Object[] {"AutDesData",GXType.Char,20,0} ,
            new Object[] {"AutDesTitu",GXType.Char,40,0} ,
            new Object[] {"AutNomLoca",GXType.Char,40,0} ,
            new Object[] {"AutNomSemA",GXType.Char,40,0}
            };
            // Cursor 1 is the full T0008 document insert with thirteen columns, including
            // DocDesEdic, DocDesPubl and LpuCod.
            Object[] prmP009B3;
            prmP009B3 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"TidCod",GXType.Char,3,0} ,
            new Object[] {"DocCodAssu",GXType.Char,20,0} ,
            new Object[] {"DocCodAuto",GXType.Char,10,0} ,
            new Object[] {"IdiCod",GXType.Char,3,0} ,
            new Object[] {"DocNomL1Au",GXType.Char,80,0} ,
            new Object[] {"DocDesL1Ti",GXType.VarChar,250,0} ,
            new Object[] {"DocDesTitu",GXType.VarChar,250,0} ,
            new Object[] {"DocDesEdic",GXType.Char,20,0} ,
            new Object[] {"DocDatInse",GXType.Date,8,0} ,
            new Object[] {"DocDesPubl",GXType.Char,20,0} ,
            new Object[] {"DocAnoEdic",GXType.Int16,4,0} ,
            new Object[] {"LpuCod",GXType.Int32,5,0}
            };
            // Cursor 2 writes a DocNro and EdiNro pair into MAT017.
            Object[] prmP009B4;
            prmP009B4 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"EdiNro",GXType.Int32,5,0}
            };
            // Cursor 3 writes a T0039 row linking an author number to a document, with DauNroSequ
            // and DauTipResp.
            Object[] prmP009B5;
            prmP009B5 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"DauNroSequ",GXType.Int16,3,0} ,
            new Object[] {"AutNro",GXType.Int32,6,0} ,
            new Object[] {"DauTipResp",GXType.Char,1,0}
            };
            // Cursor 4 is a shorter T0008 insert: the same leading columns as cursor 1, but
            // without DocDesEdic, DocDesPubl and LpuCod.
            Object[] prmP009B6;
            prmP009B6 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"TidCod",GXType.Char,3,0} ,
            new Object[] {"DocCodAssu",GXType.Char,20,0} ,
            new Object[] {"DocCodAuto",GXType.Char,10,0} ,
            new Object[] {"IdiCod",GXType.Char,3,0} ,
            new Object[] {"DocNomL1Au",GXType.Char,80,0} ,
            new Object[] {"DocDesL1Ti",GXType.VarChar,250,0} ,
            new Object[] {"DocDesTitu",GXType.VarChar,250,0} ,
            new Object[] {"DocDatInse",GXType.Date,8,0} ,
            new Object[] {"DocAnoEdic",GXType.Int16,4,0}
            };
            // Cursor 5 reads one T0001 row by TidCod.
            Object[] prmP009B7;
            prmP009B7 = new Object[] {
            new Object[] {"AV8TidCod",GXType.Char,3,0}
            };
            // Cursor 6 inserts a T0044 row, and CmdValComp is its only value that may be NULL.
            Object[] prmP009B8;
            prmP009B8 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"CmdCodSist",GXType.Char,6,0} ,
            new Object[] {"CmdValComp",GXType.VarChar,250,0}
            };
            // Cursor 7 reads the document's TAG008 row of T0044. The tag is written into the SQL,
            // so the document number is the only parameter.
            Object[] prmP009B9;
            prmP009B9 = new Object[] {
            new Object[] {"AV25DocNro",GXType.Int32,6,0}
            };
            // Cursor 8's parameters follow the UPDATE text: the new SET value first, then the two
            // WHERE key columns.
            Object[] prmP009B10;
            prmP009B10 = new Object[] {
            new Object[] {"CmdValComp",GXType.VarChar,250,0} ,
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"CmdCodSist",GXType.Char,6,0}
            };
            // Cursor 9 reads one T0038 author by number.
            Object[] prmP009B11;
            prmP009B11 = new Object[] {
            new Object[] {"AV44AutNro",GXType.Int32,6,0}
            };
            // Cursor 10 lists the T0049 rows for one document and UndCod, ordered by DoeNroSequ.
            Object[] prmP009B12;
            prmP009B12 = new Object[] {
            new Object[] {"AV25DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV59UndCod",GXType.Int16,3,0}
            };
            // Cursor 11 inserts a T0049 row. DoeValor is its only Decimal parameter, declared with
            // 12 and 2.
            Object[] prmP009B13;
            prmP009B13 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"TpaCod",GXType.Char,3,0} ,
            new Object[] {"LocCod",GXType.Int16,3,0} ,
            new Object[] {"DoeValor",GXType.Decimal,12,2} ,
            new Object[] {"DoeDesMoed",GXType.Char,10,0} ,
            new Object[] {"ForCod",GXType.Int32,6,0} ,
            new Object[] {"DoeCodCent",GXType.Char,10,0}
            };
            // Cursor 12 inserts a T0060 row: DvoNroVolu as a number and DitNroVolu as text of
            // length 5.
            Object[] prmP009B14;
            prmP009B14 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
            new Object[] {"DitNroVolu",GXType.Char,5,0}
            };
            // Cursor 13 inserts a T0050 row. setParameters binds its first five values as given,
            // and the remaining seven may be NULL.
            Object[] prmP009B15;
            prmP009B15 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
            new Object[] {"DvoNroTomo",GXType.Int16,2,0} ,
            new Object[] {"DvoNroTomb",GXType.Int32,9,0} ,
            new Object[] {"DvoDesVolu",GXType.Char,60,0} ,
            new Object[] {"DvoDatSitu",GXType.Date,8,0} ,
            new Object[] {"DvoDesMoti",GXType.Char,60,0} ,
            new Object[] {"DvoQtdReno",GXType.Int16,2,0} ,
            new Object[] {"DvoDatCada",GXType.Date,8,0} ,
            new Object[] {"CaeCod",GXType.Int16,3,0}
            };
            // Cursor 14 inserts a T0074 row, and only DceTipBibl may be NULL.
            Object[] prmP009B16;
            prmP009B16 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"CurCod",GXType.Int32,5,0} ,
            new Object[] {"DcpNro",GXType.Int16,4,0} ,
            new Object[] {"DceTipBibl",GXType.Char,1,0}
            };
            // Cursor 15 reads the MAT001 rows for a TidCod and a tag, both bound as 3-character
            // text.
            Object[] prmP009B17;
            prmP009B17 = new Object[] {
            new Object[] {"AV49TidCod",GXType.Char,3,0} ,
            new Object[] {"AV53DicNro",GXType.Char,3,0}
            };
            // Cursor 16 reads the MAT002 rows for a dictionary type, a sequence number and a
            // subfield code; the sequence number is a short.
            Object[] prmP009B18;
            prmP009B18 = new Object[] {
            new Object[] {"A657DicTip",GXType.Char,3,0} ,
            new Object[] {"A658DicNro",GXType.Int16,4,0} ,
            new Object[] {"AV54DisCod",GXType.Char,1,0}
            };
            // The order here fixes the cursor numbers: each cursor number is two below the number
            // in the statement's name, so P009B2 is 0 and P009B18 is 16.
            def= new CursorDef[] {
             new CursorDef("P009B2", "INSERT INTO T0038(AutNro, AutNom, AutTipAuto, AutDesData, AutDesTitu, AutNomLoca, AutNomSemA) VALUES(:AutNro, :AutNom, :AutTipAuto, :AutDesData, :AutDesTitu, :AutNomLoca, :AutNomSemA)", GxErrorMask.GX_NOMASK,prmP009B2)
            ,new CursorDef("P009B3", "INSERT INTO T0008(DocNro, TidCod, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocDesL1Ti, DocDesTitu, DocDesEdic, DocDatInse, DocDesPubl, DocAnoEdic, LpuCod) VALUES(:DocNro, :TidCod, :DocCodAssu, :DocCodAuto, :IdiCod, :DocNomL1Au, :DocDesL1Ti, :DocDesTitu, :DocDesEdic, :DocDatInse, :DocDesPubl, :DocAnoEdic, :LpuCod)", GxErrorMask.GX_NOMASK,prmP009B3)
            ,new CursorDef("P009B4", "INSERT INTO MAT017(DocNro, EdiNro) VALUES(:DocNro, :EdiNro)", GxErrorMask.GX_NOMASK,prmP009B4)
            ,new CursorDef("P009B5", "INSERT INTO T0039(DocNro, DauNroSequ, AutNro, DauTipResp) VALUES(:DocNro, :DauNroSequ, :AutNro, :DauTipResp)", GxErrorMask.GX_NOMASK,prmP009B5)
            ,new CursorDef("P009B6", "INSERT INTO T0008(DocNro, TidCod, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocDesL1Ti, DocDesTitu, DocDatInse, DocAnoEdic) VALUES(:DocNro, :TidCod, :DocCodAssu, :DocCodAuto, :IdiCod, :DocNomL1Au, :DocDesL1Ti, :DocDesTitu, :DocDatInse, :DocAnoEdic)", GxErrorMask.GX_NOMASK,prmP009B6)
            ,new CursorDef("P009B7", "SELECT TidCod, TidDes, TidCodDici FROM T0001 WHERE TidCod = :AV8TidCod ORDER BY TidCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009B7,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P009B8", "INSERT INTO T0044(DocNro, CmdCodSist, CmdValComp) VALUES(:DocNro, :CmdCodSist, :CmdValComp)", GxErrorMask.GX_NOMASK,prmP009B8)
            ,new CursorDef("P009B9", "SELECT CmdCodSist, DocNro, CmdValComp FROM T0044 WHERE DocNro = :AV25DocNro and CmdCodSist = 'TAG008' ORDER BY DocNro, CmdCodSist",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009B9,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P009B10", "UPDATE T0044 SET CmdValComp=:CmdValComp  WHERE DocNro = :DocNro AND CmdCodSist = :CmdCodSist", GxErrorMask.GX_NOMASK,prmP009B10)
            ,new CursorDef("P009B11", "SELECT AutNro, AutNom, AutTipAuto FROM T0038 WHERE AutNro = :AV44AutNro ORDER BY AutNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009B11,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P009B12", "SELECT UndCod, DocNro, DoeDesObse, DoeNroSequ FROM T0049 WHERE DocNro = :AV25DocNro and UndCod = :AV59UndCod ORDER BY DocNro, UndCod, DoeNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009B12,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P009B13", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, TpaCod, LocCod, DoeValor, DoeDesMoed, ForCod, DoeCodCent) VALUES(:DocNro, :UndCod, :DoeNroSequ, :TpaCod, :LocCod, :DoeValor, :DoeDesMoed, :ForCod, :DoeCodCent)", GxErrorMask.GX_NOMASK,prmP009B13)
            ,new CursorDef("P009B14", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu)", GxErrorMask.GX_NOMASK,prmP009B14)
            ,new CursorDef("P009B15", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatSitu, DvoDesMoti, DvoQtdReno, DvoDatCada, CaeCod) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatSitu, :DvoDesMoti, :DvoQtdReno, :DvoDatCada, :CaeCod)", GxErrorMask.GX_NOMASK,prmP009B15)
            ,new CursorDef("P009B16", "INSERT INTO T0074(DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES(:DocNro, :UndCod, :DoeNroSequ, :CurCod, :DcpNro, :DceTipBibl)", GxErrorMask.GX_NOMASK,prmP009B16)
            ,new CursorDef("P009B17", "SELECT DicValIndi, DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp FROM MAT001 WHERE DicTipMate = :AV49TidCod and DicNroEtiq = :AV53DicNro ORDER BY DicTipMate, DicNroEtiq, DicNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009B17,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P009B18", "SELECT DicTipMate, DicNroSequ, DisCodSubc, DisTipEnti, DisNroSequ FROM MAT002 WHERE DicTipMate = :A657DicTip and DicNroSequ = :A658DicNro and DisCodSubc = :AV54DisCod ORDER BY DicTipMate, DicNroSequ, DisNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009B18,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Only SELECT cursors have cases here. Slots are filled in the order the caller listed its
      /// buffers for that cursor, and each column that may be NULL is followed by its wasNull flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // T0001 row in five slots: TidCod, then TidDes and TidCodDici, each followed by its
               // null flag. The texts are read at fixed lengths of 3, 40 and 3.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // T0044 TAG008 row: CmdCodSist as 6 characters, DocNro, and CmdValComp as varchar
               // with its null flag.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // T0038 author: AutNro, then AutNom (80 characters) and AutTipAuto (1 character),
               // each with a null flag.
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // T0049 row: UndCod, DocNro, DoeDesObse (60 characters) with its null flag, and
               // DoeNroSequ. The numbers get no flag.
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  return;
               // MAT001 row in eight slots: DicValIndi with its flag, DicNroSequ, DicTipMate,
               // DicNroEtiq with its flag, and DicNomCamp with its flag.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // MAT002 row in seven slots: DicTipMate, DicNroSequ, DisCodSubc and DisTipEnti each
               // with a flag, then DisNroSequ.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the placeholders by position. A column that may be NULL comes as a pair: a
      /// bool at parms[k] and the value at parms[k+1]. When the bool is true, a typed NULL is sent
      /// and the value is never read, so a cursor with n plain values and m nullable ones expects n
      /// + 2m entries. Each cast must match the boxed type exactly, or it throws.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // All seven author columns, the key included, come as pairs, giving 14 entries:
               // AutNro at parms[1] and AutNomSemA at parms[13].
               case 0 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(3, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(4, (string)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(5, (string)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 6 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(6, (string)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 7 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(7, (string)parms[13]);
                  }
                  return;
               // DocNro is plain at parms[0] and the other twelve columns are pairs, giving 25
               // entries with LpuCod at parms[24].
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(2, (string)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(3, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(4, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 5 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(5, (string)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 6 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(6, (string)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 7 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     // DocDesL1Ti and DocDesTitu are bound as varchar, matching their VarChar
                     // declaration in prmP009B3.
                     stmt.SetParameterVChar(7, (string)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 8 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterVChar(8, (string)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 9 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(9, (string)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 10 , System.Data.SqlDbType.DateTime );
                  }
                  else
                  {
                     // DocDatInse is passed as a DateTime, so parms[18] must hold a boxed
                     // DateTime.
                     stmt.SetParameter(10, (DateTime)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 11 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(11, (string)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 12 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(12, (short)parms[22]);
                  }
                  if ( (bool)parms[23] )
                  {
                     stmt.setNull( 13 , System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(13, (int)parms[24]);
                  }
                  return;
               // Both MAT017 values are plain, so parms holds just DocNro and EdiNro and no NULL
               // can be sent.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // DocNro and DauNroSequ are plain, and AutNro and DauTipResp are pairs, giving 6
               // entries.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  // When this flag is true, the T0039 row is stored with a NULL AutNro.
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(3, (int)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(4, (string)parms[5]);
                  }
                  return;
               // Same layout as cursor 1 minus three columns, so the indexes shift: DocDatInse's
               // pair sits at parms[15] and [16] and DocAnoEdic's at [17] and [18], 19 entries in
               // all.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(2, (string)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(3, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(4, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 5 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(5, (string)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 6 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(6, (string)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 7 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterVChar(7, (string)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 8 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterVChar(8, (string)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 9 , System.Data.SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(9, (DateTime)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 10 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(10, (short)parms[18]);
                  }
                  return;
               // Only the TidCod value, with no flag.
               case 5 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // DocNro and CmdCodSist are plain, and CmdValComp is a pair at parms[2] and [3].
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterVChar(3, (string)parms[3]);
                  }
                  return;
               case 7 :
                  // One plain value, the document number.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // The SET value comes first as a pair, then the two keys as plain values, matching
               // the placeholder order of the UPDATE.
               case 8 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterVChar(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameterChar(3, (string)parms[3]);
                  return;
               case 9 :
                  // AutNro only, as an int.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 10 :
                  // DocNro as an int, then UndCod as a short.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // DocNro, UndCod and DoeNroSequ are plain, followed by six pairs (TpaCod, LocCod,
               // DoeValor, DoeDesMoed, ForCod, DoeCodCent), giving 15 entries.
               case 11 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , System.Data.SqlDbType.Decimal );
                  }
                  else
                  {
                     // parms[8] must hold a boxed decimal; a double or any other numeric type
                     // fails this cast.
                     stmt.SetParameter(6, (decimal)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 7 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(7, (string)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 8 , System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(8, (int)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 9 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(9, (string)parms[14]);
                  }
                  return;
               // DocNro and DvoNroVolu are plain ints, and DitNroVolu is a pair, giving 4 entries.
               case 12 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(3, (string)parms[3]);
                  }
                  return;
               // Five plain values (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) are
               // followed by seven pairs, giving 19 entries. DvoDatSitu and DvoDatCada go as
               // DateTime.
               case 13 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(6, (int)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(7, (string)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 8 , System.Data.SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(8, (DateTime)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 9 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(9, (string)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 10 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(10, (short)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 11 , System.Data.SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(11, (DateTime)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 12 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(12, (short)parms[18]);
                  }
                  return;
               // Five plain values, then DceTipBibl as a pair, giving 7 entries.
               case 14 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(6, (string)parms[6]);
                  }
                  return;
               case 15 :
                  // TidCod and the tag, both bound as Char to match their 3-character
                  // declarations.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               case 16 :
                  // DicTipMate as Char, DicNroSequ as a short and DisCodSubc as Char. None of them
                  // can be sent as NULL.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  return;
         }
      }

   }
}
