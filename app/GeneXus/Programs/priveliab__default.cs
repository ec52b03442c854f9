/*
 * Supplies the nine SQL cursors of the catalogue search start and copies their parameters and rows
 * between the data provider and the caller's typed buffers. The definitions are built once into a
 * static array on the first getCursors call. Each cursor's index there is the number getResults
 * and setParameters switch on, and each case reads columns in SELECT order. Many columns carry a
 * wasNull flag in the slot right after their value, which shifts every later slot of that row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Catalogue search start: the library parameters, the document types, the units and their locations for the choice boxes, the background and version settings and the message shown as the information board (CRTHELPWEB).
   /// </summary>
   public class priveliab__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor numbers 0 to 8 follow the order of def, and the switches below rely on that order.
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
       };
      }

      /// <summary>
      /// Shared by all instances; the null check below builds it only on the first call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH009T2;
            prmH009T2 = new Object[] {
            };
            Object[] prmH009T3;
            prmH009T3 = new Object[] {
            };
            Object[] prmH009T4;
            prmH009T4 = new Object[] {
            };
            Object[] prmH009T5;
            prmH009T5 = new Object[] {
            };
            // A109UndCod matches the :A109UndCod placeholder of H009T6 and is bound by
            // setParameters case 4.
            Object[] prmH009T6;
            prmH009T6 = new Object[] {
            new ParDef("A109UndCod",GXType.Int16,3,0)
            };
            Object[] prmH009T7;
            prmH009T7 = new Object[] {
            };
            Object[] prmH009T8;
            prmH009T8 = new Object[] {
            };
            Object[] prmH009T9;
            prmH009T9 = new Object[] {
            new ParDef("AV127CarNr",GXType.Int16,3,0)
            };
            Object[] prmH009T10;
            prmH009T10 = new Object[] {
            };
            // H009T7 can return up to two rows, one per configuration code, in CfgCod order.
            // H009T8 and H009T10 run the same query under separate cursor numbers, 6 and 8, with
            // identical reader cases. H009T2 reads CPT005 without a filter and passes 1 and true,
            // like the single-row lookups.
            def = new CursorDef[] {
                 new CursorDef("H009T2", "SELECT ParCod, ParTipForm, ParDesEndE, ParIndLogi FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009T2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009T3", "SELECT TidIndRecu, TidCod, TidDes FROM T0001 ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009T3, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009T4", "SELECT COUNT(*) FROM T0048 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009T4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009T5", "SELECT UndNomComp, UndCod FROM T0048 ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009T5, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009T6", "SELECT UndCod, LocCod, LocNom FROM T0052 WHERE UndCod = :A109UndCod ORDER BY UndCod, LocCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009T6, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009T7", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' or CfgCod = 'ID-VERSAO' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009T7, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009T8", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CRTHELPWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009T8, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009T9", "SELECT CarNro, CarNom FROM abt031 WHERE CarNro = :AV127CarNr ORDER BY CarNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009T9, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009T10", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CRTHELPWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009T10, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// For cursor 0, ParCod has no flag, so columns 2 to 4 land in slots 1, 3 and 5, with their
      /// flags in slots 2, 4 and 6. For cursor 1, TidCod is unflagged, so its slot is 2 and TidDes
      /// moves to slot 3.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 80);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((string[]) buf[3])[0] = rslt.getString(3, 30);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // A single value with no null flag, since COUNT(*) returns a number even when T0048
               // is empty, for example 0.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  return;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Cases 5, 6 and 8 read the same two columns the same way: CfgCod unflagged in slot
               // 0, then CfgValCont in slot 1 with its flag in slot 2.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// Only cursors 4 and 7 have placeholders, and each binds one short at position 1. A value
      /// boxed as another type makes the unboxing cast throw InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 4 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 7 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
