/*
 * Holds the SQL text, parameter layouts and result mappings for five cursors: four SELECTs and one
 * UPDATE. getCursors builds the cursor objects from a static definition array that is filled on
 * first use. setParameters binds a caller's parms array by cursor index, and getResults copies the
 * current row into the caller's buffers by the same index. So each index must mean the same
 * statement in all three methods. The SELECTs share key columns (TidCod, DocNro, UndCod,
 * DoeNroSequ), and the last SELECT returns exactly the key columns the UPDATE filters on.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class apacert16__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and left null until the first getCursors call fills it.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position is the cursor index used by setParameters and getResults: 0 to 3
         // wrap the SELECT definitions, and 4 wraps the UPDATE.
         Cursor[] cursors = new Cursor[5];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new UpdateCursor(def[4]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only once; later calls reuse the same array.
         if ( def == null )
         {
            // Empty because P00K82 has no placeholders, which is also why setParameters has no
            // case 0.
            Object[] prmP00K82;
            prmP00K82 = new Object[] {
            } ;
            Object[] prmP00K83;
            prmP00K83 = new Object[] {
            new Object[] {"@TidCod",SqlDbType.Char,3,0}
            } ;
            Object[] prmP00K84;
            prmP00K84 = new Object[] {
            new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
            new Object[] {"@AV12DataNula",SqlDbType.DateTime,8,0}
            } ;
            // Entry order follows the placeholder order in P00K85's SQL and the SetParameter
            // positions in case 3; reordering one without the others binds values to the wrong
            // columns.
            Object[] prmP00K85;
            prmP00K85 = new Object[] {
            new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
            new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV12DataNula",SqlDbType.DateTime,8,0}
            } ;
            // The new DvoDatEfet value comes first because SET precedes WHERE in P00K86; the five
            // keys after it follow the WHERE clause order.
            Object[] prmP00K86;
            prmP00K86 = new Object[] {
            new Object[] {"@DvoDatEfet",SqlDbType.DateTime,8,0} ,
            new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
            new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DvoNroVolu",SqlDbType.Int,6,0} ,
            new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,2,0}
            } ;
            // P00K85 reads T0050 WITH (UPDLOCK), so SQL Server takes update locks on the rows it
            // returns, ahead of P00K86's UPDATE on the same table; the other reads use NOLOCK.
            def= new CursorDef[] {
                new CursorDef("P00K82", "SELECT [TidCod], [TidIndModo] FROM [T0001] WITH (NOLOCK) WHERE [TidIndModo] = 'N' ORDER BY [TidCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K82,100,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00K83", "SELECT [TidCod], [DocNro], [DocInd1] FROM [T0008] WITH (NOLOCK) WHERE [TidCod] = @TidCod ORDER BY [TidCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K83,100,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00K84", "SELECT [DocNro], [DoeDatAqui], [DoeNroSequ], [UndCod] FROM [T0049] WITH (NOLOCK) WHERE ([DocNro] = @DocNro) AND ([DoeDatAqui] <> @AV12DataNula) ORDER BY [DocNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K84,100,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00K85", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoDatEfet], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WITH (UPDLOCK) WHERE ([DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ) AND ([DvoDatEfet] = @AV12DataNula) ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K85,1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00K86", "UPDATE [T0050] SET [DvoDatEfet]=@DvoDatEfet  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00K86)
            };
         }
      }

      /// <summary>
      /// Column ordinals are 1-based and follow each SELECT list. Each buf slot is a one-element
      /// typed array owned by the caller, and only element 0 is written. A slot of the wrong array
      /// type fails the cast at run time.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The string lengths 3 and 1 match the Char(3) TidCod and the one-character
               // TidIndModo.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  break;
               // The columns come back in SELECT order, so buf[2] receives DoeNroSequ and buf[3]
               // receives UndCod. This is the reverse of their order in cursor 3's parameters.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  break;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  break;
         }
      }

      /// <summary>
      /// Positions are 1-based and match the order of the prm arrays in cursorDefinitions. Each
      /// cast must match the boxed value's exact type, because unboxing an int as a short throws.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  break;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  break;
               // parms[0] is the new date. parms[1] to parms[5] are the row keys, in the order
               // cursor 3 returns them in buf.
               case 4 :
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  break;
         }
      }

   }

}
