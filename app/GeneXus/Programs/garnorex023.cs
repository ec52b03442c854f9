/*
 * Gives the next loan transaction number. The helper reads the highest EptNroSequ from Emt012,
 * with COALESCE making an empty table count as 0, into a long buffer. ExecuteImpl adds one, so the
 * first transaction gets 1. initialize must build the provider before the query runs, and cleanup
 * closes connections only when this instance created its own context.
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
   /// Returns the next loan transaction number: one more than the highest recorded.
   /// </summary>
   public class garnorex023 : GXProcedure
   {
      public garnorex023( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameter is out only. The caller's value is never read, and 0 is returned if no row
      /// comes back.
      /// </summary>
      public void execute( out long aP0_EptNroSequ )
      {
         this.AV8EptNroSequ = 0;
         initialize();
         ExecuteImpl();
         aP0_EptNroSequ=this.AV8EptNroSequ;
      }

      void ExecuteImpl( )
      {
         // 0 stays only if the cursor reports status 101 (no row), which an aggregate query does
         // not normally do.
         AV8EptNroSequ = 0;
         pr_default.execute(0);
         if ( (pr_default.getStatus(0) != 101) )
         {
            A61EptNroSequ = P01XO2_A61EptNroSequ[0];
            // Highest 1500 gives 1501. An empty table gives 0 + 1 = 1.
            AV8EptNroSequ = (long)(A61EptNroSequ+1);
         }
         // The cursor is closed before cleanup.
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
         // long matches the getLong read in the helper. The provider writes index 0 of this array.
         P01XO2_A61EptNroSequ = new long[1] ;
         pr_default = new DataStoreProvider(context, new garnorex023__default(),
            new Object[][] {
                new Object[] {
               P01XO2_A61EptNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8EptNroSequ ;
      private long A61EptNroSequ ;
      private long aP0_EptNroSequ ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01XO2_A61EptNroSequ ;
   }

   public class garnorex023__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XO2;
            prmP01XO2 = new Object[] {

            };
            // One aggregate row with no parameters. COALESCE keeps the value from being null.
            def= new CursorDef[] {
             new CursorDef("P01XO2", "SELECT COALESCE(MAX(EptNroSequ), 0) FROM Emt012",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XO2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Read as a long, so large sequence numbers fit.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// There are no placeholders, so nothing is bound.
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
