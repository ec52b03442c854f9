/*
 * Defines two queries on T0049 that walk the (UndCod, DoeNroSequ) keys of one document from a
 * given key. Cursor 0 lists the keys after that key in ascending order, and cursor 1 lists the
 * keys before it in descending order, so the first row of either is the adjacent key. getCursors
 * builds the shared definitions on its first call. setParameters binds three caller values into
 * four placeholders, and getResults copies the two key columns into the caller's short buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pimp022, in the order its code opens them.
   /// </summary>
   public class pimp022__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each position in this array is the cursor number that getResults and setParameters switch
      /// on, so its order must match def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so every instance shares it, and cursorDefinitions fills it only once.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00C22;
          // UndCod appears twice because the WHERE tests it in both the strict branch and the
          // equal branch of the tuple comparison.
          prmP00C22 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV9UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV9UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV10DoeNroSequencia",GXType.Int16,4,0}
          };
          Object[] prmP00C23;
          prmP00C23 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV9UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV9UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV10DoeNroSequencia",GXType.Int16,4,0}
          };
          // Example for one document with rows (2,9), (3,6), (3,7), (3,8) and (4,1), starting from
          // key (3,7): cursor 0 yields (3,8) then (4,1), and cursor 1 yields (3,6) then (2,9).
          def= new CursorDef[] {
              new CursorDef("P00C22", "SELECT UndCod, DoeNroSequ FROM T0049 WHERE DocNro = :AV8DocNro and ( UndCod > :AV9UndCod or ( UndCod = :AV9UndCod and DoeNroSequ > :AV10DoeNroSequencia ) ) ORDER BY UndCod, DoeNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C22,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00C23", "SELECT UndCod, DoeNroSequ FROM T0049 WHERE DocNro = :AV8DocNro and ( UndCod < :AV9UndCod or ( UndCod = :AV9UndCod and DoeNroSequ < :AV10DoeNroSequencia ) ) ORDER BY UndCod DESC, DoeNroSequ DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C23,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // parms holds only three values, and parms[1] fills both UndCod placeholders. Each
                // cast unboxes, so the slots must hold a boxed int, short and short.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[1]);
                stmt.SetParameter(4, (short)parms[2]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[1]);
                stmt.SetParameter(4, (short)parms[2]);
                return;
       }
    }

 }

}
