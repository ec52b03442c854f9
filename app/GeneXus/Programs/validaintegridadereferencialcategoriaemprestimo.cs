/*
 * Decides whether a loan category code is in use by checking two tables in turn. executePrivate
 * runs cursor 0 on T0050 and, only when that finds nothing, cursor 1 on Abt017. Each query has
 * LIMIT 1, so each check fetches at most one row. The answer depends only on whether a row exists,
 * not on its contents. execute returns the flag through an out parameter, and executeUdp calls
 * execute and returns the same flag. The helper class holds both queries in an order that must
 * match the indices 0 and 1 used here and the buffer order in initialize.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Tells whether a loan category is still referred to: by a copy (volume, T0050) or by a loan
   /// setting per reader type (Abt017). True when either has a row with the category.
   /// </summary>
   public class validaintegridadereferencialcategoriaemprestimo : GXProcedure
   {
      public validaintegridadereferencialcategoriaemprestimo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public validaintegridadereferencialcategoriaemprestimo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( short aP0_CaeCod,
                           out bool aP1_TemReferencia )
      {
         this.AV8CaeCod = aP0_CaeCod;
         this.AV9TemReferencia = false;
         initialize();
         executePrivate();
         aP1_TemReferencia=this.AV9TemReferencia;
      }

      public bool executeUdp( short aP0_CaeCod )
      {
         execute(aP0_CaeCod, out aP1_TemReferencia);
         return AV9TemReferencia ;
      }

      void executePrivate( )
      {
         // The flag is reset here as well as in execute, so the first check always starts from
         // false.
         AV9TemReferencia = false;
         /* Using cursor P02WB2 */
         pr_default.execute(0, new Object[] {AV8CaeCod});
         // Any status other than 101, which the code treats as no row, means the category is
         // referenced.
         AV9TemReferencia = (pr_default.getStatus(0) != 101);
         pr_default.close(0);
         // Once T0050 has a row, Abt017 is never queried. Example: a category used only in Abt017
         // gets false from the first check and true from the second.
         if ( ! AV9TemReferencia )
         {
            /* Using cursor P02WB3 */
            pr_default.execute(1, new Object[] {AV8CaeCod});
            AV9TemReferencia = (pr_default.getStatus(1) != 101);
            // The second cursor is closed only on the path that opened it.
            pr_default.close(1);
         }
         cleanup();
      }

      public override void cleanup( )
      {

         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Each cursor gets its own one-element buffer, listed in the same order as the cursor
         // definitions.
         P02WB2_A24CaeCod = new short[1] ;
         P02WB3_A24CaeCod = new short[1] ;
         pr_default = new DataStoreProvider(context, new validaintegridadereferencialcategoriaemprestimo__default(),
            new Object[][] {
                new Object[] {P02WB2_A24CaeCod}
         ,new Object[] {P02WB3_A24CaeCod}
            }
         );
         context.Gx_err = 0;
      }

      private short AV8CaeCod ;
      private bool AV9TemReferencia ;
      private bool aP1_TemReferencia ;
      private short[] P02WB2_A24CaeCod ;
      private short[] P02WB3_A24CaeCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Both query definitions are built together on the first call and kept in the static def.
   /// </summary>
   public class validaintegridadereferencialcategoriaemprestimo__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02WB2;
            prmP02WB2 = new Object[] {
            new Object[] {"AV8CaeCod",GXType.Int16,3,0}
            };
            Object[] prmP02WB3;
            prmP02WB3 = new Object[] {
            new Object[] {"AV8CaeCod",GXType.Int16,3,0}
            };
            // LIMIT 1 stops each check at the first matching row, which is all an existence check
            // needs.
            def = new CursorDef[] {
                new CursorDef("P02WB2", "SELECT CaeCod FROM T0050 WHERE CaeCod = :AV8CaeCod LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02WB2, 1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P02WB3", "SELECT CaeCod FROM Abt017 WHERE CaeCod = :AV8CaeCod LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02WB3, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both cursors select only CaeCod, read as a short into buf[0] of their own buffer
               // set.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Each query takes the category code as its single short parameter.
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
