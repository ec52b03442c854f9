/*
 * Supplies the data-store layer with one cursor. That cursor inserts a row into T0040, with
 * FunCod, FunNom, FunDesAbre and FunTipRela as bound parameters. The definition is built on first
 * use and kept in a static field shared by all instances.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class inserefuncaoautoria__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[]{
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Built only on the first call; later calls reuse the static array.
         if ( def == null )
         {
            Object[] prmP01TJ2;
            prmP01TJ2 = new Object[] {
            new ParDef("FunCod",GXType.Int16,4,0) ,
            new ParDef("FunNom",GXType.NChar,30,0) ,
            new ParDef("FunDesAbre",GXType.NChar,12,0) ,
            new ParDef("FunTipRela",GXType.NChar,1,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01TJ2", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES(:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK,prmP01TJ2)
             };
         }
      }

      /// <summary>
      /// Empty because the insert returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binds parms in placeholder order: a short for FunCod, then three strings set as
      /// fixed-length characters, matching the NChar widths 30, 12 and 1.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                     stmt.SetParameter(1, (short)parms[0]);
                     stmt.SetParameterChar(2, (String)parms[1]);
                     stmt.SetParameterChar(3, (String)parms[2]);
                     stmt.SetParameterChar(4, (String)parms[3]);
                     return;
         }
      }

      public inserefuncaoautoria__default( ) : base()
      {
      }

   }

}
