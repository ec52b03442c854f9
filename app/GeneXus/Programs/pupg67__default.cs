/*
 * Declares sixteen SQL statements over several tables: the GST017 settings rows, T0001, Emt013 and
 * EMT014, T0105, T0062, T0048 and MAT002. Many of these statements carry their values as literals
 * in the SQL. getCursors wraps the static definitions, using ForEachCursor for the five queries
 * and UpdateCursor for the rest. setParameters binds values only for the seven statements that
 * have placeholders, and getResults copies columns only for the five queries. Each cursor number
 * is the statement's array position, shared by all three methods. A nullable parameter arrives in
 * parms as a bool null flag followed by its value, so parms indexes run ahead of the SQL parameter
 * positions.
 */
using System;
using System.Data;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Preferences;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using ADO = GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public class pupg67__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Because the field is static, it is built on the first getCursors call and then reused by
      /// every instance.
      /// </summary>
      private static ADO.CursorDef[] def;
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         // The array positions here are the cursor numbers that getResults and setParameters
         // switch on. Positions 1, 5, 7, 9 and 14 return rows; every other position only changes
         // data.
         ADO.Cursor[] cursors = new ADO.Cursor[16];
         cursors[0] = new ADO.UpdateCursor(def[0]);
         cursors[1] = new ADO.ForEachCursor(def[1]);
         cursors[2] = new ADO.UpdateCursor(def[2]);
         cursors[3] = new ADO.UpdateCursor(def[3]);
         cursors[4] = new ADO.UpdateCursor(def[4]);
         cursors[5] = new ADO.ForEachCursor(def[5]);
         cursors[6] = new ADO.UpdateCursor(def[6]);
         cursors[7] = new ADO.ForEachCursor(def[7]);
         cursors[8] = new ADO.UpdateCursor(def[8]);
         cursors[9] = new ADO.ForEachCursor(def[9]);
         cursors[10] = new ADO.UpdateCursor(def[10]);
         cursors[11] = new ADO.UpdateCursor(def[11]);
         cursors[12] = new ADO.UpdateCursor(def[12]);
         cursors[13] = new ADO.UpdateCursor(def[13]);
         cursors[14] = new ADO.ForEachCursor(def[14]);
         cursors[15] = new ADO.UpdateCursor(def[15]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // A statement with an empty parameter array has every value fixed in its SQL text, so
         // setParameters has no case for it.
         if ( def == null )
         {
            Object[] prmP00N02;
            prmP00N02 = new Object[] {
            };
            Object[] prmP00N03;
            prmP00N03 = new Object[] {
            };
            Object[] prmP00N04;
            prmP00N04 = new Object[] {
            new Object[] {"CfgValCont",GeneXus.Data.GXType.NChar,150,0} ,
            new Object[] {"CfgCod",GeneXus.Data.GXType.NChar,10,0}
            };
            Object[] prmP00N05;
            prmP00N05 = new Object[] {
            new Object[] {"TidNroDocu",GeneXus.Data.GXType.Int32,7,0}
            };
            Object[] prmP00N06;
            prmP00N06 = new Object[] {
            };
            Object[] prmP00N07;
            prmP00N07 = new Object[] {
            };
            Object[] prmP00N08;
            prmP00N08 = new Object[] {
            new Object[] {"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
            new Object[] {"UsnNroSeq",GeneXus.Data.GXType.Int16,3,0} ,
            new Object[] {"UsnDesAnot",GeneXus.Data.GXType.NClob,10240,0} ,
            new Object[] {"UsnValRecu",GeneXus.Data.GXType.NChar,50,0}
            };
            Object[] prmP00N09;
            prmP00N09 = new Object[] {
            };
            Object[] prmP00N010;
            prmP00N010 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.NChar,10,0}
            };
            Object[] prmP00N011;
            prmP00N011 = new Object[] {
            };
            Object[] prmP00N012;
            prmP00N012 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.NChar,10,0}
            };
            Object[] prmP00N013;
            prmP00N013 = new Object[] {
            new Object[] {"RddNroSequ",GeneXus.Data.GXType.Int32,5,0} ,
            new Object[] {"RddDscURL",GeneXus.Data.GXType.NChar,230,0} ,
            new Object[] {"RddDscCami",GeneXus.Data.GXType.NChar,230,0} ,
            new Object[] {"RddInd1",GeneXus.Data.GXType.NChar,1,0} ,
            new Object[] {"RddDscAnot",GeneXus.Data.GXType.NVarChar,4000,0}
            };
            Object[] prmP00N014;
            prmP00N014 = new Object[] {
            };
            Object[] prmP00N015;
            prmP00N015 = new Object[] {
            };
            Object[] prmP00N016;
            prmP00N016 = new Object[] {
            };
            Object[] prmP00N017;
            prmP00N017 = new Object[] {
            new Object[] {"DisIndObri",GeneXus.Data.GXType.NChar,1,0} ,
            new Object[] {"DicTipMate",GeneXus.Data.GXType.NChar,3,0} ,
            new Object[] {"DicNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
            new Object[] {"DisNroSequ",GeneXus.Data.GXType.Int16,3,0}
            };
            // The queries at 1, 7, 9 and 14 use FOR UPDATE ... NOWAIT, so they lock their rows and
            // fail immediately if another transaction holds them. The statements at 2, 8, 10 and
            // 15 address rows by the same key columns that those queries return (CfgCod, or
            // DicTipMate, DicNroSequ and DisNroSequ for MAT002).
            def = new ADO.CursorDef[] {
                new ADO.CursorDef("P00N02", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N02)
               ,new ADO.CursorDef("P00N03", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'OPCCATALOG' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N03,1, GxCacheFrequency.OFF ,true,true )
               ,new ADO.CursorDef("P00N04", "UPDATE GST017 SET CfgValCont=:CfgValCont  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N04)
               ,new ADO.CursorDef("P00N05", "UPDATE T0001 SET TidNroDocu=:TidNroDocu, TidValConf=SUBSTR(TidValConf, 1, 32) || '--------', TidTipAcer='B' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N05)
               ,new ADO.CursorDef("P00N06", "UPDATE GST017 SET CfgDesSign='Padrões nas devoluções. Veja significado em Detalhes'  WHERE CfgCod = 'DIALOG-DEV'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N06)
               ,new ADO.CursorDef("P00N07", "SELECT UcpValCont, UsbCod, UcpCodCamp FROM Emt013 ORDER BY UsbCod, UcpCodCamp ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N07,100, GxCacheFrequency.OFF ,true,false )
               ,new ADO.CursorDef("P00N08", "INSERT INTO EMT014(UsbCod, UsnNroSeq, UsnDesAnot, UsnValRecu) VALUES(:UsbCod, :UsnNroSeq, :UsnDesAnot, :UsnValRecu)", GxErrorMask.GX_NOMASK,prmP00N08)
               ,new ADO.CursorDef("P00N09", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'WEB-ENDVIN' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N09,1, GxCacheFrequency.OFF ,true,true )
               ,new ADO.CursorDef("P00N010", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N010)
               ,new ADO.CursorDef("P00N011", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'PATH-VINCU' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N011,1, GxCacheFrequency.OFF ,true,true )
               ,new ADO.CursorDef("P00N012", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N012)
               ,new ADO.CursorDef("P00N013", "INSERT INTO T0105(RddNroSequ, RddDscURL, RddDscCami, RddInd1, RddDscAnot) VALUES(:RddNroSequ, :RddDscURL, :RddDscCami, :RddInd1, :RddDscAnot)", GxErrorMask.GX_NOMASK,prmP00N013)
               ,new ADO.CursorDef("P00N014", "UPDATE T0062 SET DviNroRepo=1  WHERE DviTipArqu = '08'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N014)
               ,new ADO.CursorDef("P00N015", "UPDATE T0048 SET UndTipNome='G' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N015)
               ,new ADO.CursorDef("P00N016", "SELECT DisCampo1L, DisIndObri, DicTipMate, DicNroSequ, DisNroSequ FROM MAT002 ORDER BY DicTipMate, DicNroSequ, DisNroSequ  FOR UPDATE OF DisIndObri NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N016,1, GxCacheFrequency.OFF ,true,false )
               ,new ADO.CursorDef("P00N017", "UPDATE MAT002 SET DisIndObri=:DisIndObri  WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ AND DisNroSequ = :DisNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N017)
             };
         }
      }

      /// <summary>
      /// Each buffer is a one-element array owned by the caller. The read widths follow the
      /// declared column sizes, for example 10 for CfgCod and 150 for CfgValCont in cases 1, 7 and
      /// 9.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
               // Buffers follow the SELECT list rather than the ORDER BY: UcpValCont (50) goes to
               // buf[0], then UsbCod (14), then UcpCodCamp (6).
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  ((string[]) buf[2])[0] = rslt.getString(3, 6);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
               // DisIndObri may be null, so its wasNull result is stored in buf[2]. This pushes
               // DicTipMate and the two short keys to buf[3] through buf[5].
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  return;
         }
      }

      /// <summary>
      /// SQL parameter positions start at 1 and follow the placeholder order in the statement text.
      /// Where a null flag precedes a value, the parms index for that value is larger than its
      /// position.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The SET clause comes before the WHERE clause, so parms[0] is the new CfgValCont
               // and parms[1] is the CfgCod key.
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               // When parms[0] is true, TidNroDocu is bound as SQL NULL and parms[1] is ignored.
               // The statement has no WHERE clause, so it applies to every row of T0001. It also
               // cuts each TidValConf to its first 32 characters and appends eight dashes, giving
               // 40 characters when the old value was at least 32 long.
               case 3 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  return;
               // The EMT014 insert binds UsnDesAnot through the long-text setter to match its
               // NClob declaration of 10240. UsnValRecu is nullable, with its flag at parms[3] and
               // its value at parms[4].
               case 6 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterLVChar(3, (string)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(4, (string)parms[4]);
                  }
                  return;
               // Cases 8 and 10 bind a single CfgCod for two DELETE statements with identical SQL,
               // so the row removed is chosen entirely by the caller's key.
               case 8 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 10 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // In the T0105 insert, RddNroSequ is always bound from parms[0]. Each of the four
               // later columns uses a flag/value pair, so SQL parameter n (n ≥ 2) reads its flag
               // from parms[2n-3] and its value from parms[2n-2]. For example, parameter 5,
               // RddDscAnot, uses parms[7] and parms[8].
               case 11 :
                  stmt.SetParameter(1, (int)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(2, (string)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(3, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(4, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     // RddDscAnot is the only column here bound as variable-length text, matching
                     // its NVarChar 4000 declaration; the other three are fixed-width NChar.
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameterVChar(5, (string)parms[8]);
                  }
                  return;
               // DisIndObri is nullable through parms[0] and parms[1]. The three key columns
               // follow in parms[2] to parms[4], in the same order as the WHERE clause.
               case 15 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(1, (string)parms[1]);
                  }
                  stmt.SetParameterChar(2, (string)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  stmt.SetParameter(4, (short)parms[4]);
                  return;
         }
      }

      public pupg67__default( ) : base()
      {
      }

   }

}
