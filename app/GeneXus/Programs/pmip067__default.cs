/*
 * Defines and binds one read-only SQL cursor that joins T0050 with T0008 and T0049 on DocNro (and,
 * for T0049, also UndCod and DoeNroSequ), then filters by an inclusive DvoDatEfet range and
 * optional type, unit and ForCod selectors. getCursors builds the shared definition on first use
 * and wraps it in a ForEachCursor. The data layer then calls setParameters to bind the 22 values
 * into the statement and getResults to copy each fetched row into typed one-element buffers.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// pmip067__default
   /// </summary>
   public class pmip067__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built by cursorDefinitions and shared by every instance; index 0 is the only cursor,
      /// matching case 0 in the switches below.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Must run first, because def stays null until cursorDefinitions has built it.
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         // The definition is built only once, since later calls see def already set and reuse it.
         if ( def == null )
         {
            Object[] prmP00WW2;
            // Declares the parameters in binding order, each with its name, type, length and
            // scale; setParameters fills positions 1 to 22 in this same order.
            prmP00WW2 = new Object[] {
            new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
            new Object[] {"AV33IndTodosTipoDoc",GXType.NChar,1,0} ,
            new Object[] {"AV59TidCod1",GXType.NChar,3,0} ,
            new Object[] {"AV60TidCod2",GXType.NChar,3,0} ,
            new Object[] {"AV61TidCod3",GXType.NChar,3,0} ,
            new Object[] {"AV62TidCod4",GXType.NChar,3,0} ,
            new Object[] {"AV63TidCod5",GXType.NChar,3,0} ,
            new Object[] {"AV64TidCod6",GXType.NChar,3,0} ,
            new Object[] {"AV65TidCod7",GXType.NChar,3,0} ,
            new Object[] {"AV32IndTodosTipoAquis",GXType.NChar,1,0} ,
            new Object[] {"AV52TpaCod1",GXType.NChar,3,0} ,
            new Object[] {"AV53TpaCod2",GXType.NChar,3,0} ,
            new Object[] {"AV54TpaCod3",GXType.NChar,3,0} ,
            new Object[] {"AV55TpaCod4",GXType.NChar,3,0} ,
            new Object[] {"AV56TpaCod5",GXType.NChar,3,0} ,
            new Object[] {"AV57TpaCod6",GXType.NChar,3,0} ,
            new Object[] {"AV58TpaCod7",GXType.NChar,3,0} ,
            new Object[] {"AV34IndTodosUnidades",GXType.NChar,1,0} ,
            new Object[] {"AV39UndCodSele",GXType.Int16,3,0} ,
            new Object[] {"AV96DataNula",GXType.Date,8,0} ,
            new Object[] {"AV102ForCod",GXType.Int32,6,0} ,
            new Object[] {"AV9DatAquisFim",GXType.Date,8,0}
            };
            // Each indicator parameter equal to 'S' switches its filter off; otherwise TidCod, or
            // TpaCod, must equal one of the seven codes. ForCod 0 drops the ForCod test, and only
            // rows whose DvoDatbaix equals AV96DataNula pass. For example, with
            // AV33IndTodosTipoDoc 'N' and only AV59TidCod1 holding a real code, the type test
            // keeps rows with that single TidCod.
            def= new CursorDef[] {
                new CursorDef("P00WW2", "SELECT T3.TpaCod, T1.DvoDatbaix, T3.ForCod, T1.DvoDatEfet, T1.UndCod, T1.DoeNroSequ, T2.TidCod, T2.DocDesTitu, T1.DocNro, T1.DvoNroVolu, T1.DvoNroTomo FROM ((T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0049 T3 ON T3.DocNro = T1.DocNro AND T3.UndCod = T1.UndCod AND T3.DoeNroSequ = T1.DoeNroSequ) WHERE (T1.DvoDatEfet >= :AV10DatAquisIni) AND (:AV33IndTodosTipoDoc = 'S' or T2.TidCod = :AV59TidCod1 or T2.TidCod = :AV60TidCod2 or T2.TidCod = :AV61TidCod3 or T2.TidCod = :AV62TidCod4 or T2.TidCod = :AV63TidCod5 or T2.TidCod = :AV64TidCod6 or T2.TidCod = :AV65TidCod7) AND (:AV32IndTodosTipoAquis = 'S' or T3.TpaCod = :AV52TpaCod1 or T3.TpaCod = :AV53TpaCod2 or T3.TpaCod = :AV54TpaCod3 or T3.TpaCod = :AV55TpaCod4 or T3.TpaCod = :AV56TpaCod5 or T3.TpaCod = :AV57TpaCod6 or T3.TpaCod = :AV58TpaCod7) AND (:AV34IndTodosUnidades = 'S' or T1.UndCod = :AV39UndCodSele) AND (T1.DvoDatbaix = :AV96DataNula) AND ((:AV102ForCod = 0) or T3.ForCod = :AV102ForCod) AND (T1.DvoDatEfet <= :AV9DatAquisFim) ORDER BY T1.DvoDatEfet, T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WW2, 100,GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Called per fetched row with the buffers of the calling procedure; column n of the SELECT
      /// list goes to buf[n-1], except for the extra slot noted below.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[3] holds the null flag of column 3 (ForCod), so columns 4 to 11 land one slot
               // later, in buf[4] to buf[11]. Column 8 (DocDesTitu) is read as a string of length
               // 58.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 3);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                     ((int[]) buf[2])[0] = rslt.getInt(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                     ((short[]) buf[5])[0] = rslt.getShort(5);
                     ((short[]) buf[6])[0] = rslt.getShort(6);
                     ((string[]) buf[7])[0] = rslt.getString(7, 3);
                     ((string[]) buf[8])[0] = rslt.getString(8, 58);
                     ((int[]) buf[9])[0] = rslt.getInt(9);
                     ((int[]) buf[10])[0] = rslt.getInt(10);
                     ((short[]) buf[11])[0] = rslt.getShort(11);
                     // Only cursor 0 exists; for any other cursor value the buffers are left
                     // unchanged.
                     return;
         }
      }

      /// <summary>
      /// parms must follow the order of prmP00WW2, and each cast requires that element to have
      /// exactly the declared CLR type.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                     stmt.SetParameter(1, (DateTime)parms[0]);
                     // Positions 2 to 18 are the fixed-length character inputs: the three 'S'
                     // indicators and the fourteen three-character codes.
                     stmt.SetParameterChar(2, (string)parms[1]);
                     stmt.SetParameterChar(3, (string)parms[2]);
                     stmt.SetParameterChar(4, (string)parms[3]);
                     stmt.SetParameterChar(5, (string)parms[4]);
                     stmt.SetParameterChar(6, (string)parms[5]);
                     stmt.SetParameterChar(7, (string)parms[6]);
                     stmt.SetParameterChar(8, (string)parms[7]);
                     stmt.SetParameterChar(9, (string)parms[8]);
                     stmt.SetParameterChar(10, (string)parms[9]);
                     stmt.SetParameterChar(11, (string)parms[10]);
                     stmt.SetParameterChar(12, (string)parms[11]);
                     stmt.SetParameterChar(13, (string)parms[12]);
                     stmt.SetParameterChar(14, (string)parms[13]);
                     stmt.SetParameterChar(15, (string)parms[14]);
                     stmt.SetParameterChar(16, (string)parms[15]);
                     stmt.SetParameterChar(17, (string)parms[16]);
                     stmt.SetParameterChar(18, (string)parms[17]);
                     // The unit code binds as a short, the null-date marker as a date, and ForCod
                     // as an int, where 0 disables that filter.
                     stmt.SetParameter(19, (short)parms[18]);
                     stmt.SetParameter(20, (DateTime)parms[19]);
                     stmt.SetParameter(21, (int)parms[20]);
                     // The end date closes the DvoDatEfet range and is compared with <=, so rows
                     // dated exactly on it are included.
                     stmt.SetParameter(22, (DateTime)parms[21]);
                     return;
         }
      }

   }

}
