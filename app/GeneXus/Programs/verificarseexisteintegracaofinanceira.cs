/*
 * Reports "S" when table T0097 holds at least one row whose IaeTipInte is above zero, and "N"
 * otherwise. initialize builds pr_default over the __default helper with a one-slot buffer.
 * ExecuteImpl then opens cursor 0, which fetches at most one such row, and decides from the cursor
 * status alone. cleanup closes connections only when this procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Tells ("S"/"N") whether an integration with the financial system is configured.
   /// </summary>
   public class verificarseexisteintegracaofinanceira : GXProcedure
   {
      public verificarseexisteintegracaofinanceira( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public verificarseexisteintegracaofinanceira( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out string aP0_IndExisteIntegracao )
      {
         this.AV8IndExisteIntegracao = "";
         initialize();
         ExecuteImpl();
         aP0_IndExisteIntegracao=this.AV8IndExisteIntegracao;
      }

      void ExecuteImpl( )
      {
         // Starts at "N", so an empty table, or one with only zero or negative IaeTipInte values,
         // answers "N".
         AV8IndExisteIntegracao = "N";
         pr_default.execute(0);
         // Status 101 is the no-row result; anything else means the query found a row.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV8IndExisteIntegracao = "S";
         }
         pr_default.close(0);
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
         // One-element buffer that the helper's getResults writes the fetched IaeTipInte into; its
         // position in the array below must match buf[0] there.
         P01YB2_A1202IaeTipInte = new short[1] ;
         pr_default = new DataStoreProvider(context, new verificarseexisteintegracaofinanceira__default(),
            new Object[][] {
                new Object[] {
               P01YB2_A1202IaeTipInte
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8IndExisteIntegracao ;
      private short A1202IaeTipInte ;
      private string aP0_IndExisteIntegracao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01YB2_A1202IaeTipInte ;
   }

   public class verificarseexisteintegracaofinanceira__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by every instance: cursorDefinitions fills it on the first getCursors call, and
      /// later calls reuse it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YB2;
            prmP01YB2 = new Object[] {

            };
            // The ORDER BY with LIMIT 1 returns the smallest positive IaeTipInte, so at most one
            // row is ever read.
            def= new CursorDef[] {
             new CursorDef("P01YB2", "SELECT IaeTipInte FROM T0097 WHERE IaeTipInte > 0 ORDER BY IaeTipInte LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YB2,1, GxCacheFrequency.OFF ,false,true )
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
                  return;
         }
      }

      /// <summary>
      /// The query takes no parameters, so there is nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

   }

}
