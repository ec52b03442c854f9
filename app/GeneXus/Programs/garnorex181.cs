/*
 * Returns the next author number: the highest AutNro in T0038 plus one, or 1 when the table is
 * empty. ExecuteImpl runs the parameterless query of garnorex181__default, reads the maximum from
 * the buffer registered in initialize, and adds one. The number is only computed and returned;
 * nothing is inserted or written.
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
   /// Returns the next free author number: one more than the highest recorded.
   /// </summary>
   public class garnorex181 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public garnorex181( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, and cleanup keeps its connections open.
      /// </summary>
      public garnorex181( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The incoming value is ignored and replaced by the computed number.
      /// </summary>
      public void execute( ref int aP0_AutNro )
      {
         this.AV8AutNro = aP0_AutNro;
         initialize();
         ExecuteImpl();
         aP0_AutNro=this.AV8AutNro;
      }

      void ExecuteImpl( )
      {
         // Fallback kept only if no row is fetched.
         AV8AutNro = 1;
         pr_default.execute(0);
         // COALESCE turns an empty table into 0, so a row still arrives and the sum gives 1.
         // Example: a highest AutNro of 57 gives 58.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the maximum out of the one-element buffer before adding one.
            A120AutNro = P01YE2_A120AutNro[0];
            AV8AutNro = (int)(A120AutNro+1);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// No commit, because the procedure only reads.
      /// </summary>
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
         // Buffer for the single column, filled by getResults as buf[0].
         P01YE2_A120AutNro = new int[1] ;
         pr_default = new DataStoreProvider(context, new garnorex181__default(),
            new Object[][] {
                new Object[] {
               P01YE2_A120AutNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8AutNro ;
      private int A120AutNro ;
      private int aP0_AutNro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01YE2_A120AutNro ;
   }

   public class garnorex181__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built on first use and then reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YE2;
            prmP01YE2 = new Object[] {

            };
            // The query takes no parameters, so prmP01YE2 is empty and setParameters binds
            // nothing.
            def= new CursorDef[] {
             new CursorDef("P01YE2", "SELECT COALESCE(MAX(AutNro), 0) FROM T0038",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YE2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the coalesced maximum, which is never null.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      /// <summary>
      /// Has no cases, because the only cursor has no parameters to bind.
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
